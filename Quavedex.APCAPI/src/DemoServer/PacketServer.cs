/*
 * Runs a demo TCP server that rebuilds framed packets from a client's byte stream and answers each
 * one. When a connection arrives, OnConnected polls the socket and stages the received bytes in a
 * queue. It looks there for a four-byte header: a magic byte, a flags byte and a two-byte
 * big-endian length. Once the header and payload are both staged, it hands the frame to
 * SendAnswer, which asks Responses for reply messages and writes each back to the client. Close
 * stops the listener and sets a flag that ends the receive loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using Quavedex.APCAPI.DemoServer.TCPLib;
using Quavedex.APCAPI.Messages;


namespace Quavedex.APCAPI.DemoServer
{
    #region PacketServer
    public class PacketServer : TcpServer
    {
        public static List<string> UsedResponses = new List<string>();
        /// <summary>
        /// Set by Close and read by the receive loop, which exits on its next pass.
        /// </summary>
        private bool _doClose;
        /// <summary>
        /// Payload size from the last header read; only meaningful while _readPayload is true.
        /// </summary>
        private int _payloadLength;
        private bool _readPayload;
        private Socket _socket;
        /// <summary>
        /// Received bytes not yet used up as a complete frame; bytes after a finished frame stay
        /// here for the next one.
        /// </summary>
        private volatile ConcurrentQueue<byte> _staging = new ConcurrentQueue<byte>();
        /// <summary>
        /// With _readPayload this alternates between searching for a header and waiting for its
        /// payload.
        /// </summary>
        private bool _waitMagic = true;

        public PacketServer(string address, int port)
        {
            this.endPoint = new IPEndPoint(IPAddress.Parse(address), port);
            pendingConnectionQueueSize = 100;
            // Each accepted connection is served by OnConnected, whose loop runs until that
            // connection ends.
            Connected += OnConnected; 
        }
        
        public void Close()
        {
            StopListening();
            _doClose = true;
        }

        private void OnConnected(object sender, TcpServerEventArgs args)
        {
            PacketData packetData = new PacketData();

            // Kept in a field so SendAnswer can write replies to the same connection.
            _socket = args.ConnectionState.Connection;

            if (_socket == null)
            {
                return;    
            }
            
            try
            {
                
                // Runs until Close sets the flag, the listener is gone or the client has gone.
                while (_socket != null && _socket.Connected && listener != null && !_doClose)
                {
                    // Keeps the polling loop from spinning at full speed.
                    Thread.Sleep(1);

                    // A client that has gone reads as readable with nothing available.
                    if (_socket.Poll(0, SelectMode.SelectRead) && _socket.Available == 0)
                    {
                        break;
                    }

                    // check for incoming packet requests
                    if (_socket != null && (_socket.Available > 0))
                    {
                        // The buffer is sized to the bytes already available, so this Receive does
                        // not wait for more.
                        Byte[] bytes = new Byte[_socket.Available];
                        int count = _socket.Receive(bytes);

                        if (count > 0)
                        {
                            foreach (byte x in bytes)
                            {
                                _staging.Enqueue(x);
                            }


                            // A header needs four staged bytes: magic, flags, length high and
                            // length low.
                            if (_waitMagic == true && _staging.Count >= 4)
                            {
                                packetData = new PacketData();
                                int i = 0;
                                List<byte> tempPak = _staging.ToList();
                                foreach (byte packetByte in tempPak)
                                {
                                    if (packetByte == 128 + Packet.ProtocolNumber &&
                                        _waitMagic == true && _readPayload == false && tempPak.Count >= 4)
                                    {
                                        packetData.Magic = (byte) (128 + Packet.ProtocolNumber);
                                        packetData.Flags = tempPak[i+1];
                                        packetData.LengthHigh = tempPak[i + 2];
                                        packetData.LengthLow = tempPak[i + 3];

                                        // Big-endian length, e.g. high 1 and low 44 give 256 + 44
                                        // = 300 payload bytes.
                                        _payloadLength = (packetData.LengthHigh * 256) + packetData.LengthLow;

                                        _waitMagic = false;
                                        _readPayload = true;
                                        break;
                                    }

                                    i++;
                                }

                            }


                            if (_waitMagic == false && _readPayload)
                            {
                                // The frame is complete once the header and payload are staged,
                                // e.g. 304 bytes for a 300-byte payload; otherwise the next
                                // receive adds more.
                                if (_staging.ToList().Count >= 4 + _payloadLength)
                                {
                                    packetData.Payload = _staging.ToArray().Skip(4).Take(_payloadLength).ToArray();
                                    
                                    // Dequeuing exactly the frame's bytes leaves any following
                                    // frame's bytes at the front of the queue.
                                    for (int i = 0; i < 4 + _payloadLength; i++)
                                    {
                                        _staging.Dequeue();
                                    }

                                    
                                    // Flags are reset only after the reply is sent, so the next
                                    // pass starts a new header search.
                                    SendAnswer(packetData);
                                    _readPayload = false;
                                    _waitMagic = true;
                                }

                            }


                            // output streaming messages
                            lock (Responses.StreamMessages)
                            {
                                if (Responses.StreamMessages.Count > 0)
                                {
                                    Packet packet = new Packet(Responses.StreamMessages.Dequeue().GetBytes(),
                                        MessageFlags.Response);
                                    var responseBytes = packet.GetBytes();
                                    _socket.Send(responseBytes);
                                }
                            }
                        }
                    }
                }
                // Reached when the loop ends normally; the client socket is closed here.
                if (_socket != null) _socket.Close();

            }
            catch (Exception)
            {
                
            }


        }

        private void SendAnswer(PacketData packetData)
        {
            var packet = new Packet(packetData);
            
            // A packet from which no message could be built gets no reply.
            if (packet.Message == null)
            {
                return;
            }
            
            // Responses decides the replies from the socket and packet; null means no reply.
            List<IMessage> outputMessages = Responses.CollectOutputMessages(_socket, packet);

            
            if (outputMessages == null)
            {
                return;
            }
            foreach (IMessage outputMessage in outputMessages)
            {
                if (outputMessage != null)
                {
                    // Each reply is framed with the same flags as the request.
                    Packet packetOut = new Packet(outputMessage.GetBytes(), (MessageFlags) (int) packet.PACKET.Flags);
                    byte[] packetOutBytes = packetOut.GetBytes();
                    _socket.Send(packetOutBytes);

                    if (outputMessages.Any()) // delay packet responses
                    {
                        Thread.Sleep(10);
                    }
                }
            }
        }
        
        

        /// <summary>
        /// Removes every character outside letters, digits, underscore and dot, e.g. "a-b c.d"
        /// becomes "abc.d".
        /// </summary>
        public static string RemoveSpecialCharacters(string str)
        {
            return Regex.Replace(str, "[^a-zA-Z0-9_.]+", "", RegexOptions.Compiled);
        }

    }
    #endregion
}
