using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The styles settings of a grid: its borders, grid color and border style.
    /// </summary>
    [Serializable]
    public class DGVEStylesSettings : DGVEBaseSettings
    {
        private DGVEBordersSettings theBordersSettings;
        private Color theGridColor;
        private BorderStyle theBorderStyle;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVEStylesSettings"/> class with the defaults of a new DataGridView.
        /// </summary>
        public DGVEStylesSettings()
        {
            theBordersSettings = new DGVEBordersSettings();
            theGridColor = SystemColors.ControlDark;
            theBorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Gets or sets the border styles of the cells and headers.
        /// </summary>
        public DGVEBordersSettings BordersSettings
        {
            get { return theBordersSettings; }
            set
            {
                if (theBordersSettings != value)
                    theBordersSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the grid lines that separate the cells.
        /// </summary>
        public Color GridColor
        {
            get { return theGridColor; }
            set
            {
                if (theGridColor != value)
                    theGridColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the border style of the grid.
        /// </summary>
        public BorderStyle BorderStyle
        {
            get { return theBorderStyle; }
            set
            {
                if (theBorderStyle != value)
                    theBorderStyle = value;
            }
        }
    }
}
