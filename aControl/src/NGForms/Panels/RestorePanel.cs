/*
 * Lists backup files that fit the connected printer and restores a chosen one onto it. On load the
 * panel checks for a USB-like drive, then LoadBackupsFromDisk fills the list from the chosen
 * folder: .ngbackup files whose stored driver and series match the current driver, and, for other
 * drivers, backup folders holding FORMAT.ESC files. The restore button stops printing if needed,
 * opens the shared wait dialog and calls SynchronizeBackup. SynchronizeBackup asks which parts to
 * restore and writes formats, fonts, settings and IP data through RestoreContent,
 * RestoreContentConfig and RestoreWsParameters. Most setting writes are followed by an error
 * reset, and the form controller's handlers are removed during the writes and added back
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Collections;
using ac.NGLibrary;
using ac.aControl.Classes;
using static FormatConverter.Converter;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.APModels;
using ac.NGLibrary.IJ;
using ac.aControl.Classes.ItemClasses;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.Services;
using ac.aControl.MessageBoxes;
using ac.NGLibrary.LorveNexModels;

namespace ac.aControl.NGForms.Panels
{
	internal partial class RestorePanel : SubPanel
	{
		#region Constructors
		/// <summary>
		/// Parameterless constructor that only builds the controls. It sets no translation, cached
		/// driver or cached IP, so the restore paths that read those fields rely on the other
		/// constructor.
		/// </summary>
		public RestorePanel()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Runs the base constructor with the driver and controller, then caches the driver and its
		/// IP. SynchronizeBackup later hands the same driver back to the controller and shows the
		/// old address next to the restored one.
		/// </summary>
		public RestorePanel(PrinterDriver driver, FormController formController) : base(driver, formController)
		{
			InitializeComponent();
			// Translation must come after InitializeComponent because it overwrites the fixed
			// German captions that the designer puts on the buttons, the label and the title.
			SetTranslation();
			_currentPrinterDriver = PrinterDriver;
			_currentprinterIP = PrinterDriver.IP;
		}

		#endregion

		#region Privatfelder

		/// <summary>
		/// Progress dialog created by cmdLoadBackup_Click and shared with SynchronizeBackup,
		/// RestoreContent, RestoreContentConfig and RestoreWsParameters for captions and progress.
		/// Those methods assume it has already been created.
		/// </summary>
		private WaitMessage _waitDialog;
		/// <summary>
		/// Driver captured at construction. SynchronizeBackup assigns it back to
		/// FormController.Driver before re-adding the handlers.
		/// </summary>
		private PrinterDriver _currentPrinterDriver;
		/// <summary>
		/// Printer address captured at construction. It is shown as the 'from' side of the IP
		/// restore prompt and passed to Network.ChangeIp as the address to reach.
		/// </summary>
		string _currentprinterIP = "";

		#endregion

		#region Methoden

		/// <summary>
		/// Replaces the designer captions with localized resource strings. The restore button and
		/// the panel title use the same string.
		/// </summary>
		public override void SetTranslation()
		{
			PanelTitle = NGResources.NGResource.StrRestore;
			cmdFormatsHarddisk.ControlText = NGResources.NGResource.StrPCHarddisk;
			cmdFormatsUSB.ControlText = NGResources.NGResource.StrUSBStick;
			lblBackup.Text = NGResources.NGResource.StrAvailableBackups;
			cmdLoadBackup.ControlText = NGResources.NGResource.StrRestore;
			cmdInfo.ControlText = NGResources.NGResource.StrInfo;
			cmdDelete.ControlText = NGResources.NGResource.StrDelete;
		}

		/// <summary>
		/// Shows the USB source button only when a USB-like drive is found. It then marks the hard
		/// disk source as chosen and lists the backups from the configured backup path.
		/// </summary>
		private void SelectFormat_Load(object sender, EventArgs e)
		{
			bool usbFound = false;
			DriveInfo[] drives = DriveInfo.GetDrives();
			foreach (DriveInfo drv in drives)
			{
				// A drive counts as USB when it is not a network drive and is removable, has its
				// root under /media/root/, or has a COMMAND.COM file at its root. One match among
				// all drives is enough.
				DriveInfo d = new DriveInfo(drv.RootDirectory.FullName);
				if (d.DriveType != DriveType.Network)
					if (d.DriveType == DriveType.Removable || (d.RootDirectory.FullName.StartsWith(@"/media/root/"))||File.Exists(drv.RootDirectory.FullName + "COMMAND.COM"))
						usbFound = true;
			}
			// When both Program.IVIEWMode and the USB root path are non-empty, the USB button is
			// shown even if no drive matched.
			if (Program.IVIEWMode.Length > 0 && AppConfig.GetInstance.UsbRootPath.Length > 0) usbFound = true;
			cmdFormatsUSB.Visible = usbFound;
			// The hard disk is preselected, so cmdDelete_Click reloads from BackupPath after a
			// delete until the user switches to USB.
			cmdFormatsHarddisk.IsSelected = true;

			LoadBackupsFromDisk(AppConfig.GetInstance.BackupPath);
		}

		/// <summary>
		/// Refills the list from one folder and leaves the three action buttons disabled until the
		/// user selects an entry.
		/// </summary>
		private void LoadBackupsFromDisk(string path)
		{
			// Directory.Exists returns false for a null or empty path, so both cases reach the
			// message, and the list keeps whatever entries it already had.
			if (!Directory.Exists(path) || path.Length == 0)
			{
				ErrorMessage.ShowMessage(NGResources.NGResource.StrMsgBackupPath);
				return;
			}
			
			// Only the top folder is searched; subfolders are not.
			string[] files = Directory.GetFiles(path, @"*.ngbackup");
			// BeginUpdate and EndUpdate wrap both scans so the list repaints once, after the
			// folder-based entries have been added as well.
			lstBackups.BeginUpdate();
			lstBackups.Items.Clear();
			foreach (string file in files)
			{
				try
				{
					// Reads only the backup's information block. A null result skips the file, and
					// any exception is logged so that one unreadable file does not stop the scan.
					var backup = NGBackup.LoadBackupInformation(file, PrinterDriver);
					if (backup != null)
					{
						// These are exact type checks, so a subclass of one of these drivers falls
						// through to the last branch. For the four named drivers, a file is listed
						// only if its PrinterDriver parameter contains the driver's class name and
						// its PrinterSeries equals the driver's Series text. For example, an
						// APCPrinterDriver backup never appears while an NwPrinterDriver is
						// connected.
						if (PrinterDriver.GetType() == typeof (NwPrinterDriver))
						{
							if (backup.Parameters.ContainsKey("PrinterDriver") &&
							    backup.Parameters["PrinterDriver"].Contains("NwPrinterDriver"))
							{
								if (backup.Parameters.ContainsKey("PrinterSeries") &&
								    backup.Parameters["PrinterSeries"] == PrinterDriver.Series.ToString())
								{
									// The list item keeps the full path, which restore, info and
									// delete use. It displays the file name without the .ngbackup
									// ending, so 'line1.ngbackup' appears as 'line1'.
									var format = new LocalPrintFormat(file,
										new FileInfo(file).Name.Replace(".ngbackup", ""),
										FormatConversion.None)
										{ FileSize = new FileInfo(file).Length };
									lstBackups.Items.Add(format);
								}
							}
						}
						else if (PrinterDriver.GetType() == typeof (APCPrinterDriver))
						{
							if (backup.Parameters.ContainsKey("PrinterDriver") &&
							    backup.Parameters["PrinterDriver"].Contains("APCPrinterDriver"))
							{
								if (backup.Parameters.ContainsKey("PrinterSeries") &&
								    backup.Parameters["PrinterSeries"] == PrinterDriver.Series.ToString())
								{
									var format = new LocalPrintFormat(file,
										new FileInfo(file).Name.Replace(".ngbackup", ""),
										FormatConversion.None)
										{ FileSize = new FileInfo(file).Length };
									lstBackups.Items.Add(format);
								}
							}
						}
						else if (PrinterDriver.GetType() == typeof (LorveNexPrinterDriver))
						{
							if (backup.Parameters.ContainsKey("PrinterDriver") &&
							    backup.Parameters["PrinterDriver"].Contains("LorveNexPrinterDriver"))
							{
								if (backup.Parameters.ContainsKey("PrinterSeries") &&
								    backup.Parameters["PrinterSeries"] == PrinterDriver.Series.ToString())
								{
									var format = new LocalPrintFormat(file,
										new FileInfo(file).Name.Replace(".ngbackup", ""),
										FormatConversion.None)
										{ FileSize = new FileInfo(file).Length };
									lstBackups.Items.Add(format);
								}
							}
						}
						else if (PrinterDriver.GetType() == typeof (IJPrinterDriver))
						{
							// For this driver the info button is hidden as soon as one readable
							// backup file is found, whether or not that file matches.
							cmdInfo.Visible = false;
							if (backup.Parameters.ContainsKey("PrinterDriver") &&
							    backup.Parameters["PrinterDriver"].Contains("IJPrinterDriver"))
							{
								if (backup.Parameters.ContainsKey("PrinterSeries") &&
								    backup.Parameters["PrinterSeries"] == PrinterDriver.Series.ToString())
								{
									var format = new LocalPrintFormat(file,
										new FileInfo(file).Name.Replace(".ngbackup", ""),
										FormatConversion.None)
										{ FileSize = new FileInfo(file).Length };
									lstBackups.Items.Add(format);
								}
							}
						}
						else
						{
							// Any other driver type accepts a file that has no PrinterDriver
							// parameter or one that names NGPrinterDriver; no series check is made
							// here.
							if (   !backup.Parameters.ContainsKey("PrinterDriver") 
								|| backup.Parameters["PrinterDriver"].Contains("NGPrinterDriver"))
							{
								var format = new LocalPrintFormat(file,
									new FileInfo(file).Name.Replace(".ngbackup", ""),
									FormatConversion.None)
									{ FileSize = new FileInfo(file).Length };
								lstBackups.Items.Add(format);
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Log(ex);
				}
			}
			//IVIEW Dateien. Keine normalen .ngbackup Dateien!
			if (!(PrinterDriver.GetType() == typeof (NwPrinterDriver) || PrinterDriver.GetType() == typeof (APCPrinterDriver)|| PrinterDriver.GetType() == typeof (LorveNexPrinterDriver)))
			{
				ArrayList milaZaList = new ArrayList();
				// milaZaList records the names already added, so each backup folder appears once
				// however many FORMAT.ESC files it holds. The entry's path is the first matching
				// file found.
				foreach (string sft in NGBackup.milaZaBackups(path))
				{
					if (sft.Contains(Program.PathSep	+ "NGBackup" + Program.PathSep + "FMT" + Program.PathSep) && sft.Contains(Program.PathSep + "FORMAT.ESC"))
					{
						// The display name is the fifth path part from the end. For a path ending
						// NAME/NGBackup/FMT/01/FORMAT.ESC, the parts counted from the end are
						// FORMAT.ESC, 01, FMT, NGBackup and NAME.
						string[] toParts = sft.Split(Program.PathSep.ToCharArray());
						string backupName = toParts[toParts.Length - 5];
						if (!milaZaList.Contains(backupName))
						{
							var format = new LocalPrintFormat(sft,
								backupName,
								FormatConversion.None)
								{ FileSize = new FileInfo(sft).Length };
							lstBackups.Items.Add(format);
							milaZaList.Add(backupName);
						}
					}
				}
			}
			lstBackups.EndUpdate();
			// The buttons are disabled last so that any SelectedIndexChanged raised while the list
			// was being cleared cannot leave them enabled without a selection.
			cmdDelete.Enabled = false;
			cmdLoadBackup.Enabled = false;
			cmdInfo.Enabled = false;
		}

		/// <summary>
		/// Moves the selection one entry up; cmdDownSmall moves it one entry down.
		/// </summary>
		private void cmdUpSmall_Click(object sender, EventArgs e)
		{
			MoveListCursor(-1);
		}

		private void cmdDownSmall_Click(object sender, EventArgs e)
		{
			MoveListCursor(1);
		}
		
		/// <summary>
		/// Moves the selection ten entries up; cmdDown moves it ten entries down.
		/// </summary>
		private void cmdUp_Click(object sender, EventArgs e)
		{
			MoveListCursor(-10);
		}

		private void cmdDown_Click(object sender, EventArgs e)
		{
			 MoveListCursor(10);
		}

		/// <summary>
		/// Moves the selection by p entries and does nothing while no entry is selected. A move
		/// that lands outside the list makes the ListBox throw; the exception is logged and the
		/// selection stays where it was. For example, with 5 entries and index 2 selected, +10
		/// gives 12 and is refused. Focus is set first so the selection shows as active.
		/// </summary>
		private void MoveListCursor(int p)
		{
			try
			{
                lstBackups.Focus();
				if (lstBackups.SelectedIndex > -1 && lstBackups.SelectedIndex < lstBackups.Items.Count) lstBackups.SelectedIndex += p;
			}
			catch (Exception ee)
			{
				Logger.Log(ee);
			}
		}

        /// <summary>
        /// Any index change enables all three actions. LoadBackupsFromDisk disables them again
        /// after each refill.
        /// </summary>
        private void lstBackups_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmdLoadBackup.Enabled = true;
			cmdDelete.Enabled = true;
			cmdInfo.Enabled = true;
		}

		/// <summary>
		/// Opens the info screen for the selected backup behind a short wait message. With no
		/// selection the cast yields null and reading FullPath throws; the error is only logged.
		/// The wait message is closed in every case.
		/// </summary>
		private void cmdInfo_Click(object sender, EventArgs e)
		{
			var ccSensor = new WaitMessage(NGResources.NGResource.StrPleaseWait, false);
			try
			{
				ccSensor.Show();
				ccSensor.Refresh();
				ccSensor.TopMost = false;
				Application.DoEvents();
			    string path = ((LocalPrintFormat)lstBackups.SelectedItem).FullPath;
			    FormController.SetFormScreen(new BackupInfoPanel(PrinterDriver, FormController, path), false);
			}
			catch (Exception ee)
			{
				Logger.Log(ee);
			}
			ccSensor.Close();
		}

	    /// <summary>
	    /// After a Yes, the selected file is deleted and the list is reloaded from whichever source
	    /// button is currently selected. For a folder-based entry, only the FORMAT.ESC file at its
	    /// stored path is removed. If the file is already gone, nothing is deleted or reloaded.
	    /// </summary>
	    private void cmdDelete_Click(object sender, EventArgs e)
	    {
		    var dlg = new YesNoMessage(NGResources.NGResource.StrMsgDeleteBackup);
		    if (dlg.ShowDialog() == DialogResult.Yes)
		    {
			    string path = ((LocalPrintFormat) lstBackups.SelectedItem).FullPath;
			    if (File.Exists(path))
			    {
				    File.Delete(path);
					if (cmdFormatsHarddisk.IsSelected)
					{
						LoadBackupsFromDisk(AppConfig.GetInstance.BackupPath);
					}
					else if (cmdFormatsUSB.IsSelected)
					{
						LoadBackupsFromDisk(AppConfig.GetInstance.UsbRootPath);
					}
				}
		    }
	    }

	    /// <summary>
	    /// Full system restore from a fixed image file on the USB mount. It runs only on Linux and
	    /// does nothing on other systems.
	    /// </summary>
	    public void DDRestore()
	    {
			if (Program.LinuxOS)
			{
				if (File.Exists("/media/usb/atouch.backup.full.img.gz"))
				{
					var ccSensor = new WaitMessage(NGResources.NGResource.StrRestore + " (atouch-lite)" + Environment.NewLine + NGResources.NGResource.MsgWorking);
					ccSensor.Show();
					ccSensor.Refresh();
					ccSensor.TopMost = true;
					Application.DoEvents();
					// Writes a marker file, waits one second, then decompresses the image and
					// writes it with dd straight onto the mmcblk0 block device before rebooting.
					// The wait dialog stays topmost during the write.
					File.WriteAllText("/home/share/update/recovery.log", "recovery");
					Thread.Sleep(1000);
					ShellScripts.Execute("gzip -dc /media/usb/atouch.backup.full.img.gz | dd bs=4M of=/dev/mmcblk0  status=progress", 0);
					ccSensor.Close();
					ShellScripts.Execute("reboot", 0);
				}
				else
				{
					// If the image is missing, an error naming the expected file is shown and
					// nothing else happens.
					ErrorMessage.ShowMessage(NGResources.NGResource.StrError + Environment.NewLine + "//usb/atouch.backup.full.img.gz");
				}
			}
	    }

	    /// <summary>
	    /// Restores the selected backup onto the connected printer. For the Nw, APC and LorveNex
	    /// drivers, a printer in print mode must first be stopped with the user's consent.
	    /// Answering No ends the click without any change.
	    /// </summary>
	    private void cmdLoadBackup_Click(object sender, EventArgs e)
	    {
			bool success = false;
			if (PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
			{
				if (FormController.Driver != null)
					if (FormController.Driver.PrintMode == PrinterDriver.PrinterMode.Print)
					{
						var dlg = new YesNoMessage(NGResources.NGResource.MsgPrintMode);
						if (dlg.ShowDialog() == DialogResult.Yes)
						{
							FormController.Driver.Stop(false);
							// After the stop, the slot-and-format value is set to slot 000
							// combined with the driver's no-format marker.
							FormController.Driver.SLotAndFormat = "000" + PrinterDriver.NoFormat;
						}
						else
						{
							return;
						}
					}
			}

			string path = ((LocalPrintFormat)lstBackups.SelectedItem).FullPath;
		    // The backup information is read from disk again. A file removed or damaged since
		    // listing gives null, which only produces an error message.
		    var backup = NGBackup.LoadBackupInformation(path, PrinterDriver);
			if (backup == null)
			{
				var m = new ErrorMessage(NGResources.NGResource.MsgErrorLoadBackup);
				m.ShowDialog();
			}
			else
			{
				// The wait dialog is created here and reaches SynchronizeBackup and its helpers
				// through the field.
				_waitDialog = new WaitMessage(NGResources.NGResource.MsgWorking);
				_waitDialog.Show(this);
				Application.DoEvents();

				try
				{
					_waitDialog.Refresh();
					// RestoreActive and the restore ready-string state bracket SynchronizeBackup.
					// RestoreActive is cleared in finally, so it is reset even when the restore
					// throws.
					PrinterDriver.RestoreActive = true;
					PrinterDriver.SetReadyStringsEnabled(PrinterDriver.ReadyStringStates.Restore, true);
					SynchronizeBackup(backup);
					PrinterDriver.SetReadyStringsEnabled(PrinterDriver.ReadyStringStates.Restore, false);
					// success means only that no exception escaped. A user cancel inside
					// SynchronizeBackup still counts as success and leads to GoBack below.
					success = true;
				}
				catch (Exception ex)
				{
					Logger.Log(ex);
					// Any exception from the restore ends it here, including a port number that
					// cannot be converted in the IP data. The exception text is appended to the
					// message.
					var m = new ErrorMessage(NGResources.NGResource.MsgErrorOnTransfer + ": " + ex.Message);
					m.ShowDialog();
				}
				finally
				{
					PrinterDriver.RestoreActive = false;
					_waitDialog.Close();
				}
			}
			if (success && FormController != null)
				if (FormController.Form != null)
					FormController.Form.GoBack();
			// Every driver except IJPrinterDriver gets a disconnected event after any restore
			// attempt, whether it succeeded or failed.
			if (FormController != null)
				if (FormController.Driver != null)
					if (FormController.Driver.GetType() != typeof(IJPrinterDriver))
						FormController.Driver.RaisePrinterDisconnected();
        }

		/// <summary>
		/// Asks which parts to restore and writes them to the printer. IJ-series printers take raw
		/// backup blocks. Other series go through prompts for formats, settings and, on the NG
		/// series only, fonts, followed by a delete-all prompt for formats. Cancel at any prompt
		/// ends the restore. In the non-IJ path, the handlers removed after the prompts are added
		/// back with the cached driver, both when the delete prompt is cancelled and at the normal
		/// end.
		/// </summary>
		private void SynchronizeBackup(NGBackup ngbackup)
		{
			bool restoreFormats = false;
			bool restorePrinterConfiguration = false;
			bool restoreFonts = false;
			bool error = false;

			// A non-empty result is the connected printer's ID, returned when it differs from the
			// ID stored in the backup. The user must then confirm restoring a backup made for a
			// different printer.
			string backupPrinterID = CheckPrinterID(PrinterDriver, ngbackup.Parameters);
			if (backupPrinterID != "")
			{
				YesNoMessage dlg = new YesNoMessage(NGResources.NGResource.MsgBackupForPrinter.Replace("%1", backupPrinterID));

				if (dlg.ShowDialog() != DialogResult.Yes)
				{
					return;
				}
			}
			// For the IJ series, Yes restores both the PrinterBackup and PrinterConfiguration
			// blocks, No restores only PrinterBackup, and Cancel does nothing. Both blocks are
			// stored as base64 text in the backup parameters.
			if (FormController.Printer.PrinterSeries == Printer.TYPE_IJ_Series)
			{

				YesNoCancelMessage mBackup = new YesNoCancelMessage(NGResources.NGResource.StrSettings + "-" + NGResources.NGResource.StrRestore + "?");
				var backupResult = mBackup.ShowDialog();
				Application.DoEvents();
				if (backupResult != DialogResult.Cancel)
				{
					FormController.RemoveHandlers();
					// Progress runs from 0 to 2: one step for the configuration block and one
					// after the backup block.
					_waitDialog.Value = 0;
				    _waitDialog.Maximum = 2;
				    // Without a non-empty PrinterBackup entry nothing is written, no message is
				    // shown and the printer is not rebooted.
				    if (ngbackup.Parameters.ContainsKey("PrinterBackup") &&
				        ngbackup.Parameters["PrinterBackup"].Length > 0)
				    {
				        byte[] ngBackupInformation = Convert.FromBase64String(ngbackup.Parameters["PrinterBackup"]);
				        PrinterDriver.PrinterBackup = ngBackupInformation;
						if (backupResult == DialogResult.Yes)
						{
						    if (ngbackup.Parameters.ContainsKey("PrinterConfiguration") &&
						        ngbackup.Parameters["PrinterConfiguration"].Length > 0)
						    {
						        _waitDialog.Value++;
						        byte[] settings = Convert.FromBase64String(ngbackup.Parameters["PrinterConfiguration"]);
						        PrinterDriver.PrinterConfiguration = settings;
						    }
						}
				        _waitDialog.Value++;
				        _waitDialog.Close();
				        if (backupResult != DialogResult.Cancel)
				        {
				            InfoMessage.ShowMessage(NGResources.NGResource.StrRestoreSuccess, AppConfig.GetInstance.Service);
				            // After the blocks are written, the printer is rebooted and the driver
				            // disconnected, so the next connection reads the restored state.
				            FormController.RebootPrinter(true, false, false);
				            FormController.DisconnectDriver();
				        }
				    }
				}
			}
			else
			{
				YesNoCancelMessage m0 = new YesNoCancelMessage(NGResources.NGResource.StrFormat + "-" + NGResources.NGResource.StrRestore + "?");
				DialogResult result0 = m0.ShowDialog();
				// Yes restores this part, No skips it, and Cancel ends the restore before anything
				// is changed.
				restoreFormats = (result0 == DialogResult.Yes);
				if (result0 == DialogResult.Cancel) return;

				Application.DoEvents();

				YesNoCancelMessage m1 = new YesNoCancelMessage(NGResources.NGResource.StrSettings + "-" + NGResources.NGResource.StrRestore + "?");
				DialogResult result1 = m1.ShowDialog();
				restorePrinterConfiguration = (result1 == DialogResult.Yes);
				if (result1 == DialogResult.Cancel) return;

				Application.DoEvents();

				if (FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
				{
					YesNoCancelMessage m2 = new YesNoCancelMessage(NGResources.NGResource.MsgFont + "-" + NGResources.NGResource.StrRestore + "?");
					DialogResult result2 = m2.ShowDialog();
					if (result2 == DialogResult.Cancel) return;
					restoreFonts = (result2 == DialogResult.Yes);
					Application.DoEvents();
				}

				// Handlers are removed only here, after all choices are made, so the earlier
				// cancels need no cleanup.
				FormController.RemoveHandlers();
				_waitDialog.Value = 0;
				// The progress maximum grows as the work becomes known: 1, plus one per existing
				// format if deleting, plus one per backed-up format. For example, 5 existing and 3
				// backed-up formats give 9.
				_waitDialog.Maximum = 1;
				if (restoreFormats)
				{
					// Yes clears the printer's formats first, No keeps them and overwrites by
					// slot, and Cancel gives back the driver and handlers and stops.
					YesNoCancelMessage m3 = new YesNoCancelMessage(NGResources.NGResource.MsgDeleteAll);
					DialogResult result3 = m3.ShowDialog();
					if (result3 == DialogResult.Cancel)
					{
						FormController.Driver = _currentPrinterDriver;
						FormController.AddHandlers();
						return;
					}
					if (result3 == DialogResult.Yes)
					{
						// The existing formats are copied to an array, so the loop works on a
						// fixed snapshot while deleting, and the no-format marker is skipped. The
						// 53 series sets slot-and-format to 0 and deletes the current format.
						// Other series select slot 000 and delete, showing a three-digit counter
						// in the caption; for example, the eighth entry shows 007.
						string[] allFormats = PrinterDriver.Formats.ToArray();
						_waitDialog.Maximum += allFormats.Length;
						int i = 0;
						foreach (string format in allFormats)
						{
							_waitDialog.Value++;
							if (format != PrinterDriver.NoFormat)
							{
								_waitDialog.Invalidate();
								_waitDialog.Refresh();
								Application.DoEvents();
							    if (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
							    {
							        PrinterDriver.SLotAndFormat = "0";
							        PrinterDriver.DeleteAktFormat();
							    }
							    else
							    {
							        _waitDialog.SetCaption(NGResources.NGResource.StrDelete + "..." + Environment.NewLine +
							                               "(" + NGResources.NGResource.StrFormat + ": " + i.ToString("000") + ")");
							        _waitDialog.Refresh();
							        _waitDialog.BringToFront();
							        PrinterDriver.SetSlot("000");
							        PrinterDriver.DeleteAktFormat();
							    }
						    }
							i++;
						}
					}

					_waitDialog.Maximum += ngbackup.Formats.Count;
					foreach (BackupPrintFormat tmpFormat in ngbackup.Formats)
					{
						_waitDialog.SetCaption(NGResources.NGResource.StrRestore + "..." + Environment.NewLine + "(" + NGResources.NGResource.StrFormat + ": " + tmpFormat.Name + ")");
						_waitDialog.Refresh();
						_waitDialog.BringToFront();

						try
						{
							// Each format is written with the printer stopped. After a fixed
							// two-second wait the printer is stopped again and set to idle, so
							// three formats take at least six seconds. The slot must parse as an
							// int; a bad slot or a failed write is logged and the loop continues
							// with the next format.
							PrinterDriver.Stop(false);
							PrinterDriver.SetFormat(int.Parse(tmpFormat.Slot), tmpFormat.Data, tmpFormat.Name);
							Thread.Sleep(2000);
							PrinterDriver.Stop(false);
							PrinterDriver.PrintMode = PrinterDriver.PrinterMode.IDLE;
							_waitDialog.Value++;
							_waitDialog.Invalidate();
							_waitDialog.Refresh();
							Application.DoEvents();
						}
						catch (Exception ex)
						{
							Logger.Log(ex);
						}
					}
					_waitDialog.Value = ngbackup.Formats.Count;
				}

				// Progress restarts for fonts and settings with a maximum of 2, plus one per font
				// when fonts are restored.
				_waitDialog.Value = 0;
				_waitDialog.Maximum = 2;

				if (restoreFonts)
				{
					_waitDialog.Maximum += ngbackup.Fonts.Count;
					// Fonts follow the same stop, write, two-second wait, stop and idle sequence
					// as formats. A failed font is logged and skipped.
					foreach (BackupFont tmpFont in ngbackup.Fonts)
					{
						try
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + "..." + Environment.NewLine + "(" + NGResources.NGResource.StrFontManager + ": " + tmpFont.Name + ")");
							_waitDialog.Refresh();
							_waitDialog.BringToFront();
							PrinterDriver.Stop(false);
							PrinterDriver.RestoreFont(tmpFont.Data, tmpFont.Name);
							Thread.Sleep(2000);
							PrinterDriver.Stop(false);
							PrinterDriver.PrintMode = PrinterDriver.PrinterMode.IDLE;
							_waitDialog.Value++;
							_waitDialog.Invalidate();
							_waitDialog.Refresh();
							Application.DoEvents();
						}
						catch (Exception ex)
						{
							Logger.Log(ex);
						}
					}
					_waitDialog.Value = ngbackup.Formats.Count;
				}
				// On the 53 series, the backup's active slot-and-format value is written back
				// whether or not formats were restored.
				if (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series) PrinterDriver.SLotAndFormat = ngbackup.AktFormat;

				_waitDialog.Value++;

				// The settings restore needs at least one parameter. APC and LorveNex drivers use
				// the raw configuration keys, which report mismatches. Every other driver uses the
				// named property writes in RestoreContent, which report nothing back.
				if (restorePrinterConfiguration)
				{
					if (ngbackup.Parameters.Count > 0)
					{
						if (PrinterDriver.GetType() == typeof (APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
						{
							error = !RestoreContentConfig(ngbackup);
						}
						else
						{
							RestoreContent(ngbackup);
						}
						
						// The IP part is offered only when the backup holds a non-empty
						// IPConfig_IP. The prompt shows the current address and the backed-up
						// address in the form current -> backed-up.
						if (ngbackup.Parameters.ContainsKey("IPConfig_IP") && ngbackup.Parameters["IPConfig_IP"].Length > 0)
						{
							YesNoMessage mIP = new YesNoMessage(NGResources.NGResource.StrRestore + " " + NGResources.NGResource.StrIPConfiguration + "?" + Environment.NewLine + Environment.NewLine + "(" + _currentprinterIP + " -> " + ngbackup.Parameters["IPConfig_IP"] + ")");
							if (mIP.ShowDialog() == DialogResult.Yes)
							{
								_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " " + NGResources.NGResource.StrIPConfiguration + "...");
								if ((PrinterDriver.FirmwareVersion >= 5.0M && PrinterDriver.GetType() == typeof(NGLibrary.NGModels.NGPrinterDriver)) || PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
								{
									// The new configuration starts from the backed-up IP, and each
									// optional field is set only when present and non-empty. Port
									// goes through Convert.ToInt16, so a non-numeric value or one
									// outside -32768 to 32767 throws out of this method. The DHCP
									// value must parse as a boolean, such as True or False.
									PrinterDriver.IPConfiguration conf = new PrinterDriver.IPConfiguration();
									conf.IP = ngbackup.Parameters["IPConfig_IP"];
									if (ngbackup.Parameters.ContainsKey("IPConfig_Port") && ngbackup.Parameters["IPConfig_Port"].Length > 0) conf.Port = Convert.ToInt16(ngbackup.Parameters["IPConfig_Port"]);
									if (ngbackup.Parameters.ContainsKey("IPConfig_SubnetMask") && ngbackup.Parameters["IPConfig_SubnetMask"].Length > 0) conf.SubnetMask = ngbackup.Parameters["IPConfig_SubnetMask"] ?? "";
									if (ngbackup.Parameters.ContainsKey("IPConfig_Gateway") && ngbackup.Parameters["IPConfig_Gateway"].Length > 0) conf.Gateway = ngbackup.Parameters["IPConfig_Gateway"] ?? "";
									if (ngbackup.Parameters.ContainsKey("IPConfig_DHCPEnabled") && ngbackup.Parameters["IPConfig_DHCPEnabled"].Length > 0) conf.DHCP = Convert.ToBoolean(ngbackup.Parameters["IPConfig_DHCPEnabled"]);
									if (ngbackup.Parameters.ContainsKey("IPConfig_DHCPDeviceName") && ngbackup.Parameters["IPConfig_DHCPDeviceName"].Length > 0) conf.DHCPDeviceName = ngbackup.Parameters["IPConfig_DHCPDeviceName"] ?? "";

									// The change is applied only when the IP, DHCP flag, DHCP
									// device name, subnet mask, gateway or port differs from the
									// driver's current values, and PrinterIP.IsValidIP accepts the
									// result.
									if (!(conf.IP == PrinterDriver.IPConfig.IP && conf.DHCP == PrinterDriver.IPConfig.DHCP && conf.DHCPDeviceName == PrinterDriver.IPConfig.DHCPDeviceName
										&& conf.SubnetMask == PrinterDriver.IPConfig.SubnetMask && conf.Gateway == PrinterDriver.IPConfig.Gateway) || conf.Port != PrinterDriver.IPConfig.Port)
									{
										if (PrinterIP.IsValidIP(conf))
										{
											// Only NGPrinterDriver applies the change. It is sent
											// over the network unless the printer is
											// serial-connected, and it is always stored in the
											// driver's IPConfig. The Nw, APC and LorveNex drivers
											// pass the checks above but change nothing here.
											if (PrinterDriver.GetType() == typeof(NGLibrary.NGModels.NGPrinterDriver)) // NW/APC/LorveNex kein Change IP am Netzwerk durch den Treiber vornehmen
											{
												if (!PrinterDriver.IsSerialConnected) Network.ChangeIp(_currentprinterIP, 9999, "", true, true, conf);
												PrinterDriver.IPConfig = conf;
											}
										}
									}
								}
							}
						}
					}
				}
				_waitDialog.SetCaption(NGResources.NGResource.StrPleaseWait);
				// The driver and handlers are handed back before the reboot, so the controller
				// sees the same driver it had before the restore.
				FormController.Driver = _currentPrinterDriver;
				FormController.AddHandlers();
				_waitDialog.Value++;
				_waitDialog.Close();
				// The non-short-circuit ORs on booleans give the same result as ||. If any part
				// was chosen, the printer is rebooted and disconnected, then either success or the
				// APC/LorveNex mismatch error is reported. With nothing chosen, only a note is
				// shown.
				if (restoreFormats | restorePrinterConfiguration | restoreFonts)
				{
					FormController.RebootPrinter(true, false, false);
					FormController.DisconnectDriver();
					if (error)
					{
						ErrorMessage.ShowMessage(NGResources.NGResource.StrError + ": " + NGResources.NGResource.StrRestore);
					}
					else
					{
						InfoMessage.ShowMessage(NGResources.NGResource.StrRestoreSuccess, AppConfig.GetInstance.Service);
					}
				}
				else
				{
					InfoMessage.ShowMessage(NGResources.NGResource.StrRestore + ": " + NGResources.NGResource.MsgNothingSelected, AppConfig.GetInstance.Service);
				}
			}
		}

		/// <summary>
		/// Writes each backup parameter whose key is one of the driver's configuration keys and
		/// compares it with the bytes the printer returns. Values are base64, and text that is not
		/// valid base64 throws out of this method. DATETIME_UTC and NETWORK_MAC_ID are never
		/// written. A key fails when the returned bytes differ from the sent ones, including when
		/// the write threw and left the empty array, unless the key is on the ignore list.
		/// </summary>
		private bool RestoreContentConfig(NGBackup ngbackup)
		{
			List<string> ConfigKeysError = new List<string>();
			List<string> ConfigKeysIgnore = new List<string>();
			ConfigKeysIgnore.Add("TPH_APPLIED_POWER_FOR_LEVELS");
			foreach (KeyValuePair<string, string> parameter in ngbackup.Parameters)
			{
				// RequestConfigurationKeys is called again for each backup parameter.
				if (PrinterDriver.RequestConfigurationKeys().Any(configKey => parameter.Key == configKey))
				{
					if (parameter.Value != null)
					{
						char[] cParameter = parameter.Value.ToCharArray();
						byte[] crConfig = Convert.FromBase64CharArray(cParameter, 0, cParameter.Length);
						if (parameter.Key != "DATETIME_UTC" && parameter.Key != "NETWORK_MAC_ID")
						 {
							byte[] rConfig = new byte[0];
							try
							{
								_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " " + parameter.Key);
								rConfig = PrinterDriver.SetConfiguration(parameter.Key, crConfig);
							}
							catch (Exception ex)
							{
								Logger.Log(ex);
							}
							if (rConfig.SequenceEqual(crConfig)==false)
							{
								if (ConfigKeysIgnore.Contains(parameter.Key)==false) ConfigKeysError.Add(parameter.Key);
							}
						}
					}
				}
			}
			// true here means that no key failed, and the caller treats false as an error.
			bool error = ConfigKeysError.Count==0;
			return error;
		}
		
		/// <summary>
		/// Writes named settings from the backup onto the driver one property at a time, skipping
		/// keys that are missing or empty. Almost every write is followed by ResetError, which
		/// clears any error the write raised before the next one. Some keys depend on the driver
		/// type, or on NGPrinterDriver with firmware 5.0 or later. The large final block covers
		/// that case plus the Nw, APC and LorveNex drivers, and ends with the ws_ parameters.
		/// </summary>
		private void RestoreContent(NGBackup ngbackup)
		{
			#region Konfiguration wiederherstellen

			if (ngbackup.Parameters.ContainsKey("IMCMMode") && ngbackup.Parameters["IMCMMode"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " IMCMMode");
				PrinterDriver.IMCMMode = ngbackup.Parameters["IMCMMode"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("MemoryMode") && ngbackup.Parameters["MemoryMode"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MemoryMode");
				PrinterDriver.PCModus = ngbackup.Parameters["MemoryMode"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("Speed") && ngbackup.Parameters["Speed"].Length > 0)
			{
				// Speed is written only on IM printers, and never when the stored value is 0.
				if (PrinterDriver.IsIM && ngbackup.Parameters["Speed"] != "0")
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Speed");
					PrinterDriver.Speed = ngbackup.Parameters["Speed"];
					ResetError();
				}
			}
			if (ngbackup.Parameters.ContainsKey("Density") && ngbackup.Parameters["Density"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Density");
				PrinterDriver.Density = ngbackup.Parameters["Density"];
				ResetError();
			}

			if (ngbackup.Parameters.ContainsKey("PrintDelay") && ngbackup.Parameters["PrintDelay"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintDelay");
				PrinterDriver.PrintDelay = ngbackup.Parameters["PrintDelay"];
				ResetError();
			}
			// ThermalbarDelay, and RibbonType below, are written only for NGPrinterDriver with
			// firmware 5.0 or later.
			if ((PrinterDriver.FirmwareVersion >= 5.0M && PrinterDriver.GetType() == typeof (NGLibrary.NGModels.NGPrinterDriver)))
				if (ngbackup.Parameters.ContainsKey("ThermalbarDelay") && ngbackup.Parameters["ThermalbarDelay"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " ThermalbarDelay");
				PrinterDriver.ThermalbarDelay = ngbackup.Parameters["ThermalbarDelay"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("Orientation") && ngbackup.Parameters["Orientation"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Orientation");
				PrinterDriver.FormatOrientation = ngbackup.Parameters["Orientation"];
				ResetError();
			}
			if ((PrinterDriver.FirmwareVersion >= 5.0M && PrinterDriver.GetType() == typeof (NGLibrary.NGModels.NGPrinterDriver)))
				if (ngbackup.Parameters.ContainsKey("RibbonType") && ngbackup.Parameters["RibbonType"].Length > 0)
			{                                                                
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " RibbonType");
				PrinterDriver.RibbonType = ngbackup.Parameters["RibbonType"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("Resistance") && ngbackup.Parameters["Resistance"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Resistance");
				PrinterDriver.Resistance = ngbackup.Parameters["Resistance"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("RibbonWarningLength") && ngbackup.Parameters["RibbonWarningLength"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " RibbonWarningLength");
				PrinterDriver.WarningRibbonLength = ngbackup.Parameters["RibbonWarningLength"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("PrintSignalLevel") && ngbackup.Parameters["PrintSignalLevel"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintSignalLevel");
				PrinterDriver.PrintLevel = ngbackup.Parameters["PrintSignalLevel"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("InhibitLevel") && ngbackup.Parameters["InhibitLevel"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " InhibitLevel");
				PrinterDriver.InhibitLevel = ngbackup.Parameters["InhibitLevel"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("ErrorRelay") && ngbackup.Parameters["ErrorRelay"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " ErrorRelay");
				PrinterDriver.ErrorLevel = ngbackup.Parameters["ErrorRelay"];
				ResetError();
			}
			if (ngbackup.Parameters.ContainsKey("PrintSignalBuffer") && ngbackup.Parameters["PrintSignalBuffer"].Length > 0)
			{
				_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintSignalBuffer");
				PrinterDriver.PrinterBuffer = ngbackup.Parameters["PrintSignalBuffer"];
				ResetError();
			}

			// Network card, maximum format length, ribbon rewind, hysteresis and offset are
			// written for NGPrinterDriver only.
			if (PrinterDriver.GetType() == typeof(NGLibrary.NGModels.NGPrinterDriver))
			{
				if (ngbackup.Parameters.ContainsKey("Networkcard") && ngbackup.Parameters["Networkcard"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Networkcard");
					PrinterDriver.NetworkFitted = ngbackup.Parameters["Networkcard"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("MaxFormatLength") && ngbackup.Parameters["MaxFormatLength"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MaxFormatLength");
					PrinterDriver.MaxFormatLength = ngbackup.Parameters["MaxFormatLength"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("RibbonRewind") && ngbackup.Parameters["RibbonRewind"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " RibbonRewind");
					PrinterDriver.RibbonRewind = ngbackup.Parameters["RibbonRewind"];
					ResetError();
				}
			    
                if (ngbackup.Parameters.ContainsKey("HysteresisScaleFactor") && ngbackup.Parameters["HysteresisScaleFactor"].Length > 0)
                {
                    _waitDialog.SetCaption(NGResources.NGResource.StrRestore + " HysteresisScaleFactor");
                    PrinterDriver.HysteresisScaleFactor = ngbackup.Parameters["HysteresisScaleFactor"];
                    ResetError();
                }

				// Offset needs both axes in one call, so OffsetY is read first and applied
				// together with OffsetX. OffsetY alone changes nothing, and OffsetX alone gives Y
				// = 0; for example, X '12' with no Y gives Point(12, 0). Non-numeric text throws.
				int oy = 0;
				if (ngbackup.Parameters.ContainsKey("OffsetY") && ngbackup.Parameters["OffsetY"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " OffsetY");
					oy = Convert.ToInt32(ngbackup.Parameters["OffsetY"]);
				}
				if (ngbackup.Parameters.ContainsKey("OffsetX") && ngbackup.Parameters["OffsetX"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " OffsetX");
					PrinterDriver.Offset = new System.Drawing.Point(Convert.ToInt32(ngbackup.Parameters["OffsetX"]), oy);
					ResetError();
				}
			}

			// NGPrinterDriver with firmware 5.0 or later and the Nw, APC and LorveNex drivers
			// receive the remaining settings in this block.
			if ( (PrinterDriver.FirmwareVersion >= 5.0M && PrinterDriver.GetType() == typeof(NGLibrary.NGModels.NGPrinterDriver)) || PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
			{
				if (ngbackup.Parameters.ContainsKey("MinSpeed") && ngbackup.Parameters["MinSpeed"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MinSpeed");
					PrinterDriver.MinSpeed = ngbackup.Parameters["MinSpeed"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("DebugVar") && ngbackup.Parameters["DebugVar"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " DebugVar");
					PrinterDriver.DebugVar = ngbackup.Parameters["DebugVar"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PrintPulse") && ngbackup.Parameters["PrintPulse"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintPulse");
					PrinterDriver.PrintPulse = ngbackup.Parameters["PrintPulse"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("RelayLevel") && ngbackup.Parameters["RelayLevel"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " RelayLevel");
					PrinterDriver.RelayLevel = ngbackup.Parameters["RelayLevel"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("RibbonTotal") && ngbackup.Parameters["RibbonTotal"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " RibbonTotal");
					PrinterDriver.RibbonTotal = ngbackup.Parameters["RibbonTotal"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("LeisteMeterTotal") && ngbackup.Parameters["LeisteMeterTotal"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " LeisteMeterTotal");
					PrinterDriver.LeisteMeterTotal = ngbackup.Parameters["LeisteMeterTotal"];
					ResetError();
				}

				if (ngbackup.Parameters.ContainsKey("PrintheadSerialNumber") && ngbackup.Parameters["PrintheadSerialNumber"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintheadSerialNumber");
					PrinterDriver.PrintheadSerialNumber = ngbackup.Parameters["PrintheadSerialNumber"];
					ResetError();
				}
				// A RibbonCount of 0000 is not written.
				if (ngbackup.Parameters.ContainsKey("RibbonCount") && ngbackup.Parameters["RibbonCount"].Length > 0 && ngbackup.Parameters["RibbonCount"] != "0000")
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " RibbonCount");
					PrinterDriver.RibbonCount = ngbackup.Parameters["RibbonCount"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PrintQuantityCounter") && ngbackup.Parameters["PrintQuantityCounter"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintQuantityCounter");
					PrinterDriver.PrintQuantityCounter = ngbackup.Parameters["PrintQuantityCounter"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PrintQuantity") && ngbackup.Parameters["PrintQuantity"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintQuantity");
					PrinterDriver.PrintQuantity = ngbackup.Parameters["PrintQuantity"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PrintheadResistence") && ngbackup.Parameters["PrintheadResistence"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintheadResistence");
					PrinterDriver.PrintheadResistence = ngbackup.Parameters["PrintheadResistence"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PrintSpeed") && ngbackup.Parameters["PrintSpeed"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintSpeed");
					PrinterDriver.PrintSpeed = ngbackup.Parameters["PrintSpeed"];
					ResetError();
				}

				//Country Specifics

				if (ngbackup.Parameters.ContainsKey("DateFormat") && ngbackup.Parameters["DateFormat"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " DateFormat");
					// Only the first character of DateFormat is sent; for example, 'DMY' sends
					// 'D'. The Length check keeps Substring from throwing on an empty value.
					PrinterDriver.DateFormat = ngbackup.Parameters["DateFormat"].Substring(0, 1);
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("MonthType") && ngbackup.Parameters["MonthType"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MonthType");
					PrinterDriver.MonthType = ngbackup.Parameters["MonthType"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("YearFormat") && ngbackup.Parameters["YearFormat"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " YearFormat");
					PrinterDriver.YearFormat = ngbackup.Parameters["YearFormat"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("Country") && ngbackup.Parameters["Country"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Country");
					PrinterDriver.Country = ngbackup.Parameters["Country"];
					ResetError();
				}

				if (ngbackup.Parameters.ContainsKey("IsCOM1Handshaking") && ngbackup.Parameters["IsCOM1Handshaking"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " IsCOM1Handshaking");
					PrinterDriver.IsCOM1Handshaking = ngbackup.Parameters["IsCOM1Handshaking"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PrintCount") && ngbackup.Parameters["PrintCount"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintCount");
					PrinterDriver.PrintCount = ngbackup.Parameters["PrintCount"];
					ResetError();
				}

				if (ngbackup.Parameters.ContainsKey("LowFoil") && ngbackup.Parameters["LowFoil"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " LowFoil");
					PrinterDriver.LowFoil = ngbackup.Parameters["LowFoil"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("TimeOutCOM1_ms") && ngbackup.Parameters["TimeOutCOM1_ms"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " TimeOutCOM1_ms");
					PrinterDriver.TimeOutCOM1Ms = ngbackup.Parameters["TimeOutCOM1_ms"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("TimeOutNetwork_ms") && ngbackup.Parameters["TimeOutNetwork_ms"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " TimeOutNetwork_ms");
					PrinterDriver.TimeOutNetworkMs = ngbackup.Parameters["TimeOutNetwork_ms"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("VolatileMode") && ngbackup.Parameters["VolatileMode"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " VolatileMode");
					PrinterDriver.VolatileMode = ngbackup.Parameters["VolatileMode"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("Suppressprintinterruptionerror") && ngbackup.Parameters["Suppressprintinterruptionerror"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Suppressprintinterruptionerror");
					PrinterDriver.Suppressprintinterruptionerror = ngbackup.Parameters["Suppressprintinterruptionerror"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("Postvalvedelay") && ngbackup.Parameters["Postvalvedelay"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " Postvalvedelay");
					PrinterDriver.PostValveDelay = ngbackup.Parameters["Postvalvedelay"];
					ResetError();
				}

				if (ngbackup.Parameters.ContainsKey("RibbonErrorStatus") && ngbackup.Parameters["RibbonErrorStatus"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " RibbonErrorStatus");
					PrinterDriver.RibbonErrorStatus = ngbackup.Parameters["RibbonErrorStatus"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("AutoPrint") && ngbackup.Parameters["AutoPrint"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " AutoPrint");
					PrinterDriver.AutoPrint = ngbackup.Parameters["AutoPrint"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("SendError") && ngbackup.Parameters["SendError"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " SendError");
					PrinterDriver.SendError = ngbackup.Parameters["SendError"];
					ResetError();
				}
				// ErrorAnnounce is written through the SendError property, after any SendError
				// value written just above.
				if (ngbackup.Parameters.ContainsKey("ErrorAnnounce") && ngbackup.Parameters["ErrorAnnounce"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " ErrorAnnounce");
					PrinterDriver.SendError = ngbackup.Parameters["ErrorAnnounce"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PrintInterrupt") && ngbackup.Parameters["PrintInterrupt"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintInterrupt");
					PrinterDriver.PrintInterrupt = ngbackup.Parameters["PrintInterrupt"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("FirstWeekdaySunday") && ngbackup.Parameters["FirstWeekdaySunday"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " FirstWeekdaySunday");
					PrinterDriver.FirstWeekdaySunday = ngbackup.Parameters["FirstWeekdaySunday"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("MachineSpeed") && ngbackup.Parameters["MachineSpeed"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MachineSpeed");
					PrinterDriver.MachineSpeed = ngbackup.Parameters["MachineSpeed"];
					ResetError();
				}
				// PrintDelay is written again here for these drivers, after the earlier write,
				// with the same value.
				if (ngbackup.Parameters.ContainsKey("PrintDelay") && ngbackup.Parameters["PrintDelay"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintDelay");
					PrinterDriver.PrintDelay = ngbackup.Parameters["PrintDelay"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("MaxSpeed") && ngbackup.Parameters["MaxSpeed"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MaxSpeed");
					PrinterDriver.MaxSpeed = ngbackup.Parameters["MaxSpeed"];
					ResetError();
				}
				if (ngbackup.Parameters.ContainsKey("PostValveDelay") && ngbackup.Parameters["PostValveDelay"].Length > 0)
				{
					_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PostValveDelay");
					PrinterDriver.PostValveDelay = ngbackup.Parameters["PostValveDelay"];
					ResetError();
				}
				// The following keys are written only when the backup marks itself with
				// NwPrinterDriver = 1, regardless of which of this block's drivers is connected.
				if (ngbackup.Parameters.ContainsKey("NwPrinterDriver") && ngbackup.Parameters["NwPrinterDriver"].Length > 0)
				{
					// Nur die NWD
					if (ngbackup.Parameters["NwPrinterDriver"] == "1")
					{
						if (ngbackup.Parameters.ContainsKey("AdjustToFrame") && ngbackup.Parameters["AdjustToFrame"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " AdjustToFrame");
							PrinterDriver.AdjustToFrame = ngbackup.Parameters["AdjustToFrame"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("AuditCode") && ngbackup.Parameters["AuditCode"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " AuditCode");
							PrinterDriver.AuditCode = ngbackup.Parameters["AuditCode"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("BackwardSpeed") && ngbackup.Parameters["BackwardSpeed"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " BackwardSpeed");
							PrinterDriver.BackwardSpeed = ngbackup.Parameters["BackwardSpeed"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("CarriagePosition") && ngbackup.Parameters["CarriagePosition"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " CarriagePosition");
							PrinterDriver.CarriagePosition = ngbackup.Parameters["CarriagePosition"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("CycleEndDelay") && ngbackup.Parameters["CycleEndDelay"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " CycleEndDelay");
							PrinterDriver.CycleEndDelay = ngbackup.Parameters["CycleEndDelay"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("PrintsPerCycle") && ngbackup.Parameters["PrintsPerCycle"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintsPerCycle");
							PrinterDriver.PrintsPerCycle = ngbackup.Parameters["PrintsPerCycle"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("PrintHeadDownAdvance") && ngbackup.Parameters["PrintHeadDownAdvance"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintHeadDownAdvance");
							PrinterDriver.PrintHeadDownAdvance = ngbackup.Parameters["PrintHeadDownAdvance"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("PrintHeadUpAdvance") && ngbackup.Parameters["PrintHeadUpAdvance"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " PrintHeadUpAdvance");
							PrinterDriver.PrintHeadUpAdvance = ngbackup.Parameters["PrintHeadUpAdvance"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("SeparationSteps") && ngbackup.Parameters["SeparationSteps"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " SeparationSteps");
							PrinterDriver.SeparationSteps = ngbackup.Parameters["SeparationSteps"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("SevenDayBatch") && ngbackup.Parameters["SevenDayBatch"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " SevenDayBatch");
							PrinterDriver.SevenDayBatch = ngbackup.Parameters["SevenDayBatch"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("LateralAdvance") && ngbackup.Parameters["LateralAdvance"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " LateralAdvance");
							// LateralAdvance, and NumberOfAdvances below, go through Functions.Val
							// instead of being passed as text.
							PrinterDriver.LateralAdvance = Functions.Val(ngbackup.Parameters["LateralAdvance"]);
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("NumberOfAdvances") && ngbackup.Parameters["NumberOfAdvances"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " NumberOfAdvances");
							PrinterDriver.NumberOfAdvances = Functions.Val(ngbackup.Parameters["NumberOfAdvances"]);
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("MotorAdvance") && ngbackup.Parameters["MotorAdvance"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MotorAdvance");
							PrinterDriver.MotorAdvance = ngbackup.Parameters["MotorAdvance"];
							ResetError();
						}
						if (ngbackup.Parameters.ContainsKey("MonthType") && ngbackup.Parameters["MonthType"].Length > 0)
						{
							_waitDialog.SetCaption(NGResources.NGResource.StrRestore + " MonthType");
							PrinterDriver.MonthType = ngbackup.Parameters["MonthType"];
							ResetError();
						}
					}
				}

			    // The ws_ parameters are restored last, and only for drivers that reached this
			    // block.
			    RestoreWsParameters(PrinterDriver, ngbackup.Parameters);
			}
			#endregion
		}

	    /// <summary>
	    /// Clears the printer's error only when its status is not 00, so a clean write costs just
	    /// one status read.
	    /// </summary>
	    private void ResetError()
	    {
		    string strErrorState = PrinterDriver.ErrorStatus;
			if (strErrorState != "00")
			{
				PrinterDriver.ResetError();
			}
		}

	    /// <summary>
	    /// Returns an empty string when the parameters are null, have no wsinfo_PrinterId, or hold
	    /// the same ID that is stored for this printer's Guid. Otherwise it returns the connected
	    /// printer's ID, which fills the %1 in the confirmation prompt.
	    /// </summary>
	    string CheckPrinterID(PrinterDriver printerDriver, Dictionary<string, string> parameters)
	    {
		    string prop = "PrinterId";
			if (parameters!=null && parameters.ContainsKey("wsinfo_" + prop))
			{
				string guid = printerDriver.Guid.ToString();
				string id = WsTortalinAcontrol.GetProperty(guid, prop);
				if (id == parameters["wsinfo_" + prop]) return "";
				else return id;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Copies every read-write ws property that has a matching ws_ entry in the backup onto
		/// this printer's Guid. For the Nw, APC and LorveNex drivers, the connection, name, mode,
		/// network card and counter properties are left out. BackupRestoreActive is set on the
		/// controller manager for the duration, and the printer error is reset after each write
		/// without checking the status first.
		/// </summary>
		void RestoreWsParameters(PrinterDriver printerDriver, Dictionary<string,string> parameters)
		{
			string guid = printerDriver.Guid.ToString();
			List<string> exceptionalProps = new List<string>();
			if (PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
			{
				exceptionalProps.AddRange(new[]
				{
					"ConnectionString", "CurrentPrinterName", "ImcmMode", "ResetPrintKm", "NetworkFitted", "ResetPrintKmTotal",
					"TotalPrintCounter", "PrintCounter"
				});
			}

		    FormControllerManager.DefInstance.BackupRestoreActive = true;
            foreach (string prop in WsTortalinAcontrol.GetPropertyNames_Rw())
            {
				if (exceptionalProps.Contains(prop) == false)
				{
					// Backup keys carry a ws_ prefix; for example, a property named Delay is read
					// from ws_Delay.
					string key = "ws_" + prop;
					if (parameters.ContainsKey(key))
					{
						_waitDialog.SetCaption(prop);
						WsTortalinAcontrol.SetProperty(guid, prop, parameters[key]);
						PrinterDriver.ResetError();
					}
				}
			}
			FormControllerManager.DefInstance.BackupRestoreActive = false;
		}


        /// <summary>
        /// Switches the source to the configured backup folder. The other button is unselected
        /// first and this one is marked afterwards, and cmdDelete_Click reads that mark to reload
        /// the same source.
        /// </summary>
        private void cmdFormatsHarddisk_Click(object sender, EventArgs e)
		{
			cmdFormatsUSB.UnSelect();
			LoadBackupsFromDisk(AppConfig.GetInstance.BackupPath);
			cmdFormatsHarddisk.IsSelected = true;
		}

		/// <summary>
		/// Switches the source to the USB root path. An empty or missing path only shows the backup
		/// path message and keeps the old list.
		/// </summary>
		private void cmdFormatsUSB_Click(object sender, EventArgs e)
		{
			cmdFormatsHarddisk.UnSelect();
			LoadBackupsFromDisk(AppConfig.GetInstance.UsbRootPath);
			cmdFormatsUSB.IsSelected = true;
        }

        #endregion
    }
}
