/*
 * A settings window for an OCR decoder. It keeps one setting object per decoder category plus
 * shared menu, image, group and debug objects, and it turns them into a single command string that
 * is shown in the text box and can also be sent to a native decoder library. Initialize must run
 * before anything reads DebugMenu, because that menu lives inside the debug option form it
 * creates; it runs either in the constructor (when an external setting is supplied) or on Load.
 * Option dialogs work on clones of these objects, and the results are cloned back before ToForm
 * redraws. Settings are read from and written to ini files in a per-target application-data
 * folder, and favorites are stored there as named files.
 */
namespace JalbeTix.DotNet.Ocr
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using JalbeTix.DotNet.BarcodeSimulator;
    using JalbeTix.DotNet.OcrSimulator;
    using Ixtetro.SDK.Ocr;

    partial class FormOcrSetting : Form
    {       
        #region Parameters
        // OCR settings
        private OcrMenu mOcrMenu = new OcrMenu();
        /// <summary>
        /// Option dialogs are created once in Initialize and reused for every click, so a dialog
        /// keeps its own state between openings.
        /// </summary>
        private FormOptionExpiration mFormOptionExpiration;
        private OcrExpiration mExpiration = new OcrExpiration();
        private FormOptionVoucher mFormOptionVoucher;
        private OcrVoucher mVoucher = new OcrVoucher();
        private FormOptionGeneric mFormOptionGeneric;
        private OcrGeneric mGeneric = new OcrGeneric();
        private FormOptionRows mFormOptionRows;
        private OcrRows mRows = new OcrRows();
        private FormOptionMyNumber mFormOptionMyNumber;
        private OcrMyNumber mMyNumber = new OcrMyNumber();
        private FormOptionMrz mFormOptionMrz;
        private OcrMrz mMrz = new OcrMrz();
        private FormOptionRalleria mFormOptionRalleria;
        private FormOptionDebug mFormOptionDebug;        
        private OcrGroup mGroup = new OcrGroup();
        /// <summary>
        /// Has no initializer; every constructor sets it, and the ROI height default is applied
        /// only through the first constructor.
        /// </summary>
        private OcrImageMenu mImageMenu;
        private OcrBarcode mBarcode = new OcrBarcode();
        private OcrWedge mWedge = new OcrWedge();
        private OcrDataFormat mDataFormat = new OcrDataFormat();
        /// <summary>
        /// True for any UI culture other than Japanese (see Initialize); it picks the label
        /// language for the list and the dialogs and is saved with each setting.
        /// </summary>
        private bool mIsEnglish;
        /// <summary>
        /// Controls whether the debug group is visible, whether the extra Custom category is added,
        /// and which list rows are drawn in bold.
        /// </summary>
        private bool mIsMacAddressCompany;
        private bool mIsEnabledObsoleteMenuMode;
        /// <summary>
        /// Set only when a constructor receives an external setting. It stops Load from running
        /// Initialize again, skips reading the default file, and skips saving on close.
        /// </summary>
        private bool mIsEnabledLoadExternalSetting;

        // Favorites
        private OcrFavoritesManager mOcrFavoritesManager;

        // Decoders
        private class OcrDecoder
        {
            /// <summary>
            /// Pairs a decoder type with its display label. ToString returns the label, so the
            /// ListBox shows it while handlers cast items back to read Type.
            /// </summary>
            private DecoderType mType;
            private string mName;

            public OcrDecoder(DecoderType type, string name)
            {
                mType = type;
                mName = name;
            }

            public DecoderType Type
            {
                get
                {
                    return mType;
                }
            }

            public string Name
            {
                get
                {
                    return mName;
                }
            }

            public override string ToString()
            {
                return mName;
            }
        }
        #endregion

        #region Initialization and destructor
        /// <summary>
        /// Main constructor. Without a setting it only stores flags, and Load does the full
        /// initialization later. With a setting it initializes immediately, applies that setting,
        /// and locks the menu strip and Aztec button, so the caller's setting cannot be replaced
        /// from a file or favorite.
        /// </summary>
        public FormOcrSetting(bool isMacAddressCompany, bool isEnabledExecuteCommand, bool isEnabledAztecMenu, RectangleRegion.RoiSizeType roiHeightDefault, OcrSetting setting, bool isObsoleteMenuMode)
        {
            InitializeComponent();
            mIsMacAddressCompany = isMacAddressCompany;
            mIsEnabledExecuteCommand = isEnabledExecuteCommand;
            mButtonAztecMenu.Enabled = isEnabledAztecMenu;
            mImageMenu = new OcrImageMenu(roiHeightDefault);

            mIsEnabledObsoleteMenuMode = isObsoleteMenuMode;
            if (setting != null)
            {
                mIsEnabledLoadExternalSetting = true;
                this.mMenuStripOcr.Enabled = false;
                this.mButtonAztecMenu.Enabled = false;
                // Initialize must run before ReflectSetting, because ReflectSetting writes into
                // mFormOptionDebug, which Initialize creates.
                Initialize();
                ReflectSetting(setting);
                ToForm();
                this.Refresh();
            }
        }
        /// <summary>
        /// Defaults to the enum's first value until the target constructor sets it, so the other
        /// constructors run with that default target.
        /// </summary>
        private DeviceInfo.MenuTargetType mMenuTarget;
        /// <summary>
        /// Chains with a null setting, so nothing is initialized yet; mMenuTarget is set here
        /// before Load runs Initialize, which uses it for folder names, dialog construction and the
        /// window title.
        /// </summary>
        public FormOcrSetting(bool isMacAddressCompany, bool isEnabledExecuteCommand, bool isEnabledAztecMenu, RectangleRegion.RoiSizeType roiHeightDefault, DeviceInfo.MenuTargetType menuTarget)
            : this(isMacAddressCompany, isEnabledExecuteCommand, isEnabledAztecMenu, roiHeightDefault, null, false)
        {
            this.mMenuTarget = menuTarget;
            // Replaces the default objects with target-specific ones. LoadSetting in Initialize
            // can still overwrite them from the saved file.
            this.mVoucher = OcrVoucher.Make(menuTarget);
            this.mRows = OcrRows.Make(menuTarget);
        }

        /// <summary>
        /// Parameterless constructor: it asks the adapter for the company flag and leaves the
        /// target at its default, so all setup happens on Load.
        /// </summary>
        public FormOcrSetting()
        {
            InitializeComponent();
            JalbeTix.DotNet.BarcodeSimulator.PcMacAdapter macAddressAdapter = new JalbeTix.DotNet.BarcodeSimulator.PcMacAdapter();
            mIsMacAddressCompany = macAddressAdapter.IsMacAddressCompany();
            mImageMenu = new OcrImageMenu();
        }
        #endregion

        #region Propeerties
        private bool mIsEnabledExecuteCommand = true;
        private bool mIsEnabledCommandPrefix = true;
        private bool mIsEnabledOcrGroup = true;
        private bool mIsEnabledOcrRows = true;
        private bool mIsEnabledOcrMrz = true;
        private bool mIsEnabledOcrMyNumber = true;
        /// <summary>
        /// The category flags below are setter-only and are read only inside Initialize, so they
        /// take effect only if set before Initialize runs, which for a form without an external
        /// setting means before Load. IsEnabledCommandPrefix, by contrast, is read on every
        /// WriteTextBox.
        /// </summary>
        public bool IsEnabledCommandPrefix
        {
            set
            {
                mIsEnabledCommandPrefix = value;
            }
        }
        public bool IsEnabledOcrGroup
        {
            set
            {
                mIsEnabledOcrGroup = value;
            }
        }
        public bool IsEnabledOcrRows
        {
            set
            {
                mIsEnabledOcrRows = value;
            }
        }
        public bool IsEnabledOcrMrz
        {
            set
            {
                mIsEnabledOcrMrz = value;
            }
        }
        public bool IsEnabledOcrMyNumber
        {
            set
            {
                mIsEnabledOcrMyNumber = value;
            }
        }
        #endregion

        #region Load and save
        private string mName = string.Empty;
        /// <summary>
        /// Writes the current objects to an ini file under a fixed name. The wedge target uses a
        /// different setting type that also carries the barcode, wedge and data-format objects;
        /// other targets save only the OCR objects, so those three are not written for them.
        /// </summary>
        private void SaveSetting(string fileName)
        {
            #region Other OCRs
            OcrSetting setting;
            if (DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == mMenuTarget)
            {
                OcrWedgeSetting wsetting = new OcrWedgeSetting();
                wsetting.Expiration = this.mExpiration;
                wsetting.Generic = this.mGeneric;
                wsetting.Voucher = this.mVoucher;
                wsetting.Rows = this.mRows;
                wsetting.MyNumber = this.mMyNumber;
                wsetting.Mrz = this.mMrz;
                wsetting.Group = this.mGroup;
                wsetting.ImageMenu = this.mImageMenu;
                wsetting.DebugMenu = this.DebugMenu;
                wsetting.Menu = this.mOcrMenu;
                wsetting.Barcode = this.mBarcode;
                wsetting.Wedge = this.mWedge;
                wsetting.DataFormat = this.mDataFormat;
                wsetting.IsEnglish = mIsEnglish;
                wsetting.Name = "ANONYMOUS";
                // Returns early because the wedge setting has already been saved; the shared Save
                // call below applies only to the plain OcrSetting branch.
                wsetting.Save(fileName);
                return;
            }
            else
            {
                setting = new OcrSetting();
                setting.Expiration = this.mExpiration;
                setting.Generic = this.mGeneric;
                setting.Voucher = this.mVoucher;
                setting.Rows = this.mRows;
                setting.MyNumber = this.mMyNumber;
                setting.Mrz = this.mMrz;
                setting.Group = this.mGroup;
                setting.ImageMenu = this.mImageMenu;
                setting.DebugMenu = this.DebugMenu;
                setting.Menu = this.mOcrMenu;
                setting.IsEnglish = mIsEnglish;
                setting.Name = "ANONYMOUS";
            }
            #endregion
            setting.Save(fileName);
        }
        /// <summary>
        /// Reads a file into the form. On success it replaces every setting object via
        /// ReflectSetting; on any exception it keeps the current objects. In both cases it calls
        /// ToForm so the controls and command text are redrawn.
        /// </summary>
        private void LoadSetting(string fileName)
        {
            OcrSetting setting = new OcrSetting(); //To avoid null reference.
            setting.Voucher = OcrVoucher.Make(mMenuTarget);
            setting.Rows = OcrRows.Make(mMenuTarget);
            setting.ImageMenu = OcrImageMenu.Make(mMenuTarget);
            try
            {
                if (DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == this.mMenuTarget)
                {
                    OcrWedgeSetting wsetting = new OcrWedgeSetting();
                    wsetting.Voucher = OcrVoucher.Make(mMenuTarget);
                    wsetting.Rows = OcrRows.Make(mMenuTarget);
                    wsetting.ImageMenu = OcrImageMenu.Make(mMenuTarget);
                    // For the wedge target the three wedge-only objects are taken from the file
                    // first, then MakeOcrSetting converts the rest into an ordinary OcrSetting so
                    // both branches continue the same way.
                    OcrWedgeSetting.Load(out wsetting, fileName);
                    this.mBarcode = wsetting.Barcode;
                    this.mWedge = wsetting.Wedge;
                    this.mDataFormat = wsetting.DataFormat;
                    setting = wsetting.MakeOcrSetting();
                }
                else
                {
                    OcrSetting.Load(out setting, fileName);
                }
                // Re-tags the loaded voucher, rows and image menu with the form's current target,
                // so a file saved under another target still behaves as this target. Each value is
                // read, changed and written back into the setting.
                OcrVoucher voucher = setting.Voucher;
                voucher.SetMenuTarget(this.mMenuTarget);
                setting.Voucher = voucher;

                OcrRows rows = setting.Rows;
                rows.SetMenuTarget(this.mMenuTarget);
                setting.Rows = rows;

                OcrImageMenu ocrImageMenu = setting.ImageMenu;
                ocrImageMenu.SetMenuTarget(this.mMenuTarget);
                setting.ImageMenu = ocrImageMenu;

            }
            catch (Exception)
            {
                // Because of error in setting, keep the current values.
                setting = null;
            }

            if (setting != null)
            {
                ReflectSetting(setting);
            }
            ToForm();

        }

        /// <summary>
        /// Selects the first list item whose decoder type matches. If none matches it falls back to
        /// index 0, which throws when the list is empty. A selection change fires
        /// SelectedIndexChanged, which rewrites mOcrMenu.Decoder and calls ToForm.
        /// </summary>
        private static void SetSelected(ref ListBox listBox, DecoderType decoder)
        {
            for (int i = 0; i < listBox.Items.Count; i++ )
            {
                if(((OcrDecoder)listBox.Items[i]).Type == decoder)
                {
                    listBox.SetSelected(i, true);
                    return;
                }
            }

            listBox.SetSelected(0, true);

        }

        /// <summary>
        /// Only the main menu, voucher and expiration objects receive the obsolete-menu flag.
        /// </summary>
        private void ReflectObsoleteMenuMode(bool isEnabledObsoleteMenuMode)
        {
            mOcrMenu.EnableObsoleteMenuMode(isEnabledObsoleteMenuMode);
            mVoucher.EnableObsoleteMenuMode(isEnabledObsoleteMenuMode);
            mExpiration.EnableObsoleteMenuMode(isEnabledObsoleteMenuMode);
        }

        /// <summary>
        /// Replaces every setting object with the one from the given setting. The debug menu is
        /// stored on the debug option form, so that form must already exist. The last step syncs
        /// the list selection to the loaded decoder.
        /// </summary>
        private void ReflectSetting(OcrSetting setting)
        {
            mExpiration     = setting.Expiration;
            mGeneric        = setting.Generic;
            mVoucher        = setting.Voucher;
            mRows           = setting.Rows;
            mMyNumber       = setting.MyNumber;
            mMrz            = setting.Mrz;
            mGroup          = setting.Group;
            mImageMenu      = setting.ImageMenu;
            mFormOptionDebug.DebugMenu = setting.DebugMenu;
            mOcrMenu        = setting.Menu;
            mIsEnglish      = setting.IsEnglish;
            ReflectObsoleteMenuMode(mIsEnabledObsoleteMenuMode);
            // If the loaded decoder is not in the list, index 0 is selected, and the change
            // handler then overwrites mOcrMenu.Decoder with that item's type.
            FormOcrSetting.SetSelected(ref this.mListBoxOcrCategory, mOcrMenu.Decoder);
        }
        #endregion

        #region TextBox
        private static string ApplicationDataPath(DeviceInfo.MenuTargetType menuTarget)
        {
            string directoryBase = System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.UserAppDataPath),
                "1.0.0.0");
            switch(menuTarget)
            {
                case DeviceInfo.MenuTargetType.ANDROID:
                    return System.IO.Path.Combine(directoryBase, "android");
                case DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID:
                    return System.IO.Path.Combine(directoryBase, "ocrwedge_android");
                case DeviceInfo.MenuTargetType.XENON1950:
                    return System.IO.Path.Combine(directoryBase, "xp1950");
                case DeviceInfo.MenuTargetType.XENON1900:
                default:
                    return directoryBase;
            }
        }

        /// <summary>
        /// Finds the folder of the running module by cutting its full path at the last separator,
        /// then adds the same per-target subfolder names as ApplicationDataPath. For example
        /// C:\App\x.exe with ANDROID gives C:\App\android.
        /// </summary>
        private string ExecutablePath(DeviceInfo.MenuTargetType menuTarget)
        {
            string directoryBase = this.GetType().Assembly.GetModules()[0].FullyQualifiedName;
            switch (menuTarget)
            {
                case DeviceInfo.MenuTargetType.ANDROID:
                    return System.IO.Path.Combine(directoryBase.Substring(0, directoryBase.LastIndexOf(System.IO.Path.DirectorySeparatorChar)), "android");
                case DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID:
                    return System.IO.Path.Combine(directoryBase.Substring(0, directoryBase.LastIndexOf(System.IO.Path.DirectorySeparatorChar)), "ocrwedge_android");
                case DeviceInfo.MenuTargetType.XENON1950:
                    return System.IO.Path.Combine(directoryBase.Substring(0, directoryBase.LastIndexOf(System.IO.Path.DirectorySeparatorChar)), "xp1950");
                case DeviceInfo.MenuTargetType.XENON1900:
                default:
                    return directoryBase.Substring(0, directoryBase.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            }
        }

        /// <summary>
        /// The default settings file sits in the target folder under the favorites manager's
        /// default file name; it is read in Initialize and written on close.
        /// </summary>
        private static string FilePathOcrSetting(string directory)
        {
            return System.IO.Path.Combine(directory, OcrFavoritesManager.FileNameDefault);
        }

        /// <summary>
        /// Native entry point that takes a pointer to a NUL-terminated command; ExecuteCommand
        /// treats a return value of zero as success.
        /// </summary>
        [DllImport("OcrDecoderDll.dll")]
        unsafe private static extern int RennovioOcr_ExecuteCommand(byte* pMenu);

        /// <summary>
        /// Hands the command to the decoder plug-in as a NUL-terminated byte array.
        /// </summary>
        unsafe private static void ExecuteCommand(string command, Encoding encoding)
        {
            // The fixed block pins the array, so the garbage collector cannot move it while the
            // native call holds the pointer.
            byte[] menu = OcrFormat.ToByteArrayWithTerminator(command, encoding);
            fixed (byte* pMenu = menu)
            {
                int result = RennovioOcr_ExecuteCommand(pMenu);
                if (0 != result)
                {
                    // Any nonzero code becomes an exception carrying that code. Nothing in
                    // WriteTextBox or ToForm catches it, so it reaches whichever handler triggered
                    // the redraw.
                    throw new Exception("RennovioOcr_ExecuteCommand: " + result.ToString());
                }
            }
        }

        /// <summary>
        /// Builds the command text in a fixed order: main menu, image, debug, group, then the part
        /// for the selected decoder only. This OCR part goes to the native decoder when execution
        /// is enabled; the wedge target then appends its wedge, barcode and data-format parts for
        /// display only. Finally a target-dependent prefix is added unless prefixes are disabled.
        /// </summary>
        private void WriteTextBox()
        {
            OcrMenu ocrMenu = this.mOcrMenu;
            // Throws if no category is selected, because SelectedOcrItem indexes the list with
            // SelectedIndex.
            OcrDecoder ocrDecoder = this.SelectedOcrItem;
            OcrImageMenu imageMenu = this.mImageMenu;
            OcrDebugMenu debugMenu = this.DebugMenu;

            if (null == ocrMenu || null == imageMenu || null == debugMenu)
            {
                return;
            }

            StringBuilder command = new StringBuilder();
            command.Append(ocrMenu.Command);
            command.Append(imageMenu.Command);
            command.Append(debugMenu.Command);
            command.Append(this.mGroup.Command);

            // The mapping is not by name: OCR_GENERIC takes the voucher command and OCR_CUSTOM
            // takes the generic command, matching the objects the option button edits for each
            // type.
            switch (ocrDecoder.Type)
            {
                case DecoderType.OCR_GENERIC:
                    command.Append(this.mVoucher.Command);
                    break;
                case DecoderType.OCR_EXPIRATION:
                    command.Append(this.mExpiration.Command);
                    break;
                case DecoderType.OCR_CUSTOM:
                    command.Append(this.mGeneric.Command);
                    break;
                case DecoderType.OCR_ROWS:
                    command.Append(this.mRows.Command);
                    break;
                case DecoderType.OCR_MYNUMBER:
                    command.Append(this.mMyNumber.Command);
                    break;
                case DecoderType.OCR_PASSPORT:
                    command.Append(this.mMrz.Command);
                    break;
                default:
                    break;
            }

            // Runs before the wedge parts are appended, so the native call never receives the
            // wedge, barcode or data-format commands.
            if (mIsEnabledExecuteCommand)
            {
                ExecuteCommand(command.ToString(), Encoding.ASCII);
            }

            if (DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == this.mMenuTarget)
            {
                command.Append(this.mWedge.Command);
                command.Append(this.mBarcode.Command);
                command.Append(this.mDataFormat.Command);
            }

            if (mIsEnabledCommandPrefix)
            {
                // Both ANDROID targets share one prefix; every other target gets the plugin prefix
                // followed by the menu id.
                if (DeviceInfo.MenuTargetType.ANDROID == this.mMenuTarget || DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == this.mMenuTarget)
                {
                    this.mTextBoxCommand.Text = IxtetroMenu.CommandPrefixAndroid() + command.ToString();
                }
                else
                {
                    this.mTextBoxCommand.Text = OcrMenu.CommandPrefixDecodePlugin() + OcrMenu.CommandMenuIdDecodePlugin() + command.ToString();
                }
            }
            else
            {
                this.mTextBoxCommand.Text = command.ToString();
            }
        }

        /// <summary>
        /// Pushes the setting objects into the controls and rebuilds the command text. Setting
        /// SelectedIndex or Checked can fire the change handlers, which call ToForm again from
        /// inside this call. This is harmless here because each handler writes back the same value.
        /// </summary>
        private void ToForm()
        {
            try
            {
                // Index throws when the decoder is not in the list (for example Custom on a list
                // built without it), and the catch then falls back to the first category.
                this.mListBoxOcrCategory.SelectedIndex = Index(this.mOcrMenu.Decoder);
            }
            catch (Exception)
            {
                this.mListBoxOcrCategory.SelectedIndex = 0;
            }
            this.mCheckBoxDebug.Checked = this.DebugMenu.IsEnabled;
            this.mCheckBoxAllOcr.Checked = this.mOcrMenu.IsEnabled;
            this.mRadioButtonImageFull.Checked = this.mImageMenu.ImageRegion.IsFullSize;
            this.mRadioButtonImageTrimmed.Checked = !this.mImageMenu.ImageRegion.IsFullSize;
            this.mListBoxCharGrouping.Items.Clear();
            // Rebuilds the grouping list from scratch so it always mirrors mGroup after a load,
            // reset or dialog.
            this.mListBoxCharGrouping.Items.AddRange(this.mGroup.Elements);        
            WriteTextBox();
        }
        /// <summary>
        /// Linear search for the item with the given decoder type. Unlike SetSelected it throws
        /// instead of falling back, and ToForm catches that.
        /// </summary>
        int Index(DecoderType decoder)
        {
            int index = -1;
            for (int i = 0; i < this.mListBoxOcrCategory.Items.Count; i++)
            {
                if (((OcrDecoder)this.mListBoxOcrCategory.Items[i]).Type == decoder)
                {
                    index = i;
                    break;
                }
            }
            if (-1 == index)
            {
                throw new Exception("Invalid index for an OCR item.");
            }
            return index;
        }
        
        private OcrDecoder SelectedOcrItem
        {
            get
            {
                return (OcrDecoder)this.mListBoxOcrCategory.Items[this.mListBoxOcrCategory.SelectedIndex];
            }
        }
        /// <summary>
        /// The debug menu is not a field of this form; it belongs to mFormOptionDebug, so it is
        /// null-safe only after Initialize.
        /// </summary>
        private OcrDebugMenu DebugMenu
        {
            get
            {
                return this.mFormOptionDebug.DebugMenu;
            }
        }

        #endregion

        #region Form control
        /// <summary>
        /// Seeds a destination with ini files only when the source has at least one match and the
        /// destination has none. Once any matching file exists in the destination, user files are
        /// never overwritten. A missing folder on either side skips the copy silently, and copy
        /// errors are shown in a message box.
        /// </summary>
        static void CopyInitialFiles(string sourceDir, string destinationDir, string searchPattern)
        {
            if(!System.IO.Directory.Exists(sourceDir) || !System.IO.Directory.Exists(destinationDir))
            {
                return;
            }
            System.Collections.ArrayList files = new ArrayList();
            System.Collections.ArrayList dummies = new ArrayList();
            FileGadget.GetAllFiles(sourceDir, searchPattern, ref files, false, false);
            FileGadget.GetAllFiles(destinationDir, searchPattern, ref dummies, false, false);
            if (0 < files.Count && 0 >= dummies.Count)
            {
                try
                {
                    FileGadget.CopyFiles(sourceDir, destinationDir, searchPattern, false, false);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }
        /// <summary>
        /// Builds the per-language dialogs, fills the category list according to the flags, ensures
        /// the target data folder exists, seeds it, loads the default settings file unless an
        /// external setting was given, and finally attaches the favorites menu.
        /// </summary>
        private void Initialize()
        {
            this.mIsEnglish = !("ja" == Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);

            // IsEnglish members
            this.mFormOptionExpiration = new FormOptionExpiration(this.mIsEnglish, mMenuTarget);
            // These option forms must exist before any ToForm, because DebugMenu reads
            // mFormOptionDebug and the SetSelected call below already triggers ToForm.
            this.mFormOptionVoucher = new FormOptionVoucher(this.mIsEnglish, this.mIsMacAddressCompany, mMenuTarget);
            this.mFormOptionGeneric = new FormOptionGeneric(this.mIsEnglish);
            this.mFormOptionRows = new FormOptionRows(this.mIsEnglish, this.mIsMacAddressCompany, mMenuTarget);
            this.mFormOptionMyNumber = new FormOptionMyNumber(this.mIsEnglish);
            this.mFormOptionMrz = new FormOptionMrz(this.mIsEnglish);
            this.mFormOptionRalleria = new FormOptionRalleria(this.mIsEnglish);
            this.mFormOptionDebug = new FormOptionDebug(this.mIsEnglish, this.mIsMacAddressCompany);
            this.mGroupBoxDebug.Visible = this.mIsMacAddressCompany;

            this.mGroupBoxCharGrouping.Enabled = mIsEnabledOcrGroup;
            // List order matters: IsEnabledHighLight and the draw handlers pick bold rows by
            // index. Expiration and Generic are always 0 and 1; Custom, when present, shifts Rows
            // from 2 to 3.
            this.mListBoxOcrCategory.Items.Clear();
            this.mListBoxOcrCategory.Items.Add(
                new OcrDecoder(DecoderType.OCR_EXPIRATION,
                this.mIsEnglish ? "Expiration" : "賞味期限"));
            this.mListBoxOcrCategory.Items.Add(
                new OcrDecoder(DecoderType.OCR_GENERIC,
                this.mIsEnglish ? "Generic" : "汎用"));

            if (this.mIsMacAddressCompany)
            {
                this.mListBoxOcrCategory.Items.Add(
                    new OcrDecoder(DecoderType.OCR_CUSTOM,
                    this.mIsEnglish ? "Custom(RENNOVIO Only)" : "カスタム(FFTのみ公開)"));
            }
            if (this.mIsEnabledOcrRows)
            {
                this.mListBoxOcrCategory.Items.Add(new OcrDecoder(DecoderType.OCR_ROWS, this.mIsEnglish ? "Multiple Rows" : "複数段"));
            }
            if (this.mIsEnabledOcrMyNumber)
            {
                this.mListBoxOcrCategory.Items.Add(new OcrDecoder(DecoderType.OCR_MYNUMBER, this.mIsEnglish ? "My Number" : "マイナンバー"));
            }
            if (this.mIsEnabledOcrMrz)
            {
                this.mListBoxOcrCategory.Items.Add(new OcrDecoder(DecoderType.OCR_PASSPORT, this.mIsEnglish ? "MRZ Passport" : "パスポート"));
            }
            this.Text = mIsEnglish ?
                    string.Format("Ixtetro OCR Setting({0})", ToName(mMenuTarget)) :
                    string.Format("ソロモン OCR 設定({0})", ToName(mMenuTarget));

            ApplicationDataPath(this.mMenuTarget);
            // Created before the favorite and default files are copied into it, since
            // CopyInitialFiles skips a missing destination.
            if (!System.IO.Directory.Exists(ApplicationDataPath(this.mMenuTarget)))
            {
                System.IO.Directory.CreateDirectory(ApplicationDataPath(this.mMenuTarget));
            }  
          
            // Runs before the settings file is loaded, so the list shows the default decoder
            // first; LoadSetting then reselects the one from the file.
            FormOcrSetting.SetSelected(ref this.mListBoxOcrCategory, mOcrMenu.Decoder);

            CopyInitialFiles(this.ExecutablePath(this.mMenuTarget), ApplicationDataPath(this.mMenuTarget), "ocr_favorites*.ini");
            CopyInitialFiles(this.ExecutablePath(this.mMenuTarget), ApplicationDataPath(this.mMenuTarget), "ixtetro_ocr*.ini");

            #region Setting
            if (!this.mIsEnabledLoadExternalSetting)
            {
                // Any read failure keeps the default objects (see LoadSetting), so a missing or
                // damaged default file still leaves a usable form.
                LoadSetting(FilePathOcrSetting(ApplicationDataPath(this.mMenuTarget)));
            }
            #endregion
            
            // Until this line the favorites manager is null, so the favorite menu handlers depend
            // on Initialize having finished.
            this.mOcrFavoritesManager = new OcrFavoritesManager(
                this.mToolStripMenuItemFavorite,
                ApplicationDataPath(this.mMenuTarget),
                OcrFavorites.FileName,
                new EventHandler(MenuItemClickEventHandler));
        }
        /// <summary>
        /// Returns the target label shown in the window title; targets the switch does not list
        /// show as Undefined.
        /// </summary>
        private string ToName(DeviceInfo.MenuTargetType menuTarget)
        {
            switch(menuTarget)
            {
                case DeviceInfo.MenuTargetType.ANDROID:
                    return "Android";
                case DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID:
                    return "OCRWedge-Android";
                case DeviceInfo.MenuTargetType.XENON1900:
                    return "Xenon1900";
                case DeviceInfo.MenuTargetType.XENON1950:
                    return "Xenon1950";
                default:
                    return "Undefined";
            }

        }

        /// <summary>
        /// Shared font name and size for drawing the category list; each form creates its own
        /// regular and bold instances from them.
        /// </summary>
        private static string FONT_TYPE = "MS UI Gothic";
        private static int FONT_SIZE = 10;
        private Font mFontRegular = new Font(FONT_TYPE, FONT_SIZE, FontStyle.Regular);
        private Font mFontBold = new Font(FONT_TYPE, FONT_SIZE, FontStyle.Bold);

        /// <summary>
        /// Without an external setting this is where Initialize first runs; with one,
        /// initialization has already happened in the constructor, so this only reselects and
        /// redraws. The option menu is shown only for the wedge target, and the window size is then
        /// frozen by fixing the border and setting both size limits to the current size.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (!this.mIsEnabledLoadExternalSetting)
            {
                Initialize();
            }
            else
            {
                FormOcrSetting.SetSelected(ref this.mListBoxOcrCategory, this.mOcrMenu.Decoder);
                this.ToForm();
            }
            this.mListBoxCharGrouping.Enabled = true;
            this.mToolStripMenuItemOption.Visible = DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == this.mMenuTarget;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
            this.Refresh();
        }

        /// <summary>
        /// Saves to the default file on every close unless an external setting is in use. A save
        /// error is reported, but e.Cancel is never set, so the window still closes.
        /// </summary>
        private void FormOcrSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!this.mIsEnabledLoadExternalSetting)
                {
                    SaveSetting(FilePathOcrSetting(FormOcrSetting.ApplicationDataPath(mMenuTarget)));
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Stores the newly chosen decoder type in the main menu, warns when the vendor-only Custom
        /// type is picked, and redraws so the command text switches to that decoder's part.
        /// </summary>
        private void mListBoxOcrCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mOcrMenu.Decoder = this.SelectedOcrItem.Type;
            if (DecoderType.OCR_CUSTOM == this.mOcrMenu.Decoder)
            {
                MessageBox.Show(mIsEnglish ? "RENNOVIO Only" : "FFT内のPCのみ使用可能です。");
            }
            ToForm();
        }

        /// <summary>
        /// Each case gives the dialog a clone, shows it modally, and clones its object back. The
        /// DialogResult is not checked here, so whatever the dialog holds on close is taken. The
        /// voucher and rows dialogs also receive a clone of the group, but that group is not read
        /// back.
        /// </summary>
        private void mButtonOcrOption_Click(object sender, EventArgs e)
        {
            switch (this.SelectedOcrItem.Type)
            {
                case DecoderType.OCR_EXPIRATION:
                    this.mFormOptionExpiration.Expiration = (OcrExpiration)this.mExpiration.Clone();
                    this.mFormOptionExpiration.Icon = new Icon(this.Icon, this.Size);
                    this.mFormOptionExpiration.ShowDialog();
                    this.mExpiration = (OcrExpiration)this.mFormOptionExpiration.Expiration.Clone();
                    break;
                case DecoderType.OCR_GENERIC:
                    this.mFormOptionVoucher.Voucher = (OcrVoucher)this.mVoucher.Clone();
                    this.mFormOptionVoucher.Group = (OcrGroup)this.mGroup.Clone();
                    this.mFormOptionVoucher.Icon = new Icon(this.Icon, this.Size);
                    this.mFormOptionVoucher.ShowDialog();
                    this.mVoucher = (OcrVoucher)this.mFormOptionVoucher.Voucher.Clone();
                    break;
                case DecoderType.OCR_CUSTOM:
                    this.mFormOptionGeneric.Generic = (OcrGeneric)this.mGeneric.Clone();
                    this.mFormOptionGeneric.Icon = new Icon(this.Icon, this.Size);
                    this.mFormOptionGeneric.ShowDialog();
                    this.mGeneric = (OcrGeneric)this.mFormOptionGeneric.Generic.Clone();
                    break;
                case DecoderType.OCR_ROWS:
                    this.mFormOptionRows.Rows = (OcrRows)this.mRows.Clone();
                    this.mFormOptionRows.Group = (OcrGroup)this.mGroup.Clone();
                    this.mFormOptionRows.Icon = new Icon(this.Icon, this.Size);
                    this.mFormOptionRows.ShowDialog();
                    this.mRows = (OcrRows)this.mFormOptionRows.Rows.Clone();
                    break;
                case DecoderType.OCR_MYNUMBER:
                    this.mFormOptionMyNumber.MyNumber = (OcrMyNumber)this.mMyNumber.Clone();
                    this.mFormOptionMyNumber.Icon = new Icon(this.Icon, this.Size);
                    this.mFormOptionMyNumber.ShowDialog();
                    this.mMyNumber = (OcrMyNumber)this.mFormOptionMyNumber.MyNumber.Clone();
                    break;
                case DecoderType.OCR_PASSPORT:
                    this.mFormOptionMrz.Mrz = (OcrMrz)this.mMrz.Clone();
                    this.mFormOptionMrz.Icon = new Icon(this.Icon, this.Size);
                    this.mFormOptionMrz.ShowDialog();
                    this.mMrz = (OcrMrz)this.mFormOptionMrz.Mrz.Clone();
                    break;
                default:
                    break;
            }
            ToForm();
        }

        /// <summary>
        /// Unlike the category options, changes are applied only on OK. They are copied field by
        /// field into the existing image menu instead of replacing the object.
        /// </summary>
        private void mButtonImageSize_Click(object sender, EventArgs e)
        {
            FormOptionRoi formOptionRoi = new FormOptionRoi(this.mImageMenu.ImageRegion, this.mIsEnglish, this.mMenuTarget);
            formOptionRoi.Icon = new Icon(this.Icon, this.Size);
            formOptionRoi.IsEnabledAimerHit = this.mImageMenu.IsEnabledAimerHit;
            formOptionRoi.ScanInRoi = this.mImageMenu.ScanInRoi;
            formOptionRoi.Aimer = this.mImageMenu.Aimer;
            if (DialogResult.OK == formOptionRoi.ShowDialog())
            {
                mImageMenu.ImageRegion = formOptionRoi.ImageRegion;
                mImageMenu.IsEnabledAimerHit = formOptionRoi.IsEnabledAimerHit;
                mImageMenu.Aimer = formOptionRoi.Aimer;
                mImageMenu.ScanInRoi = formOptionRoi.ScanInRoi;
                ToForm();
            }            
        }

        /// <summary>
        /// Requires both OK and the dialog's IsValid before it applies the group and the two
        /// formats it edits. Any exception, including one from the native command in ToForm, is
        /// shown instead of propagating.
        /// </summary>
        private void mButtonCharGrouping_Click(object sender, EventArgs e)
        {
            try
            {
                FormOptionCharGrouping formOptionCharGrouping = new FormOptionCharGrouping(mIsEnglish);
                formOptionCharGrouping.Icon = new Icon(this.Icon, this.Size);
                formOptionCharGrouping.Group = (OcrGroup)this.mGroup.Clone();
                formOptionCharGrouping.VoucherFormat = this.mVoucher.Format;
                formOptionCharGrouping.RowsFormat = this.mRows.Format;
                if (DialogResult.OK == formOptionCharGrouping.ShowDialog() && formOptionCharGrouping.IsValid)
                {
                    this.mGroup = (OcrGroup)formOptionCharGrouping.Group.Clone();
                    this.mVoucher.Format = formOptionCharGrouping.VoucherFormat;
                    this.mRows.Format = formOptionCharGrouping.RowsFormat;
                    ToForm();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            
        }

        private void mButtonAztecMenu_Click(object sender, EventArgs e)
        {
            // Both ANDROID targets get the byte code type and all other targets get ASCII; the
            // dialog receives the text box content as it is, prefix included.
            bool isByteDisplay = (DeviceInfo.MenuTargetType.ANDROID == this.mMenuTarget || DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == this.mMenuTarget);
            DeviceInfo.MenuCodeType type = isByteDisplay ? DeviceInfo.MenuCodeType.BYTE : DeviceInfo.MenuCodeType.ASCII;
            FormAztecMenu formAztecMenu = new FormAztecMenu(mTextBoxCommand.Text, type);
            formAztecMenu.Icon = new Icon(this.Icon, this.Size);
            formAztecMenu.ShowDialog();
        }

        /// <summary>
        /// The debug form edits its own DebugMenu, which is the object this form reads, so nothing
        /// is copied back; ToForm only redraws.
        /// </summary>
        private void mButtonDebug_Click(object sender, EventArgs e)
        {
            this.mFormOptionDebug.Icon = new Icon(this.Icon, this.Size);
            this.mFormOptionDebug.ShowDialog();
            ToForm();
        }

        private void mCheckBoxAllOcr_CheckedChanged(object sender, EventArgs e)
        {
            this.mOcrMenu.IsEnabled = this.mCheckBoxAllOcr.Checked;
            ToForm();
        }

        /// <summary>
        /// Resets every setting object in place, including the wedge-only ones for any target, then
        /// redraws from the reset values.
        /// </summary>
        private void mButtonAllDefault_Click(object sender, EventArgs e)
        {
            mOcrMenu.SetDefault();
            mImageMenu.SetDefault();
            this.mExpiration.SetDefault();
            this.mVoucher.SetDefault();
            this.mGeneric.SetDefault();
            this.mRows.SetDefault();
            this.mMyNumber.SetDefault();
            this.mMrz.SetDefault();
            this.mGroup.SetDefault();
            this.mBarcode.SetDefault();
            this.mWedge.SetDefault();
            this.mDataFormat.SetDefault();
            this.mFormOptionDebug.SetDefault();
            ToForm();
        }

        private void mToolStripMenuItemVersion_Click(object sender, EventArgs e)
        {
            // The version text comes from an embedded resource named by this string.
            FormVersion formVersion = new FormVersion("JalbeTix.DotNet.Ocr.version.soldedor.txt");
            formVersion.Icon = new Icon(this.Icon, this.Size);
            formVersion.ShowDialog();
        }

        /// <summary>
        /// Saves the current setting as a favorite. If the name is new it is added and assumed to
        /// be the last entry (Length - 1); if it already exists, that favorite's file is
        /// overwritten. A cancel leaves everything unchanged.
        /// </summary>
        private void mToolStripMenuItemFavoriteNew_Click(object sender, EventArgs e)
        {
            FormFavoriteAdd formFavoriteAdd = new FormFavoriteAdd(this.mOcrFavoritesManager.NameList);
            formFavoriteAdd.Icon = new Icon(this.Icon, this.Size);
            formFavoriteAdd.ShowDialog();
            if (formFavoriteAdd.IsCanceled)
            {
                return;
            }
            int result = mOcrFavoritesManager.IndexOf(formFavoriteAdd.FavoriteName);
            if (0 > result)
            {
                mOcrFavoritesManager.Add(formFavoriteAdd.FavoriteName, new EventHandler(MenuItemClickEventHandler));
                result = mOcrFavoritesManager.Length - 1;
            }
            SaveSetting(System.IO.Path.Combine(ApplicationDataPath(this.mMenuTarget), mOcrFavoritesManager.FileName(result)));
        }

        /// <summary>
        /// Only names marked for deletion are removed, and only after OK; any other close returns
        /// without changes.
        /// </summary>
        private void mToolStripMenuItemFavoriteEdit_Click(object sender, EventArgs e)
        {
            FormFavoriteEdit formFavoriteEdit = new FormFavoriteEdit(this.mOcrFavoritesManager.NameList);
            formFavoriteEdit.Icon = new Icon(this.Icon, this.Size);
            if (DialogResult.OK != formFavoriteEdit.ShowDialog())
            {
                return;
            }
            foreach (string name in formFavoriteEdit.NameListToDelete)
            {
                this.mOcrFavoritesManager.Remove(name);
            }
        }

        /// <summary>
        /// Handler for each favorite menu item. It reads the clicked item's text through its parent
        /// drop-down, maps that name to an index, and loads that favorite's file. A sender without
        /// a menu-item owner raises an exception that the catch shows in a message box.
        /// </summary>
        private void MenuItemClickEventHandler(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            try
            {
                ToolStripMenuItem parentItem = item.OwnerItem as ToolStripMenuItem;
                string itemText = parentItem.DropDownItems[parentItem.DropDownItems.IndexOf(item) ].ToString();
                int index = this.mOcrFavoritesManager.IndexOf(itemText);
                LoadSetting(System.IO.Path.Combine(ApplicationDataPath(this.mMenuTarget), mOcrFavoritesManager.FileName(index)));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Works on a clone, so a cancelled dialog leaves mOcrMenu unchanged; the clone replaces it
        /// only on OK.
        /// </summary>
        private void mButtonAllOption_Click(object sender, EventArgs e)
        {
            try
            {
                FormOptionAll formOptionAll = new FormOptionAll();
                formOptionAll.Icon = new Icon(this.Icon, this.Size);
                formOptionAll.All = (OcrMenu)this.mOcrMenu.Clone();
                if (DialogResult.OK == formOptionAll.ShowDialog())
                {                    
                    this.mOcrMenu = (OcrMenu)formOptionAll.All.Clone();
                    ToForm();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Loads through LoadSetting, so an unreadable file keeps the current values and the form
        /// is still redrawn.
        /// </summary>
        private void mToolStripMenuItemFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "OCR Setting files(*.ini)|*.ini";
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                this.LoadSetting(openFileDialog.FileName);
            }
        }

        private void mToolStripMenuItemFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "OCR Setting files(*.ini)|*.ini";
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                this.SaveSetting(saveFileDialog.FileName);
            }
        }

        private void mToolStripMenuItemFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Decides which category rows are drawn in bold. With the company flag, Custom sits at
        /// index 2, so {0, 1, 3} picks Expiration, Generic and Rows. Without it, {0, 1, 2} picks
        /// the same three when the Rows category is enabled.
        /// </summary>
        private static bool IsEnabledHighLight(int index, bool isMacAddressCompany)
        {
            int[] indexes;
            if (isMacAddressCompany)
            {
                indexes = new int[] {0, 1, 3};
            }
            else
            {
                indexes = new int[] { 0, 1, 2 };
            }
            for (int i = 0; i < indexes.Length; i++)
            {
                if (index == indexes[i])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Owner-draw handler: it draws the standard background, then the item label in black using
        /// the bold or regular font chosen by index, then the focus rectangle.
        /// </summary>
        private void mListBoxOcrCategory_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            string itemText = ((ListBox)sender).Items[e.Index].ToString();
            Point point = new Point(e.Bounds.X, e.Bounds.Y);
            Graphics graphics = e.Graphics;
            Font font = e.Font;
            if (FormOcrSetting.IsEnabledHighLight(e.Index, this.mIsMacAddressCompany))
            {
                font = this.mFontBold;
            }
            else
            {
                font = this.mFontRegular;
            }
            TextRenderer.DrawText(graphics, itemText, font, point, Color.Black, TextFormatFlags.Default);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// The list uses variable owner-draw, so each row's height comes from here: 120 percent of
        /// the chosen font's line height, truncated. For example, a 13.5 px font height gives 13.5
        /// * 120 / 100 = 16.2, which becomes 16.
        /// </summary>
        private void mListBoxOcrCategory_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            int heightRatio = 120;
            if (FormOcrSetting.IsEnabledHighLight(e.Index, this.mIsMacAddressCompany))
            {
                e.ItemHeight = (int)(this.mFontBold.GetHeight() * heightRatio / 100);
                return;
            }
            e.ItemHeight = (int)(this.mFontRegular.GetHeight() * heightRatio / 100);
        }

        /// <summary>
        /// Wedge, barcode and data-format edits follow the same pattern: edit a clone, clone it
        /// back on OK, redraw, and report exceptions. They are reachable only from the option menu,
        /// which is visible only for the wedge target.
        /// </summary>
        private void mToolStripMenuItemOptionOcrWedge_Click(object sender, EventArgs e)
        {
            try
            {
                FormOptionWedge formOptionWedge = new FormOptionWedge(mIsEnglish);
                formOptionWedge.Icon = new Icon(this.Icon, this.Size);
                formOptionWedge.Wedge = (OcrWedge)this.mWedge.Clone();
                if (DialogResult.OK == formOptionWedge.ShowDialog())
                {
                    this.mWedge = (OcrWedge)formOptionWedge.Wedge.Clone();
                    ToForm();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void mToolStripMenuItemOptionBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                FormOptionBarcode formOptionBarcode = new FormOptionBarcode(mIsEnglish);
                formOptionBarcode.Icon = new Icon(this.Icon, this.Size);
                formOptionBarcode.Barcode = (OcrBarcode)this.mBarcode.Clone();
                if (DialogResult.OK == formOptionBarcode.ShowDialog())
                {
                    this.mBarcode = (OcrBarcode)formOptionBarcode.Barcode.Clone();
                    ToForm();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void mToolStripMenuItemOptionDataFormat_Click(object sender, EventArgs e)
        {
            try
            {
                FormOptionDataFormat formOptionDataFormat = new FormOptionDataFormat(mIsEnglish);
                formOptionDataFormat.Icon = new Icon(this.Icon, this.Size);
                formOptionDataFormat.DataFormat = (OcrDataFormat)this.mDataFormat.Clone();
                if (DialogResult.OK == formOptionDataFormat.ShowDialog())
                {
                    this.mDataFormat = (OcrDataFormat)formOptionDataFormat.DataFormat.Clone();
                    ToForm();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }


        #endregion

        #region Dispose
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container; the controls and the base form are
            // released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
