namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// ブザー設定の列挙型
    /// </summary>

    public enum BuzzerType
    {
        /// <summary>
        /// ブザー無し
        /// </summary>
        OFF,

        /// <summary>
        /// ワンショットでブザー
        /// </summary>
        SHORT,

        /// <summary>
        /// 2秒ブザー
        /// </summary>
        LONG,

        /// <summary>
        /// 外部ブザー検知
        /// </summary>
        EXTERNAL
    }
}
