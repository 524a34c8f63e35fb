/*
 * Offers the settings backups found in the RPBackup folder of the current stick and restores the
 * chosen one. The constructor lists the subfolder names, sorted in descending string order, and
 * preselects the first. Restore joins the device root, RPBackup and the chosen name into a path,
 * closes the form and calls cStick.RestoreSettings with it.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ac.aControl;

namespace ac.milaza.Forms
{
    /// <summary>
    /// Lists the program-settings backups on the stick (RPBackup\&lt;PC&gt;_&lt;timestamp&gt;, newest
    /// first) and restores the chosen one through cStick.RestoreSettings.
    /// </summary>
    public class ChooseRPRestore : Form
    {
        private readonly ListBox lstBackups = new ListBox();

        public ChooseRPRestore()
        {
            Text = ResourceLang.StrChooseRPBackupToRestore;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 300);
            lstBackups.Bounds = new Rectangle(10, 10, 400, 230);
            lstBackups.Font = new Font("Microsoft Sans Serif", 14.25F);
            // The device root is joined to RPBackup with nothing in between, so
            // cStick.CurrentDevice must end with a path separator. Directory.GetDirectories throws
            // when the RPBackup folder is missing.
            foreach (var dir in Directory.GetDirectories(cStick.CurrentDevice + "RPBackup").OrderByDescending(d => d))
                lstBackups.Items.Add(Path.GetFileName(dir));
            if (lstBackups.Items.Count > 0) lstBackups.SelectedIndex = 0;
            var cmdRestore = new Button { Text = ResourceLang.StrRestore, Bounds = new Rectangle(140, 250, 130, 40) };
            var cmdClose = new Button { Text = ResourceLang.StrClose, Bounds = new Rectangle(280, 250, 130, 40) };
            cmdRestore.Click += (s, e) => Restore();
            cmdClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lstBackups, cmdRestore, cmdClose });
        }

        private void Restore()
        {
            // Nothing is selected only when the RPBackup folder had no subfolders; the form then
            // stays open.
            if (lstBackups.SelectedItem == null) return;
            var path = cStick.CurrentDevice + "RPBackup" + Program.PathSep + lstBackups.SelectedItem;
            Close();
            cStick.RestoreSettings(path);
        }
    }
}
