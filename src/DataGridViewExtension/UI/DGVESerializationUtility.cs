/*
 * Writes an object to a file as XML and reads it back as a given type, using XmlSerializer both
 * ways. Serialize takes the XML shape from the object's runtime type, so Deserialize needs that
 * same type to round-trip. A missing file yields null on read.
 */
using System;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     Provides methods for serialization and desarialization.
    /// </summary>
    internal static class DGVESerializationUtility
    {
        internal static void Serialize(string aFileName, object aToBeSerialized)
        {
            // An empty name is also rejected, still as ArgumentNullException.
            if (string.IsNullOrEmpty(aFileName))
            {
                throw new ArgumentNullException("aFileName", "Cannot be null.");
            }

            if (aToBeSerialized == null)
            {
                throw new ArgumentNullException("aToBeSerialized", "Cannot be null.");
            }

            // The file is created or overwritten, not appended to.
            using (var lStreamWriter = new StreamWriter(aFileName))
            {
                // GetType gives the runtime type, so a derived object is written with its own
                // members.
                var lXmlSerializer = new XmlSerializer(aToBeSerialized.GetType());
                lXmlSerializer.Serialize(lStreamWriter, aToBeSerialized);
            }
        }

        internal static object Deserialize(string aFileName, Type aTypeOfDeserializedObject)
        {
            if (string.IsNullOrEmpty(aFileName))
            {
                throw new ArgumentNullException("aFileName", "Cannot be null.");
            }

            // Callers must treat null as "nothing saved".
            if (!File.Exists(aFileName))
            {
                return null;
            }

            var lXmlSerializer = new XmlSerializer(aTypeOfDeserializedObject);

            using (var lStreamReader = new StreamReader(aFileName))
            {
                // Any DOCTYPE makes reading throw XmlException, and no external resources are
                // resolved.
                var lReaderSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null
                };

                using (var lXmlReader = XmlReader.Create(lStreamReader, lReaderSettings))
                {
                    return lXmlSerializer.Deserialize(lXmlReader);
                }
            }
        }
    }
}
