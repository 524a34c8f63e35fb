/*
 * Lets the user pick which of twelve printheads are active and set the prints per printhead, then
 * writes both values to PrinterDriver. On load, the driver's ActivePrintHeads string becomes a
 * bitmask in _enabledHeads, and SetPrintHeads turns each bit into the selection state of the
 * matching button. Each head click flips one bit. Apply checks the text, writes the mask and the
 * text to the driver, then reads both back and compares them to find out whether the driver kept
 * them. For APC series printers, head buttons beyond the installed count are hidden and the text
 * box is disabled.
 */
using System;
using System.Windows.Forms;
using TorviNor.Buttons;
using ac.aControl.Classes;
using PrinterObject = ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.Controls;
using ac.NGLibrary;
namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class PrintheadsPanel : SubPanel
    {
        /// <summary>
        /// Each head owns one bit, from Head1 at bit 0 to Head12 at bit 11. The combined mask
        /// travels to and from the driver as a decimal string, so heads 1 and 3 give 0x0005, stored
        /// as "5".
        /// </summary>
        [Flags]
        public enum PrintHeads
        {
            None = 0,
            Head1 = 0x0001,
            Head2 = 0x0002,
            Head3 = 0x0004,
            Head4 = 0x0008,
            Head5 = 0x0010,
            Head6 = 0x0020,
            Head7 = 0x0040,
            Head8 = 0x0080,
            Head9 = 0x0100,
            Head10 = 0x0200,
            Head11 = 0x0400,
            Head12 = 0x0800
        }

        /// <summary>
        /// Working copy of the selection, changed only by Load and Toggle; the driver sees it only
        /// when Apply is pressed.
        /// </summary>
        private PrintHeads _enabledHeads = PrintHeads.None;

        /// <summary>
        /// Builds the controls without passing a driver or form controller to the base class.
        /// </summary>
        public PrintheadsPanel()
        {
            InitializeComponent();
        }

        public PrintheadsPanel(
            PrinterDriver driver,
            FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();

            ScaleControls(touchNumPad);

            // Runs after InitializeComponent so the translated texts replace the texts the
            // designer assigned.
            SetTranslation();
        }

        public override sealed void SetTranslation()
        {
            PanelTitle = NGResource.StrPrintheads;
            label1.Text = NGResource.StrPrintheads;
            cmdApply.ControlText = NGResource.StrApply;
            lblCount.Text = NGResource.StrNumberOfPrintheads;
            lblPrints.Text = NGResource.StrPrintsPerPrinthead;
        }

        private void PrintheadsPanel_Load(object sender, EventArgs e)
        {
            txtPrintsPerPrinthead.Text = PrinterDriver.PrintsPerPrintHead;
            txtPrintsPerPrinthead.Focus();
            txtPrintsPerPrinthead.SelectAll();
            // The stored string is converted to a number and cast to the mask, so "9" selects
            // Head1 and Head4.
            _enabledHeads = (PrintHeads)Functions.Val(PrinterDriver.ActivePrintHeads);
            SetPrintHeads();
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();

            // Every head button is re-enabled on each load, whatever the printer series.
            cmdHead1.Enabled = true;
            cmdHead2.Enabled = true;
            cmdHead3.Enabled = true;
            cmdHead4.Enabled = true;
            cmdHead5.Enabled = true;
            cmdHead6.Enabled = true;
            cmdHead7.Enabled = true;
            cmdHead8.Enabled = true;
            cmdHead9.Enabled = true;
            cmdHead10.Enabled = true;
            cmdHead11.Enabled = true;
            cmdHead12.Enabled = true;
            if (FormController != null
                && FormController.Printer != null && PrinterDriver != null)
            {
                // The head buttons are only limited when the form controller, its printer and the
                // driver are all present and the printer is of this series.
                if (FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_APC_Series)
                {
                    var count = Convert.ToInt32(PrinterDriver.InstalledPrintHeads);
                    txtPrintsPerPrinthead.Enabled = false;
                    cmdHead9.Visible = true;
                    cmdHead10.Visible = true;
                    cmdHead11.Visible = true;
                    cmdHead12.Visible = true;
                    FlexButton[] heads = new FlexButton[] { cmdHead1, cmdHead2, cmdHead3, cmdHead4, cmdHead5, cmdHead6, cmdHead7, cmdHead8, cmdHead9, cmdHead10, cmdHead11, cmdHead12 };
                    int x = 0;
                    foreach(var head in heads)
                    {
                        // x is a zero-based index, so an installed count of 8 shows buttons 1 to 8
                        // and hides 9 to 12.
                        head.Visible = count > x;
                        x++;
                    }
                }
            }
        }

        /// <summary>
        /// Copies every bit of _enabledHeads onto its button, then invalidates and refreshes so the
        /// new selection is painted at once instead of on a later repaint.
        /// </summary>
        private void SetPrintHeads()
        {
            cmdHead1.IsSelected = ((_enabledHeads & PrintHeads.Head1) != 0);
            cmdHead2.IsSelected = ((_enabledHeads & PrintHeads.Head2) != 0);
            cmdHead3.IsSelected = ((_enabledHeads & PrintHeads.Head3) != 0);
            cmdHead4.IsSelected = ((_enabledHeads & PrintHeads.Head4) != 0);
            cmdHead5.IsSelected = ((_enabledHeads & PrintHeads.Head5) != 0);
            cmdHead6.IsSelected = ((_enabledHeads & PrintHeads.Head6) != 0);
            cmdHead7.IsSelected = ((_enabledHeads & PrintHeads.Head7) != 0);
            cmdHead8.IsSelected = ((_enabledHeads & PrintHeads.Head8) != 0);
            cmdHead9.IsSelected = ((_enabledHeads & PrintHeads.Head9) != 0);
            cmdHead10.IsSelected = ((_enabledHeads & PrintHeads.Head10) != 0);
            cmdHead11.IsSelected = ((_enabledHeads & PrintHeads.Head11) != 0);
            cmdHead12.IsSelected = ((_enabledHeads & PrintHeads.Head12) != 0);
            this.Invalidate();
            this.Refresh();
        }

        private void txtPrintsPerPrinthead_Click(object sender, EventArgs e)
        {
            txtPrintsPerPrinthead.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            cmdApply.Enabled = false;
            try
            {
                var printsPerPrintHead = PrinterDriver.PrintsPerPrintHead;
                // When the check fails, the else branch puts the driver's stored value back into
                // the box, padded to four digits.
                if (CheckValue(txtPrintsPerPrinthead.Text, 1, 6))
                {
                    var oldPpph = PrinterDriver.PrintsPerPrintHead;
                    var currentHeads = PrinterDriver.ActivePrintHeads;
                    // The mask is sent as a decimal string, so Head1 and Head2 together become
                    // "3".
                    var newHeads = ((int)_enabledHeads).ToString().Trim();
                    if (newHeads != currentHeads)
                    {
                        // The driver is written only when the mask has changed, but the log entry
                        // that follows is written either way.
                        PrinterDriver.ActivePrintHeads = newHeads;
                    }
                    LogManager.GetInstance().AppendLogEntry($"NumberOfPrintHeads {currentHeads} -> {newHeads}", "AppLog", FormController.Printer.PrinterName, true);
                    // Reads the value back, so the comparison below uses what the driver actually
                    // holds.
                    currentHeads = PrinterDriver.ActivePrintHeads;

                    PrinterDriver.PrintsPerPrintHead = txtPrintsPerPrinthead.Text;
                    printsPerPrintHead = PrinterDriver.PrintsPerPrintHead;
                    LogManager.GetInstance().AppendLogEntry($"PrintsPerPrinthead {oldPpph} -> {printsPerPrintHead}", "AppLog", FormController.Printer.PrinterName, true);
                    // Both sides are padded to four digits so that "12" and "0012" count as equal;
                    // any other difference, or a mask that did not stick, is reported as a
                    // parameter error.
                    if (currentHeads != newHeads
                        || txtPrintsPerPrinthead.Text.PadLeft(4, '0') != printsPerPrintHead.PadLeft(4, '0'))
                    {
                        ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                        txtPrintsPerPrinthead.Text = printsPerPrintHead.PadLeft(4, '0');
                    }
                    else
                    {
                        ShowMsgValueAssumed();
                    }
                }
                else
                {
                    txtPrintsPerPrinthead.Text = printsPerPrintHead.PadLeft(4, '0');
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            // Placed after the try/catch so the button is enabled again even after a logged
            // exception.
            cmdApply.Enabled = true;
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// XOR flips only this head's bit: with a mask of 0x0005, toggling Head3 leaves 0x0001.
        /// SetPrintHeads then sets IsSelected again from the mask, so the mask decides what the
        /// button finally shows.
        /// </summary>
        private void Toggle(FlexButton btn, PrintHeads head)
        {
            btn.UnSelect();
            btn.IsSelected = !btn.IsSelected;
            _enabledHeads = _enabledHeads ^ head;
            SetPrintHeads();
        }

        /// <summary>
        /// Each cmdHeadN handler passes its own button together with the HeadN flag of the same
        /// number.
        /// </summary>
        private void cmdHead1_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead1, PrintHeads.Head1);
        }

        private void cmdHead2_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead2, PrintHeads.Head2);
        }

        private void cmdHead3_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead3, PrintHeads.Head3);
        }

        private void cmdHead4_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead4, PrintHeads.Head4);
        }

        private void cmdHead5_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead5, PrintHeads.Head5);
        }

        private void cmdHead6_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead6, PrintHeads.Head6);
        }

        private void cmdHead7_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead7, PrintHeads.Head7);
        }

        private void cmdHead8_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead8, PrintHeads.Head8);
        }

        private void cmdHead9_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead9, PrintHeads.Head9);
        }

        private void cmdHead10_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead10, PrintHeads.Head10);
        }

        private void cmdHead11_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead11, PrintHeads.Head11);
        }

        private void cmdHead12_Click(object sender, EventArgs e)
        {
            Toggle(cmdHead12, PrintHeads.Head12);
        }
    }
}
