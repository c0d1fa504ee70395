/*
 * Wraps a settings editor control in a dialog sized to it, with Cancel and OK buttons placed
 * beneath its lower right corner. The control's size sets the form's client size and both button
 * positions while layout is suspended. The form gets a fixed border with no maximize, minimize,
 * icon or taskbar entry, and is returned unshown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence
{
    internal static class DGVEPersisterConfigSettingsEditorFormBuilder
    {        
        /// <summary>
        /// Wraps the <see cref="SettingsEditorControl"/> in a form that is acceptable as a standard SettingsForm (containing OK and Cancel buttons).
        /// </summary>
        /// <param name="settingsEditorControl">The component to be wrapped in the form, that should be created by calling the GetEditorControl() method.</param>
        /// <returns>A new instance of form.</returns>
        public static DGVEPersisterConfigSettingsEditorForm CreateWrappingForm(UserControl settingsEditorControl)
        {
            // Read first, so every figure below comes from the control's own size.
            Size controlSettingsEditorSize = settingsEditorControl.Size;
            settingsEditorControl.AutoScroll = true;
            settingsEditorControl.Location = new Point(3, 3);

            DGVEPersisterConfigSettingsEditorForm dlgOptions = new DGVEPersisterConfigSettingsEditorForm();
            dlgOptions.SuspendLayout();
            dlgOptions.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            dlgOptions.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            settingsEditorControl.Dock = DockStyle.None;
            settingsEditorControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            int margin = 6;
            // With the control at (3,3) and a margin of 6, a 300x200 control gives a client width
            // of 309 and a height of 217 plus the OK button height.
            dlgOptions.ClientSize = new Size(controlSettingsEditorSize.Width + settingsEditorControl.Location.X + margin,
                                             controlSettingsEditorSize.Height + settingsEditorControl.Location.Y + 2 * margin + 2 + dlgOptions.ButtonOK.Height);
            // Cancel's right edge lands 3 pixels inside the control's right edge. For width 300,
            // height 200 and a Cancel width of 75, this gives X 225 and Y 209, which is 6 below
            // the control's bottom.
            dlgOptions.ButtonCancel.Location = new Point(controlSettingsEditorSize.Width + settingsEditorControl.Location.X - dlgOptions.ButtonCancel.Width - margin / 2,
                                                           controlSettingsEditorSize.Height + settingsEditorControl.Location.Y + margin);
            // OK is offset left of Cancel by Cancel's width plus the margin, so with the numbers
            // above its X is 144. OK's own width does not enter.
            dlgOptions.ButtonOK.Location = new Point(dlgOptions.ButtonCancel.Location.X - dlgOptions.ButtonCancel.Width - margin,
                                                   dlgOptions.ButtonCancel.Location.Y);
            dlgOptions.Controls.Add(settingsEditorControl);
            dlgOptions.FormBorderStyle = FormBorderStyle.FixedSingle;
            dlgOptions.MaximizeBox = false;
            dlgOptions.MinimizeBox = false;
            dlgOptions.Text = Resource.EditAdvancedSettingsFormCaption;
            dlgOptions.ShowInTaskbar = false;
            dlgOptions.ShowIcon = false;
            // The editor control at index 0 goes to the front of the z-order, then OK, then
            // Cancel.
            dlgOptions.Controls.SetChildIndex(settingsEditorControl, 0);
            dlgOptions.Controls.SetChildIndex(dlgOptions.ButtonCancel, 2);
            dlgOptions.Controls.SetChildIndex(dlgOptions.ButtonOK, 1);
            // Passing false resumes layout without running pending layout requests at once.
            dlgOptions.ResumeLayout(false);
            return dlgOptions;
        }
    }
}
