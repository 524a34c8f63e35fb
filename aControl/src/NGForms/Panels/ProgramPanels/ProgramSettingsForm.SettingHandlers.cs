/*
 * Event handlers and helpers for a settings form, one part of a partial class. Most button pairs
 * or triples behave as radio groups: each click handler sets IsSelected on one button and clears
 * it on the others. Folder paths are chosen through a dialog that runs on its own STA thread and
 * hands its result back through static fields, then are checked for write access before they are
 * stored in AppConfig. The Linux-only helpers run shell commands that write their output to a file
 * under /home/share/temp, then read and delete that file. ApplyAndExit applies the changes and
 * closes the form, and in IVIEW mode it may also reboot the controller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Cryptography;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using TorviNor.Others;
using ac.NGLibrary.Components;
using System.Xml;



namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    public partial class ProgramSettingsForm : frmMDIChild
    {




        /// <summary>
        /// Call after value change and close form
        /// </summary>
        public void ApplyAndExit()
        {
            // Lets pending UI messages run before the wait message appears, so the click that
            // started this is fully handled first.
            Application.DoEvents();

            // The wait message is shown and refreshed at once so it is painted before the blocking
            // work in ApplyChanges starts. TopMost is turned off afterwards so later dialogs are
            // not hidden behind it.
            WaitMessage wait = new WaitMessage(NGResource.StrPleaseWait);
            wait.Show();
            wait.Refresh();
            wait.TopMost = false;
            Application.DoEvents();

            // All three command buttons stay disabled until the end of this method, so a second
            // click cannot start another apply while one is running.
            cmdOK.UnSelect();
            EnableButtons(false);

            ApplyChanges();


            // An empty IVIEWMode selects the normal desktop path, which refreshes the main
            // window's external programs, the file parser and auto-connect. Any other value takes
            // the IVIEW path below.
            if (Program.IVIEWMode.Length == 0)
            {

                ApplicationForm.DefInstance.ShowExtPrograms();
                ApplicationForm.InitFileparser();
                ApplicationForm.DefInstance.EnableAutoconnect(true);

                // Both Bluetooth events are unsubscribed before Close so the singleton Bluetooth
                // wrapper no longer calls into this closed form.
                Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothDeviceInfo -= this.OnBluetoothDeviceInfo;
                Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothError -= this.OnBluetoothError;

                Program.ProgramsettingsVisible = false;
                Close();
            }
            else
            {

                // In IVIEW mode only the file parser is re-initialised; the external program list
                // and auto-connect are left untouched.
                ApplicationForm.InitFileparser();

                Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothDeviceInfo -= this.OnBluetoothDeviceInfo;
                Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothError -= this.OnBluetoothError;


                Program.ProgramsettingsVisible = false;
                Close();

                // A reboot check is possible only when a controller with a driver is attached to
                // this form.
                if (FormController != null && FormController.Driver != null)
                {
                    // Config.xml sits in a Config subfolder of the application data path, joined
                    // with Program.PathSep.
                    string path = Program.ApplicationDataPath() + Program.PathSep + "Config" + Program.PathSep +
                                  "Config.xml";
                    if (File.Exists(path))
                    {
                        string configtext = File.ReadAllText(path);

                        // InitialConfig is compared with the current file after trimming and
                        // lower-casing both, so changes in case or in leading or trailing
                        // whitespace alone do not trigger a reboot.
                        bool reboot = InitialConfig.Trim().ToLower(CultureInfo.InvariantCulture) !=
                                      configtext.Trim().ToLower(CultureInfo.InvariantCulture);

                        // If the config text changed, the controller is rebooted with _reboot.
                        // Otherwise the form is re-attached to the controller's form as its MDI
                        // parent.
                        if (reboot)
                            FormController.Reboot(_reboot);

                        else
                            MdiParent = FormController.Form;
                    }
                }
            }

            // Buttons are re-enabled and the wait message is closed on both paths, after Close has
            // already run.
            EnableButtons(true);
            wait.Close();
        }

        /// <summary>
        /// Sets OK, Apply and Cancel to the same enabled state together.
        /// </summary>
        private void EnableButtons(bool enable)
        {
            cmdOK.Enabled = enable;
            cmdApply.Enabled = enable;
            cmdCancel.Enabled = enable;
        }

        /// <summary>
        /// Reconnects every controller so it picks up password changes. Each one is torn down, and
        /// only those whose driver was connected beforehand are connected again.
        /// </summary>
        private void CheckPasswordReload()
        {
            foreach (FormController fc in FormControllerManager.DefInstance.ControllerList)
            {
                // An exception from one controller is swallowed so the loop still moves on to the
                // remaining controllers.
                try
                {
                    // The connection state has to be read before DestroyController, because
                    // afterwards it can no longer be told whether the controller was connected.
                    bool connected = false;
                    if (fc.Driver != null && fc.Driver.IsConnected)
                        connected = true;

                    fc.DestroyController();

                    if (connected)
                        fc.Connect(false, false, true);
                }
                catch (Exception)
                {
                }
            }
        }

        #region paths

        private void cmdFileParserPath_Click(object sender, EventArgs e)
        {
            // changeFolderPath returns whatever the dialog left in _selectedPath. The path is used
            // only if it is non-null, exists as a folder, and passes the write check, which shows
            // a warning when it fails.
            string path = changeFolderPath(AppConfig.GetInstance.FileParserPath);
            if (path != null && Directory.Exists(path))
            {
                if (CheckPathWriteableMessage(path))
                {

                    // ShowPaths refreshes the displayed paths after the stored value has changed.
                    AppConfig.GetInstance.FileParserPath = path;
                    ShowPaths();

                }
            }
        }

        /// <summary>
        /// Combines the write test with user feedback: a warning dialog is shown and false is
        /// returned when the folder is not writable.
        /// </summary>
        private bool CheckPathWriteableMessage(string path)
        {
            if (!DirectoryWriteAccess(path))
            {
                WarningMessage message = new WarningMessage(NGResource.NoWriteAccess);
                message.ShowDialog();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Tests whether the path is writable by the user.
        /// </summary>
        /// <param name="folderPath">Path to test.</param>
        /// <returns>true if is writable; false otherwise.</returns>
        public static bool DirectoryWriteAccess(string folderPath)
        {
            // A folder that does not exist counts as not writable. An
            // UnauthorizedAccessException or IOException from reading the folder's access control
            // list or from creating a temporary file in it gives false.
            if (Directory.Exists(folderPath))
            {
                try
                {
                    DirectorySecurity ds = Directory.GetAccessControl(folderPath);
                    // The probe file gets a random name, a one-byte buffer and DeleteOnClose, so a
                    // successful test leaves no file behind.
                    using (FileStream fs = File.Create(Path.Combine(folderPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                    {
                    }
                    return true;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (IOException)
                {
                    return false;
                }
            }
            else return false;
        }
        /// <summary>
        /// Stores the format folder only when it was chosen, exists and is writable; otherwise the
        /// old value is kept.
        /// </summary>
        private void cmdFormatPath_Click(object sender, EventArgs e)
        {
            string path = changeFolderPath(AppConfig.GetInstance.FormatPath);
            if (path != null && Directory.Exists(path) && CheckPathWriteableMessage(path))
            {
                AppConfig.GetInstance.FormatPath = path;
                ShowPaths();
            }
        }

        /// <summary>
        /// Stores the backup folder only when it was chosen, exists and is writable; otherwise the
        /// old value is kept.
        /// </summary>
        private void cmdBackupPath_Click(object sender, EventArgs e)
        {
            string path = changeFolderPath(AppConfig.GetInstance.BackupPath);
            if (path != null && Directory.Exists(path) && CheckPathWriteableMessage(path))
            {
                AppConfig.GetInstance.BackupPath = path;
                ShowPaths();
            }
        }
        #endregion

        #region IVIEW
        /// <summary>
        /// Passes text from the touch number pad on to TouchKeyboard.SendKeys, which delivers it as
        /// keystrokes.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            TouchKeyboard.SendKeys(output);
        }
        #endregion

        #region Mode

        /// <summary>
        /// Acts only when demo mode is off, so clicking the already selected button does nothing.
        /// </summary>
        private void btnMode_Demo_Click(object sender, EventArgs e)
        {
            if (!Program.DemoMode)
            {
                Program.DemoMode = true;

                // The printer view is redrawn only in normal (non-IVIEW) mode and only if the main
                // application form exists.
                if (Program.IVIEWMode.Length == 0)
                    if (ApplicationForm.DefInstance != null)
                        ApplicationForm.DefInstance.ShowPrintersScrollable(
                            AppConfig.GetInstance.ViewHorizontal, true);

                SetDemoMode();
            }
        }

        /// <summary>
        /// Leaving demo mode drops the controller manager singleton before the printer view is
        /// redrawn.
        /// </summary>
        private void btnMode_Betrieb_Click(object sender, EventArgs e)
        {
            if (Program.DemoMode)
            {
                Program.DemoMode = false;

                if (ApplicationForm.DefInstance != null)
                {
                    // DefInstance is set to null so the redraw that follows does not reuse the
                    // controllers built for demo mode.
                    FormControllerManager.DefInstance = null;
                    ApplicationForm.DefInstance.ShowPrintersScrollable(
                        AppConfig.GetInstance.ViewHorizontal, true);
                }
                SetDemoMode();
            }
        }

        /// <summary>
        /// Syncs the two mode buttons with Program.DemoMode, so exactly one of them is shown as
        /// selected.
        /// </summary>
        public void SetDemoMode()
        {
            if (Program.DemoMode)
            {
                btnMode_Betrieb.IsSelected = false;
                btnMode_Demo.IsSelected = true;
            }
            else
            {
                btnMode_Betrieb.IsSelected = true;
                btnMode_Demo.IsSelected = false;
            }
        }

        #endregion

        #region Display

        /// <summary>
        /// Switches to Windows display mode only if touch mode is currently on, then updates the
        /// buttons.
        /// </summary>
        private void btnDisplay_Windows_Click(object sender, EventArgs e)
        {
            if (Program.Touch)
            {
                Program.Touch = false;
                SetTouchMode();
            }
        }

        private void btnDisplay_Touch_Click(object sender, EventArgs e)
        {
            if (!Program.Touch)
            {
                Program.Touch = true;
                SetTouchMode();
            }
        }

        /// <summary>
        /// Syncs the two display buttons with Program.Touch, so exactly one of them is shown as
        /// selected.
        /// </summary>
        public void SetTouchMode()
        {
            if (Program.Touch)
            {
                btnDisplay_Windows.IsSelected = false;
                btnDisplay_Touch.IsSelected = true;
            }

            else
            {
                btnDisplay_Windows.IsSelected = true;
                btnDisplay_Touch.IsSelected = false;
            }
        }

        #endregion

        #region Passwords
        /// <summary>
        /// Ldap.GetDomain("") returning a non-empty string means a domain was found, and only then
        /// is LDAP selected. Without a domain a warning is shown and none of the four password
        /// buttons stays selected.
        /// </summary>
        private void btnPassword_Domain_Click(object sender, EventArgs e)
        {
            if (Ldap.GetDomain("") != "")
                btnPassword_Active_Ldap.IsSelected = true;
            else
                WarningMessage.ShowMessage("No Domain", true);
            btnPassword_Inactive.IsSelected = false;
            btnPassword_Active.IsSelected = false;
            btnPWReset.IsSelected = false;

            // Inactive is always cleared just above, so UpdateTabPW receives true here.
            UpdateTabPW(btnPassword_Inactive.IsSelected == false);

        }

        private void btnPassword_Active_Click(object sender, EventArgs e)
        {
            btnPassword_Active_Ldap.IsSelected = false;
            btnPassword_Inactive.IsSelected = false;
            btnPWReset.IsSelected = false;
            btnPassword_Active.IsSelected = true;
            // Selecting local passwords calls UpdateTabPW(true).
            UpdateTabPW(btnPassword_Inactive.IsSelected == false);
        }

        private void btnPassword_Inactive_Click(object sender, EventArgs e)
        {
            btnPassword_Active_Ldap.IsSelected = false;
            btnPassword_Inactive.IsSelected = true;
            btnPWReset.IsSelected = false;
            btnPassword_Active.IsSelected = false;
            // Selecting Inactive calls UpdateTabPW(false), because Inactive is now selected.
            UpdateTabPW(btnPassword_Inactive.IsSelected == false);
        }
        #endregion

        #region logging
        /// <summary>
        /// Logging on and off form a two-button group.
        /// </summary>
        private void btnLogging_Active_Click(object sender, EventArgs e)
        {
            btnLogging_Inactive.IsSelected = false;
            btnLogging_Active.IsSelected = true;
        }

        private void btnLogging_Inactive_Click(object sender, EventArgs e)
        {
            btnLogging_Inactive.IsSelected = true;
            btnLogging_Active.IsSelected = false;

        }
        #endregion

        #region Service
        /// <summary>
        /// Service has three exclusive states: active, inactive and manual.
        /// </summary>
        private void btnService_Active_Click(object sender, EventArgs e)
        {
            btnService_Inactive.IsSelected = false;
            btnService_Active.IsSelected = true;
            btnService_Manuell.IsSelected = false;
        }

        private void btnService_Inactive_Click(object sender, EventArgs e)
        {
            btnService_Inactive.IsSelected = true;
            btnService_Active.IsSelected = false;
            btnService_Manuell.IsSelected = false;

        }

        private void btnService_Manuell_Click(object sender, EventArgs e)
        {
            btnService_Inactive.IsSelected = false;
            btnService_Active.IsSelected = false;
            btnService_Manuell.IsSelected = true;
        }
        #endregion

        #region Parameters
        /// <summary>
        /// The Use and Ignore parameter buttons form a two-button group.
        /// </summary>
        private void btnParameters_Active_Click(object sender, EventArgs e)
        {
            btnParameters_Ignore.IsSelected = false;
            btnParameters_Use.IsSelected = true;
        }

        private void btnParameters_Inactive_Click(object sender, EventArgs e)
        {
            btnParameters_Ignore.IsSelected = true;
            btnParameters_Use.IsSelected = false;
        }
        #endregion
        /// <summary>
        /// When the form closes, the password session is logged off, but only if a password timeout
        /// is set and the program is not in IVIEW mode.
        /// </summary>
        private void ProgramSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Password.PW.Timeout != 0 && Program.IVIEWMode.Length == 0)
                Password.Logoff(false, "ProgramSettingsForm_FormClosed");
        }

        #region text
        /// <summary>
        /// Creates the log panel on first use only, docked to fill pnlLog and given the form's
        /// colours. Later clicks just make the same instance visible again.
        /// </summary>
        private void cmdViewLog_Click(object sender, EventArgs e)
        {
            if (_logfilePanel == null)
            {
                _logfilePanel = new LogfilePanel();
                pnlLog.Controls.Add(_logfilePanel);
                _logfilePanel.Dock = DockStyle.Fill;
                _logfilePanel.BringToFront();
                _logfilePanel.btnClose.Visible = true;
                _logfilePanel.lbName.ForeColor = ForeColor;
                _logfilePanel.BackColor = BackColor;
            }
            _logfilePanel.Visible = true;
        }

        #endregion

        // --------------------------------------------------------------IP----------------------------------------------------
        #region ip/ip-config
        private void btnEthernet_Up_Click(object sender, EventArgs e)
        {
            // The flow panel takes focus before it is scrolled one step.
            flNetworkCards.Focus();
            Functions.ScrollUp(flNetworkCards, true);
        }

        private void btnEthernet_Down_Click(object sender, EventArgs e)
        {
            flNetworkCards.Focus();
            Functions.ScrollDown(flNetworkCards, true);
        }

       
        #endregion

        #region IPAdressen

        /// <summary>
        /// Clearing the cached network card list makes ShowIpConfig build it up again from scratch.
        /// </summary>
        private void btnReloadIPs_Click(object sender, EventArgs e)
        {
            AppConfig.GetInstance.NetworkCards.Clear();
            ShowIpConfig();

        }
        #endregion


        /// <summary>
        /// The plugin hook runs on every tab change, before any of the tab's own handling.
        /// </summary>
        private void tabControlSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.PluginAction(this, "ProgramSettingsForm_TabIndexChanged");
            if (Program.IVIEWMode.Length == 0 && Password.PW.User != null)
            {
                // The user administration panel is built lazily: only when tab index 1 is
                // selected, the password tab is part of the control, and the tab is still empty.
                if (tabControlSettings.SelectedIndex == 1 && tabControlSettings.TabPages.Contains(tabPasswords))
                    if (tabPasswords.Controls.Count == 0)
                    {
                        WaitMessage wait = new WaitMessage(NGResource.StrPleaseWait);
                        wait.Show();
                        wait.Refresh();
                        wait.TopMost = true;
                        Application.DoEvents();
                        // Password data is loaded only if none is loaded yet, and always before
                        // UserAdministrationPanel is created.
                        if (Password.PW.Controls.Count == 0)
                        {
                            Password.InitializePasswords("tabControlSettings_SelectedIndexChanged");
                            Password.InitializePasswordTables();

                        }



                        tabPasswords.Controls.Clear();
                        UserAdministrationPanel uap = new UserAdministrationPanel();
                        tabPasswords.Controls.Add(uap);
                        uap.Dock = DockStyle.Fill;


                        wait.Close();
                    }
            }
            else
            {
                // In IVIEW mode, or when no user is logged in, the password tab is emptied so its
                // contents are not shown.
                tabPasswords.Controls.Clear();
            }

        }

        /// <summary>
        /// Shows the folder dialog on a separate thread set to STA, the apartment state the dialog
        /// needs, and blocks on Join until it closes. The start folder is passed in through the
        /// static _oldPath and the result comes back through the static _selectedPath, so calls
        /// must not overlap.
        /// </summary>
        public static string changeFolderPath(string sOldPath)
        {

            _oldPath = sOldPath;

            // Create a thread to call folderBrowser dialog
            Thread t = new Thread(FolderBrowser);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            return _selectedPath;
        }

        private static void FolderBrowser()
        {
            FolderSelectDialog dlg = new FolderSelectDialog();
            // An empty old path leaves the dialog's start folder at its default.
            if (_oldPath != "")
                dlg.InitialDirectory = _oldPath;
            dlg.ShowDialog();
            // FileName holds the chosen folder, and that is what changeFolderPath returns.
            _selectedPath = dlg.FileName;
        }

        private void cmdWebServicePath_Click(object sender, EventArgs e)
        {
            // Process.Start opens the service URL with "/?wsdl" appended, handing it to the
            // system's default handler.
            Process.Start(txtWebServicePath.Text + "/?wsdl");
        }

        private void cmdRestServicePath_Click(object sender, EventArgs e)
        {
            // The REST service URL is opened with "/help" appended.
            Process.Start(txtRestServicePath.Text + "/help");
        }

        /// <summary>
        /// Adds a trailing separator if the text lacks one. For example, with a separator of "/",
        /// "/data/fmt" becomes "/data/fmt/". The path is stored only if that folder exists, and the
        /// path list is refreshed either way.
        /// </summary>
        private void txtFormatPath_Click(object sender, EventArgs e)
        {
            if (!txtFormatPath.Text.EndsWith(Program.PathSep, StringComparison.Ordinal))
                txtFormatPath.Text += Program.PathSep;

            if (Directory.Exists(txtFormatPath.Text))
                AppConfig.GetInstance.FormatPath = txtFormatPath.Text;

            ShowAvailablePaths();
        }

        /// <summary>
        /// Same handling for the backup path: add a trailing separator, store the path only if the
        /// folder exists, refresh.
        /// </summary>
        private void txtBackupPath_Click(object sender, EventArgs e)
        {
            if (!txtBackupPath.Text.EndsWith(Program.PathSep, StringComparison.Ordinal))
                txtBackupPath.Text += Program.PathSep;

            if (Directory.Exists(txtBackupPath.Text))
                AppConfig.GetInstance.BackupPath = txtBackupPath.Text;

            ShowAvailablePaths();
        }

        /// <summary>
        /// Same handling for the file parser path: add a trailing separator, store the path only if
        /// the folder exists, refresh.
        /// </summary>
        private void txtFileParserPath_Click(object sender, EventArgs e)
        {
            if (!txtFileParserPath.Text.EndsWith(Program.PathSep, StringComparison.Ordinal))
                txtFileParserPath.Text += Program.PathSep;

            if (Directory.Exists(txtFileParserPath.Text))
                AppConfig.GetInstance.FileParserPath = txtFileParserPath.Text;

            ShowAvailablePaths();
        }

        /// <summary>
        /// Stores the text only when it names an existing directory, and adds no trailing
        /// separator.
        /// </summary>
        private void txtWebServicePath_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(txtWebServicePath.Text))
                AppConfig.GetInstance.WebServicePath = txtWebServicePath.Text;
        }

        /// <summary>
        /// Stores the REST path only when the text names an existing directory.
        /// </summary>
        private void txtRestServicePath_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(txtRestServicePath.Text))
                AppConfig.GetInstance.RestServicePath = txtRestServicePath.Text;
        }

        /// <summary>
        /// Unpacks the update tool bundled in the application resources into the user's Personal
        /// folder and registers its executable as an external program.
        /// </summary>
        private void cmdSetupExtProg_Click(object sender, EventArgs e)
        {
            string _programPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Program.PathSep + "UpdateTool4_5";

            if (!Directory.Exists(_programPath))
                Directory.CreateDirectory(_programPath);

            // WriteAllBytes replaces any update.zip left from an earlier run before it is unzipped
            // into the same folder.
            File.WriteAllBytes(_programPath + Program.PathSep + "update.zip", Resources.UpdateTool4_5);
            ZipHelper.Unzip(_programPath + Program.PathSep + "update.zip", _programPath);
            string exeName = _programPath + Program.PathSep + "ProgTitron.exe";
            // The program is added to the list only if the archive actually contained
            // ProgTitron.exe.
            if (File.Exists(exeName))
            {
                AddProgramToList("53-UpdateTool", exeName);
                ShowExtPrograms();
            }
        }

        /// <summary>
        /// Disables and clears both time-server buttons, probes the server named in the text box,
        /// and then leaves Active selected with both buttons enabled. It then connects to
        /// AppConfig's TimeServerAddress and shows a warning if that connection fails.
        /// </summary>
        private void CheckTimeServer()
        {
            btnTimeServerInactive.IsSelected = false;
            btnTimeServerInactive.Enabled = false;
            btnTimeServerActive.Enabled = false;
            btnTimeServerActive.IsSelected = false;
            if (!SNTPClient.CheckTimeServer(txtTimeServer.Text) == true)
            {
                btnTimeServerInactive.IsSelected = true;
                btnTimeServerInactive.Enabled = true;
                btnTimeServerInactive.IsSelected = false;
                btnTimeServerInactive.Enabled = true;
            }
            btnTimeServerInactive.IsSelected = false;
            btnTimeServerInactive.Enabled = true;
            btnTimeServerActive.IsSelected = true;
            btnTimeServerActive.Enabled = true;
            SNTPClient _sNTPClient = new SNTPClient(AppConfig.GetInstance.TimeServerAddress);
            if (!_sNTPClient.Connect(true))
                WarningMessage.ShowMessage("ERROR: " + NGResource.StrTimeServer);
        }

        private void btnTimeServerInactive_Click(object sender, EventArgs e)
        {
            btnTimeServerInactive.IsSelected = true;
            btnTimeServerActive.IsSelected = false;
        }

        /// <summary>
        /// Selecting Active also runs the time-server check at once.
        /// </summary>
        private void btnTimeServerActive_Click(object sender, EventArgs e)
        {
            btnTimeServerInactive.IsSelected = false;
            btnTimeServerActive.IsSelected = true;
            CheckTimeServer();
        }

        /// <summary>
        /// The WiFi on and off buttons form a two-button group.
        /// </summary>
        private void btnWiFi_Active_Click(object sender, EventArgs e)
        {

            btnWiFi_Inactive.IsSelected = false;
            btnWiFi_Active.IsSelected = true;
        }

        private void btnWiFi_Inactive_Click(object sender, EventArgs e)
        {
            btnWiFi_Inactive.IsSelected = true;
            btnWiFi_Active.IsSelected = false;
        }

        private void cbo_WiFi_KeyType_TextUpdate(object sender, EventArgs e)
        {
            // The username box is enabled only when the key type text is exactly "WPA2-EAP". The
            // comparison is case-sensitive.
            if (cbo_WiFi_KeyType.Text == "WPA2-EAP")
                txtWiFi_Username.Enabled = true;
            else
                txtWiFi_Username.Enabled = false;
        }

        private void cboWiFi_SSID_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cboWiFi_SSID_DropDown(object sender, EventArgs e)
        {
            // The SSID list is cleared and filled again from a fresh scan every time the drop-down
            // opens.
            cboWiFi_SSID.Items.Clear();
            foreach (string s in GetSSIDs())
                cboWiFi_SSID.Items.Add(s);
        }

        /// <summary>
        /// Returns the visible WiFi network names on Linux; on any other OS it returns an empty
        /// list.
        /// </summary>
        private List<string> GetSSIDs()
        {
            List<string> li = new List<string>();
            if (!Program.LinuxOS)
                return li;
            string result = "";
            string path = "/home/share/temp/essids.txt";
            // iwlist scan lines that contain ESSID are written to a temporary file, which is read
            // and then deleted.
            ShellScripts.Execute("iwlist scanning | grep ESSID > " + path, 0);
            if (File.Exists(path))
            {
                result = File.ReadAllText(path);
                File.Delete(path);
                // Quotes, all spaces and the "ESSID:" prefix are removed. For example, a line
                // ESSID:"Home Net" becomes "HomeNet", because spaces inside the name are removed
                // too.
                result = result.Replace("\"", "");
                result = result.Replace(" ", "");
                result = result.Replace("ESSID:", "");
                // The text is split on the first character of Environment.NewLine only, which is
                // "\n" on Linux. Duplicate names are dropped, so at most one empty entry remains
                // from blank lines.
                string[] strings = result.Split(Environment.NewLine.ToCharArray()[0]);
                foreach (string s in strings)
                    if (!li.Contains(s))
                        li.Add(s);
            }
            return li;
        }

        /// <summary>
        /// Wraps a value in single quotes for the shell and turns each embedded quote into '\''
        /// (close the quote, add an escaped quote, reopen). For example, it's becomes 'it'\''s',
        /// and null becomes ''.
        /// </summary>
        private static string ShellQuote(string value)
        {
            return "'" + (value ?? "").Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Outside Linux the password is returned as plain text. A value that already starts with
        /// "hash:" is returned unchanged, so saving again does not hash it a second time.
        /// </summary>
        private string CreatePWHash(string password)
        {
            if (!Program.LinuxOS)
                return password;
            if (password.StartsWith("hash:"))
                return password;

            string hash = "";
            string path = "/home/share/temp/hash.txt";
            // openssl computes MD4 over the password's UTF-16LE bytes. Its output starts with
            // "(stdin)=", and that prefix, spaces and line breaks are stripped below so only the
            // hex digest remains.
            ShellScripts.Execute("echo -n " + ShellQuote(password) + " | iconv -t utf16le | openssl md4 > " + path, 0);
            if (File.Exists(path))
            {
                hash = File.ReadAllText(path);
                File.Delete(path);
                hash = hash.Replace("(stdin)=", "");
                hash = hash.Replace(" ", "");
                hash = hash.Replace(Environment.NewLine, "");
            }
            string psk = GetPSK(password);
            // The result has the form "hash:<md4 hex>|<psk>". If the temporary file is missing,
            // the MD4 part stays empty.
            string pswhash = "hash:" + hash + "|" + psk;

            return pswhash;

        }

        /// <summary>
        /// Derives the WPA pre-shared key with wpa_passphrase, using the fixed SSID "myssid".
        /// Outside Linux it returns an empty string.
        /// </summary>
        private string GetPSK(string password)
        {
            string psk = "";
            if (!Program.LinuxOS)
                return psk;
            string result = "";
            string path = "/home/share/temp/psk.txt";
            ShellScripts.Execute("wpa_passphrase myssid " + ShellQuote(password) + " | grep psk > " + path, 0);
            if (File.Exists(path))
            {
                result = File.ReadAllText(path);
                File.Delete(path);
                result = result.Replace("\"", "");
                result = result.Replace(" ", "");
                result = result.Replace("psk=", "");
                // grep psk matches both the commented "#psk=" passphrase line and the "psk=" line.
                // The loop keeps the last non-empty line, which in wpa_passphrase output is the
                // hex key line.
                string[] strings = result.Split(Environment.NewLine.ToCharArray()[0]);
                foreach (string s in strings)
                    if (s.Trim() != "")
                        psk = s.Trim();

            }
            return psk;
        }

        /// <summary>
        /// Falls back to "atouch-lite" outside Linux or when /etc/hostname is missing. On success
        /// it also writes the name into AppConfig.HostName.
        /// </summary>
        private string GetHostName()
        {
            string hostname = "atouch-lite";
            if (!Program.LinuxOS)
                return hostname;
            string path = "/etc/hostname";
            if (File.Exists(path))
            {
                hostname = File.ReadAllText(path);
                hostname = hostname.Replace(Environment.NewLine, "").Trim();
                AppConfig.GetInstance.HostName = hostname;
            }
            return hostname;

        }

        /// <summary>
        /// Clears the WiFi fields, sends the parent window to the back, and starts the external
        /// wpa_gui tool after a 100 ms pause.
        /// </summary>
        private void btnGUI_Click(object sender, EventArgs e)
        {
            txtWiFi_Password.Text = "";
            txtWiFi_Username.Text = "";
            cboWiFi_SSID.Text = "";
            cbo_WiFi_KeyType.Text = "";
            if (this.Parent != null)
                this.Parent.SendToBack();
            System.Threading.Thread.Sleep(100);
            ShellScripts.Execute("wpa_gui", 0);
        }

        /// <summary>
        /// Selects the password reset option and clears the other three password buttons, without
        /// calling UpdateTabPW.
        /// </summary>
        private void btnPWReset_Click(object sender, EventArgs e)
        {
            btnPassword_Active_Ldap.IsSelected = false;
            btnPassword_Inactive.IsSelected = false;
            btnPWReset.IsSelected = true;
            btnPassword_Active.IsSelected = false;


        }

        private void cboKeyboard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The match ignores case through ToUpper. Any text other than AZERTY or QWERTY,
            // including an empty one, selects qwertz. The on-screen keyboard is then refreshed so
            // it shows the new layout.
            switch (cboKeyboardlayout.Text.ToUpper())
            {
                case "AZERTY":
                    TouchKeyboard.CurrentKeyboardLayout = TouchKeyboard.KeyboardLayout.azerty;
                    break;
                case "QWERTY":
                    TouchKeyboard.CurrentKeyboardLayout = TouchKeyboard.KeyboardLayout.qwerty;
                    break;
                default:
                    TouchKeyboard.CurrentKeyboardLayout = TouchKeyboard.KeyboardLayout.qwertz;
                    break;
            }

            MasterKeyboard.Refresh();
        }

        private void btnSelectDB_Click(object sender, EventArgs e)
        {
            // ShowExcel returns "" when the dialog is cancelled, File.Exists("") is false, and the
            // connection string is then left unchanged.
            string path = ShowExcel();
            if (File.Exists(path))
            {
                // Builds an ACE OLEDB connection string for an Excel workbook, with HDR=YES and
                // the file path in single quotes.
                string pro = "Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties='Excel 12.0 Xml;HDR=YES';Data source=";
                txtDBConnectionString.Text = pro + "'" + path + "'";
            }
        }

        /// <summary>
        /// Lets the user pick an .xls or .xlsx file and returns its path, or "" if nothing was
        /// chosen.
        /// </summary>
        private string ShowExcel()
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                AddExtension = true,
                FileName = ""
            };
            dlg.DefaultExt = "";
            dlg.Filter = "Excel (*.xls)|*.xls|Excel (*.xlsx)|*.xlsx";

            if (dlg.ShowDialog() == DialogResult.OK && dlg.FileName.Length > 0)
                return dlg.FileName;
            return "";
        }

        private void btnDBActive_Click(object sender, EventArgs e)
        {
            btnDBInactive.IsSelected = false;
            btnDBActive.IsSelected = true;
        }

        private void btnDBInactive_Click(object sender, EventArgs e)
        {
            btnDBInactive.IsSelected = true;
            btnDBActive.IsSelected = false;
        }

        /// <summary>
        /// The CAL count can go up to 20 at most; further clicks change nothing.
        /// </summary>
        private void BtnCalAdd_Click(object sender, EventArgs e)
        {
            if (_calsCnt < 20)
            {
                _calsCnt += 1;
                UpdateCalsCnt(_calsCnt);
            }
        }

        /// <summary>
        /// The CAL count cannot go below 0.
        /// </summary>
        private void BtnCalDel_Click(object sender, EventArgs e)
        {
            if (_calsCnt > 0)
            {
                _calsCnt -= 1;
                UpdateCalsCnt(_calsCnt);
            }
        }


        /// <summary>
        /// Toggles the on-screen keyboard and swaps the button image. In both cases focus goes back
        /// to the control remembered on hover, so typing continues where it was.
        /// </summary>
        private void BtnKeyboard_Click(object sender, EventArgs e)
        {
            if (MasterKeyboard.Visible)
            {
                btnKeyboard.ButtonImage = Resources._001_22;
                MasterKeyboard.Visible = false;
                if (_lastFocusedControl != null)
                    _lastFocusedControl.Focus();
            }
            else
            {
                btnKeyboard.ButtonImage = Resources._001_24;
                MasterKeyboard.Visible = true;
                MasterKeyboard.BringToFront();
                if (_lastFocusedControl != null)
                    _lastFocusedControl.Focus();
            }
        }

        /// <summary>
        /// The control that has focus is recorded while the pointer hovers over the button, before
        /// a click moves focus to the button itself.
        /// </summary>
        private void BtnKeyboard_MouseHover(object sender, EventArgs e)
        {
            if (ActiveControl != btnKeyboard)
                _lastFocusedControl = ActiveControl;
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {

            // The licence request is built from the product type name and the current CAL count.
            // Its ID is shown to the user, and answering Yes starts installing a program from a
            // file.
            string id = License.GetInstance.CreateLicenseRequest(typeof(Licensing.aControl).Name, new List<string> { _calsCnt.ToString() });
            YesNoMessage dr = YesNoMessage.ShowMessage(NGResource.MsgNotLicensed + ": "
                + typeof(Licensing.aControl).Name + Environment.NewLine + Environment.NewLine + id, "", NGResource.StrInstall, NGResource.StrOK, btnLicense.ButtonImage);
            if (dr.DialogResult == DialogResult.Yes)
                this.AddProgramFromFile(true);
        }

        /// <summary>
        /// Turning Bluetooth off removes both event handlers from the Bluetooth singleton.
        /// </summary>
        private void btnBluetooth_Inactive_Click(object sender, EventArgs e)
        {
            btnBluetooth_Inactive.IsSelected = true;
            btnBluetooth_Active.IsSelected = false;
            Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothDeviceInfo -= this.OnBluetoothDeviceInfo;
            Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothError -= this.OnBluetoothError;



        }

        private void btnBluetooth_Active_Click(object sender, EventArgs e)
        {
            btnBluetooth_Inactive.IsSelected = false;
            btnBluetooth_Active.IsSelected = true;
            // Each handler is removed before it is added, so repeated clicks never attach it
            // twice.
            Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothDeviceInfo -= this.OnBluetoothDeviceInfo;
            Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothDeviceInfo += this.OnBluetoothDeviceInfo;
            Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothError -= this.OnBluetoothError;
            Classes.HelpWrappers.Bluetooth.DefInstance.OnBluetoothError += this.OnBluetoothError;
        }

        private void btnOpenBlueTooth_Click(object sender, EventArgs e)
        {
            ShellScripts.Execute("blueman-manager", 0);
        }

        private void btnWebservice_Inactive_Click(object sender, EventArgs e)
        {
            btnWebservice_Inactive.IsSelected = true;
            btnWebservice_Active.IsSelected = false;
        }

        private void btnWebservice_Active_Click(object sender, EventArgs e)
        {
            btnWebservice_Inactive.IsSelected = false;
            btnWebservice_Active.IsSelected = true;
        }

        private void btnDisconnectBlueTooth_Click(object sender, EventArgs e)
        {
        }

        private void btnConnectBlueTooth_Click(object sender, EventArgs e)
        {
        }

        private void ckOPCUA_CheckedChanged(object sender, EventArgs e)
        {
            // The OPC UA URL is built from the local IP every time the box changes. Only its
            // visibility follows the checked state.
            string ip = ac.aControl.Classes.PrinterObject.Network.RequestMyIp();
            string s = ApplicationForm.GetConfigureOPCUA(ip);
            txtOPCUA_Url.Text = s;
            txtOPCUA_Url.Visible = ckOPCUA.Checked;


        }

        /// <summary>
        /// The user picks a file named storage.info, and the folder that holds it becomes the
        /// document storage path. Any exception is logged and not rethrown.
        /// </summary>
        private void btnSelectDocumentStorage_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.AddExtension = true;
                dlg.FileName = "";
                // The dialog starts in the current storage folder only if that folder still
                // exists.
                if (Directory.Exists(AppConfig.GetInstance.DocumentStoragepath))
                    dlg.InitialDirectory = AppConfig.GetInstance.DocumentStoragepath;
                dlg.Filter = "storage.info|storage.info";
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK && dlg.FileName.Length > 0)
                    if (File.Exists(dlg.FileName))
                    {
                        FileInfo fi = new FileInfo(dlg.FileName);
                        AppConfig.GetInstance.DocumentStoragepath = fi.DirectoryName;
                    }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        private void btnQRCode_Active_Click(object sender, EventArgs e)
        {
            btnQRCode_Inactive.IsSelected = false;
            btnQRCode_Active.IsSelected = true;
        }

        private void btnQRCode_Inactive_Click(object sender, EventArgs e)
        {
            btnQRCode_Inactive.IsSelected = true;
            btnQRCode_Active.IsSelected = false;
        }

        /// <summary>
        /// The XML path text changes only when a file is picked. EnableXMLButtons runs either way,
        /// so the button states match the path.
        /// </summary>
        private void BtnChangeControlXMLPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                AddExtension = true,
                FileName = ""
            };
            dlg.DefaultExt = "";
            dlg.Filter = "XML (*.xml)|*.xml";
            if (dlg.ShowDialog() == DialogResult.OK && dlg.FileName.Length > 0)
                txtControlXMLPath.Text = dlg.FileName;
            EnableXMLButtons();
        }

        /// <summary>
        /// Same as for the control XML: the data XML path is set only on OK, and the buttons are
        /// updated afterwards.
        /// </summary>
        private void BtnChangeDataXMLPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                AddExtension = true,
                FileName = ""
            };
            dlg.DefaultExt = "";
            dlg.Filter = "XML (*.xml)|*.xml";
            if (dlg.ShowDialog() == DialogResult.OK && dlg.FileName.Length > 0)
                txtDataXMLPath.Text = dlg.FileName;
            EnableXMLButtons();
        }

    }
}
