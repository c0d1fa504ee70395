namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The properties of a column that a permission can grant or deny.
    /// </summary>
    public enum ColumnProperty
    {
        /// <summary>
        /// Editing the alignment of the column's header cell.
        /// </summary>
        EditHeaderCellAlignment,

        /// <summary>
        /// Editing the font and colors of the column's header cell.
        /// </summary>
        EditHeaderCellAppearance
    }
}
