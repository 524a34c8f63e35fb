/*
 * Works out which IPv4 addresses to scan on the local network. GetPossibleIPsOfCurrentNetwork
 * takes the machine's own address and finds the subnet mask of the interface that carries it. It
 * combines the two into a network address in CIDR form and expands that into a list of address
 * strings through GetPossibleIPs. calculateNetworkaddress and GetPossibleIPs are public, so a
 * caller can also pass its own address and mask or its own CIDR range.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using ac.aControl.Classes.PrinterObject;

namespace PrinterNetworkSearch
{
    public class NetworkParser
    {
        /// <summary>
        /// Checks only the shape, four dot-separated groups of one to three digits, not that each
        /// group is at most 255. IPv6 strings do not match.
        /// </summary>
        private readonly Regex _regExIpv4 = new Regex(@"^(?:[0-9]{1,3}\." + "){3}[0-9]{1,3}$");

        public List<string> GetPossibleIPs(string networkAddress)
        {
            List<string> possibleIPs = new List<string>();

            // Parse the CIDR notation, so we can use IPNetwork to retrieve all the IP addresses.
            var network = System.Net.IPNetwork.Parse(networkAddress);

            // Retrieve all the IP addresses using IPNetwork to retrieve all the IP addresses in the network using the IPNetwork.ListIPAddress function.
           var ips =System.Net.IPNetwork.ListIPAddress(network);

            foreach (IPAddress currentIPtoConnect in ips) {
                possibleIPs.Add(currentIPtoConnect.ToString());
            }
            return possibleIPs;
        }

        public List<string> GetPossibleIPsOfCurrentNetwork()
        {
            // The IP address of the local machine
            string ipAddressString = Network.RequestMyIp();
            // A missing local address throws, while a badly shaped one leads to the null return
            // below.
            if (ipAddressString == null) throw new ArgumentException("The IPv4 of this device cannot found - NetworkParser.cs");

            if (_regExIpv4.Match(ipAddressString).Success)
            {
                // Create an IPAddress object which we can use to specify the right NIC to get the network mask.
                IPAddress myIp = IPAddress.Parse(ipAddressString);

                // Get the network mask of the local machine directly from the NICs
                string networkMask = getNetworkMask(myIp);

                string networkAddress = calculateNetworkaddress(ipAddressString, networkMask);

                return GetPossibleIPs(networkAddress);
            }

            new  ArgumentException("The ip address of your own pc is not right. Check variable: ipAddressString");
            // When the local address is not dotted-quad IPv4, callers get null instead of a list
            // and must check for it.
            return null;
            
        }

        /// <summary>
        /// Returns the mask of the first IPv4 unicast entry equal to the given address. Matching
        /// the exact address picks the right mask on a machine with several adapters. Throws
        /// ArgumentException when no interface holds the address.
        /// </summary>
        private string getNetworkMask(IPAddress address)
        {
            // The network mask depends on which network interface is used.

            foreach (System.Net.NetworkInformation.NetworkInterface networkInterface in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation unicastIPInformation in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    if (unicastIPInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        if (address.Equals(unicastIPInformation.Address))
                            return unicastIPInformation.IPv4Mask.ToString();
                    }
                }

            }

            throw new ArgumentException(string.Format("Can't find subnetmask for this IP address '{0}'", address));
        }

        public string calculateNetworkaddress(string p_ipAddress, string p_networkMask)
        {
            System.Net.IPAddress objIPAddress = System.Net.IPAddress.Parse(p_ipAddress);
            byte[] arrIPAddress = objIPAddress.GetAddressBytes();

            System.Net.IPAddress networkAddress = System.Net.IPAddress.Parse(p_networkMask);
            byte[] arrSubnetMask = networkAddress.GetAddressBytes();
            byte[] arrNetworkAddress = new byte[4];

            for (int i = 0; i < 4; i++)
            {
                arrNetworkAddress[i] = System.Convert.ToByte(arrIPAddress[i] & arrSubnetMask[i]);
            }

            System.Net.IPAddress objNetWorkAddress = new System.Net.IPAddress(arrNetworkAddress);

            int intCidrCount = 0;
            string[] arrSubnetBits = p_networkMask.Split('.');

            byte[] arrCidrList = { 128, 64, 32, 16, 8, 4, 2, 1 };

            byte[] arrCidrValues = {System.Convert.ToByte(arrSubnetBits[0]),
                    System.Convert.ToByte(arrSubnetBits[1]), 
                    System.Convert.ToByte(arrSubnetBits[2]), 
                    System.Convert.ToByte(arrSubnetBits[3])};

            for (int i = 0; i < 4; i++)
            {
                if (arrCidrValues[i] == 255)
                {
                    intCidrCount += 8;
                }
                else if (arrCidrValues[i] == 0)
                {
                    break;
                }
                else
                {
                    int intCidrValue = arrCidrValues[i];

                    foreach (byte arrCidrByte in arrCidrList)
                    {
                        if ((intCidrValue - arrCidrByte) >= 0)
                        {
                            intCidrValue -= arrCidrByte;
                            intCidrCount++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

            }

            return objNetWorkAddress + "/" + intCidrCount.ToString();
        }

    }
}
