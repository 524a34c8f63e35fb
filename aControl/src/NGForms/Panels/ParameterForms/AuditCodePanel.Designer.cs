namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class AuditCodePanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditCodePanel));
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.lblSiteID = new System.Windows.Forms.Label();
            this.txtSiteID = new System.Windows.Forms.MaskedTextBox();
            this.lblCustomerID = new System.Windows.Forms.Label();
            this.txtCustomerID = new System.Windows.Forms.MaskedTextBox();
            this.lblLineNumber = new System.Windows.Forms.Label();
            this.txtLineNumber = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.SuspendLayout();
            // 
            // touchKeyboard1
            // 
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // lblSiteID
            // 
            resources.ApplyResources(this.lblSiteID, "lblSiteID");
            this.lblSiteID.BackColor = System.Drawing.Color.Transparent;
            this.lblSiteID.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSiteID.Name = "lblSiteID";
            // 
            // txtSiteID
            // 
            resources.ApplyResources(this.txtSiteID, "txtSiteID");
            this.txtSiteID.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtSiteID.Name = "txtSiteID";
            this.txtSiteID.Click += new System.EventHandler(this.txtSiteID_Click);
            // 
            // lblCustomerID
            // 
            resources.ApplyResources(this.lblCustomerID, "lblCustomerID");
            this.lblCustomerID.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerID.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCustomerID.Name = "lblCustomerID";
            // 
            // txtCustomerID
            // 
            resources.ApplyResources(this.txtCustomerID, "txtCustomerID");
            this.txtCustomerID.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Click += new System.EventHandler(this.txtCustomerID_Click);
            // 
            // lblLineNumber
            // 
            resources.ApplyResources(this.lblLineNumber, "lblLineNumber");
            this.lblLineNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblLineNumber.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLineNumber.Name = "lblLineNumber";
            // 
            // txtLineNumber
            // 
            resources.ApplyResources(this.txtLineNumber, "txtLineNumber");
            this.txtLineNumber.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtLineNumber.Name = "txtLineNumber";
            this.txtLineNumber.Click += new System.EventHandler(this.txtLineNumber_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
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
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // AuditCodePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.lblSiteID);
            this.Controls.Add(this.txtSiteID);
            this.Controls.Add(this.lblCustomerID);
            this.Controls.Add(this.txtCustomerID);
            this.Controls.Add(this.lblLineNumber);
            this.Controls.Add(this.txtLineNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "AuditCodePanel";
            this.PanelTitle = "Druckverzögerung";
            this.Load += new System.EventHandler(this.PrintDelayPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtLineNumber;
        private System.Windows.Forms.Label lblLineNumber;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private System.Windows.Forms.MaskedTextBox txtCustomerID;
        private System.Windows.Forms.Label lblCustomerID;
        private System.Windows.Forms.MaskedTextBox txtSiteID;
        private System.Windows.Forms.Label lblSiteID;
    }
}
