using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.Services;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.aControl.NGResources;
using ac.aControl.UserControls;
using ac.NGLibrary;
using ac.Controls;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;
using static aControl.Tests.MainProgramTests;

namespace aControl.Tests
{
    /// <summary>The printer tiles of the started program follow their printers' connects and disconnects.</summary>
    public class TileStateTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "TileStateTests" + Guid.NewGuid().ToString("N"));
        private readonly bool _webService = Program.WebService;
        private Thread _run;

        public TileStateTests() => _printer.Start(0);

        /// <summary>Starts the program with one NG printer on the stand-in (Interface 127.0.0.1:PORT and more, its other settings) and the other printers' entries.</summary>
        private void Start(string more, string settings, string others = "", int tiles = 1)
        {
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Printer><Name>NG</Name>" +
                "<Series>NG</Series><InterfaceType>Netzwerk</InterfaceType><Interface>127.0.0.1:" + _printer.Port + more + "</Interface>" + settings + "</Printer>" + others + "</config>");
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language></config>");
            Filesystem.DataPathCommon = Filesystem.DataPathLocal = _dir;
            Program.WebService = false;
            _run = StartProgram(new[] { "/quiet" });
            Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Count) == tiles, 60));
        }

        public void Dispose()
        {
            CloseProgram(_run);
            _run?.Join(30000);
            Program.WebService = _webService;
            _printer.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private static PrinterInfoButton Tile => OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Single());

        private static PrinterInfoButton TileOf(string name) => OnUi(() => NgStatusTests.Tile(name));

        /// <summary>The entry of a 53-series printer on the stand-in, with its settings.</summary>
        private string Printer53(string settings) => PrinterJobsTests.PrinterXml("53", "53LT/53XL", _printer.Port, settings);

        private static string Status(PrinterInfoButton tile) => OnUi(() => tile.StatusText.Text);

        [Fact]
        public void TileFollowsDisconnectAndConnectOfItsOptionsWindow()
        {
            Start("", "<AutoConnect>True</AutoConnect>");
            var tile = Tile;
            Assert.True(WaitFor(() => Status(tile).StartsWith(NGResource.StrOK), 30), Status(tile));
            // The tile's Options button opens its options window and waits in it, as a click does.
            Program.Mdi.BeginInvoke(new Action(() => tile.cmdOptions_Click(null, EventArgs.Empty)));
            var form = typeof(PrinterInfoButton).GetField("_printerActionForm", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(WaitFor(() => OnUi(() => ((Form)form.GetValue(tile))?.Visible == true), 10));
            var options = OnUi(() => (PrinterAction)form.GetValue(tile));
            OnUi(() => { options.Disconnect(); return true; });
            Assert.True(WaitFor(() => Status(tile) == NGResource.StrNichtVerbunden, 10), Status(tile));
            OnUi(() => { options.cmdConnect_Click(null, EventArgs.Empty); return true; });
            Assert.True(WaitFor(() => Status(tile).StartsWith(NGResource.StrOK), 10), Status(tile));
        }

        [Fact]
        public void ErrorEventWithoutCodeLeavesTheTileStillWhenThePrinterReportsNoError()
        {
            Start("", "<AutoConnect>True</AutoConnect>");
            var tile = Tile;
            Assert.True(WaitFor(() => Status(tile).StartsWith(NGResource.StrOK), 30), Status(tile));
            // The driver's error event with "00"; the printer's error status is "00" as well: there is no error.
            var driver = tile.FormController.Driver;
            driver.RaiseOnRaisedError(driver, "00");
            Assert.False(OnUi(() => tile.IsBlinking));
        }

        [Fact]
        public void MessageOfAConnectedPrinterReachesItsControllerOnce()
        {
            Start("", "<AutoConnect>True</AutoConnect>");
            var tile = Tile;
            Assert.True(WaitFor(() => Status(tile).StartsWith(NGResource.StrOK), 30), Status(tile));
            // Each time the controller takes the driver's message it shows it in a dialog, so after the connect it takes it once.
            var controller = tile.FormController;
            var messages = OnUi(() => (Delegate)typeof(PrinterDriver).GetField("OnRaiseMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controller.Driver));
            Assert.Single(messages.GetInvocationList(), h => h.Target == controller);
        }

        [Fact]
        public void TilesShowOkAgainAfterTheProgramSettingsCloseAndTheirPrintersReconnect()
        {
            Start("", "<AutoConnect>True</AutoConnect><AlwaysConnected>True</AlwaysConnected>");
            var tile = Tile;
            Assert.True(WaitFor(() => Status(tile).StartsWith(NGResource.StrOK), 30), Status(tile));
            // Einstellungen > Programmeinstellungen disconnects the printers; Cancel closes the settings again.
            var settings = OnUi(() =>
            {
                ((ToolStripMenuItem)typeof(ApplicationForm).GetField("programmeinstellungenToolStripMenuItem", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ApplicationForm.DefInstance)).PerformClick();
                return Program.Mdi.MdiChildren.OfType<ProgramSettingsForm>().Single();
            });
            Assert.True(WaitFor(() => Status(tile) == NGResource.StrNichtVerbunden, 10), Status(tile));
            OnUi(() => { typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings.GetType().GetField("cmdCancel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(settings), new object[] { EventArgs.Empty }); return true; });
            tile = Tile;
            var controller = tile.FormController;
            Assert.True(WaitFor(() => OnUi(() => controller.Driver != null && controller.Driver.IsConnected), 30));
            Assert.True(WaitFor(() => Status(tile).StartsWith(NGResource.StrOK), 10), Status(tile));
        }

        /// <summary>Starts the program with the NG and a 53 printer (AlwaysConnected) and their group "Line".</summary>
        private void StartGroup()
        {
            _printer.Formats.Add(new KeyValuePair<string, string>("P53A", ""));
            _printer.Formats.Add(new KeyValuePair<string, string>("P53B", ""));
            // The group of the NG and the 53 printer, stored as PrinterGroup stores it, and the job-file folders.
            foreach (var folder in new[] { "Line", "NG", "53" }) Directory.CreateDirectory(Path.Combine(_dir, "FileParser", folder));
            Filesystem.DataPathCommon = Filesystem.DataPathLocal = _dir;
            PrinterGroup.InitializePrinterGroups();
            var group = (PrinterGroup.strucPrinterGroup)typeof(PrinterGroup).GetMethod("GetPrinterGroup", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "Line" });
            PrinterGroup.PG.PrinterGroups.Add(group.ID, group);
            foreach (var series in new[] { "NG", "53LT/53XL" })
                PrinterGroup.PG.PrinterPrinterGroups.Add(new Printer { PrinterName = series == "NG" ? "NG" : "53", PrinterSeries = series, PInterface = "127.0.0.1:" + _printer.Port }.ID, group);
            typeof(PrinterGroup).GetMethod("SavePrinterGroupTables", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // The reconnect watchdog of an earlier program in this process ran on that program's thread: this start starts its own.
            typeof(ApplicationForm).GetField("_timer", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            const string always = "<AutoConnect>True</AutoConnect><AlwaysConnected>True</AlwaysConnected>";
            Start("", always, Printer53(always), 3);
        }

        [Fact]
        public void TileOfA53PrinterTurnsGreenWithTheFormatsJobFilesLoadAndItsGroupWithAnNgPrinterShowsOk()
        {
            StartGroup();
            var tile = TileOf("53");
            Func<string, bool> green = text => OnUi(() => tile.StatusText.Text == NGResource.StrOK + " - " + text && tile.StatusText.BackColor == System.Drawing.Color.Lime && !tile.IsBlinking);
            Assert.True(WaitFor(() => green(ac.NGLibrary.PrinterDriver.NoFormat), 30), Status(tile));
            Assert.True(WaitFor(() => Status(TileOf("Line")) == NGResource.StrOK + " - " + ac.NGLibrary.PrinterDriver.NoFormat, 10), Status(TileOf("Line")));
            // A job file in the group's folder loads the format on both printers.
            Func<string, string> job = format => "<aControl><Printer id=\"00000000-0000-0000-0000-000000000000\" name=\"\"><CMD action=\"LoadFormat\" name=\"" + format + "\"/></Printer></aControl>";
            File.WriteAllText(Path.Combine(_dir, "FileParser", "Line", "job.xml"), job("P53A"));
            Assert.True(WaitFor(() => green("P53A"), 30), Status(tile));
            Assert.True(WaitFor(() => Status(TileOf("Line")) == NGResource.StrOK + " - P53A" && !OnUi(() => TileOf("Line").IsBlinking), 10), Status(TileOf("Line")));
            // A job file in the 53 printer's own folder loads another format.
            var second = Path.Combine(_dir, "FileParser", "53", "second.xml");
            File.WriteAllText(second, job("P53B"));
            Assert.True(WaitFor(() => green("P53B"), 30), Status(tile));
            // The job ends with its file (a job still running would go on into the next test's program).
            Assert.True(WaitFor(() => !File.Exists(second), 30));
        }

        /// <summary>Starts the group of StartGroup and clicks its tile, which connects its printers, all but the last without a screen,
        /// and shows the group screen (the last printer's); returns the group's printers' controllers, in its order.</summary>
        private List<FormController> OpenGroupScreen()
        {
            StartGroup();
            var c = TileOf("Line").FormController.Printer.Group;
            OnUi(() => { TileOf("Line").ConnectAndShow(); return true; });
            Assert.True(WaitFor(() => OnUi(() => c[1].Form != null && c[1].Form.Visible
                && ApplicationForm.DefInstance.PrinterInfoButtons.All(b => b.Tag as string != "connecting")), 30));
            return c;
        }

        [Fact]
        public void GroupScreenStaysOpenWhenTheConnectOfItsFirstPrinterRunsAfterIt()
        {
            var c = OpenGroupScreen();
            // The first printer's connect of the click, when it runs after the last printer's, leaves the group screen open.
            Assert.True(OnUi(() => c[0].ConnectAndShow(true, true)));
            Assert.True(OnUi(() => c[1].Form.Visible));
        }

        [Fact]
        public void PollOfTheGroupsNgPrinterEndsWhileThe53PrintersDriverIsHeld()
        {
            var c = OpenGroupScreen();
            var ng = c.Single(m => m.Printer.PrinterName == "NG");
            var c53 = c.Single(m => m.Printer.PrinterName == "53");
            // A format loaded on the group's printers puts the 53 printer's screen into production, which switches the modes of all
            // the group's printers: from then on the 53 printer's controller polls the NG printer's driver too.
            OnUi(() => { c53.ApplyMode(PrinterDriver.PrinterMode.Normal, true, true); return true; });
            // While the 53 printer's own poll holds its driver (it sets up its screen there), a poll of the NG printer ends.
            lock (c53.Driver)
                Assert.True(Task.Run(() => ng.Driver.RaiseDoPolling()).Wait(10000));
        }

        [Fact]
        public void GroupClickAfterAGroupJobLeavesTheGroupScreenAndThe53PrintersDriver()
        {
            var c = OpenGroupScreen();
            var ng = c.Single(m => m.Printer.PrinterName == "NG");
            var c53 = c.Single(m => m.Printer.PrinterName == "53");
            // A group job file subscribes the 53 printer's controller to the NG printer's driver (see the test above). The NG
            // printer's part of the next group click (connect only, but for the group's last printer) drops its screen, which is
            // no group screen, and connects it again.
            var d53 = OnUi(() => { c53.ApplyMode(PrinterDriver.PrinterMode.Normal, true, true); return c53.Driver; });
            OnUi(() => typeof(ApplicationForm).GetMethod("DoConnect", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ApplicationForm.DefInstance, new object[] { ng.PrinterInfoButton, ng == c[0], true }));
            Assert.True(OnUi(() => c[1].Form.Visible && c53.Driver == d53 && d53.IsConnected));
        }

        [Fact]
        public void GroupScreenLeftByLogoffNoLongerSwitchesTheGroupsModesAfterTheNextGroupClick()
        {
            var c = OpenGroupScreen();
            var c53 = c.Single(m => m.Printer.PrinterName == "53");
            // Logoff hides the group screen; the next group click drops it and connects the 53 printer with a new one, but the old one
            // stays subscribed to the group's controllers, so each try would add one more switch of all the group's printers' modes to
            // each production event.
            var first = OnUi(() => { c53.Hide(); return c53.Form; });
            Assert.True(OnUi(() => c53.ConnectAndShow(false, true) && c53.Form != first && c53.Form.Visible));
            var onProduction = (Delegate)typeof(FormController).GetField("OnProduction", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c53);
            Assert.True(OnUi(() =>
            {
                c53.Driver.PrintMode = PrinterDriver.PrinterMode.Stopped;
                Assert.Contains(first, onProduction.GetInvocationList().Select(h => h.Target));
                foreach (var handler in onProduction.GetInvocationList().Where(h => h.Target == first)) handler.DynamicInvoke(c53, "P53A");
                return c53.Driver.PrintMode == PrinterDriver.PrinterMode.Stopped;
            }));
        }

        [Fact]
        public void GroupClickAfterLogoffDisposesTheScreensItDrops()
        {
            var c = OpenGroupScreen();
            // The next group click drops the group screen hidden by Logoff and the first printer's never shown screen, which the
            // close loop leaves: left undisposed, each keeps its timer on the UI thread.
            var dropped = OnUi(() => { c[1].Hide(); return new[] { c[0].Form, c[1].Form }; });
            // The group click's part for each connected printer: the first connects only, the last shows the group screen.
            var reshow = typeof(FormController).GetMethod("ReshowScreen", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool), typeof(bool), typeof(bool) }, null);
            Assert.True(OnUi(() => (bool)reshow.Invoke(c[0], new object[] { true, true, true }) && (bool)reshow.Invoke(c[1], new object[] { false, true, true })));
            Assert.True(OnUi(() => c[1].Form.Visible && dropped.All(f => f.IsDisposed)));
        }

        [Fact]
        public void ProductionEventOfAPollLeavesTheScreenOfTheGroupsPrinterWithoutScreen()
        {
            var c = OpenGroupScreen();
            // The group's first printer connects without a screen; that screen, which has no window, takes the group's events too.
            Assert.True(OnUi(() => !c[0].Form.IsHandleCreated && c[0].Form.CurrentScreen.Parent == null));
            // A poll of the printer with the group screen, with a format loaded, raises the production event on the polling thread.
            var production = (Delegate)typeof(FormController).GetField("OnProduction", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c[1]);
            Assert.True(Task.Run(() => production.DynamicInvoke(c[1], "P53A")).Wait(30000));
            Assert.True(OnUi(() => c[0].Form.CurrentScreen.Parent == null));
        }

        [Fact]
        public void StatusScreenOfA53PrinterShowsItsModeAndPrintCountAndRestGivesTheCount()
        {
            _printer.Formats.Add(new KeyValuePair<string, string>("P53A", ""));
            Start("", "", Printer53("<AutoConnect>True</AutoConnect>"), 2);
            var c = OnUi(() => TileOf("53").FormController);
            Assert.True(WaitFor(() => OnUi(() => c.Driver != null && c.Driver.IsConnected), 30));
            OnUi(() => { c.Driver.SetSlot("000"); for (var i = 0; i < 3; i++) c.Driver.TriggerPrint(); return true; });
            // The printer window, opened as a click on the tile opens it, and its Status screen.
            var rows = OnUi(() =>
            {
                TileOf("53").ConnectAndShow();
                var status = (StatusPanel)c.GetPanel(typeof(StatusPanel), c.Driver, c);
                c.SetFormScreen(status);
                return status.GetRowValue(NGResource.StrStatus) + " " + status.GetRowValue(NGResource.StrPrintCount);
            });
            Assert.Equal("ReadyToPrint 3", rows);
            // REST GetPrintCounter, as the broker's service (no client licence needed) calls it.
            Program.Broker = true;
            try { Assert.Equal(3, WsTortalinAcontrol.GetPrintCounter(c.Printer.ID.ToString())); }
            finally { Program.Broker = false; }
        }

        /// <summary>Starts the program with its printer behind a proxy port, and gives the port.</summary>
        private int StartWithProxy()
        {
            // The proxy of an earlier program in this process was started and shut down: this start starts its own.
            typeof(ProxyServer).GetField("_isStarted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            var redirect = typeof(ProxyServer).Assembly.GetType("ac.aControl.Classes.PrinterObject.TcpRedirect");
            redirect.GetField("Shutdown").SetValue(null, false);
            redirect.GetNestedType("Client").GetField("Shutdown").SetValue(null, false);
            var port = FreePort();
            Start(":" + port, "<ProxyPort>" + port + "</ProxyPort>");
            return port;
        }

        [Fact]
        public void ProxyPortServesThreeClientsInTurnAndTheProgramKeepsRunning()
        {
            var port = StartWithProxy();
            for (var i = 0; i < 3; i++)
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    var request = Encoding.ASCII.GetBytes("\x1bZRS\x0b");
                    client.GetStream().Write(request, 0, request.Length);
                    client.ReceiveTimeout = 10000;
                    var reply = new byte[256];
                    Assert.Contains("NGT", Encoding.ASCII.GetString(reply, 0, client.GetStream().Read(reply, 0, reply.Length)));
                }
            Assert.True(Program.Running && _run.IsAlive);
        }

        [Fact]
        public void ProxyPortClosesTheClientsConnectionWhenThePrinterCannotBeReached()
        {
            var port = StartWithProxy();
            // The printer is gone: the proxy's connect to it fails, and the client learns so by its connection's end.
            _printer.Stop();
            using (var client = new TcpClient("127.0.0.1", port))
            {
                client.ReceiveTimeout = 10000;
                Assert.Equal(0, client.GetStream().Read(new byte[16], 0, 16));
            }
        }
    }
}
