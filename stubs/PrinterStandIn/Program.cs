// Stand-in printer: `mono PrinterStandIn.exe PORT` serves the NG and the 53-series protocols on 127.0.0.1:PORT
// until the process ends (or a line is read from the console); `mono PrinterStandIn.exe mli PORT` runs 003's
// MLi printer simulator (DemoServer.PacketServer) there instead.
using System;
using System.Threading;
using Quavedex.APCAPI.DemoServer;

namespace PrinterStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            bool mli = args.Length == 2 && args[0] == "mli";
            if (args.Length < 1 || !int.TryParse(args[args.Length - 1], out port) || args.Length > 1 && !mli)
            {
                Console.Error.WriteLine("usage: PrinterStandIn.exe [mli] PORT");
                return 1;
            }
            if (mli)
            {
                var server = new PacketServer("127.0.0.1", port);
                server.StartListening();
                Console.WriteLine("MLi printer (DemoServer) listening on 127.0.0.1:" + server.Port);
                Wait();
                server.Close();
                return 0;
            }
            var printer = new StandInPrinter();
            printer.Start(port);
            Console.WriteLine("Printer stand-in listening on 127.0.0.1:" + printer.Port);
            Wait();
            printer.Stop();
            return 0;
        }

        private static void Wait()
        {
            if (Console.IsInputRedirected)
                Thread.Sleep(Timeout.Infinite);
            Console.ReadLine();
        }
    }
}
