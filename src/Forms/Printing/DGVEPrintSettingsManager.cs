using System;
using System.IO;
using EvvaTo.Windows.DataGridViewExtension.UI;


namespace EvvaTo.Windows.Forms.Printing
{
	/// <summary>
	/// Each engine's settings live in one file, &lt;directory&gt;\&lt;id&gt;Settings.xml, so
	/// engines with the same id share a file.
	/// </summary>
	public static class DGVEPrintSettingsManager
	{
		
		/// <summary>
		/// The default is taken once, when the type initializes; the setter can only replace it
		/// with a folder that exists at that moment.
		/// </summary>
		static string printingEngineSettingsDirectory = AppDomain.CurrentDomain.BaseDirectory;
		
		private static string GetPrintingEngineSettingsFileName(string idOfPrintingEngine)
		{
			// Example: id "Excel" gives "ExcelSettings.xml". An empty id gives just
			// "Settings.xml".
			return idOfPrintingEngine + "Settings.xml";
		}
		
		private static string GetPrintingEngineSettingsFullFileName(string idOfPrintingEngine)
		{
			return Path.Combine(PrintingEngineSettingsDirectory, 
			                    GetPrintingEngineSettingsFileName(idOfPrintingEngine));

		}
		
		/// <summary>
		/// PrintingEngineSettingsDirectory gets or sets a directory where settings are saved or loaded from
		/// </summary>
		public static string PrintingEngineSettingsDirectory
		{
			get
			{
				return printingEngineSettingsDirectory;
			}
			set
			{
				// Only existence is checked when the folder is set, so a folder removed later
				// shows up as a failure in Save or Get instead.
				if (!Directory.Exists(value))
				{
					throw new ArgumentOutOfRangeException("value", "The 'value' is not valid directory name or does not exists.");
				}
				printingEngineSettingsDirectory = value;
			}
		}
		
		/// <summary>
		/// GetPrintingEngineSettings loads a settings file given
		/// </summary>
		/// <param name="idOfPrintingEngine">A name
		/// of a printing engine (the settings file has a prefix of 
		/// printing engine's id)</param>
		/// <param name="typeOfPrintingEngineSettings">A type
		/// of engine's settings class</param>
		/// <returns>A settings object if such exists, otherwise null</returns>
		public static object GetPrintingEngineSettings(string idOfPrintingEngine,
		                                               Type typeOfPrintingEngineSettings)
		{
			if (idOfPrintingEngine == null)
			{
				throw new ArgumentNullException("idOfPrintingEngine", "'idOfPrintingEngine' cannot be null.");
			}
			if (typeOfPrintingEngineSettings == null)
			{
				throw new ArgumentNullException("typeOfPrintingEngineSettings", "'typeOfPrintingEngineSettings' cannot be null.");
			}
			

			string resultFileName = GetPrintingEngineSettingsFullFileName(idOfPrintingEngine);

			
			// A missing file means "never saved", so the caller gets null rather than an
			// exception.
			if (!File.Exists(resultFileName))
			{
				return null;
			}
			
			try
			{
				// The returned object has to be cast by the caller to the type passed in.
				return DGVESerializationUtility.Deserialize(resultFileName,
				                                            typeOfPrintingEngineSettings);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// SavePrintingEngineSettings saves settings file of a 
		/// printing engine to some file specified
		/// </summary>
		/// <param name="idOfPrintingEngine">Printing engine id</param>
		/// <param name="printingEngineSettings">Settings object</param>
		public static void SavePrintingEngineSettings(string idOfPrintingEngine,
		                                              object printingEngineSettings)
		{
			if (idOfPrintingEngine == null)
			{
				throw new ArgumentNullException("idOfPrintingEngine", "'idOfPrintingEngine' cannot be null.");
			}
			if (printingEngineSettings == null)
			{
				throw new ArgumentNullException("printingEngineSettings", "'printingEngineSettings' cannot be null.");
			}
			string resultFileName = GetPrintingEngineSettingsFullFileName(idOfPrintingEngine);
			
			try
			{
				// An existing file for this id is overwritten, and the folder is not created here.
				DGVESerializationUtility.Serialize(resultFileName,
				                                   printingEngineSettings);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		

	}
}
