/*
 * Lets the user edit a printer's name. Each constructor fills the text box from a controller's
 * printer, from a passed name, or from a generic printer text, and the two with parameters then
 * swap the designer captions for resource texts. OK copies the box text into NewName and closes
 * with DialogResult.OK. Cancel closes with Cancel, leaving NewName empty. The on-screen keyboard
 * is shown only when Program.Touch is set.
 */
namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ChangePrinterName : frmMDIChild
    {
        private FormController controller;
        private IContainer components = null;
        private TorviNor.Buttons.FlexButton cmdCancel;
        internal TorviNor.Buttons.FlexButton cmdOK;
        private Label label3;
        private TextBox txtName;
        private TorviNor.Buttons.FlexButton titleButton;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private GroupBox groupBox1;

        /// <summary>
        /// This constructor skips SetTranslation, so the texts set in InitializeComponent stay.
        /// </summary>
        public ChangePrinterName()
        {
            // NewName stays empty unless OK is pressed, so callers should check DialogResult
            // before reading it.
            this.NewName = string.Empty;
            this.InitializeComponent();
        }

        public ChangePrinterName(FormController controller)
        {
            this.NewName = string.Empty;
            this.InitializeComponent();
            // Without a controller the box is prefilled with the generic printer text instead of a
            // printer's current name.
            if (controller != null)
            {
                this.controller = controller;
                this.txtName.Text = controller.Printer.PrinterName;
            }
            else
            {
                this.txtName.Text = ac.aControl.NGResources.NGResource.StrPrinter;
            }
            // Runs after InitializeComponent so the resource texts replace the designer captions.
            this.SetTranslation();
        }

        /// <summary>
        /// Unlike the one-argument constructor, this one never reads controller.Printer, and it
        /// stores the controller only when it is non-null.
        /// </summary>
        public ChangePrinterName(FormController controller, string sPrinterName)
        {
            this.NewName = string.Empty;
            this.InitializeComponent();
            if (controller != null)
            {
                this.controller = controller;
            }
            // The given name is used as is, whether or not a controller is passed.
            this.txtName.Text = sPrinterName;
            this.SetTranslation();
        }

        private void ChangePrinterName_Load(object sender, EventArgs e)
        {
            // Focus is set on Load rather than in the constructor because the controls must be on
            // a loaded form before they can take focus.
            this.txtName.Focus();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // This is also the form's CancelButton, so Esc comes here as well.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            cmdOK.UnSelect();
            // The text is taken unchanged; an empty or unchanged name is still returned with OK.
            this.NewName = this.txtName.Text;
            // cmdOK is the form's AcceptButton, so Enter in the single-line name box also runs
            // this handler.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources loads each control's layout and texts from this form's resource file. The
        /// ControlText strings set here are replaced by SetTranslation when a constructor calls it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ChangePrinterName));
            this.label3 = new Label();
            this.txtName = new TextBox();
            this.groupBox1 = new GroupBox();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.titleButton = new TorviNor.Buttons.FlexButton();
            this.cmdOK = new TorviNor.Buttons.FlexButton();
            this.cmdCancel = new TorviNor.Buttons.FlexButton();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            manager.ApplyResources(this.txtName, "txtName");
            this.txtName.ForeColor = SystemColors.MenuText;
            this.txtName.Name = "txtName";
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.touchKeyboard1);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = SystemColors.Control;
            this.touchKeyboard1.Name = "touchKeyboard1";
            this.touchKeyboard1.Load += new EventHandler(this.touchKeyboard1_Load);
            this.titleButton.BackColor = Color.Transparent;
            this.titleButton.ButtonImage = null;
            this.titleButton.ControlText = "Druckerbezeichnung ändern";
            this.titleButton.CanGetFocus = true;
            this.titleButton.CenterText = true;
            this.titleButton.Color = SystemColors.ActiveCaption;
            this.titleButton.Color_Border = SystemColors.ControlDarkDark;
            this.titleButton.Color_Disabled = SystemColors.InactiveCaption;
            this.titleButton.Color_Glow = SystemColors.InactiveCaption;
            this.titleButton.Color_Hover = SystemColors.ActiveCaption;
            this.titleButton.Color_Selected = SystemColors.ActiveCaption;
            this.titleButton.Color_Selected_Border = Color.Yellow;
            this.titleButton.Color_Selected_Glow = Color.Yellow;
            this.titleButton.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            manager.ApplyResources(this.titleButton, "titleButton");
            this.titleButton.Cursor = Cursors.Hand;
            this.titleButton.DriverAssignmentKeys = null;
            this.titleButton.FlatAppearance.BorderColor = SystemColors.Control;
            this.titleButton.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.titleButton.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.titleButton.ForeColor = SystemColors.ActiveCaptionText;
            this.titleButton.GradientPosition = 0.4f;
            this.titleButton.ImageAboveText = false;
            this.titleButton.IsAutoSizing = false;
            this.titleButton.IsSelectable = false;
            this.titleButton.IsSelected = false;
            this.titleButton.LoggingEnabled = true;
            this.titleButton.MirrorImage = false;
            this.titleButton.Name = "titleButton";
            this.titleButton.Password_Category = null;
            this.titleButton.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.Password_Name = null;
            this.titleButton.PrinterGroup_Category = null;
            this.titleButton.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.titleButton.PrinterGroup_Name = null;
            this.titleButton.SupportedPrinter = null;
            this.titleButton.TextColor = Color.White;
            this.titleButton.TextCorrection = 0;
            this.titleButton.UpdateEnabled = true;
            this.titleButton.UseMouseOver = false;
            this.titleButton.UseVisualStyleBackColor = false;
            this.titleButton.VersionKey = null;
            manager.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = Color.Transparent;
            this.cmdOK.BackImage = ac.aControl.Properties.Resources._001_06;
            this.cmdOK.ButtonImage = ac.aControl.Properties.Resources._001_06;
            this.cmdOK.ControlText = "OK";
            this.cmdOK.CanGetFocus = true;
            this.cmdOK.CenterText = true;
            this.cmdOK.Color = SystemColors.ActiveCaption;
            this.cmdOK.Color_Border = SystemColors.ControlDarkDark;
            this.cmdOK.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdOK.Color_Glow = SystemColors.InactiveCaption;
            this.cmdOK.Color_Hover = SystemColors.Highlight;
            this.cmdOK.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdOK.Color_Selected_Border = Color.Yellow;
            this.cmdOK.Color_Selected_Glow = Color.Yellow;
            this.cmdOK.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdOK.Cursor = Cursors.Hand;
            this.cmdOK.DriverAssignmentKeys = null;
            this.cmdOK.FlatAppearance.BorderColor = SystemColors.Control;
            this.cmdOK.FlatAppearance.CheckedBackColor = SystemColors.Control;
            this.cmdOK.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.cmdOK.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.cmdOK.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdOK.GradientPosition = 0.4f;
            this.cmdOK.ImageAboveText = false;
            this.cmdOK.IsAutoSizing = false;
            this.cmdOK.IsSelectable = true;
            this.cmdOK.IsSelected = false;
            this.cmdOK.LoggingEnabled = true;
            this.cmdOK.MirrorImage = false;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Password_Category = null;
            this.cmdOK.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOK.Password_Name = null;
            this.cmdOK.PrinterGroup_Category = null;
            this.cmdOK.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdOK.PrinterGroup_Name = null;
            this.cmdOK.SupportedPrinter = null;
            this.cmdOK.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdOK.TextCorrection = 0;
            this.cmdOK.UpdateEnabled = true;
            this.cmdOK.UseMouseOver = false;
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.VersionKey = null;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            manager.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = Color.Transparent;
            this.cmdCancel.BackImage = ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ButtonImage = ac.aControl.Properties.Resources._001_05;
            this.cmdCancel.ControlText = "Abbrechen";
            this.cmdCancel.CanGetFocus = true;
            this.cmdCancel.CenterText = true;
            this.cmdCancel.Color = SystemColors.ActiveCaption;
            this.cmdCancel.Color_Border = SystemColors.ControlDarkDark;
            this.cmdCancel.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdCancel.Color_Glow = SystemColors.InactiveCaption;
            this.cmdCancel.Color_Hover = SystemColors.Highlight;
            this.cmdCancel.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdCancel.Color_Selected_Border = Color.Yellow;
            this.cmdCancel.Color_Selected_Glow = Color.Yellow;
            this.cmdCancel.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdCancel.Cursor = Cursors.Hand;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.DriverAssignmentKeys = null;
            this.cmdCancel.FlatAppearance.BorderColor = SystemColors.Control;
            this.cmdCancel.FlatAppearance.CheckedBackColor = SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.cmdCancel.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4f;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = false;
            this.cmdCancel.IsSelectable = true;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdCancel.TextCorrection = 0;
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.VersionKey = null;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            base.AcceptButton = this.cmdOK;
            this.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.cmdCancel;
            manager.ApplyResources(this, "$this");
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.titleButton);
            base.Controls.Add(this.cmdOK);
            base.Controls.Add(this.cmdCancel);
            base.Name = "ChangePrinterName";
            base.Load += new EventHandler(this.ChangePrinterName_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void touchKeyboard1_Load(object sender, EventArgs e)
        {
            // The keyboard is shown only on touch setups and then takes the form's background
            // colour before SetColor.
            if (Program.Touch)
            {
                this.touchKeyboard1.Visible = true;
                this.touchKeyboard1.BackColor = this.BackColor;
                this.touchKeyboard1.SetColor();
            }
            else
            {
                this.touchKeyboard1.Visible = false;
            }
        }

        public FormController CreatedObject { get; set; }

        public string NewName { get; set; }

        /// <summary>
        /// This is public, so it can be called again to refresh the captions. The title and the
        /// label both show the same printer-description text.
        /// </summary>
        public void SetTranslation()
        {
            this.titleButton.ControlText = ac.aControl.NGResources.NGResource.StrPrinterDescription;
            this.label3.Text = ac.aControl.NGResources.NGResource.StrPrinterDescription;
            this.cmdOK.ControlText = ac.aControl.NGResources.NGResource.StrOK;
            this.cmdCancel.ControlText = ac.aControl.NGResources.NGResource.StrCancel;
        }
    }
}
