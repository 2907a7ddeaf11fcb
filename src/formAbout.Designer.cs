namespace Photo_Manager
{
    partial class formAbout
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
            this.labelAboutTitle = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonAboutOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAboutTitle
            // 
            this.labelAboutTitle.Font = new System.Drawing.Font("Georgia", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAboutTitle.Location = new System.Drawing.Point(12, 12);
            this.labelAboutTitle.Name = "labelAboutTitle";
            this.labelAboutTitle.Size = new System.Drawing.Size(260, 35);
            this.labelAboutTitle.TabIndex = 0;
            this.labelAboutTitle.Text = "Photo Manager";
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(14, 52);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(258, 20);
            this.labelVersion.TabIndex = 1;
            // 
            // buttonAboutOK
            // 
            this.buttonAboutOK.Location = new System.Drawing.Point(197, 84);
            this.buttonAboutOK.Name = "buttonAboutOK";
            this.buttonAboutOK.Size = new System.Drawing.Size(75, 25);
            this.buttonAboutOK.TabIndex = 2;
            this.buttonAboutOK.Text = "OK";
            this.buttonAboutOK.UseVisualStyleBackColor = true;
            this.buttonAboutOK.Click += new System.EventHandler(this.buttonAboutOK_Click);
            // 
            // formAbout
            // 
            this.AcceptButton = this.buttonAboutOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 121);
            this.Controls.Add(this.buttonAboutOK);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelAboutTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Photo Manager";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelAboutTitle;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonAboutOK;
    }
}
