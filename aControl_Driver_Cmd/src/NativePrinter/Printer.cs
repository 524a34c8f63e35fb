// The broker client of aControl_Driver_Cmd (-brokerport): each Connect() is one visit at the local broker on
// IP:Port. The broker sends one command line (the program's own switches, e.g. "-get=Speed -fullresponse"); it runs
// against the printer that the program's own switches chose (NGPrinter), and its console output goes back to the
// broker, which then closes. No broker listening: Connect() throws, and Main ends with the message.
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using ac.aControl.Classes.HelpWrappers;
using aControl_Driver_Cmd;

namespace NativePrinter
{
    public class Printer
    {
        public enum ConnectionState
        {
            Disconnected,
            Connected
        }

        public short Port { get; set; }
        public string IP { get; set; }
        public Program.NGPrinter NGPrinter { get; set; }

        public ConnectionState Connect()
        {
            using (var client = new TcpClient())
            {
                client.Connect(IP, Port);
                NetworkStream stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.GetEncoding(1252));
                var writer = new StreamWriter(stream, Encoding.GetEncoding(1252)) { AutoFlush = true };
                string line = reader.ReadLine();
                if (string.IsNullOrWhiteSpace(line))
                    return ConnectionState.Disconnected;

                // The job starts from the switches the program was started with; the broker's line adds to them.
                var job = new Program.NGPrinter();
                var arg = new Arguments(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                foreach (PropertyInfo p in typeof(Program.NGPrinter).GetProperties())
                {
                    if (p.PropertyType != typeof(string) || !p.CanRead || !p.CanWrite || p.Name == "brokerport") continue;
                    p.SetValue(job, arg[p.Name] ?? p.GetValue(NGPrinter));
                }

                TextWriter console = Console.Out;
                Console.SetOut(writer);
                try
                {
                    job.Parse();
                }
                finally
                {
                    Console.SetOut(console);
                }
                return ConnectionState.Connected;
            }
        }
    }
}
