namespace EvvaTo.Windows.DataGridViewExtension.UI
{
    partial class DGVESelectionSettingsEditor
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGVESelectionSettingsEditor));
            this.listBoxSelectionMode = new System.Windows.Forms.ListBox();
            this.checkBoxMultiSelect = new System.Windows.Forms.CheckBox();
            this.radioButtonSmartSelectionMode = new System.Windows.Forms.RadioButton();
            this.radioButtonOrdinarySelectionMode = new System.Windows.Forms.RadioButton();
            this.groupBoxSelectionModes = new System.Windows.Forms.GroupBox();
            this.groupBoxSelectionModes.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxSelectionMode
            // 
            this.listBoxSelectionMode.AccessibleDescription = null;
            this.listBoxSelectionMode.AccessibleName = null;
            resources.ApplyResources(this.listBoxSelectionMode, "listBoxSelectionMode");
            this.listBoxSelectionMode.BackgroundImage = null;
            this.listBoxSelectionMode.Font = null;
            this.listBoxSelectionMode.FormattingEnabled = true;
            this.listBoxSelectionMode.Name = "listBoxSelectionMode";
            this.listBoxSelectionMode.SelectedIndexChanged += new System.EventHandler(this.listBoxSelectionMode_SelectedIndexChanged);
            // 
            // checkBoxMultiSelect
            // 
            this.checkBoxMultiSelect.AccessibleDescription = null;
            this.checkBoxMultiSelect.AccessibleName = null;
            resources.ApplyResources(this.checkBoxMultiSelect, "checkBoxMultiSelect");
            this.checkBoxMultiSelect.BackgroundImage = null;
            this.checkBoxMultiSelect.Checked = true;
            this.checkBoxMultiSelect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMultiSelect.Font = null;
            this.checkBoxMultiSelect.Name = "checkBoxMultiSelect";
            this.checkBoxMultiSelect.UseVisualStyleBackColor = true;
            this.checkBoxMultiSelect.CheckedChanged += new System.EventHandler(this.checkBoxMultiSelect_CheckedChanged);
            // 
            // radioButtonSmartSelectionMode
            // 
            this.radioButtonSmartSelectionMode.AccessibleDescription = null;
            this.radioButtonSmartSelectionMode.AccessibleName = null;
            resources.ApplyResources(this.radioButtonSmartSelectionMode, "radioButtonSmartSelectionMode");
            this.radioButtonSmartSelectionMode.BackgroundImage = null;
            this.radioButtonSmartSelectionMode.Font = null;
            this.radioButtonSmartSelectionMode.Name = "radioButtonSmartSelectionMode";
            this.radioButtonSmartSelectionMode.UseVisualStyleBackColor = true;
            this.radioButtonSmartSelectionMode.CheckedChanged += new System.EventHandler(this.radioButtonSmartSelection_CheckedChanged);
            // 
            // radioButtonOrdinarySelectionMode
            // 
            this.radioButtonOrdinarySelectionMode.AccessibleDescription = null;
            this.radioButtonOrdinarySelectionMode.AccessibleName = null;
            resources.ApplyResources(this.radioButtonOrdinarySelectionMode, "radioButtonOrdinarySelectionMode");
            this.radioButtonOrdinarySelectionMode.BackgroundImage = null;
            this.radioButtonOrdinarySelectionMode.Checked = true;
            this.radioButtonOrdinarySelectionMode.Font = null;
            this.radioButtonOrdinarySelectionMode.Name = "radioButtonOrdinarySelectionMode";
            this.radioButtonOrdinarySelectionMode.TabStop = true;
            this.radioButtonOrdinarySelectionMode.UseVisualStyleBackColor = true;
            // 
            // groupBoxSelectionModes
            // 
            this.groupBoxSelectionModes.AccessibleDescription = null;
            this.groupBoxSelectionModes.AccessibleName = null;
            resources.ApplyResources(this.groupBoxSelectionModes, "groupBoxSelectionModes");
            this.groupBoxSelectionModes.BackgroundImage = null;
            this.groupBoxSelectionModes.Controls.Add(this.listBoxSelectionMode);
            this.groupBoxSelectionModes.Controls.Add(this.radioButtonOrdinarySelectionMode);
            this.groupBoxSelectionModes.Controls.Add(this.radioButtonSmartSelectionMode);
            this.groupBoxSelectionModes.Font = null;
            this.groupBoxSelectionModes.Name = "groupBoxSelectionModes";
            this.groupBoxSelectionModes.TabStop = false;
            // 
            // DGVESelectionSettingsEditor
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBoxSelectionModes);
            this.Controls.Add(this.checkBoxMultiSelect);
            this.Font = null;
            this.Name = "DGVESelectionSettingsEditor";
            this.groupBoxSelectionModes.ResumeLayout(false);
            this.groupBoxSelectionModes.PerformLayout();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.CheckBox checkBoxMultiSelect;
        protected System.Windows.Forms.ListBox listBoxSelectionMode;
        protected System.Windows.Forms.RadioButton radioButtonSmartSelectionMode;
        protected System.Windows.Forms.RadioButton radioButtonOrdinarySelectionMode;
        protected System.Windows.Forms.GroupBox groupBoxSelectionModes;
    }
}
