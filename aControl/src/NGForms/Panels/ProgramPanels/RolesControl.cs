/*
 * Shows one role's name and caption. On each focus loss it writes the edits into the held role
 * value and stores that value in Password.PW.Roles under the role's ID.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    /// <summary>
    /// One role in the user administration: its name and caption, written to Password.PW when a box
    /// is left.
    /// </summary>
    public class RolesControl : UserControl
    {
        public readonly MaskedTextBox txtName = new MaskedTextBox();
        public readonly MaskedTextBox txtCaption = new MaskedTextBox();
        private Password.strucRole _role;

        public RolesControl(Password.strucRole role)
        {
            _role = role;
            Size = new Size(520, 40);
            txtName.SetBounds(0, 5, 250, 30);
            txtCaption.SetBounds(260, 5, 260, 30);
            txtName.Text = role.Name;
            txtCaption.Text = role.Caption;
            txtName.LostFocus += (s, e) => Apply();
            txtCaption.LostFocus += (s, e) => Apply();
            Controls.Add(txtName);
            Controls.Add(txtCaption);
        }

        private void Apply()
        {
            // A blank name is refused and nothing is written, caption included.
            if (txtName.Text.Trim().Length == 0) return;
            _role.Name = txtName.Text.Trim();
            _role.Caption = txtCaption.Text;
            // Only an ID already in the dictionary is updated; an unknown ID is never added.
            if (Password.PW.Roles.ContainsKey(_role.ID)) Password.PW.Roles[_role.ID] = _role;
        }
    }
}
