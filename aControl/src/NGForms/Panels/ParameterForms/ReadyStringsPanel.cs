/*
 * Lets the user switch each of the printer's ready strings on or off. One check box is built per
 * ReadyStringStates value, labelled with its enum name and tagged with the value; Apply writes
 * every box's state to the driver, checked or not, and then shows the value-assumed message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Which ready strings the printer sends: one check box per PrinterDriver.ReadyStringStates
    /// value, written with SetReadyStringsEnabled on apply.
    /// </summary>
    public class ReadyStringsPanel : SubPanel
    {
        private readonly Label labTitle = new Label();
        private readonly FlowLayoutPanel flStates = new FlowLayoutPanel();
        private readonly FlexButton cmdApply = new FlexButton();

        public ReadyStringsPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            flStates.SetBounds(20, 60, 550, 380);
            flStates.FlowDirection = FlowDirection.TopDown;
            // Enum.GetValues yields every value, so a value added to ReadyStringStates gets a box
            // with no other change; the boxes start unchecked.
            foreach (PrinterDriver.ReadyStringStates state in Enum.GetValues(typeof(PrinterDriver.ReadyStringStates)))
                flStates.Controls.Add(new CheckBox { Text = state.ToString(), Tag = state, AutoSize = true });
            cmdApply.SetBounds(370, 450, 200, 60);
            cmdApply.Click += (s, e) =>
            {
                // Every box is sent, not only the changed ones, and the cast back from Tag relies
                // on each control in flStates being a check box tagged with a state.
                foreach (CheckBox box in flStates.Controls)
                    PrinterDriver.SetReadyStringsEnabled((PrinterDriver.ReadyStringStates)box.Tag, box.Checked);
                ShowMsgValueAssumed();
            };
            Controls.AddRange(new Control[] { labTitle, flStates, cmdApply });
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrReadyStrings;
            labTitle.Text = NGResource.StrReadyStrings;
            cmdApply.ControlText = NGResource.StrApply;
        }
    }
}
