/*
 * Switches the driver's encoder use on or off with two mutually exclusive selectable buttons. On
 * load, the driver's EncoderUse value sets the buttons and the mode label. The Active and Inactive
 * buttons only change the selection, and nothing reaches the driver until Apply writes whether
 * Active is selected and then rereads the driver to refresh the display.
 */
using System;
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class EncoderUsePanel : SubPanel
    {

        public EncoderUsePanel()
        {
            InitializeComponent();
        }

        public EncoderUsePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets texts on the controls created
            // there.
            SetTranslation();
        }

        public sealed override void SetTranslation()
        {
            PanelTitle = NGResource.StrEncoder;
            label1.Text = NGResource.StrEncoder;
            cmdApply.ControlText = NGResource.StrApply;
            // The %1 and %2 placeholders receive the Active and Inactive texts.
            labInfo.Text =
                NGResource.StrChooseBetween.Replace("%1", NGResource.StrActive)
                    .Replace("%2", NGResource.StrInactive);
            label2.Text = NGResource.StrSelected;
            cmdActive.ControlText = NGResource.StrActive;
            cmdInactive.ControlText = NGResource.StrInactive;

        }

        private void SendErrorPanel_Load(object sender, EventArgs e)
        {

            // Buttons initialisieren
            InitializeButtons();
        }

        /// <summary>
        /// The mode label shows the value stored in the driver, not the pending choice, since only
        /// this method sets it.
        /// </summary>
        private void InitializeButtons()
        {
            // Setze die Buttons und Textelemente des Fensters auf Grundwert
            cmdActive.IsSelectable = true;
            cmdInactive.IsSelectable = true;

            if (PrinterDriver.EncoderUse)
            {
                labMode.Text = NGResource.StrActive;
                cmdInactive.IsSelected = false;
                cmdActive.IsSelected = true;
            }
            else
            {
                labMode.Text = NGResource.StrInactive;
                cmdInactive.IsSelected = true;
                cmdActive.IsSelected = false;
            }

        }

        //Übernahme der gewählten Encoder-Einstellung
        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;
            // The value is true only when Active is selected; Inactive gives false.
            PrinterDriver.EncoderUse = cmdActive.IsSelected;
            ShowMsgValueAssumed();
            // Rereading the driver makes the label and buttons reflect what was actually stored.
            InitializeButtons();
            cmdApply.Enabled = true;
        }

        /// <summary>
        /// Leaves exactly one button selected and changes neither the driver nor the mode label.
        /// </summary>
        public void SetEncoderUse(bool bUseEncoder)
        {
            if (bUseEncoder)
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
            SetEncoderUse(true);
        }

        private void cmdInactive_Click(object sender, EventArgs e)
        {
            SetEncoderUse(false);
        }
    }
}
