namespace LorveNex.Label.LabelObjects.Barcodes.zint
{
    /// <summary>
    /// Symbology numbers of the Zint barcode library for the GS1 DataBar variants.
    /// </summary>
    public enum BarcodeType
    {
        BARCODE_RSS14 = 29,
        _BARCODE_RSS14 = 29,
        BARCODE_RSS_LTD = 30,
        BARCODE_RSS_EXP = 31,
        BARCODE_RSS14STACK = 79,
        BARCODE_RSS14STACK_OMNI = 80,
        BARCODE_RSS_EXPSTACK = 81,
        BARCODE_RSS14_OMNI_CC = 138
    }
}
