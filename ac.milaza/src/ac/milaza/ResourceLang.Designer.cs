#pragma warning disable 1591

namespace ac.milaza {
    using System.Globalization;
    using System.Reflection;
    using System.Resources;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceLang {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceLang() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("tallenex.milaza.ResourcesLang.ResourceLang", typeof(ResourceLang).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcen-Suchvorgänge, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string HelpSystem {
            get {
                return ResourceManager.GetString("HelpSystem", resourceCulture);
            }
        }
        
        internal static string MsgBackupExistsOnDevice {
            get {
                return ResourceManager.GetString("MsgBackupExistsOnDevice", resourceCulture);
            }
        }
        
        internal static string MsgBackupSaved {
            get {
                return ResourceManager.GetString("MsgBackupSaved", resourceCulture);
            }
        }
        
        internal static string MsgChooseTTNG {
            get {
                return ResourceManager.GetString("MsgChooseTTNG", resourceCulture);
            }
        }
        
        internal static string MsgContainsFormatsOnly {
            get {
                return ResourceManager.GetString("MsgContainsFormatsOnly", resourceCulture);
            }
        }
        
        internal static string MsgContinue {
            get {
                return ResourceManager.GetString("MsgContinue", resourceCulture);
            }
        }
        
        internal static string MsgCreateBackup {
            get {
                return ResourceManager.GetString("MsgCreateBackup", resourceCulture);
            }
        }
        
        internal static string MsgDeleteBackup {
            get {
                return ResourceManager.GetString("MsgDeleteBackup", resourceCulture);
            }
        }
        
        internal static string MsgExistsOverwrite {
            get {
                return ResourceManager.GetString("MsgExistsOverwrite", resourceCulture);
            }
        }
        
        internal static string MsgHelpMissing {
            get {
                return ResourceManager.GetString("MsgHelpMissing", resourceCulture);
            }
        }
        
        internal static string MsgInvalidBackup {
            get {
                return ResourceManager.GetString("MsgInvalidBackup", resourceCulture);
            }
        }
        
        internal static string MsgInvalidFile {
            get {
                return ResourceManager.GetString("MsgInvalidFile", resourceCulture);
            }
        }
        
        internal static string MsgLoadBackup {
            get {
                return ResourceManager.GetString("MsgLoadBackup", resourceCulture);
            }
        }
        
        internal static string MsgNoBackupFound {
            get {
                return ResourceManager.GetString("MsgNoBackupFound", resourceCulture);
            }
        }
        
        internal static string MsgNoFormatsSelected {
            get {
                return ResourceManager.GetString("MsgNoFormatsSelected", resourceCulture);
            }
        }
        
        internal static string MsgOldBackupVersion {
            get {
                return ResourceManager.GetString("MsgOldBackupVersion", resourceCulture);
            }
        }
        
        internal static string MsgOverwrite {
            get {
                return ResourceManager.GetString("MsgOverwrite", resourceCulture);
            }
        }
        
        internal static string MsgRestoreCompleted {
            get {
                return ResourceManager.GetString("MsgRestoreCompleted", resourceCulture);
            }
        }
        
        internal static string MsgSavedTTNG {
            get {
                return ResourceManager.GetString("MsgSavedTTNG", resourceCulture);
            }
        }
        
        internal static string MsgSRAMMissing {
            get {
                return ResourceManager.GetString("MsgSRAMMissing", resourceCulture);
            }
        }
        
        internal static string MsgSuccess {
            get {
                return ResourceManager.GetString("MsgSuccess", resourceCulture);
            }
        }
        
        internal static string OpenRestore {
            get {
                return ResourceManager.GetString("OpenRestore", resourceCulture);
            }
        }
        
        internal static string Str53 {
            get {
                return ResourceManager.GetString("Str53", resourceCulture);
            }
        }
        
        internal static string StrAbout {
            get {
                return ResourceManager.GetString("StrAbout", resourceCulture);
            }
        }
        
        internal static string StrAdd {
            get {
                return ResourceManager.GetString("StrAdd", resourceCulture);
            }
        }
        
        internal static string StrAssignAutomatic {
            get {
                return ResourceManager.GetString("StrAssignAutomatic", resourceCulture);
            }
        }
        
        internal static string StrAssignSlotNumbers {
            get {
                return ResourceManager.GetString("StrAssignSlotNumbers", resourceCulture);
            }
        }
        
        internal static string StrBack {
            get {
                return ResourceManager.GetString("StrBack", resourceCulture);
            }
        }
        
        internal static string StrCancel {
            get {
                return ResourceManager.GetString("StrCancel", resourceCulture);
            }
        }
        
        internal static string StrChange {
            get {
                return ResourceManager.GetString("StrChange", resourceCulture);
            }
        }
        
        internal static string StrChooseBackupToRestore {
            get {
                return ResourceManager.GetString("StrChooseBackupToRestore", resourceCulture);
            }
        }
        
        internal static string StrChooseDeviceToUse {
            get {
                return ResourceManager.GetString("StrChooseDeviceToUse", resourceCulture);
            }
        }
        
        internal static string StrChooseRPBackupToRestore {
            get {
                return ResourceManager.GetString("StrChooseRPBackupToRestore", resourceCulture);
            }
        }
        
        internal static string StrClose {
            get {
                return ResourceManager.GetString("StrClose", resourceCulture);
            }
        }
        
        internal static string StrContinue {
            get {
                return ResourceManager.GetString("StrContinue", resourceCulture);
            }
        }
        
        internal static string StrCopyBackup {
            get {
                return ResourceManager.GetString("StrCopyBackup", resourceCulture);
            }
        }
        
        internal static string StrDelete {
            get {
                return ResourceManager.GetString("StrDelete", resourceCulture);
            }
        }
        
        internal static string StrExit {
            get {
                return ResourceManager.GetString("StrExit", resourceCulture);
            }
        }
        
        internal static string StrHilfe {
            get {
                return ResourceManager.GetString("StrHilfe", resourceCulture);
            }
        }
        
        internal static string StrHowToStore {
            get {
                return ResourceManager.GetString("StrHowToStore", resourceCulture);
            }
        }
        
        internal static string StrInput {
            get {
                return ResourceManager.GetString("StrInput", resourceCulture);
            }
        }
        
        internal static string StrInsert1 {
            get {
                return ResourceManager.GetString("StrInsert1", resourceCulture);
            }
        }
        
        internal static string StrInsert2 {
            get {
                return ResourceManager.GetString("StrInsert2", resourceCulture);
            }
        }
        
        internal static string StrInsert3 {
            get {
                return ResourceManager.GetString("StrInsert3", resourceCulture);
            }
        }
        
        internal static string StrInsertFormats {
            get {
                return ResourceManager.GetString("StrInsertFormats", resourceCulture);
            }
        }
        
        internal static string StrKeepFormats {
            get {
                return ResourceManager.GetString("StrKeepFormats", resourceCulture);
            }
        }
        
        internal static string StrLanguage {
            get {
                return ResourceManager.GetString("StrLanguage", resourceCulture);
            }
        }
        
        internal static string StrMerge {
            get {
                return ResourceManager.GetString("StrMerge", resourceCulture);
            }
        }
        
        internal static string StrMultipleSticks {
            get {
                return ResourceManager.GetString("StrMultipleSticks", resourceCulture);
            }
        }
        
        internal static string StrName {
            get {
                return ResourceManager.GetString("StrName", resourceCulture);
            }
        }
        
        internal static string StrNameBackup {
            get {
                return ResourceManager.GetString("StrNameBackup", resourceCulture);
            }
        }
        
        internal static string StrNGT {
            get {
                return ResourceManager.GetString("StrNGT", resourceCulture);
            }
        }
        
        internal static string StrNote {
            get {
                return ResourceManager.GetString("StrNote", resourceCulture);
            }
        }
        
        internal static string StrOK {
            get {
                return ResourceManager.GetString("StrOK", resourceCulture);
            }
        }
        
        internal static string StrOverrideAll {
            get {
                return ResourceManager.GetString("StrOverrideAll", resourceCulture);
            }
        }
        
        internal static string StrOverwriteFormats {
            get {
                return ResourceManager.GetString("StrOverwriteFormats", resourceCulture);
            }
        }
        
        internal static string StrPrepareBackup {
            get {
                return ResourceManager.GetString("StrPrepareBackup", resourceCulture);
            }
        }
        
        internal static string StrPrepareFlash {
            get {
                return ResourceManager.GetString("StrPrepareFlash", resourceCulture);
            }
        }
        
        internal static string StrPrepareRestore {
            get {
                return ResourceManager.GetString("StrPrepareRestore", resourceCulture);
            }
        }
        
        internal static string StrPressAdd {
            get {
                return ResourceManager.GetString("StrPressAdd", resourceCulture);
            }
        }
        
        internal static string StrProgram {
            get {
                return ResourceManager.GetString("StrProgram", resourceCulture);
            }
        }
        
        internal static string StrRemove {
            get {
                return ResourceManager.GetString("StrRemove", resourceCulture);
            }
        }
        
        internal static string StrReserved {
            get {
                return ResourceManager.GetString("StrReserved", resourceCulture);
            }
        }
        
        internal static string StrRestore {
            get {
                return ResourceManager.GetString("StrRestore", resourceCulture);
            }
        }
        
        internal static string StrRestoreStandard {
            get {
                return ResourceManager.GetString("StrRestoreStandard", resourceCulture);
            }
        }
        
        internal static string StrSeeFormatsBelow {
            get {
                return ResourceManager.GetString("StrSeeFormatsBelow", resourceCulture);
            }
        }
        
        internal static string StrSettings {
            get {
                return ResourceManager.GetString("StrSettings", resourceCulture);
            }
        }
        
        internal static string StrSettingsBackup {
            get {
                return ResourceManager.GetString("StrSettingsBackup", resourceCulture);
            }
        }
        
        internal static string StrSettingsRestore {
            get {
                return ResourceManager.GetString("StrSettingsRestore", resourceCulture);
            }
        }
        
        internal static string StrSettingsTouchpanel {
            get {
                return ResourceManager.GetString("StrSettingsTouchpanel", resourceCulture);
            }
        }
        
        internal static string StrSlot {
            get {
                return ResourceManager.GetString("StrSlot", resourceCulture);
            }
        }
        
        internal static string StrStorage {
            get {
                return ResourceManager.GetString("StrStorage", resourceCulture);
            }
        }
        
        internal static string StrSystemInfo {
            get {
                return ResourceManager.GetString("StrSystemInfo", resourceCulture);
            }
        }
        
        internal static string StrUSBDeviceIsPrepared {
            get {
                return ResourceManager.GetString("StrUSBDeviceIsPrepared", resourceCulture);
            }
        }
        
        internal static string StrUSBDeviceIsPreparedForBackup {
            get {
                return ResourceManager.GetString("StrUSBDeviceIsPreparedForBackup", resourceCulture);
            }
        }
        
        internal static string StrUSBDeviceIsPreparedForFlash {
            get {
                return ResourceManager.GetString("StrUSBDeviceIsPreparedForFlash", resourceCulture);
            }
        }
        
        internal static string StrUSBDeviceIsPreparedForFormat {
            get {
                return ResourceManager.GetString("StrUSBDeviceIsPreparedForFormat", resourceCulture);
            }
        }
        
        internal static string StrUSBDeviceIsPreparedForRestore {
            get {
                return ResourceManager.GetString("StrUSBDeviceIsPreparedForRestore", resourceCulture);
            }
        }
        
        internal static string StrUSBStick {
            get {
                return ResourceManager.GetString("StrUSBStick", resourceCulture);
            }
        }
        
        internal static string StrWhatToDo {
            get {
                return ResourceManager.GetString("StrWhatToDo", resourceCulture);
            }
        }
        
        internal static string StrWorkInProgress {
            get {
                return ResourceManager.GetString("StrWorkInProgress", resourceCulture);
            }
        }
        
        internal static string StrWriteFormats {
            get {
                return ResourceManager.GetString("StrWriteFormats", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
