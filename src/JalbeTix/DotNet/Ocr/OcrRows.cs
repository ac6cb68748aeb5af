using System;
using System.Text;

using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet.Algebra;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Settings of the multiple-rows decoder (DecoderType.OCR_ROWS). Command gives the section's
    /// reset command followed by a command for each setting that differs from its default. Formats
    /// are kept as hex strings, as OcrFormat.ToHexString makes them. The algorithms offered depend on
    /// the menu target (see SetMenuTarget).
    /// </summary>
    public class OcrRows : ICloneable
    {
        public OcrRows()
        {
            SetDefault();
        }

        /// <summary>
        /// The format list is copied, so the clone shares no array with the original.
        /// </summary>
        public object Clone()
        {
            OcrRows clone = (OcrRows)MemberwiseClone();
            clone.mFormat = ArrayGadget.MakeCopy(mFormat);
            return clone;
        }

        #region OcrRows.properties
        public bool IsEnabledFontCustom
        {
            get { return mIsEnabledFontCustom; }
            set { mIsEnabledFontCustom = value; }
        }

        public bool IsEnabledForward
        {
            get { return mIsEnabledForward; }
            set { mIsEnabledForward = value; }
        }

        public bool IsEnabledBackward
        {
            get { return mIsEnabledBackward; }
            set { mIsEnabledBackward = value; }
        }

        public bool IsEnabledPositiveLabel
        {
            get { return mIsEnabledPositiveLabel; }
            set { mIsEnabledPositiveLabel = value; }
        }

        public bool IsEnabledNegativeLabel
        {
            get { return mIsEnabledNegativeLabel; }
            set { mIsEnabledNegativeLabel = value; }
        }

        /// <summary>
        /// False means fixed length: the device then reads only the formats in Format.
        /// </summary>
        public bool IsEnabledVariableLength
        {
            get { return mIsEnabledVariableLength; }
            set { mIsEnabledVariableLength = value; }
        }

        public bool IsEnabledLaplacianFilter
        {
            get { return mIsEnabledLaplacianFilter; }
            set { mIsEnabledLaplacianFilter = value; }
        }

        public bool IsEnabledNonUnfiformityFilter
        {
            get { return mIsEnabledNonUniformityFilter; }
            set { mIsEnabledNonUniformityFilter = value; }
        }

        /// <summary>
        /// The quiet zone, ruled-line filter, morphology and dispersion are kept for the option
        /// dialog, which shows them disabled. The device reports none of them for this section, so
        /// Command sends nothing for them.
        /// </summary>
        public bool IsEnabledQuietZone
        {
            get { return mIsEnabledQuietZone; }
            set { mIsEnabledQuietZone = value; }
        }

        public bool IsEnabledRuledLineFilter
        {
            get { return mIsEnabledRuledLineFilter; }
            set { mIsEnabledRuledLineFilter = value; }
        }

        public MorphologyFilterType MorphologyFilter
        {
            get { return mMorphologyFilter; }
            set { mMorphologyFilter = value; }
        }

        public int MorphologyCharWidth
        {
            get { return mMorphologyCharWidth; }
            set { mMorphologyCharWidth = value; }
        }

        public DispersionType Dispersion
        {
            get { return mDispersion; }
            set { mDispersion = value; }
        }

        public CharHeightType CharHeight
        {
            get { return mCharHeight; }
            set { mCharHeight = value; }
        }

        public DelimiterType Delimiter
        {
            get { return mDelimiter; }
            set { mDelimiter = value; }
        }

        public int Threshold
        {
            get { return mThreshold; }
            set { mThreshold = value; }
        }

        public AlgorithmType Algorithm
        {
            get { return mAlgorithm; }
            set { mAlgorithm = value; }
        }

        /// <summary>
        /// The hex strings of the formats. Both directions copy the array.
        /// </summary>
        public string[] Format
        {
            get { return ArrayGadget.MakeCopy(mFormat); }
            set { mFormat = ArrayGadget.MakeCopy(value); }
        }

        /// <summary>
        /// Formats are sent only in fixed-length mode, after the fixed-length command. In
        /// variable-length mode the dialog keeps the list, but the device would not use it.
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder(CommandDefault());
                InputDirectionType inputDirection = OcrMenu.InputDirection(IsEnabledForward, IsEnabledBackward);
                VideoModeType videoMode = OcrMenu.VideoMode(IsEnabledPositiveLabel, IsEnabledNegativeLabel);
                command.Append(IsEnabledFontCustom      ? OcrMenu.CommandFontCustom(Tag(), true) : string.Empty);
                command.Append(INPUT_DIRECTION_DEFAULT  == inputDirection   ? string.Empty : CommandDirection(inputDirection));
                command.Append(VIDEO_MODE_DEFAULT       == videoMode        ? string.Empty : OcrMenu.CommandVideoMode(Tag(), videoMode));
                command.Append(IsEnabledVariableLength  ? string.Empty : CommandFixedLength(true) + CommandFormat(mFormat));
                command.Append(DELIMITER_DEFAULT        == Delimiter        ? string.Empty : CommandDelimiter(Delimiter));
                command.Append(THRESHOLD_DEFAULT        == Threshold        ? string.Empty : CommandThreshold(Threshold));
                command.Append(CHAR_HEIGHT_DEFAULT      == CharHeight       ? string.Empty : CommandCharHeight(CharHeight));
                command.Append(IsEnabledLaplacianFilter ? CommandLaplacianFilter(true) : string.Empty);
                command.Append(IsEnabledNonUnfiformityFilter ? CommandNonUniformityFilter(true) : string.Empty);
                command.Append(ALGORITHM_DEFAULT        == Algorithm        ? string.Empty : CommandAlgorithm(Algorithm));
                return command.ToString();
            }
        }
        #endregion OcrRows.properties

        #region OcrRows.fields
        private bool mIsEnabledFontCustom;
        private bool mIsEnabledForward;
        private bool mIsEnabledBackward;
        private bool mIsEnabledPositiveLabel;
        private bool mIsEnabledNegativeLabel;
        private bool mIsEnabledVariableLength;
        private bool mIsEnabledLaplacianFilter;
        private bool mIsEnabledNonUniformityFilter;
        private bool mIsEnabledQuietZone;
        private bool mIsEnabledRuledLineFilter;
        private MorphologyFilterType mMorphologyFilter;
        private int mMorphologyCharWidth;
        private DispersionType mDispersion;
        private CharHeightType mCharHeight;
        private DelimiterType mDelimiter;
        private int mThreshold;
        private AlgorithmType mAlgorithm;
        private string[] mFormat = new string[0];
        #endregion OcrRows.fields

        #region OcrRows.methods
        /// <summary>
        /// The defaults are the entries FormOcrCommand marks with "*": forward direction, variable
        /// length, space as delimiter, threshold 5, normal character height, no laplacian and no
        /// non-uniformity filter, SVM; and both video modes, the standard font, no formats, and the
        /// dialog's defaults for the settings it shows disabled.
        /// </summary>
        public void SetDefault()
        {
            IsEnabledFontCustom             = false;
            IsEnabledForward                = OcrMenu.IsEnabledForward(INPUT_DIRECTION_DEFAULT);
            IsEnabledBackward               = OcrMenu.IsEnabledBackward(INPUT_DIRECTION_DEFAULT);
            IsEnabledPositiveLabel          = OcrMenu.IsEnabledPositiveLabel(VIDEO_MODE_DEFAULT);
            IsEnabledNegativeLabel          = OcrMenu.IsEnabledNegativeLabel(VIDEO_MODE_DEFAULT);
            IsEnabledVariableLength         = true;
            IsEnabledLaplacianFilter        = false;
            IsEnabledNonUnfiformityFilter   = false;
            IsEnabledQuietZone              = false;
            IsEnabledRuledLineFilter        = false;
            MorphologyFilter                = MorphologyFilterType.NON;
            MorphologyCharWidth             = MORPHOLOGY_CHAR_WIDTH_DEFAULT;
            Dispersion                      = DispersionType.NORMAL;
            CharHeight                      = CHAR_HEIGHT_DEFAULT;
            Delimiter                       = DELIMITER_DEFAULT;
            Threshold                       = THRESHOLD_DEFAULT;
            Algorithm                       = ALGORITHM_DEFAULT;
            ClearFormat();
        }

        /// <summary>
        /// Takes back what the target's option dialog does not offer: SVM Plus and SVM External on
        /// XENON1400, where the algorithm returns to its default.
        /// </summary>
        public void SetMenuTarget(DeviceInfo.MenuTargetType menuTarget)
        {
            if ((DeviceInfo.MenuTargetType.XENON1400 == menuTarget)
             && ((AlgorithmType.SVM_PLUS == Algorithm) || (AlgorithmType.SVM_EXTERNAL == Algorithm)))
            {
                Algorithm = ALGORITHM_DEFAULT;
            }
        }

        public void ClearFormat()
        {
            ArrayGadget.Clear(ref mFormat);
        }

        /// <summary>
        /// Appends one format, a hex string as OcrFormat.ToHexString makes it.
        /// </summary>
        public void SetFormat(string format)
        {
            ArrayGadget.Add(ref mFormat, format);
        }

        #region OcrRows.methods.static
        /// <summary>
        /// A new setting with the defaults, fitted to the choices of the menu target.
        /// </summary>
        public static OcrRows Make(DeviceInfo.MenuTargetType menuTarget)
        {
            OcrRows rows = new OcrRows();
            rows.SetMenuTarget(menuTarget);
            return rows;
        }

        public static string Tag()
        {
            return "OCRROW";
        }

        public static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }

        public static string CommandDirection(InputDirectionType inputDirection)
        {
            return OcrMenu.CommandDirection(Tag(), inputDirection);
        }

        public static string CommandFixedLength(bool isEnabled)
        {
            return OcrMenu.CommandFixedLength(Tag(), isEnabled);
        }

        public static string CommandClearFormat()
        {
            return OcrFormat.CommandClear(Tag());
        }

        /// <summary>
        /// The hex string of the settings goes out as OcrFormat.ToCommand sends every text: in hex
        /// between the K markers.
        /// </summary>
        public static string CommandSetFormat(string formatHex)
        {
            return OcrFormat.ToCommand(Tag(), formatHex);
        }

        public static string CommandDelimiter(DelimiterType delimiter)
        {
            return OcrMenu.CommandDelimiter(Tag(), delimiter);
        }

        public static string CommandThreshold(int threshold)
        {
            return OcrMenu.CommandThreshold(Tag(), threshold);
        }

        public static string CommandCharHeight(CharHeightType charHeight)
        {
            return OcrMenu.CommandCharHeight(Tag(), charHeight);
        }

        public static string CommandLaplacianFilter(bool isEnabled)
        {
            return OcrMenu.CommandLaplacianFilter(Tag(), isEnabled);
        }

        public static string CommandNonUniformityFilter(bool isEnabled)
        {
            return OcrMenu.CommandNonUniformityFilter(Tag(), isEnabled);
        }

        public static string CommandAlgorithm(AlgorithmType algorithm)
        {
            return OcrMenu.CommandAlgorithm(Tag(), algorithm);
        }

        /// <summary>
        /// A list is sent whole, cleared first, so that the device holds exactly these formats. An
        /// empty list, the default, sends nothing.
        /// </summary>
        private static string CommandFormat(string[] formatsHex)
        {
            return (0 == formatsHex.Length ? string.Empty : CommandClearFormat()) + OcrFormat.ToCommand(Tag(), formatsHex);
        }
        #endregion OcrRows.methods.static
        #endregion OcrRows.methods

        #region OcrRows.internalClasses
        /// <summary>
        /// The settings the device reports for this section, one MenuItem per ItemType, each with
        /// the attribute its command uses.
        /// </summary>
        internal class Items : IMenuItems
        {
            public Items()
            {
                Set(ItemType.CUSTOM_FONT,           OcrMenu.AttributeFontCustom());
                Set(ItemType.DIRECTION,             OcrMenu.AttributeDirection());
                Set(ItemType.VIDEO_MODE,            OcrMenu.AttributeVideoMode());
                Set(ItemType.FIXED_FORMAT,          OcrMenu.AttributeFixedLength());
                Set(ItemType.CHAR_HEIGHT,           OcrMenu.AttributeCharHeight());
                Set(ItemType.OUTPUT,                OcrMenu.AttributeOutputFormat());
                Set(ItemType.THRESHOLD,             OcrMenu.AttributeThreshold());
                Set(ItemType.FILTER_LAPLACIAN,      OcrMenu.AttributeLaplacianFilter());
                Set(ItemType.FILTER_NON_UNIFORMITY, OcrMenu.AttributeNonUniformityFilter());
                Set(ItemType.ALGORITHM,             OcrMenu.AttributeAlgorithm());
            }

            public void Clear()
            {
                foreach (MenuItem item in mItems)
                {
                    item.Clear();
                }
            }

            public MenuItem Item(int index)
            {
                return mItems[index];
            }

            public MenuItem Item(ItemType item)
            {
                return Item((int)item);
            }

            public int Count { get { return mItems.Length; } }
            public string Tag { get { return OcrRows.Tag(); } }

            #region Items.fields
            private MenuItem[] mItems = new MenuItem[(int)ItemType.UNDEFINED];
            #endregion Items.fields

            #region Items.methods
            private void Set(ItemType itemType, string attribute)
            {
                mItems[(int)itemType] = new MenuItem(Tag, attribute);
            }
            #endregion Items.methods
        }

        /// <summary>
        /// The values are the indices in Items. UNDEFINED is the count and stays outside.
        /// </summary>
        internal enum ItemType
        {
            CUSTOM_FONT = 0,
            DIRECTION,
            VIDEO_MODE,
            FIXED_FORMAT,
            CHAR_HEIGHT,
            OUTPUT,
            THRESHOLD,
            FILTER_LAPLACIAN,
            FILTER_NON_UNIFORMITY,
            ALGORITHM,
            UNDEFINED,
        }
        #endregion OcrRows.internalClasses

        #region OcrRows.constants
        private static readonly InputDirectionType  INPUT_DIRECTION_DEFAULT     = InputDirectionType.FORWARD;
        private static readonly VideoModeType       VIDEO_MODE_DEFAULT          = VideoModeType.ALL;
        private static readonly DelimiterType       DELIMITER_DEFAULT           = DelimiterType.ASIS;
        private static readonly CharHeightType      CHAR_HEIGHT_DEFAULT         = CharHeightType.NORMAL;
        private static readonly AlgorithmType       ALGORITHM_DEFAULT           = AlgorithmType.SVM;
        private static readonly int                 THRESHOLD_DEFAULT           = 5;
        private static readonly int                 MORPHOLOGY_CHAR_WIDTH_DEFAULT = 4;
        #endregion OcrRows.constants
    }
}
