/*
 * Wraps a settings editor control in a fixed-size DGVEBaseSettingsEditorForm with OK and Cancel
 * buttons, and optionally Apply. Both builders size the form from the editor's own size and then
 * lay the buttons out right to left along its bottom edge. They differ only in whether Apply is
 * shown, and which button takes the rightmost slot.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    internal static class DGVESettingsEditorFormBuilder
    {
        public static DGVEBaseSettingsEditorForm CreateWrappingForm(DGVEBaseSettingsEditor settingsEditor)
        {
            // The editor's size is read before it is added to the form, so every formula below is
            // based on the editor's designed size.
            Size theSettingsEditorSize = settingsEditor.Size;
            settingsEditor.AutoScroll = true;
            // A 3 pixel inset from the top-left corner. The size and position formulas add this
            // offset back in.
            settingsEditor.Location = new Point(3, 3);

            DGVEBaseSettingsEditorForm theSettingsEditorForm = new DGVEBaseSettingsEditorForm();
            theSettingsEditorForm.SuspendLayout();
            // Font-based autoscaling against a 6x13 base lets the whole form, including the
            // positions computed below, rescale when font metrics differ.
            theSettingsEditorForm.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            theSettingsEditorForm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            int nButtonBottomSpace = 6;
            // Example with a 300x200 editor and 75x23 buttons: the client width is 300+3+6 = 309.
            // The height is 200+3+12+2+23 = 240, leaving a 6 pixel gap, the button row and room
            // below it.
            theSettingsEditorForm.ClientSize = new Size(theSettingsEditorSize.Width + settingsEditor.Location.X + nButtonBottomSpace,
                                             theSettingsEditorSize.Height + settingsEditor.Location.Y + 2 * nButtonBottomSpace + 2 + theSettingsEditorForm.ButtonApply.Height);
            // Apply is right-aligned to the editor's right edge less 3: X = 300+3-75-3 = 225, Y =
            // 200+3+6 = 209.
            theSettingsEditorForm.ButtonApply.Location = new Point(theSettingsEditorSize.Width + settingsEditor.Location.X - theSettingsEditorForm.ButtonApply.Width - nButtonBottomSpace/2,
                                                         theSettingsEditorSize.Height + settingsEditor.Location.Y + nButtonBottomSpace);
            // Cancel sits left of Apply. Its step is ButtonOK's width plus 6, which gives X =
            // 225-75-6 = 144 when both buttons are 75 wide.
            theSettingsEditorForm.ButtonCancel.Location = new Point(theSettingsEditorForm.ButtonApply.Location.X - theSettingsEditorForm.ButtonOK.Width - nButtonBottomSpace,
                                                         theSettingsEditorForm.ButtonApply.Location.Y);
            // OK steps left again by the same amount, giving 144-75-6 = 63 in the example.
            theSettingsEditorForm.ButtonOK.Location = new Point(theSettingsEditorForm.ButtonCancel.Location.X - theSettingsEditorForm.ButtonOK.Width - nButtonBottomSpace,
                                                     theSettingsEditorForm.ButtonApply.Location.Y);

            theSettingsEditorForm.Controls.Add(settingsEditor);
            // The border cannot be resized and there are no maximize or minimize boxes, so the
            // computed layout stays valid. There is no icon or taskbar entry, giving a plain
            // dialog.
            theSettingsEditorForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            theSettingsEditorForm.MaximizeBox = false;
            theSettingsEditorForm.MinimizeBox = false;
            theSettingsEditorForm.ShowIcon = false;
            theSettingsEditorForm.ShowInTaskbar = false;
            theSettingsEditorForm.Name = "DGVESettingsEditorForm";
            theSettingsEditorForm.SettingsEditor = settingsEditor;

            // Z-order: index 0 is frontmost, so the editor sits in front, followed by OK, Cancel
            // and then Apply.
            theSettingsEditorForm.Controls.SetChildIndex(settingsEditor, 0);
            theSettingsEditorForm.Controls.SetChildIndex(theSettingsEditorForm.ButtonApply, 3);
            theSettingsEditorForm.Controls.SetChildIndex(theSettingsEditorForm.ButtonCancel, 2);
            theSettingsEditorForm.Controls.SetChildIndex(theSettingsEditorForm.ButtonOK, 1);
            theSettingsEditorForm.ResumeLayout(false);
            return theSettingsEditorForm;
        }

        /// <summary>
        /// Same construction as CreateWrappingForm, but Apply is hidden and Cancel takes its
        /// rightmost place.
        /// </summary>
        public static DGVEBaseSettingsEditorForm CreateWrappingFormWithoutApplyButton(DGVEBaseSettingsEditor settingsEditor)
        {
            Size theSettingsEditorSize = settingsEditor.Size;
            settingsEditor.AutoScroll = true;
            settingsEditor.Location = new Point(3, 3);

            DGVEBaseSettingsEditorForm theSettingsEditorForm = new DGVEBaseSettingsEditorForm();
            theSettingsEditorForm.SuspendLayout();
            theSettingsEditorForm.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            theSettingsEditorForm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            int nButtonBottomSpace = 6;
            // The client height still includes the Apply button's height, so this form is as tall
            // as the one that shows Apply.
            theSettingsEditorForm.ClientSize = new Size(theSettingsEditorSize.Width + settingsEditor.Location.X + nButtonBottomSpace,
                                            theSettingsEditorSize.Height + settingsEditor.Location.Y + 2 * nButtonBottomSpace + 2 + theSettingsEditorForm.ButtonApply.Height);
            // Apply is hidden but stays in the form's controls, which is why the SetChildIndex
            // call for it below still works.
            theSettingsEditorForm.ButtonApply.Visible = false;
            // With a 300 wide editor and a 75 wide Cancel, Cancel lands at X = 300+3-75-3 = 225.
            // OK, stepped by Cancel's width plus 6, lands at 144.
            theSettingsEditorForm.ButtonCancel.Location = new Point(theSettingsEditorSize.Width + settingsEditor.Location.X - theSettingsEditorForm.ButtonCancel.Width - nButtonBottomSpace / 2,
                                                         theSettingsEditorSize.Height + settingsEditor.Location.Y + nButtonBottomSpace);
            theSettingsEditorForm.ButtonOK.Location = new Point(theSettingsEditorForm.ButtonCancel.Location.X - theSettingsEditorForm.ButtonCancel.Width - nButtonBottomSpace,
                                                     theSettingsEditorForm.ButtonCancel.Location.Y);

            theSettingsEditorForm.Controls.Add(settingsEditor);
            theSettingsEditorForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            theSettingsEditorForm.MaximizeBox = false;
            theSettingsEditorForm.MinimizeBox = false;
            theSettingsEditorForm.ShowIcon = false;
            theSettingsEditorForm.ShowInTaskbar = false;
            theSettingsEditorForm.Name = "DGVESettingsEditorForm";
            theSettingsEditorForm.SettingsEditor = settingsEditor;

            theSettingsEditorForm.Controls.SetChildIndex(settingsEditor, 0);
            theSettingsEditorForm.Controls.SetChildIndex(theSettingsEditorForm.ButtonApply, 3);
            theSettingsEditorForm.Controls.SetChildIndex(theSettingsEditorForm.ButtonCancel, 2);
            theSettingsEditorForm.Controls.SetChildIndex(theSettingsEditorForm.ButtonOK, 1);
            theSettingsEditorForm.ResumeLayout(false);
            return theSettingsEditorForm;
        }
    }
}
