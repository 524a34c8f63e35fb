/*
 * Edits the driver's SevenDayBatch value through the shared single-value screen, which writes the
 * value and reads it back. Max of 1, with the inherited Min of 0, limits the range passed to
 * CheckValue to 0 through 1.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Seven-day batch code on or off (driver SevenDayBatch).
    /// </summary>
    public class SevenDayBatchPanel : ValuePanel
    {
        public SevenDayBatchPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrSevenDayBatch;
        protected override string Value { get => PrinterDriver.SevenDayBatch; set => PrinterDriver.SevenDayBatch = value; }
        protected override int Max => 1;
    }
}
