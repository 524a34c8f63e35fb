namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class ProductionPanel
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
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdModeEditing = new TorviNor.Buttons.FlexButton();
            this.cmdProduction = new TorviNor.Buttons.FlexButton();
            this.labMode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labInfo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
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
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (171)))), ((int) (((byte) (63)))));
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (215)))), ((int) (((byte) (103)))));
            this.cmdApply.CornerRadius = global::ac.aControl.Program.CornerRadius;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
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
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (77)))), ((int) (((byte) (137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdModeEditing);
            this.panel1.Controls.Add(this.cmdProduction);
            this.panel1.Name = "panel1";
            // 
            // cmdModeEditing
            // 
            resources.ApplyResources(this.cmdModeEditing, "cmdModeEditing");
            this.cmdModeEditing.BackColor = System.Drawing.Color.Transparent;
            this.cmdModeEditing.ButtonImage = null;
            this.cmdModeEditing.ControlText = "Deaktivieren";
            this.cmdModeEditing.CanGetFocus = true;
            this.cmdModeEditing.CenterText = true;
            this.cmdModeEditing.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdModeEditing.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdModeEditing.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdModeEditing.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdModeEditing.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdModeEditing.Color_Selected = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (171)))), ((int) (((byte) (63)))));
            this.cmdModeEditing.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdModeEditing.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdModeEditing.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (215)))), ((int) (((byte) (103)))));
            this.cmdModeEditing.CornerRadius = global::ac.aControl.Program.CornerRadius;
            this.cmdModeEditing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdModeEditing.DriverAssignmentKeys = null;
            this.cmdModeEditing.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdModeEditing.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdModeEditing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdModeEditing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdModeEditing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdModeEditing.GradientPosition = 0.4F;
            this.cmdModeEditing.ImageAboveText = false;
            this.cmdModeEditing.IsAutoSizing = true;
            this.cmdModeEditing.IsSelectable = true;
            this.cmdModeEditing.IsSelected = false;
            this.cmdModeEditing.LoggingEnabled = true;
            this.cmdModeEditing.MirrorImage = false;
            this.cmdModeEditing.Name = "cmdModeEditing";
            this.cmdModeEditing.Password_Category = null;
            this.cmdModeEditing.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdModeEditing.Password_Name = null;
            this.cmdModeEditing.PrinterGroup_Category = null;
            this.cmdModeEditing.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdModeEditing.PrinterGroup_Name = null;
            this.cmdModeEditing.SupportedPrinter = null;
            this.cmdModeEditing.SuppressSelect = false;
            this.cmdModeEditing.TextColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (77)))), ((int) (((byte) (137)))));
            this.cmdModeEditing.TextCorrection = 0;
            this.cmdModeEditing.UpdateEnabled = true;
            this.cmdModeEditing.UseMouseOver = false;
            this.cmdModeEditing.UseVisualStyleBackColor = false;
            this.cmdModeEditing.VersionKey = null;
            this.cmdModeEditing.Click += new System.EventHandler(this.cmdDisable_Click);
            // 
            // cmdProduction
            // 
            resources.ApplyResources(this.cmdProduction, "cmdProduction");
            this.cmdProduction.BackColor = System.Drawing.Color.Transparent;
            this.cmdProduction.ButtonImage = null;
            this.cmdProduction.ControlText = "Aktivieren";
            this.cmdProduction.CanGetFocus = true;
            this.cmdProduction.CenterText = true;
            this.cmdProduction.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdProduction.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdProduction.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdProduction.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdProduction.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdProduction.Color_Selected = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (171)))), ((int) (((byte) (63)))));
            this.cmdProduction.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdProduction.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdProduction.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (215)))), ((int) (((byte) (103)))));
            this.cmdProduction.CornerRadius = global::ac.aControl.Program.CornerRadius;
            this.cmdProduction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdProduction.DriverAssignmentKeys = null;
            this.cmdProduction.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdProduction.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdProduction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdProduction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.cmdProduction.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdProduction.GradientPosition = 0.4F;
            this.cmdProduction.ImageAboveText = false;
            this.cmdProduction.IsAutoSizing = true;
            this.cmdProduction.IsSelectable = true;
            this.cmdProduction.IsSelected = false;
            this.cmdProduction.LoggingEnabled = true;
            this.cmdProduction.MirrorImage = false;
            this.cmdProduction.Name = "cmdProduction";
            this.cmdProduction.Password_Category = null;
            this.cmdProduction.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdProduction.Password_Name = null;
            this.cmdProduction.PrinterGroup_Category = null;
            this.cmdProduction.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdProduction.PrinterGroup_Name = null;
            this.cmdProduction.SupportedPrinter = null;
            this.cmdProduction.SuppressSelect = false;
            this.cmdProduction.TextColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (77)))), ((int) (((byte) (137)))));
            this.cmdProduction.TextCorrection = 0;
            this.cmdProduction.UpdateEnabled = true;
            this.cmdProduction.UseMouseOver = false;
            this.cmdProduction.UseVisualStyleBackColor = false;
            this.cmdProduction.VersionKey = null;
            this.cmdProduction.Click += new System.EventHandler(this.cmdEnable_Click);
            // 
            // labMode
            // 
            resources.ApplyResources(this.labMode, "labMode");
            this.labMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMode.Name = "labMode";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // labInfo
            // 
            resources.ApplyResources(this.labInfo, "labInfo");
            this.labInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInfo.Name = "labInfo";
            // 
            // ProductionPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdApply);
            this.Name = "PrintModePanel";
            this.PanelTitle = "PrintMode Panel";
            this.Load += new System.EventHandler(this.ProductionPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdModeEditing;
        private TorviNor.Buttons.FlexButton cmdProduction;
        private System.Windows.Forms.Label labMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labInfo;



    }
}
