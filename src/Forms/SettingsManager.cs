/*
 * Shows the program-wide settings in Program.Settings as controls and writes each user change
 * straight back to them. The constructor first fills the thread-priority list, then copies the
 * settings into the controls. Checkbox and combo handlers store their new value at once. The radio
 * and browse handlers change the settings and then call UpdateControls, so the controls are always
 * rebuilt from the settings rather than trusted as they stand.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;


namespace ExtractItAll.Forms
{
    /// <summary>
    /// UI Control to manage the Settings of ExctractItAll
    /// </summary>
    public partial class SettingsManager : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// creates a new Settings Manager
        /// </summary>
        public SettingsManager()
        {
            InitializeComponent();
            // Must run before UpdateControls, because setting SelectedItem only selects a value
            // that is already in the list.
            InitSettings();
            UpdateControls();            
        }

        // Initializes the Controls with some default values, like ThreadPriority
        private void InitSettings()
        {
            threadPriorityComboBox.Items.Clear();
            // Adds the boxed ThreadPriority values themselves, so UpdateControls can select by
            // value and the handler can cast SelectedItem back to ThreadPriority.
            foreach (object o in System.Enum.GetValues(typeof(System.Threading.ThreadPriority)))
            {
                threadPriorityComboBox.Items.Add(o);
            }
        }

        // Updates the controls of the ui from the program settings
        private void UpdateControls()
        {
            // Setting Checked here can raise the CheckedChanged handlers, which only write the
            // same values back to the settings.
            subDirRadioButton.Checked = !Program.Settings.UseGlobalExtractPath;
            fixedDirRadioButton.Checked = Program.Settings.UseGlobalExtractPath;
            fixedDirTextBox.Enabled = fixedDirRadioButton.Checked;
            fixedDirBrowseButton.Enabled = fixedDirRadioButton.Checked;
            fixedDirTextBox.Text = Program.Settings.ExtractPath;
            threadPriorityComboBox.SelectedItem = Program.Settings.ThreadPriority;
            trySmallFileFirstCheckBox.Checked = Program.Settings.TrySmallFileFirst;
            minimizeToTrayCheckBox.Checked = Program.Settings.MinimizeToTray;
            updatesCheckBox.Checked = Program.Settings.UpdateCheckOnStartup;
            updateOnceADayCheckBox.Checked = Program.Settings.UpdateCheckOnlyOnceADay;
        }

        private void fixedDirRadioButton_Click(object sender, EventArgs e)
        {
            // With no path chosen yet, the folder dialog opens first; if it is cancelled the text
            // stays empty, the setting is not switched, and UpdateControls puts the selection back
            // on the subdirectory option.
            if (String.IsNullOrEmpty(fixedDirTextBox.Text))
            {
                fixedDirBrowseButton_Click(sender, e);
            }
            if (!String.IsNullOrEmpty(fixedDirTextBox.Text))
            {
                Program.Settings.UseGlobalExtractPath = true;
            }
            UpdateControls();
        }

        private void fixedDirBrowseButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;
            // Preselects the current path only when that directory still exists.
            if (Directory.Exists(Program.Settings.ExtractPath))
            {
                fbd.SelectedPath = Program.Settings.ExtractPath;
            }
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                Program.Settings.ExtractPath = fbd.SelectedPath;
                UpdateControls();
            }
            fbd.Dispose();
        }

        private void subDirRadioButton_Click(object sender, EventArgs e)
        {
            Program.Settings.UseGlobalExtractPath = false;
            UpdateControls();
        }

        private void minimizeToTrayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Program.Settings.MinimizeToTray = minimizeToTrayCheckBox.Checked;
        }

        private void updatesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Program.Settings.UpdateCheckOnStartup = updatesCheckBox.Checked;
            // The once-a-day option can only be changed while the startup check is on.
            updateOnceADayCheckBox.Enabled = updatesCheckBox.Checked;
        }

        private void updateOnceADayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Program.Settings.UpdateCheckOnlyOnceADay = updateOnceADayCheckBox.Checked;
        }

        private void trySmallFileFirstCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Program.Settings.TrySmallFileFirst = trySmallFileFirstCheckBox.Checked;
        }

        private void threadPriorityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.Settings.ThreadPriority = (ThreadPriority)threadPriorityComboBox.SelectedItem;
        }       
    }
}
