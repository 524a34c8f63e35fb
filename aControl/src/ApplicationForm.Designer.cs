using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using TorviNor.Buttons;
using ac.Controls;
using ac.Controls.IdleTime;
using System.Drawing.Drawing2D;
using ac.aControl.Helper;
using ac.Controls.Buttons;
using TorviNor;
using QRCoder;

namespace ac.aControl
{
    public sealed partial class ApplicationForm : frmMDIChild, IPluginHost
    {

        #region Initialize form


        /// <summary>
        /// Layout stays suspended until every property is set. The WhiteSmoke strips are added
        /// before the flow panels, so they sit on top and cover their scrollbars; cmdUp and cmdDown
        /// take over scrolling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationForm));
            this.clickTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlContentContainer = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pbACTop = new System.Windows.Forms.PictureBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPrinters = new ac.Controls.Buttons.Others.TabPage();
            this.pnlHideScrollbars = new System.Windows.Forms.Panel();
            this.flPrinterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.tabLanguage = new ac.Controls.Buttons.Others.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flLanguage = new System.Windows.Forms.FlowLayoutPanel();
            this.tabUSB = new ac.Controls.Buttons.Others.TabPage();
            this.tabPrograms = new ac.Controls.Buttons.Others.TabPage();
            this.flExtProgs = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.menuStrip1 = new ac.Controls.MenuStripEx();
            this.programmToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.registrierungToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.formateExportierenToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.abmeldenToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.einstellungenToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.exrasToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.druckerEinrichtenToolStripMenuItem1 = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.programmeinstellungenToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.nebeneinanderToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.untereinanderToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.CompactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sepPrintergroups = new System.Windows.Forms.ToolStripSeparator();
            this.nurDruckergruppenToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.überaControlToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.hilfeAnzeigenToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.onlineSupportToolStripMenuItem = new ac.Controls.Buttons.Others.ToolStripMenuItem();
            this.titleButton = new TorviNor.Buttons.FlexButton();
            this.lblClock = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblDemo = new System.Windows.Forms.Label();
            this.pnlCurrentAction = new System.Windows.Forms.Panel();
            this.lblCurrentAction = new System.Windows.Forms.Label();
            this.lblCopyrigth_bottom = new System.Windows.Forms.Label();
            this.pbAC = new System.Windows.Forms.PictureBox();
            this.cmdCloseApplication = new TorviNor.Buttons.FlexButton();
            this.lblDemo2 = new System.Windows.Forms.Label();
            this.pnlContentContainer.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbACTop)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlTab.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPrinters.SuspendLayout();
            this.tabLanguage.SuspendLayout();
            this.tabPrograms.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlCurrentAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAC)).BeginInit();
            this.SuspendLayout();
            // 
            // clickTimer
            // 
            this.clickTimer.Tick += new System.EventHandler(this.clickTimer_Tick);
            // 
            // pnlContentContainer
            // 
            this.pnlContentContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlContentContainer.Controls.Add(this.pnlContent);
            this.pnlContentContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContentContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContentContainer.Name = "pnlContentContainer";
            this.pnlContentContainer.Size = new System.Drawing.Size(820, 368);
            this.pnlContentContainer.TabIndex = 12;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlContent.Controls.Add(this.pnlMenu);
            this.pnlContent.Controls.Add(this.titleButton);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(820, 368);
            this.pnlContent.TabIndex = 12;
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.pbACTop);
            this.pnlMenu.Controls.Add(this.pnlMain);
            this.pnlMenu.Controls.Add(this.menuStrip1);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenu.Location = new System.Drawing.Point(0, 42);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(820, 326);
            this.pnlMenu.TabIndex = 22;
            // 
            // pbACTop
            // 
            this.pbACTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbACTop.Image = global::ac.aControl.Properties.Resources._240ac_c_g;
            this.pbACTop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbACTop.Location = new System.Drawing.Point(684, 38);
            this.pbACTop.Name = "pbACTop";
            this.pbACTop.Size = new System.Drawing.Size(130, 42);
            this.pbACTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbACTop.TabIndex = 7;
            this.pbACTop.TabStop = false;
            this.pbACTop.Visible = false;
            this.pbACTop.Click += new System.EventHandler(this.pbACTop_Click);
            this.pbACTop.DoubleClick += new System.EventHandler(this.pbACTop_DoubleClick);
            this.pbACTop.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbACTop_MouseClick);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.pnlTab);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Location = new System.Drawing.Point(3, 40);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(812, 280);
            this.pnlMain.TabIndex = 23;
            // 
            // pnlTab
            // 
            this.pnlTab.Controls.Add(this.tabControlMain);
            this.pnlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab.Location = new System.Drawing.Point(0, 0);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(763, 280);
            this.pnlTab.TabIndex = 23;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPrinters);
            this.tabControlMain.Controls.Add(this.tabLanguage);
            this.tabControlMain.Controls.Add(this.tabUSB);
            this.tabControlMain.Controls.Add(this.tabPrograms);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 18F);
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(763, 280);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlMain.TabIndex = 21;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPrinters
            // 
            this.tabPrinters.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPrinters.Controls.Add(this.pnlHideScrollbars);
            this.tabPrinters.Controls.Add(this.flPrinterPanel);
            this.tabPrinters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabPrinters.Location = new System.Drawing.Point(4, 38);
            this.tabPrinters.Name = "tabPrinters";
            this.tabPrinters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrinters.Password_Category = "Tab";
            this.tabPrinters.Password_ID = new System.Guid("f21c49f5-8d79-4271-80d6-963bd2feaadd");
            this.tabPrinters.Password_Name = "Print systems";
            this.tabPrinters.Size = new System.Drawing.Size(755, 238);
            this.tabPrinters.TabIndex = 0;
            this.tabPrinters.Text = "Drucker";
            this.tabPrinters.VersionKey = null;
            // 
            // pnlHideScrollbars
            // 
            this.pnlHideScrollbars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHideScrollbars.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHideScrollbars.Location = new System.Drawing.Point(736, 0);
            this.pnlHideScrollbars.Name = "pnlHideScrollbars";
            this.pnlHideScrollbars.Size = new System.Drawing.Size(23, 221);
            this.pnlHideScrollbars.TabIndex = 0;
            // 
            // flPrinterPanel
            // 
            this.flPrinterPanel.AutoScroll = true;
            this.flPrinterPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flPrinterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flPrinterPanel.Location = new System.Drawing.Point(3, 3);
            this.flPrinterPanel.Name = "flPrinterPanel";
            this.flPrinterPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.flPrinterPanel.Size = new System.Drawing.Size(749, 232);
            this.flPrinterPanel.TabIndex = 18;
            // 
            // tabLanguage
            // 
            this.tabLanguage.Controls.Add(this.panel1);
            this.tabLanguage.Controls.Add(this.flLanguage);
            this.tabLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabLanguage.Location = new System.Drawing.Point(4, 38);
            this.tabLanguage.Name = "tabLanguage";
            this.tabLanguage.Password_Category = "Tab";
            this.tabLanguage.Password_ID = new System.Guid("de9eb697-7a6d-4bba-93be-19ac2a6b2646");
            this.tabLanguage.Password_Name = "Language";
            this.tabLanguage.Size = new System.Drawing.Size(755, 238);
            this.tabLanguage.TabIndex = 2;
            this.tabLanguage.Text = "Sprache";
            this.tabLanguage.UseVisualStyleBackColor = true;
            this.tabLanguage.VersionKey = null;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Location = new System.Drawing.Point(757, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(26, 262);
            this.panel1.TabIndex = 28;
            // 
            // flLanguage
            // 
            this.flLanguage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flLanguage.Location = new System.Drawing.Point(0, 0);
            this.flLanguage.Name = "flLanguage";
            this.flLanguage.Size = new System.Drawing.Size(755, 238);
            this.flLanguage.TabIndex = 27;
            // 
            // tabUSB
            // 
            this.tabUSB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabUSB.Location = new System.Drawing.Point(4, 38);
            this.tabUSB.Name = "tabUSB";
            this.tabUSB.Password_Category = "Tab";
            this.tabUSB.Password_ID = new System.Guid("a191785d-bf22-4cc7-be94-d96947bccc49");
            this.tabUSB.Password_Name = "Stick drive";
            this.tabUSB.Size = new System.Drawing.Size(755, 238);
            this.tabUSB.TabIndex = 3;
            this.tabUSB.Text = "USB Stick ";
            this.tabUSB.VersionKey = ((ac.Controls.VersionKey[])(new ac.Controls.VersionKey[] {
            ac.Controls.VersionKey.Ultimate}));
            // 
            // tabPrograms
            // 
            this.tabPrograms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPrograms.Controls.Add(this.flExtProgs);
            this.tabPrograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabPrograms.Location = new System.Drawing.Point(4, 38);
            this.tabPrograms.Name = "tabPrograms";
            this.tabPrograms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrograms.Password_Category = "Tab";
            this.tabPrograms.Password_ID = new System.Guid("59ad0f67-259c-463d-a51e-64da5ef7ceec");
            this.tabPrograms.Password_Name = "Programs";
            this.tabPrograms.Size = new System.Drawing.Size(755, 238);
            this.tabPrograms.TabIndex = 1;
            this.tabPrograms.Text = "Programme";
            this.tabPrograms.VersionKey = ((ac.Controls.VersionKey[])(new ac.Controls.VersionKey[] {
            ac.Controls.VersionKey.Ultimate}));
            // 
            // flExtProgs
            // 
            this.flExtProgs.AutoScroll = true;
            this.flExtProgs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flExtProgs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flExtProgs.Location = new System.Drawing.Point(3, 3);
            this.flExtProgs.Name = "flExtProgs";
            this.flExtProgs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.flExtProgs.Size = new System.Drawing.Size(749, 232);
            this.flExtProgs.TabIndex = 21;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.pnlButtons);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLeft.Location = new System.Drawing.Point(763, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(49, 280);
            this.pnlLeft.TabIndex = 22;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));

            this.pnlButtons.Controls.Add(this.scButtons);
            this.pnlButtons.Location = new System.Drawing.Point(0, 56);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(49, 224);
            this.pnlButtons.TabIndex = 0;
            // 
            // scButtons
            // 
            this.scButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scButtons.Location = new System.Drawing.Point(0, 0);
            this.scButtons.Name = "scButtons";
            this.scButtons.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.cmdUp);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.cmdDown);
            this.scButtons.Size = new System.Drawing.Size(49, 224);
            this.scButtons.SplitterDistance = 113;
            this.scButtons.TabIndex = 20;
            // 
            // cmdUp
            // 
            this.cmdUp.AutoSize = true;
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUp.ButtonText = "";
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = true;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUp.ControlText = "";
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUp.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = true;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.Location = new System.Drawing.Point(0, 0);
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.Size = new System.Drawing.Size(49, 113);
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TabIndex = 20;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.notset;
            this.cmdUp.Click += new System.EventHandler(this.cmdUp_Click);
            // 
            // cmdDown
            // 
            this.cmdDown.AutoSize = true;
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDown.ButtonText = "";
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = true;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.ControlText = "";
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDown.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = true;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.Location = new System.Drawing.Point(0, 0);
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.Size = new System.Drawing.Size(49, 107);
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TabIndex = 19;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.notset;
            this.cmdDown.Click += new System.EventHandler(this.cmdDown_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ClickThrough = true;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 18F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programmToolStripMenuItem,
            this.exrasToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(820, 37);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // programmToolStripMenuItem
            // 
            this.programmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrierungToolStripMenuItem,
            this.toolStripSeparator1,
            this.formateExportierenToolStripMenuItem,
            this.abmeldenToolStripMenuItem,
            this.toolStripMenuItem2,
            this.einstellungenToolStripMenuItem});
            this.programmToolStripMenuItem.Name = "programmToolStripMenuItem";
            this.programmToolStripMenuItem.Password_Category = "Menu";
            this.programmToolStripMenuItem.Password_ID = new System.Guid("ca73af4a-1c23-4f5b-b93f-dbdaf0e5a0e9");
            this.programmToolStripMenuItem.Password_Name = "File";
            this.programmToolStripMenuItem.Size = new System.Drawing.Size(80, 33);
            this.programmToolStripMenuItem.Text = "Datei";
            this.programmToolStripMenuItem.VersionKey = null;
            // 
            // registrierungToolStripMenuItem
            // 
            this.registrierungToolStripMenuItem.Name = "registrierungToolStripMenuItem";
            this.registrierungToolStripMenuItem.Password_Category = "Menu";
            this.registrierungToolStripMenuItem.Password_ID = new System.Guid("4b68d599-70b1-443d-a49f-ffc93b87099d");
            this.registrierungToolStripMenuItem.Password_Name = "Registration";
            this.registrierungToolStripMenuItem.Size = new System.Drawing.Size(304, 34);
            this.registrierungToolStripMenuItem.Text = "Registrierung";
            this.registrierungToolStripMenuItem.VersionKey = null;
            this.registrierungToolStripMenuItem.Click += new System.EventHandler(this.registrierungToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(301, 6);
            // 
            // formateExportierenToolStripMenuItem
            // 
            this.formateExportierenToolStripMenuItem.Name = "formateExportierenToolStripMenuItem";
            this.formateExportierenToolStripMenuItem.Password_Category = "Menu";
            this.formateExportierenToolStripMenuItem.Password_ID = new System.Guid("700362df-63de-4d90-b176-9e5f67b8a5b2");
            this.formateExportierenToolStripMenuItem.Password_Name = "Export Formats";
            this.formateExportierenToolStripMenuItem.Size = new System.Drawing.Size(304, 34);
            this.formateExportierenToolStripMenuItem.Text = "Formate exportieren";
            this.formateExportierenToolStripMenuItem.VersionKey = ((ac.Controls.VersionKey[])(new ac.Controls.VersionKey[] {
            ac.Controls.VersionKey.Ultimate}));
            this.formateExportierenToolStripMenuItem.Click += new System.EventHandler(this.formateExportierenToolStripMenuItem_Click);
            // 
            // abmeldenToolStripMenuItem
            // 
            this.abmeldenToolStripMenuItem.Name = "abmeldenToolStripMenuItem";
            this.abmeldenToolStripMenuItem.Password_Category = null;
            this.abmeldenToolStripMenuItem.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.abmeldenToolStripMenuItem.Password_Name = null;
            this.abmeldenToolStripMenuItem.Size = new System.Drawing.Size(304, 34);
            this.abmeldenToolStripMenuItem.Text = "Abmelden";
            this.abmeldenToolStripMenuItem.VersionKey = null;
            this.abmeldenToolStripMenuItem.Click += new System.EventHandler(this.abmeldenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(301, 6);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Password_Category = "Menu";
            this.einstellungenToolStripMenuItem.Password_ID = new System.Guid("5e3795d9-41cd-4d0e-9458-ecd78dbbeea2");
            this.einstellungenToolStripMenuItem.Password_Name = "Exit";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(304, 34);
            this.einstellungenToolStripMenuItem.Text = "Beenden";
            this.einstellungenToolStripMenuItem.VersionKey = null;
            this.einstellungenToolStripMenuItem.Click += new System.EventHandler(this.einstellungenToolStripMenuItem_Click);
            // 
            // exrasToolStripMenuItem
            // 
            this.exrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.druckerEinrichtenToolStripMenuItem1,
            this.programmeinstellungenToolStripMenuItem,
            this.ansichtToolStripMenuItem});
            this.exrasToolStripMenuItem.Name = "exrasToolStripMenuItem";
            this.exrasToolStripMenuItem.Password_Category = "Menu";
            this.exrasToolStripMenuItem.Password_ID = new System.Guid("c9926603-d8a5-4999-a63c-ce013954314d");
            this.exrasToolStripMenuItem.Password_Name = "Settings";
            this.exrasToolStripMenuItem.Size = new System.Drawing.Size(163, 33);
            this.exrasToolStripMenuItem.Text = "Einstellungen";
            this.exrasToolStripMenuItem.VersionKey = null;
            // 
            // druckerEinrichtenToolStripMenuItem1
            // 
            this.druckerEinrichtenToolStripMenuItem1.Name = "druckerEinrichtenToolStripMenuItem1";
            this.druckerEinrichtenToolStripMenuItem1.Password_Category = "Menu";
            this.druckerEinrichtenToolStripMenuItem1.Password_ID = new System.Guid("51d9df19-844c-4ce6-9284-8183658f9aaf");
            this.druckerEinrichtenToolStripMenuItem1.Password_Name = "Printer management";
            this.druckerEinrichtenToolStripMenuItem1.Size = new System.Drawing.Size(334, 34);
            this.druckerEinrichtenToolStripMenuItem1.Text = "Druckerverwaltung";
            this.druckerEinrichtenToolStripMenuItem1.VersionKey = null;
            this.druckerEinrichtenToolStripMenuItem1.Click += new System.EventHandler(this.druckerEinrichtenToolStripMenuItem1_Click);
            // 
            // programmeinstellungenToolStripMenuItem
            // 
            this.programmeinstellungenToolStripMenuItem.Name = "programmeinstellungenToolStripMenuItem";
            this.programmeinstellungenToolStripMenuItem.Password_Category = "Menu";
            this.programmeinstellungenToolStripMenuItem.Password_ID = new System.Guid("35eb396c-407f-4c50-9667-e2748e26d996");
            this.programmeinstellungenToolStripMenuItem.Password_Name = "Program settings";
            this.programmeinstellungenToolStripMenuItem.Size = new System.Drawing.Size(334, 34);
            this.programmeinstellungenToolStripMenuItem.Text = "Programmeinstellungen";
            this.programmeinstellungenToolStripMenuItem.VersionKey = null;
            this.programmeinstellungenToolStripMenuItem.Click += new System.EventHandler(this.programmeinstellungenToolStripMenuItem_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nebeneinanderToolStripMenuItem,
            this.untereinanderToolStripMenuItem,
            this.CompactToolStripMenuItem,
            this.sepPrintergroups,
            this.nurDruckergruppenToolStripMenuItem});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            this.ansichtToolStripMenuItem.Password_Category = "Menu";
            this.ansichtToolStripMenuItem.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ansichtToolStripMenuItem.Password_Name = "View";
            this.ansichtToolStripMenuItem.Size = new System.Drawing.Size(334, 34);
            this.ansichtToolStripMenuItem.Text = "Ansicht";
            this.ansichtToolStripMenuItem.VersionKey = null;
            // 
            // nebeneinanderToolStripMenuItem
            // 
            this.nebeneinanderToolStripMenuItem.Name = "nebeneinanderToolStripMenuItem";
            this.nebeneinanderToolStripMenuItem.Password_Category = null;
            this.nebeneinanderToolStripMenuItem.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.nebeneinanderToolStripMenuItem.Password_Name = null;
            this.nebeneinanderToolStripMenuItem.Size = new System.Drawing.Size(302, 34);
            this.nebeneinanderToolStripMenuItem.Text = "Nebeneinander";
            this.nebeneinanderToolStripMenuItem.VersionKey = null;
            this.nebeneinanderToolStripMenuItem.Click += new System.EventHandler(this.nebeneinanderToolStripMenuItem_Click);
            // 
            // untereinanderToolStripMenuItem
            // 
            this.untereinanderToolStripMenuItem.Name = "untereinanderToolStripMenuItem";
            this.untereinanderToolStripMenuItem.Password_Category = null;
            this.untereinanderToolStripMenuItem.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.untereinanderToolStripMenuItem.Password_Name = null;
            this.untereinanderToolStripMenuItem.Size = new System.Drawing.Size(302, 34);
            this.untereinanderToolStripMenuItem.Text = "Untereinander";
            this.untereinanderToolStripMenuItem.VersionKey = null;
            this.untereinanderToolStripMenuItem.Click += new System.EventHandler(this.untereinanderToolStripMenuItem_Click);
            // 
            // CompactToolStripMenuItem
            // 
            this.CompactToolStripMenuItem.Name = "CompactToolStripMenuItem";
            this.CompactToolStripMenuItem.Size = new System.Drawing.Size(302, 34);
            this.CompactToolStripMenuItem.Text = "Kompakt";
            this.CompactToolStripMenuItem.Click += new System.EventHandler(this.CompactToolStripMenuItem_Click);
            // 
            // sepPrintergroups
            // 
            this.sepPrintergroups.Name = "sepPrintergroups";
            this.sepPrintergroups.Size = new System.Drawing.Size(299, 6);
            // 
            // nurDruckergruppenToolStripMenuItem
            // 
            this.nurDruckergruppenToolStripMenuItem.Name = "nurDruckergruppenToolStripMenuItem";
            this.nurDruckergruppenToolStripMenuItem.Password_Category = "Menu";
            this.nurDruckergruppenToolStripMenuItem.Password_ID = new System.Guid("14a74c37-dbbe-47ed-af58-0149260a3f4e");
            this.nurDruckergruppenToolStripMenuItem.Password_Name = "ViewGroupsOnly";
            this.nurDruckergruppenToolStripMenuItem.Size = new System.Drawing.Size(302, 34);
            this.nurDruckergruppenToolStripMenuItem.Text = "Nur Druckergruppen";
            this.nurDruckergruppenToolStripMenuItem.VersionKey = null;
            this.nurDruckergruppenToolStripMenuItem.Click += new System.EventHandler(this.nurDruckergruppenToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.überaControlToolStripMenuItem,
            this.hilfeAnzeigenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.onlineSupportToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Password_Category = "Menu";
            this.hilfeToolStripMenuItem.Password_ID = new System.Guid("666b8270-979d-4f2c-beb9-03d15d7aa1af");
            this.hilfeToolStripMenuItem.Password_Name = "Help";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(72, 33);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            this.hilfeToolStripMenuItem.VersionKey = null;
            // 
            // überaControlToolStripMenuItem
            // 
            this.überaControlToolStripMenuItem.Name = "überaControlToolStripMenuItem";
            this.überaControlToolStripMenuItem.Password_Category = "Menu";
            this.überaControlToolStripMenuItem.Password_ID = new System.Guid("81022f86-cd96-41d5-9e8e-bb722c769ae5");
            this.überaControlToolStripMenuItem.Password_Name = null;
            this.überaControlToolStripMenuItem.Size = new System.Drawing.Size(242, 34);
            this.überaControlToolStripMenuItem.Text = "Über a:control";
            this.überaControlToolStripMenuItem.VersionKey = null;
            this.überaControlToolStripMenuItem.Click += new System.EventHandler(this.überaControlToolStripMenuItem_Click);
            // 
            // hilfeAnzeigenToolStripMenuItem
            // 
            this.hilfeAnzeigenToolStripMenuItem.Name = "hilfeAnzeigenToolStripMenuItem";
            this.hilfeAnzeigenToolStripMenuItem.Password_Category = "Menu";
            this.hilfeAnzeigenToolStripMenuItem.Password_ID = new System.Guid("61c561e2-1695-4932-8563-7596bc93581e");
            this.hilfeAnzeigenToolStripMenuItem.Password_Name = null;
            this.hilfeAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(242, 34);
            this.hilfeAnzeigenToolStripMenuItem.Text = "Hilfe anzeigen";
            this.hilfeAnzeigenToolStripMenuItem.VersionKey = null;
            this.hilfeAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.hilfeAnzeigenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(239, 6);
            // 
            // onlineSupportToolStripMenuItem
            // 
            this.onlineSupportToolStripMenuItem.Name = "onlineSupportToolStripMenuItem";
            this.onlineSupportToolStripMenuItem.Password_Category = "Menu";
            this.onlineSupportToolStripMenuItem.Password_ID = new System.Guid("db978f24-54ab-4762-9493-16d992560669");
            this.onlineSupportToolStripMenuItem.Password_Name = "Online Support";
            this.onlineSupportToolStripMenuItem.Size = new System.Drawing.Size(242, 34);
            this.onlineSupportToolStripMenuItem.Text = "Online Support";
            this.onlineSupportToolStripMenuItem.VersionKey = null;
            this.onlineSupportToolStripMenuItem.Click += new System.EventHandler(this.onlineSupportToolStripMenuItem_Click);
            // 
            // titleButton
            // 
            this.titleButton.BackColor = System.Drawing.Color.Transparent;
            this.titleButton.ButtonImage = null;
            this.titleButton.ButtonText = "a:control";
            this.titleButton.CanGetFocus = true;
            this.titleButton.CenterText = true;
            this.titleButton.Color = System.Drawing.SystemColors.ActiveCaption;
            this.titleButton.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.titleButton.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.titleButton.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.titleButton.Color_Hover = System.Drawing.Color.RoyalBlue;
            this.titleButton.Color_Selected = System.Drawing.Color.RoyalBlue;
            this.titleButton.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.titleButton.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.titleButton.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.titleButton.ControlText = "a:control";
            this.titleButton.CornerRadius = 12;
            this.titleButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.titleButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleButton.DriverAssignmentKeys = null;
            this.titleButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.titleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.titleButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.titleButton.GradientPosition = 0.4F;
            this.titleButton.ImageAboveText = false;
            this.titleButton.IsAutoSizing = false;
            this.titleButton.IsSelectable = false;
            this.titleButton.IsSelected = false;
            this.titleButton.Location = new System.Drawing.Point(0, 0);
            this.titleButton.LoggingEnabled = true;
            this.titleButton.MirrorImage = false;
            this.titleButton.Name = "titleButton";
            this.titleButton.Password_Category = null;
            this.titleButton.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.Password_Name = null;
            this.titleButton.PrinterGroup_Category = null;
            this.titleButton.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.PrinterGroup_Name = null;
            this.titleButton.Size = new System.Drawing.Size(820, 42);
            this.titleButton.SupportedPrinter = null;
            this.titleButton.SuppressSelect = false;
            this.titleButton.SuppressUpdate = false;
            this.titleButton.TabIndex = 17;
            this.titleButton.Text = "a:control";
            this.titleButton.TextColor = System.Drawing.Color.White;
            this.titleButton.TextCorrection = 0;
            this.titleButton.UpdateEnabled = true;
            this.titleButton.UseMouseOver = false;
            this.titleButton.UseVisualStyleBackColor = false;
            this.titleButton.VersionKey = null;
            this.titleButton.ViewMode = ac.Controls.ViewMode.notset;
            // 
            // lblClock
            // 
            this.lblClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.lblClock.Location = new System.Drawing.Point(751, 35);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(45, 16);
            this.lblClock.TabIndex = 24;
            this.lblClock.Text = "17:33:22";
            this.lblClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.lblClock);
            this.pnlBottom.Controls.Add(this.lblDemo);
            this.pnlBottom.Controls.Add(this.pnlCurrentAction);
            this.pnlBottom.Controls.Add(this.lblCopyrigth_bottom);
            this.pnlBottom.Controls.Add(this.pbAC);
            this.pnlBottom.Controls.Add(this.cmdCloseApplication);
            this.pnlBottom.Controls.Add(this.lblDemo2);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 368);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(820, 62);
            this.pnlBottom.TabIndex = 16;
            this.pnlBottom.Visible = false;
            // 
            // lblDemo
            // 
            this.lblDemo.BackColor = System.Drawing.Color.Transparent;
            this.lblDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lblDemo.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDemo.Location = new System.Drawing.Point(191, 12);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new System.Drawing.Size(149, 35);
            this.lblDemo.TabIndex = 6;
            this.lblDemo.Text = "D E M O";
            this.lblDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDemo.Visible = false;
            // 
            // pnlCurrentAction
            // 
            this.pnlCurrentAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCurrentAction.Controls.Add(this.lblCurrentAction);
            this.pnlCurrentAction.Location = new System.Drawing.Point(425, 39);
            this.pnlCurrentAction.Name = "pnlCurrentAction";
            this.pnlCurrentAction.Size = new System.Drawing.Size(253, 20);
            this.pnlCurrentAction.TabIndex = 8;

            // 
            // lblCurrentAction
            // 
            this.lblCurrentAction.AutoEllipsis = true;
            this.lblCurrentAction.AutoSize = true;
            this.lblCurrentAction.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentAction.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrentAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCurrentAction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(0)))), ((int)(((byte)(46)))));
            this.lblCurrentAction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrentAction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCurrentAction.Location = new System.Drawing.Point(164, 0);
            this.lblCurrentAction.Name = "lblCurrentAction";
            this.lblCurrentAction.Size = new System.Drawing.Size(89, 16);
            this.lblCurrentAction.TabIndex = 0;
            this.lblCurrentAction.Text = "Initializing...";
            this.lblCurrentAction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCurrentAction.Visible = false;
            // 
            // lblCopyrigth_bottom
            // 
            this.lblCopyrigth_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopyrigth_bottom.AutoEllipsis = true;
            this.lblCopyrigth_bottom.AutoSize = true;
            this.lblCopyrigth_bottom.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyrigth_bottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCopyrigth_bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCopyrigth_bottom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCopyrigth_bottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCopyrigth_bottom.Location = new System.Drawing.Point(579, 3);
            this.lblCopyrigth_bottom.Name = "lblCopyrigth_bottom";
            this.lblCopyrigth_bottom.Size = new System.Drawing.Size(99, 16);
            this.lblCopyrigth_bottom.TabIndex = 0;
            this.lblCopyrigth_bottom.Text = "Copyright by:";
            this.lblCopyrigth_bottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCopyrigth_bottom.Visible = false;
            // 
            // pbAC
            // 
            this.pbAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAC.Image = global::ac.aControl.Properties.Resources._240ac_c_g;
            this.pbAC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbAC.Location = new System.Drawing.Point(684, 0);
            this.pbAC.Name = "pbAC";
            this.pbAC.Size = new System.Drawing.Size(131, 59);
            this.pbAC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAC.TabIndex = 7;
            this.pbAC.TabStop = false;
            this.pbAC.Click += new System.EventHandler(this.pbAC_Click);
            this.pbAC.DoubleClick += new System.EventHandler(this.pbAC_DoubleClick);
            this.pbAC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbAC_MouseClick);
            // 
            // cmdCloseApplication
            // 
            this.cmdCloseApplication.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCloseApplication.ButtonImage = null;
            this.cmdCloseApplication.ButtonText = "Beenden";
            this.cmdCloseApplication.CanGetFocus = true;
            this.cmdCloseApplication.CenterText = true;
            this.cmdCloseApplication.Color = System.Drawing.Color.Maroon;
            this.cmdCloseApplication.Color_Border = System.Drawing.Color.DarkRed;
            this.cmdCloseApplication.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCloseApplication.Color_Glow = System.Drawing.Color.Red;
            this.cmdCloseApplication.Color_Hover = System.Drawing.Color.IndianRed;
            this.cmdCloseApplication.Color_Selected = System.Drawing.Color.DarkRed;
            this.cmdCloseApplication.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCloseApplication.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCloseApplication.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdCloseApplication.ControlText = "Beenden";
            this.cmdCloseApplication.CornerRadius = 12;
            this.cmdCloseApplication.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCloseApplication.DriverAssignmentKeys = null;
            this.cmdCloseApplication.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdCloseApplication.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdCloseApplication.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdCloseApplication.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCloseApplication.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F);
            this.cmdCloseApplication.GradientPosition = 0.4F;
            this.cmdCloseApplication.ImageAboveText = false;
            this.cmdCloseApplication.IsAutoSizing = false;
            this.cmdCloseApplication.IsSelectable = false;
            this.cmdCloseApplication.IsSelected = false;
            this.cmdCloseApplication.Location = new System.Drawing.Point(3, 0);
            this.cmdCloseApplication.LoggingEnabled = true;
            this.cmdCloseApplication.MirrorImage = false;
            this.cmdCloseApplication.Name = "cmdCloseApplication";
            this.cmdCloseApplication.Password_Category = "Application";
            this.cmdCloseApplication.Password_ID = new System.Guid("5e3795d9-41cd-4d0e-9458-ecd78dbbeea2");
            this.cmdCloseApplication.Password_Name = "Exit";
            this.cmdCloseApplication.PrinterGroup_Category = null;
            this.cmdCloseApplication.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCloseApplication.PrinterGroup_Name = null;
            this.cmdCloseApplication.Size = new System.Drawing.Size(182, 54);
            this.cmdCloseApplication.SupportedPrinter = null;
            this.cmdCloseApplication.SuppressSelect = false;
            this.cmdCloseApplication.SuppressUpdate = false;
            this.cmdCloseApplication.TabIndex = 5;
            this.cmdCloseApplication.Text = "Beenden";
            this.cmdCloseApplication.TextColor = System.Drawing.Color.White;
            this.cmdCloseApplication.TextCorrection = 0;
            this.cmdCloseApplication.UpdateEnabled = true;
            this.cmdCloseApplication.UseMouseOver = false;
            this.cmdCloseApplication.UseVisualStyleBackColor = false;
            this.cmdCloseApplication.VersionKey = null;
            this.cmdCloseApplication.ViewMode = ac.Controls.ViewMode.notset;
            this.cmdCloseApplication.Click += new System.EventHandler(this.cmdCloseApplication_Click);
            // 
            // lblDemo2
            // 
            this.lblDemo2.BackColor = System.Drawing.Color.Transparent;
            this.lblDemo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.lblDemo2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDemo2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDemo2.Location = new System.Drawing.Point(21, 12);
            this.lblDemo2.Name = "lblDemo2";
            this.lblDemo2.Size = new System.Drawing.Size(149, 35);
            this.lblDemo2.TabIndex = 6;
            this.lblDemo2.Text = "D E M O";
            this.lblDemo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDemo2.Visible = false;
            // 
            // ApplicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 430);
            this.Controls.Add(this.pnlContentContainer);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ApplicationForm";
            this.RightToLeftLayout = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "a:control";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ApplicationForm_FormClosed);
            this.Load += new System.EventHandler(this.ApplicationForm_Load);
            this.Shown += new System.EventHandler(this.ApplicationForm_Shown);
            this.pnlContentContainer.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbACTop)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlTab.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPrinters.ResumeLayout(false);
            this.tabLanguage.ResumeLayout(false);
            this.tabPrograms.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlCurrentAction.ResumeLayout(false);
            this.pnlCurrentAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
