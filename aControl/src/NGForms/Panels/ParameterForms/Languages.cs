/*
 * Lets the user pick a language from a list of language buttons. On load, the application form
 * fills the flow layout panel with those buttons. Each button's press event is then routed to a
 * handler that asks the form controller for a panel of this same type and brings the form to the
 * front. The up and down buttons scroll that same flow layout panel. Only the driver-taking
 * constructor sets the translated title.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ac.aControl;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Ermöglicht das Einstellen der gewünschten Sprache.
    /// </summary>
    public partial class Languages : SubPanel
    {
        private FlowLayoutPanel flLanguage;
        private Panel pnlButtons;
        private SplitContainer scButtons;
        public TorviNor.Buttons.FlexButton cmdUp;
        public TorviNor.Buttons.FlexButton cmdDown;
        private Panel pnlHideScrollbars;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Skips SetTranslation, so PanelTitle keeps the value set in InitializeComponent.
        /// </summary>
        public Languages()
        {
            InitializeComponent();
        }
        public Languages(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            SetTranslation();
        }

        public override void SetTranslation()
        {
            this.PanelTitle = ac.aControl.NGResources.NGResource.StrLanguage;
        }

        private void Language_Load(object sender, EventArgs e)
        {
            InitializeButtons();
        }

        private void InitializeButtons()
        {
            // Must run before the loop below, because the loop only wires up buttons that
            // ShowLanguages has already placed in flLanguage.
            ac.aControl.ApplicationForm.DefInstance.ShowLanguages(this.flLanguage);

            foreach (object o in this.flLanguage.Controls)
            {
                // Controls that are not LanguageButton instances are skipped.
                ac.aControl.UserControls.LanguageButton langButton = o as ac.aControl.UserControls.LanguageButton;
                if (langButton != null)
                {
                    // Removing the handler before adding it leaves exactly one subscription per
                    // button, even if Load runs again over the same buttons. Removing a delegate
                    // that was never attached does nothing.
                    langButton.OnUserPressedLangId -=
                              new ac.aControl.UserControls.LanguageButton.DelegateOnUserPressedLangId(oLanguageButton_OnUserPressedLangID);

                    langButton.OnUserPressedLangId +=
                              new ac.aControl.UserControls.LanguageButton.DelegateOnUserPressedLangId(oLanguageButton_OnUserPressedLangID);
                }
            }
        }
        private void oLanguageButton_OnUserPressedLangID(string langid, FlowLayoutPanel panel)
        {
            // The language id and the panel passed to the handler are not used here.
            this.FormController.GetPanel(this.GetType(), PrinterDriver, this.FormController, true);
            this.FormController.BringFormToFront(true);

        }



        private void cmdUp_Click(object sender, EventArgs e)
        {
            ac.aControl.Functions.ScrollUp(this.flLanguage, true);
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            ac.aControl.Functions.ScrollDown(this.flLanguage, true);
        }


    }
}
