/*
 * Builds the management menu as a scrolling flow panel of FlexButtons and decides at load time
 * which buttons a given printer gets. PreLoad runs the setup in a fixed order: labels from
 * resources, visibility from the driver, series, IM mode, firmware and MES text, then
 * FormController's rearrangement, and finally enabled state and the Standby label. The setup
 * repeats on each load until a non-connecting driver exists, so buttons are re-evaluated once the
 * connection completes. Each settings button first checks its password, then hands a newly built
 * screen to FormController.SetFormScreen. The Standby button instead starts or stops printing, and
 * the Up and Down buttons scroll the flow panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NWModels;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Management screen whose buttons each open a password-protected settings screen. Visibility
    /// depends on printer series, driver mode, firmware and MES version.
    /// </summary>
    internal class ManagementPanel : SubPanel
    {
        #region Controls

        /// <summary>
        /// Each settings button sits alone inside one of the panelN containers in
        /// flManagementPanel. The code in this class always toggles Visible on the button itself,
        /// never on its container.
        /// </summary>
        private TorviNor.Buttons.FlexButton cmdPrintSpeed;
        private TorviNor.Buttons.FlexButton cmdDensity;
        private TorviNor.Buttons.FlexButton cmdOrientation;
        private TorviNor.Buttons.FlexButton cmdDateTime;
        private TorviNor.Buttons.FlexButton cmdThermalDelay;
        private TorviNor.Buttons.FlexButton cmdRibbonType;
        private TorviNor.Buttons.FlexButton cmdPrintDelay;
        /// <summary>
        /// Gray cover panel in the same 160,160,160 colour as the panel background.
        /// FlowLayoutForm_Resize shows it together with pnlButtons whenever the flow panel scrolls
        /// vertically.
        /// </summary>
        private Panel pnlHideScrollbars;
        private Panel pnlButtons;
        private SplitContainer scButtons;
        /// <summary>
        /// Scroll buttons held in the two halves of scButtons. Their handlers have no password
        /// check and only call Functions.ScrollUp or ScrollDown on flManagementPanel.
        /// </summary>
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdDown;
        private FlowLayoutPanel flManagementPanel;
        private Panel panel15;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private TorviNor.Buttons.FlexButton cmdSevenDayBatch;
        private Panel panel8;
        private TorviNor.Buttons.FlexButton cmdTimeOffset;
        private Panel panel9;
        private TorviNor.Buttons.FlexButton cmdAuditCode;
        private Panel panel10;
        private TorviNor.Buttons.FlexButton cmdLateralAdvances;
        private Panel panel16;
        private TorviNor.Buttons.FlexButton cmdNumberOfAdvances;
        private Panel panel19;
        private TorviNor.Buttons.FlexButton cmdSeparationSteps;
        private Panel panel17;
        private TorviNor.Buttons.FlexButton cmdPrintsPerCycle;
        private Panel panel20;
        private TorviNor.Buttons.FlexButton cmdMotorAdvance;
        private Panel panel11;
        private TorviNor.Buttons.FlexButton cmdRibbonDelay;
        private Panel panel12;
        private TorviNor.Buttons.FlexButton cmdPrintDelayEnd;
        private Panel panel13;
        private TorviNor.Buttons.FlexButton cmdThermalDelayCycleEnd;
        private Panel panel18;
        private TorviNor.Buttons.FlexButton cmdDateTables;
        private Panel panel14;
        private TorviNor.Buttons.FlexButton cmdMachineSettings;
        private Panel panel23;
        private TorviNor.Buttons.FlexButton cmdPrintheads;
        private Panel panel26;
        private TorviNor.Buttons.FlexButton cmdStandby;

        #endregion

        /// <summary>
        /// Released in Dispose, which skips it when it is null.
        /// </summary>
        private IContainer components;

        #region Constructors

        /// <summary>
        /// Builds the controls without handing a driver or a controller to the base class.
        /// </summary>
        public ManagementPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base class receives driver and controller before InitializeComponent creates the
        /// controls, so both are in place when the Load event later runs PreLoad.
        /// </summary>
        public ManagementPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
        }

        #endregion


        #region Common

        /// <summary>
        /// Wired to the Load event in InitializeComponent. It only forwards to PreLoad, so a caller
        /// can run the same setup again directly.
        /// </summary>
        private void ManagementPanel_Load(object sender, EventArgs e)
        {
            PreLoad();
        }

        /// <summary>
        /// Any exception inside the try is logged and the remaining steps are skipped, so the panel
        /// can be left with labels set but visibility or enabled state not yet applied.
        /// </summary>
        public override void PreLoad()
        {
            if (!preLoad_complete)
            {
                try
                {
                    Functions.SetButtonHeight(this, 104, 95);
                    SetTranslation();
                    SetButtons(PrinterDriver);

                    // Called after SetTranslation and SetButtons, so labels and visibility are
                    // already decided when the buttons are rearranged.
                    if (FormController != null)
                        FormController.ReArrangeButtons(this, flManagementPanel);

                    // A new subscription is added on each run of this block, so if setup repeats
                    // before the connection completes, FlowLayoutForm_Resize fires once per
                    // completed run on every resize.
                    flManagementPanel.Resize += FlowLayoutForm_Resize;
                    flManagementPanel.Focus();

                    // Runs after SetButtons and SetTranslation, so Standby visibility and
                    // Printheads enabled state are applied on top of the visibility rules already
                    // decided.
                    EnableButtons();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
            }

            // The flag becomes true only once a driver exists and is not connecting. Until then
            // every Load or PreLoad call repeats the setup, so buttons are re-evaluated after the
            // connection completes. The flag is set after the catch, so an exception inside does
            // not prevent completion.
            preLoad_complete = FormController != null && FormController.Driver != null && !FormController.Driver.IsConnecting;
        }

        /// <summary>
        /// Called from PreLoad and from Refresh. Without a controller or a printer it returns
        /// before touching any button, so Standby keeps whatever visibility it had.
        /// </summary>
        private void EnableButtons()
        {
            if (FormController == null)
                return;
            
            if (FormController.Printer == null)
                return;

            // Hidden first so that only the IJ check below can show it. Any other series leaves it
            // hidden on every refresh.
            cmdStandby.Visible = false;

            // Only 53 and APC series change Printheads here. Every other series keeps the Enabled
            // value the button already had.
            if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series || FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
            {
                // Substring(3) needs SLotAndFormat to be at least three characters long.
                // Printheads is disabled only for non-AP drivers whose slot/format suffix equals
                // NoFormat.
                if(FormController.Driver.Series != PrinterDriver.PrinterSeries.AP_Series && PrinterDriver.SLotAndFormat.Substring(3) == NGLibrary.PrinterDriver.NoFormat)
                    cmdPrintheads.Enabled = false;
                else
                    cmdPrintheads.Enabled = true;
            }
            // The Standby button exists only for IJ series. Its label and icon are then synced
            // with the printing state.
            if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series)
                cmdStandby.Visible = true;

            // Runs for every series, but UpdateStandbyButton changes the button only for Draviria
            // and IJ series with a driver present.
            UpdateStandbyButton();
        }

        /// <summary>
        /// some buttons are different for different printer drivers and driver versions
        /// so this is some "manual customizing" for specified printer, driver, version
        /// </summary>
        private void SetButtons(PrinterDriver driver)
        {
            // One catch covers every block, so an exception partway through leaves the buttons in
            // the state reached so far and logs the error.
            try
            {
                // Hidden at the start, so only the later NG, 53-series or demo rules can show it.
                cmdRibbonDelay.Visible = false;

                // Set only inside the first connected-driver block and read there for
                // cmdPrintSpeed. It stays false whenever the driver is missing or disconnected.
                var bEncoderButtonVisible = false;

                // The blocks below run in order and each later one overrides the earlier ones, so
                // moving a block changes the result. This first block sets five buttons from
                // PrinterDriver.IsIM, but the next block resets four of them from driver.IsIM
                // whenever driver is connected. Only cmdMotorAdvance keeps the value set here.
                if (FormController != null && FormController.Printer != null &&
                    driver != null && driver.IsConnected)
                    if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
                        FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
                    {
                        cmdLateralAdvances.Visible = PrinterDriver.IsIM;
                        cmdNumberOfAdvances.Visible = PrinterDriver.IsIM;
                        // cmdMotorAdvance is assigned only here and in the IVIEW block, so for
                        // other series or a disconnected driver it keeps its designer visibility.
                        cmdMotorAdvance.Visible = !PrinterDriver.IsIM;
                        cmdSeparationSteps.Visible = !PrinterDriver.IsIM;
                        cmdPrintsPerCycle.Visible = !PrinterDriver.IsIM;
                    }

                // Worked case: a connected non-IM NG driver without encoder gives prints per cycle
                // and separation steps visible, lateral and number of advances hidden, thermal
                // delay hidden and speed visible.
                if (driver != null && driver.IsConnected)
                {
                    cmdPrintsPerCycle.Visible = !driver.IsIM;
                    cmdSeparationSteps.Visible = !driver.IsIM;
                    cmdLateralAdvances.Visible = driver.IsIM;
                    cmdNumberOfAdvances.Visible = driver.IsIM;
                    // Speed is shown for non-IM NG or AP printers only when the encoder is not
                    // used.
                    if ((driver.Series == PrinterDriver.PrinterSeries.NG ||
                        driver.Series == PrinterDriver.PrinterSeries.AP_Series) && !driver.IsIM && !driver.EncoderUse)
                        bEncoderButtonVisible = true;

                    // Hides lateral and number-of-advances when the series is AP_Series,
                    // SMI_Series or IJ_Series, which overrides the IsIM-based values just set.
                    if (!(driver.Series != PrinterDriver.PrinterSeries.AP_Series &&
                        driver.Series != PrinterDriver.PrinterSeries.SMI_Series) ||
                        driver.Series == PrinterDriver.PrinterSeries.IJ_Series)
                    {
                        cmdLateralAdvances.Visible = false;
                        cmdNumberOfAdvances.Visible = false;
                    }

                    // Here thermal delay follows IM mode only. The NG firmware check below can
                    // still turn it on for non-IM printers.
                    cmdThermalDelay.Visible = driver.IsIM;
                    // With IsIM true, speed shows whatever the encoder setting is. Without IM it
                    // needs the flag from above, so a non-IM AP driver with EncoderUse true gets
                    // false.
                    cmdPrintSpeed.Visible = (driver.IsIM || bEncoderButtonVisible);
                }

                // Same connection test as the block above. The values just set are the baseline
                // that these NG additions only raise or lower.
                if (driver != null && driver.IsConnected)
                {
                    // NG-specific additions. Non-IM printers may gain thermal delay; IM printers
                    // adjust ribbon delay and advances.
                    if (!driver.IsIM)
                    {
                        // The MES text comes from the base PrinterDriver, while the other tests
                        // use the driver parameter. PreLoad passes PrinterDriver itself, so on
                        // that path both are the same object.
                        if (PrinterDriver != null)
                            if (FormController != null && FormController.Printer != null &&
                                FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
                            {
                                // Keeps the text before the first '-' after removing "MES". For
                                // example, "MES4.3-01" gives "4.3". A reply containing "failed",
                                // or an empty result, skips the firmware check and leaves
                                // cmdThermalDelay as set above.
                                string sMES = PrinterDriver.MES.Replace("MES", "").Split("-".ToCharArray())[0];
                                // Lower-casing with the invariant culture makes the test
                                // case-insensitive, so a reply such as "FAILED" is also skipped.
                                if (!sMES.ToLower(CultureInfo.InvariantCulture).Contains("failed") && sMES.Length > 0)
                                {
                                    try
                                    {
                                        double mes = Functions.GetMes(sMES);
                                        // For a non-IM NG printer, thermal delay is shown only
                                        // from firmware 7.206 with an MES value above 4.2. For
                                        // example, 7.206 with 4.3 shows it, and 7.206 with 4.2
                                        // does not. A parse exception is logged and leaves the
                                        // button as it was.
                                        if (driver.FirmwareVersion >= Convert.ToDecimal(7.206) && mes > 4.2)
                                            cmdThermalDelay.Visible = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Log(ex, "", this);
                                    }
                                }
                            }
                    }
                    else
                    {
                        // The IM branch acts only for NG series printers. IM printers of other
                        // series keep the values from the previous block.
                        if (FormController != null && FormController.Printer != null)
                            if (FormController != null && FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
                            {
                                // Hidden before the MES check so that it stays hidden if MES
                                // cannot be read or parsed. The new label matches the click
                                // handler, which opens SideStepsPanel for NG series.
                                cmdNumberOfAdvances.Visible = false;
                                cmdNumberOfAdvances.Text = NGResources.NGResource.StrSidesteps;

                                if (PrinterDriver != null)
                                {
                                    // Same extraction as the non-IM branch; for example
                                    // "MES4.7-02" gives "4.7", which passes both MES limits below.
                                    string sMES = PrinterDriver.MES.Replace("MES", "").Split("-".ToCharArray())[0];
                                    if (!sMES.ToLower(CultureInfo.InvariantCulture).Contains("failed") && sMES.Length > 0)
                                    {
                                        try
                                        {
                                            var mes = Functions.GetMes(sMES);
                                            // Ribbon delay needs IMCMMode "1", firmware 7.301 or
                                            // later and MES above 4.6. Number of advances needs
                                            // firmware 7.301 or later, IM mode and MES above 4.2.
                                            // For example, MES 4.5 on 7.301 shows advances but not
                                            // ribbon delay.
                                            cmdRibbonDelay.Visible = driver.IMCMMode.Equals("1") && FormController.Driver != null &&
                                                FormController.Driver.FirmwareVersion >= Convert.ToDecimal(7.301) && mes > 4.6;
                                            // IsIM is read from FormController.Driver here. In
                                            // this branch driver.IsIM is already true, so this
                                            // only differs when the controller holds another
                                            // driver.
                                            cmdNumberOfAdvances.Visible = FormController.Driver != null &&
                                                FormController.Driver.FirmwareVersion >= Convert.ToDecimal(7.301) && FormController.Driver.IsIM && mes > 4.2;
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Log(ex, "", this);
                                        }
                                    }
                                }
                            }
                    }
                }

                // For 53 series, this overrides everything above. Thermal delay, speed and
                // cycle-end delay start visible. IM mode adds ribbon delay. Non-IM mode drops
                // cycle-end delay, and drops speed as well when the encoder is used.
                if (FormController != null && FormController.Printer != null)
                    if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
                    {
                        cmdThermalDelay.Visible = true;
                        // Cleared so that, for 53 series, only the IM check below can show ribbon
                        // delay. Demo mode further down can still force it on.
                        cmdRibbonDelay.Visible = false;
                        cmdPrintSpeed.Visible = true;
                        cmdThermalDelayCycleEnd.Visible = true;
                        // The base PrinterDriver is tested here. When it is null or disconnected,
                        // the four starting values above remain.
                        if (PrinterDriver != null && PrinterDriver.IsConnected)
                        {
                            if (PrinterDriver.IsIM)
                            {
                                cmdRibbonDelay.Visible = true;
                            }
                            else
                            {
                                // Worked case: a connected non-IM 53 printer that uses the encoder
                                // ends with thermal delay visible and speed, cycle-end delay and
                                // ribbon delay hidden.
                                cmdThermalDelayCycleEnd.Visible = false;

                                if (PrinterDriver.EncoderUse)
                                    cmdPrintSpeed.Visible = false;
                            }
                        }
                    }

                // Demo mode forces these three on regardless of series, but a later Draviria/IJ
                // check can still hide speed and thermal delay.
                if (driver != null && driver.IsDemoMode)
                {
                    cmdPrintSpeed.Visible = true;
                    cmdThermalDelay.Visible = true;
                    cmdRibbonDelay.Visible = true;
                }

                // Any non-empty IVIEWMode hides these buttons, after the series rules, so it wins
                // over them.
                if (Program.IVIEWMode.Length > 0)
                {
                    cmdPrintDelayEnd.Visible = false;
                    cmdThermalDelayCycleEnd.Visible = false;
                    cmdMotorAdvance.Visible = false;
                    cmdAuditCode.Visible = false;
                    cmdSeparationSteps.Visible = false;
                    cmdPrintsPerCycle.Visible = false;
                }

                // Runs last, so for Draviria and IJ series these buttons stay hidden even in demo
                // mode.
                if (FormController.Printer != null &&
                    (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_Draviria_Series ||
                    FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series))
                {
                    cmdPrintDelayEnd.Visible = false;
                    cmdThermalDelay.Visible = false;
                    cmdThermalDelayCycleEnd.Visible = false;
                    cmdPrintDelay.Visible = false;
                    cmdPrintSpeed.Visible = false;
                    cmdDensity.Visible = false;
                    cmdOrientation.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        /// <summary>
        /// Attached in PreLoad rather than in the designer, so it runs only after setup has
        /// started.
        /// </summary>
        private void FlowLayoutForm_Resize(object sender, EventArgs e)
        {
            // Exact type match, so subclasses of NwPrinterDriver take the else branch. In IVIEW
            // mode both scrollbars are hidden and the up/down buttons stay hidden although their
            // container is shown.
            if (PrinterDriver != null && PrinterDriver.GetType() == typeof(NwPrinterDriver) && Program.IVIEWMode.Length > 0)
            {
                flManagementPanel.HorizontalScroll.Visible = false;
                flManagementPanel.VerticalScroll.Visible = false;

                // This branch leaves pnlHideScrollbars as it was and shows pnlButtons with both
                // scroll buttons inside it hidden.
                pnlButtons.Visible = true;
                cmdUp.Visible = false;
                cmdDown.Visible = false;
                flManagementPanel.Focus();
            }
            else
            {
                // The cover panel and the up/down buttons appear only while the flow panel needs a
                // vertical scrollbar.
                pnlHideScrollbars.Visible = flManagementPanel.VerticalScroll.Visible;
                pnlButtons.Visible = flManagementPanel.VerticalScroll.Visible;

                flManagementPanel.HorizontalScroll.Visible = false; //to prevent a move to the right because of dragging power point on main-form
                flManagementPanel.Focus();
            }
        }

        

        /// <summary>
        /// Sealed override called from PreLoad. It sets ControlText on every button except the Up
        /// and Down scroll buttons. The machine-settings label joins two resource strings with a
        /// space.
        /// </summary>
        public override sealed void SetTranslation()
        {
            // Replaces the fixed "Management" title that InitializeComponent assigns.
            PanelTitle = NGResources.NGResource.StrManagement;
            cmdStandby.ControlText = NGResources.NGResource.StrStandby;
            cmdPrintheads.ControlText = NGResources.NGResource.StrPrintheads;
            cmdPrintSpeed.ControlText = NGResources.NGResource.StrSpeed;
            cmdDensity.ControlText = NGResources.NGResource.StrDensity;
            cmdOrientation.ControlText = NGResources.NGResource.StrOrientationM;
            cmdRibbonType.ControlText = NGResources.NGResource.StrRibbonType;
            cmdThermalDelay.ControlText = NGResources.NGResource.StrThermalbarDelayLabel;
            cmdPrintDelayEnd.ControlText = NGResources.NGResource.StrPrintDelayEndM;
            cmdPrintDelay.ControlText = NGResources.NGResource.StrPrintDelayM;
            cmdDateTime.ControlText = NGResources.NGResource.StrDateTime;
            cmdSevenDayBatch.ControlText = NGResources.NGResource.StrSevenDayBatch;
            cmdAuditCode.ControlText = NGResources.NGResource.StrAuditCode;
            cmdTimeOffset.ControlText = NGResources.NGResource.StrTimeOffset;
            cmdLateralAdvances.ControlText = NGResources.NGResource.StrLateralAdvance;
            cmdNumberOfAdvances.ControlText = NGResources.NGResource.StrNumberOfAdvances;
            cmdMotorAdvance.ControlText = NGResources.NGResource.StrMotorAdvance;
            cmdSeparationSteps.ControlText = NGResources.NGResource.StrSeparationSteps;
            cmdPrintsPerCycle.ControlText = NGResources.NGResource.StrPrintsPerCycle;
            cmdRibbonDelay.ControlText = NGResources.NGResource.StrRibbonDelay;
            cmdThermalDelayCycleEnd.ControlText = NGResources.NGResource.StrThermalbarUpDelayLabel;
            cmdDateTables.ControlText = NGResources.NGResource.StrDateTables;
            cmdMachineSettings.ControlText = NGResources.NGResource.StrManagement + " " + NGResources.NGResource.StrSettings;

            // Printheads is visible only for AP_Series drivers. Its enabled state is decided
            // separately in EnableButtons.
            if (FormController != null && FormController.Driver != null && FormController.Driver.Series == PrinterDriver.PrinterSeries.AP_Series)
                cmdPrintheads.Visible = true;
            else
                cmdPrintheads.Visible = false;
        }

        /// <summary>
        /// Button state is updated before the base repaint so that the repaint shows it.
        /// </summary>
        public override void Refresh()
        {
            // EnableButtons ends in UpdateStandbyButton, which refreshes only cmdStandby, so this
            // override is not entered again.
            EnableButtons();
            base.Refresh();
        }

        #endregion


        #region Button Click Events

        /// <summary>
        /// Each settings handler starts by passing its own button to Password.CheckPassword and
        /// returns without a message when that fails. Example: an NG printer with IMCMMode "0" gets
        /// the StrMsgErrorSpeed error, while a 53 series printer opens the speed screen in any
        /// mode.
        /// </summary>
        private void cmdPrintSpeed_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPrintSpeed))
                return;

            // On NG series the speed screen opens only in IMCMMode "1". Every other series always
            // opens it.
            if (PrinterDriver.IMCMMode == "1" || FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_NG_Series)
                FormController.SetFormScreen(new PrintSpeedPanel(PrinterDriver, FormController), false);
            else
                MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.StrMsgErrorSpeed);
        }

        private void cmdDensity_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdDensity))
                return;

            FormController.SetFormScreen(new ParameterForms.DensityPanel(PrinterDriver, FormController), false);
        }

        private void cmdOrientation_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdOrientation))
                return;

            FormController.SetFormScreen(new ParameterForms.OrientationPanel(PrinterDriver, FormController), false);
        }

        private void cmdSevenDayBatch_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdSevenDayBatch))
                return;

            FormController.SetFormScreen(new ParameterForms.SevenDayBatchPanel(PrinterDriver, FormController), false);
        }

        private void cmdRibbonType_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdRibbonType))
                return;

            FormController.SetFormScreen(new ParameterForms.RibbonTypePanel(PrinterDriver, FormController), false);
        }

        private void cmdDateTime_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdDateTime))
                return;

            FormController.SetFormScreen(new ParameterForms.DateTimePanel(PrinterDriver, FormController), false);
        }

        private void cmdPrintDelay_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPrintDelay))
                return;

            // Exact type match on APCPrinterDriver. That driver gets a generic configuration
            // screen limited to this button's DriverAssignmentKeys. The designer gives
            // cmdPrintDelay an empty key array, so nothing is added after Clear.
            if (FormController != null && PrinterDriver != null && PrinterDriver.GetType() == typeof(APCPrinterDriver))
            {
                // The third constructor argument is true here and false for the printheads screen.
                // That screen also sets HideNumpad, which this one leaves at its default.
                ParameterForms.ConfigurationPanel confForm = new ParameterForms.ConfigurationPanel(PrinterDriver, FormController, true);
                // Cleared before filling so that only keys from this button are active. A null
                // DriverAssignmentKeys would throw in the loop below.
                confForm.ActiveConfigurationsKeys.Clear();
                foreach (var driverKey in cmdPrintDelay.DriverAssignmentKeys)
                {
                    confForm.ActiveConfigurationsKeys.Add(driverKey.ToString());
                }
                confForm.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.AP_PrintHead);
                confForm.chkShowDebug.Visible = false;
                confForm.PanelTitle = NGResources.NGResource.StrPrintheads;
                confForm.configurationLabel.Text = NGResources.NGResource.StrPrintheads;
                confForm.chkShowDebug.Visible = false;
                FormController.SetFormScreen(confForm, false);
            }
            else
            {
                // Every other driver, including subclasses of APCPrinterDriver because the type
                // test is exact, gets the dedicated PrintDelay screen.
                var PrintDelayPanel = new ParameterForms.PrintDelay(PrinterDriver, FormController);
                FormController.SetFormScreen(PrintDelayPanel, false);
            }
        }

        private void cmdThermalDelay_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdThermalDelay))
                return;

            FormController.SetFormScreen(new ParameterForms.ThermalbarDelay(PrinterDriver, FormController), false);
        }

        private void cmdAuditCode_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdAuditCode))
                return;

            FormController.SetFormScreen(new ParameterForms.AuditCodePanel(PrinterDriver, FormController), false);
        }

        private void cmdTimeOffset_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdTimeOffset))
                return;

            FormController.SetFormScreen(new ParameterForms.TimeOffsetPanel(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// The scroll buttons skip the password check used by every settings button.
        /// </summary>
        private void cmdDown_Click(object sender, EventArgs e)
        {
            Functions.ScrollDown(flManagementPanel, true);
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(flManagementPanel, true);
        }

        private void cmdNumberOfAdvances_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdNumberOfAdvances))
                return;

            // NG series opens the side-steps screen, matching the relabelled button text set in
            // SetButtons.
            if (FormController.Printer != null && FormController != null && FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
                FormController.SetFormScreen(new ParameterForms.SideStepsPanel(PrinterDriver, FormController), false);
            else
                FormController.SetFormScreen(new ParameterForms.NumberOfAdvances(PrinterDriver, FormController), false);

        }

        /// <summary>
        /// SetButtons shows this only for connected non-IM drivers and hides it in IVIEW mode. The
        /// handler itself does not check the mode again.
        /// </summary>
        private void cmdPrintsPerCycle_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPrintsPerCycle))
                return;

            FormController.SetFormScreen(new ParameterForms.PrintsPerCycle(PrinterDriver, FormController), false);
        }

        private void cmdSeparationSteps_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdSeparationSteps))
                return;

            FormController.SetFormScreen(new ParameterForms.SeparationSteps(PrinterDriver, FormController), false);
        }

        private void cmdMotorAdvance_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdMotorAdvance))
                return;

            FormController.SetFormScreen(new ParameterForms.MotorAdvancePanel(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// Visible only for connected IM drivers outside AP, SMI and IJ series. IVIEW mode does not
        /// hide it.
        /// </summary>
        private void cmdLateralAdvances_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdLateralAdvances))
                return;

            FormController.SetFormScreen(new ParameterForms.LateralAdvance(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// SetButtons makes this button visible in only three cases: an NG IM printer within the
        /// firmware and MES limits, a connected 53 series printer in IM mode, or demo mode.
        /// </summary>
        private void cmdRibbonDelay_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdRibbonDelay))
                return;

            FormController.SetFormScreen(new ParameterForms.RibbonDelay(PrinterDriver, FormController), false);
        }

        private void cmdPrintDelayEnd_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPrintDelayEnd))
                return;

            FormController.SetFormScreen(new ParameterForms.PrintDelayEnd(PrinterDriver, FormController), false);
        }

        private void cmdThermalDelayCycleEnd_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdThermalDelayCycleEnd))
                return;

            FormController.SetFormScreen(new ParameterForms.ThermalbarUpDelay(PrinterDriver, FormController), false);
        }

        private void cmdDateTables_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdDateTables))
                return;

            FormController.SetFormScreen(new ParameterForms.DateTablesPanel(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// Unlike print delay and printheads, this opens the generic configuration screen for every
        /// driver type, with no type test.
        /// </summary>
        private void cmdMachineSettings_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdMachineSettings))
                return;

            // The nested object initializer sets Visible on the panel's existing cmdRibbonSpool
            // control rather than assigning a new control.
            var confPanel = new ParameterForms.ConfigurationPanel(PrinterDriver, FormController, true)
            {
                cmdRibbonSpool = { Visible = false }
            };
            
            // Cleared and left empty, with no button keys added, before Initialize loads the
            // AP_MachineSetting category.
            confPanel.ActiveConfigurationsKeys.Clear();

            confPanel.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.AP_MachineSetting);
            // Title and label are copied from the button's current Text, so they follow whatever
            // text the button has at the moment of the click.
            confPanel.PanelTitle = cmdMachineSettings.Text;
            confPanel.configurationLabel.Text = cmdMachineSettings.Text;
            confPanel.chkShowDebug.Visible = false;

            FormController.SetFormScreen(confPanel, false);
        }

        private void cmdPrintheads_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPrintheads))
                return;

            if (FormController != null && PrinterDriver != null && PrinterDriver.GetType() == typeof(APCPrinterDriver))
            {
                // Same filtering as the print-delay screen, but with the Ph_temperature key from
                // the designer. The numpad flag and keys are set before Initialize is called.
                ParameterForms.ConfigurationPanel confForm = new ParameterForms.ConfigurationPanel(PrinterDriver, FormController, false);
                confForm.ActiveConfigurationsKeys.Clear();
                foreach (var driverKey in cmdPrintheads.DriverAssignmentKeys)
                {
                    confForm.ActiveConfigurationsKeys.Add(driverKey.ToString());
                }
                // The numpad flag, like the keys, is set before Initialize is called, and the
                // print-delay screen does not set it at all.
                confForm.HideNumpad = true;
                confForm.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.AP_PrintHead);
                confForm.chkShowDebug.Visible = false;
                confForm.PanelTitle = NGResources.NGResource.StrPrintheads;
                confForm.configurationLabel.Text = NGResources.NGResource.StrPrintheads;
                confForm.chkShowDebug.Visible = false;

                FormController.SetFormScreen(confForm, false);
            }
            else
            {
                // Reached for every driver that is not exactly APCPrinterDriver, including derived
                // types.
                FormController.SetFormScreen(new ParameterForms.PrintheadsPanel(PrinterDriver, FormController), false);
            }
        }

        /// <summary>
        /// Three outcomes after the password check: Draviria and IJ toggle the print job, connected
        /// 53 or APC printers are stopped and their Standby recalculated, and any other series does
        /// nothing.
        /// </summary>
        private void cmdStandby_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdStandby))
                return;

            if (FormController != null && FormController.Driver != null)
            {
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_Draviria_Series ||
                    FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series)
                {
                    // Toggles the job. A printable printer is stopped, otherwise printing starts.
                    // The button is then refreshed so its label shows the next action.
                    if (!FormController.Driver.IsPrintable())
                        FormController.Driver.StartPrintingJob();
                    else
                        FormController.Driver.StopPrintingJob();

                    UpdateStandbyButton();
                }
                else
                {
                    if (FormController.Printer != null && (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series || FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series) && FormController.Driver.IsConnected)
                    {
                        // Stops first, then derives Standby from PrintMode after the stop. A
                        // PrintMode of 0 gives false.
                        FormController.Driver.Stop(false);
                        // Any non-zero PrintMode read after the stop, for example 2, sets Standby
                        // true. Unlike the toggle branch, the button label is not updated here.
                        FormController.Driver.Standby = (uint)FormController.Driver.PrintMode != 0;
                    }
                }
            }
        }

        /// <summary>
        /// Called from EnableButtons and after each Draviria or IJ toggle. With no controller, no
        /// driver, or another series, the button keeps its current label and icon.
        /// </summary>
        private void UpdateStandbyButton()
        {
            // Used for both width and height, so the icon is scaled to a square.
            var iImageSize = 40;

            if (FormController != null && FormController.Driver != null)
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_Draviria_Series ||
                    FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series)
                {
                    // The label names the action the next click performs. A printable printer
                    // shows "Stop" with a green icon, otherwise "Start" with a black icon, both
                    // scaled to 40×40.
                    if (FormController.Driver.IsPrintable())
                    {
                        cmdStandby.Text = NGResources.NGResource.StrStop;
                        // A clone of the resource bitmap is passed to ResizeImage, so the resizer
                        // works on a copy.
                        cmdStandby.ButtonImage = Functions.ResizeImage((Bitmap)global::ac.aControl.Properties.Resources.led_circle_green_th.Clone(), iImageSize, iImageSize);
                    }
                    else
                    {
                        cmdStandby.Text = NGResources.NGResource.StrStart;
                        cmdStandby.ButtonImage = Functions.ResizeImage((Bitmap)global::ac.aControl.Properties.Resources.led_circle_black_th.Clone(), iImageSize, iImageSize);
                    }
                    // Invalidate followed by Refresh repaints at once instead of waiting for the
                    // message loop.
                    cmdStandby.Invalidate();
                    cmdStandby.Refresh();
                }
        }

        #endregion

        /// <summary>
        /// Disposes components only when called with disposing true, then always lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the flow panel receives 22 panelN containers, each holding one
        /// FlexButton, in flow order. Per-button password and printer-group values,
        /// SupportedPrinter lists and DriverAssignmentKeys are set here. Print delay, orientation,
        /// ribbon delay and machine settings get empty key arrays, while most other buttons get
        /// null.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagementPanel));
            this.pnlHideScrollbars = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.flManagementPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cmdPrintSpeed = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdDensity = new TorviNor.Buttons.FlexButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdOrientation = new TorviNor.Buttons.FlexButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdDateTime = new TorviNor.Buttons.FlexButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdRibbonType = new TorviNor.Buttons.FlexButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdPrintDelay = new TorviNor.Buttons.FlexButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cmdPrintDelayEnd = new TorviNor.Buttons.FlexButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdThermalDelay = new TorviNor.Buttons.FlexButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmdThermalDelayCycleEnd = new TorviNor.Buttons.FlexButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmdRibbonDelay = new TorviNor.Buttons.FlexButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdSevenDayBatch = new TorviNor.Buttons.FlexButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdTimeOffset = new TorviNor.Buttons.FlexButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdAuditCode = new TorviNor.Buttons.FlexButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmdLateralAdvances = new TorviNor.Buttons.FlexButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.cmdNumberOfAdvances = new TorviNor.Buttons.FlexButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.cmdSeparationSteps = new TorviNor.Buttons.FlexButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cmdPrintsPerCycle = new TorviNor.Buttons.FlexButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cmdMotorAdvance = new TorviNor.Buttons.FlexButton();
            this.panel18 = new System.Windows.Forms.Panel();
            this.cmdDateTables = new TorviNor.Buttons.FlexButton();
            this.panel23 = new System.Windows.Forms.Panel();
            this.cmdPrintheads = new TorviNor.Buttons.FlexButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmdMachineSettings = new TorviNor.Buttons.FlexButton();
            this.panel26 = new System.Windows.Forms.Panel();
            this.cmdStandby = new TorviNor.Buttons.FlexButton();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.flManagementPanel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel26.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHideScrollbars
            // 
            resources.ApplyResources(this.pnlHideScrollbars, "pnlHideScrollbars");
            this.pnlHideScrollbars.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnlHideScrollbars.Name = "pnlHideScrollbars";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.scButtons);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.cmdUp);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.cmdDown);
            // 
            // cmdUp
            // 
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdUp.BackImage")));
            this.cmdUp.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdUp.ButtonImage")));
            this.cmdUp.ButtonText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = true;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.Admin;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdDown.BackImage")));
            this.cmdDown.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdDown.ButtonImage")));
            this.cmdDown.ButtonText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = true;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.Admin;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // flManagementPanel
            // 
            resources.ApplyResources(this.flManagementPanel, "flManagementPanel");
            this.flManagementPanel.Controls.Add(this.panel15);
            this.flManagementPanel.Controls.Add(this.panel1);
            this.flManagementPanel.Controls.Add(this.panel2);
            this.flManagementPanel.Controls.Add(this.panel3);
            this.flManagementPanel.Controls.Add(this.panel4);
            this.flManagementPanel.Controls.Add(this.panel5);
            this.flManagementPanel.Controls.Add(this.panel12);
            this.flManagementPanel.Controls.Add(this.panel6);
            this.flManagementPanel.Controls.Add(this.panel13);
            this.flManagementPanel.Controls.Add(this.panel11);
            this.flManagementPanel.Controls.Add(this.panel7);
            this.flManagementPanel.Controls.Add(this.panel8);
            this.flManagementPanel.Controls.Add(this.panel9);
            this.flManagementPanel.Controls.Add(this.panel10);
            this.flManagementPanel.Controls.Add(this.panel16);
            this.flManagementPanel.Controls.Add(this.panel19);
            this.flManagementPanel.Controls.Add(this.panel17);
            this.flManagementPanel.Controls.Add(this.panel20);
            this.flManagementPanel.Controls.Add(this.panel18);
            this.flManagementPanel.Controls.Add(this.panel23);
            this.flManagementPanel.Controls.Add(this.panel14);
            this.flManagementPanel.Controls.Add(this.panel26);
            this.flManagementPanel.Name = "flManagementPanel";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.cmdPrintSpeed);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            this.panel15.Tag = "True";
            // 
            // cmdPrintSpeed
            // 
            this.cmdPrintSpeed.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintSpeed.BackImage = global::ac.aControl.Properties.Resources._1275293523_08_settings;
            this.cmdPrintSpeed.ButtonImage = global::ac.aControl.Properties.Resources._1275293523_08_settings;
            this.cmdPrintSpeed.ButtonText = "Geschwindigkeit";
            this.cmdPrintSpeed.CanGetFocus = true;
            this.cmdPrintSpeed.CenterText = true;
            this.cmdPrintSpeed.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintSpeed.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintSpeed.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintSpeed.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintSpeed.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintSpeed.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintSpeed.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintSpeed.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintSpeed.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintSpeed, "cmdPrintSpeed");
            this.cmdPrintSpeed.CornerRadius = 12;
            this.cmdPrintSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintSpeed.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.Printspeed_PO,
        ac.Controls.DriverAssignmentKeys.Printspeed_PR};
            this.cmdPrintSpeed.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeed.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintSpeed.GradientPosition = 0.4F;
            this.cmdPrintSpeed.ImageAboveText = true;
            this.cmdPrintSpeed.IsAutoSizing = false;
            this.cmdPrintSpeed.IsSelectable = false;
            this.cmdPrintSpeed.IsSelected = false;
            this.cmdPrintSpeed.LoggingEnabled = true;
            this.cmdPrintSpeed.MirrorImage = false;
            this.cmdPrintSpeed.Name = "cmdPrintSpeed";
            this.cmdPrintSpeed.Password_Category = "Management";
            this.cmdPrintSpeed.Password_ID = new System.Guid("2729882f-2c8a-4a98-a86f-e4abf8ed2eef");
            this.cmdPrintSpeed.Password_Name = "Print Speed";
            this.cmdPrintSpeed.PrinterGroup_Category = "Management";
            this.cmdPrintSpeed.PrinterGroup_ID = new System.Guid("079f66b7-4fe2-4ad5-a3b7-5eb9339eeb10");
            this.cmdPrintSpeed.PrinterGroup_Name = "Print Speed";
            this.cmdPrintSpeed.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria,
        ac.Controls.SupportedPrinter.Linx,
        ac.Controls.SupportedPrinter.Domino,
        ac.Controls.SupportedPrinter.iJet_Classic};
            this.cmdPrintSpeed.SuppressSelect = false;
            this.cmdPrintSpeed.SuppressUpdate = false;
            this.cmdPrintSpeed.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintSpeed.TextCorrection = 0;
            this.cmdPrintSpeed.UpdateEnabled = true;
            this.cmdPrintSpeed.UseMouseOver = false;
            this.cmdPrintSpeed.UseVisualStyleBackColor = false;
            this.cmdPrintSpeed.VersionKey = null;
            this.cmdPrintSpeed.ViewMode = ac.Controls.ViewMode.Admin;
            this.cmdPrintSpeed.Click += new System.EventHandler(this.cmdPrintSpeed_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdDensity);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Tag = "True";
            // 
            // cmdDensity
            // 
            this.cmdDensity.BackColor = System.Drawing.Color.Transparent;
            this.cmdDensity.BackImage = global::ac.aControl.Properties.Resources.Intensitaet;
            this.cmdDensity.ButtonImage = global::ac.aControl.Properties.Resources.Intensitaet;
            this.cmdDensity.ButtonText = "Intensität";
            this.cmdDensity.CanGetFocus = true;
            this.cmdDensity.CenterText = true;
            this.cmdDensity.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDensity.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDensity.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDensity.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDensity.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDensity.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDensity.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDensity.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDensity.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDensity, "cmdDensity");
            this.cmdDensity.CornerRadius = 12;
            this.cmdDensity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDensity.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.Density_PO,
        ac.Controls.DriverAssignmentKeys.Density_PR};
            this.cmdDensity.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDensity.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDensity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDensity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDensity.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDensity.GradientPosition = 0.4F;
            this.cmdDensity.ImageAboveText = true;
            this.cmdDensity.IsAutoSizing = false;
            this.cmdDensity.IsSelectable = false;
            this.cmdDensity.IsSelected = false;
            this.cmdDensity.LoggingEnabled = true;
            this.cmdDensity.MirrorImage = false;
            this.cmdDensity.Name = "cmdDensity";
            this.cmdDensity.Password_Category = "Management";
            this.cmdDensity.Password_ID = new System.Guid("ea38f0d4-8354-4df3-98d1-9d8ec0aabc30");
            this.cmdDensity.Password_Name = "Density";
            this.cmdDensity.PrinterGroup_Category = null;
            this.cmdDensity.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDensity.PrinterGroup_Name = null;
            this.cmdDensity.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria,
        ac.Controls.SupportedPrinter.Linx,
        ac.Controls.SupportedPrinter.Domino,
        ac.Controls.SupportedPrinter.iJet_Classic};
            this.cmdDensity.SuppressSelect = false;
            this.cmdDensity.SuppressUpdate = false;
            this.cmdDensity.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDensity.TextCorrection = 0;
            this.cmdDensity.UpdateEnabled = true;
            this.cmdDensity.UseMouseOver = false;
            this.cmdDensity.UseVisualStyleBackColor = false;
            this.cmdDensity.VersionKey = null;
            this.cmdDensity.ViewMode = ac.Controls.ViewMode.Admin;
            this.cmdDensity.Click += new System.EventHandler(this.cmdDensity_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdOrientation);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Tag = "True";
            // 
            // cmdOrientation
            // 
            this.cmdOrientation.BackColor = System.Drawing.Color.Transparent;
            this.cmdOrientation.BackImage = global::ac.aControl.Properties.Resources.Ausrichtung;
            this.cmdOrientation.ButtonImage = global::ac.aControl.Properties.Resources.Ausrichtung;
            this.cmdOrientation.ButtonText = "Ausrichtung";
            this.cmdOrientation.CanGetFocus = true;
            this.cmdOrientation.CenterText = true;
            this.cmdOrientation.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdOrientation.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdOrientation.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOrientation.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOrientation.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdOrientation.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdOrientation.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdOrientation.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdOrientation.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdOrientation, "cmdOrientation");
            this.cmdOrientation.CornerRadius = 12;
            this.cmdOrientation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOrientation.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdOrientation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOrientation.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOrientation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOrientation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOrientation.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdOrientation.GradientPosition = 0.4F;
            this.cmdOrientation.ImageAboveText = true;
            this.cmdOrientation.IsAutoSizing = false;
            this.cmdOrientation.IsSelectable = false;
            this.cmdOrientation.IsSelected = false;
            this.cmdOrientation.LoggingEnabled = true;
            this.cmdOrientation.MirrorImage = false;
            this.cmdOrientation.Name = "cmdOrientation";
            this.cmdOrientation.Password_Category = "Management";
            this.cmdOrientation.Password_ID = new System.Guid("d26b7c14-3980-4c68-88f4-08929ed837df");
            this.cmdOrientation.Password_Name = "Orientation";
            this.cmdOrientation.PrinterGroup_Category = "Management";
            this.cmdOrientation.PrinterGroup_ID = new System.Guid("d26b7c14-3980-4c68-88f4-08929ed837df");
            this.cmdOrientation.PrinterGroup_Name = "Orientation";
            this.cmdOrientation.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria,
        ac.Controls.SupportedPrinter.Linx,
        ac.Controls.SupportedPrinter.iJet_Classic};
            this.cmdOrientation.SuppressSelect = false;
            this.cmdOrientation.SuppressUpdate = false;
            this.cmdOrientation.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdOrientation.TextCorrection = 0;
            this.cmdOrientation.UpdateEnabled = true;
            this.cmdOrientation.UseMouseOver = false;
            this.cmdOrientation.UseVisualStyleBackColor = false;
            this.cmdOrientation.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdOrientation.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdOrientation.Click += new System.EventHandler(this.cmdOrientation_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdDateTime);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel3.Tag = "True";
            // 
            // cmdDateTime
            // 
            this.cmdDateTime.BackColor = System.Drawing.Color.Transparent;
            this.cmdDateTime.BackImage = global::ac.aControl.Properties.Resources.druckverzoegerung;
            this.cmdDateTime.ButtonImage = global::ac.aControl.Properties.Resources.druckverzoegerung;
            this.cmdDateTime.ButtonText = "Datum / Uhrzeit";
            this.cmdDateTime.CanGetFocus = true;
            this.cmdDateTime.CenterText = true;
            this.cmdDateTime.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDateTime.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDateTime.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDateTime.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDateTime.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDateTime.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDateTime.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDateTime.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDateTime.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDateTime, "cmdDateTime");
            this.cmdDateTime.CornerRadius = 12;
            this.cmdDateTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDateTime.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.DateTime_PO};
            this.cmdDateTime.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTime.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTime.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTime.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDateTime.GradientPosition = 0.4F;
            this.cmdDateTime.ImageAboveText = true;
            this.cmdDateTime.IsAutoSizing = false;
            this.cmdDateTime.IsSelectable = false;
            this.cmdDateTime.IsSelected = false;
            this.cmdDateTime.LoggingEnabled = true;
            this.cmdDateTime.MirrorImage = false;
            this.cmdDateTime.Name = "cmdDateTime";
            this.cmdDateTime.Password_Category = "Management";
            this.cmdDateTime.Password_ID = new System.Guid("f91dd4fa-f838-4c4f-9fc5-553d7270d4db");
            this.cmdDateTime.Password_Name = "Date Time";
            this.cmdDateTime.PrinterGroup_Category = "Management";
            this.cmdDateTime.PrinterGroup_ID = new System.Guid("f91dd4fa-f838-4c4f-9fc5-553d7270d4db");
            this.cmdDateTime.PrinterGroup_Name = "Date Time";
            this.cmdDateTime.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria,
        ac.Controls.SupportedPrinter.Linx,
        ac.Controls.SupportedPrinter.iJet_Classic,
        ac.Controls.SupportedPrinter.Domino};
            this.cmdDateTime.SuppressSelect = false;
            this.cmdDateTime.SuppressUpdate = false;
            this.cmdDateTime.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDateTime.TextCorrection = 0;
            this.cmdDateTime.UpdateEnabled = true;
            this.cmdDateTime.UseMouseOver = false;
            this.cmdDateTime.UseVisualStyleBackColor = false;
            this.cmdDateTime.VersionKey = null;
            this.cmdDateTime.ViewMode = ac.Controls.ViewMode.Admin;
            this.cmdDateTime.Click += new System.EventHandler(this.cmdDateTime_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdRibbonType);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.Tag = "True";
            // 
            // cmdRibbonType
            // 
            this.cmdRibbonType.BackColor = System.Drawing.Color.Transparent;
            this.cmdRibbonType.BackImage = global::ac.aControl.Properties.Resources.typ;
            this.cmdRibbonType.ButtonImage = global::ac.aControl.Properties.Resources.typ;
            this.cmdRibbonType.ButtonText = "Folientyp";
            this.cmdRibbonType.CanGetFocus = true;
            this.cmdRibbonType.CenterText = true;
            this.cmdRibbonType.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRibbonType.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRibbonType.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonType.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonType.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRibbonType.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRibbonType.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRibbonType.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRibbonType.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdRibbonType, "cmdRibbonType");
            this.cmdRibbonType.CornerRadius = 12;
            this.cmdRibbonType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRibbonType.DriverAssignmentKeys = null;
            this.cmdRibbonType.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonType.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonType.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonType.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRibbonType.GradientPosition = 0.4F;
            this.cmdRibbonType.ImageAboveText = true;
            this.cmdRibbonType.IsAutoSizing = false;
            this.cmdRibbonType.IsSelectable = false;
            this.cmdRibbonType.IsSelected = false;
            this.cmdRibbonType.LoggingEnabled = true;
            this.cmdRibbonType.MirrorImage = false;
            this.cmdRibbonType.Name = "cmdRibbonType";
            this.cmdRibbonType.Password_Category = "Management";
            this.cmdRibbonType.Password_ID = new System.Guid("b471e987-bc6c-4c6b-8053-15fbc34f61c4");
            this.cmdRibbonType.Password_Name = "Ribbon Type";
            this.cmdRibbonType.PrinterGroup_Category = null;
            this.cmdRibbonType.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonType.PrinterGroup_Name = null;
            this.cmdRibbonType.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria};
            this.cmdRibbonType.SuppressSelect = false;
            this.cmdRibbonType.SuppressUpdate = false;
            this.cmdRibbonType.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRibbonType.TextCorrection = 0;
            this.cmdRibbonType.UpdateEnabled = true;
            this.cmdRibbonType.UseMouseOver = false;
            this.cmdRibbonType.UseVisualStyleBackColor = false;
            this.cmdRibbonType.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdRibbonType.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdRibbonType.Click += new System.EventHandler(this.cmdRibbonType_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmdPrintDelay);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            this.panel5.Tag = "True";
            // 
            // cmdPrintDelay
            // 
            this.cmdPrintDelay.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintDelay.BackImage = global::ac.aControl.Properties.Resources.hourglassGo;
            this.cmdPrintDelay.ButtonImage = global::ac.aControl.Properties.Resources.hourglassGo;
            this.cmdPrintDelay.ButtonText = "Druckverzögerung";
            this.cmdPrintDelay.CanGetFocus = true;
            this.cmdPrintDelay.CenterText = true;
            this.cmdPrintDelay.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintDelay.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintDelay.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintDelay.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintDelay.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintDelay.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintDelay.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintDelay.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintDelay.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintDelay, "cmdPrintDelay");
            this.cmdPrintDelay.CornerRadius = 12;
            this.cmdPrintDelay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintDelay.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdPrintDelay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelay.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelay.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintDelay.GradientPosition = 0.4F;
            this.cmdPrintDelay.ImageAboveText = true;
            this.cmdPrintDelay.IsAutoSizing = false;
            this.cmdPrintDelay.IsSelectable = false;
            this.cmdPrintDelay.IsSelected = false;
            this.cmdPrintDelay.LoggingEnabled = true;
            this.cmdPrintDelay.MirrorImage = false;
            this.cmdPrintDelay.Name = "cmdPrintDelay";
            this.cmdPrintDelay.Password_Category = "Management";
            this.cmdPrintDelay.Password_ID = new System.Guid("f32424c0-1f39-481e-88c9-433137149593");
            this.cmdPrintDelay.Password_Name = "Print Start Delay";
            this.cmdPrintDelay.PrinterGroup_Category = null;
            this.cmdPrintDelay.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintDelay.PrinterGroup_Name = null;
            this.cmdPrintDelay.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria,
        ac.Controls.SupportedPrinter.Linx,
        ac.Controls.SupportedPrinter.iJet_Classic};
            this.cmdPrintDelay.SuppressSelect = false;
            this.cmdPrintDelay.SuppressUpdate = false;
            this.cmdPrintDelay.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintDelay.TextCorrection = 0;
            this.cmdPrintDelay.UpdateEnabled = true;
            this.cmdPrintDelay.UseMouseOver = false;
            this.cmdPrintDelay.UseVisualStyleBackColor = false;
            this.cmdPrintDelay.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdPrintDelay.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdPrintDelay.Click += new System.EventHandler(this.cmdPrintDelay_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cmdPrintDelayEnd);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            this.panel12.Tag = "True";
            // 
            // cmdPrintDelayEnd
            // 
            this.cmdPrintDelayEnd.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintDelayEnd.BackImage = global::ac.aControl.Properties.Resources.hourglassGo;
            this.cmdPrintDelayEnd.ButtonImage = global::ac.aControl.Properties.Resources.hourglassGo;
            this.cmdPrintDelayEnd.ButtonText = "Druckverzögerung Zyklusende";
            this.cmdPrintDelayEnd.CanGetFocus = true;
            this.cmdPrintDelayEnd.CenterText = true;
            this.cmdPrintDelayEnd.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintDelayEnd.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintDelayEnd.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintDelayEnd.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintDelayEnd.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintDelayEnd.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintDelayEnd.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintDelayEnd.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintDelayEnd.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintDelayEnd, "cmdPrintDelayEnd");
            this.cmdPrintDelayEnd.CornerRadius = 12;
            this.cmdPrintDelayEnd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintDelayEnd.DriverAssignmentKeys = null;
            this.cmdPrintDelayEnd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelayEnd.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelayEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelayEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintDelayEnd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintDelayEnd.GradientPosition = 0.4F;
            this.cmdPrintDelayEnd.ImageAboveText = true;
            this.cmdPrintDelayEnd.IsAutoSizing = false;
            this.cmdPrintDelayEnd.IsSelectable = false;
            this.cmdPrintDelayEnd.IsSelected = false;
            this.cmdPrintDelayEnd.LoggingEnabled = true;
            this.cmdPrintDelayEnd.MirrorImage = false;
            this.cmdPrintDelayEnd.Name = "cmdPrintDelayEnd";
            this.cmdPrintDelayEnd.Password_Category = "Management";
            this.cmdPrintDelayEnd.Password_ID = new System.Guid("00fe6ad5-7818-4339-9b23-b9d0c20bd407");
            this.cmdPrintDelayEnd.Password_Name = "Print End Delay";
            this.cmdPrintDelayEnd.PrinterGroup_Category = null;
            this.cmdPrintDelayEnd.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintDelayEnd.PrinterGroup_Name = null;
            this.cmdPrintDelayEnd.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdPrintDelayEnd.SuppressSelect = false;
            this.cmdPrintDelayEnd.SuppressUpdate = false;
            this.cmdPrintDelayEnd.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintDelayEnd.TextCorrection = 0;
            this.cmdPrintDelayEnd.UpdateEnabled = true;
            this.cmdPrintDelayEnd.UseMouseOver = false;
            this.cmdPrintDelayEnd.UseVisualStyleBackColor = false;
            this.cmdPrintDelayEnd.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdPrintDelayEnd.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdPrintDelayEnd.Click += new System.EventHandler(this.cmdPrintDelayEnd_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdThermalDelay);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.Tag = "True";
            // 
            // cmdThermalDelay
            // 
            this.cmdThermalDelay.BackColor = System.Drawing.Color.Transparent;
            this.cmdThermalDelay.BackImage = global::ac.aControl.Properties.Resources.hourglassPlus;
            this.cmdThermalDelay.ButtonImage = global::ac.aControl.Properties.Resources.hourglassPlus;
            this.cmdThermalDelay.ButtonText = "Thermoleisten- verzögerung";
            this.cmdThermalDelay.CanGetFocus = true;
            this.cmdThermalDelay.CenterText = true;
            this.cmdThermalDelay.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdThermalDelay.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdThermalDelay.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdThermalDelay.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdThermalDelay.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdThermalDelay.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdThermalDelay.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdThermalDelay.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdThermalDelay.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdThermalDelay, "cmdThermalDelay");
            this.cmdThermalDelay.CornerRadius = 12;
            this.cmdThermalDelay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdThermalDelay.DriverAssignmentKeys = null;
            this.cmdThermalDelay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelay.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelay.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdThermalDelay.GradientPosition = 0.4F;
            this.cmdThermalDelay.ImageAboveText = true;
            this.cmdThermalDelay.IsAutoSizing = false;
            this.cmdThermalDelay.IsSelectable = false;
            this.cmdThermalDelay.IsSelected = false;
            this.cmdThermalDelay.LoggingEnabled = true;
            this.cmdThermalDelay.MirrorImage = false;
            this.cmdThermalDelay.Name = "cmdThermalDelay";
            this.cmdThermalDelay.Password_Category = "Management";
            this.cmdThermalDelay.Password_ID = new System.Guid("31f716dd-d00d-489f-8b19-b25311f22cda");
            this.cmdThermalDelay.Password_Name = "Thermal Bar Delay";
            this.cmdThermalDelay.PrinterGroup_Category = null;
            this.cmdThermalDelay.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdThermalDelay.PrinterGroup_Name = null;
            this.cmdThermalDelay.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria,
        ac.Controls.SupportedPrinter.Linx,
        ac.Controls.SupportedPrinter.iJet_Classic};
            this.cmdThermalDelay.SuppressSelect = false;
            this.cmdThermalDelay.SuppressUpdate = false;
            this.cmdThermalDelay.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdThermalDelay.TextCorrection = 0;
            this.cmdThermalDelay.UpdateEnabled = true;
            this.cmdThermalDelay.UseMouseOver = false;
            this.cmdThermalDelay.UseVisualStyleBackColor = false;
            this.cmdThermalDelay.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdThermalDelay.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdThermalDelay.Click += new System.EventHandler(this.cmdThermalDelay_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cmdThermalDelayCycleEnd);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            this.panel13.Tag = "True";
            // 
            // cmdThermalDelayCycleEnd
            // 
            this.cmdThermalDelayCycleEnd.BackColor = System.Drawing.Color.Transparent;
            this.cmdThermalDelayCycleEnd.BackImage = global::ac.aControl.Properties.Resources.hourglassPlus;
            this.cmdThermalDelayCycleEnd.ButtonImage = global::ac.aControl.Properties.Resources.hourglassPlus;
            this.cmdThermalDelayCycleEnd.ButtonText = "Thermoleistenv. Zyklusende";
            this.cmdThermalDelayCycleEnd.CanGetFocus = true;
            this.cmdThermalDelayCycleEnd.CenterText = true;
            this.cmdThermalDelayCycleEnd.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdThermalDelayCycleEnd.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdThermalDelayCycleEnd.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdThermalDelayCycleEnd.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdThermalDelayCycleEnd.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdThermalDelayCycleEnd.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdThermalDelayCycleEnd.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdThermalDelayCycleEnd.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdThermalDelayCycleEnd.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdThermalDelayCycleEnd, "cmdThermalDelayCycleEnd");
            this.cmdThermalDelayCycleEnd.CornerRadius = 12;
            this.cmdThermalDelayCycleEnd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdThermalDelayCycleEnd.DriverAssignmentKeys = null;
            this.cmdThermalDelayCycleEnd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelayCycleEnd.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelayCycleEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelayCycleEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdThermalDelayCycleEnd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdThermalDelayCycleEnd.GradientPosition = 0.4F;
            this.cmdThermalDelayCycleEnd.ImageAboveText = true;
            this.cmdThermalDelayCycleEnd.IsAutoSizing = false;
            this.cmdThermalDelayCycleEnd.IsSelectable = false;
            this.cmdThermalDelayCycleEnd.IsSelected = false;
            this.cmdThermalDelayCycleEnd.LoggingEnabled = true;
            this.cmdThermalDelayCycleEnd.MirrorImage = false;
            this.cmdThermalDelayCycleEnd.Name = "cmdThermalDelayCycleEnd";
            this.cmdThermalDelayCycleEnd.Password_Category = "Management";
            this.cmdThermalDelayCycleEnd.Password_ID = new System.Guid("ab6eced5-7773-4481-a7aa-8e8f9974cb0e");
            this.cmdThermalDelayCycleEnd.Password_Name = "Thermal Bar Delay CycleEnd";
            this.cmdThermalDelayCycleEnd.PrinterGroup_Category = null;
            this.cmdThermalDelayCycleEnd.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdThermalDelayCycleEnd.PrinterGroup_Name = null;
            this.cmdThermalDelayCycleEnd.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdThermalDelayCycleEnd.SuppressSelect = false;
            this.cmdThermalDelayCycleEnd.SuppressUpdate = false;
            this.cmdThermalDelayCycleEnd.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdThermalDelayCycleEnd.TextCorrection = 0;
            this.cmdThermalDelayCycleEnd.UpdateEnabled = true;
            this.cmdThermalDelayCycleEnd.UseMouseOver = false;
            this.cmdThermalDelayCycleEnd.UseVisualStyleBackColor = false;
            this.cmdThermalDelayCycleEnd.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdThermalDelayCycleEnd.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdThermalDelayCycleEnd.Click += new System.EventHandler(this.cmdThermalDelayCycleEnd_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.cmdRibbonDelay);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            this.panel11.Tag = "True";
            // 
            // cmdRibbonDelay
            // 
            this.cmdRibbonDelay.BackColor = System.Drawing.Color.Transparent;
            this.cmdRibbonDelay.BackImage = global::ac.aControl.Properties.Resources.ribbonDelay;
            this.cmdRibbonDelay.ButtonImage = global::ac.aControl.Properties.Resources.ribbonDelay;
            this.cmdRibbonDelay.ButtonText = "Folienverzögerung";
            this.cmdRibbonDelay.CanGetFocus = true;
            this.cmdRibbonDelay.CenterText = true;
            this.cmdRibbonDelay.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRibbonDelay.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRibbonDelay.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonDelay.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonDelay.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRibbonDelay.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRibbonDelay.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRibbonDelay.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRibbonDelay.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdRibbonDelay, "cmdRibbonDelay");
            this.cmdRibbonDelay.CornerRadius = 12;
            this.cmdRibbonDelay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRibbonDelay.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdRibbonDelay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonDelay.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonDelay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonDelay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonDelay.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRibbonDelay.GradientPosition = 0.4F;
            this.cmdRibbonDelay.ImageAboveText = true;
            this.cmdRibbonDelay.IsAutoSizing = false;
            this.cmdRibbonDelay.IsSelectable = false;
            this.cmdRibbonDelay.IsSelected = false;
            this.cmdRibbonDelay.LoggingEnabled = true;
            this.cmdRibbonDelay.MirrorImage = false;
            this.cmdRibbonDelay.Name = "cmdRibbonDelay";
            this.cmdRibbonDelay.Password_Category = "Management";
            this.cmdRibbonDelay.Password_ID = new System.Guid("02f1c0b3-cb86-4c41-804f-e31266d059d8");
            this.cmdRibbonDelay.Password_Name = "Ribbon Delay";
            this.cmdRibbonDelay.PrinterGroup_Category = null;
            this.cmdRibbonDelay.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonDelay.PrinterGroup_Name = null;
            this.cmdRibbonDelay.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria};
            this.cmdRibbonDelay.SuppressSelect = false;
            this.cmdRibbonDelay.SuppressUpdate = false;
            this.cmdRibbonDelay.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRibbonDelay.TextCorrection = 0;
            this.cmdRibbonDelay.UpdateEnabled = true;
            this.cmdRibbonDelay.UseMouseOver = false;
            this.cmdRibbonDelay.UseVisualStyleBackColor = false;
            this.cmdRibbonDelay.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdRibbonDelay.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdRibbonDelay.Click += new System.EventHandler(this.cmdRibbonDelay_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmdSevenDayBatch);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.Tag = "True";
            // 
            // cmdSevenDayBatch
            // 
            this.cmdSevenDayBatch.BackColor = System.Drawing.Color.Transparent;
            this.cmdSevenDayBatch.BackImage = global::ac.aControl.Properties.Resources._7DayBatch;
            this.cmdSevenDayBatch.ButtonImage = global::ac.aControl.Properties.Resources._7DayBatch;
            this.cmdSevenDayBatch.ButtonText = "Wöchentlicher  Wechsel";
            this.cmdSevenDayBatch.CanGetFocus = true;
            this.cmdSevenDayBatch.CenterText = true;
            this.cmdSevenDayBatch.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSevenDayBatch.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSevenDayBatch.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSevenDayBatch.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSevenDayBatch.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSevenDayBatch.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSevenDayBatch.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSevenDayBatch.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSevenDayBatch.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdSevenDayBatch, "cmdSevenDayBatch");
            this.cmdSevenDayBatch.CornerRadius = 12;
            this.cmdSevenDayBatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSevenDayBatch.DriverAssignmentKeys = null;
            this.cmdSevenDayBatch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSevenDayBatch.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSevenDayBatch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSevenDayBatch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSevenDayBatch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSevenDayBatch.GradientPosition = 0.4F;
            this.cmdSevenDayBatch.ImageAboveText = true;
            this.cmdSevenDayBatch.IsAutoSizing = false;
            this.cmdSevenDayBatch.IsSelectable = false;
            this.cmdSevenDayBatch.IsSelected = false;
            this.cmdSevenDayBatch.LoggingEnabled = true;
            this.cmdSevenDayBatch.MirrorImage = false;
            this.cmdSevenDayBatch.Name = "cmdSevenDayBatch";
            this.cmdSevenDayBatch.Password_Category = "Management";
            this.cmdSevenDayBatch.Password_ID = new System.Guid("5a457a0d-ef0b-479c-ba91-24542b7b88b1");
            this.cmdSevenDayBatch.Password_Name = "7 Day Batch";
            this.cmdSevenDayBatch.PrinterGroup_Category = "Management";
            this.cmdSevenDayBatch.PrinterGroup_ID = new System.Guid("1d0589d8-6b20-4b84-92eb-cf2b615f1a5f");
            this.cmdSevenDayBatch.PrinterGroup_Name = "7 Day Batch";
            this.cmdSevenDayBatch.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdSevenDayBatch.SuppressSelect = false;
            this.cmdSevenDayBatch.SuppressUpdate = false;
            this.cmdSevenDayBatch.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSevenDayBatch.TextCorrection = 0;
            this.cmdSevenDayBatch.UpdateEnabled = true;
            this.cmdSevenDayBatch.UseMouseOver = false;
            this.cmdSevenDayBatch.UseVisualStyleBackColor = false;
            this.cmdSevenDayBatch.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdSevenDayBatch.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdSevenDayBatch.Click += new System.EventHandler(this.cmdSevenDayBatch_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmdTimeOffset);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            this.panel8.Tag = "True";
            // 
            // cmdTimeOffset
            // 
            this.cmdTimeOffset.BackColor = System.Drawing.Color.Transparent;
            this.cmdTimeOffset.BackImage = global::ac.aControl.Properties.Resources.TimeOffset;
            this.cmdTimeOffset.ButtonImage = global::ac.aControl.Properties.Resources.TimeOffset;
            this.cmdTimeOffset.ButtonText = "Zeitversatz";
            this.cmdTimeOffset.CanGetFocus = true;
            this.cmdTimeOffset.CenterText = true;
            this.cmdTimeOffset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdTimeOffset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdTimeOffset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTimeOffset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTimeOffset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdTimeOffset.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdTimeOffset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdTimeOffset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdTimeOffset.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdTimeOffset, "cmdTimeOffset");
            this.cmdTimeOffset.CornerRadius = 12;
            this.cmdTimeOffset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTimeOffset.DriverAssignmentKeys = null;
            this.cmdTimeOffset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTimeOffset.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTimeOffset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTimeOffset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTimeOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdTimeOffset.GradientPosition = 0.4F;
            this.cmdTimeOffset.ImageAboveText = true;
            this.cmdTimeOffset.IsAutoSizing = false;
            this.cmdTimeOffset.IsSelectable = false;
            this.cmdTimeOffset.IsSelected = false;
            this.cmdTimeOffset.LoggingEnabled = true;
            this.cmdTimeOffset.MirrorImage = false;
            this.cmdTimeOffset.Name = "cmdTimeOffset";
            this.cmdTimeOffset.Password_Category = "Management";
            this.cmdTimeOffset.Password_ID = new System.Guid("93049b81-073b-4155-b92f-e42d2f042119");
            this.cmdTimeOffset.Password_Name = "Time Offset";
            this.cmdTimeOffset.PrinterGroup_Category = "Management";
            this.cmdTimeOffset.PrinterGroup_ID = new System.Guid("b01b510b-b7dd-43ea-98bb-a5239a4dae4a");
            this.cmdTimeOffset.PrinterGroup_Name = "Time Offset";
            this.cmdTimeOffset.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdTimeOffset.SuppressSelect = false;
            this.cmdTimeOffset.SuppressUpdate = false;
            this.cmdTimeOffset.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdTimeOffset.TextCorrection = 0;
            this.cmdTimeOffset.UpdateEnabled = true;
            this.cmdTimeOffset.UseMouseOver = false;
            this.cmdTimeOffset.UseVisualStyleBackColor = false;
            this.cmdTimeOffset.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdTimeOffset.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdTimeOffset.Click += new System.EventHandler(this.cmdTimeOffset_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmdAuditCode);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            this.panel9.Tag = "True";
            // 
            // cmdAuditCode
            // 
            this.cmdAuditCode.BackColor = System.Drawing.Color.Transparent;
            this.cmdAuditCode.BackImage = global::ac.aControl.Properties.Resources.hwdonsfb;
            this.cmdAuditCode.ButtonImage = global::ac.aControl.Properties.Resources.hwdonsfb;
            this.cmdAuditCode.ButtonText = "Audit Code";
            this.cmdAuditCode.CanGetFocus = true;
            this.cmdAuditCode.CenterText = true;
            this.cmdAuditCode.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdAuditCode.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdAuditCode.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAuditCode.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAuditCode.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdAuditCode.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdAuditCode.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdAuditCode.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdAuditCode.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdAuditCode, "cmdAuditCode");
            this.cmdAuditCode.CornerRadius = 12;
            this.cmdAuditCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAuditCode.DriverAssignmentKeys = null;
            this.cmdAuditCode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAuditCode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAuditCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAuditCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAuditCode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdAuditCode.GradientPosition = 0.4F;
            this.cmdAuditCode.ImageAboveText = true;
            this.cmdAuditCode.IsAutoSizing = false;
            this.cmdAuditCode.IsSelectable = false;
            this.cmdAuditCode.IsSelected = false;
            this.cmdAuditCode.LoggingEnabled = true;
            this.cmdAuditCode.MirrorImage = false;
            this.cmdAuditCode.Name = "cmdAuditCode";
            this.cmdAuditCode.Password_Category = "Management";
            this.cmdAuditCode.Password_ID = new System.Guid("5153f323-cf13-497c-955f-bf5c4fec35d4");
            this.cmdAuditCode.Password_Name = "Audit Code";
            this.cmdAuditCode.PrinterGroup_Category = "Management";
            this.cmdAuditCode.PrinterGroup_ID = new System.Guid("8320b5ed-749e-45f4-bd8e-65d590af0ef8");
            this.cmdAuditCode.PrinterGroup_Name = "Audit Code";
            this.cmdAuditCode.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdAuditCode.SuppressSelect = false;
            this.cmdAuditCode.SuppressUpdate = false;
            this.cmdAuditCode.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdAuditCode.TextCorrection = 0;
            this.cmdAuditCode.UpdateEnabled = true;
            this.cmdAuditCode.UseMouseOver = false;
            this.cmdAuditCode.UseVisualStyleBackColor = false;
            this.cmdAuditCode.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdAuditCode.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdAuditCode.Click += new System.EventHandler(this.cmdAuditCode_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.cmdLateralAdvances);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            this.panel10.Tag = "True";
            // 
            // cmdLateralAdvances
            // 
            this.cmdLateralAdvances.BackColor = System.Drawing.Color.Transparent;
            this.cmdLateralAdvances.BackImage = global::ac.aControl.Properties.Resources.LateralAdvances;
            this.cmdLateralAdvances.ButtonImage = global::ac.aControl.Properties.Resources.LateralAdvances;
            this.cmdLateralAdvances.ButtonText = "Lateral Advance";
            this.cmdLateralAdvances.CanGetFocus = true;
            this.cmdLateralAdvances.CenterText = true;
            this.cmdLateralAdvances.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLateralAdvances.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLateralAdvances.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLateralAdvances.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLateralAdvances.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLateralAdvances.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdLateralAdvances.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLateralAdvances.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLateralAdvances.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdLateralAdvances, "cmdLateralAdvances");
            this.cmdLateralAdvances.CornerRadius = 12;
            this.cmdLateralAdvances.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLateralAdvances.DriverAssignmentKeys = null;
            this.cmdLateralAdvances.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLateralAdvances.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLateralAdvances.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLateralAdvances.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLateralAdvances.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLateralAdvances.GradientPosition = 0.4F;
            this.cmdLateralAdvances.ImageAboveText = true;
            this.cmdLateralAdvances.IsAutoSizing = false;
            this.cmdLateralAdvances.IsSelectable = false;
            this.cmdLateralAdvances.IsSelected = false;
            this.cmdLateralAdvances.LoggingEnabled = true;
            this.cmdLateralAdvances.MirrorImage = false;
            this.cmdLateralAdvances.Name = "cmdLateralAdvances";
            this.cmdLateralAdvances.Password_Category = "HWSetup";
            this.cmdLateralAdvances.Password_ID = new System.Guid("0738a594-cfa1-4d31-8182-385eb604a9e8");
            this.cmdLateralAdvances.Password_Name = "Lateral Advance";
            this.cmdLateralAdvances.PrinterGroup_Category = null;
            this.cmdLateralAdvances.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLateralAdvances.PrinterGroup_Name = null;
            this.cmdLateralAdvances.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdLateralAdvances.SuppressSelect = false;
            this.cmdLateralAdvances.SuppressUpdate = false;
            this.cmdLateralAdvances.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdLateralAdvances.TextCorrection = 0;
            this.cmdLateralAdvances.UpdateEnabled = true;
            this.cmdLateralAdvances.UseMouseOver = false;
            this.cmdLateralAdvances.UseVisualStyleBackColor = false;
            this.cmdLateralAdvances.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdLateralAdvances.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdLateralAdvances.Click += new System.EventHandler(this.cmdLateralAdvances_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.cmdNumberOfAdvances);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            this.panel16.Tag = "True";
            // 
            // cmdNumberOfAdvances
            // 
            this.cmdNumberOfAdvances.BackColor = System.Drawing.Color.Transparent;
            this.cmdNumberOfAdvances.BackImage = global::ac.aControl.Properties.Resources.number;
            this.cmdNumberOfAdvances.ButtonImage = global::ac.aControl.Properties.Resources.number;
            this.cmdNumberOfAdvances.ButtonText = "Number of advances";
            this.cmdNumberOfAdvances.CanGetFocus = true;
            this.cmdNumberOfAdvances.CenterText = true;
            this.cmdNumberOfAdvances.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNumberOfAdvances.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNumberOfAdvances.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNumberOfAdvances.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNumberOfAdvances.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNumberOfAdvances.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNumberOfAdvances.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNumberOfAdvances.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNumberOfAdvances.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdNumberOfAdvances, "cmdNumberOfAdvances");
            this.cmdNumberOfAdvances.CornerRadius = 12;
            this.cmdNumberOfAdvances.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNumberOfAdvances.DriverAssignmentKeys = null;
            this.cmdNumberOfAdvances.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNumberOfAdvances.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNumberOfAdvances.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNumberOfAdvances.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNumberOfAdvances.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNumberOfAdvances.GradientPosition = 0.4F;
            this.cmdNumberOfAdvances.ImageAboveText = true;
            this.cmdNumberOfAdvances.IsAutoSizing = false;
            this.cmdNumberOfAdvances.IsSelectable = false;
            this.cmdNumberOfAdvances.IsSelected = false;
            this.cmdNumberOfAdvances.LoggingEnabled = true;
            this.cmdNumberOfAdvances.MirrorImage = false;
            this.cmdNumberOfAdvances.Name = "cmdNumberOfAdvances";
            this.cmdNumberOfAdvances.Password_Category = "HWSetup";
            this.cmdNumberOfAdvances.Password_ID = new System.Guid("6379ae2c-f30f-448e-88e8-f264fc8ae637");
            this.cmdNumberOfAdvances.Password_Name = "Number of advances";
            this.cmdNumberOfAdvances.PrinterGroup_Category = null;
            this.cmdNumberOfAdvances.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNumberOfAdvances.PrinterGroup_Name = null;
            this.cmdNumberOfAdvances.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx,
        ac.Controls.SupportedPrinter.Draviria};
            this.cmdNumberOfAdvances.SuppressSelect = false;
            this.cmdNumberOfAdvances.SuppressUpdate = false;
            this.cmdNumberOfAdvances.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNumberOfAdvances.TextCorrection = 0;
            this.cmdNumberOfAdvances.UpdateEnabled = true;
            this.cmdNumberOfAdvances.UseMouseOver = false;
            this.cmdNumberOfAdvances.UseVisualStyleBackColor = false;
            this.cmdNumberOfAdvances.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdNumberOfAdvances.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdNumberOfAdvances.Click += new System.EventHandler(this.cmdNumberOfAdvances_Click);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.cmdSeparationSteps);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            this.panel19.Tag = "True";
            // 
            // cmdSeparationSteps
            // 
            this.cmdSeparationSteps.BackColor = System.Drawing.Color.Transparent;
            this.cmdSeparationSteps.BackImage = global::ac.aControl.Properties.Resources.LateralAdvances;
            this.cmdSeparationSteps.ButtonImage = global::ac.aControl.Properties.Resources.LateralAdvances;
            this.cmdSeparationSteps.ButtonText = "Separation steps";
            this.cmdSeparationSteps.CanGetFocus = true;
            this.cmdSeparationSteps.CenterText = true;
            this.cmdSeparationSteps.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSeparationSteps.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSeparationSteps.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSeparationSteps.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSeparationSteps.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSeparationSteps.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSeparationSteps.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSeparationSteps.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSeparationSteps.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdSeparationSteps, "cmdSeparationSteps");
            this.cmdSeparationSteps.CornerRadius = 12;
            this.cmdSeparationSteps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSeparationSteps.DriverAssignmentKeys = null;
            this.cmdSeparationSteps.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSeparationSteps.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSeparationSteps.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSeparationSteps.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSeparationSteps.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSeparationSteps.GradientPosition = 0.4F;
            this.cmdSeparationSteps.ImageAboveText = true;
            this.cmdSeparationSteps.IsAutoSizing = false;
            this.cmdSeparationSteps.IsSelectable = false;
            this.cmdSeparationSteps.IsSelected = false;
            this.cmdSeparationSteps.LoggingEnabled = true;
            this.cmdSeparationSteps.MirrorImage = false;
            this.cmdSeparationSteps.Name = "cmdSeparationSteps";
            this.cmdSeparationSteps.Password_Category = "HWSetup";
            this.cmdSeparationSteps.Password_ID = new System.Guid("6f5ffef1-6777-4727-ae6c-b24d91896d54");
            this.cmdSeparationSteps.Password_Name = "Separation steps";
            this.cmdSeparationSteps.PrinterGroup_Category = null;
            this.cmdSeparationSteps.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSeparationSteps.PrinterGroup_Name = null;
            this.cmdSeparationSteps.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdSeparationSteps.SuppressSelect = false;
            this.cmdSeparationSteps.SuppressUpdate = false;
            this.cmdSeparationSteps.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSeparationSteps.TextCorrection = 0;
            this.cmdSeparationSteps.UpdateEnabled = true;
            this.cmdSeparationSteps.UseMouseOver = false;
            this.cmdSeparationSteps.UseVisualStyleBackColor = false;
            this.cmdSeparationSteps.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdSeparationSteps.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdSeparationSteps.Click += new System.EventHandler(this.cmdSeparationSteps_Click);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cmdPrintsPerCycle);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            this.panel17.Tag = "True";
            // 
            // cmdPrintsPerCycle
            // 
            this.cmdPrintsPerCycle.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintsPerCycle.BackImage = global::ac.aControl.Properties.Resources.number;
            this.cmdPrintsPerCycle.ButtonImage = global::ac.aControl.Properties.Resources.number;
            this.cmdPrintsPerCycle.ButtonText = "Prints per cycle";
            this.cmdPrintsPerCycle.CanGetFocus = true;
            this.cmdPrintsPerCycle.CenterText = true;
            this.cmdPrintsPerCycle.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintsPerCycle.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintsPerCycle.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintsPerCycle.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintsPerCycle.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintsPerCycle.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintsPerCycle.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintsPerCycle.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintsPerCycle.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintsPerCycle, "cmdPrintsPerCycle");
            this.cmdPrintsPerCycle.CornerRadius = 12;
            this.cmdPrintsPerCycle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintsPerCycle.DriverAssignmentKeys = null;
            this.cmdPrintsPerCycle.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintsPerCycle.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintsPerCycle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintsPerCycle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintsPerCycle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintsPerCycle.GradientPosition = 0.4F;
            this.cmdPrintsPerCycle.ImageAboveText = true;
            this.cmdPrintsPerCycle.IsAutoSizing = false;
            this.cmdPrintsPerCycle.IsSelectable = false;
            this.cmdPrintsPerCycle.IsSelected = false;
            this.cmdPrintsPerCycle.LoggingEnabled = true;
            this.cmdPrintsPerCycle.MirrorImage = false;
            this.cmdPrintsPerCycle.Name = "cmdPrintsPerCycle";
            this.cmdPrintsPerCycle.Password_Category = "HWSetup";
            this.cmdPrintsPerCycle.Password_ID = new System.Guid("2cd33f2f-d490-4aeb-be15-dbe7ad6957a6");
            this.cmdPrintsPerCycle.Password_Name = "Prints per cycle";
            this.cmdPrintsPerCycle.PrinterGroup_Category = null;
            this.cmdPrintsPerCycle.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintsPerCycle.PrinterGroup_Name = null;
            this.cmdPrintsPerCycle.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdPrintsPerCycle.SuppressSelect = false;
            this.cmdPrintsPerCycle.SuppressUpdate = false;
            this.cmdPrintsPerCycle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintsPerCycle.TextCorrection = 0;
            this.cmdPrintsPerCycle.UpdateEnabled = true;
            this.cmdPrintsPerCycle.UseMouseOver = false;
            this.cmdPrintsPerCycle.UseVisualStyleBackColor = false;
            this.cmdPrintsPerCycle.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdPrintsPerCycle.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdPrintsPerCycle.Click += new System.EventHandler(this.cmdPrintsPerCycle_Click);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.cmdMotorAdvance);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            this.panel20.Tag = "True";
            // 
            // cmdMotorAdvance
            // 
            this.cmdMotorAdvance.BackColor = System.Drawing.Color.Transparent;
            this.cmdMotorAdvance.BackImage = global::ac.aControl.Properties.Resources.MotorAdvance;
            this.cmdMotorAdvance.ButtonImage = global::ac.aControl.Properties.Resources.MotorAdvance;
            this.cmdMotorAdvance.ButtonText = "Motor acceleration";
            this.cmdMotorAdvance.CanGetFocus = true;
            this.cmdMotorAdvance.CenterText = true;
            this.cmdMotorAdvance.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMotorAdvance.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMotorAdvance.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMotorAdvance.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMotorAdvance.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMotorAdvance.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMotorAdvance.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMotorAdvance.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMotorAdvance.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMotorAdvance, "cmdMotorAdvance");
            this.cmdMotorAdvance.CornerRadius = 12;
            this.cmdMotorAdvance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMotorAdvance.DriverAssignmentKeys = null;
            this.cmdMotorAdvance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotorAdvance.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotorAdvance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotorAdvance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotorAdvance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMotorAdvance.GradientPosition = 0.4F;
            this.cmdMotorAdvance.ImageAboveText = true;
            this.cmdMotorAdvance.IsAutoSizing = false;
            this.cmdMotorAdvance.IsSelectable = false;
            this.cmdMotorAdvance.IsSelected = false;
            this.cmdMotorAdvance.LoggingEnabled = true;
            this.cmdMotorAdvance.MirrorImage = false;
            this.cmdMotorAdvance.Name = "cmdMotorAdvance";
            this.cmdMotorAdvance.Password_Category = "HWSetup";
            this.cmdMotorAdvance.Password_ID = new System.Guid("c3490fb8-a027-442c-8ff5-bb6891c032b0");
            this.cmdMotorAdvance.Password_Name = "Motor advance";
            this.cmdMotorAdvance.PrinterGroup_Category = null;
            this.cmdMotorAdvance.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMotorAdvance.PrinterGroup_Name = null;
            this.cmdMotorAdvance.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdMotorAdvance.SuppressSelect = false;
            this.cmdMotorAdvance.SuppressUpdate = false;
            this.cmdMotorAdvance.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMotorAdvance.TextCorrection = 0;
            this.cmdMotorAdvance.UpdateEnabled = true;
            this.cmdMotorAdvance.UseMouseOver = false;
            this.cmdMotorAdvance.UseVisualStyleBackColor = false;
            this.cmdMotorAdvance.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdMotorAdvance.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdMotorAdvance.Click += new System.EventHandler(this.cmdMotorAdvance_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.cmdDateTables);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            this.panel18.Tag = "True";
            // 
            // cmdDateTables
            // 
            this.cmdDateTables.BackColor = System.Drawing.Color.Transparent;
            this.cmdDateTables.BackImage = global::ac.aControl.Properties.Resources._7DayBatch;
            this.cmdDateTables.ButtonImage = global::ac.aControl.Properties.Resources._7DayBatch;
            this.cmdDateTables.ButtonText = "Datumstabellen";
            this.cmdDateTables.CanGetFocus = true;
            this.cmdDateTables.CenterText = true;
            this.cmdDateTables.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDateTables.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDateTables.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDateTables.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDateTables.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDateTables.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDateTables.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDateTables.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDateTables.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDateTables, "cmdDateTables");
            this.cmdDateTables.CornerRadius = 12;
            this.cmdDateTables.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDateTables.DriverAssignmentKeys = null;
            this.cmdDateTables.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTables.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTables.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTables.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDateTables.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDateTables.GradientPosition = 0.4F;
            this.cmdDateTables.ImageAboveText = true;
            this.cmdDateTables.IsAutoSizing = false;
            this.cmdDateTables.IsSelectable = false;
            this.cmdDateTables.IsSelected = false;
            this.cmdDateTables.LoggingEnabled = true;
            this.cmdDateTables.MirrorImage = false;
            this.cmdDateTables.Name = "cmdDateTables";
            this.cmdDateTables.Password_Category = "Management";
            this.cmdDateTables.Password_ID = new System.Guid("2fb23bb1-5f33-4b19-a734-e77ba30f3df2");
            this.cmdDateTables.Password_Name = "Date tables";
            this.cmdDateTables.PrinterGroup_Category = "Management";
            this.cmdDateTables.PrinterGroup_ID = new System.Guid("26c64784-35ee-46d7-a9af-21ca79d7f334");
            this.cmdDateTables.PrinterGroup_Name = "Date tables";
            this.cmdDateTables.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdDateTables.SuppressSelect = false;
            this.cmdDateTables.SuppressUpdate = false;
            this.cmdDateTables.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDateTables.TextCorrection = 0;
            this.cmdDateTables.UpdateEnabled = true;
            this.cmdDateTables.UseMouseOver = false;
            this.cmdDateTables.UseVisualStyleBackColor = false;
            this.cmdDateTables.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdDateTables.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdDateTables.Click += new System.EventHandler(this.cmdDateTables_Click);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.cmdPrintheads);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            this.panel23.Tag = "True";
            // 
            // cmdPrintheads
            // 
            this.cmdPrintheads.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintheads.BackImage = global::ac.aControl.Properties.Resources.printhead;
            this.cmdPrintheads.ButtonImage = global::ac.aControl.Properties.Resources.printhead;
            this.cmdPrintheads.ButtonText = "Druckköpfe";
            this.cmdPrintheads.CanGetFocus = true;
            this.cmdPrintheads.CenterText = true;
            this.cmdPrintheads.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintheads.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintheads.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintheads.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintheads.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintheads.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintheads.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintheads.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintheads.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintheads, "cmdPrintheads");
            this.cmdPrintheads.CornerRadius = 12;
            this.cmdPrintheads.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintheads.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.Ph_temperature};
            this.cmdPrintheads.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintheads.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintheads.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintheads.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintheads.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintheads.GradientPosition = 0.4F;
            this.cmdPrintheads.ImageAboveText = true;
            this.cmdPrintheads.IsAutoSizing = false;
            this.cmdPrintheads.IsSelectable = false;
            this.cmdPrintheads.IsSelected = false;
            this.cmdPrintheads.LoggingEnabled = true;
            this.cmdPrintheads.MirrorImage = false;
            this.cmdPrintheads.Name = "cmdPrintheads";
            this.cmdPrintheads.Password_Category = "Management";
            this.cmdPrintheads.Password_ID = new System.Guid("2fb23bb1-5f33-4b19-a734-e77ba30f3df2");
            this.cmdPrintheads.Password_Name = "Printheads";
            this.cmdPrintheads.PrinterGroup_Category = "Management";
            this.cmdPrintheads.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintheads.PrinterGroup_Name = "Printheads";
            this.cmdPrintheads.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Linx};
            this.cmdPrintheads.SuppressSelect = false;
            this.cmdPrintheads.SuppressUpdate = false;
            this.cmdPrintheads.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintheads.TextCorrection = 0;
            this.cmdPrintheads.UpdateEnabled = true;
            this.cmdPrintheads.UseMouseOver = false;
            this.cmdPrintheads.UseVisualStyleBackColor = false;
            this.cmdPrintheads.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdPrintheads.ViewMode = ac.Controls.ViewMode.Admin;
            this.cmdPrintheads.Click += new System.EventHandler(this.cmdPrintheads_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cmdMachineSettings);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            this.panel14.Tag = "True";
            // 
            // cmdMachineSettings
            // 
            this.cmdMachineSettings.BackColor = System.Drawing.Color.Transparent;
            this.cmdMachineSettings.BackImage = global::ac.aControl.Properties.Resources.encoderUse;
            this.cmdMachineSettings.ButtonImage = global::ac.aControl.Properties.Resources.encoderUse;
            this.cmdMachineSettings.ButtonText = "Machine Settings";
            this.cmdMachineSettings.CanGetFocus = true;
            this.cmdMachineSettings.CenterText = true;
            this.cmdMachineSettings.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMachineSettings.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMachineSettings.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMachineSettings.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMachineSettings.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMachineSettings.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMachineSettings.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMachineSettings.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMachineSettings.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMachineSettings, "cmdMachineSettings");
            this.cmdMachineSettings.CornerRadius = 12;
            this.cmdMachineSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMachineSettings.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdMachineSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMachineSettings.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMachineSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMachineSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMachineSettings.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMachineSettings.GradientPosition = 0.4F;
            this.cmdMachineSettings.ImageAboveText = true;
            this.cmdMachineSettings.IsAutoSizing = false;
            this.cmdMachineSettings.IsSelectable = false;
            this.cmdMachineSettings.IsSelected = false;
            this.cmdMachineSettings.LoggingEnabled = true;
            this.cmdMachineSettings.MirrorImage = false;
            this.cmdMachineSettings.Name = "cmdMachineSettings";
            this.cmdMachineSettings.Password_Category = "Management";
            this.cmdMachineSettings.Password_ID = new System.Guid("87bcbcc2-0fb9-4f47-b531-0449c19a9c0a");
            this.cmdMachineSettings.Password_Name = "MachineSettings";
            this.cmdMachineSettings.PrinterGroup_Category = null;
            this.cmdMachineSettings.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMachineSettings.PrinterGroup_Name = null;
            this.cmdMachineSettings.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Domino};
            this.cmdMachineSettings.SuppressSelect = false;
            this.cmdMachineSettings.SuppressUpdate = false;
            this.cmdMachineSettings.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMachineSettings.TextCorrection = 0;
            this.cmdMachineSettings.UpdateEnabled = true;
            this.cmdMachineSettings.UseMouseOver = false;
            this.cmdMachineSettings.UseVisualStyleBackColor = false;
            this.cmdMachineSettings.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdMachineSettings.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdMachineSettings.Click += new System.EventHandler(this.cmdMachineSettings_Click);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.cmdStandby);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            this.panel26.Tag = "True";
            // 
            // cmdStandby
            // 
            this.cmdStandby.BackColor = System.Drawing.Color.Transparent;
            this.cmdStandby.BackImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdStandby.ButtonImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdStandby.ButtonText = "Standby";
            this.cmdStandby.CanGetFocus = true;
            this.cmdStandby.CenterText = true;
            this.cmdStandby.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdStandby.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdStandby.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdStandby.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdStandby.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdStandby.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdStandby.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdStandby.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdStandby.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdStandby, "cmdStandby");
            this.cmdStandby.CornerRadius = 12;
            this.cmdStandby.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdStandby.DriverAssignmentKeys = null;
            this.cmdStandby.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdStandby.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdStandby.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdStandby.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdStandby.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdStandby.GradientPosition = 0.4F;
            this.cmdStandby.ImageAboveText = true;
            this.cmdStandby.IsAutoSizing = false;
            this.cmdStandby.IsSelectable = false;
            this.cmdStandby.IsSelected = false;
            this.cmdStandby.LoggingEnabled = true;
            this.cmdStandby.MirrorImage = false;
            this.cmdStandby.Name = "cmdStandby";
            this.cmdStandby.Password_Category = "Management";
            this.cmdStandby.Password_ID = new System.Guid("e30730bc-9598-4538-acee-7200a05247bc");
            this.cmdStandby.Password_Name = "Standby";
            this.cmdStandby.PrinterGroup_Category = null;
            this.cmdStandby.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdStandby.PrinterGroup_Name = null;
            this.cmdStandby.SuppressSelect = false;
            this.cmdStandby.SuppressUpdate = false;
            this.cmdStandby.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdStandby.TextCorrection = 0;
            this.cmdStandby.UpdateEnabled = true;
            this.cmdStandby.UseMouseOver = true;
            this.cmdStandby.UseVisualStyleBackColor = false;
            this.cmdStandby.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.All};
            this.cmdStandby.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdStandby.Click += new System.EventHandler(this.cmdStandby_Click);
            // 
            // ManagementPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.pnlHideScrollbars);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.flManagementPanel);
            this.Name = "ManagementPanel";
            this.PanelTitle = "Management";
            this.Load += new System.EventHandler(this.ManagementPanel_Load);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.flManagementPanel.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
