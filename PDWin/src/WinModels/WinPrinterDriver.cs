/*
 * Prints a label on a Windows printer by drawing the document's preview bitmap onto a
 * System.Drawing PrintDocument. Connection and document creation do nothing and report success.
 * SendDocument shows the print dialog, captures the current preview image and starts printing, and
 * the PrintPage handler then draws that image. The print document is shared with the page setup
 * dialog, and the printer name is re-read from the shared settings before each dialog.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using PrinterDriverDLL;
using PrinterDriverDLL.Components;
using System.Drawing;

namespace PDWin.WinModels
{
    public class WinPrinterDriver : PDWinDriver
    {
        // Handle to the Printer
        private readonly PrintDocument _printDoc;
        /// <summary>
        /// Set by DrawPic just before Print and read by the PrintPage handler; it stays null until
        /// the first confirmed print.
        /// </summary>
        private Bitmap _bitmap;

        public WinPrinterDriver()
        {
            FormatSize = new Size(216, 303);
            NeedAllObjectsAsBitmap = true;
            _printDoc = new PrintDocument();
            _printDoc.PrintPage += DocumentPrintPage;
            // This reads the settings during construction, which CreateWinDriver does before
            // storing the new printer name, so each dialog sets the name again.
            _printDoc.PrinterSettings.PrinterName = GetPrinterName();
        }

        public override bool HasAdvancedPrintingOptions
        {
            get { return false; }
        }

        private string GetPrinterName()
        {
            try
            {
                return PrinterDriverDLL.Components.Settings.SettingsProxy.GetInst().PrinterName;
            }
            catch (Exception ex)
            {
                PrinterDriverDLL.Logger.Log(ex, "", this);
                // A settings failure is logged and an empty name is used instead of throwing.
                return "";
            }
        }

        public override bool CreateConnection(String sType, String sConString)
        {
            return true;
        }

        public override bool DestroyConnection()
        {
            return true;
        }

        public override byte CreateDocument()
        {
            return 0x01;
        }

        public override byte SendDocument(ToolStripProgressBar optionalToolbar)
        {
            try
            {
                try
                {
                    var pd = new PrintDialog
                        {
                            AllowSomePages = true,
                            ShowHelp = true,
                            Document = _printDoc
                        };
                    pd.Document.PrinterSettings.PrinterName = GetPrinterName();
                    // Copies come from the last requested quantity, so the printer repeats the
                    // single page rather than the handler emitting several pages.
                    pd.PrinterSettings.Copies = (short) LastQuantity;
                    pd.PrinterSettings.DefaultPageSettings.Landscape = false;

                    // If the dialog is cancelled, nothing is printed and the method still returns
                    // 1.
                    if (pd.ShowDialog() == DialogResult.OK)
                    {
                        // The bitmap must be captured before Print, because Print raises
                        // PrintPage, which draws _bitmap.
                        DrawPic();
                        _printDoc.Print();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);

                    MessageBox.Show(PDWinRes.PDWinRes.MsgErrorOnPrinting,
                                     Application.ProductName, MessageBoxButtons.OK,
                                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // Printing errors are handled by the inner catch, so 1 is returned even after a
                // failed print; 0 comes only if that handling itself throws.
                return 1;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", this);

                MessageBox.Show(PDWinRes.PDWinRes.MsgErrorSendDocument + "\n" + e.Message,
                                 Application.ProductName, MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return 0;
            }
        }

        private void DrawPic()
        {
            Bitmap b = DocumentFactory.GetInstance().PreviewImage;
            _bitmap = b;
        }

        void DocumentPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // HasMorePages is left false, so each Print produces one page. With no captured bitmap
            // the page is blank; otherwise the image is offset by 10 in each direction, in the
            // page graphics' units.
            if (_bitmap != null) e.Graphics.DrawImage(_bitmap, 10, 10);
        }

        public override void ShowPrinterDialog(PrinterAction action)
        {
            try
            {
                // Because the dialog edits the shared _printDoc, the page settings chosen here
                // carry over to later prints.
                var pageSetup = new PageSetupDialog { 
                    Document = _printDoc, 
                    AllowOrientation = true, 
                    AllowPrinter = true, 
                    AllowMargins = true 
                };
                pageSetup.PrinterSettings.PrinterName = GetPrinterName();
                pageSetup.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }
    }
}
