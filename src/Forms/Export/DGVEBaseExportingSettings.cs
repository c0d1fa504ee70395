using System;

namespace EvvaTo.Windows.Forms.Export {
	/// <summary>
	/// The base of an exporter's settings, which <see cref="DGVEExportSettingsManager"/> saves and loads.
	/// </summary>
	[Serializable]
	public abstract class DGVEBaseExportingSettings {
	}
}
