/*
 * Waits until a suitable USB drive is present, then closes itself with OK. CheckStick asks
 * cStick.LoadDrives using the removable and bootable flags given to the constructor. It runs once
 * when the form is shown and then every second. The Cancel button or Escape closes the form with
 * Cancel instead.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ac.milaza.Forms
{
    /// <summary>
    /// Waits for a USB stick: closes with OK as soon as cStick.LoadDrives lists one (at once when
    /// one is already there), with Cancel when the user gives up.
    /// </summary>
    public class FormInsertStick : Form
    {
        private readonly bool _removeable;
        private readonly bool _bootable;
        private readonly Timer _timer = new Timer { Interval = 1000 };

        public FormInsertStick(bool bRemoveable, bool bootable)
        {
            _removeable = bRemoveable;
            _bootable = bootable;
            Text = ResourceLang.StrUSBStick;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 170);
            TopMost = true;
            var label = new Label
            {
                Text = ResourceLang.StrInsert1 + "\n" + ResourceLang.StrInsert2 + "\n" + ResourceLang.StrInsert3,
                Bounds = new Rectangle(10, 10, 400, 100)
            };
            var cmdCancel = new Button { Text = ResourceLang.StrCancel, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(280, 120, 130, 40) };
            CancelButton = cmdCancel;
            Controls.AddRange(new Control[] { label, cmdCancel });
            _timer.Tick += (s, e) => CheckStick();
            // Checking before the timer starts lets a drive that is already plugged in close the
            // dialog at once instead of after the first second.
            Shown += (s, e) => { CheckStick(); _timer.Start(); };
            // The timer is not part of the form's components, so it is disposed here. This also
            // stops any further ticks after the form has closed.
            FormClosed += (s, e) => _timer.Dispose();
        }

        private void CheckStick()
        {
            if (cStick.LoadDrives(_removeable, _bootable).Count > 0)
            {
                _timer.Stop();
                // Setting DialogResult on a modal form closes it, so ShowDialog returns OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
