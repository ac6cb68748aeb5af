/*
 * Edits the settings of one OcrGeneric in a modal dialog with English or Japanese captions. On
 * Load, the object held by Generic is cloned into a working copy, and the Read methods push that
 * copy into the controls while mIsLoaded is false. While the dialog is open, switching the format
 * type writes the type into the working copy, which clears its formats, and then reads it back. OK
 * runs the Write methods into the working copy and replaces the committed object with a clone of
 * it, but only if none of them throws; Cancel leaves the committed object untouched.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JalbeTix.DotNet.Ocr;

namespace JalbeTix.DotNet.OcrSimulator
{
    class FormOptionGeneric : Form
    {
        /// <summary>
        /// Committed settings exposed by Generic; replaced by a clone of mOcrGenericTemp only when
        /// OK succeeds.
        /// </summary>
        private OcrGeneric mOcrGeneric;
        /// <summary>
        /// Working copy that the controls are read from and written to while the dialog is open, so
        /// unconfirmed edits never reach mOcrGeneric.
        /// </summary>
        private OcrGeneric mOcrGenericTemp;
        /// <summary>
        /// Picks the English or the Japanese text for every caption, description and validation
        /// message.
        /// </summary>
        private bool mIsEnglish;
        /// <summary>
        /// Gate for mRadioButtonInputFormat_CheckedChanged: false while Load fills the controls,
        /// true afterwards.
        /// </summary>
        private bool mIsLoaded;

        /// <summary>
        /// Starts with a fresh OcrGeneric; a caller can replace it through Generic before the
        /// dialog is shown, because Load clones whichever instance is set at that time.
        /// </summary>
        public FormOptionGeneric(bool isEnglish)
        {
            InitializeComponent();
            mOcrGeneric = new OcrGeneric();
            mIsEnglish = isEnglish;
        }

        /// <summary>
        /// After a successful OK the getter returns a new clone, not the instance that was passed
        /// to the setter.
        /// </summary>
        public OcrGeneric Generic
        {
            get { return mOcrGeneric; }
            set { mOcrGeneric = value; }
        }

        /// <summary>
        /// Maps the two decoder flags onto three radio buttons, for example Fourier true and Matrix
        /// false checks Outline; when both flags are false nothing is checked here and the current
        /// selection stays.
        /// </summary>
        private void ReadDecoder(OcrGeneric ocrGeneric)
        {
            if (ocrGeneric.IsEnabledDecoderFourier)
            {
                if (ocrGeneric.IsEnabledDecoderMatrix)
                {
                    this.mRadioButtonDecoderBoth.Checked = true;
                }
                else
                {
                    this.mRadioButtonDecoderFourier.Checked = true;
                }
            }
            else
            {
                if (ocrGeneric.IsEnabledDecoderMatrix)
                {
                    this.mRadioButtonDecoderMatrix.Checked = true;
                }
            }
        }

        /// <summary>
        /// Each flag is enabled unless the other decoder was chosen alone: Both gives true/true,
        /// Outline gives Fourier true and Matrix false, and Strip gives the reverse.
        /// </summary>
        private void WriteDecoder(OcrGeneric ocrGeneric)
        {
            ocrGeneric.IsEnabledDecoderFourier = !this.mRadioButtonDecoderMatrix.Checked;
            ocrGeneric.IsEnabledDecoderMatrix = !this.mRadioButtonDecoderFourier.Checked;
        }

        private void ReadLaplacianFilter(OcrGeneric ocrGeneric)
        {
            this.mCheckBoxLaplacianFilter.Checked = ocrGeneric.IsEnabledLaplacianFilter;
        }

        private void WriteLaplacianFilter(OcrGeneric ocrGeneric)
        {
            ocrGeneric.IsEnabledLaplacianFilter = this.mCheckBoxLaplacianFilter.Checked;
        }

        /// <summary>
        /// A Delimiter value other than the three handled leaves the current radio selection
        /// unchanged.
        /// </summary>
        private void ReadDelimiter(OcrGeneric ocrGeneric)
        {
            switch (ocrGeneric.Delimiter)
            {
                case Ixtetro.SDK.Ocr.DelimiterType.COMMA: this.mRadioButtonOutputComma.Checked = true; break;
                case Ixtetro.SDK.Ocr.DelimiterType.ASIS: this.mRadioButtonOutputSpace.Checked = true; break;
                case Ixtetro.SDK.Ocr.DelimiterType.NON: this.mRadioButtonOutputNon.Checked = true; break;
            }
        }

        /// <summary>
        /// If none of the three buttons is checked, Delimiter keeps its previous value.
        /// </summary>
        private void WriteDelimiter(OcrGeneric ocrGeneric)
        {
            if (this.mRadioButtonOutputComma.Checked) ocrGeneric.Delimiter = Ixtetro.SDK.Ocr.DelimiterType.COMMA;
            else if (this.mRadioButtonOutputSpace.Checked) ocrGeneric.Delimiter = Ixtetro.SDK.Ocr.DelimiterType.ASIS;
            else if (this.mRadioButtonOutputNon.Checked) ocrGeneric.Delimiter = Ixtetro.SDK.Ocr.DelimiterType.NON;
        }

        /// <summary>
        /// Both buttons are set explicitly so the pair always mirrors IsEnabledFontCustom.
        /// </summary>
        private void ReadFont(OcrGeneric ocrGeneric)
        {
            this.mRadioButtonFontCustom.Checked = ocrGeneric.IsEnabledFontCustom;
            this.mRadioButtonFontStandard.Checked = !ocrGeneric.IsEnabledFontCustom;
        }

        private void WriteFont(OcrGeneric ocrGeneric)
        {
            ocrGeneric.IsEnabledFontCustom = this.mRadioButtonFontCustom.Checked;    
        }

        /// <summary>
        /// Forward and Backward both true selects Both; both false checks nothing and keeps the
        /// current selection.
        /// </summary>
        private void ReadInputDirection(OcrGeneric ocrGeneric)
        {
            if (ocrGeneric.IsEnabledForward)
            {
                if(ocrGeneric.IsEnabledBackward)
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
                if (ocrGeneric.IsEnabledBackward)
                {
                    this.mRadioButtonDirectionBackward.Checked = true;
                }
            }
        }

        /// <summary>
        /// With no direction button checked, both flags keep their previous values.
        /// </summary>
        private void WriteInputDirection(OcrGeneric ocrGeneric)
        {
            if (this.mRadioButtonDirectionForward.Checked)
            {
                ocrGeneric.IsEnabledForward = true;
                ocrGeneric.IsEnabledBackward = false;
            }
            else if (this.mRadioButtonDirectionBackward.Checked)
            {
                ocrGeneric.IsEnabledForward = false;
                ocrGeneric.IsEnabledBackward = true;
            }
            else if (this.mRadioButtonDirectionBoth.Checked)
            {
                ocrGeneric.IsEnabledForward = true;
                ocrGeneric.IsEnabledBackward = true;
            }    
        }
 
        /// <summary>
        /// Same three-way mapping as the direction: positive and negative label flags select
        /// Normal, Reverse or Both, and two false flags leave the selection as it is.
        /// </summary>
        private void ReadVideoMode(OcrGeneric ocrGeneric)
        {
            if (ocrGeneric.IsEnabledPositiveLabel)
            {
                if (ocrGeneric.IsEnabledNegativeLabel)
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
                if (ocrGeneric.IsEnabledNegativeLabel)
                {
                    this.mRadioButtonVideoModeReverse.Checked = true;
                }
            }
        }

        private void WriteVideoMode(OcrGeneric ocrGeneric)
        {
            if (this.mRadioButtonVideoModeNormal.Checked)
            {
                ocrGeneric.IsEnabledPositiveLabel = true;
                ocrGeneric.IsEnabledNegativeLabel = false;
            }
            else if (this.mRadioButtonVideoModeReverse.Checked)
            {
                ocrGeneric.IsEnabledPositiveLabel = false;
                ocrGeneric.IsEnabledNegativeLabel = true;
            }
            else if (this.mRadioButtonVideoModeBoth.Checked)
            {
                ocrGeneric.IsEnabledPositiveLabel = true;
                ocrGeneric.IsEnabledNegativeLabel = true;
            }    
        }

        private void ReadQuietZone(OcrGeneric ocrGeneric)
        {
            this.mCheckBoxQuietZone.Checked = ocrGeneric.IsEnabledQuietZone;
        }

        private void WriteQuietZone(OcrGeneric ocrGeneric)
        {
            ocrGeneric.IsEnabledQuietZone = this.mCheckBoxQuietZone.Checked;
        }

        /// <summary>
        /// The numeric or alphanumeric choice for fixed length is not read from ocrGeneric here; it
        /// comes from mIsDigitOnly, so a fixed-length setting shows Fixed(Numeric) unless an
        /// earlier write recorded the alphanumeric choice.
        /// </summary>
        private void ReadFormatType(OcrGeneric ocrGeneric)
        {
            this.mRadioButtonVariableLengthNumeric.Checked = ocrGeneric.IsEnabledVariableLength;
            this.mRadioButtonFixedLengthNumeric.Checked = mIsDigitOnly && !ocrGeneric.IsEnabledVariableLength;
            this.mRadioButtonFixedLengthAlphanumeric.Checked = !mIsDigitOnly && !ocrGeneric.IsEnabledVariableLength;
        }

        private void WriteFormatType(OcrGeneric ocrGeneric)
        {
            // Only the variable-length choice is stored in ocrGeneric; switching type also
            // discards any stored formats.
            ocrGeneric.IsEnabledVariableLength = this.mRadioButtonVariableLengthNumeric.Checked;
            ocrGeneric.ClearFormat();
            // Records the numeric or alphanumeric choice for the next ReadFormatType: true for
            // Variable or Fixed(Numeric), false only for Fixed(Alphanumeric).
            mIsDigitOnly = this.mRadioButtonFixedLengthNumeric.Checked | this.mRadioButtonVariableLengthNumeric.Checked;
        }

        /// <summary>
        /// Rebuilds the list from the stored hex strings, converting each one to text with Space
        /// replaced by Hat for display; WriteFormat reverses both steps.
        /// </summary>
        private void ReadFormat(OcrGeneric ocrGeneric)
        {
            this.mListBoxFormat.Items.Clear();

            foreach (string item in ocrGeneric.Format)
                this.mListBoxFormat.Items.Add(OcrFormat.SubstituteChar(OcrFormat.FromHexString(item), OcrFormat.Space, OcrFormat.Hat));
        }

        /// <summary>
        /// Formats are cleared first, so the variable-length type always ends with no formats.
        /// </summary>
        private void WriteFormat(OcrGeneric ocrGeneric)
        {
            ocrGeneric.ClearFormat();
            if (this.IsChangeableFormat())
            {
                // A fixed-length type needs at least one format; throwing here makes the OK
                // handler show the message and keep the dialog open.
                if (this.mListBoxFormat.Items.Count == 0)
                {
                    throw new Exception(mIsEnglish ? "Set a format at least." : "フォーマットを定義してください。");
                }
                foreach (string item in this.mListBoxFormat.Items)
                {
                    string format = OcrFormat.SubstituteChar(item, OcrFormat.Hat, OcrFormat.Space);
                    ocrGeneric.SetFormat(OcrFormat.ToHexString(format));
                }
            }
        }

        /// <summary>
        /// The designer limits the control to 0 through 9, so a Threshold outside that range makes
        /// the Value setter throw ArgumentOutOfRangeException during Load.
        /// </summary>
        private void ReadThreshold(OcrGeneric ocrGeneric)
        {
            this.mNumericUpDownThreshold.Value = ocrGeneric.Threshold;
        }

        private void WriteThreshold(OcrGeneric ocrGeneric)
        {
            // The control has no decimal places, so the value converts to a whole number from 0 to
            // 9.
            ocrGeneric.Threshold = Convert.ToInt32(this.mNumericUpDownThreshold.Value);
        }

        /// <summary>
        /// An unlisted Dispersion value leaves the designer default, Normal, checked.
        /// </summary>
        private void ReadDispersion(OcrGeneric ocrGeneric)
        {
            switch (ocrGeneric.Dispersion)
            {
                case Ixtetro.SDK.Ocr.DispersionType.TIGHT: this.mRadioButtonDispersionTight.Checked = true; break;
                case Ixtetro.SDK.Ocr.DispersionType.NORMAL: this.mRadioButtonDispersionNormal.Checked = true; break;
                case Ixtetro.SDK.Ocr.DispersionType.LOOSE: this.mRadioButtonDispersionLoose.Checked = true; break;
            }
        }

        private void WriteDispersion(OcrGeneric ocrGeneric)
        {
            if (this.mRadioButtonDispersionTight.Checked) ocrGeneric.Dispersion = Ixtetro.SDK.Ocr.DispersionType.TIGHT;
            else if (this.mRadioButtonDispersionNormal.Checked) ocrGeneric.Dispersion = Ixtetro.SDK.Ocr.DispersionType.NORMAL;
            else if (this.mRadioButtonDispersionLoose.Checked) ocrGeneric.Dispersion = Ixtetro.SDK.Ocr.DispersionType.LOOSE;
        }

        /// <summary>
        /// Fills the description box from the currently checked format-type button, not from the
        /// settings object, so it must run after that button has been set.
        /// </summary>
        private void DisplayFormatComment()
        {
            StringBuilder sb = new StringBuilder();
            if (mRadioButtonVariableLengthNumeric.Checked)
            {
                sb.Append(mIsEnglish ? "Total number of characters : 5-50":"数字の個数の総和：　5～50個");
                sb.Append(Environment.NewLine);
                sb.Append(mIsEnglish ?  "Characters : only digits":"文字：　英数字・シンボル");
            }
            else
            {
                sb.Append(mIsEnglish ? "Total number of characters : user-defined" : "文字の個数の総和：ユーザー定義");
                sb.Append(Environment.NewLine);
                sb.Append(mIsEnglish ? "Characters : alphanumeric and symbols" : "文字：　英数字・シンボル");
                sb.Append(Environment.NewLine);
                sb.Append(mIsEnglish ? "Format : user-defined" : "フォーマット :  ユーザー定義");
            }
            this.mRichTextBoxOutput.Text = sb.ToString();
        }

        /// <summary>
        /// Pushes every setting into the controls; DisplayFormatComment runs last so the
        /// description matches the final format-type button.
        /// </summary>
        private void ToForm(OcrGeneric ocrGeneric)
        {
            ReadDispersion(ocrGeneric);
            ReadDecoder(ocrGeneric);
            ReadLaplacianFilter(ocrGeneric);
            ReadDelimiter(ocrGeneric);
            ReadFont(ocrGeneric);
            ReadInputDirection(ocrGeneric);
            ReadVideoMode(ocrGeneric);
            ReadQuietZone(ocrGeneric);
            // Setting these Checked values can raise mRadioButtonInputFormat_CheckedChanged. While
            // mIsLoaded is false, that handler only updates the buttons and leaves the formats in
            // mOcrGenericTemp for ReadFormat to list.
            ReadFormatType(ocrGeneric);
            ReadFormat(ocrGeneric);
            ReadThreshold(ocrGeneric);

            DisplayFormatComment();
        }

        /// <summary>
        /// WriteFormatType runs before WriteFormat so the numeric or alphanumeric choice is
        /// recorded before WriteFormat validates and stores the list; if WriteFormat throws, the
        /// remaining Write steps are skipped.
        /// </summary>
        private void FromForm(OcrGeneric ocrGeneric)
        {
            WriteDispersion(ocrGeneric);
            WriteDecoder(ocrGeneric);
            WriteLaplacianFilter(ocrGeneric);
            WriteDelimiter(ocrGeneric);
            WriteFont(ocrGeneric);
            WriteInputDirection(ocrGeneric);
            WriteVideoMode(ocrGeneric);
            WriteQuietZone(ocrGeneric);
            WriteFormatType(ocrGeneric);
            WriteFormat(ocrGeneric);
            WriteThreshold(ocrGeneric);
        }

        /// <summary>
        /// Add and Clear only make sense for fixed-length types, which keep a user-defined format
        /// list.
        /// </summary>
        private void EnableButtonsSetClear(bool isEnabled)
        {
            this.mButtonClear.Enabled = isEnabled;
            this.mButtonSet.Enabled = isEnabled;
        }

        /// <summary>
        /// True for either fixed-length type; both the button state and WriteFormat's requirement
        /// of a non-empty list depend on it.
        /// </summary>
        private bool IsChangeableFormat()
        {
            return this.mRadioButtonFixedLengthNumeric.Checked || this.mRadioButtonFixedLengthAlphanumeric.Checked;
        }

        private bool mIsDigitOnly = true;
        /// <summary>
        /// Reads the buttons directly, unlike mIsDigitOnly, so the format dialog opened by Add
        /// always reflects the current choice.
        /// </summary>
        private bool IsDigitOnly()
        {
            return !this.mRadioButtonFixedLengthAlphanumeric.Checked;
        }

        #region EVENT_HANDLERS

        private void FormOptionGeneric_Load(object sender, EventArgs e)
        {
            // Captions are set at Load rather than in the designer so that the language passed to
            // the constructor decides them.
            bool isEn = this.mIsEnglish;
            this.Text = isEn ? "Option of OCR Custom" : "カスタムOCRのオプション";

            // INPUT FORMAT
            this.mGroupBoxInputFormat.Text = isEn ? "Input Blocks" : "入力ブロック";
            this.mRadioButtonVariableLengthNumeric.Text = isEn ? "Variable" : "可変長(数字のみ)";
            this.mRadioButtonFixedLengthNumeric.Text = isEn ? "Fixed(Numeric)" : "固定長(数字のみ)";
            this.mRadioButtonFixedLengthNumeric.Enabled = true;
            this.mRadioButtonFixedLengthAlphanumeric.Text = isEn ? "Fixed(Alphanumeric)" : "固定長(英数字)";
            this.mRadioButtonFixedLengthAlphanumeric.Enabled = true;

            // INPUT DIRECTION
            this.mGroupBoxInputDirection.Text = isEn ? "Input Direction" : "入力方向";
            this.mRadioButtonDirectionForward.Text = isEn ? "Forward" : "順方向";
            this.mRadioButtonDirectionBackward.Text = isEn ? "Backward" : "逆方向";
            this.mRadioButtonDirectionBoth.Text = isEn ? "Forward / Backward" : "順 / 逆方向";

            // VIDEO MODE
            this.mGroupBoxVideoMode.Text = isEn ? "Character Video Mode" : "ビデオモード";
            this.mRadioButtonVideoModeNormal.Text = isEn ? "Normal" : "通常";
            this.mRadioButtonVideoModeReverse.Text = isEn ? "Reverse" : "反転";
            this.mRadioButtonVideoModeBoth.Text = isEn ? "Normal / Reverse" : "通常 / 反転";

            // OUTPUT SEPARATOR
            this.mGroupBoxOutputSeparator.Text = isEn ? "Output Separator" : "出力区切り";
            this.mRadioButtonOutputComma.Text = isEn ? "Comma" : "カンマ";
            this.mRadioButtonOutputSpace.Text = isEn ? "Space" : "空白";
            this.mRadioButtonOutputNon.Text = isEn ? "Non" : "無し";

            // QUIET ZONE
            this.mGroupBoxQuietZone.Text = isEn ? "Quiet Zone" : "クワイエットゾーン";
            this.mCheckBoxQuietZone.Text = isEn ? "Enabled" : "有効";

            // FONT
            this.mGroupBoxFont.Text = isEn ? "Font" : "フォント";
            this.mCheckBoxFontMincho.Text = isEn ? "MS Mincho" : "MS 明朝";
            this.mCheckBoxFontGothic.Text = isEn ? "MS Gothic" : "MS ゴシック";
            this.mRadioButtonFontCustom.Text = isEn ? "Custom" : "カスタム";
            this.mRadioButtonFontStandard.Text = isEn ? "Standard" : "標準";

            // DECODER
            this.mGroupBoxDecoder.Text = isEn ? "Character Finding" : "文字検出";
            this.mRadioButtonDecoderFourier.Text = isEn ? "Outline" : "輪郭";
            this.mRadioButtonDecoderMatrix.Text = isEn ? "Strip" : "矩形";
            this.mRadioButtonDecoderBoth.Text = isEn ? "Outline / Strip" : "輪郭 / 矩形";

            this.mGroupBoxThreshold.Text = (isEn ? "Threshold" : "閾値") + " (0-9)";
            this.mNumericUpDownThreshold.Text = isEn ? "Threshold" : "閾値";

            this.mButtonOk.Text = isEn ? "OK" : "了解";
            this.mButtonCancel.Text = isEn ? "Cancel" : "キャンセル";

            this.mButtonClear.Text = isEn ? "Clear" : "クリア";
            this.mButtonSet.Text = isEn ? "Add" : "追加";

            // Uses the designer default (Variable checked, so the buttons are disabled); if ToForm
            // then selects a fixed type, the CheckedChanged handler enables them again.
            EnableButtonsSetClear(this.IsChangeableFormat());

            // Clone before filling the controls so that Cancel, or a failed OK, leaves mOcrGeneric
            // unchanged.
            mOcrGenericTemp = (OcrGeneric)mOcrGeneric.Clone();
            // While false, format-type events raised by ToForm do not call WriteFormatType, which
            // would otherwise clear the formats before ReadFormat lists them.
            mIsLoaded = false;
            this.ToForm(mOcrGenericTemp);
            mIsLoaded = true;

            // Sets the minimum and maximum size to the current size after layout so the dialog
            // cannot be resized.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        private void mButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes into the working copy rather than into mOcrGeneric, so a throw here
                // leaves the committed settings as they were.
                this.FromForm(mOcrGenericTemp);
                // A clone is stored so that later edits to the working copy cannot change the
                // returned settings.
                mOcrGeneric = (OcrGeneric)mOcrGenericTemp.Clone();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                // The dialog stays open so the user can correct the input.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// The button's DialogResult is Cancel in the designer, so ShowDialog reports Cancel and
        /// mOcrGeneric keeps its state from before the dialog.
        /// </summary>
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the Variable and Fixed(Alphanumeric) buttons; choosing Fixed(Numeric) still
        /// raises it because the previously checked button in the group is unchecked.
        /// </summary>
        private void mRadioButtonInputFormat_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableButtonsSetClear(this.IsChangeableFormat());
            // Once loaded, a type change clears the working copy's formats, re-syncs the buttons
            // with mIsDigitOnly and empties the list box.
            if (!mIsLoaded) return;
            WriteFormatType(mOcrGenericTemp);
            ReadFormatType(mOcrGenericTemp);
            ReadFormat(mOcrGenericTemp);
            DisplayFormatComment();
        }

        private void mButtonSet_Click(object sender, EventArgs e)
        {
            // Opens the format editor modally; IsDigitOnly restricts it to digits unless
            // Fixed(Alphanumeric) is selected.
            FormGenericFormat form = new FormGenericFormat(true, this.IsDigitOnly());
            form.Icon = new System.Drawing.Icon(this.Icon, this.Size);
            form.ShowDialog();
            // A null Format is taken to mean nothing was entered, and nothing is added.
            if (form.Format != null)
            {
                foreach (string item in this.mListBoxFormat.Items)
                {
                    // Case-sensitive comparison: an equal entry already in the list shows a
                    // message and returns without adding anything.
                    if (string.Compare(item, form.Format, false) == 0)
                    {
                        MessageBox.Show("このフォーマットはすでに登録されています。");
                        return;
                    }
                }
                // Stored with Space replaced by Hat, the same display form that ReadFormat
                // produces.
                this.mListBoxFormat.Items.Add(OcrFormat.SubstituteChar(form.Format, OcrFormat.Space, OcrFormat.Hat));
            }
        }

        /// <summary>
        /// Only the list box is emptied; the working copy changes on OK, when WriteFormat rejects
        /// an empty list for fixed-length types.
        /// </summary>
        private void mButtonClear_Click(object sender, EventArgs e)
        {
            this.mListBoxFormat.Items.Clear();
        }
        #endregion

        #region WINFORM_VS2005_SERVICES
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionGeneric));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mGroupBoxInputFormat = new System.Windows.Forms.GroupBox();
            this.mRadioButtonFixedLengthNumeric = new System.Windows.Forms.RadioButton();
            this.mListBoxFormat = new System.Windows.Forms.ListBox();
            this.mButtonClear = new System.Windows.Forms.Button();
            this.mButtonSet = new System.Windows.Forms.Button();
            this.mRichTextBoxOutput = new System.Windows.Forms.RichTextBox();
            this.mRadioButtonFixedLengthAlphanumeric = new System.Windows.Forms.RadioButton();
            this.mRadioButtonVariableLengthNumeric = new System.Windows.Forms.RadioButton();
            this.mGroupBoxOutputSeparator = new System.Windows.Forms.GroupBox();
            this.mRadioButtonOutputNon = new System.Windows.Forms.RadioButton();
            this.mRadioButtonOutputSpace = new System.Windows.Forms.RadioButton();
            this.mRadioButtonOutputComma = new System.Windows.Forms.RadioButton();
            this.mGroupBoxFont = new System.Windows.Forms.GroupBox();
            this.mRadioButtonFontCustom = new System.Windows.Forms.RadioButton();
            this.mRadioButtonFontStandard = new System.Windows.Forms.RadioButton();
            this.mCheckBoxFontOcrb = new System.Windows.Forms.CheckBox();
            this.mCheckBoxFontGothic = new System.Windows.Forms.CheckBox();
            this.mCheckBoxFontMincho = new System.Windows.Forms.CheckBox();
            this.mGroupBoxInputDirection = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDirectionBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionBackward = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionForward = new System.Windows.Forms.RadioButton();
            this.mGroupBoxVideoMode = new System.Windows.Forms.GroupBox();
            this.mRadioButtonVideoModeBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonVideoModeReverse = new System.Windows.Forms.RadioButton();
            this.mRadioButtonVideoModeNormal = new System.Windows.Forms.RadioButton();
            this.mGroupBoxQuietZone = new System.Windows.Forms.GroupBox();
            this.mCheckBoxQuietZone = new System.Windows.Forms.CheckBox();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mGroupBoxDecoder = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDecoderBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDecoderMatrix = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDecoderFourier = new System.Windows.Forms.RadioButton();
            this.mGroupBoxThreshold = new System.Windows.Forms.GroupBox();
            this.mNumericUpDownThreshold = new System.Windows.Forms.NumericUpDown();
            this.mGroupBoxDispersion = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDispersionLoose = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDispersionNormal = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDispersionTight = new System.Windows.Forms.RadioButton();
            this.mGroupBoxLaplacianFilter = new System.Windows.Forms.GroupBox();
            this.mCheckBoxLaplacianFilter = new System.Windows.Forms.CheckBox();
            this.mGroupBoxInputFormat.SuspendLayout();
            this.mGroupBoxOutputSeparator.SuspendLayout();
            this.mGroupBoxFont.SuspendLayout();
            this.mGroupBoxInputDirection.SuspendLayout();
            this.mGroupBoxVideoMode.SuspendLayout();
            this.mGroupBoxQuietZone.SuspendLayout();
            this.mGroupBoxDecoder.SuspendLayout();
            this.mGroupBoxThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).BeginInit();
            this.mGroupBoxDispersion.SuspendLayout();
            this.mGroupBoxLaplacianFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // mGroupBoxInputFormat
            // 
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonFixedLengthNumeric);
            this.mGroupBoxInputFormat.Controls.Add(this.mListBoxFormat);
            this.mGroupBoxInputFormat.Controls.Add(this.mButtonClear);
            this.mGroupBoxInputFormat.Controls.Add(this.mButtonSet);
            this.mGroupBoxInputFormat.Controls.Add(this.mRichTextBoxOutput);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonFixedLengthAlphanumeric);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonVariableLengthNumeric);
            this.mGroupBoxInputFormat.Location = new System.Drawing.Point(26, 29);
            this.mGroupBoxInputFormat.Name = "mGroupBoxInputFormat";
            this.mGroupBoxInputFormat.Size = new System.Drawing.Size(340, 472);
            this.mGroupBoxInputFormat.TabIndex = 0;
            this.mGroupBoxInputFormat.TabStop = false;
            this.mGroupBoxInputFormat.Text = "Input Format";
            // 
            // mRadioButtonFixedLengthNumeric
            // 
            this.mRadioButtonFixedLengthNumeric.AutoSize = true;
            this.mRadioButtonFixedLengthNumeric.Location = new System.Drawing.Point(24, 53);
            this.mRadioButtonFixedLengthNumeric.Name = "mRadioButtonFixedLengthNumeric";
            this.mRadioButtonFixedLengthNumeric.Size = new System.Drawing.Size(136, 16);
            this.mRadioButtonFixedLengthNumeric.TabIndex = 8;
            this.mRadioButtonFixedLengthNumeric.TabStop = true;
            this.mRadioButtonFixedLengthNumeric.Text = "Fixed length(Numeric)";
            this.mRadioButtonFixedLengthNumeric.UseVisualStyleBackColor = true;
            // 
            // mListBoxFormat
            // 
            this.mListBoxFormat.FormattingEnabled = true;
            this.mListBoxFormat.HorizontalScrollbar = true;
            this.mListBoxFormat.ItemHeight = 12;
            this.mListBoxFormat.Location = new System.Drawing.Point(7, 309);
            this.mListBoxFormat.Name = "mListBoxFormat";
            this.mListBoxFormat.Size = new System.Drawing.Size(327, 148);
            this.mListBoxFormat.TabIndex = 7;
            // 
            // mButtonClear
            // 
            this.mButtonClear.Location = new System.Drawing.Point(240, 271);
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.Size = new System.Drawing.Size(80, 27);
            this.mButtonClear.TabIndex = 6;
            this.mButtonClear.Text = "Clear";
            this.mButtonClear.UseVisualStyleBackColor = true;
            this.mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
            // 
            // mButtonSet
            // 
            this.mButtonSet.Location = new System.Drawing.Point(143, 271);
            this.mButtonSet.Name = "mButtonSet";
            this.mButtonSet.Size = new System.Drawing.Size(79, 27);
            this.mButtonSet.TabIndex = 5;
            this.mButtonSet.Text = "Set";
            this.mButtonSet.UseVisualStyleBackColor = true;
            this.mButtonSet.Click += new System.EventHandler(this.mButtonSet_Click);
            // 
            // mRichTextBoxOutput
            // 
            this.mRichTextBoxOutput.Location = new System.Drawing.Point(6, 147);
            this.mRichTextBoxOutput.Name = "mRichTextBoxOutput";
            this.mRichTextBoxOutput.Size = new System.Drawing.Size(328, 109);
            this.mRichTextBoxOutput.TabIndex = 4;
            this.mRichTextBoxOutput.Text = "mRichTextBoxOutput";
            // 
            // mRadioButtonFixedLengthAlphanumeric
            // 
            this.mRadioButtonFixedLengthAlphanumeric.AutoSize = true;
            this.mRadioButtonFixedLengthAlphanumeric.Location = new System.Drawing.Point(24, 75);
            this.mRadioButtonFixedLengthAlphanumeric.Name = "mRadioButtonFixedLengthAlphanumeric";
            this.mRadioButtonFixedLengthAlphanumeric.Size = new System.Drawing.Size(167, 16);
            this.mRadioButtonFixedLengthAlphanumeric.TabIndex = 3;
            this.mRadioButtonFixedLengthAlphanumeric.TabStop = true;
            this.mRadioButtonFixedLengthAlphanumeric.Text = "Fixed length (Alhpanumeric)";
            this.mRadioButtonFixedLengthAlphanumeric.UseVisualStyleBackColor = true;
            this.mRadioButtonFixedLengthAlphanumeric.CheckedChanged += new System.EventHandler(this.mRadioButtonInputFormat_CheckedChanged);
            // 
            // mRadioButtonVariableLengthNumeric
            // 
            this.mRadioButtonVariableLengthNumeric.AutoSize = true;
            this.mRadioButtonVariableLengthNumeric.Checked = true;
            this.mRadioButtonVariableLengthNumeric.Location = new System.Drawing.Point(24, 31);
            this.mRadioButtonVariableLengthNumeric.Name = "mRadioButtonVariableLengthNumeric";
            this.mRadioButtonVariableLengthNumeric.Size = new System.Drawing.Size(154, 16);
            this.mRadioButtonVariableLengthNumeric.TabIndex = 0;
            this.mRadioButtonVariableLengthNumeric.TabStop = true;
            this.mRadioButtonVariableLengthNumeric.Text = "Variable length (Numeric)";
            this.mRadioButtonVariableLengthNumeric.UseVisualStyleBackColor = true;
            this.mRadioButtonVariableLengthNumeric.CheckedChanged += new System.EventHandler(this.mRadioButtonInputFormat_CheckedChanged);
            // 
            // mGroupBoxOutputSeparator
            // 
            this.mGroupBoxOutputSeparator.Controls.Add(this.mRadioButtonOutputNon);
            this.mGroupBoxOutputSeparator.Controls.Add(this.mRadioButtonOutputSpace);
            this.mGroupBoxOutputSeparator.Controls.Add(this.mRadioButtonOutputComma);
            this.mGroupBoxOutputSeparator.Location = new System.Drawing.Point(375, 29);
            this.mGroupBoxOutputSeparator.Name = "mGroupBoxOutputSeparator";
            this.mGroupBoxOutputSeparator.Size = new System.Drawing.Size(129, 101);
            this.mGroupBoxOutputSeparator.TabIndex = 1;
            this.mGroupBoxOutputSeparator.TabStop = false;
            this.mGroupBoxOutputSeparator.Text = "Output Separator";
            // 
            // mRadioButtonOutputNon
            // 
            this.mRadioButtonOutputNon.AutoSize = true;
            this.mRadioButtonOutputNon.Location = new System.Drawing.Point(18, 71);
            this.mRadioButtonOutputNon.Name = "mRadioButtonOutputNon";
            this.mRadioButtonOutputNon.Size = new System.Drawing.Size(43, 16);
            this.mRadioButtonOutputNon.TabIndex = 2;
            this.mRadioButtonOutputNon.TabStop = true;
            this.mRadioButtonOutputNon.Text = "Non";
            this.mRadioButtonOutputNon.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonOutputSpace
            // 
            this.mRadioButtonOutputSpace.AutoSize = true;
            this.mRadioButtonOutputSpace.Location = new System.Drawing.Point(18, 46);
            this.mRadioButtonOutputSpace.Name = "mRadioButtonOutputSpace";
            this.mRadioButtonOutputSpace.Size = new System.Drawing.Size(54, 16);
            this.mRadioButtonOutputSpace.TabIndex = 1;
            this.mRadioButtonOutputSpace.TabStop = true;
            this.mRadioButtonOutputSpace.Text = "Space";
            this.mRadioButtonOutputSpace.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonOutputComma
            // 
            this.mRadioButtonOutputComma.AutoSize = true;
            this.mRadioButtonOutputComma.Checked = true;
            this.mRadioButtonOutputComma.Location = new System.Drawing.Point(19, 21);
            this.mRadioButtonOutputComma.Name = "mRadioButtonOutputComma";
            this.mRadioButtonOutputComma.Size = new System.Drawing.Size(61, 16);
            this.mRadioButtonOutputComma.TabIndex = 0;
            this.mRadioButtonOutputComma.TabStop = true;
            this.mRadioButtonOutputComma.Text = "Comma";
            this.mRadioButtonOutputComma.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxFont
            // 
            this.mGroupBoxFont.Controls.Add(this.mRadioButtonFontCustom);
            this.mGroupBoxFont.Controls.Add(this.mRadioButtonFontStandard);
            this.mGroupBoxFont.Controls.Add(this.mCheckBoxFontOcrb);
            this.mGroupBoxFont.Controls.Add(this.mCheckBoxFontGothic);
            this.mGroupBoxFont.Controls.Add(this.mCheckBoxFontMincho);
            this.mGroupBoxFont.Location = new System.Drawing.Point(375, 137);
            this.mGroupBoxFont.Name = "mGroupBoxFont";
            this.mGroupBoxFont.Size = new System.Drawing.Size(129, 214);
            this.mGroupBoxFont.TabIndex = 2;
            this.mGroupBoxFont.TabStop = false;
            this.mGroupBoxFont.Text = "Font";
            // 
            // mRadioButtonFontCustom
            // 
            this.mRadioButtonFontCustom.AutoSize = true;
            this.mRadioButtonFontCustom.Location = new System.Drawing.Point(18, 131);
            this.mRadioButtonFontCustom.Name = "mRadioButtonFontCustom";
            this.mRadioButtonFontCustom.Size = new System.Drawing.Size(62, 16);
            this.mRadioButtonFontCustom.TabIndex = 4;
            this.mRadioButtonFontCustom.Text = "Custom";
            this.mRadioButtonFontCustom.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonFontStandard
            // 
            this.mRadioButtonFontStandard.AutoSize = true;
            this.mRadioButtonFontStandard.Checked = true;
            this.mRadioButtonFontStandard.Location = new System.Drawing.Point(18, 22);
            this.mRadioButtonFontStandard.Name = "mRadioButtonFontStandard";
            this.mRadioButtonFontStandard.Size = new System.Drawing.Size(68, 16);
            this.mRadioButtonFontStandard.TabIndex = 3;
            this.mRadioButtonFontStandard.TabStop = true;
            this.mRadioButtonFontStandard.Text = "Standard";
            this.mRadioButtonFontStandard.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxFontOcrb
            // 
            this.mCheckBoxFontOcrb.AutoSize = true;
            this.mCheckBoxFontOcrb.Checked = true;
            this.mCheckBoxFontOcrb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxFontOcrb.Enabled = false;
            this.mCheckBoxFontOcrb.Location = new System.Drawing.Point(35, 100);
            this.mCheckBoxFontOcrb.Name = "mCheckBoxFontOcrb";
            this.mCheckBoxFontOcrb.Size = new System.Drawing.Size(60, 16);
            this.mCheckBoxFontOcrb.TabIndex = 2;
            this.mCheckBoxFontOcrb.Text = "OCR B";
            this.mCheckBoxFontOcrb.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxFontGothic
            // 
            this.mCheckBoxFontGothic.AutoSize = true;
            this.mCheckBoxFontGothic.Checked = true;
            this.mCheckBoxFontGothic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxFontGothic.Enabled = false;
            this.mCheckBoxFontGothic.Location = new System.Drawing.Point(35, 74);
            this.mCheckBoxFontGothic.Name = "mCheckBoxFontGothic";
            this.mCheckBoxFontGothic.Size = new System.Drawing.Size(77, 16);
            this.mCheckBoxFontGothic.TabIndex = 1;
            this.mCheckBoxFontGothic.Text = "MS Gothic";
            this.mCheckBoxFontGothic.UseVisualStyleBackColor = true;
            // 
            // mCheckBoxFontMincho
            // 
            this.mCheckBoxFontMincho.AutoSize = true;
            this.mCheckBoxFontMincho.Checked = true;
            this.mCheckBoxFontMincho.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckBoxFontMincho.Enabled = false;
            this.mCheckBoxFontMincho.Location = new System.Drawing.Point(35, 48);
            this.mCheckBoxFontMincho.Name = "mCheckBoxFontMincho";
            this.mCheckBoxFontMincho.Size = new System.Drawing.Size(80, 16);
            this.mCheckBoxFontMincho.TabIndex = 0;
            this.mCheckBoxFontMincho.Text = "MS Mincho";
            this.mCheckBoxFontMincho.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxInputDirection
            // 
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBoth);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBackward);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionForward);
            this.mGroupBoxInputDirection.Location = new System.Drawing.Point(510, 30);
            this.mGroupBoxInputDirection.Name = "mGroupBoxInputDirection";
            this.mGroupBoxInputDirection.Size = new System.Drawing.Size(145, 101);
            this.mGroupBoxInputDirection.TabIndex = 3;
            this.mGroupBoxInputDirection.TabStop = false;
            this.mGroupBoxInputDirection.Text = "Input Direction";
            // 
            // mRadioButtonDirectionBoth
            // 
            this.mRadioButtonDirectionBoth.AutoSize = true;
            this.mRadioButtonDirectionBoth.Checked = true;
            this.mRadioButtonDirectionBoth.Location = new System.Drawing.Point(11, 71);
            this.mRadioButtonDirectionBoth.Name = "mRadioButtonDirectionBoth";
            this.mRadioButtonDirectionBoth.Size = new System.Drawing.Size(128, 16);
            this.mRadioButtonDirectionBoth.TabIndex = 2;
            this.mRadioButtonDirectionBoth.TabStop = true;
            this.mRadioButtonDirectionBoth.Text = "Forward / Backward";
            this.mRadioButtonDirectionBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionBackward
            // 
            this.mRadioButtonDirectionBackward.AutoSize = true;
            this.mRadioButtonDirectionBackward.Location = new System.Drawing.Point(11, 46);
            this.mRadioButtonDirectionBackward.Name = "mRadioButtonDirectionBackward";
            this.mRadioButtonDirectionBackward.Size = new System.Drawing.Size(73, 16);
            this.mRadioButtonDirectionBackward.TabIndex = 1;
            this.mRadioButtonDirectionBackward.Text = "Backward";
            this.mRadioButtonDirectionBackward.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDirectionForward
            // 
            this.mRadioButtonDirectionForward.AutoSize = true;
            this.mRadioButtonDirectionForward.Location = new System.Drawing.Point(11, 21);
            this.mRadioButtonDirectionForward.Name = "mRadioButtonDirectionForward";
            this.mRadioButtonDirectionForward.Size = new System.Drawing.Size(64, 16);
            this.mRadioButtonDirectionForward.TabIndex = 0;
            this.mRadioButtonDirectionForward.Text = "Forward";
            this.mRadioButtonDirectionForward.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxVideoMode
            // 
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeBoth);
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeReverse);
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeNormal);
            this.mGroupBoxVideoMode.Location = new System.Drawing.Point(511, 137);
            this.mGroupBoxVideoMode.Name = "mGroupBoxVideoMode";
            this.mGroupBoxVideoMode.Size = new System.Drawing.Size(144, 102);
            this.mGroupBoxVideoMode.TabIndex = 4;
            this.mGroupBoxVideoMode.TabStop = false;
            this.mGroupBoxVideoMode.Text = "Character Video Mode";
            // 
            // mRadioButtonVideoModeBoth
            // 
            this.mRadioButtonVideoModeBoth.AutoSize = true;
            this.mRadioButtonVideoModeBoth.Checked = true;
            this.mRadioButtonVideoModeBoth.Location = new System.Drawing.Point(10, 74);
            this.mRadioButtonVideoModeBoth.Name = "mRadioButtonVideoModeBoth";
            this.mRadioButtonVideoModeBoth.Size = new System.Drawing.Size(115, 16);
            this.mRadioButtonVideoModeBoth.TabIndex = 2;
            this.mRadioButtonVideoModeBoth.TabStop = true;
            this.mRadioButtonVideoModeBoth.Text = "Normal / Reverse";
            this.mRadioButtonVideoModeBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonVideoModeReverse
            // 
            this.mRadioButtonVideoModeReverse.AutoSize = true;
            this.mRadioButtonVideoModeReverse.Location = new System.Drawing.Point(10, 48);
            this.mRadioButtonVideoModeReverse.Name = "mRadioButtonVideoModeReverse";
            this.mRadioButtonVideoModeReverse.Size = new System.Drawing.Size(65, 16);
            this.mRadioButtonVideoModeReverse.TabIndex = 1;
            this.mRadioButtonVideoModeReverse.Text = "Reverse";
            this.mRadioButtonVideoModeReverse.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonVideoModeNormal
            // 
            this.mRadioButtonVideoModeNormal.AutoSize = true;
            this.mRadioButtonVideoModeNormal.Location = new System.Drawing.Point(10, 22);
            this.mRadioButtonVideoModeNormal.Name = "mRadioButtonVideoModeNormal";
            this.mRadioButtonVideoModeNormal.Size = new System.Drawing.Size(59, 16);
            this.mRadioButtonVideoModeNormal.TabIndex = 0;
            this.mRadioButtonVideoModeNormal.Text = "Normal";
            this.mRadioButtonVideoModeNormal.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxQuietZone
            // 
            this.mGroupBoxQuietZone.Controls.Add(this.mCheckBoxQuietZone);
            this.mGroupBoxQuietZone.Location = new System.Drawing.Point(511, 246);
            this.mGroupBoxQuietZone.Name = "mGroupBoxQuietZone";
            this.mGroupBoxQuietZone.Size = new System.Drawing.Size(144, 50);
            this.mGroupBoxQuietZone.TabIndex = 5;
            this.mGroupBoxQuietZone.TabStop = false;
            this.mGroupBoxQuietZone.Text = "Quiet Zone";
            // 
            // mCheckBoxQuietZone
            // 
            this.mCheckBoxQuietZone.AutoSize = true;
            this.mCheckBoxQuietZone.Location = new System.Drawing.Point(17, 20);
            this.mCheckBoxQuietZone.Name = "mCheckBoxQuietZone";
            this.mCheckBoxQuietZone.Size = new System.Drawing.Size(64, 16);
            this.mCheckBoxQuietZone.TabIndex = 0;
            this.mCheckBoxQuietZone.Text = "Enabled";
            this.mCheckBoxQuietZone.UseVisualStyleBackColor = true;
            // 
            // mButtonOk
            // 
            this.mButtonOk.Location = new System.Drawing.Point(510, 468);
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.Size = new System.Drawing.Size(70, 19);
            this.mButtonOk.TabIndex = 6;
            this.mButtonOk.Text = "OK";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Location = new System.Drawing.Point(589, 468);
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.Size = new System.Drawing.Size(69, 19);
            this.mButtonCancel.TabIndex = 7;
            this.mButtonCancel.Text = "Cancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mGroupBoxDecoder
            // 
            this.mGroupBoxDecoder.Controls.Add(this.mRadioButtonDecoderBoth);
            this.mGroupBoxDecoder.Controls.Add(this.mRadioButtonDecoderMatrix);
            this.mGroupBoxDecoder.Controls.Add(this.mRadioButtonDecoderFourier);
            this.mGroupBoxDecoder.Location = new System.Drawing.Point(375, 358);
            this.mGroupBoxDecoder.Name = "mGroupBoxDecoder";
            this.mGroupBoxDecoder.Size = new System.Drawing.Size(129, 95);
            this.mGroupBoxDecoder.TabIndex = 8;
            this.mGroupBoxDecoder.TabStop = false;
            this.mGroupBoxDecoder.Text = "Decoder";
            // 
            // mRadioButtonDecoderBoth
            // 
            this.mRadioButtonDecoderBoth.AutoSize = true;
            this.mRadioButtonDecoderBoth.Checked = true;
            this.mRadioButtonDecoderBoth.Location = new System.Drawing.Point(18, 73);
            this.mRadioButtonDecoderBoth.Name = "mRadioButtonDecoderBoth";
            this.mRadioButtonDecoderBoth.Size = new System.Drawing.Size(97, 16);
            this.mRadioButtonDecoderBoth.TabIndex = 4;
            this.mRadioButtonDecoderBoth.TabStop = true;
            this.mRadioButtonDecoderBoth.Text = "Outline / Strip";
            this.mRadioButtonDecoderBoth.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDecoderMatrix
            // 
            this.mRadioButtonDecoderMatrix.AutoSize = true;
            this.mRadioButtonDecoderMatrix.Location = new System.Drawing.Point(18, 43);
            this.mRadioButtonDecoderMatrix.Name = "mRadioButtonDecoderMatrix";
            this.mRadioButtonDecoderMatrix.Size = new System.Drawing.Size(47, 16);
            this.mRadioButtonDecoderMatrix.TabIndex = 3;
            this.mRadioButtonDecoderMatrix.Text = "Strip";
            this.mRadioButtonDecoderMatrix.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDecoderFourier
            // 
            this.mRadioButtonDecoderFourier.AutoSize = true;
            this.mRadioButtonDecoderFourier.Location = new System.Drawing.Point(18, 18);
            this.mRadioButtonDecoderFourier.Name = "mRadioButtonDecoderFourier";
            this.mRadioButtonDecoderFourier.Size = new System.Drawing.Size(59, 16);
            this.mRadioButtonDecoderFourier.TabIndex = 2;
            this.mRadioButtonDecoderFourier.Text = "Outline";
            this.mRadioButtonDecoderFourier.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxThreshold
            // 
            this.mGroupBoxThreshold.Controls.Add(this.mNumericUpDownThreshold);
            this.mGroupBoxThreshold.Location = new System.Drawing.Point(511, 302);
            this.mGroupBoxThreshold.Name = "mGroupBoxThreshold";
            this.mGroupBoxThreshold.Size = new System.Drawing.Size(144, 49);
            this.mGroupBoxThreshold.TabIndex = 9;
            this.mGroupBoxThreshold.TabStop = false;
            this.mGroupBoxThreshold.Text = "Threshold Level (0-9)";
            // 
            // mNumericUpDownThreshold
            // 
            this.mNumericUpDownThreshold.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mNumericUpDownThreshold.Location = new System.Drawing.Point(17, 18);
            this.mNumericUpDownThreshold.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.mNumericUpDownThreshold.Name = "mNumericUpDownThreshold";
            this.mNumericUpDownThreshold.ReadOnly = true;
            this.mNumericUpDownThreshold.Size = new System.Drawing.Size(58, 23);
            this.mNumericUpDownThreshold.TabIndex = 0;
            this.mNumericUpDownThreshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // mGroupBoxDispersion
            // 
            this.mGroupBoxDispersion.Controls.Add(this.mRadioButtonDispersionLoose);
            this.mGroupBoxDispersion.Controls.Add(this.mRadioButtonDispersionNormal);
            this.mGroupBoxDispersion.Controls.Add(this.mRadioButtonDispersionTight);
            this.mGroupBoxDispersion.Location = new System.Drawing.Point(511, 358);
            this.mGroupBoxDispersion.Name = "mGroupBoxDispersion";
            this.mGroupBoxDispersion.Size = new System.Drawing.Size(144, 95);
            this.mGroupBoxDispersion.TabIndex = 10;
            this.mGroupBoxDispersion.TabStop = false;
            this.mGroupBoxDispersion.Text = "Character Gap";
            // 
            // mRadioButtonDispersionLoose
            // 
            this.mRadioButtonDispersionLoose.AutoSize = true;
            this.mRadioButtonDispersionLoose.Location = new System.Drawing.Point(10, 64);
            this.mRadioButtonDispersionLoose.Name = "mRadioButtonDispersionLoose";
            this.mRadioButtonDispersionLoose.Size = new System.Drawing.Size(53, 16);
            this.mRadioButtonDispersionLoose.TabIndex = 2;
            this.mRadioButtonDispersionLoose.Text = "Loose";
            this.mRadioButtonDispersionLoose.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDispersionNormal
            // 
            this.mRadioButtonDispersionNormal.AutoSize = true;
            this.mRadioButtonDispersionNormal.Checked = true;
            this.mRadioButtonDispersionNormal.Location = new System.Drawing.Point(10, 42);
            this.mRadioButtonDispersionNormal.Name = "mRadioButtonDispersionNormal";
            this.mRadioButtonDispersionNormal.Size = new System.Drawing.Size(59, 16);
            this.mRadioButtonDispersionNormal.TabIndex = 1;
            this.mRadioButtonDispersionNormal.TabStop = true;
            this.mRadioButtonDispersionNormal.Text = "Normal";
            this.mRadioButtonDispersionNormal.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonDispersionTight
            // 
            this.mRadioButtonDispersionTight.AutoSize = true;
            this.mRadioButtonDispersionTight.Location = new System.Drawing.Point(10, 19);
            this.mRadioButtonDispersionTight.Name = "mRadioButtonDispersionTight";
            this.mRadioButtonDispersionTight.Size = new System.Drawing.Size(49, 16);
            this.mRadioButtonDispersionTight.TabIndex = 0;
            this.mRadioButtonDispersionTight.Text = "Tight";
            this.mRadioButtonDispersionTight.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxLaplacianFilter
            // 
            this.mGroupBoxLaplacianFilter.Controls.Add(this.mCheckBoxLaplacianFilter);
            this.mGroupBoxLaplacianFilter.Location = new System.Drawing.Point(375, 460);
            this.mGroupBoxLaplacianFilter.Name = "mGroupBoxLaplacianFilter";
            this.mGroupBoxLaplacianFilter.Size = new System.Drawing.Size(129, 41);
            this.mGroupBoxLaplacianFilter.TabIndex = 11;
            this.mGroupBoxLaplacianFilter.TabStop = false;
            this.mGroupBoxLaplacianFilter.Text = "Laplacian Filter";
            // 
            // mCheckBoxLaplacianFilter
            // 
            this.mCheckBoxLaplacianFilter.AutoSize = true;
            this.mCheckBoxLaplacianFilter.Location = new System.Drawing.Point(18, 18);
            this.mCheckBoxLaplacianFilter.Name = "mCheckBoxLaplacianFilter";
            this.mCheckBoxLaplacianFilter.Size = new System.Drawing.Size(64, 16);
            this.mCheckBoxLaplacianFilter.TabIndex = 0;
            this.mCheckBoxLaplacianFilter.Text = "Enabled";
            this.mCheckBoxLaplacianFilter.UseVisualStyleBackColor = true;
            // 
            // FormOptionGeneric
            // 
            this.ClientSize = new System.Drawing.Size(670, 510);
            this.Controls.Add(this.mGroupBoxLaplacianFilter);
            this.Controls.Add(this.mGroupBoxDispersion);
            this.Controls.Add(this.mGroupBoxThreshold);
            this.Controls.Add(this.mGroupBoxDecoder);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mGroupBoxQuietZone);
            this.Controls.Add(this.mGroupBoxVideoMode);
            this.Controls.Add(this.mGroupBoxInputDirection);
            this.Controls.Add(this.mGroupBoxFont);
            this.Controls.Add(this.mGroupBoxOutputSeparator);
            this.Controls.Add(this.mGroupBoxInputFormat);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOptionGeneric";
            this.Text = "Option of Generic";
            this.Load += new System.EventHandler(this.FormOptionGeneric_Load);
            this.mGroupBoxInputFormat.ResumeLayout(false);
            this.mGroupBoxInputFormat.PerformLayout();
            this.mGroupBoxOutputSeparator.ResumeLayout(false);
            this.mGroupBoxOutputSeparator.PerformLayout();
            this.mGroupBoxFont.ResumeLayout(false);
            this.mGroupBoxFont.PerformLayout();
            this.mGroupBoxInputDirection.ResumeLayout(false);
            this.mGroupBoxInputDirection.PerformLayout();
            this.mGroupBoxVideoMode.ResumeLayout(false);
            this.mGroupBoxVideoMode.PerformLayout();
            this.mGroupBoxQuietZone.ResumeLayout(false);
            this.mGroupBoxQuietZone.PerformLayout();
            this.mGroupBoxDecoder.ResumeLayout(false);
            this.mGroupBoxDecoder.PerformLayout();
            this.mGroupBoxThreshold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).EndInit();
            this.mGroupBoxDispersion.ResumeLayout(false);
            this.mGroupBoxDispersion.PerformLayout();
            this.mGroupBoxLaplacianFilter.ResumeLayout(false);
            this.mGroupBoxLaplacianFilter.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox mGroupBoxInputFormat;
        private System.Windows.Forms.RadioButton mRadioButtonVariableLengthNumeric;
        private System.Windows.Forms.RadioButton mRadioButtonFixedLengthAlphanumeric;
        private System.Windows.Forms.RichTextBox mRichTextBoxOutput;
        private System.Windows.Forms.Button mButtonSet;
        private System.Windows.Forms.Button mButtonClear;
        private System.Windows.Forms.ListBox mListBoxFormat;
        private System.Windows.Forms.GroupBox mGroupBoxOutputSeparator;
        private System.Windows.Forms.RadioButton mRadioButtonOutputComma;
        private System.Windows.Forms.RadioButton mRadioButtonOutputNon;
        private System.Windows.Forms.RadioButton mRadioButtonOutputSpace;
        private System.Windows.Forms.GroupBox mGroupBoxFont;
        private System.Windows.Forms.CheckBox mCheckBoxFontMincho;
        private System.Windows.Forms.CheckBox mCheckBoxFontOcrb;
        private System.Windows.Forms.CheckBox mCheckBoxFontGothic;
        private System.Windows.Forms.GroupBox mGroupBoxInputDirection;
        private System.Windows.Forms.RadioButton mRadioButtonDirectionBackward;
        private System.Windows.Forms.RadioButton mRadioButtonDirectionForward;
        private System.Windows.Forms.RadioButton mRadioButtonDirectionBoth;
        private System.Windows.Forms.GroupBox mGroupBoxVideoMode;
        private System.Windows.Forms.RadioButton mRadioButtonVideoModeNormal;
        private System.Windows.Forms.RadioButton mRadioButtonVideoModeReverse;
        private System.Windows.Forms.RadioButton mRadioButtonVideoModeBoth;
        private System.Windows.Forms.GroupBox mGroupBoxQuietZone;
        private System.Windows.Forms.CheckBox mCheckBoxQuietZone;
        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.GroupBox mGroupBoxDecoder;
        private System.Windows.Forms.GroupBox mGroupBoxThreshold;
        /// <summary>
        /// Read-only spin box with a range of 0 to 9 and a designer default of 7, which applies
        /// until ReadThreshold overwrites it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown mNumericUpDownThreshold;
        private System.Windows.Forms.RadioButton mRadioButtonDecoderFourier;
        private System.Windows.Forms.RadioButton mRadioButtonDecoderMatrix;
        private System.Windows.Forms.RadioButton mRadioButtonDecoderBoth;
        private System.Windows.Forms.RadioButton mRadioButtonFixedLengthNumeric;
        private System.Windows.Forms.RadioButton mRadioButtonFontStandard;
        private System.Windows.Forms.RadioButton mRadioButtonFontCustom;
        private System.Windows.Forms.GroupBox mGroupBoxDispersion;
        private System.Windows.Forms.RadioButton mRadioButtonDispersionTight;
        private System.Windows.Forms.RadioButton mRadioButtonDispersionLoose;
        private System.Windows.Forms.RadioButton mRadioButtonDispersionNormal;
        private System.Windows.Forms.GroupBox mGroupBoxLaplacianFilter;
        private System.Windows.Forms.CheckBox mCheckBoxLaplacianFilter;
    }
}
