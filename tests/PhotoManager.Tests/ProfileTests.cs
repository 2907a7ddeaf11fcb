/*
 * Exercises the advanced window's profiles: saving the current controls under a name, loading them
 * back, the built-in Default Settings and <New Profile> entries, deleting, and a default profile
 * remembered in the settings. Save and Load both work through the text of the toolStripProfileList
 * combo box, so a name is typed there before the button is clicked. Saved profiles appear as
 * .config files in the Profiles folder under user.Folder, and the tests check that folder
 * directly.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Photo_Manager;
using Xunit;

namespace PhotoManager.Tests
{
    public class ProfileTests
    {
        static ToolStripComboBox Profiles(Form form)
        {
            // The combo box sits on a tool strip, so it is looked up through Ui.Item instead of
            // Ui.Find.
            return (ToolStripComboBox)Ui.Item(form, "toolStripProfileList");
        }

        static void Save(Form form, string name)
        {
            // The profile name is typed into the combo box, where Save reads it.
            Profiles(form).Text = name;
            Ui.Click(form, "toolStripSaveProfile");
        }

        [Fact]
        public void AProfileIsSavedLoadedResetByDefaultSettingsAndDeleted()
        {
            using (var user = new User())
            {
                string file = Path.Combine(user.Folder, "Profiles", "Trips.config");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Ui.Show<formAdvanced>();
                        // One value is set on each kind of control (radio button, text boxes, list
                        // and number), so a single round trip covers them all.
                        Ui.Find<RadioButton>(form, "radioMove").Checked = true;
                        Ui.Find<TextBox>(form, "textSource").Text = user.Pictures;
                        Ui.Find<TextBox>(form, "textRename").Text = "a=%filename%";
                        Ui.Find<ListBox>(form, "listExtList").Items.Add(".jpg");
                        Ui.Find<NumericUpDown>(form, "numericGroupMinutes").Value = 25;
                        Save(form, "Trips");
                        Assert.True(File.Exists(file));

                        // Loading Default Settings resets every control to its starting value, for
                        // example 10 minutes for grouping.
                        Profiles(form).Text = "Default Settings";
                        Ui.Click(form, "toolStripLoadProfile");
                        Assert.False(Ui.Find<RadioButton>(form, "radioMove").Checked);
                        Assert.Equal("", Ui.Find<TextBox>(form, "textSource").Text);
                        Assert.Empty(Ui.Find<ListBox>(form, "listExtList").Items);
                        Assert.Equal(10, Ui.Find<NumericUpDown>(form, "numericGroupMinutes").Value);

                        // Loading Trips puts back each saved value, including the list item.
                        Profiles(form).Text = "Trips";
                        Ui.Click(form, "toolStripLoadProfile");
                        Assert.True(Ui.Find<RadioButton>(form, "radioMove").Checked);
                        Assert.Equal(user.Pictures, Ui.Find<TextBox>(form, "textSource").Text);
                        Assert.Equal("a=%filename%", Ui.Find<TextBox>(form, "textRename").Text);
                        Assert.Equal(new object[] { ".jpg" }, Ui.Find<ListBox>(form, "listExtList").Items.Cast<object>());
                        Assert.Equal(25, Ui.Find<NumericUpDown>(form, "numericGroupMinutes").Value);

                        Ui.Click(form, "toolStripDeleteProfile");
                        // Deleting asks for confirmation first; afterwards both the file and the
                        // list entry are gone.
                        Assert.StartsWith("Confirm Deletion", dialogs.Last);
                        Assert.False(File.Exists(file));
                        Assert.DoesNotContain("Trips", Profiles(form).Items.Cast<string>());
                    }
                });
            }
        }

        [Fact]
        public void TheBuiltInNamesCantBeSavedAndAMissingDefaultProfileIsForgotten()
        {
            // The settings name a default profile that has no file behind it.
            using (var user = new User("Mode=Advanced\nShowSplash=False\nShowIntro=True\nCheckForUpdates=False\nDefaultProfile=Gone"))
            {
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Ui.Show<formAdvanced>();
                        // Opening the window reports the missing profile and removes
                        // DefaultProfile from the settings.
                        Assert.Equal("Profile Not Found: The profile could not be found.", dialogs.Last);
                        Assert.DoesNotContain("DefaultProfile=Gone", user.Settings);

                        Save(form, "Default Settings");
                        // Neither built-in name can be used to save a profile.
                        Assert.StartsWith("Invalid Profile Name: You cannot overwrite the Default Settings profile.", dialogs.Last);
                        Save(form, "<New Profile>");
                        Assert.Equal("Invalid Profile Name: Type in a name for the new profile.", dialogs.Last);
                    }
                });
                // GetFiles succeeds, so the Profiles folder exists, but it is empty because
                // neither refused save wrote a file.
                Assert.Empty(Directory.GetFiles(Path.Combine(user.Folder, "Profiles")));
            }
        }

        [Fact]
        public void AProfileSetAsDefaultInManageProfilesIsLoadedAtTheNextStartUntilItIsDeleted()
        {
            using (var user = new User())
            {
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Ui.Show<formAdvanced>();
                        Ui.Find<TextBox>(form, "textSource").Text = user.Pictures;
                        // At Home keeps the source folder and Away an empty one, so the profile
                        // loaded at startup can be told apart by textSource.
                        Save(form, "At Home");
                        Ui.Find<TextBox>(form, "textSource").Text = "";
                        Save(form, "Away");

                        string[] listed = null;
                        string button = "buttonSetDefault";
                        // OnWindow drives the Manage Profiles window when it opens: it selects At
                        // Home, clicks whichever button the variable names at that moment, keeps
                        // the list then shown, and closes the window.
                        dialogs.OnWindow = manager =>
                        {
                            var list = Ui.Find<ListBox>(manager, "listProfiles");
                            // StartsWith matches At Home both before and after " (Default)" is
                            // added to it.
                            list.SelectedItem = list.Items.Cast<string>().Single(x => x.StartsWith("At Home"));
                            Ui.Click(manager, button);
                            listed = list.Items.Cast<string>().ToArray();
                            Ui.Click(manager, "buttonCloseProfiles");
                        };
                        Ui.Click(form, "toolStripManageProfiles");
                        // Set Default tags the entry in the list and writes DefaultProfile as the
                        // last line of the settings.
                        Assert.Equal(new[] { "At Home (Default)", "Away" }, listed.OrderBy(x => x));
                        Assert.EndsWith("DefaultProfile=At Home", user.Settings.Trim());
                        // Turning the splash screen on rewrites Settings.ini and keeps the name.
                        Ui.Click(form, "showSplashSreenToolStripMenuItem");
                        // Disposing the first window lets the next one start fresh, which is when
                        // the default profile is loaded.
                        form.Dispose();

                        var next = Ui.Show<formAdvanced>();
                        Assert.Equal(user.Pictures, Ui.Find<TextBox>(next, "textSource").Text);

                        // On its second run the same callback deletes the selected profile, which
                        // is now the default.
                        button = "buttonDeleteProfile";
                        Ui.Click(next, "toolStripManageProfiles");
                        Assert.Equal(new[] { "Away" }, listed);
                        // Deleting the default profile also removes its key from the settings and
                        // its name from the combo box.
                        Assert.DoesNotContain("DefaultProfile=", user.Settings);
                        Assert.DoesNotContain("Home", Profiles(next).Items.Cast<string>());
                    }
                });
            }
        }
    }
}
