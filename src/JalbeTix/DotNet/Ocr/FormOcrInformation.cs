/*
 * Drives a two-step read of a barcode device's decoder plugin and its OCR menu settings, then
 * reports whether the old or the current OCR menu applies. The first OK click calls
 * AnalyzePluginInformationOfDevice, which shows a FormPluginInformation dialog twice: once with a
 * Plugin to get the plugin's identity and version, then with an OcrMenuInformation to get the OCR
 * menu XML. Each step either stores its parsed result in a form field, logs a cancel message and
 * returns, or throws. The second OK click confirms and closes. The caller then reads IsCanceled,
 * the availability flags and Setting, which are derived from the two stored results.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using JalbeTix.DotNet.BarcodeSimulator;
using System.IO;
using JalbeTix.DotNet.Ocr.Properties;
using System.Threading;


namespace JalbeTix.DotNet.Ocr {
    /// <summary>
    /// Dialog that collects the device's plugin information and OCR menu data and exposes the
    /// derived OCR capabilities and settings after it closes.
    /// </summary>
    public class FormOcrInformation : Form {

        /// <summary>
        /// Describes the second device read for FormPluginInformation: the header, name, prompt and
        /// command to use, and how to turn the received text into an OcrMenuXml.
        /// </summary>
        internal class OcrMenuInformation : FormPluginInformation.IPluginInformation {
            #region Private Field

            private OcrMenuXml mOcrMenuXml;

            private String mMessage;

            private String mName;

            #endregion // Private Field

            #region Constructor

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="isEnglish">true of English; false of Japanese.</param>
            public OcrMenuInformation (bool isEnglish) {
                // The prompt asks for a second trigger pull after the menu code is read; isEnglish
                // chooses between the English and Japanese wording.
                mMessage = isEnglish ? "Please read the Aztec menu code. After reading it, please pull the trigger again." :
                                       "メニューコードを読んでください。その後、もう一度トリガーを引いてください。";
                mName = isEnglish ? "Get OCR information" : "OCR情報の取得";
            }

            #endregion // Constructor

            #region Property

            /// <summary>
            ///  Header of this plugin data.
            /// </summary>
            public String Header {
                get { return "OCR"; }
            }

            /// <summary>
            /// Name of this barcode data.
            /// </summary>
            public String Name {
                get { return mName; }
            }

            /// <summary>
            /// Command to execute this plugin function.
            /// </summary>
            public String Command {
                get { return FormOcrInformation.CommandOfOcrMenuInformation; }
            }

            /// <summary>
            /// Gets the message to get barcode title.
            /// </summary>
            public String Message {
                get { return mMessage; }
            }

            #endregion // Property

            #region IPluginInformation Interface

            /// <summary>
            /// Parses the data received from a device.
            /// </summary>
            /// <param name="receivedData"></param>
            public void Parse (String receivedData) {
                mOcrMenuXml = null;
                // The raw text first goes through the keyboard-layout correction, then Trim, and
                // only then is it parsed into an OcrMenuXml.
                mOcrMenuXml = new OcrMenuXml (OcrMenuXml.Trim (OcrMenuXml.CorrectKeyboardLayout (receivedData)));
            }

            /// <summary>
            /// Gets the result.
            /// </summary>
            public OcrMenuXml Result {
                // Parse must have succeeded first; before that the field is null and calling Clone
                // throws a NullReferenceException.
                get { return (OcrMenuXml)mOcrMenuXml.Clone (); }
            }

            #endregion // IPluginInformation Interface

        }

        /// <summary>
        /// Describes the first device read for FormPluginInformation, which returns the decoder
        /// plugin's name, licence state and revision, parsed into a PluginInformation.
        /// </summary>
        internal class Plugin : FormPluginInformation.IPluginInformation {
            #region Private Field

            private JalbeTix.DotNet.BarcodeSimulator.PluginInformation mPluginInformation;

            private String mMessage;

            private String mName;

            #endregion // Private Field

            #region Constructor

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="isEnglish">true of English; false of Japanese.</param>
            public Plugin (bool isEnglish) {
                mMessage = isEnglish ? "Please read the Aztec menu code." : "メニューコードを読んでください。";
                mName = isEnglish ? "Get plugin information" : "プラグイン情報の取得";
            }

            #endregion // Constructor

            #region Property

            /// <summary>
            ///  Header of this plugin data.
            /// </summary>
            public String Header {
                // Uses the same header constant that Parse later looks for in the corrected data.
                get { return JalbeTix.DotNet.BarcodeSimulator.PluginInformation.Header; }
            }

            /// <summary>
            /// Name of this barcode data.
            /// </summary>
            public String Name {
                get { return mName; }
            }

            /// <summary>
            /// Command to execute this plugin function.
            /// </summary>
            public String Command {
                get { return FormOcrInformation.CommandOfPluginInformation; }
            }

            /// <summary>
            /// Gets the message to get the plugin information.
            /// </summary>
            public String Message {
                get { return mMessage; }
            }

            #endregion // Property

            #region IPluginInformation Interface

            /// <summary>
            /// Parses the data received from a device.
            /// </summary>
            /// <param name="receivedData">received data</param>
            public void Parse (String receivedData) {
                String correctedData = JalbeTix.DotNet.BarcodeSimulator.PluginInformation.CorrectKeyboardLayout (receivedData);
                // IndexOf returns -1 when the text is absent, so the data is rejected unless both
                // the header and the trailer occur somewhere in it.
                if (correctedData.IndexOf (JalbeTix.DotNet.BarcodeSimulator.PluginInformation.Header) < 0 ||
                    correctedData.IndexOf (JalbeTix.DotNet.BarcodeSimulator.PluginInformation.Trailer) < 0) {
                    throw new Exception ("The plugin data from the device are invalid.");
                }
                // Parsing is done by the PluginInformation constructor on the corrected text, not
                // on the raw received data.
                mPluginInformation = new JalbeTix.DotNet.BarcodeSimulator.PluginInformation (correctedData, "DecodePlugin");
            }

            /// <summary>
            /// Gets the result.
            /// </summary>
            public JalbeTix.DotNet.BarcodeSimulator.PluginInformation Result {
                // Like OcrMenuInformation.Result, this needs a successful Parse first, or Clone is
                // called on null.
                get { return (JalbeTix.DotNet.BarcodeSimulator.PluginInformation)mPluginInformation.Clone (); }
            }

            #endregion // IPluginInformation Interface

        }

        #region Private Field

        /// <summary>
        /// Designer container released in Dispose; nothing in this class adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to true once the first OK click finishes analysis without throwing, including when
        /// the analysis stops early on a cancel; after that, the next click closes the form instead
        /// of analysing again.
        /// </summary>
        private Boolean mIsValid = false;

        /// <summary>
        /// Starts as true and is cleared only by the confirming second OK click.
        /// </summary>
        private Boolean mIsCanceled = true;

        private Boolean mIsEnglish = false;

        private JalbeTix.DotNet.BarcodeSimulator.PluginInformation mPluginInformation = null;

        /// <summary>
        /// Starts at the process's current directory and is changed to the folder of the last saved
        /// bitmap, so the save dialog opens there next time.
        /// </summary>
        private String mSelectedPath = System.IO.Directory.GetCurrentDirectory ();

        private OcrMenuXml mOcrMenuXml = null;

        private Button mButtonOk;

        private RichTextBox mRichTextBoxPluginName;

        private MenuStrip mMenuStripMain;

        private ToolStripMenuItem mToolStripMenuItemTool;

        private ToolStripMenuItem mToolStripMenuItemSaveAztecMenu;

        #endregion // Private Field

        #region exclusive

        /// <summary>
        /// Matches the five-argument WriteRichTextBox so that it can be passed to Control.Invoke.
        /// </summary>
        delegate void WriteRichTextBoxCallback (RichTextBox richTextBox, String text, Color color, Boolean isToAdd, Boolean isEnabledScrollToEnd);

        #endregion // exclusive

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormOcrInformation (bool isEnglish) {
            // The designer controls must exist before the constructor sets their localized texts.
            InitializeComponent ();

            mIsEnglish = isEnglish;
            mButtonOk.Text = mIsEnglish ? "OK" : "了解";
            this.Text = mIsEnglish ? "OCR Menu Auto Selector" : "OCRメニュー自動選択";
            // The Tool menu, which holds Save Aztec Menu, is hidden here, so the user cannot reach
            // it unless it is shown again.
            mToolStripMenuItemTool.Visible = false;
            mToolStripMenuItemTool.Text = mIsEnglish ? "Tool" : "ツール";
            mToolStripMenuItemSaveAztecMenu.Text = mIsEnglish ? "Save Aztec Menu" : "メニューコードを保存";
        }

        #endregion // Constructor

        #region Property

        /// <summary>
        /// Indicates whether the execution is canceled.
        /// </summary>
        public bool IsCanceled {
            // Reports completion only when analysis has finished, the user has confirmed, and both
            // device results are stored. A cancel midway leaves one result null, so the form still
            // counts as cancelled even after the user closes it with OK.
            get { return !mIsValid || mIsCanceled || mPluginInformation == null || mOcrMenuXml == null; }
        }

        /// <summary>
        /// Indicates whether obsolete menu mode is executed.
        /// </summary>
        public bool IsObsoleteMenuMode {
            // Old-menu mode applies when the plugin's major, minor and build revision supports
            // only the old menu, or when the read menu XML enables it; either result alone is
            // enough.
            get { return (mPluginInformation != null && OcrMenuXml.IsOnlyObsoleteMenu (mPluginInformation.MajorRevision, mPluginInformation.MinorRevision, mPluginInformation.Build)) ||
                         (mOcrMenuXml != null && mOcrMenuXml.IsEnabledObsoleteMenu ()); }
        }

        /// <summary>
        /// Indicates whether OCR group is available.
        /// </summary>
        public bool IsAvailableOcrGroup {
            // Depends only on the plugin revision, not on the menu XML.
            get { return mPluginInformation != null && OcrMenuXml.IsAvailableOcrGroup (mPluginInformation.MajorRevision, mPluginInformation.MinorRevision, mPluginInformation.Build); }
        }

        /// <summary>
        /// Indicates whether OCR rows is available.
        /// </summary>
        public bool IsAvailableOcrRows {
            get { return mOcrMenuXml != null && mOcrMenuXml.IsAvailableOcrRows (); }
        }

        /// <summary>
        /// Indicates whether OCR MRZ is available.
        /// </summary>
        public bool IsAvailableOcrMrz {
            get { return mOcrMenuXml != null && mOcrMenuXml.IsAvailableOcrMrz (); }
        }

        /// <summary>
        /// Indicates whether OCR MyNumber is available.
        /// </summary>
        public bool IsAvailableOcrMyNumber {
            get { return mOcrMenuXml != null && mOcrMenuXml.IsAvailableOcrMyNumber (); }
        }

        /// <summary>
        /// Gets the OCR setting.
        /// </summary>
        public OcrSetting Setting {
            // Null unless both reads succeeded; otherwise the menu XML builds the setting for the
            // plugin's major, minor and build revision.
            get { return (mPluginInformation == null || mOcrMenuXml == null) ? null : mOcrMenuXml.Setting (mPluginInformation.MajorRevision, mPluginInformation.MinorRevision, mPluginInformation.Build); }
        }

        #endregion // Property

        #region Private Method

        /// <summary>
        /// Appends colored text to what is already in the box.
        /// </summary>
        private void AddRichTextBox (RichTextBox richTextBox, String text, Color color, Boolean isEnabledScrollToEnd) {
            WriteRichTextBox (richTextBox, text, color, true, isEnabledScrollToEnd);
        }

        /// <summary>
        /// Replaces the box's whole text with the colored text.
        /// </summary>
        private void WriteRichTextBox (RichTextBox richTextBox, String text, Color color, Boolean isEnabledScrollToEnd) {
            WriteRichTextBox (richTextBox, text, color, false, isEnabledScrollToEnd);
        }

        private void WriteRichTextBox (RichTextBox richTextBox, String text, Color color, Boolean isToAdd, Boolean isEnabledScrollToEnd) {
            // When called from a thread other than the one that created the control, the call is
            // marshalled to that thread through Invoke and runs this same method again there.
            if (richTextBox.InvokeRequired) {
                WriteRichTextBoxCallback callback = new WriteRichTextBoxCallback (WriteRichTextBox);
                this.Invoke (callback, new object[] { richTextBox, text, color, isToAdd, isEnabledScrollToEnd });
                return;
            }

            if (!isToAdd) {
                richTextBox.Text = String.Empty;
            }
            // Putting an empty selection at the end makes SelectionColor apply to the text that
            // AppendText adds next.
            richTextBox.SelectionStart = richTextBox.TextLength;
            richTextBox.SelectionLength = 0;
            richTextBox.SelectionColor = color;
            richTextBox.AppendText (text);
            // Restoring the default color keeps later text from taking on this color.
            richTextBox.SelectionColor = richTextBox.ForeColor;
            if (isEnabledScrollToEnd) {
                // Focus is needed so that ScrollToCaret scrolls to the caret placed at the end of
                // the text.
                richTextBox.Focus ();
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.ScrollToCaret ();
            }
        }

        private void AnalyzePluginInformationOfDevice () {
            // One dialog instance is used for both reads and gets a new IPluginInformation before
            // each ShowDialog.
            FormPluginInformation formPluginInformation = new FormPluginInformation (mIsEnglish);
            // Gives the dialog its own Icon instance built from this form's icon at the same size.
            formPluginInformation.Icon = new Icon (Icon, Icon.Size);
            Plugin pluginInformation = new Plugin (mIsEnglish);
            formPluginInformation.PluginInformation = pluginInformation;

            formPluginInformation.ShowDialog ();

            // An empty reply, or a dialog that closed while still working, counts as a user
            // cancel: the message is logged in red and the method returns with mPluginInformation
            // still null.
            if (String.IsNullOrEmpty (formPluginInformation.ReceivedData) || formPluginInformation.IsWorking) {
                String message = mIsEnglish ? "OCR Menu Auto Selector is canceled." : "OCRメニュー自動選択がキャンセルされました。";
                AddRichTextBox (mRichTextBoxPluginName, String.Format ("{0}{1}", message, Environment.NewLine), Color.Red, true);
                return;
            }

            // Result throws here if the dialog never called Parse successfully.
            mPluginInformation = pluginInformation.Result;
            if (mPluginInformation == null) {
                throw new Exception ("Failed in getting the plugin information from the device.");
            }
            // The plugin name must contain a fixed decoder name; the checks that follow also
            // require it to be licensed and active and every revision part to be zero or more. Any
            // failure throws, and the OK handler then closes the form.
            if (mPluginInformation.Name.IndexOf ("Ixtetro OCR Decoder") < 0) {
                throw new Exception (String.Format ("Plugin name is invalid: {0}", mPluginInformation.Name));
            }
            if (!mPluginInformation.IsLicensed) {
                throw new Exception ("Plugin is not licensed.");
            }
            if (!mPluginInformation.IsActive) {
                throw new Exception ("Plugin is not active.");
            }
            if (mPluginInformation.MajorRevision < 0 || mPluginInformation.MinorRevision < 0 || mPluginInformation.Build < 0) {
                throw new Exception (String.Format ("Plugin version : {0} is invalid.", mPluginInformation.Revision));
            }

            // Blocks the UI thread for one second between the two device reads.
            Thread.Sleep (1000);

            OcrMenuInformation ocrMenuInformation = new OcrMenuInformation (mIsEnglish);
            formPluginInformation.PluginInformation = ocrMenuInformation;
            formPluginInformation.ShowDialog ();

            // Same cancel handling as the first read; here mOcrMenuXml stays null, so IsCanceled
            // stays true.
            if (String.IsNullOrEmpty (formPluginInformation.ReceivedData) || formPluginInformation.IsWorking)
            {
                String message = mIsEnglish ? "OCR Menu Auto Selector is canceled." : "OCRメニュー自動選択がキャンセルされました。";
                AddRichTextBox (mRichTextBoxPluginName, String.Format ("{0}{1}", message, Environment.NewLine), Color.Red, true);
                return;
            }

            mOcrMenuXml = ocrMenuInformation.Result;
            if (mOcrMenuXml == null)
            {
                throw new Exception ("Failed in getting Ixtetro OCR setting from the device.");
            }

            // Passing isToAdd as false clears the text box, including the connect prompt, before
            // the summary lines are appended.
            WriteRichTextBox (mRichTextBoxPluginName, String.Format ("Plugin Name : {0}{1}", mPluginInformation.Name, Environment.NewLine), Color.Blue, true);
            AddRichTextBox (mRichTextBoxPluginName, String.Format ("Plugin Revision : {0}{1}", mPluginInformation.Revision, Environment.NewLine), Color.Blue, true);

            // IsObsoleteMenuMode is read after both results are stored, so both the plugin
            // revision and the menu XML are taken into account.
            String version = IsObsoleteMenuMode ? "Old" : "New";
            Color color = IsObsoleteMenuMode ? Color.Red : Color.Blue;

            AddRichTextBox (mRichTextBoxPluginName, String.Format ("Menu Version : "), Color.Blue, true);
            // The newline is repeated to leave a blank line before the reply message.
            AddRichTextBox (mRichTextBoxPluginName, String.Format ("{0}{1}{1}", version, Environment.NewLine), color, true);

            String replyMessage;
            if (IsObsoleteMenuMode) {
                replyMessage = mIsEnglish ? "Starting OCR Menu 2.5.0." : "OCRメニュー2.5.0を起動します。";
            } else {
                replyMessage = mIsEnglish ? "You can use the current OCR Menu." : "このOCRメニューツールをお使いいただけます。";
            }

            AddRichTextBox (mRichTextBoxPluginName, String.Format ("{0}{1}", replyMessage, Environment.NewLine), color, true);

            // Repaints the form at once so the summary is visible while the OK handler finishes.
            this.Refresh ();
        }

        /// <summary>
        /// Command string passed to the dialog for the OCR menu read and also encoded as the second
        /// saved Aztec bitmap.
        /// </summary>
        private static String CommandOfOcrMenuInformation {
            get { return "9900D0000OCRDBGCFGENA1"; }
        }

        /// <summary>
        /// Command string passed to the dialog for the plugin read and also encoded as the first
        /// saved Aztec bitmap.
        /// </summary>
        private static String CommandOfPluginInformation {
            get { return "PAP131;TERMID134;PLGDBG0;PLGDCE1;PLGDCNDecodeConf;PLGINF"; }
        }


        #endregion // Private Method

        #region Private Event Handler

        /// <summary>
        /// Resets all result state each time the form loads, so values from an earlier run cannot
        /// leak into IsCanceled or Setting.
        /// </summary>
        private void Form1_Load (Object sender, EventArgs e) {
            mIsCanceled = true;
            mIsValid = false;
            mPluginInformation = null;
            mOcrMenuXml = null;

            String message = mIsEnglish ? "Plug a Honeywell Gen6 device to the computer through USB." : "ハネウェル製Gen6デバイスを、コンピューターにUSBで接続してください。";
            // Overwrites the designer's resource text with the connect prompt.
            WriteRichTextBox (mRichTextBoxPluginName, String.Format ("{0}{1}", message, Environment.NewLine), Color.Blue, true);

            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Setting the minimum and maximum size to the current size, together with the fixed
            // border, stops the user from resizing the window.
            this.MinimumSize = Size;
            this.MaximumSize = Size;
        }

        /// <summary>
        /// First click analyses the device; any click after analysis confirms and closes. An
        /// exception is shown in a message box and closes the form while mIsValid is still false,
        /// so the caller sees IsCanceled as true.
        /// </summary>
        private void mButtonOk_Click (Object sender, EventArgs e) {
            try {
                if (!mIsValid) {
                    // Disabling the button stops further clicks from starting a second analysis
                    // while the modal dialogs run.
                    mButtonOk.Enabled = false;
                    AnalyzePluginInformationOfDevice ();
                    mButtonOk.Enabled = true;
                    mIsValid = true;
                } else {
                    mIsCanceled = false;
                    this.Close ();
                }
            } catch (Exception ex) {
                MessageBox.Show (ex.Message);
                this.Close ();
            }
        }

        /// <summary>
        /// Saves both command strings as Aztec bitmaps next to the chosen file name. For example,
        /// choosing menu.bmp writes menu-1.bmp for the plugin command and menu-2.bmp for the OCR
        /// menu command. The chosen file itself is not written.
        /// </summary>
        private void mToolStripMenuItemSaveAztecMenu_Click(object sender, EventArgs e) {
            try {
                SaveFileDialog dialog = new SaveFileDialog ();
                dialog.Title = "Bitmap file";
                dialog.Filter = "Bitmap file|*.bmp";
                dialog.InitialDirectory = mSelectedPath;

                if (DialogResult.OK == dialog.ShowDialog ()) {
                    // The folder is remembered before the files are written, so it is kept even if
                    // a save then fails.
                    mSelectedPath = System.IO.Path.GetDirectoryName (dialog.FileName);

                    String extension = ".bmp";

                    Bitmap bmpPluginInformation = AztecMenu.ToBitmap (CommandOfPluginInformation);
                    // The suffix -1 or -2 is added to the name without its extension, then .bmp is
                    // added again.
                    String fileNamePluginInformation = String.Format ("{0}-1{1}", System.IO.Path.GetFileNameWithoutExtension (dialog.FileName), extension);
                    bmpPluginInformation.Save (System.IO.Path.Combine(mSelectedPath, fileNamePluginInformation));

                    Bitmap bmpOcr = AztecMenu.ToBitmap (CommandOfOcrMenuInformation);
                    String fileNameOcr = String.Format ("{0}-2{1}", System.IO.Path.GetFileNameWithoutExtension (dialog.FileName), extension);
                    bmpOcr.Save (System.IO.Path.Combine (mSelectedPath, fileNameOcr));
                }
            } catch (Exception ex) {
                // Errors from the dialog, bitmap creation or saving are only shown and leave the
                // form open.
                MessageBox.Show (ex.Message);
            }
        }

        #endregion // Private Event Handler

        #region Override Method

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose (bool disposing) {
            // Standard dispose pattern: the container is released only when disposing from managed
            // code.
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #endregion // Override Method

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            // The resource manager applies the localized layout, position and text for each
            // control through ApplyResources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOcrInformation));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mRichTextBoxPluginName = new System.Windows.Forms.RichTextBox();
            this.mMenuStripMain = new System.Windows.Forms.MenuStrip();
            this.mToolStripMenuItemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemSaveAztecMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            this.mButtonOk.AccessibleDescription = null;
            this.mButtonOk.AccessibleName = null;
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.BackgroundImage = null;
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.UseVisualStyleBackColor = true;
            // Wires the button to the two-stage OK handler.
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mRichTextBoxPluginName
            // 
            this.mRichTextBoxPluginName.AccessibleDescription = null;
            this.mRichTextBoxPluginName.AccessibleName = null;
            resources.ApplyResources(this.mRichTextBoxPluginName, "mRichTextBoxPluginName");
            this.mRichTextBoxPluginName.BackgroundImage = null;
            this.mRichTextBoxPluginName.Name = "mRichTextBoxPluginName";
            // Initial text from resources; the Load handler replaces it.
            this.mRichTextBoxPluginName.Text = global::JalbeTix.DotNet.Ocr.Properties.Resources.OcrMenuFormatToolTip2;
            // 
            // mMenuStripMain
            // 
            this.mMenuStripMain.AccessibleDescription = null;
            this.mMenuStripMain.AccessibleName = null;
            resources.ApplyResources(this.mMenuStripMain, "mMenuStripMain");
            this.mMenuStripMain.BackgroundImage = null;
            this.mMenuStripMain.Font = null;
            this.mMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemTool});
            this.mMenuStripMain.Name = "mMenuStripMain";
            // 
            // mToolStripMenuItemTool
            // 
            this.mToolStripMenuItemTool.AccessibleDescription = null;
            this.mToolStripMenuItemTool.AccessibleName = null;
            resources.ApplyResources(this.mToolStripMenuItemTool, "mToolStripMenuItemTool");
            this.mToolStripMenuItemTool.BackgroundImage = null;
            this.mToolStripMenuItemTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemSaveAztecMenu});
            this.mToolStripMenuItemTool.Name = "mToolStripMenuItemTool";
            this.mToolStripMenuItemTool.ShortcutKeyDisplayString = null;
            // 
            // mToolStripMenuItemSaveAztecMenu
            // 
            this.mToolStripMenuItemSaveAztecMenu.AccessibleDescription = null;
            this.mToolStripMenuItemSaveAztecMenu.AccessibleName = null;
            resources.ApplyResources(this.mToolStripMenuItemSaveAztecMenu, "mToolStripMenuItemSaveAztecMenu");
            this.mToolStripMenuItemSaveAztecMenu.BackgroundImage = null;
            this.mToolStripMenuItemSaveAztecMenu.Name = "mToolStripMenuItemSaveAztecMenu";
            this.mToolStripMenuItemSaveAztecMenu.ShortcutKeyDisplayString = null;
            // The save handler is connected through this item under the Tool menu, which the
            // constructor hides.
            this.mToolStripMenuItemSaveAztecMenu.Click += new System.EventHandler(this.mToolStripMenuItemSaveAztecMenu_Click);
            // 
            // FormOcrInformation
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.mRichTextBoxPluginName);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mMenuStripMain);
            this.Font = null;
            this.Icon = null;
            this.MainMenuStrip = this.mMenuStripMain;
            this.Name = "FormOcrInformation";
            // Form1_Load runs on each load, resets the results and shows the connect prompt.
            this.Load += new System.EventHandler(this.Form1_Load);
            this.mMenuStripMain.ResumeLayout(false);
            this.mMenuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion // Windows Form Designer generated code

    }

}
