namespace ac.aControl.Dialogs
{
    partial class PasswordDialog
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordDialog));
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lbUser = new System.Windows.Forms.Label();
            this.btnChangePW = new TorviNor.Buttons.FlexButton();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.pbLock = new System.Windows.Forms.PictureBox();
            this.cboPassword = new System.Windows.Forms.ComboBox();
            this.cmdCancel = new TorviNor.Buttons.FlexButton();
            this.cmdOK = new TorviNor.Buttons.FlexButton();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.gradientTitleBar1 = new TorviNor.Bars.GradientTitleBar();
            this.lblPasswordInfo = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lbHeader = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlChangePW = new System.Windows.Forms.Panel();
            this.cboUser2 = new System.Windows.Forms.ComboBox();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.lbUserP = new System.Windows.Forms.Label();
            this.txtChangePW = new System.Windows.Forms.TextBox();
            this.lblOldPW = new System.Windows.Forms.Label();
            this.txtChangePW_New2 = new System.Windows.Forms.TextBox();
            this.txtChangePW_New = new System.Windows.Forms.TextBox();
            this.lblNewPW2 = new System.Windows.Forms.Label();
            this.lblNewPW = new System.Windows.Forms.Label();
            this.pnlLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLock)).BeginInit();
            this.gradientTitleBar1.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlChangePW.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLogin
            // 
            resources.ApplyResources(this.pnlLogin, "pnlLogin");
            this.pnlLogin.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnlLogin.Controls.Add(this.txtUser);
            this.pnlLogin.Controls.Add(this.lbUser);
            this.pnlLogin.Controls.Add(this.btnChangePW);
            this.pnlLogin.Controls.Add(this.txtPassword);
            this.pnlLogin.Controls.Add(this.lbPassword);
            this.pnlLogin.Controls.Add(this.pbLock);
            this.pnlLogin.Controls.Add(this.cboPassword);
            this.pnlLogin.Name = "pnlLogin";
            // 
            // txtUser
            // 
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.Name = "txtUser";
            this.txtUser.TextChanged += new System.EventHandler(this.txtUser_TextChanged);
            // 
            // lbUser
            // 
            this.lbUser.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbUser, "lbUser");
            this.lbUser.Name = "lbUser";
            // 
            // btnChangePW
            // 
            resources.ApplyResources(this.btnChangePW, "btnChangePW");
            this.btnChangePW.BackColor = System.Drawing.Color.Transparent;
            this.btnChangePW.ButtonImage = null;
            this.btnChangePW.ButtonText = "..";
            this.btnChangePW.CanGetFocus = true;
            this.btnChangePW.CenterText = true;
            this.btnChangePW.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnChangePW.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChangePW.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangePW.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangePW.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnChangePW.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnChangePW.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnChangePW.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnChangePW.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnChangePW.CornerRadius = 12;
            this.btnChangePW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangePW.DriverAssignmentKeys = null;
            this.btnChangePW.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnChangePW.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChangePW.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChangePW.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnChangePW.GradientPosition = 0.4F;
            this.btnChangePW.ImageAboveText = false;
            this.btnChangePW.IsAutoSizing = true;
            this.btnChangePW.IsSelectable = false;
            this.btnChangePW.IsSelected = false;
            this.btnChangePW.LoggingEnabled = true;
            this.btnChangePW.MirrorImage = false;
            this.btnChangePW.Name = "btnChangePW";
            this.btnChangePW.Password_Category = null;
            this.btnChangePW.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangePW.Password_Name = null;
            this.btnChangePW.PrinterGroup_Category = null;
            this.btnChangePW.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangePW.PrinterGroup_Name = null;
            this.btnChangePW.SupportedPrinter = null;
            this.btnChangePW.SuppressSelect = false;
            this.btnChangePW.SuppressUpdate = false;
            this.btnChangePW.TabStop = false;
            this.btnChangePW.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnChangePW.TextCorrection = 0;
            this.btnChangePW.UpdateEnabled = true;
            this.btnChangePW.UseMouseOver = false;
            this.btnChangePW.UseVisualStyleBackColor = false;
            this.btnChangePW.VersionKey = null;
            this.btnChangePW.ViewMode = ac.Controls.ViewMode.Administration;
            this.btnChangePW.Click += new System.EventHandler(this.btnChangePW_Click);
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // lbPassword
            // 
            this.lbPassword.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbPassword, "lbPassword");
            this.lbPassword.Name = "lbPassword";
            // 
            // pbLock
            // 
            resources.ApplyResources(this.pbLock, "pbLock");
            this.pbLock.Name = "pbLock";
            this.pbLock.TabStop = false;
            // 
            // cboPassword
            // 
            resources.ApplyResources(this.cboPassword, "cboPassword");
            this.cboPassword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPassword.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cboPassword.FormattingEnabled = true;
            this.cboPassword.Name = "cboPassword";
            this.cboPassword.SelectedValueChanged += new System.EventHandler(this.cboPassword_SelectedValueChanged);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.ButtonImage = null;
            this.cmdCancel.ButtonText = "Abbrechen";
            this.cmdCancel.CanGetFocus = true;
            this.cmdCancel.CenterText = true;
            this.cmdCancel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCancel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCancel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCancel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdCancel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdCancel.CornerRadius = 12;
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.DriverAssignmentKeys = null;
            this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4F;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = true;
            this.cmdCancel.IsSelectable = false;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.SuppressSelect = false;
            this.cmdCancel.SuppressUpdate = false;
            this.cmdCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCancel.TextCorrection = 0;
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.VersionKey = null;
            this.cmdCancel.ViewMode = ac.Controls.ViewMode.Administration;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = System.Drawing.Color.Transparent;
            this.cmdOK.ButtonImage = null;
            this.cmdOK.ButtonText = "OK";
            this.cmdOK.CanGetFocus = true;
            this.cmdOK.CenterText = true;
            this.cmdOK.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdOK.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdOK.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdOK.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdOK.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdOK.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdOK.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdOK.CornerRadius = 12;
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOK.DriverAssignmentKeys = null;
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdOK.GradientPosition = 0.4F;
            this.cmdOK.ImageAboveText = false;
            this.cmdOK.IsAutoSizing = true;
            this.cmdOK.IsSelectable = false;
            this.cmdOK.IsSelected = false;
            this.cmdOK.LoggingEnabled = true;
            this.cmdOK.MirrorImage = false;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Password_Category = null;
            this.cmdOK.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOK.Password_Name = null;
            this.cmdOK.PrinterGroup_Category = null;
            this.cmdOK.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOK.PrinterGroup_Name = null;
            this.cmdOK.SupportedPrinter = null;
            this.cmdOK.SuppressSelect = false;
            this.cmdOK.SuppressUpdate = false;
            this.cmdOK.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdOK.TextCorrection = 0;
            this.cmdOK.UpdateEnabled = true;
            this.cmdOK.UseMouseOver = false;
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.VersionKey = null;
            this.cmdOK.ViewMode = ac.Controls.ViewMode.Administration;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // touchKeyboard1
            // 
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.touchKeyboard1.CharsetIndex = 0;
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // gradientTitleBar1
            // 
            this.gradientTitleBar1.ColorDark = System.Drawing.SystemColors.ActiveCaption;
            this.gradientTitleBar1.ColorLight = System.Drawing.SystemColors.InactiveCaption;
            this.gradientTitleBar1.Controls.Add(this.lblPasswordInfo);
            this.gradientTitleBar1.Controls.Add(this.lblHeader);
            this.gradientTitleBar1.Controls.Add(this.lbHeader);
            resources.ApplyResources(this.gradientTitleBar1, "gradientTitleBar1");
            this.gradientTitleBar1.GradientPosition = 0.8F;
            this.gradientTitleBar1.Name = "gradientTitleBar1";
            // 
            // lblPasswordInfo
            // 
            resources.ApplyResources(this.lblPasswordInfo, "lblPasswordInfo");
            this.lblPasswordInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblPasswordInfo.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblPasswordInfo.Name = "lblPasswordInfo";
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.lblHeader, "lblHeader");
            this.lblHeader.Name = "lblHeader";
            // 
            // lbHeader
            // 
            this.lbHeader.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbHeader, "lbHeader");
            this.lbHeader.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbHeader.Name = "lbHeader";
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnlContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContent.Controls.Add(this.pnlLogin);
            this.pnlContent.Controls.Add(this.pnlChangePW);
            this.pnlContent.Controls.Add(this.gradientTitleBar1);
            this.pnlContent.Controls.Add(this.cmdCancel);
            this.pnlContent.Controls.Add(this.cmdOK);
            this.pnlContent.Controls.Add(this.touchKeyboard1);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Name = "pnlContent";
            // 
            // pnlChangePW
            // 
            resources.ApplyResources(this.pnlChangePW, "pnlChangePW");
            this.pnlChangePW.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlChangePW.Controls.Add(this.cboUser2);
            this.pnlChangePW.Controls.Add(this.lblCurrentUser);
            this.pnlChangePW.Controls.Add(this.lbUserP);
            this.pnlChangePW.Controls.Add(this.txtChangePW);
            this.pnlChangePW.Controls.Add(this.lblOldPW);
            this.pnlChangePW.Controls.Add(this.txtChangePW_New2);
            this.pnlChangePW.Controls.Add(this.txtChangePW_New);
            this.pnlChangePW.Controls.Add(this.lblNewPW2);
            this.pnlChangePW.Controls.Add(this.lblNewPW);
            this.pnlChangePW.Name = "pnlChangePW";
            // 
            // cboUser2
            // 
            resources.ApplyResources(this.cboUser2, "cboUser2");
            this.cboUser2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUser2.ForeColor = System.Drawing.SystemColors.MenuText;
            this.cboUser2.FormattingEnabled = true;
            this.cboUser2.Name = "cboUser2";
            this.cboUser2.SelectedValueChanged += new System.EventHandler(this.cboUser2_SelectedValueChanged);
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCurrentUser, "lblCurrentUser");
            this.lblCurrentUser.Name = "lblCurrentUser";
            // 
            // lbUserP
            // 
            this.lbUserP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbUserP, "lbUserP");
            this.lbUserP.Name = "lbUserP";
            // 
            // txtChangePW
            // 
            resources.ApplyResources(this.txtChangePW, "txtChangePW");
            this.txtChangePW.Name = "txtChangePW";
            this.txtChangePW.UseSystemPasswordChar = true;
            // 
            // lblOldPW
            // 
            this.lblOldPW.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblOldPW, "lblOldPW");
            this.lblOldPW.Name = "lblOldPW";
            // 
            // txtChangePW_New2
            // 
            resources.ApplyResources(this.txtChangePW_New2, "txtChangePW_New2");
            this.txtChangePW_New2.Name = "txtChangePW_New2";
            this.txtChangePW_New2.UseSystemPasswordChar = true;
            // 
            // txtChangePW_New
            // 
            resources.ApplyResources(this.txtChangePW_New, "txtChangePW_New");
            this.txtChangePW_New.Name = "txtChangePW_New";
            this.txtChangePW_New.UseSystemPasswordChar = true;
            // 
            // lblNewPW2
            // 
            this.lblNewPW2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNewPW2, "lblNewPW2");
            this.lblNewPW2.Name = "lblNewPW2";
            // 
            // lblNewPW
            // 
            this.lblNewPW.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNewPW, "lblNewPW");
            this.lblNewPW.Name = "lblNewPW";
            // 
            // PasswordDialog
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(145)))), ((int)(((byte)(193)))));
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.pnlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PasswordDialog";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PasswordDialog_FormClosing);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLock)).EndInit();
            this.gradientTitleBar1.ResumeLayout(false);
            this.gradientTitleBar1.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlChangePW.ResumeLayout(false);
            this.pnlChangePW.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.Label lbPassword;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar1;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        public TorviNor.Buttons.FlexButton cmdOK;
        private TorviNor.Buttons.FlexButton cmdCancel;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.Panel pnlContent;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.TextBox txtUser;
        private TorviNor.Buttons.FlexButton btnChangePW;
        private System.Windows.Forms.Panel pnlChangePW;
        internal System.Windows.Forms.TextBox txtChangePW;
        private System.Windows.Forms.Label lblOldPW;
        internal System.Windows.Forms.TextBox txtChangePW_New2;
        internal System.Windows.Forms.TextBox txtChangePW_New;
        private System.Windows.Forms.Label lblNewPW;
        private System.Windows.Forms.Label lblNewPW2;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.PictureBox pbLock;
        private System.Windows.Forms.Label lblPasswordInfo;
        public System.Windows.Forms.ComboBox cboPassword;
        private System.Windows.Forms.Label lbUserP;
        public System.Windows.Forms.ComboBox cboUser2;
        private System.Windows.Forms.Label lblCurrentUser;

    }
}
