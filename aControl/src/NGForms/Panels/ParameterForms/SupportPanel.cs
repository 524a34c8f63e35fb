/*
 * Builds the support screen: an info label and two buttons. One brings up the remote-support tool
 * using the application's start folder; the other replaces this screen with the error-report
 * panel. The texts come from SetTranslation, which the constructor calls once after the controls
 * exist.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Support on the touch panel: starts the remote-support tool (as ExtraPanel does without
    /// touch) and opens the error-messages setting.
    /// </summary>
    public class SupportPanel : SubPanel
    {
        private readonly Label labInfo = new Label();
        private readonly FlexButton cmdOnlineSupport = new FlexButton();
        private readonly FlexButton cmdSendError = new FlexButton();

        public SupportPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labInfo.SetBounds(20, 20, 550, 60);
            labInfo.BackColor = Color.Transparent;
            cmdOnlineSupport.SetBounds(97, 100, 400, 80);
            cmdSendError.SetBounds(97, 220, 400, 80);
            cmdOnlineSupport.Click += (s, e) => Teamviewer.BringToFront(Application.StartupPath);
            // A fresh SendErrorPanel is built on every click and shares this panel's driver and
            // controller.
            cmdSendError.Click += (s, e) => FormController.SetFormScreen(new SendErrorPanel(PrinterDriver, FormController), false);
            Controls.AddRange(new Control[] { labInfo, cmdOnlineSupport, cmdSendError });
            // Called last so that the label and buttons it writes already exist; it also sets the
            // panel title.
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrSupport;
            labInfo.Text = NGResource.StrQuickSupportLanguage;
            cmdOnlineSupport.ControlText = NGResource.StrOnlineSupport;
            cmdSendError.ControlText = NGResource.StrSendError;
        }
    }
}
