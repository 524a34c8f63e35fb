/*
 * Shows and changes the printer's print-buffer mode through PrinterDriver.PrinterBuffer, where "0"
 * means activated and any other value means deactivated. The Load handler reads the current mode
 * into the label and selects the matching button. The Enable and Disable buttons act as a pair in
 * which only one is selected at a time. Apply turns that selection into "0" or "1", writes it to
 * the driver, reads the value back to refresh the label, and shows the value-accepted message.
 */
using System;
using System.Windows.Forms;

using ac.aControl.NGForms.Panels;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Print Buffer
    /// </summary>
    public partial class PrintBufferPanel : SubPanel
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PrintBufferPanel"/>-Klasse.
        /// </summary>
        public PrintBufferPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PrintBufferPanel"/>-Klasse.
        /// </summary>
        public PrintBufferPanel(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // Only this constructor sets up translated texts; the parameterless one keeps the
            // designer's German texts.
            InitializeComponent();

            this.cmdEnable.UseMouseOver = false;
            this.cmdDisable.UseMouseOver = false;

            SetTranslation();
        }

        /// <summary>
        /// setzen der übersetzten Texte
        /// </summary>
        public override void SetTranslation()
        {
            // Line breaks in the resource text become spaces, so the title and heading show on one
            // line.
            PanelTitle = NGResources.NGResource.StrPrintBuffer.Replace("\n", " ");
            this.label1.Text = NGResources.NGResource.StrPrintBuffer.Replace("\n", " ");
            this.cmdApply.ControlText = NGResources.NGResource.StrApply;
            // %1 and %2 in the template are replaced with the activated and deactivated words, so
            // the hint names the same words as the two buttons.
            this.labInfo.Text = NGResources.NGResource.StrChooseBetween.Replace("%1", NGResources.NGResource.StrActivated).Replace("%2", NGResources.NGResource.StrDeactivated);

            this.label2.Text = NGResources.NGResource.StrSelected;
            this.cmdEnable.ControlText = NGResources.NGResource.StrActivated;
            this.cmdDisable.ControlText = NGResources.NGResource.StrDeactivated;
        }

        private void PrintBufferPanel_Load(object sender, EventArgs e)
        {
            // A switch on a null string falls into default, so a missing value shows as
            // deactivated, just like "1" or any other non-"0" text.
            string mode = PrinterDriver.PrinterBuffer;
            switch (mode)
            {
                case "0":
                    this.labMode.Text = NGResources.NGResource.StrActivated;
                    this.cmdEnable.IsSelected = true;
                    this.cmdDisable.IsSelected = false; ;
                    break;
                default:
                    this.labMode.Text = NGResources.NGResource.StrDeactivated;
                    this.cmdDisable.IsSelected = true;
                    this.cmdEnable.IsSelected = false; ;
                    break;
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            this.cmdApply.Enabled = false;
            // "0" is the default, so the mode is "1" only when Disable is the selected button.
            string mode = "0";

            if (cmdDisable.IsSelected)
                mode = "1";

            // The history entry is added before PrinterBuffer is assigned, so at that call the
            // driver still holds the previous mode.
            ac.aControl.Classes.HelpWrappers.HardwareHistoryManager.getInstance().addHistoryEntry(FormController.Printer, PrinterDriver);
            PrinterDriver.PrinterBuffer = mode;
      
            // The label is set from the value read back from the driver, not from the local mode,
            // so it shows what the driver reports after the write.
            string mode1 = PrinterDriver.PrinterBuffer;
            switch (mode1)
            {
                case "0":
                    this.labMode.Text = NGResources.NGResource.StrActivated;
                    break;
                default:
                    this.labMode.Text = NGResources.NGResource.StrDeactivated;
                    break;
            }
            ShowMsgValueAssumed();
            this.cmdApply.Enabled = true;
        }

        private void cmdEnable_Click(object sender, EventArgs e)
        {
            // Clearing the other button first keeps exactly one of the pair selected, which is
            // what cmdApply_Click relies on.
            this.cmdDisable.IsSelected = false;
            this.cmdEnable.IsSelected = true;
        }

        private void cmdDisable_Click(object sender, EventArgs e)
        {
            this.cmdEnable.IsSelected = false;
            this.cmdDisable.IsSelected = true;
        }
    }
}
