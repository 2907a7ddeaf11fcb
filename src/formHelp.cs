/*
 * Read-only help window; its text comes from the form's resources.
 */
using System.Windows.Forms;

namespace Photo_Manager
{
    public partial class formHelp : Form
    {
        public formHelp()
        {
            InitializeComponent();
        }
    }
}
