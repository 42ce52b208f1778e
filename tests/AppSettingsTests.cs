/*
 * Tests that settings survive a save and a read through an XML file, and that failed reads and
 * saves are reported through SettingsEvent. Each test gets its own temp file path from a new Guid,
 * because xUnit makes a new instance per test, and Dispose removes the file afterwards. Changed
 * builds settings with every value off its default, and AssertSame compares every property. Events
 * attaches a list to the event before the call under test. Parallel runs are turned off for the
 * assembly because these tests and SettingsManagerTests both use settings through the static
 * Program.Settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ExtractItAll.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExtractItAll.Tests
{
    public class AppSettingsTests : IDisposable
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        public void Dispose()
        {
            // File.Delete does not throw when the file is missing, so tests that never write the
            // file still clean up without error.
            File.Delete(path);
        }

        // Every setting off its default, as a user would leave them.
        internal static ExtractItAllSettings Changed()
        {
            ExtractItAllSettings s = new ExtractItAllSettings();
            s.UseGlobalExtractPath = true;
            s.ExtractPath = "/tmp/extracted";
            s.ThreadPriority = ThreadPriority.Highest;
            s.TrySmallFileFirst = true;
            s.MinimizeToTray = true;
            s.UpdateCheckOnStartup = true;
            s.UpdateCheckOnlyOnceADay = true;
            // Two entries, so the list comparison checks both count and order.
            s.MyLocations.Add("http://a.example/updates");
            s.MyLocations.Add("http://b.example/updates");
            return s;
        }

        private static void AssertSame(ExtractItAllSettings expected, ExtractItAllSettings actual)
        {
            Assert.Equal(expected.UseGlobalExtractPath, actual.UseGlobalExtractPath);
            Assert.Equal(expected.ExtractPath, actual.ExtractPath);
            Assert.Equal(expected.ThreadPriority, actual.ThreadPriority);
            Assert.Equal(expected.TrySmallFileFirst, actual.TrySmallFileFirst);
            Assert.Equal(expected.MinimizeToTray, actual.MinimizeToTray);
            Assert.Equal(expected.UpdateCheckOnStartup, actual.UpdateCheckOnStartup);
            Assert.Equal(expected.UpdateCheckOnlyOnceADay, actual.UpdateCheckOnlyOnceADay);
            // Assert.Equal on two sequences compares them element by element, in order.
            Assert.Equal(expected.MyLocations, actual.MyLocations);
        }

        private static List<AppSettingsEventArgs> Events(appSettings settings)
        {
            List<AppSettingsEventArgs> events = new List<AppSettingsEventArgs>();
            // Only events raised after this subscription are captured, so events from a path
            // constructor's load would be missed.
            settings.SettingsEvent += (o, e) => events.Add(e);
            return events;
        }

        [Fact]
        public void SavedSettingsComeBackThroughPathConstructorAndLoad()
        {
            ExtractItAllSettings saved = Changed();
            Assert.True(saved.SaveAppSettings(path));

            // Both read routes are checked: the path constructor, and Load on an instance that
            // already exists.
            AssertSame(saved, new ExtractItAllSettings(path));
            ExtractItAllSettings existing = new ExtractItAllSettings();
            Assert.True(existing.Load(path));
            AssertSame(saved, existing);
        }

        [Fact]
        public void GetAppSettingsReturnsNewInstanceAndLeavesCallerUnchanged()
        {
            ExtractItAllSettings saved = Changed();
            saved.SaveAppSettings(path);
            ExtractItAllSettings caller = new ExtractItAllSettings();

            // Assert.IsType fails on null or on a plain appSettings, and returns the result
            // already cast.
            ExtractItAllSettings read = Assert.IsType<ExtractItAllSettings>(caller.GetAppSettings(path));

            AssertSame(saved, read);
            // The instance that made the call must still hold defaults, matching a freshly built
            // instance.
            AssertSame(new ExtractItAllSettings(), caller);
        }

        // Load and GetAppSettings each fail, raising the event once with the given reason.
        private static void AssertReadsFail(string filePath, settingsEventReason reason, Type info)
        {
            // The default constructor reads nothing, so every event captured comes from the two
            // calls below.
            ExtractItAllSettings settings = new ExtractItAllSettings();
            List<AppSettingsEventArgs> events = Events(settings);

            Assert.False(settings.Load(filePath));
            Assert.Null(settings.GetAppSettings(filePath));

            // One event from Load plus one from GetAppSettings.
            Assert.Equal(2, events.Count);
            foreach (AppSettingsEventArgs e in events)
            {
                Assert.Equal(reason, e.eventReason);
                Assert.IsType(info, e.objInfo);
            }
        }

        [Fact]
        public void MissingFileIsReportedAsFileNotFoundAndLeavesDefaults()
        {
            // Loading from a missing file must not throw, and must keep the field default of
            // Normal and an empty, non-null location list.
            ExtractItAllSettings settings = new ExtractItAllSettings(path);
            Assert.Equal(ThreadPriority.Normal, settings.ThreadPriority);
            Assert.NotNull(settings.MyLocations);
            Assert.Empty(settings.MyLocations);

            AssertReadsFail(path, settingsEventReason.FileNotFound, typeof(FileNotFoundException));
        }

        [Fact]
        public void FileThatIsNotSettingsXmlIsReportedAsOtherException()
        {
            // Plain text that is not an XML document, so reading it fails with a parse error
            // rather than a missing file.
            File.WriteAllText(path, "not settings");

            AssertReadsFail(path, settingsEventReason.OtherException, typeof(InvalidOperationException));
            // Neither failed read leaves the file open, so the program can save over it.
            Assert.True(new ExtractItAllSettings().SaveAppSettings(path));
        }

        [Fact]
        public void SaveIntoMissingFolderFailsAndRaisesEvent()
        {
            ExtractItAllSettings settings = new ExtractItAllSettings();
            List<AppSettingsEventArgs> events = Events(settings);

            // path names a file that does not exist, so using it as a folder fails with
            // DirectoryNotFoundException.
            Assert.False(settings.SaveAppSettings(Path.Combine(path, "settings.xml")));

            AppSettingsEventArgs e = Assert.Single(events);
            Assert.Equal(settingsEventReason.OtherException, e.eventReason);
            Assert.IsType<DirectoryNotFoundException>(e.objInfo);
        }
    }
}
