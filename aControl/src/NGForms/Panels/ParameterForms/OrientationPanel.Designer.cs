namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class OrientationPanel
    {
        private TorviNor.Buttons.FlexButton cmdGespiegelt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labMode;
        private TorviNor.Buttons.FlexButton cmdNormal;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdApply;
        private TorviNor.Buttons.FlexButton cmdGespiegelt180;
        private TorviNor.Buttons.FlexButton cmdNormal180;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrientationPanel));
            this.label2 = new System.Windows.Forms.Label();
            this.labInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labMode = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdGespiegelt180 = new TorviNor.Buttons.FlexButton();
            this.cmdNormal180 = new TorviNor.Buttons.FlexButton();
            this.cmdGespiegelt = new TorviNor.Buttons.FlexButton();
            this.cmdNormal = new TorviNor.Buttons.FlexButton();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // labMode
            // 
            resources.ApplyResources(this.labMode, "labMode");
            this.labMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMode.Name = "labMode";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdGespiegelt180);
            this.panel1.Controls.Add(this.cmdNormal180);
            this.panel1.Controls.Add(this.cmdGespiegelt);
            this.panel1.Controls.Add(this.cmdNormal);
            this.panel1.Name = "panel1";
            // 
            // cmdGespiegelt180
            // 
            resources.ApplyResources(this.cmdGespiegelt180, "cmdGespiegelt180");
            this.cmdGespiegelt180.BackColor = System.Drawing.Color.Transparent;
            this.cmdGespiegelt180.ButtonImage = null;
            this.cmdGespiegelt180.ControlText = "Gespiegelt 180°";
            this.cmdGespiegelt180.CanGetFocus = true;
            this.cmdGespiegelt180.CenterText = true;
            this.cmdGespiegelt180.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdGespiegelt180.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdGespiegelt180.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdGespiegelt180.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdGespiegelt180.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdGespiegelt180.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdGespiegelt180.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdGespiegelt180.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdGespiegelt180.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdGespiegelt180.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGespiegelt180.DriverAssignmentKeys = null;
            this.cmdGespiegelt180.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt180.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt180.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt180.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt180.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdGespiegelt180.GradientPosition = 0.4F;
            this.cmdGespiegelt180.ImageAboveText = false;
            this.cmdGespiegelt180.IsAutoSizing = true;
            this.cmdGespiegelt180.IsSelectable = true;
            this.cmdGespiegelt180.IsSelected = false;
            this.cmdGespiegelt180.LoggingEnabled = true;
            this.cmdGespiegelt180.MirrorImage = false;
            this.cmdGespiegelt180.Name = "cmdGespiegelt180";
            this.cmdGespiegelt180.Password_Category = null;
            this.cmdGespiegelt180.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdGespiegelt180.Password_Name = null;
            this.cmdGespiegelt180.PrinterGroup_Category = null;
            this.cmdGespiegelt180.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdGespiegelt180.PrinterGroup_Name = null;
            this.cmdGespiegelt180.SupportedPrinter = null;
            this.cmdGespiegelt180.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdGespiegelt180.TextCorrection = 0;
            this.cmdGespiegelt180.UpdateEnabled = true;
            this.cmdGespiegelt180.UseMouseOver = false;
            this.cmdGespiegelt180.UseVisualStyleBackColor = false;
            this.cmdGespiegelt180.Click += new System.EventHandler(this.cmdGespiegelt180_Click);
            // 
            // cmdNormal180
            // 
            resources.ApplyResources(this.cmdNormal180, "cmdNormal180");
            this.cmdNormal180.BackColor = System.Drawing.Color.Transparent;
            this.cmdNormal180.ButtonImage = null;
            this.cmdNormal180.ControlText = "Normal 180°";
            this.cmdNormal180.CanGetFocus = true;
            this.cmdNormal180.CenterText = true;
            this.cmdNormal180.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNormal180.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNormal180.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNormal180.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNormal180.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNormal180.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNormal180.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNormal180.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNormal180.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdNormal180.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNormal180.DriverAssignmentKeys = null;
            this.cmdNormal180.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal180.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal180.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal180.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal180.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNormal180.GradientPosition = 0.4F;
            this.cmdNormal180.ImageAboveText = false;
            this.cmdNormal180.IsAutoSizing = true;
            this.cmdNormal180.IsSelectable = true;
            this.cmdNormal180.IsSelected = false;
            this.cmdNormal180.LoggingEnabled = true;
            this.cmdNormal180.MirrorImage = false;
            this.cmdNormal180.Name = "cmdNormal180";
            this.cmdNormal180.Password_Category = null;
            this.cmdNormal180.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNormal180.Password_Name = null;
            this.cmdNormal180.PrinterGroup_Category = null;
            this.cmdNormal180.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNormal180.PrinterGroup_Name = null;
            this.cmdNormal180.SupportedPrinter = null;
            this.cmdNormal180.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNormal180.TextCorrection = 0;
            this.cmdNormal180.UpdateEnabled = true;
            this.cmdNormal180.UseMouseOver = false;
            this.cmdNormal180.UseVisualStyleBackColor = false;
            this.cmdNormal180.Click += new System.EventHandler(this.cmdNormal180_Click);
            // 
            // cmdGespiegelt
            // 
            resources.ApplyResources(this.cmdGespiegelt, "cmdGespiegelt");
            this.cmdGespiegelt.BackColor = System.Drawing.Color.Transparent;
            this.cmdGespiegelt.ButtonImage = null;
            this.cmdGespiegelt.ControlText = "Gespiegelt";
            this.cmdGespiegelt.CanGetFocus = true;
            this.cmdGespiegelt.CenterText = true;
            this.cmdGespiegelt.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdGespiegelt.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdGespiegelt.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdGespiegelt.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdGespiegelt.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdGespiegelt.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdGespiegelt.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdGespiegelt.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdGespiegelt.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdGespiegelt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGespiegelt.DriverAssignmentKeys = null;
            this.cmdGespiegelt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdGespiegelt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdGespiegelt.GradientPosition = 0.4F;
            this.cmdGespiegelt.ImageAboveText = false;
            this.cmdGespiegelt.IsAutoSizing = true;
            this.cmdGespiegelt.IsSelectable = true;
            this.cmdGespiegelt.IsSelected = false;
            this.cmdGespiegelt.LoggingEnabled = true;
            this.cmdGespiegelt.MirrorImage = false;
            this.cmdGespiegelt.Name = "cmdGespiegelt";
            this.cmdGespiegelt.Password_Category = null;
            this.cmdGespiegelt.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdGespiegelt.Password_Name = null;
            this.cmdGespiegelt.PrinterGroup_Category = null;
            this.cmdGespiegelt.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdGespiegelt.PrinterGroup_Name = null;
            this.cmdGespiegelt.SupportedPrinter = null;
            this.cmdGespiegelt.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdGespiegelt.TextCorrection = 0;
            this.cmdGespiegelt.UpdateEnabled = true;
            this.cmdGespiegelt.UseMouseOver = false;
            this.cmdGespiegelt.UseVisualStyleBackColor = false;
            this.cmdGespiegelt.Click += new System.EventHandler(this.cmdGespiegelt_Click);
            // 
            // cmdNormal
            // 
            resources.ApplyResources(this.cmdNormal, "cmdNormal");
            this.cmdNormal.BackColor = System.Drawing.Color.Transparent;
            this.cmdNormal.ButtonImage = null;
            this.cmdNormal.ControlText = "Normal";
            this.cmdNormal.CanGetFocus = true;
            this.cmdNormal.CenterText = true;
            this.cmdNormal.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNormal.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNormal.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNormal.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNormal.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNormal.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNormal.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNormal.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNormal.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNormal.DriverAssignmentKeys = null;
            this.cmdNormal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNormal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNormal.GradientPosition = 0.4F;
            this.cmdNormal.ImageAboveText = false;
            this.cmdNormal.IsAutoSizing = true;
            this.cmdNormal.IsSelectable = true;
            this.cmdNormal.IsSelected = false;
            this.cmdNormal.LoggingEnabled = true;
            this.cmdNormal.MirrorImage = false;
            this.cmdNormal.Name = "cmdNormal";
            this.cmdNormal.Password_Category = null;
            this.cmdNormal.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNormal.Password_Name = null;
            this.cmdNormal.PrinterGroup_Category = null;
            this.cmdNormal.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNormal.PrinterGroup_Name = null;
            this.cmdNormal.SupportedPrinter = null;
            this.cmdNormal.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNormal.TextCorrection = 0;
            this.cmdNormal.UpdateEnabled = true;
            this.cmdNormal.UseMouseOver = false;
            this.cmdNormal.UseVisualStyleBackColor = false;
            this.cmdNormal.Click += new System.EventHandler(this.cmdNormal_Click);
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = ac.aControl.Properties.Resources._001_06;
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
            // OrientationPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "OrientationPanel";
            this.PanelTitle = "Druckbildausrichtung";
            this.Load += new System.EventHandler(this.OrientationPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
