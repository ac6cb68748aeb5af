/*
 * Lets the user edit an OcrMrz settings object through radio buttons and check boxes. The caller
 * may replace the object through Mrz or reset it with SetDefault before the form loads. The Load
 * handler then copies the object's input direction, check-digit and validity flags and output
 * format into the controls with ToForm. Pressing OK builds a fresh OcrMrz from the controls with
 * FromForm and stores it in place of the old one, while Cancel closes without touching it. The
 * caller therefore reads Mrz once the dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
	/// <summary>
	/// ＭＲＺ設定画面
	/// </summary>
	public class FormOptionMrz : Form
	{
		/// <summary>
		/// Starts from a new OcrMrz, which is what the controls show unless the caller sets Mrz or
		/// calls SetDefault before the form loads; isEnglish is only stored here.
		/// </summary>
		public FormOptionMrz(bool isEnglish)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();

			this.mOcrMrz = new OcrMrz();
			this.mIsEnglish = isEnglish;
		}
		
		/// <summary>
		/// Setting this only reaches the controls if done before the Load event, because ToForm
		/// runs only there; after OK it returns a new object, after Cancel the old one.
		/// </summary>
		public OcrMrz Mrz
		{
			get
			{
				return this.mOcrMrz;
			}
			set
			{
				this.mOcrMrz = value;
			}
		}
		
		/// <summary>
		/// デフォルト設定
		/// </summary>
		public void SetDefault()
		{
			// Resets the held object in place, so an instance the caller passed in through Mrz
			// changes too.
			this.mOcrMrz.SetDefault();
		}
		
		/// <summary>
		/// 入力方向をフォームに設定
		/// </summary>
		/// <param name="inputDirection"></param>
		private void SetInputDirection(InputDirectionType inputDirection)
		{
			// An unlisted value falls to default and leaves whichever button was already checked,
			// on first load the designer's Forward button, so FromForm would then report FORWARD.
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
			// The three buttons share one group box, so at most one is checked; Both, or no
			// checked button at all, maps to ALL.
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
		/// <param name="isEnabledCheckDigit"></param>
		private void SetCheckDigit(bool isEnabledCheckDigit)
		{
			this.mCheckBoxSecurityCheckDigit.Checked = isEnabledCheckDigit;
		}

		/// <summary>
		/// チェックディジットを取得
		/// </summary>
		/// <returns></returns>
		private bool IsEnabledCheckDigit()
		{
			return this.mCheckBoxSecurityCheckDigit.Checked;
		}

		/// <summary>
		/// 有効性チェックをフォームに設定
		/// </summary>
		/// <param name="isEnabledCheckValidity"></param>
		private void SetCheckValidity(bool isEnabledCheckValidity)
		{
			this.mCheckBoxSecurityCheckValidity.Checked = isEnabledCheckValidity;
		}

		/// <summary>
		/// 有効性チェックを取得
		/// </summary>
		/// <returns></returns>
		private bool IsEnabledCheckValidity()
		{
			return this.mCheckBoxSecurityCheckValidity.Checked;
		}
		
		/// <summary>
		/// 出力フォーマットをフォームに設定
		/// </summary>
		/// <param name="outputFormat"></param>
		private void SetOutputFormat(OcrMrz.OutputFormatType outputFormat)
		{
			// XML still checks its button even though Load hides it, so a stored XML setting comes
			// back unchanged on OK unless the user picks As-is or CSV.
			switch (outputFormat)
			{
				case OcrMrz.OutputFormatType.ASIS:
					this.mRadioButtonOutputFormatAsis.Checked = true;
					break;
				case OcrMrz.OutputFormatType.CSV:
					this.mRadioButtonOutputFormatCsv.Checked = true;
					break;
				case OcrMrz.OutputFormatType.XML:
					this.mRadioButtonOutputFormatXml.Checked = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 出力フォーマットを取得
		/// </summary>
		/// <returns></returns>
		private OcrMrz.OutputFormatType OutputFormat()
		{
			// Any state other than As-is or CSV checked, including the hidden XML button, yields
			// XML.
			if (this.mRadioButtonOutputFormatAsis.Checked)
			{
				return OcrMrz.OutputFormatType.ASIS;
			}
			else if (this.mRadioButtonOutputFormatCsv.Checked)
			{
				return OcrMrz.OutputFormatType.CSV;
			}
			else
			{
				return OcrMrz.OutputFormatType.XML;
			}
		}
		
		/// <summary>
		/// フォームにＭＲＺを設定
		/// </summary>
		/// <param name="mrz"></param>
		private void ToForm(OcrMrz mrz)
		{
			this.SetInputDirection(mrz.InputDirection);
			this.SetCheckDigit(mrz.IsEnabledCheckDigit);
			this.SetCheckValidity(mrz.IsEnabledCheckValidity);
			this.SetOutputFormat(mrz.OutputFormat);
		}

		/// <summary>
		/// ＭＲＺを取得
		/// </summary>
		/// <returns></returns>
		private OcrMrz FromForm()
		{
			// A new instance rather than an edit of mOcrMrz, so only these four values come from
			// the form and everything else is what a fresh OcrMrz starts with.
			OcrMrz mrz = new OcrMrz();
			mrz.InputDirection = this.InputDirection();
			mrz.IsEnabledCheckDigit = this.IsEnabledCheckDigit();
			mrz.IsEnabledCheckValidity = this.IsEnabledCheckValidity();
			mrz.OutputFormat = this.OutputFormat();

			return mrz;
		}

		/// <summary>
		/// フォームＬｏａｄイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormOptionMrz_Load(object sender, EventArgs e)
		{
			// Hidden before ToForm runs, so the user cannot click XML, though ToForm can still
			// check it.
			this.mRadioButtonOutputFormatXml.Visible = false;

			this.ToForm(this.mOcrMrz);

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
				// FromForm runs before Close so the new settings are stored first; if it throws,
				// the message is shown and mOcrMrz keeps its previous value.
				this.mOcrMrz = this.FromForm();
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
			// Leaves mOcrMrz unchanged; unlike OK this button carries no DialogResult, so a modal
			// caller sees Cancel.
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's components are released only on explicit disposal; base.Dispose runs
			// in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionMrz));
            this.mGroupBoxInputDirection = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDirectionBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionBackward = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionForward = new System.Windows.Forms.RadioButton();
            this.mGroupBoxSecurity = new System.Windows.Forms.GroupBox();
            this.mCheckBoxSecurityCheckValidity = new System.Windows.Forms.CheckBox();
            this.mCheckBoxSecurityCheckDigit = new System.Windows.Forms.CheckBox();
            this.mGroupBoxOutputFormat = new System.Windows.Forms.GroupBox();
            this.mRadioButtonOutputFormatXml = new System.Windows.Forms.RadioButton();
            this.mRadioButtonOutputFormatCsv = new System.Windows.Forms.RadioButton();
            this.mRadioButtonOutputFormatAsis = new System.Windows.Forms.RadioButton();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mGroupBoxInputDirection.SuspendLayout();
            this.mGroupBoxSecurity.SuspendLayout();
            this.mGroupBoxOutputFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxInputDirection
            // 
            this.mGroupBoxInputDirection.AccessibleDescription = null;
            this.mGroupBoxInputDirection.AccessibleName = null;
            resources.ApplyResources(this.mGroupBoxInputDirection, "mGroupBoxInputDirection");
            this.mGroupBoxInputDirection.BackgroundImage = null;
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBoth);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBackward);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionForward);
            this.mGroupBoxInputDirection.Font = null;
            this.mGroupBoxInputDirection.Name = "mGroupBoxInputDirection";
            this.mGroupBoxInputDirection.TabStop = false;
            // 
            // mRadioButtonDirectionBoth
            // 
            this.mRadioButtonDirectionBoth.AccessibleDescription = null;
            this.mRadioButtonDirectionBoth.AccessibleName = null;
            resources.ApplyResources(this.mRadioButtonDirectionBoth, "mRadioButtonDirectionBoth");
            this.mRadioButtonDirectionBoth.BackgroundImage = null;
            this.mRadioButtonDirectionBoth.Font = null;
            this.mRadioButtonDirectionBoth.Name = "mRadioButtonDirectionBoth";
            this.mRadioButtonDirectionBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionBackward
            // 
            this.mRadioButtonDirectionBackward.AccessibleDescription = null;
            this.mRadioButtonDirectionBackward.AccessibleName = null;
            resources.ApplyResources(this.mRadioButtonDirectionBackward, "mRadioButtonDirectionBackward");
            this.mRadioButtonDirectionBackward.BackgroundImage = null;
            this.mRadioButtonDirectionBackward.Font = null;
            this.mRadioButtonDirectionBackward.Name = "mRadioButtonDirectionBackward";
            this.mRadioButtonDirectionBackward.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionForward
            // 
            this.mRadioButtonDirectionForward.AccessibleDescription = null;
            this.mRadioButtonDirectionForward.AccessibleName = null;
            resources.ApplyResources(this.mRadioButtonDirectionForward, "mRadioButtonDirectionForward");
            this.mRadioButtonDirectionForward.BackgroundImage = null;
            this.mRadioButtonDirectionForward.Checked = true;
            this.mRadioButtonDirectionForward.Font = null;
            this.mRadioButtonDirectionForward.Name = "mRadioButtonDirectionForward";
            this.mRadioButtonDirectionForward.TabStop = true;
            this.mRadioButtonDirectionForward.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxSecurity
            // 
            this.mGroupBoxSecurity.AccessibleDescription = null;
            this.mGroupBoxSecurity.AccessibleName = null;
            resources.ApplyResources(this.mGroupBoxSecurity, "mGroupBoxSecurity");
            this.mGroupBoxSecurity.BackgroundImage = null;
            this.mGroupBoxSecurity.Controls.Add(this.mCheckBoxSecurityCheckValidity);
            this.mGroupBoxSecurity.Controls.Add(this.mCheckBoxSecurityCheckDigit);
            this.mGroupBoxSecurity.Font = null;
            this.mGroupBoxSecurity.Name = "mGroupBoxSecurity";
            this.mGroupBoxSecurity.TabStop = false;
            // 
            // mCheckBoxSecurityCheckValidity
            // 
            this.mCheckBoxSecurityCheckValidity.AccessibleDescription = null;
            this.mCheckBoxSecurityCheckValidity.AccessibleName = null;
            resources.ApplyResources(this.mCheckBoxSecurityCheckValidity, "mCheckBoxSecurityCheckValidity");
            this.mCheckBoxSecurityCheckValidity.BackgroundImage = null;
            this.mCheckBoxSecurityCheckValidity.Checked = true;
            this.mCheckBoxSecurityCheckValidity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxSecurityCheckValidity.Font = null;
            this.mCheckBoxSecurityCheckValidity.Name = "mCheckBoxSecurityCheckValidity";
            this.mCheckBoxSecurityCheckValidity.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxSecurityCheckDigit
            // 
            this.mCheckBoxSecurityCheckDigit.AccessibleDescription = null;
            this.mCheckBoxSecurityCheckDigit.AccessibleName = null;
            resources.ApplyResources(this.mCheckBoxSecurityCheckDigit, "mCheckBoxSecurityCheckDigit");
            this.mCheckBoxSecurityCheckDigit.BackgroundImage = null;
            this.mCheckBoxSecurityCheckDigit.Checked = true;
            this.mCheckBoxSecurityCheckDigit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxSecurityCheckDigit.Font = null;
            this.mCheckBoxSecurityCheckDigit.Name = "mCheckBoxSecurityCheckDigit";
            this.mCheckBoxSecurityCheckDigit.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxOutputFormat
            // 
            this.mGroupBoxOutputFormat.AccessibleDescription = null;
            this.mGroupBoxOutputFormat.AccessibleName = null;
            resources.ApplyResources(this.mGroupBoxOutputFormat, "mGroupBoxOutputFormat");
            this.mGroupBoxOutputFormat.BackgroundImage = null;
            this.mGroupBoxOutputFormat.Controls.Add(this.mRadioButtonOutputFormatXml);
            this.mGroupBoxOutputFormat.Controls.Add(this.mRadioButtonOutputFormatCsv);
            this.mGroupBoxOutputFormat.Controls.Add(this.mRadioButtonOutputFormatAsis);
            this.mGroupBoxOutputFormat.Font = null;
            this.mGroupBoxOutputFormat.Name = "mGroupBoxOutputFormat";
            this.mGroupBoxOutputFormat.TabStop = false;
            // 
            // mRadioButtonOutputFormatXml
            // 
            this.mRadioButtonOutputFormatXml.AccessibleDescription = null;
            this.mRadioButtonOutputFormatXml.AccessibleName = null;
            resources.ApplyResources(this.mRadioButtonOutputFormatXml, "mRadioButtonOutputFormatXml");
            this.mRadioButtonOutputFormatXml.BackgroundImage = null;
            this.mRadioButtonOutputFormatXml.Font = null;
            this.mRadioButtonOutputFormatXml.Name = "mRadioButtonOutputFormatXml";
            this.mRadioButtonOutputFormatXml.TabStop = true;
            this.mRadioButtonOutputFormatXml.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonOutputFormatCsv
            // 
            this.mRadioButtonOutputFormatCsv.AccessibleDescription = null;
            this.mRadioButtonOutputFormatCsv.AccessibleName = null;
            resources.ApplyResources(this.mRadioButtonOutputFormatCsv, "mRadioButtonOutputFormatCsv");
            this.mRadioButtonOutputFormatCsv.BackgroundImage = null;
            this.mRadioButtonOutputFormatCsv.Font = null;
            this.mRadioButtonOutputFormatCsv.Name = "mRadioButtonOutputFormatCsv";
            this.mRadioButtonOutputFormatCsv.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonOutputFormatAsis
            // 
            this.mRadioButtonOutputFormatAsis.AccessibleDescription = null;
            this.mRadioButtonOutputFormatAsis.AccessibleName = null;
            resources.ApplyResources(this.mRadioButtonOutputFormatAsis, "mRadioButtonOutputFormatAsis");
            this.mRadioButtonOutputFormatAsis.BackgroundImage = null;
            this.mRadioButtonOutputFormatAsis.Checked = true;
            this.mRadioButtonOutputFormatAsis.Font = null;
            this.mRadioButtonOutputFormatAsis.Name = "mRadioButtonOutputFormatAsis";
            this.mRadioButtonOutputFormatAsis.TabStop = true;
            this.mRadioButtonOutputFormatAsis.UseVisualStyleBackColor = true;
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
            this.mButtonCancel.Font = null;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // FormOptionMrz
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mGroupBoxOutputFormat);
            this.Controls.Add(this.mGroupBoxSecurity);
            this.Controls.Add(this.mGroupBoxInputDirection);
            this.Font = null;
            this.Icon = null;
            this.Name = "FormOptionMrz";
            this.Load += new System.EventHandler(this.FormOptionMrz_Load);
            this.mGroupBoxInputDirection.ResumeLayout(false);
            this.mGroupBoxInputDirection.PerformLayout();
            this.mGroupBoxSecurity.ResumeLayout(false);
            this.mGroupBoxSecurity.PerformLayout();
            this.mGroupBoxOutputFormat.ResumeLayout(false);
            this.mGroupBoxOutputFormat.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox mGroupBoxInputDirection;
		private System.Windows.Forms.RadioButton mRadioButtonDirectionForward;
		private System.Windows.Forms.RadioButton mRadioButtonDirectionBoth;
		private System.Windows.Forms.RadioButton mRadioButtonDirectionBackward;
		private System.Windows.Forms.GroupBox mGroupBoxSecurity;
		private System.Windows.Forms.CheckBox mCheckBoxSecurityCheckValidity;
		private System.Windows.Forms.CheckBox mCheckBoxSecurityCheckDigit;
		private System.Windows.Forms.GroupBox mGroupBoxOutputFormat;
		private System.Windows.Forms.RadioButton mRadioButtonOutputFormatCsv;
		private System.Windows.Forms.RadioButton mRadioButtonOutputFormatAsis;
		private System.Windows.Forms.Button mButtonOk;
		private System.Windows.Forms.Button mButtonCancel;
		
		private bool mIsEnglish;
		/// <summary>
		/// Holds the settings shown on Load and, after OK, the result read back from the controls.
		/// </summary>
		private OcrMrz mOcrMrz;
		private System.Windows.Forms.RadioButton mRadioButtonOutputFormatXml;
		private System.ComponentModel.IContainer components;
	}
}
