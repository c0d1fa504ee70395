/*
 * Delegate and event arguments reporting an IDGVEManagerUI item removed from a collection. The
 * item is fixed when the arguments are built and exposed read-only through RemovedItem.
 */
using System;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    delegate void DGVEManagerUICollectionItemRemovedEventHandler(
        object sender, DGVEManagerUICollectionItemRemovedEventArgs e);

    class DGVEManagerUICollectionItemRemovedEventArgs : EventArgs
    {
        private IDGVEManagerUI removedObject;

        public DGVEManagerUICollectionItemRemovedEventArgs(IDGVEManagerUI aRemovedObject)
        {
            removedObject = aRemovedObject;
        }

        public IDGVEManagerUI RemovedItem
        {
            get
            {
                return removedObject;
            }
        }
    }
}
