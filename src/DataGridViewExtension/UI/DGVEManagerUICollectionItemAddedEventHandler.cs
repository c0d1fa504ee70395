/*
 * Delegate and event arguments reporting an IDGVEManagerUI item added to a collection. The item is
 * fixed when the arguments are built and exposed read-only through AddedItem.
 */
using System;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    delegate void DGVEManagerUICollectionItemAddedEventHandler(
        object sender, DGVEManagerUICollectionItemAddedEventArgs e);

    class DGVEManagerUICollectionItemAddedEventArgs : EventArgs
    {
        private IDGVEManagerUI addedObject;

        public DGVEManagerUICollectionItemAddedEventArgs(IDGVEManagerUI aAddedObject)
        {
            addedObject = aAddedObject;
        }

        public IDGVEManagerUI AddedItem
        {
            get
            {
                return addedObject;
            }
        }
    }
}
