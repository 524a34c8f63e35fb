/*
 * Edits the printer's cycle end delay. Load fills the masked text box from
 * PrinterDriver.CycleEndDelay. The Apply button or the Return key checks the entry against 0 to
 * 999, writes it to the driver, reads it back and logs the old and new values. If the read-back
 * differs from the entry, a parameter error is shown and the read-back value goes into the box. A
 * numeric pad types into the same box and is shown only when Program.Touch is set.
 */
using System;
using System.Windows.Forms;
using ac.Controls;
using ac.NGLibrary;
using ac.aControl.NGResources;
using ac.aControl.MessageBoxes;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Bedienpanel zur Einstellung der Cycle End Delay
    /// </summary>
    public partial class PrintDelayEnd : SubPanel
    {
        /// <summary>
        /// Builds only the controls: no driver is attached and SetTranslation is not run, so the
        /// designer texts stay.
        /// </summary>
        public PrintDelayEnd()
        {
            InitializeComponent();
        }

        public PrintDelayEnd(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            ScaleControls(touchNumPad);
            SetTranslation();
        }

        public override sealed void SetTranslation()
        {
            PanelTitle = NGResource.StrPrintDelayEnd;
            label1.Text = NGResource.StrPrintDelayEnd;
            cmdApply.ControlText = NGResource.StrApply;
            label2.Text = "ms";
            // The unit becomes mm only when a driver is present, connected, not IM and has
            // EncoderUse set; otherwise it stays ms.
            if ((PrinterDriver != null) && (PrinterDriver.IsConnected) && (!PrinterDriver.IsIM))
                if (PrinterDriver.EncoderUse)
                    label2.Text = "mm";
        }


        #region Events

        private void PrintDelayEndPanel_Load(object sender, EventArgs e)
        {
            txtPrintDelayEnd.Text = PrinterDriver.CycleEndDelay;
            txtPrintDelayEnd.Focus();
            txtPrintDelayEnd.SelectAll();
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
        }

        private void txtPrintDelay_Click(object sender, EventArgs e)
        {
            txtPrintDelayEnd.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            txtPrintDelayEnd.Select();
            TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            cmdApply.Enabled = false;
            try
            {
                // Holds the pre-change value so the invalid-input branch can restore it; after a
                // write it is overwritten with the read-back.
                string strOldLength = PrinterDriver.CycleEndDelay;
                if (CheckValue(txtPrintDelayEnd.Text, 0, 999))
                {
                    // vom Drucker die aktuelle Druckverzögerung holen
                    string strOldPrintDelay = PrinterDriver.CycleEndDelay;
                    PrinterDriver.CycleEndDelay = txtPrintDelayEnd.Text;
                    // Reads the value back so the comparison and the log use what the driver
                    // returns after the write, not what was typed.
                    strOldLength = PrinterDriver.CycleEndDelay;

                    LogManager.GetInstance().AppendLogEntry(
                                                         "setPrintDelayEnd " + strOldPrintDelay
                                                         + " -> " + strOldLength, "AppLog",
                                                         this.FormController.Printer.PrinterName, true);
                    // Both sides are padded to four digits before comparing, so 50 typed and 050
                    // read back both become 0050 and count as equal.
                    if (txtPrintDelayEnd.Text.PadLeft(4, '0') != strOldLength.PadLeft(4, '0'))
                    {
                        ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                        txtPrintDelayEnd.Text = strOldLength.PadLeft(4, '0');
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        ShowMsgValueAssumed();
                    }
                }
                else  // ungültige Eingabe - alten Wert wieder anzeigen.
                {
                    // ungültige Eingabe - alten Wert wieder anzeigen.
                    txtPrintDelayEnd.Text = strOldLength.PadLeft(4, '0');
                }
                // Clears the mask after every apply, so the box is unmasked from then on.
                txtPrintDelayEnd.Mask = "";
                txtPrintDelayEnd.Focus();
                txtPrintDelayEnd.SelectAll();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            // Placed after the catch so the button and cursor are also restored when the try block
            // threw.
            cmdApply.Enabled = true;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        private void txtPrintDelay_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same path as the Apply button; the handler ignores its sender and
            // event arguments, so nulls are passed.
            if (e.KeyCode == Keys.Return)
                cmdApply_Click(null, null);
        }
    }
}
