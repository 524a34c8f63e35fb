using System;
using System.Windows.Forms;

namespace ac.Controls.IdleTime
{
    /// <summary>
    /// Watches the application's keyboard and mouse messages; each one counts as user activity,
    /// which restarts the automatic logoff.
    /// </summary>
    public class UserInactivity : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MOUSEWHEEL = 0x020A;

        public event Action Activity;

        public DateTime LastActivity { get; private set; } = DateTime.Now;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_MOUSEMOVE || m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MOUSEWHEEL)
            {
                LastActivity = DateTime.Now;
                Activity?.Invoke();
            }
            return false;
        }
    }
}
