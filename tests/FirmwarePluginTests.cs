/*
 * Drives the firmware updater control by calling its methods and handlers directly. It runs
 * against local servers: a PacketServer that every test instance starts, and a StandInPrinter that
 * individual tests start. Each instance owns its updater, its server and its temporary package
 * path, and Dispose releases all three after the test. Tests that change static state put it back
 * in their finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ac.aControl.Plugins.FirmwareUpdate.Classes;
using ac.aControl.Plugins.FirmwareUpdate.Properties;
using ac.aControl.Plugins.FirmwareUpdate.UI;
using Ionic.Zip;
using Quavedex.APCAPI;
using Quavedex.APCAPI.DemoServer;
using PrinterStandIn;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The firmware-update plug-in (016): its updater splits a firmware package, uploads NGT firmware and reads an MLi printer's network settings.</summary>
    public class FirmwarePluginTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; tests read the chosen one back from Port when
        /// they build a connection string.
        /// </summary>
        private readonly PacketServer _server = new PacketServer("127.0.0.1", 0);
        private readonly UserControl1 _updater = new UserControl1 { IsExe = true };
        private readonly string _zip = Path.Combine(Path.GetTempPath(), "FirmwarePluginTests" + Guid.NewGuid().ToString("N") + ".zip");

        public FirmwarePluginTests()
        {
            _server.StartListening();
        }

        public void Dispose()
        {
            _updater.Dispose();
            _server.Close();
            // File.Delete does not throw for a missing path, so tests that never write the package
            // still dispose without error.
            File.Delete(_zip);
        }

        [Fact]
        public void AFirmwarePackageIsSplitIntoItsParts()
        {
            using (var zip = new ZipFile())
            {
                zip.AddEntry("VERSION.txt", Encoding.ASCII.GetBytes("4.12"));
                zip.AddEntry("FS_image.bin", new byte[] { 1, 2, 3 });
                zip.AddEntry("font_eu.fnt", new byte[] { 7, 7 });
                zip.AddEntry("font2_asia.fnt", new byte[] { 9 });
                zip.AddEntry("readme.txt", "not a part");
                zip.Save(_zip);
            }
            APCAPI.FirmwareBytes fw = _updater.FillFirmwareBytes(_zip);
            Assert.Equal("4.12", Encoding.ASCII.GetString(fw.VERSION));
            Assert.Equal(new byte[] { 1, 2, 3 }, fw.FS);
            Assert.Equal(new byte[] { 7, 7 }, fw.FONT);
            Assert.Equal(new byte[] { 9 }, fw.FONT2);
            Assert.Empty(fw.MR);
            // The total counts each part's bytes: 3 for FS, 2 for FONT, 1 for FONT2 and 4 for the
            // VERSION text "4.12". readme.txt lands in no part and MR stays empty, so neither adds
            // anything.
            Assert.Equal(3 + 2 + 1 + 4, fw.TotalBytes);
        }

        [Fact]
        public void APackageWithPicFirmwareIsNotTakenForFsAndMrOnly()
        {
            // The .fwa package is not the path Dispose deletes, so this test removes it in its own
            // finally block.
            string fwa = Path.ChangeExtension(_zip, ".fwa");
            try
            {
                using (var zip = new ZipFile())
                {
                    zip.AddEntry("PIC_main.hex", new byte[] { 1 });
                    zip.AddEntry("FS_image.bin", new byte[] { 2 });
                    zip.AddEntry("RE_image.bin", new byte[] { 3 });
                    zip.Save(fwa);
                }
                _updater.txtFirmwareFile.Text = fwa;
                // CheckAll reads the package named in the file box, so the path is set first; with
                // a PIC part present, FSMR_only must answer false.
                _updater.CheckAll();
                Assert.False(_updater.FSMR_only());
            }
            finally
            {
                File.Delete(fwa);
            }
        }

        [Fact]
        public void NgtFirmwareIsUploadedToThePrinter()
        {
            var printer = new StandInPrinter();
            printer.Start(0);
            try
            {
                File.WriteAllBytes(_zip, new byte[] { 1, 2, 3, 200 });
                Assert.True(_updater._api.Open("tcpip://127.0.0.1:" + printer.Port));
                Assert.True(_updater.UpdateNGTFirmware(_updater._api, _zip));
                var name = Path.GetFileName(_zip);
                // Polls up to 50 times at 100 ms, five seconds in all, until the printer lists a
                // file under the package's name, so the comparison waits for the upload to arrive.
                for (var i = 0; i < 50 && !printer.Files.ContainsKey(name); i++)
                    Thread.Sleep(100);
                Assert.Equal(new byte[] { 1, 2, 3, 200 }, printer.Files[name]);
            }
            finally
            {
                _updater._api.CloseDevice(true);
                printer.Stop();
            }
        }

        [Fact]
        public void AFoundXluPrinterIsSetToSerial()
        {
            var printer = new StandInPrinter();
            printer.Start(0);
            // A failed connection is reported in a message box; it is closed so the test goes on.
            var closer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            // Each tick closes every open form whose type name contains MessageBox; ToList copies
            // the forms first, because closing one changes OpenForms while it is being enumerated.
            closer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>()
                .Where(f => f.GetType().Name.Contains("MessageBox")).ToList().ForEach(f => f.Close());
            try
            {
                // The search lists each printer found as its address and its name.
                _updater.rbXLU.Checked = true;
                _updater.lstPrinterIps.Items.Add(new System.Collections.Generic.KeyValuePair<string, string>("127.0.0.1:" + printer.Port, "XLU"));
                _updater.lstPrinterIps.SelectedIndex = 0;
                _updater.btnSetPrinterToSerial_Click(_updater.btnSetPrinterToSerial, EventArgs.Empty);
                // The printer records received blocks by name; the first field of the PC block
                // must be "0".
                Assert.Equal("0", printer.Blocks["PC"][0]);
            }
            finally
            {
                closer.Dispose();
                printer.Stop();
            }
        }

        [Fact]
        public void MliNetworkSettingsAreReadFromThePrinter()
        {
            var connection = "tcpip://127.0.0.1:" + _server.Port;
            var api = new APCAPI(false);
            Assert.True(api.Open(connection, "", "user", "pass"));
            api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.CONFIG_TCP_IP_ADDRESS, new byte[] { 10, 1, 2, 3 });
            api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.CONFIG_TCP_IP_SUBNET_MASK, new byte[] { 255, 255, 255, 0 });
            api.Methods.CONFIG_SET(APCAPI.CONFIGKEY.CONFIG_TCP_IP_DHCP, Encoding.ASCII.GetBytes("off"));
            // The values are written through a separate API session that is closed before the
            // updater reads, so getIP_MLi must fetch them over its own connection string.
            api.CloseDevice(true);

            _updater.rbMLi.Checked = true;
            _updater.txtConnectionString.Text = connection;
            _updater.getIP_MLi();
            Assert.Equal("10.1.2.3", _updater.txtIP.Text);
            Assert.Equal("255.255.255.0", _updater.txtSubnetMask.Text);
            Assert.False(_updater.ckDHCP.Checked);
        }

        [Fact]
        public void APlugInSwitchedOffInItsSettingsAddsNoTab()
        {
            // Program.Mdi is cleared before a main window is fetched. In finally, the window it
            // then holds is disposed and cleared, and PluginActive is set back to true, so later
            // tests find neither a leftover window nor a disabled plug-in.
            ac.aControl.Program.Mdi = null;
            var host = new ac.aControl.ApplicationForm(true) { MdiParent = ac.aControl.frmMDI.DefInstance() };
            Settings.Default.PluginActive = false;
            try
            {
                new PlugIn().Host = host;
                Assert.False(host.tabControlMain.TabPages.ContainsKey("tab" + PlugIn.PluginName));
            }
            finally
            {
                Settings.Default.PluginActive = true;
                ac.aControl.Program.Mdi.Dispose();
                ac.aControl.Program.Mdi = null;
            }
        }
    }
}
