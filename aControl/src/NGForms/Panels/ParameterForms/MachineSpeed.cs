/*
 * Lets an operator view and change the printer's maximum production speed. On load the text box is
 * filled from PrinterDriver.MachineSpeed, and input arrives from the keyboard or, in touch mode,
 * from the numeric keypad as simulated keystrokes. Apply, or Enter in the box, checks the text
 * with CheckValue against bounds 0 and 5000, writes it to the driver, reads it back, logs the
 * change and reports success or mismatch. The driver property is the only printer state shared
 * between load and apply.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.Classes;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using TorviNor.Buttons;
using TorviNor.Others;

#endregion

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Panel for the machine's maximum production speed; the value is written to the printer and
    /// read back to confirm it was accepted.
    /// </summary>
    public class MachineSpeed : SubPanel
    {
        private Label label1;
        private TouchNumPad touchNumPad;
        private FlexButton cmdApply;
        private MaskedTextBox txtMachineSpeed;
        private Label label2;

        private IContainer components = null;

        public MachineSpeed()
            : base()
        {
            // This constructor only builds the controls; it sets no driver and applies no
            // translation.
            InitializeComponent();
        }

        public MachineSpeed(PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            // Must run before ScaleControls and SetTranslation, which use the controls it creates.
            InitializeComponent();
            // Only the numeric keypad is rescaled here; the other controls keep their designer
            // sizes.
            SubPanel.ScaleControls(touchNumPad);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            // Page status bar
            PanelTitle = NGResource.StrMaxProdSpeed;
            label1.Text = NGResource.StrMaxProdSpeed;
            cmdApply.ControlText = NGResource.StrApply;
            // The unit text is fixed and not taken from the resources.
            label2.Text = "mm/s";
        }

        private void MachineSpeedPanel_Load(object sender, EventArgs e)
        {
            // Focus and SelectAll make the first typed digit replace the whole loaded value.
            txtMachineSpeed.Text = PrinterDriver.MachineSpeed;
            txtMachineSpeed.Focus();
            txtMachineSpeed.SelectAll();
            // The keypad is shown only in touch mode.
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = this.BackColor;
            touchNumPad.SetColor();
        }

        private void txtMachineSpeed_Click(object sender, EventArgs e)
        {
            txtMachineSpeed.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The keypad's output goes out as keystrokes, so the box must hold focus before they
            // are sent.
            txtMachineSpeed.Select();
            TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // The button stays disabled from here until the end of the handler.
            cmdApply.Enabled = false;
            // Captured before validation so that rejected input restores the previous printer
            // value.
            string oldMachineSpeed = PrinterDriver.MachineSpeed;

            // Out-of-range input never reaches the printer; the box reverts to the old value
            // instead.
            if (CheckValue(txtMachineSpeed.Text, 0, 5000))
            {
                // This value is used only for the log entry.
                string curMachineSpeed = PrinterDriver.MachineSpeed;
                PrinterDriver.MachineSpeed = txtMachineSpeed.Text;
                // Read back after writing; the comparison below uses this value to decide whether
                // the printer took the new speed.
                var ms = PrinterDriver.MachineSpeed;

                // The log records the read-back value, not the typed text, so a rejected write
                // shows up as, e.g., "setMachineSpeed 800 -> 800".
                LogManager.GetInstance().AppendLogEntry("setMachineSpeed " + curMachineSpeed + " -> " + ms, "AppLog", this.FormController.Printer.PrinterName, true);

                // Both sides are left-padded to four digits, so "800" and "0800" compare equal.
                if (txtMachineSpeed.Text.PadLeft(4, '0') != ms.PadLeft(4, '0'))
                {
                    // Example: typing "1200" while the printer reads back "1000" gives "1200"
                    // against "1000". The error is shown and the box then displays "1000".
                    ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                    // On mismatch the box shows the value the printer actually holds.
                    txtMachineSpeed.Text = ms.PadLeft(4, '0');
                }
                else
                {
                    ShowMsgValueAssumed();
                }
            }
            else
            {
                // Example: an old value of "800" is shown as "0800".
                txtMachineSpeed.Text = oldMachineSpeed.PadLeft(4, '0');
            }
            // An empty mask removes input masking from the box for later edits.
            txtMachineSpeed.Mask = "";
            txtMachineSpeed.Focus();
            txtMachineSpeed.SelectAll();
            // Re-enabled on both the accepted and the rejected path.
            cmdApply.Enabled = true;
        }

        private void txtMachineSpeed_KeyDown(object sender, KeyEventArgs e)
        {
            // The null sender and arguments are fine because cmdApply_Click does not read them.
            if (e.KeyCode == Keys.Return)
            {
                // Enter applies the value just as the button does.
                cmdApply_Click(null, null);
            }
        }

        private void txtMachineSpeed_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers components never having been assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - don't modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineSpeed));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtMachineSpeed = new System.Windows.Forms.MaskedTextBox();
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
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Category = null;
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
            this.cmdApply.ViewMode = ac.Controls.ViewMode.Currency;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtMachineSpeed
            // 
            resources.ApplyResources(this.txtMachineSpeed, "txtMachineSpeed");
            this.txtMachineSpeed.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtMachineSpeed.Name = "txtMachineSpeed";
            this.txtMachineSpeed.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtMachineSpeed_MaskInputRejected);
            this.txtMachineSpeed.Click += new System.EventHandler(this.txtMachineSpeed_Click);
            this.txtMachineSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMachineSpeed_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // MachineSpeed
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMachineSpeed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "MachineSpeed";
            this.PanelTitle = "Druckverzögerung";
            this.Load += new System.EventHandler(this.MachineSpeedPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
