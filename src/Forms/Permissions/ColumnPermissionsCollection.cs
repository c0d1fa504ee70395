using System.Collections.ObjectModel;

namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The permissions of a grid's columns, keyed by the columns' names.
    /// </summary>
    public class ColumnPermissionsCollection : KeyedCollection<string, ColumnPermissions>
    {
        /// <summary>
        /// Gets the permissions of the column with the name given, or null when there are none.
        /// </summary>
        public new ColumnPermissions this[string aName]
        {
            get { return Contains(aName) ? base[aName] : null; }
        }

        protected override string GetKeyForItem(ColumnPermissions anItem)
        {
            return anItem.Name;
        }
    }
}
