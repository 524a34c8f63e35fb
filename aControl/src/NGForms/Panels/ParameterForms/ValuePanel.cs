using System;
using System.Drawing;
using System.Windows.Forms;
using ac.Controls;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The form the single-value parameter screens share: it shows one driver value, takes a new one
    /// on the touch number pad, range-checks it with CheckValue, writes it to the printer and reads it
    /// back. Each screen names its title, its value and its range.
    /// </summary>
    public abstract class ValuePanel : SubPanel
    {
        protected readonly Label labTitle = new Label();
        protected readonly Label labUnit = new Label();
        protected readonly TextBox txtValue = new TextBox();
        protected readonly TouchNumPad touchNumPad = new TouchNumPad();
        protected readonly FlexButton cmdApply = new FlexButton();

        protected ValuePanel()
        {
            Build();
        }

        protected ValuePanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            Build();
        }

        protected abstract string Title { get; }
        /// <summary>The driver value this screen edits.</summary>
        protected abstract string Value { get; set; }
        protected virtual int Min => 0;
        protected virtual int Max => 9999;

        private void Build()
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            labTitle.ForeColor = SystemColors.ActiveCaptionText;
            txtValue.SetBounds(20, 60, 200, 30);
            labUnit.SetBounds(230, 60, 120, 30);
            labUnit.BackColor = Color.Transparent;
            touchNumPad.SetBounds(20, 100, 300, 400);
            touchNumPad.ShowDot = false;
            touchNumPad.ShowMinus = false;
            touchNumPad.OnTouchPadEnter += output =>
            {
                txtValue.Select();
                TouchKeyboard.SendKeys(output);
            };
            cmdApply.SetBounds(360, 440, 200, 60);
            cmdApply.Click += (s, e) => Apply(txtValue.Text);
            txtValue.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Apply(txtValue.Text); };
            Controls.AddRange(new Control[] { labTitle, txtValue, labUnit, touchNumPad, cmdApply });
            Load += (s, e) =>
            {
                if (PrinterDriver != null) txtValue.Text = Value;
                touchNumPad.Visible = Program.Touch;
                touchNumPad.BackColor = BackColor;
                touchNumPad.SetColor();
                txtValue.Focus();
                txtValue.SelectAll();
            };
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = Title;
            labTitle.Text = Title;
            cmdApply.ControlText = NGResource.StrApply;
        }

        /// <summary>
        /// Writes the text when CheckValue accepts it and reads the value back from the printer.
        /// Returns whether the printer now holds it; a refused or not taken value shows the old one again.
        /// </summary>
        public bool Apply(string text)
        {
            Cursor.Current = Cursors.WaitCursor;
            cmdApply.Enabled = false;
            bool taken = false;
            try
            {
                string oldValue = Value;
                if (CheckValue(text, Min, Max))
                {
                    Value = text.Trim();
                    string newValue = Value;
                    LogManager.GetInstance().AppendLogEntry("set" + GetType().Name + " " + oldValue + " -> " + newValue,
                        "AppLog", FormController?.Printer?.PrinterName, true);
                    taken = PrinterDriver.Val(newValue) == PrinterDriver.Val(text);
                    txtValue.Text = newValue;
                    if (taken) ShowMsgValueAssumed();
                    else ShowMsgErrorParameter();
                }
                else txtValue.Text = oldValue;
                txtValue.Focus();
                txtValue.SelectAll();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            cmdApply.Enabled = true;
            Cursor.Current = Cursors.Default;
            return taken;
        }
    }
}
