namespace Photo_Manager
{
    partial class formGroupPrompt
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
            this.labelGroupName = new System.Windows.Forms.Label();
            this.textGroupName = new System.Windows.Forms.TextBox();
            this.buttonGroupOK = new System.Windows.Forms.Button();
            this.buttonGroupCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelGroupName
            // 
            this.labelGroupName.AutoSize = true;
            this.labelGroupName.Location = new System.Drawing.Point(12, 12);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new System.Drawing.Size(200, 13);
            this.labelGroupName.TabIndex = 0;
            this.labelGroupName.Text = "Name the folder for this group of pictures:";
            // 
            // textGroupName
            // 
            this.textGroupName.Location = new System.Drawing.Point(15, 32);
            this.textGroupName.Name = "textGroupName";
            this.textGroupName.Size = new System.Drawing.Size(257, 20);
            this.textGroupName.TabIndex = 1;
            // 
            // buttonGroupOK
            // 
            this.buttonGroupOK.Location = new System.Drawing.Point(116, 62);
            this.buttonGroupOK.Name = "buttonGroupOK";
            this.buttonGroupOK.Size = new System.Drawing.Size(75, 25);
            this.buttonGroupOK.TabIndex = 2;
            this.buttonGroupOK.Text = "OK";
            this.buttonGroupOK.UseVisualStyleBackColor = true;
            this.buttonGroupOK.Click += new System.EventHandler(this.buttonGroupOK_Click);
            // 
            // buttonGroupCancel
            // 
            this.buttonGroupCancel.Location = new System.Drawing.Point(197, 62);
            this.buttonGroupCancel.Name = "buttonGroupCancel";
            this.buttonGroupCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonGroupCancel.TabIndex = 3;
            this.buttonGroupCancel.Text = "Cancel";
            this.buttonGroupCancel.UseVisualStyleBackColor = true;
            this.buttonGroupCancel.Click += new System.EventHandler(this.buttonGroupCancel_Click);
            // 
            // formGroupPrompt
            // 
            this.AcceptButton = this.buttonGroupOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonGroupCancel;
            this.ClientSize = new System.Drawing.Size(284, 99);
            this.Controls.Add(this.buttonGroupCancel);
            this.Controls.Add(this.buttonGroupOK);
            this.Controls.Add(this.textGroupName);
            this.Controls.Add(this.labelGroupName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formGroupPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Group Name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelGroupName;
        private System.Windows.Forms.TextBox textGroupName;
        private System.Windows.Forms.Button buttonGroupOK;
        private System.Windows.Forms.Button buttonGroupCancel;
    }
}
