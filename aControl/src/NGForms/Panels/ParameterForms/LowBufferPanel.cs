/*
 * Shows and edits the printer driver's low-buffer warning flag as a pair of Active/Inactive
 * buttons. On load, InitializeButtons reads PrinterDriver.LowBufferWarning, sets the mode label
 * and selects the matching button. Clicking Active or Inactive only moves the selection through
 * SetLowBuffer, and nothing is stored until Apply. Apply adds a history entry, writes whether
 * Active is selected, confirms, and then re-reads the driver to refresh the display.
 */
using System;
using System.Windows.Forms;

using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGForms.Panels;
using ac.NGLibrary;
using ac.Controls;

using ac.aControl.Classes.Config;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class LowBufferPanel : SubPanel
    {
        public LowBufferPanel()
        {
            InitializeComponent();
        }


        public LowBufferPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            // Replaces the designer's fixed texts with localized strings; the parameterless
            // constructor skips this step.
            this.SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrLowBuffer;

            label1.Text = NGResource.StrLowBuffer;
            cmdApply.ControlText = NGResource.StrApply;
            // The template's %1 and %2 placeholders become the localized Active and Inactive
            // words.
            labInfo.Text = NGResource.StrChooseBetween.Replace("%1", NGResource.StrActive).Replace("%2", NGResource.StrInactive);
            label2.Text = NGResource.StrSelected;
            cmdActive.ControlText = NGResource.StrActive;
            cmdInactive.ControlText = NGResource.StrInactive;
        }

        private void SendErrorPanel_Load(object sender, EventArgs e)
        {
            this.InitializeButtons();
        }

        private void InitializeButtons()
        {
            bool bLowBufferWarning = PrinterDriver.LowBufferWarning;

            cmdActive.IsSelectable = true;
            cmdInactive.IsSelectable = true;

            if ( bLowBufferWarning == false)
            {
                labMode.Text = NGResource.StrInactive;
                cmdInactive.IsSelected = true;
                cmdActive.IsSelected = false;
            }
            else
            {
                labMode.Text = NGResource.StrActive;
                cmdInactive.IsSelected = false;
                cmdActive.IsSelected = true;
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;

            // The history entry is added before the new value is written to the driver.
            HardwareHistoryManager.getInstance().addHistoryEntry(this.FormController.Printer, this.PrinterDriver);

            // The stored value comes from the button selection, not from labMode.
            PrinterDriver.LowBufferWarning = cmdActive.IsSelected;
            this.ShowMsgValueAssumed();

            // Re-reading the driver makes labMode and the buttons show the value now held by the
            // driver.
            this.InitializeButtons();

            cmdApply.Enabled = true;
        }

        /// <summary>
        /// The argument is the inverse of the selection: false selects Active and true selects
        /// Inactive, so cmdActive_Click passes false.
        /// </summary>
        public void SetLowBuffer(bool bLowBuffer)
        {
            if (bLowBuffer == false)
            {
                cmdInactive.IsSelected = false;
                cmdActive.IsSelected = true;
            }
            else
            {
                cmdInactive.IsSelected = true;
                cmdActive.IsSelected = false;
            }
        }
        private void cmdActive_Click(object sender, EventArgs e)
        {
            this.SetLowBuffer(false);
        }

        private void cmdInactive_Click(object sender, EventArgs e)
        {
            this.SetLowBuffer(true);
        }
    }
}
