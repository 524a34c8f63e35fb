/*
 * Shows the application log in a read-only text box, checks a saved log file with LogManager's
 * ValidateLog, and writes the shown text to a USB stick. The text is reloaded from LogManager each
 * time the panel becomes visible, and saving writes that loaded text rather than reading the log
 * again. The close button starts hidden and only hides the panel; a host can show it through the
 * public field.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ac.Controls;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The program's log (LogManager's "AppLog" entries) in the settings: shows it, checks the
    /// signature of a saved log file and saves the log to a USB stick.
    /// </summary>
    public class LogfilePanel : UserControl
    {
        public readonly Label lbName = new Label();
        public readonly Button btnClose = new Button();
        private readonly TextBox txtLog = new TextBox();
        private readonly Button btnValidate = new Button();
        private readonly Button btnSave = new Button();

        public LogfilePanel()
        {
            lbName.SetBounds(10, 10, 400, 25);
            txtLog.SetBounds(10, 40, 560, 380);
            txtLog.Multiline = true;
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = ScrollBars.Both;
            txtLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnValidate.SetBounds(10, 430, 170, 40);
            btnSave.SetBounds(190, 430, 170, 40);
            btnClose.SetBounds(400, 430, 170, 40);
            foreach (var b in new[] { btnValidate, btnSave, btnClose })
                b.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClose.Visible = false;
            btnClose.Click += (s, e) => Visible = false;
            btnValidate.Click += btnValidate_Click;
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { lbName, txtLog, btnValidate, btnSave, btnClose });
            lbName.Text = NGResource.StrLogFile;
            btnValidate.Text = NGResource.StrValidateLogfile;
            btnSave.Text = NGResource.StrMoveLogfile;
            btnClose.Text = NGResource.StrClose;
            // Reloading on each show keeps the text current, so hiding and showing the panel again
            // picks up entries written in between.
            VisibleChanged += (s, e) => { if (Visible) txtLog.Text = LogManager.GetInstance().GetLogEntries("", "AppLog"); };
        }

        /// <summary>
        /// The root folders of the USB sticks plugged in (removable drives, and on Linux the
        /// mounts under /media), each ending in the path separator.
        /// </summary>
        public static ArrayList LoadStickDrives()
        {
            var sticks = new ArrayList();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                string root = drive.RootDirectory.FullName;
                // Network drives are skipped first; any other drive counts when it is removable or
                // its root lies under /media/, and only if the root folder exists.
                if (drive.DriveType == DriveType.Network) continue;
                if (drive.DriveType != DriveType.Removable && !root.StartsWith("/media/")) continue;
                if (!Directory.Exists(root)) continue;
                // Ensures a trailing separator so a caller can append a file name directly, as
                // btnSave_Click does.
                if (!root.EndsWith(Program.PathSep)) root += Program.PathSep;
                sticks.Add(root);
            }
            return sticks;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog { Filter = NGResource.LogfilePanel_btnValidate_Click_XML_Filter };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            if (LogManager.GetInstance().ValidateLog(dlg.FileName)) InfoMessage.ShowMessage(NGResource.MsgLogValid);
            else WarningMessage.ShowMessage(NGResource.MsgLogInvalid);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ArrayList sticks = LoadStickDrives();
            if (sticks.Count == 0)
            {
                InfoMessage.ShowMessage(NGResource.MsgInsertStick);
                return;
            }
            // A single stick is used without asking. With several, the user picks one: a cancelled
            // dialog aborts, and an empty choice keeps the first stick.
            string target = (string)sticks[0];
            if (sticks.Count > 1)
            {
                var frm = new MultipleSticksForm(sticks);
                if (frm.ShowDialog() != DialogResult.OK) return;
                if (!string.IsNullOrEmpty(frm.SelectedDevice)) target = frm.SelectedDevice;
            }
            try
            {
                // The file name embeds the local time as yyyyMMdd_HHmmss, so saves made in
                // different seconds do not overwrite each other; WriteAllText replaces a file of
                // the same name.
                File.WriteAllText(target + "AppLog_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt", txtLog.Text);
                InfoMessage.ShowMessage(NGResource.MsgLogfileSaved);
            }
            catch (Exception ex)
            {
                // Any write failure, such as a removed stick or a full drive, is logged and
                // reported instead of propagating.
                Logger.Log(ex, "", this);
                ErrorMessage.ShowMessage(NGResource.MsgSaveError);
            }
        }
    }
}
