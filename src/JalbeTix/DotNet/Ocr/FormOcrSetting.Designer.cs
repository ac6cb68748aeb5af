namespace JalbeTix.DotNet.Ocr
{
    partial class FormOcrSetting
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOcrSetting));
            this.mListBoxOcrCategory = new System.Windows.Forms.ListBox();
            this.mButtonOcrOption = new System.Windows.Forms.Button();
            this.mButtonAztecMenu = new System.Windows.Forms.Button();
            this.mTextBoxCommand = new System.Windows.Forms.TextBox();
            this.mGroupBoxOcrCategory = new System.Windows.Forms.GroupBox();
            this.mGroupBoxImage = new System.Windows.Forms.GroupBox();
            this.mButtonImageSize = new System.Windows.Forms.Button();
            this.mRadioButtonImageTrimmed = new System.Windows.Forms.RadioButton();
            this.mRadioButtonImageFull = new System.Windows.Forms.RadioButton();
            this.mGroupBoxDebug = new System.Windows.Forms.GroupBox();
            this.mCheckBoxDebug = new System.Windows.Forms.CheckBox();
            this.mButtonDebug = new System.Windows.Forms.Button();
            this.mGroupBoxAll = new System.Windows.Forms.GroupBox();
            this.mButtonAllOption = new System.Windows.Forms.Button();
            this.mButtonAllDefault = new System.Windows.Forms.Button();
            this.mCheckBoxAllOcr = new System.Windows.Forms.CheckBox();
            this.mMenuStripOcr = new System.Windows.Forms.MenuStrip();
            this.mToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mOpenToolStripMenuItemFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemFavoriteSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemFavoriteEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemOptionOcrWedge = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemOptionBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemOptionDataFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mGroupBoxCharGrouping = new System.Windows.Forms.GroupBox();
            this.mButtonCharGrouping = new System.Windows.Forms.Button();
            this.mListBoxCharGrouping = new System.Windows.Forms.ListBox();
            this.mGroupBoxOcrCategory.SuspendLayout();
            this.mGroupBoxImage.SuspendLayout();
            this.mGroupBoxDebug.SuspendLayout();
            this.mGroupBoxAll.SuspendLayout();
            this.mMenuStripOcr.SuspendLayout();
            this.mGroupBoxCharGrouping.SuspendLayout();
            this.SuspendLayout();
            // 
            // mListBoxOcrCategory
            // 
            resources.ApplyResources(this.mListBoxOcrCategory, "mListBoxOcrCategory");
            this.mListBoxOcrCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mListBoxOcrCategory.FormattingEnabled = true;
            this.mListBoxOcrCategory.Name = "mListBoxOcrCategory";
            this.mListBoxOcrCategory.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.mListBoxOcrCategory_DrawItem);
            this.mListBoxOcrCategory.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.mListBoxOcrCategory_MeasureItem);
            this.mListBoxOcrCategory.SelectedIndexChanged += new System.EventHandler(this.mListBoxOcrCategory_SelectedIndexChanged);
            // 
            // mButtonOcrOption
            // 
            resources.ApplyResources(this.mButtonOcrOption, "mButtonOcrOption");
            this.mButtonOcrOption.Name = "mButtonOcrOption";
            this.mButtonOcrOption.UseVisualStyleBackColor = true;
            this.mButtonOcrOption.Click += new System.EventHandler(this.mButtonOcrOption_Click);
            // 
            // mButtonAztecMenu
            // 
            resources.ApplyResources(this.mButtonAztecMenu, "mButtonAztecMenu");
            this.mButtonAztecMenu.Name = "mButtonAztecMenu";
            this.mButtonAztecMenu.UseVisualStyleBackColor = true;
            this.mButtonAztecMenu.Click += new System.EventHandler(this.mButtonAztecMenu_Click);
            // 
            // mTextBoxCommand
            // 
            resources.ApplyResources(this.mTextBoxCommand, "mTextBoxCommand");
            this.mTextBoxCommand.Name = "mTextBoxCommand";
            // 
            // mGroupBoxOcrCategory
            // 
            resources.ApplyResources(this.mGroupBoxOcrCategory, "mGroupBoxOcrCategory");
            this.mGroupBoxOcrCategory.Controls.Add(this.mListBoxOcrCategory);
            this.mGroupBoxOcrCategory.Controls.Add(this.mButtonOcrOption);
            this.mGroupBoxOcrCategory.Name = "mGroupBoxOcrCategory";
            this.mGroupBoxOcrCategory.TabStop = false;
            // 
            // mGroupBoxImage
            // 
            resources.ApplyResources(this.mGroupBoxImage, "mGroupBoxImage");
            this.mGroupBoxImage.Controls.Add(this.mButtonImageSize);
            this.mGroupBoxImage.Controls.Add(this.mRadioButtonImageTrimmed);
            this.mGroupBoxImage.Controls.Add(this.mRadioButtonImageFull);
            this.mGroupBoxImage.Name = "mGroupBoxImage";
            this.mGroupBoxImage.TabStop = false;
            // 
            // mButtonImageSize
            // 
            resources.ApplyResources(this.mButtonImageSize, "mButtonImageSize");
            this.mButtonImageSize.Name = "mButtonImageSize";
            this.mButtonImageSize.UseVisualStyleBackColor = true;
            this.mButtonImageSize.Click += new System.EventHandler(this.mButtonImageSize_Click);
            // 
            // mRadioButtonImageTrimmed
            // 
            resources.ApplyResources(this.mRadioButtonImageTrimmed, "mRadioButtonImageTrimmed");
            this.mRadioButtonImageTrimmed.Checked = true;
            this.mRadioButtonImageTrimmed.Name = "mRadioButtonImageTrimmed";
            this.mRadioButtonImageTrimmed.TabStop = true;
            this.mRadioButtonImageTrimmed.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonImageFull
            // 
            resources.ApplyResources(this.mRadioButtonImageFull, "mRadioButtonImageFull");
            this.mRadioButtonImageFull.Name = "mRadioButtonImageFull";
            this.mRadioButtonImageFull.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxDebug
            // 
            resources.ApplyResources(this.mGroupBoxDebug, "mGroupBoxDebug");
            this.mGroupBoxDebug.Controls.Add(this.mCheckBoxDebug);
            this.mGroupBoxDebug.Controls.Add(this.mButtonDebug);
            this.mGroupBoxDebug.Name = "mGroupBoxDebug";
            this.mGroupBoxDebug.TabStop = false;
            // 
            // mCheckBoxDebug
            // 
            resources.ApplyResources(this.mCheckBoxDebug, "mCheckBoxDebug");
            this.mCheckBoxDebug.Name = "mCheckBoxDebug";
            this.mCheckBoxDebug.UseVisualStyleBackColor = true;
            // 
            // mButtonDebug
            // 
            resources.ApplyResources(this.mButtonDebug, "mButtonDebug");
            this.mButtonDebug.Name = "mButtonDebug";
            this.mButtonDebug.UseVisualStyleBackColor = true;
            this.mButtonDebug.Click += new System.EventHandler(this.mButtonDebug_Click);
            // 
            // mGroupBoxAll
            // 
            resources.ApplyResources(this.mGroupBoxAll, "mGroupBoxAll");
            this.mGroupBoxAll.Controls.Add(this.mButtonAllOption);
            this.mGroupBoxAll.Controls.Add(this.mButtonAllDefault);
            this.mGroupBoxAll.Controls.Add(this.mCheckBoxAllOcr);
            this.mGroupBoxAll.Name = "mGroupBoxAll";
            this.mGroupBoxAll.TabStop = false;
            // 
            // mButtonAllOption
            // 
            resources.ApplyResources(this.mButtonAllOption, "mButtonAllOption");
            this.mButtonAllOption.Name = "mButtonAllOption";
            this.mButtonAllOption.UseVisualStyleBackColor = true;
            this.mButtonAllOption.Click += new System.EventHandler(this.mButtonAllOption_Click);
            // 
            // mButtonAllDefault
            // 
            resources.ApplyResources(this.mButtonAllDefault, "mButtonAllDefault");
            this.mButtonAllDefault.Name = "mButtonAllDefault";
            this.mButtonAllDefault.UseVisualStyleBackColor = true;
            this.mButtonAllDefault.Click += new System.EventHandler(this.mButtonAllDefault_Click);
            // 
            // mCheckBoxAllOcr
            // 
            resources.ApplyResources(this.mCheckBoxAllOcr, "mCheckBoxAllOcr");
            this.mCheckBoxAllOcr.Checked = true;
            this.mCheckBoxAllOcr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxAllOcr.Name = "mCheckBoxAllOcr";
            this.mCheckBoxAllOcr.UseVisualStyleBackColor = true;
            this.mCheckBoxAllOcr.CheckedChanged += new System.EventHandler(this.mCheckBoxAllOcr_CheckedChanged);
            // 
            // mMenuStripOcr
            // 
            resources.ApplyResources(this.mMenuStripOcr, "mMenuStripOcr");
            this.mMenuStripOcr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemFile,
            this.mToolStripMenuItemFavorite,
            this.mToolStripMenuItemOption,
            this.mToolStripMenuItemHelp});
            this.mMenuStripOcr.Name = "mMenuStripOcr";
            // 
            // mToolStripMenuItemFile
            // 
            resources.ApplyResources(this.mToolStripMenuItemFile, "mToolStripMenuItemFile");
            this.mToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mOpenToolStripMenuItemFileOpen,
            this.mToolStripMenuItemFileSave,
            this.mToolStripMenuItemFileExit});
            this.mToolStripMenuItemFile.Name = "mToolStripMenuItemFile";
            // 
            // mOpenToolStripMenuItemFileOpen
            // 
            resources.ApplyResources(this.mOpenToolStripMenuItemFileOpen, "mOpenToolStripMenuItemFileOpen");
            this.mOpenToolStripMenuItemFileOpen.Name = "mOpenToolStripMenuItemFileOpen";
            this.mOpenToolStripMenuItemFileOpen.Click += new System.EventHandler(this.mToolStripMenuItemFileOpen_Click);
            // 
            // mToolStripMenuItemFileSave
            // 
            resources.ApplyResources(this.mToolStripMenuItemFileSave, "mToolStripMenuItemFileSave");
            this.mToolStripMenuItemFileSave.Name = "mToolStripMenuItemFileSave";
            this.mToolStripMenuItemFileSave.Click += new System.EventHandler(this.mToolStripMenuItemFileSave_Click);
            // 
            // mToolStripMenuItemFileExit
            // 
            resources.ApplyResources(this.mToolStripMenuItemFileExit, "mToolStripMenuItemFileExit");
            this.mToolStripMenuItemFileExit.Name = "mToolStripMenuItemFileExit";
            this.mToolStripMenuItemFileExit.Click += new System.EventHandler(this.mToolStripMenuItemFileExit_Click);
            // 
            // mToolStripMenuItemFavorite
            // 
            resources.ApplyResources(this.mToolStripMenuItemFavorite, "mToolStripMenuItemFavorite");
            this.mToolStripMenuItemFavorite.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemFavoriteSave,
            this.mToolStripMenuItemFavoriteEdit});
            this.mToolStripMenuItemFavorite.Name = "mToolStripMenuItemFavorite";
            // 
            // mToolStripMenuItemFavoriteSave
            // 
            resources.ApplyResources(this.mToolStripMenuItemFavoriteSave, "mToolStripMenuItemFavoriteSave");
            this.mToolStripMenuItemFavoriteSave.Name = "mToolStripMenuItemFavoriteSave";
            this.mToolStripMenuItemFavoriteSave.Click += new System.EventHandler(this.mToolStripMenuItemFavoriteNew_Click);
            // 
            // mToolStripMenuItemFavoriteEdit
            // 
            resources.ApplyResources(this.mToolStripMenuItemFavoriteEdit, "mToolStripMenuItemFavoriteEdit");
            this.mToolStripMenuItemFavoriteEdit.Name = "mToolStripMenuItemFavoriteEdit";
            this.mToolStripMenuItemFavoriteEdit.Click += new System.EventHandler(this.mToolStripMenuItemFavoriteEdit_Click);
            // 
            // mToolStripMenuItemOption
            // 
            resources.ApplyResources(this.mToolStripMenuItemOption, "mToolStripMenuItemOption");
            this.mToolStripMenuItemOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemOptionOcrWedge,
            this.mToolStripMenuItemOptionBarcode,
            this.mToolStripMenuItemOptionDataFormat});
            this.mToolStripMenuItemOption.Name = "mToolStripMenuItemOption";
            // 
            // mToolStripMenuItemOptionOcrWedge
            // 
            resources.ApplyResources(this.mToolStripMenuItemOptionOcrWedge, "mToolStripMenuItemOptionOcrWedge");
            this.mToolStripMenuItemOptionOcrWedge.Name = "mToolStripMenuItemOptionOcrWedge";
            this.mToolStripMenuItemOptionOcrWedge.Click += new System.EventHandler(this.mToolStripMenuItemOptionOcrWedge_Click);
            // 
            // mToolStripMenuItemOptionBarcode
            // 
            resources.ApplyResources(this.mToolStripMenuItemOptionBarcode, "mToolStripMenuItemOptionBarcode");
            this.mToolStripMenuItemOptionBarcode.Name = "mToolStripMenuItemOptionBarcode";
            this.mToolStripMenuItemOptionBarcode.Click += new System.EventHandler(this.mToolStripMenuItemOptionBarcode_Click);
            // 
            // mToolStripMenuItemOptionDataFormat
            // 
            resources.ApplyResources(this.mToolStripMenuItemOptionDataFormat, "mToolStripMenuItemOptionDataFormat");
            this.mToolStripMenuItemOptionDataFormat.Name = "mToolStripMenuItemOptionDataFormat";
            this.mToolStripMenuItemOptionDataFormat.Click += new System.EventHandler(this.mToolStripMenuItemOptionDataFormat_Click);
            // 
            // mToolStripMenuItemHelp
            // 
            resources.ApplyResources(this.mToolStripMenuItemHelp, "mToolStripMenuItemHelp");
            this.mToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemVersion});
            this.mToolStripMenuItemHelp.Name = "mToolStripMenuItemHelp";
            // 
            // mToolStripMenuItemVersion
            // 
            resources.ApplyResources(this.mToolStripMenuItemVersion, "mToolStripMenuItemVersion");
            this.mToolStripMenuItemVersion.Name = "mToolStripMenuItemVersion";
            this.mToolStripMenuItemVersion.Click += new System.EventHandler(this.mToolStripMenuItemVersion_Click);
            // 
            // mGroupBoxCharGrouping
            // 
            resources.ApplyResources(this.mGroupBoxCharGrouping, "mGroupBoxCharGrouping");
            this.mGroupBoxCharGrouping.Controls.Add(this.mButtonCharGrouping);
            this.mGroupBoxCharGrouping.Controls.Add(this.mListBoxCharGrouping);
            this.mGroupBoxCharGrouping.Name = "mGroupBoxCharGrouping";
            this.mGroupBoxCharGrouping.TabStop = false;
            // 
            // mButtonCharGrouping
            // 
            resources.ApplyResources(this.mButtonCharGrouping, "mButtonCharGrouping");
            this.mButtonCharGrouping.Name = "mButtonCharGrouping";
            this.mButtonCharGrouping.UseVisualStyleBackColor = true;
            this.mButtonCharGrouping.Click += new System.EventHandler(this.mButtonCharGrouping_Click);
            // 
            // mListBoxCharGrouping
            // 
            resources.ApplyResources(this.mListBoxCharGrouping, "mListBoxCharGrouping");
            this.mListBoxCharGrouping.FormattingEnabled = true;
            this.mListBoxCharGrouping.Name = "mListBoxCharGrouping";
            // 
            // FormOcrSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGroupBoxCharGrouping);
            this.Controls.Add(this.mGroupBoxAll);
            this.Controls.Add(this.mGroupBoxDebug);
            this.Controls.Add(this.mGroupBoxImage);
            this.Controls.Add(this.mGroupBoxOcrCategory);
            this.Controls.Add(this.mTextBoxCommand);
            this.Controls.Add(this.mButtonAztecMenu);
            this.Controls.Add(this.mMenuStripOcr);
            this.MainMenuStrip = this.mMenuStripOcr;
            this.Name = "FormOcrSetting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOcrSetting_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.mGroupBoxOcrCategory.ResumeLayout(false);
            this.mGroupBoxImage.ResumeLayout(false);
            this.mGroupBoxImage.PerformLayout();
            this.mGroupBoxDebug.ResumeLayout(false);
            this.mGroupBoxDebug.PerformLayout();
            this.mGroupBoxAll.ResumeLayout(false);
            this.mGroupBoxAll.PerformLayout();
            this.mMenuStripOcr.ResumeLayout(false);
            this.mMenuStripOcr.PerformLayout();
            this.mGroupBoxCharGrouping.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ListBox mListBoxOcrCategory;
        private System.Windows.Forms.Button mButtonOcrOption;
        private System.Windows.Forms.Button mButtonAztecMenu;
        private System.Windows.Forms.TextBox mTextBoxCommand;
        private System.Windows.Forms.GroupBox mGroupBoxOcrCategory;
        private System.Windows.Forms.GroupBox mGroupBoxImage;
        private System.Windows.Forms.Button mButtonImageSize;
        private System.Windows.Forms.RadioButton mRadioButtonImageTrimmed;
        private System.Windows.Forms.RadioButton mRadioButtonImageFull;
        private System.Windows.Forms.GroupBox mGroupBoxDebug;
        private System.Windows.Forms.Button mButtonDebug;
        private System.Windows.Forms.CheckBox mCheckBoxDebug;
        private System.Windows.Forms.GroupBox mGroupBoxAll;
        private System.Windows.Forms.CheckBox mCheckBoxAllOcr;
        private System.Windows.Forms.Button mButtonAllDefault;
        private System.Windows.Forms.MenuStrip mMenuStripOcr;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemVersion;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemFavorite;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemFavoriteEdit;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemFavoriteSave;
        private System.Windows.Forms.GroupBox mGroupBoxCharGrouping;
        private System.Windows.Forms.ListBox mListBoxCharGrouping;
        private System.Windows.Forms.Button mButtonCharGrouping;
        private System.Windows.Forms.Button mButtonAllOption;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem mOpenToolStripMenuItemFileOpen;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemFileSave;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemFileExit;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemOption;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemOptionOcrWedge;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemOptionBarcode;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemOptionDataFormat;
    }
}
