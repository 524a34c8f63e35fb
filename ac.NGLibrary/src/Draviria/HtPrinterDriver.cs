using System.Drawing;
using ac.Controls;
using ac.NGLibrary.NGModels;

namespace ac.NGLibrary.Draviria
{
    /// <summary>
    /// Driver of the Draviria print heads (HTPH_PD, HTPRX_PD): NG print heads, driven over the NG
    /// protocol, with their own print area.
    /// </summary>
    public class HtPrinterDriver : NGPrinterDriver
    {
        public HtPrinterDriver()
        {
            Series = PrinterSeries.NG_Draviria_Printheader;
            FormatSize = new Size(53, 1000);
        }

        /// <summary>The print area of the model.</summary>
        public Size FormatSize { get; set; }

        public override SupportedPrinter SupportedPrinter => SupportedPrinter.Printer_Draviria;
    }
}
