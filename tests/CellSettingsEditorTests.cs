/*
 * Checks the cell settings editor and the column header cell editor in their dialogs: edits reach
 * the settings at once, null settings disable the editor, and column permissions disable only the
 * controls of the denied property. The permission test adds a grid entry named Orders to the
 * static DGVEPermissions and removes it in a finally block, because that entry would otherwise
 * outlive the test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension;
using EvvaTo.Windows.DataGridViewExtension.UI;
using EvvaTo.Windows.Forms;
using EvvaTo.Windows.Forms.Permissions;
using Xunit;
using static DataGridViewExtension.Tests.EditorTestHelper;

namespace DataGridViewExtension.Tests
{
    public class CellSettingsEditorTests
    {
        [Fact]
        public void TheToolTipAndTheStyleOfTheCellAreEdited()
        {
            // The tool tip is set before the editor gets the settings, so its text box must be
            // filled on load.
            DGVECellSettings settings = new DGVECellSettings { ToolTipText = "Price in euros" };
            DGVECellSettingsEditor editor = new DGVECellSettingsEditor();
            editor.Settings = settings;
            using (Form form = Show(editor))
            {
                TextBox toolTip = Find<TextBox>(editor, "textBoxToolTipText");
                Assert.Equal("Price in euros", toolTip.Text);

                // Each control writes into the settings as soon as it changes; no apply step runs
                // before the asserts.
                toolTip.Text = "Net price";
                Find<ComboBox>(editor, "comboBoxAlignment").SelectedItem = DataGridViewContentAlignment.MiddleRight;
                Find<ComboBoxColorPicker>(editor, "comboBoxForeColor").SelectedColor = Color.Navy;

                Assert.Equal("Net price", settings.ToolTipText);
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, settings.Style.Alignment);
                Assert.Equal(Color.Navy, settings.Style.ForeColor);
                // The back color was never touched, so it stays Color.Empty.
                Assert.Equal(Color.Empty, settings.Style.BackColor);
            }
        }

        [Fact]
        public void NullSettingsDisableTheEditorAndColumnSettingsAreRefused()
        {
            DGVECellSettingsEditor editor = new DGVECellSettingsEditor();
            editor.Settings = new DGVECellSettings();
            using (Form form = Show(editor))
            {
                // Settings can become null after the dialog is shown, and that disables the whole
                // editor instead of throwing.
                editor.Settings = null;
                Assert.False(editor.Enabled);
                // The cell editor refuses DGVEColumnSettings with ArgumentOutOfRangeException.
                Assert.Throws<ArgumentOutOfRangeException>(() => editor.Settings = new DGVEColumnSettings());
            }
        }

        [Fact]
        public void TheHeaderCellEditorEditsTheColumnsHeaderCellWithoutFormatting()
        {
            DGVEColumnSettings column = new DGVEColumnSettings { Name = "Price" };
            DGVEColumnHeaderCellSettingsEditor editor = new DGVEColumnHeaderCellSettingsEditor();
            editor.Settings = column;
            using (Form form = Show(editor))
            {
                // For the header cell editor, Settings is the whole column, and style edits land
                // in the column's HeaderCell.Style.
                Find<ComboBoxColorPicker>(editor, "comboBoxBackColor").SelectedColor = Color.Gold;

                Assert.Equal(Color.Gold, column.HeaderCell.Style.BackColor);
                // The format box is hidden, and with no permissions entry for the column the
                // alignment stays editable.
                Assert.False(Find<TextBox>(editor, "textBoxFormat").Visible);
                Assert.True(Find<ComboBox>(editor, "comboBoxAlignment").Enabled);
            }
        }

        [Fact]
        public void EachDeniedHeaderCellPermissionDisablesOnlyItsControls()
        {
            GridViewPermissions grid = new GridViewPermissions { Name = "Orders" };
            grid.Columns.Add(new ColumnPermissions { Name = "Price" });
            grid.Columns.Add(new ColumnPermissions { Name = "Amount" });
            // Price is denied only alignment and Amount only appearance, so each editor below must
            // disable a different set of controls.
            grid.Columns["Price"][ColumnProperty.EditHeaderCellAlignment] = false;
            grid.Columns["Amount"][ColumnProperty.EditHeaderCellAppearance] = false;
            DGVEPermissions.GridViewPermissions.Add(grid);
            try
            {
                DGVEColumnHeaderCellSettingsEditor price = ShowHeaderCellEditor("Price");
                Assert.False(Find<ComboBox>(price, "comboBoxAlignment").Enabled);
                Assert.True(Find<Button>(price, "buttonFont").Enabled);
                Assert.True(Find<ComboBoxColorPicker>(price, "comboBoxForeColor").Enabled);
                // ShowHeaderCellEditor does not return its form, so the dialog is reached through
                // ParentForm and disposed before the next editor opens.
                price.ParentForm.Dispose();

                DGVEColumnHeaderCellSettingsEditor amount = ShowHeaderCellEditor("Amount");
                Assert.True(Find<ComboBox>(amount, "comboBoxAlignment").Enabled);
                // Denying appearance disables the font button and both color pickers together.
                Assert.False(Find<Button>(amount, "buttonFont").Enabled);
                Assert.False(Find<ComboBoxColorPicker>(amount, "comboBoxForeColor").Enabled);
                Assert.False(Find<ComboBoxColorPicker>(amount, "comboBoxBackColor").Enabled);
                amount.ParentForm.Dispose();
            }
            finally
            {
                DGVEPermissions.GridViewPermissions.Remove(grid);
            }
        }

        private static DGVEColumnHeaderCellSettingsEditor ShowHeaderCellEditor(string aColumnName)
        {
            DGVEColumnHeaderCellSettingsEditor editor = new DGVEColumnHeaderCellSettingsEditor();
            // The grid is named Orders so the editor finds the entry the test added; the column
            // name then picks the column entry within it.
            editor.DataGridViewControl = new DataGridView { Name = "Orders" };
            editor.Settings = new DGVEColumnSettings { Name = aColumnName };
            Show(editor);
            return editor;
        }
    }
}
