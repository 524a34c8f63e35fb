/*
 * Lets the user choose one of four print-image orientations, coded as the strings "1" to "4", and
 * writes the choice to the printer driver. When the panel loads, setOrientation selects the button
 * that matches the driver's current FormatOrientation. Each orientation button's click handler
 * clears the other three. cmdApply_Click turns the selection into a code through
 * getNewOrientation, writes it to this driver or to each connected group member, then shows the
 * value the driver reports back. The two 180° buttons are hidden and disabled for TYPE_53 and APC
 * series printers.
 */
using System;
using System.Windows.Forms;
using ac.aControl.Classes;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class OrientationPanel : SubPanel
	{
		/// <summary>
		/// Builds the controls only. It neither calls SetTranslation nor applies the per-series
		/// button rules that the two-argument constructor does.
		/// </summary>
		public OrientationPanel()
        {
			InitializeComponent();
		}

        public OrientationPanel(ac.NGLibrary.PrinterDriver driver,
                                ac.aControl.NGForms.FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();

            this.cmdNormal.UseMouseOver = false;
            this.cmdGespiegelt.UseMouseOver = false;
            this.cmdNormal180.UseMouseOver = false;
            this.cmdGespiegelt180.UseMouseOver = false;

            // Runs after InitializeComponent so the localized strings replace the designer texts.
            this.SetTranslation();

            // The 180° buttons are first made usable, then hidden and disabled below for the two
            // series that lack upside-down printing.
            this.cmdGespiegelt180.Enabled = true;
            this.cmdNormal180.Enabled = true;
            this.cmdGespiegelt180.Visible = true;
            this.cmdNormal180.Visible = true;
            // Typ-53 und APC Series unterstützen keinen 180 Grad "kopfstehenden" Formulardruck
            if (this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_53_Series ||
                this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_APC_Series)
            {
                this.cmdGespiegelt180.Enabled = false;
                this.cmdNormal180.Enabled = false;
                this.cmdGespiegelt180.Visible = false;
                this.cmdNormal180.Visible = false;
            }
        }

        /// <summary>
        /// The 180° button captions get a "°" appended to their resource strings.
        /// </summary>
        public override void SetTranslation()
        {
            this.PanelTitle = ac.aControl.NGResources.NGResource.StrOrientation;
            this.label1.Text = ac.aControl.NGResources.NGResource.StrOrientation;
            this.cmdApply.ControlText = ac.aControl.NGResources.NGResource.StrApply;

            this.labInfo.Text = ac.aControl.NGResources.NGResource.StrOrientationInfo;
            this.label2.Text = ac.aControl.NGResources.NGResource.StrSelected;
            this.cmdNormal.ControlText = ac.aControl.NGResources.NGResource.StrOrientationNormal;
            this.cmdGespiegelt.ControlText = ac.aControl.NGResources.NGResource.StrOrientationMirrored;
            this.cmdNormal180.ControlText = ac.aControl.NGResources.NGResource.StrOrientationNormal180 + "°";
            this.cmdGespiegelt180.ControlText = ac.aControl.NGResources.NGResource.StrOrientationMirrored180 + "°";

            // labInfo is hidden only for TYPE_53; APC printers still show it. The null checks let
            // this run when no controller or printer is set.
            this.labInfo.Visible = true;
            if (this.FormController != null && this.FormController.Printer != null &&
                this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_53_Series)
                this.labInfo.Visible = false;

        }

        /// <summary>
        /// For "1" to "4", selects exactly one button and sets labMode to match. Any other value,
        /// including null or "", matches no case and leaves the labels and selection unchanged.
        /// </summary>
        private void setOrientation(string sOrientation)
        {
			switch (sOrientation)
			{
				case "1":
                    this.labMode.Text = ac.aControl.NGResources.NGResource.StrOrientationNormal + "°";
					this.cmdNormal.IsSelected = true;
					this.cmdGespiegelt.IsSelected = false;
					this.cmdNormal180.IsSelected = false;
					this.cmdGespiegelt180.IsSelected = false;
					break;

				case "2":
                    this.labMode.Text = ac.aControl.NGResources.NGResource.StrOrientationMirrored + "°";
					this.cmdGespiegelt.IsSelected = true;
					this.cmdNormal.IsSelected = false;
					this.cmdNormal180.IsSelected = false;
					this.cmdGespiegelt180.IsSelected = false;
					break;

                case "3":
                    this.labMode.Text = ac.aControl.NGResources.NGResource.StrOrientationNormal180 + "°";
                    this.cmdNormal180.IsSelected = true;
                    this.cmdNormal.IsSelected = false;
                    this.cmdGespiegelt.IsSelected = false;
                    this.cmdGespiegelt180.IsSelected = false;
                    break;

                case "4":
                    this.labMode.Text = ac.aControl.NGResources.NGResource.StrOrientationMirrored180 + "°";
                    this.cmdGespiegelt180.IsSelected = true;
                    this.cmdNormal.IsSelected = false;
                    this.cmdGespiegelt.IsSelected = false;
                    this.cmdNormal180.IsSelected = false;
                    break;
			}
		}

		/// <summary>
		/// Checks the buttons in a fixed order: Normal, Mirrored, Normal180, Mirrored180. For
		/// example, if only cmdNormal180 is selected, the result is "3". With nothing selected, the
		/// code stays "1", so Apply then writes the normal orientation.
		/// </summary>
		private string getNewOrientation()
		{
			string sNewOrientation = "1";
			if (this.cmdNormal.IsSelected)
				sNewOrientation = "1";
			else if (this.cmdGespiegelt.IsSelected)
				sNewOrientation = "2";
			else if (this.cmdNormal180.IsSelected)
                sNewOrientation = "3";
            else if (this.cmdGespiegelt180.IsSelected)
                sNewOrientation = "4";

			return sNewOrientation;
		}

		#region Formevent

		/// <summary>
		/// Shows the orientation the driver currently holds.
		/// </summary>
		private void OrientationPanel_Load(object sender, System.EventArgs e)
		{			
			this.setOrientation(this.PrinterDriver.FormatOrientation);
		}

		#endregion

		#region Buttons

		/// <summary>
		/// The wait cursor and the disabled Apply button last for the whole write, which blocks a
		/// second click until the end.
		/// </summary>
		private void cmdApply_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			this.cmdApply.Enabled = false;

            bool bConnection = true;
			string sNewSetting = this.getNewOrientation();
			string sActualSetting = "";
            // Applies to every group whose member list contains this panel's controller. Each
            // member that passes CheckGroupConnection gets the new value. Any member that fails
            // clears bConnection, which suppresses the confirmation message. sActualSetting keeps
            // the read-back of the last member written; if none was connected, it stays "" and
            // setOrientation changes nothing.
            if (this.FormController.Printer.GroupControllers.Count > 0)
            {
                foreach (FormController group in this.FormController.Printer.GroupControllers)
                    if (group.Printer.Group.Contains(this.FormController))
                    {
                        foreach (FormController fc in group.Printer.Group)
                            if (ac.aControl.PrinterGroup.CheckGroupConnection(fc))
                            {
                                // Reads the value back after writing, so the log entry shows what
                                // the driver actually holds, not just what was requested.
                                string sBefore = fc.Driver.FormatOrientation;
                                fc.Driver.FormatOrientation = sNewSetting;
                                sActualSetting = fc.Driver.FormatOrientation;
                                ac.Controls.LogManager.GetInstance().AppendLogEntry("setFormatOrientation " +
                                    sBefore + " -> " + sActualSetting, "AppLog", fc.Printer.PrinterName, true);
                            }
                            else
                                bConnection = false;
                    }
            }
            else
            {
                string sBefore = this.PrinterDriver.FormatOrientation;
                this.PrinterDriver.FormatOrientation = sNewSetting;
                sActualSetting = this.PrinterDriver.FormatOrientation;
                ac.Controls.LogManager.GetInstance().AppendLogEntry("setFormatOrientation " +
                    sBefore + " -> " + sActualSetting, "AppLog", this.FormController.Printer.PrinterName, true);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            if (bConnection)
                this.ShowMsgValueAssumed();

            // Redisplays the value read back from the driver, so the buttons reflect the driver's
            // state even when it differs from the selection.
            this.setOrientation(sActualSetting);

			this.cmdApply.Enabled = true;
		}

		#endregion

        /// <summary>
        /// Each orientation handler clears only the other three buttons. The clicked button's own
        /// selected state is left to FlexButton, whose IsSelectable is true.
        /// </summary>
        private void cmdNormal_Click(object sender, EventArgs e)
        {
			this.cmdGespiegelt.IsSelected = false;
			this.cmdGespiegelt180.IsSelected = false;
			this.cmdNormal180.IsSelected = false;
        }

        private void cmdGespiegelt_Click(object sender, EventArgs e)
        {
			this.cmdNormal.IsSelected = false;
			this.cmdNormal180.IsSelected = false;
			this.cmdGespiegelt180.IsSelected = false;
        }

        private void cmdNormal180_Click(object sender, EventArgs e)
        {
			this.cmdNormal.IsSelected = false;
			this.cmdGespiegelt.IsSelected = false;
			this.cmdGespiegelt180.IsSelected = false;
        }

        private void cmdGespiegelt180_Click(object sender, EventArgs e)
        {
			this.cmdNormal.IsSelected = false;
			this.cmdGespiegelt.IsSelected = false;
			this.cmdNormal180.IsSelected = false;
        }
    }
}
