/*
 * Lets the user add, edit, delete or clear the character groups of an OcrGroup while keeping the
 * voucher and rows format strings, which refer to those groups by id, consistent. The caller sets
 * Group, VoucherFormat and RowsFormat before showing the form. Load fills the list box from the
 * group and records which group ids each format uses. A group's id is its position in the list, so
 * deleting a group is refused while a format uses it, and the recorded ids above it shift down by
 * one. OK writes the list back into the group, rewrites both formats with the shifted ids and sets
 * IsValid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace JalbeTix.DotNet.Ocr{
    public partial class FormOptionCharGrouping : Form{

        public FormOptionCharGrouping(bool isEnglish)
            : base() {
            InitializeComponent();
            mIsEnglish = isEnglish;
        }

        #region Public Properties

        /// <summary>
        /// The form edits this object in place: OK clears it and refills it from the list box, so
        /// the caller sees the changes through its own reference.
        /// </summary>
        public OcrGroup Group {
            get {
                return mGroup;
            }
            set {
                mGroup = value;
            }
        }

        /// <summary>
        /// Read after OK to get the format with group ids renumbered after deletions; both the
        /// getter and the setter pass through OcrFormatStatic.MakeCopy.
        /// </summary>
        public string[] VoucherFormat {
            get {
                return OcrFormatStatic.MakeCopy(mVoucherFormat);
            }
            set {
                mVoucherFormat = OcrFormatStatic.MakeCopy(value);
            }
        }

        public string[] RowsFormat {
            get {
                return OcrFormatStatic.MakeCopy(mRowsFormat);
            }
            set {
                mRowsFormat = OcrFormatStatic.MakeCopy(value);
            }
        }

        /// <summary>
        /// True only once OK has rebuilt the group and renewed both formats without an exception;
        /// Load resets it to false, so each showing starts out invalid.
        /// </summary>
        public bool IsValid {
            get {
                return mIsValid;
            }
        }

        #endregion Public Properties
        #region Events

        private void FormOptionCharGrouping_Load(object sender, EventArgs e){
            mIsValid = false;
            mListBoxCharGrouping.Items.Clear();
            // List positions become group ids, so the order of mGroup.Elements defines the ids
            // that the formats refer to.
            mListBoxCharGrouping.Items.AddRange(mGroup.Elements);
            if (0 < mListBoxCharGrouping.Items.Count) {
                mListBoxCharGrouping.SelectedIndex = 0;
            }

            // Captured once per showing from the formats as given; Delete adjusts these arrays and
            // OK maps the formats onto them, so they must stay index-aligned with UsedCharGroups
            // of the unchanged formats.
            mVoucherCharGroups = OcrFormatStatic.UsedCharGroups(mVoucherFormat);
            mRowsCharGroups = OcrFormatStatic.UsedCharGroups(mRowsFormat);

            // Setting MinimumSize and MaximumSize to the current size stops the dialog from being
            // resized.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        private void mButtonAdd_Click(object sender, EventArgs e) {
            mFormGroupFormat.EnabledChars = new string[0];
            // The default name uses the current count, so with three groups it is "New char group
            // 3".
            mFormGroupFormat.GroupName = string.Format("New char group {0}", mListBoxCharGrouping.Items.Count);
            if ((DialogResult.OK == mFormGroupFormat.ShowDialog()) && mFormGroupFormat.IsValid) {
                try {
                    OcrGroup.GroupElement e_new = new OcrGroup.GroupElement(mFormGroupFormat.GroupName, mFormGroupFormat.EnabledChars);
                    // An ignored index of -1 matches no item, so the new group is checked against
                    // every existing entry.
                    ValidateNewGroup(ref mListBoxCharGrouping, e_new, -1);
                    mListBoxCharGrouping.Items.Add(e_new);
                }
                catch (Exception e_) {
                    MessageBox.Show(e_.Message);
                }
            }
        }

        private void mButtonEdit_Click(object sender, EventArgs e) {
            if (0 <= mListBoxCharGrouping.SelectedIndex) {
                int index = mListBoxCharGrouping.SelectedIndex;
                OcrGroup.GroupElement e1 = (OcrGroup.GroupElement)mListBoxCharGrouping.Items[index];
                mFormGroupFormat.EnabledChars = e1.EnabledChars;
                mFormGroupFormat.GroupName = e1.GroupName;
                if ((DialogResult.OK == mFormGroupFormat.ShowDialog()) && mFormGroupFormat.IsValid) {
                    try {
                        OcrGroup.GroupElement e_new = new OcrGroup.GroupElement(mFormGroupFormat.GroupName, mFormGroupFormat.EnabledChars);
                        // The edited item's own index is skipped, so keeping its name or
                        // characters does not conflict with itself.
                        ValidateNewGroup(ref mListBoxCharGrouping, e_new, index);
                        // Inserting at index and then removing index + 1 replaces the item in
                        // place, so its position, and therefore its id, is unchanged.
                        mListBoxCharGrouping.Items.Insert(index, e_new);
                        mListBoxCharGrouping.Items.RemoveAt(index + 1);
                    }
                    catch (Exception e_) {
                        MessageBox.Show(e_.Message);
                    }
                }

            }
        }

        private void mListBoxCharGrouping_DoubleClick(object sender, EventArgs e) {
            mButtonEdit.PerformClick();
        }

        private void mButtonClear_Click(object sender, EventArgs e) {
            try {
                // Clearing is allowed only when neither format uses any group, because no ids
                // would be left to renumber.
                ValidateClearing(ref mVoucherCharGroups, ref mRowsCharGroups);
                mListBoxCharGrouping.Items.Clear();
            }
            catch (Exception e_) {
                MessageBox.Show(e_.Message);
            }
        }

        private void mButtonDelete_Click(object sender, EventArgs e) {
            try {
                if (0 <= mListBoxCharGrouping.SelectedIndex) {
                    ValidateDeleting(ref mVoucherCharGroups, ref mRowsCharGroups, mListBoxCharGrouping.SelectedIndex);
                    // The deleted id is known to be unused, so only higher ids need shifting;
                    // deleting index 1 turns recorded ids [0, 2, 3] into [0, 1, 2].
                    ChangeGroupIds(ref mVoucherCharGroups, mListBoxCharGrouping.SelectedIndex);
                    ChangeGroupIds(ref mRowsCharGroups, mListBoxCharGrouping.SelectedIndex);
                    mListBoxCharGrouping.Items.RemoveAt(mListBoxCharGrouping.SelectedIndex);
                }
            }
            catch (Exception e_) {
                MessageBox.Show(e_.Message);
            }
        }

        private void mButtonOk_Click(object sender, EventArgs e) {
            mGroup.Clear();
            for (int i = 0; i < mListBoxCharGrouping.Items.Count; i++) {
                mGroup.Add((OcrGroup.GroupElement)mListBoxCharGrouping.Items[i]);
            }
            string[] newVoucherFormat;
            string[] newRowsFormat;
            try {
                // Both results go into locals first, so if either call throws, mVoucherFormat and
                // mRowsFormat keep their previous values.
                newVoucherFormat = RenewFormats(ref mVoucherFormat, ref mVoucherCharGroups);
                newRowsFormat = RenewFormats(ref mRowsFormat, ref mRowsCharGroups);
            }
            catch (Exception e_) {
                MessageBox.Show(e_.Message);
                return;
            }
            mVoucherFormat = newVoucherFormat;
            mRowsFormat = newRowsFormat;
            mIsValid = true;
            this.Close();
        }

        private void mButtonCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        #endregion Events
        #region Service

        /// <summary>
        /// Throws on the first entry that equals the new element, a match the message reports as
        /// the same characters, or that has the same name. The message carries the existing entry's
        /// name.
        /// </summary>
        private static void ValidateNewGroup(ref ListBox listBoxCharGrouping, OcrGroup.GroupElement newGroupElement, int ignoredIndex) {
            for (int i = 0; i < listBoxCharGrouping.Items.Count; i++) {
                if (i == ignoredIndex) {
                    continue;
                }
                OcrGroup.GroupElement e = (OcrGroup.GroupElement)listBoxCharGrouping.Items[i];
                if (e.Equals(newGroupElement)) {
                    string text = "Oops! The group with the same characters already exists in the list";
                    throw new Exception(String.Format("{0} : {1}", text, e.GroupName));
                }
                // string.Compare with two arguments is case-sensitive, so "Digits" and "digits"
                // count as different names.
                if (0 == string.Compare(e.GroupName, newGroupElement.GroupName)) {
                    string text = "Oops! The group with the same name already exists in the list";
                    throw new Exception(String.Format("{0} : {1}", text, e.GroupName));
                }
            }
        }

        /// <summary>
        /// groupId is a list position; finding it in either recorded array means a format still
        /// refers to that group.
        /// </summary>
        private static void ValidateDeleting(ref int[] voucherCharGroups, ref int[] rowsCharGroups, int groupId) {
            if (0 <= Array.IndexOf(voucherCharGroups, groupId)) {
                throw new Exception("Oops! The group is used in a format of OCR Generic.");
            }
            if (0 <= Array.IndexOf(rowsCharGroups, groupId)) {
                throw new Exception("Oops! The group is used in a format of OCR Rows.");
            }
        }

        private static void ValidateClearing(ref int[] voucherCharGroups, ref int[] rowsCharGroups) {
            if (0 != voucherCharGroups.Length) {
                throw new Exception("Oops! Some groups are used in a format of OCR Generic.");
            }
            if (0 != rowsCharGroups.Length) {
                throw new Exception("Oops! Some groups are used in a format of OCR Rows.");
            }
        }

        /// <summary>
        /// Decrements in place every id greater than the removed one, keeping ids contiguous with
        /// the list after RemoveAt.
        /// </summary>
        private static void ChangeGroupIds(ref int[] charGroups, int groupdIdToRemove) {
            for (int i = 0; i < charGroups.Length; i++) {
                if (groupdIdToRemove < charGroups[i]) {
                    charGroups[i]--;
                }
            }
        }

        /// <summary>
        /// Walks the format one character at a time, but when OcrFormatStatic.GroupId finds a group
        /// token at iFormat it emits the renumbered token and advances by CharGroupLength. Every
        /// other character is copied unchanged.
        /// </summary>
        private static string RenewFormat(ref int[] originalCharGroups, ref int[] newCharGroups, string format) {
            StringBuilder newFormat = new StringBuilder();
            for (int i = 1, iFormat = 0; iFormat < format.Length; iFormat+= i) {
                int id  = OcrFormatStatic.GroupId(format, iFormat);
                if (0 <= id) {
                    i = OcrFormatStatic.CharGroupLength;
                    // The token's old id is looked up by position: if the original ids are [0, 2]
                    // and the adjusted ids are [0, 1], a token for group 2 is found at index 1 and
                    // rewritten as a token for group 1.
                    int index = Array.IndexOf(originalCharGroups, id);
                    newFormat.Append(OcrFormatStatic.ToCharGroup(newCharGroups[index]));
                }
                else {
                    i = 1;
                    newFormat.Append(format[iFormat]);
                }
            }
            return newFormat.ToString();
        }

        private static string[] RenewFormats(ref string[] formats, ref int [] newCharGroups) {
            // This is recomputed from the same unchanged formats that Load scanned, which is what
            // makes its positions line up with the adjusted array passed in as newCharGroups.
            int[] originalCharGroups = OcrFormatStatic.UsedCharGroups(formats);
            string [] newFormats = new string[formats.Length];
            for (int i = 0; i < newFormats.Length; i++) {
                newFormats[i] = RenewFormat(ref originalCharGroups, ref newCharGroups, formats[i]);
            }
            return newFormats;
        }

        #endregion Service
        #region Fields
        #region Private Fields
        private OcrGroup mGroup = new OcrGroup();
        private string[] mVoucherFormat = new string[0];
        private string[] mRowsFormat = new string[0];
        private int[] mVoucherCharGroups = new int[0];
        private int[] mRowsCharGroups = new int[0];
        private bool mIsEnglish;
        private bool mIsValid;
        private FormGroupFormat mFormGroupFormat = new FormGroupFormat();
        #endregion Private Fields
        #endregion Fields

    }
}
