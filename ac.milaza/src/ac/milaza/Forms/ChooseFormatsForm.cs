/*
 * Lets the user build a list of format files for one printer series and hands it to
 * cStick.ContinueChooseFormats. _formats and the list box are kept in step: each add appends to
 * both in the same order and each removal takes the same index from both, so the list box's
 * selected index is also the index into _formats.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ac.aControl.MessageBoxes;
using ac.milaza.Forms.HelperClasses;
using ac.NGLibrary;

namespace ac.milaza.Forms
{
    /// <summary>
    /// First step of saving formats to the stick: the user adds format files (from FormatPath)
    /// and removes them again; Continue hands the list to cStick.ContinueChooseFormats.
    /// </summary>
    public class ChooseFormatsForm : Form
    {
        private readonly ListBox lstFormats = new ListBox();
        private readonly List<FormatClass> _formats = new List<FormatClass>();

        public ChooseFormatsForm(PrinterDriver.PrinterSeries series)
        {
            // The title names the series: NG53 shows Str53, every other series StrNGT.
            Text = ResourceLang.StrWriteFormats + " (" + (series == PrinterDriver.PrinterSeries.NG53 ? ResourceLang.Str53 : ResourceLang.StrNGT) + ")";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 330);
            var label = new Label { Text = ResourceLang.StrPressAdd, Bounds = new Rectangle(10, 10, 540, 25) };
            lstFormats.Bounds = new Rectangle(10, 40, 540, 230);
            lstFormats.Font = new Font("Microsoft Sans Serif", 14.25F);
            var cmdAdd = new Button { Text = ResourceLang.StrAdd, Bounds = new Rectangle(10, 280, 125, 40) };
            var cmdRemove = new Button { Text = ResourceLang.StrRemove, Bounds = new Rectangle(145, 280, 125, 40) };
            var cmdContinue = new Button { Text = ResourceLang.StrContinue, Bounds = new Rectangle(290, 280, 125, 40) };
            var cmdCancel = new Button { Text = ResourceLang.StrCancel, Bounds = new Rectangle(425, 280, 125, 40) };
            cmdAdd.Click += (s, e) => AddFormats();
            cmdRemove.Click += (s, e) => RemoveFormat();
            cmdContinue.Click += (s, e) => Continue();
            cmdCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { label, lstFormats, cmdAdd, cmdRemove, cmdContinue, cmdCancel });
        }

        private void AddFormats()
        {
            var dlg = new OpenFileDialog { Multiselect = true, InitialDirectory = ucStick.FormatPath };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            foreach (var file in dlg.FileNames)
            {
                // SlotNumber is the list length plus one at the time of adding: with two formats
                // listed, adding three files gives slots 3, 4 and 5, and RemoveFormat does not
                // renumber them. A file chosen twice is listed twice.
                var format = new FormatClass { Path = file, Name = Path.GetFileName(file), SlotNumber = _formats.Count + 1 };
                _formats.Add(format);
                lstFormats.Items.Add(format.Name);
            }
        }

        private void RemoveFormat()
        {
            var index = lstFormats.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected.
            if (index < 0) return;
            _formats.RemoveAt(index);
            lstFormats.Items.RemoveAt(index);
        }

        private void Continue()
        {
            // An empty list only shows a warning and keeps the form open.
            if (_formats.Count == 0)
            {
                WarningMessage.ShowMessage(ResourceLang.MsgNoFormatsSelected);
                return;
            }
            // The form closes before the next step runs, and the _formats list itself is passed
            // on.
            Close();
            cStick.ContinueChooseFormats(_formats);
        }
    }
}
