namespace JalbeTix.DotNet.Ocr
{
    partial class FormVariableLengthEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; the base call also disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVariableLengthEdit));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.mLabelName = new System.Windows.Forms.Label();
            this.mTextBoxName = new System.Windows.Forms.TextBox();
            this.mNumericUpDownLengthMin = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownLengthMax = new System.Windows.Forms.NumericUpDown();
            this.mCheckBoxEnableQuietZone = new System.Windows.Forms.CheckBox();
            this.mButtonSetDigit = new System.Windows.Forms.Button();
            this.mButtonSetAlphabetUpper = new System.Windows.Forms.Button();
            this.mButtonSetAlphabetLower = new System.Windows.Forms.Button();
            this.mButtonSetSymbol = new System.Windows.Forms.Button();
            this.mCheckedListBoxDigit = new System.Windows.Forms.CheckedListBox();
            this.mCheckedListBoxAlphabetUpper = new System.Windows.Forms.CheckedListBox();
            this.mCheckedListBoxAlphabetLower = new System.Windows.Forms.CheckedListBox();
            this.mCheckedListBoxSymbol = new System.Windows.Forms.CheckedListBox();
            this.mButtonSetSeparator = new System.Windows.Forms.Button();
            this.mCheckedListBoxSeparator = new System.Windows.Forms.CheckedListBox();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mLabelVariableLengthHyphen = new System.Windows.Forms.Label();
            this.mLabelVariableLengthChars = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownLengthMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownLengthMax)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // mLabelName
            // 
            resources.ApplyResources(this.mLabelName, "mLabelName");
            this.mLabelName.Name = "mLabelName";
            // 
            // mTextBoxName
            // 
            resources.ApplyResources(this.mTextBoxName, "mTextBoxName");
            this.mTextBoxName.Name = "mTextBoxName";
            // 
            // mNumericUpDownLengthMin
            // 
            resources.ApplyResources(this.mNumericUpDownLengthMin, "mNumericUpDownLengthMin");
            this.mNumericUpDownLengthMin.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mNumericUpDownLengthMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNumericUpDownLengthMin.Name = "mNumericUpDownLengthMin";
            this.mNumericUpDownLengthMin.ReadOnly = true;
            this.mNumericUpDownLengthMin.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // mNumericUpDownLengthMax
            // 
            resources.ApplyResources(this.mNumericUpDownLengthMax, "mNumericUpDownLengthMax");
            this.mNumericUpDownLengthMax.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mNumericUpDownLengthMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNumericUpDownLengthMax.Name = "mNumericUpDownLengthMax";
            this.mNumericUpDownLengthMax.ReadOnly = true;
            this.mNumericUpDownLengthMax.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // mCheckBoxEnableQuietZone
            // 
            resources.ApplyResources(this.mCheckBoxEnableQuietZone, "mCheckBoxEnableQuietZone");
            this.mCheckBoxEnableQuietZone.Name = "mCheckBoxEnableQuietZone";
            this.mCheckBoxEnableQuietZone.UseVisualStyleBackColor = true;
            // 
            // mButtonSetDigit
            // 
            resources.ApplyResources(this.mButtonSetDigit, "mButtonSetDigit");
            this.mButtonSetDigit.Name = "mButtonSetDigit";
            this.mButtonSetDigit.UseVisualStyleBackColor = true;
            this.mButtonSetDigit.Click += new System.EventHandler(this.mButtonSetDigit_Click);
            // 
            // mButtonSetAlphabetUpper
            // 
            resources.ApplyResources(this.mButtonSetAlphabetUpper, "mButtonSetAlphabetUpper");
            this.mButtonSetAlphabetUpper.Name = "mButtonSetAlphabetUpper";
            this.mButtonSetAlphabetUpper.UseVisualStyleBackColor = true;
            this.mButtonSetAlphabetUpper.Click += new System.EventHandler(this.mButtonSetAlphabetUpper_Click);
            // 
            // mButtonSetAlphabetLower
            // 
            resources.ApplyResources(this.mButtonSetAlphabetLower, "mButtonSetAlphabetLower");
            this.mButtonSetAlphabetLower.Name = "mButtonSetAlphabetLower";
            this.mButtonSetAlphabetLower.UseVisualStyleBackColor = true;
            this.mButtonSetAlphabetLower.Click += new System.EventHandler(this.mButtonSetAlphabetLower_Click);
            // 
            // mButtonSetSymbol
            // 
            resources.ApplyResources(this.mButtonSetSymbol, "mButtonSetSymbol");
            this.mButtonSetSymbol.Name = "mButtonSetSymbol";
            this.mButtonSetSymbol.UseVisualStyleBackColor = true;
            this.mButtonSetSymbol.Click += new System.EventHandler(this.mButtonSetSymbol_Click);
            // 
            // mCheckedListBoxDigit
            // 
            this.mCheckedListBoxDigit.CheckOnClick = true;
            this.mCheckedListBoxDigit.FormattingEnabled = true;
            resources.ApplyResources(this.mCheckedListBoxDigit, "mCheckedListBoxDigit");
            this.mCheckedListBoxDigit.Name = "mCheckedListBoxDigit";
            // 
            // mCheckedListBoxAlphabetUpper
            // 
            this.mCheckedListBoxAlphabetUpper.CheckOnClick = true;
            this.mCheckedListBoxAlphabetUpper.FormattingEnabled = true;
            resources.ApplyResources(this.mCheckedListBoxAlphabetUpper, "mCheckedListBoxAlphabetUpper");
            this.mCheckedListBoxAlphabetUpper.Name = "mCheckedListBoxAlphabetUpper";
            // 
            // mCheckedListBoxAlphabetLower
            // 
            this.mCheckedListBoxAlphabetLower.CheckOnClick = true;
            this.mCheckedListBoxAlphabetLower.FormattingEnabled = true;
            resources.ApplyResources(this.mCheckedListBoxAlphabetLower, "mCheckedListBoxAlphabetLower");
            this.mCheckedListBoxAlphabetLower.Name = "mCheckedListBoxAlphabetLower";
            // 
            // mCheckedListBoxSymbol
            // 
            this.mCheckedListBoxSymbol.CheckOnClick = true;
            this.mCheckedListBoxSymbol.FormattingEnabled = true;
            resources.ApplyResources(this.mCheckedListBoxSymbol, "mCheckedListBoxSymbol");
            this.mCheckedListBoxSymbol.Name = "mCheckedListBoxSymbol";
            // 
            // mButtonSetSeparator
            // 
            resources.ApplyResources(this.mButtonSetSeparator, "mButtonSetSeparator");
            this.mButtonSetSeparator.Name = "mButtonSetSeparator";
            this.mButtonSetSeparator.UseVisualStyleBackColor = true;
            this.mButtonSetSeparator.Click += new System.EventHandler(this.mButtonSetSeparator_Click);
            // 
            // mCheckedListBoxSeparator
            // 
            this.mCheckedListBoxSeparator.CheckOnClick = true;
            this.mCheckedListBoxSeparator.FormattingEnabled = true;
            resources.ApplyResources(this.mCheckedListBoxSeparator, "mCheckedListBoxSeparator");
            this.mCheckedListBoxSeparator.Name = "mCheckedListBoxSeparator";
            // 
            // mButtonOk
            // 
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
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
            // mLabelVariableLengthHyphen
            // 
            resources.ApplyResources(this.mLabelVariableLengthHyphen, "mLabelVariableLengthHyphen");
            this.mLabelVariableLengthHyphen.Name = "mLabelVariableLengthHyphen";
            // 
            // mLabelVariableLengthChars
            // 
            resources.ApplyResources(this.mLabelVariableLengthChars, "mLabelVariableLengthChars");
            this.mLabelVariableLengthChars.Name = "mLabelVariableLengthChars";
            // 
            // FormVariableLengthEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mLabelVariableLengthChars);
            this.Controls.Add(this.mLabelVariableLengthHyphen);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mCheckedListBoxSeparator);
            this.Controls.Add(this.mButtonSetSeparator);
            this.Controls.Add(this.mCheckedListBoxSymbol);
            this.Controls.Add(this.mCheckedListBoxAlphabetLower);
            this.Controls.Add(this.mCheckedListBoxAlphabetUpper);
            this.Controls.Add(this.mCheckedListBoxDigit);
            this.Controls.Add(this.mButtonSetSymbol);
            this.Controls.Add(this.mButtonSetAlphabetLower);
            this.Controls.Add(this.mButtonSetAlphabetUpper);
            this.Controls.Add(this.mButtonSetDigit);
            this.Controls.Add(this.mCheckBoxEnableQuietZone);
            this.Controls.Add(this.mNumericUpDownLengthMax);
            this.Controls.Add(this.mNumericUpDownLengthMin);
            this.Controls.Add(this.mTextBoxName);
            this.Controls.Add(this.mLabelName);
            this.Controls.Add(this.textBox1);
            this.Name = "FormVariableLengthEdit";
            this.Load += new System.EventHandler(this.FormVariableLength_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownLengthMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownLengthMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// This is a read-only text box whose text and layout come from the resource file.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label mLabelName;
        private System.Windows.Forms.TextBox mTextBoxName;
        /// <summary>
        /// Both spinners accept 1 to 50 and start at 3 and 50. ReadOnly blocks typing, but the
        /// arrows still change the value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown mNumericUpDownLengthMin;
        private System.Windows.Forms.NumericUpDown mNumericUpDownLengthMax;
        private System.Windows.Forms.CheckBox mCheckBoxEnableQuietZone;
        private System.Windows.Forms.Button mButtonSetDigit;
        private System.Windows.Forms.Button mButtonSetAlphabetUpper;
        private System.Windows.Forms.Button mButtonSetAlphabetLower;
        private System.Windows.Forms.Button mButtonSetSymbol;
        /// <summary>
        /// With CheckOnClick set, a single click toggles an item's check.
        /// </summary>
        private System.Windows.Forms.CheckedListBox mCheckedListBoxDigit;
        private System.Windows.Forms.CheckedListBox mCheckedListBoxAlphabetUpper;
        private System.Windows.Forms.CheckedListBox mCheckedListBoxAlphabetLower;
        private System.Windows.Forms.CheckedListBox mCheckedListBoxSymbol;
        private System.Windows.Forms.Button mButtonSetSeparator;
        private System.Windows.Forms.CheckedListBox mCheckedListBoxSeparator;
        private System.Windows.Forms.Button mButtonOk;
        /// <summary>
        /// Cancel sets no DialogResult; the Close in its handler ends a modal showing with Cancel.
        /// </summary>
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.Label mLabelVariableLengthHyphen;
        private System.Windows.Forms.Label mLabelVariableLengthChars;
    }
}
