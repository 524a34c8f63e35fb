using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Print delay after the print signal (driver PrintDelay), in ms, or in mm with the encoder.
    /// </summary>
    public class PrintDelay : ValuePanel
    {
        public PrintDelay(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrPrintDelay;
        protected override string Value { get => PrinterDriver.PrintDelay; set => PrinterDriver.PrintDelay = value; }

        public override void SetTranslation()
        {
            base.SetTranslation();
            // As on the cycle-end delay screen: mm with the encoder on a connected non-IM printer, else ms.
            labUnit.Text = PrinterDriver != null && PrinterDriver.IsConnected && !PrinterDriver.IsIM && PrinterDriver.EncoderUse ? "mm" : "ms";
        }
    }
}
