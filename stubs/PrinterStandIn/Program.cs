// Stand-in printer: `mono PrinterStandIn.exe PORT` serves the NG and the 53-series protocols on 127.0.0.1:PORT
// until the process ends (or a line is read from the console).
using System;
using System.Threading;

namespace PrinterStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: PrinterStandIn.exe PORT");
                return 1;
            }
            var printer = new StandInPrinter();
            printer.Start(port);
            Console.WriteLine("Printer stand-in listening on 127.0.0.1:" + printer.Port);
            if (Console.IsInputRedirected)
                Thread.Sleep(Timeout.Infinite);
            Console.ReadLine();
            printer.Stop();
            return 0;
        }
    }
}
