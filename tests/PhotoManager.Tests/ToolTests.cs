/*
 * Tests the advanced window's tool tabs against pictures supplied by User. Fix Dates lists
 * pictures in a grid and sets a fixed date on selected rows or on every row from the same camera.
 * Group by event finds a run of pictures taken close together and moves the checked ones into a
 * named folder. Clean Up shows a matching pair of files and deletes the one chosen. OnTab opens
 * the window on a tab, the grid helpers find rows by file name, and ClickRow feeds the grid real
 * mouse events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Photo_Manager;
using Xunit;

namespace PhotoManager.Tests
{
    public class ToolTests
    {
        static formAdvanced OnTab(string tab)
        {
            var form = Ui.Show<formAdvanced>();
            var tabs = Ui.Find<TabControl>(form, "tabFeatures");
            tabs.SelectedTab = tabs.TabPages[tab];
            // DoEvents lets the tab switch finish before the test uses that tab's controls.
            Application.DoEvents();
            return form;
        }

        static DataGridViewRow[] Rows(Form form)
        {
            // The empty row used for adding entries is left out, so a cleared grid counts as zero
            // rows.
            return Ui.Find<DataGridView>(form, "dataFixDate").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
        }

        static DataGridViewRow Row(Form form, string file)
        {
            // Single throws when the file has no row or more than one.
            return Rows(form).Single(r => (string)r.Cells["FileName"].Value == file);
        }

        static void Select(Form form, string file)
        {
            // Clearing first leaves exactly one selected row, the one a selected fix acts on.
            Ui.Find<DataGridView>(form, "dataFixDate").ClearSelection();
            Row(form, file).Selected = true;
        }

        [Fact]
        public void FixDatesListsThePicturesAndFixSelectedSetsTheRowsDate()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                user.Picture("nodate.jpg");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = OnTab("tabFixDates");
                        Ui.Drop(Ui.Find<TextBox>(form, "textSourceFix"), user.Pictures);
                        var canon = Row(form, "canon.jpg");
                        // canon.jpg reports its camera make and model and a date taken of
                        // 2019-07-15 10:30.
                        Assert.Equal(new object[] { "Canon", "EOS 80D", new DateTime(2019, 7, 15, 10, 30, 0) }, new[] { canon.Cells["CameraMake"].Value, canon.Cells["CameraModel"].Value, canon.Cells["DateTaken"].Value });
                        var nodate = Row(form, "nodate.jpg");
                        // nodate.jpg has no camera make or model but still gets a date, 2021-03-04
                        // 05:06:07.
                        Assert.Equal(new object[] { "", "", new DateTime(2021, 3, 4, 5, 6, 7) }, new[] { nodate.Cells["CameraMake"].Value, nodate.Cells["CameraModel"].Value, nodate.Cells["DateTaken"].Value });

                        Select(form, "canon.jpg");
                        Ui.Find<DateTimePicker>(form, "dateFixDates").Value = new DateTime(2019, 7, 15, 12, 0, 0);
                        // Answering No to Fix All? limits the fix to the selected row.
                        dialogs.Answers["Fix All?"] = DialogResult.No;
                        Ui.Click(form, "buttonFixDates");
                        Assert.StartsWith("Fix All?", dialogs.Last);
                        // The picker's value goes into FixedDate, and the status counts the one
                        // fixed row.
                        Assert.Equal(new DateTime(2019, 7, 15, 12, 0, 0), canon.Cells["FixedDate"].Value);
                        Assert.Equal("1 date(s) fixed.", Ui.Item(form, "statusLabel").Text);

                        Ui.Click(form, "buttonClear");
                        // Clear empties the grid.
                        Assert.Empty(Rows(form));
                    }
                });
            }
        }

        /// <summary>Presses and releases the mouse on a row's file name, as a user's click does.</summary>
        static void ClickRow(Form form, string file)
        {
            var grid = Ui.Find<DataGridView>(form, "dataFixDate");
            // The cell rectangle gives a point on the file name; adding 5 keeps the click clear of
            // the cell border.
            var cell = grid.GetCellDisplayRectangle(grid.Columns["FileName"].Index, Row(form, file).Index, false);
            // OnMouseDown and OnMouseUp are protected, so reflection calls them; the grid handles
            // them as a user's left click instead of the test setting Selected.
            foreach (string press in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(press, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) });
        }

        [Fact]
        public void ClickedRowsShowInThePreviewAndFixSelectedFixesTheClickedRow()
        {
            using (var user = new User())
            {
                // Trailing bytes keep the picture loading while the click's second SelectionChanged comes.
                File.AppendAllText(user.Picture("canon.jpg"), new string(' ', 4000000));
                user.Picture("nikon.jpg");
                File.WriteAllText(Path.Combine(user.Pictures, "notes.txt"), "no picture");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = OnTab("tabFixDates");
                        var preview = Ui.Find<PictureBox>(form, "picturePreview");
                        Ui.Drop(Ui.Find<TextBox>(form, "textSourceFix"), user.Pictures);
                        var shown = new List<string>();
                        // Each finished load is recorded as the image path, or as error when the
                        // load failed.
                        preview.LoadCompleted += (s, e) => shown.Add(e.Error == null ? preview.ImageLocation : "error");
                        // Mono's PictureBox neither shows its error image nor reports the end of
                        // a load that is no picture, so the user looks at it for a second.
                        ClickRow(form, "notes.txt");
                        DateTime looked = DateTime.Now.AddSeconds(1);
                        Ui.Pump(() => DateTime.Now > looked);
                        ClickRow(form, "canon.jpg");
                        // Pumping until canon.jpg appears shows that the later click's picture is
                        // the one that ends up loaded.
                        Ui.Pump(() => shown.Contains(Path.Combine(user.Pictures, "canon.jpg")));

                        Ui.Find<DateTimePicker>(form, "dateFixDates").Value = new DateTime(2019, 7, 15, 12, 0, 0);
                        dialogs.Answers["Fix All?"] = DialogResult.No;
                        Ui.Click(form, "buttonFixDates");
                        // Fix Selected acts on the row chosen by the click.
                        Assert.Equal(new DateTime(2019, 7, 15, 12, 0, 0), Row(form, "canon.jpg").Cells["FixedDate"].Value);
                    }
                });
            }
        }

        [Fact]
        public void FixingOnePictureCanShiftEveryPictureFromTheSameCamera()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                user.Picture("canon2.jpg");
                user.Picture("nikon.jpg");
                // An immutable file can't be deleted or replaced, as a locked one on Windows.
                string locked = user.Picture("canon.jpg", copyAs: "canon3.jpg");
                // chattr's exit code is kept to learn whether the file system allowed the flag.
                var chattr = Process.Start("chattr", "+i " + locked);
                chattr.WaitForExit();
                try
                {
                    Ui.Run(() =>
                    {
                        using (var dialogs = new Dialogs())
                        {
                            var form = OnTab("tabFixDates");
                            Ui.Drop(Ui.Find<TextBox>(form, "textSourceFix"), user.Pictures);
                            Select(form, "canon.jpg");
                            Ui.Find<DateTimePicker>(form, "dateFixDates").Value = new DateTime(2019, 7, 15, 12, 0, 0);
                            // With no answer stored for Fix All?, the fix reaches every picture
                            // from the same camera.
                            Ui.Click(form, "buttonFixDates");

                            // canon.jpg moves from 10:30 to 12:00, a shift of 1 h 30 min;
                            // canon2.jpg gets the same shift and ends at 12:30.
                            Assert.Equal(new DateTime(2019, 7, 15, 12, 30, 0), Row(form, "canon2.jpg").Cells["FixedDate"].Value);
                            // nikon.jpg comes from another camera and keeps an empty FixedDate.
                            Assert.Equal("", Row(form, "nikon.jpg").Cells["FixedDate"].Value);
                            // Where the file system lets chattr make it immutable, neither a
                            // camera-wide nor a selected fix changes it or counts it.
                            if (chattr.ExitCode == 0)
                            {
                                Select(form, "canon3.jpg");
                                Ui.Click(form, "buttonFixDates");
                                Assert.Equal("", Row(form, "canon3.jpg").Cells["FixedDate"].Value);
                                Assert.Equal("0 date(s) fixed.", Ui.Item(form, "statusLabel").Text);
                            }
                        }
                    });
                }
                finally
                {
                    // The flag is cleared even on failure, so the file can be deleted afterwards.
                    Process.Start("chattr", "-i " + locked).WaitForExit();
                }
            }
        }

        [Fact]
        public void GroupByEventMovesARunIntoTheNamedFolderAndLeavesALonePicture()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                user.Picture("nikon.jpg");
                user.Picture("lone.jpg");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = OnTab("tabGroup");
                        Ui.Drop(Ui.Find<TextBox>(form, "textGroupSource"), user.Pictures);
                        Ui.Click(form, "buttonGroupSearch");
                        // canon.jpg and nikon.jpg form a run; lone.jpg has no close neighbour and
                        // isn't listed.
                        Assert.Equal(new[] { "canon.jpg", "nikon.jpg" }, Ui.Find<ListView>(form, "listViewGroup").Items.Cast<ListViewItem>().Select(i => i.Text));

                        Ui.Find<CheckBox>(form, "checkGroupSelectAll").Checked = true;
                        // The callback fills in the name prompt that Group opens and confirms it.
                        dialogs.OnWindow = prompt =>
                        {
                            Ui.Find<TextBox>(prompt, "textGroupName").Text = "Lake Trip";
                            Ui.Click(prompt, "buttonGroupOK");
                        };
                        Ui.Click(form, "buttonGroupGroup");
                        Assert.Equal("Done!  |  2 files moved into groups.  |  0 failures encountered.", Ui.Item(form, "statusLabel").Text);
                    }
                });

                Assert.True(File.Exists(Path.Combine(user.Pictures, "Lake Trip", "canon.jpg")));
                Assert.True(File.Exists(Path.Combine(user.Pictures, "Lake Trip", "nikon.jpg")));
                // The pair moved into Lake Trip, and lone.jpg stayed at the top level.
                Assert.True(File.Exists(Path.Combine(user.Pictures, "lone.jpg")));
            }
        }

        [Fact]
        public void AFileThatIsNoPictureInsideARunHidesNoPictureOfIt()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                user.Picture("nikon.jpg");
                string clip = Path.Combine(user.Pictures, "clip.txt");
                File.WriteAllText(clip, "no picture");
                // A time of 10:33 puts clip.txt inside the run formed by canon.jpg and nikon.jpg.
                File.SetLastWriteTime(clip, new DateTime(2019, 7, 15, 10, 33, 0));
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = OnTab("tabGroup");
                        Ui.Drop(Ui.Find<TextBox>(form, "textGroupSource"), user.Pictures);
                        Ui.Click(form, "buttonGroupSearch");
                        var items = Ui.Find<ListView>(form, "listViewGroup").Items.Cast<ListViewItem>();
                        // Only the two pictures are listed, with image indices 0 and 1, so the
                        // clip doesn't push a thumbnail off its picture.
                        Assert.Equal(new[] { "canon.jpg 0", "nikon.jpg 1" }, items.Select(i => i.Text + " " + i.ImageIndex));

                        Ui.Find<CheckBox>(form, "checkGroupSelectAll").Checked = true;
                        dialogs.OnWindow = prompt =>
                        {
                            Ui.Find<TextBox>(prompt, "textGroupName").Text = "Party";
                            Ui.Click(prompt, "buttonGroupOK");
                        };
                        Ui.Click(form, "buttonGroupGroup");
                    }
                });

                // Grouping moved only the pictures; clip.txt stayed where it was.
                Assert.Equal(new[] { "clip.txt", "Party/canon.jpg", "Party/nikon.jpg" }, Ui.Files(user.Pictures));
            }
        }

        [Fact]
        public void SearchPassesOverAnEmptyFolderAndARunWithOnlyOnePicture()
        {
            using (var user = new User())
            {
                string empty = Path.Combine(user.Root, "Empty");
                Directory.CreateDirectory(empty);
                user.Picture("canon.jpg");
                string clip = Path.Combine(user.Pictures, "clip.txt");
                File.WriteAllText(clip, "no picture");
                // clip.txt at 10:33 sits next to canon.jpg, making a run that holds only one
                // picture.
                File.SetLastWriteTime(clip, new DateTime(2019, 7, 15, 10, 33, 0));
                user.Picture("lone.jpg");
                // lone2.jpg is a copy of lone.jpg, so the two share a date and form a run of two
                // pictures.
                user.Picture("lone.jpg", copyAs: "lone2.jpg");
                Ui.Run(() =>
                {
                    var form = OnTab("tabGroup");
                    Ui.Drop(Ui.Find<TextBox>(form, "textGroupSource"), empty);
                    Ui.Click(form, "buttonGroupSearch");
                    // A folder with no files ends the search with the no-groups message.
                    Assert.Equal("Done!  No groups found for the options specified.", Ui.Item(form, "statusLabel").Text);

                    Ui.Drop(Ui.Find<TextBox>(form, "textGroupSource"), user.Pictures);
                    Ui.Click(form, "buttonGroupSearch");
                    var items = Ui.Find<ListView>(form, "listViewGroup").Items.Cast<ListViewItem>();
                    // Only the lone pair is listed, and canon.jpg with the clip is passed over;
                    // sorting keeps the check independent of list order.
                    Assert.Equal(new[] { "lone.jpg", "lone2.jpg" }, items.Select(i => i.Text).OrderBy(x => x));
                });
            }
        }

        [Fact]
        public void CancellingTheGroupNameKeepsTheGroupAndNextPassesItOver()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg");
                user.Picture("nikon.jpg");
                Ui.Run(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var form = OnTab("tabGroup");
                        Ui.Drop(Ui.Find<TextBox>(form, "textGroupSource"), user.Pictures);
                        Ui.Click(form, "buttonGroupSearch");
                        Ui.Find<CheckBox>(form, "checkGroupSelectAll").Checked = true;
                        // Cancelling the name prompt moves nothing and leaves both items listed.
                        dialogs.OnWindow = prompt => Ui.Click(prompt, "buttonGroupCancel");
                        Ui.Click(form, "buttonGroupGroup");
                        Assert.Equal(2, Ui.Find<ListView>(form, "listViewGroup").Items.Count);

                        Ui.Find<CheckBox>(form, "checkGroupSelectAll").Checked = false;
                        // With select all turned off, the Group button reads Next.
                        Assert.Equal("Next", Ui.Find<Button>(form, "buttonGroupGroup").Text);
                        Ui.Click(form, "buttonGroupGroup");
                        // Next passes over the group, so no file is moved and no failure is
                        // counted.
                        Assert.Equal("Done!  |  0 files moved into groups.  |  0 failures encountered.", Ui.Item(form, "statusLabel").Text);
                    }
                });

                // Both pictures are still in the top folder.
                Assert.Equal(2, Directory.GetFiles(user.Pictures).Length);
            }
        }

        [Fact]
        public void CleanUpOffersAPairOfEqualSizeAndDateAndDeletesTheChosenFile()
        {
            using (var user = new User())
            {
                user.Picture("canon.jpg", copyAs: "a.jpg");
                // a.jpg and b.jpg are copies of one picture, so they share size and date;
                // nikon.jpg differs from both.
                user.Picture("canon.jpg", copyAs: "b.jpg");
                user.Picture("nikon.jpg");
                string kept = null, deleted = null;
                Ui.Run(() =>
                {
                    var form = OnTab("tabCleanUp");
                    Ui.Drop(Ui.Find<TextBox>(form, "textCleanupSource"), user.Pictures);
                    var start = Ui.Find<Button>(form, "buttonStartCleanup");
                    Ui.Click(form, "buttonStartCleanup");
                    // The search runs while messages are pumped; the start button changing to Skip
                    // shows that a pair is on screen.
                    Ui.Pump(() => start.Text == "Skip");
                    kept = Ui.Find<Label>(form, "labelImage1").Text;
                    deleted = Ui.Find<Label>(form, "labelImage2").Text;
                    // buttonDelete2 deletes the file shown in the second slot, labelImage2.
                    Ui.Click(form, "buttonDelete2");
                    // The run is over once the status reads Done!.
                    Ui.Pump(() => Ui.Item(form, "statusLabel").Text == "Done!");
                });

                // The test doesn't fix which copy takes which slot, only that the pair shown is
                // a.jpg and b.jpg.
                Assert.Equal(new[] { "a.jpg", "b.jpg" }, new[] { kept, deleted }.OrderBy(x => x));
                Assert.False(File.Exists(Path.Combine(user.Pictures, deleted)));
                Assert.True(File.Exists(Path.Combine(user.Pictures, kept)));
                Assert.True(File.Exists(Path.Combine(user.Pictures, "nikon.jpg")));
            }
        }
    }
}
