/*
 * Reads the driver's ribbon type on load, then selects the matching one of two choice buttons and
 * shows its name. The two buttons are kept exclusive only by their click handlers, each of which
 * clears the other. Apply turns the selection into "0" or "1", writes it to the driver, and reads
 * it back to set the displayed mode before showing the confirmation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// Panel for choosing the ribbon type. The driver stores "0" for wax/resin and "1" for resin.
    /// </summary>
    public class RibbonTypePanel : SubPanel
    {
        private System.Windows.Forms.Label labMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.FlexButton cmdHarz;
        private TorviNor.Buttons.FlexButton cmdWachsHarz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labInfoText;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.ComponentModel.IContainer components = null;

        public RibbonTypePanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// After the layout is built, mouse-over is turned off again for both choice buttons. The
        /// translated texts then replace the designer's German defaults.
        /// </summary>
        public RibbonTypePanel(NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            this.cmdHarz.UseMouseOver = false;
            this.cmdWachsHarz.UseMouseOver = false;
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResources.NGResource.StrRibbonType;
            label1.Text = NGResources.NGResource.StrRibbonType;
            cmdApply.ControlText = NGResources.NGResource.StrApply;
            cmdHarz.ControlText = NGResources.NGResource.StrTypeResin;
            cmdWachsHarz.ControlText = NGResources.NGResource.StrTypeResinWax;
            labInfoText.Text = NGResources.NGResource.StrFoilTypeInfo;
            label2.Text = NGResources.NGResource.StrSelected;
        }

        /// <summary>
        /// Sets both the mode label and the button selection from the driver, so the panel opens
        /// showing the stored type.
        /// </summary>
        private void RibbonTypePanel_Load(object sender, EventArgs e)
        {
            string val = PrinterDriver.RibbonType;
            // Any value other than "0", including empty or unknown, is shown as resin.
            if (val == "0")
            {
                labMode.Text = NGResources.NGResource.StrTypeResinWax;
                cmdWachsHarz.IsSelected = true;
                cmdHarz.IsSelected = false;
            }
            else
            {
                labMode.Text = NGResources.NGResource.StrTypeResin;
                cmdHarz.IsSelected = true;
                cmdWachsHarz.IsSelected = false;
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            // The button is disabled while the value is written and read back, and enabled again
            // afterwards.
            this.cmdApply.Enabled = false;
            // Defaults to wax/resin, so "1" is sent only when resin is selected. If neither button
            // is selected, wax/resin is written.
            string val = "0";
            if (this.cmdHarz.IsSelected)
                val = "1";
            PrinterDriver.RibbonType = val;

            // The label is set from the value read back from the driver, not from the button
            // selection. The confirmation shows either way.
            string newVal = PrinterDriver.RibbonType;
            // If the driver keeps "0" after "1" was sent, the label shows wax/resin even though
            // the resin button is still selected.
            if (newVal == "0")
                labMode.Text = NGResources.NGResource.StrTypeResinWax;
            else
                labMode.Text = NGResources.NGResource.StrTypeResin;
            this.ShowMsgValueAssumed();
            this.cmdApply.Enabled = true;
        }

        private void cmdWachsHarz_Click(object sender, EventArgs e)
        {
            // Clearing the other button keeps the two choices exclusive.
            this.cmdHarz.IsSelected = false;
        }

        /// <summary>
        /// Clears only the other button. This handler never sets cmdHarz.IsSelected itself.
        /// </summary>
        private void cmdHarz_Click(object sender, EventArgs e)
        {
            this.cmdWachsHarz.IsSelected = false;
        }

        /// <summary>
        /// Only the designer container is disposed here, and then the base class handles the rest.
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
        /// Places the two choice buttons inside panel1 and marks both as selectable, while Apply is
        /// not. It also wires the three click handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonTypePanel));
            this.labMode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdHarz = new TorviNor.Buttons.FlexButton();
            this.cmdWachsHarz = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labInfoText = new System.Windows.Forms.Label();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // cmdHarz
            // 
            resources.ApplyResources(this.cmdHarz, "cmdHarz");
            this.cmdHarz.BackColor = System.Drawing.Color.Transparent;
            this.cmdHarz.ButtonImage = null;
            this.cmdHarz.ControlText = "Harz";
            this.cmdHarz.CanGetFocus = true;
            this.cmdHarz.CenterText = true;
            this.cmdHarz.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdHarz.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdHarz.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHarz.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdHarz.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdHarz.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdHarz.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdHarz.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdHarz.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdHarz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdHarz.DriverAssignmentKeys = null;
            this.cmdHarz.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHarz.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHarz.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHarz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdHarz.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdHarz.GradientPosition = 0.4F;
            this.cmdHarz.ImageAboveText = false;
            this.cmdHarz.IsAutoSizing = true;
            this.cmdHarz.IsSelectable = true;
            this.cmdHarz.IsSelected = false;
            this.cmdHarz.LoggingEnabled = true;
            this.cmdHarz.MirrorImage = false;
            this.cmdHarz.Name = "cmdHarz";
            this.cmdHarz.Password_Category = null;
            this.cmdHarz.Password_ID = System.Guid.Empty;
            this.cmdHarz.Password_Name = null;
            this.cmdHarz.PrinterGroup_Category = null;
            this.cmdHarz.PrinterGroup_ID = System.Guid.Empty;
            this.cmdHarz.PrinterGroup_Name = null;
            this.cmdHarz.SupportedPrinter = null;
            this.cmdHarz.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdHarz.TextCorrection = 0;
            this.cmdHarz.UpdateEnabled = true;
            this.cmdHarz.UseMouseOver = false;
            this.cmdHarz.UseVisualStyleBackColor = false;
            this.cmdHarz.Click += new System.EventHandler(this.cmdHarz_Click);
            // 
            // cmdWachsHarz
            // 
            resources.ApplyResources(this.cmdWachsHarz, "cmdWachsHarz");
            this.cmdWachsHarz.BackColor = System.Drawing.Color.Transparent;
            this.cmdWachsHarz.ButtonImage = null;
            this.cmdWachsHarz.ControlText = "Wachs/Harz";
            this.cmdWachsHarz.CanGetFocus = true;
            this.cmdWachsHarz.CenterText = true;
            this.cmdWachsHarz.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdWachsHarz.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdWachsHarz.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdWachsHarz.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdWachsHarz.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdWachsHarz.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdWachsHarz.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdWachsHarz.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdWachsHarz.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdWachsHarz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdWachsHarz.DriverAssignmentKeys = null;
            this.cmdWachsHarz.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdWachsHarz.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdWachsHarz.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdWachsHarz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.cmdWachsHarz.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdWachsHarz.GradientPosition = 0.4F;
            this.cmdWachsHarz.ImageAboveText = false;
            this.cmdWachsHarz.IsAutoSizing = true;
            this.cmdWachsHarz.IsSelectable = true;
            this.cmdWachsHarz.IsSelected = false;
            this.cmdWachsHarz.LoggingEnabled = true;
            this.cmdWachsHarz.MirrorImage = false;
            this.cmdWachsHarz.Name = "cmdWachsHarz";
            this.cmdWachsHarz.Password_Category = null;
            this.cmdWachsHarz.Password_ID = System.Guid.Empty;
            this.cmdWachsHarz.Password_Name = null;
            this.cmdWachsHarz.PrinterGroup_Category = null;
            this.cmdWachsHarz.PrinterGroup_ID = System.Guid.Empty;
            this.cmdWachsHarz.PrinterGroup_Name = null;
            this.cmdWachsHarz.SupportedPrinter = null;
            this.cmdWachsHarz.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdWachsHarz.TextCorrection = 0;
            this.cmdWachsHarz.UpdateEnabled = true;
            this.cmdWachsHarz.UseMouseOver = false;
            this.cmdWachsHarz.UseVisualStyleBackColor = false;
            this.cmdWachsHarz.Click += new System.EventHandler(this.cmdWachsHarz_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdHarz);
            this.panel1.Controls.Add(this.cmdWachsHarz);
            this.panel1.Name = "panel1";
            // 
            // labInfoText
            // 
            resources.ApplyResources(this.labInfoText, "labInfoText");
            this.labInfoText.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInfoText.Name = "labInfoText";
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
            this.cmdApply.Password_ID = System.Guid.Empty;
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = System.Guid.Empty;
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = false;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // RibbonTypePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.labMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labInfoText);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "RibbonTypePanel";
            this.PanelTitle = "Farbbandtyp";
            this.Load += new System.EventHandler(this.RibbonTypePanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
