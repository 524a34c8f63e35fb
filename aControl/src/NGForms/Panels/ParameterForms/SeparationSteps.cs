/*
 * Edits the printer driver's separation steps value through a masked text box and an optional
 * touch numpad. Loading fills the box from PrinterDriver.SeparationSteps. Apply runs from the
 * button or the Return key. It checks the text against 1 to 9999, writes it to the driver, reads
 * it back and logs the old and new values. If the read-back value differs from the typed text
 * after two-digit padding, an error is shown and the driver's value is restored; otherwise a
 * confirmation is shown and the panel stays open.
 */
using System;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class SeparationSteps : SubPanel
    {
        private System.Windows.Forms.Label label1;
        private TorviNor.Buttons.TouchNumPad touchNumPad;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.Windows.Forms.MaskedTextBox txtSeparationSteps;
        private System.Windows.Forms.Label label2;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only and passes no driver or form controller to the base.
        /// </summary>
        public SeparationSteps()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls before SetTranslation, which writes into the labels and the button
        /// created there.
        /// </summary>
        public SeparationSteps(PrinterDriver driver, FormController formController)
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
            PanelTitle = ac.aControl.NGResources.NGResource.StrSeparationSteps;
            label1.Text = ac.aControl.NGResources.NGResource.StrSeparationSteps;
            cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrApply;
            this.label2.Text = "mm";
        }

        #endregion

        #region Event Method

        /// <summary>
        /// Selects the loaded value so that typing replaces it. The numpad is visible only when
        /// Program.Touch is true and is recoloured to the panel background.
        /// </summary>
        private void SeparationStepsPanel_Load(object sender, System.EventArgs e)
        {
            this.txtSeparationSteps.Text = PrinterDriver.SeparationSteps;
            this.txtSeparationSteps.Focus();
            this.txtSeparationSteps.SelectAll();

            this.touchNumPad.Visible = Program.Touch;
            this.touchNumPad.BackColor = this.BackColor;
            this.touchNumPad.SetColor();
        }

        private void txtSeparationSteps_Click(object sender, EventArgs e)
        {
            this.txtSeparationSteps.SelectAll();
        }

        /// <summary>
        /// Focuses the text box first, so the keystrokes sent from the numpad arrive in this field.
        /// </summary>
        private void touchNumPad_OnTouchPadEnter(string output)
        {
            this.txtSeparationSteps.Select();
            TorviNor.Others.TouchKeyboard.SendKeys(output);
        }

        /// <summary>
        /// Disables the button until the apply has finished, so it cannot start twice. It is
        /// enabled again after the catch.
        /// </summary>
        private void cmdApply_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.cmdApply.Enabled = false;

            try
            {
                //anzuwendendes Wert
                string appliedNew = PrinterDriver.SeparationSteps;

                //Wert verändert?                
                if (CheckValue(this.txtSeparationSteps.Text, 1, 9999))
                {
                    //altes Wert
                    string oldValue = PrinterDriver.SeparationSteps;
                    //Wert setzen
                    PrinterDriver.SeparationSteps = this.txtSeparationSteps.Text;

                    //übernommenes Wert
                    appliedNew = PrinterDriver.SeparationSteps;

                    LogManager.GetInstance().AppendLogEntry("setSeparationSteps " + oldValue + " -> " + appliedNew, "AppLog", this.FormController.Printer.PrinterName, true);

                    //Prüfen wegen Overflow
                    if (this.txtSeparationSteps.Text.PadLeft(2, '0') != appliedNew.PadLeft(2, '0'))
                    {
                        //Wert wurde nicht übernommen
                        aControl.MessageBoxes.ErrorMessage.ShowMessage(aControl.NGResources.NGResource.MsgErrorParameter);
                        this.txtSeparationSteps.Text = appliedNew.PadLeft(2, '0');
                    }
                    else
                    {
                        ShowMsgValueAssumed();
                    }
                }
                else
                {
                    //Wert zurücksetzen
                    this.txtSeparationSteps.Text = appliedNew.PadLeft(2, '0');
                }

                // Clears the mask after every apply, then focuses the box and selects its text.
                this.txtSeparationSteps.Mask = String.Empty;
                this.txtSeparationSteps.Focus();
                this.txtSeparationSteps.SelectAll();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the button is enabled again
                // afterwards.
                Logger.Log(ex, "", this);
            }

            this.cmdApply.Enabled = true;
            Cursor.Current = Cursor.Current;
        }

        /// <summary>
        /// Return in the text box runs the same apply path as the button; the null arguments are
        /// not read.
        /// </summary>
        private void txtSeparationSteps_KeyDown(object sender, KeyEventArgs e)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeparationSteps));
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.txtSeparationSteps = new System.Windows.Forms.MaskedTextBox();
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
            // txtSeparationSteps
            // 
            resources.ApplyResources(this.txtSeparationSteps, "txtSeparationSteps");
            this.txtSeparationSteps.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtSeparationSteps.Name = "txtSeparationSteps";
            this.txtSeparationSteps.Click += new System.EventHandler(this.txtSeparationSteps_Click);
            this.txtSeparationSteps.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeparationSteps_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // SeparationSteps
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSeparationSteps);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "SeparationSteps";
            this.PanelTitle = "SeparationSteps";
            this.Load += new System.EventHandler(this.SeparationStepsPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
