/*
 * Shows the printer's ribbon rewind value in a masked text box and writes an edited value back
 * through the printer driver. On load, the allowed range is picked by driver type or series, and
 * the mask width is sized to the maximum. The box is then filled from PrinterDriver.RibbonRewind.
 * The apply button or the Return key validates the entry and writes it. It then logs the old and
 * new values, may offer a format reload, and compares the stored value with the entry.
 * PrinterDriver.SuppressStop is set true while loading and while applying, and false once each
 * finishes.
 */
using System;
using System.Windows.Forms;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NWModels;
using TorviNor.Buttons;
using TorviNor.Others;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public class RibbonRewindPanel : SubPanel
    {
        private Label label1;
        /// <summary>
        /// The defaults 3..30 stay in force for drivers that no branch in the Load handler matches.
        /// </summary>
        private int _iMax = 30;
        private int _iMin = 3;
        private TorviNor.Buttons.FlexButton cmdApply;
        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private TouchNumPad touchNumPad;
        private MaskedTextBox txtRibbonRewind;

        /// <summary>
        /// Builds only the controls, with no driver and no translation applied.
        /// </summary>
        public RibbonRewindPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first, because scaling and translation both touch controls
        /// it creates.
        /// </summary>
        public RibbonRewindPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            ScaleControls(touchNumPad);
            SetTranslation();
        }

        /// <summary>
        /// Called from the driver constructor after InitializeComponent, so these texts replace the
        /// title and button text set there.
        /// </summary>
        public sealed override void SetTranslation()
        {
            if (PrinterDriver != null && PrinterDriver.IsIM)
            {
                PanelTitle = ac.aControl.NGResources.NGResource.StrRibbonRewind;
                label1.Text = ac.aControl.NGResources.NGResource.StrRibbonRewind;
            }
            else
            {
                PanelTitle = ac.aControl.NGResources.NGResource.StrRibbonRewind;
                label1.Text = ac.aControl.NGResources.NGResource.StrRibbonRewind;
            }

            cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrApply;
        }

        /// <summary>
        /// The branches are tested in order and the first match sets the range. Type checks use
        /// FormController.Driver, while the value shown comes from PrinterDriver.
        /// </summary>
        private void RibbonLengthPanel_Load(object sender, EventArgs e)
        {
            PrinterDriver.SuppressStop = true;

            if(FormController.Driver is NwPrinterDriver)
            {
                _iMin = 0;
                // The maximum is twice the driver's MaxFormatLength. Example: "500" gives 1000 and
                // a four-digit mask.
                if (FormController.Driver.MaxFormatLength != null) _iMax = int.Parse(FormController.Driver.MaxFormatLength) * 2;

            }
            else if (FormController.Driver is APCPrinterDriver)
            {
                // The driver returns raw bytes for this configuration key, and they are read as
                // UTF-8 text.
                byte[] tByte = FormController.Driver.RequestConfigurationValueType("RIBBON_SPOOL_DISTANCE_FULL");
                string tString = System.Text.Encoding.UTF8.GetString(tByte);
                string[] parts = tString.Split('[');
                if (parts.Length > 1)
                {
                    string[] part2 = parts[1].Split(']');
                    // The reply must hold an integer between the first '[' and the next ']'. Without a
                    // '[', the default maximum stays. Example: "[360]" gives a maximum of 360 / 12 = 30.
                    _iMax = int.Parse(part2[0]) / 12;
                }
            }
            else if (FormController.Driver.Series == PrinterDriver.PrinterSeries.LP_Series)
            {
                _iMin = 0;
                _iMax = 50;
            }
            else if (FormController.Driver.Series == PrinterDriver.PrinterSeries.LP3_Series || FormController.Driver.Series == PrinterDriver.PrinterSeries.LP4_Series)
            {
                _iMin = 0;
                _iMax = 999;
            }
            // Mask width follows the digit count of _iMax, with one required digit per place: 30
            // gives "00" and 999 gives "000". It must run after _iMax is final for the driver.
            txtRibbonRewind.Mask = "000000000000".Substring(0, _iMax.ToString().Length);
            // The text is assigned after the mask so that the printer's value is entered under the
            // final mask.
            txtRibbonRewind.Text = PrinterDriver.RibbonRewind;
            PrinterDriver.SuppressStop = false;
            txtRibbonRewind.Focus();
            txtRibbonRewind.SelectAll();
            // The keypad shows only in touch mode and takes the panel's colour.
            touchNumPad.Visible = Program.Touch;
            touchNumPad.BackColor = BackColor;
            touchNumPad.SetColor();
        }

        /// <summary>
        /// Selecting all on click lets the next digits replace the whole value.
        /// </summary>
        private void txtRibbonLength_Click(object sender, EventArgs e)
        {
            txtRibbonRewind.SelectAll();
        }

        private void touchNumPad_OnTouchPadEnter(string output)
        {
            // The text box takes focus first so the sent keys land in it.
            txtRibbonRewind.Select();
            TouchKeyboard.SendKeys(output);
        }

        /// <summary>
        /// A wait message and wait cursor cover the blocking driver calls, and the button stays
        /// disabled until the end. The steps below restore focus, SuppressStop, the button and the
        /// wait message on both the accepted and the rejected path.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            WaitMessage w = new WaitMessage(ac.aControl.NGResources.NGResource.StrPleaseWait);
            w.Show();
            w.Refresh();
            w.TopMost = true;
            // Lets the wait message paint before the blocking driver calls below.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            cmdApply.Enabled = false;
            PrinterDriver.SuppressStop = true;
            // The current value is read before validation so that a rejected entry can be put
            // back.
            var ribbonRewind = PrinterDriver.RibbonRewind;
            Cursor.Current = Cursors.WaitCursor;
            // If CheckValue rejects the entry against _iMin.._iMax, nothing is written to the
            // printer.
            if (CheckValue(txtRibbonRewind.Text, _iMin, _iMax))
            {
                var oldValue = PrinterDriver.RibbonRewind;
                PrinterDriver.RibbonRewind = txtRibbonRewind.Text;
                // The value is read back after writing, so the comparison below uses what the
                // printer stored rather than what was typed.
                ribbonRewind = PrinterDriver.RibbonRewind;
                ac.Controls.LogManager.GetInstance().AppendLogEntry("RibbonRewind " + oldValue + " -> " + ribbonRewind, "AppLog", FormController.Printer.PrinterName, true);
                // Only series other than APC, NG and LORVENEX are offered a reload of the current
                // format.
                if (FormController.Printer.PrinterSeries != Printer.TYPE_APC_Series && FormController.Printer.PrinterSeries != Printer.TYPE_NG_Series && FormController.Printer.PrinterSeries != Printer.TYPE_LORVENEX_Series)
                {
                    YesNoMessage dlg = new YesNoMessage(NGResources.NGResource.MsgLeavePrintMode);
                    if (dlg.ShowDialog() == DialogResult.Yes) PrinterDriver.ReloadAktFormat();
                }
                Cursor.Current = Cursors.Default;
                // Both sides are padded to two digits so that "5" and "05" compare equal. A
                // difference means the printer did not keep the entered value, and the field then
                // shows what the printer reports.
                if (txtRibbonRewind.Text.PadLeft(2, '0') != ribbonRewind.PadLeft(2, '0'))
                {
                    ErrorMessage.ShowMessage(ac.aControl.NGResources.NGResource.MsgErrorParameter);
                    txtRibbonRewind.Text = ribbonRewind.PadLeft(2, '0');
                }
                else
                {
                    ShowMsgValueAssumed();
                }
            }
            else
            {
                // A rejected entry is replaced by the value read before validation, padded to two
                // digits. Example: "7" shows as "07".
                txtRibbonRewind.Text = ribbonRewind.PadLeft(2, '0');
            }

            txtRibbonRewind.Focus();
            txtRibbonRewind.SelectAll();
            PrinterDriver.SuppressStop = false;
            cmdApply.Enabled = true;
            Cursor.Current = Cursors.Default;
            w.Close();
        }

        private void txtRibbonLength_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the same apply path as the button. The null sender and args are not read
            // by cmdApply_Click.
            if (e.KeyCode == Keys.Return) cmdApply_Click(null, null);
        }

        /// <summary>
        /// Releases the components container only when disposing, then hands off to the base class.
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
        /// Creates the five controls and applies their layout from the panel's resources. It wires
        /// the keypad, apply, text box click and KeyDown, and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonRewindPanel));
            label1 = new System.Windows.Forms.Label();
            touchNumPad = new TorviNor.Buttons.TouchNumPad();
            cmdApply = new TorviNor.Buttons.FlexButton();
            txtRibbonRewind = new System.Windows.Forms.MaskedTextBox();
            label2 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label1.Name = "label1";
            // 
            // touchNumPad
            // 
            resources.ApplyResources(touchNumPad, "touchNumPad");
            touchNumPad.BackColor = System.Drawing.Color.Transparent;
            touchNumPad.Name = "touchNumPad";
            touchNumPad.ShowDot = false;
            touchNumPad.ShowMinus = false;
            touchNumPad.OnTouchPadEnter += new TouchNumPad.del_OnTouchPadEnter(touchNumPad_OnTouchPadEnter);
            // 
            // cmdApply
            // 
            resources.ApplyResources(cmdApply, "cmdApply");
            cmdApply.BackColor = System.Drawing.Color.Transparent;
            cmdApply.BackImage = global::ac.aControl.Properties.Resources._001_06;
            cmdApply.ButtonImage = global::ac.aControl.Properties.Resources._001_06;
            cmdApply.ButtonText = "Übernehmen";
            cmdApply.CanGetFocus = true;
            cmdApply.CenterText = true;
            cmdApply.Color = System.Drawing.SystemColors.ActiveCaption;
            cmdApply.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            cmdApply.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            cmdApply.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            cmdApply.Color_Hover = System.Drawing.SystemColors.Highlight;
            cmdApply.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            cmdApply.Color_Selected_Border = System.Drawing.Color.Yellow;
            cmdApply.Color_Selected_Glow = System.Drawing.Color.Yellow;
            cmdApply.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            cmdApply.CornerRadius = 12;
            cmdApply.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdApply.DriverAssignmentKeys = null;
            cmdApply.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            cmdApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            cmdApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            cmdApply.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            cmdApply.GradientPosition = 0.4F;
            cmdApply.ImageAboveText = false;
            cmdApply.IsAutoSizing = false;
            cmdApply.IsSelectable = false;
            cmdApply.IsSelected = false;
            cmdApply.LoggingEnabled = true;
            cmdApply.MirrorImage = false;
            cmdApply.Name = "cmdApply";
            cmdApply.Password_Category = null;
            cmdApply.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            cmdApply.Password_Name = null;
            cmdApply.PrinterGroup_Category = null;
            cmdApply.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            cmdApply.PrinterGroup_Name = null;
            cmdApply.SupportedPrinter = null;
            cmdApply.SuppressSelect = false;
            cmdApply.SuppressUpdate = false;
            cmdApply.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            cmdApply.TextCorrection = 0;
            cmdApply.UpdateEnabled = true;
            cmdApply.UseMouseOver = true;
            cmdApply.UseVisualStyleBackColor = false;
            cmdApply.VersionKey = null;
            cmdApply.ViewMode = ac.Controls.ViewMode.Command;
            cmdApply.Click += new System.EventHandler(cmdApply_Click);
            // 
            // txtRibbonRewind
            // 
            resources.ApplyResources(txtRibbonRewind, "txtRibbonRewind");
            txtRibbonRewind.ForeColor = System.Drawing.SystemColors.MenuText;
            txtRibbonRewind.Name = "txtRibbonRewind";
            txtRibbonRewind.Click += new System.EventHandler(txtRibbonLength_Click);
            txtRibbonRewind.KeyDown += new System.Windows.Forms.KeyEventHandler(txtRibbonLength_KeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label2.Name = "label2";
            // 
            // RibbonRewindPanel
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            Controls.Add(label2);
            Controls.Add(txtRibbonRewind);
            Controls.Add(label1);
            Controls.Add(touchNumPad);
            Controls.Add(cmdApply);
            MinimumSize = new System.Drawing.Size(594, 552);
            Name = "RibbonRewindPanel";
            PanelTitle = "Farbbandlänge";
            Load += new System.EventHandler(RibbonLengthPanel_Load);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
