/*
 * A user control that edits one DGVEXmlPersisterConfigSettings object, letting the user choose
 * between the default settings folder and a custom one. Assigning Settings loads the object into
 * the radio buttons and the text box, and the event handlers then write changes straight back to
 * that same object. The itemsAreLoading flag stops the handlers from writing while
 * LoadDataToControls sets the controls. The browse button follows the custom radio button through
 * data binding.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvvaTo.Windows.DataGridViewExtension.Persistence.Xml
{
    [ToolboxItem(false)]
    internal partial class DGVEXmlPersisterConfigSettingsEditor : UserControl
    {
        private DGVEXmlPersisterConfigSettings theSettings;

        /// <summary>
        /// True only while LoadDataToControls sets the radio buttons, so their CheckedChanged
        /// handlers skip writing back to the settings.
        /// </summary>
        private bool itemsAreLoading;

        public DGVEXmlPersisterConfigSettingsEditor()
        {
            InitializeComponent();
            // Binds the browse button's Enabled to the custom radio button's Checked, so a folder
            // can be picked only in custom mode.
            buttonBrowseCommonSharedDirectoryName.DataBindings.Add("Enabled", radioButtonCustom, "Checked");
            labelDefaultExtensionPath.Text = DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue;
        }
        public DGVEXmlPersisterConfigSettings Settings
        {
            get { return theSettings; }
            set
            {
                // Assigning the same object again does nothing, so the controls are not reloaded,
                // and a null value disables the whole control.
                if(!ReferenceEquals(theSettings,value))
                {
                    theSettings = value;
                    if(value != null)
                    {
                        Enabled = true;
                        LoadDataToControls();
                    }
                    else
                        Enabled = false;
                }
            }
        }

        private void LoadDataToControls()
        {
            itemsAreLoading = true;
            // The text box shows only this object's custom path, never a previous object's.
            textBoxExtensionSettingsPath.Text = string.Empty;

            // A path equal to the default selects the default radio button. Any other value,
            // including null or empty, selects custom, and the path is shown only when it is
            // non-empty.
            if(theSettings.ExtensionSettingsPath == DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue)
            {
                radioButtonDefault.Checked = true;
                radioButtonCustom.Checked = false;
            }
            else
            {
                radioButtonDefault.Checked = false;
                radioButtonCustom.Checked = true;
                if(!string.IsNullOrEmpty(theSettings.ExtensionSettingsPath))
                {
                    textBoxExtensionSettingsPath.Text = theSettings.ExtensionSettingsPath;
                }
            }
            itemsAreLoading = false;
        }

        private void radioButtonDefault_CheckedChanged(object sender, EventArgs e)
        {
            if(itemsAreLoading)
                return;
            if(radioButtonDefault.Checked)
            {
                radioButtonCustom.Checked = false;
                theSettings.ExtensionSettingsPath = DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue;
            }
        }

        private void radioButtonCustom_CheckedChanged(object sender, EventArgs e)
        {
            if(itemsAreLoading)
                return;
            if(radioButtonCustom.Checked)
            {
                radioButtonDefault.Checked = false;
                // Switching to custom while the text box is empty leaves the stored path
                // unchanged, for example still the default until a folder is browsed.
                if(!string.IsNullOrEmpty(textBoxExtensionSettingsPath.Text))
                {
                    theSettings.ExtensionSettingsPath = textBoxExtensionSettingsPath.Text;
                }
            }
        }

        private void buttonBrowseCommonSharedDirectoryName_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = theSettings.ExtensionSettingsPath;
            // Cancelling the dialog leaves both the settings and the text box as they were.
            if(folderBrowserDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                theSettings.ExtensionSettingsPath = folderBrowserDialog.SelectedPath;
                textBoxExtensionSettingsPath.Text = theSettings.ExtensionSettingsPath;
            }
        }

        private void linkLabelChoosenLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if(radioButtonDefault.Checked)
                    System.Diagnostics.Process.Start("explorer",DGVEXmlPersistenceManager.ExtensionSettingsPathDefaultValue);
                
                 else
                    System.Diagnostics.Process.Start("explorer",theSettings.ExtensionSettingsPath);

            }
            catch(Exception ex)
            {
                // Any exception from starting the process is shown in a message box rather than
                // passed on.
                MessageBox.Show(this,ex.Message,Resource.EditAdvancedSettingsFormCaption,MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
        }
    }
}
