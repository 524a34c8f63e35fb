/*
 * Edits the number of advances per print through the ValuePanel base, with a lower limit of 1. The
 * driver holds an integer, so the value is turned to text with ToString and back with the driver's
 * Val.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Number of advances per print (driver NumberOfAdvances).
    /// </summary>
    public class NumberOfAdvances : ValuePanel
    {
        public NumberOfAdvances(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrNumberOfAdvances;
        protected override string Value { get => PrinterDriver.NumberOfAdvances.ToString(); set => PrinterDriver.NumberOfAdvances = PrinterDriver.Val(value); }
        protected override int Min => 1;
    }
}
