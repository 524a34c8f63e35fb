/*
 * A dialog for one printer that hosts a global-variables panel read from the default XML file,
 * with OK and Cancel buttons that act in two steps. Load places a GlobalVariablePanel in
 * pnlAssign. OK and Cancel both look at pnlAssign's children to choose what to do. If that panel
 * is hidden, they call GoBack on the GlobalVariableInput found there. Otherwise OK saves and
 * closes with DialogResult.OK, and Cancel just closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using ac;
using ac.aControl.Classes;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGResources;

using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;

using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    public class AssignGlobalVariables : frmMDIChild
    {
        /// <summary>
        /// Set only by the one-argument constructor. SetTranslation reads it for the title, and
        /// Load passes it to the GlobalVariablePanel.
        /// </summary>
        private readonly Printer _printer;

        /// <summary>
        /// Null until Load builds the panel. OK saves through it only when it is not null.
        /// </summary>
        private GlobalVariablePanel _globalVariablePanel;

        internal FlexButton cmdOK;
        private FlexButton titleButton;
        internal FlexButton cmdCancel;
        private Panel pnlAssign;

        private IContainer components = null;

        /// <summary>
        /// SetTranslation is not called here because it reads _printer, which this constructor
        /// leaves null.
        /// </summary>
        public AssignGlobalVariables()
        {
            InitializeComponent();
        }

        public AssignGlobalVariables(Printer Printer)
        {
            // InitializeComponent must run before SetTranslation, because SetTranslation writes to
            // buttons that are null until InitializeComponent creates them.
            InitializeComponent();
            this._printer = Printer;

            SetTranslation();
        }

        public void SetTranslation()
        {
            this.titleButton.ControlText = this._printer.PrinterName + ": " + NGResource.StrAssignGlobalVariables;
            this.cmdCancel.ControlText = NGResource.StrCancel;
            this.cmdOK.ControlText = NGResource.StrOK;
        }

        /// <summary>
        /// The panel is only built when the feature is on and the file exists. Otherwise pnlAssign
        /// stays empty and _globalVariablePanel stays null.
        /// </summary>
        private void AssignGlobalVariables_Load(object sender, EventArgs e)
        {
            if (Program.GlobalVariables &&
                System.IO.File.Exists(Program.DefaultGlobalVariablesXml))
            {
                _globalVariablePanel = new GlobalVariablePanel(Program.DefaultGlobalVariablesXml, this._printer);
                _globalVariablePanel.Dock = DockStyle.Fill;
                this.pnlAssign.Controls.Add(_globalVariablePanel);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Starting at false means that when pnlAssign holds no GlobalVariablePanel, OK takes
            // the save-and-close path.
            bool showAssignPanel = false;

            // A hidden GlobalVariablePanel means an input view is open, so OK steps back from it
            // instead of saving. With no panel at all, the dialog closes with OK and nothing is
            // saved. GetType() matches the exact type only, not subclasses.
            foreach (Control control in this.pnlAssign.Controls)
                if (control.GetType() == typeof(GlobalVariablePanel))
                {
                    showAssignPanel = !control.Visible;
                    break;
                }

            if (!showAssignPanel)
            {
                if (_globalVariablePanel != null)
                    _globalVariablePanel.Save();

                this.cmdOK.UnSelect();
                // DialogResult is set before Close so that a caller using ShowDialog receives OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // GoBack(false) is the non-cancelling step back. Cancel passes true.
                ShowGlobalVariablePanel(false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bool showAssignPanel = false;

            // Same check as OK: Cancel leaves the input view first and closes only from the list
            // view.
            foreach (Control control in this.pnlAssign.Controls)
                if (control.GetType() == typeof(GlobalVariablePanel))
                {
                    showAssignPanel = !control.Visible;
                    break;
                }

            // Save is not called on this path, so edits in the panel are not written.
            if (!showAssignPanel)
                this.Close();
            else
                ShowGlobalVariablePanel(true);
        }

        /// <summary>
        /// Acts on the first GlobalVariableInput found. If there is none, nothing happens.
        /// </summary>
        private void ShowGlobalVariablePanel(bool Cancel)
        {
            foreach (Control control in this.pnlAssign.Controls)
                if (control.GetType() == typeof(GlobalVariableInput))
                {
                    GlobalVariableInput assignLayoutVariablePanel =
                        (GlobalVariableInput)control;

                    assignLayoutVariablePanel.GoBack(Cancel);
                    break;
                }
        }

        /// <summary>
        /// components is never assigned in this class, so in practice only base.Dispose does any
        /// work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The texts set here are replaced by SetTranslation when the Printer constructor is used.
        /// Sizes and positions come from ApplyResources. Because AcceptButton is cmdOK, pressing
        /// Enter runs cmdOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssignGlobalVariables));
            this.titleButton = new FlexButton();
            this.cmdOK = new FlexButton();
            this.cmdCancel = new FlexButton();
            this.pnlAssign = new Panel();
            this.SuspendLayout();
            // 
            // titleButton
            // 
            this.titleButton.BackColor = Color.Transparent;
            this.titleButton.ButtonImage = null;
            this.titleButton.ControlText = "Globale Variablen zuordnen";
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
            this.titleButton.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
            resources.ApplyResources(this.titleButton, "titleButton");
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
            this.titleButton.Password_ID = Guid.Empty;
            this.titleButton.Password_Name = null;
            this.titleButton.PrinterGroup_Category = null;
            this.titleButton.PrinterGroup_ID = Guid.Empty;
            this.titleButton.PrinterGroup_Name = null;
            this.titleButton.SupportedPrinter = null;
            this.titleButton.TextColor = Color.White;
            this.titleButton.TextCorrection = 0;
            this.titleButton.UpdateEnabled = true;
            this.titleButton.UseMouseOver = false;
            this.titleButton.UseVisualStyleBackColor = false;
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.BackColor = Color.Transparent;
            this.cmdOK.BackImage = Properties.Resources._001_06;
            this.cmdOK.ButtonImage = Properties.Resources._001_06;
            this.cmdOK.ControlText = "OK";
            this.cmdOK.CanGetFocus = true;
            this.cmdOK.CenterText = true;
            this.cmdOK.Color = SystemColors.ActiveCaption;
            this.cmdOK.Color_Border = SystemColors.ControlDarkDark;
            this.cmdOK.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdOK.Color_Glow = SystemColors.InactiveCaption;
            this.cmdOK.Color_Hover = SystemColors.Highlight;
            this.cmdOK.Color_Selected = Color.FromArgb(255, 171, 63);
            this.cmdOK.Color_Selected_Border = Color.Yellow;
            this.cmdOK.Color_Selected_Glow = Color.Yellow;
            this.cmdOK.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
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
            this.cmdOK.IsSelectable = false;
            this.cmdOK.IsSelected = false;
            this.cmdOK.LoggingEnabled = true;
            this.cmdOK.MirrorImage = false;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Password_Category = null;
            this.cmdOK.Password_ID = Guid.Empty;
            this.cmdOK.Password_Name = null;
            this.cmdOK.PrinterGroup_Category = null;
            this.cmdOK.PrinterGroup_ID = Guid.Empty;
            this.cmdOK.PrinterGroup_Name = null;
            this.cmdOK.SupportedPrinter = null;
            this.cmdOK.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdOK.TextCorrection = 0;
            this.cmdOK.UpdateEnabled = true;
            this.cmdOK.UseMouseOver = false;
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackColor = Color.Transparent;
            this.cmdCancel.BackImage = Properties.Resources._001_05;
            this.cmdCancel.ButtonImage = Properties.Resources._001_05;
            this.cmdCancel.ControlText = "Cancel";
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
            this.cmdCancel.Cursor = Cursors.Hand;
            this.cmdCancel.DriverAssignmentKeys = null;
            this.cmdCancel.FlatAppearance.BorderColor = SystemColors.Control;
            this.cmdCancel.FlatAppearance.CheckedBackColor = SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseDownBackColor = SystemColors.Control;
            this.cmdCancel.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            this.cmdCancel.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdCancel.GradientPosition = 0.4f;
            this.cmdCancel.ImageAboveText = false;
            this.cmdCancel.IsAutoSizing = false;
            this.cmdCancel.IsSelectable = false;
            this.cmdCancel.IsSelected = false;
            this.cmdCancel.LoggingEnabled = true;
            this.cmdCancel.MirrorImage = false;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Password_Category = null;
            this.cmdCancel.Password_ID = Guid.Empty;
            this.cmdCancel.Password_Name = null;
            this.cmdCancel.PrinterGroup_Category = null;
            this.cmdCancel.PrinterGroup_ID = Guid.Empty;
            this.cmdCancel.PrinterGroup_Name = null;
            this.cmdCancel.SupportedPrinter = null;
            this.cmdCancel.TextColor = Color.FromArgb(32, 77, 137);
            this.cmdCancel.TextCorrection = 0;
            this.cmdCancel.UpdateEnabled = true;
            this.cmdCancel.UseMouseOver = false;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // pnlAssign
            // 
            resources.ApplyResources(this.pnlAssign, "pnlAssign");
            this.pnlAssign.Name = "pnlAssign";
            // 
            // AssignGlobalVariables
            // 
            this.AcceptButton = this.cmdOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlAssign);
            this.Controls.Add(this.titleButton);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Name = "AssignGlobalVariables";
            this.Load += new EventHandler(this.AssignGlobalVariables_Load);
            this.ResumeLayout(false);
        }
    }
}
