// Stand-in for the FENNERIX inkjet printer that 011 FENNERIX.IJP.RX drives through 014 MBTCPLibClass: a Modbus/TCP
// slave (unit 1) on 127.0.0.1 with function codes 1-4 (reads), 15 and 16 (writes) and 17 (report slave id) over a
// register store. Input registers (read-only to the master) and holding registers cover the areas that
// ReadOnlyRegisterMapping.cs and ReadWriteRegisterMapping.cs lay out; other addresses get exception 2.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusPrinter
{
    public class ModbusPrinterServer : IDisposable
    {
        public const byte UnitId = 1;

        // {first, end}: input registers 0-4866 (status ... inter-character spaces, printing job management)
        // and the service area 64512-64602; holding registers 0-57971 (start/stop flag ... 50 free user
        // patterns), service area 64512-64549 and product area 65280-65311.
        static readonly int[][] InputAreas = { new[] { 0, 4867 }, new[] { 64512, 64603 } };
        static readonly int[][] HoldingAreas = { new[] { 0, 57972 }, new[] { 64512, 64550 }, new[] { 65280, 65312 } };

        // Addresses the printer itself keeps up to date (see ReadOnly/ReadWriteRegisterMapping).
        const int StatusConnection = 0, StatusOperation = 2, StatusWarning = 3, MessageDataSize = 3824;
        const int ItemNumber = 8, ItemNumberCharacter = 32, ComPortOnOff = 9360, RemoteOperation = 9364;
        const int MessageIndexNumber = 16, CallMessage = 4102, SavedMessage = 4108, DeleteMessage = 9712;
        const int MessageInformation = 3648, MessageNumbers = 3667, UnitInformation = 16;
        const string TypeName = "IJP stand-in";
        // The holding registers that make up the current message: item count, item lengths and text, format
        // setup, items and print specification, calendar conditions, and time count ... various print setup.
        static readonly int[][] MessageAreas = { new[] { 8, 9 }, new[] { 32, 2132 }, new[] { 4159, 6582 }, new[] { 6592, 6848 }, new[] { 7380, 9349 } };

        /// <summary>Saved messages by number: information (number, group, nickname: 14 registers) and content.</summary>
        readonly Dictionary<int, ushort[][]> savedMessages = new Dictionary<int, ushort[][]>();
        ushort[] currentInformation = new ushort[14];

        public ushort[] InputRegisters { get; } = new ushort[65536];
        public ushort[] HoldingRegisters { get; } = new ushort[65536];
        public bool[] Coils { get; } = new bool[65536];
        public bool[] DiscreteInputs { get; } = new bool[65536];

        readonly object store = new object();
        readonly TcpListener listener;
        readonly List<TcpClient> clients = new List<TcpClient>();
        Thread acceptThread;

        /// <summary>Port 0 picks a free port; Port tells which after Start.</summary>
        public ModbusPrinterServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            // A printer that is on line, ready to receive, suspended and without warnings.
            InputRegisters[StatusConnection] = '1';
            InputRegisters[1] = '1';
            InputRegisters[StatusOperation] = '0';
            InputRegisters[StatusWarning] = '0';
            HoldingRegisters[ComPortOnOff] = 1;
            // Unit information: the type name, one character a register.
            for (int i = 0; i < TypeName.Length; i++) InputRegisters[UnitInformation + i] = TypeName[i];
            // An empty message in separate setup: format setup 1, ink drop use 1, pulse rate division factor 1.
            HoldingRegisters[4159] = 1;
            HoldingRegisters[6561] = 1;
            HoldingRegisters[6568] = 1;
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Start()
        {
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "ModbusPrinter" };
            acceptThread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients) c.Close();
                clients.Clear();
            }
        }

        public void Dispose() => Stop();

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients) clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte[] header = new byte[7];
                    while (ReadFully(stream, header, 7))
                    {
                        int length = (header[4] << 8) | header[5];
                        if (length < 2) break;
                        byte[] pdu = new byte[length - 1];
                        if (!ReadFully(stream, pdu, pdu.Length)) break;
                        // Another unit: exception 11, the gateway's "target device failed to respond".
                        byte[] answer = header[6] == UnitId ? Handle(pdu) : Exception(pdu[0], 11);
                        byte[] frame = new byte[7 + answer.Length];
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)((answer.Length + 1) >> 8);
                        frame[5] = (byte)(answer.Length + 1);
                        frame[6] = header[6];
                        Array.Copy(answer, 0, frame, 7, answer.Length);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (clients) clients.Remove(client);
            }
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n == 0) return false;
                done += n;
            }
            return true;
        }

        /// <summary>Answers one request PDU with a response PDU (or an exception response).</summary>
        byte[] Handle(byte[] pdu)
        {
            byte function = pdu[0];
            if (function == 17)
            {
                // Report slave id: byte count, slave id, run indicator (on), then the device name.
                byte[] name = System.Text.Encoding.ASCII.GetBytes("FENNERIX IJP stand-in");
                byte[] answer = new byte[4 + name.Length];
                answer[0] = 17;
                answer[1] = (byte)(name.Length + 2);
                answer[2] = UnitId;
                answer[3] = 0xFF;
                Array.Copy(name, 0, answer, 4, name.Length);
                return answer;
            }
            if (pdu.Length < 5) return Exception(function, 3);
            int start = (pdu[1] << 8) | pdu[2];
            int count = (pdu[3] << 8) | pdu[4];
            lock (store)
            {
                switch (function)
                {
                    case 1:
                    case 2:
                        if (count < 1 || count > 2000) return Exception(function, 3);
                        if (start + count > 65536) return Exception(function, 2);
                        return ReadBits(function, function == 1 ? Coils : DiscreteInputs, start, count);
                    case 3:
                    case 4:
                        if (count < 1 || count > 125) return Exception(function, 3);
                        if (!Inside(function == 3 ? HoldingAreas : InputAreas, start, count)) return Exception(function, 2);
                        return ReadRegisters(function, function == 3 ? HoldingRegisters : InputRegisters, start, count);
                    case 15:
                        if (count < 1 || count > 1968 || pdu.Length < 6 || pdu[5] != (count + 7) / 8 || pdu.Length < 6 + pdu[5])
                            return Exception(function, 3);
                        if (start + count > 65536) return Exception(function, 2);
                        for (int i = 0; i < count; i++) Coils[start + i] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                        return Trim(pdu, 5);
                    case 16:
                        if (count < 1 || count > 123 || pdu.Length < 6 || pdu[5] != count * 2 || pdu.Length < 6 + pdu[5])
                            return Exception(function, 3);
                        if (!Inside(HoldingAreas, start, count)) return Exception(function, 2);
                        for (int i = 0; i < count; i++) HoldingRegisters[start + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        Written(start, count);
                        return Trim(pdu, 5);
                    default:
                        return Exception(function, 1);
                }
            }
        }

        /// <summary>What the printer does on its own after a write: it reports its on-line state and
        /// operation in the status registers, saves, lists, calls and deletes messages, and reports the
        /// size of the message it holds.</summary>
        void Written(int start, int count)
        {
            int end = start + count;
            if (start <= ComPortOnOff && ComPortOnOff < end)
                InputRegisters[StatusConnection] = (ushort)(HoldingRegisters[ComPortOnOff] == 1 ? '1' : '0');
            if (start <= RemoteOperation && RemoteOperation < end)
            {
                // IJPRemoteOperation: 0 operate (printable, '2'), 1 suspend ('0').
                if (HoldingRegisters[RemoteOperation] == 0) InputRegisters[StatusOperation] = '2';
                else if (HoldingRegisters[RemoteOperation] == 1) InputRegisters[StatusOperation] = '0';
            }
            if (start == SavedMessage && count == 14 && HoldingRegisters[SavedMessage + 1] >= 1 && HoldingRegisters[SavedMessage + 1] <= 2000)
            {
                // Saves the current message as number N in group G under a nickname: group, number, name.
                int number = HoldingRegisters[SavedMessage + 1];
                currentInformation = new ushort[14];
                currentInformation[0] = (ushort)number;
                currentInformation[1] = HoldingRegisters[SavedMessage];
                Array.Copy(HoldingRegisters, SavedMessage + 2, currentInformation, 2, 12);
                var saved = new List<ushort[]> { currentInformation };
                foreach (int[] area in MessageAreas) saved.Add(Slice(HoldingRegisters, area[0], area[1] - area[0]));
                savedMessages[number] = saved.ToArray();
                MarkSaved(number, true);
            }
            if (start <= MessageIndexNumber && MessageIndexNumber < end)
            {
                // Message information of number N, or of the current message for 0.
                int number = HoldingRegisters[MessageIndexNumber];
                ushort[] information = number == 0 ? currentInformation : savedMessages.TryGetValue(number, out ushort[][] m) ? m[0] : new ushort[14];
                Array.Copy(information, 0, InputRegisters, MessageInformation, 14);
            }
            if (start <= CallMessage && CallMessage < end && savedMessages.TryGetValue(HoldingRegisters[CallMessage], out ushort[][] called))
            {
                currentInformation = called[0];
                for (int i = 0; i < MessageAreas.Length; i++) Array.Copy(called[i + 1], 0, HoldingRegisters, MessageAreas[i][0], called[i + 1].Length);
            }
            if (start <= DeleteMessage && DeleteMessage < end && savedMessages.Remove(HoldingRegisters[DeleteMessage]))
                MarkSaved(HoldingRegisters[DeleteMessage], false);
            if (start <= CallMessage && CallMessage < end || start < ItemNumberCharacter + 100 && end > ItemNumber)
            {
                // Each character of the message takes two registers (attribute and code).
                int characters = 0;
                for (int i = 0; i < HoldingRegisters[ItemNumber] && i < 100; i++) characters += HoldingRegisters[ItemNumberCharacter + i];
                InputRegisters[MessageDataSize] = (ushort)(characters * 2);
            }
        }

        /// <summary>One bit a message number in the registration list, most significant bit first.</summary>
        void MarkSaved(int number, bool saved)
        {
            int bit = number - 1, register = MessageNumbers + bit / 16;
            ushort mask = (ushort)(0x8000 >> (bit % 16));
            InputRegisters[register] = (ushort)(saved ? InputRegisters[register] | mask : InputRegisters[register] & ~mask);
        }

        static ushort[] Slice(ushort[] registers, int start, int count)
        {
            ushort[] result = new ushort[count];
            Array.Copy(registers, start, result, 0, count);
            return result;
        }

        static bool Inside(int[][] areas, int start, int count)
        {
            foreach (int[] area in areas)
                if (start >= area[0] && start + count <= area[1]) return true;
            return false;
        }

        static byte[] ReadBits(byte function, bool[] bits, int start, int count)
        {
            byte[] answer = new byte[2 + (count + 7) / 8];
            answer[0] = function;
            answer[1] = (byte)((count + 7) / 8);
            for (int i = 0; i < count; i++)
                if (bits[start + i]) answer[2 + i / 8] |= (byte)(1 << (i % 8));
            return answer;
        }

        static byte[] ReadRegisters(byte function, ushort[] registers, int start, int count)
        {
            byte[] answer = new byte[2 + count * 2];
            answer[0] = function;
            answer[1] = (byte)(count * 2);
            for (int i = 0; i < count; i++)
            {
                answer[2 + 2 * i] = (byte)(registers[start + i] >> 8);
                answer[3 + 2 * i] = (byte)registers[start + i];
            }
            return answer;
        }

        static byte[] Exception(byte function, byte code) => new[] { (byte)(function | 0x80), code };

        static byte[] Trim(byte[] bytes, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(bytes, result, length);
            return result;
        }
    }
}
