/*
 * Checks that the selection editor maps each DataGridViewSelectionMode to one list position in
 * both directions, writes the smart selection and multi-select choices straight into the settings,
 * and is disabled by a denied selection permission. New DGVESettings objects are assigned while
 * the dialog stays open, so each reload must reset every control.
 */
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension;
using EvvaTo.Windows.DataGridViewExtension.UI;
using EvvaTo.Windows.Forms.Permissions;
using Xunit;
using static DataGridViewExtension.Tests.EditorTestHelper;

namespace DataGridViewExtension.Tests
{
    public class SelectionSettingsEditorTests
    {
        /// <summary>
        /// The position of a mode in this array is the list index the tests expect for it.
        /// </summary>
        private static readonly DataGridViewSelectionMode[] theModesInListOrder =
        {
            DataGridViewSelectionMode.CellSelect,
            DataGridViewSelectionMode.ColumnHeaderSelect,
            DataGridViewSelectionMode.RowHeaderSelect,
            DataGridViewSelectionMode.FullColumnSelect,
            DataGridViewSelectionMode.FullRowSelect
        };

        [Fact]
        public void EachModeShowsItsIndexAndEachIndexStoresItsMode()
        {
            DGVESelectionSettingsEditor editor = new DGVESelectionSettingsEditor();
            editor.Settings = new DGVESettings();
            using (Form form = Show(editor))
            {
                ListBox modes = Find<ListBox>(editor, "listBoxSelectionMode");
                for (int i = 0; i < theModesInListOrder.Length; i++)
                {
                    // A fresh settings object per mode, assigned while the dialog is open, checks
                    // that each reload moves the selection.
                    DGVESettings shown = new DGVESettings();
                    shown.NotDataSourceSpecificSettings.SelectionSettings.SelectionMode = theModesInListOrder[i];
                    editor.Settings = shown;
                    Assert.Equal(i, modes.SelectedIndex);
                }

                DGVESettings chosen = new DGVESettings();
                editor.Settings = chosen;
                // Walking down from the last index makes every assignment after the first differ
                // from the one before, so each step is a real change of selection.
                for (int i = theModesInListOrder.Length - 1; i >= 0; i--)
                {
                    modes.SelectedIndex = i;
                    Assert.Equal(theModesInListOrder[i], chosen.NotDataSourceSpecificSettings.SelectionSettings.SelectionMode);
                }
            }
        }

        [Fact]
        public void SmartSelectionAndMultiSelectLandInTheSettings()
        {
            DGVESettings settings = new DGVESettings();
            DGVESelectionSettingsEditor editor = new DGVESelectionSettingsEditor();
            editor.Settings = settings;
            using (Form form = Show(editor))
            {
                // Choosing smart selection also disables the mode list, and unchecking
                // multi-select stores false.
                Find<RadioButton>(editor, "radioButtonSmartSelectionMode").Checked = true;
                Find<CheckBox>(editor, "checkBoxMultiSelect").Checked = false;

                Assert.True(settings.NotDataSourceSpecificSettings.SelectionSettings.SmartSelection);
                Assert.False(settings.NotDataSourceSpecificSettings.SelectionSettings.MultiSelect);
                Assert.False(Find<ListBox>(editor, "listBoxSelectionMode").Enabled);
            }
        }

        [Fact]
        public void OrdinarySelectionLoadedAfterSmartSelectionChecksOrdinaryAgain()
        {
            DGVESettings smart = new DGVESettings();
            smart.NotDataSourceSpecificSettings.SelectionSettings.SmartSelection = true;
            DGVESelectionSettingsEditor editor = new DGVESelectionSettingsEditor();
            editor.Settings = smart;
            using (Form form = Show(editor))
            {
                // A fresh DGVESettings has smart selection off, so loading it must check the
                // ordinary radio button and enable the list again instead of keeping the previous
                // state.
                editor.Settings = new DGVESettings();

                Assert.True(Find<RadioButton>(editor, "radioButtonOrdinarySelectionMode").Checked);
                Assert.True(Find<ListBox>(editor, "listBoxSelectionMode").Enabled);
            }
        }

        [Fact]
        public void ADeniedSelectionPermissionDisablesTheEditor()
        {
            // Only the selection permission disables this editor; denying border editing leaves it
            // enabled.
            Assert.False(IsEnabledWhenDenied(new DGVESelectionSettingsEditor(), GridViewProperty.EditSelectionSettings));
            Assert.True(IsEnabledWhenDenied(new DGVESelectionSettingsEditor(), GridViewProperty.EditBorderSettings));
        }
    }
}
