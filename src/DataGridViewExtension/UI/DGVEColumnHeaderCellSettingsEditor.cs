using System;
using System.Windows.Forms;
using EvvaTo.Windows.Forms.Permissions;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
	/// <summary>
	/// Gets or sets the settings for the column header cell.
	/// </summary>
	internal class DGVEColumnHeaderCellSettingsEditor : DGVECellSettingsEditor
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DGVEColumnHeaderCellSettingsEditor"/> class.
		/// </summary>
		public DGVEColumnHeaderCellSettingsEditor()
		{
			InitializeComponent();
		}

		#region Overridden methods and properties

		/// <summary>
		/// Gets or sets the settings that holds the settings.
		/// </summary>
		public override DGVEBaseSettings Settings
		{
			get
			{
				return theColumnSettings;
			}
			set
			{
				// This editor takes the owning column's settings, not the header cell's; the base
				// class receives the header cell.
				if ((value != null) && !(value is DGVEColumnSettings))
				{
					throw new ArgumentOutOfRangeException("The type of the theSettings should be DGVEColumnSettings");
				}
				if (value != theColumnSettings)
				{
					// Only the column is compared, so setting the same column again does not
					// re-read its HeaderCell.
					theColumnSettings = value as DGVEColumnSettings;
					if (theColumnSettings != null)
					{
						theColumnHeaderCellSettings = theColumnSettings.HeaderCell;
					}
					else
					{
						theColumnHeaderCellSettings = null;
					}
					// The base setter rejects anything but a DGVECellSettings, and null clears the
					// base panel too.
					base.Settings = theColumnHeaderCellSettings;
				}
			}
		}

		protected override void ApplyPermissions()
		{


			// Permissions are checked against the owning column, not against the header cell
			// settings.
			if (!DGVEPermissions.HasColumnPermision(this.DataGridViewControl, theColumnSettings,ColumnProperty.EditHeaderCellAlignment))
			{
				// This only disables alignment editing; nothing here turns it back on.
				this.dgveCellStyleSettingsEditor.EnableAlignment = false;
			}

			if (!DGVEPermissions.HasColumnPermision(this.DataGridViewControl, theColumnSettings, ColumnProperty.EditHeaderCellAppearance))
			{
				this.dgveCellStyleSettingsEditor.EnableFontAndColors = false;
			}

			// The base permissions are applied after the header cell restrictions.
			base.ApplyPermissions();
		}

		#endregion

		#region Hidden and protected members

		/// <summary>
		/// Constructs the dialog contents.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGVEColumnHeaderCellSettingsEditor));
			this.SuspendLayout();
			// 
			// textBoxToolTipText
			// 
			resources.ApplyResources(this.textBoxToolTipText, "textBoxToolTipText");
			// 
			// labelToolTip
			// 
			resources.ApplyResources(this.labelToolTip, "labelToolTip");
			// 
			// dgveCellStyleSettingsEditor
			// 
			resources.ApplyResources(this.dgveCellStyleSettingsEditor, "dgveCellStyleSettingsEditor");
			this.dgveCellStyleSettingsEditor.ShowFormatting = false;
			// 
			// DGVEColumnHeaderCellSettingsEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "DGVEColumnHeaderCellSettingsEditor";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				// Both references are dropped so the panel no longer holds the column or its
				// header cell.
				theColumnHeaderCellSettings = null;
				theColumnSettings = null;
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The settings for the header cell.
		/// </summary>
		private DGVEColumnHeaderCellSettings theColumnHeaderCellSettings;

		/// <summary>
		/// The settings for the owner column.
		/// </summary>
		private DGVEColumnSettings theColumnSettings;

		#endregion
	}
}
