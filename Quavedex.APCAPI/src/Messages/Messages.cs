using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static Quavedex.APCAPI.Errors;
using System.Text;
using Quavedex.APCAPI.Methods;

namespace Quavedex.APCAPI.Messages
{
    /// <summary>
    /// This message encapsulates a COMMAND structure which is used to execute 
    /// commands in the printer 
    /// </summary>
    public class CommandMessage : MessageBase, IMessage
    {
        public COMMAND Command;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandMessage"/> class.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="timeoutMs">The timeout ms.</param>
        public CommandMessage(COMMAND command, int timeoutMs = 0)
        {
            Command = command;
            TimeoutMs = timeoutMs;
            Messagetypes = APCAPI.MESSAGETYPES.COMMAND;
            // PLAIN is derived from COMMAND_ID, so it has to be set after the command struct has
            // been assigned.
            Command.PLAIN = APCAPI.GetCommandName(Command.COMMAND_ID);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandMessage"/> class.
        /// </summary>
        /// <param name="payload">The payload.</param>
        /// <param name="timeoutMs">The timeout ms.</param>
        public CommandMessage(byte[] payload, int timeoutMs = 0)
        {
            if (payload == null)
                throw new ArgumentNullException("payload");
            // The header is 5 bytes: the type byte, a 2-byte command id and a 2-byte sequence id.
            // Everything after that is data.
            if (payload.Length < 5)
                throw new ArgumentException("Payload is too short for a command message.", "payload");
            TimeoutMs = timeoutMs;
            Messagetypes = APCAPI.MESSAGETYPES.COMMAND;
            Command.MESSAGE_TYPE = (byte)Messagetypes;
            // The two bytes are swapped before conversion, which reads them high byte first.
            // Example: payload[1]=0x01 and payload[2]=0x2C give 0x012C = 300.
            Command.COMMAND_ID = BitConverter.ToUInt16(new[] { payload[2], payload[1] }, 0);
            Command.COMMAND_SEQUENCE_ID = BitConverter.ToUInt16(new[] { payload[4], payload[3] }, 0);
            // A payload of exactly 5 bytes yields an empty DATA array, not null.
            Command.DATA = payload.Skip(5).ToArray();
            Command.PLAIN = APCAPI.GetCommandName(Command.COMMAND_ID);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [response expected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [response expected]; otherwise, <c>false</c>.
        /// </value>
        public bool ResponseExpected { get; set; }

        /// <summary>
        /// Gets or sets the response message.
        /// </summary>
        /// <value>
        /// The response message.
        /// </value>
        public ResponseMessage ResponseMessage { get; set; }

        /// <summary>
        /// Gets or sets the timeout.
        /// </summary>
        /// <value>
        /// The timeout.
        /// </value>
        private int TimeOut { get; set; }

        /// <summary>
        /// Gets or sets the timeout ms.
        /// </summary>
        /// <value>
        /// The timeout ms.
        /// </value>
        public int TimeoutMs { get; set; }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override IMessage Clone()
        {
            // The clone is rebuilt from the wire bytes, so it shares no DATA array with this
            // instance. TimeoutMs is not part of the bytes and is copied separately.
            // ResponseExpected and ResponseMessage are not carried over.
            return new CommandMessage(GetBytes(), TimeoutMs);
        }

        /// <summary>
        /// Plains this instance.
        /// </summary>
        /// <returns></returns>
        public override string Plain()
        {
            return Command.PLAIN;
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <returns></returns>
        public override byte[] GetData()
        {
            // Returns a fresh array, so callers may modify it without touching Command.DATA. A
            // null DATA gives an empty array.
            List<byte> lb = new List<byte>();
            if (Command.DATA != null)
            {
                lb.AddRange(Command.DATA);
            }
            return lb.ToArray();
        }

        #region #Message Interface
        public ushort SequenceID
        {
            get { return Command.COMMAND_SEQUENCE_ID; }
            set { Command.COMMAND_SEQUENCE_ID = value; }
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <returns></returns>
        public byte[] GetBytes()
        {
            List<byte> lb = new List<byte>() { (byte)Command.MESSAGE_TYPE };
            // The bytes are written high byte first, matching how the payload constructor reads
            // them. Example: id 300 is written as 0x01 0x2C.
            lb.AddRange(BitConverter.GetBytes((ushort)Command.COMMAND_ID).Reverse());
            lb.AddRange(BitConverter.GetBytes(Command.COMMAND_SEQUENCE_ID).Reverse());

            if (Command.DATA != null)
                lb.AddRange(Command.DATA);
            return lb.ToArray();
        }

        bool IMessage.HasMultipleResponse()
        {
            return false;
        }
        #endregion
    }

    /// <summary>
    /// Encapsulates a STREAM structure which is used to transfer files (streams) 
    /// to the printer 
    /// </summary>
    public class StreamMessage : MessageBase, IMessage
    {
        public STREAM Stream;

        /// <summary>
        /// The memory
        /// </summary>
        public MemoryStream ms = new MemoryStream();

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamMessage"/> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public StreamMessage(STREAM stream)
        {
            Stream = stream;
            Messagetypes = APCAPI.MESSAGETYPES.STREAM;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamMessage"/> class.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public StreamMessage(byte[] payload)
        {
            if (payload == null)
                throw new ArgumentNullException("payload");
            // The header is 14 bytes: type, command id, 2-byte command sequence id, 2-byte stream
            // sequence id, 4-byte total length and 4-byte offset.
            if (payload.Length < 14)
                throw new ArgumentException("Payload is too short for a stream message.", "payload");
            Messagetypes = APCAPI.MESSAGETYPES.STREAM;
            Stream.MESSAGE_TYPE = (byte)Messagetypes;
            Stream.COMMAND_ID = payload[1];
            Stream.COMMAND_SEQUENCE_ID = BitConverter.ToUInt16(new[] { payload[2], payload[3] }, 0);
            Stream.STREAM_SEQUENCE_ID = BitConverter.ToUInt16(new[] { payload[4], payload[5] }, 0);
            Stream.STREAM_LENGTH = BitConverter.ToUInt32(new[] { payload[6], payload[7], payload[8], payload[9] }, 0);
            Stream.STREAM_OFFSET = BitConverter.ToUInt32(new[] { payload[10], payload[11], payload[12], payload[13] }, 0);
            Stream.DATA = payload.Skip(14).ToArray();

        }

        /// <summary>
        /// The stream messages
        /// </summary>
        private static readonly Dictionary<ushort, List<StreamMessage>> _streamMessages = new Dictionary<ushort, List<StreamMessage>>();

        /// <summary>
        /// Gets a value indicating whether [last package].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [last package]; otherwise, <c>false</c>.
        /// </value>
        public bool IsLastPackage
        {
            // The package is the last one when its data reaches the stated total length. Example:
            // length 100, offset 80 and 20 data bytes give true. DATA must be non-null here.
            get { return Stream.STREAM_LENGTH == Stream.STREAM_OFFSET + Stream.DATA.Length; }
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override IMessage Clone()
        {
            return new StreamMessage(GetBytes());
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <returns></returns>
        public override byte[] GetData()
        {
            // Every package except the last returns an empty array.
            var bytes = new byte[0];
            if (IsLastPackage && ms != null)
            {
                bytes = ms.ToArray();
            }
            return bytes;
        }

        /// <summary>
        /// Processes the message.
        /// </summary>
        /// <returns></returns>
        public override bool ProcessMessage()
        {
            if (!_streamMessages.ContainsKey(Stream.STREAM_SEQUENCE_ID))
                _streamMessages.Add(Stream.STREAM_SEQUENCE_ID, new List<StreamMessage>());

            // Packages are kept in the order they are processed. Their offsets are not used for
            // ordering.
            _streamMessages[Stream.STREAM_SEQUENCE_ID].Add(this);

            if (IsLastPackage)
            {
                ms = new MemoryStream();
                foreach (StreamMessage message in _streamMessages[Stream.STREAM_SEQUENCE_ID])
                {
                    ms.Write(message.Stream.DATA, 0, message.Stream.DATA.Length);
                }
                // The entry is removed once the stream completes, so a later stream that reuses
                // the same id starts with an empty list.
                _streamMessages.Remove(Stream.STREAM_SEQUENCE_ID);
            }
            return true;
        }


        #region IMessage

        public ushort SequenceID
        {
            get { return Stream.COMMAND_SEQUENCE_ID; }
            set { Stream.COMMAND_SEQUENCE_ID = value; }
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <returns></returns>
        public byte[] GetBytes()
        {
            List<byte> lb = new List<byte>() { Stream.MESSAGE_TYPE, (byte)Stream.COMMAND_ID };
            lb.AddRange(BitConverter.GetBytes(Stream.COMMAND_SEQUENCE_ID));
            lb.AddRange(BitConverter.GetBytes(Stream.STREAM_SEQUENCE_ID));
            lb.AddRange(BitConverter.GetBytes(Stream.STREAM_LENGTH));
            lb.AddRange(BitConverter.GetBytes(Stream.STREAM_OFFSET));
            if (Stream.DATA != null)
                lb.AddRange(Stream.DATA);

            return lb.ToArray();
        }

        public bool HasMultipleResponse()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Encapsulates a NOTIFICATION structure which is used to send asynchronous 
    /// notifications from the printer 
    /// </summary>
    public class NotificationMessage : MessageBase, IMessage
    {
        /// <summary>
        /// The notification
        /// </summary>
        public NOTIFICATION Notification;

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationMessage"/> class.
        /// </summary>
        /// <param name="notification">The notification.</param>
        public NotificationMessage(NOTIFICATION notification)
        {
            Notification = notification;
            Messagetypes = APCAPI.MESSAGETYPES.NOTIFICATION;
            Notification.PLAIN = APCAPI.GetNotificationName(Notification.NOTIFICATION_ID);

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationMessage"/> class.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public NotificationMessage(byte[] payload)
        {
            if (payload == null)
                throw new ArgumentNullException("payload");
            // The header is 3 bytes: the type byte and a 2-byte notification id, read high byte
            // first.
            if (payload.Length < 3)
                throw new ArgumentException("Payload is too short for a notification message.", "payload");
            Messagetypes = APCAPI.MESSAGETYPES.NOTIFICATION;
            Notification.MESSAGE_TYPE = (byte)Messagetypes;
            // Example: payload[1]=0x00 and payload[2]=0x05 give notification id 5.
            Notification.NOTIFICATION_ID = BitConverter.ToUInt16(new[] { payload[2], payload[1] }, 0);
            Notification.DATA = payload.Skip(3).ToArray();
            Notification.PLAIN = APCAPI.GetNotificationName(Notification.NOTIFICATION_ID);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override IMessage Clone()
        {
            return new NotificationMessage(GetBytes());
        }

        /// <summary>
        /// Plains this instance.
        /// </summary>
        /// <returns></returns>
        public override string Plain()
        {
            return Notification.PLAIN;
        }
        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <returns></returns>
        public override byte[] GetData()
        {
            // An empty array stands in for null DATA, so callers never receive null.
            return Notification.DATA == null ? new byte[0] : Notification.DATA;
        }

        /// <summary>
        /// A notification carries no sequence id on the wire. The value lives only in this property
        /// and is not written by GetBytes.
        /// </summary>
        public ushort SequenceID { get; set; }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <returns></returns>
        public byte[] GetBytes()
        {
            List<byte> lb = new List<byte> { Notification.MESSAGE_TYPE };

            lb.AddRange(BitConverter.GetBytes(Notification.NOTIFICATION_ID).Reverse());
            if (Notification.DATA != null)
                lb.AddRange(Notification.DATA);
            return lb.ToArray();
        }

        #region #IMessage
        public bool HasMultipleResponse()
        {
            return false;
        }
        #endregion
    }

    /// <summary>
    /// A response message to a command
    /// </summary>
    public class ResponseMessage : MessageBase, IMessage
    {
        public RESPONSE Response;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseMessage"/> class.
        /// </summary>
        /// <param name="response">The response.</param>
        public ResponseMessage(RESPONSE response)
        {
            Response = response;
            Messagetypes = APCAPI.MESSAGETYPES.RESPONSE;
            Response.PLAIN = APCAPI.GetCommandName(Response.COMMAND_ID);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseMessage" /> class.
        /// </summary>
        /// <param name="payload">The payload.</param>
        public ResponseMessage(byte[] payload)
        {
            if (payload == null)
                throw new ArgumentNullException("payload");
            // The header is 7 bytes: type, command id, sequence id and a 2-byte error code, each
            // 16-bit field read high byte first.
            if (payload.Length < 7)
                throw new ArgumentException("Payload is too short for a response message.", "payload");
            Messagetypes = APCAPI.MESSAGETYPES.RESPONSE;
            Response.MESSAGE_TYPE = (byte)Messagetypes;
            Response.COMMAND_ID = BitConverter.ToUInt16(new[] { payload[2], payload[1] }, 0);
            Response.COMMAND_SEQUENCE_ID = BitConverter.ToUInt16(new[] { payload[4], payload[3] }, 0);
            Response.COMMAND_ERROR = BitConverter.ToUInt16(new[] { payload[6], payload[5] }, 0);
            Response.DATA = payload.Skip(7).ToArray();
            Response.PLAIN = APCAPI.GetCommandName(Response.COMMAND_ID);
        }

        /// <summary>
        /// Gets or sets the error identifier.
        /// </summary>
        /// <value>
        /// The error identifier.
        /// </value>
        public ushort ErrorID
        {
            get
            {
                return Response.COMMAND_ERROR;
            }
            set
            {
                Response.COMMAND_ERROR = value;
            }
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override IMessage Clone()
        {
            return new ResponseMessage(GetBytes());
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <returns></returns>
        public override byte[] GetData()
        {
            return Response.DATA == null ? new byte[0] : Response.DATA;
        }

        /// <summary>
        /// Plains this instance.
        /// </summary>
        /// <returns></returns>
        public override string Plain()
        {
            return Response.PLAIN;
        }

        /// <summary>
        /// Gets or sets the response sequence id.
        /// </summary>
        /// <value>
        /// The sequence identifier.
        /// </value>
        public ushort SequenceID
        {
            get { return Response.COMMAND_SEQUENCE_ID; }
            set { Response.COMMAND_SEQUENCE_ID = value; }
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <returns></returns>
        public byte[] GetBytes()
        {
            List<byte> lb = new List<byte>() { Response.MESSAGE_TYPE };
            lb.AddRange(BitConverter.GetBytes((ushort)Response.COMMAND_ID).Reverse());
            lb.AddRange(BitConverter.GetBytes(Response.COMMAND_SEQUENCE_ID).Reverse());
            lb.AddRange(BitConverter.GetBytes(Response.COMMAND_ERROR).Reverse());
            if (Response.DATA != null)
                lb.AddRange(Response.DATA);
            return lb.ToArray();

        }

        /// <summary>
        /// Determines whether [has multiple response].
        /// </summary>
        /// <returns></returns>
        public bool HasMultipleResponse()
        {
            uint id = Response.COMMAND_ID;
            // Whether more than one response follows depends only on the command id and its
            // presence in the list from APCAPI.
            return APCAPI.MultipleResponseMessages().Contains(id);
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <returns></returns>
        public string GetText()
        {
            return Response.PLAIN;
        }
    }

    public class MessageBase
    {
        internal APCAPI.MESSAGETYPES Messagetypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageBase"/> class.
        /// </summary>
        public MessageBase()
        {
            // The time is local and is set at construction, so a clone gets its own, later
            // timestamp.
            Created = DateTime.Now;
        }

        /// <summary>
        /// Gets the type of the message.
        /// </summary>
        /// <value>
        /// The type of the message.
        /// </value>
        public APCAPI.MESSAGETYPES Messagetype
        {
            get { return Messagetypes; }
        }

        /// <summary>
        /// Gets or sets the base message.
        /// </summary>
        /// <value>
        /// The base message.
        /// </value>
        public virtual IMessage BaseMessage { get; set; }

        /// <summary>
        /// Gets the plain text.
        /// </summary>
        /// <value>
        /// The plain text.
        /// </value>
        public virtual string PlainText
        {
            get
            {
                // Exactly one leading and one trailing NUL are stripped, and interior NULs are
                // kept. Example: "\0ab\0" gives "ab", and "\0\0" gives "".
                var s = Encoding.UTF8.GetString(GetData());
                if (s.StartsWith("\0", System.StringComparison.Ordinal))
                    s = s.Substring(1);
                if (s.EndsWith("\0", System.StringComparison.Ordinal))
                    s = s.Substring(0, s.Length - 1);
                return s;
            }
        }

        /// <summary>
        /// Gets or sets the error.
        /// </summary>
        /// <value>
        /// The error.
        /// </value>
        public virtual ACPError Error { get; set; }

        /// <summary>
        /// Gets or sets the created.
        /// </summary>
        /// <value>
        /// The created.
        /// </value>
        public virtual DateTime Created { get; set; }

        /// <summary>
        /// Gets the string representation of this instance.
        /// </summary>
        /// <value>
        /// The this string.
        /// </value>
        public string ToString
        {
            get { return PlainText; }
        }

        /// <summary>
        /// Plains this instance.
        /// </summary>
        /// <returns></returns>
        public virtual string Plain()
        {
            return "";
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public virtual IMessage Clone()
        {
            // The base class has no wire form to copy, so it returns null. Subclasses override
            // this.
            return null;
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <returns></returns>
        public virtual byte[] GetData()
        {
            return new byte[0];
        }

        /// <summary>
        /// Processes the message.
        /// </summary>
        /// <returns></returns>
        public virtual bool ProcessMessage()
        {
            return true;
        }
    }
}
