/*
 * Shows a menu string as a QR or Aztec code image and lets the user save it as a bitmap, print it
 * with the text beneath, or copy it to the clipboard. Load renders the string twice: a scale-1
 * bitmap kept in mAztecMenu, which the save, print and copy handlers all use, and a scale-4 one
 * for the on-screen picture. If the string is empty or rendering fails, Load reports it and closes
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
	class FormAztecMenu : Form
	{
		/// <summary>
		/// Uses the Aztec symbology when the caller names none.
		/// </summary>
		public FormAztecMenu(string menu)
			: this(menu, DeviceInfo.MenuCodeType.AZTEC)
		{
		}

		public FormAztecMenu(string menu, DeviceInfo.MenuCodeType menuCode)
		{
			mMenu = menu;
			// The save dialog first opens in the process's current working directory.
			mSelectedPath = System.IO.Directory.GetCurrentDirectory();
			InitializeComponent();
			// mMenuCode is first read in Load, so setting it after InitializeComponent is early
			// enough.
			mMenuCode = menuCode;
		}

		private Bitmap ToBitmap(string command, int scale)
		{
			// Any code type other than QR falls through to Aztec.
			if (DeviceInfo.MenuCodeType.QR == mMenuCode)
			{
				return QrMenu.ToBitmap(command, scale);
			}
			return AztecMenu.ToBitmap(command, scale);
		}

		private void mButtonSave_Click(object sender, EventArgs e)
		{
			SaveFileDialog d = new SaveFileDialog();
			d.Title = "Bitmap file";
			d.Filter = "Bitmap file|*.bmp";
			d.InitialDirectory = mSelectedPath;
			if (DialogResult.OK == d.ShowDialog())
			{
				mSelectedPath = System.IO.Path.GetDirectoryName(d.FileName);
				mAztecMenu.Save(d.FileName);
			}
			// Closes the form whether the dialog was confirmed or cancelled.
			this.Close();
		}

		private void mButtonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void mButtonPrint_Click(object sender, EventArgs e)
		{
			// pd_PrintPage reads this object, so it must exist before Print starts.
			mPrintFormat = new PrintFormat(mMenu);
            System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument();
			document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
			PrintDialog PrintDialog1 = new PrintDialog();
			PrintDialog1.Document = document;
			if (PrintDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					document.Print();
				}
				catch (System.Exception x)
				{
					MessageBox.Show(x.Message);
				}
			}
		}

		private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int left = 100;
			int top = 100;
			int height = 20;
			// The image is drawn at its own pixel size, and the text starts 20 units below it: a
			// 40-high image at top 100 puts the text at y = 160.
			e.Graphics.DrawImage(mAztecMenu, left, top, mAztecMenu.Width, mAztecMenu.Height);
            mPrintFormat.DrawString(e, left, top + mAztecMenu.Height + height);
			e.HasMorePages = false; // ここより先の印字は無し
		}

		private void mButtonCopy_Click(object sender, EventArgs e)
		{
			// Only this copy goes to the clipboard, which keeps it until it takes other data
			// (Mono hands the image over only when another program asks for it); mAztecMenu
			// stays with the form.
			Clipboard.SetImage(new Bitmap(mAztecMenu));
		}

		private void FormAztecMenu_Load(object sender, EventArgs e)
		{
			try
			{
				// The scale-1 result is assigned inside the condition, so a null return fails the
				// same way an empty menu does.
				if (string.IsNullOrEmpty(mMenu) || (mAztecMenu = ToBitmap(mMenu, 1)) == null)
				{
					MessageBox.Show("ja" != System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName ? "Failed in generating a menu code." : "メニューバーコードの生成に失敗しました。");
					this.Close();
					return;
				}
			}
			catch (System.Exception x)
			{
				MessageBox.Show(x.Message);
				this.Close();
				return;
			}
			// The display gets a separate, larger render, while mAztecMenu keeps the scale-1
			// image.
			mPictureBoxAztecMenu.Image = ToBitmap(mMenu, 4);
            mRichTextBoxAztecMenu.Text = mMenu;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			// Pinning the minimum and maximum to the current size stops the window from being
			// resized.
			MinimumSize = Size;
			MaximumSize = Size;
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAztecMenu));
            this.mPictureBoxAztecMenu = new System.Windows.Forms.PictureBox();
            this.mButtonSave = new System.Windows.Forms.Button();
            this.mButtonClose = new System.Windows.Forms.Button();
            this.mButtonPrint = new System.Windows.Forms.Button();
            this.mRichTextBoxAztecMenu = new System.Windows.Forms.RichTextBox();
            this.mButtonCopy = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAztecMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mPictureBoxAztecMenu
            // 
            this.mPictureBoxAztecMenu.AccessibleDescription = null;
            this.mPictureBoxAztecMenu.AccessibleName = null;
            resources.ApplyResources(this.mPictureBoxAztecMenu, "mPictureBoxAztecMenu");
            this.mPictureBoxAztecMenu.BackColor = System.Drawing.Color.White;
            this.mPictureBoxAztecMenu.BackgroundImage = null;
            this.mPictureBoxAztecMenu.Font = null;
            this.mPictureBoxAztecMenu.ImageLocation = null;
            this.mPictureBoxAztecMenu.Name = "mPictureBoxAztecMenu";
            this.mPictureBoxAztecMenu.TabStop = false;
            // 
            // mButtonSave
            // 
            this.mButtonSave.AccessibleDescription = null;
            this.mButtonSave.AccessibleName = null;
            resources.ApplyResources(this.mButtonSave, "mButtonSave");
            this.mButtonSave.BackgroundImage = null;
            this.mButtonSave.Name = "mButtonSave";
            this.mButtonSave.UseVisualStyleBackColor = true;
            this.mButtonSave.Click += new System.EventHandler(this.mButtonSave_Click);
            // 
            // mButtonClose
            // 
            this.mButtonClose.AccessibleDescription = null;
            this.mButtonClose.AccessibleName = null;
            resources.ApplyResources(this.mButtonClose, "mButtonClose");
            this.mButtonClose.BackgroundImage = null;
            this.mButtonClose.Name = "mButtonClose";
            this.mButtonClose.UseVisualStyleBackColor = true;
            this.mButtonClose.Click += new System.EventHandler(this.mButtonClose_Click);
            // 
            // mButtonPrint
            // 
            this.mButtonPrint.AccessibleDescription = null;
            this.mButtonPrint.AccessibleName = null;
            resources.ApplyResources(this.mButtonPrint, "mButtonPrint");
            this.mButtonPrint.BackgroundImage = null;
            this.mButtonPrint.Name = "mButtonPrint";
            this.mButtonPrint.UseVisualStyleBackColor = true;
            this.mButtonPrint.Click += new System.EventHandler(this.mButtonPrint_Click);
            // 
            // mRichTextBoxAztecMenu
            // 
            this.mRichTextBoxAztecMenu.AccessibleDescription = null;
            this.mRichTextBoxAztecMenu.AccessibleName = null;
            resources.ApplyResources(this.mRichTextBoxAztecMenu, "mRichTextBoxAztecMenu");
            this.mRichTextBoxAztecMenu.BackgroundImage = null;
            this.mRichTextBoxAztecMenu.Font = null;
            this.mRichTextBoxAztecMenu.Name = "mRichTextBoxAztecMenu";
            this.mRichTextBoxAztecMenu.ReadOnly = true;
            // 
            // mButtonCopy
            // 
            this.mButtonCopy.AccessibleDescription = null;
            this.mButtonCopy.AccessibleName = null;
            resources.ApplyResources(this.mButtonCopy, "mButtonCopy");
            this.mButtonCopy.BackgroundImage = null;
            this.mButtonCopy.Name = "mButtonCopy";
            this.mButtonCopy.UseVisualStyleBackColor = true;
            this.mButtonCopy.Click += new System.EventHandler(this.mButtonCopy_Click);
            // 
            // FormAztecMenu
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.mButtonCopy);
            this.Controls.Add(this.mRichTextBoxAztecMenu);
            this.Controls.Add(this.mButtonPrint);
            this.Controls.Add(this.mButtonClose);
            this.Controls.Add(this.mButtonSave);
            this.Controls.Add(this.mPictureBoxAztecMenu);
            this.Font = null;
            this.Name = "FormAztecMenu";
            this.Load += new System.EventHandler(this.FormAztecMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAztecMenu)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		//画像引き渡し
		private string mMenu;
		private Bitmap mAztecMenu;

		//ダイアログフォルダ情報
		private string mSelectedPath;

		//印刷用クラス
		private PrintFormat mPrintFormat;
		private DeviceInfo.MenuCodeType mMenuCode;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox mPictureBoxAztecMenu;
		private System.Windows.Forms.Button mButtonSave;
		private System.Windows.Forms.Button mButtonClose;
		private System.Windows.Forms.Button mButtonPrint;
		private System.Windows.Forms.RichTextBox mRichTextBoxAztecMenu;
		private System.Windows.Forms.Button mButtonCopy;
	}
}
