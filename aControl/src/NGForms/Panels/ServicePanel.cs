/*
 * Runs the logic behind the service panel. PreLoad runs the one-time setup: button heights,
 * translated texts, series-specific visibility, button arrangement through FormController, and the
 * resize and leave handlers. For 53-series printers with a pending error it hides every service
 * button except Technical Service, sets disabledByErrors and suspends driver polling. Leaving the
 * flow panel resumes polling and shows part of the buttons again, and a later PreLoad with the
 * error cleared reruns the full setup. Most buttons check a password tied to that button and then
 * replace the current screen with a sub-panel through FormController.SetFormScreen.
 */
using System;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.Controls;
using ac.NGLibrary.NWModels;
using ac.aControl.Classes.PrinterObject;
using PrinterObject = ac.aControl.Classes.PrinterObject;
using TorviNor.Buttons;
using ac.aControl.MessageBoxes;
using QLicense;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels
{
    public partial class ServicePanel : SubPanel
    {
        #region events

        /// <summary>
        /// Load only delegates to PreLoad, so the guard inside PreLoad decides how much of the
        /// setup actually runs.
        /// </summary>
        private void ServicePanel_Load(object sender, EventArgs e)
        {
            this.PreLoad();
        }     

        public override void PreLoad()
        {
            // The full setup runs on the first call, and again once an error-state run has set
            // disabledByErrors and the controller no longer reports an error. Because of
            // short-circuiting, HasError is only read after preLoad_complete became true, which
            // needs a non-null FormController.
            if (!preLoad_complete || (!this.FormController.HasError && this.disabledByErrors))
            {
                this.disabledByErrors = false;
                Functions.SetButtonHeight(this, 104, 95);
                // SetTranslation also resets the visibility of several buttons, so the
                // series-specific hiding below must come after it or it would be overwritten.
                this.SetTranslation();
                if (this.FormController != null && this.FormController.Printer != null && (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_Draviria_Series || this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_IJ_Series))
                {
                    // Draviria and IJ printers lose Reset Defaults and Diagnostic, and IJ gets
                    // Restart back after SetTranslation hid it.
                    this.cmdResetDefaults.Visible = false;
                    this.cmdDiagnostic.Visible = false;                    
                    if (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_IJ_Series) 
                        this.cmdRestart.Visible = true;
                }
                
                if (this.FormController != null)
                {
                    // This runs after every visibility change above, so the controller's
                    // VisibleButtons count reflects the final set; a count of zero marks the panel
                    // as empty.
                    this.FormController.ReArrangeButtons(this, flServicePanel);
                    this.IsEmpty = false;
                    if (this.FormController.VisibleButtons == 0)
                        this.IsEmpty = true;
                }
                // Resize keeps the scroll buttons in step with the flow panel's scrollbar, and
                // Leave undoes the 53-series error hiding.
                flServicePanel.Resize += new EventHandler(FlowLayoutForm_Resize);
                flServicePanel.Leave += FlowLayoutForm_Leave;
                flServicePanel.Focus();

                
            }
            // The flag stays false while there is no controller, so a panel built without one
            // repeats the setup on its next call.
            this.preLoad_complete = this.FormController != null;
            // This check runs on every call, not only during setup. A 53-series printer with an
            // error keeps only Technical Service visible and stops driver polling until the flow
            // panel loses focus.
            if(this.FormController != null && this.FormController.Printer != null && this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series)
                if (FormController.HasError)
                {
                    cmdSRAM.Visible = false;
                    cmdDiagnostic.Visible = false;
                    cmdMotors.Visible = false;
                    cmdDirectory.Visible = false;
                    cmdAutoprint.Visible = false;
                    cmdErrorMessages.Visible = false;
                    cmdResetDefaults.Visible = false;
                    cmdRestart.Visible = false;
                    cmdServiceSettings.Visible = false;
                    cmdResetMaintenance.Visible = false;
                    cmdServiceSettings.Enabled = true;

                    // Remembering the error state lets the next PreLoad rerun the setup once
                    // HasError clears.
                    disabledByErrors = true;
                    FormController.Driver.SuspendPolling = true;
                }
        }

        /// <summary>
        /// On 53-series printers this resumes polling and shows five buttons again. SRAM, Motors,
        /// Directory and Autoprint stay hidden until PreLoad runs the setup again.
        /// </summary>
        private void FlowLayoutForm_Leave(object sender, EventArgs e)
        {
            if(this.FormController.Printer != null && this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series)
            {
                this.FormController.Driver.SuspendPolling = false;
                cmdDiagnostic.Visible = true;
                cmdErrorMessages.Visible = true;
                cmdResetDefaults.Visible = true;
                cmdRestart.Visible = true;
                cmdResetMaintenance.Visible = true;
                cmdServiceSettings.Enabled = true;
            }
        }

        private void FlowLayoutForm_Resize(object sender, EventArgs e)
        {

            // With an NwPrinterDriver in IVIEW mode, both scrollbars are hidden and the button
            // strip is shown without its up and down buttons.
            if (this.PrinterDriver != null && this.PrinterDriver.GetType() == typeof(NwPrinterDriver) && Program.IVIEWMode.Length > 0)
            {
                this.flServicePanel.HorizontalScroll.Visible = false;
                this.flServicePanel.VerticalScroll.Visible = false;

                this.pnlButtons.Visible = true;
                this.cmdUp.Visible = false;
                this.cmdDown.Visible = false;
                this.flServicePanel.Focus();
            }
            else
            {
                // Elsewhere the cover panel and the up/down strip follow the vertical scrollbar,
                // so they appear only when the buttons overflow the flow panel.
                pnlHideScrollbars.Visible = this.flServicePanel.VerticalScroll.Visible;
                pnlButtons.Visible = this.flServicePanel.VerticalScroll.Visible;
                this.flServicePanel.HorizontalScroll.Visible = false;
                this.flServicePanel.Focus();
            }
        }
        
        #endregion

        #region events panel setting

        /// <summary>
        /// Besides setting texts, this fixes the baseline visibility. Motors and Restart start
        /// hidden, series and firmware rules turn them back on, IVIEW mode then hides SRAM and
        /// Restart, and Directory is hidden last whatever came before.
        /// </summary>
        public sealed override void SetTranslation()
        {
            this.PanelTitle = NGResource.StrService;
            this.cmdDiagnostic.ControlText = NGResource.StrDiagnose;
            this.cmdAutoprint.ControlText = NGResource.StrAutoPrint;
            this.cmdSRAM.ControlText = NGResource.StrSRAM;
            this.cmdRestart.ControlText = NGResource.StrRestart;
            this.cmdMotors.ControlText = NGResource.StrMotors;
            this.cmdDirectory.ControlText = NGResource.StrDirectory;
            this.cmdErrorMessages.ControlText = NGResource.StrErrorMessages;
            // A line break is inserted after "Standard-" so the label wraps on the button. Text
            // without "Standard" passes through unchanged.
            this.cmdResetDefaults.ControlText = NGResource.StrResetDefaults.Replace("Standard", "Standard-" + Environment.NewLine);
            this.cmdTechnicalService.ControlText = NGResource.StrTechnicalService;
            this.cmdResetMaintenance.ControlText = NGResource.StrResetMaint;
            this.cmdMotors.Visible = false;
            this.cmdRestart.Visible = false;
            cmdServiceSettings.Text = NGResource.StrService + " " + NGResource.StrSettings;


            if (this.FormController != null && this.FormController.Printer != null)
            {
                if (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series)
                {
                    // On 53-series printers Restart is offered only for NW or TT drivers, and the
                    // SRAM button is relabelled with the memory text.
                    this.cmdRestart.Visible = FormController.Driver.Series == PrinterDriver.PrinterSeries.NW || FormController.Driver.Series == PrinterDriver.PrinterSeries.TT;
                    this.cmdSRAM.ControlText = NGResource.StrMemory;
                }
                if (this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_APC_Series || this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_LORVENEX_Series)
                    this.cmdRestart.Visible = true;

            }
            // NG printers need firmware 7.303 or later for Restart and Motors; for example, 7.302
            // leaves both hidden from the baseline above.
            if (this.FormController != null && this.FormController.Printer != null && 
                this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_NG_Series &&
                this.FormController != null && this.FormController.Driver != null && 
                this.FormController.Driver.FirmwareVersion >= Convert.ToDecimal(7.303))
            {
                this.cmdRestart.Visible = true;
                this.cmdMotors.Visible = true;
            }
            // IVIEW mode overrides every series rule above for SRAM and Restart.
            if (Program.IVIEWMode.Length > 0)
            {
                this.cmdSRAM.Visible = false;
                this.cmdRestart.Visible = false;
            }
            this.cmdDirectory.Visible = false;
        }

        #endregion

        #region events: buttons

        /// <summary>
        /// A null result from PendingErrorDescriptions ends the click with nothing shown.
        /// </summary>
        private void cmdDiagnostic_Click(object sender, EventArgs e)
        {                        
            string[] errorDescriptions = PrinterDriver.PendingErrorDescriptions();
            if (errorDescriptions == null)
                return;

            // Any pending error starting with "[02]" goes straight to the printer info panel, with
            // no confirmation or password.
            foreach (string error in errorDescriptions)
                if (error.StartsWith("[02]"))
                {
                    FormController.SetFormScreen(new PrinterInfoPanel(PrinterDriver, this.FormController), false);
                    return;
                }

            // Otherwise the user must confirm a security prompt and then pass the password check
            // before any diagnose screen opens.
            string strMsg = NGResource.MsgSecurityReason;
            YesNoMessageBig ynDialog = new YesNoMessageBig(strMsg);
            if (ynDialog.ShowDialog() == DialogResult.Yes)
            {
                if (!Password.CheckPassword(this.cmdDiagnostic))
                    return;
                
                // 53, APC and LORVENEX printers get the functional test; all others get the diagnose
                // panel.
                if (this.FormController != null && this.FormController.Printer != null && ((this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series || this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_APC_Series) || this.FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_LORVENEX_Series))
                {
                    this.FormController.SetFormScreen(new FunctionalTest(this.PrinterDriver, this.FormController), false);
                }
                else
                {
                    if (FormController != null)
                        this.FormController.SetFormScreen(new DiagnosePanel(PrinterDriver, this.FormController), false);
                }
            }
        }

        private void cmdSRAM_Click(object sender, EventArgs e)
        {
            // CheckPassword receives the button itself, which carries the Password_Category,
            // Password_ID and Password_Name set on it during component setup.
            if (!Password.CheckPassword(this.cmdSRAM))
                return;

            this.FormController.SetFormScreen(new SRAMPanel(PrinterDriver, FormController), false);
        }

        private void cmdAutoprint_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdAutoprint))
                return;

            this.FormController.SetFormScreen(new AutoprintPanel(PrinterDriver, FormController), false);
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            // Both scroll buttons pass the flow panel to shared helpers, so the strip scrolls the
            // same list the buttons live in.
            Functions.ScrollDown(this.flServicePanel, true);
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(this.flServicePanel, true);
        }

        private void cmdDirectory_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdDirectory))
                return;

            this.FormController.SetFormScreen(new DirectoryPanel(this.PrinterDriver, this.FormController), false);
        }

        /// <summary>
        /// The password is checked before the confirmation, and the reboot request also needs a
        /// non-null FormController.
        /// </summary>
        public void cmdRestart_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdRestart))
                return;

            string strMsg = NGResource.StrRestart + "?";
            YesNoMessage ynDialog = new YesNoMessage(strMsg, "", "", "");
            if (ynDialog.ShowDialog() == DialogResult.Yes && FormController != null)
                FormController.RebootPrinter(true, false, false);

        }

        private void cmdMotors_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdMotors))
                return;

            this.FormController.SetFormScreen(new MotorsPanel(PrinterDriver, FormController), false);
        }

        private void cmdErrorMessages_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdErrorMessages))
                return;
            this.FormController.SetFormScreen(new SendErrorPanel(PrinterDriver, FormController), false);
        }

        private void cmdResetDefaults_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdResetDefaults))
                return;
            if (this.FormController != null)
                this.FormController.SetFormScreen(new ResetDefaultsPanel(this.PrinterDriver, this.FormController), false);
        }

        private void cmdTechnicalService_Click(object sender, EventArgs e)
        {
            // Technical Service uses its own password routine rather than CheckPassword, so it is
            // gated apart from the other service buttons.
            if (!Password.EnsureCynezaServicePassword(this.cmdTechnicalService))
                return;

            if (this.FormController != null)
                this.FormController.SetFormScreen(new TechnicalServicePanel(this.PrinterDriver, this.FormController), false);
        }

        private void cmdResetMaintenance_Click(object sender, EventArgs e)
        {
            // No password is asked here. The wait message is shown, refreshed, made topmost and
            // given a DoEvents pass so it paints before the printed-km panel is built, and it is
            // closed once the screen has switched.
            WaitMessage _notifyMessage = new WaitMessage(NGResource.StrPleaseWait, false);
            _notifyMessage.Show();
            _notifyMessage.Refresh();
            _notifyMessage.TopMost = true;
            Application.DoEvents();

            if (this.FormController != null)
                this.FormController.SetFormScreen(new PrintedKmPanel(this.PrinterDriver, this.FormController), false);

            _notifyMessage.Close();
        }

        private void cmdServiceSettings_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(this.cmdServiceSettings))
                return;

            // The configuration panel is reused in service mode: ribbon spool and debug controls
            // are hidden, and its active keys are cleared before Initialize loads only the SERVICE
            // category.
            ConfigurationPanel serviceConfigurationPanel = new ConfigurationPanel(this.PrinterDriver, this.FormController, true)
            {
                cmdRibbonSpool = {Visible = false}
            };
          
            serviceConfigurationPanel.ActiveConfigurationsKeys.Clear();
            serviceConfigurationPanel.Initialize(null, PrinterDriver.ConfigurationCategory.SERVICE);
            // Title and label reuse the button text that SetTranslation composed from the service
            // and settings strings.
            serviceConfigurationPanel.PanelTitle = cmdServiceSettings.Text;
            serviceConfigurationPanel.configurationLabel.Text = cmdServiceSettings.Text;
            serviceConfigurationPanel.chkShowDebug.Visible = false;

            FormController.SetFormScreen(serviceConfigurationPanel, false);
        }

        #endregion
    }
}
