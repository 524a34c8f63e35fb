namespace ac.aControl.NGForms.Panels
{
    partial class PrintFormatPanel
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintFormatPanel));
            this.pnlHideScrollbars = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.flPrintFormatPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cmdChooseFormat = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdDownloadFormat = new TorviNor.Buttons.FlexButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdDeleteFormat = new TorviNor.Buttons.FlexButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cmdRenameFormat = new TorviNor.Buttons.FlexButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdPostview = new TorviNor.Buttons.FlexButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdVariables = new TorviNor.Buttons.FlexButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdCounters = new TorviNor.Buttons.FlexButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmdVariablesGlobal = new TorviNor.Buttons.FlexButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmdEditor = new TorviNor.Buttons.FlexButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdMemoryMode = new TorviNor.Buttons.FlexButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmdTestformats = new TorviNor.Buttons.FlexButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmdPrintQuantity = new TorviNor.Buttons.FlexButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cmdPrintCountReset = new TorviNor.Buttons.FlexButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.cmdRibbonAdvance = new TorviNor.Buttons.FlexButton();
            this.panel21 = new System.Windows.Forms.Panel();
            this.cmdLanguage = new TorviNor.Buttons.FlexButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmdOffset = new TorviNor.Buttons.FlexButton();
            this.panel22 = new System.Windows.Forms.Panel();
            this.cmdMark = new TorviNor.Buttons.FlexButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.cmdRibbonAdvancePartial = new TorviNor.Buttons.FlexButton();
            this.panel24 = new System.Windows.Forms.Panel();
            this.cmdNumberOfPartialAdvances = new TorviNor.Buttons.FlexButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmdFormatDefaults = new TorviNor.Buttons.FlexButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cmdFormatSettings = new TorviNor.Buttons.FlexButton();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.flPrintFormatPanel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel17.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHideScrollbars
            // 
            resources.ApplyResources(this.pnlHideScrollbars, "pnlHideScrollbars");
            this.pnlHideScrollbars.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
            this.scButtons.Panel1.Controls.Add(this.cmdUp);
            this.scButtons.Panel2.Controls.Add(this.cmdDown);
            // 
            // cmdUp
            // 
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // flPrintFormatPanel
            // 
            resources.ApplyResources(this.flPrintFormatPanel, "flPrintFormatPanel");
            this.flPrintFormatPanel.Controls.Add(this.panel15);
            this.flPrintFormatPanel.Controls.Add(this.panel1);
            this.flPrintFormatPanel.Controls.Add(this.panel2);
            this.flPrintFormatPanel.Controls.Add(this.panel12);
            this.flPrintFormatPanel.Controls.Add(this.panel3);
            this.flPrintFormatPanel.Controls.Add(this.panel4);
            this.flPrintFormatPanel.Controls.Add(this.panel5);
            this.flPrintFormatPanel.Controls.Add(this.panel11);
            this.flPrintFormatPanel.Controls.Add(this.panel6);
            this.flPrintFormatPanel.Controls.Add(this.panel8);
            this.flPrintFormatPanel.Controls.Add(this.panel7);
            this.flPrintFormatPanel.Controls.Add(this.panel9);
            this.flPrintFormatPanel.Controls.Add(this.panel10);
            this.flPrintFormatPanel.Controls.Add(this.panel16);
            this.flPrintFormatPanel.Controls.Add(this.panel21);
            this.flPrintFormatPanel.Controls.Add(this.panel14);
            this.flPrintFormatPanel.Controls.Add(this.panel22);
            this.flPrintFormatPanel.Controls.Add(this.panel19);
            this.flPrintFormatPanel.Controls.Add(this.panel24);
            this.flPrintFormatPanel.Controls.Add(this.panel13);
            this.flPrintFormatPanel.Controls.Add(this.panel17);
            this.flPrintFormatPanel.Name = "flPrintFormatPanel";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.cmdChooseFormat);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            this.panel15.Tag = "True";
            // 
            // cmdChooseFormat
            // 
            this.cmdChooseFormat.AllowDrop = true;
            resources.ApplyResources(this.cmdChooseFormat, "cmdChooseFormat");
            this.cmdChooseFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdChooseFormat.BackImage = global::ac.aControl.Properties.Resources.DruckerDL;
            this.cmdChooseFormat.ButtonImage = global::ac.aControl.Properties.Resources.DruckerDL;
            this.cmdChooseFormat.ButtonText = "Druckbild wählen";
            this.cmdChooseFormat.CanGetFocus = true;
            this.cmdChooseFormat.CenterText = true;
            this.cmdChooseFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdChooseFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdChooseFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChooseFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChooseFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdChooseFormat.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdChooseFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdChooseFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdChooseFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdChooseFormat.CornerRadius = 12;
            this.cmdChooseFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChooseFormat.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.FormatSelect,
        ac.Controls.DriverAssignmentKeys.FormatList};
            this.cmdChooseFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdChooseFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdChooseFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdChooseFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdChooseFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdChooseFormat.GradientPosition = 0.4F;
            this.cmdChooseFormat.ImageAboveText = true;
            this.cmdChooseFormat.IsAutoSizing = true;
            this.cmdChooseFormat.IsSelectable = false;
            this.cmdChooseFormat.IsSelected = false;
            this.cmdChooseFormat.LoggingEnabled = true;
            this.cmdChooseFormat.MirrorImage = false;
            this.cmdChooseFormat.Name = "cmdChooseFormat";
            this.cmdChooseFormat.Password_Category = "Formats";
            this.cmdChooseFormat.Password_ID = new System.Guid("7f0cfab7-3a62-4fcf-aadd-795eb0ea1e25");
            this.cmdChooseFormat.Password_Name = "Select";
            this.cmdChooseFormat.PrinterGroup_Category = "Formats";
            this.cmdChooseFormat.PrinterGroup_ID = new System.Guid("ab208dc7-3f17-4743-9d31-95edda8c691a");
            this.cmdChooseFormat.PrinterGroup_Name = "Select";
            this.cmdChooseFormat.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.IJ};
            this.cmdChooseFormat.SuppressSelect = false;
            this.cmdChooseFormat.SuppressUpdate = false;
            this.cmdChooseFormat.Tag = "";
            this.cmdChooseFormat.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdChooseFormat.TextCorrection = 0;
            this.cmdChooseFormat.UpdateEnabled = true;
            this.cmdChooseFormat.UseMouseOver = true;
            this.cmdChooseFormat.UseVisualStyleBackColor = false;
            this.cmdChooseFormat.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdChooseFormat.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdChooseFormat.Click += new System.EventHandler(this.cmdChooseFormat_Click);
            this.cmdChooseFormat.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdChooseFormat_DragDrop);
            this.cmdChooseFormat.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdChooseFormat_DragEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdDownloadFormat);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Tag = "True";
            // 
            // cmdDownloadFormat
            // 
            this.cmdDownloadFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownloadFormat.BackImage = global::ac.aControl.Properties.Resources.DruckbildListe;
            this.cmdDownloadFormat.ButtonImage = global::ac.aControl.Properties.Resources.DruckbildListe;
            this.cmdDownloadFormat.ButtonText = "Format Copy";
            this.cmdDownloadFormat.CanGetFocus = true;
            this.cmdDownloadFormat.CenterText = true;
            this.cmdDownloadFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownloadFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownloadFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownloadFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownloadFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownloadFormat.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdDownloadFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownloadFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownloadFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdDownloadFormat, "cmdDownloadFormat");
            this.cmdDownloadFormat.CornerRadius = 12;
            this.cmdDownloadFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownloadFormat.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.FormatSelect,
        ac.Controls.DriverAssignmentKeys.FormatList};
            this.cmdDownloadFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDownloadFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDownloadFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDownloadFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDownloadFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDownloadFormat.GradientPosition = 0.4F;
            this.cmdDownloadFormat.ImageAboveText = true;
            this.cmdDownloadFormat.IsAutoSizing = false;
            this.cmdDownloadFormat.IsSelectable = false;
            this.cmdDownloadFormat.IsSelected = false;
            this.cmdDownloadFormat.LoggingEnabled = true;
            this.cmdDownloadFormat.MirrorImage = false;
            this.cmdDownloadFormat.Name = "cmdDownloadFormat";
            this.cmdDownloadFormat.Password_Category = "Formats";
            this.cmdDownloadFormat.Password_ID = new System.Guid("834485ff-2646-4751-abd8-b7c44316a64e");
            this.cmdDownloadFormat.Password_Name = "Copy";
            this.cmdDownloadFormat.PrinterGroup_Category = null;
            this.cmdDownloadFormat.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownloadFormat.PrinterGroup_Name = null;
            this.cmdDownloadFormat.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.Series53,
        ac.Controls.SupportedPrinter.IJ,
        ac.Controls.SupportedPrinter.APC};
            this.cmdDownloadFormat.SuppressSelect = false;
            this.cmdDownloadFormat.SuppressUpdate = false;
            this.cmdDownloadFormat.Tag = "";
            this.cmdDownloadFormat.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdDownloadFormat.TextCorrection = 0;
            this.cmdDownloadFormat.UpdateEnabled = true;
            this.cmdDownloadFormat.UseMouseOver = true;
            this.cmdDownloadFormat.UseVisualStyleBackColor = false;
            this.cmdDownloadFormat.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdDownloadFormat.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdDownloadFormat.Click += new System.EventHandler(this.cmdDownloadFormat_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdDeleteFormat);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Tag = "True";
            // 
            // cmdDeleteFormat
            // 
            this.cmdDeleteFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdDeleteFormat.BackImage = global::ac.aControl.Properties.Resources.DruckbildLöschen;
            this.cmdDeleteFormat.ButtonImage = global::ac.aControl.Properties.Resources.DruckbildLöschen;
            this.cmdDeleteFormat.ButtonText = "Druckbild löschen";
            this.cmdDeleteFormat.CanGetFocus = true;
            this.cmdDeleteFormat.CenterText = true;
            this.cmdDeleteFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDeleteFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDeleteFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDeleteFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDeleteFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDeleteFormat.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdDeleteFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDeleteFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDeleteFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdDeleteFormat, "cmdDeleteFormat");
            this.cmdDeleteFormat.CornerRadius = 12;
            this.cmdDeleteFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDeleteFormat.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.FormatSelect,
        ac.Controls.DriverAssignmentKeys.FormatList};
            this.cmdDeleteFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDeleteFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDeleteFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDeleteFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdDeleteFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDeleteFormat.GradientPosition = 0.4F;
            this.cmdDeleteFormat.ImageAboveText = true;
            this.cmdDeleteFormat.IsAutoSizing = false;
            this.cmdDeleteFormat.IsSelectable = false;
            this.cmdDeleteFormat.IsSelected = false;
            this.cmdDeleteFormat.LoggingEnabled = true;
            this.cmdDeleteFormat.MirrorImage = false;
            this.cmdDeleteFormat.Name = "cmdDeleteFormat";
            this.cmdDeleteFormat.Password_Category = "Formats";
            this.cmdDeleteFormat.Password_ID = new System.Guid("a3f1fad1-069a-4ba5-a3ff-9ea747e10e07");
            this.cmdDeleteFormat.Password_Name = "Delete";
            this.cmdDeleteFormat.PrinterGroup_Category = null;
            this.cmdDeleteFormat.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDeleteFormat.PrinterGroup_Name = null;
            this.cmdDeleteFormat.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.Series53,
        ac.Controls.SupportedPrinter.IJ,
        ac.Controls.SupportedPrinter.APC};
            this.cmdDeleteFormat.SuppressSelect = false;
            this.cmdDeleteFormat.SuppressUpdate = false;
            this.cmdDeleteFormat.Tag = "";
            this.cmdDeleteFormat.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdDeleteFormat.TextCorrection = 0;
            this.cmdDeleteFormat.UpdateEnabled = true;
            this.cmdDeleteFormat.UseMouseOver = false;
            this.cmdDeleteFormat.UseVisualStyleBackColor = false;
            this.cmdDeleteFormat.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdDeleteFormat.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdDeleteFormat.Click += new System.EventHandler(this.cmdDeleteFormat_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cmdRenameFormat);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            this.panel12.Tag = "True";
            // 
            // cmdRenameFormat
            // 
            this.cmdRenameFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdRenameFormat.BackImage = global::ac.aControl.Properties.Resources.DruckbildName;
            this.cmdRenameFormat.ButtonImage = global::ac.aControl.Properties.Resources.DruckbildName;
            this.cmdRenameFormat.ButtonText = "Formatnamen";
            this.cmdRenameFormat.CanGetFocus = true;
            this.cmdRenameFormat.CenterText = true;
            this.cmdRenameFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRenameFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRenameFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRenameFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRenameFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRenameFormat.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdRenameFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRenameFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRenameFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdRenameFormat, "cmdRenameFormat");
            this.cmdRenameFormat.CornerRadius = 12;
            this.cmdRenameFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRenameFormat.DriverAssignmentKeys = null;
            this.cmdRenameFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRenameFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRenameFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRenameFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRenameFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRenameFormat.GradientPosition = 0.4F;
            this.cmdRenameFormat.ImageAboveText = true;
            this.cmdRenameFormat.IsAutoSizing = false;
            this.cmdRenameFormat.IsSelectable = false;
            this.cmdRenameFormat.IsSelected = false;
            this.cmdRenameFormat.LoggingEnabled = true;
            this.cmdRenameFormat.MirrorImage = false;
            this.cmdRenameFormat.Name = "cmdRenameFormat";
            this.cmdRenameFormat.Password_Category = "Formats";
            this.cmdRenameFormat.Password_ID = new System.Guid("e7b0c73f-e87f-454d-8894-8f7962cef8fd");
            this.cmdRenameFormat.Password_Name = "Rename";
            this.cmdRenameFormat.PrinterGroup_Category = null;
            this.cmdRenameFormat.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRenameFormat.PrinterGroup_Name = null;
            this.cmdRenameFormat.SupportedPrinter = new ac.Controls.SupportedPrinter[0];
            this.cmdRenameFormat.SuppressSelect = false;
            this.cmdRenameFormat.SuppressUpdate = false;
            this.cmdRenameFormat.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdRenameFormat.TextCorrection = 0;
            this.cmdRenameFormat.UpdateEnabled = true;
            this.cmdRenameFormat.UseMouseOver = true;
            this.cmdRenameFormat.UseVisualStyleBackColor = false;
            this.cmdRenameFormat.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdRenameFormat.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdRenameFormat.Click += new System.EventHandler(this.cmdFormatNames_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdPostview);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.panel3.Tag = "True";
            // 
            // cmdPostview
            // 
            this.cmdPostview.BackColor = System.Drawing.Color.Transparent;
            this.cmdPostview.BackImage = global::ac.aControl.Properties.Resources.DruckerTeste;
            this.cmdPostview.ButtonImage = global::ac.aControl.Properties.Resources.DruckerTeste;
            this.cmdPostview.ButtonText = "Druckbild Ansicht";
            this.cmdPostview.CanGetFocus = true;
            this.cmdPostview.CenterText = true;
            this.cmdPostview.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPostview.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPostview.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPostview.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPostview.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPostview.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdPostview.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPostview.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPostview.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdPostview, "cmdPostview");
            this.cmdPostview.CornerRadius = 12;
            this.cmdPostview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPostview.DriverAssignmentKeys = null;
            this.cmdPostview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPostview.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPostview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPostview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPostview.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPostview.GradientPosition = 0.4F;
            this.cmdPostview.ImageAboveText = true;
            this.cmdPostview.IsAutoSizing = false;
            this.cmdPostview.IsSelectable = false;
            this.cmdPostview.IsSelected = false;
            this.cmdPostview.LoggingEnabled = true;
            this.cmdPostview.MirrorImage = false;
            this.cmdPostview.Name = "cmdPostview";
            this.cmdPostview.Password_Category = "Formats";
            this.cmdPostview.Password_ID = new System.Guid("19f726b4-1347-49c2-82ac-ef209b5d128c");
            this.cmdPostview.Password_Name = "Postview";
            this.cmdPostview.PrinterGroup_Category = "Formats";
            this.cmdPostview.PrinterGroup_ID = new System.Guid("00a63f6e-13cd-4b55-aea2-f7b8d161b7bf");
            this.cmdPostview.PrinterGroup_Name = "Postview";
            this.cmdPostview.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.IJ,
        ac.Controls.SupportedPrinter.Series53};
            this.cmdPostview.SuppressSelect = false;
            this.cmdPostview.SuppressUpdate = false;
            this.cmdPostview.Tag = "";
            this.cmdPostview.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdPostview.TextCorrection = 0;
            this.cmdPostview.UpdateEnabled = true;
            this.cmdPostview.UseMouseOver = true;
            this.cmdPostview.UseVisualStyleBackColor = false;
            this.cmdPostview.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdPostview.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdPostview.Click += new System.EventHandler(this.cmdPostview_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmdVariables);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.Tag = "True";
            // 
            // cmdVariables
            // 
            this.cmdVariables.BackColor = System.Drawing.Color.Transparent;
            this.cmdVariables.BackImage = global::ac.aControl.Properties.Resources.DruckerVariable;
            this.cmdVariables.ButtonImage = global::ac.aControl.Properties.Resources.DruckerVariable;
            this.cmdVariables.ButtonText = "Variablen";
            this.cmdVariables.CanGetFocus = true;
            this.cmdVariables.CenterText = true;
            this.cmdVariables.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdVariables.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdVariables.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdVariables.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdVariables.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdVariables.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdVariables.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdVariables.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdVariables.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdVariables, "cmdVariables");
            this.cmdVariables.CornerRadius = 12;
            this.cmdVariables.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVariables.DriverAssignmentKeys = null;
            this.cmdVariables.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariables.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariables.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariables.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariables.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdVariables.GradientPosition = 0.4F;
            this.cmdVariables.ImageAboveText = true;
            this.cmdVariables.IsAutoSizing = false;
            this.cmdVariables.IsSelectable = false;
            this.cmdVariables.IsSelected = false;
            this.cmdVariables.LoggingEnabled = true;
            this.cmdVariables.MirrorImage = false;
            this.cmdVariables.Name = "cmdVariables";
            this.cmdVariables.Password_Category = "Formats";
            this.cmdVariables.Password_ID = new System.Guid("637c6879-ecff-4b2f-b712-80f39448329d");
            this.cmdVariables.Password_Name = "Variables";
            this.cmdVariables.PrinterGroup_Category = "Formats";
            this.cmdVariables.PrinterGroup_ID = new System.Guid("ec480a67-4bfe-4dea-a5cf-ea0e2a7286ef");
            this.cmdVariables.PrinterGroup_Name = "Variables";
            this.cmdVariables.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.IJ};
            this.cmdVariables.SuppressSelect = false;
            this.cmdVariables.SuppressUpdate = false;
            this.cmdVariables.Tag = "";
            this.cmdVariables.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdVariables.TextCorrection = 0;
            this.cmdVariables.UpdateEnabled = true;
            this.cmdVariables.UseMouseOver = true;
            this.cmdVariables.UseVisualStyleBackColor = false;
            this.cmdVariables.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdVariables.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdVariables.Click += new System.EventHandler(this.cmdVariables_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmdCounters);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            this.panel5.Tag = "True";
            // 
            // cmdCounters
            // 
            this.cmdCounters.BackColor = System.Drawing.Color.Transparent;
            this.cmdCounters.BackImage = global::ac.aControl.Properties.Resources.DruckbildjVariable;
            this.cmdCounters.ButtonImage = global::ac.aControl.Properties.Resources.DruckbildjVariable;
            this.cmdCounters.ButtonText = "Zähler";
            this.cmdCounters.CanGetFocus = true;
            this.cmdCounters.CenterText = true;
            this.cmdCounters.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCounters.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCounters.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCounters.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCounters.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCounters.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdCounters.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCounters.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCounters.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdCounters, "cmdCounters");
            this.cmdCounters.CornerRadius = 12;
            this.cmdCounters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCounters.DriverAssignmentKeys = null;
            this.cmdCounters.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdCounters.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdCounters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdCounters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdCounters.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCounters.GradientPosition = 0.4F;
            this.cmdCounters.ImageAboveText = true;
            this.cmdCounters.IsAutoSizing = false;
            this.cmdCounters.IsSelectable = false;
            this.cmdCounters.IsSelected = false;
            this.cmdCounters.LoggingEnabled = true;
            this.cmdCounters.MirrorImage = false;
            this.cmdCounters.Name = "cmdCounters";
            this.cmdCounters.Password_Category = "Formats";
            this.cmdCounters.Password_ID = new System.Guid("27cc1366-3e0c-429c-a541-abf11c3de8b8");
            this.cmdCounters.Password_Name = "Counter";
            this.cmdCounters.PrinterGroup_Category = "Formats";
            this.cmdCounters.PrinterGroup_ID = new System.Guid("b4ecafe1-ef6d-4b74-919a-a7862b7104be");
            this.cmdCounters.PrinterGroup_Name = "Counter";
            this.cmdCounters.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.IJ};
            this.cmdCounters.SuppressSelect = false;
            this.cmdCounters.SuppressUpdate = false;
            this.cmdCounters.Tag = "";
            this.cmdCounters.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdCounters.TextCorrection = 0;
            this.cmdCounters.UpdateEnabled = true;
            this.cmdCounters.UseMouseOver = true;
            this.cmdCounters.UseVisualStyleBackColor = false;
            this.cmdCounters.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdCounters.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdCounters.Click += new System.EventHandler(this.cmdCounters_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.cmdVariablesGlobal);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            this.panel11.Tag = "True";
            // 
            // cmdVariablesGlobal
            // 
            this.cmdVariablesGlobal.BackColor = System.Drawing.Color.Transparent;
            this.cmdVariablesGlobal.BackImage = global::ac.aControl.Properties.Resources.DruckerVariable;
            this.cmdVariablesGlobal.ButtonImage = global::ac.aControl.Properties.Resources.DruckerVariable;
            this.cmdVariablesGlobal.ButtonText = "Globale Variablen";
            this.cmdVariablesGlobal.CanGetFocus = true;
            this.cmdVariablesGlobal.CenterText = true;
            this.cmdVariablesGlobal.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdVariablesGlobal.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdVariablesGlobal.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdVariablesGlobal.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdVariablesGlobal.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdVariablesGlobal.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdVariablesGlobal.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdVariablesGlobal.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdVariablesGlobal.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdVariablesGlobal, "cmdVariablesGlobal");
            this.cmdVariablesGlobal.CornerRadius = 12;
            this.cmdVariablesGlobal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVariablesGlobal.DriverAssignmentKeys = null;
            this.cmdVariablesGlobal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariablesGlobal.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariablesGlobal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariablesGlobal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdVariablesGlobal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdVariablesGlobal.GradientPosition = 0.4F;
            this.cmdVariablesGlobal.ImageAboveText = true;
            this.cmdVariablesGlobal.IsAutoSizing = false;
            this.cmdVariablesGlobal.IsSelectable = false;
            this.cmdVariablesGlobal.IsSelected = false;
            this.cmdVariablesGlobal.LoggingEnabled = true;
            this.cmdVariablesGlobal.MirrorImage = false;
            this.cmdVariablesGlobal.Name = "cmdVariablesGlobal";
            this.cmdVariablesGlobal.Password_Category = "Formats";
            this.cmdVariablesGlobal.Password_ID = new System.Guid("3487b21e-60ad-48ba-8418-1993c36808e1");
            this.cmdVariablesGlobal.Password_Name = "GlobalVariables";
            this.cmdVariablesGlobal.PrinterGroup_Category = "Formats";
            this.cmdVariablesGlobal.PrinterGroup_ID = new System.Guid("43e2b6ee-8513-422f-acf6-7cfca94aac82");
            this.cmdVariablesGlobal.PrinterGroup_Name = "GlobalVariables";
            this.cmdVariablesGlobal.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Series53};
            this.cmdVariablesGlobal.SuppressSelect = false;
            this.cmdVariablesGlobal.SuppressUpdate = false;
            this.cmdVariablesGlobal.Tag = "";
            this.cmdVariablesGlobal.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdVariablesGlobal.TextCorrection = 0;
            this.cmdVariablesGlobal.UpdateEnabled = true;
            this.cmdVariablesGlobal.UseMouseOver = true;
            this.cmdVariablesGlobal.UseVisualStyleBackColor = false;
            this.cmdVariablesGlobal.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdVariablesGlobal.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdVariablesGlobal.Click += new System.EventHandler(this.cmdVariablesGlobal_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdEditor);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.Tag = "True";
            // 
            // cmdEditor
            // 
            this.cmdEditor.BackColor = System.Drawing.Color.Transparent;
            this.cmdEditor.BackImage = global::ac.aControl.Properties.Resources.DruckbildEditor;
            this.cmdEditor.ButtonImage = global::ac.aControl.Properties.Resources.DruckbildEditor;
            this.cmdEditor.ButtonText = "Druckbild Editor";
            this.cmdEditor.CanGetFocus = true;
            this.cmdEditor.CenterText = true;
            this.cmdEditor.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdEditor.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdEditor.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEditor.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEditor.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdEditor.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdEditor.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdEditor.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdEditor.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdEditor, "cmdEditor");
            this.cmdEditor.CornerRadius = 12;
            this.cmdEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEditor.DriverAssignmentKeys = null;
            this.cmdEditor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdEditor.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdEditor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdEditor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdEditor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdEditor.GradientPosition = 0.4F;
            this.cmdEditor.ImageAboveText = true;
            this.cmdEditor.IsAutoSizing = false;
            this.cmdEditor.IsSelectable = false;
            this.cmdEditor.IsSelected = false;
            this.cmdEditor.LoggingEnabled = true;
            this.cmdEditor.MirrorImage = false;
            this.cmdEditor.Name = "cmdEditor";
            this.cmdEditor.Password_Category = "Formats";
            this.cmdEditor.Password_ID = new System.Guid("a831bff5-b869-432f-a47c-94f81e5ccd95");
            this.cmdEditor.Password_Name = "Editor";
            this.cmdEditor.PrinterGroup_Category = "Formats";
            this.cmdEditor.PrinterGroup_ID = new System.Guid("f2b0ce47-2ced-49fc-b9fc-1e0edf3c013a");
            this.cmdEditor.PrinterGroup_Name = "Editor";
            this.cmdEditor.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG};
            this.cmdEditor.SuppressSelect = false;
            this.cmdEditor.SuppressUpdate = false;
            this.cmdEditor.Tag = "";
            this.cmdEditor.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdEditor.TextCorrection = 0;
            this.cmdEditor.UpdateEnabled = true;
            this.cmdEditor.UseMouseOver = true;
            this.cmdEditor.UseVisualStyleBackColor = false;
            this.cmdEditor.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdEditor.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdEditor.Click += new System.EventHandler(this.cmdEditor_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmdMemoryMode);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            this.panel8.Tag = "True";
            // 
            // cmdMemoryMode
            // 
            this.cmdMemoryMode.BackColor = System.Drawing.Color.Transparent;
            this.cmdMemoryMode.BackImage = global::ac.aControl.Properties.Resources.papermemory;
            this.cmdMemoryMode.ButtonImage = global::ac.aControl.Properties.Resources.papermemory;
            this.cmdMemoryMode.ButtonText = "Speichermodus";
            this.cmdMemoryMode.CanGetFocus = true;
            this.cmdMemoryMode.CenterText = true;
            this.cmdMemoryMode.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMemoryMode.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMemoryMode.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMemoryMode.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdMemoryMode.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMemoryMode.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMemoryMode.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdMemoryMode, "cmdMemoryMode");
            this.cmdMemoryMode.CornerRadius = 12;
            this.cmdMemoryMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMemoryMode.DriverAssignmentKeys = null;
            this.cmdMemoryMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMemoryMode.GradientPosition = 0.4F;
            this.cmdMemoryMode.ImageAboveText = true;
            this.cmdMemoryMode.IsAutoSizing = false;
            this.cmdMemoryMode.IsSelectable = false;
            this.cmdMemoryMode.IsSelected = false;
            this.cmdMemoryMode.LoggingEnabled = true;
            this.cmdMemoryMode.MirrorImage = false;
            this.cmdMemoryMode.Name = "cmdMemoryMode";
            this.cmdMemoryMode.Password_Category = "Formats";
            this.cmdMemoryMode.Password_ID = new System.Guid("dd9fda12-0a45-4d2e-ac0d-869e8203247d");
            this.cmdMemoryMode.Password_Name = "Memory Mode";
            this.cmdMemoryMode.PrinterGroup_Category = null;
            this.cmdMemoryMode.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryMode.PrinterGroup_Name = null;
            this.cmdMemoryMode.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.Series53};
            this.cmdMemoryMode.SuppressSelect = false;
            this.cmdMemoryMode.SuppressUpdate = false;
            this.cmdMemoryMode.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdMemoryMode.TextCorrection = 0;
            this.cmdMemoryMode.UpdateEnabled = true;
            this.cmdMemoryMode.UseMouseOver = true;
            this.cmdMemoryMode.UseVisualStyleBackColor = false;
            this.cmdMemoryMode.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdMemoryMode.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdMemoryMode.Click += new System.EventHandler(this.cmdMemoryMode_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmdTestformats);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            this.panel7.Tag = "True";
            // 
            // cmdTestformats
            // 
            this.cmdTestformats.BackColor = System.Drawing.Color.Transparent;
            this.cmdTestformats.BackImage = global::ac.aControl.Properties.Resources.DruckbildTest;
            this.cmdTestformats.ButtonImage = global::ac.aControl.Properties.Resources.DruckbildTest;
            this.cmdTestformats.ButtonText = "Test Druckbilder";
            this.cmdTestformats.CanGetFocus = true;
            this.cmdTestformats.CenterText = true;
            this.cmdTestformats.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdTestformats.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdTestformats.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTestformats.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdTestformats.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdTestformats.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdTestformats.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdTestformats.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdTestformats.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdTestformats, "cmdTestformats");
            this.cmdTestformats.CornerRadius = 12;
            this.cmdTestformats.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTestformats.DriverAssignmentKeys = null;
            this.cmdTestformats.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTestformats.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTestformats.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTestformats.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdTestformats.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdTestformats.GradientPosition = 0.4F;
            this.cmdTestformats.ImageAboveText = true;
            this.cmdTestformats.IsAutoSizing = false;
            this.cmdTestformats.IsSelectable = false;
            this.cmdTestformats.IsSelected = false;
            this.cmdTestformats.LoggingEnabled = true;
            this.cmdTestformats.MirrorImage = false;
            this.cmdTestformats.Name = "cmdTestformats";
            this.cmdTestformats.Password_Category = "Formats";
            this.cmdTestformats.Password_ID = new System.Guid("fcd6d723-4071-41fd-8c4c-b4393e31291d");
            this.cmdTestformats.Password_Name = "Test";
            this.cmdTestformats.PrinterGroup_Category = "Formats";
            this.cmdTestformats.PrinterGroup_ID = new System.Guid("f5b3b614-1371-4d36-9049-03d74f84653c");
            this.cmdTestformats.PrinterGroup_Name = "Test";
            this.cmdTestformats.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.Series53,
        ac.Controls.SupportedPrinter.IJ};
            this.cmdTestformats.SuppressSelect = false;
            this.cmdTestformats.SuppressUpdate = false;
            this.cmdTestformats.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdTestformats.TextCorrection = 0;
            this.cmdTestformats.UpdateEnabled = true;
            this.cmdTestformats.UseMouseOver = true;
            this.cmdTestformats.UseVisualStyleBackColor = false;
            this.cmdTestformats.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdTestformats.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdTestformats.Click += new System.EventHandler(this.cmdTestformats_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmdPrintQuantity);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            this.panel9.Tag = "True";
            // 
            // cmdPrintQuantity
            // 
            this.cmdPrintQuantity.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintQuantity.BackImage = global::ac.aControl.Properties.Resources.DruckerMenge;
            this.cmdPrintQuantity.ButtonImage = global::ac.aControl.Properties.Resources.DruckerMenge;
            this.cmdPrintQuantity.ButtonText = "Druckanzahl";
            this.cmdPrintQuantity.CanGetFocus = true;
            this.cmdPrintQuantity.CenterText = true;
            this.cmdPrintQuantity.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintQuantity.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintQuantity.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintQuantity.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintQuantity.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintQuantity.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdPrintQuantity.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintQuantity.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintQuantity.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdPrintQuantity, "cmdPrintQuantity");
            this.cmdPrintQuantity.CornerRadius = 12;
            this.cmdPrintQuantity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintQuantity.DriverAssignmentKeys = null;
            this.cmdPrintQuantity.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintQuantity.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintQuantity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintQuantity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintQuantity.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintQuantity.GradientPosition = 0.4F;
            this.cmdPrintQuantity.ImageAboveText = true;
            this.cmdPrintQuantity.IsAutoSizing = false;
            this.cmdPrintQuantity.IsSelectable = false;
            this.cmdPrintQuantity.IsSelected = false;
            this.cmdPrintQuantity.LoggingEnabled = true;
            this.cmdPrintQuantity.MirrorImage = false;
            this.cmdPrintQuantity.Name = "cmdPrintQuantity";
            this.cmdPrintQuantity.Password_Category = "Formats";
            this.cmdPrintQuantity.Password_ID = new System.Guid("046711e7-5a86-4e30-a998-572e0124d6e7");
            this.cmdPrintQuantity.Password_Name = "Quantity";
            this.cmdPrintQuantity.PrinterGroup_Category = "Formats";
            this.cmdPrintQuantity.PrinterGroup_ID = new System.Guid("f0f5c53b-29c3-4956-989e-151bde2bf29c");
            this.cmdPrintQuantity.PrinterGroup_Name = "Quantity";
            this.cmdPrintQuantity.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.Series53};
            this.cmdPrintQuantity.SuppressSelect = false;
            this.cmdPrintQuantity.SuppressUpdate = false;
            this.cmdPrintQuantity.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdPrintQuantity.TextCorrection = 0;
            this.cmdPrintQuantity.UpdateEnabled = true;
            this.cmdPrintQuantity.UseMouseOver = true;
            this.cmdPrintQuantity.UseVisualStyleBackColor = false;
            this.cmdPrintQuantity.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdPrintQuantity.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdPrintQuantity.Click += new System.EventHandler(this.cmdPrintQuantity_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.cmdPrintCountReset);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            this.panel10.Tag = "True";
            // 
            // cmdPrintCountReset
            // 
            this.cmdPrintCountReset.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintCountReset.BackImage = global::ac.aControl.Properties.Resources.Druckanzahl_Reset;
            this.cmdPrintCountReset.ButtonImage = global::ac.aControl.Properties.Resources.Druckanzahl_Reset;
            this.cmdPrintCountReset.ButtonText = "Druckanz. Reset";
            this.cmdPrintCountReset.CanGetFocus = true;
            this.cmdPrintCountReset.CenterText = true;
            this.cmdPrintCountReset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrintCountReset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrintCountReset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintCountReset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrintCountReset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrintCountReset.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdPrintCountReset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrintCountReset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrintCountReset.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdPrintCountReset, "cmdPrintCountReset");
            this.cmdPrintCountReset.CornerRadius = 12;
            this.cmdPrintCountReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrintCountReset.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdPrintCountReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintCountReset.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintCountReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintCountReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPrintCountReset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrintCountReset.GradientPosition = 0.4F;
            this.cmdPrintCountReset.ImageAboveText = true;
            this.cmdPrintCountReset.IsAutoSizing = false;
            this.cmdPrintCountReset.IsSelectable = false;
            this.cmdPrintCountReset.IsSelected = false;
            this.cmdPrintCountReset.LoggingEnabled = true;
            this.cmdPrintCountReset.MirrorImage = false;
            this.cmdPrintCountReset.Name = "cmdPrintCountReset";
            this.cmdPrintCountReset.Password_Category = "Formats";
            this.cmdPrintCountReset.Password_ID = new System.Guid("2b893a60-52d3-4a7e-9402-f61476ec6cf4");
            this.cmdPrintCountReset.Password_Name = "Print Count Reset";
            this.cmdPrintCountReset.PrinterGroup_Category = "Formats";
            this.cmdPrintCountReset.PrinterGroup_ID = new System.Guid("2f826ee0-8ea2-4636-9d6f-29ebd3986021");
            this.cmdPrintCountReset.PrinterGroup_Name = "Print Count Reset";
            this.cmdPrintCountReset.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG};
            this.cmdPrintCountReset.SuppressSelect = false;
            this.cmdPrintCountReset.SuppressUpdate = false;
            this.cmdPrintCountReset.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdPrintCountReset.TextCorrection = 0;
            this.cmdPrintCountReset.UpdateEnabled = true;
            this.cmdPrintCountReset.UseMouseOver = true;
            this.cmdPrintCountReset.UseVisualStyleBackColor = false;
            this.cmdPrintCountReset.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdPrintCountReset.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdPrintCountReset.Click += new System.EventHandler(this.cmdPrintCountReset_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.cmdRibbonAdvance);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            this.panel16.Tag = "True";
            // 
            // cmdRibbonAdvance
            // 
            this.cmdRibbonAdvance.BackColor = System.Drawing.Color.Transparent;
            this.cmdRibbonAdvance.BackImage = global::ac.aControl.Properties.Resources.RibbonAdvance;
            this.cmdRibbonAdvance.ButtonImage = global::ac.aControl.Properties.Resources.RibbonAdvance;
            this.cmdRibbonAdvance.ButtonText = "Farbbandvorschub";
            this.cmdRibbonAdvance.CanGetFocus = true;
            this.cmdRibbonAdvance.CenterText = true;
            this.cmdRibbonAdvance.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRibbonAdvance.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRibbonAdvance.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonAdvance.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonAdvance.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRibbonAdvance.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdRibbonAdvance.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRibbonAdvance.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRibbonAdvance.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdRibbonAdvance, "cmdRibbonAdvance");
            this.cmdRibbonAdvance.CornerRadius = 12;
            this.cmdRibbonAdvance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRibbonAdvance.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdRibbonAdvance.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvance.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRibbonAdvance.GradientPosition = 0.4F;
            this.cmdRibbonAdvance.ImageAboveText = true;
            this.cmdRibbonAdvance.IsAutoSizing = false;
            this.cmdRibbonAdvance.IsSelectable = false;
            this.cmdRibbonAdvance.IsSelected = false;
            this.cmdRibbonAdvance.LoggingEnabled = true;
            this.cmdRibbonAdvance.MirrorImage = false;
            this.cmdRibbonAdvance.Name = "cmdRibbonAdvance";
            this.cmdRibbonAdvance.Password_Category = "Formats";
            this.cmdRibbonAdvance.Password_ID = new System.Guid("389d17c8-b4e5-4c6b-8df6-cdb36c9d26b8");
            this.cmdRibbonAdvance.Password_Name = "RibbonAdvance";
            this.cmdRibbonAdvance.PrinterGroup_Category = null;
            this.cmdRibbonAdvance.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonAdvance.PrinterGroup_Name = null;
            this.cmdRibbonAdvance.SupportedPrinter = new ac.Controls.SupportedPrinter[0];
            this.cmdRibbonAdvance.SuppressSelect = false;
            this.cmdRibbonAdvance.SuppressUpdate = false;
            this.cmdRibbonAdvance.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdRibbonAdvance.TextCorrection = 0;
            this.cmdRibbonAdvance.UpdateEnabled = true;
            this.cmdRibbonAdvance.UseMouseOver = false;
            this.cmdRibbonAdvance.UseVisualStyleBackColor = false;
            this.cmdRibbonAdvance.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdRibbonAdvance.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdRibbonAdvance.Click += new System.EventHandler(this.cmdRibbonAdvance_Click);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.cmdLanguage);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            this.panel21.Tag = "True";
            // 
            // cmdLanguage
            // 
            this.cmdLanguage.BackColor = System.Drawing.Color.Transparent;
            this.cmdLanguage.BackImage = global::ac.aControl.Properties.Resources.Druckbild_world;
            this.cmdLanguage.ButtonImage = global::ac.aControl.Properties.Resources.Druckbild_world;
            this.cmdLanguage.ButtonText = "Format Language";
            this.cmdLanguage.CanGetFocus = true;
            this.cmdLanguage.CenterText = true;
            this.cmdLanguage.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLanguage.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLanguage.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLanguage.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLanguage.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLanguage.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdLanguage.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLanguage.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLanguage.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdLanguage, "cmdLanguage");
            this.cmdLanguage.CornerRadius = 12;
            this.cmdLanguage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLanguage.DriverAssignmentKeys = null;
            this.cmdLanguage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLanguage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLanguage.GradientPosition = 0.4F;
            this.cmdLanguage.ImageAboveText = true;
            this.cmdLanguage.IsAutoSizing = false;
            this.cmdLanguage.IsSelectable = false;
            this.cmdLanguage.IsSelected = false;
            this.cmdLanguage.LoggingEnabled = true;
            this.cmdLanguage.MirrorImage = false;
            this.cmdLanguage.Name = "cmdLanguage";
            this.cmdLanguage.Password_Category = "Formats";
            this.cmdLanguage.Password_ID = new System.Guid("6496e114-61c8-4ae7-b5ce-27ad7364e0ea");
            this.cmdLanguage.Password_Name = "FormatLanguage";
            this.cmdLanguage.PrinterGroup_Category = "Formats";
            this.cmdLanguage.PrinterGroup_ID = new System.Guid("bb6c5dbf-25ce-43de-8001-923a540764ac");
            this.cmdLanguage.PrinterGroup_Name = "FormatLanguage";
            this.cmdLanguage.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Series53,
        ac.Controls.SupportedPrinter.NG};
            this.cmdLanguage.SuppressSelect = false;
            this.cmdLanguage.SuppressUpdate = false;
            this.cmdLanguage.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdLanguage.TextCorrection = 0;
            this.cmdLanguage.UpdateEnabled = true;
            this.cmdLanguage.UseMouseOver = false;
            this.cmdLanguage.UseVisualStyleBackColor = false;
            this.cmdLanguage.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdLanguage.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdLanguage.Click += new System.EventHandler(this.cmdLanguage_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cmdOffset);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            this.panel14.Tag = "True";
            // 
            // cmdOffset
            // 
            this.cmdOffset.BackColor = System.Drawing.Color.Transparent;
            this.cmdOffset.BackImage = global::ac.aControl.Properties.Resources.Offset;
            this.cmdOffset.ButtonImage = global::ac.aControl.Properties.Resources.Offset;
            this.cmdOffset.ButtonText = "Offset";
            this.cmdOffset.CanGetFocus = true;
            this.cmdOffset.CenterText = true;
            this.cmdOffset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdOffset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdOffset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOffset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOffset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdOffset.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdOffset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdOffset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdOffset.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdOffset, "cmdOffset");
            this.cmdOffset.CornerRadius = 12;
            this.cmdOffset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOffset.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[] {
        ac.Controls.DriverAssignmentKeys.OffsetX,
        ac.Controls.DriverAssignmentKeys.OffsetY};
            this.cmdOffset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdOffset.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdOffset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdOffset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdOffset.GradientPosition = 0.4F;
            this.cmdOffset.ImageAboveText = true;
            this.cmdOffset.IsAutoSizing = false;
            this.cmdOffset.IsSelectable = false;
            this.cmdOffset.IsSelected = false;
            this.cmdOffset.LoggingEnabled = true;
            this.cmdOffset.MirrorImage = false;
            this.cmdOffset.Name = "cmdOffset";
            this.cmdOffset.Password_Category = "Formats";
            this.cmdOffset.Password_ID = new System.Guid("4a928b34-eed0-4368-baf9-b27c5084e2e2");
            this.cmdOffset.Password_Name = "Offset";
            this.cmdOffset.PrinterGroup_Category = null;
            this.cmdOffset.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOffset.PrinterGroup_Name = null;
            this.cmdOffset.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NG,
        ac.Controls.SupportedPrinter.IJ};
            this.cmdOffset.SuppressSelect = false;
            this.cmdOffset.SuppressUpdate = false;
            this.cmdOffset.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdOffset.TextCorrection = 0;
            this.cmdOffset.UpdateEnabled = true;
            this.cmdOffset.UseMouseOver = false;
            this.cmdOffset.UseVisualStyleBackColor = false;
            this.cmdOffset.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdOffset.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdOffset.Click += new System.EventHandler(this.cmdOffset_Click);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.cmdMark);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            this.panel22.Tag = "True";
            // 
            // cmdMark
            // 
            this.cmdMark.BackColor = System.Drawing.Color.Transparent;
            this.cmdMark.BackImage = global::ac.aControl.Properties.Resources.Offset;
            this.cmdMark.ButtonImage = global::ac.aControl.Properties.Resources.Offset;
            this.cmdMark.ButtonText = "Mark";
            this.cmdMark.CanGetFocus = true;
            this.cmdMark.CenterText = true;
            this.cmdMark.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMark.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMark.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMark.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMark.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMark.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdMark.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMark.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMark.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdMark, "cmdMark");
            this.cmdMark.CornerRadius = 12;
            this.cmdMark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMark.DriverAssignmentKeys = null;
            this.cmdMark.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMark.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMark.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMark.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMark.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMark.GradientPosition = 0.4F;
            this.cmdMark.ImageAboveText = true;
            this.cmdMark.IsAutoSizing = false;
            this.cmdMark.IsSelectable = false;
            this.cmdMark.IsSelected = false;
            this.cmdMark.LoggingEnabled = true;
            this.cmdMark.MirrorImage = false;
            this.cmdMark.Name = "cmdMark";
            this.cmdMark.Password_Category = "Formats";
            this.cmdMark.Password_ID = new System.Guid("7cdbd919-2312-43ab-800f-2418ebe9b72d");
            this.cmdMark.Password_Name = "Mark";
            this.cmdMark.PrinterGroup_Category = null;
            this.cmdMark.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMark.PrinterGroup_Name = null;
            this.cmdMark.SupportedPrinter = new ac.Controls.SupportedPrinter[1];
            this.cmdMark.SuppressSelect = false;
            this.cmdMark.SuppressUpdate = false;
            this.cmdMark.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdMark.TextCorrection = 0;
            this.cmdMark.UpdateEnabled = true;
            this.cmdMark.UseMouseOver = false;
            this.cmdMark.UseVisualStyleBackColor = false;
            this.cmdMark.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdMark.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdMark.Click += new System.EventHandler(this.cmdMark_Click);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.cmdRibbonAdvancePartial);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            this.panel19.Tag = "True";
            // 
            // cmdRibbonAdvancePartial
            // 
            this.cmdRibbonAdvancePartial.BackColor = System.Drawing.Color.Transparent;
            this.cmdRibbonAdvancePartial.BackImage = global::ac.aControl.Properties.Resources.RibbonAdvance;
            this.cmdRibbonAdvancePartial.ButtonImage = global::ac.aControl.Properties.Resources.RibbonAdvance;
            this.cmdRibbonAdvancePartial.ButtonText = "Farbbandvorschub (partiell)";
            this.cmdRibbonAdvancePartial.CanGetFocus = true;
            this.cmdRibbonAdvancePartial.CenterText = true;
            this.cmdRibbonAdvancePartial.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRibbonAdvancePartial.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRibbonAdvancePartial.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonAdvancePartial.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonAdvancePartial.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRibbonAdvancePartial.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdRibbonAdvancePartial.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRibbonAdvancePartial.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRibbonAdvancePartial.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdRibbonAdvancePartial, "cmdRibbonAdvancePartial");
            this.cmdRibbonAdvancePartial.CornerRadius = 12;
            this.cmdRibbonAdvancePartial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRibbonAdvancePartial.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdRibbonAdvancePartial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvancePartial.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvancePartial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvancePartial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdRibbonAdvancePartial.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRibbonAdvancePartial.GradientPosition = 0.4F;
            this.cmdRibbonAdvancePartial.ImageAboveText = true;
            this.cmdRibbonAdvancePartial.IsAutoSizing = false;
            this.cmdRibbonAdvancePartial.IsSelectable = false;
            this.cmdRibbonAdvancePartial.IsSelected = false;
            this.cmdRibbonAdvancePartial.LoggingEnabled = true;
            this.cmdRibbonAdvancePartial.MirrorImage = false;
            this.cmdRibbonAdvancePartial.Name = "cmdRibbonAdvancePartial";
            this.cmdRibbonAdvancePartial.Password_Category = "Formats";
            this.cmdRibbonAdvancePartial.Password_ID = new System.Guid("389d17c8-b4e5-4c6b-8df6-cdb36c9d26b8");
            this.cmdRibbonAdvancePartial.Password_Name = "RibbonAdvance";
            this.cmdRibbonAdvancePartial.PrinterGroup_Category = null;
            this.cmdRibbonAdvancePartial.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonAdvancePartial.PrinterGroup_Name = null;
            this.cmdRibbonAdvancePartial.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Series53};
            this.cmdRibbonAdvancePartial.SuppressSelect = false;
            this.cmdRibbonAdvancePartial.SuppressUpdate = false;
            this.cmdRibbonAdvancePartial.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdRibbonAdvancePartial.TextCorrection = 0;
            this.cmdRibbonAdvancePartial.UpdateEnabled = true;
            this.cmdRibbonAdvancePartial.UseMouseOver = false;
            this.cmdRibbonAdvancePartial.UseVisualStyleBackColor = false;
            this.cmdRibbonAdvancePartial.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdRibbonAdvancePartial.ViewMode = ac.Controls.ViewMode.Standard;
            this.cmdRibbonAdvancePartial.Click += new System.EventHandler(this.cmdRibbonAdvancePartial_Click);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.cmdNumberOfPartialAdvances);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            this.panel24.Tag = "True";
            // 
            // cmdNumberOfPartialAdvances
            // 
            this.cmdNumberOfPartialAdvances.BackColor = System.Drawing.Color.Transparent;
            this.cmdNumberOfPartialAdvances.BackImage = global::ac.aControl.Properties.Resources.number;
            this.cmdNumberOfPartialAdvances.ButtonImage = global::ac.aControl.Properties.Resources.number;
            this.cmdNumberOfPartialAdvances.ButtonText = "Number of advances";
            this.cmdNumberOfPartialAdvances.CanGetFocus = true;
            this.cmdNumberOfPartialAdvances.CenterText = true;
            this.cmdNumberOfPartialAdvances.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNumberOfPartialAdvances.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNumberOfPartialAdvances.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNumberOfPartialAdvances.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNumberOfPartialAdvances.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNumberOfPartialAdvances.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdNumberOfPartialAdvances.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNumberOfPartialAdvances.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNumberOfPartialAdvances.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdNumberOfPartialAdvances, "cmdNumberOfPartialAdvances");
            this.cmdNumberOfPartialAdvances.CornerRadius = 12;
            this.cmdNumberOfPartialAdvances.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNumberOfPartialAdvances.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdNumberOfPartialAdvances.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdNumberOfPartialAdvances.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdNumberOfPartialAdvances.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdNumberOfPartialAdvances.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdNumberOfPartialAdvances.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNumberOfPartialAdvances.GradientPosition = 0.4F;
            this.cmdNumberOfPartialAdvances.ImageAboveText = true;
            this.cmdNumberOfPartialAdvances.IsAutoSizing = false;
            this.cmdNumberOfPartialAdvances.IsSelectable = false;
            this.cmdNumberOfPartialAdvances.IsSelected = false;
            this.cmdNumberOfPartialAdvances.LoggingEnabled = true;
            this.cmdNumberOfPartialAdvances.MirrorImage = false;
            this.cmdNumberOfPartialAdvances.Name = "cmdNumberOfPartialAdvances";
            this.cmdNumberOfPartialAdvances.Password_Category = "Formats";
            this.cmdNumberOfPartialAdvances.Password_ID = new System.Guid("b4fdd0ff-8014-47fc-86c3-7f838da1ede5");
            this.cmdNumberOfPartialAdvances.Password_Name = "Number of partial advances";
            this.cmdNumberOfPartialAdvances.PrinterGroup_Category = "Formats";
            this.cmdNumberOfPartialAdvances.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNumberOfPartialAdvances.PrinterGroup_Name = "Number of partial advances";
            this.cmdNumberOfPartialAdvances.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.Series53};
            this.cmdNumberOfPartialAdvances.SuppressSelect = false;
            this.cmdNumberOfPartialAdvances.SuppressUpdate = false;
            this.cmdNumberOfPartialAdvances.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdNumberOfPartialAdvances.TextCorrection = 0;
            this.cmdNumberOfPartialAdvances.UpdateEnabled = true;
            this.cmdNumberOfPartialAdvances.UseMouseOver = false;
            this.cmdNumberOfPartialAdvances.UseVisualStyleBackColor = false;
            this.cmdNumberOfPartialAdvances.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdNumberOfPartialAdvances.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdNumberOfPartialAdvances.Click += new System.EventHandler(this.cmdNumberOfPartialAdvances_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cmdFormatDefaults);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            this.panel13.Tag = "True";
            // 
            // cmdFormatDefaults
            // 
            this.cmdFormatDefaults.AllowDrop = true;
            resources.ApplyResources(this.cmdFormatDefaults, "cmdFormatDefaults");
            this.cmdFormatDefaults.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatDefaults.BackImage = global::ac.aControl.Properties.Resources.DruckbildName;
            this.cmdFormatDefaults.ButtonImage = global::ac.aControl.Properties.Resources.DruckbildName;
            this.cmdFormatDefaults.ButtonText = "Parameter";
            this.cmdFormatDefaults.CanGetFocus = true;
            this.cmdFormatDefaults.CenterText = true;
            this.cmdFormatDefaults.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatDefaults.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatDefaults.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatDefaults.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatDefaults.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatDefaults.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdFormatDefaults.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatDefaults.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatDefaults.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdFormatDefaults.CornerRadius = 12;
            this.cmdFormatDefaults.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatDefaults.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
            this.cmdFormatDefaults.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatDefaults.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatDefaults.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFormatDefaults.GradientPosition = 0.4F;
            this.cmdFormatDefaults.ImageAboveText = true;
            this.cmdFormatDefaults.IsAutoSizing = true;
            this.cmdFormatDefaults.IsSelectable = false;
            this.cmdFormatDefaults.IsSelected = false;
            this.cmdFormatDefaults.LoggingEnabled = true;
            this.cmdFormatDefaults.MirrorImage = false;
            this.cmdFormatDefaults.Name = "cmdFormatDefaults";
            this.cmdFormatDefaults.Password_Category = "Formats";
            this.cmdFormatDefaults.Password_ID = new System.Guid("2bb28a12-64f3-47af-bc62-9af7ed0b2dd6");
            this.cmdFormatDefaults.Password_Name = "FormatDefaults";
            this.cmdFormatDefaults.PrinterGroup_Category = "Formats";
            this.cmdFormatDefaults.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatDefaults.PrinterGroup_Name = "Select";
            this.cmdFormatDefaults.SupportedPrinter = new ac.Controls.SupportedPrinter[0];
            this.cmdFormatDefaults.SuppressSelect = false;
            this.cmdFormatDefaults.SuppressUpdate = false;
            this.cmdFormatDefaults.Tag = "";
            this.cmdFormatDefaults.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdFormatDefaults.TextCorrection = 0;
            this.cmdFormatDefaults.UpdateEnabled = true;
            this.cmdFormatDefaults.UseMouseOver = true;
            this.cmdFormatDefaults.UseVisualStyleBackColor = false;
            this.cmdFormatDefaults.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full,
        ac.Controls.VersionKey.Lite};
            this.cmdFormatDefaults.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdFormatDefaults.Click += new System.EventHandler(this.cmdFormatDefaults_Click);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cmdFormatSettings);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            this.panel17.Tag = "True";
            // 
            // cmdFormatSettings
            // 
            this.cmdFormatSettings.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatSettings.BackImage = global::ac.aControl.Properties.Resources.encoderUse;
            this.cmdFormatSettings.ButtonImage = global::ac.aControl.Properties.Resources.encoderUse;
            this.cmdFormatSettings.ButtonText = "Format Settings";
            this.cmdFormatSettings.CanGetFocus = true;
            this.cmdFormatSettings.CenterText = true;
            this.cmdFormatSettings.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatSettings.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatSettings.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatSettings.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatSettings.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatSettings.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdFormatSettings.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatSettings.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatSettings.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdFormatSettings, "cmdFormatSettings");
            this.cmdFormatSettings.CornerRadius = 12;
            this.cmdFormatSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatSettings.DriverAssignmentKeys = null;
            this.cmdFormatSettings.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatSettings.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatSettings.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFormatSettings.GradientPosition = 0.4F;
            this.cmdFormatSettings.ImageAboveText = true;
            this.cmdFormatSettings.IsAutoSizing = false;
            this.cmdFormatSettings.IsSelectable = false;
            this.cmdFormatSettings.IsSelected = false;
            this.cmdFormatSettings.LoggingEnabled = true;
            this.cmdFormatSettings.MirrorImage = false;
            this.cmdFormatSettings.Name = "cmdFormatSettings";
            this.cmdFormatSettings.Password_Category = "Formats";
            this.cmdFormatSettings.Password_ID = new System.Guid("d11044cf-a3d9-48e4-9369-b2e05e47355d");
            this.cmdFormatSettings.Password_Name = "FormatSettings";
            this.cmdFormatSettings.PrinterGroup_Category = "Formats";
            this.cmdFormatSettings.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatSettings.PrinterGroup_Name = "";
            this.cmdFormatSettings.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.APC};
            this.cmdFormatSettings.SuppressSelect = false;
            this.cmdFormatSettings.SuppressUpdate = false;
            this.cmdFormatSettings.Tag = "";
            this.cmdFormatSettings.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdFormatSettings.TextCorrection = 0;
            this.cmdFormatSettings.UpdateEnabled = true;
            this.cmdFormatSettings.UseMouseOver = true;
            this.cmdFormatSettings.UseVisualStyleBackColor = false;
            this.cmdFormatSettings.VersionKey = new ac.Controls.VersionKey[] {
        ac.Controls.VersionKey.Full};
            this.cmdFormatSettings.ViewMode = ac.Controls.ViewMode.Expert;
            this.cmdFormatSettings.Click += new System.EventHandler(this.cmdFormatSettings_Click);
            // 
            // PrintFormatPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.pnlHideScrollbars);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.flPrintFormatPanel);
            this.Name = "PrintFormatPanel";
            this.PanelTitle = "Druckbild";
            this.Load += new System.EventHandler(this.PrintFormatPanel_Load);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.flPrintFormatPanel.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public TorviNor.Buttons.FlexButton cmdVariables;
        private TorviNor.Buttons.FlexButton cmdCounters;
        private TorviNor.Buttons.FlexButton cmdEditor;
        private TorviNor.Buttons.FlexButton cmdPrintQuantity;
        private TorviNor.Buttons.FlexButton cmdPrintCountReset;
        private TorviNor.Buttons.FlexButton cmdTestformats;
        private TorviNor.Buttons.FlexButton cmdMemoryMode;
        private TorviNor.Buttons.FlexButton cmdDownloadFormat;
        private TorviNor.Buttons.FlexButton cmdPostview;
        public TorviNor.Buttons.FlexButton cmdChooseFormat;
        private TorviNor.Buttons.FlexButton cmdDeleteFormat;
        private TorviNor.Buttons.FlexButton cmdRenameFormat;
        private TorviNor.Buttons.FlexButton cmdVariablesGlobal;
        private System.Windows.Forms.FlowLayoutPanel flPrintFormatPanel;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.SplitContainer scButtons;
        private TorviNor.Buttons.FlexButton cmdUp;
        private TorviNor.Buttons.FlexButton cmdDown;
        private System.Windows.Forms.Panel pnlHideScrollbars;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel14;
        private TorviNor.Buttons.FlexButton cmdOffset;
        private System.Windows.Forms.Panel panel16;
        private TorviNor.Buttons.FlexButton cmdRibbonAdvance;
        private System.Windows.Forms.Panel panel21;
        private TorviNor.Buttons.FlexButton cmdLanguage;
        private System.Windows.Forms.Panel panel19;
        private TorviNor.Buttons.FlexButton cmdRibbonAdvancePartial;
        private System.Windows.Forms.Panel panel22;
        private TorviNor.Buttons.FlexButton cmdMark;
        private System.Windows.Forms.Panel panel24;
        private TorviNor.Buttons.FlexButton cmdNumberOfPartialAdvances;
        private System.Windows.Forms.Panel panel13;
        public TorviNor.Buttons.FlexButton cmdFormatDefaults;
        private System.Windows.Forms.Panel panel17;
        private TorviNor.Buttons.FlexButton cmdFormatSettings;
    }
}
