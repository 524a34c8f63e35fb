using ac.Controls.Buttons.Others;
using TorviNor.Buttons;
using System.ComponentModel;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.Controls;
using ac.Controls.Buttons;
using ac.Controls.Buttons.Others;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using TorviNor.Buttons;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class PrinterInfoPanel
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterInfoPanel));
            this.lbPrinterDescription = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.labDetail = new System.Windows.Forms.TextBox();
            this.cmdDetails = new TorviNor.Buttons.FlexButton();
            this.cmdReset = new TorviNor.Buttons.FlexButton();
            this.cmdBackToList = new TorviNor.Buttons.FlexButton();
            this.tabError = new System.Windows.Forms.TabControl();
            this.tabCurrentErrors = new ac.Controls.Buttons.Others.TabPage();
            this.panelErrorButtons = new System.Windows.Forms.Panel();
            this.flexButton8 = new TorviNor.Buttons.FlexButton();
            this.flexButton6 = new TorviNor.Buttons.FlexButton();
            this.flexButton5 = new TorviNor.Buttons.FlexButton();
            this.flexButton4 = new TorviNor.Buttons.FlexButton();
            this.flexButton3 = new TorviNor.Buttons.FlexButton();
            this.flexButton2 = new TorviNor.Buttons.FlexButton();
            this.flexButton1 = new TorviNor.Buttons.FlexButton();
            this.flexButton7 = new TorviNor.Buttons.FlexButton();
            this.tabErrorLog = new ac.Controls.Buttons.Others.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.cmdUp1 = new TorviNor.Buttons.FlexButton();
            this.cmdUpSmall = new TorviNor.Buttons.FlexButton();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.cmdDownSmall = new TorviNor.Buttons.FlexButton();
            this.cmdDown1 = new TorviNor.Buttons.FlexButton();
            this.rtfLog = new System.Windows.Forms.RichTextBox();
            this.panelDetail.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.tabError.SuspendLayout();
            this.tabCurrentErrors.SuspendLayout();
            this.panelErrorButtons.SuspendLayout();
            this.tabErrorLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPrinterDescription
            // 
            resources.ApplyResources(this.lbPrinterDescription, "lbPrinterDescription");
            this.lbPrinterDescription.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbPrinterDescription.Name = "lbPrinterDescription";
            // 
            // lbName
            // 
            resources.ApplyResources(this.lbName, "lbName");
            this.lbName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbName.Name = "lbName";
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.pnlLeft);
            this.panelDetail.Controls.Add(this.labDetail);
            this.panelDetail.Controls.Add(this.cmdDetails);
            this.panelDetail.Controls.Add(this.cmdReset);
            this.panelDetail.Controls.Add(this.cmdBackToList);
            resources.ApplyResources(this.panelDetail, "panelDetail");
            this.panelDetail.Name = "panelDetail";
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.pnlButtons);
            this.pnlLeft.Name = "pnlLeft";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.scButtons);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.cmdUp);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.cmdDown);
            // 
            // cmdUp
            // 
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = true;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = true;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // labDetail
            // 
            resources.ApplyResources(this.labDetail, "labDetail");
            this.labDetail.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.labDetail.Name = "labDetail";
            // 
            // cmdDetails
            // 
            resources.ApplyResources(this.cmdDetails, "cmdDetails");
            this.cmdDetails.BackColor = System.Drawing.Color.Transparent;
            this.cmdDetails.BackImage = global::ac.aControl.Properties.Resources.statusIcon;
            this.cmdDetails.ButtonImage = global::ac.aControl.Properties.Resources.statusIcon;
            this.cmdDetails.ControlText = "Hinweis";
            this.cmdDetails.CanGetFocus = true;
            this.cmdDetails.CenterText = true;
            this.cmdDetails.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDetails.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDetails.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDetails.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDetails.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDetails.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDetails.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDetails.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDetails.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDetails.DriverAssignmentKeys = null;
            this.cmdDetails.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDetails.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDetails.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDetails.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdDetails.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDetails.GradientPosition = 0.4F;
            this.cmdDetails.ImageAboveText = false;
            this.cmdDetails.IsAutoSizing = false;
            this.cmdDetails.IsSelectable = false;
            this.cmdDetails.IsSelected = false;
            this.cmdDetails.LoggingEnabled = true;
            this.cmdDetails.MirrorImage = false;
            this.cmdDetails.Name = "cmdDetails";
            this.cmdDetails.Password_Category = null;
            this.cmdDetails.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDetails.Password_Name = null;
            this.cmdDetails.PrinterGroup_Category = null;
            this.cmdDetails.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDetails.PrinterGroup_Name = null;
            this.cmdDetails.SupportedPrinter = new ac.Controls.SupportedPrinter[0];
            this.cmdDetails.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDetails.TextCorrection = 0;
            this.cmdDetails.UpdateEnabled = true;
            this.cmdDetails.UseMouseOver = true;
            this.cmdDetails.UseVisualStyleBackColor = false;
            this.cmdDetails.VersionKey = null;
            this.cmdDetails.Click += new System.EventHandler(this.cmdDetails_Click);
            // 
            // cmdReset
            // 
            resources.ApplyResources(this.cmdReset, "cmdReset");
            this.cmdReset.BackColor = System.Drawing.Color.Transparent;
            this.cmdReset.BackImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdReset.ButtonImage = global::ac.aControl.Properties.Resources.cancel_481;
            this.cmdReset.ControlText = "Fehler Reset";
            this.cmdReset.CanGetFocus = true;
            this.cmdReset.CenterText = true;
            this.cmdReset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdReset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdReset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdReset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdReset.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdReset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdReset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdReset.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdReset.DriverAssignmentKeys = null;
            this.cmdReset.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdReset.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdReset.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdReset.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdReset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdReset.GradientPosition = 0.4F;
            this.cmdReset.ImageAboveText = false;
            this.cmdReset.IsAutoSizing = false;
            this.cmdReset.IsSelectable = false;
            this.cmdReset.IsSelected = false;
            this.cmdReset.LoggingEnabled = true;
            this.cmdReset.MirrorImage = false;
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Password_Category = null;
            this.cmdReset.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdReset.Password_Name = null;
            this.cmdReset.PrinterGroup_Category = null;
            this.cmdReset.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdReset.PrinterGroup_Name = null;
            this.cmdReset.SupportedPrinter = null;
            this.cmdReset.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdReset.TextCorrection = 0;
            this.cmdReset.UpdateEnabled = true;
            this.cmdReset.UseMouseOver = true;
            this.cmdReset.UseVisualStyleBackColor = false;
            this.cmdReset.VersionKey = null;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // cmdBackToList
            // 
            resources.ApplyResources(this.cmdBackToList, "cmdBackToList");
            this.cmdBackToList.BackColor = System.Drawing.Color.Transparent;
            this.cmdBackToList.BackImage = global::ac.aControl.Properties.Resources.UpSC;
            this.cmdBackToList.ButtonImage = global::ac.aControl.Properties.Resources.UpSC;
            this.cmdBackToList.ControlText = "Zurück zur Fehlerliste";
            this.cmdBackToList.CanGetFocus = true;
            this.cmdBackToList.CenterText = true;
            this.cmdBackToList.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdBackToList.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdBackToList.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBackToList.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBackToList.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdBackToList.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdBackToList.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdBackToList.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdBackToList.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdBackToList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBackToList.DriverAssignmentKeys = null;
            this.cmdBackToList.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdBackToList.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdBackToList.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdBackToList.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdBackToList.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdBackToList.GradientPosition = 0.4F;
            this.cmdBackToList.ImageAboveText = false;
            this.cmdBackToList.IsAutoSizing = false;
            this.cmdBackToList.IsSelectable = false;
            this.cmdBackToList.IsSelected = false;
            this.cmdBackToList.LoggingEnabled = true;
            this.cmdBackToList.MirrorImage = false;
            this.cmdBackToList.Name = "cmdBackToList";
            this.cmdBackToList.Password_Category = null;
            this.cmdBackToList.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBackToList.Password_Name = null;
            this.cmdBackToList.PrinterGroup_Category = null;
            this.cmdBackToList.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBackToList.PrinterGroup_Name = null;
            this.cmdBackToList.SupportedPrinter = null;
            this.cmdBackToList.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdBackToList.TextCorrection = 0;
            this.cmdBackToList.UpdateEnabled = true;
            this.cmdBackToList.UseMouseOver = true;
            this.cmdBackToList.UseVisualStyleBackColor = false;
            this.cmdBackToList.VersionKey = null;
            this.cmdBackToList.Click += new System.EventHandler(this.cmdBackToList_Click);
            // 
            // tabError
            // 
            resources.ApplyResources(this.tabError, "tabError");
            this.tabError.Controls.Add(this.tabCurrentErrors);
            this.tabError.Controls.Add(this.tabErrorLog);
            this.tabError.Name = "tabError";
            this.tabError.SelectedIndex = 0;
            this.tabError.SelectedIndexChanged += new System.EventHandler(this.tabError_SelectedIndexChanged);
            // 
            // tabCurrentErrors
            // 
            this.tabCurrentErrors.Controls.Add(this.panelErrorButtons);
            this.tabCurrentErrors.Controls.Add(this.panelDetail);
            resources.ApplyResources(this.tabCurrentErrors, "tabCurrentErrors");
            this.tabCurrentErrors.Name = "tabCurrentErrors";
            this.tabCurrentErrors.Password_Category = null;
            this.tabCurrentErrors.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tabCurrentErrors.Password_Name = null;
            this.tabCurrentErrors.UseVisualStyleBackColor = true;
            this.tabCurrentErrors.VersionKey = null;
            // 
            // panelErrorButtons
            // 
            this.panelErrorButtons.Controls.Add(this.flexButton8);
            this.panelErrorButtons.Controls.Add(this.flexButton6);
            this.panelErrorButtons.Controls.Add(this.flexButton5);
            this.panelErrorButtons.Controls.Add(this.flexButton4);
            this.panelErrorButtons.Controls.Add(this.flexButton3);
            this.panelErrorButtons.Controls.Add(this.flexButton2);
            this.panelErrorButtons.Controls.Add(this.flexButton1);
            this.panelErrorButtons.Controls.Add(this.flexButton7);
            resources.ApplyResources(this.panelErrorButtons, "panelErrorButtons");
            this.panelErrorButtons.Name = "panelErrorButtons";
            // 
            // flexButton8
            // 
            this.flexButton8.BackColor = System.Drawing.Color.Transparent;
            this.flexButton8.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton8.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton8.ControlText = "Error in Label";
            this.flexButton8.CanGetFocus = true;
            this.flexButton8.CenterText = true;
            this.flexButton8.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton8.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton8.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton8.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton8.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton8.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton8.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton8.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton8.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton8, "flexButton8");
            this.flexButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton8.DriverAssignmentKeys = null;
            this.flexButton8.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton8.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton8.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton8.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton8.GradientPosition = 0.4F;
            this.flexButton8.ImageAboveText = false;
            this.flexButton8.IsAutoSizing = false;
            this.flexButton8.IsSelectable = false;
            this.flexButton8.IsSelected = false;
            this.flexButton8.LoggingEnabled = true;
            this.flexButton8.MirrorImage = false;
            this.flexButton8.Name = "flexButton8";
            this.flexButton8.Password_Category = null;
            this.flexButton8.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton8.Password_Name = null;
            this.flexButton8.PrinterGroup_Category = null;
            this.flexButton8.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton8.PrinterGroup_Name = null;
            this.flexButton8.SupportedPrinter = null;
            this.flexButton8.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton8.TextCorrection = 0;
            this.flexButton8.UpdateEnabled = true;
            this.flexButton8.UseMouseOver = true;
            this.flexButton8.UseVisualStyleBackColor = false;
            this.flexButton8.VersionKey = null;
            // 
            // flexButton6
            // 
            this.flexButton6.BackColor = System.Drawing.Color.Transparent;
            this.flexButton6.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton6.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton6.ControlText = "Error in Label";
            this.flexButton6.CanGetFocus = true;
            this.flexButton6.CenterText = true;
            this.flexButton6.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton6.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton6.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton6.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton6.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton6.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton6.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton6.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton6.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton6, "flexButton6");
            this.flexButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton6.DriverAssignmentKeys = null;
            this.flexButton6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton6.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton6.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton6.GradientPosition = 0.4F;
            this.flexButton6.ImageAboveText = false;
            this.flexButton6.IsAutoSizing = false;
            this.flexButton6.IsSelectable = false;
            this.flexButton6.IsSelected = false;
            this.flexButton6.LoggingEnabled = true;
            this.flexButton6.MirrorImage = false;
            this.flexButton6.Name = "flexButton6";
            this.flexButton6.Password_Category = null;
            this.flexButton6.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton6.Password_Name = null;
            this.flexButton6.PrinterGroup_Category = null;
            this.flexButton6.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton6.PrinterGroup_Name = null;
            this.flexButton6.SupportedPrinter = null;
            this.flexButton6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton6.TextCorrection = 0;
            this.flexButton6.UpdateEnabled = true;
            this.flexButton6.UseMouseOver = true;
            this.flexButton6.UseVisualStyleBackColor = false;
            this.flexButton6.VersionKey = null;
            // 
            // flexButton5
            // 
            this.flexButton5.BackColor = System.Drawing.Color.Transparent;
            this.flexButton5.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton5.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton5.ControlText = "Error in Label";
            this.flexButton5.CanGetFocus = true;
            this.flexButton5.CenterText = true;
            this.flexButton5.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton5.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton5.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton5.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton5.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton5.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton5.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton5.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton5.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton5, "flexButton5");
            this.flexButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton5.DriverAssignmentKeys = null;
            this.flexButton5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton5.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton5.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton5.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton5.GradientPosition = 0.4F;
            this.flexButton5.ImageAboveText = false;
            this.flexButton5.IsAutoSizing = false;
            this.flexButton5.IsSelectable = false;
            this.flexButton5.IsSelected = false;
            this.flexButton5.LoggingEnabled = true;
            this.flexButton5.MirrorImage = false;
            this.flexButton5.Name = "flexButton5";
            this.flexButton5.Password_Category = null;
            this.flexButton5.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton5.Password_Name = null;
            this.flexButton5.PrinterGroup_Category = null;
            this.flexButton5.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton5.PrinterGroup_Name = null;
            this.flexButton5.SupportedPrinter = null;
            this.flexButton5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton5.TextCorrection = 0;
            this.flexButton5.UpdateEnabled = true;
            this.flexButton5.UseMouseOver = true;
            this.flexButton5.UseVisualStyleBackColor = false;
            this.flexButton5.VersionKey = null;
            // 
            // flexButton4
            // 
            this.flexButton4.BackColor = System.Drawing.Color.Transparent;
            this.flexButton4.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton4.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton4.ControlText = "Error in Label";
            this.flexButton4.CanGetFocus = true;
            this.flexButton4.CenterText = true;
            this.flexButton4.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton4.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton4.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton4.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton4.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton4.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton4.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton4.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton4.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton4, "flexButton4");
            this.flexButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton4.DriverAssignmentKeys = null;
            this.flexButton4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton4.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton4.GradientPosition = 0.4F;
            this.flexButton4.ImageAboveText = false;
            this.flexButton4.IsAutoSizing = false;
            this.flexButton4.IsSelectable = false;
            this.flexButton4.IsSelected = false;
            this.flexButton4.LoggingEnabled = true;
            this.flexButton4.MirrorImage = false;
            this.flexButton4.Name = "flexButton4";
            this.flexButton4.Password_Category = null;
            this.flexButton4.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton4.Password_Name = null;
            this.flexButton4.PrinterGroup_Category = null;
            this.flexButton4.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton4.PrinterGroup_Name = null;
            this.flexButton4.SupportedPrinter = null;
            this.flexButton4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton4.TextCorrection = 0;
            this.flexButton4.UpdateEnabled = true;
            this.flexButton4.UseMouseOver = true;
            this.flexButton4.UseVisualStyleBackColor = false;
            this.flexButton4.VersionKey = null;
            // 
            // flexButton3
            // 
            this.flexButton3.BackColor = System.Drawing.Color.Transparent;
            this.flexButton3.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton3.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton3.ControlText = "Error in Label";
            this.flexButton3.CanGetFocus = true;
            this.flexButton3.CenterText = true;
            this.flexButton3.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton3.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton3.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton3.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton3.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton3.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton3.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton3.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton3.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton3, "flexButton3");
            this.flexButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton3.DriverAssignmentKeys = null;
            this.flexButton3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton3.GradientPosition = 0.4F;
            this.flexButton3.ImageAboveText = false;
            this.flexButton3.IsAutoSizing = false;
            this.flexButton3.IsSelectable = false;
            this.flexButton3.IsSelected = false;
            this.flexButton3.LoggingEnabled = true;
            this.flexButton3.MirrorImage = false;
            this.flexButton3.Name = "flexButton3";
            this.flexButton3.Password_Category = null;
            this.flexButton3.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton3.Password_Name = null;
            this.flexButton3.PrinterGroup_Category = null;
            this.flexButton3.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton3.PrinterGroup_Name = null;
            this.flexButton3.SupportedPrinter = null;
            this.flexButton3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton3.TextCorrection = 0;
            this.flexButton3.UpdateEnabled = true;
            this.flexButton3.UseMouseOver = true;
            this.flexButton3.UseVisualStyleBackColor = false;
            this.flexButton3.VersionKey = null;
            // 
            // flexButton2
            // 
            this.flexButton2.BackColor = System.Drawing.Color.Transparent;
            this.flexButton2.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton2.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton2.ControlText = "Error in Label";
            this.flexButton2.CanGetFocus = true;
            this.flexButton2.CenterText = true;
            this.flexButton2.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton2.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton2.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton2.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton2.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton2.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton2.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton2.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton2.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton2, "flexButton2");
            this.flexButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton2.DriverAssignmentKeys = null;
            this.flexButton2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton2.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton2.GradientPosition = 0.4F;
            this.flexButton2.ImageAboveText = false;
            this.flexButton2.IsAutoSizing = false;
            this.flexButton2.IsSelectable = false;
            this.flexButton2.IsSelected = false;
            this.flexButton2.LoggingEnabled = true;
            this.flexButton2.MirrorImage = false;
            this.flexButton2.Name = "flexButton2";
            this.flexButton2.Password_Category = null;
            this.flexButton2.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton2.Password_Name = null;
            this.flexButton2.PrinterGroup_Category = null;
            this.flexButton2.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton2.PrinterGroup_Name = null;
            this.flexButton2.SupportedPrinter = null;
            this.flexButton2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton2.TextCorrection = 0;
            this.flexButton2.UpdateEnabled = true;
            this.flexButton2.UseMouseOver = true;
            this.flexButton2.UseVisualStyleBackColor = false;
            this.flexButton2.VersionKey = null;
            // 
            // flexButton1
            // 
            this.flexButton1.BackColor = System.Drawing.Color.Transparent;
            this.flexButton1.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton1.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton1.ControlText = "Error in Label";
            this.flexButton1.CanGetFocus = true;
            this.flexButton1.CenterText = true;
            this.flexButton1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton1, "flexButton1");
            this.flexButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton1.DriverAssignmentKeys = null;
            this.flexButton1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton1.GradientPosition = 0.4F;
            this.flexButton1.ImageAboveText = false;
            this.flexButton1.IsAutoSizing = false;
            this.flexButton1.IsSelectable = false;
            this.flexButton1.IsSelected = false;
            this.flexButton1.LoggingEnabled = true;
            this.flexButton1.MirrorImage = false;
            this.flexButton1.Name = "flexButton1";
            this.flexButton1.Password_Category = null;
            this.flexButton1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton1.Password_Name = null;
            this.flexButton1.PrinterGroup_Category = null;
            this.flexButton1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton1.PrinterGroup_Name = null;
            this.flexButton1.SupportedPrinter = null;
            this.flexButton1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton1.TextCorrection = 0;
            this.flexButton1.UpdateEnabled = true;
            this.flexButton1.UseMouseOver = true;
            this.flexButton1.UseVisualStyleBackColor = false;
            this.flexButton1.VersionKey = null;
            // 
            // flexButton7
            // 
            this.flexButton7.BackColor = System.Drawing.Color.Transparent;
            this.flexButton7.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton7.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.flexButton7.ControlText = "Error in Label";
            this.flexButton7.CanGetFocus = true;
            this.flexButton7.CenterText = true;
            this.flexButton7.Color = System.Drawing.SystemColors.ActiveCaption;
            this.flexButton7.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.flexButton7.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton7.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.flexButton7.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.flexButton7.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.flexButton7.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.flexButton7.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.flexButton7.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.flexButton7, "flexButton7");
            this.flexButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flexButton7.DriverAssignmentKeys = null;
            this.flexButton7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.flexButton7.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.flexButton7.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.flexButton7.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.flexButton7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.flexButton7.GradientPosition = 0.4F;
            this.flexButton7.ImageAboveText = false;
            this.flexButton7.IsAutoSizing = false;
            this.flexButton7.IsSelectable = false;
            this.flexButton7.IsSelected = false;
            this.flexButton7.LoggingEnabled = true;
            this.flexButton7.MirrorImage = false;
            this.flexButton7.Name = "flexButton7";
            this.flexButton7.Password_Category = null;
            this.flexButton7.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton7.Password_Name = null;
            this.flexButton7.PrinterGroup_Category = null;
            this.flexButton7.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.flexButton7.PrinterGroup_Name = null;
            this.flexButton7.SupportedPrinter = null;
            this.flexButton7.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.flexButton7.TextCorrection = 0;
            this.flexButton7.UpdateEnabled = true;
            this.flexButton7.UseMouseOver = true;
            this.flexButton7.UseVisualStyleBackColor = false;
            this.flexButton7.VersionKey = null;
            // 
            // tabErrorLog
            // 
            this.tabErrorLog.Controls.Add(this.splitContainer1);
            this.tabErrorLog.Controls.Add(this.rtfLog);
            resources.ApplyResources(this.tabErrorLog, "tabErrorLog");
            this.tabErrorLog.Name = "tabErrorLog";
            this.tabErrorLog.Password_Category = null;
            this.tabErrorLog.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tabErrorLog.Password_Name = null;
            this.tabErrorLog.UseVisualStyleBackColor = true;
            this.tabErrorLog.VersionKey = null;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.cmdUp1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.cmdUpSmall);
            // 
            // cmdUp1
            // 
            this.cmdUp1.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp1.BackImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp1.ButtonImage = global::ac.aControl.Properties.Resources.UpBig;
            this.cmdUp1.ControlText = null;
            this.cmdUp1.CanGetFocus = true;
            this.cmdUp1.CenterText = false;
            this.cmdUp1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdUp1, "cmdUp1");
            this.cmdUp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp1.DriverAssignmentKeys = null;
            this.cmdUp1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.cmdUp1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Window;
            this.cmdUp1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.cmdUp1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.cmdUp1.GradientPosition = 0.4F;
            this.cmdUp1.ImageAboveText = false;
            this.cmdUp1.IsAutoSizing = false;
            this.cmdUp1.IsSelectable = false;
            this.cmdUp1.IsSelected = false;
            this.cmdUp1.LoggingEnabled = true;
            this.cmdUp1.MirrorImage = false;
            this.cmdUp1.Name = "cmdUp1";
            this.cmdUp1.Password_Category = null;
            this.cmdUp1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp1.Password_Name = null;
            this.cmdUp1.PrinterGroup_Category = null;
            this.cmdUp1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp1.PrinterGroup_Name = null;
            this.cmdUp1.SupportedPrinter = null;
            this.cmdUp1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp1.TextCorrection = 0;
            this.cmdUp1.UpdateEnabled = true;
            this.cmdUp1.UseMouseOver = true;
            this.cmdUp1.UseVisualStyleBackColor = false;
            this.cmdUp1.VersionKey = null;
            this.cmdUp1.Click += new System.EventHandler(this.cmdUp1_Click);
            // 
            // cmdUpSmall
            // 
            this.cmdUpSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpSmall.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpSmall.ControlText = null;
            this.cmdUpSmall.CanGetFocus = true;
            this.cmdUpSmall.CenterText = false;
            this.cmdUpSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUpSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdUpSmall, "cmdUpSmall");
            this.cmdUpSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUpSmall.DriverAssignmentKeys = null;
            this.cmdUpSmall.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.cmdUpSmall.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Window;
            this.cmdUpSmall.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.cmdUpSmall.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.cmdUpSmall.GradientPosition = 0.4F;
            this.cmdUpSmall.ImageAboveText = false;
            this.cmdUpSmall.IsAutoSizing = false;
            this.cmdUpSmall.IsSelectable = false;
            this.cmdUpSmall.IsSelected = false;
            this.cmdUpSmall.LoggingEnabled = true;
            this.cmdUpSmall.MirrorImage = false;
            this.cmdUpSmall.Name = "cmdUpSmall";
            this.cmdUpSmall.Password_Category = null;
            this.cmdUpSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.Password_Name = null;
            this.cmdUpSmall.PrinterGroup_Category = null;
            this.cmdUpSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.PrinterGroup_Name = null;
            this.cmdUpSmall.SupportedPrinter = null;
            this.cmdUpSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUpSmall.TextCorrection = 0;
            this.cmdUpSmall.UpdateEnabled = true;
            this.cmdUpSmall.UseMouseOver = true;
            this.cmdUpSmall.UseVisualStyleBackColor = false;
            this.cmdUpSmall.VersionKey = null;
            this.cmdUpSmall.Click += new System.EventHandler(this.cmdUpSmall_Click);
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.cmdDownSmall);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.cmdDown1);
            // 
            // cmdDownSmall
            // 
            this.cmdDownSmall.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownSmall.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownSmall.ControlText = null;
            this.cmdDownSmall.CanGetFocus = true;
            this.cmdDownSmall.CenterText = false;
            this.cmdDownSmall.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownSmall.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownSmall.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownSmall.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDownSmall.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownSmall.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDownSmall, "cmdDownSmall");
            this.cmdDownSmall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownSmall.DriverAssignmentKeys = null;
            this.cmdDownSmall.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.cmdDownSmall.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Window;
            this.cmdDownSmall.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.cmdDownSmall.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.cmdDownSmall.GradientPosition = 0.4F;
            this.cmdDownSmall.ImageAboveText = false;
            this.cmdDownSmall.IsAutoSizing = false;
            this.cmdDownSmall.IsSelectable = false;
            this.cmdDownSmall.IsSelected = false;
            this.cmdDownSmall.LoggingEnabled = true;
            this.cmdDownSmall.MirrorImage = false;
            this.cmdDownSmall.Name = "cmdDownSmall";
            this.cmdDownSmall.Password_Category = null;
            this.cmdDownSmall.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.Password_Name = null;
            this.cmdDownSmall.PrinterGroup_Category = null;
            this.cmdDownSmall.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.PrinterGroup_Name = null;
            this.cmdDownSmall.SupportedPrinter = null;
            this.cmdDownSmall.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDownSmall.TextCorrection = 0;
            this.cmdDownSmall.UpdateEnabled = true;
            this.cmdDownSmall.UseMouseOver = true;
            this.cmdDownSmall.UseVisualStyleBackColor = false;
            this.cmdDownSmall.VersionKey = null;
            this.cmdDownSmall.Click += new System.EventHandler(this.cmdDownSmall_Click);
            // 
            // cmdDown1
            // 
            this.cmdDown1.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown1.BackImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown1.ButtonImage = global::ac.aControl.Properties.Resources.DownBig;
            this.cmdDown1.ControlText = null;
            this.cmdDown1.CanGetFocus = true;
            this.cmdDown1.CenterText = false;
            this.cmdDown1.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown1.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown1.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown1.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown1.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown1.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown1.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown1.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown1.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDown1, "cmdDown1");
            this.cmdDown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown1.DriverAssignmentKeys = null;
            this.cmdDown1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.cmdDown1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Window;
            this.cmdDown1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.cmdDown1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.cmdDown1.GradientPosition = 0.4F;
            this.cmdDown1.ImageAboveText = false;
            this.cmdDown1.IsAutoSizing = false;
            this.cmdDown1.IsSelectable = false;
            this.cmdDown1.IsSelected = false;
            this.cmdDown1.LoggingEnabled = true;
            this.cmdDown1.MirrorImage = false;
            this.cmdDown1.Name = "cmdDown1";
            this.cmdDown1.Password_Category = null;
            this.cmdDown1.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown1.Password_Name = null;
            this.cmdDown1.PrinterGroup_Category = null;
            this.cmdDown1.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown1.PrinterGroup_Name = null;
            this.cmdDown1.SupportedPrinter = null;
            this.cmdDown1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown1.TextCorrection = 0;
            this.cmdDown1.UpdateEnabled = true;
            this.cmdDown1.UseMouseOver = true;
            this.cmdDown1.UseVisualStyleBackColor = false;
            this.cmdDown1.VersionKey = null;
            this.cmdDown1.Click += new System.EventHandler(this.cmdDown1_Click);
            // 
            // rtfLog
            // 
            resources.ApplyResources(this.rtfLog, "rtfLog");
            this.rtfLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfLog.ForeColor = System.Drawing.SystemColors.MenuText;
            this.rtfLog.Name = "rtfLog";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.lbPrinterDescription);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tabError);
            this.Name = "PrinterInfoPanel";
            this.PanelTitle = "Fehlerliste";
            this.Load += new System.EventHandler(this.PrinterInfoPanel_Load);
            this.panelDetail.ResumeLayout(false);
            this.panelDetail.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.tabError.ResumeLayout(false);
            this.tabCurrentErrors.ResumeLayout(false);
            this.panelErrorButtons.ResumeLayout(false);
            this.tabErrorLog.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbPrinterDescription;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Panel panelDetail;
        private FlexButton cmdBackToList;
        private FlexButton cmdReset;
        private FlexButton cmdDetails;
        public System.Windows.Forms.TabControl tabError;
        private ac.Controls.Buttons.Others.TabPage tabCurrentErrors;
        private ac.Controls.Buttons.Others.TabPage tabErrorLog;
        private Panel panelErrorButtons;
        private RichTextBox rtfLog;
        private TextBox labDetail;
        private Panel pnlLeft;
        private Panel pnlButtons;
        private SplitContainer scButtons;
        private FlexButton cmdUp;
        private FlexButton cmdDown;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private FlexButton cmdUp1;
        private FlexButton cmdUpSmall;
        private SplitContainer splitContainer3;
        private FlexButton cmdDownSmall;
        private FlexButton cmdDown1;
        private FlexButton flexButton8;
        private FlexButton flexButton6;
        private FlexButton flexButton5;
        private FlexButton flexButton4;
        private FlexButton flexButton3;
        private FlexButton flexButton2;
        private FlexButton flexButton1;
        private FlexButton flexButton7;
    }
}
