/*
 * Final confirmation before the formats are written. It shows the chosen formats ordered by slot
 * and asks whether the printer keeps its other formats or overwrites them. Continue takes the
 * restore autoexec text from the resources, adds /KEEP to it when keeping is chosen, and closes
 * the form. It then passes the sorted list and that text to cStick.StartPrepareSafeFormats.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ac.milaza.Forms.HelperClasses;

namespace ac.milaza.Forms
{
    /// <summary>
    /// Last step (NGT): shows the slots the formats go to and asks how the printer stores them,
    /// keeping its other formats or overwriting all; cStick.StartPrepareSafeFormats then writes
    /// the stick with the restore autoexec.bat (with /KEEP when the other formats stay).
    /// </summary>
    public class ChooseFormatsStep3Form : Form
    {
        /// <summary>
        /// Keeping is the default, so the other formats stay unless overwriting is picked. Both
        /// radio buttons sit directly on the form, so checking one unchecks the other.
        /// </summary>
        private readonly RadioButton optKeep = new RadioButton { Checked = true };
        private readonly RadioButton optOverwrite = new RadioButton();

        public ChooseFormatsStep3Form(List<FormatClass> list)
        {
            Text = ResourceLang.StrHowToStore;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 380);
            var label = new Label { Text = ResourceLang.StrSeeFormatsBelow, Bounds = new Rectangle(10, 10, 540, 25) };
            var lstFormats = new ListBox { Bounds = new Rectangle(10, 40, 540, 200), Font = new Font("Microsoft Sans Serif", 14.25F) };
            // A copy is sorted so the caller's list keeps its order. List.Sort is not stable, so
            // formats sharing a slot number may come out in either order.
            var sorted = new List<FormatClass>(list);
            sorted.Sort((a, b) => a.SlotNumber.CompareTo(b.SlotNumber));
            foreach (var format in sorted) lstFormats.Items.Add(format.ToString());
            optKeep.Text = ResourceLang.StrKeepFormats;
            optKeep.Bounds = new Rectangle(10, 250, 540, 25);
            optOverwrite.Text = ResourceLang.StrOverwriteFormats;
            optOverwrite.Bounds = new Rectangle(10, 280, 540, 25);
            var cmdContinue = new Button { Text = ResourceLang.StrContinue, Bounds = new Rectangle(290, 330, 125, 40) };
            var cmdCancel = new Button { Text = ResourceLang.StrCancel, Bounds = new Rectangle(425, 330, 125, 40) };
            cmdContinue.Click += (s, e) =>
            {
                var autoexec = Properties.Resources.autoexec_restore;
                // Replace changes every occurrence of RESTORE in the text, so a line RESTORE
                // becomes RESTORE /KEEP. When overwriting is chosen, the text is used as stored.
                if (optKeep.Checked) autoexec = autoexec.Replace("RESTORE", "RESTORE /KEEP");
                Close();
                cStick.StartPrepareSafeFormats(sorted, autoexec);
            };
            cmdCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { label, lstFormats, optKeep, optOverwrite, cmdContinue, cmdCancel });
        }
    }
}
