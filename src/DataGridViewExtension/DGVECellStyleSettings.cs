using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The style of a cell. NotSet, null and Color.Empty mean that the value is not set, so the
    /// grid's own value applies.
    /// </summary>
    [Serializable]
    public class DGVECellStyleSettings : DGVEBaseSettings
    {
        private DataGridViewContentAlignment theAlignment;
        private Font theFont;
        private Color theForeColor;
        private Color theBackColor;
        private string theFormat;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVECellStyleSettings"/> class with no value set.
        /// </summary>
        public DGVECellStyleSettings()
        {
            theAlignment = DataGridViewContentAlignment.NotSet;
            theFont = null;
            theForeColor = Color.Empty;
            theBackColor = Color.Empty;
            theFormat = null;
        }

        /// <summary>
        /// Gets or sets the alignment of the cell's content.
        /// </summary>
        public DataGridViewContentAlignment Alignment
        {
            get { return theAlignment; }
            set
            {
                if (theAlignment != value)
                    theAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the font of the cell's text.
        /// </summary>
        public Font Font
        {
            get { return theFont; }
            set
            {
                if (theFont != value)
                    theFont = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the cell's text.
        /// </summary>
        public Color ForeColor
        {
            get { return theForeColor; }
            set
            {
                if (theForeColor != value)
                    theForeColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the background color of the cell.
        /// </summary>
        public Color BackColor
        {
            get { return theBackColor; }
            set
            {
                if (theBackColor != value)
                    theBackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the format string applied to the cell's value.
        /// </summary>
        public string Format
        {
            get { return theFormat; }
            set
            {
                if (theFormat != value)
                    theFormat = value;
            }
        }
    }
}
