/*
 * Reads, validates, changes and writes the header of the current print format for several printer
 * series: print height and width, offsets, and series-specific ribbon and printhead values. XL,
 * TP4000 and TP4100 formats are handled as text. FillFormatStructures asks the printer for the
 * header and parses it into a per-series struct, SetFormatLength changes that struct's
 * printHeight, and UpdateFormatStructures fetches the full format, rewrites the header fields from
 * the struct and sends it back. LTU and MLI formats are parsed as byte labels through Label, with
 * retries and an optional CachedFormat. RequestFormatLength reads the height back and falls back
 * to MaxFormatLength on failure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Labelparser;
using LorveNex;
using Label = Labelparser.Label;

namespace ac.NGLibrary.NWModels
{
    public partial class NwPrinterDriver : PrinterDriver
    {
        /// <summary>
        /// Normal and Printing are aliases of OnlineFree (0) and OnPrintCycle (3), so they compare
        /// equal to those members, and ToString of 0 or 3 may print either name.
        /// </summary>
        public enum PrinterStatus
        {
            OnlineFree = 0,
            Initializing = 1,
            Processing = 2,
            OnPrintCycle = 3,
            ReadyToPrint = 4,
            WaitingUpdate = 5,
            CheckingFonts = 6,
            DownloadingFonts = 7,
            WaitingRSFields = 8,
            DeletingFonts = 9,
            HardwareTest = 99,
            None = 100,
            Busy = 101,
            Normal = OnlineFree,
            Printing = OnPrintCycle
        }

        /// <summary>
        /// NotInitialized is zero, so it is also the value of any unassigned field of this type.
        /// </summary>
        public enum LabelDatabase
        {
            NotInitialized = 0,
            Modified = 1,
            NotModified = 2
        }

        /// <summary>
        /// Static, so these maps are shared by every driver instance in the process.
        /// </summary>
        private static readonly Dictionary<PrinterDriver, PrinterDriver> Lockresponse = new Dictionary<PrinterDriver, PrinterDriver>();
        private static readonly Dictionary<PrinterDriver, PrinterDriver> Lock = new Dictionary<PrinterDriver, PrinterDriver>();
        /// <summary>
        /// Created once at type initialization and shared by all drivers.
        /// </summary>
        public static LorveNex.Preview Preview = new LorveNex.Preview();
        private static DateTime GCCollectTime = DateTime.MinValue;

        /// <summary>
        /// Returns the current format's print height as an int, or MaxFormatLength when no format
        /// is selected or reading throws. LTU and MLI first try the label bytes of the current
        /// slot. If those bytes are empty, MLI continues to the text path and reads _tp, which only
        /// ValidateFormat fills, while LTU has no case below and ends at MaxFormatLength.
        /// </summary>
        internal int RequestFormatLength()
        {
            if (FormatNameInternal != NoFormat)
            {
                try
                {
                    if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                    {
                        var format = GetPrintFormatBytes((int) Val(_slot), "");
                        if (format.Length != 0)
                        {
                            // Keeps the bytes so SetFormatLengthLTU can edit them without fetching
                            // again; any parse failure clears this cache.
                            if (CacheFormats)
                                CachedFormat = format;

                            return (int) RequestFormatLengthLTU(format);
                        }
                    }

                    // Refreshes the struct of a text-format series from the printer before its
                    // printHeight is read.
                    FillFormatStructures();

                    switch (Series)
                    {
                        case PrinterSeries.XL:
                            return (int) Val(_lti.printHeight);

                        case PrinterSeries.TP4000:
                            return (int) Val(_tp4000.printHeight);

                        case PrinterSeries.TP4100:
                            return (int) Val(_tp4100.printHeight);

                        case PrinterSeries.MLI:
                            return (int) Val(_tp.printHeight);
                    }
                }
                catch (Exception ex)
                {
                    Log(ex, "", this);
                }
            }
            return Convert.ToInt32(MaxFormatLength);

        }

        #region Private Methods

        #region Format

        /// <summary>
        /// Rebuilds the current format with its header fields taken from the series struct and
        /// sends it to the printer. The format text, with end sequences removed, is split on each
        /// character of Startseq, and empty pieces are skipped. Parts starting with the image
        /// sequence and "I," are header parts: only their first carriage-return line is rewritten,
        /// field by field. Every part is wrapped again with CreateSequence, in its original order.
        /// </summary>
        private void UpdateFormatStructures()
        {
            // A null reply, or one without Startseq, leads to nothing being sent.
            var lpTarget = RequestFormat(FormatNameInternal, false);
            if (lpTarget != null)
            {
                if (lpTarget.Contains(Startseq)) // Test if format founfd
                {
                    string[] graphicParts = lpTarget.Replace(Endseq, "").Split(Startseq.ToCharArray());
                    var strCommand = new StringBuilder();
                    foreach (string s in graphicParts)
                    {
                        if (s.Length > 0)
                        {
                            if (s.StartsWith(ImageSequence() + "I,"))
                            {
                                // Remembers where this part's text starts in the command, so that
                                // text can be cut out and wrapped on its own.
                                int imageStart = strCommand.Length;
                                string[] line = s.Split("\r".ToCharArray());
                                int iLine = 0;
                                foreach (string lineInner in line)
                                {
                                    if (iLine == 0)
                                    {
                                        // Only a first line with at least six comma fields is
                                        // rewritten.
                                        string[] properties = lineInner.Split(',');

                                        if (properties.Length >= 6)
                                        {
                                            // Counting starts at the first field that is at most
                                            // five characters long and contains a semicolon; that
                                            // field itself counts as 1.
                                            int iPropertyCounter = 0;
                                            var fileNameFound = false;
                                            // Stays one ahead of the loop position, so the value
                                            // for count n goes into the n-th field after the
                                            // marker. This mirrors FillFormatStructures, whose
                                            // properties[n] is the n-th field after the marker.
                                            // For XL with the marker at field 1, fields 2 to 6
                                            // receive printHeight, printWidth, Xoffset, Yoffset
                                            // and ribbonRewind_RibbonAdvance. Because the writes
                                            // land ahead of the loop, later iterations see the new
                                            // values.
                                            int iStringLocator = 1;
                                            foreach (string property in properties)
                                            {
                                                if (property.Length <= 5 && property.Contains(";"))
                                                {
                                                    fileNameFound = true;
                                                }

                                                if (fileNameFound)
                                                {
                                                    iPropertyCounter++;
                                                }

                                                switch (Series)
                                                {
                                                    case PrinterSeries.XL:

                                                        if (iPropertyCounter == 1)
                                                            properties[iStringLocator] = _lti.printHeight;

                                                        if (iPropertyCounter == 2)
                                                            properties[iStringLocator] = _lti.printWidth;

                                                        if (iPropertyCounter == 3)
                                                            properties[iStringLocator] = _lti.Xoffset;

                                                        if (iPropertyCounter == 4)
                                                            properties[iStringLocator] = _lti.Yoffset;

                                                        if (iPropertyCounter == 5)
                                                            properties[iStringLocator] = _lti.ribbonRewind_RibbonAdvance;

                                                        break;
                                                    case PrinterSeries.TP4000:

                                                        if (iPropertyCounter == 1)
                                                            properties[iStringLocator] = _tp4000.printHeight;
                                                        if (iPropertyCounter == 2)
                                                            properties[iStringLocator] = _tp4000.printWidth;
                                                        if (iPropertyCounter == 3)
                                                            properties[iStringLocator] = _tp4000.Xoffset;
                                                        if (iPropertyCounter == 4)
                                                            properties[iStringLocator] = _tp4000.Yoffset;
                                                        if (iPropertyCounter == 5)
                                                            properties[iStringLocator] = _tp4000.enabledPrintheads;
                                                        if (iPropertyCounter == 6)
                                                            properties[iStringLocator] = _tp4000.xMark;
                                                        if (iPropertyCounter == 7)
                                                            properties[iStringLocator] = _tp4000.yMark;
                                                        // The eighth field is written as 0; it lines up with
                                                        // filler2, which FillFormatStructures does not read.
                                                        if (iPropertyCounter == 8)
                                                            properties[iStringLocator] = "0";
                                                        if (iPropertyCounter == 9)
                                                            properties[iStringLocator] = _tp4000.numberofprintheads;
                                                        if (iPropertyCounter == 10)
                                                            properties[iStringLocator] = _tp4000.printsperprinthead;
                                                        if (iPropertyCounter == 11)
                                                            properties[iStringLocator] = _tp4000.numberofpositions;
                                                        if (iPropertyCounter == 12)
                                                            properties[iStringLocator] = _tp4000.ribbonAdvance;
                                                        if (iPropertyCounter == 13)
                                                            properties[iStringLocator] = _tp4000.partialadvance;
                                                        if (iPropertyCounter == 14)
                                                            properties[iStringLocator] = _tp4000.numberofadvances;

                                                        break;
                                                    case PrinterSeries.TP4100:

                                                        if (iPropertyCounter == 1)
                                                            properties[iStringLocator] = _tp4100.printHeight;
                                                        if (iPropertyCounter == 2)
                                                            properties[iStringLocator] = _tp4100.printWidth;
                                                        // For TP4100 the third and fourth fields are written
                                                        // as 0; they line up with filler1 and filler2.
                                                        if (iPropertyCounter == 3)
                                                            properties[iStringLocator] = "0";
                                                        if (iPropertyCounter == 4)
                                                            properties[iStringLocator] = "0";
                                                        if (iPropertyCounter == 5)
                                                            properties[iStringLocator] = _tp4100.enablePrintHeads;
                                                        if (iPropertyCounter == 6)
                                                            properties[iStringLocator] = _tp4100.numPrintsByPrinthead;
                                                        if (iPropertyCounter == 7)
                                                            properties[iStringLocator] = _tp4100.ribbonAdvance;
                                                        if (iPropertyCounter == 8)
                                                            properties[iStringLocator] = _tp4100.partialadvance;
                                                        if (iPropertyCounter == 9)
                                                            properties[iStringLocator] = _tp4100.numberofadvances;
                                                        break;
                                                    // MLI header fields are left as read.
                                                    case PrinterSeries.MLI:
                                                        break;
                                                }
                                                iStringLocator++;
                                            }
                                            // Rejoins the fields with commas, trimming each;
                                            // Substring(1) drops the leading comma.
                                            string fields = properties.Aggregate("",
                                                (current, value) => current + ("," + value.Trim()));
                                            strCommand.Append(fields.Substring(1));
                                        }
                                    }
                                    else
                                    {
                                        // Later lines of the header part are kept unchanged, each
                                        // with its carriage return restored.
                                        strCommand.Append("\r" + lineInner);
                                    }
                                    iLine++;
                                } //End Foreach Line
                                var updatedFormatinner = strCommand.ToString(imageStart, strCommand.Length - imageStart);
                                // The rebuilt image part replaces only its own unwrapped text,
                                // so parts before it keep their place in the command.
                                strCommand.Length = imageStart;
                                strCommand.Append(CreateSequence(updatedFormatinner, true));
                            }
                            else if (s.Length > 0)
                            {
                                // Non-header parts are wrapped again without changes.
                                strCommand.Append(CreateSequence(s, true));
                            }
                        }
                    } //End Foreach Part

                    if (strCommand.Length > 0)
                    {
                        // Vertical tab characters are removed from the whole command before it is
                        // sent.
                        string updatedFormat = strCommand.ToString().Replace("\v", "");
                        // The one-second timeout applies only to this send; TimeoutSec53 is
                        // restored afterwards.
                        TimeoutSec = 1;
                        SendSequence(updatedFormat, true, true);
                        TimeoutSec = TimeoutSec53;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the printer for the current format's header, using the image sequence with "O," and
        /// the format name, and fills the struct of the current series from the reply. The reply,
        /// with start and end sequences removed, is split at semicolons; the piece after the first
        /// semicolon is split at commas, so properties[n] is the n-th field after the marker. MLI
        /// and LTU fill nothing here. Any exception, such as a reply with fewer fields than the
        /// series reads, is logged and leaves the previous struct in place.
        /// </summary>
        private void FillFormatStructures()
        {
            try
            {
                var sRequestedObejectFormat = Startseq + ImageSequence() + "O," + FormatNameInternal + Endseq;
                var sRetVal = SendSequence(sRequestedObejectFormat, false, true);
                if (!string.IsNullOrEmpty(sRetVal))
                {
                    string[] splittedRetVal =
                        sRetVal.Replace(Startseq, "").Replace(Endseq, "").Split(new char[] { ';' });
                    if (splittedRetVal.Length > 0)
                    {
                        string[] properties = splittedRetVal[1].Split(',');
                        // Asign values to _lti structure
                        if (properties.Length > 4)
                        {
                            switch (Series)
                            {
                                case PrinterSeries.MLI:
                                    break;
                                case PrinterSeries.XL:
                                    _lti = new FO_LTI
                                    {
                                        printHeight = properties[1],
                                        printWidth = properties[2],
                                        Xoffset = properties[3],
                                        Yoffset = properties[4],
                                        ribbonRewind_RibbonAdvance = properties[5]
                                    };
                                    break;
                                case PrinterSeries.TP4000:
                                    // Index 8 is skipped; it lines up with filler2.
                                    _tp4000 = new FO_TP4000
                                    {
                                        printHeight = properties[1],
                                        printWidth = properties[2],
                                        Xoffset = properties[3],
                                        Yoffset = properties[4],
                                        enabledPrintheads = properties[5],
                                        xMark = properties[6],
                                        yMark = properties[7],
                                        numberofprintheads = properties[9],
                                        printsperprinthead = properties[10],
                                        numberofpositions = properties[11],
                                        ribbonAdvance = properties[12],
                                        partialadvance = properties[13],
                                        numberofadvances = properties[14]
                                    };

                                    break;
                                case PrinterSeries.TP4100:
                                    // Indexes 3 and 4 are skipped; they line up with filler1 and
                                    // filler2.
                                    _tp4100 = new FO_TP4100
                                    {
                                        printHeight = properties[1],
                                        printWidth = properties[2],
                                        enablePrintHeads = properties[5],
                                        numPrintsByPrinthead = properties[6],
                                        ribbonAdvance = properties[7],
                                        partialadvance = properties[8],
                                        numberofadvances = properties[9]
                                    };

                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Log(exception, "", this);
            }
        }

        /// <summary>
        /// Parses a format string the same way as FillFormatStructures and stores the fields in the
        /// struct of the current series. It returns true only when the field count after the
        /// semicolon is exactly what that series expects: LTU 8, XL 7, TP4000 16, TP4100 and MLI
        /// 11. The struct is replaced even when the count is wrong. Example for XL:
        /// "x;0,120,80,0,0,5,1" has seven fields, gives printHeight "120", and returns true. A null
        /// string, a string with no semicolon, or too few fields for the indexes read throws, and
        /// the method returns false.
        /// </summary>
        public override bool ValidateFormat(string formatString)
        {
            try
            {
                string[] properties =
                    formatString.Trim().Replace(Startseq, "").Replace(Endseq, "").Split(new[] { ';' })[1].Split(',');
                if (properties.Length > 4)
                {
                    switch (Series)
                    {
                        case PrinterSeries.LTU:
                            _ltu = new LO_LTU
                            {
                                printHeight = properties[1],
                                printWidth = properties[2],
                                Xoffset = properties[3],
                                Yoffset = properties[4],
                                ribbonAdvance = properties[5],
                                ribbonRewind = properties[6],
                                saveVariableFields = properties[7]
                            };
                            return (properties.Length == 8);
                        case PrinterSeries.XL:
                            _lti = new FO_LTI
                            {
                                printHeight = properties[1],
                                printWidth = properties[2],
                                Xoffset = properties[3],
                                Yoffset = properties[4],
                                ribbonRewind_RibbonAdvance = properties[5]
                            };
                            return (properties.Length == 7);
                        case PrinterSeries.TP4000:
                            _tp4000 = new FO_TP4000
                            {
                                printHeight = properties[1],
                                printWidth = properties[2],
                                Xoffset = properties[3],
                                Yoffset = properties[4],
                                enabledPrintheads = properties[5],
                                xMark = properties[6],
                                yMark = properties[7],
                                numberofprintheads = properties[9],
                                printsperprinthead = properties[10],
                                numberofpositions = properties[11],
                                ribbonAdvance = properties[12],
                                partialadvance = properties[13],
                                numberofadvances = properties[14]
                            };
                            return (properties.Length == 16);
                        case PrinterSeries.TP4100:
                            _tp4100 = new FO_TP4100
                            {
                                printHeight = properties[1],
                                printWidth = properties[2],
                                enablePrintHeads = properties[5],
                                numPrintsByPrinthead = properties[6],
                                ribbonAdvance = properties[7],
                                partialadvance = properties[8],
                                numberofadvances = properties[9]
                            };
                            return (properties.Length == 11);
                        case PrinterSeries.MLI:
                            _tp = new FO_TP
                            {
                                printHeight = properties[1],
                                printWidth = properties[2],
                                enablePrintHeads = properties[5],
                                numPrintsByPrinthead = properties[6],
                                ribbonAdvance = properties[7],
                                partialadvance = properties[8],
                                numberofadvances = properties[9]
                            };
                            return (properties.Length == 11);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Takes the format as Base64. LTU and MLI decode it into a Label and pass it to
        /// UpdateLabel; other series send the decoded bytes unchanged. Invalid Base64 or a failed
        /// send is logged, not thrown.
        /// </summary>
        public override void SetFormat(int slotnumber, string sFormat, string sName)
        {
            try
            {
                if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                {
                    var lab = new Label();
                    lab.Load(Convert.FromBase64String(sFormat));
                    UpdateLabel(lab, true);

                }
                else
                {
                    SendRawData(Convert.FromBase64String(sFormat), false, true);
                }
            }
            catch (Exception e)
            {
                Log(e, "", this);
            }
        }
        #endregion

        #region Label size

        /// <summary>
        /// For XL, TP4000 and TP4100, stores the new height in the series struct as an
        /// invariant-culture string (1000 becomes "1000", with no group separator). It then sends
        /// the rebuilt format and returns the height read back from the printer. The struct must
        /// already hold the header read by FillFormatStructures or ValidateFormat, because
        /// UpdateFormatStructures writes every header field back from it. LTU and MLI go to
        /// SetFormatLengthLTU.
        /// </summary>
        internal int SetFormatLength(int value)
        {
            if (Series == PrinterSeries.LTU || Series == PrinterSeries.MLI)
                return SetFormatLengthLTU(value);

            switch (Series)
            {
                case PrinterSeries.XL:
                    _lti.printHeight = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.TP4000:
                    _tp4000.printHeight = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.TP4100:
                    _tp4100.printHeight = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.MLI:
                    _tp.printHeight = value.ToString(CultureInfo.InvariantCulture);
                    break;
            }
            UpdateFormatStructures();
            return RequestFormatLength();
        }

        /// <summary>
        /// Changes the height in the format label and sends it, trying up to MaxRetry times. Each
        /// attempt uses CachedFormat when caching is on and a cached format exists, otherwise it
        /// fetches the slot's bytes. Bytes that are null, or that do not start with Startseq when
        /// read as UTF-8, skip the attempt with no pause. A successful send is followed by a
        /// one-second pause and ends the loop. A failed attempt clears the cache so the next one
        /// fetches again, then waits half a second. The result is the height read back by
        /// RequestFormatLength, or MaxFormatLength when no format is selected.
        /// </summary>
        private int SetFormatLengthLTU(float formatLength)
        {
            if (FormatNameInternal != NoFormat)
            {
                Exception lastException = null;
                for (int i = 0; i < MaxRetry; i++)
                {
                    byte[] format;
                    if (CacheFormats && CachedFormat != null)
                    {
                        format = CachedFormat;
                    }
                    else
                    {
                        format = GetPrintFormatBytes((int) Val(_slot), "");
                    }

                    if (format != null &&
                        Encoding.UTF8.GetString(format)
                            .StartsWith(Startseq))
                    {
                        try
                        {
                            var label = new Label(format);

                            label.printHeigh = formatLength;
                            // The edited label is serialized with Rebuild and loaded again before
                            // its content bytes are sent.
                            label.Load(label.Rebuild());

                            SendDocument(label.LabelContentBytes);
                            System.Threading.Thread.Sleep(1000);
                            break;
                        }
                        catch (Exception exception)
                        {
                            lastException = exception;
                            CachedFormat = null;
                        }
                        System.Threading.Thread.Sleep(500); //Wait 0,5 second for the file to be closed.
                    }
                }
                // lastException keeps the error from any failed attempt, so it is raised and
                // logged even when a later attempt sent the document.
                if (lastException != null)
                {
                    RaiseErrorOnParserExeption(lastException);
                    Log(lastException, "", this);
                }
            }
            return RequestFormatLength();
        }

        /// <summary>
        /// Parses the same bytes up to MaxRetry times and returns the label's printHeigh; the
        /// caller casts it to int, truncating, so 120.7 becomes 120. Each failure clears
        /// CachedFormat and waits half a second. When every attempt fails, the error is raised and
        /// logged and MaxFormatLength is returned.
        /// </summary>
        private float RequestFormatLengthLTU(byte[] format)
        {
            Exception lastException = null;
            for (int i = 0; i < MaxRetry; i++)
            {
                try
                {
                    return new Label(format).printHeigh;
                }
                catch (Exception exception)
                {
                    lastException = exception;
                    CachedFormat = null;
                }
                System.Threading.Thread.Sleep(500); //Wait 0,5 second for the file to be closed.
            }
            if (lastException != null)
            {
                RaiseErrorOnParserExeption(lastException);
                Log(lastException, "", this);
            }

            return Convert.ToInt32(MaxFormatLength);
        }

        #endregion

        #endregion

        #region Structures

        #region FO
        //HEADER

        private struct FO_LTI
        {
            /// <summary>
            /// XL header fields in the order of the comma fields after the marker: printHeight is
            /// field 1, through ribbonRewind_RibbonAdvance at field 5.
            /// </summary>
            public string printHeight;
            public string printWidth;
            public string Xoffset;
            public string Yoffset;
            public string ribbonRewind_RibbonAdvance;

            //fonts{fontName,4,116,38,106,0,34,0}||numfields{0}||contents{}
            public string fonts; //fonts{fontName,4,116,38,106,0,34,0}||
            public string numfields; //numfields{0}||
            public string contents; //contents{}
        };

        /// <summary>
        /// TP4000 header fields in order: printHeight is field 1 and numberofadvances is field 14.
        /// filler2 at field 8 is written back as 0, and filler3 at field 15 brings the count, with
        /// the leading field, to the 16 that ValidateFormat expects.
        /// </summary>
        private struct FO_TP4000
        {
            public string printHeight;
            public string printWidth;
            public string Xoffset;
            public string Yoffset;
            public string enabledPrintheads;
            public string xMark;
            public string yMark;
            public string filler2;
            public string numberofprintheads;
            public string printsperprinthead;
            public string numberofpositions;
            public string ribbonAdvance;
            public string partialadvance;
            public string numberofadvances;
            public string filler3;

            //fonts{fontName,4,116,38,106,0,34,0}||numfields{0}||contents{}
            public string fonts; //fonts{fontName,4,116,38,106,0,34,0}||
            public string numfields; //numfields{0}||
            public string contents; //contents{}
        };

        /// <summary>
        /// TP4100 header fields in order from field 1. filler1 and filler2 sit at fields 3 and 4
        /// and are written back as 0, and filler3 at field 10 brings the count, with the leading
        /// field, to 11.
        /// </summary>
        private struct FO_TP4100
        {
            public string printHeight;
            public string printWidth;
            public string filler1;
            public string filler2;
            public string enablePrintHeads;
            public string numPrintsByPrinthead;
            public string ribbonAdvance;
            public string partialadvance;
            public string numberofadvances;
            public string filler3;

            //fonts{fontName,4,116,38,106,0,34,0}||numfields{0}||contents{}
            public string fonts; //fonts{fontName,4,116,38,106,0,34,0}||
            public string numfields; //numfields{0}||
            public string contents; //contents{}
        };

        /// <summary>
        /// MLI header with the same field layout as FO_TP4100; only ValidateFormat fills it, and
        /// UpdateFormatStructures leaves its fields unchanged.
        /// </summary>
        private struct FO_TP
        {
            public string printHeight;
            public string printWidth;
            public string filler1;
            public string filler2;
            public string enablePrintHeads;
            public string numPrintsByPrinthead;
            public string ribbonAdvance;
            public string partialadvance;
            public string numberofadvances;
            public string filler3;

            //fonts{fontName,4,116,38,106,0,34,0}||numfields{0}||contents{}
            public string fonts; //fonts{fontName,4,116,38,106,0,34,0}||
            public string numfields; //numfields{0}||
            public string contents; //contents{}
        };
        #endregion

        #region LI
        //HEADER

        private struct LI
        {
            public string Name; // string;anotherstring >6
            public string size; // _l<n>_<number>_ ==> 50 <= n <= 5050
            public string PrintHeight;
            public string PrintWidth;
            public string Xoffset;
            public string Yoffset;
            public string RibbonAdvance;
            public string RibbonRewind;
            public string SaveVariableFields;

            //fonts{fontName,4,116,38,106,0,34,0}||numfields{0}||contents{}
            public string FontsAux; //fonts{fontName,4,116,38,106,0,34,0}||
            public string Numfields; //numfields{0}||
            public string Content; //contents{}
            public string ListOfUsedTrueTypeFonts;
        };
        #endregion LI

        private struct G
        {
            public string Name;
            public string Length;
            public string Data;
        };


        #region LO
        /// <summary>
        /// LTU header fields 1 to 7, filled only by ValidateFormat, which expects 8 fields counting
        /// the leading one.
        /// </summary>
        private struct LO_LTU
        {
            public string printHeight;
            public string printWidth;
            public string Xoffset;
            public string Yoffset;
            public string ribbonAdvance;
            public string ribbonRewind;
            public string saveVariableFields;

            //fonts{fontName,4,116,38,106,0,34,0}||numfields{0}||contents{}
            public string fonts; //fonts{fontName,4,116,38,106,0,34,0}||
            public string numfields; //numfields{0}||
            public string contents; //contents{}
        };
        #endregion
        #endregion
    }
}
