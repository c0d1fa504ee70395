/*
 * Tests for the builders that wrap an editor control in a dialog form. They check that the general
 * settings form sizes itself around the editor and raises Apply from its button, and that the
 * variant without Apply hides that button. They also check that the export form names the exporter
 * and hands out settings only after OK, and that the persister config form takes its caption from
 * resources. Each form lives in a using block so it is disposed. Show, rather than ShowDialog,
 * returns at once, so the tests can click buttons in code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension.Persistence;
using EvvaTo.Windows.DataGridViewExtension.UI;
using EvvaTo.Windows.Forms.Export;
using Xunit;

namespace DataGridViewExtension.Tests
{
    public class WrappingDialogTests
    {
        [Fact]
        public void TheSettingsDialogFitsTheEditorAndApplyRaisesItsEvent()
        {
            DGVEBaseSettingsEditor editor = new DGVEBaseSettingsEditor();
            editor.Size = new Size(300, 200);
            using (DGVEBaseSettingsEditorForm form = DGVESettingsEditorFormBuilder.CreateWrappingForm(editor))
            {
                // The form scales from the 6x13 font units the builder sets to those of the
                // platform's font; scaled back, the client area is the editor plus the margins.
                SizeF units = form.AutoScaleDimensions;
                // The expected 309x240 means 9 units across and 40 down around the 300x200 editor.
                // For example, with units of 12x26 a client width of 618 scales back to 618*6/12 =
                // 309.
                Assert.Equal(new Size(309, 240), new Size((int)Math.Round(form.ClientSize.Width * 6 / units.Width),
                                                          (int)Math.Round(form.ClientSize.Height * 13 / units.Height)));
                Assert.Same(editor, form.SettingsEditor);
                int applied = 0;
                // The counter records each raising of Apply, so the later check proves that one
                // click raises it exactly once.
                form.Apply += delegate { applied++; };
                form.Show();

                Assert.True(form.ButtonApply.Visible);
                form.ButtonApply.PerformClick();

                Assert.Equal(1, applied);
                // Apply leaves the form open, unlike OK or Cancel.
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void TheSettingsDialogWithoutApplyHidesIt()
        {
            DGVEBaseSettingsEditor editor = new DGVEBaseSettingsEditor();
            editor.Size = new Size(300, 200);
            using (DGVEBaseSettingsEditorForm form = DGVESettingsEditorFormBuilder.CreateWrappingFormWithoutApplyButton(editor))
            {
                form.Show();

                Assert.False(form.ButtonApply.Visible);
                // With Apply hidden, Cancel sits 6 pixels to the right of OK.
                Assert.Equal(form.ButtonOK.Right + 6, form.ButtonCancel.Left);
            }
        }

        [Fact]
        public void TheExportingDialogNamesTheExporterAndGivesTheSettingsOnlyAfterOK()
        {
            TestExporter exporter = new TestExporter();
            using (DGVEBaseExportSettingsEditorForm form = DGVEExportSettingsEditorFormBuilder.CreateWrappingForm(exporter))
            {
                // The caption starts with the resource text and includes the exporter's name.
                Assert.Contains("Test CSV", form.Text);
                Assert.StartsWith(EvvaTo.Windows.Forms.Export.Resource.EditExportingSettingsFormCaption, form.Text);
                form.Show();

                // After Cancel the form exposes no settings.
                form.ButtonCancel.PerformClick();
                Assert.Null(form.ExportingSettings);

                // OK on the same form then yields the exporter's own settings type, still carrying
                // its comma separator.
                form.ButtonOK.PerformClick();
                Assert.Equal(",", Assert.IsType<TestExportingSettings>(form.ExportingSettings).Separator);
            }
        }

        [Fact]
        public void ThePersisterConfigDialogCarriesTheCaptionFromResource()
        {
            // A bare UserControl is enough as the editor here, since only the caption is checked.
            UserControl editor = new UserControl();
            using (DGVEPersisterConfigSettingsEditorForm form = DGVEPersisterConfigSettingsEditorFormBuilder.CreateWrappingForm(editor))
            {
                Assert.False(string.IsNullOrEmpty(form.Text));
                Assert.Equal(EvvaTo.Windows.DataGridViewExtension.Persistence.Resource.EditAdvancedSettingsFormCaption, form.Text);
            }
        }
    }
}
