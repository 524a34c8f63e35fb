/*
 * Keeps a list of XML file pairs, each row showing a control XML path with its data XML path in
 * the second column. Rows are added from two text boxes, removed by selection, loaded from a
 * dictionary keyed by data path and read back into one. Text and selection changes re-run the
 * button check, so adding is allowed only while both files exist and the data path has no space.
 */
namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using ac.aControl;
    using ac.aControl.MessageBoxes;
    using ac.aControl.NGResources;
    using TorviNor.Buttons;

    public partial class ProgramSettingsForm : frmMDIChild
    {
        private void EnableXMLButtons()
        {
            // A space in the data path wins over every other check: it shows a warning and
            // disables adding, and the delete button keeps whatever state it had.
            if (txtDataXMLPath.Text.Contains(" "))
            {
                WarningMessage.ShowMessage(NGResource.StrError + ": Space in path");
                btnAddXMLLine.Enabled = false;
            }
            else
            {
                if (File.Exists(txtDataXMLPath.Text) &&
                    File.Exists(txtControlXMLPath.Text))
                    btnAddXMLLine.Enabled = true;
                else
                    btnAddXMLLine.Enabled = false;

                if (lvFileParser.SelectedItems.Count > 0)
                    btnDelXMLLine.Enabled = true;
                else
                    btnDelXMLLine.Enabled = false;
            }
        }

        private void BtnAddXMLLine_Click(object sender, EventArgs e)
        {
            var item = new ListViewItem { Text = txtControlXMLPath.Text };
            item.SubItems.Add(new ListViewItem.ListViewSubItem { Text = txtDataXMLPath.Text });
            lvFileParser.Items.Add(item);
        }
        private bool SetXMLKeyValuePairs(Dictionary<string, string> dict)
        {
            lvFileParser.Items.Clear();
            foreach (KeyValuePair<string, string> xmlEntry in dict)
            {
                // The dictionary value (control path) becomes the row text and the key (data path)
                // goes into the second column, the inverse of GetXMLKeyValuePairs.
                var item = new ListViewItem { Text = xmlEntry.Value };
                item.SubItems.Add(new ListViewItem.ListViewSubItem { Text = xmlEntry.Key });
                lvFileParser.Items.Add(item);
            }
            return true;
        }
        private Dictionary<string, string> GetXMLKeyValuePairs()
        {
            var result = new Dictionary<string, string>();
            foreach (ListViewItem item in lvFileParser.Items)
            {
                try
                {
                    // Data paths are the keys, so a second row with the same data path makes Add
                    // throw; the catch skips it and the first row wins.
                    result.Add(item.SubItems[1].Text,
                               item.Text);
                }
                catch (Exception)
                {
                }
            }
            return result;
        }
        private void BtnDelXMLLine_Click(object sender, EventArgs e)
        {
            if (lvFileParser.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvFileParser.SelectedItems)
                    lvFileParser.Items.Remove(item);
            }
            // Deleting the selected rows leaves nothing selected, so this re-check disables the
            // delete button.
            EnableXMLButtons();
        }
        private void TxtControlXMLPath_TextChanged(object sender, EventArgs e)
        {
            EnableXMLButtons();
        }

        private void TxtDataXMLPath_TextChanged(object sender, EventArgs e)
        {
            EnableXMLButtons();
        }

        private void LvFileParser_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableXMLButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
