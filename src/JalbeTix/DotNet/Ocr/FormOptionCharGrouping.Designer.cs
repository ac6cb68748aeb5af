namespace JalbeTix.DotNet.Ocr {
    partial class FormOptionCharGrouping {
        /// <summary>
        /// Необходимая переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionCharGrouping));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mListBoxCharGrouping = new System.Windows.Forms.ListBox();
            this.mButtonClear = new System.Windows.Forms.Button();
            this.mButtonDelete = new System.Windows.Forms.Button();
            this.mButtonEdit = new System.Windows.Forms.Button();
            this.mButtonAdd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            this.mButtonOk.AccessibleDescription = null;
            this.mButtonOk.AccessibleName = null;
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.BackgroundImage = null;
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOk.Font = null;
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            this.mButtonCancel.AccessibleDescription = null;
            this.mButtonCancel.AccessibleName = null;
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.BackgroundImage = null;
            this.mButtonCancel.Font = null;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mListBoxCharGrouping
            // 
            this.mListBoxCharGrouping.AccessibleDescription = null;
            this.mListBoxCharGrouping.AccessibleName = null;
            resources.ApplyResources(this.mListBoxCharGrouping, "mListBoxCharGrouping");
            this.mListBoxCharGrouping.BackgroundImage = null;
            this.mListBoxCharGrouping.Font = null;
            this.mListBoxCharGrouping.FormattingEnabled = true;
            this.mListBoxCharGrouping.Name = "mListBoxCharGrouping";
            this.mListBoxCharGrouping.DoubleClick += new System.EventHandler(this.mListBoxCharGrouping_DoubleClick);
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
            // mButtonDelete
            // 
            this.mButtonDelete.AccessibleDescription = null;
            this.mButtonDelete.AccessibleName = null;
            resources.ApplyResources(this.mButtonDelete, "mButtonDelete");
            this.mButtonDelete.BackgroundImage = null;
            this.mButtonDelete.Font = null;
            this.mButtonDelete.Name = "mButtonDelete";
            this.mButtonDelete.UseVisualStyleBackColor = true;
            this.mButtonDelete.Click += new System.EventHandler(this.mButtonDelete_Click);
            // 
            // mButtonEdit
            // 
            this.mButtonEdit.AccessibleDescription = null;
            this.mButtonEdit.AccessibleName = null;
            resources.ApplyResources(this.mButtonEdit, "mButtonEdit");
            this.mButtonEdit.BackgroundImage = null;
            this.mButtonEdit.Font = null;
            this.mButtonEdit.Name = "mButtonEdit";
            this.mButtonEdit.UseVisualStyleBackColor = true;
            this.mButtonEdit.Click += new System.EventHandler(this.mButtonEdit_Click);
            // 
            // mButtonAdd
            // 
            this.mButtonAdd.AccessibleDescription = null;
            this.mButtonAdd.AccessibleName = null;
            resources.ApplyResources(this.mButtonAdd, "mButtonAdd");
            this.mButtonAdd.BackgroundImage = null;
            this.mButtonAdd.Font = null;
            this.mButtonAdd.Name = "mButtonAdd";
            this.mButtonAdd.UseVisualStyleBackColor = true;
            this.mButtonAdd.Click += new System.EventHandler(this.mButtonAdd_Click);
            // 
            // FormOptionCharGrouping
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.mButtonAdd);
            this.Controls.Add(this.mButtonEdit);
            this.Controls.Add(this.mButtonDelete);
            this.Controls.Add(this.mButtonClear);
            this.Controls.Add(this.mListBoxCharGrouping);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Font = null;
            this.Icon = null;
            this.Name = "FormOptionCharGrouping";
            this.Load += new System.EventHandler(this.FormOptionCharGrouping_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.ListBox mListBoxCharGrouping;
        private System.Windows.Forms.Button mButtonClear;
        private System.Windows.Forms.Button mButtonDelete;
        private System.Windows.Forms.Button mButtonEdit;
        private System.Windows.Forms.Button mButtonAdd;




    }
}
