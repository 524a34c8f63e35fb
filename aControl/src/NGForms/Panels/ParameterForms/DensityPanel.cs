/*
 * Edits the printer's print density as a single value through the ValuePanel base, reading and
 * writing the driver's Density string and passing an upper limit of 20.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Print density (driver Density).
    /// </summary>
    public class DensityPanel : ValuePanel
    {
        public DensityPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrDensity;
        protected override string Value { get => PrinterDriver.Density; set => PrinterDriver.Density = value; }
        protected override int Max => 20;
    }
}
