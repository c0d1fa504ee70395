using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The settings of a grid that are common to all data sources used.
    /// </summary>
    [Serializable]
    public class DGVENotDataSourceSpecificSettings : DGVEBaseSettings
    {
        private DGVESelectionSettings theSelectionSettings;
        private DGVEStylesSettings theStylesSettings;
        private DGVERowSettings theRowTemplateSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVENotDataSourceSpecificSettings"/> class with the defaults of a new DataGridView.
        /// </summary>
        public DGVENotDataSourceSpecificSettings()
        {
            theSelectionSettings = new DGVESelectionSettings();
            theStylesSettings = new DGVEStylesSettings();
            theRowTemplateSettings = new DGVERowSettings();
        }

        /// <summary>
        /// Gets or sets the selection settings.
        /// </summary>
        public DGVESelectionSettings SelectionSettings
        {
            get { return theSelectionSettings; }
            set
            {
                if (theSelectionSettings != value)
                    theSelectionSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the styles settings: borders, grid color and border style.
        /// </summary>
        public DGVEStylesSettings StylesSettings
        {
            get { return theStylesSettings; }
            set
            {
                if (theStylesSettings != value)
                    theStylesSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the settings of the row template.
        /// </summary>
        public DGVERowSettings RowTemplateSettings
        {
            get { return theRowTemplateSettings; }
            set
            {
                if (theRowTemplateSettings != value)
                    theRowTemplateSettings = value;
            }
        }
    }
}
