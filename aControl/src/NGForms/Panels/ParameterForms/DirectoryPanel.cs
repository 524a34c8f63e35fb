/*
 * Lists the printer's free and total memory, then each stored format, as rows of an InfoPanel.
 * PreLoad builds each row with a getter that is read later and hands the rows to ShowRows; it does
 * nothing when no driver is set.
 */
using System.Collections.Generic;
using System.Linq;
using ac.NGLibrary;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The printer's directory: its free and total memory and the formats stored on it.
    /// </summary>
    public class DirectoryPanel : InfoPanel
    {
        public DirectoryPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrDirectory;
            labTitle.Text = NGResource.StrDirectory;
        }

        public override void PreLoad()
        {
            if (PrinterDriver == null) return;
            var rows = new List<System.Tuple<string, System.Func<object>>>
            {
                Row("FreeSpace", () => PrinterDriver.FreeSpace),
                Row("TotalSpace", () => PrinterDriver.TotalSpace)
            };
            int i = 0;
            // The formats are copied with ToArray and numbered from 001 because i is
            // pre-incremented, so three formats give rows 001, 002 and 003, each returning its own
            // format.
            rows.AddRange(PrinterDriver.Formats.ToArray().Select(f => Row((++i).ToString("000"), () => f)));
            ShowRows(rows.ToArray());
        }
    }
}
