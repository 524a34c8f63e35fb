namespace ac.aControl.NGForms.Panels.ParameterForms
{
  partial class FormatParameterPanel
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatParameterPanel));
      this.pbChangeAll = new System.Windows.Forms.PictureBox();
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
      this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
      this.cmdTestPrint = new TorviNor.Buttons.FlexButton();
      this.cmdFix = new TorviNor.Buttons.FlexButton();
      ((System.ComponentModel.ISupportInitialize)(this.pbChangeAll)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbPrintheads)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
      this.scButtons.Panel1.SuspendLayout();
      this.scButtons.Panel2.SuspendLayout();
      this.scButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pbChangeAll
      // 
      resources.ApplyResources(this.pbChangeAll, "pbChangeAll");
      this.pbChangeAll.BackColor = System.Drawing.Color.Transparent;
      this.pbChangeAll.Name = "pbChangeAll";
      this.pbChangeAll.TabStop = false;
      this.pbChangeAll.Click += new System.EventHandler(this.pbChangeAll_Click);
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
      this.pbHelp.Image = ac.aControl.Properties.Resources.statusIcon;
      this.pbHelp.Name = "pbHelp";
      this.pbHelp.TabStop = false;
      this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
      // 
      // btnResetConfiguration
      // 
      resources.ApplyResources(this.btnResetConfiguration, "btnResetConfiguration");
      this.btnResetConfiguration.BackColor = System.Drawing.Color.Transparent;
      this.btnResetConfiguration.BackImage = ac.aControl.Properties.Resources._001_05;
      this.btnResetConfiguration.ButtonImage = ac.aControl.Properties.Resources._001_05;
      this.btnResetConfiguration.ControlText = "Reset Configuration";
      this.btnResetConfiguration.CanGetFocus = true;
      this.btnResetConfiguration.CenterText = true;
      this.btnResetConfiguration.Color = System.Drawing.SystemColors.ActiveCaption;
      this.btnResetConfiguration.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.btnResetConfiguration.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.btnResetConfiguration.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.btnResetConfiguration.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.btnResetConfiguration.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.btnResetConfiguration.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.btnResetConfiguration.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.btnResetConfiguration.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
      this.btnResetConfiguration.CornerRadius = 12;
      this.btnResetConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnResetConfiguration.DriverAssignmentKeys = null;
      this.btnResetConfiguration.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.btnResetConfiguration.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.btnResetConfiguration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.btnResetConfiguration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
      this.btnResetConfiguration.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.btnResetConfiguration.TextCorrection = 0;
      this.btnResetConfiguration.UpdateEnabled = true;
      this.btnResetConfiguration.UseMouseOver = true;
      this.btnResetConfiguration.UseVisualStyleBackColor = false;
      this.btnResetConfiguration.VersionKey = null;
      this.btnResetConfiguration.ViewMode = default(ac.Controls.ViewMode);
      this.btnResetConfiguration.Click += new System.EventHandler(this.btnResetConfiguration_Click);
      // 
      // cmdRibbonSpool
      // 
      resources.ApplyResources(this.cmdRibbonSpool, "cmdRibbonSpool");
      this.cmdRibbonSpool.BackColor = System.Drawing.Color.Transparent;
      this.cmdRibbonSpool.BackImage = ac.aControl.Properties.Resources._001_06;
      this.cmdRibbonSpool.ButtonImage = ac.aControl.Properties.Resources._001_06;
      this.cmdRibbonSpool.ControlText = "Band reinigen";
      this.cmdRibbonSpool.CanGetFocus = true;
      this.cmdRibbonSpool.CenterText = true;
      this.cmdRibbonSpool.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdRibbonSpool.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdRibbonSpool.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdRibbonSpool.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdRibbonSpool.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdRibbonSpool.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.cmdRibbonSpool.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdRibbonSpool.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdRibbonSpool.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
      this.cmdRibbonSpool.CornerRadius = 12;
      this.cmdRibbonSpool.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdRibbonSpool.DriverAssignmentKeys = null;
      this.cmdRibbonSpool.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdRibbonSpool.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdRibbonSpool.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdRibbonSpool.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
      this.cmdRibbonSpool.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdRibbonSpool.TextCorrection = 0;
      this.cmdRibbonSpool.UpdateEnabled = true;
      this.cmdRibbonSpool.UseMouseOver = true;
      this.cmdRibbonSpool.UseVisualStyleBackColor = false;
      this.cmdRibbonSpool.VersionKey = null;
      this.cmdRibbonSpool.ViewMode = default(ac.Controls.ViewMode);
      this.cmdRibbonSpool.Click += new System.EventHandler(this.cmdRibbonSpool_Click);
      // 
      // btnDefault
      // 
      resources.ApplyResources(this.btnDefault, "btnDefault");
      this.btnDefault.BackColor = System.Drawing.Color.Transparent;
      this.btnDefault.BackImage = ac.aControl.Properties.Resources._001_02;
      this.btnDefault.ButtonImage = ac.aControl.Properties.Resources._001_02;
      this.btnDefault.ControlText = "";
      this.btnDefault.CanGetFocus = true;
      this.btnDefault.CenterText = true;
      this.btnDefault.Color = System.Drawing.SystemColors.ActiveCaption;
      this.btnDefault.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.btnDefault.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.btnDefault.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.btnDefault.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.btnDefault.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.btnDefault.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.btnDefault.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.btnDefault.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
      this.btnDefault.CornerRadius = 12;
      this.btnDefault.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnDefault.DriverAssignmentKeys = null;
      this.btnDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.btnDefault.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.btnDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.btnDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
      this.btnDefault.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.btnDefault.TextCorrection = 0;
      this.btnDefault.UpdateEnabled = true;
      this.btnDefault.UseMouseOver = true;
      this.btnDefault.UseVisualStyleBackColor = false;
      this.btnDefault.VersionKey = null;
      this.btnDefault.ViewMode = default(ac.Controls.ViewMode);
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
      this.lvEditArray.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
      this.cmdUpB.BackImage = ac.aControl.Properties.Resources.UpSC;
      this.cmdUpB.ButtonImage = ac.aControl.Properties.Resources.UpSC;
      this.cmdUpB.ControlText = null;
      this.cmdUpB.CanGetFocus = true;
      this.cmdUpB.CenterText = false;
      this.cmdUpB.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdUpB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdUpB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdUpB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdUpB.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdUpB.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.cmdUpB.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdUpB.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdUpB.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
      this.cmdUpB.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdUpB.TextCorrection = 0;
      this.cmdUpB.UpdateEnabled = true;
      this.cmdUpB.UseMouseOver = false;
      this.cmdUpB.UseVisualStyleBackColor = false;
      this.cmdUpB.VersionKey = null;
      this.cmdUpB.ViewMode = default(ac.Controls.ViewMode);
      this.cmdUpB.Click += new System.EventHandler(this.cmdUpB_Click);
      // 
      // cmdDownB
      // 
      resources.ApplyResources(this.cmdDownB, "cmdDownB");
      this.cmdDownB.BackColor = System.Drawing.Color.Transparent;
      this.cmdDownB.BackImage = ac.aControl.Properties.Resources.DownSC;
      this.cmdDownB.ButtonImage = ac.aControl.Properties.Resources.DownSC;
      this.cmdDownB.ControlText = null;
      this.cmdDownB.CanGetFocus = true;
      this.cmdDownB.CenterText = false;
      this.cmdDownB.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdDownB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdDownB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdDownB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdDownB.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdDownB.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.cmdDownB.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdDownB.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdDownB.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
      this.cmdDownB.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdDownB.TextCorrection = 0;
      this.cmdDownB.UpdateEnabled = true;
      this.cmdDownB.UseMouseOver = false;
      this.cmdDownB.UseVisualStyleBackColor = false;
      this.cmdDownB.VersionKey = null;
      this.cmdDownB.ViewMode = default(ac.Controls.ViewMode);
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
      this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
      this.cmdUp.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdUp.TextCorrection = 0;
      this.cmdUp.UpdateEnabled = true;
      this.cmdUp.UseMouseOver = false;
      this.cmdUp.UseVisualStyleBackColor = false;
      this.cmdUp.VersionKey = null;
      this.cmdUp.ViewMode = default(ac.Controls.ViewMode);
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
      this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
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
      this.cmdDown.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdDown.TextCorrection = 0;
      this.cmdDown.UpdateEnabled = true;
      this.cmdDown.UseMouseOver = false;
      this.cmdDown.UseVisualStyleBackColor = false;
      this.cmdDown.VersionKey = null;
      this.cmdDown.ViewMode = default(ac.Controls.ViewMode);
      // 
      // touchNumPad1
      // 
      resources.ApplyResources(this.touchNumPad1, "touchNumPad1");
      this.touchNumPad1.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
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
      this.cmdApply.BackImage = ac.aControl.Properties.Resources._001_06;
      this.cmdApply.ButtonImage = ac.aControl.Properties.Resources._001_06;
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
      this.cmdApply.CornerRadius = 12;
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
      this.cmdApply.SuppressSelect = false;
      this.cmdApply.SuppressUpdate = false;
      this.cmdApply.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdApply.TextCorrection = 0;
      this.cmdApply.UpdateEnabled = true;
      this.cmdApply.UseMouseOver = true;
      this.cmdApply.UseVisualStyleBackColor = false;
      this.cmdApply.VersionKey = null;
      this.cmdApply.ViewMode = default(ac.Controls.ViewMode);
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
      // touchKeyboard1
      // 
      resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
      this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
      this.touchKeyboard1.CharsetIndex = 0;
      this.touchKeyboard1.Name = "touchKeyboard1";
      // 
      // cmdTestPrint
      // 
      resources.ApplyResources(this.cmdTestPrint, "cmdTestPrint");
      this.cmdTestPrint.BackColor = System.Drawing.Color.Transparent;
      this.cmdTestPrint.BackImage = ac.aControl.Properties.Resources.DruckbildTest;
      this.cmdTestPrint.ButtonImage = ac.aControl.Properties.Resources.DruckbildTest;
      this.cmdTestPrint.ControlText = "Testdruck";
      this.cmdTestPrint.CanGetFocus = true;
      this.cmdTestPrint.CenterText = true;
      this.cmdTestPrint.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdTestPrint.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdTestPrint.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdTestPrint.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdTestPrint.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdTestPrint.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.cmdTestPrint.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdTestPrint.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdTestPrint.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
      this.cmdTestPrint.CornerRadius = 12;
      this.cmdTestPrint.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdTestPrint.DriverAssignmentKeys = new ac.Controls.DriverAssignmentKeys[0];
      this.cmdTestPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdTestPrint.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdTestPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdTestPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdTestPrint.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdTestPrint.GradientPosition = 0.4F;
      this.cmdTestPrint.ImageAboveText = false;
      this.cmdTestPrint.IsAutoSizing = false;
      this.cmdTestPrint.IsSelectable = false;
      this.cmdTestPrint.IsSelected = false;
      this.cmdTestPrint.LoggingEnabled = true;
      this.cmdTestPrint.MirrorImage = false;
      this.cmdTestPrint.Name = "cmdTestPrint";
      this.cmdTestPrint.Password_Category = "Formats";
      this.cmdTestPrint.Password_ID = new System.Guid("389069f8-f12b-4ea8-9374-a04afadfd261");
      this.cmdTestPrint.Password_Name = "Testprint";
      this.cmdTestPrint.PrinterGroup_Category = null;
      this.cmdTestPrint.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdTestPrint.PrinterGroup_Name = null;
      this.cmdTestPrint.SupportedPrinter = new ac.Controls.SupportedPrinter[] {
            ac.Controls.SupportedPrinter.APC,
            ac.Controls.SupportedPrinter.NG};
      this.cmdTestPrint.SuppressSelect = false;
      this.cmdTestPrint.SuppressUpdate = false;
      this.cmdTestPrint.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdTestPrint.TextCorrection = 0;
      this.cmdTestPrint.UpdateEnabled = true;
      this.cmdTestPrint.UseMouseOver = false;
      this.cmdTestPrint.UseVisualStyleBackColor = false;
      this.cmdTestPrint.VersionKey = new ac.Controls.VersionKey[] {
            ac.Controls.VersionKey.Standard,
            ac.Controls.VersionKey.Professional};
      this.cmdTestPrint.ViewMode = default(ac.Controls.ViewMode);
      this.cmdTestPrint.Click += new System.EventHandler(this.cmdTestPrint_Click);
      // 
      // cmdFix
      // 
      resources.ApplyResources(this.cmdFix, "cmdFix");
      this.cmdFix.BackColor = System.Drawing.Color.Transparent;
      this.cmdFix.BackImage = ac.aControl.Properties.Resources.papermemory;
      this.cmdFix.ButtonImage = ac.aControl.Properties.Resources.papermemory;
      this.cmdFix.ControlText = "Fix";
      this.cmdFix.CanGetFocus = true;
      this.cmdFix.CenterText = true;
      this.cmdFix.Color = System.Drawing.SystemColors.ActiveCaption;
      this.cmdFix.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
      this.cmdFix.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
      this.cmdFix.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
      this.cmdFix.Color_Hover = System.Drawing.SystemColors.Highlight;
      this.cmdFix.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
      this.cmdFix.Color_Selected_Border = System.Drawing.Color.Yellow;
      this.cmdFix.Color_Selected_Glow = System.Drawing.Color.Yellow;
      this.cmdFix.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
      this.cmdFix.CornerRadius = 12;
      this.cmdFix.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdFix.DriverAssignmentKeys = null;
      this.cmdFix.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdFix.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdFix.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdFix.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.cmdFix.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.cmdFix.GradientPosition = 0.4F;
      this.cmdFix.ImageAboveText = false;
      this.cmdFix.IsAutoSizing = false;
      this.cmdFix.IsSelectable = false;
      this.cmdFix.IsSelected = false;
      this.cmdFix.LoggingEnabled = true;
      this.cmdFix.MirrorImage = false;
      this.cmdFix.Name = "cmdFix";
      this.cmdFix.Password_Category = null;
      this.cmdFix.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdFix.Password_Name = null;
      this.cmdFix.PrinterGroup_Category = null;
      this.cmdFix.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
      this.cmdFix.PrinterGroup_Name = null;
      this.cmdFix.SupportedPrinter = null;
      this.cmdFix.SuppressSelect = false;
      this.cmdFix.SuppressUpdate = false;
      this.cmdFix.Tag = "Left";
      this.cmdFix.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
      this.cmdFix.TextCorrection = 0;
      this.cmdFix.UpdateEnabled = true;
      this.cmdFix.UseMouseOver = true;
      this.cmdFix.UseVisualStyleBackColor = false;
      this.cmdFix.VersionKey = null;
      this.cmdFix.ViewMode = default(ac.Controls.ViewMode);
      this.cmdFix.Click += new System.EventHandler(this.cmdFix_Click);
      // 
      // FormatParameterPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.Controls.Add(this.cmdFix);
      this.Controls.Add(this.cmdTestPrint);
      this.Controls.Add(this.touchNumPad1);
      this.Controls.Add(this.touchKeyboard1);
      this.Controls.Add(this.pbChangeAll);
      this.Controls.Add(this.pbPrintheads);
      this.Controls.Add(this.pbHelp);
      this.Controls.Add(this.btnResetConfiguration);
      this.Controls.Add(this.cmdRibbonSpool);
      this.Controls.Add(this.btnDefault);
      this.Controls.Add(this.chkShowDebug);
      this.Controls.Add(this.lvEditArray);
      this.Controls.Add(this.pnlButtons);
      this.Controls.Add(this.txtAlphanumeric);
      this.Controls.Add(this.lblAlphanumeric);
      this.Controls.Add(this.cmdUp);
      this.Controls.Add(this.cmdDown);
      this.Controls.Add(this.lvEdit);
      this.Controls.Add(this.configurationLabel);
      this.Controls.Add(this.cmdApply);
      this.Controls.Add(this.labInfo);
      this.Controls.Add(this.lblConfigKeyDescription);
      this.MinimumSize = new System.Drawing.Size(594, 552);
      this.Name = "FormatParameterPanel";
      this.PanelTitle = "Konfiguration";
      this.Load += new System.EventHandler(this.FormatParameterPanel_Load);
      this.Leave += new System.EventHandler(this.FormatParameterPanel_Leave);
      ((System.ComponentModel.ISupportInitialize)(this.pbChangeAll)).EndInit();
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

    private TorviNor.Buttons.FlexButton cmdApply;
    internal System.Windows.Forms.Label labInfo;
    internal System.Windows.Forms.Label configurationLabel;
    private TorviNor.Buttons.FlexButton cmdUp;
    private TorviNor.Buttons.FlexButton cmdDown;
    private System.Windows.Forms.MaskedTextBox txtAlphanumeric;
    private TorviNor.Buttons.TouchNumPad touchNumPad1;
    private System.Windows.Forms.MaskedTextBox lblAlphanumeric;
    private System.Windows.Forms.ColumnHeader colKey;
    private System.Windows.Forms.ColumnHeader colValue;
    private TorviNor.Buttons.FlexButton cmdDownB;
    private TorviNor.Buttons.FlexButton cmdUpB;
    private System.Windows.Forms.SplitContainer scButtons;
    private System.Windows.Forms.Panel pnlButtons;
    private System.Windows.Forms.ColumnHeader colUnit;
    private ac.Controls.Buttons.Others.EditableListView lvEditArray;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    internal System.Windows.Forms.CheckBox chkShowDebug;
    public ac.Controls.Buttons.Others.EditableListView lvEdit;
    private System.Windows.Forms.Label lblConfigKeyDescription;
    private TorviNor.Buttons.FlexButton btnDefault;
    public TorviNor.Buttons.FlexButton cmdRibbonSpool;
    public TorviNor.Buttons.FlexButton btnResetConfiguration;
    private System.Windows.Forms.PictureBox pbHelp;
    private System.Windows.Forms.PictureBox pbPrintheads;
    private System.Windows.Forms.PictureBox pbChangeAll;
    private TorviNor.Others.TouchKeyboard touchKeyboard1;
    private TorviNor.Buttons.FlexButton cmdTestPrint;
    private TorviNor.Buttons.FlexButton cmdFix;
  }
}
