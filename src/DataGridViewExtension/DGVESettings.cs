using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The settings of a grid, edited by the borders and selection settings editors.
    /// </summary>
    [Serializable]
    public class DGVESettings : DGVEBaseSettings
    {
        private DGVENotDataSourceSpecificSettings theNotDataSourceSpecificSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVESettings"/> class with the defaults of a new DataGridView.
        /// </summary>
        public DGVESettings()
        {
            theNotDataSourceSpecificSettings = new DGVENotDataSourceSpecificSettings();
        }

        /// <summary>
        /// Gets or sets the settings that are common to all data sources used.
        /// </summary>
        public DGVENotDataSourceSpecificSettings NotDataSourceSpecificSettings
        {
            get { return theNotDataSourceSpecificSettings; }
            set
            {
                if (theNotDataSourceSpecificSettings != value)
                    theNotDataSourceSpecificSettings = value;
            }
        }
    }
}
