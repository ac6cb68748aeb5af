namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// OCR/バーコード切り替え種類定義
    /// </summary>

    public enum OcrBarcodeReadType
    {
        /// <summary>
        /// OCR固定
        /// </summary>
        OCR,

        /// <summary>
        /// バーコード固定
        /// </summary>
        BARCODE,

        /// <summary>
        /// キー押下で切替
        /// </summary>
        SWITCHING,

        /// <summary>
        /// 読み取り交互
        /// </summary>
        ALTERNATING
    }
}
