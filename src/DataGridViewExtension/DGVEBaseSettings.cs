using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
    /// <summary>
    /// The base of every settings class; every settings editor edits an instance of it.
    /// </summary>
    [Serializable]
    public class DGVEBaseSettings
    {
    }
}
