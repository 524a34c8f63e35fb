using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ac.aControl.Classes.ObjectClasses;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGForms.Panels.ParameterForms;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using PrinterStandIn;
using Xunit;

namespace aControl.Tests
{
    /// <summary>The printer's parameter screens against the printer stand-in.</summary>
    public class PanelsTests : IDisposable
    {
        private readonly StandInPrinter _printer = new StandInPrinter();
        private readonly NGPrinterDriver _driver = new NGPrinterDriver();

        public PanelsTests()
        {
            _printer.Start(0);
            Assert.True(_driver.CreateConnection("Netzwerk", "127.0.0.1:" + _printer.Port));
            _driver.Initialize(CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            _driver.DestroyConnection();
            _printer.Stop();
        }

        /// <summary>Runs the action, closing the (modal) message boxes it shows; returns their texts.</summary>
        private static string ClosingMessages(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var message in Application.OpenForms.OfType<MessageForm>().ToList())
                {
                    texts.Add(message.MessageText);
                    message.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return string.Join("|", texts);
        }

        [Fact]
        public void ManagementAndHardwareValuesReachThePrinterAndOutOfRangeIsRefused()
        {
            var density = new DensityPanel(_driver, null);
            ClosingMessages(() => Assert.True(density.Apply("7")));
            Assert.Equal("7", _printer.Settings["Density"]);
            Assert.Equal("7", _driver.Density);

            var inhibit = new InhibitLevelPanel(_driver, null);
            ClosingMessages(() => Assert.True(inhibit.Apply("1")));
            Assert.Equal("1", _printer.Settings["InhibitLevel"]);

            // CheckValue refuses 2 (range 0..1) and "x" with a warning; the printer keeps its value.
            string refused = ClosingMessages(() => Assert.False(inhibit.Apply("2")));
            Assert.Contains(" 0 ", refused);
            Assert.Contains(" 1 ", refused);
            ClosingMessages(() => Assert.False(density.Apply("x")));
            Assert.Equal("1", _printer.Settings["InhibitLevel"]);
            Assert.Equal("7", _printer.Settings["Density"]);
        }

        [Fact]
        public void FormatListShowsFoldersAndFormatFilesAndReadsTheFormatOfAnArchive()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PanelsTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            try
            {
                File.WriteAllText(Path.Combine(dir, "a.ngt"), "~1 A");
                File.WriteAllText(Path.Combine(dir, "b.txt"), "no format");
                File.WriteAllText(Path.Combine(dir, "label.ngt.tmp"), "~1 LABEL");
                using (var zip = new Ionic.Zip.ZipFile())
                {
                    zip.AddFile(Path.Combine(dir, "label.ngt.tmp"), "");
                    zip.Save(Path.Combine(dir, "c.acc"));
                }
                File.Delete(Path.Combine(dir, "label.ngt.tmp"));

                var list = new ListBox();
                var formats = new PrintFormat(new FormController(new Printer("P")) { Driver = _driver }, list);
                formats.LoadFormatsFromDisk(dir, false);
                var items = list.Items.Cast<LocalPrintFormat>().ToList();
                Assert.Equal("sub|a.ngt|c.acc", string.Join("|", items.Select(f => Path.GetFileName(f.FullPath))));
                Assert.True(items[0].IsDirectory);

                Assert.Equal("~1 LABEL", Encoding.ASCII.GetString(PrintFormat.GetPrintFormatFromACC(Path.Combine(dir, "c.acc"))));
                Assert.True(PrintFormat.GetPrintFormatFromACC(Path.Combine(dir, "b.txt")) == null);
                formats.ClearTempFiles();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
