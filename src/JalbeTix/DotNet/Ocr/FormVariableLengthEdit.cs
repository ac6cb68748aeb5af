using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// This window accepts the setting of variable length notation.
    /// </summary>
    internal partial class FormVariableLengthEdit : Form
    {
        #region PROPERTIES
        /// <summary>
        /// The setting of variable length notation.
        /// </summary>
        OcrVariableLength.Element mVariableLengthElement = new OcrVariableLength.Element();
        /// <summary>
        /// Both accessors clone, so the caller and the form never share one Element and edits to a
        /// returned copy do not reach the form. Set this before the window loads, because the load
        /// handler fills the controls from it. A null value throws when it is cloned.
        /// </summary>
        public OcrVariableLength.Element VariableLengthElement
        {
            get { return (OcrVariableLength.Element)mVariableLengthElement.Clone(); }
            set { mVariableLengthElement = (OcrVariableLength.Element)value.Clone(); }
        }

        /// <summary>
        /// A boolean value, that specifies whether input format is correct or not.
        /// </summary>
        private bool mIsValid = false;
        /// <summary>
        /// This is true only after the OK handler has passed every check; Cancel or any other close
        /// leaves it false.
        /// </summary>
        public bool IsValid
        {
            get { return mIsValid; }
        }
        #endregion

        #region CONTRUCTOR
        /// <summary>
        /// A constructor.
        /// </summary>
        public FormVariableLengthEdit()
        {
            InitializeComponent();
            // The lower-case list is disabled here, but it is still filled at load and restored
            // from the element. Any items checked in it are still merged into the result on OK.
            mCheckedListBoxAlphabetLower.Enabled = false;
            mButtonSetAlphabetLower.Enabled = false;
        }
        #endregion

        #region EVENT HANDLER, ETC.
        /// <summary>
        /// Processes when this window loads.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormVariableLength_Load(object sender, EventArgs e)
        {
            // Only the OK path sets this true.
            this.mIsValid = false;
            // The lists are filled before ToForm runs because SetChecked matches items by their
            // text, so the items must already exist.
            this.mCheckedListBoxDigit.Items.Clear();
            this.mCheckedListBoxDigit.Items.AddRange(JalbeTix.DotNet.Ocr.OcrFormatStatic.Digits);
            this.mCheckedListBoxAlphabetUpper.Items.Clear();
            this.mCheckedListBoxAlphabetUpper.Items.AddRange(JalbeTix.DotNet.Ocr.OcrFormatStatic.Alphabets);
            this.mCheckedListBoxAlphabetLower.Items.Clear();
            this.mCheckedListBoxAlphabetLower.Items.AddRange(JalbeTix.DotNet.Ocr.OcrFormatStatic.AlphabetsLower);
            this.mCheckedListBoxSymbol.Items.Clear();
            this.mCheckedListBoxSymbol.Items.AddRange(JalbeTix.DotNet.Ocr.OcrFormatStatic.Symbols);
            this.mCheckedListBoxSeparator.Items.Clear();
            this.mCheckedListBoxSeparator.Items.AddRange(JalbeTix.DotNet.Ocr.OcrVariableLength.AvailableSeparators());

            this.ToForm(this.mVariableLengthElement);

            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        /// <summary>
        /// This event handler processes when the digit's setting button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonSetDigit_Click(object sender, System.EventArgs e)
        {
            // Each set button toggles its list. If any item is unchecked, all are checked; if all
            // are checked, all are cleared. For example, 3 of 10 checked gives 10 checked, and 10
            // of 10 gives none.
            SetCheckedAll(ref this.mCheckedListBoxDigit);
        }
        
        /// <summary>
        /// This event handler processes when the alphabet's setting button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonSetAlphabetUpper_Click(object sender, System.EventArgs e)
        {
            SetCheckedAll(ref this.mCheckedListBoxAlphabetUpper);
        }

        /// <summary>
        /// This event handler processes when the alphabet's setting button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonSetAlphabetLower_Click(object sender, System.EventArgs e)
        {
            SetCheckedAll(ref this.mCheckedListBoxAlphabetLower);
        }

        /// <summary>
        /// This event handler processes when the symbol's setting button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonSetSymbol_Click(object sender, System.EventArgs e)
        {
            SetCheckedAll(ref this.mCheckedListBoxSymbol);
        }

        /// <summary>
        /// This event handler processes when the separator's setting button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonSetSeparator_Click(object sender, System.EventArgs e)
        {
            SetCheckedAll(ref this.mCheckedListBoxSeparator);
        }

        /// <summary>
        /// This event handler processes when the OK button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonOk_Click(object sender, System.EventArgs e)
        {
            // グループ名
            string tGroupName = mTextBoxName.Text;  // グループ名

            // グループ名が空白の場合(例外)
            if (string.IsNullOrEmpty(tGroupName))
            {
                // Only null or empty is rejected; a name made only of spaces is accepted.
                MessageBox.Show("Oops! Please set an appropriate name for the group.");
                return;
            }

            // 有効文字(数字＋アルファベット＋記号)
            string[] tAllEnabledChars = CheckedChars(this.mCheckedListBoxDigit);  // 有効文字
            // The characters are combined in this order: digits, upper case, lower case, symbols.
            tAllEnabledChars = OcrFormatStatic.Merge(tAllEnabledChars, CheckedChars(this.mCheckedListBoxAlphabetUpper));
            tAllEnabledChars = OcrFormatStatic.Merge(tAllEnabledChars, CheckedChars(this.mCheckedListBoxAlphabetLower));
            tAllEnabledChars = OcrFormatStatic.Merge(tAllEnabledChars, CheckedChars(this.mCheckedListBoxSymbol));

            // セパレータ
            string[] tSeparators = CheckedChars(mCheckedListBoxSeparator);  // セパレータ

            // 文字および区切り文字とも一つも設定されない場合
            if (tAllEnabledChars.Length == 0 && tSeparators.Length == 0)
            {
                // Characters alone or separators alone are enough; only both empty is rejected.
                MessageBox.Show("Oops! You must check a character or a separator at least.");
                return;
            }

            // 桁数(最小)
            int tLengthMin = System.Convert.ToInt32(mNumericUpDownLengthMin.Value);  // 桁数(最小)

            // 桁数(最大)
            int tLengthMax = System.Convert.ToInt32(mNumericUpDownLengthMax.Value);  // 桁数(最大)

            // 桁数の設定が正しくない場合(例外)
            if (tLengthMax < tLengthMin)
            {
                // Equal values are allowed and give a fixed length. Both spinners are limited to 1
                // to 50, so the conversion always fits.
                MessageBox.Show("The minimum length shall not be greater than the maximum length.");
                return;
            }

            // クワイトゾーン
            bool tIsQuietZone = mCheckBoxEnableQuietZone.Checked;

            // 登録用のバーコード書式オブジェクトを生成する。
            mVariableLengthElement = new OcrVariableLength.Element(tGroupName, tAllEnabledChars, tSeparators, tLengthMin, tLengthMax, tIsQuietZone);

            // 処理が完了したので、何も入力して返す(Cancel)とその値を参照する誤りが起きないように、
            // 入力が正しいことを示すflagを設定する。
            mIsValid = true;

            // The element is replaced only after every check has passed.
            this.Close();
        }

        /// <summary>
        /// This event handler processes when the cancel button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves the stored element and IsValid unchanged.
            this.Close();
        }
        #endregion

        #region DEFINE METHOD
        /// <summary>
        /// This method sets or resets all checked listboxes which set chars.
        /// </summary>
        /// <param name="checkedListBox"></param>        
        private static void SetCheckedAll(ref CheckedListBox checkedListBox)
        {
            // The value is false when every item is already checked, and also for an empty list (0
            // < 0), which then has nothing to clear.
            bool tIsChecked = checkedListBox.CheckedItems.Count < checkedListBox.Items.Count;
            SetCheckedAll(ref checkedListBox, tIsChecked);
        }

        /// <summary>
        /// This method sets or resets all checked listboxes which set chars.
        /// </summary>
        /// <param name="checkedListBox"></param>
        /// <param name="isChecked"></param>
        private static void SetCheckedAll(ref CheckedListBox checkedListBox, bool isChecked)
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                checkedListBox.SetItemChecked(i, isChecked);
            }
        }

        /// <summary>
        /// 指定したチェックボックスリストにチェックされているセルの配列を返す。【Out】「チェックボックスリストにチェックされているセルの配列」
        /// </summary>
        /// <param name="checkedListBox">CheckedListBox : チェックボックスオブジェクト【In】</param>
        /// <returns>string [] : チェックボックスリストにチェックされているセルの配列</returns>
        private static string[] CheckedChars(CheckedListBox checkedListBox)
        {
            // 戻り値用の配列を確保する。【Out】
            string[] tReturn = new string[checkedListBox.CheckedItems.Count];  // 戻り値

            for (int i = 0; i < checkedListBox.CheckedItems.Count; i++)
            {
                // Items must be strings; any other item type makes this cast throw.
                tReturn[i] = (string)checkedListBox.CheckedItems[i];
            }

            return tReturn;
        }

        /// <summary>
        /// This method sets checkedListBox.
        /// </summary>
        /// <param name="checkedListBox"></param>
        /// <param name="enabledChars"></param>
        private static void SetChecked(ref CheckedListBox checkedListBox, string[] enabledChars)
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                // Every item is rewritten by exact string match, so checks not listed in
                // enabledChars are cleared rather than kept. A null array throws.
                checkedListBox.SetItemChecked(i, (0 <= System.Array.IndexOf(enabledChars, (string)checkedListBox.Items[i])));
            }
        }

        /// <summary>
        /// This method refresh form from received data.
        /// </summary>
        /// <param name="element"></param>
        private void ToForm(OcrVariableLength.Element element)
        {
            // An empty name keeps whatever the text box already holds.
            if (!string.IsNullOrEmpty(element.GroupName))
            {
                mTextBoxName.Text = element.GroupName;
            }
            string[] tEnableChars = element.EnabledChars;

            // All four character lists receive the same combined array, and each one checks only
            // the items it contains.
            SetChecked(ref mCheckedListBoxDigit, tEnableChars);
            SetChecked(ref mCheckedListBoxAlphabetUpper, tEnableChars);
            SetChecked(ref mCheckedListBoxAlphabetLower, tEnableChars);
            SetChecked(ref mCheckedListBoxSymbol, tEnableChars);
            SetChecked(ref mCheckedListBoxSeparator, element.EnabledSeparators);

            // NumericUpDown throws if a value falls outside its 1 to 50 range.
            mNumericUpDownLengthMin.Value = element.LengthMin;
            mNumericUpDownLengthMax.Value = element.LengthMax;

            // The box is checked only when both widths are positive, so a single positive side
            // shows unchecked. OK passes back only this flag, not the widths.
            mCheckBoxEnableQuietZone.Checked = 0 < element.QuietZoneLeftWidth && 0 < element.QuietZoneRightWidth;
        }
        #endregion
    }
}
