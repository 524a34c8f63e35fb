/*
 * Lets the operator adjust the printer driver's Offset, or its Mark when built with mark set, in
 * raw driver units, and shows the pending and starting values in millimetres. Each time the panel
 * is shown, it reads the driver value into _initialPosition and _currentPosition. Step buttons
 * change only _currentPosition, through SetPosition, which also refreshes the labels.
 * ApplyToPrinter writes the pending value to the driver; Apply uses it and then leaves the panel,
 * and Test uses it and then prints while staying open. Cancel writes _initialPosition back,
 * undoing anything a test print wrote. The printer series decides the step size, the display
 * scaling and which Y buttons and help image are shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.NGResources;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.NGLibrary;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class OffsetPanel : SubPanel
    {
        /// <summary>
        /// Chooses between the driver's Mark and Offset for reading, writing, cancelling and the
        /// panel title.
        /// </summary>
        readonly bool _mark;
        private Label label1;
        private GroupBox gbAktPosition;
        private GroupBox gbLastPosition;
        private GroupBox gbChangePosition;
        private Label lbAktPosXmm;
        private Label lbLastPosXmm;
        private FlexButton cmdApply;
        private FlexButton cmdYMinus10;
        private FlexButton cmdYPlus10;
        private FlexButton cmdYPlus1;
        private FlexButton cmdYMinus1;
        private FlexButton cmdCancel;
        private FlexButton btnTest;
        private FlexButton cmdNull;
        private Label lbAktPosYmm;
        private Label label2;
        private Label label13;
        private Label label12;
        private Label lbLastPosYmm;
        private Label label15;
        private Label label14;
        private Label label6;
        private Label label9;
        private Label label3;
        private FlexButton cmdXMinus10;
        private FlexButton cmdXPlus10;
        private FlexButton cmdXMinus1;
        private FlexButton cmdXPlus1;
        private Panel pnlPlusMinus;
        private Label label4;
        private Label label8;
        private Label label7;
        private Label label5;
        private PictureBox pbHelp;
        private PictureBox pbOrientation;
        /// <summary>
        /// Consulted only for APC printers, where it decides whether Test is shown; every other
        /// series always shows Test.
        /// </summary>
        private readonly bool _enableTestPrint = true;
        /// <summary>
        /// Pending position in raw driver units, changed by the step buttons and written by
        /// ApplyToPrinter.
        /// </summary>
        private Point _currentPosition = new Point(0, 0);
        /// <summary>
        /// Driver value read at the last initialisation; it is shown as the last position and
        /// written back by Cancel.
        /// </summary>
        private Point _initialPosition = new Point(0, 0);
        /// <summary>
        /// Raw units per displayed millimetre on each axis, and also the size of the large step; 10
        /// unless InitOffsetPanel sets 12 for NG.
        /// </summary>
        private int _xSteps = 10;
        private int _ySteps = 10;

        /// <summary>
        /// Needed for form designer
        /// </summary>
        public OffsetPanel()
        {
            // Runs only the designer setup; no translation or series-dependent button visibility
            // is applied.
            InitializeComponent();
        }

        /// <summary>
        /// Standard Contructor
        /// </summary>
        /// <param name="driver"></param>
        /// <param name="formController"></param>
        /// <param name="mark"></param>
        /// <param name="enableTestPrint"></param>
        public OffsetPanel(PrinterDriver driver, FormController formController, bool mark = false, bool enableTestPrint = true)
            : base(driver, formController)

        {
            // Both flags are stored before SetTranslation runs, because it reads them for the
            // title and the Test button.
            _mark = mark;
            _enableTestPrint = enableTestPrint;
            InitializeComponent();
            SetTranslation();

            // Drivers that are not IM get the four Y step buttons hidden.
            if (FormController != null && FormController.Driver != null && !FormController.Driver.IsIM)
            {
                cmdYMinus10.Visible = false;
                cmdYMinus1.Visible = false;
                cmdYPlus10.Visible = false;
                cmdYPlus1.Visible = false;
            }

            // For the listed series this overrides the IsIM check above. Y buttons show on APC, 53
            // and LORVENEX and start hidden on NG.
            if (FormController != null && FormController.Printer != null &&
                (FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series))
            {
                cmdYMinus10.Visible = FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series || FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series;
                cmdYMinus1.Visible = FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series || FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series;

                cmdYPlus10.Visible = FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series || FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series;
                cmdYPlus1.Visible = FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series || FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series;

                pbHelp.Visible = FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series || FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                    FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series;

                if (FormController.Driver != null && FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
                {
                    // Removes "MES" and keeps the text before the first hyphen, so "MES4.8-x"
                    // leaves "4.8".
                    string mes = FormController.Driver.MES.Replace("MES", "").Split("-".ToCharArray())[0];
                    // A value reported as failed, or an empty remainder, leaves the Y buttons
                    // hidden on NG.
                    if (!mes.ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("failed"))
                        if (mes.Length > 0)
                        {
                            double iMes = Functions.GetMes(mes);
                            // An NG driver that is IM and reports 4.7 or higher gets all four Y
                            // buttons back.
                            if (iMes >= 4.7 && FormController.Driver.IsIM)
                            {
                                cmdYMinus10.Visible = cmdYMinus1.Visible = cmdYPlus10.Visible = cmdYPlus1.Visible = true;
                            }
                        }
                }
            }
        }

        public sealed override void SetTranslation()
        {
            if (_mark)
            {
                PanelTitle = NGResource.StrMark;
                label1.Text = NGResource.StrMark;
            }
            else
            {
                PanelTitle = NGResource.StrOffset;
                label1.Text = NGResource.StrOffset;
            }

            cmdApply.ControlText = NGResource.StrApply;
            cmdCancel.ControlText = NGResource.StrCancel;
            btnTest.ControlText = NGResource.StrTestPrint;

            // The constructor's enableTestPrint only takes effect on APC.
            if (FormController != null && FormController.Printer != null &&
                (FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series))
                btnTest.Visible = _enableTestPrint;
            else
                btnTest.Visible = true;

            gbLastPosition.Text = NGResource.StrLastPosition;
            gbAktPosition.Text = NGResource.StrAktPosition;
            gbChangePosition.Text = NGResource.StrChangePosition + @" (mm)";
        }

        private void OffsetPanel_Load(object sender, EventArgs e)
        {
            InitOffsetPanel();
        }

        /// <summary>
        /// Shows a wait message while it sets up step texts for the series and loads the driver
        /// value; Load and each VisibleChanged to visible call it.
        /// </summary>
        private void InitOffsetPanel()
        {
            var wait = new WaitMessage(NGResource.StrPleaseWait, false);
            wait.Show();
            wait.Refresh();
            wait.TopMost = true;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            if (FormController != null && (FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series ||
                FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series ||
                FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series))
            {
                if (FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
                {
                    // NG counts 12 raw units per displayed millimetre; APC and LORVENEX keep 10.
                    _ySteps = 12;
                    _xSteps = 12;
                }
                // Texts show the small step as a fraction of a millimetre, for example -1/12 on
                // NG, and the large step as one millimetre; the Y texts reuse _xSteps, which
                // equals _ySteps here.
                cmdXMinus1.Text = "-1/" +_xSteps;
                cmdXPlus1.Text = "+1/" +_xSteps;
                cmdXMinus10.Text = "-1";
                cmdXPlus10.Text = "+1";

                cmdYMinus1.Text = "-1/" +_xSteps;
                cmdYPlus1.Text = "+1/" +_xSteps;
                cmdYMinus10.Text = "-1";
                cmdYPlus10.Text = "+1";
            }


            // _initialPosition is assigned before SetPosition, so the last-position labels show
            // the value just read.
            Point tmpDriverOffset = _mark ? PrinterDriver.Mark : PrinterDriver.Offset;


            _initialPosition = tmpDriverOffset;
            SetPosition(_initialPosition);

            wait.Close();
            Cursor.Current = Cursors.Default;
        }

        private void OffsetPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Re-reading on every show drops steps that were never applied.
            if (Visible)
            {
                InitOffsetPanel();

                Point tmpDriverOffset = _mark ? PrinterDriver.Mark : PrinterDriver.Offset;

                _initialPosition = tmpDriverOffset;
                SetPosition(_initialPosition);
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // Disabled during the apply so a second tap cannot start another write. Any exception
            // is swallowed and the panel stays open; the handlers ApplyToPrinter removed are added
            // back and stops are no longer suppressed.
            cmdApply.Enabled = false;
            try
            {
                if (ApplyToPrinter())
                {
                    Hide();
                    FormController.Form.GoBack();
                }
            }
            catch (Exception)
            {
                PrinterDriver.SuppressStop = false;
                FormController.AddHandlers(null);
            }
            cmdApply.Enabled = true;
        }

        /// <summary>
        /// Restores the driver to the value read when the panel was shown, then leaves the panel.
        /// This matters after Test, which has already written the pending position.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            var wait = new WaitMessage(NGResource.StrPleaseWait, false);
            wait.Show();
            wait.Refresh();
            wait.TopMost = true;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            if (_mark)
            {
                // Mark is always written back; Offset is written only if it differs.
                PrinterDriver.Mark = _initialPosition;
            }
            else
            {
                if (PrinterDriver.Offset != _initialPosition) PrinterDriver.Offset = _initialPosition;
            }
            wait.Close();
            Cursor.Current = Cursors.Default;
            Hide();
            FormController.Form.GoBack();
        }

        /// <summary>
        /// Converts raw driver units to the millimetre text. NG, APC and LORVENEX use divisor 1, so NG
        /// with 12 steps shows X = 24 as 002.00. Other series use 0.1 and 10 steps, so X = 25 shows
        /// 000.25.
        /// </summary>
        private void SetPosition(Point offset)
        {
            // 0.1 scales raw units down for series other than NG, APC and LORVENEX; those three
            // use raw units directly.
            double divisor = 0.1;

            if (FormController != null && (FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series
                || FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series ||
                FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series))
                divisor = 1;

            _currentPosition = offset;
            double offsetx = _currentPosition.X * divisor;
            double offsety = _currentPosition.Y * divisor;

            double initOffsetx = _initialPosition.X * divisor;
            double initOffsety = _initialPosition.Y * divisor;

            // On the 53 series, X is scaled by 100 and Y by 50: X = 25 gives 25 × 0.1 × 100 / 10 =
            // 25.00 and Y = 25 gives 12.50.
            if (FormController != null && FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
            {
                offsetx *= 100;
                offsety = offsety * 100 / 2;

                initOffsetx *= 100;
                initOffsety = initOffsety * 100 / 2;
            }

            // Values are shown with two decimals, so one NG unit, 1/12 mm, appears as 000.08.
            lbAktPosXmm.Text = (offsetx / _xSteps).ToString("000.00");
            lbLastPosXmm.Text = (initOffsetx / _xSteps).ToString("000.00");
            lbAktPosYmm.Text = (offsety / _ySteps).ToString("000.00");
            lbLastPosYmm.Text = (initOffsety / _ySteps).ToString("000.00");

            if (FormController != null && (FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series  ||
                FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series))
            {
                // On APC and NG, the Y down buttons grey out when a step would go below zero; with
                // Y = 5 and 12 steps, -1 stays enabled and the large step does not. X has no such
                // bound.
                cmdYMinus1.Enabled = offset.Y - 1 >= 0;
                cmdYMinus10.Enabled = offset.Y - _ySteps >= 0;
            }
        }

        /// <summary>
        /// Writes the pending position and prints only if the write succeeded. The panel stays
        /// open, and Cancel can still restore _initialPosition.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (ApplyToPrinter())
                if (FormController != null)
                    PrinterDriver.TriggerPrint(true);
        }

        /// <summary>
        /// Writes the pending position only if it differs from the driver's. Handlers are removed
        /// and stops are suppressed for the duration, and both are restored at the end, or by the
        /// Apply handler when something throws before it.
        /// </summary>
        private bool ApplyToPrinter()
        {
            // The wait message is shown, and handlers are removed, before the driver is touched.
            var wait = new WaitMessage(NGResource.StrPleaseWait, false);
            wait.Show();
            wait.Refresh();
            wait.TopMost = true;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            bool result = true;
            FormController.RemoveHandlers(null);
            PrinterDriver.SuppressStop = true;
            // Both copies are read before any write. tmpDriverOffset keeps the old value for the
            // NG rollback, and the second copy is refreshed after the write.
            Point tmpDriverOffset = _mark ? PrinterDriver.Mark : PrinterDriver.Offset;

            Point tmpDriverOldOffset = _mark ? PrinterDriver.Mark : PrinterDriver.Offset;

            // An unchanged position causes no write and no prompt, and the result stays true.
            if (_currentPosition != tmpDriverOldOffset)
            {
                if (_mark)
                {
                    PrinterDriver.Mark = _currentPosition;
                    // The value is read back from the driver after the write.
                    tmpDriverOldOffset = PrinterDriver.Mark;
                }
                else
                {
                    PrinterDriver.Offset = _currentPosition;
                    tmpDriverOldOffset = PrinterDriver.Offset;
                }
                // Every series except NG and LORVENEX asks the operator. On Yes the current format is
                // reloaded.
                if (FormController.Printer.PrinterSeries != Printer.TYPE_NG_Series
                    && FormController.Printer.PrinterSeries != Printer.TYPE_LORVENEX_Series)
                {
                    var mbox = new YesNoMessage(NGResource.MsgLeavePrintMode);
                    if (mbox.ShowDialog() == DialogResult.Yes)
                        PrinterDriver.ReloadAktFormat();
                }
            }

            // On NG, any ErrorStatus other than "00" restores the value read before the write.
            if (FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
            {
                string strStatus = PrinterDriver.ErrorStatus;

                if (strStatus != "00")
                {
                    if (_mark)
                        PrinterDriver.Mark = tmpDriverOffset;
                    else
                        PrinterDriver.Offset = tmpDriverOffset;
                    // After a rollback, the result is true only if nothing had changed, so a
                    // failed write on NG returns false and Apply keeps the panel open.
                    result = tmpDriverOffset == _currentPosition;
                }
            }

            
            PrinterDriver.SuppressStop = false;
            FormController.AddHandlers(null);
            wait.Close();
            Cursor.Current = Cursors.Default;
            return result;
        }

        private void cmdNull_Click(object sender, EventArgs e)
        {
            // Resets only the pending position; the driver is unchanged until Apply or Test.
            SetPosition(new Point(0, 0));
        }

        private void cmdYPlus10_Click(object sender, EventArgs e)
        {
            // Adds one displayed millimetre in raw units, 12 on NG.
            SetPosition(new Point(_currentPosition.X, _currentPosition.Y + _ySteps));
        }

        private void cmdYPlus1_Click(object sender, EventArgs e)
        {
            // Moves a single raw unit, which is 1/_ySteps of a displayed millimetre.
            SetPosition(new Point(_currentPosition.X, _currentPosition.Y + 1));
        }

        private void cmdYMinus1_Click(object sender, EventArgs e)
        {
            SetPosition(new Point(_currentPosition.X, _currentPosition.Y - 1));
        }

        private void cmdYMinus10_Click(object sender, EventArgs e)
        {
            SetPosition(new Point(_currentPosition.X, _currentPosition.Y - _ySteps));
        }

        private void cmdXPlus1_Click(object sender, EventArgs e)
        {
            SetPosition(new Point(_currentPosition.X + 1, _currentPosition.Y));
        }

        private void cmdXPlus10_Click(object sender, EventArgs e)
        {
            // Adds _xSteps raw units, which is one displayed millimetre on NG, APC and LORVENEX (12
            // units on NG).
            SetPosition(new Point(_currentPosition.X + _xSteps, _currentPosition.Y));
        }

        private void cmdXMinus1_Click(object sender, EventArgs e)
        {
            SetPosition(new Point(_currentPosition.X - 1, _currentPosition.Y));
        }

        private void cmdXMinus10_Click(object sender, EventArgs e)
        {
            // Subtracts one displayed millimetre; X may go negative because SetPosition never
            // disables the X buttons.
            SetPosition(new Point(_currentPosition.X - _xSteps, _currentPosition.Y));
        }

        private void OffsetPanel_Resize(object sender, EventArgs e)
        {
            // Clearing Anchor and Dock lets the manual location hold. Centring uses the group
            // width, so a 500 px group with a 300 px panel puts the panel at X = 100.
            pnlPlusMinus.Anchor = AnchorStyles.None;
            pnlPlusMinus.Dock = DockStyle.None;
            pnlPlusMinus.Location = new Point(gbChangePosition.Width / 2 - pnlPlusMinus.Width / 2, pnlPlusMinus.Location.Y);
        }

        private void pbHelp_Click(object sender, EventArgs e)
        {
            // Brings the orientation image in front of the step buttons that share pnlPlusMinus,
            // so it covers them.
            pbOrientation.BringToFront();
            pbOrientation.Visible = true;
        }

        private void pbOrientation_Click(object sender, EventArgs e)
        {
            // Clicking the image hides it again, uncovering the step buttons.
            pbOrientation.Visible = false;
        }
    }
}
