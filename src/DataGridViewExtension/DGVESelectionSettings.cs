using System;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The selection settings of a grid.
    /// </summary>
    [Serializable]
    public class DGVESelectionSettings : DGVEBaseSettings
    {
        private bool theSmartSelection;
        private bool theMultiSelect;
        private DataGridViewSelectionMode theSelectionMode;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVESelectionSettings"/> class with the defaults of a new DataGridView.
        /// </summary>
        public DGVESelectionSettings()
        {
            theSmartSelection = false;
            theMultiSelect = true;
            theSelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        }

        /// <summary>
        /// Gets or sets whether the smart selection mode is used instead of the ordinary <see cref="SelectionMode"/>.
        /// </summary>
        public bool SmartSelection
        {
            get { return theSmartSelection; }
            set
            {
                if (theSmartSelection != value)
                    theSmartSelection = value;
            }
        }

        /// <summary>
        /// Gets or sets whether more than one cell, row or column can be selected at a time.
        /// </summary>
        public bool MultiSelect
        {
            get { return theMultiSelect; }
            set
            {
                if (theMultiSelect != value)
                    theMultiSelect = value;
            }
        }

        /// <summary>
        /// Gets or sets the ordinary selection mode.
        /// </summary>
        public DataGridViewSelectionMode SelectionMode
        {
            get { return theSelectionMode; }
            set
            {
                if (theSelectionMode != value)
                    theSelectionMode = value;
            }
        }
    }
}
