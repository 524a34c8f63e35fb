namespace ac.aControl.NGForms.Panels
{
    partial class SetNumericContentPanel
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetNumericContentPanel));
            this.cmdLoadFormat = new TorviNor.Buttons.FlexButton();
            this.labValueName = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.SuspendLayout();
            // 
            // cmdLoadFormat
            // 
            resources.ApplyResources(this.cmdLoadFormat, "cmdLoadFormat");
            this.cmdLoadFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdLoadFormat.ButtonImage = null;
            this.cmdLoadFormat.ControlText = "OK";
            this.cmdLoadFormat.CanGetFocus = true;
            this.cmdLoadFormat.CenterText = true;
            this.cmdLoadFormat.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLoadFormat.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLoadFormat.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadFormat.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLoadFormat.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLoadFormat.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdLoadFormat.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLoadFormat.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLoadFormat.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdLoadFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLoadFormat.DriverAssignmentKeys = null;
            this.cmdLoadFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLoadFormat.GradientPosition = ((float)(0.4F));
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
            this.cmdLoadFormat.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdLoadFormat.TextCorrection = 0;
            this.cmdLoadFormat.UpdateEnabled = true;
            this.cmdLoadFormat.UseMouseOver = false;
            this.cmdLoadFormat.UseVisualStyleBackColor = false;
            this.cmdLoadFormat.VersionKey = null;
            this.cmdLoadFormat.Click += new System.EventHandler(this.cmdLoadFormat_Click);
            // 
            // labValueName
            // 
            resources.ApplyResources(this.labValueName, "labValueName");
            this.labValueName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labValueName.Name = "labValueName";
            // 
            // txtContent
            // 
            resources.ApplyResources(this.txtContent, "txtContent");
            this.txtContent.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtContent.Name = "txtContent";
            this.txtContent.Click += new System.EventHandler(this.txtContent_Click);
            this.txtContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContent_KeyDown);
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
            // SetNumericContentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.labValueName);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.cmdLoadFormat);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "SetNumericContentPanel";
            this.PanelTitle = "Inhalt";
            this.Load += new System.EventHandler(this.SetNumericContentPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.ChangeName_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TorviNor.Buttons.FlexButton cmdLoadFormat;
        private System.Windows.Forms.Label labValueName;
        private System.Windows.Forms.TextBox txtContent;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
    }
}
