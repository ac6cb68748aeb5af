namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// 読み取りタイプの列挙子（単発読み取り／連続読み取り）
    /// </summary>

    public enum ReadType
    {
        /// <summary>
        /// 単発読み取り
        /// </summary>
        SINGLE,

        /// <summary>
        /// 連続読み取り
        /// </summary>
        CONTINUOUS
    }
}
