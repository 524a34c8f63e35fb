/*
 * Builds and keeps up to date the main window's content: a tile per printer and printer group from
 * FormControllerManager, a language button per flag image, buttons for external programs and the
 * USB tab. It connects printers in bulk, switches the tile layout between stacked and side by
 * side, and keeps that choice and the language in AppConfig. It also wires and opens the SOAP and
 * REST service hosts and closes them again. RefreshScreen and ScalePrinterPanel may be called from
 * other threads and move themselves onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Classes.Services;
using ac.aControl.Connector;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.aControl.NGResources;
using ac.aControl.UserControls;
using ac.Controls;

namespace ac.aControl
{
    /// <summary>
    /// The main screen's set-up: the printer tiles, the language, programs and USB tabs, the
    /// views, the settings and about windows and the web-service host.
    /// </summary>
    public sealed partial class ApplicationForm
    {
        public delegate void delVoid();
        public delegate ApplicationForm delGetApplicationForm();
        public delegate void delFormController(FormController controller);
        public delegate void DelCheckValue(string value);

        /// <summary>Sets up the tabs once, when the form is made.</summary>
        private void InitaControl()
        {
            // The USB tab gets a scrolling panel that holds the stick control.
            var flUSB = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Name = "flUSB" };
            tabUSB.Controls.Add(flUSB);
            // The folders are set on the stick control's static members before the control is
            // made.
            global::ac.milaza.ucStick.BackupPath = AppConfig.GetInstance.BackupPath;
            global::ac.milaza.ucStick.FormatPath = AppConfig.GetInstance.FormatPath;
            Milaza = global::ac.milaza.cStick.UserControl();
            ((global::ac.milaza.ucStick)Milaza).ApplicationForm = this;
            if (Milaza != null) flUSB.Controls.Add(Milaza);
            // Language buttons, external program buttons and the view menu checks are filled once
            // here.
            ShowLanguages(flLanguage);
            ShowExtPrograms();
            SetViewModeChecks();
        }

        /// <summary>The bottom line: copyright, demo labels and the close button (hidden on the kiosk panel).</summary>
        private void ShowBottom()
        {
            // The year comes from the clock when the bottom line is shown.
            lblCopyrigth_bottom.Text = "© " + DateTime.Now.Year + " " + Program.AppTitle;
            lblDemo.Text = NGResource.ApplicationForm_showBottom____D_E_M_O_;
            lblDemo2.Text = NGResource.ApplicationForm_showBottom_TESTVERSION;
            // The demo label follows DemoMode and the test version label shows whenever the full
            // version is not licensed, so both may show at once.
            lblDemo.Visible = Program.DemoMode;
            lblDemo2.Visible = !Program.FullVersion;
            // An empty IVIEWMode shows the close button; with IVIEWMode set it shows only on touch
            // screens.
            cmdCloseApplication.Visible = Program.IVIEWMode.Length == 0 || Program.Touch;
            pnlBottom.Visible = true;
        }

        private void SetViewModeChecks()
        {
            // The two layout items are always opposite each other, both taken from ViewHorizontal.
            nebeneinanderToolStripMenuItem.Checked = !AppConfig.GetInstance.ViewHorizontal;
            untereinanderToolStripMenuItem.Checked = AppConfig.GetInstance.ViewHorizontal;
            (nurDruckergruppenToolStripMenuItem as System.Windows.Forms.ToolStripMenuItem).Checked = AppConfig.GetInstance.ViewPrinterGroupsOnly;
        }

        private void SetLanguage()
        {
            // The tab titles are fetched again after the language is applied to the current
            // thread, so they follow the new setting.
            Program.SetLanguage(Thread.CurrentThread, null);
            tabPrinters.Text = NGResource.StrPrinter;
            tabLanguage.Text = NGResource.StrLanguage;
            tabPrograms.Text = NGResource.StrExtPrograms;
        }

        /// <summary>
        /// Builds a tile for each configured printer and printer group; with reload the printers
        /// are read again from the configuration.
        /// </summary>
        public void RefreshScreen(bool reload)
        {
            // Runs synchronously on the UI thread, so a caller on another thread returns only
            // after the tiles are rebuilt.
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(RefreshScreen), reload);
                return;
            }
            // With reload the shared manager is dropped before anything below uses DefInstance.
            if (reload) FormControllerManager.DefInstance = null;
            FormControllerManager.DefInstance.UpdatePrinterGroups();
            // Layout is suspended while tiles are replaced; old tiles are disposed and both the
            // list and the panel are emptied, so PrinterInfoButtons and the panel hold the same
            // tiles.
            flPrinterPanel.SuspendLayout();
            foreach (var button in PrinterInfoButtons) button.Dispose();
            PrinterInfoButtons.Clear();
            flPrinterPanel.Controls.Clear();
            foreach (var controller in FormControllerManager.DefInstance.ControllerList)
            {
                var button = new PrinterInfoButton(controller);
                // A tile shows as connected only when its controller has a driver and that driver
                // reports a connection.
                button.SetText(controller.Printer.PrinterName, controller.Printer.PInterface, controller.Driver != null && controller.Driver.IsConnected);
                // Group tiles always stay visible; single printer tiles hide when only groups are
                // to be shown.
                if (!controller.Printer.IsPrinterGroup) button.Visible = !AppConfig.GetInstance.ViewPrinterGroupsOnly;
                PrinterInfoButtons.Add(button);
                flPrinterPanel.Controls.Add(button);
            }
            SetViewMode(AppConfig.GetInstance.ViewModeMini ? PrinterInfoButton.ViewMode.Mini : PrinterInfoButton.ViewMode.Normal);
            flPrinterPanel.ResumeLayout();
            // Scales with the orientation stored in the configuration.
            ScalePrinterPanel(AppConfig.GetInstance.ViewHorizontal);
        }

        public void ShowPrintersScrollable(bool horizontal, bool reload)
        {
            // RefreshScreen scales with the stored orientation; the call after it applies the
            // requested one, and SetPrinterView then stores it.
            RefreshScreen(reload);
            ScalePrinterPanel(horizontal);
            SetPrinterView(horizontal);
        }

        /// <summary>Horizontal: each tile as wide as the panel, one under another; else side by side at a tile's own width.</summary>
        public void ScalePrinterPanel(bool horizontal = true)
        {
            // The panel may not exist yet; the hop to the UI thread is asynchronous, so the caller
            // does not wait for it.
            if (flPrinterPanel == null) return;
            if (flPrinterPanel.InvokeRequired)
            {
                flPrinterPanel.BeginInvoke(new Action<bool>(ScalePrinterPanel), horizontal);
                return;
            }
            flPrinterPanel.FlowDirection = horizontal ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            flPrinterPanel.WrapContents = !horizontal;
            flPrinterPanel.AutoScroll = true;
            // Example: a panel 500 pixels wide with a 17-pixel scroll bar gives tiles 477 pixels
            // wide.
            var width = flPrinterPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6;
            if (!horizontal)
                using (var tile = new PrinterInfoButton()) width = tile.Width;
            foreach (var button in PrinterInfoButtons)
                if (width > 0) button.Width = width;
        }

        /// <summary>Keeps the chosen view in the menu and the configuration.</summary>
        public void SetPrinterView(bool horizontal = true)
        {
            nebeneinanderToolStripMenuItem.Checked = !horizontal;
            untereinanderToolStripMenuItem.Checked = horizontal;
            // An unchanged choice is not saved again, and nothing is saved while the program is
            // still loading.
            if (AppConfig.GetInstance.ViewHorizontal == horizontal) return;
            AppConfig.GetInstance.ViewHorizontal = horizontal;
            if (!Program.IsLoading) AppConfig.GetInstance.SaveConfig();
        }

        /// <summary>Connects the printers configured to connect at the start, without windows or messages.</summary>
        private void AutoConnectPrinters()
        {
            // Loops over a copy, so changes to the list made during Connect do not affect the
            // loop.
            foreach (var button in PrinterInfoButtons.ToList())
            {
                var controller = button.FormController;
                // Skips missing printers, groups and printers not set to connect at the start.
                if (controller?.Printer == null || controller.Printer.IsPrinterGroup || !controller.Printer.AutoConnect) continue;
                Connect(button, true, true);
                // The tile's text is updated afterwards to show whether the connection came up.
                button.SetText(controller.Printer.PrinterName, controller.Printer.PInterface, controller.Driver != null && controller.Driver.IsConnected);
            }
        }

        /// <summary>Connects the printers whose address starts with the given one (the /autoconnect switch).</summary>
        private void AutoConnectPrinters(string ip)
        {
            foreach (var button in PrinterInfoButtons.ToList())
            {
                var controller = button.FormController;
                if (controller?.Printer == null || controller.Printer.IsPrinterGroup) continue;
                if (!controller.Printer.PInterface.StartsWith(ip, StringComparison.Ordinal)) continue;
                Connect(button, true, true);
                button.SetText(controller.Printer.PrinterName, controller.Printer.PInterface, controller.Driver != null && controller.Driver.IsConnected);
            }
        }

        /// <summary>
        /// Starts watching the file-parser data files that are mapped to control files, and each
        /// printer group's folder, whose files go on to the group's printers.
        /// </summary>
        public static void InitFileparser()
        {
            // Nothing is watched when the file parser is off.
            if (!Program.FileParser) return;
            PrinterGroup.AddMappedFileSystemWatcher();
            foreach (var group in FormControllerManager.DefInstance.ControllerListGroups)
                PrinterGroup.AddFileWatcher(group, group.FileParserFolder);
        }

        /// <summary>Warns when a folder's drive has less than 10 % free.</summary>
        private void CheckDiskSpace(List<string> paths)
        {
            foreach (var path in paths)
            {
                try
                {
                    // Relative paths are resolved against the working folder before their drive
                    // root is taken; a bad path or a drive that is not ready lands in the catch.
                    var drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path)));
                    // Example: 40 GB free of 500 GB gives 400 < 500 and warns; 60 GB free gives
                    // 600 and does not. The free space is shown in whole MB.
                    if (drive.TotalSize > 0 && drive.AvailableFreeSpace * 10 < drive.TotalSize)
                        WarningMessage.ShowMessage(NGResource.StrHint + ": " + path + " (" + drive.AvailableFreeSpace / (1024 * 1024) + " MB)");
                }
                catch (Exception ex)
                {
                    // A failing path is logged and the remaining paths are still checked.
                    Logger.Log(ex, path, "CheckDiskSpace");
                }
            }
        }

        /// <summary>The printer set-up window (search, add, change printers).</summary>
        private void ShowOverview(bool firstStart)
        {
            // Autoconnect is switched off before the set-up window opens, unless IVIEWMode is set.
            if (Program.IVIEWMode.Length == 0) EnableAutoconnect(false);
            var overview = new PrinterOverviewForm { MdiParent = frmMDI.DefInstance() };
            overview.Show();
            overview.BringToFront();
        }

        public ProgramSettingsForm ShowSettings()
        {
            // Shown as a child of the MDI window and returned so the caller can keep working with
            // it.
            var settings = new ProgramSettingsForm { MdiParent = frmMDI.DefInstance() };
            settings.Show();
            settings.BringToFront();
            return settings;
        }

        private void ShowAbout()
        {
            // In demo mode the second line reads DEMO instead of the version from
            // WsTortalinAcontrol.
            InfoMessage.ShowMessage(Program.AppTitle + " " + VersionManager.GetInstance().GetVersion(true, false, false)
                + Environment.NewLine + (Program.DemoMode ? "DEMO" : WsTortalinAcontrol.GetVersion()));
        }

        /// <summary>Starts the registration program and reads the licences again when it ends.</summary>
        private void LoadRegisterApplicationForm()
        {
            // The registration program is expected in the application's start folder.
            var exe = Application.StartupPath + Program.PathSep + "aControlRegistration.exe";
            if (!File.Exists(exe))
            {
                // A missing program shows its expected path and nothing else happens.
                WarningMessage.ShowMessage(exe);
                return;
            }
            try
            {
                // On Linux the program runs through mono with its path quoted; the window waits
                // until the program ends.
                using (var process = Program.LinuxOS ? Process.Start("mono", "\"" + exe + "\"") : Process.Start(exe))
                    process?.WaitForExit();
                // Licences are read again only after the program has ended, and the test version
                // label follows the result.
                Program.CheckLicense();
                lblDemo2.Visible = !Program.FullVersion;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, exe, this);
            }
        }

        /// <summary>Disconnects every printer (before the program settings change them).</summary>
        public void DisconnectPrinters()
        {
            foreach (var controller in FormControllerManager.DefInstance.ControllerList)
            {
                try
                {
                    // A controller without a driver is skipped; a failing disconnect is logged and
                    // the loop goes on with the next controller.
                    if (controller.Driver != null) controller.DisconnectDriver();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "DisconnectPrinters", this);
                }
            }
        }

        /// <summary>A button for each language with a flag in Img/iListLanguage.</summary>
        public void ShowLanguages(FlowLayoutPanel panel)
        {
            panel.Controls.Clear();
            foreach (string key in iListLanguage.Images.Keys)
            {
                // The image key's file name without extension is the language id, for example
                // "gb.png" gives "en".
                var langId = LanguageId(key);
                string name;
                // An id that CultureInfo does not know makes it throw, and that flag gets no
                // button.
                try { name = new CultureInfo(langId).NativeName; }
                catch (Exception) { continue; }
                var button = new LanguageButton(name, iListLanguage.Images[key]) { LangId = langId };
                // The button of the configured language starts selected.
                button.IsSelected = AppConfig.GetInstance.Language == langId;
                button.OnUserPressedLangId += LanguageButton_OnUserPressedLangId;
                panel.Controls.Add(button);
            }
        }

        private static string LanguageId(string imageKey)
        {
            var id = Path.GetFileNameWithoutExtension(imageKey);
            switch (id)
            {
                // Flags named by country code are mapped to the language code CultureInfo expects.
                case "gb": return "en";
                case "se": return "sv";
                case "cn": return "zh";
                default: return id;
            }
        }

        private void LanguageButton_OnUserPressedLangId(string langId, FlowLayoutPanel panel)
        {
            // The choice is saved at once, before the texts are switched and the selection marks
            // moved.
            AppConfig.GetInstance.Language = langId;
            AppConfig.GetInstance.SaveConfig();
            SetLanguage();
            // Only language buttons are touched; exactly the pressed language ends up selected.
            foreach (Control control in panel.Controls)
                if (control is LanguageButton button) button.IsSelected = button.LangId == langId;
        }

        /// <summary>A button for each external program of the configuration.</summary>
        public void ShowExtPrograms()
        {
            flExtProgs.Controls.Clear();
            foreach (var extProgram in AppConfig.GetInstance.ExtPrograms)
            {
                var button = new ExternalProgramButton(extProgram);
                button.OnUserPressed += StartExtProgram;
                flExtProgs.Controls.Add(button);
            }
        }

        private void StartExtProgram(ExtProgram extProgram)
        {
            // A button without a program does nothing.
            if (extProgram == null) return;
            try
            {
                // A program that fails to start is only logged; the user sees no message.
                Process.Start(extProgram.ProgPath, extProgram.ProgArgs);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, extProgram.ProgPath, this);
            }
        }

        /// <summary>Closing the main window asks first; a refusal keeps it open.</summary>
        public new void FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once closing has been agreed, later FormClosing calls pass straight through.
            if (ApplicationFormClosed) return;
            // CheckCloseApplication decides; a refusal cancels the close.
            if (CheckCloseApplication(e)) ApplicationFormClosed = true;
            else e.Cancel = true;
        }

        #region Web services

        /// <summary>Wires the SOAP service's operations to WsTortalinAcontrol.</summary>
        private void AddServiceHandlers_ws(ws_acontrol ws)
        {
            // Each service event is bound to the static WsTortalinAcontrol method of the same
            // name.
            ws.HelpEvent += WsTortalinAcontrol.Help;
            ws.GetVersionEvent += WsTortalinAcontrol.GetVersion;
            ws.SearchPrintersEvent += WsTortalinAcontrol.SearchPrinters;
            ws.GetPrinterIDsEvent += WsTortalinAcontrol.GetPrinterIDs;
            ws.AuthEvent += WsTortalinAcontrol.Auth;
            ws.GetAuthEvent += WsTortalinAcontrol.GetAuth;
            ws.ConnectEvent += WsTortalinAcontrol.Connect;
            ws.GetConnectionEvent += WsTortalinAcontrol.GetConnection;
            ws.DisconnectEvent += WsTortalinAcontrol.Disconnect;
            ws.DeleteEvent += WsTortalinAcontrol.Delete;
            ws.LockEvent += WsTortalinAcontrol.Lock;
            ws.UnlockEvent += WsTortalinAcontrol.Unlock;
            ws.GetConnectionStatusEvent += WsTortalinAcontrol.GetConnectionStatus;
            ws.GetPrinterInfoEvent += WsTortalinAcontrol.GetPrinterInfo;
            ws.TriggerPrintEvent += WsTortalinAcontrol.TriggerPrint;
            ws.ResetErrorEvent += WsTortalinAcontrol.ResetError;
            ws.RebootEvent += WsTortalinAcontrol.Reboot;
            ws.StopEvent += WsTortalinAcontrol.Stop;
            ws.GetErrorStatusEvent += WsTortalinAcontrol.GetErrorStatus;
            ws.GetErrorDetailsEvent += WsTortalinAcontrol.GetErrorDetails;
            ws.GetPrintCounterEvent += WsTortalinAcontrol.GetPrintCounter;
            ws.GetFormatNamesEvent += WsTortalinAcontrol.GetFormatNames;
            ws.GetFormatEvent += WsTortalinAcontrol.GetFormat;
            ws.SetFormatEvent += WsTortalinAcontrol.SetFormat;
            ws.RenameFormatEvent += WsTortalinAcontrol.RenameFormat;
            ws.SendFormatEvent += WsTortalinAcontrol.SendFormat;
            ws.PrintFormatEvent += WsTortalinAcontrol.PrintFormat;
            ws.GetFontNamesEvent += WsTortalinAcontrol.GetFontNames;
            ws.GetPropertyNamesEvent += WsTortalinAcontrol.GetPropertyNames;
            ws.GetPropertyAttributeEvent += WsTortalinAcontrol.GetPropertyAttribute;
            ws.GetPropertyEvent += WsTortalinAcontrol.GetProperty;
            ws.GetAllPropertiesEvent += WsTortalinAcontrol.GetAllProperties;
            ws.SetPropertyEvent += WsTortalinAcontrol.SetProperty;
            ws.SetPropertyValueEvent += WsTortalinAcontrol.SetPropertyValue;
            ws.GetVariableNamesEvent += WsTortalinAcontrol.GetVariableNames;
            ws.GetVariableEvent += WsTortalinAcontrol.GetVariable;
            ws.SetVariableEvent += WsTortalinAcontrol.SetVariable;
            ws.GetNativePropertyNamesEvent += WsTortalinAcontrol.GetNativePropertyNames;
            ws.GetNativePropertyAttributesEvent += WsTortalinAcontrol.GetNativePropertyAttributes;
            ws.GetNativePropertyEvent += WsTortalinAcontrol.GetNativeProperty;
            ws.GetAllNativePropertiesEvent += WsTortalinAcontrol.GetAllNativeProperties;
            ws.SetNativePropertyEvent += WsTortalinAcontrol.SetNativeProperty;
            ws.SetNativePropertyValueEvent += WsTortalinAcontrol.SetNativePropertyValue;
            ws.GetNativeDeviceInfoNamesEvent += WsTortalinAcontrol.GetNativeDeviceInfoNames;
            ws.GetNativeDeviceInfoAttributesEvent += WsTortalinAcontrol.GetNativeDeviceInfoAttributes;
            ws.GetNativeDeviceInfoEvent += WsTortalinAcontrol.GetNativeDeviceInfo;
            ws.GetAllNativeDeviceInfosEvent += WsTortalinAcontrol.GetAllNativeDeviceInfos;
        }

        /// <summary>
        /// Publishes the service's description (the WSDL of the SOAP service, the help page of the
        /// REST service) and opens the host; false when it could not open.
        /// </summary>
        private bool Addbehaviors(ServiceHost host, Uri uri)
        {
            try
            {
                // On the REST host each endpoint without a WebHttpBehavior gets one with the help
                // page on; existing behaviors are kept.
                if (host is WebServiceHost)
                {
                    foreach (var endpoint in host.Description.Endpoints)
                        if (endpoint.Behaviors.Find<WebHttpBehavior>() == null)
                            endpoint.Behaviors.Add(new WebHttpBehavior { HelpEnabled = true });
                }
                else
                {
                    // On the SOAP host an existing metadata behavior is reused, otherwise one is
                    // added.
                    var metadata = host.Description.Behaviors.Find<ServiceMetadataBehavior>();
                    if (metadata == null)
                    {
                        metadata = new ServiceMetadataBehavior();
                        host.Description.Behaviors.Add(metadata);
                    }
                    // The WSDL is served over HTTP GET only for an http address; for any other
                    // scheme it stays off.
                    metadata.HttpGetEnabled = uri.Scheme == Uri.UriSchemeHttp;
                }
                // Fault details are switched on only when a debug behavior is already present.
                var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
                if (debug != null) debug.IncludeExceptionDetailInFaults = true;
                host.Open();
                // True only when the host actually reached the Opened state; any exception is
                // logged with the address and gives false.
                return host.State == CommunicationState.Opened;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, uri.ToString(), this);
                return false;
            }
        }

        /// <summary>Closes both service hosts and the broker page.</summary>
        private void CloseHost()
        {
            try
            {
                // Only hosts in the Opened state are closed, then the web server is stopped.
                if (_webservice != null && _webservice.State == CommunicationState.Opened) _webservice.Close();
                if (_restservice != null && _restservice.State == CommunicationState.Opened) _restservice.Close();
                _webserver?.Stop();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "CloseHost", this);
                // After a failure both hosts are aborted instead.
                _webservice?.Abort();
                _restservice?.Abort();
            }
            // The flag is reset whether closing worked or not.
            _serviceInitialized = false;
        }

        /// <summary>On Windows the services need administrator rights; on Linux everyone may open them.</summary>
        private static bool IsAdministrator()
        {
            if (Program.LinuxOS) return true;
            try
            {
                // The identity is disposed after the role check; any failure counts as not an
                // administrator.
                using (var identity = WindowsIdentity.GetCurrent())
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The Linux message-broker box.</summary>
        private static bool IsBroker()
        {
            // True only in broker mode on Linux.
            return Program.Broker && Program.LinuxOS;
        }

        #endregion
    }
}
