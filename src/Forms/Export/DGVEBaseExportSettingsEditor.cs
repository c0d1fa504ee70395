using System.ComponentModel;
using System.Windows.Forms;

namespace EvvaTo.Windows.Forms.Export {
	/// <summary>
	/// The base of an exporter's settings editor: the exporter's editor loads its controls from
	/// <see cref="ExportingSettings"/> and writes into it.
	/// </summary>
	[ToolboxItem(false)]
	public class DGVEBaseExportSettingsEditor : UserControl, IDGVEExportSettingsEditor {

		private DGVEBaseExportingSettings theExportingSettings;

		/// <summary>
		/// Gets this control.
		/// </summary>
		public UserControl Editor {
			get {
				return this;
			}
		}

		/// <summary>
		/// Gets or sets the settings edited.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DGVEBaseExportingSettings ExportingSettings {
			get {
				return theExportingSettings;
			}
			set {
				if (theExportingSettings != value)
					theExportingSettings = value;
			}
		}
	}
}
