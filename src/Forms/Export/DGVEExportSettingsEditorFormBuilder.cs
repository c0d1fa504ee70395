using System.Drawing;

using System.Windows.Forms;

namespace EvvaTo.Windows.Forms.Export {
	public static class DGVEExportSettingsEditorFormBuilder {

		/// <summary>
		/// Creates a form that can wrap the usercontrol of type <see cref="EvvaTo.Windows.Forms.Export.IDGVEExportSettingsEditor">IDGVEExportSettingsEditor</see>
		/// that is passed as a argument to the method. The form has two buttons: OK and Cancel. If the user clicks on the OK button the DialogResult of the form
		/// will be set to DialogResult.OK and the ExportingSettings property will return the result of the editing of the settings. If the user clicks on the Cancel
		/// button the DialogResult of the form will be set to DialogResult.Cancel and the ExportingSettings property wont return the result of the editing of the settings.
		/// </summary>
		public static DGVEBaseExportSettingsEditorForm CreateWrappingForm(IDGVEExportSettingsEditor settingsEditor) {


			// The editor keeps its designed size, and that size decides the dialog's layout.
			UserControl uc = settingsEditor.Editor;
			Size preferredSize = uc.Size;

			uc.AutoScroll = true;
			uc.Location = new Point(3, 3);

			DGVEBaseExportSettingsEditorForm frm = new DGVEBaseExportSettingsEditorForm();

			// Layout stays suspended while the size and position of every child are set, so the
			// form lays out once at the end.
			frm.SuspendLayout();

			frm.AutoScaleDimensions = new SizeF(6F, 13F);
			frm.AutoScaleMode = AutoScaleMode.Font;

			uc.Dock = DockStyle.None;
			uc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			const int space = 6;

			// The client area is the editor plus a 3 pixel margin, plus a row for the buttons. For
			// example, a 300x200 editor with a 23 pixel button gives 309 by 203 + 14 + 23 = 240.
			frm.ClientSize = new Size(preferredSize.Width + uc.Location.X + space, preferredSize.Height + uc.Location.Y + (2 * space + 2) + frm.ButtonOK.Height);


			// Cancel is right-aligned 3 pixels inside the editor's right edge and placed 6 pixels
			// below the editor.
			frm.ButtonCancel.Location = new Point(preferredSize.Width + uc.Location.X - frm.ButtonCancel.Width - space / 2, preferredSize.Height + uc.Location.Y + space);

			// OK sits left of Cancel, offset by Cancel's width plus 6, which assumes both buttons
			// are the same width.
			frm.ButtonOK.Location = new Point(frm.ButtonCancel.Location.X - frm.ButtonCancel.Width - space, frm.ButtonCancel.Location.Y);


			frm.Controls.Add(uc);

			frm.FormBorderStyle = FormBorderStyle.FixedSingle;
			frm.MaximizeBox = false;
			frm.MinimizeBox = false;
			frm.Name = "DGVEExportingSettingsEditorForm";
			frm.SettingsEditor = settingsEditor;
			frm.ShowInTaskbar = false;
			
			// These calls set the z-order: the editor goes to the front, then OK, then Cancel.
			frm.Controls.SetChildIndex(uc, 0);
			frm.Controls.SetChildIndex(frm.ButtonCancel,2);
			frm.Controls.SetChildIndex(frm.ButtonOK,1);

			frm.ResumeLayout(false);


			return frm;
		}

		/// <summary>
		/// Creates a form that can wrap the settings editor provided by the IDGVEExporter instance that is passed
		/// as an argument to the method. The form has two buttons: OK and Cancel. If the user clicks on the OK button the DialogResult of the form
		/// will be set to DialogResult.OK and the ExportingSettings property will return the result of the editing of the settings. If the user clicks on the Cancel
		/// button the DialogResult of the form will be set to DialogResult.Cancel and the ExportingSettings property wont return the result of the editing of the settings.
		/// </summary>
		public static DGVEBaseExportSettingsEditorForm CreateWrappingForm(IDGVEExporter exporter) {
			// CreateEditor may return null when an exporter does not support editing, and the
			// overload above reads Editor from its argument without a check.
			DGVEBaseExportSettingsEditorForm f = CreateWrappingForm(exporter.CreateEditor());
			f.Text = Resource.EditExportingSettingsFormCaption + " " + exporter.ExporterDescription.DisplayName;
			f.Icon = exporter.ExporterDescription.IconOfTheExporter;
			return f;
		}
	}
}
