/*
 * Edits the active level of the printer's relay output through the ValuePanel base, passing the
 * driver's RelayLevel string both ways and setting the upper limit to 1.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Active level of the relay output, 0 or 1 (driver RelayLevel).
    /// </summary>
    public class RelayLevelPanel : ValuePanel
    {
        public RelayLevelPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrRelayLevel;
        protected override string Value { get => PrinterDriver.RelayLevel; set => PrinterDriver.RelayLevel = value; }
        protected override int Max => 1;
    }
}
