/*
 * Shows the printer driver's print counters on two selectable buttons and lets the user reset the
 * chosen counter by writing "RESET" to the matching driver property. SetTranslation fills every
 * text from the driver and hides the total-counter controls unless the printer belongs to one of
 * three listed series. Clicking a counter button enables the reset button and clears the other
 * button's selection. cmdReset_Click then asks for the service password and a yes/no confirmation
 * before writing to the driver.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{

  /// <summary>
  /// Panel for resetting the printed distance counters
  /// </summary>
  public partial class PrintedKmPanel : SubPanel
  {
    /// <summary>
    /// Init button
    /// </summary>
    private TorviNor.Buttons.FlexButton cmdReset;

    /// <summary>
    /// Init the panel
    /// </summary>
    public PrintedKmPanel()
    {
      // Builds only the controls; no translated or driver-based text is set here.
      InitializeComponent();
    }

    /// <summary>
    /// Init the panel
    /// </summary>
    public PrintedKmPanel(ac.NGLibrary.PrinterDriver driver
      , FormController formController)
      : base(driver, formController)
    {
      Cursor.Current = Cursors.WaitCursor;

      InitializeComponent();

      // Runs after InitializeComponent because it writes to the controls created there.
      SetTranslation();

      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Set all of the texts in the current language
    /// </summary>
    public override void SetTranslation()
    {
      //Set Formtitle
      this.PanelTitle = NGResource.StrResetMaint;
      label1.Text = NGResource.StrResetMaint;
      labMode.Text = "-";
      cmdReset.ControlText = NGResource.StrReset;
      //Válassza ki:
      label2.Text = NGResource.StrSelected;

      // Without a driver, the button keeps its translated designer text and shows no counter.
      if (this.PrinterDriver != null)
      {
        //Betöltött értékek:
        cmdPrintedKm.ControlText = NGResource.StrResetMaint + Environment.NewLine + this.PrinterDriver.PrintCounter + " m";
      }

      // Only these three printer series offer the choice between the normal and the total counter;
      // for any other, the else branch hides the choice controls.
      if (this.PrinterDriver != null && this.FormController != null && this.FormController.Printer != null &&
        (this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_53_Series ||
        this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_APC_Series ||
        this.FormController.Printer.PrinterSeries == ac.aControl.Classes.PrinterObject.Printer.TYPE_LORVENEX_Series))
      {
        labInfo.Text = NGResource.StrChooseBetween.Replace("%1", NGResource.StrResetMaint)
          .Replace("%2", NGResource.StrResetMaint + "(" + NGResource.StrTotal + ")");
        // Lets queued window messages be handled before the driver values are read below.
        Application.DoEvents();

        // When a reset value is present, the text shows "reset m / prints"; otherwise it shows
        // only the print count.
        if (!string.IsNullOrEmpty(this.PrinterDriver.ResetPrintKmTotal))
          cmdTotalKm.ControlText =
            NGResource.StrResetMaint + "(" + NGResource.StrTotal + ")" + Environment.NewLine +
            (GetNull(this.PrinterDriver.ResetPrintKmTotal) + " m / " + GetNull(this.PrinterDriver.TotalPrintCounter)
            + " " + NGResource.StrPrints);
        else
          cmdTotalKm.ControlText =
            NGResource.StrResetMaint + "(" + NGResource.StrTotal + ")" + Environment.NewLine +
            (GetNull(this.PrinterDriver.TotalPrintCounter) + " " + NGResource.StrPrints);

        if (!string.IsNullOrEmpty(this.PrinterDriver.ResetPrintKm))
          cmdPrintedKm.ControlText = NGResource.StrResetMaint + Environment.NewLine +
            (GetNull(this.PrinterDriver.ResetPrintKm) + " m / " + GetNull(this.PrinterDriver.PrintCounter) + " " +
              NGResource.StrPrints);
        else
          cmdPrintedKm.ControlText = NGResource.StrResetMaint + Environment.NewLine +
            (GetNull(this.PrinterDriver.PrintCounter) + " " + NGResource.StrPrints);
      }
      else
      {
        label2.Visible = false;
        labMode.Visible = false;
        labInfo.Visible = false;
        cmdTotalKm.Visible = false;
      }

      bool serviceUser = false;

      // The total counter can be enabled only when passwords are on and the current user name
      // contains "service" in any case, e.g. "ServiceTech".
      if (ac.aControl.Classes.Config.AppConfig.GetInstance.Passwords)
      {
        if (Password.PW.CurrentUser.ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains("service"))
          serviceUser = true;
      }

      cmdTotalKm.Enabled = serviceUser;
      // Stays disabled until a counter button's click handler enables it.
      cmdReset.Enabled = false;
    }

    /// <summary>
    /// as a guard rail
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private string GetNull(string value)
    {
      // Blank or whitespace-only values become "0", e.g. "  " gives "0" and " 120 " gives "120".
      return value.Trim() == "" ? "0" : value.Trim();
    }

    private void PrintedKmPanel_Load(object sender, EventArgs e)
    {

    }

    private void cmdReset_Click(object sender, EventArgs e)
    {

      if (!Password.EnsureItwServicePassword(cmdReset))
        return;

      // The printed counter is checked first; if neither button is selected, nothing is reset.
      if (cmdPrintedKm.IsSelected)
      {
        string prompt = NGResource.StrResetValue + "\n" +
                        NGResource.StrResetMaint + "?\n" +
                        this.PrinterDriver.ResetPrintKm;


        if (ShowYesNoMsg(prompt))
        {
          Cursor.Current = Cursors.WaitCursor;
          //Reset
          this.PrinterDriver.ResetPrintKm = "RESET";

          ShowMsgValueAssumed();
        }
      }
      else if (cmdTotalKm.IsSelected)
      {
        string prompt =
          NGResource.StrResetMaint + "?\n" +
          this.PrinterDriver.ResetPrintKmTotal;

        if (ShowYesNoMsg(prompt))
        {
          Cursor.Current = Cursors.WaitCursor;
          //Reset
          this.PrinterDriver.ResetPrintKmTotal = "RESET";

          ShowMsgValueAssumed();
        }
      }

      // Restores the cursor on every path, including a declined prompt.
      Cursor.Current = Cursors.Default;
    }

    private void cmdPrintedKm_Click(object sender, EventArgs e)
    {
      cmdReset.Enabled = true;
      labMode.Text = NGResource.StrResetMaint;
      // Clearing the other button keeps at most one counter selected for cmdReset_Click.
      cmdTotalKm.IsSelected = false;
    }

    private void cmdTotalKm_Click(object sender, EventArgs e)
    {
      cmdReset.Enabled = true;
      labMode.Text = NGResource.StrResetMaint + "(" + NGResource.StrTotal + ")";
      cmdPrintedKm.IsSelected = false;
    }

  }
}
