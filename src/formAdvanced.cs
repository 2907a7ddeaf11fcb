/*
 * Drives the advanced window's four tools, all on the UI thread. The sort copies, moves or renames
 * files into paths built from %token% patterns, which are filled from picture metadata and file
 * dates. Fix Dates rewrites a picture's date tag and can shift every picture from the same camera
 * by one span. Group by Event walks date-sorted files and offers runs taken close together for
 * moving into named subfolders, and Clean Up pauses on each pair of files that look like
 * duplicates. Settings.ini and each profile are plain key=value text, and a profile's keys are
 * control names that loading maps back onto the controls. A sort that passes its checks rewrites
 * Undo.sort with one source|destination line per file it changes, and the group search keeps its
 * place across clicks in FileList, FileGroup, FileMoves and StartIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using System.Xml;
using Res = Photo_Manager.Properties.Resources;

namespace Photo_Manager
{
    public partial class formAdvanced : Form
    {
        /// <summary>
        /// Settings.ini is read and changed with string Contains and Replace on its key=value text,
        /// not parsed as INI. It has to exist before the form loads, because Load reads it first.
        /// </summary>
        string SettingsFile = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\Settings.ini";
        /// <summary>
        /// DataFolder ends with a backslash, so names such as Undo.sort are appended to it
        /// directly. Profiles live in a folder under it.
        /// </summary>
        string DataFolder = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\";
        BackgroundWorker Worker = new BackgroundWorker();
        /// <summary>
        /// The group search's files, sorted by date taken. The list is kept between clicks so that
        /// each Next or Group resumes at StartIndex.
        /// </summary>
        private List<FileInfo> FileList = new List<FileInfo>();
        /// <summary>
        /// The run of pictures now on screen. Its positions match the image list's indexes, and the
        /// list view's ImageIndex relies on that to find the file to preview.
        /// </summary>
        private List<FileInfo> FileGroup = new List<FileInfo>();
        /// <summary>
        /// Moves queued by Group as {source, destination} pairs. GroupMove carries them out only
        /// once the search finds no further group.
        /// </summary>
        private List<string[]> FileMoves = new List<string[]>();
        /// <summary>
        /// Tallies for GroupMove. buttonStart and the undo handler declare locals of the same
        /// names, which hide these fields inside them.
        /// </summary>
        int FilesMoved;
        int FilesFailed;
        /// <summary>
        /// Index in FileList where the next BeginSearch starts. Each group shown sets it one past
        /// that group's last file.
        /// </summary>
        int StartIndex;
        /// <summary>
        /// Paused holds the cleanup loop at a suspected duplicate until Skip or a Delete button
        /// clears it. Cancel is checked between comparisons and ends the loop.
        /// </summary>
        private bool Paused;
        private bool Cancel;

        /// <summary>
        /// Builds the controls only. Settings and profiles are applied later, in Load.
        /// </summary>
        public formAdvanced()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs at start and again whenever Manage Profiles calls OnLoad. The profile folder is
        /// made before it is listed, and the update check comes last, so the form is filled in
        /// before any network wait.
        /// </summary>
        private async void formAdvanced_Load(object sender, EventArgs e)
        {
            string Settings = File.ReadAllText(SettingsFile);

            #region Create Profile Folder

            // The profile list is rebuilt from this folder's file names, so the folder is created
            // on first run before GetFiles reads it.
            if (!Directory.Exists(DataFolder + @"\Profiles\"))
                Directory.CreateDirectory(DataFolder + @"\Profiles\");

            #endregion

            #region Populate Profiles List

            foreach (string x in Directory.GetFiles(DataFolder + @"\Profiles\"))
            {
                // Any file in the folder shows up as a profile, named by its file name without the
                // extension. Save writes profiles as Name.config.
                string FileNameWOExt = Path.GetFileNameWithoutExtension(x);
                toolStripProfileList.Items.Add(FileNameWOExt);
            }

            #endregion

            #region Splash Screen On/Off

            // Only an explicit ShowSplash=False unchecks the item. A missing key leaves the
            // designer's checked state.
            if (Settings.Contains("ShowSplash=False"))
            {
                showSplashSreenToolStripMenuItem.Checked = false;
            }

            #endregion

            // Index 1 is selected before the default profile is applied, so a profile's own
            // choice stands.
            comboMissingEXIF.SelectedIndex = 1;

            #region Load Default Profile

            // For each line holding DefaultProfile=, the text between the first and second '='
            // goes into the profile box and Load is clicked. The saved profile is applied as if
            // the user had chosen it.
            foreach (string line in File.ReadAllLines(SettingsFile))
            {
                if (line.Contains("DefaultProfile="))
                {
                    toolStripProfileList.Text = line.Split('=')[1];
                    toolStripLoadProfile.PerformClick();
                }
            }

            #endregion

            #region Check for Updates

            // Anything else, including a missing key, leaves the startup check off and unchecks
            // the menu item.
            if (Settings.Contains("CheckForUpdates=True"))
            {
                await CheckForUpdates(true);

            }
            else
            {
                checkForUpdatesOnStartupToolStripMenuItem.Checked = false;
            }

            #endregion

        }

        #region Check for Updates

        /// <summary>
        /// Silent is true for the startup check. Then only the offer of a newer version is shown,
        /// and an unreachable server or an up-to-date copy passes without a message. The first
        /// request only probes whether the server answers; the manifest is fetched as text
        /// afterwards.
        /// </summary>
        async Task CheckForUpdates(bool Silent)
        {
            WebClient Webber = new WebClient();

            try
            {
                // The answer is closed at once, so it doesn't hold one of the two connections
                // allowed to the server and leave a later check waiting for it.
                (await WebRequest.Create("http://lumenfold.example/Downloads/Published/Photo Manager/Photo Manager.application").GetResponseAsync()).Close();
            }
            catch
            {
                // A probe that fails for any reason ends the check here, before the download is
                // tried.
                if (!Silent)
                    MessageBox.Show("Unable to contact the server.  Check your network connection or try again later.", "Server Unreachable", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The same address is downloaded again, this time as text, and read as XML.
            string WebVersion = await Webber.DownloadStringTaskAsync("http://lumenfold.example/Downloads/Published/Photo Manager/Photo Manager.application");

            XmlDocument XMLDoc = new XmlDocument();
            XMLDoc.LoadXml(WebVersion);
            System.Version WebVer = System.Version.Parse(XMLDoc.GetElementsByTagName("assemblyIdentity")[1].Attributes["version"].Value);
            // The local product version must also parse as a Version for the comparison to run.
            System.Version LocalVer = System.Version.Parse(Application.ProductVersion);

            // Only a strictly higher published version prompts. An equal one counts as up to date.
            if (WebVer > LocalVer)
            {
                if (MessageBox.Show("A new version of Photo Manager is available.  Would you like to go to the Lumenfold website to download it?", "New Version Available", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Process.Start("http://lumenfold.example/Downloads.shtml");
            }
            else
            {
                if (!Silent)
                    MessageBox.Show("Photo Manager is up-to-date!", "No Updates Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #endregion

        #region File Menu Functionality

        /// <summary>
        /// Closing this window ends the application, including a hidden formBasic. A close that
        /// Application.Exit itself asks for doesn't call it again: Mono's Exit raises this event
        /// anew on each call, and would recurse until the stack overflows.
        /// </summary>
        private void formAdvanced_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        #region Advanced Mode

        /// <summary>
        /// After the dialog, every entry past the two built-in ones, &lt;New Profile&gt; and
        /// Default Settings, is removed. OnLoad then raises Load again, which relists the profile
        /// files, reapplies the default profile and, if enabled, runs the update check again.
        /// </summary>
        private void toolStripManageProfiles_Click(object sender, EventArgs e)
        {
            formManageProfiles MangerForm = new formManageProfiles();
            MangerForm.ShowDialog();
            while (toolStripProfileList.Items.Count > 2)
                toolStripProfileList.Items.RemoveAt(2);
            OnLoad(EventArgs.Empty);
        }

        private void toolStripBasicMode_Click(object sender, EventArgs e)
        {
            // The mode is stored by rewriting Mode=Advanced to Mode=Basic. If that exact text is
            // absent, the file is written back unchanged.
            string Settings = File.ReadAllText(SettingsFile);
            Settings = Settings.Replace("Mode=Advanced", "Mode=Basic");
            File.WriteAllText(SettingsFile, Settings);

            // An existing formBasic, found by form name among the open forms, is reused; otherwise
            // a new one is made. Either way this window is hidden, not closed, because closing it
            // ends the application.
            if (Application.OpenForms["formBasic"] != null)
            {
                Application.OpenForms["formBasic"].Show();
                this.Hide();
            }
            else
            {
                formBasic BasicMode = new formBasic();
                BasicMode.Show();
                this.Hide();
            }

        }

        #endregion

        #region Exit Function

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing with ApplicationExitCall, which the closing
            // handler passes over.
            Application.Exit();
        }

        #endregion

        #endregion

        #region Help Menu Functionality

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formHelp HelpForm = new formHelp();
            HelpForm.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formAbout AboutForm = new formAbout();
            AboutForm.ShowDialog();
        }

        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://lumenfold.example");
        }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://lumenfold.example/Donate.shtml");
        }

        private async void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Not silent, so this check reports an unreachable server or an up-to-date copy as
            // well as a newer version.
            await CheckForUpdates(false);
        }

        private void checkForUpdatesOnStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // OldValue is the state before the toggle and NewValue the state after. The line changes
            // only if Settings.ini holds "CheckForUpdates=" followed by exactly the old value.
            string OldValue = checkForUpdatesOnStartupToolStripMenuItem.Checked.ToString();
            checkForUpdatesOnStartupToolStripMenuItem.Checked = !checkForUpdatesOnStartupToolStripMenuItem.Checked;
            string NewValue = checkForUpdatesOnStartupToolStripMenuItem.Checked.ToString();
            string Settings = File.ReadAllText(SettingsFile);
            Settings = Settings.Replace("CheckForUpdates=" + OldValue, "CheckForUpdates=" + NewValue);
            File.WriteAllText(SettingsFile, Settings);
        }

        private void showSplashSreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is toggled first, and its new state is then written to the file. Each
            // branch adds the key when the file lacks it.
            showSplashSreenToolStripMenuItem.Checked = !showSplashSreenToolStripMenuItem.Checked;

            #region Turn Splash ON

            if (showSplashSreenToolStripMenuItem.Checked == true)
            {
                string Settings = File.ReadAllText(SettingsFile);

                if (Settings.Contains("ShowSplash=False"))
                {
                    Settings = Settings.Replace("ShowSplash=False", "ShowSplash=True");
                }

                // A file without the key gets it appended on a new line.
                if (!Settings.Contains("ShowSplash="))
                {
                    Settings = Settings + Environment.NewLine + "ShowSplash=True";
                }

                // The added line break can meet one already at the end of the file, which leaves
                // an empty line. The Replace folds two line breaks into one, but it runs only
                // once, so three in a row become two.
                Settings = Settings.Trim();

                Settings = Settings.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);

                File.WriteAllText(SettingsFile, Settings);
            }

            #endregion

            #region Turn Splash OFF

            // Mirrors the ON branch with True and False swapped.
            if (showSplashSreenToolStripMenuItem.Checked == false)
            {
                string Settings = File.ReadAllText(SettingsFile);

                if (Settings.Contains("ShowSplash=True"))
                {
                    Settings = Settings.Replace("ShowSplash=True", "ShowSplash=False");
                }

                if (!Settings.Contains("ShowSplash="))
                {
                    Settings = Settings + Environment.NewLine + "ShowSplash=False";
                }

                Settings = Settings.Trim();

                Settings = Settings.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);

                File.WriteAllText(SettingsFile, Settings);
            }

            #endregion
        }

        #endregion

        #region Get Date Taken for Sort Method Grouping Function

        /// <summary>
        /// Returns a picture's date taken from its metadata. It falls back to the file's last write
        /// time when the file can't be opened, isn't a decodable image, or has no usable date. The
        /// group search calls this inside its sort comparison and again for each neighbouring pair,
        /// so each file's metadata is read many times.
        /// </summary>
        private DateTime GetDateTaken(string FilePath)
        {
            FileStream FS = null;
            BitmapMetadata Metadata;
            FileInfo FInfo = new FileInfo(FilePath);
            string FileName = FInfo.Name, FullPath = FInfo.FullName;
            DateTime CorrectedDate = FInfo.LastWriteTime;

            try
            {
                // FileMode.Open alone asks for read and write access, so a read-only picture fails
                // here and falls back to its last write time.
                FS = new FileStream(FInfo.FullName, FileMode.Open);
                Metadata = (BitmapMetadata)BitmapFrame.Create(FS).Metadata;
                // A null DateTaken passes this test and makes DateTime.Parse throw, and the catch
                // turns that into the same fallback.
                if (Metadata.DateTaken != "")
                {
                    CorrectedDate = DateTime.Parse(Metadata.DateTaken);
                }

                FS.Close();
            }
            catch
            {
                if (FS != null)
                    FS.Close();
                CorrectedDate = FInfo.LastWriteTime;
            }

            return CorrectedDate;
        }

        /// <summary>
        /// Cleans one metadata value before it goes into a target path. Every character not allowed
        /// in a file name is removed, path separators included, so a value can't add folder levels;
        /// "A/B" becomes "AB". A value left with only dots and spaces, such as "..", becomes empty,
        /// so it can't name the parent folder.
        /// </summary>
        private static string PathSegment(string Value)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                Value = Value.Replace(c.ToString(), "");
            // The trimmed copy is only tested. A value that passes keeps its own dots and spaces.
            if (Value.Trim('.', ' ').Length == 0)
                return "";
            return Value;
        }

        #endregion

        #region Sort Method

        #region Start Button

        /// <summary>
        /// Runs the whole sort on the UI thread. It checks the inputs and collects the source
        /// files. Then, for each file, it fills the target and rename patterns, picks the final
        /// path, and copies, moves or renames the file under the chosen overwrite rule, logging an
        /// undo line for each file it changes. The window takes no input until the loop ends.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            #region Valid Source Directory Error Checking

            // The source box is checked as written, whether it was typed, dropped or browsed.
            if (!Directory.Exists(textSource.Text))
            {
                MessageBox.Show("The specified Source Directory doesn't exist or is inaccessible.  Please check the path and try again.", "Invalid Source Path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion

            #region Empty Source Directory Error Checking

            string[] AllImages;
            if (checkSubSource.Checked == true)
            {
                // GetFiles with AllDirectories throws if any subfolder can't be read. The catch
                // turns that into a message before anything is changed.
                try
                {
                    if (Directory.GetFiles(textSource.Text, "*", SearchOption.AllDirectories) == null)
                    {
                        MessageBox.Show("The selected location doesn't contain any files.", "Directory Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("You do not have access to one or more of the subdirectories in the selected location.", "Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AllImages = Directory.GetFiles(textSource.Text, "*", SearchOption.AllDirectories);

                // With the filter on, a file is kept when its lowercased extension is in the list.
                // "IMG.JPG" gives ".jpg", which matches an entry typed as "jpg" or ".JPG", because
                // Add stores both as ".jpg".
                if (checkChooseExt.Checked == true)
                {
                    List<string> ValidImages = new List<string>();

                    foreach (string x in AllImages)
                    {
                        if (listExtList.Items.Contains(Path.GetExtension(x).ToLower()))
                        {
                            ValidImages.Add(x);
                        }

                        // Reassigning AllImages inside the loop doesn't disturb it, because
                        // foreach keeps the array it started with. After the last pass, AllImages
                        // holds every match.
                        AllImages = ValidImages.ToArray();
                    }
                }
            }
            else
            {
                // Top-level files only, filtered the same way as above.
                AllImages = Directory.GetFiles(textSource.Text, "*", SearchOption.TopDirectoryOnly);

                if (checkChooseExt.Checked == true)
                {
                    List<string> ValidImages = new List<string>();

                    foreach (string x in AllImages)
                    {
                        if (listExtList.Items.Contains(Path.GetExtension(x).ToLower()))
                        {
                            ValidImages.Add(x);
                        }

                        AllImages = ValidImages.ToArray();
                    }
                }
            }

            // Also reached when the extension filter rejects every file.
            if (AllImages.Length == 0)
            {
                MessageBox.Show("There are no files in the specified Source Directory that match your selected criteria.  Please check the path and try again.", "Empty Source Path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion

            #region Empty Target Directory Error Checking

            // A target is required only for Copy and Move, the operations that enable the target
            // group. Rename Only disables that group.
            if (groupTarget.Enabled == true && textTarget.Text.Length == 0)
            {
                MessageBox.Show("You must specify a Target Directory first.", "Target Path Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion

            #region Empty Rename Files Textbox Error Checking

            // Rename Only forces checkRename on, so this also catches an empty pattern in that
            // mode.
            if (checkRename.Checked == true && textRename.Text.Length == 0)
            {
                MessageBox.Show("You must specify a rename pattern for the files.", "Rename Pattern Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion

            #region Empty File Extension List Error Checking

            if (checkChooseExt.Checked == true && listExtList.Items.Count == 0)
            {
                MessageBox.Show("You must specify at least one file extension.", "File Extension Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion

            #region Delete Undo Data

            // Undo.sort is cleared only after every check passes, so a sort refused above keeps
            // the earlier undo. From here on, the file holds just this run.
            if (File.Exists(DataFolder + @"Undo.sort"))
                File.Delete(DataFolder + @"Undo.sort");

            #endregion

            #region Declarations

            // Counters for this run. This FilesMoved hides the field the group search uses.
            int FilesCopied = 0;
            int FilesMoved = 0;
            int FilesRenamed = 0;
            int FilesOverwritten = 0;
            int FilesSkipped = 0;

            // YearFormat is how many leading digits are cut from the picture-taken year. 0 keeps
            // all four; 2 leaves the last two.
            int YearFormat = 0;
            if (numericYearFormat.Value == 2)
                YearFormat = 2;

            // TimeFormat is the pad width. 2 turns month 5 into "05", while 0 leaves it as "5",
            // because PadLeft never shortens a string.
            int TimeFormat = 0;
            if (checkDateTimeDigits.Checked == true)
                TimeFormat = 2;

            // A double, so the progress division below isn't integer division.
            double FilesScanned = 0;
            
            #endregion

            #region Begin Scan

            // The bar, the status and the disabled Start button are painted once before the loop,
            // because the loop holds the UI thread until it ends.
            progressBar.Visible = true;
            statusLabel.Text = "";
            labelStatus2.Text = "Processing...";
            buttonStart.Enabled = false;
            ActiveForm.Refresh();

            foreach (string y in AllImages)
            {
                // Each file starts again from the raw patterns, so tokens are filled per file. For
                // Copy and Move, Target becomes the destination folder.
                string Target = textTarget.Text.Trim(), TargetFinal = Target, TargetRenameFinal = "";

                string FileNameRename = textRename.Text.Trim();
                string Filename = y.Trim();
                int Index = 0;
                // Counter suffixes are zero-padded to the Counter Digits width: with 2, index 3
                // becomes "03".
                char PadChar = char.Parse("0");
                int PadLength = int.Parse(numericCounter.Value.ToString());
                string PadCount = "";
                // Today's date stays only when no date was found and Skip The File is chosen for a
                // pattern without picture-taken tokens. In that case the value is never used.
                DateTime PictureTaken = DateTime.Today;
                DateTime FileCreated = File.GetCreationTime(Filename);
                DateTime FileModified = File.GetLastWriteTime(Filename);

                BitmapMetadata Metadata;
                FileStream FS = null;

                #region Copy and Move

                // Builds the destination folder for Copy and Move. Metadata tokens are filled
                // inside the try. Any failure to open or decode the file drops to the catch, which
                // uses the modified time and leaves the metadata tokens as literal text in the
                // path.
                if (radioCopy.Checked == true || radioMove.Checked == true)
                {
                    try
                    {
                        FS = new FileStream(Filename, FileMode.Open);
                        Metadata = (BitmapMetadata)BitmapFrame.Create(FS).Metadata;

                        // With Skip The File chosen, a picture without a date is passed over, but
                        // only when the target uses a picture-taken token. Such a file counts
                        // neither as skipped nor as scanned.
                        if (Metadata.DateTaken == null && comboMissingEXIF.SelectedIndex == 0 && Target.Contains("%picturetaken-"))
                        {
                            FS.Close();
                            continue;
                        }

                        // Each metadata value goes through PathSegment, so it can't add folder
                        // levels. A null value leaves its token in place.
                        if (Metadata.ApplicationName != null)
                            Target = Target.Replace("%applicationname%", PathSegment(Metadata.ApplicationName));
                        if (Metadata.Author != null)
                            Target = Target.Replace("%author%", PathSegment(Metadata.Author.ToString()));
                        if (Metadata.CameraManufacturer != null)
                            Target = Target.Replace("%cameramanufacturer%", PathSegment(Metadata.CameraManufacturer));
                        if (Metadata.CameraModel != null)
                            Target = Target.Replace("%cameramodel%", PathSegment(Metadata.CameraModel));
                        if (Metadata.Comment != null)
                            Target = Target.Replace("%comment%", PathSegment(Metadata.Comment));
                        if (Metadata.Copyright != null)
                            Target = Target.Replace("%copyright%", PathSegment(Metadata.Copyright));
                        if (Metadata.DateTaken != null)
                            PictureTaken = DateTime.Parse(Metadata.DateTaken);
                        if (Metadata.DateTaken == null && comboMissingEXIF.SelectedIndex == 1)
                            PictureTaken = FileModified;
                        if (Metadata.Dispatcher != null)
                            Target = Target.Replace("%dispatcher%", PathSegment(Metadata.Dispatcher.ToString()));
                        if (Metadata.Format != null)
                            Target = Target.Replace("%format%", PathSegment(Metadata.Format));
                        if (Metadata.Keywords != null)
                            Target = Target.Replace("%keywords%", PathSegment(Metadata.Keywords.ToString()));
                        if (Metadata.Location != null)
                            Target = Target.Replace("%location%", PathSegment(Metadata.Location));
                        // Rating is a number, not a nullable reference, so it is filled whenever
                        // the metadata was read.
                        Target = Target.Replace("%rating%", Metadata.Rating.ToString());
                        if (Metadata.Subject != null)
                            Target = Target.Replace("%subject%", PathSegment(Metadata.Subject));
                        if (Metadata.Title != null)
                            Target = Target.Replace("%title%", PathSegment(Metadata.Title));

                        FS.Close();
                    }
                    catch
                    {
                        if (FS != null)
                            FS.Close();
                        PictureTaken = FileModified;
                    }

                    DateTime DateTaken = PictureTaken;

                    // %currentdirectory% is the source file's own folder. A target such as
                    // %currentdirectory%\%cameramodel% therefore sorts pictures into folders
                    // beside where they already are.
                    Target = Target.Replace("%currentdirectory%", Directory.GetParent(Filename).FullName);

                    // Only this year token is shortened by YearFormat. The file-created and
                    // file-modified years below are padded instead, which leaves their four digits
                    // as they are.
                    Target = Target.Replace("%picturetaken-year%", DateTaken.Year.ToString().Remove(0, YearFormat));
                    Target = Target.Replace("%picturetaken-month%", DateTaken.Month.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%picturetaken-day%", DateTaken.Day.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%picturetaken-hour%", DateTaken.Hour.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%picturetaken-minute%", DateTaken.Minute.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%picturetaken-second%", DateTaken.Second.ToString().PadLeft(TimeFormat, '0'));

                    Target = Target.Replace("%filecreated-year%", FileCreated.Year.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filecreated-month%", FileCreated.Month.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filecreated-day%", FileCreated.Day.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filecreated-hour%", FileCreated.Hour.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filecreated-minute%", FileCreated.Minute.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filecreated-second%", FileCreated.Second.ToString().PadLeft(TimeFormat, '0'));

                    Target = Target.Replace("%filemodified-year%", FileModified.Year.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filemodified-month%", FileModified.Month.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filemodified-day%", FileModified.Day.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filemodified-hour%", FileModified.Hour.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filemodified-minute%", FileModified.Minute.ToString().PadLeft(TimeFormat, '0'));
                    Target = Target.Replace("%filemodified-second%", FileModified.Second.ToString().PadLeft(TimeFormat, '0'));

                    // Characters invalid anywhere in a path are stripped after all tokens are
                    // filled. Backslashes aren't among them, so the folder levels the user typed
                    // stay.
                    foreach (char x in Path.GetInvalidPathChars())
                        Target = Target.Replace(x.ToString(), "");
                    
                    // CreateDirectory makes every missing level, so a pattern of several folders
                    // is built in one call.
                    if (!(Directory.Exists(Target)))
                        Directory.CreateDirectory(Target);
                }

                #endregion

                #region Rename Files

                // Builds the new file name the same way. Metadata values aren't cleaned one by one
                // here. Instead, invalid file-name characters are removed from the whole name at
                // the end, which also strips any backslash in the pattern.
                if (checkRename.Checked == true)
                {
                    try
                    {
                        FS = new FileStream(Filename, FileMode.Open);
                        Metadata = (BitmapMetadata)BitmapFrame.Create(FS).Metadata;

                        // The Skip rule is tested again against the rename pattern. A file can be
                        // skipped here even when its target had no picture-taken token.
                        if (Metadata.DateTaken == null && comboMissingEXIF.SelectedIndex == 0 && FileNameRename.Contains("%picturetaken-"))
                        {
                            FS.Close();
                            continue;
                        }

                        if (Metadata.ApplicationName != null)
                            FileNameRename = FileNameRename.Replace("%applicationname%", Metadata.ApplicationName);
                        if (Metadata.Author != null)
                            FileNameRename = FileNameRename.Replace("%author%", Metadata.Author.ToString());
                        if (Metadata.CameraManufacturer != null)
                            FileNameRename = FileNameRename.Replace("%cameramanufacturer%", Metadata.CameraManufacturer);
                        if (Metadata.CameraModel != null)
                            FileNameRename = FileNameRename.Replace("%cameramodel%", Metadata.CameraModel);
                        if (Metadata.Comment != null)
                            FileNameRename = FileNameRename.Replace("%comment%", Metadata.Comment);
                        if (Metadata.Copyright != null)
                            FileNameRename = FileNameRename.Replace("%copyright%", Metadata.Copyright);
                        if (Metadata.DateTaken != null)
                            PictureTaken = DateTime.Parse(Metadata.DateTaken);
                        if (Metadata.DateTaken == null && comboMissingEXIF.SelectedIndex == 1)
                            PictureTaken = FileModified;
                        if (Metadata.Dispatcher != null)
                            FileNameRename = FileNameRename.Replace("%dispatcher%", Metadata.Dispatcher.ToString());
                        if (Metadata.Format != null)
                            FileNameRename = FileNameRename.Replace("%format%", Metadata.Format);
                        if (Metadata.Keywords != null)
                            FileNameRename = FileNameRename.Replace("%keywords%", Metadata.Keywords.ToString());
                        if (Metadata.Location != null)
                            FileNameRename = FileNameRename.Replace("%location%", Metadata.Location);
                        FileNameRename = FileNameRename.Replace("%rating%", Metadata.Rating.ToString());
                        if (Metadata.Subject != null)
                            FileNameRename = FileNameRename.Replace("%subject%", Metadata.Subject);
                        if (Metadata.Title != null)
                            FileNameRename = FileNameRename.Replace("%title%", Metadata.Title);

                        FS.Close();
                    }
                    catch
                    {
                        if (FS != null)
                            FS.Close();
                        PictureTaken = FileModified;
                    }

                    DateTime DateTaken = PictureTaken;

                    // %filename% inserts the original name including its extension.
                    FileNameRename = FileNameRename.Replace("%filename%", Path.GetFileName(Filename));
                    FileNameRename = FileNameRename.Replace("%picturetaken-year%", DateTaken.Year.ToString().Remove(0, YearFormat));
                    FileNameRename = FileNameRename.Replace("%picturetaken-month%", DateTaken.Month.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%picturetaken-day%", DateTaken.Day.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%picturetaken-hour%", DateTaken.Hour.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%picturetaken-minute%", DateTaken.Minute.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%picturetaken-second%", DateTaken.Second.ToString().PadLeft(TimeFormat, '0'));

                    FileNameRename = FileNameRename.Replace("%filecreated-year%", FileCreated.Year.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filecreated-month%", FileCreated.Month.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filecreated-day%", FileCreated.Day.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filecreated-hour%", FileCreated.Hour.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filecreated-minute%", FileCreated.Minute.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filecreated-second%", FileCreated.Second.ToString().PadLeft(TimeFormat, '0'));

                    FileNameRename = FileNameRename.Replace("%filemodified-year%", FileModified.Year.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filemodified-month%", FileModified.Month.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filemodified-day%", FileModified.Day.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filemodified-hour%", FileModified.Hour.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filemodified-minute%", FileModified.Minute.ToString().PadLeft(TimeFormat, '0'));
                    FileNameRename = FileNameRename.Replace("%filemodified-second%", FileModified.Second.ToString().PadLeft(TimeFormat, '0'));

                    foreach (char x in Path.GetInvalidFileNameChars())
                        FileNameRename = FileNameRename.Replace(x.ToString(), "");
                }

                #endregion

                #region Finalize Destinations

                // Picks the final path, always keeping the original extension. A file whose final
                // path equals its current path, compared as exact strings, is counted as skipped
                // and left alone.
                if (radioCopy.Checked == true || radioMove.Checked == true)
                {

                    if (checkRename.Checked == true)
                    {
                        TargetFinal = Path.Combine(Target, FileNameRename + Path.GetExtension(Filename));
                        if (Filename == TargetFinal)
                        {
                            FilesSkipped++;
                            continue;
                        }
                    }
                    else
                    {
                        TargetFinal = Path.Combine(Target, Path.GetFileName(Filename));
                        if (Filename == TargetFinal)
                        {
                            FilesSkipped++;
                            continue;
                        }
                    }
                }
                if (radioRenameOnly.Checked == true)
                {
                    // Rename Only keeps the file in its own folder.
                    TargetFinal = Path.Combine(Path.GetDirectoryName(Filename), FileNameRename + Path.GetExtension(Filename));
                    if (Filename == TargetFinal)
                    {
                        FilesSkipped++;
                        continue;
                    }
                }

                #endregion

                #region Copy Switch

                // The overwrite radios share one panel, so checking one clears the others, and at
                // most one of the blocks below runs for each file.
                if (radioCopy.Checked == true)
                {
                    #region Create New + Copy

                    if (radioRenameNew.Checked == true)
                    {
                        // Rename New: when the target name is taken, suffixes are tried from index
                        // 0 upward until a free name turns up. With separator "_", 2 digits, and
                        // IMG.jpg and IMG_00.jpg already present, the file is copied as
                        // IMG_01.jpg.
                        if (File.Exists(TargetFinal))
                        {
                            TargetRenameFinal = TargetFinal;
                            while (File.Exists(TargetRenameFinal))
                            {
                                PadCount = Index.ToString().PadLeft(PadLength, PadChar);
                                // Each try puts the suffix on the original target name, not on the
                                // previous try, so names never grow into IMG_00_01.
                                TargetRenameFinal = Path.Combine(Path.GetDirectoryName(TargetFinal), Path.GetFileNameWithoutExtension(TargetFinal) + textSeperator.Text + PadCount + Path.GetExtension(TargetFinal));
                                Index++;
                            }
                            File.Copy(Filename, TargetRenameFinal);
                            // The undo line records where the file came from and where it ended,
                            // joined by '|'. The undo handler splits that back into the two paths.
                            string Undo = Filename + "|" + TargetRenameFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesCopied++;
                        }
                        else
                        {
                            File.Copy(Filename, TargetFinal);
                            string Undo = Filename + "|" + TargetFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesCopied++;
                        }
                    }

                    #endregion

                    #region Copy + Overwrite

                    // Always Overwrite: File.Copy with overwrite set to true replaces the target.
                    // The file is counted as copied and, when the target existed, also as
                    // overwritten.
                    if (radioAlwaysOverwrite.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            FilesOverwritten++;
                        }
                        FilesCopied++;
                        File.Copy(Filename, TargetFinal, true);
                        string Undo = Filename + "|" + TargetFinal;
                        File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                    }

                    #endregion

                    #region Copy + Never Overwrite

                    // Never Overwrite: when the target exists, the file is left untouched and
                    // counted as skipped, and nothing is logged for undo.
                    if (radioNeverOverwrite.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            FilesSkipped++;
                        }
                        else
                        {
                            File.Copy(Filename, TargetFinal, false);
                            string Undo = Filename + "|" + TargetFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesCopied++;
                        }
                    }

                    #endregion

                    #region Update Progress

                    // Progress is files handled over files listed. 1 of 8 gives 12.5, which
                    // Math.Round takes to 12 because it rounds halves to even; 3 of 8 gives 37.5,
                    // which becomes 38. Files passed over by continue above don't advance it.
                    FilesScanned++;
                    double TSScanned = (FilesScanned / AllImages.Length) * 100;

                    TSScanned = Math.Round(TSScanned, 0);
                    // The rounded double prints without decimals, so int.Parse can read it back.
                    progressBar.Value = int.Parse(TSScanned.ToString());
                    statusLabel.Text = FilesCopied + " files copied.  |  " + FilesOverwritten + " files overwritten.  |  " + FilesSkipped + " files skipped.";

                    #endregion
                }

                #endregion

                #region Move Switch

                // Move mirrors Copy, with File.Move in place of File.Copy.
                if (radioMove.Checked == true)
                {
                    #region Create New + Move

                    if (radioRenameNew.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            TargetRenameFinal = TargetFinal;
                            while (File.Exists(TargetRenameFinal))
                            {
                                PadCount = Index.ToString().PadLeft(PadLength, PadChar);
                                TargetRenameFinal = Path.Combine(Path.GetDirectoryName(TargetFinal), Path.GetFileNameWithoutExtension(TargetFinal) + textSeperator.Text + PadCount + Path.GetExtension(TargetFinal));
                                Index++;
                            }
                            File.Move(Filename, TargetRenameFinal);
                            string Undo = Filename + "|" + TargetRenameFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesMoved++;
                        }
                        else
                        {
                            File.Move(Filename, TargetFinal);
                            string Undo = Filename + "|" + TargetFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesMoved++;
                        }
                    }

                    #endregion

                    #region Move + Overwrite

                    // File.Move doesn't replace an existing file, so the old target is deleted
                    // first. That gives the same result as Copy's overwrite flag.
                    if (radioAlwaysOverwrite.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            FilesOverwritten++;
                            File.Delete(TargetFinal);
                        }
                        FilesMoved++;
                        File.Move(Filename, TargetFinal);
                        string Undo = Filename + "|" + TargetFinal;
                        File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                    }

                    #endregion

                    #region Move + Never Overwrite

                    if (radioNeverOverwrite.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            FilesSkipped++;
                        }
                        else
                        {
                            File.Move(Filename, TargetFinal);
                            string Undo = Filename + "|" + TargetFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesMoved++;
                        }
                    }

                    #endregion

                    #region Update Progress

                    FilesScanned++;
                    double TSScanned = (FilesScanned / AllImages.Length) * 100;

                    TSScanned = Math.Round(TSScanned, 0);
                    progressBar.Value = int.Parse(TSScanned.ToString());
                    statusLabel.Text = FilesMoved + " files moved.  |  " + FilesOverwritten + " files overwritten.  |  " + FilesSkipped + " files skipped.";

                    #endregion
                }

                #endregion

                #region Rename

                // Rename Only moves the file within its source folder under the same three rules.
                if (radioRenameOnly.Checked == true)
                {
                    #region Rename + New

                    if (radioRenameNew.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            TargetRenameFinal = TargetFinal;
                            while (File.Exists(TargetRenameFinal))
                            {
                                PadCount = Index.ToString().PadLeft(PadLength, PadChar);
                                TargetRenameFinal = Path.Combine(Path.GetDirectoryName(TargetFinal), Path.GetFileNameWithoutExtension(TargetFinal) + textSeperator.Text + PadCount + Path.GetExtension(TargetFinal));
                                Index++;
                            }
                            File.Move(Filename, TargetRenameFinal);
                            string Undo = Filename + "|" + TargetRenameFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesRenamed++;
                        }
                        else
                        {
                            File.Move(Filename, TargetFinal);
                            string Undo = Filename + "|" + TargetFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesRenamed++;
                        }
                    }

                    #endregion

                    #region Rename + Overwrite

                    if (radioAlwaysOverwrite.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            FilesOverwritten++;
                            File.Delete(TargetFinal);
                        }
                        FilesRenamed++;
                        File.Move(Filename, TargetFinal);
                        string Undo = Filename + "|" + TargetFinal;
                        File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                    }

                    #endregion

                    #region Rename + Never Overwrite

                    if (radioNeverOverwrite.Checked == true)
                    {
                        if (File.Exists(TargetFinal))
                        {
                            FilesSkipped++;
                        }
                        else
                        {
                            File.Move(Filename, TargetFinal);
                            string Undo = Filename + "|" + TargetFinal;
                            File.AppendAllText(DataFolder + @"Undo.sort", Undo + Environment.NewLine);
                            FilesRenamed++;
                        }
                    }

                    #endregion

                    #region Update Progress

                    FilesScanned++;
                    double TSScanned = (FilesScanned / AllImages.Length) * 100;

                    TSScanned = Math.Round(TSScanned, 0);
                    progressBar.Value = int.Parse(TSScanned.ToString());
                    statusLabel.Text = FilesRenamed + " files renamed.  |  " + FilesOverwritten + " files overwritten.  |  " + FilesSkipped + " files skipped.";
                    // Refresh repaints the window between files, because the loop holds the UI
                    // thread.
                    this.Refresh();

                    #endregion
                }

                #endregion
            }

            #endregion

            #region Finish Scan

            labelStatus2.Text = "Done!";
            // The bar is set full here, even when files were passed over above.
            progressBar.Value = 100;
            buttonStart.Enabled = true;

            // The balloon points at the menu strip for three seconds to show that Undo Last Sort
            // now reverses this run.
            toolTip1.Show("Undo Last Sort updated for this operation.", menuStrip1, menuStrip1.Location, 3000);
            #endregion

        }
        #endregion

        #region Browse Buttons

        private void buttonSource_Click(object sender, EventArgs e)
        {
            // SelectedPath is cleared so the dialog opens with nothing chosen. The chosen path
            // replaces the box's text, and a cancelled dialog writes an empty one.
            folderBrowserSource.SelectedPath = "";
            folderBrowserSource.ShowDialog();
            string selPath = folderBrowserSource.SelectedPath;
            textSource.Text = selPath;
        }

        private void buttonTarget_Click(object sender, EventArgs e)
        {
            // This dialog isn't cleared first, so it reopens on the last target chosen.
            folderBrowserTarget.ShowDialog();
            string selPath = folderBrowserTarget.SelectedPath;
            textTarget.Text = selPath;
        }

        #endregion

        #region Textbox Drag/Drop

        /// <summary>
        /// A drop of one item fills the box: a file gives its folder, and anything else gives its
        /// full path. A drop of two or more items is refused before any of them is used.
        /// </summary>
        private void textSource_DragDrop(object sender, DragEventArgs e)
        {
            if (((string[])e.Data.GetData(DataFormats.FileDrop)).Length > 1)
            {
                MessageBox.Show("Please drop only one folder or file into this box.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (string x in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                if ((File.Exists(x)))
                {
                    textSource.Text = Path.GetDirectoryName(x);
                }

                else
                {
                    textSource.Text = Path.GetFullPath(x);
                }
            }
        }

        /// <summary>
        /// Only file-system drops show the copy cursor; other data can't be dropped here.
        /// </summary>
        private void textSource_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }

            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Same rules as the source box.
        /// </summary>
        private void textTarget_DragDrop(object sender, DragEventArgs e)
        {
            if (((string[])e.Data.GetData(DataFormats.FileDrop)).Length > 1)
            {
                MessageBox.Show("Please drop only one folder or file into this box.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (string x in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                if ((File.Exists(x)))
                {
                    textTarget.Text = Path.GetDirectoryName(x);
                }

                else
                {
                    textTarget.Text = Path.GetFullPath(x);
                }
            }
        }

        private void textTarget_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }

            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        #endregion

        #region Choose File Extensions Option

        /// <summary>
        /// Normalises the typed extension: it is trimmed, lowercased and given a leading dot if it
        /// has none, so " JPG " is listed as ".jpg". Empty text adds nothing, and the list doesn't
        /// refuse a duplicate.
        /// </summary>
        private void buttonAddExt_Click(object sender, EventArgs e)
        {
            string ExtToBeAdded = textAddExt.Text;
            ExtToBeAdded = ExtToBeAdded.Trim();
            ExtToBeAdded = ExtToBeAdded.ToLower();
            if (!ExtToBeAdded.Contains("."))
            {
                if (!(ExtToBeAdded == ""))
                    ExtToBeAdded = "." + ExtToBeAdded;
            }

            if (!(ExtToBeAdded == ""))
            {
                listExtList.Items.Add(ExtToBeAdded);
                textAddExt.Clear();
            }

        }

        /// <summary>
        /// While the box has focus, Enter presses Add. Leaving the box takes Enter away from any
        /// button again.
        /// </summary>
        private void textAddExt_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = buttonAddExt;
        }

        private void textAddExt_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }

        private void buttonRemoveExt_Click(object sender, EventArgs e)
        {
            listExtList.Items.Remove(listExtList.SelectedItem);
        }

        private void buttonClearExt_Click(object sender, EventArgs e)
        {
            listExtList.Items.Clear();
        }

        /// <summary>
        /// Turning the filter on opens its panel, and turning it off closes it. Start reads the
        /// filter from this checkbox, not from whether the panel is visible.
        /// </summary>
        private void checkChooseExt_CheckedChanged(object sender, EventArgs e)
        {
            if (checkChooseExt.Checked == true)
            {
                panelChooseExt2.Show();
                buttonChooseExt.Image = Res.Collapse_16xMD;
            }

            if (checkChooseExt.Checked == false)
            {
                panelChooseExt2.Hide();
                buttonChooseExt.Image = Res.Expand_16xMD;
            }
        }

        /// <summary>
        /// The arrow only shows or hides the panel; it doesn't change whether the filter is on. The
        /// icon shows Collapse while the panel is open and Expand while it is closed.
        /// </summary>
        private void buttonChooseExt_Click(object sender, EventArgs e)
        {
            if (!(panelChooseExt2.Visible == false))
            {
                panelChooseExt2.Hide();
                buttonChooseExt.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (!(panelChooseExt2.Visible == true))
                {
                    panelChooseExt2.Show();
                    buttonChooseExt.Image = Res.Collapse_16xMD;
                    return;
                }
            }
        }

        #endregion

        #region Rename Files Option

        /// <summary>
        /// The same toggle, for the rename panel.
        /// </summary>
        private void buttonRenameFiles_Click(object sender, EventArgs e)
        {
            if (panelRenameFiles2.Visible == true)
            {
                panelRenameFiles2.Hide();
                buttonRenameFiles.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (panelRenameFiles2.Visible == false)
                {
                    panelRenameFiles2.Show();
                    buttonRenameFiles.Image = Res.Collapse_16xMD;
                    return;
                }
            }
        }

        /// <summary>
        /// The rename panel follows the checkbox. Rename Only holds the box checked, so the panel
        /// is open in that mode.
        /// </summary>
        private void checkRename_CheckedChanged(object sender, EventArgs e)
        {
            if (checkRename.Checked == true)
            {
                panelRenameFiles2.Show();
                buttonRenameFiles.Image = Res.Collapse_16xMD;
            }

            if (checkRename.Checked == false)
            {
                panelRenameFiles2.Hide();
                buttonRenameFiles.Image = Res.Expand_16xMD;
            }
        }

        /// <summary>
        /// Turns the chosen list entry into a token by removing spaces, wrapping it in % and
        /// lowercasing it. "Picture Taken - Year" becomes "%picturetaken-year%", the spelling
        /// buttonStart replaces. The token goes at the end of the text, not at the caret, and the
        /// caret is then put after it.
        /// </summary>
        private void buttonInsertRename_Click(object sender, EventArgs e)
        {
            if (listRename.SelectedItem == null)
            {
                MessageBox.Show("You must select an item first.", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string ListSelection = listRename.SelectedItem.ToString();
            ListSelection = ListSelection.Replace(" ", "");
            ListSelection = "%" + ListSelection + "%";
            ListSelection = ListSelection.ToLower();
            textRename.Text = textRename.Text + ListSelection;
            textRename.Select(textRename.Text.Length, 0);
            textRename.Focus();
        }

        /// <summary>
        /// The same for the target box. Its list offers Current Directory in place of File Name,
        /// which gives %currentdirectory%.
        /// </summary>
        private void buttonInsertTarget_Click(object sender, EventArgs e)
        {
            if (listTarget.SelectedItem == null)
            {
                MessageBox.Show("You must select an item first.", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string ListSelection = listTarget.SelectedItem.ToString();
            ListSelection = ListSelection.Replace(" ", "");
            ListSelection = "%" + ListSelection + "%";
            ListSelection = ListSelection.ToLower();
            textTarget.Text = textTarget.Text + ListSelection;
            textTarget.Select(textTarget.Text.Length, 0);
            textTarget.Focus();
        }

        #endregion

        #region Overwrite Option

        /// <summary>
        /// Shows or hides the overwrite rules and swaps the arrow icon to match.
        /// </summary>
        private void buttonOverwrite_Click(object sender, EventArgs e)
        {
            if (!(panelOverwrite2.Visible == false))
            {
                panelOverwrite2.Hide();
                buttonOverwrite.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (!(panelOverwrite2.Visible == true))
                {
                    panelOverwrite2.Show();
                    buttonOverwrite.Image = Res.Collapse_16xMD;
                    return;
                }
            }

        }

        /// <summary>
        /// The label toggles the same panel as the arrow button, so the two stay in step.
        /// </summary>
        private void labelOverwrite_Click(object sender, EventArgs e)
        {
            if (!(panelOverwrite2.Visible == false))
            {
                panelOverwrite2.Hide();
                buttonOverwrite.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (!(panelOverwrite2.Visible == true))
                {
                    panelOverwrite2.Show();
                    buttonOverwrite.Image = Res.Collapse_16xMD;
                    return;
                }
            }
        }

        #endregion

        #region Date Format Option

        /// <summary>
        /// Shows or hides the date-format options and swaps the arrow icon to match.
        /// </summary>
        private void buttonDateFormat_Click(object sender, EventArgs e)
        {
            if (!(panelDateFormat2.Visible == false))
            {
                panelDateFormat2.Hide();
                buttonDateFormat.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (!(panelDateFormat2.Visible == true))
                {
                    panelDateFormat2.Show();
                    buttonDateFormat.Image = Res.Collapse_16xMD;
                    return;
                }
            }
        }

        private void labelDateFormat_Click(object sender, EventArgs e)
        {
            if (!(panelDateFormat2.Visible == false))
            {
                panelDateFormat2.Hide();
                buttonDateFormat.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (!(panelDateFormat2.Visible == true))
                {
                    panelDateFormat2.Show();
                    buttonDateFormat.Image = Res.Collapse_16xMD;
                    return;
                }
            }
        }

        #endregion

        #region Target Properties Expand/Collapse

        /// <summary>
        /// The label and the arrow button both toggle the property list beside the target box.
        /// </summary>
        private void labelTargetProps_Click(object sender, EventArgs e)
        {
            if (!(panelTargetProperties.Visible == false))
            {
                panelTargetProperties.Hide();
                buttonTargetProperties.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (!(panelTargetProperties.Visible == true))
                {
                    panelTargetProperties.Show();
                    buttonTargetProperties.Image = Res.Collapse_16xMD;
                    return;
                }
            }
        }

        private void buttonTargetProperties_Click(object sender, EventArgs e)
        {
            if (!(panelTargetProperties.Visible == false))
            {
                panelTargetProperties.Hide();
                buttonTargetProperties.Image = Res.Expand_16xMD;
                return;
            }

            else
            {
                if (!(panelTargetProperties.Visible == true))
                {
                    panelTargetProperties.Show();
                    buttonTargetProperties.Image = Res.Collapse_16xMD;
                    return;
                }
            }
        }

        #endregion

        #region File Operation Radio Button Handling

        /// <summary>
        /// Copy and Move both need a destination folder, so either one enables the target group.
        /// Rename Only's handler disables it.
        /// </summary>
        private void radioCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (radioCopy.Checked == true)
            {
                groupTarget.Enabled = true;
            }
        }

        private void radioMove_CheckedChanged(object sender, EventArgs e)
        {
            if (radioMove.Checked == true)
            {
                groupTarget.Enabled = true;
            }
        }

        /// <summary>
        /// Rename Only has nothing to do without a name pattern, so it forces Rename Files on and
        /// locks it. Leaving Rename Only clears Rename Files and unlocks it.
        /// </summary>
        private void radioRenameOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (radioRenameOnly.Checked == true)
            {
                groupTarget.Enabled = false;
                checkRename.Checked = true;
                checkRename.Enabled = false;
            }

            if (radioRenameOnly.Checked == false)
            {
                checkRename.Checked = false;
                checkRename.Enabled = true;
            }
        }

        #endregion

        #region Load/Save Profile Functionality

        #region Save Profile

        /// <summary>
        /// Writes every Sort, Group and Cleanup setting as control-name=value lines. Load matches
        /// each name to a control with Controls.Find, so renaming a control or changing the order
        /// of these writes changes what a saved profile restores.
        /// </summary>
        private void toolStripSaveProfile_Click(object sender, EventArgs e)
        {
            // Invalid file-name characters are removed from the profile box itself, so the name
            // shown matches the file written.
            foreach (char x in Path.GetInvalidFileNameChars())
            {
                toolStripProfileList.Text = toolStripProfileList.Text.Replace(x.ToString(), "");
            }

            string ProfileName = toolStripProfileList.Text;
            string ProfilePath = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\Profiles\" + ProfileName + ".config";

            // Default Settings has no file, because Load builds it in code, so it can't be saved
            // over.
            if (ProfileName == "Default Settings")
            {
                MessageBox.Show("You cannot overwrite the Default Settings profile.  Please select or type in another name.", "Invalid Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (ProfileName == "<New Profile>" || ProfileName == "")
            {
                MessageBox.Show("Type in a name for the new profile.", "Invalid Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #region Add Profile Name to List

            // Saving under an existing name overwrites its file without asking. Only a new name is
            // added to the list.
            if (!toolStripProfileList.Items.Contains(ProfileName))
            {
                toolStripProfileList.Items.Add(ProfileName);
            }

            #endregion

            #region Write Profile Data

            StreamWriter ProfileWriter = File.CreateText(ProfilePath);

            #region Sort Tab

            #region File Operation

            // The operation radios are written before checkRename. On load, setting them fires
            // handlers that change checkRename, and the later checkRename line then puts back the
            // saved value.
            ProfileWriter.Write("radioCopy=" + radioCopy.Checked.ToString() + Environment.NewLine);
            ProfileWriter.Write("radioMove=" + radioMove.Checked.ToString() + Environment.NewLine);
            ProfileWriter.Write("radioRenameOnly=" + radioRenameOnly.Checked.ToString() + Environment.NewLine);

            #endregion

            #region Rename Files

            ProfileWriter.Write("checkRename=" + checkRename.Checked.ToString() + Environment.NewLine);
            ProfileWriter.Write("textRename=" + textRename.Text + Environment.NewLine);

            #endregion

            #region Choose File Extensions

            ProfileWriter.Write("checkChooseExt=" + checkChooseExt.Checked.ToString() + Environment.NewLine);
            ProfileWriter.Write("textAddExt=" + textAddExt.Text + Environment.NewLine);

            // Extensions are joined with two spaces on one line. Load splits on spaces and drops
            // empty pieces, so ".jpg  .png  " comes back as two entries; an entry therefore can't
            // hold a space.
            ProfileWriter.Write("listExtList=");
            foreach (var x in listExtList.Items)
            {
                ProfileWriter.Write(x.ToString() + "  ");
            }
            ProfileWriter.Write(Environment.NewLine);

            #endregion

            #region Overwrite Rules

            ProfileWriter.Write("radioRenameNew=" + radioRenameNew.Checked.ToString() + Environment.NewLine);
            ProfileWriter.Write("radioAlwaysOverwrite=" + radioAlwaysOverwrite.Checked.ToString() + Environment.NewLine);
            ProfileWriter.Write("radioNeverOverwrite=" + radioNeverOverwrite.Checked.ToString() + Environment.NewLine);

            ProfileWriter.Write("textSeperator=" + textSeperator.Text + Environment.NewLine);
            // These values are whole numbers, so Load can read them back with int.Parse.
            ProfileWriter.Write("numericCounter=" + numericCounter.Value + Environment.NewLine);

            #endregion

            #region Date Format

            ProfileWriter.Write("numericYearFormat=" + numericYearFormat.Value + Environment.NewLine);
            ProfileWriter.Write("checkDateTimeDigits=" + checkDateTimeDigits.Checked.ToString() + Environment.NewLine);
            // The missing-date choice is stored as its list index, 0 or 1.
            ProfileWriter.Write("comboMissingEXIF=" + comboMissingEXIF.SelectedIndex + Environment.NewLine);

            #endregion

            #region Directories

            // Source and target are stored as written, tokens included.
            ProfileWriter.Write("textSource=" + textSource.Text + Environment.NewLine);
            ProfileWriter.Write("checkSubSource=" + checkSubSource.Checked.ToString() + Environment.NewLine);
            ProfileWriter.Write("textTarget=" + textTarget.Text + Environment.NewLine);

            #endregion

            #endregion

            #region Group Tab

            ProfileWriter.Write("numericGroupHours=" + numericGroupHours.Value.ToString() + Environment.NewLine);
            ProfileWriter.Write("numericGroupMinutes=" + numericGroupMinutes.Value.ToString() + Environment.NewLine);
            ProfileWriter.Write("numericGroupSeconds=" + numericGroupSeconds.Value.ToString() + Environment.NewLine);
            ProfileWriter.Write("checkGroupSubdirectories=" + checkGroupSubdirectories.Checked.ToString() + Environment.NewLine);

            #endregion

            #region Cleanup Tab

            ProfileWriter.Write("textCleanupSource=" + textCleanupSource.Text + Environment.NewLine);
            ProfileWriter.Write("checkCleanupSubDir=" + checkCleanupSubDir.Checked.ToString() + Environment.NewLine);

            #endregion

            ProfileWriter.Close();

            #endregion

            statusLabel.Text = "Profile saved.";
        }
        #endregion

        #region Load Profile
        /// <summary>
        /// Applies the profile named in the box. Default Settings is built in code; any other name
        /// is read from Name.config, one key=value line per control.
        /// </summary>
        private void toolStripLoadProfile_Click(object sender, EventArgs e)
        {
            string ProfileName = toolStripProfileList.Text;
            string ProfilePath = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\Profiles\" + ProfileName + ".config";

            #region Error Checking
            if (ProfileName == "<New Profile>" || ProfileName == "")
            {
                MessageBox.Show("Select a valid profile first.", "Invalid Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #endregion

            #region Default Checker

            // The built-in defaults: no operation chosen; Rename New with "_" and 2 digits;
            // four-digit years and two-digit date parts; the modified time for missing dates; and
            // a 10-minute group span. The Cleanup tab's fields are left as they are.
            if (ProfileName == "Default Settings")
            {
                #region Sort Tab

                #region File Operation

                // Unchecking a radio doesn't touch the target group, because only the checked
                // radio's handler sets it, so the group keeps its current state.
                radioCopy.Checked = false;
                radioMove.Checked = false;
                radioRenameOnly.Checked = false;

                #endregion

                #region Rename Files

                checkRename.Checked = false;
                textRename.Clear();
                listRename.ClearSelected();

                #endregion

                #region Choose File Extensions

                checkChooseExt.Checked = false;
                textAddExt.Clear();
                listExtList.Items.Clear();

                #endregion

                #region Overwrite Rules

                radioRenameNew.Checked = true;
                radioAlwaysOverwrite.Checked = false;
                radioNeverOverwrite.Checked = false;
                textSeperator.Text = "_";
                numericCounter.Value = 2;

                #endregion

                #region Date Format

                numericYearFormat.Value = 4;
                checkDateTimeDigits.Checked = true;
                comboMissingEXIF.SelectedIndex = 1;

                #endregion

                #region Directories

                textSource.Clear();
                checkSubSource.Checked = false;
                textTarget.Clear();
                listTarget.ClearSelected();

                #endregion

                #endregion

                #region Group Tab

                numericGroupHours.Value = 0;
                numericGroupMinutes.Value = 10;
                numericGroupSeconds.Value = 0;
                checkGroupSubdirectories.Checked = false;

                #endregion

                statusLabel.Text = "Profile loaded.";
                return;
            }

            #endregion

            #region Load Profile Data

            // A missing file is also cleared as the startup default. The DefaultProfile=Name text
            // is removed from Settings.ini, leaving an empty line, so the next start doesn't try
            // it again.
            if (!File.Exists(ProfilePath))
            {
                MessageBox.Show("The profile could not be found.", "Profile Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                string Settings = File.ReadAllText(SettingsFile);

                if (Settings.Contains("DefaultProfile=" + toolStripProfileList.Text))
                {
                    Settings = Settings.Replace("DefaultProfile=" + toolStripProfileList.Text, "");
                    File.WriteAllText(SettingsFile, Settings);
                    toolStripProfileList.Text = "";
                }

                return;
            }

            string[] ProfileData = File.ReadAllLines(ProfilePath);

            foreach (string x in ProfileData)
            {
                // Only the first '=' splits the line, so values that contain '=', such as a rename
                // pattern, stay whole.
                string[] FormName = x.Split(new[] { '=' }, 2);
                // Find searches nested containers by control name, and [0] takes the first match.
                Control c = this.Controls.Find(FormName[0], true)[0];

                // RadioButton and CheckBox are separate types, so each test matches one kind.
                // Checking a radio unchecks its siblings and fires its handler.
                if (c is RadioButton)
                {
                    RadioButton s = (RadioButton)c;
                    s.Checked = bool.Parse(FormName[1]);
                }

                if (c is CheckBox)
                {
                    CheckBox s = (CheckBox)c;
                    s.Checked = bool.Parse(FormName[1]);
                }

                // Among the saved keys, only listExtList is a ListBox. Its items are replaced, not
                // merged.
                if (c is ListBox)
                {
                    ListBox s = (ListBox)c;
                    s.Items.Clear();
                    foreach (string y in FormName[1].Split((" ").ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    {
                        s.Items.Add(y);
                    }
                }

                if (c is NumericUpDown)
                {
                    NumericUpDown s = (NumericUpDown)c;
                    s.Value = int.Parse(FormName[1]);
                }

                if (c is TextBox)
                {
                    TextBox s = (TextBox)c;
                    s.Text = FormName[1];
                }

                // A ComboBox is restored by index. comboMissingEXIF is the only one saved.
                if (c is ComboBox)
                {
                    ComboBox s = (ComboBox)c;
                    s.SelectedIndex = int.Parse(FormName[1]);
                    
                }
            }

            statusLabel.Text = "Profile loaded.";

            #endregion


        }
        #endregion

        #region Delete Profile
        /// <summary>
        /// Asks first, then deletes the file if present and drops the name from the list.
        /// </summary>
        private void toolStripDeleteProfile_Click(object sender, EventArgs e)
        {
            string ProfileName = toolStripProfileList.Text;
            string FilePath = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\Profiles\" + ProfileName + ".config";

            if (ProfileName == "Default Settings")
            {
                MessageBox.Show("You cannot delete the Default Settings profile.  Please select another profile.", "Invalid Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (ProfileName == "<New Profile>" || ProfileName == "")
            {
                MessageBox.Show("Select a profile to delete.", "Invalid Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Are you sure you want to delete the " + ProfileName + " profile?", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (File.Exists(FilePath))
                {
                    File.Delete(FilePath);
                }

                toolStripProfileList.Items.Remove(ProfileName);
                statusLabel.Text = "Profile deleted.";
            }
        }
        #endregion

        #endregion

        #region Seperator Checker

        /// <summary>
        /// An empty separator is set back to "_", so Rename New suffixes stay apart from the name.
        /// </summary>
        private void textSeperator_Leave(object sender, EventArgs e)
        {
            if (textSeperator.Text == "")
            {
                textSeperator.Text = "_";
            }
        }

        #endregion

        /// <summary>
        /// Reverses the last sort by reading Undo.sort and moving each destination back to its
        /// source. Each line ends in one case: restored; skipped because the moved file is gone;
        /// failed because something already sits at the source; or given up after repeated move
        /// errors. Undo.sort is deleted afterwards, whatever the outcome.
        /// </summary>
        private void toolStripUndoLastSort_Click(object sender, EventArgs e)
        {

            #region Error Checking

            if (!File.Exists(DataFolder + @"Undo.sort"))
            {
                MessageBox.Show("There is no Undo stored at this time.", "Undo Not Available", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #endregion

            #region Read Undo Array

            string[] UndoArray = File.ReadAllLines(DataFolder + @"Undo.sort");
            int FilesRestored = 0;
            int FilesSkipped = 0;
            int FilesFailed = 0;
            int FilesMoved = 0;

            #endregion

            #region Execute Undo

            foreach (string x in UndoArray)
            {
                int FailedCounter = 0;
                // Paths can't hold '|', so splitting on it gives back the two paths.
                string[] Locations = x.Split(("|").ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                // A file is moved back only when its source spot is free and the moved file still
                // exists. A copied file still has its source, so its line falls into the third
                // case below and the copy stays where the sort put it.
                if (!File.Exists(Locations[0]) && File.Exists(Locations[1]))
                {
                    // The source folder is recreated in case it no longer exists.
                    if (!Directory.Exists(Directory.GetParent(Locations[0]).FullName))
                    {
                        Directory.CreateDirectory(Directory.GetParent(Locations[0]).FullName);
                    }
                    // Up to 11 tries. Each failure raises the counter, and once it passes 10 the
                    // file is counted in FilesMoved, which here tallies files that couldn't be
                    // moved back.
                    while (true)
                    {
                        try
                        {
                            if (FailedCounter > 10)
                            {
                                FilesMoved++;
                                break;
                            }
                            File.Move(Locations[1], Locations[0]);
                            break;
                        }
                        catch
                        {
                            FailedCounter++;
                            continue;
                        }
                    }
                    if (FailedCounter <= 10)
                        FilesRestored++;
                    continue;
                }
                if (!File.Exists(Locations[1]))
                {
                    FilesSkipped++;
                    continue;
                }
                if (File.Exists(Locations[0]))
                {
                    FilesFailed++;
                    continue;
                }
            }

            #endregion

            #region Finish Undo

            // The short message shows only when every line was restored.
            if (FilesFailed == 0 && FilesMoved == 0 && FilesSkipped == 0)
            {
                MessageBox.Show("All " + FilesRestored + " files were restored to their original location.", "Restore Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(FilesRestored + " files were restored to their original location.\n\n" + FilesFailed + " were skipped because another file of the same name already exists in its original location.\n\n" + FilesMoved + " files couldn't be moved back to their original location.\n\n" + FilesSkipped + " files couldn't be found.", "Restore Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            File.Delete(DataFolder + @"Undo.sort");
            statusLabel.Text = "Last sort operation reversed.";

            #endregion
        }

        #endregion

        #region Fix Dates Method

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Empties the grid. Rows from earlier folders otherwise stay, because PopulateData
            // only appends.
            this.dataFixDate.Rows.Clear();
        }

        /// <summary>
        /// Adds one grid row per file under SendPath, always including subfolders. A picture with a
        /// readable date shows its make, model and that date; any other file gets blanks and its
        /// last write time. Fix Selected is enabled afterwards, even when no row was added.
        /// </summary>
        private void PopulateData(string SendPath)
        {
            string[] Files;

            Files = Directory.GetFiles(SendPath, "*", SearchOption.AllDirectories);

            foreach (string x in Files)
            {
                FileStream FS;
                FileInfo FInfo = new FileInfo(x);
                string FileName = FInfo.Name, FullPath = FInfo.FullName;

                // Read access alone, so a read-only picture is listed too.
                FS = new FileStream(FInfo.FullName, FileMode.Open, FileAccess.Read);
                try
                {
                    BitmapMetadata Metadata = (BitmapMetadata)BitmapFrame.Create(FS).Metadata;

                    string CamMake = Metadata.CameraManufacturer;
                    string CamModel = Metadata.CameraModel;
                    // A missing date makes Parse throw. The file then goes to the catch row, with
                    // its modified time and no make or model.
                    DateTime TakenDate = DateTime.Parse(Metadata.DateTaken);

                    FS.Close();
                    FS.Dispose();

                    // Columns in designer order: file name, make, model, date taken, fixed date
                    // (blank until fixed), full path.
                    dataFixDate.Rows.Add((new object[] {FileName, CamMake, CamModel, TakenDate, "", FullPath} ));
                }
                catch 
                {
                    FS.Close();
                    dataFixDate.Rows.Add((new object[] { FileName, "", "", FInfo.LastWriteTime, "", FullPath }));
                }

            }

            buttonFixDates.Enabled = true;
        }
        
        private void buttonSourceFix_Click(object sender, EventArgs e)
        {
            folderBrowserSource.SelectedPath = "";
            folderBrowserSource.ShowDialog();
            // Unlike the sort's Browse, a cancelled dialog ends here and leaves the box unchanged.
            if (folderBrowserSource.SelectedPath == "")
                return;
            string selPath = folderBrowserSource.SelectedPath;
            textSourceFix.Text = folderBrowserSource.SelectedPath;
            try
            {
                if (Directory.GetFiles(selPath, "*", SearchOption.AllDirectories) == null)
                {
                    MessageBox.Show("The selected location doesn't contain any files.", "Directory Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("You do not have access to one or more of the subdirectories in the selected location.", "Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Listing starts only after the access check passes, so an unreadable subfolder stops
            // the load with a message.
            PopulateData(selPath);

        }

        private void textSourceFix_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }

            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// The same drop rules as the other boxes, followed by the same access check and listing as
        /// Browse.
        /// </summary>
        private void textSourceFix_DragDrop(object sender, DragEventArgs e)
        {
            if (((string[])e.Data.GetData(DataFormats.FileDrop)).Length > 1)
            {
                MessageBox.Show("Please drop only one folder or file into this box.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (string x in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                if ((File.Exists(x)))
                {
                    textSourceFix.Text = Path.GetDirectoryName(x);
                }

                else
                {
                    textSourceFix.Text = Path.GetFullPath(x);
                }
            }

            try
            {
                if (Directory.GetFiles(textSourceFix.Text, "*", SearchOption.AllDirectories) == null)
                {
                    MessageBox.Show("The selected location doesn't contain any files.", "Directory Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("You do not have access to one or more of the subdirectories in the selected location.", "Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PopulateData(textSourceFix.Text);
        }

        /// <summary>
        /// Shows the selected row's file. With no selection, or on the grid's empty new row whose
        /// path cell is null, the preview is cleared.
        /// </summary>
        private void dataFixDate_SelectionChanged(object sender, EventArgs e)
        {
            if (dataFixDate.SelectedRows.Count < 1 || dataFixDate.SelectedRows[0].Cells["FullPath"].Value == null)
            {
                picturePreview.ImageLocation = "";
                picturePreview.Update();
                return;
            }

            // One click can raise SelectionChanged twice, and loading a picture again while it loads throws.
            if (picturePreview.ImageLocation != dataFixDate.SelectedRows[0].Cells["FullPath"].Value.ToString())
                picturePreview.ImageLocation = dataFixDate.SelectedRows[0].Cells["FullPath"].Value.ToString();
            picturePreview.Update();
        }
        
        /// <summary>
        /// Rewrites tag 36867 of each selected picture with the picker's value, in the "yyyy:MM:dd
        /// HH:mm:ss" form. After a single fixed row that has a make and model, it can also shift
        /// every picture from that camera by the same correction.
        /// </summary>
        private void buttonFixDates_Click(object sender, EventArgs e)
        {
            int FilesFixed = 0;
            foreach (DataGridViewRow x in dataFixDate.SelectedRows)
            {
                string FilePath = x.Cells["FullPath"].Value.ToString();
                System.Drawing.Imaging.PropertyItem Item = null;
                // The correction is the actual date minus the recorded one: if the camera read 2
                // hours 30 minutes early, the span is +2:30. The picker's Value carries a time of
                // day too, and that enters the span.
                TimeSpan CorrectionSpan = dateFixDates.Value - DateTime.Parse(x.Cells["DateTaken"].Value.ToString());
                System.Drawing.Image Image = null;

                try
                {
                    // Image.FromFile keeps the file open until Dispose. So the picture is saved
                    // beside the original as .fixed, disposed, and only then swapped in for the
                    // original.
                    Image = System.Drawing.Image.FromFile(FilePath);

                    try
                    {
                        // When the picture has the tag, its existing item is reused with the new
                        // value.
                        Item = Image.GetPropertyItem(36867);
                        Item.Value = System.Text.Encoding.Default.GetBytes((dateFixDates.Value).ToString("yyyy:MM:dd HH:mm:ss"));
                    }
                    catch
                    {
                        // PropertyItem has no public constructor. When the picture lacks the tag, an
                        // existing item is borrowed and given the tag's id, ASCII type and length. A
                        // picture with no property items at all throws here.
                        Item = Image.PropertyItems[0];
                        Item.Id = 36867;
                        Item.Value = System.Text.Encoding.Default.GetBytes((dateFixDates.Value).ToString("yyyy:MM:dd HH:mm:ss"));
                        Item.Type = 2;
                        Item.Len = Item.Value.Length;
                    }               

                    Image.SetPropertyItem(Item);
                    Image.Save(FilePath + ".fixed");
                    Image.Dispose();
                    Image = null;
                    // The original is deleted first because File.Move won't replace an existing
                    // file.
                    File.Delete(FilePath);
                    File.Move(FilePath + ".fixed", FilePath);
                }
                catch
                {
                    // A file that is no picture, has no property item to borrow, or can't be
                    // replaced, such as a locked one, keeps no fixed date and isn't counted.
                    if (Image != null)
                        Image.Dispose();
                    continue;
                }
                FilesFixed++;
                // The Fixed Date cell is set only for a file that was actually rewritten.
                x.Cells["FixedDate"].Value = dateFixDates.Value;

                // Fix-all is offered only when exactly one row is selected and both camera cells
                // are non-empty, so a catch row with blank cells never offers it.
                if (x.Cells["CameraMake"].Value.ToString() != "" && x.Cells["CameraModel"].Value.ToString() != "" && dataFixDate.SelectedRows.Count == 1)
                {
                    if (MessageBox.Show("Do you want to automatically fix the dates for all pictures taken by this camera?  The correct date will be computed based on the difference between the camera's date and the actual date you selected.", "Fix All?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The count restarts here, so the final status reports only the
                        // camera-wide pass.
                        FilesFixed = 0;
                        buttonFixDates.Enabled = false;
                        foreach (DataGridViewRow y in dataFixDate.Rows)
                        {
                            try
                            {
                                // Rows match on the text of make and model. The row just fixed
                                // matches itself. Its Date Taken cell still holds the old date, so
                                // old date plus the span gives the picker's value again.
                                if (y.Cells["CameraMake"].Value.ToString() == x.Cells["CameraMake"].Value.ToString() && y.Cells["CameraModel"].Value.ToString() == x.Cells["CameraModel"].Value.ToString())
                                {
                                    FilePath = y.Cells["FullPath"].Value.ToString();
                                    Image = System.Drawing.Image.FromFile(y.Cells["FullPath"].Value.ToString());                                    
                                    // There is no borrowed-item fallback here: a picture from this
                                    // camera without tag 36867 throws and is passed over.
                                    Item = Image.GetPropertyItem(36867);                                    
                                    // Each picture keeps its offset from the others: one recorded
                                    // 40 minutes after the fixed picture comes out 40 minutes
                                    // after the picker's value.
                                    DateTime NewDate = DateTime.Parse(y.Cells["DateTaken"].Value.ToString()) + CorrectionSpan;
                                    Item.Value = System.Text.Encoding.Default.GetBytes((NewDate).ToString("yyyy:MM:dd HH:mm:ss"));
                                    Image.SetPropertyItem(Item);
                                    Image.Save(FilePath + ".fixed");
                                    Image.Dispose();
                                    Image = null;
                                    // A file that can't be deleted or replaced, such as a locked
                                    // one, goes to the catch below and its row keeps no fixed date.
                                    while (true)
                                    {
                                        try
                                        {
                                            File.Delete(FilePath);
                                            File.Move(FilePath + ".fixed", FilePath);
                                            break;
                                        }
                                        catch
                                        { throw; }
                                    }
                                    FilesFixed++;
                                    y.Cells["FixedDate"].Value = NewDate;

                                    statusLabel.Text = FilesFixed.ToString() + " date(s) fixed.";
                                }
                            }
                            catch
                            {
                                // Rows whose cells hold null, such as the grid's empty new-row
                                // line, throw on ToString and are passed over. They also skip the
                                // progress update below. A picture that failed after it was opened
                                // is closed here, so its file isn't left locked.
                                if (Image != null)
                                    Image.Dispose();
                                Image = null;
                                continue;
                            }

                            #region Update Progress

                            progressBar.Visible = true;
                            // Progress is the row's index over all rows, including the grid's
                            // new-row line, so it stays below 100 until the end sets it.
                            double TSScanned = ((double)y.Index / dataFixDate.Rows.Count) * 100;

                            TSScanned = Math.Round(TSScanned, 0);
                            progressBar.Value = int.Parse(TSScanned.ToString());

                            progressBar.ProgressBar.Update();
                            #endregion

                            // Refresh repaints between files, because this loop runs on the UI
                            // thread.
                            this.Refresh();

                        }
                        
                    }

                    buttonFixDates.Enabled = true;
                }

            }

            statusLabel.Text = FilesFixed.ToString() + " date(s) fixed.";
            progressBar.Value = 100;
        }

        #endregion

        #region Group by Event Method

        #region Source Directory Functionality

        /// <summary>
        /// Browse only fills the box and checks access. Nothing is listed until Search.
        /// </summary>
        private void buttonGroupBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserSource.SelectedPath = "";
            folderBrowserSource.ShowDialog();
            if (folderBrowserSource.SelectedPath == "")
                return;
            string selPath = folderBrowserSource.SelectedPath;
            textGroupSource.Text = folderBrowserSource.SelectedPath;
            try
            {
                if (Directory.GetFiles(selPath, "*", SearchOption.AllDirectories) == null)
                {
                    MessageBox.Show("The selected location doesn't contain any files.", "Directory Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("You do not have access to one or more of the subdirectories in the selected location.", "Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void textGroupSource_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }

            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// The same drop rules. The folder is read only when Search is pressed.
        /// </summary>
        private void textGroupSource_DragDrop(object sender, DragEventArgs e)
        {
            if (((string[])e.Data.GetData(DataFormats.FileDrop)).Length > 1)
            {
                MessageBox.Show("Please drop only one folder or file into this box.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (string x in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                if ((File.Exists(x)))
                {
                    textGroupSource.Text = Path.GetDirectoryName(x);
                }

                else
                {
                    textGroupSource.Text = Path.GetFullPath(x);
                }
            }
        }

        #endregion

        #region Search Button

        /// <summary>
        /// Starts a fresh walk: it clears the queued moves, the tallies and StartIndex, lists the
        /// files, sorts them by date taken and shows the first group. Options and source stay
        /// disabled until the walk runs out, so the span and the file list can't change between
        /// groups.
        /// </summary>
        private void buttonGroupSearch_Click(object sender, EventArgs e)
        {
            #region Directory Error Checking

            if (!Directory.Exists(textGroupSource.Text))
            {
                MessageBox.Show("The source path is inaccessible or doesn't exist.", "Invalid Path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            #region Variables

            FileMoves.Clear();
            FilesMoved = 0;
            FilesFailed = 0;
            StartIndex = 0;
            progressBar.Value = 0;

            #endregion

            #region Begin Search

            progressBar.Visible = true;
            statusLabel.Text = "Searching...";
            FileList.Clear();
            buttonGroupSearch.Enabled = false;
            groupGroupOptions.Enabled = false;
            groupGroupSource.Enabled = false;
            checkGroupSelectAll.Checked = false;
            this.Refresh();

            if (checkGroupSubdirectories.Checked == true)
            {
                foreach (string i in Directory.GetFiles(textGroupSource.Text, "*", SearchOption.AllDirectories))
                {
                    FileList.Add(new FileInfo(i));
                }
            }
            else
            {
                foreach (string i in Directory.GetFiles(textGroupSource.Text, "*", SearchOption.TopDirectoryOnly))
                {
                    FileList.Add(new FileInfo(i));
                }
            }

            // Sorted oldest first by date taken, so neighbours in FileList are neighbours in time.
            // Each comparison reads both files' metadata through GetDateTaken.
            FileList.Sort((FileProp1, FileProp2) => GetDateTaken(FileProp1.FullName).CompareTo(GetDateTaken(FileProp2.FullName)));
            bool FoundGroup = BeginSearch();

            // Progress is the share of FileList already passed: with 40 files and StartIndex 10
            // the bar shows 25. An empty folder counts as one file, so the bar shows 0.
            progressBar.Value = int.Parse(Math.Round(((double)StartIndex / Math.Max(FileList.Count, 1)) * 100, 0).ToString());
            buttonGroupGroup.Enabled = true;
            #endregion

            #region Finish Search

            // With no group at all, nothing has been queued, so there is nothing to move.
            if (FoundGroup == false)
            {
                FileList.Clear();
                buttonGroupSearch.Enabled = true;
                buttonGroupGroup.Enabled = false;
                groupGroupOptions.Enabled = true;
                groupGroupSource.Enabled = true;
                progressBar.Value = 100;
                statusLabel.Text = "Done!  No groups found for the options specified.";
                return;
            }

            statusLabel.Text = "These pictures match your criteria.  Do you want to group them?";

            #endregion

        }

        #endregion

        #region Group Button

        /// <summary>
        /// Next and Group both go on to the next group. When at least one item is checked, the
        /// click first asks for a folder name and queues the current group. All of FileGroup is
        /// then queued, checked or not, each file bound for a folder of that name inside its own
        /// directory.
        /// </summary>
        private void buttonGroupGroup_Click(object sender, EventArgs e)
        {
            #region Confirm Group Name

            if (listViewGroup.CheckedItems.Count != 0)
            {
                // The prompt hands back the name through MyClasses.GroupName. The name is emptied
                // first so one from an earlier group can't carry over. An empty name after the
                // dialog ends this click and keeps the group on screen.
                MyClasses.GroupName = "";
                formGroupPrompt Prompt = new formGroupPrompt();
                Prompt.ShowDialog();

                if (MyClasses.GroupName != "")
                {
                    foreach (FileInfo x in FileGroup)
                    {
                        // The folder is made at once, but the files stay where they are until
                        // GroupMove. Files from different directories each get a folder in their
                        // own directory.
                        if (!Directory.Exists(Path.Combine(x.DirectoryName, MyClasses.GroupName)))
                            Directory.CreateDirectory(Path.Combine(x.DirectoryName, MyClasses.GroupName));
                        string[] MoveArray = new String[2] { x.FullName, Path.Combine(x.DirectoryName, MyClasses.GroupName, x.Name) };
                        FileMoves.Add(MoveArray);
                    }
                }
                else
                    return;
            }

            #endregion

            #region Next Search Setup

            buttonGroupGroup.Enabled = false;
            checkGroupSelectAll.Checked = false;
            bool FoundGroup = BeginSearch();

            progressBar.Value = int.Parse(Math.Round(((double)StartIndex / FileList.Count) * 100, 0).ToString());
            buttonGroupGroup.Enabled = true;

            #endregion

            #region Finish Group

            // The moves run only once the walk finds no further group, so every queued group is
            // moved in one pass and the tallies are added up.
            if (FoundGroup == false)
            {
                FileList.Clear();
                buttonGroupSearch.Enabled = true;
                buttonGroupGroup.Enabled = false;
                groupGroupOptions.Enabled = true;
                groupGroupSource.Enabled = true;
                progressBar.Value = 100;

                GroupMove();
                statusLabel.Text = "Done!  |  " + FilesMoved + " files moved into groups.  |  " + FilesFailed + " failures encountered.";
            }

            #endregion

        }

        #endregion

        #region Search/Group Function

        /// <summary>
        /// Walks FileList from StartIndex and returns true at the first run of pictures whose
        /// consecutive dates fall within the span, with the run loaded into FileGroup, the image
        /// list and the list view. Gaps are measured between neighbours, not from the first
        /// picture. With a 10-minute span and pictures at 9:00, 9:05, 9:14 and 9:30, the first
        /// three form a group (gaps of 5 and 9 minutes), and 9:30 starts the next walk.
        /// </summary>
        private bool BeginSearch()
        {
            listViewGroup.Items.Clear();
            imageListGroup.Images.Clear();
            FileGroup.Clear();

            pictureGroup.ImageLocation = "";
            pictureGroup.Image = null;

            // The three spinners form one span. The designer default is 0 hours, 10 minutes, 0
            // seconds.
            TimeSpan TSpan = new TimeSpan(int.Parse(numericGroupHours.Value.ToString()), int.Parse(numericGroupMinutes.Value.ToString()), int.Parse(numericGroupSeconds.Value.ToString()));


            for (int i = StartIndex; i < FileList.Count; i++)
            {
                // A run starts with the file at i. While the run grows, its last member is
                // FileList[i], which is compared with the next file.
                if (FileGroup.Count == 0)
                {
                    FileGroup.Add(FileList[i]);
                }

                if (i + 1 < FileList.Count)
                {
                    DateTime DateTakenNext = GetDateTaken(FileList[i + 1].FullName);
                    DateTime DateTakenCurrent = GetDateTaken(FileList[i].FullName);

                    // After the sort, dates ascend, so the difference isn't negative.
                    if (DateTakenNext - DateTakenCurrent <= TSpan)
                    {
                        FileGroup.Add(FileList[i + 1]);
                        continue;
                    }

                }

                // A single picture isn't a group. It is dropped, and the next file starts a new
                // run.
                if (FileGroup.Count > 1)
                {
                    for (int j = 0; j < FileGroup.Count; j++)
                    {
                        string FullPath = FileGroup[j].FullName;
                        try
                        {
                            // Thumbnails are added in step with the list items, each item getting
                            // index j. A file that won't load is removed and j is stepped back, so
                            // the next file takes the same slot and image indexes keep matching
                            // FileGroup positions.
                            imageListGroup.Images.Add(Image.FromFile(FullPath));
                            listViewGroup.Items.Add(FileGroup[j].Name, j);
                        }
                        catch
                        {
                            FileGroup.RemoveAt(j--);
                        }

                    }
                    
                    // The next call resumes after the run just walked.
                    StartIndex = i + 1;

                    // Both counts must exceed one. Otherwise the run is dropped whole and the loop
                    // carries on past it.
                    if (FileGroup.Count > 1 && imageListGroup.Images.Count > 1)
                    {
                        return true;
                    }
                    listViewGroup.Items.Clear();
                    imageListGroup.Images.Clear();
                    FileGroup.Clear();
                }
                else
                    FileGroup.Clear();

            }

            return false;
        }

        /// <summary>
        /// Carries out the queued moves in order. A move that fails, such as one whose name is
        /// already taken in the group folder, counts as a failure and the rest still run.
        /// </summary>
        private void GroupMove()
        {
            foreach (string[] files in FileMoves)
            {
                try
                {
                    File.Move(files[0], files[1]);
                    FilesMoved++;
                }
                catch
                {
                    FilesFailed++;
                }
            }
        }

        #endregion

        #region Misc Handling

        /// <summary>
        /// Acts only on a single selection. ImageIndex is the file's position in FileGroup, which
        /// BeginSearch keeps in step.
        /// </summary>
        private void listViewGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(listViewGroup.SelectedItems.Count == 1))
                return;
            int SelItem = listViewGroup.SelectedItems[0].ImageIndex;
            pictureGroup.ImageLocation = FileGroup[SelItem].FullName;
        }

        /// <summary>
        /// Checking each item fires ItemChecked, which relabels the group button.
        /// </summary>
        private void checkGroupSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem x in listViewGroup.Items)
            {
                x.Checked = checkGroupSelectAll.Checked;
            }
        }

        /// <summary>
        /// The label tells what the click will do: Next skips this group, and Group names and
        /// queues it.
        /// </summary>
        private void listViewGroup_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (listViewGroup.CheckedItems.Count == 0)
            {
                buttonGroupGroup.Text = "Next";
            }
            else
            {
                buttonGroupGroup.Text = "Group";
            }
        }

        #endregion

        #endregion

        #region Cleanup Duplicates Method

        /// <summary>
        /// Fills the cleanup source and checks access. The scan itself runs from Start Cleanup.
        /// </summary>
        private void buttonCleanBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserSource.SelectedPath = "";
            folderBrowserSource.ShowDialog();
            if (folderBrowserSource.SelectedPath == "")
                return;
            string selPath = folderBrowserSource.SelectedPath;
            textCleanupSource.Text = folderBrowserSource.SelectedPath;
            try
            {
                if (Directory.GetFiles(selPath, "*", SearchOption.AllDirectories) == null)
                {
                    MessageBox.Show("The selected location doesn't contain any files.", "Directory Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("You do not have access to one or more of the subdirectories in the selected location.", "Access Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void textCleanupSource_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }

            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void textCleanupSource_DragDrop(object sender, DragEventArgs e)
        {
            if (((string[])e.Data.GetData(DataFormats.FileDrop)).Length > 1)
            {
                MessageBox.Show("Please drop only one folder or file into this box.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (string x in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                if ((File.Exists(x)))
                {
                    textCleanupSource.Text = Path.GetDirectoryName(x);
                }

                else
                {
                    textCleanupSource.Text = Path.GetFullPath(x);
                }
            }
        }

        /// <summary>
        /// One button runs the scan and controls it, told apart by its text. Start Cleanup begins a
        /// scan, Cancel ends it at the next comparison, and Skip resumes past a shown pair. The
        /// scan compares every pair of files once, so n files take n(n-1)/2 comparisons: 100 files
        /// give 4,950.
        /// </summary>
        private async void buttonStartCleanup_Click(object sender, EventArgs e)
        {
            if (buttonStartCleanup.Text == "Start Cleanup")
            {
                if (!Directory.Exists(textCleanupSource.Text))
                    return;

                // Both flags are reset so a new scan doesn't inherit an earlier cancel.
                Paused = false;
                Cancel = false;

                buttonStartCleanup.Text = "Cancel";
                progressBar.Value = 0;
                progressBar.Visible = true;
                statusLabel.Text = "Searching...";

                List<FileInfo> listCleanup = new List<FileInfo>();

                if (checkCleanupSubDir.Checked == true)
                {
                    foreach (string i in Directory.GetFiles(textCleanupSource.Text, "*", SearchOption.AllDirectories))
                    {
                        listCleanup.Add(new FileInfo(i));
                        await Task.Delay(0);
                    }
                }
                else
                {
                    foreach (string i in Directory.GetFiles(textCleanupSource.Text, "*", SearchOption.TopDirectoryOnly))
                    {
                        listCleanup.Add(new FileInfo(i));
                        await Task.Delay(0);
                    }
                }

                for (int i = 0; i < listCleanup.Count; i++)
                {
                    if (Cancel)
                    {
                        statusLabel.Text = "Cancelled.";
                        buttonStartCleanup.Text = "Start Cleanup";
                        return;
                    }

                    FileInfo ThisItem = listCleanup[i];

                    #region Duplicate Found

                    for (int j = i + 1; j < listCleanup.Count; j++)
                    {
                        if (Cancel)
                        {
                            statusLabel.Text = "Cancelled.";
                            buttonStartCleanup.Text = "Start Cleanup";
                            return;
                        }

                        FileInfo NextItem = listCleanup[j];

                        // A pair counts as possible duplicates when both last write time and
                        // length match. The contents aren't compared.
                        if (ThisItem.LastWriteTime == NextItem.LastWriteTime && ThisItem.Length == NextItem.Length)
                        {
                            labelImage1.Text = ThisItem.Name;
                            // The full paths are kept as the labels' tooltips, which is where the
                            // Delete buttons read them back.
                            toolImage1.SetToolTip(labelImage1, ThisItem.FullName);
                            labelImage2.Text = NextItem.Name;
                            toolImage2.SetToolTip(labelImage2, NextItem.FullName);
                            pictureImage1.ImageLocation = ThisItem.FullName;
                            pictureImage2.ImageLocation = NextItem.FullName;

                            // Paused holds the scan here, checked once a second, until Skip or a
                            // Delete clears it. Meanwhile the button reads Skip, so a click on it
                            // resumes rather than cancels.
                            Paused = true;
                            buttonStartCleanup.Text = "Skip";
                            buttonDelete1.Enabled = true;
                            buttonDelete2.Enabled = true;
                            statusLabel.Text = "Are these images duplicates?";

                            while (Paused)
                            {
                                await Task.Delay(1000);
                            }

                            buttonStartCleanup.Text = "Cancel";
                            buttonDelete1.Enabled = false;
                            buttonDelete2.Enabled = false;
                            statusLabel.Text = "Searching...";

                            labelImage1.ResetText();
                            labelImage2.ResetText();

                            // Clearing the locations empties both previews before the scan goes
                            // on.
                            pictureImage1.ImageLocation = "";
                            pictureImage2.ImageLocation = "";
                        }

                        // The short delay yields to the message loop, so clicks on Cancel are
                        // handled between comparisons.
                        await Task.Delay(1);
                    }
                    #endregion
                    await Task.Delay(1);
                    // Progress counts outer files done: after the first of 3 files the bar shows
                    // 33.
                    double TSScanned = ((double)(i + 1) / listCleanup.Count) * 100;
                    progressBar.Value = Convert.ToInt32(Math.Round(TSScanned, 0));


                    this.Refresh();
                }

                statusLabel.Text = "Done!";
                buttonStartCleanup.Text = "Start Cleanup";

                progressBar.Value = 100;
            
            }
            else
            {
                // A click while paused resumes the scan. A click while scanning sets Cancel, which
                // the running loop sees at its next check.
                if (buttonStartCleanup.Text == "Skip")
                {
                    Paused = false;
                }
                else
                {
                    if (buttonStartCleanup.Text == "Cancel")
                    {
                        Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the first picture by the path kept in its tooltip, then resumes the scan. A
        /// failed delete is ignored, and the scan resumes all the same.
        /// </summary>
        private void buttonDelete1_Click(object sender, EventArgs e)
        {
            try
            {
                File.Delete(toolImage1.GetToolTip(labelImage1));
            }
            catch
            { }

            Paused = false;
        }

        /// <summary>
        /// The same for the second picture.
        /// </summary>
        private void buttonDelete2_Click(object sender, EventArgs e)
        {
            try
            {
                File.Delete(toolImage2.GetToolTip(labelImage2));
            }
            catch
            { }

            Paused = false;
        }
        #endregion
    }
}
