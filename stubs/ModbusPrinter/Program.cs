// Stand-in for the FENNERIX inkjet printer: `mono ModbusPrinter.exe PORT` serves Modbus/TCP on 127.0.0.1:PORT
// until the process ends (or a line is read from the console).
using System;
using System.Threading;

namespace ModbusPrinter
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: ModbusPrinter.exe PORT");
                return 1;
            }
            using (var printer = new ModbusPrinterServer(port))
            {
                printer.Start();
                Console.WriteLine("Modbus printer stand-in on 127.0.0.1:" + printer.Port);
                if (Console.In.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
