/*
 * Shows a single shared login form that asks for a password before a protected function,
 * identified by a Guid, may run. It also lets a known user change a stored password. DefInstance
 * creates or reuses the form, binds it to the requested Guid and rebuilds its layout and name
 * lists through Initialization, SetVisible and FillUserNames. OK runs CheckPassword, which
 * validates through the Password tables or LDAP and counts failures; after more than three
 * failures a growing wait is forced before the form closes. The FormClosing handler turns the
 * outcome kept in _pWok into DialogResult OK or Abort.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;

namespace ac.aControl.Dialogs
{
    public partial class PasswordDialog : Form
    {
        #region Properties and Delegates

        /// <summary>
        /// Lockout delay in seconds, shared by every instance; it grows after repeated failures and
        /// returns to 1 after a successful login.
        /// </summary>
        public static int waitTimeSec = 1;

        /// <summary>
        /// Has the same signature as DefInstance, so DefInstance can re-post itself to the UI
        /// thread.
        /// </summary>
        public delegate PasswordDialog DelPasswordDlgGuid(Guid g);
        public delegate void DelPasswordDlg();

        public string RequestPW { get; set; }

        private static PasswordDialog _defInstance;

        /// <summary>
        /// Guid of the function being unlocked; it is passed to every validation call.
        /// </summary>
        private Guid _control = Guid.Empty;

        /// <summary>
        /// True while the change-password panel is active; OK, Cancel and closing then act on that
        /// panel instead of the login.
        /// </summary>
        private bool _changePw;

        /// <summary>
        /// Failed attempts since the last success; cmdOK_Click forces a wait once it exceeds 3.
        /// </summary>
        private int _pWCnt;

        /// <summary>
        /// Result of the last check, read by the FormClosing handler to choose the DialogResult.
        /// </summary>
        private bool _pWok;

        public bool IsLogoff { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so instances come only from DefInstance.
        /// </summary>
        private PasswordDialog()
        {
            RequestPW = "";
            InitializeComponent();
            Initialization();
        }

        #endregion

        #region Method

        public static Guid CurrentGuid { get; set; }

        public static void SetInvalid()
        {
            // Drops the shared reference, so the next DefInstance call builds a fresh form.
            _defInstance = null;
        }

        /// <summary>
        /// Returns the shared form, creating it when none exists or the old one was disposed, and
        /// prepares it for Guid g. Off the UI thread, it posts itself through BeginInvoke and
        /// returns the instance before that setup has run.
        /// </summary>
        public static PasswordDialog DefInstance(Guid g)
        {
            if (_defInstance == null || _defInstance.IsDisposed)
                _defInstance = new PasswordDialog();

            if (_defInstance.lblPasswordInfo.InvokeRequired)
            {
                _defInstance.lblPasswordInfo.BeginInvoke(new DelPasswordDlgGuid(DefInstance), g);
            }
            else
            {
                CurrentGuid = g;

                try
                {
                    // When g is a known password Guid, its category and name are shown above the
                    // fields; otherwise the label is hidden.
                    Dictionary<Guid, ac.Controls.strucPasswordInfo> d = Password.PasswordGuids();
                    if (d.ContainsKey(g))
                    {
                        ac.Controls.strucPasswordInfo str = d[g];
                        _defInstance.lblPasswordInfo.Text = str.Category + " " + str.Name;
                        _defInstance.lblPasswordInfo.Visible = true;
                    }
                    else
                    {
                        _defInstance.lblPasswordInfo.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", "PasswordDialog");
                }
                if (_defInstance != null) 
                {
                    _defInstance._control = g;
                    _defInstance.Initialization();

                    // For the service Guid in combo mode, a preset entry is selected. Math.Min(1,
                    // count - 1) gives the second name when there are two or more, 0 for one name
                    // and -1 (no selection) for none.
                    if (ShortGUID(Password.gITWSERVICE) == ShortGUID(g) && Program.ComboboxPasswordNames)
                    {
                        if (Program.LinuxOS)
                        {
                            _defInstance.cboUser2.SelectedIndex = Math.Min(1, _defInstance.cboUser2.Items.Count - 1);
                            _defInstance.cboPassword.SelectedIndex = Math.Min(1, _defInstance.cboPassword.Items.Count - 1);
                        }
                        else
                        {
                            _defInstance.cboUser2.SelectedIndex = Math.Min(0, _defInstance.cboUser2.Items.Count - 1);
                            _defInstance.cboPassword.SelectedIndex = Math.Min(0, _defInstance.cboPassword.Items.Count - 1);
                        }
                    }
                }
            }
            return _defInstance;
        }

        /// <summary>
        /// Normalises a Guid or its string to bare uppercase hex, so the braced, dashed and
        /// lowercase forms compare equal; "{ab-cd}" becomes "ABCD".
        /// </summary>
        public static string ShortGUID(object guid)
        {
            return guid.ToString().ToUpper().Replace("{", "").Replace("}", "").Replace("-", "");
        }

        /// <summary>
        /// In combo mode, refills both name lists from the user table, leaving out "auto" in any
        /// letter case. Otherwise it hides the combos so the typed name field is used.
        /// </summary>
        public void FillUserNames()
        {
            if (Program.ComboboxPasswordNames)
            {
                cboPassword.Visible = true;
                cboPassword.BringToFront();
                cboPassword.Items.Clear();
                cboUser2.Items.Clear();
                if (Password.PW.Name != null)
                {
                    foreach (string n in Password.PW.Name.Keys)
                        if (n.ToLower(System.Globalization.CultureInfo.InvariantCulture) != "auto")
                        {
                            cboPassword.Items.Add(n);
                            cboUser2.Items.Add(n);
                        }
                }
                // Math.Min(0, count - 1) selects the first name, or -1 to clear the selection when
                // the list is empty.
                cboPassword.SelectedIndex = Math.Min(0, cboPassword.Items.Count - 1);
                cboUser2.SelectedIndex = Math.Min(0, cboUser2.Items.Count - 1);
                // A dialog opened for the change-password Guid starts directly in the change
                // panel.
                if (CurrentGuid == Password.gChangePasswords)
                    btnChangePW_Click(this, null);
            }
            else
            {
                cboPassword.Visible = false; 
                cboUser2.Visible = false;
                cboPassword.SendToBack();
            }
        }

        public void Initialization()
        {
            
            // Form controls may only be touched on their creating thread, so off-thread calls are
            // re-posted there.
            if (pnlChangePW.InvokeRequired)
            {
                pnlChangePW.BeginInvoke(new DelPasswordDlg(Initialization));
            }
            else
            {
                SetVisible();
                FillUserNames();
            }

        }

        public void SetVisible()
        {
            
            if (touchKeyboard1.InvokeRequired)
            {
                touchKeyboard1.BeginInvoke(new DelPasswordDlg(SetVisible));
            }
            else
            {
                SetTranslation();

                // In touch mode, the form fills the primary screen and the on-screen keyboard
                // spans it with an 8-pixel margin on each side.
                if (Program.Touch)
                {
                    touchKeyboard1.Visible = true;
                    touchKeyboard1.BackColor = BackColor;
                    touchKeyboard1.SetColor();
                    touchKeyboard1.Left = 8;
                    touchKeyboard1.Width = SystemInformation.PrimaryMonitorSize.Width - 16;
                    Width = SystemInformation.PrimaryMonitorSize.Width;
                    Height = SystemInformation.PrimaryMonitorSize.Height;
                }
                else
                {
                    touchKeyboard1.Visible = false;
                    // Runs again on each DefInstance call, so the keyboard's rows are cut off, not
                    // subtracted once more.
                    Height = touchKeyboard1.Top;
                    pnlContent.Height = Height;
                    Width = 600;
                }
                StartPosition = FormStartPosition.CenterScreen;

                // Every setup returns to the plain login view, with the change panel hidden.
                pnlChangePW.Visible = false;
            }
        }

        public void SetTranslation()
        {
            // The header reads Logoff or Login depending on IsLogoff.
            lbHeader.Text = IsLogoff ? NGResources.NGResource.StrLogoff : NGResources.NGResource.StrLogin;
            lbPassword.Text = NGResources.NGResource.StrPassword;
            lbUser.Text = NGResources.NGResource.StrUser;
            lbUserP.Text = NGResources.NGResource.StrUser;
            cmdOK.ControlText = NGResources.NGResource.StrOK;
            cmdCancel.ControlText = NGResources.NGResource.StrCancel;
            lblOldPW.Text = NGResources.NGResource.StrPassword;
            lblNewPW.Text = NGResources.NGResource.StrPasswordNew;
            lblNewPW2.Text = NGResources.NGResource.StrPasswordConf;
        }

        #endregion
        
        #region Eventhandler

        private void PasswordDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while the change panel is open only leaves change mode and keeps the form
            // open; a second close then ends the dialog.
            if (_changePw)
            {   // Change Password
                _changePw = false;
                e.Cancel = true;
            }
            else DialogResult = _pWok ? DialogResult.OK : DialogResult.Abort;

        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            cmdOK.UnSelect();
            if (_changePw)
            {
                // The name chosen in cboUser2 is copied into the fields ChangePassword reads it
                // from.
                cboPassword.Text = cboUser2.Text;
                txtUser.Text = cboUser2.Text;
                if (ChangePassword())
                {
                    pnlChangePW.Visible = false;
                    _changePw = false;
                }
                // A dialog opened only to change passwords closes after the attempt, whether or
                // not the change succeeded.
                if (CurrentGuid == Password.gChangePasswords)
                    DoClose();
            }
            else
            {
                if (CheckPassword())
                {
                    _pWok = true;
                    waitTimeSec = 1;
                    _pWCnt = 0;
                    DoClose();
                }
                else
                {
                    txtPassword.Text = "";
                    txtUser.Text = "";
                    txtUser.Focus();
                    if (Program.ComboboxPasswordNames) txtPassword.Focus();
                    _pWok = false;
                }
                // Counter above 3, as on the fourth failure. waitTimeSec grows by its own value
                // plus 2 while under 30: 1 becomes 4, then 10, 22 and 46 seconds, then stays at
                // 46. The UI thread sleeps through the wait, and the form then closes.
                if (this._pWCnt > 3)
                {
                    WaitMessage warnWindow = new WaitMessage(NGResources.NGResource.StrPleaseWait, false, null);

                    Cursor.Current = Cursors.WaitCursor;
                    warnWindow.Show();
                    warnWindow.Refresh();
                    Application.DoEvents();
                    if (waitTimeSec < 30)
                        waitTimeSec += waitTimeSec + 2;
                    System.Threading.Thread.Sleep(waitTimeSec * 1000);
                    warnWindow.Close();
                    DoClose();
                }
            }
            cmdOK.IsSelected = false;
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            if (_changePw)
            {   // Change Password
                pnlChangePW.Visible = false;
            }
            else
            {
                _pWok = false;
                DoClose();
            }
        }

        /// <summary>
        /// Opens the change panel for the name typed in txtUser; the name selector appears only in
        /// IVIEW combo mode.
        /// </summary>
        private void btnChangePW_Click(object sender, System.EventArgs e)
        {
            _changePw = true;
            cboUser2.Visible = false;
            lblCurrentUser.Text = txtUser.Text;
            if (Program.IVIEWMode.Length > 0 && Program.ComboboxPasswordNames)
            {
                cboUser2.Text = lblCurrentUser.Text;
                cboPassword.Text = lblCurrentUser.Text;
                cboUser2.Visible = true;
            }
            pnlChangePW.Visible = true;
            pnlChangePW.BringToFront();
            txtChangePW.Focus();
        }

        private void txtUser_TextChanged(object sender, System.EventArgs e)
        {
            if (txtUser.Text.Length > 0)
            {
                // Outside combo mode, a name starting with "§" or "#" locks the name field and
                // disables OK. CheckPassword then treats a locked name field as an accepted login.
                txtUser.Enabled = Program.ComboboxPasswordNames || !txtUser.Text.StartsWith("§") && !txtUser.Text.StartsWith("#");
                if (!txtUser.Enabled)
                    cmdOK.Enabled = false;
                string name = txtUser.Text.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim();
                // The change-password button appears only for names found, lowercased and trimmed,
                // in the name table.
                if (Password.PW.Name != null && Password.PW.Name.ContainsKey(name))
                    btnChangePW.Visible = true;
            }
            else
            {
                txtUser.Enabled = cmdOK.Enabled = true;
                btnChangePW.Visible = false;
            }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // Accepts the login without OK when the typed text equals the first 11 hex characters
            // of the MD5 of any stored password, "/" and its user name.
            foreach (Password.strucUser user in Password.PW.User.Values)
                if (Password.GetMD5Hash(user.Password + "/" + user.Name).Replace("-", "").Substring(0, 11) == txtPassword.Text)
                    cmdOK_Click(this, null);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Result = true OK, False Wrong Password and PW-Count + 1
        /// </summary>
        private bool CheckPassword()
        {
            Cursor.Current = Cursors.WaitCursor;

            // In combo mode, the selected name replaces whatever was typed.
            if (Program.ComboboxPasswordNames)
                txtUser.Text = cboPassword.Text;

            {
                string cleartext = txtPassword.Text;

                // Without LDAP, the stored tables hold MD5 hashes, so the input is hashed before
                // comparing; with LDAP the plain text is passed on.
                if (!Classes.Config.AppConfig.GetInstance.PasswordsLdap)
                    cleartext = Password.GetMD5Hash(txtPassword.Text);

                _pWok = !txtUser.Enabled || Password.Validate(txtUser.Text, cleartext, _control, true);

                if (_pWok)
                {
                    if (Program.IVIEWMode.Length > 0)
                        Classes.HelpWrappers.ShellScripts.Execute("echo '" + EscapeForShell(txtPassword.Text) + "\n" + EscapeForShell(txtPassword.Text) + "' | smbpasswd -s -a pi", 0);

                    Cursor.Current = Cursor.Current;
                    return true;
                }
            }

            // When the first check fails, ValidatePassword is tried with the same hashing rule.
            if (Classes.Config.AppConfig.GetInstance.PasswordsLdap)
                _pWok = Password.ValidatePassword(txtUser.Text, txtPassword.Text, _control);   // LDAP
            else
                _pWok = Password.ValidatePassword(txtUser.Text, Password.GetMD5Hash(txtPassword.Text), _control);   // not LDAP

            // With LDAP, each call that reaches this point counts as an attempt, success included;
            // cmdOK_Click resets the counter on success.
            if (Classes.Config.AppConfig.GetInstance.PasswordsLdap)
            {
                _pWCnt++;
                return _pWok;
            }
            else
            {
                if (!_pWok)
                {
                    // The service Guid also accepts a fixed password hash that is not kept in the
                    // user tables.
                    if (_control == Password.gITWSERVICE && Password.GetMD5Hash(txtPassword.Text) == Password.ITWSERVICEPASSWORD)
                    {   // IT-Service-Password
                        _pWok = true;
                        return true;
                    }

                    Cursor.Current = Cursor.Current;
                    new WarningMessage(NGResources.NGResource.MsgWrongPassword).ShowDialog();
                }
                else
                {
                    // A valid password still needs PWOk to accept it; otherwise a no-role warning
                    // is shown and the attempt counts as failed.
                    if (Password.PWOk(Password.GetMD5Hash(txtPassword.Text)))
                    {
                        _pWok = true;
                        return true;
                    }
                    Cursor.Current = Cursor.Current;
                    new WarningMessage(NGResources.NGResource.MsgNoRole).ShowDialog();
                }
                txtPassword.Text = "";
                _pWCnt = _pWCnt + 1;
                txtPassword.Focus();
                Cursor.Current = Cursor.Current;
                return false;
            }
        }

        /// <summary>
        /// Null or empty input gives an empty string, so the command never receives a null.
        /// </summary>
        private static string EscapeForShell(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "";
            // For the shell's single quotes, then for the double quotes that ShellScripts puts around the command.
            return value.Replace("'", "'\\''").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`");
        }

        /// <summary>
        /// Changes the stored hash of the named user when the old password matches and both new
        /// entries are equal. An unknown name returns false with no message, and the fields are
        /// cleared in every case.
        /// </summary>
        private bool ChangePassword()
        {
            bool ok = false;

            if (Program.ComboboxPasswordNames)
                lblCurrentUser.Text = txtUser.Text = cboPassword.Text;

            string name = lblCurrentUser.Text.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim();

            string oldPass = Password.GetMD5Hash(txtChangePW.Text);
            // Both passwords are hashed up front, because the table stores MD5 hashes, not plain
            // text.
            string newPass = Password.GetMD5Hash(txtChangePW_New.Text);

            if (Password.PW.Name.ContainsKey(name))
            {
                Password.strucUser s = Password.PW.User[Password.PW.Name[name]];
                if (s.Password == oldPass)
                {
                    if (txtChangePW_New.Text == txtChangePW_New2.Text)
                    {
                        s.Password = newPass;

                        ChangeSMBPassword(name, newPass);

                        // The changed record is stored back under the user's id before the tables
                        // are saved.
                        Password.PW.User[Password.PW.Name[name]] = s;
                        Password.SavePasswordTables();
                        new InfoMessage(NGResources.NGResource.MsgPasswordChanged).ShowDialog();
                        ok = true;
                    }
                    else new WarningMessage(NGResources.NGResource.MsgPasswordConfirmation).ShowDialog();
                }
                else new WarningMessage(NGResources.NGResource.StrUser + ": " + txtUser.Text + Environment.NewLine + NGResources.NGResource.MsgWrongPassword).ShowDialog();
            }

            Clear();

            return ok;
        }

        private void ChangeSMBPassword(string user, string password) 
        {
        }

        /// <summary>
        /// Empties all password fields and the typed name. In combo mode, the name is then taken
        /// from the selected entry, and focus goes to the password field.
        /// </summary>
        internal void Clear()
        {
            _pWok = false;
            txtChangePW.Text = "";
            txtChangePW_New.Text = "";
            txtChangePW_New2.Text = "";
            txtPassword.Text = "";
            txtUser.Text = "";
            if (Program.ComboboxPasswordNames)
            {
                txtUser.Text = cboPassword.Text;
                txtPassword.Select();
                txtPassword.Focus();
            }
            else
            {
                txtUser.Select();
                txtUser.Focus();
            }
        }

        public delegate void delDoClose();

        /// <summary>
        /// Closes through DefInstance(Guid.Empty), which first resets CurrentGuid and the bound
        /// Guid to empty and reruns the layout setup.
        /// </summary>
        public void DoClose()
        {
            DefInstance(Guid.Empty).Close();
        }
        #endregion

        private void cboPassword_SelectedValueChanged(object sender, EventArgs e)
        {
            // Picking a name moves focus to the password box, ready for typing.
            txtPassword.Select();
            txtPassword.Focus();
        }

        private void cboUser2_SelectedValueChanged(object sender, EventArgs e)
        {
            txtChangePW.Select();
            txtChangePW.Focus();
            // Changing the target user clears the entries, so text typed for one user is not
            // applied to another.
            txtChangePW.Text = "";
            txtChangePW_New.Text = "";
            txtChangePW_New2.Text = "";
        }
    }
}
