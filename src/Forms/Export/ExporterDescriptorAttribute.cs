using System;

namespace EvvaTo.Windows.Forms.Export {
	/// <summary>
	/// Provides an attribute that sets the type of <see cref="EvvaTo.Windows.Forms.Export.DGVEExporterDescription">DGVEExporterDescription</see> 
	/// that describes an exporter.
	/// </summary>
	[AttributeUsageAttribute(AttributeTargets.Assembly, AllowMultiple = false)]
	public sealed class ExporterDescriptorAttribute : Attribute {

		/// <summary>
		/// Holds the description type exactly as passed; it is not checked here to derive from
		/// DGVEExporterDescription.
		/// </summary>
		private Type theTypeOfTheExporterDescription;

		/// <summary>
		/// Initializes a new instance of <see cref="EvvaTo.Windows.Forms.Export.ExporterDescriptorAttribute">ExporterDescriptorAttribute</see>
		/// with the specified typeOfTheExporterDescription parameter.
		/// </summary>
		public ExporterDescriptorAttribute(Type typeOfTheExporterDescription) {
			// Only one attribute is allowed per assembly, so each assembly names a single
			// description type.
			theTypeOfTheExporterDescription = typeOfTheExporterDescription;
		}

		/// <summary>
		/// Gets the typeof(MyExporterDescription).
		/// </summary>
		public Type TypeOfTheExporterDescription {
			get {
				return theTypeOfTheExporterDescription;
			}
		}
	}
}
