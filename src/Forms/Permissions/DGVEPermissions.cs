/*
 * Static permission store used across the process, answering whether a grid view, one of its
 * columns, or the extension as a whole may change a given property. Per-grid rules live in
 * GridViewPermissions, keyed by grid view name, and each holds per-column rules keyed by column
 * name. Where no rule applies, the answer comes from DefaultGridViewPermissions. Overloads that
 * take controls or column settings reduce them to names, using an empty string for null, and
 * delegate to the string versions. The three stores are created once and exposed only through
 * getters, so callers configure them in place.
 */
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension;

namespace EvvaTo.Windows.Forms.Permissions
{
    public static class DGVEPermissions
    {
        /// <summary>
        /// Created once per process; the readonly fields are never replaced, only their contents
        /// changed.
        /// </summary>
        private static readonly ExtensionPermissions extensionPermissions = new ExtensionPermissions();
        private static readonly DefaultGridViewPermissions defaultGridViewPermissions = new DefaultGridViewPermissions();
        private static readonly GridViewPermissionsCollection gridViewPermissions = new GridViewPermissionsCollection();

        public static ExtensionPermissions ExtensionPermissions
        {
            get
            {
                return extensionPermissions;
            }
        }

        public static DefaultGridViewPermissions DefaultGridViewPermissions
        {
            get
            {
                return defaultGridViewPermissions;
            }
        }

        public static GridViewPermissionsCollection GridViewPermissions
        {
            get
            {
                return gridViewPermissions;
            }
        }

        /// <summary>
        /// Lookup order: a grid entry by name, then a column entry by name, then the column
        /// defaults.
        /// </summary>
        public static bool HasColumnPermision(string gridViewName, string columnName, ColumnProperty property)
        {
            // A null result, meaning no entry for this name, falls through to the defaults.
            GridViewPermissions theTargetGridViewPermissions = GridViewPermissions[gridViewName];
            if (theTargetGridViewPermissions != null)
            {
                ColumnPermissions theTargetColumnPermissions = theTargetGridViewPermissions.Columns[columnName];
                // A column entry overrides the default only for properties it contains. If column
                // c of grid g sets only property A, asking for A returns that value and asking for
                // B returns DefaultGridViewPermissions.ColumnPermissions[B].
                if (theTargetColumnPermissions != null
                    && theTargetColumnPermissions.ContainsPermissionForProperty(property))
                    return theTargetColumnPermissions[property];
            }
            return DefaultGridViewPermissions.ColumnPermissions[property];
        }

        /// <summary>
        /// Null arguments are looked up under an empty name rather than rejected.
        /// </summary>
        public static bool HasColumnPermision(DataGridView gridView, DataGridViewColumn column, ColumnProperty property)
        {
            return HasColumnPermision(gridView == null ? string.Empty : gridView.Name,
                                       column == null ? string.Empty : column.Name,
                                       property);
        }

        public static bool HasColumnPermision(DataGridView gridView, DGVEColumnSettings columnSettings, ColumnProperty property)
        {
            return HasColumnPermision(gridView == null ? string.Empty : gridView.Name,
                                       columnSettings == null ? string.Empty : columnSettings.Name,
                                       property);
        }

        /// <summary>
        /// Unlike HasColumnPermision, any existing column entry decides the answer, even if it
        /// defines no disable permission. The default is used only when there is no entry for the
        /// grid or for the column.
        /// </summary>
        public static bool HasColumnDisablePermision(string gridViewName, string columnName)
        {
            GridViewPermissions theTargetGridViewPermissions = GridViewPermissions[gridViewName];
            if (theTargetGridViewPermissions != null)
            {
                ColumnPermissions theTargetColumnPermissions = theTargetGridViewPermissions.Columns[columnName];
                if (theTargetColumnPermissions != null)
                    return theTargetColumnPermissions.HasDisablePermissionDefined;
            }
            return DefaultGridViewPermissions.ColumnPermissions.HasDisablePermissionDefined;
        }

        public static bool HasColumnDisablePermision(DataGridView gridView, DataGridViewColumn column)
        {
            return HasColumnDisablePermision(gridView == null ? string.Empty : gridView.Name,
                                           column == null ? string.Empty : column.Name);
        }

        public static bool HasColumnDisablePermision(DataGridView gridView, DGVEColumnSettings columnSettings)
        {
            return HasColumnDisablePermision(gridView == null ? string.Empty : gridView.Name,
                                           columnSettings == null ? string.Empty : columnSettings.Name);
        }

        /// <summary>
        /// Same lookup rule as HasColumnDisablePermision, reading HasEnablePermissionDefined
        /// instead.
        /// </summary>
        public static bool HasColumnEnablePermision(string gridViewName, string columnName)
        {
            GridViewPermissions theTargetGridViewPermissions = GridViewPermissions[gridViewName];
            if (theTargetGridViewPermissions != null)
            {
                ColumnPermissions theTargetColumnPermissions = theTargetGridViewPermissions.Columns[columnName];
                if (theTargetColumnPermissions != null)
                    return theTargetColumnPermissions.HasEnablePermissionDefined;
            }
            return DefaultGridViewPermissions.ColumnPermissions.HasEnablePermissionDefined;
        }

        public static bool HasColumnEnablePermision(DataGridView gridView, DataGridViewColumn column)
        {
            return HasColumnEnablePermision(gridView == null ? string.Empty : gridView.Name,
                                           column == null ? string.Empty : column.Name);
        }

        public static bool HasColumnEnablePermision(DataGridView gridView, DGVEColumnSettings columnSettings)
        {
            return HasColumnEnablePermision(gridView == null ? string.Empty : gridView.Name,
                                           columnSettings == null ? string.Empty : columnSettings.Name);
        }

        /// <summary>
        /// A grid entry overrides the default only for properties it contains. Any other property,
        /// or a grid without an entry, uses DefaultGridViewPermissions.
        /// </summary>
        public static bool HasGridViewPermision(string gridViewName, GridViewProperty property)
        {
            GridViewPermissions theTargetGridViewPermissions = GridViewPermissions[gridViewName];
            if (theTargetGridViewPermissions != null
                && theTargetGridViewPermissions.ContainsPermissionForProperty(property))
                return theTargetGridViewPermissions[property];

            return DefaultGridViewPermissions[property];
        }

        /// <summary>
        /// A null grid view is looked up under an empty name.
        /// </summary>
        public static bool HasGridViewPermision(DataGridView gridView, GridViewProperty property)
        {
            return HasGridViewPermision(gridView == null ? string.Empty : gridView.Name, property);
        }

        /// <summary>
        /// No per-grid lookup: extension permissions are global and come only from
        /// ExtensionPermissions.
        /// </summary>
        public static bool HasExtensionPermission(ExtensionProperty property)
        {
            return ExtensionPermissions[property];
        }
    }
}
