/*
 * Offers two actions: a test print, sent as test format 4 through SetTestFormat, and a button that
 * swaps in the TestFormats list screen. The wait cursor is shown only while the driver call runs.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The printer's own test print (SetTestFormat 4 sends the printer's test command) and its
    /// built-in test formats.
    /// </summary>
    public class TestPanel : SubPanel
    {
        private readonly FlexButton cmdTestPrint = new FlexButton();
        private readonly FlexButton cmdTestformats = new FlexButton();

        public TestPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            cmdTestPrint.SetBounds(97, 100, 400, 80);
            cmdTestformats.SetBounds(97, 220, 400, 80);
            cmdTestPrint.Click += (s, e) =>
            {
                Cursor.Current = Cursors.WaitCursor;
                // A false return from the driver is shown as a transfer error; a true one shows
                // nothing.
                if (!PrinterDriver.SetTestFormat(4)) ShowMsgErrorOnTransfer();
                Cursor.Current = Cursors.Default;
            };
            // A new TestFormats is built each time, so its list is read from the driver again.
            cmdTestformats.Click += (s, e) => FormController.SetFormScreen(new TestFormats(PrinterDriver, FormController), false);
            Controls.Add(cmdTestPrint);
            Controls.Add(cmdTestformats);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrTest;
            cmdTestPrint.ControlText = NGResource.StrTestPrint;
            cmdTestformats.ControlText = NGResource.StrTestformats;
        }
    }
}
