/*
 * Sends raw byte sequences to the printer and gathers its replies, and on that exchange builds
 * readers and writers for format settings, format variables and counters. A setting is read by
 * stopping the printer, switching to editing mode and loading the format structures for the
 * current series. A setting is written by changing a field in those structures, pushing them with
 * UpdateFormatStructures, then calling the matching Request method, so each setter returns the
 * value read back. For LTU and MLI the variables and counters come from a parsed Labelparser.Label
 * built from the slot's format bytes; for other series they come from splitting the format text on
 * Startseq, carriage returns and commas. The format list can be held for reuse between
 * BeginTransaction and EndTransaction.
 */
namespace ac.NGLibrary.NWModels
{
    using ac.NGLibrary.Components;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.IO;
    using Labelparser.DefinitionElement;
    using Labelparser;

    public partial class NwPrinterDriver : PrinterDriver
    {
        /// <summary>
        /// Writes bSeq under Lock and, when waitForHeader is true, reads chunks with GetResponse
        /// until a chunk ends with Endseq or an empty chunk arrives. The bytes are returned in
        /// arrival order. It returns null for an empty sequence, in demo mode, on exceptions, or
        /// when nothing was read. IsBusy is set for the whole call, and an OnWait event with "1" is
        /// raised first when another call was already busy.
        /// </summary>
        internal byte[] SendSequenceBytes(byte[] bSeq, bool replaceZok, bool keepTerminatorChar, int timeoutMs, bool waitForHeader)
        {
            if (this.IsBusy)
                RaiseOnWait(this, "1");
            RaiseOnWait(this, "");
            this.IsBusy = true;
            byte[] response = null;
            // The loop runs again only when the reply decodes to exactly "<R>"; any other reply,
            // including null, breaks out after one pass. With MaxRetry at 3 there are at most 6
            // sends.
            for (int retry = 0; retry < this.MaxRetry * 2; retry++)
            {
                lock (Lock)
                {
                    // Checked inside the lock on each pass. An empty sequence clears IsBusy and
                    // returns null without writing anything.
                    if (bSeq.Length == 0)
                    {
                        this.IsBusy = false;
                        return null;
                    }
                    if (this.IsDemoMode)
                    {
                        this.IsBusy = false;
                        return null;
                    }
                    RaiseOnCommandSend(this, Encoding.UTF8.GetString(bSeq));
                    // The shared incoming buffer is cleared under its own lock before each write,
                    // so data received before this send is not kept in it.
                    lock (this.IncomingMessageBuffer)
                    {
                        this.IncomingMessageBuffer.Clear();
                    }
                    this.WaitForHeader = waitForHeader;
                    try
                    {
                        if (this.Connection != null && this.Connection.Stream != null)
                        {
                            // A non-zero timeout also becomes the stream's write timeout. Zero
                            // leaves the write timeout unchanged and gives each GetResponse wait
                            // 500 ms.
                            if (timeoutMs != 0)
                            {
                                this.Connection.Stream.WriteTimeout = timeoutMs;
                            }
                            else
                            {
                                timeoutMs = 500;
                            }
                            // When not connected the connection is destroyed. response is not
                            // reset, so on a repeat pass it still holds the previous "<R>" reply
                            // and the loop goes on.
                            if (this.Connection.IsConnected)
                            {
                                lock (this.Connection.Stream)
                                {
                                    this.Write(bSeq, 0, bSeq.Length);
                                    // Bytes are pushed in arrival order, and Stack.CopyTo copies
                                    // them top-first, which is why the array is reversed below.
                                    // For example, chunks "AB" then "C" push A, B, C; CopyTo gives
                                    // C, B, A; Reverse gives A, B, C.
                                    var sp = new Stack<byte>();
                                    if (this.WaitForHeader)
                                    {
                                        byte[] bResponse;
                                        // Only the latest chunk is tested for Endseq. If the
                                        // terminator is split across two chunks, reading goes on
                                        // until GetResponse returns an empty or null chunk.
                                        do
                                        {
                                            bResponse = this.GetResponse(timeoutMs);
                                            if (bResponse == null || bResponse.Length == 0)
                                            {
                                                break;
                                            }
                                            foreach (var b in bResponse)
                                            {
                                                sp.Push(b);
                                            }
                                        }
                                        while (!Conversion.ByteArrayToString(bResponse).EndsWith(this.Endseq, StringComparison.Ordinal));
                                    }
                                    if (sp.Count > 0)
                                    {
                                        var b = new byte[sp.Count];
                                        sp.CopyTo(b, 0);
                                        var reversedB = b.Reverse().ToArray();
                                        response = reversedB;
                                    }
                                }
                            }
                            else
                            {
                                this.DestroyConnection();
                            }
                        }
                        // Reached only when no exception is thrown; the catch paths leave
                        // WaitForHeader as it was set for this send.
                        this.WaitForHeader = true;
                    }
                    catch (TimeoutException)
                    {
                        // A timeout tears the connection down. Other exceptions are only logged.
                        // Either way the pass yields null, which ends the retry loop.
                        this.DestroyConnection();
                        response = null;
                    }
                    catch (Exception ex)
                    {
                        this.Log(ex, "", this);
                        response = null;
                    }
                    // The 100 ms pause happens while Lock is still held, so other senders wait
                    // through it too.
                    Thread.Sleep(100);
                }
                if (response == null || Encoding.UTF8.GetString(response) != "<R>")
                {
                    break;
                }
            }
            this.IsBusy = false;
            return response;
        }

        /// <summary>
        /// Returns the mark position only for TP4000, from the xMark and yMark fields converted
        /// with Val. No loaded format, another series, or an exception while loading the structures
        /// all give (0, 0).
        /// </summary>
        internal override Point RequestMark()
        {
            this.SendStop();
            this.PrintMode = PrinterMode.Editing;
            if (this.FormatNameInternal != NoFormat)
            {
                try
                {
                    this.FillFormatStructures();
                    if (this.Series == PrinterSeries.TP4000)
                    {
                        return new Point(Val(this._tp4000.xMark), Val(this._tp4000.yMark));
                    }
                }
                catch (Exception exc)
                {
                    this.Log(exc, "", this);
                }
            }
            return new Point(0, 0);
        }

        /// <summary>
        /// The coordinates are stored as invariant-culture strings. UpdateFormatStructures runs for
        /// every series, but only TP4000 gets new mark values. The returned point is re-read from
        /// the printer through RequestMark.
        /// </summary>
        internal override Point SetMark(Point value)
        {
            if (this.Series == PrinterSeries.TP4000)
            {
                this._tp4000.xMark = value.X.ToString(CultureInfo.InvariantCulture);
                this._tp4000.yMark = value.Y.ToString(CultureInfo.InvariantCulture);
            }
            this.UpdateFormatStructures();
            return this.RequestMark();
        }

        /// <summary>
        /// Picks the print-head field for the series: numberofprintheads for TP4000 and
        /// enablePrintHeads for TP4100 and MLI, trimmed. Other series, no format or a failure give
        /// "". A failure also raises the parser-error event before logging.
        /// </summary>
        internal override string RequestActivePrintHeads()
        {
            this.SendStop();
            this.PrintMode = PrinterMode.Editing;
            if (this.FormatNameInternal != NoFormat)
            {
                try
                {
                    this.FillFormatStructures();
                    switch (this.Series)
                    {
                        case PrinterSeries.TP4000:
                            return this._tp4000.numberofprintheads.Trim();
                        case PrinterSeries.TP4100:
                            return this._tp4100.enablePrintHeads.Trim();
                        case PrinterSeries.MLI:
                            return this._tp.enablePrintHeads.Trim();
                    }
                }
                catch (Exception exc)
                {
                    RaiseErrorOnParserExeption(exc);
                    this.Log(exc, "", this);
                }
            }
            return "";
        }

        /// <summary>
        /// value.ToString(CultureInfo) on a string returns the same text, so the value is stored as
        /// given. Series other than the three listed change no field, but the structures are still
        /// pushed and re-read.
        /// </summary>
        internal override string SetActivePrintHeads(string value)
        {
            switch (this.Series)
            {
                case PrinterSeries.TP4000:
                    this._tp4000.numberofprintheads = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.TP4100:
                    this._tp4100.enablePrintHeads = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.MLI:
                    this._tp.enablePrintHeads = value.ToString(CultureInfo.InvariantCulture);
                    break;
            }
            this.UpdateFormatStructures();
            return this.RequestActivePrintHeads();
        }

        /// <summary>
        /// Same flow as RequestActivePrintHeads, but with the per-head print count fields. On
        /// failure this one only logs and raises no parser-error event.
        /// </summary>
        internal override string RequestPrintsPerPrintHead()
        {
            this.SendStop();
            this.PrintMode = PrinterMode.Editing;
            if (this.FormatNameInternal != NoFormat)
            {
                try
                {
                    this.FillFormatStructures();
                    switch (this.Series)
                    {
                        case PrinterSeries.TP4000:
                            return this._tp4000.printsperprinthead.Trim();
                        case PrinterSeries.TP4100:
                            return this._tp4100.numPrintsByPrinthead.Trim();
                        case PrinterSeries.MLI:
                            return this._tp.numPrintsByPrinthead.Trim();
                    }
                }
                catch (Exception exc)
                {
                    this.Log(exc, "", this);
                }
            }
            return "";
        }

        /// <summary>
        /// Writes the prints-per-head field for TP4000, TP4100 or MLI. The return value is what the
        /// printer reports after the update.
        /// </summary>
        internal override string SetPrintsPerPrintHead(string value)
        {
            switch (this.Series)
            {
                case PrinterSeries.TP4000:
                    this._tp4000.printsperprinthead = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.TP4100:
                    this._tp4100.numPrintsByPrinthead = value.ToString(CultureInfo.InvariantCulture);
                    break;
                case PrinterSeries.MLI:
                    this._tp.numPrintsByPrinthead = value.ToString(CultureInfo.InvariantCulture);
                    break;
            }
            this.UpdateFormatStructures();
            return this.RequestPrintsPerPrintHead();
        }

        /// <summary>
        /// Only TP4000 carries a number-of-positions field; every other series returns "".
        /// </summary>
        internal override string RequestNumberOfPositions()
        {
            this.SendStop();
            this.PrintMode = PrinterMode.Editing;
            if (this.FormatNameInternal != NoFormat)
            {
                try
                {
                    this.FillFormatStructures();
                    if (this.Series == PrinterSeries.TP4000)
                    {
                        return this._tp4000.numberofpositions.Trim();
                    }
                }
                catch (Exception exc)
                {
                    RaiseErrorOnParserExeption(exc);
                    this.Log(exc, "", this);
                }
            }
            return "";
        }

        /// <summary>
        /// Only TP4000 stores the value, but the structures are pushed and read back for all
        /// series.
        /// </summary>
        internal override string SetNumberOfPositions(string value)
        {
            if (this.Series == PrinterSeries.TP4000)
            {
                this._tp4000.numberofpositions = value.ToString(CultureInfo.InvariantCulture);
            }
            this.UpdateFormatStructures();
            return this.RequestNumberOfPositions();
        }

        /// <summary>
        /// The stored partialadvance field is passed through mmDiv10 on read, and
        /// SetPartialRibbonAdvance stores through mmMul10. These two must stay inverse for the
        /// read-back to match the written value. Only TP4000 and TP4100 are handled.
        /// </summary>
        internal override string RequestPartialRibbonAdvance()
        {
            this.SendStop();
            this.PrintMode = PrinterMode.Editing;
            if (this.FormatNameInternal != NoFormat)
            {
                try
                {
                    this.FillFormatStructures();
                    switch (this.Series)
                    {
                        case PrinterSeries.TP4000:
                            return mmDiv10(this._tp4000.partialadvance.Trim());
                        case PrinterSeries.TP4100:
                            return mmDiv10(this._tp4100.partialadvance.Trim());
                    }
                }
                catch (Exception exc)
                {
                    this.Log(exc, "", this);
                }
            }
            return "";
        }

        /// <summary>
        /// Scales the input with mmMul10 before storing, then returns the re-read value, which has
        /// gone back through mmDiv10.
        /// </summary>
        internal override string SetPartialRibbonAdvance(string value)
        {
            switch (this.Series)
            {
                case PrinterSeries.TP4000:
                    this._tp4000.partialadvance = mmMul10(value);
                    break;
                case PrinterSeries.TP4100:
                    this._tp4100.partialadvance = mmMul10(value);
                    break;
            }
            this.UpdateFormatStructures();
            return this.RequestPartialRibbonAdvance();
        }

        /// <summary>
        /// Does anything only when IsIM; otherwise the cached _numberOfAdvances is returned
        /// unchanged. MLI, TP4000 and TP4100 read the numberofadvances field through Val. If no
        /// format is loaded or loading fails, the cached value is returned, and this path never
        /// updates it.
        /// </summary>
        internal override int RequestNumberOfAdvances()
        {
            if (this.IsIM)
            {
                if (this.Series == PrinterSeries.MLI || this.Series == PrinterSeries.TP4000 || this.Series == PrinterSeries.TP4100)
                {
                    this.SendStop();
                    this.PrintMode = PrinterMode.Editing;
                    if (this.FormatNameInternal != NoFormat)
                    {
                        try
                        {
                            this.FillFormatStructures();
                            switch (this.Series)
                            {
                                case PrinterSeries.TP4000:
                                    return Val(this._tp4000.numberofadvances.Trim());
                                case PrinterSeries.TP4100:
                                    return Val(this._tp4100.numberofadvances.Trim());
                                case PrinterSeries.MLI:
                                    return Val(this._tp.numberofadvances.Trim());
                            }
                        }
                        catch (Exception exc)
                        {
                            RaiseErrorOnParserExeption(exc);
                            this.Log(exc, "", this);
                        }
                    }
                }
                else
                {
                    // Other series read the advance count from element 3 of the ATO reply and
                    // subtract one, with a floor of zero. For example, "5" gives 4, and "0" gives
                    // -1, which becomes 0. PadRight turns an empty element into a single space
                    // before Val.
                    this.RequestAto();
                    if (this._ato != null && this._ato.Length > 3)
                    {
                        this._numberOfAdvances = Val(this._ato[3].PadRight(1, " ".ToCharArray()[0]));
                        this._numberOfAdvances--;
                        if (this._numberOfAdvances < 0)
                        {
                            this._numberOfAdvances = 0;
                        }
                    }
                }
            }
            return this._numberOfAdvances;
        }

        /// <summary>
        /// Only acts when IsIM. For the structure-based series it sets editing mode and writes the
        /// field, without calling SendStop first. It always returns the value re-read by
        /// RequestNumberOfAdvances.
        /// </summary>
        internal override int SetNumberOfAdvances(int value)
        {
            if (this.IsIM)
            {
                this.PrintMode = PrinterMode.Editing;
                if (this.Series == PrinterSeries.MLI || this.Series == PrinterSeries.TP4000 || this.Series == PrinterSeries.TP4100)
                {
                    switch (this.Series)
                    {
                        case PrinterSeries.TP4000:
                            this._tp4000.numberofadvances = value.ToString(CultureInfo.InvariantCulture);
                            break;
                        case PrinterSeries.TP4100:
                            this._tp4100.numberofadvances = value.ToString(CultureInfo.InvariantCulture);
                            break;
                        case PrinterSeries.MLI:
                            this._tp.numberofadvances = value.ToString(CultureInfo.InvariantCulture);
                            break;
                    }
                    this.UpdateFormatStructures();
                }
                else
                {
                    var result = this.RequestAto();
                    if (result != null && result.Length > 3)
                    {
                        // Positive values are increased by one to match the minus one applied on
                        // read. For example, 4 is stored as "5", and RequestNumberOfAdvances then
                        // reports 4. Zero is stored as "0" and reads back as 0 through the floor.
                        // value.ToString() here uses the current culture.
                        if (value > 0)
                        {
                            value++;
                        }
                        result[3] = value.ToString();
                        this.SetAti(result);
                    }
                }
            }
            return this.RequestNumberOfAdvances();
        }

        /// <summary>
        /// This getter and the setters and getters after it, up to SetDelayBetweenPrintheads,
        /// report nothing for this driver. Each returns "", and the setters ignore their value.
        /// </summary>
        internal override string RequestHeadReturnDelay()
        {
            return "";
        }

        internal override string SetHeadReturnDelay(string value)
        {
            return "";
        }

        internal override string RequestMechanicalLength()
        {
            return "";
        }

        internal override string SetMechanicalLength(string value)
        {
            return "";
        }

        internal override string RequestRibbonSpeed()
        {
            return "";
        }

        internal override string SetRibbonSpeed(string value)
        {
            return "";
        }

        internal override string RequestElectrovalves()
        {
            return "";
        }

        internal override string SetElectrovalves(string value)
        {
            return "";
        }

        internal override string RequestDelayBetweenPrintheads()
        {
            return "";
        }

        internal override string SetDelayBetweenPrintheads(string value)
        {
            return "";
        }

        #region Printer variables

        /// <summary>
        /// LTU and MLI use the parsed label. Other series scan the loaded format text: each segment
        /// that starts with ImageSequence() + "I," is split on carriage returns. Its "A," and "N,"
        /// lines become variables named "VI" plus field 2, with field 3 as the value, so such lines
        /// need at least four comma fields. For example, "A,x,Name, Text" gives VIName = "Text".
        /// </summary>
        public override PrinterVariable[] Variables
        {
            get
            {
                if (this.Series == PrinterSeries.LTU || this.Series == PrinterSeries.MLI)
                {
                    return this.GetVariableContentLtu().ToArray();
                }
                var variables = new List<PrinterVariable>();
                var added = new ArrayList();
                var strFormat = this.RequestFormat(this.FormatNameInternal, false);
                if (strFormat.Contains(this.Startseq))
                {
                    // Split takes each character of Startseq as a separator, and Endseq is removed
                    // beforehand. Segments are therefore the pieces between any start-sequence
                    // characters.
                    foreach (var element in strFormat.Replace(this.Endseq, "").Split(this.Startseq.ToCharArray()))
                    {
                        if (element.Length > 0 && element.StartsWith(this.ImageSequence() + "I,"))
                        {
                            foreach (var line in element.Split("\r".ToCharArray()))
                            {
                                if (line.StartsWith("A,") || line.StartsWith("N,"))
                                {
                                    var value = line.Split(',');
                                    var prntVar = new PrinterVariable
                                    {
                                        FullName = "VI" + value[2].Trim(),
                                        Value = value[3].Trim(),
                                    };
                                    // Duplicates are detected case-insensitively through the
                                    // upper-cased names in added; the first occurrence is kept.
                                    if (!added.Contains(prntVar.FullName.ToUpper()))
                                    {
                                        variables.Add(prntVar);
                                        added.Add(prntVar.FullName.ToUpper());
                                    }
                                }
                            }
                        }
                    }
                }
                // Counters are appended as "VC" plus CounterName with the counter's start value.
                // Since CounterName is "Counter" plus the number, names look like "VCCounter1".
                // Reading Counters requests the format text again.
                foreach (var counter in this.Counters)
                {
                    var prntVar = new PrinterVariable
                    {
                        FullName = "VC" + counter.CounterName,
                        Value = counter.Start,
                    };
                    if (!added.Contains(prntVar.FullName.ToUpper()))
                    {
                        variables.Add(prntVar);
                        added.Add(prntVar.FullName.ToUpper());
                    }
                }
                return variables.ToArray();
            }
        }

        /// <summary>
        /// Returns an empty list when no format is loaded. Otherwise it fetches the format bytes
        /// for the current slot and parses them only when they contain Startseq and something
        /// besides the start and end markers.
        /// </summary>
        private List<PrinterVariable> GetVariableContentLtu()
        {
            var variables = new List<PrinterVariable>();
            if (this.FormatNameInternal == NoFormat)
            {
                return variables;
            }
            var slotId = Val(this._slot);
            var added = new ArrayList();
            var fullFormat = GetPrintFormatBytes(slotId, "");
            if (fullFormat != null && fullFormat.Length != 0 &&
                 Encoding.UTF8.GetString(fullFormat).Contains(this.Startseq))
            {
                if (this.Series == PrinterSeries.LTU || this.Series == PrinterSeries.MLI)
                {
                    if (Encoding.UTF8.GetString(fullFormat).Replace(this.Endseq, "").Replace(this.Startseq, "").Trim() != "")
                    {
                        try
                        {
                            var lp = new Labelparser.Label(fullFormat);
                            // Alphanumeric fields become "VI"+Title and numeric fields "VN"+Title.
                            // Counters become "VCCounter"+ElementNumber and get the prompt
                            // "Counter n" when they have none. Elements of any other type produce
                            // no variable. An exception is logged, and the variables gathered so
                            // far are returned.
                            foreach (BaseDefinitionElement de in lp.GetDefinitionElements())
                            {
                                PrinterVariable prntVar = null;
                                var def = de as DefinitionAlphaNumeric;
                                if (def != null)
                                {
                                    prntVar = new PrinterVariable
                                    {
                                        FullName = "VI" + @def.Title,
                                        Prompt = def.VariablePrompt,
                                        Value = def.VariableContent,
                                    };
                                }
                                var num = de as DefinitionNumeric;
                                if (num != null)
                                {
                                    prntVar = new PrinterVariable
                                    {
                                        FullName = "VN" + num.Title,
                                        Prompt = num.VariablePrompt,
                                        Value = num.VariableContent.ToString(CultureInfo.InvariantCulture),
                                    };
                                }
                                var c = de as DefinitionCounter;
                                if (c != null)
                                {
                                    prntVar = new PrinterVariable
                                    {
                                        FullName = "VCCounter" + c.ElementNumber.ToString(),
                                        Prompt = c.VariablePrompt,
                                    };
                                    if (c.VariablePrompt == null)
                                    {
                                        prntVar.Prompt = "Counter " + c.ElementNumber.ToString();
                                    }
                                    prntVar.Value = c.InitialValue.ToString(CultureInfo.InvariantCulture);
                                }
                                if (prntVar != null && !added.Contains(prntVar.FullName.ToUpper()))
                                {
                                    variables.Add(prntVar);
                                    added.Add(prntVar.FullName.ToUpper());
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            this.Log(exc, "", this);
                        }
                    }
                }
            }
            return variables;
        }

        /// <summary>
        /// Returns false when no format is loaded, the bytes are missing or only markers, parsing
        /// throws, or a date cannot be parsed. It returns true when parsing succeeded and no value
        /// changed; otherwise it returns the result of UpdateLabel. A non-empty formatName selects
        /// that format's bytes; an empty one uses the current slot.
        /// </summary>
        private bool SetVariableContentLtu(string varName, string value, string formatName = "")
        {
            int n = 0;
            Labelparser.Label lp = null;
            bool totalChanged = false;
            if (this.FormatNameInternal == NoFormat)
            {
                return totalChanged;
            }
            byte[] fullFormat;
            if (formatName != "")
            {
                fullFormat = GetPrintFormatBytes(formatName);
            }
            else
            { 
                var slotId = Val(this._slot);
                fullFormat = GetPrintFormatBytes(slotId, "");
            }
            if (fullFormat != null && fullFormat.Length != 0 &&
                 Encoding.UTF8.GetString(fullFormat).Contains(this.Startseq))
            {                
                if (Encoding.UTF8.GetString(fullFormat).Replace(this.Endseq, "").Replace(this.Startseq, "").Trim() != "")
                {
                    try
                    {
                        lp = new Labelparser.Label(fullFormat);
                        // Names are compared case-insensitively with the invariant culture.
                        // totalChanged is assigned, not accumulated, so the last matching element
                        // decides whether the label is resent.
                        foreach (BaseDefinitionElement de in lp.GetDefinitionElements())
                        {
                            var def = de as DefinitionAlphaNumeric;
                            if (def != null)
                            {
                                var prntVar = new PrinterVariable
                                {
                                    FullName = "VI" + @def.Title,
                                };
                                if (varName.ToLower(CultureInfo.InvariantCulture) == prntVar.FullName.ToLower(CultureInfo.InvariantCulture))
                                {
                                    totalChanged = def.VariableContent != value;
                                    def.VariableContent = value;
                                }
                            }
                            var num = de as DefinitionNumeric;
                            if (num != null)
                            {
                                var prntVar = new PrinterVariable
                                {
                                    FullName = "VN" + num.Title,
                                };
                                if (varName.ToLower(CultureInfo.InvariantCulture) == prntVar.FullName.ToLower(CultureInfo.InvariantCulture))
                                {
                                    totalChanged = num.VariableContent != Val(value);
                                    num.VariableContent = Val(value);
                                }
                            }
                            var c = de as DefinitionCounter;
                            if (c != null)
                            {
                                var prntVar = new PrinterVariable
                                {
                                    FullName = "VCCounter" + c.ElementNumber.ToString()
                                };
                                if (varName.ToLower(CultureInfo.InvariantCulture) == prntVar.FullName.ToLower(CultureInfo.InvariantCulture))
                                {
                                    // For counters the change test compares VariableContent, but
                                    // the new value is written to InitialValue.
                                    totalChanged = c.VariableContent != Val(value);
                                    c.InitialValue =  Val(value);
                                }
                            }
                            var trd = de as DefinitionVariableDateCalendar;
                            if (trd != null)
                            {
                                // Date elements with an empty title are given names in the order
                                // they are met: "Date1", "Date2", and so on. n counts only
                                // untitled dates, so titled dates do not shift the numbering.
                                if (trd.Title == "")
                                {
                                    n = n + 1;
                                    trd.Title = "Date" + n.ToString();
                                }
                                var prntVar = new PrinterVariable
                                {
                                    FullName = "VD" + trd.Title,
                                };
                                if (varName.ToLower(CultureInfo.InvariantCulture) == prntVar.FullName.ToLower(CultureInfo.InvariantCulture))
                                {
                                    var dateValue = DateTime.Now;
                                    var culture = CultureInfo.CurrentUICulture;
                                    var dateTimeStyle = DateTimeStyles.None;
                                    // When the text cannot be parsed, the element keeps its
                                    // current date and false is returned. Parsing uses the UI culture.
                                    if (!DateTime.TryParse(value, culture, dateTimeStyle, out dateValue))
                                    {
                                        return false;
                                    }
                                    totalChanged = trd.VariableContent != dateValue;
                                    trd.VariableContent =  dateValue;
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        this.Log(exc, "", this);
                        return false;
                    }
                }
            }
            if (lp != null)
            {
                if (!totalChanged)
                {
                    return true;
                }
                else
                {
                    // Sends the rebuilt label. haChanged is true, so UpdateLabel sends it even
                    // when format caching is on.
                    return UpdateLabel(lp, true);
                }
            }
            return false;
        }

        #endregion

        #region Formats

        /// <summary>
        /// Only one transaction at a time. A second Begin without an End returns false and keeps
        /// the existing list.
        /// </summary>
        public override bool BeginTransaction()
        {
            if (this._transactionActive)
            {
                // already active, no nested transactions allowed.
                return false;
            }
            this._transactionformats = new List<string>();
            this._transactionActive = true;
            return true;
        }

        /// <summary>
        /// Clears the flag and always returns true. The held list stays until the next
        /// BeginTransaction replaces it.
        /// </summary>
        public override bool EndTransaction()
        {
            this._transactionActive = false;
            return true;
        }

        /// <summary>
        /// Gets a list of all format names in printer database.  
        /// </summary>
        public override List<string> Formats
        {
            get
            {
                // The held list is reused only when it is non-empty. It is filled only on the
                // HideTestFormats path below, so otherwise every read queries the printer.
                if (this._transactionActive && this._transactionformats.Count > 0)
                {
                    // already got a list of formats in a transaction earlier, just use the same list
                    return this._transactionformats;
                }
                var v = new List<string>();
                try
                {
                    string query;
                    if (this.Series == PrinterSeries.LTU || this.Series == PrinterSeries.MLI)
                    {
                        // LTU and MLI are asked with "LL", other series with "FL". The request
                        // waits up to 10000 ms.
                        query = this.CreateSequence("LL", true);
                    }
                    else
                    {
                        query = this.CreateSequence("FL", true);
                    }
                    var strResponse = base.SendSequence(query, true, true, 10000);
                    if (!string.IsNullOrEmpty(strResponse))
                    {
                        var splitPvt = strResponse.Replace(Startseq, "").Replace(Endseq, "").Split(',');
                        // The reply, with its markers removed, is split on commas. Fewer than two
                        // fields yields an empty list. For LTU and MLI every field after the first
                        // that is not empty is a format name.
                        if (splitPvt.Length > 1)
                        {
                            if (this.Series == PrinterSeries.LTU || this.Series == PrinterSeries.MLI)
                            {
                                int i = 0;
                                foreach (var fo in splitPvt)
                                {
                                    if (fo.Length > 0 && i > 0)
                                    {
                                        v.Add(fo);
                                    }
                                    i = i + 1;
                                }
                            }
                            else
                            {
                                // Other series keep all names in field 1, separated by carriage
                                // returns or cTer. Carriage returns are turned into cTer, so one
                                // split handles both. For example, "x,A\rB" gives A and B.
                                foreach (var fo in splitPvt[1].Replace("\r".ToCharArray()[0], cTer).Split(cTer))
                                {
                                    if (fo.Length > 0)
                                    {
                                        v.Add(fo);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    Log(exc, "", this);
                }
                // The same list object is stored in _formatsCached and _transactionformats before
                // the test formats are removed. The cached copies therefore also lack the test
                // formats.
                if (this.HideTestFormats)
                {
                    this._formatsCached = v;
                    this._transactionformats = v;
                    this._labelDatabaseModified = LabelDatabase.NotModified;
                    foreach (var f in this.TestFormatNames)
                    {
                        if (v.Contains(f))
                        {
                            v.Remove(f);
                        }
                    }
                }
                return v;
            }
        }

        /// <summary>
        /// Rebuilds and reloads the label, then builds a new Label from those bytes with
        /// SaveVariableField set and rebuilds it again. The result is the command bytes. With
        /// CacheFormats on, the bytes are stored in CachedFormat and, unless haChanged, the method
        /// returns true without sending. Otherwise success means the send returned an empty string;
        /// exceptions are logged and give false.
        /// </summary>
        private bool UpdateLabel(Labelparser.Label lp, bool haChanged = false) 
        {
            try
            {
                lp.Load(lp.Rebuild());
                lp = new Labelparser.Label(lp.LabelContentBytes) { SaveVariableField = true };
                lp.Load(lp.Rebuild());
                var cmdFormat = lp.LabelContentBytes;
                if (this.CacheFormats)
                {
                    this.CachedFormat = cmdFormat;
                    if (haChanged == false)
                        return true;
                }
                var result = this.SendSequence(cmdFormat, false, true, 5000, false);
                return result == "";
            }
            catch (Exception exc)
            {
                this.Log(exc, "", this);
            }
            return false;
        }

        #endregion

        #region Printer variables

        public override bool VariableExists(string varName)
        {
            // The match is exact and case-sensitive, unlike the case-insensitive de-duplication
            // used when building the list. Each call rebuilds the whole Variables list.
            return this.Variables.Any(printerVar => printerVar.FullName == varName);
        }

        public override bool SetVariableContent(string varName, string value, string formatName = "")
        {
            // Only the text before the first "<->" is kept. For example, "abc<->def" becomes
            // "abc", and text without the marker is unchanged.
            value = value.Split(new string[] { "<->" }, StringSplitOptions.None)[0];
            if (this.Series == PrinterSeries.LTU || this.Series == PrinterSeries.MLI)
            {
                return SetVariableContentLtu(varName, value, formatName);
            }
            else
            {
                // Counter names drop the "VC" prefix before matching CounterName, so "VCCounter2"
                // matches "Counter2". nr is the counter's index in the Counters array and is
                // passed to SetCounterInformation. The method returns true even when no counter
                // matched. Counters are read from the loaded format, not from formatName.
                if (varName.StartsWith("VC"))
                {
                    var nr = 0;
                    foreach (CounterProxyObject counter in this.Counters)
                    {
                        if (counter.CounterName == varName.Substring(2))
                        {
                            counter.Value = value;
                            this.SetCounterInformation(counter, nr, formatName);
                        }
                        nr++;
                    }
                    return true;
                }
                // A non-empty formatName names the format to change (as for LTU); empty means the
                // loaded one.
                var fullFormat = formatName == "" ? "" : this.RequestFormat(formatName, false);
                if (formatName == "")
                {
                    fullFormat = this.RequestFormat(this.FormatNameInternal, false);
                }
                if (fullFormat.Contains(this.Startseq))
                {
                    // Rebuilds the format text element by element and puts Startseq and Endseq
                    // back around each non-empty element. Elements that are not image segments are
                    // copied unchanged.
                    var elements = fullFormat.Replace(this.Endseq, "").Split(this.Startseq.ToCharArray());
                    var tempValue = new StringBuilder();
                    foreach (var element in elements)
                    {
                        if (element.Length > 0 && element.StartsWith(this.ImageSequence() + "I,"))
                        {   
                            var temp = "";
                            // Each carriage-return piece gets a carriage return appended, an empty
                            // last piece included. An element that already ends in a carriage
                            // return therefore ends in two after rebuilding.
                            foreach (var line in element.Split("\r".ToCharArray()))
                            {   
                                if (line.StartsWith("A,") || line.StartsWith("N,"))
                                {
                                    var printElement = line + "\r";
                                    var value2 = line.Split(',');
                                    if (value2.Length >= 3)
                                    {
                                        // The variable name is compared with field 2 after its
                                        // first two characters are dropped. For example, "VIName"
                                        // targets the line whose field 2 is "Name", and field 3
                                        // becomes the new value.
                                        if (value2[2].Trim() == varName.Substring(2).Trim())
                                        {
                                            value2[3] = value;
                                        }
                                        // Joins the fields back into a line by prefixing each with
                                        // a comma and then dropping the leading one, so the line
                                        // keeps its original field count.
                                        printElement = value2.Aggregate("", (current, v) => current + ("," + v));
                                        printElement = printElement.Substring(1) + "\r";
                                    }
                                    temp += printElement;
                                }
                                else
                                {
                                    temp += (line + "\r");
                                }
                            }
                            if (temp.Length > 0)
                            {
                                tempValue.Append(this.Startseq + temp + this.Endseq);
                            }
                        }                       
                        else if (element.Length > 0)
                        {
                            tempValue.Append(this.Startseq + element + this.Endseq);
                        }
                    }
                    if (tempValue.Length > 0)
                    {
                        var inputString = tempValue.ToString();
                        // The send uses a 1 second timeout and ends with cTer, and TimeoutSec is
                        // then set to TimeoutSec53. The method returns true whatever the send
                        // result.
                        this.TimeoutSec = 1;
                        this.SendSequence(inputString + cTer.ToString(), true, true);
                        this.TimeoutSec = this.TimeoutSec53;
                    }
                }
                return true;
            }
        }

        #endregion

        #region Counters

        /// <summary>
        /// LTU and MLI use the parsed label. Other series read the "C," lines of image segments:
        /// field 1 gives the "Counter" name, and fields 3, 4 and 5 give start, step and duration.
        /// Field 6 is the digit count, turned into that many nines for Stop; for example, "4" gives
        /// "9999". Lines need at least seven fields and a numeric field 6, and exceptions here are
        /// not caught.
        /// </summary>
        public override CounterProxyObject[] Counters
        {
            get
            {
                if (this.Series == PrinterSeries.LTU || this.Series == PrinterSeries.MLI)
                {
                    return this.GetCountersLtu();
                }
                var cps = new List<CounterProxyObject>();
                var fullFormat = this.RequestFormat(this.FormatNameInternal, false);
                if (fullFormat.Contains(this.Startseq))
                {
                    var elements = fullFormat.Replace(this.Endseq, "").Split(this.Startseq.ToCharArray());
                    foreach (var element in elements)
                    {
                        if (element.Length > 0 && element.StartsWith(this.ImageSequence() + "I,"))
                        {
                            foreach (var line in element.Split("\r".ToCharArray()))
                            {
                                if (line.StartsWith("C,"))
                                {
                                    var value = line.Split(',');
                                    var skip = false;
                                    // Counters with a name already collected are skipped, so the
                                    // first definition of each counter number wins.
                                    foreach (CounterProxyObject cp in cps)
                                    {
                                        if (cp.CounterName == "Counter" + value[1].Trim())
                                        {
                                            skip = true;
                                        }
                                    }
                                    if (!skip)
                                    {
                                        var cp = new CounterProxyObject
                                        {
                                            CounterName = "Counter" + value[1].Trim(),
                                            Start = value[3].Trim(),
                                            Stop = "".PadLeft(Convert.ToInt16(value[6].Trim()), "9".ToCharArray()[0]),
                                            Step = value[4].Trim(),
                                            Duration = value[5].Trim(),
                                            Value = value[3].Trim()
                                        };
                                        cps.Add(cp);
                                    }
                                }
                            }
                        }
                    }
                }
                return cps.ToArray();
            }
        }

        /// <summary>
        /// LTU and MLI counters are named "VCCounter" plus the element number, unlike the "Counter"
        /// names built for other series. Stop is made of as many nines as NumberOfDigits, and Value
        /// is the current VariableContent, not the initial value.
        /// </summary>
        private CounterProxyObject[] GetCountersLtu()
        {
            var cps = new List<CounterProxyObject>();
            if (this.FormatNameInternal == NoFormat)
            {
                return cps.ToArray();
            }
            var slotId = Val(this._slot);
            var fullFormat = GetPrintFormatBytes(slotId, "");
            if (fullFormat != null && fullFormat.Length != 0 &&
                 Encoding.UTF8.GetString(fullFormat).Contains(this.Startseq))
            {
                if (Encoding.UTF8.GetString(fullFormat).Replace(this.Endseq, "").Replace(this.Startseq, "").Trim() != "")
                {
                    try
                    {
                        Labelparser.Label lp = null;
                        // A parse failure is logged here and leaves lp null, so an empty array is
                        // returned instead of stopping the caller.
                        try
                        {
                            lp = new Labelparser.Label(fullFormat);
                        }
                        catch(Exception exc)
                        {
                            this.Log(exc, "", this);
                        }
                        if (lp != null)
                        {
                            foreach (BaseDefinitionElement de in lp.GetDefinitionElements())
                            {
                                var c = de as DefinitionCounter;
                                if (c != null)
                                {
                                    var skip = false;
                                    foreach (CounterProxyObject cp in cps)
                                    {
                                        if (cp.CounterName == "VCCounter" + c.ElementNumber.ToString())
                                        {
                                            skip = true;
                                        }
                                    }
                                    if (!skip)
                                    {
                                        var cp = new CounterProxyObject
                                        {
                                            CounterName = "VCCounter" + c.ElementNumber.ToString(),
                                            Start = c.InitialValue.ToString(CultureInfo.InvariantCulture),
                                            Stop = "".PadLeft(c.NumberOfDigits, "9".ToCharArray()[0]),
                                            Step = c.Step.ToString(CultureInfo.InvariantCulture),
                                            Duration = c.Frequency.ToString(CultureInfo.InvariantCulture),
                                            Value = c.VariableContent.ToString(CultureInfo.InvariantCulture)
                                        };
                                        cps.Add(cp);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        this.Log(exc, "", this);
                    }
                }
            }
            return cps.ToArray();
        }
        #endregion
    }
}
