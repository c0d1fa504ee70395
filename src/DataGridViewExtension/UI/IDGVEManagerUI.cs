namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    /// <summary>
    /// Marks a user interface of the settings manager, the item of the collection whose events
    /// the DGVEManagerUICollection event arguments describe.
    /// </summary>
    internal interface IDGVEManagerUI
    {
    }
}
