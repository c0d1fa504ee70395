namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The properties of a grid that a permission can grant or deny.
    /// </summary>
    public enum GridViewProperty
    {
        /// <summary>
        /// Editing the selection settings of the grid.
        /// </summary>
        EditSelectionSettings,

        /// <summary>
        /// Editing the border settings of the grid.
        /// </summary>
        EditBorderSettings
    }
}
