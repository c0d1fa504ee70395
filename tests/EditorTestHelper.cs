using System.Windows.Forms;
using EvvaTo.Windows.DataGridViewExtension;
using EvvaTo.Windows.DataGridViewExtension.UI;
using EvvaTo.Windows.Forms.Permissions;

namespace DataGridViewExtension.Tests
{
    /// <summary>
    /// Shows an editor in its dialog as the product does, and finds its controls by name.
    /// </summary>
    internal static class EditorTestHelper
    {
        public static Form Show(DGVEBaseSettingsEditor anEditor)
        {
            Form form = DGVESettingsEditorFormBuilder.CreateWrappingForm(anEditor);
            form.Show();
            return form;
        }

        /// <summary>
        /// Shows the editor for the grid "Orders" while that grid is denied the property, and
        /// tells whether the editor is still enabled; the permissions are left as they were.
        /// </summary>
        public static bool IsEnabledWhenDenied(DGVEBaseSettingsEditor anEditor, GridViewProperty aProperty)
        {
            GridViewPermissions grid = new GridViewPermissions { Name = "Orders" };
            grid[aProperty] = false;
            DGVEPermissions.GridViewPermissions.Add(grid);
            try
            {
                anEditor.DataGridViewControl = new DataGridView { Name = "Orders" };
                anEditor.Settings = new DGVESettings();
                using (Form form = Show(anEditor))
                    return anEditor.Enabled;
            }
            finally
            {
                DGVEPermissions.GridViewPermissions.Remove(grid);
            }
        }

        public static T Find<T>(Control aParent, string aName) where T : Control
        {
            return (T)aParent.Controls.Find(aName, true)[0];
        }
    }
}
