namespace JalbeTix.DotNet.Ocr
{
    partial class FormSingleChar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; the base call also disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mGroupBoxInputDirection = new System.Windows.Forms.GroupBox();
            this.mRadioButtonInputDirectionBackward = new System.Windows.Forms.RadioButton();
            this.mRadioButtonInputDirectionForward = new System.Windows.Forms.RadioButton();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mTextBoxMessage = new System.Windows.Forms.TextBox();
            this.mGroupBoxInputDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxInputDirection
            // 
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonInputDirectionBackward);
            this.mGroupBoxInputDirection.Controls.Add(this.mRadioButtonInputDirectionForward);
            this.mGroupBoxInputDirection.Location = new System.Drawing.Point(12, 76);
            this.mGroupBoxInputDirection.Name = "mGroupBoxInputDirection";
            this.mGroupBoxInputDirection.Size = new System.Drawing.Size(238, 66);
            this.mGroupBoxInputDirection.TabIndex = 0;
            this.mGroupBoxInputDirection.TabStop = false;
            this.mGroupBoxInputDirection.Text = "Input Direction";
            // 
            // mRadioButtonInputDirectionBackward
            // 
            this.mRadioButtonInputDirectionBackward.AutoSize = true;
            this.mRadioButtonInputDirectionBackward.Location = new System.Drawing.Point(18, 40);
            this.mRadioButtonInputDirectionBackward.Name = "mRadioButtonInputDirectionBackward";
            this.mRadioButtonInputDirectionBackward.Size = new System.Drawing.Size(73, 16);
            this.mRadioButtonInputDirectionBackward.TabIndex = 1;
            this.mRadioButtonInputDirectionBackward.Text = "Backward";
            this.mRadioButtonInputDirectionBackward.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonInputDirectionForward
            // 
            this.mRadioButtonInputDirectionForward.AutoSize = true;
            this.mRadioButtonInputDirectionForward.Checked = true;
            this.mRadioButtonInputDirectionForward.Location = new System.Drawing.Point(18, 18);
            this.mRadioButtonInputDirectionForward.Name = "mRadioButtonInputDirectionForward";
            this.mRadioButtonInputDirectionForward.Size = new System.Drawing.Size(64, 16);
            this.mRadioButtonInputDirectionForward.TabIndex = 0;
            this.mRadioButtonInputDirectionForward.TabStop = true;
            this.mRadioButtonInputDirectionForward.Text = "Forward";
            this.mRadioButtonInputDirectionForward.UseVisualStyleBackColor = true;
            // 
            // mButtonOk
            // 
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOk.Location = new System.Drawing.Point(175, 148);
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.Size = new System.Drawing.Size(75, 23);
            this.mButtonOk.TabIndex = 1;
            this.mButtonOk.Text = "OK";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mTextBoxMessage
            // 
            this.mTextBoxMessage.Location = new System.Drawing.Point(12, 22);
            this.mTextBoxMessage.Multiline = true;
            this.mTextBoxMessage.Name = "mTextBoxMessage";
            this.mTextBoxMessage.ReadOnly = true;
            this.mTextBoxMessage.Size = new System.Drawing.Size(238, 48);
            this.mTextBoxMessage.TabIndex = 2;
            // 
            // FormSingleChar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 183);
            this.Controls.Add(this.mTextBoxMessage);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mGroupBoxInputDirection);
            this.Name = "FormSingleChar";
            this.Text = "1文字の設定";
            this.Load += new System.EventHandler(this.FormSingleChar_Load);
            this.mGroupBoxInputDirection.ResumeLayout(false);
            this.mGroupBoxInputDirection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox mGroupBoxInputDirection;
        private System.Windows.Forms.RadioButton mRadioButtonInputDirectionBackward;
        /// <summary>
        /// Both radio buttons sit in one group box, so checking one clears the other. Forward
        /// starts checked, matching the form's default field values.
        /// </summary>
        private System.Windows.Forms.RadioButton mRadioButtonInputDirectionForward;
        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.TextBox mTextBoxMessage;
    }
}
