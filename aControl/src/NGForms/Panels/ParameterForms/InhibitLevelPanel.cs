/*
 * Edits the active level of the printer's inhibit input through the ValuePanel base, passing the
 * driver's InhibitLevel string both ways and setting the upper limit to 1.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Active level of the inhibit input, 0 or 1 (driver InhibitLevel).
    /// </summary>
    public class InhibitLevelPanel : ValuePanel
    {
        public InhibitLevelPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrInhibitLevel;
        protected override string Value { get => PrinterDriver.InhibitLevel; set => PrinterDriver.InhibitLevel = value; }
        protected override int Max => 1;
    }
}
