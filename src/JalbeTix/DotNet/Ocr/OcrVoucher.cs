/*
 * Holds the voucher decoder's settings in plain fields behind properties and turns them into one
 * device command string. The constructor runs SetDefault, which fills every field from the
 * constants below or from the two mode defaults, mThresholdDefault and mAlgorithmDefault. Command
 * compares each setting with its default and asks OcrMenu, OcrFormat or OcrVariableLength to build
 * a command for each value that differs, always prefixed with Tag(). EnableObsoleteMenuMode
 * changes only those two mode defaults, so SetDefault has to run after it for the settings to take
 * them. Items and ItemType form a separate table of readable settings keyed by tag and attribute.
 */
using System;
using System.Text;

using Ixtetro.SDK.Ocr;
using JalbeTix.DotNet.Algebra;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The settings of the voucher decoder, which the program shows as the "Generic" category.
    /// Command gives the section's reset command and then one command for each setting that
    /// differs from its default. Fixed formats are kept as the hex strings OcrFormat.ToHexString
    /// makes; the variable-length character lists are kept in an OcrVariableLength.
    /// </summary>
    public class OcrVoucher : ICloneable
    {
        public OcrVoucher()
        {
            // Field initializers run before this body, so SetDefault here reads the current-mode
            // defaults: threshold 5 and SVM.
            SetDefault();
        }

        /// <summary>
        /// The format list and the variable-length elements are copied too, so changing the clone
        /// never changes this object.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies value fields, including the two mode defaults, so a clone
            // keeps obsolete mode. Reference fields still point at this object's array and
            // variable-length object until the next two lines replace them.
            OcrVoucher voucher = (OcrVoucher)MemberwiseClone();
            voucher.mFormat = ArrayGadget.MakeCopy(mFormat);
            // CopyOf clones each element as well as the container, because cloning the container
            // alone would leave the element objects shared.
            voucher.mVariableLengthFormat = CopyOf(mVariableLengthFormat);
            return voucher;
        }

        /// <summary>
        /// A new voucher with the defaults, fitted to the choices of the menu target.
        /// </summary>
        public static OcrVoucher Make(DeviceInfo.MenuTargetType menuTarget)
        {
            // The constructor has already applied the current-mode defaults, so SetMenuTarget
            // trims those defaults rather than any user values.
            OcrVoucher voucher = new OcrVoucher();
            voucher.SetMenuTarget(menuTarget);
            return voucher;
        }

        /// <summary>
        /// Takes back what the target's option dialog does not offer: SVM Plus and SVM External on
        /// SPIDERCAMMINI (the algorithm returns to its default), and the variable length with
        /// character lists on SPIDERCAMMINI and the Android targets (plain variable length stays).
        /// </summary>
        public void SetMenuTarget(DeviceInfo.MenuTargetType menuTarget)
        {
            bool isSpiderCamMini = (DeviceInfo.MenuTargetType.SPIDERCAMMINI == menuTarget);
            // Only SVM_PLUS and SVM_EXTERNAL are reset. For example, SVM_PLUS becomes SVM, or KNN
            // if obsolete mode was enabled earlier, while KNN or SVM is left unchanged.
            if (isSpiderCamMini && ((AlgorithmType.SVM_PLUS == Algorithm) || (AlgorithmType.SVM_EXTERNAL == Algorithm)))
            {
                Algorithm = mAlgorithmDefault;
            }
            if (isSpiderCamMini
             || (DeviceInfo.MenuTargetType.ANDROID == menuTarget)
             || (DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == menuTarget))
            {
                // Only the character-list flag is cleared, so IsEnabledVariableLength and the
                // stored elements stay as they are. Command then skips the lists, because it
                // requires this flag.
                IsEnabledCharListForVariableLength = false;
            }
        }

        #region OcrVoucher.properties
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
        /// False means fixed length: the device then checks the text against Format.
        /// </summary>
        public bool IsEnabledVariableLength
        {
            get { return mIsEnabledVariableLength; }
            set { mIsEnabledVariableLength = value; }
        }

        /// <summary>
        /// With IsEnabledVariableLength, the text is checked against VariableLengthFormat.
        /// </summary>
        public bool IsEnabledCharListForVariableLength
        {
            get { return mIsEnabledCharListForVariableLength; }
            set { mIsEnabledCharListForVariableLength = value; }
        }

        public bool IsEnabledQuietZone
        {
            get { return mIsEnabledQuietZone; }
            set { mIsEnabledQuietZone = value; }
        }

        public bool IsEnabledLaplacianFilter
        {
            get { return mIsEnabledLaplacianFilter; }
            set { mIsEnabledLaplacianFilter = value; }
        }

        /// <summary>
        /// Stores to mIsEnabledNonUniformityFilter; SetDefault and Command use this property name
        /// as it stands.
        /// </summary>
        public bool IsEnabledNonUnfiformityFilter
        {
            get { return mIsEnabledNonUniformityFilter; }
            set { mIsEnabledNonUniformityFilter = value; }
        }

        public bool IsEnabledRuledLineFilter
        {
            get { return mIsEnabledRuledLineFilter; }
            set { mIsEnabledRuledLineFilter = value; }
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

        /// <summary>
        /// The setter stores any int. Command sends a threshold command only when the value differs
        /// from mThresholdDefault, which depends on the menu mode.
        /// </summary>
        public int Threshold
        {
            get { return mThreshold; }
            set { mThreshold = value; }
        }

        public MorphologyFilterType MorphologyFilter
        {
            get { return mMorphologyFilter; }
            set { mMorphologyFilter = value; }
        }

        /// <summary>
        /// In pixels, MorphologyCharWidthMin to MorphologyCharWidthMax.
        /// </summary>
        public int MorphologyCharWidth
        {
            // The setter stores the value as given; the range check belongs to whoever sets it.
            get { return mMorphologyCharWidth; }
            set { mMorphologyCharWidth = value; }
        }

        public AlgorithmType Algorithm
        {
            get { return mAlgorithm; }
            set { mAlgorithm = value; }
        }

        public int CharSizeMin
        {
            get { return mCharSizeMin; }
            set { mCharSizeMin = value; }
        }

        public int VariableLengthMin
        {
            get { return mVariableLengthMin; }
            set { mVariableLengthMin = value; }
        }

        public int VariableLengthMax
        {
            get { return mVariableLengthMax; }
            set { mVariableLengthMax = value; }
        }

        public OcrVariableLength VariableLengthFormat
        {
            // Command and Clone both read Elements from this object, so it must not be null;
            // SetDefault always puts a fresh one here.
            get { return mVariableLengthFormat; }
            set { mVariableLengthFormat = value; }
        }

        /// <summary>
        /// The fixed formats, each a hex string as OcrFormat.ToHexString makes it. The getter and
        /// the setter copy the array.
        /// </summary>
        public string[] Format
        {
            // Returning a copy means that editing the returned array leaves mFormat unchanged.
            // SetFormat and ClearFormat are the ways to change the list in place.
            get { return ArrayGadget.MakeCopy(mFormat); }
            set { mFormat = ArrayGadget.MakeCopy(value); }
        }

        /// <summary>
        /// The reset command first, then only what differs from the defaults. A list is sent whole
        /// (cleared, then each entry), and only in the mode that uses it: the fixed formats with
        /// fixed length, the character lists with variable length by character list. The
        /// threshold and algorithm are compared with the defaults of the current menu mode.
        /// </summary>
        public string Command
        {
            get
            {
                // Each flag pair is folded by OcrMenu into a single enum value, so the pair is
                // compared with one default and sent as one command.
                FinderType finder = OcrMenu.Finder(IsEnabledDecoderFourier, IsEnabledDecoderMatrix);
                InputDirectionType direction = OcrMenu.InputDirection(IsEnabledForward, IsEnabledBackward);
                VideoModeType videoMode = OcrMenu.VideoMode(IsEnabledPositiveLabel, IsEnabledNegativeLabel);
                // The elements are read once here, then used both for the emptiness check and for
                // the add command below.
                OcrVariableLength.Element[] elements = VariableLengthFormat.Elements;

                StringBuilder command = new StringBuilder();
                // Every later entry is left out when it equals its default. The reset command
                // therefore has to come first, so that the device returns the omitted settings to
                // those defaults.
                command.Append(CommandDefault());
                command.Append(FINDER_DEFAULT           == finder                   ? string.Empty : OcrMenu.CommandFinder(Tag(), finder));
                command.Append(FONT_CUSTOM_DEFAULT      == IsEnabledFontCustom      ? string.Empty : OcrMenu.CommandFontCustom(Tag(), IsEnabledFontCustom));
                command.Append(DIRECTION_DEFAULT        == direction                ? string.Empty : CommandDirection(direction));
                command.Append(VIDEO_MODE_DEFAULT       == videoMode                ? string.Empty : CommandVideoMode(videoMode));
                // The device command is about fixed length, the reverse of this flag. With
                // IsEnabledVariableLength false, the value differs from the default true and
                // CommandFixedLength(true) is appended.
                command.Append(VARIABLE_LENGTH_DEFAULT  == IsEnabledVariableLength  ? string.Empty : CommandFixedLength(!IsEnabledVariableLength));
                // The list is sent whenever fixed length is on and the list is not empty, even if
                // nothing else differs. Clearing first keeps entries already on the device from
                // mixing with these; an empty list sends nothing.
                if (!IsEnabledVariableLength && (0 != mFormat.Length))
                {
                    command.Append(CommandClearFormat());
                    command.Append(OcrFormat.ToCommand(Tag(), mFormat));
                }
                command.Append(QUIET_ZONE_DEFAULT       == IsEnabledQuietZone       ? string.Empty : CommandQuietZone(IsEnabledQuietZone));
                command.Append(DELIMITER_DEFAULT        == Delimiter                ? string.Empty : CommandDelimiter(Delimiter));
                // Compared with the mode default, not the constant. In obsolete mode a threshold
                // of 7 is left out, while 5 now produces a command.
                command.Append(mThresholdDefault        == Threshold                ? string.Empty : CommandThreshold(Threshold));
                command.Append(DISPERSION_DEFAULT       == Dispersion               ? string.Empty : CommandDispersion(Dispersion));
                command.Append(CHAR_HEIGHT_DEFAULT      == CharHeight               ? string.Empty : CommandCharHeight(CharHeight));
                command.Append(LAPLACIAN_FILTER_DEFAULT == IsEnabledLaplacianFilter ? string.Empty : CommandLaplacianFilter(IsEnabledLaplacianFilter));
                command.Append(NON_UNIFORMITY_FILTER_DEFAULT == IsEnabledNonUnfiformityFilter ? string.Empty : CommandNonUniformityFilter(IsEnabledNonUnfiformityFilter));
                command.Append(RULED_LINE_FILTER_DEFAULT == IsEnabledRuledLineFilter ? string.Empty : CommandRuledLineFilter(IsEnabledRuledLineFilter));
                command.Append(MORPHOLOGY_FILTER_DEFAULT == MorphologyFilter        ? string.Empty : CommandMorphologyFilter(MorphologyFilter));
                command.Append(MORPHOLOGY_CHAR_WIDTH_DEFAULT == MorphologyCharWidth ? string.Empty : CommandMorphologyCharWidth(MorphologyCharWidth));
                // Same as the threshold: KNN is omitted in obsolete mode, and SVM is omitted in
                // the current mode.
                command.Append(mAlgorithmDefault        == Algorithm                ? string.Empty : CommandAlgorithm(Algorithm));
                command.Append(CHAR_SIZE_MIN_DEFAULT    == CharSizeMin              ? string.Empty : OcrMenu.CommandCharSizeMin(Tag(), CharSizeMin));
                command.Append(VARIABLE_LENGTH_MIN_DEFAULT == VariableLengthMin     ? string.Empty : OcrMenu.CommandVariableLengthMin(Tag(), VariableLengthMin));
                command.Append(VARIABLE_LENGTH_MAX_DEFAULT == VariableLengthMax     ? string.Empty : OcrMenu.CommandVariableLengthMax(Tag(), VariableLengthMax));
                // All three conditions are needed, so the lists go out only in variable-length,
                // character-list mode and only when there is something to add.
                if (IsEnabledVariableLength && IsEnabledCharListForVariableLength && (0 != elements.Length))
                {
                    // The lists use TagVariableLength rather than Tag, so their clear and add
                    // commands address a separate section.
                    command.Append(OcrVariableLength.CommandClearAll(TagVariableLength()));
                    command.Append(OcrVariableLength.CommandAdd(TagVariableLength(), elements));
                }
                return command.ToString();
            }
        }
        #endregion OcrVoucher.properties

        #region OcrVoucher.fields
        private bool mIsEnabledDecoderFourier;
        private bool mIsEnabledDecoderMatrix;
        private bool mIsEnabledFontCustom;
        private bool mIsEnabledForward;
        private bool mIsEnabledBackward;
        private bool mIsEnabledPositiveLabel;
        private bool mIsEnabledNegativeLabel;
        private bool mIsEnabledVariableLength;
        private bool mIsEnabledCharListForVariableLength;
        private bool mIsEnabledQuietZone;
        private bool mIsEnabledLaplacianFilter;
        private bool mIsEnabledNonUniformityFilter;
        private bool mIsEnabledRuledLineFilter;
        private DispersionType mDispersion;
        private CharHeightType mCharHeight;
        private DelimiterType mDelimiter;
        private int mThreshold;
        private MorphologyFilterType mMorphologyFilter;
        private int mMorphologyCharWidth;
        private AlgorithmType mAlgorithm;
        private int mCharSizeMin;
        private int mVariableLengthMin;
        private int mVariableLengthMax;
        /// <summary>
        /// Never null after construction, since SetDefault always assigns a new OcrVariableLength.
        /// </summary>
        private OcrVariableLength mVariableLengthFormat;
        /// <summary>
        /// Set to an empty array by ClearFormat rather than left null, because Command reads
        /// mFormat.Length.
        /// </summary>
        private string[] mFormat;

        /// <summary>
        /// Only EnableObsoleteMenuMode changes these; SetDefault and Command read them.
        /// </summary>
        private int mThresholdDefault = THRESHOLD_DEFAULT;
        /// <summary>
        /// Both fields start with the current-mode constants through their initializers, before any
        /// constructor code runs.
        /// </summary>
        private AlgorithmType mAlgorithmDefault = ALGORITHM_DEFAULT;
        #endregion OcrVoucher.fields

        #region OcrVoucher.methods
        /// <summary>
        /// The plug-in of the obsolete menu starts at threshold 7 with kNN, as the option dialog's
        /// designer values still show; the current one at 5 with SVM. Like OcrMenu, this switches
        /// only the defaults: the settings keep their values until SetDefault runs.
        /// </summary>
        public void EnableObsoleteMenuMode(bool isEnabled)
        {
            // Current values are left as they are. For example, after
            // EnableObsoleteMenuMode(true), a threshold that is still 5 now differs from the
            // default 7, so Command emits a threshold command until SetDefault sets it to 7.
            mThresholdDefault = isEnabled ? THRESHOLD_DEFAULT_OBSOLETE : THRESHOLD_DEFAULT;
            mAlgorithmDefault = isEnabled ? ALGORITHM_DEFAULT_OBSOLETE : ALGORITHM_DEFAULT;
        }

        /// <summary>
        /// Also empties the format list and the variable-length character lists.
        /// </summary>
        public void SetDefault()
        {
            // FINDER_DEFAULT is split by OcrMenu back into the two decoder flags that Command
            // later folds together again. The same happens for direction and video mode below.
            IsEnabledDecoderFourier             = OcrMenu.IsEnabledDecoderFourier(FINDER_DEFAULT);
            IsEnabledDecoderMatrix              = OcrMenu.IsEnabledDecoderMatrix(FINDER_DEFAULT);
            IsEnabledFontCustom                 = FONT_CUSTOM_DEFAULT;
            IsEnabledForward                    = OcrMenu.IsEnabledForward(DIRECTION_DEFAULT);
            IsEnabledBackward                   = OcrMenu.IsEnabledBackward(DIRECTION_DEFAULT);
            IsEnabledPositiveLabel              = OcrMenu.IsEnabledPositiveLabel(VIDEO_MODE_DEFAULT);
            IsEnabledNegativeLabel              = OcrMenu.IsEnabledNegativeLabel(VIDEO_MODE_DEFAULT);
            IsEnabledVariableLength             = VARIABLE_LENGTH_DEFAULT;
            IsEnabledCharListForVariableLength  = CHAR_LIST_FOR_VARIABLE_LENGTH_DEFAULT;
            IsEnabledQuietZone                  = QUIET_ZONE_DEFAULT;
            IsEnabledLaplacianFilter            = LAPLACIAN_FILTER_DEFAULT;
            IsEnabledNonUnfiformityFilter       = NON_UNIFORMITY_FILTER_DEFAULT;
            IsEnabledRuledLineFilter            = RULED_LINE_FILTER_DEFAULT;
            Dispersion                          = DISPERSION_DEFAULT;
            CharHeight                          = CHAR_HEIGHT_DEFAULT;
            Delimiter                           = DELIMITER_DEFAULT;
            // Threshold and Algorithm take the mode defaults, so SetDefault after
            // EnableObsoleteMenuMode(true) yields 7 and KNN.
            Threshold                           = mThresholdDefault;
            MorphologyFilter                    = MORPHOLOGY_FILTER_DEFAULT;
            MorphologyCharWidth                 = MORPHOLOGY_CHAR_WIDTH_DEFAULT;
            Algorithm                           = mAlgorithmDefault;
            CharSizeMin                         = CHAR_SIZE_MIN_DEFAULT;
            VariableLengthMin                   = VARIABLE_LENGTH_MIN_DEFAULT;
            VariableLengthMax                   = VARIABLE_LENGTH_MAX_DEFAULT;
            // A new object, not a cleared one, so a clone made earlier keeps its own lists.
            VariableLengthFormat                = new OcrVariableLength(TagVariableLength());
            ClearFormat();
        }

        public void ClearFormat()
        {
            // An empty array rather than null, so Command's Length test and SetFormat's append
            // both work.
            mFormat = new string[0];
        }

        /// <summary>
        /// Appends one format, a hex string as OcrFormat.ToHexString makes it.
        /// </summary>
        public void SetFormat(string format)
        {
            // The string is appended as given, with no format check here. ArrayGadget.Add takes
            // the field by ref so it can replace the array.
            ArrayGadget.Add(ref mFormat, format);
        }

        #region OcrVoucher.methods.static
        /// <summary>
        /// The range of MorphologyCharWidth in pixels comes from OcrMenu, and the default of 4 from
        /// this class.
        /// </summary>
        public static int MorphologyCharWidthMin { get { return OcrMenu.MORPHOLOGY_CHAR_WIDTH_PIXELS_MIN; } }
        public static int MorphologyCharWidthMax { get { return OcrMenu.MORPHOLOGY_CHAR_WIDTH_PIXELS_MAX; } }
        public static int MorphologyCharWidthDefault { get { return MORPHOLOGY_CHAR_WIDTH_DEFAULT; } }

        public static string Tag()
        {
            // Every command this class builds starts from this tag, and Items gives it to each of
            // its MenuItems.
            return "OCRVCH";
        }

        /// <summary>
        /// The tag of the variable-length character lists, the one OcrVariableLength takes by
        /// default.
        /// </summary>
        public static string TagVariableLength()
        {
            // Simple concatenation, giving "OCRVCHVLF".
            return Tag() + "VLF";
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
        /// The format is the hex string OcrFormat.ToHexString makes; the command carries it
        /// ASCII-hex encoded once more.
        /// </summary>
        public static string CommandSetFormat(string formatHex)
        {
            // Takes a single hex format, while Command uses the array overload of
            // OcrFormat.ToCommand for the whole list.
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

        public static string CommandRuledLineFilter(bool isEnabled)
        {
            return OcrMenu.CommandRuledLineFilter(Tag(), isEnabled);
        }

        public static string CommandMorphologyFilter(MorphologyFilterType morphologyFilter)
        {
            return OcrMenu.CommandMorphologyFilter(Tag(), morphologyFilter);
        }

        public static string CommandMorphologyCharWidth(int charWidth)
        {
            return OcrMenu.CommandMorphologyCharWidth(Tag(), charWidth);
        }

        public static string CommandAlgorithm(AlgorithmType algorithm)
        {
            return OcrMenu.CommandAlgorithm(Tag(), algorithm);
        }

        /// <summary>
        /// OcrVariableLength.Clone shares its elements, so each element is cloned here.
        /// </summary>
        private static OcrVariableLength CopyOf(OcrVariableLength variableLength)
        {
            OcrVariableLength.Element[] elements = variableLength.Elements;
            for (int i = 0; i < elements.Length; i++)
            {
                // Each slot of the array that Elements returned is replaced by a clone of its
                // element.
                elements[i] = (OcrVariableLength.Element)elements[i].Clone();
            }
            // The container is cloned after the elements and then given the cloned element array,
            // so the copy shares no element objects with the source.
            OcrVariableLength copy = (OcrVariableLength)variableLength.Clone();
            copy.Elements = elements;
            return copy;
        }
        #endregion OcrVoucher.methods.static
        #endregion OcrVoucher.methods

        #region OcrVoucher.internalClasses
        /// <summary>
        /// A table of the readable settings, one MenuItem per ItemType, with the attributes that
        /// Command uses. FIXED_FORMAT is the fixed-length flag, the reverse of
        /// IsEnabledVariableLength.
        /// </summary>
        internal class Items : IMenuItems
        {
            public Items()
            {
                // Each Set writes the slot at its ItemType's index. These 19 calls cover all 19
                // ItemType members, so every slot is filled.
                Set(ItemType.DECODER,               OcrMenu.AttributeFinder());
                Set(ItemType.CUSTOM_FONT,           OcrMenu.AttributeFontCustom());
                Set(ItemType.DIRECTION,             OcrMenu.AttributeDirection());
                Set(ItemType.VIDEO_MODE,            OcrMenu.AttributeVideoMode());
                Set(ItemType.FIXED_FORMAT,          OcrMenu.AttributeFixedLength());
                Set(ItemType.QUIET_ZONE,            OcrMenu.AttributeQuietZone());
                Set(ItemType.DISPERSION,            OcrMenu.AttributeDispersion());
                Set(ItemType.CHAR_HEIGHT,           OcrMenu.AttributeCharHeight());
                Set(ItemType.OUTPUT,                OcrMenu.AttributeOutputFormat());
                Set(ItemType.THRESHOLD,             OcrMenu.AttributeThreshold());
                Set(ItemType.FILTER_LAPLACIAN,      OcrMenu.AttributeLaplacianFilter());
                Set(ItemType.FILTER_EROSION,        OcrMenu.AttributeMorphologyFilter());
                // This attribute is written as a literal rather than taken from OcrMenu.
                Set(ItemType.FILTER_EROSION_WIDTH,  "FLTWDT");
                Set(ItemType.FILTER_NON_UNIFORMITY, OcrMenu.AttributeNonUniformityFilter());
                Set(ItemType.FILTER_RULED_LINE,     OcrMenu.AttributeRuledLineFilter());
                Set(ItemType.ALGORITHM,             OcrMenu.AttributeAlgorithm());
                Set(ItemType.CHAR_SIZE_MIN,         OcrMenu.AttributeCharSizeMin());
                Set(ItemType.LENGTH_MIN,            OcrMenu.AttributeVariableLengthMin());
                Set(ItemType.LENGTH_MAX,            OcrMenu.AttributeVariableLengthMax());
            }

            public void Clear()
            {
                foreach (MenuItem item in mItems)
                {
                    // Relies on every slot being filled by the constructor; an empty slot would
                    // throw NullReferenceException here.
                    item.Clear();
                }
            }

            public MenuItem Item(int index)
            {
                // An index outside 0 to Count − 1 throws IndexOutOfRangeException.
                return mItems[index];
            }

            public MenuItem Item(ItemType item)
            {
                // The cast works because the ItemType values are the array indices.
                return Item((int)item);
            }

            public int Count { get { return mItems.Length; } }
            public string Tag { get { return OcrVoucher.Tag(); } }

            #region Items.fields
            /// <summary>
            /// The size follows the number of ItemType members. The initializer runs before the
            /// constructor, so Set always finds the array in place.
            /// </summary>
            private MenuItem[] mItems = new MenuItem[Enum.GetValues(typeof(ItemType)).Length];
            #endregion Items.fields

            #region Items.methods
            private void Set(ItemType itemType, string attribute)
            {
                // Tag here is this class's property, which forwards to OcrVoucher.Tag, so every
                // item carries "OCRVCH".
                mItems[(int)itemType] = new MenuItem(Tag, attribute);
            }
            #endregion Items.methods
        }

        /// <summary>
        /// The values are the indices into Items, so they run from zero without gaps.
        /// </summary>
        internal enum ItemType
        {
            /// <summary>
            /// Only the first value is given; the rest count up by one. A new member enlarges the
            /// array by itself, but it still needs a Set call in the constructor, or its slot stays
            /// null.
            /// </summary>
            DECODER = 0,
            CUSTOM_FONT,
            DIRECTION,
            VIDEO_MODE,
            FIXED_FORMAT,
            QUIET_ZONE,
            DISPERSION,
            CHAR_HEIGHT,
            OUTPUT,
            THRESHOLD,
            FILTER_LAPLACIAN,
            FILTER_EROSION,
            FILTER_EROSION_WIDTH,
            FILTER_NON_UNIFORMITY,
            FILTER_RULED_LINE,
            ALGORITHM,
            CHAR_SIZE_MIN,
            LENGTH_MIN,
            LENGTH_MAX,
        }
        #endregion OcrVoucher.internalClasses

        #region OcrVoucher.methods.logics
        /// <summary>
        /// The defaults are the entries FormOcrCommand marks with "*"; the rest (both finders, no
        /// minimum character size, lengths 5 to 50, width 4) are the option dialog's.
        /// </summary>
        private const FinderType FINDER_DEFAULT = FinderType.ALL;
        private const bool FONT_CUSTOM_DEFAULT = false;
        private const InputDirectionType DIRECTION_DEFAULT = InputDirectionType.FORWARD;
        private const VideoModeType VIDEO_MODE_DEFAULT = VideoModeType.ALL;
        /// <summary>
        /// With the default true, Command sends the fixed-length command only when variable length
        /// is turned off.
        /// </summary>
        private const bool VARIABLE_LENGTH_DEFAULT = true;
        private const bool CHAR_LIST_FOR_VARIABLE_LENGTH_DEFAULT = false;
        private const bool QUIET_ZONE_DEFAULT = false;
        private const bool LAPLACIAN_FILTER_DEFAULT = false;
        private const bool NON_UNIFORMITY_FILTER_DEFAULT = false;
        /// <summary>
        /// The only filter that is on by default, so Command sends a ruled-line command only when
        /// it is turned off.
        /// </summary>
        private const bool RULED_LINE_FILTER_DEFAULT = true;
        private const DispersionType DISPERSION_DEFAULT = DispersionType.NORMAL;
        private const CharHeightType CHAR_HEIGHT_DEFAULT = CharHeightType.NORMAL;
        private const DelimiterType DELIMITER_DEFAULT = DelimiterType.ASIS;
        /// <summary>
        /// The current-mode threshold; mThresholdDefault switches between this value and the
        /// obsolete 7 below.
        /// </summary>
        private const int THRESHOLD_DEFAULT = 5;
        private const int THRESHOLD_DEFAULT_OBSOLETE = 7;
        private const MorphologyFilterType MORPHOLOGY_FILTER_DEFAULT = MorphologyFilterType.NON;
        /// <summary>
        /// Also returned by MorphologyCharWidthDefault, so it is visible outside the class.
        /// </summary>
        private const int MORPHOLOGY_CHAR_WIDTH_DEFAULT = 4;
        private const AlgorithmType ALGORITHM_DEFAULT = AlgorithmType.SVM;
        private const AlgorithmType ALGORITHM_DEFAULT_OBSOLETE = AlgorithmType.KNN;
        private const int CHAR_SIZE_MIN_DEFAULT = 0;
        /// <summary>
        /// Together with the maximum below, this gives the default variable-length range of 5 to
        /// 50; Command sends either bound only when it has been changed.
        /// </summary>
        private const int VARIABLE_LENGTH_MIN_DEFAULT = 5;
        private const int VARIABLE_LENGTH_MAX_DEFAULT = 50;
        #endregion OcrVoucher.methods.logics
    }
}
