namespace ac.aControl.NGResources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class NGResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public NGResource() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ac.aControl.NGResources.NGResource", typeof(NGResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AppConfig_loadConfig_Error_on_loading_the_configuration_file_ {
            get {
                return ResourceManager.GetString("AppConfig_loadConfig_Error_on_loading_the_configuration_file_", resourceCulture);
            }
        }
        
        public static string AppConfig_loadConfig_Error_on_reading_the_configuration_file_ {
            get {
                return ResourceManager.GetString("AppConfig_loadConfig_Error_on_reading_the_configuration_file_", resourceCulture);
            }
        }
        
        public static string AppConfig_loadPrinterConfiguration_Error_on_loading_the_printer_configuration_file__ {
            get {
                return ResourceManager.GetString("AppConfig_loadPrinterConfiguration_Error_on_loading_the_printer_configuration_file__" +
                        "", resourceCulture);
            }
        }
        
        public static string AppConfig_loadPrinterConfiguration_Error_on_reading_the_printer_configuration_file_ {
            get {
                return ResourceManager.GetString("AppConfig_loadPrinterConfiguration_Error_on_reading_the_printer_configuration_file_" +
                        "", resourceCulture);
            }
        }
        
        public static string AppConfig_saveConfig_Error_on_creating_the_configuration_file_ {
            get {
                return ResourceManager.GetString("AppConfig_saveConfig_Error_on_creating_the_configuration_file_", resourceCulture);
            }
        }
        
        public static string AppConfig_saveConfig_Error_on_saving_the_configuration_file_ {
            get {
                return ResourceManager.GetString("AppConfig_saveConfig_Error_on_saving_the_configuration_file_", resourceCulture);
            }
        }
        
        public static string AppConfig_savePrinterConfiguration_Error_on_creating_the_printer_configuration_file_ {
            get {
                return ResourceManager.GetString("AppConfig_savePrinterConfiguration_Error_on_creating_the_printer_configuration_file" +
                        "_", resourceCulture);
            }
        }
        
        public static string AppConfig_savePrinterConfiguration_Error_on_saving_the_printer_configuration_file_ {
            get {
                return ResourceManager.GetString("AppConfig_savePrinterConfiguration_Error_on_saving_the_printer_configuration_file_" +
                        "", resourceCulture);
            }
        }
        
        public static string ApplicationForm_ApplicationForm_Delimiter {
            get {
                return ResourceManager.GetString("ApplicationForm_ApplicationForm_Delimiter", resourceCulture);
            }
        }
        
        public static string ApplicationForm_formateExportierenToolStripMenuItem_Click_FileParserXML____xml____xml_Alle_Dateien__________ {
            get {
                return ResourceManager.GetString("ApplicationForm_formateExportierenToolStripMenuItem_Click_FileParserXML____xml____xml_Alle_Dateien__________", resourceCulture);
            }
        }
        
        public static string ApplicationForm_LoadPlugins_continue {
            get {
                return ResourceManager.GetString("ApplicationForm_LoadPlugins_continue", resourceCulture);
            }
        }
        
        public static string ApplicationForm_LoadPlugins_Delimiter {
            get {
                return ResourceManager.GetString("ApplicationForm_LoadPlugins_Delimiter", resourceCulture);
            }
        }
        
        public static string ApplicationForm_showBottom____D_E_M_O_ {
            get {
                return ResourceManager.GetString("ApplicationForm_showBottom____D_E_M_O_", resourceCulture);
            }
        }
        
        public static string ApplicationForm_showBottom_TESTVERSION {
            get {
                return ResourceManager.GetString("ApplicationForm_showBottom_TESTVERSION", resourceCulture);
            }
        }
        
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        public static string BackgroundProcessActive {
            get {
                return ResourceManager.GetString("BackgroundProcessActive", resourceCulture);
            }
        }
        
        public static string cMail_SendMail_MAPISendMail {
            get {
                return ResourceManager.GetString("cMail_SendMail_MAPISendMail", resourceCulture);
            }
        }
        
        public static string cMail_SendMail_MAPISendMail_failed__ {
            get {
                return ResourceManager.GetString("cMail_SendMail_MAPISendMail_failed__", resourceCulture);
            }
        }
        
        public static string CYCLE_POWER {
            get {
                return ResourceManager.GetString("CYCLE_POWER", resourceCulture);
            }
        }
        
        public static string FileDialogFilterCSV_AllFiles {
            get {
                return ResourceManager.GetString("FileDialogFilterCSV_AllFiles", resourceCulture);
            }
        }
        
        public static string FontManagerPanel_ShowOpenFileDialog_ttf {
            get {
                return ResourceManager.GetString("FontManagerPanel_ShowOpenFileDialog_ttf", resourceCulture);
            }
        }
        
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        public static string frmMDI_DefInstance__CHMhelpDefaultName {
            get {
                return ResourceManager.GetString("frmMDI_DefInstance__CHMhelpDefaultName", resourceCulture);
            }
        }
        
        public static string FunctionalTest_refreshSensors_ {
            get {
                return ResourceManager.GetString("FunctionalTest_refreshSensors_", resourceCulture);
            }
        }
        
        public static string FunctionalTest_refreshSensors_V {
            get {
                return ResourceManager.GetString("FunctionalTest_refreshSensors_V", resourceCulture);
            }
        }
        
        public static string HelpFileName {
            get {
                return ResourceManager.GetString("HelpFileName", resourceCulture);
            }
        }
        
        public static string LogfilePanel_btnValidate_Click_XML_Filter {
            get {
                return ResourceManager.GetString("LogfilePanel_btnValidate_Click_XML_Filter", resourceCulture);
            }
        }
        
        public static string MsgApplyPasswordChanges {
            get {
                return ResourceManager.GetString("MsgApplyPasswordChanges", resourceCulture);
            }
        }
        
        public static string MsgBackupForPrinter {
            get {
                return ResourceManager.GetString("MsgBackupForPrinter", resourceCulture);
            }
        }
        
        public static string MsgBetweenXAndX1 {
            get {
                return ResourceManager.GetString("MsgBetweenXAndX1", resourceCulture);
            }
        }
        
        public static string MsgBetweenXAndX2 {
            get {
                return ResourceManager.GetString("MsgBetweenXAndX2", resourceCulture);
            }
        }
        
        public static string MsgBetweenXAndX3 {
            get {
                return ResourceManager.GetString("MsgBetweenXAndX3", resourceCulture);
            }
        }
        
        public static string MsgConfirm {
            get {
                return ResourceManager.GetString("MsgConfirm", resourceCulture);
            }
        }
        
        public static string MsgConnectingTo {
            get {
                return ResourceManager.GetString("MsgConnectingTo", resourceCulture);
            }
        }
        
        public static string MsgCreateBackup {
            get {
                return ResourceManager.GetString("MsgCreateBackup", resourceCulture);
            }
        }
        
        public static string MsgCreateBackupSuccess {
            get {
                return ResourceManager.GetString("MsgCreateBackupSuccess", resourceCulture);
            }
        }
        
        public static string MsgDeleteAll {
            get {
                return ResourceManager.GetString("MsgDeleteAll", resourceCulture);
            }
        }
        
        public static string MsgDeleteAllFonts {
            get {
                return ResourceManager.GetString("MsgDeleteAllFonts", resourceCulture);
            }
        }
        
        public static string MsgDeleteFontWarning {
            get {
                return ResourceManager.GetString("MsgDeleteFontWarning", resourceCulture);
            }
        }
        
        public static string MsgDeleteFormat {
            get {
                return ResourceManager.GetString("MsgDeleteFormat", resourceCulture);
            }
        }
        
        public static string MsgDeleteFormats {
            get {
                return ResourceManager.GetString("MsgDeleteFormats", resourceCulture);
            }
        }
        
        public static string MsgDeletePrinterReally {
            get {
                return ResourceManager.GetString("MsgDeletePrinterReally", resourceCulture);
            }
        }
        
        public static string MsgErrorEMail {
            get {
                return ResourceManager.GetString("MsgErrorEMail", resourceCulture);
            }
        }
        
        public static string MsgErrorFirmwareOld {
            get {
                return ResourceManager.GetString("MsgErrorFirmwareOld", resourceCulture);
            }
        }
        
        public static string MsgErrorFormatPrinterOutOfSync {
            get {
                return ResourceManager.GetString("MsgErrorFormatPrinterOutOfSync", resourceCulture);
            }
        }
        
        public static string MsgErrorIPConfig {
            get {
                return ResourceManager.GetString("MsgErrorIPConfig", resourceCulture);
            }
        }
        
        public static string MsgErrorLoadBackup {
            get {
                return ResourceManager.GetString("MsgErrorLoadBackup", resourceCulture);
            }
        }
        
        public static string MsgErrorLoadingFile {
            get {
                return ResourceManager.GetString("MsgErrorLoadingFile", resourceCulture);
            }
        }
        
        public static string MsgErrorNoValidFormat {
            get {
                return ResourceManager.GetString("MsgErrorNoValidFormat", resourceCulture);
            }
        }
        
        public static string MsgErrorOnTransfer {
            get {
                return ResourceManager.GetString("MsgErrorOnTransfer", resourceCulture);
            }
        }
        
        public static string MsgErrorParameter {
            get {
                return ResourceManager.GetString("MsgErrorParameter", resourceCulture);
            }
        }
        
        public static string MsgErrorPrinterNoCon {
            get {
                return ResourceManager.GetString("MsgErrorPrinterNoCon", resourceCulture);
            }
        }
        
        public static string MsgErrorReset {
            get {
                return ResourceManager.GetString("MsgErrorReset", resourceCulture);
            }
        }
        
        public static string MsgErrorSaveBackup {
            get {
                return ResourceManager.GetString("MsgErrorSaveBackup", resourceCulture);
            }
        }
        
        public static string MsgErrorSaveSettings {
            get {
                return ResourceManager.GetString("MsgErrorSaveSettings", resourceCulture);
            }
        }
        
        public static string MsgErrorWarningLength {
            get {
                return ResourceManager.GetString("MsgErrorWarningLength", resourceCulture);
            }
        }
        
        public static string MsgErrorWebsite {
            get {
                return ResourceManager.GetString("MsgErrorWebsite", resourceCulture);
            }
        }
        
        public static string MsgFileName {
            get {
                return ResourceManager.GetString("MsgFileName", resourceCulture);
            }
        }
        
        public static string MsgFirmwareError {
            get {
                return ResourceManager.GetString("MsgFirmwareError", resourceCulture);
            }
        }
        
        public static string MsgFirmwareSent {
            get {
                return ResourceManager.GetString("MsgFirmwareSent", resourceCulture);
            }
        }
        
        public static string MsgFont {
            get {
                return ResourceManager.GetString("MsgFont", resourceCulture);
            }
        }
        
        public static string MsgFontWarning {
            get {
                return ResourceManager.GetString("MsgFontWarning", resourceCulture);
            }
        }
        
        public static string MsgFormatDifferentMode {
            get {
                return ResourceManager.GetString("MsgFormatDifferentMode", resourceCulture);
            }
        }
        
        public static string MsgFormatLoadingToPrinter {
            get {
                return ResourceManager.GetString("MsgFormatLoadingToPrinter", resourceCulture);
            }
        }
        
        public static string MsgFormatNotSelected {
            get {
                return ResourceManager.GetString("MsgFormatNotSelected", resourceCulture);
            }
        }
        
        public static string MsgFormatNotTransmitted {
            get {
                return ResourceManager.GetString("MsgFormatNotTransmitted", resourceCulture);
            }
        }
        
        public static string MsgFormatPrinterSync {
            get {
                return ResourceManager.GetString("MsgFormatPrinterSync", resourceCulture);
            }
        }
        
        public static string MsgFormatSucceedSelected {
            get {
                return ResourceManager.GetString("MsgFormatSucceedSelected", resourceCulture);
            }
        }
        
        public static string MsgFormatTransmission {
            get {
                return ResourceManager.GetString("MsgFormatTransmission", resourceCulture);
            }
        }
        
        public static string MsgFormatTransmitted {
            get {
                return ResourceManager.GetString("MsgFormatTransmitted", resourceCulture);
            }
        }
        
        public static string MsgGrantPermission {
            get {
                return ResourceManager.GetString("MsgGrantPermission", resourceCulture);
            }
        }
        
        public static string MsgImageSaved {
            get {
                return ResourceManager.GetString("MsgImageSaved", resourceCulture);
            }
        }
        
        public static string MsgInfoCarriageMotor {
            get {
                return ResourceManager.GetString("MsgInfoCarriageMotor", resourceCulture);
            }
        }
        
        public static string MsgInfoFoilMotor {
            get {
                return ResourceManager.GetString("MsgInfoFoilMotor", resourceCulture);
            }
        }
        
        public static string MsgInfoMaxFileSize {
            get {
                return ResourceManager.GetString("MsgInfoMaxFileSize", resourceCulture);
            }
        }
        
        public static string MsgInsertBootableStick {
            get {
                return ResourceManager.GetString("MsgInsertBootableStick", resourceCulture);
            }
        }
        
        public static string MsgInsertStick {
            get {
                return ResourceManager.GetString("MsgInsertStick", resourceCulture);
            }
        }
        
        public static string MsgLeavePrintMode {
            get {
                return ResourceManager.GetString("MsgLeavePrintMode", resourceCulture);
            }
        }
        
        public static string MsgLogfileSaved {
            get {
                return ResourceManager.GetString("MsgLogfileSaved", resourceCulture);
            }
        }
        
        public static string MsgLogInvalid {
            get {
                return ResourceManager.GetString("MsgLogInvalid", resourceCulture);
            }
        }
        
        public static string MsgLogValid {
            get {
                return ResourceManager.GetString("MsgLogValid", resourceCulture);
            }
        }
        
        public static string MsgNoMemory {
            get {
                return ResourceManager.GetString("MsgNoMemory", resourceCulture);
            }
        }
        
        public static string MsgNoRole {
            get {
                return ResourceManager.GetString("MsgNoRole", resourceCulture);
            }
        }
        
        public static string MsgNothingSelected {
            get {
                return ResourceManager.GetString("MsgNothingSelected", resourceCulture);
            }
        }
        
        public static string MsgNotLicensed {
            get {
                return ResourceManager.GetString("MsgNotLicensed", resourceCulture);
            }
        }
        
        public static string MsgNumericInput {
            get {
                return ResourceManager.GetString("MsgNumericInput", resourceCulture);
            }
        }
        
        public static string MsgOnlyOneFormat {
            get {
                return ResourceManager.GetString("MsgOnlyOneFormat", resourceCulture);
            }
        }
        
        public static string MsgOutOfRange {
            get {
                return ResourceManager.GetString("MsgOutOfRange", resourceCulture);
            }
        }
        
        public static string MsgPasswordChanged {
            get {
                return ResourceManager.GetString("MsgPasswordChanged", resourceCulture);
            }
        }
        
        public static string MsgPasswordConfirmation {
            get {
                return ResourceManager.GetString("MsgPasswordConfirmation", resourceCulture);
            }
        }
        
        public static string MsgPasswordSaved {
            get {
                return ResourceManager.GetString("MsgPasswordSaved", resourceCulture);
            }
        }
        
        public static string MsgPrinterInPCMode {
            get {
                return ResourceManager.GetString("MsgPrinterInPCMode", resourceCulture);
            }
        }
        
        public static string MsgPrintMode {
            get {
                return ResourceManager.GetString("MsgPrintMode", resourceCulture);
            }
        }
        
        public static string MsgResetCount {
            get {
                return ResourceManager.GetString("MsgResetCount", resourceCulture);
            }
        }
        
        public static string MsgResetDefaults {
            get {
                return ResourceManager.GetString("MsgResetDefaults", resourceCulture);
            }
        }
        
        public static string MsgRestoreFont {
            get {
                return ResourceManager.GetString("MsgRestoreFont", resourceCulture);
            }
        }
        
        public static string MsgSaveError {
            get {
                return ResourceManager.GetString("MsgSaveError", resourceCulture);
            }
        }
        
        public static string MsgSaveSettingsBefore {
            get {
                return ResourceManager.GetString("MsgSaveSettingsBefore", resourceCulture);
            }
        }
        
        public static string MsgSecurityReason {
            get {
                return ResourceManager.GetString("MsgSecurityReason", resourceCulture);
            }
        }
        
        public static string MsgSend {
            get {
                return ResourceManager.GetString("MsgSend", resourceCulture);
            }
        }
        
        public static string MsgSendFirmware {
            get {
                return ResourceManager.GetString("MsgSendFirmware", resourceCulture);
            }
        }
        
        public static string MsgSendingFirmware {
            get {
                return ResourceManager.GetString("MsgSendingFirmware", resourceCulture);
            }
        }
        
        public static string MsgSendingFont {
            get {
                return ResourceManager.GetString("MsgSendingFont", resourceCulture);
            }
        }
        
        public static string MsgShutDown {
            get {
                return ResourceManager.GetString("MsgShutDown", resourceCulture);
            }
        }
        
        public static string MsgSpecialParameters {
            get {
                return ResourceManager.GetString("MsgSpecialParameters", resourceCulture);
            }
        }
        
        public static string MsgSRAMTest {
            get {
                return ResourceManager.GetString("MsgSRAMTest", resourceCulture);
            }
        }
        
        public static string MsgStarting {
            get {
                return ResourceManager.GetString("MsgStarting", resourceCulture);
            }
        }
        
        public static string MsgSyncWithPC {
            get {
                return ResourceManager.GetString("MsgSyncWithPC", resourceCulture);
            }
        }
        
        public static string MsgTransferSuccess {
            get {
                return ResourceManager.GetString("MsgTransferSuccess", resourceCulture);
            }
        }
        
        public static string MsgTrialOver {
            get {
                return ResourceManager.GetString("MsgTrialOver", resourceCulture);
            }
        }
        
        public static string MsgUpdate {
            get {
                return ResourceManager.GetString("MsgUpdate", resourceCulture);
            }
        }
        
        public static string MsgUpdateCanceled {
            get {
                return ResourceManager.GetString("MsgUpdateCanceled", resourceCulture);
            }
        }
        
        public static string MsgUpdateFinished {
            get {
                return ResourceManager.GetString("MsgUpdateFinished", resourceCulture);
            }
        }
        
        public static string MsgValueAssumed {
            get {
                return ResourceManager.GetString("MsgValueAssumed", resourceCulture);
            }
        }
        
        public static string MsgWarningLowDiskSpace {
            get {
                return ResourceManager.GetString("MsgWarningLowDiskSpace", resourceCulture);
            }
        }
        
        public static string MsgWorking {
            get {
                return ResourceManager.GetString("MsgWorking", resourceCulture);
            }
        }
        
        public static string MsgWrongFileFormat {
            get {
                return ResourceManager.GetString("MsgWrongFileFormat", resourceCulture);
            }
        }
        
        public static string MsgWrongIPConfig {
            get {
                return ResourceManager.GetString("MsgWrongIPConfig", resourceCulture);
            }
        }
        
        public static string MsgWrongMACID {
            get {
                return ResourceManager.GetString("MsgWrongMACID", resourceCulture);
            }
        }
        
        public static string MsgWrongPassword {
            get {
                return ResourceManager.GetString("MsgWrongPassword", resourceCulture);
            }
        }
        
        public static string NoAdminRights {
            get {
                return ResourceManager.GetString("NoAdminRights", resourceCulture);
            }
        }
        
        public static string NoWriteAccess {
            get {
                return ResourceManager.GetString("NoWriteAccess", resourceCulture);
            }
        }
        
        public static string PasswordObject_loadPW_Fehler_beim_Laden_der_PW_Datei_ {
            get {
                return ResourceManager.GetString("PasswordObject_loadPW_Fehler_beim_Laden_der_PW_Datei_", resourceCulture);
            }
        }
        
        public static string PasswordObject_loadPW_Fehler_beim_Laden_der_PW_Datei__ {
            get {
                return ResourceManager.GetString("PasswordObject_loadPW_Fehler_beim_Laden_der_PW_Datei__", resourceCulture);
            }
        }
        
        public static string PasswordObject_savePW_Fehler_beim_Erstellen_der_PW_Datei_ {
            get {
                return ResourceManager.GetString("PasswordObject_savePW_Fehler_beim_Erstellen_der_PW_Datei_", resourceCulture);
            }
        }
        
        public static string PasswordObject_savePW_Fehler_beim_Speichern_der_PW_Datei_ {
            get {
                return ResourceManager.GetString("PasswordObject_savePW_Fehler_beim_Speichern_der_PW_Datei_", resourceCulture);
            }
        }
        
        public static string PrinterEditPanel_Hardware {
            get {
                return ResourceManager.GetString("PrinterEditPanel_Hardware", resourceCulture);
            }
        }
        
        public static string PrinterEditPanel_None {
            get {
                return ResourceManager.GetString("PrinterEditPanel_None", resourceCulture);
            }
        }
        
        public static string PrinterEditPanel_Xon_XOff {
            get {
                return ResourceManager.GetString("PrinterEditPanel_Xon_XOff", resourceCulture);
            }
        }
        
        public static string ProgramSettingsForm_addProgramFromFile_Anwendung_AllFiles {
            get {
                return ResourceManager.GetString("ProgramSettingsForm_addProgramFromFile_Anwendung_AllFiles", resourceCulture);
            }
        }
        
        public static string ProgramSettingsForm_showPaths__Backups {
            get {
                return ResourceManager.GetString("ProgramSettingsForm_showPaths__Backups", resourceCulture);
            }
        }
        
        public static string ProgramSettingsForm_showPaths__FileParser {
            get {
                return ResourceManager.GetString("ProgramSettingsForm_showPaths__FileParser", resourceCulture);
            }
        }
        
        public static string ProgramSettingsForm_showPaths__Formats {
            get {
                return ResourceManager.GetString("ProgramSettingsForm_showPaths__Formats", resourceCulture);
            }
        }
        
        public static string SRAMPanel_SetTranslation__1 {
            get {
                return ResourceManager.GetString("SRAMPanel_SetTranslation__1", resourceCulture);
            }
        }
        
        public static string SRAMPanel_SetTranslation__2 {
            get {
                return ResourceManager.GetString("SRAMPanel_SetTranslation__2", resourceCulture);
            }
        }
        
        public static string Str53LT53XLSeries {
            get {
                return ResourceManager.GetString("Str53LT53XLSeries", resourceCulture);
            }
        }
        
        public static string StrAbout {
            get {
                return ResourceManager.GetString("StrAbout", resourceCulture);
            }
        }
        
        public static string StrActivated {
            get {
                return ResourceManager.GetString("StrActivated", resourceCulture);
            }
        }
        
        public static string StrActive {
            get {
                return ResourceManager.GetString("StrActive", resourceCulture);
            }
        }
        
        public static string StrActivePrints {
            get {
                return ResourceManager.GetString("StrActivePrints", resourceCulture);
            }
        }
        
        public static string StrAdd {
            get {
                return ResourceManager.GetString("StrAdd", resourceCulture);
            }
        }
        
        public static string StrAddressbusTest {
            get {
                return ResourceManager.GetString("StrAddressbusTest", resourceCulture);
            }
        }
        
        public static string StrAktPosition {
            get {
                return ResourceManager.GetString("StrAktPosition", resourceCulture);
            }
        }
        
        public static string StrAllFormats {
            get {
                return ResourceManager.GetString("StrAllFormats", resourceCulture);
            }
        }
        
        public static string StrAllParameters {
            get {
                return ResourceManager.GetString("StrAllParameters", resourceCulture);
            }
        }
        
        public static string StrAlwaysConnected {
            get {
                return ResourceManager.GetString("StrAlwaysConnected", resourceCulture);
            }
        }
        
        public static string StrApply {
            get {
                return ResourceManager.GetString("StrApply", resourceCulture);
            }
        }
        
        public static string StrApril {
            get {
                return ResourceManager.GetString("StrApril", resourceCulture);
            }
        }
        
        public static string StrArchive {
            get {
                return ResourceManager.GetString("StrArchive", resourceCulture);
            }
        }
        
        public static string StrAssignGlobalVariables {
            get {
                return ResourceManager.GetString("StrAssignGlobalVariables", resourceCulture);
            }
        }
        
        public static string StrAuditCode {
            get {
                return ResourceManager.GetString("StrAuditCode", resourceCulture);
            }
        }
        
        public static string StrAugust {
            get {
                return ResourceManager.GetString("StrAugust", resourceCulture);
            }
        }
        
        public static string StrAutoConnect {
            get {
                return ResourceManager.GetString("StrAutoConnect", resourceCulture);
            }
        }
        
        public static string StrAutoConnectStartup {
            get {
                return ResourceManager.GetString("StrAutoConnectStartup", resourceCulture);
            }
        }
        
        public static string StrAutoLogoff {
            get {
                return ResourceManager.GetString("StrAutoLogoff", resourceCulture);
            }
        }
        
        public static string StrAutomaticLength {
            get {
                return ResourceManager.GetString("StrAutomaticLength", resourceCulture);
            }
        }
        
        public static string StrAutoPrint {
            get {
                return ResourceManager.GetString("StrAutoPrint", resourceCulture);
            }
        }
        
        public static string StrAutoUpdate {
            get {
                return ResourceManager.GetString("StrAutoUpdate", resourceCulture);
            }
        }
        
        public static string StrAvailableBackups {
            get {
                return ResourceManager.GetString("StrAvailableBackups", resourceCulture);
            }
        }
        
        public static string StrAvailablePrinters {
            get {
                return ResourceManager.GetString("StrAvailablePrinters", resourceCulture);
            }
        }
        
        public static string StrBack {
            get {
                return ResourceManager.GetString("StrBack", resourceCulture);
            }
        }
        
        public static string StrBackToErrorlist {
            get {
                return ResourceManager.GetString("StrBackToErrorlist", resourceCulture);
            }
        }
        
        public static string StrBackup {
            get {
                return ResourceManager.GetString("StrBackup", resourceCulture);
            }
        }
        
        public static string StrBackupIncludeFonts {
            get {
                return ResourceManager.GetString("StrBackupIncludeFonts", resourceCulture);
            }
        }
        
        public static string StrBackupName {
            get {
                return ResourceManager.GetString("StrBackupName", resourceCulture);
            }
        }
        
        public static string StrBackupPath {
            get {
                return ResourceManager.GetString("StrBackupPath", resourceCulture);
            }
        }
        
        public static string StrBackupRestore {
            get {
                return ResourceManager.GetString("StrBackupRestore", resourceCulture);
            }
        }
        
        public static string StrBackupSuccess {
            get {
                return ResourceManager.GetString("StrBackupSuccess", resourceCulture);
            }
        }
        
        public static string StrBarcHeight {
            get {
                return ResourceManager.GetString("StrBarcHeight", resourceCulture);
            }
        }
        
        public static string StrBaudrate {
            get {
                return ResourceManager.GetString("StrBaudrate", resourceCulture);
            }
        }
        
        public static string StrCancel {
            get {
                return ResourceManager.GetString("StrCancel", resourceCulture);
            }
        }
        
        public static string StrCarriageMotor {
            get {
                return ResourceManager.GetString("StrCarriageMotor", resourceCulture);
            }
        }
        
        public static string StrCarriagePosition {
            get {
                return ResourceManager.GetString("StrCarriagePosition", resourceCulture);
            }
        }
        
        public static string StrCarriagePositionM {
            get {
                return ResourceManager.GetString("StrCarriagePositionM", resourceCulture);
            }
        }
        
        public static string StrChange {
            get {
                return ResourceManager.GetString("StrChange", resourceCulture);
            }
        }
        
        public static string StrChangeAll {
            get {
                return ResourceManager.GetString("StrChangeAll", resourceCulture);
            }
        }
        
        public static string StrChangeFormat {
            get {
                return ResourceManager.GetString("StrChangeFormat", resourceCulture);
            }
        }
        
        public static string StrChangeNothing {
            get {
                return ResourceManager.GetString("StrChangeNothing", resourceCulture);
            }
        }
        
        public static string StrChangeNow {
            get {
                return ResourceManager.GetString("StrChangeNow", resourceCulture);
            }
        }
        
        public static string StrChangePosition {
            get {
                return ResourceManager.GetString("StrChangePosition", resourceCulture);
            }
        }
        
        public static string StrChangesSaved {
            get {
                return ResourceManager.GetString("StrChangesSaved", resourceCulture);
            }
        }
        
        public static string StrChangeValues {
            get {
                return ResourceManager.GetString("StrChangeValues", resourceCulture);
            }
        }
        
        public static string StrChooseBetween {
            get {
                return ResourceManager.GetString("StrChooseBetween", resourceCulture);
            }
        }
        
        public static string StrChooseDeviceToUse {
            get {
                return ResourceManager.GetString("StrChooseDeviceToUse", resourceCulture);
            }
        }
        
        public static string StrChooseSystemFile {
            get {
                return ResourceManager.GetString("StrChooseSystemFile", resourceCulture);
            }
        }
        
        public static string StrChooseTarget {
            get {
                return ResourceManager.GetString("StrChooseTarget", resourceCulture);
            }
        }
        
        public static string StrChosenTestformat {
            get {
                return ResourceManager.GetString("StrChosenTestformat", resourceCulture);
            }
        }
        
        public static string StrClear {
            get {
                return ResourceManager.GetString("StrClear", resourceCulture);
            }
        }
        
        public static string StrClose {
            get {
                return ResourceManager.GetString("StrClose", resourceCulture);
            }
        }
        
        public static string StrCloseConnection {
            get {
                return ResourceManager.GetString("StrCloseConnection", resourceCulture);
            }
        }
        
        public static string StrCloser {
            get {
                return ResourceManager.GetString("StrCloser", resourceCulture);
            }
        }
        
        public static string StrCloud {
            get {
                return ResourceManager.GetString("StrCloud", resourceCulture);
            }
        }
        
        public static string StrCmdApply {
            get {
                return ResourceManager.GetString("StrCmdApply", resourceCulture);
            }
        }
        
        public static string StrcmdChangeCounter {
            get {
                return ResourceManager.GetString("StrcmdChangeCounter", resourceCulture);
            }
        }
        
        public static string StrcmdFixedContent {
            get {
                return ResourceManager.GetString("StrcmdFixedContent", resourceCulture);
            }
        }
        
        public static string StrcmdVarContent {
            get {
                return ResourceManager.GetString("StrcmdVarContent", resourceCulture);
            }
        }
        
        public static string StrCMMode {
            get {
                return ResourceManager.GetString("StrCMMode", resourceCulture);
            }
        }
        
        public static string StrColdRestart {
            get {
                return ResourceManager.GetString("StrColdRestart", resourceCulture);
            }
        }
        
        public static string StrCommonAppDataPath {
            get {
                return ResourceManager.GetString("StrCommonAppDataPath", resourceCulture);
            }
        }
        
        public static string StrCompact {
            get {
                return ResourceManager.GetString("StrCompact", resourceCulture);
            }
        }
        
        public static string StrComplement {
            get {
                return ResourceManager.GetString("StrComplement", resourceCulture);
            }
        }
        
        public static string StrConfiguration {
            get {
                return ResourceManager.GetString("StrConfiguration", resourceCulture);
            }
        }
        
        public static string StrConfirmation {
            get {
                return ResourceManager.GetString("StrConfirmation", resourceCulture);
            }
        }
        
        public static string StrConfirmPrintermodeChange {
            get {
                return ResourceManager.GetString("StrConfirmPrintermodeChange", resourceCulture);
            }
        }
        
        public static string StrConnect {
            get {
                return ResourceManager.GetString("StrConnect", resourceCulture);
            }
        }
        
        public static string StrConnectedWith {
            get {
                return ResourceManager.GetString("StrConnectedWith", resourceCulture);
            }
        }
        
        public static string StrConnectionMode {
            get {
                return ResourceManager.GetString("StrConnectionMode", resourceCulture);
            }
        }
        
        public static string StrConnectTo {
            get {
                return ResourceManager.GetString("StrConnectTo", resourceCulture);
            }
        }
        
        public static string StrConnectView {
            get {
                return ResourceManager.GetString("StrConnectView", resourceCulture);
            }
        }
        
        public static string StrConNetwork {
            get {
                return ResourceManager.GetString("StrConNetwork", resourceCulture);
            }
        }
        
        public static string StrConSerial {
            get {
                return ResourceManager.GetString("StrConSerial", resourceCulture);
            }
        }
        
        public static string StrContent {
            get {
                return ResourceManager.GetString("StrContent", resourceCulture);
            }
        }
        
        public static string StrContinue {
            get {
                return ResourceManager.GetString("StrContinue", resourceCulture);
            }
        }
        
        public static string StrCopy {
            get {
                return ResourceManager.GetString("StrCopy", resourceCulture);
            }
        }
        
        public static string StrCopyOf {
            get {
                return ResourceManager.GetString("StrCopyOf", resourceCulture);
            }
        }
        
        public static string StrCopySelected {
            get {
                return ResourceManager.GetString("StrCopySelected", resourceCulture);
            }
        }
        
        public static string StrCounter {
            get {
                return ResourceManager.GetString("StrCounter", resourceCulture);
            }
        }
        
        public static string StrCounterPanel {
            get {
                return ResourceManager.GetString("StrCounterPanel", resourceCulture);
            }
        }
        
        public static string StrCounterPanelTitle {
            get {
                return ResourceManager.GetString("StrCounterPanelTitle", resourceCulture);
            }
        }
        
        public static string StrCounterRefreshACK {
            get {
                return ResourceManager.GetString("StrCounterRefreshACK", resourceCulture);
            }
        }
        
        public static string StrCounterRefreshNAK {
            get {
                return ResourceManager.GetString("StrCounterRefreshNAK", resourceCulture);
            }
        }
        
        public static string StrCounters {
            get {
                return ResourceManager.GetString("StrCounters", resourceCulture);
            }
        }
        
        public static string StrCountersInFormat {
            get {
                return ResourceManager.GetString("StrCountersInFormat", resourceCulture);
            }
        }
        
        public static string StrCPLD {
            get {
                return ResourceManager.GetString("StrCPLD", resourceCulture);
            }
        }
        
        public static string StrCreateFormat {
            get {
                return ResourceManager.GetString("StrCreateFormat", resourceCulture);
            }
        }
        
        public static string StrCreateLog {
            get {
                return ResourceManager.GetString("StrCreateLog", resourceCulture);
            }
        }
        
        public static string StrCreationDate {
            get {
                return ResourceManager.GetString("StrCreationDate", resourceCulture);
            }
        }
        
        public static string StrCurrentFormat {
            get {
                return ResourceManager.GetString("StrCurrentFormat", resourceCulture);
            }
        }
        
        public static string StrCurrentSlot {
            get {
                return ResourceManager.GetString("StrCurrentSlot", resourceCulture);
            }
        }
        
        public static string StrCurrentValue {
            get {
                return ResourceManager.GetString("StrCurrentValue", resourceCulture);
            }
        }
        
        public static string StrCustomerID {
            get {
                return ResourceManager.GetString("StrCustomerID", resourceCulture);
            }
        }
        
        public static string StrCylinderApprox {
            get {
                return ResourceManager.GetString("StrCylinderApprox", resourceCulture);
            }
        }
        
        public static string StrCylinderPrint {
            get {
                return ResourceManager.GetString("StrCylinderPrint", resourceCulture);
            }
        }
        
        public static string StrDatabits {
            get {
                return ResourceManager.GetString("StrDatabits", resourceCulture);
            }
        }
        
        public static string StrDatabusTest {
            get {
                return ResourceManager.GetString("StrDatabusTest", resourceCulture);
            }
        }
        
        public static string StrDataSource {
            get {
                return ResourceManager.GetString("StrDataSource", resourceCulture);
            }
        }
        
        public static string StrDataTarget {
            get {
                return ResourceManager.GetString("StrDataTarget", resourceCulture);
            }
        }
        
        public static string StrDate {
            get {
                return ResourceManager.GetString("StrDate", resourceCulture);
            }
        }
        
        public static string StrDateTables {
            get {
                return ResourceManager.GetString("StrDateTables", resourceCulture);
            }
        }
        
        public static string StrDateTime {
            get {
                return ResourceManager.GetString("StrDateTime", resourceCulture);
            }
        }
        
        public static string StrDay {
            get {
                return ResourceManager.GetString("StrDay", resourceCulture);
            }
        }
        
        public static string StrDays {
            get {
                return ResourceManager.GetString("StrDays", resourceCulture);
            }
        }
        
        public static string StrDeactivated {
            get {
                return ResourceManager.GetString("StrDeactivated", resourceCulture);
            }
        }
        
        public static string StrDecember {
            get {
                return ResourceManager.GetString("StrDecember", resourceCulture);
            }
        }
        
        public static string StrDelete {
            get {
                return ResourceManager.GetString("StrDelete", resourceCulture);
            }
        }
        
        public static string StrDeleteAll {
            get {
                return ResourceManager.GetString("StrDeleteAll", resourceCulture);
            }
        }
        
        public static string StrDeleteEeprom {
            get {
                return ResourceManager.GetString("StrDeleteEeprom", resourceCulture);
            }
        }
        
        public static string StrDeleteEepromConfirm {
            get {
                return ResourceManager.GetString("StrDeleteEepromConfirm", resourceCulture);
            }
        }
        
        public static string StrDeleteMemory {
            get {
                return ResourceManager.GetString("StrDeleteMemory", resourceCulture);
            }
        }
        
        public static string StrDeleteSRAM {
            get {
                return ResourceManager.GetString("StrDeleteSRAM", resourceCulture);
            }
        }
        
        public static string StrDeleteValue {
            get {
                return ResourceManager.GetString("StrDeleteValue", resourceCulture);
            }
        }
        
        public static string StrDensity {
            get {
                return ResourceManager.GetString("StrDensity", resourceCulture);
            }
        }
        
        public static string StrDetailedErrorMsg {
            get {
                return ResourceManager.GetString("StrDetailedErrorMsg", resourceCulture);
            }
        }
        
        public static string StrDetails {
            get {
                return ResourceManager.GetString("StrDetails", resourceCulture);
            }
        }
        
        public static string StrDeviceInformation {
            get {
                return ResourceManager.GetString("StrDeviceInformation", resourceCulture);
            }
        }
        
        public static string StrDHCP_Off {
            get {
                return ResourceManager.GetString("StrDHCP_Off", resourceCulture);
            }
        }
        
        public static string StrDHCP_On {
            get {
                return ResourceManager.GetString("StrDHCP_On", resourceCulture);
            }
        }
        
        public static string StrDiagnose {
            get {
                return ResourceManager.GetString("StrDiagnose", resourceCulture);
            }
        }
        
        public static string StrDirectory {
            get {
                return ResourceManager.GetString("StrDirectory", resourceCulture);
            }
        }
        
        public static string StrDisplay {
            get {
                return ResourceManager.GetString("StrDisplay", resourceCulture);
            }
        }
        
        public static string StrDoBackup {
            get {
                return ResourceManager.GetString("StrDoBackup", resourceCulture);
            }
        }
        
        public static string StrDocumentSpace {
            get {
                return ResourceManager.GetString("StrDocumentSpace", resourceCulture);
            }
        }
        
        public static string StrDocumentStorage {
            get {
                return ResourceManager.GetString("StrDocumentStorage", resourceCulture);
            }
        }
        
        public static string StrDomain {
            get {
                return ResourceManager.GetString("StrDomain", resourceCulture);
            }
        }
        
        public static string StrDownloadErrorMessage {
            get {
                return ResourceManager.GetString("StrDownloadErrorMessage", resourceCulture);
            }
        }
        
        public static string StrDownloadSuccessMessage {
            get {
                return ResourceManager.GetString("StrDownloadSuccessMessage", resourceCulture);
            }
        }
        
        public static string StrDownloadWaitMessage {
            get {
                return ResourceManager.GetString("StrDownloadWaitMessage", resourceCulture);
            }
        }
        
        public static string StrDruckerOptionen {
            get {
                return ResourceManager.GetString("StrDruckerOptionen", resourceCulture);
            }
        }
        
        public static string StrDuration {
            get {
                return ResourceManager.GetString("StrDuration", resourceCulture);
            }
        }
        
        public static string StrECard {
            get {
                return ResourceManager.GetString("StrECard", resourceCulture);
            }
        }
        
        public static string StrEdge {
            get {
                return ResourceManager.GetString("StrEdge", resourceCulture);
            }
        }
        
        public static string StrEdit {
            get {
                return ResourceManager.GetString("StrEdit", resourceCulture);
            }
        }
        
        public static string StrEditMode {
            get {
                return ResourceManager.GetString("StrEditMode", resourceCulture);
            }
        }
        
        public static string StrElectrovalve {
            get {
                return ResourceManager.GetString("StrElectrovalve", resourceCulture);
            }
        }
        
        public static string StrElements {
            get {
                return ResourceManager.GetString("StrElements", resourceCulture);
            }
        }
        
        public static string StrEncoder {
            get {
                return ResourceManager.GetString("StrEncoder", resourceCulture);
            }
        }
        
        public static string StrEndCycleDelay {
            get {
                return ResourceManager.GetString("StrEndCycleDelay", resourceCulture);
            }
        }
        
        public static string StrEndsensor {
            get {
                return ResourceManager.GetString("StrEndsensor", resourceCulture);
            }
        }
        
        public static string StrEnterNewPassword {
            get {
                return ResourceManager.GetString("StrEnterNewPassword", resourceCulture);
            }
        }
        
        public static string StrEnterOldPassword {
            get {
                return ResourceManager.GetString("StrEnterOldPassword", resourceCulture);
            }
        }
        
        public static string StrError {
            get {
                return ResourceManager.GetString("StrError", resourceCulture);
            }
        }
        
        public static string StrErrorDetails {
            get {
                return ResourceManager.GetString("StrErrorDetails", resourceCulture);
            }
        }
        
        public static string StrErrorLED {
            get {
                return ResourceManager.GetString("StrErrorLED", resourceCulture);
            }
        }
        
        public static string StrErrorList {
            get {
                return ResourceManager.GetString("StrErrorList", resourceCulture);
            }
        }
        
        public static string StrErrorLog {
            get {
                return ResourceManager.GetString("StrErrorLog", resourceCulture);
            }
        }
        
        public static string StrErrorMessages {
            get {
                return ResourceManager.GetString("StrErrorMessages", resourceCulture);
            }
        }
        
        public static string StrErrorReset {
            get {
                return ResourceManager.GetString("StrErrorReset", resourceCulture);
            }
        }
        
        public static string StrErrorSaveFormat {
            get {
                return ResourceManager.GetString("StrErrorSaveFormat", resourceCulture);
            }
        }
        
        public static string StrErrorStandby {
            get {
                return ResourceManager.GetString("StrErrorStandby", resourceCulture);
            }
        }
        
        public static string StrEthernet {
            get {
                return ResourceManager.GetString("StrEthernet", resourceCulture);
            }
        }
        
        public static string StrExistingPrintFormats {
            get {
                return ResourceManager.GetString("StrExistingPrintFormats", resourceCulture);
            }
        }
        
        public static string StrExit {
            get {
                return ResourceManager.GetString("StrExit", resourceCulture);
            }
        }
        
        public static string StrExtended {
            get {
                return ResourceManager.GetString("StrExtended", resourceCulture);
            }
        }
        
        public static string StrExtPrograms {
            get {
                return ResourceManager.GetString("StrExtPrograms", resourceCulture);
            }
        }
        
        public static string StrExtras {
            get {
                return ResourceManager.GetString("StrExtras", resourceCulture);
            }
        }
        
        public static string StrFactoryReset {
            get {
                return ResourceManager.GetString("StrFactoryReset", resourceCulture);
            }
        }
        
        public static string StrFallingEdge {
            get {
                return ResourceManager.GetString("StrFallingEdge", resourceCulture);
            }
        }
        
        public static string StrFebruary {
            get {
                return ResourceManager.GetString("StrFebruary", resourceCulture);
            }
        }
        
        public static string StrFile {
            get {
                return ResourceManager.GetString("StrFile", resourceCulture);
            }
        }
        
        public static string StrFileParser {
            get {
                return ResourceManager.GetString("StrFileParser", resourceCulture);
            }
        }
        
        public static string StrFileParserPath {
            get {
                return ResourceManager.GetString("StrFileParserPath", resourceCulture);
            }
        }
        
        public static string StrFileSystemTest {
            get {
                return ResourceManager.GetString("StrFileSystemTest", resourceCulture);
            }
        }
        
        public static string StrFinish {
            get {
                return ResourceManager.GetString("StrFinish", resourceCulture);
            }
        }
        
        public static string StrFirmware {
            get {
                return ResourceManager.GetString("StrFirmware", resourceCulture);
            }
        }
        
        public static string StrFirmwareValue {
            get {
                return ResourceManager.GetString("StrFirmwareValue", resourceCulture);
            }
        }
        
        public static string StrFirmwareVersion {
            get {
                return ResourceManager.GetString("StrFirmwareVersion", resourceCulture);
            }
        }
        
        public static string StrFirstWeekday {
            get {
                return ResourceManager.GetString("StrFirstWeekday", resourceCulture);
            }
        }
        
        public static string StrFixedType {
            get {
                return ResourceManager.GetString("StrFixedType", resourceCulture);
            }
        }
        
        public static string StrFixParameters {
            get {
                return ResourceManager.GetString("StrFixParameters", resourceCulture);
            }
        }
        
        public static string StrFlowcontrol {
            get {
                return ResourceManager.GetString("StrFlowcontrol", resourceCulture);
            }
        }
        
        public static string StrFoil {
            get {
                return ResourceManager.GetString("StrFoil", resourceCulture);
            }
        }
        
        public static string StrFoilLength {
            get {
                return ResourceManager.GetString("StrFoilLength", resourceCulture);
            }
        }
        
        public static string StrFoilMotor {
            get {
                return ResourceManager.GetString("StrFoilMotor", resourceCulture);
            }
        }
        
        public static string StrFoilType {
            get {
                return ResourceManager.GetString("StrFoilType", resourceCulture);
            }
        }
        
        public static string StrFoilTypeInfo {
            get {
                return ResourceManager.GetString("StrFoilTypeInfo", resourceCulture);
            }
        }
        
        public static string StrFontManager {
            get {
                return ResourceManager.GetString("StrFontManager", resourceCulture);
            }
        }
        
        public static string StrFontSize {
            get {
                return ResourceManager.GetString("StrFontSize", resourceCulture);
            }
        }
        
        public static string StrFormat {
            get {
                return ResourceManager.GetString("StrFormat", resourceCulture);
            }
        }
        
        public static string StrFormatControl {
            get {
                return ResourceManager.GetString("StrFormatControl", resourceCulture);
            }
        }
        
        public static string StrFormatCreate {
            get {
                return ResourceManager.GetString("StrFormatCreate", resourceCulture);
            }
        }
        
        public static string StrFormatDelete {
            get {
                return ResourceManager.GetString("StrFormatDelete", resourceCulture);
            }
        }
        
        public static string StrFormatDownload {
            get {
                return ResourceManager.GetString("StrFormatDownload", resourceCulture);
            }
        }
        
        public static string StrFormatEditor {
            get {
                return ResourceManager.GetString("StrFormatEditor", resourceCulture);
            }
        }
        
        public static string StrFormateExportieren {
            get {
                return ResourceManager.GetString("StrFormateExportieren", resourceCulture);
            }
        }
        
        public static string StrFormatHasBeenSet {
            get {
                return ResourceManager.GetString("StrFormatHasBeenSet", resourceCulture);
            }
        }
        
        public static string StrFormatLanguage {
            get {
                return ResourceManager.GetString("StrFormatLanguage", resourceCulture);
            }
        }
        
        public static string StrFormatLength {
            get {
                return ResourceManager.GetString("StrFormatLength", resourceCulture);
            }
        }
        
        public static string StrFormatLoad {
            get {
                return ResourceManager.GetString("StrFormatLoad", resourceCulture);
            }
        }
        
        public static string StrFormatLoaded {
            get {
                return ResourceManager.GetString("StrFormatLoaded", resourceCulture);
            }
        }
        
        public static string StrFormatName {
            get {
                return ResourceManager.GetString("StrFormatName", resourceCulture);
            }
        }
        
        public static string StrFormatNameInfo {
            get {
                return ResourceManager.GetString("StrFormatNameInfo", resourceCulture);
            }
        }
        
        public static string StrFormatNames {
            get {
                return ResourceManager.GetString("StrFormatNames", resourceCulture);
            }
        }
        
        public static string StrFormatParameter {
            get {
                return ResourceManager.GetString("StrFormatParameter", resourceCulture);
            }
        }
        
        public static string StrFormatPath {
            get {
                return ResourceManager.GetString("StrFormatPath", resourceCulture);
            }
        }
        
        public static string StrFormatSelect {
            get {
                return ResourceManager.GetString("StrFormatSelect", resourceCulture);
            }
        }
        
        public static string StrFormatvariable {
            get {
                return ResourceManager.GetString("StrFormatvariable", resourceCulture);
            }
        }
        
        public static string StrFreeSpace {
            get {
                return ResourceManager.GetString("StrFreeSpace", resourceCulture);
            }
        }
        
        public static string StrFreeVersion {
            get {
                return ResourceManager.GetString("StrFreeVersion", resourceCulture);
            }
        }
        
        public static string StrFriday {
            get {
                return ResourceManager.GetString("StrFriday", resourceCulture);
            }
        }
        
        public static string StrFullVersion {
            get {
                return ResourceManager.GetString("StrFullVersion", resourceCulture);
            }
        }
        
        public static string StrFunction {
            get {
                return ResourceManager.GetString("StrFunction", resourceCulture);
            }
        }
        
        public static string StrFunctions {
            get {
                return ResourceManager.GetString("StrFunctions", resourceCulture);
            }
        }
        
        public static string StrGateway {
            get {
                return ResourceManager.GetString("StrGateway", resourceCulture);
            }
        }
        
        public static string StrGlobalCounters {
            get {
                return ResourceManager.GetString("StrGlobalCounters", resourceCulture);
            }
        }
        
        public static string StrGlobalVars {
            get {
                return ResourceManager.GetString("StrGlobalVars", resourceCulture);
            }
        }
        
        public static string StrGreenLED {
            get {
                return ResourceManager.GetString("StrGreenLED", resourceCulture);
            }
        }
        
        public static string StrGroups {
            get {
                return ResourceManager.GetString("StrGroups", resourceCulture);
            }
        }
        
        public static string StrHardwareHistory {
            get {
                return ResourceManager.GetString("StrHardwareHistory", resourceCulture);
            }
        }
        
        public static string StrHDD {
            get {
                return ResourceManager.GetString("StrHDD", resourceCulture);
            }
        }
        
        public static string StrHdw {
            get {
                return ResourceManager.GetString("StrHdw", resourceCulture);
            }
        }
        
        public static string StrHdwSetup {
            get {
                return ResourceManager.GetString("StrHdwSetup", resourceCulture);
            }
        }
        
        public static string StrHeadDown {
            get {
                return ResourceManager.GetString("StrHeadDown", resourceCulture);
            }
        }
        
        public static string StrHeadFor {
            get {
                return ResourceManager.GetString("StrHeadFor", resourceCulture);
            }
        }
        
        public static string StrHeadRev {
            get {
                return ResourceManager.GetString("StrHeadRev", resourceCulture);
            }
        }
        
        public static string StrHeadUp {
            get {
                return ResourceManager.GetString("StrHeadUp", resourceCulture);
            }
        }
        
        public static string StrHeadVoltage {
            get {
                return ResourceManager.GetString("StrHeadVoltage", resourceCulture);
            }
        }
        
        public static string StrHelp {
            get {
                return ResourceManager.GetString("StrHelp", resourceCulture);
            }
        }
        
        public static string StrHelpShow {
            get {
                return ResourceManager.GetString("StrHelpShow", resourceCulture);
            }
        }
        
        public static string StrHigh {
            get {
                return ResourceManager.GetString("StrHigh", resourceCulture);
            }
        }
        
        public static string StrHint {
            get {
                return ResourceManager.GetString("StrHint", resourceCulture);
            }
        }
        
        public static string StrHistoryEntry {
            get {
                return ResourceManager.GetString("StrHistoryEntry", resourceCulture);
            }
        }
        
        public static string StrHomesensor {
            get {
                return ResourceManager.GetString("StrHomesensor", resourceCulture);
            }
        }
        
        public static string StrHours {
            get {
                return ResourceManager.GetString("StrHours", resourceCulture);
            }
        }
        
        public static string StrHysteresis {
            get {
                return ResourceManager.GetString("StrHysteresis", resourceCulture);
            }
        }
        
        public static string StrHysteresisScaleFactor {
            get {
                return ResourceManager.GetString("StrHysteresisScaleFactor", resourceCulture);
            }
        }
        
        public static string StrIgnore {
            get {
                return ResourceManager.GetString("StrIgnore", resourceCulture);
            }
        }
        
        public static string StrIMCMMode {
            get {
                return ResourceManager.GetString("StrIMCMMode", resourceCulture);
            }
        }
        
        public static string StrIMMode {
            get {
                return ResourceManager.GetString("StrIMMode", resourceCulture);
            }
        }
        
        public static string StrInactive {
            get {
                return ResourceManager.GetString("StrInactive", resourceCulture);
            }
        }
        
        public static string StrInfo {
            get {
                return ResourceManager.GetString("StrInfo", resourceCulture);
            }
        }
        
        public static string StrInfoIP {
            get {
                return ResourceManager.GetString("StrInfoIP", resourceCulture);
            }
        }
        
        public static string StrInhibit {
            get {
                return ResourceManager.GetString("StrInhibit", resourceCulture);
            }
        }
        
        public static string StrInhibitLevel {
            get {
                return ResourceManager.GetString("StrInhibitLevel", resourceCulture);
            }
        }
        
        public static string StrInitializing {
            get {
                return ResourceManager.GetString("StrInitializing", resourceCulture);
            }
        }
        
        public static string StrInputNewValue {
            get {
                return ResourceManager.GetString("StrInputNewValue", resourceCulture);
            }
        }
        
        public static string StrInstall {
            get {
                return ResourceManager.GetString("StrInstall", resourceCulture);
            }
        }
        
        public static string StrInterface {
            get {
                return ResourceManager.GetString("StrInterface", resourceCulture);
            }
        }
        
        public static string StrIP {
            get {
                return ResourceManager.GetString("StrIP", resourceCulture);
            }
        }
        
        public static string StrIPAdress {
            get {
                return ResourceManager.GetString("StrIPAdress", resourceCulture);
            }
        }
        
        public static string StrIPConfiguration {
            get {
                return ResourceManager.GetString("StrIPConfiguration", resourceCulture);
            }
        }
        
        public static string StrJanuary {
            get {
                return ResourceManager.GetString("StrJanuary", resourceCulture);
            }
        }
        
        public static string StrJuly {
            get {
                return ResourceManager.GetString("StrJuly", resourceCulture);
            }
        }
        
        public static string StrJune {
            get {
                return ResourceManager.GetString("StrJune", resourceCulture);
            }
        }
        
        public static string StrKeyboard {
            get {
                return ResourceManager.GetString("StrKeyboard", resourceCulture);
            }
        }
        
        public static string StrlabCurrentFormat {
            get {
                return ResourceManager.GetString("StrlabCurrentFormat", resourceCulture);
            }
        }
        
        public static string StrLabDecBarcHeight {
            get {
                return ResourceManager.GetString("StrLabDecBarcHeight", resourceCulture);
            }
        }
        
        public static string StrLabDecFontID {
            get {
                return ResourceManager.GetString("StrLabDecFontID", resourceCulture);
            }
        }
        
        public static string StrLabDecFontSize {
            get {
                return ResourceManager.GetString("StrLabDecFontSize", resourceCulture);
            }
        }
        
        public static string StrLabDecID {
            get {
                return ResourceManager.GetString("StrLabDecID", resourceCulture);
            }
        }
        
        public static string StrLabDecInhalt {
            get {
                return ResourceManager.GetString("StrLabDecInhalt", resourceCulture);
            }
        }
        
        public static string StrLabDecLineWidth {
            get {
                return ResourceManager.GetString("StrLabDecLineWidth", resourceCulture);
            }
        }
        
        public static string StrLabDecVert {
            get {
                return ResourceManager.GetString("StrLabDecVert", resourceCulture);
            }
        }
        
        public static string StrLabDecXPos {
            get {
                return ResourceManager.GetString("StrLabDecXPos", resourceCulture);
            }
        }
        
        public static string StrLabElementBarcodeProperties {
            get {
                return ResourceManager.GetString("StrLabElementBarcodeProperties", resourceCulture);
            }
        }
        
        public static string StrLabElementPositions {
            get {
                return ResourceManager.GetString("StrLabElementPositions", resourceCulture);
            }
        }
        
        public static string StrLabElementTextProperties {
            get {
                return ResourceManager.GetString("StrLabElementTextProperties", resourceCulture);
            }
        }
        
        public static string StrLabElementType {
            get {
                return ResourceManager.GetString("StrLabElementType", resourceCulture);
            }
        }
        
        public static string StrlabFormatLabel {
            get {
                return ResourceManager.GetString("StrlabFormatLabel", resourceCulture);
            }
        }
        
        public static string StrlabTitleContent {
            get {
                return ResourceManager.GetString("StrlabTitleContent", resourceCulture);
            }
        }
        
        public static string StrlabTitlePrompt {
            get {
                return ResourceManager.GetString("StrlabTitlePrompt", resourceCulture);
            }
        }
        
        public static string StrLanguage {
            get {
                return ResourceManager.GetString("StrLanguage", resourceCulture);
            }
        }
        
        public static string StrLastAccessTime {
            get {
                return ResourceManager.GetString("StrLastAccessTime", resourceCulture);
            }
        }
        
        public static string StrLastPosition {
            get {
                return ResourceManager.GetString("StrLastPosition", resourceCulture);
            }
        }
        
        public static string StrLastWriteTime {
            get {
                return ResourceManager.GetString("StrLastWriteTime", resourceCulture);
            }
        }
        
        public static string StrLateralAdvance {
            get {
                return ResourceManager.GetString("StrLateralAdvance", resourceCulture);
            }
        }
        
        public static string StrLength {
            get {
                return ResourceManager.GetString("StrLength", resourceCulture);
            }
        }
        
        public static string StrLevel {
            get {
                return ResourceManager.GetString("StrLevel", resourceCulture);
            }
        }
        
        public static string StrLicenses {
            get {
                return ResourceManager.GetString("StrLicenses", resourceCulture);
            }
        }
        
        public static string StrLineNumber {
            get {
                return ResourceManager.GetString("StrLineNumber", resourceCulture);
            }
        }
        
        public static string StrLineWidth {
            get {
                return ResourceManager.GetString("StrLineWidth", resourceCulture);
            }
        }
        
        public static string StrLoadAll {
            get {
                return ResourceManager.GetString("StrLoadAll", resourceCulture);
            }
        }
        
        public static string StrLoadFormat {
            get {
                return ResourceManager.GetString("StrLoadFormat", resourceCulture);
            }
        }
        
        public static string StrLoadingIPConfiguration {
            get {
                return ResourceManager.GetString("StrLoadingIPConfiguration", resourceCulture);
            }
        }
        
        public static string StrLoadTestFormat {
            get {
                return ResourceManager.GetString("StrLoadTestFormat", resourceCulture);
            }
        }
        
        public static string StrLogFile {
            get {
                return ResourceManager.GetString("StrLogFile", resourceCulture);
            }
        }
        
        public static string StrLogFileTabTitle {
            get {
                return ResourceManager.GetString("StrLogFileTabTitle", resourceCulture);
            }
        }
        
        public static string StrLoggedInAs {
            get {
                return ResourceManager.GetString("StrLoggedInAs", resourceCulture);
            }
        }
        
        public static string StrLogin {
            get {
                return ResourceManager.GetString("StrLogin", resourceCulture);
            }
        }
        
        public static string StrLogoff {
            get {
                return ResourceManager.GetString("StrLogoff", resourceCulture);
            }
        }
        
        public static string StrLogon {
            get {
                return ResourceManager.GetString("StrLogon", resourceCulture);
            }
        }
        
        public static string StrLow {
            get {
                return ResourceManager.GetString("StrLow", resourceCulture);
            }
        }
        
        public static string StrLowBuffer {
            get {
                return ResourceManager.GetString("StrLowBuffer", resourceCulture);
            }
        }
        
        public static string StrMACID {
            get {
                return ResourceManager.GetString("StrMACID", resourceCulture);
            }
        }
        
        public static string StrManagement {
            get {
                return ResourceManager.GetString("StrManagement", resourceCulture);
            }
        }
        
        public static string StrManually {
            get {
                return ResourceManager.GetString("StrManually", resourceCulture);
            }
        }
        
        public static string StrMarch {
            get {
                return ResourceManager.GetString("StrMarch", resourceCulture);
            }
        }
        
        public static string StrMark {
            get {
                return ResourceManager.GetString("StrMark", resourceCulture);
            }
        }
        
        public static string StrMaxFileSize {
            get {
                return ResourceManager.GetString("StrMaxFileSize", resourceCulture);
            }
        }
        
        public static string StrMaxFormatLength {
            get {
                return ResourceManager.GetString("StrMaxFormatLength", resourceCulture);
            }
        }
        
        public static string StrMaxFormatLengthM {
            get {
                return ResourceManager.GetString("StrMaxFormatLengthM", resourceCulture);
            }
        }
        
        public static string StrMaximum {
            get {
                return ResourceManager.GetString("StrMaximum", resourceCulture);
            }
        }
        
        public static string StrMaximumSize {
            get {
                return ResourceManager.GetString("StrMaximumSize", resourceCulture);
            }
        }
        
        public static string StrMaxLength {
            get {
                return ResourceManager.GetString("StrMaxLength", resourceCulture);
            }
        }
        
        public static string StrMaxProdSpeed {
            get {
                return ResourceManager.GetString("StrMaxProdSpeed", resourceCulture);
            }
        }
        
        public static string StrMay {
            get {
                return ResourceManager.GetString("StrMay", resourceCulture);
            }
        }
        
        public static string StrMemory {
            get {
                return ResourceManager.GetString("StrMemory", resourceCulture);
            }
        }
        
        public static string StrMemoryInfo {
            get {
                return ResourceManager.GetString("StrMemoryInfo", resourceCulture);
            }
        }
        
        public static string StrMemoryMode {
            get {
                return ResourceManager.GetString("StrMemoryMode", resourceCulture);
            }
        }
        
        public static string StrMemoryModeSetted {
            get {
                return ResourceManager.GetString("StrMemoryModeSetted", resourceCulture);
            }
        }
        
        public static string StrMinLength {
            get {
                return ResourceManager.GetString("StrMinLength", resourceCulture);
            }
        }
        
        public static string StrMinSpeed {
            get {
                return ResourceManager.GetString("StrMinSpeed", resourceCulture);
            }
        }
        
        public static string StrMinSpeedM {
            get {
                return ResourceManager.GetString("StrMinSpeedM", resourceCulture);
            }
        }
        
        public static string StrMinutes {
            get {
                return ResourceManager.GetString("StrMinutes", resourceCulture);
            }
        }
        
        public static string StrMode {
            get {
                return ResourceManager.GetString("StrMode", resourceCulture);
            }
        }
        
        public static string StrMode_Betrieb {
            get {
                return ResourceManager.GetString("StrMode_Betrieb", resourceCulture);
            }
        }
        
        public static string StrMode_Demo {
            get {
                return ResourceManager.GetString("StrMode_Demo", resourceCulture);
            }
        }
        
        public static string StrMonday {
            get {
                return ResourceManager.GetString("StrMonday", resourceCulture);
            }
        }
        
        public static string StrMonthsTables {
            get {
                return ResourceManager.GetString("StrMonthsTables", resourceCulture);
            }
        }
        
        public static string StrMotorAdvance {
            get {
                return ResourceManager.GetString("StrMotorAdvance", resourceCulture);
            }
        }
        
        public static string StrMotorRibbon {
            get {
                return ResourceManager.GetString("StrMotorRibbon", resourceCulture);
            }
        }
        
        public static string StrMotors {
            get {
                return ResourceManager.GetString("StrMotors", resourceCulture);
            }
        }
        
        public static string StrMoveLogfile {
            get {
                return ResourceManager.GetString("StrMoveLogfile", resourceCulture);
            }
        }
        
        public static string StrMsgBackupPath {
            get {
                return ResourceManager.GetString("StrMsgBackupPath", resourceCulture);
            }
        }
        
        public static string StrMsgDeleteBackup {
            get {
                return ResourceManager.GetString("StrMsgDeleteBackup", resourceCulture);
            }
        }
        
        public static string StrMsgDeleteEntry {
            get {
                return ResourceManager.GetString("StrMsgDeleteEntry", resourceCulture);
            }
        }
        
        public static string StrMsgErrorSpeed {
            get {
                return ResourceManager.GetString("StrMsgErrorSpeed", resourceCulture);
            }
        }
        
        public static string StrMsgExists {
            get {
                return ResourceManager.GetString("StrMsgExists", resourceCulture);
            }
        }
        
        public static string StrMsgFormatDelete {
            get {
                return ResourceManager.GetString("StrMsgFormatDelete", resourceCulture);
            }
        }
        
        public static string StrMsgFormatEmpty {
            get {
                return ResourceManager.GetString("StrMsgFormatEmpty", resourceCulture);
            }
        }
        
        public static string StrMsgFormatFailed {
            get {
                return ResourceManager.GetString("StrMsgFormatFailed", resourceCulture);
            }
        }
        
        public static string StrMsgFormatOverwrite {
            get {
                return ResourceManager.GetString("StrMsgFormatOverwrite", resourceCulture);
            }
        }
        
        public static string StrMsgFormatPath {
            get {
                return ResourceManager.GetString("StrMsgFormatPath", resourceCulture);
            }
        }
        
        public static string StrMsgFormatSuccess {
            get {
                return ResourceManager.GetString("StrMsgFormatSuccess", resourceCulture);
            }
        }
        
        public static string StrMsgGroupExists {
            get {
                return ResourceManager.GetString("StrMsgGroupExists", resourceCulture);
            }
        }
        
        public static string StrMsgPasswordsNotMatch {
            get {
                return ResourceManager.GetString("StrMsgPasswordsNotMatch", resourceCulture);
            }
        }
        
        public static string StrMsgPasswordSuccess {
            get {
                return ResourceManager.GetString("StrMsgPasswordSuccess", resourceCulture);
            }
        }
        
        public static string StrMsgPermissionsSaved {
            get {
                return ResourceManager.GetString("StrMsgPermissionsSaved", resourceCulture);
            }
        }
        
        public static string StrMsgReboot {
            get {
                return ResourceManager.GetString("StrMsgReboot", resourceCulture);
            }
        }
        
        public static string StrMsgRebootProgram {
            get {
                return ResourceManager.GetString("StrMsgRebootProgram", resourceCulture);
            }
        }
        
        public static string StrMsgRoleChanged {
            get {
                return ResourceManager.GetString("StrMsgRoleChanged", resourceCulture);
            }
        }
        
        public static string StrMsgUserExists {
            get {
                return ResourceManager.GetString("StrMsgUserExists", resourceCulture);
            }
        }
        
        public static string StrMsgUserNameChanged {
            get {
                return ResourceManager.GetString("StrMsgUserNameChanged", resourceCulture);
            }
        }
        
        public static string StrMultipleSticks {
            get {
                return ResourceManager.GetString("StrMultipleSticks", resourceCulture);
            }
        }
        
        public static string StrName {
            get {
                return ResourceManager.GetString("StrName", resourceCulture);
            }
        }
        
        public static string StrNetwork {
            get {
                return ResourceManager.GetString("StrNetwork", resourceCulture);
            }
        }
        
        public static string StrNetworkFitted {
            get {
                return ResourceManager.GetString("StrNetworkFitted", resourceCulture);
            }
        }
        
        public static string StrNew {
            get {
                return ResourceManager.GetString("StrNew", resourceCulture);
            }
        }
        
        public static string StrNewPrinter {
            get {
                return ResourceManager.GetString("StrNewPrinter", resourceCulture);
            }
        }
        
        public static string StrNewPrinterGroup {
            get {
                return ResourceManager.GetString("StrNewPrinterGroup", resourceCulture);
            }
        }
        
        public static string StrNewRole {
            get {
                return ResourceManager.GetString("StrNewRole", resourceCulture);
            }
        }
        
        public static string StrNewUser {
            get {
                return ResourceManager.GetString("StrNewUser", resourceCulture);
            }
        }
        
        public static string StrNGSeries {
            get {
                return ResourceManager.GetString("StrNGSeries", resourceCulture);
            }
        }
        
        public static string StrNGSinceVersion5 {
            get {
                return ResourceManager.GetString("StrNGSinceVersion5", resourceCulture);
            }
        }
        
        public static string StrNichtVerbunden {
            get {
                return ResourceManager.GetString("StrNichtVerbunden", resourceCulture);
            }
        }
        
        public static string StrNo {
            get {
                return ResourceManager.GetString("StrNo", resourceCulture);
            }
        }
        
        public static string StrNoNetworkcard {
            get {
                return ResourceManager.GetString("StrNoNetworkcard", resourceCulture);
            }
        }
        
        public static string StrNoPrint {
            get {
                return ResourceManager.GetString("StrNoPrint", resourceCulture);
            }
        }
        
        public static string StrNovember {
            get {
                return ResourceManager.GetString("StrNovember", resourceCulture);
            }
        }
        
        public static string StrNumberOfAdvances {
            get {
                return ResourceManager.GetString("StrNumberOfAdvances", resourceCulture);
            }
        }
        
        public static string StrNumberOfPrintheads {
            get {
                return ResourceManager.GetString("StrNumberOfPrintheads", resourceCulture);
            }
        }
        
        public static string StrOctober {
            get {
                return ResourceManager.GetString("StrOctober", resourceCulture);
            }
        }
        
        public static string StrOff {
            get {
                return ResourceManager.GetString("StrOff", resourceCulture);
            }
        }
        
        public static string StrOffFormats {
            get {
                return ResourceManager.GetString("StrOffFormats", resourceCulture);
            }
        }
        
        public static string StrOffset {
            get {
                return ResourceManager.GetString("StrOffset", resourceCulture);
            }
        }
        
        public static string StrOK {
            get {
                return ResourceManager.GetString("StrOK", resourceCulture);
            }
        }
        
        public static string StrOldPassword {
            get {
                return ResourceManager.GetString("StrOldPassword", resourceCulture);
            }
        }
        
        public static string StrOn {
            get {
                return ResourceManager.GetString("StrOn", resourceCulture);
            }
        }
        
        public static string StrOnlineSupport {
            get {
                return ResourceManager.GetString("StrOnlineSupport", resourceCulture);
            }
        }
        
        public static string StrOnlyChanged {
            get {
                return ResourceManager.GetString("StrOnlyChanged", resourceCulture);
            }
        }
        
        public static string StrOnlyInCM {
            get {
                return ResourceManager.GetString("StrOnlyInCM", resourceCulture);
            }
        }
        
        public static string StrOnlyInIM {
            get {
                return ResourceManager.GetString("StrOnlyInIM", resourceCulture);
            }
        }
        
        public static string StrOpener {
            get {
                return ResourceManager.GetString("StrOpener", resourceCulture);
            }
        }
        
        public static string StrOpenFile {
            get {
                return ResourceManager.GetString("StrOpenFile", resourceCulture);
            }
        }
        
        public static string StrOptions {
            get {
                return ResourceManager.GetString("StrOptions", resourceCulture);
            }
        }
        
        public static string StrOrientation {
            get {
                return ResourceManager.GetString("StrOrientation", resourceCulture);
            }
        }
        
        public static string StrOrientationInfo {
            get {
                return ResourceManager.GetString("StrOrientationInfo", resourceCulture);
            }
        }
        
        public static string StrOrientationM {
            get {
                return ResourceManager.GetString("StrOrientationM", resourceCulture);
            }
        }
        
        public static string StrOrientationMirrored {
            get {
                return ResourceManager.GetString("StrOrientationMirrored", resourceCulture);
            }
        }
        
        public static string StrOrientationMirrored180 {
            get {
                return ResourceManager.GetString("StrOrientationMirrored180", resourceCulture);
            }
        }
        
        public static string StrOrientationNormal {
            get {
                return ResourceManager.GetString("StrOrientationNormal", resourceCulture);
            }
        }
        
        public static string StrOrientationNormal180 {
            get {
                return ResourceManager.GetString("StrOrientationNormal180", resourceCulture);
            }
        }
        
        public static string StrOutstandingErrors {
            get {
                return ResourceManager.GetString("StrOutstandingErrors", resourceCulture);
            }
        }
        
        public static string StrParameters {
            get {
                return ResourceManager.GetString("StrParameters", resourceCulture);
            }
        }
        
        public static string StrParity {
            get {
                return ResourceManager.GetString("StrParity", resourceCulture);
            }
        }
        
        public static string StrPartialRibbonAdvance {
            get {
                return ResourceManager.GetString("StrPartialRibbonAdvance", resourceCulture);
            }
        }
        
        public static string StrPassword {
            get {
                return ResourceManager.GetString("StrPassword", resourceCulture);
            }
        }
        
        public static string StrPasswordChanged {
            get {
                return ResourceManager.GetString("StrPasswordChanged", resourceCulture);
            }
        }
        
        public static string StrPasswordConf {
            get {
                return ResourceManager.GetString("StrPasswordConf", resourceCulture);
            }
        }
        
        public static string StrPasswordInfo {
            get {
                return ResourceManager.GetString("StrPasswordInfo", resourceCulture);
            }
        }
        
        public static string StrPasswordLevel {
            get {
                return ResourceManager.GetString("StrPasswordLevel", resourceCulture);
            }
        }
        
        public static string StrPasswordNew {
            get {
                return ResourceManager.GetString("StrPasswordNew", resourceCulture);
            }
        }
        
        public static string StrPasswordNotChanged {
            get {
                return ResourceManager.GetString("StrPasswordNotChanged", resourceCulture);
            }
        }
        
        public static string StrPasswords {
            get {
                return ResourceManager.GetString("StrPasswords", resourceCulture);
            }
        }
        
        public static string StrPasswordsActive {
            get {
                return ResourceManager.GetString("StrPasswordsActive", resourceCulture);
            }
        }
        
        public static string StrPaste {
            get {
                return ResourceManager.GetString("StrPaste", resourceCulture);
            }
        }
        
        public static string StrPCHarddisk {
            get {
                return ResourceManager.GetString("StrPCHarddisk", resourceCulture);
            }
        }
        
        public static string StrPCModus {
            get {
                return ResourceManager.GetString("StrPCModus", resourceCulture);
            }
        }
        
        public static string StrPCTime {
            get {
                return ResourceManager.GetString("StrPCTime", resourceCulture);
            }
        }
        
        public static string StrPCVolatile {
            get {
                return ResourceManager.GetString("StrPCVolatile", resourceCulture);
            }
        }
        
        public static string StrPleaseWait {
            get {
                return ResourceManager.GetString("StrPleaseWait", resourceCulture);
            }
        }
        
        public static string StrPolling {
            get {
                return ResourceManager.GetString("StrPolling", resourceCulture);
            }
        }
        
        public static string StrPort {
            get {
                return ResourceManager.GetString("StrPort", resourceCulture);
            }
        }
        
        public static string StrPortForwarding {
            get {
                return ResourceManager.GetString("StrPortForwarding", resourceCulture);
            }
        }
        
        public static string StrPostValveDelay {
            get {
                return ResourceManager.GetString("StrPostValveDelay", resourceCulture);
            }
        }
        
        public static string StrPostview {
            get {
                return ResourceManager.GetString("StrPostview", resourceCulture);
            }
        }
        
        public static string StrPostviewButton {
            get {
                return ResourceManager.GetString("StrPostviewButton", resourceCulture);
            }
        }
        
        public static string StrPostViewMessage {
            get {
                return ResourceManager.GetString("StrPostViewMessage", resourceCulture);
            }
        }
        
        public static string StrPostViewWaitMessage {
            get {
                return ResourceManager.GetString("StrPostViewWaitMessage", resourceCulture);
            }
        }
        
        public static string StrPreheater {
            get {
                return ResourceManager.GetString("StrPreheater", resourceCulture);
            }
        }
        
        public static string StrPressure {
            get {
                return ResourceManager.GetString("StrPressure", resourceCulture);
            }
        }
        
        public static string StrPreview {
            get {
                return ResourceManager.GetString("StrPreview", resourceCulture);
            }
        }
        
        public static string StrPreviewButton {
            get {
                return ResourceManager.GetString("StrPreviewButton", resourceCulture);
            }
        }
        
        public static string StrPreviousValue {
            get {
                return ResourceManager.GetString("StrPreviousValue", resourceCulture);
            }
        }
        
        public static string StrPrintBuffer {
            get {
                return ResourceManager.GetString("StrPrintBuffer", resourceCulture);
            }
        }
        
        public static string StrPrintCount {
            get {
                return ResourceManager.GetString("StrPrintCount", resourceCulture);
            }
        }
        
        public static string StrPrintCountReset {
            get {
                return ResourceManager.GetString("StrPrintCountReset", resourceCulture);
            }
        }
        
        public static string StrPrintDelay {
            get {
                return ResourceManager.GetString("StrPrintDelay", resourceCulture);
            }
        }
        
        public static string StrPrintDelayEnd {
            get {
                return ResourceManager.GetString("StrPrintDelayEnd", resourceCulture);
            }
        }
        
        public static string StrPrintDelayEndM {
            get {
                return ResourceManager.GetString("StrPrintDelayEndM", resourceCulture);
            }
        }
        
        public static string StrPrintDelayM {
            get {
                return ResourceManager.GetString("StrPrintDelayM", resourceCulture);
            }
        }
        
        public static string StrPrinter {
            get {
                return ResourceManager.GetString("StrPrinter", resourceCulture);
            }
        }
        
        public static string StrPrinterAssignment {
            get {
                return ResourceManager.GetString("StrPrinterAssignment", resourceCulture);
            }
        }
        
        public static string StrPrinterConfiguration {
            get {
                return ResourceManager.GetString("StrPrinterConfiguration", resourceCulture);
            }
        }
        
        public static string StrPrinterDescription {
            get {
                return ResourceManager.GetString("StrPrinterDescription", resourceCulture);
            }
        }
        
        public static string StrPrinterGroup {
            get {
                return ResourceManager.GetString("StrPrinterGroup", resourceCulture);
            }
        }
        
        public static string StrPrinterGroups {
            get {
                return ResourceManager.GetString("StrPrinterGroups", resourceCulture);
            }
        }
        
        public static string StrPrintergroupsOnly {
            get {
                return ResourceManager.GetString("StrPrintergroupsOnly", resourceCulture);
            }
        }
        
        public static string StrPrinterID {
            get {
                return ResourceManager.GetString("StrPrinterID", resourceCulture);
            }
        }
        
        public static string StrPrinterManagement {
            get {
                return ResourceManager.GetString("StrPrinterManagement", resourceCulture);
            }
        }
        
        public static string StrPrinterMemory {
            get {
                return ResourceManager.GetString("StrPrinterMemory", resourceCulture);
            }
        }
        
        public static string StrPrinterMode {
            get {
                return ResourceManager.GetString("StrPrinterMode", resourceCulture);
            }
        }
        
        public static string StrPrinterModeEditing {
            get {
                return ResourceManager.GetString("StrPrinterModeEditing", resourceCulture);
            }
        }
        
        public static string StrPrinterModeReadyToPrint {
            get {
                return ResourceManager.GetString("StrPrinterModeReadyToPrint", resourceCulture);
            }
        }
        
        public static string StrPrinterOverview {
            get {
                return ResourceManager.GetString("StrPrinterOverview", resourceCulture);
            }
        }
        
        public static string StrPrinterSystems {
            get {
                return ResourceManager.GetString("StrPrinterSystems", resourceCulture);
            }
        }
        
        public static string StrPrinterTime {
            get {
                return ResourceManager.GetString("StrPrinterTime", resourceCulture);
            }
        }
        
        public static string StrPrinterType {
            get {
                return ResourceManager.GetString("StrPrinterType", resourceCulture);
            }
        }
        
        public static string StrPrintheads {
            get {
                return ResourceManager.GetString("StrPrintheads", resourceCulture);
            }
        }
        
        public static string StrPrintInterrupt {
            get {
                return ResourceManager.GetString("StrPrintInterrupt", resourceCulture);
            }
        }
        
        public static string StrPrintInterruptM {
            get {
                return ResourceManager.GetString("StrPrintInterruptM", resourceCulture);
            }
        }
        
        public static string StrPrintLevel {
            get {
                return ResourceManager.GetString("StrPrintLevel", resourceCulture);
            }
        }
        
        public static string StrPrintLevelM {
            get {
                return ResourceManager.GetString("StrPrintLevelM", resourceCulture);
            }
        }
        
        public static string StrPrints {
            get {
                return ResourceManager.GetString("StrPrints", resourceCulture);
            }
        }
        
        public static string StrPrintsPerCycle {
            get {
                return ResourceManager.GetString("StrPrintsPerCycle", resourceCulture);
            }
        }
        
        public static string StrPrintsPerPrinthead {
            get {
                return ResourceManager.GetString("StrPrintsPerPrinthead", resourceCulture);
            }
        }
        
        public static string StrPrintSystem {
            get {
                return ResourceManager.GetString("StrPrintSystem", resourceCulture);
            }
        }
        
        public static string StrPrintTestImage {
            get {
                return ResourceManager.GetString("StrPrintTestImage", resourceCulture);
            }
        }
        
        public static string StrProduction {
            get {
                return ResourceManager.GetString("StrProduction", resourceCulture);
            }
        }
        
        public static string StrProgram {
            get {
                return ResourceManager.GetString("StrProgram", resourceCulture);
            }
        }
        
        public static string StrProgramMain {
            get {
                return ResourceManager.GetString("StrProgramMain", resourceCulture);
            }
        }
        
        public static string StrProgramSettings {
            get {
                return ResourceManager.GetString("StrProgramSettings", resourceCulture);
            }
        }
        
        public static string StrProgramSettingsPassword {
            get {
                return ResourceManager.GetString("StrProgramSettingsPassword", resourceCulture);
            }
        }
        
        public static string StrProperty {
            get {
                return ResourceManager.GetString("StrProperty", resourceCulture);
            }
        }
        
        public static string StrProxyPriorityExternal {
            get {
                return ResourceManager.GetString("StrProxyPriorityExternal", resourceCulture);
            }
        }
        
        public static string StrQRCode {
            get {
                return ResourceManager.GetString("StrQRCode", resourceCulture);
            }
        }
        
        public static string StrQuantity {
            get {
                return ResourceManager.GetString("StrQuantity", resourceCulture);
            }
        }
        
        public static string StrQuestionApplyPermissions {
            get {
                return ResourceManager.GetString("StrQuestionApplyPermissions", resourceCulture);
            }
        }
        
        public static string StrQuestionApplyPrinters {
            get {
                return ResourceManager.GetString("StrQuestionApplyPrinters", resourceCulture);
            }
        }
        
        public static string StrQuestionCopy {
            get {
                return ResourceManager.GetString("StrQuestionCopy", resourceCulture);
            }
        }
        
        public static string StrQuestionDelete {
            get {
                return ResourceManager.GetString("StrQuestionDelete", resourceCulture);
            }
        }
        
        public static string StrQueue {
            get {
                return ResourceManager.GetString("StrQueue", resourceCulture);
            }
        }
        
        public static string StrQuickSupportLanguage {
            get {
                return ResourceManager.GetString("StrQuickSupportLanguage", resourceCulture);
            }
        }
        
        public static string StrRaw {
            get {
                return ResourceManager.GetString("StrRaw", resourceCulture);
            }
        }
        
        public static string StrRead {
            get {
                return ResourceManager.GetString("StrRead", resourceCulture);
            }
        }
        
        public static string StrReadFromPrinter {
            get {
                return ResourceManager.GetString("StrReadFromPrinter", resourceCulture);
            }
        }
        
        public static string StrReadPostview {
            get {
                return ResourceManager.GetString("StrReadPostview", resourceCulture);
            }
        }
        
        public static string StrReadWriteParameters {
            get {
                return ResourceManager.GetString("StrReadWriteParameters", resourceCulture);
            }
        }
        
        public static string StrReadyStrings {
            get {
                return ResourceManager.GetString("StrReadyStrings", resourceCulture);
            }
        }
        
        public static string StrRegistration {
            get {
                return ResourceManager.GetString("StrRegistration", resourceCulture);
            }
        }
        
        public static string StrRelayLevel {
            get {
                return ResourceManager.GetString("StrRelayLevel", resourceCulture);
            }
        }
        
        public static string StrReload {
            get {
                return ResourceManager.GetString("StrReload", resourceCulture);
            }
        }
        
        public static string StrRemove {
            get {
                return ResourceManager.GetString("StrRemove", resourceCulture);
            }
        }
        
        public static string StrRename {
            get {
                return ResourceManager.GetString("StrRename", resourceCulture);
            }
        }
        
        public static string StrRenameFormat {
            get {
                return ResourceManager.GetString("StrRenameFormat", resourceCulture);
            }
        }
        
        public static string StrReplace {
            get {
                return ResourceManager.GetString("StrReplace", resourceCulture);
            }
        }
        
        public static string StrReps {
            get {
                return ResourceManager.GetString("StrReps", resourceCulture);
            }
        }
        
        public static string StrReset {
            get {
                return ResourceManager.GetString("StrReset", resourceCulture);
            }
        }
        
        public static string StrResetDefaults {
            get {
                return ResourceManager.GetString("StrResetDefaults", resourceCulture);
            }
        }
        
        public static string StrResetGeneralParamter {
            get {
                return ResourceManager.GetString("StrResetGeneralParamter", resourceCulture);
            }
        }
        
        public static string StrResetInfo {
            get {
                return ResourceManager.GetString("StrResetInfo", resourceCulture);
            }
        }
        
        public static string StrResetMaint {
            get {
                return ResourceManager.GetString("StrResetMaint", resourceCulture);
            }
        }
        
        public static string StrResetRAM {
            get {
                return ResourceManager.GetString("StrResetRAM", resourceCulture);
            }
        }
        
        public static string StrResetRibbonLength {
            get {
                return ResourceManager.GetString("StrResetRibbonLength", resourceCulture);
            }
        }
        
        public static string StrResetSetupParameter {
            get {
                return ResourceManager.GetString("StrResetSetupParameter", resourceCulture);
            }
        }
        
        public static string StrResetSpezParameter {
            get {
                return ResourceManager.GetString("StrResetSpezParameter", resourceCulture);
            }
        }
        
        public static string StrResetSRAM {
            get {
                return ResourceManager.GetString("StrResetSRAM", resourceCulture);
            }
        }
        
        public static string StrResetTimingParamter {
            get {
                return ResourceManager.GetString("StrResetTimingParamter", resourceCulture);
            }
        }
        
        public static string StrResetValue {
            get {
                return ResourceManager.GetString("StrResetValue", resourceCulture);
            }
        }
        
        public static string StrResistance {
            get {
                return ResourceManager.GetString("StrResistance", resourceCulture);
            }
        }
        
        public static string StrRestart {
            get {
                return ResourceManager.GetString("StrRestart", resourceCulture);
            }
        }
        
        public static string StrRestore {
            get {
                return ResourceManager.GetString("StrRestore", resourceCulture);
            }
        }
        
        public static string StrRestoreEntry {
            get {
                return ResourceManager.GetString("StrRestoreEntry", resourceCulture);
            }
        }
        
        public static string StrRestoreStandard {
            get {
                return ResourceManager.GetString("StrRestoreStandard", resourceCulture);
            }
        }
        
        public static string StrRestoreSuccess {
            get {
                return ResourceManager.GetString("StrRestoreSuccess", resourceCulture);
            }
        }
        
        public static string StrRibbonAdvance {
            get {
                return ResourceManager.GetString("StrRibbonAdvance", resourceCulture);
            }
        }
        
        public static string StrRibbonClear {
            get {
                return ResourceManager.GetString("StrRibbonClear", resourceCulture);
            }
        }
        
        public static string StrRibbonDelay {
            get {
                return ResourceManager.GetString("StrRibbonDelay", resourceCulture);
            }
        }
        
        public static string StrRibbonLength {
            get {
                return ResourceManager.GetString("StrRibbonLength", resourceCulture);
            }
        }
        
        public static string StrRibbonRest {
            get {
                return ResourceManager.GetString("StrRibbonRest", resourceCulture);
            }
        }
        
        public static string StrRibbonRewind {
            get {
                return ResourceManager.GetString("StrRibbonRewind", resourceCulture);
            }
        }
        
        public static string StrRibbonType {
            get {
                return ResourceManager.GetString("StrRibbonType", resourceCulture);
            }
        }
        
        public static string StrRibbonUse {
            get {
                return ResourceManager.GetString("StrRibbonUse", resourceCulture);
            }
        }
        
        public static string StrRibbonWarningStatus {
            get {
                return ResourceManager.GetString("StrRibbonWarningStatus", resourceCulture);
            }
        }
        
        public static string StrRibbonWarnLength {
            get {
                return ResourceManager.GetString("StrRibbonWarnLength", resourceCulture);
            }
        }
        
        public static string StrRibbonWarnLengthM {
            get {
                return ResourceManager.GetString("StrRibbonWarnLengthM", resourceCulture);
            }
        }
        
        public static string StrRisingEdge {
            get {
                return ResourceManager.GetString("StrRisingEdge", resourceCulture);
            }
        }
        
        public static string StrRole {
            get {
                return ResourceManager.GetString("StrRole", resourceCulture);
            }
        }
        
        public static string StrRoleRights {
            get {
                return ResourceManager.GetString("StrRoleRights", resourceCulture);
            }
        }
        
        public static string StrRS232_Anschluss {
            get {
                return ResourceManager.GetString("StrRS232_Anschluss", resourceCulture);
            }
        }
        
        public static string StrRS232_Baudrate {
            get {
                return ResourceManager.GetString("StrRS232_Baudrate", resourceCulture);
            }
        }
        
        public static string StrRS232_Datenbits {
            get {
                return ResourceManager.GetString("StrRS232_Datenbits", resourceCulture);
            }
        }
        
        public static string StrRS232_Flussteuerung {
            get {
                return ResourceManager.GetString("StrRS232_Flussteuerung", resourceCulture);
            }
        }
        
        public static string StrRS232_Parity {
            get {
                return ResourceManager.GetString("StrRS232_Parity", resourceCulture);
            }
        }
        
        public static string StrRS232_Stopbits {
            get {
                return ResourceManager.GetString("StrRS232_Stopbits", resourceCulture);
            }
        }
        
        public static string StrRSField {
            get {
                return ResourceManager.GetString("StrRSField", resourceCulture);
            }
        }
        
        public static string StrSafeBitmap {
            get {
                return ResourceManager.GetString("StrSafeBitmap", resourceCulture);
            }
        }
        
        public static string StrSaturday {
            get {
                return ResourceManager.GetString("StrSaturday", resourceCulture);
            }
        }
        
        public static string StrSave {
            get {
                return ResourceManager.GetString("StrSave", resourceCulture);
            }
        }
        
        public static string StrSaveFormat {
            get {
                return ResourceManager.GetString("StrSaveFormat", resourceCulture);
            }
        }
        
        public static string StrScanArea {
            get {
                return ResourceManager.GetString("StrScanArea", resourceCulture);
            }
        }
        
        public static string StrScannerSettings {
            get {
                return ResourceManager.GetString("StrScannerSettings", resourceCulture);
            }
        }
        
        public static string StrSearchMACID {
            get {
                return ResourceManager.GetString("StrSearchMACID", resourceCulture);
            }
        }
        
        public static string StrSearchPrinter {
            get {
                return ResourceManager.GetString("StrSearchPrinter", resourceCulture);
            }
        }
        
        public static string StrSeconds {
            get {
                return ResourceManager.GetString("StrSeconds", resourceCulture);
            }
        }
        
        public static string StrSelectAll {
            get {
                return ResourceManager.GetString("StrSelectAll", resourceCulture);
            }
        }
        
        public static string StrSelected {
            get {
                return ResourceManager.GetString("StrSelected", resourceCulture);
            }
        }
        
        public static string StrSelectFormat {
            get {
                return ResourceManager.GetString("StrSelectFormat", resourceCulture);
            }
        }
        
        public static string StrSend {
            get {
                return ResourceManager.GetString("StrSend", resourceCulture);
            }
        }
        
        public static string StrSendError {
            get {
                return ResourceManager.GetString("StrSendError", resourceCulture);
            }
        }
        
        public static string StrSendErrorEmail {
            get {
                return ResourceManager.GetString("StrSendErrorEmail", resourceCulture);
            }
        }
        
        public static string StrSendErrorL {
            get {
                return ResourceManager.GetString("StrSendErrorL", resourceCulture);
            }
        }
        
        public static string StrSendFile {
            get {
                return ResourceManager.GetString("StrSendFile", resourceCulture);
            }
        }
        
        public static string StrSendFiles {
            get {
                return ResourceManager.GetString("StrSendFiles", resourceCulture);
            }
        }
        
        public static string StrSendFirmware {
            get {
                return ResourceManager.GetString("StrSendFirmware", resourceCulture);
            }
        }
        
        public static string StrSensor0 {
            get {
                return ResourceManager.GetString("StrSensor0", resourceCulture);
            }
        }
        
        public static string StrSensor1 {
            get {
                return ResourceManager.GetString("StrSensor1", resourceCulture);
            }
        }
        
        public static string StrSensor2 {
            get {
                return ResourceManager.GetString("StrSensor2", resourceCulture);
            }
        }
        
        public static string StrSensor3 {
            get {
                return ResourceManager.GetString("StrSensor3", resourceCulture);
            }
        }
        
        public static string StrSensor4 {
            get {
                return ResourceManager.GetString("StrSensor4", resourceCulture);
            }
        }
        
        public static string StrSensors {
            get {
                return ResourceManager.GetString("StrSensors", resourceCulture);
            }
        }
        
        public static string StrSeparationSteps {
            get {
                return ResourceManager.GetString("StrSeparationSteps", resourceCulture);
            }
        }
        
        public static string StrSeptember {
            get {
                return ResourceManager.GetString("StrSeptember", resourceCulture);
            }
        }
        
        public static string StrSerial {
            get {
                return ResourceManager.GetString("StrSerial", resourceCulture);
            }
        }
        
        public static string StrSerialConnectionNeeded {
            get {
                return ResourceManager.GetString("StrSerialConnectionNeeded", resourceCulture);
            }
        }
        
        public static string StrSerialization {
            get {
                return ResourceManager.GetString("StrSerialization", resourceCulture);
            }
        }
        
        public static string StrServer {
            get {
                return ResourceManager.GetString("StrServer", resourceCulture);
            }
        }
        
        public static string StrService {
            get {
                return ResourceManager.GetString("StrService", resourceCulture);
            }
        }
        
        public static string StrServiceValidationSuccess {
            get {
                return ResourceManager.GetString("StrServiceValidationSuccess", resourceCulture);
            }
        }
        
        public static string StrSetPCDateTime {
            get {
                return ResourceManager.GetString("StrSetPCDateTime", resourceCulture);
            }
        }
        
        public static string StrSettings {
            get {
                return ResourceManager.GetString("StrSettings", resourceCulture);
            }
        }
        
        public static string StrSevenDayBatch {
            get {
                return ResourceManager.GetString("StrSevenDayBatch", resourceCulture);
            }
        }
        
        public static string StrShowHelp {
            get {
                return ResourceManager.GetString("StrShowHelp", resourceCulture);
            }
        }
        
        public static string StrShowPrintCounter {
            get {
                return ResourceManager.GetString("StrShowPrintCounter", resourceCulture);
            }
        }
        
        public static string StrShowRibbonLength {
            get {
                return ResourceManager.GetString("StrShowRibbonLength", resourceCulture);
            }
        }
        
        public static string StrSidesteps {
            get {
                return ResourceManager.GetString("StrSidesteps", resourceCulture);
            }
        }
        
        public static string StrSimple {
            get {
                return ResourceManager.GetString("StrSimple", resourceCulture);
            }
        }
        
        public static string StrSiteID {
            get {
                return ResourceManager.GetString("StrSiteID", resourceCulture);
            }
        }
        
        public static string StrLorveNexSeries {
            get {
                return ResourceManager.GetString("StrLorveNexSeries", resourceCulture);
            }
        }
        
        public static string StrSpeed {
            get {
                return ResourceManager.GetString("StrSpeed", resourceCulture);
            }
        }
        
        public static string StrSpeedBack {
            get {
                return ResourceManager.GetString("StrSpeedBack", resourceCulture);
            }
        }
        
        public static string StrSRAM {
            get {
                return ResourceManager.GetString("StrSRAM", resourceCulture);
            }
        }
        
        public static string StrSRAMInfo {
            get {
                return ResourceManager.GetString("StrSRAMInfo", resourceCulture);
            }
        }
        
        public static string StrSRAMLog {
            get {
                return ResourceManager.GetString("StrSRAMLog", resourceCulture);
            }
        }
        
        public static string StrSSID {
            get {
                return ResourceManager.GetString("StrSSID", resourceCulture);
            }
        }
        
        public static string StrStandard {
            get {
                return ResourceManager.GetString("StrStandard", resourceCulture);
            }
        }
        
        public static string StrStandardPath {
            get {
                return ResourceManager.GetString("StrStandardPath", resourceCulture);
            }
        }
        
        public static string StrStandby {
            get {
                return ResourceManager.GetString("StrStandby", resourceCulture);
            }
        }
        
        public static string StrStart {
            get {
                return ResourceManager.GetString("StrStart", resourceCulture);
            }
        }
        
        public static string StrStatus {
            get {
                return ResourceManager.GetString("StrStatus", resourceCulture);
            }
        }
        
        public static string StrStatusPrinter {
            get {
                return ResourceManager.GetString("StrStatusPrinter", resourceCulture);
            }
        }
        
        public static string StrStep {
            get {
                return ResourceManager.GetString("StrStep", resourceCulture);
            }
        }
        
        public static string StrSteps {
            get {
                return ResourceManager.GetString("StrSteps", resourceCulture);
            }
        }
        
        public static string StrStop {
            get {
                return ResourceManager.GetString("StrStop", resourceCulture);
            }
        }
        
        public static string StrStopbits {
            get {
                return ResourceManager.GetString("StrStopbits", resourceCulture);
            }
        }
        
        public static string StrStorage {
            get {
                return ResourceManager.GetString("StrStorage", resourceCulture);
            }
        }
        
        public static string StrSubnetMask {
            get {
                return ResourceManager.GetString("StrSubnetMask", resourceCulture);
            }
        }
        
        public static string StrSunday {
            get {
                return ResourceManager.GetString("StrSunday", resourceCulture);
            }
        }
        
        public static string StrSupport {
            get {
                return ResourceManager.GetString("StrSupport", resourceCulture);
            }
        }
        
        public static string StrSync {
            get {
                return ResourceManager.GetString("StrSync", resourceCulture);
            }
        }
        
        public static string StrSystem {
            get {
                return ResourceManager.GetString("StrSystem", resourceCulture);
            }
        }
        
        public static string StrSystemError {
            get {
                return ResourceManager.GetString("StrSystemError", resourceCulture);
            }
        }
        
        public static string StrSystemInfo {
            get {
                return ResourceManager.GetString("StrSystemInfo", resourceCulture);
            }
        }
        
        public static string StrTable {
            get {
                return ResourceManager.GetString("StrTable", resourceCulture);
            }
        }
        
        public static string StrTechnicalService {
            get {
                return ResourceManager.GetString("StrTechnicalService", resourceCulture);
            }
        }
        
        public static string StrTechnicalServiceInfo {
            get {
                return ResourceManager.GetString("StrTechnicalServiceInfo", resourceCulture);
            }
        }
        
        public static string StrTemperature {
            get {
                return ResourceManager.GetString("StrTemperature", resourceCulture);
            }
        }
        
        public static string StrTerminal {
            get {
                return ResourceManager.GetString("StrTerminal", resourceCulture);
            }
        }
        
        public static string StrTest {
            get {
                return ResourceManager.GetString("StrTest", resourceCulture);
            }
        }
        
        public static string StrTestFormatLoaded {
            get {
                return ResourceManager.GetString("StrTestFormatLoaded", resourceCulture);
            }
        }
        
        public static string StrTestFormatNotLoaded {
            get {
                return ResourceManager.GetString("StrTestFormatNotLoaded", resourceCulture);
            }
        }
        
        public static string StrTestformats {
            get {
                return ResourceManager.GetString("StrTestformats", resourceCulture);
            }
        }
        
        public static string StrTestformatSpecificParams {
            get {
                return ResourceManager.GetString("StrTestformatSpecificParams", resourceCulture);
            }
        }
        
        public static string StrTestPrint {
            get {
                return ResourceManager.GetString("StrTestPrint", resourceCulture);
            }
        }
        
        public static string StrThermalbarDelay {
            get {
                return ResourceManager.GetString("StrThermalbarDelay", resourceCulture);
            }
        }
        
        public static string StrThermalbarDelayLabel {
            get {
                return ResourceManager.GetString("StrThermalbarDelayLabel", resourceCulture);
            }
        }
        
        public static string StrThermalbarUpDelay {
            get {
                return ResourceManager.GetString("StrThermalbarUpDelay", resourceCulture);
            }
        }
        
        public static string StrThermalbarUpDelayLabel {
            get {
                return ResourceManager.GetString("StrThermalbarUpDelayLabel", resourceCulture);
            }
        }
        
        public static string StrThursday {
            get {
                return ResourceManager.GetString("StrThursday", resourceCulture);
            }
        }
        
        public static string StrTileHorizontal {
            get {
                return ResourceManager.GetString("StrTileHorizontal", resourceCulture);
            }
        }
        
        public static string StrTileVertical {
            get {
                return ResourceManager.GetString("StrTileVertical", resourceCulture);
            }
        }
        
        public static string StrTime {
            get {
                return ResourceManager.GetString("StrTime", resourceCulture);
            }
        }
        
        public static string StrTimeOffset {
            get {
                return ResourceManager.GetString("StrTimeOffset", resourceCulture);
            }
        }
        
        public static string StrTimeServer {
            get {
                return ResourceManager.GetString("StrTimeServer", resourceCulture);
            }
        }
        
        public static string StrTotal {
            get {
                return ResourceManager.GetString("StrTotal", resourceCulture);
            }
        }
        
        public static string StrTotalSpace {
            get {
                return ResourceManager.GetString("StrTotalSpace", resourceCulture);
            }
        }
        
        public static string StrTPSensor0 {
            get {
                return ResourceManager.GetString("StrTPSensor0", resourceCulture);
            }
        }
        
        public static string StrTPSensor1 {
            get {
                return ResourceManager.GetString("StrTPSensor1", resourceCulture);
            }
        }
        
        public static string StrTPSensor2 {
            get {
                return ResourceManager.GetString("StrTPSensor2", resourceCulture);
            }
        }
        
        public static string StrTPSensor3 {
            get {
                return ResourceManager.GetString("StrTPSensor3", resourceCulture);
            }
        }
        
        public static string StrTPSensor4 {
            get {
                return ResourceManager.GetString("StrTPSensor4", resourceCulture);
            }
        }
        
        public static string StrTransfer {
            get {
                return ResourceManager.GetString("StrTransfer", resourceCulture);
            }
        }
        
        public static string StrTrial {
            get {
                return ResourceManager.GetString("StrTrial", resourceCulture);
            }
        }
        
        public static string StrTrialDaysLeft {
            get {
                return ResourceManager.GetString("StrTrialDaysLeft", resourceCulture);
            }
        }
        
        public static string StrTuesday {
            get {
                return ResourceManager.GetString("StrTuesday", resourceCulture);
            }
        }
        
        public static string StrTurnOff {
            get {
                return ResourceManager.GetString("StrTurnOff", resourceCulture);
            }
        }
        
        public static string StrTurnOn {
            get {
                return ResourceManager.GetString("StrTurnOn", resourceCulture);
            }
        }
        
        public static string StrTypeResin {
            get {
                return ResourceManager.GetString("StrTypeResin", resourceCulture);
            }
        }
        
        public static string StrTypeResinWax {
            get {
                return ResourceManager.GetString("StrTypeResinWax", resourceCulture);
            }
        }
        
        public static string StrUSB {
            get {
                return ResourceManager.GetString("StrUSB", resourceCulture);
            }
        }
        
        public static string StrUSBStick {
            get {
                return ResourceManager.GetString("StrUSBStick", resourceCulture);
            }
        }
        
        public static string StrUse {
            get {
                return ResourceManager.GetString("StrUse", resourceCulture);
            }
        }
        
        public static string StrUseAcc {
            get {
                return ResourceManager.GetString("StrUseAcc", resourceCulture);
            }
        }
        
        public static string StrUsedSpace {
            get {
                return ResourceManager.GetString("StrUsedSpace", resourceCulture);
            }
        }
        
        public static string StrUser {
            get {
                return ResourceManager.GetString("StrUser", resourceCulture);
            }
        }
        
        public static string StrUserRights {
            get {
                return ResourceManager.GetString("StrUserRights", resourceCulture);
            }
        }
        
        public static string StrUsers {
            get {
                return ResourceManager.GetString("StrUsers", resourceCulture);
            }
        }
        
        public static string StrValidateLogfile {
            get {
                return ResourceManager.GetString("StrValidateLogfile", resourceCulture);
            }
        }
        
        public static string StrValue {
            get {
                return ResourceManager.GetString("StrValue", resourceCulture);
            }
        }
        
        public static string StrVarContent {
            get {
                return ResourceManager.GetString("StrVarContent", resourceCulture);
            }
        }
        
        public static string StrVarInputPanel {
            get {
                return ResourceManager.GetString("StrVarInputPanel", resourceCulture);
            }
        }
        
        public static string StrVarPanelTitle {
            get {
                return ResourceManager.GetString("StrVarPanelTitle", resourceCulture);
            }
        }
        
        public static string StrVars {
            get {
                return ResourceManager.GetString("StrVars", resourceCulture);
            }
        }
        
        public static string StrVarType {
            get {
                return ResourceManager.GetString("StrVarType", resourceCulture);
            }
        }
        
        public static string StrVerbindungBeenden {
            get {
                return ResourceManager.GetString("StrVerbindungBeenden", resourceCulture);
            }
        }
        
        public static string StrVerbunden {
            get {
                return ResourceManager.GetString("StrVerbunden", resourceCulture);
            }
        }
        
        public static string StrVersionVT {
            get {
                return ResourceManager.GetString("StrVersionVT", resourceCulture);
            }
        }
        
        public static string StrVertikalDist {
            get {
                return ResourceManager.GetString("StrVertikalDist", resourceCulture);
            }
        }
        
        public static string StrView {
            get {
                return ResourceManager.GetString("StrView", resourceCulture);
            }
        }
        
        public static string StrViewMode {
            get {
                return ResourceManager.GetString("StrViewMode", resourceCulture);
            }
        }
        
        public static string StrVoltage {
            get {
                return ResourceManager.GetString("StrVoltage", resourceCulture);
            }
        }
        
        public static string StrWarning {
            get {
                return ResourceManager.GetString("StrWarning", resourceCulture);
            }
        }
        
        public static string StrWdFd2 {
            get {
                return ResourceManager.GetString("StrWdFd2", resourceCulture);
            }
        }
        
        public static string StrWdFe0 {
            get {
                return ResourceManager.GetString("StrWdFe0", resourceCulture);
            }
        }
        
        public static string StrWebServicePath {
            get {
                return ResourceManager.GetString("StrWebServicePath", resourceCulture);
            }
        }
        
        public static string StrWednesday {
            get {
                return ResourceManager.GetString("StrWednesday", resourceCulture);
            }
        }
        
        public static string StrWeekday0 {
            get {
                return ResourceManager.GetString("StrWeekday0", resourceCulture);
            }
        }
        
        public static string StrWeekday1 {
            get {
                return ResourceManager.GetString("StrWeekday1", resourceCulture);
            }
        }
        
        public static string StrWeekday2 {
            get {
                return ResourceManager.GetString("StrWeekday2", resourceCulture);
            }
        }
        
        public static string StrWeekday3 {
            get {
                return ResourceManager.GetString("StrWeekday3", resourceCulture);
            }
        }
        
        public static string StrWeekday4 {
            get {
                return ResourceManager.GetString("StrWeekday4", resourceCulture);
            }
        }
        
        public static string StrWeekday5 {
            get {
                return ResourceManager.GetString("StrWeekday5", resourceCulture);
            }
        }
        
        public static string StrWeekday6 {
            get {
                return ResourceManager.GetString("StrWeekday6", resourceCulture);
            }
        }
        
        public static string StrWeekTables {
            get {
                return ResourceManager.GetString("StrWeekTables", resourceCulture);
            }
        }
        
        public static string StrWeFe1 {
            get {
                return ResourceManager.GetString("StrWeFe1", resourceCulture);
            }
        }
        
        public static string StrWrite {
            get {
                return ResourceManager.GetString("StrWrite", resourceCulture);
            }
        }
        
        public static string StrWriteToPrinter {
            get {
                return ResourceManager.GetString("StrWriteToPrinter", resourceCulture);
            }
        }
        
        public static string StrXPosItems1 {
            get {
                return ResourceManager.GetString("StrXPosItems1", resourceCulture);
            }
        }
        
        public static string StrXPosItems2 {
            get {
                return ResourceManager.GetString("StrXPosItems2", resourceCulture);
            }
        }
        
        public static string StrXPosition {
            get {
                return ResourceManager.GetString("StrXPosition", resourceCulture);
            }
        }
        
        public static string StrYes {
            get {
                return ResourceManager.GetString("StrYes", resourceCulture);
            }
        }
        
        public static string TerminalPanel_APC {
            get {
                return ResourceManager.GetString("TerminalPanel_APC", resourceCulture);
            }
        }
        
        public static string TerminalPanel_CmdSendFileClick_JDS_imp {
            get {
                return ResourceManager.GetString("TerminalPanel_CmdSendFileClick_JDS_imp", resourceCulture);
            }
        }
        
        public static string TerminalPanel_CmdSendFileClick_lorvenex {
            get {
                return ResourceManager.GetString("TerminalPanel_CmdSendFileClick_lorvenex", resourceCulture);
            }
        }
        
        public static string TerminalPanel_CmdSendFileClick_Text_All {
            get {
                return ResourceManager.GetString("TerminalPanel_CmdSendFileClick_Text_All", resourceCulture);
            }
        }
        
        public static string TerminalPanel_SetTranslation_CLI {
            get {
                return ResourceManager.GetString("TerminalPanel_SetTranslation_CLI", resourceCulture);
            }
        }
        
        public static string TerminalPanel_SetTranslation_CMD {
            get {
                return ResourceManager.GetString("TerminalPanel_SetTranslation_CMD", resourceCulture);
            }
        }
        
        public static string TerminalPanel_SetTranslation_Esc {
            get {
                return ResourceManager.GetString("TerminalPanel_SetTranslation_Esc", resourceCulture);
            }
        }
        
        public static string TerminalPanelFilter {
            get {
                return ResourceManager.GetString("TerminalPanelFilter", resourceCulture);
            }
        }
        
        public static string TextParityBlank {
            get {
                return ResourceManager.GetString("TextParityBlank", resourceCulture);
            }
        }
        
        public static string TextParityEven {
            get {
                return ResourceManager.GetString("TextParityEven", resourceCulture);
            }
        }
        
        public static string TextParityMark {
            get {
                return ResourceManager.GetString("TextParityMark", resourceCulture);
            }
        }
        
        public static string TextParityNone {
            get {
                return ResourceManager.GetString("TextParityNone", resourceCulture);
            }
        }
        
        public static string TextParityOdd {
            get {
                return ResourceManager.GetString("TextParityOdd", resourceCulture);
            }
        }
        
        public static string WelcomeControl_LoadFormatInfo__mm_s {
            get {
                return ResourceManager.GetString("WelcomeControl_LoadFormatInfo__mm_s", resourceCulture);
            }
        }
        
        public static string WelcomeControl_LoadFormatInfo_Degree {
            get {
                return ResourceManager.GetString("WelcomeControl_LoadFormatInfo_Degree", resourceCulture);
            }
        }
        
        public static string WelcomeControl_LoadFormatInfo_NotAvailable {
            get {
                return ResourceManager.GetString("WelcomeControl_LoadFormatInfo_NotAvailable", resourceCulture);
            }
        }
        
        public static string WelcomeControl_LoadFormatInfo_Percent {
            get {
                return ResourceManager.GetString("WelcomeControl_LoadFormatInfo_Percent", resourceCulture);
            }
        }
        
        public static string WelcomeControl_SetTranslation_EndText {
            get {
                return ResourceManager.GetString("WelcomeControl_SetTranslation_EndText", resourceCulture);
            }
        }
    }
}
