/*
 * Edits one global variable inside its parent panel. ShowDialog copies the variable's value and
 * format variable into the text boxes, plus its name when edit mode is on. Continue, the Enter key
 * in the value box and Cancel all go through GoBack, which passes either the entries or the
 * variable's unchanged value and format variable to the parent's HideGlobalVariableInput.
 * ShowDialog must therefore run before any button is used.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.NGResources;
using ac.NGLibrary;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Edits one global variable of GlobalVariablePanel: its value, in edit mode its name, and the
    /// format variable it fills (as VariablePanelGlobalInput does for the printer's global
    /// variables). Continue and cancel hand the entries back through HideGlobalVariableInput.
    /// </summary>
    internal class GlobalVariableInput : UserControl
    {
        private readonly GlobalVariablePanel parent;
        /// <summary>
        /// Set by ShowDialog; GoBack reads its old values when the edit is cancelled.
        /// </summary>
        private PrinterVariable ovar;
        private readonly Label lblName = new Label();
        private readonly TextBox txtInput = new TextBox();
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtFormatVariable = new TextBox();
        internal readonly FlexButton cmdContinue = new FlexButton();
        internal readonly FlexButton btnCancel = new FlexButton();

        public GlobalVariableInput(GlobalVariablePanel parent)
        {
            this.parent = parent;
            BackColor = Color.FromArgb(160, 160, 160);
            lblName.SetBounds(20, 20, 550, 30);
            txtInput.SetBounds(20, 60, 550, 30);
            txtName.SetBounds(20, 100, 550, 30);
            txtFormatVariable.SetBounds(20, 140, 550, 30);
            // Stays hidden until ShowDialog is called in edit mode; nothing here hides it again.
            txtName.Visible = false;
            cmdContinue.SetBounds(190, 200, 180, 60);
            btnCancel.SetBounds(390, 200, 180, 60);
            cmdContinue.ControlText = NGResource.StrContinue;
            btnCancel.ControlText = NGResource.StrCancel;
            cmdContinue.Click += (s, e) => GoBack(false);
            btnCancel.Click += (s, e) => GoBack(true);
            // Enter in the value box does the same as Continue.
            txtInput.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) GoBack(false); };
            Controls.AddRange(new Control[] { lblName, txtInput, txtName, txtFormatVariable, cmdContinue, btnCancel });
        }

        /// <summary>Fills the fields from the variable; the parent shows this control.</summary>
        public void ShowDialog(PrinterVariable variable, bool bEditMode)
        {
            ovar = variable;
            txtInput.Text = variable.Value;
            txtFormatVariable.Text = variable.Formatvariable;
            if (bEditMode)
            {
                txtName.Text = variable.Name;
                txtName.Visible = true;
            }
            // Uses the prompt when it is not empty, otherwise the name; an empty prompt with the
            // name "Lot" shows "Lot".
            lblName.Text = variable.Prompt != "" ? variable.Prompt : variable.Name;
        }

        internal void GoBack(bool Cancel)
        {
            // Cancelling hands back the variable's own value and format variable with an empty
            // name, so the parent gets nothing that was typed.
            if (Cancel)
                parent.HideGlobalVariableInput(this, ovar.Value, "", ovar.Formatvariable);
            else
                parent.HideGlobalVariableInput(this, txtInput.Text, txtName.Text, txtFormatVariable.Text);
        }
    }
}
