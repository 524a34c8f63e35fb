/*
 * A parameter panel that lets the user choose between two print-level states and writes the choice
 * to the printer driver as "0" or "1". SetTranslation fills the two state captions, which Load and
 * Apply later reuse for the mode label, so it must run before either of them reads the captions.
 * Load mirrors the driver's current value in two selectable buttons, whose click handlers clear
 * the other button. Apply records a history entry, writes the new value and then reads it back.
 */
using System;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.NGLibrary;
using Application = System.Windows.Forms.Application;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class PrintLevelPanel : SubPanel
    {
        /// <summary>
        /// Captions for the "1" and "0" states; both stay null until SetTranslation runs.
        /// </summary>
        private string _high;
        private string _low;

        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.Panel panel1;
        private TorviNor.Buttons.FlexButton cmdLow;
        private TorviNor.Buttons.FlexButton cmdHigh;
        private System.Windows.Forms.Label labMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labInfo;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        #region CTOR

        public PrintLevelPanel()
        {
            InitializeComponent();
        }

        public PrintLevelPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();

            // Color-Settings
            cmdLow.UseMouseOver = false;
            cmdHigh.UseMouseOver = false;
        }

        #endregion

        public override sealed void SetTranslation()
        {
            // Caption
            PanelTitle = NGResource.StrPrintLevel;

            // Controls
            label1.Text = NGResource.StrPrintLevel;
            cmdApply.ControlText = NGResource.StrApply;

            // States
            _high = NGResource.StrRisingEdge;
            _low = NGResource.StrFallingEdge;

            // On 53-series printers only the captions change; the values written to the driver
            // stay "0" and "1".
            if (FormController != null && FormController.Printer != null)
                if (FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
                {
                    _high = NGResource.StrLevel;
                    _low = NGResource.StrEdge;
                }

            // Infotext
            labInfo.Text = NGResource.StrChooseBetween.Replace("%1", _high)
                .Replace("%2", _low);

            label2.Text = NGResource.StrSelected;
            cmdHigh.ControlText = _high;
            cmdLow.ControlText = _low;
        }

        #region EVENTS

        private void PrintLevelPanel_Load(object sender, EventArgs e)
        {
            SetTranslation();
            // Any value other than "0", including null or empty, is shown as the high state.
            var driverValue = PrinterDriver.PrintLevel;

            // Level
            if (driverValue == "0") // Low
            {
                labMode.Text = _low;
                cmdLow.IsSelected = true;
                cmdHigh.IsSelected = false;
            }
            else
            {
                labMode.Text = _high;
                cmdHigh.IsSelected = true;
                cmdLow.IsSelected = false;
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;
            var wait = new WaitMessage(NGResource.StrPleaseWait, false, null);
            wait.Show();
            wait.Refresh();
            wait.TopMost = false;
            // Lets the wait message paint before the rest of this handler runs on the UI thread.
            Application.DoEvents();

            // 0 => Low
            // 1 => High
            var state = "0";
            // If neither button is selected, "0" is written.
            if (cmdHigh.IsSelected)
                state = "1";

            // Called before PrintLevel is assigned, so the driver passed here still holds the old
            // value.
            HardwareHistoryManager.getInstance().addHistoryEntry(FormController.Printer, PrinterDriver);

            // PrintLevel
            PrinterDriver.PrintLevel = state;

            // Refresh Info label
            var driverValue = PrinterDriver.PrintLevel;
            // The label shows the value read back from the driver, not the state that was chosen.
            labMode.Text = driverValue == "0" ? _low : _high;

            wait.Close();
            ShowMsgValueAssumed();
            cmdApply.Enabled = true;
        }

        private void cmdHigh_Click(object sender, EventArgs e)
        {
            // Clicking one button clears the other, so at most one of the two stays selected.
            cmdLow.IsSelected = false;
        }

        private void cmdLow_Click(object sender, EventArgs e)
        {
            cmdHigh.IsSelected = false;
        }

        #endregion

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ControlText and PanelTitle set here are overwritten when SetTranslation runs on
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintLevelPanel));
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdLow = new TorviNor.Buttons.FlexButton();
            this.cmdHigh = new TorviNor.Buttons.FlexButton();
            this.labMode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ControlText = "Übernehmen";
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
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdLow);
            this.panel1.Controls.Add(this.cmdHigh);
            this.panel1.Name = "panel1";
            // 
            // cmdLow
            // 
            resources.ApplyResources(this.cmdLow, "cmdLow");
            this.cmdLow.BackColor = System.Drawing.Color.Transparent;
            this.cmdLow.ButtonImage = null;
            this.cmdLow.ControlText = "Fallende Flanke";
            this.cmdLow.CanGetFocus = true;
            this.cmdLow.CenterText = true;
            this.cmdLow.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdLow.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdLow.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLow.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdLow.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdLow.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdLow.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdLow.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdLow.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdLow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLow.DriverAssignmentKeys = null;
            this.cmdLow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLow.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLow.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdLow.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdLow.GradientPosition = 0.4F;
            this.cmdLow.ImageAboveText = false;
            this.cmdLow.IsAutoSizing = true;
            this.cmdLow.IsSelectable = true;
            this.cmdLow.IsSelected = false;
            this.cmdLow.LoggingEnabled = true;
            this.cmdLow.MirrorImage = false;
            this.cmdLow.Name = "cmdLow";
            this.cmdLow.Password_Category = null;
            this.cmdLow.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLow.Password_Name = null;
            this.cmdLow.PrinterGroup_Category = null;
            this.cmdLow.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdLow.PrinterGroup_Name = null;
            this.cmdLow.SupportedPrinter = null;
            this.cmdLow.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdLow.TextCorrection = 0;
            this.cmdLow.UpdateEnabled = true;
            this.cmdLow.UseMouseOver = false;
            this.cmdLow.UseVisualStyleBackColor = false;
            this.cmdLow.Click += new System.EventHandler(this.cmdLow_Click);
            // 
            // cmdHigh
            // 
            resources.ApplyResources(this.cmdHigh, "cmdHigh");
            this.cmdHigh.BackColor = System.Drawing.Color.Transparent;
            this.cmdHigh.ButtonImage = null;
            this.cmdHigh.ControlText = "Steigende Flanke";
            this.cmdHigh.CanGetFocus = true;
            this.cmdHigh.CenterText = true;
            this.cmdHigh.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHigh.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHigh.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHigh.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHigh.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHigh.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdHigh.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHigh.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHigh.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdHigh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHigh.DriverAssignmentKeys = null;
            this.cmdHigh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHigh.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHigh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHigh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHigh.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHigh.GradientPosition = 0.4F;
            this.cmdHigh.ImageAboveText = false;
            this.cmdHigh.IsAutoSizing = true;
            this.cmdHigh.IsSelectable = true;
            this.cmdHigh.IsSelected = false;
            this.cmdHigh.LoggingEnabled = true;
            this.cmdHigh.MirrorImage = false;
            this.cmdHigh.Name = "cmdHigh";
            this.cmdHigh.Password_Category = null;
            this.cmdHigh.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHigh.Password_Name = null;
            this.cmdHigh.PrinterGroup_Category = null;
            this.cmdHigh.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdHigh.PrinterGroup_Name = null;
            this.cmdHigh.SupportedPrinter = null;
            this.cmdHigh.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdHigh.TextCorrection = 0;
            this.cmdHigh.UpdateEnabled = true;
            this.cmdHigh.UseMouseOver = false;
            this.cmdHigh.UseVisualStyleBackColor = false;
            this.cmdHigh.Click += new System.EventHandler(this.cmdHigh_Click);
            // 
            // labMode
            // 
            resources.ApplyResources(this.labMode, "labMode");
            this.labMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMode.Name = "labMode";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // labInfo
            // 
            resources.ApplyResources(this.labInfo, "labInfo");
            this.labInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInfo.Name = "labInfo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // PrintLevelPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "PrintLevelPanel";
            this.PanelTitle = "Ducksignal Flanke";
            this.Load += new System.EventHandler(this.PrintLevelPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
