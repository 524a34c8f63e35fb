/*
 * Edits one format element's content, prompt and name, copying them back into the element only
 * when OK is pressed or Return is hit in the content box. The constructor fills the controls from
 * the element and sets up the fixed/variable button pair; each button deselects the other and
 * enables or disables the prompt and name boxes. Every content change and every toggle click
 * reapplies an input mask. For barcode elements with an ID from 0 to 3, the mask demands a fixed
 * number of digits, and the OK handler checks that length again before saving.
 */
using ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.Subclasses;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using TorviNor.Others;
using System;
using System.Windows.Forms;
using TorviNor.Buttons;


namespace ac.aControl.NGForms.Panels
{
    internal partial class SetContentPanel : SubPanel
    {
        /// <summary>
        /// The element being edited; its fields are overwritten only in cmdLoadFormat_Click, after
        /// the length check passes.
        /// </summary>
        private readonly FormatElement element;
        private readonly NewElementPanel parentPanel;
        private MaskedTextBox txtContent;
        private System.ComponentModel.IContainer components = null;
        private Label labTitleContent;
        private TorviNor.Buttons.FlexButton cmdLoadFormat;
        private TouchKeyboard touchKeyboard1;
        private Label labTitlePrompt;
        private TextBox txtPrompt;
        private TorviNor.Buttons.FlexButton cmdFixedContent;
        private TorviNor.Buttons.FlexButton cmdVarContent;
        private Label labName;
        private TextBox txtName;

        public SetContentPanel()
        {
            InitializeComponent();
        }

        public SetContentPanel(PrinterDriver driver, FormController formController, NewElementPanel parentPanel, ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.Subclasses.FormatElement element)
            : base(driver, formController)
        {
            InitializeComponent();
            this.parentPanel = parentPanel;
            this.element = element;
            // IsVariable decides which button starts selected and whether prompt and name can be
            // edited; a fixed element still shows its prompt and name, just disabled.
            if (element.IsVariable)
            {
                txtPrompt.Enabled = txtName.Enabled = cmdVarContent.IsSelected = true;
                cmdFixedContent.IsSelected = false;
            }
            else
            {
                txtPrompt.Enabled = txtName.Enabled = cmdVarContent.IsSelected = false;
                cmdFixedContent.IsSelected = true;
            }
            txtPrompt.Text = element.Prompt;
            txtName.Text = element.Name;
            // Assigning Text raises txtContent_TextChanged, so CheckMask already runs here with
            // the element set above.
            txtContent.Text = element.Content;
            txtContent.Focus();
            SetTranslation();
            // The on-screen keyboard is shown only when Program.Touch is set, and takes the
            // panel's background colour.
            touchKeyboard1.Visible = Program.Touch;
            touchKeyboard1.BackColor = this.BackColor;
            touchKeyboard1.SetColor();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrContent;
            cmdFixedContent.ControlText = NGResource.StrcmdFixedContent;
            cmdVarContent.ControlText = NGResource.StrcmdVarContent;
            labTitlePrompt.Text = NGResource.StrlabTitlePrompt;
            labTitleContent.Text = NGResource.StrlabTitleContent;
            labName.Text = NGResource.StrName;
        }

        private void SetContentPanel_Load(object sender, EventArgs e)
        {
            txtContent.Focus();
            txtContent.Select();
        }

        public void setCurrentName(string sName)
        {
            this.txtContent.Text = sName;
            this.txtContent.SelectAll();
        }

        /// <summary>
        /// Each time the panel becomes visible, the content is focused and fully selected so typing
        /// replaces it.
        /// </summary>
        private void ChangeName_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.txtContent.Focus();
                this.txtContent.SelectAll();
            }
        }

        private void cmdLoadFormat_Click(object sender, EventArgs e)
        {

            // Stays 0 when the content may be saved; otherwise it holds the length the barcode ID
            // requires. Example: ID 1 with 11 characters gives 12, so the warning ends in ": 12"
            // and nothing is saved.
            int strlenattention = 0;
            if (element is BarcodeElement)
            {
                BarcodeElement barcode = (BarcodeElement)element;
                if (element.ID == 0) if (txtContent.Text.Length != 7) strlenattention = 7;
                if (element.ID == 1) if (txtContent.Text.Length != 12) strlenattention = 12;
                if (element.ID == 2) if (txtContent.Text.Length != 11) strlenattention = 11;
                if (element.ID == 3) if (txtContent.Text.Length != 6) strlenattention = 6;
            }
           
            if(strlenattention==0)
            {
                // The element is updated and logged, handed to parentPanel.setElement, and only
                // then does RaiseMoveBackEvent leave the panel.
                element.IsVariable = cmdVarContent.IsSelected;
                element.Content = txtContent.Text;
                element.Prompt = txtPrompt.Text;
                element.Name = txtName.Text;
                LogManager.GetInstance().AppendLogEntry("Values set: IsVariable=" + cmdVarContent.IsSelected.ToString() + " Content=" + element.Content + " Prompt=" + element.Prompt + " Name=" + element.Name, "AppLog", FormController.Printer.PrinterName, true);
                parentPanel.setElement(element);
                RaiseMoveBackEvent();
            }
            else
            {
                ac.aControl.MessageBoxes.WarningMessage.ShowMessage(NGResource.StrMinLength + ": " + strlenattention.ToString());
            }
        }

        private void cmdFixedContent_Click(object sender, EventArgs e)
        {
            cmdVarContent.IsSelected = false;
            txtName.Enabled = txtPrompt.Enabled = false;
            // Switching to fixed content clears the text, while switching to variable content
            // keeps it.
            txtContent.Text = "";
            txtContent.Select();
            txtContent.Focus();
            CheckMask();
        }

        private void cmdVarContent_Click(object sender, EventArgs e)
        {
            cmdFixedContent.IsSelected = false;
            txtName.Enabled = txtPrompt.Enabled = true;
            txtName.Focus();
            txtName.Select();
            CheckMask();
        }

        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            // The caret is moved to the end after every change, so the next keystroke appends.
            CheckMask();
            if (txtContent.Text.Length > 0) txtContent.SelectionStart = txtContent.Text.Length;
        }

        void CheckMask()
        {
            if (element is BarcodeElement)
            {
                BarcodeElement barcode = (BarcodeElement)element;
                if (element.ID == 0) txtContent.Mask = "0000000";
                else if (element.ID == 1) txtContent.Mask = "000000000000";
                else if (element.ID == 2) txtContent.Mask = "00000000000";
                else if (element.ID == 3) txtContent.Mask = "000000";
                else txtContent.Mask = "";

            }
            else
            {
                txtContent.Mask = "";
            }
            // Content longer than the mask is wiped; for example, 8 characters under the 7-digit
            // mask for ID 0 become empty. Non-barcode elements and IDs outside 0 to 3 get an empty
            // mask and are never cleared here.
            if (txtContent.Mask.Length > 0 && txtContent.Text.Length > txtContent.Mask.Length) txtContent.Text = "";

        }

        private void txtName_Click(object sender, EventArgs e)
        {
            txtName.SelectAll();
        }

        private void txtContent_KeyDown(object sender, KeyEventArgs e)
        {
            // Return acts like the OK button; the handler ignores its EventArgs, so passing null
            // is harmless.
            if (e.KeyCode == Keys.Return) cmdLoadFormat_Click(this, null);
        }
    }
}
