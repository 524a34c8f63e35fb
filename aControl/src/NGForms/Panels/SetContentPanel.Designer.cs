using TorviNor.Others;
using TorviNor.Buttons;
namespace ac.aControl.NGForms.Panels
{
    partial class SetContentPanel
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetContentPanel));
            this.txtContent = new System.Windows.Forms.MaskedTextBox();
            this.labTitleContent = new System.Windows.Forms.Label();
            this.cmdLoadFormat = new TorviNor.Buttons.FlexButton();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.labTitlePrompt = new System.Windows.Forms.Label();
            this.txtPrompt = new System.Windows.Forms.TextBox();
            this.cmdFixedContent = new TorviNor.Buttons.FlexButton();
            this.cmdVarContent = new TorviNor.Buttons.FlexButton();
            this.labName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            resources.ApplyResources(this.txtContent, "txtContent");
            this.txtContent.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtContent.Name = "txtContent";
            this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
            this.txtContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContent_KeyDown);
            // 
            // labTitleContent
            // 
            resources.ApplyResources(this.labTitleContent, "labTitleContent");
            this.labTitleContent.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labTitleContent.Name = "labTitleContent";
            // 
            // cmdLoadFormat
            // 
            resources.ApplyResources(this.cmdLoadFormat, "cmdLoadFormat");
            this.cmdLoadFormat.BackColor = System.Drawing.Color.Transparent;
            this.cmdLoadFormat.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadFormat.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdLoadFormat.ButtonText = "OK";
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
            this.cmdLoadFormat.CornerRadius = 12;
            this.cmdLoadFormat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLoadFormat.DriverAssignmentKeys = null;
            this.cmdLoadFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLoadFormat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLoadFormat.GradientPosition = 0.4F;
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
            this.cmdLoadFormat.SuppressSelect = false;
            this.cmdLoadFormat.SuppressUpdate = false;
            this.cmdLoadFormat.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdLoadFormat.TextCorrection = 0;
            this.cmdLoadFormat.UpdateEnabled = true;
            this.cmdLoadFormat.UseMouseOver = false;
            this.cmdLoadFormat.UseVisualStyleBackColor = false;
            this.cmdLoadFormat.VersionKey = null;
            this.cmdLoadFormat.ViewMode = ac.Controls.ViewMode.UNDEFINED;
            this.cmdLoadFormat.Click += new System.EventHandler(this.cmdLoadFormat_Click);
            // 
            // touchKeyboard1
            // 
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.CharsetIndex = 0;
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // labTitlePrompt
            // 
            resources.ApplyResources(this.labTitlePrompt, "labTitlePrompt");
            this.labTitlePrompt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labTitlePrompt.Name = "labTitlePrompt";
            // 
            // txtPrompt
            // 
            resources.ApplyResources(this.txtPrompt, "txtPrompt");
            this.txtPrompt.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPrompt.Name = "txtPrompt";
            // 
            // cmdFixedContent
            // 
            this.cmdFixedContent.BackColor = System.Drawing.Color.Transparent;
            this.cmdFixedContent.ButtonImage = null;
            this.cmdFixedContent.ButtonText = "Fester Inhalt";
            this.cmdFixedContent.CanGetFocus = true;
            this.cmdFixedContent.CenterText = true;
            this.cmdFixedContent.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFixedContent.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFixedContent.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFixedContent.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFixedContent.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFixedContent.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFixedContent.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFixedContent.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFixedContent.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdFixedContent, "cmdFixedContent");
            this.cmdFixedContent.CornerRadius = 12;
            this.cmdFixedContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFixedContent.DriverAssignmentKeys = null;
            this.cmdFixedContent.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFixedContent.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFixedContent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFixedContent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFixedContent.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFixedContent.GradientPosition = 0.4F;
            this.cmdFixedContent.ImageAboveText = false;
            this.cmdFixedContent.IsAutoSizing = false;
            this.cmdFixedContent.IsSelectable = true;
            this.cmdFixedContent.IsSelected = true;
            this.cmdFixedContent.LoggingEnabled = true;
            this.cmdFixedContent.MirrorImage = false;
            this.cmdFixedContent.Name = "cmdFixedContent";
            this.cmdFixedContent.Password_Category = null;
            this.cmdFixedContent.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFixedContent.Password_Name = null;
            this.cmdFixedContent.PrinterGroup_Category = null;
            this.cmdFixedContent.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFixedContent.PrinterGroup_Name = null;
            this.cmdFixedContent.SupportedPrinter = null;
            this.cmdFixedContent.SuppressSelect = false;
            this.cmdFixedContent.SuppressUpdate = false;
            this.cmdFixedContent.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFixedContent.TextCorrection = 0;
            this.cmdFixedContent.UpdateEnabled = true;
            this.cmdFixedContent.UseMouseOver = false;
            this.cmdFixedContent.UseVisualStyleBackColor = false;
            this.cmdFixedContent.VersionKey = null;
            this.cmdFixedContent.ViewMode = ac.Controls.ViewMode.UNDEFINED;
            this.cmdFixedContent.Click += new System.EventHandler(this.cmdFixedContent_Click);
            // 
            // cmdVarContent
            // 
            this.cmdVarContent.BackColor = System.Drawing.Color.Transparent;
            this.cmdVarContent.ButtonImage = null;
            this.cmdVarContent.ButtonText = "Variabler Inhalt";
            this.cmdVarContent.CanGetFocus = true;
            this.cmdVarContent.CenterText = true;
            this.cmdVarContent.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdVarContent.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdVarContent.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdVarContent.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdVarContent.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdVarContent.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdVarContent.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdVarContent.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdVarContent.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdVarContent, "cmdVarContent");
            this.cmdVarContent.CornerRadius = 12;
            this.cmdVarContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVarContent.DriverAssignmentKeys = null;
            this.cmdVarContent.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdVarContent.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdVarContent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdVarContent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdVarContent.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdVarContent.GradientPosition = 0.4F;
            this.cmdVarContent.ImageAboveText = false;
            this.cmdVarContent.IsAutoSizing = false;
            this.cmdVarContent.IsSelectable = true;
            this.cmdVarContent.IsSelected = false;
            this.cmdVarContent.LoggingEnabled = true;
            this.cmdVarContent.MirrorImage = false;
            this.cmdVarContent.Name = "cmdVarContent";
            this.cmdVarContent.Password_Category = null;
            this.cmdVarContent.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdVarContent.Password_Name = null;
            this.cmdVarContent.PrinterGroup_Category = null;
            this.cmdVarContent.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdVarContent.PrinterGroup_Name = null;
            this.cmdVarContent.SupportedPrinter = null;
            this.cmdVarContent.SuppressSelect = false;
            this.cmdVarContent.SuppressUpdate = false;
            this.cmdVarContent.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdVarContent.TextCorrection = 0;
            this.cmdVarContent.UpdateEnabled = true;
            this.cmdVarContent.UseMouseOver = false;
            this.cmdVarContent.UseVisualStyleBackColor = false;
            this.cmdVarContent.VersionKey = null;
            this.cmdVarContent.ViewMode = ac.Controls.ViewMode.UNDEFINED;
            this.cmdVarContent.Click += new System.EventHandler(this.cmdVarContent_Click);
            // 
            // labName
            // 
            resources.ApplyResources(this.labName, "labName");
            this.labName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labName.Name = "labName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtName.Name = "txtName";
            this.txtName.Click += new System.EventHandler(this.txtName_Click);
            // 
            // SetContentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.labName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cmdVarContent);
            this.Controls.Add(this.cmdFixedContent);
            this.Controls.Add(this.labTitlePrompt);
            this.Controls.Add(this.txtPrompt);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.cmdLoadFormat);
            this.Controls.Add(this.labTitleContent);
            this.Controls.Add(this.txtContent);
            this.MinimumSize = new System.Drawing.Size(596, 544);
            this.Name = "SetContentPanel";
            this.PanelTitle = "Inhalt";
            this.Load += new System.EventHandler(this.SetContentPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.ChangeName_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
