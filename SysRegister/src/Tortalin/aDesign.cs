using QLicense;

namespace Tortalin.aControl.License
{
    /// <summary>
    /// Licence of the label designer aDesign: the number of printers it may drive
    /// (License.RegisteredPrinterLicenses).
    /// </summary>
    public class aDesign : LicenseEntity
    {
        public int PrinterLicenses { get; set; }
    }
}
