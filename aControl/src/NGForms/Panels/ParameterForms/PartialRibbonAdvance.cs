/*
 * Lets the user view and change the printer's partial ribbon advance value. The value is typed as
 * digits in a masked text box or entered on an on-screen number pad. On load, the driver type or
 * printer series picks the allowed range (default 3 to 30), which also sets how many digit places
 * the mask accepts, and the driver's current value is shown. Apply, or Return in the text box,
 * checks the entry against that range, writes it to the driver, reads it back and reports whether
 * the printer kept it unchanged. The range fields are shared between load and apply, so load must
 * run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;

using ac.aControl.NGResources;
using ac.aControl.MessageBoxes;
using TorviNor.Buttons;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class PartialRibbonAdvance : SubPanel
    {
        #region Attributes

        /// <summary>
        /// Bounds handed to CheckValue on apply; the upper bound's digit count also sets the mask
        /// width and the zero padding used in comparisons. Load may overwrite both for particular
        /// drivers or series.
        /// </summary>
        private int _iMax = 30;
        private int _iMin = 3;

        #endregion

        #region Constructors

        public PartialRibbonAdvance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor: the designer layout must exist before the number pad is scaled and
        /// the texts are translated.
        /// </summary>
        public PartialRibbonAdvance(NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            InitializeComponent();
            ScaleControls(touchNumPad);
            SetTranslation();
        }

        #endregion

        #region Methods

        #region Stuff

        /// <summary>
        /// set languange specific
        /// </summary>
        public override sealed void SetTranslation()
        {
            PanelTitle = NGResource.StrPartialRibbonAdvance;
            label1.Text = NGResource.StrPartialRibbonAdvance;
            cmdApply.ControlText = NGResource.StrApply;
            label2.Text = "mm";
        }

        #endregion

        #region OnClick & KeyDown

        private void PartialRibbonAdvancePanel_Load(object sender, EventArgs e)
        {
            if (FormController.Driver is NGLibrary.NWModels.NwPrinterDriver)
            {
                // The driver's MaxFormatLength string becomes the upper bound, and int.Parse
                // throws if it is not a whole number; the lower bound stays 3.
                _iMax = (int.Parse(FormController.Driver.MaxFormatLength));
            }
            else if (FormController.Driver is NGLibrary.APModels.APCPrinterDriver)
            {
                byte[] rcvConfBytes = FormController.Driver.RequestConfigurationValueType("RIBBON_SPOOL_DISTANCE_PARTIAL");
                string rcvConfStr = Encoding.UTF8.GetString(rcvConfBytes);
                // Takes the text between the first '[' and the next ']'; a reply containing
                // "[360]" gives "360", and 360 / 12 = 30 as the upper bound, with integer division
                // dropping any remainder. A reply without '[' makes the index throw.
                string strMinMax = rcvConfStr.Split(new char[] { '[' })[1].Split(new char[] { ']' })[0];
                _iMax = int.Parse(strMinMax) / 12;
            }
            else if (FormController.Driver.Series == (NGLibrary.PrinterDriver.PrinterSeries.LX600))
            {
                _iMin = 0;
                _iMax = 50;
            }
            else if (FormController.Driver.Series == (NGLibrary.PrinterDriver.PrinterSeries.TTP346) ||
                     FormController.Driver.Series == (NGLibrary.PrinterDriver.PrinterSeries.TTP24X))
            {
                _iMin = 0;
                _iMax = 999;
            }
            // One required digit per digit of the upper bound: 30 gives mask "00" and 999 gives
            // "000", so the box takes at most that many digits.
            txtPartialRibbonAdvance.Mask = "000000000000".Substring(0, _iMax.ToString().Length);
            txtPartialRibbonAdvance.Text = PrinterDriver.PartialRibbonAdvance;
            txtPartialRibbonAdvance.Focus();
            txtPartialRibbonAdvance.SelectAll();

            (touchNumPad).Visible = Program.Touch;
            (touchNumPad).BackColor = BackColor;
            touchNumPad.SetColor();
        }

        private void txtPartialRibbonAdvance_Click(object sender, EventArgs e)
        {
            txtPartialRibbonAdvance.SelectAll();
        }

        /// <summary>
        /// The pad's output is sent as keystrokes, so the text box is selected first to receive
        /// them.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            txtPartialRibbonAdvance.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            (cmdApply).Enabled = false;
            try
            {
                // Kept as the fallback shown in the box when the entry fails the range check.
                String curValue = PrinterDriver.PartialRibbonAdvance;

                if (CheckValue(txtPartialRibbonAdvance.Text, _iMin, _iMax))
                {
                    string oldValue = PrinterDriver.PartialRibbonAdvance;
                    PrinterDriver.PartialRibbonAdvance = txtPartialRibbonAdvance.Text;
                    curValue = PrinterDriver.PartialRibbonAdvance;
                    LogManager.GetInstance().AppendLogEntry("setPartialRibbonAdvance " + oldValue + " -> " + curValue, "AppLog", FormController.Printer.PrinterName, true);
                    // Both sides are zero-padded to the bound's width before comparing, so a
                    // driver reply of "5" matches an entry of "05" when the bound is 30. Any other
                    // difference means the printer did not keep the entry, and the box is reset to
                    // the value the driver reports.
                    if (txtPartialRibbonAdvance.Text.PadLeft(_iMax.ToString().Length, '0') != curValue.PadLeft(_iMax.ToString().Length, '0'))
                    {
                        ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                        txtPartialRibbonAdvance.Text = curValue.PadLeft(_iMax.ToString().Length, '0');
                    }
                    else
                    {
                        ShowMsgValueAssumed();
                    }
                }
                else
                {
                    // Rejected entry: the driver's current value is restored, padded the same way.
                    txtPartialRibbonAdvance.Text = curValue.PadLeft(_iMax.ToString().Length, '0');
                }
                txtPartialRibbonAdvance.Mask = "";
                txtPartialRibbonAdvance.Focus();
                txtPartialRibbonAdvance.SelectAll();
                Cursor.Current = Cursor.Current;
            }
            catch (Exception exception)
            {
                Logger.Log(exception, "", this);
            }
            (cmdApply).Enabled = true;
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// Return acts like the apply button; the handler does not use its arguments, so null is
        /// passed for both.
        /// </summary>
        void txtPartialRibbonAdvance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) cmdApply_Click(null, null);
        }

        #endregion

        #endregion

    }
}
