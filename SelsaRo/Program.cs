using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SelsaRo
{
    static class Program
    {
        /// <summary>
        /// Sets the defaults, then each Key=Value line of settings.ini beside the program (that is
        /// how a user points the client at a server), the theme, and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            INISettings.InitializeConfiguration();
            string iniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.ini");
            if (File.Exists(iniFile))
            {
                foreach (string line in File.ReadAllLines(iniFile))
                {
                    int pos = line.IndexOf('=');
                    if (pos > 0)
                    {
                        INISettings.EditConfiguration(line.Substring(0, pos).Trim(), line.Substring(pos + 1).Trim());
                    }
                }
            }
            BETRIEB.Setting_DarkMode = Interaction.GetSetting(BETRIEB.B_RegistryKey, "Settings", "Theme", "") == "Dark";
            Application.EnableVisualStyles();
            Application.Run(My.MyProject.Forms.Form1);
        }
    }
}
