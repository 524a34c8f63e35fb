/*
 * Tests the NG, Nw and APC printer drivers, and the XMLParser job files that drive them, against a
 * StandInPrinter started on a free loopback port. Each test instance gets a new printer and its
 * own temp folder from the constructor, and Dispose stops the printer and deletes the folder
 * recursively. Tests connect through Connect, write formats and job files into the folder with
 * WriteFile, and act through the driver. They then check the state the printer recorded (Settings,
 * Blocks, Formats, FormatVariables, LoadedFormat, PrintCount, Files) as well as the driver's own
 * replies. The APC test uses a PacketServer of its own instead of the printer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using ac.NGLibrary.Components;
using ac.NGLibrary.NGModels;
using ac.NGLibrary.NWModels;
using PrinterStandIn;
using Quavedex.APCAPI.DemoServer;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The printer drivers against the printer stand-in, connected as FormController connects them.</summary>
    public class DriverTests : IDisposable
    {
        /// <summary>
        /// Esc opens each command of a format, and Vt separates the fields inside a variable
        /// definition.
        /// </summary>
        private const char Esc = (char)27, Vt = (char)11;
        private readonly StandInPrinter _printer = new StandInPrinter();
        /// <summary>
        /// A GUID suffix gives each test instance its own folder, so tests don't share files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "DriverTests" + Guid.NewGuid().ToString("N"));

        public DriverTests()
        {
            // Start(0) binds a free port, and Port then supplies it for the connection string.
            _printer.Start(0);
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            _printer.Stop();
            // The recursive delete also removes subfolders such as formats.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Connects the same way as in the application. Only a non-null result from Initialize is
        /// required, because drivers return different texts. The driver is returned so a caller can
        /// write var driver = Connect(new ...).
        /// </summary>
        private T Connect<T>(T driver) where T : PrinterDriver
        {
            Assert.True(driver.CreateConnection("Netzwerk", "127.0.0.1:" + _printer.Port));
            Assert.NotNull(driver.Initialize(CultureInfo.InvariantCulture));
            return driver;
        }

        private string WriteFile(string name, string content)
        {
            var path = Path.Combine(_dir, name);
            File.WriteAllBytes(path, Encoding.GetEncoding(1252).GetBytes(content));
            return path;
        }

        /// <summary>Sends the printer a format of that name with one variable, Lot, set to A1.</summary>
        private void SendLabel(PrinterDriver driver, string name)
        {
            // The name is padded to 10 characters after F, so LABEL2 becomes "LABEL2    ". The
            // format gives Lot the default value A1.
            var body = Esc + "F" + name.PadRight(10) + Esc + "VILot" + Vt + "A1" + Vt + "Lot" + Vt + "0 00000099" + Vt + Vt + Esc + "Q00000";
            // The file is "~1", then the body length as six digits, then the body; a 57-character
            // body would start with "~1000057". SendDocument returns 1 when the file was sent.
            Assert.Equal(1, driver.SendDocument(WriteFile(name.ToLowerInvariant() + ".ngt", "~1" + body.Length.ToString("000000") + body)));
        }

        [Fact]
        public void NgDriverChangesSettingsLoadsFormatsSetsVariablesAndPrints()
        {
            var driver = Connect(new NGPrinterDriver());
            try
            {
                // The printer starts with PrintDelay 0. The setter writes through to the printer,
                // which is checked both through the driver and in the printer's Settings.
                Assert.Equal("0", driver.PrintDelay);
                driver.PrintDelay = "25";
                Assert.Equal("25", driver.PrintDelay);
                Assert.Equal("25", _printer.Settings["PrintDelay"]);

                // A format as the format editor builds it: name, one variable, trailer.
                var body = Esc + "FLABEL1    " + Esc + "VILot" + Vt + "A1" + Vt + "Lot" + Vt + "0 00000099" + Vt + Vt +
                           Esc + "S100" + Esc + "Q00000";
                Assert.Equal(1, driver.SendDocument(WriteFile("label1.ngt", "~1" + body.Length.ToString("000000") + body)));
                Assert.Contains("LABEL1", driver.Formats);

                // GetSlot finds the slot holding LABEL1 and SetSlot selects it. SLotAndFormat then
                // combines the slot digits 000 with the name.
                driver.SetSlot(driver.GetSlot("LABEL1"));
                Assert.Equal("LABEL1", driver.FormatName);
                Assert.Equal("000LABEL1", driver.SLotAndFormat);

                // The full name carries the VI prefix, while Variables lists the bare name Lot. An
                // unknown name returns false instead of throwing.
                Assert.True(driver.SetVariableContent("VILot", "B2"));
                Assert.Equal("B2", driver.Variables.Single(v => v.Name == "Lot").Value);
                Assert.False(driver.SetVariableContent("VINone", "x"));

                // TriggerPrint returns the printer's reply text, which ends in ZOK, and the
                // printer counts exactly one print.
                Assert.EndsWith("ZOK", driver.TriggerPrint());
                Assert.Equal(1, _printer.PrintCount);

                // Upload sends the file byte for byte, ZIP header bytes and 0xFF included, and the
                // printer keeps it under the given name.
                Assert.True(driver.Upload("info.zip", WriteFile("info.zip", "PK\u0003\u0004 data \u00ff")));
                Assert.Equal(File.ReadAllBytes(Path.Combine(_dir, "info.zip")), _printer.Files["info.zip"]);

                // Deleting the selected format empties Formats and resets FormatName to NoFormat.
                driver.DeleteFormat("LABEL1");
                Assert.Empty(driver.Formats);
                Assert.Equal(PrinterDriver.NoFormat, driver.FormatName);
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void XmlJobFileLoadsAFormatAndSetsItsVariable()
        {
            var driver = Connect(new NGPrinterDriver());
            try
            {
                SendLabel(driver, "LABEL2");
                // A job for every printer (the empty id): load LABEL2, set its variable Lot.
                var job = WriteFile("job.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty + "\" name=\"\">" +
                    "<CMD action=\"LoadFormat\" name=\"LABEL2\"/>" +
                    "<CMD action=\"SetVariable\" name=\"Lot\" value=\"X9\" global=\"false\"/></Printer></aControl>");

                // The parser reads the job file for this driver, and Apply runs its commands on
                // the driver. The using disposes the parser before the printer's state is checked.
                using (var parser = new XMLParser(job, driver))
                    Assert.True(parser.Apply(driver));

                // Checked on the printer itself: LoadFormat selected LABEL2, and SetVariable
                // stored X9 for Lot in that format's variables.
                Assert.Equal("LABEL2", _printer.LoadedFormat);
                Assert.Equal("X9", _printer.FormatVariables["LABEL2"]["Lot"]);
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void XmlJobFileSetsTheVariableOfTheConfigurationItsCommandNames()
        {
            var driver = Connect(new NGPrinterDriver());
            try
            {
                SendLabel(driver, "LABEL3");
                // LoadFormat names a configuration that gives the variable Lot its value.
                var config = Guid.NewGuid().ToString();
                // The Configuration section sits outside Printer and is linked by the GUID in
                // LoadFormat's configuration attribute. Its Variables give Lot the value C3 when
                // the format is loaded.
                var job = WriteFile("config.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty + "\" name=\"\">" +
                    "<CMD action=\"LoadFormat\" name=\"LABEL3\" configuration=\"" + config + "\"/></Printer>" +
                    "<Configuration><CMD action=\"Configuration\" id=\"" + config + "\">" +
                    "<Variables><Variable name=\"Lot\" value=\"C3\"/></Variables></CMD></Configuration></aControl>");

                using (var parser = new XMLParser(job, driver))
                    Assert.True(parser.Apply(driver));

                Assert.Equal("LABEL3", _printer.LoadedFormat);
                Assert.Equal("C3", _printer.FormatVariables["LABEL3"]["Lot"]);
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void XmlJobFileWithACounterValueThatIsNoNumberFails()
        {
            var driver = Connect(new NGPrinterDriver());
            try
            {
                // The counter value 1O ends in the letter O rather than a zero.
                SendLabel(driver, "LABEL4");
                // The counter's value is mistyped: the job cannot be applied, its variable is not set.
                var job = WriteFile("counter.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty + "\" name=\"\">" +
                    "<CMD action=\"LoadFormat\" name=\"LABEL4\"/>" +
                    "<CMD action=\"SetCounter\" name=\"Cnt\" value=\"1O\"/>" +
                    "<CMD action=\"SetVariable\" name=\"Lot\" value=\"X9\" global=\"false\"/></Printer></aControl>");

                // Apply reports false, and Lot keeps the A1 that SendLabel's format defines, so
                // the SetVariable after the counter did not take effect.
                using (var parser = new XMLParser(job, driver))
                    Assert.False(parser.Apply(driver));

                Assert.Equal("A1", _printer.FormatVariables["LABEL4"]["Lot"]);
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void ExportOfTwoPrintersToAFormatFolderIsNamedAfterTheFormat()
        {
            // These are two separate connections to one printer. The format is sent once through
            // first, and second can still select LABEL5 because both connections see the printer's
            // storage.
            var first = Connect(new NGPrinterDriver());
            var second = Connect(new NGPrinterDriver());
            try
            {
                SendLabel(first, "LABEL5");
                first.SetSlot(first.GetSlot("LABEL5"));
                second.SetSlot(second.GetSlot("LABEL5"));
                // Datei > Formate exportieren into the format folder, both printers holding the same format.
                var folder = Directory.CreateDirectory(Path.Combine(_dir, "formats")).FullName + Path.DirectorySeparatorChar;
                // With both drivers on the same format, the export leaves exactly one file in the
                // folder, LABEL5.xml, named after the format; no FileParser.xml remains there.
                Assert.True(XMLParser.SaveParserXml(new List<PrinterDriver> { first, second }, folder + "FileParser.xml", "export", true, false, folder));
                Assert.Equal(new[] { "LABEL5.xml" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            }
            finally
            {
                first.DestroyConnection();
                second.DestroyConnection();
            }
        }

        [Fact]
        public void XmlJobFilesForTwoFormatsOfA53PrinterAreBothApplied()
        {
            var driver = Connect(new NwPrinterDriver());
            try
            {
                // Two formats in turn on one connection: the second job has to switch the printer
                // away from the first.
                foreach (var name in new[] { "P53A", "P53B" })
                {
                    // The format is put straight into the printer's list rather than sent through
                    // the driver. It is 1000 and a field line A,1,NAME,Hello, each line ending in
                    // \r.
                    _printer.Formats.Add(new KeyValuePair<string, string>(name, "1000\rA,1,NAME,Hello\r"));
                    var job = WriteFile(name + ".xml",
                        "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty + "\" name=\"\">" +
                        "<CMD action=\"LoadFormat\" name=\"" + name + "\"/></Printer></aControl>");
                    using (var parser = new XMLParser(job, driver))
                        Assert.True(parser.Apply(driver));
                    Assert.Equal(name, _printer.LoadedFormat);
                }
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void XmlJobFileWithABase64FormatIsAppliedOnAnApcPrinter()
        {
            // This test runs against a PacketServer of its own and skips Connect, so Initialize is
            // never called; the StandInPrinter started by the constructor goes unused.
            var server = new PacketServer("127.0.0.1", 0);
            server.StartListening();
            var driver = new APCPrinterDriver();
            try
            {
                Assert.True(driver.CreateConnection("Netzwerk", "127.0.0.1:" + server.Port));
                // A job for every printer: a label the printer does not hold yet, given as base64.
                var job = WriteFile("apc.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty + "\" name=\"\">" +
                    "<CMD action=\"LoadFormat\" name=\"new.mli\"><Format><Content base64=\"" +
                    Convert.ToBase64String(Encoding.ASCII.GetBytes("label")) + "\"/></Format></CMD></Printer></aControl>");
                // Apply succeeds even though the label is not on the printer yet, because its
                // content is given inline as base64 of the ASCII text label.
                using (var parser = new XMLParser(job, driver))
                    Assert.True(parser.Apply(driver));
            }
            finally
            {
                // The driver is closed before the server it talks to.
                driver.DestroyConnection();
                server.Close();
            }
        }

        [Fact]
        public void NwDriverChangesSettingsLoadsFormatsSetsVariablesAndPrints()
        {
            var driver = Connect(new NwPrinterDriver());
            try
            {
                // This driver reports the XL series for the printer.
                Assert.Equal(PrinterDriver.PrinterSeries.XL, driver.Series);
                // PrintDelay is field 1 of the PT block: read, changed, written back, read again.
                Assert.Equal("10", driver.PrintDelay);
                driver.PrintDelay = "7";
                Assert.Equal("7", driver.PrintDelay);
                // After the write, the whole PT block reads 7, 0, 18, 0, 0, 0.
                Assert.Equal(new[] { "7", "0", "18", "0", "0", "0" }, _printer.Blocks["PT"]);

                // The .imp file holds the format in angle brackets: FI, the name TEST, then the
                // lines, each ending in \r.
                Assert.Equal(1, driver.SendDocument(WriteFile("test.imp", "<FI,TEST,1000\rA,1,NAME,Hello\r>")));
                Assert.Equal(new[] { "TEST" }, driver.Formats);

                driver.SetSlot(driver.GetSlot("TEST"));
                Assert.Equal("TEST", driver.FormatName);
                // The A line's field NAME appears as the variable VINAME, with the value Hello.
                Assert.Equal("Hello", driver.Variables.Single(v => v.FullName == "VINAME").Value);

                Assert.True(driver.SetVariableContent("VINAME", "World"));
                Assert.Equal("World", driver.Variables.Single(v => v.FullName == "VINAME").Value);

                driver.TriggerPrint();
                // After one print the counter reads as five digits, 00001.
                Assert.Equal("00001", driver.PrintQuantityCounter);
                Assert.Equal(1, _printer.PrintCount);

                // An error the printer reports is read with its text.
                Assert.Equal("00", driver.ErrorStatus);
                // Setting the printer's error to 5 makes ErrorStatus read 05, zero-padded to two
                // digits. PendingErrorDescriptions gives the code in brackets followed by its
                // text.
                _printer.Error = "5";
                Assert.Equal("05", driver.ErrorStatus);
                Assert.Equal("[05] Error 8", driver.PendingErrorDescriptions()[0]);
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void NwDriverSetsTheValueAndStartOfAFormatCounter()
        {
            var driver = Connect(new NwPrinterDriver());
            try
            {
                Assert.Equal(1, driver.SendDocument(WriteFile("count.imp", "<FI,COUNT,1000\rC,1,1,1,1,1,4\r>")));
                // Counter 0 of COUNT addresses the format's line C,1,...: start changes from 1 to
                // 5 and value from 1 to 42, while step, duration and the 4 digits stay. Stop does
                // not appear in the line.
                driver.SetCounterInformation(new CounterProxyObject { Start = "5", Value = "42", Step = "1", Duration = "1", Stop = "9999" }, 0, "COUNT");
                // The counter line reads C, index, start, value, step, duration, digits.
                Assert.Contains("C,1,5,42,1,1,4\r", _printer.Formats.Single(f => f.Key == "COUNT").Value);
            }
            finally
            {
                driver.DestroyConnection();
            }
        }

        [Fact]
        public void ConnectionToAClosedPortFailsWithAMessage()
        {
            // The port is read before Stop, so the connection targets a port that was just in use
            // and now refuses.
            var port = _printer.Port;
            _printer.Stop();
            var driver = new NGPrinterDriver();
            Assert.False(driver.CreateConnection("Netzwerk", "127.0.0.1:" + port));
            Assert.False(driver.IsConnected);
            Assert.NotEqual("", driver.ErrorMessage);
            // On a failed connection SendSequence returns an empty string instead of throwing.
            Assert.Equal("", driver.SendSequence(Esc + "ZRS"));
        }
    }
}
