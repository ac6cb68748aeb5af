namespace JalbeTix.DotNet.Ocr
{
    partial class FormOptionDataFormat
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionDataFormat));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mLabelTrimmingLength = new System.Windows.Forms.Label();
            this.mLabelTrimmingStartIndex = new System.Windows.Forms.Label();
            this.mNumericUpDownTrimmingLength = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownTrimmingStartIndex = new System.Windows.Forms.NumericUpDown();
            this.mRadioButtonTrimmingDisable = new System.Windows.Forms.RadioButton();
            this.mRadioButtonTrimmingEnable = new System.Windows.Forms.RadioButton();
            this.mLabelReplacementAfter = new System.Windows.Forms.Label();
            this.mLabelReplacementBefore = new System.Windows.Forms.Label();
            this.mListBoxReplacementAfter = new System.Windows.Forms.ListBox();
            this.mListBoxReplacementBefore = new System.Windows.Forms.ListBox();
            this.mRadioButtonReplacementDisable = new System.Windows.Forms.RadioButton();
            this.mRadioButtonReplacementEnable = new System.Windows.Forms.RadioButton();
            this.mButtonSuffixEdit = new System.Windows.Forms.Button();
            this.mRichTextBoxSuffix = new System.Windows.Forms.RichTextBox();
            this.mLabelSuffixTerminator = new System.Windows.Forms.Label();
            this.mComboBoxSuffixTerminator = new System.Windows.Forms.ComboBox();
            this.mButtonPrefixEdit = new System.Windows.Forms.Button();
            this.mRichTextBoxPrefix = new System.Windows.Forms.RichTextBox();
            this.mTabControlMain = new System.Windows.Forms.TabControl();
            this.mTabPagePrefix = new System.Windows.Forms.TabPage();
            this.mTabPageSuffix = new System.Windows.Forms.TabPage();
            this.mTabPageTrimming = new System.Windows.Forms.TabPage();
            this.mTabPageReplacement = new System.Windows.Forms.TabPage();
            this.mButtonReplacementDelete = new System.Windows.Forms.Button();
            this.mButtonReplacementAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownTrimmingLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownTrimmingStartIndex)).BeginInit();
            this.mTabControlMain.SuspendLayout();
            this.mTabPagePrefix.SuspendLayout();
            this.mTabPageSuffix.SuspendLayout();
            this.mTabPageTrimming.SuspendLayout();
            this.mTabPageReplacement.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mLabelTrimmingLength
            // 
            resources.ApplyResources(this.mLabelTrimmingLength, "mLabelTrimmingLength");
            this.mLabelTrimmingLength.Name = "mLabelTrimmingLength";
            // 
            // mLabelTrimmingStartIndex
            // 
            resources.ApplyResources(this.mLabelTrimmingStartIndex, "mLabelTrimmingStartIndex");
            this.mLabelTrimmingStartIndex.Name = "mLabelTrimmingStartIndex";
            // 
            // mNumericUpDownTrimmingLength
            // 
            resources.ApplyResources(this.mNumericUpDownTrimmingLength, "mNumericUpDownTrimmingLength");
            this.mNumericUpDownTrimmingLength.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.mNumericUpDownTrimmingLength.Name = "mNumericUpDownTrimmingLength";
            this.mNumericUpDownTrimmingLength.ReadOnly = true;
            // 
            // mNumericUpDownTrimmingStartIndex
            // 
            resources.ApplyResources(this.mNumericUpDownTrimmingStartIndex, "mNumericUpDownTrimmingStartIndex");
            this.mNumericUpDownTrimmingStartIndex.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.mNumericUpDownTrimmingStartIndex.Name = "mNumericUpDownTrimmingStartIndex";
            this.mNumericUpDownTrimmingStartIndex.ReadOnly = true;
            // 
            // mRadioButtonTrimmingDisable
            // 
            resources.ApplyResources(this.mRadioButtonTrimmingDisable, "mRadioButtonTrimmingDisable");
            this.mRadioButtonTrimmingDisable.Name = "mRadioButtonTrimmingDisable";
            this.mRadioButtonTrimmingDisable.TabStop = true;
            this.mRadioButtonTrimmingDisable.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonTrimmingEnable
            // 
            resources.ApplyResources(this.mRadioButtonTrimmingEnable, "mRadioButtonTrimmingEnable");
            this.mRadioButtonTrimmingEnable.Checked = true;
            this.mRadioButtonTrimmingEnable.Name = "mRadioButtonTrimmingEnable";
            this.mRadioButtonTrimmingEnable.TabStop = true;
            this.mRadioButtonTrimmingEnable.UseVisualStyleBackColor = true;
            // 
            // mLabelReplacementAfter
            // 
            resources.ApplyResources(this.mLabelReplacementAfter, "mLabelReplacementAfter");
            this.mLabelReplacementAfter.Name = "mLabelReplacementAfter";
            // 
            // mLabelReplacementBefore
            // 
            resources.ApplyResources(this.mLabelReplacementBefore, "mLabelReplacementBefore");
            this.mLabelReplacementBefore.Name = "mLabelReplacementBefore";
            // 
            // mListBoxReplacementAfter
            // 
            resources.ApplyResources(this.mListBoxReplacementAfter, "mListBoxReplacementAfter");
            this.mListBoxReplacementAfter.FormattingEnabled = true;
            this.mListBoxReplacementAfter.Name = "mListBoxReplacementAfter";
            this.mListBoxReplacementAfter.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // mListBoxReplacementBefore
            // 
            resources.ApplyResources(this.mListBoxReplacementBefore, "mListBoxReplacementBefore");
            this.mListBoxReplacementBefore.FormattingEnabled = true;
            this.mListBoxReplacementBefore.Name = "mListBoxReplacementBefore";
            this.mListBoxReplacementBefore.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // mRadioButtonReplacementDisable
            // 
            resources.ApplyResources(this.mRadioButtonReplacementDisable, "mRadioButtonReplacementDisable");
            this.mRadioButtonReplacementDisable.Name = "mRadioButtonReplacementDisable";
            this.mRadioButtonReplacementDisable.TabStop = true;
            this.mRadioButtonReplacementDisable.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonReplacementEnable
            // 
            resources.ApplyResources(this.mRadioButtonReplacementEnable, "mRadioButtonReplacementEnable");
            this.mRadioButtonReplacementEnable.Checked = true;
            this.mRadioButtonReplacementEnable.Name = "mRadioButtonReplacementEnable";
            this.mRadioButtonReplacementEnable.TabStop = true;
            this.mRadioButtonReplacementEnable.UseVisualStyleBackColor = true;
            // 
            // mButtonSuffixEdit
            // 
            resources.ApplyResources(this.mButtonSuffixEdit, "mButtonSuffixEdit");
            this.mButtonSuffixEdit.Name = "mButtonSuffixEdit";
            this.mButtonSuffixEdit.UseVisualStyleBackColor = true;
            this.mButtonSuffixEdit.Click += new System.EventHandler(this.mButtonSuffixEdit_Click);
            // 
            // mRichTextBoxSuffix
            // 
            resources.ApplyResources(this.mRichTextBoxSuffix, "mRichTextBoxSuffix");
            this.mRichTextBoxSuffix.Name = "mRichTextBoxSuffix";
            this.mRichTextBoxSuffix.ReadOnly = true;
            // 
            // mLabelSuffixTerminator
            // 
            resources.ApplyResources(this.mLabelSuffixTerminator, "mLabelSuffixTerminator");
            this.mLabelSuffixTerminator.Name = "mLabelSuffixTerminator";
            // 
            // mComboBoxSuffixTerminator
            // 
            resources.ApplyResources(this.mComboBoxSuffixTerminator, "mComboBoxSuffixTerminator");
            this.mComboBoxSuffixTerminator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxSuffixTerminator.FormattingEnabled = true;
            this.mComboBoxSuffixTerminator.Name = "mComboBoxSuffixTerminator";
            // 
            // mButtonPrefixEdit
            // 
            resources.ApplyResources(this.mButtonPrefixEdit, "mButtonPrefixEdit");
            this.mButtonPrefixEdit.Name = "mButtonPrefixEdit";
            this.mButtonPrefixEdit.UseVisualStyleBackColor = true;
            this.mButtonPrefixEdit.Click += new System.EventHandler(this.mButtonPrefixEdit_Click);
            // 
            // mRichTextBoxPrefix
            // 
            resources.ApplyResources(this.mRichTextBoxPrefix, "mRichTextBoxPrefix");
            this.mRichTextBoxPrefix.Name = "mRichTextBoxPrefix";
            this.mRichTextBoxPrefix.ReadOnly = true;
            // 
            // mTabControlMain
            // 
            resources.ApplyResources(this.mTabControlMain, "mTabControlMain");
            this.mTabControlMain.Controls.Add(this.mTabPagePrefix);
            this.mTabControlMain.Controls.Add(this.mTabPageSuffix);
            this.mTabControlMain.Controls.Add(this.mTabPageTrimming);
            this.mTabControlMain.Controls.Add(this.mTabPageReplacement);
            this.mTabControlMain.Name = "mTabControlMain";
            this.mTabControlMain.SelectedIndex = 0;
            // 
            // mTabPagePrefix
            // 
            resources.ApplyResources(this.mTabPagePrefix, "mTabPagePrefix");
            this.mTabPagePrefix.Controls.Add(this.mButtonPrefixEdit);
            this.mTabPagePrefix.Controls.Add(this.mRichTextBoxPrefix);
            this.mTabPagePrefix.Name = "mTabPagePrefix";
            this.mTabPagePrefix.UseVisualStyleBackColor = true;
            // 
            // mTabPageSuffix
            // 
            resources.ApplyResources(this.mTabPageSuffix, "mTabPageSuffix");
            this.mTabPageSuffix.Controls.Add(this.mLabelSuffixTerminator);
            this.mTabPageSuffix.Controls.Add(this.mButtonSuffixEdit);
            this.mTabPageSuffix.Controls.Add(this.mComboBoxSuffixTerminator);
            this.mTabPageSuffix.Controls.Add(this.mRichTextBoxSuffix);
            this.mTabPageSuffix.Name = "mTabPageSuffix";
            this.mTabPageSuffix.UseVisualStyleBackColor = true;
            // 
            // mTabPageTrimming
            // 
            resources.ApplyResources(this.mTabPageTrimming, "mTabPageTrimming");
            this.mTabPageTrimming.Controls.Add(this.mLabelTrimmingLength);
            this.mTabPageTrimming.Controls.Add(this.mLabelTrimmingStartIndex);
            this.mTabPageTrimming.Controls.Add(this.mRadioButtonTrimmingEnable);
            this.mTabPageTrimming.Controls.Add(this.mNumericUpDownTrimmingLength);
            this.mTabPageTrimming.Controls.Add(this.mNumericUpDownTrimmingStartIndex);
            this.mTabPageTrimming.Controls.Add(this.mRadioButtonTrimmingDisable);
            this.mTabPageTrimming.Name = "mTabPageTrimming";
            this.mTabPageTrimming.UseVisualStyleBackColor = true;
            // 
            // mTabPageReplacement
            // 
            resources.ApplyResources(this.mTabPageReplacement, "mTabPageReplacement");
            this.mTabPageReplacement.Controls.Add(this.mButtonReplacementDelete);
            this.mTabPageReplacement.Controls.Add(this.mButtonReplacementAdd);
            this.mTabPageReplacement.Controls.Add(this.mLabelReplacementAfter);
            this.mTabPageReplacement.Controls.Add(this.mLabelReplacementBefore);
            this.mTabPageReplacement.Controls.Add(this.mRadioButtonReplacementEnable);
            this.mTabPageReplacement.Controls.Add(this.mListBoxReplacementAfter);
            this.mTabPageReplacement.Controls.Add(this.mRadioButtonReplacementDisable);
            this.mTabPageReplacement.Controls.Add(this.mListBoxReplacementBefore);
            this.mTabPageReplacement.Name = "mTabPageReplacement";
            this.mTabPageReplacement.UseVisualStyleBackColor = true;
            // 
            // mButtonReplacementDelete
            // 
            resources.ApplyResources(this.mButtonReplacementDelete, "mButtonReplacementDelete");
            this.mButtonReplacementDelete.Name = "mButtonReplacementDelete";
            this.mButtonReplacementDelete.UseVisualStyleBackColor = true;
            this.mButtonReplacementDelete.Click += new System.EventHandler(this.mButtonReplacementDelete_Click);
            // 
            // mButtonReplacementAdd
            // 
            resources.ApplyResources(this.mButtonReplacementAdd, "mButtonReplacementAdd");
            this.mButtonReplacementAdd.Name = "mButtonReplacementAdd";
            this.mButtonReplacementAdd.UseVisualStyleBackColor = true;
            this.mButtonReplacementAdd.Click += new System.EventHandler(this.mButtonReplacementAdd_Click);
            // 
            // FormOptionDataFormat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mTabControlMain);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Name = "FormOptionDataFormat";
            this.Load += new System.EventHandler(this.FormOptionWedge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownTrimmingLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownTrimmingStartIndex)).EndInit();
            this.mTabControlMain.ResumeLayout(false);
            this.mTabPagePrefix.ResumeLayout(false);
            this.mTabPageSuffix.ResumeLayout(false);
            this.mTabPageSuffix.PerformLayout();
            this.mTabPageTrimming.ResumeLayout(false);
            this.mTabPageTrimming.PerformLayout();
            this.mTabPageReplacement.ResumeLayout(false);
            this.mTabPageReplacement.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.RadioButton mRadioButtonTrimmingDisable;
        private System.Windows.Forms.RadioButton mRadioButtonTrimmingEnable;
        private System.Windows.Forms.RadioButton mRadioButtonReplacementEnable;
        private System.Windows.Forms.RadioButton mRadioButtonReplacementDisable;
        private System.Windows.Forms.ComboBox mComboBoxSuffixTerminator;
        private System.Windows.Forms.Label mLabelSuffixTerminator;
        private System.Windows.Forms.Label mLabelTrimmingLength;
        private System.Windows.Forms.Label mLabelTrimmingStartIndex;
        private System.Windows.Forms.NumericUpDown mNumericUpDownTrimmingLength;
        private System.Windows.Forms.NumericUpDown mNumericUpDownTrimmingStartIndex;
        private System.Windows.Forms.RichTextBox mRichTextBoxSuffix;
        private System.Windows.Forms.RichTextBox mRichTextBoxPrefix;
        private System.Windows.Forms.ListBox mListBoxReplacementAfter;
        private System.Windows.Forms.ListBox mListBoxReplacementBefore;
        private System.Windows.Forms.Label mLabelReplacementAfter;
        private System.Windows.Forms.Label mLabelReplacementBefore;
        private System.Windows.Forms.Button mButtonPrefixEdit;
        private System.Windows.Forms.Button mButtonSuffixEdit;
        private System.Windows.Forms.TabControl mTabControlMain;
        private System.Windows.Forms.TabPage mTabPagePrefix;
        private System.Windows.Forms.TabPage mTabPageSuffix;
        private System.Windows.Forms.TabPage mTabPageTrimming;
        private System.Windows.Forms.TabPage mTabPageReplacement;
        private System.Windows.Forms.Button mButtonReplacementDelete;
        private System.Windows.Forms.Button mButtonReplacementAdd;
    }
}
