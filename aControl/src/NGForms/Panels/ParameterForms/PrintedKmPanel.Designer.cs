namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class PrintedKmPanel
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager
        (typeof (PrintedKmPanel));
      this.label1 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.cmdTotalKm = new TorviNor.Buttons.FlexButton();
      this.cmdPrintedKm = new TorviNor.Buttons.FlexButton();
      this.labMode = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.labInfo = new System.Windows.Forms.Label();
      this.cmdReset = new TorviNor.Buttons.FlexButton();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      resources.ApplyResources(this.label1, "label1");
      this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.label1.Name = "label1";
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel1.Controls.Add(this.cmdTotalKm);
      this.panel1.Controls.Add(this.cmdPrintedKm);
      this.panel1.Name = "panel1";
      resources.ApplyResources(this.cmdTotalKm, "cmdTotalKm");
      this.cmdTotalKm.BackColor = System.Drawing.Color.Transparent;
      this.cmdTotalKm.ButtonImage = null;
      this.cmdTotalKm.ButtonText = "Gesamt-Km";
      this.cmdTotalKm.CanGetFocus = true;
      this.cmdTotalKm.CenterText = true;
      this.cmdTotalKm.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdTotalKm.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdTotalKm.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdTotalKm.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdTotalKm.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdTotalKm.Color_Selected = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (171)))),
        ((int) (((byte) (63)))));
      this.cmdTotalKm.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdTotalKm.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdTotalKm.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
        ((int) (((byte) (215)))), ((int) (((byte) (103)))));
      this.cmdTotalKm.CornerRadius = 12;
      this.cmdTotalKm.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdTotalKm.DriverAssignmentKeys = null;
      this.cmdTotalKm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))),
        ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdTotalKm.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))),
        ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdTotalKm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(
        ((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdTotalKm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
        ((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdTotalKm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdTotalKm.GradientPosition = 0.4F;
      this.cmdTotalKm.ImageAboveText = false;
      this.cmdTotalKm.IsAutoSizing = false;
      this.cmdTotalKm.IsSelectable = true;
      this.cmdTotalKm.IsSelected = false;
      this.cmdTotalKm.LoggingEnabled = true;
      this.cmdTotalKm.MirrorImage = false;
      this.cmdTotalKm.Name = "cmdTotalKm";
      this.cmdTotalKm.Password_Category = null;
      this.cmdTotalKm.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdTotalKm.Password_Name = null;
      this.cmdTotalKm.PrinterGroup_Category = null;
      this.cmdTotalKm.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdTotalKm.PrinterGroup_Name = null;
      this.cmdTotalKm.SupportedPrinter = null;
      this.cmdTotalKm.SuppressSelect = false;
      this.cmdTotalKm.SuppressUpdate = false;
      this.cmdTotalKm.TextColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (77)))),
        ((int) (((byte) (137)))));
      this.cmdTotalKm.TextCorrection = 0;
      this.cmdTotalKm.UpdateEnabled = true;
      this.cmdTotalKm.UseMouseOver = false;
      this.cmdTotalKm.UseVisualStyleBackColor = false;
      this.cmdTotalKm.VersionKey = null;
      this.cmdTotalKm.ViewMode = ac.Controls.ViewMode.Normal;
      this.cmdTotalKm.Click += new System.EventHandler(this.cmdTotalKm_Click);
      // 
      // cmdPrintedKm
      // 
      resources.ApplyResources(this.cmdPrintedKm, "cmdPrintedKm");
      this.cmdPrintedKm.BackColor = System.Drawing.Color.Transparent;
      this.cmdPrintedKm.ButtonImage = null;
      this.cmdPrintedKm.ButtonText = "Druck-Km";
      this.cmdPrintedKm.CanGetFocus = true;
      this.cmdPrintedKm.CenterText = true;
      this.cmdPrintedKm.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdPrintedKm.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdPrintedKm.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdPrintedKm.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdPrintedKm.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdPrintedKm.Color_Selected = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (171)))),
        ((int) (((byte) (63)))));
      this.cmdPrintedKm.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdPrintedKm.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdPrintedKm.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
        ((int) (((byte) (215)))), ((int) (((byte) (103)))));
      this.cmdPrintedKm.CornerRadius = 12;
      this.cmdPrintedKm.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdPrintedKm.DriverAssignmentKeys = null;
      this.cmdPrintedKm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))),
        ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdPrintedKm.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))),
        ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdPrintedKm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(
        ((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdPrintedKm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
        ((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdPrintedKm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdPrintedKm.GradientPosition = 0.4F;
      this.cmdPrintedKm.ImageAboveText = false;
      this.cmdPrintedKm.IsAutoSizing = false;
      this.cmdPrintedKm.IsSelectable = true;
      this.cmdPrintedKm.IsSelected = false;
      this.cmdPrintedKm.LoggingEnabled = true;
      this.cmdPrintedKm.MirrorImage = false;
      this.cmdPrintedKm.Name = "cmdPrintedKm";
      this.cmdPrintedKm.Password_Category = null;
      this.cmdPrintedKm.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdPrintedKm.Password_Name = null;
      this.cmdPrintedKm.PrinterGroup_Category = null;
      this.cmdPrintedKm.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdPrintedKm.PrinterGroup_Name = null;
      this.cmdPrintedKm.SupportedPrinter = null;
      this.cmdPrintedKm.SuppressSelect = false;
      this.cmdPrintedKm.SuppressUpdate = false;
      this.cmdPrintedKm.TextColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (77)))),
        ((int) (((byte) (137)))));
      this.cmdPrintedKm.TextCorrection = 0;
      this.cmdPrintedKm.UpdateEnabled = true;
      this.cmdPrintedKm.UseMouseOver = false;
      this.cmdPrintedKm.UseVisualStyleBackColor = false;
      this.cmdPrintedKm.VersionKey = null;
      this.cmdPrintedKm.ViewMode = ac.Controls.ViewMode.Normal;
      this.cmdPrintedKm.Click += new System.EventHandler(this.cmdPrintedKm_Click);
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
      // cmdReset
      // 
      resources.ApplyResources(this.cmdReset, "cmdReset");
      this.cmdReset.BackColor = System.Drawing.Color.Transparent;
      this.cmdReset.BackImage = global::ac.aControl.Properties.Resources._001_06;
      this.cmdReset.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
      this.cmdReset.ButtonText = "Reset";
      this.cmdReset.CanGetFocus = true;
      this.cmdReset.CenterText = true;
      this.cmdReset.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdReset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdReset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdReset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdReset.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdReset.Color_Selected = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (171)))),
        ((int) (((byte) (63)))));
      this.cmdReset.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdReset.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdReset.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
        ((int) (((byte) (215)))), ((int) (((byte) (103)))));
      this.cmdReset.CornerRadius = 12;
      this.cmdReset.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdReset.DriverAssignmentKeys = null;
      this.cmdReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))),
        ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdReset.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))),
        ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(
        ((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(
        ((int) (((byte) (160)))), ((int) (((byte) (160)))), ((int) (((byte) (160)))));
      this.cmdReset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdReset.GradientPosition = 0.4F;
      this.cmdReset.ImageAboveText = false;
      this.cmdReset.IsAutoSizing = false;
      this.cmdReset.IsSelectable = false;
      this.cmdReset.IsSelected = false;
      this.cmdReset.LoggingEnabled = true;
      this.cmdReset.MirrorImage = false;
      this.cmdReset.Name = "cmdReset";
      this.cmdReset.Password_Category = null;
      this.cmdReset.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdReset.Password_Name = null;
      this.cmdReset.PrinterGroup_Category = null;
      this.cmdReset.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdReset.PrinterGroup_Name = null;
      this.cmdReset.SupportedPrinter = null;
      this.cmdReset.SuppressSelect = false;
      this.cmdReset.SuppressUpdate = false;
      this.cmdReset.TextColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (77)))),
        ((int) (((byte) (137)))));
      this.cmdReset.TextCorrection = 0;
      this.cmdReset.UpdateEnabled = true;
      this.cmdReset.UseMouseOver = true;
      this.cmdReset.UseVisualStyleBackColor = false;
      this.cmdReset.VersionKey = null;
      this.cmdReset.ViewMode = ac.Controls.ViewMode.Normal;
      this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
      // 
      // PrintedKmPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))),
        ((int) (((byte) (160)))));
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.labMode);
      this.Controls.Add(this.labInfo);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.cmdReset);
      this.MinimumSize = new System.Drawing.Size(594, 552);
      this.Name = "PrintedKmPanel";
      this.PanelTitle = "Netzwerkkarte";
      this.Load += new System.EventHandler(this.PrintedKmPanel_Load);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdTotalKm;
        private TorviNor.Buttons.FlexButton cmdPrintedKm;
        private System.Windows.Forms.Label labMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labInfo;
        private System.Windows.Forms.Label label1;
    }
}
