/*
 * Holds what every printer driver shares: the link to the printer, how replies come back, the
 * events listeners subscribe to, and a folder watcher for XML job files. CreateConnection tears
 * down any earlier link, opens a network or serial link through ConnectionManager, then starts the
 * read thread (only where UsesReadThread is true) and the polling timer; DestroyConnection stops
 * both and closes the link. GetResponse takes replies from IncomingMessageBuffer or straight from
 * the stream, and RunThread picks between the two. Commands go out through Write, and the Raise
 * methods pass printer activity to subscribers on whatever thread calls them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace ac.NGLibrary
{
    /// <summary>
    /// Base of every printer driver (NG, 53 series, APC, LorveNex, Draviria, inkjet). It holds the
    /// connection to the printer, the request/response exchange, the events the program listens
    /// to, and the printer's settings as text properties backed by RequestX/SetX methods that the
    /// concrete drivers override.
    /// </summary>
    public abstract partial class PrinterDriver
    {
        #region Nested types

        public enum PrinterSeries
        {
            NG, NGT, XL, LTU, NW, NG53, NG_Series, NG_Printheader, NG_Draviria_Printheader, NWModel, NW_Series, Series53, Series53U,
            Series63, MLI, MLi, TP, TP4000, TP4100, XL7000, XLU, Demo, AP_Series, AP53_55, APC, APPEX_Series2,
            IJ_Series, LORVENEX_Series, Lorvenex, M_Series, M2II_M3II, M3II, M4III, M5II, LP_Series, LP3_Series,
            LP4_Series, LPA, LIVA, LX600, LX920, SLI600, Premium, Standard, Compact, Aspire, CognitivemProjectTT, Driver,
            EthernetDevice, IML, MobilTuttle, NETpIntermec, NT, Nova, SB, SMI_Series, T53E_Xp338, TT, TTP24X, TTP346,
            iMarkV2
        }

        public enum PrinterMode
        {
            Online, Unknown, Stopped, Stop, Standby, ReadyToPrint, Ready, Print, PRINT, Printing, Editing, Edit, Backed, Line,
            Active, Cloud, Endless, IDLE, idle, print, Multipage, Normal, PRODUCTION, Pause, PrintMode, Set,
            Simulation
        }

        public enum PrinterType
        {
            Undefined, NGT, XL, XL7000, MLi, AP52i, AP53, AP53i, AP54i, AP5D, AP7, APC3C,
            APC5A, APC5B, APC5C, APC5Compact, APC5CompactW, Dramelin_C40, Dramelin_C40_Plus, Dramelin_SC40,
            Dramelin_SC40_Plus, Demo, NW_53_XL_5000, NW_53_XL_5000_CL
        }

        public enum ProductionMode
        {
            Deactivated, Activated, Command, Production, Set, Duplex, PrintMode, Printed, None
        }

        public enum ConfigurationCategory
        {
            All, General, Machine, Label, Format, Ribbon, RibbonSpooling, Communication, Service, SERVICE, Debug, Other,
            AP_MachineSetting, AP_PrintHead, area_print
        }

        public enum enumDiagnostics
        {
            StartDiagMode, Diagnose_end, DIAG_ENABLE, DIAG_DISABLE, APC_GET_ERROR, DocumentCenter, Error_light,
            GS_DIAG_CAR_OFF, GS_DIAG_CAR_ON, GS_DIAG_C_APR_OFF, GS_DIAG_C_APR_ON, GS_DIAG_C_PRN_OFF, GS_DIAG_C_PRN_ON,
            GS_DIAG_T_MOT_OFF, GS_DIAG_T_MOT_ON, HeadVoltage_Equipment, HomesensorTest, Inhibit_dark, LED_light_error,
            LED_light_green, MechanismInitialPosition, MoveHead2Backward, MoveHead2Forward, MoveHeadDown, MoveHeadUp,
            Musterdruck, SceneOn
        }

        public enum RestoreDefaults
        {
            None, All, Adjust, Setup, General, Timing
        }

        public enum OffsetValue
        {
            RESET, UP1, DOWN1, LEFT32, RIGHT32
        }

        public enum PrinterViewMode
        {
            ALL, International, Postview, Production
        }

        /// <summary>
        /// A struct, so each assignment or pass copies it; changing a copy leaves the original as
        /// it was.
        /// </summary>
        public struct IPConfiguration
        {
            public string IP;
            public string SubnetMask;
            public string Gateway;
            public int Port;
            public bool DHCP;
            public string DHCPDeviceName;
            public string MACID;
            /// <summary>The network card's or printer's name.</summary>
            public string Name;
            /// <summary>The driver class of the printer at this address.</summary>
            public Type PrinterType;
        }

        public struct RS232Configuration
        {
            public int Baudrate;
        }

        public struct DateTable
        {
            public List<string> Day;
            public List<string> Month;
        }

        /// <summary>
        /// Also a struct, so LastPrinterInfo and RaiseOnPrinterInfo hand out copies, but StatusList
        /// is a reference, so those copies share one list.
        /// </summary>
        public struct PrinterInfo
        {
            public string Status;
            public string Error;
            public string Speed;
            public string Count;
            public string StatusCode;
            public List<string> StatusList;
            public bool Reboot;
        }

        #endregion

        #region Delegates and events

        /// <summary>
        /// Most events carry the sender and one text; the others pass raw bytes, a PrinterInfo
        /// copy, progress counts, or the driver itself.
        /// </summary>
        public delegate void delPrinterEvent(object sender, string eventData);
        public delegate void delBytes(object sender, List<byte> bytes);
        public delegate void delPrinterInfo(object sender, PrinterInfo info);
        public delegate void delPrinterProgress(object sender, string caption, int total, int progress);
        public delegate void delPrinterDisconnected(PrinterDriver printerDriver);
        public delegate void delParserExeption(PrinterDriver driver, object obj);

        /// <summary>
        /// Each event is raised through a matching Raise method using ?.Invoke, so raising with no
        /// subscriber does nothing, and handlers run synchronously on the calling thread, such as
        /// the folder watcher's thread for OnFileRecieved.
        /// </summary>
        public event delPrinterEvent OnCharacterRecieved;
        public event delPrinterEvent OnCommandSend;
        public event delPrinterEvent OnConnectionClosed;
        public event delPrinterEvent OnFileParserActive;
        public event delPrinterEvent OnFileParserFinished;
        public event delPrinterEvent OnFileRecieved;
        public event delPrinterEvent OnFormatReady;
        public event delPrinterEvent OnLowBuffer;
        public event delPrinterEvent OnPrintRelease;
        public event delPrinterEvent OnPrinterRaisedError;
        public event delPrinterEvent OnProduction;
        public event delPrinterEvent OnProgress;
        public event delPrinterEvent OnRaiseMessage;
        public event delPrinterEvent OnRaisedError;
        public event delPrinterEvent OnReceiving;
        public event delPrinterEvent OnRequestConnect;
        public event delPrinterEvent OnSending;
        public event delPrinterEvent OnStatusRecieved;
        public event delPrinterEvent OnWait;
        public event delBytes OnIncomingMessages;
        public event delPrinterInfo OnPrinterInfo;
        public event delPrinterProgress OnPrinterProgress;
        public event delPrinterDisconnected OnPrinterDisconnected;
        public event delParserExeption OnParserExeptionError;

        public void RaiseOnCharacterRecieved(object sender, string data) => OnCharacterRecieved?.Invoke(sender, data);
        public void RaiseOnCommandSend(object sender, string data) => OnCommandSend?.Invoke(sender, data);
        public void RaiseOnConnectionClosed(object sender, string data) => OnConnectionClosed?.Invoke(sender, data);
        public void RaiseOnFileParserActive(object sender, string data) => OnFileParserActive?.Invoke(sender, data);
        public void RaiseOnFileParserFinished(object sender, string data) => OnFileParserFinished?.Invoke(sender, data);

        /// <summary>Tells that a job file is done (formatLoaded: it loaded a format).</summary>
        public void RaiseOnFileParserFinished(object sender, string data, bool formatLoaded) => OnFileParserFinished?.Invoke(sender, data);
        public void RaiseOnFileRecieved(object sender, string data) => OnFileRecieved?.Invoke(sender, data);
        public void RaiseOnFormatReady(object sender, string data) => OnFormatReady?.Invoke(sender, data);
        public void RaiseOnLowBuffer(object sender, string data) => OnLowBuffer?.Invoke(sender, data);
        public void RaiseOnPrintRelease(object sender, string data) => OnPrintRelease?.Invoke(sender, data);
        public void RaiseOnProduction(object sender, string data) => OnProduction?.Invoke(sender, data);
        public void RaiseOnProgress(object sender, string data) => OnProgress?.Invoke(sender, data);
        public void RaiseOnRaisedError(object sender, string data) => OnRaisedError?.Invoke(sender, data);
        public void RaiseOnReceiving(object sender, string data) => OnReceiving?.Invoke(sender, data);
        public void RaiseOnRequestConnect(object sender, string data) => OnRequestConnect?.Invoke(sender, data);
        public void RaiseOnSending(object sender, string data) => OnSending?.Invoke(sender, data);
        public void RaiseOnStatusRecieved(object sender, string data) => OnStatusRecieved?.Invoke(sender, data);
        public void RaiseOnWait(object sender, string data) => OnWait?.Invoke(sender, data);
        public void RaiseOnIncomingMessages(object sender, List<byte> bytes) => OnIncomingMessages?.Invoke(sender, bytes);
        public void RaiseOnPrinterInfo(object sender, PrinterInfo info) => OnPrinterInfo?.Invoke(sender, info);
        public void RaiseOnPrinterProgress(object sender, string caption, int total, int progress) => OnPrinterProgress?.Invoke(sender, caption, total, progress);
        public void RaiseMessage(string message) => OnRaiseMessage?.Invoke(this, message);
        public void RaisePrinterRaisedError(string error) => OnPrinterRaisedError?.Invoke(this, error);
        public void RaiseErrorOnParserExeption(object obj) => OnParserExeptionError?.Invoke(this, obj);

        /// <summary>Marks the driver disconnected and tells the listeners once.</summary>
        public void RaisePrinterDisconnected()
        {
            // IsConnected is read before it is cleared, so only the first call after a live
            // connection raises OnConnectionClosed and OnPrinterDisconnected; later calls only
            // keep it false.
            var wasConnected = IsConnected;
            IsConnected = false;
            if (wasConnected)
            {
                OnConnectionClosed?.Invoke(this, "");
                OnPrinterDisconnected?.Invoke(this);
            }
        }

        /// <summary>Hands the text collected in CharacterBuffer to the OnCharacterRecieved listeners.</summary>
        public void RaiseCharacterReceived()
        {
            string text;
            // The buffer is copied and emptied under a lock on itself, so code appending to
            // CharacterBuffer must lock the same object; listeners are called after the lock is
            // released, so a slow handler does not hold up the writers.
            lock (CharacterBuffer)
            {
                text = CharacterBuffer.ToString();
                CharacterBuffer.Clear();
            }
            // Nothing is raised for an empty buffer, so calling this with no new text is harmless.
            if (text.Length > 0)
                RaiseOnCharacterRecieved(this, text);
        }

        #endregion

        #region Statics

        /// <summary>Shown as the format name while no format is loaded.</summary>
        public static string NoFormat = "NoFormat";
        /// <summary>Printer groups by group id: the interfaces ("host:port") of the group's printers.</summary>
        public static Dictionary<Guid, ArrayList> PrinterGroups = new Dictionary<Guid, ArrayList>();
        /// <summary>
        /// Static, so switching tracing on or off affects every driver in the process.
        /// </summary>
        public static bool TraceEnabled { get; set; }
        public static bool TraceVariables { get; set; }

        /// <summary>
        /// True for the Unix and MacOSX platform ids of Environment.OSVersion, false on Windows.
        /// </summary>
        public static bool LinuxOS => Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
        /// <summary>
        /// Set when the class is first initialized and shared by all drivers.
        /// </summary>
        protected static DateTime GCCollectTime = DateTime.Now;

        /// <summary>The leading whole number of a text ("12abc" gives 12, "" and "x" give 0), like VB's Val.</summary>
        public static int Val(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            // Trimmed first, then only an optional sign and the digits right after it are kept: "
            // -42kg" becomes "-42" and gives -42, and "12.5" gives 12. A lone "+" leaves a text
            // with no digits that fails to parse and returns 0.
            var s = value.Trim();
            var i = 0;
            if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++;
            while (i < s.Length && char.IsDigit(s[i])) i++;
            long result;
            // Parsed as long and clamped to int: "99999999999" gives 2147483647 and "-99999999999"
            // gives -2147483648, while digits beyond long's range fail TryParse and give 0.
            return long.TryParse(s.Substring(0, i), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out result)
                ? (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, result))
                : 0;
        }

        /// <summary>
        /// The object is turned into text with the invariant culture first, so a double 3.7 becomes
        /// "3.7" and gives 3, and null becomes "" and gives 0.
        /// </summary>
        public static int Val(object value) => Val(Convert.ToString(value, CultureInfo.InvariantCulture));

        /// <summary>A text of the library's resources by name, or the name itself when there is none.</summary>
        public static string GetString(string name, CultureInfo culture = null)
        {
            try
            {
                // Looks the name up for the given culture or, without one, the current UI culture;
                // a missing entry yields null and the name is returned instead, and a failing
                // lookup ends the same way.
                var s = Properties.Resources.ResourceManager.GetString(name, culture ?? CultureInfo.CurrentUICulture);
                return s ?? name;
            }
            catch (Exception)
            {
                return name;
            }
        }

        #endregion

        protected PrinterDriver()
        {
            // Every driver starts with TimeoutSec 5 and MaxRetry 3; derived constructors run after
            // this and may change them.
            TimeoutSec = 5;
            MaxRetry = 3;
        }

        #region Connection

        /// <summary>
        /// Null until CreateConnection has opened a link and again after DestroyConnection; Write
        /// and GetResponse copy it to a local before use because another thread can clear it at any
        /// moment.
        /// </summary>
        public ConnectionManager Connection { get; set; }
        public virtual bool IsConnected { get; set; }
        public bool IsConnecting { get; set; }
        public bool IsDemoMode { get; set; }
        public bool Iview { get; set; }
        public bool Broker { get; set; }
        public Guid Guid { get; set; }
        public string CurrentPrinterName { get; set; } = "";
        public string ConnectionString { get; set; } = "";
        public string ConnectionType { get; protected set; } = "";
        /// <summary>Where the communication is logged; "" logs none.</summary>
        public string LoggerPath { get; set; } = "";
        /// <summary>
        /// A text, turned into a number with Val when it is handed to a network connect: "4001"
        /// gives 4001.
        /// </summary>
        public virtual string DefaultPort { get; set; } = "4001";
        public string ErrorMessage { get; set; } = "";
        public int TimeoutSec { get; set; }
        /// <summary>How long a connect may take, in ms.</summary>
        public int ConnectTimeoutMs { get; set; } = 3000;
        internal int MaxRetry;
        public bool IsBusy { get; set; }
        public bool WaitForHeader { get; set; } = true;
        public bool SuspendPolling { get; set; }
        public bool SuppressStop { get; set; }
        public bool SuppressFormatLoading { get; set; }
        public bool FirmwareUpdating { get; set; }
        public bool ArchiveFileParserXML { get; set; }
        /// <summary>Whether formats are converted (FormatConverter) before they are sent.</summary>
        public bool FormatConverter { get; set; }
        public bool Task2 { get; set; }
        public bool Task1AndTask2 { get; set; }
        private string _watchedDirectory;
        private FileSystemWatcher _jobFileWatcher;
        private readonly object _jobFileLock = new object();

        /// <summary>The folder of the printer's XML job files (null while it watches none): each job file that arrives in it is applied.</summary>
        public string WatchedDirectory
        {
            get => _watchedDirectory;
            set
            {
                // Any earlier watcher is disposed first, so only one folder is watched at a time;
                // setting the same path again recreates the watcher.
                _jobFileWatcher?.Dispose();
                _jobFileWatcher = null;
                _watchedDirectory = value;
                // A path that does not exist, or null, is still stored and returned by the getter,
                // but no watcher is created, so no files are picked up until the property is set
                // again once the folder exists.
                if (!Directory.Exists(_watchedDirectory)) return;
                // Only Created events for *.xml are handled; files renamed into the folder or
                // changed in place do not start a job.
                _jobFileWatcher = new FileSystemWatcher(_watchedDirectory, "*.xml");
                _jobFileWatcher.Created += (s, e) => ApplyJobFile(e);
                _jobFileWatcher.EnableRaisingEvents = true;
            }
        }

        /// <summary>
        /// Applies a job file through XMLParser, one at a time; XMLParser moves a bad one to invalid/.
        /// A good one is then deleted, or moved to archive/ with ArchiveFileParserXML.
        /// </summary>
        private void ApplyJobFile(FileSystemEventArgs e)
        {
            // The lock lets only one job file be applied at a time, however many Created events
            // arrive together.
            lock (_jobFileLock)
            {
                try
                {
                    // Raised before the connection check, so listeners hear of every file, even
                    // one that then stays in the folder because no printer is connected.
                    RaiseOnFileRecieved(this, e.ChangeType + ": " + e.FullPath);
                    if (!IsConnected) return;
                    // The writer may not be done yet.
                    Thread.Sleep(200);
                    // The using block disposes the parser before the file is checked, copied or
                    // deleted.
                    using (var parser = new Components.XMLParser(e.FullPath, this))
                        parser.Apply(this);
                    // If the parser has already moved the file away, nothing is left to archive or
                    // delete.
                    if (!File.Exists(e.FullPath)) return;
                    if (ArchiveFileParserXML)
                        File.Copy(e.FullPath, Path.Combine(Directory.CreateDirectory(Path.Combine(_watchedDirectory, "archive")).FullName, e.Name), true);
                    File.Delete(e.FullPath);
                }
                catch (Exception ex)
                {
                    // Any failure, from parsing to the copy or delete, is logged with the file's
                    // path and ends the work on that file without a retry.
                    Log(ex, "ApplyJobFile", e.FullPath);
                }
            }
        }

        /// <summary>Lets the read thread run; cleared to stop it.</summary>
        public bool RunThread { get; set; }
        /// <summary>Replies the read thread has taken from the printer, oldest first.</summary>
        public List<byte[]> IncomingMessageBuffer { get; } = new List<byte[]>();
        /// <summary>Text received and not yet handed to OnCharacterRecieved.</summary>
        public StringBuilder CharacterBuffer { get; } = new StringBuilder();
        protected PrinterInfo _printerInfo;
        public PrinterInfo LastPrinterInfo { get; set; }
        public DateTime LastPrintInfoTime { get; set; }
        private Thread _readThread;

        /// <summary>The printer's address as configured: "host:port", or the serial port.</summary>
        public string IPAddress => ConnectionString;
        /// <summary>
        /// Empty for a serial link or while unconnected.
        /// </summary>
        public string IP => Connection != null && Connection.Connection == ConnectionManager.ConnectionType.Network ? Connection.Host : "";
        /// <summary>
        /// For a serial link or no link it falls back to DefaultPort rather than an empty text.
        /// </summary>
        public string Port => Connection != null && Connection.Connection == ConnectionManager.ConnectionType.Network ? Connection.Port.ToString(CultureInfo.InvariantCulture) : DefaultPort;
        public bool IsSerialConnected => Connection != null && Connection.Connection == ConnectionManager.ConnectionType.Serial && Connection.IsConnected;
        /// <summary>
        /// Demo mode counts as responding even without a link.
        /// </summary>
        public virtual bool IsResponding => IsConnected || IsDemoMode;

        /// <summary>
        /// Opens the link to the printer: connectionType "Netzwerk" (or anything naming a network) takes
        /// "host:port" (the port defaults to DefaultPort); any other type takes a serial port, "COM1" or
        /// "COM1:9600". Then starts the read thread. Returns whether the printer is connected.
        /// </summary>
        public virtual bool CreateConnection(string connectionType, string connectionString, bool silent = false)
        {
            try
            {
                // Closing any earlier link first stops its polling timer and read loop before the
                // new one opens; it may raise OnConnectionClosed for the old link.
                DestroyConnection();
                ConnectionType = connectionType ?? "";
                ConnectionString = connectionString ?? "";
                // Cleared up front so an old message does not outlive a new attempt; with silent
                // set it stays empty even when the attempt fails.
                ErrorMessage = "";
                var manager = new ConnectionManager { TimeoutMs = ConnectTimeoutMs };
                var isSerial = ConnectionManager.IsSerialType(connectionType, ConnectionString);
                // ConnectionManager.IsSerialType decides from both the type and the text; the
                // network path gets Val(DefaultPort) as the port to use when the text has none.
                var ok = isSerial ? manager.OpenSerial(ConnectionString) : manager.OpenNetwork(ConnectionString, Val(DefaultPort));
                if (!ok)
                {
                    if (!silent) ErrorMessage = manager.LastError;
                    IsConnected = false;
                    return false;
                }
                // The manager is stored and IsConnected set before the read thread and polling
                // start, because both depend on Connection and IsConnected; a failed manager is
                // never stored, so Connection stays null after a failure.
                Connection = manager;
                IsConnected = true;
                StartReadThread();
                StartPolling();
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into a false result, so callers rely on the
                // return value and ErrorMessage.
                Log(ex, "CreateConnection", this);
                if (!silent) ErrorMessage = ex.Message;
                IsConnected = false;
                return false;
            }
        }

        /// <summary>Starts CheckIncomingBuffers on a background thread for the open connection.</summary>
        protected void StartReadThread()
        {
            // Drivers that read directly leave RunThread untouched, and GetResponse then reads the
            // stream itself.
            if (!UsesReadThread) return;
            // Set before the thread starts so the loop sees it at once; GetResponse also takes it
            // as the sign to read from IncomingMessageBuffer instead of the stream.
            RunThread = true;
            _readThread = new Thread(() =>
            {
                // An exception from the loop is logged and ends the thread; IsBackground keeps the
                // thread from holding the process open at exit.
                try { CheckIncomingBuffers(); }
                catch (Exception ex) { Log(ex, "CheckIncomingBuffers", this); }
            }) { IsBackground = true, Name = "PrinterDriver read" };
            _readThread.Start();
        }

        /// <summary>Whether replies are collected by a read thread (CheckIncomingBuffers) or read directly.</summary>
        protected virtual bool UsesReadThread => false;

        public virtual bool DestroyConnection()
        {
            // Polling stops first so the timer cannot fire against a link being closed; clearing
            // RunThread asks the read loop to end, but this does not wait for it.
            StopPolling();
            RunThread = false;
            // Connection is nulled before Close, so other threads that copy it see null;
            // OnConnectionClosed fires only when a link existed and was connected,
            // OnPrinterDisconnected is not raised here, and the result is true in every case.
            var c = Connection;
            Connection = null;
            var wasConnected = IsConnected;
            IsConnected = false;
            if (c != null)
            {
                c.Close();
                if (wasConnected) OnConnectionClosed?.Invoke(this, "");
            }
            return true;
        }

        /// <summary>How often the program is asked to poll the printer (DoPolling), in ms.</summary>
        public int PollingIntervalMs { get; set; } = 2000;
        private Timer _pollingTimer;

        /// <summary>Asks the program to poll (DoPolling) every PollingIntervalMs while connected and polling is not suspended.</summary>
        protected void StartPolling()
        {
            StopPolling();
            // The timer first fires after one interval and then every PollingIntervalMs, so a
            // later change to PollingIntervalMs takes effect only when StartPolling runs again.
            // Each tick runs on a thread-pool thread and skips the request while disconnected,
            // suspended, already polling or busy, so slow polls are not stacked.
            _pollingTimer = new Timer(_ =>
            {
                if (IsConnected && !SuspendPolling && !IsPolling && !IsBusy) RaiseDoPolling();
            }, null, PollingIntervalMs, PollingIntervalMs);
        }

        protected void StopPolling()
        {
            // Disposing stops further ticks, though a tick already running may still finish.
            _pollingTimer?.Dispose();
            _pollingTimer = null;
        }

        /// <summary>Read loop of drivers that collect replies on a thread.</summary>
        public virtual void CheckIncomingBuffers()
        {
        }

        /// <summary>Writes bytes to the printer.</summary>
        protected void Write(byte[] buffer, int offset, int count)
        {
            // Copied to a local so a DestroyConnection on another thread cannot null it between
            // the check and the write; with no link an IOException is thrown rather than the bytes
            // dropped, and each call flushes so the bytes go out at once.
            var c = Connection;
            if (c == null || c.Stream == null) throw new IOException("not connected");
            c.Stream.Write(buffer, offset, count);
            c.Stream.Flush();
        }

        /// <summary>
        /// The next reply, waiting up to timeOut ms; null when none came. With a read thread it is the
        /// next queued message; without one, what the link delivers until it has been quiet for 50 ms.
        /// </summary>
        internal virtual byte[] GetResponse(long timeOut)
        {
            // sw bounds the whole wait by timeOut, while quiet measures the silence since the last
            // bytes in direct mode; as a do-while, the loop checks once even when timeOut is 0 or
            // less.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            var direct = new List<byte>();
            var quiet = System.Diagnostics.Stopwatch.StartNew();
            do
            {
                // With a read thread the oldest queued reply is taken under the lock the read loop
                // must also hold, so each message is returned once and whole.
                if (RunThread)
                {
                    lock (IncomingMessageBuffer)
                    {
                        if (IncomingMessageBuffer.Count > 0)
                        {
                            var msg = IncomingMessageBuffer[0];
                            IncomingMessageBuffer.RemoveAt(0);
                            return msg;
                        }
                    }
                }
                else
                {
                    var c = Connection;
                    // GetReadByteCount tells how many bytes are waiting; Read may return fewer,
                    // and Take keeps only the bytes actually read.
                    var n = c == null ? 0 : c.GetReadByteCount();
                    if (n > 0)
                    {
                        var chunk = new byte[n];
                        direct.AddRange(chunk.Take(c.Stream.Read(chunk, 0, n)));
                        quiet.Restart();
                    }
                    else if (direct.Count > 0 && quiet.ElapsedMilliseconds > 50)
                        break;
                }
                // The 1 ms sleep keeps the wait from spinning a core.
                Thread.Sleep(1);
            } while (sw.ElapsedMilliseconds < timeOut);
            // Null means nothing came: in read-thread mode the timeout passed with an empty queue,
            // in direct mode not one byte arrived.
            return direct.Count > 0 ? direct.ToArray() : null;
        }

        #endregion

        #region Logging

        protected void Log(Exception ex, string topic = "", object detail = null)
        {
            // Without a detail the driver itself is logged as the context.
            ac.aControl.Logger.Log(ex, topic, detail ?? this);
        }

        #endregion
    }
}
