/*
 * Progress dialog shared by the stick preparation steps; each subclass supplies only the title and
 * the text shown when done. The bar runs from 0 to 10 unless setMaxValue changes the maximum.
 * SetProcess, or its lowercase alias setProcess, moves the bar. Once the value reaches the
 * maximum, the done text replaces the working text and the Close button is enabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ac.milaza.Forms
{
    /// <summary>
    /// Shows how far a stick is prepared: cStick advances progressBar1 (ten steps unless
    /// setMaxValue says more) and SetProcess sets it; at the end the done text shows and the
    /// close button is enabled.
    /// </summary>
    public class PrepareProcessForm : Form
    {
        /// <summary>
        /// Public, so the bar can be changed directly. Changes made that way skip the done check in
        /// SetProcess and do not enable Close.
        /// </summary>
        public ProgressBar progressBar1 = new ProgressBar { Minimum = 0, Maximum = 10 };
        public Button cmdClose = new Button();
        private readonly Label _lblState = new Label();
        private readonly string _doneText;

        protected PrepareProcessForm(string title, string doneText)
        {
            _doneText = doneText;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 150);
            _lblState.Bounds = new Rectangle(10, 10, 400, 40);
            _lblState.Text = ResourceLang.StrWorkInProgress;
            progressBar1.Bounds = new Rectangle(10, 55, 400, 30);
            cmdClose.Bounds = new Rectangle(280, 100, 130, 40);
            cmdClose.Text = ResourceLang.StrClose;
            cmdClose.Enabled = false;
            cmdClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { _lblState, progressBar1, cmdClose });
        }

        public void SetProcess(int value)
        {
            // Values above the maximum are capped: 12 with maximum 10 shows 10 and counts as done.
            // A negative value is below Minimum 0, so the ProgressBar throws.
            progressBar1.Value = System.Math.Min(value, progressBar1.Maximum);
            if (progressBar1.Value >= progressBar1.Maximum)
            {
                _lblState.Text = _doneText;
                cmdClose.Enabled = true;
            }
            // Refresh repaints the bar at once rather than waiting for the next paint message.
            progressBar1.Refresh();
        }

        public void setProcess(int value)
        {
            SetProcess(value);
        }

        public void setMaxValue(int value)
        {
            // A maximum below the current value lowers the value to it. The done text and Close
            // button only follow on the next SetProcess.
            progressBar1.Maximum = value;
        }
    }

    public class PrepareBackupProcess : PrepareProcessForm
    {
        public PrepareBackupProcess() : base(ResourceLang.StrPrepareBackup, ResourceLang.StrUSBDeviceIsPreparedForBackup) { }
    }

    public class PrepareRestoreProcess : PrepareProcessForm
    {
        public PrepareRestoreProcess() : base(ResourceLang.StrPrepareRestore, ResourceLang.StrUSBDeviceIsPreparedForRestore) { }
    }

    public class PrepareFlashProcess : PrepareProcessForm
    {
        public PrepareFlashProcess() : base(ResourceLang.StrPrepareFlash, ResourceLang.StrUSBDeviceIsPreparedForFlash) { }
    }

    public class PrepareTouchPanelProcess : PrepareProcessForm
    {
        public PrepareTouchPanelProcess() : base(ResourceLang.StrSettingsTouchpanel, ResourceLang.StrUSBDeviceIsPrepared) { }
    }

    public class PrepareCopyFormatsProcess : PrepareProcessForm
    {
        public PrepareCopyFormatsProcess() : base(ResourceLang.StrWriteFormats, ResourceLang.StrUSBDeviceIsPreparedForFormat) { }
    }
}
