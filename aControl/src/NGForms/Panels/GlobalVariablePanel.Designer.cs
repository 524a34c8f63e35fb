using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    partial class GlobalVariablePanel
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
            this.counterGroup = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAssigned = new System.Windows.Forms.Label();
            this.labValueAssigned = new System.Windows.Forms.Label();
            this.labVarName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labMax = new System.Windows.Forms.Label();
            this.labDecValue = new System.Windows.Forms.Label();
            this.labMin = new System.Windows.Forms.Label();
            this.labValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labDecMax = new System.Windows.Forms.Label();
            this.labDecMin = new System.Windows.Forms.Label();
            this.lstVariables = new System.Windows.Forms.ListBox();
            this.btnDelete = new TorviNor.Buttons.FlexButton();
            this.btnCreate = new TorviNor.Buttons.FlexButton();
            this.cmdChangeCounter = new TorviNor.Buttons.FlexButton();
            this.counterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // counterGroup
            // 
            this.counterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.counterGroup.Controls.Add(this.splitContainer1);
            this.counterGroup.Controls.Add(this.panel1);
            this.counterGroup.Controls.Add(this.lstVariables);
            this.counterGroup.Location = new System.Drawing.Point(13, 15);
            this.counterGroup.Name = "counterGroup";
            this.counterGroup.Size = new System.Drawing.Size(555, 329);
            this.counterGroup.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainer1.Location = new System.Drawing.Point(508, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cmdUp);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cmdDown);
            this.splitContainer1.Size = new System.Drawing.Size(47, 232);
            this.splitContainer1.SplitterDistance = 106;
            this.splitContainer1.TabIndex = 14;
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources._001_24;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources._001_24;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.Control;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUp.ControlText = "";
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUp.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.Location = new System.Drawing.Point(0, 0);
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.Size = new System.Drawing.Size(47, 106);
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.TabIndex = 4;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = true;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources._001_22;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources._001_22;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.Control;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.ControlText = "";
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDown.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = false;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.Location = new System.Drawing.Point(0, 0);
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.Size = new System.Drawing.Size(47, 122);
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.TabIndex = 5;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = true;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblAssigned);
            this.panel1.Controls.Add(this.labValueAssigned);
            this.panel1.Controls.Add(this.labVarName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.labMax);
            this.panel1.Controls.Add(this.labDecValue);
            this.panel1.Controls.Add(this.labMin);
            this.panel1.Controls.Add(this.labValue);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labDecMax);
            this.panel1.Controls.Add(this.labDecMin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 232);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 97);
            this.panel1.TabIndex = 13;
            // 
            // lblAssigned
            // 
            this.lblAssigned.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblAssigned.AutoSize = true;
            this.lblAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssigned.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAssigned.Location = new System.Drawing.Point(6, 61);
            this.lblAssigned.Name = "lblAssigned";
            this.lblAssigned.Size = new System.Drawing.Size(176, 18);
            this.lblAssigned.TabIndex = 13;
            this.lblAssigned.Text = "Zugewiesene Variable:";
            // 
            // labValueAssigned
            // 
            this.labValueAssigned.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labValueAssigned.AutoSize = true;
            this.labValueAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValueAssigned.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labValueAssigned.Location = new System.Drawing.Point(207, 61);
            this.labValueAssigned.Name = "labValueAssigned";
            this.labValueAssigned.Size = new System.Drawing.Size(17, 18);
            this.labValueAssigned.TabIndex = 14;
            this.labValueAssigned.Text = "?";
            // 
            // labVarName
            // 
            this.labVarName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labVarName.AutoSize = true;
            this.labVarName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVarName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labVarName.Location = new System.Drawing.Point(3, 11);
            this.labVarName.Name = "labVarName";
            this.labVarName.Size = new System.Drawing.Size(87, 24);
            this.labVarName.TabIndex = 7;
            this.labVarName.Text = "Variable";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(460, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 18);
            this.label2.TabIndex = 10;
            this.label2.Text = "?";
            this.label2.Visible = false;
            // 
            // labMax
            // 
            this.labMax.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labMax.AutoSize = true;
            this.labMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labMax.Location = new System.Drawing.Point(460, 41);
            this.labMax.Name = "labMax";
            this.labMax.Size = new System.Drawing.Size(17, 18);
            this.labMax.TabIndex = 10;
            this.labMax.Text = "?";
            this.labMax.Visible = false;
            // 
            // labDecValue
            // 
            this.labDecValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labDecValue.AutoSize = true;
            this.labDecValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labDecValue.Location = new System.Drawing.Point(6, 41);
            this.labDecValue.Name = "labDecValue";
            this.labDecValue.Size = new System.Drawing.Size(49, 18);
            this.labDecValue.TabIndex = 8;
            this.labDecValue.Text = "Wert:";
            // 
            // labMin
            // 
            this.labMin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labMin.AutoSize = true;
            this.labMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labMin.Location = new System.Drawing.Point(460, 17);
            this.labMin.Name = "labMin";
            this.labMin.Size = new System.Drawing.Size(17, 18);
            this.labMin.TabIndex = 12;
            this.labMin.Text = "?";
            this.labMin.Visible = false;
            // 
            // labValue
            // 
            this.labValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labValue.AutoSize = true;
            this.labValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labValue.Location = new System.Drawing.Point(61, 41);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(17, 18);
            this.labValue.TabIndex = 9;
            this.labValue.Text = "?";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(339, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "Maximallänge:";
            this.label1.Visible = false;
            // 
            // labDecMax
            // 
            this.labDecMax.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labDecMax.AutoSize = true;
            this.labDecMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labDecMax.Location = new System.Drawing.Point(339, 41);
            this.labDecMax.Name = "labDecMax";
            this.labDecMax.Size = new System.Drawing.Size(115, 18);
            this.labDecMax.TabIndex = 11;
            this.labDecMax.Text = "Maximallänge:";
            this.labDecMax.Visible = false;
            // 
            // labDecMin
            // 
            this.labDecMin.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labDecMin.AutoSize = true;
            this.labDecMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDecMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labDecMin.Location = new System.Drawing.Point(342, 17);
            this.labDecMin.Name = "labDecMin";
            this.labDecMin.Size = new System.Drawing.Size(112, 18);
            this.labDecMin.TabIndex = 10;
            this.labDecMin.Text = "Mindestlänge:";
            this.labDecMin.Visible = false;
            // 
            // lstVariables
            // 
            this.lstVariables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstVariables.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstVariables.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lstVariables.ItemHeight = 24;
            this.lstVariables.Location = new System.Drawing.Point(0, 0);
            this.lstVariables.Name = "lstVariables";
            this.lstVariables.Size = new System.Drawing.Size(555, 329);
            this.lstVariables.TabIndex = 6;
            this.lstVariables.SelectedIndexChanged += new System.EventHandler(this.lstVariables_SelectedIndexChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.ButtonImage = null;
            this.btnDelete.ControlText = "Löschen";
            this.btnDelete.CanGetFocus = true;
            this.btnDelete.CenterText = true;
            this.btnDelete.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnDelete.Color_Border = System.Drawing.SystemColors.Control;
            this.btnDelete.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnDelete.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnDelete.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnDelete.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnDelete.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnDelete.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnDelete.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnDelete.ControlText = "Löschen";
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DriverAssignmentKeys = null;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnDelete.GradientPosition = 0.4F;
            this.btnDelete.ImageAboveText = false;
            this.btnDelete.IsAutoSizing = false;
            this.btnDelete.IsSelectable = false;
            this.btnDelete.IsSelected = false;
            this.btnDelete.Location = new System.Drawing.Point(179, 360);
            this.btnDelete.LoggingEnabled = true;
            this.btnDelete.MirrorImage = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Password_Category = null;
            this.btnDelete.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDelete.Password_Name = null;
            this.btnDelete.PrinterGroup_Category = null;
            this.btnDelete.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDelete.PrinterGroup_Name = null;
            this.btnDelete.Size = new System.Drawing.Size(155, 43);
            this.btnDelete.SupportedPrinter = null;
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnDelete.TextCorrection = 0;
            this.btnDelete.UpdateEnabled = true;
            this.btnDelete.UseMouseOver = true;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.VersionKey = null;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreate.BackColor = System.Drawing.Color.Transparent;
            this.btnCreate.ButtonImage = null;
            this.btnCreate.ControlText = "Anlegen";
            this.btnCreate.CanGetFocus = true;
            this.btnCreate.CenterText = true;
            this.btnCreate.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCreate.Color_Border = System.Drawing.SystemColors.Control;
            this.btnCreate.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCreate.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCreate.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCreate.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCreate.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCreate.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCreate.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCreate.ControlText = "Anlegen";
            this.btnCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreate.DriverAssignmentKeys = null;
            this.btnCreate.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnCreate.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.btnCreate.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnCreate.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCreate.GradientPosition = 0.4F;
            this.btnCreate.ImageAboveText = false;
            this.btnCreate.IsAutoSizing = false;
            this.btnCreate.IsSelectable = false;
            this.btnCreate.IsSelected = false;
            this.btnCreate.Location = new System.Drawing.Point(18, 360);
            this.btnCreate.LoggingEnabled = true;
            this.btnCreate.MirrorImage = false;
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Password_Category = null;
            this.btnCreate.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCreate.Password_Name = null;
            this.btnCreate.PrinterGroup_Category = null;
            this.btnCreate.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCreate.PrinterGroup_Name = null;
            this.btnCreate.Size = new System.Drawing.Size(155, 43);
            this.btnCreate.SupportedPrinter = null;
            this.btnCreate.TabIndex = 2;
            this.btnCreate.Text = "Anlegen";
            this.btnCreate.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCreate.TextCorrection = 0;
            this.btnCreate.UpdateEnabled = true;
            this.btnCreate.UseMouseOver = true;
            this.btnCreate.UseVisualStyleBackColor = false;
            this.btnCreate.VersionKey = null;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // cmdChangeCounter
            // 
            this.cmdChangeCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdChangeCounter.BackColor = System.Drawing.Color.Transparent;
            this.cmdChangeCounter.ButtonImage = null;
            this.cmdChangeCounter.ControlText = "Wert ändern";
            this.cmdChangeCounter.CanGetFocus = true;
            this.cmdChangeCounter.CenterText = true;
            this.cmdChangeCounter.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdChangeCounter.Color_Border = System.Drawing.SystemColors.Control;
            this.cmdChangeCounter.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeCounter.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdChangeCounter.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdChangeCounter.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdChangeCounter.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdChangeCounter.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdChangeCounter.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdChangeCounter.ControlText = "Wert ändern";
            this.cmdChangeCounter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChangeCounter.DriverAssignmentKeys = null;
            this.cmdChangeCounter.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdChangeCounter.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdChangeCounter.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdChangeCounter.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdChangeCounter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeCounter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdChangeCounter.GradientPosition = 0.4F;
            this.cmdChangeCounter.ImageAboveText = false;
            this.cmdChangeCounter.IsAutoSizing = false;
            this.cmdChangeCounter.IsSelectable = false;
            this.cmdChangeCounter.IsSelected = false;
            this.cmdChangeCounter.Location = new System.Drawing.Point(413, 360);
            this.cmdChangeCounter.LoggingEnabled = true;
            this.cmdChangeCounter.MirrorImage = false;
            this.cmdChangeCounter.Name = "cmdChangeCounter";
            this.cmdChangeCounter.Password_Category = null;
            this.cmdChangeCounter.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.Password_Name = null;
            this.cmdChangeCounter.PrinterGroup_Category = null;
            this.cmdChangeCounter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.PrinterGroup_Name = null;
            this.cmdChangeCounter.Size = new System.Drawing.Size(155, 43);
            this.cmdChangeCounter.SupportedPrinter = null;
            this.cmdChangeCounter.TabIndex = 2;
            this.cmdChangeCounter.Text = "Wert ändern";
            this.cmdChangeCounter.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdChangeCounter.TextCorrection = 0;
            this.cmdChangeCounter.UpdateEnabled = true;
            this.cmdChangeCounter.UseMouseOver = true;
            this.cmdChangeCounter.UseVisualStyleBackColor = false;
            this.cmdChangeCounter.VersionKey = null;
            this.cmdChangeCounter.Click += new System.EventHandler(this.cmdChangeCounter_Click_1);
            // 
            // GlobalVariablePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.counterGroup);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.cmdChangeCounter);
            this.Controls.Add(this.btnCreate);
            this.Name = "GlobalVariablePanel";
            this.Size = new System.Drawing.Size(580, 419);
            this.Load += new System.EventHandler(this.GlobalVariablePanel_Load);
            this.counterGroup.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private FlexButton cmdChangeCounter;
        private System.Windows.Forms.Panel counterGroup;
        private FlexButton cmdDown;
        private FlexButton cmdUp;
        private System.Windows.Forms.ListBox lstVariables;
        private System.Windows.Forms.Label labMax;
        private System.Windows.Forms.Label labMin;
        private System.Windows.Forms.Label labDecMax;
        private System.Windows.Forms.Label labDecMin;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.Label labDecValue;
        private System.Windows.Forms.Label labVarName;
        private System.Windows.Forms.Panel panel1;
        private FlexButton btnDelete;
        private FlexButton btnCreate;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblAssigned;
        private System.Windows.Forms.Label labValueAssigned;

        private readonly string m_currentXMLFile = "";
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
