/*
 * Wraps a FlexButton in a user control that offers one language choice inside a FlowLayoutPanel.
 * Setting ButtonImage copies the caption and image into the button, which InitializeComponent must
 * already have created. An accepted click shows a wait message in some modes and raises
 * OnUserPressedLangId with LangId and the parent panel. In edit mode it also clears the selection
 * on every second accepted click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ac.aControl.UserControls
{
    public class LanguageButton : UserControl
    {
        /// <summary>
        /// This is a public field, so callers can reach or replace the inner button directly, and
        /// the forwarding properties below act on whichever instance it holds.
        /// </summary>
        public TorviNor.Buttons.FlexButton Button;

        private IContainer components = null;

        public LanguageButton()
        {
            Language = "";
            LangId = "en";
            InitializeComponent();
        }

        public LanguageButton(string language, Image image)
        {
            Language = "";
            InitializeComponent();
            Language = language;
            LangId = "en";
            // Assigning through the property runs SetInfo, which applies the caption and image.
            // LangId stays "en" until a caller changes it.
            ButtonImage = image;
        }

        public bool IsInEditMode { get; set; }

        private Image _buttonImage;

        public Image ButtonImage
        {
            get => _buttonImage;

            set
            {
                _buttonImage = value;
                SetInfo();
            }
        }

        private int _clickCount;

        public bool IsSelected
        {
            get => Button.IsSelected;

            set => Button.IsSelected = value;
        }

        public bool IsSelectable
        {
            get => Button.IsSelectable;

            set => Button.IsSelectable = value;
        }

        public bool ImageAboveText
        {
            get => Button.ImageAboveText;

            set => Button.ImageAboveText = value;
        }

        public string Language { get; set; }

        public string LangId { get; set; }

        public delegate void DelegateOnUserPressed();

        public delegate void DelegateOnUserPressedLangId(string langId, FlowLayoutPanel panel);

        public event DelegateOnUserPressedLangId OnUserPressedLangId;

        private void SetInfo()
        {
            if (Language != "") Button.ControlText = Language;
            if (ButtonImage != null) Button.ButtonImage = ButtonImage;
        }

        private void cmdButton_Click(object sender, EventArgs e)
        {
            // Unlike ExternalProgramButton, a rejected password returns without clearing the
            // selection.
            if (!Password.CheckPassword(Button)) return;
            Cursor.Current = Cursors.WaitCursor;
            var oWait = new MessageBoxes.WaitMessage(NGResources.NGResource.StrPleaseWait, false, null);
            // The message is shown only when Program.IVIEWMode is non-empty. Refresh and DoEvents
            // let it paint before the handler runs on this same thread.
            if (Program.IVIEWMode.Length > 0) oWait.Show();
            oWait.Refresh();
            Application.DoEvents();
            if (OnUserPressedLangId != null)
                OnUserPressedLangId(LangId, (FlowLayoutPanel) Parent);

            if (IsInEditMode)
            {
                _clickCount++;
                if (_clickCount >= 2)
                {
                    if (Button.IsSelected) Button.IsSelected = false;
                    _clickCount = 0;
                }
            }

            oWait.Close();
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
            var resources = new ComponentResourceManager(typeof(LanguageButton));
            this.Button = new TorviNor.Buttons.FlexButton();
            this.SuspendLayout();
            // 
            // Button
            // 
            resources.ApplyResources(this.Button, "Button");
            this.Button.BackColor = Color.Transparent;
            this.Button.ButtonImage = null;
            this.Button.ControlText = "Language";
            this.Button.CanGetFocus = true;
            this.Button.CenterText = true;
            this.Button.Color = SystemColors.ActiveCaption;
            this.Button.Color_Border = SystemColors.ControlDarkDark;
            this.Button.Color_Disabled = SystemColors.InactiveCaption;
            this.Button.Color_Glow = SystemColors.InactiveCaption;
            this.Button.Color_Hover = SystemColors.Highlight;
            this.Button.Color_Selected = Color.FromArgb(255, 171, 63);
            this.Button.Color_Selected_Border = Color.Yellow;
            this.Button.Color_Selected_Glow = Color.Yellow;
            this.Button.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            this.Button.CornerRadius = Program.CornerRadius;
            this.Button.DriverAssignmentKeys = null;
            this.Button.FlatAppearance.BorderColor = Color.White;
            this.Button.FlatAppearance.MouseDownBackColor = Color.White;
            this.Button.FlatAppearance.MouseOverBackColor = Color.White;
            this.Button.ForeColor = SystemColors.ActiveCaptionText;
            this.Button.GradientPosition = 0.4f;
            this.Button.ImageAboveText = true;
            this.Button.IsAutoSizing = false;
            this.Button.IsSelectable = true;
            this.Button.IsSelected = false;
            this.Button.LoggingEnabled = true;
            this.Button.MirrorImage = false;
            this.Button.Name = "Button";
            this.Button.Password_Category = "";
            this.Button.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.Button.Password_Name = "";
            this.Button.PrinterGroup_Category = null;
            this.Button.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.Button.PrinterGroup_Name = null;
            this.Button.SupportedPrinter = null;
            this.Button.SuppressSelect = false;
            this.Button.TextColor = Color.FromArgb(32, 77, 137);
            this.Button.TextCorrection = 0;
            this.Button.UpdateEnabled = true;
            this.Button.UseMouseOver = false;
            this.Button.UseVisualStyleBackColor = false;
            this.Button.VersionKey = null;
            this.Button.Click += new EventHandler(this.cmdButton_Click);
            // 
            // LanguageButton
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.Button);
            this.DoubleBuffered = true;
            this.Name = "LanguageButton";
            this.ResumeLayout(false);
        }
    }
}
