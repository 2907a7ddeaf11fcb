namespace Photo_Manager
{
    partial class formAdvanced
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAdvanced));
            this.folderBrowserSource = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripBasicMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripUndoLastSort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripManageProfiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSplashSreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.folderBrowserTarget = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStripProfileLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripProfileList = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSaveProfile = new System.Windows.Forms.ToolStripButton();
            this.toolStripLoadProfile = new System.Windows.Forms.ToolStripButton();
            this.toolStripDeleteProfile = new System.Windows.Forms.ToolStripButton();
            this.tabCleanUp = new System.Windows.Forms.TabPage();
            this.buttonDelete2 = new System.Windows.Forms.Button();
            this.buttonDelete1 = new System.Windows.Forms.Button();
            this.buttonStartCleanup = new System.Windows.Forms.Button();
            this.splitCleanup = new System.Windows.Forms.SplitContainer();
            this.labelImage1 = new System.Windows.Forms.Label();
            this.pictureImage1 = new System.Windows.Forms.PictureBox();
            this.labelImage2 = new System.Windows.Forms.Label();
            this.pictureImage2 = new System.Windows.Forms.PictureBox();
            this.groupCleanSource = new System.Windows.Forms.GroupBox();
            this.checkCleanupSubDir = new System.Windows.Forms.CheckBox();
            this.buttonCleanBrowse = new System.Windows.Forms.Button();
            this.textCleanupSource = new System.Windows.Forms.TextBox();
            this.tabGroup = new System.Windows.Forms.TabPage();
            this.checkGroupSelectAll = new System.Windows.Forms.CheckBox();
            this.buttonGroupGroup = new System.Windows.Forms.Button();
            this.buttonGroupSearch = new System.Windows.Forms.Button();
            this.groupGroupPreview = new System.Windows.Forms.GroupBox();
            this.pictureGroup = new System.Windows.Forms.PictureBox();
            this.groupGroupOptions = new System.Windows.Forms.GroupBox();
            this.checkGroupSubdirectories = new System.Windows.Forms.CheckBox();
            this.labelGroupSeconds = new System.Windows.Forms.Label();
            this.labelGroupMinutes = new System.Windows.Forms.Label();
            this.labelGroupHours = new System.Windows.Forms.Label();
            this.numericGroupSeconds = new System.Windows.Forms.NumericUpDown();
            this.numericGroupMinutes = new System.Windows.Forms.NumericUpDown();
            this.numericGroupHours = new System.Windows.Forms.NumericUpDown();
            this.labelGroup2 = new System.Windows.Forms.Label();
            this.labelGroup1 = new System.Windows.Forms.Label();
            this.groupGroupSource = new System.Windows.Forms.GroupBox();
            this.buttonGroupBrowse = new System.Windows.Forms.Button();
            this.textGroupSource = new System.Windows.Forms.TextBox();
            this.listViewGroup = new System.Windows.Forms.ListView();
            this.imageListGroup = new System.Windows.Forms.ImageList(this.components);
            this.tabSort = new System.Windows.Forms.TabPage();
            this.panelRight = new System.Windows.Forms.Panel();
            this.groupTarget = new System.Windows.Forms.GroupBox();
            this.panelTargetProperties = new System.Windows.Forms.Panel();
            this.listTarget = new System.Windows.Forms.ListBox();
            this.buttonInsertTarget = new System.Windows.Forms.Button();
            this.buttonTargetProperties = new System.Windows.Forms.Button();
            this.labelTargetProps = new System.Windows.Forms.Label();
            this.buttonTarget = new System.Windows.Forms.Button();
            this.textTarget = new System.Windows.Forms.TextBox();
            this.groupSource = new System.Windows.Forms.GroupBox();
            this.checkSubSource = new System.Windows.Forms.CheckBox();
            this.buttonSource = new System.Windows.Forms.Button();
            this.textSource = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.groupOptions = new System.Windows.Forms.GroupBox();
            this.panelDateFormat2 = new System.Windows.Forms.Panel();
            this.comboMissingEXIF = new System.Windows.Forms.ComboBox();
            this.labelMissingEXIF = new System.Windows.Forms.Label();
            this.checkDateTimeDigits = new System.Windows.Forms.CheckBox();
            this.numericYearFormat = new System.Windows.Forms.NumericUpDown();
            this.labelYearFormat = new System.Windows.Forms.Label();
            this.panelDateFormat1 = new System.Windows.Forms.Panel();
            this.labelDateFormat = new System.Windows.Forms.Label();
            this.buttonDateFormat = new System.Windows.Forms.Button();
            this.panelOverwrite2 = new System.Windows.Forms.Panel();
            this.textSeperator = new System.Windows.Forms.TextBox();
            this.labelDigits = new System.Windows.Forms.Label();
            this.numericCounter = new System.Windows.Forms.NumericUpDown();
            this.labelSeperator = new System.Windows.Forms.Label();
            this.radioRenameNew = new System.Windows.Forms.RadioButton();
            this.radioNeverOverwrite = new System.Windows.Forms.RadioButton();
            this.radioAlwaysOverwrite = new System.Windows.Forms.RadioButton();
            this.panelOverwrite1 = new System.Windows.Forms.Panel();
            this.labelOverwrite = new System.Windows.Forms.Label();
            this.buttonOverwrite = new System.Windows.Forms.Button();
            this.panelChooseExt2 = new System.Windows.Forms.Panel();
            this.listExtList = new System.Windows.Forms.ListBox();
            this.buttonClearExt = new System.Windows.Forms.Button();
            this.buttonRemoveExt = new System.Windows.Forms.Button();
            this.buttonAddExt = new System.Windows.Forms.Button();
            this.textAddExt = new System.Windows.Forms.TextBox();
            this.panelChooseExt1 = new System.Windows.Forms.Panel();
            this.checkChooseExt = new System.Windows.Forms.CheckBox();
            this.buttonChooseExt = new System.Windows.Forms.Button();
            this.panelRenameFiles2 = new System.Windows.Forms.Panel();
            this.labelRenameProps = new System.Windows.Forms.Label();
            this.listRename = new System.Windows.Forms.ListBox();
            this.textRename = new System.Windows.Forms.TextBox();
            this.buttonInsertRename = new System.Windows.Forms.Button();
            this.panelRenameFiles1 = new System.Windows.Forms.Panel();
            this.buttonRenameFiles = new System.Windows.Forms.Button();
            this.checkRename = new System.Windows.Forms.CheckBox();
            this.groupOperation = new System.Windows.Forms.GroupBox();
            this.radioRenameOnly = new System.Windows.Forms.RadioButton();
            this.radioMove = new System.Windows.Forms.RadioButton();
            this.radioCopy = new System.Windows.Forms.RadioButton();
            this.tabFeatures = new System.Windows.Forms.TabControl();
            this.tabFixDates = new System.Windows.Forms.TabPage();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelDateTaken = new System.Windows.Forms.Label();
            this.dateFixDates = new System.Windows.Forms.DateTimePicker();
            this.splitFixDates = new System.Windows.Forms.SplitContainer();
            this.dataFixDate = new System.Windows.Forms.DataGridView();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CameraMake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CameraModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTaken = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FixedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelPreview = new System.Windows.Forms.Label();
            this.picturePreview = new System.Windows.Forms.PictureBox();
            this.buttonFixDates = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSourceFix = new System.Windows.Forms.Button();
            this.textSourceFix = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolImage1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolImage2 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabCleanUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCleanup)).BeginInit();
            this.splitCleanup.Panel1.SuspendLayout();
            this.splitCleanup.Panel2.SuspendLayout();
            this.splitCleanup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage2)).BeginInit();
            this.groupCleanSource.SuspendLayout();
            this.tabGroup.SuspendLayout();
            this.groupGroupPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGroup)).BeginInit();
            this.groupGroupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGroupSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGroupMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGroupHours)).BeginInit();
            this.groupGroupSource.SuspendLayout();
            this.tabSort.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.groupTarget.SuspendLayout();
            this.panelTargetProperties.SuspendLayout();
            this.groupSource.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.groupOptions.SuspendLayout();
            this.panelDateFormat2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericYearFormat)).BeginInit();
            this.panelDateFormat1.SuspendLayout();
            this.panelOverwrite2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCounter)).BeginInit();
            this.panelOverwrite1.SuspendLayout();
            this.panelChooseExt2.SuspendLayout();
            this.panelChooseExt1.SuspendLayout();
            this.panelRenameFiles2.SuspendLayout();
            this.panelRenameFiles1.SuspendLayout();
            this.groupOperation.SuspendLayout();
            this.tabFeatures.SuspendLayout();
            this.tabFixDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitFixDates)).BeginInit();
            this.splitFixDates.Panel1.SuspendLayout();
            this.splitFixDates.Panel2.SuspendLayout();
            this.splitFixDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataFixDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePreview)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderBrowserSource
            // 
            this.folderBrowserSource.Description = "Select a source folder containing your pictures.";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(5, 5);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(624, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBasicMode,
            this.toolStripUndoLastSort,
            this.toolStripManageProfiles,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // toolStripBasicMode
            // 
            this.toolStripBasicMode.Name = "toolStripBasicMode";
            this.toolStripBasicMode.Size = new System.Drawing.Size(159, 22);
            this.toolStripBasicMode.Text = "&Basic Mode";
            this.toolStripBasicMode.Click += new System.EventHandler(this.toolStripBasicMode_Click);
            // 
            // toolStripUndoLastSort
            // 
            this.toolStripUndoLastSort.Name = "toolStripUndoLastSort";
            this.toolStripUndoLastSort.Size = new System.Drawing.Size(159, 22);
            this.toolStripUndoLastSort.Text = "Undo Last Sort";
            this.toolStripUndoLastSort.Click += new System.EventHandler(this.toolStripUndoLastSort_Click);
            // 
            // toolStripManageProfiles
            // 
            this.toolStripManageProfiles.Name = "toolStripManageProfiles";
            this.toolStripManageProfiles.Size = new System.Drawing.Size(159, 22);
            this.toolStripManageProfiles.Text = "Manage &Profiles";
            this.toolStripManageProfiles.Click += new System.EventHandler(this.toolStripManageProfiles_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showSplashSreenToolStripMenuItem,
            this.checkForUpdatesOnStartupToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // showSplashSreenToolStripMenuItem
            // 
            this.showSplashSreenToolStripMenuItem.Checked = true;
            this.showSplashSreenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showSplashSreenToolStripMenuItem.Name = "showSplashSreenToolStripMenuItem";
            this.showSplashSreenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.showSplashSreenToolStripMenuItem.Text = "&Show Splash Screen";
            this.showSplashSreenToolStripMenuItem.Click += new System.EventHandler(this.showSplashSreenToolStripMenuItem_Click);
            // 
            // checkForUpdatesOnStartupToolStripMenuItem
            // 
            this.checkForUpdatesOnStartupToolStripMenuItem.Checked = true;
            this.checkForUpdatesOnStartupToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkForUpdatesOnStartupToolStripMenuItem.Name = "checkForUpdatesOnStartupToolStripMenuItem";
            this.checkForUpdatesOnStartupToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.checkForUpdatesOnStartupToolStripMenuItem.Text = "&Check for Updates on Startup";
            this.checkForUpdatesOnStartupToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesOnStartupToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.websiteToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.helpTopicsToolStripMenuItem.Text = "Application &Help";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.websiteToolStripMenuItem.Text = "&Website";
            this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.donateToolStripMenuItem.Text = "&Donate";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "&Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.labelStatus2,
            this.progressBar});
            this.statusStrip1.Location = new System.Drawing.Point(5, 445);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(624, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(599, 17);
            this.statusLabel.Spring = true;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStatus2
            // 
            this.labelStatus2.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.labelStatus2.Name = "labelStatus2";
            this.labelStatus2.Size = new System.Drawing.Size(0, 17);
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            this.progressBar.Visible = false;
            // 
            // folderBrowserTarget
            // 
            this.folderBrowserTarget.Description = "Select the target directory to where your photos will be moved or copied.";
            // 
            // toolStripProfileLabel
            // 
            this.toolStripProfileLabel.Name = "toolStripProfileLabel";
            this.toolStripProfileLabel.Size = new System.Drawing.Size(47, 22);
            this.toolStripProfileLabel.Text = "Profile: ";
            // 
            // toolStripProfileList
            // 
            this.toolStripProfileList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.toolStripProfileList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.toolStripProfileList.Items.AddRange(new object[] {
            "<New Profile>",
            "Default Settings"});
            this.toolStripProfileList.Name = "toolStripProfileList";
            this.toolStripProfileList.Size = new System.Drawing.Size(145, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProfileLabel,
            this.toolStripProfileList,
            this.toolStripSaveProfile,
            this.toolStripLoadProfile,
            this.toolStripDeleteProfile});
            this.toolStrip1.Location = new System.Drawing.Point(5, 29);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(624, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSaveProfile
            // 
            this.toolStripSaveProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSaveProfile.Image = global::Photo_Manager.Properties.Resources.save_16xLG;
            this.toolStripSaveProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSaveProfile.Margin = new System.Windows.Forms.Padding(6, 1, 3, 2);
            this.toolStripSaveProfile.Name = "toolStripSaveProfile";
            this.toolStripSaveProfile.Size = new System.Drawing.Size(23, 22);
            this.toolStripSaveProfile.ToolTipText = "Save as Selected Profile";
            this.toolStripSaveProfile.Click += new System.EventHandler(this.toolStripSaveProfile_Click);
            // 
            // toolStripLoadProfile
            // 
            this.toolStripLoadProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLoadProfile.Image = global::Photo_Manager.Properties.Resources.folder_Open_16xLG;
            this.toolStripLoadProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLoadProfile.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.toolStripLoadProfile.Name = "toolStripLoadProfile";
            this.toolStripLoadProfile.Size = new System.Drawing.Size(23, 22);
            this.toolStripLoadProfile.ToolTipText = "Load Selected Profile";
            this.toolStripLoadProfile.Click += new System.EventHandler(this.toolStripLoadProfile_Click);
            // 
            // toolStripDeleteProfile
            // 
            this.toolStripDeleteProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDeleteProfile.Image = global::Photo_Manager.Properties.Resources.delete;
            this.toolStripDeleteProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDeleteProfile.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.toolStripDeleteProfile.Name = "toolStripDeleteProfile";
            this.toolStripDeleteProfile.Size = new System.Drawing.Size(23, 22);
            this.toolStripDeleteProfile.ToolTipText = "Delete Selected Profile";
            this.toolStripDeleteProfile.Click += new System.EventHandler(this.toolStripDeleteProfile_Click);
            // 
            // tabCleanUp
            // 
            this.tabCleanUp.Controls.Add(this.buttonDelete2);
            this.tabCleanUp.Controls.Add(this.buttonDelete1);
            this.tabCleanUp.Controls.Add(this.buttonStartCleanup);
            this.tabCleanUp.Controls.Add(this.splitCleanup);
            this.tabCleanUp.Controls.Add(this.groupCleanSource);
            this.tabCleanUp.Location = new System.Drawing.Point(4, 24);
            this.tabCleanUp.Name = "tabCleanUp";
            this.tabCleanUp.Padding = new System.Windows.Forms.Padding(3);
            this.tabCleanUp.Size = new System.Drawing.Size(616, 363);
            this.tabCleanUp.TabIndex = 3;
            this.tabCleanUp.Text = "Clean Up Duplicates";
            this.tabCleanUp.UseVisualStyleBackColor = true;
            // 
            // buttonDelete2
            // 
            this.buttonDelete2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete2.Enabled = false;
            this.buttonDelete2.Location = new System.Drawing.Point(535, 316);
            this.buttonDelete2.Name = "buttonDelete2";
            this.buttonDelete2.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete2.TabIndex = 12;
            this.buttonDelete2.Text = "Delete";
            this.buttonDelete2.UseVisualStyleBackColor = true;
            this.buttonDelete2.Click += new System.EventHandler(this.buttonDelete2_Click);
            // 
            // buttonDelete1
            // 
            this.buttonDelete1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete1.Enabled = false;
            this.buttonDelete1.Location = new System.Drawing.Point(6, 316);
            this.buttonDelete1.Name = "buttonDelete1";
            this.buttonDelete1.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete1.TabIndex = 11;
            this.buttonDelete1.Text = "Delete";
            this.buttonDelete1.UseVisualStyleBackColor = true;
            this.buttonDelete1.Click += new System.EventHandler(this.buttonDelete1_Click);
            // 
            // buttonStartCleanup
            // 
            this.buttonStartCleanup.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonStartCleanup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStartCleanup.Location = new System.Drawing.Point(257, 312);
            this.buttonStartCleanup.Name = "buttonStartCleanup";
            this.buttonStartCleanup.Size = new System.Drawing.Size(102, 31);
            this.buttonStartCleanup.TabIndex = 10;
            this.buttonStartCleanup.Text = "Start Cleanup";
            this.buttonStartCleanup.UseVisualStyleBackColor = true;
            this.buttonStartCleanup.Click += new System.EventHandler(this.buttonStartCleanup_Click);
            // 
            // splitCleanup
            // 
            this.splitCleanup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitCleanup.Location = new System.Drawing.Point(3, 109);
            this.splitCleanup.Name = "splitCleanup";
            // 
            // splitCleanup.Panel1
            // 
            this.splitCleanup.Panel1.Controls.Add(this.labelImage1);
            this.splitCleanup.Panel1.Controls.Add(this.pictureImage1);
            // 
            // splitCleanup.Panel2
            // 
            this.splitCleanup.Panel2.Controls.Add(this.labelImage2);
            this.splitCleanup.Panel2.Controls.Add(this.pictureImage2);
            this.splitCleanup.Size = new System.Drawing.Size(610, 197);
            this.splitCleanup.SplitterDistance = 301;
            this.splitCleanup.SplitterWidth = 8;
            this.splitCleanup.TabIndex = 9;
            // 
            // labelImage1
            // 
            this.labelImage1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImage1.Location = new System.Drawing.Point(5, 4);
            this.labelImage1.Name = "labelImage1";
            this.labelImage1.Size = new System.Drawing.Size(293, 19);
            this.labelImage1.TabIndex = 2;
            this.labelImage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureImage1
            // 
            this.pictureImage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureImage1.Location = new System.Drawing.Point(3, 25);
            this.pictureImage1.Name = "pictureImage1";
            this.pictureImage1.Size = new System.Drawing.Size(295, 168);
            this.pictureImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureImage1.TabIndex = 3;
            this.pictureImage1.TabStop = false;
            // 
            // labelImage2
            // 
            this.labelImage2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImage2.Location = new System.Drawing.Point(3, 4);
            this.labelImage2.Name = "labelImage2";
            this.labelImage2.Size = new System.Drawing.Size(287, 19);
            this.labelImage2.TabIndex = 0;
            this.labelImage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureImage2
            // 
            this.pictureImage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureImage2.Location = new System.Drawing.Point(4, 26);
            this.pictureImage2.Name = "pictureImage2";
            this.pictureImage2.Size = new System.Drawing.Size(286, 168);
            this.pictureImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureImage2.TabIndex = 1;
            this.pictureImage2.TabStop = false;
            // 
            // groupCleanSource
            // 
            this.groupCleanSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCleanSource.Controls.Add(this.checkCleanupSubDir);
            this.groupCleanSource.Controls.Add(this.buttonCleanBrowse);
            this.groupCleanSource.Controls.Add(this.textCleanupSource);
            this.groupCleanSource.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCleanSource.Location = new System.Drawing.Point(3, 3);
            this.groupCleanSource.Name = "groupCleanSource";
            this.groupCleanSource.Padding = new System.Windows.Forms.Padding(5);
            this.groupCleanSource.Size = new System.Drawing.Size(610, 100);
            this.groupCleanSource.TabIndex = 5;
            this.groupCleanSource.TabStop = false;
            this.groupCleanSource.Text = "Source Directory";
            // 
            // checkCleanupSubDir
            // 
            this.checkCleanupSubDir.AutoSize = true;
            this.checkCleanupSubDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCleanupSubDir.Location = new System.Drawing.Point(18, 65);
            this.checkCleanupSubDir.Name = "checkCleanupSubDir";
            this.checkCleanupSubDir.Size = new System.Drawing.Size(131, 17);
            this.checkCleanupSubDir.TabIndex = 2;
            this.checkCleanupSubDir.Text = "Include Subdirectories";
            this.checkCleanupSubDir.UseVisualStyleBackColor = true;
            // 
            // buttonCleanBrowse
            // 
            this.buttonCleanBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCleanBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCleanBrowse.Location = new System.Drawing.Point(517, 35);
            this.buttonCleanBrowse.Name = "buttonCleanBrowse";
            this.buttonCleanBrowse.Size = new System.Drawing.Size(90, 26);
            this.buttonCleanBrowse.TabIndex = 1;
            this.buttonCleanBrowse.Text = "Browse";
            this.buttonCleanBrowse.UseVisualStyleBackColor = true;
            this.buttonCleanBrowse.Click += new System.EventHandler(this.buttonCleanBrowse_Click);
            // 
            // textCleanupSource
            // 
            this.textCleanupSource.AllowDrop = true;
            this.textCleanupSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCleanupSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCleanupSource.Location = new System.Drawing.Point(8, 37);
            this.textCleanupSource.Name = "textCleanupSource";
            this.textCleanupSource.ReadOnly = true;
            this.textCleanupSource.Size = new System.Drawing.Size(498, 22);
            this.textCleanupSource.TabIndex = 0;
            this.textCleanupSource.Text = "Drop folder here or click Browse.";
            this.textCleanupSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.textCleanupSource_DragDrop);
            this.textCleanupSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.textCleanupSource_DragEnter);
            // 
            // tabGroup
            // 
            this.tabGroup.Controls.Add(this.checkGroupSelectAll);
            this.tabGroup.Controls.Add(this.buttonGroupGroup);
            this.tabGroup.Controls.Add(this.buttonGroupSearch);
            this.tabGroup.Controls.Add(this.groupGroupPreview);
            this.tabGroup.Controls.Add(this.groupGroupOptions);
            this.tabGroup.Controls.Add(this.groupGroupSource);
            this.tabGroup.Controls.Add(this.listViewGroup);
            this.tabGroup.Location = new System.Drawing.Point(4, 24);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabGroup.Size = new System.Drawing.Size(616, 363);
            this.tabGroup.TabIndex = 1;
            this.tabGroup.Text = "Group by Event";
            this.tabGroup.UseVisualStyleBackColor = true;
            // 
            // checkGroupSelectAll
            // 
            this.checkGroupSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkGroupSelectAll.AutoSize = true;
            this.checkGroupSelectAll.Location = new System.Drawing.Point(249, 239);
            this.checkGroupSelectAll.Name = "checkGroupSelectAll";
            this.checkGroupSelectAll.Size = new System.Drawing.Size(70, 17);
            this.checkGroupSelectAll.TabIndex = 11;
            this.checkGroupSelectAll.Text = "Select All";
            this.checkGroupSelectAll.UseVisualStyleBackColor = true;
            this.checkGroupSelectAll.CheckedChanged += new System.EventHandler(this.checkGroupSelectAll_CheckedChanged);
            // 
            // buttonGroupGroup
            // 
            this.buttonGroupGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGroupGroup.Enabled = false;
            this.buttonGroupGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupGroup.Location = new System.Drawing.Point(249, 181);
            this.buttonGroupGroup.Name = "buttonGroupGroup";
            this.buttonGroupGroup.Size = new System.Drawing.Size(83, 40);
            this.buttonGroupGroup.TabIndex = 10;
            this.buttonGroupGroup.Text = "Next";
            this.buttonGroupGroup.UseVisualStyleBackColor = true;
            this.buttonGroupGroup.Click += new System.EventHandler(this.buttonGroupGroup_Click);
            // 
            // buttonGroupSearch
            // 
            this.buttonGroupSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupSearch.Location = new System.Drawing.Point(249, 123);
            this.buttonGroupSearch.Name = "buttonGroupSearch";
            this.buttonGroupSearch.Size = new System.Drawing.Size(83, 40);
            this.buttonGroupSearch.TabIndex = 9;
            this.buttonGroupSearch.Text = "Search";
            this.buttonGroupSearch.UseVisualStyleBackColor = true;
            this.buttonGroupSearch.Click += new System.EventHandler(this.buttonGroupSearch_Click);
            // 
            // groupGroupPreview
            // 
            this.groupGroupPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupGroupPreview.Controls.Add(this.pictureGroup);
            this.groupGroupPreview.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupGroupPreview.Location = new System.Drawing.Point(350, 97);
            this.groupGroupPreview.Name = "groupGroupPreview";
            this.groupGroupPreview.Size = new System.Drawing.Size(257, 165);
            this.groupGroupPreview.TabIndex = 8;
            this.groupGroupPreview.TabStop = false;
            this.groupGroupPreview.Text = "Picture Preview";
            // 
            // pictureGroup
            // 
            this.pictureGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureGroup.Location = new System.Drawing.Point(7, 26);
            this.pictureGroup.Name = "pictureGroup";
            this.pictureGroup.Size = new System.Drawing.Size(244, 133);
            this.pictureGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureGroup.TabIndex = 0;
            this.pictureGroup.TabStop = false;
            // 
            // groupGroupOptions
            // 
            this.groupGroupOptions.Controls.Add(this.checkGroupSubdirectories);
            this.groupGroupOptions.Controls.Add(this.labelGroupSeconds);
            this.groupGroupOptions.Controls.Add(this.labelGroupMinutes);
            this.groupGroupOptions.Controls.Add(this.labelGroupHours);
            this.groupGroupOptions.Controls.Add(this.numericGroupSeconds);
            this.groupGroupOptions.Controls.Add(this.numericGroupMinutes);
            this.groupGroupOptions.Controls.Add(this.numericGroupHours);
            this.groupGroupOptions.Controls.Add(this.labelGroup2);
            this.groupGroupOptions.Controls.Add(this.labelGroup1);
            this.groupGroupOptions.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupGroupOptions.Location = new System.Drawing.Point(7, 96);
            this.groupGroupOptions.Name = "groupGroupOptions";
            this.groupGroupOptions.Size = new System.Drawing.Size(226, 166);
            this.groupGroupOptions.TabIndex = 7;
            this.groupGroupOptions.TabStop = false;
            this.groupGroupOptions.Text = "Options";
            // 
            // checkGroupSubdirectories
            // 
            this.checkGroupSubdirectories.AutoSize = true;
            this.checkGroupSubdirectories.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkGroupSubdirectories.Location = new System.Drawing.Point(7, 115);
            this.checkGroupSubdirectories.Name = "checkGroupSubdirectories";
            this.checkGroupSubdirectories.Size = new System.Drawing.Size(132, 17);
            this.checkGroupSubdirectories.TabIndex = 9;
            this.checkGroupSubdirectories.Text = "Include subdirectories.";
            this.checkGroupSubdirectories.UseVisualStyleBackColor = true;
            // 
            // labelGroupSeconds
            // 
            this.labelGroupSeconds.AutoSize = true;
            this.labelGroupSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupSeconds.Location = new System.Drawing.Point(136, 73);
            this.labelGroupSeconds.Name = "labelGroupSeconds";
            this.labelGroupSeconds.Size = new System.Drawing.Size(55, 13);
            this.labelGroupSeconds.TabIndex = 7;
            this.labelGroupSeconds.Text = "Second(s)";
            // 
            // labelGroupMinutes
            // 
            this.labelGroupMinutes.AutoSize = true;
            this.labelGroupMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupMinutes.Location = new System.Drawing.Point(70, 73);
            this.labelGroupMinutes.Name = "labelGroupMinutes";
            this.labelGroupMinutes.Size = new System.Drawing.Size(50, 13);
            this.labelGroupMinutes.TabIndex = 6;
            this.labelGroupMinutes.Text = "Minute(s)";
            // 
            // labelGroupHours
            // 
            this.labelGroupHours.AutoSize = true;
            this.labelGroupHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroupHours.Location = new System.Drawing.Point(4, 73);
            this.labelGroupHours.Name = "labelGroupHours";
            this.labelGroupHours.Size = new System.Drawing.Size(41, 13);
            this.labelGroupHours.TabIndex = 5;
            this.labelGroupHours.Text = "Hour(s)";
            // 
            // numericGroupSeconds
            // 
            this.numericGroupSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericGroupSeconds.Location = new System.Drawing.Point(139, 50);
            this.numericGroupSeconds.Name = "numericGroupSeconds";
            this.numericGroupSeconds.Size = new System.Drawing.Size(40, 20);
            this.numericGroupSeconds.TabIndex = 4;
            // 
            // numericGroupMinutes
            // 
            this.numericGroupMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericGroupMinutes.Location = new System.Drawing.Point(73, 50);
            this.numericGroupMinutes.Name = "numericGroupMinutes";
            this.numericGroupMinutes.Size = new System.Drawing.Size(40, 20);
            this.numericGroupMinutes.TabIndex = 3;
            this.numericGroupMinutes.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericGroupHours
            // 
            this.numericGroupHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericGroupHours.Location = new System.Drawing.Point(7, 50);
            this.numericGroupHours.Name = "numericGroupHours";
            this.numericGroupHours.Size = new System.Drawing.Size(40, 20);
            this.numericGroupHours.TabIndex = 2;
            // 
            // labelGroup2
            // 
            this.labelGroup2.AutoSize = true;
            this.labelGroup2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroup2.Location = new System.Drawing.Point(106, 99);
            this.labelGroup2.Name = "labelGroup2";
            this.labelGroup2.Size = new System.Drawing.Size(85, 13);
            this.labelGroup2.TabIndex = 1;
            this.labelGroup2.Text = "... of each other.";
            // 
            // labelGroup1
            // 
            this.labelGroup1.AutoSize = true;
            this.labelGroup1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroup1.Location = new System.Drawing.Point(6, 23);
            this.labelGroup1.Name = "labelGroup1";
            this.labelGroup1.Size = new System.Drawing.Size(202, 13);
            this.labelGroup1.TabIndex = 0;
            this.labelGroup1.Text = "Look for pictures that were taken within...";
            // 
            // groupGroupSource
            // 
            this.groupGroupSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupGroupSource.Controls.Add(this.buttonGroupBrowse);
            this.groupGroupSource.Controls.Add(this.textGroupSource);
            this.groupGroupSource.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupGroupSource.Location = new System.Drawing.Point(6, 3);
            this.groupGroupSource.Name = "groupGroupSource";
            this.groupGroupSource.Padding = new System.Windows.Forms.Padding(5);
            this.groupGroupSource.Size = new System.Drawing.Size(604, 87);
            this.groupGroupSource.TabIndex = 6;
            this.groupGroupSource.TabStop = false;
            this.groupGroupSource.Text = "Source Directory";
            // 
            // buttonGroupBrowse
            // 
            this.buttonGroupBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGroupBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGroupBrowse.Location = new System.Drawing.Point(511, 35);
            this.buttonGroupBrowse.Name = "buttonGroupBrowse";
            this.buttonGroupBrowse.Size = new System.Drawing.Size(90, 26);
            this.buttonGroupBrowse.TabIndex = 1;
            this.buttonGroupBrowse.Text = "Browse";
            this.buttonGroupBrowse.UseVisualStyleBackColor = true;
            this.buttonGroupBrowse.Click += new System.EventHandler(this.buttonGroupBrowse_Click);
            // 
            // textGroupSource
            // 
            this.textGroupSource.AllowDrop = true;
            this.textGroupSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textGroupSource.BackColor = System.Drawing.SystemColors.Window;
            this.textGroupSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textGroupSource.Location = new System.Drawing.Point(8, 37);
            this.textGroupSource.Name = "textGroupSource";
            this.textGroupSource.ReadOnly = true;
            this.textGroupSource.Size = new System.Drawing.Size(492, 22);
            this.textGroupSource.TabIndex = 0;
            this.textGroupSource.Text = "Drop folder here or click Browse.";
            this.textGroupSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.textGroupSource_DragDrop);
            this.textGroupSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.textGroupSource_DragEnter);
            // 
            // listViewGroup
            // 
            this.listViewGroup.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listViewGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewGroup.CheckBoxes = true;
            this.listViewGroup.LargeImageList = this.imageListGroup;
            this.listViewGroup.Location = new System.Drawing.Point(6, 268);
            this.listViewGroup.Name = "listViewGroup";
            this.listViewGroup.Size = new System.Drawing.Size(604, 92);
            this.listViewGroup.TabIndex = 1;
            this.listViewGroup.UseCompatibleStateImageBehavior = false;
            this.listViewGroup.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewGroup_ItemChecked);
            this.listViewGroup.SelectedIndexChanged += new System.EventHandler(this.listViewGroup_SelectedIndexChanged);
            // 
            // imageListGroup
            // 
            this.imageListGroup.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListGroup.ImageSize = new System.Drawing.Size(60, 45);
            this.imageListGroup.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabSort
            // 
            this.tabSort.Controls.Add(this.panelRight);
            this.tabSort.Controls.Add(this.panelLeft);
            this.tabSort.Location = new System.Drawing.Point(4, 24);
            this.tabSort.Name = "tabSort";
            this.tabSort.Padding = new System.Windows.Forms.Padding(3);
            this.tabSort.Size = new System.Drawing.Size(616, 363);
            this.tabSort.TabIndex = 0;
            this.tabSort.Text = "Sort";
            this.tabSort.UseVisualStyleBackColor = true;
            // 
            // panelRight
            // 
            this.panelRight.AutoScroll = true;
            this.panelRight.Controls.Add(this.groupTarget);
            this.panelRight.Controls.Add(this.groupSource);
            this.panelRight.Controls.Add(this.buttonStart);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(202, 3);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panelRight.Size = new System.Drawing.Size(411, 357);
            this.panelRight.TabIndex = 6;
            // 
            // groupTarget
            // 
            this.groupTarget.AutoSize = true;
            this.groupTarget.Controls.Add(this.panelTargetProperties);
            this.groupTarget.Controls.Add(this.buttonTargetProperties);
            this.groupTarget.Controls.Add(this.labelTargetProps);
            this.groupTarget.Controls.Add(this.buttonTarget);
            this.groupTarget.Controls.Add(this.textTarget);
            this.groupTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupTarget.Enabled = false;
            this.groupTarget.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTarget.Location = new System.Drawing.Point(3, 122);
            this.groupTarget.Name = "groupTarget";
            this.groupTarget.Padding = new System.Windows.Forms.Padding(5);
            this.groupTarget.Size = new System.Drawing.Size(408, 193);
            this.groupTarget.TabIndex = 5;
            this.groupTarget.TabStop = false;
            this.groupTarget.Text = "Target Directory";
            // 
            // panelTargetProperties
            // 
            this.panelTargetProperties.Controls.Add(this.listTarget);
            this.panelTargetProperties.Controls.Add(this.buttonInsertTarget);
            this.panelTargetProperties.Location = new System.Drawing.Point(8, 89);
            this.panelTargetProperties.Name = "panelTargetProperties";
            this.panelTargetProperties.Size = new System.Drawing.Size(239, 76);
            this.panelTargetProperties.TabIndex = 8;
            // 
            // listTarget
            // 
            this.listTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listTarget.FormattingEnabled = true;
            this.listTarget.Items.AddRange(new object[] {
            "Current Directory",
            "Picture Taken - Year",
            "Picture Taken - Month",
            "Picture Taken - Day",
            "Picture Taken - Hour",
            "Picture Taken - Minute",
            "Picture Taken - Second",
            "Application Name",
            "Author",
            "Camera Manufacturer",
            "Camera Model",
            "Comment",
            "Copyright",
            "Dispatcher",
            "File Created - Year",
            "File Created - Month",
            "File Created - Day",
            "File Created - Hour",
            "File Created - Minute",
            "File Created - Second",
            "File Modified - Year",
            "File Modified - Month",
            "File Modified - Day",
            "File Modified - Hour",
            "File Modified - Minute",
            "File Modified - Second",
            "Format",
            "Keywords",
            "Location",
            "Rating",
            "Subject",
            "Title"});
            this.listTarget.Location = new System.Drawing.Point(3, 3);
            this.listTarget.Name = "listTarget";
            this.listTarget.Size = new System.Drawing.Size(166, 69);
            this.listTarget.TabIndex = 6;
            // 
            // buttonInsertTarget
            // 
            this.buttonInsertTarget.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonInsertTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInsertTarget.Location = new System.Drawing.Point(175, 49);
            this.buttonInsertTarget.Name = "buttonInsertTarget";
            this.buttonInsertTarget.Size = new System.Drawing.Size(59, 23);
            this.buttonInsertTarget.TabIndex = 4;
            this.buttonInsertTarget.Text = "Insert";
            this.buttonInsertTarget.UseVisualStyleBackColor = true;
            this.buttonInsertTarget.Click += new System.EventHandler(this.buttonInsertTarget_Click);
            // 
            // buttonTargetProperties
            // 
            this.buttonTargetProperties.Image = global::Photo_Manager.Properties.Resources.Collapse_16xMD;
            this.buttonTargetProperties.Location = new System.Drawing.Point(97, 69);
            this.buttonTargetProperties.Name = "buttonTargetProperties";
            this.buttonTargetProperties.Size = new System.Drawing.Size(18, 18);
            this.buttonTargetProperties.TabIndex = 10;
            this.buttonTargetProperties.UseVisualStyleBackColor = true;
            this.buttonTargetProperties.Click += new System.EventHandler(this.buttonTargetProperties_Click);
            // 
            // labelTargetProps
            // 
            this.labelTargetProps.AutoSize = true;
            this.labelTargetProps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTargetProps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTargetProps.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelTargetProps.Location = new System.Drawing.Point(5, 73);
            this.labelTargetProps.Name = "labelTargetProps";
            this.labelTargetProps.Size = new System.Drawing.Size(86, 13);
            this.labelTargetProps.TabIndex = 7;
            this.labelTargetProps.Text = "Image Properties";
            this.labelTargetProps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTargetProps.Click += new System.EventHandler(this.labelTargetProps_Click);
            // 
            // buttonTarget
            // 
            this.buttonTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTarget.Location = new System.Drawing.Point(315, 35);
            this.buttonTarget.Name = "buttonTarget";
            this.buttonTarget.Size = new System.Drawing.Size(90, 26);
            this.buttonTarget.TabIndex = 3;
            this.buttonTarget.Text = "Browse";
            this.buttonTarget.UseVisualStyleBackColor = true;
            this.buttonTarget.Click += new System.EventHandler(this.buttonTarget_Click);
            // 
            // textTarget
            // 
            this.textTarget.AllowDrop = true;
            this.textTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTarget.Location = new System.Drawing.Point(8, 37);
            this.textTarget.Name = "textTarget";
            this.textTarget.Size = new System.Drawing.Size(296, 22);
            this.textTarget.TabIndex = 2;
            this.textTarget.Text = "Drop folder here or click Browse.";
            this.textTarget.DragDrop += new System.Windows.Forms.DragEventHandler(this.textTarget_DragDrop);
            this.textTarget.DragEnter += new System.Windows.Forms.DragEventHandler(this.textTarget_DragEnter);
            // 
            // groupSource
            // 
            this.groupSource.Controls.Add(this.checkSubSource);
            this.groupSource.Controls.Add(this.buttonSource);
            this.groupSource.Controls.Add(this.textSource);
            this.groupSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSource.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSource.Location = new System.Drawing.Point(3, 0);
            this.groupSource.Name = "groupSource";
            this.groupSource.Padding = new System.Windows.Forms.Padding(5);
            this.groupSource.Size = new System.Drawing.Size(408, 122);
            this.groupSource.TabIndex = 4;
            this.groupSource.TabStop = false;
            this.groupSource.Text = "Source Directory";
            // 
            // checkSubSource
            // 
            this.checkSubSource.AutoSize = true;
            this.checkSubSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSubSource.Location = new System.Drawing.Point(18, 65);
            this.checkSubSource.Name = "checkSubSource";
            this.checkSubSource.Size = new System.Drawing.Size(131, 17);
            this.checkSubSource.TabIndex = 2;
            this.checkSubSource.Text = "Include Subdirectories";
            this.checkSubSource.UseVisualStyleBackColor = true;
            // 
            // buttonSource
            // 
            this.buttonSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSource.Location = new System.Drawing.Point(315, 35);
            this.buttonSource.Name = "buttonSource";
            this.buttonSource.Size = new System.Drawing.Size(90, 26);
            this.buttonSource.TabIndex = 1;
            this.buttonSource.Text = "Browse";
            this.buttonSource.UseVisualStyleBackColor = true;
            this.buttonSource.Click += new System.EventHandler(this.buttonSource_Click);
            // 
            // textSource
            // 
            this.textSource.AllowDrop = true;
            this.textSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textSource.Location = new System.Drawing.Point(8, 37);
            this.textSource.Name = "textSource";
            this.textSource.Size = new System.Drawing.Size(296, 22);
            this.textSource.TabIndex = 0;
            this.textSource.Text = "Drop folder here or click Browse.";
            this.textSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.textSource_DragDrop);
            this.textSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.textSource_DragEnter);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStart.Location = new System.Drawing.Point(318, 321);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(90, 26);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.AutoScroll = true;
            this.panelLeft.Controls.Add(this.groupOptions);
            this.panelLeft.Controls.Add(this.groupOperation);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(3, 3);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panelLeft.Size = new System.Drawing.Size(199, 357);
            this.panelLeft.TabIndex = 7;
            // 
            // groupOptions
            // 
            this.groupOptions.AutoSize = true;
            this.groupOptions.Controls.Add(this.panelDateFormat2);
            this.groupOptions.Controls.Add(this.panelDateFormat1);
            this.groupOptions.Controls.Add(this.panelOverwrite2);
            this.groupOptions.Controls.Add(this.panelOverwrite1);
            this.groupOptions.Controls.Add(this.panelChooseExt2);
            this.groupOptions.Controls.Add(this.panelChooseExt1);
            this.groupOptions.Controls.Add(this.panelRenameFiles2);
            this.groupOptions.Controls.Add(this.panelRenameFiles1);
            this.groupOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupOptions.Location = new System.Drawing.Point(0, 93);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.groupOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupOptions.Size = new System.Drawing.Size(179, 696);
            this.groupOptions.TabIndex = 2;
            this.groupOptions.TabStop = false;
            this.groupOptions.Text = "Options";
            // 
            // panelDateFormat2
            // 
            this.panelDateFormat2.Controls.Add(this.comboMissingEXIF);
            this.panelDateFormat2.Controls.Add(this.labelMissingEXIF);
            this.panelDateFormat2.Controls.Add(this.checkDateTimeDigits);
            this.panelDateFormat2.Controls.Add(this.numericYearFormat);
            this.panelDateFormat2.Controls.Add(this.labelYearFormat);
            this.panelDateFormat2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDateFormat2.Location = new System.Drawing.Point(5, 570);
            this.panelDateFormat2.Name = "panelDateFormat2";
            this.panelDateFormat2.Size = new System.Drawing.Size(169, 121);
            this.panelDateFormat2.TabIndex = 16;
            this.panelDateFormat2.Visible = false;
            // 
            // comboMissingEXIF
            // 
            this.comboMissingEXIF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMissingEXIF.FormattingEnabled = true;
            this.comboMissingEXIF.Items.AddRange(new object[] {
            "Skip The File",
            "Use File Modified Property"});
            this.comboMissingEXIF.Location = new System.Drawing.Point(4, 88);
            this.comboMissingEXIF.Name = "comboMissingEXIF";
            this.comboMissingEXIF.Size = new System.Drawing.Size(149, 21);
            this.comboMissingEXIF.TabIndex = 5;
            // 
            // labelMissingEXIF
            // 
            this.labelMissingEXIF.AutoSize = true;
            this.labelMissingEXIF.Location = new System.Drawing.Point(0, 72);
            this.labelMissingEXIF.Name = "labelMissingEXIF";
            this.labelMissingEXIF.Size = new System.Drawing.Size(153, 13);
            this.labelMissingEXIF.TabIndex = 4;
            this.labelMissingEXIF.Text = "If Picture Taken info is missing:";
            // 
            // checkDateTimeDigits
            // 
            this.checkDateTimeDigits.AutoSize = true;
            this.checkDateTimeDigits.Checked = true;
            this.checkDateTimeDigits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDateTimeDigits.Location = new System.Drawing.Point(4, 35);
            this.checkDateTimeDigits.Name = "checkDateTimeDigits";
            this.checkDateTimeDigits.Size = new System.Drawing.Size(167, 30);
            this.checkDateTimeDigits.TabIndex = 3;
            this.checkDateTimeDigits.Text = "Use two-digit date/time format\r\n(e.g. 05 instead of 5 for May)";
            this.checkDateTimeDigits.UseVisualStyleBackColor = true;
            // 
            // numericYearFormat
            // 
            this.numericYearFormat.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericYearFormat.Location = new System.Drawing.Point(124, 9);
            this.numericYearFormat.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericYearFormat.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericYearFormat.Name = "numericYearFormat";
            this.numericYearFormat.ReadOnly = true;
            this.numericYearFormat.Size = new System.Drawing.Size(42, 20);
            this.numericYearFormat.TabIndex = 2;
            this.numericYearFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericYearFormat.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // labelYearFormat
            // 
            this.labelYearFormat.AutoSize = true;
            this.labelYearFormat.Location = new System.Drawing.Point(0, 11);
            this.labelYearFormat.Name = "labelYearFormat";
            this.labelYearFormat.Size = new System.Drawing.Size(69, 13);
            this.labelYearFormat.TabIndex = 0;
            this.labelYearFormat.Text = "Digits in Year";
            // 
            // panelDateFormat1
            // 
            this.panelDateFormat1.Controls.Add(this.labelDateFormat);
            this.panelDateFormat1.Controls.Add(this.buttonDateFormat);
            this.panelDateFormat1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDateFormat1.Location = new System.Drawing.Point(5, 550);
            this.panelDateFormat1.Name = "panelDateFormat1";
            this.panelDateFormat1.Size = new System.Drawing.Size(169, 20);
            this.panelDateFormat1.TabIndex = 15;
            // 
            // labelDateFormat
            // 
            this.labelDateFormat.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelDateFormat.Location = new System.Drawing.Point(0, 0);
            this.labelDateFormat.Name = "labelDateFormat";
            this.labelDateFormat.Size = new System.Drawing.Size(142, 18);
            this.labelDateFormat.TabIndex = 11;
            this.labelDateFormat.Text = "Date Format";
            this.labelDateFormat.Click += new System.EventHandler(this.labelDateFormat_Click);
            // 
            // buttonDateFormat
            // 
            this.buttonDateFormat.Image = global::Photo_Manager.Properties.Resources.Expand_16xMD;
            this.buttonDateFormat.Location = new System.Drawing.Point(148, 0);
            this.buttonDateFormat.Name = "buttonDateFormat";
            this.buttonDateFormat.Size = new System.Drawing.Size(18, 18);
            this.buttonDateFormat.TabIndex = 10;
            this.buttonDateFormat.UseVisualStyleBackColor = true;
            this.buttonDateFormat.Click += new System.EventHandler(this.buttonDateFormat_Click);
            // 
            // panelOverwrite2
            // 
            this.panelOverwrite2.Controls.Add(this.textSeperator);
            this.panelOverwrite2.Controls.Add(this.labelDigits);
            this.panelOverwrite2.Controls.Add(this.numericCounter);
            this.panelOverwrite2.Controls.Add(this.labelSeperator);
            this.panelOverwrite2.Controls.Add(this.radioRenameNew);
            this.panelOverwrite2.Controls.Add(this.radioNeverOverwrite);
            this.panelOverwrite2.Controls.Add(this.radioAlwaysOverwrite);
            this.panelOverwrite2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOverwrite2.Location = new System.Drawing.Point(5, 397);
            this.panelOverwrite2.Name = "panelOverwrite2";
            this.panelOverwrite2.Size = new System.Drawing.Size(169, 153);
            this.panelOverwrite2.TabIndex = 14;
            this.panelOverwrite2.Visible = false;
            // 
            // textSeperator
            // 
            this.textSeperator.Location = new System.Drawing.Point(4, 67);
            this.textSeperator.Name = "textSeperator";
            this.textSeperator.Size = new System.Drawing.Size(55, 20);
            this.textSeperator.TabIndex = 7;
            this.textSeperator.Text = "_";
            this.textSeperator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSeperator.Leave += new System.EventHandler(this.textSeperator_Leave);
            // 
            // labelDigits
            // 
            this.labelDigits.AutoSize = true;
            this.labelDigits.Location = new System.Drawing.Point(82, 106);
            this.labelDigits.Name = "labelDigits";
            this.labelDigits.Size = new System.Drawing.Size(73, 13);
            this.labelDigits.TabIndex = 6;
            this.labelDigits.Text = "Counter Digits";
            // 
            // numericCounter
            // 
            this.numericCounter.Location = new System.Drawing.Point(3, 99);
            this.numericCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCounter.Name = "numericCounter";
            this.numericCounter.Size = new System.Drawing.Size(56, 20);
            this.numericCounter.TabIndex = 5;
            this.numericCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericCounter.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // labelSeperator
            // 
            this.labelSeperator.AutoSize = true;
            this.labelSeperator.Location = new System.Drawing.Point(82, 75);
            this.labelSeperator.Name = "labelSeperator";
            this.labelSeperator.Size = new System.Drawing.Size(64, 13);
            this.labelSeperator.TabIndex = 4;
            this.labelSeperator.Text = "Seperator(s)";
            // 
            // radioRenameNew
            // 
            this.radioRenameNew.AutoSize = true;
            this.radioRenameNew.Checked = true;
            this.radioRenameNew.Location = new System.Drawing.Point(3, 49);
            this.radioRenameNew.Name = "radioRenameNew";
            this.radioRenameNew.Size = new System.Drawing.Size(90, 17);
            this.radioRenameNew.TabIndex = 2;
            this.radioRenameNew.TabStop = true;
            this.radioRenameNew.Text = "Rename New";
            this.radioRenameNew.UseVisualStyleBackColor = true;
            // 
            // radioNeverOverwrite
            // 
            this.radioNeverOverwrite.AutoSize = true;
            this.radioNeverOverwrite.Location = new System.Drawing.Point(3, 26);
            this.radioNeverOverwrite.Name = "radioNeverOverwrite";
            this.radioNeverOverwrite.Size = new System.Drawing.Size(102, 17);
            this.radioNeverOverwrite.TabIndex = 1;
            this.radioNeverOverwrite.Text = "Never Overwrite";
            this.radioNeverOverwrite.UseVisualStyleBackColor = true;
            // 
            // radioAlwaysOverwrite
            // 
            this.radioAlwaysOverwrite.AutoSize = true;
            this.radioAlwaysOverwrite.Location = new System.Drawing.Point(3, 3);
            this.radioAlwaysOverwrite.Name = "radioAlwaysOverwrite";
            this.radioAlwaysOverwrite.Size = new System.Drawing.Size(106, 17);
            this.radioAlwaysOverwrite.TabIndex = 0;
            this.radioAlwaysOverwrite.Text = "Always Overwrite";
            this.radioAlwaysOverwrite.UseVisualStyleBackColor = true;
            // 
            // panelOverwrite1
            // 
            this.panelOverwrite1.Controls.Add(this.labelOverwrite);
            this.panelOverwrite1.Controls.Add(this.buttonOverwrite);
            this.panelOverwrite1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOverwrite1.Location = new System.Drawing.Point(5, 377);
            this.panelOverwrite1.Name = "panelOverwrite1";
            this.panelOverwrite1.Size = new System.Drawing.Size(169, 20);
            this.panelOverwrite1.TabIndex = 13;
            // 
            // labelOverwrite
            // 
            this.labelOverwrite.Location = new System.Drawing.Point(0, 0);
            this.labelOverwrite.Name = "labelOverwrite";
            this.labelOverwrite.Size = new System.Drawing.Size(142, 18);
            this.labelOverwrite.TabIndex = 11;
            this.labelOverwrite.Text = "Overwrite Rules";
            this.labelOverwrite.Click += new System.EventHandler(this.labelOverwrite_Click);
            // 
            // buttonOverwrite
            // 
            this.buttonOverwrite.Image = global::Photo_Manager.Properties.Resources.Expand_16xMD;
            this.buttonOverwrite.Location = new System.Drawing.Point(148, 0);
            this.buttonOverwrite.Name = "buttonOverwrite";
            this.buttonOverwrite.Size = new System.Drawing.Size(18, 18);
            this.buttonOverwrite.TabIndex = 10;
            this.buttonOverwrite.UseVisualStyleBackColor = true;
            this.buttonOverwrite.Click += new System.EventHandler(this.buttonOverwrite_Click);
            // 
            // panelChooseExt2
            // 
            this.panelChooseExt2.Controls.Add(this.listExtList);
            this.panelChooseExt2.Controls.Add(this.buttonClearExt);
            this.panelChooseExt2.Controls.Add(this.buttonRemoveExt);
            this.panelChooseExt2.Controls.Add(this.buttonAddExt);
            this.panelChooseExt2.Controls.Add(this.textAddExt);
            this.panelChooseExt2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChooseExt2.Location = new System.Drawing.Point(5, 233);
            this.panelChooseExt2.Name = "panelChooseExt2";
            this.panelChooseExt2.Size = new System.Drawing.Size(169, 144);
            this.panelChooseExt2.TabIndex = 9;
            this.panelChooseExt2.Visible = false;
            // 
            // listExtList
            // 
            this.listExtList.FormattingEnabled = true;
            this.listExtList.Location = new System.Drawing.Point(0, 29);
            this.listExtList.Name = "listExtList";
            this.listExtList.Size = new System.Drawing.Size(166, 69);
            this.listExtList.TabIndex = 6;
            // 
            // buttonClearExt
            // 
            this.buttonClearExt.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonClearExt.Location = new System.Drawing.Point(0, 102);
            this.buttonClearExt.Name = "buttonClearExt";
            this.buttonClearExt.Size = new System.Drawing.Size(59, 23);
            this.buttonClearExt.TabIndex = 7;
            this.buttonClearExt.Text = "Clear List";
            this.buttonClearExt.UseVisualStyleBackColor = true;
            this.buttonClearExt.Click += new System.EventHandler(this.buttonClearExt_Click);
            // 
            // buttonRemoveExt
            // 
            this.buttonRemoveExt.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonRemoveExt.Location = new System.Drawing.Point(109, 102);
            this.buttonRemoveExt.Name = "buttonRemoveExt";
            this.buttonRemoveExt.Size = new System.Drawing.Size(59, 23);
            this.buttonRemoveExt.TabIndex = 5;
            this.buttonRemoveExt.Text = "Remove";
            this.buttonRemoveExt.UseVisualStyleBackColor = true;
            this.buttonRemoveExt.Click += new System.EventHandler(this.buttonRemoveExt_Click);
            // 
            // buttonAddExt
            // 
            this.buttonAddExt.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAddExt.Location = new System.Drawing.Point(109, 3);
            this.buttonAddExt.Name = "buttonAddExt";
            this.buttonAddExt.Size = new System.Drawing.Size(59, 23);
            this.buttonAddExt.TabIndex = 4;
            this.buttonAddExt.Text = "Add";
            this.buttonAddExt.UseVisualStyleBackColor = true;
            this.buttonAddExt.Click += new System.EventHandler(this.buttonAddExt_Click);
            // 
            // textAddExt
            // 
            this.textAddExt.Location = new System.Drawing.Point(0, 3);
            this.textAddExt.Name = "textAddExt";
            this.textAddExt.Size = new System.Drawing.Size(103, 20);
            this.textAddExt.TabIndex = 3;
            this.textAddExt.Enter += new System.EventHandler(this.textAddExt_Enter);
            this.textAddExt.Leave += new System.EventHandler(this.textAddExt_Leave);
            // 
            // panelChooseExt1
            // 
            this.panelChooseExt1.Controls.Add(this.checkChooseExt);
            this.panelChooseExt1.Controls.Add(this.buttonChooseExt);
            this.panelChooseExt1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChooseExt1.Location = new System.Drawing.Point(5, 213);
            this.panelChooseExt1.Name = "panelChooseExt1";
            this.panelChooseExt1.Size = new System.Drawing.Size(169, 20);
            this.panelChooseExt1.TabIndex = 11;
            // 
            // checkChooseExt
            // 
            this.checkChooseExt.AutoSize = true;
            this.checkChooseExt.Location = new System.Drawing.Point(0, 0);
            this.checkChooseExt.Name = "checkChooseExt";
            this.checkChooseExt.Size = new System.Drawing.Size(135, 17);
            this.checkChooseExt.TabIndex = 2;
            this.checkChooseExt.Text = "Choose File Extensions";
            this.checkChooseExt.UseVisualStyleBackColor = true;
            this.checkChooseExt.CheckedChanged += new System.EventHandler(this.checkChooseExt_CheckedChanged);
            // 
            // buttonChooseExt
            // 
            this.buttonChooseExt.Image = global::Photo_Manager.Properties.Resources.Expand_16xMD;
            this.buttonChooseExt.Location = new System.Drawing.Point(148, 0);
            this.buttonChooseExt.Name = "buttonChooseExt";
            this.buttonChooseExt.Size = new System.Drawing.Size(18, 18);
            this.buttonChooseExt.TabIndex = 10;
            this.buttonChooseExt.UseVisualStyleBackColor = true;
            this.buttonChooseExt.Click += new System.EventHandler(this.buttonChooseExt_Click);
            // 
            // panelRenameFiles2
            // 
            this.panelRenameFiles2.Controls.Add(this.labelRenameProps);
            this.panelRenameFiles2.Controls.Add(this.listRename);
            this.panelRenameFiles2.Controls.Add(this.textRename);
            this.panelRenameFiles2.Controls.Add(this.buttonInsertRename);
            this.panelRenameFiles2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRenameFiles2.Location = new System.Drawing.Point(5, 43);
            this.panelRenameFiles2.Name = "panelRenameFiles2";
            this.panelRenameFiles2.Size = new System.Drawing.Size(169, 170);
            this.panelRenameFiles2.TabIndex = 2;
            this.panelRenameFiles2.Visible = false;
            // 
            // labelRenameProps
            // 
            this.labelRenameProps.AutoSize = true;
            this.labelRenameProps.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelRenameProps.Location = new System.Drawing.Point(-3, 32);
            this.labelRenameProps.Name = "labelRenameProps";
            this.labelRenameProps.Size = new System.Drawing.Size(86, 13);
            this.labelRenameProps.TabIndex = 7;
            this.labelRenameProps.Text = "Image Properties";
            // 
            // listRename
            // 
            this.listRename.FormattingEnabled = true;
            this.listRename.Items.AddRange(new object[] {
            "File Name",
            "Picture Taken - Year",
            "Picture Taken - Month",
            "Picture Taken - Day",
            "Picture Taken - Hour",
            "Picture Taken - Minute",
            "Picture Taken - Second",
            "Application Name",
            "Author",
            "Camera Manufacturer",
            "Camera Model",
            "Comment",
            "Copyright",
            "Dispatcher",
            "File Created - Year",
            "File Created - Month",
            "File Created - Day",
            "File Created - Hour",
            "File Created - Minute",
            "File Created - Second",
            "File Modified - Year",
            "File Modified - Month",
            "File Modified - Day",
            "File Modified - Hour",
            "File Modified - Minute",
            "File Modified - Second",
            "Format",
            "Keywords",
            "Location",
            "Rating",
            "Subject",
            "Title"});
            this.listRename.Location = new System.Drawing.Point(0, 48);
            this.listRename.Name = "listRename";
            this.listRename.Size = new System.Drawing.Size(166, 69);
            this.listRename.TabIndex = 6;
            // 
            // textRename
            // 
            this.textRename.Location = new System.Drawing.Point(0, 7);
            this.textRename.Name = "textRename";
            this.textRename.Size = new System.Drawing.Size(166, 20);
            this.textRename.TabIndex = 5;
            // 
            // buttonInsertRename
            // 
            this.buttonInsertRename.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonInsertRename.Location = new System.Drawing.Point(107, 123);
            this.buttonInsertRename.Name = "buttonInsertRename";
            this.buttonInsertRename.Size = new System.Drawing.Size(59, 23);
            this.buttonInsertRename.TabIndex = 4;
            this.buttonInsertRename.Text = "Insert";
            this.buttonInsertRename.UseVisualStyleBackColor = true;
            this.buttonInsertRename.Click += new System.EventHandler(this.buttonInsertRename_Click);
            // 
            // panelRenameFiles1
            // 
            this.panelRenameFiles1.Controls.Add(this.buttonRenameFiles);
            this.panelRenameFiles1.Controls.Add(this.checkRename);
            this.panelRenameFiles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRenameFiles1.Location = new System.Drawing.Point(5, 23);
            this.panelRenameFiles1.Name = "panelRenameFiles1";
            this.panelRenameFiles1.Size = new System.Drawing.Size(169, 20);
            this.panelRenameFiles1.TabIndex = 12;
            // 
            // buttonRenameFiles
            // 
            this.buttonRenameFiles.Image = global::Photo_Manager.Properties.Resources.Expand_16xMD;
            this.buttonRenameFiles.Location = new System.Drawing.Point(148, 0);
            this.buttonRenameFiles.Name = "buttonRenameFiles";
            this.buttonRenameFiles.Size = new System.Drawing.Size(18, 18);
            this.buttonRenameFiles.TabIndex = 10;
            this.buttonRenameFiles.UseVisualStyleBackColor = true;
            this.buttonRenameFiles.Click += new System.EventHandler(this.buttonRenameFiles_Click);
            // 
            // checkRename
            // 
            this.checkRename.AutoSize = true;
            this.checkRename.Location = new System.Drawing.Point(0, 0);
            this.checkRename.Name = "checkRename";
            this.checkRename.Size = new System.Drawing.Size(90, 17);
            this.checkRename.TabIndex = 1;
            this.checkRename.Text = "Rename Files";
            this.checkRename.UseVisualStyleBackColor = true;
            this.checkRename.CheckedChanged += new System.EventHandler(this.checkRename_CheckedChanged);
            // 
            // groupOperation
            // 
            this.groupOperation.BackColor = System.Drawing.Color.Transparent;
            this.groupOperation.Controls.Add(this.radioRenameOnly);
            this.groupOperation.Controls.Add(this.radioMove);
            this.groupOperation.Controls.Add(this.radioCopy);
            this.groupOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupOperation.Location = new System.Drawing.Point(0, 0);
            this.groupOperation.Name = "groupOperation";
            this.groupOperation.Padding = new System.Windows.Forms.Padding(5);
            this.groupOperation.Size = new System.Drawing.Size(179, 93);
            this.groupOperation.TabIndex = 1;
            this.groupOperation.TabStop = false;
            this.groupOperation.Text = "File Operation";
            // 
            // radioRenameOnly
            // 
            this.radioRenameOnly.AutoSize = true;
            this.radioRenameOnly.Location = new System.Drawing.Point(5, 53);
            this.radioRenameOnly.Name = "radioRenameOnly";
            this.radioRenameOnly.Size = new System.Drawing.Size(89, 17);
            this.radioRenameOnly.TabIndex = 2;
            this.radioRenameOnly.TabStop = true;
            this.radioRenameOnly.Text = "Rename Only";
            this.radioRenameOnly.UseVisualStyleBackColor = true;
            this.radioRenameOnly.CheckedChanged += new System.EventHandler(this.radioRenameOnly_CheckedChanged);
            // 
            // radioMove
            // 
            this.radioMove.AutoSize = true;
            this.radioMove.Location = new System.Drawing.Point(92, 21);
            this.radioMove.Name = "radioMove";
            this.radioMove.Size = new System.Drawing.Size(52, 17);
            this.radioMove.TabIndex = 1;
            this.radioMove.TabStop = true;
            this.radioMove.Text = "Move";
            this.radioMove.UseVisualStyleBackColor = true;
            this.radioMove.CheckedChanged += new System.EventHandler(this.radioMove_CheckedChanged);
            // 
            // radioCopy
            // 
            this.radioCopy.AutoSize = true;
            this.radioCopy.Location = new System.Drawing.Point(5, 21);
            this.radioCopy.Name = "radioCopy";
            this.radioCopy.Size = new System.Drawing.Size(49, 17);
            this.radioCopy.TabIndex = 0;
            this.radioCopy.TabStop = true;
            this.radioCopy.Text = "Copy";
            this.radioCopy.UseVisualStyleBackColor = true;
            this.radioCopy.CheckedChanged += new System.EventHandler(this.radioCopy_CheckedChanged);
            // 
            // tabFeatures
            // 
            this.tabFeatures.Controls.Add(this.tabSort);
            this.tabFeatures.Controls.Add(this.tabFixDates);
            this.tabFeatures.Controls.Add(this.tabGroup);
            this.tabFeatures.Controls.Add(this.tabCleanUp);
            this.tabFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFeatures.Location = new System.Drawing.Point(5, 54);
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.Padding = new System.Drawing.Point(8, 4);
            this.tabFeatures.SelectedIndex = 0;
            this.tabFeatures.Size = new System.Drawing.Size(624, 391);
            this.tabFeatures.TabIndex = 2;
            // 
            // tabFixDates
            // 
            this.tabFixDates.Controls.Add(this.buttonClear);
            this.tabFixDates.Controls.Add(this.labelDateTaken);
            this.tabFixDates.Controls.Add(this.dateFixDates);
            this.tabFixDates.Controls.Add(this.splitFixDates);
            this.tabFixDates.Controls.Add(this.buttonFixDates);
            this.tabFixDates.Controls.Add(this.groupBox1);
            this.tabFixDates.Location = new System.Drawing.Point(4, 24);
            this.tabFixDates.Name = "tabFixDates";
            this.tabFixDates.Size = new System.Drawing.Size(616, 363);
            this.tabFixDates.TabIndex = 4;
            this.tabFixDates.Text = "Fix Dates";
            this.tabFixDates.UseVisualStyleBackColor = true;
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClear.Location = new System.Drawing.Point(119, 325);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(110, 35);
            this.buttonClear.TabIndex = 11;
            this.buttonClear.Text = "Clear List";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // labelDateTaken
            // 
            this.labelDateTaken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateTaken.AutoSize = true;
            this.labelDateTaken.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDateTaken.Location = new System.Drawing.Point(252, 329);
            this.labelDateTaken.Name = "labelDateTaken";
            this.labelDateTaken.Size = new System.Drawing.Size(152, 16);
            this.labelDateTaken.TabIndex = 10;
            this.labelDateTaken.Text = "Date Actually Taken:";
            // 
            // dateFixDates
            // 
            this.dateFixDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dateFixDates.Location = new System.Drawing.Point(410, 325);
            this.dateFixDates.Name = "dateFixDates";
            this.dateFixDates.Size = new System.Drawing.Size(200, 20);
            this.dateFixDates.TabIndex = 9;
            // 
            // splitFixDates
            // 
            this.splitFixDates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitFixDates.Location = new System.Drawing.Point(3, 100);
            this.splitFixDates.Name = "splitFixDates";
            // 
            // splitFixDates.Panel1
            // 
            this.splitFixDates.Panel1.Controls.Add(this.dataFixDate);
            // 
            // splitFixDates.Panel2
            // 
            this.splitFixDates.Panel2.Controls.Add(this.labelPreview);
            this.splitFixDates.Panel2.Controls.Add(this.picturePreview);
            this.splitFixDates.Size = new System.Drawing.Size(607, 219);
            this.splitFixDates.SplitterDistance = 300;
            this.splitFixDates.SplitterWidth = 8;
            this.splitFixDates.TabIndex = 8;
            // 
            // dataFixDate
            // 
            this.dataFixDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataFixDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileName,
            this.CameraMake,
            this.CameraModel,
            this.DateTaken,
            this.FixedDate,
            this.FullPath});
            this.dataFixDate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataFixDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataFixDate.Location = new System.Drawing.Point(0, 0);
            this.dataFixDate.Name = "dataFixDate";
            this.dataFixDate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataFixDate.Size = new System.Drawing.Size(300, 219);
            this.dataFixDate.TabIndex = 6;
            this.dataFixDate.SelectionChanged += new System.EventHandler(this.dataFixDate_SelectionChanged);
            // 
            // FileName
            // 
            this.FileName.HeaderText = "File Name";
            this.FileName.Name = "FileName";
            this.FileName.Width = 79;
            // 
            // CameraMake
            // 
            this.CameraMake.HeaderText = "Camera Make";
            this.CameraMake.Name = "CameraMake";
            this.CameraMake.Width = 98;
            // 
            // CameraModel
            // 
            this.CameraModel.HeaderText = "Camera Model";
            this.CameraModel.Name = "CameraModel";
            // 
            // DateTaken
            // 
            this.DateTaken.HeaderText = "Date Taken";
            this.DateTaken.Name = "DateTaken";
            this.DateTaken.Width = 89;
            // 
            // FixedDate
            // 
            this.FixedDate.HeaderText = "Fixed Date";
            this.FixedDate.Name = "FixedDate";
            this.FixedDate.Width = 83;
            // 
            // FullPath
            // 
            this.FullPath.HeaderText = "Full Path";
            this.FullPath.Name = "FullPath";
            this.FullPath.Width = 73;
            // 
            // labelPreview
            // 
            this.labelPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPreview.Location = new System.Drawing.Point(4, 4);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(160, 19);
            this.labelPreview.TabIndex = 0;
            this.labelPreview.Text = "Picture Preview";
            this.labelPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picturePreview
            // 
            this.picturePreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picturePreview.Location = new System.Drawing.Point(4, 26);
            this.picturePreview.Name = "picturePreview";
            this.picturePreview.Size = new System.Drawing.Size(252, 190);
            this.picturePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePreview.TabIndex = 1;
            this.picturePreview.TabStop = false;
            // 
            // buttonFixDates
            // 
            this.buttonFixDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonFixDates.Enabled = false;
            this.buttonFixDates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFixDates.Location = new System.Drawing.Point(3, 325);
            this.buttonFixDates.Name = "buttonFixDates";
            this.buttonFixDates.Size = new System.Drawing.Size(110, 35);
            this.buttonFixDates.TabIndex = 7;
            this.buttonFixDates.Text = "Fix Selected";
            this.buttonFixDates.UseVisualStyleBackColor = true;
            this.buttonFixDates.Click += new System.EventHandler(this.buttonFixDates_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonSourceFix);
            this.groupBox1.Controls.Add(this.textSourceFix);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(607, 91);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source Directory";
            // 
            // buttonSourceFix
            // 
            this.buttonSourceFix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSourceFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSourceFix.Location = new System.Drawing.Point(514, 35);
            this.buttonSourceFix.Name = "buttonSourceFix";
            this.buttonSourceFix.Size = new System.Drawing.Size(90, 26);
            this.buttonSourceFix.TabIndex = 1;
            this.buttonSourceFix.Text = "Browse";
            this.buttonSourceFix.UseVisualStyleBackColor = true;
            this.buttonSourceFix.Click += new System.EventHandler(this.buttonSourceFix_Click);
            // 
            // textSourceFix
            // 
            this.textSourceFix.AllowDrop = true;
            this.textSourceFix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSourceFix.BackColor = System.Drawing.SystemColors.Window;
            this.textSourceFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textSourceFix.Location = new System.Drawing.Point(8, 37);
            this.textSourceFix.Name = "textSourceFix";
            this.textSourceFix.ReadOnly = true;
            this.textSourceFix.Size = new System.Drawing.Size(495, 22);
            this.textSourceFix.TabIndex = 0;
            this.textSourceFix.Text = "Drop folder here or click Browse.";
            this.textSourceFix.DragDrop += new System.Windows.Forms.DragEventHandler(this.textSourceFix_DragDrop);
            this.textSourceFix.DragEnter += new System.Windows.Forms.DragEventHandler(this.textSourceFix_DragEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Undo Available";
            // 
            // toolImage1
            // 
            this.toolImage1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolImage1.ToolTipTitle = "Image 1 Location";
            // 
            // toolImage2
            // 
            this.toolImage2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolImage2.ToolTipTitle = "Image 2 Location";
            // 
            // formAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(634, 472);
            this.Controls.Add(this.tabFeatures);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formAdvanced";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Photo Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAdvanced_FormClosing);
            this.Load += new System.EventHandler(this.formAdvanced_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabCleanUp.ResumeLayout(false);
            this.splitCleanup.Panel1.ResumeLayout(false);
            this.splitCleanup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCleanup)).EndInit();
            this.splitCleanup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage2)).EndInit();
            this.groupCleanSource.ResumeLayout(false);
            this.groupCleanSource.PerformLayout();
            this.tabGroup.ResumeLayout(false);
            this.tabGroup.PerformLayout();
            this.groupGroupPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureGroup)).EndInit();
            this.groupGroupOptions.ResumeLayout(false);
            this.groupGroupOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGroupSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGroupMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGroupHours)).EndInit();
            this.groupGroupSource.ResumeLayout(false);
            this.groupGroupSource.PerformLayout();
            this.tabSort.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.groupTarget.ResumeLayout(false);
            this.groupTarget.PerformLayout();
            this.panelTargetProperties.ResumeLayout(false);
            this.groupSource.ResumeLayout(false);
            this.groupSource.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.groupOptions.ResumeLayout(false);
            this.panelDateFormat2.ResumeLayout(false);
            this.panelDateFormat2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericYearFormat)).EndInit();
            this.panelDateFormat1.ResumeLayout(false);
            this.panelOverwrite2.ResumeLayout(false);
            this.panelOverwrite2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCounter)).EndInit();
            this.panelOverwrite1.ResumeLayout(false);
            this.panelChooseExt2.ResumeLayout(false);
            this.panelChooseExt2.PerformLayout();
            this.panelChooseExt1.ResumeLayout(false);
            this.panelChooseExt1.PerformLayout();
            this.panelRenameFiles2.ResumeLayout(false);
            this.panelRenameFiles2.PerformLayout();
            this.panelRenameFiles1.ResumeLayout(false);
            this.panelRenameFiles1.PerformLayout();
            this.groupOperation.ResumeLayout(false);
            this.groupOperation.PerformLayout();
            this.tabFeatures.ResumeLayout(false);
            this.tabFixDates.ResumeLayout(false);
            this.tabFixDates.PerformLayout();
            this.splitFixDates.Panel1.ResumeLayout(false);
            this.splitFixDates.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitFixDates)).EndInit();
            this.splitFixDates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataFixDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePreview)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserSource;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserTarget;
        private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripProfileLabel;
        private System.Windows.Forms.ToolStripComboBox toolStripProfileList;
        private System.Windows.Forms.ToolStripButton toolStripSaveProfile;
        private System.Windows.Forms.ToolStripButton toolStripLoadProfile;
        private System.Windows.Forms.ToolStripButton toolStripDeleteProfile;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripManageProfiles;
        private System.Windows.Forms.ToolStripStatusLabel labelStatus2;
        private System.Windows.Forms.ToolStripMenuItem toolStripBasicMode;
        private System.Windows.Forms.ToolStripMenuItem websiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSplashSreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripUndoLastSort;
        private System.Windows.Forms.TabPage tabCleanUp;
        private System.Windows.Forms.TabPage tabGroup;
        private System.Windows.Forms.TabPage tabSort;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.GroupBox groupTarget;
        private System.Windows.Forms.Panel panelTargetProperties;
        private System.Windows.Forms.ListBox listTarget;
        private System.Windows.Forms.Button buttonInsertTarget;
        private System.Windows.Forms.Button buttonTargetProperties;
        private System.Windows.Forms.Label labelTargetProps;
        private System.Windows.Forms.Button buttonTarget;
        private System.Windows.Forms.TextBox textTarget;
        private System.Windows.Forms.GroupBox groupSource;
        private System.Windows.Forms.CheckBox checkSubSource;
        private System.Windows.Forms.Button buttonSource;
        private System.Windows.Forms.TextBox textSource;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.GroupBox groupOptions;
        private System.Windows.Forms.Panel panelDateFormat2;
        private System.Windows.Forms.ComboBox comboMissingEXIF;
        private System.Windows.Forms.Label labelMissingEXIF;
        private System.Windows.Forms.CheckBox checkDateTimeDigits;
        private System.Windows.Forms.NumericUpDown numericYearFormat;
        private System.Windows.Forms.Label labelYearFormat;
        private System.Windows.Forms.Panel panelDateFormat1;
        private System.Windows.Forms.Label labelDateFormat;
        private System.Windows.Forms.Button buttonDateFormat;
        private System.Windows.Forms.Panel panelOverwrite2;
        private System.Windows.Forms.TextBox textSeperator;
        private System.Windows.Forms.Label labelDigits;
        private System.Windows.Forms.NumericUpDown numericCounter;
        private System.Windows.Forms.Label labelSeperator;
        private System.Windows.Forms.RadioButton radioRenameNew;
        private System.Windows.Forms.RadioButton radioNeverOverwrite;
        private System.Windows.Forms.RadioButton radioAlwaysOverwrite;
        private System.Windows.Forms.Panel panelOverwrite1;
        private System.Windows.Forms.Label labelOverwrite;
        private System.Windows.Forms.Button buttonOverwrite;
        private System.Windows.Forms.Panel panelChooseExt2;
        private System.Windows.Forms.ListBox listExtList;
        private System.Windows.Forms.Button buttonClearExt;
        private System.Windows.Forms.Button buttonRemoveExt;
        private System.Windows.Forms.Button buttonAddExt;
        private System.Windows.Forms.TextBox textAddExt;
        private System.Windows.Forms.Panel panelChooseExt1;
        private System.Windows.Forms.CheckBox checkChooseExt;
        private System.Windows.Forms.Button buttonChooseExt;
        private System.Windows.Forms.Panel panelRenameFiles2;
        private System.Windows.Forms.Label labelRenameProps;
        private System.Windows.Forms.ListBox listRename;
        private System.Windows.Forms.TextBox textRename;
        private System.Windows.Forms.Button buttonInsertRename;
        private System.Windows.Forms.Panel panelRenameFiles1;
        private System.Windows.Forms.Button buttonRenameFiles;
        private System.Windows.Forms.CheckBox checkRename;
        private System.Windows.Forms.GroupBox groupOperation;
        private System.Windows.Forms.RadioButton radioRenameOnly;
        private System.Windows.Forms.RadioButton radioMove;
        private System.Windows.Forms.RadioButton radioCopy;
        private System.Windows.Forms.TabControl tabFeatures;
        private System.Windows.Forms.TabPage tabFixDates;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonSourceFix;
        private System.Windows.Forms.TextBox textSourceFix;
        private System.Windows.Forms.SplitContainer splitFixDates;
        private System.Windows.Forms.DataGridView dataFixDate;
        private System.Windows.Forms.Button buttonFixDates;
        private System.Windows.Forms.Label labelDateTaken;
        private System.Windows.Forms.DateTimePicker dateFixDates;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.PictureBox picturePreview;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CameraMake;
        private System.Windows.Forms.DataGridViewTextBoxColumn CameraModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTaken;
        private System.Windows.Forms.DataGridViewTextBoxColumn FixedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullPath;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListView listViewGroup;
        private System.Windows.Forms.ImageList imageListGroup;
        private System.Windows.Forms.GroupBox groupGroupSource;
        private System.Windows.Forms.Button buttonGroupBrowse;
        private System.Windows.Forms.TextBox textGroupSource;
        private System.Windows.Forms.GroupBox groupGroupOptions;
        private System.Windows.Forms.Label labelGroupMinutes;
        private System.Windows.Forms.Label labelGroupHours;
        private System.Windows.Forms.NumericUpDown numericGroupSeconds;
        private System.Windows.Forms.NumericUpDown numericGroupMinutes;
        private System.Windows.Forms.NumericUpDown numericGroupHours;
        private System.Windows.Forms.Label labelGroup2;
        private System.Windows.Forms.Label labelGroup1;
        private System.Windows.Forms.Button buttonGroupSearch;
        private System.Windows.Forms.GroupBox groupGroupPreview;
        private System.Windows.Forms.PictureBox pictureGroup;
        private System.Windows.Forms.Label labelGroupSeconds;
        private System.Windows.Forms.CheckBox checkGroupSubdirectories;
        private System.Windows.Forms.CheckBox checkGroupSelectAll;
        private System.Windows.Forms.Button buttonGroupGroup;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesOnStartupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupCleanSource;
        private System.Windows.Forms.CheckBox checkCleanupSubDir;
        private System.Windows.Forms.Button buttonCleanBrowse;
        private System.Windows.Forms.TextBox textCleanupSource;
        private System.Windows.Forms.SplitContainer splitCleanup;
        private System.Windows.Forms.Label labelImage1;
        private System.Windows.Forms.PictureBox pictureImage1;
        private System.Windows.Forms.Label labelImage2;
        private System.Windows.Forms.PictureBox pictureImage2;
        private System.Windows.Forms.Button buttonStartCleanup;
        private System.Windows.Forms.Button buttonDelete2;
        private System.Windows.Forms.Button buttonDelete1;
        private System.Windows.Forms.ToolTip toolImage1;
        private System.Windows.Forms.ToolTip toolImage2;
    }
}
