namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The properties of the extension that a permission can grant or deny.
    /// </summary>
    public enum ExtensionProperty
    {
    }
}
