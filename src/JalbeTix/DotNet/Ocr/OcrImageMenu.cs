using System;
using System.Text;
using System.Xml.Serialization;

using Ixtetro.SDK.Scan;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The image settings of the decoder: the centred region of interest (ROI) as a share of the
    /// image width and height, the "aimer hit" mode that reads only the characters the aimer
    /// lights, and how much of the ROI is scanned. The ROI height default and the aimer depend
    /// on the menu target: the Android targets have a laser aimer, the others an LED.
    /// </summary>
    public class OcrImageMenu : ICloneable
    {
        /// <summary>
        /// Without a target the ROI height defaults to a quarter and the aimer to the LED.
        /// </summary>
        public OcrImageMenu()
            : this(RectangleRegion.RoiSizeType.QUARTER_SIZE)
        {
        }

        public OcrImageMenu(RectangleRegion.RoiSizeType roiHeightDefault)
        {
            mRoiHeightDefault = roiHeightDefault;
            SetDefault();
        }

        /// <summary>
        /// Every field is an enum, a bool or the RectangleRegion struct, so the shallow copy
        /// shares nothing with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// The image with its ROI. Its size is a fixed, non-zero image size, which the ROI dialog
        /// scales its preview by.
        /// </summary>
        public RectangleRegion ImageRegion
        {
            get { return mImageRegion; }
            set { mImageRegion = value; }
        }

        /// <summary>
        /// A view of ImageRegion.RoiWidthType; it is saved with ImageRegion.
        /// </summary>
        [XmlIgnore]
        public RectangleRegion.RoiSizeType RoiWidth
        {
            get { return mImageRegion.RoiWidthType; }
            set { mImageRegion.RoiWidthType = value; }
        }

        /// <summary>
        /// A view of ImageRegion.RoiHeightType; it is saved with ImageRegion.
        /// </summary>
        [XmlIgnore]
        public RectangleRegion.RoiSizeType RoiHeight
        {
            get { return mImageRegion.RoiHeightType; }
            set { mImageRegion.RoiHeightType = value; }
        }

        public bool IsEnabledAimerHit
        {
            get { return mIsEnabledAimerHit; }
            set { mIsEnabledAimerHit = value; }
        }

        public AimerType Aimer
        {
            get { return mAimer; }
            set { mAimer = value; }
        }

        public ScanInRoiType ScanInRoi
        {
            get { return mScanInRoi; }
            set { mScanInRoi = value; }
        }

        /// <summary>
        /// The reset command, then what differs from the defaults. The height is compared with the
        /// target's default height. The aimer is sent only with the aimer hit on, packed into one
        /// value by ToIndex.
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder();
                command.Append(CommandDefault());
                command.Append(ROI_WIDTH_DEFAULT == RoiWidth ? string.Empty : CommandRoiWidth(RoiWidth));
                command.Append(mRoiHeightDefault == RoiHeight ? string.Empty : CommandRoiHeight(RoiHeight));
                command.Append(IS_ENABLED_AIMER_HIT_DEFAULT == IsEnabledAimerHit ? string.Empty : CommandAimerHit(IsEnabledAimerHit, Aimer));
                command.Append(SCAN_IN_ROI_DEFAULT == ScanInRoi ? string.Empty : CommandScanInRoi(ScanInRoi));
                return command.ToString();
            }
        }

        #region OcrImageMenu.fields
        private RectangleRegion mImageRegion;
        private bool mIsEnabledAimerHit;
        private AimerType mAimer;
        private ScanInRoiType mScanInRoi;

        /// <summary>
        /// Only SetDefault and Command read these; SetMenuTarget sets them.
        /// </summary>
        private RectangleRegion.RoiSizeType mRoiHeightDefault;
        private AimerType mAimerDefault = AimerType.LED;
        #endregion OcrImageMenu.fields

        #region OcrImageMenu.methods
        public void SetDefault()
        {
            ImageRegion = new RectangleRegion(IMAGE_WIDTH, IMAGE_HEIGHT);
            RoiWidth = ROI_WIDTH_DEFAULT;
            RoiHeight = mRoiHeightDefault;
            IsEnabledAimerHit = IS_ENABLED_AIMER_HIT_DEFAULT;
            Aimer = mAimerDefault;
            ScanInRoi = SCAN_IN_ROI_DEFAULT;
        }

        /// <summary>
        /// Takes the target's defaults. The settings keep their values, except those the target
        /// cannot change: the aimer becomes the target's one aimer, and on the Android targets
        /// the scan in ROI returns to its default.
        /// </summary>
        public void SetMenuTarget(DeviceInfo.MenuTargetType menuTarget)
        {
            mRoiHeightDefault = RoiHeightDefaultt(menuTarget);
            mAimerDefault = IsAndroid(menuTarget) ? AimerType.LASER : AimerType.LED;
            Aimer = mAimerDefault;
            if (IsAndroid(menuTarget))
            {
                ScanInRoi = SCAN_IN_ROI_DEFAULT;
            }
        }

        #region OcrImageMenu.methods.static
        /// <summary>
        /// A default setting for the target.
        /// </summary>
        public static OcrImageMenu Make(DeviceInfo.MenuTargetType menuTarget)
        {
            OcrImageMenu imageMenu = new OcrImageMenu(RoiHeightDefaultt(menuTarget));
            imageMenu.SetMenuTarget(menuTarget);
            imageMenu.SetDefault();
            return imageMenu;
        }

        /// <summary>
        /// The default ROI height of a target: half the image height on the Android targets and
        /// a quarter on the others.
        /// </summary>
        public static RectangleRegion.RoiSizeType RoiHeightDefaultt(DeviceInfo.MenuTargetType menuTarget)
        {
            return IsAndroid(menuTarget) ? RectangleRegion.RoiSizeType.HALF_SIZE : RectangleRegion.RoiSizeType.QUARTER_SIZE;
        }

        public static string Tag()
        {
            return "OCRIMG";
        }

        public static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }

        public static string CommandRoiWidth(RectangleRegion.RoiSizeType roiWidth)
        {
            return Tag() + AttributeRoiWidth() + ToIndex(roiWidth).ToString();
        }

        private static string AttributeRoiWidth()
        {
            return "ROIHRZ";
        }

        public static string CommandRoiHeight(RectangleRegion.RoiSizeType roiHeight)
        {
            return Tag() + AttributeRoiHeight() + ToIndex(roiHeight).ToString();
        }

        private static string AttributeRoiHeight()
        {
            return "ROIVRT";
        }

        internal static string CommandAimerHit(bool isEnabledAimerHit, AimerType aimer)
        {
            return Tag() + AttributeAimerHit() + ToIndex(isEnabledAimerHit, aimer).ToString();
        }

        private static string AttributeAimerHit()
        {
            return "AIMHIT";
        }

        /// <summary>
        /// CENTRAL is sent as 0 and WHOLE as 1.
        /// </summary>
        internal static string CommandScanInRoi(ScanInRoiType scanInRoi)
        {
            return Tag() + "SCNROI" + (ScanInRoiType.WHOLE == scanInRoi ? "1" : "0");
        }

        /// <summary>
        /// The device numbers of the ROI sizes: full 0, half 1 and quarter 2. A value not listed
        /// maps to 0, the same as the full size.
        /// </summary>
        public static int ToIndex(RectangleRegion.RoiSizeType roiSize)
        {
            switch (roiSize)
            {
                case RectangleRegion.RoiSizeType.HALF_SIZE:
                    return 1;
                case RectangleRegion.RoiSizeType.QUARTER_SIZE:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// One device value holds both settings: 0 when the aimer hit is off, whatever the aimer,
        /// 1 for the hit with the LED and 2 for the hit with the laser.
        /// </summary>
        public static int ToIndex(bool isEnabledAimerHit, AimerType aimer)
        {
            if (!isEnabledAimerHit)
            {
                return 0;
            }
            if (AimerType.LASER == aimer)
            {
                return 2;
            }
            return 1;
        }

        private static bool IsAndroid(DeviceInfo.MenuTargetType menuTarget)
        {
            return (DeviceInfo.MenuTargetType.ANDROID == menuTarget) || (DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == menuTarget);
        }
        #endregion OcrImageMenu.methods.static
        #endregion OcrImageMenu.methods

        #region OcrImageMenu.internalClasses
        /// <summary>
        /// The readable settings of the section, one MenuItem per ItemType. AIMER_HIT holds the
        /// packed value of ToIndex(bool, AimerType).
        /// </summary>
        internal class Items : IMenuItems
        {
            public Items()
            {
                Set(ItemType.AIMER_HIT,         AttributeAimerHit());
                Set(ItemType.ROI_HORIZONTAL,    AttributeRoiWidth());
                Set(ItemType.ROI_VERTICAL,      AttributeRoiHeight());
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
            public string Tag { get { return OcrImageMenu.Tag(); } }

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
            AIMER_HIT = 0,
            ROI_HORIZONTAL,
            ROI_VERTICAL,
        }
        #endregion OcrImageMenu.internalClasses

        #region OcrImageMenu.methods.logics
        /// <summary>
        /// The image size the ROI is a share of. Only the proportions of the ROI reach the device.
        /// </summary>
        private static readonly int IMAGE_WIDTH = 640;
        private static readonly int IMAGE_HEIGHT = 480;

        /// <summary>
        /// Command compares the settings with these and leaves out the ones that are equal.
        /// </summary>
        private static readonly RectangleRegion.RoiSizeType ROI_WIDTH_DEFAULT = RectangleRegion.RoiSizeType.FULL_SIZE;
        private static readonly bool IS_ENABLED_AIMER_HIT_DEFAULT = false;
        private static readonly ScanInRoiType SCAN_IN_ROI_DEFAULT = ScanInRoiType.CENTRAL;
        #endregion OcrImageMenu.methods.logics
    }
}
