/*
 * Fixed About dialog: after InitializeComponent creates the label, the constructor fills it with
 * Application.ProductVersion; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace Photo_Manager
{
    public partial class formAbout : Form
    {
        public formAbout()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }

        private void buttonAboutOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
