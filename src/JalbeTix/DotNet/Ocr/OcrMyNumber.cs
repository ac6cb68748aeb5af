using System;
using System.Text;

using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// Settings of the My Number decoder (DecoderType.OCR_MYNUMBER). Command gives the section's
    /// reset command followed by a command for each setting that differs from its default.
    /// </summary>
    public class OcrMyNumber : ICloneable
    {
        public OcrMyNumber()
        {
            SetDefault();
        }

        /// <summary>
        /// Every field is an int or an enum, so a shallow copy is independent.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #region OcrMyNumber.properties
        public InputDirectionType InputDirection
        {
            get { return mInputDirection; }
            set { mInputDirection = value; }
        }

        public int Threshold
        {
            get { return mThreshold; }
            set { mThreshold = value; }
        }

        public CheckDigitType CheckDigit
        {
            get { return mCheckDigit; }
            set { mCheckDigit = value; }
        }

        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder(CommandDefault());
                command.Append(INPUT_DIRECTION_DEFAULT  == InputDirection   ? string.Empty : OcrMenu.CommandDirection(Tag(), InputDirection));
                command.Append(THRESHOLD_DEFAULT        == Threshold        ? string.Empty : OcrMenu.CommandThreshold(Tag(), Threshold));
                command.Append(CHECK_DIGIT_DEFAULT      == CheckDigit       ? string.Empty : OcrMenu.CommandCheckDigit(Tag(), CheckDigit));
                return command.ToString();
            }
        }
        #endregion OcrMyNumber.properties

        #region OcrMyNumber.fields
        private InputDirectionType mInputDirection;
        private int mThreshold;
        private CheckDigitType mCheckDigit;
        #endregion OcrMyNumber.fields

        #region OcrMyNumber.methods
        /// <summary>
        /// Forward direction (the option dialog hides "both"), threshold 5 and no check-digit
        /// validation, as the option dialog starts.
        /// </summary>
        public void SetDefault()
        {
            InputDirection  = INPUT_DIRECTION_DEFAULT;
            Threshold       = THRESHOLD_DEFAULT;
            CheckDigit      = CHECK_DIGIT_DEFAULT;
        }

        #region OcrMyNumber.methods.static
        public static string Tag()
        {
            return "OCRMYN";
        }

        public static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }
        #endregion OcrMyNumber.methods.static
        #endregion OcrMyNumber.methods

        #region OcrMyNumber.internalClasses
        /// <summary>
        /// The settings the device reports for this section, one MenuItem per ItemType, each with
        /// the attribute its command uses.
        /// </summary>
        internal class Items : IMenuItems
        {
            public Items()
            {
                Set(ItemType.DIRECTION,     OcrMenu.AttributeDirection());
                Set(ItemType.THRESHOLD,     OcrMenu.AttributeThreshold());
                Set(ItemType.CHECK_DIGIT,   OcrMenu.AttributeCheckDigit());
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
            public string Tag { get { return OcrMyNumber.Tag(); } }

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
            DIRECTION = 0,
            THRESHOLD,
            CHECK_DIGIT,
            UNDEFINED,
        }
        #endregion OcrMyNumber.internalClasses

        #region OcrMyNumber.constants
        private static readonly InputDirectionType  INPUT_DIRECTION_DEFAULT = InputDirectionType.FORWARD;
        private static readonly CheckDigitType      CHECK_DIGIT_DEFAULT     = CheckDigitType.NOT_VALIDATE;
        private static readonly int                 THRESHOLD_DEFAULT       = 5;
        #endregion OcrMyNumber.constants
    }
}
