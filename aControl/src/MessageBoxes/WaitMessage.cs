/*
 * Shows a borderless, topmost wait dialog with a message, a clock image and a progress bar that
 * stays hidden until Minimum or Maximum is set. The main constructor builds the controls through
 * _WaitMessage, can subscribe to a printer driver's progress event, and hides the close label
 * unless the dialog is closeable. The setters for text, range and value re-post themselves with
 * BeginInvoke when called off the UI thread, so worker threads can update the dialog. Dispose
 * removes the driver subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.Controls;

namespace ac.aControl.MessageBoxes
{
    public class WaitMessage : Form
    {
        private readonly bool _closeable;
        private readonly PrinterDriver _driver;
        private PictureBox pictureBox1;
        private Label labMessage;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar1;
        private Panel panel1;
        internal ProgressBar progressBar;
        public Label CloseButton;
        private IContainer components = null;

        /// <summary>
        /// Builds no child controls, because only _WaitMessage runs InitializeComponent, so the
        /// progress members need the other constructor.
        /// </summary>
        public WaitMessage()
        {
        }

        public WaitMessage(string sText, bool closeable = false, PrinterDriver driver = null)
        {
            // Set first, because the click handlers and the close-label visibility read it.
            _closeable = closeable;
            _WaitMessage(sText);

            if (driver != null)
            {
                _driver = driver;
                // The handler stays attached until Dispose detaches it.
                _driver.OnProgress += OnProgress;
            }
            if (!_closeable)
                _CloseButton(false);
        }

        public int Maximum
        {
            get => progressBar.Maximum;
            // Goes through SetMaximumValue, which also makes the bar visible.
            set => SetMaximumValue(value);
        }

        public int Minimum
        {
            get => progressBar.Minimum;
            set => SetMinimumValue(value);
        }

        public int Value
        {
            get => progressBar.Value;
            set => SetValue(value);
        }

        protected override void Dispose(bool disposing)
        {
            if (_driver != null)
                _driver.OnProgress -= OnProgress;

            if (disposing && components != null)
            {
                components.Dispose();
            }

            Thread.Sleep(100);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Expects "value:total" and turns it into a percentage on a 0–100 scale. For example,
        /// "25:200" gives max 200 and val 25. The divisor is 200/100 = 2, so perc is 12.5, and the
        /// bar is set to 12. Text without a colon only resets Maximum to 100.
        /// </summary>
        private void OnProgress(object sender, string eventData)
        {
            Maximum = 100;
            if (eventData.Contains(":"))
            {
                var max = Convert.ToInt32(eventData.Split(":".ToCharArray()[0])[1]);
                var val = Convert.ToInt32(eventData.Split(":".ToCharArray()[0])[0]);
                var perc = (float) val / ((float) max / 100.0f);
                Value = (int) perc;
            }
        }

        public void _WaitMessage(string sText)
        {
            if (InvokeRequired)
            {
                // Queues the same call onto the UI thread and returns at once, so the controls may
                // not exist yet when this call returns.
                BeginInvoke(new delString(_WaitMessage), new object[] {sText});
                return;
            }
            InitializeComponent();
            // Every message shown here is also written to the application log.
            LogManager.GetInstance().AppendLogEntry(sText, "AppLog", "Program", true);

            labMessage.Text = sText;
        }

        public void _CloseButton(bool visible)
        {
            if (InvokeRequired)
                BeginInvoke(new delBool(_CloseButton), new object[] {visible});
            else
                CloseButton.Visible = visible;
        }

        /// <summary>
        /// Shows the dialog modelessly and returns it, so the caller must close or dispose it; no
        /// driver is attached.
        /// </summary>
        public static WaitMessage ShowMessage(string text, bool closeable = false)
        {
            var wait = new WaitMessage(text, closeable);
            wait.Show();
            return wait;
        }

        public void SetCaption(string caption)
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new delString(SetCaption), caption);
                    return;
                }

                labMessage.Text = caption;
                labMessage.Invalidate();
                labMessage.Refresh();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        public void SetValue(int value)
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new delSetValue(SetValue), value);
                    return;
                }

                // Out-of-range values are dropped silently instead of raising the ProgressBar's
                // range exception. For example, 150 with Maximum 100 leaves the bar unchanged.
                if (value >= progressBar.Minimum && value <= progressBar.Maximum)
                {
                    progressBar.Value = value;
                    progressBar.Refresh();
                    Refresh();
                    progressBar.Refresh();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        public void SetMaximumValue(int value)
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new delSetValue(SetMaximumValue), value);
                    return;
                }

                progressBar.Maximum = value;
                progressBar.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        public void SetMinimumValue(int value)
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new delSetValue(SetMinimumValue), value);
                    return;
                }

                // As with the maximum, setting a bound is what reveals the bar.
                progressBar.Minimum = value;
                progressBar.Visible = true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        private void labMessage_Click(object sender, EventArgs e)
        {
            // The message, bar, image and close label close the dialog only when it was created
            // closeable.
            if (_closeable)
                Close();
        }

        private void progressBar_Click(object sender, EventArgs e)
        {
            if (_closeable)
                Close();
        }

        /// <summary>
        /// Raised only from the image click, just before Close; the delegate's bool result is
        /// ignored.
        /// </summary>
        public event CloseDelegeate CloseEvent;

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (_closeable)
            {
                if (CloseEvent != null)
                    CloseEvent();
                Close();
            }
        }

        private void gradientTitleBar1_Paint(object sender, PaintEventArgs e)
        {
            if (_closeable)
                Close();
        }

        public void label1_Click(object sender, EventArgs e)
        {
            if (_closeable)
                Close();
        }

        private void InitializeComponent()
        {
            labMessage = new Label();
            panel1 = new Panel();
            progressBar = new ProgressBar();
            pictureBox1 = new PictureBox();
            gradientTitleBar1 = new TorviNor.Bars.GradientTitleBar();
            CloseButton = new Label();
            panel1.SuspendLayout();
            ((ISupportInitialize) pictureBox1).BeginInit();
            gradientTitleBar1.SuspendLayout();
            SuspendLayout();
            // 
            // labMessage
            // 
            labMessage.Anchor =
                   AnchorStyles.Top
                   | AnchorStyles.Bottom
                   | AnchorStyles.Left
                   | AnchorStyles.Right;
            labMessage.BackColor = Color.WhiteSmoke;
            labMessage.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labMessage.Location = new Point(57, 3);
            labMessage.Name = "labMessage";
            labMessage.Size = new Size(458, 172);
            labMessage.TabIndex = 1;
            labMessage.Text = "label1";
            labMessage.TextAlign = ContentAlignment.MiddleCenter;
            labMessage.Click += new EventHandler(labMessage_Click);
            // 
            // panel1
            // 
            panel1.Anchor =
                   AnchorStyles.Top
                   | AnchorStyles.Bottom
                   | AnchorStyles.Left
                   | AnchorStyles.Right;
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(progressBar);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(labMessage);
            panel1.Location = new Point(6, 36);
            panel1.Name = "panel1";
            panel1.Size = new Size(538, 177);
            panel1.TabIndex = 4;
            // 
            // progressBar
            // 
            progressBar.Anchor =
                   AnchorStyles.Bottom
                   | AnchorStyles.Left
                   | AnchorStyles.Right;
            progressBar.Location = new Point(129, 128);
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(316, 21);
            progressBar.TabIndex = 2;
            progressBar.Visible = false;
            progressBar.Click += new EventHandler(progressBar_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = Properties.Resources.clock_48;
            pictureBox1.Location = new Point(3, 57);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(46, 49);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new EventHandler(pictureBox1_Click);
            // 
            // gradientTitleBar1
            // 
            gradientTitleBar1.BackColor = SystemColors.ActiveCaptionText;
            gradientTitleBar1.ColorDark = SystemColors.ActiveCaption;
            gradientTitleBar1.ColorLight = SystemColors.InactiveCaption;
            gradientTitleBar1.Controls.Add(CloseButton);
            gradientTitleBar1.Dock = DockStyle.Top;
            gradientTitleBar1.GradientPosition = 0.8F;
            gradientTitleBar1.Location = new Point(0, 0);
            gradientTitleBar1.Name = "gradientTitleBar1";
            gradientTitleBar1.Size = new Size(550, 30);
            gradientTitleBar1.TabIndex = 3;
            gradientTitleBar1.Paint += new PaintEventHandler(gradientTitleBar1_Paint);
            // 
            // CloseButton
            // 
            CloseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CloseButton.AutoSize = true;
            CloseButton.BackColor = Color.Transparent;
            CloseButton.Location = new Point(524, 9);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(14, 13);
            CloseButton.TabIndex = 4;
            CloseButton.Text = "X";
            CloseButton.Click += new EventHandler(label1_Click);
            // 
            // WaitMessage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GradientInactiveCaption;
            ClientSize = new Size(550, 220);
            Controls.Add(panel1);
            Controls.Add(gradientTitleBar1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "WaitMessage";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "a:control";
            TopMost = true;
            panel1.ResumeLayout(false);
            ((ISupportInitialize) pictureBox1).EndInit();
            gradientTitleBar1.ResumeLayout(false);
            gradientTitleBar1.PerformLayout();
            ResumeLayout(false);
        }

        #region Nested type: CloseDelegeate

        public delegate bool CloseDelegeate();

        #endregion

        #region Nested type: delBool

        public delegate void delBool(bool value);

        #endregion

        #region Nested type: delString

        public delegate void delString(string sText);

        #endregion

        #region Nested type: delSetValue

        public delegate void delSetValue(int value);

        #endregion
    }
}
