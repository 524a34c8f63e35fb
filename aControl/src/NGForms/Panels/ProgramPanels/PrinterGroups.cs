/*
 * A child window that hosts the printer group administration panel and brackets its edits with
 * PrinterGroup change calls. Loading calls BeginChanges and, if the panel is empty, builds the
 * panel behind a wait message. OK saves the printer group tables and commits, and both OK and
 * Cancel close the window and then call RollBack.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ac.aControl.NGResources;
using ac.aControl.MessageBoxes;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    public class PrinterGroups : frmMDIChild
    {
        internal TorviNor.Buttons.FlexButton cmdOK;
        private TorviNor.Buttons.FlexButton titleButton;
        private System.Windows.Forms.Panel pnlPrintergroups;
        internal TorviNor.Buttons.FlexButton cmdCancel;
        private System.ComponentModel.IContainer components = null;

        public PrinterGroups()
        {
            InitializeComponent();
            SetTranslation();
        }
        public void SetTranslation()
        {
            titleButton.ControlText = NGResource.StrPrinterGroups;
            cmdCancel.ControlText = NGResource.StrCancel;
            cmdOK.ControlText = NGResource.StrOK;
        }

        private void PrinterGroups_Load(object sender, EventArgs e)
        {
            // BeginChanges runs on every load, even when the panel already exists.
            PrinterGroup.BeginChanges();

            // The panel is built only while empty, so a later load reuses the existing one.
            if (pnlPrintergroups.Controls.Count == 0)
            {
                WaitMessage wm = new WaitMessage(NGResource.StrPleaseWait);
                wm.Show();
                wm.Refresh();
                wm.TopMost = true;
                // DoEvents lets the wait message paint before building the panel blocks the UI
                // thread.
                Application.DoEvents();

                pnlPrintergroups.Controls.Clear();
                try
                {
                    GroupAdministrationPanel gp = new GroupAdministrationPanel();
                    pnlPrintergroups.Controls.Add(gp);
                    gp.Dock = DockStyle.Fill;

                }
                catch (Exception ex)
                {
                    // A construction failure is only logged; the panel stays empty and the wait
                    // message still closes.
                    Logger.Log(ex, "", this);
                }
                wm.Close();

            }


        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            cmdOK.UnSelect();

            // The tables are saved before CommitChanges, and RollBack follows Close on this path
            // as on Cancel.
            PrinterGroup.SavePrinterGroupTables();
            PrinterGroup.CommitChanges();
            this.DialogResult = DialogResult.OK;
            Close();
            PrinterGroup.RollBack();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            PrinterGroup.RollBack();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterGroups));
            this.titleButton = new TorviNor.Buttons.FlexButton();
            this.cmdOK = new TorviNor.Buttons.FlexButton();
            this.pnlPrintergroups = new System.Windows.Forms.Panel();
            this.cmdCancel = new TorviNor.Buttons.FlexButton();
            this.SuspendLayout();
            // 
            // titleButton
            // 
            this.titleButton.BackColor = System.Drawing.Color.Transparent;
            this.titleButton.ButtonImage = null;
            this.titleButton.ControlText = "Drucker gruppieren";
            this.titleButton.CanGetFocus = true;
            this.titleButton.CenterText = true;
            this.titleButton.Color = System.Drawing.SystemColors.ActiveCaption;
            this.titleButton.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.titleButton.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.titleButton.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.titleButton.Color_Hover = System.Drawing.SystemColors.ActiveCaption;
            this.titleButton.Color_Selected = System.Drawing.SystemColors.ActiveCaption;
            this.titleButton.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.titleButton.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.titleButton.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.titleButton, "titleButton");
            this.titleButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.titleButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.titleButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.titleButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.titleButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.titleButton.GradientPosition = 0.4F;
            this.titleButton.ImageAboveText = false;
            this.titleButton.IsAutoSizing = false;
            this.titleButton.IsSelectable = false;
            this.titleButton.IsSelected = false;
            this.titleButton.LoggingEnabled = true;
            this.titleButton.MirrorImage = false;
            this.titleButton.Name = "titleButton";
            this.titleButton.Password_Category = null;
            this.titleButton.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.Password_Name = null;
            this.titleButton.PrinterGroup_Category = null;
            this.titleButton.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.PrinterGroup_Name = null;
            this.titleButton.SupportedPrinter = null;
            this.titleButton.TextColor = System.Drawing.Color.White;
            this.titleButton.TextCorrection = 0;
            this.titleButton.UpdateEnabled = true;
            this.titleButton.UseMouseOver = false;
            this.titleButton.UseVisualStyleBackColor = false;
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = System.Drawing.Color.Transparent;
            this.cmdOK.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdOK.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdOK.ControlText = "OK";
            this.cmdOK.CanGetFocus = true;
            this.cmdOK.CenterText = true;
            this.cmdOK.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdOK.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdOK.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdOK.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdOK.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdOK.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdOK.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdOK.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdOK.GradientPosition = 0.4F;
            this.cmdOK.ImageAboveText = false;
            this.cmdOK.IsAutoSizing = false;
            this.cmdOK.IsSelectable = true;
            this.cmdOK.IsSelected = false;
            this.cmdOK.LoggingEnabled = true;
            this.cmdOK.MirrorImage = false;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Password_Category = null;
            this.cmdOK.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOK.Password_Name = null;
            this.cmdOK.PrinterGroup_Category = null;
            this.cmdOK.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOK.PrinterGroup_Name = null;
            this.cmdOK.SupportedPrinter = null;
            this.cmdOK.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdOK.TextCorrection = 0;
            this.cmdOK.UpdateEnabled = true;
            this.cmdOK.UseMouseOver = false;
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // pnlPrintergroups
            // 
            resources.ApplyResources(this.pnlPrintergroups, "pnlPrintergroups");
            this.pnlPrintergroups.Name = "pnlPrintergroups";
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "btnCancel");
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ControlText = "Cancel";
            this.cmdCancel.CanGetFocus = true;
            this.cmdCancel.CenterText = true;
            this.cmdCancel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCancel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCancel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCancel.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            this.cmdCancel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4F;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = false;
            this.cmdCancel.IsSelectable = true;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            this.cmdCancel.Name = "btnCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.cmdCancel.TextCorrection = 0;
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PrinterGroups
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPrintergroups);
            this.Controls.Add(this.titleButton);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Name = "PrinterGroups";
            this.Load += new System.EventHandler(this.PrinterGroups_Load);
            this.ResumeLayout(false);
        }
    }
}
