namespace Ixtetro.SDK.Ocr
{
    /// <summary>
    /// 画像取り込みモードの種類定義
    /// </summary>

    public enum VideoModeType
    {
        /// <summary>
        /// 原稿と画像上の文字列の向きは同じ
        /// </summary>
        NORMAL,

        /// <summary>
        /// 原稿と画像上の文字列の向きは180°反転
        /// </summary>
        REVERSE,

        /// <summary>
        /// 原稿と画像上の文字列の向き正・逆両方一度に
        /// </summary>
        ALL
    }
}
