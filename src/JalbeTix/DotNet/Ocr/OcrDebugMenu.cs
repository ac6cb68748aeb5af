using System;
using System.Text;

namespace JalbeTix.DotNet.Ocr
{
    /// <summary>
    /// The debug output of the decoder: the decode information added to each result (none, a
    /// header, or the error information in XML) and the one-time output of the menu
    /// configuration and of the license information. The section uses the debug tag of OcrMenu.
    /// </summary>
    public class OcrDebugMenu : ICloneable
    {
        public OcrDebugMenu()
        {
            SetDefault();
        }

        /// <summary>
        /// Every field is a bool, so the shallow copy shares nothing with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// True when the section asks the device for any debug output, that is when Command holds
        /// more than the reset command.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return IsEnabledHeader || IsEnabledErrorInformation || IsEnabledConfiguration || IsEnabledLicenseInformation;
            }
        }

        public bool IsEnabledHeader
        {
            get { return mIsEnabledHeader; }
            set { mIsEnabledHeader = value; }
        }

        public bool IsEnabledErrorInformation
        {
            get { return mIsEnabledErrorInformation; }
            set { mIsEnabledErrorInformation = value; }
        }

        public bool IsEnabledConfiguration
        {
            get { return mIsEnabledConfiguration; }
            set { mIsEnabledConfiguration = value; }
        }

        public bool IsEnabledLicenseInformation
        {
            get { return mIsEnabledLicenseInformation; }
            set { mIsEnabledLicenseInformation = value; }
        }

        /// <summary>
        /// The reset command, then the decode information, the configuration and the license
        /// information when they are on. The header and the XML error information share one
        /// device setting, so with both flags set only the header is sent.
        /// </summary>
        public string Command
        {
            get
            {
                StringBuilder command = new StringBuilder();
                command.Append(CommandDefault());
                if (IsEnabledHeader)
                {
                    command.Append(CommandDecoderHeader());
                }
                else if (IsEnabledErrorInformation)
                {
                    command.Append(CommandDecoderXml());
                }
                command.Append(IsEnabledConfiguration ? CommandConfig(true) : string.Empty);
                command.Append(IsEnabledLicenseInformation ? CommandLicenseInfo(true) : string.Empty);
                return command.ToString();
            }
        }

        #region OcrDebugMenu.fields
        private bool mIsEnabledHeader;
        private bool mIsEnabledErrorInformation;
        private bool mIsEnabledConfiguration;
        private bool mIsEnabledLicenseInformation;
        #endregion OcrDebugMenu.fields

        #region OcrDebugMenu.methods
        /// <summary>
        /// Every output is off by default.
        /// </summary>
        public void SetDefault()
        {
            IsEnabledHeader = false;
            IsEnabledErrorInformation = false;
            IsEnabledConfiguration = false;
            IsEnabledLicenseInformation = false;
        }

        #region OcrDebugMenu.methods.static
        public static string Tag()
        {
            return OcrMenu.TagDebug();
        }

        public static string CommandDefault()
        {
            return OcrMenu.CommandDefault(Tag());
        }

        /// <summary>
        /// The decode information takes 0 for none, 1 for the header and 2 for the XML error
        /// information.
        /// </summary>
        public static string CommandDecoderNon()
        {
            return Tag() + AttributeDecoderInformation() + "0";
        }

        public static string CommandDecoderHeader()
        {
            return Tag() + AttributeDecoderInformation() + "1";
        }

        public static string CommandDecoderXml()
        {
            return Tag() + AttributeDecoderInformation() + "2";
        }

        private static string AttributeDecoderInformation()
        {
            return "DCDINF";
        }

        /// <summary>
        /// With true this is the command that asks the device to report its menu, "OCRDBGCFGENA1".
        /// </summary>
        public static string CommandConfig(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeConfig(), isEnabled);
        }

        private static string AttributeConfig()
        {
            return "CFGENA";
        }

        public static string CommandLicenseInfo(bool isEnabled)
        {
            return OcrMenu.CommandEnable(Tag() + AttributeLicenseInfo(), isEnabled);
        }

        private static string AttributeLicenseInfo()
        {
            return "LICINFENA";
        }

        private static string AttributeMenuMode()
        {
            return "MNUMOD";
        }
        #endregion OcrDebugMenu.methods.static
        #endregion OcrDebugMenu.methods

        #region OcrDebugMenu.internalClasses
        /// <summary>
        /// The readable settings of the section, one MenuItem per ItemType. HEADER is the decode
        /// information, so its value 1 reads as the header and 0 as none. MENU_MODE is only
        /// reported by the device: 1 means it runs the obsolete menu.
        /// </summary>
        internal class Items : IMenuItems
        {
            public Items()
            {
                Set(ItemType.MENU_MODE,         AttributeMenuMode());
                Set(ItemType.HEADER,            AttributeDecoderInformation());
                Set(ItemType.CONFIGURATION,     AttributeConfig());
                Set(ItemType.LICENSE,           AttributeLicenseInfo());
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
            public string Tag { get { return OcrDebugMenu.Tag(); } }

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
            MENU_MODE = 0,
            HEADER,
            CONFIGURATION,
            LICENSE,
        }
        #endregion OcrDebugMenu.internalClasses
    }
}
