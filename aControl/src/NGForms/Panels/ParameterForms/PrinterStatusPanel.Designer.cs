namespace ac.aControl.NGForms.Panels.ParameterForms
{
	partial class PrinterStatusPanel
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private TorviNor.Grid.Grid grid;
		private TorviNor.Buttons.FlexButton btnRefresh;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterStatusPanel));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grid = new TorviNor.Grid.Grid();
			this.btnRefresh = new TorviNor.Buttons.FlexButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.btnRefresh);
			this.groupBox1.Controls.Add(this.grid);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// grid
			// 
			resources.ApplyResources(this.grid, "grid");
			this.grid.AutoSizeMinHeight = 10;
			this.grid.AutoSizeMinWidth = 10;
			this.grid.AutoStretchColumnsToFitWidth = true;
			this.grid.AutoStretchRowsToFitHeight = true;
			this.grid.ContextMenuStyle = TorviNor.Grid.ContextMenuStyle.ClearSelection | TorviNor.Grid.ContextMenuStyle.CopyPasteSelection;
			this.grid.CustomSort = true;
			this.grid.FocusStyle = TorviNor.Grid.FocusStyle.None;
			this.grid.GridToolTipActive = true;
			this.grid.Name = "grid";
			this.grid.SpecialKeys = TorviNor.Grid.GridSpecialKeys.Default;
			// 
			// btnRefresh
			// 
			resources.ApplyResources(this.btnRefresh, "btnRefresh");
			this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
			this.btnRefresh.BackImage = global::ac.aControl.Properties.Resources.refresh2;
			this.btnRefresh.ButtonImage = global::ac.aControl.Properties.Resources.refresh2;
			this.btnRefresh.ButtonText = "";
			this.btnRefresh.CanGetFocus = true;
			this.btnRefresh.CenterText = true;
			this.btnRefresh.Color = System.Drawing.SystemColors.ActiveCaption;
			this.btnRefresh.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
			this.btnRefresh.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
			this.btnRefresh.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
			this.btnRefresh.Color_Hover = System.Drawing.SystemColors.Highlight;
			this.btnRefresh.Color_Selected = System.Drawing.Color.FromArgb(255, 171, 63);
			this.btnRefresh.Color_Selected_Border = System.Drawing.Color.Yellow;
			this.btnRefresh.Color_Selected_Glow = System.Drawing.Color.Yellow;
			this.btnRefresh.Color_Selected_Hover = System.Drawing.Color.FromArgb(255, 215, 103);
			this.btnRefresh.CornerRadius = 12;
			this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRefresh.DriverAssignmentKeys = null;
			this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.btnRefresh.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.btnRefresh.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnRefresh.GradientPosition = 0.4f;
			this.btnRefresh.ImageAboveText = false;
			this.btnRefresh.IsAutoSizing = false;
			this.btnRefresh.IsSelectable = false;
			this.btnRefresh.IsSelected = false;
			this.btnRefresh.LoggingEnabled = true;
			this.btnRefresh.MirrorImage = false;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Password_Category = null;
			this.btnRefresh.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.btnRefresh.Password_Name = null;
			this.btnRefresh.PrinterGroup_Category = null;
			this.btnRefresh.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.btnRefresh.PrinterGroup_Name = null;
			this.btnRefresh.SupportedPrinter = null;
			this.btnRefresh.SuppressSelect = false;
			this.btnRefresh.SuppressUpdate = false;
			this.btnRefresh.TextColor = System.Drawing.Color.FromArgb(32, 77, 137);
			this.btnRefresh.TextCorrection = 0;
			this.btnRefresh.UpdateEnabled = true;
			this.btnRefresh.UseMouseOver = true;
			this.btnRefresh.UseVisualStyleBackColor = false;
			this.btnRefresh.VersionKey = null;
			this.btnRefresh.ViewMode = ac.Controls.ViewMode.Normal;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// PrinterStatusPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.Controls.Add(this.groupBox1);
			this.Name = "PrinterStatusPanel";
			this.PanelTitle = "Druckerstatus";
			this.Load += new System.EventHandler(this.StatusPanel_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
