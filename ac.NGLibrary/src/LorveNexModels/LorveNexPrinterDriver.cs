using System.Globalization;
using ac.NGLibrary.NWModels;

namespace ac.NGLibrary.LorveNexModels
{
    /// <summary>
    /// Driver of the LorveNex series. Its printers take labels in the Labelparser form (the LTU
    /// labels: LL lists them, LI stores, LO reads, I selects) over the framed protocol of the 53
    /// series, and the program draws their previews with LorveNex.Preview; so it is the 53-series
    /// driver kept on the LTU label handling whatever series the printer reports.
    /// </summary>
    public class LorveNexPrinterDriver : NwPrinterDriver
    {
        public LorveNexPrinterDriver()
        {
            Series = PrinterSeries.LTU;
        }

        /// <summary>Identifies the printer (ZV) and reads its status; the labels stay LTU labels.</summary>
        public override string Initialize(CultureInfo culture)
        {
            var result = base.Initialize(culture);
            Series = PrinterSeries.LTU;
            return result;
        }

        /// <summary>Whether the printer holds the named label; its slot becomes the current one.</summary>
        internal bool GetFormatNumberFromName1(string name)
        {
            var slot = GetSlot(name);
            if (slot == "") return false;
            CurrentSlot = slot;
            return true;
        }
    }
}
