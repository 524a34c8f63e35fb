/*
 * Shows a printer's print quantity in a text box and writes an edited value back on Apply or
 * Return. The value may also be the no-print value "-0000". On load the box is filled from the
 * driver's Quantity. Apply checks the text, writes it either to this panel's driver or to every
 * reachable member of each printer group that contains this controller, then reads it back, logs
 * the change and compares the result. The text box is both the input and the place where the
 * printer's read-back value is restored after a rejected or mismatched write. Touch numpad output
 * reaches the box as simulated keystrokes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class PrintQuantityPanel : SubPanel
    {
        private Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private TorviNor.Buttons.FlexButton cmdNoPrint;
        private TextBox txtPrintQuantity;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls only; no translation is applied and the no-print button
        /// keeps its designer visibility.
        /// </summary>
        public PrintQuantityPanel()
        {
            InitializeComponent();
        }

        public PrintQuantityPanel(NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();

            ScaleControls(touchNumPad);

            SetTranslation();
            // The no-print button is shown only for NG series printers. Without a controller or
            // printer it keeps its designer visibility.
            if (FormController != null && FormController.Printer != null)
                cmdNoPrint.Visible = FormController.Printer.PrinterSeries == aControl.Classes.PrinterObject.Printer.TYPE_NG_Series;
        }

        /// <summary>
        /// Puts the same quantity string in both the panel title and the label, replacing the
        /// designer's default texts.
        /// </summary>
        public override void SetTranslation()
        {
            PanelTitle = ac.aControl.NGResources.NGResource.StrQuantity;
            label1.Text = ac.aControl.NGResources.NGResource.StrQuantity;
            cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrApply;
            cmdNoPrint.ControlText = ac.aControl.NGResources.NGResource.StrNoPrint;
        }

        #region Control-Sections
        /// <summary>
        /// Focusing and selecting all means the first typed digit replaces the whole loaded value.
        /// The numpad is shown only when Program.Touch is set, and it takes the panel's background
        /// before SetColor runs.
        /// </summary>
        private void PrintQuantityPanel_Load(object sender, EventArgs e)
        {
            txtPrintQuantity.Text = PrinterDriver.Quantity;

            txtPrintQuantity.Focus();
            txtPrintQuantity.SelectAll();

            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = this.BackColor;
            touchNumPad.SetColor();
        }

        /// <summary>
        /// Selecting all on each click lets a single tap start a fresh entry instead of inserting
        /// into the old one.
        /// </summary>
        private void txtPrintQuantity_Click(object sender, EventArgs e)
        {
            txtPrintQuantity.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The text box must have focus first, or the sent keys go to another control.
            txtPrintQuantity.Select();
            // The pad's output is typed into the box as keystrokes rather than assigned to Text,
            // so it goes through the same text-box input as a physical keyboard.
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }
        #endregion

        /// <summary>
        /// Chooses the group path when the controller's printer has any group controllers, and the
        /// single-driver path otherwise. Example: the entry "123" passes CheckValue, is written,
        /// and reads back as "00123"; both sides pad to "00123", so ShowMsgValueAssumed runs. The
        /// entry "123456" fails the 0..99999 check, so nothing is written and the box shows the
        /// printer's current value instead.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            // Disabling Apply blocks a second click while the writes run. Return calls the handler
            // directly, so it is not blocked.
            cmdApply.Enabled = false;

            if (FormController.Printer.GroupControllers.Count > 0)
            {
                // The entry is read once before the loop because the loop may overwrite the box
                // with one member's read-back; later members still receive the user's original
                // text.
                string entry = txtPrintQuantity.Text;
                foreach (FormController fc in FormController.Printer.GroupControllers)
                {
                    // Only groups that contain this panel's controller are written. If group
                    // controllers exist but none contains it, nothing is written.
                    if (fc.Printer.Group.Contains(FormController))
                    {
                        string msg = "";
                        foreach (FormController fcGroup in fc.Printer.Group)
                        {
                            if (PrinterGroup.CheckGroupConnection(fcGroup))
                            {
                                // Preloaded so that a rejected entry can still put this member's
                                // current quantity back in the box.
                                string value = fcGroup.Driver.Quantity;
                                // "-0000" is the no-print value and skips the 0..99999 range
                                // check, which would reject it. Any other text must pass
                                // CheckValue before it is written to a printer.
                                if (entry == "-0000" || CheckValue(entry, 0, 99999))
                                {
                                    // Kept only for the log line, which records the quantity from
                                    // before the write and the quantity after it.
                                    string oldvalue = fcGroup.Driver.Quantity;
                                    fcGroup.Driver.Quantity = entry;
                                    // The value is read back after the write, and all of the
                                    // following checks use this read-back instead of the text that
                                    // was sent.
                                    value = fcGroup.Driver.Quantity;

                                    if (entry == "-0000")
                                    {
                                        ac.Controls.LogManager.GetInstance().AppendLogEntry("Quantity " + oldvalue + " ->  -0000 (Printer disabled)", "AppLog", fcGroup.Printer.PrinterName, true);
                                        // After "-0000" is written, a read-back of "00000" counts
                                        // as accepted. Any other read-back shows an error and puts
                                        // the printer's value back in the box.
                                        if (value != "00000")
                                        {
                                            // In the group path this error appears at once for
                                            // each printer. It is not collected into msg.
                                            MessageBoxes.ErrorMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter);
                                            txtPrintQuantity.Text = value.PadLeft(5, '0');
                                        }
                                    }
                                    else
                                    {
                                        ac.Controls.LogManager.GetInstance().AppendLogEntry("Quantity " + oldvalue + " -> " + value, "AppLog", fcGroup.Printer.PrinterName, true);
                                        // Both sides are padded to five digits, so an entry of
                                        // "42" and a read-back of "00042" count as equal.
                                        if (entry.PadLeft(5, '0') != value.PadLeft(5, '0'))
                                        {
                                            msg = ac.aControl.NGResources.NGResource.MsgErrorParameter;
                                            txtPrintQuantity.Text = value.PadLeft(5, '0');
                                        }
                                    }
                                }
                                else
                                {
                                    // This runs once for each reachable member, so with several
                                    // members the box ends up showing the last member's value.
                                    txtPrintQuantity.Text = value.PadLeft(5, '0');
                                }
                            }
                            else
                            {
                                // An unreachable group member marks the whole group as failed, but
                                // the loop still writes to the remaining members.
                                msg = ac.aControl.NGResources.NGResource.MsgErrorParameter;
                            }
                        }
                        // One message per group, shown only after every member has been handled.
                        if (msg != "")
                            MessageBoxes.ErrorMessage.ShowMessage(msg);
                        else
                            ShowMsgValueAssumed();
                    }
                }
            }
            else
            {
                // Runs when there are no group controllers. It follows the group path, but every
                // outcome is reported at once: either an error or a confirmation.
                string value = PrinterDriver.Quantity;
                if (txtPrintQuantity.Text == "-0000" || CheckValue(txtPrintQuantity.Text, 0, 99999))
                {
                    string oldvalue = PrinterDriver.Quantity;
                    PrinterDriver.Quantity = txtPrintQuantity.Text;
                    value = PrinterDriver.Quantity;
                    if (txtPrintQuantity.Text == "-0000")
                    {
                        ac.Controls.LogManager.GetInstance().AppendLogEntry("Quantity " + oldvalue + " ->  -0000 (Printer disabled)", "AppLog", FormController.Printer.PrinterName, true);
                        // Unlike the group path, a successful no-print write here also shows the
                        // confirmation.
                        if (value != "00000")
                        {
                            MessageBoxes.ErrorMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter);
                            txtPrintQuantity.Text = value.PadLeft(5, '0');
                        }
                        else
                        {
                            ShowMsgValueAssumed();
                        }
                    }
                    else
                    {
                        ac.Controls.LogManager.GetInstance().AppendLogEntry("Quantity " + oldvalue + " -> " + value, "AppLog", FormController.Printer.PrinterName, true);
                        // Uses the same five-digit padding as the group path, so "7" and a
                        // read-back of "00007" count as a match.
                        if (txtPrintQuantity.Text.PadLeft(5, '0') != value.PadLeft(5, '0'))
                        {
                            MessageBoxes.ErrorMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter);
                            txtPrintQuantity.Text = value.PadLeft(5, '0');
                        }
                        else
                        {
                            ShowMsgValueAssumed();
                        }
                    }

                }
                else
                {
                    // Out-of-range input is replaced by the printer's current value, with no
                    // message.
                    txtPrintQuantity.Text = value.PadLeft(5, '0');
                }
            }
            // Runs after every outcome, whether the write succeeded, mismatched or was rejected,
            // so the box is ready for the next entry and Apply can be used again.
            txtPrintQuantity.Focus();
            txtPrintQuantity.SelectAll();
            cmdApply.Enabled = true;
        }

        private void txtPrintQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the value like the Apply button. The handler ignores its sender and
            // arguments.
            if (e.KeyCode == Keys.Return)
                cmdApply_Click(null, null);
        }

        private void cmdNoPrint_Click(object sender, EventArgs e)
        {
            // This only fills in the text. Nothing reaches the printer until Apply. The numpad has
            // no minus key, so this button is the touch route to the no-print value.
            txtPrintQuantity.Text = "-0000";
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then passes control to the
        /// base panel's disposal.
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
        /// Designer layout. The numpad's dot and minus keys are hidden, so touch input is limited
        /// to digits. The handlers for Load, Click, KeyDown and OnTouchPadEnter are attached here,
        /// and the German button and title texts set here are replaced when the driver constructor
        /// calls SetTranslation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintQuantityPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.cmdNoPrint = new TorviNor.Buttons.FlexButton();
            this.txtPrintQuantity = new System.Windows.Forms.TextBox();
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
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ac.Controls.ViewMode.LiveVisible;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // cmdNoPrint
            // 
            resources.ApplyResources(this.cmdNoPrint, "cmdNoPrint");
            this.cmdNoPrint.BackColor = System.Drawing.Color.Transparent;
            this.cmdNoPrint.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdNoPrint.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdNoPrint.ButtonText = "Kein Druck";
            this.cmdNoPrint.CanGetFocus = true;
            this.cmdNoPrint.CenterText = true;
            this.cmdNoPrint.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdNoPrint.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdNoPrint.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNoPrint.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdNoPrint.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdNoPrint.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdNoPrint.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdNoPrint.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdNoPrint.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdNoPrint.CornerRadius = 12;
            this.cmdNoPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNoPrint.DriverAssignmentKeys = null;
            this.cmdNoPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNoPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNoPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdNoPrint.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdNoPrint.GradientPosition = 0.4F;
            this.cmdNoPrint.ImageAboveText = false;
            this.cmdNoPrint.IsAutoSizing = false;
            this.cmdNoPrint.IsSelectable = false;
            this.cmdNoPrint.IsSelected = false;
            this.cmdNoPrint.LoggingEnabled = true;
            this.cmdNoPrint.MirrorImage = false;
            this.cmdNoPrint.Name = "cmdNoPrint";
            this.cmdNoPrint.Password_Category = null;
            this.cmdNoPrint.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNoPrint.Password_Name = null;
            this.cmdNoPrint.PrinterGroup_Category = null;
            this.cmdNoPrint.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdNoPrint.PrinterGroup_Name = null;
            this.cmdNoPrint.SupportedPrinter = null;
            this.cmdNoPrint.SuppressSelect = false;
            this.cmdNoPrint.SuppressUpdate = false;
            this.cmdNoPrint.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdNoPrint.TextCorrection = 0;
            this.cmdNoPrint.UpdateEnabled = true;
            this.cmdNoPrint.UseMouseOver = false;
            this.cmdNoPrint.UseVisualStyleBackColor = false;
            this.cmdNoPrint.VersionKey = null;
            this.cmdNoPrint.ViewMode = ac.Controls.ViewMode.LiveVisible;
            this.cmdNoPrint.Click += new System.EventHandler(this.cmdNoPrint_Click);
            // 
            // txtPrintQuantity
            // 
            resources.ApplyResources(this.txtPrintQuantity, "txtPrintQuantity");
            this.txtPrintQuantity.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPrintQuantity.Name = "txtPrintQuantity";
            this.txtPrintQuantity.Click += new System.EventHandler(this.txtPrintQuantity_Click);
            this.txtPrintQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintQuantity_KeyDown);
            // 
            // PrintQuantityPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.txtPrintQuantity);
            this.Controls.Add(this.cmdNoPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "PrintQuantityPanel";
            this.PanelTitle = "Druckanzahl";
            this.Load += new System.EventHandler(this.PrintQuantityPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
