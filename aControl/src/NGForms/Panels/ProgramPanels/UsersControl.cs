using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    /// <summary>
    /// One user in the user administration: its name and, entered twice, a new password. A changed
    /// name or a confirmed password is written to Password.PW when the box is left.
    /// </summary>
    public class UsersControl : UserControl
    {
        public readonly MaskedTextBox txtName = new MaskedTextBox();
        public readonly MaskedTextBox txtPassword = new MaskedTextBox();
        public readonly MaskedTextBox txtPassword_Conf = new MaskedTextBox();
        private Password.strucUser _user;

        public UsersControl(Password.strucUser user)
        {
            _user = user;
            Size = new Size(520, 40);
            txtName.SetBounds(0, 5, 180, 30);
            txtPassword.SetBounds(190, 5, 160, 30);
            txtPassword_Conf.SetBounds(360, 5, 160, 30);
            txtPassword.PasswordChar = txtPassword_Conf.PasswordChar = '*';
            txtName.Text = user.Name;
            txtName.LostFocus += (s, e) => ApplyName();
            txtPassword_Conf.LostFocus += (s, e) => ApplyPassword();
            // Under Mono a click soon after one into the other box arrives as a double click, which
            // does not move the focus: the box takes it itself, or the keys go to the other box.
            txtPassword.MouseDown += (s, e) => txtPassword.Focus();
            txtPassword_Conf.MouseDown += (s, e) => txtPassword_Conf.Focus();
            Controls.AddRange(new Control[] { txtName, txtPassword, txtPassword_Conf });
        }

        private void ApplyName()
        {
            string name = txtName.Text.Trim().ToLower(CultureInfo.InvariantCulture);
            string old = _user.Name.ToLower(CultureInfo.InvariantCulture);
            if (name.Length == 0 || name == old) return;
            if (Password.PW.Name.ContainsKey(name))
            {
                MessageBoxes.WarningMessage.ShowMessage(NGResource.StrMsgUserExists);
                txtName.Text = _user.Name;
                return;
            }
            Password.PW.Name.Remove(old);
            Password.PW.Name.Add(name, _user.ID);
            _user.Name = name;
            Password.PW.User[_user.ID] = _user;
        }

        private void ApplyPassword()
        {
            if (txtPassword.Text.Length == 0 && txtPassword_Conf.Text.Length == 0) return;
            if (txtPassword.Text != txtPassword_Conf.Text)
            {
                MessageBoxes.WarningMessage.ShowMessage(NGResource.StrMsgPasswordsNotMatch);
                return;
            }
            _user.Password = Password.GetMD5Hash(txtPassword.Text);
            Password.PW.User[_user.ID] = _user;
            txtPassword.Text = txtPassword_Conf.Text = "";
        }
    }
}
