/*
 * Asks an SNTP server for the time over UDP and can set the computer's clock to it. Connect sends
 * a 48-byte request and reads the transmit timestamp from the reply. It converts that timestamp to
 * local time in ServerTime and hands it to Program.SetTime when asked. CheckTimeServer runs the
 * same query without touching the clock. Any failure, including the three-second receive timeout,
 * is logged and gives false.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace ac.aControl.Classes.HelpWrappers
{
    /// <summary>
    /// Asks a time server for the time (SNTP, UDP port 123) and can set the computer's clock to it.
    /// </summary>
    public class SNTPClient
    {
        private const int Port = 123;
        private readonly string _server;

        public SNTPClient(string server)
        {
            _server = server ?? "";
        }

        /// <summary>The server's time after a successful Connect.</summary>
        public DateTime ServerTime { get; private set; }

        /// <summary>True when the server answers with a time.</summary>
        public static bool CheckTimeServer(string server)
        {
            return new SNTPClient(server).Connect(false);
        }

        public bool Connect(bool updateSystemTime)
        {
            try
            {
                var request = new byte[48];
                request[0] = 0x1B; // version 3, client mode
                using (var udp = new UdpClient())
                {
                    udp.Client.ReceiveTimeout = 3000;
                    udp.Connect(_server, Port);
                    udp.Send(request, request.Length);
                    var remote = new IPEndPoint(IPAddress.Any, 0);
                    var answer = udp.Receive(ref remote);
                    // A shorter reply cannot hold the timestamp bytes read below.
                    if (answer.Length < 48) return false;
                    // Bytes 40–43 are whole seconds since 1900, big-endian; bytes 44–47 are the
                    // fraction in units of 2^-32 seconds.
                    ulong seconds = (ulong)answer[40] << 24 | (ulong)answer[41] << 16 | (ulong)answer[42] << 8 | answer[43];
                    ulong fraction = (ulong)answer[44] << 24 | (ulong)answer[45] << 16 | (ulong)answer[46] << 8 | answer[47];
                    // For example, a fraction of 0x80000000 gives 2147483648*1000/4294967296 = 500
                    // ms.
                    var milliseconds = seconds * 1000 + fraction * 1000 / 0x100000000UL;
                    ServerTime = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(milliseconds).ToLocalTime();
                }
                if (updateSystemTime) Program.SetTime(ServerTime);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, _server, "SNTPClient");
                return false;
            }
        }
    }
}
