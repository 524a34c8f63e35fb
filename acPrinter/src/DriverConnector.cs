/*
 * Wraps one PrinterDriver and exposes its settings and variables as plain text keyed by name.
 * Callers get keys from GetPropertyNames, GetPropertyNames_RW or GetPropertyNames_Readonly, which
 * are all built from the PropertyNames enum's text. GetProperty or SetProperty then lower-case the
 * key and walk a chain of if statements to the matching driver member. Variable methods search
 * Driver.Variables and Driver.FreeVariables. The webservice region forwards calls to a remote
 * service, keyed by a string that GetGuid derives from the driver's IP and the shared controller
 * list. The local lookups log failures and return an empty or false default, while Upload and the
 * service calls let exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using ac.NGLibrary;
using aControl = ac.aControl;

namespace acPrinter
{
    /// <summary>
    /// Kept hidden from COM. Callers reach this class only through managed code in the same
    /// assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DriverConnector
    {
        #region "variables"
        /// <summary>
        /// The numeric values 0 to 3 may be exchanged as integers, so they should stay fixed.
        /// </summary>
        public enum PropertyAttribute
        {
            /// <summary>
            /// The explicit values keep each member's integer stable if members are later
            /// reordered. Casting an integer outside 0 to 3 to this type still gives a value of the
            /// type, just one with no named member, so code that switches on it needs a default
            /// case.
            /// </summary>
            NotDefined = 0,ReadWrite=1,Readonly=2,WriteOnly=3
        }
        /// <summary>
        /// Each member's ToString() text is the public key used by GetProperty, SetProperty and the
        /// name lists. Renaming a member renames the key callers must send. Lookups lower-case both
        /// sides, so only the letters matter, not their case. Some keys map to driver members with
        /// different names: AktFormat to SLotAndFormat, PrintDelayEnd to CycleEndDelay,
        /// ThermalbarUpDelay to PrintHeadUpAdvance, Mes to MES2.
        /// </summary>
        private enum PropertyNames
        {
            /// <summary>
            /// The order of members carries no meaning. Every lookup uses a member's ToString()
            /// text, and the three name lists are written out member by member, not produced by
            /// enumerating the enum, so reordering here changes no list and no dispatch.
            /// </summary>
            Guid, AktFormat, AuditCode, AutoPrint, BackwardSpeed, Busy, CarriagePosition, ConnectionString, Country, Cpld, CurrentPrinterName, DateFormat,
            /// <summary>
            /// ErrorDetails is the only key whose value comes from a collection. GetProperty joins
            /// it into one text. FormatName is a separate key from AktFormat and reads a different
            /// driver member.
            /// </summary>
            DateTable, DebugVar, Density, Diagnose, DimmPc, DocSpace, ErrorLevel, ErrorMessage, ErrorStatus, ErrorDetails, Firmware, FirmwareNetworkCard, FirmwareVersion, FirstWeekdaySunday, FoilSave, FontList, FormatName,
            /// <summary>
            /// Ip reads Driver.IP, the same value GetGuid matches against each controller's
            /// addresses. Reading it and reading Guid therefore depend on the same driver field.
            /// </summary>
            FormatOrientation, FreeSpace, HeadVersion, Homesensor, HysteresisScaleFactor, IsIdle, ImcmMode, InhibitLevel, Ip, IsCom1Handshaking, IsDemoMode, IsSerialConnected, LastErrorNumber, LateralAdvance, LeisteMeterTotal, LowFoil,
            /// <summary>
            /// Mes has a getter branch but no SetProperty branch, and it is missing from the
            /// read/write list. It is readable only, and Getattributesnative reports it as
            /// Readonly.
            /// </summary>
            MachineSpeed, MaxFormatLength, MaxSpeed, Mes, MinSpeed, MonthType, NetworkFitted, NumberOfAdvances, Offset, PcModus, PendingErrorsCount,
            /// <summary>
            /// PrinterDateTime, PrinterDescription and PrinterId are readable only. Each has a
            /// GetProperty branch but no SetProperty branch, and none of them is in the read/write
            /// list.
            /// </summary>
            PostValveDelay, PrintCount, PrintDelay, PrintDelayEnd, PrinterBuffer, PrinterDateTime, PrinterDescription, PrinterId, PrintheadResistence, PrintheadSerialNumber, PrintInterrupt, PrintLevel,
            /// <summary>
            /// Adding a member here adds nothing to the three name lists or to either dispatch
            /// chain. A new key must be added to GetPropertyNames, to GetPropertyNames_RW if
            /// writable, and to the matching if chains before callers can use it.
            /// </summary>
            PrintMode, PrintPulse, PrintQuantity, PrintQuantityCounter, PrintSpeed, Quantity, RelayLevel, ResetPrintKm, ResetPrintKmTotal,TotalPrintCounter, PrintCounter, Resistance,
            /// <summary>
            /// SendError and ErrorMessages are writable strings passed straight through to the
            /// driver. Sensors and Status sit among them but are readable only, with getter
            /// branches and no setter branches.
            /// </summary>
            RibbonAdvance, RibbonCount, RibbonErrorStatus, RibbonLength,RibbonTotal, RibbonType, RibbonWarningState, SendError, ErrorMessages, Sensors, SevenDayBatch, Speed, Status, Suppressprintinterruptionerror, ThermalbarDelay,ThermalbarUpDelay,
            /// <summary>
            /// TotalSpace and TouchScreenVersion are readable only. WarningRibbonLength,
            /// WatchedDirectory and YearFormat are the last three writable keys in both the
            /// read/write list and the SetProperty chain.
            /// </summary>
            TimeOffset, TimeOutCom1Ms, TimeOutNetworkMs, TotalSpace, TouchScreenVersion, VolatileMode,WarningRibbonLength,WatchedDirectory, YearFormat,IsBusy
        };
        #endregion
     #region "props"
        /// <summary>
        /// The driver is stored as given. Every member except the static GetGuid(string)
        /// dereferences it, so a null driver fails on first use.
        /// </summary>
        public DriverConnector(PrinterDriver driver)
        {
            // Nothing is checked or opened here. A method reads the driver's connection state only
            // when it needs it, as GetPrinterInfo does with IsConnected.
            Driver = driver;
        }
        /// <summary>
        /// The public setter lets a caller swap in another driver later. Every method reads Driver
        /// again on each call, and GetGuid(Driver) reads the IP at call time, so the next call goes
        /// to the new printer without any other reset.
        /// </summary>
        public PrinterDriver Driver
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// Returns an empty list when the driver is not connected. The keys are fixed text and do
        /// not come from PropertyNames; "PrinterID" differs in case from the PrinterId key.
        /// </summary>
        public List<KeyValuePair<string,string>>GetPrinterInfo()
        {
            // A new list is built on every call. Callers may change it without affecting later
            // results or the driver.
            List<KeyValuePair<string,string>>l=new List<KeyValuePair<string,string>>();
            // This check is the only guard on the reads below. Unlike most local methods here
            // there is no try/catch, so a driver getter that throws reaches the caller instead of
            // being logged.
            if(Driver.IsConnected==true)
            {
                // The pairs keep a fixed order: description, ID, demo flag, serial flag, status,
                // then error status. A caller that reads them by position depends on this order.
                l.Add(new KeyValuePair<string,string>("PrinterDescription",Driver.PrinterDescription));
                // PrinterID is turned into text with a plain ToString(), so its text is whatever
                // that type gives. The two flags below come out as "True" or "False".
                l.Add(new KeyValuePair<string,string>("PrinterID",Driver.PrinterID.ToString()));
                l.Add(new KeyValuePair<string,string>("IsDemoMode",Driver.IsDemoMode.ToString()));
                l.Add(new KeyValuePair<string,string>("IsSerialConnected",Driver.IsSerialConnected.ToString()));
                // Status and ErrorStatus are stored as the driver returns them. If a driver getter
                // returns null, the pair holds a null value rather than "".
                l.Add(new KeyValuePair<string,string>("Status",Driver.Status));
                l.Add(new KeyValuePair<string,string>("ErrorStatus",Driver.ErrorStatus));
            }
            return l;
        }
        /// <summary>
        /// A null name throws before the try block. Every other failure is logged and swallowed.
        /// Names are compared trimmed and case-insensitively against FullName. Every match in both
        /// lists is set, not only the first, so a name found in Variables and in FreeVariables
        /// updates both. The method returns false in every case, even after a successful write.
        /// </summary>
        public bool SetVariable(string variableName,string variableValue)
        {
            // The name is not trimmed here. Only the comparisons below trim it, so an argument of
            // "  Lot " matches a variable whose FullName is "LOT" or "lot".
            if(variableName==null)throw new ArgumentNullException("variableName");
            try
            {
                // Each collection is null-checked on its own. A driver that has only free
                // variables still gets its match set in the second block.
                if(Driver.Variables != null)
                {
                 // Nothing is added to either collection. A name that matches no FullName leaves
                 // the driver unchanged, and the caller gets the same false as after a write.
                 foreach(PrinterVariable v in Driver.Variables)
                 {
                   // Both sides are lower-cased and trimmed again on each pass. The loop does not
                   // stop after a match.
                   if( v.FullName.ToLower(CultureInfo.InvariantCulture).Trim()==variableName.ToLower(CultureInfo.InvariantCulture).Trim())
                     v.Value=variableValue;
                 }
                }
                // A variable whose FullName is null throws on ToLower, here or in the loop above.
                // The catch logs it, and any variable already set earlier in the loop keeps its
                // new value.
                if(Driver.FreeVariables != null)
                {
                 foreach(PrinterVariable v in Driver.FreeVariables)
                 {
                   if( v.FullName.ToLower(CultureInfo.InvariantCulture).Trim()==variableName.ToLower(CultureInfo.InvariantCulture).Trim())
                     v.Value=variableValue;
                 }
                }

    
            }
            catch(Exception ex)
            {
                // Each catch in this class logs with an empty second argument and the same
                // "NG_CommandLine" tag. The tag alone does not tell which method logged the entry.
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return false;
        }
        /// <summary>
        /// Variables is searched before FreeVariables, and the first trimmed, case-insensitive
        /// FullName match wins. A null name throws inside the try block, which is logged, and the
        /// method returns "". No match also returns "", so an empty value and an absent variable
        /// look alike.
        /// </summary>
        public string GetVariable(string variableName)
        {
            // Variables take priority over FreeVariables. If both collections hold the same
            // FullName, the free variable's value can never be read through this method.
            try
            {
      
                // The collections are null-checked, but their elements are not. A variable with a
                // null FullName throws, and the search ends with "" even if a later variable would
                // have matched.
                if(Driver.Variables != null )
                {
                 foreach(PrinterVariable v in Driver.Variables)
                 {
                   // The input is lower-cased and trimmed again for each element, so a lookup over
                   // n variables does n conversions. For example, "SPEED " matches a FullName of
                   // "speed" or " Speed".
                   if( v.FullName.ToLower(CultureInfo.InvariantCulture).Trim()==variableName.ToLower(CultureInfo.InvariantCulture).Trim())
                   return v.Value;
                 }
                }
                if(Driver.FreeVariables != null)
                {
                 foreach(PrinterVariable v in Driver.FreeVariables)
                 {
                   if( v.FullName.ToLower(CultureInfo.InvariantCulture).Trim()==variableName.ToLower(CultureInfo.InvariantCulture).Trim())
                   return v.Value;
                 }
                }

            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return "";
        }
        /// <summary>
        /// Only Driver.Variables is updated. FreeVariables are not touched here. For each printer
        /// variable the whole input list is scanned, so with duplicate keys the last pair wins. A
        /// null list or null key throws partway through, leaving earlier variables changed. The
        /// method returns false in every case.
        /// </summary>
        public Boolean SetVariables(List<KeyValuePair<string,string>>variables)
        {
            // The outer loop walks printer variables and the inner loop walks the input, so the
            // cost is the product of both counts. With 20 variables and 5 pairs that is 100
            // comparisons.
            try
            {
                // Input pairs whose key matches no variable are ignored without notice.
                // FreeVariables are not searched, so a free variable can be changed only through
                // SetVariable.
                if(Driver.Variables != null )
                {
                 foreach(PrinterVariable v in Driver.Variables)
                 {
                   foreach(KeyValuePair<string,string>vv in variables)
                   {
                     // Example: with pairs ("A","1") then ("a ","2") and a FullName of "A", both
                     // keys match after trimming and lower-casing. "2" is the value that remains.
                     if( v.FullName.ToLower(CultureInfo.InvariantCulture).Trim()==vv.Key.ToLower(CultureInfo.InvariantCulture).Trim())
                      v.Value=vv.Value;
                   }
                 }
                }

    
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return false;
        }
        /// <summary>
        /// The pairs use Name, while the lookups in this class match on FullName. A name read here
        /// may therefore not work with GetVariable or SetVariable. Variables come first, then
        /// FreeVariables. Duplicates are kept.
        /// </summary>
        public List<KeyValuePair<string,string>> GetVariables()
        {
            // If the FreeVariables step throws, the pairs from Variables that were already added
            // are kept and returned with the logged error.
            List <KeyValuePair<string,string>>l=new List <KeyValuePair<string,string>>();
            try
            {
                // Each pair holds the Value text as it was at call time. Changing a returned pair
                // does not write back to the driver.
                if(Driver.Variables != null)l.AddRange(Driver.Variables.Select(variable => new KeyValuePair<string,string>(variable.Name,variable.Value)));
                if(Driver.FreeVariables != null)l.AddRange(Driver.FreeVariables.Select(variable => new KeyValuePair<string,string>(variable.Name,variable.Value)));
            
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return l;
        }
        /// <summary>
        /// Empty when FreeVariables is null. Keys are Name, not FullName.
        /// </summary>
        public List <KeyValuePair<string,string>>GetFreeVariables()
        {
            // The list starts empty, so a null FreeVariables or a failure in the projection
            // returns an empty list rather than null.
            List <KeyValuePair<string,string>>l=new List <KeyValuePair<string,string>>();
            try
            {
                // This is the same projection as the second half of GetVariables. The result
                // equals GetVariables without the entries from Variables at the front.
                if(Driver.FreeVariables != null)l.AddRange(Driver.FreeVariables.Select(variable => new KeyValuePair<string,string>(variable.Name,variable.Value)));
            
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return l;
        }
        /// <summary>
        /// The name is matched ignoring case but is not trimmed, so " Speed" matches nothing. The
        /// result is true only when reading the driver value back gives the text just written. A
        /// driver setter that normalises the value, for example "05" stored as "5", therefore
        /// yields false even though the write took effect. An unknown name, or any exception (which
        /// is logged), returns false.
        /// </summary>
        public bool SetProperty(string propertyName,string propertyValue)
        {
            // This is thrown before the try, so it reaches the caller. GetProperty has no such
            // check and logs the same mistake instead.
            if(propertyName==null)throw new ArgumentNullException("propertyName");
            try
            {
             
                // The lower-cased copy replaces the argument. The checks below compare against the
                // lower-cased enum names, so the first matching branch wins and returns.
                propertyName=propertyName.ToLower(CultureInfo.InvariantCulture);
                // Each check builds the lower-cased enum text again. A name near the end of the
                // chain, such as YearFormat, is compared against every earlier key first.
                if(propertyName==PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // AktFormat writes SLotAndFormat, and GetProperty reads the same member for
                    // this key. A value written here can be read back under the same name.
                    Driver.SLotAndFormat=propertyValue;
                    return Driver.SLotAndFormat==propertyValue;
                }
    
                if(propertyName==PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.AuditCode=propertyValue;
                    return Driver.AuditCode==propertyValue;
                }
    
                if( propertyName==PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.AutoPrint=propertyValue;
                    return Driver.AutoPrint==propertyValue;
                }
    
                if(propertyName==PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.BackwardSpeed=propertyValue;
                    return Driver.BackwardSpeed==propertyValue;
                }
    
                if(propertyName==PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.CarriagePosition=propertyValue;
                    return Driver.CarriagePosition==propertyValue;
                }
    
                // The connection text is stored as given. Any reconnect or parsing is up to the
                // driver's setter, and the result only says whether the setter kept the exact
                // text.
                if(propertyName==PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ConnectionString=propertyValue;
                    return Driver.ConnectionString==propertyValue;
                }
    
                if(propertyName==PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Country=propertyValue;
                    return Driver.Country==propertyValue;
                }
    
                if(propertyName==PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.CurrentPrinterName=propertyValue;
                    return Driver.CurrentPrinterName==propertyValue;
                }
    
                if(propertyName==PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.DateFormat=propertyValue;
                    return Driver.DateFormat==propertyValue;
                }
    
                if(propertyName==PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.DebugVar=propertyValue;
                   return Driver.DebugVar==propertyValue;
                }
                if(propertyName==PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Density=propertyValue;
                    return Driver.Density==propertyValue;
                }
                if(propertyName==PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ErrorLevel=propertyValue;
                    return Driver.ErrorLevel==propertyValue;
                }
                if(propertyName==PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ErrorMessage=propertyValue;
                    return Driver.ErrorMessage==propertyValue;
                }
                if(propertyName==PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.FirstWeekdaySunday=propertyValue;
                    return Driver.FirstWeekdaySunday==propertyValue;
                }
                if(propertyName==PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.FoilSave=propertyValue;
                    return Driver.FoilSave==propertyValue;
                }
                if(propertyName==PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture))
                {
    
                    Driver.FormatOrientation=propertyValue;
                    return Driver.FormatOrientation==propertyValue;
                }
                // The driver member's capital letters differ from the key, which does no harm
                // because the key is lower-cased before comparison. The same holds for
                // IsCom1Handshaking, PcModus and TimeOutCom1Ms.
                if(propertyName==PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.IMCMMode=propertyValue;
                    return Driver.IMCMMode==propertyValue;
                }
                if(propertyName==PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.InhibitLevel=propertyValue;
                    return Driver.InhibitLevel==propertyValue;
                }
                if(propertyName==PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.IsCOM1Handshaking=propertyValue;
                    return Driver.IsCOM1Handshaking==propertyValue;
                }
                // The text is converted to a number before it is stored. The check compares the
                // number's default ToString() with the raw input, so "5.0" or " 5" return false
                // even when 5 was stored. The output also depends on the current culture's decimal
                // separator.
                if(propertyName==PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.LateralAdvance=aControl.Functions.Val(propertyValue);
                    return Driver.LateralAdvance.ToString()==propertyValue;
                }
                if(propertyName==PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.LeisteMeterTotal=propertyValue;
                    return Driver.LeisteMeterTotal==propertyValue;
                }
                if(propertyName==PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.LowFoil=propertyValue;
                    return Driver.LowFoil==propertyValue;
                }
                if(propertyName==PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MachineSpeed=propertyValue;
                    return Driver.MachineSpeed==propertyValue;
                }
                if(propertyName==PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MaxFormatLength=propertyValue;
                    return Driver.MaxFormatLength==propertyValue;
                }
                if(propertyName==PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MaxSpeed=propertyValue;
                    return Driver.MaxSpeed==propertyValue;
                }
                if(propertyName==PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MinSpeed=propertyValue;
                    return Driver.MinSpeed==propertyValue;
                }
                if(propertyName==PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.MonthType=propertyValue;
                    return Driver.MonthType==propertyValue;
                }
                if(propertyName==PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.NetworkFitted=propertyValue;
                    return Driver.NetworkFitted==propertyValue;
                }
                // HysteresisScaleFactor sits out of alphabetical order here, after NetworkFitted.
                // Its position in the chain does not affect matching because no two keys have the
                // same lower-cased text.
                if(propertyName==PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.HysteresisScaleFactor=propertyValue;
                    return Driver.HysteresisScaleFactor==propertyValue;
                }
                // Unlike LateralAdvance, this compares numbers on both sides, so "5" and "5.0"
                // both count as success if they convert to the same value.
                if(propertyName==PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // Val runs twice on the same text, once for the write and once for the check.
                    // The check therefore compares the stored number with a new conversion of the
                    // input, not with the raw text.
                    Driver.NumberOfAdvances=aControl.Functions.Val(propertyValue);
                    return Driver.NumberOfAdvances==aControl.Functions.Val(propertyValue);
                }
                if(propertyName==PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PCModus=propertyValue;
                    return Driver.PCModus==propertyValue;
                }
                if(propertyName==PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PostValveDelay=propertyValue;
                    return Driver.PostValveDelay==propertyValue;
                }
                if(propertyName==PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintCount=propertyValue;
                    return Driver.PrintCount==propertyValue;
                }
                if(propertyName==PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintDelay=propertyValue;
                    return Driver.PrintDelay==propertyValue;
                }
                if(propertyName==PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.CycleEndDelay=propertyValue;
                    return Driver.CycleEndDelay==propertyValue;
                }
                if(propertyName==PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrinterBuffer=propertyValue;
                    return Driver.PrinterBuffer==propertyValue;
                }
                if(propertyName==PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintheadResistence=propertyValue;
                    return Driver.PrintheadResistence==propertyValue;
                }
                if(propertyName==PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintheadSerialNumber=propertyValue;
                    return Driver.PrintheadSerialNumber==propertyValue;
                }
                if(propertyName==PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintInterrupt=propertyValue;
                    return Driver.PrintInterrupt==propertyValue;
                }
                if(propertyName==PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintLevel=propertyValue;
                    return Driver.PrintLevel==propertyValue;
                }
                if(propertyName==PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintPulse=propertyValue;
                    return Driver.PrintPulse==propertyValue;
                }
                if(propertyName==PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintQuantity=propertyValue;
                    return Driver.PrintQuantity==propertyValue;
                }
                if(propertyName==PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintQuantityCounter=propertyValue;
                    return Driver.PrintQuantityCounter==propertyValue;
                }
                if(propertyName==PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintSpeed=propertyValue;
                    return Driver.PrintSpeed==propertyValue;
                }
                if(propertyName==PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Quantity=propertyValue;
                    return Driver.Quantity==propertyValue;
                }
                if(propertyName==PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RelayLevel=propertyValue;
                    return Driver.RelayLevel==propertyValue;
                }
                // These are plain assignments here. Any side effect belongs to the driver's
                // setter, and if the setter stores something other than the input text, the method
                // returns false although the write ran.
                if(propertyName==PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ResetPrintKm=propertyValue;
                    return Driver.ResetPrintKm==propertyValue;
                }
                if(propertyName==PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ResetPrintKmTotal=propertyValue;
                    return Driver.ResetPrintKmTotal==propertyValue;
                }
                if(propertyName==PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TotalPrintCounter=propertyValue;
                    return Driver.TotalPrintCounter==propertyValue;
                }
                if(propertyName==PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.PrintCounter=propertyValue;
                    return Driver.PrintCounter==propertyValue;
                }
                if(propertyName==PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Resistance=propertyValue;
                    return Driver.Resistance==propertyValue;
                }
                if(propertyName==PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonAdvance=propertyValue;
                    return Driver.RibbonAdvance==propertyValue;
                }
                if(propertyName==PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonCount=propertyValue;
                    return Driver.RibbonCount==propertyValue;
                }
                if(propertyName==PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonErrorStatus=propertyValue;
                    return Driver.RibbonErrorStatus==propertyValue;
                }
                if(propertyName==PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonLength=propertyValue;
                    return Driver.RibbonLength==propertyValue;
                }
                if(propertyName==PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonTotal=propertyValue;
                    return Driver.RibbonTotal==propertyValue;
                }
                if(propertyName==PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonType=propertyValue;
                    return Driver.RibbonType==propertyValue;
                }
                if(propertyName==PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.RibbonWarningState=propertyValue;
                    return Driver.RibbonWarningState==propertyValue;
                }
                if(propertyName==PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.SendError=propertyValue;
                    return Driver.SendError==propertyValue;
                }
                if(propertyName==PropertyNames.ErrorMessages.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ErrorMessages=propertyValue;
                    return Driver.ErrorMessages==propertyValue;
                }
                if(propertyName==PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.SevenDayBatch=propertyValue;
                    return Driver.SevenDayBatch==propertyValue;
                }
                if(propertyName==PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Speed=propertyValue;
                    return Driver.Speed==propertyValue;
                }
                if(propertyName==PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.Suppressprintinterruptionerror=propertyValue;
                    return Driver.Suppressprintinterruptionerror==propertyValue;
                }
                if(propertyName==PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.ThermalbarDelay=propertyValue;
                    return Driver.ThermalbarDelay==propertyValue;
                }
                if(propertyName==PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    // The key ThermalbarUpDelay writes PrintHeadUpAdvance. GetProperty reads the
                    // same member under the same key, so the value read back matches what was
                    // written.
                    Driver.PrintHeadUpAdvance=propertyValue;
                    return Driver.PrintHeadUpAdvance==propertyValue;
                }
                if(propertyName==PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TimeOffset=propertyValue;
                    return Driver.TimeOffset==propertyValue;
                }
                if(propertyName==PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TimeOutCOM1Ms =propertyValue;
                    return Driver.TimeOutCOM1Ms==propertyValue;
                }
                if(propertyName==PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.TimeOutNetworkMs=propertyValue;
                    return Driver.TimeOutNetworkMs==propertyValue;
                }
                if(propertyName==PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.VolatileMode=propertyValue;
                    return Driver.VolatileMode==propertyValue;
                }

                if(propertyName==PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.WarningRibbonLength=propertyValue;
                    return Driver.WarningRibbonLength==propertyValue;
                }
                // The path is stored as raw text. It is not checked, trimmed or normalised here,
                // so the read-back compares the exact characters sent.
                if(propertyName==PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.WatchedDirectory=propertyValue;
                    return Driver.WatchedDirectory==propertyValue;
                }
                if(propertyName==PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                {
                    Driver.YearFormat=propertyValue;
                    return Driver.YearFormat==propertyValue;
                }
     
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            // This line is also reached for keys listed as readable only, such as Status, Firmware
            // or Offset, because the chain above has no branch for them.
            return false;
        }
        /// <summary>
        /// A null name throws inside the try block. The exception is logged and "" is returned, the
        /// same result as for an unknown name or a property whose getter fails. Callers cannot tell
        /// these cases apart.
        /// </summary>
        public string GetProperty(string propertyName)
        {
            // Numeric, boolean, date and collection values are formatted into text in their own
            // branches below. Every other branch returns the driver's string unchanged, which may
            // be null rather than "".
            try
            {
             
                // The name is lower-cased but not trimmed, so "status " matches no branch and the
                // method returns "".
                propertyName=propertyName.ToLower(CultureInfo.InvariantCulture);
                // The key is derived from the driver's IP through the controller list, not read
                // from the driver itself.
                if(propertyName==PropertyNames.Guid.ToString().ToLower(CultureInfo.InvariantCulture))
                    return GetGuid(Driver);
     
                if(propertyName==PropertyNames.AktFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.SLotAndFormat;
     
                if(propertyName==PropertyNames.AuditCode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.AuditCode;
     
                if( propertyName==PropertyNames.AutoPrint.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.AutoPrint;
     
                if( propertyName==PropertyNames.BackwardSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.BackwardSpeed;
     
                if(propertyName==PropertyNames.CarriagePosition.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.CarriagePosition;
     
                if(propertyName==PropertyNames.ConnectionString.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ConnectionString;
     
                if(propertyName==PropertyNames.Country.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Country;
                // Cpld is readable only. It has this branch but no SetProperty branch, and it is
                // not in the read/write list. DimmPc and DocSpace below are the same.
                if(propertyName==PropertyNames.Cpld.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.CPLD;
    
                if(propertyName==PropertyNames.CurrentPrinterName.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.CurrentPrinterName;
    
                if(propertyName==PropertyNames.DateFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.DateFormat;
    
                if(propertyName==PropertyNames.DebugVar.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.DebugVar;
    
                if(propertyName==PropertyNames.Density.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Density;
    
                if(propertyName==PropertyNames.DimmPc.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.DimmPC;
                if(propertyName==PropertyNames.DocSpace.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.DocSpace;
                if(propertyName==PropertyNames.ErrorLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ErrorLevel;
                // Joined with commas and no spaces, e.g. {"E1","E7"} gives "E1,E7". An empty
                // collection gives "".
                if(propertyName==PropertyNames.ErrorDetails.ToString().ToLower(CultureInfo.InvariantCulture))
                    return string.Join(",",Driver.ErrorDetails);
                if(propertyName==PropertyNames.ErrorMessage.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ErrorMessage;
    
                if(propertyName==PropertyNames.ErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ErrorStatus;
    
                // Firmware, FirmwareNetworkCard and FirmwareVersion read three separate driver
                // members. FirmwareVersion is the only one of them that is formatted here.
                if(propertyName==PropertyNames.Firmware.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Firmware;
                if(propertyName==PropertyNames.FirmwareNetworkCard.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.FirmwareNetworkCard;
                // Numeric values use the invariant culture so the decimal point does not change
                // with regional settings.
                if(propertyName==PropertyNames.FirmwareVersion.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.FirmwareVersion.ToString(CultureInfo.InvariantCulture);
    
                if(propertyName==PropertyNames.FirstWeekdaySunday.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.FirstWeekdaySunday;
    
                if(propertyName==PropertyNames.FoilSave.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.FoilSave;
                // FormatName reads its own driver member. It is separate from AktFormat, which
                // reads SLotAndFormat, and it has no write branch.
                if(propertyName==PropertyNames.FormatName.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.FormatName;
    
                if(propertyName==PropertyNames.FormatOrientation.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.FormatOrientation;
    
                if(propertyName==PropertyNames.FreeSpace.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.FreeSpace;
                if(propertyName==PropertyNames.HeadVersion.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.HeadVersion;
               if(propertyName==PropertyNames.ImcmMode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.IMCMMode;
                if(propertyName==PropertyNames.InhibitLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.InhibitLevel;
                // This is the address text that GetGuid passes to each controller's HasAddress
                // when it resolves the printer key.
                if(propertyName==PropertyNames.Ip.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.IP;
    
                if(propertyName==PropertyNames.IsCom1Handshaking.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.IsCOM1Handshaking;
    
                // Boolean values come back as "True" or "False".
                if(propertyName==PropertyNames.IsDemoMode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.IsDemoMode.ToString();
                if(propertyName==PropertyNames.IsSerialConnected.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.IsSerialConnected.ToString();
                // The invariant culture keeps this text the same whatever the machine's regional
                // settings are. PendingErrorsCount below does the same.
                if(propertyName==PropertyNames.LastErrorNumber.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.LastErrorNumber.ToString(CultureInfo.InvariantCulture);
                // LateralAdvance and NumberOfAdvances use the current culture here, unlike
                // FirmwareVersion and LastErrorNumber.
                if(propertyName==PropertyNames.LateralAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.LateralAdvance.ToString();
                if(propertyName==PropertyNames.LeisteMeterTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.LeisteMeterTotal;
                if(propertyName==PropertyNames.LowFoil.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.LowFoil;
                if(propertyName==PropertyNames.MachineSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.MachineSpeed;
                if(propertyName==PropertyNames.MaxFormatLength.ToString().ToLower(CultureInfo.InvariantCulture))
    
                    return Driver.MaxFormatLength;
                if(propertyName==PropertyNames.MaxSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.MaxSpeed;
    
                // Mes reads MES2 and has no write branch, so callers can only read this key.
                if(propertyName==PropertyNames.Mes.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.MES2;
                if(propertyName==PropertyNames.MinSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.MinSpeed;
                if(propertyName==PropertyNames.MonthType.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.MonthType;
                if(propertyName==PropertyNames.NetworkFitted.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.NetworkFitted;
    
                if(propertyName==PropertyNames.HysteresisScaleFactor.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.HysteresisScaleFactor;
    
                if(propertyName==PropertyNames.NumberOfAdvances.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.NumberOfAdvances.ToString();
    
                // Written as X and Y with invariant digits joined by a semicolon. An offset of 1.5
                // and -2 becomes "1.5;-2".
                if(propertyName==PropertyNames.Offset.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Offset.X.ToString(CultureInfo.InvariantCulture)+";"+Driver.Offset.Y.ToString(CultureInfo.InvariantCulture);
                if(propertyName==PropertyNames.PcModus.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PCModus;
                // The count is formatted with the invariant culture, like LastErrorNumber, so
                // clients can parse it the same way on any machine.
                if(propertyName==PropertyNames.PendingErrorsCount.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PendingErrorsCount.ToString(CultureInfo.InvariantCulture);
    
                if(propertyName==PropertyNames.PostValveDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PostValveDelay;
    
                if(propertyName==PropertyNames.PrintCount.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintCount;
    
                if(propertyName==PropertyNames.PrintDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintDelay;
    
                if(propertyName==PropertyNames.PrintDelayEnd.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.CycleEndDelay;
    
                if(propertyName==PropertyNames.PrinterBuffer.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterBuffer;
    
                // Fixed shape of eight date digits, an underscore, then six time digits, with a
                // 24-hour clock.
                if(propertyName==PropertyNames.PrinterDateTime.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterDateTime.ToString("yyyyMMdd_HHmmss");
                if(propertyName==PropertyNames.PrinterDescription.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterDescription;
                // This is the same text that GetPrinterInfo returns under its "PrinterID" key,
                // produced by the same plain ToString().
                if(propertyName==PropertyNames.PrinterId.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrinterID.ToString();
                if(propertyName==PropertyNames.PrintheadResistence.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintheadResistence;
                if(propertyName==PropertyNames.PrintheadSerialNumber.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintheadSerialNumber;
                if(propertyName==PropertyNames.PrintInterrupt.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintInterrupt;
                if(propertyName==PropertyNames.PrintLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintLevel;
                // PrintMode is returned through ToString(), so its text depends on the member's
                // type. It has no SetProperty branch and is not in the read/write list.
                if(propertyName==PropertyNames.PrintMode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintMode.ToString();
                if(propertyName==PropertyNames.PrintPulse.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintPulse;
    
                if(propertyName==PropertyNames.PrintQuantity.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintQuantity;
    
                if(propertyName==PropertyNames.PrintQuantityCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintQuantityCounter;
                if(propertyName==PropertyNames.PrintSpeed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintSpeed;
                if(propertyName==PropertyNames.Quantity.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Quantity;
                if(propertyName==PropertyNames.RelayLevel.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RelayLevel;
                if(propertyName==PropertyNames.ResetPrintKm.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ResetPrintKm;
                if(propertyName==PropertyNames.ResetPrintKmTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ResetPrintKmTotal;
                if(propertyName==PropertyNames.TotalPrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TotalPrintCounter;
                if(propertyName==PropertyNames.PrintCounter.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintCounter;
                if(propertyName==PropertyNames.Resistance.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Resistance;
                if(propertyName==PropertyNames.RibbonAdvance.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonAdvance;
                if(propertyName==PropertyNames.RibbonCount.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonCount;
                if(propertyName==PropertyNames.RibbonErrorStatus.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonErrorStatus;
                if(propertyName==PropertyNames.RibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonLength;
                if(propertyName==PropertyNames.RibbonTotal.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonTotal;
                if(propertyName==PropertyNames.RibbonType.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonType;
                if(propertyName==PropertyNames.RibbonWarningState.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.RibbonWarningState;
                if(propertyName==PropertyNames.SendError.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.SendError;
                if(propertyName==PropertyNames.Sensors.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Sensors;
                if(propertyName==PropertyNames.SevenDayBatch.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.SevenDayBatch;
                if(propertyName==PropertyNames.Speed.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Speed;
                // Status is readable only. The same value appears in GetPrinterInfo, but only
                // while the driver reports itself connected.
                if(propertyName==PropertyNames.Status.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Status;
                if(propertyName==PropertyNames.Suppressprintinterruptionerror.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.Suppressprintinterruptionerror;
                if(propertyName==PropertyNames.ThermalbarDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.ThermalbarDelay;
                if(propertyName==PropertyNames.ThermalbarUpDelay.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.PrintHeadUpAdvance;
                if(propertyName==PropertyNames.TimeOffset.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TimeOffset;
                if(propertyName==PropertyNames.TimeOutCom1Ms.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TimeOutCOM1Ms;
                if(propertyName==PropertyNames.TimeOutNetworkMs.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TimeOutNetworkMs;
                // FreeSpace and TotalSpace are returned as the driver's text, so their units and
                // format come from the driver, not from this class.
                if(propertyName==PropertyNames.TotalSpace.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TotalSpace;
                if(propertyName==PropertyNames.TouchScreenVersion.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.TouchScreenVersion;
                if(propertyName==PropertyNames.VolatileMode.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.VolatileMode;
                if(propertyName==PropertyNames.WarningRibbonLength.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.WarningRibbonLength;
    
                if(propertyName==PropertyNames.WatchedDirectory.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.WatchedDirectory;
                if(propertyName==PropertyNames.YearFormat.ToString().ToLower(CultureInfo.InvariantCulture))
                    return Driver.YearFormat;

        
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return "";
        }

        #region "other members"
        /// <summary>
        /// Resolves the printer by its IP, not by its connection string, although the other
        /// overload's parameter is named that way.
        /// </summary>
        public static string GetGuid(PrinterDriver driver)
        {
            // A null driver throws here. The webservice methods below have no try block, so the
            // exception reaches their caller. In GetProperty it is caught and logged instead.
            return GetGuid(driver.IP);
        }
        public static string GetGuid(string connectionstring)
        {
            // The value starts as the empty Guid, so a printer with no matching controller still
            // produces a key string rather than null.
            Guid g=Guid.Empty;
            // Reads the shared controller list on every call. A controller added or removed
            // between two calls can change the key.
            foreach(aControl.NGForms.FormController fc in  aControl.NGForms.FormControllerManager.DefInstance.ControllerList)
            {
                // Printer groups are skipped even if they hold the address, so only a single
                // printer's ID is used. The first matching controller in list order wins, and the
                // loop stops there.
                if(fc.Printer.IsPrinterGroup==false && fc.Printer.HasAddress(connectionstring))
                {
                    g=fc.Printer.ID;
                    break;
                }
            }
       
            // Dashes are removed and letters upper-cased. For example
            // "1b4e28ba-2fa1-11d2-883f-0016d3cca427" becomes "1B4E28BA2FA111D2883F0016D3CCA427".
            // The service calls below pass this text as the printer key.
            return g.ToString().Replace("-","").ToUpper();
        }
       /// <summary>
       /// The check uses List.Contains, which is case-sensitive. "AktFormat" reports ReadWrite,
       /// while "aktformat" or any unknown name reports Readonly. NotDefined and WriteOnly are
       /// never returned here.
       /// </summary>
       public PropertyAttribute Getattributesnative(string propertyName)
      {
          // A new read/write list is built on every call. The comparison is exact text, so callers
          // should pass names exactly as the name lists return them.
          if(GetPropertyNames_RW().Contains(propertyName)) return  PropertyAttribute.ReadWrite ;
          else  return PropertyAttribute.Readonly;
      }
      /// <summary>
      /// Builds a fresh read/write list for every entry of the full list, so the cost grows with
      /// the product of both list sizes. The result keeps the order of GetPropertyNames.
      /// </summary>
      public  List<string> GetPropertyNames_Readonly()
      {
          // Example: AktFormat is in both lists and is left out here. Cpld is only in the full
          // list and is kept.
          List<string> l=new List<string>();
          // GetPropertyNames_RW is called again for each full-list entry. Building it once before
          // the loop would give the same result, because it depends on no state.
          foreach(string s in  GetPropertyNames()){ if(!GetPropertyNames_RW().Contains(s))l.Add(s); }
          return l;
      }
      /// <summary>
      /// Names offered as writable. Each entry should have a matching branch in SetProperty, or a
      /// write to it returns false.
      /// </summary>
      public List<string> GetPropertyNames_RW()
      {
          // Names are added one by one in a fixed order. A name added here becomes ReadWrite in
          // Getattributesnative and drops out of GetPropertyNames_Readonly at once.
          List<string> propertyNames=new List<string>();
          propertyNames.Add(PropertyNames.AktFormat.ToString());
          propertyNames.Add(PropertyNames.AuditCode.ToString());
          propertyNames.Add(PropertyNames.AutoPrint.ToString());
          propertyNames.Add(PropertyNames.BackwardSpeed.ToString());
          propertyNames.Add(PropertyNames.CarriagePosition.ToString());
          propertyNames.Add(PropertyNames.ConnectionString.ToString());
          propertyNames.Add(PropertyNames.Country.ToString());
  
          propertyNames.Add(PropertyNames.CurrentPrinterName.ToString());
          propertyNames.Add(PropertyNames.DateFormat.ToString());
          propertyNames.Add(PropertyNames.DebugVar.ToString());
          propertyNames.Add(PropertyNames.Density.ToString());
  
          propertyNames.Add(PropertyNames.ErrorLevel.ToString());
          propertyNames.Add(PropertyNames.ErrorMessage.ToString());
          propertyNames.Add(PropertyNames.ErrorDetails.ToString());
          propertyNames.Add(PropertyNames.FirstWeekdaySunday.ToString());
   
          propertyNames.Add(PropertyNames.FoilSave.ToString());
          propertyNames.Add(PropertyNames.FormatOrientation.ToString());
          propertyNames.Add(PropertyNames.ImcmMode.ToString());
          propertyNames.Add(PropertyNames.InhibitLevel.ToString());
 
          propertyNames.Add(PropertyNames.IsCom1Handshaking.ToString());
          // LateralAdvance and NumberOfAdvances are the two writable keys that SetProperty
          // converts with Val before storing. Their read-back checks differ, as noted there.
          propertyNames.Add(PropertyNames.LateralAdvance.ToString());
          propertyNames.Add(PropertyNames.LeisteMeterTotal.ToString());
          propertyNames.Add(PropertyNames.LowFoil.ToString());
          propertyNames.Add(PropertyNames.MachineSpeed.ToString());
          propertyNames.Add(PropertyNames.MaxFormatLength.ToString());
          propertyNames.Add(PropertyNames.MaxSpeed.ToString());
          propertyNames.Add(PropertyNames.MinSpeed.ToString());
          propertyNames.Add(PropertyNames.MonthType.ToString());
          propertyNames.Add(PropertyNames.NetworkFitted.ToString());
          propertyNames.Add(PropertyNames.HysteresisScaleFactor.ToString());
          propertyNames.Add(PropertyNames.NumberOfAdvances.ToString());
 
          propertyNames.Add(PropertyNames.PcModus.ToString());
          propertyNames.Add(PropertyNames.PostValveDelay.ToString());
  
          propertyNames.Add(PropertyNames.PrintCount.ToString());
          propertyNames.Add(PropertyNames.PrintDelay.ToString());
          propertyNames.Add(PropertyNames.PrintDelayEnd.ToString());
          propertyNames.Add(PropertyNames.PrinterBuffer.ToString());
  
          propertyNames.Add(PropertyNames.PrintheadResistence.ToString());
          propertyNames.Add(PropertyNames.PrintheadSerialNumber.ToString());
          propertyNames.Add(PropertyNames.PrintInterrupt.ToString());
          propertyNames.Add(PropertyNames.PrintLevel.ToString());
 
          propertyNames.Add(PropertyNames.PrintPulse.ToString());
          propertyNames.Add(PropertyNames.PrintQuantity.ToString());
          propertyNames.Add(PropertyNames.PrintQuantityCounter.ToString());
          propertyNames.Add(PropertyNames.PrintSpeed.ToString());
          propertyNames.Add(PropertyNames.Quantity.ToString());
          propertyNames.Add(PropertyNames.RelayLevel.ToString());
  
          propertyNames.Add(PropertyNames.ResetPrintKm.ToString());
          propertyNames.Add(PropertyNames.ResetPrintKmTotal.ToString());
   
          propertyNames.Add(PropertyNames.TotalPrintCounter.ToString());
          propertyNames.Add(PropertyNames.PrintCounter.ToString());
          propertyNames.Add(PropertyNames.Resistance.ToString());
          propertyNames.Add(PropertyNames.RibbonAdvance.ToString());
  
          propertyNames.Add(PropertyNames.RibbonCount.ToString());
  
          propertyNames.Add(PropertyNames.RibbonErrorStatus.ToString());
          propertyNames.Add(PropertyNames.RibbonLength.ToString());
          propertyNames.Add(PropertyNames.RibbonTotal.ToString());
          propertyNames.Add(PropertyNames.RibbonType.ToString());
          propertyNames.Add(PropertyNames.RibbonWarningState.ToString());
 
          propertyNames.Add(PropertyNames.SendError.ToString());
          propertyNames.Add(PropertyNames.ErrorMessages.ToString());
 
  
          propertyNames.Add(PropertyNames.SevenDayBatch.ToString());
          propertyNames.Add(PropertyNames.Speed.ToString());
 
          propertyNames.Add(PropertyNames.Suppressprintinterruptionerror.ToString());
          propertyNames.Add(PropertyNames.ThermalbarDelay.ToString());
          propertyNames.Add(PropertyNames.ThermalbarUpDelay.ToString());
          propertyNames.Add(PropertyNames.TimeOffset.ToString());
  
          propertyNames.Add(PropertyNames.TimeOutCom1Ms.ToString());
          propertyNames.Add(PropertyNames.TimeOutNetworkMs.ToString());
 
          propertyNames.Add(PropertyNames.VolatileMode.ToString());
  
          propertyNames.Add(PropertyNames.WarningRibbonLength.ToString());
 
          propertyNames.Add(PropertyNames.WatchedDirectory.ToString());
          propertyNames.Add(PropertyNames.YearFormat.ToString());

          return propertyNames;
      }
      /// <summary>
      /// Full list of advertised names, in display order. A name listed here returns "" from
      /// GetProperty unless GetProperty has a branch for it.
      /// </summary>
      public List<string>GetPropertyNames()
      {
          // The order here is roughly alphabetical, with exceptions such as ErrorMessages after
          // SendError, TotalPrintCounter after ResetPrintKmTotal and IsBusy last. Callers that
          // display the list show this order.
          List<string> propertyNames=new List<string>();
          try
          {
              propertyNames.Add(PropertyNames.AktFormat.ToString());
              propertyNames.Add(PropertyNames.AuditCode.ToString());
              propertyNames.Add(PropertyNames.AutoPrint.ToString());
              propertyNames.Add(PropertyNames.BackwardSpeed.ToString());
              propertyNames.Add(PropertyNames.Busy.ToString());
              propertyNames.Add(PropertyNames.CarriagePosition.ToString());
              propertyNames.Add(PropertyNames.ConnectionString.ToString());
              propertyNames.Add(PropertyNames.Country.ToString());
              propertyNames.Add(PropertyNames.Cpld.ToString());
              propertyNames.Add(PropertyNames.CurrentPrinterName.ToString());
              propertyNames.Add(PropertyNames.DateFormat.ToString());
              propertyNames.Add(PropertyNames.DebugVar.ToString());
              propertyNames.Add(PropertyNames.Density.ToString());
              propertyNames.Add(PropertyNames.DimmPc.ToString());
              propertyNames.Add(PropertyNames.DocSpace.ToString());
              propertyNames.Add(PropertyNames.ErrorDetails.ToString());
              propertyNames.Add(PropertyNames.ErrorLevel.ToString());
              propertyNames.Add(PropertyNames.ErrorMessage.ToString());
              propertyNames.Add(PropertyNames.ErrorStatus.ToString());
              propertyNames.Add(PropertyNames.Firmware.ToString());
              propertyNames.Add(PropertyNames.FirmwareNetworkCard.ToString());
              propertyNames.Add(PropertyNames.FirmwareVersion.ToString());
              propertyNames.Add(PropertyNames.FirstWeekdaySunday.ToString());
              propertyNames.Add(PropertyNames.FoilSave.ToString());
              propertyNames.Add(PropertyNames.FormatName.ToString());
              propertyNames.Add(PropertyNames.FormatOrientation.ToString());
              propertyNames.Add(PropertyNames.FreeSpace.ToString());
              // Guid is not in the read/write list. Its value comes from GetGuid and the
              // controller list, not from a driver member.
              propertyNames.Add(PropertyNames.Guid.ToString());
              propertyNames.Add(PropertyNames.HeadVersion.ToString());
              propertyNames.Add(PropertyNames.HysteresisScaleFactor.ToString());
              propertyNames.Add(PropertyNames.IsIdle.ToString());
              propertyNames.Add(PropertyNames.ImcmMode.ToString());
              propertyNames.Add(PropertyNames.InhibitLevel.ToString());
              propertyNames.Add(PropertyNames.Ip.ToString());
              propertyNames.Add(PropertyNames.IsCom1Handshaking.ToString());
              propertyNames.Add(PropertyNames.IsDemoMode.ToString());
              propertyNames.Add(PropertyNames.IsSerialConnected.ToString());
              propertyNames.Add(PropertyNames.LastErrorNumber.ToString());
              propertyNames.Add(PropertyNames.LateralAdvance.ToString());
              propertyNames.Add(PropertyNames.LeisteMeterTotal.ToString());
              propertyNames.Add(PropertyNames.LowFoil.ToString());
              propertyNames.Add(PropertyNames.MachineSpeed.ToString());
              propertyNames.Add(PropertyNames.MaxFormatLength.ToString());
              propertyNames.Add(PropertyNames.MaxSpeed.ToString());
              propertyNames.Add(PropertyNames.Mes.ToString());
              propertyNames.Add(PropertyNames.MinSpeed.ToString());
              propertyNames.Add(PropertyNames.MonthType.ToString());
              propertyNames.Add(PropertyNames.NetworkFitted.ToString());
              propertyNames.Add(PropertyNames.NumberOfAdvances.ToString());
              // GetProperty returns Offset as "X;Y" with invariant digits. The key is readable
              // only.
              propertyNames.Add(PropertyNames.Offset.ToString());
              propertyNames.Add(PropertyNames.PcModus.ToString());
              propertyNames.Add(PropertyNames.PendingErrorsCount.ToString());
              propertyNames.Add(PropertyNames.PostValveDelay.ToString());
              propertyNames.Add(PropertyNames.PrintCount.ToString());
              propertyNames.Add(PropertyNames.PrintDelay.ToString());
              propertyNames.Add(PropertyNames.PrintDelayEnd.ToString());
              propertyNames.Add(PropertyNames.PrinterBuffer.ToString());
              propertyNames.Add(PropertyNames.PrinterDateTime.ToString());
              propertyNames.Add(PropertyNames.PrinterDescription.ToString());
              propertyNames.Add(PropertyNames.PrinterId.ToString());
              propertyNames.Add(PropertyNames.PrintheadResistence.ToString());
              propertyNames.Add(PropertyNames.PrintheadSerialNumber.ToString());
              propertyNames.Add(PropertyNames.PrintInterrupt.ToString());
              propertyNames.Add(PropertyNames.PrintLevel.ToString());
              propertyNames.Add(PropertyNames.PrintMode.ToString());
              propertyNames.Add(PropertyNames.PrintPulse.ToString());
              propertyNames.Add(PropertyNames.PrintQuantity.ToString());
              propertyNames.Add(PropertyNames.PrintQuantityCounter.ToString());
              propertyNames.Add(PropertyNames.PrintSpeed.ToString());
              propertyNames.Add(PropertyNames.Quantity.ToString());
              propertyNames.Add(PropertyNames.RelayLevel.ToString());
              propertyNames.Add(PropertyNames.ResetPrintKm.ToString());
              propertyNames.Add(PropertyNames.ResetPrintKmTotal.ToString());
              propertyNames.Add(PropertyNames.TotalPrintCounter.ToString());
              propertyNames.Add(PropertyNames.PrintCounter.ToString());
              propertyNames.Add(PropertyNames.Resistance.ToString());
              propertyNames.Add(PropertyNames.RibbonAdvance.ToString());
              propertyNames.Add(PropertyNames.RibbonCount.ToString());
              propertyNames.Add(PropertyNames.RibbonErrorStatus.ToString());
              propertyNames.Add(PropertyNames.RibbonLength.ToString());
              propertyNames.Add(PropertyNames.RibbonTotal.ToString());
              propertyNames.Add(PropertyNames.RibbonType.ToString());
              propertyNames.Add(PropertyNames.RibbonWarningState.ToString());
              propertyNames.Add(PropertyNames.SendError.ToString());
              propertyNames.Add(PropertyNames.ErrorMessages.ToString());
              propertyNames.Add(PropertyNames.Sensors.ToString());
              propertyNames.Add(PropertyNames.SevenDayBatch.ToString());
              propertyNames.Add(PropertyNames.Speed.ToString());
              propertyNames.Add(PropertyNames.Status.ToString());
              propertyNames.Add(PropertyNames.Suppressprintinterruptionerror.ToString());
              propertyNames.Add(PropertyNames.ThermalbarDelay.ToString());
              propertyNames.Add(PropertyNames.ThermalbarUpDelay.ToString());
              propertyNames.Add(PropertyNames.TimeOffset.ToString());
              propertyNames.Add(PropertyNames.TimeOutCom1Ms.ToString());
              propertyNames.Add(PropertyNames.TimeOutNetworkMs.ToString());
              propertyNames.Add(PropertyNames.TotalSpace.ToString());
              propertyNames.Add(PropertyNames.TouchScreenVersion.ToString());
              propertyNames.Add(PropertyNames.VolatileMode.ToString());
              propertyNames.Add(PropertyNames.WarningRibbonLength.ToString());
              propertyNames.Add(PropertyNames.WatchedDirectory.ToString());
              propertyNames.Add(PropertyNames.YearFormat.ToString());
              propertyNames.Add(PropertyNames.IsBusy.ToString());
          }
          catch(Exception ex)
          {
              aControl.Logger.Log(ex, "","NG_CommandLine");
          }
          return propertyNames;

      }
      /// <summary>
      /// There is no null check here, unlike the other methods. If Variables is null the exception
      /// is logged and the list returns empty, and FreeVariables is skipped too. If only
      /// FreeVariables is null, the Variables names are still returned.
      /// </summary>
      public List<string>GetVariableNames()
      {
            List<string> l=new List<string>();
            try
            {
                // This uses FullName, unlike GetVariables and GetFreeVariables, which use Name.
                // Names from this list are the ones GetVariable and SetVariable match against.
                l.AddRange(Driver.Variables.Select(variable => variable.FullName));
                l.AddRange(Driver.FreeVariables.Select(variable => variable.FullName));
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return l;

      }
      /// <summary>
      /// A null Formats collection throws, which is logged, and an empty list is returned.
      /// </summary>
      public List<string>GetFormatNames()
        {
            List<string>l=new List<string>();
            try
            {
                // The list holds whatever format names the driver's Formats collection yields at
                // this moment. Nothing is sorted or de-duplicated.
                l.AddRange(Driver.Formats);
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return l;
        }

      /// <summary>
      /// Not wrapped in try/catch. Upload failures reach the caller, unlike the other driver calls
      /// in this class.
      /// </summary>
      public void Upload(string filenameOnPrinter,string localFileName)
        {
            // The printer-side name comes first and the local path second. Both are strings, so
            // swapping them still compiles.
            Driver.Upload(filenameOnPrinter,localFileName);
        }
         /// <summary>
         /// The request is sent as an escape character followed by a command text.
         /// RaiseCharacterReceived then lets the driver handle what arrives. The list returned here
         /// is never filled, so callers always get it empty. Send errors are logged.
         /// </summary>
         public IEnumerable<string>GetDirectory()
        {
            List<string> l=new List<string>();
            try
            {
            // The order matters. The request is sent before the receive event is raised.
            Driver.SendSequence(Convert.ToChar(0x1b)+"ng010");
            Driver.RaiseCharacterReceived();
            }
            catch(Exception ex)
            {
                // Either call failing is logged. If the send throws, the receive event is not
                // raised.
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return l;

        }
        #region "webservice"
        /// <summary>
        /// Each call here resolves the printer key again by scanning all controllers. A printer
        /// with no matching controller is sent with the empty-Guid key.
        /// </summary>
        public bool triggerprint()
        {
            // The Boolean comes straight from the service call. This method adds no logging or
            // retry, so service exceptions reach the caller.
            return aControl.Classes.Services.WsTortalinAcontrol.TriggerPrint (GetGuid(Driver));
        }
        /// <summary>
        /// The service receives the negation of the flag as text, so lockprinter(true) sends
        /// "False" and lockprinter(false) sends "True". Keep the inversion if the service contract
        /// is unchanged.
        /// </summary>
        public bool lockprinter(bool @lock)
        {
            return aControl.Classes.Services.WsTortalinAcontrol.Lock(GetGuid(Driver),(!@lock).ToString());
        }

        /// <summary>
        /// Names come from the service for the printer key, not from the local driver as in
        /// GetVariableNames.
        /// </summary>
        public List<string> variablenames()
        {
             
            // The key is computed again on each call. A driver whose IP changed since the last
            // call may resolve to a different controller, or to the empty key.
            return aControl.Classes.Services.WsTortalinAcontrol.GetVariableNames(GetGuid(Driver));
        }

        public string variableget(string variablename)
        {
            // Unlike GetVariable, a failure here is neither logged nor turned into "". What an
            // unknown name returns is up to the service.
            return aControl.Classes.Services.WsTortalinAcontrol.GetVariable(GetGuid(Driver),variablename);
        }

        public bool variableset(string variablename, string variablevalue)
        {
            // This returns the service's own result, so true here can mean success, unlike the
            // local SetVariable.
            return aControl.Classes.Services.WsTortalinAcontrol.SetVariable(GetGuid(Driver),variablename,variablevalue);
        }

        /// <summary>
        /// Each pair is a variable name and a value, sent as one batch for the printer key.
        /// </summary>
        public bool serialset(List<KeyValuePair<string,string>>variables)
        {
            // The list is passed on as given. A null or empty list reaches the service call
            // unchanged, and this method checks nothing.
            return aControl.Classes.Services.WsTortalinAcontrol.AddSerializationData(GetGuid(Driver),variables);
        }

        /// <summary>
        /// Removes serialization data for the listed names for the printer key.
        /// </summary>
        public bool serialdelete(List<string>variablenames)
        {
            // This takes only names, not the pairs that serialset sends. Each name is passed to
            // the service unchanged, with no trimming or case change.
            return  aControl.Classes.Services.WsTortalinAcontrol.DeleteSerializationData(GetGuid(Driver),variablenames);
        }

        /// <summary>
        /// Names are supplied by the service and can differ from the local GetPropertyNames list.
        /// </summary>
        public List<string> listnative()
        {
            // The list is not merged with or checked against the PropertyNames enum, so a name
            // from here may have no local GetProperty branch.
            return aControl.Classes.Services.WsTortalinAcontrol.GetNativePropertyNames(GetGuid(Driver));
        }

        /// <summary>
        /// Returns the service's text for the attribute, not the PropertyAttribute enum from
        /// Getattributesnative.
        /// </summary>
        public string attributesnative(string propertyname)
        {
            // The property name is forwarded unchanged with the printer key. Case or trimming
            // rules are those of the service.
            return aControl.Classes.Services.WsTortalinAcontrol.GetNativePropertyAttributes(GetGuid(Driver),propertyname);
        }

        /// <summary>
        /// The parameter is a property name passed on as-is. Matching rules depend on the service,
        /// not on the lower-casing done in GetProperty.
        /// </summary>
        public string getnative(string variablename)
        {
            // Nothing is caught here. A failing service call reaches the caller instead of
            // returning "" as the local GetProperty does.
            return aControl.Classes.Services.WsTortalinAcontrol.GetNativeProperty(GetGuid(Driver),variablename);
        }

        /// <summary>
        /// Goes through the service. Local SetProperty rules, such as the read-back check, do not
        /// apply.
        /// </summary>
        public bool setnative(string propertyname, string propertyvalue)
        {
            // Both arguments are forwarded as text. Any conversion, such as the Val step used
            // locally for LateralAdvance, happens on the service side if at all.
            return  aControl.Classes.Services.WsTortalinAcontrol.SetNativeProperty(GetGuid(Driver),propertyname,propertyvalue);
        }
        
        #endregion
     
		#endregion
    }
}
