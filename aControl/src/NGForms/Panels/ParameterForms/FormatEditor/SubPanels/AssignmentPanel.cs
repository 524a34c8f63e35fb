/*
 * Wraps one user, role or password entry in a fixed-size selectable button. Each public
 * constructor fills the matching property and stores the same entry in the button's Tag, leaving
 * the other two properties at their defaults, so a handler can read the entry straight from the
 * clicked button.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels
{
    /// <summary>
    /// One user, role or function in the assignment lists of AssignmentsControl: a selectable button
    /// whose Tag is the entry (as GroupAssignmentPanel does for printer groups).
    /// </summary>
    public class AssignmentPanel : UserControl
    {
        public AssignmentPanel(Password.strucUser user) : this()
        {
            StrucUser = user;
            Button.Tag = user;
        }

        public AssignmentPanel(Password.strucRole role) : this()
        {
            StrucRole = role;
            Button.Tag = role;
        }

        public AssignmentPanel(strucPasswordInfo info) : this()
        {
            StrucPasswordInfo = info;
            Button.Tag = info;
        }

        /// <summary>
        /// Shared setup that every public constructor runs first through this(), so Button exists
        /// before they assign its Tag.
        /// </summary>
        private AssignmentPanel()
        {
            Button = new TorviNor.Buttons.FlexButton
            {
                Dock = DockStyle.Fill,
                BackColor = Color.Transparent,
                IsSelectable = true,
                IsAutoSizing = false,
                TextColor = Color.FromArgb(32, 77, 137),
                Name = "Button"
            };
            Size = new Size(168, 50);
            Controls.Add(Button);
        }

        public TorviNor.Buttons.FlexButton Button { get; set; }
        public Password.strucUser StrucUser { get; set; }
        public Password.strucRole StrucRole { get; set; }
        public strucPasswordInfo StrucPasswordInfo { get; set; }
    }
}
