/*
 * Shows and edits the printer's thermal bar delay (PrinterDriver.ThermalbarDelay) in a masked text
 * box, with an on-screen numpad on touch setups. SetTranslation sets the texts and also picks the
 * unit and input mask. NG-series printers get a three-digit mask and can switch to "mm". Other
 * series get four digits. The isMM flag it sets is read by the Load and Apply handlers, so it must
 * run first, as the driver constructor does. Apply checks the range for the series and unit,
 * writes the value, logs old and new, reads it back, and shows an error and the driver's value on
 * mismatch.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using TorviNor.Others;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Thermalbar Delay Component
    /// </summary>
    public partial class ThermalbarDelay : SubPanel
    {
        private bool isMM = false;
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ThermalbarDelay"/>-Klasse.
        /// </summary>
        public ThermalbarDelay()
        {
            // Without SetTranslation, isMM stays false and the mask and texts stay as the designer
            // resources define them.
            InitializeComponent();
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ThermalbarDelay"/>-Klasse.
        /// </summary>
        public ThermalbarDelay(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();

            SubPanel.ScaleControls(this.touchNumPad);


            SetTranslation();
        }

        /// <summary>
        /// setzen der übersetzten Texte
        /// </summary>
        public sealed override void SetTranslation()
        {
            // Reset on every call, so a repeated translation works out the unit again from the
            // current printer state.
            isMM = false;
            PanelTitle = NGResources.NGResource.StrThermalbarDelay; 
            this.label1.Text = NGResources.NGResource.StrThermalbarDelay;

            if (this.FormController != null && this.FormController.Printer != null && this.FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
            {
                lbHeaderlLine2.Text = "(" + NGResources.NGResource.StrElectrovalve + ")";
                lbHeaderlLine2.Visible = true;
            }

            this.cmdApply.ControlText = NGResources.NGResource.StrApply;
            label2.Text = "ms";

            if (this.FormController != null
                && this.FormController.Printer != null
                && this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_NG_Series
                )
            {
                this.txtThermalbarDelay.Mask = "000";
                if (this.PrinterDriver != null && this.PrinterDriver.IMCMMode.Equals("0"))
                {
                    // "MES" is removed and the rest split at '-'; for a value such as "MES4.5-1"
                    // the first element is "4.5", and only that element is checked and parsed.
                    string[] tMesMedia = this.PrinterDriver.MES.Replace("MES", "").Split("-".ToCharArray());
                    if (!tMesMedia[0].ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("failed"))
                    {
                        double mesMedia = Functions.GetMes(tMesMedia[0]);
                        // Both conditions must hold for mm mode; otherwise the label stays "ms"
                        // and isMM stays false.
                        if (this.PrinterDriver.FirmwareVersion >= Convert.ToDecimal(7.206) && mesMedia > 4.2)
                        {
                            label2.Text = "mm";
                            this.isMM = true;
                        }
                    }
                }

            }
            else
                this.txtThermalbarDelay.Mask = "0000";
        }

        private void PrintDelayPanel_Load(object sender, EventArgs e)
        {
            if(isMM)
            {
                // Going through Int16 drops leading zeros; for example "005" is shown as "5".
                float tMM = Convert.ToInt16(PrinterDriver.ThermalbarDelay);
                this.txtThermalbarDelay.Text = tMM.ToString();
            }
            else
                this.txtThermalbarDelay.Text = PrinterDriver.ThermalbarDelay;

            // Focus plus SelectAll means the first typed digit replaces the whole value.
            this.txtThermalbarDelay.Focus();
            this.txtThermalbarDelay.SelectAll();

            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;
            this.touchNumPad.SetColor();

           
        }

        private void txtPrintDelay_Click(object sender, EventArgs e)
        {
            this.txtThermalbarDelay.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The text box is selected first so the keystrokes sent by TouchKeyboard go into it.
            this.txtThermalbarDelay.Select();
            TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.cmdApply.Enabled = false;
            try
            {
                // min is the width that both values are zero-padded to before comparing or
                // showing: 3 by default, 4 for the 53 and APC series.
                int min = 3;
                string tmp = PrinterDriver.ThermalbarDelay;
                
                bool valueOk = false;
                // Allowed range: 0–9999 for the 53 series, 0–5000 for APC, otherwise 0–20 in mm
                // mode or 0–999 in ms mode.
                if (this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_53_Series)
                {
                    valueOk = CheckValue(this.txtThermalbarDelay.Text, 0, 9999);
                    min = 4;
                }
                else if (this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_APC_Series)
                {
                    valueOk = CheckValue(this.txtThermalbarDelay.Text, 0, 5000);
                    min = 4;
                }
                else
                {

                    if (this.isMM)
                        valueOk = CheckValue(this.txtThermalbarDelay.Text, 0, 20);
                    else
                        valueOk = CheckValue(this.txtThermalbarDelay.Text, 0, 999);
                }
                if(valueOk)
                {
                    // Read before the write so the log line can show "ThermalbarDelay old -> new".
                    string oldValue = PrinterDriver.ThermalbarDelay;
                    if (this.isMM)
                    {
                        PrinterDriver.ThermalbarDelay = Functions.Val(this.txtThermalbarDelay.Text).ToString();

                        float tMM = Convert.ToInt16(PrinterDriver.ThermalbarDelay);
                        tmp = tMM.ToString();
                    }
                    else
                    {
                        PrinterDriver.ThermalbarDelay = this.txtThermalbarDelay.Text;
                        tmp = PrinterDriver.ThermalbarDelay;

                    }
                    ac.Controls.LogManager.GetInstance().AppendLogEntry("ThermalbarDelay " + oldValue + " -> " + tmp,
                                                                        "AppLog",
                                                                        FormController.Printer.PrinterName,
                                                                        true);

                    if (this.isMM)
                    {
                        // In mm mode the check is numeric, so "05" typed and "5" read back count
                        // as equal.
                        int tMin = Functions.Val(this.txtThermalbarDelay.Text);
                        int tMin2 = Functions.Val(this.PrinterDriver.ThermalbarDelay);
                        if (tMin != tMin2)
                        {
                            ac.aControl.MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorParameter);
                            this.txtThermalbarDelay.Text = tmp.PadLeft(min, '0');
                        }
                        else
                        {
                            // In mm mode the accepted message is skipped for 53-series printers.
                            if (this.FormController.Printer.PrinterSeries != ac.aControl.Classes.PrinterObject.Printer.TYPE_53_Series)
                                ShowMsgValueAssumed();
                        }
                    }
                    else
                    {
                        // Padded strings are compared; with min 3, typed "5" and read-back "005"
                        // both become "005" and pass. In demo mode a mismatch is not treated as an
                        // error.
                        if (this.txtThermalbarDelay.Text.PadLeft(min, '0') != tmp.PadLeft(min, '0') && !PrinterDriver.IsDemoMode)
                        {
                            ac.aControl.MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorParameter);
                            this.txtThermalbarDelay.Text = tmp.PadLeft(min, '0');
                        }
                        else
                        {
                            ShowMsgValueAssumed();
                        }
                    }
                }
                else
                {
                    // On an out-of-range entry the text is reset to the driver value read at the
                    // start, padded; for example "7" becomes "007" with min 3.
                    if(this.isMM)
                        this.txtThermalbarDelay.Text = Convert.ToInt16(tmp).ToString().PadLeft(min,'0');
                    else
                        this.txtThermalbarDelay.Text = tmp.PadLeft(min, '0');
                }
                // The mask stays empty after every apply until SetTranslation runs again.
                this.txtThermalbarDelay.Mask = "";
                this.txtThermalbarDelay.Focus();
                this.txtThermalbarDelay.SelectAll();
            }
            catch (Exception ex)
            {
                // Any exception is only logged; the button and cursor are restored afterwards
                // because those lines are outside the try.
                Logger.Log(ex, "", this);
            }
            this.cmdApply.Enabled = true;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void txtPrintDelay_KeyDown(object sender, KeyEventArgs e)
        {
            // The null arguments are harmless because cmdApply_Click never reads sender or e.
            if (e.KeyCode == Keys.Return)
                cmdApply_Click(null, null);
        }
    }
}
