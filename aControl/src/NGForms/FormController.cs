/*
 * Binds one configured Printer to a series-specific PrinterDriver and to the PrinterForm that
 * shows it, and turns driver events into screen changes and into this class's own events. Connect
 * builds the driver, wires this controller's handlers, opens the link, builds the form and
 * initialises the printer. DisconnectDriver, Driver_OnConnectionClosed and OnPrinterDisconnected
 * take it down again, so Driver and Form can become null between any two calls. While connected,
 * the driver calls DoPolling and the status handlers, which apply values requested elsewhere
 * through ApplyExternChanges and ApplyMode. Sub-screens are cached per type by GetPanel, and
 * cross-thread UI calls are re-posted with BeginInvoke.
 */
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGResources;
using ac.aControl.UserControls;
using ac.Controls;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.Components;
using ac.NGLibrary.Draviria;
using ac.NGLibrary.IJ;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;
using ac.ServiceLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ac.aControl.NGForms
{
    /// <summary>
    /// One controller exists per configured printer or printer group. Nearly every member re-checks
    /// Driver and Form for null because disconnect paths clear them, and the static ApplicationForm
    /// and FormControllerManager instances are used to reach other controllers and the shared
    /// window.
    /// </summary>
    public class FormController
    {
        #region Private fields

        /// <summary>
        /// Static, so one mutex is shared by every controller; Driver_OnPrinterProgress waits at
        /// most 100 ms for it before updating the progress dialog.
        /// </summary>
        private static readonly Mutex _messageMutex = new Mutex();

        /// <summary>
        /// Re-entry guard for DisconnectDriver: a second call made while one is running returns
        /// false at once and leaves Driver alone.
        /// </summary>
        private bool _disconnecting;

        /// <summary>
        /// Re-entry guard for Hide; it is set for the duration of one Hide call and cleared at its
        /// end, also after an exception.
        /// </summary>
        public bool _hide;

        /// <summary>
        /// Progress dialog reused across Driver_OnPrinterProgress events; it is created again only
        /// when it is null or has been disposed.
        /// </summary>
        private WaitMessage _printerProgress;

        /// <summary>
        /// Account string decrypted from the cloud sync file; it stays empty until
        /// CreateCloudConnection succeeds, and that method returns it.
        /// </summary>
        internal string CloudAccount = "";

        /// <summary>
        /// Firmware version cached by DoPolling; 0 means not read yet, so it is fetched from the
        /// driver on each poll until a non-zero value arrives.
        /// </summary>
        private decimal dFirmwareVersion;

        /// <summary>
        /// Text of the last file-parser event; Driver_OnFileReceived acts only when a new event
        /// differs from it.
        /// </summary>
        private string _file = "";

        /// <summary>
        /// Set by DoPolling from the error status on each poll, and set to true by
        /// Driver_OnRaisedError for any code other than "00"; that handler never clears it.
        /// </summary>
        public bool HasError;

        /// <summary>
        /// Polling budget used in IVIEW mode: DoPolling runs there only while this is above zero
        /// and decrements it on each call that passes that check. Driver_OnPrinterInfo refills it
        /// to 2 or 3, so a refill of 2 allows exactly two further polls. Outside IVIEW mode it is
        /// decremented on every call and simply goes negative.
        /// </summary>
        public int PollingTrigger;

        /// <summary>
        /// Wait dialog opened by a non-empty Driver_OnWait event and closed by an empty one.
        /// </summary>
        private WaitMessage _wait;

        #endregion Private fields

        #region Public fields

        /// <summary>
        /// True from a non-empty OnFileParserActive event until Driver_OnFileParserFinished clears
        /// it.
        /// </summary>
        public bool FileparserIsActive;

        /// <summary>
        /// Id of the cloud parent folder after a successful CreateCloudConnection; empty means no
        /// usable connection, and DownloadCloudFiles then downloads nothing.
        /// </summary>
        internal string CloudFolder = "";

        /// <summary>
        /// Cache of sub-screens keyed by panel type. GetPanel fills and reads it under a lock on
        /// the dictionary, NewPanel replaces entries, and Hide clears it so the next GetPanel
        /// builds fresh panels.
        /// </summary>
        public Dictionary<Type, SubPanel> Panels = new Dictionary<Type, SubPanel>();

        #endregion Public fields

        #region Public properties

        /// <summary>
        /// Set to false once GetPanel has run its init pass.
        /// </summary>
        public bool LoadPanels { get; set; } = true;

        #endregion Public properties

        #region Internal fields

        /// <summary>
        /// Cloud client created by CreateCloudConnection; DownloadCloudFiles lists and downloads
        /// through it.
        /// </summary>
        internal Cloud Cloud;

        #endregion Internal fields

        #region Public delegates

        /// <summary>
        /// Signature of all events raised by this class; Driver_OnStatusRecieved also uses it to
        /// re-post itself to the form's thread.
        /// </summary>
        public delegate void delEventdata(object sender, string eventData);

        #endregion Public delegates

        /// <summary>
        /// Last status string handled on the UI thread by Driver_OnStatusRecieved; DisplayError
        /// resets it to empty so that the next "00" is forwarded again.
        /// </summary>
        private string lastRaised = "";

        /// <summary>
        /// Only stores the printer; no driver or form exists until Connect runs.
        /// </summary>
        public FormController(Printer printer)
        {
            Printer = printer;
        }

        /// <summary>
        /// When true, Driver_OnFileParserFinished disconnects the driver and clears this flag, and
        /// Connect in demo mode builds no form.
        /// </summary>
        public bool FileParserDisconnect { get; set; }

        public Printer Printer { get; set; }

        public FileSystemWatcher FileWatcher { get; set; }

        /// <summary>
        /// Set by Connect, or null when connecting failed or ReshowScreen dropped an unusable form.
        /// </summary>
        public PrinterForm Form { get; private set; }

        public string LastRaised { get => lastRaised; private set => lastRaised = value; }

        /// <summary>
        /// Re-entry guard for Connect; Connect sets it at the start and clears it at its end, and
        /// ConnectAndShow clears it again after Connect returns.
        /// </summary>
        public bool IsConnecting { get; set; }

        /// <summary>
        /// For manually connection handling
        /// </summary>
        public bool ManualConnecting { get; set; }

        /// <summary>
        /// Printer communication driver
        /// </summary>
        public PrinterDriver Driver { get; set; }

        /// <summary>
        /// Count of visible controls inside the button panels, recomputed by ReArrangeButtons.
        /// </summary>
        public int VisibleButtons { get; private set; }

        /// <summary>
        /// Searches the application's tile buttons on every access and returns the first one whose
        /// FormController is this instance, or null when none is; callers that need it more than
        /// once store it in a local.
        /// </summary>
        public PrinterInfoButton PrinterInfoButton
        {
            get
            {
                foreach (PrinterInfoButton printerInfoButton in ApplicationForm.DefInstance.PrinterInfoButtons)
                    if (printerInfoButton.FormController == this) return printerInfoButton;

                return null;
            }
        }

        /// <summary>
        /// Updated only by SetFormScreen, and only when the screen has a driver with a connection.
        /// </summary>
        public SubPanel CurrentScreen { get; private set; }

        public bool ApplyingMode { get; set; }

        /// <summary>
        /// A non-empty value is raised as OnPrinterRaisedError at the end of the next poll that
        /// passes DoPolling's checks, and then cleared.
        /// </summary>
        public string RaiseErrorAfterPolling { get; set; } = "";

        /// <summary>
        /// Consumed by Driver_OnFormatReady, which either navigates to print mode or shows the
        /// format selection screen.
        /// </summary>
        public bool PrintModeRequest { get; set; }

        /// <summary>
        /// The printer's (or group's) job-file folder: the parser base path plus the printer name. Characters
        /// other than word characters and dots are removed, so "Line 1/A" becomes "Line1A".
        /// </summary>
        public string FileParserFolder => AppConfig.GetInstance.FileParserPath +
            Regex.Replace(Printer.PrinterName, @"[^\w\._1234567890]", "");

        /// <summary>
        /// Disables the printer's tile button while connecting and enables it again on every exit
        /// path. Returns false when Connect fails; in connect-only mode it returns Connect's
        /// result; otherwise the form is brought to the front only if the driver answers, and a
        /// silent driver makes the result false even though a connection was made. Exceptions are
        /// swallowed and the value of ok at that moment is returned.
        /// </summary>
        public bool ConnectAndShow(bool bConnectOnly, bool silent = false, bool fileParserDisconnect = false)
        {
            PrinterInfoButton pib = PrinterInfoButton;
            pib?.SetEnabled(false);

            bool ok = false;
            try
            {
                ok = Connect(silent, bConnectOnly);
                IsConnecting = false;
                if (!ok || bConnectOnly)
                {
                    pib?.SetEnabled(true);
                    return ok;
                }

                if (Driver != null && Driver.IsResponding)
                    BringFormToFront(false);
                else
                    ok = false;
            }
            catch (Exception)
            {
            }

            pib?.SetEnabled(true);
            return ok;
        }

        /// <summary>
        /// Replaces any existing driver with a new one for the printer's series, opens the
        /// connection, builds the PrinterForm and initialises the printer. Returns false at once if
        /// a connect is already running; otherwise it returns true whenever demo mode is on, and in
        /// normal mode only when the connection, initialisation and first status exchange all
        /// succeed. Exceptions anywhere are logged and give a false result.
        /// </summary>
        public bool Connect(bool silent = false, bool connectOnly = false, bool addFileParser = true)
        {
            if (IsConnecting) return false;

            IsConnecting = true;
            bool isConnected = false;
            bool demoMode = Program.DemoMode;

            try
            {
                // The previous driver is disconnected and disposed first, so two drivers never
                // hold the same connection and the new driver starts from a clean state.
                DisconnectDriver();

                bool bArchiveXMLParserFile = AppConfig.GetInstance.ArchiveFileparserXML;

                // Any series not matched below falls back to NGPrinterDriver; every driver gets
                // the configured archive flag for file-parser XML.
                if (Printer.PrinterSeries == Printer.TYPE_APC_Series)
                    Driver = new APCPrinterDriver { ArchiveFileParserXML = bArchiveXMLParserFile };
                else if (Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series)
                    Driver = new LorveNexPrinterDriver { ArchiveFileParserXML = bArchiveXMLParserFile };
                else if (Printer.PrinterSeries == Printer.TYPE_53_Series)
                    Driver = new NwPrinterDriver { ArchiveFileParserXML = bArchiveXMLParserFile };
                else if (Printer.PrinterSeries == Printer.TYPE_Draviria_Series)
                    Driver = new HtPrinterDriver { ArchiveFileParserXML = bArchiveXMLParserFile };
                else if (Printer.PrinterSeries == Printer.TYPE_IJ_Series)
                    Driver = new IJPrinterDriver { ArchiveFileParserXML = bArchiveXMLParserFile };
                else
                    Driver = new NGPrinterDriver { ArchiveFileParserXML = bArchiveXMLParserFile };

                Program.SetLanguage(Thread.CurrentThread, Driver);
                // IVIEW behaviour is on whenever the IVIEWMode string is non-empty, the same test
                // used throughout this class.
                Driver.Iview = Program.IVIEWMode.Length > 0;
                Driver.FormatConverter = Program.FormatConverter;
                Driver.Broker = Program.Broker;
                Driver.IsConnecting = true;
                Driver.CurrentPrinterName = Printer.PrinterName;
                Driver.Guid = Printer.ID;

                // Registers each printer group once in the static PrinterDriver.PrinterGroups
                // table, keyed by the group's id and holding the interface strings of its members;
                // a group whose id is already present is skipped, so membership changes are not
                // picked up until that entry is gone.
                foreach (FormController fC in FormControllerManager.DefInstance.ControllerList)
                {
                    foreach (FormController gC in fC.Printer.GroupControllers)
                    {
                        Guid id = gC.Printer.ID;
                        if (!PrinterDriver.PrinterGroups.ContainsKey(id))
                        {
                            ArrayList aPrinters = new ArrayList();
                            foreach (FormController gC2 in gC.Printer.Group) aPrinters.Add(gC2.Printer.PInterface);
                            Driver.Guid = id;
                            PrinterDriver.PrinterGroups.Add(id, aPrinters);
                        }
                    }
                }

                // The old form reference is dropped here; a new one is built only after a
                // successful connection.
                Form = null;

                Program.SetLanguage(Thread.CurrentThread, Driver);

                //Close all opened instances of printer forms
                if (!connectOnly)
                foreach (System.Windows.Forms.Form f in ApplicationForm.DefInstance.MdiParent.MdiChildren)
                {
                    // Outside connect-only mode, every printer form in the MDI parent that is
                    // visible and not disposed, or that lives on another thread, is closed, not
                    // only this printer's form; CloseForm posts the close for a form on another
                    // thread.
                    if (f is PrinterForm form && (!form.IsDisposed && form.Visible || form.InvokeRequired))
                        CloseForm(form);
                }

                // Handlers are attached before CreateConnection so events the driver raises while
                // connecting already reach this controller.
                Driver.DestroyConnection();
                AddHandlers();

                //Setup the type of connection to the printer
                if (Driver != null && !demoMode)
                {
                    // These two are removed before they are added. AddHandlers later removes
                    // and re-adds them, which leaves one subscription each.
                    Driver.OnConnectionClosed -= Driver_OnConnectionClosed;
                    Driver.OnConnectionClosed += Driver_OnConnectionClosed;
                    Driver.OnRaiseMessage -= Driver_OnRaiseMessage;
                    Driver.OnRaiseMessage += Driver_OnRaiseMessage;

                    // The interface string is refreshed from the configuration before it is read
                    // below.
                    Printer.UpdatePInterface();

                    string pInterface = Printer.PInterface;
                    try
                    {
                        if (Printer.PInterfaceType == "Netzwerk")
                        {
                            string[] pIP = pInterface.Split(Convert.ToChar(":"));

                            if (Program.TransparentProxy)
                            {
                                string ip = ProxyServer.IsRemoteConnected(pIP[0], Convert.ToInt32(pIP[1]));
                                if (ip.Length > 0)
                                {
                                    YesNoMessage ynm = new YesNoMessage($"Remote connected by {ip}{Environment.NewLine}Disconnect?", "", "", "") { TopLevel = true };
                                    if (ynm.ShowDialog() == DialogResult.Yes)
                                        ProxyServer.Stop(pIP[0], Convert.ToInt16(pIP[1]));
                                }
                                else
                                {
                                    ProxyServer.Stop(pIP[0], Convert.ToInt32(pIP[1]));
                                }
                            }
                        }

                        // The connection result comes only from CreateConnection; any exception
                        // above is logged and leaves isConnected false.
                        if (Driver != null)
                            isConnected = Driver.CreateConnection(Printer.PInterfaceType, pInterface);
                    }
                    catch (Exception ex1)
                    {
                        Logger.Log(ex1, "", this);
                    }
                }
                else
                {
                    // Demo mode opens no connection; the driver is only flagged so it can act
                    // without a printer.
                    if (Driver != null) Driver.IsDemoMode = true;
                }

                // A driver error is shown unless silent, with each run of three spaces turned into
                // four line breaks, so "Timeout   Check cable" appears as two paragraphs. It is
                // cleared afterwards so it is not shown twice; the error alone does not make the
                // connect fail.
                if (Driver != null && Driver.ErrorMessage != "")
                {
                    if (!silent)
                        WarningMessage.ShowMessage(Driver.ErrorMessage
                            .Replace("   ", $"{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}{Environment.NewLine}"), true);
                    Driver.ErrorMessage = "";
                }
                else if (Driver == null)
                {
                    isConnected = false;
                }

                //Return on errors when reconnecting
                if (isConnected || (demoMode && !FileParserDisconnect))
                {
                    // IJ printers get a task suffix: "Line-2" with Task2 set becomes "Line-Task2",
                    // "Line" with neither Task2 nor Task1AndTask2 becomes "Line-Task1", and with
                    // Task1AndTask2 set the title stays "Line". Replace removes every "-2" in the
                    // name, not only a trailing one.
                    string formtitle = Printer.PrinterName;
                    if (Printer.PrinterSeries == "IJ")
                    {
                        formtitle = formtitle.Replace("-2", "");
                        if (Printer.Task2)
                        {
                            formtitle += "-Task2";
                        }
                        else if (!Printer.Task1AndTask2)
                        {
                            formtitle += "-Task1";
                        }
                    }

                    // The form exists before initialisation so that DisplayError and the panels it
                    // opens have a form to work on.
                    Form = new PrinterForm(this, formtitle);
                    Application.DoEvents();
                    if (Driver != null)
                    {
                        // DoPolling, DisplayError, ApplyExternChanges and DisconnectDriver lock
                        // the same driver object, so polling cannot interleave with this
                        // initialisation; DisplayError re-entering the lock on this thread is
                        // allowed by Monitor.
                        lock (Driver)
                        {
                            Driver.Task2 = Printer.Task2;
                            Driver.Task1AndTask2 = Printer.Task1AndTask2;

                            Printer.PrinterModel = Driver.PrinterDescription;

                            // AddHandlers removes before adding, so calling it a second time here
                            // still leaves one subscription per event.
                            AddHandlers();

                            Driver.SendError = "1";

                            if (Driver.IsResponding && !demoMode)
                            {
                                string initialise = "";

                                if (!connectOnly)
                                {
                                    // In connect-only mode Initialize is skipped and initialise
                                    // stays "", which counts as success below; only a null result
                                    // from Initialize fails the connect.
                                    initialise = Driver.Initialize(CultureInfo.CurrentUICulture);
                                    Application.DoEvents();
                                }

                                if (initialise != null && Form != null)
                                {
                                    // In IVIEW mode production is switched off after a full
                                    // initialisation.
                                    if (!connectOnly)
                                        if (Program.IVIEWMode.Length > 0)
                                            Driver.CurrentProductionMode = PrinterDriver.ProductionMode.Deactivated;

                                    // Broker mode skips DisplayError, matching
                                    // Driver_OnStatusRecieved, which ignores all status in broker
                                    // mode.
                                    if (!Program.Broker)
                                    {
                                        DisplayError();
                                        Application.DoEvents();
                                    }
                                }
                                else
                                {
                                    isConnected = false;
                                }
                            }

                            // In demo mode the driver is marked connected without any link.
                            if (demoMode)
                            {
                                Driver.IsConnected = true;
                            }
                            else
                            {
                                if (isConnected)
                                    if (Driver != null)
                                    {
                                        // A driver that reports an empty printer description is
                                        // treated as a failed connection.
                                        string ph = Driver.PrinterDescription;
                                        if (Driver == null || ph != "")
                                        {
                                            try
                                            {
                                                // Records a hardware history entry, requests the
                                                // error diagnostics and sends the ready string with
                                                // the print-counter flags from the printer settings;
                                                // an exception in any of these makes the connect
                                                // fail.
                                                HardwareHistoryManager.getInstance().addHistoryEntry(Printer, Driver, true);
                                                Driver.Diagnostics(PrinterDriver.enumDiagnostics.APC_GET_ERROR);

                                                Driver.SendError = "1";

                                                if (Printer.ShowPrintCounter)
                                                    Driver.SendReadyString("1", "1");
                                                else
                                                    Driver.SendReadyString("0", "0");
                                                Application.DoEvents();

                                                // Only NG series printers have AutoPrint reset here.
                                                if (Printer.PrinterSeries == Printer.TYPE_NG_Series)
                                                    Driver.AutoPrint = "0";
                                            }
                                            catch (Exception ex1)
                                            {
                                                isConnected = false;
                                                Logger.Log(ex1, "", this);
                                            }
                                        }
                                        else
                                        {
                                            isConnected = false;
                                        }
                                    }
                            }
                        }
                    }
                    else
                        isConnected = false;
                }
                else
                {
                    // On failure no form is kept, so ReshowScreen will try to connect again next
                    // time.
                    Form = null;
                }
            }
            catch (Exception ex)
            {
                // The exception is written both to the logger and to the application log with
                // message and stack trace.
                Logger.Log(ex, "", this);

                LogManager.GetInstance()
                   .AppendLogEntry($"Connect failed: {ex.Message} {ex.StackTrace}", "AppLog", "Program", true);

                isConnected = false;
            }

            // The root welcome screen is shown only after a full, successful connect; if showing
            // it throws, the driver is disconnected.
            if (Driver != null && Form != null && !connectOnly && isConnected)
            {
                try
                {
                    Form.SetWelcomeScreen("Root", true, true);
                }
                catch (Exception)
                {
                    DisconnectDriver();
                }
            }

            // The driver watches the printer's file-parser folder only if that folder exists;
            // assigning only when the path differs avoids resetting a watcher already on it. This
            // also runs after a failed connect as long as a driver object exists.
            if (Program.FileParser && addFileParser)
            {
                string faPath = FileParserFolder;

                if (Directory.Exists(faPath) && Driver != null && Driver.WatchedDirectory != faPath)
                    Driver.WatchedDirectory = faPath;
            }

            // Both connecting flags are cleared on every path that reaches here; the early return
            // at the top never set them.
            if (Driver != null) Driver.IsConnecting = false;

            IsConnecting = false;

            // The non-short-circuit OR makes demo mode report success whatever happened above.
            return isConnected | demoMode;
        }

        /// <summary>
        /// Stores newPanel under the old panel's type, even if newPanel is of another type, hides
        /// the old panel and shows whatever GetPanel returns for that key. GetPanel rebinds the
        /// driver and controller and calls PreLoad, or builds a fresh panel of the old type when
        /// newPanel is disposed or belongs to another thread.
        /// </summary>
        internal void NewPanel(SubPanel oldPanel, SubPanel newPanel)
        {
            Type t = oldPanel.GetType();

            if (Panels.ContainsKey(t)) Panels.Remove(t);
            Panels.Add(t, newPanel);
            oldPanel.Hide();

            SubPanel p = GetPanel(t, Driver, this);

            Form.SetCurrentScreen(p, true);
        }

        public delegate void DelInvokeUpdatePrinter(FormController formcontroller, string fileName,
            string printerSeries);

        /// <summary>
        /// Runs the firmware update on the form's thread; a call from another thread is only posted
        /// and returns at once. The form is disabled during the transfer. On success two messages
        /// are shown and the application quits; on failure an error is shown and polling resumes.
        /// </summary>
        internal void InvokeUpdatePrinter(FormController formcontroller, string fileName, string printerSeries)
        {
            if (formcontroller.Form != null)
            {
                if (formcontroller.Form.InvokeRequired)
                {
                    formcontroller.Form.BeginInvoke(new DelInvokeUpdatePrinter(InvokeUpdatePrinter),
                        new object[] { formcontroller, fileName, printerSeries });
                }
                else
                {
                    formcontroller.Form.Enabled = false;

                    PrinterDriver drv = formcontroller.Driver;
                    // A stopped printer is first asked to go to standby with no format. The loop
                    // after it only waits while PrintMode is not Stopped, so it does not wait here.
                    if (drv.PrintMode == PrinterDriver.PrinterMode.Stopped)
                    {
                        drv.DesiredMode = PrinterDriver.PrinterMode.Standby;

                        drv.FormatNameCached = PrinterDriver.NoFormat;
                        drv.FormatNameDesired = PrinterDriver.NoFormat;

                        while (drv.PrintMode != PrinterDriver.PrinterMode.Stopped)
                            Thread.Sleep(1000);
                    }

                    // SuspendPolling makes DoPolling skip this driver during the transfer, and
                    // SuppressQuit stops DoPolling's communication-error path from quitting the
                    // program mid-update.
                    drv.SuspendPolling = true;
                    ShellScripts.SuppressQuit = true;

                    //Send firmware with specific printer
                    bool success = drv.UpdateFirmware(fileName);

                    formcontroller.Form.Enabled = true;

                    if (success)
                    {
                        InfoMessage.ShowMessage(NGResource.MsgFirmwareSent, AppConfig.GetInstance.Service);
                        InfoMessage.ShowMessage(NGResource.StrColdRestart);

                        // SuppressQuit is cleared immediately before Quit is called.
                        ShellScripts.SuppressQuit = false;
                        ShellScripts.Quit();
                    }
                    else
                    {
                        ErrorMessage.ShowMessage(NGResource.MsgFirmwareError);

                        if (drv != null) drv.SuspendPolling = false;
                    }
                }
            }
        }

        /// <summary>
        /// Periodic status check for a single driver. NG and LORVENEX series are never polled here.
        /// </summary>
        public void DoPolling(PrinterDriver driver)
        {
            // Records whether this call set IsPolling, so the catch block only clears a flag this
            // call owns.
            bool pollingSet = false;
            try
            {
                if (driver == null) return;
                if (Printer.PrinterSeries == Printer.TYPE_NG_Series
                    || Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series)
                    return;

                // In IVIEW mode a call with no polling budget left does nothing; any call that
                // gets past this check consumes one unit, even if it is later skipped.
                if (Program.IVIEWMode.Length > 0 && PollingTrigger <= 0)
                    return;
                PollingTrigger--;

                // Polling is skipped while BringFormToFront is attaching and showing the form.
                if (Form != null && Form.IsInitializing)
                    return;

                // The poll only runs when no application or driver transaction is open, the driver
                // is connected and idle, and neither suspended nor already polling; otherwise the
                // call ends here without touching the printer.
                if (!ApplicationForm.DefInstance.InTransaction && !driver.IsConnecting &&
                     driver.IsConnected && !driver.IsInTransaction && !driver.IsPolling && !driver.SuspendPolling
                    && !driver.IsBusy)
                {
                    driver.IsPolling = true;
                    pollingSet = true;

                    Application.DoEvents();

                    string nError = "00";

                    //Check driver and format changing
                    lock (driver)
                    {
                        // The driver may belong to another group member, wired to this controller
                        // by CheckErrorStatus; requested format and mode changes are applied only
                        // for this controller's own driver.
                        if (driver == Driver) ApplyExternChanges();
                        nError = driver.ErrorStatus;
                        HasError = nError != "00";
                        // More than five polling errors end the session: in IVIEW mode the program
                        // quits with a message unless a firmware update runs or quitting is
                        // suppressed, and elsewhere the driver is disconnected.
                        if (driver.PollingError > 5)
                        {
                            if (Program.IVIEWMode.Length > 0)
                            {
                                if (!driver.FirmwareUpdating && !ShellScripts.SuppressQuit)
                                {
                                    InfoMessage.ShowMessage("Communication Error!" + Environment.NewLine + 
                                        NGResource.StrRestart);
                                    ShellScripts.Quit();
                                }
                            }
                            else
                            {
                                DisconnectDriver();
                            }
                        }

                        // With no error pending, a printer in production view can trigger
                        // OnProduction; IsInTransaction is held around that check so other code
                        // sees the driver as busy.
                        if (!HasError)
                        {
                            //Check activation
                            if (driver.CurrentPrinterViewMode == PrinterDriver.PrinterViewMode.Production &&
                                OnProduction != null)
                            {
                                if (driver.IsInTransaction)
                                {
                                    driver.IsPolling = false;
                                    return;
                                }
                                driver.IsInTransaction = true;

                                string formatname = driver.FormatName;
                                PrinterDriver.PrinterMode pm = driver.PrintMode;
                                PrinterDriver.ProductionMode pcm = driver.CurrentProductionMode;
                                // OnProduction fires only for a real, non-test format on a stopped
                                // printer whose production mode is not yet Activated; for example
                                // format "LBL1" while Stopped and Deactivated fires it, and the
                                // same format while printing does not.
                                if (formatname != PrinterDriver.NoFormat && pm == PrinterDriver.PrinterMode.Stopped)
                                    if (pcm != PrinterDriver.ProductionMode.Activated)
                                        if (!driver.TestFormatNames.Contains(formatname))
                                            OnProduction(this, formatname);

                                driver.IsInTransaction = false;
                            }

                            // Version example: 6.0 raises a "00" status to listeners, while 7.2
                            // and 4.9 do not.
                            if (OnStatusRecieved != null && Printer != null && Printer.PrinterSeries == Printer.TYPE_NG_Series)
                            {
                                if (dFirmwareVersion == 0m) dFirmwareVersion = driver.FirmwareVersion;
                                if (dFirmwareVersion >= 5 && dFirmwareVersion < Convert.ToDecimal(7.2) && dFirmwareVersion > 1)
                                    OnStatusRecieved(this, "00"); 
                            }
                        }
                    }

                    // IsPolling is cleared before the pending error is raised, so a handler of
                    // that event can start another poll.
                    if (driver != null) driver.IsPolling = false;

                    // The pending error is raised under the driver lock and cleared afterwards, so
                    // it is raised once.
                    if (RaiseErrorAfterPolling != "")
                    {
                        lock (driver)
                        {
                            OnPrinterRaisedError?.Invoke(this, RaiseErrorAfterPolling);
                            RaiseErrorAfterPolling = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and IsPolling is released only if this call had set it.
                Logger.Log(ex, "", this);
                if (pollingSet && driver != null) driver.IsPolling = false;
            }
        }

        /// <summary>
        /// Shows the object's text passed by the driver as an error message.
        /// </summary>
        private void OnParserExeptionError(PrinterDriver driver, object obj)
        {
            ErrorMessage.ShowMessage(obj.ToString());
        }

        /// <summary>
        /// Reads the printer's error status into the navigation bar's error flag and returns that
        /// flag. Status "00" is never an error, an empty status is treated as no error, and with
        /// ignoreWarnings "03" is also not an error; so "03" gives false when ignoring warnings and
        /// true otherwise. If Driver is null the lock throws ArgumentNullException, which is
        /// logged, and false is returned.
        /// </summary>
        public bool DisplayError(bool ignoreWarnings = false)
        {
            try
            {
                lock (Driver)
                {
                    if (Driver != null && Form != null && Driver.IsConnected)
                    {
                        string _ = Driver.FormatName;
                        string nError = Driver.ErrorStatus;
                        if (ignoreWarnings)
                        {
                            if (nError.Length > 0)
                                Form.NavigationBar.IsOnErrorStatus = nError != "00" && nError != "03";
                            else
                                Form.NavigationBar.IsOnErrorStatus = false;
                        }
                        else
                        {
                            if (nError.Length > 0)
                                Form.NavigationBar.IsOnErrorStatus = nError != "00";
                            else
                                Form.NavigationBar.IsOnErrorStatus = false;
                        }

                        // With an error and pending error entries, the group status panel is shown
                        // when the application has a current group controller, else the printer
                        // info panel.
                        if (Form.NavigationBar.IsOnErrorStatus)
                            if (Driver != null && Driver.PendingErrorsCount > 0)
                            {
                                if (ApplicationForm.DefInstance.CurrentGroupController != null)
                                    Form.SetCurrentScreen(GetPanel(typeof(PrinterStatusPanel_Group), Driver, this), false, true);
                                else
                                    Form.SetCurrentScreen(GetPanel(typeof(PrinterInfoPanel), Driver, this), false, true);
                            }

                        bool hasErrors = Form.NavigationBar.IsOnErrorStatus;
                        // Clearing LastRaised lets the next "00" status pass
                        // Driver_OnStatusRecieved's first branch again.
                        LastRaised = "";
                        return hasErrors;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }

            return false;
        }

        /// <summary>
        /// Returns the cached panel of the given type when it is usable, after rebinding it to the
        /// given driver and controller and calling PreLoad. Otherwise the entry is removed and a
        /// new panel is built, using this controller's Driver property rather than the driver
        /// argument. For a type not listed below a message box names it, and the final lookup then
        /// throws KeyNotFoundException.
        /// </summary>
        public SubPanel GetPanel(Type type, PrinterDriver driver, FormController formController, bool init = false)
        {
            lock (Panels)
            {
                #region Init

                // The init pass builds every standard panel not already cached, calls PreLoad on
                // all cached panels and marks the panels as loaded. The init-time WelcomeControl
                // is built with false, while one built on demand below gets true.
                if (init)
                {
                    Program.SetLanguage(Thread.CurrentThread, driver);

                    if (!Panels.ContainsKey(typeof(PrinterStatusPanel_Group)))
                    {
                        PrinterStatusPanel_Group statusPanelGroup = new PrinterStatusPanel_Group(Driver, formController);
                        Panels.Add(typeof(PrinterStatusPanel_Group), statusPanelGroup);
                    }

                    if (!Panels.ContainsKey(typeof(ProductionPanel)))
                    {
                        ProductionPanel productionPanel = new ProductionPanel(Driver, formController);
                        Panels.Add(typeof(ProductionPanel), productionPanel);
                    }

                    if (!Panels.ContainsKey(typeof(WelcomeSimple)))
                    {
                        // SelectFormat is cached before WelcomeSimple is constructed.
                        if (!Panels.ContainsKey(typeof(SelectFormat)))
                        {
                            SelectFormat selectFormatPanel = new SelectFormat(Driver, formController);
                            Panels.Add(typeof(SelectFormat), selectFormatPanel);
                        }

                        WelcomeSimple welcomeSimplePanel = new WelcomeSimple(Driver, formController);
                        // A duplicate key makes Add throw; the exception is swallowed so the
                        // cached panel is kept.
                        try
                        {
                            Panels.Add(typeof(WelcomeSimple), welcomeSimplePanel);
                        }
                        catch (Exception)
                        {
                            // already in dictionary
                        }
                    }

                    if (!Panels.ContainsKey(typeof(SelectFormat)))
                    {
                        SelectFormat selectFormatPanel = new SelectFormat(Driver, formController);
                        Panels.Add(typeof(SelectFormat), selectFormatPanel);
                    }

                    if (!Panels.ContainsKey(typeof(WelcomeControl)))
                    {
                        WelcomeControl welcomeControlPanel = new WelcomeControl(Driver, formController, false);
                        Panels.Add(typeof(WelcomeControl), welcomeControlPanel);
                    }

                    if (!Panels.ContainsKey(typeof(StatusPanel)))
                    {
                        StatusPanel statusPanel = new StatusPanel(Driver, formController);
                        Panels.Add(typeof(StatusPanel), statusPanel);
                    }

                    if (!Panels.ContainsKey(typeof(PrintFormatPanel)))
                    {
                        PrintFormatPanel printFormatPanel = new PrintFormatPanel(Driver, formController);
                        Panels.Add(typeof(PrintFormatPanel), printFormatPanel);
                    }

                    if (!Panels.ContainsKey(typeof(PrintLoadedPanel)))
                    {
                        PrintLoadedPanel printLoadedPanel = new PrintLoadedPanel(Driver, formController);
                        Panels.Add(typeof(PrintLoadedPanel), printLoadedPanel);
                    }

                    if (!Panels.ContainsKey(typeof(ManagementPanel)))
                    {
                        ManagementPanel managementPanel = new ManagementPanel(Driver, formController);
                        Panels.Add(typeof(ManagementPanel), managementPanel);
                    }

                    if (!Panels.ContainsKey(typeof(HardwareSetupPanel)))
                    {
                        HardwareSetupPanel hardwareSetupPanel = new HardwareSetupPanel(Driver, formController);
                        Panels.Add(typeof(HardwareSetupPanel), hardwareSetupPanel);
                    }

                    if (!Panels.ContainsKey(typeof(ServicePanel)))
                    {
                        ServicePanel servicePanel = new ServicePanel(Driver, formController);
                        Panels.Add(typeof(ServicePanel), servicePanel);
                    }

                    if (!Panels.ContainsKey(typeof(ExtraPanel)))
                    {
                        ExtraPanel extraPanel = new ExtraPanel(Driver, formController);
                        Panels.Add(typeof(ExtraPanel), extraPanel);
                    }

                    if (!Panels.ContainsKey(typeof(PrinterInfoPanel)))
                    {
                        PrinterInfoPanel printerInfoPanel = new PrinterInfoPanel(Driver, formController);
                        Panels.Add(typeof(PrinterInfoPanel), printerInfoPanel);
                    }

                    if (!Panels.ContainsKey(typeof(RenameFormatPanel)))
                    {
                        RenameFormatPanel renameFormatPanel = new RenameFormatPanel(Driver, formController);
                        Panels.Add(typeof(RenameFormatPanel), renameFormatPanel);
                    }

                    foreach (KeyValuePair<Type, SubPanel> kvp in Panels) kvp.Value.PreLoad();
                    LoadPanels = false;
                }

                #endregion Init

                // A cached panel is reused only if it is not disposed and belongs to the calling
                // thread; otherwise it is dropped and rebuilt.
                if (Panels.ContainsKey(type) && !Panels[type].IsDisposed && !Panels[type].InvokeRequired)
                {
                    SubPanel panel = Panels[type];
                    Program.SetLanguage(Thread.CurrentThread, driver);
                    panel.PrinterDriver = driver;
                    panel.FormController = formController;
                    panel.PreLoad();
                    return panel;
                }

                if (Panels.ContainsKey(type)) Panels.Remove(type);

                if (type == typeof(PrinterStatusPanel_Group))
                    Panels.Add(type, new PrinterStatusPanel_Group(Driver, formController));
                else if (type == typeof(PrinterInfoPanel))
                    Panels.Add(type, new PrinterInfoPanel(Driver, formController));
                else if (type == typeof(ProductionPanel))
                    Panels.Add(type, new ProductionPanel(Driver, formController));
                else if (type == typeof(StatusPanel))
                    Panels.Add(type, new StatusPanel(Driver, formController));
                else if (type == typeof(PrintFormatPanel))
                    Panels.Add(type, new PrintFormatPanel(Driver, formController));
                else if (type == typeof(PrintLoadedPanel))
                    Panels.Add(type, new PrintLoadedPanel(Driver, formController));
                else if (type == typeof(ManagementPanel))
                    Panels.Add(type, new ManagementPanel(Driver, formController));
                else if (type == typeof(HardwareSetupPanel))
                    Panels.Add(type, new HardwareSetupPanel(Driver, formController));
                else if (type == typeof(ServicePanel))
                    Panels.Add(type, new ServicePanel(Driver, formController));
                else if (type == typeof(ExtraPanel))
                    Panels.Add(type, new ExtraPanel(Driver, formController));
                else if (type == typeof(WelcomeSimple))
                    Panels.Add(type, new WelcomeSimple(Driver, formController));
                else if (type == typeof(WelcomeControl))
                    Panels.Add(type, new WelcomeControl(Driver, formController, true));
                else if (type == typeof(SelectFormat))
                    Panels.Add(type, new SelectFormat(Driver, formController));
                else
                    MessageBox.Show("Missing panel: " + type);
            }

            return Panels[type];
        }

        /// <summary>
        ///     Driver_OnPrinterDisconnected
        /// </summary>
        /// <param name="oPrinterDriver"></param>
        private void OnPrinterDisconnected(PrinterDriver oPrinterDriver)
        {
            // Raises OnDisconnect and then closes the form of every controller that uses this
            // driver. Once a matching driver reports a firmware update, no further forms are
            // closed, because the flag accumulates with OR. Each matching driver then loses this
            // controller's two disconnect-related handlers and its connection, with errors
            // ignored. Finally the user is logged off, and in IVIEW mode the application restarts
            // unless a firmware update is running.
            OnDisconnect?.Invoke(oPrinterDriver, "");

            ArrayList al = new ArrayList();
            bool firmwareupdating = false;

            foreach (FormController f in FormControllerManager.DefInstance.ControllerList)
            {
                if (f.Driver == null) continue;
                if (f.Driver == oPrinterDriver)
                {
                    al.Add(f.Driver);
                    firmwareupdating |= f.Driver.FirmwareUpdating;
                    if (!firmwareupdating) CloseForm(f.Form);
                }
            }

            foreach (PrinterDriver driver in al)
            {
                try
                {
                    LogManager.GetInstance()
                        .AppendLogEntry($"Printer disconnect: ------------------------------- {driver.ConnectionString}"
                            , "AppLog", "Program", true);
                    // Only these two handlers are removed here; the others AddHandlers attached
                    // stay subscribed.
                    driver.OnPrinterDisconnected -= OnPrinterDisconnected;
                    driver.OnParserExeptionError -= OnParserExeptionError;
                    driver.DestroyConnection();
                }
                catch (Exception)
                {
                }
            }

            Password.Logoff(true, "Hide");

            if (Program.IVIEWMode.Length > 0 && !firmwareupdating)
                Application.Restart();
        }

        private delegate void delPrinterForm(PrinterForm closeForm);

        /// <summary>
        /// Only a non-null form that is visible and not disposed is closed; a hidden form stays
        /// open. A form owned by another thread is closed through BeginInvoke.
        /// </summary>
        private void CloseForm(PrinterForm closeForm)
        {
            if (closeForm != null && !closeForm.IsDisposed && closeForm.Visible)
            {
                if (closeForm.InvokeRequired)
                {
                    closeForm.BeginInvoke(new delPrinterForm(CloseForm), new object[] { closeForm });
                }
                else
                {
                    closeForm.Close();
                    closeForm = null;
                }
            }
        }

        public delegate void delVoid();

        /// <summary>
        /// Detaches this controller from the driver and destroys its connection without disposing
        /// the driver or clearing Driver. With no form it runs on the calling thread, and with a
        /// form on another thread it is re-posted to that thread.
        /// </summary>
        public void DestroyController()
        {
            if (Form == null)
            {
                RemoveHandlers();
                if (Driver != null) Driver.OnPrinterInfo -= Driver_OnPrinterInfo;
                if (Driver != null) Driver.OnStatusRecieved -= Driver_OnStatusRecieved;
                if (Driver != null) Driver.OnConnectionClosed -= Driver_OnConnectionClosed;
                if (Driver != null) Driver.OnRaiseMessage -= Driver_OnRaiseMessage;
                if (Driver != null) Driver.OnWait -= Driver_OnWait;
                if (Driver != null) Driver.DestroyConnection();
            }
            else if (Form.InvokeRequired)
            {
                Form.BeginInvoke(new delVoid(DestroyController));
            }
            else
            {
                RemoveHandlers();
                if (Driver != null) Driver.OnPrinterInfo -= Driver_OnPrinterInfo;
                if (Driver != null) Driver.OnStatusRecieved -= Driver_OnStatusRecieved;
                if (Driver != null) Driver.OnConnectionClosed -= Driver_OnConnectionClosed;
                if (Driver != null) Driver.OnRaiseMessage -= Driver_OnRaiseMessage;

                if (Driver != null) Driver.DestroyConnection();
            }
        }

        public delegate void delSubPanel(SubPanel screen, bool reload);

        /// <summary>
        /// Shows a screen on the form's thread and makes it CurrentScreen. The screen is shown only
        /// when its driver has a connection, under a lock on that connection object. MoveBack is
        /// removed before being added, so it stays subscribed once. Exceptions are swallowed.
        /// </summary>
        public void SetFormScreen(SubPanel screen, bool reload = false)
        {
            try
            {
                if (Form == null) return;
                if (Form.InvokeRequired)
                    Form.BeginInvoke(new delSubPanel(SetFormScreen), new object[] { screen, reload });
                else
                {
                    if (screen.PrinterDriver != null && screen.PrinterDriver.Connection != null)
                        lock (screen.PrinterDriver.Connection)
                        {
                            Form.SetCurrentScreen(screen, reload, true);
                            screen.OnMoveBackRequested -= MoveBack;
                            screen.OnMoveBackRequested += MoveBack;
                            CurrentScreen = screen;
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by a panel's move-back request; does nothing when there is no form.
        /// </summary>
        public void MoveBack(SubPanel sender)
        {
            Form?.MoveBackwards();
        }

        /// <summary>
        /// Outside IVIEW mode this logs the user off, hides the form, focuses the printer panel,
        /// closes the connection if configured, and empties the panel cache, which forces fresh
        /// panels on the next show; in IVIEW mode nothing happens.
        /// </summary>
        public void Hide()
        {
            if (_hide) return;

            _hide = true;
            try
            {
                if (Program.IVIEWMode.Length == 0)
                {
                    Password.Logoff(true, "Hide");
                    Application.DoEvents();
                    SetVisible(false);
                    SetFocus();
                    LogoffCloseConnection();
                    Panels.Clear();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }

            _hide = false;
        }

        /// <summary>
        /// Only when the configuration asks for it: a connected group controller for this printer
        /// is disconnected first, then this controller's own driver.
        /// </summary>
        public void LogoffCloseConnection()
        {
            if (AppConfig.GetInstance.LogoffCloseConnection)
            {
                FormController fc = PrinterGroup.GetConnectedGroupController(this);
                if (fc != null) PrinterGroup.Disconnect(fc);

                DisconnectDriver();
            }
        }

        public delegate void delBool(bool visible);

        /// <summary>
        /// Sets the form's visibility on its own thread; without a form nothing happens.
        /// </summary>
        public void SetVisible(bool visible)
        {
            if (Form != null)
            {
                if (Form.InvokeRequired)
                    Form.BeginInvoke(new delBool(SetVisible), new object[] { visible });
                else
                    Form.Visible = visible;
            }
        }

        /// <summary>
        /// Focuses the application's printer panel, re-posting to its thread when needed.
        /// </summary>
        public void SetFocus()
        {
            if (ApplicationForm.DefInstance.flPrinterPanel != null)
            {
                if (ApplicationForm.DefInstance.flPrinterPanel.InvokeRequired)
                    ApplicationForm.DefInstance.flPrinterPanel.BeginInvoke(new delVoid(SetFocus));
                else if (ApplicationForm.DefInstance.flPrinterPanel != null)
                    ApplicationForm.DefInstance.flPrinterPanel.Focus();
            }
        }

        public delegate void delReshowScreen(bool bConnectOnly, bool bShowWelcome, bool silent = false);

        /// <summary>
        /// Same as the three-argument overload with the welcome screen not shown.
        /// </summary>
        internal bool ReshowScreen(bool bConnectOnly, bool silent = false)
        {
            return ReshowScreen(bConnectOnly, false, silent);
        }

        /// <summary>
        /// Returns true when a usable form already exists or a new connect succeeds; in
        /// connect-only mode the form is not brought to the front. Exceptions are logged and give
        /// false.
        /// </summary>
        internal bool ReshowScreen(bool bConnectOnly, bool bShowWelcome, bool silent = false)
        {
            bool ok = false;
            try
            {
                // A disposed form, a form on another thread, or a form that does not match the
                // printer's group state is dropped, and the printer is connected again. A dropped form on this thread is disposed:
                // the close loop of ConnectAndShow leaves a hidden (the group screen after Logoff) or never shown (a connect-only
                // member's) one, which would keep its 2 s support-program timer running on the UI thread, two more with each group click.
                if ((Form != null && Form.IsDisposed) || (Form != null && Form.InvokeRequired) || (Printer != null && Printer.IsInPrinterGroup && Form != null && !Form.IsPrinterGroupForm))
                {
                    DestroyController();
                    if (!Form.IsDisposed && !Form.InvokeRequired) Form.Dispose();
                    Form = null;
                }

                if (Form == null)
                {
                    if (ConnectAndShow(bConnectOnly, silent))
                    {
                        if (!bConnectOnly) BringFormToFront(bShowWelcome);
                        ok = true;
                    }
                }
                else
                {
                    if (!bConnectOnly) BringFormToFront(bShowWelcome);
                    ok = true;
                }
            }
            catch (Exception exc)
            {
                Logger.Log(exc, "", this);
            }

            return ok;
        }

        /// <summary>
        ///     void BringFormToFront
        /// </summary>
        internal void BringFormToFront(bool bShowWelcome)
        {
            // Shows the form as a top-most MDI child of the main window, on its own thread. With
            // bShowWelcome the navigation is reset and the "Language" welcome screen is shown
            // first. IsInitializing is set around the attach and show so DoPolling skips its
            // checks meanwhile. A disposed form is dropped by setting Form to null.
            if (Form.InvokeRequired)
            {
                Form.BeginInvoke(new delBool(BringFormToFront), new object[] { bShowWelcome });
            }
            else
            {
                if (Form != null && !Form.IsDisposed)
                {
                    try
                    {
                        if (bShowWelcome) Form.InitializeNavigation();

                        if (bShowWelcome) Form.SetWelcomeScreen("Language", true, true);

                        Form.IsInitializing = true;
                        Form.MdiParent = ApplicationForm.DefInstance.MdiParent;
                        Form.TopMost = true;
                        Form.BringToFront();
                        Form.Show();
                        Form.IsInitializing = false;

                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }
                else
                    Form = null;
            }
        }

        /// <summary>
        /// When the navigation bar shows an error, collects the buttons whose exact type is
        /// FlexButton, both directly in controls and one panel level inside each FlowLayoutPanel.
        /// Every collected button that is not both listed in visibleControls and currently visible
        /// is hidden, and the result is true if any button was handled so; a listed but already
        /// hidden button still counts. Without an error nothing changes and false is returned.
        /// </summary>
        public bool DisableControlsIfError(Control.ControlCollection controls, List<Control> visibleControls)
        {
            bool status = false;

            if (Form.NavigationBar.IsOnErrorStatus)
            {
                List<Control> _Controls = new List<Control>();
                foreach (Control control in controls)
                {
                    if (control.GetType() == typeof(TorviNor.Buttons.FlexButton)) _Controls.Add(control);
                    if (control.GetType() == typeof(FlowLayoutPanel))
                        _Controls.AddRange(
                            control.Controls.Cast<Control>()
                                .Where(item1 => item1.GetType() == typeof(Panel))
                                .SelectMany(
                                    pnl => pnl.Controls.Cast<Control>(), (item1, item2) => new { item1, item2 })
                                .Where(b => b.item2.GetType() == typeof(TorviNor.Buttons.FlexButton))
                                .Select(b => b.item2));
                }

                foreach (Control control in _Controls)
                {
                    if (visibleControls.Contains(control) && control.Visible) continue;

                    control.Visible = false;
                    status = true;
                }
            }

            return status;
        }

        /// <summary>
        ///     ReArrangeButtons
        /// </summary>
        /// <param name="pnl"></param>
        /// <param name="flPanel"></param>
        internal void ReArrangeButtons(SubPanel pnl, FlowLayoutPanel flPanel)
        {
            // Order matters: driver, version and group checks first hide buttons, and only then
            // are the remaining visible controls counted. The count includes every visible control
            // inside visible Panels within FlowLayoutPanels, not just buttons, and the
            // FlowLayoutPanel's own visibility is not checked.
            if (Driver != null) Driver.CheckButtons(pnl.Controls);
            CheckVersion(pnl.Controls);
            if (Printer.GroupControllers.Count > 0)
                PrinterGroup.CheckPrinterGroupButtons(this, pnl.Controls);
            VisibleButtons = 0;
            foreach (Control c in pnl.Controls)
                if (c.GetType() == typeof(FlowLayoutPanel))
                {
                    FlowLayoutPanel p = (FlowLayoutPanel)c;
                    foreach (Control c1 in p.Controls)
                        if (c1.Visible)
                            if (c1.GetType() == typeof(Panel))
                            {
                                Panel p2 = (Panel)c1;

                                foreach (Control c2 in p2.Controls)
                                    if (c2.Visible) VisibleButtons++;
                            }
                }
        }

        /// <summary>
        /// Hides FlexButtons whose VersionKey list does not contain the program's version key; a
        /// null list allows the button, an empty list hides it. Visible extended-view buttons are
        /// also hidden unless the configuration enables the extended view. This method never makes
        /// a button visible.
        /// </summary>
        public static void CheckVersion(Control.ControlCollection controlCollection)
        {
            List<Control> alLocal = new List<Control>();
            foreach (Control c in controlCollection)
            {
                if (c.GetType() == typeof(TorviNor.Buttons.FlexButton)) alLocal.Add(c);
                if (c.GetType() == typeof(FlowLayoutPanel))
                    alLocal.AddRange(
                        c.Controls.Cast<Control>()
                        .Where(item1 => item1.GetType() == typeof(Panel))
                        .SelectMany(pnl => pnl.Controls.Cast<Control>(), (item1, item2) => new { item1, item2 })
                        .Where(b => b.item2.GetType() == typeof(TorviNor.Buttons.FlexButton))
                        .Select(b => b.item2));
            }

            foreach (Control c in alLocal)
            {
                if (c.GetType() == typeof(TorviNor.Buttons.FlexButton))
                {
                    bool bIsAllowed = false;
                    TorviNor.Buttons.FlexButton b = (TorviNor.Buttons.FlexButton)c;
                    if (b.VersionKey!=null)
                    {
                        foreach (VersionKey k in b.VersionKey)
                            if (k == Program.VersionKey) bIsAllowed = true;
                    }
                    else
                    {
                        bIsAllowed = true;
                    }

                    if (!bIsAllowed & b.Visible) b.Visible = false;

                    if (b.Visible && b.ViewMode == ViewMode.Extended && 
                        !AppConfig.GetInstance.ViewModeExtended)
                        b.Visible = false;
                }
            }
        }

        /// <summary>
        /// Stops the driver and releases it. Returns false right away when another disconnect is
        /// running, and false when an exception occurs; otherwise it returns the result of
        /// ForceDestroyConnection, or true when there was no driver. OnDisconnect is raised with
        /// the current Driver, which may be null. Whatever happened, the driver is then disposed
        /// and Driver set to null.
        /// </summary>
        public bool DisconnectDriver()
        {
            if (_disconnecting) return false;
            _disconnecting = true;
            bool bDestroyed = true;

            try
            {
                Thread.Sleep(100);
                if (Driver != null)
                {
                    lock (Driver)
                    {
                        bool isDriverConnected = Driver.IsConnected;
                        // AutoPrint is reset on a connected driver before disconnecting, except
                        // for the 53 series. Driver is re-checked after each call because
                        // Driver_OnConnectionClosed sets it to null whenever that event reaches
                        // this controller.
                        if (Printer != null && Driver != null && isDriverConnected &&
                            Printer.PrinterSeries != Printer.TYPE_53_Series)
                            Driver.AutoPrint = "0";

                        if (Driver != null) Driver.RaisePrinterDisconnected();
                        if (Driver != null)
                        {
                            bDestroyed = Driver.ForceDestroyConnection(true);
                        }
                    }
                }

                OnDisconnect?.Invoke(Driver, "");
            }
            catch (Exception)
            {
                bDestroyed = false;
            }

            _disconnecting = false;
            // Disposal happens after the guard is released and even when an exception occurred
            // above.
            if (Driver != null) Driver.Dispose();
            Driver = null;

            return bDestroyed;
        }

        /// <summary>
        ///     ApplyMode
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="raiseErrorStatus"></param>
        /// <param name="sendStop"></param>
        public void ApplyMode(PrinterDriver.PrinterMode mode = PrinterDriver.PrinterMode.Stopped, bool raiseErrorStatus = true,
            bool sendStop = true)
        {
            // Only 53 and APC series printers are handled; for any other series the call does
            // nothing. Handlers are removed while modes change and re-attached at the end, so
            // status events caused by these changes do not reach this controller's handlers
            // meanwhile.
            if (Printer.PrinterSeries == Printer.TYPE_53_Series ||
                Printer.PrinterSeries == Printer.TYPE_APC_Series)
            {
                RemoveHandlers();

                List<PrinterDriver> ds = new List<PrinterDriver>();
                // In a group, every member driver of each group containing this controller is
                // collected, so a printer in two groups can appear twice; without groups only this
                // controller's own driver is used. Null drivers are skipped.
                if (Printer.GroupControllers.Count > 0)
                {
                    foreach (FormController fC in Printer.GroupControllers)
                        if (fC.Printer.Group.Contains(this))
                        {
                            foreach (FormController gC2 in fC.Printer.Group)
                                ds.Add(gC2.Driver);
                        }
                }
                else
                {
                    ds.Add(Driver);
                }

                foreach (PrinterDriver d in ds)
                    if (d != null)
                    {
                        // Stopped mode activates production. The check uses this controller's own
                        // Driver rather than d: when it is not stopped and d has no current format
                        // but a loaded one, d's format is set to the own driver's loaded format
                        // with automatic loading suppressed. Each d is then stopped if needed, and
                        // its production mode ends Activated.
                        if (mode == PrinterDriver.PrinterMode.Stopped)
                        {
                            string fmtName = d.FormatName;
                            string fmtNameLoaded = d.FormatNameLoaded;

                            if (Driver.PrintMode != PrinterDriver.PrinterMode.Stopped)
                            {
                                if (fmtName == PrinterDriver.NoFormat && fmtNameLoaded != PrinterDriver.NoFormat)
                                {
                                    WaitMessage wm = new WaitMessage(NGResource.StrPleaseWait, false);
                                    wm.Show();
                                    wm.Refresh();
                                    wm.TopMost = false;
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;

                                    bool oldv = d.SuppressFormatLoading;
                                    d.SuppressFormatLoading = true;
                                    d.FormatName = Driver.FormatNameLoaded;
                                    d.SuppressFormatLoading = oldv;

                                    wm.Close();
                                    Cursor.Current = Cursors.Default;
                                }

                                if (d.PrintMode != PrinterDriver.PrinterMode.Stopped)
                                    d.PrintMode = PrinterDriver.PrinterMode.Stopped;
                                Form?.SetUIViewMode(PrinterDriver.ProductionMode.Activated);
                            }

                            d.CurrentProductionMode = PrinterDriver.ProductionMode.Activated;
                        }
                        else
                        {
                            // Any other mode with sendStop puts the driver into standby, stops it
                            // and deactivates the UI view mode; with sendStop false nothing is
                            // done for these modes.
                            if (sendStop)
                            {
                                d.PrintMode = PrinterDriver.PrinterMode.Standby;
                                d.Stop(false);
                                d.Standby = true;

                                Form?.SetUIViewMode(PrinterDriver.ProductionMode.Deactivated);
                                if (raiseErrorStatus)
                                    CheckErrorStatus(Form, d);
                            }
                        }
                    }

                AddHandlers();
            }
        }

        /// <summary>
        /// Updates the form's error flag from the driver's status, wires this controller to that
        /// driver, and re-raises the status so Driver_OnStatusRecieved handles it like a status
        /// from the printer.
        /// </summary>
        public void CheckErrorStatus(PrinterForm form, PrinterDriver driver)
        {
            string nError = driver.ErrorStatus;

            form?.SetNavigationBarIsOnErrorStatus(nError != "00");

            AddHandlers(driver);
            driver.RaiseOnStatusRecieved(this, nError);
        }

        /// <summary>
        /// Acts only in IVIEW mode: shows a wait message, pauses 5 seconds, then runs the reboot
        /// shell script for a hard reset or quits the application otherwise.
        /// </summary>
        internal void Reboot(bool hardreset = false)
        {
            if (Program.IVIEWMode.Length > 0)
            {
                WaitMessage wm = new WaitMessage(
                    NGResource.StrReset + Environment.NewLine + 
                    NGResource.StrPleaseWait, false);
                wm.Show();
                wm.Refresh();
                wm.TopMost = false;
                Application.DoEvents();
                Thread.Sleep(5000);

                if (hardreset)
                    ShellScripts.Execute("reboot");
                else
                {
                    ShellScripts.Quit();
                }
            }
        }

        /// <summary>
        /// Busy-waits for i milliseconds while pumping window messages, so the UI stays responsive;
        /// for example with i = 500 the loop ends on the first check after 500 ms have passed.
        /// Math.Abs is needed because the start minus now is negative. With zero or a negative i
        /// the loop ends on the first check where any time has passed.
        /// </summary>
        public void Wait(int i)
        {
            TimeSpan ts = new TimeSpan(0, 0, 0, 0, i);

            DateTime dtStart = DateTime.Now;
            while (true)
            {
                if (Math.Abs(dtStart.Subtract(DateTime.Now).TotalMilliseconds) > i) break;
                Application.DoEvents();
            }
        }

        public void Lock(bool lockestate)
        {
            // Forwards the lock state to the tile button's production-mode setting.
            PrinterInfoButton.SetproducionMode(lockestate);
        }

        /// <summary>
        /// For a connected driver, waits up to ten one-second steps, about 10 seconds, for the
        /// printer to respond. A wait dialog is shown only if the driver is not in the middle of
        /// connecting. Nothing reports whether the printer answered in time.
        /// </summary>
        internal void WaitBootComplete(PrinterDriver printerDriver)
        {
            if (printerDriver != null && printerDriver.IsConnected)
            {
                WaitMessage wm = null;

                if (!printerDriver.IsConnecting)
                {
                    wm = new WaitMessage(NGResource.StrPleaseWait, false);
                    wm.Show();
                    wm.Refresh();
                    wm.TopMost = true;
                    Application.DoEvents();
                }

                int i = 0;
                while (i < 10 && !printerDriver.IsResponding)
                {
                    Thread.Sleep(1000);
                    i++;
                }

                wm?.Close();
            }
        }

        /// <summary>
        /// Returns false only when the user answers No to the reboot question; every other path,
        /// failures included, returns true. The printer's errors are reset, the reboot command is
        /// sent, the serial port is closed and the driver is reported disconnected, with pauses of
        /// 500 ms and 1 s between steps. With restartIview in IVIEW mode the machine also runs the
        /// reboot script.
        /// </summary>
        public bool RebootPrinter(bool showInfo = true, bool restartIview = false, bool cancelAvailable = false)
        {
            try
            {
                string driverName = "";
                if (Printer != null) driverName = Printer.PrinterName;

                if (showInfo)
                {
                    string question = driverName + ": " + NGResource.StrMsgReboot;

                    if (cancelAvailable)
                    {
                        YesNoMessage ynm = new YesNoMessage(question, "", "", "");
                        if (ynm.ShowDialog() == DialogResult.No) return false;
                    }
                    else
                        InfoMessage.ShowMessage(question);

                    Application.DoEvents();
                }

                WaitMessage wm = new WaitMessage(NGResource.StrPleaseWait, false);
                try
                {
                    wm.Show();
                    wm.Refresh();
                    wm.TopMost = false;
                    Application.DoEvents();

                    // Without the info dialog there is no user pause before rebooting, so a
                    // one-second wait is inserted instead.
                    if (!showInfo)
                        Thread.Sleep(1000);

                    AddHandlers();

                    if (Driver != null)
                    {
                        Driver.ResetError();
                        Thread.Sleep(500);
                        if (Driver != null) Driver.Reboot();
                        Thread.Sleep(1000);
                        if (Driver != null)
                            if (Driver.Connection != null)
                                if (Driver.Connection.SerialPort != null) Driver.Connection.SerialPort.Close();

                        if (Driver != null) Driver.RaisePrinterDisconnected();
                    }

                    if (Program.IVIEWMode.Length > 0 & restartIview)
                        ShellScripts.Execute("reboot");
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }

                wm.Close();
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Reacts to a format being ready by choosing the screen: in production view the format
        /// selection screen when the print queue is checked, else the simple welcome screen unless
        /// it is already showing; in other views the print format panel. Any exception is logged
        /// and disconnects the driver.
        /// </summary>
        public void FormatReady()
        {
            if (Driver == null || Form == null) return;

            try
            {
                // The first three characters are dropped, so "001Label" gives "Label"; a value
                // shorter than three characters throws, and the catch below then disconnects.
                string formatName = Driver.SLotAndFormat.Substring(3);

                Driver.RaiseOnFormatReady(this, formatName);
                if (Driver != null && Driver.CurrentPrinterViewMode == PrinterDriver.PrinterViewMode.Production)
                {
                    if (Driver.PrintQueueChecked)
                    {
                        Form.InitializeNavigation();
                        Form.SetCurrentScreen(GetPanel(typeof(SelectFormat), Driver, this), false, true);
                    }
                    else
                    {
                        if (Form.CurrentScreen.GetType() == typeof(WelcomeSimple)) return;
                        Form.InitializeNavigation();
                        Form.SetCurrentScreen(GetPanel(typeof(WelcomeSimple), Driver, this), false, true);
                    }
                }
                else
                {
                    Form.InitializeNavigation();
                    SubPanel sp = GetPanel(typeof(PrintFormatPanel), Driver, this);
                    Form.SetCurrentScreen(sp, false, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "FormatReady", this);
                DisconnectDriver();
            }
        }

        /// <summary>
        /// Connects to the cloud only while no connection is complete, meaning no client, no folder
        /// id or no account yet, and only when a username and password are set. The account comes
        /// from the encrypted sync file in the application data folder; without that file nothing
        /// happens. Success stores the folder id and account, failure clears the folder id. The
        /// stored account is returned, empty if never connected.
        /// </summary>
        public string CreateCloudConnection()
        {
            if (!(Cloud != null && !string.IsNullOrEmpty(CloudFolder)) || string.IsNullOrEmpty(CloudAccount))
                if (!string.IsNullOrEmpty(CloudPassword) && !string.IsNullOrEmpty(CloudUsername))
                {
                    string syncFile = Program.ApplicationDataPath() + Program.PathSep + Program.CloudSyncFile;
                    if (File.Exists(syncFile))
                    {
                        string encrypted = File.ReadAllText(syncFile);
                        string account = Functions.Decrypt<string>(encrypted, "CloudPlugin");
                        Cloud = new Cloud();
                        bool connected = Cloud.CreateCloudConnection(account, CloudUsername, CloudPassword);
                        if (connected)
                        {
                            CloudFolder = Cloud.ParentFolder.Id;
                            CloudAccount = account;
                        }
                        else
                        {
                            CloudFolder = "";
                        }
                    }
                }

            return CloudAccount;
        }

        /// <summary>
        /// Downloads the cloud files matching the selected list entries, or all entries when none
        /// is selected, and appends a LocalPrintFormat for each to al. Returns the folder used,
        /// which is the given path or a new temporary folder.
        /// </summary>
        public string DownloadCloudFiles(ListBox lstFormats, ArrayList al, string path = "")
        {
            List<string> formatNames = new List<string>();
            if (lstFormats.SelectedItems.Count > 0)
            {
                foreach (object item in lstFormats.SelectedItems) formatNames.Add(item.ToString());
            }
            else
            {
                foreach (object item in lstFormats.Items) formatNames.Add(item.ToString());
            }

            foreach (string formatName in formatNames)
            {
                string account = CreateCloudConnection();
                if (!string.IsNullOrEmpty(CloudFolder))
                {
                    Dictionary<string, string> cloudFiles = Cloud.List(account, CloudFolder, "");
                    foreach (KeyValuePair<string, string> cloudFile in cloudFiles)
                        if (cloudFile.Value == formatName.Substring(5))
                        {
                            byte[] content = Cloud.Download(account, cloudFile.Key);
                            if (path == "")
                            {
                                // A temp file name is reserved, the file deleted and a directory
                                // created under that name; it is then reused for all later files
                                // of this call. Files with the same name overwrite each other.
                                path = Path.GetTempFileName();
                                File.Delete(path);
                                Directory.CreateDirectory(path);
                            }

                            string fullPath = path + Path.DirectorySeparatorChar + cloudFile.Value;
                            File.WriteAllBytes(fullPath, content);
                            al.Add(new LocalPrintFormat { FullPath = fullPath, FileName = cloudFile.Value });
                        }
                }
            }

            return path;
        }

        public event delEventdata OnFileRecieved;

        public event delEventdata OnDisconnect;

        public event delEventdata OnStatusRecieved;

        public event delEventdata OnProduction;

        public event delEventdata OnPrintRelease;

        public event delEventdata OnFileParser;

        public event delEventdata OnPrinterRaisedError;

        public event delEventdata OnOnSending;

        public event delEventdata OnReceiving;

        /// <summary>
        /// Subscribes this controller to the given driver, or to Driver when none is given.
        /// Removing everything first keeps repeated calls from stacking duplicate subscriptions.
        /// The logoff event and the tile button handlers are re-wired even when there is no driver.
        /// </summary>
        public void AddHandlers(PrinterDriver driver = null)
        {
            if (driver == null) driver = Driver;
            RemoveHandlers(driver);

            if (driver != null)
            {
                driver.DoPolling += DoPolling;
                driver.OnConnectionClosed += Driver_OnConnectionClosed;
                driver.OnFileParserActive += Driver_OnFileParserActive;
                driver.OnFileParserFinished += Driver_OnFileParserFinished;
                driver.OnFileRecieved += Driver_OnFileReceived;
                driver.OnFormatReady += Driver_OnFormatReady;
                driver.OnLowBuffer += Driver_OnLowBuffer;
                driver.OnParserExeptionError += OnParserExeptionError;
                driver.OnPrinterDisconnected += OnPrinterDisconnected;
                driver.OnPrinterInfo += Driver_OnPrinterInfo;
                driver.OnPrinterProgress += Driver_OnPrinterProgress;
                driver.OnPrintRelease += Driver_OnPrintRelease;
                driver.OnRaisedError += Driver_OnRaisedError;
                driver.OnRaiseMessage += Driver_OnRaiseMessage;
                driver.OnReceiving += Driver_OnReceiving;
                driver.OnRequestConnect += Driver_OnRequestConnect;
                driver.OnSending += Driver_OnSending;
                driver.OnStatusRecieved += Driver_OnStatusRecieved;
                driver.OnWait += Driver_OnWait;
            }

            Password.OnLogoff += Password_OnLogoff;

            PrinterInfoButton?.AddHandlers(this);
        }

        private void Driver_OnWait(object sender, string eventData)
        {
            // Only Draviria and IJ printers react to wait events; for the others the event is
            // ignored.
            if (Printer != null &&
                (Printer.PrinterSeries == Printer.TYPE_Draviria_Series || Printer.PrinterSeries == Printer.TYPE_IJ_Series))
            {
                if (eventData.Length != 0)
                {
                    // Any non-empty data opens a wait dialog, and empty data closes it. Only
                    // Draviria and IJ printers show this.
                    _wait = new WaitMessage(NGResource.StrPleaseWait, false);
                    _wait.Show();
                    _wait.Refresh();
                    _wait.TopMost = true;
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;
                }
                else
                {
                    if (_wait != null && !_wait.IsDisposed &&
                        (Printer.PrinterSeries == Printer.TYPE_Draviria_Series || 
                          Printer.PrinterSeries == Printer.TYPE_IJ_Series))

                    {
                        // The wait cursor set when the dialog opened is restored here.
                        _wait.Close();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// A reboot request quits the application. The two status codes are matched exactly and
        /// case-sensitively, and refill the IVIEW polling budget to 2 and 3 polls.
        /// </summary>
        private void Driver_OnPrinterInfo(object sender, PrinterDriver.PrinterInfo info)
        {
            if (info.Reboot) ShellScripts.Quit();

            if (info.StatusCode == "M006") PollingTrigger = 2;
            if (info.StatusCode == "m003") PollingTrigger = 3;
        }

        /// <summary>
        /// Mirrors AddHandlers; removing a handler that was never added has no effect, so it can be
        /// called for a driver that was never wired.
        /// </summary>
        public void RemoveHandlers(PrinterDriver driver = null)
        {
            if (driver == null) driver = Driver;

            if (driver != null)
            {
                driver.DoPolling -= DoPolling;
                driver.OnConnectionClosed -= Driver_OnConnectionClosed;
                driver.OnFileParserActive -= Driver_OnFileParserActive;
                driver.OnFileParserFinished -= Driver_OnFileParserFinished;
                driver.OnFileRecieved -= Driver_OnFileReceived;
                driver.OnFormatReady -= Driver_OnFormatReady;
                driver.OnLowBuffer -= Driver_OnLowBuffer;
                driver.OnParserExeptionError -= OnParserExeptionError;
                driver.OnPrinterDisconnected -= OnPrinterDisconnected;
                driver.OnPrinterInfo -= Driver_OnPrinterInfo;
                driver.OnPrinterProgress -= Driver_OnPrinterProgress;
                driver.OnPrintRelease -= Driver_OnPrintRelease;
                driver.OnRaisedError -= Driver_OnRaisedError;
                driver.OnRaiseMessage -= Driver_OnRaiseMessage;
                driver.OnReceiving -= Driver_OnReceiving;
                driver.OnRequestConnect -= Driver_OnRequestConnect;
                driver.OnSending -= Driver_OnSending;
                driver.OnStatusRecieved -= Driver_OnStatusRecieved;
                driver.OnWait -= Driver_OnWait;
            }

            Password.OnLogoff -= Password_OnLogoff;

            PrinterInfoButton?.DeleteHandlers(this);
        }

        /// <summary>
        /// Records the loaded format unless the event carries NoFormat, and raises OnProduction on
        /// a stopped printer with a loaded format, passing the event's text, which can be NoFormat
        /// while an older loaded format remains. A pending print-mode request navigates to print
        /// mode and is cleared when the print queue is not checked; with the queue checked the
        /// format selection screen is shown and the request stays pending.
        /// </summary>
        private void Driver_OnFormatReady(object sender, string eventdata)
        {
            if (Driver != null)
            {
                if (eventdata != PrinterDriver.NoFormat) Driver.FormatNameLoaded = eventdata;

                if (OnProduction != null && Driver.FormatNameLoaded != PrinterDriver.NoFormat &&
                    Driver.PrintMode == PrinterDriver.PrinterMode.Stopped)
                    OnProduction(this, eventdata);

                if (PrintModeRequest && !Driver.PrintQueueChecked)
                {
                    PrintModeRequest = false;
                    Form.NavigationClicked("PrintMode");
                }
                else if (PrintModeRequest && Driver.PrintQueueChecked)
                {
                    Form.SetCurrentScreen(GetPanel(typeof(SelectFormat), Driver, this), true, true);
                }
            }
        }

        private delegate void delProgress(object sender, string caption, int total, int progress);

        /// <summary>
        /// Shows and updates a shared progress dialog unless format transfer is disabled, and
        /// pauses 100 ms per event. The dialog hides once progress reaches a positive total or the
        /// caption is empty: total 10 with progress 10 hides it, total 0 with a non-empty caption
        /// keeps it, and an empty caption with total 0 hides it.
        /// </summary>
        private void Driver_OnPrinterProgress(object sender, string caption, int total, int progress)
        {
            if (!XMLParser.FormatTransferDisabled)
            {
                try
                {
                    if (Driver != null)
                    {
                        // This one caption name is replaced by its localised text; other captions
                        // are shown as sent.
                        if (caption == "CYCLE_POWER") caption = NGResource.CYCLE_POWER;

                        if (_printerProgress == null | (_printerProgress != null && _printerProgress.IsDisposed))
                            _printerProgress = new WaitMessage(caption, true);

                        _messageMutex.WaitOne(100);
                        _printerProgress.Show();
                        _printerProgress.SetCaption(caption);
                        _printerProgress.Maximum = total;
                        _printerProgress.SetValue(progress);
                        _printerProgress.Show();
                        _printerProgress.BringToFront();
                        _printerProgress.Refresh();
                        _messageMutex.ReleaseMutex();
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }

                    if ((Driver == null || progress == total)
                        && (total > 0 || caption == ""))
                        _printerProgress?.Hide();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fills the global format variables, stops a printer that is still printing and ends the
        /// driver's transaction. A disconnect requested through FileParserDisconnect happens only
        /// after this, and the flag is cleared.
        /// </summary>
        private void Driver_OnFileParserFinished(object sender, string eventdata)
        {
            GlobalVariable.FillFormatVariables(this, Driver);

            if (Driver != null)
            {
                if (Driver.PrintMode != PrinterDriver.PrinterMode.Stopped)
                {
                    string nErr = Driver.ErrorStatus;
                    Driver.PrintMode = PrinterDriver.PrinterMode.Stopped;
                }

                Driver.EndTransaction();
            }

            if (FileParserDisconnect)
            {
                DisconnectDriver();
                FileParserDisconnect = false;
            }

            FileparserIsActive = false;
        }

        /// <summary>
        /// Non-empty data marks the parser active and asks plugins to disable the UI; empty data
        /// only re-enables the UI, and the active flag is cleared by Driver_OnFileParserFinished
        /// instead.
        /// </summary>
        private void Driver_OnFileParserActive(object sender, string eventdata)
        {
            if (eventdata != "")
            {
                FileparserIsActive = true;
                Program.PluginAction(ApplicationForm.DefInstance, "DisableUI");
            }
            else
                Program.PluginAction(ApplicationForm.DefInstance, "EnableUI");
        }

        /// <summary>
        /// Reports outgoing traffic to the form's activity display.
        /// </summary>
        private void Driver_OnSending(object sender, string eventdata)
        {
            Form?.UpdateActivity(true, eventdata);
        }

        /// <summary>
        /// Reports incoming traffic to the form's activity display.
        /// </summary>
        private void Driver_OnReceiving(object sender, string eventdata)
        {
            Form?.UpdateActivity(false, eventdata);
        }

        /// <summary>
        /// Finds the controller whose driver has the same connection string as the sending driver,
        /// taking the first match, for NG, APC, LorveNex and Nw drivers; a FormController sender is
        /// used directly, and any other sender type finds none. "connect" re-connects silently in
        /// connect-only mode, but only when that controller still has a driver that is not
        /// connected; "disconnect" disconnects it. Errors are logged.
        /// </summary>
        private void Driver_OnRequestConnect(object sender, string eventdata)
        {
            try
            {
                FormController activeController = null;
                if (sender.GetType() == typeof(NGPrinterDriver))
                {
                    List<FormController> formctrllist = FormControllerManager.DefInstance.ControllerList;
                    foreach (FormController formController in formctrllist)
                        if (formController.Driver != null)
                            if (formController.Driver.ConnectionString.Equals(((NGPrinterDriver)sender).ConnectionString))
                            {
                                activeController = formController;
                                break;
                            }
                }
                else
                if (sender.GetType() == typeof(APCPrinterDriver))
                {
                    List<FormController> formctrllist = FormControllerManager.DefInstance.ControllerList;
                    foreach (FormController formController in formctrllist)
                        if (formController.Driver != null)
                            if (formController.Driver.ConnectionString.Equals(((APCPrinterDriver)sender).ConnectionString))
                            {
                                activeController = formController;
                                break;
                            }
                }
                else
                if (sender.GetType() == typeof(LorveNexPrinterDriver))
                {
                    List<FormController> formctrllist = FormControllerManager.DefInstance.ControllerList;
                    foreach (FormController formController in formctrllist)
                        if (formController.Driver != null)
                            if (formController.Driver.ConnectionString.Equals(((LorveNexPrinterDriver)sender).ConnectionString))
                            {
                                activeController = formController;
                                break;
                            }
                }
                else
                if (sender.GetType() == typeof(NwPrinterDriver))
                {
                    List<FormController> formctrllist = FormControllerManager.DefInstance.ControllerList;
                    foreach (FormController formController in formctrllist)
                        if (formController.Driver != null)
                            if (formController.Driver.ConnectionString.Equals(((NwPrinterDriver)sender).ConnectionString))
                            {
                                activeController = formController;
                                break;
                            }
                }
                else if (sender.GetType() == typeof(FormController))
                {
                    activeController = (FormController)sender;
                }


                if (activeController != null)
                {
                    if (eventdata == "connect")
                    {
                        if (activeController.Driver != null && !activeController.Driver.IsConnected)
                            activeController.ConnectAndShow(true, true);
                    }
                    else if (eventdata == "disconnect")
                    {
                        activeController.DisconnectDriver();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        /// <summary>
        /// Driver messages are shown as errors except in broker mode.
        /// </summary>
        private void Driver_OnRaiseMessage(object sender, string eventData)
        {
            if (!Program.Broker)
                ErrorMessage.ShowMessage(eventData);
        }

        /// <summary>
        /// Handles the closing of this controller's own connection: the form is closed, listeners
        /// are told, handlers are removed and the driver is disposed, with errors during cleanup
        /// ignored, leaving Driver null.
        /// </summary>
        private void Driver_OnConnectionClosed(object sender, string eventData)
        {
            // A group member's controller listens to the other members' drivers too: only its own driver's close is its own.
            if (sender != Driver) return;
            if (Form != null) CloseForm(Form);

            if (Driver != null)
            {
                // A lost link or a disconnect asked for reaches the tile here, before its handlers go.
                OnDisconnect?.Invoke(Driver, "");
                try
                {
                    RemoveHandlers();
                    Driver.Dispose();
                }
                catch (Exception)
                {
                }

                Driver = null;
            }
        }

        /// <summary>
        /// Forwards the event and logs it under the printer's name. Only a text that differs from
        /// the last one is acted on, and a "Created:" text triggers an immediate poll, so two
        /// identical "Created:a.xml" events cause one poll.
        /// </summary>
        private void Driver_OnFileReceived(object sender, string eventData)
        {
            OnFileRecieved?.Invoke(sender, eventData);

            LogManager.GetInstance()
                .AppendLogEntry("Fileparser " + eventData, "AppLog", Printer.PrinterName, true);

            if (eventData != _file)
            {
                _file = eventData;
                if (_file.StartsWith("Created:"))
                    if (Driver != null)
                        DoPolling(Driver);
            }
        }

        public bool CloudActive { get; set; }

        public string CloudUsername { get; set; }

        public string CloudPassword { get; set; }

        /// <summary>
        /// Ignored in broker mode or without a driver. Without a form the status goes straight to
        /// listeners; from another thread it is re-posted to the form's thread. On the form's
        /// thread it may close the connection, applies requested changes, handles the clear event
        /// and forwards the status, recording it in LastRaised.
        /// </summary>
        private void Driver_OnStatusRecieved(object sender, string eventData)
        {
            if (Program.Broker) return;

            if (Driver != null)
            {
                if (Form == null && OnStatusRecieved != null)
                {
                    OnStatusRecieved(sender, eventData);
                }
                else
                {
                    if (Form != null && Form.InvokeRequired)
                    {
                        try
                        {
                            Form.BeginInvoke(new delEventdata(Driver_OnStatusRecieved), new object[] {sender, eventData});
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, "", this);
                        }
                    }
                    else
                    {
                        // Reads as: the data contains DISCONNECTED, or the driver is
                        // disconnecting.
                        if (eventData.Contains("DISCONNECTED") || Driver != null &&  Driver.IsDisconnecting)
                            LogoffCloseConnection();

                        ApplyExternChanges();

                        // A clear event puts an idle APC printer into standby without sending stop
                        // and clears the navigation error flag for every series.
                        if (eventData.Contains("ZERCLR"))
                        {
                            if (Driver != null && ((PrinterDriver)Driver).GetType() == typeof(APCPrinterDriver))
                            {
                                switch (((APCPrinterDriver)Driver).PrinterState.ToString())
                                {
                                    case "Idle":
                                        ApplyMode(PrinterDriver.PrinterMode.Standby, false, false);
                                        Form?.SetUIViewMode(PrinterDriver.ProductionMode.Deactivated);
                                        break;
                                }
                            }

                            Form?.SetNavigationBarIsOnErrorStatus(false);
                        }

                        // Only a "00" following a different status takes this branch, and it is
                        // forwarded only outside IVIEW mode and when no transaction is open. A
                        // "00" after "00", and any other status, takes the else branch, so "05"
                        // then "00" then "00" forwards the first and third through the else branch
                        // and the second here.
                        if (eventData == "00" && LastRaised != "00")
                        {
                            if (Program.IVIEWMode.Length == 0)
                            {
                                bool oldv = Driver.IsInTransaction;
                                if (!oldv)
                                {
                                    bool o = Driver.IsInTransaction;
                                    Driver.IsInTransaction = true;
                                    if (OnStatusRecieved != null) OnStatusRecieved(sender, eventData);

                                    if (Driver != null) Driver.IsInTransaction = o;
                                }
                            }
                        }
                        else
                        {
                            if (OnStatusRecieved != null && Driver != null)
                            {
                                // A label with variables suppresses one forward and then resets
                                // its flag. IsInTransaction is set while listeners run and ends at
                                // its value from before the call on every path.
                                bool oldv = Driver.IsInTransaction;
                                bool o = oldv;
                                if (SelectFormat.labelHasVariables) oldv = true;
                                if (!oldv)
                                {
                                    Driver.IsInTransaction = true;
                                    OnStatusRecieved(sender, eventData);
                                }

                                if (SelectFormat.labelHasVariables)
                                {
                                    oldv = o;
                                    SelectFormat.labelHasVariables = false;
                                }

                                if (Driver != null) Driver.IsInTransaction = oldv;
                            }
                        }

                        LastRaised = eventData;
                    }
                }
            }
        }

        /// <summary>
        /// Applies values other code requested through the driver. A non-empty desired format that
        /// differs from the cached one becomes both cached and loaded, then the request is cleared;
        /// for example desired "LBL1" with cached "LBL0" leaves both at "LBL1" and desired empty. A
        /// desired mode other than Unknown goes through ApplyMode with stop sent and no error
        /// status raised, then resets to Unknown. Exceptions are swallowed.
        /// </summary>
        private void ApplyExternChanges()
        {
            try
            {
                if (Driver != null)
                {
                    lock (Driver)
                    {
                        if (Driver != null)
                        {
                            if (Driver.FormatNameDesired != Driver.FormatNameCached &&
                                Driver.FormatNameDesired.Length > 0)
                            {
                                Driver.FormatNameCached = Driver.FormatNameDesired;
                                Driver.FormatNameLoaded = Driver.FormatNameDesired;
                                Driver.FormatNameDesired = "";
                            }

                            PrinterDriver.PrinterMode desiredMode = Driver.DesiredMode;
                            if (desiredMode != PrinterDriver.PrinterMode.Unknown)
                            {
                                ApplyMode(desiredMode, false, true);
                                Driver.DesiredMode = PrinterDriver.PrinterMode.Unknown;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes print release events on to this controller's listeners.
        /// </summary>
        private void Driver_OnPrintRelease(object sender, string eventData)
        {
            OnPrintRelease?.Invoke(sender, eventData);
        }

        private void Driver_OnLowBuffer(object sender, string eventData)
        {
            // The low-buffer indicator is shown only for data starting with character code 27
            // followed by "RD3", compared ordinally; this handler never hides it again.
            if (eventData.StartsWith(Convert.ToChar(27) + "RD3", StringComparison.Ordinal))
                Form.pbLowSerializationBuffer.Visible = true;
        }

        /// <summary>
        /// Listeners receive this controller's Driver as sender rather than the event's sender.
        /// </summary>
        private void Driver_OnRaisedError(object sender, string eventdata)
        {
            OnPrinterRaisedError?.Invoke(Driver, eventdata);
            if (eventdata != "00") HasError = true;
        }

        /// <summary>
        /// A logoff closes the connection when the configuration asks for it.
        /// </summary>
        private void Password_OnLogoff(string currentUser, bool expired)
        {
            LogoffCloseConnection();
        }
    }
}
