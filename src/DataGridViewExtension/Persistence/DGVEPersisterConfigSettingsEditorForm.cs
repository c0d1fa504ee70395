using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence
{
    /// <summary>
    /// The dialog that wraps a persister's config settings editor, with OK and Cancel buttons;
    /// <see cref="DGVEPersisterConfigSettingsEditorFormBuilder"/> lays it out.
    /// </summary>
    internal class DGVEPersisterConfigSettingsEditorForm : Form
    {
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVEPersisterConfigSettingsEditorForm"/> class.
        /// </summary>
        public DGVEPersisterConfigSettingsEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the button that closes the dialog with DialogResult.OK.
        /// </summary>
        public Button ButtonOK
        {
            get { return buttonOK; }
        }

        /// <summary>
        /// Gets the button that closes the dialog with DialogResult.Cancel.
        /// </summary>
        public Button ButtonCancel
        {
            get { return buttonCancel; }
        }

        private void InitializeComponent()
        {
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
            // DGVEPersisterConfigSettingsEditorForm
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "DGVEPersisterConfigSettingsEditorForm";
            this.ResumeLayout(false);
        }
    }
}
