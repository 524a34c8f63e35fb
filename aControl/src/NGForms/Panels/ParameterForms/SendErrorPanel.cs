using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Whether the printer sends its errors to the host, 0 or 1 (driver SendError).
    /// </summary>
    public class SendErrorPanel : ValuePanel
    {
        public SendErrorPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrSendError;
        protected override string Value { get => PrinterDriver.SendError; set => PrinterDriver.SendError = value; }
        protected override int Max => 1;
    }
}
