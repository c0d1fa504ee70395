using System;
using System.Xml.Serialization;
using System.IO;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence.Xml
{
    /// <summary>
    /// The FileLocation class represents a location on a file system.
    /// </summary>
    [Serializable]
    public class FileLocation
    {
        /// <summary>
        /// Empty from the parameterless constructor; the other constructor stores whatever it is
        /// given, including null.
        /// </summary>
        string thePath;

        /// <summary>
        /// For serialization purpose.
        /// </summary>
        public FileLocation()
        {
            // The XmlSerializer needs this public parameterless constructor.
            thePath = String.Empty;
        }

        /// <summary>
        /// The constructor refining the file location with the path specified.
        /// </summary>
        /// <param name="aFilePath">The file path pointed by the File refined.</param>
        public FileLocation(string aFilePath)
        {
            thePath = aFilePath;
        }

        /// <summary>
        /// Gets or sets the full path of the file pointed by the File object (file may not exist on
        /// a file system).
        /// </summary>
        public string Path
        {
            get { return thePath; }
            set
            {
                // No validation is done: any string, including null or a path that does not exist,
                // is accepted.
                if (value != thePath)
                {
                    thePath = value;
                }
            }
        }
    }
}
