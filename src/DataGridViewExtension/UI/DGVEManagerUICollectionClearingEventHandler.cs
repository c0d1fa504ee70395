/*
 * Delegate and event arguments for clearing a collection of IDGVEManagerUI items. The arguments
 * carry only a Cancel flag, false on construction, which handlers may set for the raising code to
 * read.
 */
using System;

namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    delegate void DGVEManagerUICollectionClearingEventHandler(
        object sender, DGVEManagerUICollectionClearingEventArgs e);

    class DGVEManagerUICollectionClearingEventArgs : EventArgs
    {
        private bool bCancel;

        public DGVEManagerUICollectionClearingEventArgs()
        {
            bCancel = false;
        }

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
