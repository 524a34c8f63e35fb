namespace ac.aControl.NGForms.Panels
{
    partial class GlobalCounterInputPanel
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
            this.panelCounter = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdChangeCounter = new TorviNor.Buttons.FlexButton();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.panelControls = new System.Windows.Forms.Panel();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtValue = new System.Windows.Forms.MaskedTextBox();
            this.txtDuration = new System.Windows.Forms.MaskedTextBox();
            this.txtStep = new System.Windows.Forms.MaskedTextBox();
            this.txtStop = new System.Windows.Forms.MaskedTextBox();
            this.txtStart = new System.Windows.Forms.MaskedTextBox();
            this.labValue = new System.Windows.Forms.Label();
            this.labDuration = new System.Windows.Forms.Label();
            this.labStep = new System.Windows.Forms.Label();
            this.labStop = new System.Windows.Forms.Label();
            this.labStart = new System.Windows.Forms.Label();
            this.labelCounter = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdNewGlobalCounter = new TorviNor.Buttons.FlexButton();
            this.cmdDelete = new TorviNor.Buttons.FlexButton();
            this.counterGroup.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.panelControls.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // counterGroup
            // 
            this.counterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.counterGroup.BackColor = System.Drawing.SystemColors.Control;
            this.counterGroup.Controls.Add(this.splitContainer1);
            this.counterGroup.Controls.Add(this.panelCounter);
            this.counterGroup.Location = new System.Drawing.Point(12, 3);
            this.counterGroup.Name = "counterGroup";
            this.counterGroup.Size = new System.Drawing.Size(630, 179);
            this.counterGroup.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(576, 2);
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
            this.splitContainer1.Size = new System.Drawing.Size(51, 154);
            this.splitContainer1.SplitterDistance = 73;
            this.splitContainer1.TabIndex = 6;
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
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
            this.cmdUp.Size = new System.Drawing.Size(51, 73);
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.TabIndex = 4;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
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
            this.cmdDown.Size = new System.Drawing.Size(51, 77);
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.TabIndex = 5;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // panelCounter
            // 
            this.panelCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCounter.BackColor = System.Drawing.Color.White;
            this.panelCounter.Location = new System.Drawing.Point(0, 3);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new System.Drawing.Size(624, 153);
            this.panelCounter.TabIndex = 3;
            // 
            // cmdChangeCounter
            // 
            this.cmdChangeCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdChangeCounter.BackColor = System.Drawing.Color.Transparent;
            this.cmdChangeCounter.ButtonImage = null;
            this.cmdChangeCounter.ControlText = "Werte ändern";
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
            this.cmdChangeCounter.ControlText = "Werte ändern";
            this.cmdChangeCounter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdChangeCounter.DriverAssignmentKeys = null;
            this.cmdChangeCounter.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdChangeCounter.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdChangeCounter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeCounter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdChangeCounter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeCounter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdChangeCounter.GradientPosition = 0.4F;
            this.cmdChangeCounter.ImageAboveText = false;
            this.cmdChangeCounter.IsAutoSizing = false;
            this.cmdChangeCounter.IsSelectable = false;
            this.cmdChangeCounter.IsSelected = false;
            this.cmdChangeCounter.Location = new System.Drawing.Point(491, 10);
            this.cmdChangeCounter.LoggingEnabled = true;
            this.cmdChangeCounter.MirrorImage = false;
            this.cmdChangeCounter.Name = "cmdChangeCounter";
            this.cmdChangeCounter.Password_Category = null;
            this.cmdChangeCounter.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.Password_Name = null;
            this.cmdChangeCounter.PrinterGroup_Category = null;
            this.cmdChangeCounter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdChangeCounter.PrinterGroup_Name = null;
            this.cmdChangeCounter.Size = new System.Drawing.Size(151, 48);
            this.cmdChangeCounter.SupportedPrinter = null;
            this.cmdChangeCounter.TabIndex = 2;
            this.cmdChangeCounter.Text = "Werte ändern";
            this.cmdChangeCounter.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdChangeCounter.TextCorrection = 0;
            this.cmdChangeCounter.UpdateEnabled = true;
            this.cmdChangeCounter.UseMouseOver = false;
            this.cmdChangeCounter.UseVisualStyleBackColor = false;
            this.cmdChangeCounter.VersionKey = null;
            this.cmdChangeCounter.Click += new System.EventHandler(this.cmdChangeCounter_Click);
            // 
            // touchNumPad
            // 
            this.touchNumPad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.touchNumPad.AutoSize = true;
            this.touchNumPad.BackColor = System.Drawing.Color.Transparent;
            this.touchNumPad.Location = new System.Drawing.Point(276, 7);
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.Size = new System.Drawing.Size(209, 216);
            this.touchNumPad.TabIndex = 1;
            this.touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // panelControls
            // 
            this.panelControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelControls.Controls.Add(this.cmdApply);
            this.panelControls.Controls.Add(this.txtValue);
            this.panelControls.Controls.Add(this.txtDuration);
            this.panelControls.Controls.Add(this.txtStep);
            this.panelControls.Controls.Add(this.txtStop);
            this.panelControls.Controls.Add(this.txtStart);
            this.panelControls.Controls.Add(this.labValue);
            this.panelControls.Controls.Add(this.labDuration);
            this.panelControls.Controls.Add(this.labStep);
            this.panelControls.Controls.Add(this.labStop);
            this.panelControls.Controls.Add(this.labStart);
            this.panelControls.Enabled = false;
            this.panelControls.Location = new System.Drawing.Point(9, 27);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(261, 196);
            this.panelControls.TabIndex = 3;
            // 
            // cmdApply
            // 
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.ButtonImage = null;
            this.cmdApply.ControlText = "Übernehmen";
            this.cmdApply.CanGetFocus = true;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = System.Drawing.SystemColors.Control;
            this.cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdApply.ControlText = "Übernehmen";
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.Location = new System.Drawing.Point(3, 141);
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.Size = new System.Drawing.Size(151, 48);
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.TabIndex = 12;
            this.cmdApply.Text = "Übernehmen";
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtValue
            // 
            this.txtValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtValue.Location = new System.Drawing.Point(6, 111);
            this.txtValue.Mask = "0000000";
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(116, 24);
            this.txtValue.TabIndex = 11;
            this.txtValue.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtDuration
            // 
            this.txtDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDuration.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtDuration.Location = new System.Drawing.Point(141, 65);
            this.txtDuration.Mask = "0000000";
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(116, 24);
            this.txtDuration.TabIndex = 10;
            this.txtDuration.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtStep
            // 
            this.txtStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStep.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtStep.Location = new System.Drawing.Point(3, 65);
            this.txtStep.Mask = "0000000";
            this.txtStep.Name = "txtStep";
            this.txtStep.Size = new System.Drawing.Size(116, 24);
            this.txtStep.TabIndex = 9;
            this.txtStep.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtStop
            // 
            this.txtStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStop.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtStop.Location = new System.Drawing.Point(144, 19);
            this.txtStop.Mask = "0000000";
            this.txtStop.Name = "txtStop";
            this.txtStop.Size = new System.Drawing.Size(116, 24);
            this.txtStop.TabIndex = 8;
            this.txtStop.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // txtStart
            // 
            this.txtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStart.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtStart.Location = new System.Drawing.Point(6, 19);
            this.txtStart.Mask = "0000000";
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(116, 24);
            this.txtStart.TabIndex = 7;
            this.txtStart.Click += new System.EventHandler(this.txtStart_Click);
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labValue.Location = new System.Drawing.Point(3, 92);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(77, 16);
            this.labValue.TabIndex = 6;
            this.labValue.Text = "Resetwert";
            // 
            // labDuration
            // 
            this.labDuration.AutoSize = true;
            this.labDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labDuration.Location = new System.Drawing.Point(138, 46);
            this.labDuration.Name = "labDuration";
            this.labDuration.Size = new System.Drawing.Size(66, 16);
            this.labDuration.TabIndex = 5;
            this.labDuration.Text = "Duration";
            // 
            // labStep
            // 
            this.labStep.AutoSize = true;
            this.labStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStep.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labStep.Location = new System.Drawing.Point(0, 46);
            this.labStep.Name = "labStep";
            this.labStep.Size = new System.Drawing.Size(40, 16);
            this.labStep.TabIndex = 4;
            this.labStep.Text = "Step";
            // 
            // labStop
            // 
            this.labStop.AutoSize = true;
            this.labStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labStop.Location = new System.Drawing.Point(141, 0);
            this.labStop.Name = "labStop";
            this.labStop.Size = new System.Drawing.Size(40, 16);
            this.labStop.TabIndex = 3;
            this.labStop.Text = "Stop";
            // 
            // labStart
            // 
            this.labStart.AutoSize = true;
            this.labStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labStart.Location = new System.Drawing.Point(3, 0);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(40, 16);
            this.labStart.TabIndex = 2;
            this.labStart.Text = "Start";
            // 
            // labelCounter
            // 
            this.labelCounter.AutoSize = true;
            this.labelCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCounter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCounter.Location = new System.Drawing.Point(11, 4);
            this.labelCounter.Name = "labelCounter";
            this.labelCounter.Size = new System.Drawing.Size(57, 20);
            this.labelCounter.TabIndex = 4;
            this.labelCounter.Text = "Werte";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cmdNewGlobalCounter);
            this.panel1.Controls.Add(this.labelCounter);
            this.panel1.Controls.Add(this.cmdDelete);
            this.panel1.Controls.Add(this.cmdChangeCounter);
            this.panel1.Controls.Add(this.panelControls);
            this.panel1.Controls.Add(this.touchNumPad);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(642, 223);
            this.panel1.TabIndex = 5;
            // 
            // cmdNewGlobalCounter
            // 
            this.cmdNewGlobalCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNewGlobalCounter.BackColor = System.Drawing.Color.Transparent;
            this.cmdNewGlobalCounter.ButtonImage = null;
            this.cmdNewGlobalCounter.ControlText = "Neu";
            this.cmdNewGlobalCounter.CanGetFocus = true;
            this.cmdNewGlobalCounter.CenterText = true;
            this.cmdNewGlobalCounter.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNewGlobalCounter.Color_Border = System.Drawing.SystemColors.Control;
            this.cmdNewGlobalCounter.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNewGlobalCounter.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNewGlobalCounter.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNewGlobalCounter.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNewGlobalCounter.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNewGlobalCounter.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNewGlobalCounter.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdNewGlobalCounter.ControlText = "Neu";
            this.cmdNewGlobalCounter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNewGlobalCounter.DriverAssignmentKeys = null;
            this.cmdNewGlobalCounter.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdNewGlobalCounter.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdNewGlobalCounter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNewGlobalCounter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNewGlobalCounter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNewGlobalCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNewGlobalCounter.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNewGlobalCounter.GradientPosition = 0.4F;
            this.cmdNewGlobalCounter.ImageAboveText = false;
            this.cmdNewGlobalCounter.IsAutoSizing = false;
            this.cmdNewGlobalCounter.IsSelectable = false;
            this.cmdNewGlobalCounter.IsSelected = false;
            this.cmdNewGlobalCounter.Location = new System.Drawing.Point(491, 126);
            this.cmdNewGlobalCounter.LoggingEnabled = true;
            this.cmdNewGlobalCounter.MirrorImage = false;
            this.cmdNewGlobalCounter.Name = "cmdNewGlobalCounter";
            this.cmdNewGlobalCounter.Password_Category = null;
            this.cmdNewGlobalCounter.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNewGlobalCounter.Password_Name = null;
            this.cmdNewGlobalCounter.PrinterGroup_Category = null;
            this.cmdNewGlobalCounter.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNewGlobalCounter.PrinterGroup_Name = null;
            this.cmdNewGlobalCounter.Size = new System.Drawing.Size(151, 48);
            this.cmdNewGlobalCounter.SupportedPrinter = null;
            this.cmdNewGlobalCounter.TabIndex = 13;
            this.cmdNewGlobalCounter.Text = "Neu";
            this.cmdNewGlobalCounter.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNewGlobalCounter.TextCorrection = 0;
            this.cmdNewGlobalCounter.UpdateEnabled = true;
            this.cmdNewGlobalCounter.UseMouseOver = false;
            this.cmdNewGlobalCounter.UseVisualStyleBackColor = false;
            this.cmdNewGlobalCounter.VersionKey = null;
            this.cmdNewGlobalCounter.Click += new System.EventHandler(this.cmdNewGlobalCounter_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDelete.BackColor = System.Drawing.Color.Transparent;
            this.cmdDelete.ButtonImage = null;
            this.cmdDelete.ControlText = "Löschen";
            this.cmdDelete.CanGetFocus = true;
            this.cmdDelete.CenterText = true;
            this.cmdDelete.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDelete.Color_Border = System.Drawing.SystemColors.Control;
            this.cmdDelete.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDelete.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDelete.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDelete.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDelete.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDelete.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDelete.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDelete.ControlText = "Löschen";
            this.cmdDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDelete.DriverAssignmentKeys = null;
            this.cmdDelete.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdDelete.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDelete.GradientPosition = 0.4F;
            this.cmdDelete.ImageAboveText = false;
            this.cmdDelete.IsAutoSizing = false;
            this.cmdDelete.IsSelectable = false;
            this.cmdDelete.IsSelected = false;
            this.cmdDelete.Location = new System.Drawing.Point(491, 69);
            this.cmdDelete.LoggingEnabled = true;
            this.cmdDelete.MirrorImage = false;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Password_Category = null;
            this.cmdDelete.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDelete.Password_Name = null;
            this.cmdDelete.PrinterGroup_Category = null;
            this.cmdDelete.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDelete.PrinterGroup_Name = null;
            this.cmdDelete.Size = new System.Drawing.Size(151, 48);
            this.cmdDelete.SupportedPrinter = null;
            this.cmdDelete.TabIndex = 14;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDelete.TextCorrection = 0;
            this.cmdDelete.UpdateEnabled = true;
            this.cmdDelete.UseMouseOver = false;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.VersionKey = null;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // GlobalCounterInputPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.counterGroup);
            this.Name = "GlobalCounterInputPanel";
            this.Size = new System.Drawing.Size(642, 404);
            this.Load += new System.EventHandler(this.CounterInputPanel_Load);
            this.counterGroup.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel counterGroup;
        private TorviNor.Buttons.FlexButton cmdChangeCounter;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private System.Windows.Forms.FlowLayoutPanel panelCounter;
        private System.Windows.Forms.Panel panelControls;
        private TorviNor.Buttons.FlexButton cmdDown;
        private TorviNor.Buttons.FlexButton cmdUp;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.Label labDuration;
        private System.Windows.Forms.Label labStep;
        private System.Windows.Forms.Label labStop;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.Label labelCounter;
        private System.Windows.Forms.MaskedTextBox txtValue;
        private System.Windows.Forms.MaskedTextBox txtDuration;
        private System.Windows.Forms.MaskedTextBox txtStep;
        private System.Windows.Forms.MaskedTextBox txtStop;
        private System.Windows.Forms.MaskedTextBox txtStart;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorviNor.Buttons.FlexButton cmdNewGlobalCounter;
        private TorviNor.Buttons.FlexButton cmdDelete;
    }
}
