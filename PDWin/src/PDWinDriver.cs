/*
 * Supplies the Windows printing backend. A shared base class registers itself as the current
 * driver, turns on the optional barcode module sizes and the preview image, and builds its font
 * table lazily: six built-in fonts first, then any entries in the installed-font list. A static
 * factory returns the concrete print driver and stores the target printer name in the shared
 * settings before that driver creates its printer configuration.
 */
using System;
using System.Collections.Generic;
using PrinterDriverDLL;
using PrinterDriverDLL.Components;
using PrinterDriverDLL.Components.Settings;
using PrinterDriverDLL.HelpWrappers;
using PDWin.WinModels;
using InternalFont = ac.NGLibrary.Font.InternalFont;

namespace PDWin
{
    public class PDWinDriver : PrinterDriverDLL.PrinterDriver
    {

        private InternalFont[] _internalFonts;
        protected List<InstalledFontObj> _installedFonts = new List<InstalledFontObj>();

        public PDWinDriver():base()
        {
            // Each construction replaces the process-wide current driver, so the most recently
            // created driver wins.
            PrinterDriverDLL.PrinterDriver.CurrentDriver = this;
            this.SupportAllQRCodeModulSizes = true;
            this.SupportAllDatamatrixModulSizes = true;
            this.SupportAllHanXinCodeModulSizes = true;
            this.SupportPreviewImage = true;
        }

        public override InternalFont[] SupportedFonts
        {
            get
            {
                // The array is built only on first read; assigning null through the setter makes
                // the next read rebuild it.
                if(this._internalFonts == null)
                    return this.CreateInternalFonts();
                else
                    return this._internalFonts;
            }
            set
            {
                this._internalFonts = value;
            }
        }

        private InternalFont[] CreateInternalFonts()
        {
            try
            {
                // Built-in fonts occupy indices 0 to 5 and installed fonts follow from index 6, so
                // with two installed fonts the array has eight slots.
                int i = 6;
                this._internalFonts = new InternalFont[i + this._installedFonts.Count];
                // Each built-in font applies a small per-font offset to FontScaleFactor; OCRb, for
                // example, uses FontScaleFactor + 0.02.
                this._internalFonts[5] = new InternalFont(false, "OCRb", 0, 0, this.FontScaleFactor + 0.02F, false, false, false, 10.0F, "00");

                this._internalFonts[4] = new InternalFont(false, "Helvetica", 0, 0, this.FontScaleFactor, false, false, false, 10.0F, "02");

                this._internalFonts[3] = new InternalFont(false, "Gill Sans Bold", 0, 0, this.FontScaleFactor - 0.02F, false, false, false, 10.0F, "01");

                this._internalFonts[2] = new InternalFont(false, "Century Gothic", 0, 0, this.FontScaleFactor + 0.01F, false, false, false, 10.0F, "03");

                this._internalFonts[1] = new InternalFont(false, "Arial Bold", 0, 0, this.FontScaleFactor + 0.01F, true, false, false, 10.0F, "04");

                this._internalFonts[0] = new InternalFont(false, "Arial", 0, 0, this.FontScaleFactor - 0.00F, false, false, false, 10.0F, "05");




                if(this._installedFonts.Count > 0)
                {
                    int k = 0;
                    int j = i;
                    for(k = 0; k < this._installedFonts.Count; k++)
                    {
                        try
                        {
                            // Installed fonts use the static default scale rather than this
                            // instance's factor. If one constructor throws, its slot stays null
                            // while j still advances, so later fonts keep their positions.
                            this._internalFonts[j] = new InternalFont(false, this._installedFonts[k].Fontname, 0, 0, PrinterDriver.DefaultFontScale + 0.01F, false, false, false, 10.0F, this._installedFonts[k].Nr);
                        }
                        catch(Exception ex)
                        {
                            Logger.Log(ex, "", this);
                        }
                        j++;
                    }
                }


            }
            catch(Exception e)
            {
                Logger.Log(e, "", this);
            }

            // On an error this returns whatever _internalFonts holds so far; once the array has
            // been assigned it stays cached, so later reads do not retry.
            return this._internalFonts;
        }


        public static PrinterDriver CreateWinDriver(string  sModel, string printerName)
        {

            PrinterDriver strategie = null;
            // Every model string, including unknown ones, yields a WinPrinterDriver.
            switch(sModel)
            {
                case "WinPrinter": 
                    strategie = new WinPrinterDriver();
                    break;
                default:
                    strategie = new WinPrinterDriver();
                    break;		
            }
            
            // The name is stored after the driver is constructed, and WinPrinterDriver reads it
            // again before its print and page setup dialogs, so those dialogs see this value.
            SettingsProxy.GetInst().PrinterName = printerName;
            strategie.CreatePrinterConfig(printerName, sModel, SettingsProxy.GetInst().SavePrinterSettings);

            return strategie;

        }


    }
}
