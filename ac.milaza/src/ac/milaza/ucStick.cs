/*
 * A user control that presents a menu of USB stick operations, switching between three views by
 * toggling the visibility of the panels that hold its buttons. The main view offers the NGT
 * series, the 53 series and program settings backup and restore. Each series button opens its own
 * sub-menu, and Back returns to the main view. Every action button first stores a
 * cStick.FormActions value in cStick.CurrentAction, then calls a cStick method. Stick preparation
 * goes through StartCheckUsbDevice, while copying a backup calls CopyBackupFromUsbStickToHdd
 * directly. The _serie53 flag, set by whichever sub-menu was entered, decides which flash and
 * format actions are chosen.
 */
using System;
using System.Windows.Forms;
using ac.aControl;

namespace ac.milaza {
    public partial class ucStick : SubPanel {
        #region static

        /// <summary>
        /// Returns the stored path with a trailing separator so file names can be appended
        /// directly. For example, "D:\Backup" reads back as "D:\Backup\". Null stays null. The
        /// setter stores the value unchanged.
        /// </summary>
        public static string BackupPath {
            get {
                var p = cStick.BackupPath;
                if (p != null && !p.EndsWith(Program.PathSep))
                    p += Program.PathSep;

                return p;
            }
            set {
                cStick.BackupPath = value;
            }
        }

        /// <summary>
        /// Same trailing-separator rule as BackupPath, applied to the format path.
        /// </summary>
        public static string FormatPath {
            get {
                var p = cStick.FormatPath;
                if (p != null && !p.EndsWith(Program.PathSep))
                    p += Program.PathSep;

                return p;
            }
            set {
                cStick.FormatPath = value;
            }
        }

        /// <summary>
        /// Write-only switch: assigning true reapplies all translated texts, and assigning false
        /// does nothing.
        /// </summary>
        public bool ReloadLanguage { set { if (value) SetTranslation(); } }

        #endregion

        /// <summary>
        /// Set to true only by cmd53Functions_Click and reset to false by the Back and NGT
        /// handlers. The flash and formats handlers read it to pick the 53 or NGT variant of their
        /// action.
        /// </summary>
        private bool _serie53;

        /// <summary>
        /// Only values starting with "BackupSettings" (ordinal, case-sensitive) are acted on. The
        /// text between the first and second comma becomes the current device, so
        /// "BackupSettings,X" sets device "X" before backing up settings. A matching value needs at
        /// least one comma, because index 1 of the split result is read.
        /// </summary>
        public string Action {
            set {
                if (value.StartsWith("BackupSettings", StringComparison.Ordinal)) {
                    cStick.CurrentDevice=value.Split(new[] { ',' })[1];
                    cStick.BackupSettings(true);
                }
            }
        }

        public ucStick() {
            InitializeComponent();
            SetTranslation();

            // Running the Back handler puts the control into the main-menu view and clears
            // _serie53 before it is first shown. Without it, every panel the designer created
            // would be visible.
            cmdBack_Click(this, null);
        }

        public Form ApplicationForm { get; set; }

        /// <summary>
        /// Overwrites the designer texts with localized strings, including cmd53Functions, whose
        /// designer text is the NGT label.
        /// </summary>
        public void SetTranslation() {
            labWhatToDo.Text = ResourceLang.StrWhatToDo;
            cmdPrepareBackup.Text = ResourceLang.StrPrepareBackup;
            cmdPrepareRestore.Text = ResourceLang.StrPrepareRestore;
            cmdPrepareFlash.Text = ResourceLang.StrPrepareFlash;
            cmdSafeFormatsToStick.Text = ResourceLang.StrWriteFormats;
            cmdCopyBackup.Text = ResourceLang.StrCopyBackup;
            cmdSettingsRestore.Text = ResourceLang.StrSettingsRestore;
            cmdSettingsBackup.Text = ResourceLang.StrSettingsBackup;
            cmdSettingsTouchpanel.Text = ResourceLang.StrSettingsTouchpanel;
            cmdBack.Text = ResourceLang.StrBack;
            cmdNGFunctions.Text = ResourceLang.StrNGT;
            cmd53Functions.Text = ResourceLang.Str53;
        }

        /// <summary>
        /// CurrentAction is set before the copy call, following the same pattern as the other
        /// handlers.
        /// </summary>
        private void copyBackupFromStickToHDD() {
            cStick.CurrentAction = cStick.FormActions.CopyBackup;
            cStick.CopyBackupFromUsbStickToHdd();
        }

        #region button events

        private void cmdCopyBackup_Click(object sender, EventArgs e) {
            copyBackupFromStickToHDD();
        }

        private void cmdPrepareFlash_Click(object sender, EventArgs e) {
            // For the 53 series the second flag is false, while the NGT flash and every other
            // stick-preparation button pass true for both flags.
            cStick.CurrentAction = _serie53 ? cStick.FormActions.FlashFirmware53 : cStick.FormActions.FlashFirmwareNGT;
            cStick.StartCheckUsbDevice(true, !_serie53);
        }

        private void cmdPrepareBackup_Click(object sender, EventArgs e) {
            cStick.CurrentAction = cStick.FormActions.PrepareBackup;
            cStick.StartCheckUsbDevice(true, true);
        }

        private void cmdPrepareRestore_Click(object sender, EventArgs e) {
            cStick.CurrentAction = cStick.FormActions.PrepareRestore;
            cStick.StartCheckUsbDevice(true, true);
        }

        private void cmdSafeFormatsToStick_Click(object sender, EventArgs e) {
            cStick.CurrentAction = _serie53 ? cStick.FormActions.SafeFormats53 : cStick.FormActions.SafeFormatsNGT;
            cStick.StartCheckUsbDevice(true, true);
        }

        private void cmdSettingsBackup_Click(object sender, EventArgs e) {
            // Both settings handlers pass false for both flags, unlike the stick-preparation
            // handlers.
            cStick.CurrentAction = cStick.FormActions.BackupSettings;
            cStick.StartCheckUsbDevice(false, false);
        }

        private void cmdSettingsRestore_Click(object sender, EventArgs e) {
            cStick.CurrentAction = cStick.FormActions.RestoreSettings;
            cStick.StartCheckUsbDevice(false, false);
        }

        private void cmdSettingsTouchPanel_Click(object sender, EventArgs e) {
            cStick.CurrentAction = cStick.FormActions.Touchpanel;
            cStick.StartCheckUsbDevice(true, true);
        }

        #endregion

        /// <summary>
        /// Hides and shows the parent Panel rather than the button itself, so the FlowLayoutPanel
        /// skips hidden panels and closes the gaps. The main view shows only the two series buttons
        /// and settings backup and restore.
        /// </summary>
        private void cmdBack_Click(object sender, EventArgs e) {
            _serie53 = false;
            cmd53Functions.Parent.Visible = true;
            cmdNGFunctions.Parent.Visible = true;
            cmdSettingsBackup.Parent.Visible = true;
            cmdSettingsRestore.Parent.Visible = true;

            cmdBack.Parent.Visible = false;
            cmdSettingsTouchpanel.Parent.Visible = false;
            cmdPrepareBackup.Parent.Visible = false;
            cmdPrepareFlash.Parent.Visible = false;
            cmdPrepareRestore.Parent.Visible = false;
            cmdSafeFormatsToStick.Parent.Visible = false;
            cmdSettingsTouchpanel.Parent.Visible = false;
            cmdCopyBackup.Parent.Visible = false;
        }

        /// <summary>
        /// The NGT sub-menu shows Back plus touchpanel, backup, flash, restore, formats and copy.
        /// </summary>
        private void cmdNGFunctions_Click(object sender, EventArgs e) {
            _serie53 = false;
            cmd53Functions.Parent.Visible = false;
            cmdNGFunctions.Parent.Visible = false;
            cmdSettingsBackup.Parent.Visible = false;
            cmdSettingsRestore.Parent.Visible = false;

            cmdBack.Parent.Visible = true;
            cmdSettingsTouchpanel.Parent.Visible = true;
            cmdPrepareBackup.Parent.Visible = true;
            cmdPrepareFlash.Parent.Visible = true;
            cmdPrepareRestore.Parent.Visible = true;
            cmdSafeFormatsToStick.Parent.Visible = true;
            cmdSettingsTouchpanel.Parent.Visible = true;
            cmdCopyBackup.Parent.Visible = true;
        }

        /// <summary>
        /// The 53 sub-menu shows only Back, flash and formats. Setting _serie53 makes those two
        /// handlers choose the 53 actions.
        /// </summary>
        private void cmd53Functions_Click(object sender, EventArgs e) {
            _serie53 = true;
            cmd53Functions.Parent.Visible = false;
            cmdNGFunctions.Parent.Visible = false;
            cmdSettingsBackup.Parent.Visible = false;
            cmdSettingsRestore.Parent.Visible = false;

            cmdBack.Parent.Visible = true;
            cmdSettingsTouchpanel.Parent.Visible = false;
            cmdPrepareBackup.Parent.Visible = false;
            cmdPrepareFlash.Parent.Visible = true;
            cmdPrepareRestore.Parent.Visible = false;
            cmdSafeFormatsToStick.Parent.Visible = true;
            cmdSettingsTouchpanel.Parent.Visible = false;
            cmdCopyBackup.Parent.Visible = false;

        }
    }
}
