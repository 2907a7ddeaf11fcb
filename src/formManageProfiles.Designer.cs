namespace Photo_Manager
{
    partial class formManageProfiles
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
            this.listProfiles = new System.Windows.Forms.ListBox();
            this.buttonSetDefault = new System.Windows.Forms.Button();
            this.buttonDeleteProfile = new System.Windows.Forms.Button();
            this.buttonCloseProfiles = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listProfiles
            // 
            this.listProfiles.FormattingEnabled = true;
            this.listProfiles.Location = new System.Drawing.Point(12, 12);
            this.listProfiles.Name = "listProfiles";
            this.listProfiles.Size = new System.Drawing.Size(200, 160);
            this.listProfiles.TabIndex = 0;
            // 
            // buttonSetDefault
            // 
            this.buttonSetDefault.Location = new System.Drawing.Point(222, 12);
            this.buttonSetDefault.Name = "buttonSetDefault";
            this.buttonSetDefault.Size = new System.Drawing.Size(100, 25);
            this.buttonSetDefault.TabIndex = 1;
            this.buttonSetDefault.Text = "Set as Default";
            this.buttonSetDefault.UseVisualStyleBackColor = true;
            this.buttonSetDefault.Click += new System.EventHandler(this.buttonSetDefault_Click);
            // 
            // buttonDeleteProfile
            // 
            this.buttonDeleteProfile.Location = new System.Drawing.Point(222, 43);
            this.buttonDeleteProfile.Name = "buttonDeleteProfile";
            this.buttonDeleteProfile.Size = new System.Drawing.Size(100, 25);
            this.buttonDeleteProfile.TabIndex = 2;
            this.buttonDeleteProfile.Text = "Delete";
            this.buttonDeleteProfile.UseVisualStyleBackColor = true;
            this.buttonDeleteProfile.Click += new System.EventHandler(this.buttonDeleteProfile_Click);
            // 
            // buttonCloseProfiles
            // 
            this.buttonCloseProfiles.Location = new System.Drawing.Point(222, 147);
            this.buttonCloseProfiles.Name = "buttonCloseProfiles";
            this.buttonCloseProfiles.Size = new System.Drawing.Size(100, 25);
            this.buttonCloseProfiles.TabIndex = 3;
            this.buttonCloseProfiles.Text = "Close";
            this.buttonCloseProfiles.UseVisualStyleBackColor = true;
            this.buttonCloseProfiles.Click += new System.EventHandler(this.buttonCloseProfiles_Click);
            // 
            // formManageProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCloseProfiles;
            this.ClientSize = new System.Drawing.Size(334, 184);
            this.Controls.Add(this.buttonCloseProfiles);
            this.Controls.Add(this.buttonDeleteProfile);
            this.Controls.Add(this.buttonSetDefault);
            this.Controls.Add(this.listProfiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formManageProfiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Profiles";
            this.Load += new System.EventHandler(this.formManageProfiles_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listProfiles;
        private System.Windows.Forms.Button buttonSetDefault;
        private System.Windows.Forms.Button buttonDeleteProfile;
        private System.Windows.Forms.Button buttonCloseProfiles;
    }
}
