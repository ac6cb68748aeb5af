/*
 * Shows a dialog where the user picks favorites to delete by removing them one at a time from a
 * list. The removed names are collected in order for the caller. The constructor fills the list
 * with the given names and picks English or Japanese messages from the UI culture. Load starts an
 * empty collection, and Delete appends the selected name and removes it from the list. Cancel
 * empties the collection again, while OK keeps it. The buttons also carry OK and Cancel dialog
 * results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// フォーム
    /// </summary>
    public class FormFavoriteEdit : Form
    {
        #region メンバ変数

        /// <summary>
        /// 英語表示か
        /// </summary>
        private bool mIsEnglish;

        /// <summary>
        /// 削除対象の名称リスト
        /// </summary>
        private string[] mNameListToDelete;

        #endregion // メンバ変数

        #region コントロール

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button mButtonDelete;
        private System.Windows.Forms.ListBox mListBoxFavoriteNames;
        private System.Windows.Forms.Label mLabelFavoriteNames;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.Button mButtonOk;

        #endregion // コントロール

        #region フォーム (※プログラムで自動的に生成したコードが含まれる)

        /// <summary>
        /// コンテナを解放します。
        /// </summary>
        /// <param name="disposing">コンテナの解放に成功した場合は true、失敗した場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。<br />
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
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
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mButtonOk
            // 
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFavoriteEdit";
            this.Load += new System.EventHandler(this.FormFavoriteEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFavoriteEdit_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion // フォーム

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="favoriteNameList">お気に入り名称の配列</param>
        public FormFavoriteEdit(string[] favoriteNameList)
        {
            InitializeComponent();

            mListBoxFavoriteNames.Items.Clear();
            // The names are added as given, without a copy.
            mListBoxFavoriteNames.Items.AddRange(favoriteNameList);
            mIsEnglish = "ja" != System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
        }

        #endregion // コンストラクタ

        #region プロパティ

        /// <summary>
        /// 名前リスト (削除対象)
        /// </summary>
        public string[] NameListToDelete
        {
            get
            {
                return mNameListToDelete;
            }
        }

        #endregion // プロパティ

        #region インベントハンドラ

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormFavoriteEdit_Load(object sender, EventArgs e)
        {
            // Starting with an empty array keeps NameListToDelete non-null from Load onward, even
            // when nothing is deleted.
            mNameListToDelete = new string[0];
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonDelete_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected.
            if (mListBoxFavoriteNames.SelectedIndex < 0) {
                string str = (mIsEnglish == true) ? "Select a favorite to delete." : "削除する項目を選択してください。";
                MessageBox.Show(str);
                return;
            }

            // The array grows by one for each deletion, so deleting "A" and then "B" gives {"A",
            // "B"}.
            Array.Resize<string>(ref mNameListToDelete, mNameListToDelete.Length + 1);
            mNameListToDelete[mNameListToDelete.Length - 1] = mListBoxFavoriteNames.SelectedItem.ToString();
            // The name is recorded before the item is removed. Removing it first would lose the
            // selection being read.
            mListBoxFavoriteNames.Items.RemoveAt(mListBoxFavoriteNames.SelectedIndex);
        }

        /// <summary>
        /// 決定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            // The pending deletions are kept for the caller, and the button's DialogResult of OK
            // becomes the form's result.
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            // Throwing away the collected names leaves the caller nothing to delete. Removing an
            // item from the list box only changed the dialog.
            mNameListToDelete = new string[0];

            Close();
        }

        /// <summary>
        /// ショートカットキー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormFavoriteEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter キーの場合は OK ボタン
            if (Keys.Return == e.KeyCode) {
                // Enter closes the dialog as OK and keeps any pending deletions.
                mButtonOk.PerformClick();
            }
        }

        #endregion // インベントハンドラ
    }
}
