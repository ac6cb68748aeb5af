/*
 * Lets the user edit an OcrMyNumber settings object covering input direction, check-digit handling
 * and a threshold. The caller can replace the object through MyNumber or reset it with SetDefault
 * before the form loads, and the Load handler copies it into the controls with ToForm. OK swaps in
 * a new object built from the controls by FromForm, while Cancel closes and keeps the old one, so
 * the caller reads MyNumber after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
	/// <summary>
	/// マイナンバー設定画面
	/// </summary>
	public class FormOptionMyNumber : Form
	{
		/// <summary>
		/// Starts from a new OcrMyNumber, shown as it is unless the caller sets MyNumber or calls
		/// SetDefault before loading; isEnglish is only stored.
		/// </summary>
		public FormOptionMyNumber(bool isEnglish)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();

			this.mOcrMyNumber = new OcrMyNumber();
			this.mIsEnglish = isEnglish;
		}
		
		/// <summary>
		/// Assigning after Load does not update the controls, since ToForm runs only from the Load
		/// handler.
		/// </summary>
		public OcrMyNumber MyNumber
		{
			get
			{
				return this.mOcrMyNumber;
			}
			set
			{
				this.mOcrMyNumber = value;
			}
		}
		
		/// <summary>
		/// デフォルト設定
		/// </summary>
		public void SetDefault()
		{
			// Changes the held instance in place, including one the caller passed in through
			// MyNumber.
			this.mOcrMyNumber.SetDefault();
		}
		
		/// <summary>
		/// 入力方向をフォームに設定
		/// </summary>
		/// <param name="inputDirection"></param>
		private void SetInputDirection(InputDirectionType inputDirection)
		{
			// ALL checks the Both button even though Load hides it, so that choice stays selected
			// and returns on OK unless the user picks Forward or Backward; unlisted values keep
			// the earlier check.
			switch (inputDirection)
			{
				case  InputDirectionType.FORWARD:
					this.mRadioButtonDirectionForward.Checked = true;
					break;
				case  InputDirectionType.BACKWARD:
					this.mRadioButtonDirectionBackward.Checked = true;
					break;
				case  InputDirectionType.ALL:
					this.mRadioButtonDirectionBoth.Checked = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 入力方向を取得
		/// </summary>
		/// <returns></returns>
		private InputDirectionType InputDirection()
		{
			// Anything other than Forward or Backward checked, including a hidden but checked Both
			// button, yields ALL.
			if (this.mRadioButtonDirectionForward.Checked)
			{
				return InputDirectionType.FORWARD;
			}
			else if (this.mRadioButtonDirectionBackward.Checked)
			{
				return InputDirectionType.BACKWARD;
			}
			else
			{
				return InputDirectionType.ALL;
			}
		}
		
		/// <summary>
		/// チェックディジットをフォームに設定
		/// </summary>
		/// <param name="checkDigit"></param>
		private void SetCheckDigit(CheckDigitType checkDigit)
		{
			// An unlisted value leaves the earlier check in place, on first load the designer's
			// Not-validate button.
			switch (checkDigit)
			{
				case CheckDigitType.NOT_VALIDATE:
					this.mRadioButtonCheckDigitNotValidate.Checked = true;
					break;
				case CheckDigitType.VALIDATE_NOT_TRANSMIT:
					this.mRadioButtonCheckDigitValidateNotTransmit.Checked = true;
					break;
				case CheckDigitType.VALIDATE_AND_TRANSMIT:
					this.mRadioButtonCheckDigitValidateAndTransmit.Checked = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// チェックディジットを取得
		/// </summary>
		/// <returns></returns>
		private CheckDigitType CheckDigit()
		{
			// Falls through to VALIDATE_AND_TRANSMIT whenever neither of the first two buttons is
			// checked.
			if (this.mRadioButtonCheckDigitNotValidate.Checked)
			{
				return CheckDigitType.NOT_VALIDATE;
			}
			else if (this.mRadioButtonCheckDigitValidateNotTransmit.Checked)
			{
				return CheckDigitType.VALIDATE_NOT_TRANSMIT;
			}
			else
			{
				return CheckDigitType.VALIDATE_AND_TRANSMIT;
			}
		}
		
		/// <summary>
		/// 閾値をフォームに設定
		/// </summary>
		/// <param name="threshold"></param>
		private void SetThreshold(int threshold)
		{
			// NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum and
			// Maximum, and the designer sets Maximum to 9, so a stored threshold of 12 would make
			// the Load handler throw.
			this.mNumericUpDownThreshold.Value = threshold;
		}
		
		/// <summary>
		/// 閾値を取得
		/// </summary>
		/// <returns></returns>
		private int Threshold()
		{
			// Value is a decimal; Convert.ToInt32 rounds any fraction to the nearest integer with
			// ties to even, so 5.5 gives 6 and 4.5 gives 4.
			return Convert.ToInt32(this.mNumericUpDownThreshold.Value);
		}
		
		/// <summary>
		/// フォームにマイナンバーを設定
		/// </summary>
		/// <param name="myNumber"></param>
		private void ToForm(OcrMyNumber myNumber)
		{
			this.SetInputDirection(myNumber.InputDirection);
			this.SetCheckDigit(myNumber.CheckDigit);
			this.SetThreshold(myNumber.Threshold);
		}

		/// <summary>
		/// マイナンバーを取得
		/// </summary>
		/// <returns></returns>
		private OcrMyNumber FromForm()
		{
			// A fresh instance, so only direction, check digit and threshold come from the form;
			// anything else is what a new OcrMyNumber starts with.
			OcrMyNumber myNumber = new OcrMyNumber();
			myNumber.InputDirection = this.InputDirection();
			myNumber.CheckDigit = this.CheckDigit();
			myNumber.Threshold = this.Threshold();
			
			return myNumber;
		}

		/// <summary>
		/// フォームＬｏａｄイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormOptionMyNumber_Load(object sender, EventArgs e)
		{
			// Hidden before ToForm runs, so the user cannot click Both, though a stored ALL still
			// checks it.
			this.mRadioButtonDirectionBoth.Visible = false;

			this.ToForm(this.mOcrMyNumber);

			// サイズ変更不可、最小化ボタン、最大化ボタンを不可
			this.FormBorderStyle = FormBorderStyle.FixedSingle;  
			// Size is read after the border style is applied; pinning both limits to it blocks any
			// resizing.
			this.MinimumSize = this.Size;
			this.MaximumSize = this.Size;
		}

		/// <summary>
		/// ＯＫボタンクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mButtonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Reads the controls before closing; if FromForm throws, the message is shown and
				// mOcrMyNumber keeps its previous value.
				this.mOcrMyNumber = this.FromForm();
				this.Close();
			}
			catch (Exception e1)
			{
				MessageBox.Show(e1.Message);
				return;
			}
		}

		/// <summary>
		/// キャンセルボタンクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mButtonCancel_Click(object sender, EventArgs e)
		{
			// Leaves mOcrMyNumber unchanged; this button carries no DialogResult, so a modal
			// caller sees Cancel.
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose runs either
			// way.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionMyNumber));
            this.mGroupBoxThreshold = new System.Windows.Forms.GroupBox();
            this.mNumericUpDownThreshold = new System.Windows.Forms.NumericUpDown();
            this.mGroupBoxInputDirection = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDirectionBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionBackward = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionForward = new System.Windows.Forms.RadioButton();
            this.mGroupBoxCheckDigit = new System.Windows.Forms.GroupBox();
            this.mRadioButtonCheckDigitValidateAndTransmit = new System.Windows.Forms.RadioButton();
            this.mRadioButtonCheckDigitValidateNotTransmit = new System.Windows.Forms.RadioButton();
            this.mRadioButtonCheckDigitNotValidate = new System.Windows.Forms.RadioButton();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mGroupBoxThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).BeginInit();
            this.mGroupBoxInputDirection.SuspendLayout();
            this.mGroupBoxCheckDigit.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxThreshold
            // 
            this.mGroupBoxThreshold.Controls.Add(this.mNumericUpDownThreshold);
            resources.ApplyResources(this.mGroupBoxThreshold, "mGroupBoxThreshold");
            this.mGroupBoxThreshold.Name = "mGroupBoxThreshold";
            this.mGroupBoxThreshold.TabStop = false;
            // 
            // mNumericUpDownThreshold
            // 
            resources.ApplyResources(this.mNumericUpDownThreshold, "mNumericUpDownThreshold");
            this.mNumericUpDownThreshold.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.mNumericUpDownThreshold.Name = "mNumericUpDownThreshold";
            this.mNumericUpDownThreshold.ReadOnly = true;
            this.mNumericUpDownThreshold.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // mGroupBoxInputDirection
            // 
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBoth);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBackward);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionForward);
            resources.ApplyResources(this.mGroupBoxInputDirection, "mGroupBoxInputDirection");
            this.mGroupBoxInputDirection.Name = "mGroupBoxInputDirection";
            this.mGroupBoxInputDirection.TabStop = false;
            // 
            // mRadioButtonDirectionBoth
            // 
            resources.ApplyResources(this.mRadioButtonDirectionBoth, "mRadioButtonDirectionBoth");
            this.mRadioButtonDirectionBoth.Name = "mRadioButtonDirectionBoth";
            this.mRadioButtonDirectionBoth.TabStop = true;
            this.mRadioButtonDirectionBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionBackward
            // 
            resources.ApplyResources(this.mRadioButtonDirectionBackward, "mRadioButtonDirectionBackward");
            this.mRadioButtonDirectionBackward.Name = "mRadioButtonDirectionBackward";
            this.mRadioButtonDirectionBackward.TabStop = true;
            this.mRadioButtonDirectionBackward.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionForward
            // 
            resources.ApplyResources(this.mRadioButtonDirectionForward, "mRadioButtonDirectionForward");
            this.mRadioButtonDirectionForward.Checked = true;
            this.mRadioButtonDirectionForward.Name = "mRadioButtonDirectionForward";
            this.mRadioButtonDirectionForward.TabStop = true;
            this.mRadioButtonDirectionForward.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxCheckDigit
            // 
            this.mGroupBoxCheckDigit.Controls.Add(this.mRadioButtonCheckDigitValidateAndTransmit);
            this.mGroupBoxCheckDigit.Controls.Add(this.mRadioButtonCheckDigitValidateNotTransmit);
            this.mGroupBoxCheckDigit.Controls.Add(this.mRadioButtonCheckDigitNotValidate);
            resources.ApplyResources(this.mGroupBoxCheckDigit, "mGroupBoxCheckDigit");
            this.mGroupBoxCheckDigit.Name = "mGroupBoxCheckDigit";
            this.mGroupBoxCheckDigit.TabStop = false;
            // 
            // mRadioButtonCheckDigitValidateAndTransmit
            // 
            resources.ApplyResources(this.mRadioButtonCheckDigitValidateAndTransmit, "mRadioButtonCheckDigitValidateAndTransmit");
            this.mRadioButtonCheckDigitValidateAndTransmit.Name = "mRadioButtonCheckDigitValidateAndTransmit";
            this.mRadioButtonCheckDigitValidateAndTransmit.TabStop = true;
            this.mRadioButtonCheckDigitValidateAndTransmit.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonCheckDigitValidateNotTransmit
            // 
            resources.ApplyResources(this.mRadioButtonCheckDigitValidateNotTransmit, "mRadioButtonCheckDigitValidateNotTransmit");
            this.mRadioButtonCheckDigitValidateNotTransmit.Name = "mRadioButtonCheckDigitValidateNotTransmit";
            this.mRadioButtonCheckDigitValidateNotTransmit.TabStop = true;
            this.mRadioButtonCheckDigitValidateNotTransmit.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonCheckDigitNotValidate
            // 
            resources.ApplyResources(this.mRadioButtonCheckDigitNotValidate, "mRadioButtonCheckDigitNotValidate");
            this.mRadioButtonCheckDigitNotValidate.Checked = true;
            this.mRadioButtonCheckDigitNotValidate.Name = "mRadioButtonCheckDigitNotValidate";
            this.mRadioButtonCheckDigitNotValidate.TabStop = true;
            this.mRadioButtonCheckDigitNotValidate.UseVisualStyleBackColor = true;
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
            // FormOptionMyNumber
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mGroupBoxCheckDigit);
            this.Controls.Add(this.mGroupBoxInputDirection);
            this.Controls.Add(this.mGroupBoxThreshold);
            this.Name = "FormOptionMyNumber";
            this.Load += new System.EventHandler(this.FormOptionMyNumber_Load);
            this.mGroupBoxThreshold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).EndInit();
            this.mGroupBoxInputDirection.ResumeLayout(false);
            this.mGroupBoxInputDirection.PerformLayout();
            this.mGroupBoxCheckDigit.ResumeLayout(false);
            this.mGroupBoxCheckDigit.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox mGroupBoxThreshold;
		private System.Windows.Forms.NumericUpDown mNumericUpDownThreshold;
		private System.Windows.Forms.GroupBox mGroupBoxInputDirection;
		private System.Windows.Forms.RadioButton mRadioButtonDirectionForward;
		private System.Windows.Forms.RadioButton mRadioButtonDirectionBoth;
		private System.Windows.Forms.RadioButton mRadioButtonDirectionBackward;
		private System.Windows.Forms.GroupBox mGroupBoxCheckDigit;
		private System.Windows.Forms.RadioButton mRadioButtonCheckDigitNotValidate;
		private System.Windows.Forms.RadioButton mRadioButtonCheckDigitValidateAndTransmit;
		private System.Windows.Forms.RadioButton mRadioButtonCheckDigitValidateNotTransmit;
		private System.Windows.Forms.Button mButtonOk;
		private System.Windows.Forms.Button mButtonCancel;

		private bool mIsEnglish;
		/// <summary>
		/// Holds the settings shown on Load and, after OK, the object built from the controls.
		/// </summary>
		private OcrMyNumber mOcrMyNumber;
		private System.ComponentModel.IContainer components;
	}
}
