/*
 * Implements a Modbus/TCP client that builds read, write and report-slave-ID requests, sends them
 * over one shared TcpClient and waits for the matching response, plus a static UDP broadcast for
 * writes. Public calls validate their arguments, then take StateLock to move InstanceState from
 * WaitingSendCommand to WaitingResponse, so only one request talks to the device at a time.
 * MBTCPConnect must succeed first, because a fresh instance starts in WaitingConnection. Each
 * request builds its frame with a Make*Request helper and passes it to GetResponseADU, which
 * resends on timeout and reassembles bytes until a whole ADU with the same transaction ID arrives.
 * TcpMODBUSADU.GetData then extracts the payload, and outcomes become Result codes or raw socket
 * error codes. Timeout and retry count are shared settings guarded by SettingLock.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.IO;
using SharedMemoryLogger;
using System.Threading;
using System.Diagnostics;

namespace FENNERIX.ModbusTcp
{
    /// <summary>
    /// Thrown by GetResponseADU when every allowed resend has timed out; the request methods turn
    /// it into Result.Retry_Error.
    /// </summary>
    class RetryOutException : Exception
    {
        public RetryOutException() { }
        public RetryOutException(string message) : base(message) { }
    }
    /// <summary>
    /// MBTCPライブラリクラスです。
    /// </summary>
    public class MBTCPLibClass
    {
        /// <summary>状態を表す列挙型です。</summary>
        enum State
        {
            /// <summary>通信開始要求待ち</summary>
            WaitingConnection,
            /// <summary>通信要求待ち</summary>
            WaitingSendCommand,
            /// <summary>通信応答待ち</summary>
            WaitingResponse,
            /// <summary>API呼び出しタイムアウト</summary>
            TimeOut,
        }

        /// <summary>デフォルトのポート番号です。</summary>
        const int TcpPortDefault = 502;
        /// <summary>
        /// UDP port that MBTCPBroadcast sends to.
        /// </summary>
        const int UdpPortDefault = 2002;

        /// <summary>
        /// Default for RetryCount: the number of extra resends a request may make before giving up
        /// (see the trace in GetResponseADU).
        /// </summary>
        const int RetryCountDefault = 5;
        /// <summary>
        /// Default for TimeOut in milliseconds, measured from the latest send while waiting for the
        /// response.
        /// </summary>
        const int TimeOutDefault = 500; //0.5[sec]

        /// <summary>
        /// Sleep in milliseconds between completion checks of a pending receive, so a timeout is
        /// noticed up to this much later than TimeOut.
        /// </summary>
        const int TimerResolution = 100;

        /// <summary>
        /// The 7 header bytes at the start of every frame, parsed most significant byte first.
        /// </summary>
        internal struct MBAPHeader
        {
            internal ushort TransactionIdentifier;
            internal ushort ProtocolIdentifier;
            internal ushort Length;
            internal byte UnitIdentifier;
        }

        /// <summary>
        /// One received frame split into its header and the PDU that follows it, function code
        /// first.
        /// </summary>
        internal class TcpMODBUSADU
        {
            internal MBAPHeader header;
            internal byte[] pdu;

            /// <summary>
            /// Expects the bytes of exactly one ADU. Fewer than 7 bytes cannot hold the header and
            /// raise ArgumentException, which callers report as Arg_Error. When source is exactly 7
            /// bytes pdu stays null, and callers then treat the reply as carrying no data.
            /// </summary>
            internal TcpMODBUSADU(byte[] source)
            {
                if (source.Length < 7)
                {
                    throw new ArgumentException("too short source.");
                }

                // Fields are big-endian on the wire, e.g. bytes 0x00 0x2A give transaction 0x002A.
                header.TransactionIdentifier = Convert2BytesToUshort(source[0], source[1]);
                header.ProtocolIdentifier = Convert2BytesToUshort(source[2], source[3]);
                header.Length = Convert2BytesToUshort(source[4], source[5]);
                header.UnitIdentifier = source[6];

                if (source.Length > 7)
                {
                    // Everything after the unit identifier is the PDU; trailing bytes were already
                    // trimmed by GetResponseADU.
                    int pduLength = source.Length - 7;
                    pdu = new byte[pduLength];
                    Array.Copy(source, 7, pdu, 0, pduLength);
                }
            }

            /// <summary>
            /// Returns the part of the PDU a caller needs, chosen by the function byte, or null
            /// when the PDU is too short for that shape. Requires pdu to be non-null, which every
            /// caller checks before calling.
            /// </summary>
            internal byte[] GetData()
            {
                byte funCode = pdu[(int)FrameFormat.Response.FunctionPos];
                byte[] dataBlock = null;
                // Exception responses carry the request function code plus 128; for them only the
                // single exception code byte after it is returned.
                if (funCode > FrameFormat.Response.ExceptionCodeOffset)
                {
                    if (pdu.Length > 1)
                    {
                        dataBlock = new byte[1] { pdu[1] };
                    }
                }
                else
                {
                    // The DataType constants 1 to 4 are compared here as function codes; as a set
                    // they equal the read codes 0x01 to 0x04. A read reply is function code, byte
                    // count, data, so two bytes are skipped: 03 04 00 0A 00 0B yields 00 0A 00 0B.
                    if (funCode == DataType.MBTCP_TYPE_COIL
                        || funCode == DataType.MBTCP_INPUT_STATUS
                        || funCode == DataType.MBTCP_INPUT_REGISTER
                        || funCode == DataType.MBTCP_HOLD_REGISTER)
                    {
                        if (pdu.Length > 2)
                        {
                            dataBlock = new byte[pdu.Length - 2];
                            Array.Copy(pdu, 2, dataBlock, 0, dataBlock.Length);
                        }
                    }
                    else if (funCode == FrameFormat.Request.WriteMultipleCoils.FunctionCode
                        || funCode == FrameFormat.Request.WriteMultipleRegisters.FunctionCode)
                    {
                        // Write-multiple replies echo the starting address and quantity after the
                        // function code, so everything after the function code is returned.
                        if (pdu.Length > 1)
                        {
                            dataBlock = new byte[pdu.Length - 1];
                            Array.Copy(pdu, 1, dataBlock, 0, dataBlock.Length);
                        }
                    }
                    else
                    {
                        // Any other function code throws ArgumentException, which the request
                        // methods map to Arg_Error.
                        if (funCode != FrameFormat.Request.ReportSlaveID.FunctionCode)
                        {
                            throw new ArgumentException("Irrigal function code received.");
                        }
                        // For Report Slave ID everything after the function code is returned,
                        // starting with the device's byte count.
                        if (pdu.Length > 1)
                        {
                            dataBlock = new byte[pdu.Length - 1];
                            Array.Copy(pdu, 1, dataBlock, 0, dataBlock.Length);
                        }
                    }
                }
                return dataBlock;
            }
        }

        /// <summary>
        /// Joins a big-endian byte pair, e.g. hi 0x01 and lo 0x02 give 0x0102 (258).
        /// </summary>
        static ushort Convert2BytesToUshort(byte hi, byte lo)
        {
            return (ushort)((hi << 8) | lo);
        }

        /// <summary>
        /// The one connection shared by all requests; created or reconnected by MBTCPConnect,
        /// closed and set to null by MBTCPDisconnect.
        /// </summary>
        TcpClient TcpClientInstance;
        /// <summary>
        /// Address last parsed by MBTCPConnect.
        /// </summary>
        IPAddress IpAddr;

        /// <summary>
        /// A receive still pending when a request gave up, kept so the next request on the same
        /// socket waits on it instead of posting a second receive.
        /// </summary>
        IAsyncResult PendingReceive;
        /// <summary>
        /// Array that PendingReceive is writing into; it travels with PendingReceive so the resumed
        /// receive's bytes are read from the right buffer.
        /// </summary>
        byte[] PendingReceiveBuffer;

        // API for library.
        int RetryCount = RetryCountDefault;
        /// <summary>
        /// Response timeout in milliseconds, or Timeout.Infinite when MBTCPSetting was given 0;
        /// read and written under SettingLock.
        /// </summary>
        long TimeOut = TimeOutDefault;

        /// <summary>
        /// Starts as WaitingConnection, the enum's first member. Changed only under StateLock; a
        /// request method sets WaitingResponse before using the socket, and that value makes other
        /// requests return Concurrent_Error until the method resets it.
        /// </summary>
        State InstanceState;

        /// <summary>
        /// Guards InstanceState and the connect and disconnect work done together with it.
        /// </summary>
        object StateLock = new object();
        /// <summary>
        /// Guards RetryCount and TimeOut so a request reads the pair consistently.
        /// </summary>
        object SettingLock = new object();

        /// <summary>
        /// Name of the shared-memory log that every instance and the static broadcast write to.
        /// </summary>
        const string sharedMemoryName = "ModbusTCPLog";

        SharedMemoryLogger.SharedMemoryLogger logger = new SharedMemoryLogger.SharedMemoryLogger(sharedMemoryName);

        /// <summary>
        /// Added to a socket error code when the failure came after at least one resend, so callers
        /// can tell the cases apart; e.g. ConnectionReset 10054 after a resend becomes 0x10000000 +
        /// 10054 = 268445510.
        /// </summary>
        const int SockErrorInRetryOffset = 0x10000000;
        /// <summary>
        /// Key in SocketException.Data under which GetResponseADU records whether a resend had been
        /// made.
        /// </summary>
        const string IsRetryDataName = "IsRetry";

        /// <summary>
        /// Sends requestCommand and blocks until a complete ADU with the given transaction ID
        /// arrives, resending the same bytes after each timeout. The caller must already hold
        /// WaitingResponse, since the socket and PendingReceive are used here without a lock. Ends
        /// with the ADU, RetryOutException, a SocketException tagged with IsRetry, or any other
        /// exception from the stream unchanged.
        /// </summary>
        TcpMODBUSADU GetResponseADU(ushort transactionId, byte[] requestCommand)
        {
            logger.Write(string.Format("Transaction ID: 0x{0:X} ", transactionId));

            TcpMODBUSADU resADU;

            long waitMs = 0;
            int retryCount = 0;

            // Settings are copied once so a concurrent MBTCPSetting cannot change them partway
            // through this request.
            lock (SettingLock)
            {
                waitMs = TimeOut;
                retryCount = RetryCount;
            }

            MemoryStream msStream;
            msStream = new MemoryStream();
            int retryIndex = 0;
            try
            {
                // A connection the peer dropped is closed and reported as ConnectionReset; nothing
                // has been sent yet, so the error is tagged as not a retry.
                if (!TcpClientInstance.Connected)
                {
                    TcpClientInstance.Close();
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                NetworkStream nws = TcpClientInstance.GetStream();
                // The same limit applies to each blocking write; Timeout.Infinite (-1) lets writes
                // wait without limit.
                nws.WriteTimeout = (int)waitMs;
                //送信
                logger.Write("SEND:" + BitConverter.ToString(requestCommand));
                nws.Write(requestCommand, 0, requestCommand.Length);
                // The timeout is measured from this send and restarted on every resend.
                Stopwatch sw = Stopwatch.StartNew();

                while (true)
                {
                    // 受信
                    Byte[] resBytes = new Byte[1024];
                    IAsyncResult iar;
                    // A receive left running by an earlier request that ran out of retries is
                    // resumed instead of posting a second one, but only if it was started on this
                    // same Socket; its buffer replaces the fresh one because that is where its
                    // bytes land.
                    if (PendingReceive != null && PendingReceive.AsyncState == TcpClientInstance.Client)
                    {
                        resBytes = PendingReceiveBuffer;
                        iar = PendingReceive;
                    }
                    else
                    {
                        iar = TcpClientInstance.Client.BeginReceive(resBytes, 0, resBytes.Length, SocketFlags.None, null, TcpClientInstance.Client);
                    }
                    // Cleared at once so a stored receive is taken up by one request only; it is
                    // stored again only if this request also runs out of retries.
                    PendingReceive = null;
                    PendingReceiveBuffer = null;
                    while (!iar.IsCompleted)
                    {
                        // Polls the receive every TimerResolution ms; with TimeOut 500 the check
                        // near 500 ms is not yet greater, so the resend happens around 600 ms.
                        if (waitMs != Timeout.Infinite && sw.ElapsedMilliseconds > waitMs)
                        {
                            // タイムアウトを検知したら、元の生コマンドでリトライする。
                            sw.Stop();
                            // Trace with RetryCount 5: timeouts seen at retryIndex 0 through 5
                            // each resend and increment, giving 6 resends and 7 sends in all, and
                            // the timeout seen at retryIndex 6 gives up. With RetryCount 0 there
                            // is still one resend.
                            if (retryIndex > retryCount)
                            { // retry終わってもまだタイムアップしてくる→エラー処理
                                // The receive is still outstanding on the socket, so it is kept
                                // with its buffer for the next request to pick up.
                                PendingReceive = iar;
                                PendingReceiveBuffer = resBytes;
                                throw new RetryOutException();
                            }
                            else
                            {
                                retryIndex++;

                                //送信
                                nws.Write(requestCommand, 0, requestCommand.Length);

                                sw.Reset();
                                sw.Start();
                                logger.Write("RETRY SEND:" + BitConverter.ToString(requestCommand));
                            }
                        }
                        System.Threading.Thread.Sleep(TimerResolution);
                    }
                    // MBTCPDisconnect does not check WaitingResponse and can clear the client
                    // while the receive was pending, so that case is reported as a disconnect.
                    if (TcpClientInstance == null)
                    {
                        throw new SocketException((int)SocketError.Disconnecting);
                    }
                    // EndReceive rethrows any socket error from the receive; a count of 0 means
                    // the peer closed the connection.
                    int bytes = TcpClientInstance.Client.EndReceive(iar);
                    if (bytes == 0)
                    {
                        throw new SocketException((int)SocketError.Disconnecting);
                    }

                    // TCP may split or merge frames, so chunks are accumulated until a whole ADU
                    // is present.
                    msStream.Write(resBytes, 0, bytes);

                    logger.Write("RECV:" + BitConverter.ToString(msStream.ToArray()));

                    // More than 7 bytes guarantees the Length field at bytes 4 and 5 exists before
                    // it is read.
                    if (msStream.Length > 7)
                    {
                        byte[] responseData = msStream.ToArray();
                        // Length counts the unit identifier and the PDU, so a whole ADU is 6 +
                        // Length bytes; e.g. Length 7 for a two-register read reply means 13
                        // bytes.
                        ushort resDataLength = Convert2BytesToUshort(responseData[4], responseData[5]);

                        //完全なADUを受信したとき
                        if (responseData.Length >= 6 + resDataLength)
                        {
                            // Bytes beyond the first ADU are cut off here and are not kept for the
                            // next request.
                            Array.Resize(ref responseData, 6 + resDataLength);
                            resADU = new TcpMODBUSADU(responseData);

                            //Transaction ID が一致するか
                            if (resADU != null
                                && resADU.header.TransactionIdentifier == transactionId)
                            {
                                // 正しいADUを受けたとき
                                break;
                            }
                            else
                            {
                                // 想定とことなるADUを受けたとき
                                //受信データをクリア
                                logger.Write("RECIEVED AN ILLEGAL ADU");
                                if (resADU != null)
                                {
                                    logger.Write(string.Format("Transaction ID: 0x{0:X} ", resADU.header.TransactionIdentifier));
                                }
                                // A frame with another transaction ID, e.g. one answering an
                                // earlier request, is discarded and reception continues; the
                                // stopwatch is not restarted, so the time already waited still
                                // counts.
                                msStream.Close();
                                msStream = new MemoryStream();
                            }
                        }
                    }
                }
            }
            catch (SocketException se)
            {
                // The tag lets callers add SockErrorInRetryOffset when a resend had already been
                // made.
                if (retryIndex == 0)
                {
                    se.Data.Add(IsRetryDataName, false);
                }
                else
                {
                    se.Data.Add(IsRetryDataName, true);
                }
                throw se;
            }
            finally
            {
                // The reassembly buffer is closed on every exit path.
                msStream.Close();
            }

            return resADU;
        }

        /// <summary>
        /// A function byte of 128 or above marks a Modbus exception response.
        /// </summary>
        bool IsExceptionPDU(byte[] pdu)
        {
            if (pdu[0] >= FrameFormat.Response.ExceptionCodeOffset)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// MODBUS機器に対しModbus/TCPにてリクエスト要求のデータ送信を行います。
        /// </summary>
        public static int MBTCPBroadcast(byte dataType, int startAddress, int dataLength, byte[] pWriteBuffer)
        {
            SharedMemoryLogger.SharedMemoryLogger logger = new SharedMemoryLogger.SharedMemoryLogger(sharedMemoryName);
            logger.Write("start");
            logger.Write(string.Format("dataType = {0} / startAddress = {1} / dataLength = {2}", dataType, startAddress, dataLength));
            logger.Write("pWriteBuffer = " + BitConverter.ToString(pWriteBuffer));

            int result;
            //パラメータ '{0}' は範囲外です。
            if (dataType != DataType.MBTCP_HOLD_REGISTER && dataType != DataType.MBTCP_TYPE_COIL)
            {
                result = (int)Result.Arg_Error;
                logger.Write("result = " + result.ToString());
                return result;
            }

            // Address and length must fit the ushort fields of the frame; MakeWriteRequest then
            // enforces the tighter quantity limits and the buffer size.
            if (startAddress < 0 || UInt16.MaxValue < startAddress
                || dataLength < 0 || UInt16.MaxValue < dataLength)
            {
                result = (int)Result.Arg_Error;
                logger.Write("result = " + result.ToString());
                return result;
            }
            // If an exception other than the two caught below occurs, it leaves the method after
            // the finally logs this value.
            result = (int)Result.NotImp_Error;
            try
            {
                // Random.Next excludes its upper bound, so transaction IDs range from 1 to 65534.
                ushort transactionId = (ushort)new Random().Next(1, UInt16.MaxValue);

                byte[] commandFrame = MakeWriteRequest(dataType, transactionId, (ushort)startAddress, (ushort)dataLength, pWriteBuffer, FrameFormat.BroadCastSlaveID);

                UdpClient UdpClientInstance = new UdpClient();

                UdpClientInstance.Send(commandFrame, commandFrame.Length, "255.255.255.255", UdpPortDefault);

                result = (int)Result.OK;
            }
            catch (ArgumentException arge)
            {
                logger.Write(arge.ToString() + ":" + arge.Message);
                logger.Write("result = " + ((int)Result.Arg_Error).ToString());
                result = (int)Result.Arg_Error;
            }
            catch (SocketException se)
            {
                logger.Write(se.ToString() + ":" + se.Message);
                logger.Write("result = " + se.ErrorCode);
                // The socket error code itself is returned, not a Result value.
                result = se.ErrorCode;
            }
            finally
            {
                logger.Write("result = " + result.ToString());
            }
            return result;
        }

        /// <summary>
        /// MODBUS機器に対しModbus/TCPにて接続要求を行います。
        /// </summary> 
        /// <param name="destIPAddress">機器IPアドレス。文字列を渡してください。</param>
        /// <param name="portNumber">ポート番号</param>
        public int MBTCPConnect(string destIPAddress, UInt16 portNumber)
        {
            // Opens the connection used by later requests. Every state except WaitingConnection is
            // refused with AlreadyConnected_Error, and the connect runs while StateLock is held,
            // so no request can start meanwhile.
            logger.Write("start");
            logger.Write(string.Format("destIPAddress = {0} / portNumber = {1}", destIPAddress, portNumber));

                int result = -1;
                try
                {
                    // An unparsable address throws FormatException and a null one
                    // ArgumentNullException, both reported as Arg_Error.
                    IpAddr = IPAddress.Parse(destIPAddress);
                    lock (StateLock)
                    {
                        //通信中の場合 ->エラー
                        if (InstanceState == State.WaitingSendCommand)
                        {
                            result = (int)Result.AlreadyConnected_Error;
                        }
                        //MODBUS機器に接続済みの場合またはタイムアウト発生後再送して待ち受け状態の場合 ->エラー
                        else if (InstanceState == State.WaitingResponse || InstanceState == State.TimeOut)
                        {
                            result = (int)Result.AlreadyConnected_Error;
                        }
                        else
                        {

                            // After MBTCPDisconnect the client is null and a new one is made; the
                            // TcpClient(host, port) constructor connects at once.
                            if (TcpClientInstance == null)
                            {
                                TcpClientInstance = new System.Net.Sockets.TcpClient(IpAddr.ToString(), portNumber);
                            }
                            else
                            {
                                TcpClientInstance.Connect(IpAddr.ToString(), portNumber);
                            }

                            // Reached only after a successful connect; a failed one leaves the
                            // state at WaitingConnection and returns the socket error code.
                            InstanceState = State.WaitingSendCommand;
                            result = (int)Result.OK;
                        }
                    }
                }
                catch (SocketException se)
                {
                    logger.Write(se.ToString() + ":" + se.Message);
                    result = se.ErrorCode;
                }
                catch (FormatException fe)
                {
                    logger.Write(fe.ToString() + ":" + fe.Message);
                    result = (int)Result.Arg_Error;
                }
                catch (ArgumentNullException ane)
                {
                    logger.Write(ane.ToString() + ":" + ane.Message);
                    result = (int)Result.Arg_Error;
                }
                catch (Exception e)
                {
                    logger.Write(e.ToString() + ":" + e.Message);
                    result = (int)Result.Other_Error;
                }
                logger.Write("result = " + result.ToString());
	            return (int)result;
        }

        /// <summary>
        /// MODBUS機器に対しModbus/TCPにて切断要求を行います。
        /// </summary>
        public int MBTCPDisconnect()
        {
            // From any other state, including WaitingResponse while a request runs, this closes
            // and clears the client and returns to WaitingConnection; calling it when already
            // disconnected gives Disconnect_Error.
            logger.Write("start");
            int result = (int)Result.NotImp_Error;
            lock (StateLock)
            {	                       //MODBUS機器に接続されていない場合 ->エラー
	            if (InstanceState != State.WaitingConnection) {
		            InstanceState = State.WaitingConnection;
                    if (TcpClientInstance != null)
                    {
                        TcpClientInstance.Close();
                        TcpClientInstance = null;
                    }

                    result = (int)Result.OK;
                }
	            else
	            {
                    result = (int)Result.Disconnect_Error;
                }
            }
            logger.Write("result =" + result.ToString());
            return result;
        }

        // Modbus/TCP 通信フレーム生成
        static byte[] MakeReadRequest(byte dataType, ushort transactionId, ushort startAddress, ushort dataLength, byte slaveId)
        {
            // Fixed 12-byte read request: header with Length 6 (unit ID, function code, two
            // address bytes, two quantity bytes), then the PDU. Each value is written high byte
            // first by taking index 1 then 0 of BitConverter.GetBytes, which relies on a
            // little-endian host; e.g. start address 0x0102 gives bytes 01 02. An unknown dataType
            // throws ArgumentException.
            byte[] sendBytes = new byte[]{
                                        BitConverter.GetBytes(transactionId)[1],
                                        BitConverter.GetBytes(transactionId)[0],
                                        BitConverter.GetBytes(FrameFormat.MODBUSProtocolIdentifier)[1],
                                        BitConverter.GetBytes(FrameFormat.MODBUSProtocolIdentifier)[0],
                                        BitConverter.GetBytes(FrameFormat.Request.ReadRequestLengthInHeader)[1],
                                        BitConverter.GetBytes(FrameFormat.Request.ReadRequestLengthInHeader)[0],
                                        slaveId,
                                        ConvertFromDataTypeToFunctionCode(dataType),
                                        BitConverter.GetBytes(startAddress)[1],
                                        BitConverter.GetBytes(startAddress)[0],
                                        BitConverter.GetBytes(dataLength)[1],
                                        BitConverter.GetBytes(dataLength)[0]
                                    };

            return sendBytes;
        }

        /// <summary>
        /// Builds the 8-byte Report Slave ID request: header with Length 2 (unit ID and function
        /// code), then function code 0x11 with no further data.
        /// </summary>
        static byte[] MakeSlaveRequest(ushort transactionId, byte slaveId)
        {
            byte[] sendBytes = new byte[(int)(FrameFormat.MBAPHeader.Size + FrameFormat.Request.ReportSlaveID.Size)]{
                                        BitConverter.GetBytes(transactionId)[1],
                                        BitConverter.GetBytes(transactionId)[0],
                                        BitConverter.GetBytes(FrameFormat.MODBUSProtocolIdentifier)[1],
                                        BitConverter.GetBytes(FrameFormat.MODBUSProtocolIdentifier)[0],
                                        BitConverter.GetBytes(FrameFormat.Request.ReportSlaveID.LengthInHeader)[1],
                                        BitConverter.GetBytes(FrameFormat.Request.ReportSlaveID.LengthInHeader)[0],
                                        slaveId,
                                        FrameFormat.Request.ReportSlaveID.FunctionCode
                                    };

            return sendBytes;
        }

        /// <summary>
        /// Builds a Write Multiple Coils (0x0F) or Write Multiple Registers (0x10) request: 7-byte
        /// header, function code, address, quantity, byte count, then sendData; any dataType other
        /// than coil is treated as registers. Throws ArgumentException when quantity is out of
        /// range or sendData's length does not match it; e.g. 10 coils need Ceiling(10/8) = 2 data
        /// bytes, giving a 15-byte frame with Length 9.
        /// </summary>
        static byte[] MakeWriteRequest(byte dataType, ushort transactionId, ushort startAddress, ushort quantity, byte[] sendData, byte slaveId)
        {
            byte[] sendBytes = new byte[(int)(FrameFormat.MBAPHeader.Size + FrameFormat.Request.WriteRequestFunctionCodeSize + sendData.Length)];
            // Length covers unit ID, function code, address, quantity and byte count (7 bytes)
            // plus the data.
            ushort dataLength = (ushort)(6 + 1 + sendData.Length);


            sendBytes[0] = BitConverter.GetBytes(transactionId)[1];
            sendBytes[1] = BitConverter.GetBytes(transactionId)[0];
            sendBytes[2] = BitConverter.GetBytes(FrameFormat.MODBUSProtocolIdentifier)[1];
            sendBytes[3] = BitConverter.GetBytes(FrameFormat.MODBUSProtocolIdentifier)[0];
            sendBytes[4] = BitConverter.GetBytes(dataLength)[1]; //バイト数
            sendBytes[5] = BitConverter.GetBytes(dataLength)[0]; //バイト数

            sendBytes[6] = slaveId;

            byte functionCode = 0;
            byte bytesOfDataToWrite = 0;
            if (dataType != DataType.MBTCP_TYPE_COIL)
            {
                functionCode = FrameFormat.Request.WriteMultipleRegisters.FunctionCode;
                // Two bytes per register; the range check below keeps this within a byte, since
                // 123 registers need 246 bytes.
                bytesOfDataToWrite = (byte)(2 * quantity);
                if (quantity < 1 || 123 < quantity)
                {
                    throw new ArgumentException("Out of range.", "Quentity of Registers");
                }
            }
            else
            { //Coil
                functionCode = FrameFormat.Request.WriteMultipleCoils.FunctionCode;
                // Coils are packed eight per byte, rounded up; 1968 coils need 246 bytes.
                bytesOfDataToWrite = (byte)Math.Ceiling((decimal)quantity / 8);
                if (quantity < 1 || 1968 < quantity)
                {
                    throw new ArgumentException("Out of range.", "Quentity of Outputs");
                }
            }
            // The caller's buffer must hold exactly the bytes the quantity implies, e.g. 3
            // registers need 6.
            if (bytesOfDataToWrite != sendData.Length)
            {
                throw new ArgumentException("Data size to send is not corresponding to quantity of Coil(or Register). ");
            }

            sendBytes[7] = functionCode;//ファンクションコード
            sendBytes[8] = BitConverter.GetBytes(startAddress)[1]; //アドレス
            sendBytes[9] = BitConverter.GetBytes(startAddress)[0]; //アドレス
            sendBytes[10] = BitConverter.GetBytes(quantity)[1];
            sendBytes[11] = BitConverter.GetBytes(quantity)[0];

            sendBytes[12] = bytesOfDataToWrite; //書き込むデータのバイト数

            // 送信データをセット
            Array.Copy(sendData, 0, sendBytes, 13, sendData.Length);

            return sendBytes;
        }

        /// <summary>
        /// MODBUS機器から保持レジスタにて取得したデータを読み込みます。
        /// </summary>
        /// <param name="slaveId">Modbus/TCPのUnitID。通常は0xFFもしくは0x01を指定。</param>
        /// <param name="dataType">取得対象データタイプ。</param>
        /// <param name="startAddress">読込の開始アドレス</param>
        /// <param name="dataLength">読込のbit数</param>
        /// <param name="pReadBuffer">読取データを格納する領域の参照</param>
        /// <returns>データ取得・転送に成功した場合は0、
        /// 失敗した場合はエラー値であるMBTCP Status codeを返します。</returns>
        ///
        /// <remarks>
        /// <para>Modbus/TCPの送信にてデータ要求を行いこのAPIの呼び出し内部でModbus/TCPの受信を行います。</para>
        /// <para>これは同期APIであり</para>
        /// <para>読み込みたいデータの全てが得られるまでブロックします。</para>
        /// <para>Modbus/TCP通信がHUBの停止や配線切断などの状態であった場合</para>
        /// <para>ライブラリ内部にてタイムアウト時間を持ちM回分までまで受信ブロックされます。</para>
        /// <para>受信完了またはタイムアウトまで到達した場合本APIは抜けます。</para>
        /// <para>タイムアウト値はAPIにて変更可能です。</para></remarks>
        public int MBTCPRead(byte slaveId, byte dataType, int startAddress, int dataLength, ref byte[] pReadBuffer)
        {

            // Logging wrapper around ProcModbusTCPRead; pReadBuffer is replaced only when a reply
            // with a PDU arrives.
            logger.Write("start");
            logger.Write(string.Format("dataType = {0} / startAddress = {1} / dataLength = {2} /slaveId = {3}",
                dataType, startAddress, dataLength, slaveId));

            int result = ProcModbusTCPRead(dataType, startAddress, dataLength, ref pReadBuffer, slaveId);
            logger.Write("readBuffer = " + (pReadBuffer != null ? BitConverter.ToString(pReadBuffer) : "null"));
            logger.Write("result = " + result.ToString());
            return result;
        }

        /// <summary>
        /// Sends Report Slave ID (0x11) and returns the bytes after the function code in
        /// pReadBuffer; dataLength is only logged.
        /// </summary>
        public int MBTCPSlaveID(byte slaveID, int dataLength, ref byte[] pReadBuffer)
        {
            logger.Write("start");
            logger.Write(string.Format("slaveID = {0} / dataLength = {1} ", slaveID, dataLength));

            // Stays NotImp_Error when the reply carried only a header.
            int result = (int)Result.NotImp_Error;

            try
            {
                // The state check sits inside the try, so the finally also runs for these early
                // returns; its condition keeps them from changing a state this call did not set.
                lock (StateLock)
                {
                    if (InstanceState == State.WaitingConnection)
                    {
                        result = (int)Result.Disconnect_Error;
                        return result;
                    }

                    if (InstanceState == State.WaitingResponse || InstanceState == State.TimeOut)
                    {
                        result = (int)Result.Concurrent_Error;
                        return result;
                    }

                    InstanceState = State.WaitingResponse;
                }

                ushort transactionId = (ushort)new Random().Next(1, UInt16.MaxValue);
                byte[] sendFrame = MakeSlaveRequest(transactionId, slaveID);

                TcpMODBUSADU resADU = GetResponseADU(transactionId, sendFrame);

                if ((resADU != null) && (resADU.pdu != null))
                {
                    pReadBuffer = resADU.GetData();
                    if (IsExceptionPDU(resADU.pdu))
                    {
                        result = (int)Result.Receive_ExceptionCode;
                    }
                    else
                    {
                        result = (int)Result.OK;
                    }
                }
            }
            catch (SocketException se)
            {
                result = se.ErrorCode;
                // A missing tag counts as no resend.
                bool isRetry = se.Data[IsRetryDataName] != null && (bool)se.Data[IsRetryDataName];
                if(isRetry){
                    result += SockErrorInRetryOffset;
                }
            }
            catch (ArgumentException argex)
            {
                logger.Write(argex.ToString() + ":" + argex.Message);
                result = (int)Result.Arg_Error;
            }
            catch (RetryOutException rex)
            {
                logger.Write(rex.ToString() + ":" + rex.Message);
                result = (int)Result.Retry_Error;
            }
            catch (InvalidOperationException ioex)
            {
                logger.Write(ioex.ToString() + ":" + ioex.Message);
                result = (int)Result.Disconnect_Error;
            }
            finally
            {
                logger.Write("pReadBuffer = " + (pReadBuffer != null ? BitConverter.ToString(pReadBuffer) : "null"));
                logger.Write("result =" + result.ToString());

                // Resets only a request this call started: a Concurrent_Error return leaves
                // another call's WaitingResponse alone, and a Disconnect_Error return had found
                // WaitingConnection. Exceptions not caught above also pass through here before
                // they propagate.
                lock (StateLock)
                {
                    if (InstanceState == State.WaitingResponse && result != (int)Result.Concurrent_Error)
                    {
                        InstanceState = State.WaitingSendCommand;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Logging wrapper around ProcModbusTCPWrite; on a reply pResponseBuffer receives the
        /// echoed fields or the exception code. pWriteBuffer must not be null, because it is logged
        /// before any validation.
        /// </summary>
        public int MBTCPWrite(byte slaveId, byte dataType, int startAddress, int dataLength, byte[] pWriteBuffer, ref byte[] pResponseBuffer)
        {
            logger.Write("start");
            logger.Write(string.Format("dataType = {0} / startAddress = {1} / dataLength = {2} / slaveId = {3}",
                dataType, startAddress, dataLength, slaveId));
            logger.Write("pWriteBuffer = " + BitConverter.ToString(pWriteBuffer));

            int result = ProcModbusTCPWrite(dataType, startAddress, dataLength, pWriteBuffer, ref pResponseBuffer, slaveId);

            logger.Write("pResponseBuffer = " + (pResponseBuffer != null ? BitConverter.ToString(pResponseBuffer) : "null"));
            logger.Write("result = " + result.ToString());
            return result;
        }

        /// <summary>
        /// Validates the read arguments, claims WaitingResponse, runs the exchange and maps each
        /// outcome to a return code. The state guard returns before the try, so Disconnect_Error or
        /// Concurrent_Error leaves InstanceState untouched; once the try is entered, the finally
        /// puts it back to WaitingSendCommand.
        /// </summary>
        int ProcModbusTCPRead(byte dataType, int startAddress, int dataLength, ref byte[] readBuffer, byte slaveId)
        {
            if (dataType != DataType.MBTCP_HOLD_REGISTER
                && dataType != DataType.MBTCP_INPUT_REGISTER
                && dataType != DataType.MBTCP_INPUT_STATUS
                && dataType != DataType.MBTCP_TYPE_COIL)
            {
                return (int)Result.Arg_Error;
            }

            //20h：アドレス指定不正
                    //OPC Serverのドキュメントに記載がなかったので挙げておく。
            if (startAddress < 0 || UInt16.MaxValue < startAddress)
            {
                return (int)Result.Arg_Error;
            }

            if (dataLength <= 0)
            {
                return (int)Result.Arg_Error;
            }

            lock (StateLock)
            {
                //11h：MELSECNET/H から MODBUS TCP 機器への接続が完了していない場合
                //MELSECNET/H から MODBUS RTU 機器への接続が完了していない場合
                if (InstanceState == State.WaitingConnection)
                {
                    return (int)Result.Disconnect_Error;
                }

                //12h：他のアプリケーションとの排他エラー
                if (InstanceState == State.WaitingResponse || InstanceState == State.TimeOut)
                {
                    return (int)Result.Concurrent_Error;
                }

                InstanceState = State.WaitingResponse;
            }

            try
            {
                //TransactionId生成
                ushort transactionId = (ushort)new Random().Next(1, UInt16.MaxValue);

                //リクエストPDU 生成
                byte[] sendFrame = MakeReadRequest(dataType, transactionId, (ushort)startAddress, (ushort)dataLength, slaveId);

                TcpMODBUSADU resADU = GetResponseADU(transactionId, sendFrame);

                // Other_Error remains when the reply carried only a header.
                int result = (int)Result.Other_Error;
                if ((resADU != null) && (resADU.pdu != null))
                {
                    readBuffer = resADU.GetData();
                    if (IsExceptionPDU(resADU.pdu))
                    {
                        result = (int)Result.Receive_ExceptionCode;
                    }
                    else
                    {
                        result = (int)Result.OK;
                    }
                }
                return result;
            }
            catch (SocketException se)
            {
                // The socket error code itself is returned, raised by SockErrorInRetryOffset when
                // a resend had been made.
                int errorCode = se.ErrorCode;
                logger.Write(se.ToString() + ":" + se.Message);
                bool isRetry = se.Data[IsRetryDataName] != null && (bool)se.Data[IsRetryDataName];
                if (isRetry)
                {
                    errorCode += SockErrorInRetryOffset;
                }
                return errorCode;
            }
            catch (ArgumentException argEx)
            {
                logger.Write(argEx.ToString() + ":" + argEx.Message);
                return (int)Result.Arg_Error;
            }
            catch (RetryOutException rex)
            {
                logger.Write(rex.ToString() + ":" + rex.Message);
                return (int)Result.Retry_Error;
            }
            catch (InvalidOperationException ioex)
            {
                // Also catches ObjectDisposedException, which derives from
                // InvalidOperationException, e.g. when the client had already been closed.
                logger.Write(ioex.ToString() + ":" + ioex.Message);
                return (int)Result.Disconnect_Error;
            }
            catch (Exception e)
            {
                logger.Write(e.ToString() + ":" + e.Message);
                return (int)Result.Other_Error;
            }
            finally
            {
                lock (StateLock)
                {
                    InstanceState = State.WaitingSendCommand;
                }
            }
        }

        /// <summary>
        /// Maps the library's data type codes to Modbus read function codes; input registers (3)
        /// map to 0x04 and holding registers (4) to 0x03. Unknown codes throw ArgumentException.
        /// </summary>
        static byte ConvertFromDataTypeToFunctionCode(byte dataType)
        {
            switch (dataType)
            {
                case DataType.MBTCP_TYPE_COIL:
                    return FrameFormat.Request.ReadCoil.FunctionCode;
                case DataType.MBTCP_INPUT_STATUS:
                    return FrameFormat.Request.ReadDiscreteInputs.FunctionCode;
                case DataType.MBTCP_INPUT_REGISTER:
                    return FrameFormat.Request.ReadInputRegisters.FunctionCode;
                case DataType.MBTCP_HOLD_REGISTER:
                    return FrameFormat.Request.ReadHoldingRegisters.FunctionCode;
                default:
                    throw new ArgumentException("Invalid dataType");
            }
        }

        /// <summary>
        /// Same flow as ProcModbusTCPRead for writes, with quantity limits checked before the state
        /// is claimed, so a bad argument never blocks other callers. Only ArgumentException,
        /// SocketException and RetryOutException become return codes; any other exception
        /// propagates after the finally resets the state.
        /// </summary>
        int ProcModbusTCPWrite(byte dataType, int startAddress, int dataLength, byte[] pWriteBuffer, ref byte[] pResponseBuffer, byte slaveId)
        {
            //送信パラメータチェック
            if (dataType != DataType.MBTCP_HOLD_REGISTER && dataType != DataType.MBTCP_TYPE_COIL)
            {
                return (int)Result.Arg_Error;
            }

            if (startAddress < 0 || UInt16.MaxValue < startAddress)
            {
                return (int)Result.Arg_Error;
            }

            // 0x007B is 123 registers.
            if ((dataType == DataType.MBTCP_HOLD_REGISTER)
                && (dataLength < 0x0001 || 0x007B < dataLength))
            {
                return (int)Result.Arg_Error;
            }

            if ((dataType == DataType.MBTCP_TYPE_COIL)
                && (dataLength < 0x0001 || 0x07B0 < dataLength))//format specifies 0x07D0 in maximam. 1968=0x07B0
            {
                return (int)Result.Arg_Error;
            }


            lock (StateLock)
            {
                if (InstanceState == State.WaitingConnection)
                {
                    return (int)Result.Disconnect_Error;
                }

                if (InstanceState == State.WaitingResponse || InstanceState == State.TimeOut)
                {
                    return (int)Result.Concurrent_Error;
                }

                InstanceState = State.WaitingResponse;
            }

            try
            {
                //TransactionId生成
                ushort transactionId = (ushort)new Random().Next(1, UInt16.MaxValue);

                //リクエストPDU 生成
                byte[] sendFrame = MakeWriteRequest(dataType, transactionId, (ushort)startAddress, (ushort)dataLength, pWriteBuffer, slaveId);

                TcpMODBUSADU resADU = GetResponseADU(transactionId, sendFrame);

                // Stays Other_Error if the reply had no PDU after its header.
                int result = (int)Result.Other_Error;

                if ((resADU != null) && (resADU.pdu != null))
                {
                    pResponseBuffer = resADU.GetData();
                    if (IsExceptionPDU(resADU.pdu))
                    {
                        result = (int)Result.Receive_ExceptionCode;
                    }
                    else
                    {
                        result = (int)Result.OK;
                    }
                }

                return result;

            }
            catch (ArgumentException argEx)
            {
                logger.Write(argEx.ToString() + ":" + argEx.Message);
                return (int)Result.Arg_Error;
            }
            catch (SocketException se)
            {
                int errorCode = se.ErrorCode;
                logger.Write(se.ToString() + ":" + se.Message);
                bool isRetry = se.Data[IsRetryDataName] != null && (bool)se.Data[IsRetryDataName];
                if (isRetry)
                {
                    errorCode += SockErrorInRetryOffset;
                }
                return errorCode;
            }
            catch (RetryOutException rex)
            {
                logger.Write(rex.ToString() + ":" + rex.Message);
                return (int)Result.Retry_Error;
            }
            finally
            {
                lock (StateLock)
                {
                    InstanceState = State.WaitingSendCommand;
                }
            }
        }

        /// <summary>
        /// Stores the retry count and timeout in milliseconds for requests that start afterwards; a
        /// request already running keeps its copy. Negative values return Arg_Error and leave the
        /// settings unchanged.
        /// </summary>
        public int MBTCPSetting(int retryCount, long timeOut)
        {
            logger.Write("start");
            logger.Write(string.Format("retryCount = {0} / timeOut = {1} ", retryCount, timeOut));

            int result = (int)Result.Other_Error;

            if (retryCount < 0 || timeOut < 0)
            {
                logger.Write("result = " + Result.Arg_Error.ToString());
                return (int)Result.Arg_Error;
            }

            lock (SettingLock)
            {
                RetryCount = retryCount;
                TimeOut = timeOut;
                //If 0, wait infinitely for any response message.
                if (TimeOut == 0)
                {
                    // Timeout.Infinite is -1; GetResponseADU then never times out, so no resend is
                    // made and RetryCount has no effect.
                    TimeOut = System.Threading.Timeout.Infinite;
                }
            }
            result = (int)Result.OK;
            logger.Write("result = " + result.ToString());
            return result;
        }
    }

    /// <summary>
    /// Byte offsets, sizes and function codes for building and parsing Modbus/TCP frames.
    /// </summary>
    internal struct FrameFormat
    {
        public struct MBAPHeader
        {
            public const int Size = 7;
            public const int SizeFromHeadToLength = 6;
            public const int TransactionIdentifierHi = 0;
            public const int TransactionIdentifierLo = 1;
            public const int ProtocolIdentifierHi = 2;
            public const int ProtocolIdentifierLo = 3;
            public const int LengthHi = 4;
            public const int LengthLo = 5;
            public const int UnitIdentifier = 6;
        }

        public struct Request
        {
            public const int FunctionPos = 0;
            public const int TransactionIdentifierHi = 1;
            public const int TransactionIdentifierLo = 2;
            /// <summary>
            /// Header Length of a read request: unit ID, function code, address and quantity
            /// (1+1+2+2).
            /// </summary>
            public const int ReadRequestLengthInHeader = 6;
            public const int ReadRequestFunctionCodeSize = 5;
            /// <summary>
            /// Function code, address, quantity and byte count (1+2+2+1) of a write request, before
            /// the data.
            /// </summary>
            public const int WriteRequestFunctionCodeSize = 6;
            public struct ReadCoil
            {
                public const byte FunctionCode = 0x01;
            }

            public struct ReadDiscreteInputs
            {
                public const byte FunctionCode = 0x02;
            }

            public struct ReadHoldingRegisters
            {
                public const byte FunctionCode = 0x03;
            }

            public struct ReadInputRegisters
            {
                public const byte FunctionCode = 0x04;
            }

            public struct WriteMultipleCoils
            {
                public const byte FunctionCode = 0x0F;
                public const ushort StartingAddressMinValue = (ushort)0x0000;
                public const ushort StartingAddressMaxValue = (ushort)0xFFFF;
                public const ushort QuantityOfOutputsMinValue = (ushort)0x01;
                /// <summary>
                /// 0x07B0 is 1968 coils.
                /// </summary>
                public const ushort QuantityOfOutputsMaxValue = (ushort)0x07B0;
            }

            public struct WriteMultipleRegisters
            {
                public const byte FunctionCode = 0x10;
                public const ushort StartingAddressMinValue = (ushort)0x0000;
                public const ushort StartingAddressMaxValue = (ushort)0xFFFF;
                public const ushort QuantityOfRegistersMinValue = (ushort)0x0001;
                /// <summary>
                /// 0x7B is 123 registers.
                /// </summary>
                public const ushort QuantityOfRegistersMaxValue = (ushort)0x7B;
            }

            public struct ReportSlaveID
            {
                public const byte FunctionCode = 0x11;
                public const int Size = 1;
                /// <summary>
                /// Unit ID plus function code.
                /// </summary>
                public const byte LengthInHeader = 2;
            }
        }

        public struct Response
        {
            public const int FunctionPos = 0;
            /// <summary>
            /// A Modbus exception response sets the high bit of the function code, which adds 128.
            /// </summary>
            public const int ExceptionCodeOffset = 128;
        }

        public const byte IJPUnitID = 1;
        /// <summary>
        /// Unit ID used by MBTCPBroadcast.
        /// </summary>
        public const byte BroadCastSlaveID = 255;
        public const ushort MODBUSProtocolIdentifier = 0;
        public const int MBAPHeaderSizeToLength = 6;
    }
}
