/*
 * Lets the operator read and change a printer's IP address, subnet mask, gateway, port and DHCP
 * device name. The driver constructor reads the configuration through PrinterDriver.IPConfig into
 * the text boxes. UpdateDHCPView lays out the DHCP controls and touch pads whenever the checkbox
 * changes. Pressing apply builds an IPConfiguration from the fields, validates it and hands it to
 * SetPrinterIPConfig. That method sends it either through Network.ChangeIp or through IPConfig
 * plus a reboot, then rewrites and saves the stored printer entry. A successful change ends with a
 * logoff or by killing mono processes, and any later showing of the panel navigates back.
 */
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    #region Class IPConfigurationPanel

    /// <summary>
    /// Panel for viewing and changing a printer's network settings. The constructor loads the
    /// current configuration into the fields and lays out the DHCP controls.
    /// </summary>
    public class IPConfigurationPanel : SubPanel
    {
        #region Felder

        private bool _loaded;
        private readonly int initialBoxHeight;
        private readonly IContainer components = null;
        private TorviNor.Buttons.FlexButton cmdApply;
        private Label lblSubnetMask;
        private Label lblIP;
        private Label labInfo;
        private Label label1;
        private TorviNor.Buttons.TouchNumPad numericPad;
        private TextBox txtPort;
        private TextBox txtIP;
        private Label lblPort;
        private Label lblGateway;
        private TextBox txtGateway;
        private TextBox txtSubnetMask;
        private GroupBox groupBox1;
        private CheckBox chkDHCP;
        private MaskedTextBox txtDeviceName;
        private Label lblDeviceName;
        private TorviNor.Others.TouchKeyboard touchKeyboard2;

        #endregion Felder

        /// <summary>
        /// Builds only the controls. No driver is attached, so no configuration is loaded and no
        /// translation or DHCP layout is applied.
        /// </summary>
        public IPConfigurationPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: GetPrinterIPConfig fills the fields before UpdateDHCPView
        /// reads chkDHCP. Setting chkDHCP.Checked while loading can already raise CheckedChanged,
        /// so the final UpdateDHCPView call lays the panel out from the loaded state.
        /// </summary>
        public IPConfigurationPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // DoEvents lets the wait message paint before the slow configuration read blocks the
            // UI thread.
            Cursor.Current = Cursors.WaitCursor;
            var message = new WaitMessage(NGResource.StrLoadingIPConfiguration + "...");
            message.Show();
            message.Refresh();
            Application.DoEvents();

            InitializeComponent();

            // Captured before UpdateDHCPView runs. Each call restores this height before possibly
            // shrinking it, so toggling DHCP repeatedly does not shrink the box again and again.
            initialBoxHeight = groupBox1.Height;

            ScaleControls(numericPad);

            SetTranslation();
            GetPrinterIPConfig();
            numericPad.Visible = Program.Touch;
            numericPad.BackColor = BackColor;
            numericPad.SetColor();
            UpdateDHCPView();

            message.Close();
            driver.CheckButtons(Controls);
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// Port input is locked for printers of series TYPE_53_Series and enabled otherwise,
        /// including when no FormController or printer is attached.
        /// </summary>
        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrIPConfiguration;
            label1.Text = NGResource.StrIPConfiguration;
            cmdApply.ControlText = NGResource.StrChange;
            labInfo.Text = NGResource.StrInfoIP;
            lblIP.Text = NGResource.StrIPAdress;

            txtPort.Enabled = true;
            if (FormController != null && FormController.Printer != null && (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series))
                txtPort.Enabled = false;
        }

        private void IPConfigurationPanel_Load(object sender, System.EventArgs e)
        {
        }

        private void cmdApply_Click(object sender, System.EventArgs e)
        {
            // Disabled while applying so a second click cannot start another change.
            cmdApply.Enabled = false;
            var con = new PrinterDriver.IPConfiguration();
            if (PrinterIP.IsValidIP(txtIP.Text))
            {
                if (txtGateway.Text == "") txtGateway.Text = "0.0.0.0";
                if (txtPort.Text == "") txtPort.Text = "4001";
                if (txtSubnetMask.Text == "") txtSubnetMask.Text = PrinterIP.GetSubnetmask(txtIP.Text);
            }

            con.Gateway = txtGateway.Text;
            con.IP = txtIP.Text;
            con.Port = Functions.Val(txtPort.Text);
            con.SubnetMask = txtSubnetMask.Text;
            con.DHCPDeviceName = txtDeviceName.Text;
            // All six fields are copied even when DHCP is checked; the IP box is only disabled
            // then, not cleared.
            con.DHCP = chkDHCP.Checked;

            // If the combined configuration fails validation, nothing is sent and only the button
            // is re-enabled.
            if (PrinterIP.IsValidIP(con))
            {
                LogManager.GetInstance().AppendLogEntry("ChangeIP: " + PrinterDriver.IP + " -> " + con.IP + " Gateway:" + con.Gateway, "AppLog", "Program", true);

                // The history entry is recorded before the device is changed.
                HardwareHistoryManager.getInstance().addHistoryEntry(FormController.Printer, PrinterDriver);

                var abort = false; //Funktion abbrechen

                // abort tells a failed reboot apart from a mismatch. On a failed reboot the old
                // config has already been restored, so the fields are reloaded instead of showing
                // an error.
                var change = SetPrinterIPConfig(con, ref abort);
                if (change)
                {
                    LogManager.GetInstance().AppendLogEntry("ChangeIP: success", "AppLog", "Program", true);
                    try
                    {
                        // Only NGPrinterDriver is rebooted here; other drivers were already
                        // rebooted inside SetPrinterIPConfig.
                        if (FormController != null && FormController.Driver != null && PrinterDriver.GetType() == typeof(NGPrinterDriver))
                        {
                            Thread.Sleep(2000);
                            FormController.RebootPrinter(true, false, false);
                        }

                        // Without IVIEWMode the operator is logged off. With it, the main form is
                        // raised and all mono processes are killed after the message.
                        if (Program.IVIEWMode.Length == 0)
                            Password.Logoff(true, "ChangeIP");
                        if (Program.IVIEWMode.Length > 0)
                            ApplicationForm.DefInstance.BringToFront();
                        ShowMsgValueAssumed();
                        if (Program.IVIEWMode.Length > 0)
                            ShellScripts.Execute("killall mono", 0);
                    }
                    catch (System.Exception ex)
                    {
                        // Any exception from the reboot, logoff, message or script is logged and
                        // dropped, so the button below is still re-enabled.
                        Logger.Log(ex, "", this);
                    }
                }
                else
                {
                    if (!abort)
                        ShowErrorMsg(NGResource.MsgWrongIPConfig);
                    else
                        GetPrinterIPConfig();
                }
            }
            cmdApply.Enabled = true;
        }

        /// <summary>
        /// Compares the first four dot-separated parts by their Functions.Val values rather than as
        /// text. Null input or fewer than four parts throws inside the try and yields false. Parts
        /// after the fourth are ignored.
        /// </summary>
        private bool IPEqual(string ip, string ip2)
        {
            try
            {
                var arrA = ip.Split('.');
                var arrB = ip2.Split('.');
                if (Functions.Val(arrA[0]) == Functions.Val(arrB[0]) && Functions.Val(arrA[1]) == Functions.Val(arrB[1]) && Functions.Val(arrA[2]) == Functions.Val(arrB[2]) && Functions.Val(arrA[3]) == Functions.Val(arrB[3]))
                    return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns false with abort set only when a non-NG reboot fails. It returns false without
        /// abort when a serial non-NG read-back differs from what was sent, and true on every other
        /// path. abort is never cleared here, so the caller must start it as false.
        /// </summary>
        private bool SetPrinterIPConfig(PrinterDriver.IPConfiguration strucIPConfig, ref bool abort)
        {
            Cursor.Current = Cursors.WaitCursor;
            var message = new WaitMessage(NGResource.StrSend + "...");
            message.Show();
            message.Refresh();
            Application.DoEvents();

            // The old config is kept to roll back a failed reboot and to find the old IP and DHCP
            // name to replace in the stored entry.
            var strucOldIPConfig = PrinterDriver.IPConfig;
            if (PrinterIP.IsValidIP(strucIPConfig))
            {
                string ipOld = strucOldIPConfig.IP;
                string dhcpOld = strucOldIPConfig.DHCPDeviceName;
                // Stays empty unless Network.ChangeIp runs, and is only used to build PInterface
                // in the DHCP branch.
                string newPort = "";
                // A DHCP config also carries the driver type and the MAC address read from the old
                // IP.
                if (strucIPConfig.DHCP)
                {
                    strucIPConfig.PrinterType = PrinterDriver.GetType();
                    // The MAC is looked up through the old IP, before the new settings are sent.
                    strucIPConfig.MACID = PrinterDriver.GetMacID(ipOld);
                }

                // A network-connected NGPrinterDriver gets the new settings from Network.ChangeIp,
                // addressed to the old IP on port 9999. The returned value becomes the host part
                // of PInterface when DHCP is used.
                if (PrinterDriver.GetType() == typeof(NGPrinterDriver) && !PrinterDriver.IsSerialConnected)
                    newPort = Network.ChangeIp(ipOld, 9999, "", true, true, strucIPConfig);
                else
                    if (FormController != null && FormController.Driver != null)
                    {
                        // Other drivers take the config through IPConfig and only apply it after a
                        // reboot. If the reboot fails, the old config is written back and the call
                        // aborts.
                        PrinterDriver.IPConfig = strucIPConfig;
                        Thread.Sleep(1000);
                        if (!FormController.RebootPrinter(true, false, true))
                        {
                            PrinterDriver.IPConfig = strucOldIPConfig;
                            message.Close();
                            Cursor.Current = Cursor.Current;
                            Application.DoEvents();
                            abort = true;
                            return false;
                        }
                        Thread.Sleep(1000);
                    }

                // The stored printer entry and its display are only updated outside IVIEWMode.
                if (Program.IVIEWMode.Length == 0)
                {
                    // With DHCP, the host name becomes the device name, and both the old IP and
                    // the old DHCP name in the printer name are replaced by it.
                    if (PrinterDriver.DHCPAvailable && strucIPConfig.DHCP)
                    {
                        FormController.Printer.HostName = strucIPConfig.DHCPDeviceName;
                        if (FormController.Driver != null && !FormController.Driver.IsSerialConnected)
                            FormController.Printer.PInterface = newPort + ":" + strucIPConfig.Port;
                        FormController.Printer.PrinterName = FormController.Printer.PrinterName.Replace(ipOld, strucIPConfig.DHCPDeviceName);
                        // The empty check is required because String.Replace throws
                        // ArgumentException when the value to replace is empty.
                        if (dhcpOld != "")
                            FormController.Printer.PrinterName = FormController.Printer.PrinterName.Replace(dhcpOld, strucIPConfig.DHCPDeviceName);
                    }
                    else
                    {
                        FormController.Printer.HostName = strucIPConfig.IP;
                        // Interfaces containing "," are neither rewritten here nor saved below.
                        if (!FormController.Printer.PInterface.Contains(","))
                        {
                            FormController.Printer.PInterface = FormController.Printer.PInterface.Replace(ipOld, strucIPConfig.IP);
                            FormController.Printer.PrinterName = FormController.Printer.PrinterName.Replace(ipOld, strucIPConfig.IP);
                            if (dhcpOld != "")
                                if (FormController.Printer.PrinterName.Contains("("))
                                    FormController.Printer.PrinterName = FormController.Printer.PrinterName.Split('(')[0] + "(" + strucIPConfig.IP + ")";
                        }
                    }

                    if (!FormController.Printer.PInterface.Contains(","))
                    {
                        // UpdatePInterface and SavePrinters persist the edited entry. The main
                        // form's printer display is then refreshed if that form exists.
                        FormController.Printer.UpdatePInterface();
                        FormControllerManager.DefInstance.SavePrinters();

                        if (ApplicationForm.DefInstance != null)
                        {
                            ApplicationForm.DefInstance.ShowPrintersScrollable(AppConfig.GetInstance.ViewHorizontal, true);

                            // The menu item's checked state chooses between calling the scale and
                            // view methods with false or with their defaults.
                            if (ApplicationForm.DefInstance.nebeneinanderToolStripMenuItem.Checked)
                            {
                                ApplicationForm.DefInstance.ScalePrinterPanel(false);
                                ApplicationForm.DefInstance.SetPrinterView(false);
                            }
                            else
                            {
                                ApplicationForm.DefInstance.ScalePrinterPanel();
                                ApplicationForm.DefInstance.SetPrinterView();
                            }
                        }   
                    }
                }
            }

            // For a serial, non-NG driver, success means the config read back from the device
            // matches what was sent. DHCP fields are only compared when the driver reports DHCP as
            // available.
            if (PrinterDriver.IsSerialConnected && Program.IVIEWMode.Length == 0)
            {
                if (PrinterDriver.GetType() != typeof(NGPrinterDriver))
                {
                    var strucNewIPConfig = PrinterDriver.IPConfig;
                    Application.DoEvents();
                    message.Close();
                    Cursor.Current = Cursors.Default;
                    if (PrinterDriver.DHCPAvailable)
                        return (strucIPConfig.DHCP == strucNewIPConfig.DHCP) && (strucIPConfig.DHCPDeviceName == strucNewIPConfig.DHCPDeviceName) && (IPEqual(strucIPConfig.IP, strucNewIPConfig.IP) && (strucIPConfig.Port == strucNewIPConfig.Port) && IPEqual(strucIPConfig.Gateway, strucNewIPConfig.Gateway) && IPEqual(strucIPConfig.SubnetMask, strucNewIPConfig.SubnetMask));
                    // Without DHCP support, the DHCP flag and name are not compared. IP, gateway
                    // and mask are compared part by part through IPEqual, and the port must match
                    // exactly.
                    return IPEqual(strucIPConfig.IP, strucNewIPConfig.IP) && (strucIPConfig.Port == strucNewIPConfig.Port) && IPEqual(strucIPConfig.Gateway, strucNewIPConfig.Gateway) && IPEqual(strucIPConfig.SubnetMask, strucNewIPConfig.SubnetMask);
                }
            }

            // Network-connected drivers, serial NG drivers and IVIEWMode all end here and count as
            // success without any read-back.
            message.Close();
            Cursor.Current = Cursors.Default;
            Application.DoEvents();
            return true;
        }

        public bool GetPrinterIPConfig()
        {
            var con = PrinterDriver.IPConfig;
            if (con.IP != null)
            {
                txtGateway.Text = con.Gateway ?? "";
                txtIP.Text = con.IP ?? "";
                txtPort.Text = con.Port + "";
                txtSubnetMask.Text = con.SubnetMask ?? "";
                chkDHCP.Checked = con.DHCP;
                txtDeviceName.Text = con.DHCPDeviceName ?? "";
            }

            if (!PrinterDriver.IsSerialConnected && FormController.Printer.PrinterSeries == Printer.TYPE_NG_Series)
            {
                con.IP = PrinterDriver.IP ?? "";
                txtIP.Text = PrinterDriver.IP ?? "";
                txtPort.Text = FormController.Printer.PInterface.Split(':')[1];
            }
            // Returns true whenever the NG branch ran, since that branch assigns a non-null IP to
            // con.
            return con.IP != null;
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void numericPad_Load(object sender, System.EventArgs e)
        {
        }

        private void chkDHCP_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateDHCPView();
        }

        private void UpdateDHCPView()
        {
            txtIP.Enabled = chkDHCP.Checked ? false : true;

            // Despite its name, dhcpNotAv ends true only when the driver offers DHCP and the box
            // is checked. Available and unchecked, or unavailable in either state, gives false.
            var dhcpNotAv = PrinterDriver.DHCPAvailable;
            if (!chkDHCP.Checked & dhcpNotAv)
                dhcpNotAv = false;

            // The device-name row stays shown only when DHCP is available and checked. Otherwise
            // the box loses one label height.
            groupBox1.Height = initialBoxHeight;

            touchKeyboard2.Visible = chkDHCP.Checked && Program.Touch && PrinterDriver.DHCPAvailable;

            if (dhcpNotAv)
            {
                // Inside this branch chkDHCP is checked, so the numeric pad is hidden here.
                numericPad.Visible = !chkDHCP.Checked && Program.Touch;
            }
            else
            {
                // This branch shows the pad even when Program.Touch is false.
                numericPad.Visible = true;
            }

            if (dhcpNotAv)
            {
                lblDeviceName.Enabled = chkDHCP.Checked;
                txtDeviceName.Enabled = chkDHCP.Checked;
                chkDHCP.Visible = true;
                txtDeviceName.BackColor = SystemColors.Window;
                txtDeviceName.Visible = true;
                lblDeviceName.Visible = true;
            }
            else
            {
                lblDeviceName.Enabled = false;
                txtDeviceName.Enabled = false;
                // The checkbox stays shown when DHCP is offered but unchecked, so it can be turned
                // back on, while the name row is hidden.
                chkDHCP.Visible = PrinterDriver.DHCPAvailable;
                txtDeviceName.Visible = false;
                lblDeviceName.Visible = false;

                // Example: with an initial height of 200 and a 20-pixel label, the box ends at 180
                // on every call, never 160, because the height was reset above.
                groupBox1.Height -= lblDeviceName.Height;
            }
        }

        private void txtDeviceName_TextChanged(object sender, System.EventArgs e)
        {
            // Assigning Text here raises TextChanged again. The second pass finds no spaces and
            // leaves the text unchanged, so the recursion stops after one extra call.
            txtDeviceName.Text = txtDeviceName.Text.Replace(" ", "").Trim();
        }

        /// <summary>
        /// The first time the panel becomes visible it only marks itself loaded. Every later
        /// showing tells Ethernet devices to reboot, raises a disconnect and navigates back, so the
        /// panel is never reused for editing.
        /// </summary>
        private void IPConfigurationPanel_VisibleChanged(object sender, System.EventArgs e)
        {
            // VisibleChanged also fires on hiding; only showings are handled.
            if (Visible)
            {
                if (_loaded)
                {
                    // Only a network-connected device of series EthernetDevice gets the reboot
                    // message and a disconnect event, while the navigation back happens for any
                    // driver.
                    if (FormController != null && FormController.Driver != null && !FormController.Driver.IsSerialConnected && FormController.Driver.Series == PrinterDriver.PrinterSeries.EthernetDevice)
                    {
                        InfoMessage.ShowMessage(NGResource.StrMsgReboot);
                        FormController.Driver.RaisePrinterDisconnected();
                    }
                    if (FormController != null && FormController.Form != null)
                        FormController.Form.GoBack();
                }
                else
                {
                    _loaded = true;
                }
            }
        }

        #region "Vom Windows Form Designer generierter Code "

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion "Vom Windows Form Designer generierter Code "

        /// <summary>
        /// Creates the controls, applies the properties stored in the resource file and wires the
        /// click, keypad, text, checkbox, load and visibility handlers. The address boxes and their
        /// labels sit inside groupBox1, whose height UpdateDHCPView adjusts. The design-time button
        /// text and panel title are overwritten by SetTranslation when the driver constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPConfigurationPanel));
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.labInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericPad = new TorviNor.Buttons.TouchNumPad();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.txtSubnetMask = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDeviceName = new System.Windows.Forms.MaskedTextBox();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.chkDHCP = new System.Windows.Forms.CheckBox();
            this.touchKeyboard2 = new TorviNor.Others.TouchKeyboard();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonText = "Übernehmen";
            this.cmdApply.CanGetFocus = true;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ac.Controls.ViewMode.PanelOnly;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // lblSubnetMask
            // 
            resources.ApplyResources(this.lblSubnetMask, "lblSubnetMask");
            this.lblSubnetMask.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSubnetMask.Name = "lblSubnetMask";
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblIP.Name = "lblIP";
            // 
            // labInfo
            // 
            resources.ApplyResources(this.labInfo, "labInfo");
            this.labInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInfo.Name = "labInfo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // numericPad
            // 
            resources.ApplyResources(this.numericPad, "numericPad");
            this.numericPad.BackColor = System.Drawing.Color.Transparent;
            this.numericPad.Name = "numericPad";
            this.numericPad.ShowDot = true;
            this.numericPad.ShowMinus = false;
            this.numericPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            this.numericPad.Load += new System.EventHandler(this.numericPad_Load);
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.BackColor = System.Drawing.Color.White;
            this.txtPort.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPort.Name = "txtPort";
            // 
            // txtIP
            // 
            this.txtIP.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtIP.Name = "txtIP";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPort.Name = "lblPort";
            // 
            // lblGateway
            // 
            resources.ApplyResources(this.lblGateway, "lblGateway");
            this.lblGateway.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblGateway.Name = "lblGateway";
            // 
            // txtGateway
            // 
            resources.ApplyResources(this.txtGateway, "txtGateway");
            this.txtGateway.BackColor = System.Drawing.Color.White;
            this.txtGateway.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtGateway.Name = "txtGateway";
            // 
            // txtSubnetMask
            // 
            this.txtSubnetMask.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtSubnetMask, "txtSubnetMask");
            this.txtSubnetMask.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtSubnetMask.Name = "txtSubnetMask";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.txtDeviceName);
            this.groupBox1.Controls.Add(this.lblDeviceName);
            this.groupBox1.Controls.Add(this.txtPort);
            this.groupBox1.Controls.Add(this.txtSubnetMask);
            this.groupBox1.Controls.Add(this.txtGateway);
            this.groupBox1.Controls.Add(this.txtIP);
            this.groupBox1.Controls.Add(this.lblGateway);
            this.groupBox1.Controls.Add(this.lblPort);
            this.groupBox1.Controls.Add(this.lblSubnetMask);
            this.groupBox1.Controls.Add(this.lblIP);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtDeviceName
            // 
            resources.ApplyResources(this.txtDeviceName, "txtDeviceName");
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.TextChanged += new System.EventHandler(this.txtDeviceName_TextChanged);
            // 
            // lblDeviceName
            // 
            resources.ApplyResources(this.lblDeviceName, "lblDeviceName");
            this.lblDeviceName.ForeColor = System.Drawing.Color.Black;
            this.lblDeviceName.Name = "lblDeviceName";
            // 
            // chkDHCP
            // 
            resources.ApplyResources(this.chkDHCP, "chkDHCP");
            this.chkDHCP.Name = "chkDHCP";
            this.chkDHCP.UseVisualStyleBackColor = true;
            this.chkDHCP.CheckedChanged += new System.EventHandler(this.chkDHCP_CheckedChanged);
            // 
            // touchKeyboard2
            // 
            resources.ApplyResources(this.touchKeyboard2, "touchKeyboard2");
            this.touchKeyboard2.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard2.CharsetIndex = 0;
            this.touchKeyboard2.Name = "touchKeyboard2";
            // 
            // IPConfigurationPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.touchKeyboard2);
            this.Controls.Add(this.chkDHCP);
            this.Controls.Add(this.numericPad);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "IPConfigurationPanel";
            this.PanelTitle = "Netzwerkkarte";
            this.Load += new System.EventHandler(this.IPConfigurationPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.IPConfigurationPanel_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    #endregion Class IPConfigurationPanel
}
