/*
 * Holds a fixed form of six controls that mirrors one Printer. Setting Printer copies its fields
 * into the controls and enables the panel, and Apply copies the controls back into that same
 * object. A single shared instance comes from DefInstance and is created on first use. Nothing
 * reaches the printer object until Apply is called.
 */
using System.Drawing;
using System.Windows.Forms;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGResources;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    /// <summary>
    /// Edits one configured printer in the printer overview: name, series, interface (host:port or
    /// COM port) and auto-connect; PrinterFindPanel fills in the DHCP state and host name it found.
    /// </summary>
    public class PrinterEditPanel : UserControl
    {
        private static PrinterEditPanel _defInstance;
        public readonly TextBox txtName = new TextBox();
        public readonly ComboBox cboSeries = new ComboBox();
        public readonly TextBox txtInterface = new TextBox();
        public readonly CheckBox ckAutoConnect = new CheckBox();
        public readonly CheckBox ckDHCP = new CheckBox();
        public readonly Label lblHostname = new Label();
        private Printer _printer;

        public PrinterEditPanel()
        {
            int y = 10;
            // Stacks the six controls 36 pixels apart, starting at 10, so y ends at 226 and the
            // panel is 236 high.
            foreach (Control c in new Control[] { txtName, cboSeries, txtInterface, ckAutoConnect, ckDHCP, lblHostname })
            {
                c.SetBounds(10, y, 300, 28);
                y += 36;
            }
            cboSeries.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSeries.Items.AddRange(new object[]
            {
                Printer.TYPE_NG_Series, Printer.TYPE_53_Series, Printer.TYPE_APC_Series, Printer.TYPE_LORVENEX_Series,
                Printer.TYPE_Draviria_Series, Printer.TYPE_IJ_Series
            });
            ckAutoConnect.Text = NGResource.StrAutoConnectStartup;
            ckDHCP.Text = "DHCP";
            // The DHCP box only displays a state: the user cannot change it here, and neither the
            // Printer setter nor Apply touches it.
            ckDHCP.Enabled = false;
            Controls.AddRange(new Control[] { txtName, cboSeries, txtInterface, ckAutoConnect, ckDHCP, lblHostname });
            Size = new Size(320, y + 10);
            // Stays disabled until a non-null printer is assigned.
            Enabled = false;
        }

        /// <summary>The one edit panel of the printer overview.</summary>
        public static PrinterEditPanel DefInstance => _defInstance ?? (_defInstance = new PrinterEditPanel());

        /// <summary>The printer shown; changes go into it with Apply.</summary>
        public Printer Printer
        {
            get { return _printer; }
            set
            {
                _printer = value;
                Enabled = value != null;
                if (value == null) return;
                txtName.Text = value.PrinterName;
                cboSeries.SelectedItem = value.PrinterSeries;
                txtInterface.Text = value.PInterface;
                ckAutoConnect.Checked = value.AutoConnect;
                lblHostname.Text = value.HostName;
            }
        }

        public void Apply()
        {
            if (_printer == null) return;
            _printer.PrinterName = txtName.Text.Trim();
            // With no selection, the stored series is left unchanged.
            if (cboSeries.SelectedItem != null) _printer.PrinterSeries = (string)cboSeries.SelectedItem;
            _printer.PInterface = txtInterface.Text.Trim();
            // Any interface text beginning with COM counts as serial, for example COM3, and
            // anything else, such as a host:port pair, counts as network. The check is
            // case-sensitive, so com3 is treated as network.
            _printer.PInterfaceType = _printer.PInterface.StartsWith("COM") ? Printer.TYPE_SERIAL : Printer.TYPE_NETWORK;
            _printer.AutoConnect = ckAutoConnect.Checked;
            // The host name is copied back from the label, so only text that code has put into
            // lblHostname reaches the printer, since the user cannot type into a label.
            _printer.HostName = lblHostname.Text;
        }
    }
}
