using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Photo_Manager
{
    public partial class formManageProfiles : Form
    {
        string SettingsFile = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\Settings.ini";
        string ProfileFolder = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\Profiles\";
        // The profile names in list order; the list itself shows the default one marked.
        private List<string> ProfileNames = new List<string>();

        public formManageProfiles()
        {
            InitializeComponent();
        }

        private void formManageProfiles_Load(object sender, EventArgs e)
        {
            ListProfiles();
        }

        /// <summary>
        /// The default profile is the one named by the "DefaultProfile=" line of Settings.ini,
        /// which formAdvanced loads at each start.
        /// </summary>
        private string DefaultProfile()
        {
            foreach (string line in File.ReadAllLines(SettingsFile))
            {
                if (line.StartsWith("DefaultProfile="))
                    return line.Split('=')[1];
            }
            return "";
        }

        private void ListProfiles()
        {
            string Default = DefaultProfile();
            ProfileNames.Clear();
            listProfiles.Items.Clear();

            foreach (string x in Directory.GetFiles(ProfileFolder, "*.config"))
            {
                string ProfileName = Path.GetFileNameWithoutExtension(x);
                ProfileNames.Add(ProfileName);
                listProfiles.Items.Add(ProfileName == Default ? ProfileName + " (Default)" : ProfileName);
            }
        }

        /// <summary>
        /// Rewrites Settings.ini without its DefaultProfile line, then adds one back when a profile
        /// is given, so the file never holds more than one.
        /// </summary>
        private void WriteDefaultProfile(string ProfileName)
        {
            List<string> Lines = File.ReadAllLines(SettingsFile).Where(line => !line.StartsWith("DefaultProfile=")).ToList();
            if (ProfileName != "")
                Lines.Add("DefaultProfile=" + ProfileName);
            File.WriteAllLines(SettingsFile, Lines);
        }

        private void buttonSetDefault_Click(object sender, EventArgs e)
        {
            if (listProfiles.SelectedIndex < 0)
                return;

            WriteDefaultProfile(ProfileNames[listProfiles.SelectedIndex]);
            ListProfiles();
        }

        private void buttonDeleteProfile_Click(object sender, EventArgs e)
        {
            if (listProfiles.SelectedIndex < 0)
                return;

            string ProfileName = ProfileNames[listProfiles.SelectedIndex];
            File.Delete(ProfileFolder + ProfileName + ".config");
            if (DefaultProfile() == ProfileName)
                WriteDefaultProfile("");
            ListProfiles();
        }

        private void buttonCloseProfiles_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
