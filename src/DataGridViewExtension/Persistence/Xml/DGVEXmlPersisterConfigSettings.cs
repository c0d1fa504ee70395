/*
 * Holds the folder path that the XML persister uses for its extension settings, starting from
 * DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue. The path can be read or replaced
 * through a property, and Dispose clears it to null.
 */
using System;

using System.Xml;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence.Xml
{
	[Serializable]
    public sealed class DGVEXmlPersisterConfigSettings:IDGVEPersisterConfigSettings,IDisposable
	{
		 #region Fields

         private string extensionSettingsPath;
		#endregion Fields
		#region Constructors and Destructors

        public DGVEXmlPersisterConfigSettings()
		{
            extensionSettingsPath = DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue;

        }

		#endregion Constructors and Destructors
		#region Public Properties
        public string ExtensionSettingsPath
		{
			get 
			{
                return extensionSettingsPath;
			}
			set 
			{
                // No check is made on the new value, so null or an empty string is stored as
                // given.
                if(value != extensionSettingsPath)
                {
                   
                    extensionSettingsPath = value;
                }

			}
		}


		#endregion Public Properties

		#region Disposable
		private void Dispose(bool disposing)
		{
			if(disposing)
			{
				extensionSettingsPath = null;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
