/*
 * Lets the user build an OCR format string by clicking control-character buttons, a space button
 * and entries from a character list, then checks it when OK is pressed. Each click goes through
 * AddToTextBox, which appends the raw character to mFormatTemporary and a red 12-point rendering
 * to mRichTextBoxFormat, where a space is shown as the SpaceTag text. DeleteTextBox keeps the two
 * in step by removing one raw character and its rendered width. OK runs IsValidFormat over
 * mFormatTemporary and copies it into mFormat only on success; callers read it through Format, and
 * Cancel leaves it null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using JalbeTix.DotNet.Ocr;

namespace JalbeTix.DotNet.OcrSimulator
{
    public partial class FormGenericFormat : Form
    {
        /// <summary>
        /// Limits applied by IsValidFormat: the character limits count only non-space characters,
        /// and blocks are counted by BlockCount.
        /// </summary>
        private const int TOTAL_CHAR_COUNT_MIN = 2;
        private const int TOTAL_CHAR_COUNT_MAX = 50;
        private const int BLOCK_COUNT_MIN = 1;
        private const int BLOCK_COUNT_MAX = 5;

        /// <summary>
        /// Accepted format; null until OK passes validation, and set back to null by Cancel or a
        /// failed OK.
        /// </summary>
        private string mFormat;
        /// <summary>
        /// Raw format being edited, one character per entry; the rich text box shows the same
        /// sequence with each space expanded to SpaceTag, so the two lengths differ.
        /// </summary>
        private string mFormatTemporary;
        /// <summary>
        /// Selects English or Japanese for every message and help line.
        /// </summary>
        private bool mIsEnglish;
        /// <summary>
        /// When true, the alphabet and any buttons are hidden and the help text lists only digits.
        /// </summary>
        private bool mIsDigitOnly;

        public FormGenericFormat(bool isEnglish, bool isDigitOnly)
        {
            InitializeComponent();

            mIsEnglish = isEnglish;
            mIsDigitOnly = isDigitOnly;
        }

        /// <summary>
        /// Read after the dialog closes; null unless OK accepted the format.
        /// </summary>
        public string Format { get { return mFormat; } }

        private void ClearTextBox()
        {
            mFormatTemporary = string.Empty;
            mRichTextBoxFormat.Text = string.Empty;
            mRichTextBoxFormat.SelectionStart = 0;
            mRichTextBoxFormat.SelectionLength = 0;
        }

        /// <summary>
        /// Does nothing on an empty format. Otherwise it removes the last raw character and its
        /// rendering from the end of the display.
        /// </summary>
        private void DeleteTextBox()
        {
            if (0 < mFormatTemporary.Length)
            {
                // A trailing space was rendered as the tag, so its full length is cut. For
                // example, "d " shows as "d[SPACE]" (8 characters); 7 are removed, leaving "d".
                int charCountToDelete = ((OcrFormat.Space == mFormatTemporary[mFormatTemporary.Length - 1]) ? SpaceTag().Length : 1);
                mRichTextBoxFormat.Text = mRichTextBoxFormat.Text.Substring(0, mRichTextBoxFormat.TextLength - charCountToDelete);
                mFormatTemporary = mFormatTemporary.Substring(0, mFormatTemporary.Length - 1);
                SetSelectionLast();
            }
        }

        private void SetSelectionLast()
        {
            mRichTextBoxFormat.SelectionStart = mRichTextBoxFormat.Text.Length;
            mRichTextBoxFormat.SelectionLength = 0;
        }

        /// <summary>
        /// Rejects a leading space and an over-long format with a message, leaving both buffers
        /// unchanged. Otherwise it appends c to both buffers.
        /// </summary>
        private void AddToTextBox(char c)
        {
            if (IsSpaceFirstChar(mFormatTemporary, c))
            {
                MessageBox.Show(mIsEnglish ? "First character shall not be a space." : "先頭の空白は許されません。");
                return;
            }

            // The count is taken over the characters already present, before c is added.
            if (IsGreaterThanTotalCharMax(mFormatTemporary))
            {
                string msg = (mIsEnglish ? "Maximum number of characters : " : "最大文字数は");
                string also = (mIsEnglish ? "" : "です。");

                MessageBox.Show(msg + TOTAL_CHAR_COUNT_MAX + also);
                return;
            }

            // The insertion point is moved to the end first, so the colour and font below apply
            // only to the text inserted next.
            SetSelectionLast();
            mRichTextBoxFormat.SelectionColor = System.Drawing.Color.Red;
            mRichTextBoxFormat.SelectionFont = new System.Drawing.Font(mRichTextBoxFormat.SelectionFont.Name, 12, mRichTextBoxFormat.SelectionFont.Style, mRichTextBoxFormat.SelectionFont.Unit);
            mRichTextBoxFormat.SelectedText = ((OcrFormat.Space == c) ? SpaceTag() : c.ToString());
            mFormatTemporary += c;
            SetSelectionLast();
        }

        /// <summary>
        /// Each character of the item goes through the single-character overload, so each is
        /// checked on its own. A rejected one shows its own message while the following ones are
        /// still tried.
        /// </summary>
        private void AddToTextBox(string str)
        {
            string readChars = str;
            for (int i = 0; i < readChars.Length; ++i)
            {
                char readChar = readChars[i];
                AddToTextBox(readChar);
            }
        }

        private bool IsSpace(char c)
        {
            return (c == OcrFormat.Space);
        }

        private bool IsSpaceFirstChar(string baseString, char charToAdd)
        {
            return ((baseString.Length == 0) && IsSpace(charToAdd));
        }

        private bool IsSpaceLastChar(string baseString)
        {
            return ((0 < baseString.Length) && IsSpace(baseString[baseString.Length - 1]));
        }

        private bool IsLessThanTotalCharMin(string baseString)
        {
            return (TotalCharCount(baseString) < TOTAL_CHAR_COUNT_MIN);
        }

        private bool IsGreaterThanTotalCharMax(string baseString)
        {
            return (TOTAL_CHAR_COUNT_MAX < TotalCharCount(baseString));
        }

        private bool IsLessThanBlockMin(string baseString)
        {
            return (BlockCount(baseString) < BLOCK_COUNT_MIN);
        }

        private bool IsGreaterThanBlockMax(string baseString)
        {
            return (BLOCK_COUNT_MAX < BlockCount(baseString));
        }

        /// <summary>
        /// Runs the checks in this order and reports only the first failure in a message box. For
        /// example, "d d " has 2 characters and 3 blocks, so it passes the counts and fails only on
        /// the trailing space.
        /// </summary>
        private bool IsValidFormat(string baseString)
        {
            if (IsLessThanTotalCharMin(baseString))
            {
                string msg = (mIsEnglish ? "Minimum number of characters : " : "総文字数は");
                string also = (mIsEnglish ? "" : "以上でなければなりません。");
                MessageBox.Show(msg + TOTAL_CHAR_COUNT_MIN + also);
                return false;
            }
            else if (IsGreaterThanTotalCharMax(baseString))
            {
                string msg = (mIsEnglish ? "Maximum number of characters : " : "総文字数は");
                string also = (mIsEnglish ? "" : "以下でなければなりません。");
                MessageBox.Show(msg + TOTAL_CHAR_COUNT_MAX + also);
                return false;
            }
            else if (IsLessThanBlockMin(baseString))
            {
                string msg = (mIsEnglish ? "Maximum number of blocks : " : "ブロック数は");
                string also = (mIsEnglish ? "" : "以上でなければなりません。");
                MessageBox.Show(msg + BLOCK_COUNT_MIN + also);
                return false;
            }
            else if (IsGreaterThanBlockMax(baseString))
            {
                string msg = (mIsEnglish ? "Maximum number of blocks : " : "ブロック数は");
                string also = (mIsEnglish ? "" : "以下でなければなりません。");
                MessageBox.Show(msg + BLOCK_COUNT_MAX + also);
                return false;
            }
            else if (IsSpaceLastChar(baseString))
            {
                MessageBox.Show(mIsEnglish ? "Last character shall not be a space." : "最後の空白は許されません。");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Skips spaces, so "dd ll" gives 4.
        /// </summary>
        private int TotalCharCount(string baseString)
        {
            int totalCharCount = 0;
            string str = baseString;
            for (int i = 0; i < str.Length; ++i)
            {
                char c = str[i];
                if (IsSpace(c)) continue;

                ++totalCharCount;
            }
            return totalCharCount;
        }

        /// <summary>
        /// Counts each place where a non-space is followed by a space, then adds one. "ddd dd"
        /// gives 2, "d  d" also gives 2 because a run of spaces counts once, and an empty string
        /// gives 1.
        /// </summary>
        private int BlockCount(string baseString)
        {
            int blockCount = 0;
            for (int i = 1; i < baseString.Length; ++i)
            {
                if ((!IsSpace(baseString[i - 1])) && IsSpace(baseString[i]))
                {
                    ++blockCount;
                }
            }
            return (blockCount + 1);
        }

        private string SpaceTag()
        {
            return "[SPACE]";
        }

        /// <summary>
        /// Builds the help text from the language and digit-only flags, fills the character list,
        /// resets both format buffers and fixes the window size.
        /// </summary>
        private void FormGenericFormat_Load(object sender, EventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            string availableChar = (mIsEnglish ? "Available characters : " : "使用できる文字  ： ");
            string numericString = "0-9";
            string numeString = "0-9,A-Z, <, >, *, +";

            string controlChar = (mIsEnglish ? "Control characters : " : "制御文字        ： ");
            string numericControl = (mIsEnglish ? "Numeric(d)" : "数字(d)");
            string allTypesControl = (mIsEnglish ? "Numeric(d),Alphabet(l),Any(e)" : "数字(d),英字(l),任意(e)");

            string delimiter = (mIsEnglish ? "Delimiter    : space( )" : "区切り文字      ： スペース( )");

            sb.Append(availableChar + (mIsDigitOnly ? numericString : numeString) + Environment.NewLine);
            sb.Append(controlChar + (mIsDigitOnly ? numericControl : allTypesControl) + Environment.NewLine);
            sb.Append(delimiter + Environment.NewLine);

            mRichTextBoxChar.Text = sb.ToString();

            mListBoxChar.Items.Clear();

            // The list is filled from OcrFormat.CharactersForGeneric whatever the digit-only flag
            // is; only the buttons and help text depend on that flag.
            mListBoxChar.Items.AddRange(OcrFormat.CharactersForGeneric);

            mFormat = null;
            mFormatTemporary = string.Empty;

            mButtonAlphabet.Visible = (!mIsDigitOnly);
            mButtonAny.Visible = (!mIsDigitOnly);
            ClearTextBox();

            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            // Setting the minimum and maximum to the current size, together with the fixed border,
            // stops any resizing.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        private void FormGenericFormat_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((mFormat != null) && (!OcrFormat.IsValidFormat(mFormat)))
            {
                return;
            }
        }

        /// <summary>
        /// Each of these buttons appends one OcrFormat character through AddToTextBox, so the
        /// leading-space and length checks apply to it.
        /// </summary>
        private void mButtonDigit_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlDigit);
        }

        private void mButtonAlphabet_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlAlphabet);
        }

        private void mButtonAny_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlAny);
        }

        private void mButtonSpace_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.Space);
        }

        private void mButtonDelete_Click(object sender, EventArgs e)
        {
            DeleteTextBox();
        }

        private void mListBoxChar_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the click does not select an item.
            if (mListBoxChar.SelectedItem == null) return;

            AddToTextBox(mListBoxChar.SelectedItem.ToString());
        }

        /// <summary>
        /// Validates the raw buffer rather than the displayed text, which holds space tags.
        /// </summary>
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            if (IsValidFormat(mFormatTemporary))
            {
                mFormat = mFormatTemporary;
                this.Close();
            }
            else
            {
                mFormat = null;
            }
        }

        /// <summary>
        /// Clears mFormat before closing, so Format returns null after a cancel.
        /// </summary>
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            mFormat = null;
            this.Close();
        }
    }
}
