namespace JalbeTix.DotNet.OcrSimulator
{
    partial class FormGenericFormat
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGenericFormat));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.mButtonDigit = new System.Windows.Forms.Button();
            this.mButtonAlphabet = new System.Windows.Forms.Button();
            this.mButtonAny = new System.Windows.Forms.Button();
            this.mButtonSpace = new System.Windows.Forms.Button();
            this.mButtonDelete = new System.Windows.Forms.Button();
            this.mRichTextBoxChar = new System.Windows.Forms.RichTextBox();
            this.mRichTextBoxFormat = new System.Windows.Forms.RichTextBox();
            this.mListBoxChar = new System.Windows.Forms.ListBox();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            // 
            // button2
            // 
            this.button2.AccessibleDescription = null;
            this.button2.AccessibleName = null;
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackgroundImage = null;
            this.button2.Font = null;
            this.button2.Name = "button2";
            // 
            // mButtonDigit
            // 
            this.mButtonDigit.AccessibleDescription = null;
            this.mButtonDigit.AccessibleName = null;
            resources.ApplyResources(this.mButtonDigit, "mButtonDigit");
            this.mButtonDigit.BackgroundImage = null;
            this.mButtonDigit.Font = null;
            this.mButtonDigit.Name = "mButtonDigit";
            this.mButtonDigit.UseVisualStyleBackColor = true;
            this.mButtonDigit.Click += new System.EventHandler(this.mButtonDigit_Click);
            // 
            // mButtonAlphabet
            // 
            this.mButtonAlphabet.AccessibleDescription = null;
            this.mButtonAlphabet.AccessibleName = null;
            resources.ApplyResources(this.mButtonAlphabet, "mButtonAlphabet");
            this.mButtonAlphabet.BackgroundImage = null;
            this.mButtonAlphabet.Font = null;
            this.mButtonAlphabet.Name = "mButtonAlphabet";
            this.mButtonAlphabet.UseVisualStyleBackColor = true;
            this.mButtonAlphabet.Click += new System.EventHandler(this.mButtonAlphabet_Click);
            // 
            // mButtonAny
            // 
            this.mButtonAny.AccessibleDescription = null;
            this.mButtonAny.AccessibleName = null;
            resources.ApplyResources(this.mButtonAny, "mButtonAny");
            this.mButtonAny.BackgroundImage = null;
            this.mButtonAny.Font = null;
            this.mButtonAny.Name = "mButtonAny";
            this.mButtonAny.UseVisualStyleBackColor = true;
            this.mButtonAny.Click += new System.EventHandler(this.mButtonAny_Click);
            // 
            // mButtonSpace
            // 
            this.mButtonSpace.AccessibleDescription = null;
            this.mButtonSpace.AccessibleName = null;
            resources.ApplyResources(this.mButtonSpace, "mButtonSpace");
            this.mButtonSpace.BackgroundImage = null;
            this.mButtonSpace.Font = null;
            this.mButtonSpace.Name = "mButtonSpace";
            this.mButtonSpace.UseVisualStyleBackColor = true;
            this.mButtonSpace.Click += new System.EventHandler(this.mButtonSpace_Click);
            // 
            // mButtonDelete
            // 
            this.mButtonDelete.AccessibleDescription = null;
            this.mButtonDelete.AccessibleName = null;
            resources.ApplyResources(this.mButtonDelete, "mButtonDelete");
            this.mButtonDelete.BackgroundImage = null;
            this.mButtonDelete.Font = null;
            this.mButtonDelete.Name = "mButtonDelete";
            this.mButtonDelete.UseVisualStyleBackColor = true;
            this.mButtonDelete.Click += new System.EventHandler(this.mButtonDelete_Click);
            // 
            // mRichTextBoxChar
            // 
            this.mRichTextBoxChar.AccessibleDescription = null;
            this.mRichTextBoxChar.AccessibleName = null;
            resources.ApplyResources(this.mRichTextBoxChar, "mRichTextBoxChar");
            this.mRichTextBoxChar.BackgroundImage = null;
            this.mRichTextBoxChar.Font = null;
            this.mRichTextBoxChar.Name = "mRichTextBoxChar";
            this.mRichTextBoxChar.ReadOnly = true;
            // 
            // mRichTextBoxFormat
            // 
            this.mRichTextBoxFormat.AccessibleDescription = null;
            this.mRichTextBoxFormat.AccessibleName = null;
            resources.ApplyResources(this.mRichTextBoxFormat, "mRichTextBoxFormat");
            this.mRichTextBoxFormat.BackgroundImage = null;
            this.mRichTextBoxFormat.Font = null;
            this.mRichTextBoxFormat.Name = "mRichTextBoxFormat";
            this.mRichTextBoxFormat.ReadOnly = true;
            // 
            // mListBoxChar
            // 
            this.mListBoxChar.AccessibleDescription = null;
            this.mListBoxChar.AccessibleName = null;
            resources.ApplyResources(this.mListBoxChar, "mListBoxChar");
            this.mListBoxChar.BackgroundImage = null;
            this.mListBoxChar.Font = null;
            this.mListBoxChar.FormattingEnabled = true;
            this.mListBoxChar.Name = "mListBoxChar";
            this.mListBoxChar.Click += new System.EventHandler(this.mListBoxChar_Click);
            // 
            // mButtonOk
            // 
            this.mButtonOk.AccessibleDescription = null;
            this.mButtonOk.AccessibleName = null;
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.BackgroundImage = null;
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOk.Font = null;
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            this.mButtonCancel.AccessibleDescription = null;
            this.mButtonCancel.AccessibleName = null;
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.BackgroundImage = null;
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Font = null;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // FormGenericFormat
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mListBoxChar);
            this.Controls.Add(this.mRichTextBoxFormat);
            this.Controls.Add(this.mRichTextBoxChar);
            this.Controls.Add(this.mButtonDelete);
            this.Controls.Add(this.mButtonSpace);
            this.Controls.Add(this.mButtonAny);
            this.Controls.Add(this.mButtonAlphabet);
            this.Controls.Add(this.mButtonDigit);
            this.Font = null;
            this.Name = "FormGenericFormat";
            this.Load += new System.EventHandler(this.FormGenericFormat_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGenericFormat_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button mButtonDigit;
        private System.Windows.Forms.Button mButtonAlphabet;
        private System.Windows.Forms.Button mButtonAny;
        private System.Windows.Forms.Button mButtonSpace;
        private System.Windows.Forms.Button mButtonDelete;
        private System.Windows.Forms.RichTextBox mRichTextBoxChar;
        private System.Windows.Forms.RichTextBox mRichTextBoxFormat;
        private System.Windows.Forms.ListBox mListBoxChar;
        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
    }
}
