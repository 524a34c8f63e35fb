/*
 * Shows what a printer backup file holds as labelled rows on an info panel. The constructor stores
 * the file path and sets the title from it. PreLoad reads the backup through the driver and builds
 * the rows: four fixed ones, then one for each saved parameter, each pairing a label with a
 * function that returns its value.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ac.NGLibrary;
using ac.aControl.Classes.ItemClasses;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels
{
    /// <summary>
    /// What a printer backup file holds: its date, the loaded format, the formats and fonts in it
    /// and the saved parameters (read through NGBackup, as the restore does).
    /// </summary>
    public class BackupInfoPanel : InfoPanel
    {
        private readonly string _path;

        public BackupInfoPanel(PrinterDriver driver, FormController formController, string path)
            : base(driver, formController)
        {
            _path = path;
            // This runs after _path is set because the title is taken from the file name.
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrBackup;
            labTitle.Text = Path.GetFileName(_path);
        }

        public override void PreLoad()
        {
            NGBackup backup = NGBackup.LoadBackupInformation(_path, PrinterDriver);
            // When the backup cannot be read, ShowRows is not called.
            if (backup == null) return;
            var rows = new List<System.Tuple<string, System.Func<object>>>
            {
                Row(NGResource.StrCreationDate, () => backup.CreationDate),
                Row(NGResource.StrCurrentFormat, () => backup.GetAktFormatName()),
                Row(NGResource.StrFormatNames, () => string.Join(", ", backup.Formats.Select(f => f.Name))),
                Row(NGResource.StrFontManager, () => string.Join(", ", backup.Fonts.Select(f => f.Name)))
            };
            // Parameter rows come after the four fixed rows, one per key, in the order Parameters
            // gives them.
            rows.AddRange(backup.Parameters.Select(p => Row(p.Key, () => p.Value)));
            ShowRows(rows.ToArray());
        }
    }
}
