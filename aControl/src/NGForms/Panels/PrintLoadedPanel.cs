/*
 * Builds the navigation panel for the loaded print format: a flow layout of buttons, each inside
 * its own wrapper panel. Most buttons check a password and then, through ActivePrints, refuse
 * while a print is running; after that they hand FormController.SetFormScreen a new sub-panel
 * built with the same driver and controller. PreLoad runs from the Load event and does layout,
 * translation and button rearranging until a FormController exists, then calls EnableButtons.
 * EnableButtons sets visibility and enabled state from the IVIEW mode, printer series, driver
 * type, group controllers and print queue size. The Resize handler keeps the up/down arrow strip
 * in step with the flow layout's vertical scrollbar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorviNor.Buttons;
using ac.Controls;
using ac.NGLibrary;
using ac.aControl.Classes;
using PrinterObject = ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.NGLibrary.APModels;
using ac.aControl.Properties;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;

namespace ac.aControl.NGForms.Panels
{
  /// <summary>
  ///  Navigation panel for the loaded print format
  /// </summary>
  public class PrintLoadedPanel : SubPanel
  {
    private FlexButton cmdVariables;
    private FlexButton cmdCounters;
    private FlexButton cmdPostview;
    /// <summary>
    /// The only button field declared public, so code outside this class can reach the format
    /// selection button directly.
    /// </summary>
    public FlexButton cmdChooseFormat;
    /// <summary>
    /// Holds the twelve wrapper panels in the order InitializeComponent adds them; PreLoad passes
    /// it to ReArrangeButtons and the arrow handlers scroll it.
    /// </summary>
    private FlowLayoutPanel flPrintLoadedPanel;
    private Panel panel15;
    private Panel pnlButtons;
    /// <summary>
    /// Split container with cmdUp in Panel1 and cmdDown in Panel2, hosted in pnlButtons.
    /// </summary>
    private SplitContainer scButtons;
    private FlexButton cmdUp;
    private FlexButton cmdDown;
    /// <summary>
    /// Painted in the panel's background gray (160, 160, 160); the Resize handler shows it only
    /// together with the arrow strip.
    /// </summary>
    private Panel pnlHideScrollbars;
    private Panel panel3;
    private Panel panel4;
    private Panel panel5;
    private Panel panel14;
    private FlexButton cmdOffset;
    private Panel panel16;
    private FlexButton cmdRibbonAdvance;
    private Panel panel19;
    private FlexButton cmdTestPrint;
    private Panel panel1;
    /// <summary>
    /// This button's password entry is the same as cmdRibbonAdvance's, so one access right covers
    /// both ribbon actions.
    /// </summary>
    private FlexButton cmdRibbonRewind;
    private Panel panel20;
    private FlexButton cmdFormatLength;
    private Panel panel18;
    private FlexButton cmdRSField;
    private Panel panel13;
    private FlexButton cmdPrintQueue;
    private Panel panel2;
    private FlexButton cmdFormatParameter;
    private IContainer components = null;

    public PrintLoadedPanel()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Passes driver and controller to the SubPanel constructor first; the controls are created
    /// after it returns.
    /// </summary>
    public PrintLoadedPanel(ac.NGLibrary.PrinterDriver driver, FormController formController)
      : base(driver, formController)
    {
      InitializeComponent();
    }

    #region overrides

    private void PrintLoadedPanel_Load(object sender, EventArgs e)
    {
      PreLoad();
    }

    /// <summary>
    /// Runs from the Load handler, and as a public override it may also be called directly; each
    /// call ends in EnableButtons.
    /// </summary>
    public override void PreLoad()
    {
      if (!preLoad_complete)
      {
        Functions.SetButtonHeight(this,104,95);
        SetTranslation();
        // A non-empty IVIEWMode hides the RS field button.
        cmdRSField.Visible = Program.IVIEWMode.Length == 0;
        // SetTranslation, called just above, may already have changed this button's Enabled state
        // on LX920; this line controls only visibility.
        cmdFormatParameter.Visible = Program.EnableMLiFormatparameters;
        if (FormController != null)
          FormController.ReArrangeButtons(this, flPrintLoadedPanel);
        flPrintLoadedPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        flPrintLoadedPanel.Resize += FlowLayoutForm_Resize;
        flPrintLoadedPanel.Focus();
      }
      // Setup above repeats on every PreLoad until a FormController exists; EnableButtons still
      // runs each time.
      preLoad_complete = FormController != null;
      // Runs on every call, also after setup is done, so visibility and enabled state follow the
      // current queue size and group state each time.
      EnableButtons();
    }

    private void FlowLayoutForm_Resize(object sender, EventArgs e)
    {
      // For NwPrinterDriver in IVIEW mode the up/down arrows stay hidden even when the list
      // overflows; otherwise the mask and arrow panels follow the vertical scrollbar.
      if (PrinterDriver != null && PrinterDriver.GetType() == typeof(NwPrinterDriver) && Program.IVIEWMode.Length > 0)
      {
        flPrintLoadedPanel.HorizontalScroll.Visible = false;
        flPrintLoadedPanel.VerticalScroll.Visible = false;
        // The strip stays shown with both arrows hidden, so this branch keeps its space without
        // offering scrolling.
        pnlButtons.Visible = true;
        cmdUp.Visible = false;
        cmdDown.Visible = false;
        flPrintLoadedPanel.Focus();
      } 
      else
      {
        // If all visible buttons fit the height, VerticalScroll.Visible is false and both the mask
        // and the arrow strip hide.
        pnlHideScrollbars.Visible = flPrintLoadedPanel.VerticalScroll.Visible;
        pnlButtons.Visible = flPrintLoadedPanel.VerticalScroll.Visible;
        flPrintLoadedPanel.HorizontalScroll.Visible = false;
        flPrintLoadedPanel.Focus();
      }
    }

    /// <summary>
    /// Loads the text values for the default language
    /// </summary>
    public sealed override void SetTranslation()
    {
      // A failure here is logged and leaves the remaining texts untranslated.
      try
      {
        // The title and each button text are replaced from NGResource, overriding the German texts
        // set in InitializeComponent.
        PanelTitle = NGResources.NGResource.StrFormat;
        cmdRSField.ControlText = NGResources.NGResource.StrRSField;
        cmdPrintQueue.ControlText = NGResources.NGResource.StrQueue;
        cmdFormatLength.ControlText = NGResources.NGResource.StrFormatLength;
        cmdChooseFormat.ControlText = NGResources.NGResource.StrChangeFormat;
        cmdCounters.ControlText = NGResources.NGResource.StrCounter;
        cmdVariables.ControlText = NGResources.NGResource.StrVars;
        cmdPostview.ControlText = NGResources.NGResource.StrPostviewButton;
        cmdOffset.ControlText = NGResources.NGResource.StrOffset;
        cmdRibbonAdvance.ControlText = NGResources.NGResource.StrRibbonAdvance;
        cmdRibbonRewind.ControlText = NGResources.NGResource.StrRibbonRewind;
        cmdTestPrint.ControlText = NGResources.NGResource.StrTestPrint;
        cmdFormatParameter.ControlText = NGResources.NGResource.StrFormatParameter;
		// On LX920 the format parameter button needs both firmware 1.23 or later and
		// label-specific parameters enabled.
		if (FormController != null && FormController.Driver != null && FormController.Driver.Series == PrinterDriver.PrinterSeries.LX920)
        {
          // The version is compared as float, so a firmware of exactly 1.23 passes: 1.23f widens
          // to 1.2300000190734863, which is not below 1.23.
          float fwv = (float) FormController.Driver.FirmwareVersion;
          // Only LX920 drivers reach this line; on other series the button's Enabled state is left
          // as it was.
          cmdFormatParameter.Enabled = fwv >= 1.23 && FormController.Driver.LabelspecificParametersEnabled;
        }
      }
      catch (Exception ex)
      { Logger.Log(ex, "SetTranslation", this); }
    }

    /// <summary>
    /// enables the buttons if the current informations are available
    /// </summary>
    private void EnableButtons()
    {
      // printerdriver is not ready
      if (PrinterDriver == null)
        return;
      // With IVIEW mode on, the queue button is always hidden; otherwise it shows only for IML
      // series outside a group controller, and stays as it was if the driver is null.
      if (Program.IVIEWMode.Length > 0)
         cmdPrintQueue.Visible = false;
      else if (FormController.Driver != null) 
        cmdPrintQueue.Visible = (FormController.Driver.Series == PrinterDriver.PrinterSeries.IML && ApplicationForm.DefInstance.CurrentGroupController == null);
      // One queued entry is not enough; the button is enabled only from two entries on.
      cmdPrintQueue.Enabled = PrinterDriver.PrintQueue.Count > 1;
      // A 53 series printer that cannot show a postview labels this button as preview instead.
      if (FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series && !PrinterDriver.PostviewAble)
      {
        cmdPostview.ControlText = NGResources.NGResource.StrPreviewButton;
      } 
      else
      {
        cmdPostview.ControlText = NGResources.NGResource.StrPostviewButton;
      }
      // On any other series the two ribbon buttons keep the visibility they already have.
      if (FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_53_Series || FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_APC_Series)
      {
        // Rewind and advance are exclusive: IM drivers get advance, others rewind, and neither
        // appears under a group controller.
        cmdRibbonRewind.Visible = (!FormController.Driver.IsIM && ApplicationForm.DefInstance.CurrentGroupController == null);
        cmdRibbonAdvance.Visible = (FormController.Driver.IsIM && ApplicationForm.DefInstance.CurrentGroupController == null);
      }
    }
    #endregion

    #region Buttons Events
    /// <summary>
    /// Both arrow handlers scroll the same flow layout, so the two buttons step through one shared
    /// button list.
    /// </summary>
    private void cmdDown_Click(object sender, EventArgs e)
    {
      Functions.ScrollDown(flPrintLoadedPanel, true);
    }

    private void cmdUp_Click(object sender, EventArgs e)
    {
      Functions.ScrollUp(flPrintLoadedPanel, true);
    }

    /// <summary>
    /// Unlike most handlers this one calls neither Password.CheckPassword nor ActivePrints; it
    /// needs form, controller and driver all present.
    /// </summary>
    private void cmdChooseFormat_Click(object sender, EventArgs e)
    {
      if (FormController != null && FormController.Form != null && FormController.Driver != null)
      {
        FormController.Form.NavigationClicked("PrintMode");
        // In duplex production mode the PrintMode navigation step is issued a second time.
        if (FormController.Driver.CurrentProductionMode == PrinterDriver.ProductionMode.Duplex)
          FormController.Form.NavigationClicked("PrintMode");

      }
    }

    private void cmdCounters_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdCounters)) return;
      // The password is checked before ActivePrints, so only a user with access sees the busy
      // warning.
      if (ActivePrints()) return;
      FormController.SetFormScreen(new CounterInputPanel(PrinterDriver, FormController), false);
    }

    private void cmdVariables_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdVariables)) return;
      if (ActivePrints()) return;
      FormController.SetFormScreen(new VariablePanel(PrinterDriver, FormController), false);
    }

    private void cmdPostview_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdPostview)) return;
      if (ActivePrints()) return;
      // sync check for group controllers
      if (FormController.Printer.GroupControllers.Count > 0)
      {
        // Every controller in the printer's GroupControllers is examined, but SyncCheck always
        // receives this panel's FormController, not the loop variable.
        foreach (FormController controller in 
                 FormController.Printer.GroupControllers)
        {
          // Each group that contains this controller must pass the sync check; the first failure
          // shows an error and nothing opens.
          if (controller.Printer.Group.Contains(FormController))
            if (!PrinterGroupCheck.SyncCheck(FormController, true, true))
            {
              ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorFormatPrinterOutOfSync);
              // Returning here ends the loop, so groups after the first failing one are not
              // checked.
              return;
            }
        }
      }
      // Reached when there are no group controllers, or when every group that contains this
      // controller passed the sync check.
      FormController.SetFormScreen(new PostViewPanel(PrinterDriver, FormController), false);
    }

    private bool ActivePrints()
    {
      // Only NwPrinterDriver and APCPrinterDriver are checked, by exact type, so a derived driver
      // type is never treated as printing.
      if (FormController != null && PrinterDriver != null && (PrinterDriver.GetType() == typeof(NwPrinterDriver) || PrinterDriver.GetType() == typeof(APCPrinterDriver)))
      {
        DateTime now = DateTime.Now;
        // If the last print info arrived 3 seconds ago the difference is 3.0, not below 2, so the
        // caller goes on. A LastPrintInfoTime in the future gives a negative difference, which
        // also counts as printing.
        DateTime last = PrinterDriver.LastPrintInfoTime;
        // A print counts as running while the last print info arrived less than 2 seconds ago; at
        // 1.5 seconds the warning shows and true is returned, so the caller stops.
        if ((now - last).TotalSeconds < 2)
        {
          // Two resource strings are joined with ". " and a line break into one warning.
          WarningMessage.ShowMessage(NGResources.NGResource.StrActivePrints + ". " + Environment.NewLine + NGResources.NGResource.StrPleaseWait);
          return true;
        }
      }
      return false;
    }

    private void cmdRibbonAdvance_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdRibbonAdvance)) return;
      if (ActivePrints()) return;
      // APC and LorveNex drivers reuse the configuration panel for ribbon advance; every other driver
      // gets RibbonAdvancePanel.
      if (FormController != null && PrinterDriver != null && (PrinterDriver.GetType() == typeof(APCPrinterDriver) || PrinterDriver.GetType() == typeof(LorveNexPrinterDriver)))
      {
        var panel = new ParameterForms.ConfigurationPanel(PrinterDriver, FormController, true);
        // The spool button and, below, the debug checkbox are hidden, so this configuration panel
        // offers only the ribbon spooling settings.
        panel.cmdRibbonSpool.Visible = false;
        // The key list is emptied before Initialize, so Initialize starts from an empty set and
        // only the ribbon spooling category is loaded.
        panel.ActiveConfigurationsKeys.Clear();
        panel.Initialize(null, PrinterDriver.ConfigurationCategory.RibbonSpooling);
        panel.chkShowDebug.Visible=false;
        // The title and the label both show the ribbon advance text instead of the configuration
        // panel's own.
        panel.PanelTitle = NGResources.NGResource.StrRibbonAdvance;
        panel.configurationLabel.Text = NGResources.NGResource.StrRibbonAdvance;
        FormController.SetFormScreen(panel, false);
      } 
      else 
        if (FormController != null) 
          FormController.SetFormScreen(new ParameterForms.RibbonAdvancePanel(PrinterDriver, FormController), false);
    }

    private void cmdOffset_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdOffset)) return;
      if (ActivePrints()) return;
      FormController.SetFormScreen(new ParameterForms.OffsetPanel(PrinterDriver, FormController, false, false), false);
    }

    /// <summary>
    /// EnableButtons shows this button only for non-IM drivers, while cmdRibbonAdvance covers IM
    /// ones; each opens its own panel.
    /// </summary>
    private void cmdRibbonRewind_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdRibbonRewind)) return;
      if (ActivePrints()) return;
      if (FormController != null)
        FormController.SetFormScreen(
          new ParameterForms.RibbonRewindPanel(PrinterDriver, FormController), false);
    }

    /// <summary>
    /// Triggers a print straight away with no password or ActivePrints check; TriggerPrint receives
    /// true.
    /// </summary>
    private void cmdTestPrint_Click(object sender, EventArgs e)
    {
      if (FormController != null && PrinterDriver != null)
        PrinterDriver.TriggerPrint(true);
    }

    private void cmdFormatLength_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdFormatLength)) return;
      if (ActivePrints()) return;
      FormController.SetFormScreen(new ParameterForms.FormatLengthPanel(PrinterDriver, FormController), false);
    }

    /// <summary>
    /// There is no ActivePrints check, so the RS field panel opens even while a print is running.
    /// </summary>
    private void cmdRSField_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdRSField)) return;
      FormController.SetFormScreen(new RSFieldPanel(PrinterDriver, FormController), false);
    }

    /// <summary>
    /// Like the RS field handler, this opens the queue panel without the ActivePrints check.
    /// </summary>
    private void cmdPrintQueue_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdPrintQueue)) return;
      FormController.SetFormScreen(new ParameterForms.PrintQueuePanel(PrinterDriver, FormController), false);
    }

    private void cmdFormatParameter_Click(object sender, EventArgs e)
    {
      // check access permissions
      if (!Password.CheckPassword(cmdFormatParameter)) return;
      if (ActivePrints()) return;
      if (FormController != null) FormController.SetFormScreen(
                new ParameterForms.FormatParameterPanel(PrinterDriver, FormController), false);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Components are released only on an explicit Dispose (disposing true), not from a finalizer;
    /// the base then releases the control tree.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control and suspends layout on each container while resource values and
    /// properties are applied. It then wires the click handlers and Load, and resumes layout in
    /// matching order. Each button sits alone in a wrapper panel tagged "True" that is added to
    /// flPrintLoadedPanel. Each button is set up with password and printer group entries, supported
    /// printers, version keys and a view mode; cmdOffset, cmdRSField and cmdPrintQueue use the
    /// Expert view mode.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(PrintLoadedPanel));
      pnlHideScrollbars = new Panel();
      pnlButtons = new Panel();
      scButtons = new SplitContainer();
      cmdUp = new FlexButton();
      cmdDown = new FlexButton();
      flPrintLoadedPanel = new FlowLayoutPanel();
      panel15 = new Panel();
      cmdChooseFormat = new FlexButton();
      panel3 = new Panel();
      cmdPostview = new FlexButton();
      panel4 = new Panel();
      cmdVariables = new FlexButton();
      panel5 = new Panel();
      cmdCounters = new FlexButton();
      panel16 = new Panel();
      cmdRibbonAdvance = new FlexButton();
      panel1 = new Panel();
      cmdRibbonRewind = new FlexButton();
      panel14 = new Panel();
      cmdOffset = new FlexButton();
      panel19 = new Panel();
      cmdTestPrint = new FlexButton();
      panel20 = new Panel();
      cmdFormatLength = new FlexButton();
      panel18 = new Panel();
      cmdRSField = new FlexButton();
      panel13 = new Panel();
      cmdPrintQueue = new FlexButton();
      panel2 = new Panel();
      cmdFormatParameter = new FlexButton();
      pnlButtons.SuspendLayout();
      ((ISupportInitialize)scButtons).BeginInit();
      scButtons.Panel1.SuspendLayout();
      scButtons.Panel2.SuspendLayout();
      scButtons.SuspendLayout();
      flPrintLoadedPanel.SuspendLayout();
      panel15.SuspendLayout();
      panel3.SuspendLayout();
      panel4.SuspendLayout();
      panel5.SuspendLayout();
      panel16.SuspendLayout();
      panel1.SuspendLayout();
      panel14.SuspendLayout();
      panel19.SuspendLayout();
      panel20.SuspendLayout();
      panel18.SuspendLayout();
      panel13.SuspendLayout();
      panel2.SuspendLayout();
      SuspendLayout();
      // 
      // pnlHideScrollbars
      // 
      resources.ApplyResources(pnlHideScrollbars, "pnlHideScrollbars");
      pnlHideScrollbars.BackColor = Color.FromArgb(160, 160, 160);
      pnlHideScrollbars.Name = "pnlHideScrollbars";
      // 
      // pnlButtons
      // 
      pnlButtons.Controls.Add(scButtons);
      resources.ApplyResources(pnlButtons, "pnlButtons");
      pnlButtons.Name = "pnlButtons";
      // 
      // scButtons
      // 
      resources.ApplyResources(scButtons, "scButtons");
      scButtons.Name = "scButtons";
      scButtons.Panel1.Controls.Add(cmdUp);
      scButtons.Panel2.Controls.Add(cmdDown);
      // 
      // cmdUp
      // 
      resources.ApplyResources(cmdUp, "cmdUp");
      cmdUp.BackColor = Color.Transparent;
      cmdUp.BackImage = Resources.UpButton;
      cmdUp.ButtonImage = Resources.UpButton;
      cmdUp.ControlText = null;
      cmdUp.CanGetFocus = true;
      cmdUp.CenterText = false;
      cmdUp.Color = SystemColors.ActiveCaption;
      cmdUp.Color_Border = SystemColors.ControlDarkDark;
      cmdUp.Color_Disabled = SystemColors.InactiveCaption;
      cmdUp.Color_Glow = SystemColors.InactiveCaption;
      cmdUp.Color_Hover = SystemColors.Highlight;
      cmdUp.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdUp.Color_Selected_Border = Color.Yellow;
      cmdUp.Color_Selected_Glow = Color.Yellow;
      cmdUp.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      cmdUp.CornerRadius = 12;
      cmdUp.Cursor = Cursors.Hand;
      cmdUp.DriverAssignmentKeys = null;
      cmdUp.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
      cmdUp.FlatAppearance.CheckedBackColor = SystemColors.ActiveBorder;
      cmdUp.FlatAppearance.MouseDownBackColor = SystemColors.ActiveBorder;
      cmdUp.FlatAppearance.MouseOverBackColor = SystemColors.ActiveBorder;
      cmdUp.GradientPosition = 0.4f;
      cmdUp.ImageAboveText = false;
      cmdUp.IsAutoSizing = true;
      cmdUp.IsSelectable = false;
      cmdUp.IsSelected = false;
      cmdUp.LoggingEnabled = true;
      cmdUp.MirrorImage = false;
      cmdUp.Name = "cmdUp";
      cmdUp.Password_Category = null;
      cmdUp.Password_ID = Guid.Empty;
      cmdUp.Password_Name = null;
      cmdUp.PrinterGroup_Category = null;
      cmdUp.PrinterGroup_ID = Guid.Empty;
      cmdUp.PrinterGroup_Name = null;
      cmdUp.SupportedPrinter = null;
      cmdUp.SuppressSelect = false;
      cmdUp.SuppressUpdate = false;
      cmdUp.TextColor = Color.FromArgb(32, 77, 137);
      cmdUp.TextCorrection = 0;
      cmdUp.UpdateEnabled = true;
      cmdUp.UseMouseOver = false;
      cmdUp.UseVisualStyleBackColor = false;
      cmdUp.VersionKey = null;
      cmdUp.ViewMode = ViewMode.Standard;
      cmdUp.Click += cmdUp_Click;
      // 
      // cmdDown
      // 
      resources.ApplyResources(cmdDown, "cmdDown");
      cmdDown.BackColor = Color.Transparent;
      cmdDown.BackImage = Resources.downButton;
      cmdDown.ButtonImage = Resources.downButton;
      cmdDown.ControlText = null;
      cmdDown.CanGetFocus = true;
      cmdDown.CenterText = false;
      cmdDown.Color = SystemColors.ActiveCaption;
      cmdDown.Color_Border = SystemColors.ControlDarkDark;
      cmdDown.Color_Disabled = SystemColors.InactiveCaption;
      cmdDown.Color_Glow = SystemColors.InactiveCaption;
      cmdDown.Color_Hover = SystemColors.Highlight;
      cmdDown.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdDown.Color_Selected_Border = Color.Yellow;
      cmdDown.Color_Selected_Glow = Color.Yellow;
      cmdDown.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      cmdDown.CornerRadius = 12;
      cmdDown.Cursor = Cursors.Hand;
      cmdDown.DriverAssignmentKeys = null;
      cmdDown.FlatAppearance.BorderColor = SystemColors.ActiveBorder;
      cmdDown.FlatAppearance.CheckedBackColor = SystemColors.ActiveBorder;
      cmdDown.FlatAppearance.MouseDownBackColor = SystemColors.ActiveBorder;
      cmdDown.FlatAppearance.MouseOverBackColor = SystemColors.ActiveBorder;
      cmdDown.GradientPosition = 0.4f;
      cmdDown.ImageAboveText = false;
      cmdDown.IsAutoSizing = true;
      cmdDown.IsSelectable = false;
      cmdDown.IsSelected = false;
      cmdDown.LoggingEnabled = true;
      cmdDown.MirrorImage = false;
      cmdDown.Name = "cmdDown";
      cmdDown.Password_Category = null;
      cmdDown.Password_ID = Guid.Empty;
      cmdDown.Password_Name = null;
      cmdDown.PrinterGroup_Category = null;
      cmdDown.PrinterGroup_ID = Guid.Empty;
      cmdDown.PrinterGroup_Name = null;
      cmdDown.SupportedPrinter = null;
      cmdDown.SuppressSelect = false;
      cmdDown.SuppressUpdate = false;
      cmdDown.TextColor = Color.FromArgb(32, 77, 137);
      cmdDown.TextCorrection = 0;
      cmdDown.UpdateEnabled = true;
      cmdDown.UseMouseOver = false;
      cmdDown.UseVisualStyleBackColor = false;
      cmdDown.VersionKey = null;
      cmdDown.ViewMode = ViewMode.Standard;
      cmdDown.Click += cmdDown_Click;
      // 
      // flPrintLoadedPanel
      // 
      resources.ApplyResources(flPrintLoadedPanel, "flPrintLoadedPanel");
      flPrintLoadedPanel.Controls.Add(panel15);
      flPrintLoadedPanel.Controls.Add(panel3);
      flPrintLoadedPanel.Controls.Add(panel4);
      flPrintLoadedPanel.Controls.Add(panel5);
      flPrintLoadedPanel.Controls.Add(panel16);
      flPrintLoadedPanel.Controls.Add(panel1);
      flPrintLoadedPanel.Controls.Add(panel14);
      flPrintLoadedPanel.Controls.Add(panel19);
      flPrintLoadedPanel.Controls.Add(panel20);
      flPrintLoadedPanel.Controls.Add(panel18);
      flPrintLoadedPanel.Controls.Add(panel13);
      flPrintLoadedPanel.Controls.Add(panel2);
      flPrintLoadedPanel.Name = "flPrintLoadedPanel";
      // 
      // panel15
      // 
      panel15.Controls.Add(cmdChooseFormat);
      resources.ApplyResources(panel15, "panel15");
      panel15.Name = "panel15";
      panel15.Tag = "True";
      // 
      // cmdChooseFormat
      // 
      cmdChooseFormat.AllowDrop = true;
      resources.ApplyResources(cmdChooseFormat, "cmdChooseFormat");
      cmdChooseFormat.BackColor = Color.Transparent;
      cmdChooseFormat.BackImage = Resources.DruckbildListe;
      cmdChooseFormat.ButtonImage = Resources.DruckbildListe;
      cmdChooseFormat.ControlText = "Druckbild wählen";
      cmdChooseFormat.CanGetFocus = true;
      cmdChooseFormat.CenterText = true;
      cmdChooseFormat.Color = SystemColors.ActiveCaption;
      cmdChooseFormat.Color_Border = SystemColors.ControlDarkDark;
      cmdChooseFormat.Color_Disabled = SystemColors.InactiveCaption;
      cmdChooseFormat.Color_Glow = SystemColors.InactiveCaption;
      cmdChooseFormat.Color_Hover = SystemColors.Highlight;
      cmdChooseFormat.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdChooseFormat.Color_Selected_Border = Color.Yellow;
      cmdChooseFormat.Color_Selected_Glow = Color.Yellow;
      cmdChooseFormat.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      cmdChooseFormat.CornerRadius = 12;
      cmdChooseFormat.Cursor = Cursors.Hand;
      cmdChooseFormat.DriverAssignmentKeys = new[] { DriverAssignmentKeys.FormatSelection, DriverAssignmentKeys.FormatSelectionExtended };
      cmdChooseFormat.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdChooseFormat.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdChooseFormat.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdChooseFormat.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdChooseFormat.ForeColor = SystemColors.ActiveCaptionText;
      cmdChooseFormat.GradientPosition = 0.4f;
      cmdChooseFormat.ImageAboveText = true;
      cmdChooseFormat.IsAutoSizing = true;
      cmdChooseFormat.IsSelectable = false;
      cmdChooseFormat.IsSelected = false;
      cmdChooseFormat.LoggingEnabled = true;
      cmdChooseFormat.MirrorImage = false;
      cmdChooseFormat.Name = "cmdChooseFormat";
      cmdChooseFormat.Password_Category = "Formats";
      cmdChooseFormat.Password_ID = new Guid("7f0cfab7-3a62-4fcf-aadd-795eb0ea1e25");
      cmdChooseFormat.Password_Name = "Select";
      cmdChooseFormat.PrinterGroup_Category = "Formats";
      cmdChooseFormat.PrinterGroup_ID = new Guid("ab208dc7-3f17-4743-9d31-95edda8c691a");
      cmdChooseFormat.PrinterGroup_Name = "Select";
      cmdChooseFormat.SupportedPrinter = new[] { SupportedPrinter.Series53, SupportedPrinter.LX920 };
      cmdChooseFormat.SuppressSelect = false;
      cmdChooseFormat.SuppressUpdate = false;
      cmdChooseFormat.Tag = "";
      cmdChooseFormat.TextColor = Color.FromArgb(32, 77, 137);
      cmdChooseFormat.TextCorrection = 0;
      cmdChooseFormat.UpdateEnabled = true;
      cmdChooseFormat.UseMouseOver = true;
      cmdChooseFormat.UseVisualStyleBackColor = false;
      cmdChooseFormat.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdChooseFormat.ViewMode = ViewMode.Standard;
      cmdChooseFormat.Click += cmdChooseFormat_Click;
      // 
      // panel3
      // 
      panel3.Controls.Add(cmdPostview);
      resources.ApplyResources(panel3, "panel3");
      panel3.Name = "panel3";
      panel3.Tag = "True";
      // 
      // cmdPostview
      // 
      cmdPostview.BackColor = Color.Transparent;
      cmdPostview.BackImage = Resources.DruckerTeste;
      cmdPostview.ButtonImage = Resources.DruckerTeste;
      cmdPostview.ControlText = "Druckbild Ansicht";
      cmdPostview.CanGetFocus = true;
      cmdPostview.CenterText = true;
      cmdPostview.Color = SystemColors.ActiveCaption;
      cmdPostview.Color_Border = SystemColors.ControlDarkDark;
      cmdPostview.Color_Disabled = SystemColors.InactiveCaption;
      cmdPostview.Color_Glow = SystemColors.InactiveCaption;
      cmdPostview.Color_Hover = SystemColors.Highlight;
      cmdPostview.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdPostview.Color_Selected_Border = Color.Yellow;
      cmdPostview.Color_Selected_Glow = Color.Yellow;
      cmdPostview.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdPostview, "cmdPostview");
      cmdPostview.CornerRadius = 12;
      cmdPostview.Cursor = Cursors.Hand;
      cmdPostview.DriverAssignmentKeys = null;
      cmdPostview.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdPostview.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdPostview.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdPostview.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdPostview.ForeColor = SystemColors.ActiveCaptionText;
      cmdPostview.GradientPosition = 0.4f;
      cmdPostview.ImageAboveText = true;
      cmdPostview.IsAutoSizing = false;
      cmdPostview.IsSelectable = false;
      cmdPostview.IsSelected = false;
      cmdPostview.LoggingEnabled = true;
      cmdPostview.MirrorImage = false;
      cmdPostview.Name = "cmdPostview";
      cmdPostview.Password_Category = "Formats";
      cmdPostview.Password_ID = new Guid("19f726b4-1347-49c2-82ac-ef209b5d128c");
      cmdPostview.Password_Name = "Postview";
      cmdPostview.PrinterGroup_Category = "Formats";
      cmdPostview.PrinterGroup_ID = new Guid("00a63f6e-13cd-4b55-aea2-f7b8d161b7bf");
      cmdPostview.PrinterGroup_Name = "Postview";
      cmdPostview.SupportedPrinter = new[] { SupportedPrinter.Series53, SupportedPrinter.LX920 };
      cmdPostview.SuppressSelect = false;
      cmdPostview.SuppressUpdate = false;
      cmdPostview.Tag = "";
      cmdPostview.TextColor = Color.FromArgb(32, 77, 137);
      cmdPostview.TextCorrection = 0;
      cmdPostview.UpdateEnabled = true;
      cmdPostview.UseMouseOver = true;
      cmdPostview.UseVisualStyleBackColor = false;
      cmdPostview.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdPostview.ViewMode = ViewMode.Standard;
      cmdPostview.Click += cmdPostview_Click;
      // 
      // panel4
      // 
      panel4.Controls.Add(cmdVariables);
      resources.ApplyResources(panel4, "panel4");
      panel4.Name = "panel4";
      panel4.Tag = "True";
      // 
      // cmdVariables
      // 
      cmdVariables.BackColor = Color.Transparent;
      cmdVariables.BackImage = Resources.DruckerVariable;
      cmdVariables.ButtonImage = Resources.DruckerVariable;
      cmdVariables.ControlText = "Variablen";
      cmdVariables.CanGetFocus = true;
      cmdVariables.CenterText = true;
      cmdVariables.Color = SystemColors.ActiveCaption;
      cmdVariables.Color_Border = SystemColors.ControlDarkDark;
      cmdVariables.Color_Disabled = SystemColors.InactiveCaption;
      cmdVariables.Color_Glow = SystemColors.InactiveCaption;
      cmdVariables.Color_Hover = SystemColors.Highlight;
      cmdVariables.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdVariables.Color_Selected_Border = Color.Yellow;
      cmdVariables.Color_Selected_Glow = Color.Yellow;
      cmdVariables.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdVariables, "cmdVariables");
      cmdVariables.CornerRadius = 12;
      cmdVariables.Cursor = Cursors.Hand;
      cmdVariables.DriverAssignmentKeys = null;
      cmdVariables.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdVariables.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdVariables.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdVariables.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdVariables.ForeColor = SystemColors.ActiveCaptionText;
      cmdVariables.GradientPosition = 0.4f;
      cmdVariables.ImageAboveText = true;
      cmdVariables.IsAutoSizing = false;
      cmdVariables.IsSelectable = false;
      cmdVariables.IsSelected = false;
      cmdVariables.LoggingEnabled = true;
      cmdVariables.MirrorImage = false;
      cmdVariables.Name = "cmdVariables";
      cmdVariables.Password_Category = "Formats";
      cmdVariables.Password_ID = new Guid("637c6879-ecff-4b2f-b712-80f39448329d");
      cmdVariables.Password_Name = "Variables";
      cmdVariables.PrinterGroup_Category = "Formats";
      cmdVariables.PrinterGroup_ID = new Guid("ec480a67-4bfe-4dea-a5cf-ea0e2a7286ef");
      cmdVariables.PrinterGroup_Name = "Variables";
      cmdVariables.SupportedPrinter = new SupportedPrinter[0];
      cmdVariables.SuppressSelect = false;
      cmdVariables.SuppressUpdate = false;
      cmdVariables.Tag = "";
      cmdVariables.TextColor = Color.FromArgb(32, 77, 137);
      cmdVariables.TextCorrection = 0;
      cmdVariables.UpdateEnabled = true;
      cmdVariables.UseMouseOver = true;
      cmdVariables.UseVisualStyleBackColor = false;
      cmdVariables.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdVariables.ViewMode = ViewMode.Standard;
      cmdVariables.Click += cmdVariables_Click;
      // 
      // panel5
      // 
      panel5.Controls.Add(cmdCounters);
      resources.ApplyResources(panel5, "panel5");
      panel5.Name = "panel5";
      panel5.Tag = "True";
      // 
      // cmdCounters
      // 
      cmdCounters.BackColor = Color.Transparent;
      cmdCounters.BackImage = Resources.DruckbildjVariable;
      cmdCounters.ButtonImage = Resources.DruckbildjVariable;
      cmdCounters.ControlText = "Zähler";
      cmdCounters.CanGetFocus = true;
      cmdCounters.CenterText = true;
      cmdCounters.Color = SystemColors.ActiveCaption;
      cmdCounters.Color_Border = SystemColors.ControlDarkDark;
      cmdCounters.Color_Disabled = SystemColors.InactiveCaption;
      cmdCounters.Color_Glow = SystemColors.InactiveCaption;
      cmdCounters.Color_Hover = SystemColors.Highlight;
      cmdCounters.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdCounters.Color_Selected_Border = Color.Yellow;
      cmdCounters.Color_Selected_Glow = Color.Yellow;
      cmdCounters.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdCounters, "cmdCounters");
      cmdCounters.CornerRadius = 12;
      cmdCounters.Cursor = Cursors.Hand;
      cmdCounters.DriverAssignmentKeys = null;
      cmdCounters.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdCounters.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdCounters.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdCounters.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdCounters.ForeColor = SystemColors.ActiveCaptionText;
      cmdCounters.GradientPosition = 0.4f;
      cmdCounters.ImageAboveText = true;
      cmdCounters.IsAutoSizing = false;
      cmdCounters.IsSelectable = false;
      cmdCounters.IsSelected = false;
      cmdCounters.LoggingEnabled = true;
      cmdCounters.MirrorImage = false;
      cmdCounters.Name = "cmdCounters";
      cmdCounters.Password_Category = "Formats";
      cmdCounters.Password_ID = new Guid("27cc1366-3e0c-429c-a541-abf11c3de8b8");
      cmdCounters.Password_Name = "Counter";
      cmdCounters.PrinterGroup_Category = "Formats";
      cmdCounters.PrinterGroup_ID = new Guid("b4ecafe1-ef6d-4b74-919a-a7862b7104be");
      cmdCounters.PrinterGroup_Name = "Counter";
      cmdCounters.SupportedPrinter = new SupportedPrinter[0];
      cmdCounters.SuppressSelect = false;
      cmdCounters.SuppressUpdate = false;
      cmdCounters.Tag = "";
      cmdCounters.TextColor = Color.FromArgb(32, 77, 137);
      cmdCounters.TextCorrection = 0;
      cmdCounters.UpdateEnabled = true;
      cmdCounters.UseMouseOver = true;
      cmdCounters.UseVisualStyleBackColor = false;
      cmdCounters.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdCounters.ViewMode = ViewMode.Standard;
      cmdCounters.Click += cmdCounters_Click;
      // 
      // panel16
      // 
      panel16.Controls.Add(cmdRibbonAdvance);
      resources.ApplyResources(panel16, "panel16");
      panel16.Name = "panel16";
      panel16.Tag = "True";
      // 
      // cmdRibbonAdvance
      // 
      cmdRibbonAdvance.BackColor = Color.Transparent;
      cmdRibbonAdvance.BackImage = Resources.RibbonAdvance;
      cmdRibbonAdvance.ButtonImage = Resources.RibbonAdvance;
      cmdRibbonAdvance.ControlText = "Farbbandvorschub";
      cmdRibbonAdvance.CanGetFocus = true;
      cmdRibbonAdvance.CenterText = true;
      cmdRibbonAdvance.Color = SystemColors.ActiveCaption;
      cmdRibbonAdvance.Color_Border = SystemColors.ControlDarkDark;
      cmdRibbonAdvance.Color_Disabled = SystemColors.InactiveCaption;
      cmdRibbonAdvance.Color_Glow = SystemColors.InactiveCaption;
      cmdRibbonAdvance.Color_Hover = SystemColors.Highlight;
      cmdRibbonAdvance.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdRibbonAdvance.Color_Selected_Border = Color.Yellow;
      cmdRibbonAdvance.Color_Selected_Glow = Color.Yellow;
      cmdRibbonAdvance.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdRibbonAdvance, "cmdRibbonAdvance");
      cmdRibbonAdvance.CornerRadius = 12;
      cmdRibbonAdvance.Cursor = Cursors.Hand;
      cmdRibbonAdvance.DriverAssignmentKeys = new[] { DriverAssignmentKeys.RibbonAdvance, DriverAssignmentKeys.RibbonRewind, DriverAssignmentKeys.RibbonSpool, DriverAssignmentKeys.RibbonSaving, DriverAssignmentKeys.RibbonTension, DriverAssignmentKeys.RibbonSpoolExtended };
      cmdRibbonAdvance.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdRibbonAdvance.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdRibbonAdvance.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdRibbonAdvance.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdRibbonAdvance.ForeColor = SystemColors.ActiveCaptionText;
      cmdRibbonAdvance.GradientPosition = 0.4f;
      cmdRibbonAdvance.ImageAboveText = true;
      cmdRibbonAdvance.IsAutoSizing = false;
      cmdRibbonAdvance.IsSelectable = false;
      cmdRibbonAdvance.IsSelected = false;
      cmdRibbonAdvance.LoggingEnabled = true;
      cmdRibbonAdvance.MirrorImage = false;
      cmdRibbonAdvance.Name = "cmdRibbonAdvance";
      cmdRibbonAdvance.Password_Category = "Formats";
      cmdRibbonAdvance.Password_ID = new Guid("389d17c8-b4e5-4c6b-8df6-cdb36c9d26b8");
      cmdRibbonAdvance.Password_Name = "RibbonAdvance";
      cmdRibbonAdvance.PrinterGroup_Category = null;
      cmdRibbonAdvance.PrinterGroup_ID = Guid.Empty;
      cmdRibbonAdvance.PrinterGroup_Name = null;
      cmdRibbonAdvance.SupportedPrinter = new[] { SupportedPrinter.Series53 };
      cmdRibbonAdvance.SuppressSelect = false;
      cmdRibbonAdvance.SuppressUpdate = false;
      cmdRibbonAdvance.TextColor = Color.FromArgb(32, 77, 137);
      cmdRibbonAdvance.TextCorrection = 0;
      cmdRibbonAdvance.UpdateEnabled = true;
      cmdRibbonAdvance.UseMouseOver = false;
      cmdRibbonAdvance.UseVisualStyleBackColor = false;
      cmdRibbonAdvance.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdRibbonAdvance.ViewMode = ViewMode.Standard;
      cmdRibbonAdvance.Click += cmdRibbonAdvance_Click;
      // 
      // panel1
      // 
      panel1.Controls.Add(cmdRibbonRewind);
      resources.ApplyResources(panel1, "panel1");
      panel1.Name = "panel1";
      panel1.Tag = "True";
      // 
      // cmdRibbonRewind
      // 
      cmdRibbonRewind.BackColor = Color.Transparent;
      cmdRibbonRewind.BackImage = Resources.RibbonRewind;
      cmdRibbonRewind.ButtonImage = Resources.RibbonRewind;
      cmdRibbonRewind.ControlText = "Farbbandrückzug";
      cmdRibbonRewind.CanGetFocus = true;
      cmdRibbonRewind.CenterText = true;
      cmdRibbonRewind.Color = SystemColors.ActiveCaption;
      cmdRibbonRewind.Color_Border = SystemColors.ControlDarkDark;
      cmdRibbonRewind.Color_Disabled = SystemColors.InactiveCaption;
      cmdRibbonRewind.Color_Glow = SystemColors.InactiveCaption;
      cmdRibbonRewind.Color_Hover = SystemColors.Highlight;
      cmdRibbonRewind.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdRibbonRewind.Color_Selected_Border = Color.Yellow;
      cmdRibbonRewind.Color_Selected_Glow = Color.Yellow;
      cmdRibbonRewind.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdRibbonRewind, "cmdRibbonRewind");
      cmdRibbonRewind.CornerRadius = 12;
      cmdRibbonRewind.Cursor = Cursors.Hand;
      cmdRibbonRewind.DriverAssignmentKeys = new[] { DriverAssignmentKeys.RibbonAdvance, DriverAssignmentKeys.RibbonRewind, DriverAssignmentKeys.RibbonSpool, DriverAssignmentKeys.RibbonSaving, DriverAssignmentKeys.RibbonTension, DriverAssignmentKeys.RibbonSpoolExtended };
      cmdRibbonRewind.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdRibbonRewind.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdRibbonRewind.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdRibbonRewind.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdRibbonRewind.ForeColor = SystemColors.ActiveCaptionText;
      cmdRibbonRewind.GradientPosition = 0.4f;
      cmdRibbonRewind.ImageAboveText = true;
      cmdRibbonRewind.IsAutoSizing = false;
      cmdRibbonRewind.IsSelectable = false;
      cmdRibbonRewind.IsSelected = false;
      cmdRibbonRewind.LoggingEnabled = true;
      cmdRibbonRewind.MirrorImage = false;
      cmdRibbonRewind.Name = "cmdRibbonRewind";
      cmdRibbonRewind.Password_Category = "Formats";
      cmdRibbonRewind.Password_ID = new Guid("389d17c8-b4e5-4c6b-8df6-cdb36c9d26b8");
      cmdRibbonRewind.Password_Name = "RibbonAdvance";
      cmdRibbonRewind.PrinterGroup_Category = null;
      cmdRibbonRewind.PrinterGroup_ID = Guid.Empty;
      cmdRibbonRewind.PrinterGroup_Name = null;
      cmdRibbonRewind.SupportedPrinter = new[] { SupportedPrinter.Series53 };
      cmdRibbonRewind.SuppressSelect = false;
      cmdRibbonRewind.SuppressUpdate = false;
      cmdRibbonRewind.TextColor = Color.FromArgb(32, 77, 137);
      cmdRibbonRewind.TextCorrection = 0;
      cmdRibbonRewind.UpdateEnabled = true;
      cmdRibbonRewind.UseMouseOver = false;
      cmdRibbonRewind.UseVisualStyleBackColor = false;
      cmdRibbonRewind.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdRibbonRewind.ViewMode = ViewMode.Standard;
      cmdRibbonRewind.Click += cmdRibbonRewind_Click;
      // 
      // panel14
      // 
      panel14.Controls.Add(cmdOffset);
      resources.ApplyResources(panel14, "panel14");
      panel14.Name = "panel14";
      panel14.Tag = "True";
      // 
      // cmdOffset
      // 
      cmdOffset.BackColor = Color.Transparent;
      cmdOffset.BackImage = Resources.Offset;
      cmdOffset.ButtonImage = Resources.Offset;
      cmdOffset.ControlText = "Offset";
      cmdOffset.CanGetFocus = true;
      cmdOffset.CenterText = true;
      cmdOffset.Color = SystemColors.ActiveCaption;
      cmdOffset.Color_Border = SystemColors.ControlDarkDark;
      cmdOffset.Color_Disabled = SystemColors.InactiveCaption;
      cmdOffset.Color_Glow = SystemColors.InactiveCaption;
      cmdOffset.Color_Hover = SystemColors.Highlight;
      cmdOffset.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdOffset.Color_Selected_Border = Color.Yellow;
      cmdOffset.Color_Selected_Glow = Color.Yellow;
      cmdOffset.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdOffset, "cmdOffset");
      cmdOffset.CornerRadius = 12;
      cmdOffset.Cursor = Cursors.Hand;
      cmdOffset.DriverAssignmentKeys = new[] { DriverAssignmentKeys.OffsetX, DriverAssignmentKeys.OffsetY };
      cmdOffset.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdOffset.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdOffset.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdOffset.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdOffset.ForeColor = SystemColors.ActiveCaptionText;
      cmdOffset.GradientPosition = 0.4f;
      cmdOffset.ImageAboveText = true;
      cmdOffset.IsAutoSizing = false;
      cmdOffset.IsSelectable = false;
      cmdOffset.IsSelected = false;
      cmdOffset.LoggingEnabled = true;
      cmdOffset.MirrorImage = false;
      cmdOffset.Name = "cmdOffset";
      cmdOffset.Password_Category = "Formats";
      cmdOffset.Password_ID = new Guid("4a928b34-eed0-4368-baf9-b27c5084e2e2");
      cmdOffset.Password_Name = "Offset";
      cmdOffset.PrinterGroup_Category = null;
      cmdOffset.PrinterGroup_ID = Guid.Empty;
      cmdOffset.PrinterGroup_Name = null;
      cmdOffset.SupportedPrinter = new[] { SupportedPrinter.Series53, SupportedPrinter.LX920 };
      cmdOffset.SuppressSelect = false;
      cmdOffset.SuppressUpdate = false;
      cmdOffset.TextColor = Color.FromArgb(32, 77, 137);
      cmdOffset.TextCorrection = 0;
      cmdOffset.UpdateEnabled = true;
      cmdOffset.UseMouseOver = false;
      cmdOffset.UseVisualStyleBackColor = false;
      cmdOffset.VersionKey = new[] { VersionKey.Standard };
      cmdOffset.ViewMode = ViewMode.Expert;
      cmdOffset.Click += cmdOffset_Click;
      // 
      // panel19
      // 
      panel19.Controls.Add(cmdTestPrint);
      resources.ApplyResources(panel19, "panel19");
      panel19.Name = "panel19";
      panel19.Tag = "True";
      // 
      // cmdTestPrint
      // 
      cmdTestPrint.BackColor = Color.Transparent;
      cmdTestPrint.BackImage = Resources.DruckbildTest;
      cmdTestPrint.ButtonImage = Resources.DruckbildTest;
      cmdTestPrint.ControlText = "Testdruck";
      cmdTestPrint.CanGetFocus = true;
      cmdTestPrint.CenterText = true;
      cmdTestPrint.Color = SystemColors.ActiveCaption;
      cmdTestPrint.Color_Border = SystemColors.ControlDarkDark;
      cmdTestPrint.Color_Disabled = SystemColors.InactiveCaption;
      cmdTestPrint.Color_Glow = SystemColors.InactiveCaption;
      cmdTestPrint.Color_Hover = SystemColors.Highlight;
      cmdTestPrint.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdTestPrint.Color_Selected_Border = Color.Yellow;
      cmdTestPrint.Color_Selected_Glow = Color.Yellow;
      cmdTestPrint.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdTestPrint, "cmdTestPrint");
      cmdTestPrint.CornerRadius = 12;
      cmdTestPrint.Cursor = Cursors.Hand;
      cmdTestPrint.DriverAssignmentKeys = new DriverAssignmentKeys[0];
      cmdTestPrint.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdTestPrint.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdTestPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdTestPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdTestPrint.ForeColor = SystemColors.ActiveCaptionText;
      cmdTestPrint.GradientPosition = 0.4f;
      cmdTestPrint.ImageAboveText = true;
      cmdTestPrint.IsAutoSizing = false;
      cmdTestPrint.IsSelectable = false;
      cmdTestPrint.IsSelected = false;
      cmdTestPrint.LoggingEnabled = true;
      cmdTestPrint.MirrorImage = false;
      cmdTestPrint.Name = "cmdTestPrint";
      cmdTestPrint.Password_Category = "Formats";
      cmdTestPrint.Password_ID = new Guid("389069f8-f12b-4ea8-9374-a04afadfd261");
      cmdTestPrint.Password_Name = "Testprint";
      cmdTestPrint.PrinterGroup_Category = null;
      cmdTestPrint.PrinterGroup_ID = Guid.Empty;
      cmdTestPrint.PrinterGroup_Name = null;
      cmdTestPrint.SupportedPrinter = new[] { SupportedPrinter.Series53, SupportedPrinter.LX920 };
      cmdTestPrint.SuppressSelect = false;
      cmdTestPrint.SuppressUpdate = false;
      cmdTestPrint.TextColor = Color.FromArgb(32, 77, 137);
      cmdTestPrint.TextCorrection = 0;
      cmdTestPrint.UpdateEnabled = true;
      cmdTestPrint.UseMouseOver = false;
      cmdTestPrint.UseVisualStyleBackColor = false;
      cmdTestPrint.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdTestPrint.ViewMode = ViewMode.Standard;
      cmdTestPrint.Click += cmdTestPrint_Click;
      // 
      // panel20
      // 
      panel20.Controls.Add(cmdFormatLength);
      resources.ApplyResources(panel20, "panel20");
      panel20.Name = "panel20";
      panel20.Tag = "True";
      // 
      // cmdFormatLength
      // 
      cmdFormatLength.BackColor = Color.Transparent;
      cmdFormatLength.BackImage = Resources.max_druckbildlaenge;
      cmdFormatLength.ButtonImage = Resources.max_druckbildlaenge;
      cmdFormatLength.ControlText = "Formatlänge";
      cmdFormatLength.CanGetFocus = true;
      cmdFormatLength.CenterText = true;
      cmdFormatLength.Color = SystemColors.ActiveCaption;
      cmdFormatLength.Color_Border = SystemColors.ControlDarkDark;
      cmdFormatLength.Color_Disabled = SystemColors.InactiveCaption;
      cmdFormatLength.Color_Glow = SystemColors.InactiveCaption;
      cmdFormatLength.Color_Hover = SystemColors.Highlight;
      cmdFormatLength.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdFormatLength.Color_Selected_Border = Color.Yellow;
      cmdFormatLength.Color_Selected_Glow = Color.Yellow;
      cmdFormatLength.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdFormatLength, "cmdFormatLength");
      cmdFormatLength.CornerRadius = 12;
      cmdFormatLength.Cursor = Cursors.Hand;
      cmdFormatLength.DriverAssignmentKeys = null;
      cmdFormatLength.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdFormatLength.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdFormatLength.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdFormatLength.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdFormatLength.ForeColor = SystemColors.ActiveCaptionText;
      cmdFormatLength.GradientPosition = 0.4f;
      cmdFormatLength.ImageAboveText = true;
      cmdFormatLength.IsAutoSizing = false;
      cmdFormatLength.IsSelectable = false;
      cmdFormatLength.IsSelected = false;
      cmdFormatLength.LoggingEnabled = true;
      cmdFormatLength.MirrorImage = false;
      cmdFormatLength.Name = "cmdFormatLength";
      cmdFormatLength.Password_Category = "Formats";
      cmdFormatLength.Password_ID = new Guid("33aea401-0c08-4618-83da-ab97cbd6d1a6");
      cmdFormatLength.Password_Name = "FormatLength";
      cmdFormatLength.PrinterGroup_Category = null;
      cmdFormatLength.PrinterGroup_ID = Guid.Empty;
      cmdFormatLength.PrinterGroup_Name = null;
      cmdFormatLength.SupportedPrinter = new[] { SupportedPrinter.Series53 };
      cmdFormatLength.SuppressSelect = false;
      cmdFormatLength.SuppressUpdate = false;
      cmdFormatLength.TextColor = Color.FromArgb(32, 77, 137);
      cmdFormatLength.TextCorrection = 0;
      cmdFormatLength.UpdateEnabled = true;
      cmdFormatLength.UseMouseOver = false;
      cmdFormatLength.UseVisualStyleBackColor = false;
      cmdFormatLength.VersionKey = new[] { VersionKey.Standard, VersionKey.Professional };
      cmdFormatLength.ViewMode = ViewMode.Standard;
      cmdFormatLength.Click += cmdFormatLength_Click;
      // 
      // panel18
      // 
      panel18.Controls.Add(cmdRSField);
      resources.ApplyResources(panel18, "panel18");
      panel18.Name = "panel18";
      panel18.Tag = "True";
      // 
      // cmdRSField
      // 
      cmdRSField.BackColor = Color.Transparent;
      cmdRSField.BackImage = Resources.RSField;
      cmdRSField.ButtonImage = Resources.RSField;
      cmdRSField.ControlText = "RS Felder";
      cmdRSField.CanGetFocus = true;
      cmdRSField.CenterText = true;
      cmdRSField.Color = SystemColors.ActiveCaption;
      cmdRSField.Color_Border = SystemColors.ControlDarkDark;
      cmdRSField.Color_Disabled = SystemColors.InactiveCaption;
      cmdRSField.Color_Glow = SystemColors.InactiveCaption;
      cmdRSField.Color_Hover = SystemColors.Highlight;
      cmdRSField.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdRSField.Color_Selected_Border = Color.Yellow;
      cmdRSField.Color_Selected_Glow = Color.Yellow;
      cmdRSField.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdRSField, "cmdRSField");
      cmdRSField.CornerRadius = 12;
      cmdRSField.Cursor = Cursors.Hand;
      cmdRSField.DriverAssignmentKeys = null;
      cmdRSField.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdRSField.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdRSField.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdRSField.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdRSField.ForeColor = SystemColors.ActiveCaptionText;
      cmdRSField.GradientPosition = 0.4f;
      cmdRSField.ImageAboveText = true;
      cmdRSField.IsAutoSizing = false;
      cmdRSField.IsSelectable = false;
      cmdRSField.IsSelected = false;
      cmdRSField.LoggingEnabled = true;
      cmdRSField.MirrorImage = false;
      cmdRSField.Name = "cmdRSField";
      cmdRSField.Password_Category = "Formats";
      cmdRSField.Password_ID = new Guid("1833afb4-7a78-428c-842d-536e885022dd");
      cmdRSField.Password_Name = "RSFields";
      cmdRSField.PrinterGroup_Category = null;
      cmdRSField.PrinterGroup_ID = Guid.Empty;
      cmdRSField.PrinterGroup_Name = null;
      cmdRSField.SupportedPrinter = new[] { SupportedPrinter.Series53 };
      cmdRSField.SuppressSelect = false;
      cmdRSField.SuppressUpdate = false;
      cmdRSField.TextColor = Color.FromArgb(32, 77, 137);
      cmdRSField.TextCorrection = 0;
      cmdRSField.UpdateEnabled = true;
      cmdRSField.UseMouseOver = false;
      cmdRSField.UseVisualStyleBackColor = false;
      cmdRSField.VersionKey = new[] { VersionKey.Standard };
      cmdRSField.ViewMode = ViewMode.Expert;
      cmdRSField.Click += cmdRSField_Click;
      // 
      // panel13
      // 
      panel13.Controls.Add(cmdPrintQueue);
      resources.ApplyResources(panel13, "panel13");
      panel13.Name = "panel13";
      panel13.Tag = "True";
      // 
      // cmdPrintQueue
      // 
      cmdPrintQueue.BackColor = Color.Transparent;
      cmdPrintQueue.BackImage = Resources.navigate_48;
      cmdPrintQueue.ButtonImage = Resources.navigate_48;
      cmdPrintQueue.ControlText = "PrintQueue";
      cmdPrintQueue.CanGetFocus = true;
      cmdPrintQueue.CenterText = true;
      cmdPrintQueue.Color = SystemColors.ActiveCaption;
      cmdPrintQueue.Color_Border = SystemColors.ControlDarkDark;
      cmdPrintQueue.Color_Disabled = SystemColors.InactiveCaption;
      cmdPrintQueue.Color_Glow = SystemColors.InactiveCaption;
      cmdPrintQueue.Color_Hover = SystemColors.Highlight;
      cmdPrintQueue.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdPrintQueue.Color_Selected_Border = Color.Yellow;
      cmdPrintQueue.Color_Selected_Glow = Color.Yellow;
      cmdPrintQueue.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdPrintQueue, "cmdPrintQueue");
      cmdPrintQueue.CornerRadius = 12;
      cmdPrintQueue.Cursor = Cursors.Hand;
      cmdPrintQueue.DriverAssignmentKeys = null;
      cmdPrintQueue.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdPrintQueue.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdPrintQueue.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdPrintQueue.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdPrintQueue.ForeColor = SystemColors.ActiveCaptionText;
      cmdPrintQueue.GradientPosition = 0.4f;
      cmdPrintQueue.ImageAboveText = true;
      cmdPrintQueue.IsAutoSizing = false;
      cmdPrintQueue.IsSelectable = false;
      cmdPrintQueue.IsSelected = false;
      cmdPrintQueue.LoggingEnabled = true;
      cmdPrintQueue.MirrorImage = false;
      cmdPrintQueue.Name = "cmdPrintQueue";
      cmdPrintQueue.Password_Category = "Formats";
      cmdPrintQueue.Password_ID = new Guid("c58c90cd-f27c-4b9b-b424-3d910ee92f82");
      cmdPrintQueue.Password_Name = "PrintQueue";
      cmdPrintQueue.PrinterGroup_Category = "Formats";
      cmdPrintQueue.PrinterGroup_ID = Guid.Empty;
      cmdPrintQueue.PrinterGroup_Name = "PrintQueue";
      cmdPrintQueue.SupportedPrinter = new[] { SupportedPrinter.Series53 };
      cmdPrintQueue.SuppressSelect = false;
      cmdPrintQueue.SuppressUpdate = false;
      cmdPrintQueue.TextColor = Color.FromArgb(32, 77, 137);
      cmdPrintQueue.TextCorrection = 0;
      cmdPrintQueue.UpdateEnabled = true;
      cmdPrintQueue.UseMouseOver = false;
      cmdPrintQueue.UseVisualStyleBackColor = false;
      cmdPrintQueue.VersionKey = new[] { VersionKey.Standard };
      cmdPrintQueue.ViewMode = ViewMode.Expert;
      cmdPrintQueue.Click += cmdPrintQueue_Click;
      // 
      // panel2
      // 
      panel2.Controls.Add(cmdFormatParameter);
      resources.ApplyResources(panel2, "panel2");
      panel2.Name = "panel2";
      panel2.Tag = "True";
      // 
      // cmdFormatParameter
      // 
      cmdFormatParameter.BackColor = Color.Transparent;
      cmdFormatParameter.BackImage = (Image)resources.GetObject("cmdFormatParameter.BackImage");
      cmdFormatParameter.ButtonImage = (Image)resources.GetObject("cmdFormatParameter.ButtonImage");
      cmdFormatParameter.ControlText = "Druckbild Parameter";
      cmdFormatParameter.CanGetFocus = true;
      cmdFormatParameter.CenterText = true;
      cmdFormatParameter.Color = SystemColors.ActiveCaption;
      cmdFormatParameter.Color_Border = SystemColors.ControlDarkDark;
      cmdFormatParameter.Color_Disabled = SystemColors.InactiveCaption;
      cmdFormatParameter.Color_Glow = SystemColors.InactiveCaption;
      cmdFormatParameter.Color_Hover = SystemColors.Highlight;
      cmdFormatParameter.Color_Selected = Color.FromArgb(255, 171, 63);
      cmdFormatParameter.Color_Selected_Border = Color.Yellow;
      cmdFormatParameter.Color_Selected_Glow = Color.Yellow;
      cmdFormatParameter.Color_Selected_Hover = Color.FromArgb(255, 215, 103);
      resources.ApplyResources(cmdFormatParameter, "cmdFormatParameter");
      cmdFormatParameter.CornerRadius = 12;
      cmdFormatParameter.Cursor = Cursors.Hand;
      cmdFormatParameter.DriverAssignmentKeys = null;
      cmdFormatParameter.FlatAppearance.BorderColor = Color.FromArgb(160, 160, 160);
      cmdFormatParameter.FlatAppearance.CheckedBackColor = Color.FromArgb(160, 160, 160);
      cmdFormatParameter.FlatAppearance.MouseDownBackColor = Color.FromArgb(160, 160, 160);
      cmdFormatParameter.FlatAppearance.MouseOverBackColor = Color.FromArgb(160, 160, 160);
      cmdFormatParameter.ForeColor = SystemColors.ActiveCaptionText;
      cmdFormatParameter.GradientPosition = 0.4f;
      cmdFormatParameter.ImageAboveText = true;
      cmdFormatParameter.IsAutoSizing = false;
      cmdFormatParameter.IsSelectable = false;
      cmdFormatParameter.IsSelected = false;
      cmdFormatParameter.LoggingEnabled = true;
      cmdFormatParameter.MirrorImage = false;
      cmdFormatParameter.Name = "cmdFormatParameter";
      cmdFormatParameter.Password_Category = "Formats";
      cmdFormatParameter.Password_ID = new Guid("668bc0c4-ed71-4450-97ef-6bb2c2e89c1d");
      cmdFormatParameter.Password_Name = "FormatParameters";
      cmdFormatParameter.PrinterGroup_Category = null;
      cmdFormatParameter.PrinterGroup_ID = Guid.Empty;
      cmdFormatParameter.PrinterGroup_Name = null;
      cmdFormatParameter.SupportedPrinter = new[] { SupportedPrinter.LX920 };
      cmdFormatParameter.SuppressSelect = false;
      cmdFormatParameter.SuppressUpdate = false;
      cmdFormatParameter.TextColor = Color.FromArgb(32, 77, 137);
      cmdFormatParameter.TextCorrection = 0;
      cmdFormatParameter.UpdateEnabled = true;
      cmdFormatParameter.UseMouseOver = false;
      cmdFormatParameter.UseVisualStyleBackColor = false;
      cmdFormatParameter.VersionKey = new[] { VersionKey.Standard };
      cmdFormatParameter.ViewMode = ViewMode.Standard;
      cmdFormatParameter.Click += cmdFormatParameter_Click;
      // 
      // PrintLoadedPanel
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.FromArgb(160, 160, 160);
      Controls.Add(pnlHideScrollbars);
      Controls.Add(pnlButtons);
      Controls.Add(flPrintLoadedPanel);
      Name = "PrintLoadedPanel";
      PanelTitle = "Druckbild";
      Load += PrintLoadedPanel_Load;
      pnlButtons.ResumeLayout(false);
      scButtons.Panel1.ResumeLayout(false);
      scButtons.Panel1.PerformLayout();
      scButtons.Panel2.ResumeLayout(false);
      scButtons.Panel2.PerformLayout();
      ((ISupportInitialize)scButtons).EndInit();
      scButtons.ResumeLayout(false);
      flPrintLoadedPanel.ResumeLayout(false);
      panel15.ResumeLayout(false);
      panel15.PerformLayout();
      panel3.ResumeLayout(false);
      panel4.ResumeLayout(false);
      panel5.ResumeLayout(false);
      panel16.ResumeLayout(false);
      panel1.ResumeLayout(false);
      panel14.ResumeLayout(false);
      panel19.ResumeLayout(false);
      panel20.ResumeLayout(false);
      panel18.ResumeLayout(false);
      panel13.ResumeLayout(false);
      panel2.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion
  }
}
