/*
 * Shows a borderless, topmost wait dialog with a message and an optional progress bar, and writes
 * the message to the application log. The constructor builds the controls through _WaitMessage. If
 * the driver passed in is exactly an NwPrinterDriver, the form subscribes to its progress events
 * and turns them into progress-bar values. Caption and value updates called from another thread
 * are posted to the UI thread with BeginInvoke. Dispose removes the driver subscription.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using ac.NGLibrary.NWModels;
using ac.Controls;
using System.Threading;

namespace ac.NGLibrary 
{
    public partial class WaitMsg : Form
    {
        /// <summary>
        /// When true, the click handlers on the message, icon, progress bar and X label close the
        /// form.
        /// </summary>
        private readonly bool _closeable;
        private readonly PrinterDriver _driver;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labMessage;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar1;
        private System.Windows.Forms.Panel panel1;
        internal ProgressBar progressBar;
        private PictureBox pictureBox1;
        public Label CloseButton;
        /// <summary>
        /// InitializeComponent is not called here, so every control field stays unset.
        /// </summary>
        public WaitMsg() 
        {
        }
        public WaitMsg(string sText, bool closeable =false, PrinterDriver driver=null) 
        {
            _closeable = closeable;
            _WaitMessage(sText);
            if (driver != null)
            {
                // An exact type comparison, so a subclass of NwPrinterDriver is not subscribed.
                if (driver.GetType() == typeof(NwPrinterDriver))
                {
                    _driver = driver;
                    _driver.OnProgress += new PrinterDriver.delPrinterEvent(OnProgress);
                }
            }
        }
        /// <summary>
        /// The designer hides the progress bar, so setting Maximum is what reveals it.
        /// </summary>
        public int Maximum { get { return progressBar.Maximum; } set { progressBar.Maximum = value; progressBar.Visible = true; } }
        public int Value { get { return progressBar.Value; } set { SetValue(value); } }
        protected override void Dispose(bool disposing) 
        {
            if (_driver != null)
            {
                if (_driver.GetType() == typeof(NwPrinterDriver))
                {
                    // A new delegate instance still unsubscribes, because delegate equality
                    // compares target and method.
                    _driver.OnProgress -= new PrinterDriver.delPrinterEvent(OnProgress);
                }
            }

            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            Thread.Sleep(100);
            base.Dispose(disposing);
        }
        /// <summary>
        /// The event string is "a:b". For "30:60", percentage is 60 and NOW is 30 / 0.6 = 50, so
        /// Value becomes 50. A string without a colon only sets Maximum.
        /// </summary>
        private void OnProgress(object sender, String eventData)
        {
            Maximum = 100;
            if (eventData.Contains(":"))
            {
                int percentage = Convert.ToInt32(eventData.Split(":".ToCharArray()[0])[1]);
                float NOW = ((float)Convert.ToInt32(eventData.Split(":".ToCharArray()[0])[0]) / ((float)percentage/100));
                Value = (int)NOW;
            }
        }

        /// <summary>
        /// InitializeComponent runs before the label is written, since labMessage does not exist
        /// until then.
        /// </summary>
        public void _WaitMessage(string sText) 
        {
            if (InvokeRequired)
            {
                BeginInvoke(new delWaitMessage(_WaitMessage), new object[] { sText });
            }
            else
            {
                InitializeComponent();
                LogManager.GetInstance().AppendLogEntry(sText, "AppLog", "Program", true);
                labMessage.Text = sText;
            }
        }

        /// <summary>
        /// Show is modeless and returns at once. The caller keeps the form to update or close it.
        /// </summary>
        public static WaitMsg ShowMessage(string text)
        {
            // Showing waiting screen
            WaitMsg frmWait = new WaitMsg(text);
            frmWait.Show();
            return frmWait;
        }

        public void SetCaption(string caption)
        {
            // Any exception is swallowed, so a failed caption update is silently lost.
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new delWaitMessage(SetCaption), new object[] { caption });
                }
                else
                {
                    labMessage.Text = caption;
                    labMessage.Invalidate();
                    labMessage.Refresh();
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void SetValue(int value) 
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new delSetValue(SetValue), new object[] { value });
                }
                else
                {
                    // Values outside the bar's range are dropped, not clamped. With Maximum 100, a
                    // value of 150 is ignored.
                    if ((value >= progressBar.Minimum) && (value <= progressBar.Maximum))
                    {
                        progressBar.Value = value;
                        progressBar.Refresh();
                        Refresh();
                        progressBar.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        public delegate void delWaitMessage(string sText);
        public delegate void delSetValue(int value);
    }
}
