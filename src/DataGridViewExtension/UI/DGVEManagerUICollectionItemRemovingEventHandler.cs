/*
 * Delegate and event arguments for an IDGVEManagerUI item about to be removed from a collection.
 * Handlers read the item through ToBeRemovedItem and may set Cancel.
 */
using System;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    delegate void DGVEManagerUICollectionItemRemovingEventHandler(
        object sender, DGVEManagerUICollectionItemRemovingEventArgs e);

    class DGVEManagerUICollectionItemRemovingEventArgs : EventArgs
    {
        private IDGVEManagerUI toBeRemovedObject;
        private bool bCancel;

        public DGVEManagerUICollectionItemRemovingEventArgs(IDGVEManagerUI aToBeRemovedObject)
        {
            toBeRemovedObject = aToBeRemovedObject;
            bCancel = false;
        }

        public IDGVEManagerUI ToBeRemovedItem
        {
            get
            {
                return toBeRemovedObject;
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
