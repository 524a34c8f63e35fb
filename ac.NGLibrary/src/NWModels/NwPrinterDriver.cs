/*
 * This partial driver talks to a printer by sending command strings framed with Startseq and
 * Endseq through SendSequence, and turns the replies into preview images, timing values, date
 * tables, error texts and date-times. Most timing getters and setters follow one pattern: they
 * take the array from RequestPto, read or overwrite the field at a fixed index that depends on
 * IsIM, write the whole array back with SetPti, and then re-read it. PostViewImage either renders
 * a label locally through the LorveNex preview engine or asks the printer for a zipped image under
 * a hashed name. The private string fields cache the last values read, so a getter still returns
 * something when a reply is missing or too short.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ac.NGLibrary.Components;
using ac.NGLibrary.PDACResources;
using ac.NGLibrary.Properties;
using LorveNex.LTIConverter;
using Point = System.Drawing.Point;
// ReSharper disable UseNullPropagation

namespace ac.NGLibrary.NWModels
{
    public partial class NwPrinterDriver : PrinterDriver
    {
        /// <summary>
        /// Holds the fields from the last RequestNwPrinterDateTime call. Elements 1 to 6 are day,
        /// month, two-digit year, hour, minute and second, in the order the parsing below expects.
        /// </summary>
        private string[] _aDt;
        /// <summary>
        /// Read by PendingErrorDescriptions, which takes element 2 as the pending error code when
        /// the array has more than two elements.
        /// </summary>
        private string[] _c11;
        /// <summary>
        /// SetDateTable restores TimeoutSec to this value after its one-second send.
        /// </summary>
        private readonly int TimeoutSec53;

        /// <summary>
        /// Each of these cached fields is overwritten only when the printer reply has enough
        /// fields, so a getter can return an older value or null.
        /// </summary>
        private string _cycleEndDelay;
        private string _formatNameCached;
        private string _motorAdvance;
        private string _printdelay;
        private string _printheadDownAdvance;
        private string _printheadUpAdvance;
        private string _ribbonDelay;
        /// <summary>
        /// PostViewImage parses this slot with Val when no slot is passed, and saves and restores
        /// it around GetPrintFormatBytes.
        /// </summary>
        private string _slot;
        private string _slotAndFormat;
        /// <summary>
        /// Last command or reply string used by RequestDateTable and SetDateTable.
        /// </summary>
        private string _sSequence;
        private string _thermalbarDelay;
        /// <summary>
        /// Number of attempts RequestDateTable makes. Zero or less means no request is sent and
        /// empty lists are returned.
        /// </summary>
        internal int MaxRetry;

        #region Properties

        /// <summary>
        /// RequestDateTable compares replies against this marker before it strips the first and
        /// last character.
        /// </summary>
        public override string DefaultFirstChar => "<";
        public override bool IsIM { get; set; }

        public override PrinterMode PrintMode { get; set; }
        /// <summary>
        /// Because this is constant true, the LTU shortcut in PostViewImage depends only on series,
        /// file name and slot.
        /// </summary>
        public override bool PostviewAble => true;

        #endregion

        #region Methods
        // ReSharper disable once MemberCanBePrivate.Global
        public override Bitmap PostViewImage(int head = 0, bool offsets = false, int slot = -1, string fileName = "")
        {
            // LTU printers with no file and the default slot try LTUPostview first. A null result
            // falls through to the generic path below.
            if (Series == PrinterSeries.LTU && PostviewAble && fileName == "")
            {
                if (slot == -1)
                {
                    var img = LTUPostview();
                    if (img != null)
                        return img;
                }
            }

            var toReturn = Resources.noImage;
            // These series get their format content converted to the label format before parsing,
            // when the content contains an "{FI," block.
            var isFilePrinter = Series == PrinterSeries.TP4000 || Series == PrinterSeries.TP4100 || Series == PrinterSeries.XL;

            if (isFilePrinter || Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
            {
                try
                {
                    var bContent = new byte[0];
                    // An existing file passed by the caller takes priority. Otherwise the format
                    // bytes are read from the printer for the chosen slot.
                    if (fileName.Length > 0 && File.Exists(fileName))
                    {
                        bContent = File.ReadAllBytes(fileName);
                    }
                    else
                    {
                        // slot -1 means the current slot, so slot 0 and above overrides it.
                        var actSlot = Val(_slot);
                        if (slot >= 0)
                            actSlot = slot;

                        // The current format name, cache, slot-and-format string and slot are
                        // saved and restored around GetPrintFormatBytes, so previewing another
                        // slot does not change the driver's current selection.
                        var currFormat = FormatNameInternal;
                        var currCache = _formatNameCached;
                        var currString = _slotAndFormat;
                        var currSlot = _slot;

                        bContent = GetPrintFormatBytes(actSlot);

                        FormatNameInternal = currFormat;
                        _formatNameCached = currCache;
                        _slotAndFormat = currString;
                        _slot = currSlot;
                    }

                    if (isFilePrinter && bContent != null)
                    {
                        // ToUpper makes the "{FI," check case-insensitive. Empty content is never
                        // converted.
                        var conString = Encoding.UTF8.GetString(bContent);
                        // if just IJPString for TP also need to convert
                        if (bContent.Length != 0 && conString.ToUpper().Contains("{FI,"))
                        {
                            bContent = LTIConverter.ConvertToLtuFormat(bContent);
                        }
                    }


                    // Only content that starts with "<" is parsed and rendered here. Anything else
                    // leaves this block, and LTU and MLI then get the placeholder image.
                    if (bContent != null && Encoding.UTF8.GetString(bContent).StartsWith("<", StringComparison.Ordinal))
                    {
                        var t = new Labelparser.Label();
                        t.Load(bContent);
                        t.Rebuild();

                        bContent = t.LabelContentBytes;

                        // The placeholder is cloned, so the returned bitmap is a separate object
                        // from the shared resource. It is still returned if rendering fails.
                        var bitmap = (Bitmap)Resources.noImage.Clone();

                        try
                        {
                            var conv = new LorveNex.LorveNexConverter();

                            // Convert label to format Image-producer can handle
                            var acc = conv.ConvertToAcc(t);
                            // The converted label is saved to a temporary file because the render
                            // options are read from a path. The file is deleted after rendering.
                            var temp = Path.GetTempFileName();
                            acc.Save(temp);

                            // Send request
                            Preview.Initialize();
                            var resOption = LorveNex.Preview.GetRenderOptions(temp);
                            resOption.Monochrome = false;
                            // The print area uses fixed dots and width. Only the length comes from
                            // the parsed label.
                            resOption.PrintArea = new LorveNex.Preview.PrintArea
                            {
                                Length = (float)t.printHeigh,
                                Dots = 640,
                                Width = 53.3f
                            };

                            try
                            {
                                // If rendering throws, the error is logged and Preview is replaced
                                // with a new engine, so later calls do not reuse a failed
                                // instance.
                                bitmap = Preview.Create(ref resOption);
                            }
                            catch (Exception ex)
                            {
                                ac.aControl.Logger.Log(ex, "PostViewImage", this);
                                Preview = null;
                                Preview = new LorveNex.Preview();
                            }

                            if (File.Exists(temp))
                                File.Delete(temp);
                            Preview.Initialize();
                        }
                        catch (Exception some)
                        {
                            RaiseMessage(some.Message);
                        }
                        // This returns whether or not rendering succeeded. Conversion errors are
                        // reported through RaiseMessage rather than being thrown.
                        return bitmap;
                    }
                }
                catch (Exception ex)
                {
                    ac.aControl.Logger.Log(ex, "PostviewImage", this);
                }

                // LTU and MLI never reach the printer query below. The file-based series continue
                // to it when local rendering did not return.
                if (!isFilePrinter)
                    return (Bitmap)Resources.noImage.Clone();
            }

            // Without a selected format there is nothing to ask the printer for, so the
            // placeholder is returned.
            if (FormatNameInternal == NoFormat)
                return toReturn;
            try
            {
                // The format name is padded to 10 characters, cut, trimmed and hashed by
                // Make8CharsName with count 999 to build the name used in the G? and GO requests.
                var name = Make8CharsName((FormatNameInternal + "          ").Substring(0, 10).Trim(), 999);
                RequestSlotAndFormat(); // Catch SCA requests if not yet done
                var bString = Startseq + "G?," + name + Endseq;
                // The printer reports whether an image exists. Any "y" or "Y" in the reply counts
                // as yes.
                var response = SendSequence(bString);
                if (FormatNameInternal != "" && response.ToLower(CultureInfo.InvariantCulture).Contains("y"))
                {
                    // GO is sent once with its reply discarded, then again. From the second reply
                    // the frame markers are removed and the text after the first comma is decoded
                    // from Base64 into a zip archive.
                    bString = Startseq + "GO," + name + Endseq;
                    SendSequence(bString);
                    var b = Convert.FromBase64String(
                        SendSequence(bString)
                            .Replace(Startseq, "")
                            .Replace(Endseq, "")
                            .Split(",".ToCharArray())[1]);
                    if (b.Length > 0)
                    {
                        // The archive is unpacked into a unique temporary folder. Each file is
                        // loaded as a bitmap, so the last file listed wins, and the folder is
                        // deleted afterwards.
                        var dir = Path.GetTempPath() + Guid.NewGuid();
                        ZipHelper.UnzipFromByteArray(b, dir);
                        var fileNames = Directory.GetFiles(dir);

                        foreach (var fName in fileNames)
                        {
                            var fm = new FileStream(fName, FileMode.Open, FileAccess.Read);
                            // Copying into a new Bitmap lets the file stream be closed right after
                            // loading.
                            toReturn = new Bitmap(Image.FromStream(fm));
                            fm.Close();
                        }

                        if (Directory.Exists(dir))
                            Directory.Delete(dir, true);
                    }
                }
            }
            catch (Exception some)
            {
                // Failures are logged and the caller gets either the placeholder or the last image
                // loaded.
                Log(some);
            }
            return toReturn;
        }

        /// <summary>
        /// Builds an 8-character name from the hex hash of the text: it pads the hash to 8, cuts it
        /// to 5, then appends iCount as at least three digits and cuts to 8. Example: hash
        /// "1A2B3C4D" with 999 gives "1A2B3" + "999" = "1A2B3999". Hash "ABC" gives "ABC  999".
        /// With iCount 1000 the last digit is cut off.
        /// </summary>
        private string Make8CharsName(string oldText, int iCount)
        {
            oldText = $"{oldText.GetHashCode():X}";

            if (oldText.Length < 8)
                oldText = oldText.PadRight(8, Convert.ToChar(" "));
            if (oldText.Length > 5)
                oldText = oldText.Substring(0, 5);
            oldText += iCount.ToString("000");

            if (oldText.Length > 8)
                oldText = oldText.Substring(0, 8);

            return oldText;
        }

        /// <summary>
        /// XL printers use the "M" command and every other series uses "MQ". The reply is not
        /// checked, and errors are only logged.
        /// </summary>
        public override void DoSRAMTest()
        {
            try
            {
                string bString;

                if (Series == PrinterSeries.XL)
                {
                    bString = Startseq + "M, 4735300" + Endseq;
                }
                else
                {
                    bString = Startseq + "MQ, 4735300" + Endseq;
                }

                SendSequence(bString);
            }
            catch (Exception some)
            {
                Log(some);
            }
        }

        /// <summary>
        /// Wipes stored data step by step, reporting progress as text through
        /// RaiseOnCharacterRecieved, and finally reboots. An exception at any step skips the
        /// remaining steps, including the reboot.
        /// </summary>
        public override void DoSRAMTest2()
        {
            try
            {
                RaiseOnCharacterRecieved(this, "Delete databases..." + Environment.NewLine);
                // Every comma-separated field of the QL reply except the first is sent back in a
                // QD delete command.
                var sets = SendSequence(Startseq + "QL" + Endseq).Split(',');
                var c = 0;
                foreach (var s in sets)
                {
                    if (c > 0)
                        SendSequence(Startseq + "QD," + s + Endseq);
                    c++;
                }

                RaiseOnCharacterRecieved(this, "Set AT ADJUST constants to default values..." + Environment.NewLine);
                var bString = Startseq + "AT*" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "Set PS Setup to default values..." + Environment.NewLine);
                bString = Startseq + "PS*" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "Set PG General constants to default values..." + Environment.NewLine);
                bString = Startseq + "PG*" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "Set PT timing constants to default values..." + Environment.NewLine);
                bString = Startseq + "PT*" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "Set PA Audit Code to default values..." + Environment.NewLine);
                bString = Startseq + "PA*" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "Set PO Time offset to default values..." + Environment.NewLine);
                bString = Startseq + "PO*" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "Set P7 to default values..." + Environment.NewLine);
                bString = Startseq + "P7*" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "Set EEPROM (operational variables) to default values..." + Environment.NewLine);
                bString = Startseq + "ME, 4735300" + Endseq;
                SendSequence(bString);

                RaiseOnCharacterRecieved(this, "bytes of free memory:" + Environment.NewLine);
                bString = Startseq + "M?" + Endseq;
                SendSequence(bString);
                Reboot();
            }
            catch (Exception some)
            {
                Log(some);
            }
        }

        // PrintDelay
        internal override string RequestPrintDelay()
        {
            // Print delay is field 1. As in the other timing getters, the reply must have more
            // than four fields before the cache is updated.
            var strings = RequestPto();
            if (strings != null && strings.Length > 4)
                _printdelay = strings[1];
            return _printdelay;
        }

        internal override string SetPrintDelay(string printDelay)
        {
            // Editing mode is set before the write. Writing the whole array back keeps every other
            // timing field as the printer reported it. The result is a fresh read, not the value
            // passed in.
            PrintMode = PrinterMode.Editing;
            var strings = RequestPto();
            if (strings != null && strings.Length > 4)
            {
                strings[1] = printDelay;
                SetPti(strings);
            }
            return RequestPrintDelay();
        }
        
        // Thermalbar
        internal override string RequestThermalbarDelay()
        {
            var strings = RequestPto();
            // IM printers keep this delay in field 2, and all others in field 3.
            if (strings != null && strings.Length > 4)
                _thermalbarDelay = IsIM ? strings[2] : strings[3];
            return _thermalbarDelay;
        }

        internal override string SetThermalbarDelay(string thermalBarDelay)
        {
            PrintMode = PrinterMode.Editing;
            var strings = RequestPto();
            if (strings != null && strings.Length > 4)
            {
                if (IsIM)
                    strings[2] = thermalBarDelay;
                else
                    strings[3] = thermalBarDelay;
                SetPti(strings);
            }

            return RequestThermalbarDelay();
        }

        // Ribbon
        internal override string RequestRibbonDelay()
        {
            // Only IM printers read the ribbon delay, from field 3. Other printers get the cached
            // value unchanged.
            if (IsIM)
            {
                var strings = RequestPto();
                if (strings != null && strings.Length > 4)
                    _ribbonDelay = strings[3];
            }

            return _ribbonDelay;
        }

        public override DateTable RequestDateTable(int tableNr)
        {
            var retValue = new DateTable {Day = new List<string>(), Month = new List<string>()};

            // Up to MaxRetry attempts are made. The leading marker and the final character are
            // stripped, the first 7 fields become days and the rest become months. Only exactly 7
            // days and 12 months ends the loop. Example: 19 fields succeed, while 18 fields give
            // 11 months, so the lists are cleared and the request repeats. If every attempt fails,
            // empty lists are returned.
            for (var i = 0; i < MaxRetry; i++)
            {
                _sSequence = SendSequence(CreateSequence("JO," + tableNr));
                if (_sSequence.StartsWith(DefaultFirstChar, StringComparison.Ordinal))
                    _sSequence = _sSequence.Substring(1, (_sSequence.Length - 2));
                var strings = _sSequence.Split(",".ToCharArray());

                for (var ii = 0; ii < strings.Length; ii++)
                {
                    if (ii < 7)
                        retValue.Day.Add(strings[ii]);
                    else
                        retValue.Month.Add(strings[ii]);
                }

                if (retValue.Day.Count == 7 && retValue.Month.Count == 12)
                    break;

                retValue.Day.Clear();
                retValue.Month.Clear();
            }

            return retValue;
        }

        public override string SetDateTable(int nr, DateTable dateTable)
        {
            // Each day and then each month is prefixed with a comma, so the command reads "JI," +
            // nr followed by seven day fields and twelve month fields, in list order.
            var toSend = dateTable.Day.Aggregate("", (current, t) => current + ("," + t)) +
                         dateTable.Month.Aggregate("", (current, t) => current + ("," + t));

            _sSequence = CreateSequence("JI," + nr + toSend);
            // The send runs with a one-second timeout, and then the timeout is restored from
            // TimeoutSec53.
            TimeoutSec = 1;
            var retValue = SendSequence(_sSequence);
            TimeoutSec = TimeoutSec53;
            return retValue;
        }

        /// <summary>
        /// On printers that are not IM, nothing is written, and the cached ribbon delay is
        /// returned.
        /// </summary>
        internal override string SetRibbonDelay(string value)
        {
            if (IsIM)
            {
                PrintMode = PrinterMode.Editing;

                var strings = RequestPto();
                if (strings != null && strings.Length > 4)
                {
                    strings[3] = value;
                    SetPti(strings);
                }
            }

            return RequestRibbonDelay();
        }

        internal override string RequestCycleEndDelay()
        {
            // Cycle end delay is field 4 for both IM and non-IM printers.
            var strings = RequestPto();
            if (strings != null && strings.Length > 4)
                _cycleEndDelay = strings[4];
            return _cycleEndDelay;
        }

        internal override string SetCycleEndDelay(string value)
        {
            PrintMode = PrinterMode.Editing;
            var strings = RequestPto();
            if (strings != null && strings.Length > 4)
            {
                strings[4] = value;
                SetPti(strings);
            }

            return RequestCycleEndDelay();
        }

        // Motor Advance
        internal override string RequestMotorAdvance()
        {
            // Only non-IM printers use motor advance, in field 5. This needs more than five
            // fields, one more than the other timing values.
            if (!IsIM)
            {
                var strings = RequestPto();
                if (strings != null && strings.Length > 5)
                    _motorAdvance = strings[5];
            }
            return _motorAdvance;
        }

        internal override string SetMotorAdvance(string value)
        {
            if (!IsIM)
            {
                PrintMode = PrinterMode.Editing;

                var strings = RequestPto();
                if (strings != null && strings.Length > 5)
                {
                    strings[5] = value;
                    SetPti(strings);
                }
            }

            return RequestMotorAdvance();
        }

        // PrinthedDwonAdvance
        internal override string RequestPrintheadDownAdvance()
        {
            // Only non-IM printers read this value, from field 2. IM printers get the cached
            // value.
            if (!IsIM)
            {
                var strings = RequestPto();
                if (strings != null && strings.Length > 4)
                    _printheadDownAdvance = strings[2];
            }
            return _printheadDownAdvance;
        }

        internal override string SetPrintHeadDownAdvance(string value)
        {
            if (!IsIM)
            {
                PrintMode = PrinterMode.Editing;

                var strings = RequestPto();
                if (strings != null && strings.Length > 4)
                {
                    strings[2] = value;
                    SetPti(strings);
                }
            }

            return RequestPrintheadDownAdvance();

        }

        // PrinthedUpAdvance
        internal override string RequestPrintHeadUpAdvance()
        {
            // Non-IM printers keep this value in field 2 and IM printers in field 3, the reverse
            // of the thermal bar delay mapping.
            var strings = RequestPto();
            if (strings != null && strings.Length > 4)
                _printheadUpAdvance = !IsIM ? strings[2] : strings[3];
            return _printheadUpAdvance;
        }

        internal override string SetPrintHeadUpAdvance(string value)
        {
            PrintMode = PrinterMode.Editing;

            var strings = RequestPto();
            if (strings != null && strings.Length > 4)
            {
                if (!IsIM)
                    strings[2] = value;
                else
                    strings[3] = value;
                SetPti(strings);
            }

            return RequestPrintHeadUpAdvance();
        }

        /// <summary>
        /// Each case sends its reset command or commands and then jumps to None. There, a timing
        /// reset writes ThermalbarDelay "18" and a setup reset writes RibbonAdvance "0". Example:
        /// Timing sends PT*, sets t, writes ThermalbarDelay "18" and returns true. All sends all
        /// four commands and applies both follow-ups. A value outside the enum throws.
        /// </summary>
        public override bool ResetDefaults(RestoreDefaults defaults = RestoreDefaults.All)
        {
            PrintMode = PrinterMode.Editing;

            var t = false;
            var r = false;
            switch (defaults)
            {
                    case RestoreDefaults.All:
                    SendSequence(Startseq + "PS*" + Endseq);
                    SendSequence(Startseq + "PG*" + Endseq);
                    SendSequence(Startseq + "PT*" + Endseq);
                    SendSequence(Startseq + "AT*" + Endseq);
                    t = true;
                    r = true;
                        goto case RestoreDefaults.None;
                    case RestoreDefaults.Adjust:
                    SendSequence(Startseq + "AT*" + Endseq);
                        goto case RestoreDefaults.None;
                    case RestoreDefaults.Setup:
                    SendSequence(Startseq + "PS*" + Endseq);
                    r = true;
                        goto case RestoreDefaults.None;
                    case RestoreDefaults.General:
                    SendSequence(Startseq + "PG*" + Endseq);
                        goto case RestoreDefaults.None;
                    case RestoreDefaults.Timing:
                    SendSequence(Startseq + "PT*" + Endseq);
                    t = true;
                        goto case RestoreDefaults.None;
                    case RestoreDefaults.None:
                    if (t)
                        ThermalbarDelay = "18";
                    if (r)
                        RibbonAdvance = "0";
                    return true;
                default:
                    throw new ArgumentOutOfRangeException(nameof(defaults), defaults, null);
            }
        }

        #region Errors

        // ReSharper disable once CyclomaticComplexity
        public override string ErrorDescription(string sErrorId)
        {
            // An empty id gives "". A non-numeric id makes Convert.ToInt32 throw, which is logged
            // and gives "". A number not in the table gives the unknown-error text. The table sets
            // which resource text a code gets, and the resource number need not match the code.
            try
            {
                var retValue = "";
                if (sErrorId != "")
                {
                    // check one of the known error numbers
                    switch (Convert.ToInt32(sErrorId))
                    {
                        case 0:
                            retValue = PDACRes.TextError0;
                            break;
                        case 1:
                            retValue = PDACRes.TextError1;
                            break;
                        case 2:
                            retValue = PDACRes.TextError46;
                            break;
                        case 3:
                            retValue = PDACRes.TextError48;
                            break;
                        case 4:
                            retValue = "Transmission Error";
                            break;
                        case 5:
                            retValue = PDACRes.TextError8;
                            break;
                        case 6:
                            retValue = "Serial transmission error";
                            break;
                        case 8:
                            retValue = "Ribbon path error";
                            break;
                        case 20:
                            retValue = PDACRes.TextError17;
                            break;
                        case 22:
                            retValue = "Power supply error";
                            break;
                        case 24:
                            retValue = "Printing speed out of range";
                            break;
                        case 28:
                            retValue = "Door open";
                            break;
                        case 30:
                            retValue = "Error checking fonts";
                            break;
                        case 31:
                            retValue = "Error cache fonts";
                            break;
                        case 32:
                            retValue = "Error serial flash";
                            break;
                        case 34:
                            retValue = PDACRes.TextError34;
                            break;
                        case 50:
                            retValue = "Initialization Error";
                            break;
                        case 51:
                            retValue = "SD Card error";
                            break;
                        case 52:
                            retValue = "Label not found";
                            break;
                        case 54:
                            retValue = "External memory failure";
                            break;
                        case 55:
                            retValue = "Error 55";
                            break;
                        default:
                            retValue = PDACRes.TextErrorUnknown;
                            break;
                    }
                }
                return retValue;
            }
            catch (Exception ex)
            {
                Log(ex, "", "NWPrinterDriver");
                return "";
            }
        }

        public override string[] PendingErrorDescriptions()
        {
            // Starts from code 0 and its text, then uses element 2 of _c11 as the code when it is
            // present. The code is padded to two digits, so code 5 gives "[05] " plus its text as
            // the first entry and the bare text as the second.
            var code = 0;
            var desc = ErrorDescription(code.ToString(CultureInfo.InvariantCulture));
            if (_c11 != null && _c11.Length > 2) // Using last known status
            {
                desc = ErrorDescription(_c11[2]);
                code = Convert.ToInt16(_c11[2]);
            }
            var strCode = code.ToString(CultureInfo.InvariantCulture).PadLeft(2, "0".ToCharArray()[0]);
            return new[]
            {
                "[" + strCode + "] " + desc,
                desc
            };
        }

        #endregion //Errors

        /// <summary>
        /// The timeout in seconds is turned into milliseconds, and the wait-for-header choice is
        /// stored in WaitForHeader before sending. The loop body runs once. A "&lt;R&gt;" reply
        /// causes a 500 ms pause before that reply is returned.
        /// </summary>
        internal string SendSequence(string sSequence, bool replaceZok, bool keepTerminatorChar, bool waitForHeader)
        {
            var sReturn = "";
            WaitForHeader = waitForHeader;
            for (var retry = 0; retry < 1; retry++)
            {
                sReturn = SendSequence(sSequence, replaceZok, keepTerminatorChar, TimeoutSec*1000, WaitForHeader);
                if (sReturn != "<R>")
                    break;
                Thread.Sleep(500);
            }

            return sReturn;
        }

        /// <summary>
        /// Copies the font into the temp folder, shortening names over 10 characters (extension
        /// included) to their first 10 characters, an underscore and the current hour and minute.
        /// Example: "ArialUnicodeMS.ttf" at 14:32 becomes "ArialUnico_1432". Shorter names are
        /// kept. On failure success is false and the original path is returned.
        /// </summary>
        private string Get14CharFileName(string fontPath, ref bool success)
        {
            try
            {
                success = true;
                var fileInfo = new FileInfo(fontPath);
                var time = DateTime.Now.ToString("HHmm");
                var name = fileInfo.Name;
                if (name.Length > 10)
                    name = name.Substring(0, 10) + "_" + time;
                var tmpPath = Path.GetTempPath() + name;
                File.Copy(fontPath, tmpPath, true);
                success = File.Exists(tmpPath);
                return tmpPath;
            }
            catch (Exception)
            {
                success = false;
            }
            
            return fontPath;
        }
        // ReSharper disable UseNullPropagation
        public override bool SendFont(int fontNr, string fontPath, string fontName = "")
        {
            // A missing path, a missing file or a failed temp copy makes this return false before
            // anything is sent.
            try
            {
                if (fontPath == "" || !File.Exists(fontPath))
                    return false;

                var sent = fontPath;
                var success = false;

                sent = Get14CharFileName(fontPath, ref success);
                if (!success)
                    return false;

                var fontBytes = File.ReadAllBytes(sent);

                var nameInPrinter = fontName;

                if (fontName == "")
                {
                    // When no name is given, the family name is read from the original font file,
                    // and the first family is used.
                    var pfc = new PrivateFontCollection();
                    pfc.AddFontFile(fontPath);
                    nameInPrinter = pfc.Families[0].Name;
                }

                // The frame is "<YI," then the printer name, the temp file name without extension
                // and the byte count, then the raw font bytes and a closing ">". The count is the
                // size of the copied file.
                var nwCommand = "<YI," + nameInPrinter + "," + Path.GetFileNameWithoutExtension(sent) + "," +
                                fontBytes.Length + ",";

                var data = new List<byte>();
                data.AddRange(Encoding.UTF8.GetBytes(nwCommand));
                data.AddRange(fontBytes);
                data.AddRange(Encoding.UTF8.GetBytes(">"));

                // Polling is paused so that status requests cannot interleave with the binary
                // upload. The flag is reset even if SendRawData throws.
                SuspendPolling = true;
                try
                {
                    SendRawData(data.ToArray());
                }
                finally
                {
                    SuspendPolling = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(ex);
                return false;
            }
        }

        public override bool DeleteFont(int fontNumber)
        {
            // Success means the reply contains "Y".
            return base.SendSequence(CreateSequence("YD", true), false, true, 500000).Contains("Y");
        }

        internal override DateTime RequestPrinterDateTime()
        {
            try
            {
                // Each of fields 1 to 6 is zero-padded to two characters and parsed as
                // ddMMyyHHmmss with the invariant culture. For example, fields 5, 3 and 9 become
                // 05, 03 and 09. A reply with fewer than seven fields gives the local clock. A
                // parse or request error is logged and gives DateTime.MinValue.
                _aDt = RequestNwPrinterDateTime();

                if (_aDt != null && _aDt.Length >= 7)
                {
                    var d = _aDt[1].PadLeft(2, "0".ToCharArray()[0]) + _aDt[2].PadLeft(2, "0".ToCharArray()[0]) +
                            _aDt[3].PadLeft(2, "0".ToCharArray()[0]);
                    var t = _aDt[4].PadLeft(2, "0".ToCharArray()[0]) + _aDt[5].PadLeft(2, "0".ToCharArray()[0]) +
                            _aDt[6].PadLeft(2, "0".ToCharArray()[0]);
                    return DateTime.ParseExact(d + t, "ddMMyyHHmmss", CultureInfo.InvariantCulture);
                }
                return DateTime.Now;
            }
            catch (Exception ex)
            {
                Log(ex);
            }

            return DateTime.MinValue;
        }

        internal override DateTime SetPrinterDateTime(DateTime date)
        {
            // The current array is read first, so element 0 and any fields after 6 are sent back
            // unchanged. Only the six date and time fields are replaced with two-digit
            // invariant-culture parts. If the read fails, nothing is written, and the result is
            // whatever RequestPrinterDateTime then returns.
            _aDt = RequestNwPrinterDateTime();
            if (_aDt != null && _aDt.Length >= 7)
            {
                var s = date.ToString("dd.MM.yy.HH.mm.ss", CultureInfo.InvariantCulture).Split(".".ToCharArray());
                _aDt[1] = s[0];
                _aDt[2] = s[1];
                _aDt[3] = s[2];
                _aDt[4] = s[3];
                _aDt[5] = s[4];
                _aDt[6] = s[5];
                SetNwPrinterDateTime(_aDt);
            }
            return RequestPrinterDateTime();
        }
        #endregion
    }
}
