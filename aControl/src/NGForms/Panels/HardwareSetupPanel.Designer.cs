namespace ac.aControl.NGForms.Panels
{
    partial class HardwareSetupPanel
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwareSetupPanel));
            this.pnlHideScrollbars = new System.Windows.Forms.Panel();
            this.flHardwareSetupPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdPrintLevel = new TorviNor.Buttons.FlexButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdInhibitLevel = new TorviNor.Buttons.FlexButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdRelayLevel = new TorviNor.Buttons.FlexButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdPrintBuffer = new TorviNor.Buttons.FlexButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdMaxFormatLength = new TorviNor.Buttons.FlexButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdIMCMMode = new TorviNor.Buttons.FlexButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdRibbonWarningStatus = new TorviNor.Buttons.FlexButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cmdRibbonLength = new TorviNor.Buttons.FlexButton();
            this.panel28 = new System.Windows.Forms.Panel();
            this.cmdResetMaintenance = new TorviNor.Buttons.FlexButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.cmdWarningLength = new TorviNor.Buttons.FlexButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cmdResistance = new TorviNor.Buttons.FlexButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdMinSpeed = new TorviNor.Buttons.FlexButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmdMaxMachineSpeed = new TorviNor.Buttons.FlexButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.cmdPrintSpeedBack = new TorviNor.Buttons.FlexButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdCarriagePosition = new TorviNor.Buttons.FlexButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cmdSendError = new TorviNor.Buttons.FlexButton();
            this.panel21 = new System.Windows.Forms.Panel();
            this.cmdPrintInterrupt = new TorviNor.Buttons.FlexButton();
            this.panel22 = new System.Windows.Forms.Panel();
            this.cmdSetWeekday = new TorviNor.Buttons.FlexButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmdNetworkFitted = new TorviNor.Buttons.FlexButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cmdIPConfiguration = new TorviNor.Buttons.FlexButton();
            this.panel24 = new System.Windows.Forms.Panel();
            this.cmdRS232Configuration = new TorviNor.Buttons.FlexButton();
            this.panel23 = new System.Windows.Forms.Panel();
            this.cmdHysteresis = new TorviNor.Buttons.FlexButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmdHistory = new TorviNor.Buttons.FlexButton();
            this.panel18 = new System.Windows.Forms.Panel();
            this.cmdEncoderUse = new TorviNor.Buttons.FlexButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmdConfiguration = new TorviNor.Buttons.FlexButton();
            this.panel25 = new System.Windows.Forms.Panel();
            this.cmdReadyStrings = new TorviNor.Buttons.FlexButton();
            this.panel26 = new System.Windows.Forms.Panel();
            this.cmdSerialization = new TorviNor.Buttons.FlexButton();
            this.panel27 = new System.Windows.Forms.Panel();
            this.cmdLowBuffer = new TorviNor.Buttons.FlexButton();
            this.panel29 = new System.Windows.Forms.Panel();
            this.cmdOffFormat = new TorviNor.Buttons.FlexButton();
            this.panel30 = new System.Windows.Forms.Panel();
            this.cmdPreheater = new TorviNor.Buttons.FlexButton();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.flHardwareSetupPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHideScrollbars
            // 
            resources.ApplyResources(this.pnlHideScrollbars, "pnlHideScrollbars");
            this.pnlHideScrollbars.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnlHideScrollbars.Name = "pnlHideScrollbars";
            // 
            // flHardwareSetupPanel
            // 
            resources.ApplyResources(this.flHardwareSetupPanel, "flHardwareSetupPanel");
            this.flHardwareSetupPanel.Controls.Add(this.panel1);
            this.flHardwareSetupPanel.Controls.Add(this.panel2);
            this.flHardwareSetupPanel.Controls.Add(this.panel3);
            this.flHardwareSetupPanel.Controls.Add(this.panel4);
            this.flHardwareSetupPanel.Controls.Add(this.panel6);
            this.flHardwareSetupPanel.Controls.Add(this.panel5);
            this.flHardwareSetupPanel.Controls.Add(this.panel8);
            this.flHardwareSetupPanel.Controls.Add(this.panel15);
            this.flHardwareSetupPanel.Controls.Add(this.panel28);
            this.flHardwareSetupPanel.Controls.Add(this.panel16);
            this.flHardwareSetupPanel.Controls.Add(this.panel17);
            this.flHardwareSetupPanel.Controls.Add(this.panel7);
            this.flHardwareSetupPanel.Controls.Add(this.panel13);
            this.flHardwareSetupPanel.Controls.Add(this.panel19);
            this.flHardwareSetupPanel.Controls.Add(this.panel9);
            this.flHardwareSetupPanel.Controls.Add(this.panel20);
            this.flHardwareSetupPanel.Controls.Add(this.panel21);
            this.flHardwareSetupPanel.Controls.Add(this.panel22);
            this.flHardwareSetupPanel.Controls.Add(this.panel11);
            this.flHardwareSetupPanel.Controls.Add(this.panel12);
            this.flHardwareSetupPanel.Controls.Add(this.panel24);
            this.flHardwareSetupPanel.Controls.Add(this.panel23);
            this.flHardwareSetupPanel.Controls.Add(this.panel10);
            this.flHardwareSetupPanel.Controls.Add(this.panel18);
            this.flHardwareSetupPanel.Controls.Add(this.panel14);
            this.flHardwareSetupPanel.Controls.Add(this.panel25);
            this.flHardwareSetupPanel.Controls.Add(this.panel26);
            this.flHardwareSetupPanel.Controls.Add(this.panel27);
            this.flHardwareSetupPanel.Controls.Add(this.panel29);
            this.flHardwareSetupPanel.Controls.Add(this.panel30);
            this.flHardwareSetupPanel.Name = "flHardwareSetupPanel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdPrintLevel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Tag = "True";
            // 
            // cmdPrintLevel
            // 
            this.cmdPrintLevel.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintLevel.BackImage = global::ac.aControl.Properties.Resources.test3;
            this.cmdPrintLevel.ButtonImage = global::ac.aControl.Properties.Resources.test3;
            this.cmdPrintLevel.ButtonText = "Drucksignal Auslösung";
            this.cmdPrintLevel.CanGetFocus = true;
            this.cmdPrintLevel.CenterText = true;
            this.cmdPrintLevel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintLevel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintLevel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintLevel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintLevel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintLevel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintLevel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintLevel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintLevel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintLevel, "cmdPrintLevel");
            this.cmdPrintLevel.CornerRadius = 12;
            this.cmdPrintLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintLevel.DriverAssignmentKeys = null;
            this.cmdPrintLevel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintLevel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintLevel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintLevel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintLevel.GradientPosition = 0.4F;
            this.cmdPrintLevel.ImageAboveText = true;
            this.cmdPrintLevel.IsAutoSizing = false;
            this.cmdPrintLevel.IsSelectable = false;
            this.cmdPrintLevel.IsSelected = false;
            this.cmdPrintLevel.LoggingEnabled = true;
            this.cmdPrintLevel.MirrorImage = false;
            this.cmdPrintLevel.Name = "cmdPrintLevel";
            this.cmdPrintLevel.Password_Category = "HWSetup";
            this.cmdPrintLevel.Password_ID = new System.Guid("0985e17a-2bdc-4c2a-888f-1a3c7304a71c");
            this.cmdPrintLevel.Password_Name = "Print Level";
            this.cmdPrintLevel.PrinterGroup_Category = null;
            this.cmdPrintLevel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintLevel.PrinterGroup_Name = null;
            this.cmdPrintLevel.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.P4Inc};
            this.cmdPrintLevel.SuppressSelect = false;
            this.cmdPrintLevel.SuppressUpdate = false;
            this.cmdPrintLevel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintLevel.TextCorrection = ((byte)(0));
            this.cmdPrintLevel.UpdateEnabled = true;
            this.cmdPrintLevel.UseMouseOver = true;
            this.cmdPrintLevel.UseVisualStyleBackColor = false;
            this.cmdPrintLevel.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdPrintLevel.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdPrintLevel.Click += new System.EventHandler(this.cmdPrintLevel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdInhibitLevel);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Tag = "True";
            // 
            // cmdInhibitLevel
            // 
            resources.ApplyResources(this.cmdInhibitLevel, "cmdInhibitLevel");
            this.cmdInhibitLevel.BackColor = System.Drawing.Color.Transparent;
            this.cmdInhibitLevel.BackImage = global::ac.aControl.Properties.Resources.test2;
            this.cmdInhibitLevel.ButtonImage = global::ac.aControl.Properties.Resources.test2;
            this.cmdInhibitLevel.ButtonText = "Inhibit Ausgang";
            this.cmdInhibitLevel.CanGetFocus = true;
            this.cmdInhibitLevel.CenterText = true;
            this.cmdInhibitLevel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdInhibitLevel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdInhibitLevel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdInhibitLevel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdInhibitLevel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdInhibitLevel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdInhibitLevel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdInhibitLevel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdInhibitLevel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdInhibitLevel.CornerRadius = 12;
            this.cmdInhibitLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdInhibitLevel.DriverAssignmentKeys = null;
            this.cmdInhibitLevel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInhibitLevel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInhibitLevel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInhibitLevel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInhibitLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdInhibitLevel.GradientPosition = 0.4F;
            this.cmdInhibitLevel.ImageAboveText = true;
            this.cmdInhibitLevel.IsAutoSizing = false;
            this.cmdInhibitLevel.IsSelectable = false;
            this.cmdInhibitLevel.IsSelected = false;
            this.cmdInhibitLevel.LoggingEnabled = true;
            this.cmdInhibitLevel.MirrorImage = false;
            this.cmdInhibitLevel.Name = "cmdInhibitLevel";
            this.cmdInhibitLevel.Password_Category = "HWSetup";
            this.cmdInhibitLevel.Password_ID = new System.Guid("0ae02faf-e954-4410-9399-1f2b7631fff0");
            this.cmdInhibitLevel.Password_Name = "Inhibit Level";
            this.cmdInhibitLevel.PrinterGroup_Category = null;
            this.cmdInhibitLevel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdInhibitLevel.PrinterGroup_Name = null;
            this.cmdInhibitLevel.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdInhibitLevel.SuppressSelect = false;
            this.cmdInhibitLevel.SuppressUpdate = false;
            this.cmdInhibitLevel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdInhibitLevel.TextCorrection = ((byte)(0));
            this.cmdInhibitLevel.UpdateEnabled = true;
            this.cmdInhibitLevel.UseMouseOver = true;
            this.cmdInhibitLevel.UseVisualStyleBackColor = false;
            this.cmdInhibitLevel.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdInhibitLevel.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdInhibitLevel.Click += new System.EventHandler(this.cmdInhibitLevel_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdRelayLevel);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel3.Tag = "True";
            // 
            // cmdRelayLevel
            // 
            resources.ApplyResources(this.cmdRelayLevel, "cmdRelayLevel");
            this.cmdRelayLevel.BackColor = System.Drawing.Color.Transparent;
            this.cmdRelayLevel.BackImage = global::ac.aControl.Properties.Resources.TEST1;
            this.cmdRelayLevel.ButtonImage = global::ac.aControl.Properties.Resources.TEST1;
            this.cmdRelayLevel.ButtonText = "Fehler Ausgang";
            this.cmdRelayLevel.CanGetFocus = true;
            this.cmdRelayLevel.CenterText = true;
            this.cmdRelayLevel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRelayLevel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRelayLevel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRelayLevel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRelayLevel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRelayLevel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRelayLevel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRelayLevel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRelayLevel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdRelayLevel.CornerRadius = 12;
            this.cmdRelayLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRelayLevel.DriverAssignmentKeys = null;
            this.cmdRelayLevel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRelayLevel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRelayLevel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRelayLevel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRelayLevel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRelayLevel.GradientPosition = 0.4F;
            this.cmdRelayLevel.ImageAboveText = true;
            this.cmdRelayLevel.IsAutoSizing = false;
            this.cmdRelayLevel.IsSelectable = false;
            this.cmdRelayLevel.IsSelected = false;
            this.cmdRelayLevel.LoggingEnabled = true;
            this.cmdRelayLevel.MirrorImage = false;
            this.cmdRelayLevel.Name = "cmdRelayLevel";
            this.cmdRelayLevel.Password_Category = "HWSetup";
            this.cmdRelayLevel.Password_ID = new System.Guid("ecfa96ce-b82e-4084-8ca9-1a9304be6f9c");
            this.cmdRelayLevel.Password_Name = "Relay Level";
            this.cmdRelayLevel.PrinterGroup_Category = null;
            this.cmdRelayLevel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRelayLevel.PrinterGroup_Name = null;
            this.cmdRelayLevel.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdRelayLevel.SuppressSelect = false;
            this.cmdRelayLevel.SuppressUpdate = false;
            this.cmdRelayLevel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRelayLevel.TextCorrection = ((byte)(0));
            this.cmdRelayLevel.UpdateEnabled = true;
            this.cmdRelayLevel.UseMouseOver = true;
            this.cmdRelayLevel.UseVisualStyleBackColor = false;
            this.cmdRelayLevel.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdRelayLevel.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdRelayLevel.Click += new System.EventHandler(this.cmdRelayLevel_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdPrintBuffer);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.Tag = "True";
            // 
            // cmdPrintBuffer
            // 
            this.cmdPrintBuffer.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintBuffer.BackImage = global::ac.aControl.Properties.Resources.SignalPuffer;
            this.cmdPrintBuffer.ButtonImage = global::ac.aControl.Properties.Resources.SignalPuffer;
            this.cmdPrintBuffer.ButtonText = "Drucksig. Puffer";
            this.cmdPrintBuffer.CanGetFocus = true;
            this.cmdPrintBuffer.CenterText = true;
            this.cmdPrintBuffer.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintBuffer.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintBuffer.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintBuffer.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintBuffer.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintBuffer.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintBuffer.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintBuffer.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintBuffer.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintBuffer, "cmdPrintBuffer");
            this.cmdPrintBuffer.CornerRadius = 12;
            this.cmdPrintBuffer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintBuffer.DriverAssignmentKeys = null;
            this.cmdPrintBuffer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintBuffer.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintBuffer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintBuffer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintBuffer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintBuffer.GradientPosition = 0.4F;
            this.cmdPrintBuffer.ImageAboveText = true;
            this.cmdPrintBuffer.IsAutoSizing = false;
            this.cmdPrintBuffer.IsSelectable = false;
            this.cmdPrintBuffer.IsSelected = false;
            this.cmdPrintBuffer.LoggingEnabled = true;
            this.cmdPrintBuffer.MirrorImage = false;
            this.cmdPrintBuffer.Name = "cmdPrintBuffer";
            this.cmdPrintBuffer.Password_Category = "HWSetup";
            this.cmdPrintBuffer.Password_ID = new System.Guid("accfe098-95ce-4261-af79-d09332ff869c");
            this.cmdPrintBuffer.Password_Name = "Print signal buffer";
            this.cmdPrintBuffer.PrinterGroup_Category = null;
            this.cmdPrintBuffer.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintBuffer.PrinterGroup_Name = null;
            this.cmdPrintBuffer.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdPrintBuffer.SuppressSelect = false;
            this.cmdPrintBuffer.SuppressUpdate = false;
            this.cmdPrintBuffer.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintBuffer.TextCorrection = ((byte)(0));
            this.cmdPrintBuffer.UpdateEnabled = true;
            this.cmdPrintBuffer.UseMouseOver = true;
            this.cmdPrintBuffer.UseVisualStyleBackColor = false;
            this.cmdPrintBuffer.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdPrintBuffer.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdPrintBuffer.Click += new System.EventHandler(this.cmdPrintBuffer_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdMaxFormatLength);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.Tag = "True";
            // 
            // cmdMaxFormatLength
            // 
            this.cmdMaxFormatLength.BackColor = System.Drawing.Color.Transparent;
            this.cmdMaxFormatLength.BackImage = global::ac.aControl.Properties.Resources.max_druckbildlaenge;
            this.cmdMaxFormatLength.ButtonImage = global::ac.aControl.Properties.Resources.max_druckbildlaenge;
            this.cmdMaxFormatLength.ButtonText = "Max. Druckbildl.";
            this.cmdMaxFormatLength.CanGetFocus = true;
            this.cmdMaxFormatLength.CenterText = true;
            this.cmdMaxFormatLength.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMaxFormatLength.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMaxFormatLength.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMaxFormatLength.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMaxFormatLength.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMaxFormatLength.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMaxFormatLength.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMaxFormatLength.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMaxFormatLength.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMaxFormatLength, "cmdMaxFormatLength");
            this.cmdMaxFormatLength.CornerRadius = 12;
            this.cmdMaxFormatLength.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMaxFormatLength.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdMaxFormatLength.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxFormatLength.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxFormatLength.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxFormatLength.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxFormatLength.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMaxFormatLength.GradientPosition = 0.4F;
            this.cmdMaxFormatLength.ImageAboveText = true;
            this.cmdMaxFormatLength.IsAutoSizing = false;
            this.cmdMaxFormatLength.IsSelectable = false;
            this.cmdMaxFormatLength.IsSelected = false;
            this.cmdMaxFormatLength.LoggingEnabled = true;
            this.cmdMaxFormatLength.MirrorImage = false;
            this.cmdMaxFormatLength.Name = "cmdMaxFormatLength";
            this.cmdMaxFormatLength.Password_Category = "HWSetup";
            this.cmdMaxFormatLength.Password_ID = new System.Guid("3c580670-4bee-4060-973b-ee187b7b6849");
            this.cmdMaxFormatLength.Password_Name = "Max. Length";
            this.cmdMaxFormatLength.PrinterGroup_Category = null;
            this.cmdMaxFormatLength.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMaxFormatLength.PrinterGroup_Name = null;
            this.cmdMaxFormatLength.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdMaxFormatLength.SuppressSelect = false;
            this.cmdMaxFormatLength.SuppressUpdate = false;
            this.cmdMaxFormatLength.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMaxFormatLength.TextCorrection = ((byte)(0));
            this.cmdMaxFormatLength.UpdateEnabled = true;
            this.cmdMaxFormatLength.UseMouseOver = true;
            this.cmdMaxFormatLength.UseVisualStyleBackColor = false;
            this.cmdMaxFormatLength.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdMaxFormatLength.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdMaxFormatLength.Click += new System.EventHandler(this.cmdMaxFormatLength_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmdIMCMMode);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            this.panel5.Tag = "True";
            // 
            // cmdIMCMMode
            // 
            this.cmdIMCMMode.BackColor = System.Drawing.Color.Transparent;
            this.cmdIMCMMode.BackImage = global::ac.aControl.Properties.Resources._1IM_CM;
            this.cmdIMCMMode.ButtonImage = global::ac.aControl.Properties.Resources._1IM_CM;
            this.cmdIMCMMode.ButtonText = "IM / CM Mode";
            this.cmdIMCMMode.CanGetFocus = true;
            this.cmdIMCMMode.CenterText = true;
            this.cmdIMCMMode.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdIMCMMode.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdIMCMMode.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdIMCMMode.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdIMCMMode.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdIMCMMode.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdIMCMMode.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdIMCMMode.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdIMCMMode.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdIMCMMode, "cmdIMCMMode");
            this.cmdIMCMMode.CornerRadius = 12;
            this.cmdIMCMMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdIMCMMode.DriverAssignmentKeys = null;
            this.cmdIMCMMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIMCMMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIMCMMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIMCMMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIMCMMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdIMCMMode.GradientPosition = 0.4F;
            this.cmdIMCMMode.ImageAboveText = true;
            this.cmdIMCMMode.IsAutoSizing = false;
            this.cmdIMCMMode.IsSelectable = false;
            this.cmdIMCMMode.IsSelected = false;
            this.cmdIMCMMode.LoggingEnabled = true;
            this.cmdIMCMMode.MirrorImage = false;
            this.cmdIMCMMode.Name = "cmdIMCMMode";
            this.cmdIMCMMode.Password_Category = "HWSetup";
            this.cmdIMCMMode.Password_ID = new System.Guid("a9d5d64e-7236-4570-a395-b7ebaec859ab");
            this.cmdIMCMMode.Password_Name = "IM/CM";
            this.cmdIMCMMode.PrinterGroup_Category = null;
            this.cmdIMCMMode.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdIMCMMode.PrinterGroup_Name = null;
            this.cmdIMCMMode.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.P4Inc,
        ac.Controls.SupportedPrinter.Evolution};
            this.cmdIMCMMode.SuppressSelect = false;
            this.cmdIMCMMode.SuppressUpdate = false;
            this.cmdIMCMMode.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdIMCMMode.TextCorrection = ((byte)(0));
            this.cmdIMCMMode.UpdateEnabled = true;
            this.cmdIMCMMode.UseMouseOver = true;
            this.cmdIMCMMode.UseVisualStyleBackColor = false;
            this.cmdIMCMMode.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdIMCMMode.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdIMCMMode.Click += new System.EventHandler(this.cmdIMCMMode_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmdRibbonWarningStatus);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            this.panel8.Tag = "True";
            // 
            // cmdRibbonWarningStatus
            // 
            this.cmdRibbonWarningStatus.BackColor = System.Drawing.Color.Transparent;
            this.cmdRibbonWarningStatus.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdRibbonWarningStatus.BackImage")));
            this.cmdRibbonWarningStatus.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdRibbonWarningStatus.ButtonImage")));
            this.cmdRibbonWarningStatus.ButtonText = "Farbband Warnst";
            this.cmdRibbonWarningStatus.CanGetFocus = true;
            this.cmdRibbonWarningStatus.CenterText = true;
            this.cmdRibbonWarningStatus.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRibbonWarningStatus.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRibbonWarningStatus.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonWarningStatus.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonWarningStatus.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRibbonWarningStatus.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRibbonWarningStatus.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRibbonWarningStatus.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRibbonWarningStatus.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdRibbonWarningStatus, "cmdRibbonWarningStatus");
            this.cmdRibbonWarningStatus.CornerRadius = 12;
            this.cmdRibbonWarningStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRibbonWarningStatus.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdRibbonWarningStatus.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonWarningStatus.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonWarningStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonWarningStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonWarningStatus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRibbonWarningStatus.GradientPosition = 0.4F;
            this.cmdRibbonWarningStatus.ImageAboveText = true;
            this.cmdRibbonWarningStatus.IsAutoSizing = false;
            this.cmdRibbonWarningStatus.IsSelectable = false;
            this.cmdRibbonWarningStatus.IsSelected = false;
            this.cmdRibbonWarningStatus.LoggingEnabled = true;
            this.cmdRibbonWarningStatus.MirrorImage = false;
            this.cmdRibbonWarningStatus.Name = "cmdRibbonWarningStatus";
            this.cmdRibbonWarningStatus.Password_Category = "HWSetup";
            this.cmdRibbonWarningStatus.Password_ID = new System.Guid("8e328f71-e08d-4d1e-ad7d-6dbc34168573");
            this.cmdRibbonWarningStatus.Password_Name = "Ribbon Warning";
            this.cmdRibbonWarningStatus.PrinterGroup_Category = null;
            this.cmdRibbonWarningStatus.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonWarningStatus.PrinterGroup_Name = null;
            this.cmdRibbonWarningStatus.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.P4Inc,
        ac.Controls.SupportedPrinter.Evolution};
            this.cmdRibbonWarningStatus.SuppressSelect = false;
            this.cmdRibbonWarningStatus.SuppressUpdate = false;
            this.cmdRibbonWarningStatus.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRibbonWarningStatus.TextCorrection = ((byte)(0));
            this.cmdRibbonWarningStatus.UpdateEnabled = true;
            this.cmdRibbonWarningStatus.UseMouseOver = true;
            this.cmdRibbonWarningStatus.UseVisualStyleBackColor = false;
            this.cmdRibbonWarningStatus.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdRibbonWarningStatus.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdRibbonWarningStatus.Click += new System.EventHandler(this.cmdRibbonWarningStatus_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.cmdRibbonLength);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            this.panel15.Tag = "True";
            // 
            // cmdRibbonLength
            // 
            this.cmdRibbonLength.BackColor = System.Drawing.Color.Transparent;
            this.cmdRibbonLength.BackImage = global::ac.aControl.Properties.Resources.foilLength;
            this.cmdRibbonLength.ButtonImage = global::ac.aControl.Properties.Resources.foilLength;
            this.cmdRibbonLength.ButtonText = "Farbbandlänge";
            this.cmdRibbonLength.CanGetFocus = true;
            this.cmdRibbonLength.CenterText = true;
            this.cmdRibbonLength.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRibbonLength.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRibbonLength.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonLength.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonLength.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRibbonLength.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRibbonLength.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRibbonLength.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRibbonLength.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdRibbonLength, "cmdRibbonLength");
            this.cmdRibbonLength.CornerRadius = 12;
            this.cmdRibbonLength.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRibbonLength.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdRibbonLength.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonLength.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonLength.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonLength.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonLength.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRibbonLength.GradientPosition = 0.4F;
            this.cmdRibbonLength.ImageAboveText = true;
            this.cmdRibbonLength.IsAutoSizing = false;
            this.cmdRibbonLength.IsSelectable = false;
            this.cmdRibbonLength.IsSelected = false;
            this.cmdRibbonLength.LoggingEnabled = true;
            this.cmdRibbonLength.MirrorImage = false;
            this.cmdRibbonLength.Name = "cmdRibbonLength";
            this.cmdRibbonLength.Password_Category = "HWSetup";
            this.cmdRibbonLength.Password_ID = new System.Guid("35ac9854-db01-4970-a3d6-c88ab307406c");
            this.cmdRibbonLength.Password_Name = "Ribbon Length";
            this.cmdRibbonLength.PrinterGroup_Category = null;
            this.cmdRibbonLength.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonLength.PrinterGroup_Name = null;
            this.cmdRibbonLength.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdRibbonLength.SuppressSelect = false;
            this.cmdRibbonLength.SuppressUpdate = false;
            this.cmdRibbonLength.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRibbonLength.TextCorrection = ((byte)(0));
            this.cmdRibbonLength.UpdateEnabled = true;
            this.cmdRibbonLength.UseMouseOver = true;
            this.cmdRibbonLength.UseVisualStyleBackColor = false;
            this.cmdRibbonLength.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdRibbonLength.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdRibbonLength.Click += new System.EventHandler(this.cmdRibbonLength_Click);
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.cmdResetMaintenance);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            this.panel28.Tag = "True";
            // 
            // cmdResetMaintenance
            // 
            this.cmdResetMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.cmdResetMaintenance.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdResetMaintenance.BackImage")));
            this.cmdResetMaintenance.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdResetMaintenance.ButtonImage")));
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
            this.cmdResetMaintenance.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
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
            this.cmdResetMaintenance.Password_Category = "HWSetup";
            this.cmdResetMaintenance.Password_ID = new System.Guid("4050e8d8-a30c-4bb5-ab30-74c2c9e6e936");
            this.cmdResetMaintenance.Password_Name = "Reset Mainantance";
            this.cmdResetMaintenance.PrinterGroup_Category = null;
            this.cmdResetMaintenance.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdResetMaintenance.PrinterGroup_Name = null;
            this.cmdResetMaintenance.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.Evolution};
            this.cmdResetMaintenance.SuppressSelect = false;
            this.cmdResetMaintenance.SuppressUpdate = false;
            this.cmdResetMaintenance.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdResetMaintenance.TextCorrection = ((byte)(0));
            this.cmdResetMaintenance.UpdateEnabled = true;
            this.cmdResetMaintenance.UseMouseOver = true;
            this.cmdResetMaintenance.UseVisualStyleBackColor = false;
            this.cmdResetMaintenance.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdResetMaintenance.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdResetMaintenance.Click += new System.EventHandler(this.cmdResetMaintenance_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.cmdWarningLength);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            this.panel16.Tag = "True";
            // 
            // cmdWarningLength
            // 
            this.cmdWarningLength.BackColor = System.Drawing.Color.Transparent;
            this.cmdWarningLength.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdWarningLength.BackImage")));
            this.cmdWarningLength.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdWarningLength.ButtonImage")));
            this.cmdWarningLength.ButtonText = "Farbbandvorwa.";
            this.cmdWarningLength.CanGetFocus = true;
            this.cmdWarningLength.CenterText = true;
            this.cmdWarningLength.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdWarningLength.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdWarningLength.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdWarningLength.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdWarningLength.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdWarningLength.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdWarningLength.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdWarningLength.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdWarningLength.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdWarningLength, "cmdWarningLength");
            this.cmdWarningLength.CornerRadius = 12;
            this.cmdWarningLength.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdWarningLength.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdWarningLength.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdWarningLength.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdWarningLength.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdWarningLength.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdWarningLength.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdWarningLength.GradientPosition = 0.4F;
            this.cmdWarningLength.ImageAboveText = true;
            this.cmdWarningLength.IsAutoSizing = false;
            this.cmdWarningLength.IsSelectable = false;
            this.cmdWarningLength.IsSelected = false;
            this.cmdWarningLength.LoggingEnabled = true;
            this.cmdWarningLength.MirrorImage = false;
            this.cmdWarningLength.Name = "cmdWarningLength";
            this.cmdWarningLength.Password_Category = "HWSetup";
            this.cmdWarningLength.Password_ID = new System.Guid("be483639-0743-4b45-b29f-738a06b9a524");
            this.cmdWarningLength.Password_Name = "Warning Length";
            this.cmdWarningLength.PrinterGroup_Category = null;
            this.cmdWarningLength.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdWarningLength.PrinterGroup_Name = null;
            this.cmdWarningLength.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.Evolution};
            this.cmdWarningLength.SuppressSelect = false;
            this.cmdWarningLength.SuppressUpdate = false;
            this.cmdWarningLength.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdWarningLength.TextCorrection = ((byte)(0));
            this.cmdWarningLength.UpdateEnabled = true;
            this.cmdWarningLength.UseMouseOver = true;
            this.cmdWarningLength.UseVisualStyleBackColor = false;
            this.cmdWarningLength.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdWarningLength.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdWarningLength.Click += new System.EventHandler(this.cmdWarningLength_Click);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cmdResistance);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            this.panel17.Tag = "True";
            // 
            // cmdResistance
            // 
            this.cmdResistance.BackColor = System.Drawing.Color.Transparent;
            this.cmdResistance.BackImage = global::ac.aControl.Properties.Resources.Widerstand;
            this.cmdResistance.ButtonImage = global::ac.aControl.Properties.Resources.Widerstand;
            this.cmdResistance.ButtonText = "TT-Widerstand";
            this.cmdResistance.CanGetFocus = true;
            this.cmdResistance.CenterText = true;
            this.cmdResistance.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdResistance.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdResistance.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdResistance.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdResistance.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdResistance.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdResistance.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdResistance.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdResistance.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdResistance, "cmdResistance");
            this.cmdResistance.CornerRadius = 12;
            this.cmdResistance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdResistance.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.F2};
            this.cmdResistance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResistance.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResistance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResistance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdResistance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdResistance.GradientPosition = 0.4F;
            this.cmdResistance.ImageAboveText = true;
            this.cmdResistance.IsAutoSizing = false;
            this.cmdResistance.IsSelectable = false;
            this.cmdResistance.IsSelected = false;
            this.cmdResistance.LoggingEnabled = true;
            this.cmdResistance.MirrorImage = false;
            this.cmdResistance.Name = "cmdResistance";
            this.cmdResistance.Password_Category = "HWSetup";
            this.cmdResistance.Password_ID = new System.Guid("24b60398-20c9-4eae-8180-d9b6483891d8");
            this.cmdResistance.Password_Name = "Resistance";
            this.cmdResistance.PrinterGroup_Category = null;
            this.cmdResistance.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdResistance.PrinterGroup_Name = null;
            this.cmdResistance.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.P4Inc,
        ac.Controls.SupportedPrinter.P3,
        ac.Controls.SupportedPrinter.Evolution};
            this.cmdResistance.SuppressSelect = false;
            this.cmdResistance.SuppressUpdate = false;
            this.cmdResistance.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdResistance.TextCorrection = ((byte)(0));
            this.cmdResistance.UpdateEnabled = true;
            this.cmdResistance.UseMouseOver = true;
            this.cmdResistance.UseVisualStyleBackColor = false;
            this.cmdResistance.VersionKey = null;
            this.cmdResistance.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdResistance.Click += new System.EventHandler(this.cmdResistance_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmdMinSpeed);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.Tag = "True";
            // 
            // cmdMinSpeed
            // 
            this.cmdMinSpeed.BackColor = System.Drawing.Color.Transparent;
            this.cmdMinSpeed.BackImage = global::ac.aControl.Properties.Resources.minSpeed;
            this.cmdMinSpeed.ButtonImage = global::ac.aControl.Properties.Resources.minSpeed;
            this.cmdMinSpeed.ButtonText = "Min. Geschwin.";
            this.cmdMinSpeed.CanGetFocus = true;
            this.cmdMinSpeed.CenterText = true;
            this.cmdMinSpeed.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMinSpeed.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMinSpeed.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMinSpeed.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMinSpeed.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMinSpeed.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMinSpeed.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMinSpeed.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMinSpeed.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMinSpeed, "cmdMinSpeed");
            this.cmdMinSpeed.CornerRadius = 12;
            this.cmdMinSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMinSpeed.DriverAssignmentKeys = null;
            this.cmdMinSpeed.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinSpeed.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMinSpeed.GradientPosition = 0.4F;
            this.cmdMinSpeed.ImageAboveText = true;
            this.cmdMinSpeed.IsAutoSizing = false;
            this.cmdMinSpeed.IsSelectable = false;
            this.cmdMinSpeed.IsSelected = false;
            this.cmdMinSpeed.LoggingEnabled = true;
            this.cmdMinSpeed.MirrorImage = false;
            this.cmdMinSpeed.Name = "cmdMinSpeed";
            this.cmdMinSpeed.Password_Category = "HWSetup";
            this.cmdMinSpeed.Password_ID = new System.Guid("925e5efd-1372-4cb0-95e7-3f1df503165c");
            this.cmdMinSpeed.Password_Name = "MinSpeed";
            this.cmdMinSpeed.PrinterGroup_Category = null;
            this.cmdMinSpeed.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMinSpeed.PrinterGroup_Name = null;
            this.cmdMinSpeed.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdMinSpeed.SuppressSelect = false;
            this.cmdMinSpeed.SuppressUpdate = false;
            this.cmdMinSpeed.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMinSpeed.TextCorrection = ((byte)(0));
            this.cmdMinSpeed.UpdateEnabled = true;
            this.cmdMinSpeed.UseMouseOver = true;
            this.cmdMinSpeed.UseVisualStyleBackColor = false;
            this.cmdMinSpeed.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdMinSpeed.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdMinSpeed.Click += new System.EventHandler(this.cmdMinSpeed_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cmdMaxMachineSpeed);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            this.panel13.Tag = "True";
            // 
            // cmdMaxMachineSpeed
            // 
            this.cmdMaxMachineSpeed.BackColor = System.Drawing.Color.Transparent;
            this.cmdMaxMachineSpeed.BackImage = global::ac.aControl.Properties.Resources.maxSpeed;
            this.cmdMaxMachineSpeed.ButtonImage = global::ac.aControl.Properties.Resources.maxSpeed;
            this.cmdMaxMachineSpeed.ButtonText = "Max. Produkt-Geschwindigkeit";
            this.cmdMaxMachineSpeed.CanGetFocus = true;
            this.cmdMaxMachineSpeed.CenterText = true;
            this.cmdMaxMachineSpeed.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMaxMachineSpeed.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMaxMachineSpeed.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMaxMachineSpeed.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMaxMachineSpeed.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMaxMachineSpeed.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMaxMachineSpeed.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMaxMachineSpeed.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMaxMachineSpeed.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMaxMachineSpeed, "cmdMaxMachineSpeed");
            this.cmdMaxMachineSpeed.CornerRadius = 12;
            this.cmdMaxMachineSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMaxMachineSpeed.DriverAssignmentKeys = null;
            this.cmdMaxMachineSpeed.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxMachineSpeed.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxMachineSpeed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxMachineSpeed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMaxMachineSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMaxMachineSpeed.GradientPosition = 0.4F;
            this.cmdMaxMachineSpeed.ImageAboveText = true;
            this.cmdMaxMachineSpeed.IsAutoSizing = false;
            this.cmdMaxMachineSpeed.IsSelectable = false;
            this.cmdMaxMachineSpeed.IsSelected = false;
            this.cmdMaxMachineSpeed.LoggingEnabled = true;
            this.cmdMaxMachineSpeed.MirrorImage = false;
            this.cmdMaxMachineSpeed.Name = "cmdMaxMachineSpeed";
            this.cmdMaxMachineSpeed.Password_Category = "HWSetup";
            this.cmdMaxMachineSpeed.Password_ID = new System.Guid("6d31695a-41ed-4395-ae65-e2d914deba6b");
            this.cmdMaxMachineSpeed.Password_Name = "Max Machine Speed";
            this.cmdMaxMachineSpeed.PrinterGroup_Category = null;
            this.cmdMaxMachineSpeed.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMaxMachineSpeed.PrinterGroup_Name = null;
            this.cmdMaxMachineSpeed.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdMaxMachineSpeed.SuppressSelect = false;
            this.cmdMaxMachineSpeed.SuppressUpdate = false;
            this.cmdMaxMachineSpeed.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMaxMachineSpeed.TextCorrection = ((byte)(0));
            this.cmdMaxMachineSpeed.UpdateEnabled = true;
            this.cmdMaxMachineSpeed.UseMouseOver = false;
            this.cmdMaxMachineSpeed.UseVisualStyleBackColor = false;
            this.cmdMaxMachineSpeed.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdMaxMachineSpeed.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdMaxMachineSpeed.Click += new System.EventHandler(this.cmdMaxMachineSpeed_Click);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.cmdPrintSpeedBack);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            this.panel19.Tag = "True";
            // 
            // cmdPrintSpeedBack
            // 
            this.cmdPrintSpeedBack.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintSpeedBack.BackImage = global::ac.aControl.Properties.Resources._1275293523_08_settings;
            this.cmdPrintSpeedBack.ButtonImage = global::ac.aControl.Properties.Resources._1275293523_08_settings;
            this.cmdPrintSpeedBack.ButtonText = "Geschwindigkeit back";
            this.cmdPrintSpeedBack.CanGetFocus = true;
            this.cmdPrintSpeedBack.CenterText = true;
            this.cmdPrintSpeedBack.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintSpeedBack.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintSpeedBack.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintSpeedBack.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintSpeedBack.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintSpeedBack.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintSpeedBack.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintSpeedBack.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintSpeedBack.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintSpeedBack, "cmdPrintSpeedBack");
            this.cmdPrintSpeedBack.CornerRadius = 12;
            this.cmdPrintSpeedBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintSpeedBack.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.Control_F1};
            this.cmdPrintSpeedBack.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeedBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeedBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeedBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintSpeedBack.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintSpeedBack.GradientPosition = 0.4F;
            this.cmdPrintSpeedBack.ImageAboveText = true;
            this.cmdPrintSpeedBack.IsAutoSizing = false;
            this.cmdPrintSpeedBack.IsSelectable = false;
            this.cmdPrintSpeedBack.IsSelected = false;
            this.cmdPrintSpeedBack.LoggingEnabled = true;
            this.cmdPrintSpeedBack.MirrorImage = false;
            this.cmdPrintSpeedBack.Name = "cmdPrintSpeedBack";
            this.cmdPrintSpeedBack.Password_Category = "HWSetup";
            this.cmdPrintSpeedBack.Password_ID = new System.Guid("a2c6d04d-52e3-4a8b-b2e6-b3e4751ff13f");
            this.cmdPrintSpeedBack.Password_Name = "Print Speed Backwards";
            this.cmdPrintSpeedBack.PrinterGroup_Category = "Management";
            this.cmdPrintSpeedBack.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintSpeedBack.PrinterGroup_Name = "";
            this.cmdPrintSpeedBack.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Inc,
        ac.Controls.SupportedPrinter.Evolution};
            this.cmdPrintSpeedBack.SuppressSelect = false;
            this.cmdPrintSpeedBack.SuppressUpdate = false;
            this.cmdPrintSpeedBack.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintSpeedBack.TextCorrection = ((byte)(0));
            this.cmdPrintSpeedBack.UpdateEnabled = true;
            this.cmdPrintSpeedBack.UseMouseOver = false;
            this.cmdPrintSpeedBack.UseVisualStyleBackColor = false;
            this.cmdPrintSpeedBack.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdPrintSpeedBack.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdPrintSpeedBack.Click += new System.EventHandler(this.cmdPrintSpeedBack_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmdCarriagePosition);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            this.panel9.Tag = "True";
            // 
            // cmdCarriagePosition
            // 
            this.cmdCarriagePosition.BackColor = System.Drawing.Color.Transparent;
            this.cmdCarriagePosition.BackImage = global::ac.aControl.Properties.Resources.Farbbandlänge;
            this.cmdCarriagePosition.ButtonImage = global::ac.aControl.Properties.Resources.Farbbandlänge;
            this.cmdCarriagePosition.ButtonText = "Leistenposition";
            this.cmdCarriagePosition.CanGetFocus = true;
            this.cmdCarriagePosition.CenterText = true;
            this.cmdCarriagePosition.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCarriagePosition.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCarriagePosition.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCarriagePosition.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCarriagePosition.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCarriagePosition.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdCarriagePosition.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCarriagePosition.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCarriagePosition.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdCarriagePosition, "cmdCarriagePosition");
            this.cmdCarriagePosition.CornerRadius = 12;
            this.cmdCarriagePosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCarriagePosition.DriverAssignmentKeys = null;
            this.cmdCarriagePosition.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriagePosition.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriagePosition.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriagePosition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriagePosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCarriagePosition.GradientPosition = 0.4F;
            this.cmdCarriagePosition.ImageAboveText = true;
            this.cmdCarriagePosition.IsAutoSizing = false;
            this.cmdCarriagePosition.IsSelectable = false;
            this.cmdCarriagePosition.IsSelected = false;
            this.cmdCarriagePosition.LoggingEnabled = true;
            this.cmdCarriagePosition.MirrorImage = false;
            this.cmdCarriagePosition.Name = "cmdCarriagePosition";
            this.cmdCarriagePosition.Password_Category = "Management";
            this.cmdCarriagePosition.Password_ID = new System.Guid("b9810964-345e-4a92-a1ea-6ff062e2422e");
            this.cmdCarriagePosition.Password_Name = "Carriage Position";
            this.cmdCarriagePosition.PrinterGroup_Category = null;
            this.cmdCarriagePosition.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCarriagePosition.PrinterGroup_Name = null;
            this.cmdCarriagePosition.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdCarriagePosition.SuppressSelect = false;
            this.cmdCarriagePosition.SuppressUpdate = false;
            this.cmdCarriagePosition.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCarriagePosition.TextCorrection = ((byte)(0));
            this.cmdCarriagePosition.UpdateEnabled = true;
            this.cmdCarriagePosition.UseMouseOver = false;
            this.cmdCarriagePosition.UseVisualStyleBackColor = false;
            this.cmdCarriagePosition.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdCarriagePosition.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdCarriagePosition.Click += new System.EventHandler(this.cmdCarriagePosition_Click);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.cmdSendError);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            this.panel20.Tag = "True";
            // 
            // cmdSendError
            // 
            this.cmdSendError.BackColor = System.Drawing.Color.Transparent;
            this.cmdSendError.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdSendError.BackImage")));
            this.cmdSendError.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdSendError.ButtonImage")));
            this.cmdSendError.ButtonText = "Send Error";
            this.cmdSendError.CanGetFocus = true;
            this.cmdSendError.CenterText = true;
            this.cmdSendError.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSendError.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSendError.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendError.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSendError.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSendError.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSendError.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSendError.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSendError.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdSendError, "cmdSendError");
            this.cmdSendError.CornerRadius = 12;
            this.cmdSendError.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSendError.DriverAssignmentKeys = null;
            this.cmdSendError.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendError.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendError.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendError.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSendError.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSendError.GradientPosition = 0.4F;
            this.cmdSendError.ImageAboveText = true;
            this.cmdSendError.IsAutoSizing = false;
            this.cmdSendError.IsSelectable = false;
            this.cmdSendError.IsSelected = false;
            this.cmdSendError.LoggingEnabled = true;
            this.cmdSendError.MirrorImage = false;
            this.cmdSendError.Name = "cmdSendError";
            this.cmdSendError.Password_Category = "HWSetup";
            this.cmdSendError.Password_ID = new System.Guid("ec19f0aa-87a1-41ae-92eb-3fa953a1cb3c");
            this.cmdSendError.Password_Name = "Send Error";
            this.cmdSendError.PrinterGroup_Category = null;
            this.cmdSendError.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSendError.PrinterGroup_Name = null;
            this.cmdSendError.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdSendError.SuppressSelect = false;
            this.cmdSendError.SuppressUpdate = false;
            this.cmdSendError.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSendError.TextCorrection = ((byte)(0));
            this.cmdSendError.UpdateEnabled = true;
            this.cmdSendError.UseMouseOver = true;
            this.cmdSendError.UseVisualStyleBackColor = false;
            this.cmdSendError.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdSendError.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdSendError.Click += new System.EventHandler(this.cmdSendError_Click);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.cmdPrintInterrupt);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            this.panel21.Tag = "True";
            // 
            // cmdPrintInterrupt
            // 
            this.cmdPrintInterrupt.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintInterrupt.BackImage = global::ac.aControl.Properties.Resources.status_unknown;
            this.cmdPrintInterrupt.ButtonImage = global::ac.aControl.Properties.Resources.status_unknown;
            this.cmdPrintInterrupt.ButtonText = "Print Interrupt";
            this.cmdPrintInterrupt.CanGetFocus = true;
            this.cmdPrintInterrupt.CenterText = true;
            this.cmdPrintInterrupt.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintInterrupt.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintInterrupt.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintInterrupt.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintInterrupt.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintInterrupt.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrintInterrupt.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintInterrupt.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintInterrupt.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPrintInterrupt, "cmdPrintInterrupt");
            this.cmdPrintInterrupt.CornerRadius = 12;
            this.cmdPrintInterrupt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintInterrupt.DriverAssignmentKeys = null;
            this.cmdPrintInterrupt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintInterrupt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintInterrupt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintInterrupt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPrintInterrupt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintInterrupt.GradientPosition = 0.4F;
            this.cmdPrintInterrupt.ImageAboveText = true;
            this.cmdPrintInterrupt.IsAutoSizing = false;
            this.cmdPrintInterrupt.IsSelectable = false;
            this.cmdPrintInterrupt.IsSelected = false;
            this.cmdPrintInterrupt.LoggingEnabled = true;
            this.cmdPrintInterrupt.MirrorImage = false;
            this.cmdPrintInterrupt.Name = "cmdPrintInterrupt";
            this.cmdPrintInterrupt.Password_Category = "HWSetup";
            this.cmdPrintInterrupt.Password_ID = new System.Guid("2a489a8b-e12c-4d6a-839d-235bbea34bb8");
            this.cmdPrintInterrupt.Password_Name = "Print Interrupt";
            this.cmdPrintInterrupt.PrinterGroup_Category = null;
            this.cmdPrintInterrupt.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrintInterrupt.PrinterGroup_Name = null;
            this.cmdPrintInterrupt.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdPrintInterrupt.SuppressSelect = false;
            this.cmdPrintInterrupt.SuppressUpdate = false;
            this.cmdPrintInterrupt.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrintInterrupt.TextCorrection = ((byte)(0));
            this.cmdPrintInterrupt.UpdateEnabled = true;
            this.cmdPrintInterrupt.UseMouseOver = true;
            this.cmdPrintInterrupt.UseVisualStyleBackColor = false;
            this.cmdPrintInterrupt.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdPrintInterrupt.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdPrintInterrupt.Click += new System.EventHandler(this.cmdPrintInterrupt_Click);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.cmdSetWeekday);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            this.panel22.Tag = "True";
            // 
            // cmdSetWeekday
            // 
            this.cmdSetWeekday.BackColor = System.Drawing.Color.Transparent;
            this.cmdSetWeekday.BackImage = global::ac.aControl.Properties.Resources.calendar;
            this.cmdSetWeekday.ButtonImage = global::ac.aControl.Properties.Resources.calendar;
            this.cmdSetWeekday.ButtonText = "Wochentag";
            this.cmdSetWeekday.CanGetFocus = true;
            this.cmdSetWeekday.CenterText = true;
            this.cmdSetWeekday.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSetWeekday.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSetWeekday.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSetWeekday.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSetWeekday.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSetWeekday.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSetWeekday.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSetWeekday.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSetWeekday.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdSetWeekday, "cmdSetWeekday");
            this.cmdSetWeekday.CornerRadius = 12;
            this.cmdSetWeekday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSetWeekday.DriverAssignmentKeys = null;
            this.cmdSetWeekday.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSetWeekday.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSetWeekday.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSetWeekday.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSetWeekday.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSetWeekday.GradientPosition = 0.4F;
            this.cmdSetWeekday.ImageAboveText = true;
            this.cmdSetWeekday.IsAutoSizing = false;
            this.cmdSetWeekday.IsSelectable = false;
            this.cmdSetWeekday.IsSelected = false;
            this.cmdSetWeekday.LoggingEnabled = true;
            this.cmdSetWeekday.MirrorImage = false;
            this.cmdSetWeekday.Name = "cmdSetWeekday";
            this.cmdSetWeekday.Password_Category = "Service";
            this.cmdSetWeekday.Password_ID = new System.Guid("19489a8b-e12c-4d6a-839d-235bbea34bb8");
            this.cmdSetWeekday.Password_Name = "Set Weekday";
            this.cmdSetWeekday.PrinterGroup_Category = null;
            this.cmdSetWeekday.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSetWeekday.PrinterGroup_Name = null;
            this.cmdSetWeekday.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdSetWeekday.SuppressSelect = false;
            this.cmdSetWeekday.SuppressUpdate = false;
            this.cmdSetWeekday.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSetWeekday.TextCorrection = ((byte)(0));
            this.cmdSetWeekday.UpdateEnabled = true;
            this.cmdSetWeekday.UseMouseOver = true;
            this.cmdSetWeekday.UseVisualStyleBackColor = false;
            this.cmdSetWeekday.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdSetWeekday.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdSetWeekday.Click += new System.EventHandler(this.cmdSetWeekday_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.cmdNetworkFitted);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            this.panel11.Tag = "True";
            // 
            // cmdNetworkFitted
            // 
            this.cmdNetworkFitted.BackColor = System.Drawing.Color.Transparent;
            this.cmdNetworkFitted.BackImage = global::ac.aControl.Properties.Resources.kabel;
            this.cmdNetworkFitted.ButtonImage = global::ac.aControl.Properties.Resources.kabel;
            this.cmdNetworkFitted.ButtonText = "Netzwerkkarte";
            this.cmdNetworkFitted.CanGetFocus = true;
            this.cmdNetworkFitted.CenterText = true;
            this.cmdNetworkFitted.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNetworkFitted.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNetworkFitted.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNetworkFitted.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNetworkFitted.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNetworkFitted.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNetworkFitted.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNetworkFitted.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNetworkFitted.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdNetworkFitted, "cmdNetworkFitted");
            this.cmdNetworkFitted.CornerRadius = 12;
            this.cmdNetworkFitted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNetworkFitted.DriverAssignmentKeys = null;
            this.cmdNetworkFitted.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNetworkFitted.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNetworkFitted.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNetworkFitted.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNetworkFitted.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNetworkFitted.GradientPosition = 0.4F;
            this.cmdNetworkFitted.ImageAboveText = true;
            this.cmdNetworkFitted.IsAutoSizing = false;
            this.cmdNetworkFitted.IsSelectable = false;
            this.cmdNetworkFitted.IsSelected = false;
            this.cmdNetworkFitted.LoggingEnabled = true;
            this.cmdNetworkFitted.MirrorImage = false;
            this.cmdNetworkFitted.Name = "cmdNetworkFitted";
            this.cmdNetworkFitted.Password_Category = "HWSetup";
            this.cmdNetworkFitted.Password_ID = new System.Guid("543ab77c-c3f5-4898-88c0-9184e8a2adcb");
            this.cmdNetworkFitted.Password_Name = "Comm Interface";
            this.cmdNetworkFitted.PrinterGroup_Category = null;
            this.cmdNetworkFitted.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNetworkFitted.PrinterGroup_Name = null;
            this.cmdNetworkFitted.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.P4Inc};
            this.cmdNetworkFitted.SuppressSelect = false;
            this.cmdNetworkFitted.SuppressUpdate = false;
            this.cmdNetworkFitted.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNetworkFitted.TextCorrection = ((byte)(0));
            this.cmdNetworkFitted.UpdateEnabled = true;
            this.cmdNetworkFitted.UseMouseOver = true;
            this.cmdNetworkFitted.UseVisualStyleBackColor = false;
            this.cmdNetworkFitted.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdNetworkFitted.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdNetworkFitted.Click += new System.EventHandler(this.cmdNetworkFitted_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cmdIPConfiguration);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            this.panel12.Tag = "True";
            // 
            // cmdIPConfiguration
            // 
            this.cmdIPConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.cmdIPConfiguration.BackImage = global::ac.aControl.Properties.Resources.ipconfig;
            this.cmdIPConfiguration.ButtonImage = global::ac.aControl.Properties.Resources.ipconfig;
            this.cmdIPConfiguration.ButtonText = "IP Konfiguration";
            this.cmdIPConfiguration.CanGetFocus = true;
            this.cmdIPConfiguration.CenterText = true;
            this.cmdIPConfiguration.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdIPConfiguration.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdIPConfiguration.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdIPConfiguration.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdIPConfiguration.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdIPConfiguration.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdIPConfiguration.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdIPConfiguration.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdIPConfiguration.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdIPConfiguration, "cmdIPConfiguration");
            this.cmdIPConfiguration.CornerRadius = 12;
            this.cmdIPConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdIPConfiguration.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.F8};
            this.cmdIPConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIPConfiguration.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIPConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIPConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdIPConfiguration.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdIPConfiguration.GradientPosition = 0.4F;
            this.cmdIPConfiguration.ImageAboveText = true;
            this.cmdIPConfiguration.IsAutoSizing = false;
            this.cmdIPConfiguration.IsSelectable = false;
            this.cmdIPConfiguration.IsSelected = false;
            this.cmdIPConfiguration.LoggingEnabled = true;
            this.cmdIPConfiguration.MirrorImage = false;
            this.cmdIPConfiguration.Name = "cmdIPConfiguration";
            this.cmdIPConfiguration.Password_Category = "HWSetup";
            this.cmdIPConfiguration.Password_ID = new System.Guid("b6c4ac0a-f210-41e9-98a7-c84976632e7c");
            this.cmdIPConfiguration.Password_Name = "IP Configuration";
            this.cmdIPConfiguration.PrinterGroup_Category = null;
            this.cmdIPConfiguration.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdIPConfiguration.PrinterGroup_Name = null;
            this.cmdIPConfiguration.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out,
        ac.Controls.SupportedPrinter.P4Inc,
        ac.Controls.SupportedPrinter.P3,
        ac.Controls.SupportedPrinter.Evolution,
        ac.Controls.SupportedPrinter.EasyColor};
            this.cmdIPConfiguration.SuppressSelect = false;
            this.cmdIPConfiguration.SuppressUpdate = false;
            this.cmdIPConfiguration.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdIPConfiguration.TextCorrection = ((byte)(0));
            this.cmdIPConfiguration.UpdateEnabled = true;
            this.cmdIPConfiguration.UseMouseOver = true;
            this.cmdIPConfiguration.UseVisualStyleBackColor = false;
            this.cmdIPConfiguration.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdIPConfiguration.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdIPConfiguration.Click += new System.EventHandler(this.cmdIPConfiguration_Click);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.cmdRS232Configuration);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            this.panel24.Tag = "True";
            // 
            // cmdRS232Configuration
            // 
            this.cmdRS232Configuration.BackColor = System.Drawing.Color.Transparent;
            this.cmdRS232Configuration.BackImage = global::ac.aControl.Properties.Resources.ipconfig;
            this.cmdRS232Configuration.ButtonImage = global::ac.aControl.Properties.Resources.ipconfig;
            this.cmdRS232Configuration.ButtonText = "RS232 Konfiguration";
            this.cmdRS232Configuration.CanGetFocus = true;
            this.cmdRS232Configuration.CenterText = true;
            this.cmdRS232Configuration.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRS232Configuration.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRS232Configuration.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRS232Configuration.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRS232Configuration.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRS232Configuration.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRS232Configuration.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRS232Configuration.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRS232Configuration.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdRS232Configuration, "cmdRS232Configuration");
            this.cmdRS232Configuration.CornerRadius = 12;
            this.cmdRS232Configuration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRS232Configuration.DriverAssignmentKeys = null;
            this.cmdRS232Configuration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRS232Configuration.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRS232Configuration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRS232Configuration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRS232Configuration.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRS232Configuration.GradientPosition = 0.4F;
            this.cmdRS232Configuration.ImageAboveText = true;
            this.cmdRS232Configuration.IsAutoSizing = false;
            this.cmdRS232Configuration.IsSelectable = false;
            this.cmdRS232Configuration.IsSelected = false;
            this.cmdRS232Configuration.LoggingEnabled = true;
            this.cmdRS232Configuration.MirrorImage = false;
            this.cmdRS232Configuration.Name = "cmdRS232Configuration";
            this.cmdRS232Configuration.Password_Category = "HWSetup";
            this.cmdRS232Configuration.Password_ID = new System.Guid("291c1760-e72b-416f-bce6-7abc5309d304");
            this.cmdRS232Configuration.Password_Name = "RS232 Configuration";
            this.cmdRS232Configuration.PrinterGroup_Category = null;
            this.cmdRS232Configuration.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRS232Configuration.PrinterGroup_Name = null;
            this.cmdRS232Configuration.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Inc,
        ac.Controls.SupportedPrinter.EasyColor};
            this.cmdRS232Configuration.SuppressSelect = false;
            this.cmdRS232Configuration.SuppressUpdate = false;
            this.cmdRS232Configuration.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRS232Configuration.TextCorrection = ((byte)(0));
            this.cmdRS232Configuration.UpdateEnabled = true;
            this.cmdRS232Configuration.UseMouseOver = true;
            this.cmdRS232Configuration.UseVisualStyleBackColor = false;
            this.cmdRS232Configuration.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdRS232Configuration.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdRS232Configuration.Click += new System.EventHandler(this.cmdRS232Configuration_Click);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.cmdHysteresis);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            this.panel23.Tag = "True";
            // 
            // cmdHysteresis
            // 
            this.cmdHysteresis.BackColor = System.Drawing.Color.Transparent;
            this.cmdHysteresis.BackImage = global::ac.aControl.Properties.Resources.hysteresis;
            this.cmdHysteresis.ButtonImage = global::ac.aControl.Properties.Resources.hysteresis;
            this.cmdHysteresis.ButtonText = "Hysterese";
            this.cmdHysteresis.CanGetFocus = true;
            this.cmdHysteresis.CenterText = true;
            this.cmdHysteresis.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHysteresis.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHysteresis.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHysteresis.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHysteresis.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHysteresis.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHysteresis.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHysteresis.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHysteresis.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdHysteresis, "cmdHysteresis");
            this.cmdHysteresis.CornerRadius = 12;
            this.cmdHysteresis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHysteresis.DriverAssignmentKeys = null;
            this.cmdHysteresis.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHysteresis.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHysteresis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHysteresis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHysteresis.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHysteresis.GradientPosition = 0.4F;
            this.cmdHysteresis.ImageAboveText = true;
            this.cmdHysteresis.IsAutoSizing = false;
            this.cmdHysteresis.IsSelectable = false;
            this.cmdHysteresis.IsSelected = false;
            this.cmdHysteresis.LoggingEnabled = true;
            this.cmdHysteresis.MirrorImage = false;
            this.cmdHysteresis.Name = "cmdHysteresis";
            this.cmdHysteresis.Password_Category = "HWSetup";
            this.cmdHysteresis.Password_ID = new System.Guid("157dc091-f441-473e-8f85-8d13a3012336");
            this.cmdHysteresis.Password_Name = "Hysteresis";
            this.cmdHysteresis.PrinterGroup_Category = null;
            this.cmdHysteresis.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHysteresis.PrinterGroup_Name = null;
            this.cmdHysteresis.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdHysteresis.SuppressSelect = false;
            this.cmdHysteresis.SuppressUpdate = false;
            this.cmdHysteresis.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHysteresis.TextCorrection = ((byte)(0));
            this.cmdHysteresis.UpdateEnabled = true;
            this.cmdHysteresis.UseMouseOver = false;
            this.cmdHysteresis.UseVisualStyleBackColor = false;
            this.cmdHysteresis.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdHysteresis.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdHysteresis.Click += new System.EventHandler(this.cmdHysteresis_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.cmdHistory);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            this.panel10.Tag = "True";
            // 
            // cmdHistory
            // 
            this.cmdHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdHistory.BackImage = global::ac.aControl.Properties.Resources.history1;
            this.cmdHistory.ButtonImage = global::ac.aControl.Properties.Resources.history1;
            this.cmdHistory.ButtonText = "Setup Historie";
            this.cmdHistory.CanGetFocus = true;
            this.cmdHistory.CenterText = true;
            this.cmdHistory.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHistory.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHistory.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHistory.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHistory.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHistory.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHistory.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHistory.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHistory.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdHistory, "cmdHistory");
            this.cmdHistory.CornerRadius = 12;
            this.cmdHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHistory.DriverAssignmentKeys = null;
            this.cmdHistory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHistory.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHistory.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHistory.GradientPosition = 0.4F;
            this.cmdHistory.ImageAboveText = true;
            this.cmdHistory.IsAutoSizing = false;
            this.cmdHistory.IsSelectable = false;
            this.cmdHistory.IsSelected = false;
            this.cmdHistory.LoggingEnabled = true;
            this.cmdHistory.MirrorImage = false;
            this.cmdHistory.Name = "cmdHistory";
            this.cmdHistory.Password_Category = "HWSetup";
            this.cmdHistory.Password_ID = new System.Guid("975cc981-3a68-4906-9c6d-40bb4f20531c");
            this.cmdHistory.Password_Name = "History";
            this.cmdHistory.PrinterGroup_Category = null;
            this.cmdHistory.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHistory.PrinterGroup_Name = null;
            this.cmdHistory.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdHistory.SuppressSelect = false;
            this.cmdHistory.SuppressUpdate = false;
            this.cmdHistory.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHistory.TextCorrection = ((byte)(0));
            this.cmdHistory.UpdateEnabled = true;
            this.cmdHistory.UseMouseOver = true;
            this.cmdHistory.UseVisualStyleBackColor = false;
            this.cmdHistory.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1,
        ac.Controls.VersionKey.Plus_1};
            this.cmdHistory.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdHistory.Click += new System.EventHandler(this.cmdHistory_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.cmdEncoderUse);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            this.panel18.Tag = "True";
            // 
            // cmdEncoderUse
            // 
            this.cmdEncoderUse.BackColor = System.Drawing.Color.Transparent;
            this.cmdEncoderUse.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdEncoderUse.BackImage")));
            this.cmdEncoderUse.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdEncoderUse.ButtonImage")));
            this.cmdEncoderUse.ButtonText = "Encoder use";
            this.cmdEncoderUse.CanGetFocus = true;
            this.cmdEncoderUse.CenterText = true;
            this.cmdEncoderUse.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdEncoderUse.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdEncoderUse.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEncoderUse.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEncoderUse.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdEncoderUse.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdEncoderUse.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdEncoderUse.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdEncoderUse.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdEncoderUse, "cmdEncoderUse");
            this.cmdEncoderUse.CornerRadius = 12;
            this.cmdEncoderUse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEncoderUse.DriverAssignmentKeys = null;
            this.cmdEncoderUse.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEncoderUse.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEncoderUse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEncoderUse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEncoderUse.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdEncoderUse.GradientPosition = 0.4F;
            this.cmdEncoderUse.ImageAboveText = true;
            this.cmdEncoderUse.IsAutoSizing = false;
            this.cmdEncoderUse.IsSelectable = false;
            this.cmdEncoderUse.IsSelected = false;
            this.cmdEncoderUse.LoggingEnabled = true;
            this.cmdEncoderUse.MirrorImage = false;
            this.cmdEncoderUse.Name = "cmdEncoderUse";
            this.cmdEncoderUse.Password_Category = "HWSetup";
            this.cmdEncoderUse.Password_ID = new System.Guid("51a1ad0d-db77-4cc3-a892-05906189baf7");
            this.cmdEncoderUse.Password_Name = "Encoder use";
            this.cmdEncoderUse.PrinterGroup_Category = null;
            this.cmdEncoderUse.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEncoderUse.PrinterGroup_Name = null;
            this.cmdEncoderUse.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Inc};
            this.cmdEncoderUse.SuppressSelect = false;
            this.cmdEncoderUse.SuppressUpdate = false;
            this.cmdEncoderUse.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdEncoderUse.TextCorrection = ((byte)(0));
            this.cmdEncoderUse.UpdateEnabled = true;
            this.cmdEncoderUse.UseMouseOver = false;
            this.cmdEncoderUse.UseVisualStyleBackColor = false;
            this.cmdEncoderUse.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdEncoderUse.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdEncoderUse.Click += new System.EventHandler(this.cmdEncoderUse_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cmdConfiguration);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            this.panel14.Tag = "True";
            // 
            // cmdConfiguration
            // 
            this.cmdConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.cmdConfiguration.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdConfiguration.BackImage")));
            this.cmdConfiguration.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdConfiguration.ButtonImage")));
            this.cmdConfiguration.ButtonText = "Konfiguration";
            this.cmdConfiguration.CanGetFocus = true;
            this.cmdConfiguration.CenterText = true;
            this.cmdConfiguration.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdConfiguration.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdConfiguration.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdConfiguration.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdConfiguration.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdConfiguration.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdConfiguration.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdConfiguration.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdConfiguration.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdConfiguration, "cmdConfiguration");
            this.cmdConfiguration.CornerRadius = 12;
            this.cmdConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdConfiguration.DriverAssignmentKeys = null;
            this.cmdConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdConfiguration.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdConfiguration.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdConfiguration.GradientPosition = 0.4F;
            this.cmdConfiguration.ImageAboveText = true;
            this.cmdConfiguration.IsAutoSizing = false;
            this.cmdConfiguration.IsSelectable = false;
            this.cmdConfiguration.IsSelected = false;
            this.cmdConfiguration.LoggingEnabled = true;
            this.cmdConfiguration.MirrorImage = false;
            this.cmdConfiguration.Name = "cmdConfiguration";
            this.cmdConfiguration.Password_Category = "HWSetup";
            this.cmdConfiguration.Password_ID = new System.Guid("16a5ac46-eeae-4375-a5af-c3a31e56cad6");
            this.cmdConfiguration.Password_Name = "Configuration";
            this.cmdConfiguration.PrinterGroup_Category = null;
            this.cmdConfiguration.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdConfiguration.PrinterGroup_Name = null;
            this.cmdConfiguration.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P3,
        ac.Controls.SupportedPrinter.Evolution};
            this.cmdConfiguration.SuppressSelect = false;
            this.cmdConfiguration.SuppressUpdate = false;
            this.cmdConfiguration.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdConfiguration.TextCorrection = ((byte)(0));
            this.cmdConfiguration.UpdateEnabled = true;
            this.cmdConfiguration.UseMouseOver = false;
            this.cmdConfiguration.UseVisualStyleBackColor = false;
            this.cmdConfiguration.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdConfiguration.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdConfiguration.Click += new System.EventHandler(this.cmdConfiguration_Click);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.cmdReadyStrings);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            this.panel25.Tag = "True";
            // 
            // cmdReadyStrings
            // 
            this.cmdReadyStrings.BackColor = System.Drawing.Color.Transparent;
            this.cmdReadyStrings.BackImage = global::ac.aControl.Properties.Resources.blue_speech_bubble_48;
            this.cmdReadyStrings.ButtonImage = global::ac.aControl.Properties.Resources.blue_speech_bubble_48;
            this.cmdReadyStrings.ButtonText = "ReadyStrings";
            this.cmdReadyStrings.CanGetFocus = true;
            this.cmdReadyStrings.CenterText = true;
            this.cmdReadyStrings.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdReadyStrings.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdReadyStrings.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReadyStrings.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReadyStrings.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdReadyStrings.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdReadyStrings.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdReadyStrings.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdReadyStrings.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdReadyStrings, "cmdReadyStrings");
            this.cmdReadyStrings.CornerRadius = 12;
            this.cmdReadyStrings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdReadyStrings.DriverAssignmentKeys = null;
            this.cmdReadyStrings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReadyStrings.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReadyStrings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReadyStrings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdReadyStrings.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdReadyStrings.GradientPosition = 0.4F;
            this.cmdReadyStrings.ImageAboveText = true;
            this.cmdReadyStrings.IsAutoSizing = false;
            this.cmdReadyStrings.IsSelectable = false;
            this.cmdReadyStrings.IsSelected = false;
            this.cmdReadyStrings.LoggingEnabled = true;
            this.cmdReadyStrings.MirrorImage = false;
            this.cmdReadyStrings.Name = "cmdReadyStrings";
            this.cmdReadyStrings.Password_Category = "HWSetup";
            this.cmdReadyStrings.Password_ID = new System.Guid("3791f035-c0f2-4f55-83e9-9b1c863afc6d");
            this.cmdReadyStrings.Password_Name = "ReadyStrings";
            this.cmdReadyStrings.PrinterGroup_Category = null;
            this.cmdReadyStrings.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdReadyStrings.PrinterGroup_Name = null;
            this.cmdReadyStrings.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdReadyStrings.SuppressSelect = false;
            this.cmdReadyStrings.SuppressUpdate = false;
            this.cmdReadyStrings.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdReadyStrings.TextCorrection = ((byte)(0));
            this.cmdReadyStrings.UpdateEnabled = true;
            this.cmdReadyStrings.UseMouseOver = false;
            this.cmdReadyStrings.UseVisualStyleBackColor = false;
            this.cmdReadyStrings.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdReadyStrings.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdReadyStrings.Click += new System.EventHandler(this.cmdReadyStrings_Click);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.cmdSerialization);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            this.panel26.Tag = "True";
            // 
            // cmdSerialization
            // 
            this.cmdSerialization.BackColor = System.Drawing.Color.Transparent;
            this.cmdSerialization.BackImage = global::ac.aControl.Properties.Resources.navigate_48;
            this.cmdSerialization.ButtonImage = global::ac.aControl.Properties.Resources.navigate_48;
            this.cmdSerialization.ButtonText = "Serialisierung";
            this.cmdSerialization.CanGetFocus = true;
            this.cmdSerialization.CenterText = true;
            this.cmdSerialization.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSerialization.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSerialization.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSerialization.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSerialization.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSerialization.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSerialization.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSerialization.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSerialization.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdSerialization, "cmdSerialization");
            this.cmdSerialization.CornerRadius = 12;
            this.cmdSerialization.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSerialization.DriverAssignmentKeys = null;
            this.cmdSerialization.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSerialization.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSerialization.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSerialization.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdSerialization.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSerialization.GradientPosition = 0.4F;
            this.cmdSerialization.ImageAboveText = true;
            this.cmdSerialization.IsAutoSizing = false;
            this.cmdSerialization.IsSelectable = false;
            this.cmdSerialization.IsSelected = false;
            this.cmdSerialization.LoggingEnabled = true;
            this.cmdSerialization.MirrorImage = false;
            this.cmdSerialization.Name = "cmdSerialization";
            this.cmdSerialization.Password_Category = "HWSetup";
            this.cmdSerialization.Password_ID = new System.Guid("d3be3870-4739-4e90-bf20-87911c4cfadb");
            this.cmdSerialization.Password_Name = "Serialization";
            this.cmdSerialization.PrinterGroup_Category = null;
            this.cmdSerialization.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSerialization.PrinterGroup_Name = null;
            this.cmdSerialization.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdSerialization.SuppressSelect = false;
            this.cmdSerialization.SuppressUpdate = false;
            this.cmdSerialization.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSerialization.TextCorrection = ((byte)(0));
            this.cmdSerialization.UpdateEnabled = true;
            this.cmdSerialization.UseMouseOver = false;
            this.cmdSerialization.UseVisualStyleBackColor = false;
            this.cmdSerialization.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdSerialization.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdSerialization.Click += new System.EventHandler(this.cmdSerialization_Click);
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.cmdLowBuffer);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            this.panel27.Tag = "True";
            // 
            // cmdLowBuffer
            // 
            this.cmdLowBuffer.BackColor = System.Drawing.Color.Transparent;
            this.cmdLowBuffer.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdLowBuffer.BackImage")));
            this.cmdLowBuffer.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdLowBuffer.ButtonImage")));
            this.cmdLowBuffer.ButtonText = "Pufferunterlauf";
            this.cmdLowBuffer.CanGetFocus = true;
            this.cmdLowBuffer.CenterText = true;
            this.cmdLowBuffer.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLowBuffer.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLowBuffer.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLowBuffer.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLowBuffer.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLowBuffer.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdLowBuffer.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLowBuffer.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLowBuffer.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdLowBuffer, "cmdLowBuffer");
            this.cmdLowBuffer.CornerRadius = 12;
            this.cmdLowBuffer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLowBuffer.DriverAssignmentKeys = null;
            this.cmdLowBuffer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLowBuffer.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLowBuffer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLowBuffer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLowBuffer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLowBuffer.GradientPosition = 0.4F;
            this.cmdLowBuffer.ImageAboveText = true;
            this.cmdLowBuffer.IsAutoSizing = false;
            this.cmdLowBuffer.IsSelectable = false;
            this.cmdLowBuffer.IsSelected = false;
            this.cmdLowBuffer.LoggingEnabled = true;
            this.cmdLowBuffer.MirrorImage = false;
            this.cmdLowBuffer.Name = "cmdLowBuffer";
            this.cmdLowBuffer.Password_Category = "HWSetup";
            this.cmdLowBuffer.Password_ID = new System.Guid("bc0e23de-2bde-41b5-812d-12d5c81e5574");
            this.cmdLowBuffer.Password_Name = "BufferUnderrun";
            this.cmdLowBuffer.PrinterGroup_Category = null;
            this.cmdLowBuffer.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLowBuffer.PrinterGroup_Name = null;
            this.cmdLowBuffer.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdLowBuffer.SuppressSelect = false;
            this.cmdLowBuffer.SuppressUpdate = false;
            this.cmdLowBuffer.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdLowBuffer.TextCorrection = ((byte)(0));
            this.cmdLowBuffer.UpdateEnabled = true;
            this.cmdLowBuffer.UseMouseOver = false;
            this.cmdLowBuffer.UseVisualStyleBackColor = false;
            this.cmdLowBuffer.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdLowBuffer.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdLowBuffer.Click += new System.EventHandler(this.cmdLowBuffer_Click);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.cmdOffFormat);
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            this.panel29.Tag = "True";
            // 
            // cmdOffFormat
            // 
            this.cmdOffFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdOffFormat.BackImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdOffFormat.ButtonImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdOffFormat.ButtonText = "Druckbereich-Warnung";
            this.cmdOffFormat.CanGetFocus = true;
            this.cmdOffFormat.CenterText = true;
            this.cmdOffFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdOffFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdOffFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOffFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOffFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdOffFormat.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdOffFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdOffFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdOffFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdOffFormat, "cmdOffFormat");
            this.cmdOffFormat.CornerRadius = 12;
            this.cmdOffFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOffFormat.DriverAssignmentKeys = null;
            this.cmdOffFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOffFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOffFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOffFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOffFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdOffFormat.GradientPosition = 0.4F;
            this.cmdOffFormat.ImageAboveText = true;
            this.cmdOffFormat.IsAutoSizing = false;
            this.cmdOffFormat.IsSelectable = false;
            this.cmdOffFormat.IsSelected = false;
            this.cmdOffFormat.LoggingEnabled = true;
            this.cmdOffFormat.MirrorImage = false;
            this.cmdOffFormat.Name = "cmdOffFormat";
            this.cmdOffFormat.Password_Category = "HWSetup";
            this.cmdOffFormat.Password_ID = new System.Guid("22f40de9-49b7-4a08-8823-4ded32611110");
            this.cmdOffFormat.Password_Name = "Off Format";
            this.cmdOffFormat.PrinterGroup_Category = null;
            this.cmdOffFormat.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOffFormat.PrinterGroup_Name = null;
            this.cmdOffFormat.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdOffFormat.SuppressSelect = false;
            this.cmdOffFormat.SuppressUpdate = false;
            this.cmdOffFormat.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdOffFormat.TextCorrection = ((byte)(0));
            this.cmdOffFormat.UpdateEnabled = true;
            this.cmdOffFormat.UseMouseOver = false;
            this.cmdOffFormat.UseVisualStyleBackColor = false;
            this.cmdOffFormat.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdOffFormat.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdOffFormat.Click += new System.EventHandler(this.cmdOffFormat_Click);
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.cmdPreheater);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            this.panel30.Tag = "True";
            // 
            // cmdPreheater
            // 
            this.cmdPreheater.BackColor = System.Drawing.Color.Transparent;
            this.cmdPreheater.BackImage = global::ac.aControl.Properties.Resources.preheat;
            this.cmdPreheater.ButtonImage = global::ac.aControl.Properties.Resources.preheat;
            this.cmdPreheater.ButtonText = "Vorheizer";
            this.cmdPreheater.CanGetFocus = true;
            this.cmdPreheater.CenterText = true;
            this.cmdPreheater.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPreheater.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPreheater.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPreheater.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPreheater.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPreheater.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPreheater.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPreheater.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPreheater.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdPreheater, "cmdPreheater");
            this.cmdPreheater.CornerRadius = 12;
            this.cmdPreheater.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPreheater.DriverAssignmentKeys = null;
            this.cmdPreheater.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPreheater.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPreheater.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPreheater.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPreheater.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPreheater.GradientPosition = 0.4F;
            this.cmdPreheater.ImageAboveText = true;
            this.cmdPreheater.IsAutoSizing = false;
            this.cmdPreheater.IsSelectable = false;
            this.cmdPreheater.IsSelected = false;
            this.cmdPreheater.LoggingEnabled = true;
            this.cmdPreheater.MirrorImage = false;
            this.cmdPreheater.Name = "cmdPreheater";
            this.cmdPreheater.Password_Category = "HWSetup";
            this.cmdPreheater.Password_ID = new System.Guid("0c2c8c93-056b-4ab1-bfd8-2698bd85500b");
            this.cmdPreheater.Password_Name = "Preheater";
            this.cmdPreheater.PrinterGroup_Category = null;
            this.cmdPreheater.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPreheater.PrinterGroup_Name = null;
            this.cmdPreheater.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.P4Out};
            this.cmdPreheater.SuppressSelect = false;
            this.cmdPreheater.SuppressUpdate = false;
            this.cmdPreheater.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPreheater.TextCorrection = ((byte)(0));
            this.cmdPreheater.UpdateEnabled = true;
            this.cmdPreheater.UseMouseOver = false;
            this.cmdPreheater.UseVisualStyleBackColor = false;
            this.cmdPreheater.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Pharma_Pack_1};
            this.cmdPreheater.ViewMode = ac.Controls.ViewMode.Full;
            this.cmdPreheater.Click += new System.EventHandler(this.cmdPreheater_Click);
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
            this.cmdUp.TextCorrection = ((byte)(0));
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.COMMON;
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
            this.cmdDown.TextCorrection = ((byte)(0));
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.COMMON;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.scButtons);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // HardwareSetupPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.pnlHideScrollbars);
            this.Controls.Add(this.flHardwareSetupPanel);
            this.Controls.Add(this.pnlButtons);
            this.Name = "HardwareSetupPanel";
            this.PanelTitle = "Hardware Setup";
#pragma warning disable IDE1006 // Naming Styles
            this.Load += new System.EventHandler(this.HardwareSetupPanel_Load);
#pragma warning restore IDE1006 // Naming Styles
            this.flHardwareSetupPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHideScrollbars;
        private System.Windows.Forms.FlowLayoutPanel flHardwareSetupPanel;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdPrintLevel;
        private System.Windows.Forms.Panel panel2;
        private TorviNor.Buttons.FlexButton cmdInhibitLevel;
        private System.Windows.Forms.Panel panel3;
        private TorviNor.Buttons.FlexButton cmdRelayLevel;
        private System.Windows.Forms.Panel panel4;
        private TorviNor.Buttons.FlexButton cmdPrintBuffer;
        private System.Windows.Forms.Panel panel6;
        private TorviNor.Buttons.FlexButton cmdMaxFormatLength;
        private System.Windows.Forms.Panel panel5;
        private TorviNor.Buttons.FlexButton cmdIMCMMode;
        private System.Windows.Forms.Panel panel8;
        private TorviNor.Buttons.FlexButton cmdRibbonWarningStatus;
        private System.Windows.Forms.Panel panel15;
        private TorviNor.Buttons.FlexButton cmdRibbonLength;
        private System.Windows.Forms.Panel panel28;
        private TorviNor.Buttons.FlexButton cmdResetMaintenance;
        private System.Windows.Forms.Panel panel16;
        private TorviNor.Buttons.FlexButton cmdWarningLength;
        private System.Windows.Forms.Panel panel17;
        private TorviNor.Buttons.FlexButton cmdResistance;
        private System.Windows.Forms.Panel panel7;
        private TorviNor.Buttons.FlexButton cmdMinSpeed;
        private System.Windows.Forms.Panel panel13;
        private TorviNor.Buttons.FlexButton cmdMaxMachineSpeed;
        private System.Windows.Forms.Panel panel19;
        private TorviNor.Buttons.FlexButton cmdPrintSpeedBack;
        private System.Windows.Forms.Panel panel9;
        private TorviNor.Buttons.FlexButton cmdCarriagePosition;
        private System.Windows.Forms.Panel panel20;
        private TorviNor.Buttons.FlexButton cmdSendError;
        private System.Windows.Forms.Panel panel21;
        private TorviNor.Buttons.FlexButton cmdPrintInterrupt;
        private System.Windows.Forms.Panel panel22;
        private TorviNor.Buttons.FlexButton cmdSetWeekday;
        private System.Windows.Forms.Panel panel11;
        private TorviNor.Buttons.FlexButton cmdNetworkFitted;
        private System.Windows.Forms.Panel panel12;
        private TorviNor.Buttons.FlexButton cmdIPConfiguration;
        private System.Windows.Forms.Panel panel24;
        private TorviNor.Buttons.FlexButton cmdRS232Configuration;
        private System.Windows.Forms.Panel panel23;
        private TorviNor.Buttons.FlexButton cmdHysteresis;
        private System.Windows.Forms.Panel panel10;
        private TorviNor.Buttons.FlexButton cmdHistory;
        private System.Windows.Forms.Panel panel18;
        private TorviNor.Buttons.FlexButton cmdEncoderUse;
        private System.Windows.Forms.Panel panel14;
        private TorviNor.Buttons.FlexButton cmdConfiguration;
        private System.Windows.Forms.Panel panel25;
        private TorviNor.Buttons.FlexButton cmdReadyStrings;
        private System.Windows.Forms.Panel panel26;
        private TorviNor.Buttons.FlexButton cmdSerialization;
        private System.Windows.Forms.Panel panel27;
        private TorviNor.Buttons.FlexButton cmdLowBuffer;
        private System.Windows.Forms.Panel panel29;
        private TorviNor.Buttons.FlexButton cmdOffFormat;
        private System.Windows.Forms.Panel panel30;
        private TorviNor.Buttons.FlexButton cmdPreheater;
        private System.Windows.Forms.SplitContainer scButtons;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdDown;
        private System.Windows.Forms.Panel pnlButtons;
    }
}
