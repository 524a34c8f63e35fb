/*
 * Wraps one FlexButton in a user control and records which printer, printer group or group-info
 * value it represents, both in a typed property and in the button's Tag. Each typed constructor
 * calls InitializeComponent before touching Button, because Button is only created there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ac.Controls;
using LorveNex.Common;

namespace ac.aControl.NGForms.Panels.ParameterForms.FormatEditor.SubPanels
{
    /// <summary>
    /// Wraps a single FlexButton that stands for one printer, printer group, or group info. Only
    /// the property matching the constructor used is set; the others keep their defaults.
    /// </summary>
    public class GroupAssignmentPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With this constructor, Button.Tag stays unset.
        /// </summary>
        public GroupAssignmentPanel()
        {
            InitializeComponent();
        }

        public GroupAssignmentPanel(PrinterGroup.strucPrinter strucPrinter)
        {
            // If Button.Tag were set before this call, Button would still be null and the
            // constructor would throw.
            InitializeComponent();

            this.strucPrinter = strucPrinter;
            // The Tag holds the same value, so code that has only the button can tell what it
            // stands for.
            Button.Tag = strucPrinter;
        }

        public GroupAssignmentPanel(PrinterGroup.strucPrinterGroup strucPrinterGroup)
        {
            InitializeComponent();

            this.strucPrinterGroup = strucPrinterGroup;
            Button.Tag = strucPrinterGroup;
        }

        public GroupAssignmentPanel(strucPrinterGroupInfo strucPrinterGroupInfo)
        {
            InitializeComponent();

            this.strucPrinterGroupInfo = strucPrinterGroupInfo;
            Button.Tag = strucPrinterGroupInfo;
        }


        public PrinterGroup.strucPrinter strucPrinter { get; set; }

        public PrinterGroup.strucPrinterGroup strucPrinterGroup { get; set; }

        private strucPrinterGroupInfo m_strucPrinterGroupInfo;

        public strucPrinterGroupInfo strucPrinterGroupInfo
        {
            get { return m_strucPrinterGroupInfo; }
            set
            {
                try
                {
                    m_strucPrinterGroupInfo = value;
                }
                catch (Exception ex) 
                {
                    Logger.Log(ex, "", this);
                }
            }
        }


        /// <summary>
        /// Replacing Button after construction does not move the old Tag, and does not add the new
        /// button to Controls, since Controls.Add only runs in InitializeComponent.
        /// </summary>
        public TorviNor.Buttons.FlexButton Button { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Button sits at (3,3) with size 162x44 inside a 177x50 panel. Because it is anchored on
        /// all four sides, those margins are kept when the panel is resized.
        /// </summary>
        private void InitializeComponent()
        {
            Button = new TorviNor.Buttons.FlexButton();
            SuspendLayout();
            // 
            // Button
            // 
            Button.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button.AutoSize = true;
            Button.BackColor = System.Drawing.Color.Transparent;
            Button.ButtonImage = null;
            Button.ControlText = null;
            Button.CanGetFocus = true;
            Button.CenterText = true;
            Button.Color = SystemColors.ActiveCaption;
            Button.Color_Border = SystemColors.ControlDarkDark;
            Button.Color_Disabled = SystemColors.InactiveCaption;
            Button.Color_Glow = SystemColors.InactiveCaption;
            Button.Color_Hover = SystemColors.Highlight;
            Button.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
            Button.Color_Selected_Border = System.Drawing.Color.Yellow;
            Button.Color_Selected_Glow = System.Drawing.Color.Yellow;
            Button.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
            Button.ControlText = "";
            Button.Cursor = Cursors.Hand;
            Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Button.FlatStyle = FlatStyle.Flat;
            Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Button.ForeColor = SystemColors.ActiveCaptionText;
            Button.GradientPosition = 0.4F;
            Button.ImageAboveText = false;
            Button.ImeMode = ImeMode.NoControl;
            Button.IsAutoSizing = true;
            Button.IsSelectable = true;
            Button.IsSelected = false;
            Button.Location = new Point(3, 3);
            Button.LoggingEnabled = true;
            Button.MirrorImage = false;
            Button.Name = "Button";
            Button.Password_Category = null;
            Button.Password_Name = null;
            Button.Size = new Size(162, 44);
            Button.SupportedPrinter = null;
            Button.TabIndex = 33;
            Button.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
            Button.TextCorrection = 0;
            Button.UpdateEnabled = true;
            Button.UseMouseOver = false;
            Button.UseVisualStyleBackColor = false;
            // 
            // GroupAssignmentPanel
            // 
            BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            Controls.Add(Button);
            Name = "GroupAssignmentPanel";
            Size = new Size(177, 50);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
