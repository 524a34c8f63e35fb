/*
 * Lets the user set the printer slot of each format in a list, then hands that list on to the
 * arranging step. The list box mirrors _formats by index. Picking a row loads that format's slot
 * into the number box, Change writes the number back, and the automatic button renumbers the whole
 * list. Each edit rebuilds the rows through ShowFormats. Continue closes the form and passes the
 * same edited list to cStick.ContinueArrangeFormats; Cancel only closes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ac.milaza.Forms.HelperClasses;

namespace ac.milaza.Forms
{
    /// <summary>
    /// Second step (NGT): the printer slot of each chosen format, numbered 1, 2, ... at first or
    /// again by "assign automatically"; Continue goes on to cStick.ContinueArrangeFormats.
    /// </summary>
    public class ChooseFormatsStep2Form : Form
    {
        private readonly ListBox lstFormats = new ListBox();
        private readonly NumericUpDown numSlot = new NumericUpDown { Minimum = 1, Maximum = 999 };
        /// <summary>
        /// Kept as the caller's list, so slot edits change the caller's FormatClass objects
        /// directly, and the edits remain even when the form is cancelled.
        /// </summary>
        private readonly List<FormatClass> _formats;

        public ChooseFormatsStep2Form(List<FormatClass> list)
        {
            _formats = list;
            Text = ResourceLang.StrAssignSlotNumbers;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 330);
            lstFormats.Bounds = new Rectangle(10, 10, 540, 220);
            lstFormats.Font = new Font("Microsoft Sans Serif", 14.25F);
            var lblSlot = new Label { Text = ResourceLang.StrSlot, Bounds = new Rectangle(10, 242, 60, 25) };
            numSlot.Bounds = new Rectangle(75, 240, 80, 30);
            var cmdChange = new Button { Text = ResourceLang.StrChange, Bounds = new Rectangle(165, 235, 125, 40) };
            var cmdAuto = new Button { Text = ResourceLang.StrAssignAutomatic, Bounds = new Rectangle(300, 235, 250, 40) };
            var cmdContinue = new Button { Text = ResourceLang.StrContinue, Bounds = new Rectangle(290, 282, 125, 40) };
            var cmdCancel = new Button { Text = ResourceLang.StrCancel, Bounds = new Rectangle(425, 282, 125, 40) };
            lstFormats.SelectedIndexChanged += (s, e) =>
            {
                // The row index equals the list index because ShowFormats adds one row per format
                // in order. The stored slot must lie between 1 and 999, the range of numSlot, or
                // setting Value throws.
                if (lstFormats.SelectedIndex >= 0) numSlot.Value = _formats[lstFormats.SelectedIndex].SlotNumber;
            };
            cmdChange.Click += (s, e) =>
            {
                if (lstFormats.SelectedIndex < 0) return;
                _formats[lstFormats.SelectedIndex].SlotNumber = (int)numSlot.Value;
                ShowFormats();
            };
            cmdAuto.Click += (s, e) =>
            {
                // Example: three formats get slots 1, 2 and 3 in list order, replacing any slot
                // set by hand.
                for (var i = 0; i < _formats.Count; i++) _formats[i].SlotNumber = i + 1;
                ShowFormats();
            };
            cmdContinue.Click += (s, e) =>
            {
                Close();
                cStick.ContinueArrangeFormats(_formats);
            };
            cmdCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lstFormats, lblSlot, numSlot, cmdChange, cmdAuto, cmdContinue, cmdCancel });
            ShowFormats();
        }

        private void ShowFormats()
        {
            // The selection is saved because clearing the rows resets it to -1. Restoring it keeps
            // the edited row selected; when nothing was selected, the first row is picked, which
            // in turn loads its slot into numSlot.
            var index = lstFormats.SelectedIndex;
            lstFormats.Items.Clear();
            foreach (var format in _formats) lstFormats.Items.Add(format.ToString());
            if (lstFormats.Items.Count > 0) lstFormats.SelectedIndex = index < 0 ? 0 : index;
        }
    }
}
