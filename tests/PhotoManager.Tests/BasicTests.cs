/*
 * Drives the basic window's sorting wizard end to end against a throwaway user folder from User,
 * then checks the files left on disk, the undo record and the dialogs shown. Sort clicks through
 * the wizard's pages in the order a user meets them: leave the intro, drop the folder, pick a
 * layout, press Start. Dialog answers and the recorded dialogs go through a Dialogs instance that
 * lives inside each Ui.Run lambda. Checks on the file system run after Ui.Run returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Photo_Manager;
using Xunit;

namespace PhotoManager.Tests
{
    public class BasicTests
    {
        /// <summary>Walks the wizard as a user does: drop the folder, pick the layout, Start.</summary>
        static formBasic Sort(User user, Dialogs dialogs, string layout, DialogResult subfolders)
        {
            var form = Ui.Show<formBasic>();
            Ui.Click(form, "buttonBasic1");
            Ui.Drop(Ui.Find<TextBox>(form, "textBrowse"), user.Pictures);
            Ui.Click(form, "buttonBasic2Next");
            Ui.Find<RadioButton>(form, layout).Checked = true;
            Ui.Click(form, "buttonBasic3Next");
            // The reply to the subfolder question is stored before Start is pressed, since that
            // question comes up during the sort.
            dialogs.Answers["Subfolders Found"] = subfolders;
            Ui.Click(form, "buttonStart");
            return form;
        }

        [Fact]
        public void FlatSortGathersEveryPictureIntoYearMonthFoldersNumbersClashesAndRecordsUndo()
        {
            using (var user = new User())
            {
                string canon = user.Picture("canon.jpg"), nodate = user.Picture("nodate.jpg");
                // Saves a copy of nikon.jpg as Trip/canon.jpg, so its name clashes with the
                // top-level canon.jpg once both land in the same date folder.
                string second = user.Picture("nikon.jpg", Path.Combine(user.Pictures, "Trip"), "canon.jpg");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        Sort(user, dialogs, "radioYearMonth", DialogResult.No);
                        Assert.Contains(dialogs.Seen, d => d.StartsWith("Subfolders Found"));
                        Assert.StartsWith("Date Taken Notice", dialogs.Last);
                    }
                });

                // Both canon.jpg files land in 2019, 07, with the second one renamed canon_0.jpg,
                // and nodate.jpg goes to 2021, 03; with No answered, the Trip copy is gathered
                // into the top-level date folder as well.
                Assert.Equal(new[] { "2019, 07/canon.jpg", "2019, 07/canon_0.jpg", "2021, 03/nodate.jpg" }, Ui.Files(user.Pictures));
                string[] undo = File.ReadAllLines(user.UndoFile);
                // Each undo line is original|new; the originals are sorted so they must equal the
                // three pictures' old paths whatever order they were written in.
                Assert.Equal(new[] { canon, nodate, second }.OrderBy(x => x), undo.Select(l => l.Split('|')[0]).OrderBy(x => x));
                // The second field of every line must name a file that exists, which is where undo
                // moves it back from.
                Assert.All(undo, l => Assert.True(File.Exists(l.Split('|')[1])));
            }
        }

        [Fact]
        public void AFileThatCantBeMovedStaysWhereItIsAndCountsAsNotSorted()
        {
            using (var user = new User())
            {
                string canon = user.Picture("canon.jpg"), nikon = user.Picture("nikon.jpg");
                // A canon.jpg already in 2019, 07 forces the top-level canon.jpg onto the clash
                // name canon_0.jpg, which the directory below then blocks.
                user.Picture("canon.jpg", Path.Combine(user.Pictures, "2019, 07"));
                // Folders standing at nikon.jpg's target and at canon.jpg's first clash name make
                // both moves fail, as a locked file does.
                Directory.CreateDirectory(Path.Combine(user.Pictures, "2019, 07", "nikon.jpg"));
                Directory.CreateDirectory(Path.Combine(user.Pictures, "2019, 07", "canon_0.jpg"));
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Sort(user, dialogs, "radioYearMonth", DialogResult.No);
                        // With both moves failing, the count label reads zero.
                        Assert.Equal("0 files sorted.", Ui.Find<Label>(form, "labelCount").Text);
                    }
                });

                Assert.True(File.Exists(canon) && File.Exists(nikon));
                // When no file was moved, no undo file is written at all.
                Assert.False(File.Exists(user.UndoFile));
            }
        }

        [Fact]
        public void NestedSortSortsEachSubfolderInPlaceWhenAsked()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                user.Picture("nikon.jpg", Path.Combine(user.Pictures, "Trip"));
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                        Sort(user, dialogs, "radioYearThenMonth", DialogResult.Yes);
                });

                // Yes with Year then Month builds year and month folders inside each folder, so
                // Trip's picture stays under Trip.
                Assert.Equal(new[] { "2019/07/canon.jpg", "Trip/2019/07/nikon.jpg" }, Ui.Files(user.Pictures));
            }
        }

        [Fact]
        public void TheWizardAsksForAFolderAndThenALayout()
        {
            using (var user = new User())
            {
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Ui.Show<formBasic>();
                        Ui.Click(form, "buttonBasic1");
                        Ui.Click(form, "buttonBasic2Next");
                        // Next on the folder page with no folder chosen is refused with this
                        // message.
                        Assert.Equal("Selection Required: You must select a folder before continuing.", dialogs.Last);

                        Ui.Drop(Ui.Find<TextBox>(form, "textBrowse"), user.Pictures);
                        Ui.Click(form, "buttonBasic2Next");
                        Ui.Click(form, "buttonBasic3Next");
                        Assert.Equal("Selection Required: You must select an organization structure before continuing.", dialogs.Last);
                        // The layout page is still the one showing after the refused Next.
                        Assert.True(Ui.Find<Panel>(form, "panelBasic3").Visible);
                    }
                });
            }
        }

        [Fact]
        public void OpenHandsTheSortedFolderToExplorer()
        {
            using (var user = new User())
            {
                string bin = Path.Combine(user.Root, "bin"), opened = Path.Combine(user.Root, "opened.txt");
                Directory.CreateDirectory(bin);
                // A shell script named explorer.exe writes its first argument to opened.txt and
                // stands in for the file browser; chmod makes it runnable.
                File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
                Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                // Prepending bin to the colon-separated PATH makes the fake explorer.exe the one
                // found.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                user.Picture("canon.jpg");
                try
                {
                    Ui.Run(() =>
                    {
                        using (var dialogs = new Dialogs())
                        {
                            var form = Sort(user, dialogs, "radioYearMonth", DialogResult.No);
                            Ui.Click(form, "buttonOpen");
                            // The script runs as its own process, so messages are pumped until it
                            // has written something.
                            Ui.Pump(() => File.Exists(opened) && File.ReadAllText(opened) != "");
                        }
                    });
                }
                finally
                {
                    // PATH is restored even when an assertion fails, so later tests don't find the
                    // fake explorer.
                    Environment.SetEnvironmentVariable("PATH", path);
                }

                // Trim drops the newline that echo adds; the argument handed over must be the
                // sorted folder itself.
                Assert.Equal(user.Pictures, File.ReadAllText(opened).Trim());
            }
        }

        [Fact]
        public void UndoMovesTheFilesBackOnceAndSkipsATakenNameAndAMissingFile()
        {
            using (var user = new User())
            {
                string canon = user.Picture("canon.jpg"), nodate = user.Picture("nodate.jpg");
                user.Picture("nikon.jpg");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = Sort(user, dialogs, "radioYearMonth", DialogResult.No);
                        // A new file at nodate.jpg's old path gives undo a taken name, and
                        // deleting the moved nikon.jpg gives it a missing file.
                        File.WriteAllText(nodate, "a new file under the old name");
                        File.Delete(Path.Combine(user.Pictures, "2019, 07", "nikon.jpg"));
                        Ui.Click(form, "toolStripUndoLastSort");
                        // One of three is restored: canon.jpg goes back, nodate.jpg stays sorted
                        // because its old name is taken, and nikon.jpg is gone.
                        Assert.Equal("Restore Completed: 1 files were restored to their original location.  2 were skipped because another file of the same name already exists in its original location or the file couldn't be moved back.", dialogs.Last);
                        Assert.True(File.Exists(canon));
                        // The skipped nodate.jpg is left where the sort put it.
                        Assert.True(File.Exists(Path.Combine(user.Pictures, "2021, 03", "nodate.jpg")));

                        Ui.Click(form, "toolStripUndoLastSort");
                        // One undo run uses up the record, even though two of its entries were
                        // skipped.
                        Assert.Equal("Undo Not Available: There is no Undo stored at this time.", dialogs.Last);
                    }
                });
            }
        }
    }
}
