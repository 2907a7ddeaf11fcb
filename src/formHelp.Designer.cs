namespace Photo_Manager
{
    partial class formHelp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formHelp));
            this.textHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textHelp
            // 
            this.textHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textHelp.Location = new System.Drawing.Point(0, 0);
            this.textHelp.Multiline = true;
            this.textHelp.Name = "textHelp";
            this.textHelp.ReadOnly = true;
            this.textHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textHelp.Size = new System.Drawing.Size(484, 411);
            this.textHelp.TabIndex = 0;
            this.textHelp.TabStop = false;
            this.textHelp.Text = resources.GetString("textHelp.Text");
            // 
            // formHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 411);
            this.Controls.Add(this.textHelp);
            this.Name = "formHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Photo Manager Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textHelp;
    }
}
