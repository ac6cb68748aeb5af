namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// 有効期限の年表記フォーマットタイプ列挙型
    /// </summary>

    public enum ExpirationYearFormatType
    {
        /// <summary>
        /// YYYY、YY、EのいずれかでYY表記(年月の組み合わせの場合、YYYYもサポート)(ISO8601, JISX0301どちらでも可能)
        /// </summary>
        TWO_DIGIT,

        /// <summary>
        /// YYYY、YY、EのいずれかでYYYY表記(年月の組み合わせの場合、YYもサポート)(ISO8601, JISX0301どちらでも可能)
        /// </summary>
        FOUR_DIGIT,

        /// <summary>
        /// YYYY、YY、EのいずれでもYY表記かYYYY表記
        /// </summary>
        ALL,

        /// <summary>
        /// 年表記無し
        /// </summary>
        WITHOUT
    }
}
