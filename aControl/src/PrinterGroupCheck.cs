/*
 * Checks whether the printers grouped with a given controller agree before they are used together:
 * all connected, and the same memory mode, format, slot and variable values. Each check walks the
 * GroupControllers, takes those whose Printer.Group contains the given controller, and visits the
 * members of that group. The first connected member sets a reference value, and every later
 * connected member is compared with it. SyncCheck runs the memory-mode, format and variable checks
 * in that order and stops at the first failure. SyncCheckSlot is called separately.
 */
using ac.aControl.Classes;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using ac.NGLibrary;
using System;
using System.Windows.Forms;
namespace ac.aControl
{
    public class PrinterGroupCheck
    {
        /// <summary>
        /// Returns false as soon as any member of a group that contains this controller has no
        /// driver or a disconnected one. A controller without group controllers counts as
        /// connected.
        /// </summary>
        public static bool AllConnected(FormController FormController)
        {
            //test if Printer is connected to all printers in group
            if (FormController.Printer.GroupControllers.Count > 0)//We have a printer group
            {
                foreach (FormController printerController in FormController.Printer.GroupControllers)
                    if (printerController.Printer.Group.Contains(FormController))
                        foreach (FormController xFormController in printerController.Printer.Group)
                            if (xFormController.Driver == null || !xFormController.Driver.IsConnected)
                                return false;
            }
            return true;

        }

        /// <summary>
        /// When Program.PrinterGroups is off, no check runs and the method returns true.
        /// </summary>
        public static bool SyncCheck(FormController FormController, bool bCheckVariables = true, bool bSilent = false)
        {
            bool bRetVal = true;
            if (Program.PrinterGroups)
            {
                // The memory-mode check always runs silently, whatever bSilent says. A mismatch
                // returns at once, before the format check.
                bRetVal = SyncCheckMemoryMode(FormController, true);//we need to silenze this check and only give messages on intial formats not groups
                if (!bRetVal)
                    return bRetVal;
                bRetVal &= SyncCheckFormats(FormController, bSilent);
                // Variables are compared only when the formats already match and the caller asks
                // for it.
                if (bRetVal && bCheckVariables)
                    bRetVal &= SyncCheckVariables(FormController);
            }
            return bRetVal;
        }

        /// <summary>
        /// Builds a signature of the first connected member's variable values and requires every
        /// later connected member to produce the same signature. Members that fail
        /// CheckGroupConnection are skipped.
        /// </summary>
        private static bool SyncCheckVariables(FormController FormController)
        {
            PrinterVariable[] xRetVariableArray = null;

            string sFirst = "";

            foreach (FormController printerController in FormController.Printer.GroupControllers)
                if (printerController.Printer.Group.Contains(FormController))
                    foreach (FormController xFormController in printerController.Printer.Group)
                        if (PrinterGroup.CheckGroupConnection(xFormController))
                        {
                            if (xRetVariableArray == null)
                            {
                                xRetVariableArray = xFormController.Driver.Variables;
                                for (int i = 0; i < xRetVariableArray.Length; i++)
                                {
                                    PrinterVariable printerVariable = xRetVariableArray[i];
                                    string sRet = GlobalVariable.GetGlobalVariableContent(printerVariable.Value, printerVariable, Program.DefaultGlobalVariablesXml, xFormController.Printer);
                                    // Only variables whose value GetGlobalVariableContent returns
                                    // unchanged are added, joined with "|". For example, unchanged
                                    // values A and B give "A|B|", while a value that resolves to
                                    // different content is left out.
                                    if (sRet == printerVariable.Value) sFirst += sRet + @"|";
                                }
                            }
                            else //seondary printers variables should be the same
                            {
                                xRetVariableArray = xFormController.Driver.Variables;
                                string sCheck = "";
                                for (int i = 0; i < xRetVariableArray.Length; i++)
                                {
                                    PrinterVariable printerVariable = xRetVariableArray[i];
                                    string sRet = GlobalVariable.GetGlobalVariableContent(printerVariable.Value, printerVariable, Program.DefaultGlobalVariablesXml, xFormController.Printer);
                                    if (sRet == printerVariable.Value)
                                        sCheck += sRet + @"|";
                                }
                                // Signatures must match exactly, including order, so the same
                                // values in a different order fail.
                                if (sCheck != sFirst)
                                    return false;
                            }

                        }
            return true;
        }
        /// <summary>
        /// Compares the PCModus of the connected group members. The 53-series printer type is not
        /// checked and always passes.
        /// </summary>
        internal static bool SyncCheckMemoryMode(FormController formController, bool bSilent = false)
        {

            bool bRetVal = true;
            if (formController.Printer.PrinterSeries == Classes.PrinterObject.Printer.TYPE_53_Series)
                return true;

            try
            {
                string mem = "";
                foreach (FormController printerController in formController.Printer.GroupControllers)
                    if (printerController.Printer.Group.Contains(formController))
                        foreach (FormController xFormController in printerController.Printer.Group)
                            if (PrinterGroup.CheckGroupConnection(xFormController))
                            {
                                // An empty mem means no reference yet, so a member that reports an
                                // empty PCModus leaves the next member to become the reference.
                                if (mem == "")
                                {
                                    mem = xFormController.Driver.PCModus;
                                }
                                else
                                {
                                    string s = xFormController.Driver.PCModus;
                                    if (mem != s)
                                    {
                                        bRetVal = false;
                                        if (!bSilent)
                                            WarningMessage.ShowMessage(NGResource.MsgFormatDifferentMode);
                                        // The break leaves only the current group's loop. Other
                                        // groups containing this controller are still visited, but
                                        // the result stays false.
                                        break;
                                    }
                                }
                            }
            }
            catch (Exception ex) //syncheck called after disconnect
            {
                // An exception while reading the members' drivers is logged and counts as out of
                // sync.
                Logger.Log(ex, "", nameof(PrinterGroupCheck));
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Requires every connected member to report the same FormatName. A controller without
        /// group controllers passes.
        /// </summary>
        internal static bool SyncCheckFormats(FormController formController, bool bSilent)
        {
            bool bRetVal = true;

            string mem = "";
            string xselection = "";

            if (formController.Printer.GroupControllers.Count > 0)//We have a printer group
            {
                foreach (FormController printerController in formController.Printer.GroupControllers)
                        if (printerController.Printer.Group.Contains(formController))
                        foreach (FormController xFormController in printerController.Printer.Group)
                            if (PrinterGroup.CheckGroupConnection(xFormController))
                            {
                                //Find first connected Printer format
                                if (mem == "")
                                {
                                    // The first connected member with a non-empty FormatName
                                    // becomes the reference.
                                    mem = xFormController.Driver.FormatName;
                                }
                                else
                                {
                                    xselection = xFormController.Driver.FormatName;
                                    if (mem != xselection)
                                    {
                                        bRetVal = false;
                                        break;
                                    }
                                }
                            }
                // Unless silent, the warning lists the differing format and the reference format
                // separated by " % ".
                if (!bRetVal)
                {
                    //Forms not equal give warning

                    if (!bSilent)
                        WarningMessage.ShowMessage(NGResource.MsgErrorFormatPrinterOutOfSync + Environment.NewLine + xselection + @" % " + mem);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Requires the first connected member's slot to equal iSlot, and every later connected
        /// member to match its SLotAndFormat text and FormatName exactly.
        /// </summary>
        internal static bool SyncCheckSlot(FormController FormController, int iSlot, bool bSilent)
        {
            bool bRetVal = true;

            // "-1" marks that no reference has been taken yet. Unlike the other checks, it does
            // not depend on an empty string.
            string mem = @"-1";
            string mem1 = "";
            string xselection = "";
            if (FormController.Printer.GroupControllers.Count > 0)//We have a printer group
            {
                foreach (FormController printerController in FormController.Printer.GroupControllers)
                    if (printerController.Printer.Group.Contains(FormController))
                        foreach (FormController xFormController in printerController.Printer.Group)
                            if (PrinterGroup.CheckGroupConnection(xFormController))
                            {
                                //Find first connected Printer format
                                if (mem == @"-1")
                                {
                                    // Val reads the leading integer of the slot text, so "3 Label"
                                    // gives 3 and text that does not start with a digit gives 0.
                                    int i = Functions.Val(xFormController.Driver.SLotAndFormat);
                                    if (i != iSlot)
                                    {
                                        bRetVal = false;
                                        break;
                                    }
                                    mem = xFormController.Driver.SLotAndFormat;
                                    mem1 = xFormController.Driver.FormatName;
                                }
                                else
                                {
                                    // Later members are compared on the full slot text, not on the
                                    // parsed number, so "3" and "03" differ.
                                    xselection = xFormController.Driver.SLotAndFormat;
                                    if (mem != xselection)
                                    {
                                        bRetVal = false;
                                        break;
                                    }
                                    var s = xFormController.Driver.FormatName;
                                    if (mem1 != s)
                                    {
                                        bRetVal = false;
                                        break;
                                    }

                                }
                            }
                // Unless silent, a warning is shown with the last compared slot text and the
                // reference.
                if (!bRetVal)
                {
                    //Forms not equal give warning

                    if (!bSilent)
                     WarningMessage.ShowMessage(NGResource.MsgErrorFormatPrinterOutOfSync + Environment.NewLine + xselection + @" % " + mem);
                    return false;
                }
            }
            return true;
        }
    }
}
