namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// 有効期限の日付/月の区切り文字設定列挙体
    /// </summary>

    public enum ExpirationTermOptionCharType
    {
        /// <summary>
        /// 区切り文字無し
        /// </summary>
        WITHOUT,

        /// <summary>
        /// 候補に区切り文字があれば区切り文字付きの結果を出力
        /// </summary>
        WITH_IF_POSSIBLE,

        /// <summary>
        /// 常に区切り文字付きの結果を出力
        /// </summary>
        WITH_ALWAYS
    }
}
