/*
 * A panel that jogs a printer's carriage and foil motors by sending ASCII escape commands through
 * PrinterDriver.SendRawData. The carriage buttons and the foil back button show an info message on
 * their first click and send nothing. Later clicks send a move. Foil forward always sends.
 * Carriage clicks first run CheckHomeSensor, which starts diagnostics once. They then track a
 * software position so moves stay within set bounds.
 */
using System;
using System.Windows.Forms;
using TorviNor.Buttons;
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class MotorsPanel : SubPanel
    {
        private readonly char _cEsc = Convert.ToChar(27);
        private readonly char _cZero = Convert.ToChar("0");
        /// <summary>
        /// Step counts are padded to five digits with _cZero before sending, e.g. 30 becomes
        /// "00030" and 1000 becomes "01000".
        /// </summary>
        private readonly int carriagesteps = 30;
        private readonly int foilsteps = 1000;
        private bool _carriageWarningShowed;
        private bool _foilWarningShowed;
        /// <summary>
        /// -1 means CheckHomeSensor has not yet run; otherwise it is the carriage position counted
        /// in steps from 0.
        /// </summary>
        private int _position = -1;

        private Label label1;
        private FlexButton cmdCarriageBack;
        private FlexButton cmdCarriageForward;
        private FlexButton cmdFoilForward;
        private FlexButton cmdFoilBack;
        private Label lblCarriageMotor;
        private Label lblFoilMotor;
        private System.ComponentModel.IContainer components = null;

        public MotorsPanel()
        {
            // The designer constructor skips SetTranslation, so the designer's German button texts
            // and the "Diagnose" title stay.
            InitializeComponent();
        }

        public MotorsPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            SetTranslation();
        }

        /// <summary>
        /// Replaces the designer texts with NGResource strings; call it again after a language
        /// change.
        /// </summary>
        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrMotors;
            label1.Text = NGResource.StrMotors;
            cmdCarriageForward.ControlText = NGResource.Forward;
            cmdCarriageBack.ControlText = NGResource.Back;
            cmdFoilForward.ControlText = NGResource.Forward;
            cmdFoilBack.ControlText = NGResource.Back;
            lblFoilMotor.Text = NGResource.StrFoilMotor;
            lblCarriageMotor.Text = NGResource.StrCarriageMotor;
        }

        private void DiagnosePanel_Load(object sender, EventArgs e)
        {
            Focus();
            Select();
        }

        private void cmdFoilBack_Click(object sender, EventArgs e)
        {
            // The flag is never cleared here, so the message appears once per panel instance.
            if (!_foilWarningShowed)
            {
                _foilWarningShowed = true;
                ShowInfoMsg(NGResource.MsgInfoFoilMotor);
            }
            else
                PrinterDriver.SendRawData(
                    System.Text.Encoding.ASCII.GetBytes(_cEsc + "ng06601" + foilsteps.ToString().PadLeft(5, _cZero)),
                    true, false);
        }

        private void cmdFoilForward_Click(object sender, EventArgs e)
        {
            PrinterDriver.SendRawData(
                System.Text.Encoding.ASCII.GetBytes(_cEsc + "ng06600" + foilsteps.ToString().PadLeft(5, _cZero)), true,
                false);
        }

        private void cmdCarriageBack_Click(object sender, EventArgs e)
        {
            // This runs before the warning check, so even the click that only shows the message
            // starts diagnostics.
            CheckHomeSensor();
            if (!_carriageWarningShowed)
            {
                _carriageWarningShowed = true;
                ShowInfoMsg(NGResource.MsgInfoCarriageMotor);
            }
            else
            {
                // A move is sent only while the position exceeds 30: from 60 it goes to 30, and
                // from 30 nothing is sent.
                if ((_position - carriagesteps) > 0)
                {
                    _position -= carriagesteps;
                    string s = _cEsc + "ng06611" + carriagesteps.ToString().PadLeft(5, _cZero);

                    PrinterDriver.SendRawData(System.Text.Encoding.ASCII.GetBytes(s), true, false);
                }
            }
        }

        private void CheckHomeSensor()
        {
            // The three diagnostics calls run in this order, once, when _position is still -1.
            if (_position == -1)
            {
                _position = 0;
                PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.StartDiagMode);
                PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.SceneOn);
                PrinterDriver.Diagnostics(PrinterDriver.enumDiagnostics.DocumentCenter);
            }
        }

        private void cmdCarriageForward_Click(object sender, EventArgs e)
        {
            CheckHomeSensor();
            // One flag covers both carriage buttons, so whichever is clicked first shows the
            // message.
            if (!_carriageWarningShowed)
            {
                _carriageWarningShowed = true;
                ShowInfoMsg(NGResource.MsgInfoCarriageMotor);
            }
            else
            {
                // Steps are multiples of 30 from 0, so forward stops at 49980, since 49980 + 30 is
                // not below 50000.
                if ((_position + carriagesteps) < 50000)
                {
                    _position += carriagesteps;
                    string s = _cEsc + "ng06610" + carriagesteps.ToString().PadLeft(5, _cZero);
                    PrinterDriver.SendRawData(System.Text.Encoding.ASCII.GetBytes(s), true, false);
                }
            }
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorsPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.cmdCarriageBack = new TorviNor.Buttons.FlexButton();
            this.cmdCarriageForward = new TorviNor.Buttons.FlexButton();
            this.cmdFoilForward = new TorviNor.Buttons.FlexButton();
            this.cmdFoilBack = new TorviNor.Buttons.FlexButton();
            this.lblCarriageMotor = new System.Windows.Forms.Label();
            this.lblFoilMotor = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // cmdCarriageBack
            // 
            resources.ApplyResources(this.cmdCarriageBack, "cmdCarriageBack");
            this.cmdCarriageBack.BackColor = System.Drawing.Color.Transparent;
            this.cmdCarriageBack.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdCarriageBack.BackImage")));
            this.cmdCarriageBack.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdCarriageBack.ButtonImage")));
            this.cmdCarriageBack.CanGetFocus = true;
            this.cmdCarriageBack.CenterText = true;
            this.cmdCarriageBack.ControlText = "rückwärts";
            this.cmdCarriageBack.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCarriageBack.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCarriageBack.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCarriageBack.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCarriageBack.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCarriageBack.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdCarriageBack.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCarriageBack.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCarriageBack.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdCarriageBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCarriageBack.DriverAssignmentKeys = null;
            this.cmdCarriageBack.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageBack.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCarriageBack.GradientPosition = 0.4F;
            this.cmdCarriageBack.ImageAboveText = true;
            this.cmdCarriageBack.IsAutoSizing = true;
            this.cmdCarriageBack.IsSelectable = false;
            this.cmdCarriageBack.IsSelected = false;
            this.cmdCarriageBack.LoggingEnabled = true;
            this.cmdCarriageBack.MirrorImage = false;
            this.cmdCarriageBack.Name = "cmdCarriageBack";
            this.cmdCarriageBack.Password_Category = null;
            this.cmdCarriageBack.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCarriageBack.Password_Name = null;
            this.cmdCarriageBack.PrinterGroup_Category = null;
            this.cmdCarriageBack.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCarriageBack.PrinterGroup_Name = null;
            this.cmdCarriageBack.SupportedPrinter = null;
            this.cmdCarriageBack.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCarriageBack.TextCorrection = 0;
            this.cmdCarriageBack.UpdateEnabled = true;
            this.cmdCarriageBack.UseMouseOver = false;
            this.cmdCarriageBack.UseVisualStyleBackColor = false;
            this.cmdCarriageBack.Click += new System.EventHandler(this.cmdCarriageBack_Click);
            // 
            // cmdCarriageForward
            // 
            resources.ApplyResources(this.cmdCarriageForward, "cmdCarriageForward");
            this.cmdCarriageForward.BackColor = System.Drawing.Color.Transparent;
            this.cmdCarriageForward.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdCarriageForward.BackImage")));
            this.cmdCarriageForward.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdCarriageForward.ButtonImage")));
            this.cmdCarriageForward.CanGetFocus = true;
            this.cmdCarriageForward.CenterText = true;
            this.cmdCarriageForward.ControlText = "vorwärts";
            this.cmdCarriageForward.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCarriageForward.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCarriageForward.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCarriageForward.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCarriageForward.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCarriageForward.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdCarriageForward.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCarriageForward.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCarriageForward.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdCarriageForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCarriageForward.DriverAssignmentKeys = null;
            this.cmdCarriageForward.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageForward.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageForward.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageForward.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdCarriageForward.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCarriageForward.GradientPosition = 0.4F;
            this.cmdCarriageForward.ImageAboveText = true;
            this.cmdCarriageForward.IsAutoSizing = true;
            this.cmdCarriageForward.IsSelectable = false;
            this.cmdCarriageForward.IsSelected = false;
            this.cmdCarriageForward.LoggingEnabled = true;
            this.cmdCarriageForward.MirrorImage = false;
            this.cmdCarriageForward.Name = "cmdCarriageForward";
            this.cmdCarriageForward.Password_Category = null;
            this.cmdCarriageForward.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCarriageForward.Password_Name = null;
            this.cmdCarriageForward.PrinterGroup_Category = null;
            this.cmdCarriageForward.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCarriageForward.PrinterGroup_Name = null;
            this.cmdCarriageForward.SupportedPrinter = null;
            this.cmdCarriageForward.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCarriageForward.TextCorrection = 0;
            this.cmdCarriageForward.UpdateEnabled = true;
            this.cmdCarriageForward.UseMouseOver = false;
            this.cmdCarriageForward.UseVisualStyleBackColor = false;
            this.cmdCarriageForward.Click += new System.EventHandler(this.cmdCarriageForward_Click);
            // 
            // cmdFoilForward
            // 
            resources.ApplyResources(this.cmdFoilForward, "cmdFoilForward");
            this.cmdFoilForward.BackColor = System.Drawing.Color.Transparent;
            this.cmdFoilForward.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdFoilForward.BackImage")));
            this.cmdFoilForward.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdFoilForward.ButtonImage")));
            this.cmdFoilForward.CanGetFocus = true;
            this.cmdFoilForward.CenterText = true;
            this.cmdFoilForward.ControlText = "vorwärts";
            this.cmdFoilForward.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFoilForward.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFoilForward.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFoilForward.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFoilForward.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFoilForward.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFoilForward.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFoilForward.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFoilForward.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdFoilForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFoilForward.DriverAssignmentKeys = null;
            this.cmdFoilForward.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilForward.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilForward.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilForward.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilForward.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFoilForward.GradientPosition = 0.4F;
            this.cmdFoilForward.ImageAboveText = true;
            this.cmdFoilForward.IsAutoSizing = true;
            this.cmdFoilForward.IsSelectable = false;
            this.cmdFoilForward.IsSelected = false;
            this.cmdFoilForward.LoggingEnabled = true;
            this.cmdFoilForward.MirrorImage = false;
            this.cmdFoilForward.Name = "cmdFoilForward";
            this.cmdFoilForward.Password_Category = null;
            this.cmdFoilForward.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFoilForward.Password_Name = null;
            this.cmdFoilForward.PrinterGroup_Category = null;
            this.cmdFoilForward.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFoilForward.PrinterGroup_Name = null;
            this.cmdFoilForward.SupportedPrinter = null;
            this.cmdFoilForward.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFoilForward.TextCorrection = 0;
            this.cmdFoilForward.UpdateEnabled = true;
            this.cmdFoilForward.UseMouseOver = false;
            this.cmdFoilForward.UseVisualStyleBackColor = false;
            this.cmdFoilForward.Click += new System.EventHandler(this.cmdFoilForward_Click);
            // 
            // cmdFoilBack
            // 
            resources.ApplyResources(this.cmdFoilBack, "cmdFoilBack");
            this.cmdFoilBack.BackColor = System.Drawing.Color.Transparent;
            this.cmdFoilBack.BackImage = ((System.Drawing.Image)(resources.GetObject("cmdFoilBack.BackImage")));
            this.cmdFoilBack.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cmdFoilBack.ButtonImage")));
            this.cmdFoilBack.CanGetFocus = true;
            this.cmdFoilBack.CenterText = true;
            this.cmdFoilBack.ControlText = "rückwärts";
            this.cmdFoilBack.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFoilBack.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFoilBack.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFoilBack.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFoilBack.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFoilBack.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFoilBack.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFoilBack.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFoilBack.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdFoilBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFoilBack.DriverAssignmentKeys = null;
            this.cmdFoilBack.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdFoilBack.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFoilBack.GradientPosition = 0.4F;
            this.cmdFoilBack.ImageAboveText = true;
            this.cmdFoilBack.IsAutoSizing = true;
            this.cmdFoilBack.IsSelectable = false;
            this.cmdFoilBack.IsSelected = false;
            this.cmdFoilBack.LoggingEnabled = true;
            this.cmdFoilBack.MirrorImage = false;
            this.cmdFoilBack.Name = "cmdFoilBack";
            this.cmdFoilBack.Password_Category = null;
            this.cmdFoilBack.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFoilBack.Password_Name = null;
            this.cmdFoilBack.PrinterGroup_Category = null;
            this.cmdFoilBack.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFoilBack.PrinterGroup_Name = null;
            this.cmdFoilBack.SupportedPrinter = null;
            this.cmdFoilBack.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFoilBack.TextCorrection = 0;
            this.cmdFoilBack.UpdateEnabled = true;
            this.cmdFoilBack.UseMouseOver = false;
            this.cmdFoilBack.UseVisualStyleBackColor = false;
            this.cmdFoilBack.Click += new System.EventHandler(this.cmdFoilBack_Click);
            // 
            // lblCarriageMotor
            // 
            resources.ApplyResources(this.lblCarriageMotor, "lblCarriageMotor");
            this.lblCarriageMotor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCarriageMotor.Name = "lblCarriageMotor";
            // 
            // lblFoilMotor
            // 
            resources.ApplyResources(this.lblFoilMotor, "lblFoilMotor");
            this.lblFoilMotor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFoilMotor.Name = "lblFoilMotor";
            // 
            // MotorsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.cmdFoilBack);
            this.Controls.Add(this.cmdFoilForward);
            this.Controls.Add(this.cmdCarriageForward);
            this.Controls.Add(this.cmdCarriageBack);
            this.Controls.Add(this.lblCarriageMotor);
            this.Controls.Add(this.lblFoilMotor);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "MotorsPanel";
            this.PanelTitle = "Diagnose";
            this.Load += new System.EventHandler(this.DiagnosePanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
