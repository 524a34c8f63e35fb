/*
 * Points both data paths at a temporary folder, writes a setting file and a licence file there,
 * and uses a second temporary folder as the stick. The backup runs when the stick manager's Action
 * is set to "BackupSettings,<stick path>"; the test then checks the backup's contents. It then
 * changes both local files and restores through the ChooseRPRestore window. Restore brings back
 * the old setting but keeps the newer licence, and sets the joined main form's Tag to "Restart".
 * The finally block puts the data paths and log file back for later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ac.aControl.Classes.HelpWrappers;
using ac.Controls;
using ac.milaza;
using ac.milaza.Forms;
using Xunit;

namespace aControl.Tests
{
    public class UsbStickTests
    {
        // A folder stands in for the stick: the silent settings backup writes RPBackup\<PC>_<time> on it, and the
        // restore window brings the backup back, keeps the local licence and asks the main window to restart.
        [Fact]
        public void ProgramSettingsBackupIsWrittenToAStickFolderAndRestoredFromIt()
        {
            var root = Path.Combine(Path.GetTempPath(), "UsbStickTests_" + Guid.NewGuid().ToString("N"));
            var data = Path.Combine(root, "data");
            var stick = Path.Combine(root, "stick") + Path.DirectorySeparatorChar;
            var setting = Path.Combine(data, "Config", "Stick.txt");
            var licence = Path.Combine(data, "License.key");
            Directory.CreateDirectory(Path.GetDirectoryName(setting));
            Directory.CreateDirectory(stick);
            File.WriteAllText(setting, "before");
            File.WriteAllText(licence, "local licence");
            // Saved as one tuple so the finally block can restore all three even when an assertion
            // fails.
            var (oldLocal, oldCommon, oldLog) = (Filesystem.DataPathLocal, Filesystem.DataPathCommon, ac.aControl.Logger.LogFile);
            Filesystem.DataPathLocal = data;
            Filesystem.DataPathCommon = data;
            try
            {
                // The stick manager that the USB tab shows (cStick keeps the one instance), joined to the main window.
                var stickManager = (ucStick)typeof(ucStick).Assembly.GetType("ac.milaza.cStick").GetMethod("UserControl").Invoke(null, null);
                using (var main = new Form())
                {
                    // The restore reports its restart through this form, which is why main.Tag is
                    // checked at the end.
                    stickManager.ApplicationForm = main;
                    main.Show();
                    // The backup is read straight after this line, so the setter must have written
                    // it before it returns.
                    stickManager.Action = "BackupSettings," + stick;

                    // Single holds because the stick folder was just created empty, so one backup
                    // run gives one folder.
                    var backup = Directory.GetDirectories(Path.Combine(stick, "RPBackup")).Single();
                    Assert.StartsWith(SystemInformation.ComputerName + "_", Path.GetFileName(backup));
                    Assert.Equal("before", File.ReadAllText(Path.Combine(backup, "Config", "Stick.txt")));
                    Assert.Equal("local licence", File.ReadAllText(Path.Combine(backup, "License.key")));
                    Assert.Equal(VersionManager.GetInstance().ProductVersion(), File.ReadAllText(Path.Combine(backup, "Version.txt")));

                    // Both files change after the backup: the setting must return to "before",
                    // while the licence must stay "new licence".
                    File.WriteAllText(setting, "after");
                    File.WriteAllText(licence, "new licence");
                    using (var choose = new ChooseRPRestore())
                    {
                        choose.Show();
                        choose.Controls.OfType<Button>().Single(b => b.Text == "Restore").PerformClick();
                    }

                    Assert.Equal("before", File.ReadAllText(setting));
                    Assert.Equal("new licence", File.ReadAllText(licence));
                    Assert.Equal("Restart", main.Tag);
                }
            }
            finally
            {
                Filesystem.DataPathLocal = oldLocal;
                Filesystem.DataPathCommon = oldCommon;
                ac.aControl.Logger.LogFile = oldLog;
                try { Directory.Delete(root, true); } catch (IOException) { }
            }
        }
    }
}
