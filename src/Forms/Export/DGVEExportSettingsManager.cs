/*
 * Stores exporter settings as XML files in a changeable directory, one file per exporter id.
 * Saving writes the given settings object as its own runtime type. Loading reads the file back as
 * the runtime type of the exporter's DefaultSettings, so a saved file must match that type. Both
 * directions go through DGVESerializationUtility.
 */
using System;

using System.IO;

namespace EvvaTo.Windows.Forms.Export {
	public static class DGVEExportSettingsManager {

		/// <summary>
		/// Starts as the application's base directory until the setter changes it.
		/// </summary>
		private static string exportingSettingsBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;

		public static string ExportingSettingsBaseDirectory {
			get {
				return exportingSettingsBaseDirectory;
			}
			set {
				// The directory is created before it is stored, so later saves write into an
				// existing folder.
				if (!Directory.Exists(value))
					Directory.CreateDirectory(value);
				exportingSettingsBaseDirectory = value;
			}
		}

		///<summary>
		///Retrieves the settings used by the exporter object the last time they were saved. Null is returned if the settings were never saved.
		///</summary>
		public static DGVEBaseExportingSettings GetExporterSettings(IDGVEExporter exporter) {
			if (exporter == null)
				throw new ArgumentNullException("exporter", "Cannot be null.");

			// For an ExporterId of "Csv" this gives "CsvSettings.xml" under the current base
			// directory.
			string fileName = Path.Combine(exportingSettingsBaseDirectory, GetExporterSettingsFileName(exporter.ExporterId));

			if (File.Exists(fileName)) {
				try {
					// The 'as' cast returns null rather than throwing if the file yields an object
					// that is not a DGVEBaseExportingSettings.
					return Deserialize(fileName, exporter.DefaultSettings.GetType()) as DGVEBaseExportingSettings;
				} catch (Exception ex) {
					throw ex;
				}
			} else
				return null;
		}

		/// <summary>
		/// Saves the settings of an exporter object.
		/// </summary>
		public static void SaveExporterSettings(string exporterID, DGVEBaseExportingSettings exporterSettings) {
			if (string.IsNullOrEmpty(exporterID))
				throw new ArgumentNullException("exporterID", "Cannot be null or empty string.");

			if (exporterSettings == null)
				throw new ArgumentNullException("exporterSettings", "Cannot be null.");

			// Uses the same naming as GetExporterSettings, so a save under an id is found by a
			// later load for an exporter with that ExporterId.
			string fileName = Path.Combine(exportingSettingsBaseDirectory, GetExporterSettingsFileName(exporterID));
			try {
				Serialize(fileName, exporterSettings);
			} catch (Exception ex) {
				throw ex;
			}
		}

		private static string GetExporterSettingsFileName(string exporterID) {
			return exporterID + "Settings.xml";
		}

		#region Serialization

		private static void Serialize(string aFileName, object aToBeSerialized) {
			DGVESerializationUtility.Serialize(aFileName, aToBeSerialized);
		}

		private static object Deserialize(string aFileName, Type aTypeOfDeserializedObject) {
			return DGVESerializationUtility.Deserialize(aFileName, aTypeOfDeserializedObject);
		}

		#endregion Serialization
	}
}
