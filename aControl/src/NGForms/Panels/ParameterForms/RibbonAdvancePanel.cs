/*
 * Edits the ribbon advance per print through the ValuePanel base, passing the driver's
 * RibbonAdvance string both ways and leaving the base's limits and unit untouched.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Ribbon advance per print (driver RibbonAdvance).
    /// </summary>
    public class RibbonAdvancePanel : ValuePanel
    {
        public RibbonAdvancePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrRibbonAdvance;
        protected override string Value { get => PrinterDriver.RibbonAdvance; set => PrinterDriver.RibbonAdvance = value; }
    }
}
