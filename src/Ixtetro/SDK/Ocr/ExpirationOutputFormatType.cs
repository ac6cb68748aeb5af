namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// 有効期限の出力フォーマットタイプ列挙型
    /// </summary>

    public enum ExpirationOutputFormatType
    {
        /// <summary>
        /// ISO8601照準の出力(yyyymmdd)
        /// </summary>
        ISO8601,

        /// <summary>
        /// JIS X0301準拠の出力(gyymmdd)
        /// </summary>
        JISX0301
    }
}
