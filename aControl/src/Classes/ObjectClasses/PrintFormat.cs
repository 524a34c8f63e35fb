using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGForms;
using ac.aControl.Classes.Config;

namespace ac.aControl.Classes.ObjectClasses
{
    /// <summary>
    /// The format files on disk (the format folder or a USB stick) as the format screens list them:
    /// folders first, then the files of the printer's format types, as LocalPrintFormat items in
    /// the screen's list box. Also reads the format out of an .acc archive.
    /// </summary>
    public class PrintFormat
    {
        private static readonly List<string> TempFolders = new List<string>();
        private readonly FormController _formController;
        private readonly ListBox _list;

        public PrintFormat(FormController formController, ListBox list)
        {
            _formController = formController;
            _list = list;
        }

        /// <summary>
        /// Lists the folder: a ".." entry to its parent (when showParent is set and the folder is not
        /// the root of the format folder or of the stick), its subfolders, then its files whose name
        /// contains filter and whose extension is one of extensions (by default the driver's format
        /// suffixes and .acc).
        /// </summary>
        public void LoadFormatsFromDisk(string path, bool showParent = true, string filter = "", bool usb = false, List<string> extensions = null)
        {
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path)) return;
            if (extensions == null)
            {
                extensions = new List<string> { ".acc" };
                PrinterDriver driver = _formController?.Driver;
                if (driver != null)
                {
                    extensions.Add(driver.DefaultSuffix);
                    if (driver.SuffixList != null) extensions.AddRange(driver.SuffixList);
                }
            }
            var dir = new DirectoryInfo(path);
            string root = usb ? AppConfig.GetInstance.UsbRootPath : AppConfig.GetInstance.FormatPath;
            _list.BeginUpdate();
            _list.Items.Clear();
            if (showParent && dir.Parent != null && !SamePath(dir.FullName, root))
                _list.Items.Add(new LocalPrintFormat(dir.Parent.FullName, "..", true));
            foreach (DirectoryInfo sub in dir.GetDirectories().OrderBy(d => d.Name))
                _list.Items.Add(new LocalPrintFormat(sub.FullName, sub.Name, true));
            foreach (FileInfo file in dir.GetFiles().OrderBy(f => f.Name))
            {
                if (!extensions.Any(e => !string.IsNullOrEmpty(e) && file.Extension.Equals(e, StringComparison.OrdinalIgnoreCase))) continue;
                if (!string.IsNullOrEmpty(filter) && file.Name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) < 0) continue;
                _list.Items.Add(new LocalPrintFormat(file.FullName, file.Name) { FileSize = file.Length });
            }
            _list.EndUpdate();
        }

        /// <summary>Lists the folder with only the files of the given extensions.</summary>
        public void LoadFormatsFromDisk(string path, bool showParent, List<string> extensions)
        {
            LoadFormatsFromDisk(path, showParent, "", false, extensions);
        }

        private static bool SamePath(string a, string b)
        {
            if (string.IsNullOrEmpty(b)) return false;
            return string.Equals(a.TrimEnd(Path.DirectorySeparatorChar), b.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The format files of the printer backups under path (the FORMAT.ESC files), as full paths.</summary>
        public ArrayList FillNGBackupFormats(string path)
        {
            var results = new ArrayList();
            if (!Directory.Exists(path)) return results;
            foreach (string file in ItemClasses.NGBackup.milaZaBackups(path))
                if (file.EndsWith(".ESC", true, CultureInfo.InvariantCulture))
                    results.Add(file);
            return results;
        }

        /// <summary>
        /// The format inside an .acc archive (a zip file): the bytes of its first file (package parts
        /// such as [Content_Types].xml aside), or null when the file is no zip or holds no file.
        /// </summary>
        public static byte[] GetPrintFormatFromACC(string path)
        {
            string folder = Path.Combine(Path.GetTempPath(), "acc_" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var zip = Ionic.Zip.ZipFile.Read(path)) zip.ExtractAll(folder);
                lock (TempFolders) TempFolders.Add(folder);
                string first = Directory.Exists(folder)
                    ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith(".rels") && !f.EndsWith("[Content_Types].xml")).OrderBy(f => f).FirstOrDefault()
                    : null;
                return first == null ? null : File.ReadAllBytes(first);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "GetPrintFormatFromACC", path);
                return null;
            }
        }

        /// <summary>Deletes the folders the .acc archives were unpacked into.</summary>
        public void ClearTempFiles()
        {
            lock (TempFolders)
            {
                foreach (string folder in TempFolders)
                {
                    try
                    {
                        if (Directory.Exists(folder)) Directory.Delete(folder, true);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "ClearTempFiles", folder);
                    }
                }
                TempFolders.Clear();
            }
        }
    }
}
