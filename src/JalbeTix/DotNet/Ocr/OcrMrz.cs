using System;
using System.Text;

using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The settings of the passport decoder, which reads the machine readable zone (MRZ): the
    /// reading direction, the two security checks and the output format. Command gives the
    /// section's reset command followed by one command per setting that differs from its default.
    /// </summary>
    public class OcrMrz : ICloneable
    {
        /// <summary>
        /// The output format of a decoded zone. The values are not device numbers; ToIndex gives
        /// those.
        /// </summary>
        public enum OutputFormatType
        {
            ASIS,
            CSV,
            XML,
        }

        public OcrMrz()
        {
            SetDefault();
        }

        /// <summary>
        /// Every field is an enum or a bool, so the shallow copy shares nothing with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public InputDirectionType InputDirection
        {
            get { return mInputDirection; }
            set { mInputDirection = value; }
        }

        public bool IsEnabledCheckDigit
        {
            get { return mIsEnabledCheckDigit; }
            set { mIsEnabledCheckDigit = value; }
        }

        public bool IsEnabledCheckValidity
        {
            get { return mIsEnabledCheckValidity; }
            set { mIsEnabledCheckValidity = value; }
        }

        public OutputFormatType OutputFormat
        {
            get { return mOutputFormat; }
            set { mOutputFormat = value; }
        }

        /// <summary>
        /// The reset command comes first, so only the settings that differ from the defaults
        /// follow. For example, a backward direction with CSV output gives "OCRMRZDFT",
        /// "OCRMRZDRC1" and "OCRMRZOPT1".
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder();
                command.Append(CommandDefault());
                command.Append(INPUT_DIRECTION_DEFAULT == InputDirection ? string.Empty : CommandDirection(InputDirection));
                command.Append(IS_ENABLED_CHECK_DIGIT_DEFAULT == IsEnabledCheckDigit ? string.Empty : CommandCheckDigit(IsEnabledCheckDigit));
                command.Append(IS_ENABLED_CHECK_VALIDITY_DEFAULT == IsEnabledCheckValidity ? string.Empty : CommandCheckValidity(IsEnabledCheckValidity));
                command.Append(OUTPUT_FORMAT_DEFAULT == OutputFormat ? string.Empty : CommandOutputFormat(OutputFormat));
                return command.ToString();
            }
        }

        #region OcrMrz.fields
        private InputDirectionType mInputDirection;
        private bool mIsEnabledCheckDigit;
        private bool mIsEnabledCheckValidity;
        private OutputFormatType mOutputFormat;
        #endregion OcrMrz.fields

        #region OcrMrz.methods
        public void SetDefault()
        {
            InputDirection = INPUT_DIRECTION_DEFAULT;
            IsEnabledCheckDigit = IS_ENABLED_CHECK_DIGIT_DEFAULT;
            IsEnabledCheckValidity = IS_ENABLED_CHECK_VALIDITY_DEFAULT;
            OutputFormat = OUTPUT_FORMAT_DEFAULT;
        }

        #region OcrMrz.methods.static
        public static string Tag()
        {
            return "OCRMRZ";
        }

        public static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }

        internal static string CommandDirection(InputDirectionType inputDirection)
        {
            return OcrMenu.CommandDirection(Tag(), inputDirection);
        }

        internal static string CommandCheckDigit(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + OcrMenu.AttributeCheckDigit(), isEnabled);
        }

        internal static string CommandCheckValidity(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeCheckValidity(), isEnabled);
        }

        private static string AttributeCheckValidity()
        {
            return "VLDENA";
        }

        internal static string CommandOutputFormat(OutputFormatType outputFormat)
        {
            return OcrMenu.CommandOutputFormat(Tag(), ToIndex(outputFormat));
        }

        /// <summary>
        /// The device numbers of the output formats: ASIS 0, CSV 1 and XML 2. A value not listed
        /// maps to 0, the same as ASIS.
        /// </summary>
        public static int ToIndex(OutputFormatType outputFormat)
        {
            switch (outputFormat)
            {
                case OutputFormatType.CSV:
                    return 1;
                case OutputFormatType.XML:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// This reverses ToIndex. A number that no format has, such as -1 for a setting the device
        /// did not report, returns defaultValue.
        /// </summary>
        public static OutputFormatType ToOutputFormat(int commandIndicator, OutputFormatType defaultValue)
        {
            foreach (OutputFormatType item in Enum.GetValues(typeof(OutputFormatType)))
            {
                if (ToIndex(item) == commandIndicator)
                {
                    return item;
                }
            }
            return defaultValue;
        }
        #endregion OcrMrz.methods.static
        #endregion OcrMrz.methods

        #region OcrMrz.internalClasses
        /// <summary>
        /// The readable settings of the section, one MenuItem per ItemType, each with the
        /// attribute its command uses.
        /// </summary>
        internal class Items : IMenuItems
        {
            public Items()
            {
                Set(ItemType.DIRECTION,         OcrMenu.AttributeDirection());
                Set(ItemType.CHECK_DIGIT,       OcrMenu.AttributeCheckDigit());
                Set(ItemType.CHECK_VALIDITY,    AttributeCheckValidity());
                Set(ItemType.OUTPUT,            OcrMenu.AttributeOutputFormat());
            }

            public void Clear()
            {
                foreach (MenuItem item in mItems)
                {
                    item.Clear();
                }
            }

            /// <summary>
            /// An index outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            public MenuItem Item(int index)
            {
                return mItems[index];
            }

            public MenuItem Item(ItemType item)
            {
                return Item((int)item);
            }

            public int Count { get { return mItems.Length; } }
            public string Tag { get { return OcrMrz.Tag(); } }

            #region Items.fields
            /// <summary>
            /// Sized from ItemType, whose values run from zero with no gaps.
            /// </summary>
            private MenuItem[] mItems = new MenuItem[Enum.GetValues(typeof(ItemType)).Length];
            #endregion Items.fields

            #region Items.methods
            private void Set(ItemType itemType, string attribute)
            {
                mItems[(int)itemType] = new MenuItem(Tag, attribute);
            }
            #endregion Items.methods
        }

        /// <summary>
        /// The values are the indices into Items.
        /// </summary>
        internal enum ItemType
        {
            DIRECTION = 0,
            CHECK_DIGIT,
            CHECK_VALIDITY,
            OUTPUT,
        }
        #endregion OcrMrz.internalClasses

        #region OcrMrz.methods.logics
        /// <summary>
        /// Command compares the settings with these and leaves out the ones that are equal.
        /// </summary>
        private static readonly InputDirectionType INPUT_DIRECTION_DEFAULT = InputDirectionType.FORWARD;
        private static readonly bool IS_ENABLED_CHECK_DIGIT_DEFAULT = true;
        private static readonly bool IS_ENABLED_CHECK_VALIDITY_DEFAULT = true;
        private static readonly OutputFormatType OUTPUT_FORMAT_DEFAULT = OutputFormatType.ASIS;
        #endregion OcrMrz.methods.logics
    }
}
