/*
 * Lets the operator set the driver's OffFormats flag through two mutually exclusive buttons and an
 * Apply button. InitializeButtons reads the flag on load and again after each apply, then selects
 * the matching button and label. Clicking a choice button only changes the selection, and nothing
 * reaches the driver until Apply. A true flag corresponds to the Inactive button and label text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{

    public class OffFormatsPanel : SubPanel
    {

        private TorviNor.Buttons.FlexButton cmdApply;

        private Panel panel1;
        private TorviNor.Buttons.FlexButton cmdInactive;
        private TorviNor.Buttons.FlexButton cmdActive;
        private Label labMode;
        private Label label2;
        private Label labInfo;
        private Label label1;
        private IContainer components = null;

        #region Constructors
        public OffFormatsPanel()
        {
            this.InitializeComponent();
        }

        public OffFormatsPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            this.InitializeComponent();
            SetTranslation();

        }
        #endregion
        #region Settings
        public override sealed void SetTranslation()
        {
            this.PanelTitle = NGResource.StrOffFormats;
            this.label1.Text = NGResource.StrOffFormats;
            this.cmdApply.ControlText = NGResource.StrApply;

            // Fills the %1 and %2 placeholders of the prompt text with the Active and Inactive
            // captions.
            labInfo.Text = NGResource.StrChooseBetween.Replace("%1", NGResource.StrActive).Replace("%2", NGResource.StrInactive);
            label2.Text = NGResource.StrSelected;
            cmdActive.ControlText = NGResource.StrActive;
            cmdInactive.ControlText = NGResource.StrInactive;

        }
        private void SendErrorPanel_Load(object sender, EventArgs e)
        {
            InitializeButtons();
        }
        #endregion
        /// <summary>
        /// A true flag selects Inactive, false selects Active, so exactly one button is always
        /// selected after this runs.
        /// </summary>
        private void InitializeButtons()
        {
            cmdActive.IsSelectable = true;
            cmdInactive.IsSelectable = true;
            if (PrinterDriver.OffFormats)
            {
                labMode.Text = NGResource.StrInactive;
                cmdInactive.IsSelected = true;
                cmdActive.IsSelected = false;
            }
            else
            {
                labMode.Text = NGResource.StrActive;
                cmdInactive.IsSelected = false;
                cmdActive.IsSelected = true;
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;
            // The flag becomes true whenever Active is not selected; InitializeButtons then
            // re-reads the driver so the display shows what the driver actually holds.
            PrinterDriver.OffFormats = !cmdActive.IsSelected;
            ShowMsgValueAssumed();
            InitializeButtons();
            cmdApply.Enabled = true;
        }

        /// <summary>
        /// Uses the same mapping as InitializeButtons: true selects Inactive and false selects
        /// Active; the driver itself is left unchanged.
        /// </summary>
        public void SetOffFormats(bool active)
        {
            if (active)
            {
                cmdInactive.IsSelected = true;
                cmdActive.IsSelected = false;
            }
            else
            {
                cmdInactive.IsSelected = false;
                cmdActive.IsSelected = true;
            }
        }

        private void cmdActive_Click(object sender, EventArgs e)
        {
            SetOffFormats(false);
        }

        private void cmdInactive_Click(object sender, EventArgs e)
        {
            SetOffFormats(true);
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
        /// Both choice buttons are placed in panel1, and Load is wired to SendErrorPanel_Load,
        /// which calls InitializeButtons.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffFormatsPanel));
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdInactive = new TorviNor.Buttons.FlexButton();
            this.cmdActive = new TorviNor.Buttons.FlexButton();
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
            this.cmdApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdInactive);
            this.panel1.Controls.Add(this.cmdActive);
            this.panel1.Name = "panel1";
            // 
            // cmdInactive
            // 
            resources.ApplyResources(this.cmdInactive, "cmdInactive");
            this.cmdInactive.BackColor = System.Drawing.Color.Transparent;
            this.cmdInactive.ButtonImage = null;
            this.cmdInactive.ButtonText = "Inaktiv";
            this.cmdInactive.CanGetFocus = true;
            this.cmdInactive.CenterText = true;
            this.cmdInactive.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdInactive.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdInactive.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdInactive.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdInactive.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdInactive.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdInactive.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdInactive.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdInactive.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdInactive.CornerRadius = 12;
            this.cmdInactive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdInactive.DriverAssignmentKeys = null;
            this.cmdInactive.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInactive.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInactive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdInactive.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdInactive.GradientPosition = 0.4F;
            this.cmdInactive.ImageAboveText = false;
            this.cmdInactive.IsAutoSizing = true;
            this.cmdInactive.IsSelectable = true;
            this.cmdInactive.IsSelected = false;
            this.cmdInactive.LoggingEnabled = true;
            this.cmdInactive.MirrorImage = false;
            this.cmdInactive.Name = "cmdInactive";
            this.cmdInactive.Password_Category = null;
            this.cmdInactive.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdInactive.Password_Name = null;
            this.cmdInactive.PrinterGroup_Category = null;
            this.cmdInactive.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdInactive.PrinterGroup_Name = null;
            this.cmdInactive.SupportedPrinter = null;
            this.cmdInactive.SuppressSelect = false;
            this.cmdInactive.SuppressUpdate = false;
            this.cmdInactive.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdInactive.TextCorrection = 0;
            this.cmdInactive.UpdateEnabled = true;
            this.cmdInactive.UseMouseOver = false;
            this.cmdInactive.UseVisualStyleBackColor = false;
            this.cmdInactive.VersionKey = null;
            this.cmdInactive.ViewMode = ac.Controls.ViewMode.None;
            this.cmdInactive.Click += new System.EventHandler(this.cmdInactive_Click);
            // 
            // cmdActive
            // 
            resources.ApplyResources(this.cmdActive, "cmdActive");
            this.cmdActive.BackColor = System.Drawing.Color.Transparent;
            this.cmdActive.ButtonImage = null;
            this.cmdActive.ButtonText = "Aktiv";
            this.cmdActive.CanGetFocus = true;
            this.cmdActive.CenterText = true;
            this.cmdActive.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdActive.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdActive.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdActive.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdActive.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdActive.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdActive.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdActive.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdActive.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdActive.CornerRadius = 12;
            this.cmdActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdActive.DriverAssignmentKeys = null;
            this.cmdActive.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdActive.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdActive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdActive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdActive.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdActive.GradientPosition = 0.4F;
            this.cmdActive.ImageAboveText = false;
            this.cmdActive.IsAutoSizing = true;
            this.cmdActive.IsSelectable = true;
            this.cmdActive.IsSelected = false;
            this.cmdActive.LoggingEnabled = true;
            this.cmdActive.MirrorImage = false;
            this.cmdActive.Name = "cmdActive";
            this.cmdActive.Password_Category = null;
            this.cmdActive.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdActive.Password_Name = null;
            this.cmdActive.PrinterGroup_Category = null;
            this.cmdActive.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdActive.PrinterGroup_Name = null;
            this.cmdActive.SupportedPrinter = null;
            this.cmdActive.SuppressSelect = false;
            this.cmdActive.SuppressUpdate = false;
            this.cmdActive.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdActive.TextCorrection = 0;
            this.cmdActive.UpdateEnabled = true;
            this.cmdActive.UseMouseOver = false;
            this.cmdActive.UseVisualStyleBackColor = false;
            this.cmdActive.VersionKey = null;
            this.cmdActive.ViewMode = ac.Controls.ViewMode.None;
            this.cmdActive.Click += new System.EventHandler(this.cmdActive_Click);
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
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // OffFormatsPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.cmdApply);
            this.Name = "OffFormatsPanel";
            this.PanelTitle = "Netzwerkkarte";
            this.Load += new System.EventHandler(this.SendErrorPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
