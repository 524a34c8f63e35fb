using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGForms;
using PrinterStandIn;
using Xunit;

namespace aControl.Tests
{
    /// <summary>aControl_Driver_Cmd (017) against the printer stand-in, found through the configured printer list.</summary>
    public class DriverCmdTests : IDisposable
    {
        private const char Esc = (char)27, Vt = (char)11;
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly string _file = Path.Combine(Path.GetTempPath(), "DriverCmdTests" + Guid.NewGuid().ToString("N") + ".ngt");

        public DriverCmdTests()
        {
            _printer.Start(0);
            var printer = new Printer("NG printer") { PrinterSeries = Printer.TYPE_NG_Series, PInterfaceType = "Netzwerk", PInterface = "127.0.0.1:" + _printer.Port };
            FormControllerManager.DefInstance.ControllerList = new List<FormController> { new FormController(printer) };
        }

        public void Dispose()
        {
            _printer.Stop();
            File.Delete(_file);
            FormControllerManager.DefInstance = null;
        }

        private string Run(params string[] args)
        {
            // The stand-in's configured address and the default user (passwords are on by default), unless args name others.
            args = args.Concat(new[] { "-ip=127.0.0.1:" + _printer.Port, "-username=admin", "-password=admin" }).ToArray();
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                aControl_Driver_Cmd.Program.Main(args);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void CommandsChangeAndReadASettingSendAndListAFormatAndPrint()
        {
            // -set echoes the printer's raw replies before its verdict.
            Assert.EndsWith("OK", Run("-set=PrintDelay,25").Trim());
            Assert.Equal("25", _printer.Settings["PrintDelay"]);
            Assert.Equal("25", Run("-get=PrintDelay"));

            var body = Esc + "FLABEL1    " + Esc + "VILot" + Vt + "A1" + Vt + "Lot" + Vt + "0 00000099" + Vt + Vt + Esc + "S100" + Esc + "Q00000";
            File.WriteAllBytes(_file, Encoding.GetEncoding(1252).GetBytes("~1" + body.Length.ToString("000000") + body));
            Run("-send=" + _file);
            Assert.Contains("LABEL1", Run("-directory"));

            Run("-esc=ZP");
            Assert.Equal(1, _printer.PrintCount);
        }

        [Fact]
        public void FirmwareIsTheOneTheNgAndThe53PrinterReport()
        {
            // The tool connects without the program's Initialize: the drivers read ZRS (NG) or ZV (53) when asked.
            // A first run in the process may log a line before the value.
            Assert.EndsWith("5.12", Run("-get=Firmware"));
            Assert.Equal("5.12", Run("-get=FirmwareVersion"));
            var printer = new Printer("53") { PrinterSeries = Printer.TYPE_53_Series, PInterfaceType = "Netzwerk", PInterface = "127.0.0.1:" + _printer.Port };
            FormControllerManager.DefInstance.ControllerList = new List<FormController> { new FormController(printer) };
            Assert.Equal("1.0", Run("-get=Firmware"));
            Assert.Equal("1.0", Run("-get=FirmwareVersion"));
        }

        [Fact]
        public void AWrongPasswordOrAnUnknownUserIsRefused()
        {
            // Checked against the program's users (admin/admin by default); the printer's setting is left alone.
            Assert.EndsWith("password authentification failed", Run("-password=wrong", "-set=PrintDelay,30").Trim());
            Assert.EndsWith("password authentification failed", Run("-username=nobody", "-set=PrintDelay,30").Trim());
            Assert.Equal("0", _printer.Settings["PrintDelay"]);
        }

        [Fact]
        public void SerialsetSendsTheValuesAndNotThePropertyList()
        {
            // Like -variable*, it goes through the web-service layer and prints that layer's verdict.
            string output = Run("-serialset=Lot;A1;A2").Trim();
            Assert.DoesNotContain("PrintDelay", output);
            Assert.EndsWith("False", output);
        }

        [Fact]
        public void AnUnknownPrinterAddressHasNoDriver()
        {
            Assert.Equal("no driver", Run("-ip=127.0.0.2").Trim());
        }
    }
}
