/*
 * Lists the driver's variables and opens a VariableInput screen for the selected one, either
 * singly or as a walk over all of them. The walk is state kept in _isShowingAll and _count:
 * ShowAllVariables starts it, and each ShowNext call opens the next item until the list runs out.
 * VariableInput is handed this panel when it is created. Finish runs the group sync check, raises
 * the move-back event and may step the printer screen back.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// The variables of the loaded format, each edited on VariableInput; "change all" walks through
    /// them one after the other (as VariablePanelGlobal does for the global variables), and when the
    /// walk ends VariableInput finishes the format.
    /// </summary>
    public class VariablePanel : SubPanel
    {
        private readonly Label labTitle = new Label();
        private readonly ListBox lstVariables = new ListBox();
        private readonly Label labValue = new Label();
        private readonly FlexButton cmdChange = new FlexButton();
        private readonly FlexButton cmdChangeAll = new FlexButton();
        private readonly FlexButton cmdFinish = new FlexButton();
        /// <summary>
        /// Index of the next variable the walk opens; it is reset to 0 when a walk starts or ends.
        /// </summary>
        private int _count;
        /// <summary>
        /// True only while a change-all walk is running; a single change clears it, so ShowNext
        /// then stops.
        /// </summary>
        private bool _isShowingAll;

        public VariablePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            lstVariables.SetBounds(20, 60, 550, 260);
            lstVariables.Font = new Font("Microsoft Sans Serif", 14.25F);
            // Shows the selected variable's value, or clears the label when the item is not a
            // PrinterVariable.
            lstVariables.SelectedIndexChanged += (s, e) =>
                labValue.Text = (lstVariables.SelectedItem as PrinterVariable)?.Value;
            labValue.SetBounds(20, 330, 550, 30);
            cmdChange.SetBounds(20, 450, 170, 60);
            cmdChangeAll.SetBounds(200, 450, 170, 60);
            cmdFinish.SetBounds(380, 450, 170, 60);
            cmdChange.Click += (s, e) =>
            {
                _isShowingAll = false;
                ChangeSelectedVariable();
            };
            cmdChangeAll.Click += (s, e) => ShowAllVariables();
            cmdFinish.Click += (s, e) =>
            {
                PrinterGroupCheck.SyncCheck(FormController, true, false);
                RaiseMoveBackEvent();
                // The screen steps back only when the caller has set GoBack.
                if (GoBack) FormController.Form.GoBack();
            };
            Controls.AddRange(new Control[] { labTitle, lstVariables, labValue, cmdChange, cmdChangeAll, cmdFinish });
            RefreshVariableList();
            SetTranslation();
        }

        /// <summary>Whether Finish also steps the printer screen back.</summary>
        public bool GoBack { get; set; }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrFormatvariable;
            labTitle.Text = NGResource.StrFormatvariable;
            cmdChange.ControlText = NGResource.StrChange;
            cmdChangeAll.ControlText = NGResource.StrChangeAll;
            cmdFinish.ControlText = NGResource.StrFinish;
        }

        public void RefreshVariableList()
        {
            // Keeps the selection across a refresh: an index still in range is restored, otherwise
            // the first item is selected. For example, index 5 with three variables left becomes
            // 0.
            int selected = lstVariables.SelectedIndex;
            lstVariables.Items.Clear();
            if (PrinterDriver?.Variables != null) lstVariables.Items.AddRange(PrinterDriver.Variables);
            if (lstVariables.Items.Count > 0)
                lstVariables.SelectedIndex = selected >= 0 && selected < lstVariables.Items.Count ? selected : 0;
        }

        public void ShowAllVariables()
        {
            _isShowingAll = true;
            _count = 0;
            ShowNext();
        }

        /// <summary>
        /// Opens the next variable of the walk and returns true; past the last one (or outside a
        /// walk) ends the walk and returns false.
        /// </summary>
        public bool ShowNext()
        {
            // With three variables, for example, the calls open indexes 0, 1 and 2, and the fourth
            // call finds _count at 3 and ends the walk.
            if (_isShowingAll && _count < lstVariables.Items.Count)
            {
                lstVariables.SelectedIndex = _count++;
                ChangeSelectedVariable();
                return true;
            }
            // Resetting here ends the walk both when it has run out and when no walk was active.
            _isShowingAll = false;
            _count = 0;
            return false;
        }

        private void ChangeSelectedVariable()
        {
            // Nothing is opened when the list is empty.
            if (lstVariables.SelectedIndex == -1) return;
            VariableInput vi = new VariableInput(PrinterDriver, FormController, this);
            vi.ShowDialog(lstVariables.SelectedItem as PrinterVariable);
            // The input screen is filled with the variable first and then shown as the current
            // screen.
            FormController.SetFormScreen(vi, false);
        }
    }
}
