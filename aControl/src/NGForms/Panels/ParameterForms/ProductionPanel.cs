/*
 * Lets the user choose between production and editing mode for the printer driver and applies the
 * choice. Two selectable buttons work as a pair, where picking one clears the other.
 * SetCurrentMode mirrors the driver's current mode into them and a label, once at construction and
 * again in PreLoad until a FormController is present. Apply writes the chosen mode and switches
 * the main form's view. Then, depending on the new mode and a password check, it logs off, stops
 * the driver and goes back, or goes back and may open format selection.
 */
using System;
using System.Windows.Forms;
using ac.aControl.NGForms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class ProductionPanel : SubPanel
    {
        /// <summary>
        /// Read from the driver just before Apply writes the new mode, so the log-off check below
        /// compares against the mode the printer was in before this apply. The panel is cached
        /// and reused, so a value taken when it was built would be stale on a later opening.
        /// </summary>
        private NGLibrary.PrinterDriver.ProductionMode _initialmode = default(NGLibrary.PrinterDriver.ProductionMode);

        public ProductionPanel()
        {
            InitializeComponent();
        }

        public ProductionPanel(NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController)
        {
            InitializeComponent();
            cmdProduction.UseMouseOver = false;
            cmdModeEditing.UseMouseOver = false;
            SetTranslation();
            SetCurrentMode();
        }

        private void ProductionPanel_Load(object sender, EventArgs e)
        {
            PreLoad();
        }

        public override void PreLoad()
        {
            // preLoad_complete stays false while FormController is null, so each Load re-reads the
            // driver's mode; once it is true, the buttons keep whatever the user last chose.
            if(!preLoad_complete)
                SetCurrentMode();
            preLoad_complete = FormController != null;
        }

        public override void SetTranslation()
        {
            // Line breaks are stripped so the title and label show the text on one line.
            PanelTitle = NGResources.NGResource.StrMode.Replace("\n", "");
            label1.Text = NGResources.NGResource.StrMode.Replace("\n", "");
            cmdApply.ControlText = NGResources.NGResource.StrApply;
            labInfo.Text = NGResources.NGResource.StrChooseBetween.Replace("%1", NGResources.NGResource.StrPrinterModeReadyToPrint).Replace("%2", NGResources.NGResource.StrPrinterModeEditing);
            label2.Text = NGResources.NGResource.StrSelected;
            cmdProduction.ControlText = NGResources.NGResource.StrPrinterModeReadyToPrint;
            cmdModeEditing.ControlText = NGResources.NGResource.StrPrinterModeEditing;
        }

        private void SetCurrentMode()
        {


            NGLibrary.PrinterDriver.ProductionMode productionMode = PrinterDriver.CurrentProductionMode;

            // Any mode other than Production is shown as editing.
            if (productionMode == NGLibrary.PrinterDriver.ProductionMode.Production)
            {
                labMode.Text = NGResources.NGResource.StrProduction;
                cmdProduction.IsSelected = true;
                cmdModeEditing.IsSelected = false;
            }
            else
            {
                labMode.Text = NGResources.NGResource.StrPrinterModeEditing;
                cmdModeEditing.IsSelected = true;
                cmdProduction.IsSelected = false;
            }
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            cmdApply.Enabled = false;

            // Refresh and DoEvents paint the wait box before the driver calls below block the UI
            // thread.
            var message = new aControl.MessageBoxes.WaitMessage(NGResources.NGResource.StrPleaseWait, false, null);
            message.Show();
            message.Refresh();
            message.TopMost = true;
            Application.DoEvents();

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _initialmode = PrinterDriver.CurrentProductionMode;
                if (cmdProduction.IsSelected)
                    PrinterDriver.CurrentProductionMode = NGLibrary.PrinterDriver.ProductionMode.Production;
                else
                    PrinterDriver.CurrentProductionMode = NGLibrary.PrinterDriver.ProductionMode.Set;

                // Read back from the driver so every branch below follows the mode the driver
                // reports, not the button state.
                NGLibrary.PrinterDriver.ProductionMode productionMode = PrinterDriver.CurrentProductionMode;

                // Set for the whole apply and cleared at the end of the method, after the catch,
                // so it is reset even when a step throws.
                FormController.ApplyingMode = true;

                FormController.Form.SetUIViewMode(productionMode, true, false);
                // 53-series printers also get PrinterMode.Set applied through the controller when
                // entering editing mode.
                if (FormController.Printer.PrinterSeries == aControl.Classes.PrinterObject.Printer.TYPE_53_Series && PrinterDriver.CurrentProductionMode == NGLibrary.PrinterDriver.ProductionMode.Set)
                {
                    FormController.ApplyMode(NGLibrary.PrinterDriver.PrinterMode.Set, true, true);
                }
                // Logs off only on an actual switch into Production; applying Production while
                // already in it does not log off.
                if (_initialmode != PrinterDriver.CurrentProductionMode && PrinterDriver.CurrentProductionMode == NGLibrary.PrinterDriver.ProductionMode.Production)
                    FormController.Form.Logoff();
                if (PrinterDriver.CurrentProductionMode == NGLibrary.PrinterDriver.ProductionMode.Set)
                {
                    FormController.Driver.Stop(false);
                    // Both format names are reset to NoFormat after stopping, so no format counts
                    // as cached or loaded in editing mode.
                    FormController.Driver.FormatNameCached = NGLibrary.PrinterDriver.NoFormat;
                    FormController.Driver.FormatNameLoaded = NGLibrary.PrinterDriver.NoFormat;
                    if (FormController != null && FormController.Form != null)
                        FormController.Form.GoBack();
                }
                else
                {
                    if (FormController != null && FormController.Form != null)
                        FormController.Form.GoBack();

                    Guid guid = new Guid("{7F0CFAB7-3A62-4fcf-AADD-795EB0EA1E25}");
                    // If the password check for this id fails, the driver is stopped and the
                    // format selection panel replaces the current screen.
                    if (!Password.CheckPassword(guid, false))
                    {
                        FormController.Driver.Stop(false);
                        FormController.SetFormScreen(FormController.GetPanel(typeof(SelectFormat), PrinterDriver, FormController, false), false);
                    }
                }
            }
            catch (Exception)
            {
            }
            Cursor.Current = Cursors.Default;
            cmdApply.Enabled = true;
            message.Close();
            FormController.ApplyingMode = false;
        }

        private void cmdEnable_Click(object sender, EventArgs e)
        {
            // Selection is kept exclusive by hand: each of these two handlers sets one button and
            // clears the other, and nothing reaches the driver until Apply.
            cmdModeEditing.IsSelected = false;
            cmdProduction.IsSelected = true;
        }

        private void cmdDisable_Click(object sender, EventArgs e)
        {
            cmdProduction.IsSelected = false;
            cmdModeEditing.IsSelected = true;
        }
    }
}
