using System.Windows.Forms;
using ac.Controls.Buttons.Others;
using TorviNor.Buttons;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class ConfigurationPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region class members

        private FlexButton cmdApply;
        internal Label labInfo;
        internal Label configurationLabel;
        private FlexButton cmdUp;
        private FlexButton cmdDown;
        private MaskedTextBox txtAlphanumeric;
        private MaskedTextBox lblAlphanumeric;
        private ColumnHeader colKey;
        private ColumnHeader colValue;
        private FlexButton cmdDownB;
        private FlexButton cmdUpB;
        private SplitContainer scButtons;
        private Panel pnlButtons;
        private ColumnHeader colUnit;
        private EditableListView lvEditArray;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        internal CheckBox chkShowDebug;
        public EditableListView lvEdit;
        private Label lblConfigKeyDescription;
        private FlexButton btnDefault;
        public FlexButton cmdRibbonSpool;
        public FlexButton btnResetConfiguration;
        private PictureBox pbHelp;
        private PictureBox pbPrintheads;
        private TouchKeyboard touchKeyboard1;
        private FlexButton btnCategory_Machine;
        private FlexButton btnCategory_Label;
        private FlexButton btnCategory_Service;
        private FlexButton btnCategory_Communication;
        public TouchNumPad touchNumPad1;
        private FlexButton btnCategory_All;
        private FlexButton btnChangeAll;

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationPanel));
            this.btnCategory_Communication = new TorviNor.Buttons.FlexButton();
            this.btnCategory_Service = new TorviNor.Buttons.FlexButton();
            this.btnCategory_Label = new TorviNor.Buttons.FlexButton();
            this.btnCategory_Machine = new TorviNor.Buttons.FlexButton();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.pbPrintheads = new System.Windows.Forms.PictureBox();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.btnResetConfiguration = new TorviNor.Buttons.FlexButton();
            this.cmdRibbonSpool = new TorviNor.Buttons.FlexButton();
            this.btnDefault = new TorviNor.Buttons.FlexButton();
            this.chkShowDebug = new System.Windows.Forms.CheckBox();
            this.lvEditArray = new ac.Controls.Buttons.Others.EditableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUpB = new TorviNor.Buttons.FlexButton();
            this.cmdDownB = new TorviNor.Buttons.FlexButton();
            this.txtAlphanumeric = new System.Windows.Forms.MaskedTextBox();
            this.lblAlphanumeric = new System.Windows.Forms.MaskedTextBox();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.touchNumPad1 = new TorviNor.Buttons.TouchNumPad();
            this.lvEdit = new ac.Controls.Buttons.Others.EditableListView();
            this.colKey = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.colUnit = new System.Windows.Forms.ColumnHeader();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.labInfo = new System.Windows.Forms.Label();
            this.configurationLabel = new System.Windows.Forms.Label();
            this.lblConfigKeyDescription = new System.Windows.Forms.Label();
            this.btnCategory_All = new TorviNor.Buttons.FlexButton();
            this.btnChangeAll = new TorviNor.Buttons.FlexButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintheads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCategory_Communication
            // 
            resources.ApplyResources(this.btnCategory_Communication, "btnCategory_Communication");
            this.btnCategory_Communication.BackColor = System.Drawing.Color.Transparent;
            this.btnCategory_Communication.ButtonImage = null;
            this.btnCategory_Communication.ControlText = "Communication";
            this.btnCategory_Communication.CanGetFocus = true;
            this.btnCategory_Communication.CenterText = true;
            this.btnCategory_Communication.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCategory_Communication.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCategory_Communication.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Communication.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Communication.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCategory_Communication.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCategory_Communication.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCategory_Communication.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCategory_Communication.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCategory_Communication.CornerRadius = 12;
            this.btnCategory_Communication.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCategory_Communication.DriverAssignmentKeys = null;
            this.btnCategory_Communication.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Communication.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Communication.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Communication.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Communication.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCategory_Communication.GradientPosition = 0.4F;
            this.btnCategory_Communication.ImageAboveText = false;
            this.btnCategory_Communication.IsAutoSizing = true;
            this.btnCategory_Communication.IsSelectable = false;
            this.btnCategory_Communication.IsSelected = false;
            this.btnCategory_Communication.LoggingEnabled = true;
            this.btnCategory_Communication.MirrorImage = false;
            this.btnCategory_Communication.Name = "btnCategory_Communication";
            this.btnCategory_Communication.Password_Category = null;
            this.btnCategory_Communication.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Communication.Password_Name = null;
            this.btnCategory_Communication.PrinterGroup_Category = null;
            this.btnCategory_Communication.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Communication.PrinterGroup_Name = null;
            this.btnCategory_Communication.SupportedPrinter = null;
            this.btnCategory_Communication.SuppressSelect = false;
            this.btnCategory_Communication.SuppressUpdate = false;
            this.btnCategory_Communication.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCategory_Communication.TextCorrection = 0;
            this.btnCategory_Communication.UpdateEnabled = true;
            this.btnCategory_Communication.UseMouseOver = false;
            this.btnCategory_Communication.UseVisualStyleBackColor = false;
            this.btnCategory_Communication.VersionKey = null;
            this.btnCategory_Communication.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnCategory_Communication.Click += new System.EventHandler(this.btnCategory_Communication_Click);
            // 
            // btnCategory_Service
            // 
            resources.ApplyResources(this.btnCategory_Service, "btnCategory_Service");
            this.btnCategory_Service.BackColor = System.Drawing.Color.Transparent;
            this.btnCategory_Service.ButtonImage = null;
            this.btnCategory_Service.ControlText = "Service";
            this.btnCategory_Service.CanGetFocus = true;
            this.btnCategory_Service.CenterText = true;
            this.btnCategory_Service.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCategory_Service.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCategory_Service.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Service.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Service.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCategory_Service.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCategory_Service.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCategory_Service.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCategory_Service.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCategory_Service.CornerRadius = 12;
            this.btnCategory_Service.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCategory_Service.DriverAssignmentKeys = null;
            this.btnCategory_Service.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Service.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Service.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Service.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Service.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCategory_Service.GradientPosition = 0.4F;
            this.btnCategory_Service.ImageAboveText = false;
            this.btnCategory_Service.IsAutoSizing = true;
            this.btnCategory_Service.IsSelectable = false;
            this.btnCategory_Service.IsSelected = false;
            this.btnCategory_Service.LoggingEnabled = true;
            this.btnCategory_Service.MirrorImage = false;
            this.btnCategory_Service.Name = "btnCategory_Service";
            this.btnCategory_Service.Password_Category = null;
            this.btnCategory_Service.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Service.Password_Name = null;
            this.btnCategory_Service.PrinterGroup_Category = null;
            this.btnCategory_Service.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Service.PrinterGroup_Name = null;
            this.btnCategory_Service.SupportedPrinter = null;
            this.btnCategory_Service.SuppressSelect = false;
            this.btnCategory_Service.SuppressUpdate = false;
            this.btnCategory_Service.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCategory_Service.TextCorrection = 0;
            this.btnCategory_Service.UpdateEnabled = true;
            this.btnCategory_Service.UseMouseOver = false;
            this.btnCategory_Service.UseVisualStyleBackColor = false;
            this.btnCategory_Service.VersionKey = null;
            this.btnCategory_Service.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnCategory_Service.Click += new System.EventHandler(this.btnCategory_Service_Click);
            // 
            // btnCategory_Label
            // 
            resources.ApplyResources(this.btnCategory_Label, "btnCategory_Label");
            this.btnCategory_Label.BackColor = System.Drawing.Color.Transparent;
            this.btnCategory_Label.ButtonImage = null;
            this.btnCategory_Label.ControlText = "Label";
            this.btnCategory_Label.CanGetFocus = true;
            this.btnCategory_Label.CenterText = true;
            this.btnCategory_Label.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCategory_Label.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCategory_Label.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Label.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Label.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCategory_Label.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCategory_Label.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCategory_Label.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCategory_Label.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCategory_Label.CornerRadius = 12;
            this.btnCategory_Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCategory_Label.DriverAssignmentKeys = null;
            this.btnCategory_Label.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Label.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Label.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Label.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCategory_Label.GradientPosition = 0.4F;
            this.btnCategory_Label.ImageAboveText = false;
            this.btnCategory_Label.IsAutoSizing = true;
            this.btnCategory_Label.IsSelectable = false;
            this.btnCategory_Label.IsSelected = false;
            this.btnCategory_Label.LoggingEnabled = true;
            this.btnCategory_Label.MirrorImage = false;
            this.btnCategory_Label.Name = "btnCategory_Label";
            this.btnCategory_Label.Password_Category = null;
            this.btnCategory_Label.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Label.Password_Name = null;
            this.btnCategory_Label.PrinterGroup_Category = null;
            this.btnCategory_Label.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Label.PrinterGroup_Name = null;
            this.btnCategory_Label.SupportedPrinter = null;
            this.btnCategory_Label.SuppressSelect = false;
            this.btnCategory_Label.SuppressUpdate = false;
            this.btnCategory_Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCategory_Label.TextCorrection = 0;
            this.btnCategory_Label.UpdateEnabled = true;
            this.btnCategory_Label.UseMouseOver = false;
            this.btnCategory_Label.UseVisualStyleBackColor = false;
            this.btnCategory_Label.VersionKey = null;
            this.btnCategory_Label.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnCategory_Label.Click += new System.EventHandler(this.btnCategory_Label_Click);
            // 
            // btnCategory_Machine
            // 
            resources.ApplyResources(this.btnCategory_Machine, "btnCategory_Machine");
            this.btnCategory_Machine.BackColor = System.Drawing.Color.Transparent;
            this.btnCategory_Machine.ButtonImage = null;
            this.btnCategory_Machine.ControlText = "Machine";
            this.btnCategory_Machine.CanGetFocus = true;
            this.btnCategory_Machine.CenterText = true;
            this.btnCategory_Machine.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCategory_Machine.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCategory_Machine.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Machine.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_Machine.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCategory_Machine.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCategory_Machine.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCategory_Machine.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCategory_Machine.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCategory_Machine.CornerRadius = 12;
            this.btnCategory_Machine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCategory_Machine.DriverAssignmentKeys = null;
            this.btnCategory_Machine.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Machine.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Machine.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Machine.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_Machine.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCategory_Machine.GradientPosition = 0.4F;
            this.btnCategory_Machine.ImageAboveText = false;
            this.btnCategory_Machine.IsAutoSizing = true;
            this.btnCategory_Machine.IsSelectable = false;
            this.btnCategory_Machine.IsSelected = false;
            this.btnCategory_Machine.LoggingEnabled = true;
            this.btnCategory_Machine.MirrorImage = false;
            this.btnCategory_Machine.Name = "btnCategory_Machine";
            this.btnCategory_Machine.Password_Category = null;
            this.btnCategory_Machine.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Machine.Password_Name = null;
            this.btnCategory_Machine.PrinterGroup_Category = null;
            this.btnCategory_Machine.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_Machine.PrinterGroup_Name = null;
            this.btnCategory_Machine.SupportedPrinter = null;
            this.btnCategory_Machine.SuppressSelect = false;
            this.btnCategory_Machine.SuppressUpdate = false;
            this.btnCategory_Machine.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCategory_Machine.TextCorrection = 0;
            this.btnCategory_Machine.UpdateEnabled = true;
            this.btnCategory_Machine.UseMouseOver = false;
            this.btnCategory_Machine.UseVisualStyleBackColor = false;
            this.btnCategory_Machine.VersionKey = null;
            this.btnCategory_Machine.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnCategory_Machine.Click += new System.EventHandler(this.btnCategory_Machine_Click);
            // 
            // touchKeyboard1
            // 
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.CharsetIndex = 0;

            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // pbPrintheads
            // 
            this.pbPrintheads.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pbPrintheads, "pbPrintheads");
            this.pbPrintheads.Name = "pbPrintheads";
            this.pbPrintheads.TabStop = false;
            this.pbPrintheads.Click += new System.EventHandler(this.pbPrintheads_Click);
            // 
            // pbHelp
            // 
            resources.ApplyResources(this.pbHelp, "pbHelp");
            this.pbHelp.BackColor = System.Drawing.Color.White;
            this.pbHelp.Image = global::ac.aControl.Properties.Resources.statusIcon;
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.TabStop = false;
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // 
            // btnResetConfiguration
            // 
            resources.ApplyResources(this.btnResetConfiguration, "btnResetConfiguration");
            this.btnResetConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.btnResetConfiguration.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.btnResetConfiguration.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.btnResetConfiguration.ControlText = "Reset Configuration";
            this.btnResetConfiguration.CanGetFocus = true;
            this.btnResetConfiguration.CenterText = true;
            this.btnResetConfiguration.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnResetConfiguration.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnResetConfiguration.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnResetConfiguration.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnResetConfiguration.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnResetConfiguration.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnResetConfiguration.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnResetConfiguration.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnResetConfiguration.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnResetConfiguration.CornerRadius = 12;
            this.btnResetConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetConfiguration.DriverAssignmentKeys = null;
            this.btnResetConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnResetConfiguration.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnResetConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnResetConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnResetConfiguration.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnResetConfiguration.GradientPosition = 0.4F;
            this.btnResetConfiguration.ImageAboveText = false;
            this.btnResetConfiguration.IsAutoSizing = false;
            this.btnResetConfiguration.IsSelectable = false;
            this.btnResetConfiguration.IsSelected = false;
            this.btnResetConfiguration.LoggingEnabled = true;
            this.btnResetConfiguration.MirrorImage = false;
            this.btnResetConfiguration.Name = "btnResetConfiguration";
            this.btnResetConfiguration.Password_Category = null;
            this.btnResetConfiguration.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnResetConfiguration.Password_Name = null;
            this.btnResetConfiguration.PrinterGroup_Category = null;
            this.btnResetConfiguration.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnResetConfiguration.PrinterGroup_Name = null;
            this.btnResetConfiguration.SupportedPrinter = null;
            this.btnResetConfiguration.SuppressSelect = false;
            this.btnResetConfiguration.SuppressUpdate = false;
            this.btnResetConfiguration.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnResetConfiguration.TextCorrection = 0;
            this.btnResetConfiguration.UpdateEnabled = true;
            this.btnResetConfiguration.UseMouseOver = true;
            this.btnResetConfiguration.UseVisualStyleBackColor = false;
            this.btnResetConfiguration.VersionKey = null;
            this.btnResetConfiguration.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnResetConfiguration.Click += new System.EventHandler(this.btnResetConfiguration_Click);
            // 
            // cmdRibbonSpool
            // 
            resources.ApplyResources(this.cmdRibbonSpool, "cmdRibbonSpool");
            this.cmdRibbonSpool.BackColor = System.Drawing.Color.Transparent;
            this.cmdRibbonSpool.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdRibbonSpool.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdRibbonSpool.ControlText = "Band reinigen";
            this.cmdRibbonSpool.CanGetFocus = true;
            this.cmdRibbonSpool.CenterText = true;
            this.cmdRibbonSpool.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdRibbonSpool.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdRibbonSpool.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonSpool.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdRibbonSpool.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdRibbonSpool.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdRibbonSpool.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdRibbonSpool.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdRibbonSpool.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdRibbonSpool.CornerRadius = 12;
            this.cmdRibbonSpool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRibbonSpool.DriverAssignmentKeys = null;
            this.cmdRibbonSpool.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonSpool.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonSpool.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonSpool.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdRibbonSpool.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdRibbonSpool.GradientPosition = 0.4F;
            this.cmdRibbonSpool.ImageAboveText = false;
            this.cmdRibbonSpool.IsAutoSizing = false;
            this.cmdRibbonSpool.IsSelectable = false;
            this.cmdRibbonSpool.IsSelected = false;
            this.cmdRibbonSpool.LoggingEnabled = true;
            this.cmdRibbonSpool.MirrorImage = false;
            this.cmdRibbonSpool.Name = "cmdRibbonSpool";
            this.cmdRibbonSpool.Password_Category = null;
            this.cmdRibbonSpool.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonSpool.Password_Name = null;
            this.cmdRibbonSpool.PrinterGroup_Category = null;
            this.cmdRibbonSpool.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdRibbonSpool.PrinterGroup_Name = null;
            this.cmdRibbonSpool.SupportedPrinter = null;
            this.cmdRibbonSpool.SuppressSelect = false;
            this.cmdRibbonSpool.SuppressUpdate = false;
            this.cmdRibbonSpool.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdRibbonSpool.TextCorrection = 0;
            this.cmdRibbonSpool.UpdateEnabled = true;
            this.cmdRibbonSpool.UseMouseOver = true;
            this.cmdRibbonSpool.UseVisualStyleBackColor = false;
            this.cmdRibbonSpool.VersionKey = null;
            this.cmdRibbonSpool.ViewMode = ac.Controls.ViewMode.hidden;
            this.cmdRibbonSpool.Click += new System.EventHandler(this.cmdRibbonSpool_Click);
            // 
            // btnDefault
            // 
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnDefault.BackImage = global::ac.aControl.Properties.Resources._001_02;
            this.btnDefault.ButtonImage = global::ac.aControl.Properties.Resources._001_02;
            this.btnDefault.ControlText = "";
            this.btnDefault.CanGetFocus = true;
            this.btnDefault.CenterText = true;
            this.btnDefault.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnDefault.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDefault.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnDefault.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnDefault.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnDefault.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnDefault.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnDefault.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnDefault.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnDefault.CornerRadius = 12;
            this.btnDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefault.DriverAssignmentKeys = null;
            this.btnDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnDefault.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnDefault.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnDefault.GradientPosition = 0.4F;
            this.btnDefault.ImageAboveText = false;
            this.btnDefault.IsAutoSizing = false;
            this.btnDefault.IsSelectable = false;
            this.btnDefault.IsSelected = false;
            this.btnDefault.LoggingEnabled = true;
            this.btnDefault.MirrorImage = false;
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Password_Category = null;
            this.btnDefault.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDefault.Password_Name = null;
            this.btnDefault.PrinterGroup_Category = null;
            this.btnDefault.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnDefault.PrinterGroup_Name = null;
            this.btnDefault.SupportedPrinter = null;
            this.btnDefault.SuppressSelect = false;
            this.btnDefault.SuppressUpdate = false;
            this.btnDefault.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnDefault.TextCorrection = 0;
            this.btnDefault.UpdateEnabled = true;
            this.btnDefault.UseMouseOver = true;
            this.btnDefault.UseVisualStyleBackColor = false;
            this.btnDefault.VersionKey = null;
            this.btnDefault.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // chkShowDebug
            // 
            resources.ApplyResources(this.chkShowDebug, "chkShowDebug");
            this.chkShowDebug.Name = "chkShowDebug";
            this.chkShowDebug.UseVisualStyleBackColor = true;
            this.chkShowDebug.CheckedChanged += new System.EventHandler(this.chkShowDebug_CheckedChanged);
            // 
            // lvEditArray
            // 
            resources.ApplyResources(this.lvEditArray, "lvEditArray");
            this.lvEditArray.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvEditArray.FullRowSelect = true;

            this.lvEditArray.GridLines = true;

            this.lvEditArray.InputVariables = ((System.Collections.Generic.List<ac.Controls.Buttons.Others.EditableListView.strucColumnInfo>)(resources.GetObject("lvEditArray.InputVariables")));
            this.lvEditArray.Name = "lvEditArray";
            this.lvEditArray.ReadOnly = false;
            this.lvEditArray.UseCompatibleStateImageBehavior = false;
            this.lvEditArray.ValidationType = null;
            this.lvEditArray.View = System.Windows.Forms.View.Details;
            this.lvEditArray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvEditArray_KeyPress);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.scButtons);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.cmdUpB);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.cmdDownB);
            // 
            // cmdUpB
            // 
            resources.ApplyResources(this.cmdUpB, "cmdUpB");
            this.cmdUpB.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpB.BackImage = global::ac.aControl.Properties.Resources.UpSC;
            this.cmdUpB.ButtonImage = global::ac.aControl.Properties.Resources.UpSC;
            this.cmdUpB.ControlText = null;
            this.cmdUpB.CanGetFocus = true;
            this.cmdUpB.CenterText = false;
            this.cmdUpB.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpB.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpB.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUpB.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpB.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpB.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUpB.CornerRadius = 12;
            this.cmdUpB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUpB.DriverAssignmentKeys = null;
            this.cmdUpB.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.GradientPosition = 0.4F;
            this.cmdUpB.ImageAboveText = false;
            this.cmdUpB.IsAutoSizing = true;
            this.cmdUpB.IsSelectable = false;
            this.cmdUpB.IsSelected = false;
            this.cmdUpB.LoggingEnabled = true;
            this.cmdUpB.MirrorImage = false;
            this.cmdUpB.Name = "cmdUpB";
            this.cmdUpB.Password_Category = null;
            this.cmdUpB.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpB.Password_Name = null;
            this.cmdUpB.PrinterGroup_Category = null;
            this.cmdUpB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpB.PrinterGroup_Name = null;
            this.cmdUpB.SupportedPrinter = null;
            this.cmdUpB.SuppressSelect = false;
            this.cmdUpB.SuppressUpdate = false;
            this.cmdUpB.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUpB.TextCorrection = 0;
            this.cmdUpB.UpdateEnabled = true;
            this.cmdUpB.UseMouseOver = false;
            this.cmdUpB.UseVisualStyleBackColor = false;
            this.cmdUpB.VersionKey = null;
            this.cmdUpB.ViewMode = ac.Controls.ViewMode.hidden;
            this.cmdUpB.Click += new System.EventHandler(this.cmdUpB_Click);
            // 
            // cmdDownB
            // 
            resources.ApplyResources(this.cmdDownB, "cmdDownB");
            this.cmdDownB.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownB.BackImage = global::ac.aControl.Properties.Resources.DownSC;
            this.cmdDownB.ButtonImage = global::ac.aControl.Properties.Resources.DownSC;
            this.cmdDownB.ControlText = null;
            this.cmdDownB.CanGetFocus = true;
            this.cmdDownB.CenterText = false;
            this.cmdDownB.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownB.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownB.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDownB.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownB.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownB.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDownB.CornerRadius = 12;
            this.cmdDownB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownB.DriverAssignmentKeys = null;
            this.cmdDownB.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.GradientPosition = 0.4F;
            this.cmdDownB.ImageAboveText = false;
            this.cmdDownB.IsAutoSizing = true;
            this.cmdDownB.IsSelectable = false;
            this.cmdDownB.IsSelected = false;
            this.cmdDownB.LoggingEnabled = true;
            this.cmdDownB.MirrorImage = false;
            this.cmdDownB.Name = "cmdDownB";
            this.cmdDownB.Password_Category = null;
            this.cmdDownB.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownB.Password_Name = null;
            this.cmdDownB.PrinterGroup_Category = null;
            this.cmdDownB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownB.PrinterGroup_Name = null;
            this.cmdDownB.SupportedPrinter = null;
            this.cmdDownB.SuppressSelect = false;
            this.cmdDownB.SuppressUpdate = false;
            this.cmdDownB.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDownB.TextCorrection = 0;
            this.cmdDownB.UpdateEnabled = true;
            this.cmdDownB.UseMouseOver = false;
            this.cmdDownB.UseVisualStyleBackColor = false;
            this.cmdDownB.VersionKey = null;
            this.cmdDownB.ViewMode = ac.Controls.ViewMode.hidden;
            this.cmdDownB.Click += new System.EventHandler(this.cmdDownB_Click);
            // 
            // txtAlphanumeric
            // 
            resources.ApplyResources(this.txtAlphanumeric, "txtAlphanumeric");
            this.txtAlphanumeric.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtAlphanumeric.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtAlphanumeric.Name = "txtAlphanumeric";
            this.txtAlphanumeric.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlphanumeric_KeyPress);
            // 
            // lblAlphanumeric
            // 
            this.lblAlphanumeric.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.lblAlphanumeric, "lblAlphanumeric");
            this.lblAlphanumeric.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblAlphanumeric.Name = "lblAlphanumeric";
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.ButtonImage = null;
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
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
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
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.ViewMode = ac.Controls.ViewMode.hidden;
            // 
            // cmdDown
            // 
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.ButtonImage = null;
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
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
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
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.ViewMode = ac.Controls.ViewMode.hidden;
            // 
            // touchNumPad1
            // 
            resources.ApplyResources(this.touchNumPad1, "touchNumPad1");
            this.touchNumPad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.touchNumPad1.Name = "touchNumPad1";
            this.touchNumPad1.ShowDot = true;
            this.touchNumPad1.ShowMinus = false;
            this.touchNumPad1.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad1_OnTouchPadEnter);
            // 
            // lvEdit
            // 
            resources.ApplyResources(this.lvEdit, "lvEdit");
            this.lvEdit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKey,
            this.colValue,
            this.colUnit});
            this.lvEdit.FullRowSelect = true;

            this.lvEdit.GridLines = true;

            this.lvEdit.InputVariables = ((System.Collections.Generic.List<ac.Controls.Buttons.Others.EditableListView.strucColumnInfo>)(resources.GetObject("lvEdit.InputVariables")));
            this.lvEdit.Name = "lvEdit";
            this.lvEdit.ReadOnly = false;
            this.lvEdit.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvEdit.UseCompatibleStateImageBehavior = false;

            this.lvEdit.ValidationType = null;
            this.lvEdit.View = System.Windows.Forms.View.Details;
            this.lvEdit.SelectedIndexChanged += new System.EventHandler(this.lvEdit_SelectedIndexChanged);
            this.lvEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvEdit_Editbox_KeyPress);
            // 
            // colKey
            // 
            resources.ApplyResources(this.colKey, "colKey");
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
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
            this.cmdApply.ViewMode = ac.Controls.ViewMode.hidden;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // labInfo
            // 
            resources.ApplyResources(this.labInfo, "labInfo");
            this.labInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labInfo.Name = "labInfo";
            // 
            // configurationLabel
            // 
            resources.ApplyResources(this.configurationLabel, "configurationLabel");
            this.configurationLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.configurationLabel.Name = "configurationLabel";
            // 
            // lblConfigKeyDescription
            // 
            resources.ApplyResources(this.lblConfigKeyDescription, "lblConfigKeyDescription");
            this.lblConfigKeyDescription.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblConfigKeyDescription.Name = "lblConfigKeyDescription";
            // 
            // btnCategory_All
            // 
            resources.ApplyResources(this.btnCategory_All, "btnCategory_All");
            this.btnCategory_All.BackColor = System.Drawing.Color.Transparent;
            this.btnCategory_All.ButtonImage = null;
            this.btnCategory_All.ControlText = "All";
            this.btnCategory_All.CanGetFocus = true;
            this.btnCategory_All.CenterText = true;
            this.btnCategory_All.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnCategory_All.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCategory_All.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_All.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnCategory_All.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnCategory_All.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnCategory_All.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnCategory_All.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnCategory_All.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnCategory_All.CornerRadius = 12;
            this.btnCategory_All.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCategory_All.DriverAssignmentKeys = null;
            this.btnCategory_All.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_All.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_All.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_All.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnCategory_All.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCategory_All.GradientPosition = 0.4F;
            this.btnCategory_All.ImageAboveText = false;
            this.btnCategory_All.IsAutoSizing = true;
            this.btnCategory_All.IsSelectable = false;
            this.btnCategory_All.IsSelected = false;
            this.btnCategory_All.LoggingEnabled = true;
            this.btnCategory_All.MirrorImage = false;
            this.btnCategory_All.Name = "btnCategory_All";
            this.btnCategory_All.Password_Category = null;
            this.btnCategory_All.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_All.Password_Name = null;
            this.btnCategory_All.PrinterGroup_Category = null;
            this.btnCategory_All.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnCategory_All.PrinterGroup_Name = null;
            this.btnCategory_All.SupportedPrinter = null;
            this.btnCategory_All.SuppressSelect = false;
            this.btnCategory_All.SuppressUpdate = false;
            this.btnCategory_All.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnCategory_All.TextCorrection = 0;
            this.btnCategory_All.UpdateEnabled = true;
            this.btnCategory_All.UseMouseOver = false;
            this.btnCategory_All.UseVisualStyleBackColor = false;
            this.btnCategory_All.VersionKey = null;
            this.btnCategory_All.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnCategory_All.Click += new System.EventHandler(this.btnCategory_All_Click);
            // 
            // btnChangeAll
            // 
            resources.ApplyResources(this.btnChangeAll, "btnChangeAll");
            this.btnChangeAll.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeAll.BackImage = global::ac.aControl.Properties.Resources.refresh2;
            this.btnChangeAll.ButtonImage = global::ac.aControl.Properties.Resources.refresh2;
            this.btnChangeAll.ControlText = "Aktiv / Inaktiv";
            this.btnChangeAll.CanGetFocus = true;
            this.btnChangeAll.CenterText = true;
            this.btnChangeAll.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnChangeAll.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChangeAll.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangeAll.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnChangeAll.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnChangeAll.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnChangeAll.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnChangeAll.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnChangeAll.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnChangeAll.CornerRadius = 12;
            this.btnChangeAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeAll.DriverAssignmentKeys = null;
            this.btnChangeAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnChangeAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnChangeAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnChangeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnChangeAll.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnChangeAll.GradientPosition = 0.4F;
            this.btnChangeAll.ImageAboveText = false;
            this.btnChangeAll.IsAutoSizing = false;
            this.btnChangeAll.IsSelectable = false;
            this.btnChangeAll.IsSelected = false;
            this.btnChangeAll.LoggingEnabled = true;
            this.btnChangeAll.MirrorImage = false;
            this.btnChangeAll.Name = "btnChangeAll";
            this.btnChangeAll.Password_Category = null;
            this.btnChangeAll.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangeAll.Password_Name = null;
            this.btnChangeAll.PrinterGroup_Category = null;
            this.btnChangeAll.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnChangeAll.PrinterGroup_Name = null;
            this.btnChangeAll.SupportedPrinter = null;
            this.btnChangeAll.SuppressSelect = false;
            this.btnChangeAll.SuppressUpdate = false;
            this.btnChangeAll.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnChangeAll.TextCorrection = 0;
            this.btnChangeAll.UpdateEnabled = true;
            this.btnChangeAll.UseMouseOver = true;
            this.btnChangeAll.UseVisualStyleBackColor = false;
            this.btnChangeAll.VersionKey = null;
            this.btnChangeAll.ViewMode = ac.Controls.ViewMode.hidden;
            this.btnChangeAll.Click += new System.EventHandler(this.pbChangeAll_Click);
            // 
            // ConfigurationPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.btnCategory_All);
            this.Controls.Add(this.btnCategory_Communication);
            this.Controls.Add(this.btnCategory_Service);
            this.Controls.Add(this.btnCategory_Label);
            this.Controls.Add(this.btnCategory_Machine);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.pbPrintheads);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.btnResetConfiguration);
            this.Controls.Add(this.cmdRibbonSpool);
            this.Controls.Add(this.btnChangeAll);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.chkShowDebug);
            this.Controls.Add(this.lvEditArray);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.txtAlphanumeric);
            this.Controls.Add(this.lblAlphanumeric);
            this.Controls.Add(this.cmdUp);
            this.Controls.Add(this.cmdDown);
            this.Controls.Add(this.touchNumPad1);
            this.Controls.Add(this.lvEdit);
            this.Controls.Add(this.configurationLabel);
            this.Controls.Add(this.cmdApply);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.lblConfigKeyDescription);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "ConfigurationPanel";
            this.PanelTitle = "Konfiguration";
            this.Load += new System.EventHandler(this.ConfigurationPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintheads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
