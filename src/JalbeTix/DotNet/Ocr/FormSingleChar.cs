using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// This window asks for the input direction of a single-character format.
    /// </summary>
    public partial class FormSingleChar : Form
    {
        #region PROPERTIES
        /// <summary>
        /// A boolean value, that specifies whether user selects forward or not.
        /// </summary>
        private bool mIsEnabledForward = true;
        public bool IsEnabledForward
        {
            get { return mIsEnabledForward; }
        }

        /// <summary>
        /// A boolean value, that specifies whether user selects backward or not.
        /// </summary>
        private bool mIsEnabledBackward = false;
        public bool IsEnabledBackward
        {
            get { return mIsEnabledBackward; }
        }
        #endregion

        #region CONTRUCTOR
        /// <summary>
        /// A constructor.
        /// </summary>
        public FormSingleChar()
        {
            InitializeComponent();
        }
        #endregion

        #region EVENT HANDLER, ETC.
        /// <summary>
        /// Processes when this window loads.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSingleChar_Load(object sender, EventArgs e)
        {
            // These texts replace the designer's English captions each time the window loads, and
            // the radio buttons are set from the fields, which start as forward on and backward
            // off.
            mTextBoxMessage.Text = "１文字のフォーマットが含まれています。誤読を避けるため、必ず、順方向、逆方向のどちらかに設定してください。";
            mGroupBoxInputDirection.Text = "入力方向";
            mRadioButtonInputDirectionForward.Text = "順方向";
            mRadioButtonInputDirectionBackward.Text = "逆方向";
            mRadioButtonInputDirectionForward.Checked = IsEnabledForward;
            mRadioButtonInputDirectionBackward.Checked = IsEnabledBackward;
            mButtonOk.Text = "了解";

            // Minimum and maximum sizes are pinned to the current size, so the window cannot be
            // resized.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        /// <summary>
        /// This event handler processes when the ok button is tapped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonOk_Click(object sender, System.EventArgs e)
        {
            // The choice is copied into the fields only here; closing the window any other way
            // leaves them at forward on, backward off.
            mIsEnabledForward = mRadioButtonInputDirectionForward.Checked;
            mIsEnabledBackward = mRadioButtonInputDirectionBackward.Checked;
            this.Close();
        }
        #endregion
    }
}
