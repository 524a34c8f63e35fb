/*
 * Reads and changes printer settings for one printer driver: format counters, global variables,
 * global counters, network and serial settings, ribbon advance and rewind, the
 * save-variable-fields flag and print offsets. LTU and MLI printers mostly go through a parsed
 * Labelparser.Label. The format bytes are fetched with GetPrintFormatBytes, edited, rebuilt and
 * sent back with SendDocument or UpdateLabel. Other series use command text built by
 * CreateSequence, or the format structures loaded by FillFormatStructures and written by
 * UpdateFormatStructures. The methods share CachedFormat (when CacheFormats is on), the last
 * network reply in _pco, and TimeoutSec, which some calls drop to one second and then restore to
 * TimeoutSec53. Setters usually finish by calling the matching request method, so their result is
 * what the printer reports after the write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using ac.NGLibrary.Components;

namespace ac.NGLibrary.NWModels
{
    public partial class NwPrinterDriver : PrinterDriver
    {
        // Methods...

        public bool SetCounterInformationLtu(CounterProxyObject obj, int internalIndex, string formatName = "")
        {
            // Stays null unless the format passes the checks below and parsing at least starts;
            // the final return depends on whether it was set.
            Labelparser.Label nwLabel = null;
            bool haschanged = false;

            // With no format selected there is nothing to edit, so the result is false.
            if (FormatNameInternal == NoFormat)
                return haschanged;

            byte[] formatBytes;
            // An explicit format name wins; otherwise the format in the current slot is fetched by
            // its number, Val(_slot).
            if (formatName != "")
                formatBytes = GetPrintFormatBytes(formatName);
            else
                formatBytes = GetPrintFormatBytes(Val(_slot));

            // Only formats that contain the start marker and still hold non-blank text once both
            // markers are removed are parsed. A format made of just Startseq and Endseq is skipped
            // and the method returns false.
            if (
                formatBytes != null && 
                formatBytes.Length > 0 && 
                Encoding.UTF8.GetString(formatBytes).Contains(Startseq) && 
                (Encoding.UTF8.GetString(formatBytes)
                    .Replace(Endseq, "")
                    .Replace(Startseq, "")
                    .Trim() != "" )
               )
                try
                {
                    // A parse failure here or during the edits is logged by the catch below. If
                    // the constructor itself throws, nwLabel stays null and the method returns
                    // false.
                    nwLabel = new Labelparser.Label(formatBytes);
                    foreach (Labelparser.DefinitionElement.BaseDefinitionElement iElem in nwLabel.GetDefinitionElements())
                        if (iElem is Labelparser.DefinitionElement.DefinitionCounter)
                        {
                            var counter = iElem as Labelparser.DefinitionElement.DefinitionCounter;
                            // Counter elements are matched by the name "VCCounter" plus the
                            // element number, so element 3 matches a CounterProxyObject named
                            // "VCCounter3".
                            var vidao = new PrinterVariable
                            {
                                FullName = "VCCounter" + iElem.ElementNumber
                            };

                            if (obj.CounterName == vidao.FullName)
                            {

                                // Each field is compared and only written when it differs, so
                                // haschanged ends up true only if at least one value really moved.
                                // The mapping is Start to InitialValue, Duration to Frequency,
                                // Step to Step and Value to VariableContent.
                                if (counter.InitialValue != Val(obj.Start))
                                {
                                    haschanged = true;
                                    counter.InitialValue = Val(obj.Start);
                                }
                                if (counter.Frequency != Val(obj.Duration))
                                {
                                    haschanged = true;
                                    counter.Frequency = Val(obj.Duration);
                                }
                                if (counter.Step != Val(obj.Step))
                                {
                                    haschanged = true;
                                    counter.Step = Val(obj.Step);
                                }
                                if (counter.VariableContent != Val(obj.Value))
                                {
                                    haschanged = true;
                                    counter.VariableContent = Val(obj.Value);
                                }
                                // The digit count is taken from the number of characters in Stop,
                                // so a Stop of "9999" sets NumberOfDigits to 4.
                                if (counter.NumberOfDigits.ToString() != obj.Stop)
                                {
                                    haschanged = true;
                                    counter.NumberOfDigits = obj.Stop.Length;
                                }
                                // Rebuilding and reloading after the edits keeps LabelContentBytes
                                // in step with the changed counter before the label is sent.
                                nwLabel.Load(nwLabel.Rebuild());
                            }
                        }
                        
                }
                catch (Exception ex)
                {
                    Log(ex);
                }
            

            if (nwLabel != null)
            {
                // An unchanged label is not sent back to the printer.
                if (!haschanged)
                    return false;

                // Array Equals compares references, not contents. When the references differ, the
                // rebuilt label goes through UpdateLabel and its result is returned.
                if (!formatBytes.Equals(nwLabel.LabelContentBytes))
                    return UpdateLabel(nwLabel, true);

            }
            // Reached when no label was parsed or when the byte arrays are the same reference.
            return false;
        }

        public override bool SetCounterInformation(CounterProxyObject obj, int internalIndex, string formatName = "")
        {
            // LTU and MLI counters live in the parsed label; every other series edits the raw
            // format text below.
            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                return SetCounterInformationLtu(obj, internalIndex, formatName);

            // An empty name first yields an empty string and is then replaced by the format named
            // in FormatNameInternal.
            var format = formatName == "" ? "" : RequestFormat(formatName);

            if (formatName == "")
                format = RequestFormat(FormatNameInternal);
            
            // Formats without a start marker are left untouched, and the method still returns
            // true.
            if (format.Contains(Startseq))
            {
                // Endseq is removed and the text is split on every character of Startseq into
                // framed segments. Each segment is re-framed with both markers when the format is
                // reassembled.
                var aWafers = format.Replace(Endseq, "").Split(Startseq.ToCharArray());
                var sellPart = new StringBuilder();
                foreach (var wafer in aWafers)
                {
                    
                    // Only the segment that begins with ImageSequence() followed by "I," holds the
                    // counter records. Other non-empty segments are copied through unchanged.
                    if (wafer.Length > 0 && wafer.StartsWith(ImageSequence() + "I," ))
                    {
                        var newWafer = "";
                        // Records are separated by carriage returns, and each one is appended
                        // again with a '\r' after it.
                        foreach (var obj1 in wafer.Split("\r".ToCharArray()))
                        {
                            // Counter records start with "C,". In them, field 1 is the counter
                            // number, 2 the start, 3 the value, 4 the step, 5 the duration and 6
                            // the digit count.
                            if (obj1.StartsWith("C,") )
                            {
                                var newObj = obj1 + '\r';
                                var fff = obj1.Split(new[] {','});
                                // Records with fewer than seven fields are kept exactly as they
                                // were.
                                if (fff.Length >= 7)
                                {
                                    // internalIndex is zero-based and counter numbers are
                                    // one-based, so index 0 edits the record "C,1,...". A
                                    // non-numeric field 1 makes Convert.ToInt16 throw, and nothing
                                    // here catches it.
                                    if (Convert.ToInt16(fff[1].Trim()) == (internalIndex + 1))
                                    {
                                        fff[3] = obj.Value;
                                        fff[4] = obj.Step;
                                        fff[5] = obj.Duration;
                                        // The digit count is the length of Stop, written with the
                                        // invariant culture; a Stop of "999" becomes "3".
                                        fff[6] = obj.Stop.Length.ToString(CultureInfo.InvariantCulture);
                                        fff[2] = obj.Start;
                                    }
                                    // Every record with seven or more fields is rebuilt from
                                    // fields 1 to 6 with spaces trimmed, matching or not. Any
                                    // fields past the seventh are left out.
                                    newObj = "C," + fff[1].Trim() + "," + fff[2].Trim() + "," +
                                             fff[3].Trim() + "," + fff[4].Trim() + "," + fff[5].Trim() + "," + fff[6].Trim() + "\r";
                                }
                                newWafer += newObj;
                            }
                            else
                            {
                                newWafer += obj1 + '\r';
                            }
                        }
                        if (newWafer.Length > 0)
                            sellPart.Append(Startseq + newWafer + Endseq);
                    }
                    else if (wafer.Length > 0)
                        sellPart.Append(Startseq + wafer + Endseq);
                }

                // The whole rebuilt format is sent followed by cTer with a one-second timeout, and
                // then the normal timeout is restored.
                if (sellPart.Length > 0)
                {
                    var sss = sellPart.ToString();
                    TimeoutSec = 1;
                    SendSequence(sss + cTer, true, true);
                    TimeoutSec = TimeoutSec53;
                }

            }
            // Returns true whether or not a counter record matched internalIndex.
            return true;
        }

        public override PrinterVariable[] GlobalVariables
        {
            get
            {
                // Reading the variables switches the printer into editing mode first.
                PrintMode = PrinterMode.Editing;
                var results = new List<PrinterVariable>(10);
                try
                {
                    var gvquery = "";
                    // LTU and MLI have five fixed slots, so a fixed list stands in for the "VL"
                    // query the other series send.
                    if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                        gvquery = "1,2,3,4,5";
                    else
                        gvquery = SendSequence(CreateSequence("VL"), true, true).Replace(Endseq, "");
                    try
                    {
                        // A reply of four characters or fewer, or one without a comma, yields an
                        // empty list.
                        if (gvquery.Length > 4 && gvquery.Contains(","))
                        {

                            // For other series, the text after the first comma, up to the next
                            // comma, is split at cTer into variable names. LTU and MLI replace
                            // this with all five slot numbers on the next line.
                            var gvss = gvquery.Split(new[] { ',' })[1].Split(cTer.ToString(CultureInfo.InvariantCulture).ToCharArray());
                            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                                gvss = gvquery.Split(",".ToCharArray());

                            // One-based position in the list, used to name LTU and MLI slots
                            // "Global 1" to "Global 5".
                            var n = 1;
                            foreach (var o in gvss)
                            {
                                if (o.Length > 0)
                                {
                                    var gvValue = "";
                                    // Each value is read with "VO,<name>" under a one-second
                                    // timeout. The reply's first character and the end marker are
                                    // stripped, and a reply without the start marker gives an
                                    // empty value.
                                    TimeoutSec = 1;
                                    var aaa = SendSequence(CreateSequence("VO," + o), true, true);
                                    TimeoutSec = TimeoutSec53;
                                    if (aaa.StartsWith(Startseq))
                                        gvValue = aaa.Substring(1).Replace(Endseq, "");
                                    var gvname = o;
                                    // LTU and MLI names come from the position rather than the
                                    // reply, so the full names run from "VIGlobal 1" to "VIGlobal
                                    // 5". Other series use "VI" plus the name from the printer.
                                    if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                                        gvname = "Global " + n;
                                    var gv = new PrinterVariable
                                                 {
                                                     FullName = "VI" + gvname,
                                                     Value = gvValue,
                                                     MinLength = 0,
                                                     MaxLength = 255
                                                 };


                                    results.Add(gv);
                                    gv.Prompt = "";
                                }
                                else
                                {
                                    // Empty entries still produce a blank slot on LTU and MLI, so
                                    // positions and names stay aligned. Other series skip them,
                                    // but n still advances.
                                    if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                                    {
                                        var gv = new PrinterVariable
                                                     {
                                                         FullName = "VI" + "Global " + n,
                                                         Value = "",
                                                         MinLength = 0,
                                                         MaxLength = 255
                                                     };
                                        results.Add(gv);
                                        gv.Prompt = "";

                                    }
                                }
                                n++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading one variable is logged, and the variables
                        // collected so far are still returned.
                        Log(ex);
                    }
                }
                catch (Exception ex)
                {
                    Log(ex);
                }
                return results.ToArray();
            }
        }

        public override bool SetGlobalVariableContent(string variableName, string value)
        {
            var rval = false;
            // Everything from the first "<->" on is dropped, so "abc<->def" writes "abc".
            value = value.Split(new[] { "<->" }, StringSplitOptions.None)[0];
            // Polling is held off for the write and its read-back, and resumed before returning.
            SuspendPolling = true;


            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
            {
                // LTU and MLI values are capped at 255 characters, the same as the MaxLength that
                // GlobalVariables reports.
                if (value.Length > 255)
                    value = value.Substring(0, 255);
                // The full name "VIGlobal 3" is reduced to the slot number "3" for the "VI"
                // command.
                var msg = CreateSequence("VI," + variableName.Replace("VIGlobal ", "") + "," + value);
                SendSequence(msg, true, true);

                // Success means the "VO" read-back matches the written value exactly, framed by
                // the start and end markers.
                if (SendSequence(CreateSequence("VO," + variableName.Replace("VIGlobal ", "")), true, true) == Startseq + value + Endseq)
                    rval = true;
            }
            else
            {
                // Other series drop the first two characters, the "VI" prefix added by
                // GlobalVariables, and report success without reading back.
                SendSequence(CreateSequence("VI," + variableName.Substring(2) + "," + value), true, true);
                rval = true;
            }

            SuspendPolling = false;

            return rval;
        }

        public override bool DeleteGlobalVariable(string variableName)
        {
            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
            {
                // LTU and MLI slots cannot be removed, so the slot is written with "1" and then
                // emptied. Only the read-back of the empty write decides the result.
                SetGlobalVariableContent(variableName, "1");
                return SetGlobalVariableContent(variableName, "");

            }

            // The name is looked up case-insensitively in GlobalVariables, which queries the
            // printer again for every variable. "VD" is sent only when a match is found.
            if (GlobalVariables.Any(globalVariable => globalVariable.Name.ToUpper() == variableName.ToUpper()))
            {
                TimeoutSec = 1;
                SendSequence(CreateSequence("VD," + variableName.Substring(2)), true, true);
                TimeoutSec = TimeoutSec53;
            }

            // Other series always report success, found or not.
            return true;
        }


        public override CounterProxyObject[] GlobalCounters
        {
            get
            {
                var results = new List<CounterProxyObject>(10);
                var counterNumber = 0;
                // The "CL" reply is split on commas. Counters are numbered from 0, one per leading
                // non-empty entry, and the loop stops at the first empty entry.
                var strQueryResult = SendSequence(CreateSequence("CL"), false, true).Split(new[] {','});
                var strValue = string.Empty;
                if (strQueryResult.Length > 1)
                {
                    while (counterNumber < strQueryResult.Length && strQueryResult[counterNumber].Length > 0)
                    {
                        var counterObject2 = new CounterProxyObject();
                        // The CO reply gives start in field 2, step in field 3 and duration in
                        // field 4, and the value in the seven characters from position 28.
                        strValue = SendSequence(CreateSequence("CO," + counterNumber), false, true);
                        var bla = strValue.Replace(Startseq, "").Replace(Endseq, "").Split(new[] {','});
                        if (bla.Length > 0)
                        {

                            // Counters are named "C" plus their zero-based number. Stop is always
                            // "0" because the reply does not supply it.
                            counterObject2.CounterName = "C" + counterNumber;
                            counterObject2.Start = bla[2];
                            counterObject2.Stop = "0";
                            counterObject2.Step = bla[3];
                            counterObject2.Duration = bla[4];
                            counterObject2.Value = strValue.Substring(28, 7);
                        }
                        counterNumber++;

                        // Each counter object is added, including one whose fields could not be
                        // filled.
                        results.Add(counterObject2);
                    }
                }
                return results.ToArray();
            }
        }


        public override bool SetGlobalCounterInformation(CounterProxyObject obj, int internalIndex)
        {
            try
            {
                // The index follows "CI" directly with no comma. Value, step and duration come
                // from the proxy, and its Start and Stop are not sent.
                var msg = CreateSequence("CI" + internalIndex + ",5,," + obj.Value + "," + obj.Step + "," + obj.Duration + ",7");
                SendSequence(msg);
            }
            catch (Exception ex1)
            {
                Log(ex1);
                // A failure to build or send the command is logged and reported as false;
                // otherwise the result is true.
                return false;
            }
            return true;
        }


        // Configuration...
        public override bool IPConfigurationAvailable => Series == PrinterSeries.LTU || Series == PrinterSeries.MLI;

        public override RS232Configuration RS232Config
        {
            get
            {
                // The serial baud rate is stored as a code in the network configuration reply.
                var theStruct = new RS232Configuration();
                // Need to get from IPConfig...
                var aa = IPConfig;
                // Reading IPConfig refreshes IPConfig_baudrate from the printer. Codes 0 to 3 give
                // 9600 to 57600, and any other code, including an empty one, gives 115200.
                switch (IPConfig_baudrate)
                {
                    case "0":
                        theStruct.Baudrate = 9600;
                        break;
                    case "1":
                        theStruct.Baudrate = 19200;
                        break;
                    case "2":
                        theStruct.Baudrate = 38400;
                        break;
                    case "3":
                        theStruct.Baudrate = 57600;
                        break;
                    default:
                        theStruct.Baudrate = 115200;
                        break;
                }
                return theStruct;
            }
            set
            {
                // The current network settings are read first, so only the baud code changes when
                // they are written back.
                var aa = IPConfig;
                // A rate not in the list leaves the stored code as it was.
                switch (value.Baudrate)
                {
                    case 9600:
                        IPConfig_baudrate = "0";
                        break;
                    case 19200:
                        IPConfig_baudrate = "1";
                        break;
                    case 38400:
                        IPConfig_baudrate = "2";
                        break;
                    case 57600:
                        IPConfig_baudrate = "3";
                        break;
                    case 115200:
                        IPConfig_baudrate = "4";
                        break;
                }
                // Writing goes through the IPConfig setter, so nothing is sent unless that address
                // set passes IsValidIp.
                IPConfig = aa;
            }
        }


        public override IPConfiguration IPConfig
        {
            get
            {
                var itsconfiguration = new IPConfiguration();

                // Series other than LTU and MLI get a default, empty configuration without any
                // query.
                if (!IPConfigurationAvailable) return itsconfiguration;

                _sSequence = CreateSequence("PCO");

                // The "PCO" reply is stripped of markers and split on commas. Only a reply with
                // more than 13 fields replaces the cached _pco, so a short reply falls back to the
                // last good one.
                var aaa = SendSequence(_sSequence).Replace(Startseq, "").Replace(Endseq, "").Split(new[] {','});
                if (aaa.Length > 13)
                    _pco = aaa;

                if (_pco != null && _pco.Length > 13)
                {
                    // Field 1 is the connection mode and field 2 the baud code. Both are kept for
                    // the setter, which sends them back unchanged.
                    IPConfig_connection = _pco[1];
                    IPConfig_baudrate = _pco[2];
                    itsconfiguration.IP = _pco[3].PadLeft(3, '0')+"."
                                            +_pco[4].PadLeft(3, '0')+"."
                                            +_pco[5].PadLeft(3, '0')+"."
                                            +_pco[6].PadLeft(3, '0');
                    itsconfiguration.SubnetMask = _pco[7].PadLeft(3, '0')+"."
                                                    +_pco[8].PadLeft(3, '0')+"."
                                                    +_pco[9].PadLeft(3, '0')+"."
                                                    +_pco[10].PadLeft(3, '0');
                    itsconfiguration.Gateway = _pco[11].PadLeft(3, '0') + "."
                                                    + _pco[12].PadLeft(3, '0') + "."
                                                    + _pco[13].PadLeft(3, '0') + "."
                                                    + _pco[14].PadLeft(3, '0');
                    // The port is not in the reply; it comes from DefaultPort.
                    itsconfiguration.Port = Convert.ToInt32(DefaultPort);
                }
                else
                {
                    // If no valid reply has ever been received, the configuration comes back with
                    // empty strings and port 0.
                    itsconfiguration.IP = "";
                    itsconfiguration.SubnetMask = "";
                    itsconfiguration.Gateway = "";
                    itsconfiguration.Port = 0;
                }
                return itsconfiguration;
            }
            set
            {
                if (!IPConfigurationAvailable) return;

                // An invalid configuration is ignored without any error.
                if (IsValidIp(value))
                {                   
                    // Each octet is sent as written, so padded octets such as "001" keep their
                    // leading zeros.
                    var i1 = value.IP.Split(".".ToCharArray()[0])[0];
                    var i2 = value.IP.Split(".".ToCharArray()[0])[1];
                    var i3 = value.IP.Split(".".ToCharArray()[0])[2];
                    var i4 = value.IP.Split(".".ToCharArray()[0])[3];
                    var s1 = value.SubnetMask.Split(".".ToCharArray()[0])[0];
                    var s2 = value.SubnetMask.Split(".".ToCharArray()[0])[1];
                    var s3 = value.SubnetMask.Split(".".ToCharArray()[0])[2];
                    var s4 = value.SubnetMask.Split(".".ToCharArray()[0])[3];
                    // An empty gateway is sent as four zeros.
                    var gateway = value.Gateway == "" ? "0.0.0.0" : value.Gateway;
                    var g1 = gateway.Split(".".ToCharArray()[0])[0];
                    var g2 = gateway.Split(".".ToCharArray()[0])[1];
                    var g3 = gateway.Split(".".ToCharArray()[0])[2];
                    var g4 = gateway.Split(".".ToCharArray()[0])[3];
                    // The connection and baud codes come from the last read, so the getter has to
                    // run before this. The RS232Config setter does that.
                    var msg = "<PCI,14,"
                                +IPConfig_connection+","
                                +IPConfig_baudrate+","
                                +i1+","+i2+","+i3+","+i4+","
                                +s1+","+s2+","+s3+","+s4+","
                                +g1+","+g2+","+g3+","+g4+">";
                    
                    SendSequence(msg);
                }
            }
        }

        public override bool Reboot()
        {
            // Clears the detected printer type, sends "ZR" and raises the disconnect event. It
            // returns true without waiting for the printer.
            _printerType = PrinterType.Undefined;
            SendSequence(CreateSequence("ZR"));
            RaisePrinterDisconnected();
            return true;
        }

        internal override string RequestNetworkFitted()
        {
            // Only LTU and MLI report this setting; other series get an empty string.
            if (!IPConfigurationAvailable) return "";

            _sSequence = CreateSequence("PCO");
            var aaa = SendSequence(_sSequence).Replace(Startseq, "").Replace(Endseq, "").Split(new[] {','});
            if (aaa.Length >= 14)
                _pco = aaa; //Network fitted(0:NO, 1:connect at power-up(static IP)2:connect at power-up (dynamic IP))

            // Field 1 of the last good "PCO" reply is returned, or an empty string if there has
            // never been one.
            if (_pco != null && _pco.Length>=14)
                return _pco[1];
            return "";
        }

        internal override string SetNetworkFitted(string sValue)
        {
            _sSequence = CreateSequence("PCO");
            var aaa = SendSequence(_sSequence).Replace(Startseq, "").Replace(Endseq, "").Split(new[] {','});
            if (aaa.Length >= 14)
                _pco = aaa;
            if (_pco != null)
            {
                // Only "0", "1" and "2" are written; any other value just reads back the current
                // setting.
                if (sValue == "0" || sValue == "1" || sValue == "2")
                {
                    _pco[1] = sValue;
                    // Every field, including field 0, is sent after a comma in its original order,
                    // so fields ["a","1","4"] give "PCI,a,1,4".
                    var sss = _pco.Aggregate("", (current, t) => current + "," + t);
                    _sSequence = CreateSequence("PCI" + sss);
                    SendSequence(_sSequence);
                }
            }
            return RequestNetworkFitted();
        }

        private static bool IsValidIp(IPConfiguration strucIpConfig)
        {
            // The mask and address must parse. The gateway may be empty, all zeros or any
            // parseable address. The port must be between 1 and 65534.
            return IsValidIp(strucIpConfig.SubnetMask) && IsValidIp(strucIpConfig.IP)
                    && (strucIpConfig.Gateway == ""
                   || IsValidIp(strucIpConfig.Gateway)
                   || strucIpConfig.Gateway == "000.000.000.000")
                    && strucIpConfig.Port > 0 && strucIpConfig.Port < 65535;
        }

        private static bool IsValidIp(string sAddr)
        {
            // IPAddress.TryParse also accepts forms without dots, such as a single number, and
            // this check rejects them.
            if (!sAddr.Contains(".")) return false;
            System.Net.IPAddress hIpAddress;
            return System.Net.IPAddress.TryParse(sAddr, out hIpAddress);
        }

        // Other Query and Set functions...
        internal override string RequestRibbonAdvance()
        {
            // Unless SuppressStop is set, the printer is stopped and switched to editing mode
            // before the format is read.
            if (!SuppressStop)
            {
                SendStop();
                PrintMode = PrinterMode.Editing;
            }

            if (FormatNameInternal != NoFormat)
            {
                if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                    return RequestRibbonAdvanceLTU();
                // Loads the series format structures. XL keeps advance and rewind in one shared
                // field, and TP4000 and TP4100 values pass through mmDiv10.
                FillFormatStructures();
                switch (Series)
                {
                    case PrinterSeries.XL:
                    return _lti.ribbonRewind_RibbonAdvance;
                    case PrinterSeries.TP4000:
                        return mmDiv10(_tp4000.ribbonAdvance);
                    case PrinterSeries.TP4100:
                        return mmDiv10(_tp4100.ribbonAdvance);
                    case PrinterSeries.MLI:
                        return mmDiv10(_tp.ribbonAdvance);
                }
            }
            // Reached with no format selected or for a series not listed above.
            return "";
        }

        internal override string RequestRibbonRewind()
        {
            if (!SuppressStop)
            {
                SendStop();
                PrintMode = PrinterMode.Editing;
            }



            if (FormatNameInternal != NoFormat)
            {
                if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                    return RequestRibbonRewindLTU();
                FillFormatStructures();
                // Only XL has a rewind value here, and it is the same field that holds its advance
                // value.
                if (Series == PrinterSeries.XL)
                    return _lti.ribbonRewind_RibbonAdvance;
            }
            return "";
        }

        internal override string SetRibbonRewind(string value)
        {
            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                return SetRibbonRewindLTU(value);

            // Only XL stores the value. The structures are still written for every other series
            // before the value is read back.
            if (Series == PrinterSeries.XL)
                _lti.ribbonRewind_RibbonAdvance = value.ToString(CultureInfo.InvariantCulture);
            UpdateFormatStructures();
            return RequestRibbonRewind();
        }

        internal override string SetRibbonAdvance(string value)
        {
            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                return SetRibbonAdvanceLTU(value);

            // TP4000, TP4100 and MLI values are stored through mmMul10, while the read path uses
            // mmDiv10.
            switch (Series)
            {
                case PrinterSeries.XL:
                    _lti.ribbonRewind_RibbonAdvance = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.TP4000:
                    _tp4000.ribbonAdvance = mmMul10(value);
                    break;
                case PrinterSeries.TP4100:
                    _tp4100.ribbonAdvance = mmMul10(value);
                    break;
                case PrinterSeries.MLI:
                    _tp.ribbonAdvance = mmMul10(value);
                    break;
            }
            UpdateFormatStructures();
            return RequestRibbonAdvance();
        }

        private string RequestRibbonAdvanceLTU()
        {
            if (FormatNameInternal == NoFormat)
                return "";

            Exception exep = null;
            // Each attempt fetches the format again from the slot; it never reads the cache but
            // does fill it. Usable bytes must start with the start marker.
            for (var retry = 0; retry < MaxRetry; retry++)
            {
                var formatBytes = GetPrintFormatBytes(Val(_slot));

                if (CacheFormats)
                    CachedFormat = formatBytes;

                if (formatBytes != null && formatBytes.Length != 0 && Encoding.UTF8.GetString(formatBytes).StartsWith(Startseq))
                    try
                    {
                        // The float is formatted with the current culture, and the LTU setters
                        // parse with Convert.ToSingle in the same culture.
                        return new Labelparser.Label(formatBytes).RibbonAdvance.ToString();

                    }
                    catch (Exception ex)
                    {
                        // A parse failure clears the cache, waits 500 ms and tries again. Only the
                        // last exception is kept.
                        exep = ex;
                        CachedFormat = null;
                    }

                Thread.Sleep(500);
            }
            // The parser error is raised and logged once, after all attempts fail; bytes that
            // never looked valid raise nothing.
            if (exep != null)
            {
                RaiseErrorOnParserExeption(exep);
                Log(exep);
            }
            return "";
        }

        private string SetRibbonAdvanceLTU(string value)
        {
            // With no format selected the value is not written, and the current reading, an empty
            // string, is returned.
            if (FormatNameInternal == NoFormat)
                return RequestRibbonAdvance();

            Exception exep = null;
            for (var retry = 0; retry < MaxRetry; retry++)
            {
                byte[] formatBytes;
                // Get from cache if available...
                if (CacheFormats && CachedFormat != null)
                    formatBytes = CachedFormat;
                else
                    formatBytes = GetPrintFormatBytes(Val(_slot));

                if (formatBytes != null && Encoding.UTF8.GetString(formatBytes).StartsWith(Startseq))
                {
                    try
                        {
                            // A non-numeric value makes Convert.ToSingle throw inside the try, so
                            // every attempt fails the same way and the error is raised after the
                            // loop.
                            var newLabel = new Labelparser.Label(formatBytes) { RibbonAdvance = Convert.ToSingle(value) };
                            newLabel.Load(newLabel.Rebuild());
                            SendDocument(newLabel.LabelContentBytes);
                            // After a successful send the method waits a second and stops
                            // retrying.
                            Thread.Sleep(1000);
                        }
                        catch (Exception ex)
                        {
                            exep = ex;
                            CachedFormat = null;
                            Thread.Sleep(500);
                        continue;
                        }
                    break;
                }

                // Unusable bytes cause a 500 ms pause before the next fetch.
                Thread.Sleep(500);
            }
            if (exep != null)
            {
                RaiseErrorOnParserExeption(exep);
                Log(exep);
            }
            // Returns the value read back through RequestRibbonAdvance, which stops the printer
            // again unless SuppressStop is set.
            return RequestRibbonAdvance();
        }

        private string RequestRibbonRewindLTU()
        {
            if (FormatNameInternal == NoFormat)
                return "";

            Exception exep = null;
            for (var retry = 0; retry < MaxRetry; retry++)
            {
                byte[] formatBytes;
                // Get from cache if available...
                if (CacheFormats && CachedFormat != null)
                    formatBytes = CachedFormat;
                else
                {
                    formatBytes = GetPrintFormatBytes(Val(_slot));
                    if (CacheFormats)
                        CachedFormat = formatBytes;
                }

                if (formatBytes != null && Encoding.UTF8.GetString(formatBytes).StartsWith(Startseq))
                {

                    try
                    {
                        var temp = new Labelparser.Label(formatBytes).RibbonRewind;
                        return temp.ToString();
                    }
                    catch (Exception ex)
                    {
                        exep = ex;
                        CachedFormat = null;
                    }
                }

                Thread.Sleep(500);
            }
            if (exep != null)
            {
                RaiseErrorOnParserExeption(exep);
                Log(exep);            
            }            
            return "";
        }

        /// <summary>
        /// Like SetRibbonAdvanceLTU, but when the bytes are unusable the next attempt starts at
        /// once, with no pause.
        /// </summary>
        private string SetRibbonRewindLTU(string value)
        {
            if (FormatNameInternal == NoFormat)
                return RequestRibbonRewind();

            Exception exep = null;
            for (var retry = 0; retry < MaxRetry; retry++)
            {
                byte[] formatBytes;
                // Get from cache if available...
                if (CacheFormats && CachedFormat != null)
                    formatBytes = CachedFormat;
                else
                    formatBytes = GetPrintFormatBytes(Val(_slot));

                if (formatBytes != null && Encoding.UTF8.GetString(formatBytes).StartsWith(Startseq))
                {
                    try
                    {
                        var newLabel = new Labelparser.Label(formatBytes) {RibbonRewind = Convert.ToSingle(value)};
                        newLabel.Load(newLabel.Rebuild());
                        SendDocument(newLabel.LabelContentBytes);
                        Thread.Sleep(1000);
                    }
                    catch (Exception ex)
                    {
                        exep = ex;
                        CachedFormat = null;
                        Thread.Sleep(500);
                        continue;
                    }
                    break;
                }
            }
            if (exep != null)
            {
                RaiseErrorOnParserExeption(exep);
                Log(exep);
            }
            return RequestRibbonRewind();
        }

        private bool RequestSaveVariableFieldsLTU()
        {
            if (FormatNameInternal == NoFormat)
                return false;

            var retry = 0;
            byte[] formatBytes;

            bool retVal;
            for (retry = 0; retry < MaxRetry; retry++)
            {
                // Get from cache if available...
                if (CacheFormats && CachedFormat != null)
                    formatBytes = CachedFormat;
                else
                {
                    formatBytes = GetPrintFormatBytes(Val(_slot));
                    if (CacheFormats)
                        CachedFormat = formatBytes;
                }

                if (formatBytes != null && Encoding.UTF8.GetString(formatBytes).StartsWith(Startseq))
                    try
                    {
                        retVal = new Labelparser.Label(formatBytes).SaveVariableField;
                        return retVal;

                    }
                    catch (Exception ex)
                    {
                        Log(ex);
                        continue;
                    }
            }
            // False after all attempts fail or when the format bytes never start with the marker.
            return false;
        }

        private bool SetSaveVariableFieldsLTU(bool value)
        {
            // With no format selected, nothing is written and the current state is returned.
            if (FormatNameInternal == NoFormat)
                return RequestSaveVariableFields();

            
            
            for (var retry = 0; retry < MaxRetry; retry++)
            {

                byte[] formatBytes;
                // Get from cache if available...
                if (CacheFormats && CachedFormat != null)
                    formatBytes = CachedFormat;
                else
                    formatBytes = GetPrintFormatBytes(Val(_slot));

                if (formatBytes != null && Encoding.UTF8.GetString(formatBytes).StartsWith(Startseq))
                {
                    try
                    {
                        // The flag is written into the parsed label, which is rebuilt and sent,
                        // with a one-second pause after a successful send.
                        var newLabel = new Labelparser.Label(formatBytes) { SaveVariableField = value };
                        newLabel.Load(newLabel.Rebuild());
                        SendDocument(newLabel.LabelContentBytes);
                        Thread.Sleep(1000);
                    }
                    catch (Exception ex)
                    {
                        
                        Log(ex);
                        continue;
                    }
                    break;
                }
            }
            return RequestSaveVariableFields();
        }

        internal bool RequestSaveVariableFields()
        {
            // This always stops the printer and enters editing mode; unlike the ribbon readers it
            // does not check SuppressStop.
            SendStop();
            PrintMode = PrinterMode.Editing;
            if (FormatNameInternal != NoFormat)
            {
                if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                    return RequestSaveVariableFieldsLTU();
            }
            // Only LTU and MLI have this flag; other series and an unselected format give false.
            return false;
        }

        internal bool SetSaveVariableFields(bool value)
        {

            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                return SetSaveVariableFieldsLTU(value);
            // Other series cannot set the flag, so the current reading, false, is returned.
            return RequestSaveVariableFields();
        }

        internal override Point RequestOffset()
        {
                if (FormatNameInternal != NoFormat)
                    try
                    {
                        // LTU and MLI fetch the slot's format fresh, cache it, and read the
                        // offsets from the parsed label; no bytes gives (0, 0).
                        if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                        {
                            var formatBytes = GetPrintFormatBytes(Val(_slot));
                            if (formatBytes != null)
                            {
                                if (CacheFormats)
                                    CachedFormat = formatBytes;
                                return RequestOffsetLTU(formatBytes);
                            }
                            return new Point(0, 0);
                        }

                        // Other series read the offsets as text from the format structures. Only
                        // XL and TP4000 return them; the rest fall through to (0, 0).
                        FillFormatStructures();

                        switch (Series)
                        {
                            case PrinterSeries.XL:
                                return new Point(Val(_lti.Xoffset), Val(_lti.Yoffset));
                            case PrinterSeries.TP4000:
                                return new Point(Val(_tp4000.Xoffset), Val(_tp4000.Yoffset));

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure is logged and reported as the origin point.
                        Log(ex);
                    }
                return new Point(0, 0);
        }


        public override void SetOffset2(OffsetValue value)
        {
            // Only LTU printers take step commands; each direction sends its own fixed "C2x"
            // sequence. Other series ignore the call without an error.
            if (Series == PrinterSeries.LTU)
            {
                switch (value)
                {
                    case OffsetValue.UP1:
                        SendSequence(CreateSequence("C21"));
                        break;
                    case OffsetValue.DOWN1:
                        SendSequence(CreateSequence("C22"));
                        break;
                    case OffsetValue.LEFT32:
                        SendSequence(CreateSequence("C23"));
                        break;
                    case OffsetValue.RIGHT32:
                        SendSequence(CreateSequence("C24"));
                        break;
                    case OffsetValue.RESET:
                        SendSequence(CreateSequence("C25"));
                        break;
                    default:
                        // An OffsetValue not listed above throws, but only on LTU printers.
                        throw new ArgumentOutOfRangeException("value", value, null);
                }
            }
            
        }
        
        internal override Point SetOffset(Point value)
        {
            // The other series store the offsets as invariant-culture text in XL or TP4000
            // structures. Series not listed write nothing, but the structures are still written
            // back before the read-back.
            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                return SetOffsetLTU(value);
            switch (Series)
            {
                case PrinterSeries.XL:
                    _lti.Xoffset = value.X.ToString(CultureInfo.InvariantCulture);
                    _lti.Yoffset = value.Y.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.TP4000:
                    _tp4000.Xoffset = value.X.ToString(CultureInfo.InvariantCulture);
                    _tp4000.Yoffset = value.Y.ToString(CultureInfo.InvariantCulture);
                    break;
            }
            UpdateFormatStructures();
            return RequestOffset();
        }

        // Working with labels and formats (LTU)...
        private Point SetOffsetLTU(Point offset)
        {
            // Up to MaxRetry attempts, using the cached format when there is one. A failure is
            // logged and retried at once without clearing the cache or pausing.
            if (FormatNameInternal != NoFormat)
                for (var retry = 0; retry < MaxRetry; retry++)
                {
                    // Set the print offset...
                    byte[] formatBytes;
                    // Get from cache if available...
                    if (CacheFormats && CachedFormat != null)
                        formatBytes = CachedFormat;
                    else
                        formatBytes = GetPrintFormatBytes(Val(_slot));

                    if (formatBytes != null && Encoding.UTF8.GetString(formatBytes).StartsWith(Startseq, StringComparison.Ordinal))
                    {
                        try
                            {
                                var newLabel = new Labelparser.Label(formatBytes) { XOffset = offset.X, YOffset = offset.Y };
                                newLabel.Load(newLabel.Rebuild());
                                SendDocument(newLabel.LabelContentBytes);
                            }
                            catch (Exception ex)
                            {
                                Log(ex);
                                continue;
                            }
                        break;
                    }
                }
            // RequestOffset always fetches the format again and caches it, so the result is what
            // the printer now holds.
            return RequestOffset();
        }

        private Point RequestOffsetLTU(byte[] format)
        {
            // An empty format gives (0, 0). Each failed parse raises the parser error and is
            // logged, and the same bytes are parsed again on the next attempt.
            if (format.Length != 0)
                for (int retry = 0; retry < MaxRetry; retry++)
                {
                    try
                    {
                        Labelparser.Label newLabel = new Labelparser.Label(format);
                        // The float offsets are truncated toward zero, so 2.7 becomes 2 and -2.7
                        // becomes -2.
                        return new Point((int)newLabel.XOffset, (int)newLabel.YOffset);
                    }
                    catch (Exception ex)
                    {
                        RaiseErrorOnParserExeption(ex);
                        Log(ex);
                    }
                    continue;

                }
            return new Point(0, 0);
        }

        /// <summary>
        /// Both accessors delegate to the printer queries, so every read and write talks to the
        /// device.
        /// </summary>
        public override int FormatLength
        {
            get
            {
                return RequestFormatLength();
            }
            set
            {
                SetFormatLength(value);
            }
        }

        /// <summary>
        /// Start marker of a framed printer reply or format. It is used to check, strip and split
        /// text; the format editor splits on each of its characters.
        /// </summary>
        public string Startseq { get; set; }

        /// <summary>
        /// End marker; it is removed before replies and formats are split into fields or segments.
        /// </summary>
        public string Endseq { get; set; }

        /// <summary>
        /// Name of the selected format. Comparing it with NoFormat decides whether the format-based
        /// reads and writes run at all.
        /// </summary>
        public string FormatNameInternal { get; set; }

    }
}
