namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The permissions of every grid and column that have no permissions of their own for a property.
    /// </summary>
    public class DefaultGridViewPermissions : BasePermissions<GridViewProperty>
    {
        private readonly ColumnPermissions theColumnPermissions = new ColumnPermissions();

        /// <summary>
        /// Gets the default column permissions.
        /// </summary>
        public ColumnPermissions ColumnPermissions
        {
            get { return theColumnPermissions; }
        }
    }
}
