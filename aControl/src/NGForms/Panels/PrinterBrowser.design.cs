/*
 * Designer half of the panel: declares its eight controls, builds and styles them, wires each
 * button's Click to a handler in the other half, and frees the component container on dispose.
 */
namespace ac.aControl.NGForms.Panels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using ac.aControl.Properties;
    using TorviNor.Buttons;
    using ac;


    internal partial class PrinterBrowser
    {
        private ListBox lstFormats;
        private FlexButton cmdUp;
        private FlexButton cmdDown;
        private FlexButton btnUpload;
        private Label labCurrentFormat;
        private FlexButton cmdUpSmall;
        private FlexButton cmdDownSmall;
        private FlexButton btnDownload;
		private System.ComponentModel.IContainer components = null;

		#region destructor
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
        #region Windows Forms Designer generated code

        /// <summary>
        /// The panel title set at the end is replaced by SetTranslation whenever the driver
        /// constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrinterBrowser));
            this.lstFormats = new ListBox();
            this.labCurrentFormat = new Label();
            this.cmdDownSmall = new FlexButton();
            this.cmdUpSmall = new FlexButton();
            this.btnUpload = new FlexButton();
            this.cmdDown = new FlexButton();
            this.cmdUp = new FlexButton();
            this.btnDownload = new FlexButton();
            base.SuspendLayout();
            resources.ApplyResources(this.lstFormats, "lstFormats");
            this.lstFormats.BackColor = Color.Gainsboro;
            this.lstFormats.ForeColor = SystemColors.MenuText;
            this.lstFormats.FormattingEnabled = true;
            this.lstFormats.Name = "lstFormats";
            resources.ApplyResources(this.labCurrentFormat, "labCurrentFormat");
            this.labCurrentFormat.ForeColor = SystemColors.ActiveCaptionText;
            this.labCurrentFormat.Name = "labCurrentFormat";
            resources.ApplyResources(this.cmdDownSmall, "cmdDownSmall");
            this.cmdDownSmall.BackColor = Color.Transparent;
            this.cmdDownSmall.BackImage = (Image) Resources.downButton;
            this.cmdDownSmall.ButtonImage = (Image) Resources.downButton;
            this.cmdDownSmall.ControlText = null;
            this.cmdDownSmall.CanGetFocus = true;
            this.cmdDownSmall.CenterText = false;
            this.cmdDownSmall.Color = SystemColors.ActiveCaption;
            this.cmdDownSmall.Color_Border = SystemColors.ControlDarkDark;
            this.cmdDownSmall.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Glow = SystemColors.InactiveCaption;
            this.cmdDownSmall.Color_Hover = SystemColors.Highlight;
            this.cmdDownSmall.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdDownSmall.Color_Selected_Border = Color.Yellow;
            this.cmdDownSmall.Color_Selected_Glow = Color.Yellow;
            this.cmdDownSmall.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdDownSmall.Cursor = Cursors.Hand;
            this.cmdDownSmall.DriverAssignmentKeys = null;
            this.cmdDownSmall.FlatAppearance.BorderColor = Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.CheckedBackColor = Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.MouseDownBackColor = Color.Gainsboro;
            this.cmdDownSmall.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.cmdDownSmall.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdDownSmall.GradientPosition = 0.4f;
            this.cmdDownSmall.ImageAboveText = false;
            this.cmdDownSmall.IsAutoSizing = false;
            this.cmdDownSmall.IsSelectable = false;
            this.cmdDownSmall.IsSelected = false;
            this.cmdDownSmall.LoggingEnabled = true;
            this.cmdDownSmall.MirrorImage = false;
            this.cmdDownSmall.Name = "cmdDownSmall";
            this.cmdDownSmall.Password_Category = null;
            this.cmdDownSmall.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.Password_Name = null;
            this.cmdDownSmall.PrinterGroup_Category = null;
            this.cmdDownSmall.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownSmall.PrinterGroup_Name = null;
            this.cmdDownSmall.SupportedPrinter = null;
            this.cmdDownSmall.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdDownSmall.TextCorrection = 0;
            this.cmdDownSmall.UpdateEnabled = true;
            this.cmdDownSmall.UseMouseOver = false;
            this.cmdDownSmall.UseVisualStyleBackColor = false;
            this.cmdDownSmall.VersionKey = null;
            this.cmdDownSmall.Click += new EventHandler(this.cmdDownSmall_Click);
            resources.ApplyResources(this.cmdUpSmall, "cmdUpSmall");
            this.cmdUpSmall.BackColor = Color.Transparent;
            this.cmdUpSmall.BackImage = (Image) Resources.UpButton;
            this.cmdUpSmall.ButtonImage = (Image) Resources.UpButton;
            this.cmdUpSmall.ControlText = null;
            this.cmdUpSmall.CanGetFocus = true;
            this.cmdUpSmall.CenterText = false;
            this.cmdUpSmall.Color = SystemColors.ActiveCaption;
            this.cmdUpSmall.Color_Border = SystemColors.ControlDarkDark;
            this.cmdUpSmall.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Glow = SystemColors.InactiveCaption;
            this.cmdUpSmall.Color_Hover = SystemColors.Highlight;
            this.cmdUpSmall.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdUpSmall.Color_Selected_Border = Color.Yellow;
            this.cmdUpSmall.Color_Selected_Glow = Color.Yellow;
            this.cmdUpSmall.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdUpSmall.Cursor = Cursors.Hand;
            this.cmdUpSmall.DriverAssignmentKeys = null;
            this.cmdUpSmall.FlatAppearance.BorderColor = Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.CheckedBackColor = Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.MouseDownBackColor = Color.Gainsboro;
            this.cmdUpSmall.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.cmdUpSmall.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdUpSmall.GradientPosition = 0.4f;
            this.cmdUpSmall.ImageAboveText = false;
            this.cmdUpSmall.IsAutoSizing = false;
            this.cmdUpSmall.IsSelectable = false;
            this.cmdUpSmall.IsSelected = false;
            this.cmdUpSmall.LoggingEnabled = true;
            this.cmdUpSmall.MirrorImage = false;
            this.cmdUpSmall.Name = "cmdUpSmall";
            this.cmdUpSmall.Password_Category = null;
            this.cmdUpSmall.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.Password_Name = null;
            this.cmdUpSmall.PrinterGroup_Category = null;
            this.cmdUpSmall.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpSmall.PrinterGroup_Name = null;
            this.cmdUpSmall.SupportedPrinter = null;
            this.cmdUpSmall.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdUpSmall.TextCorrection = 0;
            this.cmdUpSmall.UpdateEnabled = true;
            this.cmdUpSmall.UseMouseOver = false;
            this.cmdUpSmall.UseVisualStyleBackColor = false;
            this.cmdUpSmall.VersionKey = null;
            this.cmdUpSmall.Click += new EventHandler(this.cmdUpSmall_Click);
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.BackColor = Color.Transparent;
            this.btnUpload.BackImage = (Image) Resources._001_06;
            this.btnUpload.ButtonImage = (Image) Resources._001_06;
            this.btnUpload.ControlText = "Download";
            this.btnUpload.CanGetFocus = true;
            this.btnUpload.CenterText = true;
            this.btnUpload.Color = SystemColors.ActiveCaption;
            this.btnUpload.Color_Border = SystemColors.ControlDarkDark;
            this.btnUpload.Color_Disabled = SystemColors.InactiveCaption;
            this.btnUpload.Color_Glow = SystemColors.InactiveCaption;
            this.btnUpload.Color_Hover = SystemColors.Highlight;
            this.btnUpload.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.btnUpload.Color_Selected_Border = Color.Yellow;
            this.btnUpload.Color_Selected_Glow = Color.Yellow;
            this.btnUpload.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.btnUpload.Cursor = Cursors.Hand;
            this.btnUpload.DriverAssignmentKeys = null;
            this.btnUpload.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.btnUpload.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.btnUpload.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.btnUpload.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.btnUpload.ForeColor = SystemColors.ActiveCaptionText;
            this.btnUpload.GradientPosition = 0.4f;
            this.btnUpload.ImageAboveText = false;
            this.btnUpload.IsAutoSizing = false;
            this.btnUpload.IsSelectable = false;
            this.btnUpload.IsSelected = false;
            this.btnUpload.LoggingEnabled = true;
            this.btnUpload.MirrorImage = false;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Password_Category = null;
            this.btnUpload.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.btnUpload.Password_Name = null;
            this.btnUpload.PrinterGroup_Category = null;
            this.btnUpload.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.btnUpload.PrinterGroup_Name = null;
            this.btnUpload.SupportedPrinter = null;
            this.btnUpload.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.btnUpload.TextCorrection = 0;
            this.btnUpload.UpdateEnabled = true;
            this.btnUpload.UseMouseOver = false;
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.VersionKey = null;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = Color.Transparent;
            this.cmdDown.BackImage = (Image) Resources.DownBig;
            this.cmdDown.ButtonImage = (Image) Resources.DownBig;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = SystemColors.Highlight;
            this.cmdDown.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdDown.Color_Selected_Border = Color.Yellow;
            this.cmdDown.Color_Selected_Glow = Color.Yellow;
            this.cmdDown.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdDown.Cursor = Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = Color.Gainsboro;
            this.cmdDown.FlatAppearance.CheckedBackColor = Color.Gainsboro;
            this.cmdDown.FlatAppearance.MouseDownBackColor = Color.Gainsboro;
            this.cmdDown.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.cmdDown.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdDown.GradientPosition = 0.4f;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = false;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            this.cmdDown.Click += new EventHandler(this.cmdDown_Click);
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.BackColor = Color.Transparent;
            this.cmdUp.BackImage = (Image) Resources.UpBig;
            this.cmdUp.ButtonImage = (Image) Resources.UpBig;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = SystemColors.Highlight;
            this.cmdUp.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.cmdUp.Color_Selected_Border = Color.Yellow;
            this.cmdUp.Color_Selected_Glow = Color.Yellow;
            this.cmdUp.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.cmdUp.Cursor = Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = Color.Gainsboro;
            this.cmdUp.FlatAppearance.CheckedBackColor = Color.Gainsboro;
            this.cmdUp.FlatAppearance.MouseDownBackColor = Color.Gainsboro;
            this.cmdUp.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.cmdUp.ForeColor = SystemColors.ActiveCaptionText;
            this.cmdUp.GradientPosition = 0.4f;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            this.cmdUp.Click += new EventHandler(this.cmdUp_Click);
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.BackColor = Color.Transparent;
            this.btnDownload.BackImage = (Image) Resources._001_06;
            this.btnDownload.ButtonImage = (Image) Resources._001_06;
            this.btnDownload.ControlText = "Upload";
            this.btnDownload.CanGetFocus = true;
            this.btnDownload.CenterText = true;
            this.btnDownload.Color = SystemColors.ActiveCaption;
            this.btnDownload.Color_Border = SystemColors.ControlDarkDark;
            this.btnDownload.Color_Disabled = SystemColors.InactiveCaption;
            this.btnDownload.Color_Glow = SystemColors.InactiveCaption;
            this.btnDownload.Color_Hover = SystemColors.Highlight;
            this.btnDownload.Color_Selected = Color.FromArgb(0xff, 0xab, 0x3f);
            this.btnDownload.Color_Selected_Border = Color.Yellow;
            this.btnDownload.Color_Selected_Glow = Color.Yellow;
            this.btnDownload.Color_Selected_Hover = Color.FromArgb(0xff, 0xd7, 0x67);
            this.btnDownload.Cursor = Cursors.Hand;
            this.btnDownload.DriverAssignmentKeys = null;
            this.btnDownload.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
            this.btnDownload.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
            this.btnDownload.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
            this.btnDownload.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
            this.btnDownload.ForeColor = SystemColors.ActiveCaptionText;
            this.btnDownload.GradientPosition = 0.4f;
            this.btnDownload.ImageAboveText = false;
            this.btnDownload.IsAutoSizing = false;
            this.btnDownload.IsSelectable = false;
            this.btnDownload.IsSelected = false;
            this.btnDownload.LoggingEnabled = true;
            this.btnDownload.MirrorImage = false;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Password_Category = null;
            this.btnDownload.Password_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.btnDownload.Password_Name = null;
            this.btnDownload.PrinterGroup_Category = null;
            this.btnDownload.PrinterGroup_ID = new Guid("00000000-0000-0000-0000-000000000000");
            this.btnDownload.PrinterGroup_Name = null;
            this.btnDownload.SupportedPrinter = null;
            this.btnDownload.TextColor = Color.FromArgb(0x20, 0x4d, 0x89);
            this.btnDownload.TextCorrection = 0;
            this.btnDownload.UpdateEnabled = true;
            this.btnDownload.UseMouseOver = false;
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.VersionKey = null;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(160, 160, 160);
            base.Controls.Add(this.cmdDownSmall);
            base.Controls.Add(this.cmdUpSmall);
            base.Controls.Add(this.labCurrentFormat);
            base.Controls.Add(this.btnDownload);
            base.Controls.Add(this.btnUpload);
            base.Controls.Add(this.cmdDown);
            base.Controls.Add(this.cmdUp);
            base.Controls.Add(this.lstFormats);
            this.MinimumSize = new Size(0x252, 0x228);
            this.Name = "PrinterBrowser";
            this.PanelTitle = "Druckbild laden";
            base.ResumeLayout(false);
        }
        #endregion


    }
}
