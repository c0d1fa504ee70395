using System.Windows.Forms;

namespace EvvaTo.Windows.Forms.Export {
	/// <summary>
	/// Represents an editor of an exporter's settings.
	/// </summary>
	public interface IDGVEExportSettingsEditor {

		/// <summary>
		/// Gets the control that edits the settings.
		/// </summary>
		UserControl Editor { get; }

		/// <summary>
		/// Gets the settings as edited.
		/// </summary>
		DGVEBaseExportingSettings ExportingSettings { get; }
	}
}
