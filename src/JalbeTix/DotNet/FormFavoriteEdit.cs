/*
 * Lets the user remove favorites from a list and reports the removed names through
 * NameListToDelete, which the caller reads after the form closes. OK keeps the collected names,
 * Cancel clears them, and both close the form.
 */
using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
	public class FormFavoriteEdit : Form
	{
		/// <summary>
		/// Edit the favorite list.
		/// </summary>
		public FormFavoriteEdit(string[] favoriteNameList)
		{
			InitializeComponent();
			mListBoxFavoriteNames.Items.Clear();
			mListBoxFavoriteNames.Items.AddRange(favoriteNameList);
			mIsEnglish = "ja" != System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
		}

		public string[] NameListToDelete
		{
			get { return mNameListToDelete; }
		}

		private void FormFavoriteEdit_Load(object sender, EventArgs e)
		{
			// The array is created here, so NameListToDelete is null until the form has loaded.
			mNameListToDelete = new string[0];
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MinimumSize = Size;
			MaximumSize = Size;
		}

		private void mButtonDelete_Click(object sender, EventArgs e)
		{
			if (mListBoxFavoriteNames.SelectedIndex < 0)
			{
				MessageBox.Show(mIsEnglish ? "Select a favorite to delete." : "削除する項目を選択してください。");
				return;
			}
			// The array grows by one per deletion. The name is recorded before RemoveAt because it
			// is read from SelectedItem.
			Array.Resize(ref mNameListToDelete, mNameListToDelete.Length + 1);
			mNameListToDelete[mNameListToDelete.Length - 1] = mListBoxFavoriteNames.SelectedItem.ToString();
			mListBoxFavoriteNames.Items.RemoveAt(mListBoxFavoriteNames.SelectedIndex);
		}

		/// <summary>
		/// Accept the update.
		/// </summary>
		private void mButtonOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Cancel the update.
		/// </summary>
		private void mButtonCancel_Click(object sender, EventArgs e)
		{
			// Discards every deletion collected so far; the designer also gives this button
			// DialogResult.Cancel.
			mNameListToDelete = new string[0];
			this.Close();
		}

		private void FormFavoriteEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so pressing Enter in any control confirms.
			if (Keys.Enter == e.KeyCode)
			{
				mButtonOk.PerformClick();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFavoriteEdit));
			this.mButtonDelete = new System.Windows.Forms.Button();
			this.mListBoxFavoriteNames = new System.Windows.Forms.ListBox();
			this.mLabelFavoriteNames = new System.Windows.Forms.Label();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.mButtonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mButtonDelete
			// 
			resources.ApplyResources(this.mButtonDelete, "mButtonDelete");
			this.mButtonDelete.Name = "mButtonDelete";
			this.mButtonDelete.UseVisualStyleBackColor = true;
			this.mButtonDelete.Click += new System.EventHandler(this.mButtonDelete_Click);
			// 
			// mListBoxFavoriteNames
			// 
			this.mListBoxFavoriteNames.FormattingEnabled = true;
			resources.ApplyResources(this.mListBoxFavoriteNames, "mListBoxFavoriteNames");
			this.mListBoxFavoriteNames.Name = "mListBoxFavoriteNames";
			// 
			// mLabelFavoriteNames
			// 
			resources.ApplyResources(this.mLabelFavoriteNames, "mLabelFavoriteNames");
			this.mLabelFavoriteNames.Name = "mLabelFavoriteNames";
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
			// FormFavoriteEdit
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mButtonOk);
			this.Controls.Add(this.mButtonCancel);
			this.Controls.Add(this.mLabelFavoriteNames);
			this.Controls.Add(this.mListBoxFavoriteNames);
			this.Controls.Add(this.mButtonDelete);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFavoriteEdit";
			this.Load += new System.EventHandler(this.FormFavoriteEdit_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFavoriteEdit_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private bool mIsEnglish;
		private string[] mNameListToDelete;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button mButtonDelete;
		private System.Windows.Forms.ListBox mListBoxFavoriteNames;
		private System.Windows.Forms.Label mLabelFavoriteNames;
		private System.Windows.Forms.Button mButtonCancel;
		private System.Windows.Forms.Button mButtonOk;
	}
}
