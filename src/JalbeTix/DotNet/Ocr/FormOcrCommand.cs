/*
 * Presents OCR reader settings as clickable entries in tabbed list boxes, builds a command string
 * from the entries the user clicks, and can pass that string to a native decoder library after
 * each click. On load, each tab is filled with MenuItem objects that pair an SDK-built command
 * with a resource label, and a trailing "*" marks the default choice. List clicks and the three
 * format dialogs all go through AddTextBoxCommand, which grows mCommad and the command text box
 * together and calls ExecuteCommand. The Clear button resets that shared state, and the Aztec
 * button shows the assembled text as a menu code.
 */
using JalbeTix.DotNet.Ocr;
using Ixtetro.SDK.Ocr;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JalbeTix.DotNet.Ocr
{
    partial class FormOcrCommand : System.Windows.Forms.Form
    {
        #region メンバ変数

        /// <summary>Tool Tip(バリュー)</summary>
        private ToolTip mToolTipVoucher = new ToolTip();
        /// <summary>Tool Tip(ジェネリック)</summary>
        private ToolTip mToolTipGeneric = new ToolTip();
        /// <summary>Tool Tip(バリューフォーマット)</summary>
        private ToolTip mToolTipVoucherFormat = new ToolTip();
        /// <summary>Tool Tip(ジェネリックフォーマット)</summary>
        private ToolTip mToolTipGenericFormat = new ToolTip();

        /// <summary>日本語/英語課を判定する。</summary>
        private Boolean mIsEnglish = false;
        /// <summary>デジット文字専用を判定する。</summary>
        private Boolean mIsDigitOnly = false;
        /// <summary>モメニュー説明文</summary>
        private string mCommad;
        /// <summary>特定会社用を判定する。</summary>
        private bool mIsMacAddressCompany = true;
        /// <summary>コマンド発行を判定する。</summary>
        private bool mIsEnabledExecuteCommand = true;
        /// <summary>コマンドプレフィックスを判定する。</summary>
        private bool mIsEnabledCommandPrefix = true;
        /// <summary>デフォルトROI縦幅</summary>
        private RectangleRegion.RoiSizeType mRoiHeightDefault = RectangleRegion.RoiSizeType.QUARTER_SIZE;
        /// <summary>デフォルトを判定するマーク</summary>
        private static string msDefaultMark = "*";
        /// <summary>メニューターゲット</summary>
        private DeviceInfo.MenuTargetType mMenuTarget;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Lets the caller fix every target-dependent choice up front: whether the company-only
        /// tabs and entries appear, whether each click is sent to the native decoder, whether the
        /// Aztec button works, which ROI height gets the default mark, and which device target
        /// drives prefixes and algorithm lists.
        /// </summary>
        public FormOcrCommand(bool isMacAddressCompany, bool isEnabledExecuteCommand, bool isEnabledAztecMenu, RectangleRegion.RoiSizeType roiHeightDefault, DeviceInfo.MenuTargetType menuTarget)
        {
            // InitializeComponent has to run first because it creates mButtonAztecMenu and the
            // other controls; touching the button before this call would throw a
            // NullReferenceException.
            InitializeComponent();
            // Stored here and read in FormOcrCommand_Load, so the value in force when the form
            // loads decides which tabs and company-only entries exist.
            mIsMacAddressCompany = isMacAddressCompany;
            // When false, AddTextBoxCommand still builds the text and logs each entry but never
            // calls the native library, so the failure path that clears the sequence cannot be
            // reached through it.
            mIsEnabledExecuteCommand = isEnabledExecuteCommand;
            // The Enabled state is set directly on the control, so the parameterless constructor
            // leaves whatever state InitializeComponent gave the button.
            mButtonAztecMenu.Enabled = isEnabledAztecMenu;
            // Used only when the image list is filled, where DefaultMark compares each ROI height
            // entry against it to place the "*" mark.
            mRoiHeightDefault = roiHeightDefault;
            // Decides the first-entry prefix in AddTextBoxCommand, the extra expiration entries,
            // the algorithm entries for the voucher and rows lists, and the code type offered by
            // the Aztec button.
            mMenuTarget = menuTarget;
        }

        /// <summary>
        /// With this constructor, mMenuTarget keeps the default value of its enum type, the ROI
        /// height default stays QUARTER_SIZE, and commands are executed, because those field
        /// initializers are left untouched.
        /// </summary>
        public FormOcrCommand()
        {
            InitializeComponent();
            // Only the company check comes from PcMacAdapter; its result is read once here and not
            // refreshed for the life of the form.
            JalbeTix.DotNet.BarcodeSimulator.PcMacAdapter ar = new JalbeTix.DotNet.BarcodeSimulator.PcMacAdapter();
            mIsMacAddressCompany = ar.IsMacAddressCompany();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// デコードプラグインを起動して1回目のコマンドをセットしたかを設定する。
        /// </summary>
        public bool IsEnabledCommandPrefix
        {
            // Write-only. The flag is read only when the command text box is empty, so it must be
            // set before the first click of a sequence to change whether a prefix is written;
            // setting it mid-sequence takes effect after the next clear.
            set { mIsEnabledCommandPrefix = value; }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// メニュー説明文をテキストにセットする。
        /// </summary>
        /// <param name="menuItem">テキストにセットするコマンド</param>
        private void AddTextBoxCommand(MenuItem menuItem)
        {
            // 初めの1回だけプレフィックスをセットしておく。
            if (String.Empty == mTextBoxCommand.Text)
            {
                // The text box being empty, not mCommad, marks the start of a new sequence, so
                // mCommad is reset here to keep the two in step.
                mCommad = String.Empty;
                // With the prefix disabled the text box simply starts with the first command
                // itself.
                if (mIsEnabledCommandPrefix)
                {
                    // Both Android targets take their prefix from IxtetroMenu; every other target
                    // gets the decode-plugin prefix followed by the decode-plugin menu id.
                    if (DeviceInfo.MenuTargetType.ANDROID == mMenuTarget || DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == mMenuTarget)
                    {
                        mTextBoxCommand.Text = IxtetroMenu.CommandPrefixAndroid();
                    }
                    else
                    {
                        mTextBoxCommand.Text = OcrMenu.CommandPrefixDecodePlugin() + OcrMenu.CommandMenuIdDecodePlugin();
                    }
                }
            }
            // mCommad never holds the prefix: it collects only the command parts, while the text
            // box shows prefix plus commands. Example: with prefix P and clicks on commands A then
            // B, mCommad ends as AB and the text box reads PAB.
            mCommad += menuItem.Command;
            mTextBoxCommand.Text += menuItem.Command;

            // Each click sends the whole accumulated mCommad again, not only the newly added part,
            // so the native side receives the full sequence every time.
            try
            {
                // コマンド発行
                if (mIsEnabledExecuteCommand)
                {
                    // ASCII encoding is used, so any non-ASCII character in a command is replaced
                    // by a question mark during conversion.
                    ExecuteCommand(mCommad, Encoding.ASCII);
                }
                // The log entry is added only after execution succeeds or is skipped, so a failing
                // command never appears in the log.
                mListBoxCommand.Items.Add("[" + menuItem.Tag + "] " + menuItem.Comment);
            }
            catch (Exception ex)
            {
                // A failure shows the message and then wipes the whole sequence, including
                // commands that had already succeeded, because the text box and mCommad already
                // contain the failed part.
                MessageBox.Show(ex.Message);
                ClearTextBoxCommand();
            }
        }

        /// <summary>
        /// メニュー説明文のテキストをクリアする。
        /// </summary>
        private void ClearTextBoxCommand()
        {
            // Resets the shared state AddTextBoxCommand relies on; emptying the text box is what
            // makes the next click write the prefix again.
            mCommad = String.Empty;
            mTextBoxCommand.Text = String.Empty;
            mListBoxCommand.Items.Clear();
            // Only the voucher format list is emptied here; mButtonClear_Click clears the generic
            // and rows format lists itself.
            mListBoxVoucherFormat.Items.Clear();
        }

        /// <summary>
        /// 有効かを判定しコマンド文字列を取得する。
        /// </summary>
        /// <param name="command">取得するコマンド文字列</param>
        /// <param name="isEnabled">有効かを判定</param>
        /// <returns>コマンド文字列</returns>
        static string Enable(string command, bool isEnabled)
        {
            // A thin pass-through so the OCR list can build its enable-all and disable-all entries
            // with a short call.
            return OcrMenu.CommandEnable(command, isEnabled);
        }

        #endregion

        #region セットリストボックスメソッド

        /// <summary>
        /// OCRメニューリストを登録する。
        /// </summary>
        /// <param name="listBox">登録するリストボックス</param>
        /// <param name="isMacAddressCompany">特定会社用かを判定</param>
        static void SetListBoxOcr(ListBox listBox, bool isMacAddressCompany)
        {
            //Tag
            string tag = OcrMenu.Tag();
            //デフォルト
            listBox.Items.Add(new MenuItem(tag, OcrMenu.AllDefault(), Properties.Resources.OcrMenuDefault));
            // 全て有効
            listBox.Items.Add(new MenuItem(tag, Enable(OcrMenu.All(), true), Properties.Resources.OcrMenuAllEnable + msDefaultMark));
            // 全て無効
            listBox.Items.Add(new MenuItem(tag, Enable(OcrMenu.All(), false), Properties.Resources.OcrMenuAllDisable));
            // OCR
            listBox.Items.Add(new MenuItem(tag, OcrMenu.CommandSetDecoder(DecoderType.OCR_EXPIRATION), Properties.Resources.OcrMenuAllDecoderExpiration));
            // The generic decoder entry carries the default mark, so among the decoder choices it
            // is the one shown as the default.
            listBox.Items.Add(new MenuItem(tag, OcrMenu.CommandSetDecoder(DecoderType.OCR_GENERIC), Properties.Resources.OcrMenuAllDecoderGeneric + msDefaultMark));
            // The custom decoder entry only exists for the company case, so this list holds six
            // entries for that case and five otherwise.
            if (isMacAddressCompany)
            {
                listBox.Items.Add(new MenuItem(tag, OcrMenu.CommandSetDecoder(DecoderType.OCR_CUSTOM), Properties.Resources.OcrMenuAllDecoderCustom));
            }
        }

        /// <summary>
        /// OCR有効期限メニューリストを登録する。
        /// </summary>
        /// <param name="listBox">登録するリストボックス</param>
        /// <param name="menuTarget">メニューターゲット</param>
        static void SetListBoxExpiration(ref ListBox listBox, DeviceInfo.MenuTargetType menuTarget)
        {
            //Tag
            string tag = OcrExpiration.Tag();
            //デフォルト
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDefault(), Properties.Resources.OcrMenuDefault));
            // フォント（認識率向上優先）
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandFontCustom(false), Properties.Resources.OcrMenuFontCustomDisable + msDefaultMark));
            // フォント（マニュアルフォント優先）
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandFontCustom(true), Properties.Resources.OcrMenuFontCustomEnable));
            // ドット縦印字(読取：上下逆に取り込ん時に有効にする)
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDotPrint(true), Properties.Resources.OcrMenuExpirationDotPrintEnable + msDefaultMark));
            // Both dot-print settings are listed side by side so either can be chosen; the enabled
            // one carries the default mark.
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDotPrint(false), Properties.Resources.OcrMenuExpirationDotPrintDisable));
            // 認識方向 正姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDirection(InputDirectionType.FORWARD), Properties.Resources.OcrMenuDirectionForward + msDefaultMark));
            // 認識方向 逆姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDirection(InputDirectionType.BACKWARD), Properties.Resources.OcrMenuDirectionBackward));
            // 認識方向 正逆両方認識処理
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDirection(InputDirectionType.ALL), Properties.Resources.OcrMenuDirectionBoth));
            // 映像モード タギング処理なし
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandVideoMode(VideoModeType.NORMAL), Properties.Resources.OcrMenuVideoModeNormal));
            // 映像モード タギング処理あり
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandVideoMode(VideoModeType.REVERSE), Properties.Resources.OcrMenuVideoModeReverse));
            // 映像モード 両方認識処理
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandVideoMode(VideoModeType.ALL), Properties.Resources.OcrMenuVideoModeBoth + msDefaultMark));
            // 入力書式 日本語/CE書_常年月日
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandInputFormat(ExpirationInputFormatType.JAPANESE_CE), Properties.Resources.OcrMenuExpirationInputJapaneseCe + msDefaultMark));
            // 入力書式 日本語/JE書_平成年月日
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandInputFormat(ExpirationInputFormatType.JAPANESE_JE), Properties.Resources.OcrMenuExpirationInputJapaneseJe));
            // 入力書式 日本語/JE書_令和年月日
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandInputFormat(ExpirationInputFormatType.JAPANESE_REIWA), Properties.Resources.OcrMenuExpirationInputJapaneseReiwa));
            // 入力書式 欧州書_日月年
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandInputFormat(ExpirationInputFormatType.EUROPEAN), Properties.Resources.OcrMenuExpirationInputEuropean));
            // 入力書式 米国書_月日年
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandInputFormat(ExpirationInputFormatType.AMERICAN), Properties.Resources.OcrMenuExpirationInputAmerican));
            // 年桁数＜4＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandYearDigitFour(), Properties.Resources.OcrMenuExpirationYearDigitFour));
            // 年桁数＜2＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandYearDigitTwo(), Properties.Resources.OcrMenuExpirationYearDigitTwo));
            // 年桁数＜both＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandYearDigitBoth(), Properties.Resources.OcrMenuExpirationYearDigitBoth + msDefaultMark));
            // 年桁数＜想定しない＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandYearWithout(), Properties.Resources.OcrMenuExpirationYearWithout));
            // 月日の1桁＜想定する＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandSingleDigitMonthDate(true), Properties.Resources.OcrMenuExpirationSingleDigitMdEnable + msDefaultMark));
            // 月日の1桁＜想定しない＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandSingleDigitMonthDate(false), Properties.Resources.OcrMenuExpirationSingleDigitMdDisable));
            // 月日の有無＜想定する＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDateWith(), Properties.Resources.OcrMenuExpirationDateWith));
            // 月日の有無＜想定しない＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDateWithout(), Properties.Resources.OcrMenuExpirationDateWithout));
            // 月日の有無＜両方＞
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandDateBoth(), Properties.Resources.OcrMenuExpirationDateBoth + msDefaultMark));
            // 出力書式 ISO8601
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandOutputFormat(ExpirationOutputFormatType.ISO8601), Properties.Resources.OcrMenuExpirationOutputIso8601 + msDefaultMark));
            // 出力書式 JISX0301 和暦
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandOutputFormat(ExpirationOutputFormatType.JISX0301), Properties.Resources.OcrMenuExpirationOutputJisx0301));

            // 認識候補はしきい値を下げる。
            for (int i = 0; i < 10; i++)
            {
                // Builds one label per threshold from two resource halves around the number.
                // Example: for i = 5 the label is OcrMenuThreshold1 + "5" + OcrMenuThreshold2 +
                // "*", and for i = 3 the same text without the mark.
                StringBuilder sb = new StringBuilder(Properties.Resources.OcrMenuThreshold1);
                sb.Append(i);
                sb.Append(Properties.Resources.OcrMenuThreshold2);
                // Only threshold 5 is marked default among the ten values 0 to 9.
                sb.Append(5 == i ? msDefaultMark : String.Empty);
                // The same i goes into both the label and the command, so the displayed number
                // always matches what is sent.
                listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandThreshold(i), sb.ToString()));
            }
            // アルゴリズム K近傍
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandAlgorithm(AlgorithmType.KNN), Properties.Resources.OcrMenuExpirationAlgorithmKnn));
            // SVM carries the default mark for expiration; KNN is the only other algorithm offered
            // on this tab.
            listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandAlgorithm(AlgorithmType.SVM), Properties.Resources.OcrMenuExpirationAlgorithmSvm + msDefaultMark));
            // 数字と数字之間の期限を取りこむオプション
            if (DeviceInfo.MenuTargetType.ANDROID == menuTarget || DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == menuTarget)
            {
                // These three term-option entries are added only for the two Android targets; any
                // other target never offers them.
                listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandTermOptionChar(ExpirationTermOptionCharType.WITHOUT), Properties.Resources.OcrMenuExpirationTermOptionCharWithout + msDefaultMark));
                listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandTermOptionChar(ExpirationTermOptionCharType.WITH_IF_POSSIBLE), Properties.Resources.OcrMenuExpirationTermOptionCharWithIfPossible));
                listBox.Items.Add(new MenuItem(tag, OcrExpiration.CommandTermOptionChar(ExpirationTermOptionCharType.WITH_ALWAYS), Properties.Resources.OcrMenuExpirationTermOptionCharWithAlways));
            }
        }

        /// <summary>
        /// OCRバリューコード番号メニューリストを登録する。
        /// </summary>
        /// <param name="listBox">登録するリストボックス</param>
        /// <param name="isMacAddressCompany">特定会社用かを判定</param>
        /// <param name="menuTarget">メニューターゲット</param>
        static void SetListBoxVoucher(ref ListBox listBox, bool isMacAddressCompany, DeviceInfo.MenuTargetType menuTarget)
        {
            //Tag
            string tag = OcrVoucher.Tag();
            //デフォルト
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDefault(), Properties.Resources.OcrMenuDefault));
            // 認識方向 正姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDirection(InputDirectionType.FORWARD), Properties.Resources.OcrMenuDirectionForward + msDefaultMark));
            // 認識方向 逆姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDirection(InputDirectionType.BACKWARD), Properties.Resources.OcrMenuDirectionBackward));
            // 認識方向 正逆両方認識処理
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDirection(InputDirectionType.ALL), Properties.Resources.OcrMenuDirectionBoth));
            // 映像モード タギング処理なし
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandVideoMode(VideoModeType.NORMAL), Properties.Resources.OcrMenuVideoModeNormal));
            // 映像モード タギング処理あり
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandVideoMode(VideoModeType.REVERSE), Properties.Resources.OcrMenuVideoModeReverse));
            // 映像モード 両方認識処理
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandVideoMode(VideoModeType.ALL), Properties.Resources.OcrMenuVideoModeBoth + msDefaultMark));
            // 誤り検出 無効
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandFixedLength(false), Properties.Resources.OcrMenuFixedLengthDisable + msDefaultMark));
            // 誤り検出 有効
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandFixedLength(true), Properties.Resources.OcrMenuFixedLengthEnable));
            // 書式クリア
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandClearFormat(), Properties.Resources.OcrMenuClearFormat));
            // 余白
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandQuietZone(true), Properties.Resources.OcrMenuQuietZoneEnable));
            // Quiet zone disabled carries the default mark for vouchers, while enabled is listed
            // first.
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandQuietZone(false), Properties.Resources.OcrMenuQuietZoneDisable + msDefaultMark));
            // 区切文字
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDelimiter(DelimiterType.COMMA), Properties.Resources.OcrMenuVoucherOutputDelimiterComma));
            // Of the three delimiter choices, keeping the delimiter as read is the marked default.
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDelimiter(DelimiterType.ASIS), Properties.Resources.OcrMenuVoucherOutputDelimiterAsIs + msDefaultMark));
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDelimiter(DelimiterType.NON), Properties.Resources.OcrMenuVoucherOutputDelimiterNon));

            // 認識候補はしきい値を下げる。
            for (int i = 0; i < 10; i++)
            {
                // Same ten-step threshold list as the expiration tab, built through OcrVoucher so
                // each command targets the voucher decoder.
                StringBuilder sb = new StringBuilder(Properties.Resources.OcrMenuThreshold1);
                sb.Append(i);
                sb.Append(Properties.Resources.OcrMenuThreshold2);
                sb.Append(5 == i ? msDefaultMark : String.Empty);
                listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandThreshold(i), sb.ToString()));
            }
            // 識別文字の分離
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDispersion(DispersionType.TIGHT), Properties.Resources.OcrMenuCharDispersionTight));
            // Normal character dispersion is the marked default of the three spacing choices.
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDispersion(DispersionType.NORMAL), Properties.Resources.OcrMenuCharDispersionNormal + msDefaultMark));
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandDispersion(DispersionType.LOOSE), Properties.Resources.OcrMenuCharDispersionLoose));
            // 文字高さ 標準(高倍率、高解像度)
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandCharHeight(CharHeightType.TIGHT), Properties.Resources.OcrMenuVoucherCharHeightTight));
            // 文字高さ 低倍率、低解像度
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandCharHeight(CharHeightType.NORMAL), Properties.Resources.OcrMenuVoucherCharHeightNormal + msDefaultMark));
            // The Laplacian filter pair follows the character height pair; enabled is listed first
            // but disabled carries the default mark.
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandLaplacianFilter(true), Properties.Resources.OcrMenuLaplacianFilterEnable));
            // ラプラシアンフィルタ 無効
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandLaplacianFilter(false), Properties.Resources.OcrMenuLaplacianFilterDisable + msDefaultMark));
            // ロールオフフィルタ フィルタ有効
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandNonUniformityFilter(true), Properties.Resources.OcrMenuVoucherNonUniformityFilterEnable));
            // ロールオフフィルタ フィルタ無効
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandNonUniformityFilter(false), Properties.Resources.OcrMenuVoucherNonUniformityFilterDisable + msDefaultMark));
            // Unlike the other filters on this tab, the ruled-line filter carries the default mark
            // when enabled.
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandRuledLineFilter(true), Properties.Resources.OcrMenuVoucherRuleLineFilterEnable + msDefaultMark));
            // 補助線除去フィルタ 無効
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandRuledLineFilter(false), Properties.Resources.OcrMenuVoucherRuleLineFilterDisable));
            // モフォロジー細線化
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandMorphologyFilter(MorphologyFilterType.ERODE), Properties.Resources.OcrMenuVoucherMorphologyFilterErode));
            // モフォロジー太線化
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandMorphologyFilter(MorphologyFilterType.DILATE), Properties.Resources.OcrMenuVoucherMorphologyFilterDilate));
            // モフォロジー(ノン)
            listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandMorphologyFilter(MorphologyFilterType.NON), Properties.Resources.OcrMenuVoucherMorphologyFilterNon + msDefaultMark));
            // 文字サイズ補正有効文字幅
            for (int i = OcrVoucher.MorphologyCharWidthMin; i <= OcrVoucher.MorphologyCharWidthMax; i++)
            {
                // The range runs from MorphologyCharWidthMin to MorphologyCharWidthMax inclusive.
                StringBuilder sb = new StringBuilder(Properties.Resources.OcrMenuVoucherMorphologyCharWidth1);
                // The label is built like the threshold labels, with the width value placed
                // between the two resource halves.
                sb.Append(i);
                sb.Append(Properties.Resources.OcrMenuVoucherMorphologyCharWidth2);
                // The mark goes to the width equal to MorphologyCharWidthDefault; if that value
                // lay outside the loop range, no width entry would carry it.
                sb.Append(OcrVoucher.MorphologyCharWidthDefault == i ? msDefaultMark : String.Empty);
                // The command receives the same width shown in the label, one entry per width in
                // the range.
                listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandMorphologyCharWidth(i), sb.ToString()));
            }
            // アルゴリズム K近傍
            switch (menuTarget)
            {
                // XENON1900 shares the default branch, so any target not named in this switch also
                // gets only the KNN and SVM entries.
                case DeviceInfo.MenuTargetType.XENON1900:
                default:
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.KNN), Properties.Resources.OcrMenuVoucherAlgorithmKnn));
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SVM), Properties.Resources.OcrMenuVoucherAlgorithmSvm + msDefaultMark));
                    break;
                // XENON1950 adds SVM_PLUS, SVM_EXTERNAL and SEGMENT7 after the two basic
                // algorithms, with SVM still the marked default.
                case DeviceInfo.MenuTargetType.XENON1950:
                    // K近傍
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.KNN), Properties.Resources.OcrMenuVoucherAlgorithmKnn));
                    // SVM 無効
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SVM), Properties.Resources.OcrMenuVoucherAlgorithmSvm + msDefaultMark));
                    // SVM 有効
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SVM_PLUS), Properties.Resources.OcrMenuVoucherAlgorithmSvmPlus));
                    // SVM 有効(Weight値指定用)
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SVM_EXTERNAL), Properties.Resources.OcrMenuVoucherAlgorithmSvmExternal));
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SEGMENT7), Properties.Resources.OcrMenuVoucherAlgorithmSegment7));
                    break;
                // The two Android targets get the same five algorithm entries as XENON1950, in the
                // same order.
                case DeviceInfo.MenuTargetType.ANDROID:
                case DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID:
                    // K近傍
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.KNN), Properties.Resources.OcrMenuVoucherAlgorithmKnn));
                    // SVM 無効
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SVM), Properties.Resources.OcrMenuVoucherAlgorithmSvm + msDefaultMark));
                    // SVM 有効
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SVM_PLUS), Properties.Resources.OcrMenuVoucherAlgorithmSvmPlus));
                    // SVM 有効(Weight値指定用)
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SVM_EXTERNAL), Properties.Resources.OcrMenuVoucherAlgorithmSvmExternal));
                    listBox.Items.Add(new MenuItem(tag, OcrVoucher.CommandAlgorithm(AlgorithmType.SEGMENT7), Properties.Resources.OcrMenuVoucherAlgorithmSegment7));
                    break;
            }
        }

        /// <summary>
        /// OCR1次元メニューリストを登録する。
        /// </summary>
        /// <param name="listBox">登録するリストボックス</param>
        static void SetListBoxGeneric(ref ListBox listBox)
        {
            //Tag
            string tag = OcrGeneric.Tag();
            //デフォルト
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDefault(), Properties.Resources.OcrMenuDefault));
            // 認識方向 正姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDirection(InputDirectionType.FORWARD), Properties.Resources.OcrMenuDirectionForward));
            // 認識方向 逆姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDirection(InputDirectionType.BACKWARD), Properties.Resources.OcrMenuDirectionBackward));
            // 認識方向 正逆両方認識処理
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDirection(InputDirectionType.ALL), Properties.Resources.OcrMenuDirectionBoth + msDefaultMark));
            // 映像モード タギング処理なし
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandVideoMode(VideoModeType.NORMAL), Properties.Resources.OcrMenuVideoModeNormal));
            // 映像モード タギング処理あり
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandVideoMode(VideoModeType.REVERSE), Properties.Resources.OcrMenuVideoModeReverse));
            // 映像モード 両方認識処理
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandVideoMode(VideoModeType.ALL), Properties.Resources.OcrMenuVideoModeBoth + msDefaultMark));
            // 誤り検出 無効
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandFixedLength(false), Properties.Resources.OcrMenuFixedLengthDisable + msDefaultMark));
            // 誤り検出 有効
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandFixedLength(true), Properties.Resources.OcrMenuFixedLengthEnable));
            // 書式クリア
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandClearFormat(), Properties.Resources.OcrMenuClearFormat));
            // 余白
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandQuietZone(true), Properties.Resources.OcrMenuQuietZoneEnable));
            // Generic shares the quiet-zone labels and the voucher delimiter labels, but every
            // command here comes from OcrGeneric.
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandQuietZone(false), Properties.Resources.OcrMenuQuietZoneDisable + msDefaultMark));
            // 区切文字
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDelimiter(DelimiterType.COMMA), Properties.Resources.OcrMenuVoucherOutputDelimiterComma));
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDelimiter(DelimiterType.ASIS), Properties.Resources.OcrMenuVoucherOutputDelimiterAsIs + msDefaultMark));
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDelimiter(DelimiterType.NON), Properties.Resources.OcrMenuVoucherOutputDelimiterNon));

            // 認識候補はしきい値を下げる。
            for (int i = 0; i < 10; i++)
            {
                // Ten thresholds 0 to 9 again, with 5 marked default, sent through OcrGeneric.
                StringBuilder sb = new StringBuilder(Properties.Resources.OcrMenuThreshold1);
                sb.Append(i);
                sb.Append(Properties.Resources.OcrMenuThreshold2);
                sb.Append(5 == i ? msDefaultMark : String.Empty);
                listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandThreshold(i), sb.ToString()));
            }
            // 識別文字の分離
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDispersion(DispersionType.TIGHT), Properties.Resources.OcrMenuCharDispersionTight));
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDispersion(DispersionType.NORMAL), Properties.Resources.OcrMenuCharDispersionNormal + msDefaultMark));
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandDispersion(DispersionType.LOOSE), Properties.Resources.OcrMenuCharDispersionLoose));
            // ラプラシアンフィルタ 無効
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandLaplacianFilter(true), Properties.Resources.OcrMenuLaplacianFilterEnable));
            // The generic list ends with the Laplacian pair; it has no character height,
            // morphology or algorithm entries and does not depend on the target or the company
            // flag.
            listBox.Items.Add(new MenuItem(tag, OcrGeneric.CommandLaplacianFilter(false), Properties.Resources.OcrMenuLaplacianFilterDisable + msDefaultMark));
        }

        /// <summary>
        /// OCR複数行メニューリストを登録する。
        /// </summary>
        /// <param name="listBox">登録するリストボックス</param>
        /// <param name="isMacAddressCompany">特定会社用かを判定</param>
        /// <param name="menuTarget">メニューターゲット</param>
        static void SetListBoxRows(ref ListBox listBox, bool isMacAddressCompany, DeviceInfo.MenuTargetType menuTarget)
        {
            //Tag
            string tag = OcrRows.Tag();
            //デフォルト
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandDefault(), Properties.Resources.OcrMenuDefault));
            // 認識方向 正姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandDirection(InputDirectionType.FORWARD), Properties.Resources.OcrMenuDirectionForward + msDefaultMark));
            // 認識方向 逆姿認識処理
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandDirection(InputDirectionType.BACKWARD), Properties.Resources.OcrMenuDirectionBackward));
            // 認識方向 正逆両方認識処理
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandDirection(InputDirectionType.ALL), Properties.Resources.OcrMenuDirectionBoth));
            // 誤り検出 無効
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandFixedLength(false), Properties.Resources.OcrMenuFixedLengthDisable + msDefaultMark));
            // 誤り検出 有効
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandFixedLength(true), Properties.Resources.OcrMenuFixedLengthEnable));
            // 書式クリア
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandClearFormat(), Properties.Resources.OcrMenuClearFormat));
            // 区切文字
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandDelimiter(DelimiterType.COMMA), Properties.Resources.OcrMenuVoucherOutputDelimiterComma));
            // Rows has no video-mode or quiet-zone entries; after direction and fixed length it
            // goes straight to format clear and the delimiters.
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandDelimiter(DelimiterType.ASIS), Properties.Resources.OcrMenuVoucherOutputDelimiterAsIs + msDefaultMark));
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandDelimiter(DelimiterType.NON), Properties.Resources.OcrMenuVoucherOutputDelimiterNon));

            // 認識候補はしきい値を下げる。
            for (int i = 0; i < 10; i++)
            {
                // Threshold labels and values follow the same 0 to 9 pattern with 5 marked, sent
                // through OcrRows.
                StringBuilder sb = new StringBuilder(Properties.Resources.OcrMenuThreshold1);
                sb.Append(i);
                sb.Append(Properties.Resources.OcrMenuThreshold2);
                sb.Append(5 == i ? msDefaultMark : String.Empty);
                listBox.Items.Add(new MenuItem(tag, OcrRows.CommandThreshold(i), sb.ToString()));
            }
            // 文字高さ 標準(高倍率、高解像度)
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandCharHeight(CharHeightType.TIGHT), Properties.Resources.OcrMenuVoucherCharHeightTight));
            // 文字高さ 低倍率、低解像度
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandCharHeight(CharHeightType.NORMAL), Properties.Resources.OcrMenuVoucherCharHeightNormal + msDefaultMark));
            // Rows reuses the voucher label resources for character height and filters but has no
            // ruled-line or morphology entries.
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandLaplacianFilter(true), Properties.Resources.OcrMenuLaplacianFilterEnable));
            // ラプラシアンフィルタ 無効
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandLaplacianFilter(false), Properties.Resources.OcrMenuLaplacianFilterDisable + msDefaultMark));
            // ロールオフフィルタ フィルタ有効
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandNonUniformityFilter(true), Properties.Resources.OcrMenuVoucherNonUniformityFilterEnable));
            // ロールオフフィルタ フィルタ無効
            listBox.Items.Add(new MenuItem(tag, OcrRows.CommandNonUniformityFilter(false), Properties.Resources.OcrMenuVoucherNonUniformityFilterDisable + msDefaultMark));
            // アルゴリズム K近傍
            switch (menuTarget)
            {
                // Algorithm choices depend on the target exactly as in the voucher list: two
                // entries for XENON1900 and unnamed targets, five for XENON1950 and the Android
                // targets.
                case DeviceInfo.MenuTargetType.XENON1900:
                default:
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.KNN), Properties.Resources.OcrMenuVoucherAlgorithmKnn));
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SVM), Properties.Resources.OcrMenuVoucherAlgorithmSvm + msDefaultMark));
                    break;
                case DeviceInfo.MenuTargetType.XENON1950:
                    // K近傍
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.KNN), Properties.Resources.OcrMenuVoucherAlgorithmKnn));
                    // SVM 無効
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SVM), Properties.Resources.OcrMenuVoucherAlgorithmSvm + msDefaultMark));
                    // SVM 有効
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SVM_PLUS), Properties.Resources.OcrMenuVoucherAlgorithmSvmPlus));
                    // SVM 有効(Weight値指定用)
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SVM_EXTERNAL), Properties.Resources.OcrMenuVoucherAlgorithmSvmExternal));
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SEGMENT7), Properties.Resources.OcrMenuVoucherAlgorithmSegment7));
                    break;
                case DeviceInfo.MenuTargetType.ANDROID:
                case DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID:
                    // K近傍
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.KNN), Properties.Resources.OcrMenuVoucherAlgorithmKnn));
                    // SVM 無効
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SVM), Properties.Resources.OcrMenuVoucherAlgorithmSvm + msDefaultMark));
                    // SVM 有効
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SVM_PLUS), Properties.Resources.OcrMenuVoucherAlgorithmSvmPlus));
                    // SVM 有効(Weight値指定用)
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SVM_EXTERNAL), Properties.Resources.OcrMenuVoucherAlgorithmSvmExternal));
                    listBox.Items.Add(new MenuItem(tag, OcrRows.CommandAlgorithm(AlgorithmType.SEGMENT7), Properties.Resources.OcrMenuVoucherAlgorithmSegment7));
                    break;
            }
        }

        /// <summary>
        /// デフォルトならマークを返却する。
        /// </summary>
        /// <param name="roiHeight">比較する値</param>
        /// <param name="roiHeightDefault">デフォルト値</param>
        /// <returns>デフォルトを判定するマーク</returns>
        static string DefaultMark(RectangleRegion.RoiSizeType roiHeight, RectangleRegion.RoiSizeType roiHeightDefault)
        {
            // Returns "*" only on an exact match. Example: with QUARTER_SIZE as the default,
            // FULL_SIZE and HALF_SIZE get an empty suffix and only the quarter-height entry is
            // starred.
            if (roiHeight != roiHeightDefault)
            {
                return String.Empty;
            }
            return msDefaultMark;
        }

        /// <summary>
        /// 画像メニューリストを登録する。
        /// </summary>
        /// <param name="listBox">登録するリストボックス</param>
        /// <param name="roiHeightDefault">デフォルトROI縦幅</param>
        static void SetListBoxImage(ref ListBox listBox, RectangleRegion.RoiSizeType roiHeightDefault)
        {
            //Tag
            string tag = OcrImageMenu.Tag();
            //デフォルト
            listBox.Items.Add(new MenuItem(tag, OcrImageMenu.CommandDefault(), Properties.Resources.OcrMenuDefault));
            // ROI幅 1/1
            listBox.Items.Add(new MenuItem(tag, OcrImageMenu.CommandRoiWidth(RectangleRegion.RoiSizeType.FULL_SIZE), Properties.Resources.OcrMenuImageRoiWidthFull + msDefaultMark));
            // ROI幅 1/2
            listBox.Items.Add(new MenuItem(tag, OcrImageMenu.CommandRoiWidth(RectangleRegion.RoiSizeType.HALF_SIZE), Properties.Resources.OcrMenuImageRoiWidthHalf));
            // ROI幅 1/4
            listBox.Items.Add(new MenuItem(tag, OcrImageMenu.CommandRoiWidth(RectangleRegion.RoiSizeType.QUARTER_SIZE), Properties.Resources.OcrMenuImageRoiWidthQuater));
            // ROI高さ 1/1
            listBox.Items.Add(new MenuItem(tag, OcrImageMenu.CommandRoiHeight(RectangleRegion.RoiSizeType.FULL_SIZE), Properties.Resources.OcrMenuImageRoiHeightFull + DefaultMark(RectangleRegion.RoiSizeType.FULL_SIZE, roiHeightDefault)));
            // Unlike the ROI width entries, whose default mark is fixed on full size, the height
            // mark follows the value given to the constructor.
            listBox.Items.Add(new MenuItem(tag, OcrImageMenu.CommandRoiHeight(RectangleRegion.RoiSizeType.HALF_SIZE), Properties.Resources.OcrMenuImageRoiHeightHalf + DefaultMark(RectangleRegion.RoiSizeType.HALF_SIZE, roiHeightDefault)));
            // If roiHeightDefault is none of these three sizes, no height entry gets a mark.
            listBox.Items.Add(new MenuItem(tag, OcrImageMenu.CommandRoiHeight(RectangleRegion.RoiSizeType.QUARTER_SIZE), Properties.Resources.OcrMenuImageRoiHeightQuater + DefaultMark(RectangleRegion.RoiSizeType.QUARTER_SIZE, roiHeightDefault)));
        }

        /// <summary>
        /// デバッグメニューリストを登録する。
        /// </summary>
        /// <param name="listBox">登録するリストボックス</param>
        /// <param name="textBox">説明欄</param>
        /// <param name="isMacAddressCompany">特定会社用かを判定</param>
        static void SetListBoxDebug(ref ListBox listBox, TextBox textBox, bool isMacAddressCompany)
        {
            //Tag
            string tag = OcrDebugMenu.Tag();
            //注釈
            string commentPrefix = Properties.Resources.OcrMenuFootNote1;

            //デフォルト
            listBox.Items.Add(new MenuItem(tag, OcrDebugMenu.CommandDefault(), Properties.Resources.OcrMenuDefault));
            // デコード情報 なし
            listBox.Items.Add(new MenuItem(tag, OcrDebugMenu.CommandDecoderNon(), Properties.Resources.OcrMenuDebugDecodeInfoNon + msDefaultMark));
            // デコード情報 ヘッダー書き込みあり
            listBox.Items.Add(new MenuItem(tag, OcrDebugMenu.CommandDecoderHeader(), Properties.Resources.OcrMenuDebugDecoderInfoHeader));
            // The XML decoder-info entry is company-only; for other users the debug tab is also
            // removed in FormOcrCommand_Load, though this list is still filled.
            if (isMacAddressCompany)
            {
                listBox.Items.Add(new MenuItem(tag, OcrDebugMenu.CommandDecoderXml(), Properties.Resources.OcrMenuDebugDecoderInfoXml));
            }
            // コンフィグ情報 有効
            listBox.Items.Add(new MenuItem(tag, OcrDebugMenu.CommandConfig(true), commentPrefix + Properties.Resources.OcrMenuDebugConfigEnable));
            // ライセンス情報 有効
            listBox.Items.Add(new MenuItem(tag, OcrDebugMenu.CommandLicenseInfo(true), commentPrefix + Properties.Resources.OcrMenuDebugLicenseInfoEnable));
            // 揮発性について
            textBox.Text = commentPrefix + Properties.Resources.OcrMenuDebugCommentVolatile;
        }

        #endregion

        #region フォームイベント

        /// <summary>
        /// DLLを呼び出しコマンドを発行する。
        /// </summary>
        /// <param name="command">発行するコマンド</param>
        /// <param name="encoding">デコードプラグイン用エンコーディング("ASCII"、"UNICODE")</param>
        private static unsafe void ExecuteCommand(string command, Encoding encoding)
        {
            // Converts the whole command into the byte array that
            // OcrFormat.ToByteArrayWithTerminator returns for the given encoding; the native
            // function receives a pointer and no length.
            byte[] menu = OcrFormat.ToByteArrayWithTerminator(command, encoding);
            // fixed pins the array so the garbage collector cannot move it while native code reads
            // through the pointer; the pin ends when the block exits.
            fixed (byte* pMenu = menu)
            {
                // Any nonzero return is treated as failure; zero means the command was accepted.
                int result = RennovioOcr_ExecuteCommand(pMenu);
                if (0 != result)
                {
                    // The numeric result goes into the message, and AddTextBoxCommand catches this
                    // exception to show it and clear the sequence.
                    throw new Exception("RennovioOcr_ExecuteCommand: " + result.ToString());
                }
            }
        }

        /// <summary>
        /// Binds to an export of the native decoder library, which must be loadable at run time; if
        /// it cannot be found, the first executed command throws DllNotFoundException or
        /// EntryPointNotFoundException, which AddTextBoxCommand also catches and shows.
        /// </summary>
        [DllImport("OcrDecoderDll.dll", EntryPoint = "RennovioOcr_ExecuteCommand")]
        private static extern unsafe int RennovioOcr_ExecuteCommand([In()] byte* pMenu);

        /// <summary>
        /// OCRメニュー実行メニューウィンドウをロードする。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void FormOcrCommand_Load(object sender, EventArgs e)
        {
            // 日本語/英語課を判定する。
            mIsEnglish = ! "ja".Equals(System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);

            // Tool Tip
            mToolTipVoucher.SetToolTip(this.mTabPageVoucher, Properties.Resources.OcrMenuVoucherToolTip);
            // Tool tips are attached to the tab pages themselves, so they appear when hovering
            // over those pages.
            mToolTipGeneric.SetToolTip(this.mTabPageGeneric, Properties.Resources.OcrMenuGenericToolTip);
            // One two-line tip text is built once and set on both the voucher and generic format
            // buttons.
            StringBuilder sb = new StringBuilder(Properties.Resources.OcrMenuFormatToolTip1);
            sb.Append(Environment.NewLine);
            sb.Append(Properties.Resources.OcrMenuFormatToolTip2);
            mToolTipVoucherFormat.SetToolTip(this.mButtonVoucherFormat, sb.ToString());
            mToolTipGenericFormat.SetToolTip(this.mButtonGenericFormat, sb.ToString());

            // 特定会社用でなければジェネリック、デバッグのメニュータブを削除する。
            if (!mIsMacAddressCompany)
            {
                // Tabs are removed before the lists are filled, so the generic and debug list
                // boxes are still populated, only not shown.
                mTabControlCommand.Controls.Remove(this.mTabPageGeneric);
                mTabControlCommand.Controls.Remove(this.mTabPageDebug);
            }

            //OCRメニュー
            SetListBoxOcr(mListBoxOcr, mIsMacAddressCompany);
            // Each Set method appends items without clearing first, so this fill depends on Load
            // running once per form instance.
            SetListBoxExpiration(ref mListBoxExpiration, mMenuTarget);
            SetListBoxVoucher(ref mListBoxVoucher, mIsMacAddressCompany, mMenuTarget);
            SetListBoxGeneric(ref mListBoxGeneric);
            SetListBoxRows(ref mListBoxRows, mIsMacAddressCompany, mMenuTarget);
            // The image list places its ROI height mark using mRoiHeightDefault from the
            // constructor.
            SetListBoxImage(ref mListBoxImage, mRoiHeightDefault);
            // Besides filling the list, the debug filler writes the explanatory note into
            // mTextBoxDebug.
            SetListBoxDebug(ref mListBoxDebug, mTextBoxDebug, mIsMacAddressCompany);

            // リサイズ禁止を指定
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Fixing both MinimumSize and MaximumSize to the loaded size, after setting the fixed
            // border, keeps the window from being resized.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// テキストボックスをクリアする。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void mButtonClear_Click(object sender, EventArgs e)
        {
            // Besides what ClearTextBoxCommand resets, all three format lists end up empty, so
            // duplicate checks and the rows format count start over.
            ClearTextBoxCommand();
            mListBoxVoucherFormat.Items.Clear();
            mListBoxGenericFormat.Items.Clear();
            mListBoxRowsFormat.Items.Clear();
        }

        /// <summary>
        /// アステカ書式のコマンドを外部メニューウィンドウで表示する。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void mButtonAztecMenu_Click(object sender, EventArgs e)
        {
            // Android targets get a CODE128 menu code and all others an Aztec code; the dialog
            // receives the text box content, which includes the prefix, not mCommad.
            bool isAndroid = (DeviceInfo.MenuTargetType.ANDROID == mMenuTarget || DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == mMenuTarget);
            FormAztecMenu form = new FormAztecMenu(
                mTextBoxCommand.Text,
                (isAndroid ? DeviceInfo.MenuCodeType.CODE128 : DeviceInfo.MenuCodeType.AZTEC_RUNE)
            );
            // Gives the dialog this form's icon, using the image size that best matches this
            // form's size.
            form.Icon = new Icon(this.Icon, this.Size);
            // Modal; the click handler returns only after the dialog closes.
            form.ShowDialog();
        }

        /// <summary>
        /// リストボックスイベントを行いコマンドを選択する。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void mListBoxAll_MouseClick(object sender, MouseEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            // SelectedIndex is -1 when nothing is selected, for example after a click on empty
            // space in a list with no selection.
            if (-1 == lb.SelectedIndex)
            {
                return;
            }
            // Every item in the seven wired list boxes was added as a MenuItem by the Set methods,
            // so the cast holds; clicking an already selected entry sends it again.
            MenuItem menuItem = (MenuItem)lb.Items[lb.SelectedIndex];
            AddTextBoxCommand(menuItem);
        }

        /// <summary>
        /// ツールストリップイベント バージョン画面に切り替える。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void mToolStripMenuItemVersion_Click(object sender, EventArgs e)
        {
            FormVersion form = new FormVersion("JalbeTix.DotNet.Ocr.version.soldedor.txt");
            form.Icon = new Icon(this.Icon, this.Size);
            // Opens the version dialog modally with this form's icon, passing the resource name
            // string unchanged.
            form.ShowDialog();
        }

        /// <summary>
        /// バリュー書式入力で外部メニューウィンドウのダイアログ表示する。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void mButtonVoucherInputFormat_Click(object sender, EventArgs e)
        {
            //呼出し元フォームからダイアログ表示
            JalbeTix.DotNet.OcrSimulator.FormVoucherFormat form = new JalbeTix.DotNet.OcrSimulator.FormVoucherFormat(mIsEnglish, mIsDigitOnly, mIsMacAddressCompany, DecoderType.OCR_GENERIC);
            form.Icon = new Icon(this.Icon, this.Size);
            // The dialog is modal, so Format is read only after it closes; a null Format means
            // nothing is listed or sent.
            form.ShowDialog();

            // 入力されていれば結果を取得する。
            if (null != form.Format)
            {
                // リストボックスに登録されていない場合のみ登録する。
                foreach (string item in mListBoxVoucherFormat.Items)
                {
                    // 書式登録エラー
                    if (0 == String.Compare(item, form.Format, false))
                    {
                        // String.Compare with ignoreCase false is case-sensitive and
                        // culture-aware, so "abc" and "ABC" count as different formats; an exact
                        // repeat is refused with a warning and nothing is sent.
                        MessageBox.Show(Properties.Resources.OcrMenuFormatWarning);
                        return;
                    }
                }
                // The format is listed before its command is built and sent.
                mListBoxVoucherFormat.Items.Add((String)form.Format.Clone());

                // コマンドをセットする。
                string format = form.Format;
                // The format text is sent as a hex string inside the voucher set-format command,
                // while the log label shows it in readable form.
                AddTextBoxCommand(new MenuItem(
                    OcrVoucher.Tag(),
                    OcrVoucher.CommandSetFormat(OcrFormat.ToHexString(format)),
                    Properties.Resources.OcrMenuFormat + format));
            }
        }

        /// <summary>
        /// ジェネリック書式入力で外部メニューウィンドウのダイアログ表示する。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void mButtonGenericFormat_Click(object sender, EventArgs e)
        {
            //呼出し元フォームからダイアログ表示
            JalbeTix.DotNet.OcrSimulator.FormGenericFormat form = new JalbeTix.DotNet.OcrSimulator.FormGenericFormat(mIsEnglish, mIsDigitOnly);
            form.Icon = new Icon(this.Icon, this.Size);
            // Uses the generic format dialog, which takes only the language and digit flags; the
            // result is read after it closes.
            form.ShowDialog();

            // 入力されていれば結果を取得する。
            if (null != form.Format)
            {
                // リストボックスに登録されていない場合のみ登録する。
                foreach (string item in mListBoxGenericFormat.Items)
                {
                    // Same case-sensitive duplicate rule as the voucher list, checked only against
                    // the formats already in the generic list.
                    if (0 == String.Compare(item, form.Format, false))
                    {
                        MessageBox.Show(Properties.Resources.OcrMenuFormatWarning);
                        return;
                    }
                }
                mListBoxGenericFormat.Items.Add((string)form.Format.Clone());

                // コマンドをセットする。
                string format = form.Format;
                // Built like the voucher format command but with the OcrGeneric tag and set-format
                // command.
                AddTextBoxCommand(new MenuItem(
                    OcrGeneric.Tag(),
                    OcrGeneric.CommandSetFormat(OcrFormat.ToHexString(format)),
                    Properties.Resources.OcrMenuFormat + format));
            }
        }

        /// <summary>
        /// 複数行書式入力で外部メニューウィンドウのダイアログ表示する。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント</param>
        private void mButtonRowsFormat_Click(object sender, EventArgs e)
        {
            // 呼出し元フォームからダイアログ表示
            JalbeTix.DotNet.OcrSimulator.FormVoucherFormat form = new JalbeTix.DotNet.OcrSimulator.FormVoucherFormat(mIsEnglish, mIsDigitOnly, mIsMacAddressCompany, DecoderType.OCR_ROWS);
            form.Icon = new Icon(this.Icon, this.Size);
            // Reuses the voucher format dialog, given the rows decoder type instead of the generic
            // type the voucher button passes.
            form.ShowDialog();

            // 入力されていれば結果を取得する。
            if (null != form.Format)
            {
                // パターン数オーバ
                if (OcrRowsFormat.FormatCountMax <= mListBoxRowsFormat.Items.Count)
                {
                    // The count limit is checked before duplicates, so once FormatCountMax formats
                    // are listed any new input is refused, even a repeat; within this class only
                    // the Clear button empties this list again.
                    MessageBox.Show(string.Format("The number of multiple row formats cannot exceed {0}.", OcrRowsFormat.FormatCountMax));
                    return;
                }

                // リストボックスに登録されていない場合のみ登録する。
                foreach (string item in mListBoxRowsFormat.Items)
                {
                    // 書式登録エラー
                    if (0 == String.Compare(item, form.Format, false))
                    {
                        // Duplicates within the rows list are refused the same way as for
                        // vouchers, after the count check has passed.
                        MessageBox.Show(Properties.Resources.OcrMenuFormatWarning);
                        return;
                    }
                }

                mListBoxRowsFormat.Items.Add((string)form.Format.Clone());

                // コマンドをセットする。
                string format = form.Format;
                // Sent as an OcrRows set-format command with the format converted to hex, labelled
                // with the readable format.
                AddTextBoxCommand(new MenuItem(
                    OcrRows.Tag(),
                    OcrRows.CommandSetFormat(OcrFormat.ToHexString(format)),
                    Properties.Resources.OcrMenuFormat + format));
            }
        }

        #endregion

        #region メニューアイテムクラス

        /// <summary>
        /// メニューのコマンドアイテムクラス
        /// </summary>
        internal class MenuItem
        {
            /// <summary>コマンド</summary>
            private string mCommand;
            /// <summary>説明文</summary>
            private string mComment;
            /// <summary>識別タグ</summary>
            private string mTag;

            /// <summary>
            /// Fields are set only here and exposed read-only, so an item never changes after it is
            /// put into a list.
            /// </summary>
            public MenuItem(string tag, string command, string comment)
            {
                mTag = tag;
                mCommand = command;
                mComment = comment;
            }

            /// <summary>
            /// The tag is shown in square brackets before the comment in the command log.
            /// </summary>
            public string Tag
            {
                get { return mTag; }
            }

            /// <summary>
            /// コマンドを取得するプロパティ
            /// </summary>
            public string Command
            {
                get { return mCommand; }
            }

            /// <summary>
            /// 説明文を取得するプロパティ
            /// </summary>
            public string Comment
            {
                get { return mComment; }
            }

            /// <summary>
            /// ヒントに説明文を表示する。
            /// </summary>
            /// <returns>説明文</returns>
            public override string ToString()
            {
                // ListBox shows each item through ToString when no display member is set, so this
                // comment text is what the user sees in every menu list.
                return mComment;
            }
        }

        #endregion
    }
}
