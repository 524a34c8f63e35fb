using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.aControl.NGResources;
using ac.Controls;
using FENNERIX.IJP.RX;
using ModbusPrinter;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>
    /// Printer jobs as the program runs them from its printer tiles (ApplicationForm.Connect): XML job files,
    /// the inkjet printer, a printer that goes away.
    /// </summary>
    public class PrinterJobsTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly ModbusPrinterServer _inkjet = new ModbusPrinterServer(0);
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "PrinterJobsTests" + Guid.NewGuid().ToString("N"));

        public PrinterJobsTests()
        {
            _printer.Start(0);
            _inkjet.Start();
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config>" +
                PrinterXml("Line 1", "NG", _printer.Port) + PrinterXml("Inkjet", "IJ", _inkjet.Port) +
                PrinterXml("Line 53", "53LT/53XL", _printer.Port) + "</config>");
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\" ?><config><Touch>false</Touch><Language>en</Language><BackupFileparserXML>true</BackupFileparserXML></config>");
            Filesystem.DataPathCommon = _dir;
            Filesystem.DataPathLocal = _dir;
            // A fresh program: the configuration, controllers and windows of earlier tests are dropped.
            typeof(AppConfig).GetField("_config", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            FormControllerManager.DefInstance = null;
            ApplicationForm.DefInstance = null;
            Program.Mdi = null;
            // The main window as Program.Start makes it, with its tiles; not shown, so nothing connects by itself.
            ApplicationForm.DefInstance.MdiParent = frmMDI.DefInstance();
            ApplicationForm.DefInstance.RefreshScreen(false);
        }

        public void Dispose()
        {
            foreach (var controller in FormControllerManager.DefInstance.ControllerList) controller.DisconnectDriver();
            // The never-shown main window is disposed with its screens (under Mono, closing its children one by one
            // breaks the thread's windows for later tests).
            Program.Mdi.Dispose();
            ApplicationForm.DefInstance = null;
            Program.Mdi = null;
            _printer.Stop();
            _inkjet.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        /// <summary>A printer's entry in Printers.xml, on a stand-in's port, with its other settings.</summary>
        internal static string PrinterXml(string name, string series, int port, string settings = "") =>
            "<Printer><Name>" + name + "</Name><Series>" + series + "</Series><InterfaceType>Netzwerk</InterfaceType>" +
            "<Interface>127.0.0.1:" + port + "</Interface>" + settings + "</Printer>";

        /// <summary>Connects the printer of a tile as a click on the tile does, without showing its screen.</summary>
        private static FormController Connect(string name)
        {
            var button = ApplicationForm.DefInstance.PrinterInfoButtons.Single(b => b.FormController.Printer.PrinterName == name);
            ApplicationForm.DefInstance.Connect(button, true, true);
            Assert.True(button.FormController.Driver != null && button.FormController.Driver.IsConnected);
            return button.FormController;
        }

        /// <summary>Waits while the test thread's windows get their posted calls.</summary>
        private static bool WaitFor(Func<bool> condition) => MainProgramTests.WaitFor(() => { Application.DoEvents(); return condition(); }, 20);

        [Fact]
        public void JobFilesInThePrintersFolderLoadFormatsAndSetVariablesAndABadOneIsPutAside()
        {
            foreach (var name in new[] { "LABEL1", "LABEL2" })
            {
                _printer.Formats.Add(new KeyValuePair<string, string>(name, ""));
                _printer.FormatVariables[name] = new Dictionary<string, string> { { "Lot", "" } };
            }
            // The printer's folder: FileParser/<printer name without spaces>, watched from the connect on.
            var folder = Directory.CreateDirectory(Path.Combine(_dir, "FileParser", "Line1")).FullName;
            var controller = Connect("Line 1");
            var told = new List<string>();
            controller.OnFileRecieved += (sender, file) => told.Add(file);

            // Two jobs for every printer (the empty id), dropped at once, and a truncated one.
            for (var i = 1; i <= 2; i++)
                File.WriteAllText(Path.Combine(folder, "job" + i + ".xml"),
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty + "\" name=\"\">" +
                    "<CMD action=\"LoadFormat\" name=\"LABEL" + i + "\"/><CMD action=\"SetVariable\" name=\"Lot\" value=\"X" + i + "\" global=\"false\"/></Printer></aControl>");
            Assert.True(WaitFor(() => told.Count == 2 && Directory.GetFiles(folder).Length == 0));
            Assert.Equal("X1", _printer.FormatVariables["LABEL1"]["Lot"]);
            Assert.Equal("X2", _printer.FormatVariables["LABEL2"]["Lot"]);
            Assert.Contains(_printer.LoadedFormat, new[] { "LABEL1", "LABEL2" });
            // BackupFileparserXML keeps the applied jobs in archive/.
            Assert.Equal(new[] { "job1.xml", "job2.xml" }, Directory.GetFiles(Path.Combine(folder, "archive")).Select(Path.GetFileName).OrderBy(n => n));

            File.WriteAllText(Path.Combine(folder, "bad.xml"), "<?xml version=\"1.0\"?><aControl><Printer id=\"" + Guid.Empty + "\"><CMD action=\"LoadFor");
            // XMLParser writes the error beside the moved file.
            Assert.True(WaitFor(() => File.Exists(Path.Combine(folder, "invalid", "bad.xml.log"))));
            Assert.True(File.Exists(Path.Combine(folder, "invalid", "bad.xml")));
            Assert.Equal("Created: " + Path.Combine(folder, "bad.xml"), told.Last());
            Assert.Equal("X1", _printer.FormatVariables["LABEL1"]["Lot"]);
        }

        [Fact]
        public void JobFilesForThreeFormatsOfA53PrinterAreAppliedInTurn()
        {
            var folder = Directory.CreateDirectory(Path.Combine(_dir, "FileParser", "Line53")).FullName;
            foreach (var name in new[] { "P53A", "P53B", "P53C" })
                _printer.Formats.Add(new KeyValuePair<string, string>(name, "1000\rA,1,NAME,Hello\r"));
            Connect("Line 53");
            foreach (var name in new[] { "P53A", "P53B", "P53C" })
            {
                File.WriteAllText(Path.Combine(folder, name + ".xml"),
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><aControl><Printer id=\"" + Guid.Empty + "\" name=\"\">" +
                    "<CMD action=\"LoadFormat\" name=\"" + name + "\"/></Printer></aControl>");
                Assert.True(WaitFor(() => _printer.LoadedFormat == name && !File.Exists(Path.Combine(folder, name + ".xml"))));
            }
        }

        [Fact]
        public void A53FormatRenamedOnTheFormatScreenKeepsItsPlainNameAndTheLoadedFormat()
        {
            foreach (var name in new[] { "P53A", "P53B" })
                _printer.Formats.Add(new KeyValuePair<string, string>(name, "1000\rA,1,NAME,Hello\r"));
            var controller = Connect("Line 53");
            controller.Driver.FormatName = "P53A";
            Assert.True(ApplicationForm.DefInstance.Connect(controller.PrinterInfoButton, false, true));
            // The Format screen's Rename opens the copy screen in rename mode; its source is the printer.
            controller.SetFormScreen(controller.GetPanel(typeof(PrintFormatPanel), controller.Driver, controller));
            PrinterFormTests.Field<Button>(controller.CurrentScreen, "cmdRenameFormat").PerformClick();
            var copy = controller.CurrentScreen;
            PrinterFormTests.Field<Button>(copy, "cmdFormatsPrinter").PerformClick();
            PrinterFormTests.Field<ListBox>(copy, "lstFormats").SelectedIndex = 1;
            PrinterFormTests.Field<Button>(copy, "cmdRename").PerformClick();
            var rename = Assert.IsType<RenameFormatPanel>(controller.CurrentScreen);
            rename.txtName.Text = "P53C";
            rename.cmdRename.PerformClick();
            Assert.Equal(new[] { "P53A", "P53C" }, _printer.Formats.Select(f => f.Key));
            Assert.Equal("P53A", _printer.LoadedFormat);
        }

        [Fact]
        public void InkjetPrinterConnectsFromItsTileListsItsMessagesAndCallsOne()
        {
            using (var ijp = new IJP("127.0.0.1", 2000, 1) { PortNumber = (ushort)_inkjet.Port })
            {
                ijp.Connect();
                ijp.SaveMessage(1, 5, "FIRST");
                ijp.SaveMessage(1, 7, "SECOND");
            }
            var controller = Connect("Inkjet");
            Assert.Equal("IJP stand-in", controller.Printer.PrinterModel);

            // The start screen's Select Format (WelcomeControl) opens the list; the printer's messages are listed and one is called.
            controller.SetFormScreen(controller.GetPanel(typeof(SelectFormat), controller.Driver, controller));
            var select = Assert.IsType<SelectFormat>(controller.CurrentScreen);
            select.SetPrinterFormats();
            Assert.Equal(new[] { "001: FIRST", "002: SECOND" }, select.lstFormats.Items.Cast<string>());
            select.lstFormats.SelectedIndex = 0;
            // Its "Format Loaded" box is closed.
            var closer = new Timer { Interval = 50 };
            closer.Tick += (sender, e) => Application.OpenForms.OfType<MessageForm>().ToList().ForEach(m => m.Close());
            closer.Start();
            select.LoadFormat();
            closer.Stop();
            Assert.Equal("FIRST", controller.Driver.FormatName);
        }

        [Fact]
        public void APrinterThatGoesAwayTurnsItsTileToNotConnected()
        {
            var controller = Connect("Line 1");
            var button = controller.PrinterInfoButton;
            // As the start's auto-connect tells the tile.
            button.SetText(controller.Printer.PrinterName, controller.Printer.PInterface, controller.Driver.IsConnected);
            Assert.NotEqual(NGResource.StrNichtVerbunden, button.StatusText.Text);

            _printer.Stop();
            // The tile hears of the lost link before its controller lets the driver go.
            Assert.True(WaitFor(() => button.StatusText.Text == NGResource.StrNichtVerbunden && controller.Driver == null));
        }
    }
}
