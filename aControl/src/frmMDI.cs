/*
 * Provides the application's single MDI main window and reacts when removable drives are plugged
 * in. DefInstance lazily creates the window in Program.Mdi, applies the icon, help file, saved and
 * command-line size and flags, and starts a DriveDetector whose arrival event feeds
 * OnDriveArrived. That handler scans the drive root and its printer folder. It first calls the
 * FileInfo overload in collect mode to read update package versions, then lets the user pick one
 * and calls the overload again to install it. The overload prompts for firmware, installs licenses
 * and unpacks update zips whose rewritten update.bat runs through cmd.exe. Two static flags block
 * a second scan while one runs, and block further file handling once a firmware update has
 * started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Dialogs;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.Controls;
using ac.NGLibrary;
using ac.aControl.NGResources.MessageBoxes;
using Filesystem = ac.Controls.Filesystem;
namespace ac.aControl
{
	/// <summary>
	/// MDI container whose one instance lives in Program.Mdi; child and dialog forms attach to it
	/// through DefInstance.
	/// </summary>
	public class frmMDI : Form
	{
		public IContainer components = null;
		
		private HelpProvider helpProvider1;
		
		/// <summary>
		/// Shared drive watcher, created anew each time DefInstance builds a new window.
		/// </summary>
		public static DriveDetector DriveDetector1;
		
		public frmMDI()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Returns the existing window, or builds and configures a new one when Program.Mdi is null
		/// or disposed; only the creating call runs the setup below.
		/// </summary>
		public static frmMDI DefInstance()
		{
			
			if (Program.Mdi == null || Program.Mdi.IsDisposed)
			{
				Program.Mdi = new frmMDI();
				// The icon follows Program.CompanyLogo; any other value keeps the designer icon.
				if (Program.CompanyLogo==Program.Company.GarlaVio) {
					Program.Mdi.Icon= Resources.ac;
				}
				else if (Program.CompanyLogo==Program.Company.Tortalin) {
					Program.Mdi.Icon= Resources.tortalin1;
				}
				DriveDetector1 = new DriveDetector();
				// The event is static on DriveDetector, so unsubscribing first keeps a recreated
				// window from handling each arrival twice.
				DriveDetector.DeviceArrived -= OnDriveArrived1;
				DriveDetector.DeviceArrived += OnDriveArrived1;
				DriveDetector1.Start();
				
				// Broker mode on a non-Linux system returns right after drive detection starts,
				// skipping sizing, help file, border and showing the window.
				if (Program.Broker)
				{
					if(!Program.LinuxOS)
					{
						return Program.Mdi;
					}
				}
				// Saved size is restored only while loading and only when both width and height
				// are positive; the command-line values below run later and win.
				if (Program.IsLoading)
				{
				    var top = Settings.Default.Width;
					if (top > 0 && Settings.Default.Height > 0)
					{
						Program.Mdi.Width = Settings.Default.Width;
						Program.Mdi.Height = Settings.Default.Height;
					}
				}
				
				
				// Builds a per-language help path from the UI culture, e.g. StartupPath + PathSep
				// + "helpDE.chm" under a German UI; if that file is missing, the resource default
				// name is used.
				string helpFile = string.Concat(new [] { Application.StartupPath, Program.PathSep, "help", Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper(), ".chm"});
				if(File.Exists(helpFile))
				{
					Program.Mdi.helpProvider1.HelpNamespace = helpFile;
				}
				else
				{
					Program.Mdi.helpProvider1.HelpNamespace = Application.StartupPath + Program.PathSep + NGResource.frmMDI_DefInstance__CHMhelpDefaultName;
				}		
				// Touch devices get a hidden cursor and no border; other devices get a sizable
				// border, replacing the designer's None.
				if (Program.Touch)
				{
					Cursor.Hide();
					Program.Mdi.FormBorderStyle = FormBorderStyle.None;
				}
				else
				{
					Program.Mdi.FormBorderStyle = FormBorderStyle.Sizable;
				}
				// Height and width switches are parsed with Functions.Val and applied only when
				// above zero, e.g. height=768 sets Height to 768.
				if (Program.CommandLine["height"] != null && Functions.Val(Program.CommandLine["height"]) > 0.0)
				{
					Program.Mdi.Height = (int)Functions.Val(Program.CommandLine["height"]);
				}
				if (Program.CommandLine["width"] != null && Functions.Val(Program.CommandLine["width"]) > 0.0)
				{
					Program.Mdi.Width = (int)Functions.Val(Program.CommandLine["width"]);
				}
				// As a service the window is minimized and not shown here; otherwise it is shown
				// before the maximized and top switches are applied.
				if(Program.RunAsService)
					Program.Mdi.WindowState = FormWindowState.Minimized;
				else
					Program.Mdi.Show();
				// Maximized and top accept yes, 1 or y in any case; any other value leaves the
				// window unchanged.
				if (Program.CommandLine["maximized"] != null && (Program.CommandLine["maximized"].ToLower(CultureInfo.InvariantCulture) == "yes" || Program.CommandLine["maximized"].ToLower(CultureInfo.InvariantCulture) == "1" || Program.CommandLine["maximized"].ToLower(CultureInfo.InvariantCulture) == "y"))
				{
					Logger.LogInfo("Application Start", "Program /maximized=" + Program.CommandLine["maximized"]);
					Program.Mdi.WindowState = FormWindowState.Maximized;
				}
				if (Program.CommandLine["top"] != null && (Program.CommandLine["top"].ToLower(CultureInfo.InvariantCulture) == "yes" || Program.CommandLine["top"].ToLower(CultureInfo.InvariantCulture) == "1" || Program.CommandLine["top"].ToLower(CultureInfo.InvariantCulture) == "y"))
				{
					Logger.LogInfo("Application Start", "Program /top=" + Program.CommandLine["top"]);
					Program.Mdi.TopMost = true;
				}
				if (!Program.Touch)
				{
					// The minimum size applies only outside touch mode.
					Program.Mdi.MinimumSize = new Size(869, 638);
				}
			}
			return Program.Mdi;
		}
		
		/// <summary>
		/// Adapts the detector event to OnDriveArrived, setting HookQueryRemove on the event args
		/// first.
		/// </summary>
		private static void OnDriveArrived1(object sender, DriveDetector.DriveDetectorEventArgs e)
		{
			e.HookQueryRemove = true;
			frmMDI.OnDriveArrived(sender, e.Drive);
		}
		
        /// <summary>
        /// Re-entrancy flag for OnDriveArrived; it is set at entry and cleared in the finally
        /// block, so a failing scan does not block later drives.
        /// </summary>
        private static bool _drivearrived = false;
        /// <summary>
        /// Full paths of .ttf files found on the last scanned drive while IVIEWMode is set; the
        /// list is replaced at the start of every arrival.
        /// </summary>
        public static List<string> CurrentUSBFonts { get; set; } = new List<string>();
		
		/// <summary>
		/// Scans an arrived drive in two passes: the first classifies each file and collects update
		/// package versions into acontrolUpdateFiles, the second installs the one chosen.
		/// Exceptions are swallowed, both per file and for the whole scan.
		/// </summary>
		private static void OnDriveArrived(object sender, string drive)
		{
		    if (_drivearrived) return;
		    _drivearrived = true;
		    try
		    {
		        // Fonts are cleared even when USB updates are disabled, so a drive without fonts
		        // leaves the list empty.
		        CurrentUSBFonts=new List<string>();
		        if(!Program.USBUpdateEnabled) return;
		        // Clears the flag that a started firmware update set, so each new drive can be
		        // handled again.
		        _isUpdating=false;
		        Program.SetLanguage(Thread.CurrentThread, null);
		        var acontrolUpdateFiles = new Dictionary<string, FileInfo>();
		        var d = drive;
		        // Appends the separator when it is missing, so a bare drive name gets one before
		        // folder names are added.
		        if (!d.EndsWith(Program.PathSep, StringComparison.Ordinal)) d += Program.PathSep;
		        var filelist = Directory.GetFiles(d).ToList();
		        var printerDir = d + "printer";
		        // Files in a printer subfolder are added too; the lower-case name is tried first,
		        // and the upper-case one only when it does not exist.
		        if (Directory.Exists(printerDir)) filelist.AddRange(Directory.GetFiles(printerDir));
		        else if(Directory.Exists(d+"PRINTER")) filelist.AddRange(Directory.GetFiles(d+"PRINTER"));
		        var isLorvenex = Program.IsLorvenex;
		        foreach (var file in filelist)
				{
					try
					{
						FileInfo fileInfo = new FileInfo(file);
					    // While a firmware update is pending in IVIEWMode, outside broker mode and
					    // unless IsLorvenex is set, only XLU or XLV .bin files are handled, and
					    // they go straight to the overload without collecting.
					    if (!Program.Broker&&Program.IVIEWMode.Length>0 && Program.FirmwareUpdateNeeded && !isLorvenex)
					    {
					        if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("XLU".ToLower(CultureInfo.InvariantCulture)) &&
					            fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".bin"))
					            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive);
					        else if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("XLV".ToLower(CultureInfo.InvariantCulture)) &&
					                 fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".bin"))
					            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive);
					    }
					    else
					    {
					        // License files, firmware packages and update zips are passed with
					        // collect set; on non-Linux systems an update zip then only registers
					        // its version here.
					        if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("aControlLicense".ToLower(CultureInfo.InvariantCulture)))
					        {
					            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, true);
					        }
					        else if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("Firmware".ToLower(CultureInfo.InvariantCulture)) &&
					                 (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".atouch")||
					                      fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".slicfw")))
					        {
					            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, true);
					        }
					        else if (!Program.Broker)
					        {
					            if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("aControlUpdate".ToLower(CultureInfo.InvariantCulture)) &&
					                fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".zip"))
					                OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, true);
					            // Outside broker mode, .bin files starting with XLU or XLV go
					            // straight to the firmware prompt unless IsLorvenex is set.
					            if (!isLorvenex&&fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("XLU".ToLower(CultureInfo.InvariantCulture)) &&
					                     fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".bin"))
					                OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive);
					            else if (!isLorvenex&&fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("XLV".ToLower(CultureInfo.InvariantCulture)) &&
					                     fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".bin"))
					                OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive);
					            else if (Program.IVIEWMode.Length>0 && fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".ttf")) {
					                if (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith("ttf",StringComparison.Ordinal)) {
					                    if(!CurrentUSBFonts.Contains(fileInfo.FullName))CurrentUSBFonts.Add(fileInfo.FullName);
					                }
					            }
					        }
					    }
					}
					catch (Exception)
					{
					}
				}
				// After this loop upfile holds the file of the last key, which is the one
				// installed when there is a single entry.
				var upfile = "";
				var entries = new List<string>();
				foreach (var ip in acontrolUpdateFiles.Keys)
				{
				    entries.Add(ip);
				    upfile = acontrolUpdateFiles[ip].FullName;
				}
				// With several versions the user picks one from a list; the prompt text is
				// MsgUpdate with %1 and () removed, cut at its first period. Cancelling or an
				// empty pick clears both upfile and entries, so nothing is installed.
				if (entries.Count > 1)
				{
				    var msg = NGResource.MsgUpdate.Replace("%1","").Replace("()","").Split('.')[0];
				    var smfrm = new SelectMessage(entries, msg);
				    if (smfrm.ShowDialog() == DialogResult.Yes && smfrm.SelectedItem!="") {
				        // A failed password check ends the scan without installing.
				        if (!Password.CheckPassword(new Guid("83e2110c-f787-464e-8627-6b1737a516bb"), false)) return;
				        upfile = acontrolUpdateFiles[smfrm.SelectedItem].FullName;
				    }
				    else {
				        upfile = "";
				        entries.Clear();
				    }
				}
				// Example: two zips reporting versions 2.1 and 2.2 give two entries; picking 2.2
				// sets upfile to its zip, which the loop below passes with entries 2, so the
				// overload skips its own confirmation.
				if (!string.IsNullOrEmpty(upfile) || entries.Count == 1)
				{
				    foreach (var file in filelist)
				    {
				        try
				        {
                            // Only the selected file is processed, now with collect off, and the
                            // break stops the loop after it.
                            if (upfile == file)
						    {
						        FileInfo fileInfo = new FileInfo(file);
						        if (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".lic"))
						        {
						            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, false, entries.Count);
						        }
						        if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("aControlUpdate".ToLower(CultureInfo.InvariantCulture)) &&
						            fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".zip"))
						            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, false, entries.Count);
						        else if(fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("Firmware".ToLower(CultureInfo.InvariantCulture)) &&
						                (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".atouch")||
						                    fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".slicfw")))
						            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, false, entries.Count);
						        else if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("XLU".ToLower(CultureInfo.InvariantCulture)) &&
						                 fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".bin"))
						            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, false, entries.Count);
						        else if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture).StartsWith("XLV".ToLower(CultureInfo.InvariantCulture)) &&
						                 fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith(".bin"))
						            OnDriveArrived(ref acontrolUpdateFiles, fileInfo, drive, false, entries.Count);
						        break;
						    }
						}
						catch (Exception)
						{
						}
					}
				}
		    }
		    catch (Exception)
		    {
		    }
		    finally
		    {
		        _drivearrived = false;
		    }
		}

		/// <summary>
		/// Attaches a form as MDI child of this window, shows it and raises it.
		/// </summary>
		public void ShowForm(Form mdiChild)
		{
			mdiChild.MdiParent = this;
			mdiChild.Show();
			mdiChild.BringToFront();
		}
		
		/// <summary>
		/// Set once a firmware update is started; while it is set, every overload call returns at
		/// once until the next drive arrival clears it.
		/// </summary>
		private static bool _isUpdating = false;
		/// <summary>
		/// Handles one file from a drive. Firmware files, and on Linux every file, go to a
		/// confirmation prompt; otherwise license files are installed and zips are unpacked to a
		/// fresh temp folder, where update.bat is filled in and run. In collect mode a zip only
		/// adds its version.txt text as a key to acontrolUpdateFiles. Returns false after
		/// update.bat has been launched.
		/// </summary>
		public static bool OnDriveArrived(ref Dictionary<string, FileInfo> acontrolUpdateFiles, FileInfo fileInfo, string eDrive, bool collect = false, int entries = 1)
		{
		    var retval = true;
		    if(_isUpdating || !Program.USBUpdateEnabled) return retval;
			var wfrm = new WaitMessage(NGResource.StrPleaseWait);
			if (File.Exists(fileInfo.FullName))
			{
				var isLinux = Program.LinuxOS;
				if (isLinux || isLinux &&
				    fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).EndsWith("ttf", StringComparison.Ordinal
				    ) || IsFirmwareFile(fileInfo))
				{
				    // The prompt appears only when the application form has no update started or
				    // finished and StartupPath holds no file of the same name.
				    if (!ApplicationForm.DefInstance.CheckUpdateStarted() &&
				        !ApplicationForm.DefInstance.CheckUpdateFinished() &&
				        !File.Exists(Application.StartupPath + Program.PathSep + fileInfo.Name))
				    {
				        if(isLinux)
				        {
				            var showmsg = true;
				            var msg = NGResource.MsgUpdate.Replace("%1", fileInfo.Name);
				            var isLorvenex = Program.IsLorvenex;
				            // The product name in the message is swapped according to the
				            // extension, and slicfw messages are suppressed unless IsLorvenex is
				            // set.
				            if (!isLorvenex && fileInfo.Extension.EndsWith("atouch"))
				                msg = msg.Replace("aControl", "aTouch-Lite");
				            else if (fileInfo.Extension.EndsWith("slicfw"))
				                msg = msg.Replace("aControl", "XL7000");
				            if(!isLorvenex&&fileInfo.Extension.EndsWith("slicfw")) showmsg=false;
				            if (showmsg)
				            {
				                // When the message, which includes the file name, contains
				                // _ui_reboot, the application quits through ShellScripts instead
				                // of prompting.
				                if (msg.ToLower(CultureInfo.InvariantCulture).Contains("_ui_reboot"))
				                {
				                    ShellScripts.SuppressQuit = false;
				                    ShellScripts.Quit();
				                    return retval;
				                }
				                var msgfrm = new YesNoMessage(msg);
				                var result = DialogResult.No;
				                // The dialog is shown only for a single entry; otherwise the
				                // result stays No. A Yes still requires the password.
				                if(entries==1) result = msgfrm.ShowDialog();
				                Application.DoEvents();
				                if (result == DialogResult.Yes) {
				                    if (!Password.CheckPassword(new Guid("83e2110c-f787-464e-8627-6b1737a516bb"), false)) return retval;
				                }
				                // While a firmware update is pending in IVIEWMode, the file is
				                // only stored in Program.FirmwareFile: slicfw files when
				                // IsLorvenex is set, bin files otherwise.
				                if(Program.IVIEWMode.Length>0 && Program.FirmwareUpdateNeeded){
				                    if (Program.IsLorvenex)
				                    {
				                        if (result == DialogResult.Yes && fileInfo.Extension.EndsWith("slicfw"))
				                        {
				                            Program.FirmwareFile = fileInfo.FullName;
				                        }

				                    }
				                    else
				                    {
				                        if (result == DialogResult.Yes && fileInfo.Extension.EndsWith("bin"))
				                        {
				                            Program.FirmwareFile = fileInfo.FullName;
				                        }
				                    }
				                }
				                else {
				                    // Otherwise the extension chooses the update routine and
				                    // printer type, and _isUpdating blocks further files until the
				                    // next drive arrival.
				                    if (result == DialogResult.Yes && (fileInfo.Extension.EndsWith("atouch") ||fileInfo.Extension.EndsWith("slicfw")))
				                    {
                                        _isUpdating=true;
				                        SendFirmwarePanel.UpdateAtouch(fileInfo.FullName);
				                    }
				                    else if (result == DialogResult.Yes && fileInfo.Extension.EndsWith("bin"))
				                    {
                                        _isUpdating=true;
				                        SendFirmwarePanel.UpdatePrinter(fileInfo.FullName, Printer.TYPE_53_Series);
				                    }
				                    else if (result == DialogResult.Yes && fileInfo.Name.ToLower(CultureInfo.InvariantCulture) == "ttng.exe")
				                    {
                                        _isUpdating=true;
				                        SendFirmwarePanel.UpdatePrinter(fileInfo.FullName, Printer.TYPE_NG_Series);
				                    }
				                    else if (result == DialogResult.Yes && fileInfo.Extension.EndsWith("fwa"))
				                    {
                                        _isUpdating=true;
				                        SendFirmwarePanel.UpdatePrinter(fileInfo.FullName, Printer.TYPE_APC_Series);
				                    }
				                }
				            }
				        }
				    }
				    return retval;
				}
				// Non-firmware files on non-Linux systems reach this point; while a firmware
				// update is pending in IVIEWMode they are ignored.
				if(Program.IVIEWMode.Length>0 && Program.FirmwareUpdateNeeded)
					return retval;
				wfrm.Show();
				wfrm.Refresh();
				wfrm.TopMost = false;
				Application.DoEvents();
				try
				{
					// The temp folder name is the temp path + aControlUpdate_ + a short new GUID +
					// the zip name, so repeated calls never share extracted files.
					Thread.Sleep(500);
					var tmpDir = Path.GetTempPath() + "aControlUpdate_"+ PasswordDialog.ShortGUID(Guid.NewGuid()) + fileInfo.Name;
					// License files skip the zip handling and go to InstallLicense.
					if (fileInfo.Extension.ToLower().Contains(".lic"))
					{
						retval = InstallLicense(fileInfo);
						wfrm.Close();
						return !retval;
					}
					
					// Each entry is extracted with overwrite; a failing entry is skipped and the
					// rest still extract.
					using (var zipFile = Ionic.Zip.ZipFile.Read(fileInfo.FullName))
					{
						foreach (var zipEntry in zipFile)
						{
							try
							{
								zipEntry.Extract(tmpDir, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
							}
							catch (Exception)
							{
							}
						}
					}
					Thread.Sleep(500);
					Application.DoEvents();
					
					var f = tmpDir + Program.PathSep + "update.bat";
					
					// Without an update.bat in the package, nothing is installed.
					if (File.Exists(f))
					{
						var MSIPath = "";
						// If several .msi files exist, the last one enumerated is used for
						// %MSIPATH%; with none, the path ends at the folder separator.
						foreach (var ufile in Directory.GetFiles(tmpDir))
						{
							var ufileinfo = new FileInfo(ufile);
							if (ufileinfo.Extension.ToLower(CultureInfo.InvariantCulture) == ".msi")
							{
								MSIPath = ufileinfo.Name;
							}
						}
						// Placeholders are replaced and the batch is rewritten as ASCII; %VERSION%
						// is version.txt trimmed, with spaces turned into underscores, e.g. "2.1
						// beta" becomes 2.1_beta.
						var ssDirtorepl = File.ReadAllText(f);
						ssDirtorepl = ssDirtorepl.Replace("%TARGETDIR%", Application.StartupPath);
						ssDirtorepl = ssDirtorepl.Replace("%PRODUCTNAME%", Application.ProductName);
						ssDirtorepl = ssDirtorepl.Replace("%MSIPATH%", tmpDir + Program.PathSep + MSIPath);
						ssDirtorepl = ssDirtorepl.Replace("%TEMPDIR%", tmpDir);
						ssDirtorepl = ssDirtorepl.Replace("%DRIVE%", eDrive);
						var versfile = tmpDir + Program.PathSep + "version.txt";
						var s = "";
						if (File.Exists(versfile))
						{
							s = File.ReadAllText(versfile).Trim();
						}
						ssDirtorepl = ssDirtorepl.Replace("%VERSION%", s.Replace(" ","_"));
						File.WriteAllText(f, ssDirtorepl, Encoding.ASCII);
						Application.DoEvents();
						Thread.Sleep(1000);
						
						var ufileName = versfile;
						// Without version.txt the package is neither collected nor offered.
						if (File.Exists(ufileName))
						{
							// In collect mode the version text becomes the key for this zip and
							// the temp folder is deleted, so the second pass extracts again.
							if (collect && !acontrolUpdateFiles.ContainsKey(ufileName))
							{
								acontrolUpdateFiles.Add(s, fileInfo);
								try
								{
								    if(Directory.Exists(tmpDir)) Directory.Delete(tmpDir,true);
								}
								catch (Exception)
								{
								}
								wfrm.Close();
								return retval;
							}
							var msgfrm2 = new YesNoMessage(NGResource.MsgUpdate.Replace("%1", s));
							// Yes is preset, so a version already chosen from the list runs
							// without a second dialog; the settings password is still checked.
							var result = DialogResult.Yes;
							if(entries==1) result = msgfrm2.ShowDialog();
							if (result == DialogResult.Yes)
							{
								if (Password.CheckPassword(ApplicationForm.DefInstance.programmeinstellungenToolStripMenuItem))
								{
									var f3 = tmpDir + Program.PathSep + "update.bat";
									const string cmd = "cmd.exe";
									// Any file with deinstaller in its name is copied to the
									// Plugins folder under application data and registered as an
									// external program, named without _Deinstaller.zip and
									// aControlUpdate_, e.g. aControlUpdate_Foo_Deinstaller.zip
									// becomes Foo.
									foreach (var ufile in Directory.GetFiles(tmpDir))
									{
										var ufileinfo = new FileInfo(ufile);
										if (ufileinfo.Name.ToLower().Contains("deinstaller"))
										{
											if (AppConfig.GetInstance.CheckPluginsDir())
											{
												var pluginDrive = Filesystem.ApplicationDataPath() + Program.PathSep + "Plugins" + Program.PathSep;
												var f2 = pluginDrive + ufileinfo.Name;
												File.Copy(ufileinfo.FullName, f2, true);
												if (File.Exists(f2))
												{
													var fileInfo2 = new FileInfo(f2);
													var extPrograms = AppConfig.GetInstance.ExtPrograms;
													extPrograms.Add(new ExtProgram(fileInfo2.Name.Replace("_Deinstaller.zip", "").Replace("aControlUpdate_", ""), fileInfo2.FullName));
													AppConfig.GetInstance.ExtPrograms = extPrograms;
													AppConfig.GetInstance.SaveConfig();
												}
											}
										}
									}
									// A Deinstaller.zip run from the Plugins folder is deleted
									// after its contents have been extracted.
									if (fileInfo.FullName.EndsWith("Deinstaller.zip"))
									{
										var pluginDir = Filesystem.ApplicationDataPath() + Program.PathSep + "Plugins" + Program.PathSep;
										if (fileInfo.FullName.StartsWith(pluginDir))
										{
											File.Delete(fileInfo.FullName);
										}
									}
									// cmd.exe is taken from WINDIR\system32; if it is missing, an
									// error is shown and retval stays true.
									var cmdline = Environment.GetEnvironmentVariable("WINDIR") + Program.PathSep + "system32" + Program.PathSep + cmd;
									if (!File.Exists(cmdline))
									{
										wfrm.Close();
										ErrorMessage.ShowMessage(cmdline + " not found");
									}
									else
									{
										
										// On Vista or later the runas verb requests elevation;
										// both variants run update.bat hidden, with /C, in the
										// temp folder.
										if (IsWinVistaOrHigher())
										{
											var process = new ProcessStartInfo(cmdline)
										    {
										        WorkingDirectory = tmpDir, Arguments = "/C \"" + f3 + "\"",
										        WindowStyle = ProcessWindowStyle.Hidden, UseShellExecute = true, CreateNoWindow = true,
										        Verb = "runas"
										    };
											Process.Start(process);
										}
										else
										{
											var process = new ProcessStartInfo(cmdline)
										    {
										        WorkingDirectory = tmpDir, Arguments = "/C \"" + f3 + "\"",
										        WindowStyle = ProcessWindowStyle.Hidden, UseShellExecute = true, CreateNoWindow = true
										    };
											Process.Start(process);
										}
										// false tells the caller that the batch was launched.
										retval = false;
									}
									wfrm.Close();
								}
								else
								{
									wfrm.Close();
									InfoMessage.ShowMessage(NGResource.MsgUpdateCanceled);
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure is logged and reported as a cancelled update together with the
					// exception message.
					Logger.Log(ex, "", "aControlUpdate");
					InfoMessage.ShowMessage(NGResource.MsgUpdateCanceled + Environment.NewLine + ex.Message);
				}
			}
			wfrm.Close();
			return retval;
		}
		/// <summary>
		/// Validates the license text through the License singleton and copies a valid file into
		/// the Licenses folder as AppName_UID.lic, overwriting an existing one. Shows a warning and
		/// returns false when the folder check or the validation fails.
		/// </summary>
		private static bool InstallLicense(FileInfo fileInfo)
		{
		    if (AppConfig.GetInstance.CheckLicenseDir())
		    {
				var pluginDrive = Filesystem.ApplicationDataPath() + Program.PathSep + "Licenses";
			    var licenseContent = File.ReadAllText(fileInfo.FullName);
				var license = Classes.Config.License.GetInstance;
			    var validated = license.ValidateLicense(licenseContent);
				if (validated) {
					var licenseEntity = license.LicenseEntity;
					var f2=pluginDrive+Program.PathSep+licenseEntity.AppName+"_"+licenseEntity.UID+".lic";
					File.Copy(fileInfo.FullName, f2, true);
					InfoMessage.ShowMessage("License file installed: " + licenseEntity.AppName + Environment.NewLine + Environment.NewLine + licenseEntity.UID);
					return true;
				}
			}
		    WarningMessage.ShowMessage("Invalid license file: " + fileInfo.FullName);
		    return false;
		}
		
		/// <summary>
		/// Matches a case-sensitive extension ending of atouch, lorvenex, bin or fwa, or the name
		/// ttng.exe in any case.
		/// </summary>
		private static bool IsFirmwareFile(FileInfo fileInfo)
		{
			if (fileInfo.Extension.EndsWith("atouch")||fileInfo.Extension.EndsWith("lorvenex"))
			{
				return true;
			}
			else if (fileInfo.Extension.EndsWith("bin"))
			{
				return true;
			}
			else if (fileInfo.Name.ToLower(CultureInfo.InvariantCulture) == "ttng.exe")
			{
				return true;
			}
			else if (fileInfo.Extension.EndsWith("fwa"))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// True on NT-based Windows with a major version of 6 or higher.
		/// </summary>
		public static bool IsWinVistaOrHigher()
		{
			var oSVersion = Environment.OSVersion;
			return oSVersion.Platform == PlatformID.Win32NT && oSVersion.Version.Major >= 6;
		}
		
		/// <summary>
		/// Keeps every child sized to the client area whenever the window resizes.
		/// </summary>
		private void frmMDI_Resize(object sender, EventArgs e)
		{
			foreach (Form form in MdiChildren)
			{
				ResizeChild(form);
			}
		}
		/// <summary>
		/// Moves a child to the top-left corner and makes it 6 pixels smaller than the client area
		/// in each direction, e.g. a 1000x700 client gives 994x694, then activates it and rescales
		/// the printer panel. While the client width is 0, only the move happens.
		/// </summary>
		public void ResizeChild(Form oFrm)
		{
			oFrm.Top = 0;
			oFrm.Left = 0;
			if (ClientSize.Width > 0)
			{
				oFrm.Size = new Size(this.ClientSize.Width - 6, this.ClientSize.Height - 6);
				oFrm.BringToFront();
                ActivateMdiChild(oFrm);
                ApplicationForm.DefInstance.ScalePrinterPanel(AppConfig.GetInstance.ViewHorizontal);
			}
		}
		/// <summary>
		/// Closing is delegated to ApplicationForm, which receives these event args.
		/// </summary>
		private void frmMDI_FormClosing(object sender, FormClosingEventArgs e)
		{
			ApplicationForm.DefInstance.FormClosing(sender, e);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer settings for a borderless MDI container; DefInstance later replaces the border
		/// style and, for known logos, the icon.
		/// </summary>
		private void InitializeComponent()
		{
			var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmMDI));
			helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(757, 455);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "frmMDI";
			this.helpProvider1.SetShowHelp(this, true);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "a:control";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMDI_FormClosing);
			this.Resize += new System.EventHandler(this.frmMDI_Resize);
            this.ResumeLayout(false);
		}
	}
}
