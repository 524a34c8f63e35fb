/*
 * Wraps one framed packet: a magic byte, a flags byte, a 16-bit payload length and the payload.
 * Outgoing packets are built from payload and flags and serialized by GetBytes; incoming ones wrap
 * existing PacketData, and Message picks a type from the first payload byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Quavedex.APCAPI.Messages;

namespace Quavedex.APCAPI
{
    public class Packet
    {
        /// <summary>
        /// Shared by all packets; added to 0x80 to form each new packet's magic byte.
        /// </summary>
        public static int ProtocolNumber = 0;
        public PacketData PACKET;

        public Packet(PacketData packet)
        {
            this.PACKET = packet;
        }
        public Packet(byte[] payload, MessageFlags flags)
        {
            // Only the two low bytes of the length are kept; on a little-endian machine a 300-byte
            // payload gives LengthLow 0x2C and LengthHigh 0x01.
            byte[] lenBytes = BitConverter.GetBytes(payload.Length);
            PacketData packet = new PacketData { Magic = (byte)(0x80 + ProtocolNumber), Flags = (byte) flags, LengthLow = lenBytes[0], LengthHigh = lenBytes[1], Payload = payload };
            this.PACKET = packet;
        }

        public IMessage Message
        {
            get
            {
                IMessage message = null;

                if (this.PACKET.Payload.Length > 0)
                {
                    // An empty payload or any other leading byte leaves the result null.
                    switch (this.PACKET.Payload[0])
                    {
                        case 0x10:
                            message = new CommandMessage(this.PACKET.Payload, 0);
                            break;
                        case 0x30:
                            message = new ResponseMessage(this.PACKET.Payload);
                            break;
                        case 0x40:
                            message = new NotificationMessage(this.PACKET.Payload);
                            break;
                        case 0x50:
                            message = new StreamMessage(this.PACKET.Payload);
                            break;
                    }

                }

                return message;
            }
        }

        public byte[] GetBytes()
        {
            List<byte> bytes = new List<byte>();
            bytes.Add(this.PACKET.Magic);
            bytes.Add(this.PACKET.Flags);
            // Length goes out high byte first.
            bytes.Add(this.PACKET.LengthHigh);
            bytes.Add(this.PACKET.LengthLow);

            // A null payload yields only the four header bytes.
            if (this.PACKET.Payload != null)
            {
                bytes.AddRange(this.PACKET.Payload);
            }

            return bytes.ToArray();
        }
    }
}
