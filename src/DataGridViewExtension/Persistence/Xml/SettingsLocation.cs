using System;
using System.Xml.Serialization;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence.Xml
{
    /// <summary>
    /// The SettingsLocation class represents a settings tree location - the file locations of
    /// not data source specific settings and of data source specific settings.
    /// </summary>
    [Serializable]
    public class SettingsLocation
    {
        FileLocation theNotDataSourceSpecificSettingsLocationFile;
        FileLocation theDataSourceSpecificSettingsLocationFile;

        /// <summary>
        /// For serialization purpose.
        /// </summary>
        public SettingsLocation()
        {
            // Both locations start as empty FileLocation objects rather than null, so the property
            // getters never return null after default construction.
            theNotDataSourceSpecificSettingsLocationFile = new FileLocation();
            theDataSourceSpecificSettingsLocationFile = new FileLocation();
        }

        /// <summary>
        /// The constructor refining both used file locations from the file names specified.
        /// </summary>
        /// <param name="aNotDataSourceSpecificSettingsLocationFullFileName">The full file name - including the full path and extension - of the location file
        /// for not data source specific settings.</param>
        /// <param name="aDataSourceSpecificSettingsLocationFullFileName">The full file name - including the full path and extension - of the location file
        /// for data source specific settings.</param>
        public SettingsLocation(string aNotDataSourceSpecificSettingsLocationFullFileName, string aDataSourceSpecificSettingsLocationFullFileName)
        {
            // Parameter order is not data source specific first, data source specific second,
            // matching the order of the "Path" nodes that Deserialize reads.
            theDataSourceSpecificSettingsLocationFile = new FileLocation(aDataSourceSpecificSettingsLocationFullFileName);
            theNotDataSourceSpecificSettingsLocationFile = new FileLocation(aNotDataSourceSpecificSettingsLocationFullFileName);
        }

        /// <summary>
        /// Gets or sets the location of settings file that holds all settings that are common to all data sources used.
        /// </summary>
        public FileLocation NotDataSourceSpecificSettingsLocationFile
        {
            get { return theNotDataSourceSpecificSettingsLocationFile; }
            set
            {
                // Reference comparison only: the setter accepts null, and after that the getter
                // returns null.
                if (theNotDataSourceSpecificSettingsLocationFile != value)
                    theNotDataSourceSpecificSettingsLocationFile = value;
            }
        }

        /// <summary>
        /// Gets or sets the location of settings file that holds all settings that are specific to a data source used.
        /// </summary>
        public FileLocation DataSourceSpecificSettingsLocationFile
        {
            get { return theDataSourceSpecificSettingsLocationFile; }
            set
            {
                if (theDataSourceSpecificSettingsLocationFile != value)
                    theDataSourceSpecificSettingsLocationFile = value;
            }
        }
    }
}
