/*
 * Shows one button for each group of printer parameters, plus one for a factory reset, each
 * resetting its parameters to the defaults. AddButton binds a RestoreDefaults value and its
 * caption into the button's click handler. That handler asks for confirmation with the caption
 * followed by a question mark, then calls ResetDefaults and reports either success or a parameter
 * error.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Resets a group of the printer's parameters to their defaults (PrinterDriver.ResetDefaults),
    /// each after a confirmation.
    /// </summary>
    public class ResetDefaultsPanel : SubPanel
    {
        private readonly FlowLayoutPanel flButtons = new FlowLayoutPanel();

        public ResetDefaultsPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            flButtons.SetBounds(20, 20, 550, 500);
            flButtons.FlowDirection = FlowDirection.TopDown;
            AddButton(PrinterDriver.RestoreDefaults.Setup, NGResource.StrResetSetupParameter);
            AddButton(PrinterDriver.RestoreDefaults.General, NGResource.StrResetGeneralParamter);
            AddButton(PrinterDriver.RestoreDefaults.Timing, NGResource.StrResetTimingParamter);
            AddButton(PrinterDriver.RestoreDefaults.Adjust, NGResource.StrResetSpezParameter);
            AddButton(PrinterDriver.RestoreDefaults.All, NGResource.StrFactoryReset);
            Controls.Add(flButtons);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrResetDefaults;
        }

        /// <summary>
        /// Buttons appear top-down in the order AddButton is called, and each handler keeps its own
        /// group and caption.
        /// </summary>
        private void AddButton(PrinterDriver.RestoreDefaults defaults, string text)
        {
            var button = new FlexButton { Size = new Size(400, 60), ControlText = text };
            button.Click += (s, e) =>
            {
                if (!ShowYesNoMsg(text + "?")) return;
                Cursor.Current = Cursors.WaitCursor;
                // A false return from ResetDefaults shows the parameter error instead of the
                // value-assumed message.
                if (PrinterDriver.ResetDefaults(defaults)) ShowMsgValueAssumed(false);
                else ShowErrorMsg(NGResource.MsgErrorParameter);
            };
            flButtons.Controls.Add(button);
        }
    }
}
