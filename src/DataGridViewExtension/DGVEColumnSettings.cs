using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The settings of a grid's column.
    /// </summary>
    [Serializable]
    public class DGVEColumnSettings : DGVEBaseSettings
    {
        private string theName;
        private DGVEColumnHeaderCellSettings theHeaderCell;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVEColumnSettings"/> class with no name.
        /// </summary>
        public DGVEColumnSettings()
        {
            theName = String.Empty;
            theHeaderCell = new DGVEColumnHeaderCellSettings();
        }

        /// <summary>
        /// Gets or sets the name of the column; the column's permissions are looked up by it.
        /// </summary>
        public string Name
        {
            get { return theName; }
            set
            {
                if (theName != value)
                    theName = value;
            }
        }

        /// <summary>
        /// Gets or sets the settings of the column's header cell.
        /// </summary>
        public DGVEColumnHeaderCellSettings HeaderCell
        {
            get { return theHeaderCell; }
            set
            {
                if (theHeaderCell != value)
                    theHeaderCell = value;
            }
        }
    }
}
