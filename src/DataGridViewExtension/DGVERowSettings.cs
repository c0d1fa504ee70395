using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The settings of a grid's rows.
    /// </summary>
    [Serializable]
    public class DGVERowSettings : DGVEBaseSettings
    {
        private int theDividerHeight;

        /// <summary>
        /// Gets or sets the height of the divider at the bottom of a row; 0 as in a new DataGridView.
        /// </summary>
        public int DividerHeight
        {
            get { return theDividerHeight; }
            set
            {
                if (theDividerHeight != value)
                    theDividerHeight = value;
            }
        }
    }
}
