namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// フレーム抽出の種類定義
    /// </summary>

    public enum FinderType
    {
        /// <summary>
        /// フレーム輪郭から矩形領域を抽出
        /// </summary>
        OUTLINE,

        /// <summary>
        /// 矩形1（緑色枠）を矩形として抽出
        /// </summary>
        RECTANGLE,

        /// <summary>
        /// フレーム輪郭、矩形2を矩形として抽出
        /// </summary>
        ALL
    }
}
