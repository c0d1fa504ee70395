using System.Windows.Forms;

namespace EvvaTo.Windows.Forms.Export {
	/// <summary>
	/// The dialog that wraps an exporter's settings editor, with OK and Cancel buttons;
	/// <see cref="DGVEExportSettingsEditorFormBuilder"/> lays it out.
	/// </summary>
	public class DGVEBaseExportSettingsEditorForm : Form {

		private Button buttonOK;
		private Button buttonCancel;
		private IDGVEExportSettingsEditor theSettingsEditor;

		/// <summary>
		/// Initializes a new instance of the <see cref="DGVEBaseExportSettingsEditorForm"/> class.
		/// </summary>
		public DGVEBaseExportSettingsEditorForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Gets the button that closes the dialog with DialogResult.OK.
		/// </summary>
		public Button ButtonOK {
			get {
				return buttonOK;
			}
		}

		/// <summary>
		/// Gets the button that closes the dialog with DialogResult.Cancel.
		/// </summary>
		public Button ButtonCancel {
			get {
				return buttonCancel;
			}
		}

		/// <summary>
		/// Gets or sets the editor wrapped by the dialog.
		/// </summary>
		public IDGVEExportSettingsEditor SettingsEditor {
			get {
				return theSettingsEditor;
			}
			set {
				if (theSettingsEditor != value)
					theSettingsEditor = value;
			}
		}

		/// <summary>
		/// Gets the settings as edited once the user has clicked OK; null otherwise.
		/// </summary>
		public DGVEBaseExportingSettings ExportingSettings {
			get {
				if (DialogResult != DialogResult.OK || theSettingsEditor == null)
					return null;
				return theSettingsEditor.ExportingSettings;
			}
		}

		private void InitializeComponent() {
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// DGVEBaseExportSettingsEditorForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Name = "DGVEBaseExportSettingsEditorForm";
			this.ResumeLayout(false);
		}
	}
}
