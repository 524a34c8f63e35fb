namespace PrinterDriverDLL.Components
{
    /// <summary>
    /// A barcode the printer draws itself (PrinterDriver.SupportedBarcodes; the base driver has none).
    /// </summary>
    public class InternalBarcode
    {
    }
}
