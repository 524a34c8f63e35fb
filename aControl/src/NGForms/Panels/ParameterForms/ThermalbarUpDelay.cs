/*
 * Edits PrinterDriver.PrintHeadUpAdvance. Load fills the masked text box from it. Apply or Return
 * checks the entry against 0 to 9999, writes it, reads it back and logs the change. SetTranslation
 * picks the input mask by printer series and picks the unit label from the firmware version and a
 * parsed MES value. On a mismatch or an invalid entry, the mask is cleared and the read-back or
 * old value is shown padded to four digits.
 */
using System;
using System.Windows.Forms;
using ac.aControl.Classes.PrinterObject;
using ac.Controls;
using ac.NGLibrary;
using ac.aControl.NGResources;
using ac.aControl.MessageBoxes;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Bedienpanel zur Einstellung der Thermobar Up Delay
    /// </summary>
    public partial class ThermalbarUpDelay : SubPanel
    {
        public ThermalbarUpDelay()
        {
            InitializeComponent();
        }

        public ThermalbarUpDelay(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            ScaleControls(touchNumPad);
            SetTranslation();
        }

        public override sealed void SetTranslation()
        {
            PanelTitle = NGResource.StrThermalbarUpDelay;
            label1.Text = NGResource.StrThermalbarUpDelay;
            cmdApply.ControlText = NGResource.StrApply;
            label2.Text = "ms";
            // NG series printers get a three-digit mask and all others get four; FormController
            // and its Printer are null-checked first.
            if ((this.FormController != null) && (this.FormController.Printer != null) &&
                (this.FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series))
            {
                txtThermalbarUpDelay.Mask = "000";
                // The mm unit is only considered when a driver exists and IMCMMode is "0".
                if (PrinterDriver != null && PrinterDriver.IMCMMode.Equals("0"))
                {
                    // Removes the text MES and splits on hyphens; only the part before the first
                    // hyphen is used.
                    string[] tabMES = PrinterDriver.MES.Replace("MES", "").Split("-".ToCharArray());
                    string strMES = tabMES[0];

                    // If that part contains failed in any letter case, it is skipped and the label
                    // stays ms.
                    if (!strMES.ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("failed"))
                    {
                        double mes = ac.aControl.Functions.GetMes(strMES);

                        // Both conditions must hold: firmware 7.206 or later and a parsed MES
                        // above 4.2. Convert.ToDecimal turns the double literal into a decimal for
                        // the comparison.
                        if (PrinterDriver.FirmwareVersion >= Convert.ToDecimal(7.206) && mes > 4.2)
                            label2.Text = "mm";
                    }
                }
            }
            else
            {
                txtThermalbarUpDelay.Mask = "0000";
            }
        }

        #region Events

        private void PrintDelayPanel_Load(object sender, EventArgs e)
        {
            txtThermalbarUpDelay.Text = PrinterDriver.PrintHeadUpAdvance;
            txtThermalbarUpDelay.Focus();
            txtThermalbarUpDelay.SelectAll();
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
        }

        private void txtPrintDelay_Click(object sender, EventArgs e)
        {
            txtThermalbarUpDelay.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            txtThermalbarUpDelay.Select();
            TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            cmdApply.Enabled = false;
            try
            {
                // Kept as the value to restore when CheckValue rejects the entry; after a write it
                // is replaced by the read-back.
                string strOldLength = PrinterDriver.PrintHeadUpAdvance;
                if (CheckValue(txtThermalbarUpDelay.Text, 0, 9999))
                {
                    // vom Drucker die aktuelle PrintHeadUpAdvance holen
                    string strOldPrintHeadUpAdvance = PrinterDriver.PrintHeadUpAdvance;
                    PrinterDriver.PrintHeadUpAdvance = txtThermalbarUpDelay.Text;
                    strOldLength = PrinterDriver.PrintHeadUpAdvance;

                    LogManager.GetInstance().AppendLogEntry(
                                                         "PrintHeadUpAdvance " + strOldPrintHeadUpAdvance +
                                                         " -> " + strOldLength, "AppLog",
                                                         this.FormController.Printer.PrinterName, true);
                    // Padding both sides to four digits lets 120 typed match 0120 read back.
                    if (txtThermalbarUpDelay.Text.PadLeft(4, '0') != strOldLength.PadLeft(4, '0'))
                    {
                        ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                        // The mask is cleared before the padded value is written, so the four
                        // characters go in without mask restrictions.
                        txtThermalbarUpDelay.Mask = "";
                        txtThermalbarUpDelay.Text = strOldLength.PadLeft(4, '0');
                    }
                    else
                        ShowMsgValueAssumed();
                }
                else // ungültige Eingabe - alten Wert wieder anzeigen
                {
                    txtThermalbarUpDelay.Mask = "";
                    txtThermalbarUpDelay.Text = strOldLength.PadLeft(4, '0');
                }

                // Clears the mask after every apply, so later entries are unmasked until
                // SetTranslation sets a mask again.
                txtThermalbarUpDelay.Mask = "";
                txtThermalbarUpDelay.Focus();
                txtThermalbarUpDelay.SelectAll();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            // After the catch, so the button and cursor are also restored when the try block
            // threw.
            cmdApply.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        #endregion

        private void txtPrintDelay_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the Apply path; the handler ignores its sender and event arguments, so
            // nulls are passed.
            if (e.KeyCode == Keys.Return)
                cmdApply_Click(null, null);
        }
    }
}
