/*
 * Starts the real program through its entry point and records which windows appear, for a first
 * start and for an advanced-mode start. While Main runs, Start's timer polls every 100 ms, notes
 * each open form's name once in first-seen order, and closes the basic or advanced window as soon
 * as it is visible. Main returns after that, and Start hands back the list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Photo_Manager;
using Xunit;

namespace PhotoManager.Tests
{
    public class StartTests
    {
        /// <summary>Runs the real Program.Main and closes the main window once it shows.</summary>
        static List<string> Start()
        {
            var windows = new List<string>();
            Ui.Run(() =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!windows.Contains(f.Name))
                            windows.Add(f.Name);
                        // Only the main windows are closed; a splash window is noted and left
                        // alone.
                        if ((f is formBasic || f is formAdvanced) && f.Visible)
                            f.Close();
                    }
                };
                timer.Start();
                // Main is invoked with no arguments and returns once the main window closes.
                typeof(formBasic).Assembly.EntryPoint.Invoke(null, null);
                timer.Dispose();
            });
            return windows;
        }

        [Fact]
        public void FirstStartWritesTheDefaultsShowsTheSplashAndOpensTheBasicWindow()
        {
            // No settings file exists, as on a first start.
            using (var user = new User(settings: null))
            {
                List<string> windows = Start();

                Assert.Equal(new[] { "formSplash", "formBasic" }, windows);
                // The first start writes these four defaults, in this order.
                Assert.Equal(new[] { "Mode=Basic", "ShowSplash=True", "ShowIntro=True", "CheckForUpdates=True" }, File.ReadAllLines(user.SettingsFile));
            }
        }

        [Fact]
        public void ModeAdvancedOpensTheAdvancedWindowAndNoSplashWhenItIsOff()
        {
            using (var user = new User("Mode=Advanced\nShowSplash=False\nShowIntro=True\nCheckForUpdates=False"))
            {
                // With ShowSplash=False, the advanced window is the only one seen.
                Assert.Equal(new[] { "formAdvanced" }, Start());
            }
        }
    }
}
