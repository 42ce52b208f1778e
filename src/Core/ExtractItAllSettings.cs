using System.Threading;

namespace ExtractItAll.Core
{
    /// <summary>
    /// The settings of the program, as shown and changed by the SettingsManager.
    /// Saved and loaded in xml format by appSettings.
    /// </summary>
    public class ExtractItAllSettings : appSettings
    {
        private bool _useGlobalExtractPath;
        private string _extractPath;
        // Set here and not in a constructor body, which would run after Load and overwrite the
        // loaded value.
        private ThreadPriority _threadPriority = ThreadPriority.Normal;
        private bool _trySmallFileFirst;
        private bool _minimizeToTray;
        private bool _updateCheckOnStartup;
        private bool _updateCheckOnlyOnceADay;

        /// <summary>
        /// Creates settings with default values
        /// </summary>
        public ExtractItAllSettings()
        {
        }

        /// <summary>
        /// Creates settings and loads them from file at specified path
        /// </summary>
        /// <param name="sPath">path of the settings file</param>
        public ExtractItAllSettings(string sPath) : base(sPath)
        {
        }

        /// <summary>
        /// Gets/Sets whether archives are extracted to the fixed ExtractPath
        /// instead of a dynamic subdirectory
        /// </summary>
        public bool UseGlobalExtractPath
        {
            get
            {
                return _useGlobalExtractPath;
            }
            set
            {
                _useGlobalExtractPath = value;
            }
        }

        /// <summary>
        /// Gets/Sets the fixed directory to extract archives to
        /// </summary>
        public string ExtractPath
        {
            get
            {
                return _extractPath;
            }
            set
            {
                _extractPath = value;
            }
        }

        /// <summary>
        /// Gets/Sets the priority of the extraction thread
        /// </summary>
        public ThreadPriority ThreadPriority
        {
            get
            {
                return _threadPriority;
            }
            set
            {
                _threadPriority = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether a small file is extracted first
        /// </summary>
        public bool TrySmallFileFirst
        {
            get
            {
                return _trySmallFileFirst;
            }
            set
            {
                _trySmallFileFirst = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether the program minimizes to the tray
        /// </summary>
        public bool MinimizeToTray
        {
            get
            {
                return _minimizeToTray;
            }
            set
            {
                _minimizeToTray = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether to check for updates on startup
        /// </summary>
        public bool UpdateCheckOnStartup
        {
            get
            {
                return _updateCheckOnStartup;
            }
            set
            {
                _updateCheckOnStartup = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether to check for updates only once a day
        /// </summary>
        public bool UpdateCheckOnlyOnceADay
        {
            get
            {
                return _updateCheckOnlyOnceADay;
            }
            set
            {
                _updateCheckOnlyOnceADay = value;
            }
        }
    }
}
