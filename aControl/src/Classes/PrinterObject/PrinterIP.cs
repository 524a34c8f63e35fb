/*
 * Holds a printer's network settings and checks IP, netmask, gateway and port values.
 * GetPrinterConfig fills mask, gateway and DHCP fields by polling the printer, while the static
 * helpers validate addresses and derive a classful default netmask.
 */
using ac.aControl.Classes.HelpWrappers;
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ac.aControl.Classes.PrinterObject
{
    public class PrinterIP
    {
        public PrinterIP(string ip, int port = 4001)
        {
            IP = ip;
            Port = port;
        }

        public PrinterIP(ac.NGLibrary.PrinterDriver.IPConfiguration strucIPConfig)
        {
            IP = strucIPConfig.IP;
            Port = strucIPConfig.Port;
            SubnetMask = strucIPConfig.SubnetMask;
            Gateway = strucIPConfig.Gateway;
            Macid = strucIPConfig.MACID;
            DHCP = strucIPConfig.DHCP;
            DHCPDeviceName = strucIPConfig.DHCPDeviceName;
        }

        public int Port { get; set; } = 4001;
        public bool DHCP { get; set; }
        public string SubnetMask { get; set; } = "";
        public string DHCPDeviceName { get; set; }
        public string Macid { get; set; } = "";
        public string Gateway { get; set; } = "";
        public string IP { get; set; } = "";

        /// <summary>
        /// Up to five attempts: each pumps pending UI messages, pings for 1 s and, if the printer
        /// answers, reads its configuration text from port 9999. A non-empty reply returns true
        /// even when parsing fails, since that error is only logged. A 1 s pause follows each
        /// failed attempt; after the fifth an error message is shown and false is returned.
        /// </summary>
        internal bool GetPrinterConfig()
        {
            try
            {
                for (int attempt = 0; attempt < 5; attempt++)
                {
                    Application.DoEvents();
                    if (new cPing().Ping(IP, 1000))
                    {
                        string printerConfig = Network.GetPrinterString(IP, 9999, "");
                        if (printerConfig.Length > 0)
                        {
                            try
                            {
                                DHCPDeviceName = "";
                                // "DHCP FQDN" is removed first so that this text alone does not
                                // count as DHCP being enabled.
                                DHCP = printerConfig.Replace("DHCP FQDN", "").Contains("DHCP");
                                if (DHCP)
                                    DHCPDeviceName = Network.GetDHCPDeviceName(printerConfig);
                                SubnetMask = Network.GetPrinterSubnetmask(printerConfig);
                                Gateway = Network.GetPrinterDefaultGateway(printerConfig);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", this);
                            }
                            return true;
                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            MessageBoxes.ErrorMessage.ShowMessage(NGResources.NGResource.MsgErrorIPConfig);
            return false;
        }

        internal static bool IsValidIP(ac.NGLibrary.PrinterDriver.IPConfiguration strucIPConfig)
        {
            // Netmask, IP and port must be valid, while an empty gateway is allowed; the port must
            // lie from 1 to 65534.
            bool valid = IsValidNetMask(strucIPConfig.SubnetMask);
            valid = valid && IsValidIP(strucIPConfig.IP);
            valid = valid && (string.IsNullOrEmpty(strucIPConfig.Gateway) || IsValidIP(strucIPConfig.Gateway));
            valid = valid && strucIPConfig.Port > 0 && strucIPConfig.Port < 65535;
            return valid;
        }

        internal static bool IsValidNetMask(string sAddr)
        {
            if (!sAddr.Contains("."))
                return false;

            IPAddress address;
            bool valid = IPAddress.TryParse(sAddr, out address);
            if (valid)
            {
                string pattern = "^(((255\\.){3}(255|254|252|248|240|224|192|128|0+))|((255\\.){2}(255|254|252|248|240|224|192|128|0+)\\.0)|((255\\.)(255|254|252|248|240|224|192|128|0+)(\\.0+){2})|((255|254|252|248|240|224|192|128|0+)(\\.0+){3}))$";
                if (!Regex.IsMatch(sAddr, pattern))
                    valid = false;
            }
            return valid;
        }

        internal static bool IsValidIP(string sAddr)
        {
            if (string.IsNullOrEmpty(sAddr))
                return false;
            // IPAddress.TryParse also accepts forms such as a bare number or IPv6 text; requiring
            // a dot rejects those.
            if (!sAddr.Contains("."))
                return false;

            IPAddress address;
            return IPAddress.TryParse(sAddr, out address);
        }

        internal static string GetSubnetmask(string ipaddress)
        {
            uint firstOctet = ReturnFirtsOctet(ipaddress);
            if (firstOctet <= 127)
                return "255.0.0.0";
            if (firstOctet >= 128 && firstOctet <= 191)
                return "255.255.0.0";
            if (firstOctet >= 192 && firstOctet <= 223)
                return "255.255.255.0";
            return "0.0.0.0";
        }

        internal static uint ReturnFirtsOctet(string ipAddress)
        {
            // IPAddress.Parse throws on text that is not an address, so the argument must already
            // be a valid IP.
            IPAddress address = IPAddress.Parse(ipAddress);
            byte[] addressBytes = address.GetAddressBytes();
            uint firstOctet = addressBytes[0];
            return firstOctet;
        }
    }
}
