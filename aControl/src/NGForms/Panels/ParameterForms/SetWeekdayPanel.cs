using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// First day of the week, 1 for Sunday and 0 for Monday (driver FirstWeekdaySunday).
    /// </summary>
    public class SetWeekdayPanel : ValuePanel
    {
        public SetWeekdayPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrFirstWeekday;
        protected override string Value { get => PrinterDriver.FirstWeekdaySunday; set => PrinterDriver.FirstWeekdaySunday = value; }
        protected override int Max => 1;
    }
}
