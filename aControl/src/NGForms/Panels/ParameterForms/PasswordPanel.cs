/*
 * A touch-screen panel for setting the passwords of three access levels held in the shared
 * PasswordObject instance. The arrow buttons move iPin between levels, and showPinState reloads
 * that level's stored password; SetPinText then sets label2 and isNewPW to ask for either the old
 * password or a new one. OK runs CheckPin, which either stores the typed text into Pin1, Pin2 or
 * Pin3 or compares it with the stored value. A match switches to new mode, so a second OK stores
 * the new text. The Load handler calls showPinState, so the mode matches the stored password
 * before the first OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using TorviNor.Buttons;


namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class PasswordPanel : SubPanel
	{
		private GroupBox gbPW;
		private TorviNor.Others.TouchKeyboard touchKeyboard1;
		private TorviNor.Buttons.FlexButton cmdOK;
		private TextBox txtPassword;
		private Label label2;
		private Label label1;
		/// <summary>
		/// Current access level, kept between 1 and 3 by the arrow buttons; isNewPW follows from
		/// that level's stored password.
		/// </summary>
		private			int					iPin = 1;
        /// <summary>
        /// When true, OK stores the typed text; when false, OK compares it. The starting value is
        /// replaced on Load.
        /// </summary>
        private			bool				isNewPW = true;

        private TorviNor.Buttons.FlexButton cmdLeft;
        private TorviNor.Buttons.FlexButton cmdRight;
        
	private System.ComponentModel.IContainer components = null;
	

		/// <summary>
		/// Builds the controls only, with no driver, no controller and no SetTranslation, so the
		/// title and OK text keep the designer values.
		/// </summary>
		public PasswordPanel()
		{
            InitializeComponent();
		}
															   
        /// <summary>
        /// Hands the driver and form controller to the SubPanel base.
        /// </summary>
        public PasswordPanel(PrinterDriver driver ,FormController formController) : base(driver ,formController)
		{
			InitializeComponent();
            // Runs after InitializeComponent because it writes to cmdOK, which must already exist.
            SetTranslation();
		}

        public override void SetTranslation()		
		{
            this.PanelTitle = NGResource.StrPassword;
            this.cmdOK.ControlText = NGResource.StrOK;
		}

		/// <summary>
		/// The dialog is modal. The text box is not cleared and isNewPW stays true, so another OK
		/// stores again.
		/// </summary>
		private void ShowPinSavedInfo()
		{
			MessageBoxes.InfoMessage msg = new ac.aControl.MessageBoxes.InfoMessage(NGResource.MsgPasswordSaved);
			msg.ShowDialog();
			msg = null;
		}

		private void ShowWrongPasswordMsg()
		{
			MessageBoxes.WarningMessage msg = new ac.aControl.MessageBoxes.WarningMessage(NGResource.MsgWrongPassword);
			msg.ShowDialog();
			msg = null;

			// Clears the wrong entry and returns focus to the box for another try once the warning
			// closes.
			txtPassword.Text = "";
			txtPassword.Focus();
		}

		/// <summary>
		/// Either saves the typed text as the current level's password (new mode) or compares it
		/// with the stored one (old mode). In new mode any text, even empty, is stored.
		/// </summary>
		private void CheckPin()
		{
            // Example: level 2 stores "1234". Typing "1234" and pressing OK matches, clears the
            // box and enters new mode. Typing "99" and pressing OK sets Pin2 to "99" and shows the
            // saved message.
            if (iPin == 1)
            {
                if (isNewPW)
                {
                    ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin1 = txtPassword.Text;
                    ShowPinSavedInfo();
                }
                else
                {
                    // string.Equals(string) compares ordinally, so case and every character must
                    // match.
                    if (txtPassword.Text.Equals(ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin1))
                    {
                        // A correct old password switches this level to new-password mode, so the
                        // next OK stores the typed text as the new password.
                        txtPassword.Text = "";
                        // Passing "" instead of the stored value forces new mode while the level
                        // still holds its old password.
                        SetPinText("");
                    }
                    else
                    {
                        ShowWrongPasswordMsg();
                    }
                }
            }
            else if (iPin == 2)
            {
                if (isNewPW)
                {
                    ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin2 = txtPassword.Text;
                    ShowPinSavedInfo();
                }
                else
                {
                    if (txtPassword.Text.Equals(ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin2))
                    {
                        txtPassword.Text = "";
                        SetPinText("");
                    }
                    else
                    {
                        ShowWrongPasswordMsg();
                    }
                }
            }
            else if (iPin == 3)
            {
                if (isNewPW)
                {
                    ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin3 = txtPassword.Text;
                    ShowPinSavedInfo();
                }
                else
                {
                    if (txtPassword.Text.Equals(ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin3))
                    {
                        txtPassword.Text = "";
                        SetPinText("");
                    }
                    else
                    {
                        ShowWrongPasswordMsg();
                    }
                }
            }
		}

		/// <summary>
		/// Re-reads the stored password for the current level so the mode is reset whenever the
		/// level changes or the panel loads.
		/// </summary>
		private void showPinState()
		{
            // An iPin outside 1 to 3 would leave the labels and the mode untouched; the arrow
            // handlers keep it in range.
            if (iPin == 1) SetPinText(ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin1);
            else if (iPin == 2) SetPinText(ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin2);
            else if (iPin == 3) SetPinText(ac.aControl.Classes.Config.PasswordObject.GetInstance().Pin3);
        }

		private void SetPinText(String sPW)
		{
            // For example, level 3 shows the level text followed by " 3".
            label1.Text = NGResource.StrPasswordLevel + " " + iPin.ToString();
			// A null or empty stored password means the level has none yet, so the panel goes
			// straight to new-password mode; otherwise the old one must be entered first.
			if(String.IsNullOrEmpty(sPW))
			{
                label2.Text = NGResource.StrEnterNewPassword;
				isNewPW = true;
			}
			else
			{
                label2.Text = NGResource.StrEnterOldPassword;
				isNewPW = false;
			}
		}

		private void PasswordPanel_Load(object sender, EventArgs e)
		{
			txtPassword.SelectAll();
			txtPassword.Focus();
			showPinState();
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
            cmdOK.UnSelect();
            CheckPin();
		}

        private void cmdLeft_Click(object sender, EventArgs e)
        {
            // There is no wrap-around: at level 1 this click changes nothing.
            if (iPin > 1)
            {
                iPin--;
                showPinState();
            }
        }

        private void cmdRight_Click(object sender, EventArgs e)
        {
            // At level 3 this click is ignored, which caps the level count at three.
            if (iPin < 3)
            {
                iPin++;
                showPinState();
            }
        }

		/// <summary>
		/// InitializeComponent never assigns components, so it stays null and only the base
		/// disposal runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout and sizes come from the resource file through ApplyResources. The method wires
		/// the three Click handlers and Load. The "Passwort" title is overwritten by SetTranslation
		/// in the driver constructor.
		/// </summary>
		private void InitializeComponent()
		{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordPanel));
            this.gbPW = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.cmdOK = new TorviNor.Buttons.FlexButton();
            this.cmdLeft = new TorviNor.Buttons.FlexButton();
            this.cmdRight = new TorviNor.Buttons.FlexButton();
            this.gbPW.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPW
            // 
            this.gbPW.Controls.Add(this.label2);
            this.gbPW.Controls.Add(this.label1);
            this.gbPW.Controls.Add(this.txtPassword);
            this.gbPW.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.gbPW, "gbPW");
            this.gbPW.Name = "gbPW";
            this.gbPW.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPassword.Name = "txtPassword";
            // 
            // touchKeyboard1
            // 
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = System.Drawing.Color.Transparent;
            this.cmdOK.ButtonImage = null;
            this.cmdOK.ControlText = "OK";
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
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOK.DriverAssignmentKeys = null;
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOK.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.cmdOK.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdOK.TextCorrection = 0;
            this.cmdOK.UpdateEnabled = true;
            this.cmdOK.UseMouseOver = true;
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.VersionKey = null;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdLeft
            // 
            resources.ApplyResources(this.cmdLeft, "cmdLeft");
            this.cmdLeft.BackColor = System.Drawing.Color.Transparent;
            this.cmdLeft.ButtonImage = null;
            this.cmdLeft.ControlText = "<";
            this.cmdLeft.CanGetFocus = true;
            this.cmdLeft.CenterText = true;
            this.cmdLeft.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLeft.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLeft.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLeft.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLeft.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLeft.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdLeft.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLeft.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLeft.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLeft.DriverAssignmentKeys = null;
            this.cmdLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLeft.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdLeft.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLeft.GradientPosition = 0.4F;
            this.cmdLeft.ImageAboveText = false;
            this.cmdLeft.IsAutoSizing = true;
            this.cmdLeft.IsSelectable = false;
            this.cmdLeft.IsSelected = false;
            this.cmdLeft.LoggingEnabled = true;
            this.cmdLeft.MirrorImage = false;
            this.cmdLeft.Name = "cmdLeft";
            this.cmdLeft.Password_Category = null;
            this.cmdLeft.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLeft.Password_Name = null;
            this.cmdLeft.PrinterGroup_Category = null;
            this.cmdLeft.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLeft.PrinterGroup_Name = null;
            this.cmdLeft.SupportedPrinter = null;
            this.cmdLeft.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdLeft.TextCorrection = 0;
            this.cmdLeft.UpdateEnabled = true;
            this.cmdLeft.UseMouseOver = true;
            this.cmdLeft.UseVisualStyleBackColor = false;
            this.cmdLeft.VersionKey = null;
            this.cmdLeft.Click += new System.EventHandler(this.cmdLeft_Click);
            // 
            // cmdRight
            // 
            resources.ApplyResources(this.cmdRight, "cmdRight");
            this.cmdRight.BackColor = System.Drawing.Color.Transparent;
            this.cmdRight.ButtonImage = null;
            this.cmdRight.ControlText = ">";
            this.cmdRight.CanGetFocus = true;
            this.cmdRight.CenterText = true;
            this.cmdRight.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRight.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRight.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRight.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRight.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRight.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRight.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRight.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRight.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRight.DriverAssignmentKeys = null;
            this.cmdRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRight.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRight.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRight.GradientPosition = 0.4F;
            this.cmdRight.ImageAboveText = false;
            this.cmdRight.IsAutoSizing = true;
            this.cmdRight.IsSelectable = false;
            this.cmdRight.IsSelected = false;
            this.cmdRight.LoggingEnabled = true;
            this.cmdRight.MirrorImage = false;
            this.cmdRight.Name = "cmdRight";
            this.cmdRight.Password_Category = null;
            this.cmdRight.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRight.Password_Name = null;
            this.cmdRight.PrinterGroup_Category = null;
            this.cmdRight.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRight.PrinterGroup_Name = null;
            this.cmdRight.SupportedPrinter = null;
            this.cmdRight.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRight.TextCorrection = 0;
            this.cmdRight.UpdateEnabled = true;
            this.cmdRight.UseMouseOver = true;
            this.cmdRight.UseVisualStyleBackColor = false;
            this.cmdRight.VersionKey = null;
            this.cmdRight.Click += new System.EventHandler(this.cmdRight_Click);
            // 
            // PasswordPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.cmdRight);
            this.Controls.Add(this.cmdLeft);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.gbPW);
            this.Name = "PasswordPanel";
            this.PanelTitle = "Passwort";
            this.Load += new System.EventHandler(this.PasswordPanel_Load);
            this.gbPW.ResumeLayout(false);
            this.gbPW.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
