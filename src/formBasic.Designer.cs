namespace Photo_Manager
{
    partial class formBasic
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formBasic));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripAdvancedMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripUndoLastSort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExit = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSplashScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showIntroScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBasic1 = new System.Windows.Forms.Panel();
            this.buttonBasic1 = new System.Windows.Forms.Button();
            this.checkIntroStartup = new System.Windows.Forms.CheckBox();
            this.labelBasic1Text = new System.Windows.Forms.Label();
            this.labelBasic1Title = new System.Windows.Forms.Label();
            this.panelBasic2 = new System.Windows.Forms.Panel();
            this.buttonBasic2Back = new System.Windows.Forms.Button();
            this.labelBasic2Text4 = new System.Windows.Forms.Label();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBrowse = new System.Windows.Forms.TextBox();
            this.buttonBasic2Next = new System.Windows.Forms.Button();
            this.labelBasic2Text = new System.Windows.Forms.Label();
            this.labelBasic2Title = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panelBasic4 = new System.Windows.Forms.Panel();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.buttonBasic4Back = new System.Windows.Forms.Button();
            this.labelBasic4Text = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelBasic4Title = new System.Windows.Forms.Label();
            this.labelBasic3Text = new System.Windows.Forms.Label();
            this.labelBasic3Title = new System.Windows.Forms.Label();
            this.buttonBasic3Next = new System.Windows.Forms.Button();
            this.buttonBasic3Back = new System.Windows.Forms.Button();
            this.radioYearMonth = new System.Windows.Forms.RadioButton();
            this.radioYearThenMonth = new System.Windows.Forms.RadioButton();
            this.panelBasic3 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelBasic4Text2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkForUpdatesOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.panelBasic1.SuspendLayout();
            this.panelBasic2.SuspendLayout();
            this.panelBasic4.SuspendLayout();
            this.panelBasic3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(484, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAdvancedMode,
            this.toolStripUndoLastSort,
            this.toolStripMenuItem1,
            this.toolStripExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // toolStripAdvancedMode
            // 
            this.toolStripAdvancedMode.Name = "toolStripAdvancedMode";
            this.toolStripAdvancedMode.Size = new System.Drawing.Size(161, 22);
            this.toolStripAdvancedMode.Text = "&Advanced Mode";
            this.toolStripAdvancedMode.Click += new System.EventHandler(this.toolStripAdvancedMode_Click);
            // 
            // toolStripUndoLastSort
            // 
            this.toolStripUndoLastSort.Name = "toolStripUndoLastSort";
            this.toolStripUndoLastSort.Size = new System.Drawing.Size(161, 22);
            this.toolStripUndoLastSort.Text = "&Undo Last Sort";
            this.toolStripUndoLastSort.Click += new System.EventHandler(this.toolStripUndoLastSort_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 6);
            // 
            // toolStripExit
            // 
            this.toolStripExit.Name = "toolStripExit";
            this.toolStripExit.Size = new System.Drawing.Size(161, 22);
            this.toolStripExit.Text = "&Exit";
            this.toolStripExit.Click += new System.EventHandler(this.toolStripExit_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showSplashScreenToolStripMenuItem,
            this.showIntroScreenToolStripMenuItem,
            this.checkForUpdatesOnStartupToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // showSplashScreenToolStripMenuItem
            // 
            this.showSplashScreenToolStripMenuItem.Checked = true;
            this.showSplashScreenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showSplashScreenToolStripMenuItem.Name = "showSplashScreenToolStripMenuItem";
            this.showSplashScreenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.showSplashScreenToolStripMenuItem.Text = "Show &Splash Screen";
            this.showSplashScreenToolStripMenuItem.Click += new System.EventHandler(this.showSplashScreenToolStripMenuItem_Click);
            // 
            // showIntroScreenToolStripMenuItem
            // 
            this.showIntroScreenToolStripMenuItem.Checked = true;
            this.showIntroScreenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showIntroScreenToolStripMenuItem.Name = "showIntroScreenToolStripMenuItem";
            this.showIntroScreenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.showIntroScreenToolStripMenuItem.Text = "Show &Intro Screen";
            this.showIntroScreenToolStripMenuItem.Click += new System.EventHandler(this.showIntroScreenToolStripMenuItem_Click);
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
            this.helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.helpTopicsToolStripMenuItem.Text = "Application &Help";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.websiteToolStripMenuItem.Text = "&Website";
            this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.donateToolStripMenuItem.Text = "&Donate";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panelBasic1
            // 
            this.panelBasic1.Controls.Add(this.buttonBasic1);
            this.panelBasic1.Controls.Add(this.checkIntroStartup);
            this.panelBasic1.Controls.Add(this.labelBasic1Text);
            this.panelBasic1.Controls.Add(this.labelBasic1Title);
            this.panelBasic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasic1.Location = new System.Drawing.Point(0, 24);
            this.panelBasic1.Name = "panelBasic1";
            this.panelBasic1.Size = new System.Drawing.Size(484, 338);
            this.panelBasic1.TabIndex = 3;
            // 
            // buttonBasic1
            // 
            this.buttonBasic1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBasic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBasic1.Location = new System.Drawing.Point(397, 291);
            this.buttonBasic1.Name = "buttonBasic1";
            this.buttonBasic1.Size = new System.Drawing.Size(75, 35);
            this.buttonBasic1.TabIndex = 3;
            this.buttonBasic1.Text = "Next";
            this.buttonBasic1.UseVisualStyleBackColor = true;
            this.buttonBasic1.Click += new System.EventHandler(this.buttonBasic1_Click);
            // 
            // checkIntroStartup
            // 
            this.checkIntroStartup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkIntroStartup.AutoSize = true;
            this.checkIntroStartup.Checked = true;
            this.checkIntroStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIntroStartup.Location = new System.Drawing.Point(4, 318);
            this.checkIntroStartup.Name = "checkIntroStartup";
            this.checkIntroStartup.Size = new System.Drawing.Size(317, 17);
            this.checkIntroStartup.TabIndex = 2;
            this.checkIntroStartup.Text = "Show this introduction screen next time Photo Manager starts.";
            this.checkIntroStartup.UseVisualStyleBackColor = true;
            this.checkIntroStartup.CheckedChanged += new System.EventHandler(this.checkIntroStartup_CheckedChanged);
            // 
            // labelBasic1Text
            // 
            this.labelBasic1Text.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBasic1Text.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic1Text.Location = new System.Drawing.Point(8, 53);
            this.labelBasic1Text.Name = "labelBasic1Text";
            this.labelBasic1Text.Size = new System.Drawing.Size(460, 209);
            this.labelBasic1Text.TabIndex = 1;
            this.labelBasic1Text.Text = resources.GetString("labelBasic1Text.Text");
            // 
            // labelBasic1Title
            // 
            this.labelBasic1Title.Font = new System.Drawing.Font("Georgia", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic1Title.Location = new System.Drawing.Point(7, 12);
            this.labelBasic1Title.Name = "labelBasic1Title";
            this.labelBasic1Title.Size = new System.Drawing.Size(461, 28);
            this.labelBasic1Title.TabIndex = 0;
            this.labelBasic1Title.Text = "Welcome to Photo Manager!";
            // 
            // panelBasic2
            // 
            this.panelBasic2.Controls.Add(this.buttonBasic2Back);
            this.panelBasic2.Controls.Add(this.labelBasic2Text4);
            this.panelBasic2.Controls.Add(this.buttonBrowse);
            this.panelBasic2.Controls.Add(this.textBrowse);
            this.panelBasic2.Controls.Add(this.buttonBasic2Next);
            this.panelBasic2.Controls.Add(this.labelBasic2Text);
            this.panelBasic2.Controls.Add(this.labelBasic2Title);
            this.panelBasic2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasic2.Location = new System.Drawing.Point(0, 24);
            this.panelBasic2.Name = "panelBasic2";
            this.panelBasic2.Size = new System.Drawing.Size(484, 338);
            this.panelBasic2.TabIndex = 4;
            this.panelBasic2.Visible = false;
            // 
            // buttonBasic2Back
            // 
            this.buttonBasic2Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBasic2Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBasic2Back.Location = new System.Drawing.Point(12, 291);
            this.buttonBasic2Back.Name = "buttonBasic2Back";
            this.buttonBasic2Back.Size = new System.Drawing.Size(75, 35);
            this.buttonBasic2Back.TabIndex = 9;
            this.buttonBasic2Back.Text = "Back";
            this.buttonBasic2Back.UseVisualStyleBackColor = true;
            this.buttonBasic2Back.Click += new System.EventHandler(this.buttonBasic2Back_Click);
            // 
            // labelBasic2Text4
            // 
            this.labelBasic2Text4.AllowDrop = true;
            this.labelBasic2Text4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBasic2Text4.BackColor = System.Drawing.SystemColors.Window;
            this.labelBasic2Text4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic2Text4.Location = new System.Drawing.Point(126, 169);
            this.labelBasic2Text4.Name = "labelBasic2Text4";
            this.labelBasic2Text4.Size = new System.Drawing.Size(228, 43);
            this.labelBasic2Text4.TabIndex = 8;
            this.labelBasic2Text4.Text = "Click Browse and select your folder, or drag and drop the folder here.";
            this.labelBasic2Text4.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBrowse_DragDrop);
            this.labelBasic2Text4.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBrowse_DragEnter);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(16, 146);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 7;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBrowse
            // 
            this.textBrowse.AllowDrop = true;
            this.textBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBrowse.BackColor = System.Drawing.SystemColors.Window;
            this.textBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBrowse.Location = new System.Drawing.Point(97, 146);
            this.textBrowse.Multiline = true;
            this.textBrowse.Name = "textBrowse";
            this.textBrowse.ReadOnly = true;
            this.textBrowse.Size = new System.Drawing.Size(293, 87);
            this.textBrowse.TabIndex = 6;
            this.textBrowse.Tag = "";
            this.textBrowse.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBrowse_DragDrop);
            this.textBrowse.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBrowse_DragEnter);
            // 
            // buttonBasic2Next
            // 
            this.buttonBasic2Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBasic2Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBasic2Next.Location = new System.Drawing.Point(397, 291);
            this.buttonBasic2Next.Name = "buttonBasic2Next";
            this.buttonBasic2Next.Size = new System.Drawing.Size(75, 35);
            this.buttonBasic2Next.TabIndex = 4;
            this.buttonBasic2Next.Text = "Next";
            this.buttonBasic2Next.UseVisualStyleBackColor = true;
            this.buttonBasic2Next.Click += new System.EventHandler(this.buttonBasic2Next_Click);
            // 
            // labelBasic2Text
            // 
            this.labelBasic2Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBasic2Text.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic2Text.Location = new System.Drawing.Point(8, 53);
            this.labelBasic2Text.Name = "labelBasic2Text";
            this.labelBasic2Text.Size = new System.Drawing.Size(460, 78);
            this.labelBasic2Text.TabIndex = 3;
            this.labelBasic2Text.Text = "Drop the folder into the box below or click Browse to locate it.  Don't worry if it has subfolders.  We'll get all the pictures in those too.";
            // 
            // labelBasic2Title
            // 
            this.labelBasic2Title.Font = new System.Drawing.Font("Georgia", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic2Title.Location = new System.Drawing.Point(7, 12);
            this.labelBasic2Title.Name = "labelBasic2Title";
            this.labelBasic2Title.Size = new System.Drawing.Size(461, 28);
            this.labelBasic2Title.TabIndex = 2;
            this.labelBasic2Title.Text = "Where are your pictures?";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // panelBasic4
            // 
            this.panelBasic4.Controls.Add(this.buttonOpen);
            this.panelBasic4.Controls.Add(this.labelStatus);
            this.panelBasic4.Controls.Add(this.labelCount);
            this.panelBasic4.Controls.Add(this.buttonBasic4Back);
            this.panelBasic4.Controls.Add(this.labelBasic4Text);
            this.panelBasic4.Controls.Add(this.progressBar1);
            this.panelBasic4.Controls.Add(this.buttonStart);
            this.panelBasic4.Controls.Add(this.labelBasic4Title);
            this.panelBasic4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasic4.Location = new System.Drawing.Point(0, 24);
            this.panelBasic4.Name = "panelBasic4";
            this.panelBasic4.Size = new System.Drawing.Size(484, 338);
            this.panelBasic4.TabIndex = 6;
            this.panelBasic4.Visible = false;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpen.Location = new System.Drawing.Point(190, 121);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(105, 59);
            this.buttonOpen.TabIndex = 14;
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Visible = false;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.Location = new System.Drawing.Point(104, 230);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(277, 16);
            this.labelStatus.TabIndex = 13;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCount
            // 
            this.labelCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCount.Location = new System.Drawing.Point(104, 291);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(277, 16);
            this.labelCount.TabIndex = 12;
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonBasic4Back
            // 
            this.buttonBasic4Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBasic4Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBasic4Back.Location = new System.Drawing.Point(12, 291);
            this.buttonBasic4Back.Name = "buttonBasic4Back";
            this.buttonBasic4Back.Size = new System.Drawing.Size(75, 35);
            this.buttonBasic4Back.TabIndex = 11;
            this.buttonBasic4Back.Text = "Back";
            this.buttonBasic4Back.UseVisualStyleBackColor = true;
            this.buttonBasic4Back.Click += new System.EventHandler(this.buttonBasic4Back_Click);
            // 
            // labelBasic4Text
            // 
            this.labelBasic4Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBasic4Text.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic4Text.Location = new System.Drawing.Point(13, 52);
            this.labelBasic4Text.Name = "labelBasic4Text";
            this.labelBasic4Text.Size = new System.Drawing.Size(455, 66);
            this.labelBasic4Text.TabIndex = 9;
            this.labelBasic4Text.Text = "Click Start to begin sorting.";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(16, 249);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(452, 32);
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // buttonStart
            // 
            this.buttonStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStart.Location = new System.Drawing.Point(190, 121);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(105, 59);
            this.buttonStart.TabIndex = 7;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelBasic4Title
            // 
            this.labelBasic4Title.Font = new System.Drawing.Font("Georgia", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic4Title.Location = new System.Drawing.Point(12, 12);
            this.labelBasic4Title.Name = "labelBasic4Title";
            this.labelBasic4Title.Size = new System.Drawing.Size(177, 41);
            this.labelBasic4Title.TabIndex = 6;
            this.labelBasic4Title.Text = "We're all set!";
            // 
            // labelBasic3Text
            // 
            this.labelBasic3Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBasic3Text.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic3Text.Location = new System.Drawing.Point(12, 53);
            this.labelBasic3Text.Name = "labelBasic3Text";
            this.labelBasic3Text.Size = new System.Drawing.Size(460, 65);
            this.labelBasic3Text.TabIndex = 4;
            this.labelBasic3Text.Text = "Photo Manager will sort your pictures into subfolders based on the date they were taken.  Select one of the below options for how to organize the folders.";
            // 
            // labelBasic3Title
            // 
            this.labelBasic3Title.Font = new System.Drawing.Font("Georgia", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic3Title.Location = new System.Drawing.Point(11, 12);
            this.labelBasic3Title.Name = "labelBasic3Title";
            this.labelBasic3Title.Size = new System.Drawing.Size(401, 28);
            this.labelBasic3Title.TabIndex = 5;
            this.labelBasic3Title.Text = "How should we sort your pictures?";
            // 
            // buttonBasic3Next
            // 
            this.buttonBasic3Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBasic3Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBasic3Next.Location = new System.Drawing.Point(397, 291);
            this.buttonBasic3Next.Name = "buttonBasic3Next";
            this.buttonBasic3Next.Size = new System.Drawing.Size(75, 35);
            this.buttonBasic3Next.TabIndex = 6;
            this.buttonBasic3Next.Text = "Next";
            this.buttonBasic3Next.UseVisualStyleBackColor = true;
            this.buttonBasic3Next.Click += new System.EventHandler(this.buttonBasic3Next_Click);
            // 
            // buttonBasic3Back
            // 
            this.buttonBasic3Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBasic3Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBasic3Back.Location = new System.Drawing.Point(12, 291);
            this.buttonBasic3Back.Name = "buttonBasic3Back";
            this.buttonBasic3Back.Size = new System.Drawing.Size(75, 35);
            this.buttonBasic3Back.TabIndex = 10;
            this.buttonBasic3Back.Text = "Back";
            this.buttonBasic3Back.UseVisualStyleBackColor = true;
            this.buttonBasic3Back.Click += new System.EventHandler(this.buttonBasic3Back_Click);
            // 
            // radioYearMonth
            // 
            this.radioYearMonth.AutoSize = true;
            this.radioYearMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioYearMonth.Location = new System.Drawing.Point(39, 134);
            this.radioYearMonth.Name = "radioYearMonth";
            this.radioYearMonth.Size = new System.Drawing.Size(134, 20);
            this.radioYearMonth.TabIndex = 12;
            this.radioYearMonth.TabStop = true;
            this.radioYearMonth.Text = "Year and Month";
            this.radioYearMonth.UseVisualStyleBackColor = true;
            // 
            // radioYearThenMonth
            // 
            this.radioYearThenMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioYearThenMonth.AutoSize = true;
            this.radioYearThenMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioYearThenMonth.Location = new System.Drawing.Point(209, 134);
            this.radioYearThenMonth.Name = "radioYearThenMonth";
            this.radioYearThenMonth.Size = new System.Drawing.Size(213, 20);
            this.radioYearThenMonth.TabIndex = 19;
            this.radioYearThenMonth.TabStop = true;
            this.radioYearThenMonth.Text = "Year with Month Subfolders";
            this.radioYearThenMonth.UseVisualStyleBackColor = true;
            // 
            // panelBasic3
            // 
            this.panelBasic3.Controls.Add(this.pictureBox2);
            this.panelBasic3.Controls.Add(this.pictureBox1);
            this.panelBasic3.Controls.Add(this.radioYearThenMonth);
            this.panelBasic3.Controls.Add(this.radioYearMonth);
            this.panelBasic3.Controls.Add(this.buttonBasic3Back);
            this.panelBasic3.Controls.Add(this.buttonBasic3Next);
            this.panelBasic3.Controls.Add(this.labelBasic3Title);
            this.panelBasic3.Controls.Add(this.labelBasic3Text);
            this.panelBasic3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasic3.Location = new System.Drawing.Point(0, 24);
            this.panelBasic3.Name = "panelBasic3";
            this.panelBasic3.Size = new System.Drawing.Size(484, 338);
            this.panelBasic3.TabIndex = 5;
            this.panelBasic3.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::Photo_Manager.Properties.Resources.YearThenMonth;
            this.pictureBox2.Location = new System.Drawing.Point(258, 154);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(123, 127);
            this.pictureBox2.TabIndex = 21;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Photo_Manager.Properties.Resources.YearMonth;
            this.pictureBox1.Location = new System.Drawing.Point(39, 154);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(118, 71);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // labelBasic4Text2
            // 
            this.labelBasic4Text2.AutoSize = true;
            this.labelBasic4Text2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBasic4Text2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.labelBasic4Text2.Location = new System.Drawing.Point(0, 0);
            this.labelBasic4Text2.Name = "labelBasic4Text2";
            this.labelBasic4Text2.Size = new System.Drawing.Size(184, 19);
            this.labelBasic4Text2.TabIndex = 9;
            this.labelBasic4Text2.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Undo Available";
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
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "&Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // formBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.panelBasic1);
            this.Controls.Add(this.panelBasic2);
            this.Controls.Add(this.panelBasic3);
            this.Controls.Add(this.panelBasic4);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formBasic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Photo Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formBasic_FormClosed);
            this.Load += new System.EventHandler(this.formBasic_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelBasic1.ResumeLayout(false);
            this.panelBasic1.PerformLayout();
            this.panelBasic2.ResumeLayout(false);
            this.panelBasic2.PerformLayout();
            this.panelBasic4.ResumeLayout(false);
            this.panelBasic3.ResumeLayout(false);
            this.panelBasic3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripAdvancedMode;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripExit;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem websiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panelBasic1;
        private System.Windows.Forms.Label labelBasic1Title;
        private System.Windows.Forms.CheckBox checkIntroStartup;
        private System.Windows.Forms.Label labelBasic1Text;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showIntroScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSplashScreenToolStripMenuItem;
        private System.Windows.Forms.Button buttonBasic1;
        private System.Windows.Forms.Panel panelBasic2;
        private System.Windows.Forms.Button buttonBasic2Next;
        private System.Windows.Forms.Label labelBasic2Text;
        private System.Windows.Forms.Label labelBasic2Title;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label labelBasic2Text4;
        private System.Windows.Forms.Button buttonBasic2Back;
        private System.Windows.Forms.Panel panelBasic4;
        private System.Windows.Forms.Label labelBasic3Text;
        private System.Windows.Forms.Label labelBasic3Title;
        private System.Windows.Forms.Button buttonBasic3Next;
        private System.Windows.Forms.Button buttonBasic3Back;
        private System.Windows.Forms.RadioButton radioYearMonth;
        private System.Windows.Forms.RadioButton radioYearThenMonth;
        private System.Windows.Forms.Panel panelBasic3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelBasic4Title;
        private System.Windows.Forms.Button buttonBasic4Back;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Label labelBasic4Text2;
        private System.Windows.Forms.Label labelBasic4Text;
        private System.Windows.Forms.ToolStripMenuItem toolStripUndoLastSort;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesOnStartupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
    }
}
