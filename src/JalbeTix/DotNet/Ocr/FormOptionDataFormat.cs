/*
 * Lets the user edit an OcrDataFormat in a dialog with tabs for prefix, suffix and terminator,
 * trimming, and character replacement. The caller assigns DataFormat or calls SetDefault before
 * showing the form. Load copies that object into the controls through ToForm, and OK builds a new
 * object through FromForm and stores it back in DataFormat for the caller to read. Strings pass
 * through OcrChar.ToTextBox on the way into controls and OcrChar.FromTextBox on the way out, so
 * the controls hold the display form and the object holds the stored form. The prefix and suffix
 * boxes are read-only, so they change only through FormDataFormatEdit child dialogs; replacement
 * pairs are also added through those dialogs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr
{
    public partial class FormOptionDataFormat : Form
    {
        /// <summary>
        /// Chooses English or Japanese titles and placeholders for the child edit dialogs.
        /// </summary>
        private bool mIsEnglish;
        /// <summary>
        /// Holds the format shown at Load and replaced on OK; the constructor makes it non-null,
        /// but the setter accepts any value.
        /// </summary>
        private OcrDataFormat mDataFormat;

        public FormOptionDataFormat(bool isEnglish)
        {
            InitializeComponent();

            // Fills the terminator list in Enum.GetValues order. SetTerminationChar depends on
            // this order to turn a value into an index.
            mComboBoxSuffixTerminator.Items.Clear();
            foreach (Ixtetro.SDK.Scan.TerminationType tt in Enum.GetValues(typeof(Ixtetro.SDK.Scan.TerminationType)))
            {
                mComboBoxSuffixTerminator.Items.Add(tt);
            }

            mDataFormat = new OcrDataFormat();
            mIsEnglish = isEnglish;
        }

        public OcrDataFormat DataFormat
        {
            get { return mDataFormat; }
            set { mDataFormat = value; }
        }

        /// <summary>
        /// Changes the held object in place, so it must be called before the form loads for the
        /// defaults to reach the controls.
        /// </summary>
        public void SetDefault()
        {
            mDataFormat.SetDefault();
        }

        private void SetPrefix(string prefix)
        {
            mRichTextBoxPrefix.Text = OcrDataFormat.OcrChar.ToTextBox(prefix);
        }

        private string Prefix()
        {
            return OcrDataFormat.OcrChar.FromTextBox(mRichTextBoxPrefix.Text);
        }

        private void SetSuffix(string suffix)
        {
            mRichTextBoxSuffix.Text = OcrDataFormat.OcrChar.ToTextBox(suffix);
        }

        private string Suffix()
        {
            return OcrDataFormat.OcrChar.FromTextBox(mRichTextBoxSuffix.Text);
        }

        private void SetTrimming(bool isEnabled)
        {
            mRadioButtonTrimmingEnable.Checked = isEnabled;
            mRadioButtonTrimmingDisable.Checked = !isEnabled;
        }

        /// <summary>
        /// Walks the enum in the same order the constructor used, so the counter equals the combo
        /// index of the matching value. If no value matches, the selection is left as it was.
        /// </summary>
        private void SetTerminationChar(Ixtetro.SDK.Scan.TerminationType terminationChar)
        {
            int i = 0;
            foreach (Ixtetro.SDK.Scan.TerminationType tt in Enum.GetValues(typeof(Ixtetro.SDK.Scan.TerminationType)))
            {
                if (tt == terminationChar)
                {
                    mComboBoxSuffixTerminator.SelectedIndex = i;
                    return;
                }
                i++;
            }
        }

        /// <summary>
        /// Needs a selection: a null SelectedItem makes the unboxing cast throw, and
        /// mButtonOk_Click catches that and shows the message.
        /// </summary>
        private Ixtetro.SDK.Scan.TerminationType TerminationChar()
        {
            return (Ixtetro.SDK.Scan.TerminationType)mComboBoxSuffixTerminator.SelectedItem;
        }

        private bool IsEnabledTrimming()
        {
            return mRadioButtonTrimmingEnable.Checked;
        }

        /// <summary>
        /// The control's designer maximum is 999 (1000 for the length), and NumericUpDown throws
        /// when Value is set outside its range.
        /// </summary>
        private void SetTrimmingStartIndex(int startIndex)
        {
            mNumericUpDownTrimmingStartIndex.Value = startIndex;
        }

        private int TrimmingStartIndex()
        {
            return (int)mNumericUpDownTrimmingStartIndex.Value;
        }

        private void SetTrimmingLength(int length)
        {
            mNumericUpDownTrimmingLength.Value = length;
        }

        private int TrimmingLength()
        {
            return (int)mNumericUpDownTrimmingLength.Value;
        }

        private void SetReplacement(bool isEnabled)
        {
            mRadioButtonReplacementEnable.Checked = isEnabled;
            mRadioButtonReplacementDisable.Checked = !isEnabled;
        }

        private bool IsEnabledReplacement()
        {
            return mRadioButtonReplacementEnable.Checked;
        }

        /// <summary>
        /// Before and after lists are parallel: the entry at index i of one pairs with index i of
        /// the other, so they must always be added to and removed from together.
        /// </summary>
        private void AddReplacementBefore(string item)
        {
            mListBoxReplacementBefore.Items.Add(OcrDataFormat.OcrChar.ToTextBox(item));
        }

        /// <summary>
        /// A null array just leaves the list empty.
        /// </summary>
        private void SetReplacementBefore(string[] items)
        {
            mListBoxReplacementBefore.Items.Clear();
            if (items != null)
            {
                foreach (string item in items)
                {
                    AddReplacementBefore(item);
                }
            }
        }

        /// <summary>
        /// An empty list gives an empty array, not null.
        /// </summary>
        private string[] ReplacementBefore()
        {
            string[] items = new string[this.mListBoxReplacementBefore.Items.Count];

            for (int i = 0; i < items.Length; i++)
            {
                items[i] = OcrDataFormat.OcrChar.FromTextBox((string)this.mListBoxReplacementBefore.Items[i]);
            }

            return items;
        }

        private void AddReplacementAfter(string item)
        {
            mListBoxReplacementAfter.Items.Add(OcrDataFormat.OcrChar.ToTextBox(item));
        }

        private void SetReplacementAfter(string[] items)
        {
            mListBoxReplacementAfter.Items.Clear();
            if (items != null)
            {
                foreach (string item in items)
                {
                    AddReplacementAfter(item);
                }
            }
        }

        private string[] ReplacementAfter()
        {
            string[] items = new string[this.mListBoxReplacementAfter.Items.Count];

            for (int i = 0; i < items.Length; i++)
            {
                items[i] = OcrDataFormat.OcrChar.FromTextBox((string)this.mListBoxReplacementAfter.Items[i]);
            }

            return items;
        }

        /// <summary>
        /// Fills every control from the given object. FormOptionWedge_Load calls it once with
        /// mDataFormat.
        /// </summary>
        private void ToForm(OcrDataFormat dataFormat)
        {
            SetPrefix(dataFormat.Prefix);
            SetSuffix(dataFormat.Suffix);
            SetTerminationChar(dataFormat.TerminationChar);
            SetTrimming(dataFormat.IsEnabledTrimming);
            SetTrimmingStartIndex(dataFormat.TrimmingStartIndex);
            SetTrimmingLength(dataFormat.TrimmingLength);
            SetReplacement(dataFormat.IsEnabledReplacement);
            SetReplacementBefore(dataFormat.ReplacementBefore);
            SetReplacementAfter(dataFormat.ReplacementAfter);
        }

        /// <summary>
        /// Builds a new object instead of changing mDataFormat, so closing without OK leaves the
        /// caller's format as it was.
        /// </summary>
        private OcrDataFormat FromForm()
        {
            OcrDataFormat format = new OcrDataFormat
            {
                Prefix = Prefix(),
                Suffix = Suffix(),
                TerminationChar = TerminationChar(),
                IsEnabledTrimming = IsEnabledTrimming(),
                TrimmingStartIndex = TrimmingStartIndex(),
                TrimmingLength = TrimmingLength(),
                IsEnabledReplacement = IsEnabledReplacement(),
                ReplacementBefore = ReplacementBefore(),
                ReplacementAfter = ReplacementAfter(),
            };

            return format;
        }

        /// <summary>
        /// Freezes the window at its loaded size by setting the minimum and maximum sizes to the
        /// current size.
        /// </summary>
        private void FormOptionWedge_Load(object sender, EventArgs e)
        {
            ToForm(mDataFormat);

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        private void mButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // If reading any control throws, mDataFormat keeps its previous value and the
                // message is shown.
                mDataFormat = FromForm();

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes the prefix to the dialog in stored form. The result goes back through SetPrefix,
        /// so it is converted to display form again.
        /// </summary>
        private void mButtonPrefixEdit_Click(object sender, EventArgs e)
        {
            FormDataFormatEdit dialog = new FormDataFormatEdit();
            dialog.Icon = new Icon(this.Icon, this.Icon.Size);
            dialog.Text = mIsEnglish ? "Edit Prefix" : "プリフィックスの編集";
            // The dialog is limited to AffixLengthMax characters, like the suffix dialog.
            dialog.DataFormatText = Prefix();
            dialog.StringLengthMax = OcrDataFormat.AffixLengthMax;
            if (DialogResult.OK == dialog.ShowDialog())
            {
                SetPrefix(dialog.DataFormatText);
            }
        }

        private void mButtonSuffixEdit_Click(object sender, EventArgs e)
        {
            FormDataFormatEdit dialog = new FormDataFormatEdit();
            dialog.Icon = new Icon(this.Icon, this.Icon.Size);
            dialog.Text = mIsEnglish ? "Edit Suffix" : "サフィックスの編集";
            dialog.DataFormatText = Suffix();
            dialog.StringLengthMax = OcrDataFormat.AffixLengthMax;
            if (DialogResult.OK == dialog.ShowDialog())
            {
                SetSuffix(dialog.DataFormatText);
            }
        }

        private void mButtonReplacementAdd_Click(object sender, EventArgs e)
        {
            // Counts only the before list, since the two lists always have the same length.
            if (OcrDataFormat.ReplacementCountMax <= mListBoxReplacementBefore.Items.Count)
            {
                MessageBox.Show(string.Format("Maximum number of replacement is {0}.", OcrDataFormat.ReplacementCountMax));
                return;
            }

            FormDataFormatEdit dialog1 = new FormDataFormatEdit();
            dialog1.Icon = new Icon(this.Icon, this.Icon.Size);
            dialog1.Text = mIsEnglish ? "Edit Replacement Old Character" : "置換前の文字の編集";
            dialog1.DataFormatText = string.Empty;
            dialog1.PlaceHolder = mIsEnglish ? "Old Character" : "置換前の文字";
            // Each side of a pair is limited to one character.
            dialog1.StringLengthMax = 1;
            if (DialogResult.OK != dialog1.ShowDialog())
            {
                return;
            }

            FormDataFormatEdit dialog2 = new FormDataFormatEdit();
            dialog2.Icon = new Icon(this.Icon, this.Icon.Size);
            dialog2.Text = mIsEnglish ? "Edit Replacement New Character" : "置換後の文字の編集";
            dialog2.DataFormatText = string.Empty;
            dialog2.PlaceHolder = mIsEnglish ? "New Character" : "置換後の文字";
            dialog2.StringLengthMax = 1;
            if (DialogResult.OK != dialog2.ShowDialog())
            {
                return;
            }

            // The old character must be non-empty and different from the new one. The new one may
            // be empty. For example, OLD "A" with NEW "" is accepted, but OLD "A" with NEW "A" is
            // rejected.
            if (string.IsNullOrEmpty(dialog1.DataFormatText) ||
                dialog2.DataFormatText == null ||
                string.Compare(dialog1.DataFormatText, dialog2.DataFormatText) == 0)
            {
                MessageBox.Show(string.Format("Invalid characters to replace : OLD = {0}, NEW = {1}.", dialog1.DataFormatText, dialog2.DataFormatText));
                return;
            }

            AddReplacementBefore(dialog1.DataFormatText);
            AddReplacementAfter(dialog2.DataFormatText);
        }

        /// <summary>
        /// Both lists have SelectionMode None, so no entry can be picked and Delete always removes
        /// the last pair.
        /// </summary>
        private void mButtonReplacementDelete_Click(object sender, EventArgs e)
        {
            if (0 < mListBoxReplacementBefore.Items.Count)
            {
                mListBoxReplacementBefore.Items.RemoveAt(mListBoxReplacementBefore.Items.Count - 1);
            }
            if (0 < mListBoxReplacementAfter.Items.Count)
            {
                mListBoxReplacementAfter.Items.RemoveAt(mListBoxReplacementAfter.Items.Count - 1);
            }
        }
    }
}
