using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence
{
    public static class DGVEPersisterConfigSettingsManager
    {
        /// <summary>
        /// This defaults to the application base directory, which may not be writable for the
        /// current user.
        /// </summary>
        private static string persisterConfigSettingsDirectory = AppDomain.CurrentDomain.BaseDirectory;

        private static string GetPersisterConfigSettingsFileName(string idOfPersister)
        {
            // The id is not validated: a null id gives just "Settings.xml", shared by every
            // persister without an id.
            return idOfPersister + "Settings.xml";
        }

        private static string GetPersisterConfigSettingsFullFileName(string idOfPersister)
        {
            return Path.Combine(PersisterConfigSettingsDirectory, GetPersisterConfigSettingsFileName(idOfPersister));
        }

        /// <summary>
        /// Get or sets the directory where the persister config settings manager stores all settings.
        /// </summary>
        public static string PersisterConfigSettingsDirectory
        {
            get { return persisterConfigSettingsDirectory; }
            // Unlike ExtensionSettingsPath, the directory is checked and created on every
            // assignment, even when the value is unchanged.
            set
            {
                if (!Directory.Exists(value))
                    Directory.CreateDirectory(value);

                persisterConfigSettingsDirectory = value;
            }
        }
        
        /// <summary>
        /// Gets the instance of config settings with the settings set as they are saved on the predefined place.
        /// </summary>
        /// <param name="idOfPersister">Id of the persister.</param>
        /// <param name="typeOfConfigSettings">The type of configuration settings.</param>
        /// <returns>The instance of config settings with the settings set as they are saved on the predefined place,
        /// or null when there are not previously saved config settings of the type specified in the persister config settings manager's storage directory.</returns>
        public static IDGVEPersisterConfigSettings GetConfigSettings(string idOfPersister, Type typeOfConfigSettings)
        {
            if (typeOfConfigSettings == null)
                throw new ArgumentNullException("typeOfConfigSettings", "'typeOfConfigSettings' cannot be null.");

            string persisterConfigSettingsFullFileName = GetPersisterConfigSettingsFullFileName(idOfPersister);

            // This File.Exists check comes before deserializing, so a missing file returns null
            // here, as DGVESerializationUtility.Deserialize would.
            if(!File.Exists(persisterConfigSettingsFullFileName))
                return null;

            try
            {
                // A file holding some other type gives null through the "as" cast instead of an
                // exception.
                return DGVESerializationUtility.Deserialize(persisterConfigSettingsFullFileName, typeOfConfigSettings) as IDGVEPersisterConfigSettings;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the exception's stack trace to this line.
                throw ex;
            }
        }

        /// <summary>
        /// Saves the specified settings.
        /// </summary>
        /// <param name="idOfPersister">Id of the persister.</param>
        /// <param name="configSettings">The instance of specified persisters config settings implementing IDGVEPersisterConfigSettings, by
        /// calling a persisters GetConfigSettings() method.</param>
        public static void SaveConfigSettings(string idOfPersister, IDGVEPersisterConfigSettings configSettings)
        {
            if (configSettings == null)
                throw new ArgumentNullException("configSettings", "'configSettings' cannot be null.");

            string persisterConfigSettingsFullFileName = GetPersisterConfigSettingsFullFileName(idOfPersister);

            try
            {
                // Any existing file for this persister id is overwritten.
                DGVESerializationUtility.Serialize(persisterConfigSettingsFullFileName, configSettings);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
