using System;
using System.Windows.Forms;

namespace Photo_Manager
{
    public partial class formGroupPrompt : Form
    {
        public formGroupPrompt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The typed name becomes the group's folder. Cancel or closing the window leaves
        /// MyClasses.GroupName as the caller set it, "".
        /// </summary>
        private void buttonGroupOK_Click(object sender, EventArgs e)
        {
            MyClasses.GroupName = textGroupName.Text;
            Close();
        }

        private void buttonGroupCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
