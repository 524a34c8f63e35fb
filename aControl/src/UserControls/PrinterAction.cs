/*
 * A borderless, topmost dialog that acts on the printer or printer group behind one
 * FormController. It can connect, connect and show, disconnect, and put 53, IJ or APC printers
 * into standby. The constructor sets the buttons from the current connection state and marks which
 * controllers belong to the group. It then calls ShowStandbyButton, which sizes the form and
 * mirrors the driver's standby mode. Both connect paths hide the dialog, hand the
 * PrinterInfoButton to ApplicationForm.DefInstance.Connect and re-run ShowStandbyButton. The
 * standby click may reconnect silently, sends the standby toggle to the group members and this
 * controller, then disconnects and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ac;
using static ac.aControl.Functions;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using ac.aControl.Classes.PrinterObject;
using ac.Controls;
using ac.NGLibrary;
using TorviNor.Bars;
using TorviNor.Buttons;

namespace ac.aControl.UserControls
{
    /// <summary>
    /// Borderless dialog for one printer or printer group: connect, connect and view, disconnect,
    /// and standby for the 53, IJ and APC series. The height grows or shrinks with the standby
    /// button.
    /// </summary>
    public class PrinterAction : Form
    {
        /// <summary>
        /// Creates no controls and sets no controller. Only the FormController overload prepares
        /// the dialog for use.
        /// </summary>
        public PrinterAction()
        {
        }
        
        /// <summary>
        /// Controller whose Printer, Driver and PrinterInfoButton every action reads. It is set
        /// once in the constructor.
        /// </summary>
        private FormController _formController = null;

        public PrinterAction(FormController oController)
        {
            InitializeComponent();
            // Taken right after InitializeComponent, before any resizing. Later height changes
            // start from this value so they don't add up.
            _initialHeight = this.Height;
            _formController = oController;
            DialogResult = DialogResult.OK;
            // Treated as connected when this driver is connected and a form exists, or when the
            // printer is a group that PrinterGroup reports as connected. In that case only
            // Disconnect is offered.
            if ((_formController.Driver != null && _formController.Driver.IsConnected && _formController.Form!=null) ||
                (_formController != null && _formController.Printer.IsPrinterGroup && PrinterGroup.IsConnected(_formController.Printer.Group)))
            {
                cmdDisconnect.Enabled = true;
                cmdShow.Enabled = false;
                cmdConnect.Enabled = false;
            }
            else
            {    
                // The connect options are offered here. Disconnect starts off and may be
                // re-enabled by the group loop below.
                cmdShow.Enabled = true;
                cmdConnect.Enabled = true;
                cmdDisconnect.Enabled = false;
                foreach (FormController fc1 in FormControllerManager.DefInstance.ControllerList)
                {
                    // Controllers without a Printer are skipped here. The group loop below does
                    // not check for that.
                    if (fc1.Printer != null) fc1.Printer.IsInPrinterGroup = false;
                }
                // Clears the group flag on every controller first, so only members of this
                // printer's group end up marked.
                foreach (FormController fc2 in oController.Printer.Group)
                {
                    fc2.Printer.IsInPrinterGroup = true;
                    // Disconnect stays enabled when any group member still has a connected driver.
                    if (fc2.Driver != null) cmdDisconnect.Enabled = cmdDisconnect.Enabled || fc2.Driver.IsConnected;
                }
            }
            // Runs before SetTranslation and before TopMost is set. Its height changes work on the
            // designer layout just captured.
            ShowStandbyButton();
            SetTranslation();
            TopMost = true;
        }

        /// <summary>
        /// Replaces the designer ButtonText defaults with the localized NGResource strings and also
        /// sets the window caption.
        /// </summary>
        private void SetTranslation()
        {
            lblTitle.Text = NGResource.StrDruckerOptionen;
            cmdClose.ControlText = NGResource.StrClose;
            cmdDisconnect.ControlText = NGResource.StrVerbindungBeenden;
            cmdShow.ControlText = NGResource.StrConnectView;
            cmdConnect.ControlText = NGResource.StrConnect;
            cmdStandby.ControlText = NGResource.StrStandby;
            Text = NGResource.StrDruckerOptionen;
        }

        private void cmdDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Hides rather than closes, so the form and its DialogResult remain available to whoever
        /// showed it.
        /// </summary>
        public void Disconnect()
        {
            if (_formController.Printer != null && _formController.Printer.IsPrinterGroup)
            {
                PrinterGroup.Disconnect(_formController);
                this.Hide();
            }
            else
            {
                // A single printer hides the dialog only when the driver reports a successful
                // disconnect. A group always hides it.
                if (_formController.DisconnectDriver())
                    this.Hide();
            }
        }

        /// <summary>
        /// cmdClose is both AcceptButton and CancelButton, so Enter and Escape end here as well.
        /// The designer also gives the button a Cancel result.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Connect and show: Connect(false) asks ApplicationForm for more than a bare connection.
        /// Inside Connect, ShowStandbyButton sets Cancel, and the OK assigned afterwards replaces
        /// it.
        /// </summary>
        private void cmdShow_Click(object sender, EventArgs e)
        {
            // A failed password check leaves the printer unconnected and reports Cancel.
            if (!Password.CheckPassword(_formController.Printer.ID, false))
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            // Drops TopMost and pumps messages so windows opened by the connect are not covered by
            // this dialog.
            TopMost = false;
            System.Windows.Forms.Application.DoEvents();
            Connect(false); 
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Connect only, with no password check. The result ends as None: Connect(true) leaves
        /// Cancel through ShowStandbyButton, and the last line overwrites it.
        /// </summary>
        public void cmdConnect_Click(object sender, EventArgs e)
        {
            TopMost = false;
            System.Windows.Forms.Application.DoEvents();
            // Disconnects first so the connect starts from a closed state.
            Disconnect();
            Connect(true);
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Same as the two-argument overload with bSilent false. The last argument to
        /// ApplicationForm.Connect is false in both.
        /// </summary>
        public void Connect(bool bConnectOnly)
        {
            // Hidden before connecting. Without a PrinterInfoButton nothing connects and the
            // dialog stays hidden.
            this.Hide();
            PrinterInfoButton pib = _formController.PrinterInfoButton;
            if (pib != null)
            {
                ApplicationForm.DefInstance.Connect(pib, bConnectOnly, false, false);
                // Re-evaluated after connecting because standby depends on the connected driver.
                ShowStandbyButton();
            }
        }

        /// <summary>
        /// Used by the standby click to reconnect with bSilent true.
        /// </summary>
        public void Connect(bool bConnectOnly, bool bSilent)
        {
            this.Hide();
            PrinterInfoButton pib = _formController.PrinterInfoButton;
            if (pib != null)
            {
                ApplicationForm.DefInstance.Connect(pib, bConnectOnly, bSilent, false);
                ShowStandbyButton();
            }
        }

        /// <summary>
        /// Decides the standby button's visibility, the form height and the button's selected state
        /// from the printer series. It runs again after every connect, because the button may only
        /// become visible on a second call.
        /// </summary>
        private void ShowStandbyButton()
        {
            FormController fc = _formController;
            // For a group, the first member's series decides. With an empty group, this controller
            // is used.
            if (_formController.Printer.IsPrinterGroup)
            {
                foreach (FormController f in _formController.Printer.Group)
                {
                    fc = f;
                    break;
                }
            }

            // If fc or its Printer is null, the button and the height stay as they are. Only
            // Enabled and the state reads below still run.
            if (fc != null && fc.Printer != null)
            {
                // Keeps the form height in step with the button so no empty row is left. With
                // _initialHeight 200 and a button height of 40, the form is 240 with the button
                // shown and 160 with it hidden.
                if (fc.Printer.PrinterSeries != Printer.TYPE_53_Series && fc.Printer.PrinterSeries != Printer.TYPE_IJ_Series && fc.Printer.PrinterSeries != Printer.TYPE_APC_Series && cmdStandby.Visible)
                {
                    // This branch subtracts from the current height. The other two set the height
                    // from _initialHeight, so repeated calls cannot shrink the form further.
                    Height -= cmdStandby.Height;
                    cmdStandby.Visible = false;
                }
                else if (!cmdStandby.Visible &&
                         ((fc.Printer.PrinterSeries == Printer.TYPE_53_Series ||
                           fc.Printer.PrinterSeries == Printer.TYPE_IJ_Series) ||
                          fc.Printer.PrinterSeries == Printer.TYPE_APC_Series))
                {
                    // The button is only shown once IsSelectable is true, and the check below is
                    // the only place that sets it. So the button can only appear on a later call.
                    if (cmdStandby.IsSelectable)
                    {
                        Height = _initialHeight  + cmdStandby.Height;
                        cmdStandby.Visible = true;
                    }
                }
                else if (fc.Printer.PrinterSeries != Printer.TYPE_53_Series && fc.Printer.PrinterSeries != Printer.TYPE_IJ_Series && fc.Printer.PrinterSeries != Printer.TYPE_APC_Series)
                {
                    // Reached when the series has no standby and the button is already hidden. For
                    // example, with _initialHeight 200 and a button height of 40, every call here
                    // leaves the form at 160.
                    Height = _initialHeight - cmdStandby.Height;
                    cmdStandby.Visible = false;
                }
                // The first call for a standby-capable series only makes the button selectable.
                // The branch above then shows it on the next call.
                if (!cmdStandby.IsSelectable && ((fc.Printer.PrinterSeries == Printer.TYPE_53_Series || fc.Printer.PrinterSeries == Printer.TYPE_IJ_Series) || fc.Printer.PrinterSeries == Printer.TYPE_APC_Series))
                {
                    cmdStandby.IsSelectable = true;
                    // The selected state mirrors the driver's current mode, so an already-standby
                    // printer shows as selected.
                    if (fc.Driver != null) this.cmdStandby.IsSelected = (fc.Driver.PrintMode == PrinterDriver.PrinterMode.Standby);
                }
            }
            // Re-enabled on every call, whether or not the button is visible.
            cmdStandby.Enabled = true;

            if (_formController.Printer != null && _formController.Printer.IsPrinterGroup)
            {
                // For a group, only the controller returned as the group controller reads every
                // member's state. A member controller just reads its own below.
                FormController fcGroup = PrinterGroup.GetGroupController(_formController);
                if (fcGroup != null)
                {
                    if (_formController == fcGroup)
                    {
                        // Only the group's own controller reads the state of every member.
                        // Members then follow it.
                        foreach (FormController f in fcGroup.Printer.Group) ShowStandbyState(f);
                    }
                }
            }

            // Runs last, so when this controller qualifies, its own driver decides the final
            // IsSelected.
            ShowStandbyState(_formController);

            // This also runs at the end of the constructor, so it replaces the OK result set
            // there.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Reconnects if needed, sends the standby toggle to each group member and this controller,
        /// then disconnects and closes with Cancel.
        /// </summary>
        private void cmdStandby_Click(object sender, EventArgs e)
        {
            if (_formController == null) return;

            // If the driver exists but is not connected, it reconnects silently so the commands
            // below reach the printer.
            if (_formController.Driver != null && !_formController.Driver.IsConnected)
            {
                Disconnect();
                Connect(true, true);
            }

            // Member handling runs only when this controller is the group controller. Members get
            // Print, SetStandby, clear and stop, in that order.
            if (_formController.Printer != null && _formController.Printer.IsPrinterGroup)
            {
                FormController fcGroup = PrinterGroup.GetGroupController(_formController);
                if (fcGroup != null)
                {
                    if (_formController == fcGroup)
                    {
                        foreach (FormController f in fcGroup.Printer.Group)
                        {
                            // Members without a driver are skipped. The rest get the same sequence
                            // as the single printer below.
                            if (f.Driver == null) continue;
                            // PrintMode is assigned Print just before SetStandby reads PrintMode
                            // to choose between switching standby on and off.
                            f.Driver.PrintMode = PrinterDriver.PrinterMode.Print;
                            SetStandby(f);
                            f.Driver.ClearPrintQueue();
                            f.Driver.Stop(false);
                        }
                    }
                }
            }

            // The same Print assignment for this controller. Here the queue is cleared and the
            // driver stopped before SetStandby runs, not after as for the members.
            if (_formController.Driver != null) _formController.Driver.PrintMode = PrinterDriver.PrinterMode.Print;

            if (_formController.Driver != null)
            {
                // Two Stop calls: the first after the queue is cleared, the second after the
                // production mode is set to Printed and ErrorStatus is read.
                _formController.Driver.ClearPrintQueue();
                _formController.Driver.Stop(false);
                _formController.Driver.CurrentProductionMode = PrinterDriver.ProductionMode.Printed;
                string s = _formController.Driver.ErrorStatus;
                _formController.Driver.Stop(false);
            }

            SetStandby(_formController);
            // Blocks the UI thread for 200 ms between the standby command and the disconnect that
            // follows.
            System.Threading.Thread.Sleep(200);

            // Stops the info button blinking before the printer is disconnected and the dialog
            // closes.
            if (_formController.PrinterInfoButton != null) _formController.PrinterInfoButton.IsBlinking = false;
            Disconnect();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Toggles standby. It only acts on 53, IJ and APC printers that are connected and not
        /// mid-connect.
        /// </summary>
        private void SetStandby(FormController controller)
        {
            // Without a controller or a driver, only the final Enabled line runs.
            if (controller != null && controller.Driver != null)
            {
                if (controller.Printer != null && (controller.Printer.PrinterSeries == Printer.TYPE_IJ_Series
                    || controller.Printer.PrinterSeries == Printer.TYPE_53_Series
                    || controller.Printer.PrinterSeries == Printer.TYPE_APC_Series)
                    && controller.Driver.IsConnected &&
                             !controller.Driver.IsConnecting)
                {
                    // Any driver exception is swallowed. The driver call, the DoEvents pump or the
                    // button update may then be left undone, and the button still ends up enabled.
                    try
                    {
                        // Processes pending messages before the driver call.
                        System.Windows.Forms.Application.DoEvents();
                        if (controller.Driver.PrintMode != PrinterDriver.PrinterMode.Standby)
                        {
                            // IsSelected is set only after Standby is assigned. If the assignment
                            // throws, the button keeps its old state.
                            controller.Driver.Standby = true;
                            cmdStandby.IsSelected = true;
                        }
                        else
                        {
                            controller.Driver.Standby = false;
                            cmdStandby.IsSelected = false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Runs even when the series or the connection state ruled out any change.
            cmdStandby.Enabled = true;
        }
        
        /// <summary>
        /// Shows the standby state without changing it. Like SetStandby, it only reads 53, IJ and
        /// APC printers that are connected and not mid-connect.
        /// </summary>
        private void ShowStandbyState(FormController controller)
        {
            // Also skipped for a printer that is connecting, because its PrintMode may not be
            // settled yet.
            if (controller != null && controller.Driver != null && controller.Printer != null
                && (controller.Printer.PrinterSeries == Printer.TYPE_IJ_Series
                    || controller.Printer.PrinterSeries == Printer.TYPE_53_Series
                    || controller.Printer.PrinterSeries == Printer.TYPE_APC_Series)
                && controller.Driver.IsConnected && !controller.Driver.IsConnecting)
            {
                // A failed read leaves IsSelected at its previous value.
                try
                {
                    cmdStandby.IsSelected = (controller.Driver.PrintMode == PrinterDriver.PrinterMode.Standby);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Baseline for the absolute height assignments in ShowStandbyButton. It is readonly, so it
        /// keeps the height captured in the constructor.
        /// </summary>
        private readonly int _initialHeight;

        /// <summary>
        /// The close label in the title bar acts like cmdClose: it returns Cancel and closes.
        /// </summary>
        private void lblClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private FlexButton cmdShow;
        private FlexButton cmdDisconnect;
        private FlexButton cmdClose;
        private Panel pnlContent;
        private GradientTitleBar gradientTitleBar1;
        private FlexButton cmdConnect;
        private Label lblTitle;
        private FlowLayoutPanel flOptions;
        private FlexButton cmdStandby;
        private Label lblClose;
        private IContainer components = null;

        /// <summary>
        /// Disposes the components container only when one exists. Form's own Dispose then releases
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: pnlContent holds the gradient title bar (title and close label) and
        /// flOptions. The flow panel lists the buttons in the order Show, Standby, Connect, Close,
        /// Disconnect, which sets their visual order. Sizes and positions come from the resource
        /// file through ApplyResources. The form is borderless, has no icon or taskbar entry, and
        /// starts topmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrinterAction));
            this.cmdShow = new FlexButton();
            this.cmdDisconnect = new FlexButton();
            this.cmdClose = new FlexButton();
            this.pnlContent = new Panel();
            this.flOptions = new FlowLayoutPanel();
            this.cmdStandby = new FlexButton();
            this.cmdConnect = new FlexButton();
            this.gradientTitleBar1 = new GradientTitleBar();
            this.lblClose = new Label();
            this.lblTitle = new Label();
            this.pnlContent.SuspendLayout();
            this.flOptions.SuspendLayout();
            this.gradientTitleBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdShow
            // 
            this.cmdShow.BackColor = Color.Transparent;
            this.cmdShow.ButtonImage = null;
            this.cmdShow.ButtonText = "Verbinden und Anzeigen";
            this.cmdShow.CanGetFocus = true;
            this.cmdShow.CenterText = true;
            this.cmdShow.Color = SystemColors.ActiveCaption;
            this.cmdShow.Color_Border = SystemColors.ControlDarkDark;
            this.cmdShow.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdShow.Color_Glow = SystemColors.InactiveCaption;
            this.cmdShow.Color_Hover = SystemColors.Highlight;
            this.cmdShow.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdShow.Color_Selected_Border = Color.Yellow;
            this.cmdShow.Color_Selected_Glow = Color.Yellow;
            this.cmdShow.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdShow, "cmdShow");
            this.cmdShow.CornerRadius = 12;
            this.cmdShow.Cursor = Cursors.Hand;
            this.cmdShow.DriverAssignmentKeys = null;
            this.cmdShow.FlatAppearance.BorderColor = SystemColors.MenuBar;
            this.cmdShow.FlatAppearance.CheckedBackColor = SystemColors.MenuBar;
            this.cmdShow.FlatAppearance.MouseDownBackColor = SystemColors.MenuBar;
            this.cmdShow.FlatAppearance.MouseOverBackColor = SystemColors.MenuBar;
            this.cmdShow.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdShow.GradientPosition = 0.4F;
            this.cmdShow.ImageAboveText = false;
            this.cmdShow.IsAutoSizing = false;
            this.cmdShow.IsSelectable = false;
            this.cmdShow.IsSelected = false;
            this.cmdShow.LoggingEnabled = true;
            this.cmdShow.MirrorImage = false;
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Password_Category = null;
            this.cmdShow.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdShow.Password_Name = null;
            this.cmdShow.PrinterGroup_Category = null;
            this.cmdShow.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdShow.PrinterGroup_Name = null;
            this.cmdShow.SupportedPrinter = null;
            this.cmdShow.SuppressSelect = false;
            this.cmdShow.SuppressUpdate = false;
            this.cmdShow.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdShow.TextCorrection = 0;
            this.cmdShow.UpdateEnabled = true;
            this.cmdShow.UseMouseOver = false;
            this.cmdShow.UseVisualStyleBackColor = false;
            this.cmdShow.VersionKey = null;
            this.cmdShow.ViewMode = ViewMode.Normal;
            this.cmdShow.Click += new EventHandler(this.cmdShow_Click);
            // 
            // cmdDisconnect
            // 
            this.cmdDisconnect.BackColor = Color.Transparent;
            this.cmdDisconnect.ButtonImage = null;
            this.cmdDisconnect.ButtonText = "Verbindung beenden";
            this.cmdDisconnect.CanGetFocus = true;
            this.cmdDisconnect.CenterText = true;
            this.cmdDisconnect.Color = SystemColors.ActiveCaption;
            this.cmdDisconnect.Color_Border = SystemColors.ControlDarkDark;
            this.cmdDisconnect.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdDisconnect.Color_Glow = SystemColors.InactiveCaption;
            this.cmdDisconnect.Color_Hover = SystemColors.Highlight;
            this.cmdDisconnect.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdDisconnect.Color_Selected_Border = Color.Yellow;
            this.cmdDisconnect.Color_Selected_Glow = Color.Yellow;
            this.cmdDisconnect.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdDisconnect, "cmdDisconnect");
            this.cmdDisconnect.CornerRadius = 12;
            this.cmdDisconnect.Cursor = Cursors.Hand;
            this.cmdDisconnect.DriverAssignmentKeys = null;
            this.cmdDisconnect.FlatAppearance.BorderColor = SystemColors.MenuBar;
            this.cmdDisconnect.FlatAppearance.CheckedBackColor = SystemColors.MenuBar;
            this.cmdDisconnect.FlatAppearance.MouseDownBackColor = SystemColors.MenuBar;
            this.cmdDisconnect.FlatAppearance.MouseOverBackColor = SystemColors.MenuBar;
            this.cmdDisconnect.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdDisconnect.GradientPosition = 0.4F;
            this.cmdDisconnect.ImageAboveText = false;
            this.cmdDisconnect.IsAutoSizing = false;
            this.cmdDisconnect.IsSelectable = false;
            this.cmdDisconnect.IsSelected = false;
            this.cmdDisconnect.LoggingEnabled = true;
            this.cmdDisconnect.MirrorImage = false;
            this.cmdDisconnect.Name = "cmdDisconnect";
            this.cmdDisconnect.Password_Category = null;
            this.cmdDisconnect.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDisconnect.Password_Name = null;
            this.cmdDisconnect.PrinterGroup_Category = null;
            this.cmdDisconnect.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDisconnect.PrinterGroup_Name = null;
            this.cmdDisconnect.SupportedPrinter = null;
            this.cmdDisconnect.SuppressSelect = false;
            this.cmdDisconnect.SuppressUpdate = false;
            this.cmdDisconnect.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdDisconnect.TextCorrection = 0;
            this.cmdDisconnect.UpdateEnabled = true;
            this.cmdDisconnect.UseMouseOver = false;
            this.cmdDisconnect.UseVisualStyleBackColor = false;
            this.cmdDisconnect.VersionKey = null;
            this.cmdDisconnect.ViewMode = ViewMode.Normal;
            this.cmdDisconnect.Click += new EventHandler(this.cmdDisconnect_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = Color.Transparent;
            this.cmdClose.ButtonImage = null;
            this.cmdClose.ButtonText = "Schliessen";
            this.cmdClose.CanGetFocus = true;
            this.cmdClose.CenterText = true;
            this.cmdClose.Color = SystemColors.ActiveCaption;
            this.cmdClose.Color_Border = SystemColors.ControlDarkDark;
            this.cmdClose.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdClose.Color_Glow = SystemColors.InactiveCaption;
            this.cmdClose.Color_Hover = SystemColors.Highlight;
            this.cmdClose.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdClose.Color_Selected_Border = Color.Yellow;
            this.cmdClose.Color_Selected_Glow = Color.Yellow;
            this.cmdClose.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.CornerRadius = 12;
            this.cmdClose.Cursor = Cursors.Hand;
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.DriverAssignmentKeys = null;
            this.cmdClose.FlatAppearance.BorderColor = SystemColors.MenuBar;
            this.cmdClose.FlatAppearance.CheckedBackColor = SystemColors.MenuBar;
            this.cmdClose.FlatAppearance.MouseDownBackColor = SystemColors.MenuBar;
            this.cmdClose.FlatAppearance.MouseOverBackColor = SystemColors.MenuBar;
            this.cmdClose.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdClose.GradientPosition = 0.4F;
            this.cmdClose.ImageAboveText = false;
            this.cmdClose.IsAutoSizing = false;
            this.cmdClose.IsSelectable = false;
            this.cmdClose.IsSelected = false;
            this.cmdClose.LoggingEnabled = true;
            this.cmdClose.MirrorImage = false;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Password_Category = null;
            this.cmdClose.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdClose.Password_Name = null;
            this.cmdClose.PrinterGroup_Category = null;
            this.cmdClose.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdClose.PrinterGroup_Name = null;
            this.cmdClose.SupportedPrinter = null;
            this.cmdClose.SuppressSelect = false;
            this.cmdClose.SuppressUpdate = false;
            this.cmdClose.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdClose.TextCorrection = 0;
            this.cmdClose.UpdateEnabled = true;
            this.cmdClose.UseMouseOver = false;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.VersionKey = null;
            this.cmdClose.ViewMode = ViewMode.Normal;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = SystemColors.MenuBar;
            this.pnlContent.Controls.Add(this.flOptions);
            this.pnlContent.Controls.Add(this.gradientTitleBar1);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Name = "pnlContent";
            // 
            // flOptions
            // 
            resources.ApplyResources(this.flOptions, "flOptions");
            this.flOptions.Controls.Add(this.cmdShow);
            this.flOptions.Controls.Add(this.cmdStandby);
            this.flOptions.Controls.Add(this.cmdConnect);
            this.flOptions.Controls.Add(this.cmdClose);
            this.flOptions.Controls.Add(this.cmdDisconnect);
            this.flOptions.Name = "flOptions";
            // 
            // cmdStandby
            // 
            this.cmdStandby.BackColor = Color.Transparent;
            this.cmdStandby.ButtonImage = null;
            this.cmdStandby.ButtonText = "Standby";
            this.cmdStandby.CanGetFocus = true;
            this.cmdStandby.CenterText = true;
            this.cmdStandby.Color = SystemColors.ActiveCaption;
            this.cmdStandby.Color_Border = SystemColors.ControlDarkDark;
            this.cmdStandby.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdStandby.Color_Glow = SystemColors.InactiveCaption;
            this.cmdStandby.Color_Hover = SystemColors.Highlight;
            this.cmdStandby.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdStandby.Color_Selected_Border = Color.Yellow;
            this.cmdStandby.Color_Selected_Glow = Color.Yellow;
            this.cmdStandby.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdStandby, "cmdStandby");
            this.cmdStandby.CornerRadius = 12;
            this.cmdStandby.Cursor = Cursors.Hand;
            this.cmdStandby.DriverAssignmentKeys = null;
            this.cmdStandby.FlatAppearance.BorderColor = SystemColors.MenuBar;
            this.cmdStandby.FlatAppearance.CheckedBackColor = SystemColors.MenuBar;
            this.cmdStandby.FlatAppearance.MouseDownBackColor = SystemColors.MenuBar;
            this.cmdStandby.FlatAppearance.MouseOverBackColor = SystemColors.MenuBar;
            this.cmdStandby.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdStandby.GradientPosition = 0.4F;
            this.cmdStandby.ImageAboveText = false;
            this.cmdStandby.IsAutoSizing = false;
            this.cmdStandby.IsSelectable = false;
            this.cmdStandby.IsSelected = false;
            this.cmdStandby.LoggingEnabled = true;
            this.cmdStandby.MirrorImage = false;
            this.cmdStandby.Name = "cmdStandby";
            this.cmdStandby.Password_Category = null;
            this.cmdStandby.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdStandby.Password_Name = null;
            this.cmdStandby.PrinterGroup_Category = null;
            this.cmdStandby.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdStandby.PrinterGroup_Name = null;
            this.cmdStandby.SupportedPrinter = null;
            this.cmdStandby.SuppressSelect = false;
            this.cmdStandby.SuppressUpdate = false;
            this.cmdStandby.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdStandby.TextCorrection = 0;
            this.cmdStandby.UpdateEnabled = true;
            this.cmdStandby.UseMouseOver = false;
            this.cmdStandby.UseVisualStyleBackColor = false;
            this.cmdStandby.VersionKey = null;
            this.cmdStandby.ViewMode = ViewMode.Normal;
            this.cmdStandby.Click += new EventHandler(this.cmdStandby_Click);
            // 
            // cmdConnect
            // 
            this.cmdConnect.BackColor = Color.Transparent;
            this.cmdConnect.ButtonImage = null;
            this.cmdConnect.ButtonText = "Verbinden";
            this.cmdConnect.CanGetFocus = true;
            this.cmdConnect.CenterText = true;
            this.cmdConnect.Color = SystemColors.ActiveCaption;
            this.cmdConnect.Color_Border = SystemColors.ControlDarkDark;
            this.cmdConnect.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdConnect.Color_Glow = SystemColors.InactiveCaption;
            this.cmdConnect.Color_Hover = SystemColors.Highlight;
            this.cmdConnect.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdConnect.Color_Selected_Border = Color.Yellow;
            this.cmdConnect.Color_Selected_Glow = Color.Yellow;
            this.cmdConnect.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdConnect, "cmdConnect");
            this.cmdConnect.CornerRadius = 12;
            this.cmdConnect.Cursor = Cursors.Hand;
            this.cmdConnect.DriverAssignmentKeys = null;
            this.cmdConnect.FlatAppearance.BorderColor = SystemColors.MenuBar;
            this.cmdConnect.FlatAppearance.CheckedBackColor = SystemColors.MenuBar;
            this.cmdConnect.FlatAppearance.MouseDownBackColor = SystemColors.MenuBar;
            this.cmdConnect.FlatAppearance.MouseOverBackColor = SystemColors.MenuBar;
            this.cmdConnect.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdConnect.GradientPosition = 0.4F;
            this.cmdConnect.ImageAboveText = false;
            this.cmdConnect.IsAutoSizing = false;
            this.cmdConnect.IsSelectable = false;
            this.cmdConnect.IsSelected = false;
            this.cmdConnect.LoggingEnabled = true;
            this.cmdConnect.MirrorImage = false;
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Password_Category = null;
            this.cmdConnect.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdConnect.Password_Name = null;
            this.cmdConnect.PrinterGroup_Category = null;
            this.cmdConnect.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdConnect.PrinterGroup_Name = null;
            this.cmdConnect.SupportedPrinter = null;
            this.cmdConnect.SuppressSelect = false;
            this.cmdConnect.SuppressUpdate = false;
            this.cmdConnect.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdConnect.TextCorrection = 0;
            this.cmdConnect.UpdateEnabled = true;
            this.cmdConnect.UseMouseOver = false;
            this.cmdConnect.UseVisualStyleBackColor = false;
            this.cmdConnect.VersionKey = null;
            this.cmdConnect.ViewMode = ViewMode.Normal;
            this.cmdConnect.Click += new EventHandler(this.cmdConnect_Click);
            // 
            // gradientTitleBar1
            // 
            this.gradientTitleBar1.ColorDark = SystemColors.ActiveCaption;
            this.gradientTitleBar1.ColorLight = SystemColors.InactiveCaption;
            this.gradientTitleBar1.Controls.Add(this.lblClose);
            this.gradientTitleBar1.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.gradientTitleBar1, "gradientTitleBar1");
            this.gradientTitleBar1.GradientPosition = 0.8F;
            this.gradientTitleBar1.Name = "gradientTitleBar1";
            // 
            // lblClose
            // 
            resources.ApplyResources(this.lblClose, "lblClose");
            this.lblClose.BackColor = Color.Transparent;
            this.lblClose.Name = "lblClose";
            this.lblClose.Click += new EventHandler(this.lblClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Transparent;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = SystemColors.ActiveCaptionText;
            this.lblTitle.Name = "lblTitle";
            // 
            // PrinterAction
            // 
            this.AcceptButton = this.cmdClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaptionText;
            this.CancelButton = this.cmdClose;
            this.Controls.Add(this.pnlContent);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinterAction";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.pnlContent.ResumeLayout(false);
            this.flOptions.ResumeLayout(false);
            this.gradientTitleBar1.ResumeLayout(false);
            this.gradientTitleBar1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
