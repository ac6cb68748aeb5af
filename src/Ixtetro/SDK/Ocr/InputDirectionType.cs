namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// 画像方位の種類定義
    /// </summary>
    public enum InputDirectionType
    {
        /// <summary>
        /// 正向きの文字列を抽出
        /// </summary>
        FORWARD,

        /// <summary>
        /// 逆向きの文字列を抽出
        /// </summary>
        BACKWARD,

        /// <summary>
        /// 正向き・逆向き両方一度に
        /// </summary>
        ALL
    }
}
