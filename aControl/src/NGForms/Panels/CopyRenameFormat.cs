/*
 * Lists print formats from one source (printer slots, the format folder on disk, a USB folder or a
 * cloud folder) and copies the chosen entries to a different target, or renames a single entry
 * while rename mode is on. Source buttons call a Set*Formats method that fills lstFormats, marks
 * that source and disables the matching target. Target buttons only record the choice and persist
 * it through SetTarget. cmdSave_Click dispatches on the selected target to CopyToUSB, CopyTo or
 * CopyToPrinter, which read slots through DownloadPrintFormat, copy or upload files, and then
 * refresh the screen. The shared state is _loadFrom, the IsSelected flags of the eight source and
 * target buttons, and the list rows, whose "NNN: name" text for printer and cloud rows is parsed
 * again when copying and renaming.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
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
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.aControl.UserControls;
using ac.Controls;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using FormatConverter;

namespace ac.aControl.NGForms.Panels
{
	/// <summary>
	/// Panel hosted through FormController. Its source list is rebuilt by ActualizeScreen on load
	/// and on visibility changes, and RenameEnabled switches it between copy mode and rename mode.
	/// </summary>
	internal class CopyRenameFormat : SubPanel
	{
		#region  Variables 

		/// <summary>
		/// Re-entry flag owned by ActualizeScreen; it is set only around the refresh block there.
		/// </summary>
		bool _actualize;
		/// <summary>
		/// SetTarget stores these values as int in LastFormatSelectionScreen, so reordering them
		/// changes the meaning of saved settings.
		/// </summary>
		enum LoadFrom { Printer, Harddisk, USB, Cloud }
		/// <summary>
		/// Starts true, so a VisibleChanged raised during InitializeComponent takes the DoRefresh
		/// branch instead of a full refresh. Only the driver constructor sets it back to false.
		/// </summary>
		bool _isInitializing = true;
		/// <summary>
		/// Current source. RefreshList replays the click of this source, CopyToPrinter branches on
		/// it, and the copy log entries in cmdSave_Click print its name.
		/// </summary>
		LoadFrom _loadFrom = LoadFrom.Printer;
		/// <summary>
		/// Backing field of the PrintFormat property; it stays null until the property is first
		/// read.
		/// </summary>
		PrintFormat _printFormat;
		/// <summary>
		/// Set by cmdSelect_Click in IVIEW mode while it selects rows, so the SelectedIndexChanged
		/// events it raises do not force single selection back on.
		/// </summary>
		bool _suppressSelectionMode;
		/// <summary>
		/// True only while a scroll button's Functions call runs; lstFormats_SelectedIndexChanged
		/// reads it to ignore rows starting with "&lt;".
		/// </summary>
		bool _isScrolling;
		/// <summary>
		/// Driver SLotAndFormat saved by cmdSave_Click before a copy and written back after it,
		/// only for 53 and APC series.
		/// </summary>
		string _initialFormatName;
		/// <summary>
		/// Backing field of RenameEnabled; SetTranslation reads it to pick the panel title.
		/// </summary>
		bool _renameEnabled;
		/// <summary>
		/// Rename panel created anew in cmdRename_Click for each rename; the continue handlers read
		/// its name fields and move back from it.
		/// </summary>
		RenameFormatPanel _renameFormatPanel;
		/// <summary>
		/// Full path of the file picked for renaming from a file source; cmdRename_Continue
		/// rewrites it under the new name.
		/// </summary>
		string _currentFileName;
		/// <summary>
		/// When false, the source click handlers skip their password prompt. cmdFormatsUSB_Click
		/// clears it only around its fallback click and sets it back afterwards.
		/// </summary>
		bool CheckPasswords = true;

		#endregion

		#region  Standard 

		/// <summary>
		/// Builds the controls only, without translations; _isInitializing stays true on this path.
		/// </summary>
		public CopyRenameFormat()
		{
			InitializeComponent();
		}

		public CopyRenameFormat(PrinterDriver driver, FormController formController) :
			base(driver, formController)
		{
			// Keeps VisibleChanged from refreshing before construction ends.
			_isInitializing = true;
			// The controls must exist before SetTranslation writes their texts, so this order is
			// required.
			InitializeComponent();
			SetTranslation();

			// In IVIEW mode the list starts in single selection instead of the MultiSimple mode
			// set by the designer.
			if (Program.IVIEWMode.Length > 0)
				lstFormats.SelectionMode = SelectionMode.One; //only one file can be selected at a time

			_isInitializing = false;
		}
		#endregion

		#region  Properties 

		/// <summary>
		/// PrintFormat Object
		/// </summary>
		public PrintFormat PrintFormat
		{
			get
			{
				// Created on first use and bound to lstFormats.
				return _printFormat ?? (_printFormat = new PrintFormat(FormController, lstFormats));
			}
		}
		#endregion

		#region  LoadFrom 

		private void SetLoadFromDefault()
		{
			// Cloud and USB are restored only while their buttons are visible. Any other value
			// leaves _loadFrom as it is.
			if (Settings.Default.LastFormatSelectionScreen == 0)
				_loadFrom = LoadFrom.Printer;
			else if (Settings.Default.LastFormatSelectionScreen == 1)
				_loadFrom = LoadFrom.Harddisk;
			else if (Settings.Default.LastFormatSelectionScreen == 2 && cmdFormatsCloud.Visible)
				_loadFrom = LoadFrom.Cloud;
			else if (Settings.Default.LastFormatSelectionScreen == 3 && cmdFormatsUSB.Visible)
				_loadFrom = LoadFrom.USB;
		}

		/// <summary>
		/// Only records the source; list content and button states are set by the Set*Formats
		/// methods.
		/// </summary>
		private void SetLoadFrom(LoadFrom loadFrom)
		{
			_loadFrom = loadFrom;
		}

		/// <summary>
		/// Writes the target choice to settings at once, so every successful target click saves
		/// settings.
		/// </summary>
		private void SetTarget(LoadFrom target)
		{
			Settings.Default.LastFormatSelectionScreen = (int)target;
			Program.SaveSettings();
		}
		#endregion

		#region  RenameEnabled 

		/// <summary>
		/// Rename Druckbild
		/// </summary>
		public bool RenameEnabled
		{
			get { return _renameEnabled; }
			set
			{
				// Rename mode hides copying and all target buttons and allows only one selected
				// row. SetTranslation switches the title.
				_renameEnabled = value;
				cmdRename.Visible = value;
				cmdCopy.Visible = !value;
				cmdSelect.Visible = !value;
				labDownloadTo.Visible = !value;
				cmdFormatsPrinter_Target.Visible = !value;
				cmdFormatsHarddisk_Target.Visible = !value;
				cmdFormatsUSB_Target.Visible = !value;
				cmdFormatsCloud_Target.Visible = !value;

				SetTranslation();

				// Leaving rename mode restores extended multi-select, where Shift and Ctrl extend
				// the selection; rename mode needs exactly one row.
				if (!value)
				{
					lstFormats.SelectionMode = SelectionMode.MultiExtended; //multi select is possible
				}
				else
				{
					lstFormats.SelectionMode = SelectionMode.One; //only one file can be selected at a time
				}
			}
		}
		#endregion

		#region  Language 

		/// <summary>
		/// Refreshes every caption from NGResource. It runs from the constructor and from the
		/// RenameEnabled setter, so each call also resets the printer button texts and cloud button
		/// visibility.
		/// </summary>
		public override void SetTranslation()
		{
			if (_renameEnabled)
			{
				// Newlines in the resource texts are removed for the one-line title.
				PanelTitle = NGResource.StrRenameFormat.Replace("\n", "");
			}
			else
			{
				PanelTitle = NGResource.StrFormatDownload.Replace("\n", "");
			}
			// label1 captions the source buttons and labDownloadTo captions the target buttons.
			label1.Text = NGResource.StrDataSource;
			labDownloadTo.Text = NGResource.StrDataTarget;

			// Printer texts and cloud visibility are set only when a printer is attached;
			// otherwise the designer values stay.
			if (FormController != null && FormController.Printer != null)
			{
				// Clone gives each button its own Image instance.
				cmdFormatsPrinter.ControlText = PrinterInfoButton.GetPrinterShortName(FormController.Printer.PrinterModel);
				cmdFormatsPrinter.ButtonImage = (Image)PrinterInfoButton.GetPrinterImage(FormController.Printer.PrinterModel).Clone();
				cmdFormatsPrinter_Target.ControlText = PrinterInfoButton.GetPrinterShortName(FormController.Printer.PrinterModel);
				cmdFormatsPrinter_Target.ButtonImage = (Image)PrinterInfoButton.GetPrinterImage(FormController.Printer.PrinterModel).Clone();
				// The cloud target is shown here even in rename mode; CheckCloud, run by
				// ActualizeScreen, hides it again while rename mode is on.
				cmdFormatsCloud_Target.Visible = FormController.CloudActive;
				cmdFormatsCloud.Visible = FormController.CloudActive;
			}

			// Source and target buttons share the same resource captions.
			cmdFormatsHarddisk.ControlText = NGResource.StrHDD;
			cmdFormatsCloud.ControlText = NGResource.StrCloud;
			cmdFormatsUSB.ControlText = NGResource.StrUSB;
			cmdFormatsHarddisk_Target.ControlText = NGResource.StrHDD;
			cmdFormatsCloud_Target.ControlText = NGResource.StrCloud;
			cmdFormatsUSB_Target.ControlText = NGResource.StrUSB;
			cmdRename.ControlText = NGResource.StrRenameFormat;
			cmdCopy.ControlText = NGResource.StrCopy;
			cmdSelect.ControlText = NGResource.StrSelectAll;
			labCurrentFormat.Text = NGResource.StrCurrentFormat;
		}
		#endregion

		#region  CopyFormat_Load/VisibleChanged 

		/// <summary>
		/// Fires once when the control is first loaded and performs the first full refresh.
		/// </summary>
		private void CopyFormat_Load(Object sender, EventArgs e)
		{
			ActualizeScreen(false);
		}

		private void CopyFormat_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			// No refresh while the main form is clearing.
			if (FormController != null && FormController.Form != null && FormController.Form.IsClearing)
			{
				return;
			}
			// A full refresh needs the main form to exist, not be disposed, be done initializing,
			// and this panel to be visible.
			if (!_isInitializing && FormController != null && FormController.Form != null && !FormController.Form.IsDisposed && !FormController.Form.IsInitializing && Visible)
			{
				ActualizeScreen(false);
			}
			else
			{
				// When the panel is not visible or still initializing, it reloads only if
				// DoRefresh is set, restoring the saved source first.
				if (FormController != null && FormController.Form != null && FormController.Form.DoRefresh)
				{
					//force the form to be actualized each time after the paprfrm-file has been changed
					SetLoadFromDefault();
					ActualizeScreen(false);
				}
			}
		}
		#endregion

		#region  ActualizeScreen 

		/// <remarks> Refreshes the Screen, for Format Loading and Renaming </remarks>
		public void ActualizeScreen(bool force = false)
		{
			if (force)
				force = true;
			// Guards against re-entry: Application.DoEvents during loading can raise
			// VisibleChanged and call this again. The nested call then skips the refresh but still
			// updates the current-format label.
			if (!_actualize)
			{
				_actualize = true;
				// Label first, then button visibility, then the list: RefreshList replays a source
				// click, and those handlers read cmdFormatsUSB.Visible, which CheckUSB sets.
				RefreshCurrentFormat();
				CheckUSB(); // button visible ?
				CheckCloud();
				RefreshList();
				_actualize = false;
			}

			// Temp files are dropped whenever a refresh runs while the panel is hidden.
			if (!Visible) PrintFormat.ClearTempFiles(); //tempfile löschen
			ShowCurrentFormat();
		}
		#endregion

		#region  Check USB/WIN 

		/// <summary>
		/// USB buttons follow AppConfig.HasUSBPath, and the target copy stays hidden in rename
		/// mode. The return value is the source button's visibility, which SetUsbFormats uses as
		/// its stick test.
		/// </summary>
		private bool CheckUSB()
		{
			bool usbVisible = AppConfig.GetInstance.HasUSBPath;
			cmdFormatsUSB.Visible = usbVisible;
			cmdFormatsUSB_Target.Visible = usbVisible && !RenameEnabled;

			return cmdFormatsUSB.Visible;
		}

		/// <summary>
		/// Same pattern as CheckUSB, driven by FormController.CloudActive.
		/// </summary>
		private bool CheckCloud()
		{
			cmdFormatsCloud.Visible = FormController.CloudActive;
			cmdFormatsCloud_Target.Visible = FormController.CloudActive && !RenameEnabled;
			return cmdFormatsCloud.Visible;
		}
		#endregion

		#region  lstFormats_SelectedIndexChanged 

		private void lstFormats_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (Program.IVIEWMode.Length > 0)
			{
				// In this mode, items starting with "<" are ignored while a scroll button moves
				// the selection.
				if (_isScrolling && lstFormats.SelectedItem.ToString().StartsWith("<", StringComparison.Ordinal))
					return;
			}

			// Unless cmdSelect_Click is selecting rows, each selection change in IVIEW mode
			// switches the list back to single selection.
			if ((Program.IVIEWMode.Length > 0) && (!_suppressSelectionMode))
				lstFormats.SelectionMode = SelectionMode.One; //only one file can be selected at a time

			// The first selected directory entry replaces the list with its contents; later
			// selected entries are not looked at.
			foreach (var o in lstFormats.SelectedItems)
			{
				// Exact type match, so plain string rows from printer or cloud lists are never
				// treated as directories.
				if (o.GetType() == typeof(LocalPrintFormat))
				{
					var y = (LocalPrintFormat)o;
					if (y.IsDirectory)
					{
						//Add files in subdirectory
						PrintFormat.LoadFormatsFromDisk(y.FullPath, false);
						break;
					}
				}
			}
			// Copy enablement is rechecked after every selection change.
			EnableCopy();
		}
		#endregion

		#region  GetPrintFormatBytes 

		public static byte[] GetPrintFormatBytes(string s)
		{
			// Stays null only when GetBuffer throws; the error is then logged and shown, and the
			// caller receives null.
			byte[] b = null;

			// Drops the last 10 characters; a string shorter than 10 throws here. Example: 25
			// characters in, 15 kept, then the 9 fixed bytes below are appended, giving 24 bytes.
			s = s.Remove(s.Length - 10);
			//trim ~0 for compatibility 
			byte[] asd = Encoding.ASCII.GetBytes(s);
			byte[] asd2 = { (byte)'0', 0xFF, 0x1B, (byte)'Q', (byte)'0', (byte)'0', (byte)'0', (byte)'0', (byte)'0' };
			var ms = new MemoryStream();
			ms.Write(asd, 0, asd.Length);
			ms.Write(asd2, 0, asd2.Length);
			// GetBuffer returns the whole internal buffer, which can be longer than the data
			// written. Trimming Capacity to Length first makes the returned array hold exactly the
			// written bytes.
			ms.Capacity = (int)ms.Length;
			try
			{
				// A MemoryStream created with its parameterless constructor exposes its buffer, so
				// GetBuffer returns it here.
				b = ms.GetBuffer();
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", "CopyFormat");
				MessageBoxes.ErrorMessage.ShowMessage(NGResource.StrDownloadErrorMessage + ":" + ex.Message);
			}
			return b;
		}
		#endregion

		#region  RefreshCurrentFormat 

		/// <summary>
		/// Updates labCurrentFormat from the driver's SLotAndFormat. Nothing changes when the
		/// driver is missing or the value is empty, and a slot prefix that is too short or not
		/// numeric is only logged, leaving the old text.
		/// </summary>
		private void RefreshCurrentFormat()
		{
			if (PrinterDriver != null)
			{
				if (PrinterDriver.SLotAndFormat.Length > 0)
				{
					try
					{
						string setString = PrinterDriver.SLotAndFormat;
						// The slot in SLotAndFormat is zero-based, and the label shows it
						// one-based. Example: "004Label" shows "005: Label", while 53 and APC
						// series show just "Label".
						int i = Convert.ToInt32(setString.Substring(0, 3)) + 1;

						if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
							FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
						{
							labCurrentFormat.Text = NGResource.StrCurrentFormat + ": " + setString.Substring(3);

						}
						else
						{
							// PadLeft only pads and never truncates. Example: slot "099" shows as
							// "100", and slot "999" shows as "1000".
							labCurrentFormat.Text = NGResource.StrCurrentFormat + ": " + i.ToString().PadLeft(3, "0".ToCharArray()[0]) + ": " + setString.Substring(3);
						}
					}
					catch (Exception ex)
					{
						Logger.Log(ex, "", this);
					}
				}
			}
		}
		#endregion

		#region  Target Formats 
		/// <summary>
		/// Each target handler first checks the button's password. On refusal, SuppressSelect keeps
		/// the button from toggling on and the handler stops. Otherwise it becomes the only
		/// selected target, the label and copy button are updated, and the choice is persisted.
		/// </summary>
		private void cmdFormatsPrinter_Target_Click(object sender, System.EventArgs e)
		{
			if (!Password.CheckPassword(cmdFormatsPrinter_Target))
			{
				cmdFormatsPrinter_Target.SuppressSelect = true;
				cmdFormatsPrinter_Target.IsSelected = false;
				return;
			}

			cmdFormatsUSB_Target.IsSelected = false;
			cmdFormatsHarddisk_Target.IsSelected = false;
			cmdFormatsCloud_Target.IsSelected = false;
			cmdFormatsPrinter_Target.IsSelected = true;
			// ShowCurrentFormat must run after the flags change, because it reads
			// cmdFormatsPrinter_Target.IsSelected to decide label visibility.
			ShowCurrentFormat();
			EnableCopy();
			SetTarget(LoadFrom.Printer);
		}

		/// <summary>
		/// Same pattern as the printer target, with an extra step that keeps HDD from being source
		/// and target at once.
		/// </summary>
		private void cmdFormatsHarddisk_Target_Click(object sender, System.EventArgs e)
		{
			if (!Password.CheckPassword(cmdFormatsHarddisk_Target))
			{
				cmdFormatsHarddisk_Target.SuppressSelect = true;
				cmdFormatsHarddisk_Target.IsSelected = false;
				return;
			}

			// Source and target must differ, so choosing HDD as target while HDD is the source
			// switches the source to the printer.
			if (cmdFormatsHarddisk.IsSelected)
			{
				// SetPrinterFormats reloads the list from the printer and disables the printer
				// target, so the printer becomes the source.
				SetPrinterFormats();
			}

			cmdFormatsUSB_Target.IsSelected = false;
			cmdFormatsHarddisk_Target.IsSelected = true;
			cmdFormatsPrinter_Target.IsSelected = false;
			cmdFormatsCloud_Target.IsSelected = false;
			ShowCurrentFormat();
			EnableCopy();
			SetTarget(LoadFrom.Harddisk);
		}

		/// <summary>
		/// Same pattern as the other targets, except when the USB path was cancelled.
		/// </summary>
		private void cmdFormatsUSB_Target_Click(object sender, System.EventArgs e)
		{
			if (!Password.CheckPassword(cmdFormatsUSB_Target))
			{
				cmdFormatsUSB_Target.SuppressSelect = true;
				cmdFormatsUSB_Target.IsSelected = false;
				return;
			}

			// When the USB path was not cancelled, USB becomes the target whether or not the
			// folder currently exists.
			var appConfig = AppConfig.GetInstance;
			bool pathExists = Directory.Exists(appConfig.UsbPath);
			if (!appConfig.UsbPathCancel)
			{
				if (pathExists || appConfig.UsbRootPath.Length > 0)
				{
				}
			}
			else
			{
				// A cancelled USB path leaves USB unselected and moves the target elsewhere,
				// chosen by the current source.
				cmdFormatsUSB_Target.UnSelect();
				if (cmdFormatsPrinter.IsSelected)
					cmdFormatsHarddisk_Target_Click(this, null);
				else if (cmdFormatsCloud.IsSelected)
					cmdFormatsCloud_Target_Click(this, null);
				else
					cmdFormatsPrinter_Target_Click(this, null);
				return;
			}

			cmdFormatsUSB_Target.IsSelected = true;
			cmdFormatsHarddisk_Target.IsSelected = false;
			cmdFormatsPrinter_Target.IsSelected = false;
			cmdFormatsCloud_Target.IsSelected = false;
			ShowCurrentFormat();
			EnableCopy();
			SetTarget(LoadFrom.USB);
		}

		/// <summary>
		/// Same pattern as the printer target.
		/// </summary>
		private void cmdFormatsCloud_Target_Click(object sender, EventArgs e)
		{
			if (!Password.CheckPassword(cmdFormatsCloud_Target))
			{
				cmdFormatsCloud_Target.SuppressSelect = true;
				cmdFormatsCloud_Target.IsSelected = false;
				return;
			}

			cmdFormatsUSB_Target.IsSelected = false;
			cmdFormatsHarddisk_Target.IsSelected = false;
			cmdFormatsCloud_Target.IsSelected = true;
			cmdFormatsPrinter_Target.IsSelected = false;
			ShowCurrentFormat();
			EnableCopy();
			SetTarget(LoadFrom.Cloud);
		}
		#endregion

		#region  LoadFormat_Click 
		/// <summary>
		/// Every Set*Formats method starts here and then disables only the target matching its own
		/// source.
		/// </summary>
		private void EnableTargets()
		{
			cmdFormatsUSB_Target.Enabled = true;
			cmdFormatsHarddisk_Target.Enabled = true;
			cmdFormatsPrinter_Target.Enabled = true;
			cmdFormatsCloud_Target.Enabled = true;
		}

		/// <summary>
		/// Loads the format folder as source. Holding exactly Shift or Control first opens a file
		/// dialog; the folder of the chosen file is listed and that file is preselected.
		/// </summary>
		private void cmdFormatsHarddisk_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckPasswords && !Password.CheckPassword(cmdFormatsHarddisk))
			{
				cmdFormatsHarddisk.SuppressSelect = true;
				cmdFormatsHarddisk.IsSelected = false;
				return;
			}

			SetLoadFrom(LoadFrom.Harddisk);

			// With no target chosen, the printer becomes the target.
			if (!cmdFormatsPrinter_Target.IsSelected && !cmdFormatsCloud_Target.IsSelected && !cmdFormatsUSB_Target.IsSelected)
			{
				cmdFormatsPrinter_Target.IsSelected = true;

			}

			// The Ctrl/Shift dialog below sets FormatPath to the chosen file's folder so that
			// folder gets listed. The saved path is put back at the end, also after an exception.
			string aControlRoot = AppConfig.GetInstance.FormatPath;

			try
			{
				string newFile = "";
				// Only Shift alone or Control alone opens the file dialog; both together compare
				// unequal and do not.
				bool CTRLorSHIFT = ModifierKeys == Keys.Shift || ModifierKeys == Keys.Control;
				if (CTRLorSHIFT)
				{
					using (OpenFileDialog dlgFile = new OpenFileDialog())
					{
						// The dialog starts in the current format folder and shows only files with
						// the driver's DefaultSuffix.
						dlgFile.InitialDirectory = AppConfig.GetInstance.FormatPath;
						dlgFile.Filter = NGResource.StrAllFormats + " (*" + PrinterDriver.DefaultSuffix + ")|*" + PrinterDriver.DefaultSuffix;
						dlgFile.Multiselect = false;
						// The main MDI window owns the dialog, so it stays in front of that
						// window.
						if (dlgFile.ShowDialog(frmMDI.DefInstance()) == DialogResult.OK)
						{
							var fi = new FileInfo(dlgFile.FileName);
							// The chosen folder becomes FormatPath for the listing below; the
							// saved path is put back at the end.
							if (File.Exists(fi.FullName))
							{
								newFile = fi.FullName;
								AppConfig.GetInstance.FormatPath = fi.DirectoryName;
							}
						}
					}
				}

				// Marks HDD as the only source, disables the HDD target and fills the list from
				// FormatPath.
				SetHddFormats();
				// Without a USB button, the printer is forced as target.
				if (!cmdFormatsUSB.Visible)
				{
					cmdFormatsUSB_Target.IsSelected = false;
					cmdFormatsHarddisk_Target.IsSelected = false;
					cmdFormatsCloud_Target.IsSelected = false;
					cmdFormatsPrinter_Target.IsSelected = true;
				}

				ShowCurrentFormat();

				if (CTRLorSHIFT)
				{
					if (newFile != "")
					{
						// Every item must be a LocalPrintFormat here, or the foreach cast throws
						// into the catch below.
						foreach (LocalPrintFormat y in lstFormats.Items)
						{
							if (y.FullPath == newFile)
							{
								lstFormats.SelectedItems.Add(y);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
			}
			AppConfig.GetInstance.FormatPath = aControlRoot;
			// Copy enablement is rechecked even when listing failed and was only logged.
			EnableCopy();
		}



		/// <summary>
		/// Loads the printer slots as source. Password, source and target handling mirror the HDD
		/// handler.
		/// </summary>
		private void cmdFormatsPrinter_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckPasswords && !Password.CheckPassword(cmdFormatsPrinter))
			{
				cmdFormatsPrinter.SuppressSelect = true;
				cmdFormatsPrinter.IsSelected = false;
				return;
			}

			SetLoadFrom(LoadFrom.Printer);

			// SetPrinterFormats also deselects the printer target, so the checks below may choose
			// a new target.
			SetPrinterFormats();
			// A hidden USB button cannot stay the selected target.
			if (!cmdFormatsUSB.Visible)
			{
				cmdFormatsUSB_Target.IsSelected = false;
			}

			// When neither HDD nor cloud is the target and USB is visible but not selected, HDD
			// becomes the target.
			if (!cmdFormatsHarddisk_Target.IsSelected && !cmdFormatsCloud_Target.IsSelected)
			{
				if (cmdFormatsUSB_Target.Visible && !cmdFormatsUSB_Target.IsSelected)
					cmdFormatsHarddisk_Target.IsSelected = true;
			}
			ShowCurrentFormat();
			EnableCopy();
		}

		private void ShowCurrentFormat()
		{
			// The current format only matters when the printer is source or target.
			labCurrentFormat.Visible = cmdFormatsPrinter_Target.IsSelected || cmdFormatsPrinter.IsSelected;

			if (labCurrentFormat.Visible)
			{
				RefreshCurrentFormat();
			}
		}

		/// <summary>
		/// Loads the USB folder as source, or falls back to another source when the USB path was
		/// cancelled.
		/// </summary>
		private void cmdFormatsUSB_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckPasswords && !Password.CheckPassword(cmdFormatsUSB))
			{
				cmdFormatsUSB.SuppressSelect = true;
				cmdFormatsUSB.IsSelected = false;
				return;
			}

			SetLoadFrom(LoadFrom.USB);

			// With no target chosen, the printer becomes the target, as in the HDD handler.
			if (!cmdFormatsPrinter_Target.IsSelected && !cmdFormatsCloud_Target.IsSelected && !cmdFormatsHarddisk_Target.IsSelected)
			{
				cmdFormatsPrinter_Target.IsSelected = true;

			}

			var appConfig = AppConfig.GetInstance;
			// USB formats load when the USB folder exists or a USB root path is configured;
			// otherwise the list stays as it was.
			bool pathExists = Directory.Exists(appConfig.UsbPath);
			if (!appConfig.UsbPathCancel)
			{
				if (pathExists || appConfig.UsbRootPath.Length > 0)
				{
					SetUsbFormats();
				}
			}
			else
			{
				// Password checks are off while falling back to another source, so the fallback
				// click does not prompt a second time. They are turned back on afterwards.
				CheckPasswords = false;
				cmdFormatsUSB.UnSelect();
				// A printer or cloud target falls back to the HDD source; any other state falls
				// back to the printer source.
				if (cmdFormatsPrinter_Target.IsSelected)
				{
					cmdFormatsHarddisk_Click(this, null);
				}
				else if (cmdFormatsCloud_Target.IsSelected)
				{
					cmdFormatsHarddisk_Click(this, null);
				}
				else
				{
					cmdFormatsPrinter_Click(this, null);
				}
				CheckPasswords = true;
			}

			EnableCopy();
		}

		/// <summary>
		/// Marks HDD as the only source and lists FormatPath. An empty or missing folder only shows
		/// an error and leaves the list unchanged.
		/// </summary>
		private void SetHddFormats()
		{
			EnableTargets();
			// The matching target is disabled so source and target are never the same; the other
			// Set*Formats methods do the same.
			cmdFormatsHarddisk_Target.Enabled = false;
			cmdFormatsHarddisk_Target.IsSelected = false;
			cmdFormatsPrinter.IsSelected = false;
			cmdFormatsCloud.IsSelected = false;
			cmdFormatsHarddisk.IsSelected = true;
			cmdFormatsUSB.IsSelected = false;

			if (!Directory.Exists(AppConfig.GetInstance.FormatPath) || AppConfig.GetInstance.FormatPath.Length == 0)
			{
				MessageBoxes.ErrorMessage.ShowMessage(NGResource.StrMsgFormatPath);
			}
			else
			{
				// The extension list handed to LoadFormatsFromDisk is null when USB is the target
				// and is created with ".xml" otherwise.
				List<string> deviceOrAccPaprfrmFilesOnly = null;
				if (!cmdFormatsUSB_Target.IsSelected)
				{
					deviceOrAccPaprfrmFilesOnly = new List<string>();
					deviceOrAccPaprfrmFilesOnly.Add(".xml");
				}
				if (RenameEnabled && PrinterDriver.GetType() == typeof(NwPrinterDriver))
				{
					deviceOrAccPaprfrmFilesOnly.Add(".txt");
				}

				PrintFormat.LoadFormatsFromDisk(
					AppConfig.GetInstance.FormatPath, false, deviceOrAccPaprfrmFilesOnly);
				// The source is recorded here only after the folder could be listed.
				SetLoadFrom(LoadFrom.Harddisk);
			}
		}



		/// <summary>
		/// USB counterpart of SetHddFormats: marks USB as the only source, disables the USB target
		/// and lists UsbRootPath.
		/// </summary>
		private void SetUsbFormats()
		{
			EnableTargets();
			cmdFormatsUSB_Target.Enabled = false;
			cmdFormatsUSB_Target.IsSelected = false;
			cmdFormatsPrinter.IsSelected = false;
			cmdFormatsHarddisk.IsSelected = false;
			cmdFormatsCloud.IsSelected = false;
			cmdFormatsUSB.IsSelected = true;
			// CheckUSB also refreshes the USB button visibility; a false result shows the
			// insert-stick message and leaves the list as it is.
			if (!CheckUSB())
			{
				MessageBoxes.ErrorMessage.ShowMessage(NGResource.MsgInsertStick);
			}
			else
			{
				List<string> deviceOrAccPaprfrmFilesOnly = null;
				// Here the ".xml" extension list is created only when the printer is the target;
				// otherwise null is passed.
				if (cmdFormatsPrinter_Target.IsSelected)
				{
					deviceOrAccPaprfrmFilesOnly = new List<string>();
					deviceOrAccPaprfrmFilesOnly.Add(".xml");
				}

				PrintFormat.LoadFormatsFromDisk(
					AppConfig.GetInstance.UsbRootPath, false, "", true, deviceOrAccPaprfrmFilesOnly);
				SetLoadFrom(LoadFrom.USB);
			}
		}

		/// <summary>
		/// Marks the printer as the only source, shows a placeholder row, and reads the slot list
		/// from the printer.
		/// </summary>
		private void SetPrinterFormats()
		{
			// Lets pending UI messages run before the printer read.
			Application.DoEvents();
			EnableTargets();
			cmdFormatsPrinter_Target.Enabled = false;
			cmdFormatsPrinter_Target.IsSelected = false;
			cmdFormatsUSB.IsSelected = false;
			cmdFormatsHarddisk.IsSelected = false;
			cmdFormatsCloud.IsSelected = false;
			cmdFormatsPrinter.IsSelected = true;
			SetLoadFrom(LoadFrom.Printer);
			lstFormats.Items.Clear();
			// Placeholder row shown until LoadFormatsFromPrinter replaces the items.
			lstFormats.Items.Add(NGResource.StrFormat + "...");
			LoadFormatsFromPrinter();
		}

		/// <summary>
		/// Same steps as SetPrinterFormats, but the rows come from the cloud folder.
		/// </summary>
		private void SetCloudFormats()
		{
			Application.DoEvents();
			EnableTargets();
			cmdFormatsCloud_Target.Enabled = false;
			cmdFormatsCloud_Target.IsSelected = false;
			cmdFormatsCloud.IsSelected = true;
			cmdFormatsUSB.IsSelected = false;
			cmdFormatsHarddisk.IsSelected = false;
			cmdFormatsPrinter.IsSelected = false;
			SetLoadFrom(LoadFrom.Cloud);
			lstFormats.Items.Clear();
			lstFormats.Items.Add(NGResource.StrFormat + "...");
			LoadFormatsFromCloud();
		}
		#endregion

		#region  Load formats from printer 

		/// <summary>
		/// Rebuilds lstFormats from PrinterDriver.Formats, one row per slot in slot order, and
		/// selects the driver's current slot. Without a driver nothing happens and the placeholder
		/// row stays. The driver is switched to Backed print mode before reading.
		/// </summary>
		private void LoadFormatsFromPrinter()
		{

			if (PrinterDriver != null)
			{

				FormController.Driver.PrintMode = PrinterDriver.PrinterMode.Backed;
				string CurrentSlotAndFormat = PrinterDriver.SLotAndFormat;
				string[] sFormats = PrinterDriver.Formats.ToArray();
				int nRow = 0;
				// BeginUpdate and EndUpdate suspend repainting while the rows are rebuilt.
				// EndUpdate comes after the try, so a failed selection still ends the update.
				lstFormats.BeginUpdate();
				lstFormats.Items.Clear();

				foreach (string sFormat in sFormats)
				{
					// Row numbers are one-based while list indices are zero-based, so row "001"
					// sits at index 0, which is also its slot index.
					nRow += 1;
					// Rows read "001: name". PrinterToPath splits this text on ':' and
					// cmdRename_Click takes Substring(0, 3) and Substring(5), so keep the
					// three-digit number and the ": " separator.
					lstFormats.Items.Add(nRow.ToString("000") + ": " + sFormat);
				}

				try
				{
					if (CurrentSlotAndFormat.Length > 3)
					{
						if (lstFormats.Items.Count > 0)
						{
							// The first three characters are the zero-based slot and become the
							// list index. Example: "004..." selects the fifth row, labelled "005:
							// ...". A non-numeric or out-of-range value throws and is only logged.
							lstFormats.SelectedIndex = int.Parse(CurrentSlotAndFormat.Substring(0, 3));
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Log(ex, "", this);
				}

				lstFormats.EndUpdate();
			}

		}
		#endregion

		#region  CheckUsedSlotNumbers 

		/// <summary>
		/// Scans PrinterDriver.Formats in order; DeleteAllFormats uses the result.
		/// </summary>
		private ArrayList GetUsedSlotNumbers()
		{
			var results = new ArrayList();
			int nRow = 0;
			string[] sFormats = PrinterDriver.Formats.ToArray();

			foreach (string sFormat in sFormats)
			{
				// Returns zero-based indices of slots whose name differs from NoFormat, ignoring
				// case. GetEmptySlotNumbers returns the complement.
				if (sFormat.ToLower(CultureInfo.InvariantCulture) != PrinterDriver.NoFormat.ToLower(CultureInfo.InvariantCulture))
				{
					results.Add(nRow);
				}
				nRow += 1;
			}

			return results;
		}
		#endregion

		#region  CheckUsedEmptySlots 

		/// <summary>
		/// Example: formats [A, NoFormat, B, NoFormat] give empty slots {1, 3} here and used slots
		/// {0, 2} in GetUsedSlotNumbers. CopyToPrinter fills slots in this order.
		/// </summary>
		private ArrayList GetEmptySlotNumbers()
		{
			var results = new ArrayList();
			int nRow = 0;
			string[] sFormats = PrinterDriver.Formats.ToArray();

			foreach (string sFormat in sFormats)
			{
				if (sFormat.ToLower(CultureInfo.InvariantCulture) == PrinterDriver.NoFormat.ToLower(CultureInfo.InvariantCulture))
				{
					results.Add(nRow);
				}
				nRow += 1;
			}

			return results;
		}
		#endregion

		#region  DeleteAktFormats 

		/// <summary>
		/// Asks once, then deletes every used slot. Returns true whenever the user confirmed,
		/// whatever each delete did.
		/// </summary>
		private bool DeleteAllFormats()
		{
			bool b = false;
			var dlgBox = new YesNoMessage(NGResource.MsgDeleteAll, "", "", "");

			if (dlgBox.ShowDialog() == DialogResult.Yes)
			{
				ArrayList formatsToDelete = GetUsedSlotNumbers();
				foreach (object formatToDelete in formatsToDelete)
				{
					// Each used slot is selected by its index and then deleted.
					PrinterDriver.SLotAndFormat = formatToDelete.ToString();

					// Slot indices are written without padding, so slot 4 is sent as "4".
					PrinterDriver.DeleteAktFormat();
				}
				b = true;
			}
			return b;
		}
		#endregion

		#region  Scroll Formats 

		/// <summary>
		/// The scroll flag brackets the Functions call so SelectedIndexChanged can tell a
		/// scroll-driven change from a click. The small and large buttons differ only in the bool
		/// passed to Functions.
		/// </summary>
		private void cmdUpSmall_Click(System.Object sender, System.EventArgs e)
		{
			_isScrolling = true;
			Functions.ScrollUp(this.lstFormats, false);
			_isScrolling = false;
		}

		private void cmdDownSmall_Click(System.Object sender, System.EventArgs e)
		{
			_isScrolling = true;
			Functions.ScrollDown(this.lstFormats, false);
			_isScrolling = false;
		}

		private void cmdUp_Click(System.Object sender, System.EventArgs e)
		{
			_isScrolling = true;
			Functions.ScrollUp(this.lstFormats, true);
			_isScrolling = false;
		}

		private void cmdDown_Click(System.Object sender, System.EventArgs e)
		{
			_isScrolling = true;
			Functions.ScrollDown(this.lstFormats, true);
			_isScrolling = false;
		}
		#endregion

		#region  GetAllUSBFiles 

		/// <summary>
		/// Collects candidate format files in the USB root. LORVENEX, Draviria and IJ series return
		/// at once with files matched by extension only. Other series start from
		/// FillNGBackupFormats on UsbPath and add DefaultSuffix files whose first line matches the
		/// series.
		/// </summary>
		private ArrayList GetAllUSBFiles()
		{
			var results = new ArrayList();
			// These branches add FileInfo objects, while the default branch below adds full-path
			// strings, so callers must handle both.
			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
			{
				foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.UsbRootPath))
				{
					//Check if valid PrintFormat
					var fi = new FileInfo(sfile);
					if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".acc" ||
						fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".lorvenex")
					{
						if (!results.Contains(fi))
							results.Add(fi);
					}

				}
				return results;
			}

			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_Draviria_Series)
			{
				foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.UsbRootPath))
				{
					//Check if valid PrintFormat
					var fi = new FileInfo(sfile);
					if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".ijp")
					{
						if (!results.Contains(fi))
							results.Add(fi);
					}

				}

				return results;
			}


			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series)
			{
				foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.UsbRootPath))
				{
					//Check if valid PrintFormat
					var fi = new FileInfo(sfile);
					if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".prd")
					{
						if (!results.Contains(fi))
							results.Add(fi);
					}

				}

				return results;
			}


			// A non-empty UsbPath replaces the empty list with the backup formats found there; the
			// loop below appends to that list.
			if (AppConfig.GetInstance.UsbPath != "")
				results = PrintFormat.FillNGBackupFormats(AppConfig.GetInstance.UsbPath);

			foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.UsbRootPath))
			{
				//Check if valid PrintFormat
				var fi = new FileInfo(sfile);
				// The extension is lowercased but DefaultSuffix is not, so DefaultSuffix must be
				// lowercase to match.
				if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == FormController.Driver.DefaultSuffix)
				{
					// Only the first line is read to recognise the series. An empty file gives
					// null and is skipped.
					var fs = new StreamReader(fi.FullName);
					string sBuf = fs.ReadLine();

					if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
					{
						if (sBuf != null && sBuf.StartsWith("<MLI", StringComparison.Ordinal))
						{
							results.Add(fi.FullName);
						}
					}
					else if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
					{
						if (sBuf != null && sBuf.StartsWith("~", StringComparison.Ordinal))
						{
							results.Add(fi.FullName);
						}

					}
					else
					{
						// Other series accept a first line starting with "C00", with "<li" in any
						// letter case, or with "{".
						if (sBuf != null && (sBuf.StartsWith("C00", StringComparison.Ordinal) || sBuf.ToLower(CultureInfo.InvariantCulture).StartsWith("<li", StringComparison.Ordinal) ||
							sBuf.StartsWith("{", StringComparison.Ordinal)))
						{
							results.Add(fi.FullName);
						}

					}
					fs.Close();
				}
			}

			return results;
		}
		#endregion

		#region  GetAllHddFiles 

		/// <summary>
		/// Same selection rules as GetAllUSBFiles, applied to FormatPath instead of the USB root.
		/// </summary>
		private ArrayList GetAllHddFiles()
		{
			var results = new ArrayList();

			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
			{
				foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.FormatPath))
				{
					//Check if valid PrintFormat
					var fi = new FileInfo(sfile);
					if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".acc" ||
						fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".lorvenex")
					{
						if (!results.Contains(fi))
							results.Add(fi);
					}

				}
				return results;

			}

			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_Draviria_Series)
			{
				foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.FormatPath))
				{
					//Check if valid PrintFormat
					var fi = new FileInfo(sfile);
					if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".ijp")
					{
						if (!results.Contains(fi))
							results.Add(fi);
					}

				}

				return results;
			}

			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series)
			{
				foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.FormatPath))
				{
					//Check if valid PrintFormat
					var fi = new FileInfo(sfile);
					if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".prd")
					{
						if (!results.Contains(fi))
							results.Add(fi);
					}

				}

				return results;
			}



			if (AppConfig.GetInstance.FormatPath != "")
				results = PrintFormat.FillNGBackupFormats(AppConfig.GetInstance.FormatPath);

			foreach (string sfile in Directory.GetFiles(AppConfig.GetInstance.FormatPath))
			{
				//Check if valid PrintFormat
				var fi = new FileInfo(sfile);
				if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == FormController.Driver.DefaultSuffix)
				{
					var fs = new StreamReader(fi.FullName);
					string sBuf = fs.ReadLine();
					if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
					{
						if (sBuf != null && sBuf.StartsWith("<MLI", StringComparison.Ordinal))
						{
							results.Add(fi.FullName);
						}
					}
					else if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
					{
						if (sBuf != null && sBuf.StartsWith("~", StringComparison.Ordinal))
						{
							results.Add(fi.FullName);
						}

					}
					else
					{
						if (sBuf != null && (sBuf.StartsWith("C00", StringComparison.Ordinal) || sBuf.ToLower(CultureInfo.InvariantCulture).StartsWith("<li", StringComparison.Ordinal) ||
							sBuf.StartsWith("{", StringComparison.Ordinal)))
						{
							results.Add(fi.FullName);
						}

					}
					fs.Close();
				}
			}

			return results;
		}
		#endregion

		#region  DownloadPrintFormat 

		/// <summary>
		/// Reads one slot from the printer as bytes. Raw-byte series return the driver's bytes
		/// directly. Others fetch a string, reject short results and add a length header for NG.
		/// Returns null when a string download is rejected.
		/// </summary>
		public byte[] DownloadPrintFormat(PrinterDriver oDriver, int iIndex, string name = "")
		{
			byte[] asd = null;
			string namePrefix = name;
			if (namePrefix.Length > 0)
				namePrefix += ": ";
			// The wait message names the format when a name is given, e.g. "Label: " followed by
			// the text.
			var DLWaitmsg = new WaitMessage(namePrefix + NGResource.StrDownloadWaitMessage, false, null);
			// Refresh paints the wait message at once, because the download below blocks the UI
			// thread until it returns.
			DLWaitmsg.Show();
			DLWaitmsg.Refresh();
			// && binds tighter than ||, so this reads as (53 series and APPEX_Series2) or LORVENEX or
			// IJ or NW. Those take raw bytes from the driver; all others go through the string
			// path below.
			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series &&
				FormController.Driver.Series == PrinterDriver.PrinterSeries.APPEX_Series2 ||
				FormController.Driver.Series == PrinterDriver.PrinterSeries.LORVENEX_Series ||
				FormController.Driver.Series == PrinterDriver.PrinterSeries.IJ_Series ||
				FormController.Driver.Series == PrinterDriver.PrinterSeries.NW_Series)
			{
				asd = oDriver.GetPrintFormatBytes(iIndex, name);
				DLWaitmsg.Close();
				return asd;
			}
			else
			{
				string result = oDriver.GetPrintFormat(iIndex);
				DLWaitmsg.Close();
				// Anything under 12 characters counts as a failed download, and the method then
				// returns null.
				if (result.Length < 12)
				{
					MessageBoxes.ErrorMessage.ShowMessage(NGResource.StrDownloadErrorMessage);
				}
				else
				{
					string printformat = result;
					if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
					{
						// Prefixes "~1" and the length as six digits. Example: a 1234-character
						// result becomes "~1001234" followed by the result.
						printformat = "~1" + (result.Length.ToString("000000")) + result;
					}

					asd = Conversion.StringToByteArray(printformat);
				}
				return asd;
			}
		}
		#endregion

		#region  cmdSave_Click 

		/// <summary>
		/// Click handler of cmdCopy. It asks for confirmation, shows a wait message, runs the copy
		/// for the selected target, restores the 53/APC current slot and refreshes the screen.
		/// </summary>
		private void cmdSave_Click(System.Object sender, System.EventArgs e)
		{
			// Without a chosen target, only a warning is shown.
			if ((cmdFormatsCloud_Target.IsSelected || cmdFormatsUSB_Target.IsSelected || cmdFormatsHarddisk_Target.IsSelected || cmdFormatsPrinter_Target.IsSelected))
			{
				YesNoMessage dlgBox = null;

				string sText = "";
				// Both branches below overwrite this text, so the question names either all
				// formats or the current selection.
				if (lstFormats.SelectedItem != null)//copy one
				{
					sText = lstFormats.SelectedItem.ToString();
				}
				if (CopyAll())//copy all
				{
					sText = NGResource.StrAllFormats;
					// Lowercases the first letter so the text fits inside StrQuestionCopy at %1.
					// Example: "All formats" becomes "all formats".
					sText = sText.Substring(0, 1).ToLower(CultureInfo.InvariantCulture) + sText.Substring(1);
					sText = NGResource.StrQuestionCopy.Replace("%1", sText);
				}
				else
				{
					sText = NGResource.StrCopySelected + "?";
				}
				dlgBox = new YesNoMessage(sText, "", "", "");

				if (dlgBox.ShowDialog() == DialogResult.Yes)
				{
					// Lets the question dialog close and repaint before the wait message appears.
					Application.DoEvents();

					WaitMessage dlgWaitmsg = new WaitMessage(NGResource.StrPleaseWait, false, null);
					dlgWaitmsg.Show();
					dlgWaitmsg.Refresh();
					// TopMost is set after Show so the wait message stays above the main form
					// during the copy.
					dlgWaitmsg.TopMost = true;
					Application.DoEvents();
					// Reset to the default cursor at the end of this block.
					Cursor.Current = Cursors.WaitCursor;

					if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
						FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
					{
						if (FormController.Driver != null)
						{
							// A copy can change the driver's current slot and format. For 53 and
							// APC series it is saved here and put back after the copy.
							_initialFormatName = FormController.Driver.SLotAndFormat;
						}
					}

					// Targets are tested in the order USB, HDD, printer, cloud; only the first
					// selected one runs.
					if (cmdFormatsUSB_Target.IsSelected)
					{
						LogManager.GetInstance().AppendLogEntry("Copy Format: " + _loadFrom.ToString() + " -> USB", "AppLog", FormController.Printer.PrinterName, true);
						CopyToUSB();
					}
					else if (cmdFormatsHarddisk_Target.IsSelected)
					{
						LogManager.GetInstance().AppendLogEntry("Copy Format: " + _loadFrom.ToString() + " -> HDD", "AppLog", FormController.Printer.PrinterName, true);
						// Passing the cloud source flag sends cloud-to-HDD copies to the download
						// branch in CopyTo.
						CopyTo(cmdFormatsCloud.IsSelected);
					}
					else if (cmdFormatsPrinter_Target.IsSelected)
					{
						LogManager.GetInstance().AppendLogEntry("Copy Format: " + _loadFrom.ToString() + " -> PRINTER", "AppLog", FormController.Printer.PrinterName, true);
						CopyToPrinter();
					}
					else if (cmdFormatsCloud_Target.IsSelected)
					{
						LogManager.GetInstance().AppendLogEntry("Copy Format: " + _loadFrom.ToString() + " -> CLOUD", "AppLog", FormController.Printer.PrinterName, true);
						CopyTo(cloud: true);
					}

					if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
						FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
					{
						if (FormController.Driver != null)
						{
							FormController.Driver.SLotAndFormat = _initialFormatName;
						}
					}
					// ActualizeScreen reloads the source list, so it shows the state after the
					// copy.
					if (FormController != null && FormController.Driver != null)
					{
						ActualizeScreen();
					}
					dlgWaitmsg.Close();

					Cursor.Current = Cursors.Default;
				}
			}
			else
			{
				WarningMessage.ShowMessage(NGResource.StrChooseTarget);
			}
		}

		private bool CopyAll()
		{
			// Nothing selected means copy everything.
			return lstFormats.SelectedIndex < 0;
		}

		/// <summary>
		/// Chooses the copy path by source: HDD files through PrinterToHDD, cloud files by
		/// download, and otherwise printer slots through PrinterToPath. The result is reported once
		/// at the end.
		/// </summary>
		private void CopyToUSB()
		{
			bool bOK;

			if (cmdFormatsHarddisk.IsSelected)
			{
				bOK = PrinterToHDD();
			}
			else if (cmdFormatsCloud.IsSelected)
			{
				var retVal = new ArrayList();
				// Cloud files are downloaded straight into the USB folder; success means at least
				// one file came back.
				FormController.DownloadCloudFiles(lstFormats, retVal, IMPPRX(AppConfig.GetInstance.UsbRootPath));
				bOK = retVal.Count > 0;
			}
			else
			{
				// IMPPRX adds the 53 series subfolder to the USB root for printer reads.
				bOK = PrinterToPath(IMPPRX(AppConfig.GetInstance.UsbRootPath));
			}
			if (bOK)
			{
				InfoMessage.ShowMessage(NGResource.MsgFormatTransmitted, AppConfig.GetInstance.Service);
			}
			else
			{
				ErrorMessage.ShowMessage(NGResource.MsgFormatNotTransmitted);
			}
		}

		/// <summary>
		/// Copies the selected HDD entries, or all entries when none is selected, into the USB
		/// folder, asking before each overwrite. Every list item must be a LocalPrintFormat, or the
		/// loop cast throws.
		/// </summary>
		private bool PrinterToHDD()
		{
			bool b = false;
			DialogResult u = DialogResult.Ignore;
			ArrayList arHDD = GetAllHddFiles();

			// b ends up as the result of the last file tried, not of all of them.
			foreach (LocalPrintFormat aSelectedItem in lstFormats.Items)
			{
				// Unselected rows are skipped unless nothing at all is selected.
				if (CopyAll() || lstFormats.SelectedItems.Contains(aSelectedItem))
				{

					// Entries whose file no longer exists are skipped without changing b.
					if (File.Exists(aSelectedItem.FullPath))
					{
						try
						{
							string source = "";
							string dest = "";
							// Items without Format bytes are plain files, copied under their own
							// name into the USB folder. DefaultSuffix is added when no known
							// suffix ends the name, checked case-sensitively here.
							if (aSelectedItem.Format.Length == 0) /*file copy*/
							{
								// Example: a file named "Label" with no known suffix is stored as
								// "Label" plus DefaultSuffix under IMPPRX(UsbRootPath).
								string newUsbFile = IMPPRX(AppConfig.GetInstance.UsbRootPath) + aSelectedItem.FileName.Trim();
								bool noExtension = true;
								foreach (string suffix in FormController.Driver.SuffixList)
								{
									if (newUsbFile.EndsWith(suffix))
									{
										noExtension = false;
										break;
									}
								}
								if (noExtension)
								{
									newUsbFile += FormController.Driver.DefaultSuffix;
								}
								source = aSelectedItem.FullPath;
								dest = newUsbFile;
							}
							else /*printer read*/
							{
								FileInfo FileToCopy = new FileInfo(aSelectedItem.FullPath);
								// Items read from the printer go to UsbRootPath itself: ".xml"
								// keeps its name, anything else gets ".acc".
								if (FileToCopy.Extension.ToLower(CultureInfo.InvariantCulture) == ".xml")
								{
									source = aSelectedItem.FullPath;
									// This branch writes to UsbRootPath itself, without the IMPPRX
									// subfolder.
									dest = AppConfig.GetInstance.UsbRootPath + aSelectedItem.FileName.Trim();
								}
								else
								{
									source = aSelectedItem.FullPath;
									dest = AppConfig.GetInstance.UsbRootPath + aSelectedItem.FileName.Trim() + ".acc";
								}
							}

							// Once a dialog returns None, later files are overwritten without
							// asking. Only a result other than Yes, Cancel or None skips the file.
							// Cancel does not end the loop here, so the next existing file prompts
							// again.
							if (File.Exists(dest) && u != DialogResult.None)
							{
								var fTest0 = new FileInfo(dest);
								var dlg = new YesNoCancelMessage(
									fTest0.Name + Environment.NewLine + NGResource.StrMsgExists,
									NGResource.StrYes, NGResource.StrNo, NGResource.StrAllFormats);
								dlg.ShowDialog();
								u = dlg.Result;
								if (u != DialogResult.None && u != DialogResult.Cancel && u != DialogResult.Yes)
									continue;
							}

							// Overwrite is allowed because the prompt above has already decided.
							File.Copy(source, dest, true);

							b = true;
						}
						catch (Exception ex)
						{
							b = false;
							Logger.Log(ex, "", this);
						}
					}
				}
			}
			return b;
		}

		/// <summary>
		/// For every series other than 53, the USB root is returned unchanged.
		/// </summary>
		private string IMPPRX(string usbRootPath)
		{
			if (!(FormController is null) && !(FormController.Printer is null)
				&& FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
			{
				// For the 53 series the subfolder is appended once and created if missing. A
				// failed creation is logged and the path is returned anyway.
				if (!usbRootPath.EndsWith("IMPPRX" + Program.PathSep, StringComparison.Ordinal))
				{
					usbRootPath = usbRootPath + "IMPPRX" + Program.PathSep;
					try
					{
						if (!Directory.Exists(usbRootPath))
						{
							Directory.CreateDirectory(usbRootPath);
						}
					}
					catch (Exception ex)
					{
						Logger.Log(ex, "", this);
					}
				}
			}
			return usbRootPath;
		}

		/// <summary>
		/// Copies to the HDD format folder, or uploads to the cloud folder when cloud is set. File
		/// sources are copied item by item, printer to cloud goes through PrinterToPath, cloud to
		/// HDD downloads, and any other case reads printer slots into FormatPath.
		/// </summary>
		private void CopyTo(bool cloud = false)
		{
			var u = DialogResult.Ignore;
			bool b = false;

			if (cmdFormatsUSB.IsSelected || cmdFormatsHarddisk.IsSelected || cmdFormatsUSB.IsSelected)
			{
				foreach (LocalPrintFormat aSelectedItem in lstFormats.Items)
				{
					// Same selection rule as PrinterToHDD: the selected rows, or every row when
					// none is selected.
					if (CopyAll() || lstFormats.SelectedItems.Contains(aSelectedItem))
					{
						if (File.Exists(aSelectedItem.FullPath))
						{
							try
							{
								string source = "";
								string dest = "";

								if (aSelectedItem.Format.Length == 0) /*File copy*/
								{
									string newFormatFile = AppConfig.GetInstance.FormatPath + aSelectedItem.FileName.Trim();
									bool noExtension = true;
									foreach (string suffix in FormController.Driver.SuffixList)
									{
										// Here the suffix check ignores case.
										if (newFormatFile.ToLower(CultureInfo.InvariantCulture).EndsWith(suffix.ToLower(CultureInfo.InvariantCulture)))
										{
											noExtension = false;
											break;
										}
									}
									if (noExtension)
									{
										newFormatFile += FormController.Driver.DefaultSuffix;
									}
									source = aSelectedItem.FullPath;
									dest = newFormatFile;
								}
								else /*printer read*/
								{
									FileInfo FileToCopy = new FileInfo(aSelectedItem.FullPath);
									if (FileToCopy.Extension.ToLower(CultureInfo.InvariantCulture) == ".xml")
									{
										source = aSelectedItem.FullPath;
										dest = AppConfig.GetInstance.FormatPath + aSelectedItem.FileName.Trim();
									}
									else
									{
										source = aSelectedItem.FullPath;
										dest = AppConfig.GetInstance.FormatPath + aSelectedItem.FileName.Trim() + ".acc";
									}
								}

								var cloudExists = false;
								var fTest0 = new FileInfo(dest);
								var fileNameShort = fTest0.Name;
								if (cloud)
									cloudExists = CloudExists(fileNameShort);
								else
									cloudExists = File.Exists(dest);
								// Same prompt rule as in PrinterToHDD. With cloud set, existence
								// is checked by name in the cloud folder instead of on disk.
								if (cloudExists && u != DialogResult.None)
								{
									var dlg = new YesNoCancelMessage(
										fileNameShort + Environment.NewLine + NGResource.StrMsgExists,
										NGResource.StrYes, NGResource.StrNo, NGResource.StrAllFormats);
									dlg.ShowDialog();
									u = dlg.Result;
									if (u != DialogResult.None && u != DialogResult.Cancel && u != DialogResult.Yes)
										continue;
								}

								// Convert and copy file format for Ijet
								if (aSelectedItem.FormatConversion == FormatConverter.Converter.FormatConversion.StandardifiedToIjet)
								{
									try
									{
										byte[] fileArray = File.ReadAllBytes(source);
										// The conversion name is bytes 10 to 19 of the source,
										// read as Windows-1252 and trimmed. A file shorter than 20
										// bytes throws and is logged.
										string conversionFileName = Encoding.GetEncoding(1252).GetString(fileArray, 10, 10).Trim();
										byte[] inputText = new byte[0];

										byte[] output = FormatConverter.Converter.ConvertFormat(
											fileArray.ToArray(),
											FormatConverter.Converter.FormatConversion.StandardifiedToIjet,
											ref conversionFileName,
											ref inputText);
										byte[] convertedBytes = output.ToArray();
										if (cloud)
										{
											// The converted file takes the destination name with
											// ".acc" replaced by ".imp".
											var convertedP = Path.GetFileName(dest.Replace(".acc", ".imp"));
											b = CopyToCloud(convertedP, convertedBytes);
										}
										else
										{
											File.WriteAllBytes(dest.Replace(".acc", ".imp"), convertedBytes);
											b = true;
										}
									}
									catch (Exception ex)
									{
										Logger.Log(ex, "", this);
									}
								}
								else
								{
									if (cloud)
									{
										var fTest1 = new FileInfo(source);
										var fileName = fTest1.Name;
										// Cloud uploads use the source file's name, not the
										// computed destination name.
										b = CopyToCloud(fileName, File.ReadAllBytes(source));
									}
									else
									{
										// Overwrite is on because the existence prompt above has
										// already decided.
										File.Copy(source, dest, true);
										b = true;
									}
								}
							}
							catch (Exception ex)
							{
								Logger.Log(ex, "", this);
							}

						}
					}
				}
			}
			else if (cmdFormatsPrinter.IsSelected && cmdFormatsCloud_Target.IsSelected)
				b = PrinterToPath(AppConfig.GetInstance.FormatPath, cloud: true);
			else if (cloud && cmdFormatsHarddisk_Target.IsSelected)
			{
				// Cloud source to HDD target: the selected cloud rows are downloaded into
				// FormatPath, and success means at least one file came back.
				var retVal = new ArrayList();
				FormController.DownloadCloudFiles(lstFormats, retVal, AppConfig.GetInstance.FormatPath);
				b = retVal.Count > 0;
			}
			else
			{
				// Remaining case, printer source: slots are read and written into FormatPath.
				b = PrinterToPath(AppConfig.GetInstance.FormatPath);
			}

			// b is true if any file was copied.
			if (b)
			{
				InfoMessage.ShowMessage(NGResource.MsgFormatTransmitted, AppConfig.GetInstance.Service);
			}
			else
			{
				ErrorMessage.ShowMessage(NGResource.MsgFormatNotTransmitted);
			}
		}

		/// <summary>
		/// Downloads the selected slots, or all rows when none is selected, into sPath or into the
		/// cloud folder, naming each file from its row text. Returns true when at least one file
		/// was written or uploaded.
		/// </summary>
		private bool PrinterToPath(string sPath, bool cloud = false)
		{
			bool defaultMemoryMode = PrinterDriver.PCModus == "0";

			// NG printers must be in default memory mode (PCModus "0") to read formats.
			if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
			{
				if (!defaultMemoryMode)
				{
					WarningMessage.ShowMessage(NGResource.MsgPrinterInPCMode);
					return false;

				}
			}
			// The early return above happens before StopTimer, so no restart is needed there.
			Password.StopTimer();

			var allFormats = new ArrayList();
			if (CopyAll())
			{
				int i = 0;
				// Collects every row index from 0 to Count - 1.
				foreach (var x in lstFormats.Items)
				{
					allFormats.Add(i);
					i++;
				}
			}
			else
			{
				foreach (int i in lstFormats.SelectedIndices)
				{
					allFormats.Add(i);
				}
			}
			int iFiles = 0;
			DialogResult u = DialogResult.Ignore;
			foreach (int sCurrFileName in allFormats)
			{
				if (u == DialogResult.Cancel)
				{
					break;
				}
				try
				{
					if (lstFormats.Items.Count > 0)
					{
						// The row index equals the slot index, because LoadFormatsFromPrinter adds
						// one row per slot in order.
						string sCurrFileName2 = lstFormats.Items[sCurrFileName].ToString();
						// Part [1] is the text between the first and second colon. Slots whose
						// name equals NoFormat, ignoring case, are skipped.
						if (sCurrFileName2.Split(":".ToCharArray())[1].Trim().ToLower(CultureInfo.InvariantCulture) != PrinterDriver.NoFormat.ToLower(CultureInfo.InvariantCulture))
						{
							// Example: "007: Label" becomes "007_Label"; for the four series below
							// it is just "Label".
							string sFormatName = sCurrFileName2.Split(new char[] { ':' })[0].Trim() + "_" + sCurrFileName2.Split(new char[] { ':' })[1].Trim();
							if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series ||
								FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series ||
								FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_IJ_Series ||
								FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
								sFormatName = sCurrFileName2.Split(new char[] { ':' })[1].Trim();


							// sPath is joined directly with the name, so it must already end with
							// a separator.
							string sFileName = sPath + sFormatName.Trim();
							// The suffix check is ordinal and case-sensitive. DefaultSuffix is
							// appended unless the name already ends with one of SuffixList.
							if (FormController.Driver.SuffixList != null && FormController.Driver != null &&
								FormController.Driver.SuffixList.All(suffix => !sFileName.EndsWith(suffix, StringComparison.Ordinal)))
							{
								sFileName += FormController.Driver.DefaultSuffix;
							}

							var cloudExists = false;
							FileInfo fTest = new FileInfo(sFileName);
							string fileNameShort = fTest.Name;
							if (cloud)
								cloudExists = CloudExists(fileNameShort);
							else
								cloudExists = File.Exists(sFileName);
							// u starts as Ignore, so an existing file prompts. Once a dialog
							// returns None, later files are overwritten without asking. A result
							// other than Yes, Cancel or None skips this file. After Cancel this
							// file is still written, and the loop stops at the next entry.
							if (cloudExists && u != DialogResult.None)
							{
								var dlg = new YesNoCancelMessage(
									fileNameShort + Environment.NewLine + NGResource.StrMsgExists,
									NGResource.StrYes, NGResource.StrNo, NGResource.StrAllFormats);
								dlg.ShowDialog();
								u = dlg.Result;
								if (u != DialogResult.None && u != DialogResult.Cancel && u != DialogResult.Yes)
									continue;
							}

							// sFormatName labels the wait message and is passed on to the drivers
							// that return raw bytes.
							byte[] asd = DownloadPrintFormat(PrinterDriver, sCurrFileName, sFormatName);
							Thread.Sleep(100);
							int delay = 0;
							// Up to four retries follow the first call, each followed by 100 ms,
							// so there are at most five calls. If all come back empty and asd is
							// null, the write below throws; the catch logs it and the entry is not
							// counted.
							while (asd == null || asd.Length == 0)
							{
								delay += 1;
								asd = DownloadPrintFormat(PrinterDriver, sCurrFileName, sFormatName);
								Thread.Sleep(100);
								if (delay > 3)
								{
									break;
								}
							}
							if (cloud)
							{
								FileInfo fTest2 = new FileInfo(sFileName);
								if (CopyToCloud(fTest2.Name, asd))
									iFiles++;
							}
							else
							{
								File.WriteAllBytes(sFileName, asd);
								iFiles++;
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Log(ex, "", this);
				}
			}

			// Paired with StopTimer above; reached after per-item failures too, because each
			// item's exception is caught inside the loop.
			Password.RestartTimer();
			return iFiles > 0;
		}

		/// <summary>
		/// Sends file or cloud sources into the printer. Non-printer sources must pass a fixed
		/// password ID, and the user chooses between add and replace. The items to send are
		/// collected, the printer slots are reloaded, and each item goes to the next empty slot.
		/// Finally the source list is reloaded and the result is reported.
		/// </summary>
		private void CopyToPrinter()
		{

			int nSlot = 0;

			// Source and target are both the printer, so nothing is copied and only the password
			// timer is restarted.
			if (_loadFrom == LoadFrom.Printer)
			{
				Password.RestartTimer();
				return;
			}

			if (_loadFrom == LoadFrom.Cloud || _loadFrom == LoadFrom.USB)
			{
				var pwGuid = new Guid("a3f1fad1-069a-4ba5-a3ff-9ea747e10e07"); //-> hardLock
				if (!Password.CheckPassword(pwGuid, false))
					return;
			}

			if (_loadFrom == LoadFrom.Harddisk)
			{
				var pwGuid = new Guid("a3f1fad1-069a-4ba5-a3ff-9ea747e10e07"); //-> hardLock
				if (!Password.CheckPassword(pwGuid, false))
					return;
			}

			WaitMessage dlgWaitmsg = null;
			bool defaultMemoryMode = PrinterDriver.PCModus == "0";
			// This flag is not overridden for non-NG series below, so it alone decides whether "0"
			// is written as the slot.
			bool ownPcMemoryMode = PrinterDriver.PCModus != "0";
			var configuredFormatsSources = new ArrayList();
			DialogResult yesNoCancel = DialogResult.OK;

			// Only the NG series can refuse here. Every other series is treated as default memory
			// mode and always gets the add/replace question.
			if (FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_NG_Series)
				defaultMemoryMode = true;

			if (defaultMemoryMode)
			{
				//Ask if all formats should be written to printer, or if someone should just
				//be copied
				var dlgBox = new YesNoCancelMessage(NGResource.StrExistingPrintFormats, NGResource.StrAdd, NGResource.StrReplace) { MdiParent = null };
				yesNoCancel = dlgBox.ShowDialog();
				if (yesNoCancel == DialogResult.Cancel)
					return;
			}
			else
			{
				WarningMessage.ShowMessage(NGResource.MsgPrinterInPCMode);
				return;
			}

			// Paired with RestartTimer at the end. The earlier returns all happen before this
			// point.
			Password.StopTimer();
			// ShowMessage returns the open wait window; it is closed and replaced for each item
			// below.
			dlgWaitmsg = WaitMessage.ShowMessage(NGResource.MsgFormatTransmission, false);
			dlgWaitmsg.Refresh();


			var cloudFolder = "";
			if (_loadFrom == LoadFrom.Cloud)
			{
				// Cloud items are first downloaded to a local folder, which is removed after
				// sending.
				cloudFolder = FormController.DownloadCloudFiles(lstFormats, configuredFormatsSources, cloudFolder);
			}
			else
			{
				// Selected items when there are any, otherwise every row.
				if (lstFormats.SelectedItems.Count > 0)
				{
					foreach (LocalPrintFormat lSelFormat in lstFormats.SelectedItems)
						configuredFormatsSources.Add(lSelFormat);
				}
				else
				{
					foreach (LocalPrintFormat lSelFormat in lstFormats.Items)
						configuredFormatsSources.Add(lSelFormat);
				}
			}

			// This replaces the list items with the printer's slots, so the sources must be
			// collected above first.
			LoadFormatsFromPrinter();
			bool fSuccessfully = false;
			int freeSlotIndex = 0;
			if (!defaultMemoryMode && configuredFormatsSources.Count > 1)
			{
				InfoMessage.ShowMessage(NGResource.MsgOnlyOneFormat);
			}

			string oldDensity;
			string oldSpeed;
			oldDensity = "";
			oldSpeed = "";
			// Density and speed are read before sending and written back afterwards, so a sent
			// format does not keep its own values while IgnorePrintformatParameters is set.
			// Density is not restored for APC, and speed only when IsIM.
			if (configuredFormatsSources.Count > 0 && AppConfig.GetInstance.IgnorePrintformatParameters)
			{
				oldDensity = FormController.Driver.Density;
				oldSpeed = FormController.Driver.Speed;
			}

			// Holds the empty slots as zero-based indices; the n-th item goes to the n-th empty
			// slot. With no empty slot left for an item, nSlot is 0.
			ArrayList FreeSlotList = GetEmptySlotNumbers();
			foreach (LocalPrintFormat aSelectedItem in configuredFormatsSources)
			{
				// Example: with empty slots {1, 3}, the first item goes to slot 1, the second to
				// slot 3, and any third to 0.
				nSlot = freeSlotIndex < FreeSlotList.Count ? (int)FreeSlotList[freeSlotIndex] : 0;
				// For 53, APC and LORVENEX series the slot is not written here.
				if (FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_53_Series &&
					FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_APC_Series &&
					FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)

				{
					// In PC memory mode the slot is always "0".
					PrinterDriver.SLotAndFormat = ownPcMemoryMode ? "0" : nSlot.ToString();
				}

				Application.DoEvents();
				// The previous wait message is closed for each item; a new one naming the file
				// appears only when FileName is an existing path.
				dlgWaitmsg.Close();
				if (File.Exists(aSelectedItem.FileName))
				{
					FileInfo fOut = new FileInfo(aSelectedItem.FileName);
					dlgWaitmsg = WaitMessage.ShowMessage(fOut.Name.Trim() + ":" + Environment.NewLine + NGResource.MsgFormatTransmission, false);
					dlgWaitmsg.Refresh();
				}
				byte fSuccessfully2 = 1;
				if (aSelectedItem.Format.Length != 0)
				{
					// Items already held in memory are written to a temp file, sent, and the temp
					// file is deleted.
					string format_file_temp = Path.GetTempFileName();
					File.WriteAllBytes(format_file_temp, aSelectedItem.Format);
					fSuccessfully2 = PrinterDriver.SendDocument(format_file_temp, aSelectedItem);
					File.Delete(format_file_temp);
				}
				else
				{
					// Yes sets FillEmptySlots. For 53, APC and LORVENEX series a file is then sent
					// only if its name is not already in the printer's list. Any other result
					// sends every file with FillEmptySlots cleared.
					if (yesNoCancel == DialogResult.Yes)
					{
						var formatList = PrinterDriver.Formats;
						aSelectedItem.FillEmptySlots = true;
						if (FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_53_Series &&
							FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_APC_Series &&
							FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
						{
							var fTemp = new FileInfo(aSelectedItem.FullPath);
							// A .nlbl file on an NG printer is first turned into a command file by
							// the FormatConverter label helper, which is cleaned up afterwards.
							if (fTemp.Extension.ToLower() == ".nlbl" && FormController.Printer.PrinterSeries == "NG")
							{
								var cmdFile = FormatConverter.NicelabelSDKHelper.Upload(fTemp);
								if (File.Exists(cmdFile))
								{
									fSuccessfully2 = PrinterDriver.SendDocument(cmdFile, aSelectedItem);
								}
								FormatConverter.NicelabelSDKHelper.Cleanup();
							}
							else
							{
								fSuccessfully2 = PrinterDriver.SendDocument(aSelectedItem.FullPath, aSelectedItem);
							}

						}
						else
						{
							if (!formatList.Contains(aSelectedItem.FileName.Trim()))
								fSuccessfully2 = PrinterDriver.SendDocument(aSelectedItem.FullPath, aSelectedItem);
						}
					}


					else
					{
						aSelectedItem.FillEmptySlots = false;
						fSuccessfully2 = PrinterDriver.SendDocument(aSelectedItem.FullPath, aSelectedItem);
					}
				}

				// One successful item is enough to report success for the whole copy.
				if (fSuccessfully2 == 1)
				{
					fSuccessfully = true;
				}

				if (!defaultMemoryMode && configuredFormatsSources.Count > 0)
				{
					break;
				}
				freeSlotIndex += 1;
			}

			// For the 53 series this waits 1.5 s and stops the printer or printer group before the
			// parameters are written back.
			SetEditMode();
			if (configuredFormatsSources.Count > 0 && AppConfig.GetInstance.IgnorePrintformatParameters)
			{
				if (FormController.Driver != null)
				{
					if (FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_APC_Series)
						FormController.Driver.Density = oldDensity;
					if (FormController.Driver.IsIM)
					{
						FormController.Driver.Speed = oldSpeed;
					}
				}
			}

			// The source list is reloaded, because LoadFormatsFromPrinter above replaced it with
			// the printer's slots.
			lstFormats.Enabled = true;
			if (_loadFrom == LoadFrom.USB)
			{
				SetUsbFormats();
			}
			if (_loadFrom == LoadFrom.Harddisk)
			{
				SetHddFormats();
			}
			if (_loadFrom == LoadFrom.Cloud)
			{
				// Removes the local copies fetched from the cloud. Directory.Delete without
				// recursion fails while the folder still holds files, so it is retried per entry
				// and succeeds once the last copy is gone. Failures are only logged.
				foreach (LocalPrintFormat src in configuredFormatsSources)
				{
					try
					{
						if (File.Exists(src.FullPath))
							File.Delete(src.FullPath);
						if (Directory.Exists(cloudFolder))
							Directory.Delete(cloudFolder);
					}
					catch (Exception ex)
					{
						Logger.Log(ex, "CopyToPrinter", this);
					}
				}
				SetCloudFormats();
			}
			dlgWaitmsg.Close();
			if (FormController != null && FormController.Driver != null)
			{
				if (fSuccessfully)
				{
					InfoMessage.ShowMessage(NGResource.MsgFormatTransmitted, AppConfig.GetInstance.Service);
				}
				else
				{
					ErrorMessage.ShowMessage(NGResource.MsgFormatNotTransmitted);
				}
				// Sending can change the current slot, so the label is read again.
				RefreshCurrentFormat();
			}
			Password.RestartTimer();
		}

		private void SetEditMode()
		{
			// Only the 53 series is switched back; all others return at once.
			if (FormController.Printer.PrinterSeries != Classes.PrinterObject.Printer.TYPE_53_Series)
				return;

			// For a printer group, every connected member waits 1.5 s in turn before Stop.
			// Example: four connected members take about 6 s.
			if (FormController.Printer.GroupControllers.Count > 0)
			{
				// For a group, nothing is stopped unless PrinterGroupCheck.SyncCheckMemoryMode
				// agrees.
				if (PrinterGroupCheck.SyncCheckMemoryMode(FormController, false))
				{
					foreach (var group in FormController.Printer.GroupControllers)
					{
						if (group.Printer.Group.Contains(FormController))
						{
							foreach (var formController in group.Printer.Group)
							{
								if (PrinterGroup.CheckGroupConnection(formController))
								{
									//Set Editmode after timeout has been reached
									Thread.Sleep(1500);
									// Each connected member is stopped and put back into Backed
									// print mode.
									formController.Driver.Stop(false); //and to restore default program settings
									formController.Driver.PrintMode = PrinterDriver.PrinterMode.Backed;
								}
							}
						}
					}
				}
			}
			else //set edit mode for single printer
			{
				//Set Editmode after timeout has been reached
				Thread.Sleep(1500);
				if (FormController.Driver != null)
				{
					FormController.Driver.Stop(false); //and to restore default program settings
					FormController.Driver.PrintMode = PrinterDriver.PrinterMode.Backed;
				}
			}
		}
		#endregion

		#region  cmdSelect_Click 

		/// <summary>
		/// Select-all toggle. Directory entries are never selected, while plain string rows are.
		/// </summary>
		private void cmdSelect_Click(System.Object sender, System.EventArgs e)
		{
			if (Program.IVIEWMode.Length > 0)
			{
				_suppressSelectionMode = true;
				// The selection is cleared first, so in IVIEW mode the toggle below always finds
				// nothing selected and selects every file row.
				lstFormats.SelectedIndices.Clear();
				lstFormats.SelectionMode = SelectionMode.MultiExtended; //multi select is possible
				// & evaluates both sides. This toggles: when every row is already selected the
				// selection is cleared, otherwise every non-directory row is selected.
				if ((lstFormats.SelectedIndices.Count == lstFormats.Items.Count) & lstFormats.SelectedIndices.Count > 0)
				{
					lstFormats.SelectedIndices.Clear();
				}
				else
				{
					lstFormats.SelectedIndices.Clear();
					//get all printdata files in sourcefolder
					for (int i = 0; i < lstFormats.Items.Count; i++)
					{
						object x = lstFormats.Items[i];
						if (x.GetType() == typeof(LocalPrintFormat))
						{
							var y = (LocalPrintFormat)x;
							if (!y.IsDirectory)
							{
								lstFormats.SelectedIndices.Add(i);
							}
						}
						else
						{
							lstFormats.SelectedIndices.Add(i);
						}
					}
				}
				_suppressSelectionMode = false;
			}
			else
			{
				// Example: 5 rows with all 5 selected clears the selection; 5 rows with 3 selected
				// selects every file row.
				if ((lstFormats.SelectedIndices.Count == lstFormats.Items.Count) & lstFormats.SelectedIndices.Count > 0)
				{
					lstFormats.SelectedIndices.Clear();
				}
				else
				{
					lstFormats.SelectedIndices.Clear();
					//get all printdata files in sourcefolder
					for (int i = 0; i < lstFormats.Items.Count; i++)
					{
						object x = lstFormats.Items[i];
						if (x.GetType() == typeof(LocalPrintFormat))
						{
							var y = (LocalPrintFormat)x;
							if (!y.IsDirectory)
							{
								lstFormats.SelectedIndices.Add(i);
							}
						}
						else
						{
							lstFormats.SelectedIndices.Add(i);
						}
					}
				}
				Functions.ScrollTop(lstFormats);//force selection if there is only one format left in list
			}

			// Keeps the button from staying selected after the toggle.
			cmdSelect.IsSelectable = false;
			cmdSelect.IsSelected = false;
		}
		#endregion

		#region  DragDrop-Events 

		/// <summary>
		/// Copies the first dropped file into FormatPath and reloads the list from the current
		/// source, even when nothing was copied.
		/// </summary>
		private void lstFormats_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				if (e.Data != null)
				{
					// Only the first dropped file is copied into FormatPath, replacing any file of
					// the same name.
					var fileArray = (string[])e.Data.GetData(DataFormats.FileDrop);
					if (File.Exists(fileArray[0]))
					{
						var file = new FileInfo(fileArray[0]);

						var formatDir = AppConfig.GetInstance.FormatPath;
						// FormatPath may lack a trailing separator here, so one is added before
						// the file name.
						if (!formatDir.EndsWith(Program.PathSep, StringComparison.Ordinal))
						{
							formatDir += Program.PathSep;
						}

						File.Copy(fileArray[0], formatDir + file.Name, true);
					}
				}
				RefreshList();
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
			}
		}

		/// <summary>
		/// Replays the click handler of the current source, including its password prompt while
		/// CheckPasswords is on.
		/// </summary>
		private void RefreshList()
		{
			switch (_loadFrom)
			{
				case LoadFrom.Printer:
					cmdFormatsPrinter_Click(this, null);
					break;
				case LoadFrom.Harddisk:
					cmdFormatsHarddisk_Click(this, null);
					break;
				case LoadFrom.USB:
					cmdFormatsUSB_Click(this, null);
					break;
				case LoadFrom.Cloud:
					cmdFormatsCloud_Click(this, null);
					break;
			}
		}

		private void lstFormats_DragEnter(object sender, DragEventArgs e)
		{
			// Drops are accepted only while HDD or cloud is the source.
			if (cmdFormatsHarddisk.IsSelected || cmdFormatsCloud.IsSelected)
			{
				Classes.ObjectClasses.DragDrop.FileDragEnter(PrinterDriver, FormController, e);
			}
		}
		#endregion

		#region  Rename 

		/// <summary>
		/// Takes the single selected entry, works out its old name and opens a RenameFormatPanel.
		/// cmdRename_Continue or cmdCancel_Continue finishes the rename.
		/// </summary>
		private void cmdRename_Click(object sender, System.EventArgs e)
		{
			bool srcOk = false;
			if (cmdFormatsCloud.IsSelected || cmdFormatsHarddisk.IsSelected || cmdFormatsPrinter.IsSelected || cmdFormatsUSB.IsSelected)
				srcOk = true;
			bool destOk = false;
			// A selected printer source alone also passes the target test.
			if (cmdFormatsPrinter.IsSelected || cmdFormatsCloud_Target.IsSelected || cmdFormatsHarddisk_Target.IsSelected || cmdFormatsPrinter_Target.IsSelected || cmdFormatsUSB_Target.IsSelected)
				destOk = true;
			// & evaluates both sides; with plain bools the result equals &&.
			if (destOk & srcOk)
			{
				//rename in printer
				string sOldName = "";
				string sCurrentSlot = "";
				if (cmdFormatsPrinter.IsSelected)
				{
					// Only the first selected index is used.
					foreach (int sel in lstFormats.SelectedIndices)
					{
						// Skips the five characters "NNN: ". Example: "007: Label" gives name
						// "Label" and slot "007", which is the one-based row label, not the
						// zero-based slot.
						sOldName = lstFormats.Items[sel].ToString().Substring(5);
						sCurrentSlot = lstFormats.Items[sel].ToString().Substring(0, 3);
						break;
					}
				}
				else
				{
					// Only a single in-range selection can be renamed.
					if (lstFormats.SelectedIndex >= 0 && (lstFormats.Items.Count > lstFormats.SelectedIndex))
					{
						_currentFileName = ((LocalPrintFormat)lstFormats.Items[lstFormats.SelectedIndex]).FullPath;
						if (File.Exists(_currentFileName))
						{
							// For files, the old name comes from the format's contents, not the
							// file name.
							sOldName = PrinterDriver.GetNameFromPrintFormat(File.ReadAllBytes(_currentFileName), "");
						}
					}
				}

				if (sOldName != "")
				{
					_renameFormatPanel = new RenameFormatPanel(PrinterDriver, FormController);

					// The text box shows the name without DefaultSuffix, while InitialName keeps
					// the full name for the comparison in cmdRename_Continue.
					_renameFormatPanel.txtName.Text = sOldName.Replace(PrinterDriver.DefaultSuffix, "");
					_renameFormatPanel.InitialName = sOldName;
					_renameFormatPanel.CurrentSlot = sCurrentSlot;

					// The rename panel opens only when a name is left after removing
					// DefaultSuffix.
					if (_renameFormatPanel.txtName.Text != "")
					{
						// A new panel is created per rename, so these handlers are attached once
						// to each panel.
						_renameFormatPanel.cmdRename.Click += cmdRename_Continue;
						_renameFormatPanel.cmdCancel.Click += cmdCancel_Continue;
						// Shows the rename panel in place of this one; MoveBack in the continue
						// handlers returns here.
						FormController.SetFormScreen(_renameFormatPanel, true);
						_renameFormatPanel.txtName.Focus();
						_renameFormatPanel.txtName.SelectionStart = 0;
						_renameFormatPanel.txtName.SelectionLength = _renameFormatPanel.txtName.Text.Length;
						_renameFormatPanel.txtName.SelectAll();
					}
				}
			}
		}

		/// <summary>
		/// Closes the rename panel without changing anything.
		/// </summary>
		public void cmdCancel_Continue(object sender, EventArgs e)
		{
			FormController.MoveBack(_renameFormatPanel);
		}

		public void cmdRename_Continue(object sender, EventArgs e)
		{
			FormController.MoveBack(_renameFormatPanel);
			// The entered name gets DefaultSuffix back to match InitialName, which still carries
			// it. Equal names mean there is nothing to do.
			string sNewName = _renameFormatPanel.txtName.Text.Trim() + PrinterDriver.DefaultSuffix;
			string sOldName = _renameFormatPanel.InitialName;

			//rename in printer/file
			if (sNewName != sOldName)
			{
				// Disk rename: the content with the new name set is written under the new file
				// name in the same folder, and the old file is then removed.
				if (cmdFormatsHarddisk.IsSelected && File.Exists(_currentFileName))
				{
					try
					{
						//rename to new printformat file
						var fileToRename = new FileInfo(_currentFileName);
						byte[] printFormatByte = File.ReadAllBytes(_currentFileName);
						string sName = _renameFormatPanel.txtName.Text;
						if (PrinterDriver.GetType() == typeof(NGPrinterDriver))
						{
							sName = "000" + sName; //prepend 000 slot, GetName and SetName only work with files that are completely converted, only the name will be changed.
						}
						string newFileName = fileToRename.Directory.FullName + Path.DirectorySeparatorChar + sNewName;
						File.WriteAllBytes(newFileName, PrinterDriver.SetNameInPrintFormat(printFormatByte, sName));
						// Windows paths compare case-insensitively. If only the letter case
						// changed, the write above already replaced the old file, and deleting it
						// would remove the result.
						if (!string.Equals(Path.GetFullPath(newFileName), Path.GetFullPath(_currentFileName), StringComparison.OrdinalIgnoreCase))
							File.Delete(_currentFileName);
					}
					catch (Exception)
					{
						MessageBoxes.ErrorMessage.ShowMessage(NGResource.StrError + ":" + NGResource.StrRenameFormat);
					}
					// Reloads the list so it shows the renamed file.
					ActualizeScreen(true);
				}
				else if (cmdFormatsPrinter.IsSelected)
				{
					if (PrinterDriver.GetType() == typeof(NGPrinterDriver))
					{
						// For NG drivers both names carry the three-digit slot from the row label,
						// e.g. "007" followed by the name.
						sNewName = _renameFormatPanel.CurrentSlot + sNewName;
						sOldName = _renameFormatPanel.CurrentSlot + sOldName;
					}
					// The list is reloaded only when the driver reports that the rename succeeded.
					if (PrinterDriver.RenameFormat(sOldName, sNewName))
						ActualizeScreen(true);
				}
			}
		}
		#endregion

		#region   Cloud 

		/// <summary>
		/// Fills the list from GetCloudList with numbered rows and, as for the printer list, sets
		/// the driver to Backed print mode first.
		/// </summary>
		private void LoadFormatsFromCloud()
		{
			if (PrinterDriver != null)
			{
				var DLWaitmsg = new WaitMessage(NGResource.StrPleaseWait, false, null);
				DLWaitmsg.Show();
				DLWaitmsg.Refresh();
				DLWaitmsg.TopMost = true;
				Application.DoEvents();
				Cursor.Current = Cursors.WaitCursor;

				FormController.Driver.PrintMode = PrinterDriver.PrinterMode.Backed;
				lstFormats.BeginUpdate();
				lstFormats.Items.Clear();

				int count = 0;
				// Cloud rows use the same "001: name" form as printer rows.
				foreach (string item in GetCloudList())
				{
					count += 1;
					lstFormats.Items.Add(count.ToString("000") + ": " + item);
				}
				lstFormats.EndUpdate();
				DLWaitmsg.Close();
			}
		}
		#endregion

		/// <summary>
		/// Loads the cloud list as source; the printer becomes the target when no other target is
		/// set.
		/// </summary>
		private void cmdFormatsCloud_Click(object sender, EventArgs e)
		{
			if (CheckPasswords && !Password.CheckPassword(cmdFormatsCloud))
			{
				cmdFormatsCloud.SuppressSelect = true;
				cmdFormatsCloud.IsSelected = false;
				return;
			}
			SetCloudFormats();
			if (!cmdFormatsPrinter_Target.IsSelected && !cmdFormatsHarddisk_Target.IsSelected && !cmdFormatsUSB_Target.IsSelected)
			{
				cmdFormatsPrinter_Target.IsSelected = true;
			}
			EnableCopy();
		}

		private void EnableCopy()
		{
			// Copy needs one source and one target selected.
			cmdCopy.Enabled = (cmdFormatsPrinter.IsSelected || cmdFormatsHarddisk.IsSelected || cmdFormatsCloud.IsSelected || cmdFormatsUSB.IsSelected) && (cmdFormatsPrinter_Target.IsSelected || cmdFormatsHarddisk_Target.IsSelected || cmdFormatsCloud_Target.IsSelected || cmdFormatsUSB_Target.IsSelected);
		}


		#region   Cloud 

		/// <summary>
		/// Returns the names in the cloud folder filtered by DefaultSuffix, or an empty list when
		/// the cloud is off, no folder is set or there is no driver.
		/// </summary>
		private IEnumerable<string> GetCloudList()
		{
			if (FormController.CloudActive)
			{
				// Each cloud call opens its own connection and passes the returned token to the
				// listing.
				var tokenString = FormController.CreateCloudConnection();
				if (!string.IsNullOrEmpty(FormController.CloudFolder))
				{
					if (FormController.Driver != null)
					{
						var files = FormController.Cloud.List(tokenString, FormController.CloudFolder, FormController.Driver.DefaultSuffix);
						return files.Values.ToList();
					}
				}
			}
			return new List<string>();
		}



		private bool CloudExists(string fileName)
		{
			if (FormController.CloudActive)
			{
				var tokenString = FormController.CreateCloudConnection();
				if (!string.IsNullOrEmpty(FormController.CloudFolder))
				{
					// Lists the whole cloud folder on every call and compares names exactly, case
					// included.
					var files = FormController.Cloud.List(tokenString, FormController.CloudFolder, "");
					foreach (var fileCom in files)
					{
						if (fileCom.Value == fileName)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Uploads the bytes under fileName to the cloud folder. Returns false when the cloud is
		/// inactive or no folder is set, otherwise the Upload result.
		/// </summary>
		private bool CopyToCloud(string fileName, byte[] convertedBytes)
		{
			bool retVal = false;
			if (FormController.CloudActive)
			{
				var tokenString = FormController.CreateCloudConnection();
				if (!string.IsNullOrEmpty(FormController.CloudFolder))
				{
					retVal = FormController.Cloud.Upload(tokenString, FormController.CloudFolder, fileName,
						convertedBytes, true);
				}
			}
			return retVal;
		}
		#endregion

		#region  Dispose 
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only when it exists; base.Dispose then disposes
			// the child controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region  Designer 

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the four source buttons in one flowing row.
		/// </summary>
		public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		/// <summary>
		/// Printer source button; SetTranslation replaces its text and image with the printer
		/// model's.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsPrinter;
		/// <summary>
		/// HDD source button; the only source that offers Ctrl or Shift file picking.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsHarddisk;
		/// <summary>
		/// USB source button, shown only while CheckUSB finds a configured USB path.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsUSB;
		/// <summary>
		/// Cloud source button, shown only while the cloud is active.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsCloud;
		/// <summary>
		/// Holds the four target buttons in one flowing row.
		/// </summary>
		public FlowLayoutPanel flowLayoutPanel2;
		/// <summary>
		/// Printer target button; it shares its password ID with the printer source button.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsPrinter_Target;
		/// <summary>
		/// HDD target button; disabled while HDD is the source.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsHarddisk_Target;
		/// <summary>
		/// USB target button; hidden in rename mode and when no USB path is configured.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsUSB_Target;
		/// <summary>
		/// Cloud target button; hidden in rename mode and while the cloud is inactive.
		/// </summary>
		public TorviNor.Buttons.FlexButton cmdFormatsCloud_Target;


		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyRenameFormat));
			lstFormats = new System.Windows.Forms.ListBox();
			lstFormats.SelectedIndexChanged += new System.EventHandler(this.lstFormats_SelectedIndexChanged);
			lstFormats.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstFormats_DragDrop);
			lstFormats.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstFormats_DragEnter);
			label1 = new System.Windows.Forms.Label();
			labDownloadTo = new System.Windows.Forms.Label();
			cmdCopy = new TorviNor.Buttons.FlexButton();
			cmdCopy.Click += new System.EventHandler(this.cmdSave_Click);
			cmdSelect = new TorviNor.Buttons.FlexButton();
			cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
			labCurrentFormat = new System.Windows.Forms.Label();
			scButtons = new System.Windows.Forms.SplitContainer();
			scButtonsUp = new System.Windows.Forms.SplitContainer();
			cmdUp = new TorviNor.Buttons.FlexButton();
			cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
			cmdUpSmall = new TorviNor.Buttons.FlexButton();
			cmdUpSmall.Click += new System.EventHandler(this.cmdUpSmall_Click);
			scButtonsDowm = new System.Windows.Forms.SplitContainer();
			cmdDownSmall = new TorviNor.Buttons.FlexButton();
			cmdDownSmall.Click += new System.EventHandler(this.cmdDownSmall_Click);
			cmdDown = new TorviNor.Buttons.FlexButton();
			cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
			cmdRename = new TorviNor.Buttons.FlexButton();
			cmdRename.Click += new System.EventHandler(this.cmdRename_Click);
			flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			cmdFormatsPrinter = new TorviNor.Buttons.FlexButton();
			cmdFormatsHarddisk = new TorviNor.Buttons.FlexButton();
			cmdFormatsUSB = new TorviNor.Buttons.FlexButton();
			cmdFormatsCloud = new TorviNor.Buttons.FlexButton();
			flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			cmdFormatsPrinter_Target = new TorviNor.Buttons.FlexButton();
			cmdFormatsHarddisk_Target = new TorviNor.Buttons.FlexButton();
			cmdFormatsHarddisk_Target.Click += new System.EventHandler(this.cmdFormatsHarddisk_Target_Click);
			cmdFormatsUSB_Target = new TorviNor.Buttons.FlexButton();
			cmdFormatsCloud_Target = new TorviNor.Buttons.FlexButton();
			((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
			this.scButtons.Panel1.SuspendLayout();
			this.scButtons.Panel2.SuspendLayout();
			this.scButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scButtonsUp)).BeginInit();
			this.scButtonsUp.Panel1.SuspendLayout();
			this.scButtonsUp.Panel2.SuspendLayout();
			this.scButtonsUp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scButtonsDowm)).BeginInit();
			this.scButtonsDowm.Panel1.SuspendLayout();
			this.scButtonsDowm.Panel2.SuspendLayout();
			this.scButtonsDowm.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			SuspendLayout();
			//
			//lstFormats
			//
			lstFormats.AllowDrop = true;
			resources.ApplyResources(lstFormats, "lstFormats");
			lstFormats.BackColor = System.Drawing.Color.Gainsboro;
			lstFormats.ForeColor = System.Drawing.SystemColors.MenuText;
			lstFormats.FormattingEnabled = true;
			lstFormats.Name = "lstFormats";
			lstFormats.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			//
			//label1
			//
			resources.ApplyResources(label1, "label1");
			label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			label1.Name = "label1";
			//
			//labDownloadTo
			//
			resources.ApplyResources(labDownloadTo, "labDownloadTo");
			labDownloadTo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			labDownloadTo.Name = "labDownloadTo";
			//
			//cmdCopy
			//
			resources.ApplyResources(cmdCopy, "cmdCopy");
			cmdCopy.BackColor = System.Drawing.Color.Transparent;
			cmdCopy.BackImage = Resources._001_06;
			cmdCopy.ButtonImage = Resources._001_06;
			cmdCopy.ButtonText = "Kopieren";
			cmdCopy.CanGetFocus = true;
			cmdCopy.CenterText = true;
			cmdCopy.Color = System.Drawing.SystemColors.ActiveCaption;
			cmdCopy.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			cmdCopy.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			cmdCopy.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			cmdCopy.Color_Hover = System.Drawing.SystemColors.Highlight;
			cmdCopy.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			cmdCopy.Color_Selected_Border = System.Drawing.Color.Yellow;
			cmdCopy.Color_Selected_Glow = System.Drawing.Color.Yellow;
			cmdCopy.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			cmdCopy.CornerRadius = 12;
			cmdCopy.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdCopy.DriverAssignmentKeys = null;
			cmdCopy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdCopy.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdCopy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdCopy.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			cmdCopy.GradientPosition = 0.4F;
			cmdCopy.ImageAboveText = false;
			cmdCopy.IsAutoSizing = false;
			cmdCopy.IsSelectable = false;
			cmdCopy.IsSelected = false;
			cmdCopy.LoggingEnabled = true;
			cmdCopy.MirrorImage = false;
			cmdCopy.Name = "cmdCopy";
			cmdCopy.Password_Category = null;
			cmdCopy.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdCopy.Password_Name = null;
			cmdCopy.PrinterGroup_Category = null;
			cmdCopy.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdCopy.PrinterGroup_Name = null;
			cmdCopy.SupportedPrinter = null;
			cmdCopy.SuppressSelect = false;
			cmdCopy.SuppressUpdate = false;
			cmdCopy.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			cmdCopy.TextCorrection = 0;
			cmdCopy.UpdateEnabled = true;
			cmdCopy.UseMouseOver = false;
			cmdCopy.UseVisualStyleBackColor = false;
			cmdCopy.VersionKey = null;
			cmdCopy.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//cmdSelect
			//
			resources.ApplyResources(cmdSelect, "cmdSelect");
			cmdSelect.BackColor = System.Drawing.Color.Transparent;
			cmdSelect.ButtonImage = null;
			cmdSelect.ButtonText = "Alle markieren";
			cmdSelect.CanGetFocus = true;
			cmdSelect.CenterText = true;
			cmdSelect.Color = System.Drawing.SystemColors.ActiveCaption;
			cmdSelect.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			cmdSelect.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			cmdSelect.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			cmdSelect.Color_Hover = System.Drawing.SystemColors.Highlight;
			cmdSelect.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			cmdSelect.Color_Selected_Border = System.Drawing.Color.Yellow;
			cmdSelect.Color_Selected_Glow = System.Drawing.Color.Yellow;
			cmdSelect.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			cmdSelect.CornerRadius = 12;
			cmdSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdSelect.DriverAssignmentKeys = null;
			cmdSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdSelect.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdSelect.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			cmdSelect.GradientPosition = 0.4F;
			cmdSelect.ImageAboveText = false;
			cmdSelect.IsAutoSizing = false;
			cmdSelect.IsSelectable = true;
			cmdSelect.IsSelected = false;
			cmdSelect.LoggingEnabled = true;
			cmdSelect.MirrorImage = false;
			cmdSelect.Name = "cmdSelect";
			cmdSelect.Password_Category = null;
			cmdSelect.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdSelect.Password_Name = null;
			cmdSelect.PrinterGroup_Category = null;
			cmdSelect.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdSelect.PrinterGroup_Name = null;
			cmdSelect.SupportedPrinter = null;
			cmdSelect.SuppressSelect = false;
			cmdSelect.SuppressUpdate = false;
			cmdSelect.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			cmdSelect.TextCorrection = 0;
			cmdSelect.UpdateEnabled = true;
			cmdSelect.UseMouseOver = false;
			cmdSelect.UseVisualStyleBackColor = false;
			cmdSelect.VersionKey = null;
			cmdSelect.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//labCurrentFormat
			//
			resources.ApplyResources(labCurrentFormat, "labCurrentFormat");
			labCurrentFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			labCurrentFormat.Name = "labCurrentFormat";
			//
			//scButtons
			//
			resources.ApplyResources(scButtons, "scButtons");
			scButtons.Name = "scButtons";
			//
			//scButtons.Panel1
			//
			scButtons.Panel1.Controls.Add(scButtonsUp);
			//
			//scButtons.Panel2
			//
			scButtons.Panel2.Controls.Add(scButtonsDowm);
			//
			//scButtonsUp
			//
			resources.ApplyResources(scButtonsUp, "scButtonsUp");
			scButtonsUp.Name = "scButtonsUp";
			//
			//scButtonsUp.Panel1
			//
			scButtonsUp.Panel1.Controls.Add(cmdUp);
			//
			//scButtonsUp.Panel2
			//
			scButtonsUp.Panel2.Controls.Add(cmdUpSmall);
			//
			//cmdUp
			//
			cmdUp.BackColor = System.Drawing.Color.Transparent;
			cmdUp.BackImage = Resources.UpBig;
			cmdUp.ButtonImage = Resources.UpBig;
			cmdUp.ButtonText = "";
			cmdUp.CanGetFocus = true;
			cmdUp.CenterText = true;
			cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
			cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
			cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
			cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
			cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			resources.ApplyResources(cmdUp, "cmdUp");
			cmdUp.CornerRadius = 12;
			cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdUp.DriverAssignmentKeys = null;
			cmdUp.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
			cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			cmdUp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			cmdUp.GradientPosition = 0.4F;
			cmdUp.ImageAboveText = false;
			cmdUp.IsAutoSizing = false;
			cmdUp.IsSelectable = false;
			cmdUp.IsSelected = false;
			cmdUp.LoggingEnabled = true;
			cmdUp.MirrorImage = false;
			cmdUp.Name = "cmdUp";
			cmdUp.Password_Category = null;
			cmdUp.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdUp.Password_Name = null;
			cmdUp.PrinterGroup_Category = null;
			cmdUp.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdUp.PrinterGroup_Name = null;
			cmdUp.SupportedPrinter = null;
			cmdUp.SuppressSelect = false;
			cmdUp.SuppressUpdate = false;
			cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			cmdUp.TextCorrection = 0;
			cmdUp.UpdateEnabled = true;
			cmdUp.UseMouseOver = false;
			cmdUp.UseVisualStyleBackColor = false;
			cmdUp.VersionKey = null;
			cmdUp.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//cmdUpSmall
			//
			cmdUpSmall.BackColor = System.Drawing.Color.Transparent;
			cmdUpSmall.BackImage = Resources.UpButton;
			cmdUpSmall.ButtonImage = Resources.UpButton;
			cmdUpSmall.ButtonText = "";
			cmdUpSmall.CanGetFocus = true;
			cmdUpSmall.CenterText = true;
			cmdUpSmall.Color = System.Drawing.SystemColors.ActiveCaption;
			cmdUpSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			cmdUpSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			cmdUpSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			cmdUpSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
			cmdUpSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			cmdUpSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
			cmdUpSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
			cmdUpSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			resources.ApplyResources(cmdUpSmall, "cmdUpSmall");
			cmdUpSmall.CornerRadius = 12;
			cmdUpSmall.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdUpSmall.DriverAssignmentKeys = null;
			cmdUpSmall.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			cmdUpSmall.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
			cmdUpSmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			cmdUpSmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			cmdUpSmall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			cmdUpSmall.GradientPosition = 0.4F;
			cmdUpSmall.ImageAboveText = false;
			cmdUpSmall.IsAutoSizing = false;
			cmdUpSmall.IsSelectable = false;
			cmdUpSmall.IsSelected = false;
			cmdUpSmall.LoggingEnabled = true;
			cmdUpSmall.MirrorImage = false;
			cmdUpSmall.Name = "cmdUpSmall";
			cmdUpSmall.Password_Category = null;
			cmdUpSmall.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdUpSmall.Password_Name = null;
			cmdUpSmall.PrinterGroup_Category = null;
			cmdUpSmall.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdUpSmall.PrinterGroup_Name = null;
			cmdUpSmall.SupportedPrinter = null;
			cmdUpSmall.SuppressSelect = false;
			cmdUpSmall.SuppressUpdate = false;
			cmdUpSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			cmdUpSmall.TextCorrection = 0;
			cmdUpSmall.UpdateEnabled = true;
			cmdUpSmall.UseMouseOver = false;
			cmdUpSmall.UseVisualStyleBackColor = false;
			cmdUpSmall.VersionKey = null;
			cmdUpSmall.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//scButtonsDowm
			//
			resources.ApplyResources(scButtonsDowm, "scButtonsDowm");
			scButtonsDowm.Name = "scButtonsDowm";
			//
			//scButtonsDowm.Panel1
			//
			scButtonsDowm.Panel1.Controls.Add(cmdDownSmall);
			//
			//scButtonsDowm.Panel2
			//
			scButtonsDowm.Panel2.Controls.Add(cmdDown);
			//
			//cmdDownSmall
			//
			cmdDownSmall.BackColor = System.Drawing.Color.Transparent;
			cmdDownSmall.BackImage = Resources.downButton;
			cmdDownSmall.ButtonImage = Resources.downButton;
			cmdDownSmall.ButtonText = "";
			cmdDownSmall.CanGetFocus = true;
			cmdDownSmall.CenterText = true;
			cmdDownSmall.Color = System.Drawing.SystemColors.ActiveCaption;
			cmdDownSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			cmdDownSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			cmdDownSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			cmdDownSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
			cmdDownSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			cmdDownSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
			cmdDownSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
			cmdDownSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			resources.ApplyResources(cmdDownSmall, "cmdDownSmall");
			cmdDownSmall.CornerRadius = 12;
			cmdDownSmall.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdDownSmall.DriverAssignmentKeys = null;
			cmdDownSmall.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			cmdDownSmall.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
			cmdDownSmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			cmdDownSmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			cmdDownSmall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			cmdDownSmall.GradientPosition = 0.4F;
			cmdDownSmall.ImageAboveText = false;
			cmdDownSmall.IsAutoSizing = false;
			cmdDownSmall.IsSelectable = false;
			cmdDownSmall.IsSelected = false;
			cmdDownSmall.LoggingEnabled = true;
			cmdDownSmall.MirrorImage = false;
			cmdDownSmall.Name = "cmdDownSmall";
			cmdDownSmall.Password_Category = null;
			cmdDownSmall.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdDownSmall.Password_Name = null;
			cmdDownSmall.PrinterGroup_Category = null;
			cmdDownSmall.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdDownSmall.PrinterGroup_Name = null;
			cmdDownSmall.SupportedPrinter = null;
			cmdDownSmall.SuppressSelect = false;
			cmdDownSmall.SuppressUpdate = false;
			cmdDownSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			cmdDownSmall.TextCorrection = 0;
			cmdDownSmall.UpdateEnabled = true;
			cmdDownSmall.UseMouseOver = false;
			cmdDownSmall.UseVisualStyleBackColor = false;
			cmdDownSmall.VersionKey = null;
			cmdDownSmall.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//cmdDown
			//
			cmdDown.BackColor = System.Drawing.Color.Transparent;
			cmdDown.BackImage = Resources.DownBig;
			cmdDown.ButtonImage = Resources.DownBig;
			cmdDown.ButtonText = "";
			cmdDown.CanGetFocus = true;
			cmdDown.CenterText = true;
			cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
			cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
			cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
			cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
			cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			resources.ApplyResources(cmdDown, "cmdDown");
			cmdDown.CornerRadius = 12;
			cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdDown.DriverAssignmentKeys = null;
			cmdDown.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
			cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
			cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			cmdDown.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			cmdDown.GradientPosition = 0.4F;
			cmdDown.ImageAboveText = false;
			cmdDown.IsAutoSizing = false;
			cmdDown.IsSelectable = false;
			cmdDown.IsSelected = false;
			cmdDown.LoggingEnabled = true;
			cmdDown.MirrorImage = false;
			cmdDown.Name = "cmdDown";
			cmdDown.Password_Category = null;
			cmdDown.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdDown.Password_Name = null;
			cmdDown.PrinterGroup_Category = null;
			cmdDown.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdDown.PrinterGroup_Name = null;
			cmdDown.SupportedPrinter = null;
			cmdDown.SuppressSelect = false;
			cmdDown.SuppressUpdate = false;
			cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			cmdDown.TextCorrection = 0;
			cmdDown.UpdateEnabled = true;
			cmdDown.UseMouseOver = false;
			cmdDown.UseVisualStyleBackColor = false;
			cmdDown.VersionKey = null;
			cmdDown.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//cmdRename
			//
			resources.ApplyResources(cmdRename, "cmdRename");
			cmdRename.BackColor = System.Drawing.Color.Transparent;
			cmdRename.BackImage = Resources._001_06;
			cmdRename.ButtonImage = Resources._001_06;
			cmdRename.ButtonText = "Umbenennen";
			cmdRename.CanGetFocus = true;
			cmdRename.CenterText = true;
			cmdRename.Color = System.Drawing.SystemColors.ActiveCaption;
			cmdRename.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			cmdRename.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			cmdRename.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			cmdRename.Color_Hover = System.Drawing.SystemColors.Highlight;
			cmdRename.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
			cmdRename.Color_Selected_Border = System.Drawing.Color.Yellow;
			cmdRename.Color_Selected_Glow = System.Drawing.Color.Yellow;
			cmdRename.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
			cmdRename.CornerRadius = 12;
			cmdRename.Cursor = System.Windows.Forms.Cursors.Hand;
			cmdRename.DriverAssignmentKeys = null;
			cmdRename.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdRename.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdRename.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdRename.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			cmdRename.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			cmdRename.GradientPosition = 0.4F;
			cmdRename.ImageAboveText = false;
			cmdRename.IsAutoSizing = false;
			cmdRename.IsSelectable = false;
			cmdRename.IsSelected = false;
			cmdRename.LoggingEnabled = true;
			cmdRename.MirrorImage = false;
			cmdRename.Name = "cmdRename";
			cmdRename.Password_Category = null;
			cmdRename.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdRename.Password_Name = null;
			cmdRename.PrinterGroup_Category = null;
			cmdRename.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
			cmdRename.PrinterGroup_Name = null;
			cmdRename.SupportedPrinter = null;
			cmdRename.SuppressSelect = false;
			cmdRename.SuppressUpdate = false;
			cmdRename.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
			cmdRename.TextCorrection = 0;
			cmdRename.UpdateEnabled = true;
			cmdRename.UseMouseOver = false;
			cmdRename.UseVisualStyleBackColor = false;
			cmdRename.VersionKey = null;
			cmdRename.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//flowLayoutPanel1
			//
			this.flowLayoutPanel1.Controls.Add(this.cmdFormatsPrinter);
			this.flowLayoutPanel1.Controls.Add(this.cmdFormatsHarddisk);
			this.flowLayoutPanel1.Controls.Add(this.cmdFormatsUSB);
			this.flowLayoutPanel1.Controls.Add(this.cmdFormatsCloud);
			resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			//
			//cmdFormatsPrinter
			//
			cmdFormatsPrinter.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsPrinter.BackImage = global::ac.aControl.Properties.Resources.encoderUse;
			this.cmdFormatsPrinter.ButtonImage = global::ac.aControl.Properties.Resources.encoderUse;
			this.cmdFormatsPrinter.ButtonText = "NGT";
			this.cmdFormatsPrinter.CanGetFocus = true;
			this.cmdFormatsPrinter.CenterText = true;
			this.cmdFormatsPrinter.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsPrinter.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsPrinter.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsPrinter.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsPrinter.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsPrinter.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsPrinter.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsPrinter.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsPrinter.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			this.cmdFormatsPrinter.CornerRadius = 12;
			this.cmdFormatsPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsPrinter.DriverAssignmentKeys = null;
			this.cmdFormatsPrinter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsPrinter.GradientPosition = 0.4F;
			this.cmdFormatsPrinter.ImageAboveText = false;
			this.cmdFormatsPrinter.IsAutoSizing = false;
			this.cmdFormatsPrinter.IsSelectable = true;
			this.cmdFormatsPrinter.IsSelected = false;
			this.cmdFormatsPrinter.LoggingEnabled = true;
			this.cmdFormatsPrinter.MirrorImage = false;
			resources.ApplyResources(this.cmdFormatsPrinter, "cmdFormatsPrinter");
			this.cmdFormatsPrinter.Name = "cmdFormatsPrinter";
			this.cmdFormatsPrinter.Password_Category = "LoadFormat";
			this.cmdFormatsPrinter.Password_ID = new System.Guid("fc5adadb-0159-4dd6-a7c7-ee82b565f250");
			this.cmdFormatsPrinter.Password_Name = "Printer";
			this.cmdFormatsPrinter.PrinterGroup_Category = null;
			this.cmdFormatsPrinter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsPrinter.PrinterGroup_Name = null;
			this.cmdFormatsPrinter.SupportedPrinter = null;
			this.cmdFormatsPrinter.SuppressSelect = false;
			this.cmdFormatsPrinter.SuppressUpdate = false;
			this.cmdFormatsPrinter.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsPrinter.TextCorrection = 0;
			this.cmdFormatsPrinter.UpdateEnabled = true;
			this.cmdFormatsPrinter.UseMouseOver = false;
			this.cmdFormatsPrinter.UseVisualStyleBackColor = false;
			this.cmdFormatsPrinter.VersionKey = null;
			this.cmdFormatsPrinter.ViewMode = ac.Controls.ViewMode.Normal;
			this.cmdFormatsPrinter.Click += new System.EventHandler(this.cmdFormatsPrinter_Click);
			//
			//cmdFormatsHarddisk
			//
			resources.ApplyResources(this.cmdFormatsHarddisk, "cmdFormatsHarddisk");
			this.cmdFormatsHarddisk.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsHarddisk.BackImage = global::ac.aControl.Properties.Resources.folder_48;
			this.cmdFormatsHarddisk.ButtonImage = global::ac.aControl.Properties.Resources.folder_48;
			this.cmdFormatsHarddisk.ButtonText = " HDD";
			this.cmdFormatsHarddisk.CanGetFocus = true;
			this.cmdFormatsHarddisk.CenterText = true;
			this.cmdFormatsHarddisk.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsHarddisk.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsHarddisk.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsHarddisk.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsHarddisk.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsHarddisk.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsHarddisk.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsHarddisk.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsHarddisk.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			this.cmdFormatsHarddisk.CornerRadius = 12;
			this.cmdFormatsHarddisk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsHarddisk.DriverAssignmentKeys = null;
			this.cmdFormatsHarddisk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsHarddisk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsHarddisk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsHarddisk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
			this.cmdFormatsHarddisk.PrinterGroup_Category = "";
			this.cmdFormatsHarddisk.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsHarddisk.PrinterGroup_Name = "Postview";
			this.cmdFormatsHarddisk.SupportedPrinter = new ac.Controls.SupportedPrinter[] { ac.Controls.SupportedPrinter.Standard, ac.Controls.SupportedPrinter.INpagePrintEngine, ac.Controls.SupportedPrinter.Draviria, ac.Controls.SupportedPrinter.Network };
			this.cmdFormatsHarddisk.SuppressSelect = false;
			this.cmdFormatsHarddisk.SuppressUpdate = false;
			this.cmdFormatsHarddisk.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsHarddisk.TextCorrection = 0;
			this.cmdFormatsHarddisk.UpdateEnabled = true;
			this.cmdFormatsHarddisk.UseMouseOver = false;
			this.cmdFormatsHarddisk.UseVisualStyleBackColor = false;
			this.cmdFormatsHarddisk.VersionKey = null;
			this.cmdFormatsHarddisk.ViewMode = ac.Controls.ViewMode.Normal;
			this.cmdFormatsHarddisk.Click += new System.EventHandler(this.cmdFormatsHarddisk_Click);
			//
			//cmdFormatsUSB
			//
			resources.ApplyResources(this.cmdFormatsUSB, "cmdFormatsUSB");
			this.cmdFormatsUSB.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsUSB.BackImage = global::ac.aControl.Properties.Resources.usb_48;
			this.cmdFormatsUSB.ButtonImage = global::ac.aControl.Properties.Resources.usb_48;
			this.cmdFormatsUSB.ButtonText = "USB";
			this.cmdFormatsUSB.CanGetFocus = true;
			this.cmdFormatsUSB.CenterText = true;
			this.cmdFormatsUSB.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsUSB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsUSB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsUSB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsUSB.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsUSB.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsUSB.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsUSB.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsUSB.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			this.cmdFormatsUSB.CornerRadius = 12;
			this.cmdFormatsUSB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsUSB.DriverAssignmentKeys = null;
			this.cmdFormatsUSB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsUSB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsUSB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsUSB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
			this.cmdFormatsUSB.PrinterGroup_Category = "";
			this.cmdFormatsUSB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsUSB.PrinterGroup_Name = "";
			this.cmdFormatsUSB.SupportedPrinter = new ac.Controls.SupportedPrinter[0];
			this.cmdFormatsUSB.SuppressSelect = false;
			this.cmdFormatsUSB.SuppressUpdate = false;
			this.cmdFormatsUSB.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsUSB.TextCorrection = 0;
			this.cmdFormatsUSB.UpdateEnabled = true;
			this.cmdFormatsUSB.UseMouseOver = false;
			this.cmdFormatsUSB.UseVisualStyleBackColor = false;
			this.cmdFormatsUSB.VersionKey = null;
			this.cmdFormatsUSB.ViewMode = ac.Controls.ViewMode.Normal;
			this.cmdFormatsUSB.Click += new System.EventHandler(this.cmdFormatsUSB_Click);
			//
			//cmdFormatsCloud
			//
			this.cmdFormatsCloud.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsCloud.BackImage = global::ac.aControl.Properties.Resources.cloud;
			this.cmdFormatsCloud.ButtonImage = global::ac.aControl.Properties.Resources.cloud;
			this.cmdFormatsCloud.ButtonText = "Cloud";
			this.cmdFormatsCloud.CanGetFocus = true;
			this.cmdFormatsCloud.CenterText = true;
			this.cmdFormatsCloud.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsCloud.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsCloud.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsCloud.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsCloud.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsCloud.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsCloud.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsCloud.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsCloud.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			resources.ApplyResources(this.cmdFormatsCloud, "cmdFormatsCloud");
			this.cmdFormatsCloud.CornerRadius = 12;
			this.cmdFormatsCloud.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsCloud.DriverAssignmentKeys = null;
			this.cmdFormatsCloud.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsCloud.GradientPosition = 0.4F;
			this.cmdFormatsCloud.ImageAboveText = false;
			this.cmdFormatsCloud.IsAutoSizing = false;
			this.cmdFormatsCloud.IsSelectable = true;
			this.cmdFormatsCloud.IsSelected = false;
			this.cmdFormatsCloud.LoggingEnabled = true;
			this.cmdFormatsCloud.MirrorImage = false;
			this.cmdFormatsCloud.Name = "cmdFormatsCloud";
			this.cmdFormatsCloud.Password_Category = "LoadFormat";
			this.cmdFormatsCloud.Password_ID = new System.Guid("45b58506-ff0e-41ff-91a0-23b88ca1c439");
			this.cmdFormatsCloud.Password_Name = "Cloud";
			this.cmdFormatsCloud.PrinterGroup_Category = null;
			this.cmdFormatsCloud.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsCloud.PrinterGroup_Name = null;
			this.cmdFormatsCloud.SupportedPrinter = null;
			this.cmdFormatsCloud.SuppressSelect = false;
			this.cmdFormatsCloud.SuppressUpdate = false;
			this.cmdFormatsCloud.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsCloud.TextCorrection = 0;
			this.cmdFormatsCloud.UpdateEnabled = true;
			this.cmdFormatsCloud.UseMouseOver = false;
			this.cmdFormatsCloud.UseVisualStyleBackColor = false;
			this.cmdFormatsCloud.VersionKey = null;
			this.cmdFormatsCloud.ViewMode = ac.Controls.ViewMode.Normal;
			this.cmdFormatsCloud.Click += new System.EventHandler(this.cmdFormatsCloud_Click);
			//
			//flowLayoutPanel2
			//
			this.flowLayoutPanel2.Controls.Add(this.cmdFormatsPrinter_Target);
			this.flowLayoutPanel2.Controls.Add(this.cmdFormatsHarddisk_Target);
			this.flowLayoutPanel2.Controls.Add(this.cmdFormatsUSB_Target);
			this.flowLayoutPanel2.Controls.Add(this.cmdFormatsCloud_Target);
			resources.ApplyResources(flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			//
			//cmdFormatsPrinter_Target
			//
			cmdFormatsPrinter_Target.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsPrinter_Target.BackImage = global::ac.aControl.Properties.Resources.encoderUse;
			this.cmdFormatsPrinter_Target.ButtonImage = global::ac.aControl.Properties.Resources.encoderUse;
			this.cmdFormatsPrinter_Target.ButtonText = "NGT";
			this.cmdFormatsPrinter_Target.CanGetFocus = true;
			this.cmdFormatsPrinter_Target.CenterText = true;
			this.cmdFormatsPrinter_Target.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsPrinter_Target.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsPrinter_Target.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsPrinter_Target.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsPrinter_Target.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsPrinter_Target.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsPrinter_Target.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsPrinter_Target.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsPrinter_Target.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			this.cmdFormatsPrinter_Target.CornerRadius = 12;
			this.cmdFormatsPrinter_Target.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsPrinter_Target.DriverAssignmentKeys = null;
			this.cmdFormatsPrinter_Target.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter_Target.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter_Target.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter_Target.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsPrinter_Target.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsPrinter_Target.GradientPosition = 0.4F;
			this.cmdFormatsPrinter_Target.ImageAboveText = false;
			this.cmdFormatsPrinter_Target.IsAutoSizing = false;
			this.cmdFormatsPrinter_Target.IsSelectable = true;
			this.cmdFormatsPrinter_Target.IsSelected = false;
			this.cmdFormatsPrinter_Target.LoggingEnabled = true;
			this.cmdFormatsPrinter_Target.MirrorImage = false;
			resources.ApplyResources(this.cmdFormatsPrinter_Target, "cmdFormatsPrinter_Target");
			this.cmdFormatsPrinter_Target.Name = "cmdFormatsPrinter_Target";
			this.cmdFormatsPrinter_Target.Password_Category = "LoadFormat";
			this.cmdFormatsPrinter_Target.Password_ID = new System.Guid("fc5adadb-0159-4dd6-a7c7-ee82b565f250");
			this.cmdFormatsPrinter_Target.Password_Name = "Printer";
			this.cmdFormatsPrinter_Target.PrinterGroup_Category = null;
			this.cmdFormatsPrinter_Target.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsPrinter_Target.PrinterGroup_Name = null;
			this.cmdFormatsPrinter_Target.SupportedPrinter = null;
			this.cmdFormatsPrinter_Target.SuppressSelect = false;
			this.cmdFormatsPrinter_Target.SuppressUpdate = false;
			this.cmdFormatsPrinter_Target.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsPrinter_Target.TextCorrection = 0;
			this.cmdFormatsPrinter_Target.UpdateEnabled = true;
			this.cmdFormatsPrinter_Target.UseMouseOver = false;
			this.cmdFormatsPrinter_Target.UseVisualStyleBackColor = false;
			this.cmdFormatsPrinter_Target.VersionKey = null;
			this.cmdFormatsPrinter_Target.ViewMode = ac.Controls.ViewMode.Normal;
			this.cmdFormatsPrinter_Target.Click += new System.EventHandler(this.cmdFormatsPrinter_Target_Click);
			//
			//cmdFormatsHarddisk_Target
			//
			resources.ApplyResources(cmdFormatsHarddisk_Target, "cmdFormatsHarddisk_Target");
			cmdFormatsHarddisk_Target.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsHarddisk_Target.BackImage = global::ac.aControl.Properties.Resources.folder_48;
			this.cmdFormatsHarddisk_Target.ButtonImage = global::ac.aControl.Properties.Resources.folder_48;
			this.cmdFormatsHarddisk_Target.ButtonText = " HDD";
			this.cmdFormatsHarddisk_Target.CanGetFocus = true;
			this.cmdFormatsHarddisk_Target.CenterText = true;
			this.cmdFormatsHarddisk_Target.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsHarddisk_Target.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsHarddisk_Target.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsHarddisk_Target.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsHarddisk_Target.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsHarddisk_Target.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsHarddisk_Target.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsHarddisk_Target.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsHarddisk_Target.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			this.cmdFormatsHarddisk_Target.CornerRadius = 12;
			this.cmdFormatsHarddisk_Target.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsHarddisk_Target.DriverAssignmentKeys = null;
			this.cmdFormatsHarddisk_Target.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsHarddisk_Target.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsHarddisk_Target.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsHarddisk_Target.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsHarddisk_Target.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsHarddisk_Target.GradientPosition = 0.4F;
			this.cmdFormatsHarddisk_Target.ImageAboveText = false;
			this.cmdFormatsHarddisk_Target.IsAutoSizing = false;
			this.cmdFormatsHarddisk_Target.IsSelectable = true;
			this.cmdFormatsHarddisk_Target.IsSelected = false;
			this.cmdFormatsHarddisk_Target.LoggingEnabled = true;
			this.cmdFormatsHarddisk_Target.MirrorImage = false;
			this.cmdFormatsHarddisk_Target.Name = "cmdFormatsHarddisk_Target";
			this.cmdFormatsHarddisk_Target.Password_Category = "LoadFormat";
			this.cmdFormatsHarddisk_Target.Password_ID = new System.Guid("49fd0deb-aa3a-41e8-880a-0165802e711b");
			this.cmdFormatsHarddisk_Target.Password_Name = "Harddisk";
			this.cmdFormatsHarddisk_Target.PrinterGroup_Category = "";
			this.cmdFormatsHarddisk_Target.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsHarddisk_Target.PrinterGroup_Name = "Postview";
			this.cmdFormatsHarddisk_Target.SupportedPrinter = new ac.Controls.SupportedPrinter[] { ac.Controls.SupportedPrinter.Standard, ac.Controls.SupportedPrinter.INpagePrintEngine, ac.Controls.SupportedPrinter.Draviria, ac.Controls.SupportedPrinter.Network };
			this.cmdFormatsHarddisk_Target.SuppressSelect = false;
			this.cmdFormatsHarddisk_Target.SuppressUpdate = false;
			this.cmdFormatsHarddisk_Target.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsHarddisk_Target.TextCorrection = 0;
			this.cmdFormatsHarddisk_Target.UpdateEnabled = true;
			this.cmdFormatsHarddisk_Target.UseMouseOver = false;
			this.cmdFormatsHarddisk_Target.UseVisualStyleBackColor = false;
			this.cmdFormatsHarddisk_Target.VersionKey = null;
			this.cmdFormatsHarddisk_Target.ViewMode = ac.Controls.ViewMode.Normal;
			//
			//cmdFormatsUSB_Target
			//
			resources.ApplyResources(cmdFormatsUSB_Target, "cmdFormatsUSB_Target");
			cmdFormatsUSB_Target.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsUSB_Target.BackImage = global::ac.aControl.Properties.Resources.usb_48;
			this.cmdFormatsUSB_Target.ButtonImage = global::ac.aControl.Properties.Resources.usb_48;
			this.cmdFormatsUSB_Target.ButtonText = "USB";
			this.cmdFormatsUSB_Target.CanGetFocus = true;
			this.cmdFormatsUSB_Target.CenterText = true;
			this.cmdFormatsUSB_Target.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsUSB_Target.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsUSB_Target.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsUSB_Target.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsUSB_Target.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsUSB_Target.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsUSB_Target.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsUSB_Target.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsUSB_Target.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			this.cmdFormatsUSB_Target.CornerRadius = 12;
			this.cmdFormatsUSB_Target.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsUSB_Target.DriverAssignmentKeys = null;
			this.cmdFormatsUSB_Target.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsUSB_Target.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsUSB_Target.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsUSB_Target.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsUSB_Target.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsUSB_Target.GradientPosition = 0.4F;
			this.cmdFormatsUSB_Target.ImageAboveText = false;
			this.cmdFormatsUSB_Target.IsAutoSizing = false;
			this.cmdFormatsUSB_Target.IsSelectable = true;
			this.cmdFormatsUSB_Target.IsSelected = false;
			this.cmdFormatsUSB_Target.LoggingEnabled = true;
			this.cmdFormatsUSB_Target.MirrorImage = false;
			this.cmdFormatsUSB_Target.Name = "cmdFormatsUSB_Target";
			this.cmdFormatsUSB_Target.Password_Category = "LoadFormat";
			this.cmdFormatsUSB_Target.Password_ID = new System.Guid("71f36269-882d-470e-bdb6-5a0776ba1ca6");
			this.cmdFormatsUSB_Target.Password_Name = "USB";
			this.cmdFormatsUSB_Target.PrinterGroup_Category = "";
			this.cmdFormatsUSB_Target.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsUSB_Target.PrinterGroup_Name = "";
			this.cmdFormatsUSB_Target.SupportedPrinter = new ac.Controls.SupportedPrinter[0];
			this.cmdFormatsUSB_Target.SuppressSelect = false;
			this.cmdFormatsUSB_Target.SuppressUpdate = false;
			this.cmdFormatsUSB_Target.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsUSB_Target.TextCorrection = 0;
			this.cmdFormatsUSB_Target.UpdateEnabled = true;
			this.cmdFormatsUSB_Target.UseMouseOver = false;
			this.cmdFormatsUSB_Target.UseVisualStyleBackColor = false;
			this.cmdFormatsUSB_Target.VersionKey = null;
			this.cmdFormatsUSB_Target.ViewMode = ac.Controls.ViewMode.Normal;
			this.cmdFormatsUSB_Target.Click += new System.EventHandler(this.cmdFormatsUSB_Target_Click);
			//
			//cmdFormatsCloud_Target
			//
			this.cmdFormatsCloud_Target.BackColor = System.Drawing.Color.Transparent;
			this.cmdFormatsCloud_Target.BackImage = global::ac.aControl.Properties.Resources.cloud;
			this.cmdFormatsCloud_Target.ButtonImage = global::ac.aControl.Properties.Resources.cloud;
			this.cmdFormatsCloud_Target.ButtonText = "Cloud";
			this.cmdFormatsCloud_Target.CanGetFocus = true;
			this.cmdFormatsCloud_Target.CenterText = true;
			this.cmdFormatsCloud_Target.Color = System.Drawing.SystemColors.ActiveCaption;
			this.cmdFormatsCloud_Target.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.cmdFormatsCloud_Target.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsCloud_Target.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.cmdFormatsCloud_Target.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.cmdFormatsCloud_Target.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.cmdFormatsCloud_Target.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.cmdFormatsCloud_Target.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.cmdFormatsCloud_Target.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			resources.ApplyResources(this.cmdFormatsCloud_Target, "cmdFormatsCloud_Target");
			this.cmdFormatsCloud_Target.CornerRadius = 12;
			this.cmdFormatsCloud_Target.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFormatsCloud_Target.DriverAssignmentKeys = null;
			this.cmdFormatsCloud_Target.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud_Target.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud_Target.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud_Target.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.cmdFormatsCloud_Target.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.cmdFormatsCloud_Target.GradientPosition = 0.4F;
			this.cmdFormatsCloud_Target.ImageAboveText = false;
			this.cmdFormatsCloud_Target.IsAutoSizing = false;
			this.cmdFormatsCloud_Target.IsSelectable = true;
			this.cmdFormatsCloud_Target.IsSelected = false;
			this.cmdFormatsCloud_Target.LoggingEnabled = true;
			this.cmdFormatsCloud_Target.MirrorImage = false;
			this.cmdFormatsCloud_Target.Name = "cmdFormatsCloud_Target";
			this.cmdFormatsCloud_Target.Password_Category = "LoadFormat";
			this.cmdFormatsCloud_Target.Password_ID = new System.Guid("45b58506-ff0e-41ff-91a0-23b88ca1c439");
			this.cmdFormatsCloud_Target.Password_Name = "Cloud";
			this.cmdFormatsCloud_Target.PrinterGroup_Category = null;
			this.cmdFormatsCloud_Target.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.cmdFormatsCloud_Target.PrinterGroup_Name = null;
			this.cmdFormatsCloud_Target.SupportedPrinter = null;
			this.cmdFormatsCloud_Target.SuppressSelect = false;
			this.cmdFormatsCloud_Target.SuppressUpdate = false;
			this.cmdFormatsCloud_Target.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.cmdFormatsCloud_Target.TextCorrection = 0;
			this.cmdFormatsCloud_Target.UpdateEnabled = true;
			this.cmdFormatsCloud_Target.UseMouseOver = false;
			this.cmdFormatsCloud_Target.UseVisualStyleBackColor = false;
			this.cmdFormatsCloud_Target.VersionKey = null;
			this.cmdFormatsCloud_Target.ViewMode = ac.Controls.ViewMode.Normal;
			this.cmdFormatsCloud_Target.Click += new System.EventHandler(this.cmdFormatsCloud_Target_Click);
			//
			//CopyRenameFormat
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.Controls.Add(this.flowLayoutPanel2);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(cmdRename);
			this.Controls.Add(scButtons);
			this.Controls.Add(labCurrentFormat);
			this.Controls.Add(cmdCopy);
			this.Controls.Add(cmdSelect);
			this.Controls.Add(labDownloadTo);
			this.Controls.Add(label1);
			this.Controls.Add(lstFormats);
			this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Name = "CopyRenameFormat";
			this.PanelTitle = "Druckbild laden";
			this.Load += new System.EventHandler(this.CopyFormat_Load);
			this.VisibleChanged += new System.EventHandler(this.CopyFormat_VisibleChanged);
			this.scButtons.Panel1.ResumeLayout(false);
			this.scButtons.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
			this.scButtons.ResumeLayout(false);
			this.scButtonsUp.Panel1.ResumeLayout(false);
			this.scButtonsUp.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scButtonsUp)).EndInit();
			this.scButtonsUp.ResumeLayout(false);
			this.scButtonsDowm.Panel1.ResumeLayout(false);
			this.scButtonsDowm.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scButtonsDowm)).EndInit();
			this.scButtonsDowm.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#region  Control Array 
		/// <summary>
		/// Rows of the current source: strings for printer and cloud, and LocalPrintFormat items
		/// for file sources.
		/// </summary>
		private System.Windows.Forms.ListBox lstFormats;
		/// <summary>
		/// Caption above the source buttons.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Caption above the target buttons; hidden in rename mode.
		/// </summary>
		private System.Windows.Forms.Label labDownloadTo;
		/// <summary>
		/// Starts cmdSave_Click; EnableCopy enables it once a source and a target are selected.
		/// </summary>
		private TorviNor.Buttons.FlexButton cmdCopy;
		/// <summary>
		/// Select-all toggle handled by cmdSelect_Click; hidden in rename mode.
		/// </summary>
		private TorviNor.Buttons.FlexButton cmdSelect;
		/// <summary>
		/// Shows the printer's current slot and name; visible only while the printer is source or
		/// target.
		/// </summary>
		private System.Windows.Forms.Label labCurrentFormat;
		/// <summary>
		/// Split container holding the up and down scroll button pairs.
		/// </summary>
		private System.Windows.Forms.SplitContainer scButtons;
		/// <summary>
		/// Holds cmdUp and cmdUpSmall.
		/// </summary>
		private System.Windows.Forms.SplitContainer scButtonsUp;
		/// <summary>
		/// Large up-scroll step.
		/// </summary>
		private TorviNor.Buttons.FlexButton cmdUp;
		/// <summary>
		/// Small up-scroll step.
		/// </summary>
		private TorviNor.Buttons.FlexButton cmdUpSmall;
		/// <summary>
		/// Holds cmdDownSmall and cmdDown.
		/// </summary>
		private System.Windows.Forms.SplitContainer scButtonsDowm;
		/// <summary>
		/// Small down-scroll step.
		/// </summary>
		private TorviNor.Buttons.FlexButton cmdDownSmall;
		/// <summary>
		/// Large down-scroll step.
		/// </summary>
		private TorviNor.Buttons.FlexButton cmdDown;
		/// <summary>
		/// Shown only in rename mode; opens the rename panel for the selected entry.
		/// </summary>
		private TorviNor.Buttons.FlexButton cmdRename;
		#endregion
		#endregion
	}
}
