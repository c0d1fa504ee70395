using System;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    /// <summary>
    /// The dialog that wraps a settings editor, with OK, Cancel and Apply buttons;
    /// <see cref="DGVESettingsEditorFormBuilder"/> lays it out.
    /// </summary>
    internal class DGVEBaseSettingsEditorForm : Form
    {
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonApply;
        private DGVEBaseSettingsEditor theSettingsEditor;

        /// <summary>
        /// Occurs when the user clicks Apply: the owner takes the edited settings without the
        /// dialog closing.
        /// </summary>
        public event EventHandler Apply;

        /// <summary>
        /// Initializes a new instance of the <see cref="DGVEBaseSettingsEditorForm"/> class.
        /// </summary>
        public DGVEBaseSettingsEditorForm()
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

        /// <summary>
        /// Gets the button that raises <see cref="Apply"/>.
        /// </summary>
        public Button ButtonApply
        {
            get { return buttonApply; }
        }

        /// <summary>
        /// Gets or sets the editor wrapped by the dialog.
        /// </summary>
        public DGVEBaseSettingsEditor SettingsEditor
        {
            get { return theSettingsEditor; }
            set
            {
                if (theSettingsEditor != value)
                    theSettingsEditor = value;
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (Apply != null)
                Apply(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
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
            // buttonApply
            // 
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // DGVEBaseSettingsEditorForm
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Name = "DGVEBaseSettingsEditorForm";
            this.ResumeLayout(false);
        }
    }
}
