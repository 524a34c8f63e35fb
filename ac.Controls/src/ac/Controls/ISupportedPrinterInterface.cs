/*
 * Declares one settable property: an array of SupportedPrinter values.
 */
namespace ac.Controls {
    interface ISupportedPrinterInterface {
        SupportedPrinter[] SupportedPrinter { get; set; }
    }
}
