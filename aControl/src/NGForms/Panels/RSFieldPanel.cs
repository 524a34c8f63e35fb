/*
 * Collects a value for a printer variable and sends it to the printer as raw data. The value can
 * be typed into the combo box, picked as a "#"-prefixed global variable, or read line by line from
 * a .txt file chosen from a folder list (touch mode) or a file dialog. Continue resolves the text
 * per printer through GlobalVariable.GetGlobalVariableContent, waits on the driver's hardware
 * status, and sends the value in square brackets. The handlers share the open reader _sr, the
 * _processed flag that gates reading the next line, and _printerVariable, which ShowDialog must
 * set before any value is resolved. Opening a file source, or any change of the panel's
 * visibility, closes an open reader.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using static FormatConverter.Converter;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Panel to send RS field data to the printer, either typed in or read line by line from a text file.
    /// </summary>
    internal class RSFieldPanel : SubPanel
    {
        /// <summary>
        /// Becomes cboInput.MaxLength once a key is pressed while the text starts with "#"; no code
        /// here resets it afterwards.
        /// </summary>
        private const int MAXLENGTH = 255;
        /// <summary>
        /// Full path of the text file opened in _sr, or empty when no file is open; both open
        /// buttons clear it.
        /// </summary>
        private string _file = "";
        /// <summary>
        /// Set by ShowDialog and passed to every GetGlobalVariableContent call in preview and send;
        /// it is null until ShowDialog runs.
        /// </summary>
        private PrinterVariable _printerVariable;

        /// <summary>
        /// True when the current line was sent or was empty. It starts true so the first file pass
        /// reads a line; the loop sets it false after each ReadLine and ProcessRS sets it back to
        /// true.
        /// </summary>
        private bool _processed = true;
        /// <summary>
        /// A non-null reader makes Continue run the line-by-line loop instead of a single send. It
        /// is closed and nulled by both open buttons, by VisibleChanged and at the end of that
        /// loop.
        /// </summary>
        private StreamReader _sr;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Windows.Forms.Control"/> class.
        /// </summary>
        public RSFieldPanel()
        {
            // Only lays out the controls; none of the touch, colour, translation or USB setup of
            // the other constructor is done.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.Windows.Forms.Control"/> class.
        /// </summary>
        public RSFieldPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            // Outside touch mode the keyboard is hidden and the file list takes its space: with
            // the designer sizes the list panel grows from 180 to 180 + 186 = 366 px.
            if (!Program.Touch)
                FileSelect.Height += touchKeyboard1.Height;

            touchKeyboard1.Visible = Program.Touch;
            touchKeyboard1.BackColor = BackColor;
            touchKeyboard1.SetColor();
            // Clears the designer placeholder text so an empty preview is shown until a global
            // variable is resolved.
            lblGlobalContent.Text = "";
            SetTranslation();

            var usbRootPath = AppConfig.GetInstance.UsbRootPath;
            // The USB button appears only in touch mode, and only if a USB root path is configured
            // and the folder exists when the panel is built.
            cmdOpenUSB.Visible = Program.Touch && usbRootPath != "" && Directory.Exists(usbRootPath);
        }

        /// <summary>
        /// Sets the translation.
        /// </summary>
        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrVarInputPanel;
            labRSData.Text = NGResource.StrRSField + ":";
            cmdContinue.ControlText = NGResource.StrContinue;
            cmdOpenUSB.ControlText = NGResource.StrUSB;
            btnPrint.ControlText = NGResource.StrTestPrint;
            cmdOpen.ControlText = NGResource.StrOpenFile;
        }

        /// <summary>
        /// Shows no window itself: it stores the variable, puts its current value into the combo
        /// box, and if the trimmed, lower-cased name equals "#" plus a global variable's name,
        /// switches the text to that global. Example: a variable named " #Lot " and a global "Lot"
        /// give "#lot" on both sides, so the text becomes "#Lot" and its content is previewed. The
        /// panel title becomes the variable name last.
        /// </summary>
        public void ShowDialog(PrinterVariable ovar)
        {
            _printerVariable = ovar;
            // Whether this assignment refreshes the preview depends on whether Load has already
            // attached the TextChanged handler; the explicit ShowPreview below covers the
            // global-variable match.
            cboInput.Text = ovar.Value;

            if (Program.GlobalVariables && File.Exists(Program.DefaultGlobalVariablesXml))
            {
                // The global list is re-read from the XML file on every call, and the loop stops
                // at the first matching name.
                var vars = GlobalVariable.GetVariablesFromConnector(Program.DefaultGlobalVariablesXml, FormController.Printer);
                foreach (var o in vars)
                    if (ovar.Name.Trim().ToLower(CultureInfo.InvariantCulture) ==
                        "#" + o.Name.Trim().ToLower(CultureInfo.InvariantCulture))
                    {
                        cboInput.Text = "#" + o.Name;
                        ShowPreview();
                        break;
                    }
            }
            PanelTitle = ovar.Name;
        }

        /// <summary>
        /// Fills the global-variable choices first, then focuses and selects the whole text so
        /// typing replaces the current value.
        /// </summary>
        private void RSFieldPanel_Load(object sender, EventArgs e)
        {
            FillGlobalVariables();

            cboInput.Focus();
            cboInput.SelectAll();
        }

        /// <summary>
        /// Each global variable is offered as "#" plus its name, the same form ShowDialog and
        /// ShowPreview recognise. Items are appended to whatever the combo box already holds.
        /// </summary>
        private void FillGlobalVariables()
        {
            if (Program.GlobalVariables && File.Exists(Program.DefaultGlobalVariablesXml))
            {
                var vars = GlobalVariable.GetVariablesFromConnector(Program.DefaultGlobalVariablesXml, FormController.Printer);
                foreach (var pv in vars)
                    cboInput.Items.Add("#" + pv.Name);
            }
            // The text handlers are attached here rather than in InitializeComponent, so only text
            // changes made after Load refresh the preview and Continue's enabled state.
            cboInput.TextChanged += cboInput_TextChanged;
            cboInput.SelectedIndexChanged += cboInput_SelectedIndexChanged;
        }

        /// <summary>
        /// Handles the Click event of the cmdContinue control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdContinue_Click(object sender, EventArgs e)
        {
            // Continue works in three modes. While the file list is showing, it opens the selected
            // folder or file. With an open reader, it sends the file's lines. Otherwise it sends
            // the combo text once. Any exception is logged, and the cursor is reset in every case.
            try
            {
                if (FileSelect.Visible)
                {
                    if (lstFormats.SelectedItem != null)
                    {
                        // Folder entries, including the "<..>" parent entry, hold a directory
                        // path, so this check is what makes a selection navigate: the list is
                        // reloaded with that folder and stays open.
                        if (Directory.Exists(((LocalPrintFormat)lstFormats.SelectedItem).FullPath))
                        {
                            LoadtxtFromDisk(((LocalPrintFormat)lstFormats.SelectedItem).FullPath, false, "", true);
                            return;
                        }
                        // With multi-select, SelectedItem is the first selected entry. Its path is
                        // kept and a reader is opened, so the next Continue skips this branch and
                        // runs the line loop.
                        _file = ((LocalPrintFormat)lstFormats.SelectedItem).FullPath;
                        cboInput.Text = ((LocalPrintFormat)lstFormats.SelectedItem).FileName;
                        _sr = new StreamReader(_file);
                    }
                    // The list closes whether a file was opened or nothing was selected.
                    FileSelect.Visible = false;
                    return;
                }

                if (_sr != null)
                {
                    // Reads and sends one line per pass while the stream has data and this panel
                    // is still the current screen. A new line is taken only after the previous one
                    // was sent or was empty, which ProcessRS marks by setting _processed; until then
                    // the same text is offered again on the next pass.
                    while (_sr.Peek() >= 0 && FormController.CurrentScreen == this)
                    {
                        if (_processed)
                        {
                            btnPrint.Visible = true;
                            // Assigning the line below raises TextChanged once Load has attached
                            // the handlers, and ShowPreview then sets Continue's enabled state
                            // from the new text's length.
                            cmdContinue.Enabled = false;
                            cboInput.Text = _sr.ReadLine();
                            _processed = false;
                        }
                        // If the printer status never allows a send, _processed stays false and
                        // the same text is resolved and offered again on the next pass.
                        ProcessLine();
                        // Pumping messages lets a screen change or other input take effect while
                        // the loop runs; leaving the screen ends the loop at its next check.
                        Application.DoEvents();
                    }
                    // Reached at end of file or when the screen changes; in the latter case the
                    // unread lines are dropped with the reader.
                    cmdContinue.Enabled = false;
                    _sr.Close();
                    _sr = null;
                }
                else
                {
                    // Without an open file the current combo text is resolved and sent once.
                    ProcessLine();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Processes the line.
        /// </summary>
        private void ProcessLine()
        {
            // With group controllers, every connected member of each group that contains this
            // panel's controller gets its own resolved value and send. Otherwise only this
            // controller's printer is used.
            if (FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (var controller in FormController.Printer.GroupControllers)
                    if (controller.Printer.Group.Contains(FormController))
                    {
                        foreach (
                            var sender in controller.Printer.Group.Where(sender => PrinterGroup.CheckGroupConnection(sender)))
                        {
                            // The lookup takes the member's printer, so a global variable can
                            // resolve to different content on each printer.
                            var sText = GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable, Program.DefaultGlobalVariablesXml, sender.Printer);
                            // ProcessRS writes each resolved value into cboInput.Text, so the call
                            // for the next member receives that value as its input.
                            ProcessRS(sender, sText);
                        }
                    }
            }
            else
            {
                // Without a controller or driver nothing is resolved or sent, and _processed keeps
                // its value.
                if (FormController != null && FormController.Driver != null)
                {
                    var sText = GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable, Program.DefaultGlobalVariablesXml, FormController.Printer);
                    // Locking on the driver object serialises this send with other code that locks
                    // the same driver; the group path above takes no lock.
                    lock (FormController.Driver)
                    {
                        ProcessRS(FormController, sText);
                    }
                }
            }
        }

        /// <summary>
        /// Processes the RS.
        /// </summary>
        /// <param name="formController">The form controller.</param>
        /// <param name="sValue">The s value.</param>
        private void ProcessRS(FormController formController, string sValue)
        {
            // An empty resolved value sends nothing and counts as processed, so the file loop goes
            // on to the next line.
            if (sValue.Length > 0)
            {
                // Writing the resolved value into the combo raises TextChanged, so the preview and
                // Continue state follow it.
                cboInput.Text = sValue;
                // With no driver, or a driver that is not connected, nothing is sent and
                // _processed stays false, so the file loop retries this line while the screen
                // stays current.
                if (formController != null && formController.Driver != null && formController.Driver.IsConnected)
                {
                    // Only Simulation is switched to Printing, and the mode stays switched after
                    // the send; other modes are left as they are.
                    if (formController.Driver.PrintMode == PrinterDriver.PrinterMode.Simulation)
                        formController.Driver.PrintMode = PrinterDriver.PrinterMode.Printing;
                    // This first read is overwritten inside the loop; only the values read there
                    // decide whether a send happens.
                    var status = formController.Driver.HardwarePrinterStatus;
                    var toPrint = false;
                    // Polls the printer status until it reports one of the handled values or the
                    // panel stops being the current screen. Any other status value keeps the loop
                    // polling, with messages pumped and a short pause between reads, so the send
                    // waits here while the screen stays responsive. Continue is disabled first, so
                    // pressing it again cannot send the same value a second time while this one waits.
                    cmdContinue.Enabled = false;
                    // The loop ends when this panel's controller leaves the screen, even though
                    // the status comes from the controller passed in, which can be a group member.
                    while (FormController.CurrentScreen == this)
                    {
                        status = formController.Driver.HardwarePrinterStatus;
                        // This is the only status value that leads to a send.
                        if (status == 8)
                        {
                            toPrint = true;
                            break;
                        }
                        // This value and the next end the wait without sending, so _processed
                        // stays false.
                        if (status == 4)
                        {
                            break;
                        }
                        if (status == 0)
                        {
                            break;
                        }
                        // Ends the wait without sending and shows a warning built from two
                        // translated resources.
                        if (status == 100)
                        {
                            WarningMessage.ShowMessage(NGResource.StrNo + ": " + NGResource.StrRSField);
                            break;
                        }
                        Application.DoEvents();
                        // Status is polled every 100 ms with no limit on the number of reads.
                        System.Threading.Thread.Sleep(100);
                    }
                    if (toPrint)
                    {
                        // Example: "A1" becomes "[A1]", sent as the four ASCII bytes 5B 41 31 5D.
                        // Characters outside ASCII are encoded as '?' by Encoding.ASCII.
                        var s = "[" + sValue + "]";
                        formController.Driver.SendRawData(Encoding.ASCII.GetBytes(s), true, false);
                        // Only a real send marks the line done, so the file loop reads the next
                        // one.
                        _processed = true;
                    }

                    // After every wait outcome the test print button is shown and Continue is
                    // disabled.
                    btnPrint.Visible = true;
                    cmdContinue.Enabled = false;


                }
            }
            else
                _processed = true;
        }

        /// <summary>
        /// Handles the KeyDown event of the cboInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void cboInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same path as clicking Continue; the handler ignores its sender and
            // event arguments.
            if (cboInput.Text.Length > 0 && cboInput.Text.StartsWith("#")) cboInput.MaxLength = MAXLENGTH;
            if (e.KeyCode == Keys.Return) cmdContinue_Click(this, null);
        }

        /// <summary>
        /// Handles the Click event of the cboInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboInput_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a "#" entry from the drop-down shows its resolved content at once.
            ShowPreview();
        }

        /// <summary>
        /// Handles the TextChanged event of the cboInput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboInput_TextChanged(object sender, EventArgs e)
        {
            ShowPreview();
        }

        /// <summary>
        /// Shows the content of the selected global variable.
        /// </summary>
        public void ShowPreview()
        {
            // Continue is enabled exactly when the text is non-empty. Text starting with "#" is
            // resolved for display only, nothing is sent. In group mode each connected member's
            // content is joined, for example "A1 | A2". Plain text hides the label.
            cmdContinue.Enabled = cboInput.Text.Length > 0;
            if (cboInput.Text.StartsWith("#"))
            {
                var sText = "";
                if (FormController.Printer.GroupControllers.Count > 0)
                {
                    foreach (var controller in FormController.Printer.GroupControllers)
                        if (controller.Printer.Group.Contains(FormController))
                        {
                            foreach (
                                var sender in controller.Printer.Group.Where(sender => PrinterGroup.CheckGroupConnection(sender)))
                            {
                                // The separator goes only between values, never before the first.
                                if (sText.Length > 0)
                                    sText += " | ";
                                sText += GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable, Program.DefaultGlobalVariablesXml, sender.Printer);
                            }
                        }
                }
                else
                {
                    sText = GlobalVariable.GetGlobalVariableContent(cboInput.Text, _printerVariable, Program.DefaultGlobalVariablesXml, FormController.Printer);
                }
                lblGlobalContent.Text = sText;
                lblGlobalContent.Visible = true;
            }
            else
            {
                lblGlobalContent.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdOpenUSB control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdOpenUSB_Click(object sender, EventArgs e)
        {
            // Resets the file state and closes any open reader before toggling the list, so a
            // half-read file cannot continue from a new selection.
            _file = "";
            cboInput.Text = "";
            if (_sr != null)
            {
                _sr.Close();
                _sr = null;
            }
            FileSelect.Visible = !FileSelect.Visible;
            if (FileSelect.Visible)
            {
                // If the USB folder is gone, the list is shown with whatever it held before,
                // without being reloaded.
                if (AppConfig.GetInstance.UsbRootPath != "" && Directory.Exists(AppConfig.GetInstance.UsbRootPath))
                    LoadtxtFromDisk(AppConfig.GetInstance.UsbRootPath, false, "", true);

                // Both buttons' images change together, so they show the same list state whichever
                // button toggled it.
                cmdOpenUSB.ButtonImage = Properties.Resources.UpSC;
                cmdOpen.ButtonImage = Properties.Resources.UpSC;
                
                // The list is sized to the panel, which was enlarged in the constructor when the
                // keyboard is hidden.
                lstFormats.Height = FileSelect.Height;
            }
            else
            {
                cmdOpenUSB.ButtonImage = Properties.Resources.DownSC;
                cmdOpen.ButtonImage = Properties.Resources.DownSC;
      
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdOpen control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdOpen_Click(object sender, EventArgs e)
        {
            // Same reset as the USB button. In touch mode the list toggles and shows the
            // configured format path instead of the USB root.
            _file = "";
            cboInput.Text = "";
            if (_sr != null)
            {
                _sr.Close();
                _sr = null;
            }
            if (Program.Touch)
            {
                FileSelect.Visible = !FileSelect.Visible;
                if (FileSelect.Visible)
                {
                    cmdOpenUSB.ButtonImage = Properties.Resources.UpSC;
                    cmdOpen.ButtonImage = Properties.Resources.UpSC;
                    LoadtxtFromDisk(AppConfig.GetInstance.FormatPath, false, "", true);
                }
                else
                {
                    cmdOpen.ButtonImage = Properties.Resources.DownSC;
                    cmdOpenUSB.ButtonImage = Properties.Resources.DownSC;
                }
                return;
            }
            // Outside touch mode a standard file dialog is shown instead of the list. A cancelled
            // dialog or a missing file leaves _file empty. A chosen file is opened for reading as a
            // list selection is, and its lines are sent on the next Continue.
            var fileName = ShowOpenFileDialog("txt");
            if (fileName == "" || !File.Exists(fileName)) return;
            _file = fileName;
            cboInput.Text = Path.GetFileName(_file);
            // The list is not shown in this mode, so the next Continue goes straight to the line
            // loop.
            _sr = new StreamReader(_file);
        }

        /// <summary>
        /// Adds the text files of the folder to the list.
        /// </summary>
        /// <param name="sPath"></param>
        private void AddtxtFilesToList(string sPath)
        {
            // Lists every file whose extension is ".txt" in any letter case, in the order
            // Directory.GetFiles returns them. A file whose first line starts with "~" is skipped;
            // an empty file, whose first ReadLine gives null, is still listed.
            foreach (var f in Directory.GetFiles(sPath))
            {
                var fi = new FileInfo(f);
                if (fi.Extension.ToLower(CultureInfo.InvariantCulture) == ".txt")
                {
                    var name = "";
                    // The file is opened only to read its first line, and the reader is disposed
                    // before the entry is added.
                    using (var sr = File.OpenText(f))
                        name = sr.ReadLine();
                    if (name != null && name.StartsWith("~")) continue;
                    // The entry shows the trimmed file name and records the file's size in bytes.
                    var lpf = new LocalPrintFormat(f, new FileInfo(f).Name.Trim(), FormatConversion.PrismLabelEditor2ndGen) { FileSize = new FileInfo(f).Length };
                    lstFormats.Items.Add(lpf);
                }
            }
        }

        /// <summary>
        /// Loads the text files and the folders of the path into the list.
        /// </summary>
        /// <param name="sPath"></param>
        /// <param name="bRecurse"></param>
        /// <param name="sSuffix"></param>
        /// <param name="bClear"></param>
        public string[] LoadtxtFromDisk(string sPath, bool bRecurse, string sSuffix, bool bClear)
        {
            // A missing folder shows an error with the USB resource text and returns an empty
            // array without touching the list. All calls here pass bRecurse false, an empty suffix
            // and bClear true.
            if (!Directory.Exists(sPath))
            {
                ErrorMessage.ShowMessage(NGResource.StrUSB);
                return new string[0];
            }
            if (sSuffix == "")
                sSuffix = "*" + FormController.Driver.DefaultSuffix;
            var fName = new string[0];
            try
            {
                fName = Directory.GetFiles(sPath, sSuffix);
            }
            catch (Exception)
            {
                // A failing file search returns the empty array and leaves the list unchanged.
                return fName;
            }
            // Redraw is suspended while the entries are added and resumed by EndUpdate below.
            lstFormats.BeginUpdate();
            if (bClear)
                lstFormats.Items.Clear();
            // Unsorted keeps insertion order: parent entry first, then folders, then text files.
            lstFormats.Sorted = false;


            if (!bRecurse)
            {
                // Both paths pass through Conversion.Backslash before they are compared, so the
                // format root gets no "<..>" entry and the user cannot leave it by that route.
                if (Conversion.Backslash(sPath) != Conversion.Backslash(AppConfig.GetInstance.FormatPath))
                    if (new DirectoryInfo(sPath).Parent != null)
                    {
                        var di = new DirectoryInfo(sPath).Parent;
                        if (di != null)
                        {
                            var parent = di.FullName;
                            var lpf = new LocalPrintFormat(parent, "<..>", true, FormatConversion.PrismLabelEditor2ndGen);
                            lstFormats.Items.Add(lpf);
                        }
                    }
                var dirs = Directory.GetDirectories(sPath);
                foreach (var d in dirs)
                {
                    var dirInfo = new DirectoryInfo(d);
                    // Names are compared after ToUpper, so "Log" or "log" is hidden as well;
                    // folders starting with "LOGFILES_" and hidden folders are skipped too.
                    var hideFolders = new ArrayList(){"LOG","TOOLS","NGBKP"	,"RPBACKUP", "NGBACKUP"};

                    if ((dirInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden) continue;
                    if (hideFolders.Contains(dirInfo.Name.ToUpper()) ) continue;
                    if (dirInfo.Name.ToUpper().StartsWith("LOGFILES_") ) continue;
                    
                    // A folder entry shows its upper-cased name in angle brackets and stores the
                    // full path that Continue checks with Directory.Exists.
                    var lpf = new LocalPrintFormat(d, "<" + dirInfo.Name.ToUpper() + ">", true, FormatConversion.PrismLabelEditor2ndGen);
                    lstFormats.Items.Add(lpf);
                }
            }
            AddtxtFilesToList(sPath);
            lstFormats.EndUpdate();
            lstFormats.Sorted = false;
            return fName;
        }

        /// <summary>
        /// Shows the open dialog.
        /// sExt is the default extension and default filter
        /// </summary>
        private string ShowOpenFileDialog(string sExt)
        {
            // Returns the chosen path, or an empty string on cancel, on an empty file name or
            // after a logged exception. Only "txt" sets a default extension and filter.
            try
            {
                var dlg = new OpenFileDialog();
                dlg.AddExtension = true;
                dlg.FileName = "";
                if (sExt == "txt")
                {
                    dlg.DefaultExt = "txt";
                    dlg.Filter = "txt  (*.txt)|*.txt";
                }

                if (dlg.ShowDialog() == DialogResult.OK)
                    if (dlg.FileName.Length > 0)
                    {
                        return dlg.FileName;
                    }
                return "";
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
                return "";
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdUpSmall control.
        /// </summary>
        private void cmdUpSmall_Click(object sender, EventArgs e)
        {
            // The small buttons pass false and the big buttons true to the same scroll helpers.
            Functions.ScrollUp(lstFormats, false);
        }

        /// <summary>
        /// Handles the Click event of the cmdDownSmall control.
        /// </summary>
        private void cmdDownSmall_Click(object sender, EventArgs e)
        {
            Functions.ScrollDown(lstFormats, false);
        }

        /// <summary>
        /// Handles the Click event of the cmdUp control.
        /// </summary>
        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(lstFormats, true);
        }

        /// <summary>
        /// Handles the Click event of the cmdDown control.
        /// </summary>
        private void cmdDown_Click(object sender, EventArgs e)
        {
            Functions.ScrollDown(lstFormats, true);
        }

        /// <summary>
        /// Handles the VisibleChanged event of the RSFieldPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RSFieldPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change, showing as well as hiding. An open reader is
            // closed, so a partly sent file has to be opened again.
            if (_sr != null)
            {
                _sr.Close();
                _sr = null;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The wait message is shown topmost and messages are pumped so it paints before the
            // trigger calls run on the UI thread.
            var wait = new WaitMessage(NGResource.StrPleaseWait, false, null);
            wait.Show();
            wait.Refresh();
            wait.TopMost = true;
            Application.DoEvents();
            if (FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (var controller in FormController.Printer.GroupControllers)
                    if (controller.Printer.Group.Contains(FormController))
                    {
                        // Only group members that pass CheckGroupConnection are triggered, which
                        // is the same filter used when sending.
                        foreach (
                            var sender2 in controller.Printer.Group.Where(sender2 => PrinterGroup.CheckGroupConnection(sender2))
                            )
                            sender2.Driver.TriggerPrint(true);
                    }
            }

            else
            {
                // Without groups, PrinterDriver.TriggerPrint(true) is called directly.
                PrinterDriver.TriggerPrint(true);
            }
            wait.Close();

            // Stays hidden until the next send or file line shows it again.
            btnPrint.Visible = false;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lstFormats control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void LstFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Continue is enabled whenever at least one list entry is selected, which is what the
            // Continue handler needs in order to open a folder or a file.
            cmdContinue.Enabled = lstFormats.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Panel holding the file list and its scroll buttons. It overlaps the input area and
        /// starts hidden.
        /// </summary>
        private Panel FileSelect;
        private TorviNor.Buttons.FlexButton cmdContinue;
        private Label labRSData;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private ComboBox cboInput;
        private TorviNor.Buttons.FlexButton cmdOpen;
        private Label lblGlobalContent;
        private ListBox lstFormats;
        private TorviNor.Buttons.FlexButton cmdDownSmall;
        private TorviNor.Buttons.FlexButton cmdUpSmall;
        private TorviNor.Buttons.FlexButton cmdDown;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdOpenUSB;
        private SplitContainer spScrollButtons;
        private SplitContainer spUp;
        private SplitContainer spDown;
        private TorviNor.Buttons.FlexButton btnPrint;

        /// <summary>
        /// Builds the layout: a hidden file panel with a multi-select list and stacked up and down
        /// scroll buttons, Continue disabled at start, and the test print button hidden. The Load
        /// and VisibleChanged handlers are wired here, while the combo box's TextChanged and
        /// SelectedIndexChanged handlers are added later in FillGlobalVariables.
        /// </summary>
        private void InitializeComponent()
        {
            this.FileSelect = new Panel();
            this.spScrollButtons = new SplitContainer();
            this.spUp = new SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdUpSmall = new TorviNor.Buttons.FlexButton();
            this.spDown = new SplitContainer();
            this.cmdDownSmall = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.lstFormats = new ListBox();
            this.lblGlobalContent = new Label();
            this.labRSData = new Label();
            this.cboInput = new ComboBox();
            this.cmdContinue = new TorviNor.Buttons.FlexButton();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.cmdOpen = new TorviNor.Buttons.FlexButton();
            this.cmdOpenUSB = new TorviNor.Buttons.FlexButton();
            this.btnPrint = new TorviNor.Buttons.FlexButton();
            this.FileSelect.SuspendLayout();
            ((ISupportInitialize)(this.spScrollButtons)).BeginInit();
            this.spScrollButtons.Panel1.SuspendLayout();
            this.spScrollButtons.Panel2.SuspendLayout();
            this.spScrollButtons.SuspendLayout();
            ((ISupportInitialize)(this.spUp)).BeginInit();
            this.spUp.Panel1.SuspendLayout();
            this.spUp.Panel2.SuspendLayout();
            this.spUp.SuspendLayout();
            ((ISupportInitialize)(this.spDown)).BeginInit();
            this.spDown.Panel1.SuspendLayout();
            this.spDown.Panel2.SuspendLayout();
            this.spDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // FileSelect
            // 
            this.FileSelect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.FileSelect.Controls.Add(this.spScrollButtons);
            this.FileSelect.Controls.Add(this.lstFormats);
            this.FileSelect.Location = new Point(27, 61);
            this.FileSelect.Name = "FileSelect";
            this.FileSelect.Size = new Size(551, 180);
            this.FileSelect.TabIndex = 0;
            this.FileSelect.Visible = false;
            // 
            // spScrollButtons
            // 
            this.spScrollButtons.Dock = DockStyle.Right;
            this.spScrollButtons.Location = new Point(502, 0);
            this.spScrollButtons.Name = "spScrollButtons";
            this.spScrollButtons.Orientation = Orientation.Horizontal;
            this.spScrollButtons.Panel1.Controls.Add(this.spUp);
            this.spScrollButtons.Panel2.Controls.Add(this.spDown);
            this.spScrollButtons.Size = new Size(49, 180);
            this.spScrollButtons.SplitterDistance = 87;
            this.spScrollButtons.TabIndex = 14;
            // 
            // spUp
            // 
            this.spUp.Dock = DockStyle.Fill;
            this.spUp.Location = new Point(0, 0);
            this.spUp.Name = "spUp";
            this.spUp.Orientation = Orientation.Horizontal;
            this.spUp.Panel1.Controls.Add(this.cmdUp);
            this.spUp.Panel2.Controls.Add(this.cmdUpSmall);
            this.spUp.Size = new Size(49, 87);
            this.spUp.SplitterDistance = 41;
            this.spUp.TabIndex = 15;
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = Color.Transparent;
            this.cmdUp.BackImage = Properties.Resources.UpBig;
            this.cmdUp.ButtonImage = Properties.Resources.UpBig;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = SystemColors.Highlight;
            this.cmdUp.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdUp.Color_Selected_Border = Color.Yellow;
            this.cmdUp.Color_Selected_Glow = Color.Yellow;
            this.cmdUp.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdUp.ControlText = "";
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = Cursors.Hand;
            this.cmdUp.Dock = DockStyle.Fill;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = SystemColors.InactiveCaption;
            this.cmdUp.FlatStyle = FlatStyle.Flat;
            this.cmdUp.Font = new Font("Tahoma", 14.25F);
            this.cmdUp.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.ImeMode = ImeMode.NoControl;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.Location = new Point(0, 0);
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.Size = new Size(49, 41);
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TabIndex = 10;
            this.cmdUp.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = default(ViewMode);
            this.cmdUp.Click += new EventHandler(this.cmdUp_Click);
            // 
            // cmdUpSmall
            // 
            this.cmdUpSmall.BackColor = Color.Transparent;
            this.cmdUpSmall.BackImage = Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonImage = Properties.Resources.UpButton;
            this.cmdUpSmall.ControlText = null;
            this.cmdUpSmall.CanGetFocus = true;
            this.cmdUpSmall.CenterText = false;
            this.cmdUpSmall.Color = SystemColors.ActiveCaption;
            this.cmdUpSmall.Color_Border = SystemColors.ControlDarkDark;
            this.cmdUpSmall.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Glow = SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Hover = SystemColors.Highlight;
            this.cmdUpSmall.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdUpSmall.Color_Selected_Border = Color.Yellow;
            this.cmdUpSmall.Color_Selected_Glow = Color.Yellow;
            this.cmdUpSmall.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdUpSmall.ControlText = "";
            this.cmdUpSmall.CornerRadius = 12;
            this.cmdUpSmall.Cursor = Cursors.Hand;
            this.cmdUpSmall.Dock = DockStyle.Fill;
            this.cmdUpSmall.DriverAssignmentKeys = null;
            this.cmdUpSmall.FlatAppearance.BorderColor = SystemColors.InactiveCaption;
            this.cmdUpSmall.FlatStyle = FlatStyle.Flat;
            this.cmdUpSmall.Font = new Font("Tahoma", 14.25F);
            this.cmdUpSmall.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdUpSmall.GradientPosition = 0.4F;
            this.cmdUpSmall.ImageAboveText = false;
            this.cmdUpSmall.ImeMode = ImeMode.NoControl;
            this.cmdUpSmall.IsAutoSizing = false;
            this.cmdUpSmall.IsSelectable = false;
            this.cmdUpSmall.IsSelected = false;
            this.cmdUpSmall.Location = new Point(0, 0);
            this.cmdUpSmall.LoggingEnabled = true;
            this.cmdUpSmall.MirrorImage = false;
            this.cmdUpSmall.Name = "cmdUpSmall";
            this.cmdUpSmall.Password_Category = null;
            this.cmdUpSmall.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.Password_Name = null;
            this.cmdUpSmall.PrinterGroup_Category = null;
            this.cmdUpSmall.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.PrinterGroup_Name = null;
            this.cmdUpSmall.Size = new Size(49, 42);
            this.cmdUpSmall.SupportedPrinter = null;
            this.cmdUpSmall.SuppressSelect = false;
            this.cmdUpSmall.SuppressUpdate = false;
            this.cmdUpSmall.TabIndex = 12;
            this.cmdUpSmall.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdUpSmall.TextCorrection = 0;
            this.cmdUpSmall.UpdateEnabled = true;
            this.cmdUpSmall.UseMouseOver = false;
            this.cmdUpSmall.UseVisualStyleBackColor = false;
            this.cmdUpSmall.VersionKey = null;
            this.cmdUpSmall.ViewMode = default(ViewMode);
            this.cmdUpSmall.Click += new EventHandler(this.cmdUpSmall_Click);
            // 
            // spDown
            // 
            this.spDown.Dock = DockStyle.Fill;
            this.spDown.Location = new Point(0, 0);
            this.spDown.Name = "spDown";
            this.spDown.Orientation = Orientation.Horizontal;
            this.spDown.Panel1.Controls.Add(this.cmdDownSmall);
            this.spDown.Panel2.Controls.Add(this.cmdDown);
            this.spDown.Size = new Size(49, 89);
            this.spDown.SplitterDistance = 38;
            this.spDown.TabIndex = 16;
            // 
            // cmdDownSmall
            // 
            this.cmdDownSmall.BackColor = Color.Transparent;
            this.cmdDownSmall.BackImage = Properties.Resources.downButton;
            this.cmdDownSmall.ButtonImage = Properties.Resources.downButton;
            this.cmdDownSmall.ControlText = null;
            this.cmdDownSmall.CanGetFocus = true;
            this.cmdDownSmall.CenterText = false;
            this.cmdDownSmall.Color = SystemColors.ActiveCaption;
            this.cmdDownSmall.Color_Border = SystemColors.ControlDarkDark;
            this.cmdDownSmall.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Glow = SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Hover = SystemColors.Highlight;
            this.cmdDownSmall.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdDownSmall.Color_Selected_Border = Color.Yellow;
            this.cmdDownSmall.Color_Selected_Glow = Color.Yellow;
            this.cmdDownSmall.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdDownSmall.ControlText = "";
            this.cmdDownSmall.CornerRadius = 12;
            this.cmdDownSmall.Cursor = Cursors.Hand;
            this.cmdDownSmall.Dock = DockStyle.Fill;
            this.cmdDownSmall.DriverAssignmentKeys = null;
            this.cmdDownSmall.FlatAppearance.BorderColor = SystemColors.InactiveCaption;
            this.cmdDownSmall.FlatStyle = FlatStyle.Flat;
            this.cmdDownSmall.Font = new Font("Tahoma", 14.25F);
            this.cmdDownSmall.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdDownSmall.GradientPosition = 0.4F;
            this.cmdDownSmall.ImageAboveText = false;
            this.cmdDownSmall.ImeMode = ImeMode.NoControl;
            this.cmdDownSmall.IsAutoSizing = false;
            this.cmdDownSmall.IsSelectable = false;
            this.cmdDownSmall.IsSelected = false;
            this.cmdDownSmall.Location = new Point(0, 0);
            this.cmdDownSmall.LoggingEnabled = true;
            this.cmdDownSmall.MirrorImage = false;
            this.cmdDownSmall.Name = "cmdDownSmall";
            this.cmdDownSmall.Password_Category = null;
            this.cmdDownSmall.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.Password_Name = null;
            this.cmdDownSmall.PrinterGroup_Category = null;
            this.cmdDownSmall.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.PrinterGroup_Name = null;
            this.cmdDownSmall.Size = new Size(49, 38);
            this.cmdDownSmall.SupportedPrinter = null;
            this.cmdDownSmall.SuppressSelect = false;
            this.cmdDownSmall.SuppressUpdate = false;
            this.cmdDownSmall.TabIndex = 13;
            this.cmdDownSmall.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdDownSmall.TextCorrection = 0;
            this.cmdDownSmall.UpdateEnabled = true;
            this.cmdDownSmall.UseMouseOver = false;
            this.cmdDownSmall.UseVisualStyleBackColor = false;
            this.cmdDownSmall.VersionKey = null;
            this.cmdDownSmall.ViewMode = default(ViewMode);
            this.cmdDownSmall.Click += new EventHandler(this.cmdDownSmall_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = Color.Transparent;
            this.cmdDown.BackImage = Properties.Resources.DownBig;
            this.cmdDown.ButtonImage = Properties.Resources.DownBig;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = SystemColors.Highlight;
            this.cmdDown.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdDown.Color_Selected_Border = Color.Yellow;
            this.cmdDown.Color_Selected_Glow = Color.Yellow;
            this.cmdDown.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdDown.ControlText = "";
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = Cursors.Hand;
            this.cmdDown.Dock = DockStyle.Fill;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = SystemColors.InactiveCaption;
            this.cmdDown.FlatStyle = FlatStyle.Flat;
            this.cmdDown.Font = new Font("Tahoma", 14.25F);
            this.cmdDown.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.ImeMode = ImeMode.NoControl;
            this.cmdDown.IsAutoSizing = false;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.Location = new Point(0, 0);
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.Size = new Size(49, 47);
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TabIndex = 11;
            this.cmdDown.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = default(ViewMode);
            this.cmdDown.Click += new EventHandler(this.cmdDown_Click);
            // 
            // lstFormats
            // 
            this.lstFormats.AllowDrop = true;
            this.lstFormats.BackColor = Color.Gainsboro;
            this.lstFormats.Dock = DockStyle.Fill;
            this.lstFormats.Font = new Font("Microsoft Sans Serif", 18F);
            this.lstFormats.ForeColor = SystemColors.MenuText;
            this.lstFormats.FormattingEnabled = true;
            this.lstFormats.ItemHeight = 29;
            this.lstFormats.Location = new Point(0, 0);
            this.lstFormats.Name = "lstFormats";
            this.lstFormats.SelectionMode = SelectionMode.MultiSimple;
            this.lstFormats.Size = new Size(551, 180);
            this.lstFormats.TabIndex = 1;
            this.lstFormats.SelectedIndexChanged += new EventHandler(this.LstFormats_SelectedIndexChanged);
            // 
            // lblGlobalContent
            // 
            this.lblGlobalContent.AutoSize = true;
            this.lblGlobalContent.Enabled = false;
            this.lblGlobalContent.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblGlobalContent.ForeColor = SystemColors.ControlDarkDark;
            this.lblGlobalContent.Location = new Point(136, 26);
            this.lblGlobalContent.Name = "lblGlobalContent";
            this.lblGlobalContent.Size = new Size(156, 24);
            this.lblGlobalContent.TabIndex = 14;
            this.lblGlobalContent.Text = "(GlobalContent)";
            this.lblGlobalContent.Visible = false;
            // 
            // labRSData
            // 
            this.labRSData.AutoSize = true;
            this.labRSData.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labRSData.ForeColor = SystemColors.ActiveCaptionText;
            this.labRSData.Location = new Point(23, 26);
            this.labRSData.Name = "labRSData";
            this.labRSData.Size = new Size(91, 24);
            this.labRSData.TabIndex = 14;
            this.labRSData.Text = "RS-Data:";
            // 
            // cboInput
            // 
            this.cboInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboInput.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboInput.FormattingEnabled = true;
            this.cboInput.Location = new Point(27, 71);
            this.cboInput.Name = "cboInput";
            this.cboInput.Size = new Size(538, 33);
            this.cboInput.TabIndex = 16;
            this.cboInput.Click += new EventHandler(this.cboInput_Click);
            this.cboInput.KeyDown += new KeyEventHandler(this.cboInput_KeyDown);
            // 
            // cmdContinue
            // 
            this.cmdContinue.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdContinue.BackColor = Color.Transparent;
            this.cmdContinue.BackImage = Properties.Resources._001_06;
            this.cmdContinue.ButtonImage = Properties.Resources._001_06;
            this.cmdContinue.ControlText = "Weiter";
            this.cmdContinue.CanGetFocus = true;
            this.cmdContinue.CenterText = true;
            this.cmdContinue.Color = SystemColors.ActiveCaption;
            this.cmdContinue.Color_Border = SystemColors.ControlDarkDark;
            this.cmdContinue.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdContinue.Color_Glow = SystemColors.InactiveCaption;
            this.cmdContinue.Color_Hover = SystemColors.Highlight;
            this.cmdContinue.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdContinue.Color_Selected_Border = Color.Yellow;
            this.cmdContinue.Color_Selected_Glow = Color.Yellow;
            this.cmdContinue.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdContinue.ControlText = "Weiter";
            this.cmdContinue.CornerRadius = 12;
            this.cmdContinue.Cursor = Cursors.Hand;
            this.cmdContinue.DriverAssignmentKeys = null;
            this.cmdContinue.Enabled = false;
            this.cmdContinue.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdContinue.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdContinue.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdContinue.FlatStyle = FlatStyle.Flat;
            this.cmdContinue.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdContinue.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdContinue.GradientPosition = 0.4F;
            this.cmdContinue.ImageAboveText = false;
            this.cmdContinue.IsAutoSizing = false;
            this.cmdContinue.IsSelectable = false;
            this.cmdContinue.IsSelected = false;
            this.cmdContinue.Location = new Point(397, 481);
            this.cmdContinue.LoggingEnabled = true;
            this.cmdContinue.MirrorImage = false;
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Password_Category = null;
            this.cmdContinue.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdContinue.Password_Name = null;
            this.cmdContinue.PrinterGroup_Category = null;
            this.cmdContinue.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdContinue.PrinterGroup_Name = null;
            this.cmdContinue.Size = new Size(175, 55);
            this.cmdContinue.SupportedPrinter = null;
            this.cmdContinue.SuppressSelect = false;
            this.cmdContinue.SuppressUpdate = false;
            this.cmdContinue.TabIndex = 2;
            this.cmdContinue.Text = "Weiter";
            this.cmdContinue.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdContinue.TextCorrection = 0;
            this.cmdContinue.UpdateEnabled = true;
            this.cmdContinue.UseMouseOver = false;
            this.cmdContinue.UseVisualStyleBackColor = false;
            this.cmdContinue.VersionKey = null;
            this.cmdContinue.ViewMode = default(ViewMode);
            this.cmdContinue.Click += new EventHandler(this.cmdContinue_Click);
            // 
            // touchKeyboard1
            // 
            this.touchKeyboard1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.touchKeyboard1.BackColor = Color.Transparent;
            this.touchKeyboard1.CharsetIndex = 0;
            this.touchKeyboard1.Location = new Point(27, 247);
            this.touchKeyboard1.Name = "touchKeyboard1";
            this.touchKeyboard1.Size = new Size(551, 186);
            this.touchKeyboard1.TabIndex = 3;
            // 
            // cmdOpen
            // 
            this.cmdOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdOpen.BackColor = Color.Transparent;
            this.cmdOpen.BackImage = Properties.Resources.UpSC;
            this.cmdOpen.ButtonImage = Properties.Resources.UpSC;
            this.cmdOpen.ControlText = "Datei";
            this.cmdOpen.CanGetFocus = true;
            this.cmdOpen.CenterText = true;
            this.cmdOpen.Color = SystemColors.ActiveCaption;
            this.cmdOpen.Color_Border = SystemColors.ControlDarkDark;
            this.cmdOpen.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdOpen.Color_Glow = SystemColors.InactiveCaption;
            this.cmdOpen.Color_Hover = SystemColors.Highlight;
            this.cmdOpen.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdOpen.Color_Selected_Border = Color.Yellow;
            this.cmdOpen.Color_Selected_Glow = Color.Yellow;
            this.cmdOpen.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdOpen.ControlText = "Datei";
            this.cmdOpen.CornerRadius = 12;
            this.cmdOpen.Cursor = Cursors.Hand;
            this.cmdOpen.DriverAssignmentKeys = null;
            this.cmdOpen.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdOpen.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdOpen.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdOpen.FlatStyle = FlatStyle.Flat;
            this.cmdOpen.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpen.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdOpen.GradientPosition = 0.4F;
            this.cmdOpen.ImageAboveText = false;
            this.cmdOpen.IsAutoSizing = false;
            this.cmdOpen.IsSelectable = false;
            this.cmdOpen.IsSelected = false;
            this.cmdOpen.Location = new Point(27, 495);
            this.cmdOpen.LoggingEnabled = true;
            this.cmdOpen.MirrorImage = false;
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Password_Category = null;
            this.cmdOpen.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOpen.Password_Name = null;
            this.cmdOpen.PrinterGroup_Category = null;
            this.cmdOpen.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOpen.PrinterGroup_Name = null;
            this.cmdOpen.Size = new Size(149, 40);
            this.cmdOpen.SupportedPrinter = null;
            this.cmdOpen.SuppressSelect = false;
            this.cmdOpen.SuppressUpdate = false;
            this.cmdOpen.TabIndex = 17;
            this.cmdOpen.Text = "Datei";
            this.cmdOpen.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdOpen.TextCorrection = 0;
            this.cmdOpen.UpdateEnabled = true;
            this.cmdOpen.UseMouseOver = false;
            this.cmdOpen.UseVisualStyleBackColor = false;
            this.cmdOpen.VersionKey = null;
            this.cmdOpen.ViewMode = default(ViewMode);
            this.cmdOpen.Click += new EventHandler(this.cmdOpen_Click);
            // 
            // cmdOpenUSB
            // 
            this.cmdOpenUSB.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdOpenUSB.BackColor = Color.Transparent;
            this.cmdOpenUSB.BackImage = Properties.Resources.UpSC;
            this.cmdOpenUSB.ButtonImage = Properties.Resources.UpSC;
            this.cmdOpenUSB.ControlText = "USB";
            this.cmdOpenUSB.CanGetFocus = true;
            this.cmdOpenUSB.CenterText = true;
            this.cmdOpenUSB.Color = SystemColors.ActiveCaption;
            this.cmdOpenUSB.Color_Border = SystemColors.ControlDarkDark;
            this.cmdOpenUSB.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdOpenUSB.Color_Glow = SystemColors.InactiveCaption;
            this.cmdOpenUSB.Color_Hover = SystemColors.Highlight;
            this.cmdOpenUSB.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdOpenUSB.Color_Selected_Border = Color.Yellow;
            this.cmdOpenUSB.Color_Selected_Glow = Color.Yellow;
            this.cmdOpenUSB.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdOpenUSB.ControlText = "USB";
            this.cmdOpenUSB.CornerRadius = 12;
            this.cmdOpenUSB.Cursor = Cursors.Hand;
            this.cmdOpenUSB.DriverAssignmentKeys = null;
            this.cmdOpenUSB.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdOpenUSB.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdOpenUSB.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdOpenUSB.FlatStyle = FlatStyle.Flat;
            this.cmdOpenUSB.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenUSB.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdOpenUSB.GradientPosition = 0.4F;
            this.cmdOpenUSB.ImageAboveText = false;
            this.cmdOpenUSB.IsAutoSizing = false;
            this.cmdOpenUSB.IsSelectable = false;
            this.cmdOpenUSB.IsSelected = false;
            this.cmdOpenUSB.Location = new Point(27, 449);
            this.cmdOpenUSB.LoggingEnabled = true;
            this.cmdOpenUSB.MirrorImage = false;
            this.cmdOpenUSB.Name = "cmdOpenUSB";
            this.cmdOpenUSB.Password_Category = null;
            this.cmdOpenUSB.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOpenUSB.Password_Name = null;
            this.cmdOpenUSB.PrinterGroup_Category = null;
            this.cmdOpenUSB.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOpenUSB.PrinterGroup_Name = null;
            this.cmdOpenUSB.Size = new Size(149, 40);
            this.cmdOpenUSB.SupportedPrinter = null;
            this.cmdOpenUSB.SuppressSelect = false;
            this.cmdOpenUSB.SuppressUpdate = false;
            this.cmdOpenUSB.TabIndex = 18;
            this.cmdOpenUSB.Text = "USB";
            this.cmdOpenUSB.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdOpenUSB.TextCorrection = 0;
            this.cmdOpenUSB.UpdateEnabled = true;
            this.cmdOpenUSB.UseMouseOver = false;
            this.cmdOpenUSB.UseVisualStyleBackColor = false;
            this.cmdOpenUSB.VersionKey = null;
            this.cmdOpenUSB.ViewMode = default(ViewMode);
            this.cmdOpenUSB.Click += new EventHandler(this.cmdOpenUSB_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.BackColor = Color.Transparent;
            this.btnPrint.BackImage = Properties.Resources._001_06;
            this.btnPrint.ButtonImage = Properties.Resources._001_06;
            this.btnPrint.ControlText = "Print";
            this.btnPrint.CanGetFocus = true;
            this.btnPrint.CenterText = true;
            this.btnPrint.Color = SystemColors.ActiveCaption;
            this.btnPrint.Color_Border = SystemColors.ControlDarkDark;
            this.btnPrint.Color_Disabled = SystemColors.InactiveCaption;
            this.btnPrint.Color_Glow = SystemColors.InactiveCaption;
            this.btnPrint.Color_Hover = SystemColors.Highlight;
            this.btnPrint.Color_Selected = Color.FromArgb(255, 171, 63);
            this.btnPrint.Color_Selected_Border = Color.Yellow;
            this.btnPrint.Color_Selected_Glow = Color.Yellow;
            this.btnPrint.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.btnPrint.ControlText = "Print";
            this.btnPrint.CornerRadius = 12;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.DriverAssignmentKeys = null;
            this.btnPrint.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.btnPrint.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 14.25F);
            this.btnPrint.ForeColor = SystemColors.ActiveCaptionText;
            this.btnPrint.GradientPosition = 0.4F;
            this.btnPrint.ImageAboveText = false;
            this.btnPrint.ImeMode = ImeMode.NoControl;
            this.btnPrint.IsAutoSizing = false;
            this.btnPrint.IsSelectable = false;
            this.btnPrint.IsSelected = false;
            this.btnPrint.Location = new Point(211, 480);
            this.btnPrint.LoggingEnabled = true;
            this.btnPrint.MirrorImage = false;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Password_Category = null;
            this.btnPrint.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.btnPrint.Password_Name = null;
            this.btnPrint.PrinterGroup_Category = null;
            this.btnPrint.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.btnPrint.PrinterGroup_Name = null;
            this.btnPrint.Size = new Size(180, 55);
            this.btnPrint.SupportedPrinter = null;
            this.btnPrint.SuppressSelect = false;
            this.btnPrint.SuppressUpdate = false;
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextColor = Color.FromArgb(32, 77, 137);
            this.btnPrint.TextCorrection = 0;
            this.btnPrint.UpdateEnabled = true;
            this.btnPrint.UseMouseOver = false;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.VersionKey = null;
            this.btnPrint.ViewMode = default(ViewMode);
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // RSFieldPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cmdOpenUSB);
            this.Controls.Add(this.FileSelect);
            this.Controls.Add(this.lblGlobalContent);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.labRSData);
            this.Controls.Add(this.cboInput);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.cmdContinue);
            this.MinimumSize = new Size(594, 552);
            this.Name = "RSFieldPanel";
            this.PanelTitle = "Eingabe Variable";
            this.Size = new Size(594, 552);
            this.Load += new EventHandler(this.RSFieldPanel_Load);
            this.VisibleChanged += new EventHandler(this.RSFieldPanel_VisibleChanged);
            this.FileSelect.ResumeLayout(false);
            this.spScrollButtons.Panel1.ResumeLayout(false);
            this.spScrollButtons.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.spScrollButtons)).EndInit();
            this.spScrollButtons.ResumeLayout(false);
            this.spUp.Panel1.ResumeLayout(false);
            this.spUp.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.spUp)).EndInit();
            this.spUp.ResumeLayout(false);
            this.spDown.Panel1.ResumeLayout(false);
            this.spDown.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.spDown)).EndInit();
            this.spDown.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
