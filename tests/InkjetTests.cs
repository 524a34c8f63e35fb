/*
 * Runs the inkjet printer stack against a ModbusPrinterServer: the raw Modbus/TCP client, the
 * shared-memory log, the IJP class and IJPrinterDriver. xUnit builds a new InkjetTests for each
 * test, so every test gets its own server, started in the constructor and stopped in Dispose. The
 * IJP and driver tests write messages through one call and read them back through a fresh one, so
 * they pass only if the server keeps what was written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ac.NGLibrary;
using ac.NGLibrary.IJ;
using FENNERIX.IJP.RX;
using FENNERIX.ModbusTcp;
using ModbusPrinter;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The inkjet printer (011) over Modbus/TCP (014, logging through 013), against the ModbusPrinter stand-in.</summary>
    public class InkjetTests : IDisposable
    {
        /// <summary>
        /// Built with port 0; the tests never use a fixed port but read printer.Port once Start has
        /// run.
        /// </summary>
        readonly ModbusPrinterServer printer = new ModbusPrinterServer(0);

        public InkjetTests() => printer.Start();

        public void Dispose() => printer.Stop();

        [Fact]
        public void ModbusClientWritesReadsAndGetsTheExceptionCode()
        {
            var client = new MBTCPLibClass();
            // Every MBTCP call returns 0 on success; failures are compared against a Result value
            // cast to int.
            Assert.Equal(0, client.MBTCPConnect("127.0.0.1", (ushort)printer.Port));
            client.MBTCPSetting(1, 2000);
            byte[] response = new byte[0];
            // Two holding registers take four bytes, and the read below expects the same four
            // bytes back from address 9368, so this write must come first.
            Assert.Equal(0, client.MBTCPWrite(1, DataType.MBTCP_HOLD_REGISTER, 9368, 2, new byte[] { 0x07, 0xEA, 0x00, 0x0C }, ref response));
            byte[] read = new byte[0];
            Assert.Equal(0, client.MBTCPRead(1, DataType.MBTCP_HOLD_REGISTER, 9368, 2, ref read));
            Assert.Equal(new byte[] { 0x07, 0xEA, 0x00, 0x0C }, read);
            // Input register 60000 lies outside the printer's map: exception 2 (illegal data address).
            Assert.Equal((int)Result.Receive_ExceptionCode, client.MBTCPRead(1, DataType.MBTCP_INPUT_REGISTER, 60000, 1, ref read));
            // On an exception reply the out buffer holds only the exception code byte.
            Assert.Equal(new byte[] { 2 }, read);
            Assert.Equal(0, client.MBTCPDisconnect());
            // Once MBTCPDisconnect has run, a read returns Disconnect_Error.
            Assert.Equal((int)Result.Disconnect_Error, client.MBTCPRead(1, DataType.MBTCP_HOLD_REGISTER, 9368, 2, ref read));
        }

        [Fact]
        public void SharedMemoryLogKeepsLinesInConsecutiveSlots()
        {
            // A fresh id marks this run's lines, so only the lines this test writes are matched
            // among the slots.
            string run = Guid.NewGuid().ToString("N");
            using (var log = new SharedMemoryLogger.SharedMemoryLogger("InkjetTestsLog"))
            {
                log.Write("first " + run);
                log.Write("second " + run);
            }
            // Read yields fixed-size slots padded with NUL characters; trimming them lets EndsWith
            // match the text.
            string[] lines = SharedMemoryLogger.SharedMemoryLogger.Read("InkjetTestsLog").Select(l => l.TrimEnd('\0')).ToArray();
            // The log has 200 slots, and each line carries a prefix ending in '|' before its text.
            Assert.Equal(200, lines.Length);
            int first = Array.FindIndex(lines, l => l.EndsWith("|first " + run));
            // The modulo wraps the index: if the first line sits in slot 199, the second is
            // expected in slot 0.
            Assert.EndsWith("|second " + run, lines[(first + 1) % 200]);
        }

        [Fact]
        public void PrinterConnectsReadsStatusAndSetsAMessage()
        {
            // PortNumber is set in the initializer, before Connect, to reach the server's port.
            using (var ijp = new IJP("127.0.0.1", 2000, 1) { PortNumber = (ushort)printer.Port })
            {
                ijp.Connect();
                IIJPStatus status = ijp.GetStatus();
                Assert.Equal(IJPCommunicationConnectionStatus.Online, status.CommunicationConnection);
                Assert.Equal(IJPReceivableStatus.Enabled, status.ReceiveEnableDisable);

                IIJPMessage message = ijp.GetMessage();
                // The message read from the printer is given a column, so that Items[0] exists to
                // take the text.
                message.AddColumn();
                message.Items[0].Text = "LOT 42";
                ijp.SetMessage(message);
                // Read back through a new GetMessage, so the check sees what the printer stored.
                IIJPMessage back = ijp.GetMessage();
                Assert.Equal(new[] { "LOT 42" }, back.Items.Select(i => i.Text).ToArray());
            }
        }

        [Fact]
        public void ADateWithALiteralSuffixIsReadBackWhole()
        {
            using (var ijp = new IJP("127.0.0.1", 2000, 1) { PortNumber = (ushort)printer.Port })
            {
                ijp.Connect();
                IIJPMessage message = ijp.GetMessage();
                message.AddColumn();
                // Braces hold the date fields; the characters after each field are literals that
                // must come back in the same text.
                message.Items[0].Text = "{YY年MM月DD日}";
                ijp.SetMessage(message);
                Assert.Equal("{YY年MM月DD日}", ijp.GetMessage().Items[0].Text);
            }
        }

        [Fact]
        public void DriverConnectsStartsStopsAndCallsMessages()
        {
            using (var ijp = new IJP("127.0.0.1", 2000, 1) { PortNumber = (ushort)printer.Port })
            {
                ijp.Connect();
                // The two messages saved here give the driver a format list to read, and the using
                // block ends before the driver connects.
                ijp.SaveMessage(1, 5, "FIRST");
                ijp.SaveMessage(1, 7, "SECOND");
            }
            var driver = new IJPrinterDriver();
            // The interface type and an address of the form host:port.
            Assert.True(driver.CreateConnection("Netzwerk", "127.0.0.1:" + printer.Port));
            // Right after connecting, the driver reports Stop mode; StartPrintingJob and
            // Stop(false) then turn IsPrintable on and off.
            Assert.Equal(PrinterDriver.PrinterMode.Stop, driver.PrintMode);
            driver.StartPrintingJob();
            Assert.True(driver.IsPrintable());
            Assert.Equal("Printable", driver.PrintingStatus);
            driver.Stop(false);
            Assert.False(driver.IsPrintable());

            // Formats lists both saved names, FIRST before SECOND, while FormatName is expected to
            // be SECOND.
            Assert.Equal(new List<string> { "FIRST", "SECOND" }, driver.Formats);
            Assert.Equal("SECOND", driver.FormatName);
            driver.SetSlot("000");
            // SLotAndFormat joins the slot text set just above with a format name: "000" +
            // "FIRST".
            Assert.Equal("000FIRST", driver.SLotAndFormat);
            driver.DestroyConnection();
            Assert.False(driver.IsConnected);
        }
    }
}
