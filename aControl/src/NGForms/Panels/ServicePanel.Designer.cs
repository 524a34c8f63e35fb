namespace ac.aControl.NGForms.Panels
{    
    public partial class ServicePanel : SubPanel
    {        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool disabledByErrors = false;

        public ServicePanel()
        {
            this.InitializeComponent();
        }

        public ServicePanel(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ac.aControl.NGForms.Panels.ServicePanel));
            this.pnlHideScrollbars = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.flServicePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.cmdTechnicalService = new TorviNor.Buttons.FlexButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.cmdResetMaintenance = new TorviNor.Buttons.FlexButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdSRAM = new TorviNor.Buttons.FlexButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdDiagnostic = new TorviNor.Buttons.FlexButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdMotors = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdDirectory = new TorviNor.Buttons.FlexButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdAutoprint = new TorviNor.Buttons.FlexButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cmdErrorMessages = new TorviNor.Buttons.FlexButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmdResetDefaults = new TorviNor.Buttons.FlexButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdRestart = new TorviNor.Buttons.FlexButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdServiceSettings = new TorviNor.Buttons.FlexButton();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.flServicePanel.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHideScrollbars
            // 
            resources.ApplyResources(this.pnlHideScrollbars, "pnlHideScrollbars");
            this.pnlHideScrollbars.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnlHideScrollbars.Name = "pnlHideScrollbars";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.scButtons);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.cmdUp);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.cmdDown);
            // 
            // cmdUp
            // 
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdUp.BackImage")));
            this.cmdUp.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdUp.ButtonImage")));
            this.cmdUp.ButtonText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = true;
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
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdDown.BackImage")));
            this.cmdDown.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdDown.ButtonImage")));
            this.cmdDown.ButtonText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = true;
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
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // flServicePanel
            // 
            resources.ApplyResources(this.flServicePanel, "flServicePanel");
            this.flServicePanel.Controls.Add(this.panel26);
            this.flServicePanel.Controls.Add(this.panel19);
            this.flServicePanel.Controls.Add(this.panel5);
            this.flServicePanel.Controls.Add(this.panel4);
            this.flServicePanel.Controls.Add(this.panel3);
            this.flServicePanel.Controls.Add(this.panel1);
            this.flServicePanel.Controls.Add(this.panel6);
            this.flServicePanel.Controls.Add(this.panel20);
            this.flServicePanel.Controls.Add(this.panel14);
            this.flServicePanel.Controls.Add(this.panel2);
            this.flServicePanel.Controls.Add(this.panel7);
            this.flServicePanel.Name = "flServicePanel";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.cmdTechnicalService);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            this.panel26.Tag = "True";
            // 
            // cmdTechnicalService
            // 
            this.cmdTechnicalService.BackColor = System.Drawing.Color.Transparent;
            this.cmdTechnicalService.BackImage = global::ac.aControl.Properties.Resources.ServiceIcon;
            this.cmdTechnicalService.ButtonImage = global::ac.aControl.Properties.Resources.ServiceIcon;
            this.cmdTechnicalService.ButtonText = "Technical Service";
            this.cmdTechnicalService.CanGetFocus = true;
            this.cmdTechnicalService.CenterText = true;
            this.cmdTechnicalService.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdTechnicalService.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdTechnicalService.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTechnicalService.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTechnicalService.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdTechnicalService.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdTechnicalService.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdTechnicalService.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdTechnicalService.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdTechnicalService, "cmdTechnicalService");
            this.cmdTechnicalService.CornerRadius = 12;
            this.cmdTechnicalService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTechnicalService.DriverAssignmentKeys = null;
            this.cmdTechnicalService.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTechnicalService.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTechnicalService.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTechnicalService.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdTechnicalService.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdTechnicalService.GradientPosition = 0.4F;
            this.cmdTechnicalService.ImageAboveText = true;
            this.cmdTechnicalService.IsAutoSizing = false;
            this.cmdTechnicalService.IsSelectable = false;
            this.cmdTechnicalService.IsSelected = false;
            this.cmdTechnicalService.LoggingEnabled = true;
            this.cmdTechnicalService.MirrorImage = false;
            this.cmdTechnicalService.Name = "cmdTechnicalService";
            this.cmdTechnicalService.Password_Category = "Service";
            this.cmdTechnicalService.Password_ID = new System.Guid("5eb1cd4c-dec0-4c90-b716-03a02ab00b2b");
            this.cmdTechnicalService.Password_Name = "TechnicalService";
            this.cmdTechnicalService.PrinterGroup_Category = null;
            this.cmdTechnicalService.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdTechnicalService.PrinterGroup_Name = null;
            this.cmdTechnicalService.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.APC_Series};
            this.cmdTechnicalService.SuppressSelect = false;
            this.cmdTechnicalService.SuppressUpdate = false;
            this.cmdTechnicalService.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdTechnicalService.TextCorrection = 0;
            this.cmdTechnicalService.UpdateEnabled = true;
            this.cmdTechnicalService.UseMouseOver = true;
            this.cmdTechnicalService.UseVisualStyleBackColor = false;
            this.cmdTechnicalService.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdTechnicalService.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdTechnicalService.Click += new System.EventHandler(this.cmdTechnicalService_Click);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.cmdResetMaintenance);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            this.panel19.Tag = "True";
            // 
            // cmdResetMaintenance
            // 
            this.cmdResetMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.cmdResetMaintenance.BackImage = global::ac.aControl.Properties.Resources.icons8_Counter_50;
            this.cmdResetMaintenance.ButtonImage = global::ac.aControl.Properties.Resources.icons8_Counter_50;
            this.cmdResetMaintenance.ButtonText = "Druck.-KM";
            this.cmdResetMaintenance.CanGetFocus = true;
            this.cmdResetMaintenance.CenterText = true;
            this.cmdResetMaintenance.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdResetMaintenance.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdResetMaintenance.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdResetMaintenance.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdResetMaintenance.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdResetMaintenance.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdResetMaintenance.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdResetMaintenance.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdResetMaintenance.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdResetMaintenance, "cmdResetMaintenance");
            this.cmdResetMaintenance.CornerRadius = 12;
            this.cmdResetMaintenance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdResetMaintenance.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.GDI};
            this.cmdResetMaintenance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetMaintenance.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetMaintenance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetMaintenance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetMaintenance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdResetMaintenance.GradientPosition = 0.4F;
            this.cmdResetMaintenance.ImageAboveText = true;
            this.cmdResetMaintenance.IsAutoSizing = false;
            this.cmdResetMaintenance.IsSelectable = false;
            this.cmdResetMaintenance.IsSelected = false;
            this.cmdResetMaintenance.LoggingEnabled = true;
            this.cmdResetMaintenance.MirrorImage = false;
            this.cmdResetMaintenance.Name = "cmdResetMaintenance";
            this.cmdResetMaintenance.Password_Category = "Service";
            this.cmdResetMaintenance.Password_ID = new System.Guid("ae20a624-bcf7-4300-a398-15c4bf6302d8");
            this.cmdResetMaintenance.Password_Name = "Reset Mainantance";
            this.cmdResetMaintenance.PrinterGroup_Category = null;
            this.cmdResetMaintenance.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdResetMaintenance.PrinterGroup_Name = null;
            this.cmdResetMaintenance.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.APC_Series,
        ac.Controls.SupportedPrinter.NG_Series};
            this.cmdResetMaintenance.SuppressSelect = false;
            this.cmdResetMaintenance.SuppressUpdate = false;
            this.cmdResetMaintenance.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdResetMaintenance.TextCorrection = 0;
            this.cmdResetMaintenance.UpdateEnabled = true;
            this.cmdResetMaintenance.UseMouseOver = true;
            this.cmdResetMaintenance.UseVisualStyleBackColor = false;
            this.cmdResetMaintenance.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdResetMaintenance.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdResetMaintenance.Click += new System.EventHandler(this.cmdResetMaintenance_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmdSRAM);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            this.panel5.Tag = "True";
            // 
            // cmdSRAM
            // 
            this.cmdSRAM.BackColor = System.Drawing.Color.Transparent;
            this.cmdSRAM.BackImage = global::ac.aControl.Properties.Resources.IC_Klein;
            this.cmdSRAM.ButtonImage = global::ac.aControl.Properties.Resources.IC_Klein;
            this.cmdSRAM.ButtonText = "SRAM";
            this.cmdSRAM.CanGetFocus = true;
            this.cmdSRAM.CenterText = true;
            this.cmdSRAM.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSRAM.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSRAM.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSRAM.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSRAM.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSRAM.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSRAM.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSRAM.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSRAM.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdSRAM, "cmdSRAM");
            this.cmdSRAM.CornerRadius = 12;
            this.cmdSRAM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSRAM.DriverAssignmentKeys = null;
            this.cmdSRAM.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSRAM.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSRAM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSRAM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSRAM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSRAM.GradientPosition = 0.4F;
            this.cmdSRAM.ImageAboveText = true;
            this.cmdSRAM.IsAutoSizing = false;
            this.cmdSRAM.IsSelectable = false;
            this.cmdSRAM.IsSelected = false;
            this.cmdSRAM.LoggingEnabled = true;
            this.cmdSRAM.MirrorImage = false;
            this.cmdSRAM.Name = "cmdSRAM";
            this.cmdSRAM.Password_Category = "Service";
            this.cmdSRAM.Password_ID = new System.Guid("d0d6d8c5-e138-43f4-a476-7866cc4a4635");
            this.cmdSRAM.Password_Name = "SRAM";
            this.cmdSRAM.PrinterGroup_Category = null;
            this.cmdSRAM.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSRAM.PrinterGroup_Name = null;
            this.cmdSRAM.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG_Series,
        ac.Controls.SupportedPrinter.APC_Series};
            this.cmdSRAM.SuppressSelect = false;
            this.cmdSRAM.SuppressUpdate = false;
            this.cmdSRAM.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSRAM.TextCorrection = 0;
            this.cmdSRAM.UpdateEnabled = true;
            this.cmdSRAM.UseMouseOver = false;
            this.cmdSRAM.UseVisualStyleBackColor = false;
            this.cmdSRAM.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdSRAM.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdSRAM.Click += new System.EventHandler(this.cmdSRAM_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdDiagnostic);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.Tag = "True";
            // 
            // cmdDiagnostic
            // 
            this.cmdDiagnostic.BackColor = System.Drawing.Color.Transparent;
            this.cmdDiagnostic.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdDiagnostic.BackImage")));
            this.cmdDiagnostic.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdDiagnostic.ButtonImage")));
            this.cmdDiagnostic.ButtonText = "Diagnose";
            this.cmdDiagnostic.CanGetFocus = true;
            this.cmdDiagnostic.CenterText = true;
            this.cmdDiagnostic.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDiagnostic.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDiagnostic.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDiagnostic.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDiagnostic.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDiagnostic.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDiagnostic.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDiagnostic.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDiagnostic.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDiagnostic, "cmdDiagnostic");
            this.cmdDiagnostic.CornerRadius = 12;
            this.cmdDiagnostic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDiagnostic.DriverAssignmentKeys = null;
            this.cmdDiagnostic.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDiagnostic.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDiagnostic.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDiagnostic.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDiagnostic.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDiagnostic.GradientPosition = 0.4F;
            this.cmdDiagnostic.ImageAboveText = true;
            this.cmdDiagnostic.IsAutoSizing = false;
            this.cmdDiagnostic.IsSelectable = false;
            this.cmdDiagnostic.IsSelected = false;
            this.cmdDiagnostic.LoggingEnabled = true;
            this.cmdDiagnostic.MirrorImage = false;
            this.cmdDiagnostic.Name = "cmdDiagnostic";
            this.cmdDiagnostic.Password_Category = "Service";
            this.cmdDiagnostic.Password_ID = new System.Guid("6746a795-fb5c-44ef-a1e4-da485f24f94c");
            this.cmdDiagnostic.Password_Name = "Diagnostics";
            this.cmdDiagnostic.PrinterGroup_Category = null;
            this.cmdDiagnostic.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDiagnostic.PrinterGroup_Name = null;
            this.cmdDiagnostic.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG_Series,
        ac.Controls.SupportedPrinter.APC_Series,
        ac.Controls.SupportedPrinter.Draviria_Series,
        ac.Controls.SupportedPrinter.IJ_Series};
            this.cmdDiagnostic.SuppressSelect = false;
            this.cmdDiagnostic.SuppressUpdate = false;
            this.cmdDiagnostic.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDiagnostic.TextCorrection = 0;
            this.cmdDiagnostic.UpdateEnabled = true;
            this.cmdDiagnostic.UseMouseOver = true;
            this.cmdDiagnostic.UseVisualStyleBackColor = false;
            this.cmdDiagnostic.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdDiagnostic.ViewMode = ac.Controls.ViewMode.Both;
            this.cmdDiagnostic.Click += new System.EventHandler(this.cmdDiagnostic_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdMotors);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel3.Tag = "True";
            // 
            // cmdMotors
            // 
            this.cmdMotors.BackColor = System.Drawing.Color.Transparent;
            this.cmdMotors.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdMotors.BackImage")));
            this.cmdMotors.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdMotors.ButtonImage")));
            this.cmdMotors.ButtonText = "Motoren";
            this.cmdMotors.CanGetFocus = true;
            this.cmdMotors.CenterText = true;
            this.cmdMotors.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMotors.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMotors.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMotors.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMotors.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMotors.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMotors.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMotors.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMotors.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMotors, "cmdMotors");
            this.cmdMotors.CornerRadius = 12;
            this.cmdMotors.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMotors.DriverAssignmentKeys = null;
            this.cmdMotors.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotors.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotors.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMotors.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMotors.GradientPosition = 0.4F;
            this.cmdMotors.ImageAboveText = true;
            this.cmdMotors.IsAutoSizing = false;
            this.cmdMotors.IsSelectable = false;
            this.cmdMotors.IsSelected = false;
            this.cmdMotors.LoggingEnabled = true;
            this.cmdMotors.MirrorImage = false;
            this.cmdMotors.Name = "cmdMotors";
            this.cmdMotors.Password_Category = "Service";
            this.cmdMotors.Password_ID = new System.Guid("2b96f486-aae6-4e8e-a191-33f2fed52fc5");
            this.cmdMotors.Password_Name = "Motors";
            this.cmdMotors.PrinterGroup_Category = null;
            this.cmdMotors.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMotors.PrinterGroup_Name = null;
            this.cmdMotors.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG_Series};
            this.cmdMotors.SuppressSelect = false;
            this.cmdMotors.SuppressUpdate = false;
            this.cmdMotors.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMotors.TextCorrection = 0;
            this.cmdMotors.UpdateEnabled = true;
            this.cmdMotors.UseMouseOver = true;
            this.cmdMotors.UseVisualStyleBackColor = false;
            this.cmdMotors.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdMotors.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdMotors.Click += new System.EventHandler(this.cmdMotors_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdDirectory);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Tag = "True";
            // 
            // cmdDirectory
            // 
            this.cmdDirectory.BackColor = System.Drawing.Color.Transparent;
            this.cmdDirectory.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdDirectory.BackImage")));
            this.cmdDirectory.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdDirectory.ButtonImage")));
            this.cmdDirectory.ButtonText = "Directory";
            this.cmdDirectory.CanGetFocus = true;
            this.cmdDirectory.CenterText = true;
            this.cmdDirectory.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDirectory.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDirectory.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDirectory.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDirectory.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDirectory.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDirectory.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDirectory.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDirectory.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDirectory, "cmdDirectory");
            this.cmdDirectory.CornerRadius = 12;
            this.cmdDirectory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDirectory.DriverAssignmentKeys = null;
            this.cmdDirectory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDirectory.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDirectory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDirectory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDirectory.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDirectory.GradientPosition = 0.4F;
            this.cmdDirectory.ImageAboveText = true;
            this.cmdDirectory.IsAutoSizing = false;
            this.cmdDirectory.IsSelectable = false;
            this.cmdDirectory.IsSelected = false;
            this.cmdDirectory.LoggingEnabled = true;
            this.cmdDirectory.MirrorImage = false;
            this.cmdDirectory.Name = "cmdDirectory";
            this.cmdDirectory.Password_Category = "Service";
            this.cmdDirectory.Password_ID = new System.Guid("8ab7bbf5-e69b-47b5-91e6-08475216baab");
            this.cmdDirectory.Password_Name = "Directory";
            this.cmdDirectory.PrinterGroup_Category = null;
            this.cmdDirectory.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDirectory.PrinterGroup_Name = null;
            this.cmdDirectory.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG_Series};
            this.cmdDirectory.SuppressSelect = false;
            this.cmdDirectory.SuppressUpdate = false;
            this.cmdDirectory.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDirectory.TextCorrection = 0;
            this.cmdDirectory.UpdateEnabled = true;
            this.cmdDirectory.UseMouseOver = true;
            this.cmdDirectory.UseVisualStyleBackColor = false;
            this.cmdDirectory.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdDirectory.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdDirectory.Click += new System.EventHandler(this.cmdDirectory_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdAutoprint);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.Tag = "True";
            // 
            // cmdAutoprint
            // 
            this.cmdAutoprint.BackColor = System.Drawing.Color.Transparent;
            this.cmdAutoprint.BackImage = global::ac.aControl.Properties.Resources.dots11;
            this.cmdAutoprint.ButtonImage = global::ac.aControl.Properties.Resources.dots11;
            this.cmdAutoprint.ButtonText = "Autoprint";
            this.cmdAutoprint.CanGetFocus = true;
            this.cmdAutoprint.CenterText = true;
            this.cmdAutoprint.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdAutoprint.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdAutoprint.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAutoprint.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAutoprint.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdAutoprint.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdAutoprint.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdAutoprint.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdAutoprint.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdAutoprint, "cmdAutoprint");
            this.cmdAutoprint.CornerRadius = 12;
            this.cmdAutoprint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAutoprint.DriverAssignmentKeys = null;
            this.cmdAutoprint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAutoprint.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAutoprint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAutoprint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdAutoprint.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdAutoprint.GradientPosition = 0.4F;
            this.cmdAutoprint.ImageAboveText = true;
            this.cmdAutoprint.IsAutoSizing = false;
            this.cmdAutoprint.IsSelectable = false;
            this.cmdAutoprint.IsSelected = false;
            this.cmdAutoprint.LoggingEnabled = true;
            this.cmdAutoprint.MirrorImage = false;
            this.cmdAutoprint.Name = "cmdAutoprint";
            this.cmdAutoprint.Password_Category = "Service";
            this.cmdAutoprint.Password_ID = new System.Guid("af7e4388-0a4b-41ba-b1ab-d40038dd6f18");
            this.cmdAutoprint.Password_Name = "Autoprint";
            this.cmdAutoprint.PrinterGroup_Category = null;
            this.cmdAutoprint.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdAutoprint.PrinterGroup_Name = null;
            this.cmdAutoprint.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG_Series};
            this.cmdAutoprint.SuppressSelect = false;
            this.cmdAutoprint.SuppressUpdate = false;
            this.cmdAutoprint.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdAutoprint.TextCorrection = 0;
            this.cmdAutoprint.UpdateEnabled = true;
            this.cmdAutoprint.UseMouseOver = true;
            this.cmdAutoprint.UseVisualStyleBackColor = false;
            this.cmdAutoprint.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdAutoprint.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdAutoprint.Click += new System.EventHandler(this.cmdAutoprint_Click);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.cmdErrorMessages);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            this.panel20.Tag = "True";
            // 
            // cmdErrorMessages
            // 
            this.cmdErrorMessages.BackColor = System.Drawing.Color.Transparent;
            this.cmdErrorMessages.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdErrorMessages.BackImage")));
            this.cmdErrorMessages.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdErrorMessages.ButtonImage")));
            this.cmdErrorMessages.ButtonText = "Send Error";
            this.cmdErrorMessages.CanGetFocus = true;
            this.cmdErrorMessages.CenterText = true;
            this.cmdErrorMessages.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdErrorMessages.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdErrorMessages.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdErrorMessages.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdErrorMessages.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdErrorMessages.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdErrorMessages.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdErrorMessages.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdErrorMessages.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdErrorMessages, "cmdErrorMessages");
            this.cmdErrorMessages.CornerRadius = 12;
            this.cmdErrorMessages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdErrorMessages.DriverAssignmentKeys = null;
            this.cmdErrorMessages.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdErrorMessages.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdErrorMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdErrorMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdErrorMessages.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdErrorMessages.GradientPosition = 0.4F;
            this.cmdErrorMessages.ImageAboveText = true;
            this.cmdErrorMessages.IsAutoSizing = false;
            this.cmdErrorMessages.IsSelectable = false;
            this.cmdErrorMessages.IsSelected = false;
            this.cmdErrorMessages.LoggingEnabled = true;
            this.cmdErrorMessages.MirrorImage = false;
            this.cmdErrorMessages.Name = "cmdErrorMessages";
            this.cmdErrorMessages.Password_Category = "Service";
            this.cmdErrorMessages.Password_ID = new System.Guid("7022d85b-b6a0-4e4c-8568-39715ccd0092");
            this.cmdErrorMessages.Password_Name = "Error Messages";
            this.cmdErrorMessages.PrinterGroup_Category = null;
            this.cmdErrorMessages.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdErrorMessages.PrinterGroup_Name = null;
            this.cmdErrorMessages.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.APC_Series};
            this.cmdErrorMessages.SuppressSelect = false;
            this.cmdErrorMessages.SuppressUpdate = false;
            this.cmdErrorMessages.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdErrorMessages.TextCorrection = 0;
            this.cmdErrorMessages.UpdateEnabled = true;
            this.cmdErrorMessages.UseMouseOver = true;
            this.cmdErrorMessages.UseVisualStyleBackColor = false;
            this.cmdErrorMessages.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdErrorMessages.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdErrorMessages.Click += new System.EventHandler(this.cmdErrorMessages_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cmdResetDefaults);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            this.panel14.Tag = "True";
            // 
            // cmdResetDefaults
            // 
            this.cmdResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.cmdResetDefaults.BackImage = global::ac.aControl.Properties.Resources._2IM_CM;
            this.cmdResetDefaults.ButtonImage = global::ac.aControl.Properties.Resources._2IM_CM;
            this.cmdResetDefaults.ButtonText = "Reset Defaults";
            this.cmdResetDefaults.CanGetFocus = true;
            this.cmdResetDefaults.CenterText = true;
            this.cmdResetDefaults.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdResetDefaults.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdResetDefaults.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdResetDefaults.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdResetDefaults.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdResetDefaults.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdResetDefaults.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdResetDefaults.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdResetDefaults.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdResetDefaults, "cmdResetDefaults");
            this.cmdResetDefaults.CornerRadius = 12;
            this.cmdResetDefaults.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdResetDefaults.DriverAssignmentKeys = null;
            this.cmdResetDefaults.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetDefaults.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResetDefaults.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdResetDefaults.GradientPosition = 0.4F;
            this.cmdResetDefaults.ImageAboveText = true;
            this.cmdResetDefaults.IsAutoSizing = false;
            this.cmdResetDefaults.IsSelectable = false;
            this.cmdResetDefaults.IsSelected = false;
            this.cmdResetDefaults.LoggingEnabled = true;
            this.cmdResetDefaults.MirrorImage = false;
            this.cmdResetDefaults.Name = "cmdResetDefaults";
            this.cmdResetDefaults.Password_Category = "Service";
            this.cmdResetDefaults.Password_ID = new System.Guid("8d3b64f3-eb14-439a-b80a-a9eaa16cf18d");
            this.cmdResetDefaults.Password_Name = "Timing Reset";
            this.cmdResetDefaults.PrinterGroup_Category = null;
            this.cmdResetDefaults.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdResetDefaults.PrinterGroup_Name = null;
            this.cmdResetDefaults.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.APC_Series,
        ac.Controls.SupportedPrinter.IJ_Series};
            this.cmdResetDefaults.SuppressSelect = false;
            this.cmdResetDefaults.SuppressUpdate = false;
            this.cmdResetDefaults.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdResetDefaults.TextCorrection = 0;
            this.cmdResetDefaults.UpdateEnabled = true;
            this.cmdResetDefaults.UseMouseOver = false;
            this.cmdResetDefaults.UseVisualStyleBackColor = false;
            this.cmdResetDefaults.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdResetDefaults.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdResetDefaults.Click += new System.EventHandler(this.cmdResetDefaults_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdRestart);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Tag = "True";
            // 
            // cmdRestart
            // 
            this.cmdRestart.BackColor = System.Drawing.Color.Transparent;
            this.cmdRestart.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdRestart.BackImage")));
            this.cmdRestart.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdRestart.ButtonImage")));
            this.cmdRestart.ButtonText = "System Restart";
            this.cmdRestart.CanGetFocus = true;
            this.cmdRestart.CenterText = true;
            this.cmdRestart.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRestart.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRestart.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestart.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRestart.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRestart.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRestart.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRestart.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRestart.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdRestart, "cmdRestart");
            this.cmdRestart.CornerRadius = 12;
            this.cmdRestart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRestart.DriverAssignmentKeys = null;
            this.cmdRestart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRestart.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRestart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRestart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRestart.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRestart.GradientPosition = 0.4F;
            this.cmdRestart.ImageAboveText = true;
            this.cmdRestart.IsAutoSizing = false;
            this.cmdRestart.IsSelectable = false;
            this.cmdRestart.IsSelected = false;
            this.cmdRestart.LoggingEnabled = true;
            this.cmdRestart.MirrorImage = false;
            this.cmdRestart.Name = "cmdRestart";
            this.cmdRestart.Password_Category = "Service";
            this.cmdRestart.Password_ID = new System.Guid("5d033bb9-365f-4353-9364-844a35526b4d");
            this.cmdRestart.Password_Name = "Restart";
            this.cmdRestart.PrinterGroup_Category = null;
            this.cmdRestart.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRestart.PrinterGroup_Name = null;
            this.cmdRestart.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG_Series,
        ac.Controls.SupportedPrinter.APC_Series,
        ac.Controls.SupportedPrinter.Draviria_Series,
        ac.Controls.SupportedPrinter.IJ_Series,
        ac.Controls.SupportedPrinter.LORVENEX_Series};
            this.cmdRestart.SuppressSelect = false;
            this.cmdRestart.SuppressUpdate = false;
            this.cmdRestart.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRestart.TextCorrection = 0;
            this.cmdRestart.UpdateEnabled = true;
            this.cmdRestart.UseMouseOver = true;
            this.cmdRestart.UseVisualStyleBackColor = false;
            this.cmdRestart.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdRestart.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdRestart.Click += new System.EventHandler(this.cmdRestart_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmdServiceSettings);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.Tag = "True";
            // 
            // cmdServiceSettings
            // 
            this.cmdServiceSettings.BackColor = System.Drawing.Color.Transparent;
            this.cmdServiceSettings.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdServiceSettings.BackImage")));
            this.cmdServiceSettings.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdServiceSettings.ButtonImage")));
            this.cmdServiceSettings.ButtonText = "Service Settings";
            this.cmdServiceSettings.CanGetFocus = true;
            this.cmdServiceSettings.CenterText = true;
            this.cmdServiceSettings.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdServiceSettings.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdServiceSettings.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdServiceSettings.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdServiceSettings.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdServiceSettings.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdServiceSettings.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdServiceSettings.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdServiceSettings.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdServiceSettings, "cmdServiceSettings");
            this.cmdServiceSettings.CornerRadius = 12;
            this.cmdServiceSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdServiceSettings.DriverAssignmentKeys = null;
            this.cmdServiceSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdServiceSettings.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdServiceSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdServiceSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdServiceSettings.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdServiceSettings.GradientPosition = 0.4F;
            this.cmdServiceSettings.ImageAboveText = true;
            this.cmdServiceSettings.IsAutoSizing = false;
            this.cmdServiceSettings.IsSelectable = false;
            this.cmdServiceSettings.IsSelected = false;
            this.cmdServiceSettings.LoggingEnabled = true;
            this.cmdServiceSettings.MirrorImage = false;
            this.cmdServiceSettings.Name = "cmdServiceSettings";
            this.cmdServiceSettings.Password_Category = "Service";
            this.cmdServiceSettings.Password_ID = new System.Guid("68c1dd98-3fb0-4522-93d8-d855f7f5a752");
            this.cmdServiceSettings.Password_Name = "ServiceSettings";
            this.cmdServiceSettings.PrinterGroup_Category = null;
            this.cmdServiceSettings.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdServiceSettings.PrinterGroup_Name = null;
            this.cmdServiceSettings.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Draviria_Series};
            this.cmdServiceSettings.SuppressSelect = false;
            this.cmdServiceSettings.SuppressUpdate = false;
            this.cmdServiceSettings.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdServiceSettings.TextCorrection = 0;
            this.cmdServiceSettings.UpdateEnabled = true;
            this.cmdServiceSettings.UseMouseOver = true;
            this.cmdServiceSettings.UseVisualStyleBackColor = false;
            this.cmdServiceSettings.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Standard};
            this.cmdServiceSettings.ViewMode = ac.Controls.ViewMode.Service;
            this.cmdServiceSettings.Click += new System.EventHandler(this.cmdServiceSettings_Click);
            // 
            // ServicePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.pnlHideScrollbars);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.flServicePanel);
            this.Name = "ServicePanel";
            this.PanelTitle = "Service";
            this.Load += new System.EventHandler(this.ServicePanel_Load);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.flServicePanel.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TorviNor.Buttons.FlexButton cmdDiagnostic;
        private TorviNor.Buttons.FlexButton cmdSRAM;
        private TorviNor.Buttons.FlexButton cmdAutoprint;
        private System.Windows.Forms.Panel pnlHideScrollbars;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.SplitContainer scButtons;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdDown;
        private System.Windows.Forms.FlowLayoutPanel flServicePanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdDirectory;
        private System.Windows.Forms.Panel panel2;
        private TorviNor.Buttons.FlexButton cmdRestart;
        private System.Windows.Forms.Panel panel3;
        private TorviNor.Buttons.FlexButton cmdMotors;
        private System.Windows.Forms.Panel panel20;
        private TorviNor.Buttons.FlexButton cmdErrorMessages;
        private System.Windows.Forms.Panel panel14;
        private TorviNor.Buttons.FlexButton cmdResetDefaults;
        private System.Windows.Forms.Panel panel26;
        internal TorviNor.Buttons.FlexButton cmdTechnicalService;
        private System.Windows.Forms.Panel panel19;
        internal TorviNor.Buttons.FlexButton cmdResetMaintenance;
        private System.Windows.Forms.Panel panel7;
        private TorviNor.Buttons.FlexButton cmdServiceSettings;
    }
}
