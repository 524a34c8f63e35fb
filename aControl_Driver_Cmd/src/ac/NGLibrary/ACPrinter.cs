/*
 * Wraps one PrinterDriver for a command-line front end: its variables, native printer properties
 * addressed by text name, format names, uploads, and calls forwarded to a control service under a
 * printer id. A property request is lower-cased and then tested against each lower-cased
 * PropertyNames member in turn. GetPropertyNames and GetPropertyNames_RW advertise which names
 * exist and which accept writes. Most methods catch exceptions, log them, and return an empty or
 * false result. Every service call first resolves the id through GetGuid, which searches the
 * shared controller list by the driver's IP.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using ac.aControl;
using ac.aControl.Classes.Services;
using ac.aControl.NGForms;

#endregion

namespace ac.NGLibrary
{
    /// <summary>
    /// Holds no state besides Driver. Each instance method reads or writes through it at the moment
    /// of the call, so assigning a different driver redirects all later calls. LinuxOS and the two
    /// GetGuid overloads are static and rely on the process-wide controller list and path
    /// separator, not on this instance.
    /// </summary>
    public class ACPrinter
    {
        #region Konstruktor

        /// <summary>
        /// The driver is stored without a null check, so a null driver fails only when a method
        /// first dereferences it. The methods with a try log that failure and turn it into an empty
        /// or false result. GetPrinterInfo, Upload and the service-forwarding methods let the
        /// exception through to the caller.
        /// </summary>
        public ACPrinter(PrinterDriver driver)
        {
            Driver = driver;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Publicly settable, so the wrapped driver can be replaced after construction. The
        /// forwarding methods read Driver.IP through GetGuid on every call, so the printer id they
        /// send follows whichever driver is current.
        /// </summary>
        public PrinterDriver Driver { get; set; }

        /// <summary>
        /// Treats a forward-slash directory separator as Linux; GetGuid uses this to pick the
        /// colon-interface branch.
        /// </summary>
        public static bool LinuxOS => Path.DirectorySeparatorChar == '/';

        #endregion 

        /// <summary>
        /// Returns an empty list, not null, while the driver is not connected, so callers see no
        /// status rather than an error.
        /// </summary>
        public List<KeyValuePair<string, string>> GetPrinterInfo()
        {
            // The keys are literal strings rather than PropertyNames values, though most spell the
            // same as enum members. PrinterID differs in case from the enum's PrinterId. That
            // difference matters to the case-sensitive Getattributesnative but not to GetProperty.
            var res = new List<KeyValuePair<string, string>>();
            if (Driver.IsConnected)
            {
                res.Add(new KeyValuePair<string, string>("PrinterDescription", Driver.PrinterDescription));
                // PrinterID and the two flags are converted with ToString and no culture argument.
                // This is the same call GetProperty uses for the PrinterId, IsDemoMode and
                // IsSerialConnected names, so both paths give the same text.
                res.Add(new KeyValuePair<string, string>("PrinterID", Driver.PrinterID.ToString()));
                res.Add(new KeyValuePair<string, string>("IsDemoMode", Driver.IsDemoMode.ToString()));
                res.Add(new KeyValuePair<string, string>("IsSerialConnected", Driver.IsSerialConnected.ToString()));
                // Status and ErrorStatus are stored as the driver returns them. No default
                // replaces a null, so a pair can carry a null value.
                res.Add(new KeyValuePair<string, string>("Status", Driver.Status));
                res.Add(new KeyValuePair<string, string>("ErrorStatus", Driver.ErrorStatus));
            }

            return res;
        }

        #region Variablennamen

        #region Variablen's

        /// <summary>
        /// Sets every regular and every free variable whose full name matches, ignoring case and
        /// surrounding blanks; a name found in both lists updates both. The result is always false,
        /// even when a value was written, and failures are only logged.
        /// </summary>
        public bool SetVariable(string variableName, string variableValue)
        {
            // This guard sits outside the try, so a null name reaches the caller as
            // ArgumentNullException. GetVariable, by contrast, lets the same case fail inside its
            // try and returns an empty string.
            if (variableName == null) throw new ArgumentNullException("variableName");
            try
            {
                // Both sides are lower-cased in the invariant culture and trimmed before
                // comparing, and the loop does not stop at a hit. For example, entries with full
                // names 'Lot ' and 'lot' both match a request for ' LOT', so both receive the new
                // value.
                if (Driver.Variables != null)
                    foreach (var t in Driver.Variables)
                        if (t.FullName.ToLower(CultureInfo.InvariantCulture).Trim() ==
                            variableName.ToLower(CultureInfo.InvariantCulture).Trim())
                            t.Value = variableValue;

                // A null FullName in either list throws inside the comparison. Writes made before
                // that entry remain, and entries after it are left unchanged, because the handler
                // only logs.
                if (Driver.FreeVariables != null)
                    foreach (var t in Driver.FreeVariables)
                        if (t.FullName.ToLower(CultureInfo.InvariantCulture).Trim() ==
                            variableName.ToLower(CultureInfo.InvariantCulture).Trim())
                            t.Value = variableValue;
            }
            catch (Exception e)
            {
                // Every catch in this class logs with an empty message and the NG_CommandLine
                // category. Log entries from different methods are therefore told apart only by
                // the exception itself.
                Logger.Log(e, "", "NG_CommandLine");
            }

            return false;
        }

        /// <summary>
        /// Regular variables are searched before free ones, so a name present in both returns the
        /// regular value. A null name throws inside the try, is logged, and gives an empty string,
        /// the same result as an unknown name.
        /// </summary>
        public string GetVariable(string variableName)
        {
            try
            {
                // The loop returns on the first hit, so with duplicate full names only the first
                // entry is read, although SetVariable writes to all of them. A value set through
                // SetVariable is therefore read back from the first duplicate.
                if (Driver.Variables != null)
                    foreach (var t in Driver.Variables)
                        if (t.FullName.ToLower(CultureInfo.InvariantCulture).Trim() ==
                            variableName.ToLower(CultureInfo.InvariantCulture)
                                .Trim())
                            return t.Value;

                // Reached only when no regular variable matched or the regular list is null. A
                // null free-variable list is skipped in the same way, so if both lists are null
                // the method simply ends in the empty-string return.
                if (Driver.FreeVariables != null)
                    foreach (var t in Driver.FreeVariables)
                        if (t.FullName.ToLower(CultureInfo.InvariantCulture).Trim() ==
                            variableName.ToLower(CultureInfo.InvariantCulture)
                                .Trim())
                            return t.Value;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            // An existing variable whose value is empty produces the same result, so an empty
            // string does not show that the name was unknown.
            return "";
        }

        /// <summary>
        /// Only regular variables are updated here; free variables are left untouched, unlike
        /// SetVariable. With duplicate keys in the list the last matching pair wins because pairs
        /// are applied in order. The result is always false.
        /// </summary>
        public bool SetVariables(List<KeyValuePair<string, string>> variables)
        {
            try
            {
                // Every driver variable is compared with every pair, so the work grows with the
                // product of the two counts; for example, 200 variables and 10 pairs give 2000
                // comparisons. A null pair list throws only when Driver.Variables has at least one
                // entry; otherwise the method returns without touching it.
                if (Driver.Variables != null)
                    foreach (var variable in Driver.Variables)
                        foreach (var pair in variables)
                            if (variable.FullName.ToLower(CultureInfo.InvariantCulture).Trim() ==
                                pair.Key.ToLower(CultureInfo.InvariantCulture).Trim())
                                variable.Value = pair.Value;
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return false;
        }

        /// <summary>
        /// Returns short names (Name), whereas the lookups above and GetVariableNames use FullName;
        /// a name read here may therefore not match when passed back to GetVariable.
        /// </summary>
        public List<KeyValuePair<string, string>> GetVariables()
        {
            var res = new List<KeyValuePair<string, string>>();
            try
            {
                // Pairs use Name rather than FullName and keep the driver's order, with regular
                // entries first. Duplicates are not merged, so the same Name can appear more than
                // once.
                if (Driver.Variables != null)
                    res.AddRange(Driver.Variables.Select(variable =>
                        new KeyValuePair<string, string>(variable.Name, variable.Value)));
                // If this second step throws, the regular pairs added just before stay in the
                // list. The caller can therefore receive a partial result after a logged error.
                if (Driver.FreeVariables != null)
                    res.AddRange(Driver.FreeVariables.Select(variable =>
                        new KeyValuePair<string, string>(variable.Name, variable.Value)));
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return res;
        }

        /// <summary>
        /// Returns the free-variable half of GetVariables in the same Name-and-Value form. An empty
        /// list can mean there are no free variables, that the list is null, or that an error was
        /// logged.
        /// </summary>
        public List<KeyValuePair<string, string>> GetFreeVariables()
        {
            var res = new List<KeyValuePair<string, string>>();
            try
            {
                if (Driver.FreeVariables != null)
                    res.AddRange(Driver.FreeVariables.Select(variable =>
                        new KeyValuePair<string, string>(variable.Name, variable.Value)));
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return res;
        }

        #endregion Variablen's

        #region Property's

        /// <summary>
        /// Names are matched case-insensitively against the enum member names. An unknown or
        /// read-only name falls through to false, as does any exception, which is logged. Each
        /// branch reports success by reading the value back and comparing it with what was sent.
        /// </summary>
        public bool SetProperty(string propertyName, string propertyValue)
        {
            // Unlike in GetProperty, a null name is rejected before the try and reaches the caller
            // as ArgumentNullException instead of being logged.
            if (propertyName == null) throw new ArgumentNullException("propertyName");
            try
            {
                // The lowered name replaces the parameter, and each branch compares it with the
                // member name lowered the same way, so 'PRINTSPEED' and 'PrintSpeed' both reach
                // the PrintSpeed branch. Blanks are not trimmed, so ' PrintSpeed' matches nothing
                // and returns false.
                propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);

                // Branches are tested top to bottom and each one returns, so a name triggers at
                // most one write. No two members lower to the same text, so the order affects only
                // how many tests run before a match.
                if (propertyName == PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // The AktFormat name maps to the driver's SLotAndFormat property; a driver
                    // that normalises the value makes the read-back comparison return false
                    // although the write happened.
                    Driver.SLotAndFormat = propertyValue;
                    return Driver.SLotAndFormat == propertyValue;
                }

                // From here on, except for LateralAdvance and NumberOfAdvances, the received text
                // is assigned unchanged, with no trimming, parsing or range check in this method.
                // Success means the property reads back the identical string.
                if (propertyName == PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.AuditCode = propertyValue;
                    return Driver.AuditCode == propertyValue;
                }

                if (propertyName == PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.AutoPrint = propertyValue;
                    return Driver.AutoPrint == propertyValue;
                }

                if (propertyName == PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.BackwardSpeed = propertyValue;
                    return Driver.BackwardSpeed == propertyValue;
                }

                if (propertyName == PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.CarriagePosition = propertyValue;
                    return Driver.CarriagePosition == propertyValue;
                }

                // GetGuid's Linux branch also assigns ConnectionString on a controller's driver. A
                // value written here can therefore be replaced by that rebuilt string when GetGuid
                // runs for a matching controller.
                if (propertyName == PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ConnectionString = propertyValue;
                    return Driver.ConnectionString == propertyValue;
                }

                if (propertyName == PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Country = propertyValue;
                    return Driver.Country == propertyValue;
                }

                if (propertyName == PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.CurrentPrinterName = propertyValue;
                    return Driver.CurrentPrinterName == propertyValue;
                }

                if (propertyName == PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.DateFormat = propertyValue;
                    return Driver.DateFormat == propertyValue;
                }

                if (propertyName == PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.DebugVar = propertyValue;
                    return Driver.DebugVar == propertyValue;
                }

                if (propertyName == PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Density = propertyValue;
                    return Driver.Density == propertyValue;
                }

                // ErrorLevel and ErrorMessage accept writes, whereas ErrorStatus and
                // LastErrorNumber have only read branches in GetProperty.
                if (propertyName == PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ErrorLevel = propertyValue;
                    return Driver.ErrorLevel == propertyValue;
                }

                if (propertyName == PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ErrorMessage = propertyValue;
                    return Driver.ErrorMessage == propertyValue;
                }

                if (propertyName == PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.FirstWeekdaySunday = propertyValue;
                    return Driver.FirstWeekdaySunday == propertyValue;
                }

                if (propertyName == PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.FoilSave = propertyValue;
                    return Driver.FoilSave == propertyValue;
                }

                if (propertyName == PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.FormatOrientation = propertyValue;
                    return Driver.FormatOrientation == propertyValue;
                }

                // The enum member is spelled ImcmMode while the driver property is IMCMMode. Only
                // the enum spelling counts for matching, so any casing of 'imcmmode' selects this
                // branch. The same holds for IsCom1Handshaking and TimeOutCom1Ms below.
                if (propertyName == PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.IMCMMode = propertyValue;
                    return Driver.IMCMMode == propertyValue;
                }

                if (propertyName == PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.InhibitLevel = propertyValue;
                    return Driver.InhibitLevel == propertyValue;
                }

                if (propertyName == PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.IsCOM1Handshaking = propertyValue;
                    return Driver.IsCOM1Handshaking == propertyValue;
                }

                if (propertyName == PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // The text is converted with Functions.Val and read back through ToString, so
                    // "5" confirms but "05" or "5.0" reports false even if the stored number is
                    // right.
                    Driver.LateralAdvance = Functions.Val(propertyValue);
                    return Driver.LateralAdvance.ToString() == propertyValue;
                }

                if (propertyName == PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.LeisteMeterTotal = propertyValue;
                    return Driver.LeisteMeterTotal == propertyValue;
                }

                if (propertyName == PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.LowFoil = propertyValue;
                    return Driver.LowFoil == propertyValue;
                }

                if (propertyName == PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MachineSpeed = propertyValue;
                    return Driver.MachineSpeed == propertyValue;
                }

                if (propertyName == PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MaxFormatLength = propertyValue;
                    return Driver.MaxFormatLength == propertyValue;
                }

                // MinSpeed and MaxSpeed are written independently of each other and of Speed,
                // PrintSpeed, MachineSpeed and BackwardSpeed. Nothing in this method compares
                // them, so a minimum above the maximum is passed on as given.
                if (propertyName == PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MaxSpeed = propertyValue;
                    return Driver.MaxSpeed == propertyValue;
                }

                if (propertyName == PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MinSpeed = propertyValue;
                    return Driver.MinSpeed == propertyValue;
                }

                if (propertyName == PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MonthType = propertyValue;
                    return Driver.MonthType == propertyValue;
                }

                if (propertyName == PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.NetworkFitted = propertyValue;
                    return Driver.NetworkFitted == propertyValue;
                }

                if (propertyName == PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.HysteresisScaleFactor = propertyValue;
                    return Driver.HysteresisScaleFactor == propertyValue;
                }

                if (propertyName == PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // Both sides go through Functions.Val, so any text that converts to the same
                    // number confirms, unlike LateralAdvance above.
                    Driver.NumberOfAdvances = Functions.Val(propertyValue);
                    return Driver.NumberOfAdvances == Functions.Val(propertyValue);
                }

                if (propertyName == PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PCModus = propertyValue;
                    return Driver.PCModus == propertyValue;
                }

                if (propertyName == PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PostValveDelay = propertyValue;
                    return Driver.PostValveDelay == propertyValue;
                }

                // PrintCount, PrintCounter and TotalPrintCounter are three separate names, each
                // tied to its own driver property. Writing one here does not touch the other two.
                if (propertyName == PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintCount = propertyValue;
                    return Driver.PrintCount == propertyValue;
                }

                if (propertyName == PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintDelay = propertyValue;
                    return Driver.PrintDelay == propertyValue;
                }

                if (propertyName == PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // PrintDelayEnd is stored in the driver's CycleEndDelay property.
                    Driver.CycleEndDelay = propertyValue;
                    return Driver.CycleEndDelay == propertyValue;
                }

                if (propertyName == PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrinterBuffer = propertyValue;
                    return Driver.PrinterBuffer == propertyValue;
                }

                if (propertyName == PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintheadResistence = propertyValue;
                    return Driver.PrintheadResistence == propertyValue;
                }

                if (propertyName == PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintheadSerialNumber = propertyValue;
                    return Driver.PrintheadSerialNumber == propertyValue;
                }

                if (propertyName == PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintInterrupt = propertyValue;
                    return Driver.PrintInterrupt == propertyValue;
                }

                if (propertyName == PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintLevel = propertyValue;
                    return Driver.PrintLevel == propertyValue;
                }

                if (propertyName == PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintPulse = propertyValue;
                    return Driver.PrintPulse == propertyValue;
                }

                // PrintQuantity, PrintQuantityCounter and Quantity likewise map one-to-one to
                // separate driver properties, and none of them is derived from another in this
                // method.
                if (propertyName == PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintQuantity = propertyValue;
                    return Driver.PrintQuantity == propertyValue;
                }

                if (propertyName ==
                    PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintQuantityCounter = propertyValue;
                    return Driver.PrintQuantityCounter == propertyValue;
                }

                if (propertyName == PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintSpeed = propertyValue;
                    return Driver.PrintSpeed == propertyValue;
                }

                if (propertyName == PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Quantity = propertyValue;
                    return Driver.Quantity == propertyValue;
                }

                if (propertyName == PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RelayLevel = propertyValue;
                    return Driver.RelayLevel == propertyValue;
                }

                // ResetPrintKm and ResetPrintKmTotal are assigned like any other text. The
                // returned flag reflects only the read-back comparison.
                if (propertyName == PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ResetPrintKm = propertyValue;
                    return Driver.ResetPrintKm == propertyValue;
                }

                if (propertyName == PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ResetPrintKmTotal = propertyValue;
                    return Driver.ResetPrintKmTotal == propertyValue;
                }

                if (propertyName == PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TotalPrintCounter = propertyValue;
                    return Driver.TotalPrintCounter == propertyValue;
                }

                if (propertyName == PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintCounter = propertyValue;
                    return Driver.PrintCounter == propertyValue;
                }

                if (propertyName == PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Resistance = propertyValue;
                    return Driver.Resistance == propertyValue;
                }

                if (propertyName == PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonAdvance = propertyValue;
                    return Driver.RibbonAdvance == propertyValue;
                }

                if (propertyName == PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonCount = propertyValue;
                    return Driver.RibbonCount == propertyValue;
                }

                if (propertyName == PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonErrorStatus = propertyValue;
                    return Driver.RibbonErrorStatus == propertyValue;
                }

                // RibbonLength and WarningRibbonLength are separate settings. This method writes
                // either one without relating it to the other.
                if (propertyName == PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonLength = propertyValue;
                    return Driver.RibbonLength == propertyValue;
                }

                if (propertyName == PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonTotal = propertyValue;
                    return Driver.RibbonTotal == propertyValue;
                }

                if (propertyName == PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonType = propertyValue;
                    return Driver.RibbonType == propertyValue;
                }

                if (propertyName ==
                    PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonWarningState = propertyValue;
                    return Driver.RibbonWarningState == propertyValue;
                }


                if (propertyName == PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.SendError = propertyValue;
                    return Driver.SendError == propertyValue;
                }

                if (propertyName == PropertyNames.ErrorMessages.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ErrorMessages = propertyValue;
                    return Driver.ErrorMessages == propertyValue;
                }

                if (propertyName == PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.SevenDayBatch = propertyValue;
                    return Driver.SevenDayBatch == propertyValue;
                }

                if (propertyName == PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Speed = propertyValue;
                    return Driver.Speed == propertyValue;
                }

                if (propertyName ==
                    PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Suppressprintinterruptionerror = propertyValue;
                    return Driver.Suppressprintinterruptionerror == propertyValue;
                }

                if (propertyName == PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ThermalbarDelay = propertyValue;
                    return Driver.ThermalbarDelay == propertyValue;
                }

                if (propertyName == PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // ThermalbarUpDelay is stored in the driver's PrintHeadUpAdvance property;
                    // GetProperty reads the same one.
                    Driver.PrintHeadUpAdvance = propertyValue;
                    return Driver.PrintHeadUpAdvance == propertyValue;
                }

                if (propertyName == PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TimeOffset = propertyValue;
                    return Driver.TimeOffset == propertyValue;
                }

                if (propertyName == PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TimeOutCOM1Ms = propertyValue;
                    return Driver.TimeOutCOM1Ms == propertyValue;
                }

                if (propertyName == PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TimeOutNetworkMs = propertyValue;
                    return Driver.TimeOutNetworkMs == propertyValue;
                }

                if (propertyName == PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.VolatileMode = propertyValue;
                    return Driver.VolatileMode == propertyValue;
                }

                if (propertyName == PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.WarningRibbonLength = propertyValue;
                    return Driver.WarningRibbonLength == propertyValue;
                }

                // The directory text is stored as given. Nothing here checks that the path exists
                // or is well formed; the result is only the exact-string read-back.
                if (propertyName == PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.WatchedDirectory = propertyValue;
                    return Driver.WatchedDirectory == propertyValue;
                }

                if (propertyName == PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.YearFormat = propertyValue;
                    return Driver.YearFormat == propertyValue;
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return false;
        }

        /// <summary>
        /// A null name throws on ToLower inside the try, is logged, and yields an empty string, the
        /// same as an unknown name; callers cannot tell these apart from a genuinely empty value.
        /// </summary>
        public string GetProperty(string propertyName)
        {
            try
            {
                // No branch in this method checks Driver.IsConnected, unlike GetPrinterInfo, so
                // values are whatever the driver properties hold at that moment. Blanks around the
                // name are kept, so ' Status' matches no branch.
                propertyName = propertyName.ToLower(CultureInfo.InvariantCulture);

                // Guid is read-only and resolved through the controller list, not the driver, so
                // it is empty when no controller matches this driver's IP.
                if (propertyName == PropertyNames.Guid.ToString().ToLower(CultureInfo.InvariantCulture))
                    return GetGuid(Driver);

                // Reads the SLotAndFormat property that the AktFormat setter writes, so a value
                // set under AktFormat reads back under the same name.
                if (propertyName == PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.SLotAndFormat;

                if (propertyName == PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.AuditCode;

                if (propertyName == PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.AutoPrint;

                if (propertyName == PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.BackwardSpeed;

                if (propertyName == PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.CarriagePosition;

                if (propertyName == PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.ConnectionString;

                if (propertyName == PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.Country;

                // Cpld and the other names that only have a read branch, such as DimmPc, DocSpace,
                // Firmware and HeadVersion, are missing from GetPropertyNames_RW.
                // Getattributesnative therefore reports them as Readonly, and SetProperty returns
                // false for them.
                if (propertyName == PropertyNames.Cpld.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.CPLD;

                if (propertyName == PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.CurrentPrinterName;

                if (propertyName == PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.DateFormat; 

                if (propertyName == PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.DebugVar; 

                if (propertyName == PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.Density; 

                if (propertyName == PropertyNames.DimmPc.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.DimmPC; 

                if (propertyName == PropertyNames.DocSpace.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.DocSpace; 

                if (propertyName == PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.ErrorLevel; 

                if (propertyName == PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.ErrorMessage; 

                if (propertyName == PropertyNames.ErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.ErrorStatus; 

                if (propertyName == PropertyNames.Firmware.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.Firmware; 

                if (propertyName == PropertyNames.FirmwareNetworkCard.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.FirmwareNetworkCard; 

                // FirmwareVersion, LastErrorNumber and PendingErrorsCount are formatted with the
                // invariant culture. LateralAdvance, NumberOfAdvances, PrinterId and the
                // IsDemoMode and IsSerialConnected flags call ToString without a culture, so they
                // follow the current culture's rules.
                if (propertyName == PropertyNames.FirmwareVersion.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.FirmwareVersion.ToString(CultureInfo.InvariantCulture); 

                if (propertyName == PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.FirstWeekdaySunday; 

                if (propertyName == PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.FoilSave; 

                if (propertyName == PropertyNames.FormatName.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.FormatName; 

                if (propertyName == PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.FormatOrientation; 

                if (propertyName == PropertyNames.FreeSpace.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.FreeSpace; 

                if (propertyName == PropertyNames.HeadVersion.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.HeadVersion; 

                if (propertyName == PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.IMCMMode; 

                if (propertyName == PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.InhibitLevel; 

                // Driver.IP is also the value GetGuid(Driver) uses to find this printer's
                // controller, so the Guid branch above depends on it.
                if (propertyName == PropertyNames.Ip.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.IP; 

                if (propertyName == PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.IsCOM1Handshaking; 

                // Returned with the same ToString call that GetPrinterInfo uses for its IsDemoMode
                // entry, so both give the same text.
                if (propertyName == PropertyNames.IsDemoMode.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.IsDemoMode.ToString(); 

                if (propertyName == PropertyNames.IsSerialConnected.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.IsSerialConnected.ToString(); 

                if (propertyName == PropertyNames.LastErrorNumber.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture); 

                // Read with the same argument-free ToString that the LateralAdvance setter uses
                // for its comparison, so the write check and this read share one formatting.
                if (propertyName == PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.LateralAdvance.ToString(); 

                if (propertyName == PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.LeisteMeterTotal; 

                if (propertyName == PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.LowFoil; 

                if (propertyName == PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.MachineSpeed; 

                if (propertyName == PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.MaxFormatLength; 

                if (propertyName == PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.MaxSpeed; 

                // The Mes name reads the driver's MES2 property, and Mes has no write branch.
                if (propertyName == PropertyNames.Mes.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.MES2; 

                if (propertyName == PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.MinSpeed; 

                if (propertyName == PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.MonthType; 

                if (propertyName == PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.NetworkFitted; 

                if (propertyName == PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture)) 
                    return Driver.HysteresisScaleFactor; 

                if (propertyName == PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.NumberOfAdvances.ToString(); 

                // Returned as "X;Y" with invariant formatting, so decimals always use a dot
                // regardless of the machine culture.
                if (propertyName == PropertyNames.Offset.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Offset.X.ToString(CultureInfo.InvariantCulture) + ";" +
                           Driver.Offset.Y.ToString(CultureInfo.InvariantCulture); 

                if (propertyName == PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PCModus; 

                if (propertyName == PropertyNames.PendingErrorsCount.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PendingErrorsCount.ToString(CultureInfo.InvariantCulture); 

                if (propertyName == PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PostValveDelay; 

                // The preview is returned as a Base64 string of a BMP file; any failure while
                // rendering or saving is logged and gives an empty string instead of reaching the
                // outer handler.
                if (propertyName == PropertyNames.Postview.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    var postview = "";
                    try
                    {
                        // The preview is rendered afresh on every request with the fixed arguments
                        // shown. Nothing is cached in this class, so repeated reads repeat the
                        // rendering.
                        Bitmap postviewimage = Driver.PostViewImage(0, false, -1, "");
                        // The stream is closed only on success; the bitmap itself is never
                        // disposed here.
                        var ms = new MemoryStream();
                        // BMP is written uncompressed, so the size of the text follows the pixel
                        // count. For example, a 400 by 100 image at 24 bits per pixel holds 120000
                        // bytes of pixel data. Base64 turns every 3 bytes into 4 characters, which
                        // gives roughly 160000 characters plus the header.
                        postviewimage.Save(ms, ImageFormat.Bmp);
                        postview = Convert.ToBase64String(ms.ToArray());
                        ms.Close();
                    }
                    catch (Exception e)
                    {
                        Logger.Log(e, "", "NG_CommandLine");
                    }

                    return postview;
                }

                if (propertyName == PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintCount; 

                if (propertyName == PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintDelay; 

                if (propertyName == PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.CycleEndDelay; 

                if (propertyName == PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterBuffer; 

                // The printer clock is formatted as yyyyMMdd_HHmmss, for example 20240131_235959
                // style, with no zone information.
                if (propertyName == PropertyNames.PrinterDateTime.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterDateTime.ToString("yyyyMMdd_HHmmss"); 

                if (propertyName == PropertyNames.PrinterDescription.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterDescription; 

                if (propertyName == PropertyNames.PrinterId.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterID.ToString(); 

                if (propertyName == PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintheadResistence; 

                if (propertyName == PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintheadSerialNumber; 

                if (propertyName == PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintInterrupt; 

                if (propertyName == PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintLevel; 

                if (propertyName == PropertyNames.PrintMode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintMode.ToString(); 

                if (propertyName == PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintPulse; 

                if (propertyName == PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintQuantity; 

                if (propertyName == PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintQuantityCounter; 

                if (propertyName == PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintSpeed; 

                if (propertyName == PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Quantity; 

                if (propertyName == PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RelayLevel; 

                if (propertyName == PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ResetPrintKm; 

                if (propertyName == PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ResetPrintKmTotal; 

                if (propertyName == PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TotalPrintCounter; 

                if (propertyName == PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintCounter; 

                if (propertyName == PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Resistance; 

                if (propertyName == PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonAdvance; 

                if (propertyName == PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonCount; 

                if (propertyName == PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonErrorStatus; 

                if (propertyName == PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonLength; 

                if (propertyName == PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonTotal; 

                if (propertyName == PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonType; 

                if (propertyName == PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonWarningState; 

                if (propertyName == PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.SendError; 

                if (propertyName == PropertyNames.ErrorMessages.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ErrorMessages;

                if (propertyName == PropertyNames.Sensors.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Sensors; 

                if (propertyName == PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.SevenDayBatch; 

                if (propertyName == PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Speed; 

                if (propertyName == PropertyNames.Status.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Status; 

                if (propertyName == PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Suppressprintinterruptionerror; 

                if (propertyName == PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ThermalbarDelay; 

                if (propertyName == PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintHeadUpAdvance; 

                if (propertyName == PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TimeOffset; 

                if (propertyName == PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TimeOutCOM1Ms; 

                if (propertyName == PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TimeOutNetworkMs; 

                if (propertyName == PropertyNames.TotalSpace.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TotalSpace; 

                if (propertyName == PropertyNames.TouchScreenVersion.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TouchScreenVersion; 

                if (propertyName == PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.VolatileMode; 

                if (propertyName == PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.WarningRibbonLength; 

                if (propertyName == PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.WatchedDirectory; 

                if (propertyName == PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.YearFormat; 
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            // Reached for unknown names and for enum members that have no read branch here.
            // DateTable, Diagnose, FontList and Homesensor are such members, and they are also
            // left out of GetPropertyNames, so they are never advertised.
            return "";
        }

        /// <summary>
        /// A null driver throws on driver.IP before the controller list is searched, and this
        /// overload does not catch it. The series argument is passed through unchanged, so the
        /// default empty series selects address matching.
        /// </summary>
        public static string GetGuid(PrinterDriver driver, string printerseries = "")
        {
            // The driver's IP is passed as the connection string, so the lookup matches
            // controllers whose interface is that IP, alone or followed by a port.
            return GetGuid(driver.IP,printerseries);
        }

        /// <summary>
        /// Searches the controllers in list order and returns the first match's printer id,
        /// skipping printer groups in both modes. The Linux branch can assign a controller driver's
        /// ConnectionString, so this method may change state as well as read it. Even callers that
        /// only ask for an id trigger that change.
        /// </summary>
        public static string GetGuid(string connectionstring,string printerseries = "")
        {
            Guid id = Guid.Empty;
            // The list is read through the static DefInstance at call time, so the result depends
            // on which controllers are registered at that moment.
            foreach (FormController c in FormControllerManager.DefInstance.ControllerList)
            {
                // With a printer series given, matching is by series containment
                // (case-insensitive) and the loop stops at the first non-group match even when
                // neither interface test below succeeds, so a later controller of the same series
                // is never tried and the result can stay empty.
                if (printerseries != "")
                {
                    // Both series strings are lower-cased with the invariant culture and compared
                    // by substring, so a requested series 'ab' matches a controller series
                    // 'XAB-2'. A controller whose PrinterSeries is null throws here, and no
                    // handler in this method catches it.
                    if (c.Printer.PrinterSeries.ToLower(CultureInfo.InvariantCulture)
                            .Contains(printerseries.ToLower(CultureInfo.InvariantCulture)) && !c.Printer.IsPrinterGroup)
                    {
                        // On Linux any interface containing a colon is accepted without comparing
                        // against the connection string; the driver's connection string is then
                        // rebuilt from the passed value plus the part after the first colon of its
                        // current one.
                        if (LinuxOS && c.Printer.PInterface.Contains(':'))
                        {
                            id = c.Printer.ID;
                            // Split(':')[1] throws IndexOutOfRangeException if the driver's
                            // current connection string has no colon; nothing in this method
                            // catches it, so it reaches the caller.
                            if (c.Driver != null) c.Driver.ConnectionString = connectionstring + ":" +
                                                                              c.Driver.ConnectionString.Split(':')[1];
                        }
                        else if (c.Printer.HasAddress(connectionstring))
                        {
                            id = c.Printer.ID;
                        }

                        break;
                    }
                }
                else
                {
                    // Without a series, the first non-group controller whose HasAddress accepts
                    // the connection string wins, and later matches are ignored. The Linux colon
                    // rule does not apply in this mode.
                    if (!c.Printer.IsPrinterGroup && c.Printer.HasAddress(connectionstring))
                    {
                        id = c.Printer.ID;
                        break;
                    }
                }
            }

            // The result is the 32 hex digits of the id in upper case with dashes removed; when no
            // controller matches, Guid.Empty yields a string of 32 zero digits, which is then sent
            // on to the control service like any other id.
            return id.ToString().Replace("-", "").ToUpper();
        }

        /// <summary>
        /// Public and nested, so callers name it ACPrinter.PropertyAttribute. NotDefined is the
        /// first member and therefore has the value 0, which is also the default of an unset field
        /// of this type.
        /// </summary>
        public enum PropertyAttribute
        {
            NotDefined,
            ReadWrite,
            Readonly,
            WriteOnly
        }

        /// <summary>
        /// Anything not in the read/write list counts as read-only, including unknown names;
        /// NotDefined and WriteOnly are never returned. The match is case-sensitive against the
        /// enum spelling, unlike GetProperty and SetProperty.
        /// </summary>
        public PropertyAttribute Getattributesnative(string propertyName)
        {
            // GetPropertyNames_RW is rebuilt on each call and searched linearly, so a lookup costs
            // up to 72 string comparisons, one per writable name. A null name is simply not found
            // and yields Readonly.
            if (GetPropertyNames_RW().Contains(propertyName))
                return PropertyAttribute.ReadWrite;
            return PropertyAttribute.Readonly;
        }

        /// <summary>
        /// Derived from the full list minus the read/write list; the read/write list is rebuilt for
        /// every name, so the cost grows with the product of both lengths.
        /// </summary>
        public List<string> GetPropertyNames_Readonly()
        {
            List<string> res = new List<string>();
            // The result keeps the order of GetPropertyNames with the writable names removed. With
            // 102 advertised names and 72 writable ones, a call builds the writable list 102
            // times, about 7344 additions, and returns 30 names.
            foreach (var name in GetPropertyNames())
            {
                if (!GetPropertyNames_RW().Contains(name)) res.Add(name);
            }

            return res;
        }

        /// <summary>
        /// Must stay in step with the branches of SetProperty: a name listed here but not handled
        /// there is reported as writable yet every set returns false.
        /// </summary>
        public List<string> GetPropertyNames_RW()
        {
            // A new list is built on every call, so a caller may change the returned list without
            // affecting later calls or other callers.
            var res = new List<string>();

            // The order follows the branch order of SetProperty rather than the alphabet, for
            // example HysteresisScaleFactor after NetworkFitted and ErrorMessages after SendError.
            // Only membership matters to the callers shown.
            res.Add(PropertyNames.AktFormat.ToString());
            res.Add(PropertyNames.AuditCode.ToString());
            res.Add(PropertyNames.AutoPrint.ToString());
            res.Add(PropertyNames.BackwardSpeed.ToString());
            res.Add(PropertyNames.CarriagePosition.ToString());
            res.Add(PropertyNames.ConnectionString.ToString());
            res.Add(PropertyNames.Country.ToString());
            res.Add(PropertyNames.CurrentPrinterName.ToString());
            res.Add(PropertyNames.DateFormat.ToString());
            res.Add(PropertyNames.DebugVar.ToString());
            res.Add(PropertyNames.Density.ToString());
            res.Add(PropertyNames.ErrorLevel.ToString());
            res.Add(PropertyNames.ErrorMessage.ToString());
            res.Add(PropertyNames.FirstWeekdaySunday.ToString());
            res.Add(PropertyNames.FoilSave.ToString());
            res.Add(PropertyNames.FormatOrientation.ToString());
            res.Add(PropertyNames.ImcmMode.ToString());
            res.Add(PropertyNames.InhibitLevel.ToString());
            res.Add(PropertyNames.IsCom1Handshaking.ToString());
            res.Add(PropertyNames.LateralAdvance.ToString());
            res.Add(PropertyNames.LeisteMeterTotal.ToString());
            res.Add(PropertyNames.LowFoil.ToString());
            res.Add(PropertyNames.MachineSpeed.ToString());
            res.Add(PropertyNames.MaxFormatLength.ToString());
            res.Add(PropertyNames.MaxSpeed.ToString());
            res.Add(PropertyNames.MinSpeed.ToString());
            res.Add(PropertyNames.MonthType.ToString());
            res.Add(PropertyNames.NetworkFitted.ToString());
            res.Add(PropertyNames.HysteresisScaleFactor.ToString());
            res.Add(PropertyNames.NumberOfAdvances.ToString());
            res.Add(PropertyNames.PcModus.ToString());
            res.Add(PropertyNames.PostValveDelay.ToString());
            res.Add(PropertyNames.PrintCount.ToString());
            res.Add(PropertyNames.PrintDelay.ToString());
            res.Add(PropertyNames.PrintDelayEnd.ToString());
            res.Add(PropertyNames.PrinterBuffer.ToString());
            res.Add(PropertyNames.PrintheadResistence.ToString());
            res.Add(PropertyNames.PrintheadSerialNumber.ToString());
            res.Add(PropertyNames.PrintInterrupt.ToString());
            res.Add(PropertyNames.PrintLevel.ToString());
            res.Add(PropertyNames.PrintPulse.ToString());
            res.Add(PropertyNames.PrintQuantity.ToString());
            res.Add(PropertyNames.PrintQuantityCounter.ToString());
            res.Add(PropertyNames.PrintSpeed.ToString());
            res.Add(PropertyNames.Quantity.ToString());
            res.Add(PropertyNames.RelayLevel.ToString());
            res.Add(PropertyNames.ResetPrintKm.ToString());
            res.Add(PropertyNames.ResetPrintKmTotal.ToString());
            res.Add(PropertyNames.TotalPrintCounter.ToString());
            res.Add(PropertyNames.PrintCounter.ToString());
            res.Add(PropertyNames.Resistance.ToString());
            res.Add(PropertyNames.RibbonAdvance.ToString());
            res.Add(PropertyNames.RibbonCount.ToString());
            res.Add(PropertyNames.RibbonErrorStatus.ToString());
            res.Add(PropertyNames.RibbonLength.ToString());
            res.Add(PropertyNames.RibbonTotal.ToString());
            res.Add(PropertyNames.RibbonType.ToString());
            res.Add(PropertyNames.RibbonWarningState.ToString());
            res.Add(PropertyNames.SendError.ToString());
            res.Add(PropertyNames.ErrorMessages.ToString());
            res.Add(PropertyNames.SevenDayBatch.ToString());
            res.Add(PropertyNames.Speed.ToString());
            res.Add(PropertyNames.Suppressprintinterruptionerror.ToString());
            res.Add(PropertyNames.ThermalbarDelay.ToString());
            res.Add(PropertyNames.ThermalbarUpDelay.ToString());
            res.Add(PropertyNames.TimeOffset.ToString());
            res.Add(PropertyNames.TimeOutCom1Ms.ToString());
            res.Add(PropertyNames.TimeOutNetworkMs.ToString());
            res.Add(PropertyNames.VolatileMode.ToString());
            res.Add(PropertyNames.WarningRibbonLength.ToString());
            res.Add(PropertyNames.WatchedDirectory.ToString());
            res.Add(PropertyNames.YearFormat.ToString());

            return res;
        }

        /// <summary>
        /// This is the advertised list of names; Busy, IsIdle and IsBusy appear here but have no
        /// branch in GetProperty, so reading them yields an empty string.
        /// </summary>
        public List<string> GetPropertyNames()
        {
            var res = new List<string>();
            try
            {
                // Entries are the enum member names exactly as spelled, such as ImcmMode, Cpld and
                // Ip. These are the forms Getattributesnative requires, while GetProperty and
                // SetProperty accept any casing.
                res.Add(PropertyNames.AktFormat.ToString());
                res.Add(PropertyNames.AuditCode.ToString());
                res.Add(PropertyNames.AutoPrint.ToString());
                res.Add(PropertyNames.BackwardSpeed.ToString());
                res.Add(PropertyNames.Busy.ToString());
                res.Add(PropertyNames.CarriagePosition.ToString());
                res.Add(PropertyNames.ConnectionString.ToString());
                res.Add(PropertyNames.Country.ToString());
                res.Add(PropertyNames.Cpld.ToString());
                res.Add(PropertyNames.CurrentPrinterName.ToString());
                res.Add(PropertyNames.DateFormat.ToString());
                res.Add(PropertyNames.DebugVar.ToString());
                res.Add(PropertyNames.Density.ToString());
                res.Add(PropertyNames.DimmPc.ToString());
                res.Add(PropertyNames.DocSpace.ToString());
                res.Add(PropertyNames.ErrorLevel.ToString());
                res.Add(PropertyNames.ErrorMessage.ToString());
                res.Add(PropertyNames.ErrorStatus.ToString());
                res.Add(PropertyNames.Firmware.ToString());
                res.Add(PropertyNames.FirmwareNetworkCard.ToString());
                res.Add(PropertyNames.FirmwareVersion.ToString());
                res.Add(PropertyNames.FirstWeekdaySunday.ToString());
                res.Add(PropertyNames.FoilSave.ToString());
                res.Add(PropertyNames.FormatName.ToString());
                res.Add(PropertyNames.FormatOrientation.ToString());
                res.Add(PropertyNames.FreeSpace.ToString());
                res.Add(PropertyNames.Guid.ToString());
                res.Add(PropertyNames.HeadVersion.ToString());
                res.Add(PropertyNames.HysteresisScaleFactor.ToString());
                res.Add(PropertyNames.IsIdle.ToString());
                res.Add(PropertyNames.ImcmMode.ToString());
                res.Add(PropertyNames.InhibitLevel.ToString());
                res.Add(PropertyNames.Ip.ToString());
                res.Add(PropertyNames.IsCom1Handshaking.ToString());
                res.Add(PropertyNames.IsDemoMode.ToString());
                res.Add(PropertyNames.IsSerialConnected.ToString());
                res.Add(PropertyNames.LastErrorNumber.ToString());
                res.Add(PropertyNames.LateralAdvance.ToString());
                res.Add(PropertyNames.LeisteMeterTotal.ToString());
                res.Add(PropertyNames.LowFoil.ToString());
                res.Add(PropertyNames.MachineSpeed.ToString());
                res.Add(PropertyNames.MaxFormatLength.ToString());
                res.Add(PropertyNames.MaxSpeed.ToString());
                res.Add(PropertyNames.Mes.ToString());
                res.Add(PropertyNames.MinSpeed.ToString());
                res.Add(PropertyNames.MonthType.ToString());
                res.Add(PropertyNames.NetworkFitted.ToString());
                res.Add(PropertyNames.NumberOfAdvances.ToString());
                res.Add(PropertyNames.Offset.ToString());
                res.Add(PropertyNames.PcModus.ToString());
                res.Add(PropertyNames.PendingErrorsCount.ToString());
                res.Add(PropertyNames.PostValveDelay.ToString());
                res.Add(PropertyNames.Postview.ToString());
                res.Add(PropertyNames.PrintCount.ToString());
                res.Add(PropertyNames.PrintDelay.ToString());
                res.Add(PropertyNames.PrintDelayEnd.ToString());
                res.Add(PropertyNames.PrinterBuffer.ToString());
                res.Add(PropertyNames.PrinterDateTime.ToString());
                res.Add(PropertyNames.PrinterDescription.ToString());
                res.Add(PropertyNames.PrinterId.ToString());
                res.Add(PropertyNames.PrintheadResistence.ToString());
                res.Add(PropertyNames.PrintheadSerialNumber.ToString());
                res.Add(PropertyNames.PrintInterrupt.ToString());
                res.Add(PropertyNames.PrintLevel.ToString());
                res.Add(PropertyNames.PrintMode.ToString());
                res.Add(PropertyNames.PrintPulse.ToString());
                res.Add(PropertyNames.PrintQuantity.ToString());
                res.Add(PropertyNames.PrintQuantityCounter.ToString());
                res.Add(PropertyNames.PrintSpeed.ToString());
                res.Add(PropertyNames.Quantity.ToString());
                res.Add(PropertyNames.RelayLevel.ToString());
                res.Add(PropertyNames.ResetPrintKm.ToString());
                res.Add(PropertyNames.ResetPrintKmTotal.ToString());
                res.Add(PropertyNames.TotalPrintCounter.ToString());
                res.Add(PropertyNames.PrintCounter.ToString());
                res.Add(PropertyNames.Resistance.ToString());
                res.Add(PropertyNames.RibbonAdvance.ToString());
                res.Add(PropertyNames.RibbonCount.ToString());
                res.Add(PropertyNames.RibbonErrorStatus.ToString());
                res.Add(PropertyNames.RibbonLength.ToString());
                res.Add(PropertyNames.RibbonTotal.ToString());
                res.Add(PropertyNames.RibbonType.ToString());
                res.Add(PropertyNames.RibbonWarningState.ToString());
                res.Add(PropertyNames.SendError.ToString());
                res.Add(PropertyNames.ErrorMessages.ToString());
                res.Add(PropertyNames.Sensors.ToString());
                res.Add(PropertyNames.SevenDayBatch.ToString());
                res.Add(PropertyNames.Speed.ToString());
                res.Add(PropertyNames.Status.ToString());
                res.Add(PropertyNames.Suppressprintinterruptionerror.ToString());
                res.Add(PropertyNames.ThermalbarDelay.ToString());
                res.Add(PropertyNames.ThermalbarUpDelay.ToString());
                res.Add(PropertyNames.TimeOffset.ToString());
                res.Add(PropertyNames.TimeOutCom1Ms.ToString());
                res.Add(PropertyNames.TimeOutNetworkMs.ToString());
                res.Add(PropertyNames.TotalSpace.ToString());
                res.Add(PropertyNames.TouchScreenVersion.ToString());
                res.Add(PropertyNames.VolatileMode.ToString());
                res.Add(PropertyNames.WarningRibbonLength.ToString());
                res.Add(PropertyNames.WatchedDirectory.ToString());
                res.Add(PropertyNames.YearFormat.ToString());
                res.Add(PropertyNames.IsBusy.ToString());

            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return res;
        }

        /// <summary>
        /// Unlike the other variable methods there is no null check; if Variables is null the
        /// exception is logged and nothing, including free variables, is returned.
        /// </summary>
        public List<string> GetVariableNames()
        {
            var res = new List<string>();
            try
            {
                // If only FreeVariables is null, the regular names added here stay in the result,
                // and the free names are simply missing after the logged error.
                res.AddRange(Driver.Variables.Select(variable => variable.FullName));
                res.AddRange(Driver.FreeVariables.Select(variable => variable.FullName));
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return res;
        }

        #endregion Property's

        #region Format's

        public List<string> GetFormatNames()
        {
            var res = new List<string>();
            try
            {
                // The driver's format names are copied into a new list, so the returned list is
                // independent of the driver's collection. A null Formats makes AddRange throw,
                // which is logged and yields an empty list.
                res.AddRange(Driver.Formats);
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return res;
        }

        #endregion Format's

        #region Dateiverwaltung

        public void Upload(string filenameOnPrinter, string localFileName)
        {
            // Forwards directly with no try, so any exception from the driver's upload reaches the
            // caller instead of being logged as in the neighbouring methods.
            Driver.Upload(filenameOnPrinter, localFileName);
        }

        /// <summary>
        /// The escape sequence is sent and a receive event raised, but the returned list is always
        /// empty; any directory content arrives only through that event.
        /// </summary>
        public IEnumerable<string> GetDirectory()
        {
            var res = new List<string>();
            try
            {
                // Character 27 is ESC, so the printer receives ESC followed by the shown command
                // text.
                Driver.SendSequence(Convert.ToChar(27) + "ng010");
                // Raised right after the send, without waiting for a reply, and inside the same
                // try. A failure in either step is logged once, and the empty list is still
                // returned.
                Driver.RaiseCharacterReceived();
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "NG_CommandLine");
            }

            return res;
        }

        /// <summary>
        /// This and the following forwarding methods resolve the printer id through GetGuid on
        /// every call; when no controller matches they send the all-zero id string to the control
        /// service.
        /// </summary>
        public bool triggerprint()
        {
           // There is no handler here, so an exception from GetGuid, such as one from a null
           // Driver, or from the service call reaches the caller. The boolean is the service's own
           // answer.
           return WsTortalinAcontrol.TriggerPrint(GetGuid(Driver));
         }

        public bool lockprinter(bool @lock)
        {
            // The flag is inverted before sending, so lockprinter(true) passes "False" to the
            // service; the text is produced by bool.ToString.
            return WsTortalinAcontrol.Lock(GetGuid(Driver), (!@lock).ToString());
        }
        #endregion Dateiverwaltung

        #region Variable
        
        /// <summary>
        /// Asks the service instead of the local driver, so the names may differ from
        /// GetVariableNames, which reads Driver.Variables and Driver.FreeVariables directly.
        /// </summary>
        public List<string> variablenames()
        {
            return WsTortalinAcontrol.GetVariableNames(GetGuid(Driver));
        }

        public string variableget(string variablename)
        {
            // The name is sent exactly as given, without the trimming and lower-casing that the
            // local GetVariable applies before comparing.
            return WsTortalinAcontrol.GetVariable(GetGuid(Driver),variablename);
        }

        public bool variableset(string variablename, string variablevalue)
        {
            // The result is the service's answer, whereas the local SetVariable returns false in
            // every case.
            return WsTortalinAcontrol.SetVariable(GetGuid(Driver), variablename, variablevalue);
        }
        #endregion Variable

        #region Serial

        public bool serialset(List<KeyValuePair<string,string>> variables)
        {
            // The pairs are handed over unchanged, and duplicate keys are neither merged nor
            // rejected in this method.
            return WsTortalinAcontrol.AddSerializationData(GetGuid(Driver),variables);
        }

        public bool serialdelete(List<string> variablenames)
        {
            // The names go to the service as given. Nothing here checks that data was added for
            // them through serialset.
            return WsTortalinAcontrol.DeleteSerializationData(GetGuid(Driver), variablenames);
        }
        #endregion Serial

        #region Native

        public List<string> listnative()
        {
            // Service counterpart of GetPropertyNames; the local name lists play no part in this
            // answer.
            return WsTortalinAcontrol.GetNativePropertyNames(GetGuid(Driver));
        }

        public string attributesnative(string propertyname)
        {
            // Returns the service's text, whereas the local Getattributesnative returns a
            // PropertyAttribute value computed from GetPropertyNames_RW.
            return WsTortalinAcontrol.GetNativePropertyAttributes(GetGuid(Driver),propertyname);
        }

        public string getnative(string variablename)
        {
            // The argument is passed on as the name of the native property to read, with no case
            // folding here.
            return WsTortalinAcontrol.GetNativeProperty(GetGuid(Driver),variablename);
        }

        public bool setnative(string propertyname, string propertyvalue)
        {
            // Service counterpart of SetProperty. Success is whatever the service reports, not a
            // local read-back comparison.
            return WsTortalinAcontrol.SetNativeProperty(GetGuid(Driver),propertyname, propertyvalue);
        }

        #endregion Native

    #endregion Variablennamen

    /// <summary>
    /// Private and nested, so only this class uses it, and only through member names: ToString
    /// gives the spelling that SetProperty, GetProperty and the name lists compare against.
    /// Renaming a member changes the accepted command text. The numeric values are never used, so
    /// reordering members changes nothing here.
    /// </summary>
    private enum PropertyNames
        {
            /// <summary>
            /// Guid is advertised but has no setter branch and is not in the writable list.
            /// GetProperty tests it before every driver-backed name.
            /// </summary>
            Guid,
            AktFormat,
            AuditCode,
            AutoPrint,
            BackwardSpeed,
            Busy,
            CarriagePosition,
            ConnectionString,
            Country,
            Cpld,
            CurrentPrinterName,
            DateFormat,
            DateTable,
            DebugVar,
            Density,
            Diagnose,
            DimmPc,
            DocSpace,
            ErrorLevel,
            ErrorMessage,
            ErrorStatus,
            Firmware,
            FirmwareNetworkCard,
            FirmwareVersion,
            FirstWeekdaySunday,
            FoilSave,
            FontList,
            FormatName,
            FormatOrientation,
            FreeSpace,
            HeadVersion,
            Homesensor,
            HysteresisScaleFactor,
            IsIdle,
            ImcmMode,
            InhibitLevel,
            Ip,
            IsCom1Handshaking,
            IsDemoMode,
            IsSerialConnected,
            LastErrorNumber,
            LateralAdvance,
            LeisteMeterTotal,
            LowFoil,
            MachineSpeed,
            MaxFormatLength,
            MaxSpeed,
            Mes,
            MinSpeed,
            MonthType,
            NetworkFitted,
            NumberOfAdvances,
            Offset,
            PcModus,
            PendingErrorsCount,
            Postview,
            PostValveDelay,
            PrintCount,
            PrintDelay,
            PrintDelayEnd,
            PrinterBuffer,
            PrinterDateTime,
            PrinterDescription,
            PrinterId,
            PrintheadResistence,
            PrintheadSerialNumber,
            PrintInterrupt,
            PrintLevel,
            PrintMode,
            PrintPulse,
            PrintQuantity,
            PrintQuantityCounter,
            PrintSpeed,
            Quantity,
            RelayLevel,
            ResetPrintKm,
            ResetPrintKmTotal,
            TotalPrintCounter,
            PrintCounter,
            Resistance,
            RibbonAdvance,
            RibbonCount,
            RibbonErrorStatus,
            RibbonLength,
            RibbonTotal,
            RibbonType,
            RibbonWarningState,
            SendError,
            ErrorMessages,
            Sensors,
            SevenDayBatch,
            Speed,
            Status,
            Suppressprintinterruptionerror,
            ThermalbarDelay,
            ThermalbarUpDelay,
            TimeOffset,
            TimeOutCom1Ms,
            TimeOutNetworkMs,
            TotalSpace,
            TouchScreenVersion,
            VolatileMode,
            WarningRibbonLength,
            WatchedDirectory,
            YearFormat,
            IsBusy
        }

    }
}
