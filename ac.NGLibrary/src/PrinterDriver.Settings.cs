/*
 * Exposes a printer's settings as public properties on the driver, each backed by a pair of
 * virtual Request… and Set… methods that a concrete driver can override one at a time. By default
 * both methods go to the generic RequestSetting and SetSetting, keyed by a name string that
 * matches the property name. The base RequestSetting returns "", and the base SetSetting writes
 * nothing and returns RequestSetting for that name, so on the base class the plain string
 * properties read as "". A few properties convert the text: integers through Val, a flag compared
 * with "1", and Points through the private ParsePoint as "X,Y". Firmware alone keeps a field,
 * FirmwareText, which is filled on demand through ReadFirmware while a connection is open and demo
 * mode is off.
 */
using System;
using System.Drawing;

namespace ac.NGLibrary
{
    public abstract partial class PrinterDriver
    {
        /// <summary>A printer setting by name; the base asks the driver's own setting store (RequestSetting).</summary>
        internal virtual string RequestSetting(string name) => "";

        /// <summary>Writes a printer setting by name and returns what the printer then holds.</summary>
        internal virtual string SetSetting(string name, string value) => RequestSetting(name);

        /// <summary>
        /// Each property here has the same shape: the getter calls the virtual Request method, and
        /// the setter calls the virtual Set method and discards the string it returns. Only
        /// internal callers that invoke Set… directly can see the read-back value. Apart from
        /// Firmware, nothing is cached, so each read runs the Request method again.
        /// </summary>
        public string PrintDelay
        {
            get => RequestPrintDelay();
            // The assigned string is passed on unchanged. This class does no trimming, parsing or
            // range check, so a null or non-numeric delay reaches SetPrintDelay exactly as given.
            set => SetPrintDelay(value);
        }

        /// <summary>
        /// Overriding only RequestPrintDelay changes what the getter returns but not what
        /// SetPrintDelay reports. The base SetPrintDelay goes to SetSetting, which reads back
        /// through RequestSetting rather than through RequestPrintDelay. A driver that overrides
        /// one side of the pair leaves the other side on the generic path.
        /// </summary>
        internal virtual string RequestPrintDelay() => RequestSetting("PrintDelay");
        /// <summary>
        /// Returns whatever SetSetting reports after the write, so with the base implementations
        /// the result is "" whatever value was passed.
        /// </summary>
        internal virtual string SetPrintDelay(string value) => SetSetting("PrintDelay", value);

        /// <summary>
        /// ThermalbarDelay, RibbonDelay, CycleEndDelay and HeadReturnDelay use separate keys. No
        /// ordering or total is enforced between them here, and each is stored and read back on its
        /// own.
        /// </summary>
        public string ThermalbarDelay
        {
            get => RequestThermalbarDelay();
            set => SetThermalbarDelay(value);
        }

        internal virtual string RequestThermalbarDelay() => RequestSetting("ThermalbarDelay");
        internal virtual string SetThermalbarDelay(string value) => SetSetting("ThermalbarDelay", value);

        public string RibbonDelay
        {
            get => RequestRibbonDelay();
            set => SetRibbonDelay(value);
        }

        internal virtual string RequestRibbonDelay() => RequestSetting("RibbonDelay");
        internal virtual string SetRibbonDelay(string value) => SetSetting("RibbonDelay", value);

        public string CycleEndDelay
        {
            get => RequestCycleEndDelay();
            set => SetCycleEndDelay(value);
        }

        internal virtual string RequestCycleEndDelay() => RequestSetting("CycleEndDelay");
        internal virtual string SetCycleEndDelay(string value) => SetSetting("CycleEndDelay", value);

        /// <summary>
        /// MotorAdvance, PrintHeadDownAdvance, PrintHeadUpAdvance, RibbonAdvance,
        /// PartialRibbonAdvance and LateralAdvance each use their own key. Only LateralAdvance is
        /// typed as int; the others stay strings.
        /// </summary>
        public string MotorAdvance
        {
            get => RequestMotorAdvance();
            set => SetMotorAdvance(value);
        }

        internal virtual string RequestMotorAdvance() => RequestSetting("MotorAdvance");
        internal virtual string SetMotorAdvance(string value) => SetSetting("MotorAdvance", value);

        public string PrintHeadDownAdvance
        {
            // The getter calls RequestPrintheadDownAdvance, spelled with a lowercase h, while the
            // setter calls SetPrintHeadDownAdvance. A method spelled RequestPrintHeadDownAdvance
            // in a derived driver would not be the one this getter calls.
            get => RequestPrintheadDownAdvance();
            set => SetPrintHeadDownAdvance(value);
        }

        /// <summary>
        /// The key sent is still "PrintHeadDownAdvance" with a capital H, so it matches the
        /// property name rather than this method's spelling.
        /// </summary>
        internal virtual string RequestPrintheadDownAdvance() => RequestSetting("PrintHeadDownAdvance");
        internal virtual string SetPrintHeadDownAdvance(string value) => SetSetting("PrintHeadDownAdvance", value);

        public string PrintHeadUpAdvance
        {
            get => RequestPrintHeadUpAdvance();
            set => SetPrintHeadUpAdvance(value);
        }

        internal virtual string RequestPrintHeadUpAdvance() => RequestSetting("PrintHeadUpAdvance");
        internal virtual string SetPrintHeadUpAdvance(string value) => SetSetting("PrintHeadUpAdvance", value);

        /// <summary>
        /// Quantity, PrintQuantity, PrintQuantityCounter, PrintCount, PrintCounter and
        /// TotalPrintCounter are six separate keys. Writing one does nothing to the others in this
        /// class, so any link between them must come from a driver's override.
        /// </summary>
        public string Quantity
        {
            get => RequestQuantity();
            set => SetQuantity(value);
        }

        internal virtual string RequestQuantity() => RequestSetting("Quantity");
        /// <summary>
        /// The value is not checked to be a number. Text such as "-1" or "abc" goes to SetSetting
        /// as it is.
        /// </summary>
        internal virtual string SetQuantity(string value) => SetSetting("Quantity", value);

        public string PrintQuantityCounter
        {
            get => RequestPrintQuantityCounter();
            set => SetPrintQuantityCounter(value);
        }

        internal virtual string RequestPrintQuantityCounter() => RequestSetting("PrintQuantityCounter");
        internal virtual string SetPrintQuantityCounter(string value) => SetSetting("PrintQuantityCounter", value);

        /// <summary>
        /// State-like values such as RibbonWarningState still have a setter. The base sends it to
        /// SetSetting like any other key, so whether a write has any effect depends on the driver's
        /// SetSetting.
        /// </summary>
        public string RibbonWarningState
        {
            get => RequestRibbonWarningState();
            set => SetRibbonWarningState(value);
        }

        internal virtual string RequestRibbonWarningState() => RequestSetting("RibbonWarningState");
        internal virtual string SetRibbonWarningState(string value) => SetSetting("RibbonWarningState", value);

        /// <summary>
        /// TimeOffset is plain text here and is not applied to PrinterDateTime, whose base getter
        /// uses no setting at all.
        /// </summary>
        public string TimeOffset
        {
            get => RequestTimeOffset();
            set => SetTimeOffset(value);
        }

        internal virtual string RequestTimeOffset() => RequestSetting("TimeOffset");
        internal virtual string SetTimeOffset(string value) => SetSetting("TimeOffset", value);

        public string SevenDayBatch
        {
            get => RequestSevenDayBatch();
            set => SetSevenDayBatch(value);
        }

        internal virtual string RequestSevenDayBatch() => RequestSetting("SevenDayBatch");
        internal virtual string SetSevenDayBatch(string value) => SetSetting("SevenDayBatch", value);

        public string AuditCode
        {
            get => RequestAuditCode();
            set => SetAuditCode(value);
        }

        internal virtual string RequestAuditCode() => RequestSetting("AuditCode");
        internal virtual string SetAuditCode(string value) => SetSetting("AuditCode", value);

        /// <summary>
        /// ActivePrintHeads, InstalledPrintHeads and PrintsPerPrintHead are independent keys in
        /// this code. Nothing keeps the active count within the installed count.
        /// </summary>
        public string ActivePrintHeads
        {
            get => RequestActivePrintHeads();
            set => SetActivePrintHeads(value);
        }

        internal virtual string RequestActivePrintHeads() => RequestSetting("ActivePrintHeads");
        internal virtual string SetActivePrintHeads(string value) => SetSetting("ActivePrintHeads", value);

        public string PrintsPerPrintHead
        {
            get => RequestPrintsPerPrintHead();
            set => SetPrintsPerPrintHead(value);
        }

        internal virtual string RequestPrintsPerPrintHead() => RequestSetting("PrintsPerPrintHead");
        internal virtual string SetPrintsPerPrintHead(string value) => SetSetting("PrintsPerPrintHead", value);

        /// <summary>
        /// NumberOfPositions is a string, while NumberOfAdvances further down is an int converted
        /// with Val. The two keys are independent.
        /// </summary>
        public string NumberOfPositions
        {
            get => RequestNumberOfPositions();
            set => SetNumberOfPositions(value);
        }

        internal virtual string RequestNumberOfPositions() => RequestSetting("NumberOfPositions");
        internal virtual string SetNumberOfPositions(string value) => SetSetting("NumberOfPositions", value);

        public string PartialRibbonAdvance
        {
            get => RequestPartialRibbonAdvance();
            set => SetPartialRibbonAdvance(value);
        }

        internal virtual string RequestPartialRibbonAdvance() => RequestSetting("PartialRibbonAdvance");
        internal virtual string SetPartialRibbonAdvance(string value) => SetSetting("PartialRibbonAdvance", value);

        public string HeadReturnDelay
        {
            get => RequestHeadReturnDelay();
            set => SetHeadReturnDelay(value);
        }

        internal virtual string RequestHeadReturnDelay() => RequestSetting("HeadReturnDelay");
        internal virtual string SetHeadReturnDelay(string value) => SetSetting("HeadReturnDelay", value);

        public string MechanicalLength
        {
            get => RequestMechanicalLength();
            set => SetMechanicalLength(value);
        }

        internal virtual string RequestMechanicalLength() => RequestSetting("MechanicalLength");
        internal virtual string SetMechanicalLength(string value) => SetSetting("MechanicalLength", value);

        /// <summary>
        /// RibbonSpeed, Speed, PrintSpeed, MachineSpeed, MinSpeed, MaxSpeed, BackwardSpeed,
        /// MinBackwardSpeed and MaxBackwardSpeed each map to their own key. No speed is compared
        /// with its minimum or maximum before it is written.
        /// </summary>
        public string RibbonSpeed
        {
            get => RequestRibbonSpeed();
            set => SetRibbonSpeed(value);
        }

        internal virtual string RequestRibbonSpeed() => RequestSetting("RibbonSpeed");
        internal virtual string SetRibbonSpeed(string value) => SetSetting("RibbonSpeed", value);

        public string Electrovalves
        {
            get => RequestElectrovalves();
            set => SetElectrovalves(value);
        }

        internal virtual string RequestElectrovalves() => RequestSetting("Electrovalves");
        internal virtual string SetElectrovalves(string value) => SetSetting("Electrovalves", value);

        public string DelayBetweenPrintheads
        {
            get => RequestDelayBetweenPrintheads();
            set => SetDelayBetweenPrintheads(value);
        }

        internal virtual string RequestDelayBetweenPrintheads() => RequestSetting("DelayBetweenPrintheads");
        internal virtual string SetDelayBetweenPrintheads(string value) => SetSetting("DelayBetweenPrintheads", value);

        /// <summary>
        /// NetworkFitted is exposed as text rather than bool, unlike EncoderUse, so callers must
        /// compare the returned string themselves.
        /// </summary>
        public string NetworkFitted
        {
            get => RequestNetworkFitted();
            set => SetNetworkFitted(value);
        }

        internal virtual string RequestNetworkFitted() => RequestSetting("NetworkFitted");
        internal virtual string SetNetworkFitted(string value) => SetSetting("NetworkFitted", value);

        public string RibbonAdvance
        {
            get => RequestRibbonAdvance();
            set => SetRibbonAdvance(value);
        }

        internal virtual string RequestRibbonAdvance() => RequestSetting("RibbonAdvance");
        internal virtual string SetRibbonAdvance(string value) => SetSetting("RibbonAdvance", value);

        public string RibbonRewind
        {
            get => RequestRibbonRewind();
            set => SetRibbonRewind(value);
        }

        internal virtual string RequestRibbonRewind() => RequestSetting("RibbonRewind");
        internal virtual string SetRibbonRewind(string value) => SetSetting("RibbonRewind", value);

        public string Speed
        {
            get => RequestSpeed();
            set => SetSpeed(value);
        }

        internal virtual string RequestSpeed() => RequestSetting("Speed");
        internal virtual string SetSpeed(string value) => SetSetting("Speed", value);

        public string Density
        {
            get => RequestDensity();
            set => SetDensity(value);
        }

        internal virtual string RequestDensity() => RequestSetting("Density");
        internal virtual string SetDensity(string value) => SetSetting("Density", value);

        /// <summary>
        /// IMCMMode, PCModus and VolatileMode carry their values as text. No set of allowed values
        /// is defined in this class.
        /// </summary>
        public string IMCMMode
        {
            get => RequestIMCMMode();
            set => SetIMCMMode(value);
        }

        internal virtual string RequestIMCMMode() => RequestSetting("IMCMMode");
        internal virtual string SetIMCMMode(string value) => SetSetting("IMCMMode", value);

        public string MinSpeed
        {
            get => RequestMinSpeed();
            set => SetMinSpeed(value);
        }

        internal virtual string RequestMinSpeed() => RequestSetting("MinSpeed");
        internal virtual string SetMinSpeed(string value) => SetSetting("MinSpeed", value);

        /// <summary>
        /// CarriagePosition is read fresh on each get. Nothing here waits or polls until a written
        /// position is reached.
        /// </summary>
        public string CarriagePosition
        {
            get => RequestCarriagePosition();
            set => SetCarriagePosition(value);
        }

        internal virtual string RequestCarriagePosition() => RequestSetting("CarriagePosition");
        internal virtual string SetCarriagePosition(string value) => SetSetting("CarriagePosition", value);

        public string BackwardSpeed
        {
            get => RequestBackwardSpeed();
            set => SetBackwardSpeed(value);
        }

        internal virtual string RequestBackwardSpeed() => RequestSetting("BackwardSpeed");
        internal virtual string SetBackwardSpeed(string value) => SetSetting("BackwardSpeed", value);

        public string FormatOrientation
        {
            get => RequestFormatOrientation();
            set => SetFormatOrientation(value);
        }

        internal virtual string RequestFormatOrientation() => RequestSetting("FormatOrientation");
        internal virtual string SetFormatOrientation(string value) => SetSetting("FormatOrientation", value);

        public string PCModus
        {
            get => RequestPCModus();
            set => SetPCModus(value);
        }

        internal virtual string RequestPCModus() => RequestSetting("PCModus");
        internal virtual string SetPCModus(string value) => SetSetting("PCModus", value);

        public string PrintLevel
        {
            get => RequestPrintLevel();
            set => SetPrintLevel(value);
        }

        internal virtual string RequestPrintLevel() => RequestSetting("PrintLevel");
        internal virtual string SetPrintLevel(string value) => SetSetting("PrintLevel", value);

        public string PrinterBuffer
        {
            get => RequestPrinterBuffer();
            set => SetPrinterBuffer(value);
        }

        internal virtual string RequestPrinterBuffer() => RequestSetting("PrinterBuffer");
        internal virtual string SetPrinterBuffer(string value) => SetSetting("PrinterBuffer", value);

        public string AutoPrint
        {
            get => RequestAutoPrint();
            set => SetAutoPrint(value);
        }

        internal virtual string RequestAutoPrint() => RequestSetting("AutoPrint");
        internal virtual string SetAutoPrint(string value) => SetSetting("AutoPrint", value);

        /// <summary>
        /// RibbonLength, WarningRibbonLength, RibbonTotal, RibbonCount, LowFoil and FoilSave are
        /// separate keys. This class never compares the remaining length with the warning length.
        /// </summary>
        public string RibbonLength
        {
            get => RequestRibbonLength();
            set => SetRibbonLength(value);
        }

        internal virtual string RequestRibbonLength() => RequestSetting("RibbonLength");
        internal virtual string SetRibbonLength(string value) => SetSetting("RibbonLength", value);

        public string WarningRibbonLength
        {
            get => RequestWarningRibbonLength();
            set => SetWarningRibbonLength(value);
        }

        internal virtual string RequestWarningRibbonLength() => RequestSetting("WarningRibbonLength");
        internal virtual string SetWarningRibbonLength(string value) => SetSetting("WarningRibbonLength", value);

        /// <summary>
        /// InhibitLevel, PrintLevel, ErrorLevel and RelayLevel are independent strings. No level is
        /// turned into a bool here.
        /// </summary>
        public string InhibitLevel
        {
            get => RequestInhibitLevel();
            set => SetInhibitLevel(value);
        }

        internal virtual string RequestInhibitLevel() => RequestSetting("InhibitLevel");
        internal virtual string SetInhibitLevel(string value) => SetSetting("InhibitLevel", value);

        public string MachineSpeed
        {
            get => RequestMachineSpeed();
            set => SetMachineSpeed(value);
        }

        internal virtual string RequestMachineSpeed() => RequestSetting("MachineSpeed");
        internal virtual string SetMachineSpeed(string value) => SetSetting("MachineSpeed", value);

        /// <summary>
        /// The factor is kept as a string, so a fractional value is not parsed. Its decimal
        /// separator is whatever the caller supplies or the store returns.
        /// </summary>
        public string HysteresisScaleFactor
        {
            get => RequestHysteresisScaleFactor();
            set => SetHysteresisScaleFactor(value);
        }

        internal virtual string RequestHysteresisScaleFactor() => RequestSetting("HysteresisScaleFactor");
        internal virtual string SetHysteresisScaleFactor(string value) => SetSetting("HysteresisScaleFactor", value);

        public string PrintCounter
        {
            get => RequestPrintCounter();
            set => SetPrintCounter(value);
        }

        internal virtual string RequestPrintCounter() => RequestSetting("PrintCounter");
        internal virtual string SetPrintCounter(string value) => SetSetting("PrintCounter", value);

        public string RibbonType
        {
            get => RequestRibbonType();
            set => SetRibbonType(value);
        }

        internal virtual string RequestRibbonType() => RequestSetting("RibbonType");
        internal virtual string SetRibbonType(string value) => SetSetting("RibbonType", value);

        public string ErrorLevel
        {
            get => RequestErrorLevel();
            set => SetErrorLevel(value);
        }

        internal virtual string RequestErrorLevel() => RequestSetting("ErrorLevel");
        internal virtual string SetErrorLevel(string value) => SetSetting("ErrorLevel", value);

        /// <summary>
        /// MonthType, FirstWeekdaySunday, DateFormat, YearFormat and Country are stored only as
        /// text. None of them affects how PrinterDateTime is read or written in this class.
        /// </summary>
        public string MonthType
        {
            get => RequestMonthType();
            set => SetMonthType(value);
        }

        internal virtual string RequestMonthType() => RequestSetting("MonthType");
        internal virtual string SetMonthType(string value) => SetSetting("MonthType", value);

        public string PrintCount
        {
            get => RequestPrintCount();
            set => SetPrintCount(value);
        }

        internal virtual string RequestPrintCount() => RequestSetting("PrintCount");
        internal virtual string SetPrintCount(string value) => SetSetting("PrintCount", value);

        public string FirstWeekdaySunday
        {
            get => RequestFirstWeekdaySunday();
            set => SetFirstWeekdaySunday(value);
        }

        internal virtual string RequestFirstWeekdaySunday() => RequestSetting("FirstWeekdaySunday");
        internal virtual string SetFirstWeekdaySunday(string value) => SetSetting("FirstWeekdaySunday", value);

        public string PostValveDelay
        {
            get => RequestPostValveDelay();
            set => SetPostValveDelay(value);
        }

        internal virtual string RequestPostValveDelay() => RequestSetting("PostValveDelay");
        internal virtual string SetPostValveDelay(string value) => SetSetting("PostValveDelay", value);

        public string PrintInterrupt
        {
            get => RequestPrintInterrupt();
            set => SetPrintInterrupt(value);
        }

        internal virtual string RequestPrintInterrupt() => RequestSetting("PrintInterrupt");
        internal virtual string SetPrintInterrupt(string value) => SetSetting("PrintInterrupt", value);

        public string RelayLevel
        {
            get => RequestRelayLevel();
            set => SetRelayLevel(value);
        }

        internal virtual string RequestRelayLevel() => RequestSetting("RelayLevel");
        internal virtual string SetRelayLevel(string value) => SetSetting("RelayLevel", value);

        /// <summary>
        /// ResetPrintKm and ResetPrintKmTotal are ordinary key/value pairs here. A write goes
        /// through SetSetting like any other; this class issues no separate reset command.
        /// </summary>
        public string ResetPrintKm
        {
            get => RequestResetPrintKm();
            set => SetResetPrintKm(value);
        }

        internal virtual string RequestResetPrintKm() => RequestSetting("ResetPrintKm");
        internal virtual string SetResetPrintKm(string value) => SetSetting("ResetPrintKm", value);

        /// <summary>
        /// Resistance and PrintheadResistence use different keys, the second spelled as written.
        /// Overrides and callers must use each name exactly.
        /// </summary>
        public string Resistance
        {
            get => RequestResistance();
            set => SetResistance(value);
        }

        internal virtual string RequestResistance() => RequestSetting("Resistance");
        internal virtual string SetResistance(string value) => SetSetting("Resistance", value);

        public string MaxSpeed
        {
            get => RequestMaxSpeed();
            set => SetMaxSpeed(value);
        }

        internal virtual string RequestMaxSpeed() => RequestSetting("MaxSpeed");
        internal virtual string SetMaxSpeed(string value) => SetSetting("MaxSpeed", value);

        public string ResetPrintKmTotal
        {
            get => RequestResetPrintKmTotal();
            set => SetResetPrintKmTotal(value);
        }

        internal virtual string RequestResetPrintKmTotal() => RequestSetting("ResetPrintKmTotal");
        internal virtual string SetResetPrintKmTotal(string value) => SetSetting("ResetPrintKmTotal", value);

        public string RibbonTotal
        {
            get => RequestRibbonTotal();
            set => SetRibbonTotal(value);
        }

        internal virtual string RequestRibbonTotal() => RequestSetting("RibbonTotal");
        internal virtual string SetRibbonTotal(string value) => SetSetting("RibbonTotal", value);

        public string Country
        {
            get => RequestCountry();
            set => SetCountry(value);
        }

        internal virtual string RequestCountry() => RequestSetting("Country");
        internal virtual string SetCountry(string value) => SetSetting("Country", value);

        public string DateFormat
        {
            get => RequestDateFormat();
            set => SetDateFormat(value);
        }

        internal virtual string RequestDateFormat() => RequestSetting("DateFormat");
        internal virtual string SetDateFormat(string value) => SetSetting("DateFormat", value);

        public string DebugVar
        {
            get => RequestDebugVar();
            set => SetDebugVar(value);
        }

        internal virtual string RequestDebugVar() => RequestSetting("DebugVar");
        internal virtual string SetDebugVar(string value) => SetSetting("DebugVar", value);

        /// <summary>
        /// Despite the Is prefix this property is a string, not a bool, and the stored text is
        /// returned unchanged.
        /// </summary>
        public string IsCOM1Handshaking
        {
            get => RequestIsCOM1Handshaking();
            set => SetIsCOM1Handshaking(value);
        }

        internal virtual string RequestIsCOM1Handshaking() => RequestSetting("IsCOM1Handshaking");
        internal virtual string SetIsCOM1Handshaking(string value) => SetSetting("IsCOM1Handshaking", value);

        public string LeisteMeterTotal
        {
            get => RequestLeisteMeterTotal();
            set => SetLeisteMeterTotal(value);
        }

        internal virtual string RequestLeisteMeterTotal() => RequestSetting("LeisteMeterTotal");
        internal virtual string SetLeisteMeterTotal(string value) => SetSetting("LeisteMeterTotal", value);

        public string LowFoil
        {
            get => RequestLowFoil();
            set => SetLowFoil(value);
        }

        internal virtual string RequestLowFoil() => RequestSetting("LowFoil");
        internal virtual string SetLowFoil(string value) => SetSetting("LowFoil", value);

        public string PrintheadResistence
        {
            get => RequestPrintheadResistence();
            set => SetPrintheadResistence(value);
        }

        internal virtual string RequestPrintheadResistence() => RequestSetting("PrintheadResistence");
        internal virtual string SetPrintheadResistence(string value) => SetSetting("PrintheadResistence", value);

        public string PrintheadSerialNumber
        {
            get => RequestPrintheadSerialNumber();
            set => SetPrintheadSerialNumber(value);
        }

        internal virtual string RequestPrintheadSerialNumber() => RequestSetting("PrintheadSerialNumber");
        internal virtual string SetPrintheadSerialNumber(string value) => SetSetting("PrintheadSerialNumber", value);

        public string PrintPulse
        {
            get => RequestPrintPulse();
            set => SetPrintPulse(value);
        }

        internal virtual string RequestPrintPulse() => RequestSetting("PrintPulse");
        internal virtual string SetPrintPulse(string value) => SetSetting("PrintPulse", value);

        public string PrintQuantity
        {
            get => RequestPrintQuantity();
            set => SetPrintQuantity(value);
        }

        internal virtual string RequestPrintQuantity() => RequestSetting("PrintQuantity");
        internal virtual string SetPrintQuantity(string value) => SetSetting("PrintQuantity", value);

        public string PrintSpeed
        {
            get => RequestPrintSpeed();
            set => SetPrintSpeed(value);
        }

        internal virtual string RequestPrintSpeed() => RequestSetting("PrintSpeed");
        internal virtual string SetPrintSpeed(string value) => SetSetting("PrintSpeed", value);

        public string RibbonCount
        {
            get => RequestRibbonCount();
            set => SetRibbonCount(value);
        }

        internal virtual string RequestRibbonCount() => RequestSetting("RibbonCount");
        internal virtual string SetRibbonCount(string value) => SetSetting("RibbonCount", value);

        public string RibbonErrorStatus
        {
            get => RequestRibbonErrorStatus();
            set => SetRibbonErrorStatus(value);
        }

        internal virtual string RequestRibbonErrorStatus() => RequestSetting("RibbonErrorStatus");
        internal virtual string SetRibbonErrorStatus(string value) => SetSetting("RibbonErrorStatus", value);

        /// <summary>
        /// This key and PrintInterrupt are separate, so setting one leaves the other untouched in
        /// this class.
        /// </summary>
        public string Suppressprintinterruptionerror
        {
            get => RequestSuppressprintinterruptionerror();
            set => SetSuppressprintinterruptionerror(value);
        }

        internal virtual string RequestSuppressprintinterruptionerror() => RequestSetting("Suppressprintinterruptionerror");
        internal virtual string SetSuppressprintinterruptionerror(string value) => SetSetting("Suppressprintinterruptionerror", value);

        /// <summary>
        /// The name ends in Ms, but the value stays a string. Nothing in this class converts it to
        /// a number or applies it as a timeout.
        /// </summary>
        public string TimeOutCOM1Ms
        {
            get => RequestTimeOutCOM1Ms();
            set => SetTimeOutCOM1Ms(value);
        }

        internal virtual string RequestTimeOutCOM1Ms() => RequestSetting("TimeOutCOM1Ms");
        internal virtual string SetTimeOutCOM1Ms(string value) => SetSetting("TimeOutCOM1Ms", value);

        public string VolatileMode
        {
            get => RequestVolatileMode();
            set => SetVolatileMode(value);
        }

        internal virtual string RequestVolatileMode() => RequestSetting("VolatileMode");
        internal virtual string SetVolatileMode(string value) => SetSetting("VolatileMode", value);

        public string YearFormat
        {
            get => RequestYearFormat();
            set => SetYearFormat(value);
        }

        internal virtual string RequestYearFormat() => RequestSetting("YearFormat");
        internal virtual string SetYearFormat(string value) => SetSetting("YearFormat", value);

        public string FoilSave
        {
            get => RequestFoilSave();
            set => SetFoilSave(value);
        }

        internal virtual string RequestFoilSave() => RequestSetting("FoilSave");
        internal virtual string SetFoilSave(string value) => SetSetting("FoilSave", value);

        public string TotalPrintCounter
        {
            get => RequestTotalPrintCounter();
            set => SetTotalPrintCounter(value);
        }

        internal virtual string RequestTotalPrintCounter() => RequestSetting("TotalPrintCounter");
        internal virtual string SetTotalPrintCounter(string value) => SetSetting("TotalPrintCounter", value);

        /// <summary>
        /// ErrorMessages, ErrorStatus, RibbonErrorStatus and ErrorLevel are four independent keys.
        /// Reading one does not refresh or clear another here.
        /// </summary>
        public string ErrorMessages
        {
            get => RequestErrorMessages();
            set => SetErrorMessages(value);
        }

        internal virtual string RequestErrorMessages() => RequestSetting("ErrorMessages");
        internal virtual string SetErrorMessages(string value) => SetSetting("ErrorMessages", value);

        public string PrintsPerCycle
        {
            get => RequestPrintsPerCycle();
            set => SetPrintsPerCycle(value);
        }

        internal virtual string RequestPrintsPerCycle() => RequestSetting("PrintsPerCycle");
        internal virtual string SetPrintsPerCycle(string value) => SetSetting("PrintsPerCycle", value);

        public string SeparationSteps
        {
            get => RequestSeparationSteps();
            set => SetSeparationSteps(value);
        }

        internal virtual string RequestSeparationSteps() => RequestSetting("SeparationSteps");
        internal virtual string SetSeparationSteps(string value) => SetSetting("SeparationSteps", value);

        public string AdjustToFrame
        {
            get => RequestAdjustToFrame();
            set => SetAdjustToFrame(value);
        }

        internal virtual string RequestAdjustToFrame() => RequestSetting("AdjustToFrame");
        internal virtual string SetAdjustToFrame(string value) => SetSetting("AdjustToFrame", value);

        /// <summary>
        /// DesiredPreheaterTemperature and PreheaterTemperature are separate keys. Writing the
        /// desired value does not change what PreheaterTemperature returns in the base.
        /// </summary>
        public string DesiredPreheaterTemperature
        {
            get => RequestDesiredPreheaterTemperature();
            set => SetDesiredPreheaterTemperature(value);
        }

        internal virtual string RequestDesiredPreheaterTemperature() => RequestSetting("DesiredPreheaterTemperature");
        internal virtual string SetDesiredPreheaterTemperature(string value) => SetSetting("DesiredPreheaterTemperature", value);

        public string PreheaterTemperature
        {
            get => RequestPreheaterTemperature();
            set => SetPreheaterTemperature(value);
        }

        internal virtual string RequestPreheaterTemperature() => RequestSetting("PreheaterTemperature");
        internal virtual string SetPreheaterTemperature(string value) => SetSetting("PreheaterTemperature", value);

        public string InstalledPrintHeads
        {
            get => RequestInstalledPrintHeads();
            set => SetInstalledPrintHeads(value);
        }

        internal virtual string RequestInstalledPrintHeads() => RequestSetting("InstalledPrintHeads");
        internal virtual string SetInstalledPrintHeads(string value) => SetSetting("InstalledPrintHeads", value);

        public string MaxBackwardSpeed
        {
            get => RequestMaxBackwardSpeed();
            set => SetMaxBackwardSpeed(value);
        }

        internal virtual string RequestMaxBackwardSpeed() => RequestSetting("MaxBackwardSpeed");
        internal virtual string SetMaxBackwardSpeed(string value) => SetSetting("MaxBackwardSpeed", value);

        public string MinBackwardSpeed
        {
            get => RequestMinBackwardSpeed();
            set => SetMinBackwardSpeed(value);
        }

        internal virtual string RequestMinBackwardSpeed() => RequestSetting("MinBackwardSpeed");
        internal virtual string SetMinBackwardSpeed(string value) => SetSetting("MinBackwardSpeed", value);

        /// <summary>
        /// Measured values such as AirPressure, Voltage, Sensors_Out and Homesensor also have
        /// setters that go to SetSetting, because no key is marked read-only in this class.
        /// </summary>
        public string AirPressure
        {
            get => RequestAirPressure();
            set => SetAirPressure(value);
        }

        internal virtual string RequestAirPressure() => RequestSetting("AirPressure");
        internal virtual string SetAirPressure(string value) => SetSetting("AirPressure", value);

        public string Voltage
        {
            get => RequestVoltage();
            set => SetVoltage(value);
        }

        internal virtual string RequestVoltage() => RequestSetting("Voltage");
        internal virtual string SetVoltage(string value) => SetSetting("Voltage", value);

        public string Sensors_Out
        {
            get => RequestSensors_Out();
            set => SetSensors_Out(value);
        }

        internal virtual string RequestSensors_Out() => RequestSetting("Sensors_Out");
        internal virtual string SetSensors_Out(string value) => SetSetting("Sensors_Out", value);

        public string Homesensor
        {
            get => RequestHomesensor();
            set => SetHomesensor(value);
        }

        internal virtual string RequestHomesensor() => RequestSetting("Homesensor");
        internal virtual string SetHomesensor(string value) => SetSetting("Homesensor", value);

        /// <summary>
        /// PrintingStatus, Status and ErrorStatus are plain string reads that callers must parse.
        /// Each read calls the Request method again rather than using a stored status.
        /// </summary>
        public string PrintingStatus
        {
            get => RequestPrintingStatus();
            set => SetPrintingStatus(value);
        }

        internal virtual string RequestPrintingStatus() => RequestSetting("PrintingStatus");
        internal virtual string SetPrintingStatus(string value) => SetSetting("PrintingStatus", value);

        public string Status
        {
            get => RequestStatus();
            set => SetStatus(value);
        }

        internal virtual string RequestStatus() => RequestSetting("Status");
        internal virtual string SetStatus(string value) => SetSetting("Status", value);

        public string ErrorStatus
        {
            get => RequestErrorStatus();
            set => SetErrorStatus(value);
        }

        internal virtual string RequestErrorStatus() => RequestSetting("ErrorStatus");
        internal virtual string SetErrorStatus(string value) => SetSetting("ErrorStatus", value);

        /// <summary>
        /// Unlike the other string properties, this getter may start a read from the printer
        /// through RequestFirmwareText, and the result is then kept in FirmwareText.
        /// </summary>
        public string Firmware
        {
            get => RequestFirmware();
            set => SetFirmware(value);
        }

        /// <summary>The firmware text as the driver read it from the printer (NG: ZRS, 53: ZV); the "Firmware" setting while it has read none.</summary>
        internal string FirmwareText = "";
        /// <summary>
        /// Calls RequestFirmwareText first so that an on-demand read can fill the field. If the
        /// field is still "" afterwards, the "Firmware" setting is asked instead. The field read
        /// after the check holds the same value RequestFirmwareText just returned. For example, if
        /// a driver's ReadFirmware sets FirmwareText while connected, that text is returned and
        /// RequestSetting is not consulted.
        /// </summary>
        internal virtual string RequestFirmware() => RequestFirmwareText() != "" ? FirmwareText : RequestSetting("Firmware");

        /// <summary>FirmwareText, read with ReadFirmware while a connection has read none yet (a connect without Initialize).</summary>
        internal string RequestFirmwareText()
        {
            // The read is attempted only while FirmwareText is "", a connection is open and demo
            // mode is off. With the base ReadFirmware, which does nothing, the field stays "" and
            // this check repeats on every call. Once an override fills the field, later calls skip
            // the read.
            if (FirmwareText == "" && IsConnected && !IsDemoMode) ReadFirmware();
            // Returns the field even when no read was made, so while disconnected or in demo mode
            // the result is whatever FirmwareText already holds.
            return FirmwareText;
        }

        /// <summary>Reads FirmwareText and FirmwareVersion from the printer (overridden by the drivers that read them).</summary>
        internal virtual void ReadFirmware() { }
        /// <summary>
        /// Writes only the "Firmware" setting and leaves FirmwareText alone. Once the field is
        /// filled, the getter keeps returning the cached text rather than the newly set value.
        /// </summary>
        internal virtual string SetFirmware(string value) => SetSetting("Firmware", value);

        /// <summary>
        /// HeadVersion, CPLD, DimmPC, FirmwareNetworkCard and TouchScreenVersion have no cache and
        /// no on-demand read as Firmware does. Each read goes straight to its Request method.
        /// </summary>
        public string HeadVersion
        {
            get => RequestHeadVersion();
            set => SetHeadVersion(value);
        }

        internal virtual string RequestHeadVersion() => RequestSetting("HeadVersion");
        internal virtual string SetHeadVersion(string value) => SetSetting("HeadVersion", value);

        public string CPLD
        {
            get => RequestCPLD();
            set => SetCPLD(value);
        }

        internal virtual string RequestCPLD() => RequestSetting("CPLD");
        internal virtual string SetCPLD(string value) => SetSetting("CPLD", value);

        public string DimmPC
        {
            get => RequestDimmPC();
            set => SetDimmPC(value);
        }

        internal virtual string RequestDimmPC() => RequestSetting("DimmPC");
        internal virtual string SetDimmPC(string value) => SetSetting("DimmPC", value);

        public string FirmwareNetworkCard
        {
            get => RequestFirmwareNetworkCard();
            set => SetFirmwareNetworkCard(value);
        }

        internal virtual string RequestFirmwareNetworkCard() => RequestSetting("FirmwareNetworkCard");
        internal virtual string SetFirmwareNetworkCard(string value) => SetSetting("FirmwareNetworkCard", value);

        public string TouchScreenVersion
        {
            get => RequestTouchScreenVersion();
            set => SetTouchScreenVersion(value);
        }

        internal virtual string RequestTouchScreenVersion() => RequestSetting("TouchScreenVersion");
        internal virtual string SetTouchScreenVersion(string value) => SetSetting("TouchScreenVersion", value);

        /// <summary>
        /// MES and MES2 are distinct keys, and nothing here combines or orders them.
        /// </summary>
        public string MES
        {
            get => RequestMES();
            set => SetMES(value);
        }

        internal virtual string RequestMES() => RequestSetting("MES");
        internal virtual string SetMES(string value) => SetSetting("MES", value);

        public string MES2
        {
            get => RequestMES2();
            set => SetMES2(value);
        }

        internal virtual string RequestMES2() => RequestSetting("MES2");
        internal virtual string SetMES2(string value) => SetSetting("MES2", value);

        /// <summary>
        /// TotalSpace, FreeSpace and DocSpace come back as text. No arithmetic between them, such
        /// as total minus free, is done here.
        /// </summary>
        public string TotalSpace
        {
            get => RequestTotalSpace();
            set => SetTotalSpace(value);
        }

        internal virtual string RequestTotalSpace() => RequestSetting("TotalSpace");
        internal virtual string SetTotalSpace(string value) => SetSetting("TotalSpace", value);

        public string FreeSpace
        {
            get => RequestFreeSpace();
            set => SetFreeSpace(value);
        }

        internal virtual string RequestFreeSpace() => RequestSetting("FreeSpace");
        internal virtual string SetFreeSpace(string value) => SetSetting("FreeSpace", value);

        public string DocSpace
        {
            get => RequestDocSpace();
            set => SetDocSpace(value);
        }

        internal virtual string RequestDocSpace() => RequestSetting("DocSpace");
        internal virtual string SetDocSpace(string value) => SetSetting("DocSpace", value);

        /// <summary>
        /// Sensors and Sensors_Out use different keys, and neither is derived from the other.
        /// </summary>
        public string Sensors
        {
            get => RequestSensors();
            set => SetSensors(value);
        }

        internal virtual string RequestSensors() => RequestSetting("Sensors");
        internal virtual string SetSensors(string value) => SetSetting("Sensors", value);

        /// <summary>
        /// MACID and Hostname pass through as raw strings, with no format check on write.
        /// </summary>
        public string MACID
        {
            get => RequestMACID();
            set => SetMACID(value);
        }

        internal virtual string RequestMACID() => RequestSetting("MACID");
        internal virtual string SetMACID(string value) => SetSetting("MACID", value);

        public string Hostname
        {
            get => RequestHostname();
            set => SetHostname(value);
        }

        internal virtual string RequestHostname() => RequestSetting("Hostname");
        internal virtual string SetHostname(string value) => SetSetting("Hostname", value);

        /// <summary>
        /// This key is independent of TimeOutCOM1Ms, so setting one timeout leaves the other
        /// untouched.
        /// </summary>
        public string TimeOutNetworkMs
        {
            get => RequestTimeOutNetworkMs();
            set => SetTimeOutNetworkMs(value);
        }

        internal virtual string RequestTimeOutNetworkMs() => RequestSetting("TimeOutNetworkMs");
        internal virtual string SetTimeOutNetworkMs(string value) => SetSetting("TimeOutNetworkMs", value);

        /// <summary>
        /// The first of the typed properties. The int becomes text with ToString on the way out,
        /// and the reply is turned back into an int with Val. The setter's result therefore
        /// reflects what the store holds after the write, not the value that was passed.
        /// </summary>
        public int LateralAdvance
        {
            get => RequestLateralAdvance();
            set => SetLateralAdvance(value);
        }

        internal virtual int RequestLateralAdvance() => Val(RequestSetting("LateralAdvance"));
        /// <summary>
        /// For example, SetLateralAdvance(250) sends the key "LateralAdvance" with the text "250".
        /// The int returned comes from passing SetSetting's reply through Val.
        /// </summary>
        internal virtual int SetLateralAdvance(int value) => Val(SetSetting("LateralAdvance", value.ToString()));

        public int NumberOfAdvances
        {
            get => RequestNumberOfAdvances();
            set => SetNumberOfAdvances(value);
        }

        /// <summary>
        /// Uses the same conversion as LateralAdvance under its own key. The property setter drops
        /// the int this method returns.
        /// </summary>
        internal virtual int RequestNumberOfAdvances() => Val(RequestSetting("NumberOfAdvances"));
        internal virtual int SetNumberOfAdvances(int value) => Val(SetSetting("NumberOfAdvances", value.ToString()));

        public bool EncoderUse
        {
            get => RequestEncoderUse();
            set => SetEncoderUse(value);
        }

        /// <summary>
        /// True only when the stored text is exactly "1". Text such as "true", "01" or " 1" reads
        /// as false, so a store must answer with the bare digit.
        /// </summary>
        internal virtual bool RequestEncoderUse() => RequestSetting("EncoderUse") == "1";
        /// <summary>
        /// Sends "1" for true and "0" for false, then reports true only if SetSetting's reply is
        /// exactly "1". With the base SetSetting, which reads back "", SetEncoderUse(true) returns
        /// false.
        /// </summary>
        internal virtual bool SetEncoderUse(bool value) => SetSetting("EncoderUse", value ? "1" : "0") == "1";

        public Point Mark
        {
            get => RequestMark();
            set => SetMark(value);
        }

        /// <summary>
        /// Parses the "Mark" setting as "X,Y". For example, "12,-3" gives X from Val("12") and Y
        /// from Val("-3"), and text with no comma gives Point.Empty.
        /// </summary>
        internal virtual Point RequestMark() => ParsePoint(RequestSetting("Mark"));
        /// <summary>
        /// For example, Point(40, 7) is sent as "40,7". The Point returned is parsed from
        /// SetSetting's reply, so in the base class it is Point.Empty, because "" has no comma.
        /// </summary>
        internal virtual Point SetMark(Point value) => ParsePoint(SetSetting("Mark", value.X + "," + value.Y));

        public Point Offset
        {
            get => RequestOffset();
            set => SetOffset(value);
        }

        /// <summary>
        /// Offset uses the same "X,Y" text and parser as Mark under its own key, and the two points
        /// are independent.
        /// </summary>
        internal virtual Point RequestOffset() => ParsePoint(RequestSetting("Offset"));
        internal virtual Point SetOffset(Point value) => ParsePoint(SetSetting("Offset", value.X + "," + value.Y));

        /// <summary>
        /// The only property whose base methods use no named setting; its pair reads and writes no
        /// key.
        /// </summary>
        public DateTime PrinterDateTime
        {
            get => RequestPrinterDateTime();
            set => SetPrinterDateTime(value);
        }

        /// <summary>
        /// The base reads the PC's local clock, so without an override the value is DateTime.Now at
        /// the moment of the read.
        /// </summary>
        internal virtual DateTime RequestPrinterDateTime() => DateTime.Now;
        /// <summary>
        /// The base ignores date and returns a fresh RequestPrinterDateTime. After a set, the
        /// getter shows the local clock rather than the value written, unless a driver overrides
        /// both methods.
        /// </summary>
        internal virtual DateTime SetPrinterDateTime(DateTime date) => RequestPrinterDateTime();

        private static Point ParsePoint(string s)
        {
            // Null becomes "" before splitting, so a null reply gives a one-element array and ends
            // as Point.Empty instead of throwing.
            var p = (s ?? "").Split(',');
            // Needs at least two parts, and extra parts are ignored: "1,2,3" gives (Val("1"),
            // Val("2")), while "5" alone gives Point.Empty. A reply such as "5," has two parts, so
            // its Y comes from Val of an empty part rather than falling back to Point.Empty.
            return p.Length > 1 ? new Point(Val(p[0]), Val(p[1])) : Point.Empty;
        }
    }
}
