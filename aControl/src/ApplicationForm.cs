/*
 * Main application window: it fills its image lists, builds menus and a clock, and on first show
 * connects printers, starts the file parser and runs background and plugin setup off the UI
 * thread. A static one-second timer polls every printer marked always-connected and reconnects it
 * on its button's UI thread, under a lock on the controller. When document storage is set up, a
 * line scanner feeds scanned codes through a dictionary of file MD5 hashes built on a worker
 * thread, and a match raises OnDataRecieved with the file path. Update marker files are checked at
 * startup to report a finished update once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.Scanner;
using ac.aControl.Classes.Services;
using ac.aControl.Connector;
using ac.aControl.Helper;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.aControl.UserControls;
using ac.Controls;
using ac.Controls.Buttons.Others;
using ac.NGLibrary;
using Ionic.Zip;
using Microsoft.CSharp;
using TorviNor.Buttons;
using Timer = System.Windows.Forms.Timer;
using TabPage = ac.Controls.Buttons.Others.TabPage;
using ToolStripMenuItem = ac.Controls.Buttons.Others.ToolStripMenuItem;

namespace ac.aControl
{
    public sealed partial class ApplicationForm : frmMDIChild, IPluginHost
    {
        private const int MAX_CONNECT_RETRIES = 1;

        /// <summary>
        /// Fixed Linux marker files; CheckUpdateStarted reads both, and CheckUpdateFinished deletes
        /// both after reporting.
        /// </summary>
        public const string UPDATESTARTED = "/home/share/update/started.log";
        public const string UPDATEFINISHED = "/home/share/update/finished.log";

        /// <summary>
        /// Static fields are shared by every instance of the form.
        /// </summary>
        private static List<FormController> _controllers;
        private TabPage _oldTabPage;
        private static FileSystemWatcher _rootWatcher;

        private ServiceHost _webservice;
        private WebServer _webserver;
        private WebServiceHost _restservice;

        private bool _serviceInitialized;
        private bool _showDate;
        /// <summary>
        /// Created once by KeepPrinterConneced and driving _timer_Tick; static, so a second form
        /// does not start a second poll.
        /// </summary>
        private static Timer _timer;
        private static bool OPCServerStarted;
        private readonly rs_acontrol _rs_acontrol = new rs_acontrol();
        private readonly ws_acontrol _ws_acontrol = new ws_acontrol();

        public volatile bool InTransaction;

        public bool ApplicationFormClosed = false;
        public UserControl Milaza = null;

        public List<PrinterInfoButton> PrinterInfoButtons = new List<PrinterInfoButton>();

        public ImageList iListLanguage = new ImageList
        {
            ImageSize = new Size(new Point(48, 48))
        };

        public ImageList ilTabImages = new ImageList
        {
            ImageSize = new Size(new Point(48, 48))
        };

        private Timer clock = new Timer();
        /// <summary>
        /// Re-entrancy flag for LineScanner_OnDataRecieved, set only while CheckValue is being
        /// called.
        /// </summary>
        private bool _lineScannerDisable = false;

        /// <summary>
        /// Mixed lookup table: GetMD5 stores file path to hash, while FillMD5Dict stores full hash
        /// and its last 12 characters to file path, which CheckValue uses to resolve scans.
        /// </summary>
        public Dictionary<String, String> MD5Dict = new Dictionary<string, string>();
        /// <summary>
        /// Single instance handed out and recreated by GetApplicationForm.
        /// </summary>
        private static ApplicationForm _applicationForm;

        private WaitMessage _waitMessage = new WaitMessage();
        private IContainer components = null;

        public FlexButton cmdCloseApplication;
        public Panel pnlContentContainer;
        public Panel pnlContent;
        public MenuStripEx menuStrip1;
        public ToolStripMenuItem programmToolStripMenuItem;
        public ToolStripMenuItem exrasToolStripMenuItem;
        public ToolStripMenuItem hilfeToolStripMenuItem;
        public ToolStripMenuItem einstellungenToolStripMenuItem;
        public ToolStripMenuItem druckerEinrichtenToolStripMenuItem1;
        public ToolStripMenuItem programmeinstellungenToolStripMenuItem;
        public ToolStripMenuItem überaControlToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        public ToolStripMenuItem hilfeAnzeigenToolStripMenuItem;
        private FlexButton titleButton;
        public FlowLayoutPanel flPrinterPanel;
        public FlexButton cmdDown;
        public FlexButton cmdUp;
        private Label lblCopyrigth_bottom;
        public ToolStripMenuItem ansichtToolStripMenuItem;
        public ToolStripMenuItem nebeneinanderToolStripMenuItem;
        public ToolStripMenuItem untereinanderToolStripMenuItem;
        public ToolStripMenuItem registrierungToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        public TabControl tabControlMain;
        private TabPage tabPrinters;
        private TabPage tabPrograms;
        private FlowLayoutPanel flExtProgs;
        private TabPage tabLanguage;
        private FlowLayoutPanel flLanguage;
        public Panel pnlMenu;
        private Panel pnlLeft;
        private SplitContainer scButtons;
        private Panel pnlButtons;
        private TabPage tabUSB;
        public Label lblDemo;
        public ToolStripMenuItem onlineSupportToolStripMenuItem;
        public Panel pnlBottom;
        private Panel pnlHideScrollbars;
        private Panel pnlTab;
        private PictureBox pbAC;
        public Label lblDemo2;
        private ToolStripMenuItem abmeldenToolStripMenuItem;
        private PictureBox pbACTop;
        private Timer clickTimer;
        private Panel pnlCurrentAction;
        private Label lblCurrentAction;
        private ToolStripSeparator sepPrintergroups;
        private ToolStripMenuItem nurDruckergruppenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem formateExportierenToolStripMenuItem;
        public Panel pnlMain;
        private Panel panel1;
        private Label lblClock;
        private System.Windows.Forms.ToolStripMenuItem CompactToolStripMenuItem;

        /// <summary>
        /// Lightweight constructor: image lists and designer controls only, with no clock, scanner,
        /// menu trimming or startup init.
        /// </summary>
        public ApplicationForm()
        {
            PluginControls = new ArrayList();
            _ws_acontrol = new ws_acontrol();
            _rs_acontrol = new rs_acontrol();
            AddImages();
            InitializeComponent();
        }

        /// <summary>
        /// Loads numbered images into both image lists in numeric order, then names the language
        /// images. Each directory holds files named "&lt;n&gt;-...", and the outer loop runs once
        /// per file so each pass can find the next index.
        /// </summary>
        private void AddImages()
        {
            try
            {
                iListLanguage.TransparentColor = Color.Transparent;
                ilTabImages.TransparentColor = Color.Transparent;
                // Next number expected as a file name prefix; it only advances when a match is
                // found, so a gap stops loading. With 0-a, 1-b and 3-c, only the first two are
                // added.
                var index = 0;

                foreach (string directory in Directory.GetFiles(Application.StartupPath + Path.DirectorySeparatorChar + "Img" + Path.DirectorySeparatorChar + "iListLanguage" ))
                {
                    foreach (var filename in Directory.GetFiles(Application.StartupPath + Path.DirectorySeparatorChar + "Img" + Path.DirectorySeparatorChar + "iListLanguage"))
                    {
                        try
                        {
                            
                            // The trailing "-" keeps index 1 from matching a file that starts with
                            // "10-".
                            if (new FileInfo(filename).Name.StartsWith(index.ToString() + "-"))
                            {
                                iListLanguage.Images.Add(Image.FromFile(filename), Color.Transparent);
                                index++;
                                // Break restarts the search for the next index from the first
                                // file, so directory order does not matter.
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            Logger.Log(e, filename, this);
                        }
                    }
                }
                index = 0;
                foreach (string directory in Directory.GetFiles(Application.StartupPath + Path.DirectorySeparatorChar + "Img" + Path.DirectorySeparatorChar + "ilTabImages"))
                {
                    foreach (var filename in Directory.GetFiles(Application.StartupPath + Path.DirectorySeparatorChar + "Img" + Path.DirectorySeparatorChar + "ilTabImages"))
                    {
                        try
                        {
                            if (new System.IO.FileInfo(filename).Name.StartsWith(index.ToString() + "-"))
                            {
                                ilTabImages.Images.Add(Image.FromFile(filename), Color.Transparent);
                                index++;
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            Logger.Log(e, filename, this);
                        }
                    }
                }
                // Keys are set by position, so the language images must be numbered in this order.
                // An index beyond the images loaded throws, the outer catch logs it and the
                // remaining names stay unset.
                iListLanguage.Images.SetKeyName(0, "de.png");
                iListLanguage.Images.SetKeyName(1, "gb.png");
                iListLanguage.Images.SetKeyName(2, "tr.png");
                iListLanguage.Images.SetKeyName(3, "it.png");
                iListLanguage.Images.SetKeyName(4, "nl.png");
                iListLanguage.Images.SetKeyName(5, "fr.png");
                iListLanguage.Images.SetKeyName(6, "es.png");
                iListLanguage.Images.SetKeyName(7, "se.png");
                iListLanguage.Images.SetKeyName(8, "hu.png");
                iListLanguage.Images.SetKeyName(9, "pt.png");
                iListLanguage.Images.SetKeyName(10, "ru.png");
                iListLanguage.Images.SetKeyName(11, "cs.png");
                iListLanguage.Images.SetKeyName(12, "is.png");
                iListLanguage.Images.SetKeyName(13, "da.png");
                iListLanguage.Images.SetKeyName(14, "cn.png");
                iListLanguage.Images.SetKeyName(15, "ar.png");
                iListLanguage.Images.SetKeyName(16, "ko.png");
                iListLanguage.Images.SetKeyName(17, "pl.png");
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        /// <summary>
        /// Full constructor. Image lists are filled before InitializeComponent, and tab images are
        /// keyed after it because the tab pages exist only then. With bInit it also connects
        /// printers, sets the title and starts the scanner.
        /// </summary>
        public ApplicationForm(bool bInit)
        {
            PluginControls = new ArrayList();
            _rs_acontrol = new rs_acontrol();
            _ws_acontrol = new ws_acontrol();
            AddImages();
            InitializeComponent();
            AddTabpageImages();
            SuspendLayout();
            registrierungToolStripMenuItem.Visible = !Program.DisableRegistration;
            menuStrip1.RenderMode = ToolStripRenderMode.Professional;
            // Clock label refresh once per second via ClockOnTick.
            clock.Interval = 1000;
            clock.Tick += ClockOnTick;
            clock.Enabled = true;
            clock.Start();
            // Registers the inactivity filter so every message in this application passes through
            // Program.UserInactivity.
            System.Windows.Forms.Application.AddMessageFilter(Program.UserInactivity);
            if (Program.FirmwareUpdateNeeded)
            {
                // Pending firmware update places the window off-screen; with bInit the position is
                // reset to the top-left and centred just below.
                Location = new Point(10000, 10000);
                StartPosition = FormStartPosition.Manual;
            }
            if (bInit)
            {
                Location = new Point(0, 0);
                StartPosition = FormStartPosition.CenterScreen;
                InitaControl();
                ShowBottom();

                titleButton.ControlText = Program.AppTitle + NGResource.ApplicationForm_ApplicationForm_Delimiter + VersionManager.GetInstance().GetVersion(true, false, false);

       
                Text = titleButton.ControlText;
                frmMDI.DefInstance().Text = Text;
                
                    
                if (!Program.PrinterGroups)
                {
                    nurDruckergruppenToolStripMenuItem.Visible = false;
                    sepPrintergroups.Visible = false;
                }
                InitScanner();
                flPrinterPanel.Focus();
            }
            // IVIEW mode strips help, registration, logout, format export and printer group
            // entries from the menus.
            if (Program.IVIEWMode.Length > 0)
            {
                hilfeToolStripMenuItem.DropDownItems.Remove(hilfeAnzeigenToolStripMenuItem);
                hilfeToolStripMenuItem.DropDownItems.Remove(toolStripMenuItem1);
                hilfeToolStripMenuItem.DropDownItems.Remove(this.onlineSupportToolStripMenuItem);

                programmToolStripMenuItem.DropDownItems.Remove(registrierungToolStripMenuItem);
                programmToolStripMenuItem.DropDownItems.Remove(abmeldenToolStripMenuItem);
                programmToolStripMenuItem.DropDownItems.Remove(toolStripMenuItem2);
                programmToolStripMenuItem.DropDownItems.Remove(formateExportierenToolStripMenuItem);

                ansichtToolStripMenuItem.DropDownItems.Remove(sepPrintergroups);
                programmToolStripMenuItem.DropDownItems.Remove(nurDruckergruppenToolStripMenuItem);
            }
            ResumeLayout();
        }

        /// <summary>
        /// Starts the barcode scanner only on non-Linux systems with document storage enabled, its
        /// folder present and a storage.info marker inside it; otherwise it returns silently.
        /// </summary>
        public void InitScanner()
        {
            if (Program.LinuxOS) return;
            if(!AppConfig.GetInstance.DocumentStoragepathEnabled) return;
            if(!Directory.Exists(AppConfig.GetInstance.DocumentStoragepath)) return;
            
            if(!System.IO.File.Exists(AppConfig.GetInstance.DocumentStoragepath + System.IO.Path.DirectorySeparatorChar + "storage.info")) return;

            try
            {
                // Configuration chooses a network scanner or a locally configured one; both report
                // to the same handler.
                if (AppConfig.GetInstance.Scanner_IP_PORT_Use)
                {
                    TCPLineScanner = new TCPScanner();
                    TCPLineScanner.OnDataRecieved += LineScanner_OnDataRecieved;
                    TCPLineScanner.ScanAndActivate();
                }
                else
                {
                    LineScanner = new Scanner(AppConfig.GetInstance.ScannerSettings);
                    LineScanner.OnDataRecieved += LineScanner_OnDataRecieved;
                    LineScanner.Connect();
                }


                // Hash table is built on a separate thread, so scans that arrive before it
                // finishes may find no match.
                var thread = new Thread(FillMD5Dict);
                thread.Start();

            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", "AddScannerHandlers");
            }
        }

        public Scanner LineScanner { get; set; }
        public TCPScanner TCPLineScanner { get; set; }
        /// <summary>
        /// Removes characters outside U+0020 to U+0FFF, such as control codes and line endings,
        /// before the lookup, and ignores a scan that arrives while the previous one is still being
        /// handled.
        /// </summary>
        private void LineScanner_OnDataRecieved(object sender, string value)
        {
            if (!_lineScannerDisable)
            {
                _lineScannerDisable = true;
                CheckValue(Regex.Replace(value, "[^\\u0020-\\u0FFF]", string.Empty));
                _lineScannerDisable = false;
            }
        }

        public event Scanner.ScannerEvent OnDataRecieved;

        /// <summary>
        /// Resolves a scanned code on the UI thread: from another thread it re-posts itself with
        /// BeginInvoke. A code equal to a full hash or its last 12 characters raises OnDataRecieved
        /// with the matching file path; an unknown code does nothing.
        /// </summary>
        private void CheckValue(string scannervalue)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new DelCheckValue(CheckValue), new object[] { scannervalue });
            else
            {
                if (MD5Dict.ContainsKey(scannervalue))
                {
                    if (OnDataRecieved != null)
                    {
                        OnDataRecieved(this, MD5Dict[scannervalue]);
                    }
                }
            }
        }
       

        private void pbACTop_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the scan table from every file under the storage path, subfolders included.
        /// Each file is hashed through GetMD5, which also caches path to hash in the same
        /// dictionary.
        /// </summary>
        private void FillMD5Dict()
        {
            MD5Dict.Clear();
            if (Directory.Exists(AppConfig.GetInstance.DocumentStoragepath))
            {
                foreach (var file in
                    Directory.EnumerateFiles(AppConfig.GetInstance.DocumentStoragepath, "*.*", System.IO.SearchOption.AllDirectories))
                {
                    var md5 = GetMD5(file);

                    // An MD5 hex string has 32 characters, so Substring(20) keeps the last 12,
                    // letting a shorter printed code resolve too.
                    var md5WithoutSuffix = md5.Substring(20);
                    // Duplicate hashes keep the first file found; later files with the same
                    // content are not indexed.
                    if (!MD5Dict.ContainsKey(md5)) MD5Dict.Add(md5, file);
                    if (!MD5Dict.ContainsKey(md5WithoutSuffix)) MD5Dict.Add(md5WithoutSuffix, file);
                    
                }
            }
        }

        /// <summary>
        /// Returns the uppercase 32-character hex MD5 of a file's content. With cache true, an
        /// earlier result stored under the path is reused; with cache false, the cached entry is
        /// dropped and the file is hashed again.
        /// </summary>
        public string GetMD5(String file, Boolean cache = true)
        {
            
            if (cache && MD5Dict.ContainsKey(file))
            {
                try
                {
                    return MD5Dict[file];
                }
                catch (Exception)
                {
                    
                }
                
            }
            else
            {
                if (MD5Dict.ContainsKey(file)) MD5Dict.Remove(file);
            }

            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                using (var stream = File.OpenRead(file))
                {
                    var hash = md5.ComputeHash(stream);
                    // BitConverter yields "AB-CD-..." pairs; dashes are removed and the text is
                    // uppercased so keys compare exactly.
                    var retVal = BitConverter.ToString(hash).Replace("-", "").ToUpper();
                    try
                    {
                        if (!MD5Dict.ContainsKey(file))
                            MD5Dict.Add(file, retVal);
                        else
                            MD5Dict[file] = retVal;
                    }
                    catch (Exception)
                    {
                        
                    }
                    return retVal;
                }
            }
        }

        /// <summary>
        /// Assigns the tab image list and keys its first four images, which must have loaded; each
        /// tab page then refers to its image by key.
        /// </summary>
        private void AddTabpageImages()
        {
            tabControlMain.ImageList = ilTabImages;
            ilTabImages.Images.SetKeyName(0, "Printers");
            tabPrinters.ImageKey = "Printers";
            ilTabImages.Images.SetKeyName(1, "Language");
            tabLanguage.ImageKey = "Language";
            ilTabImages.Images.SetKeyName(2, "Programs");
            tabPrograms.ImageKey = "Programs";
            ilTabImages.Images.SetKeyName(3, "USB");
            tabUSB.ImageKey = "USB";
        }

        /// <summary>
        /// Starts the reconnect poll once; later calls find the timer already set and do nothing.
        /// </summary>
        public static void KeepPrinterConneced()
        {
            if (_timer == null)
            {
                _timer = new Timer { Interval = 1000 };
                _timer.Tick += _timer_Tick;
                _timer.Start();
            }
        }

        /// <summary>
        /// Pauses the timer while it walks the ungrouped controllers, so a slow pass cannot overlap
        /// the next tick. A failure on one printer is swallowed so the rest are still checked.
        /// </summary>
        private static void _timer_Tick(object sender, EventArgs e)
        {
            _timer.Enabled = false;
                foreach (FormController fc in FormControllerManager.DefInstance.ControllerListNoGroups)
                {
                    try
                    {
                        var alwaysConnected = fc.Printer.AlwaysConnected;
                        if (alwaysConnected)
                            Parallel.Invoke(() => { CheckIsConnected(fc); });
                    }
                    catch (Exception)
                    {
                    }
                }
            _timer.Enabled = true;

        }

        /// <summary>
        /// Reconnect check for a single printer, marshalled onto its info button's thread. The lock
        /// on the controller keeps two checks from running together for the same printer, and
        /// nothing happens while the file parser is active.
        /// </summary>
        private static void CheckIsConnected(FormController controller)
        {
            if (controller.PrinterInfoButton == null) return;
            if (controller.PrinterInfoButton.InvokeRequired)
            {
                controller.PrinterInfoButton.BeginInvoke(new delFormController(CheckIsConnected), controller);
            }
            else
            {
                lock (controller)
                {
                    try
                    {
                        if (!controller.FileparserIsActive)
                        {
                            bool isFirst = false;
                            // Missing or disconnected driver: the file parser connection is
                            // flagged and a fresh connect is made; isFirst records that this call
                            // made the attempt.
                            if ((controller.Driver == null) || (controller.Driver != null && !controller.Driver.IsConnected))
                            {
                                controller.FileParserDisconnect = true;
                                controller.ConnectAndShow(true, true, true);
                                isFirst = true;
                            }
                            if (controller.Driver != null)
                            {
                                // Blinking buttons are left alone so an alert is not overwritten
                                // by the name and interface text.
                                if (!controller.PrinterInfoButton.IsBlinking)
                                {
                                    controller.PrinterInfoButton.SetText(controller.Printer.PrinterName, controller.Printer.PInterface, controller.Driver.IsConnected);
                                    if (isFirst)
                                    {
                                        if ((controller != null) && (controller.PrinterInfoButton != null) && (controller.Printer != null))
                                        {
                                            controller.PrinterInfoButton.SetStatusText(ac.aControl.NGResources.NGResource.MsgConnectingTo, true);
                                        }
                                    }
                                }
                                if ((controller.Driver != null) && (controller.Driver.IsConnected))
                                {
                                    // Clears the error display only after a reconnect made in this
                                    // call succeeded.
                                    if (isFirst) controller.DisplayError(false);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            // On failure the button shows the connecting status and the error goes
                            // into that printer's AppLog entry, guarded because the controller may
                            // be half-built.
                            if ((controller != null) && (controller.PrinterInfoButton != null) && (controller.Printer != null))
                            {
                                controller.PrinterInfoButton.SetStatusText(ac.aControl.NGResources.NGResource.MsgConnectingTo, true);
                                LogManager.GetInstance().AppendLogEntry("CheckIsConnected " + ex.Message, "AppLog", controller.Printer.PrinterName, true);
                            }
                        }
                        catch (Exception) { }
                        Logger.Log(ex, "CheckIsConnected", "ApplicationForm");
                    }
                }
            }
        }

        /// <summary>
        /// Shows local time as 24-hour HH:mm:ss on each clock tick.
        /// </summary>
        private void ClockOnTick(object sender, EventArgs e)
        {
            SetClock(DateTime.Now.ToString("HH:mm:ss"));
        }

        /// <summary>
        /// Lazily creates the shared form and recreates it once disposed. Called off the UI thread,
        /// it queues itself on the form's thread and returns the current instance without waiting.
        /// </summary>
        private static ApplicationForm GetApplicationForm()
        {
            if (_applicationForm == null)
            {
                _applicationForm = new ApplicationForm(true);
            }
            if (_applicationForm.InvokeRequired)
            {
                _applicationForm.BeginInvoke(new delGetApplicationForm(GetApplicationForm));
            }
            else
            {
                if (_applicationForm != null && _applicationForm.IsDisposed)
                {
                    _applicationForm = new ApplicationForm(true);
                }
            }
            return _applicationForm;
        }

        private void ApplicationForm_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }

        /// <summary>
        /// Startup sequence run when the form is first shown. IsLoading stays true until the end,
        /// and a wait dialog is shown unless running as a service.
        /// </summary>
        public void Init()
        {
            var waitDialog = new WaitMessage(NGResource.StrPleaseWait, false, null);
            if (!Program.RunAsService)
            {
                Cursor.Current = Cursors.WaitCursor;
                waitDialog.Show();
                waitDialog.Refresh();
                Application.DoEvents();
            }
            Program.IsLoading = true;
            RefreshScreen(false);
            // A configured IP limits auto-connect to that address; otherwise printers are
            // auto-connected without one.
            if (Program.AutoConnectIP != "") AutoConnectPrinters(Program.AutoConnectIP);
            else AutoConnectPrinters();
            // Poll is started after the first connect attempt so it only retries printers that are
            // still down.
            KeepPrinterConneced();
            // No printer buttons after connecting means none are set up: printer groups are
            // initialised, the startup language set, and printer setup opened with the sender
            // "true".
            if (flPrinterPanel.Controls.Count == 0)
            {
                PrinterGroup.InitializePrinterGroups();
                PrinterGroup.InitializePrinterGroupTables();
                AppConfig.GetInstance.Language = AppConfig.GetStartupLanguage();
                druckerEinrichtenToolStripMenuItem1_Click("true", null);
            }
            Application.DoEvents();
            InitFileparser();
            if (Program.TransparentProxy)
            {
                ProxyServer.Start();
            }
            // Resource is read on the UI thread before the task starts; the task copies the
            // application culture so localized text matches the UI.
            var content = Resources.servicebroker;
            Task.Factory.StartNew(() =>
            {
                Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
                BackgroundInitialization(content);
            });
            // Plugins load on their own task with the same culture copy, so plugin loading does
            // not block startup.
            if (Program.PluginSupport)
            Task.Factory.StartNew(() =>
            {
                Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
                LoadPlugins();
            });
            // Disk space is checked only for the format, backup and file parser folders that
            // exist, and only in touch mode.
            var checkFormatPath = Directory.Exists(AppConfig.GetInstance.FormatPath);
            var checkBackupPath = Directory.Exists(AppConfig.GetInstance.BackupPath);
            var checkFileParserPath = Directory.Exists(AppConfig.GetInstance.FileParserPath);
            var paths = new List<string>();
            if (checkFormatPath)
                paths.Add(AppConfig.GetInstance.FormatPath);
            if (checkBackupPath)
                paths.Add(AppConfig.GetInstance.BackupPath);
            if (checkFileParserPath)
                paths.Add(AppConfig.GetInstance.FileParserPath);
            if (Program.Touch) CheckDiskSpace(paths);
            waitDialog.Hide();
            // Reports a completed update once the wait dialog is gone, so the message is not
            // hidden behind it.
            CheckUpdateFinished();
            if (Program.LinuxOS && !Program.LorveNexSeries)
                Program.PluginAction(null, "ApplicationForm_CheckRecovery");

            Program.IsLoading = false;
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// Init runs on Shown, after the window is visible, so the wait dialog and message boxes
        /// appear over it.
        /// </summary>
        private void ApplicationForm_Shown(object sender, System.EventArgs e)
        {
            Init();
            
        }

        private void titleButton_Click(object sender, EventArgs e)
        {
            Program.PluginAction(this, "ShowContent");
        }

     /// <summary>
     /// On Linux an update counts as running when the started marker exists without the finished
     /// one; other systems always report false.
     /// </summary>
     public bool CheckUpdateStarted ()
        {
            if (Program.LinuxOS)
                return System.IO.File.Exists(UPDATESTARTED) && !System.IO.File.Exists(UPDATEFINISHED);
            else
                return false;
        }

        /// <summary>
        /// Checks for a completed update: marker files are in a temp subfolder, or the fixed share
        /// path on Linux. If the finished log exists, both markers are deleted, each line of the
        /// log is written to AppLog and an info message is shown.
        /// </summary>
        public bool CheckUpdateFinished()
        {
            var _updateFinishedFile = System.IO.Path.GetTempPath() + "aControlUpdate" + Program.PathSep + "finished.log";
            var _updateStartedFile = System.IO.Path.GetTempPath() + "aControlUpdate" + Program.PathSep + "started.log";
             
            if (Program.LinuxOS)
            {
                _updateFinishedFile = UPDATEFINISHED;
                _updateStartedFile = UPDATESTARTED;
            }

            if (System.IO.File.Exists(_updateFinishedFile))
            {
                try
                {
                    string text = System.IO.File.ReadAllText(_updateFinishedFile);
                    // Markers are deleted before the message so the notice appears only once; an
                    // error reading or deleting is logged and false returned.
                    System.IO.File.Delete(_updateFinishedFile);
                    if (System.IO.File.Exists(_updateStartedFile))
                        System.IO.File.Delete(_updateStartedFile);
                    foreach (var line in text.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                    LogManager.GetInstance().AppendLogEntry("updating: " + line, "AppLog", "Program", true);

                 MessageBoxes.InfoMessage.ShowMessage(NGResource.MsgUpdateFinished);
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
            }
            return false;
        }
    }
}
