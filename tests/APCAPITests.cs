/*
 * Runs the protocol API and the APC printer driver against an in-process PacketServer listening on
 * loopback. xUnit builds a new instance for each test, so every test gets its own server and API
 * from the field initializers and constructor, and Dispose closes both. Tests connect through
 * Open, then send commands through _api.Commands, which returns raw responses, or _api.Methods,
 * which returns decoded results. They check the replies and also the files the server keeps in the
 * application-data APCAPI folder, deleting those files in finally blocks so a failing assertion
 * leaves none behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ac.NGLibrary;
using ac.NGLibrary.APModels;
using Quavedex.APCAPI;
using Quavedex.APCAPI.DemoServer;
using Quavedex.APCAPI.Messages;
using Xunit;

namespace aControl.Tests
{
    /// <summary>
    /// The MLi protocol API against the project's own printer simulator (DemoServer) on loopback.
    /// </summary>
    public class APCAPITests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system pick a free port, so no fixed port has to be free;
        /// tests read the chosen port from Port after listening has started.
        /// </summary>
        private readonly PacketServer _server = new PacketServer("127.0.0.1", 0);
        private readonly APCAPI _api = new APCAPI(false);

        public APCAPITests()
        {
            // Listening starts here so each test can connect at once.
            _server.StartListening();
        }

        private void Open()
        {
            Assert.True(_api.Open("tcpip://127.0.0.1:" + _server.Port, "", "user", "pass"));
        }

        private static string NewLabel(out string stored)
        {
            // A random six-digit number, for example t482913.mli, keeps the names used by
            // different tests apart.
            var name = "t" + new Random().Next(100000, 999999) + ".mli";
            // This is where the server is expected to keep the file: ApplicationData\APCAPI\name.
            // Tests read this path back and delete it afterwards.
            stored = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "APCAPI", name);
            return name;
        }

        public void Dispose()
        {
            // Runs after every test, including DriverStoresLoadsAndPrintsALabel, which never opens
            // _api.
            _api.CloseDevice(true);
            _server.Close();
        }

        [Fact]
        public void EchoAndConfigurationKeys()
        {
            Open();
            // The payload contains a zero byte, so the round trip also shows that a 0 inside the
            // data comes back intact.
            Assert.Equal(new byte[] { 1, 2, 0, 3 }, _api.Methods.ECHO(new byte[] { 1, 2, 0, 3 }));
            // CONFIG_SET answers with two zero bytes, and the CONFIG_GET that follows reads 0x41
            // back, which shows the value reached the server.
            Assert.Equal(new byte[] { 0, 0 }, _api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.TPH_CONTRAST, new byte[] { 0x41 }));
            Assert.Equal(new byte[] { 0x41 }, _api.Methods.CONFIG_GET(APCAPI.CONFIGKEY.TPH_CONTRAST));
            Assert.Equal("uint8[100]", _api.Methods.CONFIG_VALUETYPE(APCAPI.CONFIGKEY.TPH_CONTRAST).TYPE);

            // A key the printer does not list is refused before sending; a variable it does not
            // know comes back as the protocol's error code.
            Assert.Throws<APCException>(() => _api.Commands.CONFIG_GET("NO_SUCH_KEY"));
            // The error comes back as response data holding the ushort code in BitConverter byte
            // order, not as an exception.
            Assert.Equal(BitConverter.GetBytes((ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID),
                _api.Commands.VARIABLE_GET("NO_SUCH_VARIABLE").GetData());
            // A variable set as the API sends it (type byte, name, value) is found by its name.
            Assert.Equal(0, ((ResponseMessage)_api.Commands.VARIABLE_SET(1, "APCAPITestsLot", "L7")).ErrorID);
            Assert.Equal("L7", _api.Commands.VARIABLE_GET("APCAPITestsLot").PlainText);
        }

        [Fact]
        public void PutListLoadAndPrintALabel()
        {
            Open();
            string stored;
            var name = NewLabel(out stored);
            // The content is 2 × DefaultPacketSize + 100 bytes, so it needs three packets. The
            // pattern repeats every 251 bytes, so a chunk written at a wrong offset would only
            // match by chance if the shift were a multiple of 251.
            var content = Enumerable.Range(0, APCAPI.DefaultPacketSize * 2 + 100).Select(i => (byte)(i % 251)).ToArray();
            var notifications = new List<APCAPI.NOTIFICATIONID>();
            // The handler only records ids. NOTIFY_PRINTED is checked right after PRINT_TRIGGER
            // returns, so the notification must arrive before that call returns.
            _api.OnNotification += (sender, id, data, previous) => notifications.Add(id);
            try
            {
                _api.Commands.FILE_STORAGE_PUT(name, content);
                Assert.Equal(content, File.ReadAllBytes(stored));
                // The listing is filtered by the extension mli and the folder LABELS, and the name
                // has to appear in its text.
                Assert.Contains(name, _api.Commands.FILE_STORAGE_LIST("mli", "LABELS", "f").PlainText);

                // Five prints are requested here, and GET_PRINT_INFO later reads that 5 back.
                var load = (ResponseMessage)_api.Commands.LABEL_LOAD(new APCAPI.LABELINFO { LABEL_NAME = name, PRINTS_TO_PERFORM = 5 });
                Assert.Equal(0, load.ErrorID);
                var print = (ResponseMessage)_api.Commands.PRINT_TRIGGER();
                Assert.Equal(0, print.ErrorID);
                Assert.Contains(APCAPI.NOTIFICATIONID.NOTIFY_PRINTED, notifications);
                var info = _api.Commands.GET_PRINT_INFO().GetData();
                // Print info layout: a ushort at byte 0 that reads 1 after one trigger, a ushort
                // at byte 2 with the requested 5, then the label name in ASCII followed by one
                // NUL.
                Assert.Equal(1, BitConverter.ToUInt16(info, 0));
                Assert.Equal(5, BitConverter.ToUInt16(info, 2));
                Assert.Equal(name + "\0", Encoding.ASCII.GetString(info, 4, info.Length - 4));

                // A name the server does not hold is answered with FORMAT_NOT_FOUND in ErrorID
                // rather than an exception.
                var missing = (ResponseMessage)_api.Commands.LABEL_LOAD(new APCAPI.LABELINFO { LABEL_NAME = "missing.mli" });
                Assert.Equal((ushort)APCAPI.ERRORS.FORMAT_NOT_FOUND, missing.ErrorID);
            }
            finally
            {
                File.Delete(stored);
            }
        }

        [Fact]
        public void AFileLargerThanOnePacketIsDownloadedWhole()
        {
            Open();
            string stored;
            var name = NewLabel(out stored);
            var content = Enumerable.Range(0, APCAPI.DefaultPacketSize * 2 + 100).Select(i => (byte)(i % 251)).ToArray();
            try
            {
                _api.Commands.FILE_STORAGE_PUT(name, content);
                // One response per packet: "\0\0", the big-endian total and offset, then the bytes. The same
                // command under the same sequence number takes the responses one after another.
                var downloaded = new byte[content.Length];
                // The loop counts bytes rather than calls. A file of 2P + 100 bytes, where P is
                // DefaultPacketSize, arrives as chunks of P, P and 100.
                for (var received = 0; received < content.Length;)
                {
                    var data = _api.Commands.FILE_STORAGE_GET(name, 4949).GetData();
                    // Bytes 6 to 9 hold the offset, after the two zero bytes and the four-byte
                    // total. Reversing them lets BitConverter read the big-endian value on a
                    // little-endian machine.
                    var offset = BitConverter.ToUInt32(data.Skip(6).Take(4).Reverse().ToArray(), 0);
                    // The payload starts at byte 10 (2 + 4 + 4 header bytes) and is placed at its
                    // own offset, so the result does not depend on the order the chunks arrive in.
                    Array.Copy(data, 10, downloaded, offset, data.Length - 10);
                    received += data.Length - 10;
                }
                Assert.Equal(content, downloaded);
            }
            finally
            {
                File.Delete(stored);
            }
        }

        [Fact]
        public void FreeingTheStorageDeletesEveryFileAndAnswersWhenItIsEmpty()
        {
            Open();
            // CreateDirectory also returns an existing folder, so the files can be placed there
            // before the server is asked to free it.
            var folder = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "APCAPI")).FullName;
            // Three files such as free0a1b2c3d4.mli are written straight into the storage folder,
            // bypassing FILE_STORAGE_PUT.
            var stored = Enumerable.Range(0, 3).Select(i => Path.Combine(folder, "free" + i + Guid.NewGuid().ToString("N").Substring(0, 8) + ".mli")).ToList();
            stored.ForEach(f => File.WriteAllText(f, "label"));
            try
            {
                Assert.True(_api.Methods.FILE_STORAGE_FREE());
                Assert.All(stored, f => Assert.False(File.Exists(f)));
                // A second free with the pattern "*" on the now empty storage still answers
                // ErrorID 0.
                Assert.Equal(0, ((ResponseMessage)_api.Commands.FILE_STORAGE_FREE("*", 0, 4000)).ErrorID);
            }
            finally
            {
                // File.Delete does nothing for a missing file, so the files the free already
                // removed cause no error here.
                stored.ForEach(File.Delete);
            }
        }

        [Fact]
        public void DriverStoresLoadsAndPrintsALabel()
        {
            string stored;
            var name = NewLabel(out stored);
            // The driver sends from a file on disk, so the label is written to the temp folder
            // under the name the server will store it as.
            var source = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(source, "label");
            var driver = new APCPrinterDriver();
            try
            {
                Assert.True(driver.CreateConnection("Netzwerk", "127.0.0.1:" + _server.Port));
                // Initialize returns an empty string on success.
                Assert.Equal("", driver.Initialize(System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal(new byte[] { 0x42 }, driver.SetConfiguration("TPH_CONTRAST", new byte[] { 0x42 }));
                // SendDocument returns 1 for the one document sent, and the stored name then
                // appears in Formats.
                Assert.Equal(1, driver.SendDocument(source));
                Assert.Contains(name, driver.Formats);
                // GetSlot finds the slot that holds the name and SetSlot selects it, after which
                // FormatName reports that label.
                driver.SetSlot(driver.GetSlot(name));
                Assert.Equal(name, driver.FormatName);
                // TriggerPrint returns an empty string when the print went through, and Stop then
                // leaves the printer Idle.
                Assert.Equal("", driver.TriggerPrint());
                driver.Stop();
                Assert.Equal(APCAPI.PrinterState.Idle, driver.PrinterState);
            }
            finally
            {
                // The driver has its own connection and is closed here, while _api is closed in
                // Dispose.
                driver.DestroyConnection();
                File.Delete(source);
                File.Delete(stored);
            }
        }
    }
}
