/*
 * Shows a fixed-size options dialog that edits an OcrBarcode object. For each barcode symbology it
 * offers an enable/disable radio pair, and for some symbologies a check digit radio group and two
 * NumericUpDown length bounds. A caller constructs the form, may assign Barcode or call
 * SetDefault, and then shows it. The Load handler copies the held object into the controls through
 * ToForm. OK builds a fresh OcrBarcode from the controls through FromForm, stores it in
 * mOcrBarcode and closes; Cancel closes and leaves the held object as it was. Every per-symbology
 * wrapper goes through six shared static helpers, so an unchecked pair reads as enabled, an empty
 * check digit group reads as NOT_VALIDATE, and lengths are clamped to each control's range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// バーコードのオプション画面
    /// </summary>
    public partial class FormOptionBarcode : Form
    {
        /// <summary>
        /// English? Japanese?
        /// </summary>
        private Boolean mIsEnglish = false;

        /// <summary>
        /// OCR barcode options.
        /// </summary>
        private OcrBarcode mOcrBarcode;

        /// <summary>
        /// OCR 日本語バーコードオプションを表示します。
        /// </summary>
        /// <param name="isEnglish">言語設定、英語=true, 日本語=false</param>
        public FormOptionBarcode(Boolean isEnglish)
        {
            // Creates the radio buttons and NumericUpDown controls that every Set and Get wrapper
            // below reads and writes, so it must run before anything touches an mRadioButton or
            // mNumericUpDown field. The controls receive no data here; data is copied into them
            // only when Load runs ToForm on mOcrBarcode.
            InitializeComponent();

            // プロパティを初期化する。
            this.mOcrBarcode = new OcrBarcode();

            // English? Japanese?
            this.mIsEnglish = isEnglish;

        }

        /// <summary>
        /// OCRバーコードのプロパティを参照する。
        /// </summary>
        public OcrBarcode Barcode
        {
            // After OK this returns the object that FromForm built from the controls. After
            // Cancel, or after closing without OK, it returns whatever object was held before the
            // dialog was shown.
            get { return mOcrBarcode; }
            // Assign this before the form is shown, because Load copies the object into the
            // controls only once and a later assignment is not displayed. A null value makes
            // ToForm throw on its first property read during Load. Clicking OK replaces whatever
            // was assigned here.
            set { mOcrBarcode = value; }
        }

        /// <summary>
        /// 初期値に設定する
        /// </summary>
        public void SetDefault()
        {
            // Resets only the held object and does not refresh the controls, so the defaults
            // appear only if this runs before Load calls ToForm. If OK is clicked afterward,
            // FromForm replaces the reset object with the control values.
            mOcrBarcode.SetDefault();
        }

        /// <summary>
        /// 有効状態を設定する
        /// </summary>
        /// <param name="en">有効</param>
        /// <param name="dis">無効</param>
        /// <param name="isEnabled">有効状態</param>
        private static void SetIsEnabled(RadioButton en, RadioButton dis, Boolean isEnabled)
        {
            // Only one button of the pair is set, and only to true; this method never clears the
            // other button itself. The partner is unchecked through WinForms radio behaviour:
            // checking a RadioButton with AutoCheck on clears the other radio buttons in the same
            // parent container.
            if (isEnabled)
            {
                en.Checked = true;
            }
            else
            {
                // For the two-way transmit pairs, the dis argument is the NotTransmit button, so
                // false selects not transmitting the check digit.
                dis.Checked = true;
            }
        }

        /// <summary>
        /// 有効状態に該当するボタンを取得する
        /// </summary>
        /// <param name="en">有効</param>
        /// <param name="dis">無効</param>
        /// <returns>有効状態</returns>
        private static Boolean IsEnabled(RadioButton en, RadioButton dis)
        {
            // The enabled button is tested first, so if both buttons were checked the result would
            // be true.
            if (en.Checked)
            {
                return true;
            }
            else if (dis.Checked)
            {
                // Returns false only when the enabled button is off and the disabled button is on.
                return false;
            }
            // This fallback applies when neither button is checked, for example when both are left
            // unchecked in the designer. The pair then reads as enabled, so FromForm writes true
            // into the OcrBarcode rather than false.
            return true;
        }

        /// <summary>
        /// チェックディジットのオプションを設定する
        /// </summary>
        /// <param name="notValidate">チェックしない</param>
        /// <param name="validateNotTransmit">チェックして送信しない</param>
        /// <param name="validateAndTransmit">チェックして送信する</param>
        /// <param name="checkDigit">チェックディジット</param>
        private static void SetCheckDigit(RadioButton notValidate, RadioButton validateNotTransmit, RadioButton validateAndTransmit, CheckDigitType checkDigit)
        {
            // Each of the three CheckDigitType values maps to one button. There is no default
            // branch, so any other value leaves the group's current selection untouched, and
            // FromForm later reads back whatever was already checked.
            switch (checkDigit)
            {
                case CheckDigitType.NOT_VALIDATE: notValidate.Checked = true; break;
                case CheckDigitType.VALIDATE_NOT_TRANSMIT: validateNotTransmit.Checked = true; break;
                case CheckDigitType.VALIDATE_AND_TRANSMIT: validateAndTransmit.Checked = true; break;
            }
        }

        /// <summary>
        /// チェックディジットのオプションを取得する
        /// </summary>
        /// <param name="notValidate">チェックしない</param>
        /// <param name="validateNotTransmit">チェックして送信しない</param>
        /// <param name="validateAndTransmit">チェックして送信する</param>
        /// <returns>チェックディジット</returns>
        private static CheckDigitType CheckDigit(RadioButton notValidate, RadioButton validateNotTransmit, RadioButton validateAndTransmit)
        {
            // Buttons are tested in the fixed order NOT_VALIDATE, VALIDATE_NOT_TRANSMIT,
            // VALIDATE_AND_TRANSMIT, so if more than one were checked the first one in this order
            // wins.
            if (notValidate.Checked)
            {
                return CheckDigitType.NOT_VALIDATE;
            }
            if (validateNotTransmit.Checked)
            {
                return CheckDigitType.VALIDATE_NOT_TRANSMIT;
            }
            if (validateAndTransmit.Checked)
            {
                return CheckDigitType.VALIDATE_AND_TRANSMIT;
            }
            // When no button in the group is checked, the result falls back to NOT_VALIDATE, the
            // same value as the first branch.
            return CheckDigitType.NOT_VALIDATE;
        }

        /// <summary>
        /// バーコードの文字数をセットする
        /// </summary>
        /// <param name="length">バーコードの文字数</param>
        /// <param name="val">値</param>
        private static void SetLength(NumericUpDown length, int val)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // the int is first converted to decimal and clamped. With Minimum 1 and Maximum 50, a
            // val of 80 becomes Math.Min(80, 50) = 50, and a val of -3 becomes Math.Max(1, -3) =
            // 1. Only the display changes here, not the OcrBarcode. Each bound is clamped against
            // its own control; a minimum and its maximum are not compared with each other here.
            length.Value = Math.Max(length.Minimum, Math.Min(val, length.Maximum));
        }

        /// <summary>
        /// バーコードの文字数を取得する
        /// </summary>
        /// <param name="length">バーコードの文字数</param>
        /// <returns>値</returns>
        private static int Length(NumericUpDown length)
        {
            // Casting decimal to int drops any fractional part toward zero, so 12.7 reads as 12. A
            // Value outside the int range would make the cast throw OverflowException.
            return (int)length.Value;
        }

        /// <summary>
        /// Codabarの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Codabarの有効設定</param>
        private void SetCodabar(Boolean isEnabled)
        {
            // Codabar is one of the three symbologies, with Code39 and Interleaved25, that use the
            // three-way CheckDigitType group rather than a Boolean transmit pair.
            SetIsEnabled(this.mRadioButtonCodabarEnable, this.mRadioButtonCodabarDisable, isEnabled);
        }

        /// <summary>
        /// Codabarの有効設定を取得する
        /// </summary>
        /// <returns>Codabarの有効設定</returns>
        private Boolean IsEnabledCodabar()
        {
            // Returns true when neither Codabar button is checked, because of the fallback in
            // IsEnabled.
            return IsEnabled(this.mRadioButtonCodabarEnable, this.mRadioButtonCodabarDisable);
        }

        /// <summary>
        /// Codabarのチェックディジットのオプションを設定する
        /// </summary>
        /// <param name="checkDigit">Codabarのチェックディジットのオプション</param>
        private void SetCodabarCheckDigit(CheckDigitType checkDigit)
        {
            // The argument order must match SetCheckDigit: not validate, validate without
            // transmit, validate and transmit. Swapping two buttons would show one mode and save
            // another.
            SetCheckDigit(this.mRadioButtonCodabarCheckDigitNotValidate, this.mRadioButtonCodabarCheckDigitValidateNotTransmit, this.mRadioButtonCodabarCheckDigitValidateAndTransmit, checkDigit);
        }

        /// <summary>
        /// Codabarのチェックディジットのオプションを取得する
        /// </summary>
        /// <returns>Codabarのチェックディジットのオプション</returns>
        private CheckDigitType CodabarCheckDigit()
        {
            // Uses the same button order as SetCodabarCheckDigit, so a value written by ToForm
            // reads back unchanged through FromForm.
            return CheckDigit(this.mRadioButtonCodabarCheckDigitNotValidate, this.mRadioButtonCodabarCheckDigitValidateNotTransmit, this.mRadioButtonCodabarCheckDigitValidateAndTransmit);
        }

        /// <summary>
        /// Codabarの読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Codabarの読み込む文字数の最小数</param>
        private void SetCodabarLengthMin(int lengthMin)
        {
            // The value is clamped into the control's range, so a stored minimum below the
            // control's Minimum is shown as that Minimum and saved as that Minimum if OK is
            // clicked.
            SetLength(this.mNumericUpDownCodabarLengthMin, lengthMin);
        }

        /// <summary>
        /// Codabarの読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Codabarの読み込む文字数の最小数</returns>
        private int CodabarLengthMin()
        {
            // Returns the clamped and truncated control value, not the value originally held in
            // the OcrBarcode.
            return Length(this.mNumericUpDownCodabarLengthMin);
        }

        /// <summary>
        /// Codabarの読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Codabarの読み込む文字数の最大数</param>
        private void SetCodabarLengthMax(int lengthMax)
        {
            // The maximum goes to its own control and is clamped independently of the minimum
            // control.
            SetLength(this.mNumericUpDownCodabarLengthMax, lengthMax);
        }

        /// <summary>
        /// Codabarの読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Codabarの読み込む文字数の最大数</returns>
        private int CodabarLengthMax()
        {
            // Read separately from CodabarLengthMin; FromForm stores both values as they stand in
            // the controls.
            return Length(this.mNumericUpDownCodabarLengthMax);
        }

        /// <summary>
        /// Code39の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Code39の有効設定</param>
        private void SetCode39(Boolean isEnabled)
        {
            // Code39 follows the same pattern as Codabar: an enable pair, a three-way check digit
            // group and two length bounds.
            SetIsEnabled(this.mRadioButtonCode39Enable, this.mRadioButtonCode39Disable, isEnabled);
        }

        /// <summary>
        /// Code39の有効設定を取得する
        /// </summary>
        /// <returns>Code39の有効設定</returns>
        private Boolean IsEnabledCode39()
        {
            // An unchecked Code39 pair reads as enabled.
            return IsEnabled(this.mRadioButtonCode39Enable, this.mRadioButtonCode39Disable);
        }

        /// <summary>
        /// Code39のチェックディジットのオプションを設定する
        /// </summary>
        /// <param name="checkDigit">Code39のチェックディジットのオプション</param>
        private void SetCode39CheckDigit(CheckDigitType checkDigit)
        {
            // A Code39 check digit value outside the three known cases leaves this group's
            // selection as it was.
            SetCheckDigit(mRadioButtonCode39CheckDigitNotValidate, mRadioButtonCode39CheckDigitValidateNotTransmit, mRadioButtonCode39CheckDigitValidateAndTransmit, checkDigit);
        }

        /// <summary>
        /// Code39のチェックディジットのオプションを取得する
        /// </summary>
        /// <returns>Code39のチェックディジットのオプション</returns>
        private CheckDigitType Code39CheckDigit()
        {
            // An empty Code39 group reads as NOT_VALIDATE.
            return CheckDigit(mRadioButtonCode39CheckDigitNotValidate, mRadioButtonCode39CheckDigitValidateNotTransmit, mRadioButtonCode39CheckDigitValidateAndTransmit);
        }

        /// <summary>
        /// Code39の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Code39の読み込む文字数の最小数</param>
        private void SetCode39LengthMin(int lengthMin)
        {
            // Clamped into the Code39 minimum control's range before display.
            SetLength(this.mNumericUpDownCode39LengthMin, lengthMin);
        }

        /// <summary>
        /// Code39の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Code39の読み込む文字数の最小数</returns>
        private int Code39LengthMin()
        {
            return Length(this.mNumericUpDownCode39LengthMin);
        }

        /// <summary>
        /// Code39の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Code39の読み込む文字数の最大数</param>
        private void SetCode39LengthMax(int lengthMax)
        {
            // Clamped into the Code39 maximum control's range, independently of the minimum.
            SetLength(this.mNumericUpDownCode39LengthMax, lengthMax);
        }

        /// <summary>
        /// Code39の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Code39の読み込む文字数の最大数</returns>
        private int Code39LengthMax()
        {
            return Length(this.mNumericUpDownCode39LengthMax);
        }

        /// <summary>
        /// Interleaved25の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Interleaved25の有効設定</param>
        private void SetInterleaved25(Boolean isEnabled)
        {
            // Interleaved25 is the last of the three symbologies with a three-way check digit
            // group.
            SetIsEnabled(this.mRadioButtonInterleaved25Enable, this.mRadioButtonInterleaved25Disable, isEnabled);
        }

        /// <summary>
        /// Interleaved25の有効設定を取得する
        /// </summary>
        /// <returns>Interleaved25の有効設定</returns>
        private Boolean IsEnabledInterleaved25()
        {
            // An unchecked Interleaved25 pair reads as enabled.
            return IsEnabled(this.mRadioButtonInterleaved25Enable, this.mRadioButtonInterleaved25Disable);
        }

        /// <summary>
        /// Interleaved25のチェックディジットのオプションを設定する
        /// </summary>
        /// <param name="checkDigit">Interleaved25のチェックディジットのオプション</param>
        private void SetInterleaved25CheckDigit(CheckDigitType checkDigit)
        {
            // The button order matches Interleaved25CheckDigit below, so the selected mode
            // round-trips unchanged.
            SetCheckDigit(mRadioButtonInterleaved25CheckDigitNotValidate, mRadioButtonInterleaved25CheckDigitValidateNotTransmit, mRadioButtonInterleaved25CheckDigitValidateAndTransmit, checkDigit);
        }

        /// <summary>
        /// Interleaved25のチェックディジットのオプションを取得する
        /// </summary>
        /// <returns>Interleaved25のチェックディジットのオプション</returns>
        private CheckDigitType Interleaved25CheckDigit()
        {
            // An empty Interleaved25 group reads as NOT_VALIDATE.
            return CheckDigit(mRadioButtonInterleaved25CheckDigitNotValidate, mRadioButtonInterleaved25CheckDigitValidateNotTransmit, mRadioButtonInterleaved25CheckDigitValidateAndTransmit);
        }

        /// <summary>
        /// Interleaved25の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Interleaved25の読み込む文字数の最小数</param>
        private void SetInterleaved25LengthMin(int lengthMin)
        {
            // Clamped into the Interleaved25 minimum control's range.
            SetLength(this.mNumericUpDownInterleaved25LengthMin, lengthMin);
        }

        /// <summary>
        /// Interleaved25の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Interleaved25の読み込む文字数の最小数</returns>
        private int Interleaved25LengthMin()
        {
            return Length(this.mNumericUpDownInterleaved25LengthMin);
        }

        /// <summary>
        /// Interleaved25の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Interleaved25の読み込む文字数の最大数</param>
        private void SetInterleaved25LengthMax(int lengthMax)
        {
            // Clamped into the Interleaved25 maximum control's range.
            SetLength(this.mNumericUpDownInterleaved25LengthMax, lengthMax);
        }

        /// <summary>
        /// Interleaved25の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Interleaved25の読み込む文字数の最大数</returns>
        private int Interleaved25LengthMax()
        {
            return Length(this.mNumericUpDownInterleaved25LengthMax);
        }

        /// <summary>
        /// Code93の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Code93の有効設定</param>
        private void SetCode93(Boolean isEnabled)
        {
            // Code93 has only an enable pair and two length bounds in this form; no check digit
            // control exists for it here.
            SetIsEnabled(this.mRadioButtonCode93Enable, this.mRadioButtonCode93Disable, isEnabled);
        }

        /// <summary>
        /// Code93の有効設定を取得する
        /// </summary>
        /// <returns>Code93の有効設定</returns>
        private Boolean IsEnabledCode93()
        {
            // An unchecked Code93 pair reads as enabled.
            return IsEnabled(this.mRadioButtonCode93Enable, this.mRadioButtonCode93Disable);
        }

        /// <summary>
        /// Code93の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Code93の読み込む文字数の最小数</param>
        private void SetCode93LengthMin(int lengthMin)
        {
            // Clamped into the Code93 minimum control's range.
            SetLength(this.mNumericUpDownCode93LengthMin, lengthMin);
        }

        /// <summary>
        /// Code93の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Code93の読み込む文字数の最小数</returns>
        private int Code93LengthMin()
        {
            return Length(this.mNumericUpDownCode93LengthMin);
        }

        /// <summary>
        /// Code93の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Code93の読み込む文字数の最大数</param>
        private void SetCode93LengthMax(int lengthMax)
        {
            // Clamped into the Code93 maximum control's range.
            SetLength(this.mNumericUpDownCode93LengthMax, lengthMax);
        }

        /// <summary>
        /// Code93の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Code93の読み込む文字数の最大数</returns>
        private int Code93LengthMax()
        {
            return Length(this.mNumericUpDownCode93LengthMax);
        }

        /// <summary>
        /// Industrial25の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Industrial25の有効設定</param>
        private void SetIndustrial25(Boolean isEnabled)
        {
            // Industrial25 is handled like Code93, with an enable pair and two length bounds and
            // no check digit control.
            SetIsEnabled(this.mRadioButtonIndustrial25Enable, this.mRadioButtonIndustrial25Disable, isEnabled);
        }

        /// <summary>
        /// Industrial25の有効設定を取得する
        /// </summary>
        /// <returns>Industrial25の有効設定</returns>
        private Boolean IsEnabledIndustrial25()
        {
            // An unchecked Industrial25 pair reads as enabled.
            return IsEnabled(this.mRadioButtonIndustrial25Enable, this.mRadioButtonIndustrial25Disable);
        }

        /// <summary>
        /// Industrial25の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Industrial25の読み込む文字数の最小数</param>
        private void SetIndustrial25LengthMin(int lengthMin)
        {
            // Clamped into the Industrial25 minimum control's range.
            SetLength(this.mNumericUpDownIndustrial25LengthMin, lengthMin);
        }

        /// <summary>
        /// Industrial25の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Industrial25の読み込む文字数の最小数</returns>
        private int Industrial25LengthMin()
        {
            return Length(this.mNumericUpDownIndustrial25LengthMin);
        }

        /// <summary>
        /// Industrial25の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Industrial25の読み込む文字数の最大数</param>
        private void SetIndustrial25LengthMax(int lengthMax)
        {
            // Clamped into the Industrial25 maximum control's range.
            SetLength(this.mNumericUpDownIndustrial25LengthMax, lengthMax);
        }

        /// <summary>
        /// Industrial25の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Industrial25の読み込む文字数の最大数</returns>
        private int Industrial25LengthMax()
        {
            return Length(this.mNumericUpDownIndustrial25LengthMax);
        }

        /// <summary>
        /// Matrix25の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Matrix25の有効設定</param>
        private void SetMatrix25(Boolean isEnabled)
        {
            // Matrix25 has an enable pair and two length bounds and no check digit control.
            SetIsEnabled(this.mRadioButtonMatrix25Enable, this.mRadioButtonMatrix25Disable, isEnabled);
        }

        /// <summary>
        /// Matrix25の有効設定を取得する
        /// </summary>
        /// <returns>Matrix25の有効設定</returns>
        private Boolean IsEnabledMatrix25()
        {
            // An unchecked Matrix25 pair reads as enabled.
            return IsEnabled(this.mRadioButtonMatrix25Enable, this.mRadioButtonMatrix25Disable);
        }

        /// <summary>
        /// Matrix25の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Matrix25の読み込む文字数の最小数</param>
        private void SetMatrix25LengthMin(int lengthMin)
        {
            // Clamped into the Matrix25 minimum control's range.
            SetLength(this.mNumericUpDownMatrix25LengthMin, lengthMin);
        }

        /// <summary>
        /// Matrix25の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Matrix25の読み込む文字数の最小数</returns>
        private int Matrix25LengthMin()
        {
            return Length(this.mNumericUpDownMatrix25LengthMin);
        }

        /// <summary>
        /// Matrix25の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Matrix25の読み込む文字数の最大数</param>
        private void SetMatrix25LengthMax(int lengthMax)
        {
            // Clamped into the Matrix25 maximum control's range.
            SetLength(this.mNumericUpDownMatrix25LengthMax, lengthMax);
        }

        /// <summary>
        /// Matrix25の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Matrix25の読み込む文字数の最大数</returns>
        private int Matrix25LengthMax()
        {
            return Length(this.mNumericUpDownMatrix25LengthMax);
        }

        /// <summary>
        /// Code128の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Code128の有効設定</param>
        private void SetCode128(Boolean isEnabled)
        {
            // Code128 has an enable pair and two length bounds and no check digit control.
            SetIsEnabled(this.mRadioButtonCode128Enable, this.mRadioButtonCode128Disable, isEnabled);
        }

        /// <summary>
        /// Code128の有効設定を取得する
        /// </summary>
        /// <returns>Code128の有効設定</returns>
        private Boolean IsEnabledCode128()
        {
            // An unchecked Code128 pair reads as enabled.
            return IsEnabled(this.mRadioButtonCode128Enable, this.mRadioButtonCode128Disable);
        }

        /// <summary>
        /// Code128の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Code128の読み込む文字数の最小数</param>
        private void SetCode128LengthMin(int lengthMin)
        {
            // Clamped into the Code128 minimum control's range.
            SetLength(this.mNumericUpDownCode128LengthMin, lengthMin);
        }

        /// <summary>
        /// Code128の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Code128の読み込む文字数の最小数</returns>
        private int Code128LengthMin()
        {
            return Length(this.mNumericUpDownCode128LengthMin);
        }

        /// <summary>
        /// Code128の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Code128の読み込む文字数の最大数</param>
        private void SetCode128LengthMax(int lengthMax)
        {
            // Clamped into the Code128 maximum control's range.
            SetLength(this.mNumericUpDownCode128LengthMax, lengthMax);
        }

        /// <summary>
        /// Code128の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Code128の読み込む文字数の最大数</returns>
        private int Code128LengthMax()
        {
            return Length(this.mNumericUpDownCode128LengthMax);
        }

        /// <summary>
        /// Gs128の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Gs128の有効設定</param>
        private void SetGs128(Boolean isEnabled)
        {
            // Gs128 has its own enable pair and length controls, separate from those of Code128.
            SetIsEnabled(this.mRadioButtonGs128Enable, this.mRadioButtonGs128Disable, isEnabled);
        }

        /// <summary>
        /// Gs128の有効設定を取得する
        /// </summary>
        /// <returns>Gs128の有効設定</returns>
        private Boolean IsEnabledGs128()
        {
            // An unchecked Gs128 pair reads as enabled.
            return IsEnabled(this.mRadioButtonGs128Enable, this.mRadioButtonGs128Disable);
        }

        /// <summary>
        /// Gs128の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Gs128の読み込む文字数の最小数</param>
        private void SetGs128LengthMin(int lengthMin)
        {
            // Clamped into the Gs128 minimum control's range.
            SetLength(this.mNumericUpDownGs128LengthMin, lengthMin);
        }

        /// <summary>
        /// Gs128の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Gs128の読み込む文字数の最小数</returns>
        private int Gs128LengthMin()
        {
            return Length(this.mNumericUpDownGs128LengthMin);
        }

        /// <summary>
        /// Gs128の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Gs128の読み込む文字数の最大数</param>
        private void SetGs128LengthMax(int lengthMax)
        {
            // Clamped into the Gs128 maximum control's range.
            SetLength(this.mNumericUpDownGs128LengthMax, lengthMax);
        }

        /// <summary>
        /// Gs128の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Gs128の読み込む文字数の最大数</returns>
        private int Gs128LengthMax()
        {
            return Length(this.mNumericUpDownGs128LengthMax);
        }

        /// <summary>
        /// UPC-Aの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">UPC-Aの有効設定</param>
        private void SetUpca(Boolean isEnabled)
        {
            // UPC-A has no length controls in this form, only an enable pair and a Boolean check
            // digit transmit pair.
            SetIsEnabled(this.mRadioButtonUpcaEnable, this.mRadioButtonUpcaDisable, isEnabled);
        }

        /// <summary>
        /// UPC-Aの有効設定を取得する
        /// </summary>
        /// <returns>UPC-Aの有効設定</returns>
        private Boolean IsEnabledUpca()
        {
            // An unchecked UPC-A pair reads as enabled.
            return IsEnabled(this.mRadioButtonUpcaEnable, this.mRadioButtonUpcaDisable);
        }

        /// <summary>
        /// UPC-Aのチェックディジットを送信する設定を設定する
        /// </summary>
        /// <param name="isEnabled">UPC-Aのチェックディジットを送信する設定</param>
        private void SetUpcaCheckDigit(Boolean isEnabled)
        {
            // The Transmit button is passed as the enabled side, so true checks Transmit and false
            // checks NotTransmit.
            SetIsEnabled(this.mRadioButtonUpcaCheckDigitTransmit, this.mRadioButtonUpcaCheckDigitNotTransmit, isEnabled);
        }

        /// <summary>
        /// UPC-Aのチェックディジットを送信する設定を取得する
        /// </summary>
        /// <returns>UPC-Aのチェックディジットを送信する設定</returns>
        private Boolean IsEnabledUpcaCheckDigit()
        {
            // Returns true, meaning transmit, when Transmit is checked and also when neither
            // transmit button is checked.
            return IsEnabled(this.mRadioButtonUpcaCheckDigitTransmit, this.mRadioButtonUpcaCheckDigitNotTransmit);
        }

        /// <summary>
        /// UPC-E0の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">UPC-E0の有効設定</param>
        private void SetUpce0(Boolean isEnabled)
        {
            // UPC-E0 and UPC-E1 each have their own enable pair, but only UPC-E0 has a check digit
            // pair.
            SetIsEnabled(this.mRadioButtonUpce0Enable, this.mRadioButtonUpce0Disable, isEnabled);
        }

        /// <summary>
        /// UPC-E0の有効設定を取得する
        /// </summary>
        /// <returns>UPC-E0の有効設定</returns>
        private Boolean IsEnabledUpce0()
        {
            // An unchecked UPC-E0 pair reads as enabled.
            return IsEnabled(this.mRadioButtonUpce0Enable, this.mRadioButtonUpce0Disable);
        }

        /// <summary>
        /// UPC-E1の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">UPC-E1の有効設定</param>
        private void SetUpce1(Boolean isEnabled)
        {
            // UPC-E1 has an enable pair only and shares the UPC-E0 block in ToForm and FromForm.
            SetIsEnabled(this.mRadioButtonUpce1Enable, this.mRadioButtonUpce1Disable, isEnabled);
        }

        /// <summary>
        /// UPC-E1の有効設定を取得する
        /// </summary>
        /// <returns>UPC-E1の有効設定</returns>
        private Boolean IsEnabledUpce1()
        {
            // An unchecked UPC-E1 pair reads as enabled.
            return IsEnabled(this.mRadioButtonUpce1Enable, this.mRadioButtonUpce1Disable);
        }

        /// <summary>
        /// UPC-E0のチェックディジットを送信する設定を設定する
        /// </summary>
        /// <param name="isEnabled">UPC-E0のチェックディジットを送信する設定</param>
        private void SetUpce0CheckDigit(Boolean isEnabled)
        {
            // Transmit is the enabled side, so true checks the UPC-E0 Transmit button.
            SetIsEnabled(this.mRadioButtonUpce0CheckDigitTransmit, this.mRadioButtonUpce0CheckDigitNotTransmit, isEnabled);
        }

        /// <summary>
        /// UPC-E0のチェックディジットを送信する設定を取得する
        /// </summary>
        /// <returns>UPC-E0のチェックディジットを送信する設定</returns>
        private Boolean IsEnabledUpce0CheckDigit()
        {
            // An unset UPC-E0 transmit pair reads as true, meaning transmit.
            return IsEnabled(this.mRadioButtonUpce0CheckDigitTransmit, this.mRadioButtonUpce0CheckDigitNotTransmit);
        }

        /// <summary>
        /// EAN-13の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">EAN-13の有効設定</param>
        private void SetEan13(Boolean isEnabled)
        {
            // EAN-13 has no length controls here, only an enable pair and a Boolean transmit pair.
            SetIsEnabled(this.mRadioButtonEan13Enable, this.mRadioButtonEan13Disable, isEnabled);
        }

        /// <summary>
        /// EAN-13の有効設定を取得する
        /// </summary>
        /// <returns>EAN-13の有効設定</returns>
        private Boolean IsEnabledEan13()
        {
            // An unchecked EAN-13 pair reads as enabled.
            return IsEnabled(this.mRadioButtonEan13Enable, this.mRadioButtonEan13Disable);
        }

        /// <summary>
        /// EAN-13のチェックディジットを送信する設定を設定する
        /// </summary>
        /// <param name="isEnabled">EAN-13のチェックディジットを送信する設定</param>
        private void SetEan13CheckDigit(Boolean isEnabled)
        {
            // Transmit is the enabled side, so true checks the EAN-13 Transmit button.
            SetIsEnabled(this.mRadioButtonEan13CheckDigitTransmit, this.mRadioButtonEan13CheckDigitNotTransmit, isEnabled);
        }

        /// <summary>
        /// EAN-13のチェックディジットを送信する設定を取得する
        /// </summary>
        /// <returns>EAN-13のチェックディジットを送信する設定</returns>
        private Boolean IsEnabledEan13CheckDigit()
        {
            // An unset EAN-13 transmit pair reads as true, meaning transmit.
            return IsEnabled(this.mRadioButtonEan13CheckDigitTransmit, this.mRadioButtonEan13CheckDigitNotTransmit);
        }

        /// <summary>
        /// EAN-8の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">EAN-8の有効設定</param>
        private void SetEan8(Boolean isEnabled)
        {
            // EAN-8 mirrors EAN-13, with an enable pair and a transmit pair and no length bounds.
            SetIsEnabled(this.mRadioButtonEan8Enable, this.mRadioButtonEan8Disable, isEnabled);
        }

        /// <summary>
        /// EAN-8の有効設定を取得する
        /// </summary>
        /// <returns>EAN-8の有効設定</returns>
        private Boolean IsEnabledEan8()
        {
            // An unchecked EAN-8 pair reads as enabled.
            return IsEnabled(this.mRadioButtonEan8Enable, this.mRadioButtonEan8Disable);
        }

        /// <summary>
        /// EAN-8のチェックディジットを送信する設定を設定する
        /// </summary>
        /// <param name="isEnabled">EAN-8のチェックディジットを送信する設定</param>
        private void SetEan8CheckDigit(Boolean isEnabled)
        {
            // Transmit is the enabled side, so true checks the EAN-8 Transmit button.
            SetIsEnabled(this.mRadioButtonEan8CheckDigitTransmit, this.mRadioButtonEan8CheckDigitNotTransmit, isEnabled);
        }

        /// <summary>
        /// EAN-8のチェックディジットを送信する設定を取得する
        /// </summary>
        /// <returns>EAN-8のチェックディジットを送信する設定</returns>
        private Boolean IsEnabledEan8CheckDigit()
        {
            // An unset EAN-8 transmit pair reads as true, meaning transmit.
            return IsEnabled(this.mRadioButtonEan8CheckDigitTransmit, this.mRadioButtonEan8CheckDigitNotTransmit);
        }

        /// <summary>
        /// RSSの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">RSSの有効設定</param>
        private void SetRss(Boolean isEnabled)
        {
            // Of the three RSS variants, plain RSS and RSS Limited have only enable pairs; length
            // bounds exist only for RSS Expanded.
            SetIsEnabled(this.mRadioButtonRssEnable, this.mRadioButtonRssDisable, isEnabled);
        }

        /// <summary>
        /// RSSの有効設定を取得する
        /// </summary>
        /// <returns>RSSの有効設定</returns>
        private Boolean IsEnabledRss()
        {
            // An unchecked RSS pair reads as enabled.
            return IsEnabled(this.mRadioButtonRssEnable, this.mRadioButtonRssDisable);
        }

        /// <summary>
        /// RSS Limitedの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">RSS Limitedの有効設定</param>
        private void SetRssLimited(Boolean isEnabled)
        {
            // RSS Limited has an enable pair only.
            SetIsEnabled(this.mRadioButtonRssLimitedEnable, this.mRadioButtonRssLimitedDisable, isEnabled);
        }

        /// <summary>
        /// RSS Limitedの有効設定を取得する
        /// </summary>
        /// <returns>RSS Limitedの有効設定</returns>
        private Boolean IsEnabledRssLimited()
        {
            // An unchecked RSS Limited pair reads as enabled.
            return IsEnabled(this.mRadioButtonRssLimitedEnable, this.mRadioButtonRssLimitedDisable);
        }

        /// <summary>
        /// RSS Expandedの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">RSS Expandedの有効設定</param>
        private void SetRssExpanded(Boolean isEnabled)
        {
            // RSS Expanded is the only RSS variant with minimum and maximum length controls.
            SetIsEnabled(this.mRadioButtonRssExpandedEnable, this.mRadioButtonRssExpandedDisable, isEnabled);
        }

        /// <summary>
        /// RSS Expandedの有効設定を取得する
        /// </summary>
        /// <returns>RSS Expandedの有効設定</returns>
        private Boolean IsEnabledRssExpanded()
        {
            // An unchecked RSS Expanded pair reads as enabled.
            return IsEnabled(this.mRadioButtonRssExpandedEnable, this.mRadioButtonRssExpandedDisable);
        }

        /// <summary>
        /// RSS Expandedの読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">RSS Expandedの読み込む文字数の最小数</param>
        private void SetRssExpandedLengthMin(int lengthMin)
        {
            // Clamped into the RSS Expanded minimum control's range.
            SetLength(this.mNumericUpDownRssExpandedLengthMin, lengthMin);
        }

        /// <summary>
        /// RSS Expandedの読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>RSS Expandedの読み込む文字数の最小数</returns>
        private int RssExpandedLengthMin()
        {
            return Length(this.mNumericUpDownRssExpandedLengthMin);
        }

        /// <summary>
        /// RSS Expandedの読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">RSS Expandedの読み込む文字数の最大数</param>
        private void SetRssExpandedLengthMax(int lengthMax)
        {
            // Clamped into the RSS Expanded maximum control's range.
            SetLength(this.mNumericUpDownRssExpandedLengthMax, lengthMax);
        }

        /// <summary>
        /// RSS Expandedの読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>RSS Expandedの読み込む文字数の最大数</returns>
        private int RssExpandedLengthMax()
        {
            return Length(this.mNumericUpDownRssExpandedLengthMax);
        }

        /// <summary>
        /// AztecCodeの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">AztecCodeの有効設定</param>
        private void SetAztec(Boolean isEnabled)
        {
            // Aztec, DataMatrix, QR, MaxiCode, PDF417, MacroPDF417 and Composite all follow the
            // enable pair plus min/max length pattern, with no check digit controls.
            SetIsEnabled(this.mRadioButtonAztecEnable, this.mRadioButtonAztecDisable, isEnabled);
        }

        /// <summary>
        /// AztecCodeの有効設定を取得する
        /// </summary>
        /// <returns>AztecCodeの有効設定</returns>
        private Boolean IsEnabledAztec()
        {
            // An unchecked Aztec pair reads as enabled.
            return IsEnabled(this.mRadioButtonAztecEnable, this.mRadioButtonAztecDisable);
        }

        /// <summary>
        /// AztecCodeの読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">AztecCodeの読み込む文字数の最小数</param>
        private void SetAztecLengthMin(int lengthMin)
        {
            // Clamped into the Aztec minimum control's range.
            SetLength(this.mNumericUpDownAztecLengthMin, lengthMin);
        }

        /// <summary>
        /// AztecCodeの読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>AztecCodeの読み込む文字数の最小数</returns>
        private int AztecLengthMin()
        {
            return Length(this.mNumericUpDownAztecLengthMin);
        }

        /// <summary>
        /// AztecCodeの読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">AztecCodeの読み込む文字数の最大数</param>
        private void SetAztecLengthMax(int lengthMax)
        {
            // Clamped into the Aztec maximum control's range.
            SetLength(this.mNumericUpDownAztecLengthMax, lengthMax);
        }

        /// <summary>
        /// AztecCodeの読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>AztecCodeの読み込む文字数の最大数</returns>
        private int AztecLengthMax()
        {
            return Length(this.mNumericUpDownAztecLengthMax);
        }

        /// <summary>
        ///  DataMatrixの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled"> DataMatrixの有効設定</param>
        private void SetDmatrix(Boolean isEnabled)
        {
            // DataMatrix uses the Dmatrix control names throughout.
            SetIsEnabled(this.mRadioButtonDmatrixEnable, this.mRadioButtonDmatrixDisable, isEnabled);
        }

        /// <summary>
        ///  DataMatrixの有効設定を取得する
        /// </summary>
        /// <returns> DataMatrixの有効設定</returns>
        private Boolean IsEnabledDmatrix()
        {
            // An unchecked DataMatrix pair reads as enabled.
            return IsEnabled(this.mRadioButtonDmatrixEnable, this.mRadioButtonDmatrixDisable);
        }

        /// <summary>
        ///  DataMatrixの読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin"> DataMatrixの読み込む文字数の最小数</param>
        private void SetDmatrixLengthMin(int lengthMin)
        {
            // Clamped into the DataMatrix minimum control's range.
            SetLength(this.mNumericUpDownDmatrixLengthMin, lengthMin);
        }

        /// <summary>
        ///  DataMatrixの読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns> DataMatrixの読み込む文字数の最小数</returns>
        private int DmatrixLengthMin()
        {
            return Length(this.mNumericUpDownDmatrixLengthMin);
        }

        /// <summary>
        ///  DataMatrixの読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax"> DataMatrixの読み込む文字数の最大数</param>
        private void SetDmatrixLengthMax(int lengthMax)
        {
            // Clamped into the DataMatrix maximum control's range.
            SetLength(this.mNumericUpDownDmatrixLengthMax, lengthMax);
        }

        /// <summary>
        ///  DataMatrixの読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns> DataMatrixの読み込む文字数の最大数</returns>
        private int DmatrixLengthMax()
        {
            return Length(this.mNumericUpDownDmatrixLengthMax);
        }

        /// <summary>
        /// QRcodeの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">QRcodeの有効設定</param>
        private void SetQr(Boolean isEnabled)
        {
            // QR Code has an enable pair and two length bounds.
            SetIsEnabled(this.mRadioButtonQrEnable, this.mRadioButtonQrDisable, isEnabled);
        }

        /// <summary>
        /// QRcodeの有効設定を取得する
        /// </summary>
        /// <returns>QRcodeの有効設定</returns>
        private Boolean IsEnabledQr()
        {
            // An unchecked QR pair reads as enabled.
            return IsEnabled(this.mRadioButtonQrEnable, this.mRadioButtonQrDisable);
        }

        /// <summary>
        /// QRcodeの読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">QRcodeの読み込む文字数の最小数</param>
        private void SetQrLengthMin(int lengthMin)
        {
            // Clamped into the QR minimum control's range.
            SetLength(this.mNumericUpDownQrLengthMin, lengthMin);
        }

        /// <summary>
        /// QRcodeの読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>QRcodeの読み込む文字数の最小数</returns>
        private int QrLengthMin()
        {
            return Length(this.mNumericUpDownQrLengthMin);
        }

        /// <summary>
        /// QRcodeの読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">QRcodeの読み込む文字数の最大数</param>
        private void SetQrLengthMax(int lengthMax)
        {
            // Clamped into the QR maximum control's range.
            SetLength(this.mNumericUpDownQrLengthMax, lengthMax);
        }

        /// <summary>
        /// QRcodeの読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>QRcodeの読み込む文字数の最大数</returns>
        private int QrLengthMax()
        {
            return Length(this.mNumericUpDownQrLengthMax);
        }

        /// <summary>
        /// MaxiCodeの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">MaxiCodeの有効設定</param>
        private void SetMaxi(Boolean isEnabled)
        {
            // MaxiCode has an enable pair and two length bounds.
            SetIsEnabled(this.mRadioButtonMaxiEnable, this.mRadioButtonMaxiDisable, isEnabled);
        }

        /// <summary>
        /// MaxiCodeの有効設定を取得する
        /// </summary>
        /// <returns>MaxiCodeの有効設定</returns>
        private Boolean IsEnabledMaxi()
        {
            // An unchecked MaxiCode pair reads as enabled.
            return IsEnabled(this.mRadioButtonMaxiEnable, this.mRadioButtonMaxiDisable);
        }

        /// <summary>
        /// MaxiCodeの読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">MaxiCodeの読み込む文字数の最小数</param>
        private void SetMaxiLengthMin(int lengthMin)
        {
            // Clamped into the MaxiCode minimum control's range.
            SetLength(this.mNumericUpDownMaxiLengthMin, lengthMin);
        }

        /// <summary>
        /// MaxiCodeの読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>MaxiCodeの読み込む文字数の最小数</returns>
        private int MaxiLengthMin()
        {
            return Length(this.mNumericUpDownMaxiLengthMin);
        }

        /// <summary>
        /// MaxiCodeの読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">MaxiCodeの読み込む文字数の最大数</param>
        private void SetMaxiLengthMax(int lengthMax)
        {
            // Clamped into the MaxiCode maximum control's range.
            SetLength(this.mNumericUpDownMaxiLengthMax, lengthMax);
        }

        /// <summary>
        /// MaxiCodeの読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>MaxiCodeの読み込む文字数の最大数</returns>
        private int MaxiLengthMax()
        {
            return Length(this.mNumericUpDownMaxiLengthMax);
        }

        /// <summary>
        /// PDF417の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">PDF417の有効設定</param>
        private void SetPdf417(Boolean isEnabled)
        {
            // PDF417 and MacroPDF417 have separate control sets, so each can be enabled and
            // bounded independently.
            SetIsEnabled(this.mRadioButtonPdf417Enable, this.mRadioButtonPdf417Disable, isEnabled);
        }

        /// <summary>
        /// PDF417の有効設定を取得する
        /// </summary>
        /// <returns>PDF417の有効設定</returns>
        private Boolean IsEnabledPdf417()
        {
            // An unchecked PDF417 pair reads as enabled.
            return IsEnabled(this.mRadioButtonPdf417Enable, this.mRadioButtonPdf417Disable);
        }

        /// <summary>
        /// PDF417の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">PDF417の読み込む文字数の最小数</param>
        private void SetPdf417LengthMin(int lengthMin)
        {
            // Clamped into the PDF417 minimum control's range.
            SetLength(this.mNumericUpDownPdf417LengthMin, lengthMin);
        }

        /// <summary>
        /// PDF417の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>PDF417の読み込む文字数の最小数</returns>
        private int Pdf417LengthMin()
        {
            return Length(this.mNumericUpDownPdf417LengthMin);
        }

        /// <summary>
        /// PDF417の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">PDF417の読み込む文字数の最大数</param>
        private void SetPdf417LengthMax(int lengthMax)
        {
            // Clamped into the PDF417 maximum control's range.
            SetLength(this.mNumericUpDownPdf417LengthMax, lengthMax);
        }

        /// <summary>
        /// PDF417の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>PDF417の読み込む文字数の最大数</returns>
        private int Pdf417LengthMax()
        {
            return Length(this.mNumericUpDownPdf417LengthMax);
        }

        /// <summary>
        /// MacroPDF417の有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">MacroPDF417の有効設定</param>
        private void SetMpdf(Boolean isEnabled)
        {
            // MacroPDF417 uses the Mpdf control names throughout.
            SetIsEnabled(this.mRadioButtonMpdfEnable, this.mRadioButtonMpdfDisable, isEnabled);
        }

        /// <summary>
        /// MacroPDF417の有効設定を取得する
        /// </summary>
        /// <returns>MacroPDF417の有効設定</returns>
        private Boolean IsEnabledMpdf()
        {
            // An unchecked MacroPDF417 pair reads as enabled.
            return IsEnabled(this.mRadioButtonMpdfEnable, this.mRadioButtonMpdfDisable);
        }

        /// <summary>
        /// MacroPDF417の読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">MacroPDF417の読み込む文字数の最小数</param>
        private void SetMpdfLengthMin(int lengthMin)
        {
            // Clamped into the MacroPDF417 minimum control's range.
            SetLength(this.mNumericUpDownMpdfLengthMin, lengthMin);
        }

        /// <summary>
        /// MacroPDF417の読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>MacroPDF417の読み込む文字数の最小数</returns>
        private int MpdfLengthMin()
        {
            return Length(this.mNumericUpDownMpdfLengthMin);
        }

        /// <summary>
        /// MacroPDF417の読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">MacroPDF417の読み込む文字数の最大数</param>
        private void SetMpdfLengthMax(int lengthMax)
        {
            // Clamped into the MacroPDF417 maximum control's range.
            SetLength(this.mNumericUpDownMpdfLengthMax, lengthMax);
        }

        /// <summary>
        /// MacroPDF417の読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>MacroPDF417の読み込む文字数の最大数</returns>
        private int MpdfLengthMax()
        {
            return Length(this.mNumericUpDownMpdfLengthMax);
        }

        /// <summary>
        /// Compositeの有効設定を設定する
        /// </summary>
        /// <param name="isEnabled">Compositeの有効設定</param>
        private void SetComposite(Boolean isEnabled)
        {
            // Composite has an enable pair and two length bounds.
            SetIsEnabled(this.mRadioButtonCompositeEnable, this.mRadioButtonCompositeDisable, isEnabled);
        }

        /// <summary>
        /// Compositeの有効設定を取得する
        /// </summary>
        /// <returns>Compositeの有効設定</returns>
        private Boolean IsEnabledComposite()
        {
            // An unchecked Composite pair reads as enabled.
            return IsEnabled(this.mRadioButtonCompositeEnable, this.mRadioButtonCompositeDisable);
        }

        /// <summary>
        /// Compositeの読み込む文字数の最小数を設定する
        /// </summary>
        /// <param name="lengthMin">Compositeの読み込む文字数の最小数</param>
        private void SetCompositeLengthMin(int lengthMin)
        {
            // Clamped into the Composite minimum control's range.
            SetLength(this.mNumericUpDownCompositeLengthMin, lengthMin);
        }

        /// <summary>
        /// Compositeの読み込む文字数の最小数を取得する
        /// </summary>
        /// <returns>Compositeの読み込む文字数の最小数</returns>
        private int CompositeLengthMin()
        {
            return Length(this.mNumericUpDownCompositeLengthMin);
        }

        /// <summary>
        /// Compositeの読み込む文字数の最大数を設定する
        /// </summary>
        /// <param name="lengthMax">Compositeの読み込む文字数の最大数</param>
        private void SetCompositeLengthMax(int lengthMax)
        {
            // Clamped into the Composite maximum control's range.
            SetLength(this.mNumericUpDownCompositeLengthMax, lengthMax);
        }

        /// <summary>
        /// Compositeの読み込む文字数の最大数を取得する
        /// </summary>
        /// <returns>Compositeの読み込む文字数の最大数</returns>
        private int CompositeLengthMax()
        {
            // This is the last length read that FromForm performs before returning the new object.
            return Length(this.mNumericUpDownCompositeLengthMax);
        }

        /// <summary>
        /// コントロールに値をセットする
        /// </summary>
        /// <param name="barcode">プロパティ値</param>
        private void ToForm(OcrBarcode barcode)
        {

            /* Codabar */
            SetCodabar(barcode.IsEnabledCodabar);
            // Each block writes its enable pair first, then the check digit where one exists, then
            // the minimum and the maximum. None of these writes depends on another, so reordering
            // them does not change what is displayed.
            SetCodabarCheckDigit(barcode.CodabarCheckDigit);
            SetCodabarLengthMin(barcode.CodabarLengthMin);
            // The maximum goes to its own control without any comparison to the minimum, so a
            // stored maximum below the stored minimum is shown as it is.
            SetCodabarLengthMax(barcode.CodabarLengthMax);

            /* Code39 */
            SetCode39(barcode.IsEnabledCode39);
            SetCode39CheckDigit(barcode.Code39CheckDigit);
            SetCode39LengthMin(barcode.Code39LengthMin);
            SetCode39LengthMax(barcode.Code39LengthMax);

            /* Interleaved25 */
            SetInterleaved25(barcode.IsEnabledInterleaved25);
            SetInterleaved25CheckDigit(barcode.Interleaved25CheckDigit);
            SetInterleaved25LengthMin(barcode.Interleaved25LengthMin);
            SetInterleaved25LengthMax(barcode.Interleaved25LengthMax);

            /* Code 93 */
            SetCode93(barcode.IsEnabledCode93);
            // From Code93 on, the blocks skip the check digit step because these symbologies have
            // no check digit controls in this form.
            SetCode93LengthMin(barcode.Code93LengthMin);
            SetCode93LengthMax(barcode.Code93LengthMax);

            /* Industrial 2 of 5 */
            SetIndustrial25(barcode.IsEnabledIndustrial25);
            SetIndustrial25LengthMin(barcode.Industrial25LengthMin);
            SetIndustrial25LengthMax(barcode.Industrial25LengthMax);

            /* Matrix 2 of 5 */
            SetMatrix25(barcode.IsEnabledMatrix25);
            SetMatrix25LengthMin(barcode.Matrix25LengthMin);
            SetMatrix25LengthMax(barcode.Matrix25LengthMax);

            /* Code 128 */
            SetCode128(barcode.IsEnabledCode128);
            SetCode128LengthMin(barcode.Code128LengthMin);
            SetCode128LengthMax(barcode.Code128LengthMax);

            /* GS1-128 */
            SetGs128(barcode.IsEnabledGs128);
            SetGs128LengthMin(barcode.Gs128LengthMin);
            SetGs128LengthMax(barcode.Gs128LengthMax);

            /* UPC-A */
            SetUpca(barcode.IsEnabledUpca);
            // UPC-A uses the Boolean transmit pair rather than a CheckDigitType group, so the
            // property read here is IsEnabledUpcaCheckDigit.
            SetUpcaCheckDigit(barcode.IsEnabledUpcaCheckDigit);

            /* UPC-E0 */
            SetUpce0(barcode.IsEnabledUpce0);
            // UPC-E1's enable flag is written inside the UPC-E0 block, and no check digit call is
            // made for UPC-E1.
            SetUpce1(barcode.IsEnabledUpce1);
            SetUpce0CheckDigit(barcode.IsEnabledUpce0CheckDigit);

            /* EAN-13 */
            SetEan13(barcode.IsEnabledEan13);
            // EAN-13 and EAN-8 have enable and transmit writes only, with no length bounds.
            SetEan13CheckDigit(barcode.IsEnabledEan13CheckDigit);

            /* EAN-8 */
            SetEan8(barcode.IsEnabledEan8);
            SetEan8CheckDigit(barcode.IsEnabledEan8CheckDigit);

            /* RSS etc. */
            SetRss(barcode.IsEnabledRss);
            SetRssLimited(barcode.IsEnabledRssLimited);
            // RSS Limited gets only its enable flag; the length writes that follow belong to RSS
            // Expanded.
            SetRssExpanded(barcode.IsEnabledRssExpanded);
            SetRssExpandedLengthMin(barcode.RssExpandedLengthMin);
            // RSS Expanded is the only RSS variant that receives length values.
            SetRssExpandedLengthMax(barcode.RssExpandedLengthMax);

            /* Aztec Code */
            SetAztec(barcode.IsEnabledAztec);
            SetAztecLengthMin(barcode.AztecLengthMin);
            SetAztecLengthMax(barcode.AztecLengthMax);

            /* Data Matrix */
            SetDmatrix(barcode.IsEnabledDmatrix);
            SetDmatrixLengthMin(barcode.DmatrixLengthMin);
            // The DataMatrix bounds go through the same clamping as every other length control.
            SetDmatrixLengthMax(barcode.DmatrixLengthMax);

            /*QR Code */
            SetQr(barcode.IsEnabledQr);
            SetQrLengthMin(barcode.QrLengthMin);
            SetQrLengthMax(barcode.QrLengthMax);

            /* MaxiCode */
            SetMaxi(barcode.IsEnabledMaxi);
            SetMaxiLengthMin(barcode.MaxiLengthMin);
            SetMaxiLengthMax(barcode.MaxiLengthMax);

            /* PDF417 */
            SetPdf417(barcode.IsEnabledPdf417);
            SetPdf417LengthMin(barcode.Pdf417LengthMin);
            SetPdf417LengthMax(barcode.Pdf417LengthMax);

            /* MacroPDF417 */
            SetMpdf(barcode.IsEnabledMpdf);
            SetMpdfLengthMin(barcode.MpdfLengthMin);
            SetMpdfLengthMax(barcode.MpdfLengthMax);

            /* Composite */
            SetComposite(barcode.IsEnabledComposite);
            SetCompositeLengthMin(barcode.CompositeLengthMin);
            // The Composite maximum is the last control written, completing the copy of the held
            // object into the form.
            SetCompositeLengthMax(barcode.CompositeLengthMax);
        }

        /// <summary>
        /// コントロールから値を取得する
        /// </summary>
        /// <returns>プロパティ値</returns>
        private OcrBarcode FromForm()
        {
            // Starts from a new OcrBarcode rather than from mOcrBarcode. Any OcrBarcode property
            // not assigned below therefore takes the value the OcrBarcode constructor gives it,
            // not the value held before the dialog opened.
            OcrBarcode barcode = new OcrBarcode();

            /* Codabar */
            barcode.IsEnabledCodabar = IsEnabledCodabar();
            // A check digit group with nothing selected is saved as NOT_VALIDATE.
            barcode.CodabarCheckDigit = CodabarCheckDigit();
            // Lengths come back as the clamped and truncated control values, so a stored value
            // outside a control's range returns changed. For example, with a control Minimum of 1,
            // a stored 0 is shown as 1 and saved as 1.
            barcode.CodabarLengthMin = CodabarLengthMin();
            barcode.CodabarLengthMax = CodabarLengthMax();

            /* Code39 */
            barcode.IsEnabledCode39 = IsEnabledCode39();
            // Code39 reads back its three-way check digit mode exactly as SetCode39CheckDigit
            // displayed it, unless the user changed the selection.
            barcode.Code39CheckDigit = Code39CheckDigit();
            barcode.Code39LengthMin = Code39LengthMin();
            barcode.Code39LengthMax = Code39LengthMax();

            /* Interleaved25 */
            barcode.IsEnabledInterleaved25 = IsEnabledInterleaved25();
            barcode.Interleaved25CheckDigit = Interleaved25CheckDigit();
            barcode.Interleaved25LengthMin = Interleaved25LengthMin();
            barcode.Interleaved25LengthMax = Interleaved25LengthMax();

            /* Code93 */
            barcode.IsEnabledCode93 = IsEnabledCode93();
            // Code93 contributes only its enable flag and two lengths.
            barcode.Code93LengthMin = Code93LengthMin();
            barcode.Code93LengthMax = Code93LengthMax();

            /* Industrial25 */
            barcode.IsEnabledIndustrial25 = IsEnabledIndustrial25();
            barcode.Industrial25LengthMin = Industrial25LengthMin();
            barcode.Industrial25LengthMax = Industrial25LengthMax();

            /* Matrix 2 of 5 */
            barcode.IsEnabledMatrix25 = IsEnabledMatrix25();
            barcode.Matrix25LengthMin = Matrix25LengthMin();
            barcode.Matrix25LengthMax = Matrix25LengthMax();

            /* Code 128 */
            barcode.IsEnabledCode128 = IsEnabledCode128();
            barcode.Code128LengthMin = Code128LengthMin();
            barcode.Code128LengthMax = Code128LengthMax();

            /* GS1-128 */
            barcode.IsEnabledGs128 = IsEnabledGs128();
            barcode.Gs128LengthMin = Gs128LengthMin();
            barcode.Gs128LengthMax = Gs128LengthMax();

            /* UPC-A */
            barcode.IsEnabledUpca = IsEnabledUpca();
            // A transmit pair with neither button checked saves as true, meaning transmit.
            barcode.IsEnabledUpcaCheckDigit = IsEnabledUpcaCheckDigit();

            /* UPC-E0 */
            barcode.IsEnabledUpce0 = IsEnabledUpce0();
            // UPC-E1's enable flag is read in the UPC-E0 block, mirroring ToForm.
            barcode.IsEnabledUpce1 = IsEnabledUpce1();
            barcode.IsEnabledUpce0CheckDigit = IsEnabledUpce0CheckDigit();

            /* EAN-13 */
            barcode.IsEnabledEan13 = IsEnabledEan13();
            barcode.IsEnabledEan13CheckDigit = IsEnabledEan13CheckDigit();

            /* EAN-8 */
            barcode.IsEnabledEan8 = IsEnabledEan8();
            barcode.IsEnabledEan8CheckDigit = IsEnabledEan8CheckDigit();

            /* RSS etc. */
            barcode.IsEnabledRss = IsEnabledRss();
            // RSS Limited contributes only its enable flag.
            barcode.IsEnabledRssLimited = IsEnabledRssLimited();
            barcode.IsEnabledRssExpanded = IsEnabledRssExpanded();
            // The RSS Expanded bounds are the only RSS length values written to the new object.
            barcode.RssExpandedLengthMin = RssExpandedLengthMin();
            barcode.RssExpandedLengthMax = RssExpandedLengthMax();

            /* Aztec Code */
            barcode.IsEnabledAztec = IsEnabledAztec();
            barcode.AztecLengthMin = AztecLengthMin();
            barcode.AztecLengthMax = AztecLengthMax();

            /* Data Matrix */
            barcode.IsEnabledDmatrix = IsEnabledDmatrix();
            barcode.DmatrixLengthMin = DmatrixLengthMin();
            // The DataMatrix bounds are read independently; nothing here checks that the minimum
            // is at most the maximum.
            barcode.DmatrixLengthMax = DmatrixLengthMax();

            /* QR Code */
            barcode.IsEnabledQr = IsEnabledQr();
            barcode.QrLengthMin = QrLengthMin();
            barcode.QrLengthMax = QrLengthMax();

            /* MaxiCode */
            barcode.IsEnabledMaxi = IsEnabledMaxi();
            barcode.MaxiLengthMin = MaxiLengthMin();
            barcode.MaxiLengthMax = MaxiLengthMax();

            /* PDF417 */
            barcode.IsEnabledPdf417 = IsEnabledPdf417();
            barcode.Pdf417LengthMin = Pdf417LengthMin();
            barcode.Pdf417LengthMax = Pdf417LengthMax();

            /* MacroPDF417 */
            barcode.IsEnabledMpdf = IsEnabledMpdf();
            barcode.MpdfLengthMin = MpdfLengthMin();
            barcode.MpdfLengthMax = MpdfLengthMax();

            /* Composite */
            barcode.IsEnabledComposite = IsEnabledComposite();
            barcode.CompositeLengthMin = CompositeLengthMin();
            // The Composite maximum is the last property copied into the new object.
            barcode.CompositeLengthMax = CompositeLengthMax();

            // mButtonOk_Click assigns this object only after every read has succeeded, so a partly
            // built object never replaces mOcrBarcode.
            return barcode;
        }

        /// <summary>
        /// OCR 日本語バーコードオプション を開きます。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void FormOptionBarcode_Load(object sender, EventArgs e)
        {
            // コントロールに値をセットする
            ToForm(this.mOcrBarcode);

            // ToForm runs before the size is locked. FixedSingle removes the resize border, and
            // the two lines below fix the window at its current size.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Size is read after InitializeComponent and ToForm, so the window is locked at the
            // size it has when Load runs. Setting MinimumSize and MaximumSize to the same value
            // blocks size changes from code as well as from the user.
            this.MinimumSize = this.Size;
            // With MinimumSize and MaximumSize equal, any later change to Size is constrained back
            // to this value.
            this.MaximumSize = this.Size;

        }

        /// <summary>
        /// OCR 日本語バーコードオプションを登録します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            // If FromForm or an OcrBarcode property setter throws, the message is shown, Close is
            // skipped and the dialog stays open. mOcrBarcode keeps its previous object, because
            // the assignment happens only after FromForm returns.
            try
            {
                // コントロールから値を取得する
                this.mOcrBarcode = FromForm();

                // ウィンドウを閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                // メッセージ表示
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// OCR 日本語バーコードオプションを閉じます。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            // ウィンドウを閉じる
            this.Close();
        }
    }
}
