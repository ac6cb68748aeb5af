namespace JalbeTix.DotNet.OcrSimulator
{
    partial class FormVoucherFormat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVoucherFormat));
            this.mSplitContainerMain = new System.Windows.Forms.SplitContainer();
            this.mSplitContainerUpper = new System.Windows.Forms.SplitContainer();
            this.mGroupBoxControl = new System.Windows.Forms.GroupBox();
            this.mButtonNewLine = new System.Windows.Forms.Button();
            this.mButtonControlAlphabetLower = new System.Windows.Forms.Button();
            this.mButtonControlDigit = new System.Windows.Forms.Button();
            this.mButtonControlAlphabet = new System.Windows.Forms.Button();
            this.mButtonControlAlphanumeric = new System.Windows.Forms.Button();
            this.mButtonControlAny = new System.Windows.Forms.Button();
            this.mGroupBoxDelimiter = new System.Windows.Forms.GroupBox();
            this.mButtonDelimiterColon = new System.Windows.Forms.Button();
            this.mButtonDelimiterUnderscore = new System.Windows.Forms.Button();
            this.mButtonDelimiterSpace = new System.Windows.Forms.Button();
            this.mButtonDelimiterPeriod = new System.Windows.Forms.Button();
            this.mButtonDelimiterHyphen = new System.Windows.Forms.Button();
            this.mButtonDelete = new System.Windows.Forms.Button();
            this.mGroupBoxCharGroup = new System.Windows.Forms.GroupBox();
            this.mListBoxCharGroup = new System.Windows.Forms.ListBox();
            this.mListBoxChar = new System.Windows.Forms.ListBox();
            this.mRichTextBoxChar = new System.Windows.Forms.RichTextBox();
            this.mRichTextBoxFormat = new System.Windows.Forms.RichTextBox();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainerMain)).BeginInit();
            this.mSplitContainerMain.Panel1.SuspendLayout();
            this.mSplitContainerMain.Panel2.SuspendLayout();
            this.mSplitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainerUpper)).BeginInit();
            this.mSplitContainerUpper.Panel1.SuspendLayout();
            this.mSplitContainerUpper.Panel2.SuspendLayout();
            this.mSplitContainerUpper.SuspendLayout();
            this.mGroupBoxControl.SuspendLayout();
            this.mGroupBoxDelimiter.SuspendLayout();
            this.mGroupBoxCharGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // mSplitContainerMain
            // 
            resources.ApplyResources(this.mSplitContainerMain, "mSplitContainerMain");
            this.mSplitContainerMain.Name = "mSplitContainerMain";
            // 
            // mSplitContainerMain.Panel1
            // 
            resources.ApplyResources(this.mSplitContainerMain.Panel1, "mSplitContainerMain.Panel1");
            this.mSplitContainerMain.Panel1.Controls.Add(this.mSplitContainerUpper);
            // 
            // mSplitContainerMain.Panel2
            // 
            resources.ApplyResources(this.mSplitContainerMain.Panel2, "mSplitContainerMain.Panel2");
            this.mSplitContainerMain.Panel2.Controls.Add(this.mRichTextBoxChar);
            this.mSplitContainerMain.Panel2.Controls.Add(this.mRichTextBoxFormat);
            this.mSplitContainerMain.Panel2.Controls.Add(this.mButtonOk);
            this.mSplitContainerMain.Panel2.Controls.Add(this.mButtonCancel);
            // 
            // mSplitContainerUpper
            // 
            resources.ApplyResources(this.mSplitContainerUpper, "mSplitContainerUpper");
            this.mSplitContainerUpper.Name = "mSplitContainerUpper";
            // 
            // mSplitContainerUpper.Panel1
            // 
            resources.ApplyResources(this.mSplitContainerUpper.Panel1, "mSplitContainerUpper.Panel1");
            this.mSplitContainerUpper.Panel1.Controls.Add(this.mGroupBoxControl);
            this.mSplitContainerUpper.Panel1.Controls.Add(this.mGroupBoxDelimiter);
            this.mSplitContainerUpper.Panel1.Controls.Add(this.mButtonDelete);
            this.mSplitContainerUpper.Panel1.Controls.Add(this.mGroupBoxCharGroup);
            // 
            // mSplitContainerUpper.Panel2
            // 
            resources.ApplyResources(this.mSplitContainerUpper.Panel2, "mSplitContainerUpper.Panel2");
            this.mSplitContainerUpper.Panel2.Controls.Add(this.mListBoxChar);
            // 
            // mGroupBoxControl
            // 
            resources.ApplyResources(this.mGroupBoxControl, "mGroupBoxControl");
            this.mGroupBoxControl.Controls.Add(this.mButtonNewLine);
            this.mGroupBoxControl.Controls.Add(this.mButtonControlAlphabetLower);
            this.mGroupBoxControl.Controls.Add(this.mButtonControlDigit);
            this.mGroupBoxControl.Controls.Add(this.mButtonControlAlphabet);
            this.mGroupBoxControl.Controls.Add(this.mButtonControlAlphanumeric);
            this.mGroupBoxControl.Controls.Add(this.mButtonControlAny);
            this.mGroupBoxControl.Name = "mGroupBoxControl";
            this.mGroupBoxControl.TabStop = false;
            // 
            // mButtonNewLine
            // 
            resources.ApplyResources(this.mButtonNewLine, "mButtonNewLine");
            this.mButtonNewLine.Name = "mButtonNewLine";
            this.mButtonNewLine.UseVisualStyleBackColor = true;
            this.mButtonNewLine.Click += new System.EventHandler(this.mButtonNewLine_Click);
            // 
            // mButtonControlAlphabetLower
            // 
            resources.ApplyResources(this.mButtonControlAlphabetLower, "mButtonControlAlphabetLower");
            this.mButtonControlAlphabetLower.Name = "mButtonControlAlphabetLower";
            this.mButtonControlAlphabetLower.UseVisualStyleBackColor = true;
            this.mButtonControlAlphabetLower.Click += new System.EventHandler(this.mButtonControlAlphabetLower_Click);
            // 
            // mButtonControlDigit
            // 
            resources.ApplyResources(this.mButtonControlDigit, "mButtonControlDigit");
            this.mButtonControlDigit.Name = "mButtonControlDigit";
            this.mButtonControlDigit.UseVisualStyleBackColor = true;
            this.mButtonControlDigit.Click += new System.EventHandler(this.mButtonDigit_Click);
            // 
            // mButtonControlAlphabet
            // 
            resources.ApplyResources(this.mButtonControlAlphabet, "mButtonControlAlphabet");
            this.mButtonControlAlphabet.Name = "mButtonControlAlphabet";
            this.mButtonControlAlphabet.UseVisualStyleBackColor = true;
            this.mButtonControlAlphabet.Click += new System.EventHandler(this.mButtonAlphabet_Click);
            // 
            // mButtonControlAlphanumeric
            // 
            resources.ApplyResources(this.mButtonControlAlphanumeric, "mButtonControlAlphanumeric");
            this.mButtonControlAlphanumeric.Name = "mButtonControlAlphanumeric";
            this.mButtonControlAlphanumeric.UseVisualStyleBackColor = true;
            this.mButtonControlAlphanumeric.Click += new System.EventHandler(this.mButtonAlphanumeric_Click);
            // 
            // mButtonControlAny
            // 
            resources.ApplyResources(this.mButtonControlAny, "mButtonControlAny");
            this.mButtonControlAny.Name = "mButtonControlAny";
            this.mButtonControlAny.UseVisualStyleBackColor = true;
            this.mButtonControlAny.Click += new System.EventHandler(this.mButtonAny_Click);
            // 
            // mGroupBoxDelimiter
            // 
            resources.ApplyResources(this.mGroupBoxDelimiter, "mGroupBoxDelimiter");
            this.mGroupBoxDelimiter.Controls.Add(this.mButtonDelimiterColon);
            this.mGroupBoxDelimiter.Controls.Add(this.mButtonDelimiterUnderscore);
            this.mGroupBoxDelimiter.Controls.Add(this.mButtonDelimiterSpace);
            this.mGroupBoxDelimiter.Controls.Add(this.mButtonDelimiterPeriod);
            this.mGroupBoxDelimiter.Controls.Add(this.mButtonDelimiterHyphen);
            this.mGroupBoxDelimiter.Name = "mGroupBoxDelimiter";
            this.mGroupBoxDelimiter.TabStop = false;
            // 
            // mButtonDelimiterColon
            // 
            resources.ApplyResources(this.mButtonDelimiterColon, "mButtonDelimiterColon");
            this.mButtonDelimiterColon.Name = "mButtonDelimiterColon";
            this.mButtonDelimiterColon.UseVisualStyleBackColor = true;
            this.mButtonDelimiterColon.Click += new System.EventHandler(this.mButtonDelimiterColon_Click);
            // 
            // mButtonDelimiterUnderscore
            // 
            resources.ApplyResources(this.mButtonDelimiterUnderscore, "mButtonDelimiterUnderscore");
            this.mButtonDelimiterUnderscore.Name = "mButtonDelimiterUnderscore";
            this.mButtonDelimiterUnderscore.UseVisualStyleBackColor = true;
            this.mButtonDelimiterUnderscore.Click += new System.EventHandler(this.mButtonDelimiterUnderscore_Click);
            // 
            // mButtonDelimiterSpace
            // 
            resources.ApplyResources(this.mButtonDelimiterSpace, "mButtonDelimiterSpace");
            this.mButtonDelimiterSpace.Name = "mButtonDelimiterSpace";
            this.mButtonDelimiterSpace.UseVisualStyleBackColor = true;
            this.mButtonDelimiterSpace.Click += new System.EventHandler(this.mButtonDelimiterSpace_Click);
            // 
            // mButtonDelimiterPeriod
            // 
            resources.ApplyResources(this.mButtonDelimiterPeriod, "mButtonDelimiterPeriod");
            this.mButtonDelimiterPeriod.Name = "mButtonDelimiterPeriod";
            this.mButtonDelimiterPeriod.UseVisualStyleBackColor = true;
            this.mButtonDelimiterPeriod.Click += new System.EventHandler(this.mButtonDelimiterPeriod_Click);
            // 
            // mButtonDelimiterHyphen
            // 
            resources.ApplyResources(this.mButtonDelimiterHyphen, "mButtonDelimiterHyphen");
            this.mButtonDelimiterHyphen.Name = "mButtonDelimiterHyphen";
            this.mButtonDelimiterHyphen.UseVisualStyleBackColor = true;
            this.mButtonDelimiterHyphen.Click += new System.EventHandler(this.mButtonHyphen_Click);
            // 
            // mButtonDelete
            // 
            resources.ApplyResources(this.mButtonDelete, "mButtonDelete");
            this.mButtonDelete.Name = "mButtonDelete";
            this.mButtonDelete.UseVisualStyleBackColor = true;
            this.mButtonDelete.Click += new System.EventHandler(this.mButtonClear_Click);
            // 
            // mGroupBoxCharGroup
            // 
            resources.ApplyResources(this.mGroupBoxCharGroup, "mGroupBoxCharGroup");
            this.mGroupBoxCharGroup.Controls.Add(this.mListBoxCharGroup);
            this.mGroupBoxCharGroup.Name = "mGroupBoxCharGroup";
            this.mGroupBoxCharGroup.TabStop = false;
            // 
            // mListBoxCharGroup
            // 
            resources.ApplyResources(this.mListBoxCharGroup, "mListBoxCharGroup");
            this.mListBoxCharGroup.FormattingEnabled = true;
            this.mListBoxCharGroup.Name = "mListBoxCharGroup";
            this.mListBoxCharGroup.SelectedIndexChanged += new System.EventHandler(this.mListBoxCharGroup_SelectedIndexChanged);
            // 
            // mListBoxChar
            // 
            resources.ApplyResources(this.mListBoxChar, "mListBoxChar");
            this.mListBoxChar.FormattingEnabled = true;
            this.mListBoxChar.Name = "mListBoxChar";
            this.mListBoxChar.Click += new System.EventHandler(this.mListBoxChar_Click);
            // 
            // mRichTextBoxChar
            // 
            resources.ApplyResources(this.mRichTextBoxChar, "mRichTextBoxChar");
            this.mRichTextBoxChar.Name = "mRichTextBoxChar";
            this.mRichTextBoxChar.ReadOnly = true;
            // 
            // mRichTextBoxFormat
            // 
            resources.ApplyResources(this.mRichTextBoxFormat, "mRichTextBoxFormat");
            this.mRichTextBoxFormat.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mRichTextBoxFormat.Name = "mRichTextBoxFormat";
            this.mRichTextBoxFormat.ReadOnly = true;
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
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // FormVoucherFormat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mSplitContainerMain);
            this.Name = "FormVoucherFormat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVoucherFormat_FormClosing);
            this.Load += new System.EventHandler(this.FormVoucherFormat_Load);
            this.mSplitContainerMain.Panel1.ResumeLayout(false);
            this.mSplitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainerMain)).EndInit();
            this.mSplitContainerMain.ResumeLayout(false);
            this.mSplitContainerUpper.Panel1.ResumeLayout(false);
            this.mSplitContainerUpper.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mSplitContainerUpper)).EndInit();
            this.mSplitContainerUpper.ResumeLayout(false);
            this.mGroupBoxControl.ResumeLayout(false);
            this.mGroupBoxDelimiter.ResumeLayout(false);
            this.mGroupBoxCharGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button mButtonControlDigit;
        private System.Windows.Forms.Button mButtonControlAlphabet;
        private System.Windows.Forms.Button mButtonControlAny;
        private System.Windows.Forms.RichTextBox mRichTextBoxChar;
        private System.Windows.Forms.RichTextBox mRichTextBoxFormat;
        private System.Windows.Forms.Button mButtonDelimiterHyphen;
        private System.Windows.Forms.Button mButtonDelete;
        private System.Windows.Forms.ListBox mListBoxChar;
        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.Button mButtonControlAlphanumeric;
        private System.Windows.Forms.GroupBox mGroupBoxDelimiter;
        private System.Windows.Forms.Button mButtonDelimiterPeriod;
        private System.Windows.Forms.Button mButtonDelimiterSpace;
        private System.Windows.Forms.GroupBox mGroupBoxControl;
        private System.Windows.Forms.Button mButtonDelimiterUnderscore;
        private System.Windows.Forms.Button mButtonControlAlphabetLower;
        private System.Windows.Forms.Button mButtonNewLine;
        private System.Windows.Forms.GroupBox mGroupBoxCharGroup;
        private System.Windows.Forms.ListBox mListBoxCharGroup;
        private System.Windows.Forms.SplitContainer mSplitContainerMain;
        private System.Windows.Forms.SplitContainer mSplitContainerUpper;
        private System.Windows.Forms.Button mButtonDelimiterColon;
    }
}
