/*
 * Builds command frames for a controller, sends them through an APCAPI connection and hands back
 * the reply message. Nearly every public command fills a COMMAND with the controller command
 * message type, a command identifier, a sequence number and an optional payload, wraps it in a
 * CommandMessage and passes it to the private Send. Send logs the frame, forwards it and writes
 * the parsed error onto the reply and into LastError. Large payloads for files, label configs,
 * fonts, labels and firmware are cut into DefaultPacketSize chunks, each carrying the total length
 * and its offset. When the API has caching on, key lists, value types and config values are kept
 * in one dictionary that STOP empties. Config and device-info commands load and check the key list
 * before they send.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Quavedex.APCAPI.Messages;
using Quavedex.APCAPI.Variables;

namespace Quavedex.APCAPI
{
    /// <summary>
    /// Holds per-connection state shared by all commands: the transport, the parameters of the
    /// latest label and font loads, the reply cache and the lazily loaded key lists.
    /// </summary>
    public class Commands
    {
        /// <summary>
        /// Holds the arguments of the latest FONT_LOAD call. FontContent is null when the font was
        /// loaded by name from storage instead of being uploaded.
        /// </summary>
        public struct FontLoadInfo
        {
            public APCAPI.FONTINFO Fontinfo;
            public byte[] FontContent;
        }

        /// <summary>
        /// Holds the arguments of the latest LABEL_LOAD call. LabelContent is null for a load by
        /// name, and Parser is then whatever the caller passed, even though it is not sent.
        /// </summary>
        public struct LabelLoadInfo
        {
            public APCAPI.LABELINFO Labelinfo;
            public APCAPI.LABELCONTENTTYPE Parser;
            public byte[] LabelContent;
        }

        /// <summary>
        /// Every command passes through this instance, either via Send or directly in
        /// RAISE_NOTIFICATION. Its Methods member is also used for higher-level lookups such as the
        /// version string and the label-config existence check.
        /// </summary>
        private readonly APCAPI _api;
        /// <summary>
        /// Written by LABEL_LOAD before any frame is built, so it reflects the requested load even
        /// when sending then fails.
        /// </summary>
        internal LabelLoadInfo CurrentApiLabel;
        /// <summary>
        /// Written at the start of FONT_LOAD, before the font name is normalized and before
        /// sending.
        /// </summary>
        internal FontLoadInfo CurrentApiFont;
        /// <summary>
        /// Reply cache, used only while _api.UseCaching is set. Its keys are
        /// "DEVICE_INFO_LISTKEYS", "CONFIG_LISTKEYS", "DEVICE_INFO_VALUETYPE_&lt;key&gt;",
        /// "CONFIG_VALUETYPE_&lt;key&gt;" and "CONFIG_&lt;key&gt;". Readers return the Clone() of
        /// the stored entry, and STOP clears the whole dictionary.
        /// </summary>
        private readonly Dictionary<string, IMessage> _cache = new Dictionary<string, IMessage>();
        /// <summary>
        /// No method here adds to this list. RESET_NOTIFICATIONS_LIST replaces it with a new
        /// instance, so anyone still holding the old list keeps its old entries.
        /// </summary>
        public List<IMessage> NOTIFICATIONS_LIST { get; set; } = new List<IMessage>();
        /// <summary>
        /// Filled on first use by CheckConfigKey from the NUL-separated CONFIG_LISTKEYS reply.
        /// CheckConfigKey reloads it only while it is empty, and STOP clearing the cache does not
        /// reset it.
        /// </summary>
        public List<string> ConfigurationKeys = new List<string>();
        /// <summary>
        /// Filled on first use by CheckDeviceInfoKey in the same way from DEVICE_INFO_LISTKEYS. It
        /// stays empty, and is refetched on the next check, if that fetch throws.
        /// </summary>
        public List<string> DeviceInfoKeys = new List<string>();

        /// <summary>
        /// Creates a private APCAPI, so its connection is not shared with other code; use the other
        /// constructor to reuse an existing connection.
        /// </summary>
        public Commands()
        {
            _api = new APCAPI(false);
        }

        /// <summary>
        /// Shares the caller's APCAPI, including its connection, caching flag and Methods helper.
        /// </summary>
        public Commands(APCAPI api)
        {
            _api = api;
        }

        /// <summary>
        /// Set only by the private Send and only when a reply object comes back. Sends that return
        /// null leave the previous value in place, and so does RAISE_NOTIFICATION, which bypasses
        /// Send.
        /// </summary>
        public Errors.ACPError LastError { get; private set; }

        /// <summary>
        /// Checks the connection, logs the outgoing frame, forwards it to the API, then derives the
        /// error from the command's plain text and the reply. With awaitingResponse false the API
        /// may return no reply; in that case no error is recorded and null is returned. Exceptions
        /// from the transport are caught and thrown again only after the attempt has finished.
        /// </summary>
        private IMessage Send(CommandMessage command, int timeoutMs = 0, bool awaitingResponse = true)
        {
            // Fails before anything is logged or sent, so an unconnected call leaves no OUT entry
            // in the log.
            if (!_api.IsConnected)
            {
                throw new APCException("Message send error: not connected");
            }

            if (_api != null)
            {
                // The frame is logged before it goes out, so the log shows the attempt even when
                // the transport throws.
                _api.RaiseLogEvent(Logger.Log(command, Logger.FileLogMode.OUT));
                Exception exception = null;
                IMessage msgRes = null;
                try
                {
                    msgRes = _api.Send(command, timeoutMs, awaitingResponse);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = ex;
                }

                if (exception != null)
                {
                    throw exception;
                }
                // The command's plain text is handed to the error check together with the reply,
                // so the error result can depend on which command was sent.
                var plaintext = command.Command.PLAIN;
                if (msgRes != null)
                {
                    // The error goes onto the reply object itself as well as into LastError, so
                    // callers can read it from either place.
                    msgRes.Error = Errors.CheckResponseForError(plaintext, msgRes);
                    LastError = msgRes.Error;
                }
                return msgRes;
            }
            throw new APCException("command can not be sent: " + command.Messagetype);
        }

        /// <summary>
        /// Swaps in a fresh list rather than clearing the existing one.
        /// </summary>
        public void RESET_NOTIFICATIONS_LIST()
        {
            NOTIFICATIONS_LIST = new List<IMessage>();
        }

        /// <summary>
        /// Encodes the text as UTF-8 without a terminating NUL and delegates to the byte overload.
        /// </summary>
        public IMessage ECHO(string data, ushort sequenceID = 0, int timeoutMs = 4000)
        {
            return ECHO(Encoding.UTF8.GetBytes(data), sequenceID, timeoutMs);
        }

        /// <summary>
        /// The payload is sent unchanged, and the same timeout governs both the message and the
        /// wait for the reply.
        /// </summary>
        public IMessage ECHO(byte[] data, ushort sequenceID = 0, int timeoutMs = 4000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.ECHO,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = data
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Sends no payload; the reply carries the version information.
        /// </summary>
        public IMessage GET_VERSION_INFORMATION(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.GET_VERSION_INFORMATION,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Caches the parsed firmware version. Zero means not yet known; SET_VERSION_INFORMATION
        /// resets it, and the MainFirmwareVersion getter fills it.
        /// </summary>
        private decimal _mainFirmwareVersion;

        /// <summary>
        /// Reads the version string once and keeps the numeric part before the first '-', so
        /// "0.45-rc" yields 0.45. Parsing uses the current culture first and then retries with '.'
        /// turned into ','. Any failure, including the query itself, yields 0 without storing it,
        /// so the next read queries the device again.
        /// </summary>
        private decimal MainFirmwareVersion
        {
            get
            {
                if (_mainFirmwareVersion != 0)
                {
                    return _mainFirmwareVersion;
                }
                try
                {
                    // Only the text before the first '-' is parsed; a string without '-' is used
                    // whole.
                    var version = _api.Methods.GET_VERSION_INFORMATION(true).Split('-')[0];
                    try
                    {
                        _mainFirmwareVersion = Convert.ToDecimal(version);
                    }
                    catch (Exception)
                    {
                        // The retry converts "0.45" to "0,45" for cultures whose decimal separator
                        // is a comma. If that also throws, the outer catch returns 0.
                        _mainFirmwareVersion = Convert.ToDecimal(version.Replace('.', ','));
                    }
                    return _mainFirmwareVersion;
                }
                catch (Exception ex)
                {
                    // Zero is not written to the field, so a later access tries again instead of
                    // staying at zero.
                    return 0;
                }
            }
        }

        /// <summary>
        /// Clears the cached firmware version first so the next DIAGNOSTICS call re-reads it. The
        /// new version is sent as UTF-8 with a terminating NUL.
        /// </summary>
        public IMessage SET_VERSION_INFORMATION(string firmwareVersion, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            _mainFirmwareVersion = 0;

            var strbytes = Encoding.UTF8.GetBytes(firmwareVersion + "\0");
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.SET_VERSION_INFORMATION,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = strbytes
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Issues STOP first, which also empties the reply cache, and then sends the reboot without
        /// waiting for a reply. The returned message therefore depends on what the API yields when
        /// no reply is awaited.
        /// </summary>
        public IMessage SOFT_REBOOT(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            // The STOP uses the default non-unload form (payload byte 1), a fixed sequence id 0
            // and an 8000 ms timeout, not the caller's values.
            STOP(false, 0, 8000);
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.SOFT_REBOOT,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            return Send(command, timeoutMs, false);
        }

        /// <summary>
        /// The identifier is cast to char, so BitConverter emits two bytes in host byte order; a
        /// value of 1 becomes 01 00 on a little-endian host.
        /// </summary>
        public IMessage RETRIEVE_DIAGNOSTIC_LOG(APCAPI.MCU_IDENTIFIER identifier, ushort sequenceID = 0,
            int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.RETRIEVE_DIAGNOSTIC_LOG,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = BitConverter.GetBytes((char)identifier)
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Request carries no payload; the status is in the reply.
        /// </summary>
        public IMessage GET_DEVICE_STATUS(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.GET_DEVICE_STATUS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Request carries no payload; the pending errors are in the reply.
        /// </summary>
        public IMessage GET_PENDING_ERRORS(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.GET_PENDING_ERRORS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Payload is the single print-head number byte; head 0 is the default.
        /// </summary>
        public IMessage GET_PRINT_INFO(byte printHeadNumber = 0, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.GET_PRINT_INFO,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = new byte[] { printHeadNumber }
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Repackages an already received notification, reusing its id, its data and its sequence
        /// id.
        /// </summary>
        public bool RAISE_NOTIFICATION(NotificationMessage notification, int timeoutMs = 2000)
        {
            return RAISE_NOTIFICATION((APCAPI.NOTIFICATIONID)(int)notification.Notification.NOTIFICATION_ID,
                notification.GetData(), notification.SequenceID, timeoutMs);
        }

        /// <summary>
        /// Payload is the notification id as a 16-bit value in host byte order followed by the
        /// bytes. The frame goes straight to _api.Send without logging or error checking and
        /// without waiting for a reply. The method returns true whenever the send does not throw.
        /// </summary>
        public bool RAISE_NOTIFICATION(APCAPI.NOTIFICATIONID notification, byte[] bytes, ushort sequenceID = 0,
            int timeoutMs = 2000)
        {
            List<byte> bytestosned = new List<byte>();
            // The id goes through int to ushort, so id 5 becomes 05 00 on a little-endian host;
            // ids above 65535 are truncated.
            bytestosned.AddRange(BitConverter.GetBytes((ushort)(int)notification));
            bytestosned.AddRange(bytes);
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.RAISE_NOTIFICATION,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = bytestosned.ToArray()
            }, timeoutMs);
            _api.Send(command, timeoutMs, false);
            return true;
        }

        /// <summary>
        /// Loads the device-info key list on the first call and looks the key up by exact,
        /// case-sensitive match. Any exception, such as a failed fetch or no connection, is
        /// swallowed and reported as false. Because the list then stays empty, the next call
        /// fetches it again.
        /// </summary>
        public bool CheckDeviceInfoKey(string key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            try
            {
                if (DeviceInfoKeys.Count == 0)
                {
                    // The key list reply is split on NUL characters; the expression inside Split
                    // is just the NUL char.
                    DeviceInfoKeys =
                        DEVICE_INFO_LISTKEYS(sequenceID, timeoutMs).PlainText.Split('\0'.ToString().ToCharArray()[0])
                            .ToList();
                }

                if (DeviceInfoKeys.Contains(key))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // ignored
            }
            return false;
        }

        /// <summary>
        /// Uses the enum member's name text as the key string.
        /// </summary>
        public IMessage DEVICE_INFO_GET(APCAPI.DEVICEINFOKEY key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            return DEVICE_INFO_GET(key.ToString(), sequenceID, timeoutMs);
        }

        /// <summary>
        /// Validates the key against the device's key list, then sends it as ASCII with a
        /// terminating NUL. Non-ASCII characters are encoded as '?'.
        /// </summary>
        public IMessage DEVICE_INFO_GET(string key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            // The key check uses default sequence id and timeout, not the caller's, if it has to
            // fetch the key list.
            if (!CheckDeviceInfoKey(key))
            {
                throw new APCException("Missing key for DEVICE_INFO_GET: " + key);
            }

            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.DEVICE_INFO_GET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(key + "\0")
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// With caching on, the first reply is stored and later calls return its Clone() without
        /// contacting the device. With caching off, every call sends. STOP clears the stored reply.
        /// </summary>
        public IMessage DEVICE_INFO_LISTKEYS(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (_api.UseCaching && _cache.ContainsKey(nameof(DEVICE_INFO_LISTKEYS)))
            {
                return _cache[nameof(DEVICE_INFO_LISTKEYS)].Clone();
            }
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.DEVICE_INFO_LISTKEYS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            var result = Send(command, timeoutMs);
            if (_api.UseCaching)
            {
                _cache.Add(nameof(DEVICE_INFO_LISTKEYS), result);
            }
            return result;
        }

        public IMessage DEVICE_INFO_VALUETYPE(APCAPI.DEVICEINFOKEY key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            return DEVICE_INFO_VALUETYPE(key.ToString(), sequenceID, timeoutMs);
        }

        /// <summary>
        /// The cache is consulted before the key is validated, so a cached entry is returned even
        /// if the key list has since changed. A miss validates the key, sends it NUL-terminated and
        /// stores the reply under "DEVICE_INFO_VALUETYPE_&lt;key&gt;".
        /// </summary>
        public IMessage DEVICE_INFO_VALUETYPE(string key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (_api.UseCaching && _cache.ContainsKey(nameof(DEVICE_INFO_VALUETYPE) + "_" + key))
            {
                return _cache[nameof(DEVICE_INFO_VALUETYPE) + "_" + key].Clone();
            }
            if (!CheckDeviceInfoKey(key))
            {
                throw new APCException("Missing key for DEVICE_INFO_VALUETYPE: " + key);
            }

            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.DEVICE_INFO_VALUETYPE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(key + "\0")
            }, timeoutMs);
            var result = Send(command, timeoutMs);
            if (_api.UseCaching)
            {
                _cache.Add(nameof(DEVICE_INFO_VALUETYPE) + "_" + key, result);
            }
            return result;
        }

        /// <summary>
        /// No DATA is set, so the command goes out with whatever the COMMAND default payload is.
        /// </summary>
        public IMessage RESET_ERRORS(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.RESET_ERRORS,
                COMMAND_SEQUENCE_ID = sequenceID
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// The 16-bit argument is sent in host byte order and not reversed, unlike the offsets and
        /// lengths in the upload commands; 300 becomes 2C 01 on a little-endian host.
        /// </summary>
        public IMessage RIBBON_CLEAR(ushort mm12, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            List<byte> bytestosend = new List<byte>();
            bytestosend.AddRange(BitConverter.GetBytes(mm12));
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.RIBBON_CLEAR,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = bytestosend.ToArray()
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Request carries no payload.
        /// </summary>
        public IMessage RESET_RIBBON_COUNTER(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.RESET_RIBBON_COUNTER,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Request carries no payload.
        /// </summary>
        public IMessage RESET_SERIALIZATION(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.RESET_SERIALIZATION,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// No DATA is set; the free-memory figure comes back in the reply.
        /// </summary>
        public IMessage GET_FREE_MEMORY(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.GET_FREE_MEMORY,
                COMMAND_SEQUENCE_ID = sequenceID
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Request carries no payload.
        /// </summary>
        public IMessage PRINT_TRIGGER(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.PRINT_TRIGGER,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// With unload set the STOP carries no payload; otherwise it carries the single byte 1.
        /// After a successful send the whole reply cache is emptied, so cached key lists, value
        /// types and config values are fetched again. The ConfigurationKeys and DeviceInfoKeys
        /// lists are left untouched.
        /// </summary>
        public IMessage STOP(bool unload = false, ushort sequenceID = 0, int timeoutMs = 8000)
        {
            COMMAND cmd;
            if (unload)
            {
                cmd = new COMMAND
                {
                    MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                    COMMAND_ID = (uint)COMMANDIDENTIFIER.STOP,
                    COMMAND_SEQUENCE_ID = sequenceID,
                    DATA = null
                };
            }
            else
            {
                cmd = new COMMAND
                {
                    MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                    COMMAND_ID = (uint)COMMANDIDENTIFIER.STOP,
                    COMMAND_SEQUENCE_ID = sequenceID,
                    DATA = new byte[] { 1 }
                };
            }

            var command = new CommandMessage(cmd, timeoutMs);
            var result = Send(command, timeoutMs);
            // Runs only after Send returns; if Send throws, the cache keeps its entries.
            _cache.Clear();
            return result;
        }

        /// <summary>
        /// Loads a label by name without uploading content. A name ending in ".MLI" (compared after
        /// ToUpper) keeps the given parser and is forced to a 30000 ms timeout; any other name uses
        /// RAW with the caller's timeout. For example, "demo.mli" keeps MLI01 and "demo.txt"
        /// switches to RAW.
        /// </summary>
        public IMessage LABEL_LOAD(APCAPI.LABELINFO labelinfo, APCAPI.LABELCONTENTTYPE parser = APCAPI.LABELCONTENTTYPE.MLI01,
            ushort sequenceID = 0, int timeoutMs = 30000)
        {
            if (labelinfo.LABEL_NAME.ToUpper().EndsWith(".MLI", StringComparison.Ordinal))
            {
                return LABEL_LOAD(labelinfo, parser, null, sequenceID, 30000);
            }
            return LABEL_LOAD(labelinfo, APCAPI.LABELCONTENTTYPE.RAW, null, sequenceID, timeoutMs);
        }

        /// <summary>
        /// Prepares the printer, records the request, then sends the label either by name only or
        /// as chunked content. Each chunk repeats the same header: the UTF-8 name with a NUL, the
        /// print count reversed, the parser byte, the total length and offset as big-endian 32-bit
        /// values, and then the data. Upload stops at the first reply that carries data.
        /// </summary>
        public IMessage LABEL_LOAD(APCAPI.LABELINFO labelinfo, APCAPI.LABELCONTENTTYPE parser, byte[] labelContent,
            ushort sequenceID = 0, int timeoutMs = 30000)
        {
            // The preparation runs STOP, RESET_ERRORS and RESET_SERIALIZATION, then switches on
            // AUTO_INIT and AUTO_READY where those keys exist. The first failing step skips the
            // remaining steps, and the exception is swallowed, so the load is still attempted
            // afterwards.
            try
            {
                STOP(false, 0, 8000);
                RESET_ERRORS();
                RESET_SERIALIZATION();
                // CheckConfigKey may itself fetch CONFIG_LISTKEYS on first use; an exception there
                // also ends the preparation block.
                if (CheckConfigKey(APCAPI.CONFIGKEY.AUTO_INIT.ToString()))
                {
                    CONFIG_SET(APCAPI.CONFIGKEY.AUTO_INIT, new byte[] { 1 });
                }
                if (CheckConfigKey(APCAPI.CONFIGKEY.AUTO_READY.ToString()))
                {
                    CONFIG_SET(APCAPI.CONFIGKEY.AUTO_READY, new byte[] { 1 });
                }
            }
            catch (Exception ex)
            {
                // ignored
            }

            // The request is recorded before sending, so it survives even when the load fails.
            CurrentApiLabel.Labelinfo = labelinfo;
            CurrentApiLabel.Parser = parser;
            CurrentApiLabel.LabelContent = labelContent;

            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LABEL_LOAD,
                COMMAND_SEQUENCE_ID = sequenceID
            };

            List<byte> dataBuf = new List<byte>();
            Shared.CheckFileNameLenght(labelinfo.LABEL_NAME);

            // The print count's bytes are reversed, which makes it big-endian on a little-endian
            // host; for a four-byte count of 3 that is 00 00 00 03.
            dataBuf.AddRange(Encoding.UTF8.GetBytes(labelinfo.LABEL_NAME + "\0"));
            dataBuf.AddRange(BitConverter.GetBytes(labelinfo.PRINTS_TO_PERFORM).Reverse());

            // With no content, only the name and print count go out, in one frame using the
            // caller's timeout, and no parser byte is added.
            if (labelContent == null)
            {
                command.DATA = dataBuf.ToArray();
                var commandMessage = new CommandMessage(command, timeoutMs);
                return Send(commandMessage, timeoutMs);
            }
            // The parser byte is added only for content uploads and sits between the print count
            // and the length fields.
            dataBuf.Add((byte)parser);

            // Grouping indices by index / DefaultPacketSize yields consecutive chunks in order.
            // With a packet size of 1000, 2500 bytes give chunks of 1000, 1000 and 500 at offsets
            // 0, 1000 and 2000. Empty content yields no chunks, and null is returned.
            var groupings = Enumerable.Range(0, labelContent.Length).GroupBy(index => index / APCAPI.DefaultPacketSize,
                index => labelContent[index]);
            IMessage result = null;
            int pos = 0;
            foreach (var packet in groupings)
            {
                // Each packet starts from a fresh copy of the shared header, so the length and
                // offset fields of one chunk never leak into the next.
                List<byte> bufpacket = dataBuf.ToList();
                bufpacket.AddRange(BitConverter.GetBytes((uint)labelContent.Length).Reverse());
                bufpacket.AddRange(BitConverter.GetBytes((uint)pos).Reverse());
                bufpacket.AddRange(packet);
                command.DATA = bufpacket.ToArray();
                var commandMessage = new CommandMessage(command, 0);
                // Intermediate chunks are sent with timeout 0; only the final chunk, detected when
                // pos plus its size reaches the total, waits up to 90000 ms. The caller's
                // timeoutMs is not used on this path.
                result = (pos + packet.Count()) < labelContent.Length ? Send(commandMessage, 0, true) : Send(commandMessage, 90000);
                // Any reply that carries data ends the upload early and is returned; only replies
                // with an empty payload let the next chunk go.
                if (result.GetData().Length > 0)
                {
                    return result;
                }
                // Advances by the real chunk size so the final, possibly shorter chunk is
                // accounted for.
                pos += packet.ToArray().Length;
            }
            return result;
        }

        /// <summary>
        /// Payload is exactly two bytes, the print head and then the image format.
        /// </summary>
        public IMessage LABEL_POSTVIEW(byte printhead = 0, byte imageFormat = 0, ushort sequenceID = 0, int timeoutMs = 12000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LABEL_POSTVIEW,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = new byte[] { printhead, imageFormat }
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Encodes the value as UTF-8 with no terminating NUL before delegating.
        /// </summary>
        public IMessage CONFIG_SET(APCAPI.CONFIGKEY key, string value, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            return CONFIG_SET(key.ToString(), Encoding.UTF8.GetBytes(value), sequenceID, timeoutMs);
        }

        public IMessage CONFIG_SET(APCAPI.CONFIGKEY key, byte[] value, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            return CONFIG_SET(key.ToString(), value, sequenceID, timeoutMs);
        }

        /// <summary>
        /// Drops any cached value for the key first, even if validation below then throws, so the
        /// next CONFIG_GET asks the device. Payload is the ASCII key with a NUL followed by the raw
        /// value bytes. The reply is not cached.
        /// </summary>
        public IMessage CONFIG_SET(string key, byte[] value, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (_api.UseCaching && _cache.ContainsKey("CONFIG_" + key))
            {
                _cache.Remove("CONFIG_" + key);
            }
            if (!CheckConfigKey(key, sequenceID))
            {
                throw new APCException("Missing key for CONFIG_SET: " + key);
            }

            List<byte> bytestosend = new List<byte>();
            bytestosend.AddRange(Encoding.ASCII.GetBytes(key + "\0"));
            bytestosend.AddRange(value);
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.CONFIG_SET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = bytestosend.ToArray()
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Loads the configuration key list on first use and then matches keys exactly. Unlike
        /// CheckDeviceInfoKey, exceptions from the fetch are not caught and reach the caller.
        /// </summary>
        public bool CheckConfigKey(string key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (ConfigurationKeys.Count == 0)
            {
                ConfigurationKeys =
                    CONFIG_LISTKEYS(sequenceID, timeoutMs).PlainText.Split('\0'.ToString().ToCharArray()[0]).ToList();
            }
            return ConfigurationKeys.Contains(key);
        }

        public IMessage CONFIG_GET(APCAPI.CONFIGKEY key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            return CONFIG_GET(key.ToString(), sequenceID, timeoutMs);
        }

        /// <summary>
        /// Keys listed in ConfigurationKeysNonCachable skip the cache lookup and always go to the
        /// device. Their replies are still stored, and the stored entry is simply never read. Other
        /// keys return the cached Clone() when caching is on.
        /// </summary>
        public IMessage CONFIG_GET(string key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (!APCAPI.ConfigurationKeysNonCachable.Contains(key) && _api.UseCaching && _cache.ContainsKey("CONFIG_" + key))
            {
                return _cache["CONFIG_" + key].Clone();
            }
            if (!CheckConfigKey(key, sequenceID))
            {
                throw new APCException("Missing key for CONFIG_GET: " + key);
            }

            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.CONFIG_GET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(key + "\0")
            }, timeoutMs);
            var result = Send(command, timeoutMs);
            if (_api.UseCaching)
            {
                // The old entry is removed first because Dictionary.Add throws when the key is
                // already present, which happens for non-cachable keys on repeat reads.
                if (_cache.ContainsKey("CONFIG_" + key))
                {
                    _cache.Remove("CONFIG_" + key);
                }
                _cache.Add("CONFIG_" + key, result);
            }
            return result;
        }

        /// <summary>
        /// With caching on, the first reply is stored and later calls return its Clone() until STOP
        /// clears the cache. CheckConfigKey reads this reply to fill ConfigurationKeys.
        /// </summary>
        public IMessage CONFIG_LISTKEYS(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (_api.UseCaching && _cache.ContainsKey(nameof(CONFIG_LISTKEYS)))
            {
                return _cache[nameof(CONFIG_LISTKEYS)].Clone();
            }
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.CONFIG_LISTKEYS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = null
            }, timeoutMs);
            var result = Send(command, timeoutMs);
            if (_api.UseCaching)
            {
                _cache.Add(nameof(CONFIG_LISTKEYS), result);
            }
            return result;
        }

        public IMessage CONFIG_VALUETYPE(APCAPI.CONFIGKEY key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            return CONFIG_VALUETYPE(key.ToString(), sequenceID, timeoutMs);
        }

        /// <summary>
        /// As with the device-info variant, the cache is checked before the key is validated.
        /// Misses are validated, sent NUL-terminated and stored under
        /// "CONFIG_VALUETYPE_&lt;key&gt;".
        /// </summary>
        public IMessage CONFIG_VALUETYPE(string key, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (_api.UseCaching && _cache.ContainsKey(nameof(CONFIG_VALUETYPE) + "_" + key))
            {
                return _cache[nameof(CONFIG_VALUETYPE) + "_" + key].Clone();
            }
            if (!CheckConfigKey(key, sequenceID))
            {
                throw new APCException("Missing key for CONFIG_VALUETYPE: " + key);
            }
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.CONFIG_VALUETYPE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(key + "\0")
            }, timeoutMs);
            var result = Send(command, timeoutMs);
            if (_api.UseCaching)
            {
                _cache.Add(nameof(CONFIG_VALUETYPE) + "_" + key, result);
            }
            return result;
        }

        /// <summary>
        /// Trims the name and sends the content in DefaultPacketSize chunks through the per-chunk
        /// overload, with the same total length and a running offset. The first chunk reporting an
        /// error throws and ends the upload. Empty content sends nothing and returns null;
        /// otherwise the last chunk's reply is returned.
        /// </summary>
        public IMessage FILE_STORAGE_PUT(string fileName, byte[] bytes, bool overwrite = true,
            ushort sequenceID = 0, int timeoutMs = 12000)
        {
            fileName = fileName.Trim();
            IMessage result = null;
            var groupings = Enumerable.Range(0, bytes.Length).GroupBy(index => index / APCAPI.DefaultPacketSize,
                index => bytes[index]);
            int pos = 0;
            Shared.CheckFileNameLenght(fileName);

            foreach (var packet in groupings)
            {
                result = FILE_STORAGE_PUT(fileName, (uint)bytes.Length, (uint)pos, packet.ToArray(), overwrite, sequenceID, timeoutMs);
                pos += packet.ToArray().Length;
            }
            return result;
        }

        /// <summary>
        /// Builds one chunk frame: the ASCII name with a NUL, the total length and offset as
        /// big-endian 32-bit values, one overwrite byte (1 or 0), then the chunk bytes. A reply
        /// with ErrorID above zero throws with the error text.
        /// </summary>
        private IMessage FILE_STORAGE_PUT(string fileName, uint totalBytes, uint offset, byte[] bytes, bool overwrite = true,
            ushort sequenceID = 0, int timeoutMs = 12000)
        {
            fileName = fileName.Trim();
            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FILE_STORAGE_PUT,
                COMMAND_SEQUENCE_ID = sequenceID
            };

            Shared.CheckFileNameLenght(fileName);

            List<byte> bytestosend = Encoding.ASCII.GetBytes(fileName + "\0").ToList();
            // For a 2500-byte file, the chunk at offset 1000 carries 00 00 09 C4 and then 00 00 03
            // E8.
            bytestosend.AddRange(BitConverter.GetBytes(totalBytes).Reverse());
            bytestosend.AddRange(BitConverter.GetBytes(offset).Reverse());
            bytestosend.Add(Convert.ToByte(overwrite ? 1 : 0));
            bytestosend.AddRange(bytes.ToArray());
            command.DATA = bytestosend.ToArray();
            var commandMessage = new CommandMessage(command, timeoutMs);

            var result = Send(commandMessage, timeoutMs);
            // This check applies only when the reply is a ResponseMessage; other reply types are
            // returned unchecked.
            if ((result is ResponseMessage) && (((ResponseMessage)result).ErrorID > 0))
            {
                throw new APCException("File error: " + result.Error.ErrorText);
            }

            return result;
        }

        /// <summary>
        /// Before deleting, it looks for a matching label config. The name is lowercased
        /// invariantly and every ".mli" is replaced by ".config", so "Demo.MLI" checks
        /// "demo.config". Any failure in that step is ignored. The file itself is deleted under its
        /// trimmed, original-case name, and the call then blocks for one second after a successful
        /// send.
        /// </summary>
        public IMessage FILE_STORAGE_DELETE(string fileName, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            fileName = fileName.Trim();
            // A name without ".mli" keeps its lowercased form, so "Logo.bmp" looks for a config
            // named "logo.bmp".
            var configFileName = fileName.ToLower(CultureInfo.InvariantCulture).Replace(".mli", ".config").Trim();
            try
            {
                if (_api.Methods.LABEL_CONFIG_EXISTS(configFileName))
                {
                    LABEL_CONFIG_DELETE(configFileName);
                }
            }
            catch (Exception ex)
            {
                // ignored
            }

            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FILE_STORAGE_DELETE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fileName + "\0")
            }, timeoutMs);
            var result = Send(command, timeoutMs);
            // Blocks the calling thread for 1000 ms after the delete reply arrives; a thrown Send
            // skips the wait.
            Thread.Sleep(1000);
            return result;
        }

        /// <summary>
        /// Maps the FILEMODE value to the single mode letter the device expects. Unmapped values
        /// throw ArgumentOutOfRangeException before anything is sent.
        /// </summary>
        public IMessage FILE_STORAGE_LIST(string fileType = "*", string directory = "LABELS",
            APCAPI.FILEMODE mode = APCAPI.FILEMODE.FS_DIR_MODE_FILENAME, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            string modes = "f";
            switch (mode)
            {
                case APCAPI.FILEMODE.MFS_ATTR_ANY:
                    modes = "*";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_READ_ONLY:
                    modes = "r";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_SYSTEM_FILE:
                    modes = "s";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_HIDDEN_FILE:
                    modes = "h";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_DIR_NAME:
                    modes = "d";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_VOLUME_NAME:
                    modes = "v";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_ARCHIVE:
                    modes = "a";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_FILENAME:
                    modes = "f";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_UNIX:
                    modes = "u";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_MSDOS:
                    modes = "m";
                    break;

                default:
                    throw new ArgumentOutOfRangeException("mode");
            }

            return FILE_STORAGE_LIST(fileType, directory, modes, sequenceID, timeoutMs);
        }

        public IMessage FILE_STORAGE_LIST(string fileType = "*", string directory = "LABELS", string mode = "f",
            ushort sequenceID = 0, int timeoutMs = 2000)
        {
            // Sends the listing request up to five times with the same sequence id. The request is
            // the type with a NUL, then the mode letter immediately followed by the directory and
            // a NUL, so the defaults give "*\0fLABELS\0". The loop ends at the first rebuilt reply
            // whose PlainText is not exactly one newline; if none qualifies, the fifth reply is
            // returned.
            IMessage result = null;
            const int maxretries = 5;
            for (int i = 0; i < maxretries; i++)
            {
                var command = new CommandMessage(new COMMAND
                {
                    MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                    COMMAND_ID = (uint)COMMANDIDENTIFIER.FILE_STORAGE_LIST,
                    COMMAND_SEQUENCE_ID = sequenceID,
                    DATA = Encoding.ASCII.GetBytes(fileType + "\0" + mode + directory + "\0")
                }, timeoutMs);
                result = Send(command, timeoutMs);
                System.Collections.Generic.List<byte> dataResult = new System.Collections.Generic.List<byte>();
                var dataDecoded = Encoding.UTF8.GetString(result.GetData());
                // The NUL-separated reply is rebuilt in place. Each trimmed entry is appended,
                // with a newline after every entry except the last, and the whole is
                // NUL-terminated.
                var flist = dataDecoded.Split('\0'.ToString().ToCharArray()[0]);
                int pos = 0;
                foreach (var file in flist)
                {
                    dataResult.AddRange(Encoding.UTF8.GetBytes(file.Trim()));
                    if (pos < flist.Length - 1) { dataResult.AddRange(Encoding.UTF8.GetBytes(Environment.NewLine)); }
                    pos++;
                }
                dataResult.Add(0);
                ((ResponseMessage)result).Response.DATA = dataResult.ToArray();
                if (result.PlainText != Environment.NewLine) { break; }
            }
            return result;
        }

        /// <summary>
        /// Defaults to a five-minute timeout; the file-type pattern is sent as ASCII with a NUL.
        /// </summary>
        public IMessage FILE_STORAGE_FREE(string fileType = "*", ushort sequenceID = 0, int timeoutMs = 300000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FILE_STORAGE_FREE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fileType + "\0")
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Trims and checks the name, then sends it NUL-terminated; the file content comes back in
        /// the reply.
        /// </summary>
        public IMessage FILE_STORAGE_GET(string fileName, ushort sequenceID = 0, int timeoutMs = 12000)
        {
            fileName = fileName.Trim();
            Shared.CheckFileNameLenght(fileName);
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FILE_STORAGE_GET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fileName + "\0")
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// No DATA is set; the label list is in the reply.
        /// </summary>
        public IMessage LIST_LABELS(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LIST_LABELS,
                COMMAND_SEQUENCE_ID = sequenceID
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// The name is trimmed but, unlike the storage commands, is not passed through the
        /// file-name length check.
        /// </summary>
        public IMessage LABEL_EXISTS(string fileName, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            fileName = fileName.Trim();
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LABEL_EXISTS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fileName + "\0")
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Same chunked upload as FILE_STORAGE_PUT, targeting label configs: trimmed name,
        /// DefaultPacketSize chunks with a running offset, and null for empty content.
        /// </summary>
        public IMessage LABEL_CONFIG_PUT(string fileName, byte[] bytes, bool overwrite = true,
            ushort sequenceID = 0, int timeoutMs = 12000)
        {
            fileName = fileName.Trim();
            IMessage result = null;
            var groupings = Enumerable.Range(0, bytes.Length).GroupBy(index => index / APCAPI.DefaultPacketSize,
                index => bytes[index]);
            int pos = 0;
            Shared.CheckFileNameLenght(fileName);

            foreach (var packet in groupings)
            {
                result = LABEL_CONFIG_PUT(fileName, (uint)bytes.Length, (uint)pos, packet.ToArray(), overwrite, sequenceID, timeoutMs);
                pos += packet.ToArray().Length;
            }
            return result;
        }

        /// <summary>
        /// Builds one chunk with the same layout as the file chunk: the ASCII name with a NUL,
        /// big-endian total and offset, the overwrite byte, then the data. An error reply throws.
        /// This overload is public, so callers may drive the offsets themselves.
        /// </summary>
        public IMessage LABEL_CONFIG_PUT(string fileName, uint totalBytes, uint offset, byte[] bytes, bool overwrite = true,
            ushort sequenceID = 0, int timeoutMs = 12000)
        {
            fileName = fileName.Trim();
            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LABEL_CONFIG_PUT,
                COMMAND_SEQUENCE_ID = sequenceID
            };

            Shared.CheckFileNameLenght(fileName);

            List<byte> bytestosend = Encoding.ASCII.GetBytes(fileName + "\0").ToList();
            bytestosend.AddRange(BitConverter.GetBytes(totalBytes).Reverse());
            bytestosend.AddRange(BitConverter.GetBytes(offset).Reverse());
            bytestosend.Add(Convert.ToByte(overwrite ? 1 : 0));
            bytestosend.AddRange(bytes.ToArray());
            command.DATA = bytestosend.ToArray();
            var commandMessage = new CommandMessage(command, timeoutMs);

            var result = Send(commandMessage, timeoutMs);
            if ((result is ResponseMessage) && (((ResponseMessage)result).ErrorID > 0))
            {
                throw new APCException("File error: " + result.Error.ErrorText);
            }

            return result;
        }

        /// <summary>
        /// Trims and sends the name NUL-terminated. Unlike FILE_STORAGE_DELETE, there is no pause
        /// afterwards.
        /// </summary>
        public IMessage LABEL_CONFIG_DELETE(string fileName, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            fileName = fileName.Trim();
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LABEL_CONFIG_DELETE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fileName + "\0")
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Maps the FILEMODE value to a mode letter the same way as FILE_STORAGE_LIST and defaults
        /// to the "CONFIG" directory.
        /// </summary>
        public IMessage LABEL_CONFIG_LIST(string fileType = "*", string directory = "CONFIG",
            APCAPI.FILEMODE mode = APCAPI.FILEMODE.FS_DIR_MODE_FILENAME, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            string modes = "f";
            switch (mode)
            {
                case APCAPI.FILEMODE.MFS_ATTR_ANY:
                    modes = "*";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_READ_ONLY:
                    modes = "r";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_SYSTEM_FILE:
                    modes = "s";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_HIDDEN_FILE:
                    modes = "h";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_DIR_NAME:
                    modes = "d";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_VOLUME_NAME:
                    modes = "v";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_ARCHIVE:
                    modes = "a";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_FILENAME:
                    modes = "f";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_UNIX:
                    modes = "u";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_MSDOS:
                    modes = "m";
                    break;

                default:
                    throw new ArgumentOutOfRangeException("mode");
            }

            return LABEL_CONFIG_LIST(fileType, directory, modes, sequenceID, timeoutMs);
        }

        public IMessage LABEL_CONFIG_LIST(string fileType = "*", string directory = "CONFIG", string mode = "f",
            ushort sequenceID = 0, int timeoutMs = 2000)
        {
            // Retries up to five times and rebuilds the reply with the same steps as
            // FILE_STORAGE_LIST: each NUL-separated entry is trimmed and joined with newlines, a
            // final NUL is added, and the reply's DATA is replaced.
            IMessage result = null;
            const int maxretries = 5;
            for (int i = 0; i < maxretries; i++)
            {
                var command = new CommandMessage(new COMMAND
                {
                    MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                    COMMAND_ID = (uint)COMMANDIDENTIFIER.LABEL_CONFIG_LIST,
                    COMMAND_SEQUENCE_ID = sequenceID,
                    DATA = Encoding.ASCII.GetBytes(fileType + "\0" + mode + directory + "\0")
                }, timeoutMs);
                result = Send(command, timeoutMs);
                System.Collections.Generic.List<byte> dataResult = new System.Collections.Generic.List<byte>();
                var dataDecoded = Encoding.UTF8.GetString(result.GetData());
                var flist = dataDecoded.Split('\0'.ToString().ToCharArray()[0]);
                int pos = 0;
                foreach (var file in flist)
                {
                    dataResult.AddRange(Encoding.UTF8.GetBytes(file.Trim()));
                    if (pos < flist.Length - 1) { dataResult.AddRange(Encoding.UTF8.GetBytes(Environment.NewLine)); }
                    pos++;
                }
                dataResult.Add(0);
                ((ResponseMessage)result).Response.DATA = dataResult.ToArray();
                if (result.PlainText != Environment.NewLine) { break; }
            }
            return result;
        }

        /// <summary>
        /// Trims and checks the name, then sends it NUL-terminated; the config content comes back
        /// in the reply.
        /// </summary>
        public IMessage LABEL_CONFIG_GET(string fileName, ushort sequenceID = 0, int timeoutMs = 12000)
        {
            fileName = fileName.Trim();
            Shared.CheckFileNameLenght(fileName);
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LABEL_CONFIG_GET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fileName + "\0")
            }, timeoutMs);

            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Unpacks the variable's type, name and value bytes and delegates to the raw byte
        /// overload.
        /// </summary>
        public IMessage VARIABLE_SET(IVariable variable, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            return VARIABLE_SET((byte)variable.VariableInfo.VARIABLE_TYPE, variable.VariableInfo.VARIABLE_NAME,
                variable.VariableInfo.VARIABLE_VALUEBYTES, sequenceID, timeoutMs);
        }

        /// <summary>
        /// Payload is the type byte, the UTF-8 name with a NUL, the raw value and one trailing
        /// zero. Type 1, name "A" and value 42 give 01 41 00 42 00.
        /// </summary>
        public IMessage VARIABLE_SET(byte type, string name, byte[] value, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            List<byte> bytestosend = new List<byte> { type };
            bytestosend.AddRange(Encoding.UTF8.GetBytes(name + "\0"));
            bytestosend.AddRange(value);
            bytestosend.Add(0);
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.VARIABLE_SET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = bytestosend.ToArray()
            }, timeoutMs);

            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Each value is UTF-8 with its own NUL and there is no extra terminator after the list. An
        /// empty array sends only the type and the name.
        /// </summary>
        public IMessage VARIABLE_SET(byte type, string name, string[] values, ushort sequenceID = 0,
            int timeoutMs = 2000)
        {
            List<byte> bytestosend = new List<byte> { type };
            bytestosend.AddRange(Encoding.UTF8.GetBytes(name + "\0"));
            foreach (var value in values)
            {
                bytestosend.AddRange(Encoding.UTF8.GetBytes(value + "\0"));
            }

            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.VARIABLE_SET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = bytestosend.ToArray()
            }, timeoutMs);

            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Produces the same bytes as the byte-array overload would for the UTF-8 value, because
        /// the value's NUL doubles as the trailing zero.
        /// </summary>
        public IMessage VARIABLE_SET(byte type, string name, string value, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            List<byte> bytestosend = new List<byte> { type };
            bytestosend.AddRange(Encoding.UTF8.GetBytes(name + "\0"));
            bytestosend.AddRange(Encoding.UTF8.GetBytes(value + "\0"));
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.VARIABLE_SET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = bytestosend.ToArray()
            }, timeoutMs);

            return Send(command, timeoutMs);
        }

        /// <summary>
        /// The name is sent as ASCII with a NUL; non-ASCII characters are encoded as '?'.
        /// </summary>
        public IMessage VARIABLE_GET(string name, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.VARIABLE_GET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(name + "\0")
            }, timeoutMs);

            return Send(command, timeoutMs);
        }

        /// <summary>
        /// The labelname argument is the only payload, sent as ASCII with a NUL.
        /// </summary>
        public IMessage VARIABLE_DELETE(string labelname, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.VARIABLE_DELETE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(labelname + "\0")
            }, timeoutMs);

            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Payload is the single mode byte.
        /// </summary>
        public IMessage VARIABLE_LISTKEYS(byte mode = 0, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.VARIABLE_LISTKEYS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = new[] { mode }
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Normalizes the font name: the extension is lowercased and the base is lowercased and
        /// then title-cased in the current culture, so "ARIAL BOLD.TTF" becomes "Arial Bold.ttf".
        /// The size and length limits are checked next, and the content is then uploaded in chunks
        /// with a 100 ms pause after each.
        /// </summary>
        public IMessage FONT_STORAGE_PUT(string fontName, byte[] bytes, bool overwrite = true,
            ushort sequenceID = 0, int timeoutMs = 2000)
        {
            IMessage result = null;
            var groupings = Enumerable.Range(0, bytes.Length).GroupBy(index => index / APCAPI.DefaultPacketSize,
                index => bytes[index]);
            int pos = 0;
            // The name must contain a '.'. Without one, ext is the whole name plus a dot, longer
            // than the name itself, and Substring throws ArgumentOutOfRangeException.
            string ext = "." + fontName.Split('.').Last().ToLower(CultureInfo.InvariantCulture);
            string fnre = fontName.Substring(0, fontName.Length - ext.Length);
            fnre = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(fnre.ToLower(CultureInfo.InvariantCulture));
            fontName = fnre + ext.ToLower(CultureInfo.InvariantCulture);
            // The length is compared with this fractional byte limit, so 314572 bytes pass and
            // 314573 bytes are rejected before anything is sent.
            var maxFontSize = 314572.8; //Bytes
            if (bytes.Length > maxFontSize)
            {
                throw new APCException("font too large error (max. 300KB)");
            }
            // The limit applies to the normalized name, whose length matches the input because
            // only letter case and the extension case change.
            if (fontName.Length > APCAPI.FONT_NAME_MAXLEN)
            {
                throw new APCException("fontname length error (" + fontName.Length + ", max." +
                                       APCAPI.FONT_NAME_MAXLEN + ")");
            }

            foreach (var packet in groupings)
            {
                result = FONT_STORAGE_PUT(fontName, (uint)bytes.Length, (uint)pos, packet.ToArray(), overwrite, sequenceID, timeoutMs);
                pos += packet.ToArray().Length;
                // Each chunk adds 100 ms, so a three-chunk font spends 300 ms sleeping on top of
                // the transfer.
                Thread.Sleep(100);
            }
            return result;
        }

        /// <summary>
        /// Normalizes the name again, which leaves an already normalized name unchanged, then
        /// builds the chunk: the ASCII name with a NUL, big-endian total and offset, the overwrite
        /// byte, then the data. An error reply throws.
        /// </summary>
        private IMessage FONT_STORAGE_PUT(string fontName, uint totalBytes, uint offset, byte[] bytes,
            bool overwrite = true, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_STORAGE_PUT,
                COMMAND_SEQUENCE_ID = sequenceID
            };
            string ext = "." + fontName.Split('.').Last().ToLower(CultureInfo.InvariantCulture);
            string fnre = fontName.Substring(0, fontName.Length - ext.Length);
            fnre = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(fnre.ToLower(CultureInfo.InvariantCulture));
            fontName = fnre + ext.ToLower(CultureInfo.InvariantCulture);
            List<byte> bytestosend = Encoding.ASCII.GetBytes(fontName + "\0").ToList();
            bytestosend.AddRange(BitConverter.GetBytes(totalBytes).Reverse());
            bytestosend.AddRange(BitConverter.GetBytes(offset).Reverse());
            bytestosend.Add(Convert.ToByte(overwrite ? 1 : 0));
            bytestosend.AddRange(bytes.ToArray());
            command.DATA = bytestosend.ToArray();
            var commandMessage = new CommandMessage(command, timeoutMs);

            var result = Send(commandMessage, timeoutMs);

            if ((result is ResponseMessage) && (((ResponseMessage)result).ErrorID > 0))
            {
                throw new APCException("File error: " + result.Error.ErrorText);
            }
            return result;
        }

        /// <summary>
        /// Checks only the raw name length, without the case normalization used on upload, so the
        /// caller must pass the stored spelling. The call blocks for two seconds after a successful
        /// send.
        /// </summary>
        public IMessage FONT_STORAGE_DELETE(string fontName, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (fontName.Length > APCAPI.FONT_NAME_MAXLEN)
            {
                throw new APCException("fontname length error (" + fontName.Length + ", max." +
                                       APCAPI.FONT_NAME_MAXLEN + ")");
            }
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_STORAGE_DELETE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fontName + "\0")
            }, timeoutMs);
            var result = Send(command, timeoutMs);
            Thread.Sleep(2000);
            return result;
        }

        /// <summary>
        /// Maps the FILEMODE value to a mode letter as the other list commands do and defaults to
        /// the "FONTS" directory.
        /// </summary>
        public IMessage FONT_STORAGE_LIST(string fontType = "*", string directory = "FONTS",
            APCAPI.FILEMODE mode = APCAPI.FILEMODE.FS_DIR_MODE_FILENAME, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            string modes = "f";
            switch (mode)
            {
                case APCAPI.FILEMODE.MFS_ATTR_ANY:
                    modes = "*";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_READ_ONLY:
                    modes = "r";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_SYSTEM_FILE:
                    modes = "s";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_HIDDEN_FILE:
                    modes = "h";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_DIR_NAME:
                    modes = "d";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_VOLUME_NAME:
                    modes = "v";
                    break;

                case APCAPI.FILEMODE.MFS_ATTR_ARCHIVE:
                    modes = "a";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_FILENAME:
                    modes = "f";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_UNIX:
                    modes = "u";
                    break;

                case APCAPI.FILEMODE.FS_DIR_MODE_MSDOS:
                    modes = "m";
                    break;

                default:
                    throw new ArgumentOutOfRangeException("mode");
            }

            return FONT_STORAGE_LIST(fontType, directory, modes, sequenceID, timeoutMs);
        }

        public IMessage FONT_STORAGE_LIST(string fontType = "*", string directory = "FONTS", string mode = "f", ushort sequenceID = 0,
            int timeoutMs = 2000)
        {
            // Same five-try loop and reply rebuild as FILE_STORAGE_LIST, except that the entries
            // are joined without being trimmed.
            IMessage result = null;
            const int maxretries = 5;
            for (int i = 0; i < maxretries; i++)
            {
                var command = new CommandMessage(new COMMAND
                {
                    MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                    COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_STORAGE_LIST,
                    COMMAND_SEQUENCE_ID = sequenceID,
                    DATA = Encoding.ASCII.GetBytes(fontType + "\0" + mode + directory + "\0")
                }, timeoutMs);
                result = Send(command, timeoutMs);

                System.Collections.Generic.List<byte> dataResult = new System.Collections.Generic.List<byte>();
                var dataDecoded = Encoding.UTF8.GetString(result.GetData());
                var flist = dataDecoded.Split('\0'.ToString().ToCharArray()[0]);
                int pos = 0;
                foreach (var file in flist)
                {
                    // Entries are copied as received, so surrounding whitespace stays in the font
                    // list, unlike in the file and config lists.
                    dataResult.AddRange(Encoding.UTF8.GetBytes(file));
                    if (pos < flist.Length - 1) { dataResult.AddRange(Encoding.UTF8.GetBytes(Environment.NewLine)); }
                    pos++;
                }
                dataResult.Add(0);
                ((ResponseMessage)result).Response.DATA = dataResult.ToArray();
                if (result.PlainText != Environment.NewLine) { break; }
            }
            return result;
        }

        /// <summary>
        /// Checks the name length, then sends the name NUL-terminated; the font data is in the
        /// reply.
        /// </summary>
        public IMessage FONT_STORAGE_GET(string fontName, ushort sequenceID = 0, int timeoutMs = 12000)
        {
            if (fontName.Length > APCAPI.FONT_NAME_MAXLEN)
            {
                throw new APCException("fontname length error (" + fontName.Length + ", max." +
                                       APCAPI.FONT_NAME_MAXLEN + ")");
            }
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_STORAGE_GET,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fontName + "\0")
            }, timeoutMs);

            return Send(command, timeoutMs);
        }

        /// <summary>
        /// No DATA is set; the font list is in the reply.
        /// </summary>
        public IMessage LIST_FONTS(ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.LIST_FONTS,
                COMMAND_SEQUENCE_ID = sequenceID
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Checks the name length, then sends the name NUL-terminated; the reply states whether the
        /// font exists.
        /// </summary>
        public IMessage FONT_EXISTS(string fontName, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            if (fontName.Length > APCAPI.FONT_NAME_MAXLEN)
            {
                throw new APCException("fontname length error (" + fontName.Length + ", max." +
                                       APCAPI.FONT_NAME_MAXLEN + ")");
            }
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_EXISTS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(fontName + "\0")
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Splits the image into DefaultPacketSize chunks and sends each with the same CRC and
        /// total and a running offset, pausing 50 ms after each. Empty input sends nothing and
        /// returns null; otherwise the last reply is returned.
        /// </summary>
        public IMessage FONT_UPDATE(uint crc, byte[] bytes, ushort sequenceID = 0, int timeoutMs = 100000)
        {
            IMessage result = null;
            var groupings = Enumerable.Range(0, bytes.Length).GroupBy(index => index / APCAPI.DefaultPacketSize,
                 index => bytes[index]);
            int pos = 0;

            foreach (var packet in groupings)
            {
                result = FONT_UPDATE(crc, (uint)bytes.Length, (uint)pos, packet.ToArray(), sequenceID, timeoutMs);
                Thread.Sleep(50);
                pos += packet.ToArray().Length;
            }
            return result;
        }

        /// <summary>
        /// Payload is the CRC, total length and offset, each a big-endian 32-bit value, followed by
        /// the chunk; no name is included.
        /// </summary>
        public IMessage FONT_UPDATE(uint crc, uint totalBytes, uint offset, byte[] bytes,
            ushort sequenceID = 0, int timeoutMs = 100000)
        {
            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_UPDATE,
                COMMAND_SEQUENCE_ID = sequenceID
            };

            List<byte> bytestosend = new List<byte>();
            bytestosend.AddRange(BitConverter.GetBytes(crc).Reverse());
            bytestosend.AddRange(BitConverter.GetBytes(totalBytes).Reverse());
            bytestosend.AddRange(BitConverter.GetBytes(offset).Reverse());
            bytestosend.AddRange(bytes.ToArray());
            command.DATA = bytestosend.ToArray();
            var commandMessage = new CommandMessage(command, timeoutMs);

            return Send(commandMessage, timeoutMs);
        }

        /// <summary>
        /// Builds a load-by-name request with store mode MEMORY. Only names ending in ".TTF"
        /// (compared after ToUpper) get FONT_NAME, a fresh error object and the TTF type set; other
        /// names leave those fields at their defaults.
        /// </summary>
        public IMessage FONT_LOAD(string fontName, ushort sequenceID = 0, int timeoutMs = 90000)
        {
            APCAPI.FONTINFO fontinfo = new APCAPI.FONTINFO();
            if (fontName.ToUpper().EndsWith(".TTF", StringComparison.Ordinal))
            {
                fontinfo.FONT_NAME = fontName;
                fontinfo.ERROR = new Errors.ACPError();
                fontinfo.FONT_TYPE = APCAPI.FONTCONTENTTYPE.TTF;
            }
            fontinfo.FONT_STORE_MODE = APCAPI.FONTSTOREMODE.MEMORY;
            return FONT_LOAD(fontinfo, null, sequenceID, timeoutMs);
        }

        /// <summary>
        /// Records the request, title-cases the base name when it has an extension, and sends the
        /// UTF-8 name with a NUL and the store-mode byte. Without content this is one frame using
        /// the caller's timeout. With content, the font type byte is added and the data is chunked
        /// like LABEL_LOAD: intermediate chunks use timeout 0, the last waits 90000 ms, and any
        /// reply carrying data ends the upload.
        /// </summary>
        public IMessage FONT_LOAD(APCAPI.FONTINFO fontinfo, byte[] fontContent, ushort sequenceID = 0,
            int timeoutMs = 90000)
        {
            CurrentApiFont.Fontinfo = fontinfo;
            CurrentApiFont.FontContent = fontContent;

            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_LOAD,
                COMMAND_SEQUENCE_ID = sequenceID
            };

            List<byte> bytestosend = new List<byte>();
            // Only names containing a '.' are normalized, so a name without an extension is sent
            // exactly as given.
            if (fontinfo.FONT_NAME.Contains('.'))
            {
                string ext = "." + fontinfo.FONT_NAME.Split('.').Last().ToLower(CultureInfo.InvariantCulture);
                string fnre = fontinfo.FONT_NAME.Substring(0, fontinfo.FONT_NAME.Length - ext.Length);
                fnre = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(fnre.ToLower(CultureInfo.InvariantCulture));
                fontinfo.FONT_NAME = fnre + ext.ToLower(CultureInfo.InvariantCulture);
            }

            bytestosend.AddRange(Encoding.UTF8.GetBytes(fontinfo.FONT_NAME + "\0"));
            bytestosend.Add((byte)fontinfo.FONT_STORE_MODE);

            if (fontContent == null)
            {
                command.DATA = bytestosend.ToArray();
                var commandMessage = new CommandMessage(command, timeoutMs);
                return Send(commandMessage, timeoutMs);
            }

            bytestosend.Add((byte)fontinfo.FONT_TYPE);
            var groupings = Enumerable.Range(0, fontContent.Length).GroupBy(index => index / APCAPI.DefaultPacketSize,
                index => fontContent[index]);
            IMessage result = null;
            int pos = 0;
            foreach (var packet in groupings)
            {
                List<byte> bufpacket = bytestosend.ToList();
                bufpacket.AddRange(BitConverter.GetBytes((uint)fontContent.Length).Reverse());
                bufpacket.AddRange(BitConverter.GetBytes((uint)pos).Reverse());
                bufpacket.AddRange(packet);
                command.DATA = bufpacket.ToArray();
                var commandMessage = new CommandMessage(command, 0);
                // The final chunk is the one where pos plus its size reaches fontContent.Length;
                // the caller's timeout is not used on this path.
                result = (pos + packet.Count()) < fontContent.Length ? Send(commandMessage, 0, true) : Send(commandMessage, 90000);
                if (result.GetData().Length > 0)
                {
                    return result;
                }
                pos += packet.ToArray().Length;
            }
            return result;
        }

        /// <summary>
        /// The slot is truncated to one byte, so 300 is sent as 44 and 256 as 0.
        /// </summary>
        public IMessage FONT_UPDATE_SELECTSLOT(uint slot, ushort sequenceID = 0, int timeoutMs = 100000)
        {
            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FONT_UPDATE_SELECTSLOT,
                COMMAND_SEQUENCE_ID = sequenceID
            };

            List<byte> bytestosend = new List<byte> { (byte)slot };
            command.DATA = bytestosend.ToArray();
            var commandMessage = new CommandMessage(command, timeoutMs);

            return Send(commandMessage, timeoutMs);
        }

        /// <summary>
        /// No payload; the default timeout is 30000 ms.
        /// </summary>
        public IMessage PIC_UPDATESTART(ushort sequenceID = 0, int timeoutMs = 30000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.PIC_UPDATESTART,
                COMMAND_SEQUENCE_ID = sequenceID
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Payload is the 16-bit length in host byte order followed by the packet bytes; the length
        /// is not compared with the array size. Any exception, including a lost connection, is
        /// logged and turned into a null return instead of being thrown. A successful send is
        /// followed by a 1 ms pause.
        /// </summary>
        public IMessage PIC_UPDATEPKT(ushort packetLength, byte[] packetBytes, ushort sequenceID = 0,
            int timeoutMs = 2000)
        {
            List<byte> bytestosend = new List<byte>();
            bytestosend.AddRange(BitConverter.GetBytes(packetLength));
            bytestosend.AddRange(packetBytes);
            try
            {
                var command = new CommandMessage(new COMMAND
                {
                    MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                    COMMAND_ID = (uint)COMMANDIDENTIFIER.PIC_UPDATEPKT,
                    COMMAND_SEQUENCE_ID = sequenceID,
                    DATA = bytestosend.ToArray()
                }, timeoutMs);
                var ret = Send(command, timeoutMs);
                Thread.Sleep(1);
                return ret;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            return null;
        }

        /// <summary>
        /// Payload is ten bytes in host byte order with no reversal: the 32-bit start address, the
        /// 32-bit length and the 16-bit CRC. On a little-endian host, start address 0x1000 is
        /// written as 00 10 00 00.
        /// </summary>
        public IMessage PIC_UPDATEFINALIZE(uint startAddress, uint len, ushort crc, ushort sequenceID = 0,
            int timeoutMs = 30000)
        {
            List<byte> bytestosend = new List<byte>();
            bytestosend.AddRange(BitConverter.GetBytes(startAddress));
            bytestosend.AddRange(BitConverter.GetBytes(len));
            bytestosend.AddRange(BitConverter.GetBytes(crc));

            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.PIC_UPDATEFINALIZE,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = bytestosend.ToArray()
            }, timeoutMs);
            return Send(command, timeoutMs);
        }

        /// <summary>
        /// Chunks the image like FONT_UPDATE but adds no pause of its own; the 50 ms pause is
        /// inside the per-chunk overload. Empty input returns null.
        /// </summary>
        public IMessage FPGA_UPDATE(uint crc, byte[] bytes, ushort sequenceID = 0, int timeoutMs = 40000)
        {
            IMessage result = null;
            var groupings = Enumerable.Range(0, bytes.Length).GroupBy(index => index / APCAPI.DefaultPacketSize,
               index => bytes[index]);
            int pos = 0;

            foreach (var packet in groupings)
            {
                result = FPGA_UPDATE(crc, (uint)bytes.Length, (uint)pos, packet.ToArray(), sequenceID, timeoutMs);
                pos += packet.ToArray().Length;
            }
            return result;
        }

        /// <summary>
        /// Payload is the CRC, total length and offset as big-endian 32-bit values, then the chunk.
        /// The thread pauses 50 ms after each reply.
        /// </summary>
        public IMessage FPGA_UPDATE(uint crc, uint totalBytes, uint offset, byte[] bytes,
            ushort sequenceID = 0, int timeoutMs = 40000)
        {
            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.FPGA_UPDATE,
                COMMAND_SEQUENCE_ID = sequenceID
            };

            List<byte> bytestosend = new List<byte>();
            bytestosend.AddRange(BitConverter.GetBytes(crc).Reverse());
            bytestosend.AddRange(BitConverter.GetBytes(totalBytes).Reverse());
            bytestosend.AddRange(BitConverter.GetBytes(offset).Reverse());
            bytestosend.AddRange(bytes.ToArray());
            command.DATA = bytestosend.ToArray();
            var commandMessage = new CommandMessage(command, timeoutMs);

            var result = Send(commandMessage, timeoutMs);
            Thread.Sleep(50);
            return result;
        }

        /// <summary>
        /// Sends specific diagnostic command to controller
        /// </summary>
        /// <param name="DIAGNOSTICS_COMMAND"> diagnostic command to be send</param>
        /// <param name="DIAGNOSTICS_COMMAND_DATA">diagnostic command data to be send</param>
        /// <param name="DIAGNOSTICS_DATA_BYTES">additional binary data bytes to be send</param>
        /// <param name="sequenceID">command sequence number from 0 - 65535</param>
        /// <param name="timeoutMs">timeout in milliseconds</param>
        /// <returns>IMessage with response answer of diagnostic command as plaintext.</returns>
        public IMessage DIAGNOSTICS(uint DIAGNOSTICS_COMMAND, uint DIAGNOSTICS_COMMAND_DATA, byte[] DIAGNOSTICS_DATA_BYTES, ushort sequenceID = 0, int timeoutMs = 4000)
        {
            // Pauses 50 ms before and after the exchange. It also requires firmware 0.43 or newer:
            // "0.42-x" is rejected, while "0.43" and "1.0" pass. A failed version read counts as
            // 0, so it is rejected too.
            Thread.Sleep(50);

            if (MainFirmwareVersion < Convert.ToDecimal(0.43))
            { throw new APCException("Not supported. Minimal Firmware Version: 0.43"); }

            COMMAND command = new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.DIAGNOSTICS,
                COMMAND_SEQUENCE_ID = sequenceID
            };
            // Only the low byte of the command is sent, so 0x101 goes out as 0x01. The data word
            // follows as a big-endian 32-bit value, then the optional extra bytes.
            List<byte> bytestosend = new List<byte> { (byte)DIAGNOSTICS_COMMAND };
            bytestosend.AddRange(BitConverter.GetBytes(DIAGNOSTICS_COMMAND_DATA).Reverse());
            if (DIAGNOSTICS_DATA_BYTES != null) { bytestosend.AddRange(DIAGNOSTICS_DATA_BYTES.ToArray()); }
            command.DATA = bytestosend.ToArray();
            var commandMessage = new CommandMessage(command, timeoutMs);

            var result = Send(commandMessage, timeoutMs);
            Thread.Sleep(50);
            return result;
        }

        /// <summary>
        /// The key is sent as ASCII with a NUL, without checking it against the key list. Cached
        /// CONFIG_GET replies are not removed here and stay until STOP or CONFIG_SET drops them.
        /// </summary>
        public IMessage RESET_DEFAULTS(string CONFIGURATION_KEY, ushort sequenceID = 0, int timeoutMs = 2000)
        {
            var command = new CommandMessage(new COMMAND
            {
                MESSAGE_TYPE = (uint)IPCMESSAGE.CONTROLLER_CMD_MESSAGE_TYPE,
                COMMAND_ID = (uint)COMMANDIDENTIFIER.RESET_DEFAULTS,
                COMMAND_SEQUENCE_ID = sequenceID,
                DATA = Encoding.ASCII.GetBytes(CONFIGURATION_KEY + "\0")
            }, timeoutMs);
            return Send(command, timeoutMs);
        }
    }
}
