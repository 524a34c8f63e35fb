/*
 * Lets the user pick a print format and apply or remove its label-specific default parameters on
 * the printer driver. The format list is filled from the printer by SetPrinterFormats and
 * LoadFormatsFromPrinter, and a full copy is kept in _lstFormatsOriginal so the quick-access
 * letter filter can rebuild the visible list without asking the driver again. A right click on the
 * list opens a slot-number entry, on-screen keypad when touch is on, that jumps to a one-based
 * slot. Apply and remove both confirm with a yes/no dialog and then call AssignLabelinfo, which
 * flags the driver as in a transaction around SetLabelspecificParameters.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TorviNor.Others;
using ac.NGLibrary;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels
{
    using System.Globalization;
    using System.IO;

    /// <inheritdoc />
    /// <summary>
    /// Panel for applying or removing label-specific default parameters of a format
    /// </summary>
    public partial class FormatDefaults : SubPanel
    {
        /// <summary>
        /// Re-entry guard for lstFormats_SelectedIndexChanged; set while the handler runs so a
        /// selection event raised from inside it returns at once.
        /// </summary>
        private bool _isSelecting = false;
        [DllImport("User32.Dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        private PrintFormat _printFormat;

        #region Properties

        /// <summary>
        /// Created on first access from FormController and lstFormats and cached, so every later
        /// read returns the same non-null instance.
        /// </summary>
        public PrintFormat PrintFormat => _printFormat ??(_printFormat = new PrintFormat(FormController, lstFormats));

        #endregion

        /// <inheritdoc />
        /// <summary>
        /// Default-Constructor for Designer
        /// </summary>
        public FormatDefaults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the quick-access combo in a fixed order: "--" at index 0, then A to Z, then 0 to
        /// 9, then blank entries. The filter reset handlers rely on "--" staying at index 0.
        /// </summary>
        public FormatDefaults(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            SuspendLayout();
            ScaleControls(touchNumPad);
            SetTranslation();
            cboQuickAccess.Items.Clear();
            AddControl("--");
            AddControl('A', 'Z');
            AddControl('0', '9');
            int imax = 1;
            // One blank entry normally; fourteen when Program.Touch is set and IVIEWMode is empty,
            // giving 1 + 26 + 10 + 14 = 51 combo items in that case.
            if (Program.Touch && Program.IVIEWMode.Length == 0) imax = 14;
            for (int i = 0; i < imax; i++) AddControl(" ");
            ActualizeScreen();
            ResumeLayout();
        }

        /// <summary>
        /// ActualizeScreen also runs in the constructor; here it runs again behind a topmost wait
        /// message, and DoEvents lets that message paint before the reload blocks the UI thread.
        /// </summary>
        private void FormatDefaults_Load(object sender, EventArgs e)
        {
            // Starts with no filter shown, matching the unfiltered list ActualizeScreen rebuilds.
            pnlRed.Visible = false;
            lbFilter.Text = @"";
            var msg = new WaitMessage(NGResource.StrPleaseWait, false, null);
            msg.Show();
            msg.Refresh();
            msg.TopMost = true;
            Application.DoEvents();
            ActualizeScreen();
            msg.Close();
        }

        /// <summary>
        /// Cycles through the characters from start to end and adds each character to the dropdown-control
        /// </summary>
        /// <param name="start">Start letter</param>
        /// <param name="end">End letter</param>
        public void AddControl(char start, char end)
        {
            // Inclusive on both ends, so ('A','Z') adds 26 entries and ('0','9') adds 10.
            for (var c = start; c <= end; c++)
              AddControl(c.ToString());
        }

        public void AddControl(string c)
        {
            cboQuickAccess.Items.Add(c);
        }

        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrParameters;
            label1.Text = NGResource.StrDataSource;
            cmdFormatsPrinter.ControlText = NGResource.StrPrintSystem;
            cmdSetDefaults.ControlText = NGResource.StrApply;
            cmdRemoveDefaults.ControlText = NGResource.StrSettings + " " + NGResource.StrRemove.ToLower(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reloads disk formats into PrintFormat, updates the current-format label and refills the
        /// list from the printer. Temp files are cleared only when the panel is not visible.
        /// </summary>
        public void ActualizeScreen()
        {
            if (PrintFormat != null) PrintFormat.LoadFormatsFromDisk(AppConfig.GetInstance.FormatPath, false);
            if (FormController != null)
            {
                if (FormController.Driver != null) RefreshCurrentFormat(FormController.Driver);
                cmdFormatsPrinter.Visible = true;
                SetPrinterFormats();
            }
            if (!Visible) if (PrintFormat != null) PrintFormat.ClearTempFiles();
        }

        /// <summary>
        /// Enables the remove button only when the first selected entry has label-specific
        /// parameters on the driver; the loop breaks after that one item. Any exception is
        /// swallowed and the button keeps its previous state.
        /// </summary>
        private void lstFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isSelecting) return;
            var items = lstFormats.SelectedItems;
            if (items != null)
            {
                _isSelecting = true;
                try
                {
                    foreach (var item1 in items)
                    {
                        var item = item1.ToString();
                        // Entries look like "003: Name"; Split keeps only the text between the
                        // first and second colon, so "003: Name" becomes "Name".
                        if (item.Contains(":")) item = item.Split(':')[1].Trim();
                        if (PrinterDriver.HasLabelspecificParameters(item)) cmdRemoveDefaults.Enabled = true;
                        else cmdRemoveDefaults.Enabled = false;
                        break;
                    }
                }
                catch (Exception) { }
                _isSelecting = false;
            }
        }

        /// <summary>
        /// Returns the driver's format name and shows it in the label; with a null driver the label
        /// is left as is and PrinterDriver.NoFormat is returned.
        /// </summary>
        public string RefreshCurrentFormat(PrinterDriver driver)
        {
            if (driver != null)
            {
                var text = driver.FormatName;
                labCurrentFormat.Text = NGResource.StrCurrentFormat + ": " + text;
                return text;
            }
            else return PrinterDriver.NoFormat;
        }

        /// <summary>
        /// A failed password check unselects the printer button, so the list is not reloaded and
        /// the right-click slot entry stays unavailable.
        /// </summary>
        private void CmdFormatsPrinterClick(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdFormatsPrinter))
            {
                cmdFormatsPrinter.UnSelect();
            }
            else SetPrinterFormats();
        }

        /// <summary>
        /// Marks the printer as the source and records screen 0 in the saved settings.
        /// </summary>
        private void SetPrinterFormats()
        {
            Application.DoEvents();
            cboQuickAccess.Visible = true;
            cmdFormatsPrinter.IsSelected = true;
            Source = FormatSource.Printer;
            lstFormats.Items.Clear();
            // This placeholder stays only when PrinterDriver is null; otherwise
            // LoadFormatsFromPrinter clears the list first.
            lstFormats.Items.Add(NGResource.StrFormat + @"...");
            LoadFormatsFromPrinter();
            // LoadFormatsFromPrinter already refills the copy when a driver exists; this line
            // fills it only when the copy is still empty.
            if (_lstFormatsOriginal.Items.Count == 0) _lstFormatsOriginal.Items.AddRange(lstFormats.Items);
            Properties.Settings.Default.LastFormatSelectionScreen = 0;
            Program.SaveSettings();
        }

        /// <summary>
        /// Numbers each format from 1 with three digits, e.g. the fourth format becomes "004: "
        /// followed by its name. The first three characters of SLotAndFormat are parsed as the
        /// index to select; a parse error or an out-of-range index throws, which is logged, and the
        /// list stays unselected.
        /// </summary>
        private void LoadFormatsFromPrinter()
        {
            if (PrinterDriver != null)
            {
                var selected = PrinterDriver.SLotAndFormat;
                var formats = PrinterDriver.Formats.ToArray();
                var count = 0;
                lstFormats.BeginUpdate();
                lstFormats.Items.Clear();
                foreach (var t in formats)
                {
                    count++;
                    lstFormats.Items.Add(count.ToString("000") + @": " + t);
                }
                try
                {
                    if (selected.Length > 3 && lstFormats.Items.Count > 0)
                        lstFormats.SelectedIndex = int.Parse(selected.Substring(0, 3));
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
                lstFormats.EndUpdate();

                // Snapshot of the full numbered list that the quick-access filter restores from.
                _lstFormatsOriginal.Items.Clear();
                _lstFormatsOriginal.Items.AddRange(lstFormats.Items);

            }
        }

        /// <summary>
        /// The four scroll buttons first close any open slot entry; the small buttons pass false to
        /// Functions.ScrollUp or ScrollDown, the large ones true.
        /// </summary>
        private void cmdUpSmall_Click(object sender, EventArgs e)
        {
            HideSlotNumbers();
            Functions.ScrollUp(lstFormats, false);
        }

        private void cmdDownSmall_Click(object sender, EventArgs e)
        {
            HideSlotNumbers();
            Functions.ScrollDown(lstFormats, false);
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            HideSlotNumbers();
            Functions.ScrollUp(lstFormats, true);
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            HideSlotNumbers();
            Functions.ScrollDown(lstFormats, true);
        }

        /// <summary>
        /// With the default empty string no slot is selected and the entry controls are only
        /// hidden. A positive value is clamped to the item count and made zero-based: if Val gives
        /// 5 and the list holds 3 items, val becomes 3 and index 2 is selected.
        /// </summary>
        public void HideSlotNumbers(string s = "")
        {
            var val = Functions.Val(s);
            if (val > 0)
            {
                if (val > lstFormats.Items.Count) val = lstFormats.Items.Count;
                lstFormats.SelectedIndex = val - 1;
            }
            txtSlotNo.Visible = false;
            touchNumPad.Visible = false;
        }

        private void txtSlotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) HideSlotNumbers(txtSlotNo.Text);
        }

        /// <summary>
        /// A right click only opens the slot entry while the printer button is selected; it is
        /// prefilled from the selection, e.g. index 4 gives "005". Any other click commits a
        /// visible entry.
        /// </summary>
        private void lstFormats_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && cmdFormatsPrinter.IsSelected)
            {
                if (lstFormats.SelectedIndex >= 0) txtSlotNo.Text = (lstFormats.SelectedIndex + 1).ToString("000");
                touchNumPad.BringToFront();
                txtSlotNo.BringToFront();
                // Each right click toggles visibility, so a second right click hides the entry
                // without applying it.
                txtSlotNo.Visible = !txtSlotNo.Visible;
                if (Program.Touch) touchNumPad.Visible = !touchNumPad.Visible;
                if (txtSlotNo.Visible)
                {
                    txtSlotNo.Focus();
                    txtSlotNo.SelectionStart = 0;
                    txtSlotNo.SelectionLength = txtSlotNo.Text.Length;
                    txtSlotNo.SelectAll();
                }
            }
            else
            {
                if (txtSlotNo.Visible) HideSlotNumbers(txtSlotNo.Text);
            }
        }

        /// <summary>
        /// Focuses the slot box first so the keypad output lands there.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            txtSlotNo.Select();
            TouchKeyboard.SendKeys(output);
        }

        private void cboQuickAccess_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Move dropdown Z Button back again
            cboQuickAccess.SendToBack();

            if (cboQuickAccess.SelectedItem != null)
            {
                var items = _lstFormatsOriginal.Items;
                var find = cboQuickAccess.SelectedItem.ToString();
                lstFormats.Items.Clear();
                // "--" and the blank entries mean no filter: the full snapshot is restored and the
                // red indicator hidden.
                if ((find == " ") || (find == "--"))
                {
                    lstFormats.Items.AddRange(items);
                    pnlRed.Visible = false;
                    lbFilter.Text = @"";
                }
                else
                {
                    lbFilter.Text = find;
                    pnlRed.Visible = true;
                    foreach (var item in items)
                    {
                        if (cmdFormatsPrinter.IsSelected)
                        {
                            // In printer mode an item matches when its text contains ": " plus the
                            // filter letter, case-insensitive, e.g. "B" keeps "002: Box" because
                            // of ": B".
                            if (item.ToString().ToUpper().Contains(": " + find.ToUpper()))
                                lstFormats.Items.Add(item);
                        }
                        else
                        {
                            // Otherwise only LocalPrintFormat items that are not directories and
                            // whose file name starts with the filter are kept.
                            if (item.GetType() == typeof(LocalPrintFormat))
                            {
                                var lpf = (LocalPrintFormat)item;
                                var fi = new FileInfo(lpf.FileName);
                                if ((!lpf.IsDirectory) && (fi.Name.ToUpper().StartsWith(find.ToUpper(), StringComparison.Ordinal)))
                                {
                                    lstFormats.Items.Add(item);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void cboQuickAccess_MouseDown(object sender, MouseEventArgs e)
        {
            // Brought forward while the dropdown is in use and sent back on close or selection.
            cboQuickAccess.BringToFront();
        }

        private void cboQuickAccess_DropDownClosed(object sender, EventArgs e)
        {
            cboQuickAccess.SendToBack();
        }

        /// <summary>
        /// Clicking the filter indicator or its label resets to the "--" entry, which restores the
        /// full list through SelectedIndexChanged when the index actually changes; the panel is
        /// hidden here too in case it does not.
        /// </summary>
        private void pbFilterActive_Click(object sender, EventArgs e)
        {
            cboQuickAccess.SelectedIndex = 0;
            pnlRed.Visible = false;
        }

        private void lbFilter_Click(object sender, EventArgs e)
        {
            cboQuickAccess.SelectedIndex = 0;
            pnlRed.Visible = false;
        }

        /// <summary>
        /// After a confirmed removal the remove button stays disabled until a later selection
        /// change re-enables it.
        /// </summary>
        private void cmdRemoveDefaults_Click(object sender, EventArgs e)
        {
            var text = NGResource.StrSettings + " " + NGResource.StrDelete.ToLower(CultureInfo.InvariantCulture) + "?";
            var dlg = new YesNoMessage(text, "", "", "");
            var result = dlg.ShowDialog();
            if (result == DialogResult.Yes && lstFormats.SelectedItem != null)
            {
                cmdRemoveDefaults.Enabled = false;
                AssignLabelinfo(false, lstFormats.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// The confirmation shows the format name without its slot prefix; the button is re-enabled
        /// afterwards whether or not applying succeeded.
        /// </summary>
        private void cmdSetDefaults_Click(object sender, EventArgs e)
        {
            if (lstFormats.SelectedItem != null)
            {
                var text = lstFormats.SelectedItem.ToString();
                if (text.Contains(":")) text = text.Split(':')[1].Trim();
                text = text + @":" + Environment.NewLine + NGResource.StrSettings + " " + NGResource.StrApply.ToLower(CultureInfo.InvariantCulture) + "?";
                var dlg = new YesNoMessage(text, "", "", "");
                var result = dlg.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    cmdRemoveDefaults.Enabled = false;
                    AssignLabelinfo(true, lstFormats.SelectedItem.ToString());
                    cmdRemoveDefaults.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns false at once when nothing is selected. The driver's IsInTransaction flag is set
        /// before SetLabelspecificParameters and cleared after the try block, so it is reset even
        /// when the call throws; a thrown call leaves result false and shows no confirmation.
        /// </summary>
        private bool AssignLabelinfo(bool enable, string formatName)
        {
            var result = false;
            if ((lstFormats.SelectedItem == null) || (lstFormats.SelectedItems.Count == 0)) return result;
            WaitMessage waitMessage = null;
            if (formatName.Contains(":")) formatName = formatName.Split(':')[1].Trim();
            if (FormController != null && FormController.Driver != null) FormController.Driver.IsInTransaction = true;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                waitMessage = WaitMessage.ShowMessage(NGResource.StrApply + @"...", false);
                waitMessage.Refresh();
                waitMessage.Show();
                Application.DoEvents();
                if (FormController != null && FormController.Driver != null) result = FormController.Driver.SetLabelspecificParameters(formatName, enable);
            }
            catch (Exception) { }
            if (FormController != null && FormController.Driver != null) FormController.Driver.IsInTransaction = false;
            // waitMessage is still null if ShowMessage threw, hence the null check before closing.
            if (waitMessage != null && !waitMessage.IsDisposed && waitMessage.Visible) waitMessage.Close();
            Cursor.Current = Cursors.Default;
            if (result) ShowMsgValueAssumed();
            return result;
        }

        /// <summary>
        /// Five sources are declared; the code shown only ever assigns Printer.
        /// </summary>
        public enum FormatSource
        {
            None,
            Printer,
            Harddrive,
            USB,
            Cloud
        }
    }
}
