/*
 * Lets the user build an OCR voucher format as a list of tokens (characters, control characters,
 * delimiters and character groups) by clicking buttons and list entries. Each click goes through
 * AddToTextBox, which validates the candidate token against the tokens so far for the selected
 * decoder and, only if it passes, records it in three parallel stores: mStrings, mColors and the
 * concatenated mFormatTemp. The rich text box shows a gray ruler line followed by the accepted
 * tokens in their colors. Deleting removes the last token and replays the rest through the same
 * path. OK validates the whole list again and publishes the result through Format and
 * FormatInStringArray.
 */
using JalbeTix.DotNet.Algebra;
using JalbeTix.DotNet.Ocr;
using Ixtetro.SDK.Ocr;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalbeTix.DotNet.OcrSimulator
{
    public partial class FormVoucherFormat : Form
    {
        // Variable
        private String mFormat;
        /// <summary>
        /// Running concatenation of every accepted token; it becomes Format only when OK passes
        /// validation.
        /// </summary>
        private String mFormatTemp = String.Empty;
        private Boolean mIsEnglish;
        private Boolean mIsDigitOnly;
        /// <summary>
        /// Chooses the validation rules: OCR_GENERIC answers with a bool, OCR_ROWS throws with a
        /// message to show.
        /// </summary>
        private Ixtetro.SDK.Ocr.DecoderType mDecoder = Ixtetro.SDK.Ocr.DecoderType.OCR_GENERIC;
        private ToolTip mToolTipMessage;
        private Button[] mButtons;
        /// <summary>
        /// Parallel to mStrings: entry i is the display color of token i, which DeleteTextBox needs
        /// in order to redraw.
        /// </summary>
        private Color[] mColors = new Color[0]; // 表示の色
        /// <summary>
        /// Accepted tokens in order; a token can be longer than one character, such as a group
        /// code.
        /// </summary>
        private String[] mStrings = new String[0]; // 設定されている文字列

        // Structor
        public FormVoucherFormat(Boolean isEnglish, Boolean isDigitOnly, Boolean isEnabledInternalUse, Ixtetro.SDK.Ocr.DecoderType decoder)
        {
            InitializeComponent();

            mIsEnglish = isEnglish;
            mIsDigitOnly = isDigitOnly;
            mDecoder = decoder;

            // Only the rows decoder gets a new-line button, since only that decoder splits the
            // format into rows.
            mButtonNewLine.Visible = mDecoder == Ixtetro.SDK.Ocr.DecoderType.OCR_ROWS;
            mButtonControlAlphabetLower.Visible = true;
            mButtonDelimiterUnderscore.Visible = true;
        }

        // Property
        public String Format
        {
            get
            {
                // Stays null until OK accepts the format, and is reset to null by Cancel.
                return mFormat;
            }
        }
        public String[] FormatInStringArray
        {
            get
            {
                // Hands out a copy, so callers cannot change the form's token list; after OK it
                // holds the tokens as rewritten by AddSpaceToSingleChar.
                return ArrayGadget.MakeCopy(mStrings);
            }
        }
        internal OcrGroup Group
        {
            set
            {
                mListBoxCharGroup.Items.Clear();

                // Passing null leaves the group list empty, so no group token can be added.
                if (null == value) return;

                OcrGroup.GroupElement[] groupElements = value.Elements;

                for (int i = 0; i < groupElements.Length; i++)
                {
                    // Each entry shows the element text plus the token that selecting it inserts;
                    // list index i maps to ToCharGroup(i), which
                    // mListBoxCharGroup_SelectedIndexChanged relies on.
                    mListBoxCharGroup.Items.Add(String.Format("{0}({1})", groupElements[i].ToString(), OcrFormatStatic.ToCharGroup(i)));
                }
            }
        }

        // Function
        private static Button[] GenerateButtons(String[] chars, String[] charNames, Int32 columnCount, Int32 x0, Int32 y0, Control parent, EventHandler eventHandler)
        {
            Button[] buttons = new Button[chars.Length];

            for (Int32 i = 0; i < chars.Length; i++)
            {
                Button button = new Button();
                {
                    button.Width = button.Height = 30;
                    button.Text = chars[i];
                    button.Font = new Font("MS UI Gothic", 12, FontStyle.Bold);
                    // Lays buttons out row by row, columnCount per row. With columnCount 10, x0 10
                    // and y0 20, button 13 lands at x 10 + 3*30 = 100 and y 20 + 1*30 = 50.
                    button.Location = new Point(x0 + i % columnCount * button.Width, y0 + i / columnCount * button.Height);
                    button.Parent = parent;
                    // The index in Tag is how MatrixButtonClick finds the matching mListBoxChar
                    // entry, so both must list characters in the same order.
                    button.Tag = i;
                    button.Click += eventHandler;
                }

                buttons[i] = button;
            }

            return buttons;
        }
        private void MatrixButtonClick(Object sender, EventArgs e)
        {
            if (sender is Button)
            {
                Button button = sender as Button;

                // Selecting the entry by index and reading it back makes the token come from the
                // list box text, not from the button caption.
                mListBoxChar.SelectedIndex = (Int32)button.Tag;

                AddToTextBox(mListBoxChar.SelectedItem.ToString(), Color.Blue);
            }
        }
        private void ClearTextBox()
        {
            // Resets all three token stores together, which keeps them the same length.
            mFormatTemp = String.Empty;
            mStrings = new String[0];
            mColors = new Color[0];

            mRichTextBoxFormat.Text = String.Empty;
            mRichTextBoxFormat.SelectionStart = 0;
            mRichTextBoxFormat.SelectionLength = 0;

            const int RulerLength = 50;
            // Draws a 50-column ruler: digits 1 to 9 and a bar at every tenth column, giving
            // 123456789|123456789|... and so on.
            for (int i = 1; i <= RulerLength; i++)
            {
                int j = i % 10;
                if (0 == j)
                {
                    // Ruler text is passed with isEnabledAddToFormat false, so it skips validation
                    // and is never recorded as a token.
                    AddToTextBoxImple("|", Color.Gray, false);
                }
                else
                {
                    AddToTextBoxImple(String.Format("{0}", j), Color.Gray, false);
                }
            }

            const int PadLength = 3;
            for (int i = 0; i < PadLength; i++)
            {
                AddToTextBoxImple("<", Color.Gray, false);
            }

            // The newline ends the ruler, so the tokens start on the second line.
            AddToTextBoxImple("\n", Color.Black, false);
        }
        private void DeleteTextBox()
        {
            Int32 length = mStrings.Length;

            if (0 < length)
            {
                // Drops the last token and its color together so the two arrays stay parallel.
                ArrayGadget.Remove(ref mStrings, mStrings.Length - 1, 1);
                ArrayGadget.Remove(ref mColors, mColors.Length - 1, 1);

                // Copies are needed because ClearTextBox below replaces mStrings and mColors with
                // empty arrays.
                String[] strings = ArrayGadget.MakeCopy(mStrings);
                Color[] colors = ArrayGadget.MakeCopy(mColors);

                ClearTextBox();

                for (Int32 i = 0; i < strings.Length; i++)
                {
                    // Replaying through AddToTextBox validates and records each token again,
                    // rebuilding mStrings, mColors and mFormatTemp in their old order.
                    AddToTextBox(strings[i], colors[i]);
                }

                SetSelectionLast();
            }
        }
        private void SetSelectionLast()
        {
            mRichTextBoxFormat.SelectionStart = mRichTextBoxFormat.Text.Length;
            mRichTextBoxFormat.SelectionLength = 0;
        }
        private static bool IsValidFormat(DecoderType decoder, String[] strings, bool isEnglish)
        {
            if (DecoderType.OCR_GENERIC == decoder)
            {
                return OcrFormat.IsValidFormat(strings, isEnglish);
            }
            else if (DecoderType.OCR_ROWS == decoder)
            {
                try
                {
                    OcrFormat.ValidateRowsFormat(strings, isEnglish);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return false;
        }
        private void AddToTextBoxImple(Char c, Color color, Boolean isEnabledAddToFormat)
        {
            // Moving the caret to the end first makes each insert append, even if the user clicked
            // elsewhere in the box.
            SetSelectionLast();

            mRichTextBoxFormat.SelectionColor = color;
            mRichTextBoxFormat.SelectionFont = new Font("Consolas", 16F, mRichTextBoxFormat.SelectionFont.Style, mRichTextBoxFormat.SelectionFont.Unit);
            // The selection is empty, so appending to SelectedText inserts at the caret with the
            // color and font set above; a space is shown as OcrFormat.Hat so it stays visible.
            mRichTextBoxFormat.SelectedText += OcrFormat.SubstituteChar(c.ToString(), OcrFormat.Space, OcrFormat.Hat);

            SetSelectionLast();
        }
        private bool AddToTextBoxImple(String str, Color color, Boolean isEnabledAddToFormat)
        {
            if (isEnabledAddToFormat)
            {
                // Validation checks the candidate token against the tokens already accepted. The
                // generic decoder rejects quietly, while the rows decoder shows the exception
                // message.
                if (DecoderType.OCR_GENERIC == mDecoder)
                {
                    if (!OcrFormat.IsValidFormat(mStrings, str, mIsEnglish))
                    {
                        return false;
                    }
                }
                else if (DecoderType.OCR_ROWS == mDecoder)
                {
                    try
                    {
                        OcrFormat.ValidateRowsFormat(mStrings, str, mIsEnglish);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
            }

            // Renders one character at a time, so every character of a multi-character token gets
            // the same color.
            foreach (Char c in str) this.AddToTextBoxImple(c, color, isEnabledAddToFormat);

            return true;
        }
        private void AddToTextBox(Char c, Color color)
        {
            this.AddToTextBox(c.ToString(), color);
        }
        private void AddToTextBox(String str, Color color)
        {
            // The stores are updated only after validation passes and the text is drawn, so a
            // rejected token leaves no trace.
            if (this.AddToTextBoxImple(str, color, true))
            {
                ArrayGadget.Add(ref mStrings, str);
                ArrayGadget.Add(ref mColors, color);

                mFormatTemp += str;
            }
        }
        private static ToolTip MakeToolTip()
        {
            ToolTip toolTip = new ToolTip();
            {
                // Half-second delays before showing and between tips, and a ten-second display
                // time; ShowAlways makes tips appear even when the form is not active.
                toolTip.InitialDelay = 500;
                toolTip.ReshowDelay = 500;
                toolTip.AutoPopDelay = 10000;
                toolTip.ShowAlways = true;
            }

            return toolTip;
        }

        // Event
        private void FormVoucherFormat_Load(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            String menuTopAvailableChars = mIsEnglish ? "Available characters : " : "使用できる文字  ： ";
            String menuTopDigitOnly = "0-9";
            String menuTopAll = "0-9,A-Z, a-z, <, >, *, +, #, (, ), /,\\";
            String menuTopControlChars = mIsEnglish ? "Control characters : " : "制御文字        ： ";
            String menuTopDigitOnlyControlChars = mIsEnglish ? "Numeric(d)" : "数字(d)";
            String menuTopAllControlChars = mIsEnglish ? "Numeric(d),Alphabet(l),Alphanumeric(a),Any(e),Lowercase(m)" : "数字(d),英字(l),英数字(a),任意(e),英小字(m)";
            String menuTopDelimiterChars = mIsEnglish ? "Delimiter    : hyphen(-), period(.), space( ), underscore(_)" : "区切り文字      ： ハイフン(-), ピリオド(.), スペース( ), アンダーバー(_)";

            sb.Append(menuTopAvailableChars + (mIsDigitOnly ? menuTopDigitOnly : menuTopAll) + Environment.NewLine);
            sb.Append(menuTopControlChars + (mIsDigitOnly ? menuTopDigitOnlyControlChars : menuTopAllControlChars) + Environment.NewLine);
            sb.Append(menuTopDelimiterChars + Environment.NewLine);
            sb.Append(mIsEnglish ? "[Lowercase is available for OCR-B, kNN and SVM external font.]" : "[英小文字は、OCR-B/kNN/SVM外部フォントで使用可。]");
            sb.Append(Environment.NewLine);
            sb.Append(mIsEnglish ? "[Control characters and delimiters are shown in red, specific characters are in blue and group characters are in green.]" : "[制御文字・区切り文字は赤色、指定文字は青色、グループ文字は緑色で表示されます。]");

            mRichTextBoxChar.Text = sb.ToString();

            mListBoxChar.Items.Clear();
            // The list holds only digits in digit-only mode, otherwise the full voucher character
            // set. It stays hidden, and the generated buttons below act as its visible face.
            mListBoxChar.Items.AddRange(mIsDigitOnly ? OcrFormat.Digits : OcrFormat.GetCharactersForVoucher(true));
            mListBoxChar.Visible = false;

            // Clearing these on load means a reused form starts from an empty format.
            mFormat = null;
            mFormatTemp = String.Empty;

            mButtonControlAlphabet.Visible = !mIsDigitOnly;
            mButtonControlAny.Visible = !mIsDigitOnly;

            if (Ixtetro.SDK.Ocr.DecoderType.OCR_ROWS == mDecoder)
            {
                this.Text = mIsEnglish ? "Format of Multiple Row OCR" : "複数段OCRのフォーマット";
            }

            ClearTextBox();

            mToolTipMessage = MakeToolTip();
            mToolTipMessage.SetToolTip(mButtonControlAlphabetLower, mIsEnglish ? "Lower case alphabets are supported only for OCR-B. Set the algorithm kNN." : "小英字の読み取りは、OCR-Bのみ対応しています。アルゴリズムはKNNを選択してください。");

            String[] buttonChars = mIsDigitOnly ? OcrFormat.Digits : OcrFormatStatic.GetCharactersForVoucher(true);
            // The buttons go in the panel that holds the hidden list box, ten per row, starting 10
            // pixels in and 20 down.
            mButtons = GenerateButtons(buttonChars, buttonChars, 10, 10, 20, mSplitContainerUpper.Panel2, new EventHandler(MatrixButtonClick));

            // Fixes the window size, because the generated buttons are placed at absolute
            // positions.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }
        private void FormVoucherFormat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the whole-format check again while closing; for the rows decoder a failure
            // shows its message box.
            IsValidFormat(mDecoder, mStrings, mIsEnglish);
        }
        private void mButtonDigit_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlDigit, Color.Red);
        }
        private void mButtonAlphabet_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlAlphabet, Color.Red);
        }
        private void mButtonAlphanumeric_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlAlphanumeric, Color.Red);
        }
        private void mButtonAny_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlAny, Color.Red);
        }
        private void mButtonControlAlphabetLower_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlAlphabetLower, Color.Red);
        }
        private void mButtonNewLine_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.ControlNewLine, Color.Red);
        }
        private void mButtonHyphen_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.Hyphen, Color.Red);
        }
        private void mButtonDelimiterPeriod_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.Period, Color.Red);
        }
        private void mButtonDelimiterSpace_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.Space, Color.Red);
        }
        private void mButtonDelimiterUnderscore_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.Underscore, Color.Red);
        }
        private void mButtonDelimiterColon_Click(object sender, EventArgs e)
        {
            AddToTextBox(OcrFormat.Colon, Color.Red);
        }
        private void mButtonClear_Click(object sender, EventArgs e)
        {
            this.DeleteTextBox();
        }
        private void mListBoxChar_Click(object sender, EventArgs e)
        {
            AddToTextBox(mListBoxChar.SelectedItem.ToString(), Color.Red);
        }
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            // A generic format that fails the check falls through to the final else branch and
            // clears Format.
            if (DecoderType.OCR_GENERIC == mDecoder && OcrFormat.IsValidFormat(mStrings, mIsEnglish))
            {
                // Format and the token list are both rewritten by AddSpaceToSingleChar, so they
                // change together.
                mFormat = OcrFormat.AddSpaceToSingleChar(mFormatTemp, mIsEnglish);
                mStrings = OcrFormat.AddSpaceToSingleChar(mStrings, mIsEnglish);

                this.Close();
            }
            else if (DecoderType.OCR_ROWS == mDecoder)
            {
                try
                {
                    // Rows validation throws on failure, which skips the assignment and close
                    // below and shows the message instead.
                    OcrFormat.ValidateRowsFormat(mStrings, mIsEnglish);

                    mFormat = OcrFormat.AddSpaceToSingleChar(mFormatTemp, mIsEnglish);
                    mStrings = OcrFormat.AddSpaceToSingleChar(mStrings, mIsEnglish);

                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                mFormat = null;
                MessageBox.Show("Oops! Sorry, the format is invalid.");
            }
        }
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            // Clearing Format tells the caller that nothing was accepted.
            mFormat = null;
            this.Close();
        }
        private void mListBoxCharGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list sets SelectedIndex to -1 and raises this event; the guard ignores
            // that case.
            if (0 <= mListBoxCharGroup.SelectedIndex)
            {
                String text = OcrFormatStatic.ToCharGroup(mListBoxCharGroup.SelectedIndex);
                // Checks the full format with the group appended on a copy, so mStrings is
                // unchanged if the check fails.
                String[] strings = ArrayGadget.MakeCopy(mStrings);

                ArrayGadget.Add(ref strings, text);

                if (IsValidFormat(mDecoder, strings, mIsEnglish))
                {
                    // Group tokens are green, matching the color legend built in
                    // FormVoucherFormat_Load.
                    AddToTextBox(text, Color.Green);
                }
            }
        }
    }
}
