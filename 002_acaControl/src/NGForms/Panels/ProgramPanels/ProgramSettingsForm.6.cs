using System.Windows.Forms;
using System.IO.Ports;


using ac.NGLibrary;
using ac.aControl.NGResources;
using ac.Controls;
using ac.Controls.Classes;
using System.Xml.Serialization;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NGEntitys;
using ac.aControl.MessageBoxes;
using InTheHand.Net.Sockets;
using InTheHand.Net;
using NG_DataControlLib.WebConnector;
using NG_DataControlLib.Masterdata;
using SharpSnmpLib;
using ac.NGLibrary.Helpers.Files;
using ac.aControl.NGConfiguration.Logic;
using ac.NGLibrary.Models.DataModels;
using ac.aControl.NGConfiguration.Logic.Managers;
using NW_WindowsServiceController;
using System.Net.NetworkInformation;
using Ionic.Zip;
using ac.NGLibrary.Api.Managers;
using ac.NGLibrary.Connectors;
using ac.aControl.Classes;
using ac.aControl.Helpers;
using ac.NGLibrary.Connectors.NGPrinter;
using ac.NGLibrary.Connectors.KusePrinter;
using acFileManagerLib;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    public partial class ProgramSettingsForm : frmMDIChild
    {
        /// <summary>
        /// Static, so the value is shared by every instance of this form and outlives any one
        /// window.
        /// </summary>
        private static string _selectedPath = "";
        private static string _oldPath = "";

        /// <summary>
        /// Signature for handlers that receive the Bluetooth devices reported by the sender.
        /// </summary>
        public delegate void delBluetoothDeviceInfo(object sender, BluetoothDeviceInfo[] bluetoothDeviceInfos);

        /// <summary>
        /// Signature for handlers that receive a Bluetooth error as text.
        /// </summary>
        public delegate void delOnBluetoothError(object sender, string Error);
    }
}
