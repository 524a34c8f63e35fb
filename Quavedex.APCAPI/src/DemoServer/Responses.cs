/*
 * Simulates a printer for the DemoServer. CollectOutputMessages takes each incoming packet,
 * remembers its socket and packet, and passes the message to GetReturnMessage, which picks a
 * handler by command id. The handlers build response messages from static tables (configuration,
 * device info, variables, partial uploads) and from files under StorageLocation. The tables get
 * their defaults on first use, and that first fill moves the device status through uninitialized,
 * initialized and idle. Each status change sends a notification through the remembered socket, so
 * SendNotification needs a packet to have arrived first. All state is static, so every caller
 * shares one simulated printer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Quavedex.APCAPI.Messages;

namespace Quavedex.APCAPI.DemoServer
{
    /// <summary>
    /// Keeps the whole state of the demo printer in static fields, with nothing held per connection
    /// or per instance; every handler below reads and writes the same tables.
    /// </summary>
    internal static class Responses
    {
        /// <summary>
        /// Responses produced by CollectOutputMessages, in order. ID_CLEAR_MESSAGE_LOG empties it,
        /// and ID_GET_MESSAGE_LOG1 empties it after reporting the type names it held.
        /// </summary>
        public static readonly List<IMessage> MessageLog = new List<IMessage>();
        /// <summary>
        /// Print variables by name, with values stored as text. ID_SET_VARIABLE adds or overwrites
        /// entries; ID_GET_VARIABLE, ID_GET_VARIABLE_KEYS and ID_GET_VARIABLE_TYPE read them.
        /// </summary>
        private static readonly Dictionary<string, string> _printerVars = new Dictionary<string, string>();
        private static readonly Dictionary<string, byte[]> _printerFonts = new Dictionary<string, byte[]>();
        /// <summary>
        /// Configuration values by key name, held as the raw bytes that ID_GET_CONFIG returns. Once
        /// InitializeDefaultConfig has put entries here, the table is non-empty, and that alone
        /// stops the defaults from being loaded again.
        /// </summary>
        private static readonly Dictionary<string, byte[]> _config = new Dictionary<string, byte[]>();
        /// <summary>
        /// Value-type descriptions by configuration key, built once by InitializeDefaultValueTypes
        /// and returned as UTF-8 by ID_GET_CONFIG_TYPE.
        /// </summary>
        private static readonly Dictionary<string, string> _configValueType = new Dictionary<string, string>();
        /// <summary>
        /// Device-info values by key, as raw bytes. InitializeDefaultDeviceInfo fills them, and
        /// ID_GET_DEVICE_INFO returns them unchanged.
        /// </summary>
        private static readonly Dictionary<string, byte[]> _deviceInfo = new Dictionary<string, byte[]>();
        private static readonly Dictionary<string, string> _deviceInfoValueType = new Dictionary<string, string>();
        /// <summary>
        /// Reported by ID_DESIGN until ID_LOAD_FORMAT stores the name of a label file that exists
        /// in storage.
        /// </summary>
        private static string _labelName = "No Format!";
        private static string _fontname = "";

        /// <summary>
        /// Stays 0 until ID_LOAD_FORMAT sets it from the two count bytes that follow the label
        /// name.
        /// </summary>
        private static ushort _printsToPerform = 0;
        /// <summary>
        /// Starts at 10, so ID_DESIGN reports 10 before any label is loaded. ID_LOAD_FORMAT resets
        /// it to 0. ID_PRINT_TRIGGER and every ID_GET_PRINT_COUNT query add one.
        /// </summary>
        private static ushort _printsPerformed = 10;

        /// <summary>
        /// Last stream id handed out by GetStreamID. It starts at 0, and that function increments
        /// before returning, so the first id is 1.
        /// </summary>
        private static byte _currentStreamID = 0;
        /// <summary>
        /// The packet being answered. SendNotification copies its flags into every notification, so
        /// this must be set before any status change.
        /// </summary>
        private static Packet _packet;
        /// <summary>
        /// The socket the latest packet came in on. Notifications go out through it; while it is
        /// null they are built but not sent.
        /// </summary>
        private static Socket _socket;

        /// <summary>
        /// Running counter for the MAINLOOPCNT device info. Each fill of that key takes twelve
        /// consecutive values from it.
        /// </summary>
        private static uint _mainloopcnt = 0;
        /// <summary>
        /// Once DEVICE_RESET, CLEAR_ERROR_STATE or CLEAR_ERRORS sets this, ID_GET_ERROR answers
        /// with empty data. Nothing in this class sets it back to false.
        /// </summary>
        private static bool _errorReset = false;

        /// <summary>
        /// Upload buffers by file name. Chunks collect here until their total length reaches the
        /// announced size; then they are written to disk and the entry is removed.
        /// </summary>
        private static readonly Dictionary<string, List<byte>> htFile = new Dictionary<string, List<byte>>();

        /// <summary>
        /// Stream messages queued by SendAsStreamJunks. This class only fills the queue; something
        /// else must take messages from it.
        /// </summary>
        public static readonly Queue<StreamMessage> StreamMessages = new Queue<StreamMessage>();

        /// <summary>
        /// Builds the demo printer's file store as the APCAPI folder under the user's
        /// application-data folder. The folder is created if missing on every access, and the path
        /// always ends with a directory separator, so a folder name can be appended with plain
        /// concatenation, as ID_FTP_KILL_ALL does.
        /// </summary>
        public static string StorageLocation
        {
            get
            {
                string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "APCAPI") + Path.DirectorySeparatorChar;
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                return folderPath;
            }
        }

        /// <summary>
        /// Backing field of DeviceStatus. Assigning it directly sends no notification.
        /// </summary>
        private static APCAPI.DEVICE_STATUS _deviceStatus = APCAPI.DEVICE_STATUS.UNINITINALIZED;

        /// <summary>
        /// First field of the ID_VERSION answer. ID_SET_FIRMWARE_VERSION replaces it.
        /// </summary>
        private static string _firmwareVersion = "MLI-1.0";

        /// <summary>
        /// The simulated status. Each assignment, including one to the current value, first sends
        /// the matching notification and only then stores the new status.
        /// </summary>
        public static APCAPI.DEVICE_STATUS DeviceStatus
        {
            get { return _deviceStatus; }
            set
            {
                // NOTIFY_IDLE is the fallback. UNINITINALIZED has no notification of its own, so
                // setting that status also sends NOTIFY_IDLE.
                var notificationID = APCAPI.NOTIFICATIONID.NOTIFY_IDLE;

                switch (value)
                {
                    case APCAPI.DEVICE_STATUS.INITIALIZED:
                        notificationID = APCAPI.NOTIFICATIONID.NOTIFY_HELLO;
                        break;

                    case APCAPI.DEVICE_STATUS.IDLE:
                        notificationID = APCAPI.NOTIFICATIONID.NOTIFY_IDLE;
                        break;

                    case APCAPI.DEVICE_STATUS.READY:
                        notificationID = APCAPI.NOTIFICATIONID.NOTIFY_READY;
                        break;

                    case APCAPI.DEVICE_STATUS.PRINTING:
                        notificationID = APCAPI.NOTIFICATIONID.NOTIFY_PRINTED;
                        break;

                    case APCAPI.DEVICE_STATUS.UNINITINALIZED:
                        break;

                    default:
                        // Values outside the five DEVICE_STATUS members throw here, before any
                        // notification is sent or the status changes.
                        throw new ArgumentOutOfRangeException();
                }

                // Sending before storing means the client receives the notification while
                // ID_STATUS would still report the old state. This line throws
                // NullReferenceException if no packet has been remembered yet.
                SendNotification(notificationID, new byte[0]);
                _deviceStatus = value;
            }
        }

        /// <summary>
        /// Wraps the id and payload in a notification message and then a packet that reuses the
        /// current packet's flags, and writes it to the remembered socket.
        /// </summary>
        public static void SendNotification(APCAPI.NOTIFICATIONID notificationID, byte[] data)
        {
            // NOTIFY_INIT is never sent, whatever the data. The DeviceStatus setter cannot produce
            // it anyway.
            if (notificationID != APCAPI.NOTIFICATIONID.NOTIFY_INIT)
            {
                var notification = new NOTIFICATION()
                                       {
                                           MESSAGE_TYPE = 0x40,
                                           NOTIFICATION_ID = (ushort)notificationID,
                                           DATA = data
                                       };
                var retMsg = new NotificationMessage(notification);
                // The flags come from the packet being answered, so a notification raised while
                // handling a command is framed the same way as that command's response.
                var packet = new Packet(retMsg.GetBytes(), (MessageFlags)(int)_packet.PACKET.Flags);

                // Null-conditional, so with no socket the packet is built and dropped. The short
                // sleep after each send spaces out consecutive notifications, such as the PRINTING
                // and READY pair sent by ID_PRINT_TRIGGER.
                _socket?.Send(packet.GetBytes());
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Entry point for each received packet. It stores the packet and socket for later
        /// notifications, computes the responses, appends them to MessageLog and returns them. It
        /// returns null when no handler answers.
        /// </summary>
        public static List<IMessage> CollectOutputMessages(Socket socket, Packet packet)
        {
            // These must be stored before GetReturnMessage runs, because the first call's default
            // initialization changes DeviceStatus, and that sends notifications through these
            // fields.
            _packet = packet;
            _socket = socket;
            var message = packet.Message;
            // The lock is taken on the incoming message object. ID_GET_MESSAGE_LOG1 takes a
            // separate lock on MessageLog.
            lock (message)
            {
                // Drops only the oldest entry, and only when more than ten are held. A call that
                // adds several responses, such as a download split into chunks, can leave the log
                // above eleven.
                if (MessageLog.Count > 10)
                {
                    MessageLog.RemoveAt(0);
                }
                // A null result means the command was not handled. In that case nothing is logged
                // and null falls through to the caller.
                List<IMessage> retMessages = GetReturnMessage(message);
                if (retMessages != null)
                {
                    foreach (var retMessage in retMessages)
                    {
                        MessageLog.Add(retMessage);
                    }
                    return retMessages;
                }
            }
            return null;
        }

        /// <summary>
        /// Dispatches on the command id and returns the responses for one command, usually a single
        /// response carrying the command's id and sequence id. ID_NOTIFICATION returns a
        /// notification instead, and ID_FTP_DOWNLOAD returns one response per chunk. Messages that
        /// are not commands, and ids with no branch, give null.
        /// </summary>
        private static List<IMessage> GetReturnMessage(IMessage message)
        {
            // Each initializer returns at once after its first run, so calling all three on every
            // message costs one check apiece. On the very first message, InitializeDefaultConfig
            // sends three status notifications before any response is built.
            InitializeDefaultConfig();
            InitializeDefaultValueTypes();
            InitializeDefaultDeviceInfoValueTypes();
            var returnList = new List<IMessage>();
            var commandMessage = message as CommandMessage;
            if (commandMessage != null)
            {
                // Casting both sides to decimal lets the COMMAND_ID field be compared with the
                // ushort-based COMMAND_IDS values, whatever numeric type that field has.
                if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_CAPABILITIES)
                {
                    // Echo: the response data is exactly the data the command carried.
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = message.GetData()
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_VERSION)
                {
                    // The answer is three NUL-terminated ASCII strings: the stored firmware
                    // version, this assembly's name, then its version.
                    var returnData = new List<byte>();
                    var sServerName = Assembly.GetExecutingAssembly().GetName().Name;
                    var sServerVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    //Construct something that looks like the real thing.
                    returnData.AddRange(Encoding.ASCII.GetBytes(_firmwareVersion));
                    returnData.AddRange(Encoding.ASCII.GetBytes("\x00"));
                    returnData.AddRange(Encoding.ASCII.GetBytes(sServerName));
                    returnData.AddRange(Encoding.ASCII.GetBytes("\x00"));
                    returnData.AddRange(Encoding.ASCII.GetBytes(sServerVersion));
                    returnData.AddRange(Encoding.ASCII.GetBytes("\x00"));

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = returnData.ToArray()
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_SET_FIRMWARE_VERSION)
                {
                    // The whole data payload becomes the version text, including any trailing NUL
                    // the sender put in. The empty response only acknowledges the change.
                    _firmwareVersion = Encoding.UTF8.GetString(commandMessage.GetData());

                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_CLEAR_MESSAGE_LOG)
                {
                    // Empties the log before this acknowledgement is built. CollectOutputMessages
                    // then adds the acknowledgement, so the log holds one entry afterwards.
                    MessageLog.Clear();
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = new byte[0]
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_MESSAGE_LOG1)
                {
                    // Concatenates the Messagetype names of the logged messages with no separator
                    // between them, ends with one NUL, and clears the log while still holding its
                    // lock.
                    List<byte> returnList1 = new List<byte>();
                    lock (MessageLog)
                    {
                        foreach (var message1 in MessageLog)
                        {
                            string messageTypeText = message1.Messagetype.ToString();
                            returnList1.AddRange(Encoding.ASCII.GetBytes(messageTypeText));
                        }
                        returnList1.AddRange(Encoding.ASCII.GetBytes("\0"));
                        MessageLog.Clear();
                    }
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = returnList1.ToArray()
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_STATUS)
                {
                    // The status is sent as its single DEVICE_STATUS byte. For example, after the
                    // defaults are loaded the status is IDLE, so the data is one byte of value 2.
                    var data = (byte)DeviceStatus;

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = new byte[] { data }
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_ERROR)
                {
                    // Until an error reset, the answer lists three demo errors. Each is two code
                    // bytes, a NUL-terminated title and a NUL-terminated description. After a
                    // reset the data is empty, meaning no pending errors.
                    List<byte> returnList1 = new List<byte>();
                    if (!_errorReset)
                    {
                        returnList1.AddRange(new byte[] { 0x03, 0x60 });
                        returnList1.AddRange(Encoding.ASCII.GetBytes("_This is a demo only"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("\0"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("localhost (127.0.0.1) is a MLi demo printer to show a:control UI"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("\0"));
                        returnList1.AddRange(new byte[] { 0x03, 0x62 });
                        returnList1.AddRange(Encoding.ASCII.GetBytes("_Hardware failure - Demo"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("\0"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("The hardware is not installed. You cannot print with this printer"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("\0"));
                        returnList1.AddRange(new byte[] { 0x01, 0x61 });
                        returnList1.AddRange(Encoding.ASCII.GetBytes("_Ribbon out"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("\0"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("Please insert a new ribbon"));
                        returnList1.AddRange(Encoding.ASCII.GetBytes("\0"));
                    }

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = returnList1.ToArray()
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_DESIGN)
                {
                    // The answer is prints performed and prints to perform, each two bytes in
                    // BitConverter's host order, then the label name and a NUL. Before any load, a
                    // little-endian host sends 0A 00 00 00 followed by the default name.
                    var returnList1 = new List<byte>();

                    var printsPerformed = _printsPerformed;
                    var printsToPerform = _printsToPerform;

                    returnList1.AddRange(BitConverter.GetBytes(printsPerformed));
                    returnList1.AddRange(BitConverter.GetBytes(printsToPerform));
                    returnList1.AddRange(Encoding.ASCII.GetBytes(_labelName));
                    returnList1.AddRange(Encoding.ASCII.GetBytes("\x00"));

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = returnList1.ToArray()
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_NOTIFICATION)
                {
                    // The response to this command is a notification built from the data. The
                    // first byte becomes the notification id, the second byte is skipped, and the
                    // rest is the payload. For data 05 00 AA, the id is 5 and the payload is AA.
                    var notification = new NOTIFICATION
                                           {
                                               MESSAGE_TYPE = 0x40,
                                               NOTIFICATION_ID = message.GetData()[0],
                                               DATA = message.GetData().Skip(2).ToArray()
                                           };
                    returnList.Add(new NotificationMessage(notification) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_DEVICE_INFO)
                {
                    // The key is the text up to the first NUL. Data with no NUL uses the whole
                    // string as the key.
                    var deviceInfoKey = Encoding.ASCII.GetString(commandMessage.GetData()).Split("\0".ToCharArray()[0])[0];
                    // An unknown key is reported in the data, as the two-byte
                    // UNKNOWN_VARIABLE_OR_FONT_ID code, rather than in COMMAND_ERROR. The client
                    // must tell such an answer from a real two-byte value.
                    byte[] valuebytes = _deviceInfo.ContainsKey(deviceInfoKey) ? _deviceInfo[deviceInfoKey] : BitConverter.GetBytes((ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID);

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = valuebytes
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_DEVICE_INFO_KEYS)
                {
                    // Each device-info key name is followed by a NUL, in DEVICEINFOKEY order. The
                    // list comes from the enum, not from the filled table.
                    string value = "";
                    foreach (string key in APCAPI.DeviceInfokeys)
                    {
                        value += key + "\0";
                    }
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = Encoding.ASCII.GetBytes(value)
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_DEVICE_INFO_TYPE)
                {
                    // Looks the key up in _deviceInfoValueType. Keys with no entry there get the
                    // two-byte unknown-key code as data.
                    var deviceInfoKey = Encoding.ASCII.GetString(commandMessage.GetData()).Split("\0".ToCharArray()[0])[0];
                    byte[] value = _deviceInfoValueType.ContainsKey(deviceInfoKey) ? Encoding.UTF8.GetBytes(_deviceInfoValueType[deviceInfoKey]) : BitConverter.GetBytes((ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID);

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = value
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_DEVICE_RESET)
                {
                    // Answers with an empty acknowledgement, and marks errors as reset so later
                    // ID_GET_ERROR calls return nothing.
                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID };
                    _errorReset = true;
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_CLEAR_ERROR_STATE)
                {
                    // Always reports a two-byte zero code, meaning success, in the data, and sets
                    // the same reset flag as DEVICE_RESET.
                    var returnList1 = new List<byte>();

                    ushort error = 0x00;
                    returnList1.AddRange(BitConverter.GetBytes(error));

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = returnList1.ToArray()
                                     };
                    _errorReset = true;
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_CLEAR_ERRORS)
                {
                    // Same effect on the error list as ID_CLEAR_ERROR_STATE, but the
                    // acknowledgement carries no data.
                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID };
                    _errorReset = true;
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_PRINT_COUNT)
                {
                    // The count goes up before it is read, so every query reports one more print.
                    // Right after ID_LOAD_FORMAT the first query reports 1, then 2. Both counts
                    // follow in host byte order.
                    var returnList1 = new List<byte>();
                    _printsPerformed++;
                    returnList1.AddRange(BitConverter.GetBytes(_printsPerformed));
                    returnList1.AddRange(BitConverter.GetBytes(_printsToPerform));

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = returnList1.ToArray()
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_CLEAR_COUNTERS)
                {
                    // Setting IDLE sends NOTIFY_IDLE before the response is returned. The answer
                    // carries the current print count; the count itself is left as it is.
                    DeviceStatus = APCAPI.DEVICE_STATUS.IDLE;
                    var returnList1 = new List<byte>();

                    returnList1.AddRange(BitConverter.GetBytes(_printsPerformed));

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,

                                         COMMAND_ERROR = 0x00,
                                         DATA = returnList1.ToArray()
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_UNDEFINE_PRINT_CALLBACK1)
                {
                    // Acknowledges with no data, and returns the status to IDLE, which sends
                    // NOTIFY_IDLE.
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID
                                     };
                    DeviceStatus = APCAPI.DEVICE_STATUS.IDLE;
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_ABORT_PRINT)
                {
                    // Acknowledges with no data and no change of state.
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_SET_CONFIG)
                {
                    // The data is key, NUL, value. Split cuts at the first NUL, so the value keeps
                    // any NULs of its own. For "PRINT_LENGTH\0" followed by 02 58, the key is
                    // PRINT_LENGTH and the stored value is 02 58.
                    var datatest = commandMessage.GetData();
                    // With no NUL in the data this is -1. Split then gives an empty key and the
                    // whole data as the value, and the empty key fails the check below.
                    int firstOccurance = GetFirstOccurance(0x00, datatest);
                    byte[] result1, result2;
                    Split(datatest, firstOccurance, out result1, out result2);

                    var deviceConfigKey = Encoding.ASCII.GetString(result1);

                    ushort error = 0x00;
                    // Only names from the CONFIGKEY enum are accepted. The new lists from those
                    // properties are built on each test, so nothing shared is changed.
                    if (!(APCAPI.DeviceConfigurationkeys.Contains(deviceConfigKey) || APCAPI.FormatConfigurationKeys.Contains(deviceConfigKey)))
                    {
                        //Key not found
                        error = (ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID;
                    }
                    else
                    {
                        // Replaces the stored bytes as sent, without checking their length or
                        // type. ID_GET_CONFIG returns them unchanged.
                        _config[deviceConfigKey] = result2;
                    }
                    // Like the lookups, this command reports its result as two data bytes (0 for
                    // success, in host order), not through COMMAND_ERROR.
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = BitConverter.GetBytes(error)
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_CONFIG)
                {
                    // The key ends at the first NUL. An unknown key gives the two-byte unknown-key
                    // code as data.
                    var deviceConfigKey = Encoding.ASCII.GetString(commandMessage.GetData()).Split("\0".ToCharArray()[0])[0];
                    byte[] valuebytes = _config.ContainsKey(deviceConfigKey) ? _config[deviceConfigKey] : BitConverter.GetBytes((ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID);

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = valuebytes
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_CONFIG_KEYS)
                {
                    string value = "";

                    // DeviceConfigurationkeys returns a new list on each call, so adding the
                    // format keys here only changes this local list: device keys come first,
                    // format keys last.
                    List<string> keys = APCAPI.DeviceConfigurationkeys;
                    keys.AddRange(APCAPI.FormatConfigurationKeys);

                    foreach (string key in keys)
                    {
                        value += key + "\0";
                    }

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = Encoding.ASCII.GetBytes(value)
                                     };

                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_CONFIG_TYPE)
                {
                    var deviceConfigKey = Encoding.ASCII.GetString(commandMessage.GetData()).Split("\0".ToCharArray()[0])[0];
                    // Keys that InitializeDefaultValueTypes gave no description still have an
                    // entry, holding an empty string, so for them this sends empty data rather
                    // than the unknown-key code.
                    byte[] value = _configValueType.ContainsKey(deviceConfigKey) ? Encoding.UTF8.GetBytes(_configValueType[deviceConfigKey]) : BitConverter.GetBytes((ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID);

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = value
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_UPLOAD)
                {
                    // One chunk of an upload. Chunks for a file name collect in htFile until their
                    // length reaches the announced total, and then the file is written into
                    // storage. The result goes in COMMAND_ERROR with no data.
                    var uploadBytes = commandMessage.GetData();
                    var fileName = Encoding.UTF8.GetString(uploadBytes).Split("\0".ToCharArray()[0])[0];

                    // offset the first four bytes.
                    // offset the next 4 bytes.

                    uint totalSize = 0;
                    uint currentSize = 0;
                    byte[] fileContents = {};

                    // The layout after the name's NUL, at index i, is a four-byte total size, a
                    // four-byte offset, one skipped byte, then contents from i+10. For the name
                    // "a.mli" the NUL is at 5, the sizes are at 6–9 and 10–13, and contents start
                    // at 15.
                    var nullCounter = 0;
                    for (int i = 0; i < uploadBytes.Length; i++)
                    {
                        if (uploadBytes[i] == 0x00)
                        {
                            nullCounter++;
                            if (nullCounter == 1)
                            {
                                // Reversing and then converting reads the size high byte first on
                                // a little-endian host, so 00 00 04 00 gives 1024. Data that ends
                                // fewer than nine bytes after the NUL throws
                                // IndexOutOfRangeException here.
                                totalSize = BitConverter.ToUInt32(new byte[] { uploadBytes[i + 1], uploadBytes[i + 2], uploadBytes[i + 3], uploadBytes[i + 4] }.Reverse().ToArray(), 0);
                                currentSize = BitConverter.ToUInt32(new byte[] { uploadBytes[i + 5], uploadBytes[i + 6], uploadBytes[i + 7], uploadBytes[i + 8] }.Reverse().ToArray(), 0);
                                fileContents = uploadBytes.Skip(i + 10).ToArray();
                                break;
                            }
                        }
                    }

                    // If no NUL was found, the name is the whole data and totalSize stays 0. The
                    // size check below is then met by an empty buffer straight away.
                    if (!htFile.ContainsKey(fileName))
                    {
                        //The first write for this file. Create the file and write the contents.
                        var bytes = new List<byte>();
                        bytes.AddRange(fileContents);
                        htFile.Add(fileName, bytes);
                    }
                    else
                    {
                        // An offset of zero for a name already being collected starts that file
                        // again. Any other offset simply appends, so chunks must arrive in order;
                        // the offset is not used to place bytes.
                        if (currentSize == 0x00)
                        {
                            htFile[fileName].Clear();
                        }
                        List<byte> aa = htFile[fileName];
                        aa.AddRange(fileContents);
                        htFile[fileName] = aa;
                    }

                    var error = (ushort)APCAPI.ERRORS.SUCCESS;
                    // Completion is judged by length alone: once the collected bytes reach or pass
                    // the announced total, the buffer is written as it is.
                    if (htFile[fileName].ToArray().Length >= totalSize)
                    {
                        // Path.Combine returns a rooted name unchanged, and names with ".." can
                        // point outside storage. IsInStorage refuses both, and a refused upload's
                        // bytes are dropped.
                        var targetPath = Path.Combine(StorageLocation, fileName);
                        if (!IsInStorage(targetPath))
                        {
                            htFile.Remove(fileName);
                            error = (ushort)APCAPI.ERRORS.GENERAL_COMMAND_FAILURE;
                        }
                        else
                        {
                            // If the write throws, the entry stays in htFile, and a later chunk
                            // with offset zero clears it.
                            try
                            {
                                File.WriteAllBytes(targetPath, htFile[fileName].ToArray());
                                htFile.Remove(fileName);
                            }
                            catch (Exception)
                            {
                                error = (ushort)APCAPI.ERRORS.GENERAL_COMMAND_FAILURE;
                            }
                        }
                    }

                    // The only result this handler gives is the error code, in COMMAND_ERROR.
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         COMMAND_ERROR = error
                                     };

                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_FTP_KILL)
                {
                    // Deletes the stored file named before the first NUL. Only a name that is not
                    // an existing directory gets a response from this branch.
                    var uploadBytes = commandMessage.GetData();

                    var formatName = Encoding.UTF8.GetString(uploadBytes).Split("\0".ToCharArray()[0])[0];
                    var filePath = Path.Combine(StorageLocation, formatName);
                    List<byte> returnBytes = new List<byte>();
                    var error = (ushort)APCAPI.ERRORS.SUCCESS;
                    if (!Directory.Exists(filePath))
                    {
                        try
                        {
                            // A name that resolves outside storage is reported as
                            // FORMAT_NOT_FOUND, and nothing is deleted.
                            if (IsInStorage(filePath))
                            {
                                // File.Delete does not throw for a missing file, so deleting a
                                // name that was never stored still reports SUCCESS. Other I/O
                                // failures become FORMAT_NOT_FOUND.
                                File.Delete(filePath);
                            }
                            else
                            {
                                error = (ushort)APCAPI.ERRORS.FORMAT_NOT_FOUND;
                            }
                        }
                        catch (Exception)
                        {
                            error = (ushort)APCAPI.ERRORS.FORMAT_NOT_FOUND;
                        }

                        var buffer = new RESPONSE
                                         {
                                             MESSAGE_TYPE = 0x30,
                                             COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                             COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                             DATA = returnBytes.ToArray(),
                                             COMMAND_ERROR = error
                                         };

                        returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                        return returnList;
                    }
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_FTP_LIST_REQUEST)
                {
                    // The data is an extension filter, NUL, then a mode string, for example
                    // "mli\0fLABELS\0". The split gives the filter, the mode and any trailing
                    // empty field.
                    var uploadBytes = commandMessage.GetData();

                    var fileFilter = Encoding.UTF8.GetString(uploadBytes).Split("\0".ToCharArray()[0]);
                    var retMsg = "";
                    foreach (var file in Directory.GetFiles(StorageLocation))
                    {
                        var fileInfo = new FileInfo(file);
                        // The filter is lower-cased with its dots removed, so ".MLI" and "mli"
                        // match the same files. "*" matches every file in storage.
                        var filteredName = fileFilter[0].ToLower(CultureInfo.InvariantCulture).Replace(".", "");

                        // Only files directly in StorageLocation are listed; subfolders are not
                        // searched. Matching entries are joined by commas in the order
                        // Directory.GetFiles returns them.
                        if (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).Replace(".", "") == filteredName
                            || filteredName == "*")
                        {
                            if (retMsg.Length > 0)
                            {
                                retMsg += ",";
                            }

                            bool verbose = true;
                            // A mode that is empty or starts with "f" lists bare names. Any other
                            // mode, or data with no NUL at all, gives the long listing below.
                            if (fileFilter.Length > 1)
                            {
                                // The API sends the mode letter followed by the directory, e.g. "fLABELS".
                                if (fileFilter[1] == "" || fileFilter[1] == "\0" || fileFilter[1].StartsWith("f", StringComparison.Ordinal))
                                {
                                    retMsg += fileInfo.Name;
                                    verbose = false;
                                }
                            }

                            if (verbose)
                            {
                                var creationTime = File.GetCreationTime(fileInfo.FullName);
                                var permissions = "-rw-rw-rw-";
                                var placeholder = "   1 ftp      ftp";
                                var size = "             6";
                                var month = " Jan";
                                var day = " 22";
                                var year = "  2015";
                                // The starting values of size, month, day and year only set column
                                // widths (14, 4, 3 and 6 characters). Each is replaced by the real
                                // value padded to that width; a 1234-byte file shows ten spaces
                                // and then 1234.
                                size = fileInfo.Length.ToString().PadLeft(size.Length, " ".ToCharArray()[0]);
                                month = creationTime.ToString("MMM", CultureInfo.InvariantCulture).PadLeft(month.Length, " ".ToCharArray()[0]);
                                day = creationTime.ToString("dd", CultureInfo.InvariantCulture).PadLeft(day.Length, " ".ToCharArray()[0]);
                                year = creationTime.ToString("yyyy", CultureInfo.InvariantCulture).PadLeft(year.Length, " ".ToCharArray()[0]);

                                retMsg = retMsg + permissions
                                         + placeholder
                                         + size
                                         + month
                                         + day
                                         + year
                                         + " "
                                         + fileInfo.Name;
                            }
                        }
                    }
                    // The list always ends in one NUL, so an empty folder answers with a single
                    // NUL byte.
                    retMsg += "\0";

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = Encoding.ASCII.GetBytes(retMsg)
                                     };

                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_FTP_KILL_ALL)
                {
                    var killBytes = commandMessage.GetData();
                    // The folder name is the second NUL-separated field. Data with no NUL leaves
                    // no second field, and indexing it throws IndexOutOfRangeException.
                    var folderName = Encoding.UTF8.GetString(killBytes).Split("\0".ToCharArray()[0])[1];
                    byte result = 0x00;
                    // Plain concatenation works because StorageLocation ends with a separator. An
                    // empty folder name gives the storage root itself.
                    var folderPath = StorageLocation + folderName;
                    var error = (ushort)APCAPI.ERRORS.SUCCESS;
                    // A folder outside storage, or a name that cannot be resolved, deletes nothing
                    // and still reports SUCCESS. Only files directly in the folder are deleted;
                    // subfolders stay.
                    foreach (var file in IsInStorage(folderPath) ? Directory.GetFiles(folderPath) : new string[0])
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception)
                        {
                            // A failed delete sets the error but the loop goes on, so the other
                            // files are still removed.
                            error = (ushort)APCAPI.ERRORS.FILE_NOT_FOUND;
                        }
                    }

                    // The one-byte data is always zero; the outcome is in COMMAND_ERROR.
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         COMMAND_ERROR = error,
                                         DATA = new byte[] { result }
                                     };

                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_FTP_DOWNLOAD)
                {
                    // Sends a stored file back as several responses, all with the command's
                    // sequence id. MultipleResponseMessages lists FILE_STORAGE_GET for this
                    // reason, so the client waits for more than one answer.
                    var uploadBytes = commandMessage.GetData();
                    var formatName = Encoding.UTF8.GetString(uploadBytes).Split("\0".ToCharArray()[0])[0];
                    var filePath = Path.Combine(StorageLocation, formatName);

                    ushort error = 0x00;
                    // A missing file or a name outside storage gives no response from this branch.
                    if (IsInStorage(filePath) && File.Exists(filePath))
                    {
                        try
                        {
                            var baseBuffer = File.ReadAllBytes(filePath);

                            // Groups the bytes by index divided by DefaultPacketSize (1024). A
                            // 2500-byte file gives chunks of 1024, 1024 and 452 bytes, in order.
                            // An empty file gives no chunks and an empty, non-null list.
                            var fileChunks = from index in Enumerable.Range(0, baseBuffer.Length)
                                             group baseBuffer[index] by index / APCAPI.DefaultPacketSize into g
                                             select g;
                            var position = 0;

                            foreach (var fileChunk in fileChunks)
                            {
                                var buffer = new RESPONSE
                                                 {
                                                     MESSAGE_TYPE = 0x30,
                                                     COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                                     COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                                     COMMAND_ERROR = error
                                                 };

                                // Each chunk's data is two NUL bytes, the file length, the chunk's
                                // offset, then the chunk. Both numbers are four bytes, reversed so
                                // that a little-endian host sends them high byte first, as the
                                // upload handler reads them.
                                var returnBufferBytes = Encoding.ASCII.GetBytes("\0\0").ToList();
                                returnBufferBytes.AddRange(BitConverter.GetBytes((uint)baseBuffer.Length).Reverse());
                                returnBufferBytes.AddRange(BitConverter.GetBytes((uint)position).Reverse());
                                returnBufferBytes.AddRange(fileChunk.ToArray());
                                buffer.DATA = returnBufferBytes.ToArray();
                                returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                                // Adding each chunk's size gives the next offset, so the three
                                // chunks above carry offsets 0, 1024 and 2048.
                                position += fileChunk.Count();
                            }
                        }
                        catch (Exception)
                        {
                            //File unavailble.
                            error = (ushort)APCAPI.ERRORS.FILE_NOT_FOUND;
                        }

                        // A read failure is caught here, and the responses built so far are
                        // returned.
                        return returnList;
                    }
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_FORMAT_LIST)
                {
                    // Lists the .mli files in storage, comma-separated and ending in NUL. Names
                    // are added only when the mode field after the first NUL is empty or exactly
                    // "f".
                    var uploadBytes = commandMessage.GetData();
                    var fileFilter = Encoding.UTF8.GetString(uploadBytes).Split("\0".ToCharArray()[0]);
                    var retMsg = "";
                    foreach (var file in Directory.GetFiles(StorageLocation))
                    {
                        var fileInfo = new FileInfo(file);

                        if (fileInfo.Extension.ToLower(CultureInfo.InvariantCulture).Replace(".", "") == "mli")
                        {
                            if (retMsg.Length > 0)
                            {
                                retMsg += ",";
                            }

                            if (fileFilter.Length > 1)
                            {
                                if (fileFilter[1] == "" || fileFilter[1] == "\0" || fileFilter[1] == "f")
                                {
                                    retMsg += fileInfo.Name;
                                }
                            }
                        }
                    }
                    retMsg += "\0";

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = Encoding.ASCII.GetBytes(retMsg)
                                     };

                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_SET_VARIABLE)
                {
                    // type byte, name\0, value\0 (as Commands.VARIABLE_SET sends them)
                    var asciiPrintvars = Encoding.UTF8.GetString(commandMessage.GetData(), 1, commandMessage.GetData().Length - 1).Split("\0".ToCharArray()[0]);

                    // The first data byte, the variable type, is skipped and not stored. The text
                    // is then split at NULs: the first field is the name, and the second is the
                    // value, or an empty string if absent. Empty data makes GetString throw
                    // ArgumentOutOfRangeException.
                    var aa = asciiPrintvars[0];
                    var bb = asciiPrintvars.Length > 1 ? asciiPrintvars[1] : "";

                    ushort error = (ushort)APCAPI.ERRORS.SUCCESS;

                    // Adds the variable or overwrites it, so setting a name twice keeps only the
                    // later value. The answer is always a two-byte SUCCESS code in the data.
                    if (!_printerVars.ContainsKey(aa))
                    {
                        _printerVars.Add(aa, bb);
                    }
                    else
                    {
                        _printerVars[aa] = bb;
                    }
                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = BitConverter.GetBytes(error)
                                     };

                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_VARIABLE)
                {
                    // Returns the value as UTF-8 text, or the two-byte unknown-key code when the
                    // name is not stored.
                    var printVarKey = Encoding.ASCII.GetString(commandMessage.GetData()).Split("\0".ToCharArray()[0])[0];
                    var outputValue = _printerVars.ContainsKey(printVarKey) ? Encoding.UTF8.GetBytes(_printerVars[printVarKey]) : BitConverter.GetBytes((ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID);

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = outputValue
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_VARIABLE_KEYS)
                {
                    // Each stored name is followed by a NUL, in the dictionary's enumeration
                    // order. Encoding.ASCII replaces characters outside ASCII with "?".
                    var value = _printerVars.Aggregate("", (current, kvp) => current + (kvp.Key + "\0"));
                    // With no variables the answer is a single NUL, so the data is never empty.
                    if (value.Length == 0)
                    {
                        value = "\0";
                    }

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = Encoding.ASCII.GetBytes(value)
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_GET_VARIABLE_TYPE)
                {
                    // Looks the name up in the same variable table as ID_GET_VARIABLE; a missing
                    // name gives the two-byte unknown-key code.
                    var printVarKey = Encoding.ASCII.GetString(commandMessage.GetData()).Split("\0".ToCharArray()[0])[0];
                    var outputValue = _printerVars.ContainsKey(printVarKey) ? Encoding.UTF8.GetBytes(_printerVars[printVarKey]) : BitConverter.GetBytes((ushort)APCAPI.ERRORS.UNKNOWN_VARIABLE_OR_FONT_ID);

                    var buffer = new RESPONSE
                                     {
                                         MESSAGE_TYPE = 0x30,
                                         COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                         COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                         DATA = outputValue
                                     };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_SET_SENSOR_DELAYS)
                {
                    // Acknowledged with an empty response; no state is kept for this setting.
                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_TOGGLE_EXTERNAL_INPUT_DEBOUNCING)
                {
                    // Acknowledged with an empty response and no state change.
                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_LOAD_FORMAT)
                {
                    // name\0, prints to perform (two bytes, high first); the label must be stored.
                    var loadBytes = commandMessage.GetData();
                    // The name ends at the first NUL, or at the end of the data when there is
                    // none. The two count bytes follow that NUL.
                    var nameEnd = GetFirstOccurance(0x00, loadBytes);
                    var formatName = Encoding.UTF8.GetString(loadBytes, 0, nameEnd < 0 ? loadBytes.Length : nameEnd);
                    var filePath = Path.Combine(StorageLocation, formatName);
                    var error = (ushort)APCAPI.ERRORS.SUCCESS;
                    // A label loads only if the name is non-empty and ends in a NUL (nameEnd > 0),
                    // and the file lies within storage and exists. Anything else reports
                    // FORMAT_NOT_FOUND and leaves the current label and status as they are.
                    if (nameEnd > 0 && IsInStorage(filePath) && File.Exists(filePath))
                    {
                        _labelName = formatName;
                        // The count is read high byte first. For "A.mli\0" followed by 00 05,
                        // nameEnd is 5, and 5+2 < 8 gives 0×256+5 = 5. With only one byte after
                        // the NUL the count is 0.
                        _printsToPerform = nameEnd + 2 < loadBytes.Length ? (ushort)(loadBytes[nameEnd + 1] * 256 + loadBytes[nameEnd + 2]) : (ushort)0;
                        _printsPerformed = 0;
                        // READY, which sends NOTIFY_READY, is the state ID_PRINT_TRIGGER requires.
                        // It is reached only through a successful load here.
                        DeviceStatus = APCAPI.DEVICE_STATUS.READY;
                    }
                    else
                    {
                        error = (ushort)APCAPI.ERRORS.FORMAT_NOT_FOUND;
                    }
                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID, COMMAND_ERROR = error };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_PRINT_TRIGGER)
                {
                    // Prints once when a label is loaded.
                    var error = (ushort)APCAPI.ERRORS.SUCCESS;
                    // Only the READY status prints. Before any label has loaded, or while idle,
                    // the trigger reports FORMAT_NOT_FOUND.
                    if (DeviceStatus == APCAPI.DEVICE_STATUS.READY)
                    {
                        // Passing through PRINTING sends NOTIFY_PRINTED and then NOTIFY_READY,
                        // both before the response is returned. Each trigger counts one print.
                        DeviceStatus = APCAPI.DEVICE_STATUS.PRINTING;
                        _printsPerformed++;
                        DeviceStatus = APCAPI.DEVICE_STATUS.READY;
                    }
                    else
                    {
                        error = (ushort)APCAPI.ERRORS.FORMAT_NOT_FOUND;
                    }
                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID, COMMAND_ERROR = error };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });
                    return returnList;
                }
                else if ((decimal)commandMessage.Command.COMMAND_ID == (decimal)APCAPI.COMMAND_IDS.ID_ENABLE_LASER_SENSOR)
                {
                    // Acknowledged with an empty response and no state change.
                    var buffer = new RESPONSE { MESSAGE_TYPE = 0x30, COMMAND_ID = commandMessage.Command.COMMAND_ID, COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID };
                    returnList.Add(new ResponseMessage(buffer) { BaseMessage = message });

                    return returnList;               
                }
            }
            // Non-command messages, unknown ids, and the download or delete cases that build no
            // response end here. CollectOutputMessages then returns null.
            return null;
        }

        /// <summary>
        /// Tells whether a path resolves to the storage folder itself or to something inside it.
        /// Any exception from resolving the path counts as outside.
        /// </summary>
        private static bool IsInStorage(string path)
        {
            try
            {
                // Both paths are made full and lose trailing separators, so "…\APCAPI\" and
                // "…\APCAPI" compare equal, and ".." segments are resolved before comparing.
                var baseFull = Path.GetFullPath(StorageLocation).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                var full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                // Adding the separator before the prefix test stops a sibling such as
                // "…\APCAPI2\x" from matching "…\APCAPI". The comparison ignores case.
                return full.Equals(baseFull, StringComparison.OrdinalIgnoreCase)
                       || full.StartsWith(baseFull + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Invalid characters or an over-long name make GetFullPath throw, and such paths
                // are treated as outside storage.
                return false;
            }
        }

        /// <summary>
        /// Index of the first matching byte, or -1 when there is none.
        /// </summary>
        public static int GetFirstOccurance(byte byteToFind, byte[] byteArray)
        {
            return Array.IndexOf(byteArray, byteToFind);
        }

        /// <summary>
        /// Splits around the element at index, dropping that element. For an array of 8 and index
        /// 3, first gets elements 0–2 and second gets 4–7. An index of -1 gives an empty first and
        /// the whole array as second.
        /// </summary>
        public static void Split<T>(T[] array, int index, out T[] first, out T[] second)
        {
            first = array.Take(index).ToArray();
            second = array.Skip(index + 1).ToArray();
        }

        /// <summary>
        /// Breaks a byte array into 4096-byte stream messages that share one new stream id. Each
        /// carries the total length and its own offset, and all are queued in StreamMessages. The
        /// stream id is returned so the caller can refer to that stream.
        /// </summary>
        private static int SendAsStreamJunks(byte[] fileBytes, CommandMessage commandMessage)
        {
            var streamID = GetStreamID();
            // A 10000-byte file gives pieces of 4096, 4096 and 1808 bytes, with offsets 0, 4096
            // and 8192.
            var byteSplit = Split(fileBytes, 4096);
            var streamOffset = 0;
            foreach (var streamJunk in byteSplit)
            {
                var streamMessage = new StreamMessage(new STREAM
                                                          {
                                                              DATA = streamJunk,
                                                              COMMAND_ID = commandMessage.Command.COMMAND_ID,
                                                              COMMAND_SEQUENCE_ID = commandMessage.Command.COMMAND_SEQUENCE_ID,
                                                              STREAM_SEQUENCE_ID = streamID,
                                                              STREAM_LENGTH = (uint)fileBytes.Length,
                                                              STREAM_OFFSET = (uint)streamOffset
                                                          });
                // Queued only; nothing here sends these messages.
                StreamMessages.Enqueue(streamMessage);
                streamOffset += streamJunk.Length;
            }
            return streamID;
        }

        /// <summary>
        /// Lazily yields consecutive slices of at most bufferLength bytes. The count is the length
        /// divided by bufferLength, rounded up. An empty array yields nothing, and a bufferLength
        /// of 0 throws DivideByZeroException.
        /// </summary>
        public static IEnumerable<byte[]> Split(this byte[] value, int bufferLength)
        {
            // For example, 10000 / 4096 = 2 with a remainder of 1808, so the count rises to 3.
            var countOfArray = value.Length / bufferLength;
            if (value.Length % bufferLength > 0) countOfArray++;

            for (int i = 0; i < countOfArray; i++)
            {
                // Each slice walks the array again from the start with Skip, so the total work
                // grows with the number of slices.
                yield return value.Skip(i * bufferLength).Take(bufferLength).ToArray();
            }
        }

        /// <summary>
        /// Hands out ids 1 to 254, then 0, then 1 again. The value 255 is never returned.
        /// </summary>
        private static byte GetStreamID()
        {
            _currentStreamID++;
            // The increment runs first: from 254 it reaches 255, which is above 254, so 0 is
            // stored and returned.
            if (_currentStreamID > 254) { _currentStreamID = 0; }
            return _currentStreamID;
        }

        private static void InitializeDefaultDeviceInfoValueTypes()
        {
            // Returns at once when the table already holds entries.
            if (_deviceInfoValueType.Count > 0) { return; }
            foreach (var k in APCAPI.DeviceInfokeys)
            {
            }
        }

        /// <summary>
        /// Builds the value-type description for each configuration key once. Each is a
        /// NUL-separated string whose last field is a type name; keys with no branch below get an
        /// empty string.
        /// </summary>
        private static void InitializeDefaultValueTypes()
        {
            // The non-empty table marks this as done, so later calls do nothing.
            if (_configValueType.Count > 0) { return; }
            // A new list each call; adding the format keys changes only this copy.
            var keys = APCAPI.DeviceConfigurationkeys;
            keys.AddRange(APCAPI.FormatConfigurationKeys);
            foreach (var k in keys)
            {
                var val = new List<byte>();
                var valString = "";
                if (k == APCAPI.CONFIGKEY.IM_FORWARD_HEAD_SPEED.ToString())
                {
                    // Three empty fields, then the unit "mm/s", then the type name, each ending in
                    // NUL. ID_GET_CONFIG_TYPE sends this text as UTF-8.
                    valString = "\0" + "\0" + "\0" + "mm/s" + "\0" + "uint16[400,75]" + "\0";
                    val.AddRange(new byte[] { 0xFF });
                }
                else if (k == APCAPI.CONFIGKEY.IM_RETRACT_HEAD_SPEED.ToString())
                {
                    valString = "\0" + "\0" + "\0" + "mm/s" + "\0" + "uint16[400,75]" + "\0";
                    val.AddRange(new byte[] { 0xFF });
                }
                else if (k == APCAPI.CONFIGKEY.TPH_CONTRAST.ToString())
                {
                    valString = "\0" + "\0" + "\0" + "%" + "\0" + "uint8[100]" + "\0";

                    val.AddRange(new byte[] {
                                     0x32,
                                 });
                }
                else if (k == APCAPI.CONFIGKEY.TPH_RESISTANCE.ToString())
                {
                    // The unit "Ω" is not ASCII, so its UTF-8 form in the answer takes two bytes.
                    valString = "\0" + "\0" + "\0" +
                                "Ω" + "\0" +
                                "VECTOR<uint16[1455,1075]>" + "\0";

                    for (int i = 0; i < 12; i++)
                    {
                        var secondValue = (ushort)1265;
                        val.AddRange(BitConverter.GetBytes(secondValue).Reverse());
                    }
                }
                else if (k == APCAPI.CONFIGKEY.TPH_USERMASK.ToString())
                {
                    valString = "\0" + "\0" + "\0" + "\0" +
                                "VECTOR<onoff>" + "\0";

                    for (int i = 0; i < 12; i++)
                    {
                        val.Add(0x01);
                    }
                }
                else if (k == APCAPI.CONFIGKEY.TPH_HYSTERESISPARAMETER_A.ToString())
                {
                    valString = "\0" + "\0" + Encoding.ASCII.GetString(new byte[] { 0x01 }) +
                                "\0" +
                                "uint32[4096]" + "\0";
                    val.AddRange(BitConverter.GetBytes(uint.Parse("0")).Reverse());
                }
                else if (k == APCAPI.CONFIGKEY.TPH_HYSTERESISPARAMETER_B.ToString())
                {
                    valString = "\0" + "\0" + Encoding.ASCII.GetString(new byte[] { 0x01 }) +
                                "\0" +
                                "uint32[4096]" + "\0";
                    val.AddRange(BitConverter.GetBytes(uint.Parse("0")).Reverse());
                }
                else if (k == APCAPI.CONFIGKEY.TPH_HYSTERESISPARAMETER_C.ToString())
                {
                    valString = "\0" + "\0" + Encoding.ASCII.GetString(new byte[] { 0x01 }) +
                                "\0" +
                                "uint32[4096]" + "\0";
                    val.AddRange(BitConverter.GetBytes(uint.Parse("0")).Reverse());
                }
                else if (k == APCAPI.CONFIGKEY.TPH_TEMPERATURE_HIGH.ToString())
                {
                    valString = "\0" + "\0" + Encoding.ASCII.GetString(new byte[] { 0x01 }) +
                                "\0" +
                                "int16" + "\0";
                    val.AddRange(BitConverter.GetBytes((Int16)52).Reverse());
                }
                else if (k == APCAPI.CONFIGKEY.TPH_TEMPERATURE_LOW.ToString())
                {
                    valString = "\0" + "\0" + Encoding.ASCII.GetString(new byte[] { 0x01 }) +
                                "\0" +
                                "int16" + "\0";
                    val.AddRange(BitConverter.GetBytes((Int16)5).Reverse());
                }

                // Every key gets an entry, even an empty one. That is why an unlisted key answers
                // ID_GET_CONFIG_TYPE with empty data rather than the unknown-key code.
                if (!_configValueType.ContainsKey(k))
                {
                    _configValueType.Add(k, valString);
                }


            }
        }

        /// <summary>
        /// Loads every configuration default and every device-info value once, then moves the
        /// status to INITIALIZED and IDLE. Because it runs inside GetReturnMessage, the first
        /// command's response follows three notifications.
        /// </summary>
        private static void InitializeDefaultConfig()
        {
            // The non-empty table marks this as done. ID_SET_CONFIG only adds to the table, so it
            // never causes a reload.
            if (_config.Count > 0) { return; }
            // Sends NOTIFY_IDLE, since UNINITINALIZED has no notification of its own, through the
            // socket stored by CollectOutputMessages.
            DeviceStatus = APCAPI.DEVICE_STATUS.UNINITINALIZED;
            var keys = APCAPI.DeviceConfigurationkeys;
            keys.AddRange(APCAPI.FormatConfigurationKeys);
            foreach (var k in keys)
            {
                InitializeDefaultConfig(k);
            }
            foreach (var k in APCAPI.DeviceInfokeys)
            {
                InitializeDefaultDeviceInfo(k);
            }
            // These two assignments send NOTIFY_HELLO and then NOTIFY_IDLE, leaving the status at
            // IDLE for ID_STATUS and ID_PRINT_TRIGGER.
            DeviceStatus = APCAPI.DEVICE_STATUS.INITIALIZED;
            DeviceStatus = APCAPI.DEVICE_STATUS.IDLE;
        }

        /// <summary>
        /// Creates one device-info value. Most keys hold twelve values in a row, high byte first on
        /// a little-endian host; keys with no branch, such as HEADMASK, store an empty array.
        /// </summary>
        private static void InitializeDefaultDeviceInfo(string deviceDeviceInfoKey)
        {
            var val = new byte[0];
            var valString = "";

            if (deviceDeviceInfoKey == APCAPI.DEVICEINFOKEY.TEMPERATURE.ToString())
            {
                var newlist = new List<byte>();
                for (var i = 0; i < 12; i++)
                {
                    // Twelve two-byte temperatures of 37, each sent as 00 25 on a little-endian
                    // host, 24 bytes in all.
                    newlist.AddRange(BitConverter.GetBytes((Int16)37).Reverse().ToArray());
                }

                val = newlist.ToArray();
            }
            else if (deviceDeviceInfoKey == APCAPI.DEVICEINFOKEY.MAINLOOPCNT.ToString())
            {
                var newlist = new List<byte>();
                for (var i = 0; i < 12; i++)
                {
                    // Post-increment: on the first fill the twelve four-byte values are 0 to 11,
                    // and the counter ends at 12.
                    var bytesAdded = _mainloopcnt++;
                    newlist.AddRange(BitConverter.GetBytes(bytesAdded).Reverse().ToArray());
                }

                val = newlist.ToArray();
            }
            else if (deviceDeviceInfoKey == APCAPI.DEVICEINFOKEY.TINRANGE.ToString())
            {
                var newlist = new List<byte>();
                for (var i = 0; i < 12; i++)
                {
                    newlist.AddRange(BitConverter.GetBytes((UInt16)111).Reverse().ToArray());
                }

                val = newlist.ToArray();
            }
            else if (deviceDeviceInfoKey == APCAPI.DEVICEINFOKEY.HYSTERESISBEHAVIOR.ToString())
            {
                val = new byte[] { 0x7B };
            }
            else if (deviceDeviceInfoKey == APCAPI.DEVICEINFOKEY.TPH_UNITS.ToString())
            {
                var newlist = new List<byte>();
                for (var i = 0; i < 12; i++)
                {
                    newlist.AddRange(new byte[] { 0x01 });
                }

                val = newlist.ToArray();
            }

            if (valString != "")
            {
                if (!_deviceInfo.ContainsKey(deviceDeviceInfoKey))
                    _deviceInfo.Add(deviceDeviceInfoKey, Encoding.ASCII.GetBytes(valString));
            }
            else
            {
                // The first value stored for a key stays, so a later call cannot overwrite it.
                if (!_deviceInfo.ContainsKey(deviceDeviceInfoKey))
                    _deviceInfo.Add(deviceDeviceInfoKey, val);
            }
        }
        /// <summary>
        /// Creates the default bytes for one configuration key. Numbers are reversed from
        /// BitConverter's order, giving high byte first on a little-endian host. Keys with no
        /// branch, such as the TCP/IP settings, store an empty array, which ID_GET_CONFIG returns
        /// as empty data.
        /// </summary>
        private static void InitializeDefaultConfig(string configKey)
        {
            var val = new byte[0];
            var valString = "";
            if (configKey == APCAPI.CONFIGKEY.IM_FORWARD_HEAD_SPEED.ToString())
            {
                // 150 as a ushort becomes 00 96.
                val = BitConverter.GetBytes(ushort.Parse("150")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.IM_RETRACT_HEAD_SPEED.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("250")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_CONTRAST.ToString())
            {
                val = new byte[] {
                                   0x32 
                                 };
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_RESISTANCE.ToString())
            {
                var newlist = new List<byte>();
                for (var i = 0; i < 12; i++)
                {
                    // Twelve copies of 1265, each 04 F1, 24 bytes in all.
                    newlist.AddRange(BitConverter.GetBytes((ushort)1265).Reverse().ToArray());
                }

                val = newlist.ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_USERMASK.ToString())
            {
                var newlist = new List<byte>();
                for (var i = 0; i < 12; i++)
                {
                    // Alternates off and on per unit, starting with 00 at index 0: 00 01 00 01 …
                    // over twelve bytes.
                    newlist.Add((byte)(i % 2 == 1 ? 0x01 : 0x00));
                }

                val = newlist.ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_HYSTERESISPARAMETER_A.ToString())
            {
                val = BitConverter.GetBytes(uint.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_HYSTERESISPARAMETER_B.ToString())
            {
                val = BitConverter.GetBytes(uint.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_HYSTERESISPARAMETER_C.ToString())
            {
                val = BitConverter.GetBytes(uint.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_TEMPERATURE_HIGH.ToString())
            {
                val = new byte[] { 0x00, 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_TEMPERATURE_LOW.ToString())
            {
                val = new byte[] { 0x00, 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.TPH_PRINTTIMEOUT.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.DATETIME_UTC.ToString())
            {
                // The local time when the defaults are built, as fourteen ASCII digits. It is
                // stored once and not refreshed afterwards.
                valString = DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            else if (configKey == APCAPI.CONFIGKEY.TIMEZONE_OFFSET.ToString())
            {
                valString = "+00:00";
            }
            else if (configKey == APCAPI.CONFIGKEY.NETWORK_MAC_ID.ToString())
            {
                val = Encoding.ASCII.GetBytes("02AABBCCDDEE");
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_USE.ToString())
            {
                val = new byte[] { 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_SPOOL_DISTANCE_FULL.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("1000")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_SPOOL_DISTANCE_PARTIAL.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("1000")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_SPOOL_SPEED_FULL.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("1000")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_SPOOL_SPEED_CLEAR.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("1000")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_SPOOL_SPEED_PARTIAL.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("1000")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_SPOOL_NUM_PARTIALS.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("1")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.RIBBON_TOTAL_LENGTH.ToString())
            {
                // An eight-byte ulong, so 9999 is sent as six zero bytes followed by 27 0F.
                val = BitConverter.GetBytes(ulong.Parse("9999")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.PRINT_LENGTH.ToString())
            {
                // 600 becomes 02 58.
                val = BitConverter.GetBytes(ushort.Parse("600")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.AUTO_INIT.ToString())
            {
                val = new byte[] { 0x01 };
            }
            else if (configKey == APCAPI.CONFIGKEY.AUTO_READY.ToString())
            {
                val = new byte[] { 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.AUTO_PRINT.ToString())
            {
                val = new byte[] { 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.REVERSE_TEXT.ToString())
            {
                val = new byte[] { 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.AUTO_LENGTH.ToString())
            {
                val = new byte[] { 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.FORMAT_SPECIFIC_CONFIG.ToString())
            {
                val = new byte[] { 0x00 };
            }
            else if (configKey == APCAPI.CONFIGKEY.DELAY_AUTO_PRINT.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.DELAY_CARRIAGE_MOVE_PRINT.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.DELAY_STAGGERED_PRINTHEAD_ACTIVATION.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.DELAY_EXTERNAL_PRINT_SIGNAL.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.DELAY_CARRIAGE_MOVE_RETURN.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.DELAY_RIBBON_SPOOL_PARTIAL.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.DELAY_RIBBON_SPOOL_FULL.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.FORMAT_OFFSET_X.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }
            else if (configKey == APCAPI.CONFIGKEY.FORMAT_OFFSET_Y.ToString())
            {
                val = BitConverter.GetBytes(ushort.Parse("0")).Reverse().ToArray();
            }

            // Text defaults are stored as their ASCII bytes. As with the number values, the first
            // value stored for a key stays.
            if (valString != "")
            {
                if (!_config.ContainsKey(configKey))
                    _config.Add(configKey, Encoding.ASCII.GetBytes(valString));
            }
            else
            {
                if (!_config.ContainsKey(configKey))
                    _config.Add(configKey, val);
            }
        }

        /// <summary>
        /// Sets or clears one bit of a uint. For x = 0101 in binary, SetBit(ref x, 1, true) gives
        /// 0111, and clearing bit 0 then gives 0110. C# takes the shift count modulo 32, so pos 32
        /// acts on bit 0.
        /// </summary>
        public static void SetBit(ref uint aByte, int pos, bool value)
        {
            if (value)
                aByte |= (uint)(1 << pos);
            else
                aByte &= ~(uint)(1 << pos);
        }

        /// <summary>
        /// Tests one bit. 1 &lt;&lt; 31 is a negative int, but the uint operand widens the &amp; to
        /// long, and the result still picks out only bit 31.
        /// </summary>
        public static bool GetBit(uint aByte, int pos)
        {
            return (aByte & (1 << pos)) != 0;
        }
    }
}
