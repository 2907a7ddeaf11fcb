namespace Photo_Manager
{
    partial class formSplash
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
            this.pictureSplash = new System.Windows.Forms.PictureBox();
            this.labelSplash = new System.Windows.Forms.Label();
            this.timerSplash = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureSplash
            // 
            this.pictureSplash.Image = global::Photo_Manager.Properties.Resources.PhotoManager;
            this.pictureSplash.Location = new System.Drawing.Point(12, 12);
            this.pictureSplash.Name = "pictureSplash";
            this.pictureSplash.Size = new System.Drawing.Size(128, 128);
            this.pictureSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureSplash.TabIndex = 0;
            this.pictureSplash.TabStop = false;
            // 
            // labelSplash
            // 
            this.labelSplash.Font = new System.Drawing.Font("Georgia", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSplash.Location = new System.Drawing.Point(150, 58);
            this.labelSplash.Name = "labelSplash";
            this.labelSplash.Size = new System.Drawing.Size(220, 35);
            this.labelSplash.TabIndex = 1;
            this.labelSplash.Text = "Photo Manager";
            // 
            // timerSplash
            // 
            this.timerSplash.Enabled = true;
            this.timerSplash.Interval = 2000;
            this.timerSplash.Tick += new System.EventHandler(this.timerSplash_Tick);
            // 
            // formSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 152);
            this.Controls.Add(this.labelSplash);
            this.Controls.Add(this.pictureSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Photo Manager";
            ((System.ComponentModel.ISupportInitialize)(this.pictureSplash)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureSplash;
        private System.Windows.Forms.Label labelSplash;
        private System.Windows.Forms.Timer timerSplash;
    }
}
