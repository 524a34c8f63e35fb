/*
 * Lets the user choose how the printer is connected (serial, Ethernet or USB) and stores the
 * choice on the printer driver as a code string: "0" for serial, "1" for Ethernet and "2" for USB.
 * On load, the driver's current code decides which of three toggle buttons is selected and what
 * the mode label shows. Each toggle's click handler clears the other two. Apply maps the selected
 * button back to a code, writes it, reboots the printer and shows a message. SetTranslation fills
 * in localized texts and shows the USB option only for some printer series, moving the other
 * buttons up when it is hidden.
 */
namespace ac.aControl.NGForms.Panels.ParameterForms
{
    using ac.aControl;
    using ac.aControl.Classes.HelpWrappers;
    using ac.aControl.Classes.PrinterObject;
    using ac.aControl.MessageBoxes;
    using ac.aControl.NGResources;
    using ac.Controls;
    using ac.NGLibrary;
    using TorviNor.Buttons;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class NetworkFittedPanel : SubPanel
    {
        private FlexButton cmdApply;
        private FlexButton cmdEthernet;
        /// <summary>
        /// Has no click handler here; SetTranslation uses its Top as the spot cmdEthernet moves to
        /// when USB is hidden, and cmdSerial1 serves cmdSerial the same way.
        /// </summary>
        private FlexButton cmdEthernet1;
        private FlexButton cmdSerial;
        private FlexButton cmdSerial1;
        private FlexButton cmdUSB;
        private IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labInfo;
        private System.Windows.Forms.Label labMode;
        private Panel panel1;

        /// <summary>
        /// Skips SetTranslation, so the designer's German texts stay and USB visibility is left as
        /// the designer set it.
        /// </summary>
        public NetworkFittedPanel()
        {
            this.InitializeComponent();
        }

        public NetworkFittedPanel(PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            this.InitializeComponent();
            this.SetTranslation();
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // Disabled while the change and reboot run so a second click cannot start another
            // apply; it is enabled again at the end, even after a logged exception.
            this.cmdApply.Enabled = false;
            WaitMessage message = null;
            message = new WaitMessage(NGResource.StrPleaseWait, false, null);
            message.Show(this);
            // Lets the wait message paint before the blocking work below starts.
            Application.DoEvents();
            // USB is checked last, so it wins if both Ethernet and USB are selected; with nothing
            // selected the code stays "0" (serial).
            string networkFitted = "0";
            if (this.cmdEthernet.IsSelected)
            {
                networkFitted = "1";
            }
            if (this.cmdUSB.IsSelected)
            {
                networkFitted = "2";
            }
            HardwareHistoryManager.getInstance().addHistoryEntry(base.FormController.Printer, base.PrinterDriver);
            base.PrinterDriver.NetworkFitted = networkFitted;
            // The label reads the value back from the driver; any code other than "0" or "2" is
            // shown as Ethernet.
            string str = base.PrinterDriver.NetworkFitted;
            if (str == "0")
            {
                this.labMode.Text = NGResource.StrSerial;
            }
            else if (str == "2")
            {
                this.labMode.Text = NGResource.StrUSB;
            }
            else
            {
                this.labMode.Text = NGResource.StrEthernet;
            }
            // Closed before the reboot so the message is not left open during reboot or logoff.
            message.Close();
            try
            {
                base.FormController.RebootPrinter(true, false, false);
                // With an empty IVIEWMode the user is logged off; otherwise the main application
                // form is brought forward. An exception here skips the value message and is only
                // logged.
                if (Program.IVIEWMode.Length == 0)
                {
                    Password.Logoff(true, "NetworkApply");
                }
                if (Program.IVIEWMode.Length > 0)
                {
                    ApplicationForm.DefInstance.BringToFront();
                }
                this.ShowMsgValueAssumed();
            }
            catch (Exception exception)
            {
                Logger.Log(exception, "", this);
            }
            this.cmdApply.Enabled = true;
        }

        private void cmdEthernet_Click(object sender, EventArgs e)
        {
            this.cmdSerial.IsSelected = false;
            this.cmdUSB.IsSelected = false;
        }

        private void cmdSerial_Click(object sender, EventArgs e)
        {
            this.cmdEthernet.IsSelected = false;
            this.cmdUSB.IsSelected = false;
        }

        private void cmdUSB_Click(object sender, EventArgs e)
        {
            this.cmdSerial.IsSelected = false;
            this.cmdEthernet.IsSelected = false;
            // Unlike the other two handlers, this one also marks its own button as selected.
            this.cmdUSB.IsSelected = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(NetworkFittedPanel));
            this.cmdApply = new FlexButton();
            this.panel1 = new Panel();
            this.cmdSerial1 = new FlexButton();
            this.cmdEthernet1 = new FlexButton();
            this.cmdUSB = new FlexButton();
            this.cmdSerial = new FlexButton();
            this.cmdEthernet = new FlexButton();
            this.labMode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = Color.Transparent;
            this.cmdApply.BackImage = Properties.Resources._001_06;
            this.cmdApply.ButtonImage = Properties.Resources._001_06;
            this.cmdApply.ButtonText = "Übernehmen";
            this.cmdApply.CanGetFocus = true;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = SystemColors.ControlDarkDark;
            this.cmdApply.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = SystemColors.Highlight;
            this.cmdApply.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdApply.Color_Selected_Border = Color.Yellow;
            this.cmdApply.Color_Selected_Glow = Color.Yellow;
            this.cmdApply.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdApply.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4f;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ViewMode.Green;
            this.cmdApply.Click += new EventHandler(this.cmdApply_Click);
            manager.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cmdSerial1);
            this.panel1.Controls.Add(this.cmdEthernet1);
            this.panel1.Controls.Add(this.cmdUSB);
            this.panel1.Controls.Add(this.cmdSerial);
            this.panel1.Controls.Add(this.cmdEthernet);
            this.panel1.Name = "panel1";
            manager.ApplyResources(this.cmdSerial1, "cmdSerial1");
            this.cmdSerial1.BackColor = Color.Transparent;
            this.cmdSerial1.ButtonImage = null;
            this.cmdSerial1.ButtonText = "RS232 Seriell";
            this.cmdSerial1.CanGetFocus = true;
            this.cmdSerial1.CenterText = true;
            this.cmdSerial1.Color = SystemColors.ActiveCaption;
            this.cmdSerial1.Color_Border = SystemColors.ControlDarkDark;
            this.cmdSerial1.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdSerial1.Color_Glow = SystemColors.InactiveCaption;
            this.cmdSerial1.Color_Hover = SystemColors.Highlight;
            this.cmdSerial1.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdSerial1.Color_Selected_Border = Color.Yellow;
            this.cmdSerial1.Color_Selected_Glow = Color.Yellow;
            this.cmdSerial1.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdSerial1.CornerRadius = 12;
            this.cmdSerial1.Cursor = Cursors.Hand;
            this.cmdSerial1.DriverAssignmentKeys = null;
            this.cmdSerial1.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial1.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial1.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial1.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial1.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdSerial1.GradientPosition = 0.4f;
            this.cmdSerial1.ImageAboveText = false;
            this.cmdSerial1.IsAutoSizing = true;
            this.cmdSerial1.IsSelectable = true;
            this.cmdSerial1.IsSelected = false;
            this.cmdSerial1.LoggingEnabled = true;
            this.cmdSerial1.MirrorImage = false;
            this.cmdSerial1.Name = "cmdSerial1";
            this.cmdSerial1.Password_Category = null;
            this.cmdSerial1.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSerial1.Password_Name = null;
            this.cmdSerial1.PrinterGroup_Category = null;
            this.cmdSerial1.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSerial1.PrinterGroup_Name = null;
            this.cmdSerial1.SupportedPrinter = null;
            this.cmdSerial1.SuppressSelect = false;
            this.cmdSerial1.SuppressUpdate = false;
            this.cmdSerial1.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdSerial1.TextCorrection = 0;
            this.cmdSerial1.UpdateEnabled = true;
            this.cmdSerial1.UseMouseOver = false;
            this.cmdSerial1.UseVisualStyleBackColor = false;
            this.cmdSerial1.VersionKey = null;
            this.cmdSerial1.ViewMode = ViewMode.Green;
            manager.ApplyResources(this.cmdEthernet1, "cmdEthernet1");
            this.cmdEthernet1.BackColor = Color.Transparent;
            this.cmdEthernet1.ButtonImage = null;
            this.cmdEthernet1.ButtonText = "Ethernet";
            this.cmdEthernet1.CanGetFocus = true;
            this.cmdEthernet1.CenterText = true;
            this.cmdEthernet1.Color = SystemColors.ActiveCaption;
            this.cmdEthernet1.Color_Border = SystemColors.ControlDarkDark;
            this.cmdEthernet1.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdEthernet1.Color_Glow = SystemColors.InactiveCaption;
            this.cmdEthernet1.Color_Hover = SystemColors.Highlight;
            this.cmdEthernet1.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdEthernet1.Color_Selected_Border = Color.Yellow;
            this.cmdEthernet1.Color_Selected_Glow = Color.Yellow;
            this.cmdEthernet1.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdEthernet1.CornerRadius = 12;
            this.cmdEthernet1.Cursor = Cursors.Hand;
            this.cmdEthernet1.DriverAssignmentKeys = null;
            this.cmdEthernet1.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet1.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet1.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet1.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet1.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdEthernet1.GradientPosition = 0.4f;
            this.cmdEthernet1.ImageAboveText = false;
            this.cmdEthernet1.IsAutoSizing = true;
            this.cmdEthernet1.IsSelectable = true;
            this.cmdEthernet1.IsSelected = false;
            this.cmdEthernet1.LoggingEnabled = true;
            this.cmdEthernet1.MirrorImage = false;
            this.cmdEthernet1.Name = "cmdEthernet1";
            this.cmdEthernet1.Password_Category = null;
            this.cmdEthernet1.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEthernet1.Password_Name = null;
            this.cmdEthernet1.PrinterGroup_Category = null;
            this.cmdEthernet1.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEthernet1.PrinterGroup_Name = null;
            this.cmdEthernet1.SupportedPrinter = null;
            this.cmdEthernet1.SuppressSelect = false;
            this.cmdEthernet1.SuppressUpdate = false;
            this.cmdEthernet1.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdEthernet1.TextCorrection = 0;
            this.cmdEthernet1.UpdateEnabled = true;
            this.cmdEthernet1.UseMouseOver = false;
            this.cmdEthernet1.UseVisualStyleBackColor = false;
            this.cmdEthernet1.VersionKey = null;
            this.cmdEthernet1.ViewMode = ViewMode.Green;
            manager.ApplyResources(this.cmdUSB, "cmdUSB");
            this.cmdUSB.BackColor = Color.Transparent;
            this.cmdUSB.ButtonImage = null;
            this.cmdUSB.ButtonText = "USB";
            this.cmdUSB.CanGetFocus = true;
            this.cmdUSB.CenterText = true;
            this.cmdUSB.Color = SystemColors.ActiveCaption;
            this.cmdUSB.Color_Border = SystemColors.ControlDarkDark;
            this.cmdUSB.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdUSB.Color_Glow = SystemColors.InactiveCaption;
            this.cmdUSB.Color_Hover = SystemColors.Highlight;
            this.cmdUSB.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdUSB.Color_Selected_Border = Color.Yellow;
            this.cmdUSB.Color_Selected_Glow = Color.Yellow;
            this.cmdUSB.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdUSB.CornerRadius = 12;
            this.cmdUSB.Cursor = Cursors.Hand;
            this.cmdUSB.DriverAssignmentKeys = null;
            this.cmdUSB.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdUSB.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.cmdUSB.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdUSB.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdUSB.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdUSB.GradientPosition = 0.4f;
            this.cmdUSB.ImageAboveText = false;
            this.cmdUSB.IsAutoSizing = true;
            this.cmdUSB.IsSelectable = true;
            this.cmdUSB.IsSelected = false;
            this.cmdUSB.LoggingEnabled = true;
            this.cmdUSB.MirrorImage = false;
            this.cmdUSB.Name = "cmdUSB";
            this.cmdUSB.Password_Category = null;
            this.cmdUSB.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUSB.Password_Name = null;
            this.cmdUSB.PrinterGroup_Category = null;
            this.cmdUSB.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUSB.PrinterGroup_Name = null;
            this.cmdUSB.SupportedPrinter = null;
            this.cmdUSB.SuppressSelect = false;
            this.cmdUSB.SuppressUpdate = false;
            this.cmdUSB.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdUSB.TextCorrection = 0;
            this.cmdUSB.UpdateEnabled = true;
            this.cmdUSB.UseMouseOver = false;
            this.cmdUSB.UseVisualStyleBackColor = false;
            this.cmdUSB.VersionKey = null;
            this.cmdUSB.ViewMode = ViewMode.Green;
            this.cmdUSB.Click += new EventHandler(this.cmdUSB_Click);
            manager.ApplyResources(this.cmdSerial, "cmdSerial");
            this.cmdSerial.BackColor = Color.Transparent;
            this.cmdSerial.ButtonImage = null;
            this.cmdSerial.ButtonText = "RS232 Seriell";
            this.cmdSerial.CanGetFocus = true;
            this.cmdSerial.CenterText = true;
            this.cmdSerial.Color = SystemColors.ActiveCaption;
            this.cmdSerial.Color_Border = SystemColors.ControlDarkDark;
            this.cmdSerial.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdSerial.Color_Glow = SystemColors.InactiveCaption;
            this.cmdSerial.Color_Hover = SystemColors.Highlight;
            this.cmdSerial.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdSerial.Color_Selected_Border = Color.Yellow;
            this.cmdSerial.Color_Selected_Glow = Color.Yellow;
            this.cmdSerial.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdSerial.CornerRadius = 12;
            this.cmdSerial.Cursor = Cursors.Hand;
            this.cmdSerial.DriverAssignmentKeys = null;
            this.cmdSerial.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdSerial.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdSerial.GradientPosition = 0.4f;
            this.cmdSerial.ImageAboveText = false;
            this.cmdSerial.IsAutoSizing = true;
            this.cmdSerial.IsSelectable = true;
            this.cmdSerial.IsSelected = false;
            this.cmdSerial.LoggingEnabled = true;
            this.cmdSerial.MirrorImage = false;
            this.cmdSerial.Name = "cmdSerial";
            this.cmdSerial.Password_Category = null;
            this.cmdSerial.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSerial.Password_Name = null;
            this.cmdSerial.PrinterGroup_Category = null;
            this.cmdSerial.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSerial.PrinterGroup_Name = null;
            this.cmdSerial.SupportedPrinter = null;
            this.cmdSerial.SuppressSelect = false;
            this.cmdSerial.SuppressUpdate = false;
            this.cmdSerial.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdSerial.TextCorrection = 0;
            this.cmdSerial.UpdateEnabled = true;
            this.cmdSerial.UseMouseOver = false;
            this.cmdSerial.UseVisualStyleBackColor = false;
            this.cmdSerial.VersionKey = null;
            this.cmdSerial.ViewMode = ViewMode.Green;
            this.cmdSerial.Click += new EventHandler(this.cmdSerial_Click);
            manager.ApplyResources(this.cmdEthernet, "cmdEthernet");
            this.cmdEthernet.BackColor = Color.Transparent;
            this.cmdEthernet.ButtonImage = null;
            this.cmdEthernet.ButtonText = "Ethernet";
            this.cmdEthernet.CanGetFocus = true;
            this.cmdEthernet.CenterText = true;
            this.cmdEthernet.Color = SystemColors.ActiveCaption;
            this.cmdEthernet.Color_Border = SystemColors.ControlDarkDark;
            this.cmdEthernet.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdEthernet.Color_Glow = SystemColors.InactiveCaption;
            this.cmdEthernet.Color_Hover = SystemColors.Highlight;
            this.cmdEthernet.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdEthernet.Color_Selected_Border = Color.Yellow;
            this.cmdEthernet.Color_Selected_Glow = Color.Yellow;
            this.cmdEthernet.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdEthernet.CornerRadius = 12;
            this.cmdEthernet.Cursor = Cursors.Hand;
            this.cmdEthernet.DriverAssignmentKeys = null;
            this.cmdEthernet.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdEthernet.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdEthernet.GradientPosition = 0.4f;
            this.cmdEthernet.ImageAboveText = false;
            this.cmdEthernet.IsAutoSizing = true;
            this.cmdEthernet.IsSelectable = true;
            this.cmdEthernet.IsSelected = false;
            this.cmdEthernet.LoggingEnabled = true;
            this.cmdEthernet.MirrorImage = false;
            this.cmdEthernet.Name = "cmdEthernet";
            this.cmdEthernet.Password_Category = null;
            this.cmdEthernet.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEthernet.Password_Name = null;
            this.cmdEthernet.PrinterGroup_Category = null;
            this.cmdEthernet.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEthernet.PrinterGroup_Name = null;
            this.cmdEthernet.SupportedPrinter = null;
            this.cmdEthernet.SuppressSelect = false;
            this.cmdEthernet.SuppressUpdate = false;
            this.cmdEthernet.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdEthernet.TextCorrection = 0;
            this.cmdEthernet.UpdateEnabled = true;
            this.cmdEthernet.UseMouseOver = false;
            this.cmdEthernet.UseVisualStyleBackColor = false;
            this.cmdEthernet.VersionKey = null;
            this.cmdEthernet.ViewMode = ViewMode.Green;
            this.cmdEthernet.Click += new EventHandler(this.cmdEthernet_Click);
            manager.ApplyResources(this.labMode, "labMode");
            this.labMode.ForeColor = SystemColors.ActiveCaptionText;
            this.labMode.Name = "labMode";
            manager.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            manager.ApplyResources(this.labInfo, "labInfo");
            this.labInfo.ForeColor = SystemColors.ActiveCaptionText;
            this.labInfo.Name = "labInfo";
            manager.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labInfo);
            this.MinimumSize = new Size(0x252, 0x228);
            this.Name = "NetworkFittedPanel";
            base.PanelTitle = "Netzwerkkarte";
            base.Load += new EventHandler(this.NetworkFittedPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Uses the same code mapping as apply: "0" selects serial, "2" selects USB, and any other
        /// value, including empty, falls back to Ethernet.
        /// </summary>
        private void NetworkFittedPanel_Load(object sender, EventArgs e)
        {
            string networkFitted = PrinterDriver.NetworkFitted;
            if (networkFitted == "0")
            {
                this.labMode.Text = NGResource.StrSerial;
                this.cmdSerial.IsSelected = true;
                this.cmdEthernet.IsSelected = false;
                this.cmdUSB.IsSelected = false;
            }
            else if (networkFitted == "2")
            {
                this.labMode.Text = NGResource.StrUSB;
                this.cmdSerial.IsSelected = false;
                this.cmdEthernet.IsSelected = false;
                this.cmdUSB.IsSelected = true;
            }
            else
            {
                this.labMode.Text = NGResource.StrEthernet;
                this.cmdEthernet.IsSelected = true;
                this.cmdSerial.IsSelected = false;
                this.cmdUSB.IsSelected = false;
            }
        }

        public override void SetTranslation()
        {
            this.PanelTitle = NGResource.StrNetworkFitted;
            this.label1.Text = NGResource.StrNetworkFitted;
            this.cmdApply.ControlText = NGResource.StrApply;
            this.labInfo.Text = NGResource.StrChooseBetween.Replace("%1", NGResource.StrEthernet).Replace("%2", NGResource.StrSerial);
            this.label2.Text = NGResource.StrSelected;
            this.cmdEthernet.ControlText = NGResource.StrEthernet;
            this.cmdSerial.ControlText = NGResource.StrSerial;
            this.cmdUSB.ControlText = NGResource.StrUSB;
            this.labInfo.Text = NGResource.StrChooseBetween.Replace("%1", NGResource.StrEthernet).Replace("%2", NGResource.StrSerial);
            // Hidden by default. It is shown for a 53 series printer that is not a C40 type, or
            // for any APC series printer. For example, a Dramelin_C40 in the 53 series stays
            // serial/Ethernet only.
            this.cmdUSB.Visible = false;
            if ((base.FormController != null) && (base.FormController.Printer != null))
            {
                PrinterDriver.PrinterType printerID = base.FormController.Driver.PrinterID;
                bool isC40Type = (printerID == PrinterDriver.PrinterType.Dramelin_C40) || (printerID == PrinterDriver.PrinterType.Dramelin_SC40) || (printerID == PrinterDriver.PrinterType.Dramelin_C40_Plus) || (printerID == PrinterDriver.PrinterType.Dramelin_SC40_Plus);
                if ((!isC40Type && (base.FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)) || (base.FormController.Printer.PrinterSeries == Printer.TYPE_APC_Series))
                {
                    this.cmdUSB.Visible = true;
                    // Lists USB with serial in the %2 slot of the hint text.
                    this.labInfo.Text = NGResource.StrChooseBetween.Replace("%1", NGResource.StrEthernet).Replace("%2", NGResource.StrSerial + ", " + NGResource.StrUSB);
                }
            }
            // Moves the two visible buttons up to the reference buttons' positions so no gap
            // remains where USB would be.
            if (!this.cmdUSB.Visible)
            {
                this.cmdEthernet.Top = this.cmdEthernet1.Top;
                this.cmdSerial.Top = this.cmdSerial1.Top;
            }
        }
    }
}
