namespace PrinterDriverDLL.DataSources.Helper
{
    /// <summary>
    /// Where a barcode's readable line sits and how it is aligned (BarcodeProxy.SetReadableAlignment
    /// and SetReadablePosition map the codes 0 to 5 onto these).
    /// </summary>
    public enum AlignmentPositions
    {
        None,
        Center,
        Top,
        Bottom,
        Left,
        Right
    }
}
