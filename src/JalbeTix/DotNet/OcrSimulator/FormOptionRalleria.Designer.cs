namespace JalbeTix.DotNet.OcrSimulator
{
	partial class FormOptionRalleria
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

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.mGroupBoxThresholdCorrelation = new System.Windows.Forms.GroupBox();
			this.mNumericUpDownThresholdCorrelation = new System.Windows.Forms.NumericUpDown();
			this.mGroupBoxOutputErrorInformation = new System.Windows.Forms.GroupBox();
			this.mCheckBoxOutputAsterisk = new System.Windows.Forms.CheckBox();
			this.mGroupBoxDigitCount = new System.Windows.Forms.GroupBox();
			this.mNumericUpDownDigitCount = new System.Windows.Forms.NumericUpDown();
			this.mButtonOk = new System.Windows.Forms.Button();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.mGroupBoxThresholdCorrelation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThresholdCorrelation)).BeginInit();
			this.mGroupBoxOutputErrorInformation.SuspendLayout();
			this.mGroupBoxDigitCount.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownDigitCount)).BeginInit();
			this.SuspendLayout();
			// 
			// mGroupBoxThresholdCorrelation
			// 
			this.mGroupBoxThresholdCorrelation.Controls.Add(this.mNumericUpDownThresholdCorrelation);
			this.mGroupBoxThresholdCorrelation.Location = new System.Drawing.Point(18, 197);
			this.mGroupBoxThresholdCorrelation.Name = "mGroupBoxThresholdCorrelation";
			this.mGroupBoxThresholdCorrelation.Size = new System.Drawing.Size(190, 69);
			this.mGroupBoxThresholdCorrelation.TabIndex = 0;
			this.mGroupBoxThresholdCorrelation.TabStop = false;
			this.mGroupBoxThresholdCorrelation.Text = "Correlation Threshold (0-9)";
			// 
			// mNumericUpDownThresholdCorrelation
			// 
			this.mNumericUpDownThresholdCorrelation.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mNumericUpDownThresholdCorrelation.Location = new System.Drawing.Point(34, 29);
			this.mNumericUpDownThresholdCorrelation.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.mNumericUpDownThresholdCorrelation.Name = "mNumericUpDownThresholdCorrelation";
			this.mNumericUpDownThresholdCorrelation.ReadOnly = true;
			this.mNumericUpDownThresholdCorrelation.Size = new System.Drawing.Size(107, 26);
			this.mNumericUpDownThresholdCorrelation.TabIndex = 0;
			this.mNumericUpDownThresholdCorrelation.Value = new decimal(new int[] {
			7,
			0,
			0,
			0});
			// 
			// mGroupBoxOutputErrorInformation
			// 
			this.mGroupBoxOutputErrorInformation.Controls.Add(this.mCheckBoxOutputAsterisk);
			this.mGroupBoxOutputErrorInformation.Location = new System.Drawing.Point(18, 114);
			this.mGroupBoxOutputErrorInformation.Name = "mGroupBoxOutputErrorInformation";
			this.mGroupBoxOutputErrorInformation.Size = new System.Drawing.Size(190, 77);
			this.mGroupBoxOutputErrorInformation.TabIndex = 1;
			this.mGroupBoxOutputErrorInformation.TabStop = false;
			this.mGroupBoxOutputErrorInformation.Text = "Output Error Information";
			// 
			// mCheckBoxOutputAsterisk
			// 
			this.mCheckBoxOutputAsterisk.AutoSize = true;
			this.mCheckBoxOutputAsterisk.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mCheckBoxOutputAsterisk.Location = new System.Drawing.Point(34, 33);
			this.mCheckBoxOutputAsterisk.Name = "mCheckBoxOutputAsterisk";
			this.mCheckBoxOutputAsterisk.Size = new System.Drawing.Size(90, 23);
			this.mCheckBoxOutputAsterisk.TabIndex = 0;
			this.mCheckBoxOutputAsterisk.Text = "Enabled";
			this.mCheckBoxOutputAsterisk.UseVisualStyleBackColor = true;
			// 
			// mGroupBoxDigitCount
			// 
			this.mGroupBoxDigitCount.Controls.Add(this.mNumericUpDownDigitCount);
			this.mGroupBoxDigitCount.Location = new System.Drawing.Point(18, 12);
			this.mGroupBoxDigitCount.Name = "mGroupBoxDigitCount";
			this.mGroupBoxDigitCount.Size = new System.Drawing.Size(190, 96);
			this.mGroupBoxDigitCount.TabIndex = 2;
			this.mGroupBoxDigitCount.TabStop = false;
			this.mGroupBoxDigitCount.Text = "Number of Digits (5 - 10)";
			// 
			// mNumericUpDownDigitCount
			// 
			this.mNumericUpDownDigitCount.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mNumericUpDownDigitCount.Location = new System.Drawing.Point(39, 36);
			this.mNumericUpDownDigitCount.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.mNumericUpDownDigitCount.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.mNumericUpDownDigitCount.Name = "mNumericUpDownDigitCount";
			this.mNumericUpDownDigitCount.ReadOnly = true;
			this.mNumericUpDownDigitCount.Size = new System.Drawing.Size(120, 26);
			this.mNumericUpDownDigitCount.TabIndex = 0;
			this.mNumericUpDownDigitCount.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// mButtonOk
			// 
			this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mButtonOk.Location = new System.Drawing.Point(18, 283);
			this.mButtonOk.Name = "mButtonOk";
			this.mButtonOk.Size = new System.Drawing.Size(81, 24);
			this.mButtonOk.TabIndex = 3;
			this.mButtonOk.Text = "OK";
			this.mButtonOk.UseVisualStyleBackColor = true;
			this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
			// 
			// mButtonCancel
			// 
			this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mButtonCancel.Location = new System.Drawing.Point(130, 283);
			this.mButtonCancel.Name = "mButtonCancel";
			this.mButtonCancel.Size = new System.Drawing.Size(78, 24);
			this.mButtonCancel.TabIndex = 4;
			this.mButtonCancel.Text = "Cancel";
			this.mButtonCancel.UseVisualStyleBackColor = true;
			this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
			// 
			// FormOptionRalleria
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(234, 315);
			this.Controls.Add(this.mButtonCancel);
			this.Controls.Add(this.mButtonOk);
			this.Controls.Add(this.mGroupBoxDigitCount);
			this.Controls.Add(this.mGroupBoxOutputErrorInformation);
			this.Controls.Add(this.mGroupBoxThresholdCorrelation);
			this.Name = "FormOptionRalleria";
			this.Text = "Option of Ralleria 7 Segment Digits";
			this.Load += new System.EventHandler(this.FormOptionRalleria_Load);
			this.mGroupBoxThresholdCorrelation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThresholdCorrelation)).EndInit();
			this.mGroupBoxOutputErrorInformation.ResumeLayout(false);
			this.mGroupBoxOutputErrorInformation.PerformLayout();
			this.mGroupBoxDigitCount.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownDigitCount)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.GroupBox mGroupBoxThresholdCorrelation;
		private System.Windows.Forms.NumericUpDown mNumericUpDownThresholdCorrelation;
		private System.Windows.Forms.GroupBox mGroupBoxOutputErrorInformation;
		private System.Windows.Forms.CheckBox mCheckBoxOutputAsterisk;
		private System.Windows.Forms.GroupBox mGroupBoxDigitCount;
		private System.Windows.Forms.NumericUpDown mNumericUpDownDigitCount;
		private System.Windows.Forms.Button mButtonOk;
		private System.Windows.Forms.Button mButtonCancel;
	}
}
