/*
 * Opens a serial port from a connection string and feeds whatever the port receives into the
 * shared queue of ConnectionBase. Open parses the port name, baud rate, data bits, parity, stop
 * bits and handshake, hooks the port's receive event before opening, and keeps the port only when
 * opening succeeds. Send and Close then work on that kept port.
 */
using System;
using System.IO.Ports;

namespace Quavedex.APCAPI.Connection
{
    /// <summary>
    /// "rs232://COM1:115200,8,N,1,None" (or "COM1;9600"): a serial port.
    /// </summary>
    public class SerialConnection : ConnectionBase
    {
        private SerialPort _port;

        public override bool IsConnected
        {
            get { return _port != null && _port.IsOpen; }
        }

        public override bool Open(string connectionString)
        {
            string s = connectionString;
            if (s.ToLower().StartsWith("rs232", StringComparison.Ordinal))
                s = s.Substring("rs232".Length).TrimStart(':', '/', ';');
            string[] parts = s.Split(new[] { ':', ';', ',' });
            var port = new SerialPort(parts[0]);
            int baud;
            if (parts.Length > 1 && int.TryParse(parts[1], out baud))
                port.BaudRate = baud;
            int bits;
            if (parts.Length > 2 && int.TryParse(parts[2], out bits))
                port.DataBits = bits;
            if (parts.Length > 3)
                port.Parity = parts[3].ToUpper() == "E" ? Parity.Even : parts[3].ToUpper() == "O" ? Parity.Odd : Parity.None;
            if (parts.Length > 4)
                port.StopBits = parts[4] == "2" ? StopBits.Two : StopBits.One;
            if (parts.Length > 5)
                port.Handshake = parts[5].ToLower() == "rts" ? Handshake.RequestToSend : parts[5].ToLower() == "xonxoff" ? Handshake.XOnXOff : Handshake.None;
            try
            {
                // Hooked before Open so data arriving right after opening already has a handler;
                // read failures on the port's event thread go to OnError instead of escaping
                // there.
                port.DataReceived += (sender, e) =>
                {
                    try
                    {
                        byte[] data = new byte[port.BytesToRead];
                        OnReceived(data, port.Read(data, 0, data.Length));
                    }
                    catch (Exception ex)
                    {
                        OnError(ex);
                    }
                };
                port.Open();
            }
            catch (Exception ex)
            {
                // A failed open is logged with the whole string, returns false and leaves _port as
                // it was.
                Logger.Log(ex, connectionString, this);
                return false;
            }
            _port = port;
            return true;
        }

        public override void Close()
        {
            SerialPort port = _port;
            // The field is cleared before closing, so IsConnected turns false and Send throws from
            // then on; Disconnected is raised only when a port was held.
            _port = null;
            if (port != null)
            {
                port.Close();
                OnDisconnected();
            }
        }

        public override void Send(byte[] data)
        {
            if (_port == null)
                throw new APCException("not connected");
            _port.Write(data, 0, data.Length);
        }
    }
}
