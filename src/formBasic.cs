/*
 * Runs a four-panel wizard that sorts every file under a chosen folder into date-named folders,
 * and stores its options in a plain-text key=value settings file under AppData. The panels are
 * shown one at a time in order (intro, folder choice, layout choice, start), and the Next/Back
 * handlers hide one panel and show the next. Each settings handler reads the whole file, edits it
 * with string replacement or appends a missing key, and writes it back. Sorting runs on the UI
 * thread and logs each move to an undo file as an "original|new" line, which Undo Last Sort
 * replays in reverse. A single BackgroundWorker runs the update check, both at startup and from
 * the Help menu.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows.Media.Imaging;
using System.Net;
using System.Runtime.InteropServices;

namespace Photo_Manager
{
    public partial class formBasic : Form
    {
        /// <summary>
        /// Load reads this file without a try block, so it must exist before the form loads. Keys
        /// are matched as exact substrings such as "ShowIntro=False", so their spelling and casing
        /// must match what these handlers write.
        /// </summary>
        string SettingsFile = Environment.GetEnvironmentVariable("AppData") + "\\Photo Manager\\" + "Settings.ini";
        /// <summary>
        /// Ends with a backslash, so the undo file path is this value plus "Undo.sort". The Start
        /// handler adds one more backslash before the name, and Windows treats the doubled
        /// separator as one, so both spellings refer to the same file.
        /// </summary>
        string DataFolder = Environment.GetEnvironmentVariable("AppData") + "\\Photo Manager\\";

        public formBasic()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A single worker serves both the quiet startup check and the menu check. Its event
        /// handlers are attached in formBasic_Load, before any RunWorkerAsync call.
        /// </summary>
        readonly BackgroundWorker Worker = new BackgroundWorker();
        /// <summary>
        /// The argument string picks the mode: any argument containing "VersionCheck" runs the
        /// check, but only the exact value "VersionCheck" from the menu shows the up-to-date
        /// message. "VersionCheckQuiet" reports only when a newer version exists.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (e.Argument.ToString().Contains("VersionCheck"))
            {
                WebClient wc = new WebClient();

                //Check the current version against the server
                try
                {
                    // Downloads the published executable into the temp folder, replacing any
                    // earlier copy there, so that its version resource can be read.
                    wc.DownloadFile("http://vendor.example/Downloads/Photo Manager.exe", Environment.GetEnvironmentVariable("temp") + "\\Photo Manager.exe");

                    // Both product version strings are parsed into Version objects so they compare
                    // field by field. For example, 2.1 is greater than 2.0.5 because the minor
                    // field 1 beats 0. A download or parse failure falls into the empty catch, so
                    // no message appears in either mode.
                    Version serverVersion = Version.Parse(FileVersionInfo.GetVersionInfo(Environment.GetEnvironmentVariable("temp") + "\\Photo Manager.exe").ProductVersion);
                    Version currentVersion = Version.Parse(Application.ProductVersion);

                    //Compare with the current version
                    if (serverVersion > currentVersion)
                    {
                        // Yes opens the downloads page in the default browser through
                        // Process.Start. No sends nothing further.
                        if (MessageBox.Show("A newer version of Photo Manager is available for download.  Would you like to go to the Brightwave website to download it?", "Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Process.Start("http://vendor.example/Downloads.shtml");
                        }
                    }
                    else if (e.Argument.ToString() == "VersionCheck")
                    {
                        // Reached only for the menu-initiated check, so the startup check stays
                        // silent when the version is current.
                        MessageBox.Show("Photo Manager is up-to-date!", "No Updates Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch { }
            }
        }
        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        { }

        /// <summary>
        /// The worker events are wired here, so no check can start before this handler runs. Any
        /// setting key that is missing leaves the designer defaults in place, and every option item
        /// starts checked.
        /// </summary>
        private void formBasic_Load(object sender, EventArgs e)
        {
            Worker.WorkerReportsProgress = true;
            Worker.WorkerSupportsCancellation = true;
            Worker.DoWork += Worker_DoWork;
            Worker.ProgressChanged += Worker_ProgressChanged;

            string SettingsText = File.ReadAllText(SettingsFile);

            if (SettingsText.Contains("ShowIntro=False"))
            {
                showIntroScreenToolStripMenuItem.Checked = false;
                panelBasic1.Hide();
                panelBasic2.Show();
                // Setting this fires checkIntroStartup_CheckedChanged. Because "ShowIntro=False"
                // is already in the file, that handler finds nothing to change and writes the same
                // text back.
                checkIntroStartup.Checked = false;
            }

            if (SettingsText.Contains("ShowSplash=False"))
            {
                // Only the menu check mark is set here.
                showSplashScreenToolStripMenuItem.Checked = false;
            }

            //Run version check on background worker thread
            if (SettingsText.Contains("CheckForUpdates=True"))
            {
                // The quiet argument still contains "VersionCheck", so DoWork runs the check but
                // skips the up-to-date message.
                Worker.RunWorkerAsync("VersionCheckQuiet");
            }
            else
            {
                // Any file without "CheckForUpdates=True", including one that lacks the key
                // entirely, shows this item unchecked.
                checkForUpdatesOnStartupToolStripMenuItem.Checked = false;
            }
        }

        private void formBasic_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit closes every open form, so closing this window also ends a hidden
            // advanced form.
            Application.Exit();
        }

        private void toolStripExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, so this form waits until the About box closes.
            new formAbout().ShowDialog();
        }

        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example");
        }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example/Donate.shtml");
        }

        /// <summary>
        /// Saves the mode switch by replacing "Mode=Basic" in the settings file. If that text is
        /// absent, the file is written back unchanged.
        /// </summary>
        private void toolStripAdvancedMode_Click(object sender, EventArgs e)
        {
            string SettingsText = File.ReadAllText(SettingsFile);
            SettingsText = SettingsText.Replace("Mode=Basic", "Mode=Advanced");
            File.WriteAllText(SettingsFile, SettingsText);

            // Reuses an already open formAdvanced, looked up by name, rather than creating a
            // second one. This form is hidden, not closed, because closing it would trigger
            // formBasic_FormClosed and exit the application.
            if (Application.OpenForms["formAdvanced"] != null)
            {
                Application.OpenForms["formAdvanced"].Show();
                Hide();
            }
            else
            {
                new formAdvanced().Show();
                Hide();
            }
        }

        /// <summary>
        /// Keeps the settings file and the Options menu check in step with the checkbox. If the key
        /// is absent, it is appended on a new line: a file with no ShowIntro line and the box
        /// checked gains "ShowIntro=True".
        /// </summary>
        private void checkIntroStartup_CheckedChanged(object sender, EventArgs e)
        {
            string SettingsText = File.ReadAllText(SettingsFile);

            if (checkIntroStartup.Checked == true)
            {
                if (SettingsText.Contains("ShowIntro=False"))
                {
                    SettingsText = SettingsText.Replace("ShowIntro=False", "ShowIntro=True");
                    showIntroScreenToolStripMenuItem.Checked = true;
                }

                if (!SettingsText.Contains("ShowIntro="))
                {
                    SettingsText = SettingsText + Environment.NewLine + "ShowIntro=True";
                }
            }
            // Checked does not change between the two tests, so only one of these blocks runs.
            if (checkIntroStartup.Checked == false)
            {
                if (SettingsText.Contains("ShowIntro=True"))
                {
                    SettingsText = SettingsText.Replace("ShowIntro=True", "ShowIntro=False");
                    showIntroScreenToolStripMenuItem.Checked = false;
                }

                if (!SettingsText.Contains("ShowIntro="))
                {
                    SettingsText = SettingsText + Environment.NewLine + "ShowIntro=False";
                }
            }
            File.WriteAllText(SettingsFile, SettingsText);
        }

        /// <summary>
        /// bool.ToString yields "True" or "False", the same casing the file uses. Unchecking
        /// therefore replaces "CheckForUpdates=True" with "CheckForUpdates=False". If the key is
        /// missing, Replace finds nothing and only the menu state changes.
        /// </summary>
        private void checkForUpdatesOnStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string OldValue = checkForUpdatesOnStartupToolStripMenuItem.Checked.ToString();
            checkForUpdatesOnStartupToolStripMenuItem.Checked = !checkForUpdatesOnStartupToolStripMenuItem.Checked;
            string NewValue = checkForUpdatesOnStartupToolStripMenuItem.Checked.ToString();

            string SettingsText = File.ReadAllText(SettingsFile);
            SettingsText = SettingsText.Replace("CheckForUpdates=" + OldValue, "CheckForUpdates=" + NewValue);
            File.WriteAllText(SettingsFile, SettingsText);
        }

        /// <summary>
        /// Visible is true only while the intro panel is showing. In that case, toggling the
        /// checkbox routes through CheckedChanged, which updates both the file and this menu item.
        /// Otherwise the file is edited here directly.
        /// </summary>
        private void showIntroScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkIntroStartup.Visible == true)
            {
                checkIntroStartup.Checked = !checkIntroStartup.Checked;
            }
            else
            {
                string SettingsText = File.ReadAllText(SettingsFile);
                if (SettingsText.Contains("ShowIntro=False"))
                {
                    SettingsText = SettingsText.Replace("ShowIntro=False", "ShowIntro=True");
                    showIntroScreenToolStripMenuItem.Checked = true;
                }
                else if (SettingsText.Contains("ShowIntro=True"))
                {
                    SettingsText = SettingsText.Replace("ShowIntro=True", "ShowIntro=False");
                    showIntroScreenToolStripMenuItem.Checked = false;
                }

                // When the key is missing it is appended as True, and the check mark is left as it
                // is.
                if (!SettingsText.Contains("ShowIntro="))
                {
                    SettingsText = SettingsText + Environment.NewLine + "ShowIntro=True";
                }
                File.WriteAllText(SettingsFile, SettingsText);
            }
        }

        /// <summary>
        /// The check mark is flipped first, and the file is then made to match the new state. A
        /// missing key is appended with that value.
        /// </summary>
        private void showSplashScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showSplashScreenToolStripMenuItem.Checked = !showSplashScreenToolStripMenuItem.Checked;

            string SettingsText = File.ReadAllText(SettingsFile);
            if (showSplashScreenToolStripMenuItem.Checked == true)
            {
                if (SettingsText.Contains("ShowSplash=False"))
                {
                    SettingsText = SettingsText.Replace("ShowSplash=False", "ShowSplash=True");
                }
                if (!SettingsText.Contains("ShowSplash="))
                {
                    SettingsText = SettingsText + Environment.NewLine + "ShowSplash=True";
                }
            }
            if (showSplashScreenToolStripMenuItem.Checked == false)
            {
                if (SettingsText.Contains("ShowSplash=True"))
                {
                    SettingsText = SettingsText.Replace("ShowSplash=True", "ShowSplash=False");
                }
                if (!SettingsText.Contains("ShowSplash="))
                {
                    SettingsText = SettingsText + Environment.NewLine + "ShowSplash=False";
                }
            }
            File.WriteAllText(SettingsFile, SettingsText);
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so a menu click during the
            // startup check is ignored.
            if (!Worker.IsBusy)
            {
                Worker.RunWorkerAsync("VersionCheck");
            }
        }

        private void buttonBasic1_Click(object sender, EventArgs e)
        {
            panelBasic1.Hide();
            panelBasic2.Show();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored. Only a non-empty selected path replaces the text, so
            // cancelling on first use leaves the box empty.
            folderBrowserDialog1.ShowDialog();
            string SelectedPath = folderBrowserDialog1.SelectedPath;

            if (SelectedPath != "")
            {
                textBrowse.Text = SelectedPath;
                // The hint label sits on top of the text box, so it is hidden once a path is
                // shown.
                labelBasic2Text4.Hide();
            }
        }

        /// <summary>
        /// Shared by the text box and the hint label above it. A dropped file is replaced by its
        /// containing folder (C:\Pics\a.jpg gives C:\Pics), and a dropped folder is used as its
        /// full path.
        /// </summary>
        private void textBrowse_DragDrop(object sender, DragEventArgs e)
        {
            //Make sure user only dropped one folder or file
            var pathsort = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (pathsort.Length > 1)
            {
                MessageBox.Show("Please drop only one folder or file into this box.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (File.Exists(file))
                    {
                        textBrowse.Text = Path.GetDirectoryName(file);
                    }
                    else
                    {
                        textBrowse.Text = Path.GetFullPath(file);
                    }
                    labelBasic2Text4.Hide();
                }
            }
        }

        private void textBrowse_DragEnter(object sender, DragEventArgs e)
        {
            // Without the Copy effect, Windows Forms does not raise DragDrop, so only file-system
            // drops are accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
            else e.Effect = DragDropEffects.None;
        }

        private void buttonBasic2Next_Click(object sender, EventArgs e)
        {
            // The text box is read-only, so its text comes only from Browse or a drop.
            if (textBrowse.Text == "")
            {
                MessageBox.Show("You must select a folder before continuing.", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                panelBasic2.Hide();
                panelBasic3.Show();
            }
        }

        private void buttonBasic2Back_Click(object sender, EventArgs e)
        {
            panelBasic2.Hide();
            panelBasic1.Show();
        }

        private void buttonBasic3Back_Click(object sender, EventArgs e)
        {
            panelBasic3.Hide();
            panelBasic2.Show();
        }

        private void buttonBasic3Next_Click(object sender, EventArgs e)
        {
            // The designer leaves both options unchecked, so the user must choose one before
            // moving on.
            if (radioYearMonth.Checked == false && radioYearThenMonth.Checked == false)
            {
                MessageBox.Show("You must select an organization structure before continuing.", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                panelBasic3.Hide();
                panelBasic4.Show();
            }
        }

        private void buttonBasic4Back_Click(object sender, EventArgs e)
        {
            // Restores panel 4 to its pre-sort state, Start showing and Open hidden, so returning
            // to it allows another sort.
            panelBasic4.Hide();
            panelBasic3.Show();

            progressBar1.Hide();
            labelStatus.Text = "";
            labelCount.Text = "";
            buttonStart.Show();
            buttonOpen.Hide();
            labelBasic4Title.Text = "We're all set!";
            labelBasic4Text.Text = "Click Start to begin sorting.";
        }

        /// <summary>
        /// Runs synchronously on the UI thread, so the Refresh calls are what repaint the labels
        /// while the loop runs. The steps are: check for files, clear the old undo log, ask about
        /// subfolders, move each file, then show the finished state.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            int Processed = 0;
            int Sorted = 0;
            bool PromptSubfolders = false;
            bool Date = false;

            //Basic VisualS
            buttonStart.Enabled = false;
            labelStatus.Text = "Processing...";
            labelStatus.Refresh();
            progressBar1.Show();
            progressBar1.Value = 0;
            
            //Check for files
            try
            {
                // Any exception lands in the catch, including a missing path, and the user is
                // shown the access message.
                if (Directory.GetFiles(textBrowse.Text, "*", SearchOption.AllDirectories).Length == 0)
                {
                    MessageBox.Show("The selected location doesn't contain any files.", "Directory Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    buttonStart.Enabled = true;
                    return;
                }
            }
            catch
            {
                MessageBox.Show("You do not have access to one or more of the subdirectories in the selected location.", "Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                buttonStart.Enabled = true;
                return;
            }

            //Delete any existing undo file
            if (File.Exists(DataFolder + "\\Undo.sort"))
            {
                // Only the most recent sort can be undone, because each new sort starts a fresh
                // log.
                File.Delete(DataFolder + "\\Undo.sort");
            }

            //Get list of files to process
            string[] Files = Directory.GetFiles(textBrowse.Text.Trim(), "*", System.IO.SearchOption.AllDirectories);

            //Check for subfolders
            if (Directory.GetDirectories(textBrowse.Text.Trim()).Length != 0 && MessageBox.Show("The picture location you provided contains subfolder(s).  Do you want to sort the pictures within each subfolder?" + Environment.NewLine + Environment.NewLine + "If No is selected, all pictures will be removed from their current subfolder(s).", "Subfolders Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Yes sorts each file within its own parent folder. No moves every file into date
                // folders under the chosen root.
                PromptSubfolders = true;
            }

            //Set file numbering scheme
            int Spaces = Files.Length;
            // The number of digits in the file count sets the padding for duplicate-name suffixes.
            // For example, 250 files gives a Length of 3, so suffixes start at _000.
            int Length = Spaces.ToString().Length;

            foreach (string fileitem in Files)
            {
                string picture = fileitem.Trim();
                // Reset for each file, so each conflicting name starts its suffix search at zero.
                int Duplicates = 0;
                DateTime photoDate = DateTime.Today;
                DateTime lastModified = File.GetLastWriteTime(picture);
                FileStream fs = null;

                //Get date photo was taken from metadata
                try
                {
                    // FileMode.Open fails if the file is missing. Non-image files make
                    // BitmapFrame.Create or the metadata cast throw, which sends them to the catch
                    // and its last-write-time fallback.
                    fs = new FileStream(picture, FileMode.Open);
                    BitmapMetadata md = (BitmapMetadata)BitmapFrame.Create(fs).Metadata;
                    if (md.DateTaken != null)
                    {
                        // The DateTaken string is parsed with the current culture's date rules.
                        photoDate = DateTime.Parse(md.DateTaken);
                    }
                    if (md.DateTaken == null)
                    {
                        // An image with no DateTaken is dated by its last write time.
                        photoDate = lastModified;
                    }

                    //Extra Date Taken Check
                    if (photoDate < (DateTime.Now.AddYears(-1)))
                    {
                        // Any single date earlier than one year ago sets the flag for the
                        // post-sort notice. This check is reached only when the metadata read
                        // succeeds.
                        Date = true;
                    }

                    // The stream is closed before the move, because an open handle would block
                    // File.Move on this file.
                    fs.Close();
                }
                catch
                {
                    // Any failure above falls back to the last write time, and the stream is
                    // closed only if it was opened.
                    photoDate = lastModified;
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }

                //Buildup Path
                string newFilePath = null;
                // Set only when the target name is already taken.
                string DuplicateNamingConflictPath = null;

                //Build new path for file
                //Year then Month
                if (radioYearMonth.Checked)
                {
                    if (PromptSubfolders)
                    {
                        // Folder names take the form "2019, 03". A photo from March 2019 at
                        // C:\Pics\Trip\a.jpg moves to C:\Pics\Trip\2019, 03\a.jpg here, or to
                        // <root>\2019, 03\a.jpg in the other branch.
                        newFilePath = Path.Combine(Directory.GetParent(picture).FullName, photoDate.Year.ToString() + ", " + photoDate.Month.ToString().PadLeft(2, char.Parse("0")), Path.GetFileName(fileitem));
                    }
                    else
                    {
                        newFilePath = Path.Combine(textBrowse.Text.Trim(), photoDate.Year.ToString() + ", " + photoDate.Month.ToString().PadLeft(2, char.Parse("0")), Path.GetFileName(fileitem));
                    }
                }
                //Year containing month subfolders
                if (radioYearThenMonth.Checked)
                {
                    if (PromptSubfolders)
                    {
                        // Nested layout: the same photo goes to ...\2019\03\a.jpg.
                        // buttonBasic3Next_Click ensures exactly one of the two options is
                        // checked, so newFilePath is always set.
                        newFilePath = Path.Combine(Directory.GetParent(picture).FullName, photoDate.Year.ToString(), photoDate.Month.ToString().PadLeft(2, char.Parse("0")), Path.GetFileName(fileitem));
                    }
                    else
                    {
                        newFilePath = Path.Combine(textBrowse.Text.Trim(), photoDate.Year.ToString(), photoDate.Month.ToString().PadLeft(2, char.Parse("0")), Path.GetFileName(fileitem));
                    }
                }

                //Move file to correct new directory
                if (picture != newFilePath)
                {
                    // The target folder is created on demand. Files already at their target path
                    // skip this block entirely and are not counted in Processed.
                    if (!Directory.Exists(Path.GetDirectoryName(newFilePath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(newFilePath));
                    }
                    if (File.Exists(newFilePath))
                    {
                        // Tries padded suffixes in order until one is free. With 250 files and
                        // a.jpg taken, it tries a_000.jpg, then a_001.jpg, and so on.
                        DuplicateNamingConflictPath = newFilePath;
                        while (File.Exists(DuplicateNamingConflictPath))
                        {
                            string Duplicate = Duplicates.ToString().PadLeft(Length, char.Parse("0"));
                            DuplicateNamingConflictPath = Path.Combine(Path.GetDirectoryName(newFilePath), Path.GetFileNameWithoutExtension(newFilePath) + "_" + Duplicate + Path.GetExtension(newFilePath));
                            Duplicates++;
                        }

                        try
                        {
                            File.Move(picture, DuplicateNamingConflictPath);
                            // The undo line is written only after a successful move, so the log
                            // lists only files that actually moved.
                            string lineToUndo = picture + "|" + DuplicateNamingConflictPath;
                            File.AppendAllText(DataFolder + "Undo.sort", lineToUndo + Environment.NewLine);
                            Sorted++;
                        }
                        catch
                        {
                            // A file that can't be moved, such as a locked one, stays where it is.
                        }
                    }
                    else
                    {
                        // The break at the end means the body runs once, whether or not the move
                        // succeeds.
                        bool keepTrying = true;
                        while (keepTrying == true)
                        {
                            try
                            {
                                File.Move(picture, newFilePath);
                                string lineToUndo = picture + "|" + newFilePath;
                                File.AppendAllText(DataFolder + "Undo.sort", lineToUndo + Environment.NewLine);
                                keepTrying = false;
                                Sorted++;
                            }
                            catch
                            {
                                // A file that can't be moved, such as a locked one, stays where
                                // it is.
                            }
                            break;
                        }
                    }

                    // Counts every attempted move, including failed ones, while Sorted counts only
                    // successes.
                    Processed++;
                    //Progress
                    labelCount.Text = Sorted.ToString() + " files sorted.";
                    labelCount.Refresh();
                    // For example, 37 of 250 gives 14.8, which rounds to 15. Math.Round rounds
                    // halves to even, so 1 of 8 (12.5) gives 12.
                    double Percent = ((Processed / Convert.ToDouble(Files.Length)) * 100);
                    Percent = Math.Round(Percent);
                    progressBar1.Value = int.Parse(Percent.ToString());
                }
            }

            //All Finished
            buttonStart.Enabled = true;
            // The bar is forced to 100 because skipped files never advanced it. Start is swapped
            // for Open, and buttonBasic4Back_Click swaps them back.
            progressBar1.Value = 100;
            labelStatus.Text = "Done!";
            buttonStart.Hide();
            buttonOpen.Show();
            labelBasic4Text.Text = "Click Open to view your pictures.  You can undo this sort at any time by going to File - Undo Last Sort.";
            labelBasic4Title.Text = "Finished!";

            //Date Dialog
            if (Date == true)
            {
                // Shown once per sort if any file's date was older than a year.
                MessageBox.Show("It looks like some of the pictures we sorted were taken more than a year ago.  If that's correct, you can disregard this message." + Environment.NewLine + Environment.NewLine + "If it's not, it likely means that the date is off on the camera that took the pictures.  You can fix dates using the Date Fixer tool in the Advanced interface.", "Date Taken Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The balloon is anchored to the menu strip, which holds the File menu where the undo
            // item sits.
            toolTip1.Show("Undo Last Sort updated for this operation.", menuStrip1, menuStrip1.Location);
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // Opens the chosen root folder in Explorer.
            Process.Start("explorer.exe", textBrowse.Text);
        }

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new formHelp().ShowDialog();
        }

        /// <summary>
        /// Each log line is split on "|" into the original path and the moved path. Every line
        /// counts as either Restored or Skipped, and the totals drive the final message.
        /// </summary>
        private void toolStripUndoLastSort_Click(object sender, EventArgs e)
        {
            if (File.Exists(DataFolder + "Undo.sort"))
            {
                string[] UndoItems = File.ReadAllLines(DataFolder + "Undo.sort");
                int Restored = 0;
                int Skipped = 0;

                foreach (string items in UndoItems)
                {
                    string[] lines = items.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // A file now occupying the original path is left alone, and the entry counts
                    // as skipped.
                    if (!File.Exists(lines[0]))
                    {
                        if (!Directory.Exists(Directory.GetParent(lines[0]).FullName))
                        {
                            // Recreates the original folder if it has since been removed, so the
                            // move back has somewhere to land.
                            Directory.CreateDirectory(Directory.GetParent(lines[0]).FullName);
                        }
                        bool keepTrying = true;
                        while (keepTrying == true)
                        {
                            try
                            {
                                // Moves the file from its sorted location back to its original
                                // path. The break below means one attempt per entry.
                                File.Move(lines[1], lines[0]);
                                Restored++;
                            }
                            catch
                            {
                                // A sorted file that is gone or locked can't be moved back.
                                Skipped++;
                            }
                            break;
                        }
                    }
                    else
                    {
                        Skipped++;
                    }
                }
                if (Skipped == 0)
                {
                    MessageBox.Show("All " + Restored.ToString() + " files were restored to their original location.", "Restore Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Restored.ToString() + " files were restored to their original location.  " + Skipped.ToString() + " were skipped because another file of the same name already exists in its original location or the file couldn't be moved back.", "Restore Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The log is deleted even when entries were skipped, so those files cannot be
                // restored by a later undo.
                File.Delete(DataFolder + "Undo.sort");
            }
            else
            {
                MessageBox.Show("There is no Undo stored at this time.", "Undo Not Available", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
