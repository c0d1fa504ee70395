using System.Collections.ObjectModel;

namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The permissions of grids, keyed by the grids' names.
    /// </summary>
    public class GridViewPermissionsCollection : KeyedCollection<string, GridViewPermissions>
    {
        /// <summary>
        /// Gets the permissions of the grid with the name given, or null when there are none.
        /// </summary>
        public new GridViewPermissions this[string aName]
        {
            get { return Contains(aName) ? base[aName] : null; }
        }

        protected override string GetKeyForItem(GridViewPermissions anItem)
        {
            return anItem.Name;
        }
    }
}
