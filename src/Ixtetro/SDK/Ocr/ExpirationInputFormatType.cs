namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// 有効期限の年号フォーマットタイプ列挙型
    /// </summary>

    public enum ExpirationInputFormatType
    {
        /// <summary>
        /// 元号の昭和 or 平成表記(S,Hで表される)
        /// </summary>
        JAPANESE_JE,

        /// <summary>
        /// 元号の平成 or 令和表記(H,Rで表される)
        /// </summary>
        JAPANESE_REIWA,

        /// <summary>
        /// 元号の西暦 or 和暦表記(西暦は"A"令和は"R"H,Rで表される)
        /// </summary>
        JAPANESE_CE,

        /// <summary>
        /// 欧州形式の有効期限
        /// </summary>
        EUROPEAN,

        /// <summary>
        /// 米国形式の有効期限
        /// </summary>
        AMERICAN
    }
}
