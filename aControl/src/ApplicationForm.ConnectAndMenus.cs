/*
 * Connects printers and printer groups from their info buttons, and handles the main window's
 * menus, scroll buttons, tab switching, shutdown, format export and plugin discovery. Connect is
 * the entry point. For a group it pings the network members, registers the group controller with
 * each member and starts a background task per member. Each task hands the real connection back to
 * the UI thread through DoConnect, while a single printer is connected directly. DoConnect and its
 * background callers coordinate through the button's Tag, which holds "connecting" while a
 * UI-thread connection is pending. Many menu actions are gated by Password.CheckPassword, and view
 * choices are stored in the AppConfig singleton.
 */
namespace ac.aControl
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Diagnostics;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using ac.Controls.Buttons.Others;
    using ac.aControl.Classes;
    using ac.aControl.Classes.Config;
    using ac.aControl.Classes.HelpWrappers;
    using ac.aControl.Classes.PrinterObject;
    using ac.aControl.MessageBoxes;
    using ac.aControl.NGForms;
    using ac.aControl.NGForms.Panels.ParameterForms;
    using ac.aControl.NGForms.Panels.ProgramPanels;
    using ac.aControl.NGResources;
    using ac.aControl.UserControls;
    using ac.Controls;
    using ac.NGLibrary;
    using ac.NGLibrary.Components;
    using TorviNor.Buttons;

    /// <summary>
    /// Main window of application. 
    /// contains plugabble logic to show all supported forms.
    /// </summary>
    public sealed partial class ApplicationForm : frmMDIChild, IPluginHost
    {
        /// <summary>
        /// Connects either a printer group or a single printer shown by the button. It returns
        /// false only when the group's member list is null; unreachable members produce an error
        /// message but still return true. InTransaction is set for the duration, and the lock on
        /// the button serializes concurrent connects for the same button. silent suppresses dialogs
        /// in DoConnect, and waitfinish makes the group path block on each member's task before
        /// starting the next.
        /// </summary>
        public bool Connect(PrinterInfoButton oPrinterInfoButton, bool connectOnly, bool silent = false, bool waitfinish = false)
        {
            InTransaction = true;

            lock (oPrinterInfoButton)
            {
                // The group path is taken only when the button's controller has a printer flagged
                // as a printer group.
                if (oPrinterInfoButton.FormController != null && (oPrinterInfoButton.FormController.Printer != null && (oPrinterInfoButton.FormController != null && oPrinterInfoButton.FormController.Printer.IsPrinterGroup)))
                {
                    // disconnect printer gruppe
                    PrinterGroup.DisconnectGroupsWithPrinters(oPrinterInfoButton.FormController, oPrinterInfoButton.FormController.Printer.Group);

                    // setze die selektierte Gruppe
                    CurrentGroupController = oPrinterInfoButton.FormController;
                    
                    // Verbindung in Gruppe aufbauen
                    int count = oPrinterInfoButton.FormController.Printer.Group.Count;
                    // Stays true only if every network member answers the ping below; members with
                    // other interface types are skipped and count as reachable.
                    bool connectAll = true;
                    // Collects the names of unreachable members for the error message.
                    ArrayList NotConnected = new ArrayList();

                    WaitMessage mbox = new WaitMessage(NGResource.MsgConnectingTo + Environment.NewLine + CurrentGroupController.Printer.PrinterName, false);
                    // The wait message is forced topmost and painted at once through DoEvents,
                    // because the pings below run on this thread.
                    mbox.Show(); mbox.Refresh(); mbox.TopMost = true; Application.DoEvents();

                    foreach (var controller in oPrinterInfoButton.FormController.Printer.Group)
                    {
                        if (controller.Printer.PInterfaceType != Printer.TYPE_NETWORK)
                            continue;

                        // The interface string has the form host:port, and only the part before
                        // the first colon is pinged.
                        string ip = controller.Printer.PInterface.Split(new[] { ':' })[0];
                        // A reply within 500 ms keeps the member out of NotConnected.
                        if (new cPing().Ping(ip, 500)) // ip adresse bzw port vorhanden
                        {
                            continue;
                        }
                        NotConnected.Add(controller.Printer.PrinterName);
                        connectAll = false;
                    }
                    mbox.Close();

                    // wenn alle Verbindungen im Gruppe aufgebaut sind -> screens generieren sonst fehlermeldung
                    if (connectAll)
                    {
                        List<FormController> controllers = oPrinterInfoButton.FormController.Printer.Group;

                        if (controllers == null)
                        {
                            InTransaction = false;
                            return false;
                        }
                        foreach (var controller in controllers)
                        {
                            // Each member records the group controller once, so repeated connects
                            // add no duplicates.
                            if (!controller.Printer.GroupControllers.Contains(oPrinterInfoButton.FormController))
                            {
                                controller.Printer.GroupControllers.Add(oPrinterInfoButton.FormController);
                            }

                            oPrinterInfoButton.AddHandlers(controller);
                            bool bConnectOnly = true;
                            // Every member but the last is connected with connectOnly forced on,
                            // and the last gets the caller's value. With three members count runs
                            // 3, 2, 1, so only the third uses connectOnly.
                            if (count == 1) bConnectOnly = connectOnly;
                            var oPi = controller.PrinterInfoButton;
                            if(oPi != null)
                            {
                                // Each member connects on a thread-pool task with the application
                                // culture copied, so localized text matches the UI. DoConnect then
                                // marshals itself back to the UI thread.
                                var t = Task.Factory.StartNew(() =>{
                                 
                                    Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
                                    Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
                                    DoConnect(oPi, bConnectOnly, silent);
                                });
                                // Without waitfinish the member tasks run concurrently, and
                                // Connect returns before they finish.
                                if (waitfinish) t.Wait();//verhindert das Anmeldefenster im Workertest
                                oPrinterInfoButton.Enabled = true;
                            }
                            // count drops for every member, including those without a button, so
                            // the last-member rule follows list position.
                            count--;
                        }
                    }
                    else
                    {
                        // wenn min eine verbindung nicht aufgebaut ist
                        string strError = NotConnected.Cast<string>().Aggregate("", (current, s) => current + s + Environment.NewLine);
                        // Each unreachable name is followed by a line break, giving one name per
                        // line under the heading.
                        ErrorMessage.ShowMessage(NGResource.StrNichtVerbunden + Environment.NewLine + strError);
                    }
                }
                else
                {
                    // The single-printer path clears the selected group and detaches this printer
                    // from any group membership, then connects it synchronously.
                    CurrentGroupController = null;

                    if (oPrinterInfoButton.FormController != null && oPrinterInfoButton.FormController.Printer != null)
                    {
                        oPrinterInfoButton.FormController.Printer.GroupControllers = null;
                        oPrinterInfoButton.FormController.Printer.IsInPrinterGroup = false;
                        
                    }
                        //verbindunge einzelner Drucker

                        DoConnect(oPrinterInfoButton, connectOnly, silent);

                    //Überprüfe, ob der Printer mit ändern Printern in einer Gruppe verbunden ist.
                    //Die PrinterInfoButton-Texte für den gruppierten Printer müssen dann geändert werden.
                    FormController connectedGroupController = PrinterGroup.GetConnectedGroupController(oPrinterInfoButton.FormController);
                    // If this printer also belongs to a group whose controller is connected, that
                    // group's button text is refreshed. The third SetText argument is true, as in
                    // DoConnect's success path.
                    if (connectedGroupController != null)
                    {
                        foreach (var printerInfoButton in DefInstance.PrinterInfoButtons)
                        {
                            if (printerInfoButton.FormController == connectedGroupController)
                            {
                                printerInfoButton.SetText(printerInfoButton.FormController.Printer.PrinterName,
                                                          printerInfoButton.FormController.Printer.PInterface,
                                                          true);
                                foreach (var fc in printerInfoButton.FormController.Printer.Group)
                                {
                                    if (fc.Printer != null && fc.Driver != null && fc.Driver.IsConnected)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached after either branch, including the case where members were unreachable.
            InTransaction = false;
            return true;
        }

        /// <summary>
        /// Signature used to queue DoConnect onto the form's UI thread through BeginInvoke.
        /// </summary>
        private delegate void delDoConnect(PrinterInfoButton oPrinterInfoButton, bool bConnectOnly, bool silent = false);
        /// <summary>
        /// Connects or re-shows one printer's controller on the UI thread, updates the button and
        /// logs the outcome. Exceptions are caught and logged. After the try block the method
        /// always clears IsConnecting, re-enables the button and removes the pending Tag marker.
        /// </summary>
        private void DoConnect(PrinterInfoButton oPrinterInfoButton, bool bConnectOnly, bool silent = false)
        {
            // When called from a background task, it marks the button as pending and queues a
            // UI-thread run of itself. It then polls every 100 ms until that run resets Tag, so
            // the calling task stays busy for the whole connection and waitfinish in Connect
            // really waits.
            if(oPrinterInfoButton.InvokeRequired)
            {
                //bring connectio into the UI thread
                var prev = oPrinterInfoButton.Tag;
                oPrinterInfoButton.Tag = "connecting";

                BeginInvoke(new delDoConnect(DoConnect), new object[] {oPrinterInfoButton, bConnectOnly, silent});                  
                    
                while(oPrinterInfoButton.Tag == "connecting")
                    Thread.Sleep(100); //wait until connection finishes

                // Restores whatever Tag held before. If that earlier value was itself the marker,
                // it is cleared instead.
                oPrinterInfoButton.Tag = prev;

                if (oPrinterInfoButton.Tag == "connecting") oPrinterInfoButton.Tag = "";
                return;
            }
            
            string strName = "", strModel = "", strPinterface = "";
            FormController oController = oPrinterInfoButton.FormController;

            // A connection already in progress, or a controller without a printer, ends here. The
            // marker is cleared so a polling background caller is released.
            if (oController.IsConnecting || oController.Printer == null )
            {
                if (oPrinterInfoButton.Tag == "connecting") oPrinterInfoButton.Tag = "";
                return;
            }
                
            // The button stays disabled until the end of this method, so it cannot start a second
            // connect meanwhile.
            oPrinterInfoButton.Enabled = false;
            WaitMessage wait = null;
            if (!silent)
                wait = new WaitMessage(NGResource.MsgConnectingTo + Environment.NewLine + oController.Printer.PrinterName,true);
            
            try
            {
                if (wait != null)
                {
                    // Closing the wait message cancels the connect: the controller is torn down,
                    // its driver disconnected and dropped, and the button re-enabled.
                    wait.CloseButton.Click += (b, c) =>
                        {
                            // verbindung wurde abgebrochen
                            oController.DestroyController();
                            oController.DisconnectDriver();
                            oController.Driver = null;
                            oPrinterInfoButton.Enabled = true;
                            wait.Hide();
                        };

                    if (!silent)
                    {
                        wait.Show();wait.Refresh();wait.BringToFront();
                        wait.TopMost = true;
                        Application.DoEvents();
                    }
                }
  
                bool connected = false;

                // The loop body runs exactly once. On failure its tail disconnects and discards
                // the driver.
                for(int i=0; i<1; i++)
                {
                    // With no driver yet, a full connect is made.
                    if (oController.Driver == null)
                    {
                        connected = oController.ConnectAndShow(bConnectOnly, silent);
                    }
                    else
                    {
                        // A driver that is disconnected, or connected but reporting empty
                        // firmware, counts as unusable and is reconnected. A failed reconnect
                        // destroys the controller.
                        if (!oController.Driver.IsConnected || (oController.Driver.IsConnected && oController.Driver.Firmware == ""))
                        {
                            connected = oController.ConnectAndShow(bConnectOnly, silent);
                            if (connected == false) oController.DestroyController();
                        }
                        else
                        {
                            // A live driver with firmware only has its screen shown again.
                            connected = oController.ReshowScreen(bConnectOnly, true, silent);
                        }
                    }

                    // wenn verbindung erfolgreich ist
                    if (oController.Printer != null)
                    {
                        // Name, model and interface are captured even when the connect failed, so
                        // the warning and log lines below can name the printer.
                        var printer = oController.Printer;
                        strName = printer.PrinterName;
                        strModel = printer.PrinterModel;
                        strPinterface = printer.PInterface;

                        if (!string.IsNullOrEmpty(printer.PrinterModel))
                            oPrinterInfoButton.PrinterInfoString = oController.Printer.PrinterModel;
                        // Handlers and the connected text are applied only on success, with a
                        // driver present and a non-empty model.
                        if (oController.Driver != null && oController.Printer.PrinterModel != "" && connected)
                        {
                            if (oController.PrinterInfoButton != null)
                            {
                                oController.PrinterInfoButton.AddHandlers(oController);
                                oController.PrinterInfoButton.SetText(strName, strPinterface, true);
                            }
                        }
                    }

                    if (connected)
                        break;

                    // Failure cleanup disconnects the driver and sets it to null, so the next
                    // DoConnect starts with a full ConnectAndShow.
                    if(oController.Driver != null)
                        oController.DisconnectDriver();
                    oController.Driver = null;
                    Application.DoEvents();
                    Thread.Sleep(100);
                }

                // Outside Linux, the log records the title text together with this machine's IP
                // and MAC address.
                if (!Program.LinuxOS)
                        LogManager.GetInstance().AppendLogEntry(
                            "Connecting from: " + titleButton.ButtonText + " ( IP: " + Network.RequestMyIp() + " - " +
                            Network.RequestMacAddress(Network.RequestMyIp()) + ")", "AppLog", "Program", true);

                //wenn verbindung zu Drucker nicht erfolgreich aufgebaut werden kann
                if (connected)
                {
                    if (oController.Driver != null && !Program.Broker)
                    {
                        var status = oController.Driver.Status;
                        var errorstatus = oController.Driver.ErrorStatus;
                    }

                    if (wait != null) wait.Close();
                }
                else
                {
                    if(wait != null) wait.Close();
                    // The failure is shown to the user only when not silent.
                    if(!silent) WarningMessage.ShowMessage(strName + ":" + Environment.NewLine + NGResource.MsgErrorPrinterNoCon);
                }
                
                LogManager.GetInstance().AppendLogEntry("Connect success: " + connected, "AppLog", "Program", true);
                LogManager.GetInstance().AppendLogEntry(strName + " - " + strModel + " " + strPinterface, "AppLog", "Program", true);
            }
            catch (Exception ex)
            {
                // The wait message is closed only if it exists and is not yet disposed.
                if(wait != null && !wait.IsDisposed) wait.Close();
                Logger.Log(ex, "", this);
            }

            // Reached after success, after failure and after a caught exception.
            oController.IsConnecting = false;
            oPrinterInfoButton.Enabled = true;

            if (oPrinterInfoButton.Tag == "connecting") oPrinterInfoButton.Tag = "";
        }

        private void cmdCloseApplication_Click(object sender, EventArgs e)
        {
            CloseApplication();
        }

        /// <summary>
        /// Opens printer setup on the first tab. A null sender is a programmatic call and skips the
        /// password check. The overview receives true only when the sender's text is "true".
        /// </summary>
        private void druckerEinrichtenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tabControlMain.SelectedIndex = 0;
            // The visibility flag is set before the password check and reset if the check fails.
            Program.PrinterSettingsVisible = true;
            if (sender != null)
            {
                if (!Password.CheckPassword(druckerEinrichtenToolStripMenuItem1))
                {
                    Program.PrinterSettingsVisible = false;
                    return;
                }
            }
            ShowOverview(sender != null && sender.ToString() == "true");
        }

        /// <summary>
        /// This menu entry closes the application the same way the close button does.
        /// </summary>
        private void einstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseApplication();
        }

        private void nebeneinanderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Side-by-side layout: the panel is scaled and the view set for the non-stacked
            // arrangement.
            ScalePrinterPanel(false);
            SetPrinterView(false);
        }

        private void untereinanderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stacked layout: the same two calls with true.
            ScalePrinterPanel(true);
            SetPrinterView(true);
        }

        /// <summary>
        /// Toggles compact mode using the first button's mode as reference. Mini switches all
        /// buttons to Normal; anything else, including NotSpecified when there are no buttons,
        /// switches to Mini.
        /// </summary>
        private void CompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScalePrinterPanel(false);
            SetPrinterView(false);

            var mode = PrinterInfoButton.ViewMode.NotSpecified;
            foreach(var butt in PrinterInfoButtons)
            {
                mode = butt.CurrentViewMode;
                break;
            }
            SetViewMode(mode == PrinterInfoButton.ViewMode.Mini ? PrinterInfoButton.ViewMode.Normal : PrinterInfoButton.ViewMode.Mini);
        }

        /// <summary>
        /// Applies the mode to every button, stores ViewModeMini and syncs the menu check. Config
        /// is saved once per button, so with no buttons nothing is changed or saved.
        /// </summary>
        private void SetViewMode(PrinterInfoButton.ViewMode mode)
        {
            foreach (var butt in PrinterInfoButtons)
            {
                if (mode == PrinterInfoButton.ViewMode.Mini)
                {
                    butt.CurrentViewMode = PrinterInfoButton.ViewMode.Mini;
                    AppConfig.GetInstance.ViewModeMini = true;
                    AppConfig.GetInstance.SaveConfig();

                    CompactToolStripMenuItem.CheckState = CheckState.Checked;
                }
                else
                {
                    butt.CurrentViewMode = PrinterInfoButton.ViewMode.Normal;
                    AppConfig.GetInstance.ViewModeMini = false;
                    AppConfig.GetInstance.SaveConfig();
                    CompactToolStripMenuItem.CheckState = CheckState.Unchecked; 
                }
            }
        }

        /// <summary>
        /// After the password check, flips groups-only view to the opposite of the menu item's
        /// current check state.
        /// </summary>
        private void nurDruckergruppenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(nurDruckergruppenToolStripMenuItem))
                return;

            SetPrinterGroups(!(nurDruckergruppenToolStripMenuItem as System.Windows.Forms.ToolStripMenuItem).Checked);
        }

        /// <summary>
        /// Sets the menu check and ViewPrinterGroupsOnly. It then hides every non-group printer
        /// button when groups-only is on and shows them otherwise; group buttons keep their
        /// visibility.
        /// </summary>
        private void SetPrinterGroups(bool bShowGroups)
        {
            if (bShowGroups)
            {
                (nurDruckergruppenToolStripMenuItem as System.Windows.Forms.ToolStripMenuItem).Checked = true;
                AppConfig.GetInstance.ViewPrinterGroupsOnly = true;
            }
            else
            {
                (nurDruckergruppenToolStripMenuItem as System.Windows.Forms.ToolStripMenuItem).Checked = false;
                AppConfig.GetInstance.ViewPrinterGroupsOnly = false;
            }

            foreach (var printerInfoButton in PrinterInfoButtons)
            {
                if (!printerInfoButton.FormController.Printer.IsPrinterGroup)
                {
                    printerInfoButton.Visible = !AppConfig.GetInstance.ViewPrinterGroupsOnly;
                }
            }

            //Die Änderung nur übernehmen, wenn nicht in der Anwendungsinitialisierung, das spielt sonst Einstellungen zu früh wieder zurück.
            if (!Program.IsLoading)
                AppConfig.GetInstance.SaveConfig();
        }

        private void registrierungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadRegisterApplicationForm();
        }

        private void überaControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAbout();
        }

        /// <summary>
        /// Opens program settings behind a wait message and wait cursor. If the password check
        /// fails, the visibility flag, cursor and message are reset. Otherwise autoconnect is
        /// stopped and printers are disconnected before settings are shown.
        /// </summary>
        private void programmeinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
             WaitMessage mbox = new WaitMessage(NGResource.StrPleaseWait,false);
            mbox.Show(); mbox.Refresh(); Application.DoEvents();            
            Cursor.Current = Cursors.WaitCursor;

            Program.ProgramsettingsVisible = true;

            tabControlMain.SelectedIndex = 0;
            if (!Password.CheckPassword(programmeinstellungenToolStripMenuItem))
            {
                Program.ProgramsettingsVisible = false;
                Cursor.Current = Cursors.Default;
                mbox.Close();
                return;
            }
            //Stop autoconnecting
            EnableAutoconnect(false);
            DisconnectPrinters();

            ShowSettings();
            Cursor.Current = Cursors.Default;
            mbox.Close();
        }

        /// <summary>
        /// Enables or disables the autoconnect timer; does nothing if the timer has not been
        /// created.
        /// </summary>
        public void EnableAutoconnect(bool enabled)
        {
            if (_timer != null)
                _timer.Enabled = enabled;
        }

        private void hilfeAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHelp();
        }

        #region Help

        private void showHelp()
        {
            HelpManager.getInstance().showHelp("Willkommen");
        }

        #endregion

        #region CommonFunctions

        /// <summary>
        /// Shuts down hosted services and closes the MDI parent. The web service host is closed
        /// only when configured, enabled and running as administrator, and a transparent proxy is
        /// stopped and quit. The wait message stays hidden when the quiet command-line switch is
        /// present. Exceptions are logged, and the wait message is closed afterwards.
        /// </summary>
        public void CloseApplication(bool shutdown = false)
        {
            WaitMessage mbox = new WaitMessage(NGResource.MsgShutDown,false);
            try
            {
                if (AppConfig.GetInstance.UseWebservice && Program.WebService && IsAdministrator()) CloseHost();

                if (Program.TransparentProxy)
                {
                    ProxyServer.Stop("");
                    ProxyServer.Quit();
                }
                
                Application.DoEvents();
                if (Program.CommandLine["quiet"] == null)
                {
                    mbox.Show(); mbox.Refresh(); mbox.TopMost = true;
                }
                Cursor.Current = Cursors.WaitCursor;
                // The single & evaluates both sides. The shell commands run only when IVIEWMode is
                // non-empty and shutdown is requested.
                if (Program.IVIEWMode.Length > 0 & shutdown)
                {
                    ShellScripts.Execute("rm /home/share/update/started.log", 0);
                    ShellScripts.Execute("reboot", 0);
                }
                // Closing the MDI parent is what ends the window hierarchy; a form without a
                // parent is left open here.
                if (MdiParent != null) MdiParent.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            mbox.Close();
            Cursor.Current = Cursor.Current;
        }


        ///<summary>
        /// Kill processes with the given name
        ///</summary>
        public static void KillProcesses(string sProgname)
        {
            // Matches exact process names. The try surrounds the whole loop, so an exception from
            // one Kill stops the remaining ones and is logged.
            try
            {
                var instances = Process.GetProcesses().Where(proc => (proc.ProcessName == sProgname)).ToList();

                foreach (var t in instances)
                {
                    t.Kill();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetInstance().AppendLogEntry("Killing Process exception:" + ex.Message, "AppLog", "Program", true);
            }
        }

        /// <summary>
        /// Decides whether the form may close and returns that decision. Kiosk mode, the quiet
        /// switch or a Tag of "Restart" exit the UI thread at once and return true. Otherwise a
        /// yes/no question is asked when passwords are off or the login has not expired; with an
        /// expired login the question is skipped. On touch or service installs the close button's
        /// password is also required.
        /// </summary>
        public bool CheckCloseApplication(FormClosingEventArgs e)
        {
            var accept = false;
            try
            {
                //beim normally kiosk-loop und EXIT soll des programm sofort verlassen werden
                if (Program.IVIEWMode.Length > 0 || Program.CommandLine["quiet"] != null
                    || (Tag != null && Tag.ToString() == "Restart"))
                {
                    Application.ExitThread();
                    return true;
                }
                //auf Wunsch kann man die Abfrage auch ausschalten.
                if (!AppConfig.GetInstance.Passwords || AppConfig.GetInstance.Passwords && !Password.PW.LoginExpired)
                { 
                    var strMsg = NGResource.MsgShutDown;
                    // Turns the shutdown text's ellipsis into a question mark.
                    strMsg = strMsg.Replace("...", "?");
                    var message = new YesNoMessage(strMsg, "", "", "");
                    if (message.ShowDialog() == DialogResult.Yes)
                    {
                        if (!(Program.Touch || Program.RunAsService) || ((Program.Touch || Program.RunAsService) && Password.CheckPassword(cmdCloseApplication)))
                        {
                            accept = true;
                        }
                    }
                }
                else
                {
                    if (!(Program.Touch || Program.RunAsService) || ((Program.Touch || Program.RunAsService) && Password.CheckPassword(cmdCloseApplication)))
                    {
                        accept = true;
                    }
                }
                //Abbruch wird beim Herunterfahren, ausblenden wenn user Daten angezeigt würden ignoriert !!
                if (accept && !(e.CloseReason == CloseReason.WindowsShutDown))
                {
                    Application.DoEvents();
                    Application.ExitThread();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            return accept;
        }

        #endregion

        #region ScrollButtons

#pragma warning disable 108,114

        /// <summary>
        /// Scrolls the panel of the selected tab: 0 printers, 1 languages, 2 the first control of
        /// the USB tab, 3 external programs. Other indices do nothing. Focus returns to the printer
        /// panel afterwards.
        /// </summary>
        private void cmdUp_Click(object sender, EventArgs e)
        {
            switch (tabControlMain.SelectedIndex)
            {
                case 0:
                    Functions.ScrollUp(flPrinterPanel, true);
                    break;
                case 1:
                    Functions.ScrollUp(flLanguage, true);
                    break;
                case 2:
                    // The cast throws if the USB tab's first child is not a FlowLayoutPanel.
                    var flUSB = (FlowLayoutPanel)tabUSB.Controls[0];
                    Functions.ScrollUp(flUSB, true);
                    break;
                case 3:
                {
                    Functions.ScrollUp(flExtProgs, true);
                    break;
                }
            }
            flPrinterPanel.Focus();
        }

        /// <summary>
        /// Mirror of cmdUp_Click, scrolling down with the same tab mapping.
        /// </summary>
        private void cmdDown_Click(object sender, EventArgs e)
        {
            switch (tabControlMain.SelectedIndex)
            {
                case 0:
                    Functions.ScrollDown(flPrinterPanel, true);
                    break;
                case 1:
                    Functions.ScrollDown(flLanguage, true);
                    break;
                case 2:
                    var flUSB = (FlowLayoutPanel)tabUSB.Controls[0];
                    Functions.ScrollDown(flUSB, true);
                    break;
                case 3:
                {
                    Functions.ScrollDown(flExtProgs, true);
                    break;
                }
            }
            flPrinterPanel.Focus();
        }
#pragma warning restore 108, 114

        #endregion

        #region OnlineSupport

        private void onlineSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Remote support is started from the startup folder only after the password check
            // passes.
            if (!Password.CheckPassword(onlineSupportToolStripMenuItem))
                return;
            Teamviewer.BringToFront(Application.StartupPath);
        }

        #endregion

        #region Session

        /// <summary>
        /// Logs off, returns to the printer tab and reruns background initialization with the
        /// embedded service broker data. _serviceInitialized is cleared first so the initialization
        /// runs again.
        /// </summary>
        private void abmeldenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Password.Logoff(true, "abmeldenToolStripMenuItem");
            DefInstance.BringToFront();
            DefInstance.tabControlMain.SelectedIndex = 0;
            _serviceInitialized = false;
            string data = Properties.Resources.servicebroker;
            BackgroundInitialization(data);
        }

        #region TabControlIndexChanged

        /// <summary>
        /// Guards tab changes with the password, treating the printer tab as the previous one on
        /// the first call. If the check fails, the previous tab is reselected, which raises this
        /// handler again. That second call finds the selected tab equal to _oldTabPage and returns
        /// without asking again.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_oldTabPage == null)
            {
                _oldTabPage = tabPrinters;
            }
            var tabControlPage = (ac.Controls.Buttons.Others.TabPage)tabControlMain.SelectedTab;

            if (_oldTabPage == tabControlPage)
            {
                flPrinterPanel.Focus();
                return;
            }

            if (!Password.CheckPassword(tabControlPage))
            {
                tabControlMain.SelectedTab = _oldTabPage;
            }
            else
            {
                _oldTabPage = tabControlPage;
            }
            flPrinterPanel.Focus();
        }

        #endregion

        # endregion

        # region Service Manager

        /// <summary>
        /// Acts only when Service is configured. The double-click path (true) shows the overview.
        /// The timer path (false) opens program settings at tab 4 and its configuration sub-tab 2.
        /// </summary>
        private void CheckServiceVersion(bool bSingleClick)
        {
            if (AppConfig.GetInstance.Service)
            {
                if (!bSingleClick)
                {
                    ProgramSettingsForm oPSform = ShowSettings();
                    oPSform.tabControlSettings.SelectedIndex = 4;
                    oPSform.tabConfigurations.SelectedIndex = 2;
                }
                else
                {
                    ShowOverview(false);
                }
            }
        }

        /// <summary>
        /// Fires once after a right click when no double-click followed in time. It stops itself
        /// and opens settings, and any exception is swallowed.
        /// </summary>
        private void clickTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                clickTimer.Enabled = false;
                CheckServiceVersion(false);
                Cursor.Current = Cursor.Current;
            }
            catch (Exception)
            {
            }
        }

        private void pbACTop_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click starts the timer with the system double-click time, and a double-click
            // within that time stops it.
            if (e.Button == MouseButtons.Right)
            {
                clickTimer.Interval = SystemInformation.DoubleClickTime;
                clickTimer.Enabled = true;
            }
        }

        private void pbACTop_DoubleClick(object sender, EventArgs e)
        {
            // Cancels a pending right-click timer, so only the overview opens.
            clickTimer.Enabled = false;
            CheckServiceVersion(true);
        }

        private void pbAC_MouseClick(object sender, MouseEventArgs e)
        {
            // Same right-click timing as the top logo.
            if (e.Button == MouseButtons.Right)
            {
                clickTimer.Interval = SystemInformation.DoubleClickTime;
                clickTimer.Enabled = true;
            }
        }

        private void pbAC_DoubleClick(object sender, EventArgs e)
        {
            // Same double-click handling as the top logo.
            clickTimer.Enabled = false;
            CheckServiceVersion(true);
        }

        # endregion

        /// <summary>
        /// Exports parser XML for every connected non-group printer driver, and warns when none is
        /// connected.
        /// </summary>
        private void formateExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(formateExportierenToolStripMenuItem))
                return;

            List<PrinterDriver> connectedDriverList = FormControllerManager.DefInstance.ControllerList.Where(formController => !formController.Printer.IsPrinterGroup).Where(formController => formController.Driver != null && formController.Driver.IsConnected).Select(formController => formController.Driver).ToList();
            if (connectedDriverList.Count > 0)
            {
                // The timestamp in yyyyMMdd_HHmmss form goes into both the file name and the
                // export comment.
                string strDateTime = DateTime.Now.ToString("yyyyMMdd_HHmmss");

                string filepath = "FileParser" + strDateTime + ".xml";
                var path = "";
                // Touch devices get no file dialog. The configured format folder is used if it
                // exists and the user agrees; otherwise the first detected USB stick is used. With
                // no stick the export is abandoned.
                if (Program.Touch)
                {
                    var message = new YesNoMessage(NGResource.StrSave + " " + NGResource.StrFormatPath + "?", "", "", "");
                    // The question is shown only when the folder exists, because &&
                    // short-circuits.
                    if (Directory.Exists(AppConfig.GetInstance.FormatPath) &&
                        message.ShowDialog() == DialogResult.Yes)
                    {
                        var sep = "";
                        // Adds a path separator only if the folder does not already end with one.
                        if (!AppConfig.GetInstance.FormatPath.EndsWith(Program.PathSep, StringComparison.Ordinal))
                            sep = Program.PathSep;
                        filepath = AppConfig.GetInstance.FormatPath + sep + filepath;
                        // path is set only in this branch; the stick and dialog targets pass an
                        // empty path.
                        path = AppConfig.GetInstance.FormatPath + sep;
                    }
                    else
                    {
                        var stick = LogfilePanel.LoadStickDrives();
                        if (stick.Count == 0)
                        {
                            InfoMessage.ShowMessage(NGResource.MsgInsertStick);
                            filepath = "";
                        }
                        else
                        {
                            // DirectoryInfo is used here only to get the full form of the file
                            // path on the stick.
                            var dir = new DirectoryInfo((stick[0] + Program.PathSep + filepath));
                            filepath = dir.FullName;
                        }
                    }
                }
                else
                {
                    var saveFileDialog = new SaveFileDialog
                                             {
                                                 InitialDirectory =
                                                     Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                                 Filter =
                                                     NGResource.
                                                     ApplicationForm_formateExportierenToolStripMenuItem_Click_FileParserXML____xml____xml_Alle_Dateien__________,
                                                 FileName = filepath

                                             };
                    // Cancelling the dialog empties filepath, which skips the export below.
                    if (saveFileDialog.ShowDialog(frmMDI.DefInstance()) == DialogResult.OK)
                    {
                        filepath = saveFileDialog.FileName;
                    }
                    else
                    {
                        filepath = "";
                    }
                }

                if (filepath != "") // when we didn´t abort saving
                {
                    WaitMessage mbox = new WaitMessage(NGResource.StrDownloadWaitMessage,false);
                    mbox.Show(); mbox.Refresh(); Application.DoEvents();

                    string comment = "FileParser export: date " + strDateTime + " (" + Program.AppTitle +
                                     VersionManager.GetInstance().GetVersion() + ")";
                    XMLParser.SaveParserXml(connectedDriverList, filepath, comment, true, false, path);

                    mbox.Close();
                }
            }
            else
            {
                WarningMessage.ShowMessage(NGResource.StrNichtVerbunden);
            }
        }

        private void ApplicationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form also runs the shutdown sequence.
            CloseApplication();
        }

        private delegate void delSetTime(string time);
        /// <summary>
        /// Updates the clock label, marshalling to its thread with a synchronous Invoke. While
        /// _showDate is set it shows today's date instead of the given time.
        /// </summary>
        private void SetClock(string time)
        {
            if (lblClock.InvokeRequired)
            {
                lblClock.Invoke(new delSetTime(SetClock), new object[] {time});
                return;
            }
            lblClock.Text = _showDate ? DateTime.Now.ToShortDateString() : time;
        }

        private void pbAC_Click(object sender, EventArgs e)
        {
            // Each click on the logo toggles the clock between date and time.
            _showDate = !_showDate;
        }

        #region Properties

        /// <summary>
        /// Controller of the group last connected through Connect; null after a single-printer
        /// connect.
        /// </summary>
        public FormController CurrentGroupController { get; set; }

        /// <summary>
        /// Shared instance: the getter delegates to GetApplicationForm, and the setter stores the
        /// field directly.
        /// </summary>
        public static ApplicationForm DefInstance
        {
            get
            {
                return GetApplicationForm();
            }
            set
            {
                _applicationForm = value;
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Setting the text also copies it to the title button.
                base.Text = value;
                titleButton.ControlText = value;
            }
        }

        public ArrayList PluginControls { get; set; }

        public Type SupportedLanguages { get; internal set; }

        public bool IsConnecting { get; set; }

        #endregion

        #region IPluginHost Members
        /// <summary>
        /// Accepts every plugin without recording it.
        /// </summary>
        public bool Register(IPlugin ipi)
        {
            return true;
        }

        //check for dll´s
        public bool PluginsAvailable()
        {
            // Returns true as soon as one DLL in the startup folder contains a type whose full
            // name ends with ".plugin" (case-insensitive, excluding names containing log4net or
            // interop) and that type can be instantiated. Load and creation errors are logged, and
            // the next file is tried.
            string path = Application.StartupPath;
            var files = Directory.GetFiles(path, "*.dll");
            for (int i = 0; i < files.Length; i++)
            {
                // The assembly name is the text between the last path separator and the first
                // ".dll"; for example, ".../ac.Extra.dll" gives "ac.Extra".
                String mtype = files[i].Substring(files[i].LastIndexOf(Program.PathSep, StringComparison.Ordinal) + 1, files[i].IndexOf(".dll", StringComparison.Ordinal) -
                    files[i].LastIndexOf(Program.PathSep, StringComparison.Ordinal) - 1);
                Type TargetType = null;
                try
                {
                    // Assembly.Load resolves the assembly by name, not by file path.
                    Assembly pluginAssembly = Assembly.Load(mtype);
                    if (pluginAssembly != null)
                    {
                        // über alle Klassen des Assemblies
                        foreach (Type t in pluginAssembly.GetTypes())
                        {
                            // diese Klasse hat ein bestimmtes Plugin .....
                            if (t.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture).EndsWith(".PlugIn".ToLower(System.Globalization.CultureInfo.InvariantCulture)) &&
                                                                    !t.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("log4net")
                                                                    && !t.ToString().ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("interop"))
                            {
                                TargetType = t;
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }

                try
                {
                    if (TargetType != null)
                    {
                        // The instance is created only to show the type can be constructed, and is
                        // then discarded.
                        object obj = Activator.CreateInstance(TargetType);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
            }
            return false;
        }

        #endregion
    }
}
