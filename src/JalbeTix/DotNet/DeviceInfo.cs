namespace JalbeTix.DotNet
{
    /// <summary>
    /// The devices a menu is made for and the kinds of code a menu is shown as.
    /// </summary>
    public class DeviceInfo
    {
        public enum MenuTargetType
        {
            XENON1950,
            ANDROID,
            XENON1900,
            OCR_WEDGE_ANDROID,
            SPIDERCAMMINI,
            XENON1400
        }

        public enum MenuCodeType
        {
            AZTEC,
            AZTEC_RUNE,
            CODE128,
            QR,
            BYTE,
            ASCII
        }
    }
}
