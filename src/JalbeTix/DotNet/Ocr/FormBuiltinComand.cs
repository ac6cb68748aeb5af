/*
 * Builds a command string from a fixed list of plugin entries. Load fills the plugin list with two
 * MenuItem entries whose descriptions come from the form's resources. Each click on an entry
 * appends its command to the text box, joined by ";", and logs "[tag]comment" in the command list.
 * Clear empties both controls. The Aztec menu button opens FormAztecMenu with the joined string.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr {
	/// <summary>
	/// Form for builtin comand.
	/// </summary>
	public partial class FormBuiltinComand : Form {
		/// <summary>
		/// Constructor.
		/// </summary>
		public FormBuiltinComand() {
			InitializeComponent();
		}

		#region Private Methods

		/// <summary>
		/// Appends the command with a ";" separator only when the box already holds text: "" then
		/// "A" gives "A", then "B" gives "A;B". The text is appended before the list entry is
		/// added, so if adding to the list throws, both controls are cleared and stay in step.
		/// </summary>
		private void AddTextBoxCommand(MenuItem menuItem) {
			if (string.Empty != mTextBoxCommand.Text) {
				mTextBoxCommand.Text += ";";
			}
			mTextBoxCommand.Text += menuItem.Command;
			try {
				mListBoxCommand.Items.Add(string.Format("[{0}]{1}", menuItem.Tag, menuItem.Comment));
			} catch (Exception x) {
				MessageBox.Show(x.Message);
				ClearTextBoxCommand();
			}
		}

		private void ClearTextBoxCommand() {
			mTextBoxCommand.Text = string.Empty;
			mListBoxCommand.Items.Clear();
		}

		#endregion

		#region Events

		/// <summary>
		/// Both entries use the tag "PLG", and their displayed comments are read from this form's
		/// resources. Pinning MinimumSize and MaximumSize to the current Size stops resizing.
		/// </summary>
		private void FormBuiltinComand_Load(object sender, EventArgs e) {
			var resources = new System.Resources.ResourceManager(GetType());
			mListBoxPlugin.Items.Clear();
			mListBoxPlugin.Items.Add(new MenuItem("PLG", "PLGDCNDecodeConf", resources.GetString("PluginDecodeConfBefore")));
			mListBoxPlugin.Items.Add(new MenuItem("PLG", "PLGDCNDecodeConfAfter", resources.GetString("PluginDecodeConfAfter")));
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MinimumSize = Size;
			MaximumSize = Size;
		}

		/// <summary>
		/// SelectedIndex is -1 when no item is selected, so nothing is appended.
		/// </summary>
		private void mListBoxPlugin_MouseClick(object sender, MouseEventArgs e) {
			var lb = (ListBox)sender;
			if (-1 != lb.SelectedIndex) {
				var menuItem = (MenuItem)lb.Items[lb.SelectedIndex];
				AddTextBoxCommand(menuItem);
			} else { }
		}

		/// <summary>
		/// Clear mTextBoxCommand.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mButtonClear_Click(object sender, EventArgs e) {
			ClearTextBoxCommand();
		}

		/// <summary>
		/// Exec AztecMenu.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mButtonAztecMenu_Click(object sender, EventArgs e) {
			// The child dialog receives the whole ";"-joined command string as it stands in the
			// text box.
			var form = new FormAztecMenu(mTextBoxCommand.Text);
			form.Icon = new System.Drawing.Icon(Icon, Size);
			form.ShowDialog();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBuiltinComand));
			this.mTabControlCommand = new System.Windows.Forms.TabControl();
			this.mTabPagePlugin = new System.Windows.Forms.TabPage();
			this.mListBoxPlugin = new System.Windows.Forms.ListBox();
			this.mListBoxCommand = new System.Windows.Forms.ListBox();
			this.mButtonClear = new System.Windows.Forms.Button();
			this.mButtonAztecMenu = new System.Windows.Forms.Button();
			this.mTextBoxCommand = new System.Windows.Forms.TextBox();
			this.mTabControlCommand.SuspendLayout();
			this.mTabPagePlugin.SuspendLayout();
			this.SuspendLayout();
			// 
			// mTabControlCommand
			// 
			this.mTabControlCommand.AccessibleDescription = null;
			this.mTabControlCommand.AccessibleName = null;
			resources.ApplyResources(this.mTabControlCommand, "mTabControlCommand");
			this.mTabControlCommand.BackgroundImage = null;
			this.mTabControlCommand.Controls.Add(this.mTabPagePlugin);
			this.mTabControlCommand.Font = null;
			this.mTabControlCommand.Name = "mTabControlCommand";
			this.mTabControlCommand.SelectedIndex = 0;
			// 
			// mTabPagePlugin
			// 
			this.mTabPagePlugin.AccessibleDescription = null;
			this.mTabPagePlugin.AccessibleName = null;
			resources.ApplyResources(this.mTabPagePlugin, "mTabPagePlugin");
			this.mTabPagePlugin.BackgroundImage = null;
			this.mTabPagePlugin.Controls.Add(this.mListBoxPlugin);
			this.mTabPagePlugin.Font = null;
			this.mTabPagePlugin.Name = "mTabPagePlugin";
			this.mTabPagePlugin.UseVisualStyleBackColor = true;
			// 
			// mListBoxPlugin
			// 
			this.mListBoxPlugin.AccessibleDescription = null;
			this.mListBoxPlugin.AccessibleName = null;
			resources.ApplyResources(this.mListBoxPlugin, "mListBoxPlugin");
			this.mListBoxPlugin.BackgroundImage = null;
			this.mListBoxPlugin.Font = null;
			this.mListBoxPlugin.FormattingEnabled = true;
			this.mListBoxPlugin.Name = "mListBoxPlugin";
			this.mListBoxPlugin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mListBoxPlugin_MouseClick);
			// 
			// mListBoxCommand
			// 
			this.mListBoxCommand.AccessibleDescription = null;
			this.mListBoxCommand.AccessibleName = null;
			resources.ApplyResources(this.mListBoxCommand, "mListBoxCommand");
			this.mListBoxCommand.BackgroundImage = null;
			this.mListBoxCommand.Font = null;
			this.mListBoxCommand.FormattingEnabled = true;
			this.mListBoxCommand.Name = "mListBoxCommand";
			// 
			// mButtonClear
			// 
			this.mButtonClear.AccessibleDescription = null;
			this.mButtonClear.AccessibleName = null;
			resources.ApplyResources(this.mButtonClear, "mButtonClear");
			this.mButtonClear.BackgroundImage = null;
			this.mButtonClear.Font = null;
			this.mButtonClear.Name = "mButtonClear";
			this.mButtonClear.UseVisualStyleBackColor = true;
			this.mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
			// 
			// mButtonAztecMenu
			// 
			this.mButtonAztecMenu.AccessibleDescription = null;
			this.mButtonAztecMenu.AccessibleName = null;
			resources.ApplyResources(this.mButtonAztecMenu, "mButtonAztecMenu");
			this.mButtonAztecMenu.BackgroundImage = null;
			this.mButtonAztecMenu.Font = null;
			this.mButtonAztecMenu.Name = "mButtonAztecMenu";
			this.mButtonAztecMenu.UseVisualStyleBackColor = true;
			this.mButtonAztecMenu.Click += new System.EventHandler(this.mButtonAztecMenu_Click);
			// 
			// mTextBoxCommand
			// 
			this.mTextBoxCommand.AccessibleDescription = null;
			this.mTextBoxCommand.AccessibleName = null;
			resources.ApplyResources(this.mTextBoxCommand, "mTextBoxCommand");
			this.mTextBoxCommand.BackgroundImage = null;
			this.mTextBoxCommand.Font = null;
			this.mTextBoxCommand.Name = "mTextBoxCommand";
			// 
			// FormBuiltinComand
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.mTextBoxCommand);
			this.Controls.Add(this.mButtonAztecMenu);
			this.Controls.Add(this.mButtonClear);
			this.Controls.Add(this.mListBoxCommand);
			this.Controls.Add(this.mTabControlCommand);
			this.Font = null;
			this.Icon = null;
			this.Name = "FormBuiltinComand";
			this.Load += new System.EventHandler(this.FormBuiltinComand_Load);
			this.mTabControlCommand.ResumeLayout(false);
			this.mTabPagePlugin.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.TabControl mTabControlCommand;
		private System.Windows.Forms.TabPage mTabPagePlugin;
		private System.Windows.Forms.ListBox mListBoxCommand;
		private System.Windows.Forms.Button mButtonClear;
		private System.Windows.Forms.Button mButtonAztecMenu;
		private System.Windows.Forms.TextBox mTextBoxCommand;
		private System.Windows.Forms.ListBox mListBoxPlugin;
		private IContainer components;

		#endregion

		#region Private Classes

		/// <summary>
		/// Immutable entry pairing a tag and a command with its description; ToString returns the
		/// comment, so the ListBox shows the comment text.
		/// </summary>
		internal class MenuItem {
			public MenuItem(string tag, string command, string comment) {
				mTag = tag;
				mCommand = command;
				mComment = comment;
			}
			public string Tag {
				get {
					return mTag;
				}
			}
			public string Command {
				get {
					return mCommand;
				}
			}
			public string Comment {
				get {
					return mComment;
				}
			}
			public override string ToString() {
				return mComment;
			}
			private string mCommand;
			private string mComment;
			private string mTag;
		}
		#endregion
	}
}
