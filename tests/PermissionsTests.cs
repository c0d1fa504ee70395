/*
 * Checks how DGVEPermissions decides a grid or column permission: an entry for the named grid, or
 * a column within it, answers for the properties it has set, and DefaultGridViewPermissions
 * answers for the rest. Each test adds entries to the static collections, then restores the
 * defaults and removes its entries in a finally block, since that state is shared by every test in
 * the run.
 */
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension;
using EvvaTo.Windows.Forms.Permissions;
using Xunit;

namespace DataGridViewExtension.Tests
{
    public class PermissionsTests
    {
        /// <summary>
        /// Callers must remove the returned grid from the shared collection when done.
        /// </summary>
        private static GridViewPermissions AddGrid(string aGridName, string aColumnName)
        {
            GridViewPermissions grid = new GridViewPermissions { Name = aGridName };
            grid.Columns.Add(new ColumnPermissions { Name = aColumnName });
            DGVEPermissions.GridViewPermissions.Add(grid);
            return grid;
        }

        [Fact]
        public void AColumnEntryDecidesItsPropertiesAndTheDefaultsTheRest()
        {
            ColumnPermissions defaults = DGVEPermissions.DefaultGridViewPermissions.ColumnPermissions;
            GridViewPermissions grid = AddGrid("Grid1", "Price");
            try
            {
                grid.Columns["Price"][ColumnProperty.EditHeaderCellAlignment] = true;
                defaults[ColumnProperty.EditHeaderCellAlignment] = false;
                defaults[ColumnProperty.EditHeaderCellAppearance] = false;

                // Alignment is set on the Price entry, so that entry grants it despite the denying
                // default.
                Assert.True(DGVEPermissions.HasColumnPermision("Grid1", "Price", ColumnProperty.EditHeaderCellAlignment));
                // Price holds no value for appearance, so the lookup falls back to the defaults
                // and denies.
                Assert.False(DGVEPermissions.HasColumnPermision("Grid1", "Price", ColumnProperty.EditHeaderCellAppearance));
                // A column or grid with no entry falls back to the default column permissions,
                // which deny.
                Assert.False(DGVEPermissions.HasColumnPermision("Grid1", "Other", ColumnProperty.EditHeaderCellAlignment));
                Assert.False(DGVEPermissions.HasColumnPermision("Other", "Price", ColumnProperty.EditHeaderCellAlignment));
            }
            finally
            {
                // BasePermissions cannot remove a key, so the defaults are restored by storing
                // true, which grants just as an unset property would.
                defaults[ColumnProperty.EditHeaderCellAlignment] = true;
                defaults[ColumnProperty.EditHeaderCellAppearance] = true;
                DGVEPermissions.GridViewPermissions.Remove(grid);
            }
        }

        [Fact]
        public void AGridEntryDecidesItsPropertiesAndTheDefaultsTheRest()
        {
            GridViewPermissions grid = AddGrid("Grid1", "Price");
            try
            {
                grid[GridViewProperty.EditBorderSettings] = false;
                DGVEPermissions.DefaultGridViewPermissions[GridViewProperty.EditSelectionSettings] = false;

                // Grid1 denies borders itself; grid Other has no entry and the defaults never
                // denied borders, so it is granted; Grid1 holds no selection value, so the denying
                // default decides.
                Assert.False(DGVEPermissions.HasGridViewPermision("Grid1", GridViewProperty.EditBorderSettings));
                Assert.True(DGVEPermissions.HasGridViewPermision("Other", GridViewProperty.EditBorderSettings));
                Assert.False(DGVEPermissions.HasGridViewPermision("Grid1", GridViewProperty.EditSelectionSettings));
            }
            finally
            {
                DGVEPermissions.DefaultGridViewPermissions[GridViewProperty.EditSelectionSettings] = true;
                DGVEPermissions.GridViewPermissions.Remove(grid);
            }
        }

        [Fact]
        public void AnExistingColumnEntrysDisableAndEnableFlagsDecideAlone()
        {
            ColumnPermissions defaults = DGVEPermissions.DefaultGridViewPermissions.ColumnPermissions;
            GridViewPermissions grid = AddGrid("Grid1", "Price");
            try
            {
                defaults.HasDisablePermissionDefined = true;
                grid.Columns["Price"].HasEnablePermissionDefined = true;

                // The flags are not merged per property: once the Price entry exists its own false
                // disable flag answers, and only a missing column or grid falls back to the
                // defaults, which allow disabling but not enabling.
                Assert.False(DGVEPermissions.HasColumnDisablePermision("Grid1", "Price"));
                Assert.True(DGVEPermissions.HasColumnDisablePermision("Grid1", "Other"));
                Assert.True(DGVEPermissions.HasColumnEnablePermision("Grid1", "Price"));
                Assert.False(DGVEPermissions.HasColumnEnablePermision("Other", "Price"));
            }
            finally
            {
                defaults.HasDisablePermissionDefined = false;
                DGVEPermissions.GridViewPermissions.Remove(grid);
            }
        }

        [Fact]
        public void ANullGridOrColumnIsLookedUpUnderTheEmptyName()
        {
            // A grid and a column under the empty name are what null grids and columns are matched
            // to.
            GridViewPermissions grid = AddGrid(string.Empty, string.Empty);
            try
            {
                grid[GridViewProperty.EditSelectionSettings] = false;
                grid.Columns[string.Empty][ColumnProperty.EditHeaderCellAppearance] = false;

                // The casts pick the DataGridView, DGVEColumnSettings and DataGridViewColumn
                // overloads; each must map null to the empty name to reach the denying entry.
                Assert.False(DGVEPermissions.HasGridViewPermision((DataGridView)null, GridViewProperty.EditSelectionSettings));
                Assert.False(DGVEPermissions.HasColumnPermision((DataGridView)null, (DGVEColumnSettings)null, ColumnProperty.EditHeaderCellAppearance));
                Assert.False(DGVEPermissions.HasColumnPermision(null, (DataGridViewColumn)null, ColumnProperty.EditHeaderCellAppearance));
            }
            finally
            {
                DGVEPermissions.GridViewPermissions.Remove(grid);
            }
        }
    }
}
