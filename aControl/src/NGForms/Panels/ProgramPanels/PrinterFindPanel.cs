/*
 * Lets the user discover network printers of the series in PrinterSeries, pick one, or change a
 * printer's IP settings, all on one form with three stacked panels. On load, and on each search,
 * the tree is rebuilt from the matching driver's FindPrinterIPs. Each address becomes a node
 * tagged with a PrinterIP, and that node's config details are added only when it is expanded. OK
 * stores the selected node's PrinterIP in SelectedPrinter and closes with DialogResult.OK. Edit,
 * or a search by MAC ID, reads the printer's config into the change panel, and Apply sends the new
 * settings and searches again. SelectedPrinter, PrinterSeries and the node tags are the state that
 * these handlers share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;
using TorviNor.Buttons;
using TorviNor.Others;
using PrinterDriver = ac.NGLibrary.PrinterDriver;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    /// <summary>
    /// MDI child form with three panels (available printers, find by MAC ID, change IP) that share
    /// the area below the title at (0,46). Switching between them is done with BringToFront, not
    /// Visible.
    /// </summary>
    public class PrinterFindPanel : frmMDIChild
    {
        /// <summary>
        /// Single shared form returned by DefInstance. It is set only through the property.
        /// </summary>
        private static PrinterFindPanel _instance;
        /// <summary>
        /// Address that is left out of MAC ID results and released through Network.ReleaseTempIP
        /// when it is not empty.
        /// </summary>
        private readonly String _tempIp = "";
        /// <summary>
        /// Designer container that owns imageList1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FlexButton cmdCancel;
        internal FlexButton cmdOK;
        private FlexButton titleButton;
        /// <summary>
        /// Number pad on the printer list panel. touchNumPad1 serves the change panel,
        /// touchKeyboard1 the MAC ID panel and touchKeyboard2 the host name field.
        /// </summary>
        private TouchNumPad numericPad;
        /// <summary>
        /// Top-level nodes are printer addresses tagged with a PrinterIP. Their children are
        /// text-only detail rows that carry the same object.
        /// </summary>
        private TreeView treePrinters;
        private Label lblAvailablePrinters;
        private FlexButton cmdSuchen;
        private System.Windows.Forms.ImageList imageList1;
        private Panel pnlChangeIP;
        private GroupBox groupBox1;
        private TextBox txtPort;
        private TextBox txtSubnetMask;
        private TextBox txtGateway;
        private TextBox txtIP;
        private Label lblGateway;
        private Label lblPort;
        private Label lblSubnetMask;
        private Label lblIP;
        private Label label1;
        private Label labInfo;
        private Panel pnlAvailablePrinters;
        internal FlexButton cmdApply;
        private FlexButton btnCancel;
        internal FlexButton cmdEditPrinter;
        private FlexButton cmdFindMacID;
        private Panel pnlFindMacID;
        private Label lblFindMacID;
        private FlexButton cmdApplyFindMACID;
        private FlexButton cmdBackMackID;
        private TextBox txtMACID;
        private TouchKeyboard touchKeyboard1;
        private TouchNumPad touchNumPad1;
        private CheckBox chkDHCP;
        private TouchKeyboard touchKeyboard2;
        private Label lblDeviceName;
        private MaskedTextBox txtDeviceName;

        public PrinterFindPanel()
        {
            InitializeComponent();
            // Only touchNumPad1 goes through SubPanel.ScaleControls. The other touch inputs keep
            // their designer size.
            SubPanel.ScaleControls(touchNumPad1);
            // Runs after InitializeComponent so the resource strings replace the German designer
            // texts.
            SetTranslation();
        }

        /// <summary>
        /// Set by AfterSelect and by OK, and replaced with a new PrinterIP after a successful
        /// Apply. ChangeIP is called with its IP, without the port.
        /// </summary>
        public PrinterIP SelectedPrinter { get; set; }

        /// <summary>
        /// Chooses the discovery driver, the title text, and whether config reads and IP changes
        /// are allowed. GetFindString and cmdSuchen_Click treat null as the NG series. LoadSubNodes
        /// and cmdApply_Click compare against TYPE_NG_Series directly, so a null series does not
        /// pass there.
        /// </summary>
        public String PrinterSeries { get; set; }

        /// <summary>
        /// A closed form is disposed and cannot be shown again, so a null or disposed instance is
        /// replaced by a new one attached to the MDI parent.
        /// </summary>
        public static PrinterFindPanel DefInstance
        {
            get
            {
                // Either condition leads to a new form. A disposed form cannot be shown again.
                if ((_instance == null) || ((_instance != null) && _instance.IsDisposed))
                {
                    _instance = new PrinterFindPanel
                    {
                        MdiParent = frmMDI.DefInstance()
                    };
                }
                return _instance;
            }
            // Assigning null makes the next get create a fresh form.
            set { _instance = value; }
        }

        /// <summary>
        /// Copies every user-visible caption from NGResource. The title set here is overwritten in
        /// Load with the series name appended.
        /// </summary>
        public void SetTranslation()
        {
            titleButton.ControlText = NGResource.StrSearchPrinter;
            cmdSuchen.ControlText = NGResource.StrSearchPrinter;
            cmdFindMacID.ControlText = NGResource.StrSearchMACID;
            cmdEditPrinter.ControlText = NGResource.StrEdit;
            cmdOK.ControlText = NGResource.StrApply;
            cmdCancel.ControlText = NGResource.StrCancel;
            cmdApplyFindMACID.ControlText = NGResource.StrApply;
            lblAvailablePrinters.Text = NGResource.StrAvailablePrinters;
            cmdBackMackID.ControlText = NGResource.StrCancel;
            cmdApply.ControlText = NGResource.StrApply;
            labInfo.Text = NGResource.StrInfoIP;
            lblFindMacID.Text = NGResource.StrMACID;
            lblIP.Text = NGResource.StrIPAdress;
            lblSubnetMask.Text = NGResource.StrSubnetMask;
            lblPort.Text = NGResource.StrPort;
            lblGateway.Text = NGResource.StrGateway;
        }

        private void PrinterFindPanel_Load(object sender, EventArgs e)
        {
            // In touch mode the mouse cursor is hidden for as long as this form's process keeps it
            // hidden.
            if (Program.Touch)
            {
                Cursor.Hide();
            }
            // Each touch input is shown only in touch mode and takes the form's back colour before
            // SetColor applies its own styling.
            numericPad.Visible = Program.Touch;
            numericPad.BackColor = BackColor;
            numericPad.SetColor();

            // UpdateDHCPView can later hide touchNumPad1 again when DHCP is checked.
            touchNumPad1.Visible = Program.Touch;
            touchNumPad1.BackColor = BackColor;
            touchNumPad1.SetColor();

            touchKeyboard1.Visible = Program.Touch;
            touchKeyboard1.BackColor = BackColor;
            touchKeyboard1.SetColor();

            // For a series that GetFindString does not know, the name is empty and the title ends
            // in " ()".
            titleButton.ControlText = NGResource.StrSearchPrinter + @" (" + GetFindString(PrinterSeries) + @")";
            // The list panel is raised so it covers the other two panels, which share its location
            // and size.
            pnlAvailablePrinters.BringToFront();
            // The list is filled as soon as the form opens, without the user pressing search.
            cmdSuchen_Click(this, null);
        }

        /// <summary>
        /// A null series takes the first branch and yields the NG name. Any series not listed
        /// yields an empty string.
        /// </summary>
        public static String GetFindString(String series)
        {
            var name = "";
            // The branches are tested in order and the first match wins. String == compares
            // values, so any equal series string matches.
            if ((series == null) || (series == Printer.TYPE_NG_Series))
            {
                name = NGResource.StrNGSeries;
            }
            else if ((series == null) || (series == Printer.TYPE_53_Series))
            {
                name = NGResource.Str53LT53XLSeries;
            }
            else if ((series == null) || (series == Printer.TYPE_APC_Series))
            {
                // This name is a literal, not a resource string, so SetTranslation does not affect
                // it.
                name = "MLI";
            }
            else if ((series == null) || (series == Printer.TYPE_LORVENEX_Series))
            {
                name = NGResource.StrLorveNexSeries;
            }
            return name;
        }

        /// <summary>
        /// Child nodes (MACID, Gateway, Port, ...) carry the same PrinterIP as their parent, so
        /// selecting any of them selects that printer. GetType() == typeof(PrinterIP) matches that
        /// exact type only, not subclasses.
        /// </summary>
        private void treePrinters_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes with empty text leave OK and Edit in their previous state.
            if (e.Node.Text != "")
            {
                // Red nodes and nodes whose Tag is not exactly a PrinterIP disable OK and Edit.
                // Every node built in this form carries a PrinterIP tag.
                if ((treePrinters.SelectedNode.ForeColor != Color.Red) &&
                    (treePrinters.SelectedNode.Tag.GetType() == typeof (PrinterIP)))
                {
                    // Fills the change-panel fields from the cached object, so they show this
                    // printer even before ChangeIP reads its config again.
                    SelectedPrinter = (PrinterIP) treePrinters.SelectedNode.Tag;
                    txtGateway.Text = SelectedPrinter.Gateway;
                    txtIP.Text = SelectedPrinter.IP;
                    txtPort.Text = SelectedPrinter.Port.ToString(CultureInfo.InvariantCulture);
                    txtSubnetMask.Text = SelectedPrinter.SubnetMask;
                    cmdOK.Enabled = true;
                    cmdEditPrinter.Enabled = true;
                }
                else
                {
                    cmdOK.Enabled = false;
                    cmdEditPrinter.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the printer tree for PrinterSeries. The XL_Monitor processes are killed and 500
        /// ms pass before discovery starts.
        /// </summary>
        private void cmdSuchen_Click(object sender, EventArgs e)
        {
            // The wait message is shown and repainted before the blocking work starts, so it is
            // visible while discovery runs.
            var wm = new WaitMessage(NGResource.StrPleaseWait);
            wm.Show();
            wm.Refresh();
            wm.TopMost = true;
            try
            {
                // Lets pending paint messages run so the wait message is drawn before the form
                // blocks.
                Application.DoEvents();
                ApplicationForm.KillProcesses("XL_Monitor");
                System.Threading.Thread.Sleep(500);
                // Clearing here empties the visible list while the search runs. The list is
                // cleared again just before it is refilled.
                treePrinters.Nodes.Clear();
                Application.DoEvents();
                // Wait cursor for the duration of the search.
                Cursor.Current = Cursors.WaitCursor;
                // Keys are either "ip" or "ip:port". Only the keys are read below.
                var printerIPs = new Dictionary<String, String>();
                // Stays 0, with an empty dictionary, when PrinterSeries matches no branch. The
                // tree then stays empty.
                var defaultPort = 0;
                // Each branch uses separate driver instances for the default port and for the
                // search. A null series takes this first branch.
                if ((PrinterSeries == null) || (PrinterSeries == Printer.TYPE_NG_Series))
                {
                    defaultPort = Convert.ToInt32(new NGPrinterDriver().DefaultPort);
                    printerIPs = new NGPrinterDriver().FindPrinterIPs();
                }
                else if ((PrinterSeries == null) || (PrinterSeries == Printer.TYPE_53_Series))
                {
                    printerIPs = new NwPrinterDriver().FindPrinterIPs();
                    defaultPort = Convert.ToInt32(new NwPrinterDriver().DefaultPort);
                }
                else if ((PrinterSeries == null) || (PrinterSeries == Printer.TYPE_APC_Series))
                {
                    printerIPs = new APCPrinterDriver().FindPrinterIPs();
                    defaultPort = Convert.ToInt32(new APCPrinterDriver().DefaultPort);
                }
                else if ((PrinterSeries == null) || (PrinterSeries == Printer.TYPE_LORVENEX_Series))
                {
                    printerIPs = new LorveNexPrinterDriver().FindPrinterIPs();
                    defaultPort = Convert.ToInt32(new LorveNexPrinterDriver().DefaultPort);
                }

                // Attaches imageList1 so the node image indexes below resolve.
                treePrinters.ImageList = imageList1;
                treePrinters.Nodes.Clear();
                // Each key adds one top-level node. Values in the dictionary are not used.
                foreach (var ip in printerIPs.Keys)
                {
                    // The broadcast address is never listed.
                    if (ip != "255.255.255.255")
                    {
                        try
                        {
                            var ipPort = ip;

                            var bipath = (ipPort.Contains(":")) ? ipPort.Split(':')[0] : ip;
                            // 4001 is only a starting value; Port is overwritten from the parsed
                            // port a few lines below. The MAC ID is always read through
                            // NGPrinterDriver, whatever the series.
                            var pp = new PrinterIP(bipath, 4001);
                            // The MAC ID is queried separately for each address. An exception here
                            // skips only this address.
                            var macid = new NGPrinterDriver().GetMacID(bipath);

                            // The MACID row is the only child at first. This is what makes the
                            // node expandable, and why LoadSubNodes treats fewer than 2 children
                            // as not loaded.
                            var nd = new TreeNode("MACID: " + macid);

                            // Image 0 is "HardwareIcon.png" and image 1 is "leftButton.png" in
                            // imageList1.
                            nd.ImageIndex = 1;
                            nd.SelectedImageIndex = 1;
                            nd.Tag = pp;
                            // Split(':')[1] takes only the text between the first and second
                            // colon.
                            var port = ipPort.Contains(":") ? ipPort.Split(':')[1] : defaultPort.ToString();
                            var pip = new TreeNode(bipath);

                            pip.Nodes.Add(nd);
                            pp.Macid = macid;
                            // Functions.Val turns the port text into the number stored on the
                            // shared PrinterIP.
                            pp.Port = Functions.Val(port);

                            pip.ImageIndex = 0;
                            // Parent and MACID child share one PrinterIP, so changes made while
                            // loading details appear on both.
                            pip.Tag = pp;
                            treePrinters.Nodes.Add(pip);
                        }
                        catch (Exception ex)
                        {
                            // A failure for one address is logged, and the loop goes on with the
                            // remaining addresses.
                            Logger.Log(ex, "", this);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Also reached after an exception in the outer try, because that catch swallows it, so
            // the wait message is closed either way.
            wm.Close();
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// Adds the Gateway, Port, Subnet Mask and DHCP child nodes. Fewer than 2 children means
        /// only the MACID node exists, so the node counts as not loaded yet. If the config yields
        /// none of these values, the count stays at 1 and the next expansion reads again. Returns
        /// false only when loading was due and either the series is not NG or GetPrinterConfig
        /// failed. A node without a PrinterIP tag, or one already loaded, returns true.
        /// </summary>
        private bool LoadSubNodes(TreeNode nd)
        {
            // Starts as true, so any case that skips loading reports success.
            var bRet = true;

            var wm = new WaitMessage(NGResource.StrPleaseWait);
            wm.Show();
            wm.Refresh();
            wm.TopMost = true;
            Application.DoEvents();
            // Disabling the form keeps DoEvents from handling clicks while the printer is queried.
            Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            // A null tag or any other type skips loading and returns true.
            if ((nd.Tag != null) && (nd.Tag.GetType() == typeof (PrinterIP)))
            {
                // Fewer than 2 children means only the MACID row exists. Example: a printer with
                // gateway, port and subnet mask set has 4 children afterwards and is not read
                // again.
                if (nd.Nodes.Count < 2)
                {
                    var ip = (PrinterIP) nd.Tag;
                    // Only the NG series reads the config. Every other series returns false, so
                    // Edit does nothing for it.
                    if ((PrinterSeries == Printer.TYPE_NG_Series) && ip.GetPrinterConfig())
                    {
                        // A row is added only for a value that is present. An empty gateway, port
                        // 0, an empty subnet mask or DHCP off add nothing.
                        if (ip.Gateway != "")
                        {
                            var nGateway = new TreeNode("Gateway: " + ip.Gateway) {ImageIndex = 1, SelectedImageIndex = 1, Tag = ip};
                            nd.Nodes.Add(nGateway);
                        }
                        if (ip.Port > 0)
                        {
                            var nPort = new TreeNode("Port: " + ip.Port) {ImageIndex = 1, SelectedImageIndex = 1, Tag = ip};
                            nd.Nodes.Add(nPort);
                        }
                        if (ip.SubnetMask != "")
                        {
                            var nSubnetMask = new TreeNode("Subnet Mask: " + ip.SubnetMask)
                            {
                                ImageIndex = 1,
                                SelectedImageIndex = 1,
                                Tag = ip
                            };
                            nd.Nodes.Add(nSubnetMask);
                        }
                        // The DHCP row shows no value. It exists only when DHCP is on.
                        if (ip.DHCP)
                        {
                            var nDHCP = new TreeNode("DHCP") {ImageIndex = 1, SelectedImageIndex = 1, Tag = ip};
                            nd.Nodes.Add(nDHCP);
                        }
                    }
                    else
                    {
                        bRet = false;
                    }
                }
            }

            // Input, the wait message and the cursor are restored before the result is returned.
            Enabled = true;
            wm.Close();
            Cursor.Current = Cursor.Current;
            return bRet;
        }

        /// <summary>
        /// Raised both when the user expands a node and by ExpandAll in cmdOK_Click.
        /// </summary>
        private void treePrinters_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The result is ignored, so a failed load does not cancel the expansion.
            LoadSubNodes(e.Node);
        }

        /// <summary>
        /// Reads the current config from the printer at port 4001 and shows the change panel. If
        /// the read fails, it returns false and the current panel stays in front.
        /// </summary>
        public bool ChangeIP(String printerIP)
        {
            // Works only from the address, so it serves both the Edit button and the MAC ID
            // search.
            Cursor.Current = Cursors.WaitCursor;
            var wm = new WaitMessage(NGResource.StrPleaseWait);
            wm.Show();
            wm.Refresh();
            wm.TopMost = true;
            Application.DoEvents();
            // The config is read through port 4001 whatever the printer's stored port or series
            // is.
            var ip = new PrinterIP(printerIP, 4001);
            // GetPrinterConfig fills the fields of ip that are copied into the text boxes.
            if (ip.GetPrinterConfig())
            {
                txtIP.Text = ip.IP;
                txtPort.Text = ip.Port.ToString(CultureInfo.InvariantCulture);
                txtSubnetMask.Text = ip.SubnetMask;
                txtGateway.Text = ip.Gateway;
                // Assigning the host name raises TextChanged, which strips spaces from it.
                txtDeviceName.Text = ip.DHCPDeviceName;
                chkDHCP.Checked = ip.DHCP;
                // Called directly because setting Checked to its current value raises no
                // CheckedChanged.
                UpdateDHCPView();
                labInfo.Text = NGResource.StrInfoIP;
                // Raising the change panel hides the list panel behind it.
                pnlChangeIP.BringToFront();
                txtIP.Focus();
                Cursor.Current = Cursors.Default;
                wm.Close();
                return true;
            }
            wm.Close();
            Cursor.Current = Cursors.Default;
            return false;
        }

        /// <summary>
        /// SelectedPrinter is the one set by AfterSelect. Edit is enabled only after that has
        /// happened.
        /// </summary>
        private void cmdEditPrinter_Click(object sender, EventArgs e)
        {
            // LoadSubNodes returns false for a non-NG series or a failed config read, so ChangeIP
            // then never runs. For an already loaded node it returns true, and ChangeIP still
            // reads the config again.
            if (LoadSubNodes(treePrinters.SelectedNode))
            {
                // Uses the address without the port. ChangeIP connects on 4001 itself.
                ChangeIP(SelectedPrinter.IP);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that code reading it after the form closes sees
            // Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Clears the button's selected look before the form closes.
            cmdOK.UnSelect();
            // ExpandAll raises BeforeExpand, which loads the detail nodes before the form closes.
            treePrinters.SelectedNode.ExpandAll();
            // Child rows share their parent's PrinterIP, so the same printer is returned whichever
            // row of it is selected.
            SelectedPrinter = (PrinterIP) treePrinters.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Goes back to the printer list. The change panel's fields keep their values until the
        /// next selection or ChangeIP.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The temporary address is released, and the list searched again, only when _tempIp is
            // not empty.
            if (_tempIp != "")
            {
                Network.ReleaseTempIP(_tempIp);
                cmdSuchen_Click(this, null);
            }
            // Restores the default info text before the list panel is raised.
            labInfo.Text = NGResource.StrInfoIP;
            pnlAvailablePrinters.BringToFront();
        }

        /// <summary>
        /// Only the NG series can apply a change. For any other series, or for an invalid config,
        /// bChanged stays false and the wrong-config error is shown.
        /// </summary>
        public void cmdApply_Click(object sender, EventArgs e)
        {
            // Disabled so that DoEvents cannot process a second click while the change is running.
            cmdApply.UnSelect();
            cmdApply.Enabled = false;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            var wm = new WaitMessage(NGResource.StrPleaseWait);
            wm.Show();
            wm.Refresh();
            wm.TopMost = true;
            Application.DoEvents();
            labInfo.Text = NGResource.StrInfoIP;
            var bChanged = false;
            if (txtGateway.Text == "")
            {
                txtGateway.Text = "0.0.0.0";
            }
            // The port text is converted with Functions.Val, and the host name is trimmed at both
            // ends.
            var ipConfiguration = new PrinterDriver.IPConfiguration
            {
                Gateway = txtGateway.Text,
                IP = txtIP.Text,
                Port = Functions.Val(txtPort.Text),
                SubnetMask = txtSubnetMask.Text,
                DHCP = chkDHCP.Checked,
                DHCPDeviceName = txtDeviceName.Text.Trim()
            };

            // The validity rules are in PrinterIP.IsValidIP. A config that fails them goes
            // straight to the error message.
            if (PrinterIP.IsValidIP(ipConfiguration))
            {
                if (PrinterSeries == Printer.TYPE_NG_Series)
                {
                    // Addressed by the printer's old IP with port 9999. A non-empty return counts
                    // as success.
                    if (Network.ChangeIp(SelectedPrinter.IP, 9999, "", true, true, ipConfiguration) != "")
                    {
                        // From here on SelectedPrinter holds the new address. The list is searched
                        // again so it shows that address too.
                        SelectedPrinter = new PrinterIP(ipConfiguration);
                        // Releases all network state before the search and before the printer is
                        // built for its new address.
                        Network.ReleaseAll();
                        cmdSuchen_Click(this, null);
                        var printer = new Printer(ipConfiguration.IP)
                        {
                            PInterfaceType = Printer.TYPE_NETWORK,
                            PInterface = ipConfiguration.IP + ":" + ipConfiguration.Port
                        };
                        var form = new FormController(printer);
                            // NOrmalerwei7se macht jeder Jobstart einen Discovery nun machen wir das hie
                            // damit die IP auch stimmt
                        System.Threading.Thread.Sleep(2000);
                        // Sleep first, then ping the new address with a timeout of 100.
                        new cPing().Ping(SelectedPrinter.IP, 100);
                        bChanged = true;
                    }
                }
            }
            // Released on both outcomes, before the result message is shown.
            if (_tempIp != "")
            {
                Network.ReleaseTempIP(_tempIp);
            }
            wm.Close();
            Cursor.Current = Cursor.Current;

            if (bChanged)
            {
                // Success path: the message is modal, so DialogResult and the panel reset happen
                // after the user confirms it.
                var iMsg = new InfoMessage(NGResource.MsgValueAssumed);
                iMsg.ShowDialog();
                DialogResult = DialogResult.OK;
                // Raises the list panel so the form does not open on the change panel if it is
                // shown again.
                pnlAvailablePrinters.BringToFront();
                // Passes the DHCP state and host name on to PrinterEditPanel before this form
                // closes.
                PrinterEditPanel.DefInstance.ckDHCP.Checked = chkDHCP.Checked;
                PrinterEditPanel.DefInstance.lblHostname.Text = txtDeviceName.Text;
                Close();
            }
            else
            {
                // Failure path: the form stays open on the change panel so the values can be
                // corrected and applied again.
                var iMsg = new ErrorMessage(NGResource.MsgWrongIPConfig);
                iMsg.ShowDialog();
                DialogResult = DialogResult.Cancel;
            }
            // Re-enabled on every path, including after Close on success.
            cmdApply.Enabled = true;
        }

        /// <summary>
        /// Shows the MAC ID panel and puts the caret after any text kept from an earlier visit.
        /// </summary>
        private void cmdFindMacID_Click(object sender, EventArgs e)
        {
            pnlFindMacID.BringToFront();
            if (txtMACID.Text.Length > 0)
            {
                txtMACID.Select(txtMACID.Text.Length, 0);
            }
            txtMACID.Focus();
        }

        private void cmdApplyFindMAcid_Click(object sender, EventArgs e)
        {
            // The form is disabled and a wait message shown before the search, ping and ARP steps,
            // which all block.
            Cursor.Current = Cursors.WaitCursor;
            Enabled = false;
            var wm = new WaitMessage(NGResource.StrPleaseWait);
            wm.Show();
            wm.Refresh();
            wm.TopMost = true;
            Application.DoEvents();
            try
            {
                // The form is raised first and then the wait message, so the message stays on top
                // of it.
                BringToFront();
                wm.BringToFront();
                // Colons become dashes, so "00:11:22:33:44:55" and "00-11-22-33-44-55" are treated
                // alike.
                var macid = txtMACID.Text.Replace(":", "-");
                // Checked after colons have been turned into dashes, while txtMACID_TextChanged
                // checks the raw text.
                if (Network.IsMac(macid))
                {
                    // A fresh search makes the tree hold the current addresses that are pinged
                    // next.
                    cmdSuchen_Click(this, null);
                    ArrayList tmpResults;
                    foreach (TreeNode n in treePrinters.Nodes)
                    {
                        // Every listed address is pinged so that it is resolved before the ARP
                        // result for the MAC ID is read.
                        new cPing().Ping(n.Text, 300);
                    }
                    // GetArpResult returns the addresses that match the MAC ID.
                    tmpResults = Network.GetArpResult(macid);
                    var strIP = "";
                    // If several addresses match, the last one wins. If none matches, strIP stays
                    // empty and the wrong-MAC error is shown.
                    foreach (string result in tmpResults)
                    {
                        // The address in _tempIp is never taken as the result.
                        if (result != _tempIp)
                        {
                            strIP = result;
                        }
                    }

                    // Node texts are addresses without a port, so a plain string comparison with
                    // strIP works.
                    foreach (TreeNode n in treePrinters.Nodes)
                    {
                        if (n.Text == strIP)
                        {
                            // Setting SelectedNode raises AfterSelect. SelectedPrinter changes
                            // only if that node passes its checks, which the comparison below
                            // relies on.
                            treePrinters.SelectedNode = n;
                        }
                    }
                    if ((SelectedPrinter != null) && (SelectedPrinter.IP == strIP))
                    {
                        // The wait message is hidden and the form enabled before editing, because
                        // ChangeIP shows its own wait message and sets the focus.
                        wm.Hide();
                        Enabled = true;
                        // Goes through LoadSubNodes and ChangeIP. If either fails, the change
                        // panel is not raised, but the two text boxes below are still filled.
                        cmdEditPrinter_Click(this, null);
                        // Overwrites the subnet mask and IP that the edit step loaded from the
                        // printer.
                        txtSubnetMask.Text = Network.RequestMySubnetMask();
                        txtIP.Text = strIP;
                        txtIP.Select(txtIP.Text.Length, 0);
                        txtIP.Focus();
                    }
                    else
                    {
                        // No match: the form is enabled and the wait message hidden before the
                        // modal error, so the error is not covered.
                        Enabled = true;
                        wm.Hide();
                        var emsg = new ErrorMessage(NGResource.MsgWrongMACID);
                        emsg.ShowDialog();
                    }
                }
                else
                {
                    // Same error path for text that Network.IsMac rejects after the colons are
                    // replaced.
                    Enabled = true;
                    wm.Hide();
                    var emsg = new ErrorMessage(NGResource.MsgWrongMACID);
                    emsg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged. The wait message, the enabled state and the cursor
                // are reset after this on every path.
                Logger.Log(ex, "", this);
            }
            wm.Close();
            Enabled = true;
            Cursor.Current = Cursor.Current;
        }

        private void cmdBackMackID_Click(object sender, EventArgs e)
        {
            // The MAC ID text is kept, so the next visit shows it again.
            pnlAvailablePrinters.BringToFront();
        }


        private void txtMACID_TextChanged(object sender, EventArgs e)
        {
            // Apply stays disabled until Network.IsMac accepts the raw text.
            cmdApplyFindMACID.Enabled = Network.IsMac(txtMACID.Text);
        }


        #region TouchEvents

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // Both number pads send their output as keystrokes to the control that has focus.
            TouchKeyboard.SendKeys(output);
        }


        #endregion TouchEvents

        private void chkDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Raised by the user and by programmatic changes to Checked. ChangeIP calls
            // UpdateDHCPView directly for the case where Checked does not change.
            UpdateDHCPView();
        }

        /// <summary>
        /// With DHCP the IP box is disabled and, in touch mode, the host-name keyboard replaces the
        /// number pad.
        /// </summary>
        private void UpdateDHCPView()
        {
            if (chkDHCP.Checked)
            {
                txtIP.Enabled = false;
            }
            else
            {
                txtIP.Enabled = true;
            }
            // Example: touch mode with DHCP checked shows touchKeyboard2 and hides touchNumPad1.
            // Without touch mode both stay hidden whatever DHCP is.
            touchNumPad1.Visible = ((!chkDHCP.Checked) && Program.Touch);
            touchKeyboard2.Visible = ((chkDHCP.Checked) && Program.Touch);
            // The host name label and field are enabled only with DHCP.
            lblDeviceName.Enabled= (chkDHCP.Checked);
            txtDeviceName.Enabled = (chkDHCP.Checked);
        }

        private void txtDeviceName_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again. The second pass finds no spaces, so it ends
            // there. The mask allows at most 13 alphanumeric characters.
            txtDeviceName.Text = txtDeviceName.Text.Replace(" ","");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true. Controls are handled by
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BackImage is kept when image is null, but ButtonImage is always set, to null as well.
        /// </summary>
        private static void ApplyButtonStyle(FlexButton button, String name, String text, Image image, bool selectable)
        {
            // Shared starting style for every FlexButton in InitializeComponent. Callers set
            // location, anchor, size and events afterwards, and some of them override colours,
            // fonts or auto-sizing.
            button.BackColor = Color.Transparent;
            if (image != null)
            {
                button.BackImage = image;
            }
            button.ButtonImage = image;
            button.ControlText = text;
            button.CanGetFocus = true;
            button.CenterText = true;
            button.Color = SystemColors.ActiveCaption;
            button.Color_Border = SystemColors.ControlDarkDark;
            button.Color_Disabled = SystemColors.InactiveCaption;
            button.Color_Glow = SystemColors.InactiveCaption;
            button.Color_Hover = SystemColors.Highlight;
            // Fixed orange selected fill with a yellow border and glow, used by all styled
            // buttons.
            button.Color_Selected = Color.FromArgb(255, 171, 63);
            button.Color_Selected_Border = Color.Yellow;
            button.Color_Selected_Glow = Color.Yellow;
            button.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            button.ControlText = text;
            button.CornerRadius = 12;
            button.Cursor = Cursors.Hand;
            button.DriverAssignmentKeys = null;
            button.FlatAppearance.BorderColor = SystemColors.Control;
            button.FlatAppearance.CheckedBackColor = SystemColors.Control;
            button.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            button.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            button.FlatStyle = FlatStyle.Flat;
            // Every call creates its own Font instance.
            button.Font = new Font("Microsoft Sans Serif", 14.25F);
            button.ForeColor = SystemColors.ActiveCaptionText;
            button.GradientPosition = 0.4F;
            button.ImageAboveText = false;
            button.ImeMode = ImeMode.NoControl;
            button.IsAutoSizing = false;
            // Only cmdOK and cmdCancel are created with selectable set to true.
            button.IsSelectable = selectable;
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
            button.SuppressSelect = false;
            button.SuppressUpdate = false;
            // The same text is set as both Text and ControlText.
            button.Text = text;
            button.TextColor = Color.FromArgb(32, 77, 137);
            button.TextCorrection = 0;
            button.UpdateEnabled = true;
            button.UseMouseOver = true;
            button.UseVisualStyleBackColor = false;
            button.VersionKey = null;
        }

        private static void ApplyFieldLabelStyle(Label label, String name, String text, Point location, Size size, int tabIndex)
        {
            // AutoSize is true, so WinForms resizes the label to its text and the given size is
            // only a starting value.
            label.AutoSize = true;
            label.Font = new Font("Microsoft Sans Serif", 14.25F);
            label.ForeColor = Color.Black;
            label.ImeMode = ImeMode.NoControl;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
            // Right-aligned so the captions sit next to their fields.
            label.TextAlign = ContentAlignment.MiddleRight;
        }

        private static void ApplyFieldTextBoxStyle(TextBox textBox, String name, String text, Point location, Size size, int tabIndex)
        {
            textBox.Font = new Font("Microsoft Sans Serif", 14.25F);
            textBox.ForeColor = SystemColors.MenuText;
            textBox.Location = location;
            textBox.Name = name;
            textBox.Size = size;
            textBox.TabIndex = tabIndex;
            // These designer values are only initial. AfterSelect and ChangeIP overwrite them with
            // the printer's values.
            textBox.Text = text;
        }

        /// <summary>
        /// The three panels have the same location and size. pnlAvailablePrinters is added last and
        /// starts on top.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (PrinterFindPanel));
            imageList1 = new System.Windows.Forms.ImageList(components);
            cmdOK = new FlexButton();
            cmdCancel = new FlexButton();
            titleButton = new FlexButton();
            pnlChangeIP = new Panel();
            touchKeyboard2 = new TouchKeyboard();
            chkDHCP = new CheckBox();
            touchNumPad1 = new TouchNumPad();
            cmdApply = new FlexButton();
            btnCancel = new FlexButton();
            groupBox1 = new GroupBox();
            txtDeviceName = new MaskedTextBox();
            lblDeviceName = new Label();
            txtPort = new TextBox();
            txtSubnetMask = new TextBox();
            txtGateway = new TextBox();
            txtIP = new TextBox();
            lblGateway = new Label();
            lblPort = new Label();
            lblSubnetMask = new Label();
            lblIP = new Label();
            label1 = new Label();
            labInfo = new Label();
            pnlFindMacID = new Panel();
            txtMACID = new TextBox();
            touchKeyboard1 = new TouchKeyboard();
            lblFindMacID = new Label();
            cmdApplyFindMACID = new FlexButton();
            cmdBackMackID = new FlexButton();
            pnlAvailablePrinters = new Panel();
            treePrinters = new TreeView();
            numericPad = new TouchNumPad();
            lblAvailablePrinters = new Label();
            cmdEditPrinter = new FlexButton();
            cmdFindMacID = new FlexButton();
            cmdSuchen = new FlexButton();
            pnlChangeIP.SuspendLayout();
            groupBox1.SuspendLayout();
            pnlFindMacID.SuspendLayout();
            pnlAvailablePrinters.SuspendLayout();
            SuspendLayout();

            // imageList1
            imageList1.ImageStream = (ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "HardwareIcon.png");
            imageList1.Images.SetKeyName(1, "leftButton.png");

            // cmdOK
            ApplyButtonStyle(cmdOK, "cmdOK", "Übernehmen", Resources._001_06, true);
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.Enabled = false;
            cmdOK.Location = new Point(271, 379);
            cmdOK.Size = new Size(184, 46);
            cmdOK.TabIndex = 7;
            cmdOK.Click += cmdOK_Click;

            // cmdCancel
            ApplyButtonStyle(cmdCancel, "cmdCancel", "Abbrechen", Resources._001_05, true);
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(463, 379);
            cmdCancel.Size = new Size(184, 46);
            cmdCancel.TabIndex = 6;
            cmdCancel.Click += cmdCancel_Click;

            // titleButton
            ApplyButtonStyle(titleButton, "titleButton", "Drucker suchen", null, false);
            titleButton.Color_Hover = SystemColors.ActiveCaption;
            titleButton.Color_Selected = SystemColors.ActiveCaption;
            titleButton.Dock = DockStyle.Top;
            titleButton.Location = new Point(0, 0);
            titleButton.Size = new Size(659, 47);
            titleButton.TabIndex = 18;
            titleButton.TextColor = Color.White;

            // pnlChangeIP
            pnlChangeIP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlChangeIP.Controls.Add(touchKeyboard2);
            pnlChangeIP.Controls.Add(chkDHCP);
            pnlChangeIP.Controls.Add(touchNumPad1);
            pnlChangeIP.Controls.Add(cmdApply);
            pnlChangeIP.Controls.Add(btnCancel);
            pnlChangeIP.Controls.Add(groupBox1);
            pnlChangeIP.Controls.Add(label1);
            pnlChangeIP.Controls.Add(labInfo);
            pnlChangeIP.Location = new Point(0, 46);
            pnlChangeIP.Name = "pnlChangeIP";
            pnlChangeIP.Size = new Size(659, 437);
            pnlChangeIP.TabIndex = 23;

            // touchKeyboard2
            touchKeyboard2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            touchKeyboard2.BackColor = Color.Transparent;
            touchKeyboard2.Location = new Point(12, 188);
            touchKeyboard2.Name = "touchKeyboard2";
            touchKeyboard2.Size = new Size(631, 180);
            touchKeyboard2.TabIndex = 52;
            touchKeyboard2.Visible = false;

            // chkDHCP
            chkDHCP.AutoSize = true;
            chkDHCP.Font = new Font("Microsoft Sans Serif", 14.25F);
            chkDHCP.Location = new Point(16, 58);
            chkDHCP.Name = "chkDHCP";
            chkDHCP.Size = new Size(81, 28);
            chkDHCP.TabIndex = 51;
            chkDHCP.Text = "DHCP";
            chkDHCP.UseVisualStyleBackColor = true;
            chkDHCP.CheckedChanged += chkDHCP_CheckedChanged;

            // touchNumPad1
            touchNumPad1.AutoSize = true;
            touchNumPad1.BackColor = SystemColors.Control;
            touchNumPad1.Location = new Point(16, 188);
            touchNumPad1.Margin = new Padding(6);
            touchNumPad1.Name = "touchNumPad1";
            touchNumPad1.ShowDot = true;
            touchNumPad1.ShowMinus = false;
            touchNumPad1.Size = new Size(214, 234);
            touchNumPad1.TabIndex = 50;
            touchNumPad1.OnTouchPadEnter += touchNumPad_OnTouchPadEnter;

            // cmdApply
            ApplyButtonStyle(cmdApply, "cmdApply", "Übernehmen", Resources._001_06, false);
            cmdApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdApply.Location = new Point(271, 379);
            cmdApply.Size = new Size(184, 46);
            cmdApply.TabIndex = 49;
            cmdApply.Click += cmdApply_Click;

            // btnCancel
            ApplyButtonStyle(btnCancel, "btnCancel", "Abbrechen", Resources._001_05, false);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(463, 379);
            btnCancel.Size = new Size(184, 46);
            btnCancel.TabIndex = 48;
            btnCancel.Click += btnCancel_Click;

            // groupBox1
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(txtDeviceName);
            groupBox1.Controls.Add(lblDeviceName);
            groupBox1.Controls.Add(txtPort);
            groupBox1.Controls.Add(txtSubnetMask);
            groupBox1.Controls.Add(txtGateway);
            groupBox1.Controls.Add(txtIP);
            groupBox1.Controls.Add(lblGateway);
            groupBox1.Controls.Add(lblPort);
            groupBox1.Controls.Add(lblSubnetMask);
            groupBox1.Controls.Add(lblIP);
            groupBox1.Location = new Point(112, 39);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(531, 143);
            groupBox1.TabIndex = 47;
            groupBox1.TabStop = false;

            // txtDeviceName
            txtDeviceName.Font = new Font("Microsoft Sans Serif", 14.25F);
            txtDeviceName.Location = new Point(140, 104);
            txtDeviceName.Mask = "AAAAAAAAAAAAA";
            txtDeviceName.Name = "txtDeviceName";
            txtDeviceName.Size = new Size(145, 29);
            txtDeviceName.TabIndex = 40;
            txtDeviceName.TextChanged += txtDeviceName_TextChanged;

            // field labels and boxes
            ApplyFieldLabelStyle(lblDeviceName, "lblDeviceName", "Name", new Point(16, 107), new Size(61, 24), 38);
            ApplyFieldTextBoxStyle(txtPort, "txtPort", "4001", new Point(386, 19), new Size(65, 29), 37);
            ApplyFieldTextBoxStyle(txtSubnetMask, "txtSubnetMask", "255.255.255.0", new Point(140, 62), new Size(145, 29), 35);
            ApplyFieldTextBoxStyle(txtGateway, "txtGateway", "127.0.0.1", new Point(386, 62), new Size(133, 29), 35);
            ApplyFieldTextBoxStyle(txtIP, "txtIP", "127.0.0.1", new Point(140, 19), new Size(145, 29), 35);
            ApplyFieldLabelStyle(lblGateway, "lblGateway", "Gateway", new Point(291, 67), new Size(82, 24), 32);
            ApplyFieldLabelStyle(lblPort, "lblPort", "Port", new Point(328, 22), new Size(43, 24), 32);
            ApplyFieldLabelStyle(lblSubnetMask, "lblSubnetMask", "Subnet Mask", new Point(16, 65), new Size(119, 24), 32);
            ApplyFieldLabelStyle(lblIP, "lblIP", "IP Adresse", new Point(16, 22), new Size(101, 24), 31);

            // label1
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            label1.ForeColor = SystemColors.ActiveCaptionText;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(31, -39);
            label1.Name = "label1";
            label1.Size = new Size(180, 25);
            label1.TabIndex = 45;
            label1.Text = "IP Konfiguration";

            // labInfo
            labInfo.Font = new Font("Microsoft Sans Serif", 14.25F);
            labInfo.ForeColor = Color.Black;
            labInfo.ImeMode = ImeMode.NoControl;
            labInfo.Location = new Point(12, 13);
            labInfo.Name = "labInfo";
            labInfo.Size = new Size(635, 43);
            labInfo.TabIndex = 44;
            labInfo.Text = "Konfigurieren Sie die IP-Einstellungen des Druckers.";

            // pnlFindMacID
            pnlFindMacID.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlFindMacID.Controls.Add(txtMACID);
            pnlFindMacID.Controls.Add(touchKeyboard1);
            pnlFindMacID.Controls.Add(lblFindMacID);
            pnlFindMacID.Controls.Add(cmdApplyFindMACID);
            pnlFindMacID.Controls.Add(cmdBackMackID);
            pnlFindMacID.Location = new Point(0, 46);
            pnlFindMacID.Name = "pnlFindMacID";
            pnlFindMacID.Size = new Size(659, 437);
            pnlFindMacID.TabIndex = 25;

            // txtMACID
            txtMACID.Font = new Font("Microsoft Sans Serif", 14.25F);
            txtMACID.Location = new Point(95, 16);
            txtMACID.Name = "txtMACID";
            txtMACID.Size = new Size(550, 29);
            txtMACID.TabIndex = 35;
            txtMACID.TextChanged += txtMACID_TextChanged;

            // touchKeyboard1
            touchKeyboard1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            touchKeyboard1.BackColor = SystemColors.Control;
            touchKeyboard1.Location = new Point(15, 59);
            touchKeyboard1.Margin = new Padding(4);
            touchKeyboard1.Name = "touchKeyboard1";
            touchKeyboard1.Size = new Size(632, 227);
            touchKeyboard1.TabIndex = 49;

            // lblFindMacID
            lblFindMacID.AutoSize = true;
            lblFindMacID.Font = new Font("Microsoft Sans Serif", 14.25F);
            lblFindMacID.ImeMode = ImeMode.NoControl;
            lblFindMacID.Location = new Point(20, 19);
            lblFindMacID.Name = "lblFindMacID";
            lblFindMacID.Size = new Size(69, 24);
            lblFindMacID.TabIndex = 20;
            lblFindMacID.Text = "MACID";

            // cmdApplyFindMACID
            ApplyButtonStyle(cmdApplyFindMACID, "cmdApplyFindMACID", "Übernehmen", Resources._001_06, false);
            cmdApplyFindMACID.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdApplyFindMACID.Enabled = false;
            cmdApplyFindMACID.Location = new Point(271, 379);
            cmdApplyFindMACID.Size = new Size(184, 46);
            cmdApplyFindMACID.TabIndex = 7;
            cmdApplyFindMACID.Click += cmdApplyFindMAcid_Click;

            // cmdBackMackID
            ApplyButtonStyle(cmdBackMackID, "cmdBackMackID", "Abbrechen", Resources._001_05, false);
            cmdBackMackID.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdBackMackID.DialogResult = DialogResult.Cancel;
            cmdBackMackID.Location = new Point(463, 379);
            cmdBackMackID.Size = new Size(184, 46);
            cmdBackMackID.TabIndex = 6;
            cmdBackMackID.Click += cmdBackMackID_Click;

            // pnlAvailablePrinters
            pnlAvailablePrinters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlAvailablePrinters.Controls.Add(treePrinters);
            pnlAvailablePrinters.Controls.Add(numericPad);
            pnlAvailablePrinters.Controls.Add(lblAvailablePrinters);
            pnlAvailablePrinters.Controls.Add(cmdEditPrinter);
            pnlAvailablePrinters.Controls.Add(cmdFindMacID);
            pnlAvailablePrinters.Controls.Add(cmdSuchen);
            pnlAvailablePrinters.Controls.Add(cmdOK);
            pnlAvailablePrinters.Controls.Add(cmdCancel);
            pnlAvailablePrinters.Location = new Point(0, 46);
            pnlAvailablePrinters.Name = "pnlAvailablePrinters";
            pnlAvailablePrinters.Size = new Size(659, 437);
            pnlAvailablePrinters.TabIndex = 24;

            // treePrinters
            treePrinters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            treePrinters.Font = new Font("Microsoft Sans Serif", 15.75F);
            treePrinters.HideSelection = false;
            treePrinters.Location = new Point(13, 59);
            treePrinters.Name = "treePrinters";
            treePrinters.ShowLines = false;
            treePrinters.Size = new Size(413, 296);
            treePrinters.TabIndex = 22;
            treePrinters.BeforeExpand += treePrinters_BeforeExpand;
            treePrinters.AfterSelect += treePrinters_AfterSelect;

            // numericPad
            numericPad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            numericPad.AutoSize = true;
            numericPad.BackColor = SystemColors.Control;
            numericPad.Location = new Point(435, 164);
            numericPad.Margin = new Padding(6);
            numericPad.Name = "numericPad";
            numericPad.ShowDot = true;
            numericPad.ShowMinus = false;
            numericPad.Size = new Size(212, 189);
            numericPad.TabIndex = 21;
            numericPad.OnTouchPadEnter += touchNumPad_OnTouchPadEnter;

            // lblAvailablePrinters
            lblAvailablePrinters.AutoSize = true;
            lblAvailablePrinters.Font = new Font("Microsoft Sans Serif", 14.25F);
            lblAvailablePrinters.ImeMode = ImeMode.NoControl;
            lblAvailablePrinters.Location = new Point(9, 19);
            lblAvailablePrinters.Name = "lblAvailablePrinters";
            lblAvailablePrinters.Size = new Size(175, 24);
            lblAvailablePrinters.TabIndex = 20;
            lblAvailablePrinters.Text = "Verfügbare Drucker";

            // cmdEditPrinter
            ApplyButtonStyle(cmdEditPrinter, "cmdEditPrinter", "Ändern", Resources._001_45, false);
            cmdEditPrinter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdEditPrinter.Enabled = false;
            cmdEditPrinter.Location = new Point(13, 379);
            cmdEditPrinter.Size = new Size(157, 46);
            cmdEditPrinter.TabIndex = 7;
            cmdEditPrinter.Click += cmdEditPrinter_Click;

            // cmdFindMacID
            ApplyButtonStyle(cmdFindMacID, "cmdFindMacID", "Über MACID suchen", null, false);
            cmdFindMacID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdFindMacID.AutoSize = true;
            cmdFindMacID.Font = new Font("Tahoma", 14.25F);
            cmdFindMacID.IsAutoSizing = true;
            cmdFindMacID.Location = new Point(439, 111);
            cmdFindMacID.Size = new Size(208, 46);
            cmdFindMacID.TabIndex = 7;
            cmdFindMacID.Click += cmdFindMacID_Click;

            // cmdSuchen
            ApplyButtonStyle(cmdSuchen, "cmdSuchen", "Drucker suchen", Resources.HardwareIcon, false);
            cmdSuchen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdSuchen.AutoSize = true;
            cmdSuchen.Font = new Font("Tahoma", 14.25F);
            cmdSuchen.IsAutoSizing = true;
            cmdSuchen.Location = new Point(439, 59);
            cmdSuchen.Size = new Size(208, 46);
            cmdSuchen.TabIndex = 7;
            cmdSuchen.Click += cmdSuchen_Click;

            // PrinterFindPanel
            AcceptButton = cmdOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(659, 483);
            Controls.Add(titleButton);
            Controls.Add(pnlChangeIP);
            Controls.Add(pnlFindMacID);
            Controls.Add(pnlAvailablePrinters);
            Margin = new Padding(4);
            Name = "PrinterFindPanel";
            RightToLeftLayout = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PrinterEditPanel";
            Load += PrinterFindPanel_Load;
            pnlChangeIP.ResumeLayout(false);
            pnlChangeIP.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            pnlFindMacID.ResumeLayout(false);
            pnlFindMacID.PerformLayout();
            pnlAvailablePrinters.ResumeLayout(false);
            pnlAvailablePrinters.PerformLayout();
            ResumeLayout(false);
        }
    }
}
