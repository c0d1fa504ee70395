/*
 * Writes and reads objects as XML files with XmlSerializer. Writing builds the serializer from the
 * object's runtime type, and reading builds it from the type the caller passes. Reading a file
 * that doesn't exist returns null.
 */
using System;
using System.IO;

using System.Xml.Serialization;

namespace EvvaTo.Windows.Forms.Export 
{
	internal static class DGVESerializationUtility {
		
		internal static void Serialize(string aFileName, object aToBeSerialized) {
			if (string.IsNullOrEmpty(aFileName))
				throw new ArgumentNullException("aFileName", "Cannot be null.");

			if (aToBeSerialized == null)
				throw new ArgumentNullException("aToBeSerialized", "Cannot be null.");

			// StreamWriter replaces any existing file, and the using block closes it even if
			// serialization throws.
			using (StreamWriter writer = new StreamWriter(aFileName)) {
				//serialize the object
				XmlSerializer serializer = new XmlSerializer(aToBeSerialized.GetType());
				serializer.Serialize(writer, aToBeSerialized);
			}
		}
	
		internal static object Deserialize(string aFileName, Type aTypeOfDeserializedObject) {
			if (string.IsNullOrEmpty(aFileName))
				throw new ArgumentNullException("aFileName", "Cannot be null.");

			//if the config file exists, open it
			if (File.Exists(aFileName)) {
				XmlSerializer serializer = new XmlSerializer(aTypeOfDeserializedObject);
				//create an instance of the configuration class from the xml file
				using (StreamReader reader = new StreamReader(aFileName)) {
					return serializer.Deserialize(reader);
				}
			} else
				return null;
		}
	}
}
