/*
 * Asks for a name under which to store a favorite and lists the existing names so one can be
 * picked and overwritten. The caller reads IsCanceled and FavoriteName after the form closes. Load
 * resets them to canceled and null, and only a confirmed OK changes them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
	public class FormFavoriteAdd : Form
	{
		/// <summary>
		/// Enter the string to be added to the favorite list.
		/// </summary>
		/// <param name="favoriteNameList">
		/// The initial items in the favorite name list in string array.
		/// </param>
		public FormFavoriteAdd(string[] favoriteNameList)
		{
			InitializeComponent();
			mListBoxFavoriteName.Items.Clear();
			// An empty array adds nothing, and a null array throws on Length.
			if (0 != favoriteNameList.Length)
			{
				mListBoxFavoriteName.Items.AddRange(GetClone(favoriteNameList));
			}
			// Any UI language other than Japanese gets English messages.
			mIsEnglish = "ja" != System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
		}

		public string FavoriteName
		{
			get { return mFavoriteName; }
		}

		public bool IsCanceled
		{
			get { return mIsCanceled; }
		}

		/// <summary>
		/// Copies element by element into a new array, so the list box is given its own array
		/// object rather than the caller's.
		/// </summary>
		private string[] GetClone(string[] source)
		{
			string[] destination = new string[source.Length];
			for (int i = 0; i < destination.Length; i++)
			{
				destination[i] = source[i];
			}
			return destination;
		}

		/// <summary>
		/// Returns the index of the specified name in the favorite name list, or -1.
		/// </summary>
		private int IndexOf(string favoriteName)
		{
			for (int i = 0; i < mListBoxFavoriteName.Items.Count; i++)
			{
				// The comparison is case-sensitive, so "Home" and "home" count as different names.
				if (0 == string.Compare(mListBoxFavoriteName.Items[i].ToString(), favoriteName, false))
				{
					return i;
				}
			}
			return -1;
		}

		private void FormFavoriteAdd_Load(object sender, EventArgs e)
		{
			mFavoriteName = null;
			mIsCanceled = true;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MinimumSize = Size;
			MaximumSize = Size;
		}

		/// <summary>
		/// Store the new favorite name to the favorite list.
		/// </summary>
		private void mButtonOk_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(mTextBoxFavoriteName.Text))
			{
				MessageBox.Show(mIsEnglish ? "Enter a valid name." : "名前を入力してください。");
				return;
			}
			// A name already in the list needs confirmation; answering No leaves the dialog open
			// for another name.
			if (0 <= IndexOf(mTextBoxFavoriteName.Text))
			{
				string message = mIsEnglish ? "Do you want to over-write it?" : "上書きして、よろしいですか？";
				string caption = mIsEnglish ? "Warning" : "警告";
				if (DialogResult.Yes != MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
				{
					return;
				}
			}
			mIsCanceled = false;
			mFavoriteName = mTextBoxFavoriteName.Text;
			this.Close();
		}

		/// <summary>
		/// Do not add a new favorite name.
		/// </summary>
		private void mButtonCancel_Click(object sender, EventArgs e)
		{
			// mIsCanceled keeps the true value set in Load, so the caller sees a cancel.
			mFavoriteName = null;
			this.Close();
		}

		private void FormFavoriteAdd_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so pressing Enter in any control acts as OK.
			if (Keys.Enter == e.KeyCode)
			{
				mButtonOk.PerformClick();
			}
		}

		private void mListBoxFavoriteName_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListBox mListBoxFavoriteName = sender as ListBox;
			// Picking an existing name copies it into the text box, so pressing OK then brings up
			// the overwrite prompt.
			if (null != mListBoxFavoriteName.SelectedItem)
			{
				mTextBoxFavoriteName.Text = mListBoxFavoriteName.SelectedItem.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFavoriteAdd));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mTextBoxFavoriteName = new System.Windows.Forms.TextBox();
            this.mLabelFavoriteName = new System.Windows.Forms.Label();
            this.mListBoxFavoriteName = new System.Windows.Forms.ListBox();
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
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mTextBoxFavoriteName
            // 
            resources.ApplyResources(this.mTextBoxFavoriteName, "mTextBoxFavoriteName");
            this.mTextBoxFavoriteName.Name = "mTextBoxFavoriteName";
            // 
            // mLabelFavoriteName
            // 
            resources.ApplyResources(this.mLabelFavoriteName, "mLabelFavoriteName");
            this.mLabelFavoriteName.Name = "mLabelFavoriteName";
            // 
            // mListBoxFavoriteName
            // 
            this.mListBoxFavoriteName.FormattingEnabled = true;
            resources.ApplyResources(this.mListBoxFavoriteName, "mListBoxFavoriteName");
            this.mListBoxFavoriteName.Name = "mListBoxFavoriteName";
            this.mListBoxFavoriteName.SelectedIndexChanged += new System.EventHandler(this.mListBoxFavoriteName_SelectedIndexChanged);
            // 
            // FormFavoriteAdd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mListBoxFavoriteName);
            this.Controls.Add(this.mLabelFavoriteName);
            this.Controls.Add(this.mTextBoxFavoriteName);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FormFavoriteAdd";
            this.Load += new System.EventHandler(this.FormFavoriteAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFavoriteAdd_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private bool mIsEnglish;
		private string mFavoriteName;
		private bool mIsCanceled;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button mButtonOk;
		private System.Windows.Forms.Button mButtonCancel;
		private System.Windows.Forms.TextBox mTextBoxFavoriteName;
		private System.Windows.Forms.Label mLabelFavoriteName;
		private System.Windows.Forms.ListBox mListBoxFavoriteName;
	}
}
