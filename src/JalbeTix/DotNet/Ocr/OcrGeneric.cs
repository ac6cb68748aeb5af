using System;
using System.Text;

using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet.Algebra;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Settings of the custom decoder (DecoderType.OCR_CUSTOM, "Custom" on screen). Command gives
    /// the section's reset command followed by a command for each setting that differs from its
    /// default. Formats are kept as hex strings, as OcrFormat.ToHexString makes them.
    /// </summary>
    public class OcrGeneric : ICloneable
    {
        public OcrGeneric()
        {
            SetDefault();
        }

        /// <summary>
        /// The format list is copied, so the clone shares no array with the original.
        /// </summary>
        public object Clone()
        {
            OcrGeneric clone = (OcrGeneric)MemberwiseClone();
            clone.mFormat = ArrayGadget.MakeCopy(mFormat);
            return clone;
        }

        #region OcrGeneric.properties
        public bool IsEnabledDecoderFourier
        {
            get { return mIsEnabledDecoderFourier; }
            set { mIsEnabledDecoderFourier = value; }
        }

        public bool IsEnabledDecoderMatrix
        {
            get { return mIsEnabledDecoderMatrix; }
            set { mIsEnabledDecoderMatrix = value; }
        }

        public bool IsEnabledLaplacianFilter
        {
            get { return mIsEnabledLaplacianFilter; }
            set { mIsEnabledLaplacianFilter = value; }
        }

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

        public bool IsEnabledQuietZone
        {
            get { return mIsEnabledQuietZone; }
            set { mIsEnabledQuietZone = value; }
        }

        /// <summary>
        /// Kept for the Ralleria dialog only. The device reports no such item and the command list
        /// offers none, so Command sends nothing for it.
        /// </summary>
        public bool IsEnabledOutputError
        {
            get { return mIsEnabledOutputError; }
            set { mIsEnabledOutputError = value; }
        }

        public DispersionType Dispersion
        {
            get { return mDispersion; }
            set { mDispersion = value; }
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

        public int ThresholdMin { get { return OcrMenu.ThresholdMin; } }
        public int ThresholdMax { get { return OcrMenu.ThresholdMax; } }

        /// <summary>
        /// The limits of one custom format's length, the same as the custom format editor's.
        /// </summary>
        public int CharCountMin { get { return CHAR_COUNT_MIN; } }
        public int CharCountMax { get { return CHAR_COUNT_MAX; } }

        /// <summary>
        /// The hex strings of the formats. Both directions copy the array.
        /// </summary>
        public string[] Format
        {
            get { return ArrayGadget.MakeCopy(mFormat); }
            set { mFormat = ArrayGadget.MakeCopy(value); }
        }

        /// <summary>
        /// Formats are sent only in fixed-length mode, after the fixed-length command.
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder(CommandDefault());
                FinderType finder = OcrMenu.Finder(IsEnabledDecoderFourier, IsEnabledDecoderMatrix);
                InputDirectionType inputDirection = OcrMenu.InputDirection(IsEnabledForward, IsEnabledBackward);
                VideoModeType videoMode = OcrMenu.VideoMode(IsEnabledPositiveLabel, IsEnabledNegativeLabel);
                command.Append(FINDER_DEFAULT           == finder                   ? string.Empty : OcrMenu.CommandFinder(Tag(), finder));
                command.Append(IsEnabledFontCustom      ? OcrMenu.CommandFontCustom(Tag(), true) : string.Empty);
                command.Append(INPUT_DIRECTION_DEFAULT  == inputDirection           ? string.Empty : CommandDirection(inputDirection));
                command.Append(VIDEO_MODE_DEFAULT       == videoMode                ? string.Empty : CommandVideoMode(videoMode));
                command.Append(IsEnabledVariableLength  ? string.Empty : CommandFixedLength(true) + CommandFormat(mFormat));
                command.Append(IsEnabledQuietZone       ? CommandQuietZone(true) : string.Empty);
                command.Append(DELIMITER_DEFAULT        == Delimiter                ? string.Empty : CommandDelimiter(Delimiter));
                command.Append(THRESHOLD_DEFAULT        == Threshold                ? string.Empty : CommandThreshold(Threshold));
                command.Append(DISPERSION_DEFAULT       == Dispersion               ? string.Empty : CommandDispersion(Dispersion));
                command.Append(IsEnabledLaplacianFilter ? CommandLaplacianFilter(true) : string.Empty);
                return command.ToString();
            }
        }
        #endregion OcrGeneric.properties

        #region OcrGeneric.fields
        private bool mIsEnabledDecoderFourier;
        private bool mIsEnabledDecoderMatrix;
        private bool mIsEnabledLaplacianFilter;
        private bool mIsEnabledFontCustom;
        private bool mIsEnabledForward;
        private bool mIsEnabledBackward;
        private bool mIsEnabledPositiveLabel;
        private bool mIsEnabledNegativeLabel;
        private bool mIsEnabledVariableLength;
        private bool mIsEnabledQuietZone;
        private bool mIsEnabledOutputError;
        private DispersionType mDispersion;
        private DelimiterType mDelimiter;
        private int mThreshold;
        private string[] mFormat = new string[0];
        #endregion OcrGeneric.fields

        #region OcrGeneric.methods
        /// <summary>
        /// The defaults are the entries FormOcrCommand marks with "*": both directions, both video
        /// modes, variable length, no quiet zone, space as delimiter, threshold 5, normal
        /// dispersion and no laplacian filter; both finders, the standard font and no formats.
        /// </summary>
        public void SetDefault()
        {
            IsEnabledDecoderFourier     = OcrMenu.IsEnabledDecoderFourier(FINDER_DEFAULT);
            IsEnabledDecoderMatrix      = OcrMenu.IsEnabledDecoderMatrix(FINDER_DEFAULT);
            IsEnabledLaplacianFilter    = false;
            IsEnabledFontCustom         = false;
            IsEnabledForward            = OcrMenu.IsEnabledForward(INPUT_DIRECTION_DEFAULT);
            IsEnabledBackward           = OcrMenu.IsEnabledBackward(INPUT_DIRECTION_DEFAULT);
            IsEnabledPositiveLabel      = OcrMenu.IsEnabledPositiveLabel(VIDEO_MODE_DEFAULT);
            IsEnabledNegativeLabel      = OcrMenu.IsEnabledNegativeLabel(VIDEO_MODE_DEFAULT);
            IsEnabledVariableLength     = true;
            IsEnabledQuietZone          = false;
            IsEnabledOutputError        = false;
            Dispersion                  = DISPERSION_DEFAULT;
            Delimiter                   = DELIMITER_DEFAULT;
            Threshold                   = THRESHOLD_DEFAULT;
            ClearFormat();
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

        #region OcrGeneric.methods.static
        public static string Tag()
        {
            return "OCRGEN";
        }

        public static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }

        public static string CommandDirection(InputDirectionType inputDirection)
        {
            return OcrMenu.CommandDirection(Tag(), inputDirection);
        }

        public static string CommandVideoMode(VideoModeType videoMode)
        {
            return OcrMenu.CommandVideoMode(Tag(), videoMode);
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

        public static string CommandQuietZone(bool isEnabled)
        {
            return OcrMenu.CommandQuietZone(Tag(), isEnabled);
        }

        public static string CommandDelimiter(DelimiterType delimiter)
        {
            return OcrMenu.CommandDelimiter(Tag(), delimiter);
        }

        public static string CommandThreshold(int threshold)
        {
            return OcrMenu.CommandThreshold(Tag(), threshold);
        }

        public static string CommandDispersion(DispersionType dispersion)
        {
            return OcrMenu.CommandDispersion(Tag(), dispersion);
        }

        public static string CommandLaplacianFilter(bool isEnabled)
        {
            return OcrMenu.CommandLaplacianFilter(Tag(), isEnabled);
        }

        /// <summary>
        /// A list is sent whole, cleared first, so that the device holds exactly these formats. An
        /// empty list, the default, sends nothing.
        /// </summary>
        private static string CommandFormat(string[] formatsHex)
        {
            return (0 == formatsHex.Length ? string.Empty : CommandClearFormat()) + OcrFormat.ToCommand(Tag(), formatsHex);
        }
        #endregion OcrGeneric.methods.static
        #endregion OcrGeneric.methods

        #region OcrGeneric.internalClasses
        /// <summary>
        /// The settings the device reports for this section, one MenuItem per ItemType, each with
        /// the attribute its command uses.
        /// </summary>
        internal class Items : IMenuItems
        {
            public Items()
            {
                Set(ItemType.DECODER,           OcrMenu.AttributeFinder());
                Set(ItemType.FILTER_LAPLACIAN,  OcrMenu.AttributeLaplacianFilter());
                Set(ItemType.CUSTOM_FONT,       OcrMenu.AttributeFontCustom());
                Set(ItemType.DIRECTION,         OcrMenu.AttributeDirection());
                Set(ItemType.VIDEO_MODE,        OcrMenu.AttributeVideoMode());
                Set(ItemType.FIXED_FORMAT,      OcrMenu.AttributeFixedLength());
                Set(ItemType.QUIET_ZONE,        OcrMenu.AttributeQuietZone());
                Set(ItemType.DISPERSION,        OcrMenu.AttributeDispersion());
                Set(ItemType.OUTPUT,            OcrMenu.AttributeOutputFormat());
                Set(ItemType.THRESHOLD,         OcrMenu.AttributeThreshold());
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
            public string Tag { get { return OcrGeneric.Tag(); } }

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
            DECODER = 0,
            FILTER_LAPLACIAN,
            CUSTOM_FONT,
            DIRECTION,
            VIDEO_MODE,
            FIXED_FORMAT,
            QUIET_ZONE,
            DISPERSION,
            OUTPUT,
            THRESHOLD,
            UNDEFINED,
        }
        #endregion OcrGeneric.internalClasses

        #region OcrGeneric.constants
        private static readonly FinderType          FINDER_DEFAULT          = FinderType.ALL;
        private static readonly InputDirectionType  INPUT_DIRECTION_DEFAULT = InputDirectionType.ALL;
        private static readonly VideoModeType       VIDEO_MODE_DEFAULT      = VideoModeType.ALL;
        private static readonly DelimiterType       DELIMITER_DEFAULT       = DelimiterType.ASIS;
        private static readonly DispersionType      DISPERSION_DEFAULT      = DispersionType.NORMAL;
        private static readonly int                 THRESHOLD_DEFAULT       = 5;
        private static readonly int                 CHAR_COUNT_MIN          = 2;
        private static readonly int                 CHAR_COUNT_MAX          = 50;
        #endregion OcrGeneric.constants
    }
}
