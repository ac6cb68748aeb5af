namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// デコード画像表示種別（プレビュー表示）
    /// </summary>

    public enum DecodeViewType
    {
        /// <summary>
        /// モニタには表示しない
        /// </summary>
        NON,

        /// <summary>
        /// 全画面に表示する
        /// </summary>
        FULL
    }
}
