/*
 * Drives the borders editor through its real dialog in both directions: assigning a DGVESettings
 * selects the matching list and picker entries without changing the settings, and changing a
 * control writes into the settings at once, with no apply step. Each test builds fresh settings,
 * assigns them, shows the editor with EditorTestHelper.Show and disposes the wrapping form at the
 * end. Controls are found by name, so renaming one in the editor breaks these tests.
 */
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
    public class BordersSettingsEditorTests
    {
        private static DGVEStylesSettings Styles(DGVESettings aSettings)
        {
            return aSettings.NotDataSourceSpecificSettings.StylesSettings;
        }

        [Fact]
        public void TheCellBorderStyleShowsAsStyleAndOrientationAndLoadingWritesNothingBack()
        {
            // The values are set before the editor is given the settings, so the controls must be
            // filled from them when Settings is assigned.
            DGVESettings settings = new DGVESettings();
            Styles(settings).BordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.SunkenVertical;
            Styles(settings).BordersSettings.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            Styles(settings).BorderStyle = BorderStyle.None;
            settings.NotDataSourceSpecificSettings.RowTemplateSettings.DividerHeight = 3;
            DGVEBordersSettingsEditor editor = new DGVEBordersSettingsEditor();
            editor.Settings = settings;
            using (Form form = Show(editor))
            {
                // SunkenVertical is shown as two choices: index 3 in the style list and index 2 in
                // the orientation list.
                Assert.Equal(3, Find<ListBox>(editor, "listBoxCellBorderStyle").SelectedIndex);
                Assert.Equal(2, Find<ListBox>(editor, "listBoxCellBorderStyleOrientation").SelectedIndex);
                // Nothing set the grid color, so the picker shows the name of the color a fresh
                // DGVESettings carries.
                Assert.Equal("ControlDark", Find<ComboBoxColorPicker>(editor, "comboBoxGridColor").SelectedItem);

                // Every stored value must be unchanged after the editor is shown, including the
                // two the test never set (Raised column headers and a ControlDark grid color),
                // which proves that loading writes nothing back.
                Assert.Equal(DataGridViewCellBorderStyle.SunkenVertical, Styles(settings).BordersSettings.CellBorderStyle);
                Assert.Equal(DataGridViewHeaderBorderStyle.Single, Styles(settings).BordersSettings.RowHeadersBorderStyle);
                Assert.Equal(DataGridViewHeaderBorderStyle.Raised, Styles(settings).BordersSettings.ColumnHeadersBorderStyle);
                Assert.Equal(BorderStyle.None, Styles(settings).BorderStyle);
                Assert.Equal(SystemColors.ControlDark, Styles(settings).GridColor);
                Assert.Equal(3, settings.NotDataSourceSpecificSettings.RowTemplateSettings.DividerHeight);
            }
        }

        [Fact]
        public void TheChosenStyleAndOrientationMakeOneCellBorderStyle()
        {
            DGVESettings settings = new DGVESettings();
            DGVEBordersSettingsEditor editor = new DGVEBordersSettingsEditor();
            editor.Settings = settings;
            using (Form form = Show(editor))
            {
                ListBox style = Find<ListBox>(editor, "listBoxCellBorderStyle");
                ListBox orientation = Find<ListBox>(editor, "listBoxCellBorderStyleOrientation");

                // Style index 1 with orientation index 1 combine into RaisedHorizontal, and the
                // stored value follows each selection at once.
                style.SelectedIndex = 1;
                orientation.SelectedIndex = 1;
                Assert.Equal(DataGridViewCellBorderStyle.RaisedHorizontal, Styles(settings).BordersSettings.CellBorderStyle);

                // Style index 0 stores None, which has no orientation, so the orientation list is
                // disabled.
                style.SelectedIndex = 0;
                Assert.Equal(DataGridViewCellBorderStyle.None, Styles(settings).BordersSettings.CellBorderStyle);
                Assert.False(orientation.Enabled);
            }
        }

        [Fact]
        public void TheHeaderListsBorderStyleDividerHeightAndGridColorLandInTheirSettings()
        {
            DGVESettings settings = new DGVESettings();
            DGVEBordersSettingsEditor editor = new DGVEBordersSettingsEditor();
            editor.Settings = settings;
            using (Form form = Show(editor))
            {
                // The indexes map as this test expects: row headers 3 gives Sunken, column headers
                // 0 gives None, and border style 2 gives Fixed3D.
                Find<ListBox>(editor, "listBoxRowHeadersBorderStyle").SelectedIndex = 3;
                Find<ListBox>(editor, "listBoxColumnHeadersBorderStyle").SelectedIndex = 0;
                Find<ListBox>(editor, "listBoxBorderStyle").SelectedIndex = 2;
                Find<NumericUpDown>(editor, "numericUpDownDividerHeight").Value = 4;
                ComboBoxColorPicker gridColor = Find<ComboBoxColorPicker>(editor, "comboBoxGridColor");
                gridColor.SelectedIndex = gridColor.Items.IndexOf("Red");

                Assert.Equal(DataGridViewHeaderBorderStyle.Sunken, Styles(settings).BordersSettings.RowHeadersBorderStyle);
                Assert.Equal(DataGridViewHeaderBorderStyle.None, Styles(settings).BordersSettings.ColumnHeadersBorderStyle);
                Assert.Equal(BorderStyle.Fixed3D, Styles(settings).BorderStyle);
                Assert.Equal(4, settings.NotDataSourceSpecificSettings.RowTemplateSettings.DividerHeight);
                // ToArgb compares only the channel values, because Color equality also compares
                // whether a color is named or known, and that may differ between Color.Red and the
                // color the picker stores.
                Assert.Equal(Color.Red.ToArgb(), Styles(settings).GridColor.ToArgb());
            }
        }

        [Fact]
        public void ADeniedBorderPermissionDisablesTheEditor()
        {
            // Denying border editing for the grid disables this editor, while denying the
            // unrelated selection property leaves it enabled.
            Assert.False(IsEnabledWhenDenied(new DGVEBordersSettingsEditor(), GridViewProperty.EditBorderSettings));
            Assert.True(IsEnabledWhenDenied(new DGVEBordersSettingsEditor(), GridViewProperty.EditSelectionSettings));
        }
    }
}
