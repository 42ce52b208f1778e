using System;
using System.IO;
using System.Windows.Forms;
using ExtractItAll.Core;
using ExtractItAll.Forms;

namespace ExtractItAll
{
    /// <summary>
    /// Starts the settings manager
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The program settings, shown and changed by the SettingsManager
        /// </summary>
        public static ExtractItAllSettings Settings;

        /// <summary>
        /// Loads the settings, shows the settings manager and saves the settings when it is closed
        /// </summary>
        [STAThread]
        static void Main()
        {
            string settingsPath = Path.Combine(Application.StartupPath, "settings.xml");
            Settings = new ExtractItAllSettings(settingsPath);
            Form form = new Form();
            SettingsManager settingsManager = new SettingsManager();
            form.ClientSize = settingsManager.Size;
            form.Controls.Add(settingsManager);
            Application.Run(form);
            Settings.SaveAppSettings(settingsPath);
        }
    }
}
