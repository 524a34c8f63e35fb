namespace ac.aControl.NGForms.Panels
{
    using System.Windows.Forms;

    partial class FormatDefaults
    {
        /// <summary>
        ///  Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Declarations

        private ListBox lstFormats;
        private MaskedTextBox txtSlotNo;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private FlowLayoutPanel flowLayoutPanel1;
        private TorviNor.Buttons.FlexButton cmdFormatsPrinter;
        private TorviNor.Buttons.FlexButton cmdSetDefaults;
        private Label labCurrentFormat;
        private Label label1;
        private ComboBox cboQuickAccess;
        private SplitContainer scButtons;
        private SplitContainer scButtonsUp;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdUpSmall;
        private SplitContainer scButtonsDowm;
        private TorviNor.Buttons.FlexButton cmdDownSmall;
        private TorviNor.Buttons.FlexButton cmdDown;
        private Panel pnlListbox;
        private Panel pnlRed;
        private PictureBox pbFilterActive;
        private Label lbFilter;
        private TorviNor.Buttons.FlexButton cmdRemoveDefaults;
        private readonly ListBox _lstFormatsOriginal = new ListBox();
        private readonly ListBox _lstFormatsOriginalHDD = new ListBox();
        private readonly ListBox _lstFormatsOriginalUSB = new ListBox();
        public FormatSource Source = FormatSource.Printer;
        #endregion
        #region Dispose

        /// <summary>
        ///  Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Code généré par le Concepteur de composant

        /// <summary>
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        ///  le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatDefaults));
            this.txtSlotNo = new System.Windows.Forms.MaskedTextBox();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdFormatsPrinter = new TorviNor.Buttons.FlexButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labCurrentFormat = new System.Windows.Forms.Label();
            this.cmdSetDefaults = new TorviNor.Buttons.FlexButton();
            this.pnlListbox = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.scButtonsUp = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdUpSmall = new TorviNor.Buttons.FlexButton();
            this.scButtonsDowm = new System.Windows.Forms.SplitContainer();
            this.cmdDownSmall = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.cboQuickAccess = new System.Windows.Forms.ComboBox();
            this.pnlRed = new System.Windows.Forms.Panel();
            this.lbFilter = new System.Windows.Forms.Label();
            this.pbFilterActive = new System.Windows.Forms.PictureBox();
            this.lstFormats = new System.Windows.Forms.ListBox();
            this.cmdRemoveDefaults = new TorviNor.Buttons.FlexButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlListbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtonsUp)).BeginInit();
            this.scButtonsUp.Panel1.SuspendLayout();
            this.scButtonsUp.Panel2.SuspendLayout();
            this.scButtonsUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtonsDowm)).BeginInit();
            this.scButtonsDowm.Panel1.SuspendLayout();
            this.scButtonsDowm.Panel2.SuspendLayout();
            this.scButtonsDowm.SuspendLayout();
            this.pnlRed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterActive)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSlotNo
            // 
            resources.ApplyResources(this.txtSlotNo, "txtSlotNo");
            this.txtSlotNo.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtSlotNo.Name = "txtSlotNo";
            this.txtSlotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSlotNo_KeyDown);
            // 
            // touchNumPad
            // 
            resources.ApplyResources(this.touchNumPad, "touchNumPad");
            this.touchNumPad.BackColor = System.Drawing.Color.Transparent;
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cmdFormatsPrinter);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // cmdFormatsPrinter
            // 
            this.cmdFormatsPrinter.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsPrinter.ButtonImage = null;
            this.cmdFormatsPrinter.ControlText = " Drucksystem";
            this.cmdFormatsPrinter.CanGetFocus = true;
            this.cmdFormatsPrinter.CenterText = true;
            this.cmdFormatsPrinter.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatsPrinter.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatsPrinter.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsPrinter.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsPrinter.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatsPrinter.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdFormatsPrinter.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatsPrinter.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatsPrinter.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdFormatsPrinter, "cmdFormatsPrinter");
            this.cmdFormatsPrinter.CornerRadius = 12;
            this.cmdFormatsPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatsPrinter.DriverAssignmentKeys = null;
            this.cmdFormatsPrinter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsPrinter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsPrinter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsPrinter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsPrinter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFormatsPrinter.GradientPosition = 0.4F;
            this.cmdFormatsPrinter.ImageAboveText = false;
            this.cmdFormatsPrinter.IsAutoSizing = false;
            this.cmdFormatsPrinter.IsSelectable = true;
            this.cmdFormatsPrinter.IsSelected = false;
            this.cmdFormatsPrinter.LoggingEnabled = true;
            this.cmdFormatsPrinter.MirrorImage = false;
            this.cmdFormatsPrinter.Name = "cmdFormatsPrinter";
            this.cmdFormatsPrinter.Password_Category = "LoadFormat";
            this.cmdFormatsPrinter.Password_ID = new System.Guid("fc5adadb-0159-4dd6-a7c7-ee82b565f250");
            this.cmdFormatsPrinter.Password_Name = "Printer";
            this.cmdFormatsPrinter.PrinterGroup_Category = null;
            this.cmdFormatsPrinter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatsPrinter.PrinterGroup_Name = null;
            this.cmdFormatsPrinter.SupportedPrinter = null;
            this.cmdFormatsPrinter.SuppressSelect = false;
            this.cmdFormatsPrinter.SuppressUpdate = false;
            this.cmdFormatsPrinter.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdFormatsPrinter.TextCorrection = 0;
            this.cmdFormatsPrinter.UpdateEnabled = true;
            this.cmdFormatsPrinter.UseMouseOver = false;
            this.cmdFormatsPrinter.UseVisualStyleBackColor = false;
            this.cmdFormatsPrinter.VersionKey = null;
            this.cmdFormatsPrinter.Click += new System.EventHandler(this.CmdFormatsPrinterClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // labCurrentFormat
            // 
            resources.ApplyResources(this.labCurrentFormat, "labCurrentFormat");
            this.labCurrentFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labCurrentFormat.Name = "labCurrentFormat";
            // 
            // cmdSetDefaults
            // 
            resources.ApplyResources(this.cmdSetDefaults, "cmdSetDefaults");
            this.cmdSetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.cmdSetDefaults.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdSetDefaults.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdSetDefaults.ControlText = "Set Defaults";
            this.cmdSetDefaults.CanGetFocus = true;
            this.cmdSetDefaults.CenterText = true;
            this.cmdSetDefaults.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSetDefaults.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSetDefaults.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSetDefaults.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSetDefaults.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSetDefaults.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdSetDefaults.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSetDefaults.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSetDefaults.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdSetDefaults.CornerRadius = 12;
            this.cmdSetDefaults.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSetDefaults.DriverAssignmentKeys = null;
            this.cmdSetDefaults.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSetDefaults.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSetDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSetDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdSetDefaults.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSetDefaults.GradientPosition = 0.4F;
            this.cmdSetDefaults.ImageAboveText = false;
            this.cmdSetDefaults.IsAutoSizing = false;
            this.cmdSetDefaults.IsSelectable = false;
            this.cmdSetDefaults.IsSelected = false;
            this.cmdSetDefaults.LoggingEnabled = true;
            this.cmdSetDefaults.MirrorImage = false;
            this.cmdSetDefaults.Name = "cmdSetDefaults";
            this.cmdSetDefaults.Password_Category = null;
            this.cmdSetDefaults.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSetDefaults.Password_Name = null;
            this.cmdSetDefaults.PrinterGroup_Category = null;
            this.cmdSetDefaults.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSetDefaults.PrinterGroup_Name = null;
            this.cmdSetDefaults.SupportedPrinter = null;
            this.cmdSetDefaults.SuppressSelect = false;
            this.cmdSetDefaults.SuppressUpdate = false;
            this.cmdSetDefaults.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdSetDefaults.TextCorrection = 0;
            this.cmdSetDefaults.UpdateEnabled = true;
            this.cmdSetDefaults.UseMouseOver = false;
            this.cmdSetDefaults.UseVisualStyleBackColor = false;
            this.cmdSetDefaults.VersionKey = null;
            this.cmdSetDefaults.Click += new System.EventHandler(this.cmdSetDefaults_Click);
            // 
            // pnlListbox
            // 
            resources.ApplyResources(this.pnlListbox, "pnlListbox");
            this.pnlListbox.Controls.Add(this.scButtons);
            this.pnlListbox.Controls.Add(this.cboQuickAccess);
            this.pnlListbox.Controls.Add(this.pnlRed);
            this.pnlListbox.Controls.Add(this.lstFormats);
            this.pnlListbox.Name = "pnlListbox";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.scButtonsUp);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.scButtonsDowm);
            // 
            // scButtonsUp
            // 
            resources.ApplyResources(this.scButtonsUp, "scButtonsUp");
            this.scButtonsUp.Name = "scButtonsUp";
            // 
            // scButtonsUp.Panel1
            // 
            this.scButtonsUp.Panel1.Controls.Add(this.cmdUp);
            // 
            // scButtonsUp.Panel2
            // 
            this.scButtonsUp.Panel2.Controls.Add(this.cmdUpSmall);
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = true;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUp.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdUpSmall
            // 
            this.cmdUpSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpSmall.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ControlText = null;
            this.cmdUpSmall.CanGetFocus = true;
            this.cmdUpSmall.CenterText = true;
            this.cmdUpSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpSmall.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdUpSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdUpSmall, "cmdUpSmall");
            this.cmdUpSmall.CornerRadius = 12;
            this.cmdUpSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUpSmall.DriverAssignmentKeys = null;
            this.cmdUpSmall.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdUpSmall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdUpSmall.GradientPosition = 0.4F;
            this.cmdUpSmall.ImageAboveText = false;
            this.cmdUpSmall.IsAutoSizing = false;
            this.cmdUpSmall.IsSelectable = false;
            this.cmdUpSmall.IsSelected = false;
            this.cmdUpSmall.LoggingEnabled = true;
            this.cmdUpSmall.MirrorImage = false;
            this.cmdUpSmall.Name = "cmdUpSmall";
            this.cmdUpSmall.Password_Category = null;
            this.cmdUpSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.Password_Name = null;
            this.cmdUpSmall.PrinterGroup_Category = null;
            this.cmdUpSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.PrinterGroup_Name = null;
            this.cmdUpSmall.SupportedPrinter = null;
            this.cmdUpSmall.SuppressSelect = false;
            this.cmdUpSmall.SuppressUpdate = false;
            this.cmdUpSmall.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdUpSmall.TextCorrection = 0;
            this.cmdUpSmall.UpdateEnabled = true;
            this.cmdUpSmall.UseMouseOver = false;
            this.cmdUpSmall.UseVisualStyleBackColor = false;
            this.cmdUpSmall.VersionKey = null;
            this.cmdUpSmall.Click += new System.EventHandler(this.cmdUpSmall_Click);
            // 
            // scButtonsDowm
            // 
            resources.ApplyResources(this.scButtonsDowm, "scButtonsDowm");
            this.scButtonsDowm.Name = "scButtonsDowm";
            // 
            // scButtonsDowm.Panel1
            // 
            this.scButtonsDowm.Panel1.Controls.Add(this.cmdDownSmall);
            // 
            // scButtonsDowm.Panel2
            // 
            this.scButtonsDowm.Panel2.Controls.Add(this.cmdDown);
            // 
            // cmdDownSmall
            // 
            this.cmdDownSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownSmall.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ControlText = null;
            this.cmdDownSmall.CanGetFocus = true;
            this.cmdDownSmall.CenterText = true;
            this.cmdDownSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownSmall.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdDownSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdDownSmall, "cmdDownSmall");
            this.cmdDownSmall.CornerRadius = 12;
            this.cmdDownSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownSmall.DriverAssignmentKeys = null;
            this.cmdDownSmall.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDownSmall.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDownSmall.GradientPosition = 0.4F;
            this.cmdDownSmall.ImageAboveText = false;
            this.cmdDownSmall.IsAutoSizing = false;
            this.cmdDownSmall.IsSelectable = false;
            this.cmdDownSmall.IsSelected = false;
            this.cmdDownSmall.LoggingEnabled = true;
            this.cmdDownSmall.MirrorImage = false;
            this.cmdDownSmall.Name = "cmdDownSmall";
            this.cmdDownSmall.Password_Category = null;
            this.cmdDownSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.Password_Name = null;
            this.cmdDownSmall.PrinterGroup_Category = null;
            this.cmdDownSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.PrinterGroup_Name = null;
            this.cmdDownSmall.SupportedPrinter = null;
            this.cmdDownSmall.SuppressSelect = false;
            this.cmdDownSmall.SuppressUpdate = false;
            this.cmdDownSmall.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdDownSmall.TextCorrection = 0;
            this.cmdDownSmall.UpdateEnabled = true;
            this.cmdDownSmall.UseMouseOver = false;
            this.cmdDownSmall.UseVisualStyleBackColor = false;
            this.cmdDownSmall.VersionKey = null;
            this.cmdDownSmall.Click += new System.EventHandler(this.cmdDownSmall_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = true;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.cmdDown.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = false;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // cboQuickAccess
            // 
            resources.ApplyResources(this.cboQuickAccess, "cboQuickAccess");
            this.cboQuickAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuickAccess.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cboQuickAccess.FormattingEnabled = true;
            this.cboQuickAccess.Name = "cboQuickAccess";
            this.cboQuickAccess.SelectedIndexChanged += new System.EventHandler(this.cboQuickAccess_SelectedIndexChanged);
            this.cboQuickAccess.DropDownClosed += new System.EventHandler(this.cboQuickAccess_DropDownClosed);
            this.cboQuickAccess.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboQuickAccess_MouseDown);
            // 
            // pnlRed
            // 
            resources.ApplyResources(this.pnlRed, "pnlRed");
            this.pnlRed.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlRed.Controls.Add(this.lbFilter);
            this.pnlRed.Controls.Add(this.pbFilterActive);
            this.pnlRed.Name = "pnlRed";
            // 
            // lbFilter
            // 
            resources.ApplyResources(this.lbFilter, "lbFilter");
            this.lbFilter.Name = "lbFilter";
            this.lbFilter.Click += new System.EventHandler(this.lbFilter_Click);
            // 
            // pbFilterActive
            // 
            resources.ApplyResources(this.pbFilterActive, "pbFilterActive");
            this.pbFilterActive.Name = "pbFilterActive";
            this.pbFilterActive.TabStop = false;
            this.pbFilterActive.Click += new System.EventHandler(this.pbFilterActive_Click);
            // 
            // lstFormats
            // 
            resources.ApplyResources(this.lstFormats, "lstFormats");
            this.lstFormats.BackColor = System.Drawing.Color.Gainsboro;
            this.lstFormats.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lstFormats.FormattingEnabled = true;
            this.lstFormats.Name = "lstFormats";
            this.lstFormats.SelectedIndexChanged += new System.EventHandler(this.lstFormats_SelectedIndexChanged);
            this.lstFormats.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstFormats_MouseDown);
            // 
            // cmdRemoveDefaults
            // 
            resources.ApplyResources(this.cmdRemoveDefaults, "cmdRemoveDefaults");
            this.cmdRemoveDefaults.BackColor = System.Drawing.Color.Transparent;
            this.cmdRemoveDefaults.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdRemoveDefaults.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdRemoveDefaults.ControlText = "Remove Defaults";
            this.cmdRemoveDefaults.CanGetFocus = true;
            this.cmdRemoveDefaults.CenterText = true;
            this.cmdRemoveDefaults.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRemoveDefaults.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRemoveDefaults.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRemoveDefaults.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRemoveDefaults.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRemoveDefaults.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdRemoveDefaults.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRemoveDefaults.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRemoveDefaults.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdRemoveDefaults.CornerRadius = 12;
            this.cmdRemoveDefaults.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRemoveDefaults.DriverAssignmentKeys = null;
            this.cmdRemoveDefaults.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRemoveDefaults.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRemoveDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRemoveDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRemoveDefaults.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRemoveDefaults.GradientPosition = 0.4F;
            this.cmdRemoveDefaults.ImageAboveText = false;
            this.cmdRemoveDefaults.IsAutoSizing = false;
            this.cmdRemoveDefaults.IsSelectable = false;
            this.cmdRemoveDefaults.IsSelected = false;
            this.cmdRemoveDefaults.LoggingEnabled = true;
            this.cmdRemoveDefaults.MirrorImage = false;
            this.cmdRemoveDefaults.Name = "cmdRemoveDefaults";
            this.cmdRemoveDefaults.Password_Category = null;
            this.cmdRemoveDefaults.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRemoveDefaults.Password_Name = null;
            this.cmdRemoveDefaults.PrinterGroup_Category = null;
            this.cmdRemoveDefaults.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRemoveDefaults.PrinterGroup_Name = null;
            this.cmdRemoveDefaults.SupportedPrinter = null;
            this.cmdRemoveDefaults.SuppressSelect = false;
            this.cmdRemoveDefaults.SuppressUpdate = false;
            this.cmdRemoveDefaults.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdRemoveDefaults.TextCorrection = 0;
            this.cmdRemoveDefaults.UpdateEnabled = true;
            this.cmdRemoveDefaults.UseMouseOver = false;
            this.cmdRemoveDefaults.UseVisualStyleBackColor = false;
            this.cmdRemoveDefaults.VersionKey = null;
            this.cmdRemoveDefaults.Click += new System.EventHandler(this.cmdRemoveDefaults_Click);
            // 
            // FormatDefaults
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.cmdRemoveDefaults);
            this.Controls.Add(this.txtSlotNo);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labCurrentFormat);
            this.Controls.Add(this.cmdSetDefaults);
            this.Controls.Add(this.pnlListbox);
            this.Name = "FormatDefaults";
            this.PanelTitle = "Druckbild laden";
            this.Load += new System.EventHandler(this.FormatDefaults_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlListbox.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.scButtonsUp.Panel1.ResumeLayout(false);
            this.scButtonsUp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scButtonsUp)).EndInit();
            this.scButtonsUp.ResumeLayout(false);
            this.scButtonsDowm.Panel1.ResumeLayout(false);
            this.scButtonsDowm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scButtonsDowm)).EndInit();
            this.scButtonsDowm.ResumeLayout(false);
            this.pnlRed.ResumeLayout(false);
            this.pnlRed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterActive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
