/*
 * Lets an operator enter a print speed and write it either to this panel's printer or to every
 * member of the printer groups that contain its controller. On load, the text box shows the
 * driver's current speed. The Enter key and the apply button both run the same apply handler, and
 * the number pad sends its digits into the box. The handler checks the entry against the driver's
 * limits, may stop an active printer after a prompt, and writes the speed. It then reads the speed
 * back to judge success, returns each printer to the captured print mode and logs the change.
 * Every path ends with the box, button and cursor restored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ac.Controls;
using ac.NGLibrary;
using ac.NGLibrary.NWModels;
using ac.aControl.NGResources;
using TorviNor.Buttons;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// Designer-built subpanel whose controls are bound to the handlers below inside
    /// InitializeComponent; the driver and form controller come through the base constructor.
    /// </summary>
    internal class PrintSpeedPanel : SubPanel
    {
        private FlexButton cmdApply;
        private TouchNumPad touchNumPad;
        private Label label1;
        private MaskedTextBox txtPrintSpeed;
        private Label label2;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Basis
        /// <summary>
        /// Builds the controls without scaling the number pad or applying the resource texts.
        /// </summary>
        public PrintSpeedPanel()
        {
            this.InitializeComponent();
        }

        public PrintSpeedPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because touchNumPad is null until that method
            // creates it.
            ScaleControls(touchNumPad);
            // Replaces the fixed title and button text set in InitializeComponent with resource
            // strings; being sealed, it cannot be redirected by a subclass while the constructor
            // runs.
            SetTranslation();
        }
        #endregion

        #region Private Funktionen

        public override sealed void SetTranslation()
        {
            this.PanelTitle = NGResource.StrSpeed;
            this.label1.Text = NGResource.StrSpeed;
            this.cmdApply.ControlText = NGResource.StrApply;
        }

        private void PrintSpeedPanel_Load(object sender, EventArgs e)
        {
            // Selecting the loaded speed lets the first typed digit replace it instead of
            // appending to it.
            this.txtPrintSpeed.Text = PrinterDriver.Speed;
            this.txtPrintSpeed.Focus();
            this.txtPrintSpeed.SelectAll();
            // The on-screen number pad is only visible on touch installations.
            this.touchNumPad.Visible = Program.Touch;
            // The pad takes the panel's background colour before SetColor runs.
            this.touchNumPad.BackColor = this.BackColor;
            touchNumPad.SetColor();
        }

        private void txtPrintSpeed_Click(object sender, EventArgs e)
        {
            // Selects everything on each click, so a new entry overwrites the old one rather than
            // extending it.
            this.txtPrintSpeed.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(String output)
        {
            // The text box takes focus first so the sent keys land in it.
            this.txtPrintSpeed.Select();
            TouchKeyboard.SendKeys(output);
        }

        /// <summary>
        /// Validates the entry against the printer's limits, then writes it to every group member
        /// or to this printer alone. The button stays disabled while this runs.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.cmdApply.Enabled = false;
           
            // The driver reports its limits as strings, so Functions.Val turns them into the
            // integers CheckValue compares with.
            int MaxSpeed = Functions.Val(PrinterDriver.MaxSpeed);
            int MinSpeed = Functions.Val(PrinterDriver.MinSpeed);
            // Starts as the current speed, so a rejected entry puts the box back to the value the
            // printer already has.
            String LastSpeed = PrinterDriver.Speed;

            // Only an entry that CheckValue accepts within these limits is written; anything else
            // just resets the box below.
            if (CheckValue(this.txtPrintSpeed.Text, MinSpeed, MaxSpeed))
            {
                bool SpeedTransfered = true;
                string Speed = this.txtPrintSpeed.Text;
                // Stays empty unless the stop path saves a slot and format, and every write-back
                // below is skipped while it is empty.
                string Format = ""; 
                // The mode is captured before any pause so each printer can be returned to it
                // after its speed is written.
                var tempPrintMode = PrinterDriver.PrintMode;
                // Exact type match, so classes derived from NwPrinterDriver never get the stop
                // prompt or the format handling.
                if (PrinterDriver.GetType() == typeof(NwPrinterDriver))
                {
                    // The stop prompt appears only when this controller's driver is in active
                    // mode; in any other mode the speed is written without stopping.
                    if (this.FormController.Driver != null && this.FormController.Driver.PrintMode == PrinterDriver.PrinterMode.Active)
                    {
                        ac.aControl.MessageBoxes.YesNoMessage d = new ac.aControl.MessageBoxes.YesNoMessage(NGResource.MsgPrintMode, "", "", "");
                        if (d.ShowDialog() == DialogResult.Yes)
                        {
                            if (PrinterDriver.GetType() == typeof(NwPrinterDriver))
                            {
                                // The running slot and format are saved before the stop so they
                                // can be written back once the new speed is in place.
                                Format = this.FormController.Driver.SLotAndFormat;
                                this.FormController.Driver.Stop(false);
                                // Waits 3000 after stopping before the format is switched, giving
                                // the printer time to leave active mode.
                                this.FormController.Wait(3000);
                                // Switches to the "000"-prefixed NoFormat value; a saved format
                                // equal to this value is not written back to group members.
                                this.FormController.Driver.SLotAndFormat = "000" + PrinterDriver.NoFormat;
                            }
                        }
                        else
                        {
                            // Declining cancels the change, and the early return skips the shared
                            // tail, so the text box, cursor and button are restored here.
                            txtPrintSpeed.Mask = "";
                            txtPrintSpeed.Focus();
                            txtPrintSpeed.SelectAll();
                            Cursor.Current = Cursors.Default;
                            this.cmdApply.Enabled = true;
                            return;
                        }
                    }
                }

                // With any group controllers present, the group path is taken; otherwise only this
                // panel's own driver is written.
                if (this.FormController.Printer.GroupControllers.Count > 0)
                {
                    // Visits every member of every group that contains this controller, so a
                    // printer in two such groups is written and logged twice.
                    foreach (FormController oController in this.FormController.Printer.GroupControllers.Where(oController => oController.Printer.Group.Contains(this.FormController)).SelectMany(oController => oController.Printer.Group))
                    {
                        // Each member's connection is checked before anything is sent to it.
                        if (PrinterGroup.CheckGroupConnection(oController))
                        {
                            // Each member is paused before its speed is written and later set to
                            // tempPrintMode, which is this printer's mode, not the member's own
                            // earlier mode.
                            oController.ApplyMode(PrinterDriver.PrinterMode.Pause, true, true);

                            if (oController.Driver != null)
                            {
                                // The lowercase lastSpeed keeps the member's old value for the
                                // log, while LastSpeed holds the read-back; after the loop,
                                // LastSpeed is the last member's read-back, which the failure
                                // branch shows.
                                string lastSpeed = oController.Driver.Speed;
                                oController.Driver.Speed = Speed;
                                LastSpeed = oController.Driver.Speed;
                                // Failures accumulate: one member reading back a different speed
                                // marks the whole transfer as failed. The read-back is compared as
                                // text here, while the single-printer path compares the Val
                                // results.
                                SpeedTransfered &= (Speed == LastSpeed);

                                oController.ApplyMode(tempPrintMode, true, true);

                                if (Format != "")
                                {
                                    // Restores the saved format on the member unless it equals the
                                    // no-format value written during the stop.
                                    if (Format != "000" + PrinterDriver.NoFormat && PrinterDriver.GetType() == typeof(NwPrinterDriver))
                                    {
                                        if (oController.Driver != null)
                                            oController.Driver.SLotAndFormat = Format;
                                    }
                                }
                                // One log line per member that was written, in the form "setSpeed
                                // old -> read-back".
                                LogManager.GetInstance().AppendLogEntry("setSpeed " + lastSpeed + " -> " + LastSpeed, "AppLog", oController.Printer.PrinterName, true);
                            }
                        }
                        else
                        {
                            // An unreachable group member counts as a failed transfer.
                            SpeedTransfered = false;
                        }
                    }
                }
                else
                {
                    // This path sends no pause before writing, but it still applies tempPrintMode
                    // afterwards.
                    String lastSpeed = PrinterDriver.Speed;
                    PrinterDriver.Speed = Speed;
                    LastSpeed = PrinterDriver.Speed;
                    // The numeric comparison treats "080" and "80" as equal, so leading zeros in
                    // the read-back do not count as a failure.
                    SpeedTransfered = (Functions.Val(Speed) == Functions.Val(LastSpeed));

                    this.FormController.ApplyMode(tempPrintMode, true, true);
                    LogManager.GetInstance().AppendLogEntry("setSpeed " + lastSpeed + " -> " + LastSpeed, "AppLog", this.FormController.Printer.PrinterName, true);
                }


                // The cursor is reset before the message box, so the wait cursor is not shown over
                // the dialog.
                Cursor.Current = Cursors.Default;
                if (SpeedTransfered)
                {
                    // After a successful transfer, this printer's saved slot and format are
                    // written back.
                    if (Format != "" && PrinterDriver.GetType() == typeof(NwPrinterDriver))
                    {
                        if (this.FormController.Driver != null)
                            this.FormController.Driver.SLotAndFormat = Format;
                    }
                    // Shown only when every written printer returned the requested speed.
                    ShowMsgValueAssumed();
                }
                else
                {
                    ShowMsgErrorOnTransfer();
                    // Shows the speed read back from the printer, padded to three digits: "80"
                    // becomes "080", and "1200" stays as it is.
                    this.txtPrintSpeed.Text = LastSpeed.PadLeft(3, '0');
                }
            }
            else
            {
                // A rejected entry is replaced by the speed the driver reported before the click,
                // padded in the same way.
                this.txtPrintSpeed.Text = LastSpeed.PadLeft(3, '0');
            }

            // Clears any mask, then refocuses and selects the box so the next entry replaces it,
            // and re-enables the button that was disabled at the start.
            this.txtPrintSpeed.Mask = "";
            this.txtPrintSpeed.Focus();
            this.txtPrintSpeed.SelectAll();
            this.cmdApply.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void txtPrintSpeed_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like the button, and the handler ignores its null arguments.
            if (e.KeyCode == Keys.Return) cmdApply_Click(null, null);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Creates the controls, applies their layout from the panel's resources, and subscribes
        /// the click, key, number pad and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrintSpeedPanel));
            this.cmdApply = new FlexButton();
            this.touchNumPad = new TouchNumPad();
            this.label1 = new Label();
            this.txtPrintSpeed = new MaskedTextBox();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = Color.Transparent;
            this.cmdApply.BackImage = ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonText = "Übernehmen";
            this.cmdApply.CanGetFocus = true;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = SystemColors.ControlDarkDark;
            this.cmdApply.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = SystemColors.Highlight;
            this.cmdApply.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdApply.Color_Selected_Border = Color.Yellow;
            this.cmdApply.Color_Selected_Glow = Color.Yellow;
            this.cmdApply.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.cmdApply.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ViewMode.Normal;
            this.cmdApply.Click += new EventHandler(this.cmdApply_Click);
            // 
            // touchNumPad
            // 
            resources.ApplyResources(this.touchNumPad, "touchNumPad");
            this.touchNumPad.BackColor = Color.Transparent;
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.OnTouchPadEnter += new TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // txtPrintSpeed
            // 
            resources.ApplyResources(this.txtPrintSpeed, "txtPrintSpeed");
            this.txtPrintSpeed.ForeColor = SystemColors.MenuText;
            this.txtPrintSpeed.Name = "txtPrintSpeed";
            this.txtPrintSpeed.Click += new EventHandler(this.txtPrintSpeed_Click);
            this.txtPrintSpeed.KeyDown += new KeyEventHandler(this.txtPrintSpeed_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // PrintSpeedPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrintSpeed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdApply);
            this.Name = "PrintSpeedPanel";
            this.PanelTitle = "Druckgeschwindigkeit";
            this.Load += new EventHandler(this.PrintSpeedPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
