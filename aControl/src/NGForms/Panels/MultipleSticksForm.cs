/*
 * Lets the user pick one of several USB sticks. The constructor lists the given devices and
 * selects the first one. OK and Cancel carry their DialogResult, so a click closes the modal
 * window without any handler. SelectedDevice then returns the selected item when it is a string.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms
{
    /// <summary>
    /// Asks which of several USB sticks to use; SelectedDevice is the chosen root, DialogResult OK
    /// when one was chosen.
    /// </summary>
    public class MultipleSticksForm : Form
    {
        private readonly ListBox lstDevices = new ListBox();
        private readonly Button cmdOK = new Button();
        private readonly Button cmdCancel = new Button();

        public MultipleSticksForm(ArrayList devices)
        {
            Text = NGResource.StrMultipleSticks;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 260);
            TopMost = true;
            lstDevices.SetBounds(10, 10, 380, 190);
            lstDevices.Font = new Font("Microsoft Sans Serif", 14.25F);
            foreach (object device in devices) lstDevices.Items.Add(device);
            // With the first entry preselected, OK alone picks a stick; an empty list leaves
            // nothing selected and SelectedDevice null.
            if (lstDevices.Items.Count > 0) lstDevices.SelectedIndex = 0;
            cmdOK.SetBounds(110, 210, 130, 40);
            cmdCancel.SetBounds(260, 210, 130, 40);
            cmdOK.Text = NGResource.StrOK;
            cmdCancel.Text = NGResource.StrCancel;
            cmdOK.DialogResult = DialogResult.OK;
            cmdCancel.DialogResult = DialogResult.Cancel;
            // Enter acts as OK and Escape as Cancel.
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            Controls.AddRange(new Control[] { lstDevices, cmdOK, cmdCancel });
        }

        /// <summary>The root folder of the chosen stick, or null.</summary>
        public string SelectedDevice => lstDevices.SelectedItem as string;
    }
}
