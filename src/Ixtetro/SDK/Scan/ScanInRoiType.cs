namespace Ixtetro.SDK.Scan
{
    /// <summary>
    /// ROIの読み取り範囲を規定の範囲の大きさ制限する機能のゆるさ定義
    /// </summary>

    public enum ScanInRoiType
    {
        /// <summary>
        /// 中央２／３スキャン
        /// </summary>
        CENTRAL,

        /// <summary>
        /// ROI全域スキャン
        /// </summary>
        WHOLE
    }
}
