using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class DiagnosePanel : SubPanel
    {
        /// <summary>
        /// Passes no driver to the base and skips SetTranslation, so the designer's built-in texts
        /// stay.
        /// </summary>
        public DiagnosePanel()
        {
            InitializeComponent();
        }

        public DiagnosePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the buttons are null until it runs.
            SetTranslation();
        }

        #region TRANSLATION

        public override void SetTranslation()
        {
            this.PanelTitle = NGResources.NGResource.StrDiagnose;
            label1.Text = NGResources.NGResource.StrDiagnose;
            cmdInhibit.ControlText = NGResources.NGResource.StrInhibit;
            cmdError.ControlText = NGResources.NGResource.StrError;
            cmdHeadVoltage.ControlText = NGResources.NGResource.StrHeadVoltage;
            cmdLedError.ControlText = NGResources.NGResource.StrErrorLED;
            cmdLedGreen.ControlText = NGResources.NGResource.StrGreenLED;
            cmdHeadUp.ControlText = NGResources.NGResource.StrHeadUp;
            cmdHeadForward.ControlText = NGResources.NGResource.StrHeadFor;
            cmdHeadBack.ControlText = NGResources.NGResource.StrHeadRev;
            cmdHeadDown.ControlText = NGResources.NGResource.StrHeadDown;
            cmdFolie.ControlText = NGResources.NGResource.StrFoil;
            cmdHomesensor.ControlText = NGResources.NGResource.StrHomesensor;
        }

        #endregion TRANSLATION

        #region EVENTS

        /// <summary>
        /// Taking focus on load lets Enter fire when the panel is first shown, not only after the
        /// user taps into it.
        /// </summary>
        private void DiagnosePanel_Load(object sender, EventArgs e)
        {
            this.Focus();
            this.Select();
        }

        /// <summary>
        /// Each click sends one fixed command, and this panel keeps no on/off state, so repeated
        /// clicks send the same command.
        /// </summary>
        private void cmdInhibit_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.Inhibit_dark);
        }

        private void cmdError_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.Error_light);
        }

        /// <summary>
        /// Brackets the reading between MechanismInitialPosition and Diagnose_end, the same pair
        /// the Enter and Leave handlers send, so the head ends in the state Leave leaves it in. A
        /// null retVal concatenates as empty, showing just "V".
        /// </summary>
        private void cmdHeadVoltage_Click(object sender, EventArgs e)
        {
            // put head in inital state
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.MechanismInitialPosition);

            // call diagnostics
            string retVal = PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.HeadVoltage_Equipment);

            // show voltage in a message box
            ac.aControl.MessageBoxes.InfoMessage.ShowMessage(NGResources.NGResource.StrHeadVoltage + ": " + retVal + "V");

            // put head in default state
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.Diagnose_end);
        }

        private void cmdLedError_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.LED_light_error);
        }

        private void cmdLedGreen_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.LED_light_green);
        }

        /// <summary>
        /// Moves are not undone here. The head stays put until the voltage test, Enter or Leave
        /// sends a reset.
        /// </summary>
        private void cmdHeadUp_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.MoveHeadUp);
        }

        private void cmdHeadForward_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.MoveHead2Forward);
        }

        private void cmdHeadBack_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.MoveHead2Backward);
        }

        private void cmdHeadDown_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.MoveHeadDown);
        }

        private void cmdFolie_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.Musterdruck);
        }

        private void cmdHomesensor_Click(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.HomesensorTest);
        }

        /// <summary>
        /// Sends the same command the voltage test sends before it reads, so the panel starts from
        /// the mechanism's initial position whatever an earlier visit left.
        /// </summary>
        private void DiagnosePanel_Enter(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.MechanismInitialPosition);
        }

        /// <summary>
        /// Sends the same command the voltage test ends with, ending the diagnostics.
        /// </summary>
        private void DiagnosePanel_Leave(object sender, EventArgs e)
        {
            PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.Diagnose_end);
        }

        #endregion EVENTS
    }
}
