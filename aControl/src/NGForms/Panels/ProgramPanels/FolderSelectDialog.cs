using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    /// <summary>
    /// Chooses a folder for the program settings' paths: InitialDirectory in, FileName out (the
    /// chosen folder, or empty when cancelled).
    /// </summary>
    public class FolderSelectDialog
    {
        public string InitialDirectory { get; set; } = "";
        public string FileName { get; private set; } = "";

        public DialogResult ShowDialog()
        {
            using (var dlg = new FolderBrowserDialog { SelectedPath = InitialDirectory, ShowNewFolderButton = true })
            {
                DialogResult result = dlg.ShowDialog();
                FileName = result == DialogResult.OK ? dlg.SelectedPath : "";
                return result;
            }
        }
    }
}
