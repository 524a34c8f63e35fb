/*
 * Adds a set-clock button to the InfoPanel rows. PreLoad reads the printer's time and the PC's
 * time each time the rows are shown. The button writes DateTime.Now to the driver and then calls
 * PreLoad, so the row shows the clock read back from the printer.
 */
using System;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The printer's clock beside the PC's; the button sets the printer to the PC's date and time
    /// and reads it back.
    /// </summary>
    public class DateTimePanel : InfoPanel
    {
        private readonly FlexButton cmdSetPCDateTime = new FlexButton();

        public DateTimePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            cmdSetPCDateTime.SetBounds(330, 450, 240, 60);
            cmdSetPCDateTime.Click += (s, e) =>
            {
                PrinterDriver.PrinterDateTime = DateTime.Now;
                // Reloading reads the printer's clock again rather than showing the time that was
                // sent.
                PreLoad();
                ShowMsgValueAssumed(false);
            };
            Controls.Add(cmdSetPCDateTime);
            // Called after the button has been created, because it sets the button's text as well.
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrDateTime;
            labTitle.Text = NGResource.StrDateTime;
            cmdSetPCDateTime.ControlText = NGResource.StrSetPCDateTime;
        }

        public override void PreLoad()
        {
            if (PrinterDriver == null) return;
            // The lambdas run inside ShowRows, so a printer clock that can't be read leaves only
            // its own row empty.
            ShowRows(
                Row(NGResource.StrPrinterTime, () => PrinterDriver.PrinterDateTime),
                Row(NGResource.StrPCTime, () => DateTime.Now));
        }
    }
}
