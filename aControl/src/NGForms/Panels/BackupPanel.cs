/*
 * Lets the user save a printer's settings, its print formats and, optionally, its fonts into one
 * XML file named after the text box plus the backup suffix, either in the configured backup folder
 * or on the USB root. Initialize picks the default destination and name, the text box handler
 * enables saving only for an unused name, and the save button leads to CreateBackup. CreateBackup
 * rebuilds the shared _xmlDoc through CreateXMLElement, fills Parameters through
 * CreateConfigurationContent or CreateContent (which ends with AddWsParameters), then reads every
 * format slot, writes the file and can also pass the data to TransferToPrinter. FormController's
 * handlers are removed at the start of a backup and added back on both the normal and the failing
 * path. When a firmware file was given, it is sent only after the backup has succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.Services;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.Components;
using ac.NGLibrary.IJ;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;

namespace ac.aControl.NGForms.Panels
{
	/// <summary>
	/// Panel bound to the PrinterDriver and FormController held by the base class; the
	/// parameterless constructor only builds the controls and leaves the touch keyboard and texts
	/// at their designer values.
	/// </summary>
	internal sealed class BackupPanel : SubPanel
	{
		#region Constants

		/// <summary>
		/// Appended to every backup name; BackupExists compares against it ignoring case, so
		/// "Line1" is taken when "LINE1.NGBACKUP" exists.
		/// </summary>
		private const string SUFFIX = ".ngbackup";

		#endregion

		#region Fields

		/// <summary>
		/// Empty unless the third constructor sets it; a non-empty value makes CreateBackup send
		/// this firmware file once the backup has finished without an exception.
		/// </summary>
		private readonly string _firmwareUpdateFile = "";
		/// <summary>
		/// Progress dialog shared by the steps of CreateBackup; it is closed both on the normal
		/// path and in the catch.
		/// </summary>
		private WaitMessage _waitDialog;
		/// <summary>
		/// Document that CreateXMLElement creates its elements from, so it must be assigned before
		/// that method runs; CreateBackup replaces it on every run.
		/// </summary>
		private XmlDocument _xmlDoc;

		#endregion

		#region Methods

		private TorviNor.Buttons.FlexButton cmdSaveBackup;
		private MaskedTextBox txtBackup;
		private Label lblName;
		private TorviNor.Others.TouchKeyboard touchKeyboard1;
		private ListBox lstFormats;
		private FlowLayoutPanel flowLayoutPanel1;
		private TorviNor.Buttons.FlexButton cmdFormatsHarddisk;
		private TorviNor.Buttons.FlexButton cmdFormatsUSB;
		private IContainer components = null;

		public BackupPanel()
		{
			InitializeComponent();
		}

		public BackupPanel(PrinterDriver driver, FormController formController)
			: base(driver, formController)
		{
			InitializeComponent();
			// The on-screen keyboard is shown only in touch mode and takes the panel's background
			// colour.
			touchKeyboard1.Visible = Program.Touch;
			touchKeyboard1.BackColor = BackColor;
			touchKeyboard1.SetColor();
			SetTranslation();
		}

		public BackupPanel(PrinterDriver driver, FormController formController, string firmwareUpdateFile)
			: base(driver, formController)
		{
			InitializeComponent();
			touchKeyboard1.Visible = Program.Touch;
			touchKeyboard1.BackColor = BackColor;
			touchKeyboard1.SetColor();
			SetTranslation();
			// Set after the shared setup, so the firmware file plays no part in how the controls
			// are prepared.
			_firmwareUpdateFile = firmwareUpdateFile;
		}

		private void BackupPanel_Load(object sender, EventArgs e)
		{
			Initialize();
		}

		/// <summary>
		/// Decides whether the USB destination is offered, selects the hard disk destination and
		/// proposes a backup name when the box is empty.
		/// </summary>
		public void Initialize()
		{
			var flag = false;
			foreach (var driveInfo in DriveInfo.GetDrives())
			{
				var drive = new DriveInfo(driveInfo.RootDirectory.FullName);
				// Network drives can never make the USB button visible.
				if (drive.DriveType == DriveType.Network) continue;

				// By De Morgan this is true when the drive is removable, or its root starts with
				// "/media/root/", or the root holds a COMMAND.COM file; one match among all drives
				// is enough.
				if (!((drive.DriveType != DriveType.Removable) && (!driveInfo.RootDirectory.FullName.StartsWith("/media/root/"))) || File.Exists(driveInfo.RootDirectory.FullName + @"COMMAND.COM"))
				{
					flag = true;
				}
			}
			if (Program.IVIEWMode.Length > 0 && AppConfig.GetInstance.UsbRootPath.Length > 0) flag = true; // always shows USB destination if in IVIEW and this path is configured
			cmdFormatsUSB.Visible = flag;

			// The hard disk is preselected on every call, so a USB choice from an earlier visit is
			// not kept.
			cmdFormatsHarddisk.IsSelected = true;

			// The name is kept when already filled; a successful save clears the box, so the next
			// visit proposes a fresh name.
			if (txtBackup.Text == "")
			{
				// Spaces become underscores, an underscore is added and a doubled one is
				// collapsed, then the local time as yyyyMMdd_HHmmss follows; e.g. a cleaned name
				// "Line_" plus "_" gives "Line__", which becomes "Line_" before the time is
				// appended.
				txtBackup.Text = ((Conversion.RemoveSpecialCharacters(FormController.Printer.PrinterName.Replace(" ", "_")) + "_")).Replace("__", "_") + DateTime.Now.ToString("yyyyMMdd_HHmmss");
			}
			txtBackup.Focus();
		}

		/// <summary>
		/// Sets the title, label and button captions from the resource strings of the current
		/// language.
		/// </summary>
		public override void SetTranslation()
		{

			PanelTitle = NGResource.StrBackup;
			lblName.Text = NGResource.StrBackup;

			cmdSaveBackup.ControlText = NGResource.StrBackup;
			cmdFormatsHarddisk.ControlText = NGResource.StrPCHarddisk;
			cmdFormatsUSB.ControlText = NGResource.StrUSBStick;
		}

		/// <summary>
		/// Prepares the printer and then starts a backup that is not silent, writes the file only
		/// and does not send anything to the printer.
		/// </summary>
		private void cmdSaveBackup_Click(object sender, EventArgs e)
		{
			// For Nw, LorveNex, IJ and APC drivers a printer that is printing must be stopped
			// first, and the user can cancel here.
			if (PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver) || PrinterDriver.GetType() == typeof(IJPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver))
			{
				if (FormController.Driver != null && FormController.Driver.PrintMode == PrinterDriver.PrinterMode.Print)
				{
					var msg = new YesNoMessage(NGResource.MsgPrintMode);
					if (msg.ShowDialog() != DialogResult.Yes)
					{
						return;
					}
					// Lets the closed question box repaint before the printer is stopped.
					Application.DoEvents();
					FormController.Driver.Stop(false);
					// Slot "000" combined with the empty-format marker, the same form whose first
					// three characters CreateBackup later stores as AktFormatSlot.
					FormController.Driver.SLotAndFormat = @"000" + PrinterDriver.NoFormat;
				}
			}

			bool backupFonts = false;
			// Only NG drivers are asked about fonts; for every other driver fonts stay out of the
			// backup.
			if (PrinterDriver.GetType() == typeof(NGPrinterDriver))
			{
				var msg = new YesNoMessage(NGResource.StrBackupIncludeFonts);
				if (msg.ShowDialog() == DialogResult.Yes)
				{
					backupFonts = true;
				}
			}

			CreateBackup(false, false, backupFonts);
		}

		/// <summary>
		/// Returns false only when an exception reaches the outer catch; failed format reads and a
		/// failed file save only raise iFailCount, which is shown to the user only when silent is
		/// false.
		/// </summary>
		public bool CreateBackup(bool transferToPrinter = false, bool silent = true, bool backupFonts = false)
		{
			var iFailCount = 0;
			// Remembers the mode in force before the format pass switches to Ready, so the catch
			// can put it back if something throws between the switch and the normal restore.
			var printModeToRestore = default(PrinterDriver.PrinterMode);
			var restorePrintMode = false;
			try
			{

				// Paired with AddHandlers on both the success path and the catch, so every exit
				// through those paths adds the handlers back.
				FormController.RemoveHandlers(null);

				LogManager.GetInstance().AppendLogEntry("SaveBackup " + txtBackup.Text.RemoveSpecialCharacters(), "AppLog", FormController.Printer.PrinterName);

				// The folder and name are joined without a separator, so BackupPath must end in
				// one; e.g. "/data/backup/" and " L1 " give "/data/backup/L1.ngbackup".
				var strFilePath = AppConfig.GetInstance.BackupPath + txtBackup.Text.Trim().RemoveSpecialCharacters() + SUFFIX;
				if (cmdFormatsUSB.IsSelected)
				{
					strFilePath = AppConfig.GetInstance.UsbRootPath + txtBackup.Text.Trim().RemoveSpecialCharacters() + SUFFIX;
					// In IVIEW mode the application log is copied next to the backup as name.log
					// and the source is then deleted; any failure, such as an existing target
					// file, is swallowed and the backup goes on.
					if (Program.IVIEWMode.Length > 0) // also copy logfile if in IVIEW mode
					{
						try {
							string dest = AppConfig.GetInstance.UsbRootPath + txtBackup.Text.Trim().RemoveSpecialCharacters() + ".log";
							string src = "/AppData/Local/Tortalin/aControl/LogFiles/ac.log";
							if(File.Exists(src)) {
								File.Copy(src, dest);
								Thread.Sleep(100);
								File.Delete(src);
							}
						} catch(Exception) {
						}
					}
				}

				_waitDialog = new WaitMessage(NGResource.MsgWorking, false, null);
				_xmlDoc = new XmlDocument();
				// Counts every slot, empty ones included, so the number shown for a format is its
				// slot index.
				var i = 0;

				_waitDialog.Show(this);
				Application.DoEvents();

				#region Create format list

				// Lists each non-empty slot as "007 - name"; the list is used only to size the
				// progress bar.
				foreach (var s in PrinterDriver.Formats)
				{
					if (!s.StartsWith(PrinterDriver.NoFormat, StringComparison.OrdinalIgnoreCase))
					{
						lstFormats.Items.Add(i.ToString("000") + " - " + s);
					}
					i++;
				}

				// The three extra steps are the Parameters, IP and Fonts steps; e.g. 6 listed
				// formats give a Maximum of 9.
				_waitDialog.Maximum = lstFormats.Items.Count + 3;

				#endregion

				#region Create XML_Backup_Document
				
				// Root gets today's date as dd.MM.yy and, when SLotAndFormat has at least three
				// characters, its first three as the active slot.
				_xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><root></root>");
				if (_xmlDoc.DocumentElement != null)
				{
					_xmlDoc.DocumentElement.AppendChild(CreateXMLElement("Date", DateTime.Today.ToString("dd.MM.yy")));

					var aktProgramm = PrinterDriver.SLotAndFormat;
					if (aktProgramm.Length > 2)
					{
						_xmlDoc.DocumentElement.AppendChild(CreateXMLElement("AktFormatSlot", aktProgramm.Substring(0, 3)));
					}
				}

				#endregion

				#region Parameters

				_waitDialog.Value = _waitDialog.Value + 1;
				var elemParameters = CreateXMLElement("Parameters", string.Empty);
				if(_xmlDoc.DocumentElement != null) _xmlDoc.DocumentElement.AppendChild(elemParameters);

				// Driver type name and series are stored next to the settings so the file records
				// which kind of printer produced them.
				elemParameters.AppendChild(CreateXMLElement("PrinterDriver", PrinterDriver.GetType().ToString()));
				elemParameters.AppendChild(CreateXMLElement("PrinterSeries", PrinterDriver.Series.ToString()));

				// APC and LorveNex printers store key-based configuration blobs instead of the
				// individual parameter elements.
				if ((PrinterDriver.GetType() == typeof(APCPrinterDriver)) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
				{
					CreateConfigurationContent(ref elemParameters);
				}
				else
				{
					CreateContent(ref elemParameters);
				}

				// A serial printer has its IP settings read here, before the formats; a network
				// printer gets the same four elements later, after the formats, and in both cases
				// only when an IP is set.
				if (PrinterDriver.IsSerialConnected)
				{
					_waitDialog.Value = _waitDialog.Value + 1;
					_waitDialog.SetCaption(NGResource.MsgWorking + Environment.NewLine + "(IP)");
					_waitDialog.Refresh();
					_waitDialog.BringToFront();

					var ipConfig = PrinterDriver.IPConfig;
					if (!string.IsNullOrEmpty(ipConfig.IP))
					{
						elemParameters.AppendChild(CreateXMLElement("IPConfig_Gateway", ipConfig.Gateway));
						elemParameters.AppendChild(CreateXMLElement("IPConfig_IP", ipConfig.IP));
						elemParameters.AppendChild(CreateXMLElement("IPConfig_Port", ipConfig.Port.ToString(CultureInfo.InvariantCulture)));
						elemParameters.AppendChild(CreateXMLElement("IPConfig_SubnetMask", ipConfig.SubnetMask));
					}
				}

				#endregion

				#region Fonts

				// Fonts and Formats are attached before any data is read, so they are present in
				// the file even when they stay empty.
				_waitDialog.Value = _waitDialog.Value + 1;
				var elemFonts = CreateXMLElement("Fonts", string.Empty);
				if(elemFonts != null) _xmlDoc.DocumentElement?.AppendChild(elemFonts);
				var elemFormats = CreateXMLElement("Formats", string.Empty);
				if(elemFormats != null) _xmlDoc.DocumentElement?.AppendChild(elemFormats);

				#endregion

				#region Formats

				// Formats are read only from NG drivers with firmware 5 or later, or from Nw,
				// LorveNex, IJ and APC drivers. Any other driver gets a warning, and the file is still
				// saved with Parameters and empty Fonts and Formats.
				if ((PrinterDriver.FirmwareVersion >= 5m && PrinterDriver.GetType() == typeof(NGPrinterDriver)) || (PrinterDriver.GetType() == typeof(NwPrinterDriver)) || (PrinterDriver.GetType() == typeof(LorveNexPrinterDriver)) || (PrinterDriver.GetType() == typeof(IJPrinterDriver)) || PrinterDriver.GetType() == typeof(APCPrinterDriver))
				{
					// Printing is switched to Ready for the reads; the mode is put back after the
					// IP and blob reads below.
					printModeToRestore = PrinterDriver.PrintMode;
					restorePrintMode = true;
					FormController.ApplyMode(PrinterDriver.PrinterMode.Ready, true, true);
					var formats = PrinterDriver.Formats;
					Application.DoEvents();
					// Restarts the slot counter so the index passed to GetPrintFormatBytes matches
					// the position in the list.
					i = 0;
					foreach (var strFormat in formats)
					{
						_waitDialog.SetCaption(NGResource.MsgWorking + Environment.NewLine + "(" + NGResource.StrFormat + @" " + (i + 1) + @" - " + strFormat + @")");
						_waitDialog.Refresh();
						_waitDialog.BringToFront();
						Application.DoEvents();
						try
						{
							// Empty slots are skipped but still advance i, keeping slot numbers
							// aligned.
							if (!strFormat.StartsWith(PrinterDriver.NoFormat, StringComparison.OrdinalIgnoreCase))
							{
								var buffer = PrinterDriver.GetPrintFormatBytes(i, "");
								// Only buffers longer than 12 bytes are stored; shorter ones are
								// dropped without counting as a failure.
								if (buffer.Length > 12)
								{
									var xmlElement = CreateXMLElement("Format", string.Empty);
									try
									{
										// Each Format holds its three-digit slot, its name and its
										// bytes as Base64.
										xmlElement.AppendChild(CreateXMLElement("Slot", i.ToString("000")));
										xmlElement.AppendChild(CreateXMLElement("Name", strFormat));
										xmlElement.AppendChild(CreateXMLElement("Data", Convert.ToBase64String(buffer)));
									}
									catch (Exception ex)
									{
										// A failure while building the element drops only this
										// format and is logged without raising iFailCount, while a
										// failed read in the outer try does raise it.
										xmlElement = null;
										Logger.Log(ex, "", this);
									}

									if(elemFormats != null && xmlElement != null) elemFormats.AppendChild(xmlElement);
								}
								// Guarded so the progress value cannot pass Maximum.
								if (_waitDialog.Value < _waitDialog.Maximum) _waitDialog.Value = _waitDialog.Value + 1;

								Refresh();
							}
						}
						catch (Exception ex)
						{
							iFailCount++;
							Logger.Log(ex, "", this);
						}

						i++;
					}

					// backupFonts is true only when the save button asked an NG driver's user;
					// other callers get the default false.
					if (backupFonts)
					{
						_waitDialog.SetCaption(NGResource.MsgWorking + Environment.NewLine + "(" + NGResource.StrFontManager + @")");
						_waitDialog.Refresh();
						_waitDialog.BringToFront();
						// Each entry becomes a Font with its key as Name and its bytes as Base64
						// Data.
						var dicFonts = PrinterDriver.DownloadFonts();
						foreach (var fonts in dicFonts)
						{
							var font = CreateXMLElement("Font", string.Empty);
							try
							{
								font.AppendChild(CreateXMLElement("Name", fonts.Key));
								font.AppendChild(CreateXMLElement("Data", Convert.ToBase64String(fonts.Value)));
							}
							catch (Exception ex)
							{
								font = null;
								Logger.Log(ex, "", this);
							}
							if(elemFonts != null && font != null) elemFonts.AppendChild(font);
						}
					}

					if (!PrinterDriver.IsSerialConnected)
					{
						_waitDialog.Value = _waitDialog.Value + 1;
						_waitDialog.SetCaption(NGResource.MsgWorking + Environment.NewLine + "(IP)");
						_waitDialog.Refresh();
						_waitDialog.BringToFront();
						var ipConfig = PrinterDriver.IPConfig;
						if (!string.IsNullOrEmpty(ipConfig.IP))
						{
							elemParameters.AppendChild(CreateXMLElement("IPConfig_Gateway", ipConfig.Gateway));
							elemParameters.AppendChild(CreateXMLElement("IPConfig_IP", ipConfig.IP));
							elemParameters.AppendChild(CreateXMLElement("IPConfig_Port", ipConfig.Port.ToString(CultureInfo.InvariantCulture)));
							elemParameters.AppendChild(CreateXMLElement("IPConfig_SubnetMask", ipConfig.SubnetMask));
						}
					}

					// Both raw blobs go into Parameters as Base64 only when the driver returns a
					// non-empty array.
					var printerBackup = PrinterDriver.PrinterBackup;
					if (printerBackup != null && printerBackup.Length > 0)
						elemParameters.AppendChild(CreateXMLElement("PrinterBackup", Convert.ToBase64String(printerBackup)));
					
					var printerConfiguration = PrinterDriver.PrinterConfiguration;
					
					if (printerConfiguration != null && printerConfiguration.Length > 0)
						elemParameters.AppendChild(CreateXMLElement("PrinterConfiguration", Convert.ToBase64String(printerConfiguration)));
					_waitDialog.SetCaption(NGResource.MsgWorking);
					_waitDialog.Refresh();


					// The flag is cleared right after the restore so the catch does not apply the
					// mode a second time.
					FormController.ApplyMode(printModeToRestore, true, true);
					restorePrintMode = false;
				}
				else
				{
					var msg = new WarningMessage(NGResource.MsgErrorFirmwareOld);
					msg.ShowDialog();
				}

				#endregion

				try
				{
					// A failed save is counted rather than thrown, and the later File.Exists check
					// also sees it.
					_xmlDoc.Save(strFilePath);
				}
				catch (Exception ex)
				{
					iFailCount++;
					Logger.Log(ex, "", this);
				}

				#region Transfer to printer

				var ret = true;
				// The file on disk already holds formats and fonts; only the copy passed to the
				// printer has those sections emptied, leaving the root data and Parameters.
				if (transferToPrinter)
				{
					if (elemFormats != null) elemFormats.RemoveAll();
					if (elemFonts != null) elemFonts.RemoveAll();
					ret = TransferToPrinter(_xmlDoc);
				}

				#endregion

				_waitDialog.Close();

				if (!silent)
				{
					// Success needs the file on disk, a successful transfer and no counted
					// failures; only then is the name cleared and the panel left.
					if (File.Exists(strFilePath) & ret && iFailCount == 0)
					{
						txtBackup.Text = "";
						var msg = new InfoMessage(NGResource.MsgCreateBackupSuccess);
						msg.ShowDialog();
						FormController.Form.GoBack();
					}
					else
					{
						var msg = new ErrorMessage(NGResource.MsgErrorSaveBackup + @": " + iFailCount);
						msg.ShowDialog();
					}
				}

				Application.DoEvents();

				// Uses FormController.Driver rather than PrinterDriver; every driver except IJ is
				// then reported as disconnected.
				FormController.Driver.ResetError();
				FormController.AddHandlers(null);
				if(FormController.Driver.GetType() != typeof(IJPrinterDriver)) FormController.Driver.RaisePrinterDisconnected();
			}
			catch (Exception ex)
			{
				// Closes the dialog if still open, restores the print mode if it was switched,
				// adds the handlers back and reports the count plus one; no firmware is sent on
				// this path.
				if(_waitDialog != null && !_waitDialog.IsDisposed) _waitDialog.Close();
				if (restorePrintMode)
				{
					try
					{
						FormController.ApplyMode(printModeToRestore, true, true);
					}
					catch (Exception modeEx)
					{
						Logger.Log(modeEx, "", this);
					}
				}
				FormController.AddHandlers(null);
				iFailCount++;
				var msg = new ErrorMessage(NGResource.MsgErrorSaveBackup + @": " + iFailCount);
				msg.ShowDialog();
				Logger.Log(ex, "", this);
				return false;
			}

			if (_firmwareUpdateFile != "")
			{
				// A separate dialog is opened for the firmware step, which runs only after the
				// backup returned without an exception.
				WaitMessage wait = new WaitMessage(NGResource.StrPleaseWait, false, null); // in this case the 'waitDialog' is already closed
				wait.Show();
				wait.Refresh();
				wait.TopMost = false;
				Application.DoEvents();


				(new SendFirmwarePanel(PrinterDriver, FormController)).SendFirmware(_firmwareUpdateFile);

				wait.Close();
			}

			return true;
		}

		/// <summary>
		/// Used for APC and LorveNex drivers: each configuration key the printer reports becomes an
		/// element named after the key with the data as Base64.
		/// </summary>
		private void CreateConfigurationContent(ref XmlElement parametersRoot)
		{
			var configKeys = PrinterDriver.RequestConfigurationKeys();

			foreach (var configKey in configKeys)
			{
				// Empty keys are skipped, so CreateXMLElement never has to make up a name for them
				// here.
				if (configKey.Length <= 0) continue;
				var configData = PrinterDriver.RequestConfiguration(configKey);
				// A key that is not a valid XML name makes CreateElement throw, which ends the
				// backup through CreateBackup's outer catch.
				parametersRoot.AppendChild(CreateXMLElement(configKey, Convert.ToBase64String(configData)));
			}
		}

		/// <summary>
		/// Writes the printer's settings one element each; later blocks are gated by driver type
		/// and firmware version, e.g. an NG driver at 7.2 gets FirstWeekdaySunday but not
		/// MachineSpeed (7.206) or PrintDelay (7.3).
		/// </summary>
		private void CreateContent(ref XmlElement parametersRoot)
		{
			var version = PrinterDriver.FirmwareVersion;

			//Print Parameters
			parametersRoot.AppendChild(CreateXMLElement("MemoryMode", PrinterDriver.PCModus));
			parametersRoot.AppendChild(CreateXMLElement("Speed", PrinterDriver.Speed));
			parametersRoot.AppendChild(CreateXMLElement("Density", PrinterDriver.Density));
			parametersRoot.AppendChild(CreateXMLElement("Orientation", PrinterDriver.FormatOrientation));
			parametersRoot.AppendChild(CreateXMLElement("Resistance", PrinterDriver.Resistance));
			parametersRoot.AppendChild(CreateXMLElement("RibbonWarningLength", PrinterDriver.WarningRibbonLength));
			parametersRoot.AppendChild(CreateXMLElement("PrintSignalLevel", PrinterDriver.PrintLevel));
			parametersRoot.AppendChild(CreateXMLElement("InhibitLevel", PrinterDriver.InhibitLevel));
			parametersRoot.AppendChild(CreateXMLElement("ErrorRelay", PrinterDriver.ErrorLevel));
			parametersRoot.AppendChild(CreateXMLElement("PrintSignalBuffer", PrinterDriver.PrinterBuffer));
			parametersRoot.AppendChild(CreateXMLElement("Networkcard", PrinterDriver.NetworkFitted));

			// The version test stands alone here, so any driver reporting firmware 5 or later also
			// writes RibbonType.
			if ((version >= 5m) || (PrinterDriver.GetType() == typeof(NwPrinterDriver) || (PrinterDriver.GetType() == typeof(APCPrinterDriver))))
			{
				parametersRoot.AppendChild(CreateXMLElement("RibbonType", PrinterDriver.RibbonType));
			}

			parametersRoot.AppendChild(CreateXMLElement("IMCMMode", PrinterDriver.IMCMMode));
			parametersRoot.AppendChild(CreateXMLElement("CarriagePosition", PrinterDriver.CarriagePosition));
			parametersRoot.AppendChild(CreateXMLElement("MaxFormatLength", PrinterDriver.MaxFormatLength));

			if ((version >= 5m || PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver)) || (PrinterDriver.GetType() == typeof(APCPrinterDriver)))
			{
				parametersRoot.AppendChild(CreateXMLElement("ThermalbarDelay", PrinterDriver.ThermalbarDelay));
				parametersRoot.AppendChild(CreateXMLElement("MinSpeed", PrinterDriver.MinSpeed));
			}

			parametersRoot.AppendChild(CreateXMLElement("DebugVar", PrinterDriver.DebugVar));
			parametersRoot.AppendChild(CreateXMLElement("PrintPulse", PrinterDriver.PrintPulse));
			parametersRoot.AppendChild(CreateXMLElement("RelayLevel", PrinterDriver.RelayLevel));


			parametersRoot.AppendChild(CreateXMLElement("RibbonTotal", PrinterDriver.RibbonTotal));
			parametersRoot.AppendChild(CreateXMLElement("LeisteMeterTotal", PrinterDriver.LeisteMeterTotal));
			parametersRoot.AppendChild(CreateXMLElement("PrintheadSerialNumber", PrinterDriver.PrintheadSerialNumber));


			parametersRoot.AppendChild(CreateXMLElement("RibbonCount", PrinterDriver.RibbonCount));
			parametersRoot.AppendChild(CreateXMLElement("PrintQuantityCounter", PrinterDriver.PrintQuantityCounter));
			parametersRoot.AppendChild(CreateXMLElement("PrintQuantity", PrinterDriver.PrintQuantity));
			parametersRoot.AppendChild(CreateXMLElement("PrintheadResistence", PrinterDriver.PrintheadResistence));
			parametersRoot.AppendChild(CreateXMLElement("FoilSave", PrinterDriver.FoilSave));
			parametersRoot.AppendChild(CreateXMLElement("PrintSpeed", PrinterDriver.PrintSpeed));

			string sDateFormat = PrinterDriver.DateFormat;
			parametersRoot.AppendChild(CreateXMLElement("DateFormat", sDateFormat));
			parametersRoot.AppendChild(CreateXMLElement("MonthType", PrinterDriver.MonthType));
			parametersRoot.AppendChild(CreateXMLElement("YearFormat", PrinterDriver.YearFormat));

			parametersRoot.AppendChild(CreateXMLElement("Country", PrinterDriver.Country));
			parametersRoot.AppendChild(CreateXMLElement("IsCOM1Handshaking", PrinterDriver.IsCOM1Handshaking));
			parametersRoot.AppendChild(CreateXMLElement("PrintCount", PrinterDriver.PrintCount));
			parametersRoot.AppendChild(CreateXMLElement("LowFoil", PrinterDriver.LowFoil));
			parametersRoot.AppendChild(CreateXMLElement("TimeOutCOM1_ms", PrinterDriver.TimeOutCOM1Ms));
			parametersRoot.AppendChild(CreateXMLElement("TimeOutNetwork_ms", PrinterDriver.TimeOutNetworkMs));
			parametersRoot.AppendChild(CreateXMLElement("VolatileMode", PrinterDriver.VolatileMode));


			parametersRoot.AppendChild(CreateXMLElement("ErrorAnnounce", PrinterDriver.SendError));

			parametersRoot.AppendChild(CreateXMLElement("Suppressprintinterruptionerror", PrinterDriver.Suppressprintinterruptionerror));
			parametersRoot.AppendChild(CreateXMLElement("RibbonErrorStatus", PrinterDriver.RibbonErrorStatus));

			// AutoPrint and PrintInterrupt need an NG driver at firmware 5 or later, or an Nw or
			// APC driver; LorveNex is not included.
			if ((PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver)) || ((PrinterDriver.GetType() == typeof(NGPrinterDriver)) && version >= Convert.ToDecimal(5)))
			{
				parametersRoot.AppendChild(CreateXMLElement("AutoPrint", PrinterDriver.AutoPrint));
				parametersRoot.AppendChild(CreateXMLElement("PrintInterrupt", PrinterDriver.PrintInterrupt));
			}

			// Motion and cycle settings read from Nw, APC and LorveNex drivers only.
			if (PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver))
			{
				parametersRoot.AppendChild(CreateXMLElement("AdjustToFrame", PrinterDriver.AdjustToFrame));
				parametersRoot.AppendChild(CreateXMLElement("AuditCode", PrinterDriver.AuditCode));
				parametersRoot.AppendChild(CreateXMLElement("BackwardSpeed", PrinterDriver.BackwardSpeed));
				parametersRoot.AppendChild(CreateXMLElement("CarriagePosition", PrinterDriver.CarriagePosition));
				parametersRoot.AppendChild(CreateXMLElement("CycleEndDelay", PrinterDriver.CycleEndDelay));
				parametersRoot.AppendChild(CreateXMLElement("PrintsPerCycle", PrinterDriver.PrintsPerCycle));
				parametersRoot.AppendChild(CreateXMLElement("PrintHeadDownAdvance", PrinterDriver.PrintHeadDownAdvance));
				parametersRoot.AppendChild(CreateXMLElement("PrintHeadUpAdvance", PrinterDriver.PrintHeadUpAdvance));
				parametersRoot.AppendChild(CreateXMLElement("SeparationSteps", PrinterDriver.SeparationSteps));
				parametersRoot.AppendChild(CreateXMLElement("SevenDayBatch", PrinterDriver.SevenDayBatch));
				parametersRoot.AppendChild(CreateXMLElement("LateralAdvance", PrinterDriver.LateralAdvance.ToString()));
				parametersRoot.AppendChild(CreateXMLElement("NumberOfAdvances", PrinterDriver.NumberOfAdvances.ToString()));
				parametersRoot.AppendChild(CreateXMLElement("MotorAdvance", PrinterDriver.MotorAdvance));
				parametersRoot.AppendChild(CreateXMLElement("MonthType", PrinterDriver.MonthType));
			}

			if ((PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver)) || ((PrinterDriver.GetType() == typeof(NGPrinterDriver)) && version >= Convert.ToDecimal(7.2)))
			{
				parametersRoot.AppendChild(CreateXMLElement("FirstWeekdaySunday", PrinterDriver.FirstWeekdaySunday));
			}

			if ((PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver)) || ((PrinterDriver.GetType() == typeof(NGPrinterDriver)) && version >= Convert.ToDecimal(7.206)))
			{
				parametersRoot.AppendChild(CreateXMLElement("MachineSpeed", PrinterDriver.MachineSpeed));
			}

			if ((PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver)) || ((PrinterDriver.GetType() == typeof(NGPrinterDriver)) && version >= Convert.ToDecimal(7.3)))
			{
				parametersRoot.AppendChild(CreateXMLElement("PrintDelay", PrinterDriver.PrintDelay));
				parametersRoot.AppendChild(CreateXMLElement("MaxSpeed", PrinterDriver.MaxSpeed));
			}

			if ((PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver)) || ((PrinterDriver.GetType() == typeof(NGPrinterDriver)) && version >= Convert.ToDecimal(7.301)))
			{
				parametersRoot.AppendChild(CreateXMLElement("OffsetX", PrinterDriver.Offset.X.ToString()));
				parametersRoot.AppendChild(CreateXMLElement("OffsetY", PrinterDriver.Offset.Y.ToString()));
				parametersRoot.AppendChild(CreateXMLElement("PostValveDelay", PrinterDriver.PostValveDelay));
				parametersRoot.AppendChild(CreateXMLElement("RibbonRewind", PrinterDriver.RibbonRewind));
			}


			// Only NG drivers at 7.303 or later write this; no other driver type does.
			if ((PrinterDriver.GetType() == typeof(NGPrinterDriver)) && version >= Convert.ToDecimal(7.303))
			{
				parametersRoot.AppendChild(CreateXMLElement("HysteresisScaleFactor", PrinterDriver.HysteresisScaleFactor));
			}

			// Web-service properties are appended last, after all the driver values.
			AddWsParameters(ref parametersRoot);
		}

		/// <summary>
		/// Reads the printer's web-service properties by its Guid: read-write ones are stored with
		/// the prefix "ws_", read-only ones with "wsinfo_", and empty values are left out.
		/// </summary>
		private void AddWsParameters(ref XmlElement parametersRoot)
		{

			// The flag stays set only while the properties are read; since the catch only logs, it
			// is cleared after any failure too.
			FormControllerManager.DefInstance.BackupRestoreActive = true;

			try
			{
				var guid = PrinterDriver.Guid.ToString();
				foreach (var item in WsTortalinAcontrol.GetPropertyNames_Rw())
				{
					var property = WsTortalinAcontrol.GetProperty(guid, item);
					if (property != "")
					{
						parametersRoot.AppendChild(CreateXMLElement("ws_" + item, property));
					}
				}
				foreach (var item in WsTortalinAcontrol.GetPropertyNames_Readonly(guid))
				{
					// Postview and Preview are never stored.
					if ((item == "Postview") || (item == "Preview")) continue;
					var property = WsTortalinAcontrol.GetProperty(guid, item);
					if (property != "")
					{
						parametersRoot.AppendChild(CreateXMLElement("wsinfo_" + item, property));
					}
				}
			}
			catch (Exception ex)
			{
				// A failure stops the remaining properties, but those already added stay and the
				// backup continues.
				Logger.Log(ex, "AddWsParameters", this);
			}

			FormControllerManager.DefInstance.BackupRestoreActive = false;
		}

		/// <summary>
		/// Only NG drivers take part; any other driver, or any exception, returns false, which
		/// makes the backup report a failure when transfer was requested.
		/// </summary>
		private bool TransferToPrinter(XmlDocument xmldoc)
		{
			try
			{
				var buffer = new StringBuilder();

				if (PrinterDriver.GetType() == typeof(NGPrinterDriver))
				{
					// Each line is "key;value"; role, user role and user lines add more fields
					// separated by semicolons.
					buffer.AppendLine(@"PrinterSeries;" + FormController.Printer.PrinterSeries);
					buffer.AppendLine(@"PrinterId;" + FormController.Printer.ID.ToString().ToUpper());
					buffer.AppendLine(@"PInterface;" + FormController.Printer.PInterface);
					buffer.AppendLine(@"PInterfaceType;" + FormController.Printer.PInterfaceType);
					buffer.AppendLine(@"PrinterModel;" + FormController.Printer.PrinterModel);
					buffer.AppendLine(@"PrinterName;" + FormController.Printer.PrinterName);
					buffer.AppendLine(@"AutoLogoff;" + AppConfig.GetInstance.AutoLogoff);
					buffer.AppendLine(@"FormatPath;" + AppConfig.GetInstance.FormatPath);
					buffer.AppendLine(@"Language;" + AppConfig.GetInstance.Language);
					buffer.AppendLine(@"Service;" + AppConfig.GetInstance.Service.ToString());
					buffer.AppendLine(@"WebServicePath;" + AppConfig.GetInstance.WebServicePath);
					buffer.AppendLine(@"FileParserPath;" + AppConfig.GetInstance.FileParserPath);
					buffer.AppendLine(@"Passwords;" + AppConfig.GetInstance.Passwords.ToString());

					foreach (var dominoValue in Password.PW.Roles)
					{
						var sRole = dominoValue.Value;
						buffer.AppendLine(@"Role;" + sRole.ID.ToString().ToUpper() + @";" + sRole.Name);
					}

					foreach (var dominoValue in Password.PW.UserRoles)
					{
						buffer.AppendLine(@"UserRole;" + dominoValue.Key.ToString().ToUpper() + @";" + dominoValue.Value.ToString().ToUpper());
					}

					foreach (var dominoValue in Password.PW.User)
					{
						var sUser = dominoValue.Value;
						buffer.AppendLine(@"User;" + sUser.ID.ToString().ToUpper() + @";" + sUser.Name + @";" + sUser.Password);
					}

					// A control with two Guids gives "Control;KEY;G1;G2", all in upper case.
					foreach (var dominoValue in Password.PW.Controls)
					{
						var sKey = "";
						foreach (var guid in dominoValue.Value)
						{
							sKey += @";" + guid.ToString().ToUpper();
						}
						buffer.AppendLine(@"Control;" + dominoValue.Key.ToString().ToUpper() + sKey);
					}

					// GetTempFileName creates an empty file, which is why that file is deleted as
					// well as the "Dir" folder beside it.
					var tempFilePath = Path.GetTempFileName();
					var tempFileDir = tempFilePath + @"Dir";
					Directory.CreateDirectory(tempFileDir);

					try
					{
						File.WriteAllText(tempFileDir + Program.PathSep + @"PasswordInfo.txt", buffer.ToString());

						// The document saved here is the one whose formats and fonts were removed
						// by the caller.
						xmldoc.Save(tempFileDir + Program.PathSep + @"NGBackup.xml");
						Thread.Sleep(50);

						var listToZip = new List<string>();
						listToZip.Add(tempFileDir + Program.PathSep + @"PasswordInfo.txt");
						listToZip.Add(tempFileDir + Program.PathSep + @"NGBackup.xml");
						// The zip holds exactly the two files written above and is uploaded under
						// the name NGInfo.zip.
						ZipHelper.ZipFiles(tempFileDir + Program.PathSep + @"NGInfo.zip", listToZip, CompressionOption.Normal);

						PrinterDriver.Upload("NGInfo.zip", tempFileDir + Program.PathSep + @"NGInfo.zip");

						Thread.Sleep(50);
					}
					finally
					{
						// Runs even when zipping or uploading fails, so the temporary folder and
						// file are removed before the exception reaches the catch.
						Directory.Delete(tempFileDir, true);
						File.Delete(tempFilePath);
					}


					return true;
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
			}
			return false;
		}

		/// <summary>
		/// Creates an unattached element from _xmlDoc; the caller decides where it goes.
		/// </summary>
		private XmlElement CreateXMLElement(string sName, string sInnerText)
		{
			if (sName.Length == 0)
			{
				// An empty name becomes "TEMP_" plus the 32 upper-case hex digits of a new Guid,
				// since the Guid's hyphens are removed.
				sName = "TEMP_" + Guid.NewGuid().ToString().ToUpper().Replace("-", "").Replace("{", "").Replace("}", "");
			}

			var xmlElement = _xmlDoc.CreateElement(sName);
			// InnerText escapes markup characters, so driver values with "<" or "&" are stored as
			// text.
			xmlElement.InnerText = sInnerText;
			return xmlElement;
		}

		#endregion

		/// <summary>
		/// Runs on every change of the name; the check always looks in BackupPath, whichever
		/// destination is selected.
		/// </summary>
		private void txtBackup_TextChanged(object sender, EventArgs e)
		{
			if (!Directory.Exists(AppConfig.GetInstance.BackupPath) || AppConfig.GetInstance.BackupPath.Length == 0)
			{
				cmdSaveBackup.Enabled = false;
				// With no usable backup folder the button stays off and the message appears on
				// each keystroke.
				ErrorMessage.ShowMessage(NGResource.StrMsgBackupPath);
			}
			else cmdSaveBackup.Enabled = !BackupExists(txtBackup.Text.Trim()) && txtBackup.Text.Trim().Length > 0;
		}

		/// <summary>
		/// Scans the backup folder for a file whose name, ignoring case, is the given name plus the
		/// suffix.
		/// </summary>
		private bool BackupExists(string sName)
		{
			var sFile = Directory.GetFiles(AppConfig.GetInstance.BackupPath);
			foreach (var item in sFile)
			{
				var fi = new FileInfo(item);
				// Files with another extension are skipped before the full name is compared.
				if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == SUFFIX)
				{
					if (fi.Name.ToLower(CultureInfo.InvariantCulture) == sName.ToLower(CultureInfo.InvariantCulture) + SUFFIX)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// The two destination buttons act as a pair; CreateBackup reads only
		/// cmdFormatsUSB.IsSelected.
		/// </summary>
		private void cmdFormatsHarddisk_Click(object sender, EventArgs e)
		{
			cmdFormatsUSB.UnSelect();
			cmdFormatsHarddisk.IsSelected = true;
		}

		private void cmdFormatsUSB_Click(object sender, EventArgs e)
		{
			cmdFormatsHarddisk.UnSelect();
			cmdFormatsUSB.IsSelected = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose and the container
			// exists.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupPanel));
			this.cmdSaveBackup = new TorviNor.Buttons.FlexButton();
			this.txtBackup = new System.Windows.Forms.MaskedTextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
			this.lstFormats = new System.Windows.Forms.ListBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.cmdFormatsHarddisk = new TorviNor.Buttons.FlexButton();
			this.cmdFormatsUSB = new TorviNor.Buttons.FlexButton();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdSaveBackup
			// 
			resources.ApplyResources(this.cmdSaveBackup, "cmdSaveBackup");
			this.cmdSaveBackup.BackColor = System.Drawing.Color.Transparent;
			this.cmdSaveBackup.BackImage = global::ac.aControl.Properties.Resources._001_06;
			this.cmdSaveBackup.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
			this.cmdSaveBackup.ControlText = "Backup";
			this.cmdSaveBackup.CanGetFocus = true;
			this.cmdSaveBackup.CenterText = true;
			this.cmdSaveBackup.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdSaveBackup.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdSaveBackup.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdSaveBackup.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdSaveBackup.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdSaveBackup.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			this.cmdSaveBackup.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdSaveBackup.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdSaveBackup.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			this.cmdSaveBackup.CornerRadius = 12;
			this.cmdSaveBackup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSaveBackup.DriverAssignmentKeys = null;
			this.cmdSaveBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdSaveBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdSaveBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdSaveBackup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdSaveBackup.GradientPosition = 0.4F;
			this.cmdSaveBackup.ImageAboveText = false;
			this.cmdSaveBackup.IsAutoSizing = false;
			this.cmdSaveBackup.IsSelectable = false;
			this.cmdSaveBackup.IsSelected = false;
			this.cmdSaveBackup.LoggingEnabled = true;
			this.cmdSaveBackup.MirrorImage = false;
			this.cmdSaveBackup.Name = "cmdSaveBackup";
			this.cmdSaveBackup.Password_Category = null;
			this.cmdSaveBackup.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdSaveBackup.Password_Name = null;
			this.cmdSaveBackup.PrinterGroup_Category = null;
			this.cmdSaveBackup.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdSaveBackup.PrinterGroup_Name = null;
			this.cmdSaveBackup.SupportedPrinter = null;
			this.cmdSaveBackup.SuppressSelect = false;
			this.cmdSaveBackup.SuppressUpdate = false;
			this.cmdSaveBackup.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			this.cmdSaveBackup.TextCorrection = 0;
			this.cmdSaveBackup.UpdateEnabled = true;
			this.cmdSaveBackup.UseMouseOver = false;
			this.cmdSaveBackup.UseVisualStyleBackColor = false;
			this.cmdSaveBackup.VersionKey = null;
			this.cmdSaveBackup.ViewMode = ac.Controls.ViewMode.ListMode;
			this.cmdSaveBackup.Click += new System.EventHandler(this.cmdSaveBackup_Click);
			// 
			// txtBackup
			// 
			resources.ApplyResources(this.txtBackup, "txtBackup");
			this.txtBackup.ForeColor = System.Drawing.SystemColors.MenuText;
			this.txtBackup.Name = "txtBackup";
			this.txtBackup.TextChanged += new System.EventHandler(this.txtBackup_TextChanged);
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblName.Name = "lblName";
			// 
			// touchKeyboard1
			// 
			resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
			this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
			this.touchKeyboard1.CharsetIndex = 0;
			this.touchKeyboard1.Name = "touchKeyboard1";
			// 
			// lstFormats
			// 
			resources.ApplyResources(this.lstFormats, "lstFormats");
			this.lstFormats.ForeColor = System.Drawing.SystemColors.MenuText;
			this.lstFormats.FormattingEnabled = true;
			this.lstFormats.Name = "lstFormats";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.cmdFormatsHarddisk);
			this.flowLayoutPanel1.Controls.Add(this.cmdFormatsUSB);
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// cmdFormatsHarddisk
			// 
			this.cmdFormatsHarddisk.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsHarddisk.ButtonImage = null;
			this.cmdFormatsHarddisk.ControlText = " PC Festplatte";
			this.cmdFormatsHarddisk.CanGetFocus = true;
			this.cmdFormatsHarddisk.CenterText = true;
			this.cmdFormatsHarddisk.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsHarddisk.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsHarddisk.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsHarddisk.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsHarddisk.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsHarddisk.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			this.cmdFormatsHarddisk.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsHarddisk.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsHarddisk.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			resources.ApplyResources(this.cmdFormatsHarddisk, "cmdFormatsHarddisk");
			this.cmdFormatsHarddisk.CornerRadius = 12;
			this.cmdFormatsHarddisk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsHarddisk.DriverAssignmentKeys = null;
			this.cmdFormatsHarddisk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsHarddisk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsHarddisk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsHarddisk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsHarddisk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsHarddisk.GradientPosition = 0.4F;
			this.cmdFormatsHarddisk.ImageAboveText = false;
			this.cmdFormatsHarddisk.IsAutoSizing = false;
			this.cmdFormatsHarddisk.IsSelectable = true;
			this.cmdFormatsHarddisk.IsSelected = false;
			this.cmdFormatsHarddisk.LoggingEnabled = true;
			this.cmdFormatsHarddisk.MirrorImage = false;
			this.cmdFormatsHarddisk.Name = "cmdFormatsHarddisk";
			this.cmdFormatsHarddisk.Password_Category = "LoadFormat";
			this.cmdFormatsHarddisk.Password_ID = new System.Guid("49fd0deb-aa3a-41e8-880a-0165802e711b");
			this.cmdFormatsHarddisk.Password_Name = "Harddisk";
			this.cmdFormatsHarddisk.PrinterGroup_Category = null;
			this.cmdFormatsHarddisk.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsHarddisk.PrinterGroup_Name = null;
			this.cmdFormatsHarddisk.SupportedPrinter = null;
			this.cmdFormatsHarddisk.SuppressSelect = false;
			this.cmdFormatsHarddisk.SuppressUpdate = false;
			this.cmdFormatsHarddisk.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			this.cmdFormatsHarddisk.TextCorrection = 0;
			this.cmdFormatsHarddisk.UpdateEnabled = true;
			this.cmdFormatsHarddisk.UseMouseOver = false;
			this.cmdFormatsHarddisk.UseVisualStyleBackColor = false;
			this.cmdFormatsHarddisk.VersionKey = null;
			this.cmdFormatsHarddisk.ViewMode = ac.Controls.ViewMode.ListMode;
			this.cmdFormatsHarddisk.Click += new System.EventHandler(this.cmdFormatsHarddisk_Click);
			// 
			// cmdFormatsUSB
			// 
			this.cmdFormatsUSB.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsUSB.ButtonImage = null;
			this.cmdFormatsUSB.ControlText = "USB Stick";
			this.cmdFormatsUSB.CanGetFocus = true;
			this.cmdFormatsUSB.CenterText = true;
			this.cmdFormatsUSB.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsUSB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsUSB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsUSB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsUSB.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsUSB.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			this.cmdFormatsUSB.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsUSB.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsUSB.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			resources.ApplyResources(this.cmdFormatsUSB, "cmdFormatsUSB");
			this.cmdFormatsUSB.CornerRadius = 12;
			this.cmdFormatsUSB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsUSB.DriverAssignmentKeys = null;
			this.cmdFormatsUSB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsUSB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsUSB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsUSB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.cmdFormatsUSB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsUSB.GradientPosition = 0.4F;
			this.cmdFormatsUSB.ImageAboveText = false;
			this.cmdFormatsUSB.IsAutoSizing = false;
			this.cmdFormatsUSB.IsSelectable = true;
			this.cmdFormatsUSB.IsSelected = false;
			this.cmdFormatsUSB.LoggingEnabled = true;
			this.cmdFormatsUSB.MirrorImage = false;
			this.cmdFormatsUSB.Name = "cmdFormatsUSB";
			this.cmdFormatsUSB.Password_Category = "LoadFormat";
			this.cmdFormatsUSB.Password_ID = new System.Guid("71f36269-882d-470e-bdb6-5a0776ba1ca6");
			this.cmdFormatsUSB.Password_Name = "USB";
			this.cmdFormatsUSB.PrinterGroup_Category = null;
			this.cmdFormatsUSB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsUSB.PrinterGroup_Name = null;
			this.cmdFormatsUSB.SupportedPrinter = null;
			this.cmdFormatsUSB.SuppressSelect = false;
			this.cmdFormatsUSB.SuppressUpdate = false;
			this.cmdFormatsUSB.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			this.cmdFormatsUSB.TextCorrection = 0;
			this.cmdFormatsUSB.UpdateEnabled = true;
			this.cmdFormatsUSB.UseMouseOver = false;
			this.cmdFormatsUSB.UseVisualStyleBackColor = false;
			this.cmdFormatsUSB.VersionKey = null;
			this.cmdFormatsUSB.ViewMode = ac.Controls.ViewMode.ListMode;
			this.cmdFormatsUSB.Click += new System.EventHandler(this.cmdFormatsUSB_Click);
			// 
			// BackupPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.lstFormats);
			this.Controls.Add(this.touchKeyboard1);
			this.Controls.Add(this.txtBackup);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.cmdSaveBackup);
			this.MinimumSize = new System.Drawing.Size(597, 466);
			this.Name = "BackupPanel";
			this.PanelTitle = "Backup";
			this.Load += new System.EventHandler(this.BackupPanel_Load);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
