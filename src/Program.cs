/*
 * Prepares a settings file under the user's AppData folder, then starts the photo manager UI from
 * it. Main makes sure the folder and a Mode entry exist, appends default ShowSplash, ShowIntro and
 * CheckForUpdates entries when absent, and saves the result. It then optionally shows a modal
 * splash screen and runs the basic or advanced main form according to Mode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Photo_Manager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string varPath = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\Settings.ini";
            string sDataFolder = Environment.GetEnvironmentVariable("AppData") + @"\Photo Manager\";

            if (!Directory.Exists(sDataFolder))
            {
                Directory.CreateDirectory(sDataFolder);
            }

            // WriteAllText replaces the whole file, so any other entries in a file lacking Mode=
            // are lost here and then come back as defaults below.
            if(!File.Exists(varPath) || !File.ReadAllText(varPath).Contains("Mode="))
            {
                File.WriteAllText(varPath, "Mode=Basic");
            }

            if(File.Exists(varPath))
            {
                string sSettings = File.ReadAllText(varPath);

                // Keys are found by substring search, so a key counts as present wherever its text
                // appears in the file.
                if (!sSettings.Contains("ShowSplash="))
                {
                    sSettings += Environment.NewLine + "ShowSplash=True";
                }
                if (!sSettings.Contains("ShowIntro="))
                {
                    sSettings += Environment.NewLine + "ShowIntro=True";
                }
                if (!sSettings.Contains("CheckForUpdates="))
                {
                    sSettings += Environment.NewLine + "CheckForUpdates=True";
                }

                // Removes empty lines in the file
                sSettings = sSettings.Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);

                File.WriteAllText(varPath, sSettings);

                // Show the splash screen
                if (sSettings.Contains("ShowSplash=True"))
                {
                    formSplash frmS = new formSplash();
                    // ShowDialog blocks until the splash closes, so the main form starts only
                    // afterwards.
                    frmS.ShowDialog();
                }

                // Open the right version
                if (sSettings.Contains("Mode=Basic"))
                {
                    Application.Run(new formBasic());
                }
                if (sSettings.Contains("Mode=Advanced"))
                {
                    Application.Run(new formAdvanced());
                }
            }
            else // Settings file doesn't exist
            {
                Application.Run(new formBasic());
            }
        }
    }
}
