/*
 * Edits the longest format the printer accepts through the ValuePanel base, passing the driver's
 * MaxFormatLength string both ways with a lower limit of 1 and a millimetre unit label.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Longest format the printer accepts, in mm (driver MaxFormatLength).
    /// </summary>
    public class MaxFormatLengthPanel : ValuePanel
    {
        public MaxFormatLengthPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrMaxFormatLength;
        protected override string Value { get => PrinterDriver.MaxFormatLength; set => PrinterDriver.MaxFormatLength = value; }
        protected override int Min => 1;

        public override void SetTranslation()
        {
            // The base translation runs first; the unit is fixed text set after it.
            base.SetTranslation();
            labUnit.Text = "mm";
        }
    }
}
