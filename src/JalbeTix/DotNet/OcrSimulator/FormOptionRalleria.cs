/*
 * Edits the settings of an Ocr.OcrGeneric object held in mOcrGeneric. The Load handler copies that
 * object's single format, threshold and error-output flag into the controls and labels them in
 * English or Japanese. OK writes the control values back into the same object, while Cancel closes
 * without writing. Any object given through Generic must be assigned before the form loads,
 * because the Read methods run only from the Load handler.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalbeTix.DotNet.OcrSimulator
{
	/// <summary>
	/// ヤマハ様製品向けオプション設定
	/// </summary>
	internal partial class FormOptionRalleria : Form
	{
		/// <summary>
		/// OCR(文字)読み取りユーティリティ
		/// </summary>
		private Ocr.OcrGeneric mOcrGeneric;
		/// <summary>
		/// 英語ですか
		/// </summary>
		private bool mIsEnglish;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="isEnglish">英語か</param>
		public FormOptionRalleria(bool isEnglish)
		{
			InitializeComponent();

			// Default instance, so Generic and the Load handler have an object even if the caller
			// never assigns one.
			mOcrGeneric = new Ocr.OcrGeneric();
			mIsEnglish = isEnglish;
		}

		/// <summary>
		/// 汎用
		/// </summary>
		public Ocr.OcrGeneric Generic
		{
			get { return mOcrGeneric; }
			set { mOcrGeneric = value; }
		}
		/// <summary>
		/// フォーマットを読み込む
		/// </summary>
		private void ReadFormat()
		{
			string[] types = mOcrGeneric.Format;
			// With zero or several formats, a message is shown and the digit spinner keeps its
			// designer value of 10 and range 2-20.
			if (1 != types.Length)
			{
				MessageBox.Show("Only one format shall be defined for RALLERIA.");
				return;
			}

			// Value is assigned while the designer range 2-20 still applies, so the format length
			// must lie within it.
			mNumericUpDownDigitCount.Value = mOcrGeneric.Format[0].Length;
			mNumericUpDownDigitCount.Minimum = mOcrGeneric.CharCountMin;
			mNumericUpDownDigitCount.Maximum = mOcrGeneric.CharCountMax;
		}
		/// <summary>
		/// フォーマットを書き込む
		/// </summary>
		private void WriteFormat()
		{
			mOcrGeneric.ClearFormat();
			StringBuilder sb = new StringBuilder("");
			// One "d" is appended per digit; for example, a count of 6 gives "dddddd", which
			// replaces the formats cleared above.
			int count = Convert.ToInt32(mNumericUpDownDigitCount.Value);
			for (int i = 0; i < count; ++i)
			{
				sb.Append("d");
			}
			mOcrGeneric.SetFormat(sb.ToString());
		}
		/// <summary>
		/// 相関値を読み込む
		/// </summary>
		private void ReadThresholdCorrelation()
		{
			// As with the digit count, the threshold is assigned while the designer range 0-9
			// still applies.
			mNumericUpDownThresholdCorrelation.Value = mOcrGeneric.Threshold;
			mNumericUpDownThresholdCorrelation.Minimum = mOcrGeneric.ThresholdMin;
			mNumericUpDownThresholdCorrelation.Maximum = mOcrGeneric.ThresholdMax;
		}
		/// <summary>
		/// 相関値を書き込む
		/// </summary>
		private void WriteThresholdCorrelation()
		{
			mOcrGeneric.Threshold = Convert.ToInt32(mNumericUpDownThresholdCorrelation.Value);
		}
		/// <summary>
		/// 出力エラー情報を読み込む
		/// </summary>
		private void ReadOutputError()
		{
			mCheckBoxOutputAsterisk.Checked = mOcrGeneric.IsEnabledOutputError;
		}
		/// <summary>
		/// 出力エラー情報を書き込む
		/// </summary>
		private void WriteOutputError()
		{
			mOcrGeneric.IsEnabledOutputError = mCheckBoxOutputAsterisk.Checked;
		}
		/// <summary>
		/// レンジを文字列化する(整数)
		/// </summary>
		/// <param name="min">最小値</param>
		/// <param name="max">最大値</param>
		/// <returns>文字列</returns>
		private string RangeInt(int min, int max)
		{
			// For example, min 5 and max 10 give " (5-10)", which is appended to a group caption.
			return " (" + min.ToString() + "-" + max.ToString() + ")";
		}
		/// <summary>
		/// レンジを文字列化する(実数)
		/// </summary>
		/// <param name="min">最小値</param>
		/// <param name="max">最大値</param>
		/// <returns>文字列</returns>
		private string RangeDouble(double min, double max)
		{
			// F2 keeps two decimals; for example, 0.5 and 1 give " (0.50-1.00)".
			string format = "F2";
			return " (" + min.ToString(format) + "-" + max.ToString(format) + ")";
		}

		/// <summary>
		/// 画面ロード
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void FormOptionRalleria_Load(object sender, EventArgs e)
		{
			ReadFormat();
			ReadThresholdCorrelation();
			ReadOutputError();

			this.Text = mIsEnglish ? "Option of Ralleria 7 Segment Digits" : "ヤマハ様7セグメント数字オプション";
			// The range is read from the spinner after ReadFormat, so the caption shows the
			// object's limits, or 2-20 if ReadFormat returned early.
			mGroupBoxDigitCount.Text = (mIsEnglish ? "Number of Digits" : "桁数") + RangeInt((int)mNumericUpDownDigitCount.Minimum, (int)mNumericUpDownDigitCount.Maximum);
			mGroupBoxOutputErrorInformation.Text = mIsEnglish ? "Output Error Information" : "エラー情報の出力";
			mCheckBoxOutputAsterisk.Text = mIsEnglish ? "Enabled" : "有効";
			mGroupBoxThresholdCorrelation.Text = (mIsEnglish ? "Correlation Threshold" : "相関係数の閾値レベル") + RangeInt((int)mNumericUpDownThresholdCorrelation.Minimum, (int)mNumericUpDownThresholdCorrelation.Maximum);
			// Setting the minimum and maximum to the current size fixes the window size.
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MinimumSize = this.Size;
			this.MaximumSize = this.Size;
		}
		/// <summary>
		/// OKボタンを押す
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void mButtonOk_Click(object sender, EventArgs e)
		{
			// The button's DialogResult is OK, so ShowDialog reports OK after these writes.
			WriteFormat();
			WriteThresholdCorrelation();
			WriteOutputError();

			this.Close();
		}
		/// <summary>
		/// キャンセルボタンを押す
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void mButtonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
