using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGForms;
using ac.Controls;
using ac.NGLibrary;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;
using static aControl.Tests.MainProgramTests;

namespace aControl.Tests
{
    /// <summary>Printer groups, the transparent proxy and the tile views of the started program.</summary>
    public class PrinterGroupsTests : IDisposable
    {
        private readonly StandInPrinter _first = new StandInPrinter(), _second = new StandInPrinter(), _proxied = new StandInPrinter();
        /// <summary>
        /// A folder name that is new for each test instance keeps runs from sharing files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "PrinterGroupsTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The proxy port is picked before the XML is written, because C's Interface and its
        /// ProxyPort both contain it.
        /// </summary>
        private readonly int _proxyPort = FreePort();

        public PrinterGroupsTests()
        {
            _first.Start(0);
            _second.Start(0);
            _proxied.Start(0);
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            // Two printers that connect at the start, and one reached through its proxy port (Interface IP:MAPPORT:PORT).
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config>"
                + Entry("A", "127.0.0.1:" + _first.Port, "<AutoConnect>True</AutoConnect>")
                + Entry("B", "127.0.0.1:" + _second.Port, "<AutoConnect>True</AutoConnect>")
                + Entry("C", "127.0.0.1:" + _proxied.Port + ":" + _proxyPort, "<ProxyPort>" + _proxyPort + "</ProxyPort>") + "</config>");
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language><ViewHorizontal>True</ViewHorizontal></config>");
            // The job-file folders of the group and of its printers.
            foreach (var folder in new[] { "Line", "A", "B" }) Directory.CreateDirectory(Path.Combine(_dir, "FileParser", folder));
            // Both data paths point at the temporary folder, so the group table and the
            // configuration live there too.
            Filesystem.DataPathCommon = _dir;
            Filesystem.DataPathLocal = _dir;

            // The group of A and B, stored as PrinterGroup stores it.
            PrinterGroup.InitializePrinterGroups();
            // The private GetPrinterGroup builds the group's struct for the name "Line", and the
            // group is stored under that struct's ID.
            var group = (PrinterGroup.strucPrinterGroup)typeof(PrinterGroup).GetMethod("GetPrinterGroup", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "Line" });
            PrinterGroup.PG.PrinterGroups.Add(group.ID, group);
            // Each "name:port" pair becomes a Printer whose name, series and interface match its
            // Printers.xml entry, and that Printer's ID keys the member's group.
            foreach (var printer in new[] { "A:" + _first.Port, "B:" + _second.Port })
                PrinterGroup.PG.PrinterPrinterGroups.Add(new Printer { PrinterName = printer.Split(':')[0], PrinterSeries = "NG", PInterface = "127.0.0.1:" + printer.Split(':')[1] }.ID, group);
            // The private SavePrinterGroupTables stores the tables before the program starts.
            typeof(PrinterGroup).GetMethod("SavePrinterGroupTables", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>
        /// Whatever `more` holds, such as AutoConnect or ProxyPort, goes inside the Printer element
        /// after Interface.
        /// </summary>
        private static string Entry(string name, string address, string more) =>
            "<Printer><Name>" + name + "</Name><Series>NG</Series><InterfaceType>Netzwerk</InterfaceType><Interface>" + address + "</Interface>" + more + "</Printer>";

        public void Dispose()
        {
            _first.Stop();
            _second.Stop();
            _proxied.Stop();
            // An IOException while deleting is swallowed, so a folder still in use does not fail
            // the test.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        [Fact]
        public void GroupTileStopsItsPrintersProxyReachesThePrinterAndViewsResizeTheTiles()
        {
            // The web service stays off for this run and is switched back on in finally.
            Program.WebService = false;
            // The proxy of an earlier program in this process was started and shut down: this start starts its own.
            typeof(ProxyServer).GetField("_isStarted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            // TcpRedirect and its nested Client each keep a static Shutdown flag, which is cleared
            // here the same way.
            var redirect = typeof(ProxyServer).Assembly.GetType("ac.aControl.Classes.PrinterObject.TcpRedirect");
            redirect.GetField("Shutdown").SetValue(null, false);
            redirect.GetNestedType("Client").GetField("Shutdown").SetValue(null, false);
            var run = StartProgram(new[] { "/quiet", "/width=900", "/height=700" });
            try
            {
                // Four tiles are A, B, C and the group Line.
                Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Count) == 4, 60));
                var controllers = OnUi(() => FormControllerManager.DefInstance.ControllerList.ToList());
                var group = controllers.Single(c => c.Printer.IsPrinterGroup);
                Assert.Equal("Line", group.Printer.PrinterName);
                Assert.Equal(new[] { "A", "B" }, group.Printer.Group.Select(c => c.Printer.PrinterName).OrderBy(n => n));
                // Both members must be connected before the job and the stop below can reach them.
                Assert.True(WaitFor(() => group.Printer.Group.All(c => c.Driver != null && c.Driver.IsConnected), 60));

                // A job file in the group's folder goes on to its printers' folders.
                File.WriteAllText(Path.Combine(_dir, "FileParser", "Line", "job.txt"), "job");
                // The job counts as passed on once it has left the group's folder.
                Assert.True(WaitFor(() => !File.Exists(Path.Combine(_dir, "FileParser", "Line", "job.txt")), 20));

                // Stopping the group stops each of its printers.
                foreach (var member in group.Printer.Group) member.Driver.PrintMode = PrinterDriver.PrinterMode.ReadyToPrint;
                Assert.Equal(2, _first.Mode + _second.Mode);
                PrinterGroup.Stop(group);
                Assert.Equal(0, _first.Mode + _second.Mode);

                // A client on the proxy port reaches the printer behind it.
                using (var client = new TcpClient("127.0.0.1", _proxyPort))
                {
                    var request = Encoding.ASCII.GetBytes("\x1bZRS\x0b");
                    client.GetStream().Write(request, 0, request.Length);
                    client.ReceiveTimeout = 10000;
                    var reply = new byte[256];
                    Assert.Contains("NGT", Encoding.ASCII.GetString(reply, 0, client.GetStream().Read(reply, 0, reply.Length)));
                    // The remote client holds that printer only: a printer without a proxy connects as before.
                    Assert.Equal("127.0.0.1", ProxyServer.IsRemoteConnected("127.0.0.1", _proxied.Port));
                    Assert.Equal("", ProxyServer.IsRemoteConnected("127.0.0.1", _first.Port));
                }

                // Untereinander stacks the tiles at the panel's width; Nebeneinander puts them side by side again.
                OnUi(() => { ApplicationForm.DefInstance.untereinanderToolStripMenuItem.PerformClick(); return true; });
                // Tiles that are stacked share a single Left value.
                Assert.True(WaitFor(() => OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Select(b => b.Left).Distinct().Count()) == 1, 10));
                OnUi(() => { ApplicationForm.DefInstance.nebeneinanderToolStripMenuItem.PerformClick(); return true; });
                // Side by side, the four tiles share at least one Top. The view setting then reads
                // false, even though Config.xml started it as True.
                Assert.True(WaitFor(() => OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Select(b => b.Top).Distinct().Count()) < 4, 10));
                Assert.False(OnUi(() => ac.aControl.Classes.Config.AppConfig.GetInstance.ViewHorizontal));
            }
            finally
            {
                Program.WebService = true;
                // The main window is closed on its own thread, and any exception from a window
                // that is already gone is ignored.
                if (run.IsAlive && Program.Mdi != null) try { Program.Mdi.Invoke(new Action(() => Program.Mdi.Close())); } catch (Exception) { }
                // Join waits at most 30 seconds for the program thread to end.
                run.Join(30000);
            }
        }
    }
}
