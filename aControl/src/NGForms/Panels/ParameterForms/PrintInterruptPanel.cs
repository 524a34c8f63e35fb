/*
 * Shows a printer driver's PrintInterrupt setting as two mutually exclusive buttons and writes the
 * choice back when Apply is clicked. On load, InitializeButtons reads the driver value and selects
 * a button. The Active and Inactive clicks only change the selection. cmdApply_Click turns the
 * selection into the stored string, records history, writes the driver and re-reads it. A stored
 * "0" counts as Active.
 */
using System;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.Controls;
using ac.aControl.Classes.HelpWrappers;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class PrintInterruptPanel : SubPanel
    {
        public PrintInterruptPanel()
        {
            InitializeComponent();
        }

        public PrintInterruptPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the localized texts replace the designer
            // defaults.
            SetTranslation();
        }

        override public void SetTranslation()
        {
            PanelTitle = aControl.NGResources.NGResource.StrPrintInterrupt;
            this.label1.Text = aControl.NGResources.NGResource.StrPrintInterrupt;
            this.cmdApply.ControlText = aControl.NGResources.NGResource.StrApply;
            // Fills the %1 and %2 placeholders with the localized names of the two options.
            this.labInfo.Text = aControl.NGResources.NGResource.StrChooseBetween
                .Replace("%1", aControl.NGResources.NGResource.StrActive)
                .Replace("%2", aControl.NGResources.NGResource.StrInactive);
            this.label2.Text = aControl.NGResources.NGResource.StrSelected;
            this.cmdActive.ControlText = aControl.NGResources.NGResource.StrActive;
            this.cmdInactive.ControlText = aControl.NGResources.NGResource.StrInactive;
        }

        private void SendErrorPanel_Load(object sender, EventArgs e)
        {
            InitializeButtons();
        }

        /// <summary>
        /// Init-Method for Buttons
        /// </summary>
        private void InitializeButtons()
        {
            string PrintInterrupt = this.PrinterDriver.PrintInterrupt;
            this.cmdActive.IsSelectable = true;
            this.cmdInactive.IsSelectable = true;
            // Only the exact string "0" shows Active; any other value, including empty, shows
            // Inactive.
            if (PrintInterrupt != "0")
            {
                this.labMode.Text = aControl.NGResources.NGResource.StrInactive;
                this.cmdInactive.IsSelected = true;
                this.cmdActive.IsSelected = false;
            }
            else
            {
                this.labMode.Text = aControl.NGResources.NGResource.StrActive;
                this.cmdInactive.IsSelected = false;
                this.cmdActive.IsSelected = true;
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            this.cmdApply.Enabled = false;
            // Inverse of the read mapping: a selected Active stores "0", otherwise "1".
            string strPrintInterrupt = "1";
            if (this.cmdActive.IsSelected) { strPrintInterrupt = "0"; }
            // The history entry is taken before the driver value is overwritten.
            HardwareHistoryManager.getInstance().addHistoryEntry(FormController.Printer, this.PrinterDriver);
            this.PrinterDriver.PrintInterrupt = strPrintInterrupt;
            ShowMsgValueAssumed();
            // Re-reads the driver so the label and selection show the value just stored.
            InitializeButtons();
            this.cmdApply.Enabled = true;
        }

        /// <summary>
        /// true selects Inactive and false selects Active; the driver is not changed until Apply.
        /// </summary>
        public void SetPrintInterrupt(bool bPrintInterrupt)
        {
            if (bPrintInterrupt == false)
            {
                this.cmdInactive.IsSelected = false;
                this.cmdActive.IsSelected = true;
            }
            else
            {
                this.cmdInactive.IsSelected = true;
                this.cmdActive.IsSelected = false;
            }
        }

        private void cmdActive_Click(object sender, EventArgs e)
        {
            SetPrintInterrupt(false);
        }

        private void cmdInactive_Click(object sender, EventArgs e)
        {
            SetPrintInterrupt(true);
        }


    }
}
