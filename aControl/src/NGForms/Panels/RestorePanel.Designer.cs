namespace ac.aControl.NGForms.Panels
{
    partial class RestorePanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestorePanel));
            this.lstBackups = new System.Windows.Forms.ListBox();
            this.lblBackup = new System.Windows.Forms.Label();
            this.cmdLoadBackup = new TorviNor.Buttons.FlexButton();
            this.cmdDelete = new TorviNor.Buttons.FlexButton();
            this.cmdInfo = new TorviNor.Buttons.FlexButton();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.scButtonsUp = new System.Windows.Forms.SplitContainer();
            this.cmdUpSmall = new TorviNor.Buttons.FlexButton();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.scButtonsDowm = new System.Windows.Forms.SplitContainer();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.cmdDownSmall = new TorviNor.Buttons.FlexButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdFormatsHarddisk = new TorviNor.Buttons.FlexButton();
            this.cmdFormatsUSB = new TorviNor.Buttons.FlexButton();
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
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstBackups
            // 
            resources.ApplyResources(this.lstBackups, "lstBackups");
            this.lstBackups.BackColor = System.Drawing.Color.Gainsboro;
            this.lstBackups.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lstBackups.FormattingEnabled = true;
            this.lstBackups.Name = "lstBackups";
            this.lstBackups.SelectedIndexChanged += new System.EventHandler(this.lstBackups_SelectedIndexChanged);
            // 
            // lblBackup
            // 
            resources.ApplyResources(this.lblBackup, "lblBackup");
            this.lblBackup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBackup.Name = "lblBackup";
            // 
            // cmdLoadBackup
            // 
            resources.ApplyResources(this.cmdLoadBackup, "cmdLoadBackup");
            this.cmdLoadBackup.BackColor = System.Drawing.Color.Transparent;
            this.cmdLoadBackup.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadBackup.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadBackup.ControlText = "Wiederherstellen";
            this.cmdLoadBackup.CanGetFocus = true;
            this.cmdLoadBackup.CenterText = true;
            this.cmdLoadBackup.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLoadBackup.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLoadBackup.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadBackup.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadBackup.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLoadBackup.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdLoadBackup.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLoadBackup.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLoadBackup.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdLoadBackup.CornerRadius = 12;
            this.cmdLoadBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLoadBackup.DriverAssignmentKeys = null;
            this.cmdLoadBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadBackup.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadBackup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLoadBackup.GradientPosition = 0.4F;
            this.cmdLoadBackup.ImageAboveText = false;
            this.cmdLoadBackup.IsAutoSizing = false;
            this.cmdLoadBackup.IsSelectable = false;
            this.cmdLoadBackup.IsSelected = false;
            this.cmdLoadBackup.LoggingEnabled = true;
            this.cmdLoadBackup.MirrorImage = false;
            this.cmdLoadBackup.Name = "cmdLoadBackup";
            this.cmdLoadBackup.Password_Category = null;
            this.cmdLoadBackup.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLoadBackup.Password_Name = null;
            this.cmdLoadBackup.PrinterGroup_Category = null;
            this.cmdLoadBackup.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLoadBackup.PrinterGroup_Name = null;
            this.cmdLoadBackup.SupportedPrinter = null;
            this.cmdLoadBackup.SuppressSelect = false;
            this.cmdLoadBackup.SuppressUpdate = false;
            this.cmdLoadBackup.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdLoadBackup.TextCorrection = 0;
            this.cmdLoadBackup.UpdateEnabled = true;
            this.cmdLoadBackup.UseMouseOver = false;
            this.cmdLoadBackup.UseVisualStyleBackColor = false;
            this.cmdLoadBackup.VersionKey = null;
            this.cmdLoadBackup.Click += new System.EventHandler(this.cmdLoadBackup_Click);
            // 
            // cmdDelete
            // 
            resources.ApplyResources(this.cmdDelete, "cmdDelete");
            this.cmdDelete.BackColor = System.Drawing.Color.Transparent;
            this.cmdDelete.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdDelete.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdDelete.ControlText = "Löschen";
            this.cmdDelete.CanGetFocus = true;
            this.cmdDelete.CenterText = true;
            this.cmdDelete.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDelete.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDelete.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDelete.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDelete.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDelete.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDelete.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDelete.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDelete.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDelete.CornerRadius = 12;
            this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDelete.DriverAssignmentKeys = null;
            this.cmdDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDelete.GradientPosition = 0.4F;
            this.cmdDelete.ImageAboveText = false;
            this.cmdDelete.IsAutoSizing = false;
            this.cmdDelete.IsSelectable = false;
            this.cmdDelete.IsSelected = false;
            this.cmdDelete.LoggingEnabled = true;
            this.cmdDelete.MirrorImage = false;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Password_Category = null;
            this.cmdDelete.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDelete.Password_Name = null;
            this.cmdDelete.PrinterGroup_Category = null;
            this.cmdDelete.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDelete.PrinterGroup_Name = null;
            this.cmdDelete.SupportedPrinter = null;
            this.cmdDelete.SuppressSelect = false;
            this.cmdDelete.SuppressUpdate = false;
            this.cmdDelete.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDelete.TextCorrection = 0;
            this.cmdDelete.UpdateEnabled = true;
            this.cmdDelete.UseMouseOver = false;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.VersionKey = null;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdInfo
            // 
            resources.ApplyResources(this.cmdInfo, "cmdInfo");
            this.cmdInfo.BackColor = System.Drawing.Color.Transparent;
            this.cmdInfo.BackImage = global::ac.aControl.Properties.Resources.statusIcon;
            this.cmdInfo.ButtonImage = global::ac.aControl.Properties.Resources.statusIcon;
            this.cmdInfo.ControlText = "Info";
            this.cmdInfo.CanGetFocus = true;
            this.cmdInfo.CenterText = true;
            this.cmdInfo.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdInfo.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdInfo.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdInfo.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdInfo.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdInfo.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdInfo.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdInfo.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdInfo.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdInfo.CornerRadius = 12;
            this.cmdInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdInfo.DriverAssignmentKeys = null;
            this.cmdInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdInfo.GradientPosition = 0.4F;
            this.cmdInfo.ImageAboveText = false;
            this.cmdInfo.IsAutoSizing = false;
            this.cmdInfo.IsSelectable = false;
            this.cmdInfo.IsSelected = false;
            this.cmdInfo.LoggingEnabled = true;
            this.cmdInfo.MirrorImage = false;
            this.cmdInfo.Name = "cmdInfo";
            this.cmdInfo.Password_Category = null;
            this.cmdInfo.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdInfo.Password_Name = null;
            this.cmdInfo.PrinterGroup_Category = null;
            this.cmdInfo.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdInfo.PrinterGroup_Name = null;
            this.cmdInfo.SupportedPrinter = null;
            this.cmdInfo.SuppressSelect = false;
            this.cmdInfo.SuppressUpdate = false;
            this.cmdInfo.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdInfo.TextCorrection = 0;
            this.cmdInfo.UpdateEnabled = true;
            this.cmdInfo.UseMouseOver = false;
            this.cmdInfo.UseVisualStyleBackColor = false;
            this.cmdInfo.VersionKey = null;
            this.cmdInfo.Click += new System.EventHandler(this.cmdInfo_Click);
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
            this.scButtonsUp.Panel1.Controls.Add(this.cmdUpSmall);
            // 
            // scButtonsUp.Panel2
            // 
            this.scButtonsUp.Panel2.Controls.Add(this.cmdUp);
            // 
            // cmdUpSmall
            // 
            this.cmdUpSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpSmall.BackImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUpSmall.ButtonImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUpSmall.ControlText = null;
            this.cmdUpSmall.CanGetFocus = true;
            this.cmdUpSmall.CenterText = true;
            this.cmdUpSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUpSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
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
            this.cmdUpSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUpSmall.TextCorrection = 0;
            this.cmdUpSmall.UpdateEnabled = true;
            this.cmdUpSmall.UseMouseOver = false;
            this.cmdUpSmall.UseVisualStyleBackColor = false;
            this.cmdUpSmall.VersionKey = null;
            this.cmdUpSmall.Click += new System.EventHandler(this.cmdUpSmall_Click);
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = true;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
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
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // scButtonsDowm
            // 
            resources.ApplyResources(this.scButtonsDowm, "scButtonsDowm");
            this.scButtonsDowm.Name = "scButtonsDowm";
            // 
            // scButtonsDowm.Panel1
            // 
            this.scButtonsDowm.Panel1.Controls.Add(this.cmdDown);
            // 
            // scButtonsDowm.Panel2
            // 
            this.scButtonsDowm.Panel2.Controls.Add(this.cmdDownSmall);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = true;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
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
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // cmdDownSmall
            // 
            this.cmdDownSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownSmall.BackImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDownSmall.ButtonImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDownSmall.ControlText = null;
            this.cmdDownSmall.CanGetFocus = true;
            this.cmdDownSmall.CenterText = true;
            this.cmdDownSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDownSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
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
            this.cmdDownSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDownSmall.TextCorrection = 0;
            this.cmdDownSmall.UpdateEnabled = true;
            this.cmdDownSmall.UseMouseOver = false;
            this.cmdDownSmall.UseVisualStyleBackColor = false;
            this.cmdDownSmall.VersionKey = null;
            this.cmdDownSmall.Click += new System.EventHandler(this.cmdDownSmall_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cmdFormatsHarddisk);
            this.flowLayoutPanel1.Controls.Add(this.cmdFormatsUSB);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // cmdFormatsHarddisk
            // 
            this.cmdFormatsHarddisk.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsHarddisk.ButtonImage = null;
            this.cmdFormatsHarddisk.ControlText = " PC Festplatte";
            this.cmdFormatsHarddisk.CanGetFocus = true;
            this.cmdFormatsHarddisk.CenterText = true;
            this.cmdFormatsHarddisk.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatsHarddisk.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatsHarddisk.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsHarddisk.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsHarddisk.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatsHarddisk.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFormatsHarddisk.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatsHarddisk.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatsHarddisk.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdFormatsHarddisk, "cmdFormatsHarddisk");
            this.cmdFormatsHarddisk.CornerRadius = 12;
            this.cmdFormatsHarddisk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatsHarddisk.DriverAssignmentKeys = null;
            this.cmdFormatsHarddisk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFormatsHarddisk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFormatsHarddisk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFormatsHarddisk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.cmdFormatsHarddisk.PrinterGroup_Category = null;
            this.cmdFormatsHarddisk.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatsHarddisk.PrinterGroup_Name = null;
            this.cmdFormatsHarddisk.SupportedPrinter = null;
            this.cmdFormatsHarddisk.SuppressSelect = false;
            this.cmdFormatsHarddisk.SuppressUpdate = false;
            this.cmdFormatsHarddisk.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFormatsHarddisk.TextCorrection = 0;
            this.cmdFormatsHarddisk.UpdateEnabled = true;
            this.cmdFormatsHarddisk.UseMouseOver = false;
            this.cmdFormatsHarddisk.UseVisualStyleBackColor = false;
            this.cmdFormatsHarddisk.VersionKey = null;
            this.cmdFormatsHarddisk.Click += new System.EventHandler(this.cmdFormatsHarddisk_Click);
            // 
            // cmdFormatsUSB
            // 
            this.cmdFormatsUSB.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatsUSB.ButtonImage = null;
            this.cmdFormatsUSB.ControlText = "USB Stick";
            this.cmdFormatsUSB.CanGetFocus = true;
            this.cmdFormatsUSB.CenterText = true;
            this.cmdFormatsUSB.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatsUSB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatsUSB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsUSB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatsUSB.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatsUSB.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFormatsUSB.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatsUSB.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatsUSB.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdFormatsUSB, "cmdFormatsUSB");
            this.cmdFormatsUSB.CornerRadius = 12;
            this.cmdFormatsUSB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatsUSB.DriverAssignmentKeys = null;
            this.cmdFormatsUSB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFormatsUSB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFormatsUSB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFormatsUSB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.cmdFormatsUSB.PrinterGroup_Category = null;
            this.cmdFormatsUSB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatsUSB.PrinterGroup_Name = null;
            this.cmdFormatsUSB.SupportedPrinter = null;
            this.cmdFormatsUSB.SuppressSelect = false;
            this.cmdFormatsUSB.SuppressUpdate = false;
            this.cmdFormatsUSB.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFormatsUSB.TextCorrection = 0;
            this.cmdFormatsUSB.UpdateEnabled = true;
            this.cmdFormatsUSB.UseMouseOver = false;
            this.cmdFormatsUSB.UseVisualStyleBackColor = false;
            this.cmdFormatsUSB.VersionKey = null;
            this.cmdFormatsUSB.Click += new System.EventHandler(this.cmdFormatsUSB_Click);
            // 
            // RestorePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.scButtons);
            this.Controls.Add(this.lblBackup);
            this.Controls.Add(this.cmdInfo);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdLoadBackup);
            this.Controls.Add(this.lstBackups);
            this.MinimumSize = new System.Drawing.Size(616, 460);
            this.Name = "RestorePanelA";
            this.PanelTitle = "Druckbild laden";
            this.Load += new System.EventHandler(this.SelectFormat_Load);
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
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ListBox lstBackups;
        private TorviNor.Buttons.FlexButton cmdLoadBackup;
        private System.Windows.Forms.Label lblBackup;
        private TorviNor.Buttons.FlexButton cmdDelete;
        private TorviNor.Buttons.FlexButton cmdInfo;
        private System.Windows.Forms.SplitContainer scButtons;
        private System.Windows.Forms.SplitContainer scButtonsUp;
        private TorviNor.Buttons.FlexButton cmdUpSmall;
        private TorviNor.Buttons.FlexButton cmdUp;
        private System.Windows.Forms.SplitContainer scButtonsDowm;
        private TorviNor.Buttons.FlexButton cmdDown;
        private TorviNor.Buttons.FlexButton cmdDownSmall;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TorviNor.Buttons.FlexButton cmdFormatsHarddisk;
        private TorviNor.Buttons.FlexButton cmdFormatsUSB;
    }
}
