/*
 * Lets the user edit one name and hand it to the owning EditorPanel. The OK button and the Return
 * key both run cmdLoadFormat_Click, which passes the text box content to parentPanel.setFormatName
 * and then writes an application log entry. Load, visibility and click handlers focus the text box
 * and select all of it, so typing replaces the old name.
 */
using System;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels
{
    internal partial class ChangeName : SubPanel
    {
        /// <summary>
        /// Receives the edited name; only the full constructor sets it, so the parameterless
        /// constructor leaves it null.
        /// </summary>
        private readonly EditorPanel parentPanel;

        public ChangeName()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            this.InitializeComponent();

            // The on-screen keyboard appears only in touch mode; its background is matched to the
            // panel before SetColor runs.
            this.touchKeyboard1.Visible = Program.Touch;
            this.touchKeyboard1.BackColor = this.BackColor;
            this.touchKeyboard1.SetColor();
        }

        public ChangeName(ac.NGLibrary.PrinterDriver driver, FormController formController, EditorPanel parentPanel) :
            base(driver, formController)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            this.InitializeComponent();

            this.SetTranslation();
            this.touchKeyboard1.Visible = Program.Touch;

            this.parentPanel = parentPanel;
            // The panel may not be shown yet here, so Load and VisibleChanged repeat the focus and
            // selection later.
            this.txtName.SelectAll();
            this.txtName.Focus();
        }

        public override void SetTranslation()
        {
            this.PanelTitle = ac.aControl.NGResources.NGResource.StrFormatName;
            this.cmdLoadFormat.Text = ac.aControl.NGResources.NGResource.StrOK;
            this.label2.Text = ac.aControl.NGResources.NGResource.StrFormatName;
            this.label1.Text = ac.aControl.NGResources.NGResource.StrFormatNameInfo;
        }

        /// <summary>
        /// Preloads the current name fully selected, so the first keystroke overwrites it.
        /// </summary>
        public void setCurrentName(string sName)
        {
            this.txtName.Text = sName;
            this.txtName.SelectAll();
        }

        private void ChangeName_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.txtName.Focus();
                this.txtName.SelectAll();
            }
        }

        private void txtName_Click(object sender, EventArgs e)
        {
            this.txtName.SelectAll();
        }

        private void cmdLoadFormat_Click(object sender, EventArgs e)
        {
            this.parentPanel.setFormatName(this.txtName.Text);
            // Logged after the parent has taken the new name, tagged with the current printer's
            // name.
            ac.Controls.LogManager.GetInstance().AppendLogEntry("Name changed to: " + this.txtName.Text, "AppLog", this.FormController.Printer.PrinterName, true);
        }

        private void ChangeName_Load(object sender, EventArgs e)
        {
            this.txtName.Focus();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Return takes the same path as OK; the handler ignores both arguments, so null event
            // args are passed.
            if (e.KeyCode == Keys.Return) cmdLoadFormat_Click(this, null);
        }
    }
}
