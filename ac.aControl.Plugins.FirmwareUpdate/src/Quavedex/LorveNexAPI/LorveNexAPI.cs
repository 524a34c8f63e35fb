// Quavedex.LorveNexAPI as the firmware plug-in uses it: FindPrinters lists the web-service addresses of the
// XL7000 (LorveNex) printers. They are the LorveNex printers of the program's own printer configuration (no network
// search is sent), each as http://<interface>/webservice.
using System.Collections.Generic;
using System.ServiceModel;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGForms;

namespace Quavedex.LorveNexAPI
{
    public static class LorveNexAPI
    {
        public static List<EndpointAddress> FindPrinters()
        {
            var printers = new List<EndpointAddress>();
            foreach (FormController fc in FormControllerManager.DefInstance.ControllerList)
                if (fc.Printer != null && !fc.Printer.IsPrinterGroup && fc.Printer.PrinterSeries == Printer.TYPE_LORVENEX_Series
                    && !string.IsNullOrEmpty(fc.Printer.PInterface))
                    printers.Add(new EndpointAddress("http://" + fc.Printer.PInterface + "/webservice"));
            return printers;
        }
    }
}
