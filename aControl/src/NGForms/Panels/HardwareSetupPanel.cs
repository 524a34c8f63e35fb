/*
 * Builds the hardware-setup menu: a flow layout of buttons, each opening a parameter panel. Which
 * buttons show depends on the printer's series, model ID, firmware version and reported
 * capabilities. SetTranslation and SetButtons set the captions and a first pass of visibility.
 * PreLoad then applies firmware- and series-specific rules in a fixed order, where later rules
 * override earlier ones. After that it asks the form controller to rearrange the buttons and marks
 * the panel empty when none remain visible. Parameter buttons check a password and hand a newly
 * built panel to FormController.SetFormScreen, while the resize handler keeps the scroll arrows in
 * step with the layout's scrollbar.
 */
using System;
using System.Windows.Forms;

using ac.aControl.Classes;
using PrinterObject = ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels
{
    public partial class HardwareSetupPanel : SubPanel
    {
        private System.ComponentModel.IContainer components = null;

        #region Standard

        /// <summary>
        /// Applies captions and button visibility straight after InitializeComponent. Both methods
        /// guard every driver and controller access against null, so they can run here before
        /// anything is connected.
        /// </summary>
        public HardwareSetupPanel()
            : base()
        {
            InitializeComponent();
            this.SetTranslation();
            this.SetButtons();
        }

        /// <summary>
        /// Leaves captions and visibility to PreLoad, which the Load event runs once the driver and
        /// controller passed here are available.
        /// </summary>
        public HardwareSetupPanel(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
        }

        private void HardwareSetupPanel_Load(object sender, EventArgs e)
        {
            this.PreLoad();            
        }      

        /// <summary>
        /// Does the full setup only while preLoad_complete is false, so repeated calls after a
        /// successful run return without touching the buttons again.
        /// </summary>
        public override void PreLoad()
        {
            if (!this.preLoad_complete)
            {
                Functions.SetButtonHeight(this);
                // Captions and base visibility are applied first because the rules below
                // deliberately override some of what these two methods set, such as the IP,
                // speed-back and reset-maintenance buttons.
                this.SetTranslation();
                this.SetButtons();

                try
                {
                    // These four buttons start hidden and become visible only when a firmware or
                    // model check below enables them. They also stay hidden when the driver is not
                    // connected or the try block fails before reaching those checks.
                    this.cmdMaxMachineSpeed.Visible = false;
                    this.cmdHysteresis.Visible = false;
                    this.cmdOffFormat.Visible = false;
                    this.cmdPreheater.Visible = false;
                     
                    if (this.PrinterDriver != null && this.PrinterDriver.IsConnected)
                    {
                        // The encoder button is hidden for IM drivers, and the carriage-position
                        // button shows only when the driver's IMCMMode string is exactly "0".
                        this.cmdEncoderUse.Visible = !this.PrinterDriver.IsIM;
						
						this.cmdCarriagePosition.Visible = this.PrinterDriver.IMCMMode.Equals("0");
						
                        this.cmdMaxMachineSpeed.Visible = false;                        

                        if (this.FormController != null &&
                            this.FormController.Printer != null &&
                            this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_NG_Series &&
                            this.FormController.Driver != null)
                        {
                            // Removes every "MES" from the driver's MES text and keeps the part
                            // before the first '-'. For example, "MES4.5-2" becomes "4.5". An
                            // empty result gives split[0] = "" and is skipped by the length check
                            // below.
                            string[] split = this.PrinterDriver.MES.Replace("MES", "").Split("-".ToCharArray());
                            string mesString = split[0];

                            // A MES text containing "failed" in any letter case skips the speed
                            // check entirely, so the max-speed button stays hidden.
                            if (!mesString.ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("failed"))
                            {
                                this.cmdMaxMachineSpeed.Visible = false;
                                if (mesString.Length > 0)
                                {
                                    // Max machine speed needs firmware of at least 7.206 and a MES
                                    // value strictly above 4.2, and it is then gated again on
                                    // IMCMMode being "0". For example, firmware 7.3 with MES 4.5
                                    // in mode "0" shows it, while MES 4.2 does not.
                                    double mes = Functions.GetMes(mesString);
									if (this.PrinterDriver.FirmwareVersion >= Convert.ToDecimal(7.206) && mes > 4.2) this.cmdMaxMachineSpeed.Visible = this.PrinterDriver.IMCMMode.Equals("0");
                                }
                            }

                            // These thresholds read the controller's driver firmware rather than
                            // PrinterDriver's. Firmware 8.0, for example, shows hysteresis (at
                            // least 7.303) but keeps off-format hidden (needs at least 8.802).
                            decimal fswv = this.FormController.Driver.FirmwareVersion;
                            if (fswv >= Convert.ToDecimal(7.303)) this.cmdHysteresis.Visible = true;
                            
                            if (fswv >= Convert.ToDecimal(8.802)) this.cmdOffFormat.Visible = true;
                            // The preheater button is shown only for these listed model IDs, and
                            // only inside the connected NG-series branch.
                            if (this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.APC3C ||
                                this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.APC5A ||
                                this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.APC5B ||
                                this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.APC5C ||
                                this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.APC5Compact ||
                                this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.APC5CompactW ||
                                this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.AP5D ||
                                this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.AP7
                                )
                                this.cmdPreheater.Visible = true;
                        }                                          
                    }

                    // For APC-series printers the three ribbon buttons follow the driver's
                    // RibbonUse flag, but only when it is connected and not still connecting.
                    // Otherwise ribbonused stays true and the buttons are shown.
                    if (this.FormController != null &&
                        this.FormController.Printer != null &&
                        this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_APC_Series)
                    {
                        bool ribbonused = true;
                        if (this.FormController.Driver != null && this.FormController.Driver.IsConnected && !this.FormController.Driver.IsConnecting) ribbonused = this.FormController.Driver.RibbonUse;
                        this.cmdRibbonWarningStatus.Visible = ribbonused;
                        this.cmdRibbonLength.Visible = ribbonused;
                        this.cmdWarningLength.Visible = ribbonused;                        
                    }

                    // The inner if is the outer if's only body. The resistance button is hidden
                    // when the connected APC driver reports HasRohm, and is left as it was for
                    // other series or when disconnected.
                    if (this.FormController != null &&
                        this.FormController.Printer != null &&
                        this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_APC_Series)
						
						if (this.PrinterDriver != null && this.PrinterDriver.IsConnected)
							this.cmdResistance.Visible = !this.PrinterDriver.HasRohm;
					
                    // Hooks the resize handler so the scroll arrows and scrollbar cover track the
                    // layout's vertical scrollbar from this point on.
                    this.flHardwareSetupPanel.Resize += new EventHandler(FlowLayoutForm_Resize);
                    this.flHardwareSetupPanel.Focus();

                    if (this.FormController != null &&
                        this.FormController.Printer != null &&
                        this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series)
                    {
                        // On 53-series printers the IM/CM mode button is shown only for these four
                        // model IDs and hidden for every other ID.
                        if (this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.AP52i ||
                            this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.AP53 ||
                            this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.AP53i ||
                            this.FormController.Driver.PrinterID == PrinterDriver.PrinterType.AP54i)
                            this.cmdIMCMMode.Visible = true;
                        else
                            this.cmdIMCMMode.Visible = false;
                    }

                    // A non-empty IVIEWMode hides the speed-back and print-level buttons
                    // regardless of series.
                    if (Program.IVIEWMode.Length > 0)
                    {
                        this.cmdPrintSpeedBack.Visible = false;
                        this.cmdPrintLevel.Visible = false;
                    }

                    // This block runs after the series-specific rules and hides the ribbon,
                    // network and maintenance buttons for Draviria and IJ printers, overriding
                    // anything set earlier.
                    if (this.FormController.Printer != null &&
                        (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_Draviria_Series ||
                         this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_IJ_Series))
                    {
                        this.cmdIMCMMode.Visible = false;
                        this.cmdRibbonLength.Visible = false;
                        this.cmdRibbonLength.Visible = false;
                        this.cmdResistance.Visible = false;
                        this.cmdIPConfiguration.Visible = false;
                        this.cmdPrintSpeedBack.Visible = false;                        
                        this.cmdRibbonWarningStatus.Visible = false;
                        this.cmdWarningLength.Visible = false;
                        this.cmdResetMaintenance.Visible = false;
                        this.cmdLowBuffer.Visible = false;
                    }

                    if (this.FormController != null)
                    {
                        // Runs after the visibility rules above. The IJ lines below still change
                        // visibility after this call, so their buttons are set after the
                        // rearrangement.
                        this.FormController.ReArrangeButtons(this, this.flHardwareSetupPanel);

                        if (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_IJ_Series)
                        {
                            // IJ printers get the IP and RS232 buttons back after the Draviria/IJ
                            // block hid the IP button.
                            this.cmdIPConfiguration.Visible = true;
                            this.cmdRS232Configuration.Visible = true;
                        }

                        // IsEmpty is recomputed from the controller's VisibleButtons count as read
                        // after ReArrangeButtons. A count of 0 marks the panel empty.
                        this.IsEmpty = false;
                        if (this.FormController.VisibleButtons == 0) this.IsEmpty = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and the rest of the try block is skipped, so buttons
                    // keep whatever visibility they had at that moment.
                    Logger.Log(ex, "", this);
                }
            }

            // Completion is recorded only when a FormController exists. This holds even after a
            // logged exception, so a panel with a controller never reruns the setup, while one
            // without a controller redoes it on every call.
            this.preLoad_complete = this.FormController != null;
        }

        /// <summary>
        /// For a NwPrinterDriver in IVIEW mode, both scrollbars and the up/down arrows are hidden
        /// while the button panel stays visible. In every other case the scrollbar cover and button
        /// panel appear exactly when the vertical scrollbar does, and the horizontal scrollbar is
        /// always hidden.
        /// </summary>
        private void FlowLayoutForm_Resize(object sender, EventArgs e)
        {
            if (this.PrinterDriver != null &&
                this.PrinterDriver.GetType() == typeof(NGLibrary.NWModels.NwPrinterDriver) &&
                Program.IVIEWMode.Length > 0)
            {
                this.flHardwareSetupPanel.HorizontalScroll.Visible = false;
                this.flHardwareSetupPanel.VerticalScroll.Visible = false;
                this.pnlButtons.Visible = true;
                this.cmdUp.Visible = false;
                this.cmdDown.Visible = false;
                this.flHardwareSetupPanel.Focus();
            }
            else
            {
                this.pnlHideScrollbars.Visible = this.flHardwareSetupPanel.VerticalScroll.Visible;
                this.pnlButtons.Visible = this.flHardwareSetupPanel.VerticalScroll.Visible;
                this.flHardwareSetupPanel.HorizontalScroll.Visible = false;
                this.flHardwareSetupPanel.Focus();
            }
        }

        private void SetButtons()
        {
            try
            {
                // Serialization starts hidden every time and is shown only for NG-series printers
                // whose PrinterDriver firmware is at least 8.602.
                this.cmdSerialization.Visible = false;
                // The IP button follows what the driver reports it supports. PreLoad may hide it
                // again for Draviria and IJ printers and then show it for IJ.
                if (this.PrinterDriver != null) this.cmdIPConfiguration.Visible = this.PrinterDriver.IPConfigurationAvailable;

                if (this.FormController != null &&
                    this.FormController.Printer != null &&
					this.PrinterDriver != null)
				{
					// On 53-series printers the network-fitted and RS232 buttons show only when
					// the controller's driver series is APC or AP53_55. For any other driver
					// series both are hidden.
					if (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series)
					{
						this.cmdNetworkFitted.Visible = this.FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.APC || this.FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.AP53_55;
						this.cmdRS232Configuration.Visible = this.FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.APC || this.FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.AP53_55;						
					}
					
					if (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_NG_Series)
						if (this.PrinterDriver.FirmwareVersion >= Convert.ToDecimal(8.602)) this.cmdSerialization.Visible = true;
				}
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        /// <summary>
        /// Besides setting captions, this also sets the visibility of the speed-back, min-speed and
        /// reset-maintenance buttons. PreLoad and the constructor call it before their own
        /// visibility rules for that reason.
        /// </summary>
        public override sealed void SetTranslation()
        {
            this.PanelTitle = NGResource.StrHdwSetup;
            this.cmdOffFormat.ControlText = NGResource.StrOffFormats;
            this.cmdNetworkFitted.ControlText = NGResource.StrNetworkFitted;
            this.cmdIPConfiguration.ControlText = NGResource.StrIPConfiguration;
            // The RS232 caption is the IP caption with every "IP" replaced by "RS232", so it
            // follows the current language of the IP text.
            this.cmdRS232Configuration.ControlText = NGResource.StrIPConfiguration.Replace("IP", "RS232");
            this.cmdPrintLevel.ControlText = NGResource.StrPrintLevelM;
            this.cmdInhibitLevel.ControlText = NGResource.StrInhibitLevel;
            this.cmdRelayLevel.ControlText = NGResource.StrRelayLevel;
            this.cmdPrintBuffer.ControlText = NGResource.StrPrintBuffer;
            this.cmdIMCMMode.ControlText = NGResource.StrIMCMMode;
            this.cmdMaxFormatLength.ControlText = NGResource.StrMaxFormatLengthM;
            this.cmdMinSpeed.ControlText = NGResource.StrMinSpeedM;
            this.cmdHistory.ControlText = NGResource.StrHardwareHistory;
            this.cmdResistance.ControlText = NGResource.StrResistance;
            this.cmdRibbonLength.ControlText = NGResource.StrRibbonLength;
            this.cmdWarningLength.ControlText = NGResource.StrRibbonWarnLengthM;
            this.cmdSendError.ControlText = NGResource.StrSendError;
            this.cmdSetWeekday.ControlText = NGResource.StrFirstWeekday;
            this.cmdPreheater.ControlText = NGResource.StrPreheater;
            this.cmdHysteresis.ControlText = NGResource.StrHysteresis;
            this.cmdEncoderUse.ControlText = NGResource.StrEncoder;
            this.cmdPrintInterrupt.ControlText = NGResource.StrPrintInterruptM;            
            this.cmdConfiguration.ControlText = NGResource.StrConfiguration;
            this.cmdReadyStrings.ControlText = NGResource.StrReadyStrings;
            this.cmdSerialization.ControlText = NGResource.StrSerialization;
            // Inserts a line break after "Rücklauf" so a caption containing that word wraps onto
            // two lines. Captions without it are used unchanged.
            this.cmdPrintSpeedBack.ControlText = NGResource.StrSpeedBack.Replace("Rücklauf", "Rücklauf-" + System.Environment.NewLine);
            this.cmdResetMaintenance.ControlText = NGResource.StrResetMaint;
            this.cmdLowBuffer.ControlText = NGResource.StrLowBuffer;
            // A low-buffer caption longer than 10 characters is cut to its first 10 characters
            // plus ".". For example, a 14-character text becomes 11 characters, while one of
            // exactly 10 is kept whole.
            if (NGResource.StrLowBuffer.Length > 10) this.cmdLowBuffer.ControlText = NGResource.StrLowBuffer.Substring(0, 10) + "."; 

            // 53-series printers get the ribbon-use caption on this button, and all other series
            // get the ribbon-warning-status caption.
            if (this.FormController != null && this.FormController.Printer != null) this.cmdRibbonWarningStatus.ControlText = this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series ? NGResource.StrRibbonUse : NGResource.StrRibbonWarningStatus;
            if (this.FormController != null && this.FormController.Printer != null)
                if (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series)
                {
                    // On 53-series printers speed-back is hidden unless the driver is connected
                    // and reports IM.
                    this.cmdPrintSpeedBack.Visible = false;
                    if (this.PrinterDriver != null && this.PrinterDriver.IsConnected) if (this.PrinterDriver.IsIM) this.cmdPrintSpeedBack.Visible = true;
                }

            // Min speed is hidden by default and shown only when the controller's driver reports
            // IM.
            this.cmdMinSpeed.Visible = false;
            if (this.FormController != null && this.FormController.Driver != null && this.FormController.Driver.IsIM) this.cmdMinSpeed.Visible = true; 
			
            this.cmdMaxMachineSpeed.ControlText = NGResource.StrMaxProdSpeed;
            this.cmdCarriagePosition.ControlText = NGResource.StrCarriagePositionM;
            // This second assignment replaces the caption set a few lines above, so the
            // ribbon-length reset text is the one displayed.
            this.cmdResetMaintenance.ControlText = NGResource.StrResetRibbonLength;
            if (this.FormController != null && this.FormController.Printer != null)
            {
                // Uses the same rule as the APC ribbon buttons in PreLoad: visibility follows
                // RibbonUse only when connected and not connecting, and otherwise defaults to
                // shown.
                bool ribbonused = true;
                if (this.FormController.Driver != null && this.FormController.Driver.IsConnected && !this.FormController.Driver.IsConnecting) ribbonused = this.FormController.Driver.RibbonUse;

                this.cmdResetMaintenance.Visible = ribbonused;                
            }
        }

        #endregion

        /// <summary>
        /// Each parameter handler returns early when the password check for its button fails.
        /// Otherwise it builds a new panel from the current driver and controller and passes it to
        /// SetFormScreen, doing nothing when there is no controller.
        /// </summary>
        private void cmdPrintLevel_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdPrintLevel)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new PrintLevelPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdInhibitLevel_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdInhibitLevel)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new InhibitLevelPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdRelayLevel_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdRelayLevel)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new RelayLevelPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdPrintBuffer_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdPrintBuffer)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new PrintBufferPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdIMCMMode_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdIMCMMode)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new IMCMModePanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdMaxFormatLength_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdMaxFormatLength)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new MaxFormatLengthPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdMinSpeed_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdMinSpeed)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new MinSpeedPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdHistory_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdHistory)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new HardwareHistory(this.PrinterDriver, this.FormController));             
        }

        private void cmdRibbonWarningStatus_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdRibbonWarningStatus)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new RibbonWarningStatus(this.PrinterDriver, this.FormController)); 
        }

        /// <summary>
        /// Exactly these three driver types get the generic configuration panel limited to network
        /// keys. The exact GetType() comparison sends derived driver types to the dedicated IP
        /// panel instead.
        /// </summary>
        private void cmdIPConfiguration_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdIPConfiguration)) return;
            if (this.FormController != null && this.PrinterDriver != null &&
                (this.PrinterDriver.GetType() == typeof(NGLibrary.IJ.IJPrinterDriver) ||
                 this.PrinterDriver.GetType() == typeof(NGLibrary.APModels.APCPrinterDriver) ||
                 this.PrinterDriver.GetType() == typeof(NGLibrary.LorveNexModels.LorveNexPrinterDriver)))
            {
                ConfigurationPanel tmpPan = new ConfigurationPanel(this.PrinterDriver, this.FormController, true);

                // The key list is cleared first so that only the network-related keys below are
                // active, and it is filled before Initialize is called, matching the order in the
                // other generic-panel handlers.
                tmpPan.ActiveConfigurationsKeys.Clear();
                tmpPan.ActiveConfigurationsKeys.Add("IP");
                tmpPan.ActiveConfigurationsKeys.Add("SubnetMask");
                tmpPan.ActiveConfigurationsKeys.Add("UDPNotify");
                tmpPan.ActiveConfigurationsKeys.Add("NETWORK_IP");
                tmpPan.ActiveConfigurationsKeys.Add("NETWORK_GATEWAY");
                tmpPan.ActiveConfigurationsKeys.Add("NETWORK_SUBNET_MASK");
                tmpPan.ActiveConfigurationsKeys.Add("NETWORK_PORT");
                tmpPan.ActiveConfigurationsKeys.Add("NETWORK_DHCP_ENABLED");
                tmpPan.ActiveConfigurationsKeys.Add("NetworkDHCP");
                tmpPan.ActiveConfigurationsKeys.Add("NetworkEnabled");
                tmpPan.ActiveConfigurationsKeys.Add("NetworkGateway");
                tmpPan.ActiveConfigurationsKeys.Add("NetworkIP");
                tmpPan.ActiveConfigurationsKeys.Add("NetworkPorts");
                tmpPan.ActiveConfigurationsKeys.Add("NetworkSubnetMask");
                

                // After initialization the debug checkbox is hidden, and both the title and the
                // label are set to the network caption.
                tmpPan.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.General);
                tmpPan.chkShowDebug.Visible = false;
                tmpPan.PanelTitle = NGResource.StrNetwork;
                tmpPan.configurationLabel.Text = NGResource.StrNetwork;
                
                this.FormController.SetFormScreen(tmpPan);

            }
            else if (this.FormController != null)
            {
                this.FormController.SetFormScreen(new IPConfigurationPanel(this.PrinterDriver, this.FormController));
            }
        }

        private void cmdRS232Configuration_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdRS232Configuration)) return;
            // Only an IJPrinterDriver, matched by exact type, gets the generic panel limited to
            // the two COM ports' baud rate and function keys. Every other driver opens
            // RS232ConfigurationPanel.
            if (this.FormController != null && this.PrinterDriver != null &&
                this.PrinterDriver.GetType() == typeof(NGLibrary.IJ.IJPrinterDriver))
            {
                ConfigurationPanel tmpPan = new ConfigurationPanel(this.PrinterDriver, this.FormController, true);

                tmpPan.ActiveConfigurationsKeys.Clear();
                tmpPan.ActiveConfigurationsKeys.Add("BaudrateCOM1");
                tmpPan.ActiveConfigurationsKeys.Add("BaudrateCOM2");
                tmpPan.ActiveConfigurationsKeys.Add("FunctionCOM1");
                tmpPan.ActiveConfigurationsKeys.Add("FunctionCOM2");

                tmpPan.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.General);
                tmpPan.chkShowDebug.Visible = false;
                tmpPan.PanelTitle = NGResource.StrConnectionMode;
                tmpPan.configurationLabel.Text = NGResource.StrConnectionMode;
                
                this.FormController.SetFormScreen(tmpPan);

            }
            else if (this.FormController != null)
            {
                this.FormController.SetFormScreen(new RS232ConfigurationPanel(this.PrinterDriver, this.FormController));
            }
        }

        private void cmdMaxMachineSpeed_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdMaxMachineSpeed)) return;
            // Uses the ParameterForms-qualified MachineSpeed panel, which opens only after the
            // password check.
            if (this.FormController != null) this.FormController.SetFormScreen(new ParameterForms.MachineSpeed(this.PrinterDriver, this.FormController)); 
        }

        private void cmdCarriagePosition_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdCarriagePosition)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new CarriagePositionPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdEncoderUse_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdEncoderUse)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new EncoderUsePanel(this.PrinterDriver, this.FormController)); 
        }

        /// <summary>
        /// The scroll arrows need no password and just move the flow layout through
        /// Functions.ScrollDown and Functions.ScrollUp.
        /// </summary>
        private void cmdDown_Click(object sender, EventArgs e)
        {
            Functions.ScrollDown(this.flHardwareSetupPanel, true);
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(this.flHardwareSetupPanel, true);
        }

        private void cmdRibbonLength_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdRibbonLength)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new RibbonLengthPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdWarningLength_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdWarningLength)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new WarningLengthPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdResistance_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdResistance)) return;
            // APC drivers, matched by exact type, edit resistance through the generic panel
            // restricted to the TPH_RESISTANCE key. Every other driver gets the dedicated
            // ResistancePanel.
            if (this.FormController != null && this.PrinterDriver != null && this.PrinterDriver.GetType() == typeof(NGLibrary.APModels.APCPrinterDriver))
            {
                ConfigurationPanel tmpPan = new ConfigurationPanel(this.PrinterDriver, this.FormController, true);

                tmpPan.ActiveConfigurationsKeys.Clear();
                tmpPan.ActiveConfigurationsKeys.Add("TPH_RESISTANCE");
                

                tmpPan.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.General);
                tmpPan.chkShowDebug.Visible = false;
                tmpPan.PanelTitle = NGResource.StrResistance;
                tmpPan.configurationLabel.Text = NGResource.StrResistance;
                this.FormController.SetFormScreen(tmpPan);

            }
            else if (this.FormController != null)
            {
                this.FormController.SetFormScreen(new ResistancePanel(this.PrinterDriver, this.FormController));
            }
        }

        private void cmdSendError_Click(object sender, EventArgs e)
        {            
            if (!Password.CheckPassword(this.cmdSendError)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new SendErrorPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdPrintInterrupt_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdPrintInterrupt)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new PrintInterruptPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdSetWeekday_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdSetWeekday)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new SetWeekdayPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdHysteresis_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdHysteresis)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new HysteresisPanel(this.PrinterDriver, this.FormController)); 
        }

        private void cmdNetworkFitted_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdNetworkFitted)) return;
            if (this.FormController != null) this.FormController.SetFormScreen(new NetworkFittedPanel(this.PrinterDriver, this.FormController)); 
        }

        /// <summary>
        /// Besides the password, this needs a Yes answer to the special-parameters dialog. Any
        /// other result leaves the current screen unchanged.
        /// </summary>
        private void cmdConfiguration_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdConfiguration)) return;

            if (this.FormController == null) return;
            YesNoMessage msg = new YesNoMessage(NGResource.MsgSpecialParameters, "", "", "");

            if (msg.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                // Unlike the network, RS232 and resistance handlers, this panel's key list is not
                // restricted, and its reset-configuration button is made visible.
                ParameterForms.ConfigurationPanel panel = new ParameterForms.ConfigurationPanel(this.PrinterDriver, this.FormController, true);
                panel.btnResetConfiguration.Visible = true;
                this.FormController.SetFormScreen(panel);
            }            
        }

        private void cmdReadyStrings_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdReadyStrings)) return;
            if (this.FormController == null) return;
            // Returns before building the panel when there is no controller, as do the
            // serialization, low-buffer and speed-back handlers below.
            ParameterForms.ReadyStringsPanel panel = new ReadyStringsPanel(this.PrinterDriver, this.FormController);            
            this.FormController.SetFormScreen(panel);
        }

        private void cmdSerialization_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdSerialization)) return;
            if (this.FormController == null) return;
            // The serialization button can only be reached on NG-series printers with firmware of
            // at least 8.602, since SetButtons hides it otherwise.
            ParameterForms.SerializationPanel panel = new SerializationPanel(this.PrinterDriver, this.FormController);            
            this.FormController.SetFormScreen(panel);
        }

        private void cmdLowBuffer_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdLowBuffer)) return;
            if (this.FormController == null) return;
            // The low-buffer button is hidden for Draviria and IJ printers, so this handler runs
            // only for other series.
            ParameterForms.LowBufferPanel panel = new LowBufferPanel(this.PrinterDriver, this.FormController);
            this.FormController.SetFormScreen(panel);
        }

        private void cmdPrintSpeedBack_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdPrintSpeedBack)) return;
            if (this.FormController == null) return;
            // Speed-back is reachable only when it survived the earlier rules: hidden on 53-series
            // unless IM, in IVIEW mode, and on Draviria and IJ printers.
            PrintSpeedBackPanel panel = new PrintSpeedBackPanel(this.PrinterDriver, this.FormController);
            this.FormController.SetFormScreen(panel);
        }
    }
}
