using Ixtetro.SDK.Ocr;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace JalbeTix.DotNet.Ocr
{
    partial class FormOcrCommand
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOcrCommand));
            mListBoxOcr = new System.Windows.Forms.ListBox();
            mListBoxExpiration = new System.Windows.Forms.ListBox();
            mListBoxVoucher = new System.Windows.Forms.ListBox();
            mListBoxGeneric = new System.Windows.Forms.ListBox();
            mTabControlCommand = new System.Windows.Forms.TabControl();
            mTabPageOcr = new System.Windows.Forms.TabPage();
            mTabPageExpiration = new System.Windows.Forms.TabPage();
            mTabPageVoucher = new System.Windows.Forms.TabPage();
            mListBoxVoucherFormat = new System.Windows.Forms.ListBox();
            mButtonVoucherFormat = new System.Windows.Forms.Button();
            mTabPageGeneric = new System.Windows.Forms.TabPage();
            mListBoxGenericFormat = new System.Windows.Forms.ListBox();
            mButtonGenericFormat = new System.Windows.Forms.Button();
            mTabPageRows = new System.Windows.Forms.TabPage();
            mListBoxRowsFormat = new System.Windows.Forms.ListBox();
            mButtonRowsFormat = new System.Windows.Forms.Button();
            mListBoxRows = new System.Windows.Forms.ListBox();
            mTabPageImage = new System.Windows.Forms.TabPage();
            mListBoxImage = new System.Windows.Forms.ListBox();
            mTabPageDebug = new System.Windows.Forms.TabPage();
            mTextBoxDebug = new System.Windows.Forms.TextBox();
            mListBoxDebug = new System.Windows.Forms.ListBox();
            mMenuStripOcr = new System.Windows.Forms.MenuStrip();
            mToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            mToolStripMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            mButtonClear = new System.Windows.Forms.Button();
            mButtonAztecMenu = new System.Windows.Forms.Button();
            mListBoxCommand = new System.Windows.Forms.ListBox();
            mTextBoxCommand = new System.Windows.Forms.TextBox();
            mTabControlCommand.SuspendLayout();
            mTabPageOcr.SuspendLayout();
            mTabPageExpiration.SuspendLayout();
            mTabPageVoucher.SuspendLayout();
            mTabPageGeneric.SuspendLayout();
            mTabPageRows.SuspendLayout();
            mTabPageImage.SuspendLayout();
            mTabPageDebug.SuspendLayout();
            mMenuStripOcr.SuspendLayout();
            this.SuspendLayout();
            // 
            // mListBoxOcr
            // 
            resources.ApplyResources(mListBoxOcr, "mListBoxOcr");
            mListBoxOcr.FormattingEnabled = true;
            mListBoxOcr.Name = "mListBoxOcr";
            mListBoxOcr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxAll_MouseClick);
            // 
            // mListBoxExpiration
            // 
            resources.ApplyResources(mListBoxExpiration, "mListBoxExpiration");
            mListBoxExpiration.FormattingEnabled = true;
            mListBoxExpiration.Name = "mListBoxExpiration";
            mListBoxExpiration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxAll_MouseClick);
            // 
            // mListBoxVoucher
            // 
            resources.ApplyResources(mListBoxVoucher, "mListBoxVoucher");
            mListBoxVoucher.FormattingEnabled = true;
            mListBoxVoucher.Name = "mListBoxVoucher";
            mListBoxVoucher.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxAll_MouseClick);
            // 
            // mListBoxGeneric
            // 
            resources.ApplyResources(mListBoxGeneric, "mListBoxGeneric");
            mListBoxGeneric.FormattingEnabled = true;
            mListBoxGeneric.Name = "mListBoxGeneric";
            mListBoxGeneric.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxAll_MouseClick);
            // 
            // mTabControlCommand
            // 
            resources.ApplyResources(mTabControlCommand, "mTabControlCommand");
            mTabControlCommand.Controls.Add(mTabPageOcr);
            mTabControlCommand.Controls.Add(mTabPageExpiration);
            mTabControlCommand.Controls.Add(mTabPageVoucher);
            mTabControlCommand.Controls.Add(mTabPageGeneric);
            mTabControlCommand.Controls.Add(mTabPageRows);
            mTabControlCommand.Controls.Add(mTabPageImage);
            mTabControlCommand.Controls.Add(mTabPageDebug);
            mTabControlCommand.Name = "mTabControlCommand";
            mTabControlCommand.SelectedIndex = 0;
            // 
            // mTabPageOcr
            // 
            resources.ApplyResources(mTabPageOcr, "mTabPageOcr");
            mTabPageOcr.Controls.Add(mListBoxOcr);
            mTabPageOcr.Name = "mTabPageOcr";
            mTabPageOcr.UseVisualStyleBackColor = true;
            // 
            // mTabPageExpiration
            // 
            resources.ApplyResources(mTabPageExpiration, "mTabPageExpiration");
            mTabPageExpiration.Controls.Add(mListBoxExpiration);
            mTabPageExpiration.Name = "mTabPageExpiration";
            mTabPageExpiration.UseVisualStyleBackColor = true;
            // 
            // mTabPageVoucher
            // 
            resources.ApplyResources(mTabPageVoucher, "mTabPageVoucher");
            mTabPageVoucher.Controls.Add(mListBoxVoucherFormat);
            mTabPageVoucher.Controls.Add(mButtonVoucherFormat);
            mTabPageVoucher.Controls.Add(mListBoxVoucher);
            mTabPageVoucher.Name = "mTabPageVoucher";
            mTabPageVoucher.UseVisualStyleBackColor = true;
            // 
            // mListBoxVoucherFormat
            // 
            resources.ApplyResources(mListBoxVoucherFormat, "mListBoxVoucherFormat");
            mListBoxVoucherFormat.FormattingEnabled = true;
            mListBoxVoucherFormat.Name = "mListBoxVoucherFormat";
            // 
            // mButtonVoucherFormat
            // 
            resources.ApplyResources(mButtonVoucherFormat, "mButtonVoucherFormat");
            mButtonVoucherFormat.Name = "mButtonVoucherFormat";
            mButtonVoucherFormat.UseVisualStyleBackColor = true;
            mButtonVoucherFormat.Click += new System.EventHandler(this.mButtonVoucherInputFormat_Click);
            // 
            // mTabPageGeneric
            // 
            resources.ApplyResources(mTabPageGeneric, "mTabPageGeneric");
            mTabPageGeneric.Controls.Add(mListBoxGenericFormat);
            mTabPageGeneric.Controls.Add(mButtonGenericFormat);
            mTabPageGeneric.Controls.Add(mListBoxGeneric);
            mTabPageGeneric.Name = "mTabPageGeneric";
            mTabPageGeneric.UseVisualStyleBackColor = true;
            // 
            // mListBoxGenericFormat
            // 
            resources.ApplyResources(mListBoxGenericFormat, "mListBoxGenericFormat");
            mListBoxGenericFormat.FormattingEnabled = true;
            mListBoxGenericFormat.Name = "mListBoxGenericFormat";
            // 
            // mButtonGenericFormat
            // 
            resources.ApplyResources(mButtonGenericFormat, "mButtonGenericFormat");
            mButtonGenericFormat.Name = "mButtonGenericFormat";
            mButtonGenericFormat.UseVisualStyleBackColor = true;
            mButtonGenericFormat.Click += new System.EventHandler(this.mButtonGenericFormat_Click);
            // 
            // mTabPageRows
            // 
            resources.ApplyResources(mTabPageRows, "mTabPageRows");
            mTabPageRows.Controls.Add(mListBoxRowsFormat);
            mTabPageRows.Controls.Add(mButtonRowsFormat);
            mTabPageRows.Controls.Add(mListBoxRows);
            mTabPageRows.Name = "mTabPageRows";
            mTabPageRows.UseVisualStyleBackColor = true;
            // 
            // mListBoxRowsFormat
            // 
            resources.ApplyResources(mListBoxRowsFormat, "mListBoxRowsFormat");
            mListBoxRowsFormat.FormattingEnabled = true;
            mListBoxRowsFormat.Name = "mListBoxRowsFormat";
            // 
            // mButtonRowsFormat
            // 
            resources.ApplyResources(mButtonRowsFormat, "mButtonRowsFormat");
            mButtonRowsFormat.Name = "mButtonRowsFormat";
            mButtonRowsFormat.UseVisualStyleBackColor = true;
            mButtonRowsFormat.Click += new System.EventHandler(this.mButtonRowsFormat_Click);
            // 
            // mListBoxRows
            // 
            resources.ApplyResources(mListBoxRows, "mListBoxRows");
            mListBoxRows.FormattingEnabled = true;
            mListBoxRows.Name = "mListBoxRows";
            mListBoxRows.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxAll_MouseClick);
            // 
            // mTabPageImage
            // 
            resources.ApplyResources(mTabPageImage, "mTabPageImage");
            mTabPageImage.Controls.Add(mListBoxImage);
            mTabPageImage.Name = "mTabPageImage";
            mTabPageImage.UseVisualStyleBackColor = true;
            // 
            // mListBoxImage
            // 
            resources.ApplyResources(mListBoxImage, "mListBoxImage");
            mListBoxImage.FormattingEnabled = true;
            mListBoxImage.Name = "mListBoxImage";
            mListBoxImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxAll_MouseClick);
            // 
            // mTabPageDebug
            // 
            resources.ApplyResources(mTabPageDebug, "mTabPageDebug");
            mTabPageDebug.Controls.Add(mTextBoxDebug);
            mTabPageDebug.Controls.Add(mListBoxDebug);
            mTabPageDebug.Name = "mTabPageDebug";
            mTabPageDebug.UseVisualStyleBackColor = true;
            // 
            // mTextBoxDebug
            // 
            resources.ApplyResources(mTextBoxDebug, "mTextBoxDebug");
            mTextBoxDebug.Name = "mTextBoxDebug";
            mTextBoxDebug.ReadOnly = true;
            // 
            // mListBoxDebug
            // 
            resources.ApplyResources(mListBoxDebug, "mListBoxDebug");
            mListBoxDebug.FormattingEnabled = true;
            mListBoxDebug.Name = "mListBoxDebug";
            mListBoxDebug.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxAll_MouseClick);
            // 
            // mMenuStripOcr
            // 
            resources.ApplyResources(mMenuStripOcr, "mMenuStripOcr");
            mMenuStripOcr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mToolStripMenuItemHelp});
            mMenuStripOcr.Name = "mMenuStripOcr";
            // 
            // mToolStripMenuItemHelp
            // 
            resources.ApplyResources(mToolStripMenuItemHelp, "mToolStripMenuItemHelp");
            mToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mToolStripMenuItemVersion});
            mToolStripMenuItemHelp.Name = "mToolStripMenuItemHelp";
            // 
            // mToolStripMenuItemVersion
            // 
            resources.ApplyResources(mToolStripMenuItemVersion, "mToolStripMenuItemVersion");
            mToolStripMenuItemVersion.Name = "mToolStripMenuItemVersion";
            mToolStripMenuItemVersion.Click += new System.EventHandler(this.mToolStripMenuItemVersion_Click);
            // 
            // mButtonClear
            // 
            resources.ApplyResources(mButtonClear, "mButtonClear");
            mButtonClear.Name = "mButtonClear";
            mButtonClear.UseVisualStyleBackColor = true;
            mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
            // 
            // mButtonAztecMenu
            // 
            resources.ApplyResources(mButtonAztecMenu, "mButtonAztecMenu");
            mButtonAztecMenu.Name = "mButtonAztecMenu";
            mButtonAztecMenu.UseVisualStyleBackColor = true;
            mButtonAztecMenu.Click += new System.EventHandler(this.mButtonAztecMenu_Click);
            // 
            // mListBoxCommand
            // 
            resources.ApplyResources(mListBoxCommand, "mListBoxCommand");
            mListBoxCommand.FormattingEnabled = true;
            mListBoxCommand.Name = "mListBoxCommand";
            // 
            // mTextBoxCommand
            // 
            resources.ApplyResources(mTextBoxCommand, "mTextBoxCommand");
            mTextBoxCommand.Name = "mTextBoxCommand";
            mTextBoxCommand.ReadOnly = true;
            // 
            // FormOcrCommand
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(mTextBoxCommand);
            this.Controls.Add(mListBoxCommand);
            this.Controls.Add(mButtonAztecMenu);
            this.Controls.Add(mButtonClear);
            this.Controls.Add(mTabControlCommand);
            this.Controls.Add(mMenuStripOcr);
            MainMenuStrip = mMenuStripOcr;
            this.Name = "FormOcrCommand";
            Load += new System.EventHandler(this.FormOcrCommand_Load);
            mTabControlCommand.ResumeLayout(false);
            mTabPageOcr.ResumeLayout(false);
            mTabPageExpiration.ResumeLayout(false);
            mTabPageVoucher.ResumeLayout(false);
            mTabPageGeneric.ResumeLayout(false);
            mTabPageRows.ResumeLayout(false);
            mTabPageImage.ResumeLayout(false);
            mTabPageDebug.ResumeLayout(false);
            mTabPageDebug.PerformLayout();
            mMenuStripOcr.ResumeLayout(false);
            mMenuStripOcr.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox mListBoxOcr;
        private System.Windows.Forms.ListBox mListBoxExpiration;
        private System.Windows.Forms.ListBox mListBoxVoucher;
        private System.Windows.Forms.ListBox mListBoxGeneric;
        private System.Windows.Forms.TabControl mTabControlCommand;
        private System.Windows.Forms.TabPage mTabPageOcr;
        private System.Windows.Forms.TabPage mTabPageExpiration;
        private System.Windows.Forms.TabPage mTabPageVoucher;
        private System.Windows.Forms.TabPage mTabPageGeneric;
        private System.Windows.Forms.TabPage mTabPageImage;
        private System.Windows.Forms.TabPage mTabPageDebug;
        private System.Windows.Forms.ListBox mListBoxImage;
        private System.Windows.Forms.ListBox mListBoxDebug;
        private System.Windows.Forms.MenuStrip mMenuStripOcr;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemVersion;
        private System.Windows.Forms.Button mButtonClear;
        private System.Windows.Forms.Button mButtonAztecMenu;
        private System.Windows.Forms.ListBox mListBoxCommand;
        private System.Windows.Forms.TextBox mTextBoxCommand;
        private System.Windows.Forms.Button mButtonVoucherFormat;
        private System.Windows.Forms.ListBox mListBoxVoucherFormat;
        private System.Windows.Forms.Button mButtonGenericFormat;
        private System.Windows.Forms.ListBox mListBoxGenericFormat;
        private System.Windows.Forms.TextBox mTextBoxDebug;
        private System.Windows.Forms.TabPage mTabPageRows;
        private System.Windows.Forms.Button mButtonRowsFormat;
        private System.Windows.Forms.ListBox mListBoxRows;
        private System.Windows.Forms.ListBox mListBoxRowsFormat;
    }
}
