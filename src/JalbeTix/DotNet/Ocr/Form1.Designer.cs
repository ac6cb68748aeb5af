namespace JalbeTix.DotNet.Ocr
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// アンマネージ リソースを破棄する場合は true を指定して、それ以外の場合は false を指定します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mButtonCommand = new System.Windows.Forms.Button();
            this.mButtonSetting = new System.Windows.Forms.Button();
            this.mComboBoxCulture = new System.Windows.Forms.ComboBox();
            this.mCheckBoxInternalUsage = new System.Windows.Forms.CheckBox();
            this.mMenuStripMain = new System.Windows.Forms.MenuStrip();
            this.mToolStripMenuItemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemAutoSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemObsoleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemBuiltinMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mComboBoxMenuTarget = new System.Windows.Forms.ComboBox();
            this.mMenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonCommand
            // 
            resources.ApplyResources(this.mButtonCommand, "mButtonCommand");
            this.mButtonCommand.Name = "mButtonCommand";
            this.mButtonCommand.UseVisualStyleBackColor = true;
            this.mButtonCommand.Click += new System.EventHandler(this.mButtonCommand_Click);
            // 
            // mButtonSetting
            // 
            resources.ApplyResources(this.mButtonSetting, "mButtonSetting");
            this.mButtonSetting.Name = "mButtonSetting";
            this.mButtonSetting.UseVisualStyleBackColor = true;
            this.mButtonSetting.Click += new System.EventHandler(this.mButtonSetting_Click);
            // 
            // mComboBoxCulture
            // 
            this.mComboBoxCulture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxCulture.FormattingEnabled = true;
            resources.ApplyResources(this.mComboBoxCulture, "mComboBoxCulture");
            this.mComboBoxCulture.Name = "mComboBoxCulture";
            this.mComboBoxCulture.SelectedIndexChanged += new System.EventHandler(this.mComboBoxCulture_SelectedIndexChanged);
            // 
            // mCheckBoxInternalUsage
            // 
            resources.ApplyResources(this.mCheckBoxInternalUsage, "mCheckBoxInternalUsage");
            this.mCheckBoxInternalUsage.Name = "mCheckBoxInternalUsage";
            this.mCheckBoxInternalUsage.UseVisualStyleBackColor = true;
            // 
            // mMenuStripMain
            // 
            this.mMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemTool});
            resources.ApplyResources(this.mMenuStripMain, "mMenuStripMain");
            this.mMenuStripMain.Name = "mMenuStripMain";
            // 
            // mToolStripMenuItemTool
            // 
            this.mToolStripMenuItemTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemAutoSelector,
            this.mToolStripMenuItemObsoleteMenu,
            this.mToolStripMenuItemBuiltinMenu});
            this.mToolStripMenuItemTool.Name = "mToolStripMenuItemTool";
            resources.ApplyResources(this.mToolStripMenuItemTool, "mToolStripMenuItemTool");
            // 
            // mToolStripMenuItemAutoSelector
            // 
            this.mToolStripMenuItemAutoSelector.Name = "mToolStripMenuItemAutoSelector";
            resources.ApplyResources(this.mToolStripMenuItemAutoSelector, "mToolStripMenuItemAutoSelector");
            this.mToolStripMenuItemAutoSelector.Click += new System.EventHandler(this.mToolStripMenuItemAutoSelector_Click);
            // 
            // mToolStripMenuItemObsoleteMenu
            // 
            this.mToolStripMenuItemObsoleteMenu.Name = "mToolStripMenuItemObsoleteMenu";
            resources.ApplyResources(this.mToolStripMenuItemObsoleteMenu, "mToolStripMenuItemObsoleteMenu");
            this.mToolStripMenuItemObsoleteMenu.Click += new System.EventHandler(this.mToolStripMenuItemObsoleteMenu_Click);
            // 
            // mToolStripMenuItemBuiltinMenu
            // 
            this.mToolStripMenuItemBuiltinMenu.Name = "mToolStripMenuItemBuiltinMenu";
            resources.ApplyResources(this.mToolStripMenuItemBuiltinMenu, "mToolStripMenuItemBuiltinMenu");
            this.mToolStripMenuItemBuiltinMenu.Click += new System.EventHandler(this.mToolStripMenuItemBuiltinMenu_Click);
            // 
            // mComboBoxMenuTarget
            // 
            this.mComboBoxMenuTarget.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mComboBoxMenuTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxMenuTarget.FormattingEnabled = true;
            resources.ApplyResources(this.mComboBoxMenuTarget, "mComboBoxMenuTarget");
            this.mComboBoxMenuTarget.Name = "mComboBoxMenuTarget";
            this.mComboBoxMenuTarget.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.mListBoxOcrCategory_DrawItem);
            this.mComboBoxMenuTarget.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.mListBoxOcrCategory_MeasureItem);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mComboBoxMenuTarget);
            this.Controls.Add(this.mCheckBoxInternalUsage);
            this.Controls.Add(this.mComboBoxCulture);
            this.Controls.Add(this.mButtonSetting);
            this.Controls.Add(this.mButtonCommand);
            this.Controls.Add(this.mMenuStripMain);
            this.MainMenuStrip = this.mMenuStripMain;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.mMenuStripMain.ResumeLayout(false);
            this.mMenuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button mButtonCommand;
        private System.Windows.Forms.Button mButtonSetting;
        private System.Windows.Forms.ComboBox mComboBoxCulture;
        private System.Windows.Forms.CheckBox mCheckBoxInternalUsage;
        private System.Windows.Forms.MenuStrip mMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemTool;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemAutoSelector;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemObsoleteMenu;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemBuiltinMenu;
        private System.Windows.Forms.ComboBox mComboBoxMenuTarget;
    }
}
