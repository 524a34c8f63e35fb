/*
 * Edits the printer list held in AppConfig through a list box and one shared PrinterEditPanel, and
 * saves that list when the form closes. Choosing another printer first writes the panel's edits
 * back to the printer it was showing, then loads the new one into the panel. Adding, deleting and
 * searching change AppConfig's list directly and then rebuild the list box from it.
 * SearchAddPrinters scans network addresses and can run without the window being shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.NGResources;
using PrinterNetworkSearch;

namespace ac.aControl.NGForms.Panels.ProgramPanels
{
    /// <summary>
    /// The printer configuration (Extras, Printers): the configured printers, each edited on the
    /// PrinterEditPanel; add, delete, search the network for printers; saved on close. The web
    /// services use SearchAddPrinters alone.
    /// </summary>
    public class PrinterOverviewForm : Form
    {
        /// <summary>The port a found network printer is configured on.</summary>
        public const int PrinterPort = 4001;
        private readonly ListBox lstPrinters = new ListBox();
        private readonly Button cmdAdd = new Button();
        private readonly Button cmdDelete = new Button();
        private readonly Button cmdSearch = new Button();
        /// <summary>
        /// The panel is a shared instance, so the form removes it from its controls on closing;
        /// otherwise disposing the form would dispose the panel with it.
        /// </summary>
        private readonly PrinterEditPanel editPanel = PrinterEditPanel.DefInstance;

        public PrinterOverviewForm()
        {
            Text = NGResource.StrPrinterOverview;
            ClientSize = new Size(700, 480);
            lstPrinters.SetBounds(10, 10, 340, 400);
            lstPrinters.DisplayMember = "PrinterName";
            lstPrinters.SelectedIndexChanged += (s, e) =>
            {
                // Apply runs before the switch so edits reach the printer that was shown.
                // SelectedItem is null when nothing is selected, and the panel is then cleared.
                editPanel.Apply();
                editPanel.Printer = lstPrinters.SelectedItem as Printer;
            };
            editPanel.Location = new Point(360, 10);
            cmdAdd.SetBounds(10, 420, 110, 40);
            cmdDelete.SetBounds(130, 420, 110, 40);
            cmdSearch.SetBounds(250, 420, 110, 40);
            cmdAdd.Text = NGResource.StrAdd;
            cmdDelete.Text = NGResource.StrDelete;
            cmdSearch.Text = NGResource.StrSearchPrinter;
            cmdAdd.Click += (s, e) =>
            {
                // The number is the list count plus one; with three printers configured the new
                // one ends in " 4".
                var printer = new Printer(NGResource.StrPrinter + " " + (Printers.Count + 1))
                {
                    PrinterSeries = Printer.TYPE_NG_Series,
                    PInterfaceType = Printer.TYPE_NETWORK,
                    PInterface = "127.0.0.1:" + PrinterPort
                };
                Printers.Add(printer);
                ShowPrinters(printer);
            };
            cmdDelete.Click += (s, e) =>
            {
                var printer = lstPrinters.SelectedItem as Printer;
                // Returns without changes when nothing is selected or the answer is not Yes.
                if (printer == null || new MessageBoxes.YesNoMessage(NGResource.MsgDeletePrinterReally, "", "", "").ShowDialog() != DialogResult.Yes) return;
                editPanel.Printer = null;
                Printers.Remove(printer);
                ShowPrinters(null);
            };
            cmdSearch.Click += (s, e) =>
            {
                Cursor.Current = Cursors.WaitCursor;
                // Every type flag is true, so found printers get the NG series, the first choice,
                // and are added to the configuration.
                SearchAddPrinters(true, true, true, true, true, true, true, "");
                ShowPrinters(null);
                Cursor.Current = Cursors.Default;
            };
            Controls.AddRange(new Control[] { lstPrinters, editPanel, cmdAdd, cmdDelete, cmdSearch });
            FormClosing += (s, e) =>
            {
                editPanel.Apply();
                Controls.Remove(editPanel);
                AppConfig.GetInstance.SavePrinterConfiguration();
            };
            ShowPrinters(null);
        }

        /// <summary>
        /// Read from AppConfig on every access, so adds and removes change the configuration
        /// itself, which is saved on close.
        /// </summary>
        private static List<Printer> Printers => AppConfig.GetInstance.Printers;

        private void ShowPrinters(Printer select)
        {
            lstPrinters.Items.Clear();
            foreach (Printer printer in Printers) lstPrinters.Items.Add(printer);
            // Without a printer to select, the list is left with no selection.
            if (select != null) lstPrinters.SelectedItem = select;
        }

        /// <summary>
        /// Searches the local network (or the addresses of ipRange's network) for printers and returns
        /// them, one per address, configured as the first of the asked-for types (NGT, XL, MLi, XL7000;
        /// Draviria when only draviria is asked; else IJ). Printers already configured at that address are
        /// left out when skipConfigured is set; with add, the found printers are also added to the
        /// configuration.
        /// </summary>
        public List<Printer> SearchAddPrinters(bool search, bool ngt, bool xl, bool mli, bool xl7000, bool draviria, bool add, string ipRange)
        {
            var found = new List<Printer>();
            // With search false the result is an empty list and nothing is scanned.
            if (!search) return found;
            List<string> ips = ipRange.Length > 0
                ? new NetworkParser().GetPossibleIPs(ipRange)
                : new NetworkParser().GetPossibleIPsOfCurrentNetwork();
            // No candidate addresses means no scan and an empty result.
            if (ips == null || ips.Count == 0) return found;
            var searcher = new NetworkPrinterSearcher();
            var done = new ManualResetEvent(false);
            searcher.OnSearchFinished += (s, e) => done.Set();
            searcher.Start(ips);
            // Waits for the finished event for at most 30 seconds, then reads whatever addresses
            // the searcher holds.
            done.WaitOne(TimeSpan.FromSeconds(30));
            // The first true flag wins: ngt false and xl true give the 53 series; all false give
            // IJ.
            string series = ngt ? Printer.TYPE_NG_Series
                : xl ? Printer.TYPE_53_Series
                : mli ? Printer.TYPE_APC_Series
                : xl7000 ? Printer.TYPE_LORVENEX_Series
                : draviria ? Printer.TYPE_Draviria_Series
                : Printer.TYPE_IJ_Series;
            // Distinct keeps one printer per address even if the searcher reports it twice.
            foreach (string ip in searcher.FoundedPrinterIpAddresses.ToList().Distinct())
            {
                string pInterface = ip + ":" + PrinterPort;
                // Matches the exact text "address:4001", so a printer configured on another port
                // at the same address is still added.
                if (Printers.Any(p => p.PInterface == pInterface)) continue;
                var printer = new Printer(ip)
                {
                    PrinterSeries = series,
                    PInterfaceType = Printer.TYPE_NETWORK,
                    PInterface = pInterface
                };
                found.Add(printer);
                // With add false the printers are only returned and the configuration is
                // unchanged.
                if (add) Printers.Add(printer);
            }
            return found;
        }
    }
}
