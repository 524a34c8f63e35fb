namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class SerializationPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerializationPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtSerializationMaxElements = new System.Windows.Forms.MaskedTextBox();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.txtSerializationElementsLow = new System.Windows.Forms.MaskedTextBox();
            this.cmdDeactivate = new TorviNor.Buttons.FlexButton();
            this.lblAvailable = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // touchNumPad
            // 
            this.touchNumPad.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.touchNumPad, "touchNumPad");
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // cmdApply
            // 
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
            resources.ApplyResources(this.cmdApply, "cmdApply");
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
            this.cmdApply.ViewMode = ac.Controls.ViewMode.MODE_ZERO;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtSerializationMaxElements
            // 
            this.txtSerializationMaxElements.ForeColor = System.Drawing.SystemColors.MenuText;
            resources.ApplyResources(this.txtSerializationMaxElements, "txtSerializationMaxElements");
            this.txtSerializationMaxElements.Name = "txtSerializationMaxElements";
            this.txtSerializationMaxElements.Click += new System.EventHandler(this.txtSerialization_Click);
            this.txtSerializationMaxElements.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerialization_KeyDown);
            // 
            // lblMax
            // 
            this.lblMax.BackColor = System.Drawing.Color.Transparent;
            this.lblMax.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.Name = "lblMax";
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.lblWarning, "lblWarning");
            this.lblWarning.Name = "lblWarning";
            // 
            // txtSerializationElementsLow
            // 
            this.txtSerializationElementsLow.ForeColor = System.Drawing.SystemColors.MenuText;
            resources.ApplyResources(this.txtSerializationElementsLow, "txtSerializationElementsLow");
            this.txtSerializationElementsLow.Name = "txtSerializationElementsLow";
            this.txtSerializationElementsLow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerializationElementsLow_KeyDown);
            // 
            // cmdDeactivate
            // 
            this.cmdDeactivate.BackColor = System.Drawing.Color.Transparent;
            this.cmdDeactivate.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdDeactivate.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdDeactivate.ButtonText = "Deaktivieren";
            this.cmdDeactivate.CanGetFocus = true;
            this.cmdDeactivate.CenterText = true;
            this.cmdDeactivate.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDeactivate.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDeactivate.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDeactivate.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDeactivate.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDeactivate.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDeactivate.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDeactivate.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDeactivate.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDeactivate.CornerRadius = 12;
            this.cmdDeactivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDeactivate.DriverAssignmentKeys = null;
            this.cmdDeactivate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDeactivate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDeactivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDeactivate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDeactivate.GradientPosition = 0.4F;
            this.cmdDeactivate.ImageAboveText = false;
            this.cmdDeactivate.IsAutoSizing = false;
            this.cmdDeactivate.IsSelectable = false;
            this.cmdDeactivate.IsSelected = false;
            this.cmdDeactivate.LoggingEnabled = true;
            this.cmdDeactivate.MirrorImage = false;
            resources.ApplyResources(this.cmdDeactivate, "cmdDeactivate");
            this.cmdDeactivate.Name = "cmdDeactivate";
            this.cmdDeactivate.Password_Category = null;
            this.cmdDeactivate.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDeactivate.Password_Name = null;
            this.cmdDeactivate.PrinterGroup_Category = null;
            this.cmdDeactivate.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDeactivate.PrinterGroup_Name = null;
            this.cmdDeactivate.SupportedPrinter = null;
            this.cmdDeactivate.SuppressSelect = false;
            this.cmdDeactivate.SuppressUpdate = false;
            this.cmdDeactivate.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDeactivate.TextCorrection = 0;
            this.cmdDeactivate.UpdateEnabled = true;
            this.cmdDeactivate.UseMouseOver = true;
            this.cmdDeactivate.UseVisualStyleBackColor = false;
            this.cmdDeactivate.VersionKey = null;
            this.cmdDeactivate.ViewMode = ac.Controls.ViewMode.MODE_ZERO;
            this.cmdDeactivate.Click += new System.EventHandler(this.cmdDeactivate_Click);
            // 
            // lblAvailable
            // 
            this.lblAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailable.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.lblAvailable, "lblAvailable");
            this.lblAvailable.Name = "lblAvailable";
            // 
            // SerializationPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.lblAvailable);
            this.Controls.Add(this.cmdDeactivate);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.txtSerializationElementsLow);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.txtSerializationMaxElements);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "SerializationPanel";
            this.PanelTitle = "Farbbandlänge";
            this.Load += new System.EventHandler(this.SerializationPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtSerializationMaxElements;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.MaskedTextBox txtSerializationElementsLow;
        private TorviNor.Buttons.FlexButton cmdDeactivate;
        private System.Windows.Forms.Label lblAvailable;
    }
}
