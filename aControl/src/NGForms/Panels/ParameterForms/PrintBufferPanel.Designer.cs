namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class PrintBufferPanel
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintBufferPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdDisable = new TorviNor.Buttons.FlexButton();
            this.cmdEnable = new TorviNor.Buttons.FlexButton();
            this.labMode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.labInfo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdDisable);
            this.panel1.Controls.Add(this.cmdEnable);
            this.panel1.Name = "panel1";
            // 
            // cmdDisable
            // 
            resources.ApplyResources(this.cmdDisable, "cmdDisable");
            this.cmdDisable.BackColor = System.Drawing.Color.Transparent;
            this.cmdDisable.ButtonImage = null;
            this.cmdDisable.ControlText = "Deaktivieren";
            this.cmdDisable.CanGetFocus = true;
            this.cmdDisable.CenterText = true;
            this.cmdDisable.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDisable.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDisable.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDisable.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDisable.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDisable.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDisable.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDisable.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDisable.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDisable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDisable.DriverAssignmentKeys = null;
            this.cmdDisable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDisable.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDisable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDisable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDisable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDisable.GradientPosition = 0.4F;
            this.cmdDisable.ImageAboveText = false;
            this.cmdDisable.IsAutoSizing = true;
            this.cmdDisable.IsSelectable = true;
            this.cmdDisable.IsSelected = false;
            this.cmdDisable.LoggingEnabled = true;
            this.cmdDisable.MirrorImage = false;
            this.cmdDisable.Name = "cmdDisable";
            this.cmdDisable.Password_Category = null;
            this.cmdDisable.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDisable.Password_Name = null;
            this.cmdDisable.PrinterGroup_Category = null;
            this.cmdDisable.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDisable.PrinterGroup_Name = null;
            this.cmdDisable.SupportedPrinter = null;
            this.cmdDisable.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDisable.TextCorrection = 0;
            this.cmdDisable.UpdateEnabled = true;
            this.cmdDisable.UseMouseOver = false;
            this.cmdDisable.UseVisualStyleBackColor = false;
            this.cmdDisable.Click += new System.EventHandler(this.cmdDisable_Click);
            // 
            // cmdEnable
            // 
            resources.ApplyResources(this.cmdEnable, "cmdEnable");
            this.cmdEnable.BackColor = System.Drawing.Color.Transparent;
            this.cmdEnable.ButtonImage = null;
            this.cmdEnable.ControlText = "Aktivieren";
            this.cmdEnable.CanGetFocus = true;
            this.cmdEnable.CenterText = true;
            this.cmdEnable.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdEnable.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdEnable.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEnable.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdEnable.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdEnable.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdEnable.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdEnable.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdEnable.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdEnable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEnable.DriverAssignmentKeys = null;
            this.cmdEnable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEnable.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEnable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEnable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdEnable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdEnable.GradientPosition = 0.4F;
            this.cmdEnable.ImageAboveText = false;
            this.cmdEnable.IsAutoSizing = true;
            this.cmdEnable.IsSelectable = true;
            this.cmdEnable.IsSelected = false;
            this.cmdEnable.LoggingEnabled = true;
            this.cmdEnable.MirrorImage = false;
            this.cmdEnable.Name = "cmdEnable";
            this.cmdEnable.Password_Category = null;
            this.cmdEnable.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEnable.Password_Name = null;
            this.cmdEnable.PrinterGroup_Category = null;
            this.cmdEnable.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdEnable.PrinterGroup_Name = null;
            this.cmdEnable.SupportedPrinter = null;
            this.cmdEnable.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdEnable.TextCorrection = 0;
            this.cmdEnable.UpdateEnabled = true;
            this.cmdEnable.UseMouseOver = false;
            this.cmdEnable.UseVisualStyleBackColor = false;
            this.cmdEnable.Click += new System.EventHandler(this.cmdEnable_Click);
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
            // labInfo
            // 
            resources.ApplyResources(this.labInfo, "labInfo");
            this.labInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInfo.Name = "labInfo";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.labInfo);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "PrintBufferPanel";
            this.PanelTitle = "Drucksignal Puffer";
            this.Load += new System.EventHandler(this.PrintBufferPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdDisable;
        private TorviNor.Buttons.FlexButton cmdEnable;
        private System.Windows.Forms.Label labMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labInfo;
    }
}
