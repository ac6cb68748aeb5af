/*
 * Runs a modal dialog that edits a list of variable-length format elements. The caller assigns
 * VariableLengthFormat before showing it, and Load copies that object's elements into the list
 * box. Add and Edit open a second dialog to build an element, check it against the other rows for
 * equal content or an equal name, and only then place it in the list. Only the OK handler writes
 * the list back into the stored object and sets IsValid, so the caller reads VariableLengthFormat
 * after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr
{
    class FormOptionVariableLength : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button mButtonAdd;
		private System.Windows.Forms.Button mButtonClear;
		private System.Windows.Forms.Button mButtonEdit;
		private System.Windows.Forms.Button mButtonDelete;
		private System.Windows.Forms.Button mButtonOk;
		private System.Windows.Forms.Button mButtonCancel;
		private System.Windows.Forms.ListBox mListBoxVariableLengthFormat;

		private bool mIsEnglish;
		/// <summary>
		/// Must be assigned before the form loads, because Load reads its Elements.
		/// </summary>
		private OcrVariableLength mVariableLength;
		private bool mIsValid;
		/// <summary>
		/// One edit dialog instance is reused for every Add and Edit.
		/// </summary>
		private FormVariableLengthEdit mFormVariableLength = new FormVariableLengthEdit();

		public FormOptionVariableLength(System.String commandTag, System.Boolean isEnglish) : base()
		{
			this.InitializeComponent();
			this.mIsEnglish = isEnglish;
		}

		/// <summary>
		/// Both accessors go through Clone, so the caller and the dialog hold separate instances as
		/// far as Clone copies.
		/// </summary>
		public OcrVariableLength VariableLengthFormat
		{
			get
			{
				return (OcrVariableLength)mVariableLength.Clone();
			}
			set
			{
				this.mVariableLength = (OcrVariableLength)value.Clone();
			}
		}

		/// <summary>
		/// Load resets this to false, and only the OK handler sets it to true, so closing any other
		/// way leaves it false.
		/// </summary>
		public System.Boolean IsValid
		{
			get
			{
				return this.mIsValid;
			}
		}

		/// <summary>
		/// Throws an Exception naming the conflicting row when any row other than exclusiveIndex
		/// Equals newElement or has the same GroupName by case-sensitive string.Compare. Add passes
		/// -1 so every row is checked. Edit passes the edited row's index, so keeping its own name
		/// does not count as a clash.
		/// </summary>
		private static void ValidateNewGroup(ref ListBox listBoxVariableLength, OcrVariableLength.Element newElement, int exclusiveIndex)
		{
			for (int index = 0; index < listBoxVariableLength.Items.Count; ++index)
			{
				if (index != exclusiveIndex)
				{
					OcrVariableLength.Element item = (OcrVariableLength.Element)listBoxVariableLength.Items[index];
					if (item.Equals(newElement))
					{
						System.String exeptionMessage = "Oops! The variable length format with the same characters already exists in the list";
						throw new System.Exception(string.Format("{0} : {1}", exeptionMessage, item.GroupName));
					}
					if(0 == string.Compare(item.GroupName, newElement.GroupName))
					{
						System.String exeptionMessage = "Oops! The variable length format with the same name already exists in the list";
						throw new System.Exception(string.Format("{0} : {1}", exeptionMessage, item.GroupName));
					}
				}
			}
		}

		private void FormOptionVariableLength_Load(object sender, System.EventArgs e)
		{
			// Set form state.
			this.mIsValid = false;

			this.mListBoxVariableLengthFormat.Items.Clear();
			// Rows are the element objects themselves; the later casts back to
			// OcrVariableLength.Element rely on this.
			this.mListBoxVariableLengthFormat.Items.AddRange(this.mVariableLength.Elements);
			if (0 < this.mListBoxVariableLengthFormat.Items.Count)
			{
				this.mListBoxVariableLengthFormat.SelectedIndex = 0;
			}

    		// Setting minimum and maximum to the loaded size stops resizing.
    		this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MinimumSize = this.Size;
			this.MaximumSize = this.Size;
		}

		private void mButtonAdd_Click(object sender, EventArgs e)
		{
			// Refuses to open the editor once the list holds ElementCountMax rows.
			if (OcrVariableLength.ElementCountMax <= this.mListBoxVariableLengthFormat.Items.Count)
			{
				System.Windows.Forms.MessageBox.Show(string.Format("Oops! The maximum number of variable length format is {0}.", OcrVariableLength.ElementCountMax));
				return;
			}

			// The default name uses the current row count; with two rows it becomes "New variable
			// length format 2". A clash with an existing name is still caught by ValidateNewGroup.
			System.String groupName = string.Format("New variable length format {0}", this.mListBoxVariableLengthFormat.Items.Count);
			this.mFormVariableLength.VariableLengthElement = new OcrVariableLength.Element(groupName, new System.String[]{}, new System.String[]{}, 3, 50, true);
			// The element is kept only if the editor returns OK and also reports itself valid.
			if (System.Windows.Forms.DialogResult.OK == this.mFormVariableLength.ShowDialog() && this.mFormVariableLength.IsValid)
			{
				try
				{
					OcrVariableLength.Element newElement = this.mFormVariableLength.VariableLengthElement;
					ValidateNewGroup(ref this.mListBoxVariableLengthFormat, newElement, -1);
					this.mListBoxVariableLengthFormat.Items.Add(newElement);
				}
				catch (Exception exception)
				{
					System.Windows.Forms.MessageBox.Show(exception.Message);
				}
			}
		}

		private void mButtonEdit_Click(object sender, EventArgs e)
		{
			if (0 <= this.mListBoxVariableLengthFormat.SelectedIndex)
			{
				int selectedIndex = this.mListBoxVariableLengthFormat.SelectedIndex;
				OcrVariableLength.Element selectedElement = (OcrVariableLength.Element)this.mListBoxVariableLengthFormat.Items[selectedIndex];
				this.mFormVariableLength.VariableLengthElement = selectedElement;
				if (System.Windows.Forms.DialogResult.OK == this.mFormVariableLength.ShowDialog() && this.mFormVariableLength.IsValid)
				{
					try
					{
						OcrVariableLength.Element newElement = this.mFormVariableLength.VariableLengthElement;
						ValidateNewGroup(ref this.mListBoxVariableLengthFormat, newElement, selectedIndex);
						// Inserting at selectedIndex pushes the old element to selectedIndex + 1,
						// which the next line removes. With row 1 edited, the new element takes
						// row 1 and the old one is dropped from row 2.
						this.mListBoxVariableLengthFormat.Items.Insert(selectedIndex, newElement);
						this.mListBoxVariableLengthFormat.Items.RemoveAt(selectedIndex + 1);
					}
					catch (Exception exception)
					{
						System.Windows.Forms.MessageBox.Show(exception.Message);
					}
				}
			}
		}

		private void mListBoxVariableLengthFormat_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking a row behaves exactly like pressing Edit.
			this.mButtonEdit.PerformClick();
		}

		private void mButtonClear_Click(object sender, EventArgs e)
		{
			try
			{
				this.mListBoxVariableLengthFormat.Items.Clear();
			}
			catch (Exception exception)
			{
				System.Windows.Forms.MessageBox.Show(exception.Message);
			}
		}

		private void mButtonDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (0 <= this.mListBoxVariableLengthFormat.SelectedIndex)
				{
					this.mListBoxVariableLengthFormat.Items.RemoveAt(this.mListBoxVariableLengthFormat.SelectedIndex);
				}
			}
			catch (Exception exception)
			{
				System.Windows.Forms.MessageBox.Show(exception.Message);
			}
		}

		private void mButtonOk_Click(object sender, EventArgs e)
		{
			// Rebuilds the stored object from scratch in list-box order.
			this.mVariableLength.Clear();
			for (int index = 0; index < this.mListBoxVariableLengthFormat.Items.Count; ++index)
			{
				this.mVariableLength.Add((OcrVariableLength.Element)this.mListBoxVariableLengthFormat.Items[index]);
			}
			this.mIsValid = true;
			this.Close();
		}

		private void mButtonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Releases the designer container's components before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: texts and positions come from the resources, and the handlers above are
		/// attached here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionVariableLength));
            this.mButtonAdd = new System.Windows.Forms.Button();
            this.mButtonClear = new System.Windows.Forms.Button();
            this.mButtonEdit = new System.Windows.Forms.Button();
            this.mButtonDelete = new System.Windows.Forms.Button();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mListBoxVariableLengthFormat = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // mButtonAdd
            // 
            resources.ApplyResources(this.mButtonAdd, "mButtonAdd");
            this.mButtonAdd.Name = "mButtonAdd";
            this.mButtonAdd.UseVisualStyleBackColor = true;
            this.mButtonAdd.Click += new System.EventHandler(this.mButtonAdd_Click);
            // 
            // mButtonClear
            // 
            resources.ApplyResources(this.mButtonClear, "mButtonClear");
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.UseVisualStyleBackColor = true;
            this.mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
            // 
            // mButtonEdit
            // 
            resources.ApplyResources(this.mButtonEdit, "mButtonEdit");
            this.mButtonEdit.Name = "mButtonEdit";
            this.mButtonEdit.UseVisualStyleBackColor = true;
            this.mButtonEdit.Click += new System.EventHandler(this.mButtonEdit_Click);
            // 
            // mButtonDelete
            // 
            resources.ApplyResources(this.mButtonDelete, "mButtonDelete");
            this.mButtonDelete.Name = "mButtonDelete";
            this.mButtonDelete.UseVisualStyleBackColor = true;
            this.mButtonDelete.Click += new System.EventHandler(this.mButtonDelete_Click);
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
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mListBoxVariableLengthFormat
            // 
            this.mListBoxVariableLengthFormat.FormattingEnabled = true;
            resources.ApplyResources(this.mListBoxVariableLengthFormat, "mListBoxVariableLengthFormat");
            this.mListBoxVariableLengthFormat.Name = "mListBoxVariableLengthFormat";
            this.mListBoxVariableLengthFormat.DoubleClick += new System.EventHandler(this.mListBoxVariableLengthFormat_DoubleClick);
            // 
            // FormOptionVariableLength
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mListBoxVariableLengthFormat);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mButtonDelete);
            this.Controls.Add(this.mButtonEdit);
            this.Controls.Add(this.mButtonClear);
            this.Controls.Add(this.mButtonAdd);
            this.Name = "FormOptionVariableLength";
            this.Load += new System.EventHandler(this.FormOptionVariableLength_Load);
            this.ResumeLayout(false);

		}
	}
}
