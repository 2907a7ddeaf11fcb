using System;
using System.Windows.Forms;

namespace Photo_Manager
{
    public partial class formSplash : Form
    {
        public formSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The splash closes itself, so Program.Main's ShowDialog returns and the main window opens.
        /// </summary>
        private void timerSplash_Tick(object sender, EventArgs e)
        {
            timerSplash.Stop();
            Close();
        }
    }
}
