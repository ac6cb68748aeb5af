namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// ROIサイズの種類定義
    /// </summary>

    public enum RoiSizeType
    {
        /// <summary>
        /// オリジナルサイズ
        /// </summary>
        FULL_SIZE,

        /// <summary>
        /// 半サイズ
        /// </summary>
        HALF_SIZE,

        /// <summary>
        /// 1/4サイズ
        /// </summary>
        QUARTER_SIZE
    }
}
