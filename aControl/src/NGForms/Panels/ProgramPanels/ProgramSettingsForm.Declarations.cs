/*
 * Declares two static path strings and two delegate types for Bluetooth device results and
 * Bluetooth errors, used by the settings form.
 */
using System.Windows.Forms;
using System.IO.Ports;


using ac.NGLibrary;
using ac.aControl.NGResources;
using ac.Controls;
using System.Xml.Serialization;
using ac.NGLibrary.NGModels;
using ac.aControl.MessageBoxes;
using InTheHand.Net.Sockets;
using InTheHand.Net;
using System.Net.NetworkInformation;
using ac.aControl.Classes;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    public partial class ProgramSettingsForm : frmMDIChild
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the form; both fields start out as
        /// empty strings.
        /// </summary>
        private static string _selectedPath = "";
        private static string _oldPath = "";

        public delegate void delBluetoothDeviceInfo(object sender, BluetoothDeviceInfo[] bluetoothDeviceInfos);

        public delegate void delOnBluetoothError(object sender, string Error);
    }
}
