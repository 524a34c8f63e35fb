/*
 * Edits a printer driver's desired preheater temperature and shows its current reading. On load
 * the driver's desired value is copied into a masked text box, which the operator fills by
 * keyboard or on-screen number pad. Apply or the Enter key checks the entry, records a history
 * entry, writes it to the driver, logs the old and new values and reads the value back to confirm
 * it. A one-second timer started on becoming visible refreshes the current temperature label, and
 * it stops once the panel is hidden, disposed or detached from its form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using ac.aControl.NGResources;
using ac.aControl.MessageBoxes;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ParameterForms
{

    public class PreheaterPanel : SubPanel
    {
        /// <summary>
        /// Matches timer1_Tick's signature so the tick handler can re-invoke itself through Invoke.
        /// </summary>
        public delegate void deltimer_Tick(object sender, EventArgs e);



        /// <summary>
        /// While true, VisibleChanged does not start the timer; Load sets it for the duration of
        /// filling the controls and clears it at the end.
        /// </summary>
        private bool Initializing = false;
        private Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private MaskedTextBox txtPreheater;
        private Label label2;
        private Timer timer1;
        private Label lblCurrentValue;
        private IContainer components = null;

        #region Constructors
        public PreheaterPanel()
        {
            this.InitializeComponent();
            Initializing = true;
        }

        public PreheaterPanel(PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            this.InitializeComponent();
            ScaleControls(this.touchNumPad);
            SetTranslation();
        }
        #endregion
        #region Settings
        public override void SetTranslation()
        {
            this.PanelTitle = NGResource.StrPreheater;
            this.label1.Text = NGResource.StrPreheater;
            this.cmdApply.ControlText = NGResource.StrApply;
        }

        private void PreheaterPanel_Load(object sender, EventArgs e)
        {
            // Raised again so visibility changes that happen while the controls are filled do not
            // start the timer early.
            Initializing = true;
            txtPreheater.Text = PrinterDriver.DesiredPreheaterTemperature;
            txtPreheater.Focus();
            txtPreheater.SelectAll();

            // The number pad is shown only when Program.Touch is set.
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
            Initializing = false;
        }
        #endregion
        private void txtPreheater_Click(object sender, EventArgs e)
        {
            txtPreheater.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The text box must have focus before SendKeys, otherwise the pad's keys would go to
            // whichever control had focus.
            txtPreheater.Select();
            TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            

                #region Datenprüfung

                // The button is disabled and the timer stopped so no second apply or label refresh
                // runs during the write; the UI thread then blocks for 500 ms.
                cmdApply.Enabled = false;
                timer1.Stop();
                System.Threading.Thread.Sleep(500);

                string oldValue = PrinterDriver.DesiredPreheaterTemperature;
                // CheckValue receives the entered text with bounds 1 and 60; on failure the box is
                // reset to the driver's stored value.
                if (CheckValue(txtPreheater.Text, 1, 60))
                {
                    string v_old = PrinterDriver.DesiredPreheaterTemperature;
                    // The history entry is added before the new value is assigned to the driver.
                    ac.aControl.Classes.HelpWrappers.HardwareHistoryManager.getInstance().addHistoryEntry(FormController.Printer, PrinterDriver);
                    PrinterDriver.DesiredPreheaterTemperature = txtPreheater.Text;
                    // oldValue now holds the value read back from the driver, not the previous
                    // one.
                    oldValue = PrinterDriver.DesiredPreheaterTemperature;
                    ac.Controls.LogManager.GetInstance().AppendLogEntry("setPreheater " + v_old + " -> " + oldValue, "AppLog", FormController.Printer.PrinterName, true);
                    // Both sides are padded to at least two characters, so an entry of "5" matches
                    // a stored "05"; a mismatch shows an error and puts the driver's stored value
                    // back in the box.
                    if (txtPreheater.Text.PadLeft(2, '0') != oldValue.PadLeft(2, '0'))
                    {
                        ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
                        txtPreheater.Text = oldValue.PadLeft(2, '0');
                    }
                    else
                        ShowMsgValueAssumed();
                }
                else
                    txtPreheater.Text = oldValue.PadLeft(2, '0');
                txtPreheater.Mask = "";
                #endregion
           
            // Focus, button and timer are restored on every path, whether the value was accepted
            // or not.
            txtPreheater.Focus();
            txtPreheater.SelectAll();
            cmdApply.Enabled = true;
            timer1.Start();
        }

        private void txtPreheater_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same apply path; the null sender and arguments are never read there.
            if (e.KeyCode == Keys.Return)
                cmdApply_Click(null, null);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Re-enters this handler on the control's thread when called from another one.
                Invoke(new deltimer_Tick(timer1_Tick), new object[] { sender, e });
            }
            else
            {
                // Any missing driver, disposal, detachment or hidden state stops the timer until
                // VisibleChanged restarts it.
                if (PrinterDriver != null && !IsDisposed && ParentForm != null && Visible)
                {
                    try
                    {
                        
                        // The exact-type check excludes subclasses of NGPrinterDriver; exceptions
                        // are logged and the timer keeps running.
                        if (PrinterDriver.GetType() == typeof(NGPrinterDriver))
                            lblCurrentValue.Text = NGResource.StrCurrentValue + ": " + PrinterDriver.PreheaterTemperature + " °C";
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", this);
                    }
                }
                else
                    timer1.Stop();

            }

        }

        private void PreheaterPanel_VisibleChanged(object sender, EventArgs e)
        {
            // While the owning form is clearing, the tick handler is removed and the timer
            // stopped.
            if (FormController != null && FormController.Form != null && FormController.Form.IsClearing)
            {
                timer1.Tick -= new EventHandler(timer1_Tick);
                timer1.Stop();
            }
            else if (FormController != null && FormController.Form != null && !IsDisposed && !Initializing)
            {
                if (Visible)
                {
                    timer1.Enabled = true;
                    // Removing before adding keeps exactly one tick subscription, even though
                    // InitializeComponent already attached one and VisibleChanged can fire many
                    // times.
                    timer1.Tick -= new EventHandler(timer1_Tick);
                    timer1.Tick += new EventHandler(timer1_Tick);
                    timer1.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer's 1000 ms interval and the Load, VisibleChanged, click and key handlers are
        /// all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreheaterPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtPreheater = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblCurrentValue = new System.Windows.Forms.Label();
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
            this.cmdApply.ViewMode = ac.Controls.ViewMode.None;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtPreheater
            // 
            resources.ApplyResources(this.txtPreheater, "txtPreheater");
            this.txtPreheater.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPreheater.Name = "txtPreheater";
            this.txtPreheater.Click += new System.EventHandler(this.txtPreheater_Click);
            this.txtPreheater.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreheater_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblCurrentValue
            // 
            resources.ApplyResources(this.lblCurrentValue, "lblCurrentValue");
            this.lblCurrentValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCurrentValue.Name = "lblCurrentValue";
            // 
            // PreheaterPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.lblCurrentValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPreheater);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "PreheaterPanel";
            this.PanelTitle = "Min. Geschwindigkeit";
            this.Load += new System.EventHandler(this.PreheaterPanel_Load);
            this.VisibleChanged += new System.EventHandler(this.PreheaterPanel_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
