/*
 * Static helper that drives USB-stick workflows: it picks the target drive, prepares the stick for
 * printer-side backup, restore, firmware flash, touch panel or format transfer, moves backups
 * between stick and disk, and backs up or restores the application's own settings. Callers first
 * set CurrentAction, then call StartCheckUsbDevice. That method uses CheckMultipleStick and
 * LoadDrives to fill ListDrives and CurrentDevice, then hands control to ContinueProcess,
 * CopyBackupFromUsbStickToHdd2 or the settings branch according to CurrentAction. All state is
 * shared through static fields and properties. The Create*Files, Copy* and StartPrepare* methods
 * assume CurrentDevice already holds a drive root ending in a path separator, because they append
 * file and folder names to it directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.milaza.Forms;
using ac.milaza.Forms.HelperClasses;
using ac.Controls;
using TorviNor.Bars;
using static ac.NGLibrary.PrinterDriver;
using System.Xml;
using System.Linq;

namespace ac.milaza
{
    /// <summary>
    /// Helper class for stick manager
    /// </summary>
    static class cStick
    {
        /// <summary>
        /// Shared result list that LoadDrives clears and refills on every call; CheckMultipleStick
        /// and BootableUsbDevicesCount read it after each refill. The 5 is only an initial
        /// capacity, not a limit.
        /// </summary>
        public static List<string> ListDrives = new List<string>(5);
        /// <summary>
        /// Source folder copied into "Backups" by BackupSettings and target folder merged into by
        /// RestoreSettings; BackupSettings skips it while it is empty or does not exist.
        /// </summary>
        public static string BackupPath = "";
        public static string FormatPath = "";
        /// <summary>
        /// Holds the last insert-stick dialog so that its DialogResult can be read after ShowDialog
        /// returns.
        /// </summary>
        private static FormInsertStick _stickForm = null;
        /// <summary>
        /// Created once in the static constructor and returned by UserControl(); RestoreSettings
        /// casts it back to ucStick to reach the application form.
        /// </summary>
        private static readonly UserControl _ucStick;
        /// <summary>
        /// Selects the workflow that StartCheckUsbDevice and ContinueProcess dispatch on; it starts
        /// as PrepareBackup until a caller sets another action.
        /// </summary>
        public static FormActions CurrentAction = FormActions.PrepareBackup;

        /// <summary>
        /// Builds the single shared user control before any static member is used and starts
        /// RestoreFolder as an empty string rather than null.
        /// </summary>
        static cStick()
        {
            _ucStick = new ucStick();
            RestoreFolder = "";
        }
        /// <summary>
        /// Folder whose whole content StartPrepareRestore copies onto the stick root.
        /// </summary>
        public static string RestoreFolder { get; set; }
        /// <summary>
        /// Root of the chosen drive, always ending in a separator when it comes from LoadDrives, so
        /// that CurrentDevice + "RPBackup" forms a valid child path.
        /// </summary>
        public static string CurrentDevice { get; set; }

        /// <summary>
        /// Returns the same instance on every call, so any state set on it persists between
        /// callers.
        /// </summary>
        public static UserControl UserControl()
        {
            return _ucStick;
        }

        /// <summary>
        /// Makes the form borderless and shows its caption as a large label filling each
        /// GradientTitleBar that sits directly in the form's Controls; nested title bars are not
        /// searched. Calling it twice adds a second label.
        /// </summary>
        public static void SetTitle(Form frm)
        {
            frm.FormBorderStyle = FormBorderStyle.None;

            // Only the first level of controls is scanned, and the exact type is compared, so
            // subclasses of GradientTitleBar are skipped.
            foreach (Control c in frm.Controls)
            {
                if (c.GetType() == typeof(GradientTitleBar))
                {
                    GradientTitleBar btitle = (GradientTitleBar)c;

                    Label lblTitle = new Label
                    {
                        AutoSize = false,
                        BackColor = System.Drawing.Color.Transparent,
                        Dock = DockStyle.Fill,
                        Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold),
                        ForeColor = System.Drawing.SystemColors.ActiveCaptionText,
                        Location = new System.Drawing.Point(0, 0),
                        Name = "lblTitleText",
                        Size = new System.Drawing.Size(339, 29),
                        TabIndex = 0,
                        Text = frm.Text
                    };

                    btitle.Controls.Add(lblTitle);
                }
            }
        } 

        /// <summary>
        /// Rebuilds ListDrives from all local drives whose root directory exists, skipping network
        /// drives. bRemoveable keeps only removable drives or roots under "/media/root/". bootable
        /// keeps only drives with COMMAND.COM at the root. For example, with both flags true, a
        /// removable stick without COMMAND.COM is left out.
        /// </summary>
        public static List<string> LoadDrives(bool bRemoveable, bool bootable)
        {
            // Clearing first means the returned list reflects only this scan; any earlier content
            // is lost.
            ListDrives.Clear();

            DriveInfo[] allDrives = DriveInfo.GetDrives();
            
            foreach (DriveInfo d in allDrives)
            {
                // This second DriveInfo for the same root supplies the drive type in the removable
                // checks below.
                DriveInfo drvInfo = new DriveInfo(d.RootDirectory.FullName);
                // A Linux mount point such as "/media/root/stick" has no trailing separator; the callers append file names directly.
                string root = d.RootDirectory.FullName.EndsWith(Program.PathSep) ? d.RootDirectory.FullName : d.RootDirectory.FullName + Program.PathSep;

                // Directory.Exists filters out drives that report a root but are not ready, such
                // as empty card readers.
                if (d.DriveType != DriveType.Network && Directory.Exists(d.RootDirectory.FullName))
                {
                    // Four combinations: bootable and removable, bootable only, removable only, or
                    // every eligible drive.
                    if (bootable)
                    {
                        if (bRemoveable)
                        {
                            // The "/media/root/" prefix counts as removable even when DriveType
                            // reports otherwise.
                            if ((drvInfo.DriveType == DriveType.Removable || (drvInfo.RootDirectory.FullName.StartsWith("/media/root/"))) && (File.Exists(root + "COMMAND.COM")))
                            {
                                ListDrives.Add(root);
                            }
                        }
                        else
                        {
                            if (File.Exists(root + "COMMAND.COM"))
                            {
                                ListDrives.Add(root);
                            }
                        }
                    }
                    else
                    {
                        if (bRemoveable)
                        {
                            if (drvInfo.DriveType == DriveType.Removable || drvInfo.RootDirectory.FullName.StartsWith("/media/root/"))
                            {
                                ListDrives.Add(root);
                            }
                        }
                        else
                        {
                            // With both flags false, every non-network drive with an existing root
                            // is listed, fixed disks included.
                            ListDrives.Add(root);
                        }
                    }
                }
            }

            return ListDrives;
        }

        /// <summary>
        /// Counts bootable drives by refilling ListDrives as a side effect, so it replaces whatever
        /// selection list a previous scan left.
        /// </summary>
        public static int BootableUsbDevicesCount(bool bRemoveable)
        {
            LoadDrives(bRemoveable, true);
            return ListDrives.Count;
        }

        /// <summary>
        /// Scans drives, shows the insert-stick dialog, and returns true only when a usable
        /// CurrentDevice results. Cancel returns false. With exactly one drive it becomes
        /// CurrentDevice. With several, the multiple-sticks dialog must leave a non-empty, existing
        /// CurrentDevice. With none, the final check fails because the count is zero.
        /// </summary>
        public static bool CheckMultipleStick(bool bRemoveable, bool bootable)
        {
            LoadDrives(bRemoveable, bootable);
            
            // The dialog gets the same flags as the scan; ListDrives is read again after it
            // closes, so what the dialog leaves in the shared list decides the outcome.
            _stickForm = new FormInsertStick(bRemoveable, bootable);
            _stickForm.ShowDialog();
            _stickForm.Close();

            // Cancelling the insert dialog stops here without touching CurrentDevice.
            if (_stickForm.DialogResult == DialogResult.Cancel)
                return false;

            // CurrentDevice is not cleared in this method, so in the other cases it keeps the
            // value from an earlier call unless a dialog changes it.
            if (ListDrives.Count == 1)
            {
                CurrentDevice = ListDrives[0];
            }

            // More than one candidate: the choice is delegated to MultipleSticksForm, and the
            // result is accepted only if the dialog was not cancelled and the chosen path exists.
            if (ListDrives.Count > 1)
            {
                MultipleSticksForm frm = new MultipleSticksForm();
                frm.ShowDialog();
                bool bRes = !(frm.DialogResult == DialogResult.Cancel);
                // An empty selection fails even when the dialog returned OK; a null CurrentDevice
                // fails the Directory.Exists check instead.
                if (CurrentDevice == "")
                {
                    bRes = false;
                }
                return bRes && Directory.Exists(CurrentDevice);
            }

            // Reached with zero or one drive; with zero it is false even if CurrentDevice still
            // holds an older value.
            return (!String.IsNullOrEmpty(CurrentDevice) && ListDrives.Count > 0);
        }

        /// <summary>
        /// Entry point after CurrentAction is set. The settings actions ignore both parameters and
        /// always ask for a removable, non-bootable stick. CopyBackup goes to the stick-to-disk
        /// copy, and every other action goes to ContinueProcess. Nothing further happens when no
        /// drive is confirmed.
        /// </summary>
        public static void StartCheckUsbDevice(bool removeable = false, bool bootable = false)
        {
            // Both settings actions work on the application's own data, so a bootable stick is not
            // required.
            if (CurrentAction == FormActions.RestoreSettings || CurrentAction == FormActions.BackupSettings)
            {
                if (CheckMultipleStick(true, false))
                {
                    if (CurrentAction == FormActions.RestoreSettings)
                    {
                        // Restore opens the chooser only when an RPBackup folder exists on the
                        // stick; otherwise the call ends silently.
                        if (Directory.Exists(CurrentDevice + "RPBackup"))
                        {
                            ChooseRPRestore frm = new ChooseRPRestore();
                            frm.Show();
                            frm.BringToFront();
                            frm.TopMost = true;
                        }
                    }
                    else if (CurrentAction == FormActions.BackupSettings)
                    {
                        // The backup runs only after the user answers Yes.
                        if (new YesNoMessage(ResourceLang.MsgCreateBackup).ShowDialog() == DialogResult.Yes)
                        {
                            try
                            {
                                BackupSettings();
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", typeof(cStick).Name);
                                // BackupSettings leaves its wait window open when it throws, so
                                // every open WaitMessage is closed here before the error is shown.
                                foreach (WaitMessage wait in Application.OpenForms.OfType<WaitMessage>().ToList())
                                {
                                    wait.Close();
                                }
                                Cursor.Current = Cursors.Default;
                                ErrorMessage.ShowMessage(ex.Message);
                            }
                        }
                    }
                }
            }
            else if (CheckMultipleStick(removeable, bootable))
            {
                // CopyBackup is reached through CopyBackupFromUsbStickToHdd, which asks for a
                // removable, non-bootable stick.
                if (CurrentAction == FormActions.CopyBackup)
                {
                    CopyBackupFromUsbStickToHdd2();
                }
                else
                {
                    ContinueProcess();
                }
            }
        }

        /// <summary>
        /// Interactive overload: shows the wait window and the final confirmation.
        /// </summary>
        internal static void BackupSettings()
        {
            BackupSettings(false);
        }

        /// <summary>
        /// Copies Config and LogFiles from application data, the Formats and Backups folders,
        /// License.key, Resource.json, PrinterGroups.bin and a Version.txt into a new folder under
        /// RPBackup on the stick. bSilent suppresses both the wait window and the success message.
        /// Exceptions propagate to the caller; StartCheckUsbDevice catches them.
        /// </summary>
        internal static void BackupSettings(bool bSilent)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            WaitMessage msg = null;

            if (!bSilent)
            {
                msg = new WaitMessage(ResourceLang.StrWorkInProgress);
                msg.Show();
                msg.Refresh();
                msg.TopMost = true;
                Application.DoEvents();
            }

            // The folder name joins the computer name and a seconds-resolution timestamp, so each
            // run normally gets a fresh folder. File.Copy below runs without overwrite and would
            // throw if two runs fell in the same second.
            string sCurrentDir = @CurrentDevice + "RPBackup" + Program.PathSep + SystemInformation.ComputerName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            if (!Directory.Exists(sCurrentDir))
            {
                Directory.CreateDirectory(sCurrentDir);
            }


            DirectoryInfo src = new DirectoryInfo(Program.ApplicationDataPath() + Program.PathSep + "Config");
            DirectoryInfo di = new DirectoryInfo(sCurrentDir);
            // The whole Config and LogFiles trees are copied first, so the fixed-path log copy
            // below can overwrite ac.log inside the copied LogFiles folder.
            Filesystem.CopyDirectory(src.FullName, di.FullName + Program.PathSep + "Config");
            src = new DirectoryInfo(Program.ApplicationDataPath() + Program.PathSep + "LogFiles");
            Filesystem.CopyDirectory(src.FullName, di.FullName + Program.PathSep + "LogFiles");

            //Special case
            string logfile = di.FullName + Program.PathSep + "LogFiles" + Program.PathSep + "ac.log";
            // When this fixed log file exists it replaces the ac.log just copied from application
            // data.
            string actCoreLog = @"C:\Documents and Settings\ac\AppData\Local\Tortalin\aControl\LogFiles\ac.log";
            if (File.Exists(actCoreLog))
            {
                File.Copy(actCoreLog, logfile, true);
            }

            // FormatPath and BackupPath are optional: an empty or missing folder is skipped rather
            // than created.
            if (Directory.Exists(FormatPath))
            {
                Filesystem.CopyDirectory(FormatPath, di.FullName + Program.PathSep + "Formats");
            }
            if (Directory.Exists(BackupPath))
            {
                Filesystem.CopyDirectory(BackupPath, di.FullName + Program.PathSep + "Backups");
            }

            // License.key is located through Filesystem.ApplicationDataPath, while the other files
            // use Program.ApplicationDataPath.
            string strFile = Filesystem.ApplicationDataPath() + Program.PathSep + "License.key";
            if (File.Exists(strFile))
            {
                // Without the overwrite flag this copy would fail if the target existed; the
                // freshly named folder keeps it empty.
                File.Copy(strFile, sCurrentDir + Program.PathSep + "License.key");
            }
            strFile = Program.ApplicationDataPath() + Program.PathSep + "Resource.json";
            if (File.Exists(strFile))
            {
                File.Copy(strFile, sCurrentDir + Program.PathSep + "Resource.json");
            }

            strFile = Program.ApplicationDataPath() + Program.PathSep + "PrinterGroups.bin";
            if (File.Exists(strFile))
            {
                File.Copy(strFile, sCurrentDir + Program.PathSep + "PrinterGroups.bin");
            }

            // Version.txt holds the bare product version with no line break, which RestoreSettings
            // compares for exact equality.
            StreamWriter writer = new StreamWriter(sCurrentDir + Program.PathSep + "Version.txt", false, Encoding.ASCII);
            writer.Write(VersionManager.GetInstance().ProductVersion());
            writer.Close();

            if (msg != null)
            {
                msg.Close();
            }

            Application.DoEvents();
            Cursor.Current = Cursor.Current;
            if (!bSilent)
            {
                InfoMessage.ShowMessage(ResourceLang.MsgBackupSaved.Replace("%1", ""), AppConfig.GetInstance.Service);
            }
        }

        /// <summary>
        /// Restores a folder written by BackupSettings. Without Version.txt nothing happens at all.
        /// A version that differs from the running product is rejected with an error. Otherwise
        /// files are copied back, the completion message is shown, and the application form is
        /// tagged "Restart" and closed.
        /// </summary>
        internal static void RestoreSettings(string sPath)
        {
            string verFile = sPath + Program.PathSep + "Version.txt";
            if (File.Exists(verFile))
            {
                StreamReader stream = new StreamReader(verFile, true);
                string ver = stream.ReadToEnd();
                
                // Exact string comparison: the backup text must equal ProductVersion character for
                // character, so any extra whitespace would cause a rejection.
                if (ver != VersionManager.GetInstance().ProductVersion())
                {
                    ErrorMessage.ShowMessage(ResourceLang.MsgOldBackupVersion);
                    return;
                }

                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                // The local Version.txt is rewritten with the current version before any other
                // file is restored.
                StreamWriter writer = new StreamWriter(Program.ApplicationDataPath() + Program.PathSep + "Version.txt", false, Encoding.ASCII);
                writer.WriteLine(VersionManager.GetInstance().ProductVersion());
                writer.Close();

                string strFile = sPath + Program.PathSep + "Resource.json";
                if (File.Exists(strFile))
                {
                    File.Copy(strFile, Program.ApplicationDataPath() + Program.PathSep + "Resource.json", true);
                }

                strFile = sPath + Program.PathSep + "PrinterGroups.bin";
                if (File.Exists(strFile))
                {
                    File.Copy(strFile, Program.ApplicationDataPath() + Program.PathSep + "PrinterGroups.bin", true);
                }

                strFile = sPath + Program.PathSep + "License.key";
                // License.key is restored only when no local one exists, so an existing license is
                // never replaced.
                if (File.Exists(strFile) && !File.Exists(Filesystem.ApplicationDataPath() + Program.PathSep + "License.key"))
                {
                    File.Copy(strFile, Filesystem.ApplicationDataPath() + Program.PathSep + "License.key", true);
                }

                if (Directory.Exists(sPath + Program.PathSep + "Config"))
                {
                    Filesystem.CopyDirectory(sPath + Program.PathSep + "Config", Program.ApplicationDataPath() + Program.PathSep + "Config");
                }
                if (Directory.Exists(sPath + Program.PathSep + "Formats"))
                {
                    // For the moment, import into FormatPath\\Restored
                    if (!Directory.Exists(FormatPath))
                    {
                        Directory.CreateDirectory(FormatPath);
                    }
                    // Formats are not merged into FormatPath itself but into its "Restored"
                    // subfolder, created on demand together with FormatPath.
                    string sTmp = FormatPath + Program.PathSep + "Restored";
                    if (!Directory.Exists(sTmp))
                    {
                        Directory.CreateDirectory(sTmp);
                    }

                    Filesystem.CopyDirectory(sPath + Program.PathSep + "Formats", sTmp);
                }
                if (Directory.Exists(sPath + Program.PathSep + "Backups"))
                {
                    if (!Directory.Exists(BackupPath))
                    {
                        Directory.CreateDirectory(BackupPath);
                    }
                    // Backups are merged straight into BackupPath.
                    Filesystem.CopyDirectory(sPath + Program.PathSep + "Backups", BackupPath);
                }
                if (Directory.Exists(sPath + Program.PathSep + "LogFiles"))
                {
                    try
                    {
                        // Log files go to LogFiles\Restored; a failure here is only logged, so the
                        // restore still completes.
                        Filesystem.CopyDirectory(sPath + Program.PathSep + "LogFiles", Program.ApplicationDataPath() + Program.PathSep + "LogFiles" + Program.PathSep + "Restored");
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", typeof(cStick).Name);
                    }
                }

                Application.DoEvents();
                Cursor.Current = Cursor.Current;

                // The "Restart" tag is set on the application form just before the form is closed.
                InfoMessage.ShowMessage(ResourceLang.MsgRestoreCompleted, AppConfig.GetInstance.Service);
                ((ucStick)UserControl()).ApplicationForm.Tag = "Restart";
                ((ucStick)UserControl()).ApplicationForm.Close();
            }
        }

        /// <summary>
        /// Runs after a stick is chosen for a non-settings action. For all actions except the two
        /// firmware flashes, it first offers to move an existing NGBackup folder from the stick
        /// into BackupPath under a user-supplied name. Then it starts the step that matches
        /// CurrentAction. An empty name returns early and skips that step too.
        /// </summary>
        public static void ContinueProcess()
        {
            // Firmware sticks are excluded from the backup rescue, so an NGBackup folder on them
            // is left in place.
            if ((CurrentAction != FormActions.FlashFirmwareNGT) && (CurrentAction != FormActions.FlashFirmware53))
            {
                if (Directory.Exists(CurrentDevice + "NGBackup"))
                {
                    if (new YesNoMessage(ResourceLang.MsgBackupExistsOnDevice).ShowDialog() == DialogResult.Yes)
                    {
                        string strBackupPath = "";
                        string strDevice = "";
                        bool bPathOk;
                        // Asks for a name until the target is free or the user agrees to overwrite
                        // it. Declining the overwrite asks again; an empty name leaves the method.
                        do
                        {
                            strBackupPath = ucStick.BackupPath;
                            // An empty input ends ContinueProcess entirely, so the action dispatch
                            // below is also skipped.
                            strDevice = Forms.InputBox.InputBox.getInputValue();
                            if (strDevice.Equals(String.Empty))
                            {
                                return;
                            }
                            // No separator is inserted between BackupPath and the name. For
                            // example, BackupPath "D:\Bk\" and name "L1" give "D:\Bk\L1\NGBackup".
                            strBackupPath = strBackupPath + strDevice + Program.PathSep + "NGBackup";
                            bPathOk = true;
                            if (Directory.Exists(strBackupPath))
                            {
                                // Yes deletes the old target tree, so the move below cannot
                                // collide with it.
                                if (new YesNoMessage(ResourceLang.MsgOverwrite + Environment.NewLine + " (" + strDevice + ")").ShowDialog() == DialogResult.Yes)
                                {
                                    Directory.Delete(strBackupPath, true);
                                }
                                else
                                {
                                    bPathOk = false;
                                }
                            }
                        }
                        while (!bPathOk);

                        // Move, not copy: after this the NGBackup folder is gone from the stick.
                        Filesystem.MoveDirectory(CurrentDevice + "NGBackup", strBackupPath);

                        InfoMessage.ShowMessage(ResourceLang.MsgBackupSaved.Replace("%1", ""));
                    }
                }
            }

            // Each action maps to one branch; actions without a branch, such as CopyBackup or the
            // settings actions, do nothing here.
            if (CurrentAction == FormActions.PrepareBackup)
            {
                DoBackupPreparation();
            }
            else if (CurrentAction == FormActions.PrepareRestore)
            {
                DoRestorePreparation();
            }
            else if (CurrentAction == FormActions.SafeFormats53)
            {
                ChooseFormatsForm frm = new ChooseFormatsForm(PrinterSeries.NG53);
                frm.Show();
                frm.BringToFront();
                frm.TopMost = true;
            }
            else if (CurrentAction == FormActions.SafeFormatsNGT)
            {
                ChooseFormatsForm frm = new ChooseFormatsForm(PrinterSeries.NGT);
                frm.Show();
                frm.BringToFront();
                frm.TopMost = true;
            }
            else if (CurrentAction == FormActions.FlashFirmwareNGT)
            {
                StartPrepareFirmwareFlash();
            }
            else if (CurrentAction == FormActions.FlashFirmware53)
            {
                StartPrepareFirmwareFlash53();
            }
            else if (CurrentAction == FormActions.Touchpanel)
            {
                StartPrepareTouchPanel();
            }
        }

        /// <summary>
        /// Lets the user pick a .bin firmware file and copies it, under its own name and
        /// overwriting any existing file, into the FWPRX folder on the stick. Cancel, a missing
        /// file or a failed copy ends without further steps; a copy error is shown to the user.
        /// </summary>
        private static void StartPrepareFirmwareFlash53()
        {
            // Reuses the ttng.exe prompt text with "*.bin" substituted for the file name.
            InfoMessage.ShowMessage(ResourceLang.MsgChooseTTNG.Replace("ttng.exe", "*.bin"));

            OpenFileDialog oFDlg = new OpenFileDialog();
            oFDlg.Filter = "Firmware (*.bin)|*.bin";
            if (oFDlg.ShowDialog() != DialogResult.Cancel)
            {
                if (File.Exists(oFDlg.FileName))
                {            
                    FileInfo fInfo = new FileInfo(oFDlg.FileName);

                    // CurrentDevice already ends with a separator, so this yields "<root>FWPRX"
                    // plus a trailing separator, and fInfo.Name can be appended directly.
                    string sNewFileName = CurrentDevice + "FWPRX" + Program.PathSep;
                    if (!Directory.Exists(sNewFileName))
                    {
                        Directory.CreateDirectory(sNewFileName);
                    }

                    try
                    {                                                                     
                        File.Copy(oFDlg.FileName, sNewFileName + fInfo.Name, true);
                        InfoMessage.ShowMessage(ResourceLang.MsgSavedTTNG.Replace("TTNG.exe", fInfo.Name));
                    }
                    catch (Exception ex)
                    {
                        ErrorMessage.ShowMessage(ex.Message);
                    }
                }
            }
        }
	
		/// <summary>
		/// Returns true only after a file whose name ends in "ttng.exe" (any case) is copied into
		/// the stick's firmware folder. Cancel, a different file name or an exception all return
		/// false; exceptions are only logged. StartPrepareFirmwareFlash uses the result to keep or
		/// remove autoexec.bat.
		/// </summary>
		private static bool CopyFirmwareNGT()
        {
            try
            {
                string sNewFileName = CurrentDevice + "firmware" + Program.PathSep;

                InfoMessage.ShowMessage(ResourceLang.MsgChooseTTNG);

                OpenFileDialog oFDlg = new OpenFileDialog();
                oFDlg.Filter = Properties.Resources.txtFilterTTNG;
                if (oFDlg.ShowDialog() != DialogResult.Cancel)
                {
                    // Only the file name ending is checked; for example "C:\fw\TTNG.EXE" passes
                    // and "ttng.bin" triggers the warning.
                    if (oFDlg.FileName.EndsWith("ttng.exe", StringComparison.OrdinalIgnoreCase))
                    {
                        // Any ttng.exe at the stick root is removed, so only the copy inside the
                        // firmware folder remains.
                        if (File.Exists(CurrentDevice + "ttng.exe"))
                        {
                            File.Delete(CurrentDevice + "ttng.exe");
                        }

                        if (!Directory.Exists(sNewFileName))
                        {
                            Directory.CreateDirectory(sNewFileName);
                        }
                        File.Copy(oFDlg.FileName, sNewFileName + "ttng.exe", true);

                        InfoMessage.ShowMessage(ResourceLang.MsgSavedTTNG);

                        return true;
                    }
                    else
                    {
                        WarningMessage.ShowMessage(ResourceLang.MsgInvalidFile);
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", typeof(cStick).Name);
            }
            return false;
        }
		
        /// <summary>
        /// Copies RestoreFolder to the stick, writes the restore autoexec.bat and tools, then sets
        /// the progress window to 10. The order matters because CreateRestoreFiles shows its
        /// success message only after the files are in place.
        /// </summary>
        public static void StartPrepareRestore()
        {
            PrepareRestoreProcess frm = new PrepareRestoreProcess();
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;
            // Runs before the progress bar advances, so a long copy shows no progress until it
            // finishes.
            CopyBackupToUsbStick(RestoreFolder);
            CreateRestoreFiles(frm.progressBar1);
            frm.setProcess(10);
        }

        /// <summary>
        /// Writes the touch panel autoexec.bat and tools, fills the progress to 10, closes the
        /// window and reports success.
        /// </summary>
        public static void StartPrepareTouchPanel()
        {
            PrepareTouchPanelProcess frm = new PrepareTouchPanelProcess();
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;
            CreateTouchPanelFiles(frm.progressBar1);
            frm.SetProcess(10);
            frm.Close();
            InfoMessage.ShowMessage(ResourceLang.MsgSuccess, AppConfig.GetInstance.Service);
        }       

        /// <summary>
        /// Writes the flash autoexec.bat and tools first, then asks for ttng.exe. When that copy
        /// fails or is cancelled, autoexec.bat is deleted again and the progress window is closed.
        /// </summary>
        public static void StartPrepareFirmwareFlash()
        {
            PrepareFlashProcess frm = new PrepareFlashProcess();
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;
            // The tools are written before the firmware prompt, so they stay on the stick even
            // when the prompt is cancelled.
            CreateFirmwareFlashFiles(frm.progressBar1);
            if (CopyFirmwareNGT())
            {
                frm.SetProcess(10);
            }
            else
            {
                //Abbruch des kopierens, somit Flashdatei löschen
                //damit Strom einschalten nicht in den Abbruch führt
                //sondern sofort neu starten.
                if (File.Exists(CurrentDevice + "autoexec.bat"))
                {
                    File.Delete(CurrentDevice + "autoexec.bat");
                }
                // The close button is enabled before Close is called on the progress window.
                frm.cmdClose.Enabled = true;
                frm.Close();
            }
        }

        /// <summary>
        /// Counts items with IsEmpty false, reserved ones included; the caller uses it to widen the
        /// progress bar.
        /// </summary>
        private static int GetNotEmptyItemCount(IEnumerable<FormatClass> list)
        {
            return list.Count(item => !item.IsEmpty);
        }

        /// <summary>
        /// Writes the given autoexec.bat content and tools, rebuilds NGBackup\FMT on the stick from
        /// scratch, then copies each non-reserved, non-empty format into a three-digit slot folder
        /// as FORMAT.ESC and trims its bytes. The bar's maximum grows by the non-empty count; the
        /// final SetProcess fills it even when reserved items leave steps unused.
        /// </summary>
        public static void StartPrepareSafeFormats(List<FormatClass> list, string sAutoExecContent)
        {
            PrepareCopyFormatsProcess frm = new PrepareCopyFormatsProcess();
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;
            // The extra room covers one increment per copied format on top of the three from
            // CreateTools.
            frm.setMaxValue(frm.progressBar1.Maximum + GetNotEmptyItemCount(list));
            CreateRestoreFormatsFiles(frm.progressBar1, sAutoExecContent);
            // Any existing NGBackup on the stick is deleted as a whole, so formats from an earlier
            // run never mix with this one.
            if (Directory.Exists(CurrentDevice + "NGBackup"))
            {
                Directory.Delete(CurrentDevice + "NGBackup", true);
            }

            if (!Directory.Exists(CurrentDevice + "NGBackup" + Program.PathSep + "FMT"))
            {
                Directory.CreateDirectory(CurrentDevice + "NGBackup" + Program.PathSep + "FMT");
            }

            foreach (var item in list)
            {
                // Slot numbers are zero-padded to three digits; for example, slot 7 gives folder
                // "007".
                string itemNumber = item.SlotNumber.ToString("000");
                if (!item.IsReserved)
                {
                    if (!item.IsEmpty)
                    {
                        // A folder that already exists here can only come from an earlier item
                        // with the same slot number; it is emptied and replaced, so the last such
                        // item wins.
                        if (Directory.Exists(CurrentDevice + "NGBackup" + Program.PathSep + "FMT" + Program.PathSep + itemNumber))
                        {
                            foreach (var file in Directory.GetFiles(CurrentDevice + "NGBackup" + Program.PathSep + "FMT" + Program.PathSep + itemNumber))
                            {
                                File.Delete(file);
                            }
                            Directory.Delete(CurrentDevice + "NGBackup" + Program.PathSep + "FMT" + Program.PathSep + itemNumber);
                        }
                        Directory.CreateDirectory(CurrentDevice + "NGBackup" + Program.PathSep + "FMT" + Program.PathSep + itemNumber);
                        string newFile = CurrentDevice + "NGBackup" + Program.PathSep + "FMT" + Program.PathSep + itemNumber + Program.PathSep + "FORMAT.ESC";
                        File.Copy(item.Path, newFile);
                        var fileContent = File.ReadAllBytes(newFile);
                        // Despite its name, this holds the whole file as text and is used for both
                        // the leading "~" test and the character six places from the end, which
                        // requires the text to be at least six characters long.
                        string firstChar = File.ReadAllText(newFile);

                        byte[] target = (byte[])fileContent.Clone();
                        // When the text starts with "~", the first 8 bytes are dropped; for
                        // example, 100 bytes become 92.
                        if (firstChar.StartsWith("~"))
                        {
                            target = new byte[fileContent.Length - 8];
                            Array.Copy(fileContent, 8, target, 0, fileContent.Length - 8);
                            fileContent = (byte[])target.Clone();
                        }
                        // The check uses the original text, while the cut applies to the possibly
                        // already shortened bytes, dropping the last 7. Continuing the example, 92
                        // bytes become 85, which are written back over the copy.
                        if (firstChar[firstChar.Length - 6] == 'Q')
                        {
                            target = new byte[fileContent.Length - 7];
                            Array.Copy(fileContent, target, fileContent.Length - 7);
                        }
                        File.WriteAllBytes(newFile, target);
                        // One step per written format; reserved and empty items do not advance the
                        // bar.
                        frm.progressBar1.Value++;
                    }
                }
            }
            // Forces the bar to full regardless of how many increments were actually made.
            frm.SetProcess(frm.progressBar1.Maximum);
            InfoMessage.ShowMessage(ResourceLang.MsgSuccess, AppConfig.GetInstance.Service);
        }

        /// <summary>
        /// Same as the other Create*Files helpers, but the autoexec.bat text comes from the caller
        /// instead of a resource.
        /// </summary>
        private static void CreateRestoreFormatsFiles(ProgressBar progressBar, string sAutoExecContent)
        {
            File.WriteAllText(CurrentDevice + "autoexec.bat", sAutoExecContent);
            CreateTools(progressBar);
        }     

        /// <summary>
        /// Writes the restore autoexec.bat and tools, then shows the success message.
        /// </summary>
        private static void CreateRestoreFiles(ProgressBar progressBar)
        {
            File.WriteAllText(CurrentDevice + "autoexec.bat", Properties.Resources.autoexec_restore);
            CreateTools(progressBar);

            InfoMessage.ShowMessage(ResourceLang.MsgSuccess, AppConfig.GetInstance.Service);
        }

        /// <summary>
        /// No success message here; StartPrepareFirmwareFlash reports only after the ttng.exe copy.
        /// </summary>
        private static void CreateFirmwareFlashFiles(ProgressBar progressBar)
        {
            File.WriteAllText(CurrentDevice + "autoexec.bat", Properties.Resources.autoexecFW);
            CreateTools(progressBar);
        }
        private static void CreateTouchPanelFiles(ProgressBar progressBar)
        {
            File.WriteAllText(CurrentDevice + "autoexec.bat", Properties.Resources.autoexec_touchpanel);
            CreateTools(progressBar);
        }

        /// <summary>
        /// Copies the contents of path onto the stick root and, when path has an NGBackup
        /// subfolder, also places it under NGBKP\&lt;folder name&gt; on the stick, the layout
        /// CopyBackupFromUsbStickToHdd2 reads back.
        /// </summary>
        public static void CopyBackupToUsbStick(string path)
        {
            Filesystem.CopyDirectory(path, CurrentDevice);

            var di = new DirectoryInfo(path);
            if (Directory.Exists(path + Program.PathSep + "NGBackup"))
            {
                // For example, path "...\Line1" gives "NGBKP\Line1" on the stick, holding the
                // contents of Line1\NGBackup.
                Filesystem.CopyDirectory(path + Program.PathSep + "NGBackup", CurrentDevice + Program.PathSep + "NGBKP" + Program.PathSep + di.Name);
            }
        }

        /// <summary>
        /// Only opens the restore chooser; the restore files are written later, through
        /// StartPrepareRestore.
        /// </summary>
        public static void DoRestorePreparation()
        {
            ChooseRestore frm = new ChooseRestore();
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;
        }

        /// <summary>
        /// Shows the progress window, writes the backup autoexec.bat and tools, and sets the
        /// progress to 10.
        /// </summary>
        public static void DoBackupPreparation()
        {
            PrepareBackupProcess frm = new PrepareBackupProcess();
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;
            CreateBackupFiles(frm.progressBar1);
            frm.SetProcess(10);
        }

        /// <summary>
        /// Overwrites any autoexec.bat on the stick with the backup variant.
        /// </summary>
        private static void CreateBackupFiles(ProgressBar progressBar)
        {
            File.WriteAllText(CurrentDevice + "autoexec.bat", Properties.Resources.autoexec_backup);
            CreateTools(progressBar);
            InfoMessage.ShowMessage(ResourceLang.MsgSuccess, AppConfig.GetInstance.Service);
        }

        /// <summary>
        /// Ensures a tools folder exists on the stick and writes BKPREST.EXE from resources,
        /// overwriting any existing copy. It advances the bar three times, so the bar's maximum
        /// must leave room for three steps.
        /// </summary>
        private static void CreateTools(ProgressBar progressBar)
        {
            AddProgress(progressBar);
            if (!Directory.Exists(CurrentDevice + "tools"))
            {
                Directory.CreateDirectory(CurrentDevice + "tools");
            }
            AddProgress(progressBar);
            // File.WriteAllBytes replaces an existing file, so repeated runs always leave the
            // current embedded copy on the stick.
            File.WriteAllBytes(CurrentDevice + "tools" + Program.PathSep + "BKPREST.EXE", Properties.Resources.bkprest);
            AddProgress(progressBar);
        }

        /// <summary>
        /// Advances the bar by one and pumps messages so the window repaints during long
        /// synchronous file work.
        /// </summary>
        private static void AddProgress(ProgressBar progressBar)
        {
            // ProgressBar.Value throws when raised above Maximum, so every caller must size the
            // bar for its increments.
            progressBar.Value++;
            progressBar.Refresh();
            progressBar.Parent.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// NGT formats go on to the next selection form. 53 formats are copied directly into IMPPRX
        /// on the stick under their Name, overwriting existing files. The first failing copy stops
        /// the remaining ones and shows the error.
        /// </summary>
        internal static void ContinueChooseFormats(List<FormatClass> list)
        {
            if (CurrentAction == FormActions.SafeFormatsNGT)
            {
                ChooseFormatsStep2Form frm = new ChooseFormatsStep2Form(list);
                frm.Show();
                frm.BringToFront(); ;
                frm.TopMost = true;
            }
            else if (CurrentAction == FormActions.SafeFormats53)
            {
                // copy the files
                string sDest = CurrentDevice + "IMPPRX" + Program.PathSep;
                if (!Directory.Exists(sDest))
                {
                    Directory.CreateDirectory(sDest);
                }
 
                try
                {
                    // Files copied before an exception stay in IMPPRX; no cleanup is done.
                    foreach (var format in list)
                    {
                        File.Copy(format.Path, sDest + format.Name, true);                        
                    }

                    InfoMessage.ShowMessage(ResourceLang.MsgSuccess, AppConfig.GetInstance.Service);
                }
                catch (Exception ex)
                {
                    ErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        internal static void ContinueArrangeFormats(List<FormatClass> list)
        {
            ChooseFormatsStep3Form frm = new ChooseFormatsStep3Form(list);
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;
        }

        /// <summary>
        /// Requests a removable, non-bootable stick; it reaches CopyBackupFromUsbStickToHdd2 only
        /// if CurrentAction is CopyBackup.
        /// </summary>
        internal static void CopyBackupFromUsbStickToHdd()
        {
            StartCheckUsbDevice(true);
        }

        /// <summary>
        /// Copies backups from the stick into BackupPath without removing them from the stick. It
        /// handles a single NGBackup folder, stored under a name the user enters, and the NGBKP
        /// collection, stored under each subfolder's name. It finishes with a success message if
        /// anything was copied, or a warning if neither layout exists.
        /// </summary>
        internal static void CopyBackupFromUsbStickToHdd2()
        {
            bool bBackupFound = false;
            bool bNoBackupFound = true;

            // ORIGINAL (single) BACKUP
            if (Directory.Exists(CurrentDevice + "NGBackup"))
            {
                string strPath = ucStick.BackupPath;
                // Unlike ContinueProcess, a separator is added when BackupPath lacks one; for
                // example "D:\Bk" and name "L1" give "D:\Bk\L1\NGBackup".
                if (!strPath.EndsWith(Program.PathSep, StringComparison.Ordinal))
                {
                    strPath = strPath + Program.PathSep;
                }

                string strDevice = Forms.InputBox.InputBox.getInputValue();
                if (strDevice.Equals(String.Empty))
                {
                    return;
                }

                // An empty name or a declined overwrite returns from the whole method, so the
                // NGBKP part below is skipped as well.
                strPath = strPath + strDevice + Program.PathSep + "NGBackup";
                if (Directory.Exists(strPath))
                {
                    if (new YesNoMessage(ResourceLang.MsgOverwrite).ShowDialog() == DialogResult.Yes)
                    {
                        Directory.Delete(strPath, true);
                    }
                    else
                    {
                        // Nichts zu tun, Vorgang wird abgebrochen
                        return;
                    }
                }

                // The old target was deleted first, so the copied tree contains only the stick's
                // backup.
                Filesystem.CopyDirectory(CurrentDevice + "NGBackup", strPath);
                bNoBackupFound = false;
                bBackupFound = true;
            }

            // MULTIPLE BACKUP Stick
            if (Directory.Exists(CurrentDevice + "NGBKP"))
            {
                // Each subfolder of NGBKP is one backup, named after its folder; declining the
                // overwrite skips only that folder.
                string[] dirs = Directory.GetDirectories(CurrentDevice + "NGBKP");
                foreach (string s in dirs)
                {
                    DirectoryInfo di = new DirectoryInfo(s);
                    string strPath = ucStick.BackupPath;
                    strPath = strPath + di.Name + Program.PathSep + "NGBackup";

                    bool bOk = true;
                    if (Directory.Exists(strPath))
                    {
                        // The folder name is shown with the prompt so the user can tell which
                        // backup would be replaced.
                        if (new YesNoMessage(ResourceLang.MsgOverwrite + Environment.NewLine + " (" + di.Name + ")").ShowDialog() == DialogResult.Yes)
                        {
                            Directory.Delete(strPath, true);
                        }
                        else
                        {
                            bOk = false;
                        }
                    }

                    if (bOk)
                    {
                        Filesystem.CopyDirectory(s, strPath);

                        bBackupFound = true;
                    }
                }
                // Set whenever NGBKP exists, even when it is empty or every overwrite was
                // declined; in that case neither the success nor the warning message appears.
                bNoBackupFound = false;
            }

            // Both flags can be false together, and then the method ends without any message.
            if (bBackupFound)
            {
                InfoMessage.ShowMessage(ResourceLang.MsgBackupSaved.Replace("%1", ""), AppConfig.GetInstance.Service);
            }

            if (bNoBackupFound)
            {
                WarningMessage.ShowMessage(ResourceLang.MsgNoBackupFound);
            }
        }
        /// <summary>
        /// Copies extra parameter elements into "&lt;name&gt;value&lt;/name&gt;" lines for the SRAM
        /// text, only when the configured file version is 1. Each name is looked up with spaces and
        /// hyphens removed, but written with the original name. For example, "Post-valve delay" is
        /// read from node "Postvalvedelay" and emitted as "&lt;Post-valve delay&gt;…&lt;/Post-valve
        /// delay&gt;". Missing nodes are skipped.
        /// </summary>
        internal static List<string> GetNewConfigNodes(XmlElement xmlElem)
        {
            List<string> nodes = new List<string>();
            string[] newnodeNames = new string[] { };
            // Following nodes are new since File Version 1
            if (Properties.Settings.Default.milaZa_FileVersion == 1)
            {
                // For any file version other than 1 the array stays empty and no lines are added.
                newnodeNames = new[] { "DebugVar", "PrintPulse", "RelayLevel", "RibbonTotal", "LeisteMeterTotal", 
                    "PrintheadSerialNumber", "RibbonCount", "PrintQuantity", "PrintQuantityCounter", 
                    "PrintheadResistence", "FoilSave", "PrintSpeed", "DateFormat", "MonthType", "YearFormat", "Country", 
                    "IsCOM1Handshaking", "PrintCount", "LowFoil", "TimeOutCOM1_ms", "TimeOutNetwork_ms", "VolatileMode",
                    "ErrorAnnounce", "Suppress print interruption error", "Post-valve delay", "RibbonErrorStatus" };
            }
            foreach(string nodename in newnodeNames)
            {
                // The stripped name is used as a child-element XPath relative to the Parameters
                // element.
                string tmpNodeName = nodename.Replace(" ", "").Replace("-", "");
                if (xmlElem.SelectSingleNode(tmpNodeName) != null)
                {
                    nodes.Add("<" + nodename + ">" + xmlElem.SelectSingleNode(tmpNodeName).InnerText + "</" + nodename + ">");
                }
            }
            return nodes;
        }

        #region APP restore proceedings

        /// <summary>
        /// restore process for exported configuration files
        /// </summary>
        internal static void StartPrepareRestore_AConfig(string sPath)
        {
            // create bkp
            PrepareRestoreProcess frm = new PrepareRestoreProcess();
            frm.Show();
            frm.BringToFront();
            frm.TopMost = true;

            // Builds a staging tree in the temp folder, converts the exported XML into an
            // SRAM_BKP.TXT plus one FORMAT.ESC per format slot, replaces NGBackup on the stick
            // with it, and then writes the restore autoexec.bat. Any exception outside the format
            // loop shows an error, closes the progress window and skips the stick update.
            string sNewPath = System.IO.Path.GetTempFileName();
            File.Delete(sNewPath);
            // GetTempFileName creates a unique empty file; deleting it frees a unique path that is
            // reused as the staging directory. sSRAMPath points at NGBACKUP\FMT, and sFormatPath
            // at NGBACKUP\SRAM.
            string sSRAMPath = sNewPath + Program.PathSep + "NGBACKUP" + Program.PathSep + "FMT" + Program.PathSep;
            Directory.CreateDirectory(sSRAMPath);
            string sFormatPath = sNewPath + Program.PathSep + "NGBACKUP" + Program.PathSep + "SRAM" + Program.PathSep;
            Directory.CreateDirectory(sFormatPath);
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // The export is read as Windows-1252 text, and the output files are written with
                // the same code page.
                xmlDoc.LoadXml(File.ReadAllText(sPath, Encoding.GetEncoding(1252)));

                if (xmlDoc.DocumentElement != null)
                {
                    XmlElement parameters = (XmlElement)xmlDoc.DocumentElement.SelectSingleNode("Parameters");
                    if (parameters != null)
                    {
                        // A missing Date element throws here, which the outer catch reports as a
                        // failed restore.
                        string date = 
                            xmlDoc.DocumentElement.SelectSingleNode("Date").InnerText;

                        string akt_format_slot = "";
                        string thermalbardelay = "";
                        string carriageposition = "";
                        string imcmmode = "";
                        string maxformatlength = "";
                        string minspeed = "";
                        // The five parameters read in this block are required only when
                        // AktFormatSlot is present; otherwise they stay empty and their lines are
                        // left out.
                        if (xmlDoc.DocumentElement.SelectSingleNode("AktFormatSlot") != null)
                        {
                            akt_format_slot = xmlDoc.DocumentElement.SelectSingleNode("AktFormatSlot").InnerText;
                            thermalbardelay = parameters.SelectSingleNode("ThermalbarDelay").InnerText;
                            carriageposition = parameters.SelectSingleNode("CarriagePosition").InnerText;
                            imcmmode = parameters.SelectSingleNode("IMCMMode").InnerText;
                            maxformatlength = parameters.SelectSingleNode("MaxFormatLength").InnerText;
                            minspeed = parameters.SelectSingleNode("MinSpeed").InnerText;
                        }
                        // Each node read from here on must exist; a missing one throws before any
                        // file is written.
                        string memorymode = 
                            parameters.SelectSingleNode("MemoryMode").InnerText;
                            string speed = parameters.SelectSingleNode("Speed").InnerText;
                            string density = parameters.SelectSingleNode("Density").InnerText;
                            string printdelay = parameters.SelectSingleNode("PrintDelay").InnerText;
                            string orientation = parameters.SelectSingleNode("Orientation").InnerText;
                            string ribbontype = 
                            parameters.SelectSingleNode("RibbonType").InnerText;
                            string resistance = 
                            parameters.SelectSingleNode("Resistance").InnerText;
                            string ribbonwarninglength = parameters.SelectSingleNode("RibbonWarningLength").InnerText;
                            string printsignallevel = 
                            parameters.SelectSingleNode("PrintSignalLevel").InnerText;
                            string inhibitlevel = parameters.SelectSingleNode("InhibitLevel").InnerText;
                            string errorrelay = 
                            parameters.SelectSingleNode("ErrorRelay").InnerText;
                            string printsignalbuffer = parameters.SelectSingleNode("PrintSignalBuffer").InnerText;
                            string networkcard = parameters.SelectSingleNode("Networkcard").InnerText;

                            Directory.CreateDirectory(sFormatPath.Trim());
                            StringBuilder builder = new StringBuilder();
                            // The text is a sequence of element lines with no enclosing root.
                            // FileVersion comes from settings, and optional lines appear only when
                            // their value is non-empty.
                            builder.AppendLine("<FileVersion>" + Properties.Settings.Default.milaZa_FileVersion.ToString() + "</FileVersion>");
                            if (akt_format_slot.Length > 0)
                            {
                                builder.AppendLine("<FormatNumber>" + akt_format_slot + "</FormatNumber>");
                            }
                            if (minspeed.Length > 0)
                            {
                                builder.AppendLine("<MinPrintSpeed>" + minspeed + "</MinPrintSpeed>");
                            }
                            if(carriageposition.Length > 0)
                            {
                                builder.AppendLine("<CarriagePosition>" + carriageposition + "</CarriagePosition>");
                            }
                            builder.AppendLine("<NetworkEnabled>" + networkcard + "</NetworkEnabled>");
                            builder.AppendLine("<DruckbildAusrichtung>" + orientation + "</DruckbildAusrichtung>");
                            builder.AppendLine("<RibbonWarningLength>" + ribbonwarninglength + "</RibbonWarningLength>");
                            // RibbonType is written with the ribbon type value.
                            builder.AppendLine("<RibbonType>" + ribbontype + "</RibbonType>");
                            builder.AppendLine("<PrintDelay_ms>" + printdelay + "</PrintDelay_ms>");
                            builder.AppendLine("<PrintSpeed>" + speed + "</PrintSpeed>");
                            builder.AppendLine("<PrintDensity>" + density + "</PrintDensity>");
                            builder.AppendLine("<Inhibit>" + inhibitlevel + "</Inhibit>");
                            builder.AppendLine("<PrintBuffer>" + printsignalbuffer + "</PrintBuffer>");
                            
                            // The version-dependent extra parameters are appended after the fixed
                            // lines.
                            var newNodes = GetNewConfigNodes(parameters);
                            foreach (var node in newNodes)
                            {
                                builder.AppendLine(node);
                            }

                            // sFormatPath already ends with a separator, so the file lands inside
                            // NGBACKUP\SRAM.
                            StreamWriter writer = new StreamWriter(sFormatPath + Program.PathSep + "SRAM_BKP.TXT", false, Encoding.GetEncoding(1252));
                            writer.Write(builder.ToString());
                            writer.Close();
                    }

                    try
                    {
                            XmlElement formats = (XmlElement)xmlDoc.DocumentElement.SelectSingleNode("Formats");
                            if (formats != null)
                            {
                                // Every child of Formats is cast to XmlElement, and each needs
                                // Slot, Name and Data. Any failure inside this try is only logged:
                                // formats written so far are kept, later ones are skipped, and the
                                // restore goes on.
                                foreach (XmlElement formats_item in formats.ChildNodes)
                                {
                                    string format_slot = formats_item.SelectSingleNode("Slot").InnerText;
                                    string format_name = formats_item.SelectSingleNode("Name").InnerText;
                                    string format_data = formats_item.SelectSingleNode("Data").InnerText;

                                    // transformieren
                                    format_data = Encoding.UTF8.GetString(Convert.FromBase64String(format_data));
                                    // The decoded data is prefixed with the ESC character, "F" and
                                    // the name padded with spaces to at least 8 characters; for
                                    // example, name "ABC" gives ESC, "F", "ABC" and five spaces.
                                    // Longer names are not shortened.
                                    format_data = Convert.ToChar(27).ToString() + "F" + format_name.PadRight(8, " ".ToCharArray()[0]) + format_data;

                                    string sTmp = sSRAMPath + format_slot;
                                    // Slots whose path, raw or trimmed, would resolve outside the
                                    // FMT folder are skipped; for example, a slot of "..\x" fails
                                    // the check.
                                    if (!IsInsideFolder(sSRAMPath, sTmp) || !IsInsideFolder(sSRAMPath, sTmp.Trim()))
                                    {
                                        continue;
                                    }
                                    Directory.CreateDirectory(sTmp.Trim());
                                    StreamWriter writer = new StreamWriter(sTmp + Program.PathSep + "FORMAT.ESC", false, Encoding.GetEncoding(1252));
                                    writer.Write(format_data);
                                    writer.Close();
                                }
                            }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", typeof(cStick).Name);
                    }
                }

                // copy bkp
                string destpath = CurrentDevice + "NGBackup";
                // The stick's previous NGBackup is removed before the staging tree is moved onto
                // the stick root.
                if (Directory.Exists(destpath))
                {
                    Directory.Delete(destpath, true);
                }
                // This moves the staging folder's contents onto the stick root. If any earlier
                // step threw, this move and the restore autoexec below are skipped.
                Filesystem.MoveDirectory(sNewPath, CurrentDevice, true);
            }
            catch (Exception ex)
            {
                // Any failure before the move leaves the stick unchanged apart from the NGBackup
                // deletion, if that step had already run.
                Logger.Log(ex, "", typeof(cStick).Name);
                ErrorMessage.ShowMessage(ex.Message);
                frm.Close();
                return;
            }
                    
            // Reached only after a successful move; it writes the restore autoexec.bat and tools
            // and shows the success message.
            CreateRestoreFiles(frm.progressBar1);
            frm.setProcess(10);
        }

        /// <summary>
        /// Tells whether path resolves to basePath or somewhere below it. Both are made absolute
        /// and given a trailing separator, and the comparison ignores case. The trailing separator
        /// keeps a sibling such as "/t/FMT2/" from matching the base "/t/FMT/", while the base
        /// itself, as with an empty slot, counts as inside.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string path)
        {
            string baseFull = System.IO.Path.GetFullPath(basePath);
            // Without this separator, a base of "/t/FMT" would be a string prefix of "/t/FMT2".
            if (!baseFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                baseFull += System.IO.Path.DirectorySeparatorChar;
            }
            string full = System.IO.Path.GetFullPath(path);
            if (!full.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                full += System.IO.Path.DirectorySeparatorChar;
            }
            // The case-insensitive comparison means "/t/fmt/7/" is also accepted for the base
            // "/t/FMT/".
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }
        #endregion       
        /// <summary>
        /// The different stick actions
        /// </summary>
        public enum FormActions
        {
            /// <summary>
            /// Values for CurrentAction. StartCheckUsbDevice routes BackupSettings and
            /// RestoreSettings to the settings branch and CopyBackup to the stick-to-disk copy;
            /// ContinueProcess handles the rest.
            /// </summary>
            PrepareBackup,
            PrepareRestore,
            SafeFormatsNGT,
            SafeFormats53,
            FlashFirmwareNGT,
            FlashFirmware53,
            CopyBackup,
            BackupSettings,
            RestoreSettings,
            Touchpanel
        }
    }
}
