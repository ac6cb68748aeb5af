namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// 有効期限の日付フォーマットタイプ列挙型
    /// </summary>

    public enum ExpirationDateFormatType
    {
        /// <summary>
        /// 日付付きの有効期限
        /// </summary>
        WITH_DATE,

        /// <summary>
        /// 日付無しの有効期限(ヶ月指定などのヶ月のみの期限)
        /// </summary>
        WITHOUT_DATE,

        /// <summary>
        /// 日付付き・日付無しの両方の有効期限
        /// </summary>
        ALL
    }
}
