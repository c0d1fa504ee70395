using System;
using System.IO;
using System.Xml.Serialization;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence
{
    internal static class DGVESerializationUtility
    {
        /// <summary>
        /// Serializes the state of the object into a file specified.
        /// </summary>
        /// <param name="aFileName">File name (including full path where the file - with no file name - should reside)
        /// in which the object's state is to be serialized.</param>
        /// <param name="aToBeSerialized">The object whose state is to be serialized.</param>
        internal static void Serialize(string aFileName, object aToBeSerialized)
        {
            // An empty file name also raises ArgumentNullException, not ArgumentException.
            if (String.IsNullOrEmpty(aFileName))
                throw new ArgumentNullException("aFileName", "Cannot be null.");

            if (aToBeSerialized == null)
                throw new ArgumentNullException("aToBeSerialized", "Cannot be null.");

            // StreamWriter creates the file or overwrites an existing one, but throws if the
            // directory does not exist.
            using (StreamWriter streamWriter = new StreamWriter(aFileName))
            {
                // The serializer is built from the runtime type, so a derived object is written
                // with all of its own public members.
                XmlSerializer xmlSerializer = new XmlSerializer(aToBeSerialized.GetType());
                xmlSerializer.Serialize(streamWriter, aToBeSerialized);
            }
        }

        /// <summary>
        /// Deserializes the object serialized to a file with name specified, and returns it as the object to
        /// its original state before serialization, i.e. its graph.
        /// </summary>
        /// <param name="aFileName">File name from where the file's state should be deserialized.</param>
        /// <param name="aTypeOfDeserializedObject">The type of the object that with its graph is deserialized.
        /// Usage should be like typeof(MyTypeName).
        /// </param>
        /// <returns>The object with its original state before serialization. The object must be casted to the desired
        /// type before usage.</returns>
        internal static object Deserialize(string aFileName, Type aTypeOfDeserializedObject)
        {
            if (String.IsNullOrEmpty(aFileName))
                throw new ArgumentNullException("aFileName", "Cannot be null.");

            // A missing file gives null instead of an exception, so callers cannot tell "no file"
            // from a file holding an empty object.
            if (File.Exists(aFileName))
            {
                // A null type is not checked here; the XmlSerializer constructor throws on it.
                XmlSerializer xs = new XmlSerializer(aTypeOfDeserializedObject);
                using (StreamReader sr = new StreamReader(aFileName))
                {
                    return xs.Deserialize(sr);
                }
            }
            else
            {
                return null;
            }
        }
    }
}
