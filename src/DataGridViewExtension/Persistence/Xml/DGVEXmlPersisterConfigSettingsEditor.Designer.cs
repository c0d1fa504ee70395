namespace EvvaTo.Windows.DataGridViewExtension.Persistence.Xml
{
    internal partial class DGVEXmlPersisterConfigSettingsEditor
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxExtensionSettingsPath;
        private System.Windows.Forms.Button buttonBrowseCommonSharedDirectoryName;
        private System.Windows.Forms.GroupBox groupBoxSharedCommon;
        private System.Windows.Forms.RadioButton radioButtonDefault;
        private System.Windows.Forms.RadioButton radioButtonCustom;
        private System.Windows.Forms.Label labelCustomExplanation;
        private System.Windows.Forms.Label labelDefaultExplanation;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.LinkLabel linkLabelChoosenLocation;
        private System.Windows.Forms.Label labelDefaultExtensionPath;

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGVEXmlPersisterConfigSettingsEditor));
            this.textBoxExtensionSettingsPath = new System.Windows.Forms.TextBox();
            this.buttonBrowseCommonSharedDirectoryName = new System.Windows.Forms.Button();
            this.groupBoxSharedCommon = new System.Windows.Forms.GroupBox();
            this.labelDefaultExtensionPath = new System.Windows.Forms.Label();
            this.labelCustomExplanation = new System.Windows.Forms.Label();
            this.labelDefaultExplanation = new System.Windows.Forms.Label();
            this.radioButtonCustom = new System.Windows.Forms.RadioButton();
            this.radioButtonDefault = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.linkLabelChoosenLocation = new System.Windows.Forms.LinkLabel();
            this.groupBoxSharedCommon.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxExtensionSettingsPath
            // 
            this.textBoxExtensionSettingsPath.AccessibleDescription = null;
            this.textBoxExtensionSettingsPath.AccessibleName = null;
            resources.ApplyResources(this.textBoxExtensionSettingsPath, "textBoxExtensionSettingsPath");
            this.textBoxExtensionSettingsPath.BackgroundImage = null;
            this.textBoxExtensionSettingsPath.Font = null;
            this.textBoxExtensionSettingsPath.Name = "textBoxExtensionSettingsPath";
            this.textBoxExtensionSettingsPath.ReadOnly = true;
            // 
            // buttonBrowseCommonSharedDirectoryName
            // 
            this.buttonBrowseCommonSharedDirectoryName.AccessibleDescription = null;
            this.buttonBrowseCommonSharedDirectoryName.AccessibleName = null;
            resources.ApplyResources(this.buttonBrowseCommonSharedDirectoryName, "buttonBrowseCommonSharedDirectoryName");
            this.buttonBrowseCommonSharedDirectoryName.BackgroundImage = null;
            this.buttonBrowseCommonSharedDirectoryName.Font = null;
            this.buttonBrowseCommonSharedDirectoryName.Name = "buttonBrowseCommonSharedDirectoryName";
            this.buttonBrowseCommonSharedDirectoryName.UseVisualStyleBackColor = true;
            this.buttonBrowseCommonSharedDirectoryName.Click += new System.EventHandler(this.buttonBrowseCommonSharedDirectoryName_Click);
            // 
            // groupBoxSharedCommon
            // 
            this.groupBoxSharedCommon.AccessibleDescription = null;
            this.groupBoxSharedCommon.AccessibleName = null;
            resources.ApplyResources(this.groupBoxSharedCommon, "groupBoxSharedCommon");
            this.groupBoxSharedCommon.BackgroundImage = null;
            this.groupBoxSharedCommon.Controls.Add(this.labelDefaultExtensionPath);
            this.groupBoxSharedCommon.Controls.Add(this.labelCustomExplanation);
            this.groupBoxSharedCommon.Controls.Add(this.labelDefaultExplanation);
            this.groupBoxSharedCommon.Controls.Add(this.radioButtonCustom);
            this.groupBoxSharedCommon.Controls.Add(this.radioButtonDefault);
            this.groupBoxSharedCommon.Controls.Add(this.textBoxExtensionSettingsPath);
            this.groupBoxSharedCommon.Controls.Add(this.buttonBrowseCommonSharedDirectoryName);
            this.groupBoxSharedCommon.Font = null;
            this.groupBoxSharedCommon.Name = "groupBoxSharedCommon";
            this.groupBoxSharedCommon.TabStop = false;
            // 
            // labelDefaultExtensionPath
            // 
            this.labelDefaultExtensionPath.AccessibleDescription = null;
            this.labelDefaultExtensionPath.AccessibleName = null;
            resources.ApplyResources(this.labelDefaultExtensionPath, "labelDefaultExtensionPath");
            this.labelDefaultExtensionPath.AutoEllipsis = true;
            this.labelDefaultExtensionPath.Font = null;
            this.labelDefaultExtensionPath.Name = "labelDefaultExtensionPath";
            // 
            // labelCustomExplanation
            // 
            this.labelCustomExplanation.AccessibleDescription = null;
            this.labelCustomExplanation.AccessibleName = null;
            resources.ApplyResources(this.labelCustomExplanation, "labelCustomExplanation");
            this.labelCustomExplanation.Font = null;
            this.labelCustomExplanation.Name = "labelCustomExplanation";
            // 
            // labelDefaultExplanation
            // 
            this.labelDefaultExplanation.AccessibleDescription = null;
            this.labelDefaultExplanation.AccessibleName = null;
            resources.ApplyResources(this.labelDefaultExplanation, "labelDefaultExplanation");
            this.labelDefaultExplanation.Font = null;
            this.labelDefaultExplanation.Name = "labelDefaultExplanation";
            // 
            // radioButtonCustom
            // 
            this.radioButtonCustom.AccessibleDescription = null;
            this.radioButtonCustom.AccessibleName = null;
            resources.ApplyResources(this.radioButtonCustom, "radioButtonCustom");
            this.radioButtonCustom.BackgroundImage = null;
            this.radioButtonCustom.Font = null;
            this.radioButtonCustom.Name = "radioButtonCustom";
            this.radioButtonCustom.TabStop = true;
            this.radioButtonCustom.UseVisualStyleBackColor = true;
            this.radioButtonCustom.CheckedChanged += new System.EventHandler(this.radioButtonCustom_CheckedChanged);
            // 
            // radioButtonDefault
            // 
            this.radioButtonDefault.AccessibleDescription = null;
            this.radioButtonDefault.AccessibleName = null;
            resources.ApplyResources(this.radioButtonDefault, "radioButtonDefault");
            this.radioButtonDefault.BackgroundImage = null;
            this.radioButtonDefault.Font = null;
            this.radioButtonDefault.Name = "radioButtonDefault";
            this.radioButtonDefault.TabStop = true;
            this.radioButtonDefault.UseVisualStyleBackColor = true;
            this.radioButtonDefault.CheckedChanged += new System.EventHandler(this.radioButtonDefault_CheckedChanged);
            // 
            // folderBrowserDialog
            // 
            resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
            // 
            // linkLabelChoosenLocation
            // 
            this.linkLabelChoosenLocation.AccessibleDescription = null;
            this.linkLabelChoosenLocation.AccessibleName = null;
            resources.ApplyResources(this.linkLabelChoosenLocation, "linkLabelChoosenLocation");
            this.linkLabelChoosenLocation.Font = null;
            this.linkLabelChoosenLocation.Name = "linkLabelChoosenLocation";
            this.linkLabelChoosenLocation.TabStop = true;
            this.linkLabelChoosenLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChoosenLocation_LinkClicked);
            // 
            // DGVEXmlPersisterConfigSettingsEditor
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.linkLabelChoosenLocation);
            this.Controls.Add(this.groupBoxSharedCommon);
            this.Font = null;
            this.Name = "DGVEXmlPersisterConfigSettingsEditor";
            this.groupBoxSharedCommon.ResumeLayout(false);
            this.groupBoxSharedCommon.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
