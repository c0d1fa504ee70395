/*
 * Editor panel for the selection part of a DGVESettings object: whether smart selection is on,
 * whether multi-select is allowed, and which DataGridViewSelectionMode applies. Assigning Settings
 * picks out NotDataSourceSpecificSettings.SelectionSettings and refreshes the controls when the
 * panel is visible. LoadDataInControls copies the settings into the controls with a loading flag
 * raised. The change handlers, which write control state straight back into the same settings
 * object, skip their work while that flag is up. The list box index and the selection mode are
 * mapped both ways by two matching switches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension.UI.Properties;
using EvvaTo.Windows.Forms.Permissions;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    partial class DGVESelectionSettingsEditor : DGVEBaseSettingsEditor
    {
        /// <summary>
        /// The object being edited, shared with the owning settings. Handlers change it in place,
        /// with no copy kept.
        /// </summary>
        private DGVESelectionSettings theSelectionSettings;
        /// <summary>
        /// True only while LoadDataInControls is writing values into the controls.
        /// </summary>
        private bool itemsAreLoading;
        private List<string> listSelectionModeItems;

        public DGVESelectionSettingsEditor()
        {
            InitializeComponent();

            // The order of these five entries fixes the list indices 0 to 4 that both
            // selection-mode switches rely on. Reordering them without changing both switches maps
            // entries to the wrong modes.
            listSelectionModeItems = new List<string>();
            listSelectionModeItems.Add(Resources.SelectionSettings_Cell);
            listSelectionModeItems.Add(Resources.SelectionSettings_ColumnHeaders);
            listSelectionModeItems.Add(Resources.SelectionSettings_RowHeaders);
            listSelectionModeItems.Add(Resources.SelectionSettings_FullColumn);
            listSelectionModeItems.Add(Resources.SelectionSettings_FullRow);

            listBoxSelectionMode.DataSource = listSelectionModeItems;

            // The mode list is enabled only while the ordinary radio button is checked, so it
            // cannot be edited in smart selection mode.
            listBoxSelectionMode.DataBindings.Add("Enabled",
                radioButtonOrdinarySelectionMode, "Checked");
        }

        public override DGVEBaseSettings Settings
        {
            get
            {
                return base.Settings;
            }
            set
            {
                // Assigning the object already held does nothing and triggers no refresh.
                if (value != Settings)
                {
                    base.Settings = value;
                    if (Settings != null)
                    {
                        // The base settings are treated as a DGVESettings, and only their
                        // non-data-source-specific selection part is kept.
                        theSelectionSettings =
                            (Settings as DGVESettings).NotDataSourceSpecificSettings.SelectionSettings;
                    }
                    else
                    {
                        theSelectionSettings = null;
                    }

                    // Controls are reloaded here only while the panel is visible.
                    if (Visible)
                    {
                        RefreshData();
                    }
                }
            }
        }

        protected override void LoadDataInControls()
        {
            // With no settings the whole panel is disabled and the controls keep whatever they
            // last showed.
            Enabled = (theSelectionSettings != null);

            if (theSelectionSettings == null)
                return;

            // The assignments below fire CheckedChanged and SelectedIndexChanged. The flag makes
            // those handlers return early instead of writing the same values back.
            itemsAreLoading = true;

            radioButtonSmartSelectionMode.Checked = theSelectionSettings.SmartSelection;
            radioButtonOrdinarySelectionMode.Checked = !theSelectionSettings.SmartSelection;
            checkBoxMultiSelect.Checked = theSelectionSettings.MultiSelect;
            SetSelectionModeToControls();

            base.LoadDataInControls();

            itemsAreLoading = false;
        }

        protected override void ApplyPermissions()
        {
            // Without EditSelectionSettings permission for this grid, the panel is disabled.
            // Having the permission never re-enables it here.
            if (!DGVEPermissions.HasGridViewPermision(DataGridViewControl, GridViewProperty.EditSelectionSettings))
                Enabled = false;

            base.ApplyPermissions();
        }

        private void GetSelectionModeFromControls()
        {
            // Index -1 (nothing selected) or any index outside 0 to 4 leaves SelectionMode
            // unchanged.
            switch (listBoxSelectionMode.SelectedIndex)
            {
                case 0:
                    theSelectionSettings.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    break;
                case 1:
                    theSelectionSettings.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                    break;
                case 2:
                    theSelectionSettings.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    break;
                case 3:
                    theSelectionSettings.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                    break;
                case 4:
                    theSelectionSettings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    break;
            }
        }

        private void SetSelectionModeToControls()
        {
            // A mode outside these five leaves the list box selection as it was.
            switch (theSelectionSettings.SelectionMode)
            {
                case DataGridViewSelectionMode.CellSelect:
                    listBoxSelectionMode.SelectedIndex = 0;
                    break;
                case DataGridViewSelectionMode.ColumnHeaderSelect:
                    listBoxSelectionMode.SelectedIndex = 1;
                    break;
                case DataGridViewSelectionMode.RowHeaderSelect:
                    listBoxSelectionMode.SelectedIndex = 2;
                    break;
                case DataGridViewSelectionMode.FullColumnSelect:
                    listBoxSelectionMode.SelectedIndex = 3;
                    break;
                case DataGridViewSelectionMode.FullRowSelect:
                    listBoxSelectionMode.SelectedIndex = 4;
                    break;
            }
        }

        private void checkBoxMultiSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped when no settings are attached or while LoadDataInControls is filling the
            // controls.
            if (theSelectionSettings == null
                || itemsAreLoading)
                return;

            theSelectionSettings.MultiSelect = checkBoxMultiSelect.Checked;
        }

        private void listBoxSelectionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (theSelectionSettings == null
                || itemsAreLoading)
                return;

            GetSelectionModeFromControls();
        }

        /// <summary>
        /// Only the smart button has a handler. Checking the ordinary button unchecks this one in
        /// the same group box, which fires this handler and stores false.
        /// </summary>
        private void radioButtonSmartSelection_CheckedChanged(object sender, EventArgs e)
        {
            if (theSelectionSettings == null
                || itemsAreLoading)
                return;

            theSelectionSettings.SmartSelection = radioButtonSmartSelectionMode.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }

                // The settings reference is dropped even when disposing is false. The finally
                // block runs base.Dispose even if disposing the components throws.
                theSelectionSettings = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
