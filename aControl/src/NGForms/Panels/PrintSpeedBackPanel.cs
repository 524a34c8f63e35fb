/*
 * A WinForms sub-panel for viewing and changing a printer's backward speed. On load, it fills a
 * masked text box from the driver's current value and shows a touch number pad only in touch mode.
 * Digits from the pad are sent as keystrokes into that box. Apply, by button or Return, checks the
 * entry against the driver's minimum and maximum. It then writes the value to connected members of
 * printer groups containing this controller, or else to the panel's own driver, and logs each
 * change.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using ac.Controls;
using ac.NGLibrary;
using ac.aControl.NGResources;


namespace ac.aControl.NGForms.Panels
{
    internal class PrintSpeedBackPanel : SubPanel
    {
        TorviNor.Buttons.FlexButton cmdApply;
        TorviNor.Buttons.TouchNumPad touchNumPad;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.MaskedTextBox txtPrintSpeed;
        System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        public PrintSpeedBackPanel()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Passes the driver and controller to the base, then scales the number pad and applies
        /// translated texts.
        /// </summary>
        public PrintSpeedBackPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            SubPanel.ScaleControls(touchNumPad);
            SetTranslation();
        }


		public override void SetTranslation()
		{
			PanelTitle = NGResource.StrSpeedBack;
			label1.Text = NGResource.StrSpeedBack;
			cmdApply.ControlText = NGResource.StrApply;
		}


		private void PrintSpeedBackPanel_Load(object sender, EventArgs e)
		{
			txtPrintSpeed.Text = this.PrinterDriver.BackwardSpeed;
			txtPrintSpeed.Focus();
			txtPrintSpeed.SelectAll();
			this.touchNumPad.Visible = Program.Touch;
			this.touchNumPad.BackColor = BackColor;
            this.touchNumPad.SetColor();
		}


		private void txtPrintSpeed_Click(object sender, EventArgs e)
		{
			txtPrintSpeed.SelectAll();
		}


		private void touchNumPad_OnTouchPadEnter(string output)
		{
			// Focuses the text box before the pad's output is sent as keystrokes, so the input
			// lands there.
			this.txtPrintSpeed.Select();
			TorviNor.Others.TouchKeyboard.SendKeys(output);
		}


		private void cmdApply_Click( object sender, EventArgs e )
		{
            Cursor.Current = Cursors.WaitCursor;
            // Disabling the button stops a second apply from starting while this one runs; it is
            // re-enabled at the end of the method.
            cmdApply.Enabled = false;

            int max = Convert.ToInt32(PrinterDriver.MaxBackwardSpeed);
            int min = Convert.ToInt32(PrinterDriver.MinBackwardSpeed);

			// Starts as the current driver value, so a rejected entry is replaced by it; each
			// successful write then updates it.
			string lastSpeed = PrinterDriver.BackwardSpeed;

			if (CheckValue(txtPrintSpeed.Text, min, max))
			{
				bool hasFailures = false;

				string newSpeed = txtPrintSpeed.Text;

				// Only groups containing this controller are affected; a member failing the
				// connection check is skipped and flags hasFailures, while the others are still
				// written.
				if (FormController.Printer.GroupControllers.Count > 0)
				{
					foreach (FormController ft in FormController.Printer.GroupControllers)
						if (ft.Printer.Group.Contains(FormController))
							foreach (FormController f in ft.Printer.Group)
								if (PrinterGroup.CheckGroupConnection(f))
								{
									string oldSpark = f.Driver.BackwardSpeed;
									f.Driver.BackwardSpeed = newSpeed;

									// Reads back from the driver rather than using newSpeed, so
									// the box later shows what the printer holds; with several
									// members it keeps the last one's value.
									lastSpeed = f.Driver.BackwardSpeed;

									ac.Controls.LogManager.GetInstance().AppendLogEntry("setBackwardSpeed " + oldSpark + " -> " + lastSpeed,
										"AppLog", f.Printer.PrinterName, true);
								}
								else
								{
									hasFailures = true;
								}
				}
				else
				{
					string oldSpark = PrinterDriver.BackwardSpeed;
					PrinterDriver.BackwardSpeed = newSpeed;

					lastSpeed = PrinterDriver.BackwardSpeed;

					ac.Controls.LogManager.GetInstance().AppendLogEntry("setBackwardSpeed " + oldSpark + " -> " + lastSpeed,
						"AppLog", FormController.Printer.PrinterName, true);
				}

				Cursor.Current = Cursors.Default;

				if (hasFailures)
				{
					ShowMsgErrorOnTransfer();
					// PadLeft restores three digits, e.g. "75" becomes "075".
					txtPrintSpeed.Text = lastSpeed.PadLeft(3, '0');
				}
				else
				{
					ShowMsgValueAssumed();
				}
			}
			else
			{
				txtPrintSpeed.Text = lastSpeed.PadLeft(3, '0');
			}

			txtPrintSpeed.Mask = "";
			txtPrintSpeed.Focus();
			txtPrintSpeed.SelectAll();
            cmdApply.Enabled = true;
            Cursor.Current = Cursors.Default;
		}

		private void txtPrintSpeed_KeyDown(object sender, KeyEventArgs e)
		{
			// Return runs the same apply path as the button; the null arguments are not used
			// there.
			if (e.KeyCode == Keys.Return)
				cmdApply_Click(null, null);
		}

        #region Vom Windows Form-Designer generierter Code

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The touch pad hides its dot and minus keys, so only digits can be entered through it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSpeedBackPanel));
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrintSpeed = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.touchNumPad = new TorviNor.Buttons.TouchNumPad();
            this.cmdApply = new TorviNor.Buttons.FlexButton();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // txtPrintSpeed
            // 
            resources.ApplyResources(this.txtPrintSpeed, "txtPrintSpeed");
            this.txtPrintSpeed.ForeColor = System.Drawing.SystemColors.MenuText;
            this.txtPrintSpeed.Name = "txtPrintSpeed";
            this.txtPrintSpeed.Click += new System.EventHandler(this.txtPrintSpeed_Click);
            this.txtPrintSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrintSpeed_KeyDown);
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
            this.cmdApply.ViewMode = ac.Controls.ViewMode.On;
			this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // PrintSpeedBackPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrintSpeed);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.touchNumPad);
            this.Controls.Add(this.cmdApply);
            this.MinimumSize = new System.Drawing.Size(595, 547);
            this.Name = "PrintSpeedBackPanel";
			this.PanelTitle = "Druckgeschwindigkeit";
            this.Load += new System.EventHandler(this.PrintSpeedBackPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
