using ac.aControl.Classes;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    partial class VariableInput
    {
        private System.Windows.Forms.Panel counterGroup;
        
        
        
        private FlexButton cmdContinue;
        private System.Windows.Forms.Label labMax;
        private System.Windows.Forms.Label labMin;
        private System.Windows.Forms.Label labDecMax;
        private System.Windows.Forms.Label labDecMin;
        private System.Windows.Forms.Label labVarName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labInputNewValue;
        private System.Windows.Forms.Label labCurrentValue;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cboInput;
        private System.Windows.Forms.Label lblGlobalContent;
        private System.Windows.Forms.Panel pnlMinMax;

        private void InitializeComponent()
        {
            this.counterGroup = new System.Windows.Forms.Panel();
            this.lblGlobalContent = new System.Windows.Forms.Label();
            this.labInputNewValue = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlMinMax = new System.Windows.Forms.Panel();
            this.labMax = new System.Windows.Forms.Label();
            this.labMin = new System.Windows.Forms.Label();
            this.labDecMax = new System.Windows.Forms.Label();
            this.labDecMin = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.labCurrentValue = new System.Windows.Forms.Label();
            this.labVarName = new System.Windows.Forms.Label();
            this.cboInput = new System.Windows.Forms.ComboBox();
            this.cmdContinue = new TorviNor.Buttons.FlexButton();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.counterGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlMinMax.SuspendLayout();
            this.SuspendLayout();
            // 
            // counterGroup
            // 
            this.counterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.counterGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.counterGroup.Controls.Add(this.lblGlobalContent);
            this.counterGroup.Controls.Add(this.labInputNewValue);
            this.counterGroup.Controls.Add(this.panel1);
            this.counterGroup.Controls.Add(this.cboInput);
            this.counterGroup.Location = new System.Drawing.Point(16, 12);
            this.counterGroup.Name = "counterGroup";
            this.counterGroup.Size = new System.Drawing.Size(556, 233);
            this.counterGroup.TabIndex = 0;
            // 
            // lblGlobalContent
            // 
            this.lblGlobalContent.AutoSize = true;
            this.lblGlobalContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGlobalContent.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblGlobalContent.Location = new System.Drawing.Point(5, 196);
            this.lblGlobalContent.Name = "lblGlobalContent";
            this.lblGlobalContent.Size = new System.Drawing.Size(106, 24);
            this.lblGlobalContent.TabIndex = 14;
            this.lblGlobalContent.Text = "<Content>";
            this.lblGlobalContent.Visible = false;
            // 
            // labInputNewValue
            // 
            this.labInputNewValue.AutoSize = true;
            this.labInputNewValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labInputNewValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInputNewValue.Location = new System.Drawing.Point(9, 133);
            this.labInputNewValue.Name = "labInputNewValue";
            this.labInputNewValue.Size = new System.Drawing.Size(204, 24);
            this.labInputNewValue.TabIndex = 14;
            this.labInputNewValue.Text = "Eingabe neuer Wert:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.panel1.Controls.Add(this.pnlMinMax);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.labCurrentValue);
            this.panel1.Controls.Add(this.labVarName);
            this.panel1.Location = new System.Drawing.Point(9, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(534, 118);
            this.panel1.TabIndex = 13;
            // 
            // pnlMinMax
            // 
            this.pnlMinMax.Controls.Add(this.labMax);
            this.pnlMinMax.Controls.Add(this.labMin);
            this.pnlMinMax.Controls.Add(this.labDecMax);
            this.pnlMinMax.Controls.Add(this.labDecMin);
            this.pnlMinMax.Location = new System.Drawing.Point(0, 90);
            this.pnlMinMax.Name = "pnlMinMax";
            this.pnlMinMax.Size = new System.Drawing.Size(535, 25);
            this.pnlMinMax.TabIndex = 14;
            // 
            // labMax
            // 
            this.labMax.AutoSize = true;
            this.labMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMax.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMax.Location = new System.Drawing.Point(314, 0);
            this.labMax.Name = "labMax";
            this.labMax.Size = new System.Drawing.Size(17, 18);
            this.labMax.TabIndex = 10;
            this.labMax.Text = "?";
            // 
            // labMin
            // 
            this.labMin.AutoSize = true;
            this.labMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMin.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMin.Location = new System.Drawing.Point(125, 0);
            this.labMin.Name = "labMin";
            this.labMin.Size = new System.Drawing.Size(17, 18);
            this.labMin.TabIndex = 12;
            this.labMin.Text = "?";
            // 
            // labDecMax
            // 
            this.labDecMax.AutoSize = true;
            this.labDecMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecMax.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labDecMax.Location = new System.Drawing.Point(193, 0);
            this.labDecMax.Name = "labDecMax";
            this.labDecMax.Size = new System.Drawing.Size(115, 18);
            this.labDecMax.TabIndex = 11;
            this.labDecMax.Text = "Maximallänge:";
            // 
            // labDecMin
            // 
            this.labDecMin.AutoSize = true;
            this.labDecMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecMin.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labDecMin.Location = new System.Drawing.Point(9, 0);
            this.labDecMin.Name = "labDecMin";
            this.labDecMin.Size = new System.Drawing.Size(112, 18);
            this.labDecMin.TabIndex = 10;
            this.labDecMin.Text = "Mindestlänge:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblName.Location = new System.Drawing.Point(9, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 24);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Name";
            // 
            // labCurrentValue
            // 
            this.labCurrentValue.AutoSize = true;
            this.labCurrentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCurrentValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labCurrentValue.Location = new System.Drawing.Point(9, 44);
            this.labCurrentValue.Name = "labCurrentValue";
            this.labCurrentValue.Size = new System.Drawing.Size(147, 24);
            this.labCurrentValue.TabIndex = 13;
            this.labCurrentValue.Text = "Aktueller Wert:";
            // 
            // labVarName
            // 
            this.labVarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labVarName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVarName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labVarName.Location = new System.Drawing.Point(192, 44);
            this.labVarName.Name = "labVarName";
            this.labVarName.Size = new System.Drawing.Size(339, 46);
            this.labVarName.TabIndex = 7;
            this.labVarName.Text = "Variable";
            // 
            // cboInput
            // 
            this.cboInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInput.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cboInput.FormattingEnabled = true;
            this.cboInput.Location = new System.Drawing.Point(9, 160);
            this.cboInput.Name = "cboInput";
            this.cboInput.Size = new System.Drawing.Size(534, 33);
            this.cboInput.TabIndex = 16;
            this.cboInput.DropDown += new System.EventHandler(this.cboInput_DropDown);
            this.cboInput.Click += new System.EventHandler(this.cboInput_Click);
            this.cboInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboInput_KeyDown);
            // 
            // cmdContinue
            // 
            this.cmdContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdContinue.BackColor = System.Drawing.Color.Transparent;
            this.cmdContinue.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdContinue.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdContinue.ControlText = "Weiter";
            this.cmdContinue.CanGetFocus = true;
            this.cmdContinue.CenterText = true;
            this.cmdContinue.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdContinue.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdContinue.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdContinue.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdContinue.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdContinue.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdContinue.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdContinue.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdContinue.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdContinue.ControlText = "Weiter";
            this.cmdContinue.CornerRadius = Program.CornerRadius;
            this.cmdContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdContinue.DriverAssignmentKeys = null;
            this.cmdContinue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdContinue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdContinue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdContinue.GradientPosition = 0.4F;
            this.cmdContinue.ImageAboveText = false;
            this.cmdContinue.IsAutoSizing = false;
            this.cmdContinue.IsSelectable = false;
            this.cmdContinue.IsSelected = false;
            this.cmdContinue.Location = new System.Drawing.Point(395, 477);
            this.cmdContinue.LoggingEnabled = true;
            this.cmdContinue.MirrorImage = false;
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Password_Category = null;
            this.cmdContinue.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdContinue.Password_Name = null;
            this.cmdContinue.PrinterGroup_Category = null;
            this.cmdContinue.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdContinue.PrinterGroup_Name = null;
            this.cmdContinue.Size = new System.Drawing.Size(177, 54);
            this.cmdContinue.SupportedPrinter = null;
            this.cmdContinue.SuppressSelect = false;
            this.cmdContinue.SuppressUpdate = false;
            this.cmdContinue.TabIndex = 2;
            this.cmdContinue.Text = "Weiter";
            this.cmdContinue.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdContinue.TextCorrection = 0;
            this.cmdContinue.UpdateEnabled = true;
            this.cmdContinue.UseMouseOver = false;
            this.cmdContinue.UseVisualStyleBackColor = false;
            this.cmdContinue.VersionKey = null;
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // touchKeyboard1
            // 
            this.touchKeyboard1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.Location = new System.Drawing.Point(16, 251);
            this.touchKeyboard1.Name = "touchKeyboard1";
            this.touchKeyboard1.Size = new System.Drawing.Size(556, 220);
            this.touchKeyboard1.TabIndex = 3;
            // 
            // VariableInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.counterGroup);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "VariableInput";
            this.PanelTitle = "Eingabe Variable";
            this.Size = new System.Drawing.Size(594, 552);
            this.Load += new System.EventHandler(this.VariableInput_Load);
            this.counterGroup.ResumeLayout(false);
            this.counterGroup.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlMinMax.ResumeLayout(false);
            this.pnlMinMax.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
