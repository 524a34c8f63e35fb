using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ac.aControl;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using PrinterStandIn;
using Program = ac.aControl.Program;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The printer's screens laid out from their .resx, shown in the printer window on the printer stand-in.</summary>
    public class PrinterScreensTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly NGPrinterDriver _driver = new NGPrinterDriver();
        private readonly FormController _controller;
        private readonly PrinterForm _form;
        /// <summary>Closes the messages the screens show ("format loaded"), as a user would.</summary>
        private readonly Timer _closer = new Timer { Interval = 100, Enabled = true };
        /// <summary>The format and backup folder of the installation, which the format and backup screens list.</summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "PrinterScreensTests" + Guid.NewGuid().ToString("N"));
        private readonly string[] _paths = { AppConfig.GetInstance.FormatPath, AppConfig.GetInstance.BackupPath };

        public PrinterScreensTests()
        {
            Program.Mdi = null;
            ApplicationForm.DefInstance = null;
            FormControllerManager.DefInstance = null;
            Directory.CreateDirectory(_dir);
            AppConfig.GetInstance.FormatPath = AppConfig.GetInstance.BackupPath = _dir + Path.DirectorySeparatorChar;
            _printer.Start(0);
            Assert.True(_driver.CreateConnection("Netzwerk", "127.0.0.1:" + _printer.Port));
            _driver.Initialize(CultureInfo.InvariantCulture);
            _controller = new FormController(new Printer("P") { PrinterSeries = Printer.TYPE_NG_Series }) { Driver = _driver };
            _form = new PrinterForm(_controller, "P");
            typeof(FormController).GetProperty("Form").SetValue(_controller, _form);
            _form.Show();
            _closer.Tick += (s, e) => Application.OpenForms.OfType<MessageForm>().ToList().ForEach(m => m.Close());
        }

        public void Dispose()
        {
            _closer.Dispose();
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) form.Close();
            _driver.DestroyConnection();
            _printer.Stop();
            AppConfig.GetInstance.FormatPath = _paths[0];
            AppConfig.GetInstance.BackupPath = _paths[1];
            Directory.Delete(_dir, true);
        }

        /// <summary>Creates a screen by name, as the program creates it (most screens are internal to it).</summary>
        private static Type Screen(string name) => typeof(SubPanel).Assembly.GetType("ac.aControl.NGForms.Panels." + name);

        private static SubPanel Create(string name, params object[] args) => (SubPanel)Activator.CreateInstance(Screen(name), args);

        /// <summary>Shows the screen in the printer window as its caller does.</summary>
        private SubPanel Open(SubPanel screen)
        {
            _controller.SetFormScreen(screen);
            Application.DoEvents();
            Assert.Same(screen, _form.CurrentScreen);
            return screen;
        }

        private SubPanel Show(SubPanel screen)
        {
            LayoutAssert.Usable(Open(screen));
            return screen;
        }

        private void SendFormat(string name)
        {
            var body = "\u001bF" + name.PadRight(10) + "\u001bS100\u001bQ00000";
            Assert.Equal(1, _driver.SendDocument(Encoding.GetEncoding(1252).GetBytes("~1" + body.Length.ToString("000000") + body)));
        }

        [Fact]
        public void PrinterScreensAreUsableAsTheirCallersShowThem()
        {
            // A printer with half its memory used, so that each bar of the memory screen has a length.
            _printer.Settings["TotalSpace"] = "8388608";
            _printer.Settings["FreeSpace"] = "4194304";
            _printer.Settings["DocSpace"] = "1048576";

            // The navigation bar's screens, as PrinterForm gets them; Service (Professional edition) as PrinterForm creates it.
            foreach (var name in new[] { "SelectFormat", "PrintLoadedPanel", "ManagementPanel", "HardwareSetupPanel" })
                Show(_controller.GetPanel(Screen(name), _driver, _controller));
            Show(new ServicePanel(_driver, _controller));

            // Behind Hdw and Extras (backup, restore and firmware are hidden in the unlicensed edition).
            foreach (var name in new[] { "HardwareHistory", "PrintSpeedBackPanel", "BackupPanel", "RestorePanel", "SendFirmwarePanel", "PrinterBrowser" })
                Show(Create(name, _driver, _controller));

            // Behind the Format screen (copy and delete are hidden in the unlicensed edition), and the editor's screens.
            foreach (var name in new[] { "MemoryInfo", "CopyRenameFormat", "DeleteFormat", "FormatDefaults" })
                Show(Create(name, _driver, _controller));
            var rename = Create("CopyRenameFormat", _driver, _controller);
            rename.GetType().GetProperty("RenameEnabled").SetValue(rename, true);
            Show(rename);
            Show(Create("ChangeName", _driver, _controller, Show(Create("EditorPanel", _driver, _controller))));
        }

        [Fact]
        public void FormatIsChosenInSelectFormatFromTwoOnThePrinter()
        {
            SendFormat("LABEL1");
            SendFormat("LABEL2");
            // The Format screen's Load opens the format selection.
            ((PrintFormatPanel)Open(_controller.GetPanel(typeof(PrintFormatPanel), _driver, _controller))).cmdChooseFormat.PerformClick();
            var select = Assert.IsType<SelectFormat>(_form.CurrentScreen);
            select.cmdFormatsPrinter.PerformClick();
            Assert.Equal(new[] { "001: LABEL1", "002: LABEL2" }, select.lstFormats.Items.Cast<string>());
            select.lstFormats.SelectedIndex = 1;
            select.cmdLoadFormat.PerformClick();
            Assert.Equal("LABEL2", _printer.LoadedFormat);
        }
    }
}
