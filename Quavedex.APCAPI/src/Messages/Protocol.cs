using System;

namespace Quavedex.APCAPI.Messages
{
    /// <summary>
    /// One message of the MLi protocol as it travels in a packet payload.
    /// </summary>
    public interface IMessage
    {
        APCAPI.MESSAGETYPES Messagetype { get; }
        ushort SequenceID { get; set; }
        IMessage BaseMessage { get; set; }
        string PlainText { get; }
        Errors.ACPError Error { get; set; }
        DateTime Created { get; set; }
        byte[] GetBytes();
        byte[] GetData();
        bool HasMultipleResponse();
        IMessage Clone();
        string Plain();
        bool ProcessMessage();
    }

    /// <summary>
    /// A command from the host. The type and id are kept wide here, as Commands sets them; on the
    /// wire the type is one byte and the id two.
    /// </summary>
    public struct COMMAND
    {
        public uint MESSAGE_TYPE;
        public uint COMMAND_ID;
        public ushort COMMAND_SEQUENCE_ID;
        public byte[] DATA;
        public string PLAIN;
    }

    /// <summary>
    /// The printer's answer to one command: same id and sequence, an error code (0 = success) and data.
    /// </summary>
    public struct RESPONSE
    {
        public byte MESSAGE_TYPE;
        public uint COMMAND_ID;
        public ushort COMMAND_SEQUENCE_ID;
        public ushort COMMAND_ERROR;
        public byte[] DATA;
        public string PLAIN;
    }

    /// <summary>
    /// An unrequested message from the printer.
    /// </summary>
    public struct NOTIFICATION
    {
        public byte MESSAGE_TYPE;
        public ushort NOTIFICATION_ID;
        public byte[] DATA;
        public string PLAIN;
    }

    /// <summary>
    /// One piece of a longer transfer.
    /// </summary>
    public struct STREAM
    {
        public byte MESSAGE_TYPE;
        public uint COMMAND_ID;
        public ushort COMMAND_SEQUENCE_ID;
        public ushort STREAM_SEQUENCE_ID;
        public uint STREAM_LENGTH;
        public uint STREAM_OFFSET;
        public byte[] DATA;
    }

    /// <summary>
    /// The four header bytes of a packet and its payload.
    /// </summary>
    public struct PacketData
    {
        public byte Magic;
        public byte Flags;
        public byte LengthHigh;
        public byte LengthLow;
        public byte[] Payload;
    }

    [Flags]
    public enum MessageFlags
    {
        None = 0,
        Response = 1
    }

    public enum IPCMESSAGE : uint
    {
        CONTROLLER_CMD_MESSAGE_TYPE = 0x10
    }

    /// <summary>
    /// The command ids on the wire (16 bit). The DemoServer's APCAPI.COMMAND_IDS use the same numbers.
    /// </summary>
    public enum COMMANDIDENTIFIER : ushort
    {
        ECHO = 0x0001,
        GET_VERSION_INFORMATION = 0x0002,
        SET_VERSION_INFORMATION = 0x0003,
        SOFT_REBOOT = 0x0004,
        RETRIEVE_DIAGNOSTIC_LOG = 0x0005,
        GET_DEVICE_STATUS = 0x0006,
        GET_PENDING_ERRORS = 0x0007,
        GET_PRINT_INFO = 0x0008,
        RAISE_NOTIFICATION = 0x0009,
        DEVICE_INFO_GET = 0x000A,
        DEVICE_INFO_LISTKEYS = 0x000B,
        DEVICE_INFO_VALUETYPE = 0x000C,
        RESET_ERRORS = 0x000D,
        RIBBON_CLEAR = 0x000E,
        RESET_RIBBON_COUNTER = 0x000F,
        RESET_SERIALIZATION = 0x0010,
        GET_FREE_MEMORY = 0x0011,
        DIAGNOSTICS = 0x0012,
        RESET_DEFAULTS = 0x0013,
        PRINT_TRIGGER = 0x0020,
        STOP = 0x0021,
        LABEL_LOAD = 0x0022,
        LABEL_POSTVIEW = 0x0023,
        CONFIG_SET = 0x0030,
        CONFIG_GET = 0x0031,
        CONFIG_LISTKEYS = 0x0032,
        CONFIG_VALUETYPE = 0x0033,
        FILE_STORAGE_PUT = 0x0040,
        FILE_STORAGE_DELETE = 0x0041,
        FILE_STORAGE_LIST = 0x0042,
        FILE_STORAGE_FREE = 0x0043,
        FILE_STORAGE_GET = 0x0044,
        LIST_LABELS = 0x0045,
        LABEL_EXISTS = 0x0046,
        LABEL_CONFIG_PUT = 0x0047,
        LABEL_CONFIG_DELETE = 0x0048,
        LABEL_CONFIG_LIST = 0x0049,
        LABEL_CONFIG_GET = 0x004A,
        VARIABLE_SET = 0x0050,
        VARIABLE_GET = 0x0051,
        VARIABLE_DELETE = 0x0052,
        VARIABLE_LISTKEYS = 0x0053,
        FONT_STORAGE_PUT = 0x0060,
        FONT_STORAGE_DELETE = 0x0061,
        FONT_STORAGE_LIST = 0x0062,
        FONT_STORAGE_GET = 0x0063,
        LIST_FONTS = 0x0064,
        FONT_EXISTS = 0x0065,
        FONT_UPDATE = 0x0066,
        FONT_LOAD = 0x0067,
        FONT_UPDATE_SELECTSLOT = 0x0068,
        PIC_UPDATESTART = 0x0070,
        PIC_UPDATEPKT = 0x0071,
        PIC_UPDATEFINALIZE = 0x0072,
        FPGA_UPDATE = 0x0073
    }
}
