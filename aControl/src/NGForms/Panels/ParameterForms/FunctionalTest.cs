/*
 * Puts the printer into diagnostic mode, lets the user switch the cylinder, ribbon motor and
 * carriage outputs with driver Diagnostics commands, and polls the sensor state on a timer.
 * DiagnosePanelLoad translates the labels, stops the printer and calls InitializeTest, which
 * enables diagnostics and sends every off command; only then is the timer enabled. Leaving the
 * panel reverses these steps. Each click handler stops the timer, updates its On/Off pair, sends
 * one command and restarts the timer, so polling and commands interleave on the UI thread.
 * RefreshSensors turns the driver's sensor string into indicator states and value texts, and feeds
 * one flag into Unlocked, which enables or disables the output buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// This is the diagnostic panel. It drives printer outputs by hand and polls sensors,
    /// temperature and voltage or pressure once per timer tick.
    /// </summary>
    public class FunctionalTest : SubPanel
    {
        /// <summary>
        /// True while RefreshSensors runs. RefreshSensors clears it at its end, TimerTick clears it
        /// after every tick and InitializeTest clears it once, so an exception inside a poll does
        /// not leave polling blocked.
        /// </summary>
        private bool _isRefreshing;
        /// <summary>
        /// Backing field for Unlocked, written only by its setter.
        /// </summary>
        private bool _unlocked;
        private Label label1;
        private TorviNor.Buttons.FlexButton btnCylinderApproxOn;
        private TorviNor.Buttons.FlexButton btnCylinderPrintOn;
        private Label lblCylinderApprox;
        private TorviNor.Buttons.FlexButton btnCylinderApproxOff;
        private TorviNor.Buttons.FlexButton btnCylinderPrintOff;
        private Label lblCylinderPrint;
        private Label lblSensor0;
        private TorviNor.Buttons.FlexButton btnSensor0;
        private TorviNor.Buttons.FlexButton btnSensor1;
        private Label lblSensor1;
        private TorviNor.Buttons.FlexButton btnSensor2;
        private Label lblSensor2;
        private TorviNor.Buttons.FlexButton btnSensor3;
        private Label lblSensor3;
        private TorviNor.Buttons.FlexButton btnSensor4;
        private Label lblSensor4;
        /// <summary>
        /// The designer creates this timer enabled with a 1000 ms interval, so ticks fire about
        /// once a second on the UI thread. Each handler pauses it with Stop and resumes it with
        /// Start.
        /// </summary>
        internal Timer timer;
        private Label lblSensors;
        private Label lblTemperature;
        private Label lblTemperaturValue;
        private Label lblVoltage;
        private Label lblVoltageValue;
        /// <summary>
        /// Starts true so that handlers running before the load finishes skip DoEvents.
        /// InitializeTest sets it true again and DiagnosePanelLoad clears it as its last step.
        /// </summary>
        private bool _bInitializing = true;
        /// <summary>
        /// Owns the timer, so disposing this container also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnlMotorRibbon;
        private Label lblMotorRibbon;
        private TorviNor.Buttons.FlexButton btnMotorRibbonOff;
        private TorviNor.Buttons.FlexButton btnMotorRibbonOn;
        private Panel pnlGPIO;
        private TorviNor.Buttons.FlexButton GPIO1;
        private TorviNor.Buttons.FlexButton GPIO2;
        private TorviNor.Buttons.FlexButton GPIO3;
        private TorviNor.Buttons.FlexButton GPIO4;
        private TorviNor.Buttons.FlexButton GPIO5;
        private TorviNor.Buttons.FlexButton GPIO6;
        private TorviNor.Buttons.FlexButton GPIO7;
        private Panel pnlCarriage;
        private Label label2;
        private TorviNor.Buttons.FlexButton btnCarriageOff;
        private TorviNor.Buttons.FlexButton btnCarriageOn;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionalTest" /> class.
        /// </summary>
        public FunctionalTest()
        {
            // Builds the controls only. The base panel gets no driver or controller from this
            // overload.
            InitializeComponent();
        }

        /// <summary>
        /// Passes driver and controller to SubPanel before the controls are built.
        /// </summary>
        public FunctionalTest(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter reports the last computed state, not the value last assigned, because LIVA
        /// forces true.
        /// </summary>
        public bool Unlocked
        {
            get => _unlocked;
            set
            {
                // For the LIVA series the controls are always unlocked, whatever value is passed;
                // for every other series the value decides. Both the On and Off buttons follow the
                // lock, so a locked panel cannot switch an output off by hand either.
                _unlocked = true;

                if (FormController.Driver.Series != PrinterDriver.PrinterSeries.LIVA)
                    _unlocked = value;

                // Only the eight output buttons follow the lock. The sensor indicators and GPIO
                // buttons keep their own Enabled state.
                btnCylinderApproxOn.Enabled = _unlocked;
                btnCylinderPrintOn.Enabled = _unlocked;
                btnMotorRibbonOn.Enabled = _unlocked;
                btnCarriageOn.Enabled = _unlocked;
                btnCylinderApproxOff.Enabled = _unlocked;
                btnCylinderPrintOff.Enabled = _unlocked;
                btnMotorRibbonOff.Enabled = _unlocked;
                btnCarriageOff.Enabled = _unlocked;
            }
        }

        /// <summary>
        /// Returns true only if every step runs without an exception. DiagnosePanelLoad enables the
        /// timer only on true. Any exception is swallowed, the wait message is closed and the
        /// method returns false.
        /// </summary>
        private bool InitializeTest()
        {
            // ReSharper disable once UseObjectOrCollectionInitializer
            var wm = new WaitMessage(NGResource.StrPleaseWait, false);
            // Show, Refresh and DoEvents make the wait message paint before the driver calls block
            // the UI thread.
            wm.Show();
            wm.Refresh();

            wm.TopMost = true;
            Application.DoEvents();
            try
            {
                // Set before AllOff so that the off handlers skip their DoEvents calls during
                // startup.
                _bInitializing = true;

                // Diagnostic mode is enabled before AllOff, so the off commands are sent while the
                // printer is in diagnostic mode.
                PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.DIAG_ENABLE);

                // Each off handler ends with timer.Start, so the timer is running again after this
                // call even before DiagnosePanelLoad enables it.
                AllOff();

                // The ribbon motor panel is shown for LIVA (only with a driver), LPA and M5II. The
                // GPIO panel is shown only for M5II.
                pnlMotorRibbon.Visible =
                    ((PrinterDriver != null) &&
                     (FormController.Driver.Series == PrinterDriver.PrinterSeries.LIVA)) ||
                    (FormController.Driver.Series == PrinterDriver.PrinterSeries.LPA) ||
                    (FormController.Driver.Series == PrinterDriver.PrinterSeries.M5II);

                // Both panels are hidden for every other series. RefreshSensors reads
                // pnlGPIO.Visible to decide whether to poll the outputs.
                pnlGPIO.Visible = (FormController.Driver.Series == PrinterDriver.PrinterSeries.M5II);

                // Clears any refresh flag left over from ticks that ran while the wait message was
                // up.
                _isRefreshing = false;

                wm.Close();
                return true;
            }
            catch (Exception)
            {
            }

            // Reached only through the catch block.
            wm.Close();
            return false;
        }

        /// <summary>
        /// This sends every off command in turn, and each one pauses and restarts the timer. It is
        /// called with null arguments because the handlers ignore them.
        /// </summary>
        public void AllOff()
        {
            // The order is cylinder approx, cylinder print, ribbon motor, carriage. The ribbon and
            // carriage off commands are sent even when their panels are hidden.
            btnCylinderApproxOffClick(this, null);

            CmdCylinderPrintOffClick(this, null);

            btnMotorRibbonOff_Click(this, null);
            btnCarriageOff_Click(this, null);
        }

        public override sealed void SetTranslation()
        {
            // Sets the generic captions first. The series checks below then override some of them,
            // so this order matters when adding a series.
            PanelTitle = NGResource.StrDiagnose;
            label1.Text = NGResource.StrDiagnose;
            // The carriage panel is hidden by default and shown only for M5II and LPA further
            // down.
            pnlCarriage.Visible = false;

            btnCylinderApproxOn.ControlText = NGResource.StrOn;
            btnCylinderPrintOn.ControlText = NGResource.StrOn;
            btnMotorRibbonOn.ControlText = NGResource.StrOn;
            btnCylinderApproxOff.ControlText = NGResource.StrOff;
            btnCylinderPrintOff.ControlText = NGResource.StrOff;
            btnMotorRibbonOff.ControlText = NGResource.StrOff;

            lblCylinderApprox.Text = NGResource.StrCylinderApprox;
            lblCylinderPrint.Text = NGResource.StrCylinderPrint;

            lblSensors.Text = NGResource.StrSensors;
            lblSensor0.Text = NGResource.StrSensor0;
            lblSensor1.Text = NGResource.StrSensor1;
            lblSensor2.Text = NGResource.StrSensor2;
            lblSensor3.Text = NGResource.StrSensor3;
            lblSensor4.Text = NGResource.StrSensor4;
            lblTemperature.Text = NGResource.StrTemperature;
            lblVoltage.Text = NGResource.StrVoltage;

            lblMotorRibbon.Text = NGResource.StrMotorRibbon;

            // These four series use the TP sensor labels. M5II and LPA also relabel voltage as
            // pressure and sensor 4 as end sensor.
            if (FormController != null && FormController.Driver != null &&
                (FormController.Driver.Series == PrinterDriver.PrinterSeries.M5II ||
                 FormController.Driver.Series == PrinterDriver.PrinterSeries.LPA ||
                 FormController.Driver.Series == PrinterDriver.PrinterSeries.M2II_M3II ||
                 FormController.Driver.Series == PrinterDriver.PrinterSeries.M4III))
            {
                lblSensor0.Text = NGResource.StrTPSensor0;
                lblSensor1.Text = NGResource.StrTPSensor1;
                lblSensor2.Text = NGResource.StrTPSensor2;
                lblSensor3.Text = NGResource.StrTPSensor3;
                lblSensor4.Text = NGResource.StrTPSensor4;

                if (FormController.Driver.Series == PrinterDriver.PrinterSeries.M5II ||
                    FormController.Driver.Series == PrinterDriver.PrinterSeries.LPA)
                {
                    lblVoltage.Text = NGResource.StrPressure;
                    lblSensor4.Text = NGResource.StrEndsensor;
                    pnlCarriage.Visible = true;
                    // The carriage buttons get their captions through Text, while the other output
                    // buttons use ControlText.
                    btnCarriageOn.Text = NGResource.StrOn;
                    btnCarriageOff.Text = NGResource.StrOff;
                }
            }

            // M3II has no third sensor, so its button and label are hidden.
            if (FormController != null && FormController.Driver != null && FormController.Driver.Series == PrinterDriver.PrinterSeries.M3II)
            {
                // btnSensor2 displays field 1 of the sensor string, so this hides that field for
                // M3II.
                btnSensor2.Visible = false;
                lblSensor2.Visible = false;
            }
        }

        private void DiagnosePanelLoad(object sender, EventArgs e)
        {
            // Labels are set before InitializeTest, because the series checks there and here
            // depend on the same driver.
            SetTranslation();
            // The printer is stopped before diagnostic mode is entered.
            PrinterDriver.Stop(false);
            // If InitializeTest fails, the timer is not enabled here, but the off handlers inside
            // it may already have started it.
            if (InitializeTest())
                timer.Enabled = true;

            // Focus and Select give the panel focus, so a later focus change away from it raises
            // Leave.
            Focus();
            Select();
            // The Leave handler is attached here and detached inside itself, so it runs only once
            // per load.
            Leave += FunctionalTest_Leave;
            // From here on, click handlers call DoEvents before their driver command.
            _bInitializing = false;
        }

        private void FunctionalTest_Leave(object sender, EventArgs e)
        {
            // Detaching first keeps the DoEvents and Sleep calls below from raising Leave a second
            // time.
            Leave -= FunctionalTest_Leave;

            // Leaving the panel follows this order: outputs off, a one-second pause, diagnostic
            // mode off, polling stopped. After that, LIVA and M5II are rebooted before navigating
            // back.
            AllOff();
            // This blocks the UI thread for the full second, and no timer tick runs during it.
            System.Threading.Thread.Sleep(1000);
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.DIAG_DISABLE);
            // The off handlers in AllOff restart the timer, so it is stopped only after them.
            timer.Stop();
            timer.Enabled = false;
            if (FormController != null && FormController.Driver != null && (FormController.Driver.Series == PrinterDriver.PrinterSeries.LIVA || FormController.Driver.Series == PrinterDriver.PrinterSeries.M5II))
                FormController.RebootPrinter(true, false, false);
            // Runs for every series, after the optional reboot.
            FormController?.Form?.GoBack();
        }

        /// <summary>
        /// Runs on the UI thread once per timer interval. One tick can take over 200 ms because of
        /// the pause at the end of RefreshSensors.
        /// </summary>
        private void TimerTick(object sender, EventArgs e)
        {
            // ReSharper disable once UseNullPropagation
            if (PrinterDriver == null || IsDisposed || (ParentForm == null))
            {
                // Polling ends for good once the panel has no driver or parent form, or is
                // disposed. Nothing here restarts it.
                timer.Stop();
                _isRefreshing = false;
                return;
            }

            try
            {
                RefreshSensors();
            }
            catch (Exception ex)
            {
                // Logging instead of rethrowing keeps the timer running after a malformed sensor
                // string or a driver error.
                Logger.Log(ex, "", this);
            }
            
            // Clears the flag even when RefreshSensors threw before reaching its own reset.
            _isRefreshing = false;
        }

        /// <summary>
        /// Reads the output list and the sensor string from the driver and writes only to controls.
        /// It sends no commands.
        /// </summary>
        private void RefreshSensors()
        {
            // Application.DoEvents below can run another timer tick inside this call. This flag
            // stops that nested refresh, and TimerTick clears it again afterwards.
            if (_isRefreshing)
                return;
            _isRefreshing = true;

            try
            {
                // ReSharper disable once UseNullPropagation
                if (PrinterDriver != null)
                {
                    // Output values map by position to GPIO1..GPIO7. Any nonzero value shows as
                    // on, and values past the seventh are ignored. This block runs only when the
                    // GPIO panel is shown, which means M5II.
                    if (pnlGPIO.Visible)
                    {
                        // Positions past the end of the list leave their GPIO buttons unchanged.
                        // For example, the list {1,0,0,2} selects GPIO1 and GPIO4, clears GPIO2
                        // and GPIO3, and keeps GPIO5 to GPIO7 as they were.
                        var outp = PrinterDriver.Sensors_Out;
                        int i = 1;
                        foreach (var val in outp)
                        {
                            switch (i)
                            {
                                case 1:
                                    GPIO1.IsSelected = val != 0;
                                    break;
                                case 2:
                                    GPIO2.IsSelected = val != 0;
                                    break;
                                case 3:
                                    GPIO3.IsSelected = val != 0;
                                    break;
                                case 4:
                                    GPIO4.IsSelected = val != 0;
                                    break;
                                case 5:
                                    GPIO5.IsSelected = val != 0;
                                    break;
                                case 6:
                                    GPIO6.IsSelected = val != 0;
                                    break;
                                case 7:
                                    GPIO7.IsSelected = val != 0;
                                    break;
                            }

                            i++;
                        }
                    }
                    // A string without a comma takes the else branch below, which leaves the
                    // temperature and voltage labels at their previous text.
                    var sensors = PrinterDriver.Sensors;

                    // The sensor string is comma separated. Fields 0 to 4 are flags where only the
                    // exact text "0" means off. Field 5 is the temperature and an optional field 6
                    // is voltage or pressure. Fewer than six fields throws here, and TimerTick
                    // logs it.
                    if (sensors.Contains(","))
                    {
                        // Flags compare the raw text, so " 0" or "00" counts as on.
                        var split = sensors.Split(',');

                        //close
                        bool val0 = split[0] != "0";

                        //open
                        bool val1 = split[1] != "0";

                        //active
                        bool val2 = split[2] != "0";

                        //carriage wrong
                        bool val3 = split[3] != "0";

                        //undocumented
                        bool val4 = split[4] != "0";

                        // The temperature text is shown as received, with no numeric parsing.
                        string temperatureCelcius = split[5];

                        // For "0,0,1,0,0,31.2,24.1", M5II shows "31.2" plus the temperature suffix
                        // and "24.1" alone. Other series show "24.1" plus the V suffix.
                        if(split.Length > 6)
                        {
                            string voltageVolts = split[6];
                            lblTemperaturValue.Text = temperatureCelcius + NGResource.FunctionalTest_refreshSensors_;
                            // M5II shows the seventh field without the "V" unit, because
                            // SetTranslation labels it as pressure for that series.
                            if (FormController.Driver != null && FormController.Driver.Series == PrinterDriver.PrinterSeries.M5II)
                                lblVoltageValue.Text = voltageVolts;
                            else
                                lblVoltageValue.Text = voltageVolts + NGResource.FunctionalTest_refreshSensors_V;
                        }
                        else
                        {
                            // Without a seventh field the dot is removed from the temperature, so
                            // "23.5" is shown as "235" followed by the suffix.
                            lblTemperaturValue.Text = temperatureCelcius.Replace(".", "") + NGResource.FunctionalTest_refreshSensors_;
                            // Marks voltage or pressure as not reported by this string.
                            lblVoltageValue.Text = "---";
                        }


                        // Both value labels become visible on the first parsed string and stay
                        // visible afterwards.
                        lblTemperaturValue.Visible = true;
                        lblVoltageValue.Visible = true;

                        // The flags are mapped out of order: btnSensor0 shows field 4, btnSensor1
                        // field 3, btnSensor2 field 1, btnSensor3 field 2 and btnSensor4 field 0.
                        // For example, "0,1,1,0,0,25,24" selects btnSensor2 and btnSensor3 and
                        // unlocks the controls.
                        btnSensor0.IsSelected = val4;

                        btnSensor1.IsSelected = val3;
                        btnSensor2.IsSelected = val1;
                        btnSensor3.IsSelected = val2;
                        // Field 2 is re-read on every poll, so the lock follows the sensor live.
                        // When the string has no comma, only btnSensor3 is cleared and the lock
                        // keeps its last state.
                        Unlocked = val2;
                        // btnSensor4 is set after Unlocked, so this order only affects which
                        // control repaints first.
                        btnSensor4.IsSelected = val0;
                    }
                    else
                    {
                        // Only this indicator is cleared. The other indicators, the value labels
                        // and the lock stay as they were.
                        btnSensor3.IsSelected = false;
                    }

                    // Lets pending paints and clicks run inside the poll. _isRefreshing blocks a
                    // nested refresh from a tick that arrives here.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Passes the exception to TimerTick, which logs it. The pause and the flag reset
                // below are then skipped.
                throw ex;
            }
            
            
            // This pause blocks the UI thread for 200 ms on every poll.
            System.Threading.Thread.Sleep(200);
            // TimerTick clears the flag again right after this returns.
            _isRefreshing = false;
        }

        /// <summary>
        /// Called both by clicks and by AllOff with null arguments, and the arguments are never
        /// read.
        /// </summary>
        private void btnCylinderApproxOffClick(object sender, EventArgs e)
        {
            // The timer is paused so that no sensor poll runs between the button state change and
            // the driver command.
            timer.Stop();

            btnCylinderApproxOff.IsSelected = true;
            btnCylinderApproxOn.IsSelected = false;

            // DoEvents lets the new selection repaint before the driver call. It is skipped while
            // AllOff runs during initialization.
            if (!_bInitializing) Application.DoEvents();

            // With a null driver only the button states change and no command is sent.
            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_C_APR_OFF);

            // Restarts polling, whether or not the timer was running before the click.
            timer.Start();
        }

        /// <summary>
        /// Shared by btnCylinderApproxOn and btnSensor0, since the designer wires both Click events
        /// to this handler.
        /// </summary>
        private void CmdCylinderApproxOnClick(object sender, EventArgs e)
        {
            // The sensor indicator only displays a state and must not drive an output.
            if (sender == btnSensor0) return;

            timer.Stop();

            btnCylinderApproxOn.IsSelected = true;
            btnCylinderApproxOff.IsSelected = false;

            if (!_bInitializing) Application.DoEvents();

            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_C_APR_ON);

            timer.Start();
        }

        /// <summary>
        /// Same sequence as the approx off handler, with the print cylinder command.
        /// </summary>
        private void CmdCylinderPrintOffClick(object sender, EventArgs e)
        {
            timer.Stop();

            btnCylinderPrintOff.IsSelected = true;
            btnCylinderPrintOn.IsSelected = false;

            if (!_bInitializing) Application.DoEvents();

            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_C_PRN_OFF);

            timer.Start();
        }

        /// <summary>
        /// Same sequence as the approx on handler, without the sender check.
        /// </summary>
        private void btnCylinderPrintOnClick(object sender, EventArgs e)
        {
            timer.Stop();

            btnCylinderPrintOn.IsSelected = true;
            btnCylinderPrintOff.IsSelected = false;

            if (!_bInitializing) Application.DoEvents();

            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_C_PRN_ON);

            timer.Start();
        }

        /// <summary>
        /// Returns only after the 2-second run and the off command, so the click stays inside this
        /// handler for that whole time.
        /// </summary>
        private void btnMotorRibbonOn_Click(object sender, EventArgs e)
        {
            timer.Stop();

            btnMotorRibbonOn.IsSelected = true;
            btnMotorRibbonOff.IsSelected = false;

            if (!_bInitializing) Application.DoEvents();

            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_T_MOT_ON);

            timer.Start();

            // turn off after 2 seconds
            DateTime dt = DateTime.Now;
            // This loop keeps the UI responsive for 2 seconds while the motor runs. Clicks,
            // including Off, can be handled inside it. The motor is then always switched off.
            do
            {
                Application.DoEvents();
            } while (dt.AddSeconds(2) > DateTime.Now);
            
            // The On button is made unselectable while it is cleared, so the following off call
            // cannot leave it selected.
            btnMotorRibbonOn.IsSelectable = false;
            btnMotorRibbonOn.IsSelected = false;
            // Sends the off command through the normal handler, which stops and restarts the timer
            // again.
            btnMotorRibbonOff_Click(this, null);
            btnMotorRibbonOff.IsSelectable = true;
        }
        
        /// <summary>
        /// Also reached from AllOff and from the end of btnMotorRibbonOn_Click, so it can run twice
        /// in a row if the user clicks Off during the 2-second run.
        /// </summary>
        private void btnMotorRibbonOff_Click(object sender, EventArgs e)
        {
            timer.Stop();

            btnMotorRibbonOff.IsSelected = true;
            btnMotorRibbonOn.IsSelected = false;

            if (!_bInitializing) Application.DoEvents();

            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_T_MOT_OFF);

            timer.Start();
        }

        /// <summary>
        /// Same timed sequence as btnMotorRibbonOn_Click, with a 4-second run and the carriage
        /// commands.
        /// </summary>
        private void btnCarriageOn_Click(object sender, EventArgs e)
        {
            timer.Stop();

            btnCarriageOff.IsSelected = false;
            btnCarriageOn.IsSelected = true;

            if (!_bInitializing) Application.DoEvents();

            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_CAR_ON);

            timer.Start();

            // turn off after 4 seconds
            DateTime dt = DateTime.Now;
            // Same as the ribbon motor, but the carriage runs for 4 seconds before it is switched
            // off.
            do
            {
                Application.DoEvents();
            } while (dt.AddSeconds(4) > DateTime.Now);

            btnCarriageOn.IsSelectable = false;
            btnCarriageOn.IsSelected = false;
            btnCarriageOff_Click(this, null);
            btnCarriageOff.IsSelectable = true;
        }

        /// <summary>
        /// Used by AllOff and at the end of btnCarriageOn_Click.
        /// </summary>
        private void btnCarriageOff_Click(object sender, EventArgs e)
        {
            timer.Stop();

            btnCarriageOff.IsSelected = true;
            btnCarriageOn.IsSelected = false;

            if (!_bInitializing) Application.DoEvents();

            PrinterDriver?.Diagnostics(PrinterDriver.enumDiagnostics.GS_DIAG_CAR_OFF);

            timer.Start();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, so disposing the panel stops further ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionalTest));
            this.label1 = new System.Windows.Forms.Label();
            this.btnCylinderApproxOn = new TorviNor.Buttons.FlexButton();
            this.btnCylinderPrintOn = new TorviNor.Buttons.FlexButton();
            this.lblCylinderApprox = new System.Windows.Forms.Label();
            this.btnCylinderApproxOff = new TorviNor.Buttons.FlexButton();
            this.btnCylinderPrintOff = new TorviNor.Buttons.FlexButton();
            this.lblCylinderPrint = new System.Windows.Forms.Label();
            this.lblSensor0 = new System.Windows.Forms.Label();
            this.btnSensor0 = new TorviNor.Buttons.FlexButton();
            this.btnSensor1 = new TorviNor.Buttons.FlexButton();
            this.lblSensor1 = new System.Windows.Forms.Label();
            this.btnSensor2 = new TorviNor.Buttons.FlexButton();
            this.lblSensor2 = new System.Windows.Forms.Label();
            this.btnSensor3 = new TorviNor.Buttons.FlexButton();
            this.lblSensor3 = new System.Windows.Forms.Label();
            this.btnSensor4 = new TorviNor.Buttons.FlexButton();
            this.lblSensor4 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblSensors = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblTemperaturValue = new System.Windows.Forms.Label();
            this.lblVoltage = new System.Windows.Forms.Label();
            this.lblVoltageValue = new System.Windows.Forms.Label();
            this.pnlMotorRibbon = new System.Windows.Forms.Panel();
            this.lblMotorRibbon = new System.Windows.Forms.Label();
            this.btnMotorRibbonOff = new TorviNor.Buttons.FlexButton();
            this.btnMotorRibbonOn = new TorviNor.Buttons.FlexButton();
            this.pnlGPIO = new System.Windows.Forms.Panel();
            this.GPIO1 = new TorviNor.Buttons.FlexButton();
            this.GPIO2 = new TorviNor.Buttons.FlexButton();
            this.GPIO3 = new TorviNor.Buttons.FlexButton();
            this.GPIO4 = new TorviNor.Buttons.FlexButton();
            this.GPIO5 = new TorviNor.Buttons.FlexButton();
            this.GPIO6 = new TorviNor.Buttons.FlexButton();
            this.GPIO7 = new TorviNor.Buttons.FlexButton();
            this.pnlCarriage = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCarriageOff = new TorviNor.Buttons.FlexButton();
            this.btnCarriageOn = new TorviNor.Buttons.FlexButton();
            this.pnlMotorRibbon.SuspendLayout();
            this.pnlGPIO.SuspendLayout();
            this.pnlCarriage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // btnCylinderApproxOn
            // 
            resources.ApplyResources(this.btnCylinderApproxOn, "btnCylinderApproxOn");
            this.btnCylinderApproxOn.BackColor = System.Drawing.Color.Transparent;
            this.btnCylinderApproxOn.ButtonImage = null;
            this.btnCylinderApproxOn.ButtonText = "On";
            this.btnCylinderApproxOn.CanGetFocus = true;
            this.btnCylinderApproxOn.CenterText = true;
            this.btnCylinderApproxOn.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCylinderApproxOn.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCylinderApproxOn.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderApproxOn.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderApproxOn.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCylinderApproxOn.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCylinderApproxOn.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCylinderApproxOn.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCylinderApproxOn.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCylinderApproxOn.CornerRadius = 12;
            this.btnCylinderApproxOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCylinderApproxOn.DriverAssignmentKeys = null;
            this.btnCylinderApproxOn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOn.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCylinderApproxOn.GradientPosition = 0.4F;
            this.btnCylinderApproxOn.ImageAboveText = false;
            this.btnCylinderApproxOn.IsAutoSizing = true;
            this.btnCylinderApproxOn.IsSelectable = true;
            this.btnCylinderApproxOn.IsSelected = false;
            this.btnCylinderApproxOn.LoggingEnabled = true;
            this.btnCylinderApproxOn.MirrorImage = false;
            this.btnCylinderApproxOn.Name = "btnCylinderApproxOn";
            this.btnCylinderApproxOn.Password_Category = null;
            this.btnCylinderApproxOn.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderApproxOn.Password_Name = null;
            this.btnCylinderApproxOn.PrinterGroup_Category = null;
            this.btnCylinderApproxOn.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderApproxOn.PrinterGroup_Name = null;
            this.btnCylinderApproxOn.SupportedPrinter = null;
            this.btnCylinderApproxOn.SuppressSelect = false;
            this.btnCylinderApproxOn.SuppressUpdate = false;
            this.btnCylinderApproxOn.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCylinderApproxOn.TextCorrection = 0;
            this.btnCylinderApproxOn.UpdateEnabled = true;
            this.btnCylinderApproxOn.UseMouseOver = false;
            this.btnCylinderApproxOn.UseVisualStyleBackColor = false;
            this.btnCylinderApproxOn.VersionKey = null;
            this.btnCylinderApproxOn.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnCylinderApproxOn.Click += new System.EventHandler(this.CmdCylinderApproxOnClick);
            // 
            // btnCylinderPrintOn
            // 
            resources.ApplyResources(this.btnCylinderPrintOn, "btnCylinderPrintOn");
            this.btnCylinderPrintOn.BackColor = System.Drawing.Color.Transparent;
            this.btnCylinderPrintOn.ButtonImage = null;
            this.btnCylinderPrintOn.ButtonText = "On";
            this.btnCylinderPrintOn.CanGetFocus = true;
            this.btnCylinderPrintOn.CenterText = true;
            this.btnCylinderPrintOn.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCylinderPrintOn.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCylinderPrintOn.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderPrintOn.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderPrintOn.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCylinderPrintOn.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCylinderPrintOn.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCylinderPrintOn.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCylinderPrintOn.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCylinderPrintOn.CornerRadius = 12;
            this.btnCylinderPrintOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCylinderPrintOn.DriverAssignmentKeys = null;
            this.btnCylinderPrintOn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOn.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCylinderPrintOn.GradientPosition = 0.4F;
            this.btnCylinderPrintOn.ImageAboveText = false;
            this.btnCylinderPrintOn.IsAutoSizing = true;
            this.btnCylinderPrintOn.IsSelectable = true;
            this.btnCylinderPrintOn.IsSelected = false;
            this.btnCylinderPrintOn.LoggingEnabled = true;
            this.btnCylinderPrintOn.MirrorImage = false;
            this.btnCylinderPrintOn.Name = "btnCylinderPrintOn";
            this.btnCylinderPrintOn.Password_Category = null;
            this.btnCylinderPrintOn.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderPrintOn.Password_Name = null;
            this.btnCylinderPrintOn.PrinterGroup_Category = null;
            this.btnCylinderPrintOn.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderPrintOn.PrinterGroup_Name = null;
            this.btnCylinderPrintOn.SupportedPrinter = null;
            this.btnCylinderPrintOn.SuppressSelect = false;
            this.btnCylinderPrintOn.SuppressUpdate = false;
            this.btnCylinderPrintOn.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCylinderPrintOn.TextCorrection = 0;
            this.btnCylinderPrintOn.UpdateEnabled = true;
            this.btnCylinderPrintOn.UseMouseOver = false;
            this.btnCylinderPrintOn.UseVisualStyleBackColor = false;
            this.btnCylinderPrintOn.VersionKey = null;
            this.btnCylinderPrintOn.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnCylinderPrintOn.Click += new System.EventHandler(this.btnCylinderPrintOnClick);
            // 
            // lblCylinderApprox
            // 
            resources.ApplyResources(this.lblCylinderApprox, "lblCylinderApprox");
            this.lblCylinderApprox.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCylinderApprox.Name = "lblCylinderApprox";
            // 
            // btnCylinderApproxOff
            // 
            resources.ApplyResources(this.btnCylinderApproxOff, "btnCylinderApproxOff");
            this.btnCylinderApproxOff.BackColor = System.Drawing.Color.Transparent;
            this.btnCylinderApproxOff.ButtonImage = null;
            this.btnCylinderApproxOff.ButtonText = "Off";
            this.btnCylinderApproxOff.CanGetFocus = true;
            this.btnCylinderApproxOff.CenterText = true;
            this.btnCylinderApproxOff.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCylinderApproxOff.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCylinderApproxOff.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderApproxOff.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderApproxOff.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCylinderApproxOff.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCylinderApproxOff.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCylinderApproxOff.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCylinderApproxOff.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCylinderApproxOff.CornerRadius = 12;
            this.btnCylinderApproxOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCylinderApproxOff.DriverAssignmentKeys = null;
            this.btnCylinderApproxOff.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOff.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderApproxOff.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCylinderApproxOff.GradientPosition = 0.4F;
            this.btnCylinderApproxOff.ImageAboveText = false;
            this.btnCylinderApproxOff.IsAutoSizing = true;
            this.btnCylinderApproxOff.IsSelectable = true;
            this.btnCylinderApproxOff.IsSelected = false;
            this.btnCylinderApproxOff.LoggingEnabled = true;
            this.btnCylinderApproxOff.MirrorImage = false;
            this.btnCylinderApproxOff.Name = "btnCylinderApproxOff";
            this.btnCylinderApproxOff.Password_Category = null;
            this.btnCylinderApproxOff.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderApproxOff.Password_Name = null;
            this.btnCylinderApproxOff.PrinterGroup_Category = null;
            this.btnCylinderApproxOff.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderApproxOff.PrinterGroup_Name = null;
            this.btnCylinderApproxOff.SupportedPrinter = null;
            this.btnCylinderApproxOff.SuppressSelect = false;
            this.btnCylinderApproxOff.SuppressUpdate = false;
            this.btnCylinderApproxOff.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCylinderApproxOff.TextCorrection = 0;
            this.btnCylinderApproxOff.UpdateEnabled = true;
            this.btnCylinderApproxOff.UseMouseOver = false;
            this.btnCylinderApproxOff.UseVisualStyleBackColor = false;
            this.btnCylinderApproxOff.VersionKey = null;
            this.btnCylinderApproxOff.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnCylinderApproxOff.Click += new System.EventHandler(this.btnCylinderApproxOffClick);
            // 
            // btnCylinderPrintOff
            // 
            resources.ApplyResources(this.btnCylinderPrintOff, "btnCylinderPrintOff");
            this.btnCylinderPrintOff.BackColor = System.Drawing.Color.Transparent;
            this.btnCylinderPrintOff.ButtonImage = null;
            this.btnCylinderPrintOff.ButtonText = "Off";
            this.btnCylinderPrintOff.CanGetFocus = true;
            this.btnCylinderPrintOff.CenterText = true;
            this.btnCylinderPrintOff.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCylinderPrintOff.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCylinderPrintOff.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderPrintOff.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCylinderPrintOff.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCylinderPrintOff.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCylinderPrintOff.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCylinderPrintOff.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCylinderPrintOff.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCylinderPrintOff.CornerRadius = 12;
            this.btnCylinderPrintOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCylinderPrintOff.DriverAssignmentKeys = null;
            this.btnCylinderPrintOff.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOff.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCylinderPrintOff.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCylinderPrintOff.GradientPosition = 0.4F;
            this.btnCylinderPrintOff.ImageAboveText = false;
            this.btnCylinderPrintOff.IsAutoSizing = true;
            this.btnCylinderPrintOff.IsSelectable = true;
            this.btnCylinderPrintOff.IsSelected = false;
            this.btnCylinderPrintOff.LoggingEnabled = true;
            this.btnCylinderPrintOff.MirrorImage = false;
            this.btnCylinderPrintOff.Name = "btnCylinderPrintOff";
            this.btnCylinderPrintOff.Password_Category = null;
            this.btnCylinderPrintOff.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderPrintOff.Password_Name = null;
            this.btnCylinderPrintOff.PrinterGroup_Category = null;
            this.btnCylinderPrintOff.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCylinderPrintOff.PrinterGroup_Name = null;
            this.btnCylinderPrintOff.SupportedPrinter = null;
            this.btnCylinderPrintOff.SuppressSelect = false;
            this.btnCylinderPrintOff.SuppressUpdate = false;
            this.btnCylinderPrintOff.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCylinderPrintOff.TextCorrection = 0;
            this.btnCylinderPrintOff.UpdateEnabled = true;
            this.btnCylinderPrintOff.UseMouseOver = false;
            this.btnCylinderPrintOff.UseVisualStyleBackColor = false;
            this.btnCylinderPrintOff.VersionKey = null;
            this.btnCylinderPrintOff.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnCylinderPrintOff.Click += new System.EventHandler(this.CmdCylinderPrintOffClick);
            // 
            // lblCylinderPrint
            // 
            resources.ApplyResources(this.lblCylinderPrint, "lblCylinderPrint");
            this.lblCylinderPrint.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCylinderPrint.Name = "lblCylinderPrint";
            // 
            // lblSensor0
            // 
            resources.ApplyResources(this.lblSensor0, "lblSensor0");
            this.lblSensor0.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSensor0.Name = "lblSensor0";
            // 
            // btnSensor0
            // 
            resources.ApplyResources(this.btnSensor0, "btnSensor0");
            this.btnSensor0.BackColor = System.Drawing.Color.Transparent;
            this.btnSensor0.ButtonImage = null;
            this.btnSensor0.ButtonText = null;
            this.btnSensor0.CanGetFocus = true;
            this.btnSensor0.CenterText = true;
            this.btnSensor0.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnSensor0.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSensor0.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor0.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor0.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnSensor0.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnSensor0.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnSensor0.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnSensor0.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnSensor0.CornerRadius = 12;
            this.btnSensor0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSensor0.DriverAssignmentKeys = null;
            this.btnSensor0.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor0.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSensor0.GradientPosition = 0.4F;
            this.btnSensor0.ImageAboveText = false;
            this.btnSensor0.IsAutoSizing = true;
            this.btnSensor0.IsSelectable = true;
            this.btnSensor0.IsSelected = false;
            this.btnSensor0.LoggingEnabled = true;
            this.btnSensor0.MirrorImage = false;
            this.btnSensor0.Name = "btnSensor0";
            this.btnSensor0.Password_Category = null;
            this.btnSensor0.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor0.Password_Name = null;
            this.btnSensor0.PrinterGroup_Category = null;
            this.btnSensor0.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor0.PrinterGroup_Name = null;
            this.btnSensor0.SupportedPrinter = null;
            this.btnSensor0.SuppressSelect = false;
            this.btnSensor0.SuppressUpdate = false;
            this.btnSensor0.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnSensor0.TextCorrection = 0;
            this.btnSensor0.UpdateEnabled = true;
            this.btnSensor0.UseMouseOver = false;
            this.btnSensor0.UseVisualStyleBackColor = false;
            this.btnSensor0.VersionKey = null;
            this.btnSensor0.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnSensor0.Click += new System.EventHandler(this.CmdCylinderApproxOnClick);
            // 
            // btnSensor1
            // 
            resources.ApplyResources(this.btnSensor1, "btnSensor1");
            this.btnSensor1.BackColor = System.Drawing.Color.Transparent;
            this.btnSensor1.ButtonImage = null;
            this.btnSensor1.ButtonText = null;
            this.btnSensor1.CanGetFocus = true;
            this.btnSensor1.CenterText = true;
            this.btnSensor1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnSensor1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSensor1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnSensor1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnSensor1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnSensor1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnSensor1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnSensor1.CornerRadius = 12;
            this.btnSensor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSensor1.DriverAssignmentKeys = null;
            this.btnSensor1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSensor1.GradientPosition = 0.4F;
            this.btnSensor1.ImageAboveText = false;
            this.btnSensor1.IsAutoSizing = true;
            this.btnSensor1.IsSelectable = true;
            this.btnSensor1.IsSelected = false;
            this.btnSensor1.LoggingEnabled = true;
            this.btnSensor1.MirrorImage = false;
            this.btnSensor1.Name = "btnSensor1";
            this.btnSensor1.Password_Category = null;
            this.btnSensor1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor1.Password_Name = null;
            this.btnSensor1.PrinterGroup_Category = null;
            this.btnSensor1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor1.PrinterGroup_Name = null;
            this.btnSensor1.SupportedPrinter = null;
            this.btnSensor1.SuppressSelect = false;
            this.btnSensor1.SuppressUpdate = false;
            this.btnSensor1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnSensor1.TextCorrection = 0;
            this.btnSensor1.UpdateEnabled = true;
            this.btnSensor1.UseMouseOver = false;
            this.btnSensor1.UseVisualStyleBackColor = false;
            this.btnSensor1.VersionKey = null;
            this.btnSensor1.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // lblSensor1
            // 
            resources.ApplyResources(this.lblSensor1, "lblSensor1");
            this.lblSensor1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSensor1.Name = "lblSensor1";
            // 
            // btnSensor2
            // 
            resources.ApplyResources(this.btnSensor2, "btnSensor2");
            this.btnSensor2.BackColor = System.Drawing.Color.Transparent;
            this.btnSensor2.ButtonImage = null;
            this.btnSensor2.ButtonText = null;
            this.btnSensor2.CanGetFocus = true;
            this.btnSensor2.CenterText = true;
            this.btnSensor2.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnSensor2.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSensor2.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor2.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor2.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnSensor2.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnSensor2.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnSensor2.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnSensor2.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnSensor2.CornerRadius = 12;
            this.btnSensor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSensor2.DriverAssignmentKeys = null;
            this.btnSensor2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSensor2.GradientPosition = 0.4F;
            this.btnSensor2.ImageAboveText = false;
            this.btnSensor2.IsAutoSizing = true;
            this.btnSensor2.IsSelectable = true;
            this.btnSensor2.IsSelected = false;
            this.btnSensor2.LoggingEnabled = true;
            this.btnSensor2.MirrorImage = false;
            this.btnSensor2.Name = "btnSensor2";
            this.btnSensor2.Password_Category = null;
            this.btnSensor2.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor2.Password_Name = null;
            this.btnSensor2.PrinterGroup_Category = null;
            this.btnSensor2.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor2.PrinterGroup_Name = null;
            this.btnSensor2.SupportedPrinter = null;
            this.btnSensor2.SuppressSelect = false;
            this.btnSensor2.SuppressUpdate = false;
            this.btnSensor2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnSensor2.TextCorrection = 0;
            this.btnSensor2.UpdateEnabled = true;
            this.btnSensor2.UseMouseOver = false;
            this.btnSensor2.UseVisualStyleBackColor = false;
            this.btnSensor2.VersionKey = null;
            this.btnSensor2.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // lblSensor2
            // 
            resources.ApplyResources(this.lblSensor2, "lblSensor2");
            this.lblSensor2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSensor2.Name = "lblSensor2";
            // 
            // btnSensor3
            // 
            resources.ApplyResources(this.btnSensor3, "btnSensor3");
            this.btnSensor3.BackColor = System.Drawing.Color.Transparent;
            this.btnSensor3.ButtonImage = null;
            this.btnSensor3.ButtonText = null;
            this.btnSensor3.CanGetFocus = true;
            this.btnSensor3.CenterText = true;
            this.btnSensor3.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnSensor3.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSensor3.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor3.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor3.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnSensor3.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnSensor3.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnSensor3.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnSensor3.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnSensor3.CornerRadius = 12;
            this.btnSensor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSensor3.DriverAssignmentKeys = null;
            this.btnSensor3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSensor3.GradientPosition = 0.4F;
            this.btnSensor3.ImageAboveText = false;
            this.btnSensor3.IsAutoSizing = true;
            this.btnSensor3.IsSelectable = true;
            this.btnSensor3.IsSelected = false;
            this.btnSensor3.LoggingEnabled = true;
            this.btnSensor3.MirrorImage = false;
            this.btnSensor3.Name = "btnSensor3";
            this.btnSensor3.Password_Category = null;
            this.btnSensor3.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor3.Password_Name = null;
            this.btnSensor3.PrinterGroup_Category = null;
            this.btnSensor3.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor3.PrinterGroup_Name = null;
            this.btnSensor3.SupportedPrinter = null;
            this.btnSensor3.SuppressSelect = false;
            this.btnSensor3.SuppressUpdate = false;
            this.btnSensor3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnSensor3.TextCorrection = 0;
            this.btnSensor3.UpdateEnabled = true;
            this.btnSensor3.UseMouseOver = false;
            this.btnSensor3.UseVisualStyleBackColor = false;
            this.btnSensor3.VersionKey = null;
            this.btnSensor3.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // lblSensor3
            // 
            this.lblSensor3.Cursor = System.Windows.Forms.Cursors.No;
            resources.ApplyResources(this.lblSensor3, "lblSensor3");
            this.lblSensor3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSensor3.Name = "lblSensor3";
            // 
            // btnSensor4
            // 
            resources.ApplyResources(this.btnSensor4, "btnSensor4");
            this.btnSensor4.BackColor = System.Drawing.Color.Transparent;
            this.btnSensor4.ButtonImage = null;
            this.btnSensor4.ButtonText = null;
            this.btnSensor4.CanGetFocus = true;
            this.btnSensor4.CenterText = true;
            this.btnSensor4.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnSensor4.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSensor4.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor4.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnSensor4.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnSensor4.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnSensor4.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnSensor4.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnSensor4.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnSensor4.CornerRadius = 12;
            this.btnSensor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSensor4.DriverAssignmentKeys = null;
            this.btnSensor4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSensor4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSensor4.GradientPosition = 0.4F;
            this.btnSensor4.ImageAboveText = false;
            this.btnSensor4.IsAutoSizing = true;
            this.btnSensor4.IsSelectable = true;
            this.btnSensor4.IsSelected = false;
            this.btnSensor4.LoggingEnabled = true;
            this.btnSensor4.MirrorImage = false;
            this.btnSensor4.Name = "btnSensor4";
            this.btnSensor4.Password_Category = null;
            this.btnSensor4.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor4.Password_Name = null;
            this.btnSensor4.PrinterGroup_Category = null;
            this.btnSensor4.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSensor4.PrinterGroup_Name = null;
            this.btnSensor4.SupportedPrinter = null;
            this.btnSensor4.SuppressSelect = false;
            this.btnSensor4.SuppressUpdate = false;
            this.btnSensor4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnSensor4.TextCorrection = 0;
            this.btnSensor4.UpdateEnabled = true;
            this.btnSensor4.UseMouseOver = false;
            this.btnSensor4.UseVisualStyleBackColor = false;
            this.btnSensor4.VersionKey = null;
            this.btnSensor4.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // lblSensor4
            // 
            resources.ApplyResources(this.lblSensor4, "lblSensor4");
            this.lblSensor4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSensor4.Name = "lblSensor4";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.TimerTick);
            // 
            // lblSensors
            // 
            resources.ApplyResources(this.lblSensors, "lblSensors");
            this.lblSensors.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSensors.Name = "lblSensors";
            // 
            // lblTemperature
            // 
            resources.ApplyResources(this.lblTemperature, "lblTemperature");
            this.lblTemperature.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTemperature.Name = "lblTemperature";
            // 
            // lblTemperaturValue
            // 
            resources.ApplyResources(this.lblTemperaturValue, "lblTemperaturValue");
            this.lblTemperaturValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTemperaturValue.Name = "lblTemperaturValue";
            // 
            // lblVoltage
            // 
            resources.ApplyResources(this.lblVoltage, "lblVoltage");
            this.lblVoltage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblVoltage.Name = "lblVoltage";
            // 
            // lblVoltageValue
            // 
            resources.ApplyResources(this.lblVoltageValue, "lblVoltageValue");
            this.lblVoltageValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblVoltageValue.Name = "lblVoltageValue";
            // 
            // pnlMotorRibbon
            // 
            resources.ApplyResources(this.pnlMotorRibbon, "pnlMotorRibbon");
            this.pnlMotorRibbon.Controls.Add(this.lblMotorRibbon);
            this.pnlMotorRibbon.Controls.Add(this.btnMotorRibbonOff);
            this.pnlMotorRibbon.Controls.Add(this.btnMotorRibbonOn);
            this.pnlMotorRibbon.Name = "pnlMotorRibbon";
            // 
            // lblMotorRibbon
            // 
            resources.ApplyResources(this.lblMotorRibbon, "lblMotorRibbon");
            this.lblMotorRibbon.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMotorRibbon.Name = "lblMotorRibbon";
            // 
            // btnMotorRibbonOff
            // 
            resources.ApplyResources(this.btnMotorRibbonOff, "btnMotorRibbonOff");
            this.btnMotorRibbonOff.BackColor = System.Drawing.Color.Transparent;
            this.btnMotorRibbonOff.ButtonImage = null;
            this.btnMotorRibbonOff.ButtonText = "Off";
            this.btnMotorRibbonOff.CanGetFocus = true;
            this.btnMotorRibbonOff.CenterText = true;
            this.btnMotorRibbonOff.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnMotorRibbonOff.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnMotorRibbonOff.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnMotorRibbonOff.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnMotorRibbonOff.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnMotorRibbonOff.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnMotorRibbonOff.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnMotorRibbonOff.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnMotorRibbonOff.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnMotorRibbonOff.CornerRadius = 12;
            this.btnMotorRibbonOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMotorRibbonOff.DriverAssignmentKeys = null;
            this.btnMotorRibbonOff.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOff.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOff.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMotorRibbonOff.GradientPosition = 0.4F;
            this.btnMotorRibbonOff.ImageAboveText = false;
            this.btnMotorRibbonOff.IsAutoSizing = true;
            this.btnMotorRibbonOff.IsSelectable = true;
            this.btnMotorRibbonOff.IsSelected = false;
            this.btnMotorRibbonOff.LoggingEnabled = true;
            this.btnMotorRibbonOff.MirrorImage = false;
            this.btnMotorRibbonOff.Name = "btnMotorRibbonOff";
            this.btnMotorRibbonOff.Password_Category = null;
            this.btnMotorRibbonOff.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnMotorRibbonOff.Password_Name = null;
            this.btnMotorRibbonOff.PrinterGroup_Category = null;
            this.btnMotorRibbonOff.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnMotorRibbonOff.PrinterGroup_Name = null;
            this.btnMotorRibbonOff.SupportedPrinter = null;
            this.btnMotorRibbonOff.SuppressSelect = false;
            this.btnMotorRibbonOff.SuppressUpdate = false;
            this.btnMotorRibbonOff.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnMotorRibbonOff.TextCorrection = 0;
            this.btnMotorRibbonOff.UpdateEnabled = true;
            this.btnMotorRibbonOff.UseMouseOver = false;
            this.btnMotorRibbonOff.UseVisualStyleBackColor = false;
            this.btnMotorRibbonOff.VersionKey = null;
            this.btnMotorRibbonOff.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnMotorRibbonOff.Click += new System.EventHandler(this.btnMotorRibbonOff_Click);
            // 
            // btnMotorRibbonOn
            // 
            resources.ApplyResources(this.btnMotorRibbonOn, "btnMotorRibbonOn");
            this.btnMotorRibbonOn.BackColor = System.Drawing.Color.Transparent;
            this.btnMotorRibbonOn.ButtonImage = null;
            this.btnMotorRibbonOn.ButtonText = "On";
            this.btnMotorRibbonOn.CanGetFocus = true;
            this.btnMotorRibbonOn.CenterText = true;
            this.btnMotorRibbonOn.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnMotorRibbonOn.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnMotorRibbonOn.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnMotorRibbonOn.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnMotorRibbonOn.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnMotorRibbonOn.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnMotorRibbonOn.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnMotorRibbonOn.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnMotorRibbonOn.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnMotorRibbonOn.CornerRadius = 12;
            this.btnMotorRibbonOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMotorRibbonOn.DriverAssignmentKeys = null;
            this.btnMotorRibbonOn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOn.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnMotorRibbonOn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnMotorRibbonOn.GradientPosition = 0.4F;
            this.btnMotorRibbonOn.ImageAboveText = false;
            this.btnMotorRibbonOn.IsAutoSizing = true;
            this.btnMotorRibbonOn.IsSelectable = true;
            this.btnMotorRibbonOn.IsSelected = false;
            this.btnMotorRibbonOn.LoggingEnabled = true;
            this.btnMotorRibbonOn.MirrorImage = false;
            this.btnMotorRibbonOn.Name = "btnMotorRibbonOn";
            this.btnMotorRibbonOn.Password_Category = null;
            this.btnMotorRibbonOn.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnMotorRibbonOn.Password_Name = null;
            this.btnMotorRibbonOn.PrinterGroup_Category = null;
            this.btnMotorRibbonOn.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnMotorRibbonOn.PrinterGroup_Name = null;
            this.btnMotorRibbonOn.SupportedPrinter = null;
            this.btnMotorRibbonOn.SuppressSelect = false;
            this.btnMotorRibbonOn.SuppressUpdate = false;
            this.btnMotorRibbonOn.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnMotorRibbonOn.TextCorrection = 0;
            this.btnMotorRibbonOn.UpdateEnabled = true;
            this.btnMotorRibbonOn.UseMouseOver = false;
            this.btnMotorRibbonOn.UseVisualStyleBackColor = false;
            this.btnMotorRibbonOn.VersionKey = null;
            this.btnMotorRibbonOn.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnMotorRibbonOn.Click += new System.EventHandler(this.btnMotorRibbonOn_Click);
            // 
            // pnlGPIO
            // 
            this.pnlGPIO.Controls.Add(this.GPIO1);
            this.pnlGPIO.Controls.Add(this.GPIO2);
            this.pnlGPIO.Controls.Add(this.GPIO3);
            this.pnlGPIO.Controls.Add(this.GPIO4);
            this.pnlGPIO.Controls.Add(this.GPIO5);
            this.pnlGPIO.Controls.Add(this.GPIO6);
            this.pnlGPIO.Controls.Add(this.GPIO7);
            resources.ApplyResources(this.pnlGPIO, "pnlGPIO");
            this.pnlGPIO.Name = "pnlGPIO";
            // 
            // GPIO1
            // 
            resources.ApplyResources(this.GPIO1, "GPIO1");
            this.GPIO1.BackColor = System.Drawing.Color.Transparent;
            this.GPIO1.ButtonImage = null;
            this.GPIO1.ButtonText = null;
            this.GPIO1.CanGetFocus = true;
            this.GPIO1.CenterText = true;
            this.GPIO1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.GPIO1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.GPIO1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.GPIO1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.GPIO1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.GPIO1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.GPIO1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.GPIO1.CornerRadius = 12;
            this.GPIO1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GPIO1.DriverAssignmentKeys = null;
            this.GPIO1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GPIO1.GradientPosition = 0.4F;
            this.GPIO1.ImageAboveText = false;
            this.GPIO1.IsAutoSizing = true;
            this.GPIO1.IsSelectable = true;
            this.GPIO1.IsSelected = false;
            this.GPIO1.LoggingEnabled = true;
            this.GPIO1.MirrorImage = false;
            this.GPIO1.Name = "GPIO1";
            this.GPIO1.Password_Category = null;
            this.GPIO1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO1.Password_Name = null;
            this.GPIO1.PrinterGroup_Category = null;
            this.GPIO1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO1.PrinterGroup_Name = null;
            this.GPIO1.SupportedPrinter = null;
            this.GPIO1.SuppressSelect = false;
            this.GPIO1.SuppressUpdate = false;
            this.GPIO1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.GPIO1.TextCorrection = 0;
            this.GPIO1.UpdateEnabled = true;
            this.GPIO1.UseMouseOver = false;
            this.GPIO1.UseVisualStyleBackColor = false;
            this.GPIO1.VersionKey = null;
            this.GPIO1.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // GPIO2
            // 
            resources.ApplyResources(this.GPIO2, "GPIO2");
            this.GPIO2.BackColor = System.Drawing.Color.Transparent;
            this.GPIO2.ButtonImage = null;
            this.GPIO2.ButtonText = null;
            this.GPIO2.CanGetFocus = true;
            this.GPIO2.CenterText = true;
            this.GPIO2.Color = System.Drawing.SystemColors.ActiveCaption;
            this.GPIO2.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.GPIO2.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO2.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO2.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.GPIO2.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.GPIO2.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.GPIO2.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.GPIO2.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.GPIO2.CornerRadius = 12;
            this.GPIO2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GPIO2.DriverAssignmentKeys = null;
            this.GPIO2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GPIO2.GradientPosition = 0.4F;
            this.GPIO2.ImageAboveText = false;
            this.GPIO2.IsAutoSizing = true;
            this.GPIO2.IsSelectable = true;
            this.GPIO2.IsSelected = false;
            this.GPIO2.LoggingEnabled = true;
            this.GPIO2.MirrorImage = false;
            this.GPIO2.Name = "GPIO2";
            this.GPIO2.Password_Category = null;
            this.GPIO2.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO2.Password_Name = null;
            this.GPIO2.PrinterGroup_Category = null;
            this.GPIO2.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO2.PrinterGroup_Name = null;
            this.GPIO2.SupportedPrinter = null;
            this.GPIO2.SuppressSelect = false;
            this.GPIO2.SuppressUpdate = false;
            this.GPIO2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.GPIO2.TextCorrection = 0;
            this.GPIO2.UpdateEnabled = true;
            this.GPIO2.UseMouseOver = false;
            this.GPIO2.UseVisualStyleBackColor = false;
            this.GPIO2.VersionKey = null;
            this.GPIO2.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // GPIO3
            // 
            resources.ApplyResources(this.GPIO3, "GPIO3");
            this.GPIO3.BackColor = System.Drawing.Color.Transparent;
            this.GPIO3.ButtonImage = null;
            this.GPIO3.ButtonText = null;
            this.GPIO3.CanGetFocus = true;
            this.GPIO3.CenterText = true;
            this.GPIO3.Color = System.Drawing.SystemColors.ActiveCaption;
            this.GPIO3.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.GPIO3.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO3.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO3.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.GPIO3.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.GPIO3.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.GPIO3.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.GPIO3.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.GPIO3.CornerRadius = 12;
            this.GPIO3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GPIO3.DriverAssignmentKeys = null;
            this.GPIO3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GPIO3.GradientPosition = 0.4F;
            this.GPIO3.ImageAboveText = false;
            this.GPIO3.IsAutoSizing = true;
            this.GPIO3.IsSelectable = true;
            this.GPIO3.IsSelected = false;
            this.GPIO3.LoggingEnabled = true;
            this.GPIO3.MirrorImage = false;
            this.GPIO3.Name = "GPIO3";
            this.GPIO3.Password_Category = null;
            this.GPIO3.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO3.Password_Name = null;
            this.GPIO3.PrinterGroup_Category = null;
            this.GPIO3.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO3.PrinterGroup_Name = null;
            this.GPIO3.SupportedPrinter = null;
            this.GPIO3.SuppressSelect = false;
            this.GPIO3.SuppressUpdate = false;
            this.GPIO3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.GPIO3.TextCorrection = 0;
            this.GPIO3.UpdateEnabled = true;
            this.GPIO3.UseMouseOver = false;
            this.GPIO3.UseVisualStyleBackColor = false;
            this.GPIO3.VersionKey = null;
            this.GPIO3.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // GPIO4
            // 
            resources.ApplyResources(this.GPIO4, "GPIO4");
            this.GPIO4.BackColor = System.Drawing.Color.Transparent;
            this.GPIO4.ButtonImage = null;
            this.GPIO4.ButtonText = null;
            this.GPIO4.CanGetFocus = true;
            this.GPIO4.CenterText = true;
            this.GPIO4.Color = System.Drawing.SystemColors.ActiveCaption;
            this.GPIO4.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.GPIO4.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO4.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO4.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.GPIO4.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.GPIO4.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.GPIO4.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.GPIO4.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.GPIO4.CornerRadius = 12;
            this.GPIO4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GPIO4.DriverAssignmentKeys = null;
            this.GPIO4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GPIO4.GradientPosition = 0.4F;
            this.GPIO4.ImageAboveText = false;
            this.GPIO4.IsAutoSizing = true;
            this.GPIO4.IsSelectable = true;
            this.GPIO4.IsSelected = false;
            this.GPIO4.LoggingEnabled = true;
            this.GPIO4.MirrorImage = false;
            this.GPIO4.Name = "GPIO4";
            this.GPIO4.Password_Category = null;
            this.GPIO4.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO4.Password_Name = null;
            this.GPIO4.PrinterGroup_Category = null;
            this.GPIO4.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO4.PrinterGroup_Name = null;
            this.GPIO4.SupportedPrinter = null;
            this.GPIO4.SuppressSelect = false;
            this.GPIO4.SuppressUpdate = false;
            this.GPIO4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.GPIO4.TextCorrection = 0;
            this.GPIO4.UpdateEnabled = true;
            this.GPIO4.UseMouseOver = false;
            this.GPIO4.UseVisualStyleBackColor = false;
            this.GPIO4.VersionKey = null;
            this.GPIO4.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // GPIO5
            // 
            resources.ApplyResources(this.GPIO5, "GPIO5");
            this.GPIO5.BackColor = System.Drawing.Color.Transparent;
            this.GPIO5.ButtonImage = null;
            this.GPIO5.ButtonText = null;
            this.GPIO5.CanGetFocus = true;
            this.GPIO5.CenterText = true;
            this.GPIO5.Color = System.Drawing.SystemColors.ActiveCaption;
            this.GPIO5.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.GPIO5.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO5.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO5.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.GPIO5.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.GPIO5.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.GPIO5.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.GPIO5.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.GPIO5.CornerRadius = 12;
            this.GPIO5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GPIO5.DriverAssignmentKeys = null;
            this.GPIO5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GPIO5.GradientPosition = 0.4F;
            this.GPIO5.ImageAboveText = false;
            this.GPIO5.IsAutoSizing = true;
            this.GPIO5.IsSelectable = true;
            this.GPIO5.IsSelected = false;
            this.GPIO5.LoggingEnabled = true;
            this.GPIO5.MirrorImage = false;
            this.GPIO5.Name = "GPIO5";
            this.GPIO5.Password_Category = null;
            this.GPIO5.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO5.Password_Name = null;
            this.GPIO5.PrinterGroup_Category = null;
            this.GPIO5.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO5.PrinterGroup_Name = null;
            this.GPIO5.SupportedPrinter = null;
            this.GPIO5.SuppressSelect = false;
            this.GPIO5.SuppressUpdate = false;
            this.GPIO5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.GPIO5.TextCorrection = 0;
            this.GPIO5.UpdateEnabled = true;
            this.GPIO5.UseMouseOver = false;
            this.GPIO5.UseVisualStyleBackColor = false;
            this.GPIO5.VersionKey = null;
            this.GPIO5.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // GPIO6
            // 
            resources.ApplyResources(this.GPIO6, "GPIO6");
            this.GPIO6.BackColor = System.Drawing.Color.Transparent;
            this.GPIO6.ButtonImage = null;
            this.GPIO6.ButtonText = null;
            this.GPIO6.CanGetFocus = true;
            this.GPIO6.CenterText = true;
            this.GPIO6.Color = System.Drawing.SystemColors.ActiveCaption;
            this.GPIO6.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.GPIO6.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO6.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO6.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.GPIO6.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.GPIO6.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.GPIO6.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.GPIO6.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.GPIO6.CornerRadius = 12;
            this.GPIO6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GPIO6.DriverAssignmentKeys = null;
            this.GPIO6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GPIO6.GradientPosition = 0.4F;
            this.GPIO6.ImageAboveText = false;
            this.GPIO6.IsAutoSizing = true;
            this.GPIO6.IsSelectable = true;
            this.GPIO6.IsSelected = false;
            this.GPIO6.LoggingEnabled = true;
            this.GPIO6.MirrorImage = false;
            this.GPIO6.Name = "GPIO6";
            this.GPIO6.Password_Category = null;
            this.GPIO6.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO6.Password_Name = null;
            this.GPIO6.PrinterGroup_Category = null;
            this.GPIO6.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO6.PrinterGroup_Name = null;
            this.GPIO6.SupportedPrinter = null;
            this.GPIO6.SuppressSelect = false;
            this.GPIO6.SuppressUpdate = false;
            this.GPIO6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.GPIO6.TextCorrection = 0;
            this.GPIO6.UpdateEnabled = true;
            this.GPIO6.UseMouseOver = false;
            this.GPIO6.UseVisualStyleBackColor = false;
            this.GPIO6.VersionKey = null;
            this.GPIO6.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // GPIO7
            // 
            resources.ApplyResources(this.GPIO7, "GPIO7");
            this.GPIO7.BackColor = System.Drawing.Color.Transparent;
            this.GPIO7.ButtonImage = null;
            this.GPIO7.ButtonText = null;
            this.GPIO7.CanGetFocus = true;
            this.GPIO7.CenterText = true;
            this.GPIO7.Color = System.Drawing.SystemColors.ActiveCaption;
            this.GPIO7.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.GPIO7.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO7.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.GPIO7.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.GPIO7.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.GPIO7.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.GPIO7.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.GPIO7.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.GPIO7.CornerRadius = 12;
            this.GPIO7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GPIO7.DriverAssignmentKeys = null;
            this.GPIO7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.GPIO7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GPIO7.GradientPosition = 0.4F;
            this.GPIO7.ImageAboveText = false;
            this.GPIO7.IsAutoSizing = true;
            this.GPIO7.IsSelectable = true;
            this.GPIO7.IsSelected = false;
            this.GPIO7.LoggingEnabled = true;
            this.GPIO7.MirrorImage = false;
            this.GPIO7.Name = "GPIO7";
            this.GPIO7.Password_Category = null;
            this.GPIO7.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO7.Password_Name = null;
            this.GPIO7.PrinterGroup_Category = null;
            this.GPIO7.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.GPIO7.PrinterGroup_Name = null;
            this.GPIO7.SupportedPrinter = null;
            this.GPIO7.SuppressSelect = false;
            this.GPIO7.SuppressUpdate = false;
            this.GPIO7.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.GPIO7.TextCorrection = 0;
            this.GPIO7.UpdateEnabled = true;
            this.GPIO7.UseMouseOver = false;
            this.GPIO7.UseVisualStyleBackColor = false;
            this.GPIO7.VersionKey = null;
            this.GPIO7.ViewMode = ac.Controls.ViewMode.Standard;
            // 
            // pnlCarriage
            // 
            resources.ApplyResources(this.pnlCarriage, "pnlCarriage");
            this.pnlCarriage.Controls.Add(this.label2);
            this.pnlCarriage.Controls.Add(this.btnCarriageOff);
            this.pnlCarriage.Controls.Add(this.btnCarriageOn);
            this.pnlCarriage.Name = "pnlCarriage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // btnCarriageOff
            // 
            resources.ApplyResources(this.btnCarriageOff, "btnCarriageOff");
            this.btnCarriageOff.BackColor = System.Drawing.Color.Transparent;
            this.btnCarriageOff.ButtonImage = null;
            this.btnCarriageOff.ButtonText = "Off";
            this.btnCarriageOff.CanGetFocus = true;
            this.btnCarriageOff.CenterText = true;
            this.btnCarriageOff.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCarriageOff.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCarriageOff.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCarriageOff.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCarriageOff.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCarriageOff.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCarriageOff.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCarriageOff.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCarriageOff.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCarriageOff.CornerRadius = 12;
            this.btnCarriageOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCarriageOff.DriverAssignmentKeys = null;
            this.btnCarriageOff.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOff.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOff.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCarriageOff.GradientPosition = 0.4F;
            this.btnCarriageOff.ImageAboveText = false;
            this.btnCarriageOff.IsAutoSizing = true;
            this.btnCarriageOff.IsSelectable = true;
            this.btnCarriageOff.IsSelected = false;
            this.btnCarriageOff.LoggingEnabled = true;
            this.btnCarriageOff.MirrorImage = false;
            this.btnCarriageOff.Name = "btnCarriageOff";
            this.btnCarriageOff.Password_Category = null;
            this.btnCarriageOff.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCarriageOff.Password_Name = null;
            this.btnCarriageOff.PrinterGroup_Category = null;
            this.btnCarriageOff.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCarriageOff.PrinterGroup_Name = null;
            this.btnCarriageOff.SupportedPrinter = null;
            this.btnCarriageOff.SuppressSelect = false;
            this.btnCarriageOff.SuppressUpdate = false;
            this.btnCarriageOff.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCarriageOff.TextCorrection = 0;
            this.btnCarriageOff.UpdateEnabled = true;
            this.btnCarriageOff.UseMouseOver = false;
            this.btnCarriageOff.UseVisualStyleBackColor = false;
            this.btnCarriageOff.VersionKey = null;
            this.btnCarriageOff.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnCarriageOff.Click += new System.EventHandler(this.btnCarriageOff_Click);
            // 
            // btnCarriageOn
            // 
            resources.ApplyResources(this.btnCarriageOn, "btnCarriageOn");
            this.btnCarriageOn.BackColor = System.Drawing.Color.Transparent;
            this.btnCarriageOn.ButtonImage = null;
            this.btnCarriageOn.ButtonText = "On";
            this.btnCarriageOn.CanGetFocus = true;
            this.btnCarriageOn.CenterText = true;
            this.btnCarriageOn.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCarriageOn.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCarriageOn.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCarriageOn.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCarriageOn.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCarriageOn.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCarriageOn.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCarriageOn.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCarriageOn.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCarriageOn.CornerRadius = 12;
            this.btnCarriageOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCarriageOn.DriverAssignmentKeys = null;
            this.btnCarriageOn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOn.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnCarriageOn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCarriageOn.GradientPosition = 0.4F;
            this.btnCarriageOn.ImageAboveText = false;
            this.btnCarriageOn.IsAutoSizing = true;
            this.btnCarriageOn.IsSelectable = true;
            this.btnCarriageOn.IsSelected = false;
            this.btnCarriageOn.LoggingEnabled = true;
            this.btnCarriageOn.MirrorImage = false;
            this.btnCarriageOn.Name = "btnCarriageOn";
            this.btnCarriageOn.Password_Category = null;
            this.btnCarriageOn.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCarriageOn.Password_Name = null;
            this.btnCarriageOn.PrinterGroup_Category = null;
            this.btnCarriageOn.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCarriageOn.PrinterGroup_Name = null;
            this.btnCarriageOn.SupportedPrinter = null;
            this.btnCarriageOn.SuppressSelect = false;
            this.btnCarriageOn.SuppressUpdate = false;
            this.btnCarriageOn.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCarriageOn.TextCorrection = 0;
            this.btnCarriageOn.UpdateEnabled = true;
            this.btnCarriageOn.UseMouseOver = false;
            this.btnCarriageOn.UseVisualStyleBackColor = false;
            this.btnCarriageOn.VersionKey = null;
            this.btnCarriageOn.ViewMode = ac.Controls.ViewMode.Standard;
            this.btnCarriageOn.Click += new System.EventHandler(this.btnCarriageOn_Click);
            // 
            // FunctionalTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.pnlCarriage);
            this.Controls.Add(this.pnlGPIO);
            this.Controls.Add(this.pnlMotorRibbon);
            this.Controls.Add(this.btnSensor1);
            this.Controls.Add(this.lblSensor1);
            this.Controls.Add(this.btnSensor0);
            this.Controls.Add(this.lblSensor0);
            this.Controls.Add(this.btnSensor4);
            this.Controls.Add(this.lblSensor4);
            this.Controls.Add(this.btnSensor3);
            this.Controls.Add(this.lblSensor3);
            this.Controls.Add(this.btnSensor2);
            this.Controls.Add(this.lblSensor2);
            this.Controls.Add(this.btnCylinderPrintOff);
            this.Controls.Add(this.btnCylinderApproxOn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCylinderApproxOff);
            this.Controls.Add(this.btnCylinderPrintOn);
            this.Controls.Add(this.lblCylinderPrint);
            this.Controls.Add(this.lblCylinderApprox);
            this.Controls.Add(this.lblVoltage);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.lblSensors);
            this.Controls.Add(this.lblVoltageValue);
            this.Controls.Add(this.lblTemperaturValue);
            this.MinimumSize = new System.Drawing.Size(594, 486);
            this.Name = "FunctionalTest";
            this.PanelTitle = "Diagnose";
            this.Load += new System.EventHandler(this.DiagnosePanelLoad);
            this.pnlMotorRibbon.ResumeLayout(false);
            this.pnlMotorRibbon.PerformLayout();
            this.pnlGPIO.ResumeLayout(false);
            this.pnlGPIO.PerformLayout();
            this.pnlCarriage.ResumeLayout(false);
            this.pnlCarriage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
