namespace Ixtetro.SDK.Ocr
{
    public enum AlgorithmType
    {
        /// <summary>
        /// Values are ordered from zero; keep the order if values are stored or exchanged as
        /// numbers.
        /// </summary>
        KNN = 0,            // KNN
        SVM,                // SVM
        SVM_PLUS,           // SVM+
        SVM_EXTERNAL,       // SVM using external data
        SEGMENT7,           // 7SEGMENT
    }
}
