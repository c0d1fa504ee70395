using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The settings of a column's header cell.
    /// </summary>
    [Serializable]
    public class DGVEColumnHeaderCellSettings : DGVECellSettings
    {
    }
}
