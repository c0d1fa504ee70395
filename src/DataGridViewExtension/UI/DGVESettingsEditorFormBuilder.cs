using System.Drawing;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    /// <summary>
    /// Builds fixed-size dialogs that wrap a settings editor, with OK, Cancel and (optionally)
    /// Apply buttons in a row below it.
    /// </summary>
    internal static class DGVESettingsEditorFormBuilder
    {
        public static DGVEBaseSettingsEditorForm CreateWrappingForm(DGVEBaseSettingsEditor settingsEditor)
        {
            // The editor's current size drives the whole dialog layout, so the editor must be
            // sized before it is passed in.
            Size theSettingsEditorSize = settingsEditor.Size;
            settingsEditor.AutoScroll = true;
            settingsEditor.Location = new Point(3, 3);

            DGVEBaseSettingsEditorForm theLayout = new DGVEBaseSettingsEditorForm();
            theLayout.SuspendLayout();
            theLayout.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            theLayout.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            int nButtonBottomSpace = 6;
            // Width adds a 6 px right margin; height adds a button row plus a 2 * 6 + 2 px gap. An
            // editor of 300x200 at (3, 3) with 23 px buttons gives 309x240.
            theLayout.ClientSize = new Size(theSettingsEditorSize.Width + settingsEditor.Location.X + nButtonBottomSpace,
                                             theSettingsEditorSize.Height + settingsEditor.Location.Y + 2 * nButtonBottomSpace + 2 + theLayout.ButtonApply.Height);
            // Apply's right edge sits 3 px (half the spacing) left of the editor's right edge, and
            // 6 px below its bottom. OK and Cancel are then laid out leftward from Apply, 6 px
            // apart.
            theLayout.ButtonApply.Location = new Point(theSettingsEditorSize.Width + settingsEditor.Location.X - theLayout.ButtonApply.Width - nButtonBottomSpace/2,
                                                         theSettingsEditorSize.Height + settingsEditor.Location.Y + nButtonBottomSpace);
            theLayout.ButtonCancel.Location = new Point(theLayout.ButtonApply.Location.X - theLayout.ButtonOK.Width - nButtonBottomSpace,
                                                         theLayout.ButtonApply.Location.Y);
            theLayout.ButtonOK.Location = new Point(theLayout.ButtonCancel.Location.X - theLayout.ButtonOK.Width - nButtonBottomSpace,
                                                     theLayout.ButtonApply.Location.Y);

            theLayout.Controls.Add(settingsEditor);
            theLayout.FormBorderStyle = FormBorderStyle.FixedSingle;
            theLayout.MaximizeBox = false;
            theLayout.MinimizeBox = false;
            theLayout.ShowIcon = false;
            theLayout.ShowInTaskbar = false;
            theLayout.Name = "DGVESettingsEditorForm";
            theLayout.SettingsEditor = settingsEditor;

            // Sets the z-order: the editor is at index 0 (front), then OK, Cancel, Apply.
            theLayout.Controls.SetChildIndex(settingsEditor, 0);
            theLayout.Controls.SetChildIndex(theLayout.ButtonApply, 3);
            theLayout.Controls.SetChildIndex(theLayout.ButtonCancel, 2);
            theLayout.Controls.SetChildIndex(theLayout.ButtonOK, 1);
            // Layout is not forced here; it runs when the form is shown.
            theLayout.ResumeLayout(false);
            return theLayout;
        }

        /// <summary>
        /// Same layout, but Cancel takes Apply's place at the right.
        /// </summary>
        public static DGVEBaseSettingsEditorForm CreateWrappingFormWithoutApplyButton(DGVEBaseSettingsEditor settingsEditor)
        {
            Size theSettingsEditorSize = settingsEditor.Size;
            settingsEditor.AutoScroll = true;
            settingsEditor.Location = new Point(3, 3);

            DGVEBaseSettingsEditorForm theLayout = new DGVEBaseSettingsEditorForm();
            theLayout.SuspendLayout();
            theLayout.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            theLayout.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            int nButtonBottomSpace = 6;
            theLayout.ClientSize = new Size(theSettingsEditorSize.Width + settingsEditor.Location.X + nButtonBottomSpace,
                                            theSettingsEditorSize.Height + settingsEditor.Location.Y + 2 * nButtonBottomSpace + 2 + theLayout.ButtonApply.Height);
            // Apply stays in the form, hidden, and its height still sizes the button row.
            theLayout.ButtonApply.Visible = false;
            theLayout.ButtonCancel.Location = new Point(theSettingsEditorSize.Width + settingsEditor.Location.X - theLayout.ButtonCancel.Width - nButtonBottomSpace / 2,
                                                         theSettingsEditorSize.Height + settingsEditor.Location.Y + nButtonBottomSpace);
            theLayout.ButtonOK.Location = new Point(theLayout.ButtonCancel.Location.X - theLayout.ButtonCancel.Width - nButtonBottomSpace,
                                                     theLayout.ButtonCancel.Location.Y);

            theLayout.Controls.Add(settingsEditor);
            theLayout.FormBorderStyle = FormBorderStyle.FixedSingle;
            theLayout.MaximizeBox = false;
            theLayout.MinimizeBox = false;
            theLayout.ShowIcon = false;
            theLayout.ShowInTaskbar = false;
            theLayout.Name = "DGVESettingsEditorForm";
            theLayout.SettingsEditor = settingsEditor;

            theLayout.Controls.SetChildIndex(settingsEditor, 0);
            theLayout.Controls.SetChildIndex(theLayout.ButtonApply, 3);
            theLayout.Controls.SetChildIndex(theLayout.ButtonCancel, 2);
            theLayout.Controls.SetChildIndex(theLayout.ButtonOK, 1);
            theLayout.ResumeLayout(false);
            return theLayout;
        }
    }
}
