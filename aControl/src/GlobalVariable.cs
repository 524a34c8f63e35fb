/*
 * Reads and writes named variables kept in a connector XML file. There is a global list under the
 * configuration's first CMD entry, and per-printer lists under each printer's "SetVariable"
 * commands. GetVariablesFromConnector merges the two so that a printer entry hides a global entry
 * with the same name. GlobalVariables, GetGlobalVariableContent and FillFormatVariables work only
 * when Program.GlobalVariables is set, and read Program.DefaultGlobalVariablesXml through that
 * merge to build a map, resolve a "#name" reference or fill a driver's variables. Save writes one
 * list into both the printer's list and the global list, then prunes dropped names from every
 * printer's SetVariable lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ac.NGLibrary;
using ac.aControl.XML;
using ac.aControl.NGForms;
using System.IO;
using ac.aControl.Classes.PrinterObject;

namespace ac.aControl
{
    public class GlobalVariable
    {
        /// <summary>
        /// Returns the printer's variables first, then the global ones not overridden by name. On
        /// any exception it logs and returns whatever has been collected, which may be empty. A
        /// null printer yields only global variables.
        /// </summary>
        public static List<PrinterVariable> GetVariablesFromConnector(string sConnectorXMLFilePath, Printer printer)
        {
            List<PrinterVariable> printerVariables_all = new List<PrinterVariable>();
            List<PrinterVariable> printerVariables_orig = new List<PrinterVariable>();
            List<PrinterVariable> printerVariables_printer = new List<PrinterVariable>();

            try
            {
                XML.Connector connector = XML.Connector.LoadFromFile(sConnectorXMLFilePath);

                #region Original
                // Global values are kept raw, so any "<->" suffix stays inside Value here. Printer
                // values are split by GetPrinterVariable instead.
                printerVariables_orig.AddRange(
                    connector.aControl.First.Configuration.First.CMD.First.Variables.First.Variable.Cast<VariableType>().Select(item => new { item, value = item.value2.Value }).Select(b =>
                    new PrinterVariable
                    {
                        FullName = "VI" + b.item.name.Value,
                        Value = b.value
                    }));
                #endregion

                PrinterType printerOfPrinter = null;
                // The id match is case-insensitive through ToUpper on both sides. The matched
                // entry's name is overwritten with the current printer name only in this loaded
                // copy, because nothing is saved here.
                foreach (PrinterType printerType in connector.aControl.First.Printer)
                {
                    if (printer != null)
                        if (printerType.id.Value.ToUpper() == printer.ID.ToString().ToUpper())
                        {
                            printerType.name.Value = printer.PrinterName;
                            printerOfPrinter = printerType;
                            break;
                        }
                }

                if (printerOfPrinter != null)
                {
                    foreach (CMDType cmdType in printerOfPrinter.CMD)
                    {
                        // Every command of the printer whose action is "SetVariable" contributes,
                        // in document order.
                        if (cmdType.action.Value == "SetVariable")
                            printerVariables_printer.AddRange(
                                cmdType.Variables.First.Variable.Cast<VariableType>().Select(item => new { item, value = item.value2.Value }).Select(b =>
                                GetPrinterVariable(b.item, b.value)));
                    }
                }

                printerVariables_all.AddRange(printerVariables_printer);

                // A global variable is added only when no printer variable has the same trimmed,
                // case-insensitive Name. For example, global "Lot"="A" and printer "lot "="B"
                // leave only the printer's "B".
                foreach (PrinterVariable orig in printerVariables_orig)
                {
                    bool bAdd = false;
                    foreach (PrinterVariable pVarP in printerVariables_printer)
                    {
                        if (pVarP.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == orig.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim())
                            bAdd = true;
                    }
                    if (!bAdd)
                    {
                        printerVariables_all.Add(orig);
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", "GlobalVariable");
            }

            return printerVariables_all;
        }

        /// <summary>
        /// Splits a stored "value&lt;-&gt;target" string into Value and Formatvariable. For
        /// example, "42&lt;-&gt;Counter" gives Value "42" and Formatvariable "Counter". With more
        /// separators, "a&lt;-&gt;b&lt;-&gt;c" keeps "a" and "b". Without a separator,
        /// Formatvariable is "".
        /// </summary>
        private static PrinterVariable GetPrinterVariable(VariableType item, string value)
        {
            string sFormat = "";

            if (value.Contains("<->"))
            {
                sFormat = value.Split(new string[] { "<->" }, StringSplitOptions.None)[1];
                value = value.Split(new string[] { "<->" }, StringSplitOptions.None)[0];
            }

            return
                new PrinterVariable
                {
                    FullName = "VI" + item.name.Value,
                    Value = value,
                    Formatvariable = sFormat
                };
        }

        /// <summary>
        /// Uses only the first controller whose printer has the given ID. It returns an empty
        /// dictionary when the feature is off or no controller matches. Dictionary.Add throws on a
        /// repeated Name, and this method does not catch that.
        /// </summary>
        public static Dictionary<string, string> GlobalVariables(Guid printerId)
        {
            Dictionary<string, string> resultdic = new Dictionary<string, string>();
            if (Program.GlobalVariables)
            {
                foreach (FormController item in FormControllerManager.DefInstance.ControllerList)
                {
                    if (item.Printer != null && item.Printer.ID == printerId)
                    {
                        foreach (PrinterVariable pVar in GetVariablesFromConnector(Program.DefaultGlobalVariablesXml, item.Printer))
                        {
                            resultdic.Add(pVar.Name, pVar.Value);
                        }
                        return resultdic;
                    }
                }
            }
            return resultdic;
        }

        public static string GetGlobalVariableContent(string sVariable, PrinterVariable printerVariable, string sConnectorXMLFilePath, Printer printer)
        {
            // The input itself is the fallback result whenever no stored value is accepted.
            string sValue = sVariable;

            // The "#" test is made on the untrimmed input, while the name comparison below trims
            // it.
            if (Program.GlobalVariables && sVariable.StartsWith("#") && File.Exists(sConnectorXMLFilePath))
            {
                List<PrinterVariable> printerVariables_orig = GetVariablesFromConnector(Program.DefaultGlobalVariablesXml, printer);

                foreach (PrinterVariable pVar in printerVariables_orig)
                {
                    // Matching ignores case and surrounding spaces, so "#Lot" matches a variable
                    // named "lot".
                    if (sVariable.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == ("#" + pVar.Name).ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim())
                    {
                        // Removes the target suffix so that only the plain value is compared and
                        // returned.
                        if (pVar.Value.Contains("<->"))
                            pVar.Value = pVar.Value.Split(new string[] { "<->" }, StringSplitOptions.None)[0];

                        // Wenn select nicht getestet wird
                        if (printerVariable != null &&
                            (pVar.Value.ToLower(System.Globalization.CultureInfo.InvariantCulture).StartsWith("select ") ||
                            (pVar.Value.Length <= printerVariable.MaxLength && pVar.Value.Length >= printerVariable.MinLength)))
                        {
                            // A value starting with "select " skips the length check. Any other
                            // value must satisfy MinLength <= length <= MaxLength. For example,
                            // with limits 1..5, "ABCDEF" is rejected and the scan continues with
                            // later entries of the same name. If none fits, the input is returned
                            // unchanged.
                            sValue = pVar.Value;
                            break;
                        }
                        else
                        {
                            // Without a PrinterVariable to check against, the first matching value
                            // is taken as it is.
                            if (printerVariable == null)
                            {
                                sValue = pVar.Value;
                                break;
                            }
                        }
                    }
                }
            }
            return sValue;
        }

        /// <summary>
        /// Pushes the value of each merged variable that names a target after "&lt;-&gt;" into
        /// every free and regular driver variable whose Name equals that target, ignoring case.
        /// Each assignment is logged against the controller's printer name.
        /// </summary>
        public static void FillFormatVariables(FormController formController, PrinterDriver driver)
        {
            if (driver == null)
                return;

            if (Program.GlobalVariables && File.Exists(Program.DefaultGlobalVariablesXml))
            {
                List<PrinterVariable> printerVariables_orig = GetVariablesFromConnector(Program.DefaultGlobalVariablesXml, formController.Printer);

                foreach (PrinterVariable pVar in printerVariables_orig)
                {
                    // Only global entries still carry the suffix at this point, because printer
                    // entries were already split by GetPrinterVariable.
                    if (pVar.Value.Contains("<->"))
                    {
                        pVar.Formatvariable = pVar.Value.Split(new string[] { "<->" }, StringSplitOptions.None)[1];
                        pVar.Value = pVar.Value.Split(new string[] { "<->" }, StringSplitOptions.None)[0];
                    }

                    if (pVar.Formatvariable != "")
                        pVar.FullName = pVar.FullName.Substring(0, 2) + pVar.Formatvariable;

                    // Entries with no target are skipped, and the null check covers a
                    // Formatvariable that was never set.
                    if ((pVar.Formatvariable ?? "") != "")
                    {
                        if (driver.FreeVariables != null)
                        {
                            foreach (PrinterVariable freeVariable in driver.FreeVariables)
                            {
                                if (freeVariable.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture) == pVar.Formatvariable.ToLower(System.Globalization.CultureInfo.InvariantCulture))
                                {
                                    SetVariableContent(driver, freeVariable.FullName, pVar.Value);
                                    Controls.LogManager.GetInstance().AppendLogEntry("set global variable content " + freeVariable.FullName + " = " + pVar.Value, "AppLog", formController.Printer.PrinterName, true);
                                }
                            }
                        }

                        if (driver.Variables != null)
                        {
                            foreach (PrinterVariable variable in driver.Variables)
                            {
                                if (variable.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture) == pVar.Formatvariable.ToLower(System.Globalization.CultureInfo.InvariantCulture))
                                {
                                    SetVariableContent(driver, variable.FullName, pVar.Value);
                                    Controls.LogManager.GetInstance().AppendLogEntry("set global variable content " + variable.FullName + " = " + pVar.Value, "AppLog", formController.Printer.PrinterName, true);
                                }
                            }
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Names the driver does not report as existing are skipped silently.
        /// </summary>
        private static void SetVariableContent(PrinterDriver driver, string variableFullName, string variableValue)
        {
            if (driver.VariableExists(variableFullName))
                driver.SetVariableContent(variableFullName, variableValue, "");
        }

        /// <summary>
        /// Returns false after logging if loading, editing or saving throws. In that case the file
        /// is not written. For a known printer, its name is refreshed. For an unknown one, a new
        /// entry is appended with an upper-case id and a new "SetVariable" command.
        /// </summary>
        public static bool Save(string sConnectorXMLFilePath, List<PrinterVariable> printerVariables, Printer printer)
        {
            try
            {
                List<string> deleted = new List<string>();

                XML.Connector connector = XML.Connector.LoadFromFile(sConnectorXMLFilePath);

                if (printer != null)
                {
                    PrinterType printerType = null;
                    foreach (PrinterType printerType_ in connector.aControl.First.Printer)
                    {
                        if (printerType_.id.Value.ToUpper() == printer.ID.ToString().ToUpper())
                        {
                            printerType_.name.Value = printer.PrinterName;
                            printerType = printerType_;
                            break;
                        }
                    }

                    if (printerType == null)
                    {
                        printerType = connector.aControl.First.Printer.Append();
                        printerType.id.Value = printer.ID.ToString().ToUpper();
                        printerType.name.Value = printer.PrinterName;

                        CMDType cmdType = printerType.CMD.Append();

                        cmdType.action.Value = "SetVariable";

                        deleted.AddRange(SaveVariables(
                            cmdType.Variables.Append(),
                            printerVariables, printer));
                    }
                    else
                    {
                        // Writes into the printer's first CMD and its first Variables element,
                        // whatever that command's action is.
                        deleted.AddRange(SaveVariables(
                            printerType.CMD.First.Variables.First,
                            printerVariables, printer));

                    }
                }

                // The same list then replaces the global list, so both lists end up with the same
                // entries. Names dropped by either rewrite are collected in deleted.
                deleted.AddRange(SaveVariables(
                    connector.aControl.First.Configuration.First.CMD.First.Variables.First,
                    printerVariables, printer));

                // Every collected name is then removed from all printers' SetVariable lists, not
                // only from this printer's list.
                DeleteVariables(connector, deleted);
                connector.SaveToFile(sConnectorXMLFilePath, true);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", "GlobalVariable");
                return false;
            }
            return true;

        }

        /// <summary>
        /// Deduplicates the names, then removes each Variable element, in any printer's SetVariable
        /// command, whose name exactly equals one of them. This comparison is case-sensitive,
        /// unlike the matching in SaveVariables.
        /// </summary>
        private static void DeleteVariables(XML.Connector connector, IEnumerable<string> deleted)
        {
            List<string> deleted_by_printer = new List<string>();

            foreach (string pVarsdelete in deleted)
            {
                if (!deleted_by_printer.Contains(pVarsdelete))
                    deleted_by_printer.Add(pVarsdelete);
            }

            if (connector.aControl.Exists && connector.aControl.First.Printer.Exists)
            {
                foreach (var printer in connector.aControl.First.Printer)
                {
                    if (printer.CMD.Exists)


                        foreach (var cmd in printer.CMD)
                        {
                            if (cmd.action.Exists() && cmd.action.Value == "SetVariable" && cmd.Variables.Exists)
                                if (cmd.Variables.Exists && cmd.Variables.First.Variable.Exists)

                                    foreach (var item in cmd.Variables.First.Variable)
                                    {
                                        foreach (var del in deleted_by_printer)
                                            if (item.name.Exists() && item.name.Value.Equals(del))
                                            {
                                                if (item.Node != null && item.Node.ParentNode != null)
                                                    item.Node.ParentNode.RemoveChild(item.Node);

                                            }

                                    }
                        }
                }
            }
        }

        /// <summary>
        /// Rebuilds one Variables element so that it holds exactly the given list, in list order.
        /// It returns the existing names that are absent from the list. For example, stored A and B
        /// with the list a and C leave the elements a and C and return ["B"].
        /// </summary>
        public static List<string> SaveVariables(VariablesType variables, List<PrinterVariable> printerVariables, Printer printer)
        {
            List<string> deleted = new List<string>();

            List<PrinterVariable> printerVariablesOld = new List<PrinterVariable>();
            printerVariablesOld.AddRange(printerVariables);

            List<VariableType> VariableTypesDelete = new List<VariableType>();

            foreach (VariableType VariableType in variables.Variable)
            {
                try
                {
                    bool bDelete = false;
                    foreach (PrinterVariable printerVariable in printerVariables)
                    {
                        // Matched elements get their value updated but are still queued for
                        // removal, because every entry is appended again below.
                        if (printerVariable.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim() == VariableType.name.Value.ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim())
                        {
                            VariableType.value2.Value = printerVariable.Value;
                            bDelete = true;
                            VariableTypesDelete.Add(VariableType);
                        }
                    }
                    if (!bDelete)
                    {
                        // Unmatched names are reported as deleted, provided the element has a
                        // name.
                        VariableTypesDelete.Add(VariableType);

                        if (VariableType.name.Exists())
                            deleted.Add(VariableType.name.Value);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", "GlobalVariable");
                    // An element that throws while being examined is removed without being
                    // reported.
                    VariableTypesDelete.Add(VariableType);
                }
            }

            // Removal happens after the scan, not inside it, so the walk over variables.Variable
            // sees the original elements.
            foreach (var item in VariableTypesDelete)
            {
                if (item.Node != null)
                {
                    // RemoveAll clears the node's children and attributes before the node is
                    // detached from its parent.
                    item.Node.RemoveAll();
                    if (item.Node.ParentNode != null)
                        item.Node.ParentNode.RemoveChild(item.Node);
                }
            }

            foreach (PrinterVariable printerVariable in printerVariablesOld)
            {
                try
                {
                    VariableType variableType = variables.Variable.Append();
                    variableType.name.Value = printerVariable.Name;
                    variableType.value2.Value = printerVariable.Value;
                    // Writes the "value<->target" form that GetPrinterVariable and
                    // FillFormatVariables split apart again.
                    if ((printerVariable.Formatvariable ?? "") != "")
                        variableType.value2.Value += "<->" + printerVariable.Formatvariable;
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", "GlobalVariable");
                }
            }

            // Names can repeat here when the same name appears in several elements.
            // DeleteVariables removes those duplicates.
            return deleted;
        }
    }
}
