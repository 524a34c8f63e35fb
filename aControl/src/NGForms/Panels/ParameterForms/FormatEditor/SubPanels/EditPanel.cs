/*
 * Lays out an editing area: a scrollable top-down entry list with a column of six action buttons,
 * and an assignments control that fills the same space but starts hidden. Every button click goes
 * through OnAction, which scrolls the list itself for Up and Down and then raises EditPanelAction
 * with the action and the current name. Setting CurrentFunction passes the same function on to the
 * assignments control.
 */
using System.Drawing;
using System.Windows.Forms;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels
{
    /// <summary>
    /// The editing area of the user administration: a list of entries (flEdit) with buttons to move,
    /// add, copy, delete and apply, reported through EditPanelAction with the name being edited;
    /// for the assignments it shows an AssignmentsControl instead.
    /// </summary>
    public class EditPanel : UserControl
    {
        public enum Action { Up, Down, Add, Copy, Delete, Apply }

        /// <summary>What the panel edits: users, roles, users' roles or roles' functions.</summary>
        public enum PanelFunction { User, Role, UserRole, RoleFunction }

        public delegate void EditPanelActionEventHandler(Action action, string sName);
        public event EditPanelActionEventHandler EditPanelAction;

        public readonly Panel pnlEdit = new Panel();
        public readonly FlowLayoutPanel flEdit = new FlowLayoutPanel();
        public readonly FlexButton cmdUp = new FlexButton();
        public readonly FlexButton cmdDown = new FlexButton();
        public readonly FlexButton cmdAdd = new FlexButton();
        public readonly FlexButton cmdCopy = new FlexButton();
        public readonly FlexButton cmdDel = new FlexButton();
        public readonly FlexButton cmdApply = new FlexButton();
        public readonly AssignmentsControl AssignmentsControl = new AssignmentsControl();
        private PanelFunction _currentFunction;

        public EditPanel()
        {
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 110, FlowDirection = FlowDirection.TopDown };
            // Each tuple ties a button to the action it reports and its caption, so all six get
            // the same size, handler and place in the button column.
            foreach (var (button, action, text) in new[]
                     {
                         (cmdUp, Action.Up, "▲"), (cmdDown, Action.Down, "▼"), (cmdAdd, Action.Add, NGResources.NGResource.StrAdd),
                         (cmdCopy, Action.Copy, NGResources.NGResource.StrCopySelected), (cmdDel, Action.Delete, NGResources.NGResource.StrDelete),
                         (cmdApply, Action.Apply, NGResources.NGResource.StrApply)
                     })
            {
                button.Size = new Size(100, 50);
                button.ControlText = text;
                // Each handler captures its own copy of the action, so each button reports its own
                // action.
                var a = action;
                button.Click += (s, e) => OnAction(a);
                pnlButtons.Controls.Add(button);
            }
            flEdit.Dock = DockStyle.Fill;
            flEdit.AutoScroll = true;
            flEdit.FlowDirection = FlowDirection.TopDown;
            flEdit.WrapContents = false;
            pnlEdit.Dock = DockStyle.Fill;
            pnlEdit.Controls.Add(flEdit);
            // The list is added before the right-docked button column; WinForms docks the
            // later-added control first, so the column takes its width and the filling list gets
            // the rest.
            pnlEdit.Controls.Add(pnlButtons);
            AssignmentsControl.Dock = DockStyle.Fill;
            AssignmentsControl.Visible = false;
            Controls.Add(pnlEdit);
            Controls.Add(AssignmentsControl);
        }

        public PanelFunction CurrentFunction
        {
            get { return _currentFunction; }
            set
            {
                _currentFunction = value;
                // The assignments control receives the same function on every set, so the two
                // cannot disagree.
                AssignmentsControl.CurrentFunction = value;
            }
        }

        /// <summary>The name of the entry being edited.</summary>
        public string CurrentName { get; set; }

        private void OnAction(Action action)
        {
            if (action == Action.Up) Functions.ScrollUp(flEdit, true);
            if (action == Action.Down) Functions.ScrollDown(flEdit, true);
            // Up and Down scroll the list before the event fires, and a null CurrentName is sent
            // as an empty string.
            EditPanelAction?.Invoke(action, CurrentName ?? "");
        }
    }
}
