/*
 * Fills the settings form from the shared AppConfig instance and sets its captions from
 * NGResource. ShowConfig drives the load: it copies scalar settings into controls, then calls one
 * Show helper per area and reads Config.xml into InitialConfig. It calls ShowViewMode last, so the
 * view mode has the final say over service and mode visibility. Several helpers write back into
 * AppConfig: missing paths become defaults, an empty Bluetooth name is filled in, and UpdateTabPW
 * sets the Passwords flag. What is visible depends on the current user and admin state, on
 * IVIEWMode, and on Program feature flags.
 */
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Dialogs;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.aControl.UserControls;
using ac.Controls;
using System;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    public partial class ProgramSettingsForm : frmMDIChild
    {
        /// <summary>
        /// Assigns a localized caption to each labelled control. Custom buttons take ControlText,
        /// while standard WinForms controls take Text. A few captions are built from pieces, for
        /// example "Systray " plus the service word, or the IP and port strings joined by a colon
        /// for the TCP/IP scanner option.
        /// </summary>
        public void SetTranslation()
        {
            lblBluetoothError.Text = NGResource.StrError;
            titleButton.ControlText = NGResource.StrSettings;
            btnPassword_Active_Ldap.ControlText = NGResource.StrDomain;
            tabPaths.Text = NGResource.StrStandardPath;
            tabPasswords.Text = NGResource.StrPasswords;
            tabExtPrograms.Text = NGResource.StrExtPrograms;
            btnReloadIPs.Text = NGResource.StrReload;
            tabSystem.Text = NGResource.StrSystem;
            tabNTP.Text = NGResource.StrTime;
            tabModus.Text = NGResource.StrConfiguration;
            lblDummyMode.Text = NGResource.StrConnectionMode + ":";
            btnMode_Demo.ControlText = NGResource.StrMode_Demo;
            btnMode_Betrieb.ControlText = NGResource.StrMode_Betrieb;
            chkAutoUpdate.Text = NGResource.StrAutoUpdate;
            ckWindowsService.Text = "Systray " + NGResource.StrService;
            btnPWReset.Text = NGResource.StrReset;
            btnConnectBlueTooth.Text = NGResource.StrConnect;
            btnDisconnectBlueTooth.Text = NGResource.StrRemove;
            lblBackuppath.Text = NGResource.StrBackupPath;
            lbFormatPath.Text = NGResource.StrFormatPath;
            lblLicenses.Text = NGResource.StrLicenses;
            lblSeconds.Text = NGResource.StrSeconds;
            ckAutoLogoff.Text = NGResource.StrAutoLogoff;
            lblDisplay.Text = NGResource.StrDisplay;
            lblService.Text = NGResource.StrService;
            ckArchive.Text = NGResource.StrArchive;
            ckDataXMLChangedOnly.Text = NGResource.StrOnlyChanged;
            labInfo.Text = NGResource.MsgInfoMaxFileSize;
            tabLog.Text = NGResource.StrLogFileTabTitle;
            labMaxSize.Text = NGResource.StrMaximumSize;
            cmdSetupExtProg.ControlText = NGResource.StrExtPrograms;
            cmdAddExtProg.ControlText = NGResource.StrAdd;
            cmdDeleteExtProg.ControlText = NGResource.StrDelete;
            cmdOK.ControlText = NGResource.StrOK;
            cmdCancel.ControlText = NGResource.StrCancel;
            cmdApply.ControlText = NGResource.StrApply;
            chkCloseConnection.Text = NGResource.StrCloseConnection;
            cmdViewLog.ControlText = NGResource.StrLogFileTabTitle;
            btnPassword_Active.ControlText = NGResource.StrActive;
            btnPassword_Inactive.ControlText = NGResource.StrInactive;
            lblPasswordActive.Text = NGResource.StrPasswordsActive;
            btnLogging_Active.ControlText = NGResource.StrActive;
            btnLogging_Inactive.ControlText = NGResource.StrInactive;
            lblWiFi_Password.Text = NGResource.StrPassword;
            lbl_WiFi_Username.Text = NGResource.StrUser;
            lblWiFi_SSID.Text = NGResource.StrSSID;
            btnWiFi_Active.ControlText = NGResource.StrActive;
            btnWiFi_Inactive.ControlText = NGResource.StrInactive;
            btnBluetooth_Active.ControlText = NGResource.StrActive;
            btnBluetooth_Inactive.ControlText = NGResource.StrInactive;
            lblHostname.Text = NGResource.StrName;
            btnService_Active.ControlText = NGResource.StrActive;
            btnService_Inactive.ControlText = NGResource.StrInactive;
            btnService_Manuell.ControlText = NGResource.StrManually;
            tabEthernet.Text = NGResource.StrEthernet;
            lblFixParameters.Text = NGResource.StrFixParameters;
            btnParameters_Ignore.Text = NGResource.StrIgnore;
            btnParameters_Use.Text = NGResource.StrUse;
            tabVariables.Text = NGResource.StrKeyboard;
            lblKeyboardLayout.Text = NGResource.StrKeyboard;
            lblFileParserPath.Text = NGResource.StrFileParserPath;
            ckProxyPriority.Text = NGResource.StrProxyPriorityExternal;
            lblSNTP.Text = NGResource.StrTimeServer;
            btnTimeServerActive.ControlText = NGResource.StrActive;
            btnTimeServerInactive.ControlText = NGResource.StrInactive;
            chkGlobalPaths.Text = NGResource.StrCommonAppDataPath;
            lbDomain.Text = NGResource.StrDomain;
            lblDBConnectionstring.Text = NGResource.StrDataSource;
            lblServer.Text = NGResource.StrServer;
            tabControlSettings.Text = NGResource.StrMode;
            lbViewMode.Text = NGResource.StrViewMode;
            btnViewMode_Extended.Text = NGResource.StrExtended;
            btnViewMode_Simple.Text = NGResource.StrSimple;
            lblScannerSettings.Text = NGResource.StrScannerSettings;
            lblAnschluss.Text = NGResource.StrRS232_Anschluss;
            lblDatenbits.Text = NGResource.StrRS232_Datenbits;
            lblParity.Text = NGResource.StrRS232_Parity;
            lblBaudrate.Text = NGResource.StrRS232_Baudrate;
            lblStopbits.Text = NGResource.StrRS232_Stopbits;
            lblFlussteuerung.Text = NGResource.StrRS232_Flussteuerung;
            lblDocumentStorage.Text = NGResource.StrDocumentStorage;
            btnQRCode_Inactive.Text = NGResource.StrInactive;
            btnQRCode_Active.Text = NGResource.StrActive;
            tabQRCode.Text = NGResource.StrQRCode;
            rbScannerTCPIP.Text = NGResource.StrIP + ":" + NGResource.StrPort;
        }

        /// <summary>
        /// Loads every settings area into the form. Order matters. ShowService sets lblService and
        /// the service buttons by admin rights, and ShowViewMode runs afterwards and may hide them
        /// again when the simple or IVIEW view is active.
        /// </summary>
        private void ShowConfig()
        {
            // The config holds the log size limit in bytes, and the numeric box shows whole
            // megabytes (see BytesToMb for the rounding).
            nmMaxSize.Value = BytesToMb(AppConfig.GetInstance.MaxLogFileSize);

            ShowPaths();
            ShowExtPrograms();
            ShowIpConfig();

            // The scanner connection is either TCP/IP or serial, so the two radio buttons are set
            // explicitly from one flag, as opposites.
            txtQRCODE_IP_PORT.Text = AppConfig.GetInstance.Scanner_IP_PORT;
            rbScannerTCPIP.Checked = AppConfig.GetInstance.Scanner_IP_PORT_Use;
            rbScanner_Serial.Checked = !AppConfig.GetInstance.Scanner_IP_PORT_Use;

            chkCloseConnection.Checked = AppConfig.GetInstance.LogoffCloseConnection;
            chkAutoUpdate.Checked = AppConfig.GetInstance.AutoUpdate;
            ckWindowsService.Checked = AppConfig.GetInstance.WindowsService;
            ckArchive.Checked = AppConfig.GetInstance.ArchiveFileparserXML;
            ckDataXMLChangedOnly.Checked = AppConfig.GetInstance.FileparserXMLChangedOnly;

            ckAutoLogoff.Checked = AppConfig.GetInstance.UseAutoLogoff;
            ckProxyPriority.Checked = AppConfig.GetInstance.ProxyPriority;
            txtAutoLogoff.Text = AppConfig.GetInstance.AutoLogoff;
            txtDomain.Text = AppConfig.GetInstance.LdapDomain;

            //Title-Pc
            txtInstanceName.Text = AppConfig.GetInstance.InstanceName;
            // An empty instance name falls back to the machine name in the text box only;
            // AppConfig is not changed here.
            if (txtInstanceName.Text == "")
                txtInstanceName.Text = Environment.MachineName;

            //Keyboard     
            cboKeyboardlayout.Text = AppConfig.GetInstance.Keyboard;

            //LDAP
            txtLdapFilter.Text = AppConfig.GetInstance.LdapFilter;
            // A blank or whitespace-only LDAP filter is shown as "*".
            if (txtLdapFilter.Text.Trim() == "")
                txtLdapFilter.Text = "*";
            txtLdapServer.Text = AppConfig.GetInstance.LdapServer;
            ckLDAPCache.Checked = AppConfig.GetInstance.LdapCache;
            
            ckOPCUA.Checked = AppConfig.GetInstance.OPCUA;

            //Fileparser
            SetXMLKeyValuePairs(AppConfig.GetInstance.FileParserXML);

            // The domain controller lookup runs only on Windows, only when no LDAP server is
            // configured, and only outside IVIEW mode. A non-empty result is placed in the text
            // box but not written to AppConfig.
            if (!Program.LinuxOS)
                if (txtLdapServer.Text.Trim() == "" && Program.IVIEWMode.Length == 0)
                {
                    string server = new LdapServer().GetServer();
                    if (server != "") txtLdapServer.Text = server;
                }

            // This flag comes from the application's Settings store rather than from AppConfig.
            chkGlobalPaths.Checked = Settings.Default.UseCommonAppDataPath;

            ShowPw();
            ShowService();
            ShowWebservice();
            ShowFixedParameters();
            ShowWiFi();
            ShowScanner();
            ShowBluetooth();
            ShowLogging();
            ShowTimeServer();
            ShowDB();

            //Show original config-File
            string path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep + "Config.xml";
            // Keeps the raw text of Config.xml as it was at load time. If the file is missing,
            // InitialConfig is left as it was.
            if (System.IO.File.Exists(path)) InitialConfig = System.IO.File.ReadAllText(path);

            ShowViewMode();
        }

        /// <summary>
        /// Detaches every optional configuration tab so that ShowViewMode can add them back in a
        /// fixed order without duplicates. The Webservice tab is detached only when the program is
        /// not running as Broker.
        /// </summary>
        private void RemoveTabpages()
        {
            if (tabConfigurations.TabPages.Contains(tabSystem))
                tabConfigurations.TabPages.Remove(tabSystem);

            if (tabConfigurations.TabPages.Contains(tabEthernet))
                tabConfigurations.TabPages.Remove(tabEthernet);

            if (tabConfigurations.TabPages.Contains(tabNTP))
                tabConfigurations.TabPages.Remove(tabNTP);

            if (tabConfigurations.TabPages.Contains(tabWIFI))
                tabConfigurations.TabPages.Remove(tabWIFI);

            if (tabConfigurations.TabPages.Contains(tabLDAP))
                tabConfigurations.TabPages.Remove(tabLDAP);

            if (tabConfigurations.TabPages.Contains(tabDB))
                tabConfigurations.TabPages.Remove(tabDB);

            if (tabConfigurations.TabPages.Contains(tabParser))
                tabConfigurations.TabPages.Remove(tabParser);

            if (!Program.Broker)
                if (tabConfigurations.TabPages.Contains(tabWebservice))
                    tabConfigurations.TabPages.Remove(tabWebservice);
        }

        /// <summary>
        /// Rebuilds the network card list, with one EthernetSettingsControl per entry in
        /// AppConfig.NetworkCards. Clearing first keeps repeated calls from stacking duplicate
        /// controls.
        /// </summary>
        private void ShowIpConfig()
        {
            flNetworkCards.Controls.Clear();
            foreach(var nic in AppConfig.GetInstance.NetworkCards)
            {
                EthernetSettingsControl eth = new EthernetSettingsControl
                {
                    NetworkCard = nic
                };
                flNetworkCards.Controls.Add(eth);
            }
        }

        /// <summary>
        /// Maps the password settings onto three mutually exclusive buttons. If Passwords is false,
        /// Inactive is selected. If Passwords is true, Active is selected, unless PasswordsLdap is
        /// also true, in which case the domain button is selected instead.
        /// </summary>
        private void ShowPw()
        {
            if (AppConfig.GetInstance.Passwords)
            {
                btnPassword_Active.IsSelected = true;
                btnPassword_Inactive.IsSelected = false;
                btnPassword_Active_Ldap.IsSelected = false;
                if (AppConfig.GetInstance.PasswordsLdap)
                {
                    btnPassword_Active.IsSelected = false;
                    btnPassword_Inactive.IsSelected = false;
                    btnPassword_Active_Ldap.IsSelected = true;
                }
            }
            else
            {
                btnPassword_Active_Ldap.IsSelected = false;
                btnPassword_Active.IsSelected = false;
                btnPassword_Inactive.IsSelected = true;
            }

            // While passwords are on, a logged-in user who is not an admin cannot see the password
            // switches. An admin sees them, and the domain button appears only when LDAP passwords
            // are configured. When nobody is logged in, visibility is left untouched.
            if (AppConfig.GetInstance.Passwords && Password.PW.CurrentUser != null && !_isAdmin)
            {
                btnPassword_Active.Visible = false;
                btnPassword_Inactive.Visible = false;
                lblPasswordActive.Visible = false;
                btnPassword_Active_Ldap.Visible = false;
            }
            else if (Password.PW.CurrentUser != null)
            {
                btnPassword_Active.Visible = true;
                btnPassword_Inactive.Visible = true;
                lblPasswordActive.Visible = true;
                btnPassword_Active_Ldap.Visible = AppConfig.GetInstance.PasswordsLdap;
            }


            // Both Active and the domain option count as password protection on, so the Passwords
            // tab is shown for either of them.
            UpdateTabPW(!btnPassword_Inactive.IsSelected);
        }

        /// <summary>
        /// Shows or hides the Passwords tab and keeps AppConfig.Passwords in step with it. The tab
        /// is always removed first, and if it was present the flag is cleared. It is reinserted at
        /// index 1 (the second tab) and the flag set to true only when show is true and IVIEW mode
        /// is off. If the tab was absent and it is not shown, the flag keeps its old value.
        /// </summary>
        private void UpdateTabPW(bool show)
        {
            if (tabControlSettings.TabPages.Contains(tabPasswords))
            {
                AppConfig.GetInstance.Passwords = false;
                tabControlSettings.TabPages.Remove(tabPasswords);
            }

            if (show && Program.IVIEWMode.Length == 0)
            {
                if (!tabControlSettings.TabPages.Contains(tabPasswords))
                    tabControlSettings.TabPages.Insert(1, tabPasswords);

                AppConfig.GetInstance.Passwords = true;

                // Because && binds tighter than ||, this reads as (Passwords on and no user list)
                // or (a user list exists but is empty). In either case the password file is
                // created if missing and the tables are initialized.
                if (AppConfig.GetInstance.Passwords && Password.PW.User == null 
                    || Password.PW.User != null && Password.PW.User.Count == 0)
                {
                    if (!System.IO.File.Exists(Password.PW.FileName))
                        Password.InitializePasswords("!File.Exists(PW.FileName)");

                    Password.InitializePasswordTables();
                }
            }
        }

        /// <summary>
        /// Selects exactly one of the two logging buttons from UseLogging.
        /// </summary>
        private void ShowLogging()
        {
            if (AppConfig.GetInstance.UseLogging)
            {
                btnLogging_Active.IsSelected = true;
                btnLogging_Inactive.IsSelected = false;
            }
            else
            {
                btnLogging_Active.IsSelected = false;
                btnLogging_Inactive.IsSelected = true;
            }
        }

        /// <summary>
        /// An empty time server address is shown as DEFAULT_TIME_SERVER, but that default is not
        /// stored. The two buttons then mirror the TimeServer flag.
        /// </summary>
        private void ShowTimeServer()
        {
            txtTimeServer.Text = AppConfig.GetInstance.TimeServerAddress;
            if (txtTimeServer.Text == "")
                txtTimeServer.Text = DEFAULT_TIME_SERVER;

            if (AppConfig.GetInstance.TimeServer)
            {
                btnTimeServerActive.IsSelected = true;
                btnTimeServerInactive.IsSelected = false;
            }
            else
            {
                btnTimeServerActive.IsSelected = false;
                btnTimeServerInactive.IsSelected = true;
            }
        }

        /// <summary>
        /// Applies the simple or extended view. Extended mode shows the service, connection mode,
        /// display and fixed-parameter controls. A non-empty IVIEWMode forces them hidden
        /// regardless of the selection.
        /// </summary>
        private void ShowViewMode()
        {
            if (AppConfig.GetInstance.ViewModeExtended)
            {
                btnViewMode_Extended.IsSelected = true;
                btnViewMode_Simple.IsSelected = false;
            }
            else
            {
                btnViewMode_Extended.IsSelected = false;
                btnViewMode_Simple.IsSelected = true;
            }

            var visible = btnViewMode_Extended.IsSelected;
            if (Program.IVIEWMode.Length > 0)
                visible = false;

            lblService.Visible = visible;
            lblDummyMode.Visible = visible;
            lblDisplay.Visible = visible;
            lblFixParameters.Visible = visible;
            btnParameters_Use.Visible = visible;
            btnParameters_Ignore.Visible = visible;
            btnDisplay_Touch.Visible = visible;
            btnDisplay_Windows.Visible = visible;
            btnMode_Betrieb.Visible = visible;
            btnMode_Demo.Visible = visible;
            btnService_Inactive.Visible = visible;
            btnService_Active.Visible = visible;
            btnService_Manuell.Visible = visible;

            // All optional tabs are detached first, then re-added in this order: System, Ethernet,
            // NTP, LDAP, DB, Parser, Webservice.
            RemoveTabpages();
            if (visible)
            {
                tabConfigurations.TabPages.Add(tabSystem);
                // The Ethernet tab is added only on a touch device that is not Windows 10. The
                // empty branch covers every other case.
                if (VersionManager.IsWindows10() || !Program.Touch)
                {
                }
                else
                {
                    tabConfigurations.TabPages.Add(tabEthernet);
                }
                tabConfigurations.TabPages.Add(tabNTP);
                tabConfigurations.TabPages.Add(tabLDAP);
                tabConfigurations.TabPages.Add(tabDB);
                tabConfigurations.TabPages.Add(tabParser);
                tabConfigurations.TabPages.Add(tabWebservice);
            }

            // SetIviewMode runs after the tabs are rebuilt, so it sees the final tab set.
            SetIviewMode();
        }

        private void btnViewMode_Simple_Click(object sender, EventArgs e)
        {
            UpdateViewMode(false);
        }

        private void btnViewMode_Extended_Click(object sender, EventArgs e)
        {
            UpdateViewMode(true);
        }

        /// <summary>
        /// Stores the chosen mode in AppConfig before calling ShowViewMode, because ShowViewMode
        /// reads the mode back from AppConfig rather than from the buttons.
        /// </summary>
        public void UpdateViewMode(bool extended)
        {
            AppConfig.GetInstance.ViewModeExtended = extended;
            ShowViewMode();
        }

        /// <summary>
        /// IgnorePrintformatParameters true selects Ignore, and false selects Use.
        /// </summary>
        private void ShowFixedParameters()
        {
            if (AppConfig.GetInstance.IgnorePrintformatParameters)
            {
                btnParameters_Use.IsSelected = false;
                btnParameters_Ignore.IsSelected = true;
            }
            else
            {
                btnParameters_Use.IsSelected = true;
                btnParameters_Ignore.IsSelected = false;
            }
        }

        /// <summary>
        /// Mirrors DB_Use onto the two buttons and shows the stored connection string.
        /// </summary>
        private void ShowDB()
        {
            if (AppConfig.GetInstance.DB_Use)
            {
                btnDBActive.IsSelected = true;
                btnDBInactive.IsSelected = false;
            }
            else
            {
                btnDBActive.IsSelected = false;
                btnDBInactive.IsSelected = true;
            }

            txtDBConnectionString.Text = AppConfig.GetInstance.DB_ConnectionString;
        }

        /// <summary>
        /// An empty or null Bluetooth name is replaced in AppConfig by the result of GetHostName
        /// before it is displayed, so opening the form persists that default.
        /// </summary>
        private void ShowBluetooth()
        {
            if (AppConfig.GetInstance.Bluetooth_Use)
            {
                btnBluetooth_Active.IsSelected = true;
                btnBluetooth_Inactive.IsSelected = false;
            }
            else
            {
                btnBluetooth_Active.IsSelected = false;
                btnBluetooth_Inactive.IsSelected = true;
            }

            if (string.IsNullOrEmpty(AppConfig.GetInstance.Bluetooth_Name))
                AppConfig.GetInstance.Bluetooth_Name = GetHostName();

            txtBluetoothName.Text = AppConfig.GetInstance.Bluetooth_Name;
        }

        /// <summary>
        /// Selects exactly one of the two web service buttons from UseWebservice.
        /// </summary>
        private void ShowWebservice()
        {
            if (AppConfig.GetInstance.UseWebservice)
            {
                btnWebservice_Active.IsSelected = true;
                btnWebservice_Inactive.IsSelected = false;
            }
            else
            {
                btnWebservice_Active.IsSelected = false;
                btnWebservice_Inactive.IsSelected = true;
            }
        }

        /// <summary>
        /// The QR code buttons reflect DocumentStoragepathEnabled. The scanner serial settings are
        /// stored as one comma-separated string.
        /// </summary>
        private void ShowScanner()
        {
            if (AppConfig.GetInstance.DocumentStoragepathEnabled)
            {
                btnQRCode_Active.IsSelected = true;
                btnQRCode_Inactive.IsSelected = false;
            }
            else
            {
                btnQRCode_Active.IsSelected = false;
                btnQRCode_Inactive.IsSelected = true;
            }

            txtDocumentStorage.Text = AppConfig.GetInstance.DocumentStoragepath;

            string settings = AppConfig.GetInstance.ScannerSettings;
            // With no stored settings, the defaults are port COM1, 9600 baud, parity index 0, 8
            // data bits, 1 stop bit and flow control index 0.
            if (string.IsNullOrEmpty(settings))
                settings = "COM1,9600,0,8,1,0";

            // The fields are positional and at least six are expected. Using the default:
            // s[0]="COM1" and s[1]="9600" are matched by item text; s[2]="0" becomes the parity
            // index; s[3]="8" and s[4]="1" are matched by text; s[5]="0" becomes the flow control
            // index.
            string[] s = settings.Split(Convert.ToChar(","));
            cbPort.SelectedItem = s[0];
            cbBaudrate.SelectedItem = s[1];
            cbParity.SelectedIndex = Convert.ToInt32(s[2]);
            cbDatabits.SelectedItem = s[3];
            cbStopbits.SelectedItem = s[4];
            cbFlowControl.SelectedIndex = Convert.ToInt32(s[5]);
        }

        private void ShowWiFi()
        {
            if (AppConfig.GetInstance.WiFi_Use)
            {
                btnWiFi_Active.IsSelected = true;
                btnWiFi_Inactive.IsSelected = false;
            }
            else
            {
                btnWiFi_Active.IsSelected = false;
                btnWiFi_Inactive.IsSelected = true;
            }

            txtWiFi_Username.Text = AppConfig.GetInstance.WiFi_Username;
            
            cbo_WiFi_KeyType.Text = AppConfig.GetInstance.WiFi_KeyType;
            // The check is on the stored key type, not on the combo text. An empty config value is
            // shown as "WPA2-PSK" without being saved.
            if (AppConfig.GetInstance.WiFi_KeyType == "")
                cbo_WiFi_KeyType.Text = "WPA2-PSK";

            txtWiFi_Password.Text = AppConfig.GetInstance.WiFi_Password;
            cboWiFi_SSID.Text = AppConfig.GetInstance.WiFi_SSID;

            GetHostName();
            txtHostname.Text = AppConfig.GetInstance.HostName;
        }

        /// <summary>
        /// Maps the service settings onto three buttons. Service true selects Active. Otherwise
        /// Manual true selects Manual, and with both false Inactive is selected.
        /// </summary>
        private void ShowService()
        {
            if (AppConfig.GetInstance.Service)
            {
                btnService_Active.IsSelected = true;
                btnService_Inactive.IsSelected = false;
                btnService_Manuell.IsSelected = false;
            }
            else
            {
                btnService_Active.IsSelected = false;
                if (AppConfig.GetInstance.Manual)
                {
                    btnService_Inactive.IsSelected = false;
                    btnService_Manuell.IsSelected = true;
                }
                else
                {
                    btnService_Inactive.IsSelected = true;
                    btnService_Manuell.IsSelected = false;
                }
            }
            
            // A logged-in user who is not an admin cannot see the service controls. An admin sees
            // them, and with nobody logged in their visibility is unchanged. ShowViewMode may
            // still hide them later.
            if (Password.PW.CurrentUser != null && !_isAdmin)
            {
                btnService_Active.Visible = false;
                btnService_Manuell.Visible = false;
                btnService_Inactive.Visible = false;
                lblService.Visible = false;
            }
            else if (Password.PW.CurrentUser != null)
            {
                btnService_Active.Visible = true;
                btnService_Inactive.Visible = true;
                btnService_Manuell.Visible = true;
                lblService.Visible = true;
            }
        }

        /// <summary>
        /// Colors each path indicator green if the directory exists and red if not. Backslashes are
        /// first turned into the platform separator, so a stored Windows-style path is still
        /// checked correctly on Linux. The web service and REST indicators are not checked on disk.
        /// They, and the two buttons beside them, follow only the UseWebservice flag.
        /// </summary>
        private void ShowAvailablePaths()
        {
            txtFormatPathAvailable.BackColor =
                System.IO.Directory.Exists(txtFormatPath.Text.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar))) ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            txtFileParserPathAvailable.BackColor =
                System.IO.Directory.Exists(txtFileParserPath.Text.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar))) ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            txtBackupPathAvailable.BackColor = System.IO.Directory.Exists(
                    txtBackupPath.Text.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar))) ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            txtWebServicePathAvailable.BackColor =
                    AppConfig.GetInstance.UseWebservice ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            txtRestServicePathAvailable.BackColor =
                    AppConfig.GetInstance.UseWebservice ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            cmdWebServicePath.Visible = AppConfig.GetInstance.UseWebservice;
            cmdRestServicePath.Visible = AppConfig.GetInstance.UseWebservice;
            cmdWebServicePath.Enabled = AppConfig.GetInstance.UseWebservice;
            cmdRestServicePath.Enabled = AppConfig.GetInstance.UseWebservice;
        }

        /// <summary>
        /// Any format, backup or file parser path that does not exist is replaced by a default
        /// under ApplicationDataPath and written back to AppConfig. The default directory is not
        /// created here, so its indicator can still be red.
        /// </summary>
        private void ShowPaths()
        {
            if (System.IO.Directory.Exists(AppConfig.GetInstance.FormatPath.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar))))
            {
                txtFormatPath.Text = AppConfig.GetInstance.FormatPath.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar));
            }
            else
            {
                // Only the resource suffix is separator-converted, because ApplicationDataPath is
                // used as returned.
                txtFormatPath.Text = Program.ApplicationDataPath() + NGResource.ProgramSettingsForm_showPaths__Formats.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar));
                AppConfig.GetInstance.FormatPath = txtFormatPath.Text;
            }

            if (System.IO.Directory.Exists(AppConfig.GetInstance.BackupPath.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar))))
            {
                txtBackupPath.Text = AppConfig.GetInstance.BackupPath.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar));
            }
            else
            {
                txtBackupPath.Text = Program.ApplicationDataPath() + NGResource.ProgramSettingsForm_showPaths__Backups.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar));
                AppConfig.GetInstance.BackupPath = txtBackupPath.Text;
            }

            // The file parser panel is visible only when the file parser feature is on, and its
            // path is checked only in that case.
            pnlFileParser.Visible = Program.FileParser;
            if (Program.FileParser)
            {
                if (System.IO.Directory.Exists(AppConfig.GetInstance.FileParserPath.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar))))
                {
                    txtFileParserPath.Text = AppConfig.GetInstance.FileParserPath.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar));
                }
                else
                {
                    txtFileParserPath.Text = Program.ApplicationDataPath() + NGResource.ProgramSettingsForm_showPaths__FileParser.Replace(@"\", Convert.ToString(System.IO.Path.DirectorySeparatorChar));
                    AppConfig.GetInstance.FileParserPath = txtFileParserPath.Text;
                }
            }

            // The web service panel follows the WebService feature flag. Its two paths are copied
            // without any existence check or default.
            pnlWebService.Visible = Program.WebService;
            if (Program.WebService)
                txtWebServicePath.Text = AppConfig.GetInstance.WebServicePath;
            if (Program.WebService)
                txtRestServicePath.Text = AppConfig.GetInstance.RestServicePath;


            // This must run after the text boxes are filled, because the existence checks read the
            // text boxes rather than AppConfig.
            ShowAvailablePaths();
        }

        /// <summary>
        /// Integer division truncates twice. For example, 5,500,000 bytes gives 5,371 KB and then 5
        /// MB, so the remainder below one megabyte is lost.
        /// </summary>
        private static long BytesToMb(long value)
        {
            return (value / 1024) / 1024;
        }

        /// <summary>
        /// Inverse of BytesToMb for whole megabytes: 5 gives 5 × 1024 × 1024 = 5,242,880 bytes. The
        /// multiplication is done in long arithmetic.
        /// </summary>
        private static long MBToBytes(long value)
        {
            return (value * 1024) * 1024;
        }

        /// <summary>
        /// Rebuilds the external program buttons in edit mode. Programs whose executable no longer
        /// exists get no button.
        /// </summary>
        private void ShowExtPrograms()
        {
            try
            {
                flExtProgs.Controls.Clear();

                IconExtractorLib.IconExtractorClass iconex = new IconExtractorLib.IconExtractorClass();

                foreach (ExtProgram p in _extPrograms)
                    if (System.IO.File.Exists(p.ProgPath))
                    {
                        ExternalProgramButton epb = new ExternalProgramButton(p)
                        {
                            IsInEditMode = true
                        };
                        // Programs located under the application data Plugins folder get a
                        // built-in image chosen by the company logo setting. Every other program
                        // gets the icon extracted from its executable, and if extraction returns
                        // null the button keeps its default image.
                        var protectedPath = Filesystem.ApplicationDataPath() + Program.PathSep + "Plugins" + Program.PathSep;
                        if (p.ProgPath.Contains(protectedPath))
                        {
                            if (Program.CompanyLogo == Program.Company.Tortalin)
                                epb.ButtonImage = Resources.dia_round_small;
                            else
                                epb.ButtonImage = Resources.Quavedex;
                        }
                        else
                        {
                            var icon = iconex.extractIcon(p.ProgPath);
                            if (icon != null)
                                epb.ButtonImage = icon;
                        }
                        epb.IsSelectable = true;
                        flExtProgs.Controls.Add(epb);
                        // Each button's inner Button is wired to the shared handler, which clears
                        // the selection on every program button.
                        epb.Button.Click += oExtProButton_Click;
                    }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop and is only logged. Buttons added before the
                // failure stay in the panel.
                Logger.Log(ex, "", this);
            }
        }

        /// <summary>
        /// Clears the selection on every program button. The cast in the loop relies on flExtProgs
        /// holding only ExternalProgramButton controls, which holds because ShowExtPrograms clears
        /// the panel before adding them.
        /// </summary>
        private void oExtProButton_Click(Object Sender, EventArgs Args)
        {
            foreach (ExternalProgramButton epb in flExtProgs.Controls)
            {
                epb.IsSelected = false;
            }
        }
    }
}
