/*
 * Edits a DGVECellStyleSettings object in place and shows the result in a one-cell preview grid.
 * Settings assigns the object, and LoadDataInControls copies its alignment, font, colors and
 * format into the controls. Loading runs under the itemsAreLoading flag, so the change events it
 * raises do not write back. After that, each control's change handler writes its one value
 * straight into the shared settings object and calls UpdatePreview, which copies the whole style
 * onto the preview cell. The preview row is created in the constructor, and every later use of
 * that cell assumes it exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    /// <summary>
    /// Contains controls for editing the style of a cell: alignment, font, fore and back color and
    /// format, with a preview cell shown in the edited style.
    /// </summary>
    internal class DGVECellStyleSettingsEditor : DGVEBaseSettingsEditor
    {
        #region Private variables
        /// <summary>
        /// The style settings that can be edited by this class.
        /// </summary>
        private DGVECellStyleSettings theCellStyleSettings;

        /// <summary>
        /// Used to determine when user changes are valid.
        /// </summary>
        private bool itemsAreLoading;

        /// <summary>
        /// The value shown in the preview cell.
        /// </summary>
        private string thePreviewCellsValue = String.Empty;

        /// <summary>
        /// Whether the alignment can be edited.
        /// </summary>
        private bool theEnableAlignment = true;

        /// <summary>
        /// Whether the font and the colors can be edited.
        /// </summary>
        private bool theEnableFontAndColors = true;

        /// <summary>
        /// Whether the format controls are shown.
        /// </summary>
        private bool theShowFormatting = true;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVECellStyleSettingsEditor"/> class.
        /// </summary>
        public DGVECellStyleSettingsEditor()
        {
            InitializeComponent();

            // Every member of DataGridViewContentAlignment is listed, NotSet included, so any
            // alignment stored in the settings has an item to select.
            foreach (DataGridViewContentAlignment alignment in Enum.GetValues(typeof(DataGridViewContentAlignment)))
                comboBoxAlignment.Items.Add(alignment);
            // One column and one row give the single cell at Rows[0].Cells[0] that
            // PreviewCellsValue and UpdatePreview use; users cannot add rows, so no other row
            // follows it.
            dataGridViewPreview.Columns.Add("columnPreview", String.Empty);
            dataGridViewPreview.Rows.Add(thePreviewCellsValue);
        }

        #region Properties
        /// <summary>
        /// Gets or sets the style settings edited: a <see cref="DGVECellStyleSettings"/>, or null, which disables the editor.
        /// </summary>
        public override DGVEBaseSettings Settings
        {
            get { return base.Settings; }
            set
            {
                // Null is accepted and leaves the editor disabled; any other settings type throws
                // before anything changes.
                if ((value != null) && !(value is DGVECellStyleSettings))
                    throw new ArgumentOutOfRangeException("The type of the theSettings should be DGVECellStyleSettings");

                // Assigning the same settings again does nothing, so the controls are not reloaded
                // needlessly.
                if (value != base.Settings)
                {
                    base.Settings = value;
                    theCellStyleSettings = value as DGVECellStyleSettings;

                    // While the editor is hidden, the controls are not refreshed from here.
                    if (Visible)
                        RefreshData();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the alignment can be edited.
        /// </summary>
        [DefaultValue(true)]
        public bool EnableAlignment
        {
            get { return theEnableAlignment; }
            set
            {
                // The flag and the controls change together; the controls still show as disabled
                // while LoadDataInControls has disabled the whole editor.
                theEnableAlignment = value;
                labelAlignment.Enabled = value;
                comboBoxAlignment.Enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the font and the colors can be edited.
        /// </summary>
        [DefaultValue(true)]
        public bool EnableFontAndColors
        {
            get { return theEnableFontAndColors; }
            set
            {
                // Only the labels, the font button and both color pickers change; labelFontName is
                // left as it is.
                theEnableFontAndColors = value;
                labelFont.Enabled = value;
                buttonFont.Enabled = value;
                labelForeColor.Enabled = value;
                comboBoxForeColor.Enabled = value;
                labelBackColor.Enabled = value;
                comboBoxBackColor.Enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the format controls are shown.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowFormatting
        {
            get { return theShowFormatting; }
            set
            {
                // The format controls are hidden, not disabled, and since every control has a
                // fixed location their space stays empty.
                theShowFormatting = value;
                labelFormat.Visible = value;
                textBoxFormat.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the value shown in the preview cell.
        /// </summary>
        public string PreviewCellsValue
        {
            get { return thePreviewCellsValue; }
            set
            {
                // Only a changed value is written to the preview cell.
                if (thePreviewCellsValue != value)
                {
                    thePreviewCellsValue = value;
                    dataGridViewPreview.Rows[0].Cells[0].Value = value;
                }
            }
        }
        #endregion

        #region Loading
        protected override void LoadDataInControls()
        {
            // With no settings, the whole editor is disabled and the controls keep whatever they
            // last showed.
            Enabled = theCellStyleSettings != null;
            if (theCellStyleSettings == null)
                return;

            // Setting the controls below raises their change events; the handlers see this flag
            // and return, so loading never writes values back into the settings.
            itemsAreLoading = true;

            comboBoxAlignment.SelectedItem = theCellStyleSettings.Alignment;
            // For a 9-point Arial font the label reads "Arial, 9pt"; with no font it is empty.
            labelFontName.Text = theCellStyleSettings.Font == null ? String.Empty : theCellStyleSettings.Font.Name + ", " + theCellStyleSettings.Font.SizeInPoints + "pt";
            comboBoxForeColor.SelectedColor = theCellStyleSettings.ForeColor;
            comboBoxBackColor.SelectedColor = theCellStyleSettings.BackColor;
            textBoxFormat.Text = theCellStyleSettings.Format;
            UpdatePreview();

            base.LoadDataInControls();

            // The flag is cleared only after the base class has loaded, so anything the base
            // loading triggers is guarded as well.
            itemsAreLoading = false;
        }

        /// <summary>
        /// Shows the preview cell in the edited style, selected or not.
        /// </summary>
        private void UpdatePreview()
        {
            DataGridViewCellStyle style = dataGridViewPreview.Rows[0].Cells[0].Style;
            style.Alignment = theCellStyleSettings.Alignment;
            // A null font leaves the cell to inherit the grid's font.
            style.Font = theCellStyleSettings.Font;
            style.ForeColor = theCellStyleSettings.ForeColor;
            style.BackColor = theCellStyleSettings.BackColor;
            // The selection colors copy the normal ones, so the preview cell looks the same
            // whether or not the grid has it selected.
            style.SelectionForeColor = theCellStyleSettings.ForeColor;
            style.SelectionBackColor = theCellStyleSettings.BackColor;
            style.Format = theCellStyleSettings.Format;
            // Invalidate forces a repaint so the new style shows at once.
            dataGridViewPreview.Invalidate();
        }
        #endregion

        #region Event Handlers
        private void comboBoxAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means no item is selected; SelectedItem would then be null and the
            // cast below would fail.
            if (theCellStyleSettings == null || itemsAreLoading || comboBoxAlignment.SelectedIndex < 0)
                return;

            theCellStyleSettings.Alignment = (DataGridViewContentAlignment)comboBoxAlignment.SelectedItem;
            UpdatePreview();
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font, or on the preview grid's default font when the
            // settings have none.
            fontDialog.Font = theCellStyleSettings.Font ?? dataGridViewPreview.DefaultCellStyle.Font;
            if (fontDialog.ShowDialog(this) == DialogResult.OK)
            {
                theCellStyleSettings.Font = fontDialog.Font;
                // A full reload, not just UpdatePreview, so labelFontName shows the new font as
                // well.
                LoadDataInControls();
            }
        }

        /// <summary>
        /// Fires both when a list item is chosen and when a color comes from the picker's
        /// ColorDialog; either color is stored as it is.
        /// </summary>
        private void comboBoxForeColor_SelectedColorChanged(object sender, EventArgs e)
        {
            if (theCellStyleSettings == null || itemsAreLoading)
                return;

            theCellStyleSettings.ForeColor = comboBoxForeColor.SelectedColor;
            UpdatePreview();
        }

        private void comboBoxBackColor_SelectedColorChanged(object sender, EventArgs e)
        {
            if (theCellStyleSettings == null || itemsAreLoading)
                return;

            theCellStyleSettings.BackColor = comboBoxBackColor.SelectedColor;
            UpdatePreview();
        }

        private void textBoxFormat_TextChanged(object sender, EventArgs e)
        {
            if (theCellStyleSettings == null || itemsAreLoading)
                return;

            // Every keystroke stores the text as the format, so the preview follows partly typed
            // formats too.
            theCellStyleSettings.Format = textBoxFormat.Text;
            UpdatePreview();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The finally block runs the base disposal even if disposing the components throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
                // Only the reference is dropped; the settings object itself is not disposed here.
                theCellStyleSettings = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelAlignment = new System.Windows.Forms.Label();
            this.comboBoxAlignment = new System.Windows.Forms.ComboBox();
            this.labelFont = new System.Windows.Forms.Label();
            this.buttonFont = new System.Windows.Forms.Button();
            this.labelFontName = new System.Windows.Forms.Label();
            this.labelForeColor = new System.Windows.Forms.Label();
            this.comboBoxForeColor = new EvvaTo.Windows.Forms.ComboBoxColorPicker();
            this.labelBackColor = new System.Windows.Forms.Label();
            this.comboBoxBackColor = new EvvaTo.Windows.Forms.ComboBoxColorPicker();
            this.labelFormat = new System.Windows.Forms.Label();
            this.textBoxFormat = new System.Windows.Forms.TextBox();
            this.labelPreview = new System.Windows.Forms.Label();
            this.dataGridViewPreview = new System.Windows.Forms.DataGridView();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAlignment
            // 
            this.labelAlignment.AutoSize = true;
            this.labelAlignment.Location = new System.Drawing.Point(3, 6);
            this.labelAlignment.Name = "labelAlignment";
            this.labelAlignment.TabIndex = 0;
            this.labelAlignment.Text = "Alignment:";
            // 
            // comboBoxAlignment
            // 
            this.comboBoxAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlignment.FormattingEnabled = true;
            this.comboBoxAlignment.Location = new System.Drawing.Point(85, 3);
            this.comboBoxAlignment.Name = "comboBoxAlignment";
            this.comboBoxAlignment.Size = new System.Drawing.Size(160, 21);
            this.comboBoxAlignment.TabIndex = 1;
            this.comboBoxAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlignment_SelectedIndexChanged);
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(3, 35);
            this.labelFont.Name = "labelFont";
            this.labelFont.TabIndex = 2;
            this.labelFont.Text = "Font:";
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(85, 30);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(75, 23);
            this.buttonFont.TabIndex = 3;
            this.buttonFont.Text = "Font...";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // labelFontName
            // 
            this.labelFontName.AutoEllipsis = true;
            this.labelFontName.Location = new System.Drawing.Point(166, 33);
            this.labelFontName.Name = "labelFontName";
            this.labelFontName.Size = new System.Drawing.Size(268, 17);
            this.labelFontName.TabIndex = 4;
            // 
            // labelForeColor
            // 
            this.labelForeColor.AutoSize = true;
            this.labelForeColor.Location = new System.Drawing.Point(3, 65);
            this.labelForeColor.Name = "labelForeColor";
            this.labelForeColor.TabIndex = 5;
            this.labelForeColor.Text = "Fore color:";
            // 
            // comboBoxForeColor
            // 
            this.comboBoxForeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxForeColor.DropDownHeight = 1;
            this.comboBoxForeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxForeColor.DropDownWidth = 1;
            this.comboBoxForeColor.IntegralHeight = false;
            this.comboBoxForeColor.Location = new System.Drawing.Point(85, 62);
            this.comboBoxForeColor.Name = "comboBoxForeColor";
            this.comboBoxForeColor.SelectedColor = System.Drawing.Color.Empty;
            this.comboBoxForeColor.Size = new System.Drawing.Size(160, 21);
            this.comboBoxForeColor.TabIndex = 6;
            this.comboBoxForeColor.SelectedColorChanged += new System.EventHandler(this.comboBoxForeColor_SelectedColorChanged);
            // 
            // labelBackColor
            // 
            this.labelBackColor.AutoSize = true;
            this.labelBackColor.Location = new System.Drawing.Point(3, 94);
            this.labelBackColor.Name = "labelBackColor";
            this.labelBackColor.TabIndex = 7;
            this.labelBackColor.Text = "Back color:";
            // 
            // comboBoxBackColor
            // 
            this.comboBoxBackColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxBackColor.DropDownHeight = 1;
            this.comboBoxBackColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBackColor.DropDownWidth = 1;
            this.comboBoxBackColor.IntegralHeight = false;
            this.comboBoxBackColor.Location = new System.Drawing.Point(85, 91);
            this.comboBoxBackColor.Name = "comboBoxBackColor";
            this.comboBoxBackColor.SelectedColor = System.Drawing.Color.Empty;
            this.comboBoxBackColor.Size = new System.Drawing.Size(160, 21);
            this.comboBoxBackColor.TabIndex = 8;
            this.comboBoxBackColor.SelectedColorChanged += new System.EventHandler(this.comboBoxBackColor_SelectedColorChanged);
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(3, 123);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.TabIndex = 9;
            this.labelFormat.Text = "Format:";
            // 
            // textBoxFormat
            // 
            this.textBoxFormat.Location = new System.Drawing.Point(85, 120);
            this.textBoxFormat.Name = "textBoxFormat";
            this.textBoxFormat.Size = new System.Drawing.Size(160, 20);
            this.textBoxFormat.TabIndex = 10;
            this.textBoxFormat.TextChanged += new System.EventHandler(this.textBoxFormat_TextChanged);
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(3, 152);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.TabIndex = 11;
            this.labelPreview.Text = "Preview:";
            // 
            // dataGridViewPreview
            // 
            this.dataGridViewPreview.AllowUserToAddRows = false;
            this.dataGridViewPreview.AllowUserToDeleteRows = false;
            this.dataGridViewPreview.AllowUserToResizeRows = false;
            this.dataGridViewPreview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPreview.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPreview.ColumnHeadersVisible = false;
            this.dataGridViewPreview.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPreview.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewPreview.Location = new System.Drawing.Point(85, 149);
            this.dataGridViewPreview.Name = "dataGridViewPreview";
            this.dataGridViewPreview.ReadOnly = true;
            this.dataGridViewPreview.RowHeadersVisible = false;
            this.dataGridViewPreview.RowTemplate.Height = 60;
            this.dataGridViewPreview.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewPreview.Size = new System.Drawing.Size(240, 62);
            this.dataGridViewPreview.TabIndex = 12;
            this.dataGridViewPreview.TabStop = false;
            // 
            // DGVECellStyleSettingsEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelAlignment);
            this.Controls.Add(this.comboBoxAlignment);
            this.Controls.Add(this.labelFont);
            this.Controls.Add(this.buttonFont);
            this.Controls.Add(this.labelFontName);
            this.Controls.Add(this.labelForeColor);
            this.Controls.Add(this.comboBoxForeColor);
            this.Controls.Add(this.labelBackColor);
            this.Controls.Add(this.comboBoxBackColor);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.textBoxFormat);
            this.Controls.Add(this.labelPreview);
            this.Controls.Add(this.dataGridViewPreview);
            this.Name = "DGVECellStyleSettingsEditor";
            this.Size = new System.Drawing.Size(437, 258);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labelAlignment;
        private System.Windows.Forms.ComboBox comboBoxAlignment;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.Label labelFontName;
        private System.Windows.Forms.Label labelForeColor;
        /// <summary>
        /// This picker shows a ColorDialog in place of a drop-down list, and its
        /// SelectedColorChanged event, not SelectedIndexChanged, drives the color handlers above.
        /// </summary>
        private EvvaTo.Windows.Forms.ComboBoxColorPicker comboBoxForeColor;
        private System.Windows.Forms.Label labelBackColor;
        private EvvaTo.Windows.Forms.ComboBoxColorPicker comboBoxBackColor;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.TextBox textBoxFormat;
        private System.Windows.Forms.Label labelPreview;
        /// <summary>
        /// Read-only, with no scroll bars or headers; its one 60-pixel row is the preview cell.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewPreview;
        /// <summary>
        /// One dialog serves every font change; buttonFont_Click sets its Font before each showing.
        /// </summary>
        private System.Windows.Forms.FontDialog fontDialog;
        #endregion
    }
}
