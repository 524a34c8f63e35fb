/*
 * Lets the user pick a print format from one of four sources (printer memory, a disk folder, a USB
 * path or the cloud), list it, filter it, preview it and load it onto the printer. A source button
 * first passes a password check, then a Set*Formats method fills lstFormats, records Source and
 * LastFormatSelectionScreen, and keeps a per-source snapshot of the unfiltered list for the
 * quick-access filter. Loading runs LoadFormat(), then LoadFromPrinter, then either one
 * BackgroundWorker per connected group member or the single-printer LoadFormat overload. That
 * overload sends files through SendSelectedFormat, picks the printer slot with SetSelectedFormat,
 * and finishes in LoadVariables. Shared state includes Source, the snapshots, the worker counters
 * and the static CurrentFormatList, CurrentSelectedItem and labelHasVariables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using Application = System.Windows.Forms.Application;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using Image = System.Drawing.Image;
using Settings = ac.aControl.Properties.Settings;
using Console = System.Console;
using ac.NGLibrary.LorveNexModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.APModels;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels
{
    public partial class SelectFormat : SubPanel
    {
        [DllImport("User32.Dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Hidden ListBox used only as an item store: it holds the unfiltered printer list, which
        /// cboQuickAccess_SelectedIndexChanged copies back into lstFormats. It is also the fallback
        /// snapshot when no other source button is selected.
        /// </summary>
        ListBox _lstFormatsOriginal = new ListBox();
        /// <summary>
        /// Unfiltered disk snapshot. SetHddFormats fills it only while it is empty, so it keeps the
        /// first list loaded after SelectFormat_VisibleChanged replaces it with a fresh ListBox.
        /// </summary>
        ListBox _lstFormatsOriginalHDD = new ListBox();
        /// <summary>
        /// Unfiltered cloud snapshot, taken by SetCloudFormats only while empty, after
        /// LoadFormatsFromCloud has numbered the entries as "001: name".
        /// </summary>
        ListBox _lstFormatsOriginalCloud = new ListBox();
        /// <summary>
        /// Unfiltered USB snapshot, taken by SetUSBFormats only while empty. It is reset together
        /// with the other snapshots whenever the panel's visibility changes.
        /// </summary>
        ListBox _lstFormatsOriginalUSB = new ListBox();

        #region VARIABLES
        /// <summary>
        /// Current list source. LoadFormat() switches on it to choose the password button and the
        /// reload step, and returns at once for None. SetTranslation resets it to None. The group
        /// background workers overwrite it with Harddrive.
        /// </summary>
        public FormatSource Source = FormatSource.None;

        /// <summary>
        /// The numeric values here are not the ones stored in Settings.LastFormatSelectionScreen,
        /// which uses 0 for printer, 1 for disk, 2 for cloud and 3 for USB. For example, USB is 3
        /// in both, but Harddrive is 2 here and 1 in the setting.
        /// </summary>
        public enum FormatSource
        {
            None = 0,
            Printer = 1,
            Harddrive = 2,
            USB = 3,
            Cloud = 4
        }

        /// <summary>
        /// Argument bundle handed to each group BackgroundWorker. Because it is a struct, unboxing
        /// e.Argument gives the worker its own copy, so setting Result inside the worker does not
        /// reach the caller. The worker folds Result into _workerResult instead.
        /// </summary>
        public struct StrucLoadFormat
        {
            public FormController Controller;
            public string Path;
            public bool Result;
            public SelectFormat Sf;
            public FormatConverter.Converter.FormatConversion FormatConversion;
        }

        /// <summary>
        /// Keeps the current format list
        /// </summary>
        public static List<string> CurrentFormatList { get; set; } = new List<String>();

        /// <summary>
        /// Static flag shared across panels. LoadVariables sets it to true before it checks the
        /// printer for errors.
        /// </summary>
        public static bool labelHasVariables = false;

        /// <summary>
        /// AND of all group worker results for the current load. LoadFromPrinter sets it to true
        /// before starting the workers, and any worker that fails or throws clears it.
        /// </summary>
        private bool _workerResult = true;
        /// <summary>
        /// Signalled by the last group worker to finish. LoadFromPrinter creates a new event for
        /// each group load and blocks on it.
        /// </summary>
        private AutoResetEvent _doneEvent;
        /// <summary>
        /// Number of workers that have finished. It is raised with Interlocked.Increment in each
        /// worker's finally block and compared with _iWorkers.
        /// </summary>
        private int _iCurrentWorker;
        /// <summary>
        /// Number of connected group members, and so the number of workers started for the current
        /// load.
        /// </summary>
        private int _iWorkers;

        private PrintFormat _printFormat;
        public PrintFormat PrintFormat
        {
            get
            {
                // Created on first access and bound to FormController and lstFormats, so
                // LoadFormatsFromDisk writes straight into the visible list. The getter always
                // returns an instance, so the PrintFormat != null checks elsewhere always pass.
                return _printFormat ?? (_printFormat = new PrintFormat(FormController, lstFormats));
            }
        }
        #endregion

        #region KONSTRUKTOR

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public SelectFormat()
        {
            // Builds only the designer layout. The quick-access entries, translations and preview
            // visibility set by the other constructor are not applied, and _isInitializing keeps
            // its initial true value.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor to create Panel with driver and printer
        /// </summary>
        /// <param name="driver"></param>
        /// <param name="formController"></param>
        public SelectFormat(ac.NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            // Set while the constructor runs so that visibility changes raised during setup do not
            // reach ActualizeScreen before the controls are configured. It is cleared at the end
            // of this constructor.
            _isInitializing = true;
            InitializeComponent();

            ScaleControls(touchNumPad);

            this.SuspendLayout();

            // Applies the localized texts and resets Source to None, so no source is active until
            // a button or ActualizeScreen chooses one.
            SetTranslation();

            // Quick-access entries are "--" at index 0 (the reset value used by the filter
            // banner), then A to Z, then 0 to 9. That makes 1 + 26 + 10 = 37 entries before the
            // blank padding is added.
            cboQuickAccess.Items.Clear();
            AddControl("--");
            AddControl('A', 'Z');
            AddControl('0', '9');

            // Count of blank padding entries added after the letters and digits. It is 1 normally
            // and 14 in touch mode without IVIEW mode; for example, touch mode gives 37 + 14 = 51
            // entries. A blank entry means "no filter", just as "--" does.
            var treiber = 1;

            if (Program.Touch && Program.IVIEWMode == "")
                treiber = 14;

            // The file import dialog is offered only when the program is not in touch mode.
            btnImportFormat.Visible = !Program.Touch;

            for (var i = 0; i < treiber; i++)
            {
                AddControl(" ");
            }

            // The preview toggle is shown only if the printer supports format preview.
            // ShowFormatPreview checks the same flag again before it draws anything.
            cmdPreview.Visible = FormController.Printer.FormatPreview;
            this.ResumeLayout();
            _isInitializing = false;
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Raised when form gets loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectFormat_Load(object sender, EventArgs e)
        {
            // Starts with the filter banner hidden and empty, because ActualizeScreen may load a
            // full, unfiltered list.
            pnlRed.Visible = false;
            lbFilter.Text = "";

            ActualizeScreen();

            // Runs after ActualizeScreen, so in IVIEW mode the queue checkbox is hidden even if
            // SetTranslation made it visible for an XL printer.
            if (Program.IVIEWMode != "")
                ckAddToQueue.Visible = false;

            CheckAnySelected();
        }

        /// <summary>
        /// Ensures a source is active after loading. It ORs IsSelected over only the visible source
        /// buttons, so a selected but hidden button does not count. If none is selected, it
        /// simulates a printer-button click, which also runs that button's password check.
        /// </summary>
        private void CheckAnySelected()
        {
            var any = false;

            if (cmdFormatsPrinter.Visible) any |= cmdFormatsPrinter.IsSelected;
            if (cmdFormatsUSB.Visible) any |= cmdFormatsUSB.IsSelected;
            if (cmdFormatsHarddisk.Visible) any |= cmdFormatsHarddisk.IsSelected;
            if (cmdFormatsCloud.Visible) any |= cmdFormatsCloud.IsSelected;

            if (!any)
                CmdFormatsPrinter_Click(this, null);
        }

        /// <summary>
        /// Adds quick access entries for a range of characters
        /// </summary>
        public void AddControl(char start, char end)
        {
            // The range includes both ends, so 'A' to 'Z' adds 26 entries, one single-character
            // string each.
            for (char c = start; c <= end; c++)
                AddControl(c.ToString());
        }

        /// <summary>
        /// Adds a quick access entry
        /// </summary>
        public void AddControl(string c)
        {
            // Entries are compared as strings by the filter handler, so the text added here is the
            // exact filter prefix.
            cboQuickAccess.Items.Add(c.ToString());
        }

        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrFormatLoad;
            label1.Text = NGResource.StrDataSource;

            if (FormController != null && FormController.Printer != null)
            {
                // The printer button shows the short model name, and its image comes from the
                // model. The image is cloned so the button holds its own Image object rather than
                // the shared one.
                cmdFormatsPrinter.ControlText = UserControls.PrinterInfoButton.GetPrinterShortName(FormController.Printer.PrinterModel);
                cmdFormatsPrinter.ButtonImage = (Image)UserControls.PrinterInfoButton.GetPrinterImage(FormController.Printer.PrinterModel).Clone();
            }

            cmdFormatsHarddisk.ControlText = NGResource.StrHDD;
            cmdLoadFormat.ControlText = NGResource.StrFormatLoad;
            cmdMemoryInfo.ControlText = NGResource.StrMemoryInfo;
            cmdFormatsCloud.ControlText = NGResource.StrCloud;
            cmdFormatsUSB.ControlText = NGResource.StrUSB;
            cmdPreview.ControlText = NGResource.StrPreview;
            ckAddToQueue.Text = NGResource.StrQueue;

            // Appends the driver's queue size to the checkbox text; for example, three queued
            // formats give the queue text followed by " (3)".
            if (FormController != null && FormController.Driver != null && FormController.Driver.PrintQueue.Count > 0)
                ckAddToQueue.Text = NGResource.StrQueue + " (" + FormController.Driver.PrintQueue.Count + ")";

            // Hidden by default. It is shown again only for XL-series drivers when no group
            // controller is current in the application form.
            ckAddToQueue.Visible = false;

            if (FormController != null && FormController.Driver != null && FormController.Driver.Series == NGLibrary.PrinterDriver.PrinterSeries.XL)
                ckAddToQueue.Visible = ApplicationForm.DefInstance.CurrentGroupController == null;

            // Memory info is hidden for the APC, 53, IJ and LORVENEX printer series, and in IVIEW
            // mode just below.
            if (FormController != null && FormController.Printer != null &&
                (FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series ||
                 FormController.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                 FormController.Printer.PrinterSeries == Printer.TYPE_IJ_Series ||
                 FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series))
                cmdMemoryInfo.Visible = false;

            if (Program.IVIEWMode != "")
                cmdMemoryInfo.Visible = false;

            // Resetting to None means LoadFormat() returns without doing anything until a source
            // list has been set again.
            Source = FormatSource.None;
        }

        private void SelectFormat_VisibleChanged(object sender, EventArgs e)
        {
            // While the form is clearing, nothing is touched, not even the snapshots.
            if (FormController != null && FormController.Form != null && FormController.Form.IsClearing)
                return;

            // The snapshots are dropped before ActualizeScreen, so the Set*Formats calls it makes
            // take new ones.
            _lstFormatsOriginal = new ListBox();
            _lstFormatsOriginalHDD = new ListBox();
            _lstFormatsOriginalCloud = new ListBox();
            _lstFormatsOriginalUSB = new ListBox();

            // Refreshes only when construction is finished, the form exists and is neither
            // disposed nor initializing, and the panel has just become visible. Otherwise a
            // pending DoRefresh request still forces a refresh; in that case ActualizeScreen also
            // clears the temp files, because the panel may be hidden.
            if (!_isInitializing && FormController != null && FormController.Form != null && !FormController.Form.IsDisposed && !FormController.Form.IsInitializing && this.Visible)
                ActualizeScreen();
            else if (FormController != null && FormController.Form != null && FormController.Form.DoRefresh)
                ActualizeScreen();
        }

        /// <summary>
        /// Refreshes the format source buttons and the format list
        /// </summary>
        public void ActualizeScreen()
        {
            // Cloud availability decides the cloud button's visibility, which the SetCloudFormats
            // branch below requires.
            cmdFormatsCloud.Visible = FormController.CloudActive;
            this.SuspendLayout();

            // When disk is the selected source, its list is reloaded from the configured format
            // path before the source choice below, which may load it again.
            if (PrintFormat != null && cmdFormatsHarddisk.IsSelected)
                PrintFormat.LoadFormatsFromDisk(AppConfig.GetInstance.FormatPath);

            if (FormController != null)
            {
                // Updates the current-format label from the driver before any list is filled.
                if (FormController.Driver != null)
                    RefreshCurrentFormat(FormController.Driver);

                // With group controllers, the disk list is always used and the printer-memory
                // button is hidden, because group loads send files to each member.
                if (FormController.Printer != null && FormController.Printer.GroupControllers.Count > 0)
                {
                    SetHddFormats();
                    cmdFormatsPrinter.Visible = false;
                }
                else
                {
                    cmdFormatsPrinter.Visible = true;

                    // Without the full version, only the disk list is offered. Otherwise the last
                    // saved screen decides: 0 printer, 2 cloud, 3 USB, 1 disk. Cloud and USB are
                    // chosen only if their buttons are visible. USB visibility is updated by
                    // CheckUSB after this choice, so the choice uses the value from the previous
                    // refresh. Any other combination leaves the list as it is.
                    if (!Program.FullVersion)
                        SetHddFormats();
                    else if (Settings.Default.LastFormatSelectionScreen == 0)
                        SetPrinterFormats();
                    else if (Settings.Default.LastFormatSelectionScreen == 2 && cmdFormatsCloud.Visible)
                        SetCloudFormats();
                    else if (Settings.Default.LastFormatSelectionScreen == 3 && cmdFormatsUSB.Visible)
                        SetUSBFormats();
                    else if (Settings.Default.LastFormatSelectionScreen == 1)
                        SetHddFormats();
                }
            }

            CheckUSB();

            // Temp files made for previews or downloads are removed only when the panel is not
            // visible.
            if (!this.Visible && PrintFormat != null)
                PrintFormat.ClearTempFiles();

            // A new list is assigned rather than the old one being cleared, so code still holding
            // the previous list keeps its old contents. Each entry is the item's ToString text.
            CurrentFormatList = new List<String>();
            foreach (var item in lstFormats.Items)
                CurrentFormatList.Add(item.ToString());

            // Resets the printer button image from the model, so a button image changed elsewhere
            // does not persist across refreshes.
            cmdFormatsPrinter.ButtonImage = (Image)UserControls.PrinterInfoButton.GetPrinterImage(FormController.Printer.PrinterModel).Clone();
            this.ResumeLayout();
        }

        private bool CheckUSB()
        {
            // The button's visibility and the return value both come from HasUSBPath.
            // SetUSBFormats uses the return value to decide between loading and showing the
            // "insert stick" message.
            cmdFormatsUSB.Visible = AppConfig.GetInstance.HasUSBPath;
            return AppConfig.GetInstance.HasUSBPath;
        }

        /// <summary>
        /// Raised when format list changes selectio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against re-entry: opening a directory refills lstFormats, which can raise
            // this event again while the handler is still running.
            if (_isSelecting)
                return;

            var items = lstFormats.SelectedItems;
            _isSelecting = true;

            // Outside preview mode, any preview picture is hidden and the list's width restored on
            // every selection change.
            if (!cmdPreview.IsSelected)
                HideFormatPreview();

            try
            {
                // Only the first selected item that leads to an action is handled, because of the
                // breaks. A directory entry opens that folder in the list. A file entry is
                // previewed by its full path, but only in preview mode. Plain text items from the
                // printer or cloud lists are previewed by their "NNN: name" text.
                foreach (var item in items)
                {
                    if (item.GetType() == typeof(LocalPrintFormat))
                    {
                        LocalPrintFormat localFormat = (LocalPrintFormat)item;

                        if (localFormat.IsDirectory)
                        {
                            PrintFormat.LoadFormatsFromDisk(localFormat.FullPath);
                            break;
                        }
                        else
                        {
                            if (cmdPreview.IsSelected)
                            {
                                ShowFormatPreview(localFormat.FullPath);
                                break;
                            }
                        }
                    }
                    else if (cmdPreview.IsSelected)
                    {
                        ShowFormatPreview(item.ToString());
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reset after the try block, so the next selection change is handled even if loading
            // or previewing threw an exception.
            _isSelecting = false;
        }


        /// <summary>
        /// Hides the preview and restores the list width saved by ShowFormatPreview. A value of -1
        /// means no preview was ever shown, so the width is left alone.
        /// </summary>
        public void HideFormatPreview()
        {
            picPreview.Visible = false;

            if (_pnlListboxWidth >= 0)
                pnlListbox.Width = _pnlListboxWidth;
        }

        public void ShowFormatPreview(string format)
        {
            // Does nothing unless the printer supports preview and the panel is on screen. The
            // wait message is shown, and DoEvents is called, so it paints before the possibly slow
            // image request.
            if (FormController.Printer.FormatPreview && this.Visible)
            {
                WaitMessage waitMessage = new WaitMessage(NGResource.StrPleaseWait, false);
                waitMessage.Show();
                waitMessage.Refresh();
                waitMessage.TopMost = true;
                Application.DoEvents();

                Bitmap bild;

                // An existing file is previewed by path, with slot -1. Otherwise the first three
                // characters are read as a one-based slot number; for example, "007: Label" gives
                // 7 - 1 = 6. A string shorter than three characters makes Substring throw, and the
                // exception reaches the caller.
                if (File.Exists(format))
                {
                    bild = PrinterDriver.PostViewImage((uint)0, false, -1, format);
                }
                else
                {
                    int nr = Functions.Val(format.Substring(0, 3)) - 1;

                    bild = PrinterDriver.PostViewImage((uint)0, false, nr, "");
                }

                // The list's normal width is saved only once, so later previews do not overwrite
                // it with the narrowed width.
                if (_pnlListboxWidth == -1)
                    _pnlListboxWidth = pnlListbox.Width;

                // The list is narrowed so it ends where the slot-number box begins. The picture is
                // placed 20 px right of the quick-access box, with a width of 1.6 times the
                // memory-info button; for example, a 100 px button gives a 160 px picture. It has
                // the same top and height as the list.
                pnlListbox.Width = pnlListbox.Left + txtSlotNo.Left;

                picPreview.Left = cboQuickAccess.Left + cboQuickAccess.Width + 20;
                picPreview.Width = Convert.ToInt32(cmdMemoryInfo.Width * 1.6f);
                picPreview.Top = pnlListbox.Top;
                picPreview.Height = pnlListbox.Height;

                // The picture is moved from its split-container panel onto this panel so it can be
                // placed beside the narrowed list and brought to the front.
                picPreview.Parent = this;
                picPreview.BringToFront();
                picPreview.Image = bild;
                picPreview.Visible = true;
                picPreview.Refresh();

                waitMessage.Close();
            }
        }
        /// <summary>
        /// Refresh the current format text 
        /// </summary>
        /// <param name="driver"></param>
        public string RefreshCurrentFormat(ac.NGLibrary.PrinterDriver driver)
        {
            // Writes "current format: name" into the label and returns the name. For a null
            // driver, the label is left untouched and the NoFormat value is returned, which
            // SetSelectedFormat checks by its length.
            if (driver != null)
            {
                string formatname = driver.FormatName;
                labCurrentFormat.Text = NGResource.StrCurrentFormat + ": " + formatname;
                return formatname;
            }
            else
                return PrinterDriver.NoFormat;
        }


        #endregion

        #region BUTTON CLICK EVENTS


        /// <summary>
        /// Click event of format harddisk
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CmdFormatsHarddiskClick(object sender, EventArgs e)
        {
            // On a failed password, SuppressSelect and IsSelected are set so the button does not
            // show as selected, and the list keeps its current source.
            if (!Password.CheckPassword(cmdFormatsHarddisk)) { cmdFormatsHarddisk.SuppressSelect = true; cmdFormatsHarddisk.IsSelected = false; return; }

            SetHddFormats();
        }

        /// <summary>
        /// Click event of Cloud Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdFormatsCloud_Click(object sender, EventArgs e)
        {
            // Same password handling as the other source buttons: a refusal leaves the button
            // unselected and the list unchanged.
            if (!Password.CheckPassword(cmdFormatsCloud)) { cmdFormatsCloud.SuppressSelect = true; cmdFormatsCloud.IsSelected = false; return; }

            SetCloudFormats();
        }

        private void SetCloudFormats()
        {
            // Does nothing when the cloud is inactive, so Source and the list stay as they were.
            if (FormController.CloudActive)
            {
                Source = FormatSource.Cloud;
                DoSelect(cmdFormatsCloud);

                lstFormats.Items.Clear();
                // A single "Format..." placeholder is shown first. LoadFormatsFromCloud clears it
                // again once the names arrive.
                lstFormats.Items.Add(NGResource.StrFormat + "...");

                LoadFormatsFromCloud();
                Program.SaveSettings();

                Settings.Default.LastFormatSelectionScreen = 2;

                // The snapshot is taken only when empty, so it keeps the first cloud list since
                // the last visibility change.
                if (_lstFormatsOriginalCloud.Items.Count == 0)
                    _lstFormatsOriginalCloud.Items.AddRange(lstFormats.Items);
            }
        }

        /// <summary>
        /// Loads the formats from cloud
        /// </summary>
        private void LoadFormatsFromCloud()
        {
            // Puts the driver into edit mode, then fills the list with one-based, zero-padded
            // entries: the first name becomes "001: name". BeginUpdate and EndUpdate keep the list
            // from repainting for each item.
            if (PrinterDriver != null)
            {
                FormController.Driver.PrintMode = NGLibrary.PrinterDriver.PrinterMode.Edit;

                lstFormats.BeginUpdate();
                lstFormats.Items.Clear();
                int i = 0;
                foreach (var fileName in GetCloudList())
                {
                    i = i + 1;
                    lstFormats.Items.Add(i.ToString("000") + ": " + fileName);
                }

                lstFormats.EndUpdate();
            }
        }

        private IEnumerable<string> GetCloudList()
        {
            // Returns the names from the cloud listing for the configured folder, filtered by the
            // driver's default suffix. If the cloud is inactive, no folder is set or there is no
            // driver, it returns an empty list, and the format list ends up empty.
            if (FormController.CloudActive)
            {
                var drive = FormController.CreateCloudConnection();

                if (!string.IsNullOrEmpty(FormController.CloudFolder))
                {
                    if (FormController.Driver != null)
                    {
                        var names = FormController.Cloud.List(drive, FormController.CloudFolder, FormController.Driver.DefaultSuffix);
                        return names.Values.ToList();
                    }
                }
            }
            return new List<string>();
        }

        /// <summary>
        /// Makes the given button the only selected source button and hides the filter banner. The
        /// quick-access selection itself is not reset, so the next filter change still uses the
        /// previous letter's state.
        /// </summary>
        private void DoSelect(TorviNor.Buttons.FlexButton button)
        {
            // Alle anderen Buttons entselektieren
            cmdFormatsCloud.UnSelect();
            cmdFormatsHarddisk.UnSelect();
            cmdFormatsPrinter.UnSelect();
            cmdFormatsUSB.UnSelect();
            cmdFormatsCloud.UnSelect();
            button.IsSelected = true;
            pnlRed.Visible = false;
        }

        /// <summary>
        /// Click event of the printer formats button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CmdFormatsPrinter_Click(object sender, EventArgs e)
        {
            // A refused password leaves the printer button unselected and stops here, with the
            // list unchanged.
            if (!Password.CheckPassword(cmdFormatsPrinter)) { cmdFormatsPrinter.SuppressSelect = true; cmdFormatsPrinter.IsSelected = false; return; }

            DoSelect(cmdFormatsPrinter);

            // The password is checked a second time after the button is selected. If that check
            // fails, the disk list is shown instead of printer memory.
            if (!Password.CheckPassword(cmdFormatsPrinter))
            {
                SetHddFormats();
                return;
            }

            SetPrinterFormats();
        }

        /// <summary>
        /// Click event of USB Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CmdFormatsUsbClick(object sender, EventArgs e)
        {
            // After the password check, the USB button is selected first. If the USB path prompt
            // was cancelled, the disk list is shown instead. Otherwise the USB list loads only if
            // the USB path exists or a root path is configured; if neither holds, the button stays
            // selected over the old list.
            if (!Password.CheckPassword(cmdFormatsUSB)) { cmdFormatsUSB.SuppressSelect = true; cmdFormatsUSB.IsSelected = false; return; }

            DoSelect(cmdFormatsUSB);

            AppConfig appCfg = AppConfig.GetInstance;

            var usbPathExists = Directory.Exists(appCfg.UsbPath);

            if (!appCfg.UsbPathCancel)
            {
                if (usbPathExists || appCfg.UsbRootPath.Length > 0)
                {
                    SetUSBFormats();
                }
            }
            else
            {
                SetHddFormats();
            }
        }

        public void SetHddFormats()
        {
            // The disk button is selected even when the path check below fails, so the button
            // state can differ from Source.
            DoSelect(cmdFormatsHarddisk);

            // A missing or empty format path shows an error and leaves Source, the saved screen
            // and the list unchanged.
            if (!Directory.Exists(AppConfig.GetInstance.FormatPath) || AppConfig.GetInstance.FormatPath.Length == 0)
            {
                ErrorMessage.ShowMessage(NGResource.StrMsgFormatPath);
            }
            else
            {
                PrintFormat.LoadFormatsFromDisk(AppConfig.GetInstance.FormatPath);

                Source = FormatSource.Harddrive;
                Settings.Default.LastFormatSelectionScreen = 1;
                Program.SaveSettings();
            }

            // Taken only while empty, so the first disk list after a visibility change is kept as
            // the unfiltered base for the filter.
            if (_lstFormatsOriginalHDD.Items.Count == 0)
                _lstFormatsOriginalHDD.Items.AddRange(lstFormats.Items);

            // A 1×1 bitmap replaces the preview image, which clears any earlier preview.
            picPreview.Image = new Bitmap(1, 1);
        }

        public void SetUSBFormats()
        {
            // Mirrors SetHddFormats: the button is selected first, and the list, Source and saved
            // screen 3 change only when CheckUSB reports a USB path.
            DoSelect(cmdFormatsUSB);

            if (!CheckUSB())
            {
                ErrorMessage.ShowMessage(NGResource.MsgInsertStick);
            }
            else
            {
                PrintFormat.LoadFormatsFromDisk(AppConfig.GetInstance.UsbRootPath, false, "", true);

                Source = FormatSource.USB;
                Settings.Default.LastFormatSelectionScreen = 3;
                Program.SaveSettings();
            }
            if (_lstFormatsOriginalUSB.Items.Count == 0)
                _lstFormatsOriginalUSB.Items.AddRange(lstFormats.Items);

            picPreview.Image = new Bitmap(1, 1);
        }

        /// <summary>
        /// Loads format directly from printer
        /// </summary>
        public void SetPrinterFormats()
        {
            DoSelect(cmdFormatsPrinter);

            // Lets the button selection repaint before the printer query below, which may take
            // time.
            Application.DoEvents();

            // The quick-access box is made visible for the printer list.
            cboQuickAccess.Visible = true;
            Source = FormatSource.Printer;
            lstFormats.Items.Clear();
            LoadFormatsFromPrinter();
            // LoadFormatsFromPrinter already replaces this snapshot whenever a driver exists, so
            // this step matters only when there is no driver.
            if (_lstFormatsOriginal.Items.Count == 0)
                _lstFormatsOriginal.Items.AddRange(lstFormats.Items);
            Settings.Default.LastFormatSelectionScreen = 0;
            Program.SaveSettings();
        }



        /// <summary>
        /// Loads the Formats from Printer
        /// </summary>
        private void LoadFormatsFromPrinter()
        {
            // Without a driver, the list stays empty and the snapshot is not refreshed.
            if (PrinterDriver != null)
            {
                try
                {
                    // Holds the current slot and name as one string; its first three characters
                    // are the zero-based slot.
                    string akFormat = PrinterDriver.SLotAndFormat;
                    string[] rawFormats = PrinterDriver.Formats.ToArray();

                    int i = 0;
                    lstFormats.BeginUpdate();
                    lstFormats.Items.Clear();
                    foreach (string dat in rawFormats)
                    {
                        i = i + 1;
                        // Labels are one-based while slots are zero-based, so list index i shows
                        // as "(i+1): name".
                        lstFormats.Items.Add(i.ToString("000") + ": " + dat);
                    }

                    // Selects the current slot's entry. For example, "004Label" selects index 4,
                    // which is shown as "005: Label". A non-numeric prefix makes int.Parse throw,
                    // and the exception is logged.
                    if (akFormat.Length > 3 && (lstFormats.Items.Count > 0))
                    {
                        lstFormats.SelectedIndex = int.Parse(akFormat.Substring(0, 3));
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }

                // Runs after the catch, so the list is always released from BeginUpdate, even if
                // the printer query failed.
                lstFormats.EndUpdate();

                // The printer snapshot is always replaced, unlike the other sources whose
                // snapshots are taken only when empty.
                _lstFormatsOriginal.Items.Clear();
                _lstFormatsOriginal.Items.AddRange(lstFormats.Items);
            }
        }
        private void cmdUpSmall_Click(object sender, EventArgs e)
        {
            // Any open slot-number entry is closed without a jump, because no text is passed,
            // before the list scrolls. The flag chooses between the small step and the large step
            // in Functions.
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

        public void HideSlotNumbers(string s = "")
        {
            // Jumps to a one-based slot number if one is given. The number is clamped to the list
            // length; for example, "250" with 120 items selects index 119. An empty string or a
            // value of 0 or less leaves the selection as it is. In every case, the entry box and
            // numpad are hidden.
            int result = Functions.Val(s);
            if (result > 0)
            {
                if (result > lstFormats.Items.Count)
                {
                    result = lstFormats.Items.Count;
                }

                lstFormats.SelectedIndex = result - 1;
            }

            txtSlotNo.Visible = false;
            touchNumPad.Visible = false;
        }

        /// <summary>
        /// Method to load format
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="path">Full path of format that shall be loaded. If empty, the currently selected format will be used.</param>
        /// <returns></returns>
        public bool LoadFormat(FormController controller, string path)
        {
            // Overload without a wait message and without conversion.
            return LoadFormat(controller, path, FormatConverter.Converter.FormatConversion.NoConversion);
        }

        /// <summary>
        /// Method to load format
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="path">Full path of format that shall be loaded. If empty, the currently selected format will be used.</param>
        /// <returns></returns>
        public bool LoadFormat(FormController controller, string path, WaitMessage msg, FormatConverter.Converter.FormatConversion conversion = FormatConverter.Converter.FormatConversion.NoConversion)
        {
            // Loads one format onto one printer. For a non-printer source, the file is sent first;
            // for some series, the matching slot is then selected. For a printer source, the
            // selected list slot is activated. It returns false if the send fails, if slot
            // selection gives no message, or if an .acc name cannot be read.
            Cursor.Current = Cursors.WaitCursor;

            string density = "";
            string speed = "";

            // With the ignore-parameters option, the driver is stopped and its density and speed
            // are saved, so the values stored in the format do not replace them. They are restored
            // further down.
            if (AppConfig.GetInstance.IgnorePrintformatParameters)
            {
                controller.Driver.Stop(false);

                density = controller.Driver.Density;
                speed = controller.Driver.Speed;
            }

            if (Source != FormatSource.Printer)
            {
                // Sends the file itself. If the send fails, the method stops here and neither the
                // slot selection nor the parameter restore runs.
                bool formatOk = SendSelectedFormat(controller, path, conversion);
                if (!formatOk) return false;
            }

            // Only affects 53-series printers: it waits, then switches the printer to edit mode
            // and stops it.
            EditMode(controller);

            //Wenns hardcopy war dann Name an den DruckerSenden!
            if (Source != FormatSource.Printer)
            {
                // For 53, APC and LORVENEX printers, the sent format must also be selected by
                // slot, so its name is worked out first.
                if (controller?.Driver != null && (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series || FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series || FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series))
                {
                    string formatName = "";
                    string fw = controller.Driver.SLotAndFormat;

                    if (conversion == FormatConverter.Converter.FormatConversion.NgeToLbx)
                    {
                        // For NgeToLbx, the name is taken from characters 10 to 19 of the file,
                        // trimmed, the same place CheckFormatConversion reads it from.
                        formatName = File.ReadAllText(path).Substring(10, 10).Trim();
                    }
                    else
                    {
                        // Encoder format
                        if (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
                        {
                            // Encoder format with comma-separated fields: the name is the second
                            // field. For a non-.acc file it is read directly; for an .acc file it
                            // is read from the extracted bytes. The fallback slot string becomes
                            // "000" plus the name.
                            if (File.ReadAllText(path).Trim().Split(',').Length > 1)
                            {
                                FileInfo fi = new FileInfo(path);
                                if (!fi.Name.ToLower(CultureInfo.InvariantCulture).EndsWith(".acc"))
                                {
                                    formatName = File.ReadAllText(path).Trim().Split(',')[1];
                                    fw = "000" + formatName;
                                }
                                else
                                {
                                    byte[] acc = PrintFormat.GetPrintFormatFromACC(path);

                                    // If the .acc file yields no format bytes, an info message is
                                    // shown and the load reports failure.
                                    if (acc == null)
                                    {
                                        InfoMessage.ShowMessage(NGResource.MsgFormatTransmitted);
                                        return false;
                                    }

                                    formatName = Encoding.UTF8.GetString(acc).Split(',')[1];

                                    fw = "000" + formatName;
                                }
                            }
                        }
                    }

                    // find the slot of the format by its name
                    var formats = controller.Driver.Formats;
                    if (formats != null)
                    {
                        try
                        {
                            string[] iformats = formats.ToArray();

                            // Finds the format by case-insensitive, trimmed name among the
                            // printer's slots. For example, a match at index 7 gives "007Name",
                            // replacing the fallback slot string.
                            for (int i = 0; i < iformats.Length; i++)
                            {
                                if (iformats[i].ToUpper().Trim() == formatName.ToUpper().Trim())
                                {
                                    fw = i.ToString(CultureInfo.InvariantCulture).PadLeft(3, "0"[0]) + formatName;
                                    break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // A slot string of three characters or fewer has no name after the slot, so no
                    // slot is selected.
                    if (fw.Length > 3)
                    {
                        formatName = fw.Substring(3);
                        string slot = fw.Substring(0, 3);

                        string id = SetSelectedFormat(controller, slot, formatName);
                    }
                }
            }

            if (AppConfig.GetInstance.IgnorePrintformatParameters)
            {
                // Restores the saved density for every driver, and the speed only for IM drivers.
                if (controller.Driver != null)
                {
                    controller.Driver.Density = density;
                    if (controller.Driver.IsIM)
                    {
                        controller.Driver.Speed = speed;
                    }
                }
            }


            Cursor.Current = Cursor.Current;


            // if it is a printer format we send the load command and printer returns...
            if (Source == FormatSource.Printer)
            {
                // The slot defaults to the list index. If the item reads like "012: name", the
                // slot comes from its text instead: 12 - 1 = 11. This keeps filtered lists
                // correct, because their indexes no longer match slot numbers.
                int aktFormatNumber = lstFormats.SelectedIndex;
                if ((lstFormats.SelectedItem.ToString().Length > 4) && (lstFormats.SelectedItem.ToString().Substring(3, 1) == ":"))
                    aktFormatNumber = Functions.Val(lstFormats.SelectedItem.ToString().Substring(0, 3)) - 1;


                var msgS = SetSelectedFormat(controller, aktFormatNumber.ToString(CultureInfo.InvariantCulture), lstFormats.SelectedItem.ToString());

                // The wait message is closed before any result box, so it cannot cover that box.
                msg?.Close();

                // A null or empty message from SetSelectedFormat means the slot was not loaded,
                // and the method returns false.
                if (!string.IsNullOrEmpty(msgS))
                {
                    Thread.Sleep(100);

                    // In IVIEW mode, the normal "format loaded" confirmation is not shown; other
                    // messages still are.
                    if (Program.IVIEWMode != "" && msgS.Contains(NGResource.StrFormatLoaded))
                    {
                        // no message box on iView
                    }
                    else
                        ShowInfoMsg(msgS, AppConfig.GetInstance.Service);
                }
                else
                    return false;
            }
            // For NG-series printers, the printer info button's status is reset to its OK text
            // after a load.
            if (FormController != null && FormController.Printer != null && FormController.Driver != null && FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
            {
                if (FormController.PrinterInfoButton != null)
                {
                    FormController.PrinterInfoButton.SetStatusText(FormController.PrinterInfoButton.GetOkText(""), false);
                }
            }
            return true;
        }

        /// <summary>
        /// Method to load format
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="path">Full path of format that shall be loaded. If empty, the currently selected format will be used.</param>
        /// <returns></returns>
        public bool LoadFormat(FormController controller, string path, FormatConverter.Converter.FormatConversion conversion)
        {
            // Overload with a conversion but no wait message.
            return LoadFormat(controller, path, null, conversion);
        }

        private void EditMode(FormController controller)
        {
            // Does nothing unless the printer is 53 series. The 1.5 s pause comes before the mode
            // change and the stop.
            if (controller == null || controller.Printer == null || controller.Printer.PrinterSeries != Printer.TYPE_53_Series) return;

            Thread.Sleep(1500);

            if (controller.Driver != null)
            {
                controller.Driver.PrintMode = NGLibrary.PrinterDriver.PrinterMode.Edit;
                controller.Driver.Stop();
            }
        }

        /// <summary>
        /// Click event of the load format button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdLoadFormatClick(object sender, EventArgs e)
        {
            LoadFormat();
        }


        /// <summary>
        /// The list item chosen for the last load. LoadVariables hands it to the driver.
        /// </summary>
        public static object CurrentSelectedItem { get; set; }

        public void LoadFormat()
        {
            // Without a selected item there is nothing to load.
            if (lstFormats.SelectedItems.Count == 0) return;

            // Checks the password of the current source's button. If that button is no longer
            // selected, the source list is loaded again before sending. None, or any other value,
            // ends the method.
            switch (Source)
            {
                case FormatSource.Printer:
                    {
                        if (!Password.CheckPassword(cmdFormatsPrinter)) return;
                        break;
                    }
                case FormatSource.Harddrive:
                    {
                        if (!Password.CheckPassword(cmdFormatsHarddisk)) return;
                        if (!cmdFormatsHarddisk.IsSelected)
                            SetHddFormats();
                        break;
                    }
                case FormatSource.USB:
                    {
                        if (!Password.CheckPassword(cmdFormatsUSB)) return;
                        if (!cmdFormatsUSB.IsSelected)
                            SetUSBFormats();
                        break;
                    }
                case FormatSource.Cloud:
                    {
                        if (!Password.CheckPassword(cmdFormatsCloud)) return;
                        if (!cmdFormatsCloud.IsSelected)
                            SetCloudFormats();
                        break;
                    }
                default: return;
            }

            // The full list and selected item are recorded before sending, because the source
            // reload after the send replaces the list contents.
            CurrentFormatList = new List<String>();
            foreach (var item in lstFormats.Items)
                CurrentFormatList.Add(item.ToString());

            CurrentSelectedItem = lstFormats.SelectedItem;


            WaitMessage msg = null;

            // The driver is marked as inside a transaction for the whole load. The flag is cleared
            // after the try block, even when an exception is swallowed.
            if (FormController != null && FormController.Driver != null)
                FormController.Driver.IsInTransaction = true;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // DoEvents lets the wait message paint before the blocking send in
                // LoadFromPrinter.
                msg = WaitMessage.ShowMessage(NGResource.MsgFormatLoadingToPrinter, false);
                msg.BringToFront();
                msg.TopMost = true;
                msg.Refresh();
                msg.Show();
                Application.DoEvents();

                bool ret = LoadFromPrinter(msg, Source);

                // Disk, USB and cloud lists are reloaded after the send; the printer list stays as
                // it is.
                switch (Source)
                {
                    case FormatSource.Printer:
                        break;
                    case FormatSource.Harddrive:
                        {
                            SetHddFormats();
                            break;
                        }
                    case FormatSource.USB:
                        {
                            SetUSBFormats();

                            break;
                        }
                    case FormatSource.Cloud:
                        {
                            SetCloudFormats();

                            break;
                        }
                }

                // Variables, the queue and the format-ready notification are handled only after a
                // successful send.
                if (ret)
                {
                    LoadVariables(ref ret, msg);
                }
            }
            catch (Exception)
            {
            }

            if (FormController != null && FormController.Driver != null)
                FormController.Driver.IsInTransaction = false;

            // The wait message is closed only if it still exists and is shown; LoadFormat or
            // LoadVariables may already have closed it.
            if (msg != null && !msg.IsDisposed)
                if (msg.Visible)
                    msg.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Finishes a load. It first checks the printer for errors; if there are none, it either
        /// opens the variable panel or returns to the previous screen, updates the print queue, and
        /// raises the format-ready notification. Here ret is only read; it gates the go-back check
        /// and the notification.
        /// </summary>
        internal void LoadVariables(ref bool ret, WaitMessage waitMessage = null)
        {
            // Called without a wait message, it opens its own wait message, with a wait cursor, so
            // the label refresh below is also covered by one.
            if (waitMessage == null)
            {
                Cursor.Current = Cursors.WaitCursor;

                waitMessage = WaitMessage.ShowMessage(NGResource.MsgFormatLoadingToPrinter, false);
                waitMessage.Refresh();
                waitMessage.Show();
                Application.DoEvents();
            }

            RefreshCurrentFormat(FormController.Driver);
            if (!waitMessage.IsDisposed) waitMessage.Close();

            // A second "please wait" message replaces the loading message while errors, variables
            // and the queue are handled.
            waitMessage = WaitMessage.ShowMessage(NGResource.StrPleaseWait, false);
            waitMessage.Refresh();
            waitMessage.TopMost = true;
            waitMessage.BringToFront();
            waitMessage.Show();
            Application.DoEvents();

            try
            {
                labelHasVariables = true;

                // If the printer reports an error, everything after this is skipped; only the
                // transaction flag is reset.
                var hasError = FormController.DisplayError(true);

                if (!hasError)
                {
                    FormController.DisplayError(false);

                    PrinterGroupCheck.SyncCheck(FormController);

                    // Uses the controller's driver if this panel has none yet, so that the calls
                    // below have a driver.
                    if (FormController.Driver != null && PrinterDriver == null) PrinterDriver = FormController.Driver;

                    // Clears the cached format so variables are read from the newly loaded format.
                    PrinterDriver.CachedFormat = null;

                    PrinterDriver.CurrentSelectedItem = CurrentSelectedItem;

                    var varList = PrinterDriver.Variables;
                    var hasVariables = false;
                    PrinterDriver.PrintMode = NGLibrary.PrinterDriver.PrinterMode.Edit;


                    //variable panel!!
                    if (varList != null && varList.Length > 0)
                    {
                        FormController.Driver.IsInTransaction = true;
                        hasVariables = true;
                        VariablePanel vp = new VariablePanel(PrinterDriver, FormController);
                        FormController.SetFormScreen(vp);
                        vp.GoBack = true;
                        vp.ShowAllVariables();
                    }

                    else
                    if (!ckAddToQueue.Checked && !AppConfig.GetInstance.Manual)
                    {
                        if (FormController != null && FormController.Form != null)
                        {
                            var checkQueue = true;
                            if (ret)
                            {
                                if (this.FormController != null && this.FormController.Driver != null)
                                {
                                    if (this.FormController.Form != null && PrinterDriver.CurrentPrinterViewMode == NGLibrary.PrinterDriver.PrinterViewMode.Postview)
                                    {
                                        if (!PrinterDriver.PrintQueueChecked)
                                            checkQueue = false;
                                    }
                                }
                            }
                            if (checkQueue)
                                 FormController.Form.GoBack();
                        }
                    }

                    string aktFormat = PrinterDriver.FormatName;

                    if (ckAddToQueue.Checked)
                    {
                        // The queue count is the driver's quantity, with 0 or unparsable text
                        // counting as 1. A format name already in the queue keeps its first count.
                        int anz = Functions.Val(PrinterDriver.Quantity);

                        if (anz == 0)
                            anz = 1;
                        if (!PrinterDriver.PrintQueue.ContainsKey(aktFormat))
                            PrinterDriver.PrintQueue.Add(aktFormat, anz);

                        PrinterDriver.PrintQueueChecked = true;
                    }
                    else
                        PrinterDriver.PrintQueueChecked = false;


                    // Format-ready is raised only for a successful load without variables; the
                    // variable panel covers the other case.
                    if (ret && !hasVariables)
                    {
                        if (FormController != null && FormController.Driver != null)
                        {
                            PrinterDriver.RaiseOnFormatReady(this, aktFormat);
                            FormController.FormatReady();
                        }
                    }
                }


                // The transaction flag is cleared here, also after the variable-panel branch set
                // it.
                if (FormController != null && FormController.Driver != null)
                    FormController.Driver.IsInTransaction = false;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "LoadVariables", this);
            }

            if (!waitMessage.IsDisposed) waitMessage.Close();
        }

        /// <summary>
        /// Set the format from printer! 
        /// </summary>
        public bool LoadFromPrinter(WaitMessage waitMessage, FormatSource source)
        {
            // Sends the selected format either to each connected member of the printer group or to
            // this panel's printer alone, and returns the combined success. The list is re-enabled
            // at the end in both cases.
            bool ret = true;

            // Group path. A failed memory-mode sync check makes the load fail without sending
            // anything.
            if (this.FormController.Printer.GroupControllers.Count > 0)
            {
                if (PrinterGroupCheck.SyncCheckMemoryMode(FormController))
                {
                    foreach (FormController controller in this.FormController.Printer.GroupControllers)
                    {
                        try
                        {
                            // Handles only the group controllers whose group contains this panel's
                            // controller.
                            if (controller.Printer.Group.Contains(this.FormController))
                            {
                                // Format-Slot-Nummer ermitteln
                                var aktFormatNumber = lstFormats.SelectedIndex;
                                int formatNumberForSlot = -1;
                                foreach (FormController fc in controller.Printer.Group)
                                {
                                    if (PrinterGroup.CheckGroupConnection(fc))
                                    {
                                        // The slot is read once, from the first connected member,
                                        // and then written to every connected member. Three spaces
                                        // are appended so a short value can still be cut; an empty
                                        // slot string trims to "", so the slot stays 0. The list
                                        // selection is put back after each write.
                                        if (formatNumberForSlot == -1)
                                        {
                                            formatNumberForSlot = 0;
                                            var aktformat = fc.Driver.SLotAndFormat + "   ";

                                            if (aktformat.Trim() != "")
                                            {
                                                formatNumberForSlot = Functions.Val(aktformat.Substring(0, 3));
                                            }
                                        }

                                        if (formatNumberForSlot != -1)
                                        {
                                            fc.Driver.SLotAndFormat = formatNumberForSlot.ToString(CultureInfo.InvariantCulture);
                                            lstFormats.SelectedIndex = aktFormatNumber;
                                        }
                                    }
                                    else
                                    {
                                        // One disconnected member fails the whole group load, so
                                        // no file is sent.
                                        ret = false;
                                    }
                                }

                                // Skipped when a member was disconnected or nothing is selected.
                                if (ret && aktFormatNumber >= 0)
                                {
                                    var path = "";
                                    var conversion = FormatConverter.Converter.FormatConversion.NoConversion;
                                    try
                                    {
                                        // Group loads need a file entry. For a plain text item,
                                        // the cast throws; the exception is logged, and path stays
                                        // empty.
                                        path = ((LocalPrintFormat)lstFormats.Items[aktFormatNumber]).FullPath;
                                        conversion = ((LocalPrintFormat)lstFormats.Items[aktFormatNumber]).FormatConversion;
                                    }
                                    catch (Exception ex) { Logger.Log(ex, "", this); }

                                    // Members are counted again, and the counter, the result and a
                                    // new event are reset before any worker starts, so a fast
                                    // worker cannot find stale values.
                                    _iWorkers = 0;
                                    var connectedMembers = new List<FormController>();
                                    foreach (FormController fc in controller.Printer.Group)
                                    {
                                        if (PrinterGroup.CheckGroupConnection(fc))
                                        {
                                            _iWorkers += 1;
                                            connectedMembers.Add(fc);
                                        }
                                    }

                                    _iCurrentWorker = 0;
                                    _workerResult = true;
                                    _doneEvent = new AutoResetEvent(false);
                                    foreach (FormController fc in connectedMembers)
                                    {
                                        // Each member gets its own argument copy carrying this
                                        // panel, so the worker can call SendSelectedFormat on it.
                                        var param = new StrucLoadFormat { Controller = fc, Sf = this, Path = path, FormatConversion = conversion };
                                        if (File.Exists(path))
                                        {
                                            FileInfo fi = new FileInfo(path);
                                            ac.Controls.LogManager.GetInstance().AppendLogEntry("Start loading: " + fi.Name + " to " + fc.Printer.PrinterName, "AppLog", "Program");
                                        }

                                        BackgroundWorker bw = new BackgroundWorker();
                                        bw.DoWork += BackgroundWorker1DoWork;
                                        bw.RunWorkerAsync(param);
                                    }

                                    // Blocks the UI thread until every connected group member has
                                    // finished its send. The result is the AND of all worker
                                    // results. With no connected member the wait is skipped.
                                    if (_iWorkers > 0) _doneEvent.WaitOne();
                                    // The group result is the AND that the workers left in
                                    // _workerResult.
                                    ret = _workerResult;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ret = false;
                            Logger.Log(ex, "", this);
                        }
                    }
                }
                else
                {
                    ret = false;
                }
            }
            else
            {
                // Single-printer cloud path. The selected entries are downloaded, and each file is
                // loaded, then deleted together with the download folder. The result is that of
                // the last file loaded.
                if (FormController.CloudActive && source == FormatSource.Cloud)
                {
                    ArrayList files = new ArrayList();
                    var dir = FormController.DownloadCloudFiles(lstFormats, files, "");

                    foreach (LocalPrintFormat file in files)
                    {
                        ret = LoadFormat(FormController, file.FullPath, waitMessage, FormatConverter.Converter.FormatConversion.NoConversion);
                        try
                        {
                            if (File.Exists(file.FullPath))
                                File.Delete(file.FullPath);

                            if (Directory.Exists(dir))
                                Directory.Delete(dir);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex, "SelectFormat",this);
                        }
                    }

                }
                else
                {
                    var path = "";
                    var conversion = FormatConverter.Converter.FormatConversion.NoConversion;
                    // The selected item decides the load. A file entry is loaded by its path and
                    // conversion, without the wait message. A plain printer entry is loaded with
                    // an empty path and the wait message, so the printer-slot branch of LoadFormat
                    // runs.
                    var item = lstFormats.Items[lstFormats.SelectedIndex];
                    if (item.GetType() == typeof(LocalPrintFormat))
                    {
                        path = ((LocalPrintFormat)lstFormats.Items[lstFormats.SelectedIndex]).FullPath;
                        conversion = ((LocalPrintFormat)lstFormats.Items[lstFormats.SelectedIndex]).FormatConversion;
                        ret = LoadFormat(FormController, path, conversion);
                    }
                    else
                        ret = LoadFormat(FormController, path, waitMessage);
                }
            }
            lstFormats.Enabled = true;

            return ret;
        }

        /// <summary>
        /// Runs on a worker thread for one group member. It sends the file to that member and
        /// restores its density and speed, as the single-printer load does. It always counts itself
        /// as finished in the finally block, even after an exception, so the waiting UI thread is
        /// released once the last worker ends.
        /// </summary>
        public void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var arguments = (StrucLoadFormat)e.Argument;

                if (arguments.Controller != null && arguments.Controller.Driver != null)
                {
                    string density = "";
                    string speed = "";

                    if (AppConfig.GetInstance.IgnorePrintformatParameters)
                    {
                        EditMode(arguments.Controller);

                        density = arguments.Controller.Driver.Density;
                        speed = arguments.Controller.Driver.Speed;
                    }

                    // Sets the panel's shared Source, so after a group load the panel reports the
                    // disk source.
                    arguments.Sf.Source = FormatSource.Harddrive;

                    arguments.Result = arguments.Sf.SendSelectedFormat(arguments.Controller, arguments.Path, arguments.FormatConversion);


                    // The series check uses this panel's printer, not the member's.
                    if (this.FormController.Printer.PrinterSeries != Printer.TYPE_53_Series)
                    {
                        EditMode(arguments.Controller);

                        if (AppConfig.GetInstance.IgnorePrintformatParameters)
                        {
                            arguments.Controller.Driver.Density = density;
                            if (arguments.Controller.Driver.IsIM)
                            {
                                arguments.Controller.Driver.Speed = speed;
                            }
                        }
                    }
                }
                // An exception before this point skips the AND, and the catch below sets the
                // result to false instead.
                _workerResult &= arguments.Result;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
                _workerResult = false;
            }
            finally
            {
                // Interlocked.Increment returns the new count. Only the worker that brings the
                // count to _iWorkers signals, for example the third of three.
                if (Interlocked.Increment(ref _iCurrentWorker) == _iWorkers)
                {
                    _doneEvent.Set();
                }
            }
        }

        /// <summary>
        /// Makes the given zero-based slot the active format. It returns a "'name' loaded" message
        /// on success, "" when loading fails or a 53-series error blocks it, and null when there is
        /// no driver or the driver reports no format name.
        /// </summary>
        public string SetSelectedFormat(FormController controller, string aktFormatNumber, string formatName)
        {
            string msg = null;

            try
            {
                if (controller != null && controller.Driver != null && controller.Printer != null && controller.Printer.PrinterSeries == Printer.TYPE_53_Series)
                {
                    // For 53-series printers, errors are reset and then checked again; a remaining
                    // "[02]" error stops the slot change, and the load is logged as failed.
                    controller.Driver.ResetError();
                    var errors = controller.Driver.PendingErrorDescriptions();
                    foreach (var error in errors)
                    {
                        if (error.StartsWith("[02]"))
                        {
                            ac.Controls.LogManager.GetInstance().AppendLogEntry("Format load failed: " + aktFormatNumber, "AppLog", controller.Printer.PrinterName);
                            return "";
                        }
                    }
                }

                if (controller != null && controller.Driver != null)
                {
                    string old = controller.Driver.SLotAndFormat;
                    // Writing SLotAndFormat is what selects the slot on the printer. The previous
                    // value is kept for the log.
                    controller.Driver.SLotAndFormat = aktFormatNumber;
                    controller.Driver.SetAutoReady();

                    string formatChoosed = RefreshCurrentFormat(controller.Driver);

                    if (formatChoosed.Length > 0)
                    {
                        if (!controller.Driver.FormatLoadError)
                        {
                            try
                            {
                                // An empty previous slot is logged as "---".
                                if (old.Length == 0)
                                {
                                    old = "---";
                                }
                                ac.Controls.LogManager.GetInstance().AppendLogEntry("Format old: " + old, "AppLog", controller.Printer.PrinterName);
                                ac.Controls.LogManager.GetInstance().AppendLogEntry("Format new: " + formatChoosed, "AppLog", controller.Printer.PrinterName);

                                msg = "'" + formatName + "'" + Environment.NewLine + NGResource.StrFormatLoaded;

                                // The ready string carries "1","1" when the print counter is shown
                                // and "0","0" otherwise, as in SendSelectedFormat.
                                if (controller.Printer.ShowPrintCounter)
                                {
                                    controller.Driver.SendReadyString("1", "1");
                                }
                                else
                                {
                                    controller.Driver.SendReadyString("0", "0");
                                }

                                GlobalVariable.FillFormatVariables(controller, controller.Driver);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", this);
                                msg = "";
                            }
                        }
                        else
                        {
                            ac.Controls.LogManager.GetInstance().AppendLogEntry("Format load failed: " + aktFormatNumber, "AppLog", controller.Printer.PrinterName);
                            string fehler = "";
                            // The not-selected message is shown only when no pending error
                            // contains "[130F]".
                            foreach (string item in PrinterDriver.PendingErrorDescriptions()) if (item.Contains("[130F]")) fehler = item;
                            if (fehler == "") ErrorMessage.ShowMessage(NGResource.MsgFormatNotSelected);
                            msg = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return msg;
        }

        /// <summary>
        /// Many printers support sending format files directly
        /// </summary>
        public bool SendSelectedFormat(FormController controller, string path, FormatConverter.Converter.FormatConversion formatConversion = FormatConverter.Converter.FormatConversion.NoConversion)
        {
            // Sends a format file to the printer. The file extension decides how it is prepared
            // and sent. Returns true only if the send reports success; format variables are then
            // filled. A path that does not exist returns false, for example the empty path of a
            // printer-memory entry.
            string old = controller.Driver.SLotAndFormat;
            controller.Driver.PrintMode = NGLibrary.PrinterDriver.PrinterMode.Edit;
            byte retval = 0;
            if (File.Exists(path))
            {
                FileInfo fi = new FileInfo(path);

                string tmpFile = "";
                var ext = fi.Extension.ToLower(CultureInfo.InvariantCulture);

                // A .prn file with NgeToLbx conversion is handled as .txt, so it goes through
                // CheckFormatConversion.
                if (ext == ".prn" && formatConversion == FormatConverter.Converter.FormatConversion.NgeToLbx)
                    ext = ".txt";


                switch (ext)
                {
                    case ".bmp":
                    case ".png":
                        {
                            string tempPath;
                            string path2;

                            // GetTempFileName creates a file; it is deleted and a directory with
                            // the same name is created in its place. The image is then stored
                            // there under its own name.
                            tempPath = Path.GetTempFileName();
                            if (File.Exists(tempPath))
                                File.Delete(tempPath);
                            Thread.Sleep(100);

                            tmpFile = tempPath;
                            Directory.CreateDirectory(tempPath);
                            path2 = tempPath + Path.DirectorySeparatorChar + fi.Name;

                            // Submit converted file to temp folder
                            switch (ext.ToLower())
                            {
                                case ".tiff":
                                case ".jpg":
                                case ".jpeg":
                                case ".gif":
                                case ".png":
                                    {
                                        var s = new MemoryStream(File.ReadAllBytes(fi.FullName));
                                        var img = Image.FromStream(s);
                                        img.Save(path2, ImageFormat.Bmp);
                                        s.Close();
                                        break;
                                    }
                                case ".bmp":
                                    {
                                        File.Copy(fi.FullName, path2);
                                        break;
                                    }
                            }


                            // Only BmpToPdf actually sends an image: the BMP is converted to PDF
                            // bytes, written to a second temp file, and sent as a document.
                            // Without that conversion, retval stays 0, and the method returns
                            // false.
                            if (formatConversion == FormatConverter.Converter.FormatConversion.BmpToPdf)
                            {
                                NGLibrary.PrintFormatConverter.Driver = controller.Driver;
                                var PDFconverter = new NGLibrary.PrintFormatConverter(NGLibrary.PrintFormatConverter.ConversionType.BmpToPdf, path2, 0, 1, 1, "");

                                if (controller.Printer.ShowPrintCounter)
                                {
                                    controller.Driver.SendReadyString("1", "1");
                                }
                                else
                                {
                                    controller.Driver.SendReadyString("0", "0");
                                }

                                string ttt = Path.GetTempFileName();
                                File.WriteAllBytes(ttt, PDFconverter.FormatBytes);

                                retval = controller.Driver.SendDocument(ttt, fi);

                                try
                                {
                                    Thread.Sleep(100);
                                    if (File.Exists(ttt))
                                        File.Delete(ttt);
                                    if (File.Exists(path2))
                                        File.Delete(path2);
                                    if (tmpFile != "" && Directory.Exists(tmpFile))
                                        Directory.Delete(tmpFile);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            break;
                        }
                    case ".nlbl":
                        {
                            // The helper's Upload returns the path of the file to send. Sending is
                            // attempted only if that file exists, and the helper's Cleanup runs
                            // either way.
                            path = FormatConverter.NicelabelSDKHelper.Upload(fi);

                            if (File.Exists(path))
                            {
                                if (controller.Printer.ShowPrintCounter)
                                    controller.Driver.SendReadyString("1", "1");
                                else
                                    controller.Driver.SendReadyString("0", "0");

                                // A successful conversion counts as sent. If it fails, the
                                // unconverted file is sent instead.
                                if (CheckFormatConversion(controller.Driver, formatConversion, path))
                                    retval = 1;
                                else if (controller.Driver.SendFile(path, true))
                                    retval = 1;
                            }
                            FormatConverter.NicelabelSDKHelper.Cleanup();
                        }
                        break;
                    case ".acc":
                        {
                            // For most series, the format bytes are extracted from the .acc and
                            // written to a temp file. For APC, a temp folder is made from the temp
                            // file name, and the bytes are written inside it as "<name>.mli"; for
                            // example, "Label.acc" becomes "Label.mli". LORVENEX sends the .acc
                            // path itself.
                            string tmpACCPath = Path.GetTempFileName();
                            try
                            {

                                byte[] outBytes;

                                outBytes = File.ReadAllBytes(path);

                                //LorveNex Marken
                                if (FormController.Printer.PrinterSeries != Printer.TYPE_LORVENEX_Series)
                                {

                                    outBytes = PrintFormat.GetPrintFormatFromACC(path);

                                    // If the .acc holds no valid format, a warning is shown and
                                    // the method returns before any send.
                                    if (outBytes == null)
                                    {
                                        WarningMessage.ShowMessage(NGResource.MsgErrorNoValidFormat);
                                        return false;
                                    }

                                    if (FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series)
                                    {

                                        if (File.Exists(tmpACCPath))
                                            File.Delete(tmpACCPath);

                                        Thread.Sleep(100);

                                        tmpFile = tmpACCPath;
                                        Directory.CreateDirectory(tmpACCPath);
                                        tmpACCPath = tmpACCPath + Path.DirectorySeparatorChar + fi.Name.Replace(".acc", "") + ".mli";

                                    }
                                    File.WriteAllBytes(tmpACCPath, outBytes);


                                }
                                else
                                {

                                    // LorveNex receives the .acc file unchanged from its original
                                    // path.
                                    tmpACCPath = path;
                                }
                            }
                            catch (Exception ex)

                            {
                                // If preparation throws, the failure is only logged, and the send
                                // below still uses whatever tmpACCPath holds.
                                Logger.Log(ex, "", this);
                            }
                            if (controller.Printer.ShowPrintCounter)
                            {
                                controller.Driver.SendReadyString("1", "1");
                            }
                            else
                            {
                                controller.Driver.SendReadyString("0", "0");
                            }

                            if (CheckFormatConversion(controller.Driver, formatConversion, tmpACCPath))
                                retval = 1;
                            else
                            {
                                retval = controller.Driver.SendDocument(tmpACCPath, fi);
                            }

                            // After a short pause, the file named by tmpACCPath is deleted, along
                            // with the APC temp folder if one was made. Failures are ignored.
                            try
                            {
                                Thread.Sleep(100);
                                if (File.Exists(tmpACCPath))
                                    File.Delete(tmpACCPath);
                                if (tmpFile != "" && Directory.Exists(tmpFile))
                                    Directory.Delete(tmpFile);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    case ".txt":
                        {
                            if (controller.Printer.ShowPrintCounter)
                                controller.Driver.SendReadyString("1", "1");
                            else
                                controller.Driver.SendReadyString("0", "0");

                            // A successful NgeToLbx conversion counts as sent; otherwise the file
                            // is sent as it is.
                            if (CheckFormatConversion(controller.Driver, formatConversion, fi.FullName))
                                retval = 1;
                            else if (controller.Driver.SendFile(fi.FullName, true))
                                retval = 1;
                        }
                        break;
                    case ".prd":
                        {
                            // No ready string is sent here. After a successful send, the slot is
                            // looked up from the file name and made active.
                            if (controller.Driver.SendFile(fi.FullName, true))
                            {
                                retval = 1;
                                var slot = controller.Driver.GetSlot(fi.Name);
                                controller.Driver.SetSlot(slot);
                            }
                            break;
                        }
                    case ".mli":
                    case ".imp":
                    case ".xml":
                    case ".lab":
                        {
                            if (controller.Printer.ShowPrintCounter)
                            {
                                controller.Driver.SendReadyString("1", "1");
                            }
                            else
                            {
                                controller.Driver.SendReadyString("0", "0");
                            }

                            if (controller.Driver.SendFile(fi.FullName, true))
                            {
                                retval = 1;
                            }
                            break;
                        }
                    default:
                        {
                            try
                            {
                                // Builds a log line of the old and current slot, displayed
                                // one-based. For example, "004Label" is logged as "005: Label".
                                // Both values are read before the document is sent. A slot string
                                // shorter than three characters throws here, and the exception is
                                // only logged.
                                int tmp1 = Convert.ToInt32(old.Substring(0, 3)) + 1;
                                string tmp = " old: " + tmp1.ToString(CultureInfo.InvariantCulture).PadLeft(3, "0"[0]) + ": " + old.Substring(3).Trim() + "'" + Environment.NewLine;
                                tmp = tmp + " new: " + fi.Name + " (" + fi.Length + " byte)" + Environment.NewLine;

                                string nw = controller.Driver.SLotAndFormat;

                                int tmp2 = Convert.ToInt32(nw.Substring(0, 3)) + 1;
                                tmp = tmp + "'" + tmp2.ToString(CultureInfo.InvariantCulture).PadLeft(3, "0"[0]) + ": " + nw.Substring(3).Trim() + "'" + Environment.NewLine;
                                tmp = tmp + NGResource.StrFormatLoaded;

                                ac.Controls.LogManager.GetInstance().AppendLogEntry(tmp, "AppLog", controller.Printer.PrinterName);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", this);
                            }

                            // NW, APC and LorveNex drivers get the document without a ready
                            // string; all other drivers get the ready string first.
                            if (controller.Driver is NwPrinterDriver || controller.Driver is APCPrinterDriver || controller.Driver is LorveNexPrinterDriver)
                            {
                                retval = controller.Driver.SendDocument(path, null);
                            }
                            else
                            {
                                if (controller.Printer.ShowPrintCounter)
                                {
                                    controller.Driver.SendReadyString("1", "1");
                                }
                                else
                                {
                                    controller.Driver.SendReadyString("0", "0");
                                }
                                retval = controller.Driver.SendDocument(path, null);
                            }
                            break;
                        }
                }
            }

            if (retval == 1) GlobalVariable.FillFormatVariables(controller, controller.Driver);

            return retval == 1;
        }

        /// <summary>
        /// Used only for NgeToLbx. The file name is read from characters 10 to 19, decoded as code
        /// page 1252. The file is converted and written under that name into a new random temp
        /// folder, sent, and the folder is deleted. It returns false on any exception or failed
        /// send, and callers then send the original file.
        /// </summary>
        private bool CheckFormatConversion(ac.NGLibrary.PrinterDriver driver, FormatConverter.Converter.FormatConversion formatConversion, string fullName)
        {
            bool ret = false;
            if (formatConversion == FormatConverter.Converter.FormatConversion.NgeToLbx)
            {
                try
                {
                    var bytes = File.ReadAllBytes(fullName);
                    var tmp = System.Text.Encoding.GetEncoding(1252).GetString(bytes).Substring(10, 10).Trim();

                    byte[] resultBytes;
                    byte[] outBytes = new byte[0];
                    // The name is passed by ref, so the converter can change it before it is used
                    // as the output file name.
                    resultBytes = FormatConverter.Converter.ConvertFormat(bytes.ToArray(), FormatConverter.Converter.FormatConversion.NgeToLbx, ref tmp, ref outBytes);

                    var resBytes = resultBytes.ToArray();

                    string tmpPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                    Directory.CreateDirectory(tmpPath);
                    string path = tmpPath + Path.DirectorySeparatorChar + tmp;

                    File.WriteAllBytes(path, resBytes);

                    if (File.Exists(path))
                    {
                        if (driver.SendFile(path, true))
                            ret = true;

                        Directory.Delete(tmpPath, true);

                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
            }
            return ret;
        }

        /// <summary>
        /// Memory info button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdMemoryInfo_Click(object sender, EventArgs e)
        {
            // Needs a password check against one fixed permission id before the memory info screen
            // opens for this panel's driver.
            if (!Password.CheckPassword(new Guid("dd9fda12-0a45-4d2e-ac0d-869e8203247d"), false)) return;


            FormController.SetFormScreen(new MemoryInfo(PrinterDriver, FormController));
        }

        private void txtSlotNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the slot box jumps to the typed slot and closes the box.
            if (e.KeyCode == Keys.Return)
            {
                HideSlotNumbers(txtSlotNo.Text);
            }
        }

        private void lstFormats_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click opens slot entry only while the printer list is shown. The box is
            // prefilled with the selected slot; for example, index 6 gives "007". Each right-click
            // toggles the box, and in touch mode also the numpad.
            if (e.Button == MouseButtons.Right && cmdFormatsPrinter.IsSelected)
            {
                if (lstFormats.SelectedIndex >= 0)
                    txtSlotNo.Text = (lstFormats.SelectedIndex + 1).ToString("000");

                touchNumPad.BringToFront();

                txtSlotNo.BringToFront();
                txtSlotNo.Visible = !txtSlotNo.Visible;

                if (Program.Touch)
                    touchNumPad.Visible = !touchNumPad.Visible;

                // When the box opens, it takes focus and its text is selected, so typing replaces
                // it.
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
                // Any other click while the box is open applies the typed number and closes it.
                if (txtSlotNo.Visible)
                    HideSlotNumbers(txtSlotNo.Text);
            }
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // Numpad keys are sent as keystrokes to the slot box, so it must have focus first.
            txtSlotNo.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }
        /// <summary>
        /// true while the panel is being initialized
        /// </summary>
        private bool _isInitializing = true;

        /// <summary>
        /// Qucik access for filtering format list 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboQuickAccess_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The box is brought forward on mouse-down and sent back once a choice is made, so it
            // lies over the list only while in use.
            cboQuickAccess.SendToBack();

            if (cboQuickAccess.SelectedItem != null)
            {
                // The snapshot is chosen by the selected source button, with the printer snapshot
                // as the fallback. If that snapshot is empty, the list ends up empty.
                var lstFormatsOrig = _lstFormatsOriginal.Items;

                if (cmdFormatsUSB.IsSelected)
                {
                    lstFormatsOrig = _lstFormatsOriginalUSB.Items;
                }
                else if (cmdFormatsHarddisk.IsSelected)
                {
                    lstFormatsOrig = _lstFormatsOriginalHDD.Items;
                }
                else if (cmdFormatsCloud.IsSelected)
                {
                    lstFormatsOrig = _lstFormatsOriginalCloud.Items;
                }

                var filter = cboQuickAccess.SelectedItem.ToString();

                lstFormats.Items.Clear();

                // A blank or "--" entry restores the whole snapshot and hides the filter banner.
                if (filter == " " || filter == "--")
                {
                    lstFormats.Items.AddRange(lstFormatsOrig);

                    pnlRed.Visible = false;
                    lbFilter.Text = "";
                }
                else
                {
                    lbFilter.Text = filter;
                    pnlRed.Visible = true;

                    foreach (var item in lstFormatsOrig)
                    {
                        // Printer entries match if ": " plus the letter appears anywhere,
                        // case-insensitively; for example, "A" matches "003: Alpha".
                        if (cmdFormatsPrinter.IsSelected)
                        {
                            if (item.ToString().ToUpper().Contains(": " + filter.ToUpper()))
                            {
                                lstFormats.Items.Add(item);
                            }
                        }
                        else if (cmdFormatsCloud.IsSelected)
                        {
                            // Cloud entries skip the five-character "001: " prefix before the
                            // starts-with test; for example, "B" matches "002: Box".
                            if (item.ToString().Substring(5).ToUpper().StartsWith(filter.ToUpper(), StringComparison.Ordinal))
                            {
                                lstFormats.Items.Add(item);
                            }
                        }
                        else
                        {
                            // Disk and USB entries match by the start of the file name;
                            // directories are left out while a filter is active.
                            if (item.GetType() == typeof(LocalPrintFormat))
                            {
                                LocalPrintFormat pf = (LocalPrintFormat)item;

                                var fileInfo = new FileInfo(pf.FileName);

                                if (!pf.IsDirectory && fileInfo.Name.ToUpper().StartsWith(filter.ToUpper(), StringComparison.Ordinal))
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
            cboQuickAccess.BringToFront();
        }

        private void cboQuickAccess_DropDownClosed(object sender, EventArgs e)
        {
            cboQuickAccess.SendToBack();
        }

        private void cmdPostview_Click(object sender, EventArgs e)
        {
            // Toggles preview mode and keeps IsSelectable matched to it. The selection handler
            // then runs again, so the current item's preview appears or disappears at once.
            if (cmdPreview.IsSelected)
            {
                cmdPreview.IsSelectable = false;
                cmdPreview.IsSelected = false;
            }
            else
            {
                cmdPreview.IsSelectable = true;
                cmdPreview.IsSelected = true;
            }

            lstFormats_SelectedIndexChanged(this, null);
        }

        private void pbFilterActive_Click(object sender, EventArgs e)
        {
            // Selecting the "--" entry restores the full list through the filter handler. The
            // banner is hidden here as well, because no change event is raised when the index is
            // already 0.
            cboQuickAccess.SelectedIndex = 0;
            pnlRed.Visible = false;
        }

        private void lbFilter_Click(object sender, EventArgs e)
        {
            cboQuickAccess.SelectedIndex = 0;
            pnlRed.Visible = false;
        }

        private void btnImportFormat_Click(object sender, EventArgs e)
        {
            // Offers a file dialog and imports the chosen file through the drag-and-drop route,
            // then opens the variable panel if the format has variables.
            OpenFileDialog ofd = new OpenFileDialog { AddExtension = true, FileName = "" };

            // d2 collects every pattern for the "all formats" entry, d3 adds one typed entry per
            // kind, and d1 adds an optional entry. The filter is built as StrAllFormats + d2 + d3
            // + d1; for example, an NT driver adds ";*.txt" to d2 and a text-format entry to d3.
            string d1 = "", d2 = "|*.acc;*.jpeg;*.jpg;*.tiff;*.png;*.gif";
            string d3 = "|a:design2 " + NGResource.StrFormat + " (*.acc)|*.acc|Images|*.jpeg;*.jpg;*.tiff;*.png;*.gif";
            if (PrinterDriver.Series == NGLibrary.PrinterDriver.PrinterSeries.MLi)
            {
                d3 += "|MLi " + NGResource.StrFormat + " (*.mli)|*.mli";
                d2 += ";*.mli";
            }
            else if (PrinterDriver.Series == NGLibrary.PrinterDriver.PrinterSeries.NT)
            {
                d3 += "|NGT " + NGResource.StrFormat + " (*.txt)|*.txt";
                d2 += ";*.txt";
            }
            else if (PrinterDriver.Series == NGLibrary.PrinterDriver.PrinterSeries.XL || PrinterDriver.Series == NGLibrary.PrinterDriver.PrinterSeries.SB)
            {
                d3 += "|XL " + NGResource.StrFormat + " (*.imp)|*.imp";
                d2 += ";*.imp";
            }

            // The extra file type is offered only when the helper reports its component is
            // installed.
            if (FormatConverter.NicelabelSDKHelper.NicelabelInstalled())
            {
                d1 += @"|Nicelabel " + NGResource.StrFormat + @" |*.nlbl;*.nlbl";
                d2 += ";*.nlbl";
            }

            ofd.Filter = NGResource.StrAllFormats + d2 + d3 + d1;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (ofd.FileName.Length > 0)
                {
                    bool existingController = false;
                    FormController controller = null;

                    // Importing runs only when EnsureConnect has a connection. The import uses the
                    // button's permission id.
                    if (ac.aControl.Classes.ObjectClasses.DragDrop.EnsureConnect(FormController, ref controller, ref existingController))
                    {
                        ac.aControl.Classes.ObjectClasses.DragDrop.FileDragDrop(PrinterDriver, FormController, btnImportFormat.Password_ID, ofd.FileName, false);
                    }

                    // The variable panel opens only after a password check against the variables
                    // button of a newly created PrintFormatPanel.
                    if (PrinterDriver.Variables.Length > 0)
                    {
                        if (!Password.CheckPassword(new PrintFormatPanel().cmdVariables)) return;
                        VariablePanel vp = new VariablePanel(PrinterDriver, FormController);
                        FormController.SetFormScreen(vp);
                        vp.ShowAllVariables();
                    }
                }
            }
        }

        private bool CodesoftInstalled()
        {
            return File.Exists(@"C:\Program Files (x86)\Teklynx\CODESOFT 2019\Lppx2.tlb");
        }
        #endregion

        #region Misc.Methods.
        /// <summary>
        /// Re-entry guard for lstFormats_SelectedIndexChanged.
        /// </summary>
        bool _isSelecting = false;
        /// <summary>
        /// Width of the list before the first preview, or -1 if no preview has been shown since the
        /// panel was created.
        /// </summary>
        int _pnlListboxWidth = -1;
        #endregion
    }
}
