/*
 * Keeps one lazily created list of form controllers, one per configured printer plus optional
 * printer-group entries, built from the printer configuration held by AppConfig. Callers read
 * filtered views of that list: groups only, plain printers only, or plain printers capped at the
 * registered CAL count. UpdatePrinterGroups reinitializes the group tables, then adds or drops
 * group controllers to match them. SavePrinters writes only the non-group printers back to the
 * configuration, and static helpers sort any controller list by SortOrder in place.
 */
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.PrinterObject;
using ac.aControl.Classes.Services;
using ac.ServiceLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ac.aControl.NGForms
{
    public class FormControllerManager
    {
        /// <summary>
        /// Created on first read of DefInstance; the setter can replace it or reset it to null so
        /// the next read rebuilds it from configuration.
        /// </summary>
        private static FormControllerManager _defInstance;   // global only instance

        private readonly List<Printer> _printers = new List<Printer>();

        private FormControllerManager()
        {
            ControllerList = new List<FormController>();        //  array with all printers

            // Configuration is reloaded only when the config directory check passes; otherwise the
            // printer list AppConfig already holds is used.
            if (AppConfig.GetInstance.CheckConfigDir()) AppConfig.GetInstance.LoadPrinterConfiguration();
            _printers = AppConfig.GetInstance.Printers;

            foreach (var printer in _printers)   //  Fill the printer array
            {
                var fController = new FormController(printer);
                ControllerList.Add(fController);
            }
        }

        public static FormControllerManager DefInstance
        {
            get
            {
                if (_defInstance == null)
                    _defInstance = new FormControllerManager();
                return _defInstance;
            }
            set => _defInstance = value;
        }

        public List<FormController> ControllerList { get; set; }

        /// <summary>
        /// Recomputed on every read, so positions in it shift whenever ControllerList changes.
        /// </summary>
        public List<FormController> ControllerListNoGroups => ControllerList.Where(item => !item.Printer.IsPrinterGroup).ToList();

        public bool BackupRestoreActive { get; set; }

        public List<FormController> ControllerListCal
        {
            get
            {
                // Broker mode and an active backup/restore bypass the CAL cap and get every plain
                // printer.
                if (Program.Broker || BackupRestoreActive) return ControllerListNoGroups;
                var lstPrinters = new List<FormController>();
                var cnt = 0;
                // Keeps the first N plain printers in list order, where N is the registered CAL
                // count: with 3 CALs and 5 printers the first 3 are returned, and a count of 0 or
                // less yields an empty list.
                var interval = WsTortalinAcontrol.GetRegisteredCALs();
                foreach (var item in ControllerListNoGroups)
                {
                    if (cnt < interval) lstPrinters.Add(item);
                    else break;
                    cnt++;
                }
                return lstPrinters;
            }
        }

        public List<FormController> ControllerListGroups => ControllerList.Where(item => item.Printer.IsPrinterGroup).ToList();

        public void UpdatePrinterGroups()
        {
            PrinterGroup.InitializePrinterGroups();
            PrinterGroup.InitializePrinterGroupTables();

            // Removals are gathered first because removing from ControllerList while a foreach
            // enumerates it would throw.
            var lstRemove = new ArrayList();
            // With groups disabled, every group controller is dropped and the group table is
            // emptied.
            if (!Program.PrinterGroups)
            {
                foreach (FormController c in ControllerList)
                {
                    if (c.Printer.IsPrinterGroup) lstRemove.Add(c);
                }
                foreach (FormController c in lstRemove)
                {
                    ControllerList.Remove(c);
                }

                PrinterGroup.PG.PrinterGroups.Clear();
            }
            else
            {
                // add groups
                foreach (DictionaryEntry entry in PrinterGroup.PG.PrinterGroups)
                {
                    try
                    {
                        var pjob = new Printer { IsPrinterGroup = true };
                        var group = (PrinterGroup.strucPrinterGroup)entry.Value;
                        pjob.PrinterName = group.Name;

                        var controller = new FormController(pjob);

                        // Groups with no members get no controller, and the ID check stops a
                        // second controller being added for a group already listed.
                        if (controller.Printer.Group.Count > 0)
                        {
                            var add = ControllerList.All(formController => formController.Printer.ID != controller.Printer.ID);
                            if(add) ControllerList.Add(controller);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing group is logged and skipped so the remaining groups are still
                        // processed.
                        Logger.Log(ex, "", this);
                    }
                }

                // remove groups that no longer exist
                foreach (FormController printerController in ControllerList)
                {
                    if (printerController.Printer.IsPrinterGroup)
                    {
                        // exist stays true only when no current group has this ID, and that marks
                        // the controller for removal.
                        var exist = true;
                        foreach (DictionaryEntry entry in PrinterGroup.PG.PrinterGroups)
                        {
                            if (((PrinterGroup.strucPrinterGroup)entry.Value).ID == printerController.Printer.ID) exist = false;
                        }
                        if ((exist))
                        {
                            lstRemove.Add(printerController);
                        }
                    }
                }
                foreach (FormController fcPrinter in lstRemove)
                {
                    ControllerList.Remove(fcPrinter);
                }
            }
        }

        public void SavePrinters()
        {
            // Rebuilt from ControllerList so the saved configuration reflects additions, removals
            // and order, with group entries left out.
            _printers.Clear();

            foreach (var controller in ControllerList)
            {
                if (!controller.Printer.IsPrinterGroup) _printers.Add(controller.Printer);
            }

            AppConfig.GetInstance.Printers = _printers;

            AppConfig.GetInstance.SavePrinterConfiguration();
        }

        public void AddController(FormController controller)
        {
            ControllerList.Add(controller);
        }

        public void RemoveController(int index)
        {
            // Out-of-range indexes are ignored rather than throwing.
            if (index >= 0 && index < ControllerList.Count)
            {
                RemoveController(ControllerList[index]);
            }
        }

        public void RemoveController(FormController c)
        {
            if (c.Printer.IsPrinterGroup)
            {
                foreach (FormController p in c.Printer.Group) ControllerList.Remove(c);
                ControllerList.Remove(c);
            }
            else
            {
                ControllerList.Remove(c);
            }
        }

        public void RemoveControllerNoGroups(int index)
        {
            // The index counts positions in the filtered non-group view, not in ControllerList.
            if (index >= 0 && index < ControllerListNoGroups.Count)
            {
                ControllerList.Remove(ControllerListNoGroups[index]);
            }
        }

        public static void SortDescending(List<FormController> controllers)
        {
            // The arguments are swapped to put the highest SortOrder first, so orders 1, 3, 2
            // become 3, 2, 1.
            controllers.Sort((p1, p2) => p2.Printer.SortOrder.CompareTo(p1.Printer.SortOrder));
        }

        public static void Sort(List<FormController> controllers)
        {
            // Sorts ascending by SortOrder in place; List.Sort is not stable, so entries with
            // equal SortOrder may change their relative order.
            controllers.Sort((p1, p2) => p1.Printer.SortOrder.CompareTo(p2.Printer.SortOrder));
        }
    }

}
