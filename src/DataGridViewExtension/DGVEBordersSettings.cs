using System;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The border styles of a grid's cells and headers.
    /// </summary>
    [Serializable]
    public class DGVEBordersSettings : DGVEBaseSettings
    {
        private DataGridViewCellBorderStyle theCellBorderStyle;
        private DataGridViewHeaderBorderStyle theRowHeadersBorderStyle;
        private DataGridViewHeaderBorderStyle theColumnHeadersBorderStyle;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVEBordersSettings"/> class with the defaults of a new DataGridView.
        /// </summary>
        public DGVEBordersSettings()
        {
            theCellBorderStyle = DataGridViewCellBorderStyle.Single;
            theRowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
            theColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
        }

        /// <summary>
        /// Gets or sets the border style of the cells.
        /// </summary>
        public DataGridViewCellBorderStyle CellBorderStyle
        {
            get { return theCellBorderStyle; }
            set
            {
                if (theCellBorderStyle != value)
                    theCellBorderStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the border style of the row headers.
        /// </summary>
        public DataGridViewHeaderBorderStyle RowHeadersBorderStyle
        {
            get { return theRowHeadersBorderStyle; }
            set
            {
                if (theRowHeadersBorderStyle != value)
                    theRowHeadersBorderStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the border style of the column headers.
        /// </summary>
        public DataGridViewHeaderBorderStyle ColumnHeadersBorderStyle
        {
            get { return theColumnHeadersBorderStyle; }
            set
            {
                if (theColumnHeadersBorderStyle != value)
                    theColumnHeadersBorderStyle = value;
            }
        }
    }
}
