/*
 * Shows an explanation and a button that runs the printer's SRAM test. The click asks for
 * confirmation first, shows the wait cursor during the driver call and restores the default cursor
 * afterwards; the test's result is neither read nor displayed here.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Runs the printer's SRAM test (PrinterDriver.DoSRAMTest) after a confirmation.
    /// </summary>
    public class SRAMPanel : SubPanel
    {
        private readonly Label labInfo = new Label();
        private readonly FlexButton cmdTest = new FlexButton();

        public SRAMPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labInfo.SetBounds(20, 20, 550, 200);
            labInfo.BackColor = Color.Transparent;
            cmdTest.SetBounds(370, 450, 200, 60);
            cmdTest.Click += (s, e) =>
            {
                // Declining the confirmation returns before the cursor changes, so nothing is sent
                // to the printer.
                if (!ShowYesNoMsg(NGResource.MsgSRAMTest)) return;
                Cursor.Current = Cursors.WaitCursor;
                // The call runs synchronously on the UI thread, between the two cursor changes.
                PrinterDriver.DoSRAMTest();
                Cursor.Current = Cursors.Default;
            };
            Controls.Add(labInfo);
            Controls.Add(cmdTest);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrSRAM;
            labInfo.Text = NGResource.StrSRAMInfo;
            cmdTest.ControlText = NGResource.StrSRAM;
        }
    }
}
