/*
 * Edits the print head resistance through the ValuePanel base, passing the driver's Resistance
 * string both ways, overriding no limits and setting the unit label to Ohm after the base
 * translation.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Print head resistance in ohms (driver Resistance).
    /// </summary>
    public class ResistancePanel : ValuePanel
    {
        public ResistancePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrResistance;
        protected override string Value { get => PrinterDriver.Resistance; set => PrinterDriver.Resistance = value; }

        public override void SetTranslation()
        {
            base.SetTranslation();
            labUnit.Text = "Ohm";
        }
    }
}
