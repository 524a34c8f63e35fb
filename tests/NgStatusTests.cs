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
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.aControl.NGResources;
using ac.aControl.UserControls;
using ac.Controls;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>
    /// What the NG printer's screens and tile read from its driver (clock, status rows, speed, errors, model), with a
    /// 53-series printer beside it on the same stand-in, connected from the main window's tiles.
    /// </summary>
    public class NgStatusTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "NgStatusTests" + Guid.NewGuid().ToString("N"));
        /// <summary>Closes the screens' messages ("value assumed") as a user does.</summary>
        private readonly Timer _closer = new Timer { Interval = 50, Enabled = true };

        public NgStatusTests()
        {
            _printer.Start(0);
            _printer.Formats.Add(new KeyValuePair<string, string>("LABEL1", ""));
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(Path.Combine(_dir, "Config", "Printers.xml"), "<config>" + PrinterXml("NG", "NG") + PrinterXml("53", "53LT/53XL") + "</config>");
            File.WriteAllText(Path.Combine(_dir, "Config", "Config.xml"), "<config><Touch>false</Touch><Language>en</Language></config>");
            Filesystem.DataPathCommon = Filesystem.DataPathLocal = _dir;
            // A fresh program: its main window with the tiles, not shown, so nothing connects by itself.
            typeof(AppConfig).GetField("_config", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            FormControllerManager.DefInstance = null;
            ApplicationForm.DefInstance = null;
            Program.Mdi = null;
            ApplicationForm.DefInstance.MdiParent = frmMDI.DefInstance();
            ApplicationForm.DefInstance.RefreshScreen(false);
            _closer.Tick += (s, e) => Application.OpenForms.OfType<MessageForm>().ToList().ForEach(m => m.Close());
        }

        public void Dispose()
        {
            _closer.Dispose();
            foreach (var controller in FormControllerManager.DefInstance.ControllerList) controller.DisconnectDriver();
            Program.Mdi.Dispose();
            ApplicationForm.DefInstance = null;
            Program.Mdi = null;
            _printer.Stop();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private string PrinterXml(string name, string series) =>
            "<Printer><Name>" + name + "</Name><Series>" + series + "</Series><InterfaceType>Netzwerk</InterfaceType><Interface>127.0.0.1:" + _printer.Port + "</Interface></Printer>";

        internal static PrinterInfoButton Tile(string name) => ApplicationForm.DefInstance.PrinterInfoButtons.Single(b => b.FormController.Printer.PrinterName == name);

        /// <summary>Connects the tile's printer and shows its window as a click on the tile does, and tells the tile, as the start's auto-connect does.</summary>
        private static FormController Connect(string name)
        {
            var tile = Tile(name);
            Assert.True(ApplicationForm.DefInstance.Connect(tile, false, true));
            tile.SetText(name, tile.FormController.Printer.PInterface, true);
            return tile.FormController;
        }

        /// <summary>A screen of the printer window, opened as its navigation button or its caller opens it.</summary>
        private static T Open<T>(FormController controller, T screen) where T : SubPanel
        {
            controller.SetFormScreen(screen);
            Application.DoEvents();
            return screen;
        }

        private static SubPanel Panel(string name, FormController c) =>
            c.GetPanel(typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels." + name), c.Driver, c);

        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static bool WaitFor(Func<bool> condition) => MainProgramTests.WaitFor(() => { Application.DoEvents(); return condition(); }, 20);

        [Fact]
        public void SetPcDateTimeSetsThePrintersClockAndTheScreenReadsItBack()
        {
            var c = Connect("NG");
            _printer.ClockOffset = TimeSpan.FromDays(-400);
            // Management's Date Time button opens it.
            var screen = Open(c, new DateTimePanel(c.Driver, c));
            Func<DateTime> shown = () => DateTime.Parse(screen.GetRowValue(NGResource.StrPrinterTime));
            Assert.InRange((shown() - DateTime.Now.AddDays(-400)).TotalMinutes, -1, 1);
            Field<Button>(screen, "cmdSetPCDateTime").PerformClick();
            Assert.InRange(_printer.ClockOffset.TotalMinutes, -1, 1);
            Assert.InRange((shown() - DateTime.Now).TotalMinutes, -1, 1);
        }

        [Fact]
        public void StatusRowsAndTileShowThePrintersModeCountAndFormat()
        {
            var c = Connect("NG");
            c.Driver.SetSlot("000");
            c.Driver.TriggerPrint();
            c.Driver.TriggerPrint();
            var status = Open(c, (StatusPanel)c.GetPanel(typeof(StatusPanel), c.Driver, c));
            Assert.Equal("Stopped", status.GetRowValue(NGResource.StrStatus));
            Assert.Equal("2", status.GetRowValue(NGResource.StrPrintCount));
            // The tile told of the connected printer (as the start's auto-connect tells it) names the loaded format.
            Tile("NG").SetText("NG", "", true);
            Assert.Equal(NGResource.StrOK + " - LABEL1", Tile("NG").StatusText.Text);
            // The 53-series printer's speed, from its status (C12).
            c = Connect("53");
            Assert.Equal("100", Open(c, (StatusPanel)c.GetPanel(typeof(StatusPanel), c.Driver, c)).GetRowValue(NGResource.StrSpeed));
        }

        [Fact]
        public void SpeedScreenOpensForTheNgPrinterAndSetsItsSpeed()
        {
            var c = Connect("NG");
            var management = Open(c, Panel("ManagementPanel", c));
            Field<Button>(management, "cmdPrintSpeed").PerformClick();
            var speed = c.Form.CurrentScreen;
            Assert.Equal("PrintSpeedPanel", speed.GetType().Name);
            Field<TextBoxBase>(speed, "txtPrintSpeed").Text = "150";
            Field<Button>(speed, "cmdApply").PerformClick();
            Assert.Equal("150", _printer.Settings["Speed"]);
        }

        [Fact]
        public void AnErrorOnThePrinterTurnsItsTileToTheErrorAndTheTilesResetClearsIt()
        {
            var c = Connect("NG");
            var tile = Tile("NG");
            // A format loaded on SelectFormat (in an earlier test) holds back the program's next status once.
            SelectFormat.labelHasVariables = false;
            _printer.Error = "05";
            Assert.True(WaitFor(() => tile.StatusText.Text == "Error 05" && tile.IsBlinking));
            // The error list (the printer window's error screen) names it.
            var info = Open(c, (PrinterInfoPanel)c.GetPanel(typeof(PrinterInfoPanel), c.Driver, c));
            var entry = Field<Control>(info, "panelErrorButtons").Controls.OfType<Button>().Single(b => b.Visible && b.Text == "[005] Error 005");
            // The entry's detail: the entry and, on the line under it inside the box, its description.
            entry.PerformClick();
            var detail = Field<TextBox>(info, "labDetail");
            Assert.InRange(detail.GetPositionFromCharIndex(detail.TextLength - 1).Y, detail.GetPositionFromCharIndex(0).Y + 1, detail.ClientSize.Height);
            // The tile's button, on a blinking tile, resets the printer's errors.
            typeof(PrinterInfoButton).GetMethod("PrintButton_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tile, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.True(WaitFor(() => _printer.Error == "00" && !tile.IsBlinking && tile.StatusText.BackColor == System.Drawing.Color.Lime));
        }

        [Fact]
        public void DataSourceButtonNamesThePrintersModel()
        {
            var c = Connect("NG");
            var select = (SelectFormat)c.GetPanel(typeof(SelectFormat), c.Driver, c);
            Assert.Equal("NGT4", select.cmdFormatsPrinter.ControlText);
        }
    }
}
