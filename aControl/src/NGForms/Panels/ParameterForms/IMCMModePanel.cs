/*
 * Edits the printer's IM/CM mode as one value through the ValuePanel base, reading and writing the
 * driver's IMCMMode string and setting the upper limit to 1.
 */
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// IM/CM mode, 0 or 1 (driver IMCMMode).
    /// </summary>
    public class IMCMModePanel : ValuePanel
    {
        public IMCMModePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrIMCMMode;
        protected override string Value { get => PrinterDriver.IMCMMode; set => PrinterDriver.IMCMMode = value; }
        protected override int Max => 1;
    }
}
