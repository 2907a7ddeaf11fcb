/*
 * Checks the menu commands of the basic and advanced windows: switching modes, the intro, splash
 * and startup-update toggles, Exit, and the update check. Each test reads user.Settings, the
 * settings text as Key=Value lines, right after a click to see what was written. The update test
 * serves a manifest from a local Python server and routes the program's web requests to it through
 * the default proxy. It changes the manifest's version between checks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Photo_Manager;
using Xunit;

namespace PhotoManager.Tests
{
    public class MenuTests
    {
        [Fact]
        public void TheIntroBoxWritesShowIntroAndTheNextBasicWindowStartsOnTheFolderPage()
        {
            using (var user = new User())
            {
                Ui.Run(() =>
                {
                    var first = Ui.Show<formBasic>();
                    Ui.Find<CheckBox>(first, "checkIntroStartup").Checked = false;
                    // Unchecking the intro box writes the key at once, without closing the window.
                    Assert.Contains("ShowIntro=False", user.Settings);

                    var next = Ui.Show<formBasic>();
                    // With ShowIntro off, a new basic window opens on the folder page instead of
                    // the intro.
                    Assert.False(Ui.Find<Panel>(next, "panelBasic1").Visible);
                    Assert.True(Ui.Find<Panel>(next, "panelBasic2").Visible);

                    // The menu item turns the intro back on and writes the key again.
                    Ui.Click(next, "showIntroScreenToolStripMenuItem");
                    Assert.Contains("ShowIntro=True", user.Settings);
                });
            }
        }

        [Fact]
        public void TheModeMenusSwitchWindowsAndWriteMode()
        {
            using (var user = new User())
            {
                Ui.Run(() =>
                {
                    var basic = Ui.Show<formBasic>();
                    Ui.Click(basic, "toolStripAdvancedMode");
                    // The click creates the advanced window, so the test looks it up by name among
                    // the open forms.
                    var advanced = (formAdvanced)Application.OpenForms["formAdvanced"];
                    Assert.Contains("Mode=Advanced", user.Settings);
                    Assert.True(advanced.Visible);
                    // Switching hides the window it came from rather than closing it; the same
                    // basic instance shows again below.
                    Assert.False(basic.Visible);

                    Ui.Click(advanced, "toolStripBasicMode");
                    Assert.Contains("Mode=Basic", user.Settings);
                    Assert.True(basic.Visible);
                    Assert.False(advanced.Visible);
                });
            }
        }

        [Fact]
        public void TheSplashAndStartupUpdateTogglesWriteTheirKeysInBothWindows()
        {
            using (var user = new User())
            {
                Ui.Run(() =>
                {
                    var basic = Ui.Show<formBasic>();
                    Ui.Click(basic, "showSplashScreenToolStripMenuItem");
                    Ui.Click(basic, "checkForUpdatesOnStartupToolStripMenuItem");
                    // After one click each, ShowSplash and CheckForUpdates read True, and the file
                    // keeps the key order Mode, ShowSplash, ShowIntro, CheckForUpdates.
                    Assert.Equal("Mode=Basic\nShowSplash=True\nShowIntro=True\nCheckForUpdates=True", user.Settings);

                    var advanced = Ui.Show<formAdvanced>();
                    Ui.Click(advanced, "showSplashSreenToolStripMenuItem");
                    Ui.Click(advanced, "checkForUpdatesOnStartupToolStripMenuItem");
                    // The advanced window's items act on the same two keys, so clicking them turns
                    // both back to False.
                    Assert.Equal("Mode=Basic\nShowSplash=False\nShowIntro=True\nCheckForUpdates=False", user.Settings);
                });
            }
        }

        [Theory]
        [InlineData(typeof(formBasic), "toolStripExit")]
        [InlineData(typeof(formAdvanced), "exitToolStripMenuItem")]
        public void ExitEndsTheProgramsMessageLoop(Type window, string exit)
        {
            using (var user = new User())
            {
                bool clicked = false;
                Ui.Run(() =>
                {
                    // Activator builds whichever window the theory row names, so one test body
                    // covers both Exit items.
                    var form = (Form)Activator.CreateInstance(window);
                    var timer = new Timer { Interval = 200 };
                    // The timer stops itself first, so Exit is clicked just once and from inside
                    // the running loop.
                    timer.Tick += (s, e) => { timer.Stop(); clicked = true; Ui.Click(form, exit); };
                    timer.Start();
                    Application.Run(form);
                    timer.Dispose();
                });
                // Application.Run has returned, and clicked shows that the Exit click happened
                // before that.
                Assert.True(clicked);
            }
        }

        [Fact]
        public void CheckForUpdatesComparesTheManifestsVersionAndSaysWhenNoServerAnswers()
        {
            using (var user = new User())
            {
                string manifest = Path.Combine(user.Root, "site", "Downloads", "Published", "Photo Manager", "Photo Manager.application");
                Directory.CreateDirectory(Path.GetDirectoryName(manifest));
                string published = File.ReadAllText(Path.Combine(Ui.Repo, "stubs", "update-site", "Downloads", "Published", "Photo Manager", "Photo Manager.application"));
                Version own = typeof(formAdvanced).Assembly.GetName().Version;
                // The stub server is given the site folder and port 0, and reports the port it
                // listens on as its first line of output.
                var server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Ui.Repo, "stubs", "update_server.py") + "\" \"" + Path.Combine(user.Root, "site") + "\" 0") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                try
                {
                    string port = server.StandardOutput.ReadLine();
                    Ui.Run(() =>
                    {
                        using (var dialogs = new Dialogs())
                        {
                            var form = Ui.Show<formAdvanced>();
                            // No declines the offer of a new version, so the check ends with that
                            // dialog.
                            dialogs.Answers["New Version Available"] = DialogResult.No;
                            // Pointing the default proxy at the stub sends the program's HTTP
                            // request to it.
                            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);

                            File.WriteAllText(manifest, published.Replace("1.0.0.0", own.ToString()));
                            Ui.Click(form, "checkForUpdatesToolStripMenuItem");
                            // Messages are pumped until the number of recorded dialogs reaches
                            // one, since each check adds one dialog.
                            Ui.Pump(() => dialogs.Seen.Count == 1);
                            Assert.Equal("No Updates Available: Photo Manager is up-to-date!", dialogs.Last);

                            File.WriteAllText(manifest, published.Replace("1.0.0.0", new Version(own.Major, own.Minor, own.Build, own.Revision + 1).ToString()));
                            Ui.Click(form, "checkForUpdatesToolStripMenuItem");
                            Ui.Pump(() => dialogs.Seen.Count == 2);
                            Assert.StartsWith("New Version Available: A new version of Photo Manager is available.", dialogs.Last);

                            // A proxy on port 9 gives the program no server to reach, so the third
                            // check reports that.
                            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
                            Ui.Click(form, "checkForUpdatesToolStripMenuItem");
                            Ui.Pump(() => dialogs.Seen.Count == 3);
                            Assert.StartsWith("Server Unreachable: Unable to contact the server.", dialogs.Last);
                        }
                    });
                }
                finally
                {
                    // The server process is killed even when an assertion fails.
                    server.Kill();
                }
            }
        }
    }
}
