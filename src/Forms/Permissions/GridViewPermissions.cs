namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The permissions of the grid with the name given, and of its columns.
    /// </summary>
    public class GridViewPermissions : BasePermissions<GridViewProperty>
    {
        private string theName;
        private readonly ColumnPermissionsCollection theColumns = new ColumnPermissionsCollection();

        /// <summary>
        /// Gets or sets the name of the grid.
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
        /// Gets the permissions of the grid's columns.
        /// </summary>
        public ColumnPermissionsCollection Columns
        {
            get { return theColumns; }
        }
    }
}
