/*
 * Shows a borderless, topmost dialog that lists entries in a list box and lets the user pick one
 * or cancel. A constructor stores the entries and passes the prompt to _selectMessage, which
 * builds the controls, fills the list and sets the prompt text. Each entry becomes a ComboboxItem
 * whose text is shown in the list. Picking an item enables the Yes button and records the item's
 * text in SelectedItem. Yes, Cancel and the "X" label close the form with a DialogResult for the
 * caller of ShowDialog to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.Controls;
using TorviNor.Bars;
using TorviNor.Buttons;

namespace ac.aControl.NGResources.MessageBoxes
{
    public class SelectMessage : Form
    {
        /// <summary>
        /// Raw entries in "text|tag" form, read once by _selectMessage to fill SelectBox.
        /// </summary>
        private readonly List<string> _listboxentries;
        private FlexButton cmdYes;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label labMessage;
        private GradientTitleBar gradientTitleBar1;
        private FlexButton cmdCancel;
        public ListBox SelectBox;
        private Label label1;
        private IContainer components = null;

        public SelectMessage()
        {
            if (cmdYes != null) cmdYes.Enabled = false;
        }

        public SelectMessage(List<string> listboxentries, string sText)
        {
            _listboxentries = listboxentries;
            _selectMessage(sText);
        }

        public SelectMessage(List<string> listboxentries, string sText, string sYesText, string sNoText)
        {
            _listboxentries = listboxentries;
            _selectMessage(sText);
        }

        /// <summary>
        /// Holds the shown text of the last picked item, not its tag; it stays null if nothing was
        /// picked.
        /// </summary>
        public string SelectedItem { get; private set; }

        private void _selectMessage(string sText)
        {
            // On a non-UI thread the call is posted to the UI thread through BeginInvoke, which
            // returns at once without waiting for the form to be built.
            if (InvokeRequired)
                BeginInvoke(new delYesNoMessage(_selectMessage), sText);
            else
            {
                try
                {
                    InitializeComponent();
                    // Yes stays disabled until SelectBox_SelectedIndexChanged sees a selection.
                    cmdYes.Enabled = false;
                    SelectBox.Items.Clear();
                    foreach (var entry in _listboxentries)
                    {
                        // For example, "Water|7" becomes Text "Water" and Tag "7"; an entry
                        // without '|' gets only Text.
                        var item = entry.Split('|');
                        var cbi = new ComboboxItem {Text = item[0]};
                        if (item.Length > 1) cbi.Tag = item[1];
                        SelectBox.Items.Add(cbi);
                    }
                    labMessage.Text = sText;
                    LogManager.GetInstance().AppendLogEntry("SelectMessage: " + sText, "AppLog", "Program", true);
                    SetTranslation();
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        public void SetTranslation()
        {
            // Replaces the designer's fixed "Ja"/"Nein" captions with the current resource
            // strings.
            cmdYes.ControlText = NGResource.StrYes;
            cmdCancel.ControlText = NGResource.StrCancel;
        }

        public static void ShowMessage(string Text)
        {
            SystemSounds.Asterisk.Play();
            // Shows a YesNoMessage with the given text rather than a SelectMessage.
            var ym = new YesNoMessage(Text, "", "", "") {TopMost = true};
            ym.BringToFront();
            ym.ShowDialog();
        }


        private void cmdYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SelectBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmdYes.Enabled = true;
                // If the selection is cleared, SelectedItem on the list box is null, this line
                // throws, and the catch leaves the previous value in place.
                SelectedItem = SelectBox.SelectedItem.ToString();
                LogManager.GetInstance().AppendLogEntry("SelectMessage: " + SelectBox.SelectedItem, "AppLog", "Program", true);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// The "X" in the title bar behaves like Cancel.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SelectMessage));
            this.panel1 = new Panel();
            this.SelectBox = new ListBox();
            this.cmdCancel = new FlexButton();
            this.cmdYes = new FlexButton();
            this.pictureBox1 = new PictureBox();
            this.labMessage = new Label();
            this.gradientTitleBar1 = new GradientTitleBar();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gradientTitleBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.SelectBox);
            this.panel1.Controls.Add(this.cmdCancel);
            this.panel1.Controls.Add(this.cmdYes);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.labMessage);
            this.panel1.Location = new Point(6, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(589, 250);
            this.panel1.TabIndex = 6;
            // 
            // SelectBox
            // 
            this.SelectBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SelectBox.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            this.SelectBox.ForeColor = SystemColors.MenuText;
            this.SelectBox.FormattingEnabled = true;
            this.SelectBox.ItemHeight = 29;
            this.SelectBox.Location = new Point(62, 46);
            this.SelectBox.Name = "SelectBox";
            this.SelectBox.Size = new Size(511, 120);
            this.SelectBox.TabIndex = 3;
            this.SelectBox.SelectedIndexChanged += new EventHandler(this.SelectBox_SelectedIndexChanged);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.BackColor = Color.Transparent;
            this.cmdCancel.ButtonImage = null;
            this.cmdCancel.ControlText = "Nein";
            this.cmdCancel.CanGetFocus = true;
            this.cmdCancel.CenterText = true;
            this.cmdCancel.Color = SystemColors.ActiveCaption;
            this.cmdCancel.Color_Border = SystemColors.ControlDarkDark;
            this.cmdCancel.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdCancel.Color_Glow = SystemColors.InactiveCaption;
            this.cmdCancel.Color_Hover = SystemColors.Highlight;
            this.cmdCancel.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdCancel.Color_Selected_Border = Color.Yellow;
            this.cmdCancel.Color_Selected_Glow = Color.Yellow;
            this.cmdCancel.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdCancel.ControlText = "Nein";
            this.cmdCancel.CornerRadius = Program.CornerRadius;
            this.cmdCancel.Cursor = Cursors.Hand;
            this.cmdCancel.DriverAssignmentKeys = null;
            this.cmdCancel.FlatAppearance.BorderColor = Color.White;
            this.cmdCancel.FlatAppearance.CheckedBackColor = Color.White;
            this.cmdCancel.FlatAppearance.MouseDownBackColor = Color.White;
            this.cmdCancel.FlatAppearance.MouseOverBackColor = Color.White;
            this.cmdCancel.FlatStyle = FlatStyle.Flat;
            this.cmdCancel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4F;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = false;
            this.cmdCancel.IsSelectable = true;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.Location = new Point(394, 186);
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.Size = new Size(180, 41);
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.SuppressSelect = false;
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Nein";
            this.cmdCancel.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdCancel.TextCorrection = 0;
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.VersionKey = null;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdYes
            // 
            this.cmdYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdYes.BackColor = Color.Transparent;
            this.cmdYes.ButtonImage = null;
            this.cmdYes.ControlText = "Ja";
            this.cmdYes.CanGetFocus = true;
            this.cmdYes.CenterText = true;
            this.cmdYes.Color = SystemColors.ActiveCaption;
            this.cmdYes.Color_Border = SystemColors.ControlDarkDark;
            this.cmdYes.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdYes.Color_Glow = SystemColors.InactiveCaption;
            this.cmdYes.Color_Hover = SystemColors.Highlight;
            this.cmdYes.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdYes.Color_Selected_Border = Color.Yellow;
            this.cmdYes.Color_Selected_Glow = Color.Yellow;
            this.cmdYes.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.cmdYes.ControlText = "Ja";
            this.cmdYes.CornerRadius = Program.CornerRadius;
            this.cmdYes.Cursor = Cursors.Hand;
            this.cmdYes.DriverAssignmentKeys = null;
            this.cmdYes.FlatAppearance.BorderColor = Color.White;
            this.cmdYes.FlatAppearance.CheckedBackColor = Color.White;
            this.cmdYes.FlatAppearance.MouseDownBackColor = Color.White;
            this.cmdYes.FlatAppearance.MouseOverBackColor = Color.White;
            this.cmdYes.FlatStyle = FlatStyle.Flat;
            this.cmdYes.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdYes.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdYes.GradientPosition = 0.4F;
            this.cmdYes.ImageAboveText = false;
            this.cmdYes.IsAutoSizing = false;
            this.cmdYes.IsSelectable = true;
            this.cmdYes.IsSelected = false;
            this.cmdYes.Location = new Point(208, 186);
            this.cmdYes.LoggingEnabled = true;
            this.cmdYes.MirrorImage = false;
            this.cmdYes.Name = "cmdYes";
            this.cmdYes.Password_Category = null;
            this.cmdYes.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYes.Password_Name = null;
            this.cmdYes.PrinterGroup_Category = null;
            this.cmdYes.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdYes.PrinterGroup_Name = null;
            this.cmdYes.Size = new Size(180, 41);
            this.cmdYes.SupportedPrinter = null;
            this.cmdYes.SuppressSelect = false;
            this.cmdYes.TabIndex = 1;
            this.cmdYes.Text = "Ja";
            this.cmdYes.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdYes.TextCorrection = 0;
            this.cmdYes.UpdateEnabled = true;
            this.cmdYes.UseMouseOver = false;
            this.cmdYes.UseVisualStyleBackColor = false;
            this.cmdYes.VersionKey = null;
            this.cmdYes.Click += new EventHandler(this.cmdYes_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(12, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(46, 46);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labMessage
            // 
            this.labMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labMessage.BackColor = Color.WhiteSmoke;
            this.labMessage.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labMessage.Location = new Point(57, 3);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new Size(517, 40);
            this.labMessage.TabIndex = 2;
            this.labMessage.Text = "label1";
            this.labMessage.TextAlign = ContentAlignment.TopCenter;
            // 
            // gradientTitleBar1
            // 
            this.gradientTitleBar1.ColorDark = SystemColors.ActiveCaption;
            this.gradientTitleBar1.ColorLight = SystemColors.InactiveCaption;
            this.gradientTitleBar1.Controls.Add(this.label1);
            this.gradientTitleBar1.Dock = DockStyle.Top;
            this.gradientTitleBar1.GradientPosition = 0.8F;
            this.gradientTitleBar1.Location = new Point(0, 0);
            this.gradientTitleBar1.Name = "gradientTitleBar1";
            this.gradientTitleBar1.Size = new Size(603, 30);
            this.gradientTitleBar1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(577, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "X";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // SelectMessage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(603, 298);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gradientTitleBar1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SelectMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "a:control";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gradientTitleBar1.ResumeLayout(false);
            this.gradientTitleBar1.PerformLayout();
            this.ResumeLayout(false);
        }

        public delegate void delYesNoMessage(string sText);

        /// <summary>
        /// ToString returns Text, so the list box shows Text for each item.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public object Tag { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
