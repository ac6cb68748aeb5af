namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// 接続キーボードに於けるキー配列設定定義
    /// </summary>

    public enum ScanKeyType
    {
        /// <summary>
        /// 1段目にバーコードキー、2段目にOCRキー配置時設定
        /// </summary>
        LEFT_BARCODE_RIGHT_OCR,

        /// <summary>
        /// 1段目にOCRキー、2段目にバーコードキー配置時設定
        /// </summary>
        LEFT_OCR_RIGHT_BARCODE
    }
}
