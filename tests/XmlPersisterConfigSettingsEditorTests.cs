/*
 * Tests for the XML persister config editor. Its Default and Custom radio buttons must reflect the
 * settings' path, and choosing Default must write the default path back. Show wraps the editor in
 * the persister config form and shows it so its child controls exist. It returns the form for the
 * caller to dispose. Controls are fetched with Find from EditorTestHelper, which is given each
 * control's type and name.
 */
using System.IO;
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension.Persistence;
using EvvaTo.Windows.DataGridViewExtension.Persistence.Xml;
using Xunit;
using static DataGridViewExtension.Tests.EditorTestHelper;

namespace DataGridViewExtension.Tests
{
    public class XmlPersisterConfigSettingsEditorTests
    {
        private static Form Show(DGVEXmlPersisterConfigSettingsEditor anEditor)
        {
            Form form = DGVEPersisterConfigSettingsEditorFormBuilder.CreateWrappingForm(anEditor);
            form.Show();
            return form;
        }

        [Fact]
        public void TheDefaultPathChecksDefaultAndAnotherChecksCustomAndShowsIt()
        {
            DGVEXmlPersisterConfigSettingsEditor editor = new DGVEXmlPersisterConfigSettingsEditor();
            editor.Settings = new DGVEXmlPersisterConfigSettings();
            // With a fresh settings object the path is the default, so Default is checked and
            // browsing is disabled.
            using (Form form = Show(editor))
            {
                Assert.True(Find<RadioButton>(editor, "radioButtonDefault").Checked);
                Assert.False(Find<Button>(editor, "buttonBrowseCommonSharedDirectoryName").Enabled);

                string custom = Path.Combine(Path.GetTempPath(), "CustomSettings");
                // Assigning new settings to the editor while it is shown updates it: Custom is
                // checked, the text box shows the path and browsing is enabled.
                editor.Settings = new DGVEXmlPersisterConfigSettings { ExtensionSettingsPath = custom };

                Assert.True(Find<RadioButton>(editor, "radioButtonCustom").Checked);
                Assert.False(Find<RadioButton>(editor, "radioButtonDefault").Checked);
                Assert.Equal(custom, Find<TextBox>(editor, "textBoxExtensionSettingsPath").Text);
                Assert.True(Find<Button>(editor, "buttonBrowseCommonSharedDirectoryName").Enabled);
            }
        }

        [Fact]
        public void ChoosingDefaultStoresTheDefaultPath()
        {
            DGVEXmlPersisterConfigSettings settings = new DGVEXmlPersisterConfigSettings { ExtensionSettingsPath = Path.GetTempPath() };
            DGVEXmlPersisterConfigSettingsEditor editor = new DGVEXmlPersisterConfigSettingsEditor();
            editor.Settings = settings;
            using (Form form = Show(editor))
            {
                // Checking Default writes into the same settings object the editor was given,
                // which is why the original variable is read afterwards.
                Find<RadioButton>(editor, "radioButtonDefault").Checked = true;

                Assert.Equal(DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue, settings.ExtensionSettingsPath);
                Assert.False(Find<RadioButton>(editor, "radioButtonCustom").Checked);
                Assert.False(Find<Button>(editor, "buttonBrowseCommonSharedDirectoryName").Enabled);
            }
        }
    }
}
