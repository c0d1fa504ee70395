namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The permissions of the column with the name given.
    /// </summary>
    public class ColumnPermissions : BasePermissions<ColumnProperty>
    {
        private string theName;
        private bool theHasDisablePermissionDefined;
        private bool theHasEnablePermissionDefined;

        /// <summary>
        /// Gets or sets the name of the column.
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
        /// Gets or sets whether the column may be disabled.
        /// </summary>
        public bool HasDisablePermissionDefined
        {
            get { return theHasDisablePermissionDefined; }
            set
            {
                if (theHasDisablePermissionDefined != value)
                    theHasDisablePermissionDefined = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the column may be enabled.
        /// </summary>
        public bool HasEnablePermissionDefined
        {
            get { return theHasEnablePermissionDefined; }
            set
            {
                if (theHasEnablePermissionDefined != value)
                    theHasEnablePermissionDefined = value;
            }
        }
    }
}
