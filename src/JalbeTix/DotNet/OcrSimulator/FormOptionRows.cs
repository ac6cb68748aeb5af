/*
 * Provides a modal dialog that edits one OcrRows settings object for OCR reading of rows of
 * characters. The Load handler clones the incoming settings into a working copy and fills the
 * controls from it through the Read methods, which ToForm calls in order. OK copies the controls
 * back into the working copy through the Write methods, which FromForm calls in order, and only
 * then replaces Rows with a clone of that copy. Cancel closes without touching Rows. The format
 * list is edited through the Set, Delete and Clear buttons, and the selected format is drawn as a
 * coloured character ruler in a read-only rich text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalbeTix.DotNet.Ocr;
using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.OcrSimulator
{
    /// <summary>
    /// Rows must be set, or SetDefault called, before the dialog loads, because Load takes its
    /// working copy at that moment.
    /// </summary>
    internal class FormOptionRows : Form
    {
        #region Fields

        /// <summary>
        /// Settings handed in and out through Rows; only a successful OK replaces it, and then with
        /// a fresh clone of the working copy.
        /// </summary>
        private OcrRows mOcrRows;
        /// <summary>
        /// Working copy cloned in Load; every Read and Write goes through it, so Cancel or a
        /// rejected OK leaves mOcrRows as it was.
        /// </summary>
        private OcrRows mOcrRowsTemp;
        /// <summary>
        /// Passed on to the format editor opened by the Set button; it can only be assigned through
        /// Group.
        /// </summary>
        private OcrGroup mOcrGroup;
        /// <summary>
        /// Chooses between the English and Japanese text of each message and help line.
        /// </summary>
        private bool mIsEnglish;
        private bool mIsCompanyPc;
        /// <summary>
        /// False until Load has run ToForm, so the CheckedChanged events that ToForm itself raises
        /// do not write back into mOcrRowsTemp, which is still null when InitializeComponent runs.
        /// </summary>
        private bool mIsLoaded;
        /// <summary>
        /// XENON1400 disables the SVM Plus and SVM External algorithm choices in Load.
        /// </summary>
        private DeviceInfo.MenuTargetType mMenuTarget;

        private IContainer components;
        private Button mButtonOk;
        private Button mButtonCancel;
        private GroupBox mGroupBoxInputDirection;
        private RadioButton mRadioButtonDirectionForward;
        private RadioButton mRadioButtonDirectionBackward;
        private RadioButton mRadioButtonDirectionBoth;
        private GroupBox mGroupBoxVideoMode;
        private RadioButton mRadioButtonVideoModeNormal;
        private RadioButton mRadioButtonVideoModeReverse;
        private RadioButton mRadioButtonVideoModeBoth;
        private GroupBox mGroupBoxInputFormat;
        private GroupBox mGroupBoxOutputSeparator;
        private RadioButton mRadioButtonOutputNon;
        private RadioButton mRadioButtonOutputComma;
        private RadioButton mRadioButtonOutputAsIs;
        private RadioButton mRadioButtonVariableLength;
        private RichTextBox mRichTextBoxOutput;
        private ListBox mListBoxFormat;
        private Button mButtonClear;
        private Button mButtonSet;
        private GroupBox mGroupBoxQuietZone;
        private CheckBox mCheckBoxQuietZone;
        private GroupBox mGroupBoxThreshold;
        private NumericUpDown mNumericUpDownThreshold;
        private RadioButton mRadioButtonFixedLength;
        private GroupBox mGroupBoxDispersion;
        private RadioButton mRadioButtonDispersionNormal;
        private RadioButton mRadioButtonDispersionTight;
        private RadioButton mRadioButtonDispersionLoose;
        private GroupBox mGroupBoxImageFilter;
        private CheckBox mCheckBoxLaplacianFilter;
        private NumericUpDown mNumericUpDownMorphologyFilter;
        private RadioButton mRadioButtonMorphologyFilterDilate;
        private RadioButton mRadioButtonMorphologyFilterNon;
        private RadioButton mRadioButtonMorphologyFilterErode;
        private CheckBox mCheckBoxNonUniformityFilter;
        private Label mLabelMorphologyFilter;
        private CheckBox mCheckBoxRuledLineFilter;
        private GroupBox mGroupBoxCharHeight;
        private RadioButton mRadioButtonCharHeightTight;
        private RadioButton mRadioButtonCharHeightNormal;
        private Button mButtonDelete;
        private GroupBox mGroupBoxAlgorithm;
        private RadioButton mRadioButtonAlgorithmSvm;
        private RadioButton mRadioButtonAlgorithmKnn;
        private RadioButton mRadioButtonAlgorithmSegment7;
        private RadioButton mRadioButtonAlgorithmSvmExternal;
        private RadioButton mRadioButtonAlgorithmSvmPlus;
        private RichTextBox mRichTextBoxFormat;

        #endregion

        #region Constructor

        /// <summary>
        /// Chains to the main constructor with isCompanyPc false and the XENON1900 target.
        /// </summary>
        private FormOptionRows(bool isEnglish)
            : this(isEnglish, false, DeviceInfo.MenuTargetType.XENON1900)
        {
        }


        /// <summary>
        /// InitializeComponent runs first so the controls exist; they are not filled with settings
        /// until the Load event.
        /// </summary>
        public FormOptionRows(bool isEnglish, bool isCompanyPc, DeviceInfo.MenuTargetType menuTarget)
        {
            InitializeComponent();
            // Starts from the target's settings made by OcrRows.Make; a caller can replace them
            // through Rows before showing the dialog.
            this.mOcrRows = OcrRows.Make(menuTarget);
            this.mIsEnglish = isEnglish;
            this.mIsCompanyPc = isCompanyPc;
            this.mMenuTarget = menuTarget;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read after the dialog returns OK to get the edited settings; a value set after Load is
        /// ignored by this dialog and then overwritten by OK.
        /// </summary>
        public OcrRows Rows
        {
            get { return this.mOcrRows; }
            set { this.mOcrRows = value; }
        }

        public OcrGroup Group
        {
            set { mOcrGroup = value; }
        }

        #endregion

        #region Method

        /// <summary>
        /// Resets mOcrRows in place, so it only affects the controls if called before Load clones
        /// it.
        /// </summary>
        public void SetDefault()
        {
            this.mOcrRows.SetDefault();
        }

        private void ReadDecoder(OcrRows ocrRows)
        {
        }

        private void WriteDecoder(OcrRows ocrRows)
        {
        }


        private void ReadLaplacianFilter(OcrRows ocrRows)
        {
            this.mCheckBoxLaplacianFilter.Checked = ocrRows.IsEnabledLaplacianFilter;
        }

        private void WriteLaplacianFilter(OcrRows ocrRows)
        {
            ocrRows.IsEnabledLaplacianFilter = this.mCheckBoxLaplacianFilter.Checked;
        }

        private void ReadNonUniformityFilter(OcrRows ocrRows)
        {
            this.mCheckBoxNonUniformityFilter.Checked = ocrRows.IsEnabledNonUnfiformityFilter;
        }

        private void WriteNonUniformityFilter(OcrRows ocrRows)
        {
            ocrRows.IsEnabledNonUnfiformityFilter = this.mCheckBoxNonUniformityFilter.Checked;
        }

        private void ReadRuledLineFilter(OcrRows ocrRows)
        {
            this.mCheckBoxRuledLineFilter.Checked = ocrRows.IsEnabledRuledLineFilter;
        }

        private void WriteRuledLineFilter(OcrRows ocrRows)
        {
            ocrRows.IsEnabledRuledLineFilter = this.mCheckBoxRuledLineFilter.Checked;
        }

        /// <summary>
        /// NumericUpDown throws when Value is set outside Minimum 1 to Maximum 7, so
        /// MorphologyCharWidth must lie in that range; a filter type outside the three cases leaves
        /// the current radio button checked.
        /// </summary>
        private void ReadMorphologyFilter(OcrRows ocrRows)
        {
            this.mNumericUpDownMorphologyFilter.Value = ocrRows.MorphologyCharWidth;
            switch (ocrRows.MorphologyFilter)
            {
                case MorphologyFilterType.NON:
                    this.mRadioButtonMorphologyFilterNon.Checked = true;
                    break;

                case MorphologyFilterType.ERODE:
                    this.mRadioButtonMorphologyFilterErode.Checked = true;
                    break;

                case MorphologyFilterType.DILATE:
                    this.mRadioButtonMorphologyFilterDilate.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// If none of the three radio buttons is checked, MorphologyFilter keeps its previous
        /// value; the same holds for the other radio-group writers below.
        /// </summary>
        private void WriteMorphologyFilter(OcrRows ocrRows)
        {
            ocrRows.MorphologyCharWidth = Convert.ToInt32(this.mNumericUpDownMorphologyFilter.Value);
            if (this.mRadioButtonMorphologyFilterNon.Checked)
            {
                ocrRows.MorphologyFilter = MorphologyFilterType.NON;
            }
            else if (this.mRadioButtonMorphologyFilterErode.Checked)
            {
                ocrRows.MorphologyFilter = MorphologyFilterType.ERODE;
            }
            else if (this.mRadioButtonMorphologyFilterDilate.Checked)
            {
                ocrRows.MorphologyFilter = MorphologyFilterType.DILATE;
            }
        }

        /// <summary>
        /// An unmatched delimiter leaves the current choice, which is Comma by designer default.
        /// </summary>
        private void ReadDelimiter(OcrRows ocrRows)
        {
            switch (ocrRows.Delimiter)
            {
                case DelimiterType.COMMA:
                    this.mRadioButtonOutputComma.Checked = true;
                    break;

                case DelimiterType.ASIS:
                    this.mRadioButtonOutputAsIs.Checked = true;
                    break;

                case DelimiterType.NON:
                    this.mRadioButtonOutputNon.Checked = true;
                    break;
            }
        }

        private void WriteDelimiter(OcrRows ocrRows)
        {
            if (this.mRadioButtonOutputComma.Checked)
            {
                ocrRows.Delimiter = DelimiterType.COMMA;
            }
            else if (this.mRadioButtonOutputAsIs.Checked)
            {
                ocrRows.Delimiter = DelimiterType.ASIS;
            }
            else if (this.mRadioButtonOutputNon.Checked)
            {
                ocrRows.Delimiter = DelimiterType.NON;
            }
        }

        private void ReadFont(OcrRows ocrRows)
        {
        }

        private void WriteFont(OcrRows ocrRows)
        {
        }

        /// <summary>
        /// Maps two flags onto three buttons: forward and backward gives Both, forward only gives
        /// Forward, backward only gives Backward; with neither set, the designer default Both stays
        /// checked.
        /// </summary>
        private void ReadInputDirection(OcrRows ocrRows)
        {
            if (ocrRows.IsEnabledForward)
            {
                if (ocrRows.IsEnabledBackward)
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
                if (ocrRows.IsEnabledBackward)
                {
                    this.mRadioButtonDirectionBackward.Checked = true;
                }
            }
        }

        /// <summary>
        /// Inverse of ReadInputDirection: Forward checked gives forward true and backward false,
        /// Backward gives false and true, Both gives true and true, so both flags are never written
        /// false.
        /// </summary>
        private void WriteInputDirection(OcrRows ocrRows)
        {
            ocrRows.IsEnabledForward = !mRadioButtonDirectionBackward.Checked;
            ocrRows.IsEnabledBackward = !mRadioButtonDirectionForward.Checked;
        }

        /// <summary>
        /// Same three-way mapping as the input direction: positive only is Normal, negative only is
        /// Reverse, both is Both, and neither leaves Both checked.
        /// </summary>
        private void ReadVideoMode(OcrRows ocrRows)
        {
            if (ocrRows.IsEnabledPositiveLabel)
            {
                if (ocrRows.IsEnabledNegativeLabel)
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
                if (ocrRows.IsEnabledNegativeLabel)
                {
                    this.mRadioButtonVideoModeReverse.Checked = true;
                }
            }
        }

        /// <summary>
        /// Normal writes positive true and negative false, Reverse the opposite, Both writes both
        /// true.
        /// </summary>
        private void WriteVideoMode(OcrRows ocrRows)
        {
            ocrRows.IsEnabledPositiveLabel = !this.mRadioButtonVideoModeReverse.Checked;
            ocrRows.IsEnabledNegativeLabel = !this.mRadioButtonVideoModeNormal.Checked;
        }

        private void ReadQuietZone(OcrRows ocrRows)
        {
            this.mCheckBoxQuietZone.Checked = ocrRows.IsEnabledQuietZone;
        }

        private void WriteQuietZone(OcrRows ocrRows)
        {
            ocrRows.IsEnabledQuietZone = this.mCheckBoxQuietZone.Checked;
        }

        /// <summary>
        /// Always checks one of the two mode buttons, which raises
        /// mRadioButtonInputBlocks_CheckedChanged.
        /// </summary>
        private void ReadVariableLength(OcrRows ocrRows)
        {
            if (ocrRows.IsEnabledVariableLength)
            {
                this.mRadioButtonVariableLength.Checked = true;
            }
            else
            {
                this.mRadioButtonFixedLength.Checked = true;
            }
        }

        private void WriteVariableLength(OcrRows ocrRows)
        {
            ocrRows.IsEnabledVariableLength = this.mRadioButtonVariableLength.Checked;
        }


        /// <summary>
        /// Rebuilds the list from the stored hex strings; selecting index 0 raises
        /// SelectedIndexChanged, which draws the preview, while an empty list leaves the preview as
        /// it was.
        /// </summary>
        private void ReadFormat(OcrRows ocrRows)
        {
            this.mListBoxFormat.Items.Clear();
            foreach (string hex in ocrRows.Format)
            {
                FormatWrapper format = new FormatWrapper(OcrFormat.ToFormatFromHexString(hex));
                this.mListBoxFormat.Items.Add(format);
            }

            if (0 < this.mListBoxFormat.Items.Count)
            {
                this.mListBoxFormat.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Formats are only written in fixed-length mode; in variable-length mode ocrRows keeps its
        /// stored formats unchanged.
        /// </summary>
        private void WriteFormat(OcrRows ocrRows)
        {
            if (this.IsChangeableFormat())
            {
                // The exception carries a localized message that mButtonOk_Click shows; the Write
                // calls before this one have already updated the working copy and are simply
                // repeated on the next OK.
                if (this.mListBoxFormat.Items.Count == 0)
                {
                    throw new Exception(
                        mIsEnglish ? "Set a format at least." : "フォーマットを定義してください。");
                }

                // The stored list is cleared and refilled, so its order follows the list box
                // order.
                ocrRows.ClearFormat();
                foreach (FormatWrapper format in this.mListBoxFormat.Items)
                {
                    ocrRows.SetFormat(
                        OcrFormat.ToHexStringFromFormat(format.Format));
                }
            }
        }

        /// <summary>
        /// Runs after all writes: if any stored format has exactly one character while Both
        /// directions is checked, it asks for a single direction, then rewrites the flags from the
        /// buttons.
        /// </summary>
        private void ProcAfterWriteSingleChar(OcrRows ocrRows)
        {
            foreach (string hex in ocrRows.Format)
            {
                string format = OcrFormat.FromHexString(hex);
                if (1 == OcrFormat.CharCount(format)
                    && this.mRadioButtonDirectionBoth.Checked)
                {
                    FormSingleChar form = new FormSingleChar();
                    form.ShowDialog();
                    // If the dialog reports both directions, Backward is checked last and wins
                    // because the radio buttons exclude each other; if neither, Both stays
                    // checked.
                    if (form.IsEnabledForward)
                    {
                        mRadioButtonDirectionForward.Checked = true;
                    }

                    if (form.IsEnabledBackward)
                    {
                        mRadioButtonDirectionBackward.Checked = true;
                    }

                    WriteInputDirection(ocrRows);
                    // One prompt is enough, so the scan stops at the first single-character
                    // format.
                    break;
                }
            }
        }

        /// <summary>
        /// The control's range is 0 to 9, so a Threshold outside it makes the Value assignment
        /// throw.
        /// </summary>
        private void ReadThreshold(OcrRows ocrRows)
        {
            this.mNumericUpDownThreshold.Value = ocrRows.Threshold;
        }

        private void WriteThreshold(OcrRows ocrRows)
        {
            ocrRows.Threshold = Convert.ToInt32(this.mNumericUpDownThreshold.Value);
        }

        private void ReadDispersion(OcrRows ocrRows)
        {
            switch (ocrRows.Dispersion)
            {
                case DispersionType.TIGHT:
                    this.mRadioButtonDispersionTight.Checked = true;
                    break;

                case DispersionType.NORMAL:
                    this.mRadioButtonDispersionNormal.Checked = true;
                    break;

                case DispersionType.LOOSE:
                    this.mRadioButtonDispersionLoose.Checked = true;
                    break;
            }
        }

        private void WriteDispersion(OcrRows ocrRows)
        {
            if (this.mRadioButtonDispersionTight.Checked)
            {
                ocrRows.Dispersion = DispersionType.TIGHT;
            }
            else if (this.mRadioButtonDispersionNormal.Checked)
            {
                ocrRows.Dispersion = DispersionType.NORMAL;
            }
            else if (this.mRadioButtonDispersionLoose.Checked)
            {
                ocrRows.Dispersion = DispersionType.LOOSE;
            }
        }

        /// <summary>
        /// Only two heights are shown; any other value leaves the designer default Normal checked.
        /// </summary>
        private void ReadCharHeight(OcrRows ocrRows)
        {
            switch (ocrRows.CharHeight)
            {
                case CharHeightType.TIGHT:
                    this.mRadioButtonCharHeightTight.Checked = true;
                    break;

                case CharHeightType.NORMAL:
                    this.mRadioButtonCharHeightNormal.Checked = true;
                    break;
            }
        }

        private void WriteCharHeight(OcrRows ocrRows)
        {
            if (this.mRadioButtonCharHeightTight.Checked)
            {
                ocrRows.CharHeight = CharHeightType.TIGHT;
            }
            else if (this.mRadioButtonCharHeightNormal.Checked)
            {
                ocrRows.CharHeight = CharHeightType.NORMAL;
            }
        }

        private void ReadAlgorithm(OcrRows ocrRows)
        {
            switch (ocrRows.Algorithm)
            {
                case AlgorithmType.KNN:
                    this.mRadioButtonAlgorithmKnn.Checked = true;
                    break;

                case AlgorithmType.SVM:
                    this.mRadioButtonAlgorithmSvm.Checked = true;
                    break;

                case AlgorithmType.SVM_PLUS:
                    this.mRadioButtonAlgorithmSvmPlus.Checked = true;
                    break;

                case AlgorithmType.SVM_EXTERNAL:
                    this.mRadioButtonAlgorithmSvmExternal.Checked = true;
                    break;

                case AlgorithmType.SEGMENT7:
                    this.mRadioButtonAlgorithmSegment7.Checked = true;
                    break;
            }
        }

        private void WriteAlgorithm(ref OcrRows ocrRows)
        {
            if (this.mRadioButtonAlgorithmKnn.Checked)
            {
                ocrRows.Algorithm = AlgorithmType.KNN;
            }
            else if (this.mRadioButtonAlgorithmSvm.Checked)
            {
                ocrRows.Algorithm = AlgorithmType.SVM;
            }
            else if (this.mRadioButtonAlgorithmSvmPlus.Checked)
            {
                ocrRows.Algorithm = AlgorithmType.SVM_PLUS;
            }
            else if (this.mRadioButtonAlgorithmSvmExternal.Checked)
            {
                ocrRows.Algorithm = AlgorithmType.SVM_EXTERNAL;
            }
            else if (this.mRadioButtonAlgorithmSegment7.Checked)
            {
                ocrRows.Algorithm = AlgorithmType.SEGMENT7;
            }
        }

        /// <summary>
        /// Shows the limits for the chosen mode: variable length gets two lines, fixed length five;
        /// with neither button checked the text is emptied.
        /// </summary>
        private void DisplayFormatComment()
        {
            StringBuilder output = new StringBuilder();
            if (mRadioButtonVariableLength.Checked)
            {
                output.Append(mIsEnglish
                ? "Maximum number of characters : 50"
                : "最大文字数：　50個");
                output.Append(Environment.NewLine);
                output.Append(mIsEnglish
                    ? "Characters : numeric(kNN, 7-Segment), alphanumeric(SVM, SVM Plus, SVM External)"
                    : "文字の種類：　数字(kNN, 7セグメント), 英数字(SVM, SVMプラス, SVM外部フォント)");
                output.Append(Environment.NewLine);
            }
            else if (mRadioButtonFixedLength.Checked)
            {
                output.Append(mIsEnglish
                    ? "Number of rows : 1-5"
                    : "段数：　1～5");
                output.Append(Environment.NewLine);
                output.Append(mIsEnglish
                    ? "Number of characters in a row : 1-50"
                    : "各段の文字数：　1～50");
                output.Append(Environment.NewLine);
                output.Append(mIsEnglish
                    ? "Characters : alphabets, digits and symbols"
                    : "文字： 数字、英字、記号");
                output.Append(Environment.NewLine);
                output.Append(mIsEnglish
                    ? "Characters : alphanumeric and symbols"
                    : "区切り文字の定義：　スペース、ハイフン、ピリオド");
                output.Append(Environment.NewLine);
                output.Append(mIsEnglish
                    ? "Number of formats : 1-4"
                    : "フォーマット設定個数 :  1～4");
            }

            this.mRichTextBoxOutput.Text = output.ToString();
        }

        /// <summary>
        /// ReadVariableLength runs before ReadFormat so the list is filled for the final mode, and
        /// DisplayFormatComment runs last so the help text matches it.
        /// </summary>
        private void ToForm(OcrRows ocrRows)
        {
            ReadDecoder(ocrRows);
            ReadLaplacianFilter(ocrRows);
            ReadNonUniformityFilter(ocrRows);
            ReadRuledLineFilter(ocrRows);
            ReadMorphologyFilter(ocrRows);
            ReadDelimiter(ocrRows);
            ReadFont(ocrRows);
            ReadInputDirection(ocrRows);
            ReadVideoMode(ocrRows);
            ReadQuietZone(ocrRows);
            ReadVariableLength(ocrRows);
            ReadFormat(ocrRows);
            ReadThreshold(ocrRows);
            ReadDispersion(ocrRows);
            ReadCharHeight(ocrRows);
            ReadAlgorithm(ocrRows);
            DisplayFormatComment();
        }

        /// <summary>
        /// WriteFormat precedes ProcAfterWriteSingleChar so the single-character check sees the new
        /// formats, and WriteInputDirection precedes it because that step may rewrite the direction
        /// flags.
        /// </summary>
        private void FromForm(OcrRows ocrRows)
        {
            WriteDecoder(ocrRows);
            WriteLaplacianFilter(ocrRows);
            WriteNonUniformityFilter(ocrRows);
            WriteRuledLineFilter(ocrRows);
            WriteMorphologyFilter(ocrRows);
            WriteDelimiter(ocrRows);
            WriteFont(ocrRows);
            WriteInputDirection(ocrRows);
            WriteVideoMode(ocrRows);
            WriteQuietZone(ocrRows);
            WriteVariableLength(ocrRows);
            WriteFormat(ocrRows);
            WriteThreshold(ocrRows);
            WriteDispersion(ocrRows);
            WriteCharHeight(ocrRows);
            WriteAlgorithm(ref ocrRows);
            ProcAfterWriteSingleChar(ocrRows);
        }

        private void EnableButtonsSetClear(bool isEnabled)
        {
            mButtonClear.Enabled = isEnabled;
            mButtonDelete.Enabled = isEnabled;
            mButtonSet.Enabled = isEnabled;
        }

        /// <summary>
        /// The format list can only be edited, and is only written back, in fixed-length mode.
        /// </summary>
        private bool IsChangeableFormat()
        {
            return mRadioButtonFixedLength.Checked;
        }

        /// <summary>
        /// True in variable-length mode; passed to the format editor opened by the Set button.
        /// </summary>
        private bool IsDigitOnly()
        {
            return !mRadioButtonFixedLength.Checked;
        }

        /// <summary>
        /// Draws a 50-column grey ruler, digits 1 to 9 with a bar at every tenth column, so the
        /// first line reads "123456789|" five times, followed by "&lt;&lt;&lt;" and a black
        /// newline; the format is then appended on the next line.
        /// </summary>
        private void ClearTextBox()
        {
            this.mRichTextBoxFormat.Text = String.Empty;
            this.mRichTextBoxFormat.SelectionStart = 0;
            this.mRichTextBoxFormat.SelectionLength = 0;

            int MAX = 50;
            for (int i = 1; i <= MAX; i++)
            {
                int mod = i % 10;
                if (mod == 0)
                {
                    AddToTextBoxImple("|", Color.Gray);
                }
                else
                {
                    AddToTextBoxImple(mod.ToString(), Color.Gray);
                }
            }

            int PAD = 3;
            for (int i = 0; i < PAD; i++)
            {
                AddToTextBoxImple("<", Color.Gray);
            }

            AddToTextBoxImple("\n", Color.Black);
        }

        /// <summary>
        /// Collapses the selection to the end of the text so the next SelectedText assignment
        /// appends rather than replaces.
        /// </summary>
        private void SetSelectionLast()
        {
            this.mRichTextBoxFormat.SelectionStart = this.mRichTextBoxFormat.Text.Length;
            this.mRichTextBoxFormat.SelectionLength = 0;
        }

        /// <summary>
        /// Each character gets its own colour and a Consolas 12 font on the empty selection at the
        /// end; because that selection's text is empty, += inserts the substituted character there.
        /// </summary>
        private void AddToTextBoxImple(char c, Color color)
        {
            // 現在の終端位置を選択して新しい文字を挿入
            this.SetSelectionLast();

            this.mRichTextBoxFormat.SelectionColor = color;
            // Keeps the current style and unit but forces the face and size so each character
            // takes one ruler column.
            this.mRichTextBoxFormat.SelectionFont = new Font(
                "Consolas",
                12.0f, // Font must be mono-space
                this.mRichTextBoxFormat.SelectionFont.Style,
                this.mRichTextBoxFormat.SelectionFont.Unit);

            this.mRichTextBoxFormat.SelectedText += OcrFormat.SubstituteChar(
                c.ToString(),
                OcrFormat.Space,
                OcrFormat.Hat);

            // Moves past the inserted text so the next call appends after it.
            this.SetSelectionLast();
        }


        /// <summary>
        /// Draws the whole string in one colour, one character at a time.
        /// </summary>
        private void AddToTextBoxImple(string str, Color color)
        {
            foreach (char c in str)
            {
                AddToTextBoxImple(c, color);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// mIsLoaded is cleared first so the CheckedChanged events raised while ToForm sets the
        /// mode buttons skip their write-back; several groups are disabled but still show and
        /// return their stored values.
        /// </summary>
        private void FormOptionVoucher_Load(object sender, EventArgs e)
        {
            mIsLoaded = false;

            mGroupBoxQuietZone.Enabled = false;

            mGroupBoxDispersion.Enabled = false;

            mGroupBoxImageFilter.Visible = true;
            mRadioButtonMorphologyFilterNon.Enabled = false;
            mRadioButtonMorphologyFilterErode.Enabled = false;
            mRadioButtonMorphologyFilterDilate.Enabled = false;
            mLabelMorphologyFilter.Enabled = false;
            mNumericUpDownMorphologyFilter.Enabled = false;
            mCheckBoxRuledLineFilter.Enabled = false;

            if (mMenuTarget == DeviceInfo.MenuTargetType.XENON1400)
            {
                mRadioButtonAlgorithmSvmPlus.Enabled = false;
                mRadioButtonAlgorithmSvmExternal.Enabled = false;
            }

            // Matches the Set, Delete and Clear buttons to the designer default mode before ToForm
            // may change it through the CheckedChanged handler.
            EnableButtonsSetClear(IsChangeableFormat());

            // Clone before filling the controls so every edit lands on the copy and mOcrRows stays
            // unchanged until OK.
            this.mOcrRowsTemp = this.mOcrRows.Clone() as OcrRows;
            ToForm(this.mOcrRowsTemp);

            this.mListBoxFormat.Font = new Font("Consolas", 12.0f);
            mIsLoaded = true;
            // The size is frozen only after ToForm and layout have run, so the user cannot resize
            // the dialog.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MinimumSize = Size;
            MaximumSize = Size;
        }

        /// <summary>
        /// Writes the controls into the working copy, then stores a clone so later edits to the
        /// copy cannot reach Rows; setting DialogResult closes the modal dialog.
        /// </summary>
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                FromForm(this.mOcrRowsTemp);
                this.mOcrRows = this.mOcrRowsTemp.Clone() as OcrRows;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Shows the message WriteFormat threw, so the reason reaches the user. The dialog
                // stays open so the user can correct the input.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult Cancel, so the dialog closes either way
        /// and Rows is left untouched.
        /// </summary>
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both mode buttons share this handler, so one switch raises it twice, once for the button
        /// that clears and once for the one that checks.
        /// </summary>
        private void mRadioButtonInputBlocks_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtonsSetClear(IsChangeableFormat());

            // After load the new mode is stored in the working copy and the list is rebuilt from
            // it, so list entries added or removed since the last OK are replaced by the stored
            // formats.
            if (mIsLoaded)
            {
                WriteVariableLength(this.mOcrRowsTemp);
                ReadVariableLength(this.mOcrRowsTemp);
                ReadFormat(this.mOcrRowsTemp);
            }

            DisplayFormatComment();
        }

        /// <summary>
        /// Opens the format editor; a null Format means nothing was returned and the list stays
        /// unchanged.
        /// </summary>
        private void mButtonSet_Click(object sender, EventArgs e)
        {
            FormVoucherFormat form = new FormVoucherFormat(
                mIsEnglish, IsDigitOnly(), mIsCompanyPc, DecoderType.OCR_ROWS);
            form.Group = this.mOcrGroup;
            form.Icon = new Icon(Icon, Size);
            form.ShowDialog();
            if (null != form.Format)
            {
                // Refuses once the list already holds OcrRowsFormat.FormatCountMax entries, before
                // the duplicate check is made.
                if (OcrRowsFormat.FormatCountMax <= this.mListBoxFormat.Items.Count)
                {
                    MessageBox.Show(mIsEnglish
                        ? "Maximum number of formats are already registered."
                        : "登録できるフォーマットの最大数に達しています。");
                    return;
                }

                foreach (FormatWrapper format in this.mListBoxFormat.Items)
                {
                    // String.Compare with ignoreCase false is case-sensitive, so formats differing
                    // only in letter case are both accepted.
                    if (0 == String.Compare(format.FormatObsolete, form.Format, false))
                    {
                        MessageBox.Show(mIsEnglish
                            ? "The format is already registered."
                            : "このフォーマットはすでに登録されています。");
                        return;
                    }
                }

                this.mListBoxFormat.Items.Add(new FormatWrapper(form.FormatInStringArray));
                // Selecting the new entry raises SelectedIndexChanged, which redraws the preview.
                this.mListBoxFormat.SelectedIndex = this.mListBoxFormat.Items.Count - 1;
            }
        }

        /// <summary>
        /// Clearing the list does not redraw the preview, so the empty ruler is drawn here.
        /// </summary>
        private void mButtonClear_Click(object sender, EventArgs e)
        {
            this.mListBoxFormat.Items.Clear();
            ClearTextBox();
        }

        /// <summary>
        /// The list allows several selected items; the first remaining selected item is removed
        /// until no selection is left.
        /// </summary>
        private void mButtonDelete_Click(object sender, EventArgs e)
        {
            while (0 < this.mListBoxFormat.SelectedItems.Count)
            {
                this.mListBoxFormat.Items.Remove(this.mListBoxFormat.SelectedItems[0]);
            }

            // Selecting the first remaining item redraws the preview; with none left the ruler is
            // drawn empty instead.
            if (0 < this.mListBoxFormat.Items.Count)
            {
                this.mListBoxFormat.SelectedIndex = 0;
            }
            else
            {
                ClearTextBox();
            }
        }

        /// <summary>
        /// Skips SelectedIndex -1, which the list reports when nothing is selected, and otherwise
        /// draws each format element after a fresh ruler.
        /// </summary>
        private void mListBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lb = (ListBox) sender;
            if (0 <= lb.SelectedIndex)
            {
                string[] format = ((FormatWrapper) lb.SelectedItem).Format;
                ClearTextBox();
                for (int i = 0; i < format.Length; i++)
                {
                    Color color = Color.Blue;
                    // Colour rule: an element with a group id of 0 or more is green, a control
                    // character or separator is red, anything else blue.
                    if (OcrFormatStatic.GroupId(format[i], 0) >= 0)
                    {
                        color = Color.Green;
                    }
                    else if (OcrFormat.IsControlChar(format[i])
                             || OcrFormat.IsSeparator(format[i]))
                    {
                        color = Color.Red;
                    }

                    AddToTextBoxImple(format[i], color);
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose its
        /// controls.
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
        /// Sets the control defaults that stay in effect when a Read method finds no match: Both
        /// direction, Both video mode, variable length, Comma output, Normal dispersion and height,
        /// kNN, no morphology with width 4 in 1 to 7, and threshold 7 in 0 to 9.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOptionRows));
            this.mButtonOk = new Button();
            this.mButtonCancel = new Button();
            this.mGroupBoxInputDirection = new GroupBox();
            this.mRadioButtonDirectionBoth = new RadioButton();
            this.mRadioButtonDirectionBackward = new RadioButton();
            this.mRadioButtonDirectionForward = new RadioButton();
            this.mGroupBoxVideoMode = new GroupBox();
            this.mRadioButtonVideoModeBoth = new RadioButton();
            this.mRadioButtonVideoModeReverse = new RadioButton();
            this.mRadioButtonVideoModeNormal = new RadioButton();
            this.mGroupBoxInputFormat = new GroupBox();
            this.mRichTextBoxFormat = new RichTextBox();
            this.mButtonDelete = new Button();
            this.mRadioButtonFixedLength = new RadioButton();
            this.mButtonSet = new Button();
            this.mButtonClear = new Button();
            this.mListBoxFormat = new ListBox();
            this.mRichTextBoxOutput = new RichTextBox();
            this.mRadioButtonVariableLength = new RadioButton();
            this.mGroupBoxOutputSeparator = new GroupBox();
            this.mRadioButtonOutputNon = new RadioButton();
            this.mRadioButtonOutputComma = new RadioButton();
            this.mRadioButtonOutputAsIs = new RadioButton();
            this.mGroupBoxQuietZone = new GroupBox();
            this.mCheckBoxQuietZone = new CheckBox();
            this.mGroupBoxThreshold = new GroupBox();
            this.mNumericUpDownThreshold = new NumericUpDown();
            this.mGroupBoxDispersion = new GroupBox();
            this.mRadioButtonDispersionLoose = new RadioButton();
            this.mRadioButtonDispersionNormal = new RadioButton();
            this.mRadioButtonDispersionTight = new RadioButton();
            this.mGroupBoxImageFilter = new GroupBox();
            this.mCheckBoxRuledLineFilter = new CheckBox();
            this.mLabelMorphologyFilter = new Label();
            this.mNumericUpDownMorphologyFilter = new NumericUpDown();
            this.mRadioButtonMorphologyFilterDilate = new RadioButton();
            this.mRadioButtonMorphologyFilterNon = new RadioButton();
            this.mRadioButtonMorphologyFilterErode = new RadioButton();
            this.mCheckBoxNonUniformityFilter = new CheckBox();
            this.mCheckBoxLaplacianFilter = new CheckBox();
            this.mGroupBoxCharHeight = new GroupBox();
            this.mRadioButtonCharHeightNormal = new RadioButton();
            this.mRadioButtonCharHeightTight = new RadioButton();
            this.mGroupBoxAlgorithm = new GroupBox();
            this.mRadioButtonAlgorithmSegment7 = new RadioButton();
            this.mRadioButtonAlgorithmSvmExternal = new RadioButton();
            this.mRadioButtonAlgorithmSvmPlus = new RadioButton();
            this.mRadioButtonAlgorithmSvm = new RadioButton();
            this.mRadioButtonAlgorithmKnn = new RadioButton();
            this.mGroupBoxInputDirection.SuspendLayout();
            this.mGroupBoxVideoMode.SuspendLayout();
            this.mGroupBoxInputFormat.SuspendLayout();
            this.mGroupBoxOutputSeparator.SuspendLayout();
            this.mGroupBoxQuietZone.SuspendLayout();
            this.mGroupBoxThreshold.SuspendLayout();
            ((ISupportInitialize) this.mNumericUpDownThreshold).BeginInit();
            this.mGroupBoxDispersion.SuspendLayout();
            this.mGroupBoxImageFilter.SuspendLayout();
            ((ISupportInitialize) this.mNumericUpDownMorphologyFilter).BeginInit();
            this.mGroupBoxCharHeight.SuspendLayout();
            this.mGroupBoxAlgorithm.SuspendLayout();
            this.SuspendLayout();
            //
            // mButtonOk
            //
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new EventHandler(this.mButtonOk_Click);
            //
            // mButtonCancel
            //
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new EventHandler(this.mButtonCancel_Click);
            //
            // mGroupBoxInputDirection
            //
            resources.ApplyResources(this.mGroupBoxInputDirection, "mGroupBoxInputDirection");
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBoth);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionBackward);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonDirectionForward);
            this.mGroupBoxInputDirection.Name = "mGroupBoxInputDirection";
            this.mGroupBoxInputDirection.TabStop = false;
            //
            // mRadioButtonDirectionBoth
            //
            resources.ApplyResources(this.mRadioButtonDirectionBoth, "mRadioButtonDirectionBoth");
            this.mRadioButtonDirectionBoth.Checked = true;
            this.mRadioButtonDirectionBoth.Name = "mRadioButtonDirectionBoth";
            this.mRadioButtonDirectionBoth.TabStop = true;
            this.mRadioButtonDirectionBoth.UseVisualStyleBackColor = true;
            //
            // mRadioButtonDirectionBackward
            //
            resources.ApplyResources(this.mRadioButtonDirectionBackward, "mRadioButtonDirectionBackward");
            this.mRadioButtonDirectionBackward.Name = "mRadioButtonDirectionBackward";
            this.mRadioButtonDirectionBackward.UseVisualStyleBackColor = true;
            //
            // mRadioButtonDirectionForward
            //
            resources.ApplyResources(this.mRadioButtonDirectionForward, "mRadioButtonDirectionForward");
            this.mRadioButtonDirectionForward.Name = "mRadioButtonDirectionForward";
            this.mRadioButtonDirectionForward.UseVisualStyleBackColor = true;
            //
            // mGroupBoxVideoMode
            //
            resources.ApplyResources(this.mGroupBoxVideoMode, "mGroupBoxVideoMode");
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeBoth);
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeReverse);
            this.mGroupBoxVideoMode.Controls.Add(this.mRadioButtonVideoModeNormal);
            this.mGroupBoxVideoMode.Name = "mGroupBoxVideoMode";
            this.mGroupBoxVideoMode.TabStop = false;
            //
            // mRadioButtonVideoModeBoth
            //
            resources.ApplyResources(this.mRadioButtonVideoModeBoth, "mRadioButtonVideoModeBoth");
            this.mRadioButtonVideoModeBoth.Checked = true;
            this.mRadioButtonVideoModeBoth.Name = "mRadioButtonVideoModeBoth";
            this.mRadioButtonVideoModeBoth.TabStop = true;
            this.mRadioButtonVideoModeBoth.UseVisualStyleBackColor = true;
            //
            // mRadioButtonVideoModeReverse
            //
            resources.ApplyResources(this.mRadioButtonVideoModeReverse, "mRadioButtonVideoModeReverse");
            this.mRadioButtonVideoModeReverse.Name = "mRadioButtonVideoModeReverse";
            this.mRadioButtonVideoModeReverse.UseVisualStyleBackColor = true;
            //
            // mRadioButtonVideoModeNormal
            //
            resources.ApplyResources(this.mRadioButtonVideoModeNormal, "mRadioButtonVideoModeNormal");
            this.mRadioButtonVideoModeNormal.Name = "mRadioButtonVideoModeNormal";
            this.mRadioButtonVideoModeNormal.UseVisualStyleBackColor = true;
            //
            // mGroupBoxInputFormat
            //
            resources.ApplyResources(this.mGroupBoxInputFormat, "mGroupBoxInputFormat");
            this.mGroupBoxInputFormat.Controls.Add(this.mRichTextBoxFormat);
            this.mGroupBoxInputFormat.Controls.Add(this.mButtonDelete);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonFixedLength);
            this.mGroupBoxInputFormat.Controls.Add(this.mButtonSet);
            this.mGroupBoxInputFormat.Controls.Add(this.mButtonClear);
            this.mGroupBoxInputFormat.Controls.Add(this.mListBoxFormat);
            this.mGroupBoxInputFormat.Controls.Add(this.mRichTextBoxOutput);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonVariableLength);
            this.mGroupBoxInputFormat.Name = "mGroupBoxInputFormat";
            this.mGroupBoxInputFormat.TabStop = false;
            //
            // mRichTextBoxFormat
            //
            resources.ApplyResources(this.mRichTextBoxFormat, "mRichTextBoxFormat");
            this.mRichTextBoxFormat.Name = "mRichTextBoxFormat";
            this.mRichTextBoxFormat.ReadOnly = true;
            //
            // mButtonDelete
            //
            resources.ApplyResources(this.mButtonDelete, "mButtonDelete");
            this.mButtonDelete.Name = "mButtonDelete";
            this.mButtonDelete.UseVisualStyleBackColor = true;
            this.mButtonDelete.Click += new EventHandler(this.mButtonDelete_Click);
            //
            // mRadioButtonFixedLength
            //
            resources.ApplyResources(this.mRadioButtonFixedLength, "mRadioButtonFixedLength");
            this.mRadioButtonFixedLength.Name = "mRadioButtonFixedLength";
            this.mRadioButtonFixedLength.TabStop = true;
            this.mRadioButtonFixedLength.UseVisualStyleBackColor = true;
            this.mRadioButtonFixedLength.CheckedChanged += new EventHandler(this.mRadioButtonInputBlocks_CheckedChanged);
            //
            // mButtonSet
            //
            resources.ApplyResources(this.mButtonSet, "mButtonSet");
            this.mButtonSet.Name = "mButtonSet";
            this.mButtonSet.UseVisualStyleBackColor = true;
            this.mButtonSet.Click += new EventHandler(this.mButtonSet_Click);
            //
            // mButtonClear
            //
            resources.ApplyResources(this.mButtonClear, "mButtonClear");
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.UseVisualStyleBackColor = true;
            this.mButtonClear.Click += new EventHandler(this.mButtonClear_Click);
            //
            // mListBoxFormat
            //
            resources.ApplyResources(this.mListBoxFormat, "mListBoxFormat");
            this.mListBoxFormat.FormattingEnabled = true;
            this.mListBoxFormat.Name = "mListBoxFormat";
            this.mListBoxFormat.SelectionMode = SelectionMode.MultiExtended;
            this.mListBoxFormat.SelectedIndexChanged += new EventHandler(this.mListBoxFormat_SelectedIndexChanged);
            //
            // mRichTextBoxOutput
            //
            resources.ApplyResources(this.mRichTextBoxOutput, "mRichTextBoxOutput");
            this.mRichTextBoxOutput.Name = "mRichTextBoxOutput";
            //
            // mRadioButtonVariableLength
            //
            resources.ApplyResources(this.mRadioButtonVariableLength, "mRadioButtonVariableLength");
            this.mRadioButtonVariableLength.Checked = true;
            this.mRadioButtonVariableLength.Name = "mRadioButtonVariableLength";
            this.mRadioButtonVariableLength.TabStop = true;
            this.mRadioButtonVariableLength.UseVisualStyleBackColor = true;
            this.mRadioButtonVariableLength.CheckedChanged += new EventHandler(this.mRadioButtonInputBlocks_CheckedChanged);
            //
            // mGroupBoxOutputSeparator
            //
            resources.ApplyResources(this.mGroupBoxOutputSeparator, "mGroupBoxOutputSeparator");
            this.mGroupBoxOutputSeparator.Controls.Add(this.mRadioButtonOutputNon);
            this.mGroupBoxOutputSeparator.Controls.Add(this.mRadioButtonOutputComma);
            this.mGroupBoxOutputSeparator.Controls.Add(this.mRadioButtonOutputAsIs);
            this.mGroupBoxOutputSeparator.Name = "mGroupBoxOutputSeparator";
            this.mGroupBoxOutputSeparator.TabStop = false;
            //
            // mRadioButtonOutputNon
            //
            resources.ApplyResources(this.mRadioButtonOutputNon, "mRadioButtonOutputNon");
            this.mRadioButtonOutputNon.Name = "mRadioButtonOutputNon";
            this.mRadioButtonOutputNon.UseVisualStyleBackColor = true;
            //
            // mRadioButtonOutputComma
            //
            resources.ApplyResources(this.mRadioButtonOutputComma, "mRadioButtonOutputComma");
            this.mRadioButtonOutputComma.Checked = true;
            this.mRadioButtonOutputComma.Name = "mRadioButtonOutputComma";
            this.mRadioButtonOutputComma.TabStop = true;
            this.mRadioButtonOutputComma.UseVisualStyleBackColor = true;
            //
            // mRadioButtonOutputAsIs
            //
            resources.ApplyResources(this.mRadioButtonOutputAsIs, "mRadioButtonOutputAsIs");
            this.mRadioButtonOutputAsIs.Name = "mRadioButtonOutputAsIs";
            this.mRadioButtonOutputAsIs.UseVisualStyleBackColor = true;
            //
            // mGroupBoxQuietZone
            //
            resources.ApplyResources(this.mGroupBoxQuietZone, "mGroupBoxQuietZone");
            this.mGroupBoxQuietZone.Controls.Add(this.mCheckBoxQuietZone);
            this.mGroupBoxQuietZone.Name = "mGroupBoxQuietZone";
            this.mGroupBoxQuietZone.TabStop = false;
            //
            // mCheckBoxQuietZone
            //
            resources.ApplyResources(this.mCheckBoxQuietZone, "mCheckBoxQuietZone");
            this.mCheckBoxQuietZone.Name = "mCheckBoxQuietZone";
            this.mCheckBoxQuietZone.UseVisualStyleBackColor = true;
            //
            // mGroupBoxThreshold
            //
            resources.ApplyResources(this.mGroupBoxThreshold, "mGroupBoxThreshold");
            this.mGroupBoxThreshold.Controls.Add(this.mNumericUpDownThreshold);
            this.mGroupBoxThreshold.Name = "mGroupBoxThreshold";
            this.mGroupBoxThreshold.TabStop = false;
            //
            // mNumericUpDownThreshold
            //
            resources.ApplyResources(this.mNumericUpDownThreshold, "mNumericUpDownThreshold");
            this.mNumericUpDownThreshold.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.mNumericUpDownThreshold.Name = "mNumericUpDownThreshold";
            this.mNumericUpDownThreshold.ReadOnly = true;
            this.mNumericUpDownThreshold.Value = new decimal(new int[] { 7, 0, 0, 0 });
            //
            // mGroupBoxDispersion
            //
            resources.ApplyResources(this.mGroupBoxDispersion, "mGroupBoxDispersion");
            this.mGroupBoxDispersion.Controls.Add(this.mRadioButtonDispersionLoose);
            this.mGroupBoxDispersion.Controls.Add(this.mRadioButtonDispersionNormal);
            this.mGroupBoxDispersion.Controls.Add(this.mRadioButtonDispersionTight);
            this.mGroupBoxDispersion.Name = "mGroupBoxDispersion";
            this.mGroupBoxDispersion.TabStop = false;
            //
            // mRadioButtonDispersionLoose
            //
            resources.ApplyResources(this.mRadioButtonDispersionLoose, "mRadioButtonDispersionLoose");
            this.mRadioButtonDispersionLoose.Name = "mRadioButtonDispersionLoose";
            this.mRadioButtonDispersionLoose.UseVisualStyleBackColor = true;
            //
            // mRadioButtonDispersionNormal
            //
            resources.ApplyResources(this.mRadioButtonDispersionNormal, "mRadioButtonDispersionNormal");
            this.mRadioButtonDispersionNormal.Checked = true;
            this.mRadioButtonDispersionNormal.Name = "mRadioButtonDispersionNormal";
            this.mRadioButtonDispersionNormal.TabStop = true;
            this.mRadioButtonDispersionNormal.UseVisualStyleBackColor = true;
            //
            // mRadioButtonDispersionTight
            //
            resources.ApplyResources(this.mRadioButtonDispersionTight, "mRadioButtonDispersionTight");
            this.mRadioButtonDispersionTight.Name = "mRadioButtonDispersionTight";
            this.mRadioButtonDispersionTight.UseVisualStyleBackColor = true;
            //
            // mGroupBoxImageFilter
            //
            resources.ApplyResources(this.mGroupBoxImageFilter, "mGroupBoxImageFilter");
            this.mGroupBoxImageFilter.Controls.Add(this.mCheckBoxRuledLineFilter);
            this.mGroupBoxImageFilter.Controls.Add(this.mLabelMorphologyFilter);
            this.mGroupBoxImageFilter.Controls.Add(this.mNumericUpDownMorphologyFilter);
            this.mGroupBoxImageFilter.Controls.Add(this.mRadioButtonMorphologyFilterDilate);
            this.mGroupBoxImageFilter.Controls.Add(this.mRadioButtonMorphologyFilterNon);
            this.mGroupBoxImageFilter.Controls.Add(this.mRadioButtonMorphologyFilterErode);
            this.mGroupBoxImageFilter.Controls.Add(this.mCheckBoxNonUniformityFilter);
            this.mGroupBoxImageFilter.Controls.Add(this.mCheckBoxLaplacianFilter);
            this.mGroupBoxImageFilter.Name = "mGroupBoxImageFilter";
            this.mGroupBoxImageFilter.TabStop = false;
            //
            // mCheckBoxRuledLineFilter
            //
            resources.ApplyResources(this.mCheckBoxRuledLineFilter, "mCheckBoxRuledLineFilter");
            this.mCheckBoxRuledLineFilter.Name = "mCheckBoxRuledLineFilter";
            this.mCheckBoxRuledLineFilter.UseVisualStyleBackColor = true;
            //
            // mLabelMorphologyFilter
            //
            resources.ApplyResources(this.mLabelMorphologyFilter, "mLabelMorphologyFilter");
            this.mLabelMorphologyFilter.Name = "mLabelMorphologyFilter";
            //
            // mNumericUpDownMorphologyFilter
            //
            resources.ApplyResources(this.mNumericUpDownMorphologyFilter, "mNumericUpDownMorphologyFilter");
            this.mNumericUpDownMorphologyFilter.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.mNumericUpDownMorphologyFilter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.mNumericUpDownMorphologyFilter.Name = "mNumericUpDownMorphologyFilter";
            this.mNumericUpDownMorphologyFilter.ReadOnly = true;
            this.mNumericUpDownMorphologyFilter.Value = new decimal(new int[] { 4, 0, 0, 0 });
            //
            // mRadioButtonMorphologyFilterDilate
            //
            resources.ApplyResources(this.mRadioButtonMorphologyFilterDilate, "mRadioButtonMorphologyFilterDilate");
            this.mRadioButtonMorphologyFilterDilate.Name = "mRadioButtonMorphologyFilterDilate";
            this.mRadioButtonMorphologyFilterDilate.UseVisualStyleBackColor = true;
            //
            // mRadioButtonMorphologyFilterNon
            //
            resources.ApplyResources(this.mRadioButtonMorphologyFilterNon, "mRadioButtonMorphologyFilterNon");
            this.mRadioButtonMorphologyFilterNon.Checked = true;
            this.mRadioButtonMorphologyFilterNon.Name = "mRadioButtonMorphologyFilterNon";
            this.mRadioButtonMorphologyFilterNon.TabStop = true;
            this.mRadioButtonMorphologyFilterNon.UseVisualStyleBackColor = true;
            //
            // mRadioButtonMorphologyFilterErode
            //
            resources.ApplyResources(this.mRadioButtonMorphologyFilterErode, "mRadioButtonMorphologyFilterErode");
            this.mRadioButtonMorphologyFilterErode.Name = "mRadioButtonMorphologyFilterErode";
            this.mRadioButtonMorphologyFilterErode.UseVisualStyleBackColor = true;
            //
            // mCheckBoxNonUniformityFilter
            //
            resources.ApplyResources(this.mCheckBoxNonUniformityFilter, "mCheckBoxNonUniformityFilter");
            this.mCheckBoxNonUniformityFilter.Name = "mCheckBoxNonUniformityFilter";
            this.mCheckBoxNonUniformityFilter.UseVisualStyleBackColor = true;
            //
            // mCheckBoxLaplacianFilter
            //
            resources.ApplyResources(this.mCheckBoxLaplacianFilter, "mCheckBoxLaplacianFilter");
            this.mCheckBoxLaplacianFilter.Name = "mCheckBoxLaplacianFilter";
            this.mCheckBoxLaplacianFilter.UseVisualStyleBackColor = true;
            //
            // mGroupBoxCharHeight
            //
            resources.ApplyResources(this.mGroupBoxCharHeight, "mGroupBoxCharHeight");
            this.mGroupBoxCharHeight.Controls.Add(this.mRadioButtonCharHeightNormal);
            this.mGroupBoxCharHeight.Controls.Add(this.mRadioButtonCharHeightTight);
            this.mGroupBoxCharHeight.Name = "mGroupBoxCharHeight";
            this.mGroupBoxCharHeight.TabStop = false;
            //
            // mRadioButtonCharHeightNormal
            //
            resources.ApplyResources(this.mRadioButtonCharHeightNormal, "mRadioButtonCharHeightNormal");
            this.mRadioButtonCharHeightNormal.Checked = true;
            this.mRadioButtonCharHeightNormal.Name = "mRadioButtonCharHeightNormal";
            this.mRadioButtonCharHeightNormal.TabStop = true;
            this.mRadioButtonCharHeightNormal.UseVisualStyleBackColor = true;
            //
            // mRadioButtonCharHeightTight
            //
            resources.ApplyResources(this.mRadioButtonCharHeightTight, "mRadioButtonCharHeightTight");
            this.mRadioButtonCharHeightTight.Name = "mRadioButtonCharHeightTight";
            this.mRadioButtonCharHeightTight.UseVisualStyleBackColor = true;
            //
            // mGroupBoxAlgorithm
            //
            resources.ApplyResources(this.mGroupBoxAlgorithm, "mGroupBoxAlgorithm");
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSegment7);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSvmExternal);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSvmPlus);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSvm);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmKnn);
            this.mGroupBoxAlgorithm.Name = "mGroupBoxAlgorithm";
            this.mGroupBoxAlgorithm.TabStop = false;
            //
            // mRadioButtonAlgorithmSegment7
            //
            resources.ApplyResources(this.mRadioButtonAlgorithmSegment7, "mRadioButtonAlgorithmSegment7");
            this.mRadioButtonAlgorithmSegment7.Name = "mRadioButtonAlgorithmSegment7";
            this.mRadioButtonAlgorithmSegment7.TabStop = true;
            this.mRadioButtonAlgorithmSegment7.UseVisualStyleBackColor = true;
            //
            // mRadioButtonAlgorithmSvmExternal
            //
            resources.ApplyResources(this.mRadioButtonAlgorithmSvmExternal, "mRadioButtonAlgorithmSvmExternal");
            this.mRadioButtonAlgorithmSvmExternal.Name = "mRadioButtonAlgorithmSvmExternal";
            this.mRadioButtonAlgorithmSvmExternal.TabStop = true;
            this.mRadioButtonAlgorithmSvmExternal.UseVisualStyleBackColor = true;
            //
            // mRadioButtonAlgorithmSvmPlus
            //
            resources.ApplyResources(this.mRadioButtonAlgorithmSvmPlus, "mRadioButtonAlgorithmSvmPlus");
            this.mRadioButtonAlgorithmSvmPlus.Name = "mRadioButtonAlgorithmSvmPlus";
            this.mRadioButtonAlgorithmSvmPlus.TabStop = true;
            this.mRadioButtonAlgorithmSvmPlus.UseVisualStyleBackColor = true;
            //
            // mRadioButtonAlgorithmSvm
            //
            resources.ApplyResources(this.mRadioButtonAlgorithmSvm, "mRadioButtonAlgorithmSvm");
            this.mRadioButtonAlgorithmSvm.Name = "mRadioButtonAlgorithmSvm";
            this.mRadioButtonAlgorithmSvm.UseVisualStyleBackColor = true;
            //
            // mRadioButtonAlgorithmKnn
            //
            resources.ApplyResources(this.mRadioButtonAlgorithmKnn, "mRadioButtonAlgorithmKnn");
            this.mRadioButtonAlgorithmKnn.Checked = true;
            this.mRadioButtonAlgorithmKnn.Name = "mRadioButtonAlgorithmKnn";
            this.mRadioButtonAlgorithmKnn.TabStop = true;
            this.mRadioButtonAlgorithmKnn.UseVisualStyleBackColor = true;
            //
            // FormOptionRows
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.mGroupBoxAlgorithm);
            this.Controls.Add(this.mGroupBoxCharHeight);
            this.Controls.Add(this.mGroupBoxImageFilter);
            this.Controls.Add(this.mGroupBoxDispersion);
            this.Controls.Add(this.mGroupBoxThreshold);
            this.Controls.Add(this.mGroupBoxQuietZone);
            this.Controls.Add(this.mGroupBoxOutputSeparator);
            this.Controls.Add(this.mGroupBoxInputFormat);
            this.Controls.Add(this.mGroupBoxVideoMode);
            this.Controls.Add(this.mGroupBoxInputDirection);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Name = "FormOptionRows";
            this.Load += new EventHandler(this.FormOptionVoucher_Load);
            this.mGroupBoxInputDirection.ResumeLayout(false);
            this.mGroupBoxInputDirection.PerformLayout();
            this.mGroupBoxVideoMode.ResumeLayout(false);
            this.mGroupBoxVideoMode.PerformLayout();
            this.mGroupBoxInputFormat.ResumeLayout(false);
            this.mGroupBoxInputFormat.PerformLayout();
            this.mGroupBoxOutputSeparator.ResumeLayout(false);
            this.mGroupBoxOutputSeparator.PerformLayout();
            this.mGroupBoxQuietZone.ResumeLayout(false);
            this.mGroupBoxQuietZone.PerformLayout();
            this.mGroupBoxThreshold.ResumeLayout(false);
            ((ISupportInitialize) this.mNumericUpDownThreshold).EndInit();
            this.mGroupBoxDispersion.ResumeLayout(false);
            this.mGroupBoxDispersion.PerformLayout();
            this.mGroupBoxImageFilter.ResumeLayout(false);
            this.mGroupBoxImageFilter.PerformLayout();
            ((ISupportInitialize) this.mNumericUpDownMorphologyFilter).EndInit();
            this.mGroupBoxCharHeight.ResumeLayout(false);
            this.mGroupBoxCharHeight.PerformLayout();
            this.mGroupBoxAlgorithm.ResumeLayout(false);
            this.mGroupBoxAlgorithm.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
