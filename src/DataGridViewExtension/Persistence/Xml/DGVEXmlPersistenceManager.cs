using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence.Xml
{
    /// <summary>
    /// This class manages the xml deserialization and serialization of a component's settings,
    /// and the saving of settings an their locations (paths) inside the predefined settings tree.
    /// </summary>
    public static class DGVEXmlPersistenceManager
    {
        /// <summary>
        /// This member holds the default value which is passed to the <see cref="ExtensionSettingsPath"/> if a component is
        /// brought into use for the first time on a machine.
        /// The default value represents the default application data path.
        /// </summary>
        public static readonly string ExtensionSettingsPathDefaultValue = Application.UserAppDataPath;

        /// <summary>
        /// This member holds the default value which is passed to <see cref="SettingsDirectoryName"/>
        /// if a component is brought into use for the first time on a machine.
        /// </summary>
        static readonly string ExtensionSettingsDirectoryNameDefaultValue = "ExtensionSettings";

        /// <summary>
        /// This member holds the default value which is passed to <see cref="NotSavedSettingsDirectoryName"/>
        /// if a component is brought into use for the first time on a machine.
        /// </summary>
        static readonly string NotSavedSettingsDirectoryNameDefaultValue = "NotSavedSettings";

        /// <summary>
        /// This member holds the default value which is passed to <see cref="CurrentSettingsLocationDirectoryName"/>
        /// if a component is brought into use for the first time on a machine.
        /// </summary>
        static readonly string CurrentSettingsLocationDirectoryNameDefaultValue = "CurrentSettingsLocation";

        /// <summary>
        /// This member holds the default value which is passed to <see cref="ThemesDirectoryName"/>
        /// if a component is brought into use for the first time on a machine.
        /// </summary>
        static readonly string ThemesDirectoryNameDefaultValue = "Themes";

        /// <summary>
        /// This member holds the default value which is passed to <see cref="DataSourceSpecificSettingsDirectoryName"/>
        /// if a component is brought into use for the first time on a machine.
        /// </summary>
        static readonly string DataSourceSpecificSettingsDirectoryNameDefaultValue = "DataSourceSpecificSettings";

        /// <summary>
        /// This member holds the default value which is passed to <see cref="ColumnsSettingsDirectoryName"/>
        /// if a component is brought into use for the first time on a machine.
        /// </summary>
        static readonly string ColumnsSettingsDirectoryNameDefaultValue = "ColumnsSettings";

        /// <summary>
        /// The name of the directory where all settings of the component for the local machine are stored
        /// (.../Path/SettingsDirectoryName/...).
        /// </summary>
        static string extensionSettingsDirectoryName = ExtensionSettingsDirectoryNameDefaultValue;

        /// <summary>
        /// The name of the directory where default settings and not saved settings reside (...//Path/SettingsDirectoryName/NotSavedSettingsDirectoryName/...).
        /// </summary>
        static string notSavedSettingsDirectoryName = NotSavedSettingsDirectoryNameDefaultValue;

        /// <summary>
        /// The name of the directory where current settings locations are saved (...//Path/SettingsDirectoryName/CurrentSettingsLocationDirectoryName/...).
        /// </summary>
        static string currentSettingsLocationDirectoryName = CurrentSettingsLocationDirectoryNameDefaultValue;

        /// <summary>
        /// The name of the directory where named settings are stored
        /// (.../Path/SettingsDirectoryName/ThemesDirectoryName/...).
        /// </summary>
        static string themesDirectoryName = ThemesDirectoryNameDefaultValue;

        /// <summary>
        /// The name of the directory where named data source specific aspect of settings are stored.
        /// (.../Path/SettingsDirectoryName/DataSourceSpecificSettingsDirectoryName/...).
        /// </summary>
        static string dataSourceSpecificSettingsDirectoryName = DataSourceSpecificSettingsDirectoryNameDefaultValue;

        /// <summary>
        /// The name of the directory where column specific settings are stored.
        /// (.../Path/SettingsDirectoryName/ColumnsSettingsDirectoryName/...).
        /// </summary>
        static string columnsSettingsDirectoryName = ColumnsSettingsDirectoryNameDefaultValue;

        /// <summary>
        /// The path where all settings of components for the local machine are stored
        /// (.../Path/SettingsDirectoryName/...).
        /// </summary>
        static string extensionSettingsPath = ExtensionSettingsPathDefaultValue;

        /// <summary>
        /// Gets or sets the path where all settings of components for the local machine are stored
        /// (.../Path/SettingsDirectoryName/...).
        /// </summary>
        public static string ExtensionSettingsPath
        {
            // Reads return the stored value even if the directory was deleted later; only the
            // setter creates it.
            get { return extensionSettingsPath; }
            set
            {
                // The directory is created only when the path changes, so setting the current
                // value again never recreates a directory deleted since.
                if (value != extensionSettingsPath)
                {
                    // Creating the directory before storing the value means a failed creation
                    // throws and leaves the old path in place.
                    if (!Directory.Exists(value))
                        Directory.CreateDirectory(value);

                    extensionSettingsPath = value;
                }
            }
        }

        /// <summary>
        /// Gets the full path of the directory where all settings of components for the local machine are stored
        /// (.../Path/SettingsDirectoryName/...).
        /// </summary>
        internal static string ExtensionSettingsDirectoryFullPath
        {
            get
            {
                // The settings root is the configured path plus the directory name, e.g. "C:\Data"
                // and "ExtensionSettings" give "C:\Data\ExtensionSettings". This is not created
                // here.
                return Path.Combine(extensionSettingsPath, SettingsDirectoryName);
            }
        }

        /// <summary>
        /// Gets or sets the name of the directory where all settings of the component for the local machine are stored
        /// (.../Path/SettingsDirectoryName/...).
        /// </summary>
        public static string SettingsDirectoryName
        {
            get { return extensionSettingsDirectoryName; }
            set
            {
                if (value != extensionSettingsDirectoryName)
                {
                    // The null or empty check runs only after the inequality test, so assigning
                    // the current value is a no-op and never throws.
                    if (String.IsNullOrEmpty(value))
                        throw new ArgumentOutOfRangeException("value", "The 'value' cannot be null or empty string.");

                    extensionSettingsDirectoryName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the directory where default settings and not saved settings reside (...//Path/SettingsDirectoryName/NotSavedSettingsDirectoryName/...).
        /// </summary>
        public static string NotSavedSettingsDirectoryName
        {
            get { return notSavedSettingsDirectoryName; }
            set
            {
                if (value != notSavedSettingsDirectoryName)
                {
                    if (String.IsNullOrEmpty(value))
                        throw new ArgumentOutOfRangeException("value", "The 'value' cannot be null or empty string.");

                    notSavedSettingsDirectoryName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the directory where current settings locations are saved (...//Path/SettingsDirectoryName/CurrentSettingsLocationDirectoryName/...).
        /// </summary>
        public static string CurrentSettingsLocationDirectoryName
        {
            get { return currentSettingsLocationDirectoryName; }
            set
            {
                if (value != currentSettingsLocationDirectoryName)
                {
                    if (String.IsNullOrEmpty(value))
                        throw new ArgumentOutOfRangeException("value", "The 'value' cannot be null or empty string.");

                    currentSettingsLocationDirectoryName = value;
                }
            }
        }

        /// <summary>
        /// Gets the full path of the directory where current settings locations are saved (...//Path/SettingsDirectoryName/CurrentSettingsLocationDirectoryName/...).
        /// </summary>
        internal static string CurrentSettingsLocationDirectoryFullPath
        {
            get
            {
                // Recomputed on every read, so a change to the root path or to any directory name
                // moves this location at once.
                return Path.Combine(ExtensionSettingsDirectoryFullPath, CurrentSettingsLocationDirectoryName);
            }
        }

        /// <summary>
        /// Gets or sets the name of the directory where named settings are stored (.../Path/SettingsDirectoryName/ThemesDirectoryName/...).
        /// </summary>
        public static string ThemesDirectoryName
        {
            get { return themesDirectoryName; }
            set
            {
                if (value != themesDirectoryName)
                {
                    if (String.IsNullOrEmpty(value))
                        throw new ArgumentOutOfRangeException("value", "The 'value' cannot be null or empty string.");

                    themesDirectoryName = value;
                }
            }
        }

        /// <summary>
        /// Gets the full path of the directory where named settings are stored (.../Path/SettingsDirectoryName/ThemesDirectoryName/...).
        /// </summary>
        internal static string ThemesDirectoryFullPath
        {
            get
            {
                return Path.Combine(ExtensionSettingsDirectoryFullPath, ThemesDirectoryName);
            }
        }

        /// <summary>
        /// Gets or sets the name of the directory where named data source specific aspect of settings are stored.
        /// (.../Path/SettingsDirectoryName/DataSourceSpecificSettingsDirectoryName/...).
        /// </summary>
        public static string DataSourceSpecificSettingsDirectoryName
        {
            get { return dataSourceSpecificSettingsDirectoryName; }
            set
            {
                if (value != dataSourceSpecificSettingsDirectoryName)
                {
                    if (String.IsNullOrEmpty(value))
                        throw new ArgumentOutOfRangeException("value", "The 'value' cannot be null or empty string.");

                    dataSourceSpecificSettingsDirectoryName = value;
                }
            }
        }

        /// <summary>
        /// Gets the full path of the directory where named data source specific aspect of settings are stored.
        /// (.../Path/SettingsDirectoryName/DataSourceSpecificSettingsDirectoryName/...).
        /// </summary>
        internal static string DataSourceSpecificSettingsDirectoryFullPath
        {
            get
            {
                return Path.Combine(ExtensionSettingsDirectoryFullPath, DataSourceSpecificSettingsDirectoryName);
            }
        }

        /// <summary>
        /// Gets the full path of the directory where default settings and not saved settings reside (...//Path/SettingsDirectoryName/NotSavedSettingsDirectoryName/...).
        /// </summary>
        internal static string NotSavedSettingsDirectoryFullPath
        {
            get
            {
                return Path.Combine(ExtensionSettingsDirectoryFullPath, NotSavedSettingsDirectoryName);
            }
        }

        /// <summary>
        /// Gets or sets the name of the directory where column specific settings are stored.
        /// (.../Path/SettingsDirectoryName/ColumnsSettingsDirectoryName/...).
        /// </summary>
        public static string ColumnsSettingsDirectoryName
        {
            get { return columnsSettingsDirectoryName; }
            set
            {
                if (value != columnsSettingsDirectoryName)
                {
                    if (String.IsNullOrEmpty(value))
                        throw new ArgumentOutOfRangeException("value", "The 'value' cannot be null or empty string.");

                    columnsSettingsDirectoryName = value;
                }
            }
        }

        /// <summary>
        /// Gets the full path of the directory where column specific settings are stored.
        /// (.../Path/SettingsDirectoryName/ColumnsSettingsDirectoryName/...).
        /// </summary>
        internal static string ColumnsSettingsDirectoryFullPath
        {
            get
            {
                return Path.Combine(ExtensionSettingsDirectoryFullPath, ColumnsSettingsDirectoryName);
            }
        }

        /// <summary>
        /// Gets the name of the file where the component's settings that are consisted of all aspects, standard aspects
        /// (not data source specific settings) and column specific settings, are saved.
        /// </summary>
        internal static string GlobalSettingsFileName
        {
            get
            {
                // For example "Global" plus "_Settings.xml" gives "Global_Settings.xml".
                return GlobalSettingsName + SettingsFileSufix;
            }
        }

        /// <summary>
        /// Gets the full name of the file -including the full path- where the component's settings that are consisted of all aspects, standard aspects
        /// (not data source specific settings) and column specific settings, are saved.
        /// </summary>
        internal static string GlobalSettingsFullFileName
        {
            get
            {
                return Path.Combine(ExtensionSettingsDirectoryFullPath, GlobalSettingsFileName);
            }
        }

        /// <summary>
        /// Gets the full file name of the file where default component's settings are saved - those that represent the shipped default aspect.
        /// </summary>
        internal static string DefaultSettingsLocationFullFileName
        {
            get
            {
                // This file sits directly in the settings root, not in the CurrentSettingsLocation
                // directory, e.g. "...\ExtensionSettings\Default_SettingsLocation.xml".
                return Path.Combine(ExtensionSettingsDirectoryFullPath, DefaultSettingsName + LocationFileSufix);
            }
        }

        /// <summary>
        /// The sufix added to the name of the file that holds the location of settings inside the settings tree.
        /// </summary>
        internal const string LocationFileSufix = "_SettingsLocation.xml";

        /// <summary>
        /// The sufix added to the name of the file that holds settings.
        /// </summary>
        internal const string SettingsFileSufix = "_Settings.xml";

        /// <summary>
        /// The name of the settings, that consists of all aspects, standard aspects
        /// (not data source specific settings) and column specific settings.
        /// </summary>
        internal const string GlobalSettingsName = "Global";

        /// <summary>
        /// The name of the default settings.
        /// </summary>
        internal const string DefaultSettingsName = "Default";

        /// <summary>
        /// Serializes the state of the object into a file specified.
        /// </summary>
        /// <param name="aFileName">File name (including full path where the file - with no file name - should reside)
        /// in which the object's state is to be serialized.</param>
        /// <param name="aToBeSerialized">The object whose state is to be serialized.</param>
        internal static void Serialize(string aFileName, object aToBeSerialized)
        {
            DGVESerializationUtility.Serialize(aFileName, aToBeSerialized);
        }

        /// <summary>
        /// Deserializes the object serialized to a file with name specified, and returns it as the object to
        /// its original state before serialization, i.e. its graph.
        /// </summary>
        /// <param name="aFileName">File name from where the file's state should be deserialized.</param>
        /// <param name="aTypeOfDeserializedObject">The type of the object that with its graph is deserialized.
        /// Usage should be like typeof(MyTypeName).
        /// </param>
        /// <returns>The object with its original state before serialization. The object must be casted to the desired
        /// type before usage.</returns>
        internal static object Deserialize(string aFileName, Type aTypeOfDeserializedObject)
        {
            return DGVESerializationUtility.Deserialize(aFileName, aTypeOfDeserializedObject);
        }

        /// <summary>
        /// Deserializes settings locations from a file specified.
        /// </summary>
        /// <param name="aFileName">File name from where the file's state should be deserialized.</param>
        /// <returns>The instance of the SettingsLocation with the state of the location specified in file.</returns>
        static SettingsLocation Deserialize(string aFileName)
        {
            // The reader skips comments, processing instructions and whitespace, so only element
            // and text nodes reach the loop. CloseInput closes the StreamReader together with the
            // reader.
            XmlReaderSettings xrs = new XmlReaderSettings();
            xrs.CloseInput = true;
            xrs.IgnoreComments = true;
            xrs.IgnoreProcessingInstructions = true;
            xrs.IgnoreWhitespace = true;

            using (XmlReader xr = XmlReader.Create(new StreamReader(aFileName), xrs))
            {
                string notDataSourceSpecificLocationFilePath = null;
                string dataSourceSpecificLocationFilePath = null;
                // n counts the "Path" nodes taken so far: the first is the not data source
                // specific path, the second the data source specific one, and reading stops after
                // two.
                int n = 0;
                while (xr.Read())
                {
                    if (n > 1)
                        break;

                    // This matches any node named "Path", so the order of such nodes in the file
                    // decides which path lands in which field. ReadString takes the element's text
                    // and leaves the reader on its end tag, which the next Read passes.
                    if (xr.Name == "Path")
                    {
                        if (n == 0)
                        {
                            notDataSourceSpecificLocationFilePath = xr.ReadString();
                            n++;
                        }
                        else if (n == 1)
                        {
                            dataSourceSpecificLocationFilePath = xr.ReadString();
                            n++;
                        }
                    }
                }
                xr.Close();

                // If fewer than two paths were found, null is returned rather than a partial
                // location.
                if (dataSourceSpecificLocationFilePath != null && notDataSourceSpecificLocationFilePath != null)
                    return new SettingsLocation(notDataSourceSpecificLocationFilePath, dataSourceSpecificLocationFilePath);
                else
                    return null;

            }
        }
        /// <summary>
        /// Gets the relative file name - relative from ExtensionSettingsPath - concatenated with the settings name specified, including also CurrentSettingsLocationDirectoryName.
        /// </summary>
        /// <param name="theSettingsName">Name of the settings.</param>
        internal static string CurrentSettingsLocationRelativeFileName(string theSettingsName)
        {
            // For "Grid1" this gives "CurrentSettingsLocation\Grid1_SettingsLocation.xml".
            return Path.Combine(CurrentSettingsLocationDirectoryName, CurrentSettingsLocationFileName(theSettingsName));
        }

        /// <summary>
        /// Gets the full file name - including the full path of the CurrentSettingsLocationDirectoryName directory - calculated from the settings name specified.
        /// </summary>
        /// <param name="theSettingsName">Name of the settings.</param>
        internal static string CurrentSettingsLocationFullFileName(string theSettingsName)
        {
            return Path.Combine(CurrentSettingsLocationDirectoryFullPath, CurrentSettingsLocationFileName(theSettingsName));
        }

        /// <summary>
        /// Gets the file name calculated from the settings name specified and the same sufixes as used in other get methods.
        /// </summary>
        /// <param name="theSettingsName">The name of the settings.</param>
        internal static string CurrentSettingsLocationFileName(string theSettingsName)
        {
            // No check is made on the name: a null or empty name still yields just the suffix,
            // "_SettingsLocation.xml".
            return theSettingsName + LocationFileSufix;
        }

        /// <summary>
        /// Gets the relative file name - relative from ExtensionSettingsPath - concatenated with the settings name specified, including also NotSavedSettingsDirectoryName.
        /// </summary>
        /// <param name="theSettingsName">The name of the settings.</param>
        internal static string NotSavedSettingsRelativeFileName(string theSettingsName)
        {
            // For "Grid1" this gives "NotSavedSettings\Grid1_Settings.xml".
            return Path.Combine(NotSavedSettingsDirectoryName, NotSavedSettingsFileName(theSettingsName));
        }

        /// <summary>
        /// Gets the file name calculated from the settings name specified and the same sufixes as used in other get methods.
        /// </summary>
        /// <param name="theSettingsName">The name of the settings.</param>
        internal static string NotSavedSettingsFileName(string theSettingsName)
        {
            // Not saved, data source specific and theme files all share the "_Settings.xml"
            // suffix, so only their directory tells them apart.
            return theSettingsName + SettingsFileSufix;
        }

        /// <summary>
        /// Gets the relative file name - relative from ExtensionSettingsPath - concatenated with the settings name specified, including also DataSourceSpecificSettingsDirectoryName.
        /// </summary>
        /// <param name="theSettingsName">The name of the settings.</param>
        internal static string DataSourceSpecificSettingsRelativeFileName(string theSettingsName)
        {
            return Path.Combine(DataSourceSpecificSettingsDirectoryName, DataSourceSpecificSettingsFileName(theSettingsName));
        }

        /// <summary>
        /// Gets the file name calculated from the settings name specified and the same sufixes as used in other get methods.
        /// </summary>
        /// <param name="theSettingsName">The name of the settings.</param>
        internal static string DataSourceSpecificSettingsFileName(string theSettingsName)
        {
            return theSettingsName + SettingsFileSufix;
        }

        /// <summary>
        /// Gets the relative file name - relative from ExtensionSettingsPath - concatenated with the settings name specified, including also ThemesDirectoryName.
        /// </summary>
        /// <param name="theSettingsName">The name of the settings.</param>
        internal static string ThemeRelativeFileName(string theSettingsName)
        {
            return Path.Combine(ThemesDirectoryName, ThemeFileName(theSettingsName));
        }

        /// <summary>
        /// Gets the file name calculated from the settings name specified and the same sufixes as used in other get methods.
        /// </summary>
        /// <param name="theSettingsName">The name of the settings.</param>
        internal static string ThemeFileName(string theSettingsName)
        {
            return theSettingsName + SettingsFileSufix;
        }

        /// <summary>
        /// Gets full file name concatenated with its relative path and the ExtensionSettingsPath.
        /// </summary>
        /// <param name="aRelativeFilePathLocation">The relative path specified from the ExtensionSettingsPath.</param>
        internal static string GetFileLocationFullPath(string aRelativeFilePathLocation)
        {
            // Relative names here start below the settings root
            // (ExtensionSettingsDirectoryFullPath), not below ExtensionSettingsPath. If the
            // argument is an absolute path, Path.Combine returns it unchanged.
            return Path.Combine(ExtensionSettingsDirectoryFullPath, aRelativeFilePathLocation);
        }

        /// <summary>
        /// Gets the full (absolute) paths of all settings location files inside the CurrentSettingsLocations directory; this directory
        /// contains all locations of all saved settings tree, because every settings has its location saved inside
        /// the CurrentSettingsLocation directory. If the directory does not exist, null is returned.
        /// </summary>
        internal static string[] CurrentSettingsLocationFullFileNames()
        {
            // Callers must handle null when the directory is missing, which is distinct from an
            // empty array when it exists but holds no files.
            if (!Directory.Exists(CurrentSettingsLocationDirectoryFullPath))
                return null;

            // Every file in the directory is returned, whatever its name or suffix.
            return Directory.GetFiles(CurrentSettingsLocationDirectoryFullPath);
        }

        /// <summary>
        /// Resets all settings of this manager - that are used to point to the predefined settings tree root, that consists of all
        /// settings that can be used and are saved on the machine - to default values.
        /// </summary>
        internal static void ResetAllSettingsToDefault()
        {
            extensionSettingsDirectoryName = ExtensionSettingsDirectoryNameDefaultValue;
            notSavedSettingsDirectoryName = NotSavedSettingsDirectoryNameDefaultValue;
            currentSettingsLocationDirectoryName = CurrentSettingsLocationDirectoryNameDefaultValue;
            themesDirectoryName = ThemesDirectoryNameDefaultValue;
            dataSourceSpecificSettingsDirectoryName = DataSourceSpecificSettingsDirectoryNameDefaultValue;
            columnsSettingsDirectoryName = ColumnsSettingsDirectoryNameDefaultValue;
            // The fields are assigned directly, so no directory is created and no value is
            // checked, unlike the public setters.
            extensionSettingsPath = ExtensionSettingsPathDefaultValue;
        }
    }
}
