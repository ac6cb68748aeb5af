namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// ブザー音量の列挙型
    /// </summary>

    public enum BuzzerVolumeType
    {
        /// <summary>
        /// ブザー音量 ミニマム
        /// </summary>
        MIN,

        /// <summary>
        /// ブザー音量 小
        /// </summary>
        LOW,

        /// <summary>
        /// ブザー音量 中
        /// </summary>
        MEDIUM,

        /// <summary>
        /// ブザー音量 中高
        /// </summary>
        MEDIUM_HIGH,

        /// <summary>
        /// ブザー音量 大
        /// </summary>
        HIGH,

        /// <summary>
        /// ブザー音量 最大
        /// </summary>
        MAX
    }
}
