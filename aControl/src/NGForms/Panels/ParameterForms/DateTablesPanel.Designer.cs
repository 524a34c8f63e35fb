using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.Controls;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    partial class DateTablesPanel
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateTablesPanel));
            this.btnReset = new FlexButton();
            this.tabCommon = new System.Windows.Forms.TabControl();
            this.tabWeek = new System.Windows.Forms.TabPage();
            this.numericUpDownWeek = new System.Windows.Forms.NumericUpDown();
            this.labTable = new System.Windows.Forms.Label();
            this.nmWeek = new System.Windows.Forms.NumericUpDown();
            this.labWeekDay = new System.Windows.Forms.Label();
            this.txtWeekdayValue = new System.Windows.Forms.TextBox();
            this.tabMonth = new System.Windows.Forms.TabPage();
            this.numericUpDownMonth = new System.Windows.Forms.NumericUpDown();
            this.labTable1 = new System.Windows.Forms.Label();
            this.nmMonth = new System.Windows.Forms.NumericUpDown();
            this.labMonth = new System.Windows.Forms.Label();
            this.txtMonthValue = new System.Windows.Forms.TextBox();
            this.touchKeyboard1 = new TorviNor.Others.TouchKeyboard();
            this.label1 = new Label();
            this.cmdApply = new FlexButton();
            this.tabCommon.SuspendLayout();
            this.tabWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmWeek)).BeginInit();
            this.tabMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.ButtonImage = null;
            this.btnReset.ButtonText = "Reset";
            this.btnReset.CanGetFocus = true;
            this.btnReset.CenterText = true;
            this.btnReset.Color = System.Drawing.SystemColors.ActiveCaption;
            this.btnReset.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.btnReset.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.btnReset.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.btnReset.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.btnReset.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.btnReset.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.btnReset.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.btnReset.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.btnReset.CornerRadius = 12;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.DriverAssignmentKeys = null;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnReset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnReset.GradientPosition = 0.4F;
            this.btnReset.ImageAboveText = false;
            this.btnReset.IsAutoSizing = false;
            this.btnReset.IsSelectable = false;
            this.btnReset.IsSelected = false;
            this.btnReset.LoggingEnabled = true;
            this.btnReset.MirrorImage = false;
            this.btnReset.Name = "btnReset";
            this.btnReset.Password_Category = null;
            this.btnReset.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnReset.Password_Name = null;
            this.btnReset.PrinterGroup_Category = null;
            this.btnReset.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.btnReset.PrinterGroup_Name = null;
            this.btnReset.SupportedPrinter = null;
            this.btnReset.SuppressSelect = false;
            this.btnReset.SuppressUpdate = false;
            this.btnReset.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.btnReset.TextCorrection = 0;
            this.btnReset.UpdateEnabled = true;
            this.btnReset.UseMouseOver = true;
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.VersionKey = null;
            this.btnReset.ViewMode = ac.Controls.ViewMode.ViewAll;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // tabCommon
            // 
            resources.ApplyResources(this.tabCommon, "tabCommon");
            this.tabCommon.Controls.Add(this.tabWeek);
            this.tabCommon.Controls.Add(this.tabMonth);
            this.tabCommon.Name = "tabCommon";
            this.tabCommon.SelectedIndex = 0;
            this.tabCommon.SelectedIndexChanged += new System.EventHandler(this.tabCommon_SelectedIndexChanged);
            // 
            // tabWeek
            // 
            this.tabWeek.Controls.Add(this.numericUpDownWeek);
            this.tabWeek.Controls.Add(this.labTable);
            this.tabWeek.Controls.Add(this.nmWeek);
            this.tabWeek.Controls.Add(this.labWeekDay);
            this.tabWeek.Controls.Add(this.txtWeekdayValue);
            resources.ApplyResources(this.tabWeek, "tabWeek");
            this.tabWeek.Name = "tabWeek";
            // 
            // numericUpDownWeek
            // 
            resources.ApplyResources(this.numericUpDownWeek, "numericUpDownWeek");
            this.numericUpDownWeek.BackColor = System.Drawing.Color.White;
            this.numericUpDownWeek.ForeColor = System.Drawing.SystemColors.MenuText;
            this.numericUpDownWeek.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownWeek.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWeek.Name = "numericUpDownWeek";
            this.numericUpDownWeek.ReadOnly = true;
            this.numericUpDownWeek.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWeek.ValueChanged += new System.EventHandler(this.numericUpDownWeek_ValueChanged);
            // 
            // labTable
            // 
            resources.ApplyResources(this.labTable, "labTable");
            this.labTable.ForeColor = System.Drawing.SystemColors.MenuText;
            this.labTable.Name = "labTable";
            // 
            // nmWeek
            // 
            this.nmWeek.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.nmWeek, "nmWeek");
            this.nmWeek.ForeColor = System.Drawing.SystemColors.MenuText;
            this.nmWeek.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmWeek.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmWeek.Name = "nmWeek";
            this.nmWeek.ReadOnly = true;
            this.nmWeek.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmWeek.ValueChanged += new System.EventHandler(this.nmWeek_ValueChanged);
            // 
            // labWeekDay
            // 
            resources.ApplyResources(this.labWeekDay, "labWeekDay");
            this.labWeekDay.ForeColor = System.Drawing.SystemColors.MenuText;
            this.labWeekDay.Name = "labWeekDay";
            // 
            // txtWeekdayValue
            // 
            resources.ApplyResources(this.txtWeekdayValue, "txtWeekdayValue");
            this.txtWeekdayValue.BackColor = System.Drawing.Color.White;
            this.txtWeekdayValue.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtWeekdayValue.Name = "txtWeekdayValue";
            this.txtWeekdayValue.Tag = "0";
            this.txtWeekdayValue.TextChanged += new System.EventHandler(this.txtWeekdayValue_TextChanged);
            // 
            // tabMonth
            // 
            this.tabMonth.Controls.Add(this.numericUpDownMonth);
            this.tabMonth.Controls.Add(this.labTable1);
            this.tabMonth.Controls.Add(this.nmMonth);
            this.tabMonth.Controls.Add(this.labMonth);
            this.tabMonth.Controls.Add(this.txtMonthValue);
            resources.ApplyResources(this.tabMonth, "tabMonth");
            this.tabMonth.Name = "tabMonth";
            // 
            // numericUpDownMonth
            // 
            resources.ApplyResources(this.numericUpDownMonth, "numericUpDownMonth");
            this.numericUpDownMonth.BackColor = System.Drawing.Color.White;
            this.numericUpDownMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMonth.Name = "numericUpDownMonth";
            this.numericUpDownMonth.ReadOnly = true;
            this.numericUpDownMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMonth.ValueChanged += new System.EventHandler(this.numericUpDownMonth_ValueChanged);
            // 
            // labTable1
            // 
            resources.ApplyResources(this.labTable1, "labTable1");
            this.labTable1.ForeColor = System.Drawing.SystemColors.MenuText;
            this.labTable1.Name = "labTable1";
            // 
            // nmMonth
            // 
            this.nmMonth.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.nmMonth, "nmMonth");
            this.nmMonth.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nmMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmMonth.Name = "nmMonth";
            this.nmMonth.ReadOnly = true;
            this.nmMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmMonth.ValueChanged += new System.EventHandler(this.nmMonth_ValueChanged);
            // 
            // labMonth
            // 
            resources.ApplyResources(this.labMonth, "labMonth");
            this.labMonth.ForeColor = System.Drawing.SystemColors.MenuText;
            this.labMonth.Name = "labMonth";
            // 
            // txtMonthValue
            // 
            resources.ApplyResources(this.txtMonthValue, "txtMonthValue");
            this.txtMonthValue.BackColor = System.Drawing.Color.White;
            this.txtMonthValue.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtMonthValue.Name = "txtMonthValue";
            this.txtMonthValue.Tag = "7";
            this.txtMonthValue.TextChanged += new System.EventHandler(this.txtMonthValue_TextChanged);
            // 
            // touchKeyboard1
            // 
            resources.ApplyResources(this.touchKeyboard1, "touchKeyboard1");
            this.touchKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.touchKeyboard1.CharsetIndex = 0;
            this.touchKeyboard1.Name = "touchKeyboard1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // cmdApply
            // 
            resources.ApplyResources(this.cmdApply, "cmdApply");
            this.cmdApply.BackColor = System.Drawing.Color.Transparent;
            this.cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            this.cmdApply.ButtonText = "Übernehmen";
            this.cmdApply.CanGetFocus = true;
            this.cmdApply.CenterText = true;
            this.cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdApply.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdApply.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdApply.CornerRadius = 12;
            this.cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApply.DriverAssignmentKeys = null;
            this.cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdApply.GradientPosition = 0.4F;
            this.cmdApply.ImageAboveText = false;
            this.cmdApply.IsAutoSizing = false;
            this.cmdApply.IsSelectable = false;
            this.cmdApply.IsSelected = false;
            this.cmdApply.LoggingEnabled = true;
            this.cmdApply.MirrorImage = false;
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Password_Category = null;
            this.cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.Password_Name = null;
            this.cmdApply.PrinterGroup_Category = null;
            this.cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdApply.PrinterGroup_Name = null;
            this.cmdApply.SupportedPrinter = null;
            this.cmdApply.SuppressSelect = false;
            this.cmdApply.SuppressUpdate = false;
            this.cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdApply.TextCorrection = 0;
            this.cmdApply.UpdateEnabled = true;
            this.cmdApply.UseMouseOver = true;
            this.cmdApply.UseVisualStyleBackColor = false;
            this.cmdApply.VersionKey = null;
            this.cmdApply.ViewMode = ac.Controls.ViewMode.ViewAll;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // DateTablesPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.tabCommon);
            this.Controls.Add(this.touchKeyboard1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "DateTablesPanel";
            this.PanelTitle = "Druckverzögerung";
            this.Load += new System.EventHandler(this.PrintDelayPanel_Load);
            this.tabCommon.ResumeLayout(false);
            this.tabWeek.ResumeLayout(false);
            this.tabWeek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmWeek)).EndInit();
            this.tabMonth.ResumeLayout(false);
            this.tabMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmMonth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private FlexButton cmdApply;
        private TorviNor.Others.TouchKeyboard touchKeyboard1;
        private TabControl tabCommon;
        private TabPage tabWeek;
        private Label labTable;
        private NumericUpDown nmWeek;
        private Label labWeekDay;
        private TextBox txtWeekdayValue;
        private TabPage tabMonth;
        private Label labTable1;
        private NumericUpDown nmMonth;
        private Label labMonth;
        private TextBox txtMonthValue;
        private NumericUpDown numericUpDownWeek;
        private NumericUpDown numericUpDownMonth;
        private FlexButton btnReset;
    }
}
