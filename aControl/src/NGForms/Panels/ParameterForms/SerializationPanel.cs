/*
 * Lets the user edit two printer-driver values: the maximum number of serialization elements and a
 * low-warning threshold; it also shows the count still available. Load puts the current driver
 * values into the fields. Enter in the maximum field moves to the threshold field, and Enter there
 * runs Apply. Apply checks both entries, writes them to the driver, logs the change, and reads the
 * values back. If the driver did not keep them, the previous values are put back. Deactivate only
 * puts zeros in the fields and changes nothing until Apply runs.
 */
using System;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using ac.aControl.NGForms.Panels;
using ac.Controls;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class SerializationPanel : SubPanel
    {
        public SerializationPanel()
        {
            InitializeComponent();
        }

        public SerializationPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            SubPanel.ScaleControls(touchNumPad);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrSerialization;
            this.label1.Text = NGResource.StrSerialization;
            lblWarning.Text = NGResource.StrWarning;
            lblMax.Text = NGResource.StrMaximum;
            this.cmdDeactivate.ControlText = NGResource.StrDeactivated;
            this.cmdApply.ControlText = NGResource.StrApply;
        }

        #region "Load/Click ..."

        private void SerializationPanel_Load(object sender, EventArgs e)
        {
            // Pads to at least two digits, so 7 shows as "07"; values of two or more digits are
            // unchanged.
            txtSerializationMaxElements.Text = PrinterDriver.MaxSerializationElements.ToString().PadLeft(2, '0');
            txtSerializationElementsLow.Text = PrinterDriver.SerializationElementsLow.ToString().PadLeft(2, '0');
            lblAvailable.Text = PrinterDriver.SerializationElementsAvailable.ToString().PadLeft(2, '0');
            txtSerializationMaxElements.Focus();
            txtSerializationMaxElements.SelectAll();
            // The on-screen number pad is shown only in touch mode. It takes the panel's
            // background colour before SetColor runs.
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = this.BackColor;
            touchNumPad.SetColor();
        }

        private void txtSerialization_Click(object sender, EventArgs e)
        {
            txtSerializationMaxElements.SelectAll();
        }

        #endregion

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // Focuses the maximum field first so the sent keys land there, unless the low
            // threshold field has focus, in which case the keys go to that field.
            if (!txtSerializationElementsLow.Focused)
                txtSerializationMaxElements.Select();
            // Keys go to whichever field has focus after the selection above, as if they were
            // typed.
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // The button stays disabled while values are checked and written. It is enabled again
            // on both exit paths: the early return after the warning and the end of the method.
            this.cmdApply.Enabled = false;

            int PrevValue = PrinterDriver.MaxSerializationElements;
            int LowWarningPrevValue = PrinterDriver.SerializationElementsLow;

            if (CheckValue(txtSerializationMaxElements.Text, 0, PrinterDriver.SerializationLimit))
            {
                // The threshold must lie between 0 and the maximum just typed, not the stored one.
                // For example, maximum "10" with threshold "12" fails this check and shows the
                // warning text.
                if (!CheckValue(txtSerializationElementsLow.Text, 0,
                    ac.aControl.Functions.Val(txtSerializationMaxElements.Text)))
                {
                    ShowWarningMsg(this.lblWarning.Text + 
                        " (" + txtSerializationElementsLow.Text + ") > " + 
                        this.lblMax.Text + " (" + txtSerializationMaxElements.Text + ")");
                    this.cmdApply.Enabled = true;
                    return;
                }

                // The threshold is set to zero before the maximum is written, and its new value is
                // written only afterwards. So the maximum is never written while the old threshold
                // is still in the driver.
                PrinterDriver.SerializationElementsLow = 0;
                PrinterDriver.MaxSerializationElements = ac.aControl.Functions.Val(
                    txtSerializationMaxElements.Text);

                PrinterDriver.SerializationElementsLow = ac.aControl.Functions.Val(
                    txtSerializationElementsLow.Text);

                LogManager.GetInstance().AppendLogEntry("Serializationbuffer elements: " + PrevValue + 
                    " -> " + PrinterDriver.MaxSerializationElements, "AppLog", 
                    this.FormController.Printer.PrinterName, true);
                LogManager.GetInstance().AppendLogEntry("Serializationbuffer low warning" 
                    + LowWarningPrevValue + " -> " + PrinterDriver.SerializationElementsLow, "AppLog", 
                    this.FormController.Printer.PrinterName, true);

                // Reads the driver back and compares it with the typed entries. If either value
                // was not kept, both previous values are restored and no confirmation appears.
                if (PrinterDriver.MaxSerializationElements == ac.aControl.Functions.Val(
                    this.txtSerializationMaxElements.Text) &&
                    PrinterDriver.SerializationElementsLow == ac.aControl.Functions.Val(txtSerializationElementsLow.Text))
                    ShowMsgValueAssumed();
                else
                {
                    PrinterDriver.MaxSerializationElements = PrevValue;
                    PrinterDriver.SerializationElementsLow = LowWarningPrevValue;
                }
            }

            // Runs whether or not the check passed. The fields always end up showing what the
            // driver now holds.
            txtSerializationElementsLow.Text = PrinterDriver.SerializationElementsLow.ToString();
            txtSerializationMaxElements.Text = PrinterDriver.MaxSerializationElements.ToString();
            txtSerializationMaxElements.Mask = "";
            txtSerializationMaxElements.Focus();
            txtSerializationMaxElements.SelectAll();
            this.cmdApply.Enabled = true;
        }

        private void txtSerialization_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSerializationElementsLow.Focus();
                txtSerializationElementsLow.Mask = "";
                txtSerializationElementsLow.Focus();
                txtSerializationElementsLow.SelectAll();
            }
        }

		/// <summary>
		/// Only fills the fields with zeros; nothing reaches the driver until Apply.
		/// </summary>
		private void cmdDeactivate_Click(object sender, EventArgs e)
        {
            txtSerializationMaxElements.Text = "00";
            txtSerializationElementsLow.Text = "00";
        }

        private void txtSerializationElementsLow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdApply_Click(null, null);
        }
    }
}
