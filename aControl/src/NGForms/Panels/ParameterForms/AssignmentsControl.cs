using ac.Controls;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PanelFunction = ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels.EditPanel.PanelFunction;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class AssignmentsControl : UserControl
    {
        // Wird benötigt um die PasswordInfo herauszufinden das gerade ein- oder ausgeschaltet wird.
        // Anhand der PasswordInfo wird entschieden ob die Childs sich ändern oder der Parent.
        readonly SortedList _controls;
        strucPasswordInfo _currentPwInfo = new strucPasswordInfo();

        FlowLayoutPanel _flowLayoutPanelActive;

        /// <summary>
        /// Starts false, so the first select-all click clears every enabled function; each click
        /// then flips it.
        /// </summary>
        bool _selectAll;
        PanelFunction _currentFunction;
        Password.strucUser _selectedUser = new Password.strucUser();

        /// <summary>
        /// Its Name tags the export rows AllFunctions writes; SelectRole sets it before saving.
        /// </summary>
        Password.strucRole _role = new Password.strucRole();
    }
}
