/*
 * Builds a SettingsManager control with no form shown, and checks two directions: at construction
 * its controls show Program.Settings, and changing a control writes straight into that same
 * settings object. Each test sets Program.Settings before building the manager, because the
 * manager reads it in its constructor. Controls are looked up by name, so renaming one in the
 * designer breaks these tests.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ExtractItAll.Core;
using ExtractItAll.Forms;
using Xunit;

namespace ExtractItAll.Tests
{
    public class SettingsManagerTests
    {
        private SettingsManager manager;

        private T Find<T>(string name) where T : Control
        {
            // Find with true also searches nested containers. Taking [0] throws when the name is
            // missing, and the cast throws when the control has a different type.
            return (T)manager.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ShowsProgramSettings()
        {
            // Must be set before the manager is built, because the manager reads the settings only
            // while it is being constructed.
            Program.Settings = AppSettingsTests.Changed();
            manager = new SettingsManager();

            Assert.False(Find<RadioButton>("subDirRadioButton").Checked);
            Assert.True(Find<RadioButton>("fixedDirRadioButton").Checked);
            Assert.Equal("/tmp/extracted", Find<TextBox>("fixedDirTextBox").Text);
            Assert.True(Find<TextBox>("fixedDirTextBox").Enabled);
            Assert.True(Find<Button>("fixedDirBrowseButton").Enabled);
            ComboBox priority = Find<ComboBox>("threadPriorityComboBox");
            // The combo box must list every ThreadPriority value, in enum order.
            Assert.Equal<object>(Enum.GetValues(typeof(ThreadPriority)).Cast<object>(), priority.Items.Cast<object>());
            Assert.Equal(ThreadPriority.Highest, priority.SelectedItem);
            Assert.True(Find<CheckBox>("trySmallFileFirstCheckBox").Checked);
            Assert.True(Find<CheckBox>("minimizeToTrayCheckBox").Checked);
            Assert.True(Find<CheckBox>("updatesCheckBox").Checked);
            Assert.True(Find<CheckBox>("updateOnceADayCheckBox").Checked);
            Assert.True(Find<CheckBox>("updateOnceADayCheckBox").Enabled);
        }

        [Fact]
        public void ChangingTheScreenChangesProgramSettings()
        {
            // The reference is kept so the test can check that edits land in this same instance,
            // not a copy.
            ExtractItAllSettings settings = new ExtractItAllSettings();
            settings.UseGlobalExtractPath = true;
            settings.ExtractPath = "/tmp/extracted";
            Program.Settings = settings;
            manager = new SettingsManager();

            // Choosing sub-directories clears UseGlobalExtractPath and disables the fixed-path
            // text box and its browse button.
            Find<RadioButton>("subDirRadioButton").PerformClick();
            Assert.False(settings.UseGlobalExtractPath);
            Assert.False(Find<TextBox>("fixedDirTextBox").Enabled);
            Assert.False(Find<Button>("fixedDirBrowseButton").Enabled);
            Find<RadioButton>("fixedDirRadioButton").PerformClick();
            Assert.True(settings.UseGlobalExtractPath);
            Assert.True(Find<TextBox>("fixedDirTextBox").Enabled);

            // Setting SelectedItem in code fires the same change handling as a user pick.
            Find<ComboBox>("threadPriorityComboBox").SelectedItem = ThreadPriority.Lowest;
            Assert.Equal(ThreadPriority.Lowest, settings.ThreadPriority);
            Find<CheckBox>("trySmallFileFirstCheckBox").Checked = true;
            Assert.True(settings.TrySmallFileFirst);
            Find<CheckBox>("minimizeToTrayCheckBox").Checked = true;
            Assert.True(settings.MinimizeToTray);

            CheckBox updates = Find<CheckBox>("updatesCheckBox");
            CheckBox onceADay = Find<CheckBox>("updateOnceADayCheckBox");
            // The once-a-day box starts disabled because UpdateCheckOnStartup defaults to false.
            Assert.False(onceADay.Enabled);
            updates.Checked = true;
            Assert.True(settings.UpdateCheckOnStartup);
            Assert.True(onceADay.Enabled);
            onceADay.Checked = true;
            Assert.True(settings.UpdateCheckOnlyOnceADay);
            // Unchecking updates must disable the once-a-day box again.
            updates.Checked = false;
            Assert.False(settings.UpdateCheckOnStartup);
            Assert.False(onceADay.Enabled);
        }
    }
}
