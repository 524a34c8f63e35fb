namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class CarriagePositionPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarriagePositionPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.gbAktPosition = new System.Windows.Forms.GroupBox();
            this.lbAktPosMM = new System.Windows.Forms.Label();
            this.lbSteps2 = new System.Windows.Forms.Label();
            this.lbAktPosSteps = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbLastPosition = new System.Windows.Forms.GroupBox();
            this.lbLastPosMM = new System.Windows.Forms.Label();
            this.lbLastPosSteps = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbSteps1 = new System.Windows.Forms.Label();
            this.gbChangePosition = new System.Windows.Forms.GroupBox();
            this.cmdPlus12 = new TorviNor.Buttons.FlexButton();
            this.cmdPlus1 = new TorviNor.Buttons.FlexButton();
            this.cmdMinus1 = new TorviNor.Buttons.FlexButton();
            this.cmdMinus12 = new TorviNor.Buttons.FlexButton();
            this.lbSteps3 = new System.Windows.Forms.Label();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.cmdHomesensor = new TorviNor.Buttons.FlexButton();
            this.cmdCancel = new TorviNor.Buttons.FlexButton();
            this.gbAktPosition.SuspendLayout();
            this.gbLastPosition.SuspendLayout();
            this.gbChangePosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";

            // 
            // gbAktPosition
            // 
            resources.ApplyResources(this.gbAktPosition, "gbAktPosition");
            this.gbAktPosition.Controls.Add(this.lbAktPosMM);
            this.gbAktPosition.Controls.Add(this.lbSteps2);
            this.gbAktPosition.Controls.Add(this.lbAktPosSteps);
            this.gbAktPosition.Controls.Add(this.label6);
            this.gbAktPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gbAktPosition.Name = "gbAktPosition";
            this.gbAktPosition.TabStop = false;
            // 
            // lbAktPosMM
            // 
            resources.ApplyResources(this.lbAktPosMM, "lbAktPosMM");
            this.lbAktPosMM.Name = "lbAktPosMM";
            // 
            // lbSteps2
            // 
            resources.ApplyResources(this.lbSteps2, "lbSteps2");
            this.lbSteps2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbSteps2.Name = "lbSteps2";
            // 
            // lbAktPosSteps
            // 
            resources.ApplyResources(this.lbAktPosSteps, "lbAktPosSteps");
            this.lbAktPosSteps.Name = "lbAktPosSteps";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Name = "label6";

            // 
            // gbLastPosition
            // 
            resources.ApplyResources(this.gbLastPosition, "gbLastPosition");
            this.gbLastPosition.Controls.Add(this.lbLastPosMM);
            this.gbLastPosition.Controls.Add(this.lbLastPosSteps);
            this.gbLastPosition.Controls.Add(this.label3);
            this.gbLastPosition.Controls.Add(this.lbSteps1);
            this.gbLastPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gbLastPosition.Name = "gbLastPosition";
            this.gbLastPosition.TabStop = false;
            // 
            // lbLastPosMM
            // 
            resources.ApplyResources(this.lbLastPosMM, "lbLastPosMM");
            this.lbLastPosMM.Name = "lbLastPosMM";
            // 
            // lbLastPosSteps
            // 
            resources.ApplyResources(this.lbLastPosSteps, "lbLastPosSteps");
            this.lbLastPosSteps.Name = "lbLastPosSteps";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Name = "label3";
            // 
            // lbSteps1
            // 
            resources.ApplyResources(this.lbSteps1, "lbSteps1");
            this.lbSteps1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbSteps1.Name = "lbSteps1";

            // 
            // gbChangePosition
            // 
            resources.ApplyResources(this.gbChangePosition, "gbChangePosition");
            this.gbChangePosition.Controls.Add(this.cmdPlus12);
            this.gbChangePosition.Controls.Add(this.cmdPlus1);
            this.gbChangePosition.Controls.Add(this.cmdMinus1);
            this.gbChangePosition.Controls.Add(this.cmdMinus12);
            this.gbChangePosition.Controls.Add(this.lbSteps3);
            this.gbChangePosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gbChangePosition.Name = "gbChangePosition";
            this.gbChangePosition.TabStop = false;
            // 
            // cmdPlus12
            // 
            resources.ApplyResources(this.cmdPlus12, "cmdPlus12");
            this.cmdPlus12.BackColor = System.Drawing.Color.Transparent;
            this.cmdPlus12.ButtonImage = null;
            this.cmdPlus12.ControlText = "+12";
            this.cmdPlus12.CanGetFocus = true;
            this.cmdPlus12.CenterText = true;
            this.cmdPlus12.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPlus12.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPlus12.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPlus12.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPlus12.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPlus12.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPlus12.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPlus12.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPlus12.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdPlus12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPlus12.DriverAssignmentKeys = null;
            this.cmdPlus12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus12.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPlus12.GradientPosition = 0.4F;
            this.cmdPlus12.ImageAboveText = false;
            this.cmdPlus12.IsAutoSizing = false;
            this.cmdPlus12.IsSelectable = false;
            this.cmdPlus12.IsSelected = false;
            this.cmdPlus12.LoggingEnabled = true;
            this.cmdPlus12.MirrorImage = false;
            this.cmdPlus12.Name = "cmdPlus12";
            this.cmdPlus12.Password_Category = null;
            this.cmdPlus12.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPlus12.Password_Name = null;
            this.cmdPlus12.PrinterGroup_Category = null;
            this.cmdPlus12.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPlus12.PrinterGroup_Name = null;
            this.cmdPlus12.SupportedPrinter = null;
            this.cmdPlus12.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPlus12.TextCorrection = 0;
            this.cmdPlus12.UpdateEnabled = true;
            this.cmdPlus12.UseMouseOver = false;
            this.cmdPlus12.UseVisualStyleBackColor = false;
            this.cmdPlus12.Click += new System.EventHandler(this.cmdPlus12_Click);
            // 
            // cmdPlus1
            // 
            resources.ApplyResources(this.cmdPlus1, "cmdPlus1");
            this.cmdPlus1.BackColor = System.Drawing.Color.Transparent;
            this.cmdPlus1.ButtonImage = null;
            this.cmdPlus1.ControlText = "+1";
            this.cmdPlus1.CanGetFocus = true;
            this.cmdPlus1.CenterText = true;
            this.cmdPlus1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPlus1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPlus1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPlus1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPlus1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPlus1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPlus1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPlus1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPlus1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdPlus1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPlus1.DriverAssignmentKeys = null;
            this.cmdPlus1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdPlus1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPlus1.GradientPosition = 0.4F;
            this.cmdPlus1.ImageAboveText = false;
            this.cmdPlus1.IsAutoSizing = false;
            this.cmdPlus1.IsSelectable = false;
            this.cmdPlus1.IsSelected = false;
            this.cmdPlus1.LoggingEnabled = true;
            this.cmdPlus1.MirrorImage = false;
            this.cmdPlus1.Name = "cmdPlus1";
            this.cmdPlus1.Password_Category = null;
            this.cmdPlus1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPlus1.Password_Name = null;
            this.cmdPlus1.PrinterGroup_Category = null;
            this.cmdPlus1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPlus1.PrinterGroup_Name = null;
            this.cmdPlus1.SupportedPrinter = null;
            this.cmdPlus1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPlus1.TextCorrection = 0;
            this.cmdPlus1.UpdateEnabled = true;
            this.cmdPlus1.UseMouseOver = false;
            this.cmdPlus1.UseVisualStyleBackColor = false;
            this.cmdPlus1.Click += new System.EventHandler(this.cmdPlus1_Click);
            // 
            // cmdMinus1
            // 
            this.cmdMinus1.BackColor = System.Drawing.Color.Transparent;
            this.cmdMinus1.ButtonImage = null;
            this.cmdMinus1.ControlText = "-1";
            this.cmdMinus1.CanGetFocus = true;
            this.cmdMinus1.CenterText = true;
            this.cmdMinus1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMinus1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMinus1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMinus1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMinus1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMinus1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMinus1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMinus1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMinus1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMinus1, "cmdMinus1");
            this.cmdMinus1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMinus1.DriverAssignmentKeys = null;
            this.cmdMinus1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMinus1.GradientPosition = 0.4F;
            this.cmdMinus1.ImageAboveText = false;
            this.cmdMinus1.IsAutoSizing = false;
            this.cmdMinus1.IsSelectable = false;
            this.cmdMinus1.IsSelected = false;
            this.cmdMinus1.LoggingEnabled = true;
            this.cmdMinus1.MirrorImage = false;
            this.cmdMinus1.Name = "cmdMinus1";
            this.cmdMinus1.Password_Category = null;
            this.cmdMinus1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMinus1.Password_Name = null;
            this.cmdMinus1.PrinterGroup_Category = null;
            this.cmdMinus1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMinus1.PrinterGroup_Name = null;
            this.cmdMinus1.SupportedPrinter = null;
            this.cmdMinus1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMinus1.TextCorrection = 0;
            this.cmdMinus1.UpdateEnabled = true;
            this.cmdMinus1.UseMouseOver = false;
            this.cmdMinus1.UseVisualStyleBackColor = false;
            this.cmdMinus1.Click += new System.EventHandler(this.cmdMinus1_Click);
            // 
            // cmdMinus12
            // 
            this.cmdMinus12.BackColor = System.Drawing.Color.Transparent;
            this.cmdMinus12.ButtonImage = null;
            this.cmdMinus12.ControlText = "-12";
            this.cmdMinus12.CanGetFocus = true;
            this.cmdMinus12.CenterText = true;
            this.cmdMinus12.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMinus12.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMinus12.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMinus12.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMinus12.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMinus12.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMinus12.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMinus12.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMinus12.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdMinus12, "cmdMinus12");
            this.cmdMinus12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMinus12.DriverAssignmentKeys = null;
            this.cmdMinus12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus12.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMinus12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMinus12.GradientPosition = 0.4F;
            this.cmdMinus12.ImageAboveText = false;
            this.cmdMinus12.IsAutoSizing = false;
            this.cmdMinus12.IsSelectable = false;
            this.cmdMinus12.IsSelected = false;
            this.cmdMinus12.LoggingEnabled = true;
            this.cmdMinus12.MirrorImage = false;
            this.cmdMinus12.Name = "cmdMinus12";
            this.cmdMinus12.Password_Category = null;
            this.cmdMinus12.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMinus12.Password_Name = null;
            this.cmdMinus12.PrinterGroup_Category = null;
            this.cmdMinus12.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMinus12.PrinterGroup_Name = null;
            this.cmdMinus12.SupportedPrinter = null;
            this.cmdMinus12.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMinus12.TextCorrection = 0;
            this.cmdMinus12.UpdateEnabled = true;
            this.cmdMinus12.UseMouseOver = false;
            this.cmdMinus12.UseVisualStyleBackColor = false;
            this.cmdMinus12.Click += new System.EventHandler(this.cmdMinus12_Click);
            // 
            // lbSteps3
            // 
            resources.ApplyResources(this.lbSteps3, "lbSteps3");
            this.lbSteps3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbSteps3.Name = "lbSteps3";
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ControlText = "Übernehmen";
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
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // cmdHomesensor
            // 
            resources.ApplyResources(this.cmdHomesensor, "cmdHomesensor");
            this.cmdHomesensor.BackColor = System.Drawing.Color.Transparent;
            this.cmdHomesensor.ButtonImage = null;
            this.cmdHomesensor.ControlText = "Homesensor";
            this.cmdHomesensor.CanGetFocus = true;
            this.cmdHomesensor.CenterText = true;
            this.cmdHomesensor.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHomesensor.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHomesensor.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHomesensor.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHomesensor.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHomesensor.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdHomesensor.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHomesensor.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHomesensor.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdHomesensor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHomesensor.DriverAssignmentKeys = null;
            this.cmdHomesensor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHomesensor.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHomesensor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHomesensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdHomesensor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHomesensor.GradientPosition = 0.4F;
            this.cmdHomesensor.ImageAboveText = false;
            this.cmdHomesensor.IsAutoSizing = false;
            this.cmdHomesensor.IsSelectable = false;
            this.cmdHomesensor.IsSelected = false;
            this.cmdHomesensor.LoggingEnabled = true;
            this.cmdHomesensor.MirrorImage = false;
            this.cmdHomesensor.Name = "cmdHomesensor";
            this.cmdHomesensor.Password_Category = null;
            this.cmdHomesensor.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHomesensor.Password_Name = null;
            this.cmdHomesensor.PrinterGroup_Category = null;
            this.cmdHomesensor.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHomesensor.PrinterGroup_Name = null;
            this.cmdHomesensor.SupportedPrinter = null;
            this.cmdHomesensor.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdHomesensor.TextCorrection = 0;
            this.cmdHomesensor.UpdateEnabled = true;
            this.cmdHomesensor.UseMouseOver = false;
            this.cmdHomesensor.UseVisualStyleBackColor = false;
            this.cmdHomesensor.Click += new System.EventHandler(this.cmdHomesensor_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ControlText = "Abbrechen";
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
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.DriverAssignmentKeys = null;
            this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4F;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = false;
            this.cmdCancel.IsSelectable = false;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCancel.TextCorrection = 0;
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // CarriagePositionPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.cmdHomesensor);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.gbChangePosition);
            this.Controls.Add(this.gbLastPosition);
            this.Controls.Add(this.gbAktPosition);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "CarriagePositionPanel";
            this.PanelTitle = "Leistenposition";
            this.Load += new System.EventHandler(this.CarriagePositionPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.CarriagePositionPanel_VisibleChanged);
            this.gbAktPosition.ResumeLayout(false);
            this.gbAktPosition.PerformLayout();
            this.gbLastPosition.ResumeLayout(false);
            this.gbLastPosition.PerformLayout();
            this.gbChangePosition.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbAktPosition;
        private System.Windows.Forms.GroupBox gbLastPosition;
        private System.Windows.Forms.GroupBox gbChangePosition;
        private System.Windows.Forms.Label lbAktPosMM;
        private System.Windows.Forms.Label lbSteps2;
        private System.Windows.Forms.Label lbAktPosSteps;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbLastPosMM;
        private System.Windows.Forms.Label lbLastPosSteps;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSteps1;
        private System.Windows.Forms.Label lbSteps3;
        private TorviNor.Buttons.FlexButton cmdApply;
        private TorviNor.Buttons.FlexButton cmdMinus12;
        private TorviNor.Buttons.FlexButton cmdPlus12;
        private TorviNor.Buttons.FlexButton cmdPlus1;
        private TorviNor.Buttons.FlexButton cmdMinus1;
        private TorviNor.Buttons.FlexButton cmdHomesensor;
        private TorviNor.Buttons.FlexButton cmdCancel;
    }
}
