using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    /// <summary>
    /// The base of every settings editor: it holds the settings being edited, the grid whose
    /// permissions apply, and refreshes its controls when it becomes visible.
    /// </summary>
    [ToolboxItem(false)]
    internal class DGVEBaseSettingsEditor : UserControl
    {
        /// <summary>
        /// The settings edited; the editors write straight into this object.
        /// </summary>
        private DGVEBaseSettings theSettings;

        /// <summary>
        /// The grid whose permissions apply to the editor.
        /// </summary>
        private DataGridView theDataGridViewControl;

        /// <summary>
        /// The component the editor works for.
        /// </summary>
        private IComponent theExtension;

        /// <summary>
        /// Gets or sets the settings edited. The base setter only stores the value; each editor
        /// refreshes itself after its own fields are set.
        /// </summary>
        [Browsable(false)]
        public virtual DGVEBaseSettings Settings
        {
            get { return theSettings; }
            set
            {
                if (theSettings != value)
                    theSettings = value;
            }
        }

        /// <summary>
        /// Gets or sets the grid whose permissions apply to the editor.
        /// </summary>
        [Browsable(false)]
        public DataGridView DataGridViewControl
        {
            get { return theDataGridViewControl; }
            set
            {
                if (theDataGridViewControl != value)
                    theDataGridViewControl = value;
            }
        }

        /// <summary>
        /// Gets or sets the component the editor works for.
        /// </summary>
        [Browsable(false)]
        public IComponent Extension
        {
            get { return theExtension; }
            set
            {
                if (theExtension != value)
                    theExtension = value;
            }
        }

        /// <summary>
        /// Loads the settings into the controls, then applies the permissions, so that a denied
        /// permission wins over the Enabled state that loading sets.
        /// </summary>
        public virtual void RefreshData()
        {
            LoadDataInControls();
            ApplyPermissions();
        }

        /// <summary>
        /// Shows the settings in the editor's controls.
        /// </summary>
        protected virtual void LoadDataInControls()
        {
        }

        /// <summary>
        /// Disables what the permissions of <see cref="DataGridViewControl"/> deny.
        /// </summary>
        protected virtual void ApplyPermissions()
        {
        }

        /// <summary>
        /// Refreshes the controls when the editor becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                RefreshData();
        }
    }
}
