/*
 * Lets the operator enter a new value for a printer variable and, in edit mode, also its name,
 * then returns the result to the owning VariablePanelGlobal. The parent builds the control with
 * itself as owner, calls ShowDialog to load a variable, and gets the outcome through
 * HideGlobalVariableInput. Cancelling passes null as the value. The on-screen keyboard is shown
 * only when Program.Touch is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.NGResources;
using ac.NGLibrary;
using TorviNor.Buttons;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels
{
    internal class VariablePanelGlobalInput : UserControl
    {
        /// <summary>
        /// Receives the result in GoBack; it is assigned only by the constructor that takes a
        /// parent.
        /// </summary>
        private readonly VariablePanelGlobal parent;

        private bool _editmode = false;
        /// <summary>
        /// Variable loaded by ShowDialog; GoBack reads its Name on cancel, so ShowDialog has to run
        /// before either button can finish the dialog.
        /// </summary>
        private PrinterVariable ovar;

        private Panel counterGroup;
        private Label labInputNewValue;
        private TextBox txtInput;
        private TouchKeyboard touchKeyboard1;
        private Label lblName;
        private TextBox txtName;
        internal FlexButton cmdContinue;
        internal FlexButton btnCancel;

        /// <summary>
        /// Builds the controls only, without an owner, keyboard visibility, keyboard colours or
        /// translated texts.
        /// </summary>
        public VariablePanelGlobalInput()
        {
            InitializeComponent();
        }

        public VariablePanelGlobalInput(VariablePanelGlobal parent)
        {
            InitializeComponent();

            touchKeyboard1.Visible = Program.Touch;
            // InitializeComponent leaves the keyboard transparent, so it copies the panel colour
            // here before SetColor runs.
            touchKeyboard1.BackColor = BackColor;
            touchKeyboard1.SetColor();

            this.parent = parent;
            SetTranslation();
        }

        public void SetTranslation()
        {
            labInputNewValue.Text = NGResource.StrInputNewValue;
            cmdContinue.ControlText = NGResource.StrContinue;
            btnCancel.ControlText = NGResource.StrCancel;
        }

        private void TxtStartClick(object sender, EventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox != null) textBox.SelectAll();
        }

        private void TxtInputClick(object sender, EventArgs e)
        {
            txtInput.SelectAll();
        }

        /// <summary>
        /// Fills the fields for one variable; despite the name it does not block or show anything
        /// itself.
        /// </summary>
        public void ShowDialog(PrinterVariable variable, bool bEditMode)
        {
            ovar = variable;

            txtInput.Text = variable.Value;

            // The default is written back to the variable itself, so a MaxLength of 0 becomes 255
            // both there and in txtInput.
            if (variable.MaxLength == 0) variable.MaxLength = 255;
            _editmode = bEditMode;
            if (_editmode)
            {
                txtName.Text = variable.Name;
                txtName.Visible = true;
            }

            lblName.Text = variable.Prompt;
            // An empty prompt falls back to the variable name, except names starting with "_rpl_".
            // For example, Prompt "" and Name "_rpl_x" leave the label empty.
            if (lblName.Text == "") if (!variable.Name.StartsWith("_rpl_")) lblName.Text = variable.Name;


            txtInput.MaxLength = variable.MaxLength;
        }

        /// <summary>
        /// Load is raised before the control is first shown, so the focus choice depends on the
        /// txtName visibility that ShowDialog set beforehand. Edit mode starts in the name box.
        /// </summary>
        private void VariableInputLoad(object sender, EventArgs e)
        {
            if (txtName.Visible)
            {
                txtName.Focus();
                txtName.SelectAll();
            }
            else
            {
                txtInput.Focus();
                txtInput.SelectAll();
            }
        }

        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter works like OK; the Click handler ignores its EventArgs, so null is passed.
            if (e.KeyCode == Keys.Return) cmdContinue_Click(this, null);
        }

        private void cmdContinue_Click(object sender, EventArgs e)
        {
            GoBack(false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GoBack(true);
        }

        /// <summary>
        /// On cancel the value is null and the name is the variable's original one. Otherwise both
        /// come from the text boxes.
        /// </summary>
        internal void GoBack(bool Cancel)
        {
            if (Cancel)
                parent.HideGlobalVariableInput(this, null, ovar.Name);
            else
                parent.HideGlobalVariableInput(this, txtInput.Text, txtName.Text);
        }

        /// <summary>
        /// Shared look for both footer buttons; only image, text, location and name differ, and
        /// both get TabIndex 2.
        /// </summary>
        private static void SetupFlexButton(FlexButton button, Image image, string text, Point location, string name)
        {
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.BackColor = Color.Transparent;
            button.BackImage = image;
            button.ButtonImage = image;
            button.ControlText = text;
            button.CanGetFocus = true;
            button.CenterText = true;
            button.Color = SystemColors.ActiveCaption;
            button.Color_Border = SystemColors.Control;
            button.Color_Disabled = SystemColors.InactiveCaption;
            button.Color_Glow = SystemColors.InactiveCaption;
            button.Color_Hover = SystemColors.Highlight;
            button.Color_Selected = Color.FromArgb(255, 171, 63);
            button.Color_Selected_Border = Color.Yellow;
            button.Color_Selected_Glow = Color.Yellow;
            button.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            button.Cursor = Cursors.Hand;
            button.DriverAssignmentKeys = null;
            button.FlatAppearance.BorderColor = SystemColors.Control;
            button.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            button.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            button.ForeColor = SystemColors.ActiveCaptionText;
            button.GradientPosition = 0.4f;
            button.ImageAboveText = false;
            button.IsAutoSizing = false;
            button.IsSelectable = false;
            button.IsSelected = false;
            button.Location = location;
            button.LoggingEnabled = true;
            button.MirrorImage = false;
            button.Name = name;
            button.Password_Category = null;
            button.Password_ID = Guid.Empty;
            button.Password_Name = null;
            button.PrinterGroup_Category = null;
            button.PrinterGroup_ID = Guid.Empty;
            button.PrinterGroup_Name = null;
            button.Size = new Size(149, 40);
            button.SupportedPrinter = null;
            button.TabIndex = 2;
            button.Text = text;
            button.TextColor = Color.FromArgb(32, 77, 137);
            button.TextCorrection = 0;
            button.UpdateEnabled = true;
            button.UseMouseOver = false;
            button.UseVisualStyleBackColor = false;
            button.VersionKey = null;
        }

        /// <summary>
        /// The button and label texts set here are replaced by SetTranslation when the owner-taking
        /// constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            counterGroup = new Panel();
            btnCancel = new FlexButton();
            cmdContinue = new FlexButton();
            txtName = new TextBox();
            lblName = new Label();
            touchKeyboard1 = new TouchKeyboard();
            txtInput = new TextBox();
            labInputNewValue = new Label();
            counterGroup.SuspendLayout();
            SuspendLayout();

            // counterGroup
            counterGroup.BackColor = SystemColors.Control;
            counterGroup.Controls.Add(btnCancel);
            counterGroup.Controls.Add(cmdContinue);
            counterGroup.Controls.Add(txtName);
            counterGroup.Controls.Add(lblName);
            counterGroup.Controls.Add(touchKeyboard1);
            counterGroup.Controls.Add(txtInput);
            counterGroup.Controls.Add(labInputNewValue);
            counterGroup.Dock = DockStyle.Fill;
            counterGroup.Location = new Point(0, 0);
            counterGroup.Name = "counterGroup";
            counterGroup.Size = new Size(609, 401);
            counterGroup.TabIndex = 0;

            // btnCancel
            SetupFlexButton(btnCancel, Properties.Resources._001_05, "Abbrechen", new Point(442, 346), "btnCancel");
            btnCancel.Click += btnCancel_Click;

            // cmdContinue
            SetupFlexButton(cmdContinue, Properties.Resources._001_06, "OK", new Point(287, 346), "cmdContinue");
            cmdContinue.Click += cmdContinue_Click;

            // txtName
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtName.ForeColor = SystemColors.MenuText;
            txtName.Location = new Point(14, 36);
            txtName.Name = "txtName";
            txtName.Size = new Size(580, 29);
            txtName.TabIndex = 16;
            txtName.Visible = false;

            // lblName
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblName.ForeColor = SystemColors.ControlText;
            lblName.Location = new Point(10, 9);
            lblName.Name = "lblName";
            lblName.Size = new Size(65, 24);
            lblName.TabIndex = 13;
            lblName.Text = "Name";

            // touchKeyboard1
            touchKeyboard1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            touchKeyboard1.BackColor = Color.Transparent;
            touchKeyboard1.Location = new Point(14, 145);
            touchKeyboard1.Name = "touchKeyboard1";
            touchKeyboard1.Size = new Size(576, 195);
            touchKeyboard1.TabIndex = 3;

            // txtInput
            txtInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtInput.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtInput.ForeColor = SystemColors.MenuText;
            txtInput.Location = new Point(14, 106);
            txtInput.Name = "txtInput";
            txtInput.Size = new Size(580, 29);
            txtInput.TabIndex = 15;
            txtInput.Click += TxtInputClick;
            txtInput.KeyDown += txtInput_KeyDown;

            // labInputNewValue
            labInputNewValue.AutoSize = true;
            labInputNewValue.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labInputNewValue.ForeColor = SystemColors.ControlText;
            labInputNewValue.Location = new Point(10, 79);
            labInputNewValue.Name = "labInputNewValue";
            labInputNewValue.Size = new Size(204, 24);
            labInputNewValue.TabIndex = 14;
            labInputNewValue.Text = "Eingabe neuer Wert:";

            // VariablePanelGlobalInput
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(160, 160, 160);
            Controls.Add(counterGroup);
            MinimumSize = new Size(609, 401);
            Name = "VariablePanelGlobalInput";
            Size = new Size(609, 401);
            Load += VariableInputLoad;
            counterGroup.ResumeLayout(false);
            counterGroup.PerformLayout();
            ResumeLayout(false);
        }
    }
}
