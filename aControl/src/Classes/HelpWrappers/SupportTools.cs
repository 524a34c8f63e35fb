/*
 * Gathers small helpers for the printer panel. They open the compiled help at a keyword, start the
 * bundled remote-support program and read the ARP table to map IP addresses to MAC addresses. They
 * also drive an XPort module's setup menu over a raw TCP connection to port 9999 and check LDAP
 * credentials. The classes share no state apart from the lazily created HelpManager instance, and
 * most process and network calls catch their exceptions and return a fallback such as false, an
 * empty list, the IP itself or "".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices.Protocols;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.NGResources;

namespace ac.aControl.Classes.HelpWrappers
{
    /// <summary>Opens the program's help (help&lt;LANGUAGE&gt;.chm in the program folder) at a topic.</summary>
    public class HelpManager
    {
        private static HelpManager _instance;

        public static HelpManager getInstance()
        {
            return _instance ?? (_instance = new HelpManager());
        }

        public string HelpFile
        {
            get
            {
                // With a UI culture of "de", for example, this looks for helpDE.chm in the program
                // folder. When that file is missing, the default name from the resources is used
                // without checking that it exists.
                var file = Application.StartupPath + Program.PathSep + "help" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper() + ".chm";
                return File.Exists(file) ? file : Application.StartupPath + Program.PathSep + NGResource.frmMDI_DefInstance__CHMhelpDefaultName;
            }
        }

        public void showHelp(string topic)
        {
            try
            {
                Help.ShowHelp(Program.Mdi, HelpFile, HelpNavigator.KeywordIndex, topic);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, topic, "HelpManager");
            }
        }
    }

    /// <summary>The remote-support program (TeamViewer QuickSupport) shipped in the program folder.</summary>
    public static class Teamviewer
    {
        private static readonly string[] ProcessNames = { "TeamViewer", "TeamViewerQS", "TeamViewer_Service" };

        public static bool IsStarted()
        {
            try
            {
                // Returns true when a process with any of the three names runs, and false when
                // listing the processes fails.
                return ProcessNames.Any(n => Process.GetProcessesByName(n).Length > 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Starts the support program from the folder unless it runs already.</summary>
        public static void BringToFront(string folder)
        {
            if (IsStarted()) return;
            // Starts the first match for TeamViewer*.exe that GetFiles returns. A missing folder
            // or no match only shows a warning with the folder path.
            var exe = Directory.Exists(folder) ? Directory.GetFiles(folder, "TeamViewer*.exe").FirstOrDefault() : null;
            if (exe == null)
            {
                MessageBoxes.WarningMessage.ShowMessage("TeamViewer: " + folder);
                return;
            }
            try
            {
                Process.Start(exe);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, exe, "Teamviewer");
            }
        }
    }

    /// <summary>The machine's ARP table: which MAC address answers under which IP address.</summary>
    public static class FindPrinters
    {
        public class MacIpPair
        {
            public string MacAddress;
            public string IpAddress;
        }

        /// <summary>Reads /proc/net/arp on Linux, "arp -a" elsewhere; MACs as AA-BB-CC-DD-EE-FF.</summary>
        public static List<MacIpPair> GetAllMacAddressesAndIppairs()
        {
            var pairs = new List<MacIpPair>();
            try
            {
                string text;
                if (Program.LinuxOS)
                    text = File.Exists("/proc/net/arp") ? File.ReadAllText("/proc/net/arp") : "";
                else
                {
                    // The output is read to the end before WaitForExit, so a full output pipe
                    // cannot keep arp from exiting; the wait is capped at five seconds.
                    using (var arp = Process.Start(new ProcessStartInfo("arp", "-a") { RedirectStandardOutput = true, UseShellExecute = false, CreateNoWindow = true }))
                    {
                        text = arp.StandardOutput.ReadToEnd();
                        arp.WaitForExit(5000);
                    }
                }
                foreach (Match m in Regex.Matches(text, @"(\d{1,3}(?:\.\d{1,3}){3})\s+(?:\S+\s+\S+\s+)?([0-9a-fA-F]{2}(?:[-:][0-9a-fA-F]{2}){5})"))
                    pairs.Add(new MacIpPair { IpAddress = m.Groups[1].Value, MacAddress = m.Groups[2].Value.Replace(':', '-').ToUpper() });
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "GetAllMacAddressesAndIppairs", "FindPrinters");
            }
            return pairs;
        }

        public static string GetMacID(string ip, List<MacIpPair> pairs)
        {
            return pairs.Where(p => p.IpAddress == ip).Select(p => p.MacAddress).FirstOrDefault() ?? "";
        }

        public static string GetHostname(string ip)
        {
            try
            {
                return Dns.GetHostEntry(ip).HostName;
            }
            catch (Exception)
            {
                // When the lookup fails, the IP string itself is returned as the name.
                return ip;
            }
        }
    }

    /// <summary>
    /// Sets the address of a printer's XPort network module through its set-up menu (telnet on
    /// port 9999): password, server configuration (menu 0), then save and exit (menu 9).
    /// </summary>
    public static class XPortUtils
    {
        public const int SetupPort = 9999;

        /// <summary>Sends one line to the setup menu and reads what it answers.</summary>
        private static void Send(NetworkStream stream, string line)
        {
            var b = Encoding.ASCII.GetBytes(line + "\r");
            stream.Write(b, 0, b.Length);
            // After each line the method waits 300 ms, then reads and discards whatever the module
            // has sent, so the next answer follows the module's output. The reply is never
            // checked, and a read timeout only ends the draining.
            Thread.Sleep(300);
            var buffer = new byte[4096];
            try { while (stream.DataAvailable) stream.Read(buffer, 0, buffer.Length); }
            catch (IOException) { }
        }

        /// <summary>Restarts the XPort: opens its setup menu and leaves it with "save and exit".</summary>
        public static bool Reboot(string ip, string password)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    // A connection not made within three seconds returns false before anything is
                    // sent. The using block closes the connection after the final "9".
                    if (!client.ConnectAsync(ip, SetupPort).Wait(3000)) return false;
                    var stream = client.GetStream();
                    stream.ReadTimeout = 3000;
                    Send(stream, "");
                    if (!string.IsNullOrEmpty(password)) Send(stream, password);
                    Send(stream, "9");
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "XPortUtils.Reboot");
                return false;
            }
        }

        public static bool ChangeIpConfigByTelnet(IPAddress oldIp, string password, string setupPassword, IPAddress newIp,
            IPAddress gateway, IPAddress subnetMask, bool dhcp, string dhcpName)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    if (!client.ConnectAsync(oldIp, SetupPort).Wait(3000)) return false;
                    var stream = client.GetStream();
                    stream.ReadTimeout = 3000;
                    Action<string> send = s => Send(stream, s);
                    send("");
                    if (!string.IsNullOrEmpty(setupPassword)) send(setupPassword);
                    send("0");
                    var ip = dhcp ? IPAddress.Any : newIp;
                    foreach (var octet in ip.GetAddressBytes()) send(octet.ToString());
                    if (!dhcp && gateway != null && !gateway.Equals(IPAddress.Any))
                    {
                        send("Y");
                        foreach (var octet in gateway.GetAddressBytes()) send(octet.ToString());
                    }
                    else send("N");
                    send(subnetMask == null ? "8" : (32 - MaskBits(subnetMask)).ToString());
                    // The DHCP name is sent only in DHCP mode; with a static address this step
                    // gets an empty line.
                    send(dhcp ? dhcpName ?? "" : "");
                    send("9");
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, oldIp + " -> " + newIp, "XPortUtils");
                return false;
            }
        }

        private static int MaskBits(IPAddress mask)
        {
            return mask.GetAddressBytes().Sum(b => Convert.ToString(b, 2).Count(c => c == '1'));
        }
    }

    /// <summary>Checks LDAP credentials by a bind at the configured LDAP server.</summary>
    public class LdapServer
    {
        /// <summary>The name of a domain controller of this computer's domain, or "".</summary>
        public string GetServer()
        {
            try
            {
                // When the computer is in no domain or no controller is found, the call throws and
                // the method returns "".
                return System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain().FindDomainController().Name;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public bool Bind(string user, string password)
        {
            try
            {
                using (var connection = new LdapConnection(AppConfig.GetInstance.LdapServer))
                {
                    connection.AuthType = AuthType.Basic;
                    // Binds with basic authentication against the configured server and domain.
                    // Any failure, wrong credentials included, is logged with the user name and
                    // returns false.
                    connection.Bind(new NetworkCredential(user, password, AppConfig.GetInstance.LdapDomain));
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, user, "LdapServer");
                return false;
            }
        }
    }
}
