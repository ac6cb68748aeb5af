using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix.DotNet.BarcodeSimulator
{
    /// <summary>
    /// Asks the reader one query: shows the prompt and the query's command as an Aztec menu code,
    /// takes the answer the reader types like a keyboard and hands it to the query's Parse.
    /// </summary>
    internal class FormPluginInformation : Form
    {
        /// <summary>
        /// One query to the reader.
        /// </summary>
        internal interface IPluginInformation
        {
            /// <summary>
            /// Text that the answer contains.
            /// </summary>
            string Header { get; }

            /// <summary>
            /// Title of the query.
            /// </summary>
            string Name { get; }

            /// <summary>
            /// Command the reader scans.
            /// </summary>
            string Command { get; }

            /// <summary>
            /// Prompt to the user.
            /// </summary>
            string Message { get; }

            /// <summary>
            /// Parses the answer; throws when it is invalid.
            /// </summary>
            void Parse(string receivedData);
        }

        #region Private Field

        private IPluginInformation mPluginInformation;
        private string mReceivedData = string.Empty;
        private bool mIsWorking = false;

        private Label mLabelMessage;
        private PictureBox mPictureBoxCommand;
        private Label mLabelReceivedData;
        private TextBox mTextBoxReceivedData;
        private Button mButtonCancel;

        #endregion // Private Field

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="isEnglish">true of English; false of Japanese.</param>
        public FormPluginInformation(bool isEnglish)
        {
            mLabelMessage = new Label { Location = new Point(12, 12), Size = new Size(416, 40) };
            mPictureBoxCommand = new PictureBox { Location = new Point(12, 56), Size = new Size(416, 200), SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.White };
            mLabelReceivedData = new Label { Location = new Point(12, 266), AutoSize = true, Text = isEnglish ? "Answer from the reader:" : "リーダーからの応答：" };
            mTextBoxReceivedData = new TextBox { Location = new Point(12, 286), Size = new Size(416, 60), Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
            mTextBoxReceivedData.TextChanged += new EventHandler(mTextBoxReceivedData_TextChanged);
            mButtonCancel = new Button { Location = new Point(353, 356), Size = new Size(75, 25), DialogResult = DialogResult.Cancel, Text = isEnglish ? "Cancel" : "キャンセル" };

            ClientSize = new Size(440, 393);
            Controls.AddRange(new Control[] { mLabelMessage, mPictureBoxCommand, mLabelReceivedData, mTextBoxReceivedData, mButtonCancel });
            CancelButton = mButtonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        #endregion // Constructor

        #region Property

        /// <summary>
        /// The query to ask; setting it starts a new query.
        /// </summary>
        public IPluginInformation PluginInformation
        {
            get { return mPluginInformation; }
            set
            {
                mPluginInformation = value;
                mReceivedData = string.Empty;
                mIsWorking = true;
                Text = value.Name;
                mLabelMessage.Text = value.Message;
                mPictureBoxCommand.Image = AztecMenu.ToBitmap(value.Command, 4);
                mTextBoxReceivedData.Text = string.Empty;
                ActiveControl = mTextBoxReceivedData;
            }
        }

        /// <summary>
        /// The answer that was parsed; empty when none came.
        /// </summary>
        public string ReceivedData
        {
            get { return mReceivedData; }
        }

        /// <summary>
        /// True while the query waits for a valid answer, so also when the dialog was closed
        /// before one came.
        /// </summary>
        public bool IsWorking
        {
            get { return mIsWorking; }
        }

        #endregion // Property

        #region Private Event Handler

        /// <summary>
        /// The reader ends its answer with Enter. A line without the header is no answer (e.g. the
        /// echo of a scanned menu code) and is dropped; an answer that Parse rejects is shown and
        /// dropped, so the user can scan again.
        /// </summary>
        private void mTextBoxReceivedData_TextChanged(object sender, EventArgs e)
        {
            string text = mTextBoxReceivedData.Text;
            if (!mIsWorking || !(text.EndsWith("\r") || text.EndsWith("\n")))
            {
                return;
            }
            string data = text.TrimEnd('\r', '\n');
            mTextBoxReceivedData.Text = string.Empty;
            if (data.IndexOf(mPluginInformation.Header) < 0)
            {
                return;
            }
            try
            {
                mPluginInformation.Parse(data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
                return;
            }
            mReceivedData = data;
            mIsWorking = false;
            DialogResult = DialogResult.OK;
        }

        #endregion // Private Event Handler
    }
}
