using System.Drawing;

namespace EvvaTo.Windows.Forms.Export {
	/// <summary>
	/// Describes an exporter to the user; <see cref="ExporterDescriptorAttribute"/> names the type that describes an exporter.
	/// </summary>
	public abstract class DGVEExporterDescription {

		/// <summary>
		/// Gets the name of the exporter shown to the user.
		/// </summary>
		public abstract string DisplayName { get; }

		/// <summary>
		/// Gets the icon of the exporter.
		/// </summary>
		public abstract Icon IconOfTheExporter { get; }
	}
}
