using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The number of advances under the name NG series printers give it (side steps).
    /// </summary>
    public class SideStepsPanel : NumberOfAdvances
    {
        public SideStepsPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
        }

        protected override string Title => NGResource.StrSidesteps;
    }
}
