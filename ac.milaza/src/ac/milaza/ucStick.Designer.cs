namespace ac.milaza {
    partial class ucStick {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStick));
            this.labWhatToDo = new System.Windows.Forms.Label();
            this.flUSB = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdBack = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdNGFunctions = new TorviNor.Buttons.FlexButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmd53Functions = new TorviNor.Buttons.FlexButton();
            this.pnlPrepareFlash = new System.Windows.Forms.Panel();
            this.cmdPrepareFlash = new TorviNor.Buttons.FlexButton();
            this.pnlSettingsBackup = new System.Windows.Forms.Panel();
            this.cmdSettingsBackup = new TorviNor.Buttons.FlexButton();
            this.pnlPrepareBackup = new System.Windows.Forms.Panel();
            this.cmdPrepareBackup = new TorviNor.Buttons.FlexButton();
            this.pnlSafeFormatsToStick = new System.Windows.Forms.Panel();
            this.cmdSafeFormatsToStick = new TorviNor.Buttons.FlexButton();
            this.pnlSettingsTouchpanel = new System.Windows.Forms.Panel();
            this.cmdSettingsTouchpanel = new TorviNor.Buttons.FlexButton();
            this.pnlPrepareRestore = new System.Windows.Forms.Panel();
            this.cmdPrepareRestore = new TorviNor.Buttons.FlexButton();
            this.pnlSettingsRestore = new System.Windows.Forms.Panel();
            this.cmdSettingsRestore = new TorviNor.Buttons.FlexButton();
            this.pnlCopyBackup = new System.Windows.Forms.Panel();
            this.cmdCopyBackup = new TorviNor.Buttons.FlexButton();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.flUSB.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlPrepareFlash.SuspendLayout();
            this.pnlSettingsBackup.SuspendLayout();
            this.pnlPrepareBackup.SuspendLayout();
            this.pnlSafeFormatsToStick.SuspendLayout();
            this.pnlSettingsTouchpanel.SuspendLayout();
            this.pnlPrepareRestore.SuspendLayout();
            this.pnlSettingsRestore.SuspendLayout();
            this.pnlCopyBackup.SuspendLayout();
            this.SuspendLayout();
            // 
            // labWhatToDo
            // 
            this.labWhatToDo.BackColor = System.Drawing.Color.White;
            this.labWhatToDo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labWhatToDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWhatToDo.Location = new System.Drawing.Point(0, 0);
            this.labWhatToDo.Name = "labWhatToDo";
            this.labWhatToDo.Size = new System.Drawing.Size(858, 13);
            this.labWhatToDo.TabIndex = 14;
            this.labWhatToDo.Text = "What would you like to do?";
            this.labWhatToDo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labWhatToDo.Visible = false;
            // 
            // flUSB
            // 
            this.flUSB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flUSB.Controls.Add(this.panel2);
            this.flUSB.Controls.Add(this.panel1);
            this.flUSB.Controls.Add(this.panel3);
            this.flUSB.Controls.Add(this.pnlPrepareFlash);
            this.flUSB.Controls.Add(this.pnlSettingsBackup);
            this.flUSB.Controls.Add(this.pnlPrepareBackup);
            this.flUSB.Controls.Add(this.pnlSafeFormatsToStick);
            this.flUSB.Controls.Add(this.pnlSettingsTouchpanel);
            this.flUSB.Controls.Add(this.pnlPrepareRestore);
            this.flUSB.Controls.Add(this.pnlSettingsRestore);
            this.flUSB.Controls.Add(this.pnlCopyBackup);
            this.flUSB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flUSB.Location = new System.Drawing.Point(0, 13);
            this.flUSB.Name = "flUSB";
            this.flUSB.Size = new System.Drawing.Size(858, 607);
            this.flUSB.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cmdBack);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(335, 92);
            this.panel2.TabIndex = 21;
            // 
            // cmdBack
            // 
            this.cmdBack.BackColor = System.Drawing.Color.Transparent;
            this.cmdBack.BackImage = global::ac.milaza.Properties.Resources.LeftBig;
            this.cmdBack.ButtonImage = global::ac.milaza.Properties.Resources.LeftBig;
            this.cmdBack.ControlText = "Back";
            this.cmdBack.CanGetFocus = true;
            this.cmdBack.CenterText = true;
            this.cmdBack.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdBack.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdBack.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBack.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdBack.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdBack.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdBack.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdBack.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdBack.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdBack.ControlText = "Back";
            this.cmdBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBack.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdBack.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdBack.GradientPosition = 0.4F;
            this.cmdBack.ImageAboveText = false;
            this.cmdBack.IsAutoSizing = false;
            this.cmdBack.IsSelectable = false;
            this.cmdBack.IsSelected = false;
            this.cmdBack.Location = new System.Drawing.Point(15, 3);
            this.cmdBack.LoggingEnabled = true;
            this.cmdBack.MirrorImage = false;
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Password_Category = null;
            this.cmdBack.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBack.Password_Name = null;
            this.cmdBack.PrinterGroup_Category = null;
            this.cmdBack.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBack.PrinterGroup_Name = null;
            this.cmdBack.Size = new System.Drawing.Size(304, 85);
            this.cmdBack.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdBack.TabIndex = 16;
            this.cmdBack.Text = "Back";
            this.cmdBack.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdBack.TextCorrection = 0;
            this.cmdBack.UpdateEnabled = true;
            this.cmdBack.UseMouseOver = false;
            this.cmdBack.UseVisualStyleBackColor = false;
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmdNGFunctions);
            this.panel1.Location = new System.Drawing.Point(344, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(335, 92);
            this.panel1.TabIndex = 20;
            // 
            // cmdNGFunctions
            // 
            this.cmdNGFunctions.BackColor = System.Drawing.Color.Transparent;
            this.cmdNGFunctions.BackImage = global::ac.milaza.Properties.Resources.USB_Restore;
            this.cmdNGFunctions.ButtonImage = global::ac.milaza.Properties.Resources.USB_Restore;
            this.cmdNGFunctions.ControlText = "NGT Printer series";
            this.cmdNGFunctions.CanGetFocus = true;
            this.cmdNGFunctions.CenterText = true;
            this.cmdNGFunctions.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNGFunctions.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNGFunctions.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNGFunctions.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdNGFunctions.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNGFunctions.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNGFunctions.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNGFunctions.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNGFunctions.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdNGFunctions.ControlText = "NGT Printer series";
            this.cmdNGFunctions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNGFunctions.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdNGFunctions.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdNGFunctions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdNGFunctions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdNGFunctions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNGFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdNGFunctions.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNGFunctions.GradientPosition = 0.4F;
            this.cmdNGFunctions.ImageAboveText = true;
            this.cmdNGFunctions.IsAutoSizing = false;
            this.cmdNGFunctions.IsSelectable = false;
            this.cmdNGFunctions.IsSelected = false;
            this.cmdNGFunctions.Location = new System.Drawing.Point(15, 3);
            this.cmdNGFunctions.LoggingEnabled = true;
            this.cmdNGFunctions.MirrorImage = false;
            this.cmdNGFunctions.Name = "cmdNGFunctions";
            this.cmdNGFunctions.Password_Category = null;
            this.cmdNGFunctions.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNGFunctions.Password_Name = null;
            this.cmdNGFunctions.PrinterGroup_Category = null;
            this.cmdNGFunctions.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNGFunctions.PrinterGroup_Name = null;
            this.cmdNGFunctions.Size = new System.Drawing.Size(304, 85);
            this.cmdNGFunctions.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdNGFunctions.TabIndex = 16;
            this.cmdNGFunctions.Text = "NGT Printer series";
            this.cmdNGFunctions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNGFunctions.TextCorrection = 0;
            this.cmdNGFunctions.UpdateEnabled = true;
            this.cmdNGFunctions.UseMouseOver = false;
            this.cmdNGFunctions.UseVisualStyleBackColor = false;
            this.cmdNGFunctions.Click += new System.EventHandler(this.cmdNGFunctions_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cmd53Functions);
            this.panel3.Location = new System.Drawing.Point(3, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(335, 92);
            this.panel3.TabIndex = 22;
            // 
            // cmd53Functions
            // 
            this.cmd53Functions.BackColor = System.Drawing.Color.Transparent;
            this.cmd53Functions.BackImage = global::ac.milaza.Properties.Resources.USB_Restore;
            this.cmd53Functions.ButtonImage = global::ac.milaza.Properties.Resources.USB_Restore;
            this.cmd53Functions.ControlText = "NGT Printer series";
            this.cmd53Functions.CanGetFocus = true;
            this.cmd53Functions.CenterText = true;
            this.cmd53Functions.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmd53Functions.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmd53Functions.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmd53Functions.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmd53Functions.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmd53Functions.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmd53Functions.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmd53Functions.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmd53Functions.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmd53Functions.ControlText = "NGT Printer series";
            this.cmd53Functions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmd53Functions.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmd53Functions.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmd53Functions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmd53Functions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmd53Functions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd53Functions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmd53Functions.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmd53Functions.GradientPosition = 0.4F;
            this.cmd53Functions.ImageAboveText = true;
            this.cmd53Functions.IsAutoSizing = false;
            this.cmd53Functions.IsSelectable = false;
            this.cmd53Functions.IsSelected = false;
            this.cmd53Functions.Location = new System.Drawing.Point(15, 3);
            this.cmd53Functions.LoggingEnabled = true;
            this.cmd53Functions.MirrorImage = false;
            this.cmd53Functions.Name = "cmd53Functions";
            this.cmd53Functions.Password_Category = null;
            this.cmd53Functions.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmd53Functions.Password_Name = null;
            this.cmd53Functions.PrinterGroup_Category = null;
            this.cmd53Functions.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmd53Functions.PrinterGroup_Name = null;
            this.cmd53Functions.Size = new System.Drawing.Size(304, 85);
            this.cmd53Functions.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmd53Functions.TabIndex = 16;
            this.cmd53Functions.Text = "NGT Printer series";
            this.cmd53Functions.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmd53Functions.TextCorrection = 0;
            this.cmd53Functions.UpdateEnabled = true;
            this.cmd53Functions.UseMouseOver = false;
            this.cmd53Functions.UseVisualStyleBackColor = false;
            this.cmd53Functions.Click += new System.EventHandler(this.cmd53Functions_Click);
            // 
            // pnlPrepareFlash
            // 
            this.pnlPrepareFlash.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPrepareFlash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrepareFlash.Controls.Add(this.cmdPrepareFlash);
            this.pnlPrepareFlash.Location = new System.Drawing.Point(344, 101);
            this.pnlPrepareFlash.Name = "pnlPrepareFlash";
            this.pnlPrepareFlash.Size = new System.Drawing.Size(335, 92);
            this.pnlPrepareFlash.TabIndex = 18;
            // 
            // cmdPrepareFlash
            // 
            this.cmdPrepareFlash.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareFlash.BackImage = global::ac.milaza.Properties.Resources.USB_CHIP;
            this.cmdPrepareFlash.ButtonImage = global::ac.milaza.Properties.Resources.USB_CHIP;
            this.cmdPrepareFlash.ControlText = "Prepare USB Stick for Firmware Flash";
            this.cmdPrepareFlash.CanGetFocus = true;
            this.cmdPrepareFlash.CenterText = true;
            this.cmdPrepareFlash.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrepareFlash.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrepareFlash.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrepareFlash.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdPrepareFlash.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrepareFlash.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrepareFlash.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrepareFlash.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrepareFlash.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdPrepareFlash.ControlText = "Prepare USB Stick for Firmware Flash";
            this.cmdPrepareFlash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrepareFlash.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareFlash.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareFlash.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareFlash.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareFlash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrepareFlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdPrepareFlash.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrepareFlash.GradientPosition = 0.4F;
            this.cmdPrepareFlash.ImageAboveText = true;
            this.cmdPrepareFlash.IsAutoSizing = false;
            this.cmdPrepareFlash.IsSelectable = false;
            this.cmdPrepareFlash.IsSelected = false;
            this.cmdPrepareFlash.Location = new System.Drawing.Point(15, 3);
            this.cmdPrepareFlash.LoggingEnabled = true;
            this.cmdPrepareFlash.MirrorImage = false;
            this.cmdPrepareFlash.Name = "cmdPrepareFlash";
            this.cmdPrepareFlash.Password_Category = null;
            this.cmdPrepareFlash.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrepareFlash.Password_Name = null;
            this.cmdPrepareFlash.PrinterGroup_Category = null;
            this.cmdPrepareFlash.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrepareFlash.PrinterGroup_Name = null;
            this.cmdPrepareFlash.Size = new System.Drawing.Size(304, 85);
            this.cmdPrepareFlash.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdPrepareFlash.TabIndex = 15;
            this.cmdPrepareFlash.Text = "Prepare USB Stick for Firmware Flash";
            this.cmdPrepareFlash.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrepareFlash.TextCorrection = 0;
            this.cmdPrepareFlash.UpdateEnabled = true;
            this.cmdPrepareFlash.UseMouseOver = false;
            this.cmdPrepareFlash.UseVisualStyleBackColor = false;
            this.cmdPrepareFlash.Click += new System.EventHandler(this.cmdPrepareFlash_Click);
            // 
            // pnlSettingsBackup
            // 
            this.pnlSettingsBackup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSettingsBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingsBackup.Controls.Add(this.cmdSettingsBackup);
            this.pnlSettingsBackup.Location = new System.Drawing.Point(3, 199);
            this.pnlSettingsBackup.Name = "pnlSettingsBackup";
            this.pnlSettingsBackup.Size = new System.Drawing.Size(335, 92);
            this.pnlSettingsBackup.TabIndex = 18;
            // 
            // cmdSettingsBackup
            // 
            this.cmdSettingsBackup.BackColor = System.Drawing.Color.Transparent;
            this.cmdSettingsBackup.BackImage = global::ac.milaza.Properties.Resources.Settings_USB;
            this.cmdSettingsBackup.ButtonImage = global::ac.milaza.Properties.Resources.Settings_USB;
            this.cmdSettingsBackup.ControlText = "Backup Program Settings";
            this.cmdSettingsBackup.CanGetFocus = true;
            this.cmdSettingsBackup.CenterText = true;
            this.cmdSettingsBackup.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSettingsBackup.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSettingsBackup.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSettingsBackup.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdSettingsBackup.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSettingsBackup.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSettingsBackup.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSettingsBackup.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSettingsBackup.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSettingsBackup.ControlText = "Backup Program Settings";
            this.cmdSettingsBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSettingsBackup.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsBackup.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSettingsBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdSettingsBackup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSettingsBackup.GradientPosition = 0.4F;
            this.cmdSettingsBackup.ImageAboveText = true;
            this.cmdSettingsBackup.IsAutoSizing = false;
            this.cmdSettingsBackup.IsSelectable = false;
            this.cmdSettingsBackup.IsSelected = false;
            this.cmdSettingsBackup.Location = new System.Drawing.Point(15, 3);
            this.cmdSettingsBackup.LoggingEnabled = true;
            this.cmdSettingsBackup.MirrorImage = false;
            this.cmdSettingsBackup.Name = "cmdSettingsBackup";
            this.cmdSettingsBackup.Password_Category = null;
            this.cmdSettingsBackup.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSettingsBackup.Password_Name = null;
            this.cmdSettingsBackup.PrinterGroup_Category = null;
            this.cmdSettingsBackup.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSettingsBackup.PrinterGroup_Name = null;
            this.cmdSettingsBackup.Size = new System.Drawing.Size(304, 85);
            this.cmdSettingsBackup.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdSettingsBackup.TabIndex = 16;
            this.cmdSettingsBackup.Text = "Backup Program Settings";
            this.cmdSettingsBackup.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSettingsBackup.TextCorrection = 0;
            this.cmdSettingsBackup.UpdateEnabled = true;
            this.cmdSettingsBackup.UseMouseOver = false;
            this.cmdSettingsBackup.UseVisualStyleBackColor = false;
            this.cmdSettingsBackup.Click += new System.EventHandler(this.cmdSettingsBackup_Click);
            // 
            // pnlPrepareBackup
            // 
            this.pnlPrepareBackup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPrepareBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrepareBackup.Controls.Add(this.cmdPrepareBackup);
            this.pnlPrepareBackup.Location = new System.Drawing.Point(344, 199);
            this.pnlPrepareBackup.Name = "pnlPrepareBackup";
            this.pnlPrepareBackup.Size = new System.Drawing.Size(335, 92);
            this.pnlPrepareBackup.TabIndex = 18;
            // 
            // cmdPrepareBackup
            // 
            this.cmdPrepareBackup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareBackup.BackImage = global::ac.milaza.Properties.Resources.PRINTER_USB;
            this.cmdPrepareBackup.ButtonImage = global::ac.milaza.Properties.Resources.PRINTER_USB;
            this.cmdPrepareBackup.ControlText = "Prepare USB Stick for NGT-Backup";
            this.cmdPrepareBackup.CanGetFocus = true;
            this.cmdPrepareBackup.CenterText = true;
            this.cmdPrepareBackup.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrepareBackup.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrepareBackup.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrepareBackup.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdPrepareBackup.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrepareBackup.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrepareBackup.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrepareBackup.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrepareBackup.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdPrepareBackup.ControlText = "Prepare USB Stick for NGT-Backup";
            this.cmdPrepareBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrepareBackup.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareBackup.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrepareBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdPrepareBackup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrepareBackup.GradientPosition = 0.4F;
            this.cmdPrepareBackup.ImageAboveText = true;
            this.cmdPrepareBackup.IsAutoSizing = false;
            this.cmdPrepareBackup.IsSelectable = false;
            this.cmdPrepareBackup.IsSelected = false;
            this.cmdPrepareBackup.Location = new System.Drawing.Point(15, 3);
            this.cmdPrepareBackup.LoggingEnabled = true;
            this.cmdPrepareBackup.MirrorImage = false;
            this.cmdPrepareBackup.Name = "cmdPrepareBackup";
            this.cmdPrepareBackup.Password_Category = null;
            this.cmdPrepareBackup.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrepareBackup.Password_Name = null;
            this.cmdPrepareBackup.PrinterGroup_Category = null;
            this.cmdPrepareBackup.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrepareBackup.PrinterGroup_Name = null;
            this.cmdPrepareBackup.Size = new System.Drawing.Size(304, 85);
            this.cmdPrepareBackup.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdPrepareBackup.TabIndex = 13;
            this.cmdPrepareBackup.Text = "Prepare USB Stick for NGT-Backup";
            this.cmdPrepareBackup.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrepareBackup.TextCorrection = 0;
            this.cmdPrepareBackup.UpdateEnabled = true;
            this.cmdPrepareBackup.UseMouseOver = false;
            this.cmdPrepareBackup.UseVisualStyleBackColor = false;
            this.cmdPrepareBackup.Click += new System.EventHandler(this.cmdPrepareBackup_Click);
            // 
            // pnlSafeFormatsToStick
            // 
            this.pnlSafeFormatsToStick.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSafeFormatsToStick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSafeFormatsToStick.Controls.Add(this.cmdSafeFormatsToStick);
            this.pnlSafeFormatsToStick.Location = new System.Drawing.Point(3, 297);
            this.pnlSafeFormatsToStick.Name = "pnlSafeFormatsToStick";
            this.pnlSafeFormatsToStick.Size = new System.Drawing.Size(335, 92);
            this.pnlSafeFormatsToStick.TabIndex = 18;
            // 
            // cmdSafeFormatsToStick
            // 
            this.cmdSafeFormatsToStick.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSafeFormatsToStick.BackImage = global::ac.milaza.Properties.Resources.USB_DRUCKBILD;
            this.cmdSafeFormatsToStick.ButtonImage = global::ac.milaza.Properties.Resources.USB_DRUCKBILD;
            this.cmdSafeFormatsToStick.ControlText = "Safe formats to USB Stick";
            this.cmdSafeFormatsToStick.CanGetFocus = true;
            this.cmdSafeFormatsToStick.CenterText = true;
            this.cmdSafeFormatsToStick.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSafeFormatsToStick.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSafeFormatsToStick.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSafeFormatsToStick.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdSafeFormatsToStick.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSafeFormatsToStick.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSafeFormatsToStick.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSafeFormatsToStick.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSafeFormatsToStick.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSafeFormatsToStick.ControlText = "Safe formats to USB Stick";
            this.cmdSafeFormatsToStick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSafeFormatsToStick.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSafeFormatsToStick.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSafeFormatsToStick.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSafeFormatsToStick.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSafeFormatsToStick.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSafeFormatsToStick.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdSafeFormatsToStick.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSafeFormatsToStick.GradientPosition = 0.4F;
            this.cmdSafeFormatsToStick.ImageAboveText = true;
            this.cmdSafeFormatsToStick.IsAutoSizing = false;
            this.cmdSafeFormatsToStick.IsSelectable = false;
            this.cmdSafeFormatsToStick.IsSelected = false;
            this.cmdSafeFormatsToStick.Location = new System.Drawing.Point(15, 3);
            this.cmdSafeFormatsToStick.LoggingEnabled = true;
            this.cmdSafeFormatsToStick.MirrorImage = false;
            this.cmdSafeFormatsToStick.Name = "cmdSafeFormatsToStick";
            this.cmdSafeFormatsToStick.Password_Category = null;
            this.cmdSafeFormatsToStick.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSafeFormatsToStick.Password_Name = null;
            this.cmdSafeFormatsToStick.PrinterGroup_Category = null;
            this.cmdSafeFormatsToStick.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSafeFormatsToStick.PrinterGroup_Name = null;
            this.cmdSafeFormatsToStick.Size = new System.Drawing.Size(304, 85);
            this.cmdSafeFormatsToStick.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdSafeFormatsToStick.TabIndex = 16;
            this.cmdSafeFormatsToStick.Text = "Safe formats to USB Stick";
            this.cmdSafeFormatsToStick.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSafeFormatsToStick.TextCorrection = 0;
            this.cmdSafeFormatsToStick.UpdateEnabled = true;
            this.cmdSafeFormatsToStick.UseMouseOver = false;
            this.cmdSafeFormatsToStick.UseVisualStyleBackColor = false;
            this.cmdSafeFormatsToStick.Click += new System.EventHandler(this.cmdSafeFormatsToStick_Click);
            // 
            // pnlSettingsTouchpanel
            // 
            this.pnlSettingsTouchpanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSettingsTouchpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingsTouchpanel.Controls.Add(this.cmdSettingsTouchpanel);
            this.pnlSettingsTouchpanel.Location = new System.Drawing.Point(344, 297);
            this.pnlSettingsTouchpanel.Name = "pnlSettingsTouchpanel";
            this.pnlSettingsTouchpanel.Size = new System.Drawing.Size(335, 92);
            this.pnlSettingsTouchpanel.TabIndex = 19;
            // 
            // cmdSettingsTouchpanel
            // 
            this.cmdSettingsTouchpanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsTouchpanel.BackImage = global::ac.milaza.Properties.Resources.usbpendrive_small;
            this.cmdSettingsTouchpanel.ButtonImage = global::ac.milaza.Properties.Resources.usbpendrive_small;
            this.cmdSettingsTouchpanel.ControlText = "Touchpanel Backup/Restore";
            this.cmdSettingsTouchpanel.CanGetFocus = true;
            this.cmdSettingsTouchpanel.CenterText = true;
            this.cmdSettingsTouchpanel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSettingsTouchpanel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSettingsTouchpanel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSettingsTouchpanel.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdSettingsTouchpanel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSettingsTouchpanel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSettingsTouchpanel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSettingsTouchpanel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSettingsTouchpanel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSettingsTouchpanel.ControlText = "Touchpanel Backup/Restore";
            this.cmdSettingsTouchpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSettingsTouchpanel.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsTouchpanel.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsTouchpanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsTouchpanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsTouchpanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSettingsTouchpanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdSettingsTouchpanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSettingsTouchpanel.GradientPosition = 0.4F;
            this.cmdSettingsTouchpanel.ImageAboveText = true;
            this.cmdSettingsTouchpanel.IsAutoSizing = false;
            this.cmdSettingsTouchpanel.IsSelectable = false;
            this.cmdSettingsTouchpanel.IsSelected = false;
            this.cmdSettingsTouchpanel.Location = new System.Drawing.Point(15, 3);
            this.cmdSettingsTouchpanel.LoggingEnabled = true;
            this.cmdSettingsTouchpanel.MirrorImage = false;
            this.cmdSettingsTouchpanel.Name = "cmdSettingsTouchpanel";
            this.cmdSettingsTouchpanel.Password_Category = null;
            this.cmdSettingsTouchpanel.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSettingsTouchpanel.Password_Name = null;
            this.cmdSettingsTouchpanel.PrinterGroup_Category = null;
            this.cmdSettingsTouchpanel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSettingsTouchpanel.PrinterGroup_Name = null;
            this.cmdSettingsTouchpanel.Size = new System.Drawing.Size(304, 85);
            this.cmdSettingsTouchpanel.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdSettingsTouchpanel.TabIndex = 16;
            this.cmdSettingsTouchpanel.Text = "Touchpanel Backup/Restore";
            this.cmdSettingsTouchpanel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSettingsTouchpanel.TextCorrection = 0;
            this.cmdSettingsTouchpanel.UpdateEnabled = true;
            this.cmdSettingsTouchpanel.UseMouseOver = false;
            this.cmdSettingsTouchpanel.UseVisualStyleBackColor = false;
            this.cmdSettingsTouchpanel.Click += new System.EventHandler(this.cmdSettingsTouchPanel_Click);
            // 
            // pnlPrepareRestore
            // 
            this.pnlPrepareRestore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPrepareRestore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrepareRestore.Controls.Add(this.cmdPrepareRestore);
            this.pnlPrepareRestore.Location = new System.Drawing.Point(3, 395);
            this.pnlPrepareRestore.Name = "pnlPrepareRestore";
            this.pnlPrepareRestore.Size = new System.Drawing.Size(335, 92);
            this.pnlPrepareRestore.TabIndex = 18;
            // 
            // cmdPrepareRestore
            // 
            this.cmdPrepareRestore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareRestore.BackImage = global::ac.milaza.Properties.Resources.USB_PRINTER;
            this.cmdPrepareRestore.ButtonImage = global::ac.milaza.Properties.Resources.USB_PRINTER;
            this.cmdPrepareRestore.ControlText = "Prepare USB Stick for NGT-Restore";
            this.cmdPrepareRestore.CanGetFocus = true;
            this.cmdPrepareRestore.CenterText = true;
            this.cmdPrepareRestore.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdPrepareRestore.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdPrepareRestore.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdPrepareRestore.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdPrepareRestore.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdPrepareRestore.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdPrepareRestore.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdPrepareRestore.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdPrepareRestore.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdPrepareRestore.ControlText = "Prepare USB Stick for NGT-Restore";
            this.cmdPrepareRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrepareRestore.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareRestore.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareRestore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdPrepareRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrepareRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdPrepareRestore.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdPrepareRestore.GradientPosition = 0.4F;
            this.cmdPrepareRestore.ImageAboveText = true;
            this.cmdPrepareRestore.IsAutoSizing = false;
            this.cmdPrepareRestore.IsSelectable = false;
            this.cmdPrepareRestore.IsSelected = false;
            this.cmdPrepareRestore.Location = new System.Drawing.Point(15, 3);
            this.cmdPrepareRestore.LoggingEnabled = true;
            this.cmdPrepareRestore.MirrorImage = false;
            this.cmdPrepareRestore.Name = "cmdPrepareRestore";
            this.cmdPrepareRestore.Password_Category = null;
            this.cmdPrepareRestore.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrepareRestore.Password_Name = null;
            this.cmdPrepareRestore.PrinterGroup_Category = null;
            this.cmdPrepareRestore.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdPrepareRestore.PrinterGroup_Name = null;
            this.cmdPrepareRestore.Size = new System.Drawing.Size(304, 85);
            this.cmdPrepareRestore.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdPrepareRestore.TabIndex = 14;
            this.cmdPrepareRestore.Text = "Prepare USB Stick for NGT-Restore";
            this.cmdPrepareRestore.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdPrepareRestore.TextCorrection = 0;
            this.cmdPrepareRestore.UpdateEnabled = true;
            this.cmdPrepareRestore.UseMouseOver = false;
            this.cmdPrepareRestore.UseVisualStyleBackColor = false;
            this.cmdPrepareRestore.Click += new System.EventHandler(this.cmdPrepareRestore_Click);
            // 
            // pnlSettingsRestore
            // 
            this.pnlSettingsRestore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSettingsRestore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingsRestore.Controls.Add(this.cmdSettingsRestore);
            this.pnlSettingsRestore.Location = new System.Drawing.Point(344, 395);
            this.pnlSettingsRestore.Name = "pnlSettingsRestore";
            this.pnlSettingsRestore.Size = new System.Drawing.Size(335, 92);
            this.pnlSettingsRestore.TabIndex = 19;
            // 
            // cmdSettingsRestore
            // 
            this.cmdSettingsRestore.BackColor = System.Drawing.Color.Transparent;
            this.cmdSettingsRestore.BackImage = global::ac.milaza.Properties.Resources.USB_Restore;
            this.cmdSettingsRestore.ButtonImage = global::ac.milaza.Properties.Resources.USB_Restore;
            this.cmdSettingsRestore.ControlText = "Restore Program Settings";
            this.cmdSettingsRestore.CanGetFocus = true;
            this.cmdSettingsRestore.CenterText = true;
            this.cmdSettingsRestore.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSettingsRestore.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSettingsRestore.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSettingsRestore.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdSettingsRestore.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSettingsRestore.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSettingsRestore.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSettingsRestore.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSettingsRestore.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdSettingsRestore.ControlText = "Restore Program Settings";
            this.cmdSettingsRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSettingsRestore.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsRestore.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsRestore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSettingsRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSettingsRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdSettingsRestore.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSettingsRestore.GradientPosition = 0.4F;
            this.cmdSettingsRestore.ImageAboveText = true;
            this.cmdSettingsRestore.IsAutoSizing = false;
            this.cmdSettingsRestore.IsSelectable = false;
            this.cmdSettingsRestore.IsSelected = false;
            this.cmdSettingsRestore.Location = new System.Drawing.Point(15, 3);
            this.cmdSettingsRestore.LoggingEnabled = true;
            this.cmdSettingsRestore.MirrorImage = false;
            this.cmdSettingsRestore.Name = "cmdSettingsRestore";
            this.cmdSettingsRestore.Password_Category = null;
            this.cmdSettingsRestore.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSettingsRestore.Password_Name = null;
            this.cmdSettingsRestore.PrinterGroup_Category = null;
            this.cmdSettingsRestore.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSettingsRestore.PrinterGroup_Name = null;
            this.cmdSettingsRestore.Size = new System.Drawing.Size(304, 85);
            this.cmdSettingsRestore.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdSettingsRestore.TabIndex = 16;
            this.cmdSettingsRestore.Text = "Restore Program Settings";
            this.cmdSettingsRestore.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSettingsRestore.TextCorrection = 0;
            this.cmdSettingsRestore.UpdateEnabled = true;
            this.cmdSettingsRestore.UseMouseOver = false;
            this.cmdSettingsRestore.UseVisualStyleBackColor = false;
            this.cmdSettingsRestore.Click += new System.EventHandler(this.cmdSettingsRestore_Click);
            // 
            // pnlCopyBackup
            // 
            this.pnlCopyBackup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCopyBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCopyBackup.Controls.Add(this.cmdCopyBackup);
            this.pnlCopyBackup.Location = new System.Drawing.Point(3, 493);
            this.pnlCopyBackup.Name = "pnlCopyBackup";
            this.pnlCopyBackup.Size = new System.Drawing.Size(335, 92);
            this.pnlCopyBackup.TabIndex = 18;
            // 
            // cmdCopyBackup
            // 
            this.cmdCopyBackup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdCopyBackup.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdCopyBackup.BackImage")));
            this.cmdCopyBackup.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdCopyBackup.ButtonImage")));
            this.cmdCopyBackup.ControlText = "Copy NGT-Backup from USB to HDD";
            this.cmdCopyBackup.CanGetFocus = true;
            this.cmdCopyBackup.CenterText = true;
            this.cmdCopyBackup.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCopyBackup.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCopyBackup.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCopyBackup.Color_Glow = System.Drawing.SystemColors.GradientActiveCaption;
            this.cmdCopyBackup.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCopyBackup.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdCopyBackup.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCopyBackup.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCopyBackup.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdCopyBackup.ControlText = "Copy NGT-Backup from USB to HDD";
            this.cmdCopyBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCopyBackup.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.cmdCopyBackup.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdCopyBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdCopyBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdCopyBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCopyBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.cmdCopyBackup.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCopyBackup.GradientPosition = 0.4F;
            this.cmdCopyBackup.ImageAboveText = true;
            this.cmdCopyBackup.IsAutoSizing = false;
            this.cmdCopyBackup.IsSelectable = false;
            this.cmdCopyBackup.IsSelected = false;
            this.cmdCopyBackup.Location = new System.Drawing.Point(15, 3);
            this.cmdCopyBackup.LoggingEnabled = true;
            this.cmdCopyBackup.MirrorImage = false;
            this.cmdCopyBackup.Name = "cmdCopyBackup";
            this.cmdCopyBackup.Password_Category = null;
            this.cmdCopyBackup.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCopyBackup.Password_Name = null;
            this.cmdCopyBackup.PrinterGroup_Category = null;
            this.cmdCopyBackup.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCopyBackup.PrinterGroup_Name = null;
            this.cmdCopyBackup.Size = new System.Drawing.Size(304, 85);
            this.cmdCopyBackup.SupportedPrinter = ((ac.Controls.SupportedPrinter[])(null));
            this.cmdCopyBackup.TabIndex = 17;
            this.cmdCopyBackup.Text = "Copy NGT-Backup from USB to HDD";
            this.cmdCopyBackup.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCopyBackup.TextCorrection = 0;
            this.cmdCopyBackup.UpdateEnabled = true;
            this.cmdCopyBackup.UseMouseOver = false;
            this.cmdCopyBackup.UseVisualStyleBackColor = false;
            this.cmdCopyBackup.Click += new System.EventHandler(this.cmdCopyBackup_Click);
            // 
            // ucStick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flUSB);
            this.Controls.Add(this.labWhatToDo);
            this.Name = "ucStick";
            this.Size = new System.Drawing.Size(858, 620);
            this.flUSB.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlPrepareFlash.ResumeLayout(false);
            this.pnlSettingsBackup.ResumeLayout(false);
            this.pnlPrepareBackup.ResumeLayout(false);
            this.pnlSafeFormatsToStick.ResumeLayout(false);
            this.pnlSettingsTouchpanel.ResumeLayout(false);
            this.pnlPrepareRestore.ResumeLayout(false);
            this.pnlSettingsRestore.ResumeLayout(false);
            this.pnlCopyBackup.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private System.Windows.Forms.Label labWhatToDo;
        private TorviNor.Buttons.FlexButton cmdCopyBackup;
        private TorviNor.Buttons.FlexButton cmdSafeFormatsToStick;
        private TorviNor.Buttons.FlexButton cmdPrepareFlash;
        private TorviNor.Buttons.FlexButton cmdPrepareRestore;
        private TorviNor.Buttons.FlexButton cmdPrepareBackup;
        private System.Windows.Forms.FlowLayoutPanel flUSB;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Panel pnlCopyBackup;
        private System.Windows.Forms.Panel pnlPrepareBackup;
        private System.Windows.Forms.Panel pnlPrepareRestore;
        private System.Windows.Forms.Panel pnlPrepareFlash;
        private System.Windows.Forms.Panel pnlSafeFormatsToStick;
        private System.Windows.Forms.Panel pnlSettingsBackup;
        private TorviNor.Buttons.FlexButton cmdSettingsBackup;
        private System.Windows.Forms.Panel pnlSettingsRestore;
        private TorviNor.Buttons.FlexButton cmdSettingsRestore;
        private System.Windows.Forms.Panel pnlSettingsTouchpanel;
        private TorviNor.Buttons.FlexButton cmdSettingsTouchpanel;
        private System.Windows.Forms.Panel panel2;
        private TorviNor.Buttons.FlexButton cmdBack;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdNGFunctions;
        private System.Windows.Forms.Panel panel3;
        private TorviNor.Buttons.FlexButton cmd53Functions;
    }
}
