/*
 * Presents the format-related printer functions as a scrollable grid of buttons and routes each
 * click to a dedicated sub-panel. On Load, PreLoad sizes the buttons and calls SetTranslation,
 * which sets the texts and decides visibility from printer series, driver series, firmware and MES
 * version. PreLoad then hides further buttons, lets FormController rearrange the flow panel and
 * calls EnableButtons, which enables the buttons that depend on the current format; Refresh
 * repeats that last step. Almost every click handler first passes its button to
 * Password.CheckPassword and returns if the check fails, then hands a new panel to
 * FormController.SetFormScreen.
 */
using System;
using System.Windows.Forms;

using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGResources;
using ac.aControl.Classes;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.MessageBoxes;
using ac.aControl.Classes.PrinterObject;
using ac.NGLibrary.APModels;
using ac.NGLibrary.LorveNexModels;
using ac.NGLibrary.NWModels;
using ac.aControl.Classes.Config;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Description of PrintFormatPanel.
    /// </summary>
    public partial class PrintFormatPanel : SubPanel
    {
        #region Init

        //Init Buttons

        /// <summary>
        /// Initialisiert die Buttons
        /// </summary>
        public PrintFormatPanel()
        {
            // Builds only the controls, with no driver or controller; PreLoad and the visibility
            // code check FormController for null to cope with this case.
            InitializeComponent();
        }

        /// <summary>
        /// The driver and controller are stored by the base class and read back here through
        /// PrinterDriver and FormController.
        /// </summary>
        public PrintFormatPanel(NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent(); //Init. Componenten
            // Whenever Program.IVIEWMode holds any text, the memory-mode button is hidden for the
            // life of the panel.
            if (Program.IVIEWMode.Length > 0)
                cmdMemoryMode.Visible = false;
        }

        #endregion

        #region Events
        
        /// <summary>
        /// All setup is deferred to PreLoad, so it can also be called directly without a Load
        /// event.
        /// </summary>
        void PrintFormatPanel_Load(object sender, EventArgs e)
        {
            PreLoad();
        }

        /// <summary>
        /// Sets up the panel; the order inside matters because SetTranslation and the lines after
        /// it both change button visibility.
        /// </summary>
        public override void PreLoad()
        {
            try
            {
                // With IVIEWMode empty the body runs on every call; with IVIEWMode set it runs
                // only until one pass has completed with a controller present.
                if (!preLoad_complete || Program.IVIEWMode.Length == 0)
                {
                    // Fixed height values are applied to the buttons before anything is hidden or
                    // rearranged.
                    Functions.SetButtonHeight(this, 104, 95);

                    // SetTranslation also sets button visibility, so it must run before the series
                    // checks below; otherwise the Draviria/IJ hiding of cmdOffset could be undone
                    // by it.
                    SetTranslation();

                    // Runs after SetTranslation, so these two buttons stay hidden for Draviria and
                    // IJ series even if SetTranslation made cmdOffset visible.
                    if (FormController != null && FormController.Printer != null &&
                        (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_Draviria_Series ||
                         FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series))
                    {
                        cmdOffset.Visible = false;
                        cmdTestformats.Visible = false;
                    }

                    // Called only after all the visibility changes above, so the rearrangement
                    // sees the final set of visible buttons.
                    if (FormController != null)
                        FormController.ReArrangeButtons(this, flPrintFormatPanel);

                    //Resize Event
                    flPrintFormatPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    // The resize handler keeps the up/down scroll buttons in step with the flow
                    // panel's vertical scrollbar.
                    flPrintFormatPanel.Resize += FlowLayoutForm_Resize;
                    flPrintFormatPanel.Focus();

                    // Enabling comes last; it may also hide buttons for the 53 series.
                    EnableButtons();
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so a failed setup still leaves the panel on
                // screen and still updates the completion flag below.
                Logger.Log(e, "PreLoad", this);
            }

            // Set outside the try, so it becomes true after any pass with a controller, even one
            // that threw; a panel built without a controller never counts as loaded.
            preLoad_complete = FormController != null;            
        }

        /// <summary>
        /// Decides whether the custom scroll buttons replace the flow panel's own scrollbars.
        /// </summary>
        void FlowLayoutForm_Resize(object sender, EventArgs e)
        {
            // Exact type match: only an NwPrinterDriver with IVIEWMode set takes this branch;
            // derived driver types fall to the else branch.
            if (PrinterDriver!= null && PrinterDriver.GetType() == typeof(NwPrinterDriver) && Program.IVIEWMode.Length > 0)
            {
                flPrintFormatPanel.HorizontalScroll.Visible = false;
                flPrintFormatPanel.VerticalScroll.Visible = false;

                // The button strip stays visible, but both arrows are hidden, so no scrolling is
                // offered in this mode.
                pnlButtons.Visible = true;
                cmdUp.Visible = false;
                cmdDown.Visible = false;
                flPrintFormatPanel.Focus();
            }
            else
            {
                // The cover panel and the arrow strip appear exactly when the flow panel needs a
                // vertical scrollbar, e.g. more buttons than fit in the current height.
                pnlHideScrollbars.Visible = flPrintFormatPanel.VerticalScroll.Visible;
                pnlButtons.Visible = flPrintFormatPanel.VerticalScroll.Visible;

                flPrintFormatPanel.HorizontalScroll.Visible = false;
                flPrintFormatPanel.Focus();
            }
        }

        #endregion

        #region Translation (WM/DE/EN)
        /// <summary>
        /// Übersetzungs Interface: Liest die Texte des aktuell gewählte Benutzerinterface(WM,DE,EN) aus den Ressourcen aus 
        /// und setzt diese in den Steuerelementen ein
        /// </summary>
        public sealed override void SetTranslation()
        {
            try
            {
                PanelTitle = NGResource.StrFormat;

                cmdChooseFormat.ControlText = NGResource.StrFormatLoad;
                cmdMemoryMode.ControlText = NGResource.StrMemoryMode;

                cmdPrintQuantity.ControlText = NGResource.StrQuantity;
                cmdPrintCountReset.ControlText = NGResource.StrPrintCountReset;

                cmdCounters.ControlText = NGResource.StrCounter;
                cmdVariables.ControlText = NGResource.StrVars;

                cmdTestformats.ControlText = NGResource.StrTestformats;
                cmdPostview.ControlText = NGResource.StrPostviewButton; //"Druckbild Ansicht"
                cmdEditor.ControlText = NGResource.StrFormatEditor;

                cmdDownloadFormat.ControlText = NGResource.StrFormatDownload;
                cmdDeleteFormat.ControlText = NGResource.StrFormatDelete;

                cmdRenameFormat.ControlText = NGResource.StrRenameFormat;
                cmdVariablesGlobal.ControlText = NGResource.StrGlobalVars;

                cmdOffset.ControlText = NGResource.StrOffset;
                cmdRibbonAdvance.ControlText = NGResource.StrRibbonAdvance;                
                cmdLanguage.ControlText = NGResource.StrFormatLanguage;

                cmdRibbonAdvancePartial.ControlText = NGResource.StrPartialRibbonAdvance;
                cmdMark.ControlText = NGResource.StrMark;
                cmdNumberOfPartialAdvances.ControlText = NGResource.StrNumberOfAdvances;

                // Text, not ControlText, is set here; cmdFormatSettings_Click later copies this
                // Text into the configuration panel's title and label.
                cmdFormatSettings.Text = NGResource.StrFormat + " " + NGResource.StrSettings;

                // Visibility rules apply only when printer, driver and controller are all present;
                // otherwise just the texts are set.
                if (FormController != null && FormController.Printer != null && FormController.Driver != null)
                {
                    // Trace for a Standard-series driver: postview is hidden here, may be shown
                    // again at the HasPostViewImage line below, and is hidden again at the end if
                    // PostviewAble is false.
                    if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
                        FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.Standard ||
                        FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.NWModel)
                    {
                        var postviewAble = PrinterDriver != null && PrinterDriver.PostviewAble;
                        cmdPostview.Visible = false;

                        // When the driver cannot post-view, the button text switches to the
                        // preview wording, even though the button is hidden at this point.
                        if (!postviewAble)
                            cmdPostview.ControlText = NGResource.StrPreviewButton;
                    }

                    if (FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_NG_Series)
                        cmdMemoryMode.ControlText = NGResource.StrMemoryInfo;

                    if (PrinterDriver != null)
                    {
                        // The format-selection button is hidden only in the ALL view mode.
                        cmdChooseFormat.Visible = !(PrinterDriver.CurrentPrinterViewMode ==
                                                    NGLibrary.PrinterDriver.PrinterViewMode.ALL);

                        if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
                        {
                            // For NG printers the offset button starts hidden and is shown only
                            // when the MES and firmware checks below both pass.
                            cmdOffset.Visible = false;

                            if (FormController.Driver != null && FormController.Driver.IsConnected)
                            {
                                // Removes every "MES" from the string and keeps what comes before
                                // the first '-', e.g. "MES4.2-01" gives "4.2".
                                string mes = FormController.Driver.MES.Replace("MES", "").Split('-')[0];
                                // A reply that contains "failed" in any letter case, or an empty
                                // remainder, leaves the button hidden.
                                if (!mes.ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("failed"))
                                    if (mes.Length > 0)
                                    {
                                        double curMes = Functions.GetMes(mes);
                                        // Only when the parsed MES value is at least 4.2 does
                                        // firmware matter; the offset button then needs firmware
                                        // 7.301 or higher.
                                        if (curMes >= 4.2)
                                            cmdOffset.Visible = FormController.Driver != null && FormController.Driver.FirmwareVersion >= 7.301m;
                                    }
                            }
                        }
                        else if (FormController.Driver != null && (FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.Standard ||
                            FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.Premium ||
                            FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.Compact ||
                            FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.NWModel))
                        {
                            // These driver series get the three partial-advance buttons; all other
                            // series hide them in the else branch.
                            cmdMark.Visible = true;
                            cmdRibbonAdvancePartial.Visible = true;
                            cmdNumberOfPartialAdvances.Visible = true;

                            cmdPostview.Visible = PrinterDriver.HasPostViewImage;

                            if (FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.Premium)
                            {
                                // The firmware decimal is written with the invariant culture and
                                // its dots are removed before Functions.Val turns it into a
                                // number, e.g. 1.23 becomes "123" and then 123.
                                int v = Functions.Val(FormController.Driver.FirmwareVersion.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""));
                                // The button is enabled when that number is at least 123 and the
                                // driver reports label-specific parameters as enabled.
                                cmdFormatDefaults.Enabled = v >= 123 && FormController.Driver.LabelspecificParametersEnabled;
                            }
                        }
                        else
                        {
                            cmdMark.Visible = false;
                            cmdRibbonAdvancePartial.Visible = false;
                            cmdNumberOfPartialAdvances.Visible = false;
                        }

                        // Final rule: a driver that cannot post-view never shows the postview
                        // button, whatever was decided above.
                        if (!PrinterDriver.PostviewAble)
                            cmdPostview.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so PreLoad continues with the rest of the
                // setup.
                Logger.Log(e, "SetTranslation", this);
            }
        }
        #endregion

        #region Eventhändler

        /// <summary>
        /// Format selection goes through FormController.GetPanel, not a new instance, unlike most
        /// other handlers here.
        /// </summary>
        void cmdChooseFormat_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdChooseFormat)) return;

            FormController.SetFormScreen(FormController.GetPanel(typeof(SelectFormat),PrinterDriver, FormController, false), false);
        }

        /// <summary>
        /// Opens MemoryInfo in every case, although the button text differs between NG and other
        /// series.
        /// </summary>
        void cmdMemoryMode_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdMemoryMode)) return;

            FormController.SetFormScreen(new MemoryInfo(PrinterDriver, FormController), false);
        }

        void cmdPrintQuantity_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPrintQuantity)) return;

            FormController.SetFormScreen(new PrintQuantityPanel(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// Asks for confirmation before resetting the print count; the message shows the driver's
        /// current count on its second line.
        /// </summary>
        void cmdPrintCountReset_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPrintCountReset)) return;

            var msg = NGResource.MsgResetCount + "\n" + PrinterDriver.PrintCount;

            if (ShowYesNoMsg(msg))
            {
                // Processes pending window messages after the dialog closes and before the wait
                // cursor is set and the reset writes begin.
                Application.DoEvents();

                Cursor.Current = Cursors.WaitCursor;
                // In a group setup every member of each group that contains this controller is
                // reset, but only members whose connection check passes; the Online mode switch
                // happens only in the single-printer branch.
                if (FormController.Printer.GroupControllers.Count > 0)
                {
                    foreach (var groupControl in FormController.Printer.GroupControllers)
                    {
                        if (groupControl.Printer.Group.Contains(FormController))
                            foreach (var c in groupControl.Printer.Group)
                                if (PrinterGroup.CheckGroupConnection(c))
                                    c.Driver.PrintCount = "RESET";    
                    }
                }
                else
                {
                    PrinterDriver.PrintCount = "RESET";
                    PrinterDriver.PrintMode = NGLibrary.PrinterDriver.PrinterMode.Online;
                }
            }

            // Reached on both answers, so the default cursor is always restored.
            Cursor.Current = Cursors.Default;
        }

        void cmdCounters_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdCounters)) return;

            FormController.SetFormScreen(new CounterInputPanel(PrinterDriver, FormController), false);
        }
        
        void cmdVariables_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdVariables)) return;

            FormController.SetFormScreen(new VariablePanel(PrinterDriver, FormController), false);
        }

        void cmdVariablesGlobal_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdVariablesGlobal)) return;

            FormController.SetFormScreen(new VariablePanelGlobal(PrinterDriver, FormController), false);
        }

        void cmdEditor_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdEditor)) return;

            FormController.SetFormScreen(new EditorPanel(PrinterDriver, FormController), false);
        }

        void cmdDownloadFormat_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdDownloadFormat)) return;

            FormController.SetFormScreen(new CopyRenameFormat(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// For grouped printers the post-view opens only if the group passes the sync check;
        /// otherwise an out-of-sync error is shown and the handler returns.
        /// </summary>
        void cmdPostview_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdPostview)) return;

            if (FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (var groupControl in FormController.Printer.GroupControllers)
                    if (groupControl.Printer.Group.Contains(FormController))
                        if (!PrinterGroupCheck.SyncCheck(FormController, true, true))
                        {
                            ErrorMessage.ShowMessage(NGResource.MsgErrorFormatPrinterOutOfSync);
                            return;
                        }
            }

            FormController.SetFormScreen(new PostViewPanel(PrinterDriver, FormController), false);
        }

        void cmdTestformats_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdTestformats)) return;

            FormController.SetFormScreen(new TestFormats(PrinterDriver, FormController), false);
        }

        void cmdDeleteFormat_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdDeleteFormat)) return;

            FormController.SetFormScreen(new DeleteFormat(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// Renaming reuses the copy panel with RenameEnabled set instead of a separate panel.
        /// </summary>
        void cmdFormatNames_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdRenameFormat)) return;

            var panel = new CopyRenameFormat(PrinterDriver, FormController) { RenameEnabled = true };

            FormController.SetFormScreen(panel, false);
        }

        /// <summary>
        /// Enables or hides buttons by the loaded format and printer type; returns early without
        /// changes if the controller, printer or driver is missing.
        /// </summary>
        private void EnableButtons()
        {
            if(FormController == null) return;
            if(FormController.Printer == null) return;
            if(FormController.Driver == null) return;

            if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
                FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
            {
                // For 53 and APC printers, a non-Premium driver whose SLotAndFormat, from index 3
                // on, equals NoFormat has no format loaded, so the five format-dependent buttons
                // are disabled.
                if (FormController.Driver.Series != NGLibrary.PrinterDriver.PrinterSeries.Premium &&
                    PrinterDriver.SLotAndFormat.Substring(3) == NGLibrary.PrinterDriver.NoFormat)
                {
                    cmdRibbonAdvance.Enabled = false;
                    cmdOffset.Enabled = false;
                    cmdMark.Enabled = false;
                    cmdRibbonAdvancePartial.Enabled = false;
                    cmdNumberOfPartialAdvances.Enabled = false;
                }
                else
                {
                    cmdRibbonAdvance.Enabled = true;
                    cmdOffset.Enabled = true;
                    cmdMark.Enabled = true;
                    cmdRibbonAdvancePartial.Enabled = true;
                    cmdNumberOfPartialAdvances.Enabled = true;
                }

                // For the 53 series, IVIEWMode or the Service setting hides offset and ribbon
                // advance; Service mode also hides variables and counters below.
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series && (Program.IVIEWMode.Length > 0 || AppConfig.GetInstance.Service))
                {
                    cmdOffset.Visible = false;
                    cmdRibbonAdvance.Visible = false;
                }

                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series && AppConfig.GetInstance.Service)
                {
                    cmdVariables.Visible = false;
                    cmdCounters.Visible = false;
                }
            }

            // Renaming is hidden by default and offered only for IJ, 53 and NG printers.
            cmdRenameFormat.Visible = false;
            if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series
                || FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series
                || FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
            {
                cmdRenameFormat.Visible = true;
                cmdRenameFormat.Enabled = true;
            }
        }

        private void cmdRibbonAdvance_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdRibbonAdvance)) return;
            // Exact type match: only APC and LorveNex drivers get the generic configuration panel. All
            // others get RibbonAdvancePanel.
            if(FormController!=null && PrinterDriver != null
                && (PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver)))
            {
                // The generic configuration panel is used with its ribbon-spool button hidden and
                // its key list rebuilt from this button's DriverAssignmentKeys before Initialize
                // runs.
                var formCfg = new ConfigurationPanel(PrinterDriver, FormController, true)
                {
                    cmdRibbonSpool = { Visible = false }
                };
                formCfg.ActiveConfigurationsKeys.Clear();

                // As set in the designer this array is empty, so no keys are added unless it is
                // changed at runtime.
                foreach (var driverAssignmentKey in cmdRibbonAdvance.DriverAssignmentKeys)
                    formCfg.ActiveConfigurationsKeys.Add(driverAssignmentKey.ToString());

                formCfg.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.Ribbon);

                formCfg.chkShowDebug.Visible = false;
                formCfg.PanelTitle = NGResource.StrRibbonAdvance;
                formCfg.configurationLabel.Text = NGResource.StrRibbonAdvance;

                FormController.SetFormScreen(formCfg, false);
            }
            else
            {
                // Without a controller nothing opens.
                if (FormController != null)
                    FormController.SetFormScreen(new RibbonAdvancePanel(PrinterDriver, FormController), false);
            }
        }

        private void cmdRibbonAdvancePartial_Click(object sender, EventArgs e)
        {
            // Checks the password set on cmdRibbonAdvance; both buttons carry the same Password_ID
            // in the designer.
            if (!Password.CheckPassword(cmdRibbonAdvance)) return;

            FormController.SetFormScreen(new PartialRibbonAdvance(PrinterDriver, FormController), false);
        }

        #endregion

        /// <summary>
        /// Lets the drag-drop helper handle a file dropped on the format button, using that
        /// button's password ID.
        /// </summary>
        private void cmdChooseFormat_DragDrop(object sender, DragEventArgs e)
        {
            ac.aControl.Classes.ObjectClasses.DragDrop.FileDragDrop(PrinterDriver, FormController, cmdChooseFormat.Password_ID, e);

            // If the dropped format defines any variables and the variables password passes, the
            // variable panel opens; ShowAllVariables is called only after the panel is on screen.
            if (PrinterDriver.Variables.Length > 0)
            {
                if (!Password.CheckPassword(cmdVariables)) return;

                var panel = new VariablePanel(PrinterDriver, FormController);

                FormController.SetFormScreen(panel, false);
                panel.ShowAllVariables();
            }
        }

        /// <summary>
        /// The drag-enter check is left entirely to the shared helper.
        /// </summary>
        private void cmdChooseFormat_DragEnter(object sender, DragEventArgs e)
        {
            ac.aControl.Classes.ObjectClasses.DragDrop.FileDragEnter(PrinterDriver, FormController, e);
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            // Scrolls the button flow panel; the arrows are visible only while it has a vertical
            // scrollbar.
            Functions.ScrollDown(flPrintFormatPanel, true);
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(flPrintFormatPanel, true);
        }

        private void cmdOffset_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdOffset)) return;

            // The offset and mark buttons open the same OffsetPanel and differ only in the two
            // flags passed.
            FormController.SetFormScreen(new OffsetPanel(PrinterDriver, FormController, false, false), false);
        }

        public override void Refresh()
        {
            // The format-dependent enable state is recomputed before the base refresh repaints the
            // panel.
            EnableButtons();
            base.Refresh();
        }

        private void cmdLanguage_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdLanguage)) return;

            FormController.SetFormScreen(new FormatLanguagePanel(PrinterDriver, FormController), false);
        }

        private void cmdMark_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdMark)) return;

            FormController.SetFormScreen(new OffsetPanel(PrinterDriver, FormController, true, true), false);
        }

        private void cmdNumberOfPartialAdvances_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdNumberOfPartialAdvances)) return;

            FormController.SetFormScreen(new NumberOfPartialAdvances(PrinterDriver, FormController), false);
        }

        private void cmdFormatDefaults_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdFormatDefaults)) return;

            FormController.SetFormScreen(new FormatDefaults(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// Opens the configuration panel for the Format category with an empty key list, titled
        /// with the text set in SetTranslation.
        /// </summary>
        private void cmdFormatSettings_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdFormatSettings)) return;

            var formCfg = new ConfigurationPanel(PrinterDriver, FormController, true)
            {
                cmdRibbonSpool = { Visible = false }
            };
            formCfg.ActiveConfigurationsKeys.Clear();
            formCfg.Initialize(null, NGLibrary.PrinterDriver.ConfigurationCategory.Format);

            formCfg.PanelTitle = cmdFormatSettings.Text;
            formCfg.configurationLabel.Text = cmdFormatSettings.Text;

            formCfg.chkShowDebug.Visible = false;

            FormController.SetFormScreen(formCfg, false);
        }
    }
}
