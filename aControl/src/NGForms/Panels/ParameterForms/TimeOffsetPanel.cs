using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Offset of the printer clock used for date codes (driver TimeOffset).
    /// </summary>
    public class TimeOffsetPanel : ValuePanel
    {
        public TimeOffsetPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrTimeOffset;
        protected override string Value { get => PrinterDriver.TimeOffset; set => PrinterDriver.TimeOffset = value; }
    }
}
