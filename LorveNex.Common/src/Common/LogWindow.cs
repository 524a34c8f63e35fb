using System;
using System.Windows.Forms;

namespace LorveNex.Common
{
    /// <summary>
    /// A window that shows the log lines Logger writes while ENABLE_LOGGING_WINDOW is on.
    /// </summary>
    public class LogWindow : Form
    {
        private readonly TextBox _text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public LogWindow()
        {
            Text = "Log";
            Width = 640;
            Height = 320;
            Controls.Add(_text);
        }

        /// <summary>
        /// Appends one line; callable from any thread.
        /// </summary>
        public void Log(string line)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(Log), line);
                return;
            }
            _text.AppendText(DateTime.Now.ToString("HH:mm:ss ") + line + Environment.NewLine);
        }
    }
}
