/*
 * Wraps a single FlexButton in a user control that stands for one external program or one language
 * choice. The constructors and the ButtonImage setter copy the caption and image into the inner
 * button through SetInfo, so InitializeComponent must already have created that button. A click
 * first has to pass a password check. It then raises OnUserPressed with the held ExtProgram and
 * OnUserPressedLangID with LangID, and in edit mode it clears the selection on every second
 * accepted click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.Classes.ObjectClasses;

namespace ac.aControl.UserControls
{
    public class ExternalProgramButton : UserControl
    {
        private TorviNor.Buttons.FlexButton cmdButton;

        private IContainer components = null;

        public ExternalProgramButton()
        {
            Language = "";
            LangID = "en";
            InitializeComponent();
        }

        public ExternalProgramButton(ExtProgram extProgram)
        {
            InitializeComponent();
            ExtProgram = extProgram;
            Language = "";
            LangID = "en";
            SetInfo();
        }

        public ExternalProgramButton(ExtProgram extProgram, Image oImage)
        {
            InitializeComponent();
            ExtProgram = extProgram;
            // The field is set directly rather than through ButtonImage, so SetInfo runs only
            // once, after ExtProgram is already in place.
            mvarButtonImage = oImage;
            Language = "";
            LangID = "en";
            SetInfo();
        }

        public ExternalProgramButton(string sLanguage, Image oImage)
        {
            LangID = "en";
            Language = "";
            InitializeComponent();
            Language = sLanguage;
            mvarButtonImage = oImage;
            SetInfo();
        }

        public ExtProgram ExtProgram { get; set; }

        public bool IsInEditMode { get; set; }
        private int iClickCount;

        private Image mvarButtonImage;

        public Image ButtonImage
        {
            get => mvarButtonImage;

            set
            {
                mvarButtonImage = value;
                SetInfo();
            }
        }

        public bool IsSelected
        {
            get => cmdButton.IsSelected;

            set => cmdButton.IsSelected = value;
        }

        public bool IsSelectable
        {
            get => cmdButton.IsSelectable;

            set => cmdButton.IsSelectable = value;
        }

        public bool ImageAboveText
        {
            get => cmdButton.ImageAboveText;

            set => cmdButton.ImageAboveText = value;
        }

        public string Language { get; set; }

        public string LangID { get; set; }

        public TorviNor.Buttons.FlexButton Button
        {
            get => cmdButton;
            set => cmdButton = value;
        }

        public event DelegateOnUserPressed OnUserPressed;

        public event DelegateOnUserPressedLangID OnUserPressedLangID;

        private void RaiseOnUserPressed()
        {
            // ExtProgram is null when the control was built from a language, and the handler
            // receives that null.
            if (OnUserPressed != null) OnUserPressed(ExtProgram);
        }

        private void RaiseOnUserPressedLangID()
        {
            if (OnUserPressedLangID != null) OnUserPressedLangID(LangID);
        }

        public delegate void DelegateOnUserPressed(ExtProgram oExtPro);

        public delegate void DelegateOnUserPressedLangID(string sLangID);

        /// <summary>
        /// Later assignments win. With ProgName "Editor" and Language "Deutsch" the caption becomes
        /// "Deutsch", with an empty Language it stays "Editor", and with neither the designer text
        /// "Prog" remains. A null image leaves the button's current image untouched.
        /// </summary>
        private void SetInfo()
        {
            if (ExtProgram != null) cmdButton.ControlText = ExtProgram.ProgName;
            if (Language != "") cmdButton.ControlText = Language;
            if (ButtonImage != null) cmdButton.ButtonImage = ButtonImage;
        }

        private void cmdExtProg_Click(object sender, EventArgs e)
        {
            // A rejected password also clears any selection the click may have set, and no event
            // is raised.
            if (!Password.CheckPassword(cmdButton))
            {
                cmdButton.IsSelected = false;
                return;
            }

            RaiseOnUserPressed();
            RaiseOnUserPressedLangID();

            if (IsInEditMode)
            {
                // Only accepted clicks in edit mode are counted. After two of them the button is
                // deselected and the count starts again at 0.
                iClickCount++;
                if (iClickCount >= 2)
                {
                    if (cmdButton.IsSelected) cmdButton.IsSelected = false;
                    iClickCount = 0;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the inner button, applies its localized resources after the colour settings and
        /// wires Click to cmdExtProg_Click, so clicks are handled only once this has run.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ExternalProgramButton));
            this.cmdButton = new TorviNor.Buttons.FlexButton();
            this.SuspendLayout();
            // 
            // cmdButton
            // 
            this.cmdButton.BackColor = Color.Transparent;
            this.cmdButton.ButtonImage = null;
            this.cmdButton.ControlText = "Prog";
            this.cmdButton.CanGetFocus = true;
            this.cmdButton.CenterText = true;
            this.cmdButton.Color = SystemColors.ActiveCaption;
            this.cmdButton.Color_Border = SystemColors.ControlDarkDark;
            this.cmdButton.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdButton.Color_Glow = SystemColors.InactiveCaption;
            this.cmdButton.Color_Hover = SystemColors.Highlight;
            this.cmdButton.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdButton.Color_Selected_Border = Color.Yellow;
            this.cmdButton.Color_Selected_Glow = Color.Yellow;
            this.cmdButton.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.cmdButton, "cmdButton");
            this.cmdButton.FlatAppearance.BorderColor = Color.White;
            this.cmdButton.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdButton.GradientPosition = 0.4f;
            this.cmdButton.ImageAboveText = true;
            this.cmdButton.IsAutoSizing = false;
            this.cmdButton.IsSelectable = true;
            this.cmdButton.IsSelected = false;
            this.cmdButton.LoggingEnabled = true;
            this.cmdButton.MirrorImage = false;
            this.cmdButton.Name = "cmdButton";
            this.cmdButton.Password_Category = "";
            this.cmdButton.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdButton.Password_Name = "";
            this.cmdButton.PrinterGroup_Category = null;
            this.cmdButton.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdButton.PrinterGroup_Name = null;
            this.cmdButton.SupportedPrinter = null;
            this.cmdButton.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdButton.TextCorrection = 0;
            this.cmdButton.UpdateEnabled = true;
            this.cmdButton.UseMouseOver = false;
            this.cmdButton.UseVisualStyleBackColor = false;
            this.cmdButton.Click += new EventHandler(this.cmdExtProg_Click);
            // 
            // ExternalProgramButton
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.cmdButton);
            this.DoubleBuffered = true;
            this.Name = "ExternalProgramButton";
            this.ResumeLayout(false);
        }
    }
}
