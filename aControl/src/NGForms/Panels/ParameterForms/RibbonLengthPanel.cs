/*
 * Fills the text box with the driver's ribbon length when the panel loads. The user then edits it
 * by keyboard or, on touch systems, with an on-screen num pad that types into the box. Apply, by
 * button or by the Return key, runs one handler that checks the value, writes it, logs it and
 * compares the read-back. Every path through that handler ends by restoring the text selection and
 * re-enabling the button.
 */
using TorviNor.Others;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Panel for editing the ribbon length. The value is range-checked, written to the driver,
    /// logged, and then read back to confirm the printer took it.
    /// </summary>
    public class RibbonLengthPanel : SubPanel
    {
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtRibbonLength;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        public RibbonLengthPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent has to run first, because ScaleControls and SetTranslation work on
        /// controls that it creates.
        /// </summary>
        public RibbonLengthPanel(NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            SubPanel.ScaleControls(this.touchNumPad);
            SetTranslation();
        }
        /// <summary>
        /// Replaces the designer's fixed German texts with the resource strings, for the title, the
        /// label and the Apply button.
        /// </summary>
        public override void SetTranslation()
        {
            PanelTitle = NGResources.NGResource.StrRibbonLength;
            label1.Text = NGResources.NGResource.StrRibbonLength;
            cmdApply.ControlText = NGResources.NGResource.StrApply;
        }
        private void RibbonLengthPanel_Load(object sender, EventArgs e)
        {
            // Shows the driver value as three digits: "25" becomes "0025" and then "025".
            txtRibbonLength.Text = PrinterDriver.RibbonLength.PadLeft(4, '0').Substring(1);
            txtRibbonLength.Focus();
            txtRibbonLength.SelectAll();

            // The num pad appears only when Program.Touch is set. It takes the panel's back color
            // so that it blends in.
            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;
            touchNumPad.SetColor();
        }

        private void txtRibbonLength_Click(object sender, EventArgs e)
        {
            this.txtRibbonLength.SelectAll();
        }
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // Focus must move to the text box first, because the num pad's keys are sent as
            // keystrokes to whichever control has focus.
            this.txtRibbonLength.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the driver is written and read. It is re-enabled
            // only after the text box has been refreshed.
            this.cmdApply.Enabled = false;
            string val = "";
            // Holds the current driver value, so the reject branch can put it back into the box.
            val = PrinterDriver.RibbonLength;
            // Accepted range is 1 to RibbonMaxLength. Outside it, the box is reset to the current
            // driver value.
            if (this.CheckValue(txtRibbonLength.Text, 1, PrinterDriver.RibbonMaxLength))
            {
                // Captured before writing so the log entry shows both the old and the new value.
                string oldVal = PrinterDriver.RibbonLength;
                PrinterDriver.RibbonLength = txtRibbonLength.Text;
                // Read back from the driver so the log and the check below use the value actually
                // applied, not the typed one.
                val = PrinterDriver.RibbonLength;

                ac.Controls.LogManager.GetInstance().AppendLogEntry("RibbonLength " + oldVal + " -> " + val, "AppLog", this.FormController.Printer.PrinterName, true);
                // Both sides are padded to four digits, so "25" and "0025" compare equal. Any
                // other difference means the driver kept another value.
                if (txtRibbonLength.Text.PadLeft(4, '0') != val.PadLeft(4, '0'))
                {
                    aControl.MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorParameter);
                    // For example, if the user typed "30" but the driver kept "25", the box now
                    // shows "0025". That is four digits, whereas the load handler shows three.
                    txtRibbonLength.Text = val.PadLeft(4, '0');
                }
                else
                {
                    this.ShowMsgValueAssumed();
                }
            }
            else
                txtRibbonLength.Text = val.PadLeft(4, '0');
            // An empty Mask makes the MaskedTextBox accept any text, the same as a plain text box.
            this.txtRibbonLength.Mask = "";
            this.txtRibbonLength.Focus();
            this.txtRibbonLength.SelectAll();
            this.cmdApply.Enabled = true;
        }

        private void txtRibbonLength_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the value like the button does. The handler is called with null
            // arguments, so it must not use sender or e.
            if (e.KeyCode == Keys.Return)
                this.cmdApply_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The controls themselves are released
            // through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from the form's resources. It also wires the num pad's enter event,
        /// the Apply click, the text box's click and key-down handlers, and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonLengthPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtRibbonLength = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // touchNumPad
            // 
            resources.ApplyResources(this.touchNumPad, "touchNumPad");
            this.touchNumPad.BackColor = System.Drawing.Color.Transparent;
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonText = "Übernehmen";
            this.cmdApply.CanGetFocus = true;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = System.Guid.Empty;
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = System.Guid.Empty;
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = default(ac.Controls.ViewMode);
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtRibbonLength
            // 
            resources.ApplyResources(this.txtRibbonLength, "txtRibbonLength");
            this.txtRibbonLength.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtRibbonLength.Name = "txtRibbonLength";
            this.txtRibbonLength.Click += new System.EventHandler(this.txtRibbonLength_Click);
            this.txtRibbonLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRibbonLength_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // RibbonLengthPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRibbonLength);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "RibbonLengthPanel";
            this.PanelTitle = "Farbbandlänge";
            this.Load += new System.EventHandler(this.RibbonLengthPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
