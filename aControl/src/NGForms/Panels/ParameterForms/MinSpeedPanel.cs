/*
 * Lets the user view and set a printer driver's minimum speed in a masked text box, with an
 * on-screen number pad shown only in touch mode. On load the box shows the driver's current value.
 * The Apply button or the Return key checks the entry with CheckValue(…, 50, 100), adds a hardware
 * history entry, writes the value to the driver and reads it back. It then shows an error or a
 * confirmation, depending on whether the read-back matches the entry.
 */
using System;
using System.Windows.Forms;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class MinSpeedPanel : SubPanel
    {
        public MinSpeedPanel()
        {
            InitializeComponent();
        }

        public MinSpeedPanel(NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            InitializeComponent();

            ScaleControls(touchNumPad);

            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResources.NGResource.StrMinSpeed;
            label1.Text = NGResources.NGResource.StrMinSpeed;
            cmdApply.ControlText = NGResources.NGResource.StrApply;
        }

        private void MinSpeedPanel_Load(object sender, EventArgs e)
        {
            txtMinSpeed.Text = PrinterDriver.MinSpeed;

            txtMinSpeed.Focus();
            txtMinSpeed.SelectAll();

            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = this.BackColor;
            touchNumPad.SetColor();
        }

        private void txtMinSpeed_Click(object sender, EventArgs e)
        {
            txtMinSpeed.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // Selecting the box first makes the keys sent by the number pad land in it.
            txtMinSpeed.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the value is applied and is re-enabled at the end on
            // every path.
            cmdApply.Enabled = false;
            string oldstrMinSpeed = PrinterDriver.MinSpeed;

            if (CheckValue(txtMinSpeed.Text, 50, 100))
            {
                // This holds the value before the write, and oldstrMinSpeed is then reused for the
                // read-back, so the log reads "before -> after".
                string newstrMinSpeed = PrinterDriver.MinSpeed;

                ac.aControl.Classes.HelpWrappers.HardwareHistoryManager.getInstance().addHistoryEntry(this.FormController.Printer, this.PrinterDriver);

                PrinterDriver.MinSpeed = txtMinSpeed.Text;
                oldstrMinSpeed = PrinterDriver.MinSpeed;

                ac.Controls.LogManager.GetInstance().AppendLogEntry("setMinSpeed " + newstrMinSpeed + " -> " + oldstrMinSpeed, "AppLog", this.FormController.Printer.PrinterName, true);
                // Both sides are zero-padded to three digits, so typing "75" with a read-back of
                // "075" compares "075" to "075" and counts as accepted.
                if (txtMinSpeed.Text.PadLeft(3, '0') != oldstrMinSpeed.PadLeft(3, '0'))
                {
                    MessageBoxes.ErrorMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter);
                    txtMinSpeed.Text = oldstrMinSpeed.PadLeft(3, '0');
                }
                else
                    ShowMsgValueAssumed();
            }
            else
                txtMinSpeed.Text = oldstrMinSpeed.PadLeft(3, '0');

            txtMinSpeed.Mask = "";
            txtMinSpeed.Focus();
            txtMinSpeed.SelectAll();
            cmdApply.Enabled = true;
        }

        private void txtMinSpeed_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same apply path as the button; cmdApply_Click ignores its null
            // arguments.
            if (e.KeyCode == Keys.Return) cmdApply_Click(null, null);
        }
    }
}
