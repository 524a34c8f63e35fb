/*
 * Lets a user send a firmware file to the connected printer, or save the printer's current
 * firmware to disk. Outside iView mode the file comes from a browse dialog; in iView mode it comes
 * from a list built from the USB stick root. Either way the chosen path is written into
 * txtFileName, which cmdSend_Click reads. After a backup question and a confirmation,
 * cmdSend_Click calls SendFirmware. SendFirmware stops the driver and switches auto-logoff off. It
 * then either runs the update script through UpdateAtouch or calls PrinterDriver.UpdateFirmware,
 * and restores the logoff state afterwards. The static UpdatePrinter and UpdateAtouch need no
 * panel instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MessageBoxes = ac.aControl.MessageBoxes;
using Config = ac.aControl.Classes.Config;
using ac.aControl.Classes;
using NGResources = ac.aControl.NGResources;
using System.Threading;
using System.Globalization;
using System.Management;
using TorviNor.Buttons;
using Forms = ac.aControl.NGForms;
using ac.NGLibrary;
using Printer = ac.aControl.Classes.PrinterObject.Printer;
using TorviNor;
using ac.aControl.Classes.HelpWrappers;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Panel for sending a firmware file to the connected printer. In iView mode it shows a list of
    /// firmware files from the USB stick instead of the file picker.
    /// </summary>
    internal class SendFirmwarePanel : SubPanel
    {
        /// <summary>
        /// Set to true only while one of the four scroll-button handlers calls the Functions scroll
        /// helper, and reset to false right after.
        /// </summary>
        private bool _isScrolling = false;
        
        private FlexButton cmdSend;
        /// <summary>
        /// Carries the path to send: BrowseDialogs and cmdSendUSB_Click write it, and cmdSend_Click
        /// reads it.
        /// </summary>
        private MaskedTextBox txtFileName;
        private Label lblName;
        private FlexButton cmdBrowse;
		/// <summary>
		/// Shown by SetTranslation for NG-series printers; its click pulls the firmware from the
		/// printer and writes it to disk.
		/// </summary>
		private FlexButton btnSave;
        /// <summary>
        /// InitUSB hides this file-picker panel and shows pnlSelectUSB in its place when in iView
        /// mode.
        /// </summary>
        private Panel pnlSelectFile;
        private SplitContainer scButtons;
        private SplitContainer scButtonsUp;
        private FlexButton cmdUp;
        private FlexButton cmdUpSmall;
        private SplitContainer scButtonsDowm;
        private FlexButton cmdDownSmall;
        private FlexButton cmdDown;
        /// <summary>
        /// Filled with LocalPrintFormat entries by AddFirmwareFilesToList; cmdSendUSB_Click sends
        /// from its selection.
        /// </summary>
        private System.Windows.Forms.ListBox lstFirmware;
        private Panel pnlSelectUSB;
        private FlexButton cmdSendUSB;
        private FlexButton cmdFormatsUSB;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The class constructor
        /// </summary>
        public SendFirmwarePanel()
        {
            // Only builds the controls. Unlike the driver constructor, it does not translate the
            // texts or scan the USB stick.
            InitializeComponent();
        }

        /// <summary>
        /// The class constructor with a connected printer
        /// </summary>
        /// <param name="driver">The connected printer driver</param>
        public SendFirmwarePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // Must run before SetTranslation, because the controls whose texts are set there are
            // created here.
            InitializeComponent();
            SetTranslation();
            // Runs at construction, so in iView mode the stick is scanned, or the insert-stick
            // message is shown, as soon as the panel is created.
            InitUSB();
        }

        /// <summary>
        /// Set translation
        /// </summary>
	    public override void SetTranslation()
        {
            // Replaces the fixed title and button texts from the designer with the strings for the
            // current language.
            PanelTitle = NGResources.NGResource.StrSendFirmware;
            Text = NGResources.NGResource.StrSendFirmware;
            cmdSend.Text = NGResources.NGResource.StrSend;
            lblName.Text = NGResources.NGResource.StrChooseSystemFile;
            // The Save button is made visible only for NG-series printers. Nothing here hides it
            // for other series.
            if (FormController != null && FormController.Printer != null && FormController != null && FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
            {
                btnSave.Visible = true;
            }
        }

        /// <summary>
        /// Opens the file explorer to select the firmware file
        /// </summary>
        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            BrowseDialogs();
        }

        /// <summary>
        /// Builds the file filter from the printer series and connection, then stores the chosen
        /// path. Send stays enabled only while that path names an existing file.
        /// </summary>
        private void BrowseDialogs()
        {
            // The File.Exists check at the end of this method decides the state that remains.
            cmdSend.Enabled = true;
            // This default filter applies unless a branch below replaces it. An NG printer on a
            // serial link gets ttng.exe only, and a T53E_Xp338 on a serial link gets .bin.
            OpenFileDialog fileDialog = new OpenFileDialog { Filter = "Firmware File (ttng.exe)|ttng.exe|XPort Firmware File (*.cob)|*.cob" };
            // An NG printer that is not on a serial link keeps the default filter, which offers
            // ttng.exe and .cob.
            if (FormController.Printer != null && FormController != null && FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
            {
                if (FormController.Driver != null && FormController.Driver.IsSerialConnected)
                    fileDialog.Filter = "Firmware File (ttng.exe)|ttng.exe";
            }
            else if (FormController.Printer != null && FormController != null && FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
            {
                if (FormController.Driver != null && FormController.Driver.IsSerialConnected)
                {
                    // Other 53-series models, and any 53-series printer not on a serial link, keep
                    // the default filter.
                    if (FormController.Driver.Series == PrinterDriver.PrinterSeries.T53E_Xp338)
                    {
                        fileDialog.Filter = "Firmware File (*.bin)|*.bin";
                        // Throughout this class, a non-empty IVIEWMode string is the test for
                        // iView mode.
                        if (Program.IVIEWMode.Length > 0)
                        {
                            if (Program.LinuxOS)
                            {
                                // On iView Linux units, the existence of /home/share/lorvenex decides
                                // whether .slicfw or .atouch files are offered in addition to
                                // .bin.
                                bool bAtouch = Directory.Exists("/home/share/lorvenex");
                                if (bAtouch)
                                {
                                    fileDialog.Filter += "|Firmware File (*.slicfw)|*.slicfw";
                                }
                                else
                                    fileDialog.Filter += "|Firmware File (*.atouch)|*.atouch";
                            }
                        }
                    }
                }
            }
            else if (FormController.Printer != null && FormController != null && FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series)
            {
                // APC and LORVENEX printers get a single fixed filter whatever the connection
                // type.
                fileDialog.Filter = "Firmware File (*.fwa)|*.fwa";
            }
            else if (FormController.Printer != null && FormController != null && FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series)
            {
                fileDialog.Filter = "Firmware File (*.slicfw)|*.slicfw";
            }
            // Any result other than Cancel is taken as a choice, and the chosen path is written to
            // txtFileName.
            if (fileDialog.ShowDialog() != DialogResult.Cancel)
            {
                txtFileName.Text = fileDialog.FileName;
                if (System.IO.File.Exists(fileDialog.FileName))
                {
                    System.IO.FileInfo ff = new System.IO.FileInfo(fileDialog.FileName);
                    if (ff.Name.ToLower(CultureInfo.InvariantCulture) == "ttng.exe" || ff.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".fwa") || ff.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".bin") || ff.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".cob"))
                        txtFileName.Text = fileDialog.FileName;
                }

            }
            // After Cancel, the previous text is checked again, so a stale path to a file that is
            // gone leaves Send disabled.
            cmdSend.Enabled = File.Exists(txtFileName.Text);
        }

		/// <summary>
		/// Nothing happens when nothing is selected. Items are matched by exact type, so subclasses
		/// of LocalPrintFormat are skipped. With SelectionMode.One set by InitUSB, at most one item
		/// can be selected.
		/// </summary>
		private void cmdSendUSB_Click(object sender, EventArgs e)
		{
			// Only the first selected local entry whose file still exists is sent. If that file
			// has gone, the list is reloaded from the stick.
			foreach (object o in lstFirmware.SelectedItems)
				if (o.GetType() == typeof(LocalPrintFormat))
				{
					LocalPrintFormat lpf = (LocalPrintFormat)o;
					if (File.Exists(lpf.FullPath))
					{
						txtFileName.Text = lpf.FullPath;
						// Goes through the same backup question and confirmation as the Send
						// button. The null EventArgs is never read there.
						cmdSend_Click(this, null);
						break;
					}
					else
					{
						// The rescan clears the list, and shows the insert-stick message if the
						// stick is no longer present.
						InitUSB();
						break;
					}
				}
		}

		private void cmdSend_Click(object sender, EventArgs e)
        {
            // Yes leads to the backup panel. Any other answer goes on to the firmware
            // confirmation.
            MessageBoxes.YesNoMessage dlgCTL = new MessageBoxes.YesNoMessage(NGResources.NGResource.MsgSaveSettingsBefore, "", "", "");
            if (dlgCTL.ShowDialog() == DialogResult.Yes)
            {
                // Choosing to back up first hands the file name to BackupPanel and hides this
                // panel. No firmware is sent from here in that case.
                this.FormController.SetFormScreen(new BackupPanel(PrinterDriver, this.FormController, txtFileName.Text), false);
                this.Hide();
                return;
            }
            
            string msg = NGResources.NGResource.MsgSendFirmware;
            // A second question, asked only when the backup offer was declined.
            MessageBoxes.YesNoMessage ynm = new MessageBoxes.YesNoMessage(msg, "", "", "");

            // The empty-name check comes first, so the confirmation is not shown when no file is
            // chosen.
            if (txtFileName.Text.Length > 0 && ynm.ShowDialog() == DialogResult.Yes)
            {
                // The button is disabled and messages are pumped so the wait dialog paints before
                // SendFirmware blocks the UI thread.
                cmdSend.Enabled = false;
                Application.DoEvents();
                // This first wait dialog is created without a driver. SendFirmware shows its own
                // wait dialog on top of it.
                MessageBoxes.WaitMessage dlg = new MessageBoxes.WaitMessage(NGResources.NGResource.StrPleaseWait, false, null);
                dlg.Show();
                dlg.Refresh();
                dlg.TopMost = false;
                Application.DoEvents();

                // Blocks until the update has ended and its result message has been shown.
                SendFirmware(txtFileName.Text);

                dlg.Close();

                // Send is enabled again whether or not the update succeeded.
                cmdSend.Enabled = true;
            }
		}

        /// <summary>
        /// Send a firmware file
        /// </summary>
        /// <param name="fileName">Name of the file</param>
        public void SendFirmware(string fileName)
        {
            // Without a controller or driver, the method does nothing and shows no message.
            if (FormController != null)
            {
                if (PrinterDriver != null)
                {
                    // The driver is stopped and given 200 ms before auto-logoff is switched off
                    // and the update starts.
                    PrinterDriver.Stop(false);
                    System.Threading.Thread.Sleep(200);
                    if (this.FormController.Form != null)
                    {
                        // Kept true for the whole update. Both the script path and the driver path
                        // set it back to false.
                        this.FormController.Form.Logoff_Locked = true;
                        // The auto-logoff setting is saved here so it can be restored after
                        // PrinterDriver.UpdateFirmware returns.
                        bool lastLogof = Config.AppConfig.GetInstance.UseAutoLogoff;
                        Config.AppConfig.GetInstance.UseAutoLogoff = false; // must be after PrinterDriver.Stop

                        // GetExtension keeps the leading dot, for example ".slicfw", and gives an
                        // empty string for a file name without an extension.
                        var ext = Path.GetExtension(fileName);
                        if (Program.IVIEWMode.Length > 0)
                        {
                            // In iView mode, .atouch and .slicfw files go through the update
                            // script instead of the driver. The printer is rebooted only when the
                            // script could be started.
                            if (ext != null && (ext.ToLower(CultureInfo.InvariantCulture).Equals(".atouch") || ext.ToLower(CultureInfo.InvariantCulture).Equals(".slicfw")))
                            {
                                // UpdateAtouch shows its own wait dialog and its own error
                                // messages, and returns true once the script has been started.
                                bool bRv3 = UpdateAtouch(fileName);
                                // The logoff state is restored before any result message appears.
                                Config.AppConfig.GetInstance.UseAutoLogoff = lastLogof;
                                this.FormController.Form.Logoff_Locked = false;
                                if (!bRv3)
                                {
                                    MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgFirmwareError);
                                }
                                else
                                {
                                    MessageBoxes.InfoMessage.ShowMessage(NGResources.NGResource.MsgFirmwareSent, Config.AppConfig.GetInstance.Service);
                                    if (FormController != null && FormController.Driver != null)
                                        FormController.RebootPrinter(true, false, false);
                                }
                                // Returning here keeps the driver path below from also sending the
                                // same file.
                                return;
                            }
                        }
                        // fi is used only to show the file name in the wait text, for example
                        // "ttng.exe".
                        FileInfo fi = new FileInfo(fileName);
                        MessageBoxes.WaitMessage dlgWait = new MessageBoxes.WaitMessage(NGResources.NGResource.StrPleaseWait + Environment.NewLine + NGResources.NGResource.StrFirmware + " " + fi.Name, false, null);
                        // For T53E_Xp338 the wait dialog is not shown, but it is still refreshed
                        // and closed below.
                        if (FormController.Driver != null && FormController.Driver.Series != PrinterDriver.PrinterSeries.T53E_Xp338)
                            dlgWait.Show();
                        dlgWait.Refresh();
                        // TopMost is set only after Show, so it applies once the dialog is on
                        // screen.
                        dlgWait.TopMost = true;
                        Application.DoEvents();
                        // Blocks the UI thread until the driver reports the result. That result
                        // alone decides which messages follow.
                        bool success = PrinterDriver.UpdateFirmware(fileName);
                        dlgWait.Close();

                        // Restored on both success and failure, before any result message.
                        Config.AppConfig.GetInstance.UseAutoLogoff = lastLogof;
                        if (this.FormController != null)
                            if (this.FormController.Form != null)
                                this.FormController.Form.Logoff_Locked = false;
                        if (success)
                        {
                            // A successful .cob update is followed by a backup created through a
                            // separate BackupPanel instance.
                            if (ext != null && ext.ToLower(CultureInfo.InvariantCulture).Equals(".cob"))
                            {
                                // A separate BackupPanel is built and initialised just to run
                                // CreateBackup. It is never shown.
                                BackupPanel backupPanel = new BackupPanel(PrinterDriver, this.FormController);
                                backupPanel.Initialize();
                                backupPanel.CreateBackup(true, true, false);
                            }

                            // On success, two messages appear in order: the firmware-sent notice,
                            // then the cold-restart notice.
                            MessageBoxes.InfoMessage.ShowMessage(NGResources.NGResource.MsgFirmwareSent, Config.AppConfig.GetInstance.Service);
                            MessageBoxes.InfoMessage.ShowMessage(NGResources.NGResource.StrColdRestart);
                        }
                        else
                        {
                            MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgFirmwareError);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update a printer to a new software version depending on the printer's series
        /// </summary>
        /// <param name="fileName">Name of the file to transfer to the printer</param>
        /// <returns>True on success, otherwise false</returns>
        public static bool UpdatePrinter(string fileName, string PrinterSeries = "")
        {
            // Does nothing off Linux. Otherwise only the first controller with a driver, a printer
            // and a matching series receives the update. With the default empty series, a printer
            // must report an empty series to match.
            if (!Program.LinuxOS)
                return false;

            // Runs before the wait text is built, so the resource strings below are read after the
            // language has been set for this thread.
            Program.SetLanguage(Thread.CurrentThread, null);

            MessageBoxes.WaitMessage dlgWait = new MessageBoxes.WaitMessage(NGResources.NGResource.StrSendFirmware + Environment.NewLine + NGResources.NGResource.StrPleaseWait, false, null);

            dlgWait.Show();
            dlgWait.Refresh();
            dlgWait.TopMost = true;
            Application.DoEvents();

            // Controllers are checked in list order. The break stops at the first match, so at
            // most one printer is updated.
            List<FormController> controlList = FormControllerManager.DefInstance.ControllerListNoGroups;
            foreach (FormController controller in controlList)
            {
                if (controller.Driver != null && controller.Printer != null && controller.Printer.PrinterSeries == PrinterSeries)
                {
                    // The controller passes itself as the first argument.
                    controller.InvokeUpdatePrinter(controller, fileName, PrinterSeries);
                    break;
                }
            }
            dlgWait.Close();
            // Returns false on every path, including after an update was handed to a controller.
            return false;
        }
        /// <summary>
        /// Copies the file into /home/share/update/ and runs /home/share/scripts/update.sh with the
        /// copied file and the unzip folder as arguments. Returns false off Linux, on a delete or
        /// copy error, or when the script is missing.
        /// </summary>
        public static bool UpdateAtouch(string fileName)
        {
            // Off Linux, no dialog is shown and nothing is copied.
            if (!Program.LinuxOS)
                return false;
            // The dialog stays open through the copy and the script start, and is closed on every
            // path that returns.
            MessageBoxes.WaitMessage dlgWait = new MessageBoxes.WaitMessage(NGResources.NGResource.StrPleaseWait + Environment.NewLine, false, null);
            dlgWait.Show();
            dlgWait.Refresh();
            dlgWait.TopMost = false;
            Application.DoEvents();

            try
            {
                // The update folder and the unzip folder are built from this base, for example
                // /home/share/update/unzipped/.
                string usbPath = "/home/share/";
                string updateFolder = usbPath + "update/";
                string unzipFolder = updateFolder + "unzipped/";

                // Only the existence of this script is checked before it runs. The folder handling
                // above does not depend on it.
                string atouchshfile = usbPath + "scripts/update.sh";
                if (!Directory.Exists(updateFolder))
                    Directory.CreateDirectory(updateFolder);
                if (!Directory.Exists(updateFolder))
                    Directory.CreateDirectory(unzipFolder);

                // Stays empty unless a delete fails. A non-empty value stops the method before the
                // copy.
                string error = "";
                // The update folder is emptied first so the script finds only the new file. Only
                // the last delete error is kept, and any error aborts before copying.
                foreach (string file in Directory.GetFiles(updateFolder))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                }
                if (error != "")
                {
                    MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.StrError + ": " + error);
                    dlgWait.Close();
                    Application.DoEvents();
                    return false;
                }

                // The two 500 ms pauses surround the copy, giving the file system time after the
                // delete and after the copy.
                System.Threading.Thread.Sleep(500);

                char c2 = (char)34;
                // Only fi.Name is used, so the copy keeps the source file's name inside the update
                // folder.
                FileInfo fi = new FileInfo(fileName);
                // File.Copy without overwrite throws if the name already exists, which the
                // emptying step above prevents.
                File.Copy(fileName, updateFolder + fi.Name);

                System.Threading.Thread.Sleep(500);
                // Each path is escaped and wrapped in double quotes (char 34) so it reaches the
                // script as one argument. For example, /home/share/update/a$b.atouch becomes
                // "/home/share/update/a\$b.atouch".
                string arg = c2 + EscapeShellArgument(updateFolder + fi.Name) + c2 + " " + c2 + EscapeShellArgument(unzipFolder) + c2;
                if (File.Exists(atouchshfile))
                {
                    // Execute is started without waiting for any result shown here.
                    ShellScripts.Execute(atouchshfile + " " + arg,0);
                    // True means the script existed and Execute returned without throwing. The
                    // fixed 5 s wait is the only delay before closing the dialog.
                    System.Threading.Thread.Sleep(5000);
                    dlgWait.Close();
                    Application.DoEvents();
                    return true;
                }

                // Reached only when the script file is missing. The error names the script path,
                // and false is returned below.
                MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.StrError + ": " + atouchshfile);
            }
            catch (Exception e)
            {
                // Any exception in the steps above, such as a failed copy, shows these two
                // messages one after the other and ends with false.
                MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgFirmwareError);
                MessageBoxes.ErrorMessage.ShowMessage(e.Message);
            }
            dlgWait.Close();
            Application.DoEvents();
            return false;
        }

        /// <summary>
        /// Escape characters that keep a special meaning inside a double quoted shell argument
        /// </summary>
        /// <param name="value">The argument to escape</param>
        /// <returns>The escaped argument</returns>
        private static string EscapeShellArgument(string value)
        {
            if (value == null)
                return "";
            // Backslashes must be replaced first. Otherwise the backslashes added for ", $ and `
            // would be doubled again. For example, a\b"c becomes a\\b\"c. Null gives an empty
            // string.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`");
        }

        /// <summary>
        /// Convert a 32-bit integer value to a byte array
        /// </summary>
        /// <param name="input">The integer to convert</param>
        /// <returns>A byte array containing the integer's binary value</returns>
        public static byte[] GetByteArrayFromInt32(Int32 input)
        {
            // Little-endian order, lowest byte first. 0x12345678 gives 78 56 34 12, and -1 gives
            // FF FF FF FF.
            byte[] retVal = new byte[4];
            // The mask keeps only the low eight bits after each shift. For -1, the shift by 24
            // still gives -1, and & 0xFF gives 255.
            retVal[0] = (byte)(0xFF & (input));
            retVal[1] = (byte)(0xFF & (input >> 8));
            retVal[2] = (byte)(0xFF & (input >> 16));
            retVal[3] = (byte)(0xFF & (input >> 24));
            return (retVal);
        }
        
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // This version text appears in the question and becomes part of the target folder
            // name.
            string version = PrinterDriver.GetFirmwareDetails();
            MessageBoxes.YesNoMessage dlgCTL = new MessageBoxes.YesNoMessage(NGResources.NGResource.StrSave +  " ttng.exe ?" + Environment.NewLine + "(" + NGResources.NGResource.StrFirmwareVersion + " " + version + ")", "", "", "");
            if (dlgCTL.ShowDialog() == DialogResult.Yes)
            {
                // Unlike the other wait dialogs in this class, this one is given the
                // PrinterDriver.
                MessageBoxes.WaitMessage dlgWait = new MessageBoxes.WaitMessage(NGResources.NGResource.StrPleaseWait, false, PrinterDriver);
                dlgWait.Show();
                dlgWait.Refresh();
                // Only the values of this dictionary are written. The keys are never used.
                Dictionary<string,byte[]> Files = PrinterDriver.RetrieveFirmware();
                string filename = "";
                // If the printer returns no firmware files, nothing is saved and only the wait
                // dialog is closed.
                if (Files.Count > 0)
                {
                    // Built on every unit, but shown only on desktop units. It opens in the user's
                    // documents folder with the name ttng.exe.
                    SaveFileDialog sf = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        FileName = "ttng.exe"
                    };
                    // Closed before the save dialog so the save dialog is not covered. The Close
                    // at the end also covers the case with no files.
                    dlgWait.Close();

                    // Desktop units ask for a target with a save dialog. Touch units write
                    // ttng.exe to the USB root only if the configured USB path exists. Otherwise
                    // filename stays empty and nothing is written.
                    if (!Program.Touch)
                    {
                        // frmMDI is the owner, so the save dialog stays on top of the main window.
                        if (sf.ShowDialog(frmMDI.DefInstance()) == DialogResult.OK)
                            filename = sf.FileName;
                    }
                    else
                    {
                        Config.AppConfig cfg = Config.AppConfig.GetInstance;
                        // The existence test uses UsbPath, but the target path below is built from
                        // UsbRootPath.
                        bool exists = Directory.Exists(cfg.UsbPath);
                        if (exists)
                        {
                            string path = Config.AppConfig.GetInstance.UsbRootPath;
                            // The separator is added only when it is missing. For example,
                            // /media/usb becomes /media/usb/ttng.exe.
                            if (!path.EndsWith(Program.PathSep))
                                path += Program.PathSep;
                            path += "ttng.exe";
                            filename = path;
                        }
                    }
                    if (filename != "")
                    {
                        // fi.Name is the chosen file name, ttng.exe unless the user changed it in
                        // the save dialog.
                        FileInfo fi = new FileInfo(filename);
                        foreach (byte[] data in Files.Values)
                        {
                            try
                            {
                                // The file name in the target path is replaced by a folder named
                                // "NGT-" plus the version. For example, Documents\ttng.exe with
                                // version 1.2 becomes Documents\NGT-1.2\ttng.exe. Every entry of
                                // Files is written to this same path.
                                string newname = filename.Replace(fi.Name, "NGT-" + version);
                                // CreateDirectory does nothing when the folder already exists, so
                                // repeated entries reuse it.
                                Directory.CreateDirectory(newname);
                                if (!newname.EndsWith(Path.DirectorySeparatorChar.ToString()))
                                    newname += Path.DirectorySeparatorChar;
                                File.WriteAllBytes(newname + fi.Name, data);
                            }
                            catch (Exception)
                            {
                                // A failed write shows a warning for that entry, and the loop goes
                                // on with the next one.
                                MessageBoxes.WarningMessage.ShowMessage(NGResources.NGResource.StrError + ": " + NGResources.NGResource.StrSave + " " + fi.Name);
                            }
                        }
                    }
                }
                dlgWait.Close();
            }
        }

        /// <summary>
        /// The small buttons pass false and the big buttons pass true to the same Functions helper.
        /// </summary>
        private void cmdUpSmall_Click(object sender, EventArgs e)
        {
            _isScrolling = true;
            Functions.ScrollUp(lstFirmware, false);
            _isScrolling = false;
        }

        private void cmdDownSmall_Click(object sender, EventArgs e)
        {
            _isScrolling = true;
            Functions.ScrollDown(lstFirmware, false);
            _isScrolling = false;
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            _isScrolling = true;
            Functions.ScrollUp(lstFirmware, true);
            _isScrolling = false;
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            _isScrolling = true;
            Functions.ScrollDown(lstFirmware, true);
            _isScrolling = false;
        }

		/// <summary>
		/// Rescans the stick on demand. A stick inserted after the panel opened is listed this way.
		/// </summary>
		private void cmdFormatsUSB_Click(object sender, EventArgs e)
		{
			InitUSB();
		}

		/// <summary>
		/// Called from the driver constructor, from the USB button, and when a selected file has
		/// gone from the stick.
		/// </summary>
		private void InitUSB()
		{
			// Outside iView mode the panel keeps the file picker, and the USB list is never
			// filled.
			if (Program.IVIEWMode.Length > 0)
			{
				pnlSelectFile.Visible = false;
				pnlSelectUSB.Visible = true;

				// Single selection, replacing the designer's MultiSimple, so cmdSendUSB has at
				// most one entry to send.
				lstFirmware.SelectionMode = System.Windows.Forms.SelectionMode.One;
				
				// HasUSBPath decides whether to scan. UsbRootPath is the folder that is actually
				// listed.
				bool exists = Config.AppConfig.GetInstance.HasUSBPath;
				if (!exists)
					MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgInsertStick);
				else
					AddFirmwareFilesToList(Config.AppConfig.GetInstance.UsbRootPath);
			}
			
		}


		private void AddFirmwareFilesToList(string sPath)
		{
			// This wait dialog is not TopMost. It is closed only after the list is rebuilt.
			MessageBoxes.WaitMessage dlgWait = new MessageBoxes.WaitMessage(NGResources.NGResource.StrPleaseWait, false, null);
			dlgWait.Show();
			dlgWait.Refresh();
			dlgWait.TopMost = false;
			Application.DoEvents();



			// The list is rebuilt on every scan. Only .atouch and .bin files in the stick root are
			// listed, and subfolders are not searched.
			lstFirmware.Items.Clear();
			foreach (string file in Directory.GetFiles(sPath))
			{
				FileInfo fi = new FileInfo(file);
				// Extensions are lowercased with the invariant culture, so FW.BIN and fw.bin both
				// match.
				if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".atouch" || fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".bin")
				{
					// The entry stores the full path for sending and the bare file name. The
					// conversion setting is left at its default value.
					var lpf = new LocalPrintFormat(file, new FileInfo(file).Name, default(FormatConverter.Converter.FormatConversion));
					// The size in bytes is read from a new FileInfo for the same file.
					lpf.FileSize = new FileInfo(file).Length;
					lstFirmware.Items.Add(lpf);
				}
			}
			dlgWait.Close();
		}

		/// <summary>
		/// Clean resources 
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are disposed only on an explicit Dispose, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class disposes the child controls and its own resources.
			base.Dispose(disposing);
		}

    	/// <summary>
    	/// Initialises all parts of this component 
        /// /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendFirmwarePanel));
            this.cmdSend = new TorviNor.Buttons.FlexButton();
            this.txtFileName = new System.Windows.Forms.MaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cmdBrowse = new TorviNor.Buttons.FlexButton();
            this.btnSave = new TorviNor.Buttons.FlexButton();
            this.pnlSelectFile = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.scButtonsUp = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdUpSmall = new TorviNor.Buttons.FlexButton();
            this.scButtonsDowm = new System.Windows.Forms.SplitContainer();
            this.cmdDownSmall = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.lstFirmware = new System.Windows.Forms.ListBox();
            this.pnlSelectUSB = new System.Windows.Forms.Panel();
            this.cmdFormatsUSB = new TorviNor.Buttons.FlexButton();
            this.cmdSendUSB = new TorviNor.Buttons.FlexButton();
            this.pnlSelectFile.SuspendLayout();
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
            this.pnlSelectUSB.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSend
            // 
            resources.ApplyResources(this.cmdSend, "cmdSend");
            this.cmdSend.BackColor = System.Drawing.Color.Transparent;
            this.cmdSend.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdSend.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdSend.ButtonText = "Senden";
            this.cmdSend.CanGetFocus = true;
            this.cmdSend.CenterText = true;
            this.cmdSend.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSend.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSend.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSend.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSend.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSend.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSend.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSend.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSend.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSend.CornerRadius = 12;
            this.cmdSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSend.DriverAssignmentKeys = null;
            this.cmdSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSend.GradientPosition = 0.4F;
            this.cmdSend.ImageAboveText = false;
            this.cmdSend.IsAutoSizing = false;
            this.cmdSend.IsSelected = false;
            this.cmdSend.IsSelectable = false;
            this.cmdSend.LoggingEnabled = true;
            this.cmdSend.MirrorImage = false;
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Password_Category = null;
            this.cmdSend.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSend.Password_Name = null;
            this.cmdSend.PrinterGroup_Category = null;
            this.cmdSend.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSend.PrinterGroup_Name = null;
            this.cmdSend.SupportedPrinter = null;
            this.cmdSend.SuppressSelect = false;
            this.cmdSend.SuppressUpdate = false;
            this.cmdSend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSend.TextCorrection = 0;
            this.cmdSend.UpdateEnabled = true;
            this.cmdSend.UseMouseOver = false;
            this.cmdSend.UseVisualStyleBackColor = false;
            this.cmdSend.VersionKey = null;
            this.cmdSend.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // txtFileName
            // 
            resources.ApplyResources(this.txtFileName, "txtFileName");
            this.txtFileName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtFileName.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtFileName.Name = "txtFileName";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblName.Name = "lblName";
            // 
            // cmdBrowse
            // 
            resources.ApplyResources(this.cmdBrowse, "cmdBrowse");
            this.cmdBrowse.BackColor = System.Drawing.Color.Transparent;
            this.cmdBrowse.ButtonImage = null;
            this.cmdBrowse.ButtonText = "...";
            this.cmdBrowse.CanGetFocus = true;
            this.cmdBrowse.CenterText = true;
            this.cmdBrowse.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdBrowse.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdBrowse.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBrowse.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBrowse.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdBrowse.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdBrowse.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdBrowse.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdBrowse.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdBrowse.CornerRadius = 12;
            this.cmdBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBrowse.DriverAssignmentKeys = null;
            this.cmdBrowse.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBrowse.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBrowse.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdBrowse.GradientPosition = 0.4F;
            this.cmdBrowse.ImageAboveText = false;
            this.cmdBrowse.IsAutoSizing = false;
            this.cmdBrowse.IsSelected = false;
            this.cmdBrowse.IsSelectable = false;
            this.cmdBrowse.LoggingEnabled = true;
            this.cmdBrowse.MirrorImage = false;
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Password_Category = null;
            this.cmdBrowse.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBrowse.Password_Name = null;
            this.cmdBrowse.PrinterGroup_Category = null;
            this.cmdBrowse.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBrowse.PrinterGroup_Name = null;
            this.cmdBrowse.SupportedPrinter = null;
            this.cmdBrowse.SuppressSelect = false;
            this.cmdBrowse.SuppressUpdate = false;
            this.cmdBrowse.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdBrowse.TextCorrection = 0;
            this.cmdBrowse.UpdateEnabled = true;
            this.cmdBrowse.UseMouseOver = false;
            this.cmdBrowse.UseVisualStyleBackColor = false;
            this.cmdBrowse.VersionKey = null;
            this.cmdBrowse.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.btnSave.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.btnSave.ButtonText = "Save";
            this.btnSave.CanGetFocus = true;
            this.btnSave.CenterText = true;
            this.btnSave.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnSave.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSave.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnSave.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnSave.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnSave.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnSave.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnSave.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnSave.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.CornerRadius = 12;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DriverAssignmentKeys = null;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSave.GradientPosition = 0.4F;
            this.btnSave.ImageAboveText = false;
            this.btnSave.IsAutoSizing = false;
            this.btnSave.IsSelected = false;
            this.btnSave.IsSelectable = false;
            this.btnSave.LoggingEnabled = true;
            this.btnSave.MirrorImage = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Password_Category = null;
            this.btnSave.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSave.Password_Name = null;
            this.btnSave.PrinterGroup_Category = null;
            this.btnSave.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnSave.PrinterGroup_Name = null;
            this.btnSave.SupportedPrinter = null;
            this.btnSave.SuppressSelect = false;
            this.btnSave.SuppressUpdate = false;
            this.btnSave.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnSave.TextCorrection = 0;
            this.btnSave.UpdateEnabled = true;
            this.btnSave.UseMouseOver = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.VersionKey = null;
            this.btnSave.ViewMode = ac.Controls.ViewMode.Release;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // pnlSelectFile
            // 
            resources.ApplyResources(this.pnlSelectFile, "pnlSelectFile");
            this.pnlSelectFile.Controls.Add(this.btnSave);
            this.pnlSelectFile.Controls.Add(this.txtFileName);
            this.pnlSelectFile.Controls.Add(this.cmdBrowse);
            this.pnlSelectFile.Controls.Add(this.cmdSend);
            this.pnlSelectFile.Name = "pnlSelectFile";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.scButtonsUp);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.scButtonsDowm);
            // 
            // scButtonsUp
            // 
            resources.ApplyResources(this.scButtonsUp, "scButtonsUp");
            this.scButtonsUp.Name = "scButtonsUp";
            // 
            // scButtonsUp.Panel1
            // 
            this.scButtonsUp.Panel1.Controls.Add(this.cmdUp);
            // 
            // scButtonsUp.Panel2
            // 
            this.scButtonsUp.Panel2.Controls.Add(this.cmdUpSmall);
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp.ButtonText = "";
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = true;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUp.CornerRadius = 12;
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdUpSmall
            // 
            this.cmdUpSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpSmall.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonText = "";
            this.cmdUpSmall.CanGetFocus = true;
            this.cmdUpSmall.CenterText = true;
            this.cmdUpSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUpSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUpSmall.CornerRadius = 12;
            resources.ApplyResources(this.cmdUpSmall, "cmdUpSmall");
            this.cmdUpSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUpSmall.DriverAssignmentKeys = null;
            this.cmdUpSmall.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdUpSmall.GradientPosition = 0.4F;
            this.cmdUpSmall.ImageAboveText = false;
            this.cmdUpSmall.IsAutoSizing = false;
            this.cmdUpSmall.IsSelected = false;
            this.cmdUpSmall.IsSelectable = false;
            this.cmdUpSmall.LoggingEnabled = true;
            this.cmdUpSmall.MirrorImage = false;
            this.cmdUpSmall.Name = "cmdUpSmall";
            this.cmdUpSmall.Password_Category = null;
            this.cmdUpSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.Password_Name = null;
            this.cmdUpSmall.PrinterGroup_Category = null;
            this.cmdUpSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.PrinterGroup_Name = null;
            this.cmdUpSmall.SupportedPrinter = null;
            this.cmdUpSmall.SuppressSelect = false;
            this.cmdUpSmall.SuppressUpdate = false;
            this.cmdUpSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUpSmall.TextCorrection = 0;
            this.cmdUpSmall.UpdateEnabled = true;
            this.cmdUpSmall.UseMouseOver = false;
            this.cmdUpSmall.UseVisualStyleBackColor = false;
            this.cmdUpSmall.VersionKey = null;
            this.cmdUpSmall.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdUpSmall.Click += new System.EventHandler(this.cmdUpSmall_Click);
            // 
            // scButtonsDowm
            // 
            resources.ApplyResources(this.scButtonsDowm, "scButtonsDowm");
            this.scButtonsDowm.Name = "scButtonsDowm";
            // 
            // scButtonsDowm.Panel1
            // 
            this.scButtonsDowm.Panel1.Controls.Add(this.cmdDownSmall);
            // 
            // scButtonsDowm.Panel2
            // 
            this.scButtonsDowm.Panel2.Controls.Add(this.cmdDown);
            // 
            // cmdDownSmall
            // 
            this.cmdDownSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownSmall.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ButtonText = "";
            this.cmdDownSmall.CanGetFocus = true;
            this.cmdDownSmall.CenterText = true;
            this.cmdDownSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDownSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDownSmall.CornerRadius = 12;
            resources.ApplyResources(this.cmdDownSmall, "cmdDownSmall");
            this.cmdDownSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownSmall.DriverAssignmentKeys = null;
            this.cmdDownSmall.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDownSmall.GradientPosition = 0.4F;
            this.cmdDownSmall.ImageAboveText = false;
            this.cmdDownSmall.IsAutoSizing = false;
            this.cmdDownSmall.IsSelected = false;
            this.cmdDownSmall.IsSelectable = false;
            this.cmdDownSmall.LoggingEnabled = true;
            this.cmdDownSmall.MirrorImage = false;
            this.cmdDownSmall.Name = "cmdDownSmall";
            this.cmdDownSmall.Password_Category = null;
            this.cmdDownSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.Password_Name = null;
            this.cmdDownSmall.PrinterGroup_Category = null;
            this.cmdDownSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.PrinterGroup_Name = null;
            this.cmdDownSmall.SupportedPrinter = null;
            this.cmdDownSmall.SuppressSelect = false;
            this.cmdDownSmall.SuppressUpdate = false;
            this.cmdDownSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDownSmall.TextCorrection = 0;
            this.cmdDownSmall.UpdateEnabled = true;
            this.cmdDownSmall.UseMouseOver = false;
            this.cmdDownSmall.UseVisualStyleBackColor = false;
            this.cmdDownSmall.VersionKey = null;
            this.cmdDownSmall.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdDownSmall.Click += new System.EventHandler(this.cmdDownSmall_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ButtonText = "";
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = true;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.CornerRadius = 12;
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // lstFirmware
            // 
            this.lstFirmware.AllowDrop = true;
            resources.ApplyResources(this.lstFirmware, "lstFirmware");
            this.lstFirmware.BackColor = System.Drawing.Color.Gainsboro;
            this.lstFirmware.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lstFirmware.FormattingEnabled = true;
            this.lstFirmware.Name = "lstFirmware";
            this.lstFirmware.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            // 
            // pnlSelectUSB
            // 
            this.pnlSelectUSB.Controls.Add(this.cmdFormatsUSB);
            this.pnlSelectUSB.Controls.Add(this.cmdSendUSB);
            this.pnlSelectUSB.Controls.Add(this.scButtons);
            this.pnlSelectUSB.Controls.Add(this.lstFirmware);
            resources.ApplyResources(this.pnlSelectUSB, "pnlSelectUSB");
            this.pnlSelectUSB.Name = "pnlSelectUSB";
            // 
            // cmdFormatsUSB
            // 
            this.cmdFormatsUSB.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsUSB.ButtonImage = null;
            this.cmdFormatsUSB.ButtonText = "USB Stick";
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
            this.cmdFormatsUSB.CornerRadius = 12;
            resources.ApplyResources(this.cmdFormatsUSB, "cmdFormatsUSB");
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
            this.cmdFormatsUSB.IsSelected = false;
            this.cmdFormatsUSB.IsSelectable = true;
            this.cmdFormatsUSB.LoggingEnabled = true;
            this.cmdFormatsUSB.MirrorImage = false;
            this.cmdFormatsUSB.Name = "cmdFormatsUSB";
            this.cmdFormatsUSB.Password_Category = null;
            this.cmdFormatsUSB.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatsUSB.Password_Name = null;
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
            this.cmdFormatsUSB.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdFormatsUSB.Click += new System.EventHandler(this.cmdFormatsUSB_Click);
            // 
            // cmdSendUSB
            // 
            resources.ApplyResources(this.cmdSendUSB, "cmdSendUSB");
            this.cmdSendUSB.BackColor = System.Drawing.Color.Transparent;
            this.cmdSendUSB.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdSendUSB.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdSendUSB.ButtonText = "Send";
            this.cmdSendUSB.CanGetFocus = true;
            this.cmdSendUSB.CenterText = true;
            this.cmdSendUSB.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSendUSB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSendUSB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendUSB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendUSB.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSendUSB.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSendUSB.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSendUSB.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSendUSB.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSendUSB.CornerRadius = 12;
            this.cmdSendUSB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSendUSB.DriverAssignmentKeys = null;
            this.cmdSendUSB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendUSB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendUSB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendUSB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendUSB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSendUSB.GradientPosition = 0.4F;
            this.cmdSendUSB.ImageAboveText = false;
            this.cmdSendUSB.IsAutoSizing = false;
            this.cmdSendUSB.IsSelected = false;
            this.cmdSendUSB.IsSelectable = false;
            this.cmdSendUSB.LoggingEnabled = true;
            this.cmdSendUSB.MirrorImage = false;
            this.cmdSendUSB.Name = "cmdSendUSB";
            this.cmdSendUSB.Password_Category = null;
            this.cmdSendUSB.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSendUSB.Password_Name = null;
            this.cmdSendUSB.PrinterGroup_Category = null;
            this.cmdSendUSB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSendUSB.PrinterGroup_Name = null;
            this.cmdSendUSB.SupportedPrinter = null;
            this.cmdSendUSB.SuppressSelect = false;
            this.cmdSendUSB.SuppressUpdate = false;
            this.cmdSendUSB.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSendUSB.TextCorrection = 0;
            this.cmdSendUSB.UpdateEnabled = true;
            this.cmdSendUSB.UseMouseOver = false;
            this.cmdSendUSB.UseVisualStyleBackColor = false;
            this.cmdSendUSB.VersionKey = null;
            this.cmdSendUSB.ViewMode = ac.Controls.ViewMode.Release;
            this.cmdSendUSB.Click += new System.EventHandler(this.cmdSendUSB_Click);
            // 
            // SendFirmwarePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.pnlSelectUSB);
            this.Controls.Add(this.pnlSelectFile);
            this.Controls.Add(this.lblName);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "SendFirmwarePanel";
            this.PanelTitle = "Firmware senden";
            this.pnlSelectFile.ResumeLayout(false);
            this.pnlSelectFile.PerformLayout();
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
            this.pnlSelectUSB.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
