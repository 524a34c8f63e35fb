using System;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Description résumée de HardwareSetupPanel.
    /// </summary>
    public partial class HardwareSetupPanel : SubPanel
	{
        #region EssaiTabService

        /// <summary>
        /// Runs the access check before anything else, so an operator without access never reaches
        /// the series test or the confirmation prompt.
        /// </summary>
        private void cmdResetMaintenance_Click(object sender, System.EventArgs e)
        {
            // On test si le user a bien accès à cette fonction
            if (Password.CheckPassword(cmdResetMaintenance) == false) return;

            // The reset is only offered on NG and APC series printers. With no controller, no
            // printer or another series, the click does nothing and shows no message.
            if (FormController != null && FormController.Printer != null &&
                (FormController.Printer.PrinterSeries == aControl.Classes.PrinterObject.Printer.TYPE_NG_Series || FormController.Printer.PrinterSeries == aControl.Classes.PrinterObject.Printer.TYPE_APC_Series))
            {
                string msgBoody = ac.aControl.NGResources.NGResource.StrResetRibbonLength + "?";
                if (ShowYesNoMsg(msgBoody) == true)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The reset is requested only after the operator answers yes.
                    PrinterDriver.ResetPrintKm = "RESET";
                    // Resetting the ribbon value
                    
                    ShowMsgValueAssumed();
                }
            }
        }
        #endregion

        private void cmdOffFormat_Click(object sender, System.EventArgs e)
        {
            // On test si le user a bien accès à cette fonction
            if (Password.CheckPassword(cmdOffFormat) == false) return;
            // Lancement de la page du gestion des formats de hors gabarit
            if (FormController != null) FormController.SetFormScreen(new aControl.NGForms.Panels.ProgramPanels.OffFormatsPanel(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// As with the off-size formats screen, the panel opens only after the access check passes
        /// and while a form controller exists.
        /// </summary>
        private void cmdPreheater_Click(object sender, System.EventArgs e)
        {
            if (Password.CheckPassword(cmdPreheater) == false) return;

            if (FormController != null) FormController.SetFormScreen(new aControl.NGForms.Panels.ParameterForms.PreheaterPanel(PrinterDriver, FormController), false);
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose. The base class is
            // disposed in every case.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
