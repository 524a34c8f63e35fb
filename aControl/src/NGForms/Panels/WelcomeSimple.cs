using System.Drawing;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// The plain Home screen of the international view: one large button that opens the format
    /// selection (which FormController creates before this screen).
    /// </summary>
    public class WelcomeSimple : SubPanel
    {
        private readonly FlexButton cmdSelectFormat = new FlexButton();

        public WelcomeSimple(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            cmdSelectFormat.SetBounds(97, 176, 400, 200);
            cmdSelectFormat.Click += (s, e) =>
            {
                if (FormController != null)
                    FormController.SetFormScreen(FormController.GetPanel(typeof(SelectFormat), PrinterDriver, FormController));
            };
            Controls.Add(cmdSelectFormat);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrStart;
            cmdSelectFormat.ControlText = NGResource.StrSelectFormat;
        }
    }
}
