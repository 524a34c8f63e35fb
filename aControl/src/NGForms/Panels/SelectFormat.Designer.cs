namespace ac.aControl.NGForms.Panels
{
    partial class SelectFormat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFormat));
            this.txtSlotNo = new System.Windows.Forms.MaskedTextBox();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.ckAddToQueue = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdFormatsPrinter = new TorviNor.Buttons.FlexButton();
            this.cmdFormatsHarddisk = new TorviNor.Buttons.FlexButton();
            this.cmdFormatsUSB = new TorviNor.Buttons.FlexButton();
            this.cmdFormatsCloud = new TorviNor.Buttons.FlexButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labCurrentFormat = new System.Windows.Forms.Label();
            this.cmdLoadFormat = new TorviNor.Buttons.FlexButton();
            this.cmdMemoryInfo = new TorviNor.Buttons.FlexButton();
            this.pnlListbox = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.scButtonsUp = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdUpSmall = new TorviNor.Buttons.FlexButton();
            this.scButtonsDowm = new System.Windows.Forms.SplitContainer();
            this.cmdDownSmall = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.cboQuickAccess = new System.Windows.Forms.ComboBox();
            this.pnlRed = new System.Windows.Forms.Panel();
            this.lbFilter = new System.Windows.Forms.Label();
            this.pbFilterActive = new System.Windows.Forms.PictureBox();
            this.lstFormats = new System.Windows.Forms.ListBox();
            this.cmdPreview = new TorviNor.Buttons.FlexButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImportFormat = new TorviNor.Buttons.FlexButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            this.pnlRed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterActive)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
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
            // ckAddToQueue
            // 
            resources.ApplyResources(this.ckAddToQueue, "ckAddToQueue");
            this.ckAddToQueue.Name = "ckAddToQueue";
            this.ckAddToQueue.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cmdFormatsPrinter);
            this.flowLayoutPanel1.Controls.Add(this.cmdFormatsHarddisk);
            this.flowLayoutPanel1.Controls.Add(this.cmdFormatsUSB);
            this.flowLayoutPanel1.Controls.Add(this.cmdFormatsCloud);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // cmdFormatsPrinter
            // 
            this.cmdFormatsPrinter.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsPrinter.BackImage = global::ac.aControl.Properties.Resources.encoderUse;
            this.cmdFormatsPrinter.ButtonImage = global::ac.aControl.Properties.Resources.encoderUse;
            this.cmdFormatsPrinter.ButtonText = "NGT";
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
            this.cmdFormatsPrinter.ViewMode = ac.Controls.ViewMode.None;
            this.cmdFormatsPrinter.Click += new System.EventHandler(this.CmdFormatsPrinter_Click);
            // 
            // cmdFormatsHarddisk
            // 
            resources.ApplyResources(this.cmdFormatsHarddisk, "cmdFormatsHarddisk");
            this.cmdFormatsHarddisk.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsHarddisk.BackImage = global::ac.aControl.Properties.Resources.folder_48;
            this.cmdFormatsHarddisk.ButtonImage = global::ac.aControl.Properties.Resources.folder_48;
            this.cmdFormatsHarddisk.ButtonText = " HDD";
            this.cmdFormatsHarddisk.CanGetFocus = true;
            this.cmdFormatsHarddisk.CenterText = true;
            this.cmdFormatsHarddisk.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatsHarddisk.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatsHarddisk.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsHarddisk.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsHarddisk.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatsHarddisk.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdFormatsHarddisk.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatsHarddisk.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatsHarddisk.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdFormatsHarddisk.CornerRadius = 12;
            this.cmdFormatsHarddisk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatsHarddisk.DriverAssignmentKeys = null;
            this.cmdFormatsHarddisk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsHarddisk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsHarddisk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsHarddisk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsHarddisk.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFormatsHarddisk.GradientPosition = 0.4F;
            this.cmdFormatsHarddisk.ImageAboveText = false;
            this.cmdFormatsHarddisk.IsAutoSizing = false;
            this.cmdFormatsHarddisk.IsSelectable = true;
            this.cmdFormatsHarddisk.IsSelected = false;
            this.cmdFormatsHarddisk.LoggingEnabled = true;
            this.cmdFormatsHarddisk.MirrorImage = false;
            this.cmdFormatsHarddisk.Name = "cmdFormatsHarddisk";
            this.cmdFormatsHarddisk.Password_Category = "LoadFormat";
            this.cmdFormatsHarddisk.Password_ID = new System.Guid("49fd0deb-aa3a-41e8-880a-0165802e711b");
            this.cmdFormatsHarddisk.Password_Name = "Harddisk";
            this.cmdFormatsHarddisk.PrinterGroup_Category = "";
            this.cmdFormatsHarddisk.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatsHarddisk.PrinterGroup_Name = "Postview";
            this.cmdFormatsHarddisk.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NT,
        ac.Controls.SupportedPrinter.SB,
        ac.Controls.SupportedPrinter.MLi,
        ac.Controls.SupportedPrinter.APC};
            this.cmdFormatsHarddisk.SuppressSelect = false;
            this.cmdFormatsHarddisk.SuppressUpdate = false;
            this.cmdFormatsHarddisk.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdFormatsHarddisk.TextCorrection = 0;
            this.cmdFormatsHarddisk.UpdateEnabled = true;
            this.cmdFormatsHarddisk.UseMouseOver = false;
            this.cmdFormatsHarddisk.UseVisualStyleBackColor = false;
            this.cmdFormatsHarddisk.VersionKey = null;
            this.cmdFormatsHarddisk.ViewMode = ac.Controls.ViewMode.None;
            this.cmdFormatsHarddisk.Click += new System.EventHandler(this.CmdFormatsHarddiskClick);
            // 
            // cmdFormatsUSB
            // 
            resources.ApplyResources(this.cmdFormatsUSB, "cmdFormatsUSB");
            this.cmdFormatsUSB.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsUSB.BackImage = global::ac.aControl.Properties.Resources.usb_48;
            this.cmdFormatsUSB.ButtonImage = global::ac.aControl.Properties.Resources.usb_48;
            this.cmdFormatsUSB.ButtonText = "USB";
            this.cmdFormatsUSB.CanGetFocus = true;
            this.cmdFormatsUSB.CenterText = true;
            this.cmdFormatsUSB.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatsUSB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatsUSB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsUSB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsUSB.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatsUSB.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdFormatsUSB.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatsUSB.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatsUSB.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdFormatsUSB.CornerRadius = 12;
            this.cmdFormatsUSB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatsUSB.DriverAssignmentKeys = null;
            this.cmdFormatsUSB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsUSB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsUSB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsUSB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsUSB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFormatsUSB.GradientPosition = 0.4F;
            this.cmdFormatsUSB.ImageAboveText = false;
            this.cmdFormatsUSB.IsAutoSizing = false;
            this.cmdFormatsUSB.IsSelectable = true;
            this.cmdFormatsUSB.IsSelected = false;
            this.cmdFormatsUSB.LoggingEnabled = true;
            this.cmdFormatsUSB.MirrorImage = false;
            this.cmdFormatsUSB.Name = "cmdFormatsUSB";
            this.cmdFormatsUSB.Password_Category = "LoadFormat";
            this.cmdFormatsUSB.Password_ID = new System.Guid("71f36269-882d-470e-bdb6-5a0776ba1ca6");
            this.cmdFormatsUSB.Password_Name = "USB";
            this.cmdFormatsUSB.PrinterGroup_Category = "";
            this.cmdFormatsUSB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatsUSB.PrinterGroup_Name = "";
            this.cmdFormatsUSB.SupportedPrinter = new ac.Controls.SupportedPrinter[0];
            this.cmdFormatsUSB.SuppressSelect = false;
            this.cmdFormatsUSB.SuppressUpdate = false;
            this.cmdFormatsUSB.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdFormatsUSB.TextCorrection = 0;
            this.cmdFormatsUSB.UpdateEnabled = true;
            this.cmdFormatsUSB.UseMouseOver = false;
            this.cmdFormatsUSB.UseVisualStyleBackColor = false;
            this.cmdFormatsUSB.VersionKey = null;
            this.cmdFormatsUSB.ViewMode = ac.Controls.ViewMode.None;
            this.cmdFormatsUSB.Click += new System.EventHandler(this.CmdFormatsUsbClick);
            // 
            // cmdFormatsCloud
            // 
            this.cmdFormatsCloud.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsCloud.BackImage = global::ac.aControl.Properties.Resources.cloud;
            this.cmdFormatsCloud.ButtonImage = global::ac.aControl.Properties.Resources.cloud;
            this.cmdFormatsCloud.ButtonText = "Cloud";
            this.cmdFormatsCloud.CanGetFocus = true;
            this.cmdFormatsCloud.CenterText = true;
            this.cmdFormatsCloud.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatsCloud.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatsCloud.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsCloud.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsCloud.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatsCloud.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdFormatsCloud.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatsCloud.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatsCloud.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdFormatsCloud, "cmdFormatsCloud");
            this.cmdFormatsCloud.CornerRadius = 12;
            this.cmdFormatsCloud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatsCloud.DriverAssignmentKeys = null;
            this.cmdFormatsCloud.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsCloud.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsCloud.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsCloud.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdFormatsCloud.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFormatsCloud.GradientPosition = 0.4F;
            this.cmdFormatsCloud.ImageAboveText = false;
            this.cmdFormatsCloud.IsAutoSizing = false;
            this.cmdFormatsCloud.IsSelectable = true;
            this.cmdFormatsCloud.IsSelected = false;
            this.cmdFormatsCloud.LoggingEnabled = true;
            this.cmdFormatsCloud.MirrorImage = false;
            this.cmdFormatsCloud.Name = "cmdFormatsCloud";
            this.cmdFormatsCloud.Password_Category = "LoadFormat";
            this.cmdFormatsCloud.Password_ID = new System.Guid("45b58506-ff0e-41ff-91a0-23b88ca1c439");
            this.cmdFormatsCloud.Password_Name = "Cloud";
            this.cmdFormatsCloud.PrinterGroup_Category = null;
            this.cmdFormatsCloud.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatsCloud.PrinterGroup_Name = null;
            this.cmdFormatsCloud.SupportedPrinter = null;
            this.cmdFormatsCloud.SuppressSelect = false;
            this.cmdFormatsCloud.SuppressUpdate = false;
            this.cmdFormatsCloud.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdFormatsCloud.TextCorrection = 0;
            this.cmdFormatsCloud.UpdateEnabled = true;
            this.cmdFormatsCloud.UseMouseOver = false;
            this.cmdFormatsCloud.UseVisualStyleBackColor = false;
            this.cmdFormatsCloud.VersionKey = null;
            this.cmdFormatsCloud.ViewMode = ac.Controls.ViewMode.None;
            this.cmdFormatsCloud.Click += new System.EventHandler(this.cmdFormatsCloud_Click);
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
            // cmdLoadFormat
            // 
            resources.ApplyResources(this.cmdLoadFormat, "cmdLoadFormat");
            this.cmdLoadFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdLoadFormat.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadFormat.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadFormat.ButtonText = "Laden";
            this.cmdLoadFormat.CanGetFocus = true;
            this.cmdLoadFormat.CenterText = true;
            this.cmdLoadFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLoadFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLoadFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLoadFormat.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdLoadFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLoadFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLoadFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdLoadFormat.CornerRadius = 12;
            this.cmdLoadFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLoadFormat.DriverAssignmentKeys = null;
            this.cmdLoadFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLoadFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLoadFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLoadFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLoadFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLoadFormat.GradientPosition = 0.4F;
            this.cmdLoadFormat.ImageAboveText = false;
            this.cmdLoadFormat.IsAutoSizing = false;
            this.cmdLoadFormat.IsSelectable = false;
            this.cmdLoadFormat.IsSelected = false;
            this.cmdLoadFormat.LoggingEnabled = true;
            this.cmdLoadFormat.MirrorImage = false;
            this.cmdLoadFormat.Name = "cmdLoadFormat";
            this.cmdLoadFormat.Password_Category = null;
            this.cmdLoadFormat.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLoadFormat.Password_Name = null;
            this.cmdLoadFormat.PrinterGroup_Category = null;
            this.cmdLoadFormat.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLoadFormat.PrinterGroup_Name = null;
            this.cmdLoadFormat.SupportedPrinter = null;
            this.cmdLoadFormat.SuppressSelect = false;
            this.cmdLoadFormat.SuppressUpdate = false;
            this.cmdLoadFormat.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdLoadFormat.TextCorrection = 0;
            this.cmdLoadFormat.UpdateEnabled = true;
            this.cmdLoadFormat.UseMouseOver = false;
            this.cmdLoadFormat.UseVisualStyleBackColor = false;
            this.cmdLoadFormat.VersionKey = null;
            this.cmdLoadFormat.ViewMode = ac.Controls.ViewMode.None;
            this.cmdLoadFormat.Click += new System.EventHandler(this.CmdLoadFormatClick);
            // 
            // cmdMemoryInfo
            // 
            resources.ApplyResources(this.cmdMemoryInfo, "cmdMemoryInfo");
            this.cmdMemoryInfo.BackColor = System.Drawing.Color.Transparent;
            this.cmdMemoryInfo.BackImage = global::ac.aControl.Properties.Resources.drive_disk;
            this.cmdMemoryInfo.ButtonImage = global::ac.aControl.Properties.Resources.drive_disk;
            this.cmdMemoryInfo.ButtonText = "Speicherinfo";
            this.cmdMemoryInfo.CanGetFocus = true;
            this.cmdMemoryInfo.CenterText = true;
            this.cmdMemoryInfo.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMemoryInfo.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMemoryInfo.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryInfo.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryInfo.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMemoryInfo.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdMemoryInfo.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMemoryInfo.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMemoryInfo.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdMemoryInfo.CornerRadius = 12;
            this.cmdMemoryInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMemoryInfo.DriverAssignmentKeys = null;
            this.cmdMemoryInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdMemoryInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMemoryInfo.GradientPosition = 0.4F;
            this.cmdMemoryInfo.ImageAboveText = false;
            this.cmdMemoryInfo.IsAutoSizing = false;
            this.cmdMemoryInfo.IsSelectable = false;
            this.cmdMemoryInfo.IsSelected = false;
            this.cmdMemoryInfo.LoggingEnabled = true;
            this.cmdMemoryInfo.MirrorImage = false;
            this.cmdMemoryInfo.Name = "cmdMemoryInfo";
            this.cmdMemoryInfo.Password_Category = null;
            this.cmdMemoryInfo.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryInfo.Password_Name = null;
            this.cmdMemoryInfo.PrinterGroup_Category = null;
            this.cmdMemoryInfo.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryInfo.PrinterGroup_Name = null;
            this.cmdMemoryInfo.SupportedPrinter = null;
            this.cmdMemoryInfo.SuppressSelect = false;
            this.cmdMemoryInfo.SuppressUpdate = false;
            this.cmdMemoryInfo.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdMemoryInfo.TextCorrection = 0;
            this.cmdMemoryInfo.UpdateEnabled = true;
            this.cmdMemoryInfo.UseMouseOver = false;
            this.cmdMemoryInfo.UseVisualStyleBackColor = false;
            this.cmdMemoryInfo.VersionKey = new ac.Controls.VersionKey[0];
            this.cmdMemoryInfo.ViewMode = ac.Controls.ViewMode.None;
            this.cmdMemoryInfo.Click += new System.EventHandler(this.CmdMemoryInfo_Click);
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
            this.cmdUp.ButtonText = "";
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
            this.cmdUp.ViewMode = ac.Controls.ViewMode.None;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdUpSmall
            // 
            this.cmdUpSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpSmall.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonText = "";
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
            this.cmdUpSmall.ViewMode = ac.Controls.ViewMode.None;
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
            this.scButtonsDowm.Panel2.Controls.Add(this.picPreview);
            // 
            // cmdDownSmall
            // 
            this.cmdDownSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownSmall.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ButtonText = "";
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
            this.cmdDownSmall.ViewMode = ac.Controls.ViewMode.None;
            this.cmdDownSmall.Click += new System.EventHandler(this.cmdDownSmall_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown.ButtonText = "";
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
            this.cmdDown.ViewMode = ac.Controls.ViewMode.None;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // picPreview
            // 
            resources.ApplyResources(this.picPreview, "picPreview");
            this.picPreview.Name = "picPreview";
            this.picPreview.TabStop = false;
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
            // cmdPreview
            // 
            resources.ApplyResources(this.cmdPreview, "cmdPreview");
            this.cmdPreview.BackColor = System.Drawing.Color.Transparent;
            this.cmdPreview.BackImage = global::ac.aControl.Properties.Resources.DruckerTeste;
            this.cmdPreview.ButtonImage = global::ac.aControl.Properties.Resources.DruckerTeste;
            this.cmdPreview.ButtonText = "Preview";
            this.cmdPreview.CanGetFocus = true;
            this.cmdPreview.CenterText = true;
            this.cmdPreview.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPreview.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPreview.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPreview.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPreview.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPreview.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdPreview.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPreview.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPreview.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdPreview.CornerRadius = 12;
            this.cmdPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPreview.DriverAssignmentKeys = null;
            this.cmdPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPreview.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdPreview.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPreview.GradientPosition = 0.4F;
            this.cmdPreview.ImageAboveText = false;
            this.cmdPreview.IsAutoSizing = false;
            this.cmdPreview.IsSelectable = true;
            this.cmdPreview.IsSelected = false;
            this.cmdPreview.LoggingEnabled = true;
            this.cmdPreview.MirrorImage = false;
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Password_Category = "Formats";
            this.cmdPreview.Password_ID = new System.Guid("19f726b4-1347-49c2-82ac-ef209b5d128c");
            this.cmdPreview.Password_Name = "Postview";
            this.cmdPreview.PrinterGroup_Category = "Formats";
            this.cmdPreview.PrinterGroup_ID = new System.Guid("00a63f6e-13cd-4b55-aea2-f7b8d161b7bf");
            this.cmdPreview.PrinterGroup_Name = "Postview";
            this.cmdPreview.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
        ac.Controls.SupportedPrinter.NT,
        ac.Controls.SupportedPrinter.SB,
        ac.Controls.SupportedPrinter.MLi,
        ac.Controls.SupportedPrinter.APC};
            this.cmdPreview.SuppressSelect = false;
            this.cmdPreview.SuppressUpdate = false;
            this.cmdPreview.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdPreview.TextCorrection = 0;
            this.cmdPreview.UpdateEnabled = true;
            this.cmdPreview.UseMouseOver = false;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.VersionKey = null;
            this.cmdPreview.ViewMode = ac.Controls.ViewMode.None;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPostview_Click);
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.cmdLoadFormat);
            this.flowLayoutPanel2.Controls.Add(this.btnImportFormat);
            this.flowLayoutPanel2.Controls.Add(this.cmdPreview);
            this.flowLayoutPanel2.Controls.Add(this.cmdMemoryInfo);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // btnImportFormat
            // 
            resources.ApplyResources(this.btnImportFormat, "btnImportFormat");
            this.btnImportFormat.BackColor = System.Drawing.Color.Transparent;
            this.btnImportFormat.ButtonImage = null;
            this.btnImportFormat.ButtonText = "..";
            this.btnImportFormat.CanGetFocus = true;
            this.btnImportFormat.CenterText = true;
            this.btnImportFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnImportFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnImportFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnImportFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnImportFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnImportFormat.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.btnImportFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnImportFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnImportFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.btnImportFormat.CornerRadius = 12;
            this.btnImportFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportFormat.DriverAssignmentKeys = null;
            this.btnImportFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnImportFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnImportFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnImportFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnImportFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnImportFormat.GradientPosition = 0.4F;
            this.btnImportFormat.ImageAboveText = false;
            this.btnImportFormat.IsAutoSizing = false;
            this.btnImportFormat.IsSelectable = false;
            this.btnImportFormat.IsSelected = false;
            this.btnImportFormat.LoggingEnabled = true;
            this.btnImportFormat.MirrorImage = false;
            this.btnImportFormat.Name = "btnImportFormat";
            this.btnImportFormat.Password_Category = null;
            this.btnImportFormat.Password_ID = new System.Guid("2411bd7a-2937-44c8-8e21-217ebb978629");
            this.btnImportFormat.Password_Name = "Import";
            this.btnImportFormat.PrinterGroup_Category = "Formats";
            this.btnImportFormat.PrinterGroup_ID = new System.Guid("ab208dc7-3f17-4743-9d31-95edda8c691a");
            this.btnImportFormat.PrinterGroup_Name = null;
            this.btnImportFormat.SupportedPrinter = null;
            this.btnImportFormat.SuppressSelect = false;
            this.btnImportFormat.SuppressUpdate = false;
            this.btnImportFormat.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.btnImportFormat.TextCorrection = 0;
            this.btnImportFormat.UpdateEnabled = true;
            this.btnImportFormat.UseMouseOver = false;
            this.btnImportFormat.UseVisualStyleBackColor = false;
            this.btnImportFormat.VersionKey = new ac.Controls.VersionKey[0];
            this.btnImportFormat.ViewMode = ac.Controls.ViewMode.None;
            this.btnImportFormat.Click += new System.EventHandler(this.btnImportFormat_Click);
            // 
            // SelectFormat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.txtSlotNo);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.ckAddToQueue);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labCurrentFormat);
            this.Controls.Add(this.pnlListbox);
            this.Name = "SelectFormat";
            this.PanelTitle = "Druckbild laden";
            this.Load += new System.EventHandler(this.SelectFormat_Load);
            this.VisibleChanged += new System.EventHandler(this.SelectFormat_VisibleChanged);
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
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.pnlRed.ResumeLayout(false);
            this.pnlRed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterActive)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ListBox lstFormats;
        public TorviNor.Buttons.FlexButton cmdFormatsPrinter;
        public TorviNor.Buttons.FlexButton cmdLoadFormat;
        private System.Windows.Forms.Label label1;
        public TorviNor.Buttons.FlexButton cmdMemoryInfo;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private System.Windows.Forms.SplitContainer scButtons;
        private System.Windows.Forms.SplitContainer scButtonsUp;
        private System.Windows.Forms.SplitContainer scButtonsDowm;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Windows.Forms.Panel pnlListbox;
        private System.Windows.Forms.Panel pnlRed;
        private System.Windows.Forms.Label lbFilter;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public TorviNor.Buttons.FlexButton cmdFormatsCloud;
        public TorviNor.Buttons.FlexButton cmdFormatsUSB;
        public TorviNor.Buttons.FlexButton cmdFormatsHarddisk;
        public System.Windows.Forms.Label labCurrentFormat;
        public System.Windows.Forms.CheckBox ckAddToQueue;
        public System.Windows.Forms.MaskedTextBox txtSlotNo;
        public System.Windows.Forms.ComboBox cboQuickAccess;
        public TorviNor.Buttons.FlexButton cmdUp;
        public TorviNor.Buttons.FlexButton cmdUpSmall;
        public TorviNor.Buttons.FlexButton cmdDownSmall;
        public TorviNor.Buttons.FlexButton cmdDown;
        public System.Windows.Forms.PictureBox pbFilterActive;
        public TorviNor.Buttons.FlexButton cmdPreview;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        public TorviNor.Buttons.FlexButton btnImportFormat;
    }
}
