/*
 * Picks a printer backup from the backup folder on the hard disk and starts preparing the stick to
 * restore it. Only subfolders that contain an NGBackup folder are listed, and the first is
 * preselected. Restore asks for confirmation when the backup has no SRAM folder. It then closes,
 * sets cStick.RestoreFolder and calls StartPrepareRestore, in that order. Open lets an exported
 * XML configuration be chosen instead and passes its path to StartPrepareRestore_AConfig.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.MessageBoxes;

namespace ac.milaza.Forms
{
    /// <summary>
    /// Lists the printer backups on the hard disk (BackupPath\&lt;name&gt;\NGBackup) and prepares the
    /// stick to restore the chosen one; an exported configuration (XML) can be opened instead.
    /// </summary>
    public class ChooseRestore : Form
    {
        private readonly ListBox lstBackups = new ListBox();

        public ChooseRestore()
        {
            Text = ResourceLang.StrChooseBackupToRestore;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 300);
            lstBackups.Bounds = new Rectangle(10, 10, 540, 230);
            lstBackups.Font = new Font("Microsoft Sans Serif", 14.25F);
            // A missing backup folder gives an empty list rather than an error, and subfolders
            // without NGBackup are left out.
            if (Directory.Exists(ucStick.BackupPath))
                foreach (var dir in Directory.GetDirectories(ucStick.BackupPath))
                    if (Directory.Exists(dir + Program.PathSep + "NGBackup")) lstBackups.Items.Add(Path.GetFileName(dir));
            if (lstBackups.Items.Count > 0) lstBackups.SelectedIndex = 0;
            var cmdOpen = new Button { Text = ResourceLang.OpenRestore, Bounds = new Rectangle(10, 250, 250, 40) };
            var cmdRestore = new Button { Text = ResourceLang.StrRestore, Bounds = new Rectangle(280, 250, 130, 40) };
            var cmdClose = new Button { Text = ResourceLang.StrClose, Bounds = new Rectangle(420, 250, 130, 40) };
            cmdOpen.Click += (s, e) => OpenExported();
            cmdRestore.Click += (s, e) => Restore();
            cmdClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lstBackups, cmdOpen, cmdRestore, cmdClose });
        }

        private void Restore()
        {
            if (lstBackups.SelectedItem == null) return;
            // BackupPath is joined to the name without a separator, so it must end with one. The
            // listing above inserts Program.PathSep itself because GetDirectories returns paths
            // without a trailing separator.
            var path = ucStick.BackupPath + lstBackups.SelectedItem;
            // The && short-circuits, so the question only appears when SRAM is missing. Any answer
            // other than Yes returns with this form still open.
            if (!Directory.Exists(path + Program.PathSep + "NGBackup" + Program.PathSep + "SRAM") &&
                new YesNoMessage(ResourceLang.MsgContainsFormatsOnly + "\n" + ResourceLang.MsgContinue).ShowDialog() != DialogResult.Yes)
                return;
            Close();
            cStick.RestoreFolder = path;
            cStick.StartPrepareRestore();
        }

        private void OpenExported()
        {
            var dlg = new OpenFileDialog { Filter = "XML (*.xml)|*.xml", InitialDirectory = ucStick.BackupPath };
            // Cancelling the file dialog, or choosing a path that no longer exists, leaves this
            // form open and starts nothing.
            if (dlg.ShowDialog() != DialogResult.OK || !File.Exists(dlg.FileName)) return;
            Close();
            cStick.StartPrepareRestore_AConfig(dlg.FileName);
        }
    }
}
