/*
 * Shows a dialog that asks for a favorite name and reports the name chosen, or that the user
 * cancelled. The list shows the existing names, and picking one copies it into the text box. The
 * constructor fills the list from a copy of the given names and picks English or Japanese messages
 * from the UI culture. Load sets the results to "cancelled, no name". Only an OK that passes the
 * empty-name check and, for an existing name, the overwrite prompt sets FavoriteName and clears
 * IsCanceled. Callers should read both properties after the form closes.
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
    public class FormFavoriteAdd : Form
    {
        #region コントロール

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.TextBox mTextBoxFavoriteName;
        private System.Windows.Forms.Label mLabelFavoriteName;
        private System.Windows.Forms.ListBox mListBoxFavoriteName;

        #endregion // コントロール

        #region メンバ変数

        /// <summary>
        /// お気に入り名称
        /// </summary>
        private string mFavoriteName;

        /// <summary>
        /// 英語表示であるか
        /// </summary>
        private bool mIsEnglish;

        /// <summary>
        /// 処理が取り消されたか
        /// </summary>
        private bool mIsCanceled;

        #endregion // メンバ変数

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
            this.KeyPreview = true;
            this.Name = "FormFavoriteAdd";
            this.Load += new System.EventHandler(this.FormFavoriteAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFavoriteAdd_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion // フォーム

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="favoriteNameList"></param>
        public FormFavoriteAdd(string[] favoriteNameList)
        {
            InitializeComponent();

            mListBoxFavoriteName.Items.Clear();
            // The array must not be null. An empty array leaves the list empty.
            if (0 < favoriteNameList.Length) {
                mListBoxFavoriteName.Items.AddRange(GetClone(favoriteNameList));
            }
            // Any UI language other than Japanese gives English messages, so both "en" and "fr"
            // set this to true.
            mIsEnglish = "ja" != System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
        }

        #endregion // コンストラクタ

        #region プロパティ

        /// <summary>
        /// お気に入り名称
        /// </summary>
        public string FavoriteName
        {
            get
            {
                return mFavoriteName;
            }
        }

        /// <summary>
        /// 処理が取り消されたか
        /// </summary>
        public bool IsCanceled
        {
            get
            {
                return mIsCanceled;
            }
        }

        #endregion // プロパティ

        #region プライベートメソッド

        /// <summary>
        /// 配列要素のクローンを取得する
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private string[] GetClone(string[] source)
        {
            // Builds a new array of the same length and copies each element reference into it. The
            // strings themselves are shared with the source.
            string[] clone = new string[source.Length];
            for (int i = 0; i < clone.Length; i++) {
                clone[i] = source[i];
            }
            return clone;
        }

        /// <summary>
        /// 対象文字列が一致する配列インデックスを取得する
        /// </summary>
        /// <param name="favoriteName">対象文字列</param>
        /// <returns>一致の配列インデックス</returns>
        private int IndexOf(string favoriteName)
        {
            for (int i = 0; i < mListBoxFavoriteName.Items.Count; i++) {
                // The comparison is case-sensitive, so "Scan" does not match an existing "scan"
                // and gives no overwrite prompt.
                if (string.Compare(mListBoxFavoriteName.Items[i].ToString(), favoriteName, false) == 0) {
                    return i;
                }
            }
            // Returns -1 when nothing matches. The OK handler tests for this with 0 <= index.
            return -1;
        }

        #endregion // プライベートメソッド

        #region インベントハンドラ

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormFavoriteAdd_Load(object sender, EventArgs e)
        {
            // Resetting on Load means closing the form any way other than a successful OK reports
            // a null name with IsCanceled true.
            mFavoriteName = null;
            mIsCanceled = true;
        }

        /// <summary>
        /// 決定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected, so a name of just spaces passes.
            if (string.IsNullOrEmpty(mTextBoxFavoriteName.Text)) {
                // 入力して下さい
                string str = (mIsEnglish == true) ? "Enter a valid name." : "名前を入力してください。";
                MessageBox.Show(str);
                return;
            }

            // The name is already in the list, so the user must confirm the overwrite. Answering
            // No leaves the dialog open for another name.
            if (0 <= IndexOf(mTextBoxFavoriteName.Text)) {
                string message = (mIsEnglish == true) ? "Do you want to over-write it?" : "上書きして、よろしいですか？";
                string caption = (mIsEnglish == true) ? "Warning" : "警告";

                if (DialogResult.Yes != MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                    return;
                }
            }

            // The results are set before Close, so the caller sees them once the dialog returns.
            mIsCanceled = false;
            mFavoriteName = mTextBoxFavoriteName.Text;

            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            // IsCanceled stays true from Load. Only the name is cleared here.
            mFavoriteName = null;

            Close();
        }

        /// <summary>
        /// ショートカットキー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormFavoriteAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter キーの場合は OK ボタン
            if (Keys.Return == e.KeyCode) {
                // KeyPreview is on, so Enter pressed in any control goes through the same checks
                // as clicking OK.
                mButtonOk.PerformClick();
            }
        }

        /// <summary>
        /// リストボックス選択変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mListBoxFavoriteName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox listBox = sender as ListBox;
            // Copying the selected name into the box means pressing OK with it unchanged leads to
            // the overwrite prompt.
            mTextBoxFavoriteName.Text = listBox.SelectedItem.ToString();
        }

        #endregion // インベントハンドラ
    }
}
