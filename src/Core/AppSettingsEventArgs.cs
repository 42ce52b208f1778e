using System;

namespace ExtractItAll.Core
{
    /// <summary>
    /// enum to specify the reason of an AppSettingsEventArgs
    /// </summary>
    public enum settingsEventReason
    {
        /// <summary>
        /// FileNotFound
        /// </summary>
        FileNotFound,
        /// <summary>
        /// Some other reason
        /// </summary>
        OtherException
    };

    /// <summary>
    /// Eventargs for the [appSettings.SettingsEvent] Event
    /// will be send, when some error occured during load or save of settings
    /// </summary>
    public class AppSettingsEventArgs : EventArgs
    {
        /// <summary>
        /// Typed as object; appSettings passes the caught exception here, so handlers cast it back.
        /// Both fields are set once in the constructor and have no setters, so they cannot change
        /// afterwards.
        /// </summary>
        private object _objInfo;
        private settingsEventReason _eventReason;

        /// <summary>
        /// Creates a [AppSettingsEventArgs] object with given reason and object
        /// </summary>
        /// <param name="reason">Reason for the
        /// event/See Also <seealso cref="settingsEventReason"/></param>
        /// <param name="objInfo">The object to be send</param>
        public AppSettingsEventArgs(settingsEventReason reason, object objInfo)
        {
            _eventReason = reason;
            _objInfo = objInfo;
        }
        /// <summary>
        /// Gets the information sent with the event
        /// </summary>
        public object objInfo
        {
            get
            {
                return _objInfo;
            }
        }

        /// <summary>
        /// Gets the reason for the event
        /// </summary>
        public settingsEventReason eventReason
        {
            get
            {
                return _eventReason;
            }
        }
    }
}
