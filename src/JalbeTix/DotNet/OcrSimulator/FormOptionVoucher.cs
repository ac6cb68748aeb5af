/*
 * Shows a modal dialog that edits the settings of an OcrVoucher. The constructor creates a voucher
 * for the given menu target, and a caller can replace it through Voucher before showing the
 * dialog. On Load the committed voucher is cloned into a working copy, and ToForm copies each
 * setting into its controls through paired Read methods. OK runs the matching Write methods
 * through FromForm into the working copy, then clones that copy back as the committed voucher, so
 * Cancel leaves the committed voucher as it was. Fixed-length formats are kept as FormatWrapper
 * items in a list box, and the selected one is drawn under a 50-column ruler in a read-only rich
 * text box.
 */
using JalbeTix.DotNet.Ocr;
using Ixtetro.SDK.Ocr;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalbeTix.DotNet.OcrSimulator
{
    internal class FormOptionVoucher : Form
    {        
        /// <summary>
        /// mOcrVoucher is the committed result that callers read through Voucher. mOcrVoucherTemp
        /// is the working copy, cloned in Load, that every Write method and the variable-length
        /// editor change; it is copied back to mOcrVoucher only after FromForm succeeds.
        /// </summary>
        private OcrVoucher mOcrVoucher, mOcrVoucherTemp;
        /// <summary>
        /// Only passed on as Group to the format editor opened by the Set button; the dialog never
        /// reads it itself.
        /// </summary>
        private OcrGroup mOcrGroup;        
        /// <summary>
        /// mIsLoaded stays false while Load fills the controls, so the format-type CheckedChanged
        /// handler does not write half-filled controls back into the working copy. mIsEnglish
        /// chooses between the English and Japanese texts, and mIsCompanyPc is only forwarded to
        /// the format editor.
        /// </summary>
        private bool mIsEnglish, mIsCompanyPc, mIsLoaded;
        private ToolTip mToolTipAlgorithm;
        /// <summary>
        /// Chooses the voucher made in the constructor and decides in Load which algorithm and
        /// format options are disabled.
        /// </summary>
        private DeviceInfo.MenuTargetType mMenuTarget;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.GroupBox mGroupBoxInputDirection;
        private System.Windows.Forms.RadioButton mRadioButtonDirectionForward;
        private System.Windows.Forms.RadioButton mRadioButtonDirectionBackward;
        private System.Windows.Forms.RadioButton mRadioButtonDirectionBoth;
        private System.Windows.Forms.GroupBox mGroupBoxVideoMode;
        private System.Windows.Forms.RadioButton mRadioButtonVideoModeNormal;
        private System.Windows.Forms.RadioButton mRadioButtonVideoModeReverse;
        private System.Windows.Forms.RadioButton mRadioButtonVideoModeBoth;
        private System.Windows.Forms.GroupBox mGroupBoxInputFormat;
        private System.Windows.Forms.GroupBox mGroupBoxOutputSeparator;
        private System.Windows.Forms.RadioButton mRadioButtonOutputNon;
        private System.Windows.Forms.RadioButton mRadioButtonOutputComma;
        private System.Windows.Forms.RadioButton mRadioButtonOutputAsIs;
        private System.Windows.Forms.RadioButton mRadioButtonVariableLength;
        private System.Windows.Forms.RichTextBox mRichTextBoxOutput;
        private System.Windows.Forms.ListBox mListBoxFormat;
        private System.Windows.Forms.Button mButtonClear;
        private System.Windows.Forms.Button mButtonSet;
        private System.Windows.Forms.GroupBox mGroupBoxQuietZone;
        private System.Windows.Forms.CheckBox mCheckBoxQuietZone;
        private System.Windows.Forms.GroupBox mGroupBoxThreshold;
        private System.Windows.Forms.NumericUpDown mNumericUpDownThreshold;
        private System.Windows.Forms.RadioButton mRadioButtonFixedLength;
        private System.Windows.Forms.GroupBox mGroupBoxDispersion;
        private System.Windows.Forms.RadioButton mRadioButtonDispersionNormal;
        private System.Windows.Forms.RadioButton mRadioButtonDispersionTight;
        private System.Windows.Forms.RadioButton mRadioButtonDispersionLoose;
        private System.Windows.Forms.GroupBox mGroupBoxImageFilter;
        private System.Windows.Forms.CheckBox mCheckBoxLaplacianFilter;
        private System.Windows.Forms.NumericUpDown mNumericUpDownMorphologyFilter;
        private System.Windows.Forms.RadioButton mRadioButtonMorphologyFilterDilate;
        private System.Windows.Forms.RadioButton mRadioButtonMorphologyFilterNon;
        private System.Windows.Forms.RadioButton mRadioButtonMorphologyFilterErode;
        private System.Windows.Forms.CheckBox mCheckBoxNonUniformityFilter;
        private System.Windows.Forms.Label mLabelMorphologyFilter;
        private System.Windows.Forms.CheckBox mCheckBoxRuledLineFilter;
        private System.Windows.Forms.GroupBox mGroupBoxCharHeight;
        private System.Windows.Forms.RadioButton mRadioButtonCharHeightTight;
        private System.Windows.Forms.RadioButton mRadioButtonCharHeightNormal;        
        private System.Windows.Forms.Button mButtonDelete;
        private System.Windows.Forms.GroupBox mGroupBoxAlgorithm;
        private System.Windows.Forms.RadioButton mRadioButtonAlgorithmSvm;
        private System.Windows.Forms.RadioButton mRadioButtonAlgorithmKnn;
        private System.Windows.Forms.Label mLabelVariableLengthHyphen;
        private System.Windows.Forms.NumericUpDown mNumericUpDownVariableLengthMax;
        private System.Windows.Forms.NumericUpDown mNumericUpDownVariableLengthMin;
        private System.Windows.Forms.Label mLabelVariableLengthChars;
        private System.Windows.Forms.GroupBox mGroupBoxCharSize;
        private System.Windows.Forms.Label mLabelCharSizeMin;
        private System.Windows.Forms.NumericUpDown mNumericUpDownCharSizeMin;
        private System.Windows.Forms.RadioButton mRadioButtonAlgorithmSvmExternal;
        private System.Windows.Forms.RadioButton mRadioButtonAlgorithmSevenSegment;
        private System.Windows.Forms.RadioButton mRadioButtonAlgorithmSvmPlus;
        private System.Windows.Forms.RichTextBox mRichTextBoxFormat;
        private RadioButton mRadioButtonVariableLengthFormat;
        private Button mButtonEditVariableLength;

        /// <summary>
        /// Delegates to the public constructor with isCompanyPc false and a fixed menu target.
        /// </summary>
        private FormOptionVoucher(bool isEnglish) : this(isEnglish, false, DeviceInfo.MenuTargetType.XENON1900) { }
        public FormOptionVoucher(bool isEnglish, bool isCompanyPc, DeviceInfo.MenuTargetType menuTarget)
        {
            // Must run first, because every later step touches controls that InitializeComponent
            // creates; the controls are filled from the voucher only in Load, not here.
            InitializeComponent();
            
            mOcrVoucher = OcrVoucher.Make(menuTarget);
            mIsEnglish = isEnglish;
            mIsCompanyPc = isCompanyPc;
            mMenuTarget = menuTarget;
        }

        /// <summary>
        /// Setting this before ShowDialog replaces what Load clones. After OK the getter returns a
        /// fresh clone of the working copy, not the object that was set.
        /// </summary>
        public OcrVoucher Voucher
        {
            get { return mOcrVoucher; }
            set { mOcrVoucher = value; }
        }

        public OcrGroup Group
        {
            set { mOcrGroup = value; }
        }

        /// <summary>
        /// Resets the committed voucher in place. Load has already cloned it once the dialog is
        /// shown, so calling this afterwards does not change what the controls display.
        /// </summary>
        public void SetDefault()
        {
            mOcrVoucher.SetDefault();            
        }

        /// <summary>
        /// Both decoder methods are empty, so decoder settings reach the committed voucher only
        /// through the clones made in Load and OK.
        /// </summary>
        private void ReadDecoder(OcrVoucher ocrVoucher) { }
        private void WriteDecoder(OcrVoucher ocrVoucher) { }
        private void ReadLaplacianFilter(OcrVoucher ocrVoucher)
        {
            mCheckBoxLaplacianFilter.Checked = ocrVoucher.IsEnabledLaplacianFilter;
        }

        private void WriteLaplacianFilter(OcrVoucher ocrVoucher)
        {
            ocrVoucher.IsEnabledLaplacianFilter = mCheckBoxLaplacianFilter.Checked;
        }

        private void ReadNonUniformityFilter(OcrVoucher ocrVoucher)
        {
            mCheckBoxNonUniformityFilter.Checked = ocrVoucher.IsEnabledNonUnfiformityFilter;
        }

        private void WriteNonUniformityFilter(OcrVoucher ocrVoucher)
        {
            ocrVoucher.IsEnabledNonUnfiformityFilter = mCheckBoxNonUniformityFilter.Checked;
        }

        private void ReadRuledLineFilter(OcrVoucher ocrVoucher)
        {
            mCheckBoxRuledLineFilter.Checked = ocrVoucher.IsEnabledRuledLineFilter;
        }

        private void WriteRuledLineFilter(OcrVoucher ocrVoucher)
        {
            ocrVoucher.IsEnabledRuledLineFilter = mCheckBoxRuledLineFilter.Checked;
        }

        private void ReadMorphologyFilter(OcrVoucher ocrVoucher)
        {
            // The width is set before the radio, and the NumericUpDown accepts only 1 to 7; a
            // value outside that range makes the Value setter throw ArgumentOutOfRangeException.
            mNumericUpDownMorphologyFilter.Value = ocrVoucher.MorphologyCharWidth;
            // An enum value other than these three leaves whichever radio was already checked,
            // which is NON by the designer default.
            switch (ocrVoucher.MorphologyFilter)
            {
                case MorphologyFilterType.NON   : mRadioButtonMorphologyFilterNon.Checked   = true; break;
                case MorphologyFilterType.ERODE : mRadioButtonMorphologyFilterErode.Checked = true; break;
                case MorphologyFilterType.DILATE: mRadioButtonMorphologyFilterDilate.Checked= true; break;
            }
        }

        /// <summary>
        /// At most one radio in the group is checked, so at most one assignment runs; if none is
        /// checked, the voucher keeps its previous filter type.
        /// </summary>
        private void WriteMorphologyFilter(OcrVoucher ocrVoucher)
        {
            ocrVoucher.MorphologyCharWidth = Convert.ToInt32(mNumericUpDownMorphologyFilter.Value);
            if (mRadioButtonMorphologyFilterNon.Checked  ) { ocrVoucher.MorphologyFilter = MorphologyFilterType.NON; }
            if (mRadioButtonMorphologyFilterErode.Checked) { ocrVoucher.MorphologyFilter = MorphologyFilterType.ERODE;}
            if (mRadioButtonMorphologyFilterDilate.Checked) { ocrVoucher.MorphologyFilter = MorphologyFilterType.DILATE;}
        }

        private void ReadDelimiter(OcrVoucher ocrVoucher)
        {           
            // Same pattern as the morphology filter: an unmatched delimiter leaves the current
            // radio, which is COMMA by default.
            switch (ocrVoucher.Delimiter)
            {
                case DelimiterType.COMMA: mRadioButtonOutputComma.Checked = true;break;
                case DelimiterType.ASIS : mRadioButtonOutputAsIs.Checked = true;break;
                case DelimiterType.NON  : mRadioButtonOutputNon.Checked = true;break;
            }
        }

        private void WriteDelimiter(OcrVoucher ocrVoucher)
        {
            if(mRadioButtonOutputComma.Checked){ocrVoucher.Delimiter = DelimiterType.COMMA;}
            if (mRadioButtonOutputAsIs.Checked) { ocrVoucher.Delimiter = DelimiterType.ASIS; }
            if (mRadioButtonOutputNon.Checked) { ocrVoucher.Delimiter = DelimiterType.NON; }
        }

        private void ReadFont(OcrVoucher ocrVoucher) { }
        private void WriteFont(OcrVoucher ocrVoucher) { }

        /// <summary>
        /// Maps two flags onto three radios: (true, true) selects Both, (true, false) Forward and
        /// (false, true) Backward. (false, false) checks nothing and leaves the previous radio,
        /// Both by default.
        /// </summary>
        private void ReadInputDirection(OcrVoucher ocrVoucher)
        {
            if (ocrVoucher.IsEnabledForward)
            {
                if (ocrVoucher.IsEnabledBackward) { mRadioButtonDirectionBoth.Checked = true; }
                else { mRadioButtonDirectionForward.Checked = true; }
            }
            else
            {
                if (ocrVoucher.IsEnabledBackward) { mRadioButtonDirectionBackward.Checked = true; }
            }
        }

        /// <summary>
        /// Inverse of ReadInputDirection. For example, Backward writes Forward=false and
        /// Backward=true. If no radio is checked, both flags stay as they were in the voucher.
        /// </summary>
        private void WriteInputDirection(OcrVoucher ocrVoucher)
        {
            if (mRadioButtonDirectionForward.Checked)
            {
                ocrVoucher.IsEnabledForward = true;
                ocrVoucher.IsEnabledBackward = false;
            }
            else
            {
                if (mRadioButtonDirectionBackward.Checked)
                {
                    ocrVoucher.IsEnabledForward = false;
                    ocrVoucher.IsEnabledBackward = true;
                }
                else
                {
                    if (mRadioButtonDirectionBoth.Checked)
                    {
                        ocrVoucher.IsEnabledForward = true;
                        ocrVoucher.IsEnabledBackward = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same two-flag mapping as input direction: positive only selects Normal, negative only
        /// selects Reverse, and both selects Both. Neither flag leaves the previous radio.
        /// </summary>
        private void ReadVideoMode(OcrVoucher ocrVoucher)
        {
            if (ocrVoucher.IsEnabledPositiveLabel)
            {
                if (ocrVoucher.IsEnabledNegativeLabel) { mRadioButtonVideoModeBoth.Checked = true; }
                else { mRadioButtonVideoModeNormal.Checked = true; }
            }
            else
            {
                if (ocrVoucher.IsEnabledNegativeLabel) { mRadioButtonVideoModeReverse.Checked = true; }
            }
        }

        /// <summary>
        /// Normal writes (true, false), Reverse (false, true) and Both (true, true) to the positive
        /// and negative label flags.
        /// </summary>
        private void WriteVideoMode(OcrVoucher ocrVoucher)
        {
            if (mRadioButtonVideoModeNormal.Checked)
            {
                ocrVoucher.IsEnabledPositiveLabel = true;
                ocrVoucher.IsEnabledNegativeLabel = false;
            }
            else
            {
                if (mRadioButtonVideoModeReverse.Checked)
                {
                    ocrVoucher.IsEnabledPositiveLabel = false;
                    ocrVoucher.IsEnabledNegativeLabel = true;
                }
                else
                {
                    if (mRadioButtonVideoModeBoth.Checked)
                    {
                        ocrVoucher.IsEnabledPositiveLabel = true;
                        ocrVoucher.IsEnabledNegativeLabel = true;
                    }
                }
            }
        }

        private void ReadQuietZone(OcrVoucher ocrVoucher)
        {
            mCheckBoxQuietZone.Checked = ocrVoucher.IsEnabledQuietZone;
        }

        private void WriteQuietZone(OcrVoucher ocrVoucher)
        {
            ocrVoucher.IsEnabledQuietZone = mCheckBoxQuietZone.Checked;
        }

        /// <summary>
        /// Three cases come from two flags: variable length with the character list selects the
        /// variable-length-format radio, variable length alone selects the plain variable-length
        /// radio, and anything else selects fixed length. Checking a radio fires
        /// mRadioButtonInputBlocks_CheckedChanged.
        /// </summary>
        private void ReadFormatType(OcrVoucher ocrVoucher)
        {
            if (ocrVoucher.IsEnabledVariableLength)
            {
                if (ocrVoucher.IsEnabledCharListForVariableLength) {
                    mRadioButtonVariableLengthFormat.Checked = true;
                }
                else {
                    mRadioButtonVariableLength.Checked = true;
                }
            }
            else
            {
                mRadioButtonFixedLength.Checked = true;
            }

            // Min is set before max, and each ValueChanged handler pulls the other bound along.
            // For example, with the controls at min 5 and max 20, reading min 30 and max 40 first
            // raises max to 30 through the min handler, then sets max to 40. Values outside 1 to
            // 50 make the setter throw.
            mNumericUpDownVariableLengthMin.Value = ocrVoucher.VariableLengthMin;
            mNumericUpDownVariableLengthMax.Value = ocrVoucher.VariableLengthMax;
        }

        private void WriteFormatType(OcrVoucher ocrVoucher)
        {
            // For example, the plain variable-length radio writes (true, false), the format radio
            // writes (true, true) and fixed length writes (false, false). Min and max are written
            // in every case, even when their controls are disabled.
            ocrVoucher.IsEnabledVariableLength = mRadioButtonVariableLength.Checked || mRadioButtonVariableLengthFormat.Checked;
            ocrVoucher.IsEnabledCharListForVariableLength = mRadioButtonVariableLengthFormat.Checked;
            ocrVoucher.VariableLengthMin = Convert.ToInt32(mNumericUpDownVariableLengthMin.Value);
            ocrVoucher.VariableLengthMax = Convert.ToInt32(mNumericUpDownVariableLengthMax.Value);
        }

        private void ReadFormat(OcrVoucher ocrVoucher)
        {
            // Rebuilds the list from the voucher's hex-string formats. Selecting index 0 fires
            // SelectedIndexChanged, which draws that format in the rich text box; an empty list
            // selects nothing and leaves the box as it was.
            mListBoxFormat.Items.Clear();
            foreach (string str in ocrVoucher.Format)
            {
                var format = OcrFormat.ToFormatFromHexString(str);
                FormatWrapper formatWrapper = new FormatWrapper(format);

                mListBoxFormat.Items.Add(formatWrapper);
            }

            if (0 < mListBoxFormat.Items.Count) { mListBoxFormat.SelectedIndex = 0; }
        }

        /// <summary>
        /// Runs only for fixed length; in the other modes the voucher's stored format list is left
        /// untouched.
        /// </summary>
        private void WriteFormat(OcrVoucher ocrVoucher)
        {
            if (IsEnabledFixedLengthFormat())
            {
                if (mListBoxFormat.Items.Count == 0)
                {
                    // The message reaches the user through the catch in mButtonOk_Click. By that
                    // point the settings before this call have already been written into the
                    // working copy.
                    throw new Exception(mIsEnglish ? "Set a format at least." : "フォーマットを定義してください。");                    
                }
                else
                {
                    // Replaces the whole stored list with the list box items, in their displayed
                    // order.
                    ocrVoucher.ClearFormat();
                    foreach (FormatWrapper formatWrapper in mListBoxFormat.Items)
                    {
                        ocrVoucher.SetFormat(OcrFormat.ToHexStringFromFormat(formatWrapper.Format));
                    }
                }
            }
        }

        /// <summary>
        /// Runs after WriteInputDirection and WriteFormat, so it sees both the new direction and,
        /// for fixed length, the new format list. The first stored format of length 1 found while
        /// Both is selected opens FormSingleChar, which asks for one direction. The result is
        /// written again and the loop stops at that first match.
        /// </summary>
        private void ProcAfterWriteSingleChar(OcrVoucher ocrVoucher)
        {
            foreach (string str in ocrVoucher.Format)
            {
                var format = OcrFormat.ToFormatFromHexString(str);
                if (1 == format.Length && (mRadioButtonDirectionBoth.Checked))
                {
                    FormSingleChar form = new FormSingleChar() { Icon = new Icon(this.Icon, this.Size) };
                    form.ShowDialog();
                    // If the form reports both directions, Backward wins because it is checked
                    // last. If it reports neither, Both stays checked and the rewrite keeps (true,
                    // true).
                    if (form.IsEnabledForward) { mRadioButtonDirectionForward.Checked  = true; }
                    if (form.IsEnabledBackward){ mRadioButtonDirectionBackward.Checked = true; }
                    WriteInputDirection(ocrVoucher);
                    return;
                }
            }
        }

        private void ReadThreshold(OcrVoucher ocrVoucher)
        {
            // The control accepts 0 to 9, designer default 7; a voucher value outside that range
            // makes the setter throw.
            mNumericUpDownThreshold.Value = ocrVoucher.Threshold;
        }

        private void WriteThreshold(OcrVoucher ocrVoucher)
        {
            ocrVoucher.Threshold = Convert.ToInt32(mNumericUpDownThreshold.Value);
        }

        private void ReadDispersion(OcrVoucher ocrVoucher)
        {
            switch (ocrVoucher.Dispersion)
            {
                case DispersionType.TIGHT : mRadioButtonDispersionTight.Checked  = true; break;
                case DispersionType.NORMAL: mRadioButtonDispersionNormal.Checked = true; break;
                case DispersionType.LOOSE : mRadioButtonDispersionLoose.Checked  = true; break;
            }
        }

        private void WriteDispersion(OcrVoucher ocrVoucher)
        {
            if (mRadioButtonDispersionTight.Checked) { ocrVoucher.Dispersion = DispersionType.TIGHT; }
            if (mRadioButtonDispersionNormal.Checked) { ocrVoucher.Dispersion = DispersionType.NORMAL; }
            if (mRadioButtonDispersionLoose.Checked) { ocrVoucher.Dispersion = DispersionType.LOOSE; }
        }

        private void ReadCharHeight(OcrVoucher ocrVoucher)
        {
            // The minimum character size control accepts 0 to 30. A character height other than
            // TIGHT or NORMAL leaves the current radio, NORMAL by default.
            mNumericUpDownCharSizeMin.Value = ocrVoucher.CharSizeMin;
            switch (ocrVoucher.CharHeight)
            {
                case CharHeightType.TIGHT : mRadioButtonCharHeightTight.Checked = true; break;
                case CharHeightType.NORMAL: mRadioButtonCharHeightNormal.Checked = true; break;
            }
        }

        private void WriteCharHeight(OcrVoucher ocrVoucher)
        {
            ocrVoucher.CharSizeMin = Convert.ToInt32(mNumericUpDownCharSizeMin.Value);
            if (mRadioButtonCharHeightTight.Checked) { ocrVoucher.CharHeight = CharHeightType.TIGHT; }
            if (mRadioButtonCharHeightNormal.Checked) { ocrVoucher.CharHeight = CharHeightType.NORMAL; }
        }

        private void ReadAlgorithm(OcrVoucher ocrVoucher)
        {
            // Five algorithm values map one-to-one onto five radios; an unmatched value keeps the
            // current radio, kNN by default.
            switch (ocrVoucher.Algorithm)
            {
                case AlgorithmType.KNN: mRadioButtonAlgorithmKnn.Checked = true; break;
                case AlgorithmType.SVM: mRadioButtonAlgorithmSvm.Checked = true; break;
                case AlgorithmType.SVM_PLUS: mRadioButtonAlgorithmSvmPlus.Checked = true; break;
                case AlgorithmType.SVM_EXTERNAL: mRadioButtonAlgorithmSvmExternal.Checked = true; break;
                case AlgorithmType.SEGMENT7: mRadioButtonAlgorithmSevenSegment.Checked = true; break;
            }
        }

        /// <summary>
        /// Sets only properties on the passed object, in the same way as the other Write methods.
        /// </summary>
        private void WriteAlgorithm(ref OcrVoucher ocrVoucher)
        {
            if (mRadioButtonAlgorithmKnn.Checked) { ocrVoucher.Algorithm = AlgorithmType.KNN; }
            if (mRadioButtonAlgorithmSvm.Checked) { ocrVoucher.Algorithm = AlgorithmType.SVM; }
            if (mRadioButtonAlgorithmSvmPlus.Checked) { ocrVoucher.Algorithm = AlgorithmType.SVM_PLUS; }
            if (mRadioButtonAlgorithmSvmExternal.Checked) { ocrVoucher.Algorithm = AlgorithmType.SVM_EXTERNAL; }
            if (mRadioButtonAlgorithmSevenSegment.Checked) { ocrVoucher.Algorithm = AlgorithmType.SEGMENT7; }
        }

        /// <summary>
        /// Help text follows the format-type radio that is checked: plain variable length, variable
        /// length with a character list, or fixed length. If none is checked, the output box is
        /// emptied.
        /// </summary>
        private void DisplayFormatComment()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (mRadioButtonVariableLength.Checked)
            {
                stringBuilder.Append(mIsEnglish ? "Maximum number of characters : 50" : "最大文字数：　50個");
                stringBuilder.Append(Environment.NewLine);

                stringBuilder.Append(mIsEnglish ? "Characters : numeric(kNN, 7-Segment), alphanumeric(SVM, SVM Plus, SVM External)" : "文字の種類：　数字(kNN, 7セグメント), 英数字(SVM, SVMプラス, SVM外部フォント)");
                stringBuilder.Append(Environment.NewLine);
            }
            else if(mRadioButtonVariableLengthFormat.Checked)
            {
                stringBuilder.Append(mIsEnglish ? "Maximum number of set of specified characters : 5" : "可変長フォーマット(文字種指定)の最大数：　5個");
                stringBuilder.Append(Environment.NewLine);

                stringBuilder.Append(mIsEnglish ? "Characters : specified alphanumeric, symbols and separators" : "文字の種類：　指定された英数字, 記号と区切り文字");
                stringBuilder.Append(Environment.NewLine);
            }
            else
            {
                if (mRadioButtonFixedLength.Checked)
                {
                    stringBuilder.Append(mIsEnglish ? "Number of characters : 1-50" : "文字数：1～50(区切り文字含む)");
                    stringBuilder.Append(Environment.NewLine);

                    stringBuilder.Append(mIsEnglish ? "Characters : alphabets, digits and symbols" : "文字の種類：　英字、数字、記号");
                    stringBuilder.Append(Environment.NewLine);

                    stringBuilder.Append(mIsEnglish ? "Characters : alphanumeric and symbols" : "区切り文字の定義：　スペース、ハイフン、ピリオド、アンダーバー");
                    stringBuilder.Append(Environment.NewLine);

                    stringBuilder.Append(mIsEnglish ? "Number of formats : 1-20" : "登録できるフォーマット数 :  1～20");
                }
            }

            mRichTextBoxOutput.Text = stringBuilder.ToString();
        }

        /// <summary>
        /// ReadFormatType runs before ReadFormat, so the format-type radios are set before the list
        /// is filled. DisplayFormatComment runs last so the help text matches the final radio.
        /// Radios checked here fire their CheckedChanged handlers; during Load those only refresh
        /// buttons and help text because mIsLoaded is still false.
        /// </summary>
        private void ToForm(OcrVoucher ocrVoucher)
        {
            ReadDecoder(ocrVoucher);            
            ReadLaplacianFilter(ocrVoucher);      
            ReadNonUniformityFilter(ocrVoucher);  
            ReadRuledLineFilter(ocrVoucher);      
            ReadMorphologyFilter(ocrVoucher);     
            ReadDelimiter(ocrVoucher);
            ReadFont(ocrVoucher);
            ReadInputDirection(ocrVoucher);       
            ReadVideoMode(ocrVoucher);            
            ReadQuietZone(ocrVoucher);              
            ReadFormatType(ocrVoucher);           
            ReadFormat(ocrVoucher);               
            ReadThreshold(ocrVoucher);            
            ReadDispersion(ocrVoucher);           
            ReadCharHeight(ocrVoucher);
            ReadAlgorithm(ocrVoucher);            
            DisplayFormatComment();
        }

        /// <summary>
        /// WriteFormat can throw, so the settings before it are already in the working copy when
        /// that happens; the committed voucher stays unchanged because OK clones only after
        /// FromForm returns. ProcAfterWriteSingleChar must stay last, since it reads the direction
        /// and formats written above.
        /// </summary>
        private void FromForm(OcrVoucher ocrVoucher)
        {
            WriteDecoder(ocrVoucher);            
            WriteLaplacianFilter(ocrVoucher);      
            WriteNonUniformityFilter(ocrVoucher);  
            WriteRuledLineFilter(ocrVoucher);      
            WriteMorphologyFilter(ocrVoucher);     
            WriteDelimiter(ocrVoucher);
            WriteFont(ocrVoucher);
            WriteInputDirection(ocrVoucher);       
            WriteVideoMode(ocrVoucher);            
            WriteQuietZone(ocrVoucher);              
            WriteFormatType(ocrVoucher);           
            WriteFormat(ocrVoucher);               
            WriteThreshold(ocrVoucher);            
            WriteDispersion(ocrVoucher);           
            WriteCharHeight(ocrVoucher);
            WriteAlgorithm(ref ocrVoucher);            
            ProcAfterWriteSingleChar(ocrVoucher);   
        }

        /// <summary>
        /// List editing (Set, Clear, Delete) is enabled only for fixed length, the variable-length
        /// editor only for the format radio, and the min and max spinners only for plain variable
        /// length. For example, with the plain variable-length radio selected, only the two
        /// spinners are enabled.
        /// </summary>
        private void EnableButtonsSetClear(bool isEnabledFixedLengthFormat, bool isEnabledVariableLengthFormat)
        {
            mButtonClear.Enabled = isEnabledFixedLengthFormat;
            mButtonDelete.Enabled = isEnabledFixedLengthFormat;
            mButtonSet.Enabled = isEnabledFixedLengthFormat;
            mButtonEditVariableLength.Enabled = isEnabledVariableLengthFormat;
            mNumericUpDownVariableLengthMin.Enabled = !isEnabledFixedLengthFormat && !isEnabledVariableLengthFormat;
            mNumericUpDownVariableLengthMax.Enabled = !isEnabledFixedLengthFormat && !isEnabledVariableLengthFormat;
        }

        private bool IsEnabledFixedLengthFormat()
        {
            return mRadioButtonFixedLength.Checked;
        }

        private bool IsEnabledeVariableLengthFormat()
        {
            return mRadioButtonVariableLengthFormat.Checked;
        }

        /// <summary>
        /// Returns false, so the format editor opened by Set always receives false for this
        /// argument.
        /// </summary>
        private bool IsDigitOnly()
        {
            return false;
        }

        /// <summary>
        /// Delays are in milliseconds: the tip appears after half a second, reappears after half a
        /// second when moving between controls, and stays for ten seconds. ShowAlways keeps tips
        /// showing even when the form is not active.
        /// </summary>
        private static ToolTip MakeToolTip()
        {
            return new ToolTip()
            {
                InitialDelay = 500,
                ReshowDelay = 500,
                AutoPopDelay = 10000,
                ShowAlways = true
            };
        }

        /// <summary>
        /// Draws a gray ruler of 50 positions, with the digit position % 10 at each position and a
        /// bar wherever that is 0, giving "123456789|" five times. Three gray "&lt;" marks follow,
        /// then a newline. Formats drawn later start on the next line, so their characters line up
        /// with the ruler columns.
        /// </summary>
        private void ClearTextBox()
        {
            mRichTextBoxFormat.Text = string.Empty;
            mRichTextBoxFormat.SelectionStart = 0;
            mRichTextBoxFormat.SelectionLength = 0;
            int rulerLength = 50;
            int position = 1;
            while (position <= rulerLength)
            {
                int digit = position % 10;
                if (digit == 0)
                {
                    AddToTextBoxImple("|", Color.Gray);
                }
                else
                {
                    AddToTextBoxImple(string.Format("{0}", digit), Color.Gray);
                }
                position++;
            }

            int padLength = 3;
            position = 0;
            while (position < padLength)
            {
                AddToTextBoxImple("<", Color.Gray);
                position++;
            }
            AddToTextBoxImple("\n", Color.Black);
        }

        /// <summary>
        /// A zero-length selection at the end makes the next SelectedText assignment append instead
        /// of replace.
        /// </summary>
        private void SetSelectionLast()
        {
            mRichTextBoxFormat.SelectionStart = mRichTextBoxFormat.Text.Length;
            mRichTextBoxFormat.SelectionLength = 0;
        }

        /// <summary>
        /// Appends one character at a time so each character can carry its own color. The font is
        /// rebuilt as a 12-point Consolas while keeping the current style and unit, and the
        /// character is passed through OcrFormat.SubstituteChar with the Space and Hat arguments
        /// before it is inserted.
        /// </summary>
        private void AddToTextBoxImple(char c, Color color)
        {
            SetSelectionLast();
            mRichTextBoxFormat.SelectionColor = color;
            mRichTextBoxFormat.SelectionFont = new Font("Consolas", 12f, mRichTextBoxFormat.SelectionFont.Style, mRichTextBoxFormat.SelectionFont.Unit);
            mRichTextBoxFormat.SelectedText += OcrFormat.SubstituteChar(c.ToString(), OcrFormat.Space, OcrFormat.Hat);
            SetSelectionLast();
        }

        /// <summary>
        /// Splits the string into characters so the single-character overload applies color and
        /// substitution to each one.
        /// </summary>
        private void AddToTextBoxImple(string str, Color color)
        {
            foreach (char c in str)
            {
                AddToTextBoxImple(c, color);
            }
        }

        private void FormOptionVoucher_Load(object sender, EventArgs e)
        {            
            // Must be false before ToForm runs, so the radio events fired while the controls are
            // filled do not write back into the working copy.
            mIsLoaded = false;
            
            mGroupBoxImageFilter.Visible = true;
            // The SVM Plus, SVM External and variable-length-format options are disabled for this
            // target; for the two Android targets only the variable-length-format option is
            // disabled.
            if (DeviceInfo.MenuTargetType.SPIDERCAMMINI == mMenuTarget)
            {
                mRadioButtonAlgorithmSvmPlus.Enabled = false;
                mRadioButtonAlgorithmSvmExternal.Enabled = false;
                mRadioButtonVariableLengthFormat.Enabled = false;
            }
            else if (DeviceInfo.MenuTargetType.ANDROID == mMenuTarget || DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == mMenuTarget)
            {
                mRadioButtonVariableLengthFormat.Enabled = false;
            }
                                    
            // The tooltips explain each algorithm choice and the plain variable-length option in
            // the chosen language.
            mToolTipAlgorithm = MakeToolTip();
            mToolTipAlgorithm.SetToolTip(mRadioButtonAlgorithmKnn     , mIsEnglish ? "kNN realizes quick response to read MS-mincho, MS-gothic and OCR-B fonts." : "kNNは、MS明朝、MSゴシック、OCR-Bを高速に読取りたい場合に使用します。");
            mToolTipAlgorithm.SetToolTip(mRadioButtonAlgorithmSvm     , mIsEnglish ? "SVM realizes moderate readability of more than 20 type fonts." : "SVMは、20種類以上のフォントに対応しています。軽快に読み取りたい場合に使用します。");
            mToolTipAlgorithm.SetToolTip(mRadioButtonAlgorithmSvmPlus , mIsEnglish ? "SVM Plus realizes reliable readability of more than 20 type fonts." : "SVMプラスは、20種類以上のフォントに対応しています。高精度で読み取りたい場合に使用します。");
            mToolTipAlgorithm.SetToolTip(mRadioButtonAlgorithmSvmExternal, mIsEnglish ? "SVM External realizes to read user-defined font." : "SVM外部は、ユーザー定義フォントに対応しています。");
            mToolTipAlgorithm.SetToolTip(mRadioButtonAlgorithmSevenSegment, mIsEnglish ? "7 Segment realizes to read 7-segment font." : "7セグメントは、7セグメントフォントに対応しています。");
            mToolTipAlgorithm.SetToolTip(mRadioButtonVariableLength   , mIsEnglish ? "kNN, 7-Segment : Numeric, SVM, SVM Plus and SVM External : Alphanumeric for variable length." : "可変長の場合、kNN、7セグメントでは数字のみ、SVM、SVMプラス、SVM外部フォントでは英数字を読取ります。");

            // Applies the designer-default enabling first. ToForm then corrects it through the
            // CheckedChanged events that ReadFormatType fires.
            EnableButtonsSetClear(IsEnabledFixedLengthFormat(), IsEnabledeVariableLengthFormat());
            // Edits go to this clone, so closing the dialog without OK discards them.
            mOcrVoucherTemp = (OcrVoucher)mOcrVoucher.Clone();
            ToForm(mOcrVoucherTemp);
            // A monospaced font keeps the listed formats aligned with one another.
            mListBoxFormat.Font = new Font("Consolas", 12F, FontStyle.Regular);
            mIsLoaded = true;

            //サイズ固定↓
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Setting the minimum and maximum size to the current size, together with the fixed
            // border, stops the user from resizing the dialog.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        private void mButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The clone is made only after every Write succeeds, so a failure in FromForm
                // leaves the committed voucher unchanged.
                FromForm(mOcrVoucherTemp);
                mOcrVoucher = (OcrVoucher)mOcrVoucherTemp.Clone();
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The dialog stays open so the user can correct the input.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel; the committed voucher is not
        /// touched, so only the working copy is lost.
        /// </summary>
        private void mButtonCancel_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Shared by all three format-type radios. A switch raises it twice, once for the radio
        /// being unchecked and once for the one being checked. After Load it writes the type into
        /// the working copy, reads it back and rebuilds the list from the working copy's stored
        /// formats, so items added since the last OK are replaced by the stored list.
        /// </summary>
        private void mRadioButtonInputBlocks_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtonsSetClear(IsEnabledFixedLengthFormat(), IsEnabledeVariableLengthFormat());
            if (mIsLoaded)
            {
                WriteFormatType(mOcrVoucherTemp);
                ReadFormatType(mOcrVoucherTemp);
                ReadFormat(mOcrVoucherTemp);
            }
            DisplayFormatComment();
        }

        private void mButtonSet_Click(object sender, EventArgs e)
        {
            // The format editor receives the group, language, company flag and the generic OCR
            // decoder type.
            FormVoucherFormat form = new FormVoucherFormat(mIsEnglish, IsDigitOnly(), mIsCompanyPc, DecoderType.OCR_GENERIC) { Group = mOcrGroup, Icon = new Icon(this.Icon, this.Size) };
            form.ShowDialog();
            // A null Format means the editor returned no format, and nothing is added.
            if (null != form.Format)
            {
                foreach (object item in mListBoxFormat.Items)
                {
                    string str = ((FormatWrapper)item).FormatObsolete;
                    // Compares case-sensitively against each listed format. A match shows a
                    // message and returns without adding, so the list never holds the same format
                    // twice.
                    if (string.Compare(str, form.Format, false) == 0)
                    {
                        MessageBox.Show(mIsEnglish ? "The format is already registered." : "このフォーマットはすでに登録されています。");
                        return;
                    }
                }
                // Selecting the new last item fires SelectedIndexChanged, which draws it under the
                // ruler.
                mListBoxFormat.Items.Add(new FormatWrapper(form.FormatInStringArray));
                mListBoxFormat.SelectedIndex = mListBoxFormat.Items.Count - 1;
            }
        }

        private void mButtonClear_Click(object sender, EventArgs e)
        {
            // Leaves only the empty ruler in the text box; the working copy keeps its stored
            // formats until OK writes the list.
            mListBoxFormat.Items.Clear();
            ClearTextBox();
        }

        private void mButtonDelete_Click(object sender, EventArgs e)
        {
            // SelectedItems shrinks after each removal, so index 0 is taken each time until the
            // selection is empty.
            while (0 < mListBoxFormat.SelectedItems.Count)
            {
                mListBoxFormat.Items.Remove(mListBoxFormat.SelectedItems[0]);
            }
            // Selecting the first remaining item redraws it; an empty list leaves only the ruler.
            if (0 < mListBoxFormat.Items.Count) { mListBoxFormat.SelectedIndex = 0; }
            else { ClearTextBox(); }
        }

        private void mButtonEditVariableLength_Click(object sender, EventArgs e)
        {
            // Edits the working copy's variable-length format in a separate dialog. The result is
            // kept only when that dialog returns OK and reports IsValid, and it reaches the
            // committed voucher only through this dialog's OK.
            FormOptionVariableLength form = new FormOptionVariableLength(OcrVoucher.TagVariableLength(), mIsEnglish);
            form.VariableLengthFormat = mOcrVoucherTemp.VariableLengthFormat;
            if (DialogResult.OK == form.ShowDialog() && form.IsValid) { mOcrVoucherTemp.VariableLengthFormat = form.VariableLengthFormat; }
        }

        private void mNumericUpDownVariableLengthMin_ValueChanged(object sender, EventArgs e)
        {
            // Keeps min no greater than max by raising max. For example, min raised to 12 while
            // max is 10 sets max to 12; the max handler then sees them equal and changes nothing.
            int max = Convert.ToInt32(mNumericUpDownVariableLengthMax.Value);
            int min = Convert.ToInt32(mNumericUpDownVariableLengthMin.Value);
            if (max < min) { mNumericUpDownVariableLengthMax.Value = mNumericUpDownVariableLengthMin.Value; }
        }

        private void mNumericUpDownVariableLengthMax_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the min handler: lowering max below min pulls min down to the same value,
            // for example max 3 with min 5 gives min 3.
            int max = Convert.ToInt32(mNumericUpDownVariableLengthMax.Value);
            int min = Convert.ToInt32(mNumericUpDownVariableLengthMin.Value);
            if (max < min) { mNumericUpDownVariableLengthMin.Value = mNumericUpDownVariableLengthMax.Value; }
        }

        private void mListBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox listBox = (ListBox)sender;
            // A negative index means no selection, for example after Clear, and nothing is drawn.
            if (0 <= listBox.SelectedIndex)
            {
                // With multiple selection, SelectedItem is the first selected item, so only that
                // one is drawn.
                string[] format = ((FormatWrapper)listBox.SelectedItem).Format;
                ClearTextBox();
                for (int i = 0; i < format.Length; i++)
                {
                    Color color = Color.Blue;
                    // Green is tested first and takes precedence. Elements with a group id of at
                    // least 0 are green, control characters or separators are red, and every other
                    // element is blue.
                    if (0 <= OcrFormatStatic.GroupId(format[i], 0))
                    {
                        color = Color.Green;
                    }
                    else if (OcrFormat.IsControlChar(format[i]) || OcrFormat.IsSeparator(format[i]))
                    {
                        color = Color.Red;
                    }
                    // Each element is a string, and it is appended character by character in the
                    // one color chosen for it.
                    AddToTextBoxImple(format[i], color);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when disposing from code, not from
            // a finalizer, and then lets the base Form dispose the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナーサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionVoucher));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mGroupBoxInputDirection = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDirectionBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionBackward = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDirectionForward = new System.Windows.Forms.RadioButton();
            this.mGroupBoxVideoMode = new System.Windows.Forms.GroupBox();
            this.mRadioButtonVideoModeBoth = new System.Windows.Forms.RadioButton();
            this.mRadioButtonVideoModeReverse = new System.Windows.Forms.RadioButton();
            this.mRadioButtonVideoModeNormal = new System.Windows.Forms.RadioButton();
            this.mGroupBoxInputFormat = new System.Windows.Forms.GroupBox();
            this.mButtonEditVariableLength = new System.Windows.Forms.Button();
            this.mRadioButtonVariableLengthFormat = new System.Windows.Forms.RadioButton();
            this.mRichTextBoxFormat = new System.Windows.Forms.RichTextBox();
            this.mLabelVariableLengthChars = new System.Windows.Forms.Label();
            this.mLabelVariableLengthHyphen = new System.Windows.Forms.Label();
            this.mNumericUpDownVariableLengthMax = new System.Windows.Forms.NumericUpDown();
            this.mNumericUpDownVariableLengthMin = new System.Windows.Forms.NumericUpDown();
            this.mButtonDelete = new System.Windows.Forms.Button();
            this.mRadioButtonFixedLength = new System.Windows.Forms.RadioButton();
            this.mButtonSet = new System.Windows.Forms.Button();
            this.mButtonClear = new System.Windows.Forms.Button();
            this.mListBoxFormat = new System.Windows.Forms.ListBox();
            this.mRichTextBoxOutput = new System.Windows.Forms.RichTextBox();
            this.mRadioButtonVariableLength = new System.Windows.Forms.RadioButton();
            this.mGroupBoxOutputSeparator = new System.Windows.Forms.GroupBox();
            this.mRadioButtonOutputNon = new System.Windows.Forms.RadioButton();
            this.mRadioButtonOutputComma = new System.Windows.Forms.RadioButton();
            this.mRadioButtonOutputAsIs = new System.Windows.Forms.RadioButton();
            this.mGroupBoxQuietZone = new System.Windows.Forms.GroupBox();
            this.mCheckBoxQuietZone = new System.Windows.Forms.CheckBox();
            this.mGroupBoxThreshold = new System.Windows.Forms.GroupBox();
            this.mNumericUpDownThreshold = new System.Windows.Forms.NumericUpDown();
            this.mGroupBoxDispersion = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDispersionLoose = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDispersionNormal = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDispersionTight = new System.Windows.Forms.RadioButton();
            this.mGroupBoxImageFilter = new System.Windows.Forms.GroupBox();
            this.mCheckBoxRuledLineFilter = new System.Windows.Forms.CheckBox();
            this.mLabelMorphologyFilter = new System.Windows.Forms.Label();
            this.mNumericUpDownMorphologyFilter = new System.Windows.Forms.NumericUpDown();
            this.mRadioButtonMorphologyFilterDilate = new System.Windows.Forms.RadioButton();
            this.mRadioButtonMorphologyFilterNon = new System.Windows.Forms.RadioButton();
            this.mRadioButtonMorphologyFilterErode = new System.Windows.Forms.RadioButton();
            this.mCheckBoxNonUniformityFilter = new System.Windows.Forms.CheckBox();
            this.mCheckBoxLaplacianFilter = new System.Windows.Forms.CheckBox();
            this.mGroupBoxCharHeight = new System.Windows.Forms.GroupBox();
            this.mRadioButtonCharHeightNormal = new System.Windows.Forms.RadioButton();
            this.mRadioButtonCharHeightTight = new System.Windows.Forms.RadioButton();
            this.mGroupBoxAlgorithm = new System.Windows.Forms.GroupBox();
            this.mRadioButtonAlgorithmSvmExternal = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAlgorithmSevenSegment = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAlgorithmSvmPlus = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAlgorithmSvm = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAlgorithmKnn = new System.Windows.Forms.RadioButton();
            this.mGroupBoxCharSize = new System.Windows.Forms.GroupBox();
            this.mLabelCharSizeMin = new System.Windows.Forms.Label();
            this.mNumericUpDownCharSizeMin = new System.Windows.Forms.NumericUpDown();
            this.mGroupBoxInputDirection.SuspendLayout();
            this.mGroupBoxVideoMode.SuspendLayout();
            this.mGroupBoxInputFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownVariableLengthMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownVariableLengthMin)).BeginInit();
            this.mGroupBoxOutputSeparator.SuspendLayout();
            this.mGroupBoxQuietZone.SuspendLayout();
            this.mGroupBoxThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).BeginInit();
            this.mGroupBoxDispersion.SuspendLayout();
            this.mGroupBoxImageFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownMorphologyFilter)).BeginInit();
            this.mGroupBoxCharHeight.SuspendLayout();
            this.mGroupBoxAlgorithm.SuspendLayout();
            this.mGroupBoxCharSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownCharSizeMin)).BeginInit();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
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
            this.mGroupBoxInputFormat.Controls.Add(this.mButtonEditVariableLength);
            this.mGroupBoxInputFormat.Controls.Add(this.mRadioButtonVariableLengthFormat);
            this.mGroupBoxInputFormat.Controls.Add(this.mRichTextBoxFormat);
            this.mGroupBoxInputFormat.Controls.Add(this.mLabelVariableLengthChars);
            this.mGroupBoxInputFormat.Controls.Add(this.mLabelVariableLengthHyphen);
            this.mGroupBoxInputFormat.Controls.Add(this.mNumericUpDownVariableLengthMax);
            this.mGroupBoxInputFormat.Controls.Add(this.mNumericUpDownVariableLengthMin);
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
            // mButtonEditVariableLength
            // 
            resources.ApplyResources(this.mButtonEditVariableLength, "mButtonEditVariableLength");
            this.mButtonEditVariableLength.Name = "mButtonEditVariableLength";
            this.mButtonEditVariableLength.UseVisualStyleBackColor = true;
            this.mButtonEditVariableLength.Click += new System.EventHandler(this.mButtonEditVariableLength_Click);
            // 
            // mRadioButtonVariableLengthFormat
            // 
            resources.ApplyResources(this.mRadioButtonVariableLengthFormat, "mRadioButtonVariableLengthFormat");
            this.mRadioButtonVariableLengthFormat.Name = "mRadioButtonVariableLengthFormat";
            this.mRadioButtonVariableLengthFormat.TabStop = true;
            this.mRadioButtonVariableLengthFormat.UseVisualStyleBackColor = true;
            this.mRadioButtonVariableLengthFormat.CheckedChanged += new System.EventHandler(this.mRadioButtonInputBlocks_CheckedChanged);
            // 
            // mRichTextBoxFormat
            // 
            resources.ApplyResources(this.mRichTextBoxFormat, "mRichTextBoxFormat");
            this.mRichTextBoxFormat.Name = "mRichTextBoxFormat";
            this.mRichTextBoxFormat.ReadOnly = true;
            // 
            // mLabelVariableLengthChars
            // 
            resources.ApplyResources(this.mLabelVariableLengthChars, "mLabelVariableLengthChars");
            this.mLabelVariableLengthChars.Name = "mLabelVariableLengthChars";
            // 
            // mLabelVariableLengthHyphen
            // 
            resources.ApplyResources(this.mLabelVariableLengthHyphen, "mLabelVariableLengthHyphen");
            this.mLabelVariableLengthHyphen.Name = "mLabelVariableLengthHyphen";
            // 
            // mNumericUpDownVariableLengthMax
            // 
            resources.ApplyResources(this.mNumericUpDownVariableLengthMax, "mNumericUpDownVariableLengthMax");
            this.mNumericUpDownVariableLengthMax.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mNumericUpDownVariableLengthMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNumericUpDownVariableLengthMax.Name = "mNumericUpDownVariableLengthMax";
            this.mNumericUpDownVariableLengthMax.ReadOnly = true;
            this.mNumericUpDownVariableLengthMax.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mNumericUpDownVariableLengthMax.ValueChanged += new System.EventHandler(this.mNumericUpDownVariableLengthMax_ValueChanged);
            // 
            // mNumericUpDownVariableLengthMin
            // 
            resources.ApplyResources(this.mNumericUpDownVariableLengthMin, "mNumericUpDownVariableLengthMin");
            this.mNumericUpDownVariableLengthMin.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mNumericUpDownVariableLengthMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNumericUpDownVariableLengthMin.Name = "mNumericUpDownVariableLengthMin";
            this.mNumericUpDownVariableLengthMin.ReadOnly = true;
            this.mNumericUpDownVariableLengthMin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.mNumericUpDownVariableLengthMin.ValueChanged += new System.EventHandler(this.mNumericUpDownVariableLengthMin_ValueChanged);
            // 
            // mButtonDelete
            // 
            resources.ApplyResources(this.mButtonDelete, "mButtonDelete");
            this.mButtonDelete.Name = "mButtonDelete";
            this.mButtonDelete.UseVisualStyleBackColor = true;
            this.mButtonDelete.Click += new System.EventHandler(this.mButtonDelete_Click);
            // 
            // mRadioButtonFixedLength
            // 
            resources.ApplyResources(this.mRadioButtonFixedLength, "mRadioButtonFixedLength");
            this.mRadioButtonFixedLength.Name = "mRadioButtonFixedLength";
            this.mRadioButtonFixedLength.TabStop = true;
            this.mRadioButtonFixedLength.UseVisualStyleBackColor = true;
            this.mRadioButtonFixedLength.CheckedChanged += new System.EventHandler(this.mRadioButtonInputBlocks_CheckedChanged);
            // 
            // mButtonSet
            // 
            resources.ApplyResources(this.mButtonSet, "mButtonSet");
            this.mButtonSet.Name = "mButtonSet";
            this.mButtonSet.UseVisualStyleBackColor = true;
            this.mButtonSet.Click += new System.EventHandler(this.mButtonSet_Click);
            // 
            // mButtonClear
            // 
            resources.ApplyResources(this.mButtonClear, "mButtonClear");
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.UseVisualStyleBackColor = true;
            this.mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
            // 
            // mListBoxFormat
            // 
            resources.ApplyResources(this.mListBoxFormat, "mListBoxFormat");
            this.mListBoxFormat.FormattingEnabled = true;
            this.mListBoxFormat.Name = "mListBoxFormat";
            this.mListBoxFormat.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.mListBoxFormat.SelectedIndexChanged += new System.EventHandler(this.mListBoxFormat_SelectedIndexChanged);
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
            this.mRadioButtonVariableLength.CheckedChanged += new System.EventHandler(this.mRadioButtonInputBlocks_CheckedChanged);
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
            this.mNumericUpDownThreshold.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.mNumericUpDownThreshold.Name = "mNumericUpDownThreshold";
            this.mNumericUpDownThreshold.ReadOnly = true;
            this.mNumericUpDownThreshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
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
            this.mNumericUpDownMorphologyFilter.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.mNumericUpDownMorphologyFilter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mNumericUpDownMorphologyFilter.Name = "mNumericUpDownMorphologyFilter";
            this.mNumericUpDownMorphologyFilter.ReadOnly = true;
            this.mNumericUpDownMorphologyFilter.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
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
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSvmExternal);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSevenSegment);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSvmPlus);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmSvm);
            this.mGroupBoxAlgorithm.Controls.Add(this.mRadioButtonAlgorithmKnn);
            this.mGroupBoxAlgorithm.Name = "mGroupBoxAlgorithm";
            this.mGroupBoxAlgorithm.TabStop = false;
            // 
            // mRadioButtonAlgorithmSvmExternal
            // 
            resources.ApplyResources(this.mRadioButtonAlgorithmSvmExternal, "mRadioButtonAlgorithmSvmExternal");
            this.mRadioButtonAlgorithmSvmExternal.Name = "mRadioButtonAlgorithmSvmExternal";
            this.mRadioButtonAlgorithmSvmExternal.TabStop = true;
            this.mRadioButtonAlgorithmSvmExternal.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonAlgorithmSevenSegment
            // 
            resources.ApplyResources(this.mRadioButtonAlgorithmSevenSegment, "mRadioButtonAlgorithmSevenSegment");
            this.mRadioButtonAlgorithmSevenSegment.Name = "mRadioButtonAlgorithmSevenSegment";
            this.mRadioButtonAlgorithmSevenSegment.TabStop = true;
            this.mRadioButtonAlgorithmSevenSegment.UseVisualStyleBackColor = true;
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
            // mGroupBoxCharSize
            // 
            resources.ApplyResources(this.mGroupBoxCharSize, "mGroupBoxCharSize");
            this.mGroupBoxCharSize.Controls.Add(this.mLabelCharSizeMin);
            this.mGroupBoxCharSize.Controls.Add(this.mNumericUpDownCharSizeMin);
            this.mGroupBoxCharSize.Name = "mGroupBoxCharSize";
            this.mGroupBoxCharSize.TabStop = false;
            // 
            // mLabelCharSizeMin
            // 
            resources.ApplyResources(this.mLabelCharSizeMin, "mLabelCharSizeMin");
            this.mLabelCharSizeMin.Name = "mLabelCharSizeMin";
            // 
            // mNumericUpDownCharSizeMin
            // 
            resources.ApplyResources(this.mNumericUpDownCharSizeMin, "mNumericUpDownCharSizeMin");
            this.mNumericUpDownCharSizeMin.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.mNumericUpDownCharSizeMin.Name = "mNumericUpDownCharSizeMin";
            this.mNumericUpDownCharSizeMin.ReadOnly = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGroupBoxCharSize);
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
            this.Name = "FormOptionVoucher";
            this.Load += new System.EventHandler(this.FormOptionVoucher_Load);
            this.mGroupBoxInputDirection.ResumeLayout(false);
            this.mGroupBoxInputDirection.PerformLayout();
            this.mGroupBoxVideoMode.ResumeLayout(false);
            this.mGroupBoxVideoMode.PerformLayout();
            this.mGroupBoxInputFormat.ResumeLayout(false);
            this.mGroupBoxInputFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownVariableLengthMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownVariableLengthMin)).EndInit();
            this.mGroupBoxOutputSeparator.ResumeLayout(false);
            this.mGroupBoxOutputSeparator.PerformLayout();
            this.mGroupBoxQuietZone.ResumeLayout(false);
            this.mGroupBoxQuietZone.PerformLayout();
            this.mGroupBoxThreshold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownThreshold)).EndInit();
            this.mGroupBoxDispersion.ResumeLayout(false);
            this.mGroupBoxDispersion.PerformLayout();
            this.mGroupBoxImageFilter.ResumeLayout(false);
            this.mGroupBoxImageFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownMorphologyFilter)).EndInit();
            this.mGroupBoxCharHeight.ResumeLayout(false);
            this.mGroupBoxCharHeight.PerformLayout();
            this.mGroupBoxAlgorithm.ResumeLayout(false);
            this.mGroupBoxAlgorithm.PerformLayout();
            this.mGroupBoxCharSize.ResumeLayout(false);
            this.mGroupBoxCharSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownCharSizeMin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
