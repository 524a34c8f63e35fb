/*
 * Lets the user pick a source of print formats (the printer, a format folder on disk, USB or a
 * cloud folder), lists that source's formats in lstFormats and deletes the selected entries or all
 * of them. Each source button first checks a password; for printer, disk and cloud a Set…Formats
 * method then selects the button, records deleteTarget, refills the list and saves the choice in
 * LastFormatSelectionScreen. ActualizeScreen replays that saved choice on load and when the panel
 * becomes visible. The delete handlers act on deleteTarget and then reload the list through the
 * same path. Printer and cloud entries are strings with a three-digit counter prefix that the
 * delete code strips off again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.NGLibrary;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Panel whose list content and delete behaviour both depend on which source button is
    /// selected; deleteTarget and the selected button are kept in step by DoSelect plus an
    /// assignment in every source method.
    /// </summary>
    internal class DeleteFormat : SubPanel
    {
        /// <summary>
        /// Stays true while the constructor builds the controls, so VisibleChanged events raised
        /// during InitializeComponent do not trigger ActualizeScreen.
        /// </summary>
        private readonly bool _isInitializing = true;
        /// <summary>
        /// Re-entrancy guard for ActualizeScreen: set while a source is being reloaded so a nested
        /// call does not start a second reload.
        /// </summary>
        private bool _actualize;

        /*-----------------------------------------------------------*/
        private DeleteTarget deleteTarget = DeleteTarget.Printer;

        /// <summary>
        /// Tells the delete handlers how to interpret list entries: printer and cloud entries are
        /// "NNN: name" strings, hard-drive entries are LocalPrintFormat objects.
        /// </summary>
        private enum DeleteTarget
        {
            Printer,
            Harddrive,
            USB,
            Cloud
        }

        /// <summary>
        /// Created lazily by the PrintFormat property, because it needs FormController and
        /// lstFormats, which exist only after construction.
        /// </summary>
        private ac.aControl.Classes.ObjectClasses.PrintFormat _printFormat;

        /// <summary>
        /// Holds components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private SplitContainer scButtons;
        private SplitContainer scButtonsUp;
        private SplitContainer scButtonsDowm;
        public FlowLayoutPanel flowLayoutPanel1;
        public FlexButton cmdFormatsPrinter;
        public FlexButton cmdFormatsHarddisk;
        public FlexButton cmdFormatsUSB;
        public FlexButton cmdFormatsCloud;
        /// <summary>
        /// Holds plain strings for printer and cloud sources and LocalPrintFormat objects for the
        /// hard-drive source, so every cast in the delete code relies on deleteTarget matching the
        /// current content.
        /// </summary>
        public ListBox lstFormats;
        public FlexButton cmdUp;
        public FlexButton cmdDown;
        public FlexButton cmdDeleteFormat;
        public Label labCurrentFormat;
        public FlexButton cmdUpSmall;
        public FlexButton cmdDownSmall;
        public FlexButton cmdDeleteAll;

        /// <summary>
        /// Builds only the controls; there is no driver or controller, and SetTranslation is not
        /// called.
        /// </summary>
        public DeleteFormat()
        {
            InitializeComponent();
        }

        /*-----------------------------------------------------------*/

        public DeleteFormat(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // Set again before InitializeComponent so visibility changes during control creation
            // are ignored.
            _isInitializing = true;

            InitializeComponent();

            // Runs after InitializeComponent because it writes into the controls created there.
            SetTranslation();

            // With IVIEWMode set, the list allows one selection only, replacing the MultiSimple
            // mode from InitializeComponent.
            if (Program.IVIEWMode.Length > 0)
                lstFormats.SelectionMode = SelectionMode.One;


            // From here on, VisibleChanged may call ActualizeScreen.
            _isInitializing = false;
        }

        /*-----------------------------------------------------------*/
        public ac.aControl.Classes.ObjectClasses.PrintFormat PrintFormat
        {
            // Built on first use and reused afterwards; it loads disk folders into lstFormats and
            // clears temporary files.
            get { return _printFormat ?? (_printFormat = new ac.aControl.Classes.ObjectClasses.PrintFormat(FormController, lstFormats)); }
        }

        /*-----------------------------------------------------------*/

        public override void SetTranslation()
        {
            // Sets visible texts from resources. The printer button is also given the model's
            // short name and image.
            PanelTitle = NGResource.StrFormatDelete;
            label1.Text = NGResource.StrDataSource;

            if (FormController != null && FormController.Printer != null)
            {
                // Both values come from the connected printer's model, so this block is skipped
                // when no controller or printer is present.
                cmdFormatsPrinter.ControlText = UserControls.PrinterInfoButton.GetPrinterShortName(FormController.Printer.PrinterModel);
                // Clone gives the button its own copy of the image rather than sharing the
                // instance returned for the model.
                cmdFormatsPrinter.ButtonImage = (Image) UserControls.PrinterInfoButton.GetPrinterImage(FormController.Printer.PrinterModel).Clone();

                // The cloud button is shown only while the cloud is active; CheckAnySelected and
                // ActualizeScreen take only visible buttons into account.
                cmdFormatsCloud.Visible = FormController.CloudActive;
            }

            cmdFormatsHarddisk.ControlText = NGResource.StrHDD;
            cmdFormatsCloud.ControlText = NGResource.StrCloud;
            cmdFormatsUSB.ControlText = NGResource.StrUSB;

            cmdDeleteFormat.ControlText = NGResource.StrFormatDelete;
            cmdDeleteAll.ControlText = NGResource.StrDeleteAll;
        }

        /*-----------------------------------------------------------*/

        private void DeleteFormat_Load(object sender, EventArgs e)
        {
            // 53-series printers get single selection, matching the per-slot deletion path for
            // that series in cmdDeleteFormat_Click.
            if (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
                lstFormats.SelectionMode = SelectionMode.One;

            // Loads the list for the last saved source first, so CheckAnySelected can then see
            // whether a source button ended up selected.
            ActualizeScreen();
            // Also runs after each delete, because cmdDeleteFormat_Click and cmdDeleteAll_Click
            // call this load handler to reload.
            CheckAnySelected();
        }


        /*-----------------------------------------------------------*/

        private void CheckAnySelected()
        {
            // Only visible buttons count. A hidden button that is still marked selected does not
            // stop the fallback to the printer source.
            bool anySelected = false;

            if (cmdFormatsPrinter.Visible) anySelected |= cmdFormatsPrinter.IsSelected;
            if (cmdFormatsUSB.Visible) anySelected |= cmdFormatsUSB.IsSelected;
            if (cmdFormatsHarddisk.Visible) anySelected |= cmdFormatsHarddisk.IsSelected;
            if (cmdFormatsCloud.Visible) anySelected |= cmdFormatsCloud.IsSelected;

            // Falls back to the printer source. The click handler still asks for the printer
            // password, so the list can stay unchanged if that check fails.
            if (!anySelected) cmdFormatsPrinter_Click(this, null);
        }

        /*-----------------------------------------------------------*/

        private void RefreshCurrentFormat()
        {
            // The first three characters of SLotAndFormat are the slot number, as in "000" +
            // NoFormat, and are dropped. For example "004Label" would show as "Label".
            labCurrentFormat.Text = NGResource.StrCurrentFormat + ": ";
            if (PrinterDriver.SLotAndFormat.Length > 0)
                labCurrentFormat.Text += PrinterDriver.SLotAndFormat.Substring(3);
        }

        /*-----------------------------------------------------------*/
        private void lstFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reapplied on every selection change so that IVIEWMode always keeps single selection.
            if (Program.IVIEWMode.Length > 0)
                lstFormats.SelectionMode = SelectionMode.One;

            // Only hard-drive entries are LocalPrintFormat objects; strings from the printer or
            // cloud are skipped by the type check.
            foreach (object itemData in lstFormats.SelectedItems)
            {
                if (itemData.GetType() == typeof(LocalPrintFormat))
                {
                    var ffColon = (LocalPrintFormat)itemData;

                    // User selected folder:
                    if (ffColon.IsDirectory)
                    {
                        // Replaces the list with that folder's contents. Stopping at the first
                        // selected folder avoids loading several folders one after another while
                        // the list is being rebuilt.
                        PrintFormat.LoadFormatsFromDisk(ffColon.FullPath, false);
                        break;
                    }
                }
            }

        }

        /*-----------------------------------------------------------*/

        private void cmdFormatsHarddisk_Click(object sender, EventArgs e)
        {
            // On a failed check the button is forced back to unselected, with SuppressSelect set
            // first; the list and deleteTarget keep the previous source.
            if (!Password.CheckPassword(cmdFormatsHarddisk))
            {
                cmdFormatsHarddisk.SuppressSelect = true;
                cmdFormatsHarddisk.IsSelected = false;
            }
            else
                SetHddFormats();
        }

        /*-----------------------------------------------------------*/

        private void cmdFormatsPrinter_Click(object sender, EventArgs e)
        {
            // Same pattern as the hard-drive button; on success the printer's formats are listed.
            if (!Password.CheckPassword(cmdFormatsPrinter))
            {
                cmdFormatsPrinter.SuppressSelect = true;
                cmdFormatsPrinter.IsSelected = false;
            }
            else
                SetPrinterFormats();
        }

        /*-----------------------------------------------------------*/

        private void DoSelect(TorviNor.Buttons.FlexButton button)
        {
            // Clears every source button so only the given one ends up selected. The delete
            // handlers decide which password to check from this selection.
            cmdFormatsCloud.UnSelect();
            cmdFormatsHarddisk.UnSelect();
            cmdFormatsPrinter.UnSelect();
            cmdFormatsUSB.UnSelect();
            cmdFormatsCloud.UnSelect();

            button.IsSelected = true;
        }

        /*-----------------------------------------------------------*/

        private void SetHddFormats()
        {
            // The button is selected before the path check. If the check fails, deleteTarget
            // follows the button and the list is emptied, so no other source's items stay to delete.
            DoSelect(cmdFormatsHarddisk);

            // Directory.Exists is false for an empty path as well, so either test sends an empty
            // or missing format folder to the error branch.
            if (!Directory.Exists(AppConfig.GetInstance.FormatPath) || AppConfig.GetInstance.FormatPath.Length == 0)
            {
                ErrorMessage.ShowMessage(NGResource.StrMsgFormatPath);
                deleteTarget = DeleteTarget.Harddrive;
                lstFormats.Items.Clear();
            }
            else
            {
                // Loads the configured folder into the list as LocalPrintFormat entries, folders
                // included.
                PrintFormat.LoadFormatsFromDisk(AppConfig.GetInstance.FormatPath, false);

                deleteTarget = DeleteTarget.Harddrive;

                // Saved only when the folder loads; 1 is the hard-drive value that ActualizeScreen
                // reads back.
                Properties.Settings.Default.LastFormatSelectionScreen = 1;
                Program.SaveSettings();
            }

        }

        /*-----------------------------------------------------------*/

        private void SetPrinterFormats()
        {
            // Select, set target, fill the list, save 0: the same order is used for each source,
            // and deleteTarget must be set before any delete.
            DoSelect(cmdFormatsPrinter);

            deleteTarget = DeleteTarget.Printer;
            lstFormats.Items.Clear();

            // LoadFormatsFromPrinter clears the list again, so this placeholder is replaced right
            // away.
            lstFormats.Items.Add(NGResource.StrFormat + "...");

            LoadFormatsFromPrinter();

            Properties.Settings.Default.LastFormatSelectionScreen = 0;
            Program.SaveSettings();
        }

        /*-----------------------------------------------------------*/
        private void SetCloudFormats()
        {
            // With the cloud inactive nothing changes: no selection, no target switch, no list
            // reload.
            if (FormController.CloudActive)
            {
                DoSelect(cmdFormatsCloud);

                deleteTarget = DeleteTarget.Cloud;
                lstFormats.Items.Clear();

                // LoadFormatsFromCloud clears the list unless PrinterDriver is null, so the
                // placeholder stays only in that case.
                lstFormats.Items.Add(NGResource.StrFormat + "...");

                LoadFormatsFromCloud();
                // 2 is the cloud value that ActualizeScreen reads back.
                Properties.Settings.Default.LastFormatSelectionScreen = 2;
                Program.SaveSettings();
            }
        }

        /*-----------------------------------------------------------*/

        private void LoadFormatsFromPrinter()
        {
            string aktFormat = PrinterDriver.SLotAndFormat;
            // Takes a snapshot of the driver's format names, so the list is built from a fixed
            // array.
            string[] formatsCollection = PrinterDriver.Formats.ToArray();

            int counter = 0;

            // BeginUpdate and EndUpdate keep the list from redrawing after each added item.
            lstFormats.BeginUpdate();

            lstFormats.Items.Clear();

            foreach (string format in formatsCollection)
            {
                counter++;
                // Entries read "001: Name", "002: Name", and so on. Deleting later splits on the
                // colon or cuts off the first five characters to get the name back.
                lstFormats.Items.Add(counter.ToString("000") + ": " + format);
            }

            lstFormats.EndUpdate();
        }

        /*-----------------------------------------------------------*/
        private void LoadFormatsFromCloud()
        {
            if (PrinterDriver != null)
            {
                // Switches the driver to cloud mode before the listing is fetched.
                FormController.Driver.PrintMode = PrinterDriver.PrinterMode.Cloud;
                lstFormats.BeginUpdate();
                lstFormats.Items.Clear();

                int counter = 0;
                foreach (string value in GetCloudList())
                {
                    counter++;
                    // Uses the same "NNN: " prefix as printer entries; deletion strips the first
                    // five characters ("001: ") to get the cloud file name.
                    lstFormats.Items.Add(counter.ToString("000") + ": " + value);
                }

                lstFormats.EndUpdate();
            }
        }

        /*-----------------------------------------------------------*/

        private void cmdDeleteFormat_Click(object sender, EventArgs e)
        {
            // The password of the currently selected source button is checked again before
            // deleting; if no source button is selected, nothing happens.
            if (cmdFormatsPrinter.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsPrinter)) return;
            }
            else if (cmdFormatsHarddisk.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsHarddisk)) return;
            }
            else if (cmdFormatsUSB.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsUSB)) return;
            }
            else if (cmdFormatsCloud.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsCloud)) return;
            }
            else
            {
                return;
            }

            // The confirmation text names the entry at SelectedIndex, the first selected entry;
            // with more than one selection it is replaced by the plural message.
            if (lstFormats.SelectedItems.Count > 0)
            {
                // Translation
                string message = "";

                switch (deleteTarget)
                {
                    case DeleteTarget.Harddrive:
                        // Hard-drive entries are LocalPrintFormat objects, so the file name comes
                        // from the cast rather than ToString.
                        message = NGResource.MsgDeleteFormat + "\n" +
                                  ((LocalPrintFormat)lstFormats.Items[lstFormats.SelectedIndex]).FileName;
                        break;
                    case DeleteTarget.Printer:
                        message = NGResource.MsgDeleteFormat + "\n" +
                                  lstFormats.Items[lstFormats.SelectedIndex]?.ToString();
                        break;
                    case DeleteTarget.Cloud:
                        message = NGResource.MsgDeleteFormat + "\n" +
                                  lstFormats.Items[lstFormats.SelectedIndex]?.ToString();
                        break;
                }

                // With several entries selected, this generic text also drives the NoFormat check
                // below.
                if (lstFormats.SelectedItems.Count > 1) message = NGResource.MsgDeleteFormats;

                bool TestOk = false;
                WaitMessage wm = null;

                // If the text names the empty format (compared case-insensitively), nothing is
                // confirmed or deleted. This protects the "no format" entry from being picked
                // directly.
                if (!message.ToLower(CultureInfo.InvariantCulture).Contains(PrinterDriver.NoFormat.ToLower(CultureInfo.InvariantCulture)))
                {
                    if (ShowYesNoMsg(message))
                    {
                        // The wait window is shown and the message loop pumped once so the window
                        // draws before the blocking delete calls.
                        wm = new WaitMessage(NGResource.StrPleaseWait, false, null);
                        wm.Show();
                        wm.Refresh();
                        wm.TopMost = true;
                        Application.DoEvents();
                        
                        switch (deleteTarget)
                        {
                            case DeleteTarget.Printer:
                                // Each selected list index is handled on its own; how a slot is
                                // addressed depends on the printer series.
                                foreach (int SLot in lstFormats.SelectedIndices)
                                {
                                    // NG-53/54 printer has no file system so the active slot must be changed
                                    // to delete any image in this slot
                                    if (FormController.Printer != null && FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
                                    {
                                        // If is printmode ?
                                        if (FormController.Driver != null && FormController.Driver.PrintMode == PrinterDriver.PrinterMode.PrintMode)
                                        {
                                            // On a 53-series printer in print mode, the user must
                                            // agree to stop printing. Stopping also sets the
                                            // active slot to "000" + NoFormat so the slot being
                                            // deleted is not in use.
                                            var hmd = new YesNoMessage(NGResource.MsgPrintMode, "", "", "");
                                            if (hmd.ShowDialog() == DialogResult.Yes)
                                            {
                                                FormController.Driver.Stop(false);
                                                FormController.Driver.SLotAndFormat = "000" + PrinterDriver.NoFormat;
                                            }
                                            else
                                            {
                                                // Declining aborts the whole delete with no reload
                                                // and no success message; entries handled earlier in
                                                // the loop stay deleted.
                                                wm.Close();
                                                return;
                                            }
                                        }
                                        // "001: Name" splits into "001" and " Name", and Trim
                                        // yields "Name". A name with a further colon is cut at
                                        // that colon.
                                        var sTest = lstFormats.Items[SLot].ToString().Split(":".ToCharArray())[1];
                                        PrinterDriver.DeleteFormat(sTest.Trim());
                                        TestOk = true;
                                    }
                                    else if (FormController.Printer != null && (FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series ||
                                             FormController.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series))
                                    {
                                        // APC and LORVENEX printers delete by format name as well,
                                        // using the same split and trim as the 53 series.
                                        var sTest = lstFormats.Items[SLot].ToString().Split(":".ToCharArray())[1];
                                        PrinterDriver.DeleteFormat(sTest.Trim());
                                        TestOk = true;
                                    }
                                    else
                                    {
                                        // Other series delete by slot: the list index is made the
                                        // active slot, then the active format is deleted.
                                        PrinterDriver.SLotAndFormat = SLot.ToString();
                                        PrinterDriver.DeleteAktFormat();
                                        TestOk = true;
                                    }
                                }
                                break;
                            case DeleteTarget.Harddrive:
                                foreach (int index in lstFormats.SelectedIndices)
                                {
                                    // The cast assumes the list still holds LocalPrintFormat
                                    // entries, which SetHddFormats guarantees while deleteTarget
                                    // is Harddrive.
                                    string filePath = ((LocalPrintFormat)lstFormats.Items[index]).FullPath;

                                    // Missing files are skipped. A failing delete is logged and
                                    // the loop goes on with the next selected file.
                                    if (File.Exists(filePath))
                                    {
                                        try
                                        {
                                            File.Delete(filePath);
                                            TestOk = true;
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Log(ex, "", this);
                                        }
                                    }
                                }
                                lstFormats.Enabled = true;
                                break;

                            case DeleteTarget.Cloud:
                                foreach (int index in lstFormats.SelectedIndices)
                                {
                                    string filePath = lstFormats.Items[index].ToString();

                                    // A new connection is made for each selected entry. Without a
                                    // cloud folder the entry is skipped and does not count as a
                                    // success.
                                    var connection = FormController.CreateCloudConnection();
                                    if (!string.IsNullOrEmpty(FormController.CloudFolder))
                                    {
                                        // Substring(5) removes the "NNN: " prefix added by
                                        // LoadFormatsFromCloud, leaving the cloud file name.
                                        FormController.Cloud.Delete(connection, FormController.CloudFolder, filePath.Substring(5),
                                            false, false);
                                        TestOk = true;
                                    }
                                }
                                lstFormats.Enabled = true;
                                break;
                        }

                        // Reload formats

                        PrinterDriver.SuppressFormatLoading = true;
                        // Reloads the list for the saved source. SuppressFormatLoading is set only
                        // around this reload and cleared right after it.
                        DeleteFormat_Load(this, null);
                        PrinterDriver.SuppressFormatLoading = false;
                    }
                    // The success message appears only if at least one entry was actually deleted;
                    // a declined confirmation leaves TestOk false.
                    if (TestOk)
                        ShowMsgValueAssumed();
                }

                // wm is still null when the text named the empty format or the user declined.
                if (wm != null)
                    wm.Close();
            }
        }

        /*-----------------------------------------------------------*/

        private void cmdDeleteAll_Click(object sender, EventArgs e)
        {
            // Same password gate as single delete: the selected source's password, or nothing
            // without a selected source.
            if (cmdFormatsPrinter.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsPrinter)) return;
            }
            else if (cmdFormatsHarddisk.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsHarddisk)) return;
            }
            else if (cmdFormatsUSB.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsUSB)) return;
            }
            else if (cmdFormatsCloud.IsSelected)
            {
                if (!Password.CheckPassword(cmdFormatsCloud)) return;
            }
            else
            {
                return;
            }

            // Created before the confirmation and closed in every path at the end of the method,
            // even when the user declines.
            WaitMessage wm = new WaitMessage(NGResource.StrPleaseWait, false, null);
            // Translation
            string message = NGResource.MsgDeleteAll + "?";

            if (ShowYesNoMsg(message))
            {
                wm.Show();
                wm.Refresh();
                wm.TopMost = true;
                Application.DoEvents();

                if (deleteTarget == DeleteTarget.Printer)
                {
                    // Do not delete the empty format
                    ArrayList indexList = new ArrayList();
                    int counter = 0;
                    // Every entry is read as a string, so this branch relies on the printer list
                    // holding only "NNN: name" strings.
                    foreach (string item in lstFormats.Items)
                    {
                        // "001: Name" gives " Name" after the split; only the entry equal to " " +
                        // NoFormat (leading space included) is left out.
                        if (item.Split(":".ToCharArray())[1] != " " + PrinterDriver.NoFormat)
                            indexList.Add(counter);
                        counter++;
                    }

                    if (indexList.Count > 0)
                    {
                        // NG-series printers delete each collected list index as its own slot.
                        // Other series delete slot "0" once per collected entry, so the number of
                        // entries decides how many deletions run.
                        if (FormController.Printer.PrinterSeries != Printer.TYPE_NG_Series)
                        {
                            // First Slotnumber = 0
                            foreach (int index in indexList)
                            {
                                // Format reloading is suppressed only around each single delete
                                // call.
                                PrinterDriver.SuppressFormatLoading = true;
                                PrinterDriver.SLotAndFormat = "0";
                                PrinterDriver.DeleteAktFormat();
                                PrinterDriver.SuppressFormatLoading = false;
                            }
                        }
                        else
                        {
                            foreach (int index in indexList)
                            {
                                PrinterDriver.SuppressFormatLoading = true;
                                PrinterDriver.SLotAndFormat = index.ToString();
                                PrinterDriver.DeleteAktFormat();
                                PrinterDriver.SuppressFormatLoading = false;
                            }
                        }
                    }

                    try
                    {
                        if (PrinterDriver != null)
                        {
                            // After the per-slot deletions the driver's delete-all runs and the
                            // printer is put in standby. A failure there is logged and the list is
                            // still reloaded.
                            PrinterDriver.DeleteAllFormats();
                            PrinterDriver.Standby = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }

                    DeleteFormat_Load(this, null);
                }
                else if (deleteTarget == DeleteTarget.Harddrive)
                {
                    // Folder entries are skipped, so only files directly in the listed folder are
                    // removed, not subfolders.
                    foreach (LocalPrintFormat item in lstFormats.Items)
                    {
                        if (item.IsDirectory)
                        {
                        }
                        else
                        {
                            // Files already gone are skipped, and a failing delete is logged
                            // without stopping the loop.
                            if (!File.Exists(item.FullPath))
                            {
                                continue;
                            }

                            try
                            {
                                File.Delete(item.FullPath);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", this);
                            }
                        }
                    }
                    // Reloads the configured format folder, not a subfolder that may have been
                    // opened by selecting a directory entry.
                    SetHddFormats();
                }
                else if (deleteTarget == DeleteTarget.Cloud)
                {
                    // Every entry is deleted by its text minus the five-character "NNN: " prefix,
                    // using a new connection each time, and only when a cloud folder is set.
                    foreach (object item in lstFormats.Items)
                    {
                        var connection = FormController.CreateCloudConnection();

                        if (!string.IsNullOrEmpty(FormController.CloudFolder))
                            FormController.Cloud.Delete(connection, FormController.CloudFolder, item.ToString().Substring(5), false, false);
                    }
                    // Relists the cloud; if the cloud has become inactive meanwhile,
                    // SetCloudFormats changes nothing.
                    SetCloudFormats();
                }
            }

            wm.Close();
        }

        /*-----------------------------------------------------------*/

        private void cmdUpSmall_Click(object sender, EventArgs e)
        {
            // The small up and down buttons pass false and the large ones pass true to the shared
            // scroll helpers.
            Functions.ScrollUp(lstFormats, false);
        }

        /*-----------------------------------------------------------*/

        private void cmdDownSmall_Click(object sender, EventArgs e)
        {
            Functions.ScrollDown(lstFormats, false);
        }

        /*-----------------------------------------------------------*/

        private void cmdUp_Click(object sender, EventArgs e)
        {
            Functions.ScrollUp(lstFormats, true);
        }

        /*-----------------------------------------------------------*/

        private void cmdDown_Click(object sender, EventArgs e)
        {
            Functions.ScrollDown(lstFormats, true);
        }

        /*-----------------------------------------------------------*/

        private void DeleteFormat_VisibleChanged(object sender, EventArgs e)
        {
            // While the host form is clearing, visibility changes are ignored completely.
            if (FormController != null && FormController.Form != null && FormController.Form.IsClearing)
                return;

            // Normally the list is reloaded only when the panel becomes visible after both panel
            // and form have finished initializing. A form-level DoRefresh forces a reload even
            // when hidden, and ActualizeScreen then also clears temporary files.
            if (!_isInitializing && FormController != null && FormController.Form != null && !FormController.Form.IsDisposed &&
                !FormController.Form.IsInitializing && Visible)
                ActualizeScreen();
            else if (FormController != null && FormController.Form != null && FormController.Form.DoRefresh)
                ActualizeScreen();
        }

        /*-----------------------------------------------------------*/

        public void ActualizeScreen()
        {
            // A call made while a reload is running skips the reload but still reaches the
            // temporary-file cleanup below.
            if (!_actualize)
            {
                _actualize = true;

                // USB only selects its button and sets deleteTarget, without loading a list. An
                // unknown value, or a hidden cloud or USB button, selects nothing here, and the
                // load handler then falls back to the printer.
                if (Properties.Settings.Default.LastFormatSelectionScreen == 0)
                {
                    // 0 printer, 1 hard drive, 2 cloud, 3 USB. Cloud and USB are restored only
                    // while their buttons are visible.
                    SetPrinterFormats();
                }
                else if (Properties.Settings.Default.LastFormatSelectionScreen == 2 && cmdFormatsCloud.Visible)
                {
                    SetCloudFormats();
                }
                else if (Properties.Settings.Default.LastFormatSelectionScreen == 3 && cmdFormatsUSB.Visible)
                {
                    DoSelect(cmdFormatsUSB);
                    deleteTarget = DeleteTarget.USB;
                }
                else if (Properties.Settings.Default.LastFormatSelectionScreen == 1)
                {
                    SetHddFormats();
                }
                // The current-format label is refreshed after every reload, whatever source was
                // restored.
                RefreshCurrentFormat();
                _actualize = false;
            }

            // Runs whenever the panel is hidden, so temporary files from disk loading do not
            // outlive the visible panel.
            if (!Visible) PrintFormat.ClearTempFiles();
        }

        /*-----------------------------------------------------------*/
        private void cmdFormatsUSB_Click(object sender, EventArgs e)
        {
            // As with the other source buttons, a failed password leaves the button unselected and
            // keeps the previous source.
            if (!Password.CheckPassword(cmdFormatsUSB))
            {
                cmdFormatsUSB.SuppressSelect = true;
                cmdFormatsUSB.IsSelected = false;
            }
            else
            {
                // USB only selects the button and sets the target; the list keeps its current
                // content.
                DoSelect(cmdFormatsUSB);
                deleteTarget = DeleteTarget.USB;
            }
        }

        /*-----------------------------------------------------------*/
        private void cmdFormatsCloud_Click(object sender, EventArgs e)
        {
            if (!Password.CheckPassword(cmdFormatsCloud))
            {
                cmdFormatsCloud.SuppressSelect = true;
                cmdFormatsCloud.IsSelected = false;
            }
            else
                SetCloudFormats();
        }

        /*-----------------------------------------------------------*/

        private IEnumerable<string> GetCloudList()
        {
            // An empty list is returned when the cloud is inactive, no cloud folder is set, or
            // there is no driver; the callers then list nothing.
            if (FormController.CloudActive)
            {
                var connection = FormController.CreateCloudConnection();

                if (!string.IsNullOrEmpty(FormController.CloudFolder))
                    if (FormController.Driver != null)
                    {
                        // Only files ending in the driver's default suffix are listed.
                        var serachFilter = FormController.Driver.DefaultSuffix;
                        var files = FormController.Cloud.List(connection, FormController.CloudFolder, serachFilter);

                        // Only the values of the returned listing are used, in the order the
                        // listing gives them.
                        return files.Values.ToList();
                    }
            }

            return new System.Collections.Generic.List<string>();
        }

        /*-----------------------------------------------------------*/

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the rest is left to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /*-----------------------------------------------------------*/

        private static void InitFlexButton(System.ComponentModel.ComponentResourceManager resources, FlexButton button, string name,
            Image image, string text, Color flatColor, bool isSelectable, EventHandler click)
        {
            // Resource values are applied first, so the fixed styling below overrides any matching
            // resource entry.
            resources.ApplyResources(button, name);
            button.BackColor = Color.Transparent;
            button.BackImage = image;
            button.ButtonImage = image;
            button.ButtonText = text;
            button.CanGetFocus = true;
            button.CenterText = true;
            button.Color = SystemColors.ActiveCaption;
            button.Color_Border = SystemColors.ControlDarkDark;
            button.Color_Disabled = SystemColors.InactiveCaption;
            button.Color_Glow = SystemColors.InactiveCaption;
            button.Color_Hover = SystemColors.Highlight;
            // The selected state uses an orange fill with a yellow border and glow, so the active
            // source button stands out.
            button.Color_Selected = Color.FromArgb(255, 171, 63);
            button.Color_Selected_Border = Color.Yellow;
            button.Color_Selected_Glow = Color.Yellow;
            button.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            button.CornerRadius = 12;
            button.Cursor = Cursors.Hand;
            button.DriverAssignmentKeys = null;
            button.FlatAppearance.BorderColor = flatColor;
            button.FlatAppearance.CheckedBackColor = flatColor;
            button.FlatAppearance.MouseDownBackColor = flatColor;
            button.FlatAppearance.MouseOverBackColor = flatColor;
            button.ForeColor = SystemColors.ActiveCaptionText;
            button.GradientPosition = 0.4f;
            button.ImageAboveText = false;
            button.IsAutoSizing = false;
            // Only the four source buttons are created with true; the action and scroll buttons
            // cannot stay selected.
            button.IsSelectable = isSelectable;
            // Every button starts unselected; CheckAnySelected and ActualizeScreen choose the
            // active source later.
            button.IsSelected = false;
            button.LoggingEnabled = true;
            button.MirrorImage = false;
            button.Name = name;
            button.Password_Category = null;
            button.Password_ID = Guid.Empty;
            button.Password_Name = null;
            button.PrinterGroup_Category = null;
            button.PrinterGroup_ID = Guid.Empty;
            button.PrinterGroup_Name = null;
            button.SupportedPrinter = null;
            // SuppressSelect starts false; the source click handlers set it to true when a
            // password check fails.
            button.SuppressSelect = false;
            button.SuppressUpdate = false;
            button.TextColor = Color.FromArgb(32, 77, 137);
            button.TextCorrection = 0;
            button.UpdateEnabled = true;
            button.UseMouseOver = false;
            button.UseVisualStyleBackColor = false;
            button.VersionKey = null;
            button.ViewMode = default(ac.Controls.ViewMode);
            // The click handler is attached last, once the button is fully configured.
            button.Click += click;
        }

        /*-----------------------------------------------------------*/

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteFormat));
            var grey = Color.FromArgb(160, 160, 160);

            lstFormats = new ListBox();
            labCurrentFormat = new Label();
            label1 = new Label();
            cmdDeleteAll = new FlexButton();
            cmdDownSmall = new FlexButton();
            cmdUpSmall = new FlexButton();
            cmdDeleteFormat = new FlexButton();
            cmdDown = new FlexButton();
            cmdUp = new FlexButton();
            scButtons = new SplitContainer();
            scButtonsUp = new SplitContainer();
            scButtonsDowm = new SplitContainer();
            flowLayoutPanel1 = new FlowLayoutPanel();
            cmdFormatsPrinter = new FlexButton();
            cmdFormatsHarddisk = new FlexButton();
            cmdFormatsUSB = new FlexButton();
            cmdFormatsCloud = new FlexButton();
            ((System.ComponentModel.ISupportInitialize)scButtons).BeginInit();
            scButtons.Panel1.SuspendLayout();
            scButtons.Panel2.SuspendLayout();
            scButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)scButtonsUp).BeginInit();
            scButtonsUp.Panel1.SuspendLayout();
            scButtonsUp.Panel2.SuspendLayout();
            scButtonsUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)scButtonsDowm).BeginInit();
            scButtonsDowm.Panel1.SuspendLayout();
            scButtonsDowm.Panel2.SuspendLayout();
            scButtonsDowm.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // lstFormats
            resources.ApplyResources(lstFormats, "lstFormats");
            lstFormats.BackColor = Color.Gainsboro;
            lstFormats.ForeColor = SystemColors.MenuText;
            lstFormats.FormattingEnabled = true;
            lstFormats.Name = "lstFormats";
            lstFormats.SelectionMode = SelectionMode.MultiSimple;
            lstFormats.SelectedIndexChanged += lstFormats_SelectedIndexChanged;

            // labCurrentFormat
            resources.ApplyResources(labCurrentFormat, "labCurrentFormat");
            labCurrentFormat.ForeColor = SystemColors.ActiveCaptionText;
            labCurrentFormat.Name = "labCurrentFormat";

            // label1
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = SystemColors.ActiveCaptionText;
            label1.Name = "label1";

            // action and scroll buttons
            InitFlexButton(resources, cmdDeleteAll, "cmdDeleteAll", Properties.Resources._001_05, "Alle löschen", grey, false, cmdDeleteAll_Click);
            InitFlexButton(resources, cmdDownSmall, "cmdDownSmall", Properties.Resources.downButton, "", Color.Gainsboro, false, cmdDownSmall_Click);
            InitFlexButton(resources, cmdUpSmall, "cmdUpSmall", Properties.Resources.UpButton, "", Color.Gainsboro, false, cmdUpSmall_Click);
            InitFlexButton(resources, cmdDeleteFormat, "cmdDeleteFormat", Properties.Resources._001_02, "Druckbild löschen", grey, false, cmdDeleteFormat_Click);
            InitFlexButton(resources, cmdDown, "cmdDown", Properties.Resources.DownBig, "", Color.Gainsboro, false, cmdDown_Click);
            InitFlexButton(resources, cmdUp, "cmdUp", Properties.Resources.UpBig, "", Color.Gainsboro, false, cmdUp_Click);

            // scButtons
            resources.ApplyResources(scButtons, "scButtons");
            scButtons.Name = "scButtons";
            scButtons.Panel1.Controls.Add(scButtonsUp);
            scButtons.Panel2.Controls.Add(scButtonsDowm);

            // scButtonsUp
            resources.ApplyResources(scButtonsUp, "scButtonsUp");
            scButtonsUp.Name = "scButtonsUp";
            scButtonsUp.Panel1.Controls.Add(cmdUp);
            scButtonsUp.Panel2.Controls.Add(cmdUpSmall);

            // scButtonsDowm
            resources.ApplyResources(scButtonsDowm, "scButtonsDowm");
            scButtonsDowm.Name = "scButtonsDowm";
            scButtonsDowm.Panel1.Controls.Add(cmdDownSmall);
            scButtonsDowm.Panel2.Controls.Add(cmdDown);

            // flowLayoutPanel1
            flowLayoutPanel1.Controls.Add(cmdFormatsPrinter);
            flowLayoutPanel1.Controls.Add(cmdFormatsHarddisk);
            flowLayoutPanel1.Controls.Add(cmdFormatsUSB);
            flowLayoutPanel1.Controls.Add(cmdFormatsCloud);
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Name = "flowLayoutPanel1";

            // cmdFormatsPrinter
            InitFlexButton(resources, cmdFormatsPrinter, "cmdFormatsPrinter", Properties.Resources.encoderUse, "NGT", grey, true, cmdFormatsPrinter_Click);
            cmdFormatsPrinter.Password_Category = "LoadFormat";
            cmdFormatsPrinter.Password_ID = new Guid("fc5adadb-0159-4dd6-a7c7-ee82b565f250");
            cmdFormatsPrinter.Password_Name = "Printer";

            // cmdFormatsHarddisk
            InitFlexButton(resources, cmdFormatsHarddisk, "cmdFormatsHarddisk", Properties.Resources.folder_48, " HDD", grey, true, cmdFormatsHarddisk_Click);
            cmdFormatsHarddisk.Password_Category = "LoadFormat";
            cmdFormatsHarddisk.Password_ID = new Guid("49fd0deb-aa3a-41e8-880a-0165802e711b");
            cmdFormatsHarddisk.Password_Name = "Harddisk";
            cmdFormatsHarddisk.PrinterGroup_Category = "";
            cmdFormatsHarddisk.PrinterGroup_Name = "Postview";
            cmdFormatsHarddisk.SupportedPrinter = new[]
            {
                ac.Controls.SupportedPrinter.NG,
                ac.Controls.SupportedPrinter.NGT,
                ac.Controls.SupportedPrinter.APC,
                ac.Controls.SupportedPrinter.LORVENEX
            };

            // cmdFormatsUSB
            InitFlexButton(resources, cmdFormatsUSB, "cmdFormatsUSB", Properties.Resources.usb_48, "USB", grey, true, cmdFormatsUSB_Click);
            cmdFormatsUSB.Password_Category = "LoadFormat";
            cmdFormatsUSB.Password_ID = new Guid("71f36269-882d-470e-bdb6-5a0776ba1ca6");
            cmdFormatsUSB.Password_Name = "USB";
            cmdFormatsUSB.PrinterGroup_Category = "";
            cmdFormatsUSB.PrinterGroup_Name = "";
            cmdFormatsUSB.SupportedPrinter = new ac.Controls.SupportedPrinter[0];

            // cmdFormatsCloud
            InitFlexButton(resources, cmdFormatsCloud, "cmdFormatsCloud", Properties.Resources.cloud, "Cloud", grey, true, cmdFormatsCloud_Click);
            cmdFormatsCloud.Password_Category = "LoadFormat";
            cmdFormatsCloud.Password_ID = new Guid("45b58506-ff0e-41ff-91a0-23b88ca1c439");
            cmdFormatsCloud.Password_Name = "Cloud";

            // DeleteFormat
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = grey;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(scButtons);
            Controls.Add(cmdDeleteAll);
            Controls.Add(label1);
            Controls.Add(labCurrentFormat);
            Controls.Add(cmdDeleteFormat);
            Controls.Add(lstFormats);
            Name = "DeleteFormat";
            PanelTitle = "Druckbild laden";
            Load += DeleteFormat_Load;
            VisibleChanged += DeleteFormat_VisibleChanged;
            scButtons.Panel1.ResumeLayout(false);
            scButtons.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scButtons).EndInit();
            scButtons.ResumeLayout(false);
            scButtonsUp.Panel1.ResumeLayout(false);
            scButtonsUp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scButtonsUp).EndInit();
            scButtonsUp.ResumeLayout(false);
            scButtonsDowm.Panel1.ResumeLayout(false);
            scButtonsDowm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scButtonsDowm).EndInit();
            scButtonsDowm.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
