using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Management;
using ac.aControl.Classes.IPConfig;

namespace ConfigureIP
{
    /// <summary>
    /// Sets the adapter whose MACAddress equals -macid either to DHCP or to the given static
    /// address, mask and gateway, with the disk write filter switched off around the change.
    /// </summary>
    class Program
    {
        public static Arguments CommandLine = null;

        static void Main(string[] args)
        {
            string ip = "";
            string subnetMask = "";
            string gateway = "";
            string macId = "";
            bool dhcp = false;

            // Parse the arguments
            // Arguments are of the form -ip 192.168.5.141 -subnetmask 
            CommandLine = new Arguments(args);

            // Look for specific arguments values

            // ConfigureIP -? - If specified, will display valid commands and exit
            // Example command line: ConfigureIP -?
            if (CommandLine["?"] != null)
            {
                // Display valid command lines and exit
                string UsageText = "a:control ConfigureIP " + Environment.NewLine;
                UsageText += "Valid commands are:" + Environment.NewLine;
                UsageText += Environment.NewLine;
                UsageText += "-ip={xxx.xxx.xxx.xxx}" + Environment.NewLine;
                UsageText += "-subnetmask={xxx.xxx.xxx.xxx}" + Environment.NewLine;
                UsageText += "-gateway={xxx.xxx.xxx.xxx}" + Environment.NewLine;
                UsageText += "-macid={xx:xx:xx:xx:xx:xx}" + Environment.NewLine;
                UsageText += "-dhcp=on" + Environment.NewLine;
                Console.Write(UsageText);
                return;
            }

            // ConfigureIP -ip: - The next param will be the ip address
            // Example command line: ConfigureIP -ip:192.168.5.141
            if (CommandLine["ip"] != null)
            {
                ip = CommandLine["ip"];
            }

            // ConfigureIP -subnetmask - The next param will be the subnetmask value
            // Example command line: ConfigureIP -subnetmask:255.255.255.0
            if (CommandLine["subnetmask"] != null)
            {
                subnetMask = CommandLine["subnetmask"];
            }

            // ConfigureIP -gateway - The next param will be the gateway value
            // Example command line: ConfigureIP -gateway:192.168.5.1
            if (CommandLine["gateway"] != null)
            {
                gateway = CommandLine["gateway"];
            }

            // ConfigureIP -macid - The next param will be the macid value
            // Example command line: ConfigureIP -macid:8C:89:A5:CE:BD:F0
            if (CommandLine["macid"] != null)
            {
                macId = CommandLine["macid"];
            }

            // ConfigureIP -dhcp - The next param will be the dhcp on/off value
            // Example command line: ConfigureIP -dhcp:on
            if (CommandLine["dhcp"] != null)
            {
                // Invariant lower-casing keeps the comparison below independent of the current
                // culture.
                string dhcpValue = CommandLine["dhcp"].ToLower(CultureInfo.InvariantCulture);
                // Only "on" or "true", in any case, select DHCP. A bare -dhcp also does, because
                // Arguments stores "true" for a name with no value. Any other value, or no -dhcp
                // at all, means a static setup.
                dhcp = dhcpValue == "true" || dhcpValue == "on";
            }

            // Options not given stay empty strings and are passed on as they are. An adapter is
            // changed only when its MACAddress string equals sMacId exactly, so the case and colon
            // form must match what WMI reports.
            ConfigureIPAdmin(macId, ip, subnetMask, gateway, dhcp);
        }

        private static void ConfigureIPAdmin(string sMacId, string ipAddress, string subnetMask, string gateway, bool dhcp)
        {
            // The filter is committed and disabled first so that the new adapter settings are
            // written through to the disk. It is enabled again once the change is done.
            CFilter(false);
            if (dhcp)
            {
                SetDhcp(sMacId);
            }
            else
            {
                ConfigureIP(sMacId, ipAddress, subnetMask, gateway);
            }
            CFilter(true);
        }

        /// <summary>
        /// Unlike ConfigureIP, this does not stop at the first match: every IP-enabled adapter with
        /// this MACAddress is switched to DHCP.
        /// </summary>
        internal static void SetDhcp(string sMacId)
        {
            ManagementClass objMc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection objMOC = objMc.GetInstances();
            foreach (ManagementObject objMo in objMOC)
            {
                //At least one of the returned objects will be the loopback adapter
                //which does not have IP enabled, so check before executing something.
                if ((bool)objMo["IPEnabled"])
                {
                    try
                    {
                        if (objMo["MACAddress"].Equals(sMacId))
                        {
                            // A null DNSServerSearchOrder clears any statically set DNS servers.
                            // It is sent after EnableDHCP.
                            ManagementBaseObject subnetMask = objMo.GetMethodParameters("SetDNSServerSearchOrder");
                            subnetMask["DNSServerSearchOrder"] = null;
                            
                            objMo.InvokeMethod("EnableDHCP", null, null);
                            objMo.InvokeMethod("SetDNSServerSearchOrder", subnetMask, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one adapter is printed and the loop goes on to the rest.
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }

        private static void ConfigureIP(string sMacId, string ipAddress, string subnetMask, string gateway)
        {
            //Create our ManagementObject and associated ManagementClass to obtain a list of
            //all installed network adapters
            ManagementObjectSearcher myNetworkConfig = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection myNetConfigCollection = myNetworkConfig.Get();

            //Now enumerate the adapters. We should have just one using DHCP
            foreach (ManagementObject obj in myNetConfigCollection)
            {
                try
                {
                    // Adapters without a MACAddress return null here. The resulting exception is
                    // caught by the outer handler, printed, and the loop continues.
                    if (obj["MACAddress"].Equals(sMacId))
                    {
                        //At least one of the returned objects will be the loopback adapter
                        //which does not have IP enabled, so check before executing something
                        if ((bool)obj["IPEnabled"])
                        {
                            try
                            {
                                ManagementBaseObject newIP = obj.GetMethodParameters("EnableStatic");
                                // The gateway is set with a cost metric of 1 before the static
                                // address and mask are set.
                                ManagementBaseObject gatewayo = obj.GetMethodParameters("SetGateways");

                                // Set Gateway
                                if (gatewayo != null)
                                {
                                    gatewayo["DefaultIPGateway"] = new[] { gateway };
                                    gatewayo["GatewayCostMetric"] = new[] { 1 };
                                    obj.InvokeMethod("SetGateways", gatewayo, null);
                                }

                                // Set IPAddresses
                                if (newIP != null)
                                {
                                    newIP["IPAddress"] = new[] { ipAddress };
                                    newIP["SubnetMask"] = new[] { subnetMask };
                                    obj.InvokeMethod("EnableStatic", newIP, null);
                                }
                                // Stops after the first matching enabled adapter. If a call above
                                // throws, the break is skipped and later adapters are still tried.
                                break;
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private static void CFilter(bool on)
        {
            // Any failure here, including a declined elevation, is swallowed, so the adapter
            // change still goes ahead.
            try
            {
                // GetTempPath ends with a separator, so plain concatenation gives a valid path.
                // The same file is overwritten on every call.
                var tempPath = Path.GetTempPath() + "filter.bat";
                File.WriteAllText(tempPath,
                    !on
                        ? @"C:\Windows\System32\ewfmgr.exe c: -commitanddisable -live"
                        : @"C:\Windows\System32\ewfmgr.exe c: -enable");

                // The runas verb takes effect only with UseShellExecute set, and it asks for the
                // batch to run elevated.
                ProcessStartInfo info = new ProcessStartInfo(tempPath) {WindowStyle = ProcessWindowStyle.Hidden, 
                                                                        CreateNoWindow = true, 
                                                                        UseShellExecute = true,
                                                                        Verb = "runas"};
                Process proc = Process.Start(info);
                // Waiting makes sure the filter state has changed before the adapter is touched or
                // the program ends.
                proc.WaitForExit();
            }
            catch (Exception)
            {
            }
        }
    }
}
