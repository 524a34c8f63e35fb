/*
 * Lets the operator edit the driver's hysteresis scale factor, which the driver holds as a string,
 * through a masked text box or an on-screen num pad. Load copies the driver's string into the box,
 * and the Apply button or the Enter key runs cmdApply_Click. That method checks the range 0 to
 * 255, writes the text, reads it back, logs before and after, and compares the values padded to 3
 * digits. A mismatch shows an error and puts the driver's value into the box, and a match shows
 * the value-assumed message. No wait message, handler removal or SuppressStop is involved here.
 */
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Edits the hysteresis scale factor, which must be 0 to 255; writes it to the driver, then
    /// reads it back to check the printer kept it.
    /// </summary>
    public class HysteresisPanel : SubPanel
    {
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtHysteresisScaleFactor;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only and passes no driver or controller to the base class, although
        /// Load and Apply read PrinterDriver and FormController.
        /// </summary>
        public HysteresisPanel()
        {
            InitializeComponent();
        }

        public HysteresisPanel(PrinterDriver driver, FormController formController)
          : base(driver, formController)
        {
            this.InitializeComponent();
            ScaleControls(this.touchNumPad);
            this.SetTranslation();
            // The box is still empty at this point; Load fills it and selects it again.
            this.txtHysteresisScaleFactor.SelectAll();
        }

        /// <summary>
        /// Sets the title, label and apply button text from NGResource, and is called from the
        /// driver constructor.
        /// </summary>
        public override void SetTranslation()
        {
            this.PanelTitle = NGResource.StrHysteresisScaleFactor;
            this.label1.Text = NGResource.StrHysteresisScaleFactor;
            this.cmdApply.ControlText = NGResource.StrApply;
        }

        private void HysteresisPanel_Load(object sender, EventArgs e)
        {
            // The driver holds this value as a string, so it is shown as is, without padding.
            this.txtHysteresisScaleFactor.Text = this.PrinterDriver.HysteresisScaleFactor;

            this.txtHysteresisScaleFactor.Focus();
            this.txtHysteresisScaleFactor.SelectAll();

            // The num pad is shown only in touch mode and takes on the panel's background colour.
            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;
            this.touchNumPad.SetColor();
        }

        /// <summary>
        /// Selecting everything on click lets new digits overwrite the old value.
        /// </summary>
        private void txtHysteresisScaleFactor_Click(object sender, EventArgs e)
        {
            this.txtHysteresisScaleFactor.SelectAll();
        }

        /// <summary>
        /// Selecting the text box first makes the keys sent by the num pad land in it.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            this.txtHysteresisScaleFactor.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // Disabled while applying; it is enabled again at the end, whichever branch runs.
            this.cmdApply.Enabled = false;

            // Kept for the rejected-input branch, which puts this value back into the box.
            string oldValue = this.PrinterDriver.HysteresisScaleFactor;

            // Only text inside 0 to 255 reaches the driver; anything else leaves the driver
            // untouched.
            if (CheckValue(this.txtHysteresisScaleFactor.Text, 0, 255))
            {
                // The value before the write, kept for the log line.
                string hysteresisScaleFactor = this.PrinterDriver.HysteresisScaleFactor;
                // The text is written exactly as typed, for example "7" rather than "007".
                this.PrinterDriver.HysteresisScaleFactor = this.txtHysteresisScaleFactor.Text;

                // From here oldValue holds the value read back after the write, not the previous
                // one.
                oldValue = this.PrinterDriver.HysteresisScaleFactor;

                // Produces a log line such as "setHysteresisScaleFactor 5 -> 7", with the second
                // value being the one read back.
                ac.Controls.LogManager.GetInstance().AppendLogEntry("setHysteresisScaleFactor " + hysteresisScaleFactor + " -> " + oldValue, "AppLog", this.FormController.Printer.PrinterName, true);

                // Both sides are padded to 3 digits so that, for example, "7" and "007" count as
                // equal.
                if (this.txtHysteresisScaleFactor.Text.PadLeft(3, '0') != oldValue.PadLeft(3, '0'))
                {
                    ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);

                    // On a mismatch the box shows what the driver now reports.
                    this.txtHysteresisScaleFactor.Text = oldValue.PadLeft(3, '0');
                }
                else
                {
                    this.ShowMsgValueAssumed();
                }
            }
            else
            {
                // Rejected input is replaced by the driver's current value, for example "5"
                // becomes "005".
                this.txtHysteresisScaleFactor.Text = oldValue.PadLeft(3, '0');
            }

            // An empty Mask leaves the padded text set above unconstrained.
            this.txtHysteresisScaleFactor.Mask = "";
            this.txtHysteresisScaleFactor.Focus();
            this.txtHysteresisScaleFactor.SelectAll();
            this.cmdApply.Enabled = true;
        }

        private void txtHysteresisScaleFactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter calls the handler directly, bypassing the button's Enabled state; the handler
            // ignores its arguments.
            if (e.KeyCode == Keys.Return)
                this.cmdApply_Click(null, null);
        }

        /// <summary>
        /// Disposes the designer container before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the num pad hides dot and minus so only digits are entered, and the
        /// click, key-down, apply and load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HysteresisPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtHysteresisScaleFactor = new System.Windows.Forms.MaskedTextBox();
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
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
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
            this.cmdApply.ViewMode = ac.Controls.ViewMode.Normal;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtHysteresisScaleFactor
            // 
            resources.ApplyResources(this.txtHysteresisScaleFactor, "txtHysteresisScaleFactor");
            this.txtHysteresisScaleFactor.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtHysteresisScaleFactor.Name = "txtHysteresisScaleFactor";
            this.txtHysteresisScaleFactor.Click += new System.EventHandler(this.txtHysteresisScaleFactor_Click);
            this.txtHysteresisScaleFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHysteresisScaleFactor_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // HysteresisPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHysteresisScaleFactor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "HysteresisPanel";
            this.PanelTitle = "Max. Druckbildlänge";
            this.Load += new System.EventHandler(this.HysteresisPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
