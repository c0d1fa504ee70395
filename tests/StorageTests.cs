/*
 * Round-trips settings through the persister config, export and print settings managers, and
 * checks how each refuses bad arguments. Each manager takes its directory from a static property,
 * so each test points it at its own temporary directory before saving or loading. TestExporter
 * supplies an exporter id and its own settings type, TestExportingSettings, which loading must
 * give back instead of the base type.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension.Persistence;
using EvvaTo.Windows.DataGridViewExtension.Persistence.Xml;
using EvvaTo.Windows.Forms.Export;
using EvvaTo.Windows.Forms.Printing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataGridViewExtension.Tests
{
    /// <summary>
    /// The assembly attribute above runs tests one at a time, because the managers' directories and
    /// DGVEPermissions are static and a parallel test could repoint or change them mid-test.
    /// </summary>
    public class StorageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own directory, created by the
        /// constructor and deleted with its contents by Dispose.
        /// </summary>
        private readonly string theDirectory = Path.Combine(Path.GetTempPath(), "DGVETests" + Guid.NewGuid().ToString("N"));

        public StorageTests()
        {
            Directory.CreateDirectory(theDirectory);
        }

        public void Dispose()
        {
            Directory.Delete(theDirectory, true);
        }

        [Fact]
        public void PersisterConfigSettingsComeBackUnderTheirId()
        {
            DGVEPersisterConfigSettingsManager.PersisterConfigSettingsDirectory = theDirectory;
            DGVEXmlPersisterConfigSettings settings = new DGVEXmlPersisterConfigSettings();
            settings.ExtensionSettingsPath = Path.Combine(theDirectory, "tree");

            // The file name is built from the id, here XmlSettings.xml, and an id never saved
            // reads back as null rather than throwing.
            DGVEPersisterConfigSettingsManager.SaveConfigSettings("Xml", settings);
            DGVEXmlPersisterConfigSettings loaded = DGVEPersisterConfigSettingsManager.GetConfigSettings("Xml", typeof(DGVEXmlPersisterConfigSettings)) as DGVEXmlPersisterConfigSettings;

            Assert.True(File.Exists(Path.Combine(theDirectory, "XmlSettings.xml")));
            Assert.Equal(settings.ExtensionSettingsPath, loaded.ExtensionSettingsPath);
            Assert.Null(DGVEPersisterConfigSettingsManager.GetConfigSettings("Never", typeof(DGVEXmlPersisterConfigSettings)));
        }

        [Fact]
        public void PersisterConfigSettingsManagerRefusesNulls()
        {
            Assert.Throws<ArgumentNullException>(() => DGVEPersisterConfigSettingsManager.GetConfigSettings("Xml", null));
            Assert.Throws<ArgumentNullException>(() => DGVEPersisterConfigSettingsManager.SaveConfigSettings("Xml", null));
        }

        [Fact]
        public void ExporterSettingsComeBackAsTheExportersSettingsType()
        {
            DGVEExportSettingsManager.ExportingSettingsBaseDirectory = theDirectory;
            TestExporter exporter = new TestExporter();
            // Nothing has been saved for this exporter, so null comes back; its DefaultSettings
            // are not substituted.
            Assert.Null(DGVEExportSettingsManager.GetExporterSettings(exporter));

            // Saving is keyed by ExporterId while reading takes the exporter, and the loaded
            // object must be the derived type with its separator.
            DGVEExportSettingsManager.SaveExporterSettings(exporter.ExporterId, new TestExportingSettings { Separator = ";" });
            TestExportingSettings loaded = Assert.IsType<TestExportingSettings>(DGVEExportSettingsManager.GetExporterSettings(exporter));

            Assert.Equal(";", loaded.Separator);
        }

        [Fact]
        public void ExportSettingsManagerRefusesNullsAndAnEmptyId()
        {
            Assert.Throws<ArgumentNullException>(() => DGVEExportSettingsManager.GetExporterSettings(null));
            // An empty id is refused like a null one, with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => DGVEExportSettingsManager.SaveExporterSettings("", new TestExportingSettings()));
            Assert.Throws<ArgumentNullException>(() => DGVEExportSettingsManager.SaveExporterSettings("Test", null));
        }

        [Fact]
        public void PrintSettingsMakeARoundTrip()
        {
            DGVEPrintSettingsManager.PrintingEngineSettingsDirectory = theDirectory;
            DGVEPrintSettingsManager.SavePrintingEngineSettings("Engine", new TestExportingSettings { Separator = "|" });

            TestExportingSettings loaded = (TestExportingSettings)DGVEPrintSettingsManager.GetPrintingEngineSettings("Engine", typeof(TestExportingSettings));

            Assert.Equal("|", loaded.Separator);
            Assert.Null(DGVEPrintSettingsManager.GetPrintingEngineSettings("Other", typeof(TestExportingSettings)));
        }

        [Fact]
        public void PrintSettingsManagerRefusesAMissingDirectoryAndANullId()
        {
            // The directory setter refuses a directory that does not exist instead of creating it.
            Assert.Throws<ArgumentOutOfRangeException>(() => DGVEPrintSettingsManager.PrintingEngineSettingsDirectory = Path.Combine(theDirectory, "missing"));
            Assert.Throws<ArgumentNullException>(() => DGVEPrintSettingsManager.GetPrintingEngineSettings(null, typeof(TestExportingSettings)));
            Assert.Throws<ArgumentNullException>(() => DGVEPrintSettingsManager.SavePrintingEngineSettings(null, new TestExportingSettings()));
        }
    }

    public class TestExportingSettings : DGVEBaseExportingSettings
    {
        public string Separator { get; set; }
    }

    /// <summary>
    /// An exporter as the library's callers write one: it edits a separator.
    /// </summary>
    public class TestExporter : IDGVEExporter
    {
        /// <summary>
        /// Handlers are dropped when added, so these events never reach a listener.
        /// </summary>
        public event EventHandler<ExportEventArgs> ExportCompleted { add { } remove { } }
        public event EventHandler<ExportFailedEventArgs> ExportFailed { add { } remove { } }
        public bool CreatesANewDatasource { get { return false; } }
        public DGVEExporterDescription ExporterDescription { get { return new TestExporterDescription(); } }
        public void OpenExportTarget(string aPath) { }
        public DGVEBaseExportingSettings ExportingSettings { get; set; }
        public bool CanCancermentExport { get { return false; } }
        public string ExporterId { get { return "Test"; } }
        /// <summary>
        /// Each read returns a new object with a comma separator, so changing one does not alter
        /// later defaults.
        /// </summary>
        public DGVEBaseExportingSettings DefaultSettings { get { return new TestExportingSettings { Separator = "," }; } }
        public void Export(string aFileName, DataGridView aDataGridView) { }

        /// <summary>
        /// Builds a plain base editor sized 300 by 200 and filled with the default settings.
        /// </summary>
        public DGVEBaseExportSettingsEditor CreateEditor()
        {
            DGVEBaseExportSettingsEditor editor = new DGVEBaseExportSettingsEditor();
            editor.Size = new System.Drawing.Size(300, 200);
            editor.ExportingSettings = DefaultSettings;
            return editor;
        }
    }

    public class TestExporterDescription : DGVEExporterDescription
    {
        public override string DisplayName { get { return "Test CSV"; } }
        public override System.Drawing.Icon IconOfTheExporter { get { return System.Drawing.SystemIcons.Application; } }
    }
}
