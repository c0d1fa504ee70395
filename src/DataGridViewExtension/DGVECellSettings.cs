using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The settings of a cell: its tooltip text and its style.
    /// </summary>
    [Serializable]
    public class DGVECellSettings : DGVEBaseSettings
    {
        private string theToolTipText;
        private DGVECellStyleSettings theStyle;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVECellSettings"/> class with no tooltip text and no style set.
        /// </summary>
        public DGVECellSettings()
        {
            theToolTipText = String.Empty;
            theStyle = new DGVECellStyleSettings();
        }

        /// <summary>
        /// Gets or sets the tooltip text of the cell.
        /// </summary>
        public string ToolTipText
        {
            get { return theToolTipText; }
            set
            {
                if (theToolTipText != value)
                    theToolTipText = value;
            }
        }

        /// <summary>
        /// Gets or sets the style of the cell.
        /// </summary>
        public DGVECellStyleSettings Style
        {
            get { return theStyle; }
            set
            {
                if (theStyle != value)
                    theStyle = value;
            }
        }
    }
}
