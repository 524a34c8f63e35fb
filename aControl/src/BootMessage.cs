using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl
{
    /// <summary>
    /// The start-up message window of the Linux panel: shows what the program is starting and,
    /// with a link, the address under which its services answer. A click on the window starts
    /// ExecuteExePath when one is set.
    /// </summary>
    public class BootMessage : Form
    {
        private delegate void delBootMessage(string text, string link, bool close);
        private readonly Label _text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly LinkLabel _link = new LinkLabel { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Visible = false };

        public string ExecuteExePath { get; set; } = "";

        /// <summary>The start-up picture that the firmware recovery window shows behind its progress.</summary>
        public static Image CurrentBootImage { get; set; }

        public BootMessage()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(480, 160);
            Controls.Add(_text);
            Controls.Add(_link);
            _text.Click += (s, e) => StartExe();
        }

        public void BootMessageText(string text)
        {
            BootMessageText(text, "", false);
        }

        public void BootMessageText(string text, string link, bool close)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new delBootMessage(BootMessageText), text, link, close);
                return;
            }
            Logger.LogInfo(text, "BootMessage");
            _text.Text = text;
            _link.Text = link;
            _link.Visible = !string.IsNullOrEmpty(link);
            if (close) Hide();
            else if (!Visible && IsHandleCreated) Show();
        }

        private void StartExe()
        {
            if (string.IsNullOrEmpty(ExecuteExePath)) return;
            try
            {
                var parts = ExecuteExePath.Split(new[] { ' ' }, 2);
                Process.Start(parts[0], parts.Length > 1 ? parts[1] : "");
            }
            catch (Exception ex)
            {
                Logger.Log(ex, ExecuteExePath, this);
            }
        }
    }
}
