/*
 * Delegate and event arguments for an IDGVEManagerUI item about to be added to a collection.
 * Handlers can read the pending item through ToBeAddedItem and can set Cancel.
 */
using System;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    delegate void DGVEManagerUICollectionItemAddingEventHandler(
        object sender, DGVEManagerUICollectionItemAddingEventArgs e);

    class DGVEManagerUICollectionItemAddingEventArgs : EventArgs
    {
        private IDGVEManagerUI toBeAddedObject;
        private bool bCancel;

        public DGVEManagerUICollectionItemAddingEventArgs(IDGVEManagerUI aToBeAddedObject)
        {
            toBeAddedObject = aToBeAddedObject;
            bCancel = false;
        }

        public IDGVEManagerUI ToBeAddedItem
        {
            get
            {
                return toBeAddedObject;
            }
        }

        /// <summary>
        /// Starts false. Every handler sees the same instance, so a later handler can overwrite a
        /// Cancel set by an earlier one.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return bCancel;
            }
            set
            {
                bCancel = value;
            }
        }
    }
}
