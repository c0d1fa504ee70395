/*
 * Tests for the static path and folder-name configuration of the XML persistence manager, plus the
 * version compatibility check. The manager's state is static, so it outlives each test. xUnit
 * builds a new instance of this class per test and calls Dispose afterwards, which puts the
 * defaults back and removes the temporary folder. The tests set ExtensionSettingsPath first
 * because the composed file names all hang below it.
 */
using System;
using System.IO;
using EvvaTo.Windows.DataGridViewExtension;
using EvvaTo.Windows.DataGridViewExtension.Persistence.Xml;
using Xunit;

namespace DataGridViewExtension.Tests
{
    public class XmlPersistenceManagerTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" form (32 hex digits, no hyphens) gives each test instance its own
        /// temporary folder.
        /// </summary>
        private readonly string theDirectory = Path.Combine(Path.GetTempPath(), "DGVETree" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Resetting comes before deleting, so the manager no longer points at the folder that
            // is about to go.
            DGVEXmlPersistenceManager.ResetAllSettingsToDefault();
            if (Directory.Exists(theDirectory))
                Directory.Delete(theDirectory, true);
        }

        [Fact]
        public void SettingTheExtensionSettingsPathCreatesItsFolderAndTheNamesComposeBelowIt()
        {
            // Setting the path creates the folder at once, as the next assertion shows.
            DGVEXmlPersistenceManager.ExtensionSettingsPath = theDirectory;

            Assert.True(Directory.Exists(theDirectory));
            // Every composed name lives under an "ExtensionSettings" subfolder of the chosen path.
            string root = Path.Combine(theDirectory, "ExtensionSettings");
            Assert.Equal(Path.Combine(root, "CurrentSettingsLocation", "Grid1_SettingsLocation.xml"), DGVEXmlPersistenceManager.CurrentSettingsLocationFullFileName("Grid1"));
            // The not-saved name stays relative and has no root.
            Assert.Equal(Path.Combine("NotSavedSettings", "Grid1_Settings.xml"), DGVEXmlPersistenceManager.NotSavedSettingsRelativeFileName("Grid1"));
            Assert.Equal(Path.Combine(root, "Default_SettingsLocation.xml"), DGVEXmlPersistenceManager.DefaultSettingsLocationFullFileName);
            Assert.Equal(Path.Combine(root, "Global_Settings.xml"), DGVEXmlPersistenceManager.GlobalSettingsFullFileName);
            // A relative theme name becomes a full path only through GetFileLocationFullPath, for
            // example "Dark" becomes root\Themes\Dark_Settings.xml.
            Assert.Equal(Path.Combine(root, "Themes", "Dark_Settings.xml"), DGVEXmlPersistenceManager.GetFileLocationFullPath(DGVEXmlPersistenceManager.ThemeRelativeFileName("Dark")));
        }

        [Fact]
        public void AnEmptyDirectoryNameIsRefused()
        {
            // Empty and null names are both refused with the same exception type.
            Assert.Throws<ArgumentOutOfRangeException>(() => DGVEXmlPersistenceManager.SettingsDirectoryName = string.Empty);
            Assert.Throws<ArgumentOutOfRangeException>(() => DGVEXmlPersistenceManager.ColumnsSettingsDirectoryName = null);
        }

        [Fact]
        public void TheLocationFilesAreListedOnlyOnceTheirFolderExists()
        {
            DGVEXmlPersistenceManager.ExtensionSettingsPath = theDirectory;
            // The result is null, not an empty array, while the CurrentSettingsLocation folder
            // does not exist.
            Assert.Null(DGVEXmlPersistenceManager.CurrentSettingsLocationFullFileNames());

            string file = DGVEXmlPersistenceManager.CurrentSettingsLocationFullFileName("Grid1");
            // The folder is made from the file's own directory, so the listing below has exactly
            // this one file to find.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "<SettingsLocation />");

            Assert.Equal(new[] { file }, DGVEXmlPersistenceManager.CurrentSettingsLocationFullFileNames());
        }

        [Fact]
        public void ResetAllSettingsToDefaultRestoresTheNamesAndThePath()
        {
            DGVEXmlPersistenceManager.ExtensionSettingsPath = theDirectory;
            DGVEXmlPersistenceManager.ThemesDirectoryName = "MyThemes";
            DGVEXmlPersistenceManager.CurrentSettingsLocationDirectoryName = "Here";

            DGVEXmlPersistenceManager.ResetAllSettingsToDefault();

            // The defaults match the folder names composed in the path test above.
            Assert.Equal("Themes", DGVEXmlPersistenceManager.ThemesDirectoryName);
            Assert.Equal("CurrentSettingsLocation", DGVEXmlPersistenceManager.CurrentSettingsLocationDirectoryName);
            Assert.Equal(DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue, DGVEXmlPersistenceManager.ExtensionSettingsPath);
        }

        [Fact]
        public void TheListedVersionsAndTheCurrentOneAreCompatible()
        {
            Assert.True(VersionCompatibility.IsCompatibleWithVersion("1.0.0.0"));
            Assert.True(VersionCompatibility.IsCompatibleWithVersion("1.1.0.0"));
            Assert.True(VersionCompatibility.IsCompatibleWithVersion("1.1.1.0"));
            Assert.True(VersionCompatibility.IsCompatibleWithVersion(VersionCompatibility.CurrentVersion));
            Assert.False(VersionCompatibility.IsCompatibleWithVersion("2.0.0.0"));
        }
    }
}
