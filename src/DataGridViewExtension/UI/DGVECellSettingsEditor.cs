/*
 * Edits one cell's settings. The Settings setter accepts only a DGVECellSettings or null, passes
 * its Style to the nested style editor, and refreshes at once only when the editor is visible.
 * LoadDataInControls fills the tooltip box, and each edit in that box is written straight back to
 * the settings object.
 */
using System;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
	/// <summary>
	/// Gets or sets the settings for default cell.
	/// </summary>
	internal class DGVECellSettingsEditor : DGVEBaseSettingsEditor
	{
		#region Constructor and destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="DGVECellSettingsEditor"/> class.
		/// </summary>
		public DGVECellSettingsEditor()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				// Dropping the reference keeps a disposed editor from holding the settings object
				// alive.
				theCellSettings = null;
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		#endregion

		#region Overridden methods and properties

		/// <summary>
		/// Gets or sets the settings that holds the settings.
		/// </summary>
		public override DGVEBaseSettings Settings
		{
			get
			{
				return theCellSettings;
			}
			set
			{
				// Null passes this check, so clearing the editor is allowed, but any other
				// settings type throws.
				if ((value != null) && !(value is DGVECellSettings))
				{
					throw new ArgumentOutOfRangeException("The type of the theSettings should be DGVECellSettings");
				}
				// Assigning the same object again skips both the nested editor update and the
				// refresh.
				if (value != theCellSettings)
				{
					theCellSettings = value as DGVECellSettings;
					if (theCellSettings != null)
						dgveCellStyleSettingsEditor.Settings = theCellSettings.Style;
					else
						dgveCellStyleSettingsEditor.Settings = null;

					if (Visible)
						RefreshData();
				}
			}
		}

		protected override void LoadDataInControls()
		{
			// With no settings the whole control, nested style editor included, is disabled before
			// returning.
			this.Enabled = Settings != null;
			if (Settings == null)
			{
				return;
			}
			textBoxToolTipText.Text = theCellSettings.ToolTipText;
			// Focusing and selecting the text lets the user's first keystroke replace the tooltip.
			textBoxToolTipText.Select();
			textBoxToolTipText.SelectAll();
		}

		public override void RefreshData()
		{
			// The nested style editor is refreshed first, then the base refresh runs for this
			// control.
			dgveCellStyleSettingsEditor.RefreshData();
			base.RefreshData();
		}

		#endregion

		#region Event handlers

		private void textBoxToolTipText_TextChanged(object sender, EventArgs e)
		{
			// Setting the box's Text while loading also raises this event, so the guard covers
			// events raised while no settings are attached.
			if (theCellSettings == null)
				return;
			theCellSettings.ToolTipText = textBoxToolTipText.Text;
		}

		#endregion

		#region Hidden and protected members

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Contains the settings for default cell.
		/// </summary>
		protected DGVECellSettings theCellSettings;

		/// <summary>
		/// Constructs the dialog contents.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGVECellSettingsEditor));
			this.textBoxToolTipText = new System.Windows.Forms.TextBox();
			this.labelToolTip = new System.Windows.Forms.Label();
			this.dgveCellStyleSettingsEditor = new EvvaTo.Windows.DataGridViewExtension.UI.DGVECellStyleSettingsEditor();
			this.SuspendLayout();
			// 
			// textBoxToolTipText
			// 
			this.textBoxToolTipText.AccessibleDescription = null;
			this.textBoxToolTipText.AccessibleName = null;
			resources.ApplyResources(this.textBoxToolTipText, "textBoxToolTipText");
			this.textBoxToolTipText.BackgroundImage = null;
			this.textBoxToolTipText.Font = null;
			this.textBoxToolTipText.Name = "textBoxToolTipText";
			this.textBoxToolTipText.TextChanged += new System.EventHandler(this.textBoxToolTipText_TextChanged);
			// 
			// labelToolTip
			// 
			this.labelToolTip.AccessibleDescription = null;
			this.labelToolTip.AccessibleName = null;
			resources.ApplyResources(this.labelToolTip, "labelToolTip");
			this.labelToolTip.Font = null;
			this.labelToolTip.Name = "labelToolTip";
			// 
			// dgveCellStyleSettingsEditor
			// 
			this.dgveCellStyleSettingsEditor.AccessibleDescription = null;
			this.dgveCellStyleSettingsEditor.AccessibleName = null;
			resources.ApplyResources(this.dgveCellStyleSettingsEditor, "dgveCellStyleSettingsEditor");
			this.dgveCellStyleSettingsEditor.BackgroundImage = null;
			this.dgveCellStyleSettingsEditor.DataGridViewControl = null;
			this.dgveCellStyleSettingsEditor.Extension = null;
			this.dgveCellStyleSettingsEditor.Font = null;
			this.dgveCellStyleSettingsEditor.MinimumSize = new System.Drawing.Size(437, 258);
			this.dgveCellStyleSettingsEditor.Name = "dgveCellStyleSettingsEditor";
			this.dgveCellStyleSettingsEditor.PreviewCellsValue = "Data";
			this.dgveCellStyleSettingsEditor.Settings = null;
			// 
			// DGVECellSettingsEditor
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.dgveCellStyleSettingsEditor);
			this.Controls.Add(this.labelToolTip);
			this.Controls.Add(this.textBoxToolTipText);
			this.Font = null;
			this.Name = "DGVECellSettingsEditor";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Editor for text box that holds the tooltip text.
		/// </summary>
		protected TextBox textBoxToolTipText;

		/// <summary>
		/// Label for text box that holds the tooltip text.
		/// </summary>
		protected Label labelToolTip;

		/// <summary>
		/// Editor for cell style settings.
		/// </summary>
		protected DGVECellStyleSettingsEditor dgveCellStyleSettingsEditor;

		#endregion
	}
}
