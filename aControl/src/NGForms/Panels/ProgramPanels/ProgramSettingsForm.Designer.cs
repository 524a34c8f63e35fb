namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    partial class ProgramSettingsForm
    {

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramSettingsForm));
            this.iListLanguage = new System.Windows.Forms.ImageList(this.components);
            this.btnFillIP = new TorviNor.Buttons.FlexButton();
            this.cmdOK = new TorviNor.Buttons.FlexButton();
            this.cmdCancel = new TorviNor.Buttons.FlexButton();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPaths = new ac.Controls.Buttons.Others.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFormatPathAvailable = new System.Windows.Forms.TextBox();
            this.lbFormatPath = new System.Windows.Forms.Label();
            this.txtFormatPath = new System.Windows.Forms.TextBox();
            this.cmdFormatPath = new TorviNor.Buttons.FlexButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblBackuppath = new System.Windows.Forms.Label();
            this.txtBackupPathAvailable = new System.Windows.Forms.TextBox();
            this.txtBackupPath = new System.Windows.Forms.TextBox();
            this.cmdBackupPath = new TorviNor.Buttons.FlexButton();
            this.tabPasswords = new ac.Controls.Buttons.Others.TabPage();
            this.tabExtPrograms = new ac.Controls.Buttons.Others.TabPage();
            this.cmdAddExtProg = new TorviNor.Buttons.FlexButton();
            this.cmdSetupExtProg = new TorviNor.Buttons.FlexButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cmdUpScrollPrograms = new TorviNor.Buttons.FlexButton();
            this.cmdDownScrollPrograms = new TorviNor.Buttons.FlexButton();
            this.flExtProgs = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlHideScrollbars_Ext = new System.Windows.Forms.Panel();
            this.cmdDeleteExtProg = new TorviNor.Buttons.FlexButton();
            this.tabLog = new ac.Controls.Buttons.Others.TabPage();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.btnLogging_Inactive = new TorviNor.Buttons.FlexButton();
            this.btnLogging_Active = new TorviNor.Buttons.FlexButton();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdViewLog = new TorviNor.Buttons.FlexButton();
            this.label1 = new System.Windows.Forms.Label();
            this.nmMaxSize = new System.Windows.Forms.NumericUpDown();
            this.labMaxSize = new System.Windows.Forms.Label();
            this.labInfo = new System.Windows.Forms.Label();
            this.tabModus = new ac.Controls.Buttons.Others.TabPage();
            this.tabConfigurations = new System.Windows.Forms.TabControl();
            this.tabMode = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnParameters_Ignore = new TorviNor.Buttons.FlexButton();
            this.lbViewMode = new System.Windows.Forms.Label();
            this.lblFixParameters = new System.Windows.Forms.Label();
            this.btnViewMode_Simple = new TorviNor.Buttons.FlexButton();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.btnDisplay_Windows = new TorviNor.Buttons.FlexButton();
            this.lblService = new System.Windows.Forms.Label();
            this.btnMode_Demo = new TorviNor.Buttons.FlexButton();
            this.lblDummyMode = new System.Windows.Forms.Label();
            this.btnViewMode_Extended = new TorviNor.Buttons.FlexButton();
            this.btnService_Manuell = new TorviNor.Buttons.FlexButton();
            this.btnPWReset = new TorviNor.Buttons.FlexButton();
            this.btnService_Active = new TorviNor.Buttons.FlexButton();
            this.btnParameters_Use = new TorviNor.Buttons.FlexButton();
            this.btnService_Inactive = new TorviNor.Buttons.FlexButton();
            this.btnPassword_Inactive = new TorviNor.Buttons.FlexButton();
            this.btnDisplay_Touch = new TorviNor.Buttons.FlexButton();
            this.btnPassword_Active_Ldap = new TorviNor.Buttons.FlexButton();
            this.lblPasswordActive = new System.Windows.Forms.Label();
            this.btnMode_Betrieb = new TorviNor.Buttons.FlexButton();
            this.btnPassword_Active = new TorviNor.Buttons.FlexButton();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.pnlSystem = new System.Windows.Forms.Panel();
            this.txtInstanceName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ckWindowsService = new System.Windows.Forms.CheckBox();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.touchNumPad1 = new TorviNor.Buttons.TouchNumPad();
            this.chkGlobalPaths = new System.Windows.Forms.CheckBox();
            this.ckAutoLogoff = new System.Windows.Forms.CheckBox();
            this.ckProxyPriority = new System.Windows.Forms.CheckBox();
            this.txtAutoLogoff = new System.Windows.Forms.TextBox();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.chkCloseConnection = new System.Windows.Forms.CheckBox();
            this.tabEthernet = new System.Windows.Forms.TabPage();
            this.pnlNetworkcard_Spacer = new System.Windows.Forms.Panel();
            this.pnlNetworkCards = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.btnEthernet_Up = new TorviNor.Buttons.FlexButton();
            this.btnEthernet_Down = new TorviNor.Buttons.FlexButton();
            this.btnReloadIPs = new TorviNor.Buttons.FlexButton();
            this.flNetworkCards = new System.Windows.Forms.FlowLayoutPanel();
            this.tabVariables = new System.Windows.Forms.TabPage();
            this.cboKeyboardlayout = new System.Windows.Forms.ComboBox();
            this.lblKeyboardLayout = new System.Windows.Forms.Label();
            this.tabNTP = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTimeServerActive = new TorviNor.Buttons.FlexButton();
            this.btnTimeServerInactive = new TorviNor.Buttons.FlexButton();
            this.txtTimeServer = new System.Windows.Forms.TextBox();
            this.lblSNTP = new System.Windows.Forms.Label();
            this.tabWIFI = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtHostname = new System.Windows.Forms.TextBox();
            this.lblHostname = new System.Windows.Forms.Label();
            this.btnGUI = new TorviNor.Buttons.FlexButton();
            this.cboWiFi_SSID = new System.Windows.Forms.ComboBox();
            this.cbo_WiFi_KeyType = new System.Windows.Forms.ComboBox();
            this.txtWiFi_Username = new System.Windows.Forms.TextBox();
            this.lbl_WiFi_Username = new System.Windows.Forms.Label();
            this.txtWiFi_Password = new System.Windows.Forms.TextBox();
            this.lblWiFi_Password = new System.Windows.Forms.Label();
            this.btnWiFi_Active = new TorviNor.Buttons.FlexButton();
            this.btnWiFi_Inactive = new TorviNor.Buttons.FlexButton();
            this.lblWiFi_SSID = new System.Windows.Forms.Label();
            this.tabLDAP = new System.Windows.Forms.TabPage();
            this.pnlLDAP = new System.Windows.Forms.Panel();
            this.ckLDAPCache = new System.Windows.Forms.CheckBox();
            this.pbFilterActive = new System.Windows.Forms.PictureBox();
            this.txtLdapServer = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtLdapFilter = new System.Windows.Forms.TextBox();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.lbDomain = new System.Windows.Forms.Label();
            this.tabDB = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnSelectDB = new TorviNor.Buttons.FlexButton();
            this.btnDBActive = new TorviNor.Buttons.FlexButton();
            this.btnDBInactive = new TorviNor.Buttons.FlexButton();
            this.txtDBConnectionString = new System.Windows.Forms.TextBox();
            this.lblDBConnectionstring = new System.Windows.Forms.Label();
            this.tabParser = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlFileParser = new System.Windows.Forms.Panel();
            this.ckArchive = new System.Windows.Forms.CheckBox();
            this.txtFileParserPathAvailable = new System.Windows.Forms.TextBox();
            this.lblFileParserPath = new System.Windows.Forms.Label();
            this.txtFileParserPath = new System.Windows.Forms.TextBox();
            this.cmdFileParserPath = new TorviNor.Buttons.FlexButton();
            this.btnDelXMLLine = new TorviNor.Buttons.FlexButton();
            this.btnAddXMLLine = new TorviNor.Buttons.FlexButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btnChangeDataXMLPath = new TorviNor.Buttons.FlexButton();
            this.ckDataXMLChangedOnly = new System.Windows.Forms.CheckBox();
            this.lblDataXML = new System.Windows.Forms.Label();
            this.txtDataXMLPath = new System.Windows.Forms.TextBox();
            this.btnChangeControlXMLPath = new TorviNor.Buttons.FlexButton();
            this.lblControlXML = new System.Windows.Forms.Label();
            this.txtControlXMLPath = new System.Windows.Forms.TextBox();
            this.lvFileParser = new System.Windows.Forms.ListView();
            this.colControlXML = new System.Windows.Forms.ColumnHeader();
            this.colDataXML = new System.Windows.Forms.ColumnHeader();
            this.tabWebservice = new System.Windows.Forms.TabPage();
            this.pnlWebService = new System.Windows.Forms.Panel();
            this.ckOPCUA = new System.Windows.Forms.CheckBox();
            this.btnWebservice_Active = new TorviNor.Buttons.FlexButton();
            this.btnWebservice_Inactive = new TorviNor.Buttons.FlexButton();
            this.btnLicense = new TorviNor.Buttons.FlexButton();
            this.txtWebServicePath = new System.Windows.Forms.TextBox();
            this.lblWS = new System.Windows.Forms.Label();
            this.lblRS = new System.Windows.Forms.Label();
            this.cmdRestServicePath = new TorviNor.Buttons.FlexButton();
            this.txtRestServicePathAvailable = new System.Windows.Forms.TextBox();
            this.btnCalDel = new TorviNor.Buttons.FlexButton();
            this.txtWebServicePathAvailable = new System.Windows.Forms.TextBox();
            this.btnCalAdd = new TorviNor.Buttons.FlexButton();
            this.txtOPCUA_Url = new System.Windows.Forms.TextBox();
            this.txtRestServicePath = new System.Windows.Forms.TextBox();
            this.lblLicenses = new System.Windows.Forms.Label();
            this.lblCALs = new System.Windows.Forms.Label();
            this.cmdWebServicePath = new TorviNor.Buttons.FlexButton();
            this.tabBluetooth = new System.Windows.Forms.TabPage();
            this.btnDisconnectBlueTooth = new TorviNor.Buttons.FlexButton();
            this.btnConnectBlueTooth = new TorviNor.Buttons.FlexButton();
            this.btnOpenBlueTooth = new TorviNor.Buttons.FlexButton();
            this.lblBluetoothErrorDetail = new System.Windows.Forms.Label();
            this.lstBluetoothDevices = new System.Windows.Forms.ListBox();
            this.btnBluetooth_Active = new TorviNor.Buttons.FlexButton();
            this.btnBluetooth_Inactive = new TorviNor.Buttons.FlexButton();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.lblBluetoothError = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabQRCode = new System.Windows.Forms.TabPage();
            this.txtQRCODE_IP_PORT = new System.Windows.Forms.TextBox();
            this.rbScannerTCPIP = new System.Windows.Forms.RadioButton();
            this.rbScanner_Serial = new System.Windows.Forms.RadioButton();
            this.btnQRCode_Active = new TorviNor.Buttons.FlexButton();
            this.btnQRCode_Inactive = new TorviNor.Buttons.FlexButton();
            this.btnSelectDocumentStorage = new TorviNor.Buttons.FlexButton();
            this.txtDocumentStorage = new System.Windows.Forms.TextBox();
            this.lblDocumentStorage = new System.Windows.Forms.Label();
            this.lblScannerSettings = new System.Windows.Forms.Label();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.cbFlowControl = new System.Windows.Forms.ComboBox();
            this.cbStopbits = new System.Windows.Forms.ComboBox();
            this.cbDatabits = new System.Windows.Forms.ComboBox();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.cbBaudrate = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblFlussteuerung = new System.Windows.Forms.Label();
            this.lblStopbits = new System.Windows.Forms.Label();
            this.lblDatenbits = new System.Windows.Forms.Label();
            this.lblAnschluss = new System.Windows.Forms.Label();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.MasterKeyboard = new TorviNor.Others.TouchKeyboard();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.titleButton = new TorviNor.Buttons.FlexButton();
            this.btnKeyboard = new TorviNor.Buttons.FlexButton();
            this.pnlContent.SuspendLayout();
            this.tabControlSettings.SuspendLayout();
            this.tabPaths.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabExtPrograms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.pnlLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMaxSize)).BeginInit();
            this.tabModus.SuspendLayout();
            this.tabConfigurations.SuspendLayout();
            this.tabMode.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabSystem.SuspendLayout();
            this.pnlSystem.SuspendLayout();
            this.tabEthernet.SuspendLayout();
            this.pnlNetworkCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tabVariables.SuspendLayout();
            this.tabNTP.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabWIFI.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabLDAP.SuspendLayout();
            this.pnlLDAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterActive)).BeginInit();
            this.tabDB.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabParser.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlFileParser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabWebservice.SuspendLayout();
            this.pnlWebService.SuspendLayout();
            this.tabBluetooth.SuspendLayout();
            this.tabQRCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // iListLanguage
            // 
            this.iListLanguage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iListLanguage.ImageStream")));
            this.iListLanguage.TransparentColor = System.Drawing.Color.Transparent;
            this.iListLanguage.Images.SetKeyName(0, "de-2.png");
            this.iListLanguage.Images.SetKeyName(1, "gb-2.png");
            this.iListLanguage.Images.SetKeyName(2, "tr.png");
            this.iListLanguage.Images.SetKeyName(3, "flag_italy.png");
            this.iListLanguage.Images.SetKeyName(4, "dutch_flag.png");
            this.iListLanguage.Images.SetKeyName(5, "fr-flag.png");
            // 
            // btnFillIP
            // 
            resources.ApplyResources(this.btnFillIP, "btnFillIP");
            this.btnFillIP.BackColor = System.Drawing.Color.Transparent;
            this.btnFillIP.BackImage = global::ac.aControl.Properties.Resources._1IM_CM;
            this.btnFillIP.ButtonImage = global::ac.aControl.Properties.Resources._1IM_CM;
            this.btnFillIP.ButtonText = "Reload";
            this.btnFillIP.CanGetFocus = true;
            this.btnFillIP.CenterText = true;
            this.btnFillIP.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnFillIP.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnFillIP.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnFillIP.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnFillIP.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnFillIP.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnFillIP.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnFillIP.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnFillIP.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnFillIP.CornerRadius = 12;
            this.btnFillIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFillIP.DriverAssignmentKeys = null;
            this.btnFillIP.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnFillIP.GradientPosition = 0.4F;
            this.btnFillIP.ImageAboveText = false;
            this.btnFillIP.IsAutoSizing = true;
            this.btnFillIP.IsSelectable = false;
            this.btnFillIP.IsSelected = false;
            this.btnFillIP.LoggingEnabled = true;
            this.btnFillIP.MirrorImage = false;
            this.btnFillIP.Name = "btnFillIP";
            this.btnFillIP.Password_Category = null;
            this.btnFillIP.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnFillIP.Password_Name = null;
            this.btnFillIP.PrinterGroup_Category = null;
            this.btnFillIP.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnFillIP.PrinterGroup_Name = null;
            this.btnFillIP.SupportedPrinter = null;
            this.btnFillIP.SuppressSelect = false;
            this.btnFillIP.SuppressUpdate = false;
            this.btnFillIP.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnFillIP.TextCorrection = 0;
            this.btnFillIP.UpdateEnabled = true;
            this.btnFillIP.UseMouseOver = false;
            this.btnFillIP.UseVisualStyleBackColor = false;
            this.btnFillIP.VersionKey = null;
            this.btnFillIP.ViewMode = ac.Controls.ViewMode.LowResolution;
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = System.Drawing.Color.Transparent;
            this.cmdOK.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdOK.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdOK.ButtonText = "OK";
            this.cmdOK.CanGetFocus = false;
            this.cmdOK.CenterText = true;
            this.cmdOK.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdOK.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdOK.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdOK.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdOK.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdOK.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdOK.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdOK.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdOK.CornerRadius = 12;
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOK.DriverAssignmentKeys = null;
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdOK.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdOK.GradientPosition = 0.4F;
            this.cmdOK.ImageAboveText = false;
            this.cmdOK.IsAutoSizing = false;
            this.cmdOK.IsSelectable = false;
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
            this.cmdOK.SuppressSelect = false;
            this.cmdOK.SuppressUpdate = false;
            this.cmdOK.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdOK.TextCorrection = 0;
            this.cmdOK.UpdateEnabled = true;
            this.cmdOK.UseMouseOver = false;
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.VersionKey = null;
            this.cmdOK.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.BackImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ButtonImage = global::ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ButtonText = "Abbrechen";
            this.cmdCancel.CanGetFocus = false;
            this.cmdCancel.CenterText = true;
            this.cmdCancel.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdCancel.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdCancel.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdCancel.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdCancel.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdCancel.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdCancel.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdCancel.CornerRadius = 12;
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.DriverAssignmentKeys = null;
            this.cmdCancel.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4F;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = false;
            this.cmdCancel.IsSelectable = false;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.SuppressSelect = false;
            this.cmdCancel.SuppressUpdate = false;
            this.cmdCancel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdCancel.TextCorrection = 0;
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.VersionKey = null;
            this.cmdCancel.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Controls.Add(this.tabControlSettings);
            this.pnlContent.Name = "pnlContent";
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Controls.Add(this.tabPaths);
            this.tabControlSettings.Controls.Add(this.tabPasswords);
            this.tabControlSettings.Controls.Add(this.tabExtPrograms);
            this.tabControlSettings.Controls.Add(this.tabLog);
            this.tabControlSettings.Controls.Add(this.tabModus);
            resources.ApplyResources(this.tabControlSettings, "tabControlSettings");
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.SelectedIndexChanged += new System.EventHandler(this.tabControlSettings_SelectedIndexChanged);
            // 
            // tabPaths
            // 
            this.tabPaths.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabPaths.Controls.Add(this.panel2);
            this.tabPaths.Controls.Add(this.panel1);
            resources.ApplyResources(this.tabPaths, "tabPaths");
            this.tabPaths.Name = "tabPaths";
            this.tabPaths.Password_Category = null;
            this.tabPaths.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tabPaths.Password_Name = null;
            this.tabPaths.VersionKey = null;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.txtFormatPathAvailable);
            this.panel2.Controls.Add(this.lbFormatPath);
            this.panel2.Controls.Add(this.txtFormatPath);
            this.panel2.Controls.Add(this.cmdFormatPath);
            this.panel2.Name = "panel2";
            // 
            // txtFormatPathAvailable
            // 
            resources.ApplyResources(this.txtFormatPathAvailable, "txtFormatPathAvailable");
            this.txtFormatPathAvailable.BackColor = System.Drawing.Color.White;
            this.txtFormatPathAvailable.Name = "txtFormatPathAvailable";
            this.txtFormatPathAvailable.ReadOnly = true;
            // 
            // lbFormatPath
            // 
            resources.ApplyResources(this.lbFormatPath, "lbFormatPath");
            this.lbFormatPath.Name = "lbFormatPath";
            // 
            // txtFormatPath
            // 
            resources.ApplyResources(this.txtFormatPath, "txtFormatPath");
            this.txtFormatPath.BackColor = System.Drawing.Color.White;
            this.txtFormatPath.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtFormatPath.Name = "txtFormatPath";
            this.txtFormatPath.Click += new System.EventHandler(this.txtFormatPath_Click);
            // 
            // cmdFormatPath
            // 
            resources.ApplyResources(this.cmdFormatPath, "cmdFormatPath");
            this.cmdFormatPath.BackColor = System.Drawing.Color.Transparent;
            this.cmdFormatPath.ButtonImage = null;
            this.cmdFormatPath.ButtonText = "...";
            this.cmdFormatPath.CanGetFocus = true;
            this.cmdFormatPath.CenterText = true;
            this.cmdFormatPath.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdFormatPath.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdFormatPath.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatPath.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdFormatPath.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdFormatPath.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdFormatPath.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdFormatPath.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdFormatPath.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdFormatPath.CornerRadius = 12;
            this.cmdFormatPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFormatPath.DriverAssignmentKeys = null;
            this.cmdFormatPath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFormatPath.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFormatPath.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFormatPath.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdFormatPath.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdFormatPath.GradientPosition = 0.4F;
            this.cmdFormatPath.ImageAboveText = false;
            this.cmdFormatPath.IsAutoSizing = false;
            this.cmdFormatPath.IsSelectable = false;
            this.cmdFormatPath.IsSelected = false;
            this.cmdFormatPath.LoggingEnabled = true;
            this.cmdFormatPath.MirrorImage = false;
            this.cmdFormatPath.Name = "cmdFormatPath";
            this.cmdFormatPath.Password_Category = null;
            this.cmdFormatPath.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatPath.Password_Name = null;
            this.cmdFormatPath.PrinterGroup_Category = null;
            this.cmdFormatPath.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdFormatPath.PrinterGroup_Name = null;
            this.cmdFormatPath.SupportedPrinter = null;
            this.cmdFormatPath.SuppressSelect = false;
            this.cmdFormatPath.SuppressUpdate = false;
            this.cmdFormatPath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdFormatPath.TextCorrection = 0;
            this.cmdFormatPath.UpdateEnabled = true;
            this.cmdFormatPath.UseMouseOver = false;
            this.cmdFormatPath.UseVisualStyleBackColor = false;
            this.cmdFormatPath.VersionKey = null;
            this.cmdFormatPath.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdFormatPath.Click += new System.EventHandler(this.cmdFormatPath_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblBackuppath);
            this.panel1.Controls.Add(this.txtBackupPathAvailable);
            this.panel1.Controls.Add(this.txtBackupPath);
            this.panel1.Controls.Add(this.cmdBackupPath);
            this.panel1.Name = "panel1";
            // 
            // lblBackuppath
            // 
            resources.ApplyResources(this.lblBackuppath, "lblBackuppath");
            this.lblBackuppath.Name = "lblBackuppath";
            // 
            // txtBackupPathAvailable
            // 
            resources.ApplyResources(this.txtBackupPathAvailable, "txtBackupPathAvailable");
            this.txtBackupPathAvailable.BackColor = System.Drawing.Color.White;
            this.txtBackupPathAvailable.Name = "txtBackupPathAvailable";
            this.txtBackupPathAvailable.ReadOnly = true;
            // 
            // txtBackupPath
            // 
            resources.ApplyResources(this.txtBackupPath, "txtBackupPath");
            this.txtBackupPath.BackColor = System.Drawing.Color.White;
            this.txtBackupPath.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Click += new System.EventHandler(this.txtBackupPath_Click);
            // 
            // cmdBackupPath
            // 
            resources.ApplyResources(this.cmdBackupPath, "cmdBackupPath");
            this.cmdBackupPath.BackColor = System.Drawing.Color.Transparent;
            this.cmdBackupPath.ButtonImage = null;
            this.cmdBackupPath.ButtonText = "...";
            this.cmdBackupPath.CanGetFocus = true;
            this.cmdBackupPath.CenterText = true;
            this.cmdBackupPath.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdBackupPath.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdBackupPath.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBackupPath.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBackupPath.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdBackupPath.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdBackupPath.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdBackupPath.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdBackupPath.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdBackupPath.CornerRadius = 12;
            this.cmdBackupPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBackupPath.DriverAssignmentKeys = null;
            this.cmdBackupPath.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdBackupPath.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdBackupPath.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdBackupPath.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdBackupPath.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdBackupPath.GradientPosition = 0.4F;
            this.cmdBackupPath.ImageAboveText = false;
            this.cmdBackupPath.IsAutoSizing = false;
            this.cmdBackupPath.IsSelectable = false;
            this.cmdBackupPath.IsSelected = false;
            this.cmdBackupPath.LoggingEnabled = true;
            this.cmdBackupPath.MirrorImage = false;
            this.cmdBackupPath.Name = "cmdBackupPath";
            this.cmdBackupPath.Password_Category = null;
            this.cmdBackupPath.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBackupPath.Password_Name = null;
            this.cmdBackupPath.PrinterGroup_Category = null;
            this.cmdBackupPath.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBackupPath.PrinterGroup_Name = null;
            this.cmdBackupPath.SupportedPrinter = null;
            this.cmdBackupPath.SuppressSelect = false;
            this.cmdBackupPath.SuppressUpdate = false;
            this.cmdBackupPath.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdBackupPath.TextCorrection = 0;
            this.cmdBackupPath.UpdateEnabled = true;
            this.cmdBackupPath.UseMouseOver = false;
            this.cmdBackupPath.UseVisualStyleBackColor = false;
            this.cmdBackupPath.VersionKey = null;
            this.cmdBackupPath.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdBackupPath.Click += new System.EventHandler(this.cmdBackupPath_Click);
            // 
            // tabPasswords
            // 
            this.tabPasswords.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.tabPasswords, "tabPasswords");
            this.tabPasswords.Name = "tabPasswords";
            this.tabPasswords.Password_Category = null;
            this.tabPasswords.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tabPasswords.Password_Name = null;
            this.tabPasswords.VersionKey = null;
            // 
            // tabExtPrograms
            // 
            this.tabExtPrograms.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabExtPrograms.Controls.Add(this.cmdAddExtProg);
            this.tabExtPrograms.Controls.Add(this.cmdSetupExtProg);
            this.tabExtPrograms.Controls.Add(this.splitContainer1);
            this.tabExtPrograms.Controls.Add(this.flExtProgs);
            this.tabExtPrograms.Controls.Add(this.pnlHideScrollbars_Ext);
            this.tabExtPrograms.Controls.Add(this.cmdDeleteExtProg);
            resources.ApplyResources(this.tabExtPrograms, "tabExtPrograms");
            this.tabExtPrograms.Name = "tabExtPrograms";
            this.tabExtPrograms.Password_Category = null;
            this.tabExtPrograms.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tabExtPrograms.Password_Name = null;
            this.tabExtPrograms.VersionKey = null;
            // 
            // cmdAddExtProg
            // 
            this.cmdAddExtProg.BackColor = System.Drawing.Color.Transparent;
            this.cmdAddExtProg.ButtonImage = null;
            this.cmdAddExtProg.ButtonText = "Hinzufügen";
            this.cmdAddExtProg.CanGetFocus = true;
            this.cmdAddExtProg.CenterText = true;
            this.cmdAddExtProg.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdAddExtProg.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdAddExtProg.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAddExtProg.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdAddExtProg.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdAddExtProg.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdAddExtProg.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdAddExtProg.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdAddExtProg.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdAddExtProg, "cmdAddExtProg");
            this.cmdAddExtProg.CornerRadius = 12;
            this.cmdAddExtProg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAddExtProg.DriverAssignmentKeys = null;
            this.cmdAddExtProg.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdAddExtProg.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdAddExtProg.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdAddExtProg.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdAddExtProg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdAddExtProg.GradientPosition = 0.4F;
            this.cmdAddExtProg.ImageAboveText = false;
            this.cmdAddExtProg.IsAutoSizing = false;
            this.cmdAddExtProg.IsSelectable = false;
            this.cmdAddExtProg.IsSelected = false;
            this.cmdAddExtProg.LoggingEnabled = true;
            this.cmdAddExtProg.MirrorImage = false;
            this.cmdAddExtProg.Name = "cmdAddExtProg";
            this.cmdAddExtProg.Password_Category = null;
            this.cmdAddExtProg.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdAddExtProg.Password_Name = null;
            this.cmdAddExtProg.PrinterGroup_Category = null;
            this.cmdAddExtProg.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdAddExtProg.PrinterGroup_Name = null;
            this.cmdAddExtProg.SupportedPrinter = null;
            this.cmdAddExtProg.SuppressSelect = false;
            this.cmdAddExtProg.SuppressUpdate = false;
            this.cmdAddExtProg.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdAddExtProg.TextCorrection = 0;
            this.cmdAddExtProg.UpdateEnabled = true;
            this.cmdAddExtProg.UseMouseOver = false;
            this.cmdAddExtProg.UseVisualStyleBackColor = false;
            this.cmdAddExtProg.VersionKey = null;
            this.cmdAddExtProg.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdAddExtProg.Click += new System.EventHandler(this.cmdAddExtProg_Click);
            // 
            // cmdSetupExtProg
            // 
            this.cmdSetupExtProg.BackColor = System.Drawing.Color.Transparent;
            this.cmdSetupExtProg.ButtonImage = null;
            this.cmdSetupExtProg.ButtonText = "Setup";
            this.cmdSetupExtProg.CanGetFocus = true;
            this.cmdSetupExtProg.CenterText = true;
            this.cmdSetupExtProg.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdSetupExtProg.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdSetupExtProg.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSetupExtProg.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdSetupExtProg.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdSetupExtProg.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdSetupExtProg.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdSetupExtProg.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdSetupExtProg.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdSetupExtProg, "cmdSetupExtProg");
            this.cmdSetupExtProg.CornerRadius = 12;
            this.cmdSetupExtProg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSetupExtProg.DriverAssignmentKeys = null;
            this.cmdSetupExtProg.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdSetupExtProg.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdSetupExtProg.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdSetupExtProg.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdSetupExtProg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdSetupExtProg.GradientPosition = 0.4F;
            this.cmdSetupExtProg.ImageAboveText = false;
            this.cmdSetupExtProg.IsAutoSizing = false;
            this.cmdSetupExtProg.IsSelectable = false;
            this.cmdSetupExtProg.IsSelected = false;
            this.cmdSetupExtProg.LoggingEnabled = true;
            this.cmdSetupExtProg.MirrorImage = false;
            this.cmdSetupExtProg.Name = "cmdSetupExtProg";
            this.cmdSetupExtProg.Password_Category = null;
            this.cmdSetupExtProg.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSetupExtProg.Password_Name = null;
            this.cmdSetupExtProg.PrinterGroup_Category = null;
            this.cmdSetupExtProg.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdSetupExtProg.PrinterGroup_Name = null;
            this.cmdSetupExtProg.SupportedPrinter = null;
            this.cmdSetupExtProg.SuppressSelect = false;
            this.cmdSetupExtProg.SuppressUpdate = false;
            this.cmdSetupExtProg.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdSetupExtProg.TextCorrection = 0;
            this.cmdSetupExtProg.UpdateEnabled = true;
            this.cmdSetupExtProg.UseMouseOver = false;
            this.cmdSetupExtProg.UseVisualStyleBackColor = false;
            this.cmdSetupExtProg.VersionKey = null;
            this.cmdSetupExtProg.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdSetupExtProg.Click += new System.EventHandler(this.cmdSetupExtProg_Click);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cmdUpScrollPrograms);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cmdDownScrollPrograms);
            // 
            // cmdUpScrollPrograms
            // 
            this.cmdUpScrollPrograms.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpScrollPrograms.BackImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpScrollPrograms.ButtonImage = global::ac.aControl.Properties.Resources.UpButton;
            this.cmdUpScrollPrograms.ButtonText = "";
            this.cmdUpScrollPrograms.CanGetFocus = true;
            this.cmdUpScrollPrograms.CenterText = true;
            this.cmdUpScrollPrograms.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpScrollPrograms.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpScrollPrograms.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpScrollPrograms.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpScrollPrograms.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpScrollPrograms.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUpScrollPrograms.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpScrollPrograms.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpScrollPrograms.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdUpScrollPrograms, "cmdUpScrollPrograms");
            this.cmdUpScrollPrograms.CornerRadius = 12;
            this.cmdUpScrollPrograms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUpScrollPrograms.DriverAssignmentKeys = null;
            this.cmdUpScrollPrograms.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdUpScrollPrograms.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdUpScrollPrograms.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdUpScrollPrograms.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdUpScrollPrograms.GradientPosition = 0.4F;
            this.cmdUpScrollPrograms.ImageAboveText = false;
            this.cmdUpScrollPrograms.IsAutoSizing = false;
            this.cmdUpScrollPrograms.IsSelectable = false;
            this.cmdUpScrollPrograms.IsSelected = false;
            this.cmdUpScrollPrograms.LoggingEnabled = true;
            this.cmdUpScrollPrograms.MirrorImage = false;
            this.cmdUpScrollPrograms.Name = "cmdUpScrollPrograms";
            this.cmdUpScrollPrograms.Password_Category = null;
            this.cmdUpScrollPrograms.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpScrollPrograms.Password_Name = null;
            this.cmdUpScrollPrograms.PrinterGroup_Category = null;
            this.cmdUpScrollPrograms.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpScrollPrograms.PrinterGroup_Name = null;
            this.cmdUpScrollPrograms.SupportedPrinter = null;
            this.cmdUpScrollPrograms.SuppressSelect = false;
            this.cmdUpScrollPrograms.SuppressUpdate = false;
            this.cmdUpScrollPrograms.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUpScrollPrograms.TextCorrection = 0;
            this.cmdUpScrollPrograms.UpdateEnabled = true;
            this.cmdUpScrollPrograms.UseMouseOver = false;
            this.cmdUpScrollPrograms.UseVisualStyleBackColor = false;
            this.cmdUpScrollPrograms.VersionKey = null;
            this.cmdUpScrollPrograms.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdUpScrollPrograms.Click += new System.EventHandler(this.cmdUpScrollPrograms_Click);
            // 
            // cmdDownScrollPrograms
            // 
            this.cmdDownScrollPrograms.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownScrollPrograms.BackImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownScrollPrograms.ButtonImage = global::ac.aControl.Properties.Resources.downButton;
            this.cmdDownScrollPrograms.ButtonText = "";
            this.cmdDownScrollPrograms.CanGetFocus = true;
            this.cmdDownScrollPrograms.CenterText = true;
            this.cmdDownScrollPrograms.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownScrollPrograms.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownScrollPrograms.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownScrollPrograms.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownScrollPrograms.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownScrollPrograms.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDownScrollPrograms.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownScrollPrograms.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownScrollPrograms.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDownScrollPrograms, "cmdDownScrollPrograms");
            this.cmdDownScrollPrograms.CornerRadius = 12;
            this.cmdDownScrollPrograms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownScrollPrograms.DriverAssignmentKeys = null;
            this.cmdDownScrollPrograms.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDownScrollPrograms.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDownScrollPrograms.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDownScrollPrograms.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDownScrollPrograms.GradientPosition = 0.4F;
            this.cmdDownScrollPrograms.ImageAboveText = false;
            this.cmdDownScrollPrograms.IsAutoSizing = false;
            this.cmdDownScrollPrograms.IsSelectable = false;
            this.cmdDownScrollPrograms.IsSelected = false;
            this.cmdDownScrollPrograms.LoggingEnabled = true;
            this.cmdDownScrollPrograms.MirrorImage = false;
            this.cmdDownScrollPrograms.Name = "cmdDownScrollPrograms";
            this.cmdDownScrollPrograms.Password_Category = null;
            this.cmdDownScrollPrograms.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownScrollPrograms.Password_Name = null;
            this.cmdDownScrollPrograms.PrinterGroup_Category = null;
            this.cmdDownScrollPrograms.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownScrollPrograms.PrinterGroup_Name = null;
            this.cmdDownScrollPrograms.SupportedPrinter = null;
            this.cmdDownScrollPrograms.SuppressSelect = false;
            this.cmdDownScrollPrograms.SuppressUpdate = false;
            this.cmdDownScrollPrograms.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDownScrollPrograms.TextCorrection = 0;
            this.cmdDownScrollPrograms.UpdateEnabled = true;
            this.cmdDownScrollPrograms.UseMouseOver = false;
            this.cmdDownScrollPrograms.UseVisualStyleBackColor = false;
            this.cmdDownScrollPrograms.VersionKey = null;
            this.cmdDownScrollPrograms.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdDownScrollPrograms.Click += new System.EventHandler(this.cmdDownScrollPrograms_Click);
            // 
            // flExtProgs
            // 
            resources.ApplyResources(this.flExtProgs, "flExtProgs");
            this.flExtProgs.BackColor = System.Drawing.Color.White;
            this.flExtProgs.Name = "flExtProgs";
            // 
            // pnlHideScrollbars_Ext
            // 
            resources.ApplyResources(this.pnlHideScrollbars_Ext, "pnlHideScrollbars_Ext");
            this.pnlHideScrollbars_Ext.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHideScrollbars_Ext.Name = "pnlHideScrollbars_Ext";
            // 
            // cmdDeleteExtProg
            // 
            this.cmdDeleteExtProg.BackColor = System.Drawing.Color.Transparent;
            this.cmdDeleteExtProg.ButtonImage = null;
            this.cmdDeleteExtProg.ButtonText = "Löschen";
            this.cmdDeleteExtProg.CanGetFocus = true;
            this.cmdDeleteExtProg.CenterText = true;
            this.cmdDeleteExtProg.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDeleteExtProg.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDeleteExtProg.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDeleteExtProg.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDeleteExtProg.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDeleteExtProg.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDeleteExtProg.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDeleteExtProg.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDeleteExtProg.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdDeleteExtProg, "cmdDeleteExtProg");
            this.cmdDeleteExtProg.CornerRadius = 12;
            this.cmdDeleteExtProg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDeleteExtProg.DriverAssignmentKeys = null;
            this.cmdDeleteExtProg.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDeleteExtProg.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDeleteExtProg.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDeleteExtProg.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdDeleteExtProg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdDeleteExtProg.GradientPosition = 0.4F;
            this.cmdDeleteExtProg.ImageAboveText = false;
            this.cmdDeleteExtProg.IsAutoSizing = false;
            this.cmdDeleteExtProg.IsSelectable = false;
            this.cmdDeleteExtProg.IsSelected = false;
            this.cmdDeleteExtProg.LoggingEnabled = true;
            this.cmdDeleteExtProg.MirrorImage = false;
            this.cmdDeleteExtProg.Name = "cmdDeleteExtProg";
            this.cmdDeleteExtProg.Password_Category = null;
            this.cmdDeleteExtProg.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDeleteExtProg.Password_Name = null;
            this.cmdDeleteExtProg.PrinterGroup_Category = null;
            this.cmdDeleteExtProg.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDeleteExtProg.PrinterGroup_Name = null;
            this.cmdDeleteExtProg.SupportedPrinter = null;
            this.cmdDeleteExtProg.SuppressSelect = false;
            this.cmdDeleteExtProg.SuppressUpdate = false;
            this.cmdDeleteExtProg.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDeleteExtProg.TextCorrection = 0;
            this.cmdDeleteExtProg.UpdateEnabled = true;
            this.cmdDeleteExtProg.UseMouseOver = false;
            this.cmdDeleteExtProg.UseVisualStyleBackColor = false;
            this.cmdDeleteExtProg.VersionKey = null;
            this.cmdDeleteExtProg.ViewMode = ac.Controls.ViewMode.LowResolution;
            this.cmdDeleteExtProg.Click += new System.EventHandler(this.cmdDeleteExtProg_Click);
            // 
            // tabLog
            // 
            this.tabLog.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabLog.Controls.Add(this.pnlLog);
            resources.ApplyResources(this.tabLog, "tabLog");
            this.tabLog.Name = "tabLog";
            this.tabLog.Password_Category = null;
            this.tabLog.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tabLog.Password_Name = null;
            this.tabLog.VersionKey = null;
            // 
            // pnlLog
            // 
            this.pnlLog.Controls.Add(this.btnLogging_Inactive);
            this.pnlLog.Controls.Add(this.btnLogging_Active);
            this.pnlLog.Controls.Add(this.touchNumPad);
            this.pnlLog.Controls.Add(this.cmdViewLog);
            this.pnlLog.Controls.Add(this.label1);
            this.pnlLog.Controls.Add(this.nmMaxSize);
            this.pnlLog.Controls.Add(this.labMaxSize);
            this.pnlLog.Controls.Add(this.labInfo);
            resources.ApplyResources(this.pnlLog, "pnlLog");
            this.pnlLog.Name = "pnlLog";
            // 
            // btnLogging_Inactive
            // 
            this.btnLogging_Inactive.BackColor = System.Drawing.Color.Transparent;
            this.btnLogging_Inactive.ButtonImage = null;
            this.btnLogging_Inactive.ButtonText = "Aktiv";
            this.btnLogging_Inactive.CanGetFocus = true;
            this.btnLogging_Inactive.CenterText = true;
            this.btnLogging_Inactive.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnLogging_Inactive.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnLogging_Inactive.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnLogging_Inactive.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnLogging_Inactive.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnLogging_Inactive.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnLogging_Inactive.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnLogging_Inactive.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnLogging_Inactive.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
