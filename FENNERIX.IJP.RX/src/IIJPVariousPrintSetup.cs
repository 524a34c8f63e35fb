/*
 * Miscellaneous print options for a message: barcode printing, calendar offset, DIN printing, EAN
 * prefix input and the QR error-correction level.
 */
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("4F5605EF-92F3-4302-B4C3-B86FA8B67B44")]
    public interface IIJPVariousPrintSetup
    {
        IJPVariousPrintSetupBarcodePrinting BarcodePrinting { get; set; }

        IJPVariousPrintSetupCalendarOffset CalendarOffset { get; set; }

        bool DINPrint { get; set; }

        IJPVariousPrintSetupEANPrefixInput EANPrefix { get; set; }

        IJPVariousPrintSetupQRErrorCorrectionLevel QRErrorCorrectionLevel { get; set; }
    }
}
