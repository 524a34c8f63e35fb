/*
 * Fills the shared InfoPanel rows with the printer name and six driver readings each time PreLoad
 * runs, and the Refresh button also calls PreLoad. Each row is given a delegate rather than a
 * value, so the driver properties are queried only when those delegates run.
 */
using System;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// The Status screen of the navigation bar: the printer's state, error state, loaded format,
    /// speed and counters, read from the driver each time the screen is shown.
    /// </summary>
    public class StatusPanel : InfoPanel
    {
        private readonly FlexButton cmdRefresh = new FlexButton();

        public StatusPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            cmdRefresh.SetBounds(370, 450, 200, 60);
            // Refreshing reuses PreLoad, so a press reads the same seven rows again.
            cmdRefresh.Click += (s, e) => PreLoad();
            Controls.Add(cmdRefresh);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrStatusPrinter;
            labTitle.Text = NGResource.StrStatusPrinter;
            cmdRefresh.ControlText = NGResource.StrStatus;
        }

        public override void PreLoad()
        {
            // With no driver, nothing is shown and the previous rows stay.
            if (PrinterDriver == null) return;
            Cursor.Current = Cursors.WaitCursor;
            // The printer name comes from the controller, not the driver, and it yields null when
            // either the controller or its printer is missing.
            ShowRows(
                Row(NGResource.StrPrinter, () => FormController?.Printer?.PrinterName),
                Row(NGResource.StrStatus, () => PrinterDriver.Status),
                Row(NGResource.StrError, () => PrinterDriver.ErrorStatus),
                Row(NGResource.StrFormat, () => PrinterDriver.FormatName),
                Row(NGResource.StrSpeed, () => PrinterDriver.Speed),
                Row(NGResource.StrQuantity, () => PrinterDriver.Quantity),
                Row(NGResource.StrPrintCount, () => PrinterDriver.PrintCounter));
            Cursor.Current = Cursors.Default;
        }
    }
}
