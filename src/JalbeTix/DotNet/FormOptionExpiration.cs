/*
 * A Windows Forms dialog for editing the expiry-date recognition settings held in an OcrExpiration
 * object. The constructor creates a default settings object, and a caller can replace it through
 * Expiration before the form is shown. The Load handler localizes every label, then ReflectToForm
 * copies the settings into the controls. When OK is clicked, the Set* methods copy the control
 * states back into that same object before the form closes. Cancel closes the form without writing
 * anything back, so the object keeps the values it had when the form loaded.
 */
namespace JalbeTix.DotNet
{
    using JalbeTix.DotNet.Ocr;
    using Ixtetro.SDK.Ocr;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Settings dialog whose only shared state is mOcrExpiration. It is read once at load and
    /// written once on OK; the controls themselves hold the pending edits in between.
    /// </summary>
    internal class FormOptionExpiration : Form
    {
        /// <summary>
        /// True only when the constructor's menu target is ANDROID or OCR_WEDGE_ANDROID. Load uses
        /// it to enable or disable the term-character group.
        /// </summary>
        private bool mIsEnabledTermOptionChar;
        /// <summary>
        /// Chooses English (true) or Japanese (false) for every caption set in Load, including the
        /// tooltip text.
        /// </summary>
        private bool mIsEnglish;
        /// <summary>
        /// Settings object that ReflectToForm reads from and that the Set* methods write into on
        /// OK. The caller reads it back through Expiration.
        /// </summary>
        private OcrExpiration mOcrExpiration;
        /// <summary>
        /// Created in Load by MakeToolTip and attached only to the "with always" term-character
        /// radio button.
        /// </summary>
        private ToolTip mToolTipTermChar;
        /// <summary>
        /// Designer container that Dispose releases. It is null unless the designer adds components
        /// to it.
        /// </summary>
        private IContainer components;
        private Button mButtonCancel;
        private Button mButtonOk;
        private CheckBox mCheckBoxAllowMonthDateSingleDigit;
        private CheckBox mCheckBoxFontDotPrint;
        private CheckBox mCheckBoxSeparatorHyphen;
        private CheckBox mCheckBoxSeparatorKanji;
        private CheckBox mCheckBoxSeparatorNon;
        private CheckBox mCheckBoxSeparatorPeriod;
        private CheckBox mCheckBoxSeparatorSlash;
        private CheckBox mCheckBoxSeparatorSpace;
        private GroupBox mGroupBoxAlgorithm;
        private GroupBox mGroupBoxFont;
        private GroupBox mGroupBoxInputDirection;
        private GroupBox mGroupBoxInputFormat;
        private GroupBox mGroupBoxInputMonthDateFormat;
        private GroupBox mGroupBoxInputSeparator;
        private GroupBox mGroupBoxInputYearFormat;
        private GroupBox mGroupBoxOutputFormat;
        private GroupBox mGroupBoxTermChar;
        private GroupBox mGroupBoxThreshold;
        private GroupBox mGroupBoxVideoMode;
        private NumericUpDown mNumericUpDownThreshold;
        private RadioButton mRadioButtonAlgorithmKnn;
        private RadioButton mRadioButtonAlgorithmSvm;
        private RadioButton mRadioButtonDirectionBackward;
        private RadioButton mRadioButtonDirectionBoth;
        private RadioButton mRadioButtonDirectionForward;
        private RadioButton mRadioButtonFontCustom;
        private RadioButton mRadioButtonFontStandard;
        private RadioButton mRadioButtonInputAmerican;
        private RadioButton mRadioButtonInputEuropean;
        private RadioButton mRadioButtonInputJapaneseCe;
        private RadioButton mRadioButtonInputJapaneseJe;
        private RadioButton mRadioButtonInputJapaneseReiwa;
        private RadioButton mRadioButtonInputYearFormatBoth;
        private RadioButton mRadioButtonInputYearFormatFour;
        private RadioButton mRadioButtonInputYearFormatTwo;
        private RadioButton mRadioButtonInputYearFormatWithout;
        private RadioButton mRadioButtonOutputIso8601;
        private RadioButton mRadioButtonOutputJisX0301;
        private RadioButton mRadioButtonTermCharWithAlways;
        private RadioButton mRadioButtonTermCharWithIfPossible;
        private RadioButton mRadioButtonTermCharWithout;
        private RadioButton mRadioButtonVideoModeBoth;
        private RadioButton mRadioButtonVideoModeNormal;
        private RadioButton mRadioButtonVideoModeReverse;
        private RadioButton mRadioButtonWithDate;
        private RadioButton mRadioButtonWithoutDate;
        private RadioButton mRadioButtonWithWithoutDate;

        /// <summary>
        /// Builds the controls first, so every field used later exists, then starts from a freshly
        /// constructed OcrExpiration. Nothing is copied into the controls here; that waits until
        /// Load.
        /// </summary>
        public FormOptionExpiration(bool isEnglish, DeviceInfo.MenuTargetType menuTarget)
        {
            this.InitializeComponent();
            this.mOcrExpiration = new OcrExpiration();
            this.mIsEnglish = isEnglish;
            // Example: menuTarget ANDROID gives true, and any other target gives false. With
            // false, the term-character group is greyed out, but its radios are still read on OK.
            this.mIsEnabledTermOptionChar = (DeviceInfo.MenuTargetType.ANDROID == menuTarget) || (DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == menuTarget);
        }

        /// <summary>
        /// Replace the settings before the form loads for them to appear in the controls, because
        /// ReflectToForm runs only from Load. Read the settings after the dialog closes: they
        /// reflect the controls only if OK was clicked.
        /// </summary>
        public OcrExpiration Expiration
        {
            get
            {
                return this.mOcrExpiration;
            }
            set
            {
                this.mOcrExpiration = value;
            }
        }


        /// <summary>
        /// Radios in one GroupBox are mutually exclusive, so at most one branch matches. If none is
        /// checked, InputFormat keeps its previous value.
        /// </summary>
        private void SetInputFormat()
        {
            if (this.mRadioButtonInputJapaneseCe.Checked)
            {
                this.mOcrExpiration.InputFormat = ExpirationInputFormatType.JAPANESE_CE;
            }
            else if (this.mRadioButtonInputJapaneseJe.Checked)
            {
                this.mOcrExpiration.InputFormat = ExpirationInputFormatType.JAPANESE_JE;
            }
            else if (this.mRadioButtonInputJapaneseReiwa.Checked)
            {
                this.mOcrExpiration.InputFormat = ExpirationInputFormatType.JAPANESE_REIWA;
            }
            else if (this.mRadioButtonInputEuropean.Checked)
            {
                this.mOcrExpiration.InputFormat = ExpirationInputFormatType.EUROPEAN;
            }
            else if (this.mRadioButtonInputAmerican.Checked)
            {
                this.mOcrExpiration.InputFormat = ExpirationInputFormatType.AMERICAN;
            }
        }

        /// <summary>
        /// Each separator is an independent checkbox copied straight across, so any combination,
        /// including none, can be stored. The hyphen box is hidden and disabled in the designer,
        /// yet its state still round-trips.
        /// </summary>
        private void SetInputSeparator()
        {
            this.mOcrExpiration.IsEnabledSeparatorPeriod = this.mCheckBoxSeparatorPeriod.Checked;
            this.mOcrExpiration.IsEnabledSeparatorHyphen = this.mCheckBoxSeparatorHyphen.Checked;
            this.mOcrExpiration.IsEnabledSeparatorSlash = this.mCheckBoxSeparatorSlash.Checked;
            this.mOcrExpiration.IsEnabledSeparatorSpace = this.mCheckBoxSeparatorSpace.Checked;
            this.mOcrExpiration.IsEnabledSeparatorNon = this.mCheckBoxSeparatorNon.Checked;
            this.mOcrExpiration.IsEnabledSeparatorKanji = this.mCheckBoxSeparatorKanji.Checked;
        }

        /// <summary>
        /// Maps the four year radios onto two flags, covering all four combinations. Example:
        /// "both" sets four-digit and two-digit to true, while "without" sets both flags to false.
        /// </summary>
        private void SetInputYearFormat()
        {
            if (this.mRadioButtonInputYearFormatFour.Checked)
            {
                this.mOcrExpiration.IsEnabledFourDigitYear = true;
                this.mOcrExpiration.IsEnabledTwoDigitYear = false;
            }
            else if (this.mRadioButtonInputYearFormatTwo.Checked)
            {
                this.mOcrExpiration.IsEnabledFourDigitYear = false;
                this.mOcrExpiration.IsEnabledTwoDigitYear = true;
            }
            else if (this.mRadioButtonInputYearFormatBoth.Checked)
            {
                this.mOcrExpiration.IsEnabledFourDigitYear = true;
                this.mOcrExpiration.IsEnabledTwoDigitYear = true;
            }
            else if (this.mRadioButtonInputYearFormatWithout.Checked)
            {
                this.mOcrExpiration.IsEnabledFourDigitYear = false;
                this.mOcrExpiration.IsEnabledTwoDigitYear = false;
            }
        }

        /// <summary>
        /// The single-digit checkbox is copied independently of the date radios. The three radios
        /// then map to the flag pairs (true, false), (false, true) and (true, true); the pair
        /// (false, false) cannot be produced here.
        /// </summary>
        private void SetInputMonthDateFormat()
        {
            this.mOcrExpiration.IsEnabledSingleDigitMonthDate = this.mCheckBoxAllowMonthDateSingleDigit.Checked;
            if (this.mRadioButtonWithDate.Checked)
            {
                this.mOcrExpiration.IsEnabledWithDate = true;
                this.mOcrExpiration.IsEnabledWithoutDate = false;
            }
            else if (this.mRadioButtonWithoutDate.Checked)
            {
                this.mOcrExpiration.IsEnabledWithDate = false;
                this.mOcrExpiration.IsEnabledWithoutDate = true;
            }
            else
            {
                if (this.mRadioButtonWithWithoutDate.Checked)
                {
                    this.mOcrExpiration.IsEnabledWithDate = true;
                    this.mOcrExpiration.IsEnabledWithoutDate = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same three-radio-to-two-flag mapping as the date setting. Forward gives (true, false),
        /// backward gives (false, true), and both gives (true, true).
        /// </summary>
        private void SetInputDirection()
        {
            if (this.mRadioButtonDirectionForward.Checked)
            {
                this.mOcrExpiration.IsEnabledForward = true;
                this.mOcrExpiration.IsEnabledBackward = false;
            }
            else if (this.mRadioButtonDirectionBackward.Checked)
            {
                this.mOcrExpiration.IsEnabledForward = false;
                this.mOcrExpiration.IsEnabledBackward = true;
            }
            else
            {
                if (this.mRadioButtonDirectionBoth.Checked)
                {
                    this.mOcrExpiration.IsEnabledForward = true;
                    this.mOcrExpiration.IsEnabledBackward = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Normal enables only the positive label, reverse only the negative label, and both
        /// enables the two together.
        /// </summary>
        private void SetVideoMode()
        {
            if (this.mRadioButtonVideoModeNormal.Checked)
            {
                this.mOcrExpiration.IsEnabledPositiveLabel = true;
                this.mOcrExpiration.IsEnabledNegativeLabel = false;
            }
            else if (this.mRadioButtonVideoModeReverse.Checked)
            {
                this.mOcrExpiration.IsEnabledPositiveLabel = false;
                this.mOcrExpiration.IsEnabledNegativeLabel = true;
            }
            else
            {
                if (this.mRadioButtonVideoModeBoth.Checked)
                {
                    this.mOcrExpiration.IsEnabledPositiveLabel = true;
                    this.mOcrExpiration.IsEnabledNegativeLabel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Dot print is an independent checkbox. Standard and custom are exclusive radios, so
        /// storing whether custom is checked is enough to recover both of them in ReflectToForm.
        /// </summary>
        private void SetImageFilter()
        {
            this.mOcrExpiration.IsEnabledFontDotPrint = this.mCheckBoxFontDotPrint.Checked;
            this.mOcrExpiration.IsEnabledFontCustom = this.mRadioButtonFontCustom.Checked;
        }

        /// <summary>
        /// Only two output formats exist here. If neither radio is checked, OutputFormat keeps its
        /// previous value.
        /// </summary>
        private void SetOutputFormat()
        {
            if (this.mRadioButtonOutputIso8601.Checked)
            {
                this.mOcrExpiration.OutputFormat = ExpirationOutputFormatType.ISO8601;
            }
            else
            {
                if (this.mRadioButtonOutputJisX0301.Checked)
                {
                    this.mOcrExpiration.OutputFormat = ExpirationOutputFormatType.JISX0301;
                    return;
                }
            }
        }

        /// <summary>
        /// The control allows only whole numbers from 0 to the designer Maximum of 9, so the
        /// conversion yields 0–9. Example: a displayed 7 stores Threshold = 7.
        /// </summary>
        private void SetThreshold()
        {
            this.mOcrExpiration.Threshold = Convert.ToInt32(this.mNumericUpDownThreshold.Value);
        }

        /// <summary>
        /// Copies the kNN or SVM choice. If neither radio is checked, Algorithm keeps its previous
        /// value.
        /// </summary>
        private void SetAlgorithm()
        {
            if (this.mRadioButtonAlgorithmKnn.Checked)
            {
                this.mOcrExpiration.Algorithm = AlgorithmType.KNN;
            }
            else
            {
                if (this.mRadioButtonAlgorithmSvm.Checked)
                {
                    this.mOcrExpiration.Algorithm = AlgorithmType.SVM;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs even when the term-character group is disabled. In that case it writes back
        /// whichever radio ReflectToForm or the designer default left checked.
        /// </summary>
        private void SetTermOptionChar()
        {
            if (this.mRadioButtonTermCharWithout.Checked)
            {
                this.mOcrExpiration.TermOptionChar = ExpirationTermOptionCharType.WITHOUT;
            }
            else if (this.mRadioButtonTermCharWithIfPossible.Checked)
            {
                this.mOcrExpiration.TermOptionChar = ExpirationTermOptionCharType.WITH_IF_POSSIBLE;
            }
            else
            {
                if (this.mRadioButtonTermCharWithAlways.Checked)
                {
                    this.mOcrExpiration.TermOptionChar = ExpirationTermOptionCharType.WITH_ALWAYS;
                    return;
                }
            }
        }

        /// <summary>
        /// Inverse of the Set* methods: it checks the radio or checkbox matching each setting. A
        /// value with no matching case leaves the designer default checked, and OK would then write
        /// that default back.
        /// </summary>
        private void ReflectToForm()
        {
            switch (this.mOcrExpiration.InputFormat)
            {
                case ExpirationInputFormatType.JAPANESE_CE:
                    this.mRadioButtonInputJapaneseCe.Checked = true;
                    break;

                case ExpirationInputFormatType.JAPANESE_JE:
                    this.mRadioButtonInputJapaneseJe.Checked = true;
                    break;

                case ExpirationInputFormatType.JAPANESE_REIWA:
                    this.mRadioButtonInputJapaneseReiwa.Checked = true;
                    break;

                case ExpirationInputFormatType.EUROPEAN:
                    this.mRadioButtonInputEuropean.Checked = true;
                    break;

                case ExpirationInputFormatType.AMERICAN:
                    this.mRadioButtonInputAmerican.Checked = true;
                    break;
            }

            this.mCheckBoxSeparatorPeriod.Checked = this.mOcrExpiration.IsEnabledSeparatorPeriod;
            this.mCheckBoxSeparatorHyphen.Checked = this.mOcrExpiration.IsEnabledSeparatorHyphen;
            this.mCheckBoxSeparatorSlash.Checked = this.mOcrExpiration.IsEnabledSeparatorSlash;
            this.mCheckBoxSeparatorSpace.Checked = this.mOcrExpiration.IsEnabledSeparatorSpace;
            this.mCheckBoxSeparatorNon.Checked = this.mOcrExpiration.IsEnabledSeparatorNon;
            this.mCheckBoxSeparatorKanji.Checked = this.mOcrExpiration.IsEnabledSeparatorKanji;
            // Decodes the two year flags into one of four radios. Example: four-digit true and
            // two-digit false checks "4 Digits".
            if (this.mOcrExpiration.IsEnabledFourDigitYear)
            {
                if (this.mOcrExpiration.IsEnabledTwoDigitYear)
                {
                    this.mRadioButtonInputYearFormatBoth.Checked = true;
                }
                else
                {
                    this.mRadioButtonInputYearFormatFour.Checked = true;
                }
            }
            else if (this.mOcrExpiration.IsEnabledTwoDigitYear)
            {
                this.mRadioButtonInputYearFormatTwo.Checked = true;
            }
            else
            {
                this.mRadioButtonInputYearFormatWithout.Checked = true;
            }

            this.mCheckBoxAllowMonthDateSingleDigit.Checked = this.mOcrExpiration.IsEnabledSingleDigitMonthDate;
            // If both date flags are false, no radio is set here, so the designer default "with /
            // without" stays checked. OK then stores both flags as true.
            if (this.mOcrExpiration.IsEnabledWithDate)
            {
                if (this.mOcrExpiration.IsEnabledWithoutDate)
                {
                    this.mRadioButtonWithWithoutDate.Checked = true;
                }
                else
                {
                    this.mRadioButtonWithDate.Checked = true;
                }
            }
            else
            {
                if (this.mOcrExpiration.IsEnabledWithoutDate)
                {
                    this.mRadioButtonWithoutDate.Checked = true;
                }
            }

            // Same decoding as the date flags. When both direction flags are false, the designer
            // default "both" remains checked.
            if (this.mOcrExpiration.IsEnabledForward)
            {
                if (this.mOcrExpiration.IsEnabledBackward)
                {
                    this.mRadioButtonDirectionBoth.Checked = true;
                }
                else
                {
                    this.mRadioButtonDirectionForward.Checked = true;
                }
            }
            else
            {
                if (this.mOcrExpiration.IsEnabledBackward)
                {
                    this.mRadioButtonDirectionBackward.Checked = true;
                }
            }

            // When both label flags are false, the designer default "normal" remains checked.
            if (this.mOcrExpiration.IsEnabledPositiveLabel)
            {
                if (this.mOcrExpiration.IsEnabledNegativeLabel)
                {
                    this.mRadioButtonVideoModeBoth.Checked = true;
                }
                else
                {
                    this.mRadioButtonVideoModeNormal.Checked = true;
                }
            }
            else
            {
                if (this.mOcrExpiration.IsEnabledNegativeLabel)
                {
                    this.mRadioButtonVideoModeReverse.Checked = true;
                }
            }

            this.mCheckBoxFontDotPrint.Checked = this.mOcrExpiration.IsEnabledFontDotPrint;
            // Both font radios are set explicitly, so exactly one ends up checked whatever the
            // stored flag is.
            this.mRadioButtonFontCustom.Checked = this.mOcrExpiration.IsEnabledFontCustom;
            this.mRadioButtonFontStandard.Checked = !this.mOcrExpiration.IsEnabledFontCustom;
            switch (this.mOcrExpiration.OutputFormat)
            {
                case ExpirationOutputFormatType.ISO8601:
                    this.mRadioButtonOutputIso8601.Checked = true;
                    break;

                case ExpirationOutputFormatType.JISX0301:
                    this.mRadioButtonOutputJisX0301.Checked = true;
                    break;
            }

            // NumericUpDown.Value throws ArgumentOutOfRangeException outside 0–9, so a stored
            // Threshold must lie in that range before the form loads.
            this.mNumericUpDownThreshold.Value = this.mOcrExpiration.Threshold;
            switch (this.mOcrExpiration.Algorithm)
            {
                case AlgorithmType.KNN:
                    this.mRadioButtonAlgorithmKnn.Checked = true;
                    break;

                case AlgorithmType.SVM:
                    this.mRadioButtonAlgorithmSvm.Checked = true;
                    break;
            }

            switch (this.mOcrExpiration.TermOptionChar)
            {
                case ExpirationTermOptionCharType.WITHOUT:
                    this.mRadioButtonTermCharWithout.Checked = true;
                    break;

                case ExpirationTermOptionCharType.WITH_IF_POSSIBLE:
                    this.mRadioButtonTermCharWithIfPossible.Checked = true;
                    break;

                case ExpirationTermOptionCharType.WITH_ALWAYS:
                    this.mRadioButtonTermCharWithAlways.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Tooltip appears after 500 ms and stays for 10 s. ShowAlways lets it appear even when the
        /// dialog is not the active window.
        /// </summary>
        private static ToolTip MakeToolTip()
        {
            ToolTip tooltip = new ToolTip();
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 500;
            tooltip.AutoPopDelay = 10000; // 10s
            tooltip.ShowAlways = true;
            return tooltip;
        }

        /// <summary>
        /// Runs once when the form first loads. It sets captions, then copies the settings into the
        /// controls, then locks the window size. Captions are set here at runtime and replace the
        /// Japanese designer texts in either language.
        /// </summary>
        private void FormOptionExpiration_Load(object sender, EventArgs e)
        {
            bool isEng = this.mIsEnglish;
            this.Text = isEng ? "Option of Expiration" : "賞味期限のオプション";
            this.mGroupBoxInputFormat.Text = isEng ? "Input Format" : "入力フォーマット";
            this.mRadioButtonInputJapaneseCe.Text = isEng ? "Japanese CE (YY[s]MM[s]DD)" : "日本(西暦) YY[s]MM[s]DD";
            this.mRadioButtonInputJapaneseJe.Text = isEng ? "Japanese JE (YY[s]MM[s]DD)" : "日本(平成) YY[s]MM[s]DD";
            this.mRadioButtonInputJapaneseReiwa.Text = isEng ? "Japanese Reiwa (YY[s]MM[s]DD)" : "日本(令和) YY[s]MM[s]DD";
            this.mRadioButtonInputEuropean.Text = isEng ? "European (DD[s]MM[s]YY)" : "ヨーロッパ DD[s]MM[s]YY";
            this.mRadioButtonInputAmerican.Text = isEng ? "American (MM[s]DD[s]YY)" : "アメリカ MM[s]DD[s]YY";

            this.mGroupBoxInputYearFormat.Text = isEng ? "Input Year Format(CE)" : "入力年号(西暦)";
            this.mRadioButtonInputYearFormatFour.Text = isEng ? "4 Digits(YYYY)" : "４桁(YYYY)";
            this.mRadioButtonInputYearFormatTwo.Text = isEng ? "2 Digits(YY)" : "下２桁(YY)";
            this.mRadioButtonInputYearFormatBoth.Text = isEng ? "4 Digits / 2 Digits" : "４桁 / 下２桁";
            this.mRadioButtonInputYearFormatWithout.Text = isEng ? "Without Year" : "年号なし";

            this.mGroupBoxInputDirection.Text = isEng ? "Direction" : "文字列の向き";
            this.mRadioButtonDirectionForward.Text = isEng ? "Forward" : "順方向";
            this.mRadioButtonDirectionBackward.Text = isEng ? "Backward" : "逆方向";
            this.mRadioButtonDirectionBoth.Text = isEng ? "Forward / Backward" : "順 / 逆方向";

            this.mGroupBoxInputSeparator.Text = isEng ? "Input Separator" : "入力区切り";
            this.mCheckBoxSeparatorPeriod.Text = isEng ? "Period (YY.MM.DD)" : "ピリオド　YY.MM.DD";
            this.mCheckBoxSeparatorSlash.Text = isEng ? "Slash (YY/MM/DD)" : "スラッシュ  YY/MM/DD";
            this.mCheckBoxSeparatorSpace.Text = isEng ? "Space (YY MM DD)" : "空白 YY MM DD";
            this.mCheckBoxSeparatorNon.Text = isEng ? "Without (YYMMDD)" : "なし YYMMDD";
            this.mCheckBoxSeparatorKanji.Text = isEng ? "Kanji (YY年MM月DD日)" : "漢字  YY年MM月DD日";
            this.mCheckBoxSeparatorHyphen.Text = isEng ? "Hyphen (YY-MM-DD)" : "ハイフン YY-MM-DD";

            this.mGroupBoxVideoMode.Text = isEng ? "Character Video Mode" : "ビデオモード";
            this.mRadioButtonVideoModeNormal.Text = isEng ? "Normal" : "通常";
            this.mRadioButtonVideoModeReverse.Text = isEng ? "Reverse" : "反転";
            this.mRadioButtonVideoModeBoth.Text = isEng ? "Normal / Reverse" : "通常 / 反転";

            this.mGroupBoxFont.Text = isEng ? "Font" : "フォント";
            this.mRadioButtonFontStandard.Text = isEng ? "Standard" : "標準";
            this.mCheckBoxFontDotPrint.Text = isEng ? "Dot Print" : "ドット印字";
            this.mRadioButtonFontCustom.Text = isEng ? "Custom" : "カスタム";

            this.mGroupBoxInputMonthDateFormat.Text = isEng ? "Input Month/Date Format" : "入力月日";
            this.mCheckBoxAllowMonthDateSingleDigit.Text = isEng ? "Allow 1 digit Month and Date (MM[s]D, M[s]DD, M[s]D)" : "１桁の月日を許可  MM[s]D, M[s]DD, M[s]D";
            this.mRadioButtonWithDate.Text = isEng ? "With Date (YYYY[s]MM[s]DD)" : "日にち有り (YYYY[s]MM[s]DD)";
            this.mRadioButtonWithoutDate.Text = isEng ? "Without Date (YYYY[s]MM)" : "日にち無し (YYYY[s]MM)";
            this.mRadioButtonWithWithoutDate.Text = isEng ? "With / Without Date" : "日にち有り　/ 無し";

            this.mGroupBoxOutputFormat.Text = isEng ? "Output Format" : "出力フォーマット";
            this.mRadioButtonOutputIso8601.Text = isEng ? "ISO-8601(YYYY-MM-DD)" : "ISO-8601  YYYY-MM-DD";
            this.mRadioButtonOutputJisX0301.Text = isEng ? "JIS-X-0301(HYY.MM.DD)" : "JIS-X-0301 HYY.MM.DD";

            // The " (0-9)" suffix matches the threshold control's designer Minimum of 0 and
            // Maximum of 9.
            this.mGroupBoxThreshold.Text = ((isEng ? "Threshold" : "閾値") + " (0-9)");
            this.mNumericUpDownThreshold.Text = isEng ? "Threshold" : "閾値";

            this.mGroupBoxAlgorithm.Text = isEng ? "Algorithm" : "アルゴリズム";
            this.mRadioButtonAlgorithmKnn.Text = isEng ? "kNN" : "kNN";
            this.mRadioButtonAlgorithmSvm.Text = isEng ? "SVM" : "SVM";

            // Disabling the group blocks user changes to the term-character choice on other menu
            // targets. Its value is still carried through from the loaded settings.
            this.mGroupBoxTermChar.Enabled = this.mIsEnabledTermOptionChar;
            this.mGroupBoxTermChar.Text = isEng ? "Term Char" : "上・中・下旬";
            this.mRadioButtonTermCharWithout.Text = isEng ? "Without" : "なし";
            this.mRadioButtonTermCharWithIfPossible.Text = isEng ? "With if possible" : "あり(可能な場合)";
            this.mRadioButtonTermCharWithAlways.Text = isEng ? "With always" : "あり(常に)";

            this.mButtonOk.Text = isEng ? "OK" : "了解";
            this.mButtonCancel.Text = isEng ? "Cancel" : "キャンセル";

            this.mToolTipTermChar = MakeToolTip();
            this.mToolTipTermChar.SetToolTip(this.mRadioButtonTermCharWithAlways, this.mIsEnglish ? "Please select Without Date if output of term character is necessary." : "必ず「上・中・下旬」を出力したい場合、「日にち無し」を選択してください。");

            // Must run after the controls exist and before the user can interact, so the dialog
            // opens showing the current settings rather than the designer defaults.
            this.ReflectToForm();

            // Setting minimum and maximum to the current size, together with the fixed border,
            // prevents resizing after the layout is complete.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        /// <summary>
        /// Writes every group back into mOcrExpiration, with each Set* method touching a separate
        /// set of properties. The button's DialogResult is OK, so a ShowDialog caller can tell this
        /// path from Cancel.
        /// </summary>
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            this.SetInputFormat();
            this.SetInputSeparator();
            this.SetInputYearFormat();
            this.SetInputMonthDateFormat();
            this.SetInputDirection();
            this.SetVideoMode();
            this.SetImageFilter();
            this.SetOutputFormat();
            this.SetThreshold();
            this.SetAlgorithm();
            this.SetTermOptionChar();
            // Closing only after all writes ensures the caller never observes a half-updated
            // settings object once the dialog returns.
            this.Close();
        }

        /// <summary>
        /// Leaves mOcrExpiration untouched; edits made in the controls are simply discarded. The
        /// button's DialogResult is Cancel.
        /// </summary>
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Standard dispose pattern: managed components are released only when disposing is true,
        /// then the base Form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout code. The checked states set here are the defaults: Japanese
        /// CE input, all visible separators enabled, both year formats, both directions, normal
        /// video mode, with/without date, single-digit month/date allowed, standard font with dot
        /// print, ISO-8601 output, threshold 7, kNN, and no term character. These defaults show
        /// only where ReflectToForm finds no matching case.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionExpiration));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mGroupBoxInputFormat = new System.Windows.Forms.GroupBox();
            this.mRadioButtonInputJapaneseReiwa = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputAmerican = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputEuropean = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputJapaneseJe = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputJapaneseCe = new System.Windows.Forms.RadioButton();
            this.mGroupBoxOutputFormat = new System.Windows.Forms.GroupBox();
            this.mRadioButtonOutputJisX0301 = new System.Windows.Forms.RadioButton();
            this.mRadioButtonOutputIso8601 = new System.Windows.Forms.RadioButton();
            this.mGroupBoxInputSeparator = new System.Windows.Forms.GroupBox();
            this.mCheckBoxSeparatorKanji = new System.Windows.Forms.CheckBox();
            this.mCheckBoxSeparatorNon = new System.Windows.Forms.CheckBox();
            this.mCheckBoxSeparatorSpace = new System.Windows.Forms.CheckBox();
            this.mCheckBoxSeparatorSlash = new System.Windows.Forms.CheckBox();
            this.mCheckBoxSeparatorHyphen = new System.Windows.Forms.CheckBox();
            this.mCheckBoxSeparatorPeriod = new System.Windows.Forms.CheckBox();
            this.mGroupBoxInputYearFormat = new System.Windows.Forms.GroupBox();
            this.mRadioButtonInputYearFormatWithout = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputYearFormatBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputYearFormatTwo = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputYearFormatFour = new System.Windows.Forms.RadioButton();
            this.mGroupBoxInputDirection = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDirectionBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionBackward = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionForward = new System.Windows.Forms.RadioButton();
            this.mGroupBoxVideoMode = new System.Windows.Forms.GroupBox();
            this.mRadioButtonVideoModeBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonVideoModeReverse = new System.Windows.Forms.RadioButton();
            this.mRadioButtonVideoModeNormal = new System.Windows.Forms.RadioButton();
            this.mGroupBoxInputMonthDateFormat = new System.Windows.Forms.GroupBox();
            this.mRadioButtonWithWithoutDate = new System.Windows.Forms.RadioButton();
            this.mRadioButtonWithoutDate = new System.Windows.Forms.RadioButton();
            this.mRadioButtonWithDate = new System.Windows.Forms.RadioButton();
            this.mCheckBoxAllowMonthDateSingleDigit = new System.Windows.Forms.CheckBox();
            this.mGroupBoxFont = new System.Windows.Forms.GroupBox();
            this.mRadioButtonFontCustom = new System.Windows.Forms.RadioButton();
            this.mRadioButtonFontStandard = new System.Windows.Forms.RadioButton();
            this.mCheckBoxFontDotPrint = new System.Windows.Forms.CheckBox();
            this.mGroupBoxThreshold = new System.Windows.Forms.GroupBox();
            this.mNumericUpDownThreshold = new System.Windows.Forms.NumericUpDown();
            this.mGroupBoxAlgorithm = new System.Windows.Forms.GroupBox();
            this.mRadioButtonAlgorithmSvm = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAlgorithmKnn = new System.Windows.Forms.RadioButton();
            this.mGroupBoxTermChar = new System.Windows.Forms.GroupBox();
            this.mRadioButtonTermCharWithAlways = new System.Windows.Forms.RadioButton();
            this.mRadioButtonTermCharWithIfPossible = new System.Windows.Forms.RadioButton();
            this.mRadioButtonTermCharWithout = new System.Windows.Forms.RadioButton();
            this.mGroupBoxInputFormat.SuspendLayout();
            this.mGroupBoxOutputFormat.SuspendLayout();
            this.mGroupBoxInputSeparator.SuspendLayout();
            this.mGroupBoxInputYearFormat.SuspendLayout();
            this.mGroupBoxInputDirection.SuspendLayout();
            this.mGroupBoxVideoMode.SuspendLayout();
            this.mGroupBoxInputMonthDateFormat.SuspendLayout();
            this.mGroupBoxFont.SuspendLayout();
            this.mGroupBoxThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).BeginInit();
            this.mGroupBoxAlgorithm.SuspendLayout();
            this.mGroupBoxTermChar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOk.Location = new System.Drawing.Point(340, 381);
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.Size = new System.Drawing.Size(84, 20);
            this.mButtonOk.TabIndex = 0;
            this.mButtonOk.Text = "OK";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Location = new System.Drawing.Point(432, 381);
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.Size = new System.Drawing.Size(86, 20);
            this.mButtonCancel.TabIndex = 1;
            this.mButtonCancel.Text = "キャンセル";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mGroupBoxInputFormat
            // 
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonInputJapaneseReiwa);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonInputAmerican);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonInputEuropean);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonInputJapaneseJe);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonInputJapaneseCe);
            this.mGroupBoxInputFormat.Location = new System.Drawing.Point(12, 10);
            this.mGroupBoxInputFormat.Name = "mGroupBoxInputFormat";
            this.mGroupBoxInputFormat.Size = new System.Drawing.Size(178, 146);
            this.mGroupBoxInputFormat.TabIndex = 2;
            this.mGroupBoxInputFormat.TabStop = false;
            this.mGroupBoxInputFormat.Text = "入力フォーマット";
            // 
            // mRadioButtonInputJapaneseReiwa
            // 
            this.mRadioButtonInputJapaneseReiwa.AutoSize = true;
            this.mRadioButtonInputJapaneseReiwa.Location = new System.Drawing.Point(12, 62);
            this.mRadioButtonInputJapaneseReiwa.Name = "mRadioButtonInputJapaneseReiwa";
            this.mRadioButtonInputJapaneseReiwa.Size = new System.Drawing.Size(159, 16);
            this.mRadioButtonInputJapaneseReiwa.TabIndex = 4;
            this.mRadioButtonInputJapaneseReiwa.TabStop = true;
            this.mRadioButtonInputJapaneseReiwa.Text = "日本(令和) YY[s]MM[s]DD";
            this.mRadioButtonInputJapaneseReiwa.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputAmerican
            // 
            this.mRadioButtonInputAmerican.AutoSize = true;
            this.mRadioButtonInputAmerican.Location = new System.Drawing.Point(12, 106);
            this.mRadioButtonInputAmerican.Name = "mRadioButtonInputAmerican";
            this.mRadioButtonInputAmerican.Size = new System.Drawing.Size(136, 16);
            this.mRadioButtonInputAmerican.TabIndex = 3;
            this.mRadioButtonInputAmerican.Text = "アメリカ MM[s]DD[s]YY";
            this.mRadioButtonInputAmerican.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputEuropean
            // 
            this.mRadioButtonInputEuropean.AutoSize = true;
            this.mRadioButtonInputEuropean.Location = new System.Drawing.Point(12, 84);
            this.mRadioButtonInputEuropean.Name = "mRadioButtonInputEuropean";
            this.mRadioButtonInputEuropean.Size = new System.Drawing.Size(147, 16);
            this.mRadioButtonInputEuropean.TabIndex = 2;
            this.mRadioButtonInputEuropean.Text = "ヨーロッパ DD[s]MM[s]YY";
            this.mRadioButtonInputEuropean.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputJapaneseJe
            // 
            this.mRadioButtonInputJapaneseJe.AutoSize = true;
            this.mRadioButtonInputJapaneseJe.Location = new System.Drawing.Point(12, 40);
            this.mRadioButtonInputJapaneseJe.Name = "mRadioButtonInputJapaneseJe";
            this.mRadioButtonInputJapaneseJe.Size = new System.Drawing.Size(159, 16);
            this.mRadioButtonInputJapaneseJe.TabIndex = 1;
            this.mRadioButtonInputJapaneseJe.Text = "日本(平成) YY[s]MM[s]DD";
            this.mRadioButtonInputJapaneseJe.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputJapaneseCe
            // 
            this.mRadioButtonInputJapaneseCe.AutoSize = true;
            this.mRadioButtonInputJapaneseCe.Checked = true;
            this.mRadioButtonInputJapaneseCe.Location = new System.Drawing.Point(12, 18);
            this.mRadioButtonInputJapaneseCe.Name = "mRadioButtonInputJapaneseCe";
            this.mRadioButtonInputJapaneseCe.Size = new System.Drawing.Size(159, 16);
            this.mRadioButtonInputJapaneseCe.TabIndex = 0;
            this.mRadioButtonInputJapaneseCe.TabStop = true;
            this.mRadioButtonInputJapaneseCe.Text = "日本(西暦) YY[s]MM[s]DD";
            this.mRadioButtonInputJapaneseCe.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxOutputFormat
            // 
            this.mGroupBoxOutputFormat.Controls.Add(this.mRadioButtonOutputJisX0301);
            this.mGroupBoxOutputFormat.Controls.Add(this.mRadioButtonOutputIso8601);
            this.mGroupBoxOutputFormat.Location = new System.Drawing.Point(13, 331);
            this.mGroupBoxOutputFormat.Name = "mGroupBoxOutputFormat";
            this.mGroupBoxOutputFormat.Size = new System.Drawing.Size(178, 70);
            this.mGroupBoxOutputFormat.TabIndex = 3;
            this.mGroupBoxOutputFormat.TabStop = false;
            this.mGroupBoxOutputFormat.Text = "出力フォーマット";
            // 
            // mRadioButtonOutputJisX0301
            // 
            this.mRadioButtonOutputJisX0301.AutoSize = true;
            this.mRadioButtonOutputJisX0301.Location = new System.Drawing.Point(18, 41);
            this.mRadioButtonOutputJisX0301.Name = "mRadioButtonOutputJisX0301";
            this.mRadioButtonOutputJisX0301.Size = new System.Drawing.Size(147, 16);
            this.mRadioButtonOutputJisX0301.TabIndex = 1;
            this.mRadioButtonOutputJisX0301.Text = "JIS-X-0301 HYY.MM.DD";
            this.mRadioButtonOutputJisX0301.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonOutputIso8601
            // 
            this.mRadioButtonOutputIso8601.AutoSize = true;
            this.mRadioButtonOutputIso8601.Checked = true;
            this.mRadioButtonOutputIso8601.Location = new System.Drawing.Point(18, 19);
            this.mRadioButtonOutputIso8601.Name = "mRadioButtonOutputIso8601";
            this.mRadioButtonOutputIso8601.Size = new System.Drawing.Size(153, 16);
            this.mRadioButtonOutputIso8601.TabIndex = 0;
            this.mRadioButtonOutputIso8601.TabStop = true;
            this.mRadioButtonOutputIso8601.Text = "ISO-8601  YYYY-MM-DD";
            this.mRadioButtonOutputIso8601.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxInputSeparator
            // 
            this.mGroupBoxInputSeparator.Controls.Add(this.mCheckBoxSeparatorKanji);
            this.mGroupBoxInputSeparator.Controls.Add(this.mCheckBoxSeparatorNon);
            this.mGroupBoxInputSeparator.Controls.Add(this.mCheckBoxSeparatorSpace);
            this.mGroupBoxInputSeparator.Controls.Add(this.mCheckBoxSeparatorSlash);
            this.mGroupBoxInputSeparator.Controls.Add(this.mCheckBoxSeparatorHyphen);
            this.mGroupBoxInputSeparator.Controls.Add(this.mCheckBoxSeparatorPeriod);
            this.mGroupBoxInputSeparator.Location = new System.Drawing.Point(13, 161);
            this.mGroupBoxInputSeparator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputSeparator.Name = "mGroupBoxInputSeparator";
            this.mGroupBoxInputSeparator.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputSeparator.Size = new System.Drawing.Size(178, 165);
            this.mGroupBoxInputSeparator.TabIndex = 4;
            this.mGroupBoxInputSeparator.TabStop = false;
            this.mGroupBoxInputSeparator.Text = "入力区切り";
            // 
            // mCheckBoxSeparatorKanji
            // 
            this.mCheckBoxSeparatorKanji.AutoSize = true;
            this.mCheckBoxSeparatorKanji.Checked = true;
            this.mCheckBoxSeparatorKanji.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxSeparatorKanji.Location = new System.Drawing.Point(18, 99);
            this.mCheckBoxSeparatorKanji.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mCheckBoxSeparatorKanji.Name = "mCheckBoxSeparatorKanji";
            this.mCheckBoxSeparatorKanji.Size = new System.Drawing.Size(140, 16);
            this.mCheckBoxSeparatorKanji.TabIndex = 5;
            this.mCheckBoxSeparatorKanji.Text = "漢字  YY年MM月DD日";
            this.mCheckBoxSeparatorKanji.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxSeparatorNon
            // 
            this.mCheckBoxSeparatorNon.AutoSize = true;
            this.mCheckBoxSeparatorNon.Checked = true;
            this.mCheckBoxSeparatorNon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxSeparatorNon.Location = new System.Drawing.Point(18, 79);
            this.mCheckBoxSeparatorNon.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mCheckBoxSeparatorNon.Name = "mCheckBoxSeparatorNon";
            this.mCheckBoxSeparatorNon.Size = new System.Drawing.Size(95, 16);
            this.mCheckBoxSeparatorNon.TabIndex = 4;
            this.mCheckBoxSeparatorNon.Text = "なし YYMMDD";
            this.mCheckBoxSeparatorNon.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxSeparatorSpace
            // 
            this.mCheckBoxSeparatorSpace.AutoSize = true;
            this.mCheckBoxSeparatorSpace.Checked = true;
            this.mCheckBoxSeparatorSpace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxSeparatorSpace.Location = new System.Drawing.Point(18, 59);
            this.mCheckBoxSeparatorSpace.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mCheckBoxSeparatorSpace.Name = "mCheckBoxSeparatorSpace";
            this.mCheckBoxSeparatorSpace.Size = new System.Drawing.Size(108, 16);
            this.mCheckBoxSeparatorSpace.TabIndex = 3;
            this.mCheckBoxSeparatorSpace.Text = "空白 YY MM DD";
            this.mCheckBoxSeparatorSpace.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxSeparatorSlash
            // 
            this.mCheckBoxSeparatorSlash.AutoSize = true;
            this.mCheckBoxSeparatorSlash.Checked = true;
            this.mCheckBoxSeparatorSlash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxSeparatorSlash.Location = new System.Drawing.Point(18, 39);
            this.mCheckBoxSeparatorSlash.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mCheckBoxSeparatorSlash.Name = "mCheckBoxSeparatorSlash";
            this.mCheckBoxSeparatorSlash.Size = new System.Drawing.Size(134, 16);
            this.mCheckBoxSeparatorSlash.TabIndex = 2;
            this.mCheckBoxSeparatorSlash.Text = "スラッシュ  YY/MM/DD";
            this.mCheckBoxSeparatorSlash.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxSeparatorHyphen
            // 
            this.mCheckBoxSeparatorHyphen.AutoSize = true;
            this.mCheckBoxSeparatorHyphen.Enabled = false;
            this.mCheckBoxSeparatorHyphen.Location = new System.Drawing.Point(18, 119);
            this.mCheckBoxSeparatorHyphen.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mCheckBoxSeparatorHyphen.Name = "mCheckBoxSeparatorHyphen";
            this.mCheckBoxSeparatorHyphen.Size = new System.Drawing.Size(124, 16);
            this.mCheckBoxSeparatorHyphen.TabIndex = 1;
            this.mCheckBoxSeparatorHyphen.Text = "ハイフン YY-MM-DD";
            this.mCheckBoxSeparatorHyphen.UseVisualStyleBackColor = true;
            this.mCheckBoxSeparatorHyphen.Visible = false;
            // 
            // mCheckBoxSeparatorPeriod
            // 
            this.mCheckBoxSeparatorPeriod.AutoSize = true;
            this.mCheckBoxSeparatorPeriod.Checked = true;
            this.mCheckBoxSeparatorPeriod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxSeparatorPeriod.Location = new System.Drawing.Point(18, 18);
            this.mCheckBoxSeparatorPeriod.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mCheckBoxSeparatorPeriod.Name = "mCheckBoxSeparatorPeriod";
            this.mCheckBoxSeparatorPeriod.Size = new System.Drawing.Size(118, 16);
            this.mCheckBoxSeparatorPeriod.TabIndex = 0;
            this.mCheckBoxSeparatorPeriod.Text = "ピリオド　YY.MM.DD";
            this.mCheckBoxSeparatorPeriod.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxInputYearFormat
            // 
            this.mGroupBoxInputYearFormat.Controls.Add(this.mRadioButtonInputYearFormatWithout);
            this.mGroupBoxInputYearFormat.Controls.Add(this.mRadioButtonInputYearFormatBoth);
            this.mGroupBoxInputYearFormat.Controls.Add(this.mRadioButtonInputYearFormatTwo);
            this.mGroupBoxInputYearFormat.Controls.Add(this.mRadioButtonInputYearFormatFour);
            this.mGroupBoxInputYearFormat.Location = new System.Drawing.Point(196, 10);
            this.mGroupBoxInputYearFormat.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputYearFormat.Name = "mGroupBoxInputYearFormat";
            this.mGroupBoxInputYearFormat.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputYearFormat.Size = new System.Drawing.Size(171, 119);
            this.mGroupBoxInputYearFormat.TabIndex = 5;
            this.mGroupBoxInputYearFormat.TabStop = false;
            this.mGroupBoxInputYearFormat.Text = "入力年号(西暦)";
            // 
            // mRadioButtonInputYearFormatWithout
            // 
            this.mRadioButtonInputYearFormatWithout.AutoSize = true;
            this.mRadioButtonInputYearFormatWithout.Location = new System.Drawing.Point(13, 87);
            this.mRadioButtonInputYearFormatWithout.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonInputYearFormatWithout.Name = "mRadioButtonInputYearFormatWithout";
            this.mRadioButtonInputYearFormatWithout.Size = new System.Drawing.Size(66, 16);
            this.mRadioButtonInputYearFormatWithout.TabIndex = 3;
            this.mRadioButtonInputYearFormatWithout.TabStop = true;
            this.mRadioButtonInputYearFormatWithout.Text = "年号なし";
            this.mRadioButtonInputYearFormatWithout.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputYearFormatBoth
            // 
            this.mRadioButtonInputYearFormatBoth.AutoSize = true;
            this.mRadioButtonInputYearFormatBoth.Checked = true;
            this.mRadioButtonInputYearFormatBoth.Location = new System.Drawing.Point(13, 65);
            this.mRadioButtonInputYearFormatBoth.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonInputYearFormatBoth.Name = "mRadioButtonInputYearFormatBoth";
            this.mRadioButtonInputYearFormatBoth.Size = new System.Drawing.Size(89, 16);
            this.mRadioButtonInputYearFormatBoth.TabIndex = 2;
            this.mRadioButtonInputYearFormatBoth.TabStop = true;
            this.mRadioButtonInputYearFormatBoth.Text = "４桁 / 下２桁";
            this.mRadioButtonInputYearFormatBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputYearFormatTwo
            // 
            this.mRadioButtonInputYearFormatTwo.AutoSize = true;
            this.mRadioButtonInputYearFormatTwo.Location = new System.Drawing.Point(13, 41);
            this.mRadioButtonInputYearFormatTwo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonInputYearFormatTwo.Name = "mRadioButtonInputYearFormatTwo";
            this.mRadioButtonInputYearFormatTwo.Size = new System.Drawing.Size(55, 16);
            this.mRadioButtonInputYearFormatTwo.TabIndex = 1;
            this.mRadioButtonInputYearFormatTwo.Text = "下２桁";
            this.mRadioButtonInputYearFormatTwo.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputYearFormatFour
            // 
            this.mRadioButtonInputYearFormatFour.AutoSize = true;
            this.mRadioButtonInputYearFormatFour.Location = new System.Drawing.Point(13, 18);
            this.mRadioButtonInputYearFormatFour.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonInputYearFormatFour.Name = "mRadioButtonInputYearFormatFour";
            this.mRadioButtonInputYearFormatFour.Size = new System.Drawing.Size(43, 16);
            this.mRadioButtonInputYearFormatFour.TabIndex = 0;
            this.mRadioButtonInputYearFormatFour.Text = "４桁";
            this.mRadioButtonInputYearFormatFour.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxInputDirection
            // 
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBoth);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBackward);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionForward);
            this.mGroupBoxInputDirection.Location = new System.Drawing.Point(371, 10);
            this.mGroupBoxInputDirection.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputDirection.Name = "mGroupBoxInputDirection";
            this.mGroupBoxInputDirection.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputDirection.Size = new System.Drawing.Size(147, 118);
            this.mGroupBoxInputDirection.TabIndex = 6;
            this.mGroupBoxInputDirection.TabStop = false;
            this.mGroupBoxInputDirection.Text = "文字列の向き";
            // 
            // mRadioButtonDirectionBoth
            // 
            this.mRadioButtonDirectionBoth.AutoSize = true;
            this.mRadioButtonDirectionBoth.Checked = true;
            this.mRadioButtonDirectionBoth.Location = new System.Drawing.Point(14, 65);
            this.mRadioButtonDirectionBoth.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonDirectionBoth.Name = "mRadioButtonDirectionBoth";
            this.mRadioButtonDirectionBoth.Size = new System.Drawing.Size(85, 16);
            this.mRadioButtonDirectionBoth.TabIndex = 2;
            this.mRadioButtonDirectionBoth.TabStop = true;
            this.mRadioButtonDirectionBoth.Text = "順 / 逆方向";
            this.mRadioButtonDirectionBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionBackward
            // 
            this.mRadioButtonDirectionBackward.AutoSize = true;
            this.mRadioButtonDirectionBackward.Location = new System.Drawing.Point(14, 42);
            this.mRadioButtonDirectionBackward.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonDirectionBackward.Name = "mRadioButtonDirectionBackward";
            this.mRadioButtonDirectionBackward.Size = new System.Drawing.Size(59, 16);
            this.mRadioButtonDirectionBackward.TabIndex = 1;
            this.mRadioButtonDirectionBackward.Text = "逆方向";
            this.mRadioButtonDirectionBackward.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionForward
            // 
            this.mRadioButtonDirectionForward.AutoSize = true;
            this.mRadioButtonDirectionForward.Location = new System.Drawing.Point(14, 19);
            this.mRadioButtonDirectionForward.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonDirectionForward.Name = "mRadioButtonDirectionForward";
            this.mRadioButtonDirectionForward.Size = new System.Drawing.Size(59, 16);
            this.mRadioButtonDirectionForward.TabIndex = 0;
            this.mRadioButtonDirectionForward.Text = "順方向";
            this.mRadioButtonDirectionForward.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxVideoMode
            // 
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeBoth);
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeReverse);
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeNormal);
            this.mGroupBoxVideoMode.Location = new System.Drawing.Point(196, 133);
            this.mGroupBoxVideoMode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxVideoMode.Name = "mGroupBoxVideoMode";
            this.mGroupBoxVideoMode.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxVideoMode.Size = new System.Drawing.Size(171, 90);
            this.mGroupBoxVideoMode.TabIndex = 7;
            this.mGroupBoxVideoMode.TabStop = false;
            this.mGroupBoxVideoMode.Text = "入力文字";
            // 
            // mRadioButtonVideoModeBoth
            // 
            this.mRadioButtonVideoModeBoth.AutoSize = true;
            this.mRadioButtonVideoModeBoth.Location = new System.Drawing.Point(13, 62);
            this.mRadioButtonVideoModeBoth.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonVideoModeBoth.Name = "mRadioButtonVideoModeBoth";
            this.mRadioButtonVideoModeBoth.Size = new System.Drawing.Size(85, 16);
            this.mRadioButtonVideoModeBoth.TabIndex = 2;
            this.mRadioButtonVideoModeBoth.TabStop = true;
            this.mRadioButtonVideoModeBoth.Text = "通常 / 反転";
            this.mRadioButtonVideoModeBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonVideoModeReverse
            // 
            this.mRadioButtonVideoModeReverse.AutoSize = true;
            this.mRadioButtonVideoModeReverse.Location = new System.Drawing.Point(13, 38);
            this.mRadioButtonVideoModeReverse.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonVideoModeReverse.Name = "mRadioButtonVideoModeReverse";
            this.mRadioButtonVideoModeReverse.Size = new System.Drawing.Size(151, 16);
            this.mRadioButtonVideoModeReverse.TabIndex = 1;
            this.mRadioButtonVideoModeReverse.TabStop = true;
            this.mRadioButtonVideoModeReverse.Text = "反転 (文字：明、背景：暗)";
            this.mRadioButtonVideoModeReverse.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonVideoModeNormal
            // 
            this.mRadioButtonVideoModeNormal.AutoSize = true;
            this.mRadioButtonVideoModeNormal.Checked = true;
            this.mRadioButtonVideoModeNormal.Location = new System.Drawing.Point(13, 18);
            this.mRadioButtonVideoModeNormal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonVideoModeNormal.Name = "mRadioButtonVideoModeNormal";
            this.mRadioButtonVideoModeNormal.Size = new System.Drawing.Size(151, 16);
            this.mRadioButtonVideoModeNormal.TabIndex = 0;
            this.mRadioButtonVideoModeNormal.TabStop = true;
            this.mRadioButtonVideoModeNormal.Text = "通常 (文字：暗、背景：明)";
            this.mRadioButtonVideoModeNormal.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxInputMonthDateFormat
            // 
            this.mGroupBoxInputMonthDateFormat.Controls.Add(this.mRadioButtonWithWithoutDate);
            this.mGroupBoxInputMonthDateFormat.Controls.Add(this.mRadioButtonWithoutDate);
            this.mGroupBoxInputMonthDateFormat.Controls.Add(this.mRadioButtonWithDate);
            this.mGroupBoxInputMonthDateFormat.Controls.Add(this.mCheckBoxAllowMonthDateSingleDigit);
            this.mGroupBoxInputMonthDateFormat.Location = new System.Drawing.Point(196, 227);
            this.mGroupBoxInputMonthDateFormat.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputMonthDateFormat.Name = "mGroupBoxInputMonthDateFormat";
            this.mGroupBoxInputMonthDateFormat.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxInputMonthDateFormat.Size = new System.Drawing.Size(322, 99);
            this.mGroupBoxInputMonthDateFormat.TabIndex = 8;
            this.mGroupBoxInputMonthDateFormat.TabStop = false;
            this.mGroupBoxInputMonthDateFormat.Text = "入力月日";
            // 
            // mRadioButtonWithWithoutDate
            // 
            this.mRadioButtonWithWithoutDate.AutoSize = true;
            this.mRadioButtonWithWithoutDate.Checked = true;
            this.mRadioButtonWithWithoutDate.Location = new System.Drawing.Point(13, 78);
            this.mRadioButtonWithWithoutDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonWithWithoutDate.Name = "mRadioButtonWithWithoutDate";
            this.mRadioButtonWithWithoutDate.Size = new System.Drawing.Size(112, 16);
            this.mRadioButtonWithWithoutDate.TabIndex = 4;
            this.mRadioButtonWithWithoutDate.TabStop = true;
            this.mRadioButtonWithWithoutDate.Text = "日にち有り　/ 無し";
            this.mRadioButtonWithWithoutDate.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonWithoutDate
            // 
            this.mRadioButtonWithoutDate.AutoSize = true;
            this.mRadioButtonWithoutDate.Location = new System.Drawing.Point(13, 58);
            this.mRadioButtonWithoutDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonWithoutDate.Name = "mRadioButtonWithoutDate";
            this.mRadioButtonWithoutDate.Size = new System.Drawing.Size(146, 16);
            this.mRadioButtonWithoutDate.TabIndex = 3;
            this.mRadioButtonWithoutDate.Text = "日にち無し (YYYY[s]MM)";
            this.mRadioButtonWithoutDate.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonWithDate
            // 
            this.mRadioButtonWithDate.AutoSize = true;
            this.mRadioButtonWithDate.Location = new System.Drawing.Point(13, 38);
            this.mRadioButtonWithDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mRadioButtonWithDate.Name = "mRadioButtonWithDate";
            this.mRadioButtonWithDate.Size = new System.Drawing.Size(175, 16);
            this.mRadioButtonWithDate.TabIndex = 2;
            this.mRadioButtonWithDate.Text = "日にち有り (YYYY[s]MM[s]DD)";
            this.mRadioButtonWithDate.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxAllowMonthDateSingleDigit
            // 
            this.mCheckBoxAllowMonthDateSingleDigit.AutoSize = true;
            this.mCheckBoxAllowMonthDateSingleDigit.Checked = true;
            this.mCheckBoxAllowMonthDateSingleDigit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxAllowMonthDateSingleDigit.Location = new System.Drawing.Point(13, 18);
            this.mCheckBoxAllowMonthDateSingleDigit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mCheckBoxAllowMonthDateSingleDigit.Name = "mCheckBoxAllowMonthDateSingleDigit";
            this.mCheckBoxAllowMonthDateSingleDigit.Size = new System.Drawing.Size(241, 16);
            this.mCheckBoxAllowMonthDateSingleDigit.TabIndex = 0;
            this.mCheckBoxAllowMonthDateSingleDigit.Text = "１桁の月日を許可  MM[s]D, M[s]DD, M[s]D";
            this.mCheckBoxAllowMonthDateSingleDigit.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxFont
            // 
            this.mGroupBoxFont.Controls.Add(this.mRadioButtonFontCustom);
            this.mGroupBoxFont.Controls.Add(this.mRadioButtonFontStandard);
            this.mGroupBoxFont.Controls.Add(this.mCheckBoxFontDotPrint);
            this.mGroupBoxFont.Location = new System.Drawing.Point(371, 132);
            this.mGroupBoxFont.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxFont.Name = "mGroupBoxFont";
            this.mGroupBoxFont.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxFont.Size = new System.Drawing.Size(147, 91);
            this.mGroupBoxFont.TabIndex = 9;
            this.mGroupBoxFont.TabStop = false;
            this.mGroupBoxFont.Text = "フォント";
            // 
            // mRadioButtonFontCustom
            // 
            this.mRadioButtonFontCustom.AutoSize = true;
            this.mRadioButtonFontCustom.Location = new System.Drawing.Point(14, 42);
            this.mRadioButtonFontCustom.Name = "mRadioButtonFontCustom";
            this.mRadioButtonFontCustom.Size = new System.Drawing.Size(59, 16);
            this.mRadioButtonFontCustom.TabIndex = 4;
            this.mRadioButtonFontCustom.Text = "カスタム";
            this.mRadioButtonFontCustom.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonFontStandard
            // 
            this.mRadioButtonFontStandard.AutoSize = true;
            this.mRadioButtonFontStandard.Checked = true;
            this.mRadioButtonFontStandard.Location = new System.Drawing.Point(14, 18);
            this.mRadioButtonFontStandard.Name = "mRadioButtonFontStandard";
            this.mRadioButtonFontStandard.Size = new System.Drawing.Size(47, 16);
            this.mRadioButtonFontStandard.TabIndex = 3;
            this.mRadioButtonFontStandard.TabStop = true;
            this.mRadioButtonFontStandard.Text = "標準";
            this.mRadioButtonFontStandard.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxFontDotPrint
            // 
            this.mCheckBoxFontDotPrint.AutoSize = true;
            this.mCheckBoxFontDotPrint.Checked = true;
            this.mCheckBoxFontDotPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxFontDotPrint.Location = new System.Drawing.Point(14, 64);
            this.mCheckBoxFontDotPrint.Name = "mCheckBoxFontDotPrint";
            this.mCheckBoxFontDotPrint.Size = new System.Drawing.Size(72, 16);
            this.mCheckBoxFontDotPrint.TabIndex = 1;
            this.mCheckBoxFontDotPrint.Text = "ドット印字";
            this.mCheckBoxFontDotPrint.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxThreshold
            // 
            this.mGroupBoxThreshold.Controls.Add(this.mNumericUpDownThreshold);
            this.mGroupBoxThreshold.Location = new System.Drawing.Point(196, 331);
            this.mGroupBoxThreshold.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxThreshold.Name = "mGroupBoxThreshold";
            this.mGroupBoxThreshold.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mGroupBoxThreshold.Size = new System.Drawing.Size(139, 70);
            this.mGroupBoxThreshold.TabIndex = 10;
            this.mGroupBoxThreshold.TabStop = false;
            this.mGroupBoxThreshold.Text = "Threshold Level(0-9)";
            // 
            // mNumericUpDownThreshold
            // 
            this.mNumericUpDownThreshold.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mNumericUpDownThreshold.Location = new System.Drawing.Point(13, 34);
            this.mNumericUpDownThreshold.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.mNumericUpDownThreshold.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.mNumericUpDownThreshold.Name = "mNumericUpDownThreshold";
            this.mNumericUpDownThreshold.ReadOnly = true;
            this.mNumericUpDownThreshold.Size = new System.Drawing.Size(77, 23);
            this.mNumericUpDownThreshold.TabIndex = 0;
            this.mNumericUpDownThreshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // mGroupBoxAlgorithm
            // 
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSvm);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmKnn);
            this.mGroupBoxAlgorithm.Location = new System.Drawing.Point(340, 331);
            this.mGroupBoxAlgorithm.Name = "mGroupBoxAlgorithm";
            this.mGroupBoxAlgorithm.Size = new System.Drawing.Size(178, 44);
            this.mGroupBoxAlgorithm.TabIndex = 11;
            this.mGroupBoxAlgorithm.TabStop = false;
            this.mGroupBoxAlgorithm.Text = "Algorithm";
            // 
            // mRadioButtonAlgorithmSvm
            // 
            this.mRadioButtonAlgorithmSvm.AutoSize = true;
            this.mRadioButtonAlgorithmSvm.Location = new System.Drawing.Point(92, 18);
            this.mRadioButtonAlgorithmSvm.Name = "mRadioButtonAlgorithmSvm";
            this.mRadioButtonAlgorithmSvm.Size = new System.Drawing.Size(47, 16);
            this.mRadioButtonAlgorithmSvm.TabIndex = 1;
            this.mRadioButtonAlgorithmSvm.Text = "SVM";
            this.mRadioButtonAlgorithmSvm.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonAlgorithmKnn
            // 
            this.mRadioButtonAlgorithmKnn.AutoSize = true;
            this.mRadioButtonAlgorithmKnn.Checked = true;
            this.mRadioButtonAlgorithmKnn.Location = new System.Drawing.Point(15, 18);
            this.mRadioButtonAlgorithmKnn.Name = "mRadioButtonAlgorithmKnn";
            this.mRadioButtonAlgorithmKnn.Size = new System.Drawing.Size(45, 16);
            this.mRadioButtonAlgorithmKnn.TabIndex = 0;
            this.mRadioButtonAlgorithmKnn.TabStop = true;
            this.mRadioButtonAlgorithmKnn.Text = "kNN";
            this.mRadioButtonAlgorithmKnn.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxTermChar
            // 
            this.mGroupBoxTermChar.Controls.Add(this.mRadioButtonTermCharWithAlways);
            this.mGroupBoxTermChar.Controls.Add(this.mRadioButtonTermCharWithIfPossible);
            this.mGroupBoxTermChar.Controls.Add(this.mRadioButtonTermCharWithout);
            this.mGroupBoxTermChar.Location = new System.Drawing.Point(524, 13);
            this.mGroupBoxTermChar.Name = "mGroupBoxTermChar";
            this.mGroupBoxTermChar.Size = new System.Drawing.Size(138, 115);
            this.mGroupBoxTermChar.TabIndex = 12;
            this.mGroupBoxTermChar.TabStop = false;
            this.mGroupBoxTermChar.Text = "上・中・下旬";
            // 
            // mRadioButtonTermCharWithAlways
            // 
            this.mRadioButtonTermCharWithAlways.AutoSize = true;
            this.mRadioButtonTermCharWithAlways.Location = new System.Drawing.Point(7, 64);
            this.mRadioButtonTermCharWithAlways.Name = "mRadioButtonTermCharWithAlways";
            this.mRadioButtonTermCharWithAlways.Size = new System.Drawing.Size(70, 16);
            this.mRadioButtonTermCharWithAlways.TabIndex = 2;
            this.mRadioButtonTermCharWithAlways.TabStop = true;
            this.mRadioButtonTermCharWithAlways.Text = "あり(常に)";
            this.mRadioButtonTermCharWithAlways.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonTermCharWithIfPossible
            // 
            this.mRadioButtonTermCharWithIfPossible.AutoSize = true;
            this.mRadioButtonTermCharWithIfPossible.Location = new System.Drawing.Point(7, 41);
            this.mRadioButtonTermCharWithIfPossible.Name = "mRadioButtonTermCharWithIfPossible";
            this.mRadioButtonTermCharWithIfPossible.Size = new System.Drawing.Size(107, 16);
            this.mRadioButtonTermCharWithIfPossible.TabIndex = 1;
            this.mRadioButtonTermCharWithIfPossible.TabStop = true;
            this.mRadioButtonTermCharWithIfPossible.Text = "あり(可能な場合)";
            this.mRadioButtonTermCharWithIfPossible.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonTermCharWithout
            // 
            this.mRadioButtonTermCharWithout.AutoSize = true;
            this.mRadioButtonTermCharWithout.Checked = true;
            this.mRadioButtonTermCharWithout.Location = new System.Drawing.Point(6, 18);
            this.mRadioButtonTermCharWithout.Name = "mRadioButtonTermCharWithout";
            this.mRadioButtonTermCharWithout.Size = new System.Drawing.Size(42, 16);
            this.mRadioButtonTermCharWithout.TabIndex = 0;
            this.mRadioButtonTermCharWithout.TabStop = true;
            this.mRadioButtonTermCharWithout.Text = "なし";
            this.mRadioButtonTermCharWithout.UseVisualStyleBackColor = true;
            // 
            // FormOptionExpiration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(678, 410);
            this.Controls.Add(this.mGroupBoxTermChar);
            this.Controls.Add(this.mGroupBoxAlgorithm);
            this.Controls.Add(this.mGroupBoxThreshold);
            this.Controls.Add(this.mGroupBoxFont);
            this.Controls.Add(this.mGroupBoxInputMonthDateFormat);
            this.Controls.Add(this.mGroupBoxVideoMode);
            this.Controls.Add(this.mGroupBoxInputDirection);
            this.Controls.Add(this.mGroupBoxInputYearFormat);
            this.Controls.Add(this.mGroupBoxInputSeparator);
            this.Controls.Add(this.mGroupBoxOutputFormat);
            this.Controls.Add(this.mGroupBoxInputFormat);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOptionExpiration";
            this.Text = "賞味期限のオプション";
            this.Load += new System.EventHandler(this.FormOptionExpiration_Load);
            this.mGroupBoxInputFormat.ResumeLayout(false);
            this.mGroupBoxInputFormat.PerformLayout();
            this.mGroupBoxOutputFormat.ResumeLayout(false);
            this.mGroupBoxOutputFormat.PerformLayout();
            this.mGroupBoxInputSeparator.ResumeLayout(false);
            this.mGroupBoxInputSeparator.PerformLayout();
            this.mGroupBoxInputYearFormat.ResumeLayout(false);
            this.mGroupBoxInputYearFormat.PerformLayout();
            this.mGroupBoxInputDirection.ResumeLayout(false);
            this.mGroupBoxInputDirection.PerformLayout();
            this.mGroupBoxVideoMode.ResumeLayout(false);
            this.mGroupBoxVideoMode.PerformLayout();
            this.mGroupBoxInputMonthDateFormat.ResumeLayout(false);
            this.mGroupBoxInputMonthDateFormat.PerformLayout();
            this.mGroupBoxFont.ResumeLayout(false);
            this.mGroupBoxFont.PerformLayout();
            this.mGroupBoxThreshold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).EndInit();
            this.mGroupBoxAlgorithm.ResumeLayout(false);
            this.mGroupBoxAlgorithm.PerformLayout();
            this.mGroupBoxTermChar.ResumeLayout(false);
            this.mGroupBoxTermChar.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
