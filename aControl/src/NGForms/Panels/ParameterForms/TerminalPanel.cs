/*
 * Hosts an interactive terminal for a printer driver: typed lines, with optional bracketed hex,
 * are framed according to printer series and handed to the driver. Driver events for received
 * text, sent commands and raw incoming bytes are rendered through AddText into a read-only text
 * box. Entering the panel subscribes those handlers, suspends polling for two driver types and
 * starts a background thread that asks the driver to raise received characters every 100 ms until
 * the panel is left. When Program.IVIEWMode is set, some typed keywords run reboot, backup,
 * restore, shutdown or shell commands, and a flag keeps later lines going to the shell until
 * "exit". txtTerminal doubles as the lock object shared by the handlers.
 */
namespace ac.aControl.NGForms.Panels.ParameterForms
{
    using System; 
    using System.Collections; 
    using System.ComponentModel; 
    using System.Diagnostics; 
    using System.Windows.Forms;
    using System.IO;
    using ac.aControl.Classes;
    using System.Text;
    using System.Security.Cryptography.X509Certificates;
    using System.Management;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Linq;
    using System.Globalization;

    public sealed class TerminalPanel : SubPanel
    {
        /// <summary>
        /// Set by "sudo su" and cleared by "exit"; while true, SendSequence routes every line to
        /// LinuxExecute instead of the printer driver.
        /// </summary>
        private bool _sudo;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox txtTerminal;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private TorviNor.Buttons.FlexButton cmdSend;
        private System.Windows.Forms.Label lblEsc;
        private System.Windows.Forms.Panel pnlTerminal;
        private TorviNor.Buttons.FlexButton cmdSave;
        private TorviNor.Buttons.FlexButton cmdClear;
        private TorviNor.Buttons.FlexButton cmdSendFile;
        private TorviNor.Buttons.FlexButton cmdReset;
        private System.Windows.Forms.CheckBox chkReceiptWanted;
        private System.Windows.Forms.ComboBox cboInput;
        private System.Windows.Forms.CheckBox ckLogger;
        private System.Windows.Forms.CheckBox ckRaw;
        private TorviNor.Buttons.FlexButton btnPolling;
        private System.ComponentModel.IContainer components = null;

        public delegate void DelOnEventGroup(object sender, string eventData);

        /// <summary>
        /// Signature AddText uses to queue itself onto the UI thread through BeginInvoke.
        /// </summary>
        public delegate void DelOnEventTextGroup(string eventData);

        /// <summary>
        /// Builds only the controls: no driver events are subscribed, no translation is applied and
        /// no per-driver visibility is set.
        /// </summary>
        public TerminalPanel()
        {
            InitializeComponent();
        }

        public TerminalPanel(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();   
            // Touch mode shows the on-screen keyboard docked at the bottom and undocks the
            // terminal panel so both fit; otherwise the terminal fills the whole control.
            if (Program.Touch == true)
            {
                this.touchKeyboard1.Visible = true;
                this.touchKeyboard1.BackColor = this.BackColor;
                this.touchKeyboard1.SetColor();
                this.pnlTerminal.Dock = DockStyle.None;
            }
            else
            {
                this.touchKeyboard1.Visible = false;
                this.pnlTerminal.Dock = DockStyle.Fill;
            }
            SetTranslation();
            // Setting Checked raises ckLogger_CheckedChanged when the value changes, so turning
            // the box on here makes that handler set LoggerPath to Program.LogFilePath.
            this.ckLogger.Checked = PrinterDriver.LoggerPath != "";
            // Exact type comparison, not "is": a driver of any other type, including a subclass,
            // keeps the designer visibility, which shows the raw box, the receipt box and the
            // polling button and hides the logger box.
            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.APModels.APCPrinterDriver))
            {
                this.ckRaw.Visible = false;
                this.ckLogger.Visible = true;
                this.chkReceiptWanted.Visible = false;
                this.btnPolling.Visible = true;
            }
            else if (PrinterDriver.GetType() == typeof(ac.NGLibrary.LorveNexModels.LorveNexPrinterDriver))
            {
                this.ckRaw.Visible = false;
                this.ckLogger.Visible = true;
                this.chkReceiptWanted.Visible = false;
                this.btnPolling.Visible = false;
            }
            else if (PrinterDriver.GetType() == typeof(ac.NGLibrary.NGModels.NGPrinterDriver))
            {
                this.ckRaw.Visible = true;
                this.ckLogger.Visible = false;
                this.chkReceiptWanted.Visible = true;
                this.btnPolling.Visible = false;
            }
            else if (PrinterDriver.GetType() == typeof(ac.NGLibrary.NWModels.NwPrinterDriver))
            {
                this.ckRaw.Visible = false;
                this.ckLogger.Visible = false;
                this.chkReceiptWanted.Visible = false;
                this.btnPolling.Visible = true;
            }
            // Removing before adding leaves one subscription per handler even though
            // TerminalPanel_Enter, called below, repeats the same pair.
            PrinterDriver.OnCharacterRecieved -= TerminalPanel_OnCharacterRecieved;
            PrinterDriver.OnCharacterRecieved += TerminalPanel_OnCharacterRecieved;
            PrinterDriver.OnCommandSend -= TerminalPanel_OnCommandSend;
            PrinterDriver.OnCommandSend += TerminalPanel_OnCommandSend;
            // Unlike the two text handlers, this subscription is not removed in
            // TerminalPanel_Leave.
            PrinterDriver.OnIncomingMessages -= new ac.NGLibrary.PrinterDriver.delBytes(printerDriver_OnIncomingMessages);
            PrinterDriver.OnIncomingMessages += new ac.NGLibrary.PrinterDriver.delBytes(printerDriver_OnIncomingMessages);
            // Makes the same driver call that the refresh thread repeats every 100 ms, once,
            // before that thread exists.
            PrinterDriver.RaiseCharacterReceived();
            this.cboInput.Focus();
            // Enter is called by hand to set _visible, pick the lblEsc text, suspend polling where
            // needed and start the refresh thread.
            TerminalPanel_Enter(this, null);            
        }

        /// <summary>
        /// Loop condition of RefreshThread: true after Enter, false after Leave, so the thread ends
        /// within about one 100 ms sleep of leaving.
        /// </summary>
        bool _visible;
        /// <summary>
        /// Kept so that Enter does not start a second refresh thread while one is still alive.
        /// </summary>
        Thread _refreshThread;

        private void TerminalPanel_OnCharacterRecieved(object sender, string eventData)
        {
            // Empty events add nothing, not even a bare arrow.
            if (eventData.Length == 0)
                return;
            lock (txtTerminal)
            {
                // Text starting with '~' is treated as a run of tilde frames. Splitting on '~'
                // drops the separators, the empty piece before the first '~' is skipped, and each
                // piece gets its own line with the '~' restored. Example: "~0ab~1cd" shows "<--
                // ~0ab" and "<-- ~1cd".
                if (eventData.StartsWith("~", StringComparison.Ordinal))
                {
                    string[] tmpList = eventData.Split("~".ToCharArray()[0]);
                    foreach (string tmpValue in tmpList)
                        if (tmpValue.Length > 0)
                            AddText("<-- ~" + tmpValue);
                }
                else
                {
                    AddText("<-- " + eventData);
                }

            }
        }

        private void printerDriver_OnIncomingMessages(object sender, List<byte> bytes)
        {
            // The lock serialises handlers raised on driver or refresh threads; AddText itself
            // only queues the UI update.
            lock (txtTerminal)
            {
                // Raw bytes are shown only for the two series constants checked here, decoded as
                // UTF-8 and prefixed by an arrow with two spaces; for other series this event adds
                // nothing.
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series ||
                    FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)

                    if (bytes != null)
                        AddText("<--  " + Encoding.UTF8.GetString(bytes.ToArray()));
            }
        }

        private void TerminalPanel_OnCommandSend(object sender, string eventData)
        {
            lock (txtTerminal)
            {
                // Echoes outgoing commands reported by the driver with a "-->" prefix.
                AddText("--> " + eventData);
            }
        }

        /// <summary>
        /// Renders one event string. Control characters become bracketed hex tokens, carriage
        /// returns become line breaks and line feeds vanish. Unless confirmation is ticked, only
        /// the text after the last escape is kept.
        /// </summary>
        public void AddText(string eventData)
        {
            //Getting it across using the main thread.
            if (InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once, so driver and refresh threads
                // never wait for the UI thread; queued lines still appear in call order.
                BeginInvoke(
                                          new DelOnEventTextGroup(
                                                                                AddText),
                                          eventData);
                return;
            }

            char sTart = Convert.ToChar(27);
            // ESC (27) must be replaced before the 0–31 loop, otherwise it would become "[1B]" and
            // the "[ESC]" splits below would never match.
            string testToken = eventData.Replace(sTart.ToString(System.Globalization.CultureInfo.InvariantCulture), "[ESC]");
            testToken = testToken.Replace(Convert.ToChar(127).ToString(System.Globalization.CultureInfo.InvariantCulture), "[7F]");
            // Each code from 0 to 31 becomes its two-digit upper-case hex in brackets; for example
            // 9 gives "[09]" and 13 gives "[0D]".
            for (int i = 0; i < 32; i++)
            {
                char hexstring = Convert.ToChar(i);
                string hexnumber = Convert.ToInt32(i).ToString("x").ToUpper();
                testToken = testToken.Replace(hexstring.ToString(System.Globalization.CultureInfo.InvariantCulture), "[" + hexnumber.PadLeft(2, '0') + "]");

            }
            // A CRLF pair yields a single line break, and a lone LF yields none.
            testToken = testToken.Replace("[0D]", System.Environment.NewLine);
            testToken = testToken.Replace("[0A]", "");


            if (testToken.Length > 0)
            {
                // Without confirmation, everything up to the last "[ESC]ZOK" is dropped, then
                // everything up to the last "[ESC]". Example: "<-- [ESC]ZOK[ESC]abc" keeps only
                // "abc"; text with no escape is kept whole.
                if (!chkReceiptWanted.Checked)
                {
                    // The cut can remove the "--> " prefix of a sent command, so the arrow is
                    // written first on its own.
                    if (testToken.StartsWith("-->", StringComparison.Ordinal))
                        txtTerminal.AppendText("--> ");

                    string[] values = null;
                    values = testToken.Split(new string[] { "[ESC]ZOK" }, StringSplitOptions.None);
                    testToken = values[values.Length - 1];
                    values = testToken.Split(new string[] { "[ESC]" }, StringSplitOptions.None);
                    testToken = values[values.Length - 1];
                    if (testToken.Length > 0)
                        txtTerminal.AppendText(testToken.ToString(System.Globalization.CultureInfo.InvariantCulture) + System.Environment.NewLine);
                }
                else
                {
                    // With confirmation the whole converted text is kept, and the line break goes
                    // before it rather than after.
                    txtTerminal.AppendText(System.Environment.NewLine + testToken.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
        }

        public override void SetTranslation()
        {
            this.ckLogger.Text = NGResources.NGResource.StrLogFile;
            this.ckRaw.Text = NGResources.NGResource.StrRaw;
            this.cmdSend.ControlText = NGResources.NGResource.StrSend;
            this.cmdClear.ControlText = NGResources.NGResource.StrClear;
            this.cmdSave.ControlText = NGResources.NGResource.StrSave;
            this.cmdReset.ControlText = NGResources.NGResource.StrErrorReset;
            this.cmdSendFile.ControlText = NGResources.NGResource.StrSendFile;
            this.chkReceiptWanted.Text = NGResources.NGResource.StrConfirmation;
            // TerminalPanel_Enter overwrites lblEsc according to the printer series, so this
            // choice by driver type holds only until then.
            this.lblEsc.Text = PrinterDriver is ac.NGLibrary.NWModels.NwPrinterDriver ? NGResources.NGResource.TerminalPanel_SetTranslation_CLI : NGResources.NGResource.TerminalPanel_SetTranslation_Esc;
            this.cmdSave.ControlText = NGResources.NGResource.StrSave;
            this.btnPolling.ControlText = NGResources.NGResource.StrPolling;
        }

        /// <summary>
        /// Stores the line in the history before SendSequence clears the box, then makes one driver
        /// refresh call so a reply can appear without waiting for the refresh thread.
        /// </summary>
        private void CmdSendClick(object sender, System.EventArgs e)
        {
            Addcbo();
            SendSequence();                        
            PrinterDriver.RaiseCharacterReceived();
        }
        
        /// <summary>
        /// Dispatches the input line. When Program.IVIEWMode is non-empty, some keywords, compared
        /// trimmed and lower-cased, trigger device actions. The _sudo flag then chooses between the
        /// shell and the printer. Printer lines are logged and framed according to the series.
        /// </summary>
        private void SendSequence()
        {
            var command = cboInput.Text;
            // Reboot, backup and restore do not return, so the keyword then also goes on to the
            // shell or printer path below; only shutdown and "sudo su" return early.
            if (Program.IVIEWMode.Length > 0 && command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == "reboot")
            {
                if ((this.FormController != null) && (this.FormController.Driver != null))
                    this.FormController.RebootPrinter(true, true, false);
            }

            if (Program.IVIEWMode.Length > 0 && command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == "backup")
            {
                if ((this.FormController != null) && (this.FormController.Driver != null))
                    DDBackup();
            }

            if (Program.IVIEWMode.Length > 0 && command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == "restore")
            {
                if ((this.FormController != null) && (this.FormController.Driver != null))
                {
                    RestorePanel restorePanel = new RestorePanel(PrinterDriver, FormController);
                    restorePanel.DDRestore();
                }
            }

            // Returns early only when a controller and a driver exist; otherwise "shutdown" is
            // sent on like any other line.
            if (Program.IVIEWMode.Length > 0 && command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == "shutdown")
            {
                if ((this.FormController != null) && (this.FormController.Driver != null))
                {
                    lock (txtTerminal)
                    {
                        txtTerminal.AppendText(System.Environment.NewLine + command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim());
                        LinuxExecute("shutdown -h now");
                    }
                    cboInput.Text = "";
                    cboInput.Focus();
                    return;
                }
            }

            // Shell mode is entered only when the current password equals
            // Password.ITWSERVICEPASSWORD. In either case the input is cleared and nothing reaches
            // the printer.
            if (Program.IVIEWMode.Length > 0 && command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == "sudo su")
            {
                if (ac.aControl.Password.PW.CurrentPassword == ac.aControl.Password.ITWSERVICEPASSWORD)
                {
                    _sudo = true;
                    lock (txtTerminal)
                    {
                        txtTerminal.AppendText(System.Environment.NewLine + command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim());
                        LinuxExecute("uname -a");
                    }
                }
                cboInput.Text = "";
                cboInput.Focus();
                return;
            }
            // In shell mode every line except "exit" goes to the shell; "exit" only leaves the
            // mode.
            if (_sudo)
            {
                if (command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == "exit")
                {
                    _sudo = false;
                    lock (txtTerminal)
                    {
                        txtTerminal.AppendText(System.Environment.NewLine + command.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim());
                    }
                    cboInput.Text = "";
                    cboInput.Focus();
                }
                else
                {
                    LinuxExecute(command);
                    cboInput.Text = "";
                    cboInput.Focus();
                }
            }
            else
            {
                // Frame: ESC plus the decoded input, preceded by "~1" or "~0" for the confirmation
                // box and by the framed length in six zero-padded digits. Example: "A[0D]" decodes
                // to ESC, 'A', CR, which is 3 characters, giving "~0000003" + ESC + "A" + CR when
                // unchecked. The length counts characters, not bytes.
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
                {
                    command = Convert.ToChar(27).ToString(System.Globalization.CultureInfo.InvariantCulture) + GetEncodedString(command);
                    if (chkReceiptWanted.Checked == true)
                        command = "~1" + command.Length.ToString("000000") + command;
                    else
                        command = "~0" + command.Length.ToString("000000") + command;

                    // Logs the text as typed, not the framed command.
                    if (this.FormController != null)
                        if (this.FormController.Printer != null)
                            ac.Controls.LogManager.GetInstance().AppendLogEntry(ac.aControl.NGResources.NGResource.StrTerminal + ": " + cboInput.Text, "AppLog", this.FormController.Printer.PrinterName, true);
                    PrinterDriver.SendSequence(command);
                }
                else
                {
                    if (this.FormController != null)
                        if (this.FormController.Printer != null)
                            ac.Controls.LogManager.GetInstance().AppendLogEntry(ac.aControl.NGResources.NGResource.StrTerminal + ": " + cboInput.Text, "AppLog", this.FormController.Printer.PrinterName, true);

                    // For any other series the line is logged, but it is sent only when the series
                    // is TYPE_53_Series, and then without a frame.
                    if (PrinterDriver != null && this.FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
                        PrinterDriver.SendSequence(GetEncodedString(command));
                }
                // Only the printer path clears the input here; the shell paths clear it
                // themselves.
                cboInput.Text = string.Empty;
            }
        }

        /// <summary>
        /// Echoes the command, runs it through ShellScripts.Execute with standard output redirected
        /// to a fixed temporary file, then shows and deletes that file. Standard error is not
        /// captured, and if the file does not exist nothing more is shown.
        /// </summary>
        private void LinuxExecute(string text)
        {
            lock (txtTerminal)
            {
                txtTerminal.AppendText(System.Environment.NewLine + text);
            }
            string filename = "/home/share/temp/sudo.txt";
            ac.aControl.Classes.HelpWrappers.ShellScripts.Execute(text + " > " + filename, 0);
            if (File.Exists(filename))
            {
                string result = File.ReadAllText(filename);
                File.Delete(filename);
                lock (txtTerminal)
                {
                    txtTerminal.AppendText(System.Environment.NewLine + result);
                }
            }

        }

        private void TerminalPanelLoad(object sender, System.EventArgs e)
        {
            cboInput.Focus();
        }

        /// <summary>
        /// Replaces each "[..]" with the character whose hex code point it holds and copies
        /// everything else. Example: "A[1b]B" gives 'A', ESC, 'B'. An unclosed bracket reads to the
        /// end of the input. Hex that cannot be parsed or is not a valid code point logs the error
        /// and returns the whole source unchanged.
        /// </summary>
        private string GetEncodedString(string source)
        {
            int s = 0;
            string sReturn = "";

            while (s < source.Length)
            {
                if (source[s] == '[')
                {
                    string sfound = "";
                    int m = s + 1;
                    while (m < source.Length && source[m] != ']')
                    {
                        sfound += source[m];
                        m++;
                    }
                    try
                    {
                        sReturn += char.ConvertFromUtf32(Convert.ToInt32(sfound, 16));
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                        return source;
                    }
                    // s moves to the closing bracket, or to the end, and the s++ below steps past
                    // it.
                    s = m;
                }
                else
                {
                    sReturn += source[s];
                }
                s++;
            }
            return sReturn;
        }

        /// <summary>
        /// Flips btnPolling's selected state and mirrors it into SuspendPolling, where selected
        /// means polling is suspended. IsSelectable is switched on before the flip and off again
        /// when the button ends up deselected.
        /// </summary>
        public void TogglePolling()
        {
            this.btnPolling.IsSelectable = true;
            this.btnPolling.IsSelected = !this.btnPolling.IsSelected;
            if (!this.btnPolling.IsSelected)
            {
                this.btnPolling.IsSelectable = false;
                PrinterDriver.SuspendPolling = false;
            }
            else
            {
                PrinterDriver.SuspendPolling = true;
            }
        }

        private void btnPolling_Click(object sender, EventArgs e)
        {
            TogglePolling();
        }

        /// <summary>
        /// Writes the transcript as UTF-8 to a file named "Terminal_" plus a yyyyMMdd_HHmmss
        /// timestamp. Touch mode uses a USB stick and asks which one if there are several; desktop
        /// mode uses a save dialog. Success is judged only by whether the file exists afterwards,
        /// and an empty transcript does nothing.
        /// </summary>
        private void CmdSaveClick(object sender, System.EventArgs e)
        {
            if (txtTerminal.Text.Length > 0)
            {
                string strDatName = "";
                if (Program.Touch)
                {
                    ArrayList stickDrives = LogfilePanel.LoadStickDrives();
                    // With no stick inserted, the save stops after a message.
                    if (stickDrives.Count == 0)
                    {
                        MessageBoxes.InfoMessage.ShowMessage(NGResources.NGResource.MsgInsertStick);
                        return;
                    }
                    DirectoryInfo dir = new DirectoryInfo(Program.LogFilePath);
                    object selItem = stickDrives[0];
                    if (stickDrives.Count > 1)
                    {
                        var frm = new MultipleSticksForm(stickDrives);
                        frm.ShowDialog();
                        if(frm.DialogResult == DialogResult.Cancel)
                            return;
                        // An empty selection from the dialog falls back to the first stick in the
                        // list.
                        if (!String.IsNullOrEmpty(frm.SelectedDevice))
                            selItem = frm.SelectedDevice;
                    }
                    strDatName = selItem + Program.PathSep + "Terminal" + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    StreamWriter DatNameRead = new StreamWriter(strDatName, false, Encoding.UTF8);
                    DatNameRead.Write(txtTerminal.Text);
                    DatNameRead.Close();
                }
                else
                {
                    SaveFileDialog dlgSave = new SaveFileDialog();
                    dlgSave.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    dlgSave.Filter = NGResources.NGResource.TerminalPanelFilter;
                    dlgSave.FileName = "Terminal" + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    if (dlgSave.ShowDialog(ac.aControl.frmMDI.DefInstance()) == DialogResult.OK)
                    {
                        strDatName = dlgSave.FileName;
                        StreamWriter DatNameRead = new StreamWriter(strDatName, false, Encoding.UTF8);
                        DatNameRead.Write(txtTerminal.Text);
                        DatNameRead.Close();
                    }
                    else
                        return;
                }
                if (File.Exists(strDatName))
                {
                    ac.Controls.LogManager.GetInstance().AppendLogEntry(ac.aControl.NGResources.NGResource.StrTerminal + " -> " + strDatName, "AppLog", "Program", true);
                    MessageBoxes.InfoMessage InfoMessage = new MessageBoxes.InfoMessage(NGResources.NGResource.MsgLogfileSaved);
                    InfoMessage.ShowDialog();
                }
                else
                {
                    MessageBoxes.ErrorMessage ErrorMessage = new MessageBoxes.ErrorMessage(NGResources.NGResource.MsgSaveError);
                    ErrorMessage.ShowDialog();
                }
            }
        }

        private void CmdClearClick(object sender, System.EventArgs e)
        {
            txtTerminal.Text = "";

        }

        private void CmdSendFileClick(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog dlgNameRead = new OpenFileDialog();
                dlgNameRead.AddExtension = true;
                dlgNameRead.FileName = "";
                dlgNameRead.DefaultExt = "txt";
                dlgNameRead.Filter = NGResources.NGResource.TerminalPanel_CmdSendFileClick_Text_All;
                // The series checks run in order and each match replaces the filter, so series not
                // listed keep the generic filter.
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
                    dlgNameRead.Filter = NGResources.NGResource.TerminalPanel_CmdSendFileClick_JDS_imp;
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series)
                    dlgNameRead.Filter = NGResources.NGResource.TerminalPanel_CmdSendFileClick_JDS_imp;
                if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
                    dlgNameRead.Filter = NGResources.NGResource.TerminalPanel_CmdSendFileClick_lorvenex;

                if (dlgNameRead.ShowDialog() == DialogResult.OK)
                    SendFile(dlgNameRead.FileName);

            }
            catch (Exception exc)
            {
                Logger.Log(exc, "", this);
                ShowWarningMsg(NGResources.NGResource.MsgFormatNotTransmitted);
            }
        }

        /// <summary>
        /// Ticks confirmation first, so later terminal output is shown unfiltered. Only a
        /// SendDocument result of 1 counts as success. A file that fails IsValidFile gets the
        /// wrong-format error; a missing file or any other result gets the not-transmitted warning.
        /// </summary>
        private void SendFile(string sFileName)
        {
            chkReceiptWanted.Checked = true;
            bool fileTransmitted = false;
            bool wrongFile = false;
            System.Windows.Forms.Cursor oldCursor = System.Windows.Forms.Cursor.Current;
            if (File.Exists(sFileName))
            {
                if(IsValidFile(sFileName))
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    if (this.FormController != null)
                        if (this.FormController.Printer != null)
                            ac.Controls.LogManager.GetInstance().AppendLogEntry(ac.aControl.NGResources.NGResource.StrTerminal + ": " + sFileName, "AppLog", this.FormController.Printer.PrinterName, true);

                    if (PrinterDriver.SendDocument(sFileName) == 1)
                    {
                        System.Windows.Forms.Cursor.Current = oldCursor;
                        ShowInfoMsg(NGResources.NGResource.MsgFormatTransmitted);
                        fileTransmitted = true;
                    }
                }
                else
                {
                    wrongFile = true;
                }
            }
            System.Windows.Forms.Cursor.Current = oldCursor;
        
            if(wrongFile == true) 
                ShowErrorMsg(NGResources.NGResource.MsgWrongFileFormat);
            else if(fileTransmitted == false)
                ShowWarningMsg(NGResources.NGResource.MsgFormatNotTransmitted);
        
        }

        /// <summary>
        /// Reads the whole file, with StreamReader detecting the encoding from a byte order mark,
        /// and checks only its start: for that one driver type the text must begin with
        /// DefaultFirstChar, for all other types with '~' or ESC. An empty file fails the '~' or
        /// ESC test.
        /// </summary>
        private bool IsValidFile(string sFileName)
        {
            bool validFile = true;
            var sr = new StreamReader(sFileName, true);
            var sResult = sr.ReadToEnd();
            sr.Close();
            if (PrinterDriver is ac.NGLibrary.NWModels.NwPrinterDriver)
            {
                if (!sResult.StartsWith(PrinterDriver.DefaultFirstChar, StringComparison.Ordinal))
                    validFile = false;        
            }
            else
            {
                var countryCode = (char)27;
                if (!sResult.StartsWith("~", StringComparison.Ordinal) && !sResult.StartsWith(countryCode.ToString()))
                    validFile = false;
            }

            return validFile;
        }

        private void CmdResetClick(object sender, System.EventArgs e)
        {
            // Also clears the transcript so that output after the reset starts on an empty screen.
            PrinterDriver.ResetError();
            txtTerminal.Text = "";
        }

        /// <summary>
        /// Undoes Enter: unsubscribes the two text handlers, stops the refresh loop through
        /// _visible, lifts polling suspension for the two driver types, and puts the driver back in
        /// cooked view mode.
        /// </summary>
        private void TerminalPanel_Leave(object sender, System.EventArgs e)
        {
            PrinterDriver.OnCharacterRecieved -= TerminalPanel_OnCharacterRecieved;
            PrinterDriver.OnCommandSend -= TerminalPanel_OnCommandSend;
            _visible = false;
            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.NWModels.NwPrinterDriver) ||
                PrinterDriver.GetType() == typeof(ac.NGLibrary.APModels.APCPrinterDriver))
                if (PrinterDriver.SuspendPolling == true)
                    TogglePolling();
            PrinterDriver.ViewMode = ac.NGLibrary.PrinterDriver.TerminalViewMode.Cooked;
        }

        private void TerminalPanel_Enter(object sender, System.EventArgs e)
        {
            _visible = true;
            lblEsc.Visible = true;
            // Chooses the hint beside the input by printer series; a series not listed keeps the
            // previous text.
            if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_NG_Series)
                lblEsc.Text = NGResources.NGResource.TerminalPanel_SetTranslation_Esc;
            else if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
                lblEsc.Text = NGResources.NGResource.TerminalPanel_SetTranslation_CLI;
            else if (FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_APC_Series ||
                FormController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_LORVENEX_Series)
                lblEsc.Text = NGResources.NGResource.TerminalPanel_SetTranslation_CMD;

            PrinterDriver.OnCharacterRecieved -= TerminalPanel_OnCharacterRecieved;
            PrinterDriver.OnCharacterRecieved += TerminalPanel_OnCharacterRecieved;
            PrinterDriver.OnCommandSend -= TerminalPanel_OnCommandSend;
            PrinterDriver.OnCommandSend += TerminalPanel_OnCommandSend;

            // Polling is suspended on entry only for these two driver types, and only when it is
            // not already suspended; Leave reverses this for the same types.
            if (PrinterDriver.GetType() == typeof(ac.NGLibrary.NWModels.NwPrinterDriver) ||
                PrinterDriver.GetType() == typeof(ac.NGLibrary.APModels.APCPrinterDriver))
                if (PrinterDriver.SuspendPolling == false)
                    TogglePolling();

            // If Leave and Enter follow within one sleep, the old thread may still be alive; it
            // then keeps running because _visible is true again, and no new thread is started.
            if (_refreshThread != null && _refreshThread.IsAlive)
                return;
            ParameterizedThreadStart pThreadStart = new ParameterizedThreadStart(RefreshThread);
            Thread pThread = new Thread(pThreadStart);
            pThread.IsBackground = true;
            _refreshThread = pThread;
            pThread.Name = ("RefreshThread");
            pThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            pThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            // The driver is passed as the start argument, so the thread keeps using the driver it
            // started with.
            pThread.Start(PrinterDriver);
        }

        /// <summary>
        /// Repeats the driver refresh call every 100 ms while _visible stays true; it runs as a
        /// background thread, so it does not keep the process alive.
        /// </summary>
        private void RefreshThread(object parameter)
        {
            while (_visible)
            {
                ((ac.NGLibrary.PrinterDriver)parameter).RaiseCharacterReceived();
                System.Threading.Thread.Sleep(100);
            }
        }

        private void cboInput_MouseDown(object sender, MouseEventArgs e)
        {
            // A click while part of the text is selected selects all of it.
            if (cboInput.SelectedText.Length != 0)
            {
                cboInput.Focus();
                cboInput.SelectAll();
            }
        }
        
        private void cboInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) sends the line. Addcbo runs here and again inside CmdSendClick, where the
            // duplicate check turns the second call into a no-op.
            if (e.KeyChar == Convert.ToChar(13))
            {
                Addcbo();
                CmdSendClick(this, null);
            }
        }

        /// <summary>
        /// Keeps a history of at most 10 distinct entries and drops the oldest first. Only an
        /// exact, case-sensitive match counts as a duplicate, so an empty line is stored once as
        /// well.
        /// </summary>
        private void Addcbo()
        {
            bool isNotSaved = cboInput.Items.Cast<object>().All<object>(item => item.ToString() != cboInput.Text);
            if (!isNotSaved)
                return;
            cboInput.Items.Add(cboInput.Text);
            if (cboInput.Items.Count > 10)
                cboInput.Items.RemoveAt(0);
        }

        /// <summary>
        /// Unticking clears LoggerPath when one is set. Ticking sets LoggerPath to
        /// Program.LogFilePath and unticks the box again if that leaves it empty; that nested
        /// change re-enters this handler with nothing further to do.
        /// </summary>
        private void ckLogger_CheckedChanged(object sender, System.EventArgs e)
        {
            if (PrinterDriver != null)
            {
                if (!String.IsNullOrEmpty(PrinterDriver.LoggerPath) && ckLogger.Checked == false)
                {
                    PrinterDriver.LoggerPath = "";
                }
                else
                {
                    if (ckLogger.Checked == true)
                        PrinterDriver.LoggerPath = Program.LogFilePath;
                    if (ckLogger.Checked == true && PrinterDriver.LoggerPath == "")
                        ckLogger.Checked = false;
                }
            }
        }

        private void ckRaw_CheckedChanged(object sender, System.EventArgs e)
        {
            // The driver's view mode follows the box directly, raw when ticked and cooked
            // otherwise.
            PrinterDriver.ViewMode = ckRaw.Checked ? NGLibrary.PrinterDriver.TerminalViewMode.Raw : NGLibrary.PrinterDriver.TerminalViewMode.Cooked;
        }
        /// <summary>
        /// Shared with Progress on a pool thread: true while the disk copy runs, and cleared to end
        /// the progress loop.
        /// </summary>
        bool _atouchBackup_active = false;
        public string _atouch_backup = "/media/backup/atouch.backup.img";
        /// <summary>
        /// Start time of the backup; Progress shows the seconds elapsed since then as the bar
        /// value.
        /// </summary>
        DateTime _dt = DateTime.Now;

        /// <summary>
        /// Runs only on Linux. Shows a wait box and starts Progress on a pool thread. Then, if a
        /// USB path is configured, it copies the whole block device through gzip onto the USB mount
        /// and calls DoEvents every 100 ms until the copy finishes. Success is reported only if the
        /// output file exists; nothing is shown otherwise.
        /// </summary>
        public void DDBackup()
        {
            if (Program.LinuxOS)
            {
                this._dt = DateTime.Now;
                var wait = new ac.aControl.MessageBoxes.WaitMessage(ac.aControl.NGResources.NGResource.StrBackup + " (atouch-lite)" + System.Environment.NewLine + ac.aControl.NGResources.NGResource.MsgWorking, false, null);
                wait.Minimum = 0;
                int maximum = 590;
                wait.Maximum = maximum;
                wait.Show();
                wait.Refresh();
                wait.TopMost = true;
                System.Windows.Forms.Application.DoEvents();

                this._atouchBackup_active = true;
                var task = Task.Factory.StartNew(() =>
                {
                    Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;
                    Thread.CurrentThread.CurrentUICulture = System.Windows.Forms.Application.CurrentCulture;
                    Progress(wait);                    
                });// background thread

                System.Windows.Forms.Application.DoEvents();

                // Without a USB path the flag is cleared so that Progress stops, and an
                // insert-stick error is shown.
                bool isSubfolder = ac.aControl.Classes.Config.AppConfig.GetInstance.HasUSBPath;
                if (!isSubfolder)
                {
                    this._atouchBackup_active = false;
                    wait.Close();
                    ac.aControl.MessageBoxes.ErrorMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgInsertStick + " (8GB)");
                }
                else
                {
                    var backupTask = Task.Factory.StartNew(() => ac.aControl.Classes.HelpWrappers.ShellScripts.Execute("dd bs=4M if=/dev/mmcblk0 | gzip > /media/usb/atouch.backup.full.img.gz", 0));
                    while (!backupTask.IsCompleted)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(100);
                    }
                    this._atouchBackup_active = false;
                    wait.Close();
                    if (File.Exists("/media/usb/atouch.backup.full.img.gz"))
                    {
                        ac.aControl.MessageBoxes.InfoMessage InfoMessage = new ac.aControl.MessageBoxes.InfoMessage(ac.aControl.NGResources.NGResource.MsgCreateBackupSuccess);
                        InfoMessage.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Touches the wait box only through BeginInvoke and skips it once it is disposed. After a
        /// 2 s pause, the bar is updated only if a fixed archive file exists. Every 500 ms, Value
        /// is then set to the whole seconds since _dt until the backup flag clears.
        /// </summary>
        void Progress(ac.aControl.MessageBoxes.WaitMessage waitMessage)
        {
            this.BeginInvoke((MethodInvoker)(() => { if (!waitMessage.IsDisposed) waitMessage.BringToFront(); }));
            Thread.Sleep(2000);
            if (File.Exists("/media/backup/boot.tar.gz"))
            {
                try
                {
                    this.BeginInvoke((MethodInvoker)(() => { if (!waitMessage.IsDisposed) { waitMessage.Value = 0; waitMessage.Refresh(); } }));
                    while (this._atouchBackup_active == true)
                    {
                        TimeSpan ts = DateTime.Now.Subtract(_dt);
                        int seconds = (int)ts.TotalSeconds;
                        // seconds is a fresh local on each pass, so each queued lambda shows the
                        // value from its own pass.
                        this.BeginInvoke((MethodInvoker)(() => { if (!waitMessage.IsDisposed) waitMessage.Value = seconds; }));
                        Thread.Sleep(500);
                    }
                }
                catch (Exception ex) { System.Windows.Forms.MessageBox.Show("Exit" + Environment.NewLine + ex.Message + ex.StackTrace); }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every control except the touch keyboard, which is docked at the bottom,
        /// sits in pnlTerminal. chkReceiptWanted starts checked, ckLogger starts hidden, and Load,
        /// Enter and Leave are wired to this panel's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtTerminal = new System.Windows.Forms.TextBox();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.cmdSend = new TorviNor.Buttons.FlexButton();
            this.lblEsc = new System.Windows.Forms.Label();
            this.pnlTerminal = new System.Windows.Forms.Panel();
            this.btnPolling = new TorviNor.Buttons.FlexButton();
            this.ckRaw = new System.Windows.Forms.CheckBox();
            this.ckLogger = new System.Windows.Forms.CheckBox();
            this.cboInput = new System.Windows.Forms.ComboBox();
            this.chkReceiptWanted = new System.Windows.Forms.CheckBox();
            this.cmdSendFile = new TorviNor.Buttons.FlexButton();
            this.cmdReset = new TorviNor.Buttons.FlexButton();
            this.cmdClear = new TorviNor.Buttons.FlexButton();
            this.cmdSave = new TorviNor.Buttons.FlexButton();
            this.pnlTerminal.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(14, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 25);
            this.label1.TabIndex = 14;
            this.label1.Text = "Terminal";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "T_off.gif");
            this.imageList1.Images.SetKeyName(1, "T_on.gif");
            // 
            // txtTerminal
            // 
            this.txtTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTerminal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtTerminal.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtTerminal.Location = new System.Drawing.Point(19, 34);
            this.txtTerminal.Multiline = true;
            this.txtTerminal.Name = "txtTerminal";
            this.txtTerminal.ReadOnly = true;
            this.txtTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTerminal.Size = new System.Drawing.Size(399, 183);
            this.txtTerminal.TabIndex = 15;
            // 
            // touchKeyboard1
            // 
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.CharsetIndex = 0;
            this.touchKeyboard1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.touchKeyboard1.Location = new System.Drawing.Point(0, 306);
            this.touchKeyboard1.Name = "touchKeyboard1";
            this.touchKeyboard1.Size = new System.Drawing.Size(582, 209);
            this.touchKeyboard1.TabIndex = 16;
            // 
            // cmdSend
            // 
            this.cmdSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSend.BackColor = System.Drawing.Color.Transparent;
            this.cmdSend.ButtonImage = null;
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
            this.cmdSend.ControlText = "Senden";
            this.cmdSend.CornerRadius = 12;
            this.cmdSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSend.DriverAssignmentKeys = null;
            this.cmdSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSend.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSend.GradientPosition = 0.4F;
            this.cmdSend.ImageAboveText = false;
            this.cmdSend.IsAutoSizing = false;
            this.cmdSend.IsSelectable = false;
            this.cmdSend.IsSelected = false;
            this.cmdSend.Location = new System.Drawing.Point(433, 254);
            this.cmdSend.LoggingEnabled = true;
            this.cmdSend.MirrorImage = false;
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Password_Category = null;
            this.cmdSend.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSend.Password_Name = null;
            this.cmdSend.PrinterGroup_Category = null;
            this.cmdSend.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSend.PrinterGroup_Name = null;
            this.cmdSend.Size = new System.Drawing.Size(130, 37);
            this.cmdSend.SupportedPrinter = null;
            this.cmdSend.SuppressSelect = false;
            this.cmdSend.SuppressUpdate = false;
            this.cmdSend.TabIndex = 17;
            this.cmdSend.Text = "Senden";
            this.cmdSend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSend.TextCorrection = 0;
            this.cmdSend.UpdateEnabled = true;
            this.cmdSend.UseMouseOver = true;
            this.cmdSend.UseVisualStyleBackColor = false;
            this.cmdSend.VersionKey = null;
            this.cmdSend.ViewMode = default(ac.Controls.ViewMode);
            this.cmdSend.Click += new System.EventHandler(this.CmdSendClick);
            // 
            // lblEsc
            // 
            this.lblEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEsc.AutoSize = true;
            this.lblEsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsc.Location = new System.Drawing.Point(15, 260);
            this.lblEsc.Name = "lblEsc";
            this.lblEsc.Size = new System.Drawing.Size(58, 24);
            this.lblEsc.TabIndex = 19;
            this.lblEsc.Text = "[ESC]";
            // 
            // pnlTerminal
            // 
            this.pnlTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTerminal.Controls.Add(this.btnPolling);
            this.pnlTerminal.Controls.Add(this.ckRaw);
            this.pnlTerminal.Controls.Add(this.ckLogger);
            this.pnlTerminal.Controls.Add(this.cboInput);
            this.pnlTerminal.Controls.Add(this.chkReceiptWanted);
            this.pnlTerminal.Controls.Add(this.lblEsc);
            this.pnlTerminal.Controls.Add(this.txtTerminal);
            this.pnlTerminal.Controls.Add(this.label1);
            this.pnlTerminal.Controls.Add(this.cmdSendFile);
            this.pnlTerminal.Controls.Add(this.cmdReset);
            this.pnlTerminal.Controls.Add(this.cmdClear);
            this.pnlTerminal.Controls.Add(this.cmdSave);
            this.pnlTerminal.Controls.Add(this.cmdSend);
            this.pnlTerminal.Location = new System.Drawing.Point(3, 3);
            this.pnlTerminal.Name = "pnlTerminal";
            this.pnlTerminal.Size = new System.Drawing.Size(575, 299);
            this.pnlTerminal.TabIndex = 20;
            // 
            // btnPolling
            // 
            this.btnPolling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPolling.BackColor = System.Drawing.Color.Transparent;
            this.btnPolling.ButtonImage = null;
            this.btnPolling.ButtonText = "Polling";
            this.btnPolling.CanGetFocus = true;
            this.btnPolling.CenterText = true;
            this.btnPolling.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnPolling.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPolling.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnPolling.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnPolling.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnPolling.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnPolling.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnPolling.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnPolling.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnPolling.ControlText = "Polling";
            this.btnPolling.CornerRadius = 12;
            this.btnPolling.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPolling.DriverAssignmentKeys = null;
            this.btnPolling.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnPolling.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnPolling.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnPolling.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnPolling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPolling.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPolling.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnPolling.GradientPosition = 0.4F;
            this.btnPolling.ImageAboveText = false;
            this.btnPolling.IsAutoSizing = false;
            this.btnPolling.IsSelectable = false;
            this.btnPolling.IsSelected = false;
            this.btnPolling.Location = new System.Drawing.Point(433, 204);
            this.btnPolling.LoggingEnabled = true;
            this.btnPolling.MirrorImage = false;
            this.btnPolling.Name = "btnPolling";
            this.btnPolling.Password_Category = null;
            this.btnPolling.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnPolling.Password_Name = null;
            this.btnPolling.PrinterGroup_Category = null;
            this.btnPolling.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnPolling.PrinterGroup_Name = null;
            this.btnPolling.Size = new System.Drawing.Size(130, 37);
            this.btnPolling.SupportedPrinter = null;
            this.btnPolling.SuppressSelect = false;
            this.btnPolling.SuppressUpdate = false;
            this.btnPolling.TabIndex = 26;
            this.btnPolling.Text = "Polling";
            this.btnPolling.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnPolling.TextCorrection = 0;
            this.btnPolling.UpdateEnabled = true;
            this.btnPolling.UseMouseOver = true;
            this.btnPolling.UseVisualStyleBackColor = false;
            this.btnPolling.VersionKey = null;
            this.btnPolling.ViewMode = default(ac.Controls.ViewMode);
            this.btnPolling.Click += new System.EventHandler(this.btnPolling_Click);
            // 
            // ckRaw
            // 
            this.ckRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckRaw.AutoSize = true;
            this.ckRaw.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckRaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRaw.Location = new System.Drawing.Point(358, 6);
            this.ckRaw.Name = "ckRaw";
            this.ckRaw.Size = new System.Drawing.Size(60, 22);
            this.ckRaw.TabIndex = 24;
            this.ckRaw.Text = "Raw";
            this.ckRaw.UseVisualStyleBackColor = true;
            this.ckRaw.CheckedChanged += new System.EventHandler(this.ckRaw_CheckedChanged);
            // 
            // ckLogger
            // 
            this.ckLogger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckLogger.AutoSize = true;
            this.ckLogger.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckLogger.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckLogger.Location = new System.Drawing.Point(332, 6);
            this.ckLogger.Name = "ckLogger";
            this.ckLogger.Size = new System.Drawing.Size(84, 22);
            this.ckLogger.TabIndex = 23;
            this.ckLogger.Text = " Logger";
            this.ckLogger.UseVisualStyleBackColor = true;
            this.ckLogger.Visible = false;
            this.ckLogger.CheckedChanged += new System.EventHandler(this.ckLogger_CheckedChanged);
            // 
            // cboInput
            // 
            this.cboInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.cboInput.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cboInput.FormattingEnabled = true;
            this.cboInput.Location = new System.Drawing.Point(79, 257);
            this.cboInput.Name = "cboInput";
            this.cboInput.Size = new System.Drawing.Size(339, 32);
            this.cboInput.TabIndex = 22;
            this.cboInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboInput_KeyPress);
            this.cboInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboInput_MouseDown);
            // 
            // chkReceiptWanted
            // 
            this.chkReceiptWanted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReceiptWanted.AutoSize = true;
            this.chkReceiptWanted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReceiptWanted.Checked = true;
            this.chkReceiptWanted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReceiptWanted.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReceiptWanted.Location = new System.Drawing.Point(303, 223);
            this.chkReceiptWanted.Name = "chkReceiptWanted";
            this.chkReceiptWanted.Size = new System.Drawing.Size(115, 22);
            this.chkReceiptWanted.TabIndex = 21;
            this.chkReceiptWanted.Text = "Bestätigung";
            this.chkReceiptWanted.UseVisualStyleBackColor = true;
            // 
            // cmdSendFile
            // 
            this.cmdSendFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSendFile.BackColor = System.Drawing.Color.Transparent;
            this.cmdSendFile.ButtonImage = null;
            this.cmdSendFile.ButtonText = "Datei senden";
            this.cmdSendFile.CanGetFocus = true;
            this.cmdSendFile.CenterText = true;
            this.cmdSendFile.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSendFile.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSendFile.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendFile.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendFile.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSendFile.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSendFile.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSendFile.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSendFile.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSendFile.ControlText = "Datei senden";
            this.cmdSendFile.CornerRadius = 12;
            this.cmdSendFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSendFile.DriverAssignmentKeys = null;
            this.cmdSendFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendFile.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSendFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSendFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSendFile.GradientPosition = 0.4F;
            this.cmdSendFile.ImageAboveText = false;
            this.cmdSendFile.IsAutoSizing = false;
            this.cmdSendFile.IsSelectable = false;
            this.cmdSendFile.IsSelected = false;
            this.cmdSendFile.Location = new System.Drawing.Point(433, 75);
            this.cmdSendFile.LoggingEnabled = true;
            this.cmdSendFile.MirrorImage = false;
            this.cmdSendFile.Name = "cmdSendFile";
            this.cmdSendFile.Password_Category = null;
            this.cmdSendFile.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSendFile.Password_Name = null;
            this.cmdSendFile.PrinterGroup_Category = null;
            this.cmdSendFile.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSendFile.PrinterGroup_Name = null;
            this.cmdSendFile.Size = new System.Drawing.Size(130, 41);
            this.cmdSendFile.SupportedPrinter = null;
            this.cmdSendFile.SuppressSelect = false;
            this.cmdSendFile.SuppressUpdate = false;
            this.cmdSendFile.TabIndex = 17;
            this.cmdSendFile.Text = "Datei senden";
            this.cmdSendFile.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSendFile.TextCorrection = 0;
            this.cmdSendFile.UpdateEnabled = true;
            this.cmdSendFile.UseMouseOver = true;
            this.cmdSendFile.UseVisualStyleBackColor = false;
            this.cmdSendFile.VersionKey = null;
            this.cmdSendFile.ViewMode = default(ac.Controls.ViewMode);
            this.cmdSendFile.Click += new System.EventHandler(this.CmdSendFileClick);
            // 
            // cmdReset
            // 
            this.cmdReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdReset.BackColor = System.Drawing.Color.Transparent;
            this.cmdReset.ButtonImage = null;
            this.cmdReset.ButtonText = "Reset";
            this.cmdReset.CanGetFocus = true;
            this.cmdReset.CenterText = true;
            this.cmdReset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdReset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdReset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdReset.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdReset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdReset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdReset.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdReset.ControlText = "Reset";
            this.cmdReset.CornerRadius = 12;
            this.cmdReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdReset.DriverAssignmentKeys = null;
            this.cmdReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReset.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdReset.GradientPosition = 0.4F;
            this.cmdReset.ImageAboveText = false;
            this.cmdReset.IsAutoSizing = false;
            this.cmdReset.IsSelectable = false;
            this.cmdReset.IsSelected = false;
            this.cmdReset.Location = new System.Drawing.Point(433, 34);
            this.cmdReset.LoggingEnabled = true;
            this.cmdReset.MirrorImage = false;
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Password_Category = null;
            this.cmdReset.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdReset.Password_Name = null;
            this.cmdReset.PrinterGroup_Category = null;
            this.cmdReset.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdReset.PrinterGroup_Name = null;
            this.cmdReset.Size = new System.Drawing.Size(130, 37);
            this.cmdReset.SupportedPrinter = null;
            this.cmdReset.SuppressSelect = false;
            this.cmdReset.SuppressUpdate = false;
            this.cmdReset.TabIndex = 17;
            this.cmdReset.Text = "Reset";
            this.cmdReset.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdReset.TextCorrection = 0;
            this.cmdReset.UpdateEnabled = true;
            this.cmdReset.UseMouseOver = true;
            this.cmdReset.UseVisualStyleBackColor = false;
            this.cmdReset.VersionKey = null;
            this.cmdReset.ViewMode = default(ac.Controls.ViewMode);
            this.cmdReset.Click += new System.EventHandler(this.CmdResetClick);
            // 
            // cmdClear
            // 
            this.cmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClear.BackColor = System.Drawing.Color.Transparent;
            this.cmdClear.ButtonImage = null;
            this.cmdClear.ButtonText = "Löschen";
            this.cmdClear.CanGetFocus = true;
            this.cmdClear.CenterText = true;
            this.cmdClear.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdClear.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdClear.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdClear.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdClear.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdClear.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdClear.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdClear.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdClear.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdClear.ControlText = "Löschen";
            this.cmdClear.CornerRadius = 12;
            this.cmdClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdClear.DriverAssignmentKeys = null;
            this.cmdClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdClear.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClear.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdClear.GradientPosition = 0.4F;
            this.cmdClear.ImageAboveText = false;
            this.cmdClear.IsAutoSizing = false;
            this.cmdClear.IsSelectable = false;
            this.cmdClear.IsSelected = false;
            this.cmdClear.Location = new System.Drawing.Point(433, 161);
            this.cmdClear.LoggingEnabled = true;
            this.cmdClear.MirrorImage = false;
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Password_Category = null;
            this.cmdClear.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdClear.Password_Name = null;
            this.cmdClear.PrinterGroup_Category = null;
            this.cmdClear.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdClear.PrinterGroup_Name = null;
            this.cmdClear.Size = new System.Drawing.Size(130, 37);
            this.cmdClear.SupportedPrinter = null;
            this.cmdClear.SuppressSelect = false;
            this.cmdClear.SuppressUpdate = false;
            this.cmdClear.TabIndex = 17;
            this.cmdClear.Text = "Löschen";
            this.cmdClear.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdClear.TextCorrection = 0;
            this.cmdClear.UpdateEnabled = true;
            this.cmdClear.UseMouseOver = true;
            this.cmdClear.UseVisualStyleBackColor = false;
            this.cmdClear.VersionKey = null;
            this.cmdClear.ViewMode = default(ac.Controls.ViewMode);
            this.cmdClear.Click += new System.EventHandler(this.CmdClearClick);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.BackColor = System.Drawing.Color.Transparent;
            this.cmdSave.ButtonImage = null;
            this.cmdSave.ButtonText = "Speichern";
            this.cmdSave.CanGetFocus = true;
            this.cmdSave.CenterText = true;
            this.cmdSave.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSave.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSave.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSave.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSave.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSave.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSave.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSave.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSave.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSave.ControlText = "Speichern";
            this.cmdSave.CornerRadius = 12;
            this.cmdSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSave.DriverAssignmentKeys = null;
            this.cmdSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSave.GradientPosition = 0.4F;
            this.cmdSave.ImageAboveText = false;
            this.cmdSave.IsAutoSizing = false;
            this.cmdSave.IsSelectable = false;
            this.cmdSave.IsSelected = false;
            this.cmdSave.Location = new System.Drawing.Point(433, 120);
            this.cmdSave.LoggingEnabled = true;
            this.cmdSave.MirrorImage = false;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Password_Category = null;
            this.cmdSave.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSave.Password_Name = null;
            this.cmdSave.PrinterGroup_Category = null;
            this.cmdSave.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSave.PrinterGroup_Name = null;
            this.cmdSave.Size = new System.Drawing.Size(130, 37);
            this.cmdSave.SupportedPrinter = null;
            this.cmdSave.SuppressSelect = false;
            this.cmdSave.SuppressUpdate = false;
            this.cmdSave.TabIndex = 17;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSave.TextCorrection = 0;
            this.cmdSave.UpdateEnabled = true;
            this.cmdSave.UseMouseOver = true;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.VersionKey = null;
            this.cmdSave.ViewMode = default(ac.Controls.ViewMode);
            this.cmdSave.Click += new System.EventHandler(this.CmdSaveClick);
            // 
            // TerminalPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.pnlTerminal);
            this.MinimumSize = new System.Drawing.Size(582, 515);
            this.Name = "TerminalPanel";
            this.PanelTitle = "Terminal Panel";
            this.Size = new System.Drawing.Size(582, 515);
            this.Load += new System.EventHandler(this.TerminalPanelLoad);
            this.Enter += new System.EventHandler(this.TerminalPanel_Enter);
            this.Leave += new System.EventHandler(this.TerminalPanel_Leave);
            this.pnlTerminal.ResumeLayout(false);
            this.pnlTerminal.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
