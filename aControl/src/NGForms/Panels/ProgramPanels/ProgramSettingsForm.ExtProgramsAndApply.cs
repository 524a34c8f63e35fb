/*
 * Manages the settings form's list of external programs and its Cancel, Apply and OK paths. The
 * list lives in two places, kept by index: the _extPrograms list and the buttons in flExtProgs.
 * Picked update packages and license files go to frmMDI.OnDriveArrived. Any other picked file is
 * added as a new ExtProgram, and ShowExtPrograms redraws the panel afterwards. ApplyChanges copies
 * the form's controls into the AppConfig singleton, writes Linux Wi-Fi files when needed, then
 * saves and backs up the config, while cmdCancel_Click rolls back passwords and restores
 * AppConfig. Both paths share _applied, _reboot and Program.RestartRequired.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorviNor;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    #region Using Directives

    using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	using ac.Controls;
	using ac.aControl.Classes;
	using ac.aControl.Classes.Config;
	using ac.aControl.Classes.HelpWrappers;
	using ac.aControl.Classes.ObjectClasses;
	using ac.aControl.Classes.PrinterObject;
	using ac.aControl.Dialogs;
	using ac.aControl.MessageBoxes;
	using ac.aControl.NGForms;
	using ac.aControl.NGResources;
	using ac.aControl.UserControls;
	using ac.NGLibrary;
	using static ac.NGLibrary.PrinterDriver;

	#endregion

	public partial class ProgramSettingsForm : frmMDIChild
	{
		#region DeleteExtProgram

		/// <summary>
		/// Walks the panel's buttons with a running index i, which must match each button's
		/// position in _extPrograms for the right entry to be removed. Each selected button is
		/// confirmed one by one. Entries inside the application-data Plugins folder are removed
		/// only if they are update zips and OnDriveArrived returns true. Entries elsewhere are
		/// dropped from the list, and their files are left untouched. Any exception is logged and
		/// ends the loop.
		/// </summary>
		private void DeleteExtProgram()
		{
            // Counts every visited button, selected or not, so it tracks the index into
            // _extPrograms.
            var i = 0;
			try
			{
				foreach (ExternalProgramButton btnAct in flExtProgs.Controls)
				{

					if (btnAct.IsSelected)
					{
                        var msg = new YesNoMessage(NGResource.StrRemove + " " + btnAct.Button.Text + "?", "", "", "") { MdiParent = null };
                        // Any answer but Yes stops the whole loop, so later selected buttons stay
                        // in place.
                        if (msg.ShowDialog() != DialogResult.Yes) break;

                        var destFi = new System.IO.FileInfo(btnAct.ExtProgram.mvarProgPath);
                        // The trailing separator makes Contains match only files inside that
                        // folder, not a sibling folder whose name merely starts with "Plugins".
                        var pluginDir = Filesystem.ApplicationDataPath() + Program.PathSep + "Plugins" + Program.PathSep;

                        if (destFi.FullName.Contains(pluginDir))
                        {
                            //Plugin deinstallieren
                            string baseName = "aControlUpdate";
                            // Compared in invariant lower case: the name must start with the
                            // update prefix and the extension must end in ".zip". Other files in
                            // the Plugins folder stay in both the list and the panel.
                            if (destFi.Name.ToLower(CultureInfo.InvariantCulture).StartsWith(baseName.ToLower(CultureInfo.InvariantCulture)) && destFi.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".zip"))
                            {
                                string path = destFi.DirectoryName;
                                //Define a Dictionary for zip files
                                Dictionary<string, System.IO.FileInfo> zipFiles = new Dictionary<string, System.IO.FileInfo>();
                                // The package's own folder is the source path, and zipFiles is a
                                // fresh dictionary filled by reference and not read here. Only a
                                // true result removes the entry.
                                bool ret = frmMDI.OnDriveArrived(ref zipFiles, destFi, path, false, 1);
                                if (ret)
                                {
                                    flExtProgs.Controls.Remove(btnAct);
                                    _extPrograms.RemoveAt(i);
                                }
                            };
                        }
                        else
                        {
                            // Outside the Plugins folder the entry leaves both the panel and
                            // _extPrograms with no further checks.
                            flExtProgs.Controls.Remove(btnAct);
                            _extPrograms.RemoveAt(i);
                        }
					}
					i++;
				}
			}
			catch (Exception e)
			{
				Logger.Log(e, "DeleteExtProgram", this);
			}
		}

		#endregion

		#region getExeName

		/// <summary>
		/// Strips the folder and the last extension to give the display name, e.g.
		/// "C:\Tools\edit.exe" becomes "edit".
		/// </summary>
		private string getExeName(string sPath)
		{
            return System.IO.Path.GetFileNameWithoutExtension(sPath);
		}

		#endregion

		#region AddProgramFromFile

		/// <summary>
		/// Opens a single-file picker. With licenseOnly true, only the zip/lic filter is offered. A
		/// license, or an update zip, is passed to OnDriveArrived. Any other file is appended as an
		/// external program. The panel is redrawn at the end, unless a license install returned
		/// false, which runs the OK path and returns early.
		/// </summary>
		private void AddProgramFromFile(bool licenseOnly = false)
		{
			try
			{
				using (OpenFileDialog openFileDialog = new OpenFileDialog())
				{
                    Dictionary<string, System.IO.FileInfo> zipFiles = new Dictionary<string, System.IO.FileInfo>();
					openFileDialog.InitialDirectory = AppConfig.GetInstance.FormatPath;

                    // Filters are "label|pattern" pairs, and the first pair matches both .zip and
                    // .lic. The resource string appended below adds a second pair.
                    openFileDialog.Filter = "Plugin aControlUpdate |*.zip;*.lic";
                        if (!licenseOnly)
                            openFileDialog.Filter += "|" + NGResource.ProgramSettingsForm_addProgramFromFile_Anwendung_AllFiles;
					openFileDialog.Multiselect = false;
					// Assigned after FormatPath, so the desktop is the folder the dialog actually
					// opens on.
					openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
					if (openFileDialog.ShowDialog(frmMDI.DefInstance()) == DialogResult.OK)
					{
                        System.IO.FileInfo destFi = new System.IO.FileInfo(openFileDialog.FileName);
                        if (System.IO.File.Exists(destFi.FullName))
						{
							string destPath = destFi.FullName;
							bool isLicense = destFi.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".lic");
                            string baseName = "aControlUpdate";
                            // && binds tighter than ||, so this reads: any .lic file, or a .zip
                            // whose name starts with the update prefix. A license therefore
                            // qualifies whatever its name.
                            if (isLicense || destFi.Name.ToLower(CultureInfo.InvariantCulture).StartsWith(baseName.ToLower(CultureInfo.InvariantCulture)) && destFi.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".zip"))
                            {
                                string path = destFi.DirectoryName;
                                bool ret = frmMDI.OnDriveArrived(ref zipFiles, destFi, path, false, 1);
                                // A license file whose OnDriveArrived call returns false runs the
                                // OK handler, which applies and exits, and skips ShowExtPrograms.
                                if (isLicense && !ret)
                                {
                                    cmdOK_Click(this, null);
                                    return;
                                }
                            }
                            else
                            {
                                // Only the list gets the new entry here; the button appears when
                                // ShowExtPrograms rebuilds the panel below.
                                AddProgramToList(getExeName(openFileDialog.FileName), openFileDialog.FileName);
                            }

						}
					}
				}
			}
			catch (Exception e)
			{
				Logger.Log(e, "AddProgramFromFile", this);
			}
			// Sits outside the try, so the panel is redrawn even after a logged exception.
			ShowExtPrograms();
		}

		#endregion

		#region AddProgramToList

		/// <summary>
		/// Nothing checks for duplicates, so adding the same path twice gives two entries.
		/// </summary>
		private void AddProgramToList(string progName, string progPath)
		{
			_extPrograms.Add(new ExtProgram(progName, progPath));
		}
		#endregion
		#region cmdUpScrollPrograms_Click

		private void cmdUpScrollPrograms_Click(object sender, EventArgs e)
		{
			Functions.ScrollUp(flExtProgs, true);
		}

		#endregion

		#region cmdDownScrollPrograms_Click

		private void cmdDownScrollPrograms_Click(object sender, EventArgs e)
		{
			Functions.ScrollDown(flExtProgs, true);
		}

		#endregion

		#region cmdAddExtProg_Click

		/// <summary>
		/// Uses the default licenseOnly false, so both filters are offered.
		/// </summary>
		private void cmdAddExtProg_Click(object sender, EventArgs e)
		{
			AddProgramFromFile();
		}

		#endregion

		#region cmdDeleteExtProg_Click

		private void cmdDeleteExtProg_Click(object sender, EventArgs e)
		{
			DeleteExtProgram();
		}

		#endregion

		#region cmdCancel_Click

		/// <summary>
		/// Discards the session's edits. It rolls back password changes, puts back DemoMode and
		/// Touch from _demoMode and _touch, restores AppConfig, and rebuilds the printer view when
		/// not in IVIEW mode. It then notifies plugins, detaches the Bluetooth handlers and closes
		/// the form. In IVIEW mode after an apply it quits the program instead of re-enabling
		/// autoconnect.
		/// </summary>
		private void cmdCancel_Click(System.Object sender, EventArgs e)
		{
            // The wait message is shown, refreshed and pumped with DoEvents so it paints before
            // the blocking work below starts.
            var oWaitForm = new WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false, null);
            oWaitForm.Show();
            oWaitForm.Refresh();
            Application.DoEvents();
			Cursor.Current = Cursors.WaitCursor;
			EnableButtons(false);
			Password.RollBack("");
			Program.DemoMode = _demoMode;
			Program.Touch = _touch;
            AppConfig.GetInstance.Restore();
			// Kept true during the restore and reset only after Close.
			Program.IsLoading = true;
            // The nested ifs without braces mean the view rebuild needs both an empty IVIEWMode
            // and an existing ApplicationForm.
            if (Program.IVIEWMode.Length == 0)
                if (ApplicationForm.DefInstance != null)
                {

                    ApplicationForm.DefInstance.ShowPrintersScrollable(AppConfig.GetInstance.ViewHorizontal, true);
                    // The checked menu item passes false to both scale and view calls; unchecked
                    // passes true.
                    if (ApplicationForm.DefInstance.nebeneinanderToolStripMenuItem.Checked)
                    {
                        ApplicationForm.DefInstance.ScalePrinterPanel(false);
                        ApplicationForm.DefInstance.SetPrinterView(false);
                    }
                    else
                    {
                        ApplicationForm.DefInstance.ScalePrinterPanel(true);
                        ApplicationForm.DefInstance.SetPrinterView(true);
                    }
                }
			Program.PluginAction(this, "ProgramSettingsForm_Cancel");
			EnableButtons(true);
            // _applied is set by ApplyChanges, so this branch quits only after an Apply in IVIEW
            // mode. It is also reached when cmdApply_Click calls this handler.
            if (Program.IVIEWMode.Length > 0 && _applied)
            {
                InfoMessage.ShowMessage(ac.aControl.NGResources.NGResource.StrMsgRebootProgram);
                Application.DoEvents();
                ShellScripts.Quit();
            }
            else
            {
                ApplicationForm.DefInstance.EnableAutoconnect(true);
            }
		    // Detached before Close so the Bluetooth singleton stops calling handlers on this
		    // form.
		    Bluetooth.DefInstance.OnBluetoothDeviceInfo -= OnBluetoothDeviceInfo;
            Bluetooth.DefInstance.OnBluetoothError -= OnBluetoothError;
			Program.ProgramsettingsVisible = false;
			Close();
			Cursor.Current = Cursors.Default;
			Program.IsLoading = false;
			// Closed last, so the wait message stays up through the whole teardown.
			oWaitForm.Close();
		}

		#endregion

		#region cmdApply_Click

		/// <summary>
		/// Applies without leaving the form, then shows a confirmation. In IVIEW mode it then runs
		/// the cancel path, which, with _applied now true, shows the reboot message and quits.
		/// Otherwise ShowConfig reloads the controls from the saved config.
		/// </summary>
		void cmdApply_Click(System.Object sender, EventArgs e)
		{
            Cursor.Current = Cursors.WaitCursor;
            var oWaitForm = new WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false, null);
            oWaitForm.Show();
            oWaitForm.Refresh();
            Application.DoEvents();
			EnableButtons(false);
			ApplyChanges();
            Cursor.Current = Cursors.Default;
            oWaitForm?.Close();
			InfoMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgValueAssumed);
			EnableButtons(true);
		    if (Program.IVIEWMode.Length > 0) cmdCancel_Click(this, null);
		    ShowConfig();
		}

		#endregion

		#region ApplyChanges

		/// <summary>
		/// Sets _applied, then saves the counter, variable and password data. Every control value
		/// is copied into AppConfig, comparing old and new first where a change needs a restart or
		/// reboot. The order matters: those comparisons must run before the matching assignments.
		/// It ends by saving settings and config, restarting the OPC server and backing up the
		/// config. The restart message appears only for a Touch change or a set RestartRequired.
		/// </summary>
		private void ApplyChanges()
		{
			_applied = true;
			if (_globalCounterInputPanel != null)
				_globalCounterInputPanel.Save();
			if (_globalVariablePanel != null)
				_globalVariablePanel.Save();
			Password.SavePasswordTables();
			Password.CommitChanges("");
			cmdApply.UnSelect();
			bool mLogSizeChanged;
		    if (Program.IVIEWMode.Length == 0)
            {
                // Cast requires every control in flNetworkCards to be an EthernetSettingsControl;
                // any other control throws, and nothing here catches it.
                List<IPConfiguration> oIpConfig = flNetworkCards.Controls
                                                                 .Cast<EthernetSettingsControl>()
                                                                 .Select(oEthernetSetting => oEthernetSetting.NetworkCard)
                                                                 .ToList();

                AppConfig.GetInstance.NetworkCards = oIpConfig;
                // The IP is set only when the "ipconfig" command-line value is absent or is not
                // "no" in any case. Touch mode must be on, and the hash of the new list must
                // differ from _cardsHash.
                if (Program.CommandLine["ipconfig"] == null || Program.CommandLine["ipconfig"].ToLower(CultureInfo.InvariantCulture) != "no")
                    if (Program.Touch && (_cardsHash != EthernetSettingsControl.GetHash(oIpConfig)))
                            Network.SetIP(oIpConfig);
            }
  		    // Assigns the same list instance, so later edits to _extPrograms also show in the
  		    // config.
  		    AppConfig.GetInstance.ExtPrograms = _extPrograms;
			// Read before the new size is written a few lines below; a true result disposes
			// LogManager after saving.
			mLogSizeChanged = AppConfig.GetInstance.MaxLogFileSize != MBToBytes((long) nmMaxSize.Value);
			// Six comma-separated fields: port, baud rate, parity index, data bits, stop bits,
			// flow-control index, e.g. "COM1,9600,0,8,1,0". Indexes use invariant culture.
			string stScanner = cbPort.SelectedItem + "," + cbBaudrate.SelectedItem + "," + cbParity.SelectedIndex.ToString(CultureInfo.InvariantCulture) + "," + cbDatabits.SelectedItem + "," + cbStopbits.SelectedItem + "," + cbFlowControl.SelectedIndex.ToString(CultureInfo.InvariantCulture);
            // Each of these four checks runs before the matching assignment below; any one
            // difference flags a restart.
            if (AppConfig.GetInstance.ScannerSettings != stScanner) Program.RestartRequired = true;
            if (AppConfig.GetInstance.Scanner_IP_PORT_Use != rbScannerTCPIP.Checked) Program.RestartRequired = true;
            if (AppConfig.GetInstance.Scanner_IP_PORT != txtQRCODE_IP_PORT.Text) Program.RestartRequired = true;
            if (AppConfig.GetInstance.DocumentStoragepathEnabled != btnQRCode_Active.IsSelected) Program.RestartRequired = true;
            AppConfig.GetInstance.ScannerSettings = stScanner;
            AppConfig.GetInstance.DocumentStoragepath = txtDocumentStorage.Text;
		    AppConfig.GetInstance.DocumentStoragepathEnabled = btnQRCode_Active.IsSelected;
			AppConfig.GetInstance.Scanner_IP_PORT_Use = rbScannerTCPIP.Checked;
			AppConfig.GetInstance.Scanner_IP_PORT = txtQRCODE_IP_PORT.Text;
            AppConfig.GetInstance.MaxLogFileSize = LogManager.MaxFileSize = MBToBytes((long) nmMaxSize.Value);
            AppConfig.GetInstance.Service = btnService_Active.IsSelected;
		    AppConfig.GetInstance.Manual = btnService_Manuell.IsSelected;
			AppConfig.GetInstance.UseLogging = btnLogging_Active.IsSelected;
			AppConfig.GetInstance.ViewModeExtended = btnViewMode_Extended.IsSelected;
			AppConfig.GetInstance.LogoffCloseConnection = chkCloseConnection.Checked;
			AppConfig.GetInstance.AutoUpdate = chkAutoUpdate.Checked;
			AppConfig.GetInstance.WindowsService = ckWindowsService.Checked;
			AppConfig.GetInstance.UseWebservice = btnWebservice_Active.IsSelected;
			AppConfig.GetInstance.FileparserXMLChangedOnly = ckDataXMLChangedOnly.Checked;
			AppConfig.GetInstance.ArchiveFileparserXML = ckArchive.Checked;
			AppConfig.GetInstance.ProxyPriority = ckProxyPriority.Checked;
			// Passwords count as enabled when the reset option is selected too.
			AppConfig.GetInstance.Passwords = (btnPassword_Active.IsSelected || btnPWReset.IsSelected);
			AppConfig.GetInstance.PasswordsLdap = btnPassword_Active_Ldap.IsSelected;
            AppConfig.GetInstance.LdapDomain = txtDomain.Text;
			// Any text other than AZERTY or QWERTY, including empty, selects Qwertz; the enum name
			// is then stored.
			switch (cboKeyboardlayout.Text.ToUpper())
			{
				case "AZERTY":
					TouchKeyboard.CurrentKeyboardLayout = TouchKeyboard.KeyboardLayout.Azerty;
					break;
				case "QWERTY":
					TouchKeyboard.CurrentKeyboardLayout = TouchKeyboard.KeyboardLayout.Qwerty;
					break;
				default:
					TouchKeyboard.CurrentKeyboardLayout = TouchKeyboard.KeyboardLayout.Qwertz;
					break;
			}
			AppConfig.GetInstance.Keyboard = TouchKeyboard.CurrentKeyboardLayout.ToString();

			//cut off * wildcard from ldap filter before saving, prevent filter:=(ospni=*)
			txtLdapFilter.Text = txtLdapFilter.Text.Replace("*", "");

			// Stored after the stripping above, and the text box shows the stripped value too.
			AppConfig.GetInstance.LdapFilter = txtLdapFilter.Text;
			AppConfig.GetInstance.LdapServer = txtLdapServer.Text;
            AppConfig.GetInstance.LdapCache = ckLDAPCache.Checked;
            AppConfig.GetInstance.OPCUA = ckOPCUA.Checked;
			AppConfig.GetInstance.InstanceName = txtInstanceName.Text;
		    AppConfig.GetInstance.IgnorePrintformatParameters = btnParameters_Ignore.IsSelected;

            AppConfig.GetInstance.TimeServerAddress = txtTimeServer.Text;
            // Both conditions are needed: a disabled button stores false even when selected.
            AppConfig.GetInstance.TimeServer = btnTimeServerActive.Enabled && btnTimeServerActive.IsSelected;

            AppConfig.GetInstance.UseAutoLogoff = ckAutoLogoff.Checked;
		    AppConfig.GetInstance.AutoLogoff = Functions.Val(txtAutoLogoff.Text).ToString();

		    AppConfig.GetInstance.FileParserXML = GetXMLKeyValuePairs();

			// Copies the init file over Resource.json, overwriting it, and waits one second. If
			// the init file is missing nothing is copied.
			if (btnPWReset.IsSelected)
			{
				string path = Program.ApplicationDataPath();
				if (!path.EndsWith(Program.PathSep))
					path += Program.PathSep;
				string sourcePath = path + "Resource.json.init";
				string destPath = path + "Resource.json";

				if (System.IO.File.Exists(sourcePath))
				{
					System.IO.File.Copy(sourcePath, destPath, true);
                    System.Threading.Thread.Sleep(1000);
				}

			}

            if (AppConfig.GetInstance.DB_Use != btnDBActive.IsSelected)
                AppConfig.GetInstance.DB_Use = btnDBActive.IsSelected;

            if (AppConfig.GetInstance.DB_ConnectionString != txtDBConnectionString.Text)
                AppConfig.GetInstance.DB_ConnectionString = txtDBConnectionString.Text;


            // Any change to a Wi-Fi field or the hostname sets _reboot to Program.WifiEnabled.
            // Nothing here sets it back to false.
            if (AppConfig.GetInstance.WiFi_Use != btnWiFi_Active.IsSelected)
            {
                AppConfig.GetInstance.WiFi_Use = btnWiFi_Active.IsSelected;
                _reboot = Program.WifiEnabled; 
            }

		    if (AppConfig.GetInstance.WiFi_SSID != cboWiFi_SSID.Text)
		    {
		        AppConfig.GetInstance.WiFi_SSID = cboWiFi_SSID.Text;
                _reboot = Program.WifiEnabled;
            }

		    if (AppConfig.GetInstance.HostName != txtHostname.Text)
		    {
                AppConfig.GetInstance.HostName = txtHostname.Text;
                _reboot = Program.WifiEnabled;
            }

            // The box is replaced by the CreatePWHash result, which is split on '|': "a|b" gives
            // passphrase "a" and password "b". With no '|' the password stays empty.
            txtWiFi_Password.Text = CreatePWHash(txtWiFi_Password.Text);
            string password = "";
            string passphrase = "";
            if (txtWiFi_Password.Text.Length > 0)
            {
                string[] tokens = txtWiFi_Password.Text.Split('|');
                passphrase = tokens[0];
                if (tokens.Length > 1)
                    password = tokens[1];
            }

            // Compared after the conversion, so the stored value is the converted text.
            if (AppConfig.GetInstance.WiFi_Password != txtWiFi_Password.Text)
            { 
                AppConfig.GetInstance.WiFi_Password = txtWiFi_Password.Text;
                _reboot = Program.WifiEnabled;
            }
            if (AppConfig.GetInstance.WiFi_KeyType != cbo_WiFi_KeyType.Text)
            {
                AppConfig.GetInstance.WiFi_KeyType = cbo_WiFi_KeyType.Text;
                _reboot = Program.WifiEnabled;
            }

            if (AppConfig.GetInstance.WiFi_Username != txtWiFi_Username.Text)
            {
                AppConfig.GetInstance.WiFi_Username = txtWiFi_Username.Text;
                _reboot = Program.WifiEnabled;
            }

            // Without Bluetooth support the use flag is forced off; the name is written only when
            // support exists.
            if (Program.BlueToothEnabled)
            {
                if (AppConfig.GetInstance.Bluetooth_Use != btnBluetooth_Active.IsSelected)
                    AppConfig.GetInstance.Bluetooth_Use = btnBluetooth_Active.IsSelected;

                AppConfig.GetInstance.Bluetooth_Name = txtBluetoothName.Text;
                Bluetooth.DefInstance.Update(txtBluetoothName.Text);
            }
            else
            {
                AppConfig.GetInstance.Bluetooth_Use = false;
            }

            // Linux only, with Wi-Fi both supported and chosen. The interfaces file is always
            // rewritten with DHCP for eth0 and wlan0, and wlan0 is pointed at wpa_supplicant.conf.
            if (Program.WifiEnabled && AppConfig.GetInstance.WiFi_Use)
            {
                if (Program.LinuxOS)
                {
                    #region wifi configuration files

                    string iface = "";
                    iface += "# Include files from /etc/network/interfaces.d:" + Environment.NewLine;
                    iface += "source-directory /etc/network/interfaces.d" + Environment.NewLine;
                    iface += Environment.NewLine;
                    iface += "auto lo" + Environment.NewLine;
                    iface += "iface lo inet loopback" + Environment.NewLine;
                    iface += "allow-hotplug eth0" + Environment.NewLine;
                    iface += "iface eth0 inet dhcp" + Environment.NewLine;
                    iface += Environment.NewLine;
                    iface += "allow-hotplug wlan0" + Environment.NewLine; 
                    iface += "iface wlan0 inet dhcp" + Environment.NewLine;
                    iface += "    wpa-conf /etc/wpa_supplicant/wpa_supplicant.conf" + Environment.NewLine;

                    System.IO.File.WriteAllText("/etc/network/interfaces", iface);

                    // The supplicant file is rewritten only when key type, username, password and
                    // SSID are all non-empty, even for key type NONE. An unknown key type gives a
                    // network block holding only the SSID.
                    if (cbo_WiFi_KeyType.Text != "" && txtWiFi_Username.Text != "" && txtWiFi_Password.Text != "" && cboWiFi_SSID.Text != "")
					{
						iface = "";
						iface += "ctrl_interface=DIR=/var/run/wpa_supplicant GROUP=netdev" + Environment.NewLine;
						iface += "update_config=1" + Environment.NewLine;
						iface += "network={" + Environment.NewLine;
						// Uses the config value, already updated from cboWiFi_SSID above.
						iface += "    ssid=\"" + AppConfig.GetInstance.WiFi_SSID + "\"" + Environment.NewLine;

						if (cbo_WiFi_KeyType.Text == "NONE")
						{

							iface += "    auth_alg=OPEN" + Environment.NewLine;
							iface += "    key_mgmt=NONE" + Environment.NewLine;
							iface += "    wep_tx_keyidx=0" + Environment.NewLine;
						}
						else if (cbo_WiFi_KeyType.Text == "WEP")
						{
							iface += "    auth_alg=OPEN" + Environment.NewLine;
							iface += "    key_mgmt=NONE" + Environment.NewLine;
							// The WEP and PSK modes use the second token, password. The EAP block
							// below uses the first token, passphrase, with the username as
							// identity.
							iface += "    wep_key0=\"" + password + "\"" + Environment.NewLine;

						}
						else if (cbo_WiFi_KeyType.Text == "WEP shared")
						{
							iface += "    auth_alg=SHARED" + Environment.NewLine;
							iface += "    key_mgmt=NONE" + Environment.NewLine;
							iface += "    wep_key0=\"" + password + "\"" + Environment.NewLine;
							iface += "    priority=2" + Environment.NewLine;
						}
						else if (cbo_WiFi_KeyType.Text == "WPA-PSK")
						{
							iface += "    auth_alg=OPEN" + Environment.NewLine;
							iface += "    proto=WPA" + Environment.NewLine;
							iface += "    key_mgmt=WPA-PSK" + Environment.NewLine;
							iface += "    pairwise=TKIP" + Environment.NewLine;
							iface += "    group=TKIP" + Environment.NewLine;
							iface += "    psk=\"" + password + "\"" + Environment.NewLine;
						}
						else if (cbo_WiFi_KeyType.Text == "WPA2-PSK")
						{
							iface += "    auth_alg=OPEN" + Environment.NewLine;
							iface += "    proto=RSN" + Environment.NewLine;
							iface += "    key_mgmt=WPA-PSK" + Environment.NewLine;
							iface += "    pairwise=CCMP" + Environment.NewLine;
							iface += "    group=CCMP" + Environment.NewLine;
							iface += "    psk=\"" + password + "\"" + Environment.NewLine;

						}
						else if (cbo_WiFi_KeyType.Text == "WPA2-EAP")
						{
							iface += "    proto=RSN" + Environment.NewLine;
							iface += "    key_mgmt=WPA-EAP" + Environment.NewLine;
							iface += "    pairwise=CCMP " + Environment.NewLine;
							iface += "    auth_alg=OPEN" + Environment.NewLine;
							iface += "    eap=PEAP" + Environment.NewLine;
							iface += "    identity=\"" + AppConfig.GetInstance.WiFi_Username + "\"" + Environment.NewLine;
							iface += "    password=\"" + passphrase + "\"" + Environment.NewLine;
							iface += "    phase2=\"auth=MSCHAPV2\"" + Environment.NewLine;


						}
                        iface += "}" + Environment.NewLine;
                        System.IO.File.WriteAllText("/etc/wpa_supplicant/wpa_supplicant.conf", iface);
                    }
                    // The interface is cycled after the files are written.
                    ShellScripts.Execute("ip link set wlan0 up", 0);
                    ShellScripts.Execute("ifconfig wlan0 down", 0);
                    ShellScripts.Execute("ifconfig wlan0 up", 0);

                    // Runs only inside this Linux Wi-Fi branch, so a hostname change on other
                    // setups updates only the config.
                    SetHostname();

                    #endregion
                }
            }
			Properties.Settings.Default.UseCommonAppDataPath = chkGlobalPaths.Checked;
			Password.PW.Timeout = Functions.Val(txtAutoLogoff.Text);
		    Program.SaveSettings();

			CheckPasswordReload();
			ApplicationForm.StartOPCServer();

			// Cloud settings are cleared on every form controller after each apply.
			foreach (FormController oCtrl in FormControllerManager.DefInstance.ControllerList)
			{
				oCtrl.Cloud = null;
				oCtrl.CloudAccount = "";
				oCtrl.CloudPassword = "";
			}
			// Compared before the overwrite on the next line; a difference forces the restart
			// message.
			var changeKeyboardLayout = (AppConfig.GetInstance.Touch != Program.Touch);
			AppConfig.GetInstance.Touch = Program.Touch;


			AppConfig.GetInstance.SaveConfig();
			PrinterGroup.AddMappedFileSystemWatcher();
			if (mLogSizeChanged)
				LogManager.Dispose();
			Password.InitializeTimer();
		    // Outside Linux, the startup shortcut is requested when the Windows service or Touch
		    // mode is on.
		    if (!Program.LinuxOS)
                SetStartup(AppConfig.GetInstance.WindowsService || Program.Touch);
            
			Program.PluginAction(this, "ProgramSettingsForm_OK");
			AppConfig.GetInstance.Backup();
			Application.DoEvents();
			// Returns quietly unless Touch changed or a restart was flagged; RestartRequired is
			// cleared once the message has shown.
			if (!changeKeyboardLayout && !Program.RestartRequired)
				return;
			InfoMessage.ShowMessage(ac.aControl.NGResources.NGResource.StrMsgRebootProgram);
			Program.RestartRequired = false;
		}
		#endregion

		#region SetStartup

		/// <summary>
		/// Keeps a shortcut in the user's Startup folder. With startup false, an existing shortcut
		/// is deleted unless in Touch mode. With startup true and no shortcut, one is created
		/// through WSH that points at the running assembly. An existing shortcut is never updated,
		/// and exceptions are logged.
		/// </summary>
		private void SetStartup(bool startup)
		{
			try
			{
                string myStartup = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                string strLinkname = myStartup +  System.IO.Path.DirectorySeparatorChar + "aControl.lnk";

				if (!startup && System.IO.File.Exists(strLinkname))
				{
					if (!Program.Touch)
                        System.IO.File.Delete(strLinkname);
				}
                else if (startup && !System.IO.File.Exists(strLinkname))
				{
                    IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell(); 
                    var myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                    IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(strLinkname);
                    shortcut.Description = "aControl";                   
                    shortcut.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    shortcut.TargetPath = myAssembly.Location;
                    shortcut.IconLocation = AppDomain.CurrentDomain.BaseDirectory + "aControl.exe";
                    shortcut.Save();
				}
			}
			catch (Exception e)
			{
				Logger.Log(e, "SetStartup", this);
			}
		}
		#endregion

        /// <summary>
        /// Keeps only ASCII letters, digits and hyphens, e.g. "my host_1" becomes "myhost1". If
        /// that differs from /etc/hostname with newlines removed, it is written back to the box and
        /// /etc/hostname. Every occurrence of the old name in /etc/hosts is replaced, even inside
        /// longer words. The hostname is then set, and the SSH host keys are regenerated.
        /// </summary>
        private void SetHostname()
        {
            if (Regex.Replace(txtHostname.Text, "[^a-zA-Z0-9-]", "") != System.IO.File.ReadAllText("/etc/hostname").Replace(Environment.NewLine, ""))
            {
                string hostname = Regex.Replace(txtHostname.Text, "[^a-zA-Z0-9-]", "");
                txtHostname.Text = hostname;


                string hostnamePath = "/etc/hostname";
                string oldHostname = System.IO.File.ReadAllText(hostnamePath).Replace(Environment.NewLine, "");
                string hostsPath = "/etc/hosts";

                if (System.IO.File.Exists(hostsPath))
                {
                    string hosts = System.IO.File.ReadAllText(hostsPath);
                    hosts = hosts.Replace(oldHostname, hostname);
                    System.IO.File.WriteAllText(hostsPath, hosts);
                }

                System.IO.File.WriteAllText(hostnamePath, hostname);
                ShellScripts.Execute("hostname -b " + hostname, 0);
                // The old host keys are deleted, new ones are made by reconfiguring
                // openssh-server, then ssh is restarted.
                ShellScripts.Execute("rm /etc/ssh/ssh_host_*", 0);
                ShellScripts.Execute("dpkg-reconfigure openssh-server", 0);
                ShellScripts.Execute("service ssh restart", 0);

            }

        }
		#region cmdOK_Click

		/// <summary>
		/// Also called from AddProgramFromFile with null EventArgs, so it must not depend on e.
		/// </summary>
		private void cmdOK_Click(System.Object sender, EventArgs e)
		{
			ApplyAndExit();
		}
		#endregion

	}
}
