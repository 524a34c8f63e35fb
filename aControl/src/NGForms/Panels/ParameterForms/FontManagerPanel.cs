/*
 * Shows the fonts stored on the printer and lets the user upload a TrueType file or delete the
 * selected font. The driver's FontList is read as alternating number and name entries and rebuilt
 * into list items when the panel loads and again after each upload or deletion, so the list shows
 * what the printer reports after a change. An upload goes to one past the highest number listed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ac.NGLibrary;
using ac.aControl.NGResources;
using TorviNor.Buttons;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    /// <summary>
    /// The fonts on the printer (FontList, pairs of number and name): sends a TrueType font to the
    /// next free number and deletes the selected one.
    /// </summary>
    public class FontManagerPanel : SubPanel
    {
        private readonly Label labTitle = new Label();
        private readonly ListBox lstFonts = new ListBox();
        private readonly FlexButton cmdAdd = new FlexButton();
        private readonly FlexButton cmdDelete = new FlexButton();

        public FontManagerPanel(PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            BackColor = Color.FromArgb(160, 160, 160);
            MinimumSize = new Size(594, 552);
            labTitle.SetBounds(20, 20, 550, 30);
            labTitle.BackColor = Color.Transparent;
            lstFonts.SetBounds(20, 60, 550, 370);
            lstFonts.Font = new Font("Microsoft Sans Serif", 14.25F);
            cmdAdd.SetBounds(190, 450, 180, 60);
            cmdDelete.SetBounds(390, 450, 180, 60);
            cmdAdd.Click += cmdAdd_Click;
            cmdDelete.Click += cmdDelete_Click;
            Controls.AddRange(new Control[] { labTitle, lstFonts, cmdAdd, cmdDelete });
            // The fonts are first read in the Load handler rather than here in the constructor.
            Load += (s, e) => RefreshFonts();
            SetTranslation();
        }

        public override void SetTranslation()
        {
            PanelTitle = NGResource.StrFontManager;
            labTitle.Text = NGResource.StrFontManager;
            cmdAdd.ControlText = NGResource.StrAdd;
            cmdDelete.ControlText = NGResource.StrDelete;
        }

        private void RefreshFonts()
        {
            lstFonts.Items.Clear();
            var fonts = PrinterDriver.FontList;
            // Steps two entries at a time, and the i + 1 bound drops a trailing number that has no
            // name, so a list of five entries yields two items.
            for (int i = 0; i + 1 < fonts.Count; i += 2)
                lstFonts.Items.Add(new KeyValuePairItem(PrinterDriver.Val(fonts[i]), fonts[i + 1]));
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog { Filter = NGResource.FontManagerPanel_ShowOpenFileDialog_ttf };
            if (dlg.ShowDialog() != DialogResult.OK) return;
            // Starts at 1 and takes one past the largest listed number, so fonts 1, 2 and 5 give 6
            // and an empty list gives 1; gaps are not reused.
            int fontNr = 1;
            foreach (KeyValuePairItem font in lstFonts.Items) fontNr = Math.Max(fontNr, font.Number + 1);
            Cursor.Current = Cursors.WaitCursor;
            bool sent = PrinterDriver.SendFont(fontNr, dlg.FileName, Path.GetFileNameWithoutExtension(dlg.FileName));
            // The list is refreshed whether or not the transfer succeeded, so it shows what the
            // printer reports afterwards.
            RefreshFonts();
            if (sent) ShowMsgValueAssumed(false);
            else ShowMsgErrorOnTransfer();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            var font = lstFonts.SelectedItem as KeyValuePairItem;
            // Nothing happens without a selection or when the user declines the confirmation.
            if (font == null || !ShowYesNoMsg(NGResource.MsgDeleteFontWarning)) return;
            Cursor.Current = Cursors.WaitCursor;
            PrinterDriver.DeleteFont(font.Number);
            RefreshFonts();
            Cursor.Current = Cursors.Default;
        }

        private sealed class KeyValuePairItem
        {
            public KeyValuePairItem(int number, string name)
            {
                Number = number;
                Name = name;
            }

            public int Number { get; }
            public string Name { get; }
            public override string ToString() => Number.ToString("00") + ": " + Name;
        }
    }
}
