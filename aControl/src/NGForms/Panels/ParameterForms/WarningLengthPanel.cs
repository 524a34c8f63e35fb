/*
 * Panel for viewing and changing the printer driver's warning ribbon length. On load it shows the
 * driver's current value. A number pad, visible only in touch mode, types into the text box. Apply
 * or Return checks the entry against 5 to 25, writes it to the driver, logs the change and reads
 * the stored value back.
 */
using System;
using System.Windows.Forms;
using ac.Controls;
using ac.NGLibrary;
using TorviNor.Others;
using TouchKeyboard=TorviNor.Others.TouchKeyboard;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class WarningLengthPanel : SubPanel
    {
        private Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private MaskedTextBox txtWarningRibbonLength;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        public WarningLengthPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor scales the controls and loads translated texts; the parameterless
        /// one keeps the designer texts.
        /// </summary>
        public WarningLengthPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();

            ScaleControls(touchNumPad);
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResources.NGResource.StrRibbonWarnLength;
            label1.Text = NGResources.NGResource.StrRibbonWarnLength;
            cmdApply.ControlText = NGResources.NGResource.StrApply;
        }

        private void WarningLengthPanel_Load(object sender, EventArgs e)
        {
            txtWarningRibbonLength.Text = PrinterDriver.WarningRibbonLength;
            txtWarningRibbonLength.Focus();
            txtWarningRibbonLength.SelectAll();

            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
        }

        private void txtWarningLength_Click(object sender, EventArgs e)
        {
            txtWarningRibbonLength.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The box is focused first so that the keys sent next go to it.
            txtWarningRibbonLength.Select();
            TouchKeyboard.SendKeys(output);
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;

            // Holds the driver's current value so that a rejected entry can be replaced with it,
            // padded to two digits.
            string prevValue = PrinterDriver.WarningRibbonLength;
            if (CheckValue(txtWarningRibbonLength.Text, 5, 25))
            {
                string prev = PrinterDriver.WarningRibbonLength;
                PrinterDriver.WarningRibbonLength = txtWarningRibbonLength.Text;

                // Reads the value back from the driver. Both sides are padded to two digits before
                // comparing, so "7" and "07" count as equal. A mismatch shows an error and puts
                // the stored value in the box.
                prevValue = PrinterDriver.WarningRibbonLength;
                ac.Controls.LogManager.GetInstance().AppendLogEntry("WarningRibbonLength " + prev + " -> " + prevValue, "AppLog", FormController.Printer.PrinterName, true);
                if (txtWarningRibbonLength.Text.PadLeft(2, '0') != prevValue.PadLeft(2, '0'))
                {
                    ac.aControl.MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorParameter);
                    txtWarningRibbonLength.Text = prevValue.PadLeft(2, '0');
                }
                else
                    ShowMsgValueAssumed();
            }
            else
                txtWarningRibbonLength.Text = prevValue.PadLeft(2, '0');

            txtWarningRibbonLength.Mask = "";

            txtWarningRibbonLength.Focus();
            txtWarningRibbonLength.SelectAll();

            cmdApply.Enabled = true;
        }

        private void txtWarningLength_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs Apply with null arguments, which cmdApply_Click never reads.
            if (e.KeyCode == Keys.Return)
                cmdApply_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningLengthPanel));
            label1 = new Label();
            touchNumPad = new TorviNor.Buttons.TouchNumPad();
            cmdApply = new TorviNor.Buttons.FlexButton();
            txtWarningRibbonLength = new MaskedTextBox();
            label2 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label1.Name = "label1";
            // 
            // touchNumPad
            // 
            resources.ApplyResources(touchNumPad, "touchNumPad");
            touchNumPad.BackColor = System.Drawing.Color.Transparent;
            touchNumPad.Name = "touchNumPad";
            touchNumPad.ShowDot = false;
            touchNumPad.ShowMinus = false;
            touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(touchNumPad_OnTouchPadEnter);
            // 
            // cmdApply
            // 
            resources.ApplyResources(cmdApply, "cmdApply");
            cmdApply.BackColor = System.Drawing.Color.Transparent;
            cmdApply.BackImage = ac.aControl.Properties.Resources._001_06;
            cmdApply.ButtonImage = ac.aControl.Properties.Resources._001_06;
            cmdApply.ButtonText = "Übernehmen";
            cmdApply.CanGetFocus = true;
            cmdApply.CenterText = true;
            cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            cmdApply.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            cmdApply.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            cmdApply.CornerRadius = 12;
            cmdApply.Cursor = Cursors.Hand;
            cmdApply.DriverAssignmentKeys = null;
            cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            cmdApply.GradientPosition = 0.4F;
            cmdApply.ImageAboveText = false;
            cmdApply.IsAutoSizing = false;
            cmdApply.IsSelectable = false;
            cmdApply.IsSelected = false;
            cmdApply.LoggingEnabled = true;
            cmdApply.MirrorImage = false;
            cmdApply.Name = "cmdApply";
            cmdApply.Password_Category = null;
            cmdApply.Password_ID = Guid.Empty;
            cmdApply.Password_Name = null;
            cmdApply.PrinterGroup_Category = null;
            cmdApply.PrinterGroup_ID = Guid.Empty;
            cmdApply.PrinterGroup_Name = null;
            cmdApply.SupportedPrinter = null;
            cmdApply.SuppressSelect = false;
            cmdApply.SuppressUpdate = false;
            cmdApply.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            cmdApply.TextCorrection = 0;
            cmdApply.UpdateEnabled = true;
            cmdApply.UseMouseOver = true;
            cmdApply.UseVisualStyleBackColor = false;
            cmdApply.VersionKey = null;
            cmdApply.ViewMode = ac.Controls.ViewMode.Normal;
            cmdApply.Click += new EventHandler(cmdApply_Click);
            // 
            // txtWarningRibbonLength
            // 
            resources.ApplyResources(txtWarningRibbonLength, "txtWarningRibbonLength");
            txtWarningRibbonLength.ForeColor = System.Drawing.SystemColors.MenuText;
            txtWarningRibbonLength.Name = "txtWarningRibbonLength";
            txtWarningRibbonLength.Click += new EventHandler(txtWarningLength_Click);
            txtWarningRibbonLength.KeyDown += new KeyEventHandler(txtWarningLength_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label2.Name = "label2";
            // 
            // WarningLengthPanel
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Controls.Add(label2);
            Controls.Add(txtWarningRibbonLength);
            Controls.Add(label1);
            Controls.Add(touchNumPad);
            Controls.Add(cmdApply);
            MinimumSize = new System.Drawing.Size(594, 552);
            Name = "WarningLengthPanel";
            PanelTitle = "Farbbandvorwarnung";
            Load += new EventHandler(WarningLengthPanel_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
