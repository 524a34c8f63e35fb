using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Quavedex.APCAPI;
using Quavedex.LorveNexAPI;
using ac.aControl.Classes;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.aControl.NGResources;
using ac.aControl.NGResources.MessageBoxes;
using ac.Library;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using Ionic.Zip;
using TorviNor.Buttons;
using Renci.SshNet;

namespace ac.aControl.Plugins.FirmwareUpdate.UI
{
    public class UserControl1 : UserControl
    {
        /// <summary>
        /// Connection shared by the update, version check, echo, defaults and MLi network code.
        /// Each of those closes it and reopens it from the text in txtConnectionString before use,
        /// so no connection state from an earlier action is relied on.
        /// </summary>
        public readonly APCAPI _api = new APCAPI(false);
        /// <summary>
        /// Control text including the assembly file version, captured once in the constructor.
        /// StartUpdate builds the title as _caption plus the file name, so repeated runs replace
        /// the shown name instead of appending another one.
        /// </summary>
        public readonly string _caption;
        /// <summary>
        /// Second connection, used for the XLU text commands (C00, C10, &lt;EMO&gt;, &lt;EMI&gt;,
        /// &lt;PCO&gt;, &lt;PCI&gt;, &lt;PMI&gt;, &lt;ZR&gt;) and the internal font stream. It is
        /// opened from the same connection string box as _api, and each user closes and reopens it
        /// first.
        /// </summary>
        public DeviceConnector xluDriver = new DeviceConnector();
        /// <summary>
        /// Baud code sent as the second value of the &lt;PCI&gt; write. The IPConfig getter
        /// overwrites it with field 2 of every usable &lt;PCO&gt; reply, so a write that follows a
        /// read sends the printer's own setting back; this initial text applies only if no usable
        /// reply was read.
        /// </summary>
        public string IPConfig_baudrate = "4";
        /// <summary>
        /// Connection mode code sent as the first value of &lt;PCI&gt;. Like the baud code, it is
        /// refreshed from field 1 of a usable &lt;PCO&gt; reply, and the setter may replace it with
        /// the one-shot override held in _IPConfig_connection.
        /// </summary>
        public string IPConfig_connection = "0";
        /// <summary>
        /// Last &lt;PCO&gt; reply with more than 13 fields, split on commas. It stays null until
        /// such a reply arrives, and the getter keeps reading it when a later reply is too short,
        /// so shown settings can come from an earlier read.
        /// </summary>
        public string[] printerConfigValues;
        /// <summary>
        /// Parts of the current .fwa package, replaced on each successful CheckAll. It stays null
        /// until CheckAll has parsed an .fwa file, and the Expert back button nulls the parts the
        /// user unticked; FSMR_only and SelectedContentContains treat a null part and an empty part
        /// alike.
        /// </summary>
        private APCAPI.FirmwareBytes fw;

        /// <summary>
        /// One-shot connection mode override. setIP_XLU sets it to "1" only around a single
        /// IPConfig write when Activate Ethernet is ticked and resets it to "" right after; an
        /// empty value means no override.
        /// </summary>
        private string _IPConfig_connection = "";
        /// <summary>
        /// ESC character (27). It follows the header in every frame built by CreateSequence and
        /// starts the NGT upload frame in UpdateNGTFirmware.
        /// </summary>
        internal readonly char escapeChar = Convert.ToChar(27);
        /// <summary>
        /// Holds char 255, which code page 1252 turns back into the single byte 0xFF.
        /// UpdateNGTFirmware places it right after the file name in the upload frame.
        /// </summary>
        internal readonly char formFeedChar = Convert.ToChar(255);

        public IContainer components;
        internal ProgressBar progressBar;
        public CheckBox ckFormat;
        public Label labMessage;
        public Label lblMACID;
        public FlexButton btnBack;
        public TextBox txtMac2;
        public FlexButton btnSetMACID1;
        public Label label3;
        public Label label6;
        public TextBox txtGateway;
        public Label label5;
        public TextBox txtSubnetMask;
        public Label label4;
        public TextBox txtIP;
        public TextBox txtVersion;
        public CheckBox ckVersion;
        public CheckedListBox ckFWContent;
        public FlexButton btnBack2;
        public Label label11;
        public CheckBox ckFSMR;
        public Panel panel1;
        public CheckBox ckDHCP;
        public Label label7;
        public TextBox txtPort;
        public FlexButton btnNetworkDefaults;
        public FlexButton btnReloadIPSettings;
        public Panel pnlXLUExpert;
        public FlexButton btnUpdateInternalFonts;
        public ComboBox cboModel;
        public Label label1;
        public FlexButton cmdExt;
        public Label label2;
        public FlexButton btnCheck;
        public RadioButton rbXLU;
        public RadioButton rbNG;
        public TextBox txtConnectionString;
        public FlexButton btnEcho;
        public FlexButton nPath;
        public FlexButton btnSetMACID;
        public FlexButton btnStart;
        public RadioButton rbMLi;
        public TextBox txtFirmwareFile;
        public Panel pnlProgress;
        public Panel pnlMACID;
        public Panel pnlExpert;
        public Panel pnlMain;
        public Label label8;
        public Label lblMac1;
        public TextBox txtMac3;
        public Label label9;
        public TextBox txtMac1;
        public Label label10;
        public Panel pnlSetToSerial;
        public FlexButton btnSearchIPBack;
        public Panel pnlPrinterIps;
        public FlexButton btnSetPrinterToSerial;
        public Label lblSearchIP;
        public ListBox lstPrinterIps;
        public CheckBox chkSetIPActive;
        public RadioButton rbXL7000;
        public ComboBox cboXL7000;

        public UserControl1()
        {
            InitializeComponent();
            // The control height is cut to the main panel so the other panels, laid out lower
            // down, stay hidden until docked.
            Height = pnlProgress.Location.Y + 30;
            // The file version of the executing assembly is appended to Text, and _caption keeps
            // that result as the base for later titles.
            string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            Text += " -- Version: " + version;
            _caption = Text;
        }


        /// <summary>
        /// Entry point for opening a file directly. It selects the XLU family, whose handler sets
        /// up the XLU buttons and ticks FSMR when the selection changes, and fills the path box. An
        /// accepted path runs the same StartUpdate as the Start button, where a .atouch file under
        /// XLU takes the APC upload branch because its extension does not contain "bin".
        /// </summary>
        public bool Update_atouchLite(string path)
        {
            rbXLU.Checked = true;
            txtFirmwareFile.Text = path;
            // Only an existing file ending in ".atouch" starts the update; otherwise just the path
            // is filled in and false is returned.
            bool f = (File.Exists(path) && path.ToLower(CultureInfo.InvariantCulture).EndsWith(".atouch"));

            if (f)
                btnStart_Click(this, null);
            return f;
        }

        /// <summary>
        /// When true, SearchPrinters and btnGetNetworksettings_Click show no wait dialog, and
        /// btnSetPrinterToSerial_Click reports a failed connection with a plain MessageBox instead
        /// of ErrorMessage.
        /// </summary>
        public bool IsExe { get; set; }

        /// <summary>
        /// Start button handler. It calls StartUpdate with no file argument, so the path already in
        /// txtFirmwareFile is used together with the current Expert selections.
        /// </summary>
        public void btnStart_Click(object sender, EventArgs e)
        {
            StartUpdate();
        }

        /// <summary>
        /// Selects the radio button for the requested series, then runs the normal update. Setting
        /// Checked raises that button's CheckedChanged handler when the selection actually changes,
        /// so the family's button layout is in place before the run. A series outside the four
        /// cases leaves the current choice.
        /// </summary>
        internal bool StartUpdate(string firmwareFile, PrinterDriver.PrinterSeries printerSeries,
            AdditionalAction additionalAction = AdditionalAction.None)
        {
            switch (printerSeries)
            {
                case PrinterDriver.PrinterSeries.NGT:
                    rbNG.Checked = true;
                    break;
                case PrinterDriver.PrinterSeries.XLU:
                    rbXLU.Checked = true;
                    break;
                case PrinterDriver.PrinterSeries.MLi:
                    rbMLi.Checked = true;
                    break;
                case PrinterDriver.PrinterSeries.XL7000:
                    rbXL7000.Checked = true;
                    break;
            }

            return StartUpdate(firmwareFile, additionalAction);
        }

        /// <summary>
        /// Runs one update pass and returns true only when one of the upload branches reports
        /// success. Version writing and formatting are each confirmed by a dialog and report their
        /// own messages, and the file branch runs only when Format is not ticked. All family radio
        /// buttons stay disabled for the run, and the controls are restored at the end of the
        /// method.
        /// </summary>
        public bool StartUpdate(string firmwareFile = "", AdditionalAction additionalAction = AdditionalAction.None)
        {
            bool result = false;

            // An empty argument, or a path that does not exist, leaves whatever path is already in
            // txtFirmwareFile.
            if (firmwareFile != "")
            {
                if (File.Exists(firmwareFile))
                {
                    // A different path invalidates the parsed parts, so the list is cleared, which
                    // lets the CheckAll call below parse the new package.
                    if (txtFirmwareFile.Text != firmwareFile)
                        ckFWContent.Items.Clear();
                    txtFirmwareFile.Text = firmwareFile;
                }
            }

            // If the user never opened the Expert panel and chose no special action, the package
            // is parsed here so fw holds all parts.
            if (ckFWContent.Items.Count == 0 && !ckVersion.Checked && !ckFormat.Checked)
                CheckAll();

            EnableButtons(false);
            // The family cannot change mid-run. Disabling rbMLi also keeps the secondary buttons
            // off even if a handler calls EnableButtons(true), because EnableButtons ties them to
            // rbMLi.Enabled.
            rbMLi.Enabled = false;
            rbNG.Enabled = false;
            rbXLU.Enabled = false;
            rbXL7000.Enabled = false;
            bool formatted = false;
            Cursor.Current = Cursors.WaitCursor;
            // Shows the progress panel at 0 of 100 with a wait text before the connection is
            // opened, since opening can take time on the UI thread.
            Api_OnProgress(this, "Please wait...", 100, 0);
            Application.DoEvents();
            // Unsubscribing first keeps exactly one subscription, so a second run does not report
            // each progress step twice.
            _api.OnProgress -= Api_OnProgress;
            _api.OnProgress += Api_OnProgress;
            // Closes any connection left open, such as the NGT connection that a previous run
            // deliberately kept.
            _api.CloseDevice(true);
            // Filling the control with the progress panel hides the other panels while the run is
            // active; the panel is undocked again near the end.
            pnlProgress.Dock = DockStyle.Fill;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            if (!rbXL7000.Checked)
            {
                try
                {
                    _api.CloseDevice(true);
                    // Open failures are swallowed; the IsConnected check below decides what
                    // happens. XL7000 never opens this connection because it updates over SSH.
                    _api.Open(txtConnectionString.Text, "", "user", "pass");
                }
                catch (Exception)
                {
                }
            }

            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            string tmpPath = "";
            // XL7000 continues without the APC connection. Every other family needs the open
            // connection, otherwise only "Could not open connection" is shown.
            if (rbXL7000.Checked || _api.IsConnected)
            {
                // The path is captured here, before the version step touches txtFirmwareFile, and
                // the branches below work on this copy.
                string tmpFile = txtFirmwareFile.Text;
                // Setting the version and formatting are each confirmed by a dialog. Declining
                // still runs the read-back, so the result message reflects the printer's current
                // value.
                if ((ckVersion.Checked) && (txtVersion.Text != "") && (!rbMLi.Checked))
                {
                    try
                    {
                        if (
                            MessageBox.Show("set version to " + txtVersion.Text + "?", "Set Version",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _api.Methods.SET_VERSION_INFORMATION(txtVersion.Text);
                        }

                        if (_api.Methods.GET_VERSION_INFORMATION(true) != txtVersion.Text)
                            MessageBox.Show("Error setting version");
                        else
                            MessageBox.Show("version set to: " + txtVersion.Text);
                        // Clears the file path so the version step is not followed by a firmware
                        // upload in this run.
                        txtFirmwareFile.Text = "";
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error setting version");
                    }
                }

                // Formatting excludes uploading: when it is checked, the file branch below is
                // skipped.
                if (ckFormat.Checked && !rbMLi.Checked)
                {
                    if (
                        MessageBox.Show("format internal SD card in printer?", "Erase SD card",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // formatted takes the result of the storage free call and is checked after
                        // the connection branch.
                        formatted = _api.Methods.FILE_STORAGE_FREE();
                    }
                }
                else if (File.Exists(tmpFile))
                {
                    var fi = new FileInfo(tmpFile);
                    Text = _caption + " -- " + fi.Name;
                    try
                    {
                        // XLU accepts .bin images through the XLU update client. Any other XLU
                        // file, such as .fwa, goes to the APC upload path at the bottom.
                        if (rbXLU.Checked && fi.Extension.ToLower(CultureInfo.InvariantCulture).Contains("bin"))
                        {
                            // The XLU .bin path hands the image to a separate update client and
                            // may then send the printer type and fonts, depending on
                            // additionalAction.
                            result = UpdateXLUFirmware(_api, tmpFile, additionalAction);
                        }
                        else if (rbXL7000.Checked)
                        {
                            // XL7000 uploads over SSH and shows its own success or failure
                            // message.
                            result = UpdateXL7000Firmware(tmpFile);
                        }
                        else if (rbNG.Checked)
                        {
                            // NGT sends the framed image over the open APC connection. No result
                            // message is shown here, and the connection stays open after the run.
                            result = UpdateNGTFirmware(_api, tmpFile);
                        }
                        else
                        {
                            try
                            {
                                // When only FS and MR are selected, the original package is sent
                                // as a plain file upload. Otherwise a reduced package holding only
                                // the selected parts is built in a temp file and sent as firmware.
                                if (FSMR_only())
                                    result = _api.UpdatePrinterFirmware(tmpFile, true, APCAPI.Action.UPLOAD_FILE);
                                else
                                {
                                    // The reduced package path is stored in tmpPath so the cleanup
                                    // at the end can delete it after the upload.
                                    tmpPath = Getnewpath(tmpFile);
                                    result = _api.UpdatePrinterFirmware(tmpPath, true, APCAPI.Action.UPLOAD_FRMWR);
                                }
                                // FSMR_only is evaluated a second time. It gives the same answer,
                                // because fw is changed only by CheckAll and the Expert back
                                // button, neither of which runs in between.
                                if (FSMR_only())
                                {
                                    MessageBox.Show(result ? "Update successful" : "Update failed!");
                                    MessageBox.Show("Please restart the printer.");
                                }
                                else
                                {
                                    // After a full firmware upload the printer is rebooted and
                                    // given 15 s before the result is shown.
                                    _api.Methods.SOFT_REBOOT();
                                    Thread.Sleep(15000);
                                    MessageBox.Show(result ? "Update successful" : "Update failed!");
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        // Hides the progress panel and re-enables Start as soon as the file branch
                        // ends; the end of the method repeats this for every other outcome.
                        pnlProgress.Visible = false;
                        btnStart.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                }
                else if (!ckFormat.Checked && !ckVersion.Checked)
                {
                    // A missing file is reported only when neither Version nor Format was ticked,
                    // since those actions need no file.
                    MessageBox.Show("Firmware file not found");
                }
            }
            else
                MessageBox.Show("Could not open connection");

            // Also reports an error when the format confirmation was declined, because formatted
            // stays false.
            if (ckFormat.Checked && !formatted) MessageBox.Show("Error formatting SD-card");
            // The NGT connection is left open; the other families close theirs here.
            if (!rbNG.Checked && _api.IsConnected) _api.CloseDevice(true);
            // Removes the temporary reduced package.
            if (File.Exists(tmpPath))
            {
                try
                {
                    File.Delete(tmpPath);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            // Undocking returns the progress panel to its layout slot below the main panel, which
            // lies outside the visible height.
            pnlProgress.Dock = DockStyle.None;

            rbMLi.Enabled = true;
            rbNG.Enabled = true;
            rbXLU.Enabled = true;
            rbXL7000.Enabled = true;
            // MLi gets every button back. For the other families all buttons start disabled, and
            // the handler replayed below re-enables that family's own set.
            EnableButtons(rbMLi.Checked);

            // Replays the selected family's handler to restore that family's button states after
            // EnableButtons reset them.
            if (rbXLU.Checked)
                rbXLU_CheckedChanged(this, null);
            if (rbNG.Checked)
                rbNG_CheckedChanged(this, null);
            if (rbMLi.Checked)
                rbMLi_CheckedChanged(this, null);
            if (rbXL7000.Checked)
                rbXL7000_CheckedChanged(this, null);

            // With the box empty, a later run skips the version write even if Version is still
            // ticked, because that step needs non-empty text.
            txtVersion.Text = "";
            pnlProgress.Visible = false;
            btnStart.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Version-only and format-only runs return false, since result is assigned only inside
            // the upload branches.
            return result;
        }

        public void EnableButtons(bool enable)
        {
            // cboXL7000 sits at the same position as txtConnectionString. Bringing it to the front
            // lets the discovered printer list cover the connection string box while XL7000 is
            // selected.
            cboXL7000.Visible = rbXL7000.Checked;
            if (cboXL7000.Visible)
                cboXL7000.BringToFront();
            // The XLU expert controls are hidden for every family here; rbXLU_CheckedChanged shows
            // them again.
            pnlXLUExpert.Visible = false;
            // Secondary buttons also follow rbMLi.Enabled, which StartUpdate clears during a run,
            // so they stay disabled while an update is running.
            btnBack.Enabled = enable && rbMLi.Enabled;
            btnBack2.Enabled = enable && rbMLi.Enabled;
            cmdExt.Enabled = enable && rbMLi.Enabled;
            btnCheck.Enabled = enable && rbMLi.Enabled;
            btnEcho.Enabled = enable && rbMLi.Enabled;
            btnSetMACID.Enabled = enable && rbMLi.Enabled;
            btnSetMACID1.Enabled = enable && rbMLi.Enabled;
            // Start follows the argument alone, so a family handler can enable Start while leaving
            // the other buttons off.
            btnStart.Enabled = enable;
        }

        /// <summary>
        /// Returns empty FirmwareBytes if the file is missing, and its arrays are then null;
        /// CheckAll reads their lengths only inside a try. Every recognized part ends up as a
        /// non-null array, empty when absent.
        /// </summary>
        public APCAPI.FirmwareBytes FillFirmwareBytes(string firmwareFile)
        {
            var bytes = new APCAPI.FirmwareBytes();

            if (File.Exists(firmwareFile))
            {
                // One stream per part collects the entries with that prefix; the version stream
                // ends up in VERSION and the required stream in REQUIRED.
                var version = new MemoryStream();

                var requireds = new MemoryStream();
                var fs = new MemoryStream();
                var mr = new MemoryStream();
                var fpgas = new MemoryStream();
                var pics = new MemoryStream();
                var picsohm = new MemoryStream();
                var fonts = new MemoryStream();
                var fonts2 = new MemoryStream();

                if (File.Exists(firmwareFile))
                {
                    try
                    {
                        using (ZipFile zip = ZipFile.Read(firmwareFile))
                        {
                            // Entries are matched by lowercase name prefix. "font2_" files also
                            // start with "font", but "font_" needs the underscore, so they stay
                            // separate. Several files with the same prefix are appended into one
                            // stream.
                            foreach (ZipEntry e in zip.Entries)
                            {
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("required", StringComparison.Ordinal))
                                {
                                    e.Extract(requireds);
                                    // Position is set back to 0 so the Read calls after the loop
                                    // start from the first byte of the part.
                                    requireds.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("version", StringComparison.Ordinal))
                                {
                                    e.Extract(version);
                                    version.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("re_", StringComparison.Ordinal))
                                {
                                    e.Extract(mr);
                                    mr.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("pic_", StringComparison.Ordinal))
                                {
                                    e.Extract(pics);
                                    pics.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("picr_", StringComparison.Ordinal))
                                {
                                    e.Extract(picsohm);
                                    picsohm.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("fpga_", StringComparison.Ordinal))
                                {
                                    e.Extract(fpgas);
                                    fpgas.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("fs_", StringComparison.Ordinal))
                                {
                                    e.Extract(fs);
                                    fs.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("font_", StringComparison.Ordinal))
                                {
                                    e.Extract(fonts);
                                    fonts.Position = 0;
                                }
                                if (
                                    e.FileName.ToLower(CultureInfo.InvariantCulture)
                                        .StartsWith("font2_", StringComparison.Ordinal))
                                {
                                    e.Extract(fonts2);
                                    fonts2.Position = 0;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                        // Any zip or extraction error is logged and turned into an APCException
                        // naming the file. CheckAll catches it and leaves the parts list empty.
                        throw new APCException("Invalid FirmwareFile " + firmwareFile);
                    }
                }

                // Part sizes are cast to int, so each part must stay below 2 GB.
                var reqs = new byte[requireds.Length];
                // MemoryStream.Read copies all requested bytes in one call, so one Read per part
                // fills the array. A part with no matching entries yields an empty array, not
                // null.
                requireds.Read(reqs, 0, (int) requireds.Length);
                var ver = new byte[version.Length];
                version.Read(ver, 0, (int) version.Length);
                var fslocal = new byte[fs.Length];
                fs.Read(fslocal, 0, (int) fs.Length);
                var mrlocal = new byte[mr.Length];
                mr.Read(mrlocal, 0, mrlocal.Length);
                var fpgalocal = new byte[fpgas.Length];
                fpgas.Read(fpgalocal, 0, fpgalocal.Length);
                var piclocal = new byte[pics.Length];
                pics.Read(piclocal, 0, (int) pics.Length);
                var piclocalOhm = new byte[picsohm.Length];
                picsohm.Read(piclocalOhm, 0, (int) picsohm.Length);
                var fontlocal = new byte[fonts.Length];
                fonts.Read(fontlocal, 0, (int) fonts.Length);
                var font2local = new byte[fonts2.Length];
                fonts2.Read(font2local, 0, (int) fonts2.Length);


                // REQUIRED is left out of TotalBytes.
                bytes.TotalBytes = fslocal.Length + mrlocal.Length + fpgalocal.Length + piclocal.Length + piclocalOhm.Length +
                                   fontlocal.Length + font2local.Length + ver.Length;
                bytes.FS = fslocal;
                bytes.MR = mrlocal;
                bytes.FPGA = fpgalocal;
                bytes.PIC = piclocal;
                bytes.PICROHM = piclocalOhm;
                bytes.FONT = fontlocal;
                bytes.FONT2 = font2local;
                bytes.VERSION = ver;
                bytes.REQUIRED = reqs;
            }
            return bytes;
        }

        public void nPath_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns "", which fails File.Exists, so the current path and list
            // stay as they were.
            string path = ShowOpenFileDialog();

            if (File.Exists(path) && CheckFileVersion(path))
            {
                txtFirmwareFile.Text = path;
                // Clearing the parts list makes the next Expert visit or StartUpdate parse the new
                // package instead of reusing the old parts.
                ckFWContent.Items.Clear();
                btnStart.Enabled = true;
            }
        }

        public bool CheckFileVersion(string path)
        {
            if (rbXL7000.Checked)
            {
                DateTime date = File.GetLastWriteTime(path);
                // The last-write time is formatted as yyyyMMdd and read as an integer, so numeric
                // order matches calendar order. Only the XL7000 path is checked.
                var d = Convert.ToInt32(date.ToString("yyyyMMdd"));
                if (d >= 20180924)
                    return true;
                MessageBox.Show("Firmware is not compatible with XL7000");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a file dialog whose filter follows the selected family. With AddExtension and
        /// DefaultExt set, a typed name without an extension gets the family's default one. Any
        /// exception is shown and turned into "", which callers treat as no selection.
        /// </summary>
        public string ShowOpenFileDialog()
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog()
                {
                    AddExtension = true,
                    FileName = ""
                };
                if (rbNG.Checked)
                {
                    fileDialog.DefaultExt = "exe";
                    fileDialog.Filter = "NGT Firmware (ttng.exe)|*.exe";
                }
                else if (rbXLU.Checked)
                {
                    fileDialog.DefaultExt = "bin";
                    fileDialog.Filter = "XLU Firmware (*.bin)|*.bin|XLU Firmware (*.fwa)|*.fwa";
                }
                else if (rbMLi.Checked)
                {
                    fileDialog.DefaultExt = "fwa";
                    fileDialog.Filter = "MLi Firmware (*.fwa)|*.fwa";
                }
                else if (rbXL7000.Checked)
                {
                    fileDialog.DefaultExt = "slicfw";
                    fileDialog.Filter = "XL7000 Firmware (*.slicfw)|*.slicfw|XL7000 Firmware (*.atouch)|*.atouch";
                }

                // Cancel, or OK with an empty name, also gives "".
                if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName.Length > 0)
                    return fileDialog.FileName;
                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Single progress sink. It handles _api.OnProgress, receives the update client's progress
        /// through OnUpdate, and is called directly by the long-running methods. The two DoEvents
        /// calls let the panel and bar repaint while the caller keeps the UI thread busy.
        /// </summary>
        public void Api_OnProgress(object sender, string caption, int total, int progress)
        {
            // "CYCLE_POWER" in a progress text is a marker from the API, replaced with an
            // instruction for the user.
            caption = caption.Replace("CYCLE_POWER", "Please turn the printer off, then on again.");
            pnlProgress.Visible = true;
            pnlProgress.BringToFront();
            Application.DoEvents();

            labMessage.Text = caption;
            // Error paths pass a total of 0 with progress 0, which leaves a valid empty bar under
            // the error text.
            progressBar.Maximum = total;
            progressBar.Minimum = 0;
            // A progress value above the maximum is skipped, because ProgressBar throws if Value
            // is out of range.
            if (progress <= total )
                progressBar.Value = progress;
            progressBar.Refresh();

            progressBar.Visible = true;

            Application.DoEvents();
        }

        /// <summary>
        /// The family handlers do not test Checked, so they also run while their button is being
        /// cleared. NGT gets only Start and Network settings.
        /// </summary>
        public void rbNG_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtons(false);
            btnStart.Enabled = true;
            btnSetMACID.Enabled = true;
        }

        /// <summary>
        /// MLi clears FSMR and turns on every button, since EnableButtons(true) enables the
        /// secondary buttons while rbMLi is enabled.
        /// </summary>
        public void rbMLi_CheckedChanged(object sender, EventArgs e)
        {
            ckFSMR.Checked = false;
            EnableButtons(true);
        }

        /// <summary>
        /// Ticking FSMR runs its handler, which clears Version and Format and disables the parts
        /// list, so an XLU run defaults to the FS/MR selection. The XLU expert panel with the model
        /// list and the font button becomes visible.
        /// </summary>
        public void rbXLU_CheckedChanged(object sender, EventArgs e)
        {
            EnableButtons(false);
            ckFSMR.Checked = true;
            btnSetMACID.Enabled = true;
            btnSetMACID1.Enabled = true;
            btnStart.Enabled = true;
            pnlXLUExpert.Visible = true;
            btnBack2.Enabled = true;
            cmdExt.Enabled = true;
            btnCheck.Enabled = true;
        }

        public void btnCheck_Click(object sender, EventArgs e)
        {
            // XLU reads its version over xluDriver with the C10 command instead of the APC
            // connection, and an empty result shows nothing further here.
            if (rbXLU.Checked)
            {
                string tmp = ReadXLUFirmwareVersion();
                if (tmp != "")
                {
                    MessageBox.Show("Installed firmware version: " + Environment.NewLine + Environment.NewLine + tmp);
                }
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                _api.CloseDevice(true);
                _api.Open(txtConnectionString.Text, "", "user", "pass");
            }
            catch (Exception)
            {
            }

            if (_api.IsConnected)
            {
                try
                {
                    string tmp = "";
                    // NGT reports its firmware through the status frame parsed by
                    // GetNGTFirmwareFromStatus; the other families use the APC version call.
                    if (rbNG.Checked)
                        tmp = GetNGTFirmwareFromStatus(_api);
                    else
                        tmp = _api.Methods.GET_VERSION_INFORMATION(true);
                    Cursor.Current = Cursors.Default;
                    if (tmp != "")
                    {
                        MessageBox.Show("Installed firmware version: " + Environment.NewLine + Environment.NewLine + tmp);
                    }
                    // With Version ticked, the installed value is copied into the version box as a
                    // starting point for editing.
                    if (ckVersion.Checked) txtVersion.Text = tmp;
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Could not get Version information");
                }
            }
            else
                MessageBox.Show("Could not open connection");

            if (_api.IsConnected) _api.CloseDevice(true);
            Cursor.Current = Cursors.Default;
        }

        public void btnEcho_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // For XL7000 this button refreshes the list of discovered printers instead of sending
            // an echo.
            if (rbXL7000.Checked)
            {
                ReadXL7000Connections();
                return;
            }
            else
            {

                try
                {
                    _api.CloseDevice(true);
                    _api.Open(txtConnectionString.Text, "", "user", "pass");
                }
                catch (Exception)
                {
                }

                if (_api.IsConnected)
                {
                    try
                    {
                        // "#" is echoed back with a 4000 ms timeout. A mismatch shows nothing;
                        // only an exception reports failure.
                        if (_api.Commands.ECHO("#", 0, 4000).PlainText == "#")
                            MessageBox.Show("FS echo response OK");
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                        MessageBox.Show("Error FS echo failed");
                    }
                }
                else
                    MessageBox.Show("Could not open connection");

                if (_api.IsConnected) _api.CloseDevice(true);
            }
            Cursor.Current = Cursors.Default;
        }

        public void btnBack2_Click(object sender, EventArgs e)
        {
            pnlExpert.Visible = false;
            // Leaving Expert clears every unticked part. FSMR_only and SelectedContentContains
            // then treat null as "not selected".
            if (!ckFWContent.CheckedItems.Contains("FONT")) fw.FONT = null;
            if (!ckFWContent.CheckedItems.Contains("FONT2")) fw.FONT2 = null;
            if (!ckFWContent.CheckedItems.Contains("FPGA")) fw.FPGA = null;
            // PIC and PICROHM share one list entry, so unticking PIC drops both parts.
            if (!ckFWContent.CheckedItems.Contains("PIC"))
            {
                fw.PIC = null;
                fw.PICROHM = null;
            }
            if (!ckFWContent.CheckedItems.Contains("FSMR"))
            {
                fw.FS = null;
                fw.MR = null;
            }
            // CheckAll never adds a VERSION entry to the list, so leaving Expert always nulls
            // fw.VERSION.
            if (!ckFWContent.CheckedItems.Contains("VERSION")) fw.VERSION = null;
        }

        /// <summary>
        /// True only when both FS and MR are present and no other part is. VERSION and REQUIRED are
        /// not considered.
        /// </summary>
        public bool FSMR_only()
        {
            bool fontsset = false;
            bool font2sset = false;
            bool fpgaset = false;
            bool picset = false;
            bool fsset = false;
            bool mrset = false;
            if (fw.FONT != null)
                fontsset = (fw.FONT.Length != 0);
            if (fw.FONT2 != null)
                font2sset = (fw.FONT2.Length != 0);
            if (fw.FPGA != null)
                fpgaset = (fw.FPGA.Length != 0);
            if (fw.PIC != null)
                picset = (fw.PIC.Length != 0);
            // PICROHM counts as PIC, so either of them being present rules out the FS/MR-only
            // upload.
            if (fw.PICROHM != null)
                picset = picset || (fw.PICROHM.Length != 0);
            if (fw.FS != null)
                fsset = (fw.FS.Length != 0);
            if (fw.MR != null)
                mrset = (fw.MR.Length != 0);
            // Example: FS and MR non-empty with FONT null gives true. Adding a non-empty FPGA
            // gives false, and so does an empty MR.
            return (!picset && !fpgaset && !font2sset && !fontsset && fsset && mrset);
        }

        public void ckFSMR_CheckedChanged(object sender, EventArgs e)
        {
            if (ckFSMR.Checked)
            {
                // The handler is detached while DisableCheckboxes clears every option, so
                // re-checking this box does not recurse. The result is that exactly one of FSMR,
                // Version and Format stays checked.
                ckFSMR.CheckedChanged -= ckFSMR_CheckedChanged;
                DisableCheckboxes();
                ckFSMR.Checked = true;
                ckFWContent.Enabled = false;
                ckFSMR.CheckedChanged += ckFSMR_CheckedChanged;
                for (int f = 0; f < ckFWContent.Items.Count; f++)
                {
                    // Every entry is unticked first; only the FSMR entry is ticked again below.
                    ckFWContent.SetItemChecked(f, false);
                }
                // With FSMR chosen, only the "FSMR" list entry is ticked, and only if it is first.
                if (ckFWContent.Items.Count > 0)
                    if (ckFWContent.Items.Count > 0)
                        if (ckFWContent.Items[0].ToString() == "FSMR")
                            ckFWContent.SetItemChecked(0, true);
            }
            else
            {
                // Unticking FSMR re-ticks every part and enables the list, returning to the full
                // package selection. This branch also runs when DisableCheckboxes clears FSMR on
                // behalf of Version or Format.
                for (int f = 0; f < ckFWContent.Items.Count; f++)
                {
                    ckFWContent.SetItemChecked(f, true);
                }
                ckFWContent.Enabled = true;
            }
        }

        public void ckVersion_CheckedChanged(object sender, EventArgs e)
        {
            if (ckVersion.Checked)
            {
                ckVersion.CheckedChanged -= ckVersion_CheckedChanged;
                DisableCheckboxes();
                ckVersion.Checked = true;
                ckFWContent.Enabled = false;
                ckVersion.CheckedChanged += ckVersion_CheckedChanged;
                // This untick loop must come after DisableCheckboxes, because clearing FSMR there
                // runs its handler's else branch, which ticks every part again.
                for (int f = 0; f < ckFWContent.Items.Count; f++)
                {
                    ckFWContent.SetItemChecked(f, false);
                }
            }
            else
            {
                // Unticking Version restores the full selection, like unticking FSMR.
                for (int f = 0; f < ckFWContent.Items.Count; f++)
                {
                    ckFWContent.SetItemChecked(f, true);
                }
                ckFWContent.Enabled = true;
            }
        }

        public void ckFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (ckFormat.Checked)
            {
                // Same exclusive pattern as Version: detach, clear all options, re-tick this box,
                // disable the list, then re-attach.
                ckFormat.CheckedChanged -= ckFormat_CheckedChanged;
                DisableCheckboxes();
                ckFormat.Checked = true;
                ckFWContent.Enabled = false;
                ckFormat.CheckedChanged += ckFormat_CheckedChanged;
                for (int f = 0; f < ckFWContent.Items.Count; f++)
                {
                    ckFWContent.SetItemChecked(f, false);
                }
            }
            else
            {
                for (int f = 0; f < ckFWContent.Items.Count; f++)
                {
                    ckFWContent.SetItemChecked(f, true);
                }
                ckFWContent.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the three mutually exclusive options and re-enables them. Any box whose handler
        /// is still attached runs its else branch on the way, ticking all parts and enabling the
        /// list; the calling handler then overrides that.
        /// </summary>
        public void DisableCheckboxes()
        {
            ckVersion.Checked = false;
            ckFSMR.Checked = false;
            ckFormat.Checked = false;
            ckVersion.Enabled = true;
            ckFSMR.Enabled = true;
            ckFormat.Enabled = true;
            ckFWContent.Enabled = true;
        }

        /// <summary>
        /// Copies only the selected entries into a new zip under the system temp folder. The caller
        /// must delete the file; returns "" if the source is missing.
        /// </summary>
        public string Getnewpath(string firmwareFile)
        {
            if (File.Exists(firmwareFile))
            {
                // GetTempFileName creates an empty file under a new name, and Save overwrites it
                // with the reduced zip.
                string tempList = Path.GetTempFileName();

                using (ZipFile toZIP = new ZipFile())
                {
                    using (ZipFile fromZIP = ZipFile.Read(firmwareFile))
                    {
                        foreach (ZipEntry e in fromZIP.Entries)
                        {
                            var reqs2 = new MemoryStream();
                            // Every entry is extracted into memory before the filter decides, so
                            // excluded entries are still read from the source.
                            e.Extract(reqs2);
                            var byt = new byte[reqs2.Length];
                            reqs2.Position = 0;
                            reqs2.Read(byt, 0, byt.Length);
                            // Kept entries are copied under their original names, so the reduced
                            // package keeps the source package's file names.
                            if (SelectedContentContains(e.FileName))
                                toZIP.AddEntry(e.FileName, byt);
                        }
                    }

                    toZIP.Save(tempList);
                }

                return tempList;
            }
            return "";
        }

        /// <summary>
        /// Version and required_ entries are always kept. The other parts are kept only while the
        /// matching fw array is non-empty.
        /// </summary>
        public bool SelectedContentContains(string fileName)
        {
            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("pic_"))
                if (fw.PIC != null)
                    if (fw.PIC.Length != 0)
                        return true;

            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("picr_"))
                if (fw.PICROHM != null)
                    if (fw.PICROHM.Length != 0)
                        return true;

            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("re_"))
                if (fw.MR != null)
                    if (fw.MR.Length != 0)
                        return true;

            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("fs_"))
                if (fw.FS != null)
                    if (fw.FS.Length != 0)
                        return true;

            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("fpga_"))
                if (fw.FPGA != null)
                    if (fw.FPGA.Length != 0)
                        return true;

            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("font_"))
                if (fw.FONT != null)
                    if (fw.FONT.Length != 0)
                        return true;

            // font2_ names do not start with font_, so FONT2 entries are decided only here, never
            // by the FONT check.
            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("font2_"))
                if (fw.FONT2 != null)
                    if (fw.FONT2.Length != 0)
                        return true;

            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("version"))
                return true;

            if (fileName.ToLower(CultureInfo.InvariantCulture).StartsWith("required_"))
                return true;

            // An entry matching none of the prefixes is left out of the reduced package. Example:
            // with fw.FS empty, fs_ entries are dropped while version entries remain.
            return false;
        }

        public void CheckAll()
        {
            // Resetting the options first can run the FSMR handler's else branch, which ticks the
            // old list; the list is rebuilt below anyway.
            DisableCheckboxes();
            String tmpFile = txtFirmwareFile.Text;
            if (File.Exists(tmpFile))
            {
                try
                {
                    var fi = new FileInfo(tmpFile);
                    // Only .fwa packages are broken into selectable parts. Any other file leaves
                    // the list empty.
                    if (fi.Extension.ToLower(CultureInfo.InvariantCulture).Contains("fwa"))
                    {
                        ckFWContent.Items.Clear();

                        // fw is replaced on every successful parse. A failing parse throws into
                        // the empty catch, which leaves the list empty and fw unchanged.
                        fw = FillFirmwareBytes(tmpFile);
                        // Only FS decides whether the FSMR entry appears; MR is not looked at
                        // here.
                        if (fw.FS.Length != 0) ckFWContent.Items.Add("FSMR");
                        if (fw.FONT.Length != 0) ckFWContent.Items.Add("FONT");
                        if (fw.FONT2.Length != 0) ckFWContent.Items.Add("FONT2");
                        if (fw.FPGA.Length != 0) ckFWContent.Items.Add("FPGA");
                        // PIC and PICROHM share one "PIC" entry.
                        if (fw.PIC.Length != 0) ckFWContent.Items.Add("PIC");
                        else if (fw.PICROHM.Length != 0) ckFWContent.Items.Add("PIC");
                        // CheckOnClick lets one click toggle an entry instead of a
                        // select-then-click sequence.
                        ckFWContent.CheckOnClick = true;
                        // All parts start ticked, so the default selection is the whole package.
                        for (int i = 0; i < ckFWContent.Items.Count; i++)
                        {
                            ckFWContent.SetItemChecked(i, true);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void cmdExt_Click(object sender, EventArgs e)
        {
            // NGT images are single files with no selectable parts, so Expert is not opened for
            // them.
            if (rbNG.Checked) return;
            // The package is parsed again on every visit, so earlier unticks are lost and all
            // parts start ticked.
            CheckAll();
            if (rbXLU.Checked)
            {
                // For XLU, the model list is rebuilt from the installed firmware version and the
                // current model, which opens the XLU connection twice.
                FillFirmwareVersions();
            }
            pnlExpert.Visible = true;
            // The Expert panel covers the control until btnBack2 hides it.
            pnlExpert.Dock = DockStyle.Fill;
            pnlExpert.BringToFront();
        }

        public void ckDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // While DHCP is ticked, the address fields are disabled; their text is kept, and the
            // set methods still read it.
            txtIP.Enabled = !ckDHCP.Checked;
            txtSubnetMask.Enabled = !ckDHCP.Checked;
            txtGateway.Enabled = !ckDHCP.Checked;
        }

        public void btnReloadIPSettings_Click(object sender, EventArgs e)
        {
            // Reload runs the whole read again, clearing and refilling every field from the
            // printer.
            btnGetNetworksettings_Click(this, null);
        }

        public void btnUpdateInternalFonts_Click(object sender, EventArgs e)
        {
            // The button variant shows message boxes. UpdateXLUFirmware calls without the
            // argument, so there only the progress panel reports.
            UpdateInternalFonts(true);
        }

        /// <summary>
        /// Streams the embedded font resource to an XLU printer over a freshly opened xluDriver
        /// connection. Open errors are swallowed and IsConnected decides the path. Every outcome is
        /// also written to the progress panel.
        /// </summary>
        public void UpdateInternalFonts(bool showMessages = false)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                xluDriver.CloseDevice(true);
                xluDriver.Open(txtConnectionString.Text);
            }
            catch (Exception)
            {
            }

            if (xluDriver.IsConnected)
            {
                try
                {

                    // The font resource is sent one char per byte, truncated to the low 8 bits.
                    // Progress is reported every 1024 characters.
                    string checkFonts = Properties.Resources.font_re_eu;
                    int totalLength = checkFonts.Length;
                    Api_OnProgress(this, "sending internal fonts...", totalLength, 0);
                    int i = 0;
                    foreach (char c in checkFonts)
                    {
                        // Each character goes out in its own one-byte write, so the transfer takes
                        // one Send per resource character.
                        xluDriver.Send(new[] {(byte) c});
                        // i counts from 0, so reports happen at 0, 1024, 2048 and so on, and the
                        // completion call below fills the bar.
                        if (i % 1024 == 0) Api_OnProgress(this, "sending internal fonts...", totalLength, i);
                        i++;
                    }
                    // Short pause after the last byte before the completion is reported.
                    Thread.Sleep(100);
                    string res = "internal font update completed";
                    Api_OnProgress(this, res, totalLength, totalLength);
                    // Keeps the completion message visible briefly before control returns.
                    Thread.Sleep(1000);
                    if (showMessages) 
                        MessageBox.Show(res);
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    pnlMACID.Visible = false;
                    string res = "Could not update internal font";
                    if (showMessages) 
                        MessageBox.Show(res);
                    // The bar is reset to 0 of 0 under the error text.
                    Api_OnProgress(this, res, 0, 0);
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                string res = "Could not open connection";
                if (showMessages) 
                    MessageBox.Show(res);
                Api_OnProgress(this, res, 0, 0);
            }

            if (xluDriver.IsConnected) xluDriver.CloseDevice(true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks for an XLU model in a selection dialog and sends the matching model code over a
        /// fresh xluDriver connection. Only a Yes result with a non-empty selection sends anything,
        /// and errors are reported like in UpdateInternalFonts.
        /// </summary>
        public void UpdatePrinterType(bool showMessages = false)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                xluDriver.CloseDevice(true);
                xluDriver.Open(txtConnectionString.Text);
            }
            catch (Exception)
            {
            }

            if (xluDriver.IsConnected)
            {
                try
                {
                    // Order matters: the switch below maps the dialog's selected index to a model
                    // by position in this list.
                    List<string> printerTypes = new List<string>
                    {
                        "53XL40",
                        "53XLCR",
                        "53XL80",
                        "53XLCL",
                        "25XL40",
                        "53XL5000",
                        "53XL5000C"
                    };
                    SelectMessage selectMessage = new SelectMessage(printerTypes, "Set PrinterType");
                    if (selectMessage.ShowDialog() == DialogResult.Yes)
                    {
                        // A dialog confirmed without a selection sends nothing.
                        if (selectMessage.SelectedItem != "")
                        {
                            // An index outside 0 to 6 keeps UNDEFINED. Example: the third entry,
                            // 53XL80, is index 2 and sends "<PMI,1,16>".
                            PrinterTypeEnum printerType = PrinterTypeEnum.UNDEFINED;
                            var idx = selectMessage.SelectBox.SelectedIndex;
                            switch (idx)
                            {
                                case 0:
                                    printerType = PrinterTypeEnum._53XL40;
                                    break;
                                case 1:
                                    printerType = PrinterTypeEnum._53XLCR;
                                    break;
                                case 2:
                                    printerType = PrinterTypeEnum._53XL80;
                                    break;
                                case 3:
                                    printerType = PrinterTypeEnum._53XLCL;
                                    break;
                                case 4:
                                    printerType = PrinterTypeEnum._25XL40;
                                    break;
                                case 5:
                                    printerType = PrinterTypeEnum._53XL5000;
                                    break;
                                case 6:
                                    printerType = PrinterTypeEnum._53XL5000C;
                                    break;
                            }
                            // The chosen list index is mapped to the printer's numeric model code
                            // and sent with "<PMI,1,n>".
                            xluDriver.Load("<PMI,1," + (int) printerType + ">", 3000);
                        }
                    }
                    // Pause after the model command before the connection is closed.
                    Thread.Sleep(1000);
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    pnlMACID.Visible = false;
                    string res = "Could not update printer type";
                    if (showMessages)
                        MessageBox.Show(res);
                    Api_OnProgress(this, res, 0, 0);
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                string res = "Could not open connection";
                if (showMessages)
                    MessageBox.Show(res);
                Api_OnProgress(this, res, 0, 0);
            }

            if (xluDriver.IsConnected) xluDriver.CloseDevice(true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the network settings for the selected family. MLi and XLU read the current MAC and
        /// addresses into the network panel, and NGT goes to the network search. XL7000 matches no
        /// branch, so only the wait dialog opens and closes.
        /// </summary>
        public void btnGetNetworksettings_Click(object sender, EventArgs e)
        {
            WaitMessage waitCursor = null;
            if (!IsExe)
            {
                waitCursor = WaitMessage.ShowMessage(NGResource.StrPleaseWait);
                Application.DoEvents();
            }

            Cursor.Current = Cursors.WaitCursor;

            if (rbMLi.Checked)
            {
                // MLi exposes DHCP and hides Activate Ethernet.
                txtIP.Enabled = true;
                txtGateway.Enabled = true;
                txtSubnetMask.Enabled = true;
                txtPort.Enabled = true;
                ckDHCP.Enabled = true;
                ckDHCP.Visible = true;
                btnNetworkDefaults.Enabled = true;
                chkSetIPActive.Visible = false;
                getIP_MLi();
            }
            else if (rbXLU.Checked)
            {
                // XLU shows DHCP as disabled and hidden and offers Activate Ethernet instead.
                txtIP.Enabled = true;
                txtGateway.Enabled = true;
                txtSubnetMask.Enabled = true;
                txtPort.Enabled = true;
                ckDHCP.Enabled = false;
                btnBack.Enabled = true;
                ckDHCP.Visible = false;
                chkSetIPActive.Visible = true;
                btnNetworkDefaults.Enabled = true;
                getIP_XLU();
            }
            else if (rbNG.Checked)
            {
                chkSetIPActive.Visible = true;
                // NGT has no network form here; it goes straight to the search panel for switching
                // back to serial.
                if (SearchPrinters(rbNG.Checked) > 0)
                {
                    pnlSetToSerial.Visible = true;
                    pnlSetToSerial.Dock = DockStyle.Fill;
                    pnlSetToSerial.BringToFront();
                }
            }
            waitCursor?.Close();
            Cursor.Current = Cursors.Default;
        }

        public void getIP_XLU()
        {
            // result stays true unless a MAC or IP read throws, and it decides whether the network
            // panel is shown.
            var result = true;
            pnlMACID.Visible = false;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                xluDriver.CloseDevice(true);
                xluDriver.Open(txtConnectionString.Text);
            }
            catch (Exception)
            {
            }

            // Fields are cleared before reading, so a failed read never leaves values from an
            // earlier printer on screen.
            lblMac1.Text = "";
            txtMac1.Text = "";
            txtMac2.Text = "";
            txtMac3.Text = "";
            txtIP.Text = "";
            txtGateway.Text = "";
            txtSubnetMask.Text = "";
            txtPort.Text = "";
            ckDHCP.Checked = false;
            if (xluDriver.IsConnected)
            {

                try
                {
                    // Sends "C00" first and waits 100 ms before the MAC query.
                    xluDriver.Send("C00");
                    Thread.Sleep(100);
                    // getMACID_XLU returns dash-separated text with fixed first three groups,
                    // which FillMAC splits into the label and the three boxes.
                    FillMAC(getMACID_XLU);
                    result = true;
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    result = false;
                    MessageBox.Show("Could not get current MACID");
                    // If the MAC cannot be read over the configured link, the printer may be in
                    // network mode. The search panel lets it be switched back to serial.
                    if (SearchPrinters(false) > 0)
                    {
                        pnlSetToSerial.Visible = true;
                        pnlSetToSerial.Dock = DockStyle.Fill;
                        pnlSetToSerial.BringToFront();
                    }
                }
                Application.DoEvents();
                try
                {
                    // Reading IPConfig sends <PCO> and also refreshes the connection and baud
                    // codes that the next write sends back.
                    IPConfiguration config = IPConfig;
                    txtIP.Text = config.IP;
                    txtGateway.Text = config.Gateway;
                    txtSubnetMask.Text = config.SubnetMask;
                    ckDHCP.Checked = config.DHCP;
                    txtPort.Text = config.Port.ToString();
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    result = false;
                    MessageBox.Show("Could not get IPConfig");
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                pnlMACID.Visible = false;
                MessageBox.Show("Could not open connection");
            }
            if (xluDriver.IsConnected) xluDriver.CloseDevice(true);
            Cursor.Current = Cursors.Default;
            // The network panel opens only if both MAC and IP reads succeeded.
            pnlMACID.Visible = result;
            // The panel is docked even when hidden; visibility alone decides whether it appears.
            pnlMACID.Dock = DockStyle.Fill;
            pnlMACID.BringToFront();
        }

        public string getMACID_XLU
        {
            get
            {
                // The "<EMO>" reply looks like "<a,b,c,...>". Each decimal field becomes a
                // two-digit hex group behind a leading "-", so "<1,2,171>" turns into "-01-02-AB".
                byte[] values = xluDriver.Load("<EMO>", 3000);
                // Convert.ToInt16 throws on any field that is not a decimal number, and callers
                // catch that.
                string macid = (new StringBuilder().AppendFormat("{0}",
                    Encoding.UTF8.GetString(values).Replace(">", "").Replace("<", "").Split(',')
                        .Aggregate("", (current, t) => current + "-" + ToHex(Convert.ToInt16(t)).PadLeft(2, '0')))
                    .ToString());
                // Splitting on '-' leaves an empty element first, so index 5 is the fifth returned
                // byte. Only the last three of the first six bytes are kept and prefixed with the
                // fixed 00-06-B3 block. A reply with fewer than seven fields throws here, and
                // callers catch it.
                string[] macParts = (macid.Split('-'));
                if (macid.Length > 1)
                {
                    macid = macid.Substring(3);
                    macid = "00-06-B3-" + macParts[5] + "-" + macParts[6] + "-" + macParts[7];
                }
                else
                {
                    // Empty reply: report the fixed prefix with a zero device part instead of
                    // failing.
                    macid = "00-06-B3-00-00-00";
                }
                return macid;
            }
        }

        /// <summary>
        /// The MAC must be exactly six bytes. It is sent as decimal values in "&lt;EMI,6,...&gt;",
        /// the mirror format of the "&lt;EMO&gt;" read.
        /// </summary>
        public bool setMACID_XLU(byte[] macID)
        {
            if (macID.Length != 6)
                return false;
            string t = "<EMI,6," + macID[0] + "," + macID[1] + "," + macID[2] + "," + macID[3] + "," + macID[4] + ","
                       + macID[5] + ">";
            // The command is sent without waiting for a reply; setIP_XLU checks it by reading
            // <EMO> again. Example: { 0, 6, 179, 18, 52, 86 } goes out as
            // "<EMI,6,0,6,179,18,52,86>".
            xluDriver.Send(t);
            return true;
        }

        /// <summary>
        /// Uppercase hex without padding: 171 gives "AB" and 5 gives "5", so callers pad to two
        /// digits.
        /// </summary>
        public static string ToHex(int value)
        {
            return $"{value:X}";
        }

        /// <summary>
        /// MLi counterpart of getIP_XLU. It reads the MAC, addresses, DHCP and port through APC
        /// config keys on a freshly opened _api, and the panel opens only while r stays true.
        /// </summary>
        public void getIP_MLi()
        {
            Cursor.Current = Cursors.WaitCursor;
            pnlMACID.Visible = false;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            bool r = true;
            try
            {
                _api.CloseDevice(true);
                _api.Open(txtConnectionString.Text, "", "user", "pass");
            }
            catch (Exception)
            {
            }
            lblMac1.Text = "";
            txtMac1.Text = "";
            txtMac2.Text = "";
            txtMac3.Text = "";
            txtIP.Text = "";
            txtGateway.Text = "";
            txtSubnetMask.Text = "";
            txtPort.Text = "";
            ckDHCP.Checked = false;
            if (_api.IsConnected)
            {
                try
                {
                    // A one-byte echo confirms the protocol responds before the config keys are
                    // read.
                    if (_api.Methods.ECHO(new byte[] {1}).Length > 0)
                    {
                        // GetMACIDString returns colon-separated text, which FillMAC accepts as
                        // well as dashes.
                        FillMAC(GetMACIDString());
                        txtIP.Text = GetIPString(APCAPI.CONFIGKEY.CONFIG_TCP_IP_ADDRESS);
                        txtGateway.Text = GetIPString(APCAPI.CONFIGKEY.CONFIG_TCP_IP_DEFAULT_GATEWAY);
                        txtSubnetMask.Text = GetIPString(APCAPI.CONFIGKEY.CONFIG_TCP_IP_SUBNET_MASK);
                        string tmp = _api.Methods.CONFIG_GET_STRING(APCAPI.CONFIGKEY.CONFIG_TCP_IP_DHCP);
                        // DHCP comes back as text; only "on" (any case) counts as enabled.
                        ckDHCP.Checked = (tmp.ToLower(CultureInfo.InvariantCulture) == "on");
                        string tmpPort = _api.Methods.CONFIG_GET_STRING(APCAPI.CONFIGKEY.CONFIG_HOST_TCP_PORT);
                        // The port is read as text and shown unchanged.
                        txtPort.Text = tmpPort;
                        r = true;
                    }
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    r = false;
                    MessageBox.Show("Could not get current MACID");
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                r = false;
                MessageBox.Show("Could not open connection");
            }
            if (_api.IsConnected) _api.CloseDevice(true);
            // If the echo returns no bytes, no field is read but r stays true, so the panel opens
            // with empty fields.
            pnlMACID.Visible = r;
            if (r)
            {
                pnlMACID.Dock = DockStyle.Fill;
                pnlMACID.BringToFront();
                Application.DoEvents();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Example: "00:06:B3:12:34:56" puts "00-06-B3-" in the label and 12, 34 and 56 in the
        /// three boxes.
        /// </summary>
        public void FillMAC(string mac)
        {
            lblMac1.Text = "00-00-00-";
            txtMac1.Text = "00";
            txtMac2.Text = "00";
            txtMac3.Text = "00";

            // Accepts either ':' or '-' separators. The first three groups go to the read-only
            // label and the last three to the edit boxes. Fewer than six groups leave the zero
            // defaults.
            string[] macB = mac.Replace(":", "-").Split('-');
            if (macB.Length > 5)
            {
                lblMac1.Text = macB[0] + "-" + macB[1] + "-" + macB[2] + "-";
                txtMac1.Text = macB[3] ?? "";
                txtMac2.Text = macB[4] ?? "";
                txtMac3.Text = macB[5] ?? "";
            }
        }

        /// <summary>
        /// Fills the network fields with defaults without writing them; Update Network Settings
        /// must be pressed to apply them. _api is opened for both families although only the MLi
        /// branch uses it, and any error leaves the fields partly filled.
        /// </summary>
        public void btnNetworkDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                _api.CloseDevice(true);
                _api.Open(txtConnectionString.Text, "", "user", "pass");
            }
            catch (Exception)
            {
            }

            try
            {
                if (rbMLi.Checked)
                {
                    APCAPI.CONFIG_TYPE type = _api.Methods.CONFIG_VALUETYPE(APCAPI.CONFIGKEY.CONFIG_HOST_TCP_PORT);
                    // The default port value is stored big-endian. Swapping the two bytes before
                    // BitConverter gives the host (little-endian) value: { 0x75, 0x31 } becomes
                    // 30001.
                    ushort port = BitConverter.ToUInt16(new[]
                    {
                        type.DEFAULT_VALUE[1], type.DEFAULT_VALUE[0]
                    }.ToArray(), 0);
                    txtPort.Text = port.ToString();
                    APCAPI.CONFIG_TYPE type1 = _api.Methods.CONFIG_VALUETYPE(APCAPI.CONFIGKEY.CONFIG_TCP_IP_ADDRESS);
                    // Default addresses go through the same conversion as current values, so an
                    // all-zero default shows as an empty field.
                    txtIP.Text = GetIPString(type1.DEFAULT_VALUE);
                    APCAPI.CONFIG_TYPE type2 = _api.Methods.CONFIG_VALUETYPE(APCAPI.CONFIGKEY.CONFIG_TCP_IP_DEFAULT_GATEWAY);
                    txtGateway.Text = GetIPString(type2.DEFAULT_VALUE);
                    APCAPI.CONFIG_TYPE type3 = _api.Methods.CONFIG_VALUETYPE(APCAPI.CONFIGKEY.CONFIG_TCP_IP_SUBNET_MASK);
                    txtSubnetMask.Text = GetIPString(type3.DEFAULT_VALUE);
                }
                else if (rbXLU.Checked)
                {
                    // The XLU has no default query here, so fixed factory values are filled in.
                    // They are only shown in the fields until the user applies them.
                    txtPort.Text = "30001";
                    txtIP.Text = "192.168.173.50";
                    txtGateway.Text = "0.0.0.0";
                    txtSubnetMask.Text = "255.255.252.0";
                }
                // DHCP is unticked for both families; if it was ticked, its handler enables the
                // address fields again.
                ckDHCP.Checked = false;
            }
            catch (Exception)
            {
            }
            if (_api.IsConnected) _api.CloseDevice(true);
            Cursor.Current = Cursors.Default;
        }

        public string GetIPString(APCAPI.CONFIGKEY key)
        {
            byte[] tmp = _api.Methods.CONFIG_GET(key);
            return GetIPString(tmp);
        }

        public string GetIPString(byte[] valueBytes)
        {
            string result = "";
            // Every four bytes form one dotted address; with more than four bytes the last group
            // is returned. Fewer than four bytes give "".
            for (int localCont = 0; localCont < valueBytes.Length / 4; localCont++)
            {
                byte seg1 = valueBytes[localCont * 4];
                byte seg2 = valueBytes[localCont * 4 + 1];
                byte seg3 = valueBytes[localCont * 4 + 2];
                byte seg4 = valueBytes[localCont * 4 + 3];
                result = seg1.ToString() + "." + seg2.ToString() + "." + seg3.ToString() + "." + seg4.ToString();
            }
            // An all-zero address is shown as empty so the field reads as unset.
            if (result == "0.0.0.0")
                result = "";
            return result;
        }

        public string GetMACIDString()
        {
            string result = "";

            // The MAC config key returns raw bytes, and the loop below turns each one into a hex
            // pair.
            byte[] retval = _api.Methods.CONFIG_GET(APCAPI.CONFIGKEY.CONFIG_ETHERNET_MACADDRESS);

            // Bytes become two-digit lowercase hex joined by ':', then the leading ':' is cut and
            // the text uppercased: { 0, 6, 179 } becomes "00:06:B3".
            foreach (byte bite in retval)
            {
                result = result + ":" + Convert.ToString(bite, 16).PadLeft(2, "0".ToCharArray()[0]);
            }
            // An empty reply leaves result empty, and "" is returned.
            if (result.Length > 1)
                result = result.Substring(1).ToUpper();
            return result;
        }

        public void btnBack_Click(object sender, EventArgs e)
        {
            // Hides the network panel and uncovers the main panel; nothing is written to the
            // printer.
            pnlMACID.Visible = false;
        }

        public void btnSetNetwork_Click(object sender, EventArgs e)
        {
            // Only MLi and XLU have a write path, so the button does nothing for NGT or XL7000.
            if (rbMLi.Checked)
                setIP_MLI();
            else if (rbXLU.Checked)
                setIP_XLU();
        }

        /// <summary>
        /// Writes the MAC, IP, subnet mask and gateway in that order over a freshly opened _api,
        /// checking each write by reading the key back. The first failure shows its own message and
        /// ends the method. Successes collect in result and are shown together at the end.
        /// </summary>
        public void setIP_MLI()
        {
            string result = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _api.CloseDevice(true);
                _api.Open(txtConnectionString.Text, "", "user", "pass");
            }
            catch (Exception)
            {
            }
            if (_api.IsConnected)
            {
                // Joins the fixed label prefix (which already ends in "-") with the three edited
                // groups. A full MAC is exactly 17 characters, six pairs and five separators.
                string tmp = lblMac1.Text + txtMac1.Text + "-" + txtMac2.Text + "-" + txtMac3.Text;
                // IsMAC accepts only uppercase hex, so a lowercase entry skips the MAC write
                // silently.
                if (tmp.Length > 0 && IsMAC(tmp.Replace("-", ":")) && tmp.Length == 17)
                {
                    tmp = tmp.Replace("-", "").Replace(":", "");
                    // "0006B3123456" becomes { 0x00, 0x06, 0xB3, 0x12, 0x34, 0x56 }. Input must
                    // have an even length of hex digits.
                    byte[] theMACID = HexStringToByteArray(tmp);
                    try
                    {
                        _api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.CONFIG_ETHERNET_MACADDRESS, theMACID);
                        string macString = lblMac1.Text + txtMac1.Text + "-" + txtMac2.Text + "-" + txtMac3.Text;
                        // The MLi read-back uses ':' separators and upper case (see
                        // GetMACIDString), so the entered text is converted before comparing.
                        if ((macString).Replace("-", ":") == GetMACIDString())
                            result += "MACID set to: " + macString + Environment.NewLine;
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Could not set MACID");
                            // These early returns skip the CloseDevice at the end, so the
                            // connection stays open until the next Open call closes it.
                            return;
                        }
                    }
                    catch (Exception err)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Could not set MACID" + Environment.NewLine + err.Message);
                        return;
                    }
                }
                tmp = txtIP.Text;
                // Each address is written only if the field is non-empty, matches IsIP and has
                // four parts. An empty field leaves that printer setting unchanged.
                string[] parts = tmp.Split(".".ToCharArray()[0]);
                if (tmp.Length > 0 && IsIP(tmp) && parts.Length == 4)
                {
                    try
                    {
                        byte[] newIP = {
                            Convert.ToByte(parts[0]),
                            Convert.ToByte(parts[1]), Convert.ToByte(parts[2]), Convert.ToByte(parts[3])
                        };
                        _api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.CONFIG_TCP_IP_ADDRESS, newIP);
                        // The read-back goes through GetIPString, so the entry must match its
                        // plain dotted form to count as set.
                        if (txtIP.Text == GetIPString(APCAPI.CONFIGKEY.CONFIG_TCP_IP_ADDRESS))
                            result += "IP set to: " + tmp + Environment.NewLine;
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Could not set IP");
                            return;
                        }
                    }
                    catch (Exception err)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Could not set IP" + Environment.NewLine + err.Message);
                        return;
                    }
                }
                // The subnet mask follows the IP pattern: validate, write four bytes, read back
                // and compare as text.
                tmp = txtSubnetMask.Text;
                parts = tmp.Split(".".ToCharArray()[0]);
                if (tmp.Length > 0 && IsIP(tmp) && parts.Length == 4)
                {
                    try
                    {
                        byte[] newSN = {
                            Convert.ToByte(parts[0]),
                            Convert.ToByte(parts[1]), Convert.ToByte(parts[2]), Convert.ToByte(parts[3])
                        };
                        _api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.CONFIG_TCP_IP_SUBNET_MASK, newSN);
                        if (txtSubnetMask.Text == GetIPString(APCAPI.CONFIGKEY.CONFIG_TCP_IP_SUBNET_MASK))
                            result += "Subnet Mask set to: " + tmp + Environment.NewLine;
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Could not set Subnet Mask");
                            return;
                        }
                    }
                    catch (Exception err)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Could not set Subnet Mask" + Environment.NewLine + err.Message);
                        return;
                    }
                }
                // The gateway follows the same pattern; an empty gateway field leaves the
                // printer's gateway unchanged.
                tmp = txtGateway.Text;
                parts = tmp.Split(".".ToCharArray()[0]);
                if (tmp.Length > 0 && IsIP(tmp) && parts.Length == 4)
                {
                    try
                    {
                        byte[] newGW = {
                            Convert.ToByte(parts[0]),
                            Convert.ToByte(parts[1]), Convert.ToByte(parts[2]), Convert.ToByte(parts[3])
                        };
                        _api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.CONFIG_TCP_IP_DEFAULT_GATEWAY, newGW);
                        if (txtGateway.Text == GetIPString(APCAPI.CONFIGKEY.CONFIG_TCP_IP_DEFAULT_GATEWAY))
                            result += "Gateway set to: " + tmp + Environment.NewLine;
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Could not set Gateway");
                            return;
                        }
                    }
                    catch (Exception err)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Could not set Gateway" + Environment.NewLine + err.Message);
                        return;
                    }
                }
            }
            // Reached only when every requested write succeeded or was skipped; the summary lists
            // exactly the writes that were confirmed.
            if (_api.IsConnected) _api.CloseDevice(true);
            if (result.Length > 0) MessageBox.Show(result);
        }

        /// <summary>
        /// XLU counterpart of setIP_MLI. It writes the MAC with &lt;EMI&gt;, then the whole address
        /// block with one IPConfig write, and checks both by reading back. Unlike the MLi path, a
        /// MAC failure does not stop the address write.
        /// </summary>
        public void setIP_XLU()
        {
            string result = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                xluDriver.CloseDevice(true);
                xluDriver.Open(txtConnectionString.Text);
            }
            catch (Exception)
            {
            }
            if (xluDriver.IsConnected)
            {
                string tmp = lblMac1.Text + txtMac1.Text + "-" + txtMac2.Text + "-" + txtMac3.Text;
                if (tmp.Length > 0 && IsMAC(tmp.Replace("-", ":")) && tmp.Length == 17)
                {
                    tmp = tmp.Replace("-", "").Replace(":", "");
                    byte[] theMACID = HexStringToByteArray(tmp);
                    try
                    {
                        setMACID_XLU(theMACID);
                        string macString = lblMac1.Text + txtMac1.Text + "-" + txtMac2.Text + "-" + txtMac3.Text;
                        // Checks the write by reading back through "<EMO>". That read always
                        // reports 00-06-B3 as the first three groups, so a MAC with another prefix
                        // never compares equal.
                        if (macString == getMACID_XLU)
                            result += "MACID set to: " + macString + Environment.NewLine;
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Could not set MACID");
                        }
                    }
                    catch (Exception err)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Could not set MACID" + Environment.NewLine + err.Message);
                    }
                }

                // The structure carries DHCP, but the IPConfig setter builds its command only from
                // the addresses and the stored mode and baud codes. Port is used there only for
                // validation.
                var tmpStruct = new IPConfiguration
                {
                    DHCP = ckDHCP.Checked,
                    Gateway = txtGateway.Text,
                    SubnetMask = txtSubnetMask.Text,
                    IP = txtIP.Text,
                    Port = Functions.Val(txtPort.Text)
                };
                // "Activate Ethernet" applies only to this one write. The override is cleared
                // right after the setter runs, so later reads and writes use the printer's own
                // mode again.
                if (chkSetIPActive.Checked)
                {
                    _IPConfig_connection = "1";
                }
                IPConfig = tmpStruct;
                _IPConfig_connection = "";

                // The settings are read back from the printer to confirm the write. The port
                // matches only because the getter always reports the same fixed value that
                // setIP_XLU normally sends.
                IPConfiguration config = IPConfig;
                // IPEqual compares each octet through Functions.Val instead of comparing the whole
                // strings, so the zero-padded form returned by the getter can match the typed
                // form.
                if (IPEqual(config.IP, tmpStruct.IP) &&
                    IPEqual(config.SubnetMask, tmpStruct.SubnetMask) &&
                    IPEqual(config.Gateway, tmpStruct.Gateway) &&
                    config.Port == tmpStruct.Port)
                {
                    result += "IP set to: " + tmpStruct.IP + Environment.NewLine;
                    result += "Subnet Mask set to: " + tmpStruct.SubnetMask + Environment.NewLine;
                    result += "Gateway set to: " + tmpStruct.Gateway + Environment.NewLine;
                }
                else
                    MessageBox.Show("Could not set IPConfig");
            }
            if (xluDriver.IsConnected) xluDriver.CloseDevice(true);
            if (result.Length > 0) MessageBox.Show(result);
            // When Activate Ethernet was used, the box is cleared and the network panel closed,
            // whether or not the write succeeded.
            if (chkSetIPActive.Checked)
            {
                chkSetIPActive.Checked = false;
                btnBack_Click(this, null);
            }
        }

        /// <summary>
        /// Splits both strings on dots and compares the first four parts through Functions.Val.
        /// Fewer than four parts, or a null string, throws inside the try and gives false, and
        /// parts after the fourth are ignored.
        /// </summary>
        public bool IPEqual(string ip, string ip2)
        {
            try
            {
                string[] oneA = ip.Split('.');
                string[] twoA = ip2.Split('.');
                if (Functions.Val(oneA[0]) == Functions.Val(twoA[0]) &&
                    Functions.Val(oneA[1]) == Functions.Val(twoA[1]) &&
                    Functions.Val(oneA[2]) == Functions.Val(twoA[2]) &&
                    Functions.Val(oneA[3]) == Functions.Val(twoA[3]))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Network settings as exchanged through the XLU IPConfig property; the getter fills IP,
        /// SubnetMask, Gateway and Port.
        /// </summary>
        public struct IPConfiguration
        {
            public bool DHCP;
            public string Gateway;
            public string IP;
            public string MACID;
            public string Name;
            public int Port;
            public string SubnetMask;

            /// <summary>
            /// Hashes the strings directly, so it throws while any string field is null, as in a
            /// default-constructed value.
            /// </summary>
            public override int GetHashCode()
            {
                // unchecked lets the multiply-add wrap instead of throwing on overflow when
                // overflow checking is on.
                unchecked
                {
                    int hash = 17;
                    hash = hash * 23 + DHCP.GetHashCode();
                    hash = hash * 23 + Gateway.GetHashCode();
                    hash = hash * 23 + IP.GetHashCode();
                    hash = hash * 23 + MACID.GetHashCode();
                    hash = hash * 23 + Name.GetHashCode();
                    hash = hash * 23 + Port.GetHashCode();
                    hash = hash * 23 + SubnetMask.GetHashCode();
                    return hash;
                }
            }
        }

        public IPConfiguration IPConfig
        {
            get
            {
                var configStruct = new IPConfiguration();
                // "<PCO>" returns comma fields. Index 1 is the connection mode and index 2 the
                // baud code; indices 3-6, 7-10 and 11-14 are IP, mask and gateway octets. A
                // shorter reply falls back to the values cached from the last good read, kept in
                // printerConfigValues.
                string[] cfs = Encoding.UTF8.GetString(xluDriver.Load("<PCO>", 3000)).Replace(">", "")
                    .Split(',');
                // The guard needs more than 13 fields, but the gateway reads index 14. A 14-field
                // reply passes the check and throws at that index.
                if (cfs.Length > 13)
                    printerConfigValues = cfs;
                if (printerConfigValues != null && printerConfigValues.Length > 13)
                {
                    // The mode and baud codes are stored, not shown, so the next <PCI> write sends
                    // them back unchanged.
                    IPConfig_connection = printerConfigValues[1];
                    IPConfig_baudrate = printerConfigValues[2];
                    configStruct.IP = printerConfigValues[3].PadLeft(3, "0".ToCharArray()[0]) + "." +
                                      printerConfigValues[4].PadLeft(3, "0".ToCharArray()[0])
                                      + "." + printerConfigValues[5].PadLeft(3, "0".ToCharArray()[0]) + "." +
                                      printerConfigValues[6].PadLeft(3, "0".ToCharArray()[0]);
                    configStruct.SubnetMask = printerConfigValues[7].PadLeft(3, "0".ToCharArray()[0]) + "." +
                                              printerConfigValues[8].PadLeft(3, "0".ToCharArray()[0])
                                              + "." + printerConfigValues[9].PadLeft(3, "0".ToCharArray()[0]) + "." +
                                              printerConfigValues[10].PadLeft(3, "0".ToCharArray()[0]);
                    configStruct.Gateway = printerConfigValues[11].PadLeft(3, "0".ToCharArray()[0]) + "." +
                                           printerConfigValues[12].PadLeft(3, "0".ToCharArray()[0])
                                           + "." +
                                           printerConfigValues[13].PadLeft(3, "0".ToCharArray()[0]) + "." +
                                           printerConfigValues[14].PadLeft(3, "0".ToCharArray()[0]);
                    // The port is not read from the printer; a fixed value is reported.
                    configStruct.Port = Convert.ToInt32(30001);
                }
                else
                {
                    // With no usable reply ever received, all addresses are empty and the port is
                    // 0, which IsValidIp rejects.
                    configStruct.IP = "";
                    configStruct.SubnetMask = "";
                    configStruct.Gateway = "";
                    configStruct.Port = 0;
                }
                return configStruct;
            }
            set
            {
                // Nothing is sent unless the structure passes IsValidIp. An invalid entry leaves
                // the printer unchanged, and the read-back comparison in setIP_XLU then fails.
                if (IsValidIp(value))
                {
                    // Each address is split on dots and its four parts are sent as entered, so
                    // padded octets such as "010" go out with their zeros.
                    string ip0 = value.IP.Split(".".ToCharArray()[0])[0];
                    string ip1 = value.IP.Split(".".ToCharArray()[0])[1];
                    string ip2 = value.IP.Split(".".ToCharArray()[0])[2];
                    string ip3 = value.IP.Split(".".ToCharArray()[0])[3];
                    string mk0 = value.SubnetMask.Split(".".ToCharArray()[0])[0];
                    string mk1 = value.SubnetMask.Split(".".ToCharArray()[0])[1];
                    string mk2 = value.SubnetMask.Split(".".ToCharArray()[0])[2];
                    string mk3 = value.SubnetMask.Split(".".ToCharArray()[0])[3];
                    string gw0 = value.Gateway.Split(".".ToCharArray()[0])[0];
                    string gw1 = value.Gateway.Split(".".ToCharArray()[0])[1];
                    string gw2 = value.Gateway.Split(".".ToCharArray()[0])[2];
                    string gw3 = value.Gateway.Split(".".ToCharArray()[0])[3];
                    // A pending connection override set by setIP_XLU (used for "Activate
                    // Ethernet") replaces the mode read from the printer. It is also stored into
                    // IPConfig_connection, so the next write reuses it.
                    if (_IPConfig_connection != "")
                    {
                        IPConfig_connection = _IPConfig_connection;
                    }
                    // "<PCI,14,...>" carries 14 values: connection, baud, then four octets each of
                    // IP, mask and gateway. The port is not part of the command.
                    string s = "<PCI,14," + IPConfig_connection + "," + IPConfig_baudrate + "," + ip0 + "," + ip1 + "," +
                               ip2 + "," + ip3 + "," + mk0 + "," + mk1 + "," + mk2 + "," + mk3 + ","
                               + gw0 + "," + gw1 + "," + gw2 + "," + gw3 + ">";

                    xluDriver.Send(s);
                    // Waits so the printer can store the settings before "<ZR>" is sent.
                    Thread.Sleep(1000);
                    xluDriver.Send("<ZR>");
                }
            }
        }

        /// <summary>
        /// Example: port 30001 passes, while 0 or 65535 fails even when all addresses are valid.
        /// </summary>
        public static bool IsValidIp(IPConfiguration strucIpConfig)
        {
            // Valid when the mask and IP match IsIP with four parts (zero-padded octets as read
            // from the printer included) and the gateway is empty, parses or is the all-zero
            // padded form. The port must be 1-65534 in every case.
            return ((IsIP(strucIpConfig.SubnetMask) && strucIpConfig.SubnetMask.Split('.').Length == 4 &&
                     IsIP(strucIpConfig.IP) && strucIpConfig.IP.Split('.').Length == 4 &&
                     (strucIpConfig.Gateway == "" || IsValidIp(strucIpConfig.Gateway) ||
                      strucIpConfig.Gateway == "000.000.000.000")) &&
                    (strucIpConfig.Port > 0 && strucIpConfig.Port < 65535));
        }

        public static bool IsValidIp(string sAddr)
        {
            // IPAddress.TryParse alone also accepts plain numbers such as "5". Requiring a dot
            // rules those out.
            if (!sAddr.Contains("."))
                return false;

            IPAddress local;
            return IPAddress.TryParse(sAddr, out local);
        }

        public static bool IsMAC(string mac)
        {
            // Accepts uppercase hex only, with ':' or '-' separators.
            return Regex.IsMatch(mac, "^([0-9A-F]{2}[:-]){5}([0-9A-F]{2})$");
        }

        public static bool IsIP(string ip)
        {
            // Anchored at the end only, so text before a valid address still matches. Callers also
            // require exactly four dot-separated parts.
            return Regex.IsMatch(ip,
                @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b");
        }

        public static byte[] HexStringToByteArray(string hex)
        {
            // Uses every even index as the start of a two-digit pair. An odd-length input throws
            // at the last single digit.
            return Enumerable.Range(0, hex.Length)
                .Where(x => x % 2 == 0)
                .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                .ToArray();
        }

        /// <summary>
        /// Wraps a command in the printer's frame. Example without receipt: "ZRS" gives "~0000004"
        /// + ESC + "ZRS". Any exception is logged and yields "".
        /// </summary>
        internal string CreateSequence(string sSequence, bool reciptWanted = true)
        {
            try
            {
                if (reciptWanted)
                {
                    // Frame header is "~", a receipt flag ('1' asks for a reply, '0' does not),
                    // the body length plus one as six digits, ESC, then the body. "ZRS" gives
                    // "~1000004" + ESC + "ZRS"; the +1 counts the ESC.
                    sSequence = "~1" + (sSequence.Length + 1).ToString("000000") + escapeChar + sSequence;
                }
                else
                {
                    sSequence = "~0" + (sSequence.Length + 1).ToString("000000") + escapeChar + sSequence;
                }
                return sSequence;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
                return "";
            }
        }

        /// <summary>
        /// Reads the NGT firmware version from a ZRS status reply on the given connection and
        /// returns it as decimal text, or "0" when the reply is too short or cannot be parsed.
        /// </summary>
        public string GetNGTFirmwareFromStatus(APCAPI api)
        {
            // The status query has to be framed with a receipt request, otherwise the following
            // Read has nothing to return.
            SendRawData(api, Encoding.GetEncoding(1252).GetBytes(CreateSequence("ZRS")));
            var inBytes = new byte[0];
            api.Connection.Read(ref inBytes, 0);
            // The reply is decoded as ASCII, so only its 7-bit content reaches the parser below.
            string inStr = Encoding.ASCII.GetString(inBytes);
            var result = new decimal();
            try
            {
                // Parsing starts at offset 11 of the reply, and a digit must sit there. Two
                // dot-separated parts keep one fractional digit ("4.56x" becomes 4.5). Three parts
                // join the second and the first two digits of the third ("4.12.34" becomes
                // 4.1234). Any parse failure is logged and "0" is returned.
                if (inStr.Length > 11)
                {
                    double tmp;
                    if (Double.TryParse(inStr.Substring(11, 1), out tmp))
                    {
                        if (inStr.Length > 10)
                        {
                            string val;
                            string[] vv = inStr.Substring(11).Split(".".ToCharArray());
                            // A second part shorter than one character, or a third part shorter
                            // than two, makes Substring throw and lands in the catch, giving "0".
                            if (vv.Length == 2)
                                val = vv[0] + "." + vv[1].Substring(0, 1);
                            else
                                val = vv[0] + "." + vv[1] + vv[2].Substring(0, 2);
                            // An explicit "." separator keeps the decimal conversion independent
                            // of the Windows culture, where "," might be the decimal mark.
                            var numberFormat = new NumberFormatInfo
                            {
                                NumberDecimalSeparator = "."
                            };
                            result = Convert.ToDecimal(val, numberFormat);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            return result.ToString();
        }

        /// <summary>
        /// Sends an XLU .bin image through LTUFirmwareUpdate, which needs the printer host rather
        /// than the APC connection string. It returns the client's result, which the font and model
        /// follow-up steps do not change.
        /// </summary>
        public bool UpdateXLUFirmware(APCAPI api, string sFileName,
            AdditionalAction additionalAction = AdditionalAction.None)
        {
            bool result = false;
            if (File.Exists(sFileName))
            {
                // The file is read only to size the progress bar.
                int iFirmwareSize = File.ReadAllBytes(sFileName).Length;
                Api_OnProgress(this, "sending...", iFirmwareSize, 0);
                String printerAdress = api.ConnectionString.Split('/')[2].Split(':')[0];
                // The APC connection is closed first so the separate update client can reach the
                // printer.
                api.CloseDevice(false);
                var xluUpdate = new LTUFirmwareUpdate();
                // The client's progress is forwarded through OnUpdate to the progress panel.
                xluUpdate.OnUpdate += OnUpdate;
                result = xluUpdate.Update(sFileName, printerAdress);
                Api_OnProgress(this, "sending...", iFirmwareSize, iFirmwareSize);
                // Follow-up steps open their own XLU connection after the image is sent. With both
                // selected, the model is set before the fonts are sent.
                if (additionalAction == AdditionalAction.UpdateFonts)
                    UpdateInternalFonts();
                else if (additionalAction == AdditionalAction.UpdateFontsAndPrintertype)
                {
                    UpdatePrinterType();
                    UpdateInternalFonts();
                }
            }
            return result;
        }

        /// <summary>
        /// Ignores the client's text and always shows "sending..." with the client's totals.
        /// </summary>
        public void OnUpdate(object sender, string text, int totalLength, int currentLength)
        {
            Api_OnProgress(this, "sending...", totalLength, currentLength);
        }

        /// <summary>
        /// Builds the NGT upload frame in memory and sends it through SendRawData on the already
        /// open connection. A missing file or a send error returns false.
        /// </summary>
        public bool UpdateNGTFirmware(APCAPI api, string sFileName)
        {
            var result = false;
            if (File.Exists(sFileName))
            {
                byte[] firmware = File.ReadAllBytes(sFileName);
                // Plain unsigned byte sum stored in an int. At 255 per byte it stays positive up
                // to about 8.4 million bytes; larger images wrap silently, since the project
                // default is unchecked arithmetic.
                int fSum = 0;
                foreach (byte b in firmware)
                {
                    // Example: bytes { 1, 2, 255 } sum to 258, which is stored as { 2, 1, 0, 0 }.
                    fSum += b;
                }
                // Code page 1252 is used for both decode and encode so every byte value 0-255
                // round-trips through the string unchanged. An encoding without that round trip
                // would corrupt the binary image.
                string tmp = Encoding.GetEncoding(1252).GetString(firmware);
                tmp = Encoding.GetEncoding(1252).GetString(GetByteArrayFromInt32(fSum)) + tmp;
                tmp = Encoding.GetEncoding(1252).GetString(GetByteArrayFromInt32(firmware.Length)) + tmp;
                // NGT upload frame, built from the inside out: ESC, "UFF", the file name, a 0xFF
                // separator, a 4-byte little-endian length, a 4-byte little-endian byte sum, the
                // raw image, then a trailing NUL. The prepends run in reverse so the length ends
                // up ahead of the sum.
                tmp = escapeChar + "UFF" + new FileInfo(sFileName).Name + formFeedChar + tmp;
                tmp += "\0";

                // The whole frame is encoded back with code page 1252, so each char returns to its
                // original byte value.
                result = SendRawData(api, Encoding.GetEncoding(1252).GetBytes(tmp));
            }
            return result;
        }

        /// <summary>
        /// Fills cboXL7000 with the host part of each endpoint returned by FindPrinters and selects
        /// the first one.
        /// </summary>
        public void ReadXL7000Connections()
        {
            // The whole control is disabled while discovery runs, so no second action can start
            // meanwhile.
            Enabled = false;
            List<EndpointAddress> printers = LorveNexAPI.FindPrinters();
            // Earlier entries are removed, so the list shows only this search.
            cboXL7000.Items.Clear();
            foreach (EndpointAddress printer in printers)
            {
                var ip = printer.Uri.ToString();
                cboXL7000.Items.Add(ip.Replace("/webservice", "").Replace("http://", "").Split(':')[0]);
            }
            // With no printers found, the box stays empty and nothing is selected, so a later
            // update ends in the catch and reports failure.
            if (cboXL7000.Items.Count > 0) cboXL7000.SelectedIndex = 0;
            Enabled = true;
        }

        /// <summary>
        /// Uploads an XL7000 package over SFTP, unpacks it with unzip into a fresh folder and
        /// starts its update.sh in the background over SSH. Any exception gives false, and this
        /// method shows its own success or failure message.
        /// </summary>
        public bool UpdateXL7000Firmware(string sFileName)
        {
            var result = false;
            if (File.Exists(sFileName))
            {
                // The file is read here only to size the progress bar; the upload streams it from
                // disk again.
                byte[] firmware = File.ReadAllBytes(sFileName);
                Api_OnProgress(this, "connecting...", firmware.Length, 0);
                try
                {
                    // The host is the selected list entry with any "Commands" text removed, and
                    // the login user is root.
                    var connectionInfo =
                        new ConnectionInfo(cboXL7000.SelectedItem.ToString().Replace("Commands", ""), "root",
                            new PasswordAuthenticationMethod("root", "<ssh-password>"));
                    using (var client = new SshClient(connectionInfo))
                    {
                        client.Connect();
                        if (client.IsConnected)
                        {
                            Api_OnProgress(this, "connected...", firmware.Length, 3);
                            var fi = new FileInfo(sFileName);
                            string directory = "/home/share/update";
                            client.CreateCommand("cd " + directory).Execute();
                            using (var sftp = new SftpClient(connectionInfo))
                            {
                                sftp.Connect();
                                sftp.ChangeDirectory(directory);
                                using (var fileStream = File.OpenRead(sFileName))
                                {
                                    // true lets the upload replace a file of the same name in the
                                    // update folder.
                                    sftp.UploadFile(fileStream, fi.Name, true);
                                }
                                sftp.Disconnect();
                            }
                            // Progress values are only milestones; upload progress is not tracked.
                            Api_OnProgress(this, "uploading...", firmware.Length, firmware.Length / 10 * 5);
                            string unzipFolder = "/home/share/update/unzipped";
                            client.CreateCommand("rmdir -r " + unzipFolder).Execute();
                            client.CreateCommand("mkdir " + unzipFolder).Execute();
                            // Each SSH command runs in its own session, so "cd" does not carry
                            // over. Later commands use absolute paths for this reason.
                            client.CreateCommand("cd unzipped").Execute();
                            Api_OnProgress(this, "unpack...", firmware.Length, firmware.Length / 10 * 5);
                            // Wraps the name in single quotes for the remote shell, turning each
                            // embedded quote into '\'' so it cannot end the quoting.
                            string quotedName = "'" + fi.Name.Replace("'", "'\\''") + "'";
                            string cmd = "unzip -q -o " + directory + "/" + quotedName + " -d " + unzipFolder;
                            client.CreateCommand(cmd).Execute();
                            // The update.sh script from the unpacked package is marked executable
                            // before it is started.
                            client.CreateCommand("chmod +x -R " + unzipFolder + "/update.sh").Execute();
                            Api_OnProgress(this, "finish...", firmware.Length, firmware.Length);
                            // The update script runs in the background after a 2-second delay, so
                            // the command returns and the session can close before the printer
                            // restarts.
                            client.CreateCommand("sleep 2s && sh " + unzipFolder + "/update.sh &").Execute();
                            client.Disconnect();
                            // result becomes true once every command has been issued; no command
                            // output is read.
                            result = true;
                        }
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }
            // Unlike the XLU and NGT paths, this method reports the result to the user itself.
            MessageBox.Show(result ? "Update successful" : "Update failed!");
            return result;
        }

        public static string CreateMd5ForBytes(byte[] bytes)
        {
            // CryptoConfig resolves "MD5" to the platform implementation. The result is 32
            // lowercase hex characters.
            var md5 = (HashAlgorithm) CryptoConfig.CreateFromName("MD5");
            byte[] fromData = md5.ComputeHash(bytes);
            string tmp = BitConverter.ToString(fromData);
            return tmp.Replace("-", string.Empty).ToLower(CultureInfo.InvariantCulture);
        }

        public bool SendRawData(APCAPI api, byte[] bData, bool noConnectionCheck = false)
        {
            // Data goes out in 10 KiB chunks with a DoEvents between them, so the progress bar
            // repaints during long serial transfers. A 25,000-byte image is sent as 10240 + 10240
            // + 4520.
            const int CHUNK_SIZE = 1024 * 10;
            try
            {
                int startIndex = 0;
                int arrayLength = bData.Length;
                // Progress starts at 0 of the total and is then reported with the index after each
                // full chunk, before that chunk is sent.
                Api_OnProgress(this, "sending...", arrayLength, 0);
                while (startIndex < arrayLength)
                {
                    Application.DoEvents();
                    if (arrayLength - startIndex >= CHUNK_SIZE)
                    {
                        var chunk = new byte[CHUNK_SIZE];
                        for (int i = 0; i < CHUNK_SIZE; i++)
                        {
                            chunk[i] = bData[startIndex];
                            startIndex++;
                        }
                        Api_OnProgress(this, "sending...", arrayLength, startIndex);
                        api.Connection.Send(chunk);
                    }
                    else
                    {
                        int fileSizeOverhead = arrayLength - startIndex;
                        var chunk = new byte[fileSizeOverhead];
                        for (int i = 0; i < fileSizeOverhead; i++)
                        {
                            chunk[i] = bData[startIndex];
                            startIndex++;
                        }
                        api.Connection.Send(chunk);
                        // Forces loop exit after the tail chunk. The copy loop already advanced
                        // startIndex to the same value.
                        startIndex = arrayLength;
                        Api_OnProgress(this, "sending...", arrayLength, arrayLength);
                    }
                }
            }
            catch (Exception)
            {
                // Any send exception returns false; bytes already sent are not undone.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Little-endian: 0x01020304 becomes { 04, 03, 02, 01 }. The printer reads the length and
        /// sum fields in this order.
        /// </summary>
        internal static byte[] GetByteArrayFromInt32(int input)
        {
            //note little endian!
            var returnVal = new byte[4];
            returnVal[0] = (byte) input;
            returnVal[1] = (byte) (input >> 8);
            returnVal[2] = (byte) (input >> 16);
            returnVal[3] = (byte) (input >> 24);
            return returnVal;
        }

        /// <summary>
        /// Follow-up work after an XLU .bin update; only UpdateXLUFirmware reads it.
        /// </summary>
        public enum AdditionalAction
        {
            None,
            UpdateFonts,
            UpdateFontsAndPrintertype
        }

        public void FillFirmwareVersions()
        {
            // The handler is detached while the list is rebuilt and preselected. Otherwise setting
            // SelectedIndex would send a model change to the printer.
            cboModel.SelectedIndexChanged -= cboModel_SelectedIndexChanged;
            try
            {
                // x is the installed version text, or "" if the read failed.
                string x = ReadXLUFirmwareVersion();

                cboModel.Items.Clear();
                cboModel.Items.Add("53XL40");
                cboModel.Items.Add("53XLC-R");
                cboModel.Items.Add("53XL80");
                cboModel.Items.Add("53XLC-L");
                cboModel.Items.Add("25XL40");

                bool firmwareSupportsXL5000 = false;
                if (x != "")
                {
                    try
                    {
                        // The minor number of the installed firmware decides whether the XL5000
                        // models are offered. "XLU1.48-x" strips to "1.48", minor 48, and passes.
                        // If the format cannot be parsed, they stay hidden.
                        firmwareSupportsXL5000 = Functions.Val(x.Split('-')[0].Replace("XLU", "").Replace("XLV", "").Replace("U", "").Split('.')[1]) >= 48;
                    }
                    catch (Exception)
                    {
                    }
                }
                if (firmwareSupportsXL5000)
                {
                    cboModel.Items.Add("XL5000");
                    cboModel.Items.Add("XL5000-CM");
                }

                // This opens a second connection; the true flag returns the model field of the
                // "C10" reply.
                string y = ReadXLUFirmwareVersion(true);
                if (y.Length > 0)
                {
                    // Model codes are compared as decimal text: a reply of "14" selects index 0.
                    if (y == ((int)PrinterTypeEnum._53XL40).ToString())
                        cboModel.SelectedIndex = 0;
                    else if (y == ((int)PrinterTypeEnum._53XLCR).ToString())
                        cboModel.SelectedIndex = 1;
                    else if (y == ((int)PrinterTypeEnum._53XL80).ToString())
                        cboModel.SelectedIndex = 2;
                    else if (y == ((int)PrinterTypeEnum._53XLCL).ToString())
                        cboModel.SelectedIndex = 3;
                    else if (y == ((int)PrinterTypeEnum._25XL40).ToString())
                        cboModel.SelectedIndex = 4;

                    // Separate chain: indices 5 and 6 exist only when the XL5000 entries were
                    // added above. Selecting them otherwise throws, and the outer catch swallows
                    // that, leaving the previous selection.
                    if (y == ((int)PrinterTypeEnum._53XL5000).ToString())
                        cboModel.SelectedIndex = 5;
                    else if (y == ((int)PrinterTypeEnum._53XL5000C).ToString())
                        cboModel.SelectedIndex = 6;
                }
            }
            catch (Exception)
            {
            }
            // The handler is re-attached only after the list and selection are final, so only
            // later user choices send a model.
            cboModel.SelectedIndexChanged += cboModel_SelectedIndexChanged;
        }

        /// <summary>
        /// Opens xluDriver, sends C10 and returns the version text, or the model code when
        /// getPrinterType is true. Failures show a message and return "".
        /// </summary>
        public string ReadXLUFirmwareVersion(bool getPrinterType = false)
        {
            string result = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                xluDriver.CloseDevice(true);
                xluDriver.Open(txtConnectionString.Text);
            }
            catch (Exception)
            {
            }
            if (xluDriver.IsConnected)
            {
                try
                {
                    byte[] tmp = xluDriver.Load("C10", 3000);
                    if (tmp.Length > 0)
                    {
                        // The "C10" reply is comma-separated: field 1 holds the model code and the
                        // last field holds the version, with the closing '>' removed.
                        string[] vercon = Encoding.UTF8.GetString(tmp).Split(',');
                        if (getPrinterType)
                            result = vercon[1];
                        else
                            result = vercon[vercon.Length - 1].Replace(">", "");
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Could not read Firmwareversion");
                    }
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Could not read Firmwareversion");
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Could not open connection");
            }

            if (xluDriver.IsConnected) xluDriver.CloseDevice(true);
            Cursor.Current = Cursors.Default;
            return result;
        }

        /// <summary>
        /// Sends the model chosen in cboModel to the XLU printer, then reloads the list from the
        /// printer and reports the new model.
        /// </summary>
        public void cboModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                xluDriver.CloseDevice(true);
                xluDriver.Open(txtConnectionString.Text);
            }
            catch (Exception)
            {
            }
            if (xluDriver.IsConnected)
            {
                try
                {
                    PrinterTypeEnum printerType = PrinterTypeEnum.UNDEFINED;
                    var idx = cboModel.SelectedIndex;
                    // Index order must match the cboModel and SelectMessage item order. Index -1
                    // or any unknown index sends UNDEFINED (0).
                    switch (idx)
                    {
                        case 0:
                            printerType = PrinterTypeEnum._53XL40;
                            break;
                        case 1:
                            printerType = PrinterTypeEnum._53XLCR;
                            break;
                        case 2:
                            printerType = PrinterTypeEnum._53XL80;
                            break;
                        case 3:
                            printerType = PrinterTypeEnum._53XLCL;
                            break;
                        case 4:
                            printerType = PrinterTypeEnum._25XL40;
                            break;
                        case 5:
                            printerType = PrinterTypeEnum._53XL5000;
                            break;
                        case 6:
                            printerType = PrinterTypeEnum._53XL5000C;
                            break;
                    }

                    // "<PMI,1,n>" sets the model, where n is the PrinterTypeEnum value, e.g. 14
                    // for 53XL40.
                    xluDriver.Load("<PMI,1," + (int) printerType + ">", 3000);
                    Thread.Sleep(1000);
                    // Reloads the list so the XL5000 entries and the selection reflect the printer
                    // after the change.
                    FillFirmwareVersions();
                    Thread.Sleep(100);
                    // Substring(1) drops the leading underscore from the enum name.
                    MessageBox.Show("Printer model set to: " + printerType.ToString().Substring(1));
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Could not update printer model");
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Could not open connection");
            }

            if (xluDriver.IsConnected) xluDriver.CloseDevice(true);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// These numeric values are sent to the printer and compared with its replies, so they must
        /// not be renumbered.
        /// </summary>
        public enum PrinterTypeEnum
        {
            UNDEFINED = 0, //no type defined
            _53XL40 = 14,
            _53XL80 = 16,
            _53XLCR = 15,
            _53XLCL = 17,
            _25XL40 = 18,
            _53XL5000C = 23,
            _53XL5000 = 22,
        }

        /// <summary>
        /// Clicking a network field selects its whole text so typing replaces the value; the other
        /// field handlers below work the same way.
        /// </summary>
        public void txtIP_Click(object sender, EventArgs e)
        {
            txtIP.SelectAll();
        }

        public void txtSubnetMask_Click(object sender, EventArgs e)
        {
            txtSubnetMask.SelectAll();
        }

        public void txtGateway_Click(object sender, EventArgs e)
        {
            txtGateway.SelectAll();
        }

        public void txtPort_Click(object sender, EventArgs e)
        {
            txtPort.SelectAll();
        }

        public void txtMac1_Click(object sender, EventArgs e)
        {
            txtMac1.SelectAll();
        }

        public void txtMac2_Click(object sender, EventArgs e)
        {
            txtMac2.SelectAll();
        }

        public void txtMac3_Click(object sender, EventArgs e)
        {
            txtMac3.SelectAll();
        }

        /// <summary>
        /// Hides the search panel without changing the printer.
        /// </summary>
        public void btnSearchIPBack_Click(object sender, EventArgs e)
        {
            pnlSetToSerial.Visible = false;
        }

        /// <summary>
        /// Searches the network for NGT or XLU printers depending on the flag and lists them as
        /// key/value pairs, whose keys btnSetPrinterToSerial uses as hosts. It returns the number
        /// found, which callers use to decide whether to show the search panel.
        /// </summary>
        public int SearchPrinters(bool NGT)
        {
            lstPrinterIps.Items.Clear();
            btnSetPrinterToSerial.Enabled = false;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            List<Printer> printers = new List<Printer>();
            if (NGT)
            {
                String printerSeries = Printer.TYPE_NG_Series;
                ac.aControl.MessageBoxes.WaitMessage wSearchPrinter = null;
                if (!IsExe)
                {
                    wSearchPrinter = ac.aControl.MessageBoxes.WaitMessage.ShowMessage(NGResource.StrSearchPrinter + " (" +
                                                                                      PrinterFindPanel
                                                                                          .GetFindString(printerSeries)
                                                                                          .ToString() + ")");
                    Application.DoEvents();
                }
                int x = Convert.ToInt32(new NGPrinterDriver().DefaultPort);
                foreach (KeyValuePair<string, string> p in new NGPrinterDriver().FindPrinterIPs())
                {
                    lstPrinterIps.Items.Add(p);
                }
                if (!IsExe)
                {
                    // The wait message exists only when IsExe is false, matching the check that
                    // created it.
                    wSearchPrinter.Close();
                }
            }
            else
            {
                String printerSeries = Printer.TYPE_53_Series;
                ac.aControl.MessageBoxes.WaitMessage wSearchPrinter = null;
                if (!IsExe)
                {
                    wSearchPrinter = ac.aControl.MessageBoxes.WaitMessage.ShowMessage(NGResource.StrSearchPrinter + " (" +
                                                                                      PrinterFindPanel
                                                                                          .GetFindString(printerSeries)
                                                                                          .ToString() + ")");
                    Application.DoEvents();
                }
                int x = Convert.ToInt32(new NwPrinterDriver().DefaultPort);
                // The monitor process is ended before the XLU network search, and 500 ms pass
                // before the search starts.
                ApplicationForm.KillProcesses("XL_Monitor");
                Thread.Sleep(500);
                foreach (KeyValuePair<string, string> p in new NwPrinterDriver().FindPrinterIPs())
                {
                    lstPrinterIps.Items.Add(p);
                }
                if (!IsExe)
                {
                    wSearchPrinter?.Close();
                }
            }
            // An empty result hides both the list and its panel.
            lstPrinterIps.Visible = lstPrinterIps.Items.Count > 0;
            pnlPrinterIps.Visible = lstPrinterIps.Items.Count > 0;
            Cursor.Current = Cursors.Default;
            return lstPrinterIps.Items.Count;
        }

        /// <summary>
        /// Connects to the selected printer on the driver's default port, clears its network flag
        /// and reboots it. An unreachable printer gives an error in the host's dialog or a plain
        /// message box, depending on IsExe.
        /// </summary>
        public void btnSetPrinterToSerial_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected printer.
            if (lstPrinterIps.SelectedItems.Count == 0) return;

            Cursor.Current = Cursors.WaitCursor;

            if (rbXLU.Checked)
            {
                var driver = new NwPrinterDriver();
                // After "NetworkFitted" is cleared, the printer is rebooted to switch to the
                // serial interface.
                if (driver != null)
                {
                    if (driver.CreateConnection("Netzwerk",
                        ((KeyValuePair<string, string>)lstPrinterIps.SelectedItem).Key + ":" + driver.DefaultPort, false))
                    {
                        driver.NetworkFitted = "0";
                        driver.Reboot();
                    }
                    else 
                        if (!IsExe)
                            ErrorMessage.ShowMessage(NGResource.MsgErrorPrinterNoCon);
                        else 
                            MessageBox.Show(NGResource.MsgErrorPrinterNoCon);
                }
            }
            else if (rbNG.Checked)
            {
                var driver = new NGPrinterDriver();
                if (driver != null)
                {
                    if (driver.CreateConnection("Netzwerk",
                        ((KeyValuePair<string, string>)lstPrinterIps.SelectedItem).Key + ":" + driver.DefaultPort, false))
                    {
                        driver.NetworkFitted = "0";
                        driver.Reboot();
                    }
                    else
                        if (!IsExe)
                            ErrorMessage.ShowMessage(NGResource.MsgErrorPrinterNoCon);
                        else
                            MessageBox.Show(NGResource.MsgErrorPrinterNoCon);
                }
            }
            // The search panel is closed whether or not the switch succeeded.
            btnSearchIPBack_Click(this, null);
            Cursor.Current = Cursors.Default;
        }

        public void lstPrinterIps_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSetPrinterToSerial.Enabled = lstPrinterIps.SelectedItems.Count > 0;
        }

        public void rbXL7000_CheckedChanged(object sender, EventArgs e)
        {
            // Discovery runs each time this button's state changes, and the whole control stays
            // disabled until it returns.
            ReadXL7000Connections();
            EnableButtons(false);
            btnStart.Enabled = true;
            // XL7000 has no network panel, so Network settings stays off.
            btnSetMACID.Enabled = false;
        }

        /// <summary>
        /// Disposes the component container when disposing; the child controls are released by the
        /// base class.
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
        /// Creates and lays out all controls. The five panels sit at increasing heights inside
        /// panel1, and the constructor cuts the control height to the main panel, so the others
        /// appear only when docked to fill and brought to the front. cboXL7000 and
        /// txtConnectionString share one position.
        /// </summary>
        public void InitializeComponent()
        {
            pnlProgress = new Panel();
            progressBar = new ProgressBar();
            labMessage = new Label();
            ckFormat = new CheckBox();
            pnlMACID = new Panel();
            chkSetIPActive = new CheckBox();
            txtMac1 = new TextBox();
            label10 = new Label();
            txtMac2 = new TextBox();
            lblMac1 = new Label();
            txtMac3 = new TextBox();
            btnReloadIPSettings = new FlexButton();
            btnNetworkDefaults = new FlexButton();
            label7 = new Label();
            txtPort = new TextBox();
            ckDHCP = new CheckBox();
            label6 = new Label();
            txtGateway = new TextBox();
            label5 = new Label();
            txtSubnetMask = new TextBox();
            label4 = new Label();
            txtIP = new TextBox();
            label3 = new Label();
            btnBack = new FlexButton();
            btnSetMACID1 = new FlexButton();
            lblMACID = new Label();
            label9 = new Label();
            txtVersion = new TextBox();
            ckVersion = new CheckBox();
            pnlExpert = new Panel();
            btnBack2 = new FlexButton();
            pnlXLUExpert = new Panel();
            cboModel = new ComboBox();
            btnUpdateInternalFonts = new FlexButton();
            ckFSMR = new CheckBox();
            ckFWContent = new CheckedListBox();
            label11 = new Label();
            panel1 = new Panel();
            pnlSetToSerial = new Panel();
            btnSearchIPBack = new FlexButton();
            pnlPrinterIps = new Panel();
            lstPrinterIps = new ListBox();
            btnSetPrinterToSerial = new FlexButton();
            lblSearchIP = new Label();
            pnlMain = new Panel();
            cboXL7000 = new ComboBox();
            rbXL7000 = new RadioButton();
            label8 = new Label();
            label1 = new Label();
            cmdExt = new FlexButton();
            label2 = new Label();
            btnCheck = new FlexButton();
            rbXLU = new RadioButton();
            rbNG = new RadioButton();
            txtConnectionString = new TextBox();
            btnEcho = new FlexButton();
            nPath = new FlexButton();
            btnSetMACID = new FlexButton();
            btnStart = new FlexButton();
            rbMLi = new RadioButton();
            txtFirmwareFile = new TextBox();
            pnlProgress.SuspendLayout();
            pnlMACID.SuspendLayout();
            pnlExpert.SuspendLayout();
            pnlXLUExpert.SuspendLayout();
            panel1.SuspendLayout();
            pnlSetToSerial.SuspendLayout();
            pnlPrinterIps.SuspendLayout();
            pnlMain.SuspendLayout();
            SuspendLayout();
            // 
            // pnlProgress
            // 
            pnlProgress.BackColor = Color.Transparent;
            pnlProgress.Controls.Add(progressBar);
            pnlProgress.Controls.Add(labMessage);
            pnlProgress.Location = new Point(2, 191);
            pnlProgress.Name = "pnlProgress";
            pnlProgress.Size = new Size(509, 179);
            pnlProgress.TabIndex = 6;
            pnlProgress.Visible = false;
            // 
            // progressBar
            // 
            progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            progressBar.Location = new Point(11, 139);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(485, 21);
            progressBar.TabIndex = 2;
            progressBar.Visible = false;
            // 
            // labMessage
            // 
            labMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labMessage.BackColor = Color.Transparent;
            labMessage.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labMessage.Location = new Point(55, 5);
            labMessage.Name = "labMessage";
            labMessage.Size = new Size(401, 172);
            labMessage.TabIndex = 1;
            labMessage.Text = "label1";
            labMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ckFormat
            // 
            ckFormat.AutoSize = true;
            ckFormat.Location = new Point(27, 50);
            ckFormat.Name = "ckFormat";
            ckFormat.Size = new Size(180, 17);
            ckFormat.TabIndex = 9;
            ckFormat.Text = "Format internal SD card in printer";
            ckFormat.UseVisualStyleBackColor = true;
            ckFormat.CheckedChanged += ckFormat_CheckedChanged;
            // 
            // pnlMACID
            // 
            pnlMACID.BackColor = Color.Transparent;
            pnlMACID.Controls.Add(chkSetIPActive);
            pnlMACID.Controls.Add(txtMac1);
            pnlMACID.Controls.Add(label10);
            pnlMACID.Controls.Add(txtMac2);
            pnlMACID.Controls.Add(lblMac1);
            pnlMACID.Controls.Add(txtMac3);
            pnlMACID.Controls.Add(btnReloadIPSettings);
            pnlMACID.Controls.Add(btnNetworkDefaults);
            pnlMACID.Controls.Add(label7);
            pnlMACID.Controls.Add(txtPort);
            pnlMACID.Controls.Add(ckDHCP);
            pnlMACID.Controls.Add(label6);
            pnlMACID.Controls.Add(txtGateway);
            pnlMACID.Controls.Add(label5);
            pnlMACID.Controls.Add(txtSubnetMask);
            pnlMACID.Controls.Add(label4);
            pnlMACID.Controls.Add(txtIP);
            pnlMACID.Controls.Add(label3);
            pnlMACID.Controls.Add(btnBack);
            pnlMACID.Controls.Add(btnSetMACID1);
            pnlMACID.Controls.Add(lblMACID);
            pnlMACID.Controls.Add(label9);
            pnlMACID.Location = new Point(2, 371);
            pnlMACID.Name = "pnlMACID";
            pnlMACID.Size = new Size(509, 190);
            pnlMACID.TabIndex = 7;
            pnlMACID.Visible = false;
            // 
            // chkSetIPActive
            // 
            chkSetIPActive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkSetIPActive.AutoSize = true;
            chkSetIPActive.Location = new Point(92, 83);
            chkSetIPActive.Name = "chkSetIPActive";
            chkSetIPActive.Size = new Size(108, 17);
            chkSetIPActive.TabIndex = 30;
            chkSetIPActive.Text = "Activate Ethernet";
            chkSetIPActive.UseVisualStyleBackColor = true;
            // 
            // txtMac1
            // 
            txtMac1.Location = new Point(146, 109);
            txtMac1.Name = "txtMac1";
            txtMac1.Size = new Size(20, 20);
            txtMac1.TabIndex = 28;
            txtMac1.Text = "00";
            txtMac1.Click += txtMac1_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(165, 112);
            label10.Name = "label10";
            label10.Size = new Size(10, 13);
            label10.TabIndex = 29;
            label10.Text = "-";
            // 
            // txtMac2
            // 
            txtMac2.Location = new Point(172, 109);
            txtMac2.Name = "txtMac2";
            txtMac2.Size = new Size(20, 20);
            txtMac2.TabIndex = 4;
            txtMac2.Text = "00";
            txtMac2.Click += txtMac2_Click;
            // 
            // lblMac1
            // 
            lblMac1.AutoSize = true;
            lblMac1.Location = new Point(91, 111);
            lblMac1.Name = "lblMac1";
            lblMac1.Size = new Size(52, 13);
            lblMac1.TabIndex = 26;
            lblMac1.Text = "00-00-00-";
            // 
            // txtMac3
            // 
            txtMac3.Location = new Point(200, 109);
            txtMac3.Name = "txtMac3";
            txtMac3.Size = new Size(20, 20);
            txtMac3.TabIndex = 25;
            txtMac3.Text = "00";
            txtMac3.Click += txtMac3_Click;
            // 
            // btnReloadIPSettings
            // 
            SetupFlexButton(btnReloadIPSettings, "btnReloadIPSettings", "Reload", new Point(258, 146), new Size(69, 33), 24,
                AnchorStyles.Bottom | AnchorStyles.Right);
            btnReloadIPSettings.Click += btnReloadIPSettings_Click;
            // 
            // btnNetworkDefaults
            // 
            SetupFlexButton(btnNetworkDefaults, "btnNetworkDefaults", "Defaults", new Point(185, 146), new Size(70, 33), 23,
                AnchorStyles.Bottom | AnchorStyles.Right);
            btnNetworkDefaults.Click += btnNetworkDefaults_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(29, 55);
            label7.Name = "label7";
            label7.Size = new Size(29, 13);
            label7.TabIndex = 22;
            label7.Text = "Port:";
            // 
            // txtPort
            // 
            txtPort.Location = new Point(92, 52);
            txtPort.Name = "txtPort";
            txtPort.Size = new Size(112, 20);
            txtPort.TabIndex = 21;
            txtPort.Click += txtPort_Click;
            // 
            // ckDHCP
            // 
            ckDHCP.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ckDHCP.AutoSize = true;
            ckDHCP.CheckAlign = ContentAlignment.MiddleRight;
            ckDHCP.Location = new Point(421, 29);
            ckDHCP.Name = "ckDHCP";
            ckDHCP.Size = new Size(56, 17);
            ckDHCP.TabIndex = 20;
            ckDHCP.Text = "DHCP";
            ckDHCP.UseVisualStyleBackColor = true;
            ckDHCP.CheckedChanged += ckDHCP_CheckedChanged;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new Point(285, 111);
            label6.Name = "label6";
            label6.Size = new Size(52, 13);
            label6.TabIndex = 19;
            label6.Text = "Gateway:";
            // 
            // txtGateway
            // 
            txtGateway.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtGateway.Location = new Point(344, 108);
            txtGateway.Name = "txtGateway";
            txtGateway.Size = new Size(135, 20);
            txtGateway.TabIndex = 18;
            txtGateway.Click += txtGateway_Click;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new Point(264, 83);
            label5.Name = "label5";
            label5.Size = new Size(73, 13);
            label5.TabIndex = 17;
            label5.Text = "Subnet Mask:";
            // 
            // txtSubnetMask
            // 
            txtSubnetMask.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtSubnetMask.Location = new Point(343, 80);
            txtSubnetMask.Name = "txtSubnetMask";
            txtSubnetMask.Size = new Size(135, 20);
            txtSubnetMask.TabIndex = 16;
            txtSubnetMask.Click += txtSubnetMask_Click;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(318, 52);
            label4.Name = "label4";
            label4.Size = new Size(20, 13);
            label4.TabIndex = 15;
            label4.Text = "IP:";
            // 
            // txtIP
            // 
            txtIP.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtIP.Location = new Point(344, 52);
            txtIP.Name = "txtIP";
            txtIP.Size = new Size(135, 20);
            txtIP.TabIndex = 14;
            txtIP.Click += txtIP_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(29, 112);
            label3.Name = "label3";
            label3.Size = new Size(47, 13);
            label3.TabIndex = 13;
            label3.Text = "MAC-ID:";
            // 
            // btnBack
            // 
            SetupFlexButton(btnBack, "btnBack", "<<", new Point(29, 146), new Size(147, 33), 12,
                AnchorStyles.Bottom | AnchorStyles.Left);
            btnBack.Click += btnBack_Click;
            // 
            // btnSetMACID1
            // 
            SetupFlexButton(btnSetMACID1, "btnSetMACID1", "Update Network Settings", new Point(330, 146), new Size(167, 33), 2,
                AnchorStyles.Bottom | AnchorStyles.Right);
            btnSetMACID1.Click += btnSetNetwork_Click;
            // 
            // lblMACID
            // 
            lblMACID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblMACID.BackColor = Color.Transparent;
            lblMACID.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMACID.Location = new Point(55, 1);
            lblMACID.Name = "lblMACID";
            lblMACID.Size = new Size(401, 42);
            lblMACID.TabIndex = 1;
            lblMACID.Text = "Network settings";
            lblMACID.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(191, 112);
            label9.Name = "label9";
            label9.Size = new Size(10, 13);
            label9.TabIndex = 27;
            label9.Text = "-";
            // 
            // txtVersion
            // 
            txtVersion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtVersion.Location = new Point(294, 150);
            txtVersion.Name = "txtVersion";
            txtVersion.Size = new Size(184, 20);
            txtVersion.TabIndex = 13;
            // 
            // ckVersion
            // 
            ckVersion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ckVersion.AutoSize = true;
            ckVersion.Location = new Point(226, 151);
            ckVersion.Name = "ckVersion";
            ckVersion.Size = new Size(61, 17);
            ckVersion.TabIndex = 14;
            ckVersion.Text = "Version";
            ckVersion.UseVisualStyleBackColor = true;
            ckVersion.CheckedChanged += ckVersion_CheckedChanged;
            // 
            // pnlExpert
            // 
            pnlExpert.BackColor = Color.Transparent;
            pnlExpert.Controls.Add(btnBack2);
            pnlExpert.Controls.Add(pnlXLUExpert);
            pnlExpert.Controls.Add(txtVersion);
            pnlExpert.Controls.Add(ckFSMR);
            pnlExpert.Controls.Add(ckFWContent);
            pnlExpert.Controls.Add(label11);
            pnlExpert.Controls.Add(ckVersion);
            pnlExpert.Controls.Add(ckFormat);
            pnlExpert.Location = new Point(3, 567);
            pnlExpert.Name = "pnlExpert";
            pnlExpert.Size = new Size(508, 179);
            pnlExpert.TabIndex = 20;
            pnlExpert.Visible = false;
            // 
            // btnBack2
            // 
            SetupFlexButton(btnBack2, "btnBack2", "<<", new Point(27, 135), new Size(147, 33), 12,
                AnchorStyles.Bottom | AnchorStyles.Left);
            btnBack2.Click += btnBack2_Click;
            // 
            // pnlXLUExpert
            // 
            pnlXLUExpert.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlXLUExpert.Controls.Add(cboModel);
            pnlXLUExpert.Controls.Add(btnUpdateInternalFonts);
            pnlXLUExpert.Location = new Point(27, 39);
            pnlXLUExpert.Name = "pnlXLUExpert";
            pnlXLUExpert.Size = new Size(465, 129);
            pnlXLUExpert.TabIndex = 16;
            pnlXLUExpert.Visible = false;
            // 
            // cboModel
            // 
            cboModel.DropDownStyle = ComboBoxStyle.DropDownList;
            cboModel.Font = new Font("Microsoft Sans Serif", 14.25f);
            cboModel.ForeColor = SystemColors.MenuText;
            cboModel.FormattingEnabled = true;
            cboModel.Items.AddRange(new object[]
            {
                "53XL40",
                "53XLC-R",
                "53XL80",
                "53XLC-L",
                "25XL40",
                "XL5000",
                "XL5000-CM"
            });
            cboModel.Location = new Point(3, 3);
            cboModel.Name = "cboModel";
            cboModel.Size = new Size(146, 32);
            cboModel.TabIndex = 43;
            cboModel.SelectedIndexChanged += cboModel_SelectedIndexChanged;
            // 
            // btnUpdateInternalFonts
            // 
            SetupFlexButton(btnUpdateInternalFonts, "btnUpdateInternalFonts", "Update Internal Fonts", new Point(3, 46),
                new Size(147, 33), 23, AnchorStyles.Top | AnchorStyles.Left);
            btnUpdateInternalFonts.Click += btnUpdateInternalFonts_Click;
            // 
            // ckFSMR
            // 
            ckFSMR.AutoSize = true;
            ckFSMR.Location = new Point(27, 112);
            ckFSMR.Name = "ckFSMR";
            ckFSMR.Size = new Size(56, 17);
            ckFSMR.TabIndex = 15;
            ckFSMR.Text = "FSMR";
            ckFSMR.UseVisualStyleBackColor = true;
            ckFSMR.CheckedChanged += ckFSMR_CheckedChanged;
            // 
            // ckFWContent
            // 
            ckFWContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ckFWContent.FormattingEnabled = true;
            ckFWContent.Location = new Point(220, 50);
            ckFWContent.Name = "ckFWContent";
            ckFWContent.Size = new Size(259, 79);
            ckFWContent.TabIndex = 13;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.Location = new Point(55, 5);
            label11.Name = "label11";
            label11.Size = new Size(401, 42);
            label11.TabIndex = 1;
            label11.Text = "Expert";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.Controls.Add(pnlSetToSerial);
            panel1.Controls.Add(pnlMain);
            panel1.Controls.Add(pnlMACID);
            panel1.Controls.Add(pnlExpert);
            panel1.Controls.Add(pnlProgress);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(793, 1006);
            panel1.TabIndex = 24;
            // 
            // pnlSetToSerial
            // 
            pnlSetToSerial.BackColor = Color.Transparent;
            pnlSetToSerial.Controls.Add(btnSearchIPBack);
            pnlSetToSerial.Controls.Add(pnlPrinterIps);
            pnlSetToSerial.Controls.Add(lblSearchIP);
            pnlSetToSerial.Location = new Point(4, 752);
            pnlSetToSerial.Name = "pnlSetToSerial";
            pnlSetToSerial.Size = new Size(508, 179);
            pnlSetToSerial.TabIndex = 21;
            pnlSetToSerial.Visible = false;
            // 
            // btnSearchIPBack
            // 
            SetupFlexButton(btnSearchIPBack, "btnSearchIPBack", "<<", new Point(27, 135), new Size(147, 33), 12,
                AnchorStyles.Bottom | AnchorStyles.Left);
            btnSearchIPBack.Click += btnSearchIPBack_Click;
            // 
            // pnlPrinterIps
            // 
            pnlPrinterIps.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlPrinterIps.Controls.Add(lstPrinterIps);
            pnlPrinterIps.Controls.Add(btnSetPrinterToSerial);
            pnlPrinterIps.Location = new Point(27, 39);
            pnlPrinterIps.Name = "pnlPrinterIps";
            pnlPrinterIps.Size = new Size(469, 129);
            pnlPrinterIps.TabIndex = 16;
            pnlPrinterIps.Visible = false;
            // 
            // lstPrinterIps
            // 
            lstPrinterIps.FormattingEnabled = true;
            lstPrinterIps.Location = new Point(156, 7);
            lstPrinterIps.Name = "lstPrinterIps";
            lstPrinterIps.Size = new Size(152, 82);
            lstPrinterIps.TabIndex = 31;
            lstPrinterIps.SelectedIndexChanged += lstPrinterIps_SelectedIndexChanged;
            // 
            // btnSetPrinterToSerial
            // 
            SetupFlexButton(btnSetPrinterToSerial, "btnSetPrinterToSerial", "Set printer to serial", new Point(156, 96),
                new Size(153, 33), 30, AnchorStyles.Bottom | AnchorStyles.Right);
            btnSetPrinterToSerial.Enabled = false;
            btnSetPrinterToSerial.Click += btnSetPrinterToSerial_Click;
            // 
            // lblSearchIP
            // 
            lblSearchIP.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblSearchIP.BackColor = Color.Transparent;
            lblSearchIP.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSearchIP.Location = new Point(55, 5);
            lblSearchIP.Name = "lblSearchIP";
            lblSearchIP.Size = new Size(401, 42);
            lblSearchIP.TabIndex = 1;
            lblSearchIP.Text = "Set to serial  connection";
            lblSearchIP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlMain
            // 
            pnlMain.BackColor = Color.Transparent;
            pnlMain.Controls.Add(rbXL7000);
            pnlMain.Controls.Add(cboXL7000);
            pnlMain.Controls.Add(label8);
            pnlMain.Controls.Add(label1);
            pnlMain.Controls.Add(cmdExt);
            pnlMain.Controls.Add(label2);
            pnlMain.Controls.Add(btnCheck);
            pnlMain.Controls.Add(rbXLU);
            pnlMain.Controls.Add(rbNG);
            pnlMain.Controls.Add(txtConnectionString);
            pnlMain.Controls.Add(btnEcho);
            pnlMain.Controls.Add(nPath);
            pnlMain.Controls.Add(btnSetMACID);
            pnlMain.Controls.Add(btnStart);
            pnlMain.Controls.Add(rbMLi);
            pnlMain.Controls.Add(txtFirmwareFile);
            pnlMain.ForeColor = SystemColors.ControlText;
            pnlMain.Location = new Point(3, 3);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(509, 182);
            pnlMain.TabIndex = 7;
            // 
            // cboXL7000
            // 
            cboXL7000.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboXL7000.FormattingEnabled = true;
            cboXL7000.Location = new Point(128, 86);
            cboXL7000.Name = "cboXL7000";
            cboXL7000.Size = new Size(324, 21);
            cboXL7000.TabIndex = 25;
            cboXL7000.Visible = false;
            // 
            // rbXL7000
            // 
            rbXL7000.AutoSize = true;
            rbXL7000.ForeColor = Color.Black;
            rbXL7000.Location = new Point(320, 16);
            rbXL7000.Name = "rbXL7000";
            rbXL7000.Size = new Size(62, 17);
            rbXL7000.TabIndex = 24;
            rbXL7000.Text = "XL7000";
            rbXL7000.UseVisualStyleBackColor = true;
            rbXL7000.CheckedChanged += rbXL7000_CheckedChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = Color.Black;
            label8.Location = new Point(7, 18);
            label8.Name = "label8";
            label8.Size = new Size(63, 13);
            label8.TabIndex = 23;
            label8.Text = "Printer type:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(7, 53);
            label1.Name = "label1";
            label1.Size = new Size(68, 13);
            label1.TabIndex = 2;
            label1.Text = "Firmware file:";
            // 
            // cmdExt
            // 
            SetupFlexButton(cmdExt, "cmdExt", "Expert", new Point(128, 132), new Size(98, 33), 21,
                AnchorStyles.Bottom | AnchorStyles.Left);
            cmdExt.Click += cmdExt_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.Black;
            label2.Location = new Point(7, 89);
            label2.Name = "label2";
            label2.Size = new Size(92, 13);
            label2.TabIndex = 4;
            label2.Text = "Connection string:";
            // 
            // btnCheck
            // 
            SetupFlexButton(btnCheck, "btnCheck", "Show version", new Point(267, 132), new Size(112, 33), 11,
                AnchorStyles.Bottom | AnchorStyles.Right);
            btnCheck.Click += btnCheck_Click;
            // 
            // rbXLU
            // 
            rbXLU.AutoSize = true;
            rbXLU.ForeColor = Color.Black;
            rbXLU.Location = new Point(260, 15);
            rbXLU.Name = "rbXLU";
            rbXLU.Size = new Size(46, 17);
            rbXLU.TabIndex = 22;
            rbXLU.Text = "XLU";
            rbXLU.UseVisualStyleBackColor = true;
            rbXLU.CheckedChanged += rbXLU_CheckedChanged;
            // 
            // rbNG
            // 
            rbNG.AutoSize = true;
            rbNG.ForeColor = Color.Black;
            rbNG.Location = new Point(195, 15);
            rbNG.Name = "rbNG";
            rbNG.Size = new Size(48, 17);
            rbNG.TabIndex = 8;
            rbNG.Text = "NGT";
            rbNG.UseVisualStyleBackColor = true;
            rbNG.CheckedChanged += rbNG_CheckedChanged;
            // 
            // txtConnectionString
            // 
            txtConnectionString.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtConnectionString.Location = new Point(128, 86);
            txtConnectionString.Name = "txtConnectionString";
            txtConnectionString.Size = new Size(324, 20);
            txtConnectionString.TabIndex = 3;
            txtConnectionString.Text = "rs232://COM1:115200,8,N,1,None";
            // 
            // btnEcho
            // 
            SetupFlexButton(btnEcho, "btnEcho", "=", new Point(457, 85), new Size(35, 23), 15,
                AnchorStyles.Top | AnchorStyles.Right);
            btnEcho.Click += btnEcho_Click;
            // 
            // nPath
            // 
            SetupFlexButton(nPath, "nPath", "..", new Point(457, 50), new Size(35, 23), 5,
                AnchorStyles.Top | AnchorStyles.Right);
            nPath.Click += nPath_Click;
            // 
            // btnSetMACID
            // 
            SetupFlexButton(btnSetMACID, "btnSetMACID", "Network settings", new Point(10, 132), new Size(112, 33), 11,
                AnchorStyles.Bottom | AnchorStyles.Left);
            btnSetMACID.Click += btnGetNetworksettings_Click;
            // 
            // btnStart
            // 
            SetupFlexButton(btnStart, "btnStart", "Start update", new Point(384, 132), new Size(112, 33), 1,
                AnchorStyles.Bottom | AnchorStyles.Right);
            btnStart.Click += btnStart_Click;
            // 
            // rbMLi
            // 
            rbMLi.AutoSize = true;
            rbMLi.Checked = true;
            rbMLi.ForeColor = Color.Black;
            rbMLi.Location = new Point(132, 15);
            rbMLi.Name = "rbMLi";
            rbMLi.Size = new Size(42, 17);
            rbMLi.TabIndex = 7;
            rbMLi.TabStop = true;
            rbMLi.Text = "MLi";
            rbMLi.UseVisualStyleBackColor = true;
            rbMLi.CheckedChanged += rbMLi_CheckedChanged;
            // 
            // txtFirmwareFile
            // 
            txtFirmwareFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtFirmwareFile.Location = new Point(128, 50);
            txtFirmwareFile.Name = "txtFirmwareFile";
            txtFirmwareFile.Size = new Size(323, 20);
            txtFirmwareFile.TabIndex = 0;
            // 
            // UserControl1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(panel1);
            Name = "UserControl1";
            Size = new Size(793, 1006);
            pnlProgress.ResumeLayout(false);
            pnlMACID.ResumeLayout(false);
            pnlMACID.PerformLayout();
            pnlExpert.ResumeLayout(false);
            pnlExpert.PerformLayout();
            pnlXLUExpert.ResumeLayout(false);
            panel1.ResumeLayout(false);
            pnlSetToSerial.ResumeLayout(false);
            pnlPrinterIps.ResumeLayout(false);
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Applies the shared FlexButton look; only name, text, location, size, tab index and
        /// anchor vary between buttons. The text is written to both ControlText and Text.
        /// </summary>
        private static void SetupFlexButton(FlexButton button, string name, string text, Point location, Size size,
            int tabIndex, AnchorStyles anchor)
        {
            button.Anchor = anchor;
            button.BackColor = Color.Transparent;
            button.ButtonImage = null;
            button.ControlText = text;
            button.CanGetFocus = true;
            button.CenterText = true;
            button.Color = SystemColors.ActiveCaption;
            button.Color_Border = Color.FromArgb(101, 147, 207);
            button.Color_Disabled = SystemColors.InactiveCaption;
            button.Color_Glow = SystemColors.InactiveCaption;
            button.Color_Hover = SystemColors.Highlight;
            button.Color_Selected = Color.FromArgb(255, 171, 63);
            button.Color_Selected_Border = Color.Yellow;
            button.Color_Selected_Glow = Color.Yellow;
            button.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            button.CornerRadius = 12;
            button.DriverAssignmentKeys = null;
            button.FlatAppearance.BorderColor = SystemColors.Control;
            button.FlatAppearance.CheckedBackColor = SystemColors.Control;
            button.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            button.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button.ForeColor = SystemColors.ActiveCaptionText;
            button.GradientPosition = 0.4f;
            button.ImageAboveText = false;
            button.IsAutoSizing = false;
            button.IsSelectable = false;
            button.IsSelected = false;
            button.Location = location;
            button.LoggingEnabled = true;
            button.MirrorImage = false;
            button.Name = name;
            button.Password_Category = null;
            button.Password_ID = Guid.Empty;
            button.Password_Name = null;
            button.PrinterGroup_Category = null;
            button.PrinterGroup_ID = Guid.Empty;
            button.PrinterGroup_Name = null;
            button.Size = size;
            button.SupportedPrinter = null;
            button.SuppressSelect = false;
            button.SuppressUpdate = false;
            button.TabIndex = tabIndex;
            button.Text = text;
            button.TextColor = Color.FromArgb(32, 77, 137);
            button.TextCorrection = 0;
            button.UpdateEnabled = true;
            button.UseMouseOver = false;
            button.UseVisualStyleBackColor = true;
            button.VersionKey = null;
            button.ViewMode = default(ac.Controls.ViewMode);
        }
    }
}
