/*
 * Edits the printer driver's prints-per-cycle value through a masked text box and an optional
 * touch numpad. Loading copies PrinterDriver.PrintsPerCycle into the box. Apply runs from the
 * button or the Return key. It first switches the driver's print mode to multipage, then checks
 * the text against 1 to 99, writes it, reads it back and logs the change. If the values differ
 * after two-digit padding, an error is shown and the driver's value is restored; if they match, a
 * confirmation is shown and the panel stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class PrintsPerCycle : SubPanel
    {
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtPrintsPerCycle;
        private System.Windows.Forms.Label label2;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only and passes no driver or form controller to the base.
        /// </summary>
        public PrintsPerCycle()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls before SetTranslation, which sets the texts of controls created in
        /// InitializeComponent.
        /// </summary>
        public PrintsPerCycle(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            SubPanel.ScaleControls(this.touchNumPad);

            SetTranslation();
        }

        #region Public Method

        public sealed override void SetTranslation()
        {
            PanelTitle = ac.aControl.NGResources.NGResource.StrPrintsPerCycle;
            label1.Text = ac.aControl.NGResources.NGResource.StrPrintsPerCycle;
            cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrApply;
            this.label2.Text = "mm";
        }


        #endregion

        #region Event Method

        /// <summary>
        /// Selects the loaded value so that typing replaces it. The numpad is shown only when
        /// Program.Touch is true and takes the panel's background colour.
        /// </summary>
        private void PrintsPerCyclePanel_Load(object sender, System.EventArgs e)
        {
            this.txtPrintsPerCycle.Text = PrinterDriver.PrintsPerCycle;
            this.txtPrintsPerCycle.Focus();
            this.txtPrintsPerCycle.SelectAll();

            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;
            this.touchNumPad.SetColor();
        }

        private void txtPrintsPerCycle_Click(object sender, EventArgs e)
        {
            this.txtPrintsPerCycle.SelectAll();
        }

        /// <summary>
        /// Focuses the text box before sending the numpad output as keystrokes, so they reach this
        /// field.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            this.txtPrintsPerCycle.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        /// <summary>
        /// Disables the button while applying, so a repeated click or Return cannot start a nested
        /// apply.
        /// </summary>
        private void cmdApply_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.cmdApply.Enabled = false;

            try
            {
                // Print mode is set to multipage before any check, so it changes even when
                // CheckValue rejects the text or a later step throws.
                PrinterDriver.PrintMode = PrinterDriver.PrinterMode.Multipage;

                //anzuwendendes Wert
                string appliedNew = PrinterDriver.PrintsPerCycle;

                //Wert verändert?
                if (CheckValue(this.txtPrintsPerCycle.Text, 1, 99))
                {
                    //altes Wert
                    string oldValue = PrinterDriver.PrintsPerCycle;

                    //Wert setzen
                    PrinterDriver.PrintsPerCycle = this.txtPrintsPerCycle.Text;

                    //übernommenes Wert
                    appliedNew = PrinterDriver.PrintsPerCycle;

                    LogManager.GetInstance().AppendLogEntry("setPrintsPerCycle " + oldValue + " -> " + appliedNew, "AppLog", this.FormController.Printer.PrinterName, true);

                    //Prüfen wegen Overflow
                    if (this.txtPrintsPerCycle.Text.PadLeft(2, '0') != appliedNew.PadLeft(2, '0'))
                    {
                        //Wert wurde nicht übernommen
                        aControl.MessageBoxes.ErrorMessage.ShowMessage(aControl.NGResources.NGResource.MsgErrorParameter);
                        this.txtPrintsPerCycle.Text = appliedNew.PadLeft(2, '0');
                    }
                    else
                    {
                        ShowMsgValueAssumed();
                    }
                }
                else
                {
                    //Wert zurücksetzen
                    this.txtPrintsPerCycle.Text = appliedNew.PadLeft(2, '0');
                }

                // Clears the mask after every apply, whatever the outcome, then focuses the box
                // and selects its text for the next entry.
                this.txtPrintsPerCycle.Mask = String.Empty;
                this.txtPrintsPerCycle.Focus();
                this.txtPrintsPerCycle.SelectAll();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the button is enabled again on the
                // next line.
                Logger.Log(ex, "", this);
            }

            this.cmdApply.Enabled = true;
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// Return in the text box runs the same apply path as the button; the null arguments are
        /// not read.
        /// </summary>
        private void txtPrintsPerCycle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cmdApply_Click(null, null);
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintsPerCycle));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtPrintsPerCycle = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // touchNumPad
            // 
            resources.ApplyResources(this.touchNumPad, "touchNumPad");
            this.touchNumPad.BackColor = System.Drawing.Color.Transparent;
            this.touchNumPad.Name = "touchNumPad";
            this.touchNumPad.ShowDot = false;
            this.touchNumPad.ShowMinus = false;
            this.touchNumPad.OnTouchPadEnter += new TorviNor.Buttons.TouchNumPad.del_OnTouchPadEnter(this.touchNumPad_OnTouchPadEnter);
            // 
            // cmdApply
            // 
            this.cmdApply.AutosizeText = false;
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
            this.cmdApply.ViewMode = ac.Controls.ViewMode.Mode1;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtPrintsPerCycle
            // 
            resources.ApplyResources(this.txtPrintsPerCycle, "txtPrintsPerCycle");
            this.txtPrintsPerCycle.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPrintsPerCycle.Name = "txtPrintsPerCycle";
            this.txtPrintsPerCycle.Click += new System.EventHandler(this.txtPrintsPerCycle_Click);
            this.txtPrintsPerCycle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintsPerCycle_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // PrintsPerCycle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrintsPerCycle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "PrintsPerCycle";
            this.PanelTitle = "PrintsPerCycle";
            this.Load += new System.EventHandler(this.PrintsPerCyclePanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
