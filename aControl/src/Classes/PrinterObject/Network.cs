/*
 * Reads and changes network settings for this machine and for printer controllers reached over the
 * LAN. Local adapters are read through WMI and NetworkInterface. On Windows Vista or later they
 * are reconfigured by launching an elevated helper executable; on older systems WMI methods are
 * called directly. Printers are queried over a raw TCP session whose text reply is parsed for
 * gateway, netmask and DHCP name, and they are re-addressed through XPortUtils, after which
 * ChangeIp may look up a DHCP hostname by MAC. ARP is used both through iphlpapi SendARP, cached
 * in ArpTable, and through the arp command. TimeOut runs a delegate on its own thread and aborts
 * it after a deadline, which GetPrinterString uses to limit a printer query to 10 seconds.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.MessageBoxes;
using ac.aControl.NGResources;
using ac.Controls;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using ac.NGLibrary.LorveNexModels;
using Quavedex.APCAPI.Connection;
using IPConfiguration = ac.NGLibrary.PrinterDriver.IPConfiguration;

namespace ac.aControl.Classes.PrinterObject
{
    public class Network
    {
        /// <summary>
        /// Result of ChangeIp: set to the new address, then possibly replaced by a DHCP device name
        /// or resolved hostname, and returned at the end. Being static, it is overwritten by every
        /// call.
        /// </summary>
        static string _newName;

        /// <summary>
        /// Sends a ping, gets MAC via ARP
        /// </summary>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(int destIP, int srcIP, [Out] byte[] pMacAddr, ref int phyAddrLen);

        /// <summary>
        /// Converts a dotted string into an int. Used by the GetRemoteMac function.
        /// </summary>
        [DllImport("Ws2_32.dll")]
        private static extern int inet_addr(string ip);

        /// <summary>
        /// Retrieves the MAC address of a remote device via ARP. Used by the GetRemoteMac function.
        /// </summary>
        [DllImport("Iphlpapi.dll")]
        private static extern int SendARP(int dest, int host, ref long mac, ref int len);

        /// <summary>
        /// Re-addresses a printer controller at ip and returns the name to use for it afterwards.
        /// That is the new IP, or the DHCP hostname found for its MAC. It is an empty string when
        /// an address does not parse, the new IP already answers a ping, or an exception occurs.
        /// </summary>
        internal static string ChangeIp(string ip, int port, string password, bool setGateway, bool setSubnetMask, IPConfiguration newIp)
        {
            try
            {
                IPAddress oldIpAddress;
                // TryParse sets the out value to null on failure, and the null check below relies
                // on that to reject an unparsable old or new address.
                IPAddress.TryParse(ip, out oldIpAddress);

                IPAddress newIpAddress;
                IPAddress.TryParse(newIp.IP, out newIpAddress);

                IPAddress newGatewayAddress;
                // Gateway and mask may also end up null if they do not parse; they are passed on
                // unchanged to the telnet change.
                IPAddress.TryParse(newIp.Gateway, out newGatewayAddress);

                IPAddress newSubnetMaskAddress;
                IPAddress.TryParse(newIp.SubnetMask, out newSubnetMaskAddress);

                if (oldIpAddress != null && newIpAddress != null)
                {
                    if (!newIpAddress.Equals(oldIpAddress)) //Spezialfall: die IP wurde nicht geardert. Beispiel: Bei DHCP wurde die IP im Router gesetzt und dasgleiche soll in den Ger├ñtecontroller gesetzt werden.
                    {
                        var p = new cPing();
                        // A reply within 1000 ms means some device already answers at the new
                        // address, so the change is refused with a warning before anything is
                        // sent.
                        bool isPingable = p.Ping(newIp.IP, 1000);
                        if (isPingable)
                        {
                            WarningMessage.ShowMessage(NGResource.StrError + ": " + NGResource.StrIPAdress + Environment.NewLine + newIp.IP);
                            return "";
                        }
                    }
                    // Runs whether or not the address changed, so a device whose IP stays the same
                    // still receives the gateway, mask and DHCP settings.
                    XPortUtils.ChangeIpConfigByTelnet(oldIpAddress, password,password, newIpAddress, newGatewayAddress, newSubnetMaskAddress, newIp.DHCP, newIp.DHCPDeviceName);

                    _newName = newIpAddress.ToString();

                    // Snapshot of known MAC/IP pairs taken after the change, used below to find
                    // the reconfigured device by MAC among the addresses the driver discovers.
                    List<FindPrinters.MacIpPair> allMacsAndIPs = FindPrinters.GetAllMacAddressesAndIppairs();
                
                    if (newIp.DHCP)
                    {
                        var ipComboListItems = new Dictionary<string, string>();
                        // The driver is chosen by the configured printer type; when no branch
                        // applies the dictionary stays empty and the result stays the DHCP device
                        // name set below.
                        if (newIp.PrinterType == typeof (NGPrinterDriver))
                            ipComboListItems = new NGPrinterDriver().FindPrinterIPs();
                        else if (newIp.PrinterType == typeof (NwPrinterDriver))
                            ipComboListItems = new NwPrinterDriver().FindPrinterIPs();
                        else if (newIp.PrinterType == typeof(APCPrinterDriver))
                            ipComboListItems = new APCPrinterDriver().FindPrinterIPs();
                        else if (Program.LorveNexSeries && newIp.PrinterType == typeof(LorveNexPrinterDriver))
                            ipComboListItems = new LorveNexPrinterDriver().FindPrinterIPs();

                        // Default result when DHCP is on and no discovered address maps to
                        // newIp.MACID.
                        _newName = newIp.DHCPDeviceName;
                        foreach (KeyValuePair<string, string> item in ipComboListItems)
                        {
                            string key = item.Key;

                            if (key.Contains(":"))
                            {
                                string selvalue = ipComboListItems[key];

                                string[] sec = selvalue.Split("-> ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                                key = sec[1].Split(':')[0];
                            }
                            string macString = FindPrinters.GetMacID(key, allMacsAndIPs);
                            // The first discovered address whose MAC equals the device's MACID
                            // wins; its hostname becomes both the stored DHCP device name and the
                            // result.
                            if (macString == newIp.MACID)
                            {
                                string hostname = FindPrinters.GetHostname(key);
                                newIp.DHCPDeviceName = hostname;
                                _newName = hostname;
                                break;
                            }
                        }
                    }
                }
                else
                {

                    // Either the old or the new address failed to parse, so no change was
                    // attempted.
                    _newName = "";
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "cNetwork");
                _newName = "";
            }
            return _newName;
        }

        /// <summary>
        /// Writes sValue plus Environment.NewLine as ASCII and returns the ASCII-decoded reply. The
        /// line ending is CRLF on Windows and LF on Linux, so it depends on the host.
        /// </summary>
        public static string Send(NetworkStream stream, string sValue)
        {

            var m_test = Encoding.ASCII.GetBytes(sValue + Environment.NewLine);

            stream.Write(m_test, 0, m_test.Length);

            m_test = new Byte[4096];

            Thread.Sleep(200);

            // Read blocks until some data arrives and then returns only what is there, up to 4096
            // bytes. The 200 ms pauses around it therefore decide how much of a reply is
            // collected, and anything arriving later stays in the stream for the next Send.
            int m_read = stream.Read(m_test, 0, m_test.Length);

            Thread.Sleep(200);

            string m_sValue = Encoding.ASCII.GetString(m_test, 0, m_read);

            return m_sValue;
        }


        /// <summary>
        /// I: IP-Address
        /// O: MAC-Address
        /// </summary>
        public static string RequestMacAddress(string ip)
        {
            // ArpTable caches MAC text by IP text, so SendARP runs only on the first request for a
            // given string; a null table is recreated rather than failing.
            if (ArpTable == null) ArpTable = new Dictionary<string, string>();
            if (!ArpTable.ContainsKey(ip))
            {
                // GetAddressBytes gives network byte order, and BitConverter keeps those bytes in
                // the same order in memory, which is how SendARP takes its address.
                // IPAddress.Parse throws on text that is not an address.
                int dest = BitConverter.ToInt32(IPAddress.Parse(ip).GetAddressBytes(), 0); ;
                byte[] macAddr = new byte[6];
                int macAddrLen = macAddr.Length;
                // SendARP fills macAddr and sets macAddrLen to the number of bytes written, which
                // bounds the formatting loop below.
                SendARP(dest, 0, macAddr, ref macAddrLen);
                string mgmmsg="";
                // Each byte becomes two uppercase hex digits joined by dashes; for example, bytes
                // 00 1A 2B 3C 4D 5E give "00-1A-2B-3C-4D-5E". If the length comes back as zero,
                // the empty string is cached like any other result.
                for (int i = 0; i < macAddrLen; i++) mgmmsg += macAddr[i].ToString("X2")+(i<macAddrLen-1?"-":"");
                ArpTable.Add(ip, mgmmsg);
                return mgmmsg;
            }
            else
                return ArpTable[ip];
        }

        /// <summary>
        /// Returns the IPv4 addresses DNS reports for this machine's name, or the loopback address
        /// when there are none. If the lookup throws, the list gathered so far, possibly empty, is
        /// returned.
        /// </summary>
        private static string[] GetLocalIPAddress()
        {
            var ips = new List<string>(); ;
            try
            {
                IPHostEntry host;
                host = Dns.GetHostByName(Environment.MachineName); 
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                        ips.Add(ip.ToString());
                }
                if (ips.Count == 0) ips.Add("127.0.0.1");
            }
            catch (Exception)
            {
            }
            return ips.ToArray();
        }

        public static string RequestMyBluetoothIp()
        {
            string ipBluetooth = "127.0.0.1";
            if (!Program.LinuxOS)
                return ipBluetooth; 

            string pathBT = "/etc/systemd/network/pan0.network";
            if (File.Exists(pathBT))
            {
                string sw = File.ReadAllText(pathBT);
                foreach (string line in sw.Split('\n'))
                {
                    if (line.Contains("Address="))
                    {
                        var sec = line.Split('=');
                        ipBluetooth = sec[1].Split('/')[0];
                        break;
                    }
                }
            }
            return ipBluetooth;
        }

        public static string RequestMyIp()
        {
            if (_myIP == "")
            {
                _myIP = "127.0.0.1";
                try
                {
                    string output = "";
                    foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
                    {             
                        // Only Wi-Fi and Ethernet adapters are considered. The first IPv4 unicast
                        // address is taken from one that is up and whose description mentions
                        // neither "hyper" nor "virtual", in the order GetAllNetworkInterfaces
                        // returns them.
                        if (item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        {
                            Console.WriteLine(item.Name);
                            foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                            {
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    if (item.OperationalStatus == OperationalStatus.Up &&
                                    (item.NetworkInterfaceType != NetworkInterfaceType.Tunnel && item.NetworkInterfaceType != NetworkInterfaceType.Loopback))
                                    {
                                        if (item.Description.ToLower().Contains("hyper") || item.Description.ToLower().Contains("virtual"))
                                        {
                                            // Moves to the next address of the same adapter; since
                                            // the description test does not depend on the address,
                                            // that adapter contributes nothing.
                                            continue;
                                        }
                                        output = ip.Address.ToString();
                                        break;
                                    }
                                }
                            }
                        }
                        // Stops at the first adapter that yielded an address.
                        if (output != "")
                        {
                            break;
                        }
                    }
                    _myIP = output;
                }
                catch (Exception)
                {
                }
            }
            return _myIP;
        }

        public static string RequestMyDefaultGateway()
        {
            // Looks up the card whose IP equals this machine's chosen address and returns its
            // gateway. On Linux GetNetWorkCards returns an empty list, so the result there is an
            // empty string.
            string myIP = RequestMyIp();

            List<IPConfiguration> myNetworkCards = GetNetWorkCards();
            foreach (IPConfiguration card in myNetworkCards)
            {
                if (card.IP == myIP)
                {
                    return card.Gateway;
                }
            }
            return "";
        }

        public static string RequestMySubnetMask()
        {
            // Same lookup as RequestMyDefaultGateway, returning the matching card's mask or an
            // empty string.
            string myIP = RequestMyIp();

            List<IPConfiguration> myNetworkCards = GetNetWorkCards();
            foreach (IPConfiguration card in myNetworkCards)
            {
                if (card.IP == myIP)
                {
                    return card.SubnetMask;
                }
            }
            return "";
        }

        private static string GetSubnetAddressFromIPNetMask(string netMask)
        {
            string subNet = string.Empty;
            int firstOne = 0; double reqNo = 0;
            if (!string.IsNullOrEmpty(netMask))
            {
                firstOne = 32 - Convert.ToInt32(netMask);
                if (firstOne >= 0 && firstOne <= 8)
                {
                    for (int x = 0; x < firstOne; x++)
                    {
                        reqNo += Math.Pow(2, x); 
                    }
                    double val = 255 - reqNo;
                    subNet = "255.255.255." + Convert.ToString(val);
                }
                if (firstOne > 8 && firstOne <= 16)
                {
                    // temp ends as firstOne - 8, the host bits falling in the third octet; the
                    // fourth octet is all host bits and written as 0.
                    int temp = 16 - firstOne; temp = 8 - temp;
                    for (int x = 0; x < temp; x++)
                    {
                        reqNo += Math.Pow(2, x);
                    }
                    double val = 255 - reqNo;
                    subNet = "255.255." + Convert.ToString(val) + ".0"; ;
                }
                if (firstOne > 16 && firstOne <= 24)
                {
                    int temp = 24 - firstOne; temp = 8 - temp;
                    for (int x = 0; x < temp; x++)
                    {
                        reqNo += Math.Pow(2, x);
                    }
                    double val = 255 - reqNo;
                    subNet = "255." + Convert.ToString(val) + ".0.0"; ;
                }
                if (firstOne > 24 && firstOne <= 32)
                {
                    int temp = 32 - firstOne; temp = 8 - temp;
                    for (int x = 0; x < temp; x++)
                    {
                        reqNo += Math.Pow(2, x);
                    }
                    double val = 255 - reqNo;
                    subNet = Convert.ToString(val) + ".0.0.0"; ;
                }
            }

            return subNet;
        }

        internal static string MySubnetMask(string ip)
        {
            string result = "255.255.255.0";
            if (Program.LinuxOS)
            {
                string interface_information = ShellScripts.Execute("ip -4 addr show | grep global",0);
                foreach (string line in interface_information.Split(Environment.NewLine.ToCharArray()))
                {
                    if (line.Contains("eth0"))
                    {
                        string ipaddress = line.Replace("inet", "").Replace(" ", "").Split('/')[0].Trim();
                        if (line.Contains("dynamic"))
                        {
                            string subnetmask =  line.Replace("inet", "").Split('/')[1].Split(' ')[0].Trim();
                            result = GetSubnetAddressFromIPNetMask(subnetmask);
                        }
                        else if (line.Contains("secondary"))
                        {
                            string subnetmask = line.Replace("inet", "").Split('/')[1].Split(' ')[0].Trim();
                            result = GetSubnetAddressFromIPNetMask(subnetmask);
                        }
                    }
                }
            }
            
            return result;
        }

        public static bool IsIP(string ip)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(ip, @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b");
        }

        /// <summary>
        /// Accepts six hex pairs of either case, separated all by colons or all by dashes; mixing
        /// separators fails both patterns.
        /// </summary>
        public static bool IsMac(string mac)
        {
            //E8-40-F2-DA-8D-26
            return System.Text.RegularExpressions.Regex.IsMatch(mac, @"(([a-f]|[0-9]|[A-F]){2}\:){5}([a-f]|[0-9]|[A-F]){2}\b") ||
                   System.Text.RegularExpressions.Regex.IsMatch(mac, @"(([a-f]|[0-9]|[A-F]){2}\-){5}([a-f]|[0-9]|[A-F]){2}\b");
        }

        /// <summary>
        /// Adds a static ARP entry mapping sTempIP to macid with `arp -s`; ReleaseTempIP removes it
        /// again.
        /// </summary>
        public static bool SetTempIP(string macid, string sTempIP)
        {
            // Empty values, spaces, or text failing IsIP or IsMac return false before anything
            // runs. Rejecting spaces also keeps each value a single argument on the arp command
            // line.
            if (string.IsNullOrEmpty(sTempIP) || string.IsNullOrEmpty(macid) || sTempIP.Contains(" ") || macid.Contains(" ") || !IsIP(sTempIP) || !IsMac(macid))
                return false;
            Process p = null;
            try
            {
                var startInfo = new ProcessStartInfo("arp", "-s " + sTempIP + " " + macid)
                                    {CreateNoWindow = true, UseShellExecute = false, RedirectStandardOutput = true};
                p = Process.Start(startInfo);
                // Reading stdout to the end waits until arp closes its output. A true result means
                // arp was started and its output consumed, not that the entry was added.
                p.StandardOutput.ReadToEnd();
                p.Close();
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "cNetwork");
                return false;
            }
            finally
            {
                if (p != null) p.Close();
            }
            return true;
        }

        internal static string GetPrinterDefaultGateway(string sPrinterString)
        {
            string result = "";

            if (sPrinterString.Length > 0)
            {
                // Checked first because this phrase itself contains "gateway " and would otherwise
                // yield "set".
                if (sPrinterString.Contains("no gateway set"))
                    return "";

                string[] s1 = Regex.Split(sPrinterString,"gateway ");
                try
                {

                    if (s1.Length > 1)
                    {
                        result = Regex.Split(s1[1], ",")[0];
                        result = Regex.Split(result, "\r")[0].Trim();
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", "cNetwork");
                }
            }
                       
            return result.Split('\n')[0].Trim(); 
        }
        internal static string GetPrinterSubnetmask(string sPrinterString)
        {
            string result = "";
            if (sPrinterString.Length > 0)
            {
                string[] s1 = Regex.Split(sPrinterString, "netmask ");

                try
                {

                    if (s1.Length > 1)
                    {
                        result = Regex.Split(s1[1], "\n")[0].Trim();
                        result = Regex.Split(result, "\r")[0].Trim();
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", "cNetwork");
                }
            }
               
            return result.Split('\n')[0].Trim();
        }

        /// <summary>
        /// Returns the rest of the line after the first "DHCP device name :", trimmed, so a
        /// trailing carriage return is dropped; a missing label gives an empty string.
        /// </summary>
        internal static string GetDHCPDeviceName(string sPrinterString)
        {
            string result = "";
            if (sPrinterString.Length > 0)
            {
                string[] s1 = Regex.Split(sPrinterString, "DHCP device name :");

                try
                {

                    if (s1.Length > 1)
                    {
                        result = Regex.Split(s1[1], "\n")[0].Trim();
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", "cNetwork");
                }
            }

            return result.Split('\n')[0].Trim();
        }

        /// <summary>
        /// Runs on the TimeOut thread. It connects, writes sPassword with no line ending, and reads
        /// back into the same buffer, discarding what it gets. The result goes into
        /// _printerStringResult because TimeOut discards the delegate's return value.
        /// </summary>
        private static string GetPrinterString_Worker(string sIP, int iPort, string sPassword)
        {
            string sResult = "";
            try
            {
                var client = new TcpClient();
                client.Connect(IPAddress.Parse(sIP), iPort);
                NetworkStream stream = client.GetStream();

                byte[] m_test = Encoding.ASCII.GetBytes(sPassword);

                stream.Write(m_test, 0, m_test.Length);

                Thread.Sleep(200);

                // The read length is the password's byte count, so with an empty password nothing
                // is read here.
                stream.Read(m_test, 0, m_test.Length);
                Thread.Sleep(200);

                // The reply to the first empty line is dropped; the reply to the second is taken
                // as the status text.
                Network.Send(stream, "");

                sResult = Network.Send(stream, "");

                stream.Close();

                client.Close();
            }
            catch (Exception e)
            {
                // Any connection or I/O error is logged and leaves the result empty.
                Logger.Log(e, "", "cNetwork");
            }


            _printerStringResult = sResult;
            return sResult;
        }
        /// <summary>
        /// Carries the worker's result back to GetPrinterString across threads; one field is shared
        /// by all calls.
        /// </summary>
        private static string _printerStringResult = "";

       
        /// <summary>
        /// Queries a printer's status text within 10 seconds. The worker runs on its own thread. If
        /// it does not finish in time it is aborted and an empty string is returned; otherwise the
        /// value it stored is returned.
        /// </summary>
        internal static string GetPrinterString(string sIP, int iPort, string sPassword)
        {
            var to = new TimeOut();

            if (!to.DoIt(new GetPrinterStringDelegate(GetPrinterString_Worker), new object[] { sIP, iPort, sPassword }, TimeSpan.FromSeconds(10)))
            {
                //erfolgloser 1. Versuch
                //besucht wahrscheinlich Drucker aber kann so schnell keine Anwort liefern. 
                _printerStringResult = "";
            }
            return _printerStringResult;
        }
        public static ArrayList GetArpResult(string sMask)
        {
            var al = new ArrayList();
            Process p = null;
            string sOutput="";
            try
            {
                var startInfo = new ProcessStartInfo("arp", "-a")
                                    {CreateNoWindow = true, UseShellExecute = false, RedirectStandardOutput = true};
                p = Process.Start(startInfo);
                sOutput = p.StandardOutput.ReadToEnd();
                p.Close();
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "cNetwork");
            }
            finally
            {
                if (p != null) p.Close();
            }
            // The output is split into lines at CR and LF. Empty fragments are skipped because
            // the token scan below ignores fragments without a dot or dash.
            foreach (string sLine in sOutput.Split("\r\n".ToCharArray()))
            {
                string[] sChar = sLine.Split(" ".ToCharArray());

                string sIP = "";
                string sMAC = "";

                foreach (string sValue in sChar)
                {
                    if (sValue.Length > 0 && sIP == "" && sValue.Contains("."))
                    {
                        sIP = sValue;
                    }

                    // A dashed MAC is 17 characters, so the length test skips short dashed tokens
                    // such as "---"; a line with no qualifying MAC adds nothing.
                    if (sValue.Length > 15 && sIP != "" && sMAC == "" && sValue.Contains("-"))
                    {
                        sMAC = sValue;
                        break;
                    }
                }
                if (sMAC != "" && sIP != "")
                {
                    if(sMAC.ToLower(CultureInfo.InvariantCulture).Contains(sMask.ToLower(CultureInfo.InvariantCulture)))
                    {
                        al.Add(sIP); 
                    }
                }
            }
            return al;
        }


        internal static string GetIPNet(string sIP)
        {
            string sIPNet = "";

            string[] sIPParts = sIP.Split('.');

            int iCounter = 0;
            foreach (string sPart in sIPParts)
            {
                sIPNet = sIPNet + sPart + ".";
                iCounter++;

                if (iCounter == 3)
                {
                    break;
                }
            }


            return sIPNet;
        }


        /// <summary>
        /// Applies the wanted settings in netWorkCards to local adapters matched by MAC. Each card
        /// needs a valid IP and a MAC, and the current adapter list is re-read for every card. An
        /// exception is logged to both logs and gives false; a null list returns true without doing
        /// anything.
        /// </summary>
        internal static bool SetIP(List<IPConfiguration> netWorkCards)
        {
            try
            {
                if (netWorkCards != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var waitMessage = new WaitMessage(NGResource.StrLoadingIPConfiguration + "...", false, null);
                    foreach (IPConfiguration card in netWorkCards)
                    {
                        string newMyIp = "";
                        string newMyIpMask = "";
                        string newMyIpGateway = "";
                        string newMyIpMacId = "";


                        // An invalid IP, mask or gateway becomes an empty string for the
                        // comparison below, so it matches only an adapter value that is itself
                        // empty.
                        if (IsIP(card.IP))
                        {
                            newMyIp = card.IP;
                        }
                        if (IsIP(card.SubnetMask))
                        {
                            newMyIpMask = card.SubnetMask;
                        }
                        if (IsIP(card.Gateway))
                        {
                            newMyIpGateway = card.Gateway;
                        }
                        if (card.MACID != "")
                        {
                            newMyIpMacId = card.MACID;
                        }
                        if (newMyIp != "" && newMyIpMacId != "")
                        {
                            List<IPConfiguration> curIPs = GetNetWorkCards();
                            foreach (IPConfiguration ipc in curIPs)
                            {
                                if (ipc.MACID == newMyIpMacId)
                                {
                                    // A DHCP card calls SetDhcp only if the adapter is not already
                                    // on DHCP; a static card calls ConfigureIP only if DHCP, IP,
                                    // gateway or mask differ from the adapter's current values.
                                    if (card.DHCP)
                                    {
                                        if (card.DHCP != ipc.DHCP)
                                        {
                                            waitMessage.Show();
                                            waitMessage.Refresh();
                                            SetDhcp(newMyIpMacId);
                                            Application.DoEvents();
                                        }
                                    }
                                    else
                                    {
                                        if (ipc.DHCP != card.DHCP || ipc.IP != newMyIp || ipc.Gateway != newMyIpGateway || ipc.SubnetMask != newMyIpMask)
                                        {
                                            waitMessage.Show();
                                            waitMessage.Refresh();
                                            Application.DoEvents();
                                            // Passes the card's own values, not the validated
                                            // copies used in the comparison.
                                            ConfigureIP(newMyIpMacId, card.IP, card.SubnetMask, card.Gateway);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The wait message exists for every non-null list but is shown only when some
                    // adapter is changed.
                    waitMessage.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "cNetwork");
                LogManager.GetInstance().AppendLogEntry("Set IP Failure " + e.Message, "AppLog", "Program", true);
                return false;
            }
        }



        /// <summary>
        /// Changes adapter settings through the ConfigureIP executable in the application folder,
        /// started with the "runas" verb so Windows asks for elevation. UseShellExecute must be
        /// true for a verb to apply. The call blocks until the helper exits, and a failure to
        /// start, such as a declined elevation prompt, is logged and swallowed.
        /// </summary>
        private static void ConfigureIPAdmin(string sMacId, string ipAddress, string subnetMask,
                                            string gateway, bool dhcp = false)
        {
            try
            {
                var startInfo = new ProcessStartInfo(Application.StartupPath + Program.PathSep + "ConfigureIP")
                                    {
                                        WindowStyle = ProcessWindowStyle.Hidden,
                                        CreateNoWindow = true,
                                        UseShellExecute = true,
                                        Verb = "runas",
                                    };
                

                if (dhcp)
                {
                    // A bool converts to "True", so the helper receives "-dhcp=True" and no
                    // address arguments.
                    startInfo.Arguments = "-macid=" + sMacId + " -dhcp=" + dhcp;
                }
                else
                {
                    startInfo.Arguments = "-macid=" + sMacId + " -ip=" + ipAddress + " -subnetmask=" + subnetMask + " -gateway=" + gateway;
                }

                Process exeProcess = Process.Start(startInfo);
                exeProcess.WaitForExit();
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "Network");
            }
        }

        /// <summary>
        /// Sets a static address through WMI on the IP-enabled adapter whose MACAddress equals
        /// sMacId exactly, in WMI's colon-separated form. The gateway is set first with metric 1,
        /// then EnableStatic sets address and mask. The loop stops after the first adapter where
        /// both calls ran without an exception.
        /// </summary>
        private static void ConfigureIPNormal(string sMacId, string ipAddress, string subnetMask, string gateway)
        {
            var query1 = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection queryCollection1 = query1.Get();

            foreach (ManagementObject mo in queryCollection1)
            {
                try
                {
                    // An adapter without a MAC makes Equals fail on null; the outer catch logs it
                    // and the loop continues with the next adapter.
                    if (mo != null && mo["MACAddress"].Equals(sMacId))
                    {
                        if ((bool) mo["IPEnabled"])
                        {
                            try
                            {
                                ManagementBaseObject setIP = mo.GetMethodParameters("EnableStatic");
                                ManagementBaseObject newGateway = mo.GetMethodParameters("SetGateways");

                                //Set Gateway
                                if (newGateway != null)
                                {
                                    newGateway["DefaultIPGateway"] = new object[] {gateway};
                                    newGateway["GatewayCostMetric"] = new[] {1};
                                    mo.InvokeMethod("SetGateways", newGateway, null);
                                }
                                

                                // Set IPAddress and Subnet Mask
                                if (setIP != null)
                                {
                                    setIP["IPAddress"] = new string[] { ipAddress };
                                    setIP["SubnetMask"] = new string[] { subnetMask };
                                    mo.InvokeMethod("EnableStatic", setIP, null);
                                }
                                break;
                            }
                            catch (Exception e)
                            {
                                Logger.Log(e, "", "cNetwork");
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, "", "cNetwork");
                }
            }
        }

        /// <summary>
        /// Vista or later goes through the elevated helper; older systems call WMI in this process.
        /// </summary>
        internal static void ConfigureIP(string sMacId, string ipAddress, string subnetMask, string gateway)
        {
            if (Filesystem.IsWinVistaOrHigher())
            {
                ConfigureIPAdmin(sMacId, ipAddress, subnetMask, gateway);
            }
            else
            {
                ConfigureIPNormal(sMacId, ipAddress, subnetMask, gateway);
            }
        }

        /// <summary>
        /// Switches the adapter with MAC sMacId to DHCP, through the helper on Vista or later. On
        /// older systems every IP-enabled adapter with that MAC gets EnableDHCP and then an empty
        /// DNS server search order, so DNS servers are no longer set statically.
        /// </summary>
        internal static void SetDhcp(string sMacId)
        {
            if (Filesystem.IsWinVistaOrHigher())
            {
                ConfigureIPAdmin(sMacId, "", "", "", true);
            }
            else
            {
                var objClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection objMoc = objClass.GetInstances();

                foreach (ManagementObject objMo in objMoc)
                {

                    if ((bool) objMo["IPEnabled"])
                    {
                        try
                        {
                            if (objMo["MACAddress"].Equals(sMacId))
                            {
                                ManagementBaseObject objdns = objMo.GetMethodParameters("SetDNSServerSearchOrder");
                                objdns["DNSServerSearchOrder"] = null;
                                ManagementBaseObject result = objMo.InvokeMethod("EnableDHCP", null, null);
                                objMo.InvokeMethod("SetDNSServerSearchOrder", objdns, null);
                            }
                        }
                        catch(Exception e)
                        {
                            Logger.Log(e, "", "cNetwork");
                        }
                    }
                }
            }
        }


        internal static List<IPConfiguration> GetNetWorkCards()
        {

            var netWorkCards = new List<IPConfiguration>();

            if (Program.LinuxOS)
                return netWorkCards;

            ManagementObjectCollection queryCollection;
            var query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            queryCollection = query.Get();

            var ipKeys = new ArrayList();
            foreach (ManagementObject mo in queryCollection)
            {
                try
                {
                    var ipAdresse = (string[]) mo["IPAddress"];
                    var subnet = (string[]) mo["IPSubnet"];
                    var gateway = (string[]) mo["DefaultIPGateway"];
                    if (mo["MACAddress"] != null)
                    {
                        string mgmmsg = mo["MACAddress"].ToString();
                        NetworkInterface[] nwInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                        foreach (NetworkInterface nwInterface in nwInterfaces)
                        {
                            try
                            {
                                var physicalAddress = nwInterface.GetPhysicalAddress();
                                // PhysicalAddress text has no separators, so colons are removed
                                // from the WMI value as well; for example, "00:1A:2B:3C:4D:5E"
                                // matches "001A2B3C4D5E".
                                string adrKey = physicalAddress.ToString().Replace(":", "");
                                if (adrKey == mgmmsg.Replace(":",""))
                                {
                                    bool dhcp = Convert.ToBoolean(mo["DHCPEnabled"]);
                                    if (!ipKeys.Contains(adrKey))
                                    {
                                        ipKeys.Add(adrKey);
                                        if (ipAdresse != null && ipAdresse[0] != "0.0.0.0")
                                        {
                                            for (int i = 0; i < ipAdresse.Length; i++)
                                            {
                                                var iPConfiguration = new IPConfiguration()
                                                                          {
                                                                              IP = ipAdresse[i],
                                                                              SubnetMask = subnet[i],
                                                                              Gateway = ""
                                                                          };
                                                // Mask and gateway are paired with an address by
                                                // array index; a gateway index past the end is
                                                // caught and leaves Gateway empty, and a null entry
                                                // also gives empty.
                                                if (gateway != null)
                                                {
                                                    try
                                                    {
                                                        iPConfiguration.Gateway = gateway[i] ?? "";
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                                iPConfiguration.DHCP = dhcp;
                                                iPConfiguration.Name = nwInterface.Name;
                                                iPConfiguration.MACID = mgmmsg;
                                                if (iPConfiguration.Name.ToLower(CultureInfo.InvariantCulture).Contains(
                                                    "bluetooth"))
                                                {
                                                }
                                                else if (iPConfiguration.IP.Contains("::"))
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    netWorkCards.Add(iPConfiguration);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //ADD Dummy ip-Adress to fill cardinfo in form
                                            var iPConfiguration = new IPConfiguration()
                                                                      {
                                                                          IP = "0.0.0.0",
                                                                          SubnetMask = "0.0.0.0",
                                                                          Gateway = ""
                                                                      };
                                            try
                                            {
                                                iPConfiguration.Gateway = "0.0.0.0";
                                            }
                                            catch (Exception)
                                            {
                                            }
                                            iPConfiguration.DHCP = dhcp;
                                            iPConfiguration.Name = nwInterface.Name;
                                            iPConfiguration.MACID = mgmmsg;
                                            if (iPConfiguration.Name.ToLower(CultureInfo.InvariantCulture).Contains(
                                                "bluetooth"))
                                            {
                                            }
                                            else if (iPConfiguration.IP.Contains("::"))
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                netWorkCards.Add(iPConfiguration);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                Logger.Log(e, "", "cNetwork");
                                // Errors are also shown in a message box, once for each interface
                                // where matching failed.
                                MessageBox.Show(e.Message + e.StackTrace);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // An error reading the WMI properties skips that configuration after showing a
                    // message box.
                    MessageBox.Show(e.Message + e.StackTrace);
                }
            }
            return netWorkCards;
        }

        /// <summary>
        /// Runs `arp -d` with no address; true means only that the process started and its output
        /// was read.
        /// </summary>
        internal static bool ReleaseAll()
        {
            return Cmd("arp", "-d");
        }

        /// <summary>
        /// Removes the ARP entry for sTempIP, applying the same checks to the address as SetTempIP.
        /// </summary>
        public static bool ReleaseTempIP(String sTempIP)
        {
            if (string.IsNullOrEmpty(sTempIP) || sTempIP.Contains(" ") || !IsIP(sTempIP))
                return false;
            return Cmd("arp", "-d " + sTempIP);
        }

        /// <summary>
        /// Runs cmd with arg in a hidden process, reads its output to the end, and returns true if
        /// that raised no exception; the exit code is not read. Failures are logged and give false.
        /// </summary>
        private static bool Cmd(string cmd, string arg)
        {
            Process p = null;
            try
            {
                var startInfo = new ProcessStartInfo(cmd, arg)
                                    {CreateNoWindow = true, UseShellExecute = false, RedirectStandardOutput = true};
                p = Process.Start(startInfo);
                p.StandardOutput.ReadToEnd();
                p.Close();
            }
            catch(Exception e)
            {
                Logger.Log(e, "", "cNetwork");
                return false;
            }
            finally
            {
                if (p != null) p.Close();
            }
            return true;
        }

        /// <summary>
        /// Resolves remoteIP's MAC with SendARP and returns the six bytes packed into a long as
        /// SendARP wrote them, first byte lowest on a little-endian machine. inet_addr yields the
        /// address in network order. An exception gives 0, which FormatMac renders as all zeros.
        /// </summary>
        public static long GetRemoteMac(String localIP, String remoteIP)
        {
            try
            {
                int ldest = inet_addr(remoteIP);
                int lhost = inet_addr(localIP);
                long macinfo = 0;
                int len = 6;
                SendARP(ldest, 0, ref macinfo, ref len);
                return macinfo;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", "cNetwork");
                return 0;
            }
        }

        /// <summary>
        /// Unpacks a GetRemoteMac value: the hex text is padded to 12 digits and read two digits at
        /// a time from the end, undoing the packing. For example, bytes 00 1A 2B 3C 4D 5E pack to
        /// 0x5E4D3C2B1A00, hex "5e4d3c2b1a00", which gives "00-1a-2b-3c-4d-5e" with '-' in
        /// lowercase. Zero or negative values give "00-00-00-00-00-00" whatever the separator.
        /// </summary>
        public static string FormatMac(long mac, char separator)
        {
            if(mac <= 0) return @"00-00-00-00-00-00";
            var arrayTemp = Convert.ToString(mac, 16).PadLeft(12, '0').ToCharArray();
            var sb = new StringBuilder(17);
            if(arrayTemp.Length < 12) return @"00-00-00-00-00-00";
            sb.Append(arrayTemp[10]);
            sb.Append(arrayTemp[11]);
            sb.Append(separator);
            sb.Append(arrayTemp[8]);
            sb.Append(arrayTemp[9]);
            sb.Append(separator);
            sb.Append(arrayTemp[6]);
            sb.Append(arrayTemp[7]);
            sb.Append(separator);
            sb.Append(arrayTemp[4]);
            sb.Append(arrayTemp[5]);
            sb.Append(separator);
            sb.Append(arrayTemp[2]);
            sb.Append(arrayTemp[3]);
            sb.Append(separator);
            sb.Append(arrayTemp[0]);
            sb.Append(arrayTemp[1]);
            return sb.ToString();
        }

        /// <summary>
        /// Signature of GetPrinterString_Worker, needed to pass it to TimeOut as a Delegate.
        /// </summary>
        private delegate string GetPrinterStringDelegate(string sIP, int iPort, string sPassword);

        /// <summary>
        /// Maps IP text to dashed MAC text, filled by RequestMacAddress; this class only ever adds
        /// entries.
        /// </summary>
        public static Dictionary<string, string> ArpTable = new Dictionary<string, string>();
        /// <summary>
        /// Cached result of RequestMyIp; empty means it has not been determined yet.
        /// </summary>
        private static string _myIP = "";
    }

    /// <summary>
    /// Runs a delegate on its own thread and reports whether it finished within a timeout, aborting
    /// the thread otherwise. The delegate's return value is discarded, so results must come back
    /// through shared state.
    /// </summary>
    public class TimeOut
    {
        /// <summary>
        /// Parameterless delegate type for use with DoIt(Delegate, TimeSpan).
        /// </summary>
        public delegate void RunMethodDelegate();

        /// <summary>
        /// Signalled by Worker when the delegate returns; one event belongs to each TimeOut
        /// instance.
        /// </summary>
        private readonly AutoResetEvent _evnt = new AutoResetEvent(false);


        private class Worker
        {
            private readonly AutoResetEvent _evnt;
            private readonly Delegate _method;
            private readonly object[] _parameters;

            public Worker(Delegate method, object[] parameters, AutoResetEvent evnt)
            {
                _method = method;
                _parameters = parameters;
                _evnt = evnt;
            }

            /// <summary>
            /// Sets the event only after the delegate has returned normally.
            /// </summary>
            public void Run()
            {
                _method.DynamicInvoke(_parameters);
                _evnt.Set();
            }
        }

        public bool DoIt(Delegate runMethod, TimeSpan timeout)
        {
            // Passes null parameters, which DynamicInvoke accepts for a parameterless delegate.
            return DoIt(runMethod, null, timeout);
        }


        public bool DoIt(Delegate runMethod, object[] parameters, TimeSpan timeout)
        {
            return DoItImp(runMethod, parameters, timeout);
        }

        /// <summary>
        /// Reset runs before Start so that a signal left by an earlier run, one that finished after
        /// its own timeout, cannot satisfy this wait. On timeout the thread is aborted and false is
        /// returned.
        /// </summary>
        private bool DoItImp(Delegate d, object[] parameters, TimeSpan timeout)
        {
            var w = new Worker(d, parameters, _evnt);
            var t = new Thread(w.Run) {Name = "WaitThread"};
            _evnt.Reset();
            t.Start();

            if (_evnt.WaitOne(timeout, false))
                return true;

            t.Abort();
            return false;
        }
    }
}
