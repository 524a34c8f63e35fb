/*
 * Service panel for changing the printer model and MAC ID, and for restoring Resource.json from
 * its .init copy. The driver-taking constructor builds the controls, fills the model list, then
 * reads the driver's MAC ID and printer ID into the controls and records them as starting values.
 * cmdApply_Click compares the controls with those starting values, writes the MAC ID if the box
 * was unlocked, and sends the chosen model as a PMI sequence. It reboots the printer when both
 * checks report success. Unlocking the MAC ID box and the password reset each require
 * Password.EnsureCynezaServicePassword to pass first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorviNor.Buttons;
using ac.NGLibrary;
using System.IO;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Panel whose combo indexes and PrinterTypeEnum values must stay in step across AddPrinters,
    /// GetPrinterConfig and cmdApply_Click.
    /// </summary>
    public class TechnicalServicePanel : SubPanel
    {
        private FlexButton cmdApply;

        private Label lbMACID;
        private Label lblModel;
        private Label labInfo;
        private Label label1;
        private TextBox txtMACID;
        private GroupBox groupBox1;
        private ComboBox cboModel;
        private FlexButton btnService;
        /// <summary>
        /// Shown only when Program.Touch is set (see the driver constructor).
        /// </summary>
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private FlexButton btnPasswordReset;

        /// <summary>
        /// Snapshot of the MAC ID taken by GetPrinterConfig; cmdApply_Click uses it to tell whether
        /// anything changed.
        /// </summary>
        private string initialMACID = "";
        /// <summary>
        /// Combo index taken by GetPrinterConfig, or -1 if the driver's printer ID matched no case.
        /// </summary>
        private int initialModel = -1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Numeric values are the IDs read from Driver.PrinterID and sent in the PMI sequence, so
        /// casting between the two relies on them matching exactly.
        /// </summary>
        public enum PrinterTypeEnum
        {
            UNDEFINED = 0,
            _53XL40 = 14,
            _53XL80 = 16,
            _53XLCR = 15,
            _53XLCL = 17,
            _25XL40 = 18,
            _53XL5000C = 23,
            _53XL5000 = 22,
            _106XL5000 = 60,
            _106XL5000C = 61
        }

        /// <summary>
        /// Only builds the controls and the model list; it does no translation and reads nothing
        /// from a driver.
        /// </summary>
        public TechnicalServicePanel()
            : base()
        {
            InitializeComponent();
            AddPrinters();
        }

        public TechnicalServicePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // A wait cursor and message are shown, and DoEvents lets them paint before the slower
            // setup below blocks the UI thread.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            ac.aControl.MessageBoxes.WaitMessage wait = new ac.aControl.MessageBoxes.WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false, null);
            wait.Show();
            wait.Refresh();
            System.Windows.Forms.Application.DoEvents();
            
            // Order matters: cboModel must exist before AddPrinters fills it, and the list must be
            // filled before GetPrinterConfig picks an index.
            InitializeComponent();
            AddPrinters();
            SetTranslation();
            GetPrinterConfig();
            
            touchKeyboard1.Visible = Program.Touch;
            touchKeyboard1.BackColor = this.BackColor;
            touchKeyboard1.SetColor();
            wait.Close();
            driver.CheckButtons(this.Controls);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursor.Current;
        }

        /// <summary>
        /// Items are added in the order the index switches expect: 0 is 53XL40 through 6 is
        /// XL5000-CM, and 7 and 8 are the XL5004 entries.
        /// </summary>
        private void AddPrinters()
        {
            cboModel.Items.Clear();
            cboModel.Items.AddRange(new string[] { "53XL40", "53XLC-R", "53XL80", "53XLC-L", "25XL40", "XL5000", "XL5000-CM" });
            if (FormController != null && FormController.Driver != null)
            {
                string Firmware = FormController.Driver.Firmware;
                // The Substring call needs a firmware string of at least seven characters.
                if (Firmware.StartsWith("XLU"))
                {
                    // Example: "XLU1.70" gives Substring(3,4) = "1.70", which becomes "170" once
                    // the dot is removed, so 170 > 164 and the two XL5004 entries are added.
                    int FirmwareBlock = Functions.Val(Firmware.Substring(3, 4).Replace(".", ""));
                    if (FirmwareBlock > 164)
                    {
                        cboModel.Items.AddRange(new string[] { "XL5004", "XL5004-CM" });
                    }
                }
            }
        }

        /// <summary>
        /// Maps the driver's printer ID to a combo index; indexes 7 and 8 refer to the entries
        /// AddPrinters adds only for the matching firmware.
        /// </summary>
        private void GetPrinterConfig()
        {
            txtMACID.Text = FormController.Driver.MACID;

            switch ((PrinterTypeEnum)FormController.Driver.PrinterID)
            {
                case PrinterTypeEnum._53XL40:
                    this.cboModel.SelectedIndex = 0;
                    break;
                case PrinterTypeEnum._53XLCR:
                    this.cboModel.SelectedIndex = 1;
                    break;
                case PrinterTypeEnum._53XL80:
                    this.cboModel.SelectedIndex = 2;
                    break;
                case PrinterTypeEnum._53XLCL:
                    this.cboModel.SelectedIndex = 3;
                    break;
                case PrinterTypeEnum._25XL40:
                    this.cboModel.SelectedIndex = 4;
                    break;
                case PrinterTypeEnum._53XL5000:
                    this.cboModel.SelectedIndex = 5;
                    break;
                case PrinterTypeEnum._53XL5000C:
                    this.cboModel.SelectedIndex = 6;
                    break;
                case PrinterTypeEnum._106XL5000:
                    this.cboModel.SelectedIndex = 7;
                    break;
                case PrinterTypeEnum._106XL5000C:
                    this.cboModel.SelectedIndex = 8;
                    break;
            }

            // Taken after the switch, so an unmatched ID records whatever index the combo already
            // held.
            initialModel = cboModel.SelectedIndex;
            initialMACID = txtMACID.Text;
        }

        public override void SetTranslation()
        {
            this.PanelTitle = NGResource.StrTechnicalService;
            this.label1.Text = NGResource.StrTechnicalService;
            this.cmdApply.ControlText = NGResource.StrApply;
            this.labInfo.Text = NGResource.StrTechnicalServiceInfo;

            this.lblModel.Text = NGResource.StrPrinterType;
            this.lbMACID.Text = NGResource.StrMACID;
            this.btnPasswordReset.Text = NGResource.StrReset + " " + NGResource.StrPassword;
        }

        private void TechnicalServicePanel_Load(object sender, EventArgs e)
        {

        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // Nothing is sent or rebooted when neither the model nor the MAC ID differs from the
            // values recorded by GetPrinterConfig.
            if ((initialModel == cboModel.SelectedIndex) && (initialMACID == txtMACID.Text)) return;
            ac.aControl.MessageBoxes.WaitMessage wait = new ac.aControl.MessageBoxes.WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait, false, null);
            wait.Show();
            wait.Refresh();
            wait.TopMost = false;
            cmdApply.Enabled = false;
            System.Windows.Forms.Application.DoEvents();
            bool succMACID = false;
            bool succPrinterType = false;
            if (FormController != null && FormController.Driver != null)
            {
                PrinterDriver.PrinterType initialPrinterType = FormController.Driver.PrinterID;
                // The MAC ID is written only once btnService_Click has unlocked the box; otherwise
                // that part counts as successful.
                if (txtMACID.Enabled)
                {
                    this.FormController.Driver.MACID = txtMACID.Text;
                    // Success means reading the MAC ID back from the driver returns exactly the
                    // text that was written.
                    succMACID = this.FormController.Driver.MACID == txtMACID.Text;
                }
                else
                {
                    succMACID = true;
                }
                var pt = TechnicalServicePanel.PrinterTypeEnum.UNDEFINED;
                // This is the reverse of the mapping in GetPrinterConfig; an unmatched index, such
                // as -1, leaves pt as UNDEFINED (0).
                switch (this.cboModel.SelectedIndex)
                {
                    case 0:
                        pt = TechnicalServicePanel.PrinterTypeEnum._53XL40;
                        break;
                    case 1:
                        pt = TechnicalServicePanel.PrinterTypeEnum._53XLCR;
                        break;
                    case 2:
                        pt = TechnicalServicePanel.PrinterTypeEnum._53XL80;
                        break;
                    case 3:
                        pt = TechnicalServicePanel.PrinterTypeEnum._53XLCL;
                        break;
                    case 4:
                        pt = TechnicalServicePanel.PrinterTypeEnum._25XL40;
                        break;
                    case 5:
                        pt = TechnicalServicePanel.PrinterTypeEnum._53XL5000;
                        break;
                    case 6:
                        pt = TechnicalServicePanel.PrinterTypeEnum._53XL5000C;
                        break;
                    case 7:
                        pt = TechnicalServicePanel.PrinterTypeEnum._106XL5000;
                        break;
                    case 8:
                        pt = TechnicalServicePanel.PrinterTypeEnum._106XL5000C;
                        break;
                }
                // Example: index 5 selects _53XL5000, so the sequence sent is "<PMI,1,22>".
                PrinterDriver.SendSequence(String.Format("<PMI,1,{0}>", (int)pt));
                // Gives the printer a second before its printer ID is read back and compared with
                // the value captured before sending.
                System.Threading.Thread.Sleep(1000);
                PrinterDriver.PrinterType changedPrinterType = (PrinterDriver.PrinterType)FormController.Driver.PrinterID;
                succPrinterType = changedPrinterType == initialPrinterType;
            }
            // The reboot happens only when both flags are true; on failure each failing part shows
            // its own message, so both may appear.
            if (succPrinterType && succMACID)
            {
                ac.Controls.LogManager.GetInstance().AppendLogEntry("Change technical service: success", "AppLog", "Program", true);
                ShowMsgValueAssumed();
                if (this.FormController != null && FormController.Driver != null)  FormController.RebootPrinter(true);
            }
            else
            {
                if (!succMACID) ShowErrorMsg(NGResource.MsgWrongMACID);
                if (!succPrinterType) ShowErrorMsg(NGResource.MsgErrorOnTransfer +" "+ cboModel.Text);
            }
            wait.Close();
            // Re-enabled on both the success and failure paths, after the wait message closes.
            cmdApply.Enabled = true;
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void numericPad_Load(object sender, EventArgs e)
        {

        }

        private void btnService_Click(object sender, EventArgs e)
        {
            // The MAC ID box starts disabled and greyed, and is enabled only after the service
            // password check passes.
            if (!Password.EnsureCynezaServicePassword(btnService)) return;
            txtMACID.Enabled = true;
            txtMACID.BackColor = SystemColors.Window;
        }

        private void txtMACID_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text resets the caret, so its position is saved and restored around the
            // upper-casing.
            int caret = txtMACID.SelectionStart;
            txtMACID.Text = txtMACID.Text.ToUpper();
            txtMACID.SelectionStart = caret;
        }

        /// <summary>
        /// Needs the service password and a Yes answer, then overwrites Resource.json with
        /// Resource.json.init and restarts through FormController.Reboot.
        /// </summary>
        private void btnPasswordReset_Click(object sender, EventArgs e)
        {
            if (!Password.EnsureCynezaServicePassword(btnPasswordReset)) return;
            var msg = NGResource.StrReset + " " + NGResource.StrPassword;
            ac.aControl.MessageBoxes.YesNoMessage m = new ac.aControl.MessageBoxes.YesNoMessage(msg, "", "", "");
            var res = m.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.Yes)
            {
                var path = Program.ApplicationDataPath();
                // Makes sure a separator sits between the data path and the file names.
                if (!path.EndsWith(Program.PathSep)) path += Program.PathSep;
                var source = path + "Resource.json.init";
                var dest = path + "Resource.json";
                // When the .init file is missing, nothing is copied and no message or reboot
                // follows.
                if (File.Exists(source))
                {
                    // The third argument lets the copy replace an existing Resource.json.
                    File.Copy(source, dest, true);
                    System.Threading.Thread.Sleep(1000);
                    ac.Controls.LogManager.GetInstance().AppendLogEntry("Reset technical service password: success", "AppLog", "Program", true);
                    ShowMsgValueAssumed();
                    if (this.FormController != null) this.FormController.Reboot();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the TextChanged, Click and Load handlers; the resources
        /// file supplies the layout, while SetTranslation later replaces the hard-coded texts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TechnicalServicePanel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboModel = new System.Windows.Forms.ComboBox();
            this.txtMACID = new System.Windows.Forms.TextBox();
            this.lbMACID = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.btnService = new TorviNor.Buttons.FlexButton();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.labInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.btnPasswordReset = new TorviNor.Buttons.FlexButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cboModel);
            this.groupBox1.Controls.Add(this.txtMACID);
            this.groupBox1.Controls.Add(this.lbMACID);
            this.groupBox1.Controls.Add(this.lblModel);
            this.groupBox1.Controls.Add(this.btnService);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cboModel
            // 
            this.cboModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboModel, "cboModel");
            this.cboModel.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cboModel.FormattingEnabled = true;
            this.cboModel.Name = "cboModel";
            // 
            // txtMACID
            // 
            this.txtMACID.BackColor = System.Drawing.SystemColors.Menu;
            resources.ApplyResources(this.txtMACID, "txtMACID");
            this.txtMACID.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtMACID.Name = "txtMACID";
            this.txtMACID.TextChanged += new System.EventHandler(this.txtMACID_TextChanged);
            // 
            // lbMACID
            // 
            resources.ApplyResources(this.lbMACID, "lbMACID");
            this.lbMACID.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbMACID.Name = "lbMACID";
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblModel.Name = "lblModel";
            // 
            // btnService
            // 
            resources.ApplyResources(this.btnService, "btnService");
            this.btnService.BackColor = System.Drawing.Color.Transparent;
            this.btnService.ButtonImage = null;
            this.btnService.ButtonText = "..";
            this.btnService.CanGetFocus = true;
            this.btnService.CenterText = true;
            this.btnService.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnService.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnService.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnService.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnService.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnService.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnService.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnService.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnService.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnService.CornerRadius = 12;
            this.btnService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnService.DriverAssignmentKeys = null;
            this.btnService.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnService.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnService.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnService.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnService.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnService.GradientPosition = 0.4F;
            this.btnService.ImageAboveText = false;
            this.btnService.IsAutoSizing = false;
            this.btnService.IsSelectable = false;
            this.btnService.IsSelected = false;
            this.btnService.LoggingEnabled = true;
            this.btnService.MirrorImage = false;
            this.btnService.Name = "btnService";
            this.btnService.Password_Category = null;
            this.btnService.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnService.Password_Name = null;
            this.btnService.PrinterGroup_Category = null;
            this.btnService.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnService.PrinterGroup_Name = null;
            this.btnService.SupportedPrinter = null;
            this.btnService.SuppressSelect = false;
            this.btnService.SuppressUpdate = false;
            this.btnService.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnService.TextCorrection = 0;
            this.btnService.UpdateEnabled = true;
            this.btnService.UseMouseOver = true;
            this.btnService.UseVisualStyleBackColor = false;
            this.btnService.VersionKey = null;
            this.btnService.ViewMode = 0;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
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
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = 0;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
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
            // touchKeyboard1
            // 
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.CharsetIndex = 0;
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // btnPasswordReset
            // 
            resources.ApplyResources(this.btnPasswordReset, "btnPasswordReset");
            this.btnPasswordReset.BackColor = System.Drawing.Color.Transparent;
            this.btnPasswordReset.BackImage = global::ac.aControl.Properties.Resources._001_45;
            this.btnPasswordReset.ButtonImage = global::ac.aControl.Properties.Resources._001_45;
            this.btnPasswordReset.ButtonText = "Reset Passwords";
            this.btnPasswordReset.CanGetFocus = true;
            this.btnPasswordReset.CenterText = true;
            this.btnPasswordReset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnPasswordReset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnPasswordReset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnPasswordReset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnPasswordReset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnPasswordReset.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnPasswordReset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnPasswordReset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnPasswordReset.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnPasswordReset.CornerRadius = 12;
            this.btnPasswordReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPasswordReset.DriverAssignmentKeys = null;
            this.btnPasswordReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnPasswordReset.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnPasswordReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnPasswordReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnPasswordReset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnPasswordReset.GradientPosition = 0.4F;
            this.btnPasswordReset.ImageAboveText = false;
            this.btnPasswordReset.IsAutoSizing = false;
            this.btnPasswordReset.IsSelectable = false;
            this.btnPasswordReset.IsSelected = false;
            this.btnPasswordReset.LoggingEnabled = true;
            this.btnPasswordReset.MirrorImage = false;
            this.btnPasswordReset.Name = "btnPasswordReset";
            this.btnPasswordReset.Password_Category = null;
            this.btnPasswordReset.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnPasswordReset.Password_Name = null;
            this.btnPasswordReset.PrinterGroup_Category = null;
            this.btnPasswordReset.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnPasswordReset.PrinterGroup_Name = null;
            this.btnPasswordReset.SupportedPrinter = null;
            this.btnPasswordReset.SuppressSelect = false;
            this.btnPasswordReset.SuppressUpdate = false;
            this.btnPasswordReset.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnPasswordReset.TextCorrection = 0;
            this.btnPasswordReset.UpdateEnabled = true;
            this.btnPasswordReset.UseMouseOver = true;
            this.btnPasswordReset.UseVisualStyleBackColor = false;
            this.btnPasswordReset.VersionKey = null;
            this.btnPasswordReset.ViewMode = 0;
            this.btnPasswordReset.Click += new System.EventHandler(this.btnPasswordReset_Click);
            // 
            // TechnicalServicePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.btnPasswordReset);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "TechnicalServicePanel";
            this.PanelTitle = "Netzwerkkarte";
            this.Load += new System.EventHandler(this.TechnicalServicePanel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
