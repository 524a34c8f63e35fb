namespace ac.aControl.NGForms.Panels.ParameterForms
{
	partial class DeviceInfoPanel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceInfoPanel));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.scButtons = new System.Windows.Forms.SplitContainer();
            this.cmdUpB = new TorviNor.Buttons.FlexButton();
            this.cmdDownB = new TorviNor.Buttons.FlexButton();
            this.txtAlphanumeric = new System.Windows.Forms.MaskedTextBox();
            this.lblAlphanumeric = new System.Windows.Forms.MaskedTextBox();
            this.cmdUp = new TorviNor.Buttons.FlexButton();
            this.cmdDown = new TorviNor.Buttons.FlexButton();
            this.lvEdit = new ac.Controls.Buttons.Others.EditableListView();
            this.colKey = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.colUnit = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.lvEditArray = new ac.Controls.Buttons.Others.EditableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.chkShowDebug = new System.Windows.Forms.CheckBox();
            this.cmdBack = new TorviNor.Buttons.FlexButton();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).BeginInit();
            this.scButtons.Panel1.SuspendLayout();
            this.scButtons.Panel2.SuspendLayout();
            this.scButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.scButtons);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // scButtons
            // 
            resources.ApplyResources(this.scButtons, "scButtons");
            this.scButtons.Name = "scButtons";
            // 
            // scButtons.Panel1
            // 
            this.scButtons.Panel1.Controls.Add(this.cmdUpB);
            // 
            // scButtons.Panel2
            // 
            this.scButtons.Panel2.Controls.Add(this.cmdDownB);
            // 
            // cmdUpB
            // 
            resources.ApplyResources(this.cmdUpB, "cmdUpB");
            this.cmdUpB.BackColor = System.Drawing.Color.Transparent;
            this.cmdUpB.BackImage = global::ac.aControl.Properties.Resources.UpSC;
            this.cmdUpB.ButtonImage = global::ac.aControl.Properties.Resources.UpSC;
            this.cmdUpB.ControlText = null;
            this.cmdUpB.CanGetFocus = true;
            this.cmdUpB.CenterText = false;
            this.cmdUpB.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUpB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUpB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUpB.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUpB.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUpB.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUpB.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUpB.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdUpB.CornerRadius = 12;
            this.cmdUpB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUpB.DriverAssignmentKeys = null;
            this.cmdUpB.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUpB.GradientPosition = 0.4F;
            this.cmdUpB.ImageAboveText = false;
            this.cmdUpB.IsAutoSizing = true;
            this.cmdUpB.IsSelectable = false;
            this.cmdUpB.IsSelected = false;
            this.cmdUpB.LoggingEnabled = true;
            this.cmdUpB.MirrorImage = false;
            this.cmdUpB.Name = "cmdUpB";
            this.cmdUpB.Password_Category = null;
            this.cmdUpB.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpB.Password_Name = null;
            this.cmdUpB.PrinterGroup_Category = null;
            this.cmdUpB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUpB.PrinterGroup_Name = null;
            this.cmdUpB.SupportedPrinter = null;
            this.cmdUpB.SuppressSelect = false;
            this.cmdUpB.SuppressUpdate = false;
            this.cmdUpB.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUpB.TextCorrection = 0;
            this.cmdUpB.UpdateEnabled = true;
            this.cmdUpB.UseMouseOver = false;
            this.cmdUpB.UseVisualStyleBackColor = false;
            this.cmdUpB.VersionKey = null;
            this.cmdUpB.Click += new System.EventHandler(this.cmdUpB_Click);
            // 
            // cmdDownB
            // 
            resources.ApplyResources(this.cmdDownB, "cmdDownB");
            this.cmdDownB.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownB.BackImage = global::ac.aControl.Properties.Resources.DownSC;
            this.cmdDownB.ButtonImage = global::ac.aControl.Properties.Resources.DownSC;
            this.cmdDownB.ControlText = null;
            this.cmdDownB.CanGetFocus = true;
            this.cmdDownB.CenterText = false;
            this.cmdDownB.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDownB.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDownB.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownB.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDownB.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDownB.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDownB.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDownB.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDownB.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDownB.CornerRadius = 12;
            this.cmdDownB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDownB.DriverAssignmentKeys = null;
            this.cmdDownB.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDownB.GradientPosition = 0.4F;
            this.cmdDownB.ImageAboveText = false;
            this.cmdDownB.IsAutoSizing = true;
            this.cmdDownB.IsSelectable = false;
            this.cmdDownB.IsSelected = false;
            this.cmdDownB.LoggingEnabled = true;
            this.cmdDownB.MirrorImage = false;
            this.cmdDownB.Name = "cmdDownB";
            this.cmdDownB.Password_Category = null;
            this.cmdDownB.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownB.Password_Name = null;
            this.cmdDownB.PrinterGroup_Category = null;
            this.cmdDownB.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDownB.PrinterGroup_Name = null;
            this.cmdDownB.SupportedPrinter = null;
            this.cmdDownB.SuppressSelect = false;
            this.cmdDownB.SuppressUpdate = false;
            this.cmdDownB.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDownB.TextCorrection = 0;
            this.cmdDownB.UpdateEnabled = true;
            this.cmdDownB.UseMouseOver = false;
            this.cmdDownB.UseVisualStyleBackColor = false;
            this.cmdDownB.VersionKey = null;
            this.cmdDownB.Click += new System.EventHandler(this.cmdDownB_Click);
            // 
            // txtAlphanumeric
            // 
            resources.ApplyResources(this.txtAlphanumeric, "txtAlphanumeric");
            this.txtAlphanumeric.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtAlphanumeric.Name = "txtAlphanumeric";
            // 
            // lblAlphanumeric
            // 
            this.lblAlphanumeric.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.lblAlphanumeric, "lblAlphanumeric");
            this.lblAlphanumeric.Name = "lblAlphanumeric";
            // 
            // cmdUp
            // 
            this.cmdUp.BackColor = System.Drawing.Color.Transparent;
            this.cmdUp.ButtonImage = null;
            this.cmdUp.ControlText = null;
            this.cmdUp.CanGetFocus = true;
            this.cmdUp.CenterText = false;
            this.cmdUp.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdUp.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdUp.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdUp.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdUp.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdUp.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdUp.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            resources.ApplyResources(this.cmdUp, "cmdUp");
            this.cmdUp.CornerRadius = 12;
            this.cmdUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdUp.DriverAssignmentKeys = null;
            this.cmdUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdUp.GradientPosition = 0.4F;
            this.cmdUp.ImageAboveText = false;
            this.cmdUp.IsAutoSizing = false;
            this.cmdUp.IsSelectable = false;
            this.cmdUp.IsSelected = false;
            this.cmdUp.LoggingEnabled = true;
            this.cmdUp.MirrorImage = false;
            this.cmdUp.Name = "cmdUp";
            this.cmdUp.Password_Category = null;
            this.cmdUp.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.Password_Name = null;
            this.cmdUp.PrinterGroup_Category = null;
            this.cmdUp.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdUp.PrinterGroup_Name = null;
            this.cmdUp.SupportedPrinter = null;
            this.cmdUp.SuppressSelect = false;
            this.cmdUp.SuppressUpdate = false;
            this.cmdUp.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdUp.TextCorrection = 0;
            this.cmdUp.UpdateEnabled = true;
            this.cmdUp.UseMouseOver = false;
            this.cmdUp.UseVisualStyleBackColor = false;
            this.cmdUp.VersionKey = null;
            // 
            // cmdDown
            // 
            resources.ApplyResources(this.cmdDown, "cmdDown");
            this.cmdDown.BackColor = System.Drawing.Color.Transparent;
            this.cmdDown.ButtonImage = null;
            this.cmdDown.ControlText = null;
            this.cmdDown.CanGetFocus = true;
            this.cmdDown.CenterText = false;
            this.cmdDown.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdDown.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdDown.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdDown.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdDown.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdDown.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdDown.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdDown.CornerRadius = 12;
            this.cmdDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdDown.DriverAssignmentKeys = null;
            this.cmdDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.cmdDown.GradientPosition = 0.4F;
            this.cmdDown.ImageAboveText = false;
            this.cmdDown.IsAutoSizing = true;
            this.cmdDown.IsSelectable = false;
            this.cmdDown.IsSelected = false;
            this.cmdDown.LoggingEnabled = true;
            this.cmdDown.MirrorImage = false;
            this.cmdDown.Name = "cmdDown";
            this.cmdDown.Password_Category = null;
            this.cmdDown.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.Password_Name = null;
            this.cmdDown.PrinterGroup_Category = null;
            this.cmdDown.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdDown.PrinterGroup_Name = null;
            this.cmdDown.SupportedPrinter = null;
            this.cmdDown.SuppressSelect = false;
            this.cmdDown.SuppressUpdate = false;
            this.cmdDown.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdDown.TextCorrection = 0;
            this.cmdDown.UpdateEnabled = true;
            this.cmdDown.UseMouseOver = false;
            this.cmdDown.UseVisualStyleBackColor = false;
            this.cmdDown.VersionKey = null;
            // 
            // lvEdit
            // 
            resources.ApplyResources(this.lvEdit, "lvEdit");
            this.lvEdit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKey,
            this.colValue,
            this.colUnit});
            this.lvEdit.FullRowSelect = true;
            this.lvEdit.GridLines = true;
            this.lvEdit.InputVariables = ((System.Collections.Generic.List<ac.Controls.Buttons.Others.EditableListView.strucColumnInfo>)(resources.GetObject("lvEdit.InputVariables")));
            this.lvEdit.Name = "lvEdit";
            this.lvEdit.ReadOnly = false;
            this.lvEdit.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvEdit.UseCompatibleStateImageBehavior = false;
            this.lvEdit.ValidationType = null;
            this.lvEdit.View = System.Windows.Forms.View.Details;
            // 
            // colKey
            // 
            resources.ApplyResources(this.colKey, "colKey");
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // lvEditArray
            // 
            resources.ApplyResources(this.lvEditArray, "lvEditArray");
            this.lvEditArray.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvEditArray.FullRowSelect = true;
            this.lvEditArray.GridLines = true;
            this.lvEditArray.InputVariables = ((System.Collections.Generic.List<ac.Controls.Buttons.Others.EditableListView.strucColumnInfo>)(resources.GetObject("lvEditArray.InputVariables")));
            this.lvEditArray.Name = "lvEditArray";
            this.lvEditArray.ReadOnly = false;
            this.lvEditArray.UseCompatibleStateImageBehavior = false;
            this.lvEditArray.ValidationType = null;
            this.lvEditArray.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // chkShowDebug
            // 
            resources.ApplyResources(this.chkShowDebug, "chkShowDebug");
            this.chkShowDebug.Name = "chkShowDebug";
            this.chkShowDebug.UseVisualStyleBackColor = true;
            this.chkShowDebug.CheckedChanged += new System.EventHandler(this.chkShowDebug_CheckedChanged);
            // 
            // cmdBack
            // 
            resources.ApplyResources(this.cmdBack, "cmdBack");
            this.cmdBack.BackColor = System.Drawing.Color.Transparent;
            this.cmdBack.BackImage = global::ac.aControl.Properties.Resources.left1Button;
            this.cmdBack.ButtonImage = global::ac.aControl.Properties.Resources.left1Button;
            this.cmdBack.ControlText = "Zurück";
            this.cmdBack.CanGetFocus = true;
            this.cmdBack.CenterText = true;
            this.cmdBack.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdBack.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdBack.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBack.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdBack.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdBack.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdBack.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdBack.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdBack.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdBack.CornerRadius = 12;
            this.cmdBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBack.DriverAssignmentKeys = null;
            this.cmdBack.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdBack.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdBack.GradientPosition = 0.4F;
            this.cmdBack.ImageAboveText = false;
            this.cmdBack.IsAutoSizing = false;
            this.cmdBack.IsSelectable = false;
            this.cmdBack.IsSelected = false;
            this.cmdBack.LoggingEnabled = true;
            this.cmdBack.MirrorImage = false;
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Password_Category = null;
            this.cmdBack.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBack.Password_Name = null;
            this.cmdBack.PrinterGroup_Category = null;
            this.cmdBack.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdBack.PrinterGroup_Name = null;
            this.cmdBack.SupportedPrinter = null;
            this.cmdBack.SuppressSelect = false;
            this.cmdBack.SuppressUpdate = false;
            this.cmdBack.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdBack.TextCorrection = 0;
            this.cmdBack.UpdateEnabled = true;
            this.cmdBack.UseMouseOver = true;
            this.cmdBack.UseVisualStyleBackColor = false;
            this.cmdBack.VersionKey = null;
            this.cmdBack.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // DeviceInfoPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.chkShowDebug);
            this.Controls.Add(this.lvEditArray);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.txtAlphanumeric);
            this.Controls.Add(this.lblAlphanumeric);
            this.Controls.Add(this.cmdUp);
            this.Controls.Add(this.cmdDown);
            this.Controls.Add(this.lvEdit);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "DeviceInfoPanel";
            this.PanelTitle = "Konfiguration";
            this.Load += new System.EventHandler(this.ConfigurationPanel_Load);
            this.pnlButtons.ResumeLayout(false);
            this.scButtons.Panel1.ResumeLayout(false);
            this.scButtons.Panel1.PerformLayout();
            this.scButtons.Panel2.ResumeLayout(false);
            this.scButtons.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scButtons)).EndInit();
            this.scButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private System.Windows.Forms.Label label1;
		private TorviNor.Buttons.FlexButton cmdUp;
		private TorviNor.Buttons.FlexButton cmdDown;
		private System.Windows.Forms.MaskedTextBox txtAlphanumeric;
		private System.Windows.Forms.MaskedTextBox lblAlphanumeric;
		private System.Windows.Forms.ColumnHeader colKey;
		private System.Windows.Forms.ColumnHeader colValue;
		private ac.Controls.Buttons.Others.EditableListView lvEdit;
		private TorviNor.Buttons.FlexButton cmdDownB;
		private TorviNor.Buttons.FlexButton cmdUpB;
		private System.Windows.Forms.SplitContainer scButtons;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.ColumnHeader colUnit;
		private ac.Controls.Buttons.Others.EditableListView lvEditArray;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.CheckBox chkShowDebug;
		private TorviNor.Buttons.FlexButton cmdBack;
	}
}
