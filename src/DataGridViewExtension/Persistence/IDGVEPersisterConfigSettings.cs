namespace EvvaTo.Windows.DataGridViewExtension.Persistence
{
    /// <summary>
    /// Marks the config settings of a persister, which <see cref="DGVEPersisterConfigSettingsManager"/> saves and loads.
    /// </summary>
    public interface IDGVEPersisterConfigSettings
    {
    }
}
