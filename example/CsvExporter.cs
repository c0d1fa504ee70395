/*
 * Plugs a CSV exporter into the export framework: the assembly attribute registers its
 * description, CsvExporter writes a grid's header texts and then each row's cell values joined by
 * the configured separator, and CsvSettingsEditor lets the user change that separator. The
 * exporter's ExportingSettings must hold a CsvExportingSettings before CreateEditor or Export is
 * called, since both cast it. CreateEditor hands the editor a new copy, and the editor's text box
 * writes each change into that copy, so the exporter's own settings change only when a caller
 * assigns the edited object back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataGridViewExtension.Example;
using EvvaTo.Windows.Forms.Export;

[assembly: ExporterDescriptor(typeof(CsvExporterDescription))]

namespace DataGridViewExtension.Example
{
    /// <summary>
    /// The settings of the CSV exporter: the separator of the values.
    /// </summary>
    [Serializable]
    public class CsvExportingSettings : DGVEBaseExportingSettings
    {
        /// <summary>
        /// A comma unless the editor or saved settings set something else; any string, including an
        /// empty one, is accepted.
        /// </summary>
        private string theSeparator = ",";

        /// <summary>
        /// Gets or sets the text written between two values.
        /// </summary>
        public string Separator
        {
            get { return theSeparator; }
            set
            {
                if (theSeparator != value)
                    theSeparator = value;
            }
        }
    }

    /// <summary>
    /// Describes the CSV exporter to the user.
    /// </summary>
    public class CsvExporterDescription : DGVEExporterDescription
    {
        public override string DisplayName
        {
            get { return "CSV"; }
        }

        public override Icon IconOfTheExporter
        {
            get { return SystemIcons.Application; }
        }
    }

    /// <summary>
    /// Exports a grid's header texts and rows to a file of separated values.
    /// </summary>
    public class CsvExporter : IDGVEExporter
    {
        public event EventHandler<ExportEventArgs> ExportCompleted;
        public event EventHandler<ExportFailedEventArgs> ExportFailed;

        public bool CreatesANewDatasource
        {
            get { return false; }
        }

        public DGVEExporterDescription ExporterDescription
        {
            // A new description object on every call.
            get { return new CsvExporterDescription(); }
        }

        public DGVEBaseExportingSettings ExportingSettings { get; set; }

        public bool CanCancermentExport
        {
            get { return false; }
        }

        /// <summary>
        /// Program saves and loads this exporter's settings under this id.
        /// </summary>
        public string ExporterId
        {
            get { return "Csv"; }
        }

        public DGVEBaseExportingSettings DefaultSettings
        {
            get { return new CsvExportingSettings(); }
        }

        public void OpenExportTarget(string aPath)
        {
            Process.Start(aPath);
        }

        /// <summary>
        /// Gives the editor a copy of the settings, so that Cancel leaves them as they were.
        /// </summary>
        public DGVEBaseExportSettingsEditor CreateEditor()
        {
            CsvSettingsEditor editor = new CsvSettingsEditor();
            // Only the separator is copied, so typing in the editor's text box changes this new
            // object and leaves the exporter's settings as they were.
            editor.ExportingSettings = new CsvExportingSettings { Separator = ((CsvExportingSettings)ExportingSettings).Separator };
            return editor;
        }

        public void Export(string aFileName, DataGridView aDataGridView)
        {
            try
            {
                // The cast throws inside the try if the settings are missing or of another type,
                // so that case ends in ExportFailed rather than reaching the caller.
                string separator = ((CsvExportingSettings)ExportingSettings).Separator;
                using (StreamWriter writer = new StreamWriter(aFileName))
                {
                    // One array is reused for the header line and every row; each slot is
                    // overwritten by the column or cell with that index before each join.
                    string[] values = new string[aDataGridView.Columns.Count];
                    // Slots follow Column.Index, not the display order, so reordered columns are
                    // written in their index order.
                    foreach (DataGridViewColumn column in aDataGridView.Columns)
                        values[column.Index] = column.HeaderText;
                    // For the sample grid in Program with the default separator this writes
                    // "Product,Price", then "Apples,1.20" and "Pears,2.05".
                    writer.WriteLine(string.Join(separator, values));
                    foreach (DataGridViewRow row in aDataGridView.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                            values[cell.ColumnIndex] = Convert.ToString(cell.Value);
                        writer.WriteLine(string.Join(separator, values));
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from opening, casting or writing lands here; the event fires only
                // when someone subscribed, and the return keeps ExportCompleted from being raised
                // as well.
                if (ExportFailed != null)
                    ExportFailed(this, new ExportFailedEventArgs(this, ex));
                return;
            }
            if (ExportCompleted != null)
                ExportCompleted(this, new ExportEventArgs(this));
        }
    }

    /// <summary>
    /// Edits the separator of the CSV exporter.
    /// </summary>
    [ToolboxItem(false)]
    public class CsvSettingsEditor : DGVEBaseExportSettingsEditor
    {
        private Label labelSeparator;
        private TextBox textBoxSeparator;

        public CsvSettingsEditor()
        {
            InitializeComponent();
        }

        public override DGVEBaseExportingSettings ExportingSettings
        {
            get { return base.ExportingSettings; }
            set
            {
                // The base must hold the new settings before the text box is set, because setting
                // Text can fire TextChanged, whose handler casts and writes into
                // ExportingSettings.
                base.ExportingSettings = value;
                textBoxSeparator.Text = ((CsvExportingSettings)value).Separator;
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the settings object always holds the box's current text, an
        /// empty box giving an empty separator.
        /// </summary>
        private void textBoxSeparator_TextChanged(object sender, EventArgs e)
        {
            ((CsvExportingSettings)ExportingSettings).Separator = textBoxSeparator.Text;
        }

        private void InitializeComponent()
        {
            this.labelSeparator = new System.Windows.Forms.Label();
            this.textBoxSeparator = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelSeparator
            // 
            this.labelSeparator.AutoSize = true;
            this.labelSeparator.Location = new System.Drawing.Point(3, 6);
            this.labelSeparator.Name = "labelSeparator";
            this.labelSeparator.TabIndex = 0;
            this.labelSeparator.Text = "Separator:";
            // 
            // textBoxSeparator
            // 
            this.textBoxSeparator.Location = new System.Drawing.Point(80, 3);
            this.textBoxSeparator.Name = "textBoxSeparator";
            this.textBoxSeparator.Size = new System.Drawing.Size(60, 20);
            this.textBoxSeparator.TabIndex = 1;
            this.textBoxSeparator.TextChanged += new System.EventHandler(this.textBoxSeparator_TextChanged);
            // 
            // CsvSettingsEditor
            // 
            this.Controls.Add(this.labelSeparator);
            this.Controls.Add(this.textBoxSeparator);
            this.Name = "CsvSettingsEditor";
            this.Size = new System.Drawing.Size(240, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
