using System;
using System.Windows.Forms;

namespace EvvaTo.Windows.Forms.Export {
	/// <summary>
	/// Represents a DataGridView exporter.
	/// </summary>
	public interface IDGVEExporter {

		/// <summary>
		/// Occurs when exporting has been completed.
		/// </summary>
		event EventHandler<ExportEventArgs> ExportCompleted;

		/// <summary>
		/// Occurs when exporting failed.
		/// </summary>
		event EventHandler<ExportFailedEventArgs> ExportFailed;

		/// <summary>
		/// Indicates whether the exporter creates a new instance of the datasource. If it returns <value>true</value> when
		/// export starts, a copy of the datasource is created and the dirty columns are removed. The exporter will always 
		/// export the datasource from its beginning(the first row will index equal zero) and all rows will be exported.
		/// </summary>
		bool CreatesANewDatasource { get; }

		/// <summary>
		/// Describes the exporter.
		/// </summary>
		DGVEExporterDescription ExporterDescription { get; }

		/// <summary>
		/// Opens a file or an URL.
		/// </summary>
		void OpenExportTarget(string aPath);

		/// <summary>
		/// Gets or sets the settings used in the export, if the exporter does not support editing the
		/// exporting settings this property will return the default settings.
		/// </summary>
		DGVEBaseExportingSettings ExportingSettings { get; set; }

		/// <summary>
		/// Creates an editor for the exporting settings.
		/// </summary>
		/// <returns>Null is returned if the exporter does not support editing of the settings.</returns>
		DGVEBaseExportSettingsEditor CreateEditor();

		/// <summary>
		/// When the export is performed the user will be allowed to stop it only when this property returns <value>true</value>.
		/// </summary>
		bool CanCancermentExport { get; }

		/// <summary>
		/// The identifier of the exporter.
		/// </summary>
		string ExporterId { get; }

		/// <summary>
		/// Contains the default settings used in the exporting. These settings are used when the exporter is constructed.
		/// </summary>
		DGVEBaseExportingSettings DefaultSettings { get; }

		/// <summary>
		/// Exports the rows of the data specified in the aDataGridView parameter. The instance of IDGVEExporter uses the settings
		/// in the ExportingSettings property in the export operation.
		/// </summary>
		void Export(string aFileName, DataGridView aDataGridView);
	}
}
