/*
 * A Windows Forms editor panel that displays and changes a grid's border-related settings: cell
 * border style, row and column header border styles, grid line color, outer border style and row
 * divider height. Assigning Settings pulls three sub-objects out of a DGVESettings instance, and
 * these three fields are the shared state for the rest of the class. LoadDataInControls copies
 * their values into the list boxes, color picker and spin box while itemsAreLoading is set, so the
 * change handlers don't write the values straight back. Outside loading, each handler writes the
 * user's choice into the matching sub-object at once, converting a list index into an enumeration
 * value. The cell border style enumeration is split across two lists, style and orientation, and
 * the two are combined again when read back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using EvvaTo.Windows.Forms.Permissions;
using EvvaTo.Windows.DataGridViewExtension.UI.Properties;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    /// <summary>
    /// Contains controls for editing GridView borders' settings
    /// </summary>
    internal class DGVEBordersSettingsEditor : DGVEBaseSettingsEditor
    {
        #region Private variables
        /// <summary>
        /// The row settings that can be edited by this class.
        /// </summary>
        private DGVERowSettings theRowSettings;

        /// <summary>
        /// The border settings that can be edited by this class.
        /// </summary>
        private DGVEBordersSettings theBordersSettings;

        /// <summary>
        /// The style settings that can be edited by this class.
        /// </summary>
        private DGVEStylesSettings theStylesSettings;

        /// <summary>
        /// Used to determine when user changes are valid
        /// </summary>
        private bool itemsAreLoading;

        /// <summary>
        /// Contains elements for the header border style comboboxes
        /// </summary>
        private List<string> listBorderStyles;
        /// <summary>
        /// Contains elements for the cell border style orientation combobox
        /// </summary>
        private List<string> listBorderOrientation;
        /// <summary>
        /// Contains elements for the row headers border style combobox
        /// </summary>
        private List<string> listRowHeadersBorderStyles;
        /// <summary>
        /// Contains elements for the column headers border style combobox
        /// </summary>
        private List<string> listColumnHeadersBorderStyles;
        /// <summary>
        /// Contains elements for the grid color and border style combobox
        /// </summary>
        private List<string> listBorderItems;
        #endregion
        #region Designer generated code
		/// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Builds the child controls, then fills and binds the option lists; the order items are
		/// added in is the index order that every Set and Get method below relies on.
		/// </summary>
		public DGVEBordersSettingsEditor()
		{
			// Must run first, because it creates the list boxes that are given data sources below.
			InitializeComponent();

            // Index 0 is None, 1 Raised, 2 Single and 3 Sunken; the cell and header switch
            // statements map these positions, so adding or reordering entries here means changing
            // those switches too.
            listBorderStyles = new List<string>();
            listBorderStyles.Add(Resources.NONE);
            listBorderStyles.Add(Resources.RAISED);
            listBorderStyles.Add(Resources.SINGLE);
            listBorderStyles.Add(Resources.SUNKEN);

            // Separate copies give each header list box its own data source; list boxes bound to
            // the same list object in one BindingContext share a current position, so selecting in
            // one would move the other.
            listRowHeadersBorderStyles = new List<string>(listBorderStyles);

            listColumnHeadersBorderStyles = new List<string>(listBorderStyles);

            // Index 0 is all sides, 1 horizontal and 2 vertical, matching the orientation cases in
            // the cell border Set and Get methods.
            listBorderOrientation = new List<string>();
            listBorderOrientation.Add(Resources.ALL_SIDES);
            listBorderOrientation.Add(Resources.HORIZONTAL);
            listBorderOrientation.Add(Resources.VERTICAL);

            // Binding may raise SelectedIndexChanged, but the settings fields are still null here,
            // so every handler returns without writing anything.
            this.listBoxCellBorderStyle.DataSource = listBorderStyles;
            this.listBoxColumnHeadersBorderStyle.DataSource = listColumnHeadersBorderStyles;
            this.listBoxRowHeadersBorderStyle.DataSource = listRowHeadersBorderStyles;
            this.listBoxCellBorderStyleOrientation.DataSource = listBorderOrientation;

            // Index 0 maps to BorderStyle.None, 1 to FixedSingle and 2 to Fixed3D in
            // SetBorderStyleToControls and GetBorderStyleFromControls.
            listBorderItems = new List<string>();
            listBorderItems.Add(Resources.NONE);
            listBorderItems.Add(Resources.THIN);
            listBorderItems.Add(Resources.THREE_DIMENSIONAL);
            this.listBoxBorderStyle.DataSource = listBorderItems;
		}
		#endregion
        #region Protected Members

        #region Settings
        /// <summary>
        /// The object that is used for loading and saving settings for this editor.
        /// </summary>
        public override DGVEBaseSettings Settings
        {
            get
            {
                return base.Settings;
            }
            // Caches the borders, styles and row template sub-objects of the new settings, or
            // clears all three when null is assigned; the handlers and LoadDataInControls read
            // only these cached fields.
            set
            {
                // Assigning the object that is already set does nothing, so the controls are not
                // reloaded.
                if (value != base.Settings)
                {
                    base.Settings = value;
                    if (base.Settings != null)
                    {
                        // The value is treated as a DGVESettings; only its not
                        // data-source-specific part is edited here.
                        theBordersSettings = (base.Settings as DGVESettings).NotDataSourceSpecificSettings.StylesSettings.BordersSettings;

                        theStylesSettings = (base.Settings as DGVESettings).NotDataSourceSpecificSettings.StylesSettings;

                        theRowSettings = (base.Settings as DGVESettings).NotDataSourceSpecificSettings.RowTemplateSettings;
                    }
                    else
                    {
                        // With these null, every change handler returns early, and the next
                        // LoadDataInControls disables the whole editor.
                        theBordersSettings = null;
                        theStylesSettings = null;
                        theRowSettings = null;
                    }

                    //if this control is showed refresh data from temporary object
                    if (this.Visible)
                        RefreshData();

                }

            }
        }
        /// <summary>
        /// Copies the cached settings into the controls; it needs all three sub-objects and
        /// otherwise leaves the editor disabled with the controls untouched.
        /// </summary>
        protected override void LoadDataInControls()
        {
            // Enabled is turned on again here whenever all three objects exist, so a control
            // disabled for lack of settings comes back once settings are assigned.
            this.Enabled = theBordersSettings != null && theStylesSettings != null && theRowSettings != null;
            if (theBordersSettings == null || theStylesSettings == null || theRowSettings == null)
                return;

            //mark that we are loading
            itemsAreLoading = true;

            //set the items selection
            SetColumnHeadersBordersSettingsToControls();
            SetRowHeadersBordersSettingsToControls();
            SetCellBordersSettingsToControls();
            // Each assignment below can raise a change event; itemsAreLoading makes those handlers
            // ignore it, so loading never writes back into the settings.
            comboBoxGridColor.SelectedColor = theStylesSettings.GridColor;
            SetBorderStyleToControls();
            // The stored divider height goes into a NumericUpDown, which throws for a value
            // outside its Minimum and Maximum, both of which come from the resources.
            numericUpDownDividerHeight.Value = theRowSettings.DividerHeight;

            // Called while the loading flag is still set, so any control change the base class
            // makes is also kept from writing back.
            base.LoadDataInControls();

            //mark that loading process is over
            itemsAreLoading = false;


        }
        #endregion

        #region User Permissions
        /// <summary>
        /// If there are no permissions regarding changing borders settings, all controls are disabled.
        /// </summary>
        protected override void ApplyPermissions()
        {
            // set controls panels to enabled/disabled
            if (!DGVEPermissions.HasGridViewPermision(DataGridViewControl, GridViewProperty.EditBorderSettings))
                this.Enabled = false;
            
            // This override only ever turns Enabled off; with the permission granted it leaves
            // whatever LoadDataInControls set.
            base.ApplyPermissions();

        }

        #endregion
        #endregion
        #region Private Members
        #region Controls
        #region Cell border style
        /// <summary>
        /// Displays current values in the list.
        /// </summary>
        private void SetCellBordersSettingsToControls()
        {
            // Turns one DataGridViewCellBorderStyle value into a pair of selections; for example,
            // SunkenHorizontal gives style index 3 and orientation index 1.
            switch (theBordersSettings.CellBorderStyle)
            {
                // Custom has no entry of its own, so it shows as the first style entry with all
                // sides; a later Get writes None back.
                case DataGridViewCellBorderStyle.Custom:
                    this.listBoxCellBorderStyle.SelectedIndex = 0;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 0;
                    break;
                case DataGridViewCellBorderStyle.None:
                    this.listBoxCellBorderStyle.SelectedIndex = 0;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 0;
                    break;
                case DataGridViewCellBorderStyle.Raised:
                    this.listBoxCellBorderStyle.SelectedIndex = 1;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 0;
                    break;
                case DataGridViewCellBorderStyle.RaisedHorizontal:
                    this.listBoxCellBorderStyle.SelectedIndex = 1;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 1;
                    break;
                case DataGridViewCellBorderStyle.RaisedVertical:
                    this.listBoxCellBorderStyle.SelectedIndex = 1;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 2;
                    break;
                case DataGridViewCellBorderStyle.Single:
                    this.listBoxCellBorderStyle.SelectedIndex = 2;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 0;
                    break;
                case DataGridViewCellBorderStyle.SingleHorizontal:
                    this.listBoxCellBorderStyle.SelectedIndex = 2;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 1;
                    break;
                case DataGridViewCellBorderStyle.SingleVertical:
                    this.listBoxCellBorderStyle.SelectedIndex = 2;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 2;
                    break;
                case DataGridViewCellBorderStyle.Sunken:
                    this.listBoxCellBorderStyle.SelectedIndex = 3;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 0;
                    break;
                case DataGridViewCellBorderStyle.SunkenHorizontal:
                    this.listBoxCellBorderStyle.SelectedIndex = 3;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 1;
                    break;
                case DataGridViewCellBorderStyle.SunkenVertical:
                    this.listBoxCellBorderStyle.SelectedIndex = 3;
                    this.listBoxCellBorderStyleOrientation.SelectedIndex = 2;
                    break;
            }
        }
        /// <summary>
        /// Gets current values from list. We need TWO controls because DataGridViewCellBorderStyle is made
        /// of enumerations and we can't iterate through it like we could iterate through an array.
        /// </summary>
        private void GetCellBordersSettingsFromControls()
        {
            // Rebuilds the enumeration value from the two selections; for example, style index 2
            // with orientation index 2 gives SingleVertical.
            switch (this.listBoxCellBorderStyle.SelectedIndex)
            {
                // None has no orientation variants, so the orientation selection is ignored here.
                case 0://None
                    theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.None;
                    break;
                case 1://Raised
                    // An orientation index outside 0 to 2, such as -1 when nothing is selected,
                    // matches no case and leaves CellBorderStyle unchanged; the same holds for any
                    // unmatched style index.
                    switch (this.listBoxCellBorderStyleOrientation.SelectedIndex)
                    {
                        case 0:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
                            break;
                        case 1:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
                            break;
                        case 2:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
                            break;
                    }
                    break;
                case 2://Single
                    switch (this.listBoxCellBorderStyleOrientation.SelectedIndex)
                    {
                        case 0:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                            break;
                        case 1:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
                            break;
                        case 2:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                            break;
                    }
                    break;
                case 3://Sunken
                    switch (this.listBoxCellBorderStyleOrientation.SelectedIndex)
                    {
                        case 0:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
                            break;
                        case 1:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
                            break;
                        case 2:
                            theBordersSettings.CellBorderStyle = DataGridViewCellBorderStyle.SunkenVertical;
                            break;
                    }
                    break;
            }
        }
        #endregion
        #region Header Borders
        /// <summary>
        /// Displays current values in the list.
        /// </summary>
        private void SetHeadersBorderSettingsToControls(DataGridViewHeaderBorderStyle borderStyle,
            ListBox listBordersSettings)
        {
            // Shared by the row and column header lists, since both use the same four-entry list
            // order.
            switch (borderStyle)
            {
                case DataGridViewHeaderBorderStyle.Custom:
                    listBordersSettings.SelectedIndex = 0;
                    break;
                case DataGridViewHeaderBorderStyle.None:
                    listBordersSettings.SelectedIndex = 0;
                    break;
                case DataGridViewHeaderBorderStyle.Raised:
                    listBordersSettings.SelectedIndex = 1;
                    break;
                case DataGridViewHeaderBorderStyle.Single:
                    listBordersSettings.SelectedIndex = 2;
                    break;
                case DataGridViewHeaderBorderStyle.Sunken:
                    listBordersSettings.SelectedIndex = 3;
                    break;
                // Any other value leaves the current selection as it is.
                default:
                    break;
            }
        }

        /// <summary>
        /// Displays current values in the list.
        /// </summary>
        private void SetRowHeadersBordersSettingsToControls()
        {
            SetHeadersBorderSettingsToControls(theBordersSettings.RowHeadersBorderStyle, listBoxRowHeadersBorderStyle);
        }
        /// <summary>
        /// Sets current values from values in the list.
        /// </summary>
        private void GetRowHeadersBordersSettingsFromControls()
        {
            // Inverse of SetHeadersBorderSettingsToControls, except that Custom can't be produced;
            // an unmatched index leaves the setting unchanged.
            switch (this.listBoxRowHeadersBorderStyle.SelectedIndex)
            {
                case 0:
                    theBordersSettings.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                    break;
                case 1:
                    theBordersSettings.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
                    break;
                case 2:
                    theBordersSettings.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                    break;
                case 3:
                    theBordersSettings.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
                    break;
            }
        }
        /// <summary>
        /// Displays current values in the list.
        /// </summary>
        private void SetColumnHeadersBordersSettingsToControls()
        {
            SetHeadersBorderSettingsToControls(theBordersSettings.ColumnHeadersBorderStyle, listBoxColumnHeadersBorderStyle);
        }
        /// <summary>
        /// Sets current values from values in the list.
        /// </summary>
        private void GetColumnHeadersBordersSettingsFromControls()
        {
            // Same index mapping as the row headers, applied to the column header border style.
            switch (this.listBoxColumnHeadersBorderStyle.SelectedIndex)
            {
                case 0:
                    theBordersSettings.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                    break;
                case 1:
                    theBordersSettings.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Raised;
                    break;
                case 2:
                    theBordersSettings.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                    break;
                case 3:
                    theBordersSettings.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
                    break;
            }
        }
        #endregion
        #region Additional Borders
        /// <summary>
        /// Sets current values from controls.
        /// </summary>
        private void GetBorderStyleFromControls()
        {
            // Index 1 is the entry the list calls THIN and becomes FixedSingle; an unmatched index
            // leaves BorderStyle unchanged.
            switch (this.listBoxBorderStyle.SelectedIndex)
            {
                case 0:
                    theStylesSettings.BorderStyle = BorderStyle.None;
                    break;
                case 1:
                    theStylesSettings.BorderStyle = BorderStyle.FixedSingle;
                    break;
                case 2:
                    theStylesSettings.BorderStyle = BorderStyle.Fixed3D;
                    break;
            }
        }
        /// <summary>
        /// Displays current values in controls according to theStylesSettings.BorderStyle.
        /// </summary>
        private void SetBorderStyleToControls()
        {
            // Any value other than these three leaves the list selection unchanged.
            switch (theStylesSettings.BorderStyle)
            {
                case BorderStyle.None:
                    this.listBoxBorderStyle.SelectedIndex = 0;
                    break;
                case BorderStyle.FixedSingle:
                    this.listBoxBorderStyle.SelectedIndex = 1;
                    break;
                case BorderStyle.Fixed3D:
                    this.listBoxBorderStyle.SelectedIndex = 2;
                    break;
            }
        }
        #endregion
        #endregion
        #region Event Handlers 

        #region Row Headers Styles
        /// <summary>
        /// Sets current values from the list.
        /// </summary>
        private void listBoxRowHeadersBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips writes before settings exist and while LoadDataInControls is filling the
            // controls.
            if (theBordersSettings == null || itemsAreLoading)
                return;
            GetRowHeadersBordersSettingsFromControls();
        }
        #endregion
        #region Column Headers Styles
        /// <summary>
        /// Sets current values from the list.
        /// </summary>
        private void listBoxColumnHeadersBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (theBordersSettings == null || itemsAreLoading)
                return;
            GetColumnHeadersBordersSettingsFromControls();
        }
        #endregion
        #region Cells Styles
        /// <summary>
        /// Sets current values from the list.
        /// </summary>
        private void listBoxCellBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
                        //if none don't make orientation available
            if (this.listBoxCellBorderStyle.SelectedIndex == 0)
                this.listBoxCellBorderStyleOrientation.Enabled = false;
            else
                this.listBoxCellBorderStyleOrientation.Enabled = true;
            // The orientation list is enabled or disabled before this guard, so during loading it
            // still follows the loaded style, for example disabled when None is shown.
            if (theBordersSettings == null || itemsAreLoading)
                return;
            GetCellBordersSettingsFromControls();
        }

        /// <summary>
        /// Sets current values from the list.
        /// </summary>
        private void listBoxCellBorderStyleOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing orientation rebuilds the whole cell border value from both lists, using the
            // style list's current selection.
            if (theBordersSettings == null || itemsAreLoading)
                return;
            GetCellBordersSettingsFromControls();
        }
        #endregion
        #region Other settings
        /// <summary>
        /// Sets current values from controls.
        /// </summary>
        private void comboBoxGridColor_SelectedColorChanged(object sender, EventArgs e)
        {
            // Guards on the styles object, since the grid color lives there rather than in the
            // borders settings.
            if (theStylesSettings == null || itemsAreLoading)
                return;

            // The picker's color is stored as is; the designer starts the picker at Color.Empty.
            theStylesSettings.GridColor = comboBoxGridColor.SelectedColor;
        }

        /// <summary>
        /// Sets current values from controls.
        /// </summary>
        private void listBoxBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (theStylesSettings == null || itemsAreLoading)
                return;

            // Guards on the styles object, which holds the outer BorderStyle.
            GetBorderStyleFromControls();
        }

        /// <summary>
        /// Sets current values from controls.
        /// </summary>
        private void numericUpDownDividerHeight_ValueChanged(object sender, EventArgs e)
        {
            if (theRowSettings == null || itemsAreLoading)
                return;

            // The decimal spin value is cast to int, which truncates toward zero, so 2.7 would be
            // stored as 2.
            theRowSettings.DividerHeight = (int)numericUpDownDividerHeight.Value;
        }
        #endregion
        #endregion

        #region Initialization
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose runs even if disposing the designer
            // components throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
                // Drops the references to the edited settings, so a disposed editor no longer
                // holds them.
                theBordersSettings = null;
                theStylesSettings = null;
                theRowSettings = null;
            }
            finally
            {
                // Always reached, whether or not the cleanup above succeeded.
                base.Dispose(disposing);
            }
        }
        #endregion
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGVEBordersSettingsEditor));
            this.labelCellBorderStyleOrientation = new System.Windows.Forms.Label();
            this.groupBoxCellBorderStyle = new System.Windows.Forms.GroupBox();
            this.listBoxCellBorderStyleOrientation = new System.Windows.Forms.ListBox();
            this.listBoxCellBorderStyle = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxHeadersBorderStyle = new System.Windows.Forms.GroupBox();
            this.listBoxColumnHeadersBorderStyle = new System.Windows.Forms.ListBox();
            this.labelColumnHeaders = new System.Windows.Forms.Label();
            this.listBoxRowHeadersBorderStyle = new System.Windows.Forms.ListBox();
            this.labelRowHeaders = new System.Windows.Forms.Label();
            this.comboBoxGridColor = new EvvaTo.Windows.Forms.ComboBoxColorPicker();
            this.listBoxBorderStyle = new System.Windows.Forms.ListBox();
            this.labelBorderStyle = new System.Windows.Forms.Label();
            this.labelGridColor = new System.Windows.Forms.Label();
            this.groupBoxAdditional = new System.Windows.Forms.GroupBox();
            this.numericUpDownDividerHeight = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelNoteExplanation = new System.Windows.Forms.Label();
            this.groupBoxCellBorderStyle.SuspendLayout();
            this.groupBoxHeadersBorderStyle.SuspendLayout();
            this.groupBoxAdditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDividerHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCellBorderStyleOrientation
            // 
            this.labelCellBorderStyleOrientation.AccessibleDescription = null;
            this.labelCellBorderStyleOrientation.AccessibleName = null;
            resources.ApplyResources(this.labelCellBorderStyleOrientation, "labelCellBorderStyleOrientation");
            this.labelCellBorderStyleOrientation.Font = null;
            this.labelCellBorderStyleOrientation.Name = "labelCellBorderStyleOrientation";
            // 
            // groupBoxCellBorderStyle
            // 
            this.groupBoxCellBorderStyle.AccessibleDescription = null;
            this.groupBoxCellBorderStyle.AccessibleName = null;
            resources.ApplyResources(this.groupBoxCellBorderStyle, "groupBoxCellBorderStyle");
            this.groupBoxCellBorderStyle.BackgroundImage = null;
            this.groupBoxCellBorderStyle.Controls.Add(this.listBoxCellBorderStyleOrientation);
            this.groupBoxCellBorderStyle.Controls.Add(this.listBoxCellBorderStyle);
            this.groupBoxCellBorderStyle.Controls.Add(this.labelCellBorderStyleOrientation);
            this.groupBoxCellBorderStyle.Controls.Add(this.label3);
            this.groupBoxCellBorderStyle.Font = null;
            this.groupBoxCellBorderStyle.Name = "groupBoxCellBorderStyle";
            this.groupBoxCellBorderStyle.TabStop = false;
            // 
            // listBoxCellBorderStyleOrientation
            // 
            this.listBoxCellBorderStyleOrientation.AccessibleDescription = null;
            this.listBoxCellBorderStyleOrientation.AccessibleName = null;
            resources.ApplyResources(this.listBoxCellBorderStyleOrientation, "listBoxCellBorderStyleOrientation");
            this.listBoxCellBorderStyleOrientation.BackgroundImage = null;
            this.listBoxCellBorderStyleOrientation.Font = null;
            this.listBoxCellBorderStyleOrientation.FormattingEnabled = true;
            this.listBoxCellBorderStyleOrientation.Name = "listBoxCellBorderStyleOrientation";
            this.listBoxCellBorderStyleOrientation.SelectedIndexChanged += new System.EventHandler(this.listBoxCellBorderStyleOrientation_SelectedIndexChanged);
            // 
            // listBoxCellBorderStyle
            // 
            this.listBoxCellBorderStyle.AccessibleDescription = null;
            this.listBoxCellBorderStyle.AccessibleName = null;
            resources.ApplyResources(this.listBoxCellBorderStyle, "listBoxCellBorderStyle");
            this.listBoxCellBorderStyle.BackgroundImage = null;
            this.listBoxCellBorderStyle.Font = null;
            this.listBoxCellBorderStyle.FormattingEnabled = true;
            this.listBoxCellBorderStyle.Name = "listBoxCellBorderStyle";
            this.listBoxCellBorderStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxCellBorderStyle_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // groupBoxHeadersBorderStyle
            // 
            this.groupBoxHeadersBorderStyle.AccessibleDescription = null;
            this.groupBoxHeadersBorderStyle.AccessibleName = null;
            resources.ApplyResources(this.groupBoxHeadersBorderStyle, "groupBoxHeadersBorderStyle");
            this.groupBoxHeadersBorderStyle.BackgroundImage = null;
            this.groupBoxHeadersBorderStyle.Controls.Add(this.listBoxColumnHeadersBorderStyle);
            this.groupBoxHeadersBorderStyle.Controls.Add(this.labelColumnHeaders);
            this.groupBoxHeadersBorderStyle.Controls.Add(this.listBoxRowHeadersBorderStyle);
            this.groupBoxHeadersBorderStyle.Controls.Add(this.labelRowHeaders);
            this.groupBoxHeadersBorderStyle.Font = null;
            this.groupBoxHeadersBorderStyle.Name = "groupBoxHeadersBorderStyle";
            this.groupBoxHeadersBorderStyle.TabStop = false;
            // 
            // listBoxColumnHeadersBorderStyle
            // 
            this.listBoxColumnHeadersBorderStyle.AccessibleDescription = null;
            this.listBoxColumnHeadersBorderStyle.AccessibleName = null;
            resources.ApplyResources(this.listBoxColumnHeadersBorderStyle, "listBoxColumnHeadersBorderStyle");
            this.listBoxColumnHeadersBorderStyle.BackgroundImage = null;
            this.listBoxColumnHeadersBorderStyle.Font = null;
            this.listBoxColumnHeadersBorderStyle.FormattingEnabled = true;
            this.listBoxColumnHeadersBorderStyle.Name = "listBoxColumnHeadersBorderStyle";
            this.listBoxColumnHeadersBorderStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxColumnHeadersBorderStyle_SelectedIndexChanged);
            // 
            // labelColumnHeaders
            // 
            this.labelColumnHeaders.AccessibleDescription = null;
            this.labelColumnHeaders.AccessibleName = null;
            resources.ApplyResources(this.labelColumnHeaders, "labelColumnHeaders");
            this.labelColumnHeaders.Font = null;
            this.labelColumnHeaders.Name = "labelColumnHeaders";
            // 
            // listBoxRowHeadersBorderStyle
            // 
            this.listBoxRowHeadersBorderStyle.AccessibleDescription = null;
            this.listBoxRowHeadersBorderStyle.AccessibleName = null;
            resources.ApplyResources(this.listBoxRowHeadersBorderStyle, "listBoxRowHeadersBorderStyle");
            this.listBoxRowHeadersBorderStyle.BackgroundImage = null;
            this.listBoxRowHeadersBorderStyle.Font = null;
            this.listBoxRowHeadersBorderStyle.FormattingEnabled = true;
            this.listBoxRowHeadersBorderStyle.Name = "listBoxRowHeadersBorderStyle";
            this.listBoxRowHeadersBorderStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxRowHeadersBorderStyle_SelectedIndexChanged);
            // 
            // labelRowHeaders
            // 
            this.labelRowHeaders.AccessibleDescription = null;
            this.labelRowHeaders.AccessibleName = null;
            resources.ApplyResources(this.labelRowHeaders, "labelRowHeaders");
            this.labelRowHeaders.Font = null;
            this.labelRowHeaders.Name = "labelRowHeaders";
            // 
            // comboBoxGridColor
            // 
            this.comboBoxGridColor.AccessibleDescription = null;
            this.comboBoxGridColor.AccessibleName = null;
            resources.ApplyResources(this.comboBoxGridColor, "comboBoxGridColor");
            this.comboBoxGridColor.BackgroundImage = null;
            this.comboBoxGridColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxGridColor.DropDownHeight = 1;
            this.comboBoxGridColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGridColor.DropDownWidth = 1;
            this.comboBoxGridColor.Font = null;
            this.comboBoxGridColor.FormattingEnabled = true;
            this.comboBoxGridColor.Items.AddRange(new object[] {
            resources.GetString("comboBoxGridColor.Items"),
            resources.GetString("comboBoxGridColor.Items1"),
            resources.GetString("comboBoxGridColor.Items2"),
            resources.GetString("comboBoxGridColor.Items3"),
            resources.GetString("comboBoxGridColor.Items4"),
            resources.GetString("comboBoxGridColor.Items5"),
            resources.GetString("comboBoxGridColor.Items6"),
            resources.GetString("comboBoxGridColor.Items7"),
            resources.GetString("comboBoxGridColor.Items8"),
            resources.GetString("comboBoxGridColor.Items9"),
            resources.GetString("comboBoxGridColor.Items10"),
            resources.GetString("comboBoxGridColor.Items11"),
            resources.GetString("comboBoxGridColor.Items12"),
            resources.GetString("comboBoxGridColor.Items13"),
            resources.GetString("comboBoxGridColor.Items14"),
            resources.GetString("comboBoxGridColor.Items15"),
            resources.GetString("comboBoxGridColor.Items16"),
            resources.GetString("comboBoxGridColor.Items17"),
            resources.GetString("comboBoxGridColor.Items18"),
            resources.GetString("comboBoxGridColor.Items19"),
            resources.GetString("comboBoxGridColor.Items20"),
            resources.GetString("comboBoxGridColor.Items21"),
            resources.GetString("comboBoxGridColor.Items22"),
            resources.GetString("comboBoxGridColor.Items23"),
            resources.GetString("comboBoxGridColor.Items24"),
            resources.GetString("comboBoxGridColor.Items25"),
            resources.GetString("comboBoxGridColor.Items26"),
            resources.GetString("comboBoxGridColor.Items27"),
            resources.GetString("comboBoxGridColor.Items28"),
            resources.GetString("comboBoxGridColor.Items29"),
            resources.GetString("comboBoxGridColor.Items30"),
            resources.GetString("comboBoxGridColor.Items31"),
            resources.GetString("comboBoxGridColor.Items32"),
            resources.GetString("comboBoxGridColor.Items33"),
            resources.GetString("comboBoxGridColor.Items34"),
            resources.GetString("comboBoxGridColor.Items35"),
            resources.GetString("comboBoxGridColor.Items36")});
            this.comboBoxGridColor.Name = "comboBoxGridColor";
            this.comboBoxGridColor.SelectedColor = System.Drawing.Color.Empty;
            this.comboBoxGridColor.SelectedColorChanged += new System.EventHandler(this.comboBoxGridColor_SelectedColorChanged);
            // 
            // listBoxBorderStyle
            // 
            this.listBoxBorderStyle.AccessibleDescription = null;
            this.listBoxBorderStyle.AccessibleName = null;
            resources.ApplyResources(this.listBoxBorderStyle, "listBoxBorderStyle");
            this.listBoxBorderStyle.BackgroundImage = null;
            this.listBoxBorderStyle.Font = null;
            this.listBoxBorderStyle.FormattingEnabled = true;
            this.listBoxBorderStyle.Name = "listBoxBorderStyle";
            this.listBoxBorderStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxBorderStyle_SelectedIndexChanged);
            // 
            // labelBorderStyle
            // 
            this.labelBorderStyle.AccessibleDescription = null;
            this.labelBorderStyle.AccessibleName = null;
            resources.ApplyResources(this.labelBorderStyle, "labelBorderStyle");
            this.labelBorderStyle.Font = null;
            this.labelBorderStyle.Name = "labelBorderStyle";
            // 
            // labelGridColor
            // 
            this.labelGridColor.AccessibleDescription = null;
            this.labelGridColor.AccessibleName = null;
            resources.ApplyResources(this.labelGridColor, "labelGridColor");
            this.labelGridColor.Font = null;
            this.labelGridColor.Name = "labelGridColor";
            // 
            // groupBoxAdditional
            // 
            this.groupBoxAdditional.AccessibleDescription = null;
            this.groupBoxAdditional.AccessibleName = null;
            resources.ApplyResources(this.groupBoxAdditional, "groupBoxAdditional");
            this.groupBoxAdditional.BackgroundImage = null;
            this.groupBoxAdditional.Controls.Add(this.numericUpDownDividerHeight);
            this.groupBoxAdditional.Controls.Add(this.label7);
            this.groupBoxAdditional.Controls.Add(this.labelHeight);
            this.groupBoxAdditional.Controls.Add(this.labelGridColor);
            this.groupBoxAdditional.Controls.Add(this.comboBoxGridColor);
            this.groupBoxAdditional.Controls.Add(this.labelBorderStyle);
            this.groupBoxAdditional.Controls.Add(this.listBoxBorderStyle);
            this.groupBoxAdditional.Font = null;
            this.groupBoxAdditional.Name = "groupBoxAdditional";
            this.groupBoxAdditional.TabStop = false;
            // 
            // numericUpDownDividerHeight
            // 
            this.numericUpDownDividerHeight.AccessibleDescription = null;
            this.numericUpDownDividerHeight.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownDividerHeight, "numericUpDownDividerHeight");
            this.numericUpDownDividerHeight.Font = null;
            this.numericUpDownDividerHeight.Name = "numericUpDownDividerHeight";
            this.numericUpDownDividerHeight.ValueChanged += new System.EventHandler(this.numericUpDownDividerHeight_ValueChanged);
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // labelHeight
            // 
            this.labelHeight.AccessibleDescription = null;
            this.labelHeight.AccessibleName = null;
            resources.ApplyResources(this.labelHeight, "labelHeight");
            this.labelHeight.Font = null;
            this.labelHeight.Name = "labelHeight";
            // 
            // labelNoteExplanation
            // 
            this.labelNoteExplanation.AccessibleDescription = null;
            this.labelNoteExplanation.AccessibleName = null;
            resources.ApplyResources(this.labelNoteExplanation, "labelNoteExplanation");
            this.labelNoteExplanation.Name = "labelNoteExplanation";
            // 
            // DGVEBordersSettingsEditor
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.labelNoteExplanation);
            this.Controls.Add(this.groupBoxAdditional);
            this.Controls.Add(this.groupBoxCellBorderStyle);
            this.Controls.Add(this.groupBoxHeadersBorderStyle);
            this.Font = null;
            this.MinimumSize = new System.Drawing.Size(473, 239);
            this.Name = "DGVEBordersSettingsEditor";
            this.groupBoxCellBorderStyle.ResumeLayout(false);
            this.groupBoxCellBorderStyle.PerformLayout();
            this.groupBoxHeadersBorderStyle.ResumeLayout(false);
            this.groupBoxHeadersBorderStyle.PerformLayout();
            this.groupBoxAdditional.ResumeLayout(false);
            this.groupBoxAdditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDividerHeight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Child controls created in InitializeComponent; all but two are protected, so a derived
        /// editor can reach them.
        /// </summary>
        protected System.Windows.Forms.Label labelCellBorderStyleOrientation;
        protected System.Windows.Forms.GroupBox groupBoxCellBorderStyle;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.GroupBox groupBoxHeadersBorderStyle;
        protected System.Windows.Forms.Label labelColumnHeaders;
        protected System.Windows.Forms.Label labelRowHeaders;
        protected System.Windows.Forms.ListBox listBoxRowHeadersBorderStyle;
        protected System.Windows.Forms.ListBox listBoxColumnHeadersBorderStyle;
        protected System.Windows.Forms.ListBox listBoxCellBorderStyle;
        protected System.Windows.Forms.ListBox listBoxCellBorderStyleOrientation;
        /// <summary>
        /// Color picker for the grid line color; its SelectedColorChanged event is the only path
        /// that writes GridColor.
        /// </summary>
        protected EvvaTo.Windows.Forms.ComboBoxColorPicker comboBoxGridColor;
        protected System.Windows.Forms.ListBox listBoxBorderStyle;
        protected System.Windows.Forms.Label labelBorderStyle;
        protected System.Windows.Forms.Label labelGridColor;
        private System.Windows.Forms.GroupBox groupBoxAdditional;
        protected System.Windows.Forms.Label label7;
        protected System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Label labelNoteExplanation;
        /// <summary>
        /// Spin box for the row template's divider height; its ValueChanged handler writes the
        /// value back as an int.
        /// </summary>
        protected System.Windows.Forms.NumericUpDown numericUpDownDividerHeight;
    }
}
