/*
 * Switches the ribbon warning through the ValuePanel base, passing the driver's RibbonWarningState
 * string both ways and setting the upper limit to 1.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Ribbon warning on or off (driver RibbonWarningState).
    /// </summary>
    public class RibbonWarningStatus : ValuePanel
    {
        public RibbonWarningStatus(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrRibbonWarningStatus;
        protected override string Value { get => PrinterDriver.RibbonWarningState; set => PrinterDriver.RibbonWarningState = value; }
        protected override int Max => 1;
    }
}
