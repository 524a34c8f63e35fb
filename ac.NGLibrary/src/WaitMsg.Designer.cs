using ac.NGLibrary.NWModels;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ac.NGLibrary 
{
    public partial class WaitMsg : Form
    {
        private void labMessage_Click(object sender, EventArgs e)
        {
            if (_closeable)
            {
                Close();
            }
        }
        private void progressBar_Click(object sender, EventArgs e)
        {
            if (_closeable)
            {
                Close();
            }
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (_closeable)
            {
                Close();
            }
        }

        private void gradientTitleBar1_Paint(object sender, PaintEventArgs e)
        {
            if (_closeable)
            {
                Close();
            }
        }
        public void label1_Click(object sender, EventArgs e)
        {
            if (_closeable)
            {
                Close();
            }
        }
        private void InitializeComponent()
        {
            this.labMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gradientTitleBar1 = new TorviNor.Bars.GradientTitleBar();
            this.CloseButton = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gradientTitleBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labMessage
            // 
            this.labMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMessage.Location = new System.Drawing.Point(57, 3);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new System.Drawing.Size(401, 172);
            this.labMessage.TabIndex = 1;
            this.labMessage.Text = "label1";
            this.labMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labMessage.Click += new System.EventHandler(this.labMessage_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.labMessage);
            this.panel1.Location = new System.Drawing.Point(6, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(481, 177);
            this.panel1.TabIndex = 4;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(129, 128);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(259, 21);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            this.progressBar.Click += new System.EventHandler(this.progressBar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::ac.NGLibrary.Properties.Resources.clock_48;
            this.pictureBox1.Location = new System.Drawing.Point(3, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 49);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // gradientTitleBar1
            // 
            this.gradientTitleBar1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gradientTitleBar1.ColorDark = System.Drawing.SystemColors.ActiveCaption;
            this.gradientTitleBar1.ColorLight = System.Drawing.SystemColors.InactiveCaption;
            this.gradientTitleBar1.Controls.Add(this.CloseButton);
            this.gradientTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientTitleBar1.GradientPosition = 0.8F;
            this.gradientTitleBar1.Location = new System.Drawing.Point(0, 0);
            this.gradientTitleBar1.Name = "gradientTitleBar1";
            this.gradientTitleBar1.Size = new System.Drawing.Size(493, 30);
            this.gradientTitleBar1.TabIndex = 3;
            this.gradientTitleBar1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientTitleBar1_Paint);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.AutoSize = true;
            this.CloseButton.BackColor = System.Drawing.Color.Transparent;
            this.CloseButton.Location = new System.Drawing.Point(467, 9);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(14, 13);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = "X";
            this.CloseButton.Click += new System.EventHandler(this.label1_Click);
            // 
            // WaitMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(493, 220);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gradientTitleBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "a:control";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gradientTitleBar1.ResumeLayout(false);
            this.gradientTitleBar1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
