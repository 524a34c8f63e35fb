namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class OffsetPanel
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
       
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffsetPanel));
            this.cmdCancel = new TorviNor.Buttons.FlexButton();
            this.btnTest = new TorviNor.Buttons.FlexButton();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.gbChangePosition = new System.Windows.Forms.GroupBox();
            this.pnlPlusMinus = new System.Windows.Forms.Panel();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdNull = new TorviNor.Buttons.FlexButton();
            this.cmdXMinus10 = new TorviNor.Buttons.FlexButton();
            this.cmdXPlus10 = new TorviNor.Buttons.FlexButton();
            this.cmdYPlus10 = new TorviNor.Buttons.FlexButton();
            this.cmdXMinus1 = new TorviNor.Buttons.FlexButton();
            this.cmdXPlus1 = new TorviNor.Buttons.FlexButton();
            this.cmdYPlus1 = new TorviNor.Buttons.FlexButton();
            this.cmdYMinus1 = new TorviNor.Buttons.FlexButton();
            this.cmdYMinus10 = new TorviNor.Buttons.FlexButton();
            this.pbOrientation = new System.Windows.Forms.PictureBox();
            this.gbLastPosition = new System.Windows.Forms.GroupBox();
            this.lbLastPosYmm = new System.Windows.Forms.Label();
            this.lbLastPosXmm = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gbAktPosition = new System.Windows.Forms.GroupBox();
            this.lbAktPosYmm = new System.Windows.Forms.Label();
            this.lbAktPosXmm = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbChangePosition.SuspendLayout();
            this.pnlPlusMinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrientation)).BeginInit();
            this.gbLastPosition.SuspendLayout();
            this.gbAktPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            ((System.Windows.Forms.Control)(this.cmdCancel)).BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ControlText = "Abbrechen";
            this.cmdCancel.IsSelectable = false;
            this.cmdCancel.CanGetFocus = true;
            this.cmdCancel.CenterText = true;
            this.cmdCancel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCancel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCancel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCancel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdCancel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdCancel.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdCancel)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdCancel)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdCancel)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdCancel)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdCancel)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdCancel)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4F;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = false;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdCancel)).Name = "cmdCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.SuppressSelect = false;
            this.cmdCancel.SuppressUpdate = false;
            this.cmdCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCancel.TextCorrection = ((short)(0));
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdCancel)).UseVisualStyleBackColor = false;
            this.cmdCancel.VersionKey = null;
            this.cmdCancel.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // btnTest
            // 
            ((System.Windows.Forms.Control)(this.btnTest)).BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnTest, "btnTest");
            this.btnTest.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.btnTest.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.btnTest.ControlText = "Test";
            this.btnTest.IsSelectable = false;
            this.btnTest.CanGetFocus = true;
            this.btnTest.CenterText = true;
            this.btnTest.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnTest.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnTest.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnTest.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnTest.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnTest.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnTest.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnTest.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnTest.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnTest.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.btnTest)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.btnTest)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.btnTest)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.btnTest)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.btnTest)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.btnTest)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnTest.GradientPosition = 0.4F;
            this.btnTest.ImageAboveText = false;
            this.btnTest.IsAutoSizing = false;
            this.btnTest.IsSelected = false;
            this.btnTest.LoggingEnabled = true;
            this.btnTest.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.btnTest)).Name = "btnTest";
            this.btnTest.Password_Category = null;
            this.btnTest.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnTest.Password_Name = null;
            this.btnTest.PrinterGroup_Category = null;
            this.btnTest.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnTest.PrinterGroup_Name = null;
            this.btnTest.SupportedPrinter = null;
            this.btnTest.SuppressSelect = false;
            this.btnTest.SuppressUpdate = false;
            this.btnTest.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnTest.TextCorrection = ((short)(0));
            this.btnTest.UpdateEnabled = true;
            this.btnTest.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.btnTest)).UseVisualStyleBackColor = false;
            this.btnTest.VersionKey = null;
            this.btnTest.ViewMode = ac.Controls.ViewMode.Regular;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // cmdApply
            // 
            ((System.Windows.Forms.Control)(this.cmdApply)).BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ControlText = "Übernehmen";
            this.cmdApply.IsSelectable = false;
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
            ((System.Windows.Forms.Control)(this.cmdApply)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdApply)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdApply)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdApply)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdApply)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdApply)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdApply)).Name = "cmdApply";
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
            this.cmdApply.TextCorrection = ((short)(0));
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdApply)).UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // gbChangePosition
            // 
            resources.ApplyResources(this.gbChangePosition, "gbChangePosition");
            this.gbChangePosition.Controls.Add(this.pnlPlusMinus);
            this.gbChangePosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gbChangePosition.Name = "gbChangePosition";
            this.gbChangePosition.TabStop = false;
            // 
            // pnlPlusMinus
            // 
            this.pnlPlusMinus.Controls.Add(this.pbHelp);
            this.pnlPlusMinus.Controls.Add(this.label8);
            this.pnlPlusMinus.Controls.Add(this.label7);
            this.pnlPlusMinus.Controls.Add(this.label5);
            this.pnlPlusMinus.Controls.Add(this.label4);
            this.pnlPlusMinus.Controls.Add(this.cmdNull);
            this.pnlPlusMinus.Controls.Add(this.cmdXMinus10);
            this.pnlPlusMinus.Controls.Add(this.cmdXPlus10);
            this.pnlPlusMinus.Controls.Add(this.cmdYPlus10);
            this.pnlPlusMinus.Controls.Add(this.cmdXMinus1);
            this.pnlPlusMinus.Controls.Add(this.cmdXPlus1);
            this.pnlPlusMinus.Controls.Add(this.cmdYPlus1);
            this.pnlPlusMinus.Controls.Add(this.cmdYMinus1);
            this.pnlPlusMinus.Controls.Add(this.cmdYMinus10);
            this.pnlPlusMinus.Controls.Add(this.pbOrientation);
            resources.ApplyResources(this.pnlPlusMinus, "pnlPlusMinus");
            this.pnlPlusMinus.Name = "pnlPlusMinus";
            // 
            // pbHelp
            // 
            resources.ApplyResources(this.pbHelp, "pbHelp");
            this.pbHelp.Image = global::ac.aControl.Properties.Resources.Help1;
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmdNull
            // 
            ((System.Windows.Forms.Control)(this.cmdNull)).BackColor = System.Drawing.Color.Transparent;
            this.cmdNull.ButtonImage = null;
            this.cmdNull.ControlText = "0";
            this.cmdNull.IsSelectable = false;
            this.cmdNull.CanGetFocus = true;
            this.cmdNull.CenterText = true;
            this.cmdNull.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNull.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNull.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNull.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNull.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNull.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNull.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNull.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNull.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdNull, "cmdNull");
            this.cmdNull.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdNull)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNull.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdNull)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdNull)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdNull)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdNull)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdNull)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNull.GradientPosition = 0.4F;
            this.cmdNull.ImageAboveText = false;
            this.cmdNull.IsAutoSizing = false;
            this.cmdNull.IsSelected = false;
            this.cmdNull.LoggingEnabled = true;
            this.cmdNull.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdNull)).Name = "cmdNull";
            this.cmdNull.Password_Category = null;
            this.cmdNull.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNull.Password_Name = null;
            this.cmdNull.PrinterGroup_Category = null;
            this.cmdNull.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNull.PrinterGroup_Name = null;
            this.cmdNull.SupportedPrinter = null;
            this.cmdNull.SuppressSelect = false;
            this.cmdNull.SuppressUpdate = false;
            this.cmdNull.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNull.TextCorrection = ((short)(0));
            this.cmdNull.UpdateEnabled = true;
            this.cmdNull.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdNull)).UseVisualStyleBackColor = false;
            this.cmdNull.VersionKey = null;
            this.cmdNull.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdNull.Click += new System.EventHandler(this.cmdNull_Click);
            // 
            // cmdXMinus10
            // 
            ((System.Windows.Forms.Control)(this.cmdXMinus10)).BackColor = System.Drawing.Color.Transparent;
            this.cmdXMinus10.ButtonImage = null;
            this.cmdXMinus10.ControlText = "-10";
            this.cmdXMinus10.IsSelectable = false;
            this.cmdXMinus10.CanGetFocus = true;
            this.cmdXMinus10.CenterText = true;
            this.cmdXMinus10.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdXMinus10.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdXMinus10.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXMinus10.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXMinus10.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdXMinus10.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdXMinus10.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdXMinus10.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdXMinus10.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdXMinus10, "cmdXMinus10");
            this.cmdXMinus10.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdXMinus10)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdXMinus10.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus10)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus10)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus10)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus10)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdXMinus10)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdXMinus10.GradientPosition = 0.4F;
            this.cmdXMinus10.ImageAboveText = false;
            this.cmdXMinus10.IsAutoSizing = false;
            this.cmdXMinus10.IsSelected = false;
            this.cmdXMinus10.LoggingEnabled = true;
            this.cmdXMinus10.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdXMinus10)).Name = "cmdXMinus10";
            this.cmdXMinus10.Password_Category = null;
            this.cmdXMinus10.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXMinus10.Password_Name = null;
            this.cmdXMinus10.PrinterGroup_Category = null;
            this.cmdXMinus10.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXMinus10.PrinterGroup_Name = null;
            this.cmdXMinus10.SupportedPrinter = null;
            this.cmdXMinus10.SuppressSelect = false;
            this.cmdXMinus10.SuppressUpdate = false;
            this.cmdXMinus10.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdXMinus10.TextCorrection = ((short)(0));
            this.cmdXMinus10.UpdateEnabled = true;
            this.cmdXMinus10.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus10)).UseVisualStyleBackColor = false;
            this.cmdXMinus10.VersionKey = null;
            this.cmdXMinus10.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdXMinus10.Click += new System.EventHandler(this.cmdXMinus10_Click);
            // 
            // cmdXPlus10
            // 
            ((System.Windows.Forms.Control)(this.cmdXPlus10)).BackColor = System.Drawing.Color.Transparent;
            this.cmdXPlus10.ButtonImage = null;
            this.cmdXPlus10.ControlText = "+10";
            this.cmdXPlus10.IsSelectable = false;
            this.cmdXPlus10.CanGetFocus = true;
            this.cmdXPlus10.CenterText = true;
            this.cmdXPlus10.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdXPlus10.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdXPlus10.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXPlus10.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXPlus10.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdXPlus10.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdXPlus10.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdXPlus10.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdXPlus10.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdXPlus10, "cmdXPlus10");
            this.cmdXPlus10.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdXPlus10)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdXPlus10.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus10)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus10)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus10)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus10)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdXPlus10)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdXPlus10.GradientPosition = 0.4F;
            this.cmdXPlus10.ImageAboveText = false;
            this.cmdXPlus10.IsAutoSizing = false;
            this.cmdXPlus10.IsSelected = false;
            this.cmdXPlus10.LoggingEnabled = true;
            this.cmdXPlus10.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdXPlus10)).Name = "cmdXPlus10";
            this.cmdXPlus10.Password_Category = null;
            this.cmdXPlus10.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXPlus10.Password_Name = null;
            this.cmdXPlus10.PrinterGroup_Category = null;
            this.cmdXPlus10.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXPlus10.PrinterGroup_Name = null;
            this.cmdXPlus10.SupportedPrinter = null;
            this.cmdXPlus10.SuppressSelect = false;
            this.cmdXPlus10.SuppressUpdate = false;
            this.cmdXPlus10.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdXPlus10.TextCorrection = ((short)(0));
            this.cmdXPlus10.UpdateEnabled = true;
            this.cmdXPlus10.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus10)).UseVisualStyleBackColor = false;
            this.cmdXPlus10.VersionKey = null;
            this.cmdXPlus10.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdXPlus10.Click += new System.EventHandler(this.cmdXPlus10_Click);
            // 
            // cmdYPlus10
            // 
            ((System.Windows.Forms.Control)(this.cmdYPlus10)).BackColor = System.Drawing.Color.Transparent;
            this.cmdYPlus10.ButtonImage = null;
            this.cmdYPlus10.ControlText = "+5";
            this.cmdYPlus10.IsSelectable = false;
            this.cmdYPlus10.CanGetFocus = true;
            this.cmdYPlus10.CenterText = true;
            this.cmdYPlus10.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdYPlus10.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdYPlus10.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYPlus10.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYPlus10.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdYPlus10.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdYPlus10.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdYPlus10.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdYPlus10.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdYPlus10, "cmdYPlus10");
            this.cmdYPlus10.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdYPlus10)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdYPlus10.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus10)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus10)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus10)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus10)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdYPlus10)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdYPlus10.GradientPosition = 0.4F;
            this.cmdYPlus10.ImageAboveText = false;
            this.cmdYPlus10.IsAutoSizing = false;
            this.cmdYPlus10.IsSelected = false;
            this.cmdYPlus10.LoggingEnabled = true;
            this.cmdYPlus10.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdYPlus10)).Name = "cmdYPlus10";
            this.cmdYPlus10.Password_Category = null;
            this.cmdYPlus10.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYPlus10.Password_Name = null;
            this.cmdYPlus10.PrinterGroup_Category = null;
            this.cmdYPlus10.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYPlus10.PrinterGroup_Name = null;
            this.cmdYPlus10.SupportedPrinter = null;
            this.cmdYPlus10.SuppressSelect = false;
            this.cmdYPlus10.SuppressUpdate = false;
            this.cmdYPlus10.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdYPlus10.TextCorrection = ((short)(0));
            this.cmdYPlus10.UpdateEnabled = true;
            this.cmdYPlus10.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus10)).UseVisualStyleBackColor = false;
            this.cmdYPlus10.VersionKey = null;
            this.cmdYPlus10.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdYPlus10.Click += new System.EventHandler(this.cmdYPlus10_Click);
            // 
            // cmdXMinus1
            // 
            ((System.Windows.Forms.Control)(this.cmdXMinus1)).BackColor = System.Drawing.Color.Transparent;
            this.cmdXMinus1.ButtonImage = null;
            this.cmdXMinus1.ControlText = "-1";
            this.cmdXMinus1.IsSelectable = false;
            this.cmdXMinus1.CanGetFocus = true;
            this.cmdXMinus1.CenterText = true;
            this.cmdXMinus1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdXMinus1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdXMinus1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXMinus1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXMinus1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdXMinus1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdXMinus1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdXMinus1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdXMinus1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdXMinus1, "cmdXMinus1");
            this.cmdXMinus1.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdXMinus1)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdXMinus1.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus1)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus1)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus1)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus1)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdXMinus1)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdXMinus1.GradientPosition = 0.4F;
            this.cmdXMinus1.ImageAboveText = false;
            this.cmdXMinus1.IsAutoSizing = false;
            this.cmdXMinus1.IsSelected = false;
            this.cmdXMinus1.LoggingEnabled = true;
            this.cmdXMinus1.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdXMinus1)).Name = "cmdXMinus1";
            this.cmdXMinus1.Password_Category = null;
            this.cmdXMinus1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXMinus1.Password_Name = null;
            this.cmdXMinus1.PrinterGroup_Category = null;
            this.cmdXMinus1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXMinus1.PrinterGroup_Name = null;
            this.cmdXMinus1.SupportedPrinter = null;
            this.cmdXMinus1.SuppressSelect = false;
            this.cmdXMinus1.SuppressUpdate = false;
            this.cmdXMinus1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdXMinus1.TextCorrection = ((short)(0));
            this.cmdXMinus1.UpdateEnabled = true;
            this.cmdXMinus1.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdXMinus1)).UseVisualStyleBackColor = false;
            this.cmdXMinus1.VersionKey = null;
            this.cmdXMinus1.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdXMinus1.Click += new System.EventHandler(this.cmdXMinus1_Click);
            // 
            // cmdXPlus1
            // 
            ((System.Windows.Forms.Control)(this.cmdXPlus1)).BackColor = System.Drawing.Color.Transparent;
            this.cmdXPlus1.ButtonImage = null;
            this.cmdXPlus1.ControlText = "+1";
            this.cmdXPlus1.IsSelectable = false;
            this.cmdXPlus1.CanGetFocus = true;
            this.cmdXPlus1.CenterText = true;
            this.cmdXPlus1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdXPlus1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdXPlus1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXPlus1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdXPlus1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdXPlus1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdXPlus1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdXPlus1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdXPlus1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdXPlus1, "cmdXPlus1");
            this.cmdXPlus1.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdXPlus1)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdXPlus1.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus1)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus1)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus1)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus1)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdXPlus1)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdXPlus1.GradientPosition = 0.4F;
            this.cmdXPlus1.ImageAboveText = false;
            this.cmdXPlus1.IsAutoSizing = false;
            this.cmdXPlus1.IsSelected = false;
            this.cmdXPlus1.LoggingEnabled = true;
            this.cmdXPlus1.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdXPlus1)).Name = "cmdXPlus1";
            this.cmdXPlus1.Password_Category = null;
            this.cmdXPlus1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXPlus1.Password_Name = null;
            this.cmdXPlus1.PrinterGroup_Category = null;
            this.cmdXPlus1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdXPlus1.PrinterGroup_Name = null;
            this.cmdXPlus1.SupportedPrinter = null;
            this.cmdXPlus1.SuppressSelect = false;
            this.cmdXPlus1.SuppressUpdate = false;
            this.cmdXPlus1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdXPlus1.TextCorrection = ((short)(0));
            this.cmdXPlus1.UpdateEnabled = true;
            this.cmdXPlus1.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdXPlus1)).UseVisualStyleBackColor = false;
            this.cmdXPlus1.VersionKey = null;
            this.cmdXPlus1.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdXPlus1.Click += new System.EventHandler(this.cmdXPlus1_Click);
            // 
            // cmdYPlus1
            // 
            ((System.Windows.Forms.Control)(this.cmdYPlus1)).BackColor = System.Drawing.Color.Transparent;
            this.cmdYPlus1.ButtonImage = null;
            this.cmdYPlus1.ControlText = "+0.5";
            this.cmdYPlus1.IsSelectable = false;
            this.cmdYPlus1.CanGetFocus = true;
            this.cmdYPlus1.CenterText = true;
            this.cmdYPlus1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdYPlus1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdYPlus1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYPlus1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYPlus1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdYPlus1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdYPlus1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdYPlus1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdYPlus1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdYPlus1, "cmdYPlus1");
            this.cmdYPlus1.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdYPlus1)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdYPlus1.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus1)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus1)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus1)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus1)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdYPlus1)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdYPlus1.GradientPosition = 0.4F;
            this.cmdYPlus1.ImageAboveText = false;
            this.cmdYPlus1.IsAutoSizing = false;
            this.cmdYPlus1.IsSelected = false;
            this.cmdYPlus1.LoggingEnabled = true;
            this.cmdYPlus1.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdYPlus1)).Name = "cmdYPlus1";
            this.cmdYPlus1.Password_Category = null;
            this.cmdYPlus1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYPlus1.Password_Name = null;
            this.cmdYPlus1.PrinterGroup_Category = null;
            this.cmdYPlus1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYPlus1.PrinterGroup_Name = null;
            this.cmdYPlus1.SupportedPrinter = null;
            this.cmdYPlus1.SuppressSelect = false;
            this.cmdYPlus1.SuppressUpdate = false;
            this.cmdYPlus1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdYPlus1.TextCorrection = ((short)(0));
            this.cmdYPlus1.UpdateEnabled = true;
            this.cmdYPlus1.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdYPlus1)).UseVisualStyleBackColor = false;
            this.cmdYPlus1.VersionKey = null;
            this.cmdYPlus1.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdYPlus1.Click += new System.EventHandler(this.cmdYPlus1_Click);
            // 
            // cmdYMinus1
            // 
            ((System.Windows.Forms.Control)(this.cmdYMinus1)).BackColor = System.Drawing.Color.Transparent;
            this.cmdYMinus1.ButtonImage = null;
            this.cmdYMinus1.ControlText = "-0.5";
            this.cmdYMinus1.IsSelectable = false;
            this.cmdYMinus1.CanGetFocus = true;
            this.cmdYMinus1.CenterText = true;
            this.cmdYMinus1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdYMinus1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdYMinus1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYMinus1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYMinus1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdYMinus1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdYMinus1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdYMinus1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdYMinus1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdYMinus1, "cmdYMinus1");
            this.cmdYMinus1.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdYMinus1)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdYMinus1.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus1)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus1)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus1)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus1)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdYMinus1)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdYMinus1.GradientPosition = 0.4F;
            this.cmdYMinus1.ImageAboveText = false;
            this.cmdYMinus1.IsAutoSizing = false;
            this.cmdYMinus1.IsSelected = false;
            this.cmdYMinus1.LoggingEnabled = true;
            this.cmdYMinus1.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdYMinus1)).Name = "cmdYMinus1";
            this.cmdYMinus1.Password_Category = null;
            this.cmdYMinus1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYMinus1.Password_Name = null;
            this.cmdYMinus1.PrinterGroup_Category = null;
            this.cmdYMinus1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYMinus1.PrinterGroup_Name = null;
            this.cmdYMinus1.SupportedPrinter = null;
            this.cmdYMinus1.SuppressSelect = false;
            this.cmdYMinus1.SuppressUpdate = false;
            this.cmdYMinus1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdYMinus1.TextCorrection = ((short)(0));
            this.cmdYMinus1.UpdateEnabled = true;
            this.cmdYMinus1.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus1)).UseVisualStyleBackColor = false;
            this.cmdYMinus1.VersionKey = null;
            this.cmdYMinus1.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdYMinus1.Click += new System.EventHandler(this.cmdYMinus1_Click);
            // 
            // cmdYMinus10
            // 
            ((System.Windows.Forms.Control)(this.cmdYMinus10)).BackColor = System.Drawing.Color.Transparent;
            this.cmdYMinus10.ButtonImage = null;
            this.cmdYMinus10.ControlText = "-5";
            this.cmdYMinus10.IsSelectable = false;
            this.cmdYMinus10.CanGetFocus = true;
            this.cmdYMinus10.CenterText = true;
            this.cmdYMinus10.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdYMinus10.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdYMinus10.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYMinus10.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdYMinus10.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdYMinus10.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdYMinus10.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdYMinus10.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdYMinus10.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdYMinus10, "cmdYMinus10");
            this.cmdYMinus10.CornerRadius = 12;
            ((System.Windows.Forms.Control)(this.cmdYMinus10)).Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdYMinus10.DriverAssignmentKeys = null;
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus10)).FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus10)).FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus10)).FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus10)).FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            ((System.Windows.Forms.Control)(this.cmdYMinus10)).ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdYMinus10.GradientPosition = 0.4F;
            this.cmdYMinus10.ImageAboveText = false;
            this.cmdYMinus10.IsAutoSizing = false;
            this.cmdYMinus10.IsSelected = false;
            this.cmdYMinus10.LoggingEnabled = true;
            this.cmdYMinus10.MirrorImage = false;
            ((System.Windows.Forms.Control)(this.cmdYMinus10)).Name = "cmdYMinus10";
            this.cmdYMinus10.Password_Category = null;
            this.cmdYMinus10.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYMinus10.Password_Name = null;
            this.cmdYMinus10.PrinterGroup_Category = null;
            this.cmdYMinus10.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYMinus10.PrinterGroup_Name = null;
            this.cmdYMinus10.SupportedPrinter = null;
            this.cmdYMinus10.SuppressSelect = false;
            this.cmdYMinus10.SuppressUpdate = false;
            this.cmdYMinus10.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdYMinus10.TextCorrection = ((short)(0));
            this.cmdYMinus10.UpdateEnabled = true;
            this.cmdYMinus10.UseMouseOver = false;
            ((System.Windows.Forms.ButtonBase)(this.cmdYMinus10)).UseVisualStyleBackColor = false;
            this.cmdYMinus10.VersionKey = null;
            this.cmdYMinus10.ViewMode = ac.Controls.ViewMode.Regular;
            this.cmdYMinus10.Click += new System.EventHandler(this.cmdYMinus10_Click);
            // 
            // pbOrientation
            // 
            resources.ApplyResources(this.pbOrientation, "pbOrientation");
            this.pbOrientation.Image = global::ac.aControl.Properties.Resources.abc;
            this.pbOrientation.Name = "pbOrientation";
            this.pbOrientation.TabStop = false;
            this.pbOrientation.Click += new System.EventHandler(this.pbOrientation_Click);
            // 
            // gbLastPosition
            // 
            this.gbLastPosition.Controls.Add(this.lbLastPosYmm);
            this.gbLastPosition.Controls.Add(this.lbLastPosXmm);
            this.gbLastPosition.Controls.Add(this.label9);
            this.gbLastPosition.Controls.Add(this.label3);
            this.gbLastPosition.Controls.Add(this.label15);
            this.gbLastPosition.Controls.Add(this.label14);
            resources.ApplyResources(this.gbLastPosition, "gbLastPosition");
            this.gbLastPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gbLastPosition.Name = "gbLastPosition";
            this.gbLastPosition.TabStop = false;
            // 
            // lbLastPosYmm
            // 
            resources.ApplyResources(this.lbLastPosYmm, "lbLastPosYmm");
            this.lbLastPosYmm.Name = "lbLastPosYmm";
            // 
            // lbLastPosXmm
            // 
            resources.ApplyResources(this.lbLastPosXmm, "lbLastPosXmm");
            this.lbLastPosXmm.Name = "lbLastPosXmm";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label9.Name = "label9";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Name = "label3";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label14.Name = "label14";
            // 
            // gbAktPosition
            // 
            resources.ApplyResources(this.gbAktPosition, "gbAktPosition");
            this.gbAktPosition.Controls.Add(this.lbAktPosYmm);
            this.gbAktPosition.Controls.Add(this.lbAktPosXmm);
            this.gbAktPosition.Controls.Add(this.label2);
            this.gbAktPosition.Controls.Add(this.label13);
            this.gbAktPosition.Controls.Add(this.label12);
            this.gbAktPosition.Controls.Add(this.label6);
            this.gbAktPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gbAktPosition.Name = "gbAktPosition";
            this.gbAktPosition.TabStop = false;
            // 
            // lbAktPosYmm
            // 
            resources.ApplyResources(this.lbAktPosYmm, "lbAktPosYmm");
            this.lbAktPosYmm.Name = "lbAktPosYmm";
            // 
            // lbAktPosXmm
            // 
            resources.ApplyResources(this.lbAktPosXmm, "lbAktPosXmm");
            this.lbAktPosXmm.Name = "lbAktPosXmm";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label12.Name = "label12";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // OffsetPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.gbChangePosition);
            this.Controls.Add(this.gbLastPosition);
            this.Controls.Add(this.gbAktPosition);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "OffsetPanel";
            this.PanelTitle = "Offset";
            this.Load += new System.EventHandler(this.OffsetPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.OffsetPanel_VisibleChanged);
            this.Resize += new System.EventHandler(this.OffsetPanel_Resize);
            this.gbChangePosition.ResumeLayout(false);
            this.pnlPlusMinus.ResumeLayout(false);
            this.pnlPlusMinus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrientation)).EndInit();
            this.gbLastPosition.ResumeLayout(false);
            this.gbLastPosition.PerformLayout();
            this.gbAktPosition.ResumeLayout(false);
            this.gbAktPosition.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
