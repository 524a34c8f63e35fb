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
    internal class DriverConnector : ACPrinter
    {
        #region "variables"
        /// <summary>
        /// Each member's ToString() text is the public key used by GetProperty, SetProperty and the
        /// name lists. Renaming a member renames the key callers must send. Lookups lower-case both
        /// sides, so only the letters matter, not their case. Some keys map to driver members with
        /// different names: AktFormat to SLotAndFormat, PrintDelayEnd to CycleEndDelay,
        /// ThermalbarUpDelay to PrintHeadUpAdvance, Mes to MES2.
        /// </summary>
        private enum PropertyNames
        {
            Guid, AktFormat, AuditCode, AutoPrint, BackwardSpeed, Busy, CarriagePosition, ConnectionString, Country, Cpld, CurrentPrinterName, DateFormat,
            DateTable, DebugVar, Density, Diagnose, DimmPc, DocSpace, ErrorLevel, ErrorMessage, ErrorStatus, ErrorDetails, Firmware, FirmwareNetworkCard, FirmwareVersion, FirstWeekdaySunday, FoilSave, FontList, FormatName,
            FormatOrientation, FreeSpace, HeadVersion, Homesensor, HysteresisScaleFactor, IsIdle, ImcmMode, InhibitLevel, Ip, IsCom1Handshaking, IsDemoMode, IsSerialConnected, LastErrorNumber, LateralAdvance, LeisteMeterTotal, LowFoil,
            MachineSpeed, MaxFormatLength, MaxSpeed, Mes, MinSpeed, MonthType, NetworkFitted, NumberOfAdvances, Offset, PcModus, PendingErrorsCount,
            PostValveDelay, PrintCount, PrintDelay, PrintDelayEnd, PrinterBuffer, PrinterDateTime, PrinterDescription, PrinterId, PrintheadResistence, PrintheadSerialNumber, PrintInterrupt, PrintLevel,
            PrintMode, PrintPulse, PrintQuantity, PrintQuantityCounter, PrintSpeed, Quantity, RelayLevel, ResetPrintKm, ResetPrintKmTotal,TotalPrintCounter, PrintCounter, Resistance,
            RibbonAdvance, RibbonCount, RibbonErrorStatus, RibbonLength,RibbonTotal, RibbonType, RibbonWarningState, SendError, ErrorMessages, Sensors, SevenDayBatch, Speed, Status, Suppressprintinterruptionerror, ThermalbarDelay,ThermalbarUpDelay,
            TimeOffset, TimeOutCom1Ms, TimeOutNetworkMs, TotalSpace, TouchScreenVersion, VolatileMode,WarningRibbonLength,WatchedDirectory, YearFormat,IsBusy
        };
        #endregion
     #region "props"
        /// <summary>
        /// The driver is stored as given. Every member except the static GetGuid(string)
        /// dereferences it, so a null driver fails on first use.
        /// </summary>
        public DriverConnector(PrinterDriver driver) : base(driver)
        {
            Driver = driver;
        }
        #endregion
        /// <summary>
        /// A null name throws inside the try block. The exception is logged and "" is returned, the
        /// same result as for an unknown name or a property whose getter fails. Callers cannot tell
        /// these cases apart.
        /// </summary>
        public override string GetProperty(string propertyName)
        {
            try
            {
             
                propertyName=propertyName.ToLower(CultureInfo.InvariantCulture);
                // Joined with commas and no spaces, e.g. {"E1","E7"} gives "E1,E7". An empty
                // collection gives "".
                if(propertyName==PropertyNames.ErrorDetails.ToString().ToLower(CultureInfo.InvariantCulture))
                    return string.Join(",",Driver.ErrorDetails);
            }
            catch(Exception ex)
            {
                aControl.Logger.Log(ex, "","NG_CommandLine");
            }
            return base.GetProperty(propertyName);
        }
      public override List<string> GetPropertyNames_RW()
      {
          List<string> propertyNames=base.GetPropertyNames_RW();
          propertyNames.Insert(propertyNames.IndexOf(PropertyNames.ErrorMessage.ToString())+1,PropertyNames.ErrorDetails.ToString());
          return propertyNames;
      }
      public override List<string> GetPropertyNames()
      {
          List<string> propertyNames=base.GetPropertyNames();
          propertyNames.Insert(propertyNames.IndexOf(PropertyNames.DocSpace.ToString())+1,PropertyNames.ErrorDetails.ToString());
          return propertyNames;
      }
     
    }
}