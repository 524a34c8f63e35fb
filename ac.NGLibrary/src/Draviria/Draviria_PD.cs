/*
 * Defines two sealed drivers derived from HtPrinterDriver that differ only in the name ToString
 * returns; each internal constructor sets FormatSize to 53 by 1000.
 */
using System.Drawing;

namespace ac.NGLibrary.Draviria
{
    /// <summary>
    /// Print Diver Draviria PH
    /// </summary>
    public sealed class HTPH_PD : HtPrinterDriver
    {
        internal HTPH_PD()
        {
            this.FormatSize = new Size(53, 1000);
        }

        public override string ToString()
        {
            return "Draviria PH";
        }
    }

    /// <summary>
    /// Print Diver Draviria PRX
    /// </summary>
    public sealed class HTPRX_PD : HtPrinterDriver
    {
        internal HTPRX_PD()
        {
            this.FormatSize = new Size(53, 1000);
        }

        public override string ToString()
        {
            return "Draviria PXR";
        }
    }
}
