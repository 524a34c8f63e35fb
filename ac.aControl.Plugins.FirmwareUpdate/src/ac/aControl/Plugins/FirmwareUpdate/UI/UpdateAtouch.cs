// The full-screen window of the recovery update (IVIEW mode): the boot picture as background, the updater's
// progress panel moved into pnlProgressFull.
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl.Plugins.FirmwareUpdate.UI
{
    public class UpdateAtouch : Form
    {
        public Panel pnlProgressFull;

        public UpdateAtouch()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackgroundImageLayout = ImageLayout.Stretch;
            Size = new Size(1024, 600);
            pnlProgressFull = new Panel { Name = "pnlProgressFull", Dock = DockStyle.Bottom, Height = 200, BackColor = Color.Transparent };
            Controls.Add(pnlProgressFull);
        }
    }
}
