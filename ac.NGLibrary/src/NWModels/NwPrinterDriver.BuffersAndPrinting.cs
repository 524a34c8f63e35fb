/*
 * Reads printer replies on a background loop and offers print, format and settings operations
 * built on them. CheckIncomingBuffers collects bytes from the connection until a burst looks
 * complete. It then splits the burst into framed replies, queued in IncomingMessageBuffer, and
 * Iview status letters (E, V, I, M), which update _printerInfo and raise events. GetResponse takes
 * queued replies from the front of that shared buffer under the same lock. The settings methods
 * read a reply as a field array, change some fields, write the array back and read again. The
 * format methods fetch format content by name, cache it, and load or delete formats and their
 * graphics.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ac.NGLibrary.Components;
using ac.NGLibrary.NWModels;
using Labelparser;

// ReSharper disable once CheckNamespace
namespace ac.NGLibrary.NWModels
{
    public partial class NwPrinterDriver : PrinterDriver
    {
        /// <summary>
        /// Runs until RunThread is false or the connection or its stream is gone. Each pass
        /// collects one burst of bytes, then parses it under the IncomingMessageBuffer lock. When
        /// the loop ends it clears RunThread and raises the disconnect event, so returning from
        /// this method is how the driver reports a lost link.
        /// </summary>
        public override void CheckIncomingBuffers()
        {

            if (Connection != null && Connection.Stream != null)
            {
                // Bare acknowledgement frames in both bracket styles. They are still reported as
                // characters, but they are never queued as messages.
                var bytesToRemove = new List<string> { "<R>", "<D>", "{R}", "{D}" };
                var readBuff = new List<byte>();
                // The reader only serves to set an infinite read timeout on the underlying stream;
                // all reads below go through Connection directly.
                var sr = new StreamReader(Connection.Stream);
                var sw = new Stopwatch();
                sr.BaseStream.ReadTimeout = Timeout.Infinite;
                // Starts CheckTerminal as a watchdog. It shares RunThread with this loop, so
                // either one can stop the other.
                ThreadPool.QueueUserWorkItem(CheckTerminal);
                // Reply prefix per series: "<LI" for LTU, "<MLI" for MLI, otherwise "{FI". While
                // the collected bytes start with it, case-insensitively, the end-character check
                // in the stream branch is skipped, so a reply whose data holds '>' or '}' keeps
                // being read until the line goes quiet.
                var promptChar = "{FI";
                if (Series == PrinterSeries.LTU)
                {
                    promptChar = "<LI";
                }
                else if (Series == PrinterSeries.MLI)
                {
                    promptChar = "<MLI";
                }

                while ((Connection != null) && (Connection.Stream != null) && RunThread)
                {
                    // Any exception is swallowed and the loop starts over. The bytes read so far
                    // are dropped with the frame.
                    try
                    {
                        // The watch measures silence, not total time. It is restarted after every
                        // chunk, so the 2 s and 4 s limits below count from the last data
                        // received.
                        sw.Reset();
                        sw.Start();
                        // Serial links, and Iview when not Broker, poll the SerialPort with a 2 s
                        // idle limit. Every other link reads the stream with a 4 s idle limit.
                        if (((Iview) && (!Broker)) || (Connection.Connection == ConnectionManager.ConnectionType.Serial))
                        {
                            // A 128 KiB scratch buffer is reused for each read; only the n bytes
                            // actually received are copied into readBuff.
                            var response = new byte[128 * 1024];
                            while ((Connection != null) && (Connection.SerialPort != null) && (Connection.Stream != null) &&
                                   RunThread && (sw.ElapsedMilliseconds < 2000))
                            {
                                // Waits 1 ms per poll so the loop does not spin. The watch is only
                                // stopped by the completion check below, which also breaks out.
                                if (sw.IsRunning)
                                {
                                    Thread.Sleep(1);
                                }
                                else
                                {
                                    break;
                                }
                                if (Connection != null)
                                {
                                    var count = Connection.GetReadByteCount();
                                    if (count > 0)
                                    {

                                        // Read can return fewer bytes than count, so n, not count,
                                        // decides how much is kept.
                                        var n = Connection.SerialPort.Read(response, 0, count);
                                        if (n > 0)
                                        {
                                            _responseReceived = true;
                                            // GetResponse raises a receiving event once this
                                            // counter passes 10 and then resets it. On this path
                                            // it counts bytes; the stream path counts chunks.
                                            _readedBytes += n;
                                            var temp = new byte[n];
                                            Array.Copy(response, temp, n);
                                            readBuff.AddRange(temp);
                                        }
                                        if (_readedBytes == int.MaxValue - 1)
                                        {
                                            _readedBytes = 0;
                                        }
                                        sw.Reset();
                                        sw.Start();
                                    }
                                    else
                                    {
                                        // With no bytes waiting, the burst counts as complete if
                                        // it contains "m0" in any case and is longer than 3
                                        // characters, or if it ends with Endseq. For example
                                        // "M006" matches "m0" and has length 4, so the wait ends
                                        // at once. Otherwise polling goes on until 2 s pass
                                        // without data.
                                        var responsestr = Encoding.UTF8.GetString(readBuff.ToArray());
                                        if (
                                            ((responsestr.ToLower(CultureInfo.InvariantCulture).Contains("m0")) &&
                                              (responsestr.Length > 3))
                                            ||
                                            (responsestr.EndsWith(Endseq, StringComparison.Ordinal))
                                            )
                                        {
                                            sw.Stop();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Ends after 4 s without data, or as soon as a chunk leaves an end
                            // character in the buffer: that path stops the watch, and the loop
                            // condition then fails on IsRunning.
                            while ((sw.ElapsedMilliseconds < 4000) && sw.IsRunning)
                            {
                                var count = Connection.GetReadByteCount();
                                while ((Connection != null) && (count > 0))
                                {
                                    var response = new byte[count];
                                    // Reads exactly the number of bytes reported as waiting; the
                                    // whole array is appended below.
                                    Connection.Stream.Read(response, 0, count);
                                    sw.Stop();
                                    _responseReceived = true;
                                    // Counts chunks here, not bytes as on the serial path.
                                    _readedBytes++;
                                    if (_readedBytes == int.MaxValue - 1)
                                    {
                                        _readedBytes = 0;
                                    }
                                    readBuff.AddRange(response);
                                    // When the buffer is longer than promptChar and starts with
                                    // it, nothing is checked and reading continues. Example: with
                                    // promptChar "{FI", a burst "{FI,x,...}" is not cut at its
                                    // first '}'.
                                    if ((readBuff.Count > promptChar.Length) &&
                                        Encoding.UTF8.GetString(readBuff.ToArray()).ToUpper().StartsWith(
                                            promptChar.ToUpper(), StringComparison.Ordinal))
                                    {
                                    }
                                    else
                                    {
                                        // '>' and '}' anywhere in the buffer end the read, not
                                        // only at its end, and either bracket style matches.
                                        if (readBuff.Contains((byte)'>') || readBuff.Contains((byte)'}'))
                                        {
                                            sw.Stop();
                                            break;
                                        }
                                    }

                                    sw.Reset();
                                    sw.Start();
                                    count = Connection.GetReadByteCount();
                                }
                            }
                        }
                        // GetResponse takes messages under this lock, so it cannot remove an entry
                        // while this burst's messages are being added.
                        lock (IncomingMessageBuffer)
                        {
                            var responsestr = Encoding.UTF8.GetString(readBuff.ToArray());

                            // Only the Demo series chooses its brackets from the reply itself:
                            // curly braces when both are present, else angle brackets when both
                            // are present. Other series keep the configured Startseq and Endseq.
                            if ((Series == PrinterSeries.Demo) && (responsestr.Contains("{") && (responsestr.Contains("}"))))
                            {
                                Endseq = "}";
                                Startseq = "{";
                            }
                            else if ((Series == PrinterSeries.Demo) && (responsestr.Contains("<") && (responsestr.Contains(">"))))
                            {
                                Endseq = ">";
                                Startseq = "<";
                            }

                            // A reply starting with Startseq + "LI" is passed on whole, as one
                            // message. When it has more than two comma fields, field 2 gives a
                            // byte count, and reading continues until readBuff holds that many
                            // bytes or the watch passes 20 s.
                            if (responsestr.StartsWith(Startseq + "LI"))
                            {
                                var parts = Encoding.UTF8.GetString(readBuff.ToArray()).Split(',');
                                byte[] result;
                                if (parts.Length > 2)
                                {
                                    // Example: if field 2 reads as 300, reading continues until
                                    // readBuff holds at least 300 bytes, counting the header text.
                                    var requestedbytes = Val(parts[2]);
                                    // The 20 s limit uses the same watch, which is restarted after
                                    // every chunk that arrives.
                                    while (readBuff.Count < requestedbytes && sw.ElapsedMilliseconds < 20000)
                                    {
                                        var count = Connection.GetReadByteCount();
                                        while ((Connection != null) && (count > 0))
                                        {
                                            var response = new byte[count];
                                            Connection.Stream.Read(response, 0, count);
                                            sw.Stop();
                                            _responseReceived = true;
                                            _readedBytes++;
                                            if (_readedBytes == int.MaxValue - 1)
                                            {
                                                _readedBytes = 0;
                                            }
                                            readBuff.AddRange(response);

                                            sw.Reset();
                                            sw.Start();
                                            count = Connection.GetReadByteCount();
                                        }
                                    }
                                }
                                // The whole buffer is queued, reported as a byte list, and
                                // reported again as UTF-8 text.
                                result = readBuff.ToArray();

                                IncomingMessageBuffer.Add(result);
                                RaiseOnIncomingMessages(this, result.ToList());
                                RaiseOnCharacterRecieved(this, Encoding.UTF8.GetString(result));
                            }
                            else
                            {
                                var parts = responsestr.Split(Startseq[0]);
                                var hasStarts = responsestr.Contains(Startseq);
                                var hasEnds = responsestr.Contains(Endseq);
                                var responses = new List<string>();
                                foreach (var part in parts)
                                {
                                    if ((part.Length > 0) && !part.StartsWith("m") && !part.StartsWith("M") &&
                                        !part.StartsWith("e") && !part.StartsWith("E") && !part.StartsWith("I") &&
                                        !part.StartsWith("V"))
                                    {
                                        var response = "";
                                        if (hasStarts)
                                        {
                                            response = (Startseq + part).Split(Endseq[0])[0];
                                        }
                                        else
                                        {
                                            response = part.Split(Endseq[0])[0];
                                        }
                                        if (hasEnds)
                                        {
                                            response = response + Endseq;
                                        }
                                        // Removes every copy of the rebuilt reply from
                                        // responsestr, so the status pass below sees only what is
                                        // left.
                                        responsestr = responsestr.Replace(response, "");
                                        var baseResponse = Encoding.UTF8.GetBytes(response);
                                        // Acknowledgements such as "<R>" are not queued, but the
                                        // character event below still fires for them.
                                        if (!bytesToRemove.Contains(response))
                                        {
                                            IncomingMessageBuffer.Add(baseResponse);
                                            RaiseOnIncomingMessages(this, Encoding.UTF8.GetBytes(response).ToList());
                                        }

                                        RaiseOnCharacterRecieved(this, Encoding.UTF8.GetString(baseResponse));
                                    }
                                }
                                if ((Iview) && (!_requestBinary))
                                {
                                    var sIview = "";
                                    foreach (var t in responsestr.ToCharArray())
                                    {
                                        if (t == 'm')
                                        {
                                            if (sIview != "")
                                            {
                                                responses.Add(sIview);
                                            }
                                            sIview = "m";
                                        }
                                        else if (t == 'M')
                                        {
                                            if (sIview != "")
                                            {
                                                responses.Add(sIview);
                                            }
                                            sIview = "M";
                                        }
                                        else if (t == 'E')
                                        {
                                            if (sIview != "")
                                            {
                                                responses.Add(sIview);
                                            }
                                            sIview = "E";
                                        }
                                        else if (t == 'e')
                                        {
                                            if (sIview != "")
                                            {
                                                responses.Add(sIview);
                                            }
                                            sIview = "e";
                                        }
                                        else if (t == 'I')
                                        {
                                            if (sIview != "")
                                            {
                                                responses.Add(sIview);
                                            }
                                            sIview = "I";
                                        }
                                        else if (t == 'V')
                                        {
                                            if (sIview != "")
                                            {
                                                responses.Add(sIview);
                                            }
                                            sIview = "V";
                                        }
                                        else
                                        {
                                            sIview = sIview + t;
                                        }
                                    }
                                    // The last token is kept only if it is longer than 2
                                    // characters, so a trailing "V3" is dropped.
                                    if (sIview.Length > 2)
                                    {
                                        responses.Add(sIview);
                                    }
                                    foreach (var response in responses)
                                    {
                                        // E token: characters 1 to 3 are the error number, and
                                        // only a non-zero number is acted on. Error and Status
                                        // take the text from GetText. If GetText reports
                                        // notifiedOnly, the status event "ZERCLR" is raised;
                                        // otherwise the printer error event is raised with the
                                        // three-digit code, for example "012" from "E012".
                                        if (response.ToUpper().StartsWith("E", StringComparison.Ordinal))
                                        {
                                            if (Val(response.Substring(1, 3)) > 0)
                                            {
                                                _errorMessages = "1";
                                                var notifiedOnly = false;
                                                var text = GetText(response, ref notifiedOnly);
                                                _printerInfo.Error = text;
                                                _printerInfo.Status = text;
                                                if (notifiedOnly)
                                                {
                                                    RaiseOnStatusRecieved(this, "ZERCLR");
                                                }
                                                else
                                                {
                                                    RaisePrinterRaisedError(response.Substring(1, 3));
                                                }
                                            }
                                        }
                                        else if (response.ToUpper().StartsWith("V", StringComparison.Ordinal))
                                        {
                                            if (response.Length > 0)
                                            {
                                                // V token: the speed is the number after the V, up
                                                // to any '<'. Only a positive value is stored.
                                                var v = Val((response.Substring(1)).Split('<')[0]);
                                                if (v > 0)
                                                {
                                                    _printerInfo.Speed = v.ToString();
                                                }
                                            }
                                        }
                                        else if (response.ToUpper().StartsWith("I", StringComparison.Ordinal))
                                        {
                                            var v = Val(response.Substring(1));
                                            if (v > 0)
                                            {
                                                _printerInfo.Count = v.ToString();
                                            }
                                        }
                                        else if (response.ToUpper().StartsWith("M", StringComparison.Ordinal))
                                        {
                                            // M or m token: its text is added to StatusList, and
                                            // the raw token becomes StatusCode. In Iview mode,
                                            // when no firmware update is running, "M017" sets
                                            // Reboot, while "M006" and "m003" push the info at
                                            // once and then clear StatusCode. These comparisons
                                            // are exact and case-sensitive.
                                            if (_printerInfo.StatusList == null)
                                            {
                                                _printerInfo.StatusList = new List<string>();
                                            }
                                            var notifiedOnly = false;
                                            var text = GetText(response, ref notifiedOnly);
                                            if (text.Length > 0)
                                            {
                                                _printerInfo.StatusList.Add(text);
                                            }
                                            _printerInfo.StatusCode = response;
                                            if (Iview && !FirmwareUpdating)
                                            {
                                                if (response == "M017")
                                                {
                                                    _printerInfo.Reboot = true;
                                                }
                                                else if (response == "M006")
                                                {
                                                    RaiseOnPrinterInfo(this, _printerInfo);
                                                    _printerInfo.StatusCode = "";
                                                }
                                                else if (response == "m003")
                                                {
                                                    RaiseOnPrinterInfo(this, _printerInfo);
                                                    _printerInfo.StatusCode = "";
                                                }
                                            }

                                            // Status changes only once the last three status texts
                                            // are equal, so a single differing reading does not
                                            // change it.
                                            if ((_printerInfo.StatusList.Count >= 3) &&
                                                _printerInfo.StatusList[_printerInfo.StatusList.Count - 3] == _printerInfo.StatusList[_printerInfo.StatusList.Count - 2] &&
                                                _printerInfo.StatusList[_printerInfo.StatusList.Count - 2] == _printerInfo.StatusList[_printerInfo.StatusList.Count - 1])
                                            {
                                                notifiedOnly = false;
                                                _printerInfo.Status = GetText(response, ref notifiedOnly);
                                            }
                                        }
                                        RaiseOnCharacterRecieved(this, response);
                                    }
                                    // After any token, null fields are set to "", the info is
                                    // stored in LastPrinterInfo with the time, and the info event
                                    // fires. Only the oldest StatusList entry is removed per
                                    // burst, and only when the list holds more than 20 entries.
                                    if (responses.Count > 0)
                                    {
                                        _printerInfo.Count = _printerInfo.Count ?? "";
                                        _printerInfo.Error = _printerInfo.Error ?? "";
                                        _printerInfo.Speed = _printerInfo.Speed ?? "";
                                        _printerInfo.Status = _printerInfo.Status ?? "";
                                        LastPrinterInfo = _printerInfo;
                                        LastPrintInfoTime = DateTime.Now;
                                        RaiseOnPrinterInfo(this, _printerInfo);
                                        if ((_printerInfo.StatusList != null) && (_printerInfo.StatusList.Count > 20))
                                        {
                                            _printerInfo.StatusList.RemoveAt(0);
                                        }
                                    }
                                }
                            }
                            // Both buffers are emptied after every burst, so bytes that were not
                            // parsed are dropped, not carried into the next burst.
                            CharacterBuffer.Clear();
                            readBuff.Clear();
                            // On Linux, forces a full collection with finalizers at most once
                            // every 5 s.
                            if (LinuxOS)
                            {
                                if ((DateTime.Now - GCCollectTime).TotalSeconds > 5)
                                {
                                    GCCollectTime = DateTime.Now;
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        readBuff.Clear();
                    }
                }
            }
            // Reached when the connection or stream becomes null or RunThread is cleared,
            // including by CheckTerminal.
            RunThread = false;
            RaisePrinterDisconnected();
        }

        /// <summary>
        /// Gathers lines in _loginfo and writes them as one "Communication" info entry once the
        /// text passes 2048 characters, or at once when force is set. It does nothing while
        /// _useLoginfo is false. Any exception discards the unsent lines by replacing the builder.
        /// </summary>
        private void AddLoginfo(string loginfo, bool force = false)
        {
            if (!_useLoginfo)
            {
                return;
            }
            try
            {
                lock (loginfo)
                {
                    _loginfo.AppendLine(loginfo);
                    if ((_loginfo.Length > 2048) | force)
                    {
                        aControl.Logger.LogInfo("Communication", _loginfo.ToString());
                        _loginfo.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                _loginfo = new StringBuilder();
            }
        }



        #region PrintMethods

        /// <summary>
        /// Sends the C20 command with the same flags the test print uses. Always returns an empty
        /// string.
        /// </summary>
        public override string TriggerPrint(bool resetErrors = true)
        {
            SendSequence("C20", true, true, false);
            return "";
        }

        /// <summary>
        /// For number 4, sends a bare "T" sequence in Editing mode, then puts the mode back. Any
        /// other number picks a built-in test format: 0 ti-xl, 1 ti-sli, 2 ti-lin, anything else
        /// ti-bla. The format is uploaded only if it is missing, then selected with C00, printed
        /// with C20, and C00 is sent again after 1 s. Polling is suspended for the whole run, and a
        /// failed upload returns false.
        /// </summary>
        public override bool SetTestFormat(int number)
        {
            if (number == 4)
            {
                var s = PrintMode;
                PrintMode = PrinterMode.Editing;
                var sequence = CreateSequence("T");
                // The header wait is turned off for this one send and then set to true, not to
                // whatever value it had before.
                WaitForHeader = false;
                SendSequence(sequence);
                WaitForHeader = true;

                PrintMode = s;
                return true;
            }
            SuspendPolling = true;
            var success = true;
            var formatName = "";

            // HideTestFormats is cleared while the test formats are looked up and loaded, and set
            // again afterwards.
            HideTestFormats = false;
            try
            {
                switch (number)
                {
                    case 0:
                        formatName = "ti-xl";
                        // A successful lookup also selects the format's slot. Only a missing
                        // format is uploaded from the embedded resource, followed by a 2 s pause.
                        if (!GetFormatNumberFromName(formatName))
                        {
                            success = LoadFormat(Properties.Resources.ti_xl, formatName + ".imp");
                            Thread.Sleep(2000);
                        }
                        break;
                    case 1:
                        formatName = "ti-sli";
                        if (!GetFormatNumberFromName(formatName))
                        {
                            success = LoadFormat(Properties.Resources.ti_sli, formatName + ".imp");
                            Thread.Sleep(2000);
                        }
                        break;
                    case 2:
                        formatName = "ti-lin";
                        if (!GetFormatNumberFromName(formatName))
                        {
                            success = LoadFormat(Properties.Resources.ti_lin, formatName + ".imp");
                            Thread.Sleep(2000);
                        }
                        break;
                    default:
                        formatName = "ti-bla";
                        if (!GetFormatNumberFromName(formatName))
                        {
                            success = LoadFormat(Properties.Resources.ti_bla, formatName + ".imp");
                            Thread.Sleep(2000);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
            }
            HideTestFormats = true;

            if (success)
            {
                // Selects the format. Example with curly brackets: "C00{I,ti-xl,0}".
                SendSequence("C00" + Startseq + "I," + formatName + ",0" + Endseq, true, true, false); //LoadFormat
                WaitFormatLoaded();
                SendSequence("C20", true, true, false); //Print
                Thread.Sleep(1000);
                SendSequence("C00", true, true, false);
                SuspendPolling = false;
                return true;
            }
            SuspendPolling = false;
            return false;
        }

        /// <summary>
        /// Writes the bytes to a file named by name, inside a new directory, sends that file with
        /// SendDocument, then deletes the file and the directory. Returns true only when
        /// SendDocument returned non-zero. Any file error is caught and gives false.
        /// </summary>
        private bool LoadFormat(byte[] formatbytes, string name)
        {
            // The directory name is a fresh temp file path with "Dir" appended, so each call gets
            // its own directory.
            var directoryName = Path.GetTempFileName() + "Dir";
            Directory.CreateDirectory(directoryName);
            var filename = directoryName + Path.DirectorySeparatorChar.ToString(CultureInfo.InvariantCulture) + name;
            byte ret = 0;
            try
            {
                File.WriteAllBytes(filename, formatbytes);
                if (File.Exists(filename))
                {
                    ret = SendDocument(filename);
                    Thread.Sleep(100);
                    File.Delete(filename);
                    Directory.Delete(directoryName);
                }
            }
            catch (Exception e)
            {
            }
            return ret != 0;
        }

        /// <summary>
        /// Returns the quantity as exactly five digits, with blanks turned into zeros. For example
        /// "12" becomes "00012" and "1234567" becomes "34567". Field 6 of the C12 reply is used
        /// when the reply has more than 6 fields.
        /// </summary>
        internal override string RequestQuantity()
        {
            var ret = "0";
            var r = RequestC12();
            if (r != null)
            {
                // With 6 fields or fewer, LastQuantity keeps its previous value. That is how a
                // value stored by SetQuantity gets formatted. A null reply returns "0", without
                // padding.
                if (r.Length > 6)
                {
                    LastQuantity = r[6];
                }
                if (LastQuantity.Trim() == "")
                {
                    LastQuantity = "0";
                }

                ret = Conversion.Right(LastQuantity.Replace(" ", "0").PadLeft(5, "0".ToCharArray()[0]), 5);
            }

            return ret;
        }

        /// <summary>
        /// Sends nothing itself. It stores the value, then returns RequestQuantity's result, in
        /// which the value is replaced by field 6 of the C12 reply whenever that reply has more
        /// than 6 fields.
        /// </summary>
        internal override string SetQuantity(string sValue)
        {
            LastQuantity = sValue;
            return RequestQuantity();
        }

        /// <summary>
        /// The C12 reply itself is ignored. The result is LastQuantityCounter, with blanks set to
        /// zeros and the text padded or cut to five digits, the same way as the quantity.
        /// </summary>
        internal override string RequestPrintQuantityCounter()
        {
            RequestC12();
            if (LastQuantityCounter.Trim() == "")
            {
                LastQuantityCounter = "0";
            }
            return Conversion.Right(LastQuantityCounter.Replace(" ", "0").PadLeft(5, "0".ToCharArray()[0]), 5);
        }

        /// <summary>
        /// Refreshes through RequestC12(false), then returns whatever FormatNameInternal holds.
        /// </summary>
        internal override string RequestFormatName()
        {
            RequestC12(false);
            return FormatNameInternal;
        }


        /// <summary>
        /// Does nothing when no current format name is set.
        /// </summary>
        public override void DeleteAktFormat()
        {
            if (FormatNameInternal.Length > 0)
            {
                DeleteFormat(FormatNameInternal);
            }
        }

        /// <summary>
        /// Collects the graphics that the format refers to, deletes the format, clears the slot
        /// state if it was the current format, then deletes each graphic with "GD". Each delete
        /// runs with a 1 s timeout, after which TimeoutSec53 is restored. If the lookup fails, the
        /// format is still deleted.
        /// </summary>
        public override void DeleteFormat(string formatName)
        {
            WorkingFormatName = formatName;
            var deleteSequences = new List<string>();
            PrintMode = PrinterMode.Editing;
            // The delete command prefix follows ImageSequence: "FD" in general, "LD" for LTU and
            // MLI.
            var delete = "F";
            if ((Series == PrinterSeries.LTU) || (Series == PrinterSeries.MLI))
            {
                delete = "L";
            }

            try
            {
                // Fetches the format text without images. When format caching is on, the cached
                // content is returned instead.
                var eps = RequestFormat(formatName, false);
                if (eps.Contains(Startseq))
                {
                    // Removes the end sequence and splits at the start character. In a piece
                    // beginning with the format upload prefix ("FI," or "LI,"), each CR-separated
                    // line starting with "G" that has more than 4 comma fields gives field 4 as a
                    // graphic name. Example: "G,a,b,c,logo1" gives "logo1".
                    foreach (
                        var l in eps.Replace(Endseq, "").Split(Startseq.ToCharArray()))
                    {
                        if (l.Length > 0)
                        {
                            if (l.StartsWith(ImageSequence() + "I,", StringComparison.Ordinal))
                            {
                                foreach (
                                    var l2 in l.Split("\r".ToCharArray()).Where(graphic => graphic.StartsWith("G")).ToArray())
                                {
                                    if (l2.Split(',').Length > 4)
                                    {
                                        deleteSequences.Add(l2.Split(',')[4]);
                                    }
                                }
                            }
                        }
                    }
                }
                // Also queues the name that Make8CharsName builds from the first 10 characters of
                // the format name, trimmed, with 999.
                deleteSequences.Add(
                    Make8CharsName((formatName + "          ").Substring(0, 10).Trim(), 999));
            }
            catch (Exception ex)
            {
            }

            // Example with curly brackets: "{FD,name}" followed by cTer.
            var deleteF = CreateSequence(delete + "D," + formatName);
            TimeoutSec = 1;
            SendSequence(deleteF);
            TimeoutSec = TimeoutSec53;
            // Clears the slot and format state so later calls do not refer to the deleted format.
            if (FormatNameInternal == formatName)
            {
                FormatNameInternal = "";
                _slot = "";
                _slotAndFormat = "";
            }
            // Each graphic gets its own "GD" sequence, each with the same 1 s timeout.
            foreach (var d in deleteSequences)
            {
                deleteF = CreateSequence("GD," + d);
                TimeoutSec = 1;
                SendSequence(deleteF);
                TimeoutSec = TimeoutSec53;
            }
        }

        #endregion

        #region MethodsIM

        /// <summary>
        /// Field 1 of the Ato reply. If the reply is null or has fewer than 2 fields, the previous
        /// value is returned. An empty field becomes a single space.
        /// </summary>
        internal override string RequestRibbonWarningState()
        {
            RequestAto();
            if ((_ato != null) && (_ato.Length > 1))
            {
                _ribbonUse = _ato[1].PadRight(1, " ".ToCharArray()[0]);
            }
            return _ribbonUse;
        }

        /// <summary>
        /// Read-modify-write: field 1 of the Ato reply is replaced, the whole array is written back
        /// with SetAti, and the state is read again. Nothing is written if the reply has fewer than
        /// 2 fields.
        /// </summary>
        internal override string SetRibbonWarningState(string sValue)
        {
            PrintMode = PrinterMode.Editing;
            var s = RequestAto();
            if ((s != null) && (s.Length > 1))
            {
                s[1] = sValue;
                SetAti(s);
            }
            return RequestRibbonWarningState();
        }

        /// <summary>
        /// Returns fields 1 and 2 of the Poo reply joined by a comma, or the previous value if the
        /// reply has fewer than 3 fields.
        /// </summary>
        internal override string RequestTimeOffset()
        {
            var s = RequestPoo();
            if ((s != null) && (s.Length > 2))
            {
                _timeOffset = s[1] + "," + s[2];
            }
            return _timeOffset;
        }

        /// <summary>
        /// The value must hold at least two comma-separated parts, which go into fields 1 and 2.
        /// Otherwise nothing is sent, and the current value is returned.
        /// </summary>
        internal override string SetTimeOffset(string sValue)
        {
            var s = RequestPoo();
            if ((s != null) && (s.Length > 2))
            {
                var t = sValue.Split(",".ToCharArray());
                if (t.Length > 1)
                {
                    s[1] = t[0];
                    s[2] = t[1];
                    SetPoi(s);
                }
            }
            return RequestTimeOffset();
        }

        /// <summary>
        /// Fields 1 to 3 of the P7O reply, joined as "a,b,c". A reply with fewer than 4 fields
        /// keeps the previous value.
        /// </summary>
        internal override string RequestSevenDayBatch()
        {
            var s = RequestP7O();
            if ((s != null) && (s.Length > 3))
            {
                _sevenDayBatch = s[1] + "," + s[2] + "," + s[3];
            }
            return _sevenDayBatch;
        }

        /// <summary>
        /// Needs at least three comma parts in the value and four fields in the reply; otherwise
        /// nothing is written.
        /// </summary>
        internal override string SetSevenDayBatch(string sValue)
        {
            var s = RequestP7O();
            if ((s != null) && (s.Length > 3))
            {
                var t = sValue.Split(",".ToCharArray());
                if (t.Length > 2)
                {
                    s[1] = t[0];
                    s[2] = t[1];
                    s[3] = t[2];
                    SetP7I(s);
                }
            }
            return RequestSevenDayBatch();
        }

        /// <summary>
        /// Fields 1 to 3 of the Pao reply, joined as "a,b,c". A reply with fewer than 4 fields
        /// keeps the previous value.
        /// </summary>
        internal override string RequestAuditCode()
        {
            var s = RequestPao();
            if ((s != null) && (s.Length > 3))
            {
                _auditCode = s[1] + "," + s[2] + "," + s[3];
            }
            return _auditCode;
        }

        /// <summary>
        /// Same pattern as the seven-day batch: three comma parts go into fields 1 to 3 and are
        /// written with SetPai.
        /// </summary>
        internal override string SetAuditCode(string sValue)
        {
            var s = RequestPao();
            if ((s != null) && (s.Length > 3))
            {
                var t = sValue.Split(",".ToCharArray());
                if (t.Length > 2)
                {
                    s[1] = t[0];
                    s[2] = t[1];
                    s[3] = t[2];
                    SetPai(s);
                }
            }
            return RequestAuditCode();
        }

        /// <summary>
        /// Only IM printers report this value, from field 2 of the Ato reply. Every other printer
        /// gets 0.
        /// </summary>
        internal override int RequestLateralAdvance()
        {
            var ret = 0;
            if (IsIM)
            {
                RequestAto();
                if ((_ato != null) && (_ato.Length >= 3))
                {
                    ret = Val(_ato[2].PadRight(1, " ".ToCharArray()[0]));
                }
            }
            return ret;
        }

        /// <summary>
        /// Only IM printers are written, and only when the Ato reply has more than 3 fields. The
        /// value is always read back afterwards.
        /// </summary>
        internal override int SetLateralAdvance(int value)
        {
            if (IsIM)
            {
                PrintMode = PrinterMode.Editing;
                var s = RequestAto();
                if ((s != null) && (s.Length > 3))
                {
                    s[2] = value.ToString();
                    SetAti(s);
                }
            }
            return RequestLateralAdvance();
        }

        /// <summary>
        /// Not for IM printers, which always get false. LTU and MLI need exactly 5 fields and use
        /// field 4; other series need exactly 3 fields and use field 2. "1" means on. Any other
        /// length keeps the previous cached value.
        /// </summary>
        internal override bool RequestEncoderUse()
        {
            if (!IsIM)
            {
                RequestAto();
                if ((Series == PrinterSeries.LTU) || (Series == PrinterSeries.MLI))
                {
                    if ((_ato != null) && (_ato.Length == 5))
                    {
                        _encoderUse = _ato[4].PadRight(1, " ".ToCharArray()[0]) == "1";
                    }
                }
                else
                {
                    if ((_ato != null) && (_ato.Length == 3))
                    {
                        _encoderUse = _ato[2].PadRight(1, " ".ToCharArray()[0]) == "1";
                    }
                }
                return _encoderUse;
            }
            return false;
        }

        /// <summary>
        /// The length checks use _ato, while the change is made to sr, the array RequestAto
        /// returned. IM printers write nothing, and the result is read back in every case.
        /// </summary>
        internal override bool SetEncoderUse(bool value)
        {
            if (!IsIM)
            {
                PrintMode = PrinterMode.Editing;
                var sr = RequestAto();
                // LTU and MLI use field 4 when writing, the same way reading treats them.
                if ((Series == PrinterSeries.LTU) || (Series == PrinterSeries.MLI))
                {
                    if ((_ato != null) && (_ato.Length == 5))
                    {
                        sr[4] = value ? "1" : "0";
                        SetAti(sr);
                    }
                }
                else
                {
                    if ((_ato != null) && (_ato.Length == 3))
                    {
                        sr[2] = value ? "1" : "0";
                        SetAti(sr);
                    }
                }
            }
            return RequestEncoderUse();
        }

        #endregion

        /// <summary>
        /// Selects the slot first, then returns the format text with images, or "" when no format
        /// is loaded.
        /// </summary>
        public override string GetPrintFormat(int number)
        {
            SetSlot(number.ToString(CultureInfo.InvariantCulture));
            return FormatNameInternal != NoFormat ? RequestFormat(FormatNameInternal, true) : "";
        }

        /// <summary>
        /// On LTU with an explicit name, fetches that format by name directly, skipping both the
        /// slot and the cache. Otherwise it selects the slot and returns CachedFormat when caching
        /// is on and the cache is not empty. Without a cache hit, LTU fetches the binary format,
        /// and other series convert the text from GetPrintFormat. The result is stored in
        /// CachedFormat.
        /// </summary>
        public override byte[] GetPrintFormatBytes(int number, string name = "")
        {
            byte[] result = null;

            // The reply is passed through Labelparser.Label to get its content bytes. If parsing
            // throws, the raw reply is kept and the error logged, then the code waits 500 ms.
            if ((Series == PrinterSeries.LTU) && (name != NoFormat) && (name != ""))
            {
                var cmd = Startseq + ImageSequence() + "O," + name + Endseq;
                result = SendSequenceBytes(cmd, false, true, 20000, true);
                if (result != null)
                {
                    try
                    {
                        result = new Labelparser.Label(result).LabelContentBytes;
                    }
                    catch (Exception e)
                    {
                        Log(e, "", this);
                    }
                    Thread.Sleep(500);
                }
                return result;
            }
            SetSlot(number.ToString(CultureInfo.InvariantCulture));
            if (CachedFormat != null && CacheFormats && CachedFormat.Length != 0)
            {
                _requestBinary = false;
                return CachedFormat;
            }
            if ((Series == PrinterSeries.LTU) && (FormatNameInternal != NoFormat))
            {
                var cmd = Startseq + ImageSequence() + "O," + FormatNameInternal + Endseq;
                result = SendSequenceBytes(cmd, false, true, 20000, true);
                if (result != null)
                {
                    try
                    {
                        result = new Labelparser.Label(result).LabelContentBytes;
                    }
                    catch (Exception e)
                    {
                        Log(e, "", this);
                    }
                    Thread.Sleep(500);
                }
                CachedFormat = result;
            }
            else
            {
                result = Conversion.StringToByteArray(GetPrintFormat(FormatNameInternal));
            }
            CachedFormat = result;
            _requestBinary = false;
            return result;
        }

        /// <summary>
        /// Fetches by name on any series with a 250 s wait, using "FO" or "LO" according to
        /// ImageSequence. The result replaces CachedFormat even when it is null.
        /// </summary>
        public byte[] GetPrintFormatBytes(string formatname)
        {
            byte[] result = null;
            var cmd = Startseq + ImageSequence() + "O," + formatname + Endseq;
            result = SendSequenceBytes(cmd, false, true, 250000, true);
            if (result != null)
            {
                try
                {
                    result = new Labelparser.Label(result).LabelContentBytes;
                }
                catch (Exception e)
                {
                    Log(e, "", this);
                }
                Thread.Sleep(500);
            }
            CachedFormat = result;
            _requestBinary = false;
            return result;
        }

        public override string GetPrintFormat(string formatname)
        {
            return formatname != NoFormat ? RequestFormat(formatname, true) : ""; 
        }

        /// <summary>
        /// When format caching is on, returns CachedCompleteFormat whatever name is asked for.
        /// Otherwise it stops the printer and fetches the format. _requestBinary stays set for the
        /// whole request, so the reader skips Iview status parsing meanwhile. Any exception raises
        /// the parser error and is logged, and the text built so far is returned.
        /// </summary>
        private string RequestFormat(string formatname, bool addImages = false)
        {
            var result = "";
            if (CachedCompleteFormat != null && CacheFormats && CachedCompleteFormat.Length != 0)
            {
                return Encoding.UTF8.GetString(CachedCompleteFormat);
            }
            SendStop();
            var images = "";
            try
            {
                _requestBinary = true;
                // XL and TP4000/TP4100 rebuild the reply into an upload command, optionally led by
                // the format's own "I"+name image. Other series return the reply text unchanged.
                if ((Series == PrinterSeries.XL) || (Series == PrinterSeries.TP4000 || Series == PrinterSeries.TP4100))
                {
                    if (addImages)
                    {
                        var format = RequestImage("I" + formatname);
                        if (format.Length > 0)
                        {
                            // Example with curly brackets, for name "abc" and image text of length
                            // 11: "{GD,Iabc}{GI,Iabc,10," followed by the trimmed text. No end
                            // sequence is added here.
                            images = Startseq + "GD,I" + formatname + Endseq + Startseq + "GI,I" + formatname + "," +
                                     (format.Length - 1).ToString(CultureInfo.InvariantCulture) + "," +
                                     format.Trim();
                        }
                        Thread.Sleep(300);
                    }

                    var req = Startseq + ImageSequence() + "O," + formatname + Endseq;
                    var response = SendSequenceBytes(req, false, true, 25000, true);
                    result = Encoding.UTF8.GetString(response);
                    if (result.Length > 2)
                    {
                        // Drops the first and last character of the reply. Example: reply "{ABC}"
                        // (length 5) gives "{FI,abc,ABC}".
                        result = Startseq + ImageSequence() + "I," + formatname + "," +
                                 result.Substring(1, result.Length - 2) +
                                 Endseq;
                    }

                    // By C# precedence this reads as (addImages && XL) || TP4000 || TP4100, so the
                    // TP models collect images whatever addImages is.
                    if (addImages && (Series == PrinterSeries.XL) || (Series == PrinterSeries.TP4000 || Series == PrinterSeries.TP4100))
                    {
                        images += RequestFormatImages(result);
                        if (images.Length > 0)
                        {
                            images += cTer;
                        }
                    }
                    result = images + result;
                    // The cache holds the raw reply bytes, not the rebuilt text with images, so a
                    // later cache hit returns the raw reply.
                    CachedCompleteFormat = response;
                }
                else
                {
                    var req = Startseq + ImageSequence() + "O," + formatname + Endseq;
                    var response = SendSequenceBytes(req, false, true, 25000, true);
                    if (response != null)
                    {
                        result = Encoding.UTF8.GetString(response);
                        CachedCompleteFormat = response;
                    }
                    // images is always empty on this branch, so the result is the reply text
                    // alone.
                    result = images + result;
                }
                _requestBinary = false;
                return result;
            }
            catch (Exception ex)
            {
                RaiseErrorOnParserExeption(ex);
                Log(ex, "", this);
            }
            _requestBinary = false;
            return result;
        }

        /// <summary>
        /// Prefix letter for the read (O), upload (I) and delete (D) format commands: "L" for LTU
        /// and MLI, otherwise "F".
        /// </summary>
        private string ImageSequence()
        {
            var ret = "F";
            if ((Series == PrinterSeries.LTU) || (Series == PrinterSeries.MLI))
            {
                ret = "L";
            }
            return ret;
        }

        /// <summary>
        /// Timer handler attached by GetResponse. When the driver is not busy, it stops the timer
        /// if the printer is disconnected outside demo mode, or if the link is not a network link.
        /// In the second case, a driver that is still connecting also stops the reader and reports
        /// a disconnect.
        /// </summary>
        private void ResponseTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!IsBusy)
                {
                    if (!IsConnected && !IsDemoMode)
                    {
                        _t1.Stop();
                    }
                    else
                    {
                        if (Connection.Connection != ConnectionManager.ConnectionType.Network)
                        {
                            _t1.Stop();
                            if (IsConnecting)
                            {
                                RunThread = false;
                                RaisePrinterDisconnected();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Checks once per second while RunThread holds. When a connection object exists but
        /// IsConnected is false on 3 checks in a row, about 3 s, it clears RunThread, which also
        /// ends CheckIncomingBuffers, and raises the disconnect event. Any check that finds the
        /// printer connected resets the count.
        /// </summary>
        private void CheckTerminal(object obj)
        {
            while (RunThread)
            {
                var isConnecting = !IsConnected;
                if (Connection != null && isConnecting)
                {
                    _checkCounter++;
                    if (_checkCounter >= 3)
                    {
                        RunThread = false;
                        RaisePrinterDisconnected();
                    }
                }
                else
                {
                    _checkCounter = 0;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Works only when Lockresponse holds a non-null entry for this driver; otherwise it
        /// returns null at once. It polls every 1 ms until timeOut milliseconds pass, where 0 means
        /// no limit, for as long as the reader runs or Iview is set. It returns the oldest queued
        /// message, so replies come out in arrival order, and null when time runs out.
        /// </summary>
        internal override byte[] GetResponse(long timeOut)
        {
            if (Lockresponse[this] != null)
            {
                _t1.Interval = 10000;
                // The handler is removed before it may be added again, so repeated calls never
                // attach it twice. It is attached only when a timeout is given.
                _t1.Elapsed -= ResponseTimer_Tick;
                if (timeOut > 0)
                {
                    _t1.Elapsed += ResponseTimer_Tick;
                }
                _t1.Start();
                var sw = new Stopwatch();
                sw.Start();
                while (((sw.ElapsedMilliseconds < timeOut) || (timeOut == 0)) && ((RunThread || Iview)))
                {
                    // More than 10 units counted by the reader since the last check raise the
                    // receiving event with "1", then the count restarts.
                    if (_readedBytes > 10)
                    {
                        RaiseOnReceiving(this, "1");
                        _readedBytes = 0;
                    }
                    if (IncomingMessageBuffer != null)
                    {
                        lock (IncomingMessageBuffer)
                        {
                            if (IncomingMessageBuffer.Count > 0)
                            {
                                var msg = IncomingMessageBuffer[0];
                                IncomingMessageBuffer.RemoveAt(0);
                                return msg;
                            }
                        }
                    }
                    Thread.Sleep(1);
                }
                _t1.Stop();
            }
            return null;
        }

        /// <summary>
        /// Returns 0 for a missing file. Otherwise the whole file is read into memory and sent.
        /// </summary>
        public override byte SendDocument(string sPath, FileInfo fi = null)
        {
            if (!File.Exists(sPath))
            {
                return 0;
            }
            return SendDocument(File.ReadAllBytes(sPath));
        }

        /// <summary>
        /// Returns 1 on success and 0 on failure. Demo mode returns 1 without sending anything. A
        /// missing connection or stream, a lost link or empty data all return 0, and an exception
        /// is logged and returns 0.
        /// </summary>
        public byte SendDocument(byte[] by)
        {
            if (IsDemoMode)
            {
                return 1;
            }
            if (Connection != null && !Connection.IsConnected)
            {
                return 0;
            }
            try
            {
                if (Connection == null)
                {
                    return 0;
                }
                if (Connection.Stream == null)
                {
                    return 0;
                }

                if (!Connection.IsConnected)
                {
                    return 0;
                }
                // The cache is cleared before sending and set to the sent bytes after, so a failed
                // send leaves no stale format cached.
                CachedFormat = null;
                var b = by;
                if (b.Length == 0)
                {
                    return 0;
                }
                // Unless SuppressStop is set, the printer is stopped and switched to Editing
                // first, and pending WinForms messages are processed.
                if (!SuppressStop)
                {
                    SendStop();
                    PrintMode = PrinterMode.Editing;
                    Application.DoEvents();
                }
                SendSequence(b, false, true, 0, false);
                CachedFormat = b;
                // Waits one millisecond for every three bytes sent, for example 10 s for 30000
                // bytes.
                Thread.Sleep(b.Length/3);
                return 1;
            }
            catch (Exception ex)
            {
                Log(ex, "", this);
                return 0;
            }
        }

        /// <summary>
        /// Stops the printer, then passes through Editing before ReadyToPrint, so both mode changes
        /// are applied in that order.
        /// </summary>
        public override void ReloadAktFormat()
        {
            SendStop();
            PrintMode = PrinterMode.Editing;
            PrintMode = PrinterMode.ReadyToPrint;
        }

        /// <summary>
        /// Looks for an exact, case-sensitive match in Formats. The first match's position becomes
        /// the three-digit slot, for example index 7 gives "007", and also sets FormatNameInternal
        /// and _slotAndFormat, for example "007name". Returns false, changing nothing, when the
        /// name is absent.
        /// </summary>
        internal bool GetFormatNumberFromName(string formatname)
        {
            var forms = Formats;
            if (forms.Contains(formatname))
            {
                var i = 0;
                foreach (var f in forms)
                {
                    if (f == formatname)
                    {
                        _slot = i.ToString(CultureInfo.InvariantCulture).PadLeft(3, "0".ToCharArray()[0]);
                        FormatNameInternal = formatname;
                        _slotAndFormat = _slot + FormatNameInternal;
                        return true;
                    }
                    i++;
                }
            }
            return false;
        }

        /// <summary>
        /// If the content holds no Startseq + "I," select command, field 1 of the comma-split
        /// content is taken as the format name and a select is built: "{I,name,name,0}", or
        /// "{I,name,0}" for LTU and MLI. This also sets FormatNameInternal. Content without a comma
        /// makes the [1] index throw. Returns "" when a select is already present.
        /// </summary>
        private string GetPrintStart(string content)
        {
            var ret = "";
            if (!content.Contains(Startseq + "I,"))
            {
                FormatNameInternal = content.Split(",".ToCharArray())[1];
                ret = Startseq + "I," + FormatNameInternal + "," + FormatNameInternal + ",0" + Endseq;
                if ((Series == PrinterSeries.LTU) || (Series == PrinterSeries.MLI))
                {
                    ret = Startseq + "I," + FormatNameInternal + ",0" + Endseq;
                }
            }
            return ret;
        }

        /// <summary>
        /// Sends the bytes with a 25 s wait and passes the response flag on. Returns true whatever
        /// the send does.
        /// </summary>
        public override bool SendRawData(byte[] bData, bool noConnectionCheck = false,bool response = true)
        {
            SendSequenceBytes(bData, false, true, 25000, response);
            return true;
        }

        internal override string CreateSequence(string sSequence, bool reciptWanted = true)
        {
            try
            {
                if (sSequence.Length > 0)
                {
                    // Frames a non-empty command, for example "T" becomes "{T}" followed by cTer.
                    // Empty input comes back unchanged, and null input is caught, logged and
                    // returns "".
                    sSequence = Startseq + sSequence + Endseq + cTer;
                }

                return sSequence;
            }
            catch (Exception ex)
            {
                Log(ex, "", this);
                return "";
            }
        }
    }
}
