namespace EvvaTo.Windows.Forms.Permissions
{
    /// <summary>
    /// The permissions that hold for the whole extension.
    /// </summary>
    public class ExtensionPermissions : BasePermissions<ExtensionProperty>
    {
    }
}
