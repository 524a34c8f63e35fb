/*
 * Shows the printer name as its heading and three rows: the driver's format name, the speed with
 * its unit text, and the status. A button opens the SelectFormat panel through the controller.
 * LoadFormatInfo fills the rows, either right away in the constructor or on each PreLoad.
 */
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// The Home screen: the printer and the loaded format with its speed, and a button that opens
    /// the format selection.
    /// </summary>
    public class WelcomeControl : InfoPanel
    {
        private readonly FlexButton cmdSelectFormat = new FlexButton();
        private readonly bool _loadFormatInfo;

        /// <param name="loadFormatInfo">whether the format information is read at once; else on the first PreLoad</param>
        public WelcomeControl(PrinterDriver driver, FormController formController, bool loadFormatInfo)
            : base(driver, formController)
        {
            _loadFormatInfo = loadFormatInfo;
            cmdSelectFormat.SetBounds(370, 450, 200, 60);
            cmdSelectFormat.Click += (s, e) =>
            {
                if (FormController != null)
                    FormController.SetFormScreen(FormController.GetPanel(typeof(SelectFormat), PrinterDriver, FormController));
            };
            Controls.Add(cmdSelectFormat);
            SetTranslation();
            // Runs after SetTranslation, so the heading is already set when the rows are filled.
            if (_loadFormatInfo) LoadFormatInfo();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrStart;
            // The heading is the printer's name, not a translated text, and it is null when there
            // is no controller or printer.
            labTitle.Text = FormController?.Printer?.PrinterName;
            cmdSelectFormat.ControlText = NGResource.StrSelectFormat;
        }

        public override void PreLoad()
        {
            // Rewrites the heading as well, so it follows the controller's current printer.
            SetTranslation();
            LoadFormatInfo();
        }

        private void LoadFormatInfo()
        {
            // Without a connected driver, the rows are left as they were.
            if (PrinterDriver == null || !PrinterDriver.IsConnected) return;
            ShowRows(
                Row(NGResource.StrCurrentFormat, () => PrinterDriver.FormatName),
                Row(NGResource.StrSpeed, () => PrinterDriver.Speed + " " + NGResource.WelcomeControl_LoadFormatInfo__mm_s),
                Row(NGResource.StrStatus, () => PrinterDriver.Status));
        }
    }
}
