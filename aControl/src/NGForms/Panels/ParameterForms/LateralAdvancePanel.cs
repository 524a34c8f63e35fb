/*
 * A settings sub-panel for viewing and changing the printer driver's LateralAdvance value, shown
 * in millimetres. On load, the text box is filled from the driver and selected. Input comes from
 * the keyboard or, when Program.Touch is set, from an on-screen numpad that types into the box.
 * Return and the apply button run the same handler: it passes the text and the limits 1 and 22 to
 * CheckValue, writes the value to the driver, logs the old and new values, and reads the value
 * back to confirm it.
 */
using System;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class LateralAdvance : SubPanel
    {
        public LateralAdvance()
        {
            // Only builds the controls; no driver is set and no translated texts are applied.
            InitializeComponent();
        }

        public LateralAdvance(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            ScaleControls(touchNumPad);
            SetTranslation();
        }

        public sealed override void SetTranslation()
        {
            PanelTitle = NGResources.NGResource.StrLateralAdvance;
            label1.Text = NGResources.NGResource.StrLateralAdvance;
            cmdApply.ControlText = NGResources.NGResource.StrApply;
            label2.Text = "mm";
        }

        private void LateralAdvancePanel_Load(object sender, EventArgs e)
        {
            txtLateralAdvance.Text = PrinterDriver.LateralAdvance.ToString();
            txtLateralAdvance.Focus();
            txtLateralAdvance.SelectAll();
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
        }

        private void txtLateralAdvance_Click(object sender, EventArgs e)
        {
            txtLateralAdvance.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The box is selected first so that the keystrokes sent next go into it rather than
            // into the numpad.
            txtLateralAdvance.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            cmdApply.Enabled = false;

            try
            {
                int currentValue = PrinterDriver.LateralAdvance;

                if (CheckValue(txtLateralAdvance.Text, 1, 22))
                {
                    int oldValue = PrinterDriver.LateralAdvance;
                    PrinterDriver.LateralAdvance = Functions.Val(txtLateralAdvance.Text);
                    int newValue = PrinterDriver.LateralAdvance;
                    LogManager.GetInstance().AppendLogEntry("setLateralAdvance " + oldValue.ToString() + " -> " + newValue.ToString(), "AppLog", this.FormController.Printer.PrinterName, true);

                    // Both sides are padded so that "5" and "05" compare equal. For example,
                    // typing 5 when the driver reads back 4 gives "05" against "04", so an error
                    // is shown and the box is reset to "04".
                    if (txtLateralAdvance.Text.PadLeft(2, '0') != newValue.ToString().PadLeft(2, '0'))
                    {
                        MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorParameter);
                        txtLateralAdvance.Text = newValue.ToString().PadLeft(2, '0');
                    }
                    else
                        ShowMsgValueAssumed();
                }
                else
                    txtLateralAdvance.Text = currentValue.ToString().PadLeft(2, '0');

                txtLateralAdvance.Mask = "";
                txtLateralAdvance.Focus();
                txtLateralAdvance.SelectAll();

                cmdApply.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                cmdApply.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorParameter);
                Logger.Log(ex, "", this);
            }
            Cursor.Current = Cursors.Default;
        }

        private void txtLateralAdvance_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A null sender and null args are passed because cmdApply_Click does not read them.
            if (e.KeyCode == Keys.Return)
               cmdApply_Click(null, null);
        }
    }
}
