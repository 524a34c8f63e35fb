/*
 * Runs the program settings window, where the user edits configuration across many tab pages and
 * sub-tabs. The constructor builds the controls, takes the external program list from AppConfig,
 * applies translations and fills the controls from the configuration. The Load handler then takes
 * a snapshot of the network card settings and backs up the configuration. It also adjusts fonts
 * and touch controls, removes tab pages for features that are off, subscribes to Bluetooth events
 * and applies user and mode restrictions. The Bluetooth handlers can run off the UI thread, so
 * they re-post themselves to it before touching the device list or the error label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Classes.Services;
using ac.aControl.Dialogs;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.aControl.NGForms.Panels.ParameterForms;
using static ac.NGLibrary.PrinterDriver;
using InTheHand.Net.Sockets;
using TorviNor.Buttons;
using TorviNor.Forms;
using static ac.aControl.Password;
using System.Runtime.CompilerServices;
using Others = ac.Controls.Buttons.Others;

namespace
    ac.aControl.NGForms.Panels.ProgramPanels
{


    public partial class ProgramSettingsForm : frmMDIChild
        {

        /// <summary>
        /// Default time server host, the public NTP pool, kept as a named constant for the time
        /// server settings.
        /// </summary>
        private const string DEFAULT_TIME_SERVER = "pool.ntp.org";
        /// <summary>
        /// Demo mode is read from Program once, when the form is constructed, and cannot change for
        /// this instance.
        /// </summary>
        private readonly bool _demoMode = Program.DemoMode;
        /// <summary>
        /// The empty list from this initializer is replaced in the constructor by AppConfig's
        /// external program list, which readonly still allows there.
        /// </summary>
        private readonly List<ExtProgram>
            _extPrograms =
                new List<ExtProgram>();

            private readonly GlobalCounterInputPanel _globalCounterInputPanel = null;
            private readonly GlobalVariablePanel _globalVariablePanel = null;
            private readonly bool _touch = Program.Touch;
            private bool _applied;
            /// <summary>
            /// Number of controllers without groups, read at the end of Load and shown as the
            /// requested CAL count.
            /// </summary>
            private int _calsCnt;
            /// <summary>
            /// Network card settings as they were when Load ran, read from the
            /// EthernetSettingsControl children of flNetworkCards.
            /// </summary>
            private List<IPConfiguration> _cards;
            /// <summary>
            /// Hash of _cards from EthernetSettingsControl.GetHash, taken at the same moment so it
            /// matches that snapshot.
            /// </summary>
            private int _cardsHash;
            private Control _lastFocusedControl;
            private LogfilePanel _logfilePanel;
            private bool _reboot;
            private Others.TabPage tabExtPrograms;
            private FlexButton titleButton;
            private FlexButton cmdCancel;
            private FlowLayoutPanel flExtProgs;
            private FlexButton cmdUpScrollPrograms;
            private FlexButton cmdDownScrollPrograms;
            private FlexButton cmdDeleteExtProg;
            private FlexButton cmdAddExtProg;
            private Others.TabPage tabPasswords;
            private ImageList iListLanguage;
            private Others.TabPage tabPaths;
            private Label lbFormatPath;
            private TextBox txtFormatPath;
            private FlexButton cmdFormatPath;
            private Others.TabPage tabLog;
            private NumericUpDown nmMaxSize;
            private Label labMaxSize;
            private Label labInfo;
            private TouchNumPad touchNumPad;
            private Label label1;
            /// <summary>
            /// Starts as true and is only replaced in Load when a current user is logged in, so
            /// with no user the form treats the session as admin.
            /// </summary>
            private bool _isAdmin = true;
            private SplitContainer splitContainer1;
            private Others.TabPage tabModus;
            private FlexButton btnMode_Demo;
            private Label lblDummyMode;
            private FlexButton btnMode_Betrieb;
            private Label lblBackuppath;
            private TextBox txtBackupPath;
            private FlexButton cmdBackupPath;
        private TextBox txtAutoLogoff;
        private Label lblSeconds;
        private FlexButton btnDisplay_Touch;
        private FlexButton btnDisplay_Windows;
        private Label lblDisplay;
        public TabControl tabControlSettings;
        public FlexButton cmdOK;
        private Label lblPasswordActive;
            private FlexButton btnPassword_Active;
            private FlexButton btnPassword_Inactive;
        private Panel pnlHideScrollbars_Ext;
        public FlexButton cmdViewLog;
        private Panel pnlLog;
        private Panel pnlContent;
        internal TabControl tabConfigurations;
        private TabPage tabMode;
        private TabPage tabSystem;
        private TabPage tabEthernet;
        private TouchNumPad touchNumPad1;
        private Panel pnlNetworkcard_Spacer;
        public FlexButton btnFillIP;
        private Panel pnlNetworkCards;
        public FlexButton btnReloadIPs;
        private SplitContainer splitContainer3;
        private FlexButton btnEthernet_Up;
        private FlexButton btnEthernet_Down;
        private FlowLayoutPanel flNetworkCards;
        private Panel pnlSystem;
        private FlexButton btnService_Active;
        private Label lblService;
        private FlexButton btnService_Inactive;
        private FlexButton btnParameters_Use;
        private Label lblFixParameters;
        private FlexButton btnParameters_Ignore;
        private FlexButton cmdApply;
        private TabPage tabVariables;
        private Label lblFileParserPath;
        private TextBox txtFileParserPath;
        private FlexButton cmdFileParserPath;
        private Panel pnlFileParser;
        private TextBox txtWebServicePath;
        private FlexButton cmdWebServicePath;
        private Panel panel2;
        private Panel panel1;
        private FlexButton btnPassword_Active_Ldap;
        private CheckBox chkCloseConnection;
        private TextBox txtFormatPathAvailable;
        private TextBox txtBackupPathAvailable;
        private TextBox txtWebServicePathAvailable;
        private TextBox txtFileParserPathAvailable;
        private FlexButton cmdSetupExtProg;
        private FlexButton btnService_Manuell;
        private FlexButton btnLogging_Inactive;
        private FlexButton btnLogging_Active;
        private CheckBox ckProxyPriority;
        private TabPage tabNTP;
        private TextBox txtTimeServer;
        private Label lblSNTP;
        private FlexButton btnTimeServerActive;
        private FlexButton btnTimeServerInactive;
        private CheckBox ckAutoLogoff;
        private CheckBox chkGlobalPaths;
        private Panel panel3;
        private TabPage tabWIFI;
        private Panel panel4;
        private TextBox txtWiFi_Password;
        private Label lblWiFi_Password;
        private FlexButton btnWiFi_Active;
        private FlexButton btnWiFi_Inactive;
        private Label lblWiFi_SSID;
        private TextBox txtWiFi_Username;
        private Label lbl_WiFi_Username;
        private ComboBox cbo_WiFi_KeyType;
        private ComboBox cboWiFi_SSID;
        private FlexButton btnGUI;
        private TextBox txtHostname;
        private Label lblHostname;
        private TabPage tabLDAP;
        private Panel pnlLDAP;
        private TextBox txtDomain;
        private Label lbDomain;
        private TextBox txtLdapFilter;
        private TextBox txtLdapServer;
        private Label lblServer;
        private PictureBox pbFilterActive;
        private CheckBox chkAutoUpdate;
        private FlexButton btnPWReset;
        private FlexButton btnViewMode_Simple;
        private Label lbViewMode;
        private FlexButton btnViewMode_Extended;
        private Panel panel5;
        private CheckBox ckLDAPCache;
        private ComboBox cboKeyboardlayout;
        private Label lblKeyboardLayout;
        private TextBox txtRestServicePath;
        private FlexButton cmdRestServicePath;
        private TextBox txtRestServicePathAvailable;
        private TabPage tabDB;
        private Panel panel6;
        private TorviNor.Others.TouchKeyboard MasterKeyboard;
        private FlexButton btnDBActive;
        private FlexButton btnDBInactive;
        private TextBox txtDBConnectionString;
        private Label lblDBConnectionstring;
        private FlexButton btnSelectDB;
        private TabPage tabParser;
        private Panel panel7;
        private TextBox txtControlXMLPath;
        private Label lblControlXML;
        private SplitContainer splitContainer2;
        private FlexButton btnChangeControlXMLPath;
        private FlexButton btnChangeDataXMLPath;
        private Label lblDataXML;
        private TextBox txtDataXMLPath;
        private ListView lvFileParser;
        private ColumnHeader colControlXML;
        private ColumnHeader colDataXML;
        private FlexButton btnDelXMLLine;
        private FlexButton btnAddXMLLine;
        private Label lblCALs;
        private FlexButton btnCalDel;
        private FlexButton btnCalAdd;
        private TabPage tabWebservice;
        private Panel pnlWebService;
        private CheckBox ckArchive;
        private CheckBox ckDataXMLChangedOnly;
        private Label lblWS;
        private Label lblRS;
        private FlexButton btnKeyboard;
        private FlexButton btnLicense;
        private Label lblLicenses;
        private TabPage tabBluetooth;
        private FlexButton btnBluetooth_Active;
        private FlexButton btnBluetooth_Inactive;
        private TextBox txtBluetoothName;
        private Label label2;
        private ListBox lstBluetoothDevices;
        private Label lblBluetoothError;
        private Label lblBluetoothErrorDetail;
        private FlexButton btnOpenBlueTooth;
        private FlexButton btnWebservice_Active;
        private FlexButton btnWebservice_Inactive;
        private CheckBox ckWindowsService;
        private CheckBox ckOPCUA;
        private FlexButton btnDisconnectBlueTooth;
        private FlexButton btnConnectBlueTooth;
        private TextBox txtInstanceName;
        private Label label3;
        private TextBox txtOPCUA_Url;
        private TabPage tabQRCode;
        private FlexButton btnSelectDocumentStorage;
        private TextBox txtDocumentStorage;
        private Label lblDocumentStorage;
        private Label lblScannerSettings;
        /// <summary>
        /// The serial scanner combo boxes are public, unlike most controls here, so code outside
        /// the form can reach them.
        /// </summary>
        public ComboBox
            cbParity;

        public ComboBox
            cbFlowControl;

        public ComboBox
            cbStopbits;

        public ComboBox
            cbDatabits;

        public ComboBox
            cbPort;

        public ComboBox
            cbBaudrate;

        private Label lblParity;
            private Label lblFlussteuerung;
            private Label lblStopbits;
            private Label lblDatenbits;
            private Label lblAnschluss;
            private Label lblBaudrate;
            private FlexButton btnQRCode_Active;
            private FlexButton btnQRCode_Inactive;
            private TextBox txtQRCODE_IP_PORT;
            private RadioButton rbScannerTCPIP;
            private RadioButton rbScanner_Serial;

            /// <summary>
            /// The steps run in a fixed order: InitializeComponent creates every control the later
            /// calls use, and ShowConfig runs after the translations and the external program list
            /// are in place.
            /// </summary>
            public ProgramSettingsForm()
            {
            InitializeComponent();

            // Both numeric touch pads are scaled right after creation, before their colors and
            // visibility are set in Load.
            SubPanel.ScaleControls(touchNumPad);
            SubPanel.ScaleControls(touchNumPad1);

            _extPrograms = AppConfig.GetInstance.ExtPrograms;

            SetTranslation();
            ShowConfig();
            }
            /// <summary>
            /// Both accessors throw, so any read or write of PluginForm raises an exception.
            /// </summary>
            public Form PluginForm {

                get {
                    throw new Exception("The method or operation is not implemented.");
                }
                set {
                    throw new Exception("The method or operation is not implemented.");
                }
            }

            public FormController FormController { get; set; }

            private string InitialConfig { get; set; }

            /// <summary>
            /// Layout is suspended for the whole setup and only resumed near the end, so the many
            /// tab removals and visibility changes cause no relayout along the way.
            /// </summary>
            private void ProgramSettingsForm_Load(object sender, EventArgs e)
            {
            SuspendLayout();

            // Every child of flNetworkCards must be an EthernetSettingsControl, or Cast throws
            // while this list is built.
            _cards = flNetworkCards.Controls.Cast<EthernetSettingsControl>().Select(oEthernetSetting => oEthernetSetting.NetworkCard).ToList();
            _cardsHash = EthernetSettingsControl.GetHash(_cards);

            // The wait message is shown and refreshed, and DoEvents lets it paint before the
            // slower setup below blocks the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            var oWM = new WaitMessage(NGResource.StrPleaseWait, false);
            oWM.Show();
            oWM.Refresh();
            Application.DoEvents();

            // The configuration is backed up before any control changes, so the backup holds the
            // values from before this session.
            AppConfig.GetInstance.Backup();
            // Touch mode hides the mouse cursor and uses an 18 point font, while desktop mode uses
            // 9.75 point Tahoma.
            if (Program.Touch)
            {
                Cursor.Hide();
                tabControlSettings.Font = new Font("Tahoma", 18F);
            }
            else
            {
                tabControlSettings.Font = new Font("Tahoma", 9.75F);

            }
            // The LDAP password option only appears when Program.Ldap is set.
            btnPassword_Active_Ldap.Visible = Program.Ldap;
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
            touchNumPad1.Visible = Program.Touch;
            touchNumPad1.BackColor = BackColor;
            touchNumPad1.SetColor();
            // The keyboard is colored here but always ends hidden; only btnKeyboard's visibility
            // follows Program.Touch.
            MasterKeyboard.Visible = Program.Touch;
            MasterKeyboard.BackColor = BackColor;
            MasterKeyboard.SetColor();
            MasterKeyboard.Visible = false;
            btnKeyboard.Visible = Program.Touch;

            EnableXMLButtons();

            // Each column is set to half the list width, so two columns fill the list: a 400 pixel
            // list gives two 200 pixel columns.
            int i = 0;
            foreach (var oCol in lvFileParser.Columns)
            {
                lvFileParser.Columns[i].Width = lvFileParser.Width / 2;
                i++;
            }

            // The Ethernet and Variables tabs stay only when the device is in touch mode and is
            // not running Windows 10.
            if (VersionManager.IsWindows10() || !Program.Touch)
            {
                if (tabConfigurations.TabPages.Contains(tabEthernet)) tabConfigurations.TabPages.Remove(tabEthernet);
                if (tabConfigurations.TabPages.Contains(tabVariables)) tabConfigurations.TabPages.Remove(tabVariables);
            }

            // With Bluetooth disabled the tab is removed and no handlers are attached; otherwise
            // the open button is shown only on Linux and both Bluetooth events are subscribed.
            if (!Program.BlueToothEnabled)
            {
                if (tabConfigurations.TabPages.Contains(tabBluetooth)) tabConfigurations.TabPages.Remove(tabBluetooth);
            }
            else
            {
                btnOpenBlueTooth.Visible = Program.LinuxOS;
                Bluetooth.DefInstance.OnBluetoothDeviceInfo += OnBluetoothDeviceInfo;
                Bluetooth.DefInstance.OnBluetoothError += OnBluetoothError;
            }

            if (!Program.WifiEnabled)
                if (tabConfigurations.TabPages.Contains(tabWIFI))
                    tabConfigurations.TabPages.Remove(tabWIFI);

            if (!Program.DocumentStorageEnabled)
                if (tabConfigurations.TabPages.Contains(tabQRCode))
                    tabConfigurations.TabPages.Remove(tabQRCode);

            // The database tab stays if any IVIEW mode is set or database use is on.
            if (Program.IVIEWMode.Length == 0 && !Program.DBUse)
                if (tabConfigurations.TabPages.Contains(tabDB))
                    tabConfigurations.TabPages.Remove(tabDB);
                

            // The nested ifs have no braces, so the inner check only runs when PasswordsLdap is
            // on. The LDAP tab stays only when LDAP passwords and passwords are both enabled and
            // the LDAP password button is selected.
            var bInactive = true;
                if (AppConfig.GetInstance.PasswordsLdap)
                if (AppConfig.GetInstance.Passwords && btnPassword_Active_Ldap.IsSelected)
                    bInactive = false;

                if (bInactive && tabConfigurations.TabPages.Contains(tabLDAP)) tabConfigurations.TabPages.Remove(tabLDAP);

            SetDemoMode();
            SetTouchMode();

            // The plugin hook runs after the built-in tab removals and mode settings, so a plugin
            // sees the form in that state and can still change it.
            Program.PluginAction(this, "ProgramSettingsForm_Load");
            
            // Admin rights come from the logged-in user; without one, _isAdmin keeps its default.
            if (PW.CurrentUser != null)
                _isAdmin = Password.IsAdmin(PW.CurrentUser);

            // SetIviewMode runs after the plugin hook and can remove more tabs. The password tab
            // is then enabled unless the inactive password button is selected.
            SetIviewMode();
            UpdateTabPW(!btnPassword_Inactive.IsSelected);
            UpdateViewMode(AppConfig.GetInstance.ViewModeExtended);
            ResumeLayout();
            oWM.Hide();
            // The count of controllers without groups is stored and shown against the number of
            // registered CALs.
            _calsCnt = FormControllerManager.DefInstance.ControllerListNoGroups.Count;
            UpdateCalsCnt(_calsCnt);

            //restart hidecursor because font change
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// The event can come from a worker thread, so the handler re-posts itself through
        /// BeginInvoke when the list box needs it. It returns at once and sets the label in red on
        /// the UI thread.
        /// </summary>
        private void OnBluetoothError(object sender, string error)
        {
            if (lstBluetoothDevices.InvokeRequired)
            {
                BeginInvoke(new delOnBluetoothError(OnBluetoothError), sender, error);
            }
            else
            {
                lblBluetoothErrorDetail.ForeColor = Color.Red;
                lblBluetoothErrorDetail.Text = error;
            }
        }

        /// <summary>
        /// The handler keeps the list box in step with the latest device array: it adds names not
        /// yet listed, then removes names missing from the array. With the list holding A and B and
        /// the array holding B and C, C is added, A is removed, and B and C remain.
        /// </summary>
        public void OnBluetoothDeviceInfo(object sender,
        BluetoothDeviceInfo[] bluetoothDeviceInfos) {

            if (lstBluetoothDevices.InvokeRequired) {
                // BeginInvoke queues the same handler with the same arguments on the UI thread and
                // does not wait for it.
                BeginInvoke(new delBluetoothDeviceInfo(OnBluetoothDeviceInfo), sender,
                 bluetoothDeviceInfos);
            }
            else
            {
                foreach (BluetoothDeviceInfo binf in bluetoothDeviceInfos)
                    if (!lstBluetoothDevices.Items.Contains(binf.DeviceName))
                        lstBluetoothDevices.Items.Add(binf.DeviceName);

                // Stale items are collected first and removed in a second loop, because removing
                // items from Items while enumerating it would throw.
                List<object> lobj = new List<object>();
                foreach (object item in lstBluetoothDevices.Items) {
                    // Here found means the item was not seen in the array; it is cleared as soon
                    // as a device with a matching name is met.
                    bool found = true;
                    foreach (BluetoothDeviceInfo binf2 in bluetoothDeviceInfos)
                        if (binf2.DeviceName == item.ToString()) {
                            found = false;
                            break;
                        }
                    if (found) lobj.Add(item);
                }
                foreach (object item in lobj) 
                    lstBluetoothDevices.Items.Remove(item);

                // Invalidate and Update force the list to repaint at once rather than on a later
                // paint cycle.
                lstBluetoothDevices.Invalidate();
                lstBluetoothDevices.Update();
            }
        }
        /// <summary>
        /// The label shows the CAL count from the web service before the requested count: 3
        /// registered and 5 requested gives "(3/5) CAL".
        /// </summary>
        public void UpdateCalsCnt(int requestedCALs)
        {
            int calneeded = WsTortalinAcontrol.GetRegisteredCALs();
            lblCALs.Text = "(" + calneeded + "/" + requestedCALs +
                                  ") CAL";
        }
        /// <summary>
        /// The LDAP password button is brought to the front first, so it draws above any control
        /// that overlaps it.
        /// </summary>
        public void SetIviewMode()
        {

            btnPassword_Active_Ldap.BringToFront();


            // In touch mode the Windows service option is cleared and hidden, so it cannot stay on
            // from an earlier setting.
            if (Program.Touch)
            {
                ckWindowsService.Checked = false;
                ckWindowsService.Visible = false;
            }

            // In any IVIEW mode, the auto update, service, global path, proxy and close-connection
            // options are hidden, along with the file parser panel. The password reset button is
            // shown instead.
            if (Program.IVIEWMode.Length > 0)
            {
                chkAutoUpdate.Visible = false;
                ckWindowsService.Visible = false;
                chkGlobalPaths.Visible = false;
                ckProxyPriority.Visible = false;
                chkCloseConnection.Visible = false;

                pnlFileParser.Visible = false;
                lblFixParameters.Visible = false;

                btnPWReset.Visible = true;
                btnPWReset.BringToFront();

                // The external programs and web service tabs are removed from tabControlSettings,
                // not from tabConfigurations, which holds the tabs handled in Load.
                if (tabControlSettings.TabPages.Contains(tabExtPrograms)) tabControlSettings.TabPages.Remove(tabExtPrograms);

                // With a broker, the web service panel and tab stay even in IVIEW mode.
                if (!Program.Broker)
                {
                    pnlWebService.Visible = false;
                    if (tabControlSettings.TabPages.Contains(tabWebservice)) tabControlSettings.TabPages.Remove(tabWebservice);
                }

                // The format and backup paths are locked, with their browse buttons hidden and
                // their text boxes disabled. The keyboard and OK buttons are hidden as well.
                cmdFormatPath.Visible = false;
                cmdBackupPath.Visible = false;
                txtFormatPath.Enabled = false;
                txtBackupPath.Enabled = false;
                btnKeyboard.Visible = false;
                cmdOK.Visible = false;
            }
        }
    }
}
