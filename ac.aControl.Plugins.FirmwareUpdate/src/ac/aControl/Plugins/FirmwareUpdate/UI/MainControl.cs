// The plug-in's main tab: one instance that holds the firmware updater (ucFirmwareUpdate) for PlugIn.
using System.Threading;
using System.Windows.Forms;
using ac.Controls;
using ac.aControl.Plugins.FirmwareUpdate.Classes;

namespace ac.aControl.Plugins.FirmwareUpdate.UI
{
    public class MainControl : UserControl
    {
        public UserControl1 ucFirmwareUpdate;

        public static MainControl Instance { get; private set; }

        public PlugIn PlugIn { get; private set; }

        public MainControl()
        {
            ucFirmwareUpdate = new UserControl1 { Dock = DockStyle.Fill };
            Controls.Add(ucFirmwareUpdate);
        }

        /// <summary>
        /// The one main control: built at the first call; sData is written to the plug-in's log.
        /// </summary>
        public static MainControl DefInstance(string sData, PlugIn plugIn)
        {
            if (Instance == null || Instance.IsDisposed)
                Instance = new MainControl();
            Instance.PlugIn = plugIn;
            if (!string.IsNullOrEmpty(sData))
                LogManager.GetInstance().AppendLogEntry(sData, "AppLog", PlugIn.PluginName, true);
            return Instance;
        }

        public void SetTranslation()
        {
            Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
            Text = Properties.Resources.StrTabName;
        }

        public void UpdateUI(object sender)
        {
            ucFirmwareUpdate.Refresh();
        }
    }
}
