/*
 * Checks one IPv4 address for a printer on a worker thread. It resolves the host's MAC address
 * with an ARP request, compares the first three bytes of the formatted MAC with a fixed prefix,
 * and confirms the match with cPing. Found is raised only when all three steps succeed. Finished
 * is raised once per run whatever the outcome, including after a logged exception. Both events
 * fire on the worker thread, so handlers must do their own synchronisation.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using ac.aControl;
using ac.aControl.Classes;
using ac.aControl.Classes.HelpWrappers;

namespace PrinterNetworkSearch
{
  
    #region Delegates

    internal delegate void FoundEventHandlerIPSearch(object sender, PrinterSearchEventArgs e);
    internal delegate void FinishedEventHandlerIPSearch(object sender, EventArgs e);


    #endregion  
    public class IPSearch
    {
        #region DLL imports 

        [System.Runtime.InteropServices.DllImport("Ws2_32.dll")]
        static extern int inet_addr(string ip);

        [System.Runtime.InteropServices.DllImport("Iphlpapi.dll")]
        static extern int SendARP(Int32 dest, Int32 host, ref Int64 mac, ref Int32 len);

	    
	    #endregion 

        #region Eventhandling

        internal event FoundEventHandlerIPSearch Found;
        internal event FinishedEventHandlerIPSearch Finished;

        #endregion

        // Private Var's 
        private readonly string _myIP = "";// Ip address of this computer

        public string IpAddress = "";// Ip address we searching for machines

        public IPSearch(string ipAddress, string myIP)
        {
            _myIP = myIP;
            IpAddress = ipAddress;
        }

        /// <summary>
        /// Each call starts a new thread that copies the caller's culture settings. Subscribe to
        /// Found and Finished before calling, or early events are raised with no handler.
        /// </summary>
        public void Start()
        {
            //
            // Starts the searching Thread for this ip address
            //
            Thread newThread = new Thread(StartThread)
            {
                Name = "IPSearch",
                CurrentCulture = CultureInfo.CurrentCulture,
                CurrentUICulture = CultureInfo.CurrentUICulture
            };
            newThread.Start();
        }

        public void StartThread()
        {
            // Only one Finished is raised on each path: the matching branch raises it and returns,
            // and every other path, including the catch, falls through to the call at the end.
            try
            {
                // Test for new machines
                long mac = GetRemoteMac(_myIP, IpAddress);

                // Found a new machine
                if (mac > 0)  {
                   
                    // String Prefix brand mac-address
                    string macString = FormatMac(mac, ":".ToCharArray()[0]);

                    // Add the new machine
                    if (macString.ToUpper().Substring(0, 8) == "00:06:B3")
                        if( new cPing().Ping(IpAddress, 100) ) 
                        {
                            onFound(new PrinterSearchEventArgs(IpAddress, true));
                            onFinished(new EventArgs());
                            return;
                        }
                }
            }
           catch (Exception e)
            {
                Logger.Log(e, "", this);
            }
            onFinished(new EventArgs());
        }

        // Static methode for getting mac ip 
        public static long GetRemoteMac(string localIP, string remoteIP)
        {
            // inet_addr turns the dotted string into the 32-bit address that SendARP takes, and
            // length tells SendARP the buffer holds six bytes, the size of a MAC. macinfo starts
            // at 0, so if nothing is written the caller sees 0 and treats it as no device. An
            // exception is logged and also returns 0.
            try
            {
                // Converting ipStrings
                int dest = inet_addr(remoteIP);
                inet_addr(localIP);

                // Blank mac
                long macinfo = 0;
                // Length 
                int length = 6;
                SendARP(dest, 0, ref macinfo, ref length);

                return macinfo;
            }
            catch( Exception e )
            {
                Logger.Log(e, "", "cNetwork");
                return 0;
            }
        }

        // static methode for formating mac address
        public static string FormatMac(long mac, char separator)
        {
            // Zero or negative values give a fixed all-zero string that uses '-' whatever
            // separator was passed.
            if (mac <= 0) return "00-00-00-00-00-00";

            // Padding to 12 digits keeps leading zero bytes, so 0xAA becomes "0000000000aa" and
            // still yields six groups, "aa:00:00:00:00:00".
            char[] macchars =
                Convert.ToString(mac, 16).PadLeft(12, '0').ToCharArray();

            StringBuilder sb = new StringBuilder(17);

            if (macchars.Length < 12) return "00-00-00-00-00-00";


            // Hex pairs are taken from the end, so the lowest byte of the value comes first:
            // 0xFFEEDDCCBBAA gives "ffeeddccbbaa" and then "aa:bb:cc:dd:ee:ff". The digits are
            // lowercase, which is why StartThread upper-cases the string before comparing.
            sb.Append(macchars[10]);
            sb.Append(macchars[11]);
            sb.Append(separator);
            sb.Append(macchars[8]);
            sb.Append(macchars[9]);
            sb.Append(separator);
            sb.Append(macchars[6]);
            sb.Append(macchars[7]);
            sb.Append(separator);
            sb.Append(macchars[4]);
            sb.Append(macchars[5]);
            sb.Append(separator);
            sb.Append(macchars[2]);
            sb.Append(macchars[3]);
            sb.Append(separator);
            sb.Append(macchars[0]);
            sb.Append(macchars[1]);
            return sb.ToString();

        }

        protected virtual void onFound(PrinterSearchEventArgs e)
        {
            if (Found != null)
                Found(this, e);
        }

        protected virtual void onFinished(EventArgs e)
        {
            if (Finished != null)
                Finished(this, e);
        }
    }
}
