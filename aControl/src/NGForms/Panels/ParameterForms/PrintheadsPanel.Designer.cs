namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class PrintheadsPanel
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintheadsPanel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdHead1 = new TorviNor.Buttons.FlexButton();
            this.cmdHead2 = new TorviNor.Buttons.FlexButton();
            this.cmdHead3 = new TorviNor.Buttons.FlexButton();
            this.cmdHead4 = new TorviNor.Buttons.FlexButton();
            this.cmdHead5 = new TorviNor.Buttons.FlexButton();
            this.cmdHead6 = new TorviNor.Buttons.FlexButton();
            this.cmdHead7 = new TorviNor.Buttons.FlexButton();
            this.cmdHead8 = new TorviNor.Buttons.FlexButton();
            this.cmdHead9 = new TorviNor.Buttons.FlexButton();
            this.cmdHead10 = new TorviNor.Buttons.FlexButton();
            this.cmdHead11 = new TorviNor.Buttons.FlexButton();
            this.cmdHead12 = new TorviNor.Buttons.FlexButton();
            this.lblCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrints = new System.Windows.Forms.Label();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.txtPrintsPerPrinthead = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Controls.Add(this.lblCount);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.cmdHead1);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead2);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead3);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead4);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead5);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead6);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead7);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead8);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead9);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead10);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead11);
            this.flowLayoutPanel1.Controls.Add(this.cmdHead12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // cmdHead1
            // 
            resources.ApplyResources(this.cmdHead1, "cmdHead1");
            this.cmdHead1.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead1.ButtonImage = null;
            this.cmdHead1.ButtonText = "1";
            this.cmdHead1.CanGetFocus = true;
            this.cmdHead1.CenterText = true;
            this.cmdHead1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead1.CornerRadius = 12;
            this.cmdHead1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead1.DriverAssignmentKeys = null;
            this.cmdHead1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead1.GradientPosition = 0.4F;
            this.cmdHead1.ImageAboveText = false;
            this.cmdHead1.IsAutoSizing = true;
            this.cmdHead1.IsSelectable = true;
            this.cmdHead1.IsSelected = false;
            this.cmdHead1.LoggingEnabled = true;
            this.cmdHead1.MirrorImage = false;
            this.cmdHead1.Name = "cmdHead1";
            this.cmdHead1.Password_Category = null;
            this.cmdHead1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead1.Password_Name = null;
            this.cmdHead1.PrinterGroup_Category = null;
            this.cmdHead1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead1.PrinterGroup_Name = null;
            this.cmdHead1.SupportedPrinter = null;
            this.cmdHead1.SuppressSelect = false;
            this.cmdHead1.SuppressUpdate = false;
            this.cmdHead1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead1.TextCorrection = 0;
            this.cmdHead1.UpdateEnabled = true;
            this.cmdHead1.UseMouseOver = false;
            this.cmdHead1.UseVisualStyleBackColor = false;
            this.cmdHead1.VersionKey = null;
            this.cmdHead1.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead1.Click += new System.EventHandler(this.cmdHead1_Click);
            // 
            // cmdHead2
            // 
            resources.ApplyResources(this.cmdHead2, "cmdHead2");
            this.cmdHead2.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead2.ButtonImage = null;
            this.cmdHead2.ButtonText = "2";
            this.cmdHead2.CanGetFocus = true;
            this.cmdHead2.CenterText = true;
            this.cmdHead2.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead2.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead2.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead2.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead2.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead2.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead2.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead2.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead2.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead2.CornerRadius = 12;
            this.cmdHead2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead2.DriverAssignmentKeys = null;
            this.cmdHead2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead2.GradientPosition = 0.4F;
            this.cmdHead2.ImageAboveText = false;
            this.cmdHead2.IsAutoSizing = true;
            this.cmdHead2.IsSelectable = true;
            this.cmdHead2.IsSelected = false;
            this.cmdHead2.LoggingEnabled = true;
            this.cmdHead2.MirrorImage = false;
            this.cmdHead2.Name = "cmdHead2";
            this.cmdHead2.Password_Category = null;
            this.cmdHead2.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead2.Password_Name = null;
            this.cmdHead2.PrinterGroup_Category = null;
            this.cmdHead2.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead2.PrinterGroup_Name = null;
            this.cmdHead2.SupportedPrinter = null;
            this.cmdHead2.SuppressSelect = false;
            this.cmdHead2.SuppressUpdate = false;
            this.cmdHead2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead2.TextCorrection = 0;
            this.cmdHead2.UpdateEnabled = true;
            this.cmdHead2.UseMouseOver = false;
            this.cmdHead2.UseVisualStyleBackColor = false;
            this.cmdHead2.VersionKey = null;
            this.cmdHead2.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead2.Click += new System.EventHandler(this.cmdHead2_Click);
            // 
            // cmdHead3
            // 
            resources.ApplyResources(this.cmdHead3, "cmdHead3");
            this.cmdHead3.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead3.ButtonImage = null;
            this.cmdHead3.ButtonText = "3";
            this.cmdHead3.CanGetFocus = true;
            this.cmdHead3.CenterText = true;
            this.cmdHead3.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead3.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead3.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead3.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead3.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead3.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead3.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead3.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead3.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead3.CornerRadius = 12;
            this.cmdHead3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead3.DriverAssignmentKeys = null;
            this.cmdHead3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead3.GradientPosition = 0.4F;
            this.cmdHead3.ImageAboveText = false;
            this.cmdHead3.IsAutoSizing = true;
            this.cmdHead3.IsSelectable = true;
            this.cmdHead3.IsSelected = false;
            this.cmdHead3.LoggingEnabled = true;
            this.cmdHead3.MirrorImage = false;
            this.cmdHead3.Name = "cmdHead3";
            this.cmdHead3.Password_Category = null;
            this.cmdHead3.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead3.Password_Name = null;
            this.cmdHead3.PrinterGroup_Category = null;
            this.cmdHead3.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead3.PrinterGroup_Name = null;
            this.cmdHead3.SupportedPrinter = null;
            this.cmdHead3.SuppressSelect = false;
            this.cmdHead3.SuppressUpdate = false;
            this.cmdHead3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead3.TextCorrection = 0;
            this.cmdHead3.UpdateEnabled = true;
            this.cmdHead3.UseMouseOver = false;
            this.cmdHead3.UseVisualStyleBackColor = false;
            this.cmdHead3.VersionKey = null;
            this.cmdHead3.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead3.Click += new System.EventHandler(this.cmdHead3_Click);
            // 
            // cmdHead4
            // 
            resources.ApplyResources(this.cmdHead4, "cmdHead4");
            this.cmdHead4.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead4.ButtonImage = null;
            this.cmdHead4.ButtonText = "4";
            this.cmdHead4.CanGetFocus = true;
            this.cmdHead4.CenterText = true;
            this.cmdHead4.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead4.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead4.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead4.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead4.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead4.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead4.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead4.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead4.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead4.CornerRadius = 12;
            this.cmdHead4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead4.DriverAssignmentKeys = null;
            this.cmdHead4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead4.GradientPosition = 0.4F;
            this.cmdHead4.ImageAboveText = false;
            this.cmdHead4.IsAutoSizing = true;
            this.cmdHead4.IsSelectable = true;
            this.cmdHead4.IsSelected = false;
            this.cmdHead4.LoggingEnabled = true;
            this.cmdHead4.MirrorImage = false;
            this.cmdHead4.Name = "cmdHead4";
            this.cmdHead4.Password_Category = null;
            this.cmdHead4.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead4.Password_Name = null;
            this.cmdHead4.PrinterGroup_Category = null;
            this.cmdHead4.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead4.PrinterGroup_Name = null;
            this.cmdHead4.SupportedPrinter = null;
            this.cmdHead4.SuppressSelect = false;
            this.cmdHead4.SuppressUpdate = false;
            this.cmdHead4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead4.TextCorrection = 0;
            this.cmdHead4.UpdateEnabled = true;
            this.cmdHead4.UseMouseOver = false;
            this.cmdHead4.UseVisualStyleBackColor = false;
            this.cmdHead4.VersionKey = null;
            this.cmdHead4.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead4.Click += new System.EventHandler(this.cmdHead4_Click);
            // 
            // cmdHead5
            // 
            resources.ApplyResources(this.cmdHead5, "cmdHead5");
            this.cmdHead5.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead5.ButtonImage = null;
            this.cmdHead5.ButtonText = "5";
            this.cmdHead5.CanGetFocus = true;
            this.cmdHead5.CenterText = true;
            this.cmdHead5.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead5.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead5.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead5.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead5.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead5.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead5.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead5.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead5.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead5.CornerRadius = 12;
            this.cmdHead5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead5.DriverAssignmentKeys = null;
            this.cmdHead5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead5.GradientPosition = 0.4F;
            this.cmdHead5.ImageAboveText = false;
            this.cmdHead5.IsAutoSizing = true;
            this.cmdHead5.IsSelectable = true;
            this.cmdHead5.IsSelected = false;
            this.cmdHead5.LoggingEnabled = true;
            this.cmdHead5.MirrorImage = false;
            this.cmdHead5.Name = "cmdHead5";
            this.cmdHead5.Password_Category = null;
            this.cmdHead5.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead5.Password_Name = null;
            this.cmdHead5.PrinterGroup_Category = null;
            this.cmdHead5.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead5.PrinterGroup_Name = null;
            this.cmdHead5.SupportedPrinter = null;
            this.cmdHead5.SuppressSelect = false;
            this.cmdHead5.SuppressUpdate = false;
            this.cmdHead5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead5.TextCorrection = 0;
            this.cmdHead5.UpdateEnabled = true;
            this.cmdHead5.UseMouseOver = false;
            this.cmdHead5.UseVisualStyleBackColor = false;
            this.cmdHead5.VersionKey = null;
            this.cmdHead5.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead5.Click += new System.EventHandler(this.cmdHead5_Click);
            // 
            // cmdHead6
            // 
            resources.ApplyResources(this.cmdHead6, "cmdHead6");
            this.cmdHead6.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead6.ButtonImage = null;
            this.cmdHead6.ButtonText = "6";
            this.cmdHead6.CanGetFocus = true;
            this.cmdHead6.CenterText = true;
            this.cmdHead6.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead6.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead6.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead6.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead6.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead6.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead6.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead6.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead6.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead6.CornerRadius = 12;
            this.cmdHead6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead6.DriverAssignmentKeys = null;
            this.cmdHead6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead6.GradientPosition = 0.4F;
            this.cmdHead6.ImageAboveText = false;
            this.cmdHead6.IsAutoSizing = true;
            this.cmdHead6.IsSelectable = true;
            this.cmdHead6.IsSelected = false;
            this.cmdHead6.LoggingEnabled = true;
            this.cmdHead6.MirrorImage = false;
            this.cmdHead6.Name = "cmdHead6";
            this.cmdHead6.Password_Category = null;
            this.cmdHead6.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead6.Password_Name = null;
            this.cmdHead6.PrinterGroup_Category = null;
            this.cmdHead6.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead6.PrinterGroup_Name = null;
            this.cmdHead6.SupportedPrinter = null;
            this.cmdHead6.SuppressSelect = false;
            this.cmdHead6.SuppressUpdate = false;
            this.cmdHead6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead6.TextCorrection = 0;
            this.cmdHead6.UpdateEnabled = true;
            this.cmdHead6.UseMouseOver = false;
            this.cmdHead6.UseVisualStyleBackColor = false;
            this.cmdHead6.VersionKey = null;
            this.cmdHead6.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead6.Click += new System.EventHandler(this.cmdHead6_Click);
            // 
            // cmdHead7
            // 
            resources.ApplyResources(this.cmdHead7, "cmdHead7");
            this.cmdHead7.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead7.ButtonImage = null;
            this.cmdHead7.ButtonText = "7";
            this.cmdHead7.CanGetFocus = true;
            this.cmdHead7.CenterText = true;
            this.cmdHead7.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead7.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead7.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead7.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead7.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead7.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead7.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead7.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead7.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead7.CornerRadius = 12;
            this.cmdHead7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead7.DriverAssignmentKeys = null;
            this.cmdHead7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead7.GradientPosition = 0.4F;
            this.cmdHead7.ImageAboveText = false;
            this.cmdHead7.IsAutoSizing = true;
            this.cmdHead7.IsSelectable = true;
            this.cmdHead7.IsSelected = false;
            this.cmdHead7.LoggingEnabled = true;
            this.cmdHead7.MirrorImage = false;
            this.cmdHead7.Name = "cmdHead7";
            this.cmdHead7.Password_Category = null;
            this.cmdHead7.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead7.Password_Name = null;
            this.cmdHead7.PrinterGroup_Category = null;
            this.cmdHead7.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead7.PrinterGroup_Name = null;
            this.cmdHead7.SupportedPrinter = null;
            this.cmdHead7.SuppressSelect = false;
            this.cmdHead7.SuppressUpdate = false;
            this.cmdHead7.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead7.TextCorrection = 0;
            this.cmdHead7.UpdateEnabled = true;
            this.cmdHead7.UseMouseOver = false;
            this.cmdHead7.UseVisualStyleBackColor = false;
            this.cmdHead7.VersionKey = null;
            this.cmdHead7.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead7.Click += new System.EventHandler(this.cmdHead7_Click);
            // 
            // cmdHead8
            // 
            resources.ApplyResources(this.cmdHead8, "cmdHead8");
            this.cmdHead8.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead8.ButtonImage = null;
            this.cmdHead8.ButtonText = "8";
            this.cmdHead8.CanGetFocus = true;
            this.cmdHead8.CenterText = true;
            this.cmdHead8.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead8.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead8.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead8.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead8.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead8.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead8.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead8.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead8.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead8.CornerRadius = 12;
            this.cmdHead8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead8.DriverAssignmentKeys = null;
            this.cmdHead8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead8.GradientPosition = 0.4F;
            this.cmdHead8.ImageAboveText = false;
            this.cmdHead8.IsAutoSizing = true;
            this.cmdHead8.IsSelectable = true;
            this.cmdHead8.IsSelected = false;
            this.cmdHead8.LoggingEnabled = true;
            this.cmdHead8.MirrorImage = false;
            this.cmdHead8.Name = "cmdHead8";
            this.cmdHead8.Password_Category = null;
            this.cmdHead8.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead8.Password_Name = null;
            this.cmdHead8.PrinterGroup_Category = null;
            this.cmdHead8.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead8.PrinterGroup_Name = null;
            this.cmdHead8.SupportedPrinter = null;
            this.cmdHead8.SuppressSelect = false;
            this.cmdHead8.SuppressUpdate = false;
            this.cmdHead8.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead8.TextCorrection = 0;
            this.cmdHead8.UpdateEnabled = true;
            this.cmdHead8.UseMouseOver = false;
            this.cmdHead8.UseVisualStyleBackColor = false;
            this.cmdHead8.VersionKey = null;
            this.cmdHead8.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead8.Click += new System.EventHandler(this.cmdHead8_Click);
            // 
            // cmdHead9
            // 
            resources.ApplyResources(this.cmdHead9, "cmdHead9");
            this.cmdHead9.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead9.ButtonImage = null;
            this.cmdHead9.ButtonText = "9";
            this.cmdHead9.CanGetFocus = true;
            this.cmdHead9.CenterText = true;
            this.cmdHead9.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead9.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead9.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead9.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead9.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead9.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead9.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead9.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead9.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead9.CornerRadius = 12;
            this.cmdHead9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead9.DriverAssignmentKeys = null;
            this.cmdHead9.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead9.GradientPosition = 0.4F;
            this.cmdHead9.ImageAboveText = false;
            this.cmdHead9.IsAutoSizing = true;
            this.cmdHead9.IsSelectable = true;
            this.cmdHead9.IsSelected = false;
            this.cmdHead9.LoggingEnabled = true;
            this.cmdHead9.MirrorImage = false;
            this.cmdHead9.Name = "cmdHead9";
            this.cmdHead9.Password_Category = null;
            this.cmdHead9.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead9.Password_Name = null;
            this.cmdHead9.PrinterGroup_Category = null;
            this.cmdHead9.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead9.PrinterGroup_Name = null;
            this.cmdHead9.SupportedPrinter = null;
            this.cmdHead9.SuppressSelect = false;
            this.cmdHead9.SuppressUpdate = false;
            this.cmdHead9.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead9.TextCorrection = 0;
            this.cmdHead9.UpdateEnabled = true;
            this.cmdHead9.UseMouseOver = false;
            this.cmdHead9.UseVisualStyleBackColor = false;
            this.cmdHead9.VersionKey = null;
            this.cmdHead9.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead9.Click += new System.EventHandler(this.cmdHead9_Click);
            // 
            // cmdHead10
            // 
            resources.ApplyResources(this.cmdHead10, "cmdHead10");
            this.cmdHead10.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead10.ButtonImage = null;
            this.cmdHead10.ButtonText = "10";
            this.cmdHead10.CanGetFocus = true;
            this.cmdHead10.CenterText = true;
            this.cmdHead10.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead10.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead10.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead10.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead10.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead10.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead10.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead10.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead10.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead10.CornerRadius = 12;
            this.cmdHead10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead10.DriverAssignmentKeys = null;
            this.cmdHead10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead10.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead10.GradientPosition = 0.4F;
            this.cmdHead10.ImageAboveText = false;
            this.cmdHead10.IsAutoSizing = true;
            this.cmdHead10.IsSelectable = true;
            this.cmdHead10.IsSelected = false;
            this.cmdHead10.LoggingEnabled = true;
            this.cmdHead10.MirrorImage = false;
            this.cmdHead10.Name = "cmdHead10";
            this.cmdHead10.Password_Category = null;
            this.cmdHead10.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead10.Password_Name = null;
            this.cmdHead10.PrinterGroup_Category = null;
            this.cmdHead10.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead10.PrinterGroup_Name = null;
            this.cmdHead10.SupportedPrinter = null;
            this.cmdHead10.SuppressSelect = false;
            this.cmdHead10.SuppressUpdate = false;
            this.cmdHead10.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead10.TextCorrection = 0;
            this.cmdHead10.UpdateEnabled = true;
            this.cmdHead10.UseMouseOver = false;
            this.cmdHead10.UseVisualStyleBackColor = false;
            this.cmdHead10.VersionKey = null;
            this.cmdHead10.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead10.Click += new System.EventHandler(this.cmdHead10_Click);
            // 
            // cmdHead11
            // 
            resources.ApplyResources(this.cmdHead11, "cmdHead11");
            this.cmdHead11.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead11.ButtonImage = null;
            this.cmdHead11.ButtonText = "11";
            this.cmdHead11.CanGetFocus = true;
            this.cmdHead11.CenterText = true;
            this.cmdHead11.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead11.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead11.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead11.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead11.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead11.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead11.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead11.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead11.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead11.CornerRadius = 12;
            this.cmdHead11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead11.DriverAssignmentKeys = null;
            this.cmdHead11.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead11.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead11.GradientPosition = 0.4F;
            this.cmdHead11.ImageAboveText = false;
            this.cmdHead11.IsAutoSizing = true;
            this.cmdHead11.IsSelectable = true;
            this.cmdHead11.IsSelected = false;
            this.cmdHead11.LoggingEnabled = true;
            this.cmdHead11.MirrorImage = false;
            this.cmdHead11.Name = "cmdHead11";
            this.cmdHead11.Password_Category = null;
            this.cmdHead11.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead11.Password_Name = null;
            this.cmdHead11.PrinterGroup_Category = null;
            this.cmdHead11.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead11.PrinterGroup_Name = null;
            this.cmdHead11.SupportedPrinter = null;
            this.cmdHead11.SuppressSelect = false;
            this.cmdHead11.SuppressUpdate = false;
            this.cmdHead11.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead11.TextCorrection = 0;
            this.cmdHead11.UpdateEnabled = true;
            this.cmdHead11.UseMouseOver = false;
            this.cmdHead11.UseVisualStyleBackColor = false;
            this.cmdHead11.VersionKey = null;
            this.cmdHead11.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead11.Click += new System.EventHandler(this.cmdHead11_Click);
            // 
            // cmdHead12
            // 
            resources.ApplyResources(this.cmdHead12, "cmdHead12");
            this.cmdHead12.BackColor = System.Drawing.Color.Transparent;
            this.cmdHead12.ButtonImage = null;
            this.cmdHead12.ButtonText = "12";
            this.cmdHead12.CanGetFocus = true;
            this.cmdHead12.CenterText = true;
            this.cmdHead12.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHead12.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHead12.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead12.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHead12.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHead12.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHead12.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHead12.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHead12.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHead12.CornerRadius = 12;
            this.cmdHead12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHead12.DriverAssignmentKeys = null;
            this.cmdHead12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead12.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHead12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHead12.GradientPosition = 0.4F;
            this.cmdHead12.ImageAboveText = false;
            this.cmdHead12.IsAutoSizing = true;
            this.cmdHead12.IsSelectable = true;
            this.cmdHead12.IsSelected = false;
            this.cmdHead12.LoggingEnabled = true;
            this.cmdHead12.MirrorImage = false;
            this.cmdHead12.Name = "cmdHead12";
            this.cmdHead12.Password_Category = null;
            this.cmdHead12.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead12.Password_Name = null;
            this.cmdHead12.PrinterGroup_Category = null;
            this.cmdHead12.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHead12.PrinterGroup_Name = null;
            this.cmdHead12.SupportedPrinter = null;
            this.cmdHead12.SuppressSelect = false;
            this.cmdHead12.SuppressUpdate = false;
            this.cmdHead12.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHead12.TextCorrection = 0;
            this.cmdHead12.UpdateEnabled = true;
            this.cmdHead12.UseMouseOver = false;
            this.cmdHead12.UseVisualStyleBackColor = false;
            this.cmdHead12.VersionKey = null;
            this.cmdHead12.ViewMode = ac.Controls.ViewMode.None;
            this.cmdHead12.Click += new System.EventHandler(this.cmdHead12_Click);
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCount.Name = "lblCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // lblPrints
            // 
            resources.ApplyResources(this.lblPrints, "lblPrints");
            this.lblPrints.BackColor = System.Drawing.Color.Transparent;
            this.lblPrints.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPrints.Name = "lblPrints";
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
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ac.Controls.ViewMode.None;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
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
            // txtPrintsPerPrinthead
            // 
            resources.ApplyResources(this.txtPrintsPerPrinthead, "txtPrintsPerPrinthead");
            this.txtPrintsPerPrinthead.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPrintsPerPrinthead.Name = "txtPrintsPerPrinthead";
            this.txtPrintsPerPrinthead.Click += new System.EventHandler(this.txtPrintsPerPrinthead_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPrints);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.txtPrintsPerPrinthead);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "PrintheadsPanel";
            this.PanelTitle = "PrintheadsPanel";
            this.Load += new System.EventHandler(this.PrintheadsPanel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblPrints;
        private System.Windows.Forms.MaskedTextBox txtPrintsPerPrinthead;
        private TorviNor.Buttons.FlexButton cmdHead1;
        private TorviNor.Buttons.FlexButton cmdHead2;
        private TorviNor.Buttons.FlexButton cmdHead3;
        private TorviNor.Buttons.FlexButton cmdHead4;
        private TorviNor.Buttons.FlexButton cmdHead5;
        private TorviNor.Buttons.FlexButton cmdHead6;
        private TorviNor.Buttons.FlexButton cmdHead7;
        private TorviNor.Buttons.FlexButton cmdHead8;
        private System.Windows.Forms.GroupBox groupBox1;
        private TorviNor.Buttons.FlexButton cmdHead12;
        private TorviNor.Buttons.FlexButton cmdHead11;
        private TorviNor.Buttons.FlexButton cmdHead10;
        private TorviNor.Buttons.FlexButton cmdHead9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
