/*
 * Lets the operator edit the printer driver's format length through a masked text box or an
 * on-screen num pad. Load fills the box from the driver, and the Apply button or the Enter key
 * runs cmdApply_Click. That method shows a wait message, removes the FormController handlers and
 * sets SuppressStop. It then checks the text against 1 and the driver's maximum and, on the series
 * that prompt, writes the value and reloads the format once the operator confirms. Finally it
 * logs, compares the text with the driver's value, and either confirms or shows an error and
 * resets the box. The parameterless constructor only builds the controls, while the other also
 * hands the driver and controller to SubPanel and applies the translated texts.
 */
using ac.aControl.Classes;
using ac.aControl.Classes.PrinterObject;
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
    /// Edits the format length, from 1 up to the driver's MaxFormatLength. On series other than
    /// APC, NG and LORVENEX it asks before leaving print mode.
    /// </summary>
    public class FormatLengthPanel : SubPanel
    {
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtFormatLength;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only and passes no driver or controller to the base class, although
        /// Load and Apply read PrinterDriver and FormController.
        /// </summary>
        public FormatLengthPanel()
        {
            InitializeComponent();
        }

        public FormatLengthPanel(PrinterDriver driver, FormController formController)
          : base(driver, formController)
        {
            this.InitializeComponent();
            ScaleControls(this.touchNumPad);
            this.SetTranslation();
        }

        /// <summary>
        /// Called from the driver constructor, so the title, label and button text come from
        /// NGResource before the panel is shown.
        /// </summary>
        public override void SetTranslation()
        {
            this.PanelTitle = NGResource.StrFormatLength;
            this.label1.Text = NGResource.StrFormatLength;
            this.cmdApply.ControlText = NGResource.StrApply;
        }

        private void FormatLengthPanel_Load(object sender, EventArgs e)
        {
            // Shown as the last 3 digits of a 4-digit pad, for example 42 becomes "0042" and then
            // "042".
            this.txtFormatLength.Text = this.PrinterDriver.FormatLength.ToString().PadLeft(4, '0').Substring(1);

            this.txtFormatLength.Focus();
            this.txtFormatLength.SelectAll();
            // The num pad appears only when Program.Touch is set, and it takes the panel's
            // background colour before SetColor runs.
            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;
            this.touchNumPad.SetColor();
        }

        /// <summary>
        /// Selecting the whole content makes the next typed digits replace the old value.
        /// </summary>
        private void txtFormatLength_Click(object sender, EventArgs e)
        {
            this.txtFormatLength.SelectAll();
        }

        /// <summary>
        /// Selecting the text box first makes the keys sent by the num pad land in it.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            this.txtFormatLength.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait message paint before the printer calls block the UI thread.
            WaitMessage message = new WaitMessage(NGResource.StrPleaseWait, false, null);
            message.Show();
            message.Refresh();
            message.TopMost = true;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            // Handlers stay removed and SuppressStop stays set until the end. Every exit must
            // restore both, close the message, reset the cursor and enable the button again.
            this.FormController.RemoveHandlers(null);
            this.PrinterDriver.SuppressStop = true;

            this.cmdApply.Enabled = false;

            // Kept so that rejected input can be replaced by the length that was current when the
            // click started.
            int oldValue = this.PrinterDriver.FormatLength;

            // The upper bound comes from the driver, parsed with Functions.Val.
            int value = Functions.Val(this.PrinterDriver.MaxFormatLength);

            // Bounds are 1 and the parsed maximum, and nothing is written, logged or compared
            // outside this branch.
            if (CheckValue(this.txtFormatLength.Text, 1, value))
            {
                // Value before any write, used as the left side of the log line.
                int formatLength = this.PrinterDriver.FormatLength;

                Printer printer = FormController.Printer;

                // Only these other series get the prompt, and there the value is written and the
                // format reloaded only after the operator answers Yes.
                if (printer.PrinterSeries != Printer.TYPE_APC_Series && printer.PrinterSeries != Printer.TYPE_NG_Series && printer.PrinterSeries != Printer.TYPE_LORVENEX_Series)
                {
                    YesNoMessage yesNoMessage = new YesNoMessage(NGResource.MsgLeavePrintMode, "", "", "");

                    if (yesNoMessage.ShowDialog() == DialogResult.Yes)
                    {
                        this.PrinterDriver.FormatLength = Functions.Val(this.txtFormatLength.Text);
                        // Read back after the write, so the check below compares against what the
                        // driver accepted.
                        oldValue = this.PrinterDriver.FormatLength;
                        PrinterDriver.ReloadAktFormat();
                    }
                    else
                    {
                        // This early return must undo the same state as the end of the method.
                        PrinterDriver.SuppressStop = false;
                        this.FormController.AddHandlers(null);
                        message.Close();
                        Cursor.Current = Cursors.Default;
                        this.cmdApply.Enabled = true;
                        return;
                    }
                }

                // Logs, for example, "FormatLength 42 -> 50"; on prompting series the right side
                // is the read-back value, otherwise it is the value read at the start of the
                // click.
                ac.Controls.LogManager.GetInstance().AppendLogEntry("FormatLength " + formatLength.ToString() + " -> " + oldValue.ToString(), "AppLog", this.FormController.Printer.PrinterName, true);

                // Padding both sides to 4 digits makes "042" match 42 ("0042").
                if (this.txtFormatLength.Text.PadLeft(4, '0') != oldValue.ToString().PadLeft(4, '0'))
                {
                    ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);

                    // The box shows what the driver reports, for example 50 becomes "0050".
                    this.txtFormatLength.Text = oldValue.ToString().PadLeft(4, '0');
                }
                else
                {
                    // Only text that matches the driver's value reaches the confirmation.
                    this.ShowMsgValueAssumed();
                }
            }
            else
            {
                // Rejected input is replaced by the current length padded to 4 digits, for example
                // 42 becomes "0042".
                this.txtFormatLength.Text = oldValue.ToString().PadLeft(4, '0');
            }

            // An empty Mask lets the box take the padded text set above without a mask
            // constraining it.
            this.txtFormatLength.Mask = "";
            this.txtFormatLength.Focus();
            this.txtFormatLength.SelectAll();
            this.PrinterDriver.SuppressStop = false;
            this.FormController.AddHandlers(null);
            message.Close();
            Cursor.Current = Cursors.Default;
            this.cmdApply.Enabled = true;
        }

        /// <summary>
        /// Enter runs the same apply code as the button, with null arguments that the handler never
        /// reads.
        /// </summary>
        private void txtFormatLength_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Designer layout: the num pad hides dot and minus so only digits are entered, and click,
        /// key-down, apply and load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatLengthPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtFormatLength = new System.Windows.Forms.MaskedTextBox();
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
            // txtFormatLength
            // 
            resources.ApplyResources(this.txtFormatLength, "txtFormatLength");
            this.txtFormatLength.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtFormatLength.Name = "txtFormatLength";
            this.txtFormatLength.Click += new System.EventHandler(this.txtFormatLength_Click);
            this.txtFormatLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFormatLength_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // FormatLengthPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFormatLength);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "FormatLengthPanel";
            this.PanelTitle = "Farbbandlänge";
            this.Load += new System.EventHandler(this.FormatLengthPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
