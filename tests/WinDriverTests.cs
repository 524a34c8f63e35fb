using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PDWin;
using PDWin.WinModels;
using PrinterDriverDLL.Components;
using PrinterDriverDLL.Components.Settings;
using Xunit;

namespace aControl.Tests
{
    public class WinDriverTests
    {
        [Fact]
        public void WindowsPrinterDriverPrintsTheDocumentPreview()
        {
            var driver = PDWinDriver.CreateWinDriver("WinPrinter", "Label printer");
            Assert.IsType<WinPrinterDriver>(driver);
            Assert.Equal("Label printer", SettingsProxy.GetInst().PrinterName);
            Assert.Equal(new[] { "Arial", "Arial Bold", "Century Gothic", "Gill Sans Bold", "Helvetica", "OCRb" },
                driver.SupportedFonts.Select(f => f.PrinterFontName));

            var preview = new Bitmap(40, 30);
            using (var g = Graphics.FromImage(preview))
                g.Clear(Color.Black);
            DocumentFactory.GetInstance().PreviewImage = preview;

            // Mono has no printer here, so its print dialog refuses and the driver shows its error
            // message. Where a printer exists, its dialog is cancelled: nothing is printed for real.
            // Window closes that earlier tests left queued on this thread would end the dialog at once.
            // Windows that earlier tests left open are not the driver's.
            Application.DoEvents();
            var earlier = Application.OpenForms.Cast<Form>().ToList();
            var dialogs = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var open in Application.OpenForms.Cast<Form>().Except(earlier).ToList())
                {
                    dialogs.Add(open);
                    open.DialogResult = DialogResult.Cancel;
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                Assert.Equal(1, driver.SendDocument(null));
                Assert.Single(dialogs);
            }
            finally
            {
                timer.Dispose();
            }

            // The page the print job draws once the dialog is confirmed: the preview at 10,10.
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(WinPrinterDriver).GetMethod("DrawPic", flags).Invoke(driver, null);
            var page = new Bitmap(100, 100);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                var bounds = new Rectangle(0, 0, 100, 100);
                typeof(WinPrinterDriver).GetMethod("DocumentPrintPage", flags)
                    .Invoke(driver, new object[] { null, new PrintPageEventArgs(g, bounds, bounds, null) });
            }
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), page.GetPixel(20, 20).ToArgb());
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(55, 45).ToArgb());
        }

        [Fact]
        public void DriverPacksA32BitImageOneBitPerPixel()
        {
            var driver = new PDWinDriver();
            var image = new Bitmap(16, 2, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 0, 0, 8, 2);
            }
            Assert.Equal(new byte[] { 0xFF, 0x00, 0xFF, 0x00 }, driver.ImageToByteArray(image));
        }
    }
}
