/*
 * Dialog for defining a named group of characters chosen from four checked lists: digits,
 * upper-case letters, lower-case letters and symbols. The caller sets GroupName and EnabledChars,
 * then shows the form. Load fills the lists from OcrFormatStatic and checks every item found in
 * EnabledChars. Each Set button toggles a whole list. OK merges the checked items into
 * EnabledChars and accepts only a non-empty set with a non-empty name, setting IsValid. The
 * lower-case list and its button are disabled in the constructor, but their checks are still
 * restored and read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr {
	/// <summary>
	/// Form for OCR bar code format.
	/// </summary>
	public partial class FormGroupFormat : Form {
		/// <summary>
		/// Constructor.
		/// </summary>
		public FormGroupFormat() {
			InitializeComponent();
			// Disabling keeps the user from changing lower-case checks; ToForm still sets them
			// from EnabledChars and OK still collects them.
			mCheckedListBoxAlphabetLower.Enabled = false;
			mButtonSetAlphabetLower.Enabled = false;
		}

		#region Public Property
		/// <summary>
		/// The array of the name of characters which are enabled in the group.
		/// </summary>
		public string[] EnabledChars {
			// Both directions go through OcrFormatStatic.MakeCopy rather than handing over the
			// field itself.
			get {
				return OcrFormatStatic.MakeCopy(mEnabledChars);
			}
			set {
				mEnabledChars = OcrFormatStatic.MakeCopy(value);
			}
		}
		/// <summary>
		/// The group name.
		/// </summary>
		public string GroupName {
			get {
				return mGroupName;
			}
			set {
				mGroupName = value;
			}
		}
		/// <summary>
		/// If this select is valid, return true else false.
		/// </summary>
		public bool IsValid {
			get {
				return mIsValid;
			}
		}
		#endregion

		#region Private Method

		/// <summary>
		/// Checks every item unless all are already checked, in which case it unchecks every item.
		/// With 10 items and 3 checked, all become checked; with 10 of 10, all are cleared. An
		/// empty list stays as it is.
		/// </summary>
		private static void SetCheckedAll(ref CheckedListBox checkedListBox) {
			var isChecked = checkedListBox.CheckedItems.Count < checkedListBox.Items.Count;
			SetCheckedAll(ref checkedListBox, isChecked);
		}

		private static void SetCheckedAll(ref CheckedListBox checkedListBox, bool isChecked) {
			for (int i = 0; i < checkedListBox.Items.Count; ++i) {
				checkedListBox.SetItemChecked(i, isChecked);
			}
		}

		/// <summary>
		/// Returns the checked item strings in the list's display order.
		/// </summary>
		private static string[] CheckedChars(CheckedListBox checkedListBox) {
			var chars = new string[checkedListBox.CheckedItems.Count];
			for (int i = 0; i < checkedListBox.CheckedItems.Count; ++i) {
				chars[i] = (string)checkedListBox.CheckedItems[i];
			}
			return chars;
		}

		/// <summary>
		/// Each item is checked exactly when its string appears in enabledChars, so items missing
		/// from the array are unchecked.
		/// </summary>
		private static void SetChecked(ref CheckedListBox checkedListBox, string[] enabledChars) {
			for (int i = 0; i < checkedListBox.Items.Count; ++i) {
				checkedListBox.SetItemChecked(i, 0 <= Array.IndexOf(enabledChars, (string)checkedListBox.Items[i]));
			}
		}

		/// <summary>
		/// An empty or null name leaves the text box as it is.
		/// </summary>
		private void ToForm(string name, string[] enabledChars) {
			if (!string.IsNullOrEmpty(name)) {
				mTextBoxName.Text = name;
			} else { }
			SetChecked(ref mCheckedListBoxDigit, enabledChars);
			SetChecked(ref mCheckedListBoxAlphabetUpper, enabledChars);
			SetChecked(ref mCheckedListBoxAlphabetLower, enabledChars);
			SetChecked(ref mCheckedListBoxSymbol, enabledChars);
		}
		#endregion

		#region Events

		/// <summary>
		/// IsValid is reset each time the form loads. Items are replaced rather than appended, and
		/// ToForm must run after the lists are filled because SetChecked matches against their
		/// items.
		/// </summary>
		private void FormGroupFormat_Load(object sender, EventArgs e) {
			mIsValid = false;
			mCheckedListBoxDigit.Items.Clear();
			mCheckedListBoxDigit.Items.AddRange(OcrFormatStatic.Digits);
			mCheckedListBoxAlphabetUpper.Items.Clear();
			mCheckedListBoxAlphabetUpper.Items.AddRange(OcrFormatStatic.Alphabets);
			mCheckedListBoxAlphabetLower.Items.Clear();
			mCheckedListBoxAlphabetLower.Items.AddRange(OcrFormatStatic.AlphabetsLower);
			mCheckedListBoxSymbol.Items.Clear();
			mCheckedListBoxSymbol.Items.AddRange(OcrFormatStatic.Symbols);
			ToForm(mGroupName, mEnabledChars);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MinimumSize = Size;
			MaximumSize = Size;
		}

		private void mButtonSetDigit_Click(object sender, EventArgs e) {
			SetCheckedAll(ref mCheckedListBoxDigit);
		}

		private void mButtonSetAlphabetUpper_Click(object sender, EventArgs e) {
			SetCheckedAll(ref mCheckedListBoxAlphabetUpper);
		}

		private void mButtonSetAlphabetLower_Click(object sender, EventArgs e) {
			SetCheckedAll(ref mCheckedListBoxAlphabetLower);
		}

		private void mButtonSetSymbols_Click(object sender, EventArgs e) {
			SetCheckedAll(ref mCheckedListBoxSymbol);
		}

		/// <summary>
		/// The merge order is digits, upper case, lower case, symbols. Setting DialogResult to None
		/// cancels the OK result the button carries and keeps the dialog open. The name is read
		/// only after at least one character is checked.
		/// </summary>
		private void mButtonOk_Click(object sender, EventArgs e) {
			mEnabledChars = CheckedChars(mCheckedListBoxDigit);
			mEnabledChars = OcrFormatStatic.Merge(mEnabledChars, CheckedChars(mCheckedListBoxAlphabetUpper));
			mEnabledChars = OcrFormatStatic.Merge(mEnabledChars, CheckedChars(mCheckedListBoxAlphabetLower));
			mEnabledChars = OcrFormatStatic.Merge(mEnabledChars, CheckedChars(mCheckedListBoxSymbol));
			if (mEnabledChars.Length == 0) {
				MessageBox.Show("Oops! You must check a character for a group at least.");
				DialogResult = DialogResult.None;
			} else {
				mGroupName = mTextBoxName.Text;
				if (string.IsNullOrEmpty(mGroupName)) {
					MessageBox.Show("Oops! Please set an appropriate name for the group.");
					DialogResult = DialogResult.None;
				} else {
					mIsValid = true;
					Close();
				}
			}
		}

		/// <summary>
		/// Closing here leaves IsValid false, so the caller can tell the group was not accepted.
		/// </summary>
		private void mButtonCancel_Click(object sender, EventArgs e) {
			Close();
		}

		#endregion

		#region Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGroupFormat));
			this.mTextBoxName = new System.Windows.Forms.TextBox();
			this.mLabelName = new System.Windows.Forms.Label();
			this.mButtonOk = new System.Windows.Forms.Button();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.mCheckedListBoxDigit = new System.Windows.Forms.CheckedListBox();
			this.mCheckedListBoxAlphabetUpper = new System.Windows.Forms.CheckedListBox();
			this.mCheckedListBoxAlphabetLower = new System.Windows.Forms.CheckedListBox();
			this.mCheckedListBoxSymbol = new System.Windows.Forms.CheckedListBox();
			this.mButtonSetDigit = new System.Windows.Forms.Button();
			this.mButtonSetAlphabetUpper = new System.Windows.Forms.Button();
			this.mButtonSetAlphabetLower = new System.Windows.Forms.Button();
			this.mButtonSetSymbols = new System.Windows.Forms.Button();
			this.mTextBoxMessage = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mTextBoxName
			// 
			resources.ApplyResources(this.mTextBoxName, "mTextBoxName");
			this.mTextBoxName.Name = "mTextBoxName";
			// 
			// mLabelName
			// 
			resources.ApplyResources(this.mLabelName, "mLabelName");
			this.mLabelName.Name = "mLabelName";
			// 
			// mButtonOk
			// 
			this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.mButtonOk, "mButtonOk");
			this.mButtonOk.Name = "mButtonOk";
			this.mButtonOk.UseVisualStyleBackColor = true;
			this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
			// 
			// mButtonCancel
			// 
			resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
			this.mButtonCancel.Name = "mButtonCancel";
			this.mButtonCancel.UseVisualStyleBackColor = true;
			this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
			// 
			// mCheckedListBoxDigit
			// 
			this.mCheckedListBoxDigit.CheckOnClick = true;
			this.mCheckedListBoxDigit.FormattingEnabled = true;
			resources.ApplyResources(this.mCheckedListBoxDigit, "mCheckedListBoxDigit");
			this.mCheckedListBoxDigit.Name = "mCheckedListBoxDigit";
			// 
			// mCheckedListBoxAlphabetUpper
			// 
			this.mCheckedListBoxAlphabetUpper.CheckOnClick = true;
			this.mCheckedListBoxAlphabetUpper.FormattingEnabled = true;
			resources.ApplyResources(this.mCheckedListBoxAlphabetUpper, "mCheckedListBoxAlphabetUpper");
			this.mCheckedListBoxAlphabetUpper.Name = "mCheckedListBoxAlphabetUpper";
			// 
			// mCheckedListBoxAlphabetLower
			// 
			this.mCheckedListBoxAlphabetLower.CheckOnClick = true;
			this.mCheckedListBoxAlphabetLower.FormattingEnabled = true;
			resources.ApplyResources(this.mCheckedListBoxAlphabetLower, "mCheckedListBoxAlphabetLower");
			this.mCheckedListBoxAlphabetLower.Name = "mCheckedListBoxAlphabetLower";
			// 
			// mCheckedListBoxSymbol
			// 
			this.mCheckedListBoxSymbol.CheckOnClick = true;
			this.mCheckedListBoxSymbol.FormattingEnabled = true;
			resources.ApplyResources(this.mCheckedListBoxSymbol, "mCheckedListBoxSymbol");
			this.mCheckedListBoxSymbol.Name = "mCheckedListBoxSymbol";
			// 
			// mButtonSetDigit
			// 
			resources.ApplyResources(this.mButtonSetDigit, "mButtonSetDigit");
			this.mButtonSetDigit.Name = "mButtonSetDigit";
			this.mButtonSetDigit.UseVisualStyleBackColor = true;
			this.mButtonSetDigit.Click += new System.EventHandler(this.mButtonSetDigit_Click);
			// 
			// mButtonSetAlphabetUpper
			// 
			resources.ApplyResources(this.mButtonSetAlphabetUpper, "mButtonSetAlphabetUpper");
			this.mButtonSetAlphabetUpper.Name = "mButtonSetAlphabetUpper";
			this.mButtonSetAlphabetUpper.UseVisualStyleBackColor = true;
			this.mButtonSetAlphabetUpper.Click += new System.EventHandler(this.mButtonSetAlphabetUpper_Click);
			// 
			// mButtonSetAlphabetLower
			// 
			resources.ApplyResources(this.mButtonSetAlphabetLower, "mButtonSetAlphabetLower");
			this.mButtonSetAlphabetLower.Name = "mButtonSetAlphabetLower";
			this.mButtonSetAlphabetLower.UseVisualStyleBackColor = true;
			this.mButtonSetAlphabetLower.Click += new System.EventHandler(this.mButtonSetAlphabetLower_Click);
			// 
			// mButtonSetSymbols
			// 
			resources.ApplyResources(this.mButtonSetSymbols, "mButtonSetSymbols");
			this.mButtonSetSymbols.Name = "mButtonSetSymbols";
			this.mButtonSetSymbols.UseVisualStyleBackColor = true;
			this.mButtonSetSymbols.Click += new System.EventHandler(this.mButtonSetSymbols_Click);
			// 
			// mTextBoxMessage
			// 
			resources.ApplyResources(this.mTextBoxMessage, "mTextBoxMessage");
			this.mTextBoxMessage.Name = "mTextBoxMessage";
			this.mTextBoxMessage.ReadOnly = true;
			// 
			// FormGroupFormat
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mTextBoxMessage);
			this.Controls.Add(this.mButtonSetSymbols);
			this.Controls.Add(this.mButtonSetAlphabetLower);
			this.Controls.Add(this.mButtonSetAlphabetUpper);
			this.Controls.Add(this.mButtonSetDigit);
			this.Controls.Add(this.mCheckedListBoxSymbol);
			this.Controls.Add(this.mCheckedListBoxAlphabetLower);
			this.Controls.Add(this.mCheckedListBoxAlphabetUpper);
			this.Controls.Add(this.mCheckedListBoxDigit);
			this.Controls.Add(this.mButtonCancel);
			this.Controls.Add(this.mButtonOk);
			this.Controls.Add(this.mLabelName);
			this.Controls.Add(this.mTextBoxName);
			this.Name = "FormGroupFormat";
			this.Load += new System.EventHandler(this.FormGroupFormat_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Defaults to an empty array, so Load checks nothing when the caller sets no characters.
		/// </summary>
		private string[] mEnabledChars = new string[0];
		private string mGroupName = string.Empty;
		private bool mIsValid;
		private IContainer components;
		private TextBox mTextBoxName;
		private Label mLabelName;
		private Button mButtonOk;
		private Button mButtonCancel;
		private CheckedListBox mCheckedListBoxDigit;
		private CheckedListBox mCheckedListBoxAlphabetUpper;
		private CheckedListBox mCheckedListBoxAlphabetLower;
		private CheckedListBox mCheckedListBoxSymbol;
		private Button mButtonSetDigit;
		private Button mButtonSetAlphabetUpper;
		private Button mButtonSetAlphabetLower;
		private Button mButtonSetSymbols;
		private TextBox mTextBoxMessage;
	}
}
