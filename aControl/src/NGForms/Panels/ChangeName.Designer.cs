namespace ac.aControl.NGForms.Panels
{
    partial class ChangeName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeName));
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdLoadFormat = new TorviNor.Buttons.FlexButton();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtName.Name = "txtName";
            this.txtName.Click += new System.EventHandler(this.txtName_Click);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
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
            // touchKeyboard1
            // 
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // ChangeName
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.cmdLoadFormat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.MinimumSize = new System.Drawing.Size(598, 462);
            this.Name = "ChangeName";
            this.PanelTitle = "Druckbildname";
            this.Load += new System.EventHandler(this.ChangeName_Load);
            this.VisibleChanged += new System.EventHandler(this.ChangeName_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private TorviNor.Buttons.FlexButton cmdLoadFormat;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private System.Windows.Forms.Label label1;
    }
}
