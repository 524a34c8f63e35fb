using System;
using System.Collections.Generic;
using System.Linq;
using Quavedex.APCAPI.Messages;

namespace Quavedex.APCAPI
{
    /// <summary>
    /// The protocol's keys, states and records, as the API, the DemoServer and the program name them.
    /// </summary>
    public partial class APCAPI
    {
        public enum MESSAGETYPES : byte
        {
            COMMAND = 0x10,
            RESPONSE = 0x30,
            NOTIFICATION = 0x40,
            STREAM = 0x50
        }

        /// <summary>
        /// The DemoServer's names for the commands it answers, numbered as COMMANDIDENTIFIER so that
        /// a command sent by the API reaches its handler. Ids without an API command come after them.
        /// </summary>
        public enum COMMAND_IDS : ushort
        {
            ID_CAPABILITIES = COMMANDIDENTIFIER.ECHO,
            ID_VERSION = COMMANDIDENTIFIER.GET_VERSION_INFORMATION,
            ID_SET_FIRMWARE_VERSION = COMMANDIDENTIFIER.SET_VERSION_INFORMATION,
            ID_DEVICE_RESET = COMMANDIDENTIFIER.SOFT_REBOOT,
            ID_STATUS = COMMANDIDENTIFIER.GET_DEVICE_STATUS,
            ID_GET_ERROR = COMMANDIDENTIFIER.GET_PENDING_ERRORS,
            ID_DESIGN = COMMANDIDENTIFIER.GET_PRINT_INFO,
            ID_NOTIFICATION = COMMANDIDENTIFIER.RAISE_NOTIFICATION,
            ID_GET_DEVICE_INFO = COMMANDIDENTIFIER.DEVICE_INFO_GET,
            ID_GET_DEVICE_INFO_KEYS = COMMANDIDENTIFIER.DEVICE_INFO_LISTKEYS,
            ID_GET_DEVICE_INFO_TYPE = COMMANDIDENTIFIER.DEVICE_INFO_VALUETYPE,
            ID_CLEAR_ERROR_STATE = COMMANDIDENTIFIER.RESET_ERRORS,
            ID_CLEAR_COUNTERS = COMMANDIDENTIFIER.RESET_SERIALIZATION,
            ID_UNDEFINE_PRINT_CALLBACK1 = COMMANDIDENTIFIER.STOP,
            ID_LOAD_FORMAT = COMMANDIDENTIFIER.LABEL_LOAD,
            ID_PRINT_TRIGGER = COMMANDIDENTIFIER.PRINT_TRIGGER,
            ID_SET_CONFIG = COMMANDIDENTIFIER.CONFIG_SET,
            ID_GET_CONFIG = COMMANDIDENTIFIER.CONFIG_GET,
            ID_GET_CONFIG_KEYS = COMMANDIDENTIFIER.CONFIG_LISTKEYS,
            ID_GET_CONFIG_TYPE = COMMANDIDENTIFIER.CONFIG_VALUETYPE,
            ID_UPLOAD = COMMANDIDENTIFIER.FILE_STORAGE_PUT,
            ID_FTP_KILL = COMMANDIDENTIFIER.FILE_STORAGE_DELETE,
            ID_FTP_LIST_REQUEST = COMMANDIDENTIFIER.FILE_STORAGE_LIST,
            ID_FTP_KILL_ALL = COMMANDIDENTIFIER.FILE_STORAGE_FREE,
            ID_FTP_DOWNLOAD = COMMANDIDENTIFIER.FILE_STORAGE_GET,
            ID_GET_FORMAT_LIST = COMMANDIDENTIFIER.LIST_LABELS,
            ID_SET_VARIABLE = COMMANDIDENTIFIER.VARIABLE_SET,
            ID_GET_VARIABLE = COMMANDIDENTIFIER.VARIABLE_GET,
            ID_GET_VARIABLE_KEYS = COMMANDIDENTIFIER.VARIABLE_LISTKEYS,
            ID_CLEAR_MESSAGE_LOG = 0x0100,
            ID_GET_MESSAGE_LOG1,
            ID_CLEAR_ERRORS,
            ID_GET_PRINT_COUNT,
            ID_ABORT_PRINT,
            ID_GET_VARIABLE_TYPE,
            ID_SET_SENSOR_DELAYS,
            ID_TOGGLE_EXTERNAL_INPUT_DEBOUNCING,
            ID_ENABLE_LASER_SENSOR
        }

        /// <summary>
        /// Error codes that responses carry; they share the numbers of the Errors groups.
        /// </summary>
        public enum ERRORS : ushort
        {
            SUCCESS = 0,
            GENERAL_COMMAND_FAILURE = Errors.COMMAND_ERROR_ID.ERROR_COMMAND_REFUSED,
            UNKNOWN_VARIABLE_OR_FONT_ID = Errors.COMMAND_ERROR_ID.ERROR_COMMAND_UNKNOWN_KEY,
            FILE_NOT_FOUND = Errors.ERROR_SERIAL_FLASH.ERROR_SERIAL_FLASH_GENERIC,
            FORMAT_NOT_FOUND = Errors.ERROR_LABEL.ERROR_LABEL_NULL
        }

        public enum NOTIFICATIONID : ushort
        {
            NOTIFY_INIT = 0x0001,
            NOTIFY_HELLO = 0x0002,
            NOTIFY_IDLE = 0x0003,
            NOTIFY_READY = 0x0004,
            NOTIFY_PRINTED = 0x0005
        }

        public enum DEVICE_STATUS : byte
        {
            UNINITINALIZED = 0,
            INITIALIZED = 1,
            IDLE = 2,
            READY = 3,
            PRINTING = 4
        }

        /// <summary>
        /// The printer's state as the API last learned it from notifications and status answers.
        /// </summary>
        public enum PrinterState
        {
            Unknown,
            Uninitialized,
            Initialized,
            Idle,
            Ready,
            Printing
        }

        public enum CONFIGKEY
        {
            CONFIG_TCP_IP_ADDRESS,
            CONFIG_TCP_IP_SUBNET_MASK,
            CONFIG_TCP_IP_DEFAULT_GATEWAY,
            CONFIG_TCP_IP_DHCP,
            CONFIG_HOST_TCP_PORT,
            CONFIG_ETHERNET_MACADDRESS,
            NETWORK_MAC_ID,
            DATETIME_UTC,
            TIMEZONE_OFFSET,
            IM_FORWARD_HEAD_SPEED,
            IM_RETRACT_HEAD_SPEED,
            TPH_CONTRAST,
            TPH_RESISTANCE,
            TPH_USERMASK,
            TPH_HYSTERESISPARAMETER_A,
            TPH_HYSTERESISPARAMETER_B,
            TPH_HYSTERESISPARAMETER_C,
            TPH_TEMPERATURE_HIGH,
            TPH_TEMPERATURE_LOW,
            TPH_PRINTTIMEOUT,
            TPH_ASSEMBLY_DISTANCE,
            RIBBON_USE,
            RIBBON_LENGTH,
            RIBBON_MARKER_TYPE,
            RIBBON_SPOOL_DISTANCE_FULL,
            RIBBON_SPOOL_DISTANCE_PARTIAL,
            RIBBON_SPOOL_SPEED_FULL,
            RIBBON_SPOOL_SPEED_CLEAR,
            RIBBON_SPOOL_SPEED_PARTIAL,
            RIBBON_SPOOL_NUM_PARTIALS,
            RIBBON_TOTAL_LENGTH,
            AUTO_INIT,
            AUTO_READY,
            AUTO_PRINT,
            DELAY_AUTO_PRINT,
            DELAY_CARRIAGE_MOVE_PRINT,
            DELAY_STAGGERED_PRINTHEAD_ACTIVATION,
            DELAY_EXTERNAL_PRINT_SIGNAL,
            DELAY_CARRIAGE_MOVE_RETURN,
            DELAY_RIBBON_SPOOL_PARTIAL,
            DELAY_RIBBON_SPOOL_FULL,
            PRINT_LENGTH,
            REVERSE_TEXT,
            AUTO_LENGTH,
            FORMAT_SPECIFIC_CONFIG,
            FORMAT_OFFSET_X,
            FORMAT_OFFSET_Y
        }

        public enum DEVICEINFOKEY
        {
            HEADMASK,
            HYSTERESISBEHAVIOR,
            MAINLOOPCNT,
            TEMPERATURE,
            TINRANGE,
            TPH_UNITS
        }

        public enum FILEMODE
        {
            MFS_ATTR_ANY,
            MFS_ATTR_READ_ONLY,
            MFS_ATTR_SYSTEM_FILE,
            MFS_ATTR_HIDDEN_FILE,
            MFS_ATTR_DIR_NAME,
            MFS_ATTR_VOLUME_NAME,
            MFS_ATTR_ARCHIVE,
            FS_DIR_MODE_FILENAME,
            FS_DIR_MODE_UNIX,
            FS_DIR_MODE_MSDOS
        }

        public enum LABELCONTENTTYPE : byte
        {
            RAW = 0,
            MLI01 = 1
        }

        public enum FONTCONTENTTYPE : byte
        {
            TTF = 0
        }

        public enum FONTSTOREMODE : byte
        {
            MEMORY = 0
        }

        public enum MCU_IDENTIFIER : byte
        {
            MAIN = 0
        }

        /// <summary>
        /// Which way UpdatePrinterFirmware hands a package to the printer.
        /// </summary>
        public enum Action
        {
            UPLOAD_FILE,
            UPLOAD_FRMWR
        }

        public struct LABELINFO
        {
            public string LABEL_NAME;
            public ushort PRINTS_TO_PERFORM;
        }

        public struct FONTINFO
        {
            public string FONT_NAME;
            public FONTCONTENTTYPE FONT_TYPE;
            public FONTSTOREMODE FONT_STORE_MODE;
            public Errors.ACPError ERROR;
        }

        public struct VARIABLEINFO
        {
            public byte VARIABLE_TYPE;
            public string VARIABLE_NAME;
            public byte[] VARIABLE_VALUEBYTES;
        }

        /// <summary>
        /// A configuration key's value type as CONFIG_VALUETYPE reports it: NUL-separated fields,
        /// the default value first, the unit and the type name last.
        /// </summary>
        public struct CONFIG_TYPE
        {
            public byte[] DEFAULT_VALUE;
            public string UNIT;
            public string TYPE;
        }

        /// <summary>
        /// The parts of a firmware package (.fwa, a zip), by entry name prefix.
        /// </summary>
        public struct FirmwareBytes
        {
            public byte[] FS;
            public byte[] MR;
            public byte[] FPGA;
            public byte[] PIC;
            public byte[] PICROHM;
            public byte[] FONT;
            public byte[] FONT2;
            public byte[] VERSION;
            public byte[] REQUIRED;
            public long TotalBytes;
        }

        public static int LABEL_NAME_MAXLEN = 32;
        public static int FONT_NAME_MAXLEN = 32;
        public static int DefaultPacketSize = 1024;

        /// <summary>
        /// The folder of the mli*.log command logs; empty writes none.
        /// </summary>
        public static string CommandLogPath = "";

        /// <summary>
        /// Keys that belong to a label format rather than to the device. Each call gives a new list.
        /// </summary>
        public static List<string> FormatConfigurationKeys
        {
            get
            {
                return new List<string>
                {
                    CONFIGKEY.PRINT_LENGTH.ToString(), CONFIGKEY.REVERSE_TEXT.ToString(), CONFIGKEY.AUTO_LENGTH.ToString(),
                    CONFIGKEY.FORMAT_SPECIFIC_CONFIG.ToString(), CONFIGKEY.FORMAT_OFFSET_X.ToString(), CONFIGKEY.FORMAT_OFFSET_Y.ToString()
                };
            }
        }

        /// <summary>
        /// Every other configuration key. Each call gives a new list, so callers may add to it.
        /// </summary>
        public static List<string> DeviceConfigurationkeys
        {
            get { return Enum.GetNames(typeof(CONFIGKEY)).Except(FormatConfigurationKeys).ToList(); }
        }

        public static List<string> DeviceInfokeys
        {
            get { return Enum.GetNames(typeof(DEVICEINFOKEY)).ToList(); }
        }

        /// <summary>
        /// Keys whose value changes on the printer by itself, so a cached copy would go stale.
        /// </summary>
        public static readonly List<string> ConfigurationKeysNonCachable = new List<string>
        {
            CONFIGKEY.DATETIME_UTC.ToString(), CONFIGKEY.RIBBON_TOTAL_LENGTH.ToString()
        };

        /// <summary>
        /// Commands that are answered by more than one response.
        /// </summary>
        public static List<uint> MultipleResponseMessages()
        {
            return new List<uint> { (uint)COMMANDIDENTIFIER.FILE_STORAGE_GET };
        }

        public static string GetCommandName(uint commandId)
        {
            return Enum.IsDefined(typeof(COMMANDIDENTIFIER), (ushort)commandId)
                ? ((COMMANDIDENTIFIER)commandId).ToString()
                : ((COMMAND_IDS)commandId).ToString();
        }

        public static string GetNotificationName(ushort notificationId)
        {
            return ((NOTIFICATIONID)notificationId).ToString();
        }

        /// <summary>
        /// The text for a resource name; the API ships no translated texts, so the name itself.
        /// </summary>
        public static string GetString(string name, System.Globalization.CultureInfo culture)
        {
            return name;
        }
    }
}

namespace Quavedex.APCAPI
{
    public enum PrinterCommSettingsEnum
    {
        Ethernet,
        Serial
    }

    public enum PrinterBaudRateEnum
    {
        Baud9600,
        Baud19200,
        Baud38400,
        Baud57600,
        Baud115200
    }
}
