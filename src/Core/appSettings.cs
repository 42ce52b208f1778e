using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Specialized;

namespace ExtractItAll.Core
{
    /// <summary>
    /// Base Class for Application Settings. Can be easy serialized into xml format.
    /// </summary>
    public abstract class appSettings
    {
        // collection of the locations in which to finde updates on web
        private StringCollection _myLocations;

        /// <summary>
        /// Part of the serialized settings because it is a public writable property, so Load
        /// overwrites it with whatever path the file holds.
        /// </summary>
        private string _myPath;

        /// <summary>
        /// Initializes the Application Settings
        /// </summary>
        public appSettings()
        {
            // Ensures MyLocations is never null on a fresh object before any file is read.
            InitAppSettings();
        }

        /// <summary>
        /// Initializes the Application Settings
        /// And load a settings object from file at specified path
        /// </summary>
        /// <param name="sPath"></param>
        public appSettings(string sPath)
        {
            // Runs before Load so MyLocations is non-null even when the file is missing or
            // unreadable. Load runs before any subclass constructor body, so values that body
            // assigns replace the loaded ones. No handler can be attached to SettingsEvent yet,
            // and the result of Load is ignored here.
            InitAppSettings();
            Load(sPath);
        }

        /// <summary>
        /// Gets/Sets the path of the settings file
        /// </summary>
        public string myPath
        {
            get
            {
                return _myPath;
            }
            set
            {
                _myPath = value;
            }
        }


        /// <summary>
        /// Gets/Sets the locations in which to search for updates
        /// </summary>
        public StringCollection MyLocations
        {
            get
            {
                return _myLocations;
            }
            set
            {
                _myLocations = value;
            }
        }

        /// <summary>
        /// delegate to report errors
        /// </summary>
        /// <param name="o">sender</param>
        /// <param name="e">Event Args containing error information</param>
        public delegate void AppSettingsEventHander(object o, AppSettingsEventArgs e);
        /// <summary>
        /// Event to report errors
        /// </summary>
        public event AppSettingsEventHander SettingsEvent;
        
        /// <summary>
        /// inits the appSettings
        /// </summary>
        private void InitAppSettings()
        {
            _myLocations = new System.Collections.Specialized.StringCollection();
        }

        /// <summary>
        /// saves Settings object to file
        /// uses file format of subclasses
        /// </summary>
        /// <param name="thePath">Path were to save Settings</param>
        /// <returns>success</returns>
        public bool SaveAppSettings(string thePath)
        {
            System.Xml.Serialization.XmlSerializer ser;
            FileStream toFS = null;
            AppSettingsEventArgs aea;
            try
            {
                // GetType gives the runtime subclass, so the subclass's own public properties are
                // written, not only the base ones. FileMode.Create replaces an existing file.
                ser = new System.Xml.Serialization.XmlSerializer(this.GetType());
                toFS = new FileStream(thePath, FileMode.Create);
                ser.Serialize(toFS, this);
                toFS.Close();
            }
            catch(System.IO.FileNotFoundException ex)
            {
                aea = new AppSettingsEventArgs(settingsEventReason.FileNotFound, ex);
                if (SettingsEvent != null) SettingsEvent(this, aea);
                return false;
            }
            catch (Exception ex)
            {
                aea = new AppSettingsEventArgs(settingsEventReason.OtherException, ex);
                if (SettingsEvent != null) SettingsEvent(this, aea);
                return false;
            }
            finally
            {
                // Also closes the file when writing throws, so it is not left locked.
                if (toFS != null) toFS.Close();
            }
            return true;
        }

        /// <summary>
        /// Reads a settings file and gets a settings object from it.
        /// </summary>
        /// <param name="thePath">path of the settings</param>
        /// <returns>Settings object</returns>
        public appSettings GetAppSettings(string thePath)
        {
            // Returns a new instance and leaves this one unchanged. On any failure it raises
            // SettingsEvent and returns null.
            appSettings newSettings;
            System.Xml.Serialization.XmlSerializer ser;
            FileStream fromFS = null;
            AppSettingsEventArgs aea;
            try
            {
                ser = new System.Xml.Serialization.XmlSerializer(this.GetType());
                fromFS = new FileStream(thePath, FileMode.Open);
                newSettings = (appSettings)ser.Deserialize(fromFS);
                fromFS.Close();
                return newSettings;
            }
            catch(FileNotFoundException ex)
            {
                aea = new AppSettingsEventArgs(settingsEventReason.FileNotFound, ex);
                if (SettingsEvent != null) SettingsEvent(this, aea);
            }
            catch(Exception ex)
            {
                aea = new AppSettingsEventArgs(settingsEventReason.OtherException, ex);
                if (SettingsEvent != null) SettingsEvent(this, aea);
            }
            finally
            {
                // Also closes the file when reading throws, so it is not left locked.
                if (fromFS != null) fromFS.Close();
            }
            return null;
        }

        /// <summary>
        /// Loads Settings from file at given path.
        /// uses file format of subclass.
        /// </summary>       
        /// <param name="thePath">path where settingsfile is located</param>
        /// <returns>success</returns>
        public bool Load(string thePath)
        {
            appSettings loSettings;            
            XmlSerializer ser;
            FileStream fromFS = null;
            AppSettingsEventArgs aea;
            System.Reflection.PropertyInfo[] myProperties;

            try
            {
                // The file must have been written for the same runtime type, since the serializer
                // is built from it.
                ser = new XmlSerializer(this.GetType());
                fromFS = new FileStream(thePath, FileMode.Open);
                loSettings = (appSettings)ser.Deserialize(fromFS);
                // Copies every writable public property from the deserialized copy onto this
                // instance, so code already holding a reference to this object sees the loaded
                // values.
                myProperties = this.GetType().GetProperties();
                foreach(System.Reflection.PropertyInfo pI in myProperties)
                {
                    if(pI.CanWrite)
                    {
                        try
                        {
                            pI.SetValue(this, pI.GetValue(loSettings, null), null);
                        }
                        catch(Exception)
                        {
                            // A property whose copy fails is set to null instead of aborting the
                            // remaining properties.
                            pI.SetValue(this, null, null);
                        }
                    }
                }
                fromFS.Close();
                
            }
            catch(FileNotFoundException ex)
            {
                aea = new AppSettingsEventArgs(settingsEventReason.FileNotFound, ex);
                if (SettingsEvent != null) SettingsEvent(this, aea);
                return false;
            }
            catch(Exception ex)
            {
                aea = new AppSettingsEventArgs(settingsEventReason.OtherException, ex);
                if (SettingsEvent != null) SettingsEvent(this, aea);
                return false;
            }
            finally
            {
                // Also closes the file when reading throws, so it is not left locked.
                if (fromFS != null) fromFS.Close();
            }
            return true;
        }

    }
}
