namespace JalbeTix.DotNet.Ocr {
	partial class FormOptionAll {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionAll));
			this.mGroupBoxRedundancy = new System.Windows.Forms.GroupBox();
			this.mLabelRedundancyTriggerTimeout = new System.Windows.Forms.Label();
			this.mNumericUpDownRedundancyTriggerTimeout = new System.Windows.Forms.NumericUpDown();
			this.mLabelRedundancyCount = new System.Windows.Forms.Label();
			this.mNumericUpDownRedundancyCount = new System.Windows.Forms.NumericUpDown();
			this.mRadioButtonRedundancyAccumulative = new System.Windows.Forms.RadioButton();
			this.mRadioButtonRedundancySuccessive = new System.Windows.Forms.RadioButton();
			this.mRadioButtonRedundancyNon = new System.Windows.Forms.RadioButton();
			this.mButtonOk = new System.Windows.Forms.Button();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.mGroupBoxRedundancy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownRedundancyTriggerTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownRedundancyCount)).BeginInit();
			this.SuspendLayout();
			// 
			// mGroupBoxRedundancy
			// 
			this.mGroupBoxRedundancy.Controls.Add(this.mLabelRedundancyTriggerTimeout);
			this.mGroupBoxRedundancy.Controls.Add(this.mNumericUpDownRedundancyTriggerTimeout);
			this.mGroupBoxRedundancy.Controls.Add(this.mLabelRedundancyCount);
			this.mGroupBoxRedundancy.Controls.Add(this.mNumericUpDownRedundancyCount);
			this.mGroupBoxRedundancy.Controls.Add(this.mRadioButtonRedundancyAccumulative);
			this.mGroupBoxRedundancy.Controls.Add(this.mRadioButtonRedundancySuccessive);
			this.mGroupBoxRedundancy.Controls.Add(this.mRadioButtonRedundancyNon);
			resources.ApplyResources(this.mGroupBoxRedundancy, "mGroupBoxRedundancy");
			this.mGroupBoxRedundancy.Name = "mGroupBoxRedundancy";
			this.mGroupBoxRedundancy.TabStop = false;
			// 
			// mLabelRedundancyTriggerTimeout
			// 
			resources.ApplyResources(this.mLabelRedundancyTriggerTimeout, "mLabelRedundancyTriggerTimeout");
			this.mLabelRedundancyTriggerTimeout.Name = "mLabelRedundancyTriggerTimeout";
			// 
			// mNumericUpDownRedundancyTriggerTimeout
			// 
			resources.ApplyResources(this.mNumericUpDownRedundancyTriggerTimeout, "mNumericUpDownRedundancyTriggerTimeout");
			this.mNumericUpDownRedundancyTriggerTimeout.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.mNumericUpDownRedundancyTriggerTimeout.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.mNumericUpDownRedundancyTriggerTimeout.Name = "mNumericUpDownRedundancyTriggerTimeout";
			this.mNumericUpDownRedundancyTriggerTimeout.ReadOnly = true;
			this.mNumericUpDownRedundancyTriggerTimeout.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			// 
			// mLabelRedundancyCount
			// 
			resources.ApplyResources(this.mLabelRedundancyCount, "mLabelRedundancyCount");
			this.mLabelRedundancyCount.Name = "mLabelRedundancyCount";
			// 
			// mNumericUpDownRedundancyCount
			// 
			resources.ApplyResources(this.mNumericUpDownRedundancyCount, "mNumericUpDownRedundancyCount");
			this.mNumericUpDownRedundancyCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.mNumericUpDownRedundancyCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.mNumericUpDownRedundancyCount.Name = "mNumericUpDownRedundancyCount";
			this.mNumericUpDownRedundancyCount.ReadOnly = true;
			this.mNumericUpDownRedundancyCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// mRadioButtonRedundancyAccumulative
			// 
			resources.ApplyResources(this.mRadioButtonRedundancyAccumulative, "mRadioButtonRedundancyAccumulative");
			this.mRadioButtonRedundancyAccumulative.Name = "mRadioButtonRedundancyAccumulative";
			this.mRadioButtonRedundancyAccumulative.TabStop = true;
			this.mRadioButtonRedundancyAccumulative.UseVisualStyleBackColor = true;
			// 
			// mRadioButtonRedundancySuccessive
			// 
			resources.ApplyResources(this.mRadioButtonRedundancySuccessive, "mRadioButtonRedundancySuccessive");
			this.mRadioButtonRedundancySuccessive.Name = "mRadioButtonRedundancySuccessive";
			this.mRadioButtonRedundancySuccessive.UseVisualStyleBackColor = true;
			// 
			// mRadioButtonRedundancyNon
			// 
			resources.ApplyResources(this.mRadioButtonRedundancyNon, "mRadioButtonRedundancyNon");
			this.mRadioButtonRedundancyNon.Checked = true;
			this.mRadioButtonRedundancyNon.Name = "mRadioButtonRedundancyNon";
			this.mRadioButtonRedundancyNon.TabStop = true;
			this.mRadioButtonRedundancyNon.UseVisualStyleBackColor = true;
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
			this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
			this.mButtonCancel.Name = "mButtonCancel";
			this.mButtonCancel.UseVisualStyleBackColor = true;
			this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
			// 
			// FormOptionAll
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mButtonCancel);
			this.Controls.Add(this.mButtonOk);
			this.Controls.Add(this.mGroupBoxRedundancy);
			this.Name = "FormOptionAll";
			this.Load += new System.EventHandler(this.FormOptionAll_Load);
			this.mGroupBoxRedundancy.ResumeLayout(false);
			this.mGroupBoxRedundancy.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownRedundancyTriggerTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownRedundancyCount)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.GroupBox mGroupBoxRedundancy;
		private System.Windows.Forms.RadioButton mRadioButtonRedundancyNon;
		private System.Windows.Forms.NumericUpDown mNumericUpDownRedundancyCount;
		private System.Windows.Forms.RadioButton mRadioButtonRedundancyAccumulative;
		private System.Windows.Forms.RadioButton mRadioButtonRedundancySuccessive;
		private System.Windows.Forms.Label mLabelRedundancyTriggerTimeout;
		private System.Windows.Forms.NumericUpDown mNumericUpDownRedundancyTriggerTimeout;
		private System.Windows.Forms.Label mLabelRedundancyCount;
		private System.Windows.Forms.Button mButtonOk;
		private System.Windows.Forms.Button mButtonCancel;
	}
}
