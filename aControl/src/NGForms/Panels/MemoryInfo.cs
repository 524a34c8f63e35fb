/*
 * A printer sub-panel that shows total, used, free and document memory as scaled bars and megabyte
 * labels, and lets the user pick a memory mode. On load it parses the driver's space strings,
 * sizes the bars and labels, then marks the button that matches the driver's current mode.
 * SetTranslation sets the localized texts and, depending on printer and driver series, relabels or
 * hides the mode controls. All three mode buttons share one click handler, which writes the
 * button's Tag as the new mode to this driver or to connected group members, refreshes the
 * selection, confirms and navigates back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;

namespace ac.aControl.NGForms.Panels
{
	class MemoryInfo : SubPanel
	{
        #region Members

        private Panel panel1;
        private Label label1;
        private Label labUsed;
        private Label labFree;
        private Label label5;
        private Label label4;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar1;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar2;
        private Label labDocSpace;
        private Label label3;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar3;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar6;
        private TorviNor.Bars.GradientTitleBar barDocSpace;
        private TorviNor.Bars.GradientTitleBar barUsedSpace;
        private TorviNor.Bars.GradientTitleBar barFreeSpace;
        private Label labTotal;
        private Label label2;
        private TorviNor.Bars.GradientTitleBar gradientTitleBar5;
        private Panel pnlMode;
        private TorviNor.Buttons.FlexButton cmdMemoryMode_Two;
        private TorviNor.Buttons.FlexButton cmdMemoryMode_Three;
        private TorviNor.Buttons.FlexButton cmdMemoryMode_One;
        private Label label6;
        private Label labMode;
        private Label labGewaehlt;
        private TableLayoutPanel tableLayoutPanel1;
        private IContainer components = null;

        #endregion

        #region Constructor and Disposing

        /// <summary>
		/// Constructor
		/// </summary>
		public MemoryInfo()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
        }
        /// <summary>
        /// SetTranslation must follow InitializeComponent because it writes into the controls
        /// created there; the parameterless constructor skips it and keeps the designer texts.
        /// </summary>
        public MemoryInfo(ac.NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver,formController)
        {
            InitializeComponent();
            SetTranslation();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The null checks on FormController and Printer send the method to the else branch, so the
        /// default three-mode labels are used when no printer is attached.
        /// </summary>
        public sealed override void SetTranslation()
        {
            this.label1.Text = NGResources.NGResource.StrPrinterMemory;
            this.label4.Text = NGResources.NGResource.StrFreeSpace;
            this.label5.Text = NGResources.NGResource.StrUsedSpace;
            this.label3.Text = NGResources.NGResource.StrDocumentSpace;
            this.label2.Text = NGResources.NGResource.StrTotalSpace;
            this.PanelTitle = NGResources.NGResource.StrMemoryMode;
            this.labGewaehlt.Text = NGResources.NGResource.StrSelected;
            if ((this.FormController != null) &&
                (this.FormController.Printer != null) &&
                (this.FormController.Printer.PrinterSeries == Printer.TYPE_53_Series))
            {
                this.label6.Text = NGResources.NGResource.StrMemoryMode + " - " + NGResources.NGResource.StrVars;
                this.cmdMemoryMode_One.ControlText = NGResources.NGResource.StrSave;
                this.cmdMemoryMode_Two.ControlText = NGResources.NGResource.StrDeactivated;
                this.cmdMemoryMode_Three.Visible = false;

                // For these three driver series the whole mode panel is hidden and the title
                // changes, so only the memory figures remain.
                if ((this.FormController.Driver != null) && 
                    (
                        (this.FormController.Driver.Series == ac.NGLibrary.PrinterDriver.PrinterSeries.CognitivemProjectTT) ||
                        (this.FormController.Driver.Series == ac.NGLibrary.PrinterDriver.PrinterSeries.MobilTuttle) ||
                         this.FormController.Driver.Series == ac.NGLibrary.PrinterDriver.PrinterSeries.M_Series)
                   )
                {
                    this.pnlMode.Visible = false;
                    this.PanelTitle = NGResources.NGResource.StrMemoryInfo;
                }
            }
            else
            {
                this.label6.Text = NGResources.NGResource.StrMemoryMode;
                this.cmdMemoryMode_One.ControlText = NGResources.NGResource.StrStandard;
                this.cmdMemoryMode_Two.ControlText = NGResources.NGResource.StrPCModus;
                this.cmdMemoryMode_Three.ControlText = NGResources.NGResource.StrPCVolatile;
            }
        }
        #endregion


        #region Eventhandlers

        /// <summary>
        /// Each value starts at 1 so that, when TotalSpace is empty, the percentage math below
        /// still has a non-zero divisor.
        /// </summary>
        private void SelectFormat_Load(object sender, EventArgs e)
        {
            try
            {
                int max = 1;
                int freeSpace = 1;
                int docSpace = 1;
                if (this.PrinterDriver.TotalSpace.Length > 0)
                {
                    // The driver reports sizes as strings that are parsed and divided by 1024,
                    // truncating to int. If any parse throws, the catch logs it and the bars and
                    // labels keep their designer values.
                    max = (int)(double.Parse(PrinterDriver.TotalSpace) / 1024);
                    freeSpace = (int)(double.Parse(PrinterDriver.FreeSpace) / 1024);
                    docSpace = (int)(double.Parse(PrinterDriver.DocSpace) / 1024);
                }
                // A total under 1024 truncates to 0; the values are reset to 1 and a warning is
                // shown so 100f / max stays finite.
                if (max == 0)
                {
                    max = 1;
                    freeSpace = 1;
                    docSpace = 1;
                    WarningMessage.ShowMessage(NGResources.NGResource.MsgNoMemory);
                }

                // Percentages of the total, for example max 2048 and free 512 give 25 free and 75
                // used. The doc bar gets +1 so it never has zero width.
                int currentFree = (int)((100f / max) * freeSpace);
                int currentUsed = (int)((100f / max) * (max - freeSpace));
                int currentDocSpace = (int)((100f / max) * docSpace) + 1;

                // Four pixels per percent, so a full bar is 400 wide; the used bar is placed right
                // after the free bar so the two fill one strip.
                barFreeSpace.Width = currentFree * 4;
                barUsedSpace.Width = currentUsed * 4;
                barUsedSpace.Left = barFreeSpace.Left + barFreeSpace.Width;
                barDocSpace.Width = currentDocSpace * 4;


                // Done after the bar widths so only the label is affected: any document space from
                // 1 to 1023 shows as 00001Mb instead of 00000Mb.
                if (docSpace > 0 && docSpace < 1024) 
                    docSpace = 1024;

                // The second division by 1024 gives megabytes, truncated and zero-padded to five
                // digits, for example free 3000 gives 00002Mb.
                this.labUsed.Text  = ((max - freeSpace) / 1024).ToString("00000") + "Mb";
                this.labFree.Text =  (freeSpace / 1024).ToString("00000") + "Mb";
                this.labDocSpace.Text = (docSpace / 1024).ToString("00000") + "Mb";
                this.labTotal.Text = (max / 1024).ToString("00000") + "Mb";
            }
            catch( Exception ex)
            {
                Logger.Log(ex, "", this);
            }

            // Runs outside the try so the mode selection is shown even when reading memory failed.
            RefreshMemoryMode();

            if (this.FormController.Printer.PrinterSeries == Printer.TYPE_53_Series)
            {
                // For this series the mode buttons are enabled only when the slot-and-format
                // string, after its first three characters, is not the driver's NoFormat value.
                if (PrinterDriver.SLotAndFormat.Substring(3) == ac.NGLibrary.PrinterDriver.NoFormat)
                {
                    this.cmdMemoryMode_One.Enabled = false;
                    this.cmdMemoryMode_Two.Enabled = false;
                }
                else
                {
                    this.cmdMemoryMode_One.Enabled = true;
                    this.cmdMemoryMode_Two.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Maps the driver's PCModus "0", "1" or "2" to the button with the same Tag and shows its
        /// text as the chosen mode. Any other value changes nothing, and this method never clears a
        /// selection itself.
        /// </summary>
        void RefreshMemoryMode()
        {
            switch (this.PrinterDriver.PCModus)
            {
                case "0":
                    cmdMemoryMode_One.IsSelected = true;
                    this.labMode.Text = cmdMemoryMode_One.ControlText;
                    break;

                case "1":
                    cmdMemoryMode_Two.IsSelected = true;
                    this.labMode.Text = cmdMemoryMode_Two.ControlText;
                    break;

                case "2":
                    cmdMemoryMode_Three.IsSelected = true;
                    this.labMode.Text = cmdMemoryMode_Three.ControlText;
                    break;
            }
        }

        /// <summary>
        /// Shared Click handler for all three mode buttons; sender is the clicked FlexButton.
        /// </summary>
        private void cmdMemoryMode_One_Click(object sender, EventArgs e)
        {
            foreach (Control control in this.pnlMode.Controls)
            {
                if (control is TorviNor.Buttons.FlexButton)
                {
                    ((TorviNor.Buttons.FlexButton)control).IsSelected = false;
                    control.Refresh();
                }
            }

            TorviNor.Buttons.FlexButton button = (sender as TorviNor.Buttons.FlexButton);
            button.IsSelected = true;
            // Tag holds the same "0", "1" or "2" that RefreshMemoryMode reads back from PCModus.
            string pcmode = (string)button.Tag;

            // With group controllers, the mode is written to every member of each group that
            // contains this controller, but only where CheckGroupConnection passes; this driver
            // itself is updated only through that path.
            if (this.FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (FormController fc in this.FormController.Printer.GroupControllers)
                {
                    if (fc.Printer.Group.Contains(this.FormController))
                    {
                        foreach (FormController fc1 in fc.Printer.Group)
                        {
                            if (PrinterGroup.CheckGroupConnection(fc1))
                                fc1.Driver.PCModus = pcmode;
                        }
                    }
                }
            }
            else
            {
                this.PrinterDriver.PCModus = pcmode;
            }
            // Reads PCModus back from this driver so the marked button and label show what the
            // driver now holds.
            RefreshMemoryMode();

            InfoMessage.ShowMessage(NGResources.NGResource.StrMemoryModeSetted, AppConfig.GetInstance.Service);
            // The confirmation is shown before navigation, so the panel closes only after the
            // message.
            this.FormController.Form.GoBack();
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not from finalization.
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

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ac.aControl.NGForms.Panels.MemoryInfo));
            this.pnlMode = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdMemoryMode_One = new TorviNor.Buttons.FlexButton();
            this.cmdMemoryMode_Two = new TorviNor.Buttons.FlexButton();
            this.cmdMemoryMode_Three = new TorviNor.Buttons.FlexButton();
            this.labMode = new System.Windows.Forms.Label();
            this.labGewaehlt = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gradientTitleBar6 = new TorviNor.Bars.GradientTitleBar();
            this.barDocSpace = new TorviNor.Bars.GradientTitleBar();
            this.barUsedSpace = new TorviNor.Bars.GradientTitleBar();
            this.barFreeSpace = new TorviNor.Bars.GradientTitleBar();
            this.labTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gradientTitleBar5 = new TorviNor.Bars.GradientTitleBar();
            this.labDocSpace = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gradientTitleBar3 = new TorviNor.Bars.GradientTitleBar();
            this.labUsed = new System.Windows.Forms.Label();
            this.labFree = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gradientTitleBar1 = new TorviNor.Bars.GradientTitleBar();
            this.gradientTitleBar2 = new TorviNor.Bars.GradientTitleBar();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMode.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gradientTitleBar6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMode
            // 
            resources.ApplyResources(this.pnlMode, "pnlMode");
            this.pnlMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMode.Controls.Add(this.tableLayoutPanel1);
            this.pnlMode.Controls.Add(this.labMode);
            this.pnlMode.Controls.Add(this.labGewaehlt);
            this.pnlMode.Controls.Add(this.label6);
            this.pnlMode.Name = "pnlMode";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.cmdMemoryMode_One, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmdMemoryMode_Two, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmdMemoryMode_Three, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // cmdMemoryMode_One
            // 
            resources.ApplyResources(this.cmdMemoryMode_One, "cmdMemoryMode_One");
            this.cmdMemoryMode_One.BackColor = System.Drawing.Color.Transparent;
            this.cmdMemoryMode_One.ButtonImage = null;
            this.cmdMemoryMode_One.ControlText = "Standard";
            this.cmdMemoryMode_One.CanGetFocus = true;
            this.cmdMemoryMode_One.CenterText = true;
            this.cmdMemoryMode_One.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMemoryMode_One.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMemoryMode_One.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode_One.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode_One.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMemoryMode_One.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMemoryMode_One.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMemoryMode_One.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMemoryMode_One.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdMemoryMode_One.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMemoryMode_One.DriverAssignmentKeys = null;
            this.cmdMemoryMode_One.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_One.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_One.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_One.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_One.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMemoryMode_One.GradientPosition = 0.4F;
            this.cmdMemoryMode_One.ImageAboveText = false;
            this.cmdMemoryMode_One.IsAutoSizing = true;
            this.cmdMemoryMode_One.IsSelectable = true;
            this.cmdMemoryMode_One.IsSelected = false;
            this.cmdMemoryMode_One.LoggingEnabled = true;
            this.cmdMemoryMode_One.MirrorImage = false;
            this.cmdMemoryMode_One.Name = "cmdMemoryMode_One";
            this.cmdMemoryMode_One.Password_Category = null;
            this.cmdMemoryMode_One.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryMode_One.Password_Name = null;
            this.cmdMemoryMode_One.PrinterGroup_Category = null;
            this.cmdMemoryMode_One.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryMode_One.PrinterGroup_Name = null;
            this.cmdMemoryMode_One.SupportedPrinter = null;
            this.cmdMemoryMode_One.Tag = "0";
            this.cmdMemoryMode_One.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMemoryMode_One.TextCorrection = 0;
            this.cmdMemoryMode_One.UpdateEnabled = true;
            this.cmdMemoryMode_One.UseMouseOver = false;
            this.cmdMemoryMode_One.UseVisualStyleBackColor = false;
            this.cmdMemoryMode_One.Click += new System.EventHandler(this.cmdMemoryMode_One_Click);
            // 
            // cmdMemoryMode_Two
            // 
            resources.ApplyResources(this.cmdMemoryMode_Two, "cmdMemoryMode_Two");
            this.cmdMemoryMode_Two.BackColor = System.Drawing.Color.Transparent;
            this.cmdMemoryMode_Two.ButtonImage = null;
            this.cmdMemoryMode_Two.ControlText = "PC Modus";
            this.cmdMemoryMode_Two.CanGetFocus = true;
            this.cmdMemoryMode_Two.CenterText = true;
            this.cmdMemoryMode_Two.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMemoryMode_Two.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMemoryMode_Two.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode_Two.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode_Two.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMemoryMode_Two.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMemoryMode_Two.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMemoryMode_Two.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMemoryMode_Two.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdMemoryMode_Two.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMemoryMode_Two.DriverAssignmentKeys = null;
            this.cmdMemoryMode_Two.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Two.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Two.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Two.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Two.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMemoryMode_Two.GradientPosition = 0.4F;
            this.cmdMemoryMode_Two.ImageAboveText = false;
            this.cmdMemoryMode_Two.IsAutoSizing = true;
            this.cmdMemoryMode_Two.IsSelectable = true;
            this.cmdMemoryMode_Two.IsSelected = false;
            this.cmdMemoryMode_Two.LoggingEnabled = true;
            this.cmdMemoryMode_Two.MirrorImage = false;
            this.cmdMemoryMode_Two.Name = "cmdMemoryMode_Two";
            this.cmdMemoryMode_Two.Password_Category = null;
            this.cmdMemoryMode_Two.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryMode_Two.Password_Name = null;
            this.cmdMemoryMode_Two.PrinterGroup_Category = null;
            this.cmdMemoryMode_Two.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryMode_Two.PrinterGroup_Name = null;
            this.cmdMemoryMode_Two.SupportedPrinter = null;
            this.cmdMemoryMode_Two.Tag = "1";
            this.cmdMemoryMode_Two.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMemoryMode_Two.TextCorrection = 0;
            this.cmdMemoryMode_Two.UpdateEnabled = true;
            this.cmdMemoryMode_Two.UseMouseOver = false;
            this.cmdMemoryMode_Two.UseVisualStyleBackColor = false;
            this.cmdMemoryMode_Two.Click += new System.EventHandler(this.cmdMemoryMode_One_Click);
            // 
            // cmdMemoryMode_Three
            // 
            resources.ApplyResources(this.cmdMemoryMode_Three, "cmdMemoryMode_Three");
            this.cmdMemoryMode_Three.BackColor = System.Drawing.Color.Transparent;
            this.cmdMemoryMode_Three.ButtonImage = null;
            this.cmdMemoryMode_Three.ControlText = "PC Flüchtig";
            this.cmdMemoryMode_Three.CanGetFocus = true;
            this.cmdMemoryMode_Three.CenterText = true;
            this.cmdMemoryMode_Three.Color = System.Drawing.SystemColors.ActiveCaption;
            this.cmdMemoryMode_Three.Color_Border = System.Drawing.SystemColors.ControlDarkDark;
            this.cmdMemoryMode_Three.Color_Disabled = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode_Three.Color_Glow = System.Drawing.SystemColors.InactiveCaption;
            this.cmdMemoryMode_Three.Color_Hover = System.Drawing.SystemColors.Highlight;
            this.cmdMemoryMode_Three.Color_Selected = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(171)))), ((int)(((byte)(63)))));
            this.cmdMemoryMode_Three.Color_Selected_Border = System.Drawing.Color.Yellow;
            this.cmdMemoryMode_Three.Color_Selected_Glow = System.Drawing.Color.Yellow;
            this.cmdMemoryMode_Three.Color_Selected_Hover = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.cmdMemoryMode_Three.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMemoryMode_Three.DriverAssignmentKeys = null;
            this.cmdMemoryMode_Three.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Three.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Three.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Three.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.cmdMemoryMode_Three.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.cmdMemoryMode_Three.GradientPosition = 0.4F;
            this.cmdMemoryMode_Three.ImageAboveText = false;
            this.cmdMemoryMode_Three.IsAutoSizing = true;
            this.cmdMemoryMode_Three.IsSelectable = true;
            this.cmdMemoryMode_Three.IsSelected = false;
            this.cmdMemoryMode_Three.LoggingEnabled = true;
            this.cmdMemoryMode_Three.MirrorImage = false;
            this.cmdMemoryMode_Three.Name = "cmdMemoryMode_Three";
            this.cmdMemoryMode_Three.Password_Category = null;
            this.cmdMemoryMode_Three.Password_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryMode_Three.Password_Name = null;
            this.cmdMemoryMode_Three.PrinterGroup_Category = null;
            this.cmdMemoryMode_Three.PrinterGroup_ID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmdMemoryMode_Three.PrinterGroup_Name = null;
            this.cmdMemoryMode_Three.SupportedPrinter = null;
            this.cmdMemoryMode_Three.Tag = "2";
            this.cmdMemoryMode_Three.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(77)))), ((int)(((byte)(137)))));
            this.cmdMemoryMode_Three.TextCorrection = 0;
            this.cmdMemoryMode_Three.UpdateEnabled = true;
            this.cmdMemoryMode_Three.UseMouseOver = false;
            this.cmdMemoryMode_Three.UseVisualStyleBackColor = false;
            this.cmdMemoryMode_Three.Click += new System.EventHandler(this.cmdMemoryMode_One_Click);
            // 
            // labMode
            // 
            resources.ApplyResources(this.labMode, "labMode");
            this.labMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labMode.Name = "labMode";
            // 
            // labGewaehlt
            // 
            resources.ApplyResources(this.labGewaehlt, "labGewaehlt");
            this.labGewaehlt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labGewaehlt.Name = "labGewaehlt";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Name = "label6";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.gradientTitleBar6);
            this.panel1.Controls.Add(this.labTotal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.gradientTitleBar5);
            this.panel1.Controls.Add(this.labDocSpace);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.gradientTitleBar3);
            this.panel1.Controls.Add(this.labUsed);
            this.panel1.Controls.Add(this.labFree);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.gradientTitleBar1);
            this.panel1.Controls.Add(this.gradientTitleBar2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // gradientTitleBar6
            // 
            resources.ApplyResources(this.gradientTitleBar6, "gradientTitleBar6");
            this.gradientTitleBar6.ColorDark = System.Drawing.Color.White;
            this.gradientTitleBar6.ColorLight = System.Drawing.Color.WhiteSmoke;
            this.gradientTitleBar6.Controls.Add(this.barDocSpace);
            this.gradientTitleBar6.Controls.Add(this.barUsedSpace);
            this.gradientTitleBar6.Controls.Add(this.barFreeSpace);
            this.gradientTitleBar6.GradientPosition = 0.8F;
            this.gradientTitleBar6.Name = "gradientTitleBar6";
            // 
            // barDocSpace
            // 
            this.barDocSpace.ColorDark = System.Drawing.Color.Green;
            this.barDocSpace.ColorLight = System.Drawing.Color.LawnGreen;
            this.barDocSpace.GradientPosition = 0.8F;
            resources.ApplyResources(this.barDocSpace, "barDocSpace");
            this.barDocSpace.Name = "barDocSpace";
            // 
            // barUsedSpace
            // 
            this.barUsedSpace.ColorDark = System.Drawing.Color.Blue;
            this.barUsedSpace.ColorLight = System.Drawing.Color.RoyalBlue;
            this.barUsedSpace.GradientPosition = 0.8F;
            resources.ApplyResources(this.barUsedSpace, "barUsedSpace");
            this.barUsedSpace.Name = "barUsedSpace";
            // 
            // barFreeSpace
            // 
            this.barFreeSpace.ColorDark = System.Drawing.Color.Magenta;
            this.barFreeSpace.ColorLight = System.Drawing.Color.Orchid;
            this.barFreeSpace.GradientPosition = 0.8F;
            resources.ApplyResources(this.barFreeSpace, "barFreeSpace");
            this.barFreeSpace.Name = "barFreeSpace";
            // 
            // labTotal
            // 
            resources.ApplyResources(this.labTotal, "labTotal");
            this.labTotal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labTotal.Name = "labTotal";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Name = "label2";
            // 
            // gradientTitleBar5
            // 
            resources.ApplyResources(this.gradientTitleBar5, "gradientTitleBar5");
            this.gradientTitleBar5.ColorDark = System.Drawing.Color.White;
            this.gradientTitleBar5.ColorLight = System.Drawing.Color.WhiteSmoke;
            this.gradientTitleBar5.GradientPosition = 0.8F;
            this.gradientTitleBar5.Name = "gradientTitleBar5";
            // 
            // labDocSpace
            // 
            resources.ApplyResources(this.labDocSpace, "labDocSpace");
            this.labDocSpace.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labDocSpace.Name = "labDocSpace";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Name = "label3";
            // 
            // gradientTitleBar3
            // 
            resources.ApplyResources(this.gradientTitleBar3, "gradientTitleBar3");
            this.gradientTitleBar3.ColorDark = System.Drawing.Color.Green;
            this.gradientTitleBar3.ColorLight = System.Drawing.Color.LawnGreen;
            this.gradientTitleBar3.GradientPosition = 0.8F;
            this.gradientTitleBar3.Name = "gradientTitleBar3";
            // 
            // labUsed
            // 
            resources.ApplyResources(this.labUsed, "labUsed");
            this.labUsed.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labUsed.Name = "labUsed";
            // 
            // labFree
            // 
            resources.ApplyResources(this.labFree, "labFree");
            this.labFree.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labFree.Name = "labFree";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Name = "label4";
            // 
            // gradientTitleBar1
            // 
            this.gradientTitleBar1.ColorDark = System.Drawing.Color.Magenta;
            this.gradientTitleBar1.ColorLight = System.Drawing.Color.Orchid;
            this.gradientTitleBar1.GradientPosition = 0.8F;
            resources.ApplyResources(this.gradientTitleBar1, "gradientTitleBar1");
            this.gradientTitleBar1.Name = "gradientTitleBar1";
            // 
            // gradientTitleBar2
            // 
            this.gradientTitleBar2.ColorDark = System.Drawing.Color.Blue;
            this.gradientTitleBar2.ColorLight = System.Drawing.Color.RoyalBlue;
            this.gradientTitleBar2.GradientPosition = 0.8F;
            resources.ApplyResources(this.gradientTitleBar2, "gradientTitleBar2");
            this.gradientTitleBar2.Name = "gradientTitleBar2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Name = "label1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Controls.Add(this.pnlMode);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(594, 552);
            this.Name = "MemoryInfo";
            this.PanelTitle = "Speicherinformation";
            this.Load += new System.EventHandler(this.SelectFormat_Load);
            this.pnlMode.ResumeLayout(false);
            this.pnlMode.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gradientTitleBar6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

	}
}
