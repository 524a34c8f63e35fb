/*
 * Edits one integer property of a format element chosen by a ScreenPanelElements selector. The
 * constructor shows the current value and label and logs the request. OK or Return parses the
 * text, writes it to the selected property, hands the element to parentPanel.setElement and then
 * navigates back. The touch numpad, shown only in touch mode and without dot or minus keys,
 * forwards its output as keystrokes.
 */
using System;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels
{
    internal partial class SetNumericContentPanel : SubPanel
    {
        private readonly ParameterForms.FormatEditor.Subclasses.FormatElement element;
        /// <summary>
        /// Defaults to X_Position; only the full constructor replaces it with the caller's
        /// selector.
        /// </summary>
        private readonly ScreenPanelElements screenPanelElement = ScreenPanelElements.X_Position;

        private readonly NewElementPanel parentPanel;
        private int ValueToChange;

        public SetNumericContentPanel()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            this.InitializeComponent();
        }

        public SetNumericContentPanel(ac.NGLibrary.PrinterDriver driver, FormController formController, 
            NewElementPanel parentPanel, ParameterForms.FormatEditor.Subclasses.FormatElement element, 
            string ValueName,  int ValueToChange, ScreenPanelElements elementType) : 
            base(driver, formController)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            this.InitializeComponent();
            
            this.parentPanel = parentPanel;
            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;

            this.touchNumPad.SetColor();
            this.labValueName.Text = ValueName;
            this.ValueToChange = ValueToChange;
            // The "000" format pads to at least three digits, e.g. 5 gives "005", 42 gives "042",
            // 1234 stays "1234".
            this.txtContent.Text = ValueToChange.ToString("000");
            this.txtContent.SelectAll();
            this.screenPanelElement = elementType;
            this.element = element;

            this.SetTranslation();

            // Reads element.Name and the printer name, so element must be non-null and the base
            // must have set FormController.
            ac.Controls.LogManager.GetInstance().AppendLogEntry("Set Value: " + element.Name + ": " + ValueName + " (" + ValueToChange.ToString() + ")",
                "AppLog",
                this.FormController.Printer.PrinterName,
                true);
        }

        public override void SetTranslation()
        {
            this.PanelTitle = ac.aControl.NGResources.NGResource.StrContent;
        }

        public void setCurrentName(string sName)
        {
            this.txtContent.Text = sName;
            this.txtContent.SelectAll();
        }

        private void ChangeName_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.txtContent.Focus();
                this.txtContent.SelectAll();
            }
        }

        private void txtName_Click(object sender, EventArgs e)
        {
            this.txtContent.SelectAll();
        }

        private void cmdLoadFormat_Click(object sender, EventArgs e)
        {
            int value = 0;
            // A failed parse leaves value at 0, so empty text, "12a" or a number beyond int range
            // apply 0, while "007" applies 7.
            int.TryParse(this.txtContent.Text, out value);

            ac.Controls.LogManager.GetInstance().AppendLogEntry("Value applied: " + this.txtContent.Text,
                "AppLog",
                this.FormController.Printer.PrinterName,
                true);

            // Y_Position writes VerticalDistance, FontSize writes SizeFactor and BarcodeHeight
            // writes Height. LineWidth needs the element to be a BarcodeElement, or the cast
            // throws InvalidCastException. For any other selector no property changes, but the
            // element is still returned and the panel navigates back.
            switch (this.screenPanelElement)
            {
                case ScreenPanelElements.X_Position:
                    element.X = value;
                    break;
                case ScreenPanelElements.Y_Position:
                    element.VerticalDistance = value;
                    break;
                case ScreenPanelElements.FontSize:
                    element.SizeFactor = value;
                    break;
                case ScreenPanelElements.LineWidth:
                    ((ParameterForms.FormatEditor.Subclasses.BarcodeElement)element).LineWidth = value;
                    break;
                case ScreenPanelElements.BarcodeHeight:
                    element.Height = value;
                    break;
            }
            // The parent receives the updated element before the move-back event leaves this
            // panel.
            this.parentPanel.setElement(element);
            this.RaiseMoveBackEvent();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // Load, click and visibility handlers focus txtContent, so it is the focused control
            // while the numpad is used.
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void SetNumericContentPanel_Load(object sender, EventArgs e)
        {
            this.txtContent.Focus();
            this.txtContent.SelectAll();

            touchNumPad.Visible = Program.Touch;
        }

        private void txtContent_Click(object sender, EventArgs e)
        {
            this.txtContent.Focus();
            this.txtContent.SelectAll();
        }

        private void txtContent_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the value exactly like the OK button.
            if (e.KeyCode == Keys.Return) cmdLoadFormat_Click(this, null);
        }
    }
}
