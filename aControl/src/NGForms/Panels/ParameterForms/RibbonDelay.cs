/*
 * Shows and sets the printer driver's ribbon delay in milliseconds. On load, the text box is
 * filled from PrinterDriver.RibbonDelay, and the touch numpad is shown only in touch mode. Numpad
 * input is typed into the text box as keystrokes. Applying, by button or Return key, writes the
 * text to the driver, reads the value back and logs it. The read-back value is compared with the
 * entered text: outside demo mode a mismatch shows an error and puts the read-back value in the
 * box, otherwise a confirmation is shown.
 */
using System;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using TorviNor.Buttons;
using Control = System.Windows.Forms.Control;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class RibbonDelay : SubPanel
    {
        private Label label1;
        private TouchNumPad touchNumPad;
        private FlexButton cmdApply;
        private MaskedTextBox txtRibbonDelay;
        private Label label2;
        private System.ComponentModel.IContainer components = null;
        public RibbonDelay()
        {
            InitializeComponent();
        }
        public RibbonDelay(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            ScaleControls(this.touchNumPad);
            SetTranslation();
        }
        public override void SetTranslation()
        {
            this.PanelTitle = ac.aControl.NGResources.NGResource.StrRibbonDelay;
            this.label1.Text = ac.aControl.NGResources.NGResource.StrRibbonDelay;
            this.cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrApply;
            // The unit label is fixed and not taken from the resources.
            this.label2.Text = "ms";
        }
        private void RibbonDelayPanel_Load(object sender, EventArgs e)
        {
            this.txtRibbonDelay.Text = this.PrinterDriver.RibbonDelay;
            this.txtRibbonDelay.Focus();
            this.txtRibbonDelay.SelectAll();
            // Program.Touch decides whether the numpad is visible at all.
            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;

            this.touchNumPad.SetColor();
        }
        private void txtRibbonDelay_Click(object sender, EventArgs e)
        {
            txtRibbonDelay.SelectAll();
        }
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The text box must have focus first, so that SendKeys types the numpad output into
            // it.
            this.txtRibbonDelay.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }
        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            cmdApply.Enabled = false;
            try
            {
                string curVal = this.PrinterDriver.RibbonDelay;
                string dstVal = this.PrinterDriver.RibbonDelay;
                PrinterDriver.RibbonDelay = txtRibbonDelay.Text;

                // Reading back after the setter yields the value the driver actually holds, which
                // may differ from the text entered.
                curVal = this.PrinterDriver.RibbonDelay;
                ac.Controls.LogManager.GetInstance().AppendLogEntry("setRibbonDelay " + dstVal + " -> " + curVal, "AppLog", this.FormController.Printer.PrinterName, true);

                // Both sides are zero-padded to at least two characters, so "5" entered and "05"
                // read back both become "05" and count as equal. Longer values are compared
                // unchanged. In demo mode any result counts as accepted.
                if (txtRibbonDelay.Text.PadLeft(2, '0') != curVal.PadLeft(2, '0') &&
                       !this.PrinterDriver.IsDemoMode)
                {
                    ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                    // The box then shows what the driver holds; for example, a read-back of "7"
                    // appears as "07".
                    txtRibbonDelay.Text = curVal.PadLeft(2, '0');
                    txtRibbonDelay.Text = curVal.PadLeft(2, '0');
                }
                else
                {
                    ShowMsgValueAssumed();
                }
                // An empty mask removes any input restriction on the text box.
                txtRibbonDelay.Mask = "";
                txtRibbonDelay.Focus();
                txtRibbonDelay.SelectAll();
            }
            catch (Exception ex)
            {
                // Exceptions are only logged. Execution continues below, so the button is
                // re-enabled either way.
                Logger.Log(ex, "", this);
            }
            cmdApply.Enabled = true;
            Cursor.Current = Cursor.Current;
        }
        private void txtRibbonDelay_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender and event arguments are not read by cmdApply_Click, so null is passed for
            // both.
            if(e.KeyCode == Keys.Return) this.cmdApply_Click(null, null);
        }

        #region Vom Windows Form-Designer generierter Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonDelay));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtRibbonDelay = new System.Windows.Forms.MaskedTextBox();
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
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ac.Controls.ViewMode.NormalMode;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtRibbonDelay
            // 
            resources.ApplyResources(this.txtRibbonDelay, "txtRibbonDelay");
            this.txtRibbonDelay.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtRibbonDelay.Name = "txtRibbonDelay";
            this.txtRibbonDelay.Click += new System.EventHandler(this.txtRibbonDelay_Click);
            this.txtRibbonDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRibbonDelay_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // RibbonDelay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRibbonDelay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "RibbonDelay";
            this.PanelTitle = "Druckverzögerung";
            this.Load += new System.EventHandler(this.RibbonDelayPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
