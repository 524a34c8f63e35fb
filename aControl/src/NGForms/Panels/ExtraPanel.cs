/*
 * Builds a page of tool buttons for printer control and routes each click to a sub-screen, a form
 * or an action. Load calls PreLoad. On its first completed pass, PreLoad applies translations and
 * layers visibility rules keyed on IVIEWMode, printer series and driver series. FormController
 * then rearranges the flow panel and reports whether any button is left. Action handlers pass
 * their button to Password.CheckPassword (Test borrows the terminal's) before acting; the firmware
 * handler first checks for a serial link. The flow panel's Resize handler keeps the arrow strip
 * and scrollbar cover in step with vertical scrolling.
 */
using System;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.aControl.NGResources;
using ac.NGLibrary;
using ac.NGLibrary.NWModels;
using ac.aControl.Classes.PrinterObject;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Extras panel of tool buttons. Visibility depends on operating mode, printer series and
    /// driver, and every action except scrolling sits behind its button's password entry.
    /// </summary>
    public class ExtraPanel : SubPanel
    {
        /// <summary>
        /// PreLoad decides whether this shows, from the printer series, the driver series and the
        /// driver's FontsEnabled.
        /// </summary>
        private TorviNor.Buttons.FlexButton cmdFontManager;
        private TorviNor.Buttons.FlexButton cmdTerminal;
        private TorviNor.Buttons.FlexButton cmdBackup;
        private TorviNor.Buttons.FlexButton cmdRestore;
        private TorviNor.Buttons.FlexButton cmdSupport;
        private TorviNor.Buttons.FlexButton cmdSendFirmware;
        /// <summary>
        /// Grey cover that FlowLayoutForm_Resize shows only while flExtraPanel scrolls vertically.
        /// </summary>
        private System.Windows.Forms.Panel pnlHideScrollbars;
        /// <summary>
        /// Holds scButtons, with the up arrow in Panel1 and the down arrow in Panel2. It is shown
        /// together with the cover, or forced visible in the IVIEW NwPrinterDriver case.
        /// </summary>
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.SplitContainer scButtons;
        /// <summary>
        /// Scroll arrows are the only buttons here that ask for no password, and they are hidden in
        /// the IVIEW NwPrinterDriver case.
        /// </summary>
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdDown;
        /// <summary>
        /// Flow container for twelve wrapper panels, one button each, laid out in the order
        /// InitializeComponent adds them. ReArrangeButtons, the scroll helpers and the Resize
        /// handler all act on it.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flExtraPanel;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlSupport;
        private System.Windows.Forms.Panel pnlTest;
        private TorviNor.Buttons.FlexButton cmdTest;
        private System.Windows.Forms.Panel pnlExit;
        private TorviNor.Buttons.FlexButton cmdExit;
        private System.Windows.Forms.Panel pnlLanguage;
        private TorviNor.Buttons.FlexButton cmdLanguage;
        private System.Windows.Forms.Panel pnlSettings;
        private TorviNor.Buttons.FlexButton cmdProgramSettings;
        private System.Windows.Forms.Panel pnlPrinterType;
        private TorviNor.Buttons.FlexButton cmdPrinters;
        private System.Windows.Forms.Panel panel6;
        private TorviNor.Buttons.FlexButton cmdPasswords;
        /// <summary>
        /// Dispose releases this only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call, not from
            // finalization; the base call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls only; unlike the two-argument constructor, it passes no driver or
        /// controller to the base.
        /// </summary>
        public ExtraPanel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Use this constructor for real screens. PreLoad only marks itself complete once a
        /// FormController is set.
        /// </summary>
        public ExtraPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the first PreLoad runs when the panel is first
        /// shown. PreLoad is public and can also run earlier.
        /// </summary>
        private void ExtraPanel_Load(object sender, EventArgs e)
        {
            PreLoad();
        }

        public override void PreLoad()
        {
            // Everything in this block runs once per completed preload. The password-button rule
            // at the end runs on every call.
            if (!preLoad_complete)
            {
                Functions.SetButtonHeight(this, 104, 95);
                SetTranslation();

                // Test starts hidden, and the series rules below only ever hide it again.
                pnlTest.Visible = false;

                // A non-empty IVIEWMode switches the mode on. Language, printer type and settings
                // show only then, and support only when it is off.
                pnlLanguage.Visible = Program.IVIEWMode.Length > 0;
                pnlPrinterType.Visible = Program.IVIEWMode.Length > 0;
                pnlSettings.Visible = Program.IVIEWMode.Length > 0;
                pnlSupport.Visible = Program.IVIEWMode.Length == 0;

                // The printer and driver rules, the rearrange and IsEmpty all need a controller.
                // Without one, only the mode rules above and the steps after this block run.
                if (FormController != null)
                {
                    // Font manager is first shown for these series, then narrowed by the driver
                    // below. Firmware is shown only for 53/63 drivers.
                    if (FormController.Printer != null && (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                                                           FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series))
                    {
                        // Example: a 53-series printer on a Series63 driver shows firmware and
                        // takes font manager from FontsEnabled. The same printer with a null
                        // driver or another driver series hides font manager and leaves firmware
                        // as the designer set it.
                        cmdFontManager.Visible = true;
                        if (FormController.Driver != null && (FormController.Driver.Series == PrinterDriver.PrinterSeries.Series53 ||
                                                              FormController.Driver.Series == PrinterDriver.PrinterSeries.Series63))
                        {
                            cmdSendFirmware.Visible = true;
                            cmdFontManager.Visible = FormController.Driver.FontsEnabled;
                        }
                        else
                        {
                            cmdFontManager.Visible = false;
                        }
                    }

                    // Must follow the series block, because it hides firmware again after that
                    // block may have shown it.
                    if (Program.LinuxOS && Program.IVIEWMode.Length > 0 && FormController.Driver != null && FormController.Driver.Series == PrinterDriver.PrinterSeries.Driver)
                    {
                        cmdSendFirmware.Visible = false;
                    }

                    // These series hide almost everything set above, so this has to come after
                    // those assignments.
                    if (FormController.Printer != null && (FormController.Printer.PrinterSeries == Printer.TYPE_Draviria_Series ||
                                                           FormController.Printer.PrinterSeries == Printer.TYPE_IJ_Series))
                    {
                        pnlTest.Visible = false;
                        pnlLanguage.Visible = false;
                        pnlPrinterType.Visible = false;
                        pnlSettings.Visible = false;
                        cmdFontManager.Visible = false;
                        cmdTerminal.Visible = false;
                        cmdSendFirmware.Visible = false;
                        cmdBackup.Visible = false;
                        cmdRestore.Visible = false;
                        cmdExit.Visible = Program.IVIEWMode.Length > 0;
                    }

                    // Runs after the block above so IJ printers get backup and restore back.
                    if (FormController.Printer != null && FormController.Printer.PrinterSeries == Printer.TYPE_IJ_Series)
                    {
                        cmdBackup.Visible = true;
                        cmdRestore.Visible = true;
                    }

                    // Shown in IVIEW mode only; the password config checks further down can still
                    // hide it.
                    cmdPasswords.Visible = Program.IVIEWMode.Length > 0;
                    
                    if (FormController != null)
                    {
                        // Rearrange only after all visibility is final. IsEmpty becomes true when
                        // no button is left visible.
                        FormController.ReArrangeButtons(this, flExtraPanel);  
                        IsEmpty = false;
                        if (FormController.VisibleButtons == 0)
                            IsEmpty = true;
                    }
                }

                // Hidden on every first-load pass after the rearrange, whatever the mode or
                // series.
                pnlExit.Visible = false;

                if (!AppConfig.GetInstance.Passwords)
                    cmdPasswords.Visible = false;

                // The handler is attached inside the first-load block, not in the constructor.
                flExtraPanel.Resize += this.FlowLayoutForm_Resize;
                // Gives the flow panel focus; the Resize handler does the same after each layout
                // change.
                flExtraPanel.Focus();
            }

            // With a null FormController this stays false, and the next PreLoad repeats the
            // first-load block.
            preLoad_complete = FormController != null;

            // Checked on every call, so turning passwords off or switching to LDAP hides the
            // button even after the panel has loaded.
            if (!AppConfig.GetInstance.Passwords || AppConfig.GetInstance.PasswordsLdap)
                cmdPasswords.Visible = false;
        }

        /// <summary>
        /// Runs on every resize of flExtraPanel once PreLoad has attached it, and decides whether
        /// the arrow strip and scrollbar cover are shown.
        /// </summary>
        private void FlowLayoutForm_Resize(object sender, EventArgs e)
        {
            // In IVIEW mode with an NwPrinterDriver, the button strip stays visible but the
            // up/down arrows are always hidden and the scrollbars suppressed.
            if (PrinterDriver != null && PrinterDriver.GetType() == typeof(NwPrinterDriver) && Program.IVIEWMode.Length > 0)
            {
                // The exact type comparison means a subclass of NwPrinterDriver takes the normal
                // path below.
                flExtraPanel.HorizontalScroll.Visible = false;
                flExtraPanel.VerticalScroll.Visible = false;
                pnlButtons.Visible = true;
                cmdUp.Visible = false;
                cmdDown.Visible = false;
                flExtraPanel.Focus();
                // Returning here skips pnlHideScrollbars, which keeps whatever visibility it had
                // before.
                return;
            }

            // The scrollbar cover and arrow strip appear only when the flow panel needs vertical
            // scrolling.
            pnlHideScrollbars.Visible = flExtraPanel.VerticalScroll.Visible;
            pnlButtons.Visible = flExtraPanel.VerticalScroll.Visible;
            // Horizontal scrolling is suppressed in every case; only vertical overflow is handled,
            // through the arrows.
            flExtraPanel.HorizontalScroll.Visible = false;
            flExtraPanel.Focus();
        }

        /// <summary>
        /// Sealed, so subclasses cannot replace the text and icon setup that PreLoad runs on first
        /// load.
        /// </summary>
        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrExtras;
            
            cmdFontManager.ControlText = NGResource.StrFontManager;
            cmdTerminal.ControlText = NGResource.StrTerminal;
            cmdBackup.ControlText = NGResource.StrBackup;
            cmdRestore.ControlText = NGResource.StrRestore;
            cmdSupport.ControlText = NGResource.StrSupport;
            cmdSendFirmware.Text = NGResource.StrFirmware;
            cmdLanguage.Text = NGResource.StrLanguage;
            cmdExit.Text = NGResource.StrExit;
            cmdPrinters.Text = NGResource.StrPrinter;
            cmdPasswords.Text = NGResource.StrPassword;
            // Breaks a long word onto two lines. For example, "Programmeinstellungen" becomes
            // "Programm-" plus a newline plus "einstellungen". Text without "Programm" is
            // unchanged.
            cmdProgramSettings.Text = NGResource.StrProgramSettings.Replace("Programm", "Programm-" + Environment.NewLine);

            // Only Tortalin swaps the support icon. All other logos keep the designer image.
            switch (Program.CompanyLogo)
            {
                case Program.Company.GarlaVio:
                    break;
                case Program.Company.Tortalin:
                    cmdSupport.BackgroundImage = Properties.Resources.Help1;
                    cmdSupport.ButtonImage = Properties.Resources.Help1;
                    break;
                case Program.Company.Zalnono:
                    break;
                case Program.Company.CYNEZA:
                    break;
                default:
                    break;
            }
        }

        private void CmdFontManager_Click(object sender, EventArgs e)
        {
            // A failed check returns before the cursor or any window changes.
            if (!Password.CheckPassword(cmdFontManager)) return;
            Cursor.Current = Cursors.WaitCursor;

            // The wait message is shown, refreshed and pumped with DoEvents so it paints before
            // the font manager panel is built on the UI thread.
            WaitMessage waitMessage = new WaitMessage(NGResource.StrPleaseWait, false, null);
            waitMessage.Show();
            waitMessage.Refresh();
            Application.DoEvents();

            // The wait cursor and the message stay until SetFormScreen returns, so their length
            // matches the time taken to build the panel.
            FormController.SetFormScreen(new FontManagerPanel(PrinterDriver, FormController), false);
            
            waitMessage.Close();
            Cursor.Current = Cursors.Default;
        }
        
        private void CmdTest_Click(object sender, EventArgs e)
        {
            // Test is gated by the terminal button's password entry, not its own.
            if (!Password.CheckPassword(cmdTerminal)) return;
            // Every sub-panel handler in this class passes false as the second argument.
            FormController.SetFormScreen(new TestPanel(PrinterDriver, FormController), false);
        }

        private void CmdTerminal_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdTerminal)) return;
            FormController.SetFormScreen(new TerminalPanel(PrinterDriver, FormController), false);
        }

        private void CmdBackup_Click(object sender, EventArgs e)
        {
            // Backup and restore, like terminal and language, build a new panel on every click
            // rather than reusing one.
            if (!Password.CheckPassword(cmdBackup)) return;
            FormController.SetFormScreen(new BackupPanel(PrinterDriver, FormController), false);
        }

        private void CmdRestore_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdRestore)) return;
            FormController.SetFormScreen(new RestorePanel(PrinterDriver, FormController), false);
        }

        private void CmdSupport_Click(object sender, EventArgs e)
        {
            // The password is checked before the touch-mode choice, so both branches need the
            // support entry.
            if (!Password.CheckPassword(cmdSupport)) return;
            // Without touch mode, the external support tool is brought to the front instead of
            // opening the support panel.
            if (!Program.Touch)
                Teamviewer.BringToFront(Application.StartupPath);
            else
                FormController.SetFormScreen(new SupportPanel(PrinterDriver, FormController), false);
        }

        private void CmdSendFirmware_Click(object sender, EventArgs e)
        {
            // For 53/APC printers a serial connection is required. This is checked before the
            // password prompt, so no password is asked when the upload cannot run.
            if (FormController != null && FormController.Printer != null && (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                                                                             FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series) &&
                                         FormController.Driver != null && !FormController.Driver.IsSerialConnected)
            {
                // Shows the error and stops. A printer outside 53/APC, a null printer or a null
                // driver skips this check and goes straight to the password.
                ErrorMessage.ShowMessage(NGResource.StrSerialConnectionNeeded);
                return;
            }


            if (!Password.CheckPassword(cmdSendFirmware)) return;
            FormController.SetFormScreen(new SendFirmwarePanel(PrinterDriver, FormController), false);
        }

        private void cmdProgramSettings_Click(object sender, EventArgs e)
        {
            if (Password.CheckPassword(cmdProgramSettings))
            {
                // Set as soon as the password passes, before the form is shown; nothing in this
                // handler clears it.
                Program.Restart = true;

                // Opened as a non-modal MDI child carrying this panel's controller, so the handler
                // returns while the form stays open.
                ProgramSettingsForm programSettings = new ProgramSettingsForm()
                {
                    MdiParent = frmMDI.DefInstance(),
                    FormController = FormController
                };

                programSettings.Show();
                programSettings.BringToFront();
            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            if (Password.CheckPassword(cmdExit))
            {
                string message = NGResource.StrReset + "?";
                YesNoMessage yesNoMessage = new YesNoMessage(message, "", "", "");

                // Any answer other than Yes, including closing the dialog, leaves the application
                // running.
                if (yesNoMessage.ShowDialog() == DialogResult.Yes)
                    ApplicationForm.DefInstance.CloseApplication(true);
            }
        }

        private void cmdPrinters_Click(object sender, EventArgs e)
        {
            if (Password.CheckPassword(cmdPrinters))
            {
                // Sets the same Program.Restart flag as the program settings handler.
                Program.Restart = true;

                // Also a non-modal MDI child, but unlike program settings it gets no
                // FormController.
                PrinterOverviewForm printerOviewForm = new PrinterOverviewForm()
                {
                    MdiParent = frmMDI.DefInstance()
                };

                // Autoconnect is switched off only outside IVIEW mode while the printer overview
                // is open.
                if(Program.IVIEWMode.Length == 0)
                    ApplicationForm.DefInstance.EnableAutoconnect(false);
                printerOviewForm.Show();
                printerOviewForm.BringToFront();
            }
        }
        
        private void cmdLanguage_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdLanguage)) return;
            FormController.SetFormScreen(new Languages(PrinterDriver, FormController), false);
        }

        private void CmdDown_Click(object sender, EventArgs e)
        {
            // Both scroll helpers get the flow panel and true, and neither runs behind a password.
            Functions.ScrollDown(flExtraPanel, true);
        }

        private void CmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(flExtraPanel, true);
        }

        private void btnPasswords_Click(object sender, EventArgs e)
        {
            // Logs off first so the check below always asks for a fresh login. The check itself is
            // the whole action.
            Password.Logoff(true, "");
            if (Password.CheckPassword(cmdPasswords))
            {
            }
        }

        /// <summary>
        /// Creates every control, applies resource-based layout, adds the wrapper panels to
        /// flExtraPanel in display order and wires Load and each Click. Layout stays suspended
        /// during the whole build and resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtraPanel));
            this.pnlHideScrollbars = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.flExtraPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cmdFontManager = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdTerminal = new TorviNor.Buttons.FlexButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdSendFirmware = new TorviNor.Buttons.FlexButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdBackup = new TorviNor.Buttons.FlexButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdRestore = new TorviNor.Buttons.FlexButton();
            this.pnlSupport = new System.Windows.Forms.Panel();
            this.cmdSupport = new TorviNor.Buttons.FlexButton();
            this.pnlTest = new System.Windows.Forms.Panel();
            this.cmdTest = new TorviNor.Buttons.FlexButton();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.cmdProgramSettings = new TorviNor.Buttons.FlexButton();
            this.pnlPrinterType = new System.Windows.Forms.Panel();
            this.cmdPrinters = new TorviNor.Buttons.FlexButton();
            this.pnlLanguage = new System.Windows.Forms.Panel();
            this.cmdLanguage = new TorviNor.Buttons.FlexButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdPasswords = new TorviNor.Buttons.FlexButton();
            this.pnlExit = new System.Windows.Forms.Panel();
            this.cmdExit = new TorviNor.Buttons.FlexButton();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.flExtraPanel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlSupport.SuspendLayout();
            this.pnlTest.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlPrinterType.SuspendLayout();
            this.pnlLanguage.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlExit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHideScrollbars
            // 
            resources.ApplyResources(this.pnlHideScrollbars, "pnlHideScrollbars");
            this.pnlHideScrollbars.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
            this.scButtons.Panel1.Controls.Add(this.cmdUp);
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
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdUp.Click += new System.EventHandler(this.CmdUp_Click);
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
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdDown.Click += new System.EventHandler(this.CmdDown_Click);
            // 
            // flExtraPanel
            // 
            resources.ApplyResources(this.flExtraPanel, "flExtraPanel");
            this.flExtraPanel.Controls.Add(this.panel15);
            this.flExtraPanel.Controls.Add(this.panel1);
            this.flExtraPanel.Controls.Add(this.panel2);
            this.flExtraPanel.Controls.Add(this.panel3);
            this.flExtraPanel.Controls.Add(this.panel4);
            this.flExtraPanel.Controls.Add(this.pnlSupport);
            this.flExtraPanel.Controls.Add(this.pnlTest);
            this.flExtraPanel.Controls.Add(this.pnlSettings);
            this.flExtraPanel.Controls.Add(this.pnlPrinterType);
            this.flExtraPanel.Controls.Add(this.pnlLanguage);
            this.flExtraPanel.Controls.Add(this.panel6);
            this.flExtraPanel.Controls.Add(this.pnlExit);
            this.flExtraPanel.Name = "flExtraPanel";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Controls.Add(this.cmdFontManager);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            this.panel15.Tag = "True";
            // 
            // cmdFontManager
            // 
            this.cmdFontManager.BackColor = System.Drawing.Color.Transparent;
            this.cmdFontManager.BackImage = Properties.Resources.font_truetype;
            this.cmdFontManager.ButtonImage = Properties.Resources.font_truetype;
            this.cmdFontManager.ButtonText = "Font Manager";
            this.cmdFontManager.CanGetFocus = true;
            this.cmdFontManager.CenterText = true;
            this.cmdFontManager.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFontManager.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFontManager.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFontManager.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFontManager.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFontManager.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdFontManager.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFontManager.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFontManager.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdFontManager, "cmdFontManager");
            this.cmdFontManager.CornerRadius = 12;
            this.cmdFontManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFontManager.DriverAssignmentKeys = null;
            this.cmdFontManager.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFontManager.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFontManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFontManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFontManager.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFontManager.GradientPosition = 0.4F;
            this.cmdFontManager.ImageAboveText = true;
            this.cmdFontManager.IsAutoSizing = false;
            this.cmdFontManager.IsSelectable = false;
            this.cmdFontManager.IsSelected = false;
            this.cmdFontManager.LoggingEnabled = true;
            this.cmdFontManager.MirrorImage = false;
            this.cmdFontManager.Name = "cmdFontManager";
            this.cmdFontManager.Password_Category = "Extras";
            this.cmdFontManager.Password_ID = new System.Guid("6e1a4428-f66e-4da7-bda5-21fe96224937");
            this.cmdFontManager.Password_Name = "Font Manager";
            this.cmdFontManager.PrinterGroup_Category = null;
            this.cmdFontManager.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFontManager.PrinterGroup_Name = null;
            this.cmdFontManager.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdFontManager.SuppressSelect = false;
            this.cmdFontManager.SuppressUpdate = false;
            this.cmdFontManager.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdFontManager.TextCorrection = 0;
            this.cmdFontManager.UpdateEnabled = true;
            this.cmdFontManager.UseMouseOver = false;
            this.cmdFontManager.UseVisualStyleBackColor = false;
            this.cmdFontManager.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdFontManager.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdFontManager.Click += new System.EventHandler(this.CmdFontManager_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cmdTerminal);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Tag = "True";
            // 
            // cmdTerminal
            // 
            this.cmdTerminal.BackColor = System.Drawing.Color.Transparent;
            this.cmdTerminal.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdTerminal.BackImage")));
            this.cmdTerminal.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdTerminal.ButtonImage")));
            this.cmdTerminal.ButtonText = "Terminal";
            this.cmdTerminal.CanGetFocus = true;
            this.cmdTerminal.CenterText = true;
            this.cmdTerminal.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdTerminal.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdTerminal.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTerminal.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTerminal.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdTerminal.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdTerminal.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdTerminal.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdTerminal.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdTerminal, "cmdTerminal");
            this.cmdTerminal.CornerRadius = 12;
            this.cmdTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTerminal.DriverAssignmentKeys = null;
            this.cmdTerminal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTerminal.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTerminal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTerminal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTerminal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdTerminal.GradientPosition = 0.4F;
            this.cmdTerminal.ImageAboveText = true;
            this.cmdTerminal.IsAutoSizing = false;
            this.cmdTerminal.IsSelectable = false;
            this.cmdTerminal.IsSelected = false;
            this.cmdTerminal.LoggingEnabled = true;
            this.cmdTerminal.MirrorImage = false;
            this.cmdTerminal.Name = "cmdTerminal";
            this.cmdTerminal.Password_Category = "Extras";
            this.cmdTerminal.Password_ID = new System.Guid("7fe96d1a-746a-4a09-957f-a1cf35952de1");
            this.cmdTerminal.Password_Name = "Terminal";
            this.cmdTerminal.PrinterGroup_Category = null;
            this.cmdTerminal.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdTerminal.PrinterGroup_Name = null;
            this.cmdTerminal.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)64};
            this.cmdTerminal.SuppressSelect = false;
            this.cmdTerminal.SuppressUpdate = false;
            this.cmdTerminal.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdTerminal.TextCorrection = 0;
            this.cmdTerminal.UpdateEnabled = true;
            this.cmdTerminal.UseMouseOver = false;
            this.cmdTerminal.UseVisualStyleBackColor = false;
            this.cmdTerminal.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdTerminal.ViewMode = (ac.Controls.ViewMode)1;
            this.cmdTerminal.Click += new System.EventHandler(this.CmdTerminal_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.cmdSendFirmware);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Tag = "True";
            // 
            // cmdSendFirmware
            // 
            this.cmdSendFirmware.BackColor = System.Drawing.Color.Transparent;
            this.cmdSendFirmware.BackImage = Properties.Resources.haDruck;
            this.cmdSendFirmware.ButtonImage = Properties.Resources.haDruck;
            this.cmdSendFirmware.ButtonText = "Firmware";
            this.cmdSendFirmware.CanGetFocus = true;
            this.cmdSendFirmware.CenterText = true;
            this.cmdSendFirmware.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSendFirmware.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSendFirmware.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendFirmware.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendFirmware.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSendFirmware.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdSendFirmware.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSendFirmware.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSendFirmware.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdSendFirmware, "cmdSendFirmware");
            this.cmdSendFirmware.CornerRadius = 12;
            this.cmdSendFirmware.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSendFirmware.DriverAssignmentKeys = null;
            this.cmdSendFirmware.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSendFirmware.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSendFirmware.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSendFirmware.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSendFirmware.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSendFirmware.GradientPosition = 0.4F;
            this.cmdSendFirmware.ImageAboveText = true;
            this.cmdSendFirmware.IsAutoSizing = false;
            this.cmdSendFirmware.IsSelectable = false;
            this.cmdSendFirmware.IsSelected = false;
            this.cmdSendFirmware.LoggingEnabled = true;
            this.cmdSendFirmware.MirrorImage = false;
            this.cmdSendFirmware.Name = "cmdSendFirmware";
            this.cmdSendFirmware.Password_Category = "Extras";
            this.cmdSendFirmware.Password_ID = new System.Guid("83e2110c-f787-464e-8627-6b1737a516bb");
            this.cmdSendFirmware.Password_Name = "Firmware";
            this.cmdSendFirmware.PrinterGroup_Category = null;
            this.cmdSendFirmware.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSendFirmware.PrinterGroup_Name = null;
            this.cmdSendFirmware.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdSendFirmware.SuppressSelect = false;
            this.cmdSendFirmware.SuppressUpdate = false;
            this.cmdSendFirmware.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdSendFirmware.TextCorrection = 0;
            this.cmdSendFirmware.UpdateEnabled = true;
            this.cmdSendFirmware.UseMouseOver = false;
            this.cmdSendFirmware.UseVisualStyleBackColor = false;
            this.cmdSendFirmware.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdSendFirmware.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdSendFirmware.Click += new System.EventHandler(this.CmdSendFirmware_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.cmdBackup);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel3.Tag = "True";
            // 
            // cmdBackup
            // 
            this.cmdBackup.BackColor = System.Drawing.Color.Transparent;
            this.cmdBackup.BackImage = Properties.Resources.PRINTER_BACKUP;
            this.cmdBackup.ButtonImage = Properties.Resources.PRINTER_BACKUP;
            this.cmdBackup.ButtonText = "Backup";
            this.cmdBackup.CanGetFocus = true;
            this.cmdBackup.CenterText = true;
            this.cmdBackup.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdBackup.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdBackup.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBackup.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBackup.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdBackup.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdBackup.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdBackup.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdBackup.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdBackup, "cmdBackup");
            this.cmdBackup.CornerRadius = 12;
            this.cmdBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBackup.DriverAssignmentKeys = null;
            this.cmdBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdBackup.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdBackup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdBackup.GradientPosition = 0.4F;
            this.cmdBackup.ImageAboveText = true;
            this.cmdBackup.IsAutoSizing = false;
            this.cmdBackup.IsSelectable = false;
            this.cmdBackup.IsSelected = false;
            this.cmdBackup.LoggingEnabled = true;
            this.cmdBackup.MirrorImage = false;
            this.cmdBackup.Name = "cmdBackup";
            this.cmdBackup.Password_Category = "Extras";
            this.cmdBackup.Password_ID = new System.Guid("ea521f53-e5a4-4c66-b2de-613438130e13");
            this.cmdBackup.Password_Name = "Backup";
            this.cmdBackup.PrinterGroup_Category = null;
            this.cmdBackup.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBackup.PrinterGroup_Name = null;
            this.cmdBackup.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdBackup.SuppressSelect = false;
            this.cmdBackup.SuppressUpdate = false;
            this.cmdBackup.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdBackup.TextCorrection = 0;
            this.cmdBackup.UpdateEnabled = true;
            this.cmdBackup.UseMouseOver = false;
            this.cmdBackup.UseVisualStyleBackColor = false;
            this.cmdBackup.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdBackup.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdBackup.Click += new System.EventHandler(this.CmdBackup_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.cmdRestore);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.Tag = "True";
            // 
            // cmdRestore
            // 
            this.cmdRestore.BackColor = System.Drawing.Color.Transparent;
            this.cmdRestore.BackImage = Properties.Resources.PRINTER_RESTORE;
            this.cmdRestore.ButtonImage = Properties.Resources.PRINTER_RESTORE;
            this.cmdRestore.ButtonText = "Restore";
            this.cmdRestore.CanGetFocus = true;
            this.cmdRestore.CenterText = true;
            this.cmdRestore.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRestore.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRestore.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestore.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestore.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRestore.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdRestore.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRestore.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRestore.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdRestore, "cmdRestore");
            this.cmdRestore.CornerRadius = 12;
            this.cmdRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRestore.DriverAssignmentKeys = null;
            this.cmdRestore.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRestore.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRestore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRestore.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRestore.GradientPosition = 0.4F;
            this.cmdRestore.ImageAboveText = true;
            this.cmdRestore.IsAutoSizing = false;
            this.cmdRestore.IsSelectable = false;
            this.cmdRestore.IsSelected = false;
            this.cmdRestore.LoggingEnabled = true;
            this.cmdRestore.MirrorImage = false;
            this.cmdRestore.Name = "cmdRestore";
            this.cmdRestore.Password_Category = "Extras";
            this.cmdRestore.Password_ID = new System.Guid("b373f173-484a-423c-97ea-8bc8d943c679");
            this.cmdRestore.Password_Name = "Restore";
            this.cmdRestore.PrinterGroup_Category = null;
            this.cmdRestore.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRestore.PrinterGroup_Name = null;
            this.cmdRestore.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdRestore.SuppressSelect = false;
            this.cmdRestore.SuppressUpdate = false;
            this.cmdRestore.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdRestore.TextCorrection = 0;
            this.cmdRestore.UpdateEnabled = true;
            this.cmdRestore.UseMouseOver = false;
            this.cmdRestore.UseVisualStyleBackColor = false;
            this.cmdRestore.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdRestore.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdRestore.Click += new System.EventHandler(this.CmdRestore_Click);
            // 
            // pnlSupport
            // 
            this.pnlSupport.BackColor = System.Drawing.Color.Transparent;
            this.pnlSupport.Controls.Add(this.cmdSupport);
            resources.ApplyResources(this.pnlSupport, "pnlSupport");
            this.pnlSupport.Name = "pnlSupport";
            this.pnlSupport.Tag = "True";
            // 
            // cmdSupport
            // 
            this.cmdSupport.BackColor = System.Drawing.Color.Transparent;
            this.cmdSupport.BackImage = Properties.Resources.Quavedex;
            this.cmdSupport.ButtonImage = Properties.Resources.Quavedex;
            this.cmdSupport.ButtonText = "Support";
            this.cmdSupport.CanGetFocus = true;
            this.cmdSupport.CenterText = true;
            this.cmdSupport.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSupport.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSupport.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSupport.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSupport.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSupport.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdSupport.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSupport.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSupport.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdSupport, "cmdSupport");
            this.cmdSupport.CornerRadius = 12;
            this.cmdSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSupport.DriverAssignmentKeys = null;
            this.cmdSupport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSupport.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSupport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSupport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSupport.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSupport.GradientPosition = 0.4F;
            this.cmdSupport.ImageAboveText = true;
            this.cmdSupport.IsAutoSizing = false;
            this.cmdSupport.IsSelectable = false;
            this.cmdSupport.IsSelected = false;
            this.cmdSupport.LoggingEnabled = true;
            this.cmdSupport.MirrorImage = false;
            this.cmdSupport.Name = "cmdSupport";
            this.cmdSupport.Password_Category = "Extras";
            this.cmdSupport.Password_ID = new System.Guid("61c1dab4-960a-4aff-9b57-57158c9ffa35");
            this.cmdSupport.Password_Name = "Support";
            this.cmdSupport.PrinterGroup_Category = null;
            this.cmdSupport.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSupport.PrinterGroup_Name = null;
            this.cmdSupport.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)0,
                (ac.Controls.SupportedPrinter)8,
                (ac.Controls.SupportedPrinter)16,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdSupport.SuppressSelect = false;
            this.cmdSupport.SuppressUpdate = false;
            this.cmdSupport.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdSupport.TextCorrection = 0;
            this.cmdSupport.UpdateEnabled = true;
            this.cmdSupport.UseMouseOver = false;
            this.cmdSupport.UseVisualStyleBackColor = false;
            this.cmdSupport.VersionKey = null;
            this.cmdSupport.ViewMode = (ac.Controls.ViewMode)1;
            this.cmdSupport.Click += new System.EventHandler(this.CmdSupport_Click);
            // 
            // pnlTest
            // 
            this.pnlTest.BackColor = System.Drawing.Color.Transparent;
            this.pnlTest.Controls.Add(this.cmdTest);
            resources.ApplyResources(this.pnlTest, "pnlTest");
            this.pnlTest.Name = "pnlTest";
            this.pnlTest.Tag = "True";
            // 
            // cmdTest
            // 
            this.cmdTest.BackColor = System.Drawing.Color.Transparent;
            this.cmdTest.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdTest.BackImage")));
            this.cmdTest.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdTest.ButtonImage")));
            this.cmdTest.ButtonText = "Test Terminal";
            this.cmdTest.CanGetFocus = true;
            this.cmdTest.CenterText = true;
            this.cmdTest.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdTest.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdTest.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTest.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTest.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdTest.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdTest.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdTest.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdTest.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdTest, "cmdTest");
            this.cmdTest.CornerRadius = 12;
            this.cmdTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTest.DriverAssignmentKeys = null;
            this.cmdTest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTest.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTest.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdTest.GradientPosition = 0.4F;
            this.cmdTest.ImageAboveText = true;
            this.cmdTest.IsAutoSizing = false;
            this.cmdTest.IsSelectable = false;
            this.cmdTest.IsSelected = false;
            this.cmdTest.LoggingEnabled = true;
            this.cmdTest.MirrorImage = false;
            this.cmdTest.Name = "cmdTest";
            this.cmdTest.Password_Category = "Extras";
            this.cmdTest.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdTest.Password_Name = "";
            this.cmdTest.PrinterGroup_Category = null;
            this.cmdTest.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdTest.PrinterGroup_Name = null;
            this.cmdTest.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2};
            this.cmdTest.SuppressSelect = false;
            this.cmdTest.SuppressUpdate = false;
            this.cmdTest.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdTest.TextCorrection = 0;
            this.cmdTest.UpdateEnabled = true;
            this.cmdTest.UseMouseOver = false;
            this.cmdTest.UseVisualStyleBackColor = false;
            this.cmdTest.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdTest.ViewMode = (ac.Controls.ViewMode)1;
            this.cmdTest.Click += new System.EventHandler(this.CmdTest_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BackColor = System.Drawing.Color.Transparent;
            this.pnlSettings.Controls.Add(this.cmdProgramSettings);
            resources.ApplyResources(this.pnlSettings, "pnlSettings");
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Tag = "True";
            // 
            // cmdProgramSettings
            // 
            this.cmdProgramSettings.BackColor = System.Drawing.Color.Transparent;
            this.cmdProgramSettings.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdProgramSettings.BackImage")));
            this.cmdProgramSettings.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdProgramSettings.ButtonImage")));
            this.cmdProgramSettings.ButtonText = "Einstellungen";
            this.cmdProgramSettings.CanGetFocus = true;
            this.cmdProgramSettings.CenterText = true;
            this.cmdProgramSettings.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdProgramSettings.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdProgramSettings.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdProgramSettings.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdProgramSettings.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdProgramSettings.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdProgramSettings.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdProgramSettings.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdProgramSettings.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdProgramSettings, "cmdProgramSettings");
            this.cmdProgramSettings.CornerRadius = 12;
            this.cmdProgramSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdProgramSettings.DriverAssignmentKeys = null;
            this.cmdProgramSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdProgramSettings.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdProgramSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdProgramSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdProgramSettings.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdProgramSettings.GradientPosition = 0.4F;
            this.cmdProgramSettings.ImageAboveText = true;
            this.cmdProgramSettings.IsAutoSizing = false;
            this.cmdProgramSettings.IsSelectable = false;
            this.cmdProgramSettings.IsSelected = false;
            this.cmdProgramSettings.LoggingEnabled = true;
            this.cmdProgramSettings.MirrorImage = false;
            this.cmdProgramSettings.Name = "cmdProgramSettings";
            this.cmdProgramSettings.Password_Category = "Extras";
            this.cmdProgramSettings.Password_ID = new System.Guid("c6bfc827-7cdb-4de9-9126-67b80d3368b9");
            this.cmdProgramSettings.Password_Name = "ProgramSettings";
            this.cmdProgramSettings.PrinterGroup_Category = null;
            this.cmdProgramSettings.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdProgramSettings.PrinterGroup_Name = null;
            this.cmdProgramSettings.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdProgramSettings.SuppressSelect = false;
            this.cmdProgramSettings.SuppressUpdate = false;
            this.cmdProgramSettings.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdProgramSettings.TextCorrection = 0;
            this.cmdProgramSettings.UpdateEnabled = true;
            this.cmdProgramSettings.UseMouseOver = false;
            this.cmdProgramSettings.UseVisualStyleBackColor = false;
            this.cmdProgramSettings.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdProgramSettings.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdProgramSettings.Click += new System.EventHandler(this.cmdProgramSettings_Click);
            // 
            // pnlPrinterType
            // 
            this.pnlPrinterType.BackColor = System.Drawing.Color.Transparent;
            this.pnlPrinterType.Controls.Add(this.cmdPrinters);
            resources.ApplyResources(this.pnlPrinterType, "pnlPrinterType");
            this.pnlPrinterType.Name = "pnlPrinterType";
            this.pnlPrinterType.Tag = "True";
            // 
            // cmdPrinters
            // 
            this.cmdPrinters.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrinters.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdPrinters.BackImage")));
            this.cmdPrinters.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdPrinters.ButtonImage")));
            this.cmdPrinters.ButtonText = "Druckertyp";
            this.cmdPrinters.CanGetFocus = true;
            this.cmdPrinters.CenterText = true;
            this.cmdPrinters.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrinters.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrinters.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrinters.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrinters.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrinters.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdPrinters.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrinters.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrinters.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdPrinters, "cmdPrinters");
            this.cmdPrinters.CornerRadius = 12;
            this.cmdPrinters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrinters.DriverAssignmentKeys = null;
            this.cmdPrinters.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrinters.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrinters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrinters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrinters.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrinters.GradientPosition = 0.4F;
            this.cmdPrinters.ImageAboveText = true;
            this.cmdPrinters.IsAutoSizing = false;
            this.cmdPrinters.IsSelectable = false;
            this.cmdPrinters.IsSelected = false;
            this.cmdPrinters.LoggingEnabled = true;
            this.cmdPrinters.MirrorImage = false;
            this.cmdPrinters.Name = "cmdPrinters";
            this.cmdPrinters.Password_Category = "Extras";
            this.cmdPrinters.Password_ID = new System.Guid("7ba02ae1-8624-4325-b992-eaca104ef127");
            this.cmdPrinters.Password_Name = "PrinterType";
            this.cmdPrinters.PrinterGroup_Category = null;
            this.cmdPrinters.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrinters.PrinterGroup_Name = null;
            this.cmdPrinters.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdPrinters.SuppressSelect = false;
            this.cmdPrinters.SuppressUpdate = false;
            this.cmdPrinters.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdPrinters.TextCorrection = 0;
            this.cmdPrinters.UpdateEnabled = true;
            this.cmdPrinters.UseMouseOver = false;
            this.cmdPrinters.UseVisualStyleBackColor = false;
            this.cmdPrinters.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdPrinters.ViewMode = (ac.Controls.ViewMode)1;
            this.cmdPrinters.Click += new System.EventHandler(this.cmdPrinters_Click);
            // 
            // pnlLanguage
            // 
            this.pnlLanguage.BackColor = System.Drawing.Color.Transparent;
            this.pnlLanguage.Controls.Add(this.cmdLanguage);
            resources.ApplyResources(this.pnlLanguage, "pnlLanguage");
            this.pnlLanguage.Name = "pnlLanguage";
            this.pnlLanguage.Tag = "True";
            // 
            // cmdLanguage
            // 
            this.cmdLanguage.BackColor = System.Drawing.Color.Transparent;
            this.cmdLanguage.BackImage = Properties.Resources.globe;
            this.cmdLanguage.ButtonImage = Properties.Resources.globe;
            this.cmdLanguage.ButtonText = "Sprache";
            this.cmdLanguage.CanGetFocus = true;
            this.cmdLanguage.CenterText = true;
            this.cmdLanguage.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLanguage.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLanguage.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLanguage.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLanguage.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLanguage.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdLanguage.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLanguage.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLanguage.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdLanguage, "cmdLanguage");
            this.cmdLanguage.CornerRadius = 12;
            this.cmdLanguage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLanguage.DriverAssignmentKeys = null;
            this.cmdLanguage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLanguage.GradientPosition = 0.4F;
            this.cmdLanguage.ImageAboveText = true;
            this.cmdLanguage.IsAutoSizing = false;
            this.cmdLanguage.IsSelectable = false;
            this.cmdLanguage.IsSelected = false;
            this.cmdLanguage.LoggingEnabled = true;
            this.cmdLanguage.MirrorImage = false;
            this.cmdLanguage.Name = "cmdLanguage";
            this.cmdLanguage.Password_Category = "Extras";
            this.cmdLanguage.Password_ID = new System.Guid("2a24d16d-9c3d-4702-8b79-0fe28098069a");
            this.cmdLanguage.Password_Name = "Language";
            this.cmdLanguage.PrinterGroup_Category = null;
            this.cmdLanguage.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLanguage.PrinterGroup_Name = null;
            this.cmdLanguage.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdLanguage.SuppressSelect = false;
            this.cmdLanguage.SuppressUpdate = false;
            this.cmdLanguage.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdLanguage.TextCorrection = 0;
            this.cmdLanguage.UpdateEnabled = true;
            this.cmdLanguage.UseMouseOver = false;
            this.cmdLanguage.UseVisualStyleBackColor = false;
            this.cmdLanguage.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdLanguage.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdLanguage.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.cmdPasswords);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.Tag = "True";
            // 
            // cmdPasswords
            // 
            this.cmdPasswords.BackColor = System.Drawing.Color.Transparent;
            this.cmdPasswords.BackImage = Properties.Resources.PasswordIcon;
            this.cmdPasswords.ButtonImage = Properties.Resources.PasswordIcon;
            this.cmdPasswords.ButtonText = "Password";
            this.cmdPasswords.CanGetFocus = true;
            this.cmdPasswords.CenterText = true;
            this.cmdPasswords.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPasswords.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPasswords.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPasswords.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPasswords.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPasswords.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdPasswords.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPasswords.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPasswords.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdPasswords, "cmdPasswords");
            this.cmdPasswords.CornerRadius = 12;
            this.cmdPasswords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPasswords.DriverAssignmentKeys = null;
            this.cmdPasswords.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPasswords.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPasswords.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPasswords.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPasswords.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPasswords.GradientPosition = 0.4F;
            this.cmdPasswords.ImageAboveText = true;
            this.cmdPasswords.IsAutoSizing = false;
            this.cmdPasswords.IsSelectable = false;
            this.cmdPasswords.IsSelected = false;
            this.cmdPasswords.LoggingEnabled = true;
            this.cmdPasswords.MirrorImage = false;
            this.cmdPasswords.Name = "cmdPasswords";
            this.cmdPasswords.Password_Category = "Extras";
            this.cmdPasswords.Password_ID = new System.Guid("a09338d9-3bf5-4c09-8ea9-c771f9ba8ea5");
            this.cmdPasswords.Password_Name = "Exit";
            this.cmdPasswords.PrinterGroup_Category = null;
            this.cmdPasswords.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPasswords.PrinterGroup_Name = null;
            this.cmdPasswords.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdPasswords.SuppressSelect = false;
            this.cmdPasswords.SuppressUpdate = false;
            this.cmdPasswords.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdPasswords.TextCorrection = 0;
            this.cmdPasswords.UpdateEnabled = true;
            this.cmdPasswords.UseMouseOver = false;
            this.cmdPasswords.UseVisualStyleBackColor = false;
            this.cmdPasswords.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdPasswords.ViewMode = (ac.Controls.ViewMode)0;
            this.cmdPasswords.Click += new System.EventHandler(this.btnPasswords_Click);
            // 
            // pnlExit
            // 
            this.pnlExit.BackColor = System.Drawing.Color.Transparent;
            this.pnlExit.Controls.Add(this.cmdExit);
            resources.ApplyResources(this.pnlExit, "pnlExit");
            this.pnlExit.Name = "pnlExit";
            this.pnlExit.Tag = "True";
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = System.Drawing.Color.Transparent;
            this.cmdExit.BackImage = Properties.Resources.exit;
            this.cmdExit.ButtonImage = Properties.Resources.exit;
            this.cmdExit.ButtonText = "Exit";
            this.cmdExit.CanGetFocus = true;
            this.cmdExit.CenterText = true;
            this.cmdExit.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdExit.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdExit.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdExit.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdExit.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdExit.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdExit.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdExit.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdExit.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdExit, "cmdExit");
            this.cmdExit.CornerRadius = 12;
            this.cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExit.DriverAssignmentKeys = null;
            this.cmdExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdExit.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdExit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdExit.GradientPosition = 0.4F;
            this.cmdExit.ImageAboveText = true;
            this.cmdExit.IsAutoSizing = false;
            this.cmdExit.IsSelectable = false;
            this.cmdExit.IsSelected = false;
            this.cmdExit.LoggingEnabled = true;
            this.cmdExit.MirrorImage = false;
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Password_Category = "Extras";
            this.cmdExit.Password_ID = new System.Guid("8d47b1df-7806-43d5-8826-b907152b4a77");
            this.cmdExit.Password_Name = "Exit";
            this.cmdExit.PrinterGroup_Category = null;
            this.cmdExit.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdExit.PrinterGroup_Name = null;
            this.cmdExit.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
                (ac.Controls.SupportedPrinter)1,
                (ac.Controls.SupportedPrinter)2,
                (ac.Controls.SupportedPrinter)32,
                (ac.Controls.SupportedPrinter)64};
            this.cmdExit.SuppressSelect = false;
            this.cmdExit.SuppressUpdate = false;
            this.cmdExit.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdExit.TextCorrection = 0;
            this.cmdExit.UpdateEnabled = true;
            this.cmdExit.UseMouseOver = false;
            this.cmdExit.UseVisualStyleBackColor = false;
            this.cmdExit.VersionKey = new ac.Controls.VersionKey[] {
                (ac.Controls.VersionKey)1};
            this.cmdExit.ViewMode = (ac.Controls.ViewMode)1;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // ExtraPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.pnlHideScrollbars);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.flExtraPanel);
            this.Name = "ExtraPanel";
            this.PanelTitle = "Extras";
            this.Load += new System.EventHandler(this.ExtraPanel_Load);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.flExtraPanel.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlSupport.ResumeLayout(false);
            this.pnlTest.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlPrinterType.ResumeLayout(false);
            this.pnlLanguage.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnlExit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
