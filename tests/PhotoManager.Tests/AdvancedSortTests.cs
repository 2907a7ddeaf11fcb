/*
 * Drives formAdvanced's Sort tab as a user would: each test sets controls, clicks Start through
 * Sort, then checks the status text, dialog messages or the files left in the source and target
 * folders. Sort picks the operation, fills the source, target and rename boxes, and clicks Start
 * last, so the click sees every setting. Expected paths rest on the sample pictures' metadata as
 * the assertions spell it out, such as canon.jpg taken 2019-07-15 by a Canon EOS 80D. Form steps
 * sit inside Ui.Run, and most file checks follow it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Photo_Manager;
using Xunit;

namespace PhotoManager.Tests
{
    public class AdvancedSortTests
    {
        /// <summary>Sets the Sort tab as a user does and clicks Start.</summary>
        static void Sort(formAdvanced form, string operation, string source, string target = null, string rename = null)
        {
            Ui.Find<RadioButton>(form, operation).Checked = true;
            Ui.Find<TextBox>(form, "textSource").Text = source;
            // A null target leaves the box as it was, so on a reused form it keeps the earlier
            // value or its hint.
            if (target != null)
                Ui.Find<TextBox>(form, "textTarget").Text = target;
            // The rename check is only ever ticked here, never cleared, so a later call without a
            // pattern on the same form still renames with the earlier pattern.
            if (rename != null)
            {
                Ui.Find<CheckBox>(form, "checkRename").Checked = true;
                Ui.Find<TextBox>(form, "textRename").Text = rename;
            }
            Ui.Click(form, "buttonStart");
        }

        static string Status(Form form)
        {
            return Ui.Item(form, "statusLabel").Text;
        }

        [Fact]
        public void CopyBuildsTheTargetAndTheNameFromMetadataTokens()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                user.Picture("nikon.jpg");
                string sorted = Path.Combine(user.Root, "Sorted");
                Ui.Run(() =>
                {
                    var form = Ui.Show<formAdvanced>();
                    // Target tokens build folders from metadata and the rename pattern builds the
                    // name; for canon.jpg this gives Sorted\Canon\2019 and the name EOS 80D 07-15,
                    // with the extension kept.
                    Sort(form, "radioCopy", user.Pictures, sorted + @"\%cameramanufacturer%\%picturetaken-year%", "%cameramodel% %picturetaken-month%-%picturetaken-day%");
                    Assert.Equal("2 files copied.  |  0 files overwritten.  |  0 files skipped.", Status(form));
                });

                Assert.Equal(new[] { "Canon/2019/EOS 80D 07-15.jpg", "NIKON/2019/D750 07-15.jpg" }, Ui.Files(sorted));
                // Copy leaves the source files in place.
                Assert.Equal(new[] { "canon.jpg", "nikon.jpg" }, Ui.Files(user.Pictures));
                // One undo line is expected per copied file, two here.
                Assert.Equal(2, File.ReadAllLines(user.UndoFile).Length);
            }
        }

        [Fact]
        public void MoveTakesTheFileIntoDateFolders()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                string moved = Path.Combine(user.Root, "Moved");
                // With default settings the month comes out padded as 07, and the move leaves the
                // source folder empty.
                Ui.Run(() => Sort(Ui.Show<formAdvanced>(), "radioMove", user.Pictures, moved + @"\%picturetaken-year%\%picturetaken-month%"));

                Assert.Equal(new[] { "2019/07/canon.jpg" }, Ui.Files(moved));
                Assert.Empty(Ui.Files(user.Pictures));
            }
        }

        [Fact]
        public void RenameOnlyKeepsTheFileInItsFolder()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                // Rename-only takes no target; the pattern yields 2019-07-15 and the file stays
                // where it was.
                Ui.Run(() => Sort(Ui.Show<formAdvanced>(), "radioRenameOnly", user.Pictures, rename: "%picturetaken-year%-%picturetaken-month%-%picturetaken-day%"));

                Assert.Equal(new[] { "2019-07-15.jpg" }, Ui.Files(user.Pictures));
            }
        }

        [Fact]
        public void TheSortStopsOnABadSourceNoTargetNoPatternOrNoMatchingFile()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Ui.Show<formAdvanced>();
                        // A missing source folder is refused before any other check.
                        Sort(form, "radioCopy", Path.Combine(user.Root, "missing"));
                        Assert.StartsWith("Invalid Source Path: ", dialogs.Last);

                        // The box holds a hint until the user types over it.
                        Sort(form, "radioCopy", user.Pictures, "");
                        Assert.Equal("Target Path Required: You must specify a Target Directory first.", dialogs.Last);

                        // The empty rename pattern counts as missing because Sort ticked the
                        // rename check when given "".
                        Sort(form, "radioCopy", user.Pictures, Path.Combine(user.Root, "Sorted"), "");
                        Assert.Equal("Rename Pattern Required: You must specify a rename pattern for the files.", dialogs.Last);

                        // An empty extension list matches no file, and that check comes first.
                        Ui.Find<CheckBox>(form, "checkChooseExt").Checked = true;
                        Sort(form, "radioCopy", user.Pictures, Path.Combine(user.Root, "Sorted"), "%filename%");
                        Assert.StartsWith("Empty Source Path: There are no files in the specified Source Directory that match", dialogs.Last);
                    }
                });
                // None of the refused sorts writes an undo file or any file in Sorted.
                Assert.False(File.Exists(user.UndoFile));
                Assert.Empty(Ui.Files(Path.Combine(user.Root, "Sorted")));
            }
        }

        [Fact]
        public void OverwriteRulesNumberReplaceOrSkipATakenName()
        {
            using (var user = new User())
            {
                string canon = user.Picture("canon.jpg");
                // Each overwrite rule gets its own target, already holding a canon.jpg with the
                // text "taken", and a fresh form.
                foreach (string rule in new[] { "radioRenameNew", "radioAlwaysOverwrite", "radioNeverOverwrite" })
                {
                    string target = Path.Combine(user.Root, rule);
                    Directory.CreateDirectory(target);
                    File.WriteAllText(Path.Combine(target, "canon.jpg"), "taken");
                    Ui.Run(() =>
                    {
                        var form = Ui.Show<formAdvanced>();
                        Ui.Find<RadioButton>(form, rule).Checked = true;
                        Sort(form, "radioCopy", user.Pictures, target);
                    });
                }

                // Rename-new keeps the taken file and numbers the copy from 00; always-overwrite
                // replaces it with the source bytes; never-overwrite leaves "taken" intact.
                Assert.Equal(new[] { "canon.jpg", "canon_00.jpg" }, Ui.Files(Path.Combine(user.Root, "radioRenameNew")));
                Assert.Equal(File.ReadAllBytes(canon), File.ReadAllBytes(Path.Combine(user.Root, "radioAlwaysOverwrite", "canon.jpg")));
                Assert.Equal("taken", File.ReadAllText(Path.Combine(user.Root, "radioNeverOverwrite", "canon.jpg")));
            }
        }

        [Fact]
        public void YearDigitsAndTwoDigitFieldsShapeTheDateTokens()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                string target = Path.Combine(user.Root, "Sorted");
                Ui.Run(() =>
                {
                    var form = Ui.Show<formAdvanced>();
                    // A year format of 2 keeps the last two digits, 2019 to 19, and unticking the
                    // two-digit check drops the leading zero, 07 to 7, so the path becomes
                    // 19/7-15.
                    Ui.Find<NumericUpDown>(form, "numericYearFormat").Value = 2;
                    Ui.Find<CheckBox>(form, "checkDateTimeDigits").Checked = false;
                    Sort(form, "radioCopy", user.Pictures, target + @"\%picturetaken-year%\%picturetaken-month%-%picturetaken-day%");
                });

                Assert.Equal(new[] { "19/7-15/canon.jpg" }, Ui.Files(target));
            }
        }

        [Fact]
        public void APictureWithoutDateTakenIsSkippedOrUsesItsFileDate()
        {
            using (var user = new User())
            {
                user.Picture("nodate.jpg");
                string skipped = Path.Combine(user.Root, "Skipped"), dated = Path.Combine(user.Root, "Dated");
                Ui.Run(() =>
                {
                    var form = Ui.Show<formAdvanced>();
                    // Index 0 skips a picture with no date taken; index 1 falls back to the file's
                    // own date, which the expected 2021 assumes for nodate.jpg.
                    Ui.Find<ComboBox>(form, "comboMissingEXIF").SelectedIndex = 0;
                    Sort(form, "radioCopy", user.Pictures, skipped + @"\%picturetaken-year%");
                    Ui.Find<ComboBox>(form, "comboMissingEXIF").SelectedIndex = 1;
                    Sort(form, "radioCopy", user.Pictures, dated + @"\%picturetaken-year%");
                });

                Assert.Empty(Ui.Files(skipped));
                Assert.Equal(new[] { "2021/nodate.jpg" }, Ui.Files(dated));
            }
        }

        [Fact]
        public void TheExtensionFilterTakesOnlyTheListedExtensions()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                File.WriteAllText(Path.Combine(user.Pictures, "notes.txt"), "notes");
                string target = Path.Combine(user.Root, "Sorted");
                Ui.Run(() =>
                {
                    var form = Ui.Show<formAdvanced>();
                    Ui.Find<CheckBox>(form, "checkChooseExt").Checked = true;
                    // The typed extension is trimmed, lower-cased and given a leading dot, so "
                    // JPG " is listed as .jpg.
                    Ui.Find<TextBox>(form, "textAddExt").Text = " JPG ";
                    Ui.Click(form, "buttonAddExt");
                    Assert.Equal(new object[] { ".jpg" }, Ui.Find<ListBox>(form, "listExtList").Items.Cast<object>());
                    Sort(form, "radioCopy", user.Pictures, target);
                });

                // notes.txt stays behind because only .jpg is listed.
                Assert.Equal(new[] { "canon.jpg" }, Ui.Files(target));
            }
        }

        [Fact]
        public void UndoRestoresMovesLeavesCopiesAndSaysWhenThereIsNone()
        {
            using (var user = new User())
            {
                string canon = user.Picture("canon.jpg");
                string target = Path.Combine(user.Root, "Sorted");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Ui.Show<formAdvanced>();
                        Sort(form, "radioMove", user.Pictures, target);
                        Ui.Click(form, "toolStripUndoLastSort");
                        Assert.Equal("Restore Completed: All 1 files were restored to their original location.", dialogs.Last);
                        Assert.True(File.Exists(canon));
                        Assert.Empty(Ui.Files(target));

                        // Undo after a copy restores nothing and counts the file as skipped, and
                        // the copy stays in the target.
                        Sort(form, "radioCopy", user.Pictures, target);
                        Ui.Click(form, "toolStripUndoLastSort");
                        Assert.StartsWith("Restore Completed: 0 files were restored to their original location.\n\n1 were skipped", dialogs.Last);
                        Assert.Equal(new[] { "canon.jpg" }, Ui.Files(target));

                        // The earlier undo used up the record even though it skipped every file,
                        // so none is left.
                        Ui.Click(form, "toolStripUndoLastSort");
                        Assert.Equal("Undo Not Available: There is no Undo stored at this time.", dialogs.Last);
                    }
                });
            }
        }
    }
}
