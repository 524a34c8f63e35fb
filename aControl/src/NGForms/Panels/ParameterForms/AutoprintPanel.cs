/*
 * Shows and sets the driver's AutoPrint value through the ValuePanel base.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Automatic printing on or off (driver AutoPrint).
    /// </summary>
    public class AutoprintPanel : ValuePanel
    {
        public AutoprintPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrAutoPrint;
        /// <summary>
        /// The value goes straight to and from the driver on every read and write.
        /// </summary>
        protected override string Value { get => PrinterDriver.AutoPrint; set => PrinterDriver.AutoPrint = value; }
        protected override int Max => 1;
    }
}
