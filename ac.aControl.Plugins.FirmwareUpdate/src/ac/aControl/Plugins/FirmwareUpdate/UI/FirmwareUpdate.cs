// The plug-in's page of the program settings: PlugIn moves the pages of tabControlFirmwareUpdate into the settings
// form and reads PluginActive when the settings are confirmed.
using System.Windows.Forms;
using TabPage = ac.Controls.Buttons.Others.TabPage;

namespace ac.aControl.Plugins.FirmwareUpdate.UI
{
    public class FirmwareUpdate : Form
    {
        public TabControl tabControlFirmwareUpdate;
        public CheckBox ckPluginActive;

        public FirmwareUpdate()
        {
            ckPluginActive = new CheckBox
            {
                Name = "ckPluginActive", Text = "Firmware update active", AutoSize = true,
                Location = new System.Drawing.Point(20, 20), Checked = Properties.Settings.Default.PluginActive
            };
            var page = new TabPage { Name = "tabFirmwareUpdate", Text = Properties.Resources.StrTabName };
            page.Controls.Add(ckPluginActive);
            tabControlFirmwareUpdate = new TabControl { Name = "tabControlFirmwareUpdate", Dock = DockStyle.Fill };
            tabControlFirmwareUpdate.TabPages.Add(page);
            Controls.Add(tabControlFirmwareUpdate);
        }

        public bool PluginActive => ckPluginActive.Checked;
    }
}
