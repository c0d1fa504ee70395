/*
 * Console entry point that picks a job from the first argument and opens the matching library
 * dialog: one of four settings editors wrapped in a settings form, the XML persister's storage
 * editor, or the CSV exporter's settings form. After an OK result each job prints or saves what
 * was edited; the storage job also stores the chosen path and lists the derived directories, and
 * the export job writes a two-row sample grid to a CSV file in the temp folder. Print walks
 * settings objects by reflection to show their values.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension;
using EvvaTo.Windows.DataGridViewExtension.Persistence;
using EvvaTo.Windows.DataGridViewExtension.Persistence.Xml;
using EvvaTo.Windows.DataGridViewExtension.UI;
using EvvaTo.Windows.Forms.Export;

namespace DataGridViewExtension.Example
{
    /// <summary>
    /// Opens one of the library's dialogs as the product's own code would, and prints what the
    /// user edited.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The accepted first arguments, shown to the user when none or an unknown one is given.
        /// </summary>
        private const string Jobs = "borders, selection, cell, header, storage or export";

        [STAThread]
        private static int Main(string[] args)
        {
            // With no arguments the empty string falls to the default case, which prints the jobs
            // and exits with 1; every named job returns 0.
            switch (args.Length > 0 ? args[0] : String.Empty)
            {
                case "borders":
                    return EditSettings(new DGVEBordersSettingsEditor(), new DGVESettings(), true);
                case "selection":
                    return EditSettings(new DGVESelectionSettingsEditor(), new DGVESettings(), true);
                case "cell":
                    return EditSettings(new DGVECellSettingsEditor(), new DGVECellSettings(), true);
                case "header":
                    // The header editor gets column settings named "Price" and a form without an
                    // Apply button.
                    return EditSettings(new DGVEColumnHeaderCellSettingsEditor(), new DGVEColumnSettings { Name = "Price" }, false);
                case "storage":
                    return EditStorage();
                case "export":
                    return Export();
                default:
                    Console.WriteLine("Name a job: " + Jobs + ".");
                    return 1;
            }
        }

        /// <summary>
        /// Edits the settings of the grid "Orders" in the settings editor dialog.
        /// </summary>
        private static int EditSettings(DGVEBaseSettingsEditor anEditor, DGVEBaseSettings aSettings, bool withApply)
        {
            // A grid named "Orders" is given so the editor has a grid whose permissions apply.
            anEditor.DataGridViewControl = new DataGridView { Name = "Orders" };
            // The editor writes straight into this object, which is why aSettings itself is
            // printed after OK.
            anEditor.Settings = aSettings;
            DGVEBaseSettingsEditorForm form = withApply ? DGVESettingsEditorFormBuilder.CreateWrappingForm(anEditor)
                                                        : DGVESettingsEditorFormBuilder.CreateWrappingFormWithoutApplyButton(anEditor);
            // Prints the editor's current settings each time the form raises Apply, while the
            // dialog stays open.
            form.Apply += delegate
            {
                Console.WriteLine("Apply hands over:");
                Print("  ", form.SettingsEditor.Settings);
            };
            DialogResult result = form.ShowDialog();
            Console.WriteLine("Dialog result: " + result);
            if (result == DialogResult.OK)
                Print("  ", aSettings);
            return 0;
        }

        /// <summary>
        /// Edits where the XML persister keeps the settings tree, and saves that choice.
        /// </summary>
        private static int EditStorage()
        {
            // The as cast yields null when nothing is stored under "Xml" or the stored object is
            // another type, and a default settings object is used then.
            DGVEXmlPersisterConfigSettings settings = DGVEPersisterConfigSettingsManager.GetConfigSettings("Xml", typeof(DGVEXmlPersisterConfigSettings)) as DGVEXmlPersisterConfigSettings
                                                      ?? new DGVEXmlPersisterConfigSettings();
            DGVEXmlPersisterConfigSettingsEditor editor = new DGVEXmlPersisterConfigSettingsEditor();
            editor.Settings = settings;
            DialogResult result = DGVEPersisterConfigSettingsEditorFormBuilder.CreateWrappingForm(editor).ShowDialog();
            Console.WriteLine("Dialog result: " + result);
            // Cancel or closing the dialog leaves the stored choice untouched.
            if (result != DialogResult.OK)
                return 0;

            DGVEPersisterConfigSettingsManager.SaveConfigSettings("Xml", settings);
            // Set before the paths below are printed, so the listed directories are derived from
            // the path just chosen.
            DGVEXmlPersistenceManager.ExtensionSettingsPath = settings.ExtensionSettingsPath;
            Console.WriteLine("Saved in " + Path.Combine(DGVEPersisterConfigSettingsManager.PersisterConfigSettingsDirectory, "XmlSettings.xml"));
            Console.WriteLine("Settings tree: " + DGVEXmlPersistenceManager.ExtensionSettingsDirectoryFullPath);
            Console.WriteLine("  " + DGVEXmlPersistenceManager.CurrentSettingsLocationDirectoryFullPath);
            Console.WriteLine("  " + DGVEXmlPersistenceManager.NotSavedSettingsDirectoryFullPath);
            Console.WriteLine("  " + DGVEXmlPersistenceManager.ThemesDirectoryFullPath);
            Console.WriteLine("  " + DGVEXmlPersistenceManager.DataSourceSpecificSettingsDirectoryFullPath);
            Console.WriteLine("  " + DGVEXmlPersistenceManager.ColumnsSettingsDirectoryFullPath);
            return 0;
        }

        /// <summary>
        /// Edits the CSV exporter's settings, saves them and exports a small grid with them.
        /// </summary>
        private static int Export()
        {
            CsvExporter exporter = new CsvExporter();
            // When no settings were saved for this exporter, the defaults are used, giving a comma
            // separator.
            exporter.ExportingSettings = DGVEExportSettingsManager.GetExporterSettings(exporter) ?? exporter.DefaultSettings;
            DGVEBaseExportSettingsEditorForm form = DGVEExportSettingsEditorFormBuilder.CreateWrappingForm(exporter);
            DialogResult result = form.ShowDialog();
            Console.WriteLine("Dialog result: " + result);
            if (result != DialogResult.OK)
                return 0;

            // Saved under "Csv", the same key GetExporterSettings is called with on the next run.
            DGVEExportSettingsManager.SaveExporterSettings(exporter.ExporterId, form.ExportingSettings);
            // Without this assignment Export would still use the settings loaded before the
            // dialog, not the edited ones.
            exporter.ExportingSettings = form.ExportingSettings;
            Print("  ", form.ExportingSettings);

            // With AllowUserToAddRows off the grid holds no new-row placeholder, so only the two
            // added rows are exported.
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("Product", "Product");
            grid.Columns.Add("Price", "Price");
            grid.Rows.Add("Apples", "1.20");
            grid.Rows.Add("Pears", "2.05");
            // A fixed name in the temp folder, so each run replaces the previous file.
            string fileName = Path.Combine(Path.GetTempPath(), "DataGridViewExtension.Example.csv");
            // Failures are reported only through ExportFailed, which has no handler here, so the
            // next line prints in either case.
            exporter.Export(fileName, grid);
            Console.WriteLine("Exported to " + fileName);
            return 0;
        }

        /// <summary>
        /// Prints the public properties of the settings, and of the settings they hold.
        /// </summary>
        private static void Print(string aPrefix, object aSettings)
        {
            // Nested settings are flattened into dotted names, for example "
            // NotDataSourceSpecificSettings.SelectionSettings.MultiSelect = True".
            foreach (PropertyInfo property in aSettings.GetType().GetProperties())
            {
                object value = property.GetValue(aSettings, null);
                // A null value fails this test and prints as "Name = " with nothing after it;
                // other values print through their ToString.
                if (value is DGVEBaseSettings)
                    Print(aPrefix + property.Name + ".", value);
                else
                    Console.WriteLine(aPrefix + property.Name + " = " + value);
            }
        }
    }
}
