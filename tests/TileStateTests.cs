using System;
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
using ac.aControl.NGForms.Panels.ProgramPanels;
using ac.aControl.NGResources;
using ac.aControl.UserControls;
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

        /// <summary>Starts the program with one NG printer on the stand-in (Interface 127.0.0.1:PORT and more, its other settings).</summary>
        private void Start(string more, string settings)
        {
            _printer.Start(0);
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Printer><Name>NG</Name>" +
                "<Series>NG</Series><InterfaceType>Netzwerk</InterfaceType><Interface>127.0.0.1:" + _printer.Port + more + "</Interface>" + settings + "</Printer></config>");
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language></config>");
            Filesystem.DataPathCommon = Filesystem.DataPathLocal = _dir;
            Program.WebService = false;
            _run = StartProgram(new[] { "/quiet" });
            Assert.True(WaitFor(() => Program.Running && !Program.IsLoading && OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Count) == 1, 60));
        }

        public void Dispose()
        {
            if (_run != null && _run.IsAlive && Program.Mdi != null) try { Program.Mdi.Invoke(new Action(Program.Mdi.Close)); } catch (Exception) { }
            _run?.Join(30000);
            Program.WebService = _webService;
            _printer.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private static PrinterInfoButton Tile => OnUi(() => ApplicationForm.DefInstance.PrinterInfoButtons.Single());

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

        [Fact]
        public void ProxyPortServesThreeClientsInTurnAndTheProgramKeepsRunning()
        {
            // The proxy of an earlier program in this process was started and shut down: this start starts its own.
            typeof(ProxyServer).GetField("_isStarted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            var redirect = typeof(ProxyServer).Assembly.GetType("ac.aControl.Classes.PrinterObject.TcpRedirect");
            redirect.GetField("Shutdown").SetValue(null, false);
            redirect.GetNestedType("Client").GetField("Shutdown").SetValue(null, false);
            var port = FreePort();
            Start(":" + port, "<ProxyPort>" + port + "</ProxyPort>");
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
    }
}
