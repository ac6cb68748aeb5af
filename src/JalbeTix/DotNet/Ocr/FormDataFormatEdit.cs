/*
 * Dialog for typing a data-format string through a grid of character buttons instead of the
 * keyboard; the answer box is read-only. The caller sets DataFormatText, PlaceHolder and
 * StringLengthMax before showing it and reads DataFormatText afterwards. Load builds the buttons
 * from OcrDataFormat.OcrChar.Chars plus a wide Delete button and shows the current text in blue,
 * or the placeholder in light gray. Clicks append, replace or delete characters through
 * WriteRichTextBox. OK stores the text converted back with OcrChar.FromTextBox, and Cancel stores
 * an empty string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr {
	/// <summary>
	/// Form to edit a DataFormat.
	/// </summary>
	public partial class FormDataFormatEdit : Form {
		/// <summary>
		/// Constructor.
		/// </summary>
		public FormDataFormatEdit() {
			InitializeComponent();
		}

		#region Public Property

		/// <summary>
		/// The answer text.
		/// </summary>
		public string DataFormatText {
			get {
				return mDataFormatText;
			}
			set {
				mDataFormatText = value;
			}
		}
		/// <summary>
		/// The placeholder text to input.
		/// </summary>
		public string PlaceHolder {
			get {
				return mPlaceHolder;
			}
			set {
				mPlaceHolder = value;
			}
		}
		/// <summary>
		/// The max length of string to accept input.
		/// </summary>
		public int StringLengthMax {
			get {
				return mStringLengthMax;
			}
			set {
				mStringLengthMax = value;
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Lays out buttons row by row, columnCount per row, each 40x40. With 15 columns, index 17
		/// sits at (x0+80, y0+40). The extra last slot, index chars.Length, holds a Delete button
		/// three cells wide whose Tag is that index.
		/// </summary>
		private static Button[] GenerateButtons(string[] chars, int columnCount, int x0, int y0, Control parent, System.EventHandler eventHandler) {
			const int width = 40, height = 40;
			const int VARIABLE_WIDTH = 3;
			var buttons = new Button[chars.Length + 1];
			int x, y;
			for (int i = 0; i < chars.Length; ++i) {
				x = x0 + i % columnCount * width;
				y = y0 + i / columnCount * height;
				buttons[i] = GenerateButton(chars[i], i, columnCount, x, y, width, height, parent, eventHandler);
			}
			int tag = buttons.Length - 1;
			int j = tag;
			x = x0 + j % columnCount * width;
			y = y0 + j / columnCount * height;
			buttons[tag] = GenerateButton("Delete", tag, columnCount, x, y, width * VARIABLE_WIDTH, height, parent, eventHandler);
			return buttons;
		}

		/// <summary>
		/// A lone "&amp;" in button text is taken as a mnemonic marker and not shown, so the
		/// full-width ampersand is displayed instead. MatrixButtonClick maps it back to "&amp;".
		/// </summary>
		private static Button GenerateButton(string text, int tag, int columnCount, int x, int y, int width, int height, Control parent, EventHandler eventHandler) {
			var button = new Button();
			button.Width = width;
			button.Height = height;
			if (string.Compare(text, "&") == 0) {
				button.Text = "＆";
			} else {
				button.Text = text;
			}
			button.Font = new System.Drawing.Font("MS UI Gothic", 16.0F, System.Drawing.FontStyle.Bold);
			button.Location = new System.Drawing.Point(x, y);
			button.Parent = parent;
			button.Tag = tag;
			button.Click += eventHandler;
			return button;
		}

		/// <summary>
		/// On the first click while the placeholder is shown, the gray placeholder is wiped before
		/// the button takes effect.
		/// </summary>
		private void MatrixButtonClick(object sender, System.EventArgs e) {
			if (sender is Button) {
				var button = sender as Button;
				if (string.IsNullOrEmpty(DataFormatText) && !string.IsNullOrEmpty(PlaceHolder) && mIsDisplayedPlaceHolder) {
					mIsDisplayedPlaceHolder = false;
					WriteRichTextBox(mRichTextBoxAnswer, string.Empty, Color.Blue);
				} else { }
				// Delete is recognised by its caption, ignoring case.
				var isDelete = string.Compare(button.Text, "Delete", ignoreCase:true) == 0;
				// The length limit is skipped when StringLengthMax is 1, because that mode
				// replaces the text rather than growing it. With a limit of 3 and "ABC" shown, any
				// character button only shows the message.
				if (!isDelete && StringLengthMax != 1 && StringLengthMax <= mRichTextBoxAnswer.Text.Length) {
					MessageBox.Show(string.Format("Maximum length of the string is {0}.", StringLengthMax));
				} else if (isDelete) {
					var text = mRichTextBoxAnswer.Text;
					if (0 < text.Length) {
						var newText = text.Substring(0, text.Length - 1);
						WriteRichTextBox(mRichTextBoxAnswer, newText, Color.Blue);
					}
				} else {
					// Converts the button caption to its text-box form; the full-width ampersand
					// is then forced back to a plain "&".
					string buttonText = OcrDataFormat.OcrChar.ToTextBox(button.Text);
					if (string.Compare(button.Text, "＆") == 0) {
						buttonText = "&";
					}
					// A limit of 1 or less makes each click replace the whole text with one
					// character; larger limits append.
					if (StringLengthMax <= 1) {
						WriteRichTextBox(mRichTextBoxAnswer, buttonText, Color.Blue);
					} else {
						AddRichTextBox(mRichTextBoxAnswer, buttonText, Color.Blue);
					}
				}
			}
		}
		/// <summary>
		/// Write text to TextBox.
		/// </summary>
		/// <param name="textBox"></param>
		/// <param name="text"></param>
		/// <param name="color"></param>
		private void WriteRichTextBox(RichTextBox textBox, string text, Color color) {
			WriteRichTextBox(textBox, text, color, false);
		}

		private void AddRichTextBox(RichTextBox textBox, string text, Color color) {
			WriteRichTextBox(textBox, text, color, true);
		}
		/// <summary>
		/// The callback to write text to TextBox.
		/// </summary>
		/// <param name="textBox"></param>
		/// <param name="text"></param>
		/// <param name="color"></param>
		/// <param name="isToAdd">If true, add text to existing text.
		/// Else, clear existing text and write text.</param>
		private void WriteRichTextBox(RichTextBox textBox, string text, Color color, bool isToAdd) {
			// When called off the UI thread, the call is marshalled through Invoke with a null
			// text replaced by an empty string, and the same method runs again on the UI thread.
			if (textBox.InvokeRequired) {
				var d = new WriteRichTextBoxCallback(WriteRichTextBox);
				Invoke(d, new object[] { textBox, text != null ? text : string.Empty, color, isToAdd });		// ここで実際に呼ばれる
			} else {
				if (!isToAdd) {
					textBox.Clear();
				}
				if (!string.IsNullOrEmpty(text)) {
					// An empty selection at the end makes SelectionColor apply only to the
					// appended text; the colour is then reset so later input uses ForeColor.
					textBox.SelectionStart = textBox.TextLength;
					textBox.SelectionLength = 0;

					textBox.SelectionColor = color;
					textBox.AppendText(text);
					textBox.SelectionColor = textBox.ForeColor;
				} else { }
			}
		}
		#endregion

		#region Events

		private void FormOcrEditAnswers_Load(object sender, EventArgs e) {
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MinimumSize = Size;
			MaximumSize = Size;
			// 15 columns starting at (10,10) inside the lower split panel.
			mButtons = GenerateButtons(OcrDataFormat.OcrChar.Chars, 15, 10, 10, mSplitContainerMain.Panel2, MatrixButtonClick);
			if (string.IsNullOrEmpty(DataFormatText) && !string.IsNullOrEmpty(PlaceHolder)) {
				WriteRichTextBox(mRichTextBoxAnswer, OcrDataFormat.OcrChar.ToTextBox(PlaceHolder), Color.LightGray);
				// The caret is moved to the start so the gray placeholder reads as a hint.
				mRichTextBoxAnswer.SelectionStart = 0;
				mIsDisplayedPlaceHolder = true;
			} else {
				WriteRichTextBox(mRichTextBoxAnswer, OcrDataFormat.OcrChar.ToTextBox(DataFormatText), Color.Blue);
			}
		}

		private void mButtonOk_Click(object sender, EventArgs e) {
			// If the placeholder was never cleared, the result is empty rather than the
			// placeholder text.
			DataFormatText = OcrDataFormat.OcrChar.FromTextBox(mIsDisplayedPlaceHolder ? string.Empty : mRichTextBoxAnswer.Text);
		}

		private void mButtonCancel_Click(object sender, EventArgs e) {
			DataFormatText = string.Empty;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataFormatEdit));
			this.mSplitContainerMain = new System.Windows.Forms.SplitContainer();
			this.mRichTextBoxAnswer = new System.Windows.Forms.RichTextBox();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.mButtonOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.mSplitContainerMain)).BeginInit();
			this.mSplitContainerMain.Panel1.SuspendLayout();
			this.mSplitContainerMain.Panel2.SuspendLayout();
			this.mSplitContainerMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// mSplitContainerMain
			// 
			resources.ApplyResources(this.mSplitContainerMain, "mSplitContainerMain");
			this.mSplitContainerMain.Name = "mSplitContainerMain";
			// 
			// mSplitContainerMain.Panel1
			// 
			this.mSplitContainerMain.Panel1.Controls.Add(this.mRichTextBoxAnswer);
			// 
			// mSplitContainerMain.Panel2
			// 
			this.mSplitContainerMain.Panel2.Controls.Add(this.mButtonCancel);
			this.mSplitContainerMain.Panel2.Controls.Add(this.mButtonOk);
			// 
			// mRichTextBoxAnswer
			// 
			resources.ApplyResources(this.mRichTextBoxAnswer, "mRichTextBoxAnswer");
			this.mRichTextBoxAnswer.Name = "mRichTextBoxAnswer";
			this.mRichTextBoxAnswer.ReadOnly = true;
			// 
			// mButtonCancel
			// 
			this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
			this.mButtonCancel.Name = "mButtonCancel";
			this.mButtonCancel.UseVisualStyleBackColor = true;
			this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
			// 
			// mButtonOk
			// 
			this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.mButtonOk, "mButtonOk");
			this.mButtonOk.Name = "mButtonOk";
			this.mButtonOk.UseVisualStyleBackColor = true;
			this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
			// 
			// FormDataFormatEdit
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mSplitContainerMain);
			this.Name = "FormDataFormatEdit";
			this.Load += new System.EventHandler(this.FormOcrEditAnswers_Load);
			this.mSplitContainerMain.Panel1.ResumeLayout(false);
			this.mSplitContainerMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mSplitContainerMain)).EndInit();
			this.mSplitContainerMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private Button[] mButtons;
		/// <summary>
		/// True only from Load until the first grid click while no DataFormatText was given.
		/// </summary>
		private bool mIsDisplayedPlaceHolder;
		private string mPlaceHolder = string.Empty;
		/// <summary>
		/// Large default, so the length check rarely triggers unless the caller lowers it.
		/// </summary>
		private int mStringLengthMax = 1000000;
		private string mDataFormatText = string.Empty;
		private IContainer components;
		private Button mButtonOk;
		private Button mButtonCancel;
		private SplitContainer mSplitContainerMain;
		private RichTextBox mRichTextBoxAnswer;

		/// <summary>
		/// The callback to write text to TextBox.
		/// </summary>
		/// <param name="textBox"></param>
		/// <param name="text"></param>
		/// <param name="color"></param>
		/// <param name="isToAdd">If true, add text to existing text.
		/// Else, clear existing text and write text.</param>
		private delegate void WriteRichTextBoxCallback(RichTextBox textBox, string text, Color color, bool isToAdd);
	}
}
