/*
 * Controls an inkjet printer controller over Modbus TCP through the FENNERIX.ModbusTcp library.
 * Connect creates the library object, and each public get or set call then becomes register reads
 * or writes, with every value packed two bytes per register, high byte first. All register traffic
 * goes through ReadModbus and WriteModbus, which refuse to run without a connection and split long
 * transfers into blocks. Registration flags for messages, groups and user patterns are cached in
 * lists that each have their own lock; they load lazily from device bitmaps, are patched after
 * writes and are dropped by CleanCache. Many calls first write a selector register (group, rule,
 * message or dot-matrix size) and then use a shared area that reflects that selection, and
 * multi-step edits are framed by writing 1 and then 2 to StartStopFlag.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Net;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients reach the class only through IIJP and get no
    /// generated class interface, and the fixed Guid is the COM class id that registration
    /// publishes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("7CA487BD-4C3C-44b0-9659-7E6F46A5AEA5")]
    public class IJP : IIJP, IDisposable
    {
        /// <summary>
        /// Bounds for StartPrintingJob, which checks the job count against 1..99999 before writing
        /// it as a 32-bit value.
        /// </summary>
        public const uint MaxNumberOfPrintingJob = 99999;

        public const uint MinNumberOfPrintingJob = 1;

        /// <summary>
        /// Largest byte count that ReadModbus asks for in one request, which is 125 registers; the
        /// write block size is derived from it.
        /// </summary>
        public const int MaxModbusDataLength = 250;

        /// <summary>
        /// Four bytes fewer than the read limit are sent per write block, so each write request
        /// stays smaller than a read response.
        /// </summary>
        private const int MaxSendBuffer = MaxModbusDataLength - 4;

        /// <summary>
        /// Five seconds, in milliseconds. It is the timeout until the Timeout property is set, and
        /// it reaches the library only inside Connect.
        /// </summary>
        private const int DefaultTimeout = 5 * 1000;
        /// <summary>
        /// Bounds checked by the Retry setter before the value is stored for MBTCPSetting.
        /// </summary>
        public const int MaxRetry = 30;

        public const int MinRetry = 0;

        /// <summary>
        /// Upper bound for Timeout in milliseconds: 360000 ms is six minutes.
        /// </summary>
        public const int MaxTimeout = 360000;

        public const int MinTimeout = 0;

        /// <summary>
        /// These bounds span the whole UInt16 range, and PortNumber is a plain auto-property that
        /// does no checking of its own.
        /// </summary>
        public const ushort MaxPortNumber = 65535;

        public const ushort MinPortNumber = 0;

        #region public static フィールド

        /// <summary>
        /// グループの最小値。
        /// </summary>
        public static Byte MinGroupNumber = 1;

        /// <summary>
        /// グループの最大値。
        /// </summary>
        public static Byte MaxGroupNumber = 99;

        /// <summary>
        /// グループ名文字列の最大長。
        /// </summary>
        public static Int32 MaxGroupNameLength = 12;

        /// <summary>
        /// IJして登録する最大日時。
        /// </summary>
        public static readonly DateTime MaxDateTime = new DateTime(2099, 12, 31, 23, 59, 59);

        /// <summary>
        /// IJして登録する最小日時。
        /// </summary>
        public static readonly DateTime MinDateTime = new DateTime(2000, 1, 1, 0, 0, 0); 

        #endregion

        #region private変数

        #region ユーザ文字パターン
        /// <summary>
        /// 印字可能なローカル固定文字パターン一覧。
        /// </summary>
        private Dictionary<IJPDotMatrix, List<Boolean>> localFixedUserPatternList = new Dictionary<IJPDotMatrix, List<Boolean>>();

        /// <summary>
        /// 印字可能なローカル固定文字パターン一覧 ロックオブジェクト。
        /// </summary>
        private Object localFixedUserPatternListLock = new Object();

        /// <summary>
        /// 印字可能なローカル自由文字パターン一覧。
        /// </summary>
        private List<Boolean> localFreeUserPatternList;

        /// <summary>
        /// 印字可能なローカル自由文字パターン一覧 ロックオブジェクト。
        /// </summary>
        private Object localFreeUserPatternListLock = new Object(); 
        #endregion

        /// <summary>
        /// グループ一覧
        /// </summary>
        private Boolean[] localGroupArray;
        /// <summary>
        /// Guards localGroupArray. GetGroupInfo holds this lock while it calls
        /// RefreshLocalGroupFlagArray, which takes it again; this works because a C# lock can be
        /// re-entered by the thread that holds it.
        /// </summary>
        private Object localGroupArrayLock = new Object();

        /// <summary>
        /// 印字可能なローカルメッセージ一覧。
        /// </summary>
        private List<Boolean> localMessageList;

        /// <summary>
        /// 印字可能なローカルメッセージ一覧 ロックオブジェクト。
        /// </summary>
        private Object localMessageListLock = new Object();

        /// <summary>
        /// FENNERIX.ModbusTCPライブラリーのオブジェクト。
        /// </summary>
        private FENNERIX.ModbusTcp.MBTCPLibClass modbusLibrary;


        /// <summary>
        /// リトライ回数。
        /// </summary>
        private int retry = 5;

        /// <summary>
        /// ユニット情報。
        /// </summary>
        private IIJPUnitInformation unitInformation;

        /// <summary>
        /// Empty until IPAddress is set. Connect refuses an empty address, and WriteLog switches to
        /// a blank prefix while it is empty.
        /// </summary>
        private String targetAddress = string.Empty;

        /// <summary>
        /// The value given to MBTCPSetting on the next Connect; changing it while connected has no
        /// effect on the open connection.
        /// </summary>
        private int timeout = DefaultTimeout;

        #endregion

        /// <summary>
        /// リトライ回数。接続先の通り討ちが悪い場合などはリトライ回数を増やして対策する。
        /// </summary>
        public int Retry
        {
            // Returns the stored count, which may differ from what the open connection uses if
            // Retry was changed after Connect.
            get => retry;
            set
            {
                // Valid range is MinRetry..MaxRetry (0..30). Out-of-range values leave the old
                // value in place.
                if (MinRetry > value || MaxRetry < value)
                    throw new ArgumentOutOfRangeException();
                // Stored only after the range check passes.
                retry = value;
            }
        }

        /// <summary>
        /// IJプリンターのタイムアウト値（ミリ秒）。
        /// </summary>
        public int Timeout
        {
            // Milliseconds, as passed to MBTCPSetting.
            get => timeout;
            set
            {
                // Valid range is 0..360000 ms. The value reaches the library only at the next
                // Connect.
                if (MinTimeout > value || MaxTimeout < value)
                    throw new ArgumentOutOfRangeException();
                timeout = value;
            }
        }

        /// <summary>
        /// 接続先IPアドレス
        /// </summary>
        public String IPAddress
        {
            // Returns the string exactly as the caller gave it; the parsed IPAddress is discarded,
            // so no normalized form is stored.
            get => targetAddress;
            set
            {
                // The address cannot change while a connection object exists, so the log and the
                // connection never refer to different devices.
                if (modbusLibrary != null)
                    throw new InvalidOperationException("Connecting.");

                // Only literal IPv4 or IPv6 addresses are accepted. Host names fail TryParse.
                if (!System.Net.IPAddress.TryParse(value, out _))
                    throw new ArgumentException();
                // Assigned only after both checks pass, so a rejected value leaves the previous
                // address in place.
                targetAddress = value;
            }
        }

        /// <summary>
        /// 接続先のポート番号
        /// </summary>
        public UInt16 PortNumber { get; set; } = 502;

        #region コンストラクタ

        /// <summary>
        /// 初期化する。
        /// </summary>
        public IJP()
        {
        }

        /// <summary>
        /// IJ プリンターの操作のメソッドを提供する初期化を行う。
        /// </summary>
        /// <param name="ipAddress">IP アドレス。</param>
        public IJP(String ipAddress)
        {
            // Goes through the property setter, so an invalid or null address throws from the
            // constructor.
            IPAddress = ipAddress;
        }

        /// <summary>
        /// IJ プリンターの操作のメソッドを提供する初期化を行う。
        /// </summary>
        /// <param name="ipAddress">IP アドレス。</param>
        /// <param name="timeout">時間切れの値。（ミリ秒。）</param>
        public IJP(String ipAddress, int timeout)
        {
            // The address is set first; if it throws, the timeout is never checked.
            IPAddress = ipAddress;
            // Out-of-range timeouts throw ArgumentOutOfRangeException from the constructor, after
            // the address has been stored.
            Timeout = timeout;
        }

        /// <summary>
        /// IJ プリンターの操作のメソッドを提供する初期化を行う。
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="timeout"></param>
        /// <param name="retry"></param>
        public IJP(String ipAddress, int timeout, int retry)
        {
            // Each value goes through its validating setter in this order: address, timeout,
            // retry.
            IPAddress = ipAddress;
            Timeout = timeout;
            // A retry count outside 0..30 throws here, after the address and timeout have been
            // accepted.
            Retry = retry;
        } 
        #endregion

        #region Inner class
        /// <summary>
        /// Describes a run of consecutive characters, numbered from 1 across all items of a
        /// message, that share one inter-character spacing value. SetPrintFormat builds these runs
        /// and SetdInterCharAdjustment writes each one as three registers.
        /// </summary>
        private class InterCharAdjustment
        {
            /// <summary>
            /// Last character of the run, inclusive; it grows by one for each following character
            /// with the same value.
            /// </summary>
            public ushort End;
            /// <summary>
            /// Spacing value written for every character in the run.
            /// </summary>
            public byte SetValue;
            /// <summary>
            /// First character of the run: 1 for the first run, and the previous run's End plus 1
            /// after that.
            /// </summary>
            public ushort Start;
        }
        #endregion

        /// <summary>
        /// 現在のインスタンスによって使用されている、管理対象または管理対象外のすべてのリソースを破棄します。
        /// </summary>
        /// <remarks>このメソッドの実装では <see cref="IDisposable.Dispose"/> を呼び出して、オブジェクトの破棄を行います。</remarks>
        public void Dispose()
        {
            // Dispose only disconnects; the cached flag lists stay in memory, and if the library
            // reports a disconnect error the IJPException escapes from Dispose as well.
            Disconnect();
        }
        #region メソッド


        /// <summary>
        /// ローカルキャッシュを無効にし、次に情報が必要な場合はIJPデバイスから再取得する。
        /// </summary>
        public void CleanCache()
        {
            // Each cache is reset under its own lock. Lists become null and are reloaded on next
            // use.
            lock (localMessageListLock)
            {
                // A null list makes GetMessageInfo, and with it ListMessage and GetMessage,
                // re-read the registration bitmap on their next call.
                localMessageList = null;
            }
            // The lock order here is messages, fixed patterns, free patterns, groups; each lock is
            // released before the next one is taken.
            lock (localFixedUserPatternListLock)
            {
                // The fixed-pattern cache is replaced with an empty dictionary rather than null,
                // because readers call ContainsKey on it without a null check.
                localFixedUserPatternList = new Dictionary<IJPDotMatrix, List<bool>>();
            }
            lock (localFreeUserPatternListLock)
            {
                // GetFreeUserPattern rebuilds the 50-entry list when it finds null here.
                localFreeUserPatternList = null;
            }
            lock (localGroupArrayLock)
            {
                // GetGroupInfo reloads the array when it is null, and the group edit methods skip
                // their cache updates while it is null. unitInformation is not touched here; only
                // Disconnect clears it.
                localGroupArray = null;
            }
        }

        /// <summary>
        /// IJプリンターに接続する。
        /// </summary>
        /// <exception cref="System.InvalidOperationException">接続中、又は <see cref="IPAddress"/> プロパティが無効。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">指定した IJ プリンターに接続に失敗した。</exception>
        /// <example>
        /// <code>
        /// // 192.168.0.1 の IJ プリンター。
        /// using (IJP ijpPrinter = new IJP("192.168.0.1"))
        /// {
        ///     // IJ プリンターに接続。
        ///     ijpPrinter.Connect();
        ///
        ///     // IJ プリンターとの通信を行う処理。
        ///     // IJ プリンターとの通信が終わったら切断する。
        ///     ijpPrinter.Disconnect();
        /// }
        /// </code>
        /// </example>
        public void Connect()
        {
            // Checked before the library object is created, so an instance built without an
            // address fails here with nothing to clean up.
            if (string.IsNullOrEmpty(IPAddress))
            {
                throw new InvalidOperationException();
            }

            // A second Connect while connected is refused, so that the library object is not
            // replaced without disconnecting.
            if (modbusLibrary != null)
            {
                // The library reference doubles as the connected flag: ReadModbus, WriteModbus and
                // several public methods test it for null.
                throw new InvalidOperationException();
            }
            // A fresh library object is created for each connection attempt.
            modbusLibrary = new FENNERIX.ModbusTcp.MBTCPLibClass();

            // WriteLog prefixes every line with the target address, so the trace shows which
            // printer each step belongs to.
            WriteLog("Try Connect.");
            // MBTCPConnect returns 0 on success; any other value is treated as failure.
            int result = modbusLibrary.MBTCPConnect(IPAddress, PortNumber);
            if (result != 0)
            {
                // The library reference is cleared so that IPAddress can be changed and Connect
                // called again after a failed attempt.
                modbusLibrary = null;
                // The result code is logged here, but the exception thrown next carries no code.
                WriteLog(string.Format("Error {0}-{1}.", result, IPAddress));
                throw new IJPException();
            }
            // From here the library object stays assigned, so the instance counts as connected
            // even while the settings call below runs.
            WriteLog("Success.");
            // Logs the stored values that are about to be applied.
            WriteLog(string.Format("Set retry={0} and timeout={1}.", retry, timeout));
            // Retry and timeout go to the library only at connect time. Setting Retry or Timeout
            // later affects only the next Connect.
            result = modbusLibrary.MBTCPSetting(retry, timeout);
            if (result != 0)
            {
                // Disconnect before throwing, so a half-configured connection is not left open.
                Disconnect();
                WriteLog(string.Format("Error {0}.", result));
                // Unlike a connect failure, a settings failure carries the library's result code
                // in the exception.
                throw new IJPException(result);
            }
        }

        /// <summary>
        /// IJプリンターのグループを作成する。
        /// </summary>
        /// <param name="groupNumber">作成するグループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <param name="groupName">作成するグループ名(最大<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNameLength"/>文字)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentNullException"><paramref name="groupName"/>がnullである。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">パラメータがそれぞれの定数である<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>｢☆〜<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>の範囲外である。</exception>
        /// <exception cref="System.ArgumentException"><paramref name="groupName"/>がそれぞれの定数であり<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNameLength"/>より長い。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <remarks>IJプリンターにグループを作成する。</remarks>
        public void CreateGroup(byte groupNumber, string groupName)
        {
            #region エラー条件チェック
            // Group numbers run from MinGroupNumber to MaxGroupNumber (1..99). The cache array
            // index is groupNumber - 1.
            if (IJP.MinGroupNumber > groupNumber || IJP.MaxGroupNumber < groupNumber)
            {
                // Range is checked before null or length, so a bad number and a null name together
                // report ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException();
            }
            if (groupName == null)
            {
                throw new ArgumentNullException();
            }
            // Also rejects an empty name, reported as ArgumentNullException.
            if (string.IsNullOrEmpty(groupName))
            {
                throw new ArgumentNullException();
            }
            // Length counts UTF-16 characters; the encoded name is then copied into the register
            // area after the group-number register.
            if (IJP.MaxGroupNameLength < groupName.Length)
            {
                throw new ArgumentException();
            }
            #endregion

            // Logged only after validation, so rejected arguments leave no trace line.
            WriteLog("Called IJP.CreateGroup");
            {
                byte[] buffer;
                int index;
                // The register area is zero-filled, so a name shorter than the field is padded
                // with zero codes.
                buffer = new byte[ReadWriteRegisterMapping.GroupManageRegistGroup.Length * 2];
                index = 0;
                // IJPEncoding turns the name into the device's code bytes, which GetGroupInfo
                // later decodes with ReadStreamIJPCodeString.
                IJPEncoding encoding = new IJPEncoding();
                // Layout: one register for the group number, then the encoded name.
                AddStream(groupNumber, buffer, ref index);
                byte[] stringBytes = encoding.GetBytes(groupName);
                // Copied right after the group-number register; the bytes after the name stay zero
                // from allocation.
                Array.Copy(stringBytes, 0, buffer, index, stringBytes.Length);
                index += stringBytes.Length;
                // The whole GroupManageRegistGroup area is sent in one call. Without a connection
                // this throws InvalidOperationException before the cache below is touched.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.GroupManageRegistGroup, buffer);
            }
            // The cache is updated only after the write succeeds, and only if it is loaded.
            // Otherwise it is read fresh on next use.
            lock (localGroupArrayLock)
            {
                // グループ一覧がロードされているなら更新する。
                if (localGroupArray != null)
                {
                    // Array index is the group number minus one: group 1 is entry 0 and group 99
                    // is entry 98.
                    localGroupArray[(Int32)((groupNumber)-1)] = true;
                }
            }
            // Reached only when nothing above threw.
            WriteLog("Succeeded IJP.CreateGroup");
        }

        /// <summary>
        /// IJプリンターのグループを削除する。
        /// </summary>
        /// <param name="groupNumber">削除するグループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">パラメータがそれぞれの定数である<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>｢☆〜<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>の範囲外である。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <remarks>IJプリンターのグループを削除する。<br/>
        /// 削除するグループは空（登録メッセージ数が0）である必要がある。</remarks>
        public void DeleteGroup(byte groupNumber)
        {
            #region エラー条件チェック
            // Same 1..99 range as CreateGroup; there is no name to check here.
            if (IJP.MinGroupNumber > groupNumber || IJP.MaxGroupNumber < groupNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            #endregion

            WriteLog("Called IJP.DeleteGroup");
            {
                byte[] buffer;
                int index;
                // One register, holding the group number to delete in its low byte.
                buffer = new byte[ReadWriteRegisterMapping.GroupManageDeleteGroup.Length * 2];
                index = 0;
                AddStream(groupNumber, buffer, ref index);
                // Without a connection this throws InvalidOperationException before the cache is
                // touched.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.GroupManageDeleteGroup, buffer);
            }
            // Clears the cached flag so that GetGroupInfo skips this group without asking the
            // device.
            lock (localGroupArrayLock)
            {
                // グループ一覧がロードされているなら更新する。
                if (localGroupArray != null)
                {
                    // ListGroup goes through GetGroupInfo, which returns null for a cleared flag
                    // without any device traffic.
                    localGroupArray[(Int32)((groupNumber)-1)] = false;
                }
            }
            WriteLog("Succeeded IJP.DeleteGroup");
        }

        /// <summary>
        /// IJプリンターから切断する。
        /// </summary>
        /// <example><inheritdoc cref="Connect"/></example>
        public void Disconnect()
        {
            // Without a connection this only clears the unit information cache, so Dispose after a
            // failed Connect does not throw.
            if (modbusLibrary != null)
            {
                // Logged before the library call, so a failed disconnect shows this line followed
                // by the error code.
                WriteLog("Disconnect.");
                // MBTCPDisconnect returns 0 on success.
                int result = modbusLibrary.MBTCPDisconnect();
                if (result != 0)
                {
                    WriteLog(string.Format("Error {0}.", result));
                    // If the library reports an error, the reference is kept and the exception
                    // propagates, so the instance still counts as connected.
                    throw new IJPException(result);
                }
                // Clearing the reference re-enables IPAddress changes and a later Connect.
                modbusLibrary = null;
            }
            // Unit information is re-read from the device after the next connection, which may be
            // a different printer.
            unitInformation = null;
        }


        /// <summary>
        /// 異常履歴情報の取得
        /// 異常履歴の個数、および異常履歴情報エリアに現在表示されている異常履歴の日時を取得する。
        /// </summary>
        /// <param name="start">開始位置（1起点）。</param>
        /// <param name="count">取得個数（最大値は90）。</param>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        /// <returns>異常情報</returns>
        public IIJPAlarmInformation[] GetAlarmHistory(int start, int count)
        {
            // At most 90 entries per call. start is 1-based.
            if (90 < count)
            {
                // 90 is the largest accepted count.
                throw new ArgumentOutOfRangeException();
            }

            if (start < 1)
            {
                // start is 1-based, so 0 or less is refused before any device traffic.
                throw new ArgumentOutOfRangeException();
            }

            // Starts as an empty array, so when start is past the stored count the caller gets a
            // zero-length array rather than null.
            IIJPAlarmInformation[] itemList = new IIJPAlarmInformation[0];
            // One device read for the stored alarm count, followed by one read per returned entry.
            var alarmCount = GetAlarmInformationCount();
            // Written straight to Trace rather than through WriteLog, so this line has no address
            // prefix.
            Trace.WriteLine($"alarm count - {alarmCount}");
            // If start is past the stored alarm count, an empty array is returned.
            if (start <= alarmCount)
            {
                // Clamps to the last stored alarm. For example, start 5, count 10 with 8 alarms
                // gives entries 5..8, which is 4 items. Count 0 gives an empty array.
                int lastIndex = start + count - 1;
                if (lastIndex > alarmCount)
                {
                    lastIndex = alarmCount;
                }
                // Number of entries actually read, which is also the length of the returned array.
                int actualCount = lastIndex - start + 1;
                RegisterItem registe = ReadOnlyRegisterMapping.AlarmHistory;
                // Buffer for one entry; it is reused for every read in the loop.
                byte[] buffer = new byte[registe.Length * 2];
                int index = 0;
                // Entries are spaced Length + Reserved registers apart. Entry n starts at Address
                // + (Length + Reserved) * (n - 1).
                ushort address = (ushort)(registe.Address + ((registe.Length) + registe.Reserved) * (start - 1));
                // Per-entry scratch values; each is overwritten on every pass before use.
                ushort checkAddress = 0;
                IJPAlarmInformation info = null;
                int checkYear = 0;
                int checkMonth = 0;
                int checkDay = 0;
                int checkHour = 0;
                int checkMinute = 0;
                int checkSecond = 0;
                // Allocated once with the clamped count, so every slot is filled by the loop
                // below.
                itemList = new IIJPAlarmInformation[actualCount];
                for (int i = 0; i < actualCount; i++)
                {
                    // Entry i of this call is i strides past the first requested entry; for start
                    // 3 the first read is two strides past the area base.
                    checkAddress = (ushort)(address + ((registe.Length) + registe.Reserved) * i);
                    // Reads Length registers for one entry; each entry is read by its own device
                    // request.
                    ReadModbus(IJPDataType.InputRegister, checkAddress, registe.Length, ref buffer);
                    info = new IJPAlarmInformation();
                    // Each entry holds year, month, day, hour, minute and second, then an error
                    // code, one register each. DateTime throws if the device returns an impossible
                    // date.
                    checkYear = ReadStreamUshort(buffer, ref index);
                    checkMonth = ReadStreamUshort(buffer, ref index);
                    checkDay = ReadStreamUshort(buffer, ref index);
                    checkHour = ReadStreamUshort(buffer, ref index);
                    checkMinute = ReadStreamUshort(buffer, ref index);
                    checkSecond = ReadStreamUshort(buffer, ref index);
                    info.SetDateTime(new DateTime(checkYear, checkMonth, checkDay, checkHour, checkMinute, checkSecond));
                    // The error code register follows the six time registers.
                    info.SetErrorCode(ReadStreamUshort(buffer, ref index));
                    // Stored in call order: itemList[0] is alarm number start.
                    itemList[i] = info;
                    // Reset per entry, because the buffer is reused for every read.
                    index = 0;
                }
            }

            return itemList;
        }

        /// <summary>
        /// 異常履歴の個数を取得する。
        /// </summary>
        public int GetAlarmInformationCount()
        {
            // Buffer sized for the whole AlarmCount item, although only the first register is
            // decoded.
            byte[] buffer = new byte[ReadOnlyRegisterMapping.AlarmCount.Length * 2];
            int index = 0;
            // Input registers are read-only device state, as opposed to the holding registers used
            // for settings.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.AlarmCount, ref buffer);
            // The count is the low byte of the first register.
            return ReadStreamByte(buffer, ref index);
        }


        /// <summary>
        /// 循環制御情報の取得
        /// 循環制御の情報を取得する。
        /// </summary>
        public IIJPCirculationControl GetCirculationControl()
        {
            // One buffer for the whole circulation block; every field below is taken from it.
            byte[] buffer = new byte[ReadOnlyRegisterMapping.CirculationControl.Length * 2];

            // A single call; ReadModbus splits it into 125-register blocks if the area is longer
            // than that.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.CirculationControl, ref buffer);

            int index = 0;
            // Fields are filled through casts to the concrete sub-object types, which have the
            // setters that the interfaces do not expose.
            IJPCirculationControl info = new IJPCirculationControl();

            // Each field is read at its own register index * 2 bytes, so the order of the reads
            // does not matter.
            index = ReadOnlyRegisterMapping.CirculationControlIndex.EnvironmentSetup.InkConcentrationControl.Index * 2;
            ((IJPCirculationControlEnvironmentSetup)info.EnvironmentSetup).SetInkConcentrationControl(ReadStreamByteToBoolean(buffer, ref index));

            // Each environment flag is the low byte of its register; any nonzero value reads as
            // true.
            index = ReadOnlyRegisterMapping.CirculationControlIndex.EnvironmentSetup.ExhaustCirculationSystem.Index * 2;
            ((IJPCirculationControlEnvironmentSetup)info.EnvironmentSetup).SetExhaustCirculationSystem(ReadStreamByteToBoolean(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.EnvironmentSetup.CoolingFanUnit.Index * 2;
            ((IJPCirculationControlEnvironmentSetup)info.EnvironmentSetup).SetCoolingFanUnit(ReadStreamByteToBoolean(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.EnvironmentSetup.TemperatureDifferenceIncrease.Index * 2;
            ((IJPCirculationControlEnvironmentSetup)info.EnvironmentSetup).SetTemperatureDifferenceIncrease(ReadStreamByteToBoolean(buffer, ref index));

            // The four filter times are assigned through public properties;
            // SetCirculationControlOperationTime writes these same four values back.
            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.InkFilter.Index * 2;
            info.OperationTimes.InkFilter = ReadStreamUshort(buffer, ref index);

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MakeupFilter.Index * 2;
            info.OperationTimes.MakeupFilter = ReadStreamUshort(buffer, ref index);

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.RecoveryFilter.Index * 2;
            info.OperationTimes.RecoveryFilter = ReadStreamUshort(buffer, ref index);

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.IntakeFilter.Index * 2;
            info.OperationTimes.IntakeFilter = ReadStreamUshort(buffer, ref index);

            // The casts below depend on OperationTimes being an
            // IJPCirculationControlOperationTimes; any other implementation makes them throw
            // InvalidCastException.
            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.ViscometerFilter.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetViscometerFilter(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV9Filter.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV9Filter(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.Pump.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetPump(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.HeatingUint.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetHeatingUnit(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV1.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV1(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV2.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV2(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV3.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV3(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV4.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV4(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV5.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV5(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV6.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV6(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV7.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV7(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV8.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV8(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV9.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV9(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV11.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV11(ReadStreamUshort(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.MV12.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMV12(ReadStreamUshort(buffer, ref index));

            // Ink, makeup and print count are 32-bit values spanning two registers.
            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.Ink.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetInk(ReadStreamUint(buffer, ref index));

            // Two registers, high word first.
            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.Makeup.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetMakeup(ReadStreamUint(buffer, ref index));

            index = ReadOnlyRegisterMapping.CirculationControlIndex.OperationTime.PrintCount.Index * 2;
            ((IJPCirculationControlOperationTimes)info.OperationTimes).SetPrintCount(ReadStreamUint(buffer, ref index));

            // Nothing is cached; every call reads the device again.
            return info;
        }


        /// <summary>
        /// 通信環境 0520h～0525h 設定情報の取得
        /// 通信環境設定情報を取得する。
        /// </summary>
        public IIJPCommunicationEnvironmentSetup GetCommunicationEnvironmentSetup()
        {
            // One buffer for the whole communication settings block, decoded strictly in sequence
            // with one index.
            byte[] buffer = new byte[ReadOnlyRegisterMapping.CommunicationEnvironmentSetup.Length * 2];
            int index = 0;
            // Input register area, so these settings are read here but not written by this class.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.CommunicationEnvironmentSetup, ref buffer);
            IJPCommunicationEnvironmentSetup setup = new IJPCommunicationEnvironmentSetup();

            // Fields are read in strict register order. Each value takes one register, except
            // bufferRepeatCount, which also takes one.
            IJPStateAtPowerUp stateAtPowerUp = (IJPStateAtPowerUp)ReadStreamByte(buffer, ref index);
            // The enum casts accept any byte, so an unknown device code becomes an undefined enum
            // value rather than an error.
            IJPCommunicationAndSignalError communicationAndSignalError = (IJPCommunicationAndSignalError)ReadStreamByte(buffer, ref index);

            // RS-232C 標準
            IJPCommunicationParameter standardPort = new IJPCommunicationParameter();
            {
                // Each port block is four registers in this order: baud rate, data length, parity,
                // stop bit.
                IJPBaudRate baudRate = (IJPBaudRate)ReadStreamByte(buffer, ref index);
                IJPDataLength dataLength = (IJPDataLength)ReadStreamByte(buffer, ref index);
                IJPParityBit parityBit = (IJPParityBit)ReadStreamByte(buffer, ref index);
                IJPStopBit stopBit = (IJPStopBit)ReadStreamByte(buffer, ref index);
                standardPort.SetBaudRate(baudRate);
                standardPort.SetDataLength(dataLength);
                standardPort.SetParityBit(parityBit);
                standardPort.SetStopBit(stopBit);
            }

            // RS-232C 拡張
            IJPCommunicationParameter extendedPort = new IJPCommunicationParameter();
            {
                // Same four-register layout, read right after the first port.
                IJPBaudRate baudRate = (IJPBaudRate)ReadStreamByte(buffer, ref index);
                IJPDataLength dataLength = (IJPDataLength)ReadStreamByte(buffer, ref index);
                IJPParityBit parityBit = (IJPParityBit)ReadStreamByte(buffer, ref index);
                IJPStopBit stopBit = (IJPStopBit)ReadStreamByte(buffer, ref index);
                extendedPort.SetBaudRate(baudRate);
                extendedPort.SetDataLength(dataLength);
                extendedPort.SetParityBit(parityBit);
                extendedPort.SetStopBit(stopBit);
            }

            // CURRENT 制御
            IJPCommunicationParameter dedicatedPort = new IJPCommunicationParameter();
            {
                // Third port, same layout; after it the index has moved 2 + 3 × 4 = 14 registers
                // from the start.
                IJPBaudRate baudRate = (IJPBaudRate)ReadStreamByte(buffer, ref index);
                IJPDataLength dataLength = (IJPDataLength)ReadStreamByte(buffer, ref index);
                IJPParityBit parityBit = (IJPParityBit)ReadStreamByte(buffer, ref index);
                IJPStopBit stopBit = (IJPStopBit)ReadStreamByte(buffer, ref index);
                dedicatedPort.SetBaudRate(baudRate);
                dedicatedPort.SetDataLength(dataLength);
                dedicatedPort.SetParityBit(parityBit);
                dedicatedPort.SetStopBit(stopBit);
            }

            // General settings follow the port blocks in register order.
            IJPCommunicationByteLength numberOfCommByte = (IJPCommunicationByteLength)ReadStreamByte(buffer, ref index);
            Boolean bccCodeHanding = ReadStreamByteToBoolean(buffer, ref index);
            IJPCommunicationMode communicationMode = (IJPCommunicationMode)ReadStreamByte(buffer, ref index);
            IJPPrintMessageTransferACK printMessageTransferACK = (IJPPrintMessageTransferACK)ReadStreamByte(buffer, ref index);
            IJPTransferCharHeight printSpecTransferCharHeight = (IJPTransferCharHeight)ReadStreamByte(buffer, ref index);
            Boolean bufferFunction = ReadStreamByteToBoolean(buffer, ref index);
            ushort bufferRepeatCount = ReadStreamUshort(buffer, ref index);
            Boolean emptyBufferFault = ReadStreamByteToBoolean(buffer, ref index);
            IJPOutputTimingOfFault timingOfFault = (IJPOutputTimingOfFault)ReadStreamByte(buffer, ref index);
            // A raw byte value with no enum mapping.
            Byte dataNumberAtFault = ReadStreamByte(buffer, ref index);
            Boolean isStartOutput = ReadStreamByteToBoolean(buffer, ref index);
            IJPCompletionOutputKind outputKind = (IJPCompletionOutputKind)ReadStreamByte(buffer, ref index);
            IJPMessageOutputCondition condition = (IJPMessageOutputCondition)ReadStreamByte(buffer, ref index);
            Boolean statusOutput = ReadStreamByteToBoolean(buffer, ref index);
            // Start and end output items are raw byte values.
            Byte startOutputItem = ReadStreamByte(buffer, ref index);
            Byte endOutputItem = ReadStreamByte(buffer, ref index);
            Boolean outputCommENQ = ReadStreamByteToBoolean(buffer, ref index);
            IJPOutputPortType outputPort = (IJPOutputPortType)ReadStreamByte(buffer, ref index);
            Boolean selectMessage = ReadStreamByteToBoolean(buffer, ref index);
            IJPDataExchangeMethod dataExchange = (IJPDataExchangeMethod)ReadStreamByte(buffer, ref index);

            // All values are read before any setter runs, and the setters follow the same order as
            // the reads.
            setup.SetStateAtPowerUp(stateAtPowerUp);
            setup.SetCommunicationAndSignalError(communicationAndSignalError);
            setup.SetStandardPort(standardPort);
            setup.SetExtendedPort(extendedPort);
            setup.SetDedicatedPort(dedicatedPort);
            setup.SetNumberOfCommByte(numberOfCommByte);
            setup.SetBccCodeHanding(bccCodeHanding);
            setup.SetCommunicationMode(communicationMode);
            setup.SetPrintMessageTransferACK(printMessageTransferACK);
            setup.SetPrintSpecTransferCharHeight(printSpecTransferCharHeight);
            setup.SetBufferFunction(bufferFunction);
            setup.SetBufferRepeatCount(bufferRepeatCount);
            setup.SetEmptyBufferFault(emptyBufferFault);
            setup.SetTimingOfFault(timingOfFault);
            setup.SetDataNumberAtFault(dataNumberAtFault);
            setup.SetStartOutput(isStartOutput);
            setup.SetOutputKind(outputKind);
            setup.SetCondition(condition);
            setup.SetStatusOutput(statusOutput);
            setup.SetStartOutputItem(startOutputItem);
            setup.SetEndOutputItem(endOutputItem);
            setup.SetOutputCommENQ(outputCommENQ);
            setup.SetOutputPort(outputPort);
            setup.SetSelectMessage(selectMessage);
            setup.SetDataExchange(dataExchange);

            // A new object on every call; nothing is cached.
            return setup;
        }

        /// <summary>
        /// IJプリンターのオン・オフ制御の状態を取得する。
        /// </summary>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns>オンライン状態 または オンライン条件状態を表す <see cref="FENNERIX.IJP.RX.IJPOnlineStatus">IJPOnlineStatus</see></returns>
        public IJPOnlineStatus GetComPort()
        {
            // One holding register: the on/off control state, readable here and writable by
            // SetComPort.
            byte[] buffer = new byte[ReadWriteRegisterMapping.ComPortOnOff.Length * 2];
            // Holding register, so this reads back what SetComPort writes.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ComPortOnOff, ref buffer);

            int index = 0;
            // Only the low byte is used, and the cast does not check that the value is a defined
            // IJPOnlineStatus.
            return (IJPOnlineStatus)ReadStreamByte(buffer, ref index);
        }

        /// <summary>
        /// IJプリンターの日時を取得する。
        /// </summary>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns>接続した IJ プリンターの日付と時刻を含む、<see cref="System.DateTime">DateTime</see></returns>
        public DateTime GetCurrentDateTime()
        {
            // Holding registers, so this reads back what SetCurrentDateTime writes.
            byte[] buffer = new byte[ReadWriteRegisterMapping.DataTimeSetupCurrent.Length * 2];
            // One call reads all six registers, so the fields come from the same response.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DataTimeSetupCurrent, ref buffer);

            int index = 0;
            // Six registers: year, month, day, hour, minute, second. DateTime throws on values the
            // device should not return, such as month 0.
            short year = ReadStreamShort(buffer, ref index);
            int month = ReadStreamShort(buffer, ref index);
            int day = ReadStreamShort(buffer, ref index);
            int hour = ReadStreamShort(buffer, ref index);
            int minute = ReadStreamShort(buffer, ref index);
            int second = ReadStreamShort(buffer, ref index);
            // The year goes in as a short; the other fields were widened to int.
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// 表示環境設定情報を取得する。
        /// </summary>
        public IIJPDisplayEnvironmentSetup GetDisplayEnvironmentSetup()
        {
            // The touch screen area holds six settings, one register each.
            byte[] buffer = new byte[ReadWriteRegisterMapping.TouchScreenSetup.Length * 2];
            int index = 0;
            // Holding register area shared with SetDisplayEnvironmentSetup.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.TouchScreenSetup, ref buffer);
            // An object initializer evaluates its assignments in the order written, so the fields
            // follow register order.
            IJPDisplayEnvironmentSetup setup = new IJPDisplayEnvironmentSetup
            {
                Display = (IJPDisplayOffTime)ReadStreamByte(buffer, ref index),
                KeyboardLayout = (IJPKeyboardLayout)ReadStreamByte(buffer, ref index),
                IconDisplay = ReadStreamByteToBoolean(buffer, ref index),
                ClockDisplayFormat = (IJPClockDisplayFormat)ReadStreamByte(buffer, ref index)
            };
            // The register holds ConformWindow inverted (see SetDisplayEnvironmentSetup). Here the
            // register bit is XORed with the value a new IJPDisplayEnvironmentSetup starts with,
            // so whether the flag round-trips depends on that initial value.
            setup.ConformWindow = setup.ConformWindow ^ ReadStreamByteToBoolean(buffer, ref index);
            // The last field, read after the inverted flag.
            setup.ArabicInputMethod = (IJPArabicInputMethod)ReadStreamByte(buffer, ref index);
            return setup;
        }


        /// <summary>
        /// 使用者文字パターンを取得する。
        /// </summary>
        /// <param name="patternNumber">文字番号</param>
        /// <param name="dotMatrix">ドット数</param>
        public IIJPUserPattern GetFixedUserPattern(int patternNumber, IJPDotMatrix dotMatrix)
        {
            // Pattern range bounds come from IJPFixedUserPattern.
            if (IJPFixedUserPattern.MinPatternNumber > patternNumber || IJPFixedUserPattern.MaxPatternNumber < patternNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            {
                byte[] buffer;
                int index;
                // Selecting the dot-matrix size first makes the device's fixed-pattern area refer
                // to that size.
                buffer = new byte[ReadWriteRegisterMapping.FixedUserPatternIndexSize.Length * 2];
                index = 0;
                // The size code goes in the low byte of the selector register.
                AddStream((byte)dotMatrix, buffer, ref index);
                // Without a connection this throws before the cache lock is taken.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.FixedUserPatternIndexSize, buffer);
            }
            // Stays null when the pattern is not flagged as registered.
            IJPFixedUserPattern result = null;

            // The whole lookup and read happen under the lock, so a parallel SetFixedUserPattern
            // cannot change the bitmap between the check and the read.
            lock (localFixedUserPatternListLock)
            {
                // The existence bitmap is loaded once per dot-matrix size and then kept in sync by
                // SetFixedUserPattern.
                if (!localFixedUserPatternList.ContainsKey(dotMatrix))
                {
                    // Called with the lock already held; the refresh takes the same lock again,
                    // which is allowed for the owning thread.
                    RefreshLocalFixedUserPatternList(dotMatrix);
                }
                // null is returned when the pattern number is not registered for that size.
                if (localFixedUserPatternList[dotMatrix][patternNumber - IJPFixedUserPattern.MinPatternNumber])
                {
                    // Width and height of the pattern in dots, used to size the read.
                    Size patternSize = IJPFixedUserPattern.DotMatrixToNumberOfBytesDictionary[dotMatrix];
                    // A pattern takes width * height / 8 bytes, rounded up to whole registers. For
                    // example, 5 × 8 dots gives 5 bytes, which becomes 3 registers or 6 bytes.
                    int byteLength = patternSize.Width * patternSize.Height / 8;
                    // Whole registers in the byte length; an odd byte count is rounded up below.
                    int arrayLength = byteLength / 2;
                    if (arrayLength * 2 != byteLength)
                    {
                        arrayLength += 1;
                        byteLength = arrayLength * 2; // ReadModbus()で読み込まれる最大の長さを調整する。
                    }
                    // Sized to whole registers, so ReadModbus can copy every byte it receives.
                    byte[] buffer = new byte[byteLength];
                    RegisterItem readItem = ReadWriteRegisterMapping.CreateFixedSizeUserPattern;
                    // Patterns are stored back to back, arrayLength registers each, starting from
                    // MinPatternNumber.
                    int andress = readItem.Address + ((patternNumber - IJPFixedUserPattern.MinPatternNumber) * arrayLength);
                    // With 3 registers per pattern, the pattern two numbers after MinPatternNumber
                    // starts 6 registers past the area base.
                    ReadModbus(IJPDataType.HoldingRegister, andress, byteLength / 2, ref buffer);

                    // FromBytes decodes the dot data for this number and size.
                    result = (IJPFixedUserPattern)IJPFixedUserPattern.FromBytes(patternNumber, dotMatrix, buffer);
                }
            }

            return result;
        }

        /// <summary>
        /// 印字可能な使用者文字パターンを取得する。
        /// </summary>
        /// <param name="patternNumber">文字パターン番号（1～50）。</param>
        public IIJPUserPattern GetFreeUserPattern(int patternNumber)
        {
            // Free-size pattern numbers are 1..50, matching the 50-entry cache list.
            if (1 > patternNumber || 50 < patternNumber)
            {
                // Checked before the lock, so a bad number never triggers a bitmap load.
                throw (new ArgumentOutOfRangeException());
            }

            // Stays null for a number that has no pattern registered.
            IJPFreeUserPattern result = null;
            // Cache check and slot read are done under one lock.
            lock (localFreeUserPatternListLock)
            {
                // ローカルキャッシュが無い場合はデータを取得し、ローカルキャッシュを作る。
                if (localFreeUserPatternList == null)
                {
                    // Builds the 50-entry list from the device bitmap on first use.
                    RefreshLocalFreeUserPatternList();
                }

                // 指定されている自由文字が削除済みかチェック。
                if (localFreeUserPatternList[patternNumber - (int)1])
                {
                    // Each free pattern slot is the size header plus the pattern data. Slot n
                    // starts at Address + (n - 1) * keySize / 2 registers.
                    int keySize = (ReadWriteRegisterMapping.CreateFreeSizeUserPatternSize.Length + ReadWriteRegisterMapping.CreateFreeSizeUserPattern.Length) * 2;
                    // Slots start at the size register, so each slot read includes the size header
                    // that FromBytes needs.
                    RegisterItem readItem = ReadWriteRegisterMapping.CreateFreeSizeUserPatternSize;
                    // For slot 3 and a keySize of 40 bytes, the read starts 2 × 20 = 40 registers
                    // past the size register.
                    int andress = readItem.Address + ((patternNumber - (int)1) * (keySize / 2));
                    byte[] buffer = new byte[keySize];
                    // Reads the whole slot, header and data, in one call.
                    ReadModbus(IJPDataType.HoldingRegister, andress, keySize / 2, ref buffer);
                    // FromBytes gets the pattern number and the raw slot bytes.
                    result = (IJPFreeUserPattern)IJPFreeUserPattern.FromBytes(patternNumber, buffer);
                }
            }

            // null is returned for a pattern number that is not registered.
            return result;
        }

        /// <summary>
        /// 1hモードが24hかどうかを取得する。
        /// </summary>
        public Boolean GetHourMode24()
        {
            byte[] buffer;
            int index;
            // One register: the clock system setting.
            buffer = new byte[ReadWriteRegisterMapping.DateTimeSetupClockSystem.Length * 2];
            // Holding register shared with SetHourMode24.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DateTimeSetupClockSystem, ref buffer);
            index = 0;
            // The device stores the clock system inverted: 0 means 24-hour.
            return !ReadStreamByteToBoolean(buffer, ref index);
        }

        /// <summary>
        /// 現在のメッセージ構成を取得する。印字するデータやフォーマット配置、その他印字設定、カウント条件、展開条件等等。
        /// </summary>
        public IIJPMessage GetMessage()
        {
            // GetMessage makes many sequential reads; the start and end log lines bracket them in
            // the trace.
            WriteLog("Try GetMessage.");
            // A new message object; every section below fills or replaces part of it.
            IJPMessage message = new IJPMessage();

            try
            {
                // The read order is print spec, format, items, count and calendar conditions, time
                // count, shift codes, print setup, then message info.
                int contIndex = 0;
                // Fills properties of the message in place; the ref parameter is never reassigned.
                FillPrintSpec(ref message);

                // Read first, so the format is known before the item layout.
                IJPFormatSetup format = GetFormatSetup();
                // The format value is logged as its enum text.
                WriteLog(format.ToString());
                message.SetFormatSetup(format);
                // Reads item layout, text and inter-character spacing for every item on the
                // device.
                List<IIJPMessageItem> itemList = GetMessageItem();
                // SetItems receives the list as built, one entry per device item.
                message.Items.SetItems(itemList);

                // Reads only as many count blocks as the device says the message uses.
                List<IJPCountCondition> countConditions = GetCountCondition();
                // Restarts the position counter for the count conditions.
                contIndex = 0;
                foreach (IJPCountCondition con in countConditions)
                {
                    // Conditions already on the new message are overwritten by position and extra
                    // ones are appended. Existing entries beyond the device count stay in place.
                    if (message.CountConditions.Count <= contIndex) // Not Found
                    {
                        // Add a item.
                        message.CountConditions.Add(con);
                        // Kept in step with the overwrite branch, so each condition lands at its
                        // device position.
                        contIndex++;
                    }
                    else // Found
                    {
                        // Overwrite a item.
                        message.CountConditions[contIndex++] = con;
                    }
                }

                // Same merge as for count conditions: overwrite by position, append the rest.
                List<IJPCalendarCondition> calendarConditions = GetCalendarCondition();
                // Restarts the position counter for the calendar conditions.
                contIndex = 0;
                foreach (IJPCalendarCondition con in calendarConditions)
                {
                    // The collection starts empty or shorter than the device list; extra device
                    // conditions are appended.
                    if (message.CalendarConditions.Count <= contIndex) // Not Found
                    {
                        // Add a item.
                        message.CalendarConditions.Add(con);
                        contIndex++;
                    }
                    else // Found
                    {
                        // Overwrite a item.
                        message.CalendarConditions[contIndex++] = con;
                    }
                }

                // null when the message has no time count block; SetMessage then skips writing it.
                message.TimeCount = GetTimeCountCondition();
                // Appended to whatever shift codes the new message already holds.
                message.ShiftCodes.AddRange(GetShiftCode());
                // Last device section before the message information.
                message.VariousPrintSetup = GetVariousPrintSetup();

                // Number 0 reads the current message's information without checking the message
                // cache.
                var messageInfo = GetMessageInfo(0);
                // messageInfo can be null only if GetMessageInfo found nothing; the nickname is
                // then left unchanged.
                if (messageInfo != null)
                {
                    message.Nickname = messageInfo.Nickname;
                }
                // Assigned even when null, so the message always reflects the last read.
                message.MessageInfo = messageInfo;
            }
            catch (Exception ex)
            {
                // The full exception text goes to the trace with the address prefix.
                WriteLog(ex.ToString());
                // Logged and rethrown with its original stack.
                throw;
            }

            // Reached only when every read succeeded.
            WriteLog("Succeeded GetMessage.");
            return message;
        }

        /// <summary>
        /// 印字ジョブ回数を取得する。
        /// </summary>
        /// <returns>印字ジョブ数。</returns>
        public uint GetNumberOfPrintingJob()
        {
            // Two registers: the job repeat count as a 32-bit value.
            byte[] buffer = new byte[ReadWriteRegisterMapping.PrintintJobRepeatCount.Length * 2];
            int index = 0;
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintintJobRepeatCount, ref buffer);
            // High word first, matching the uint form of AddStream.
            return ReadStreamUint(buffer, ref index);
        }

        /// <summary>
        /// 運転管理情報の取得
        /// 運転管理情報を取得する。
        /// </summary>
        public IIJPOperationManagement GetOperationManagement()
        {
            // One block read covers every operation management field below.
            byte[] buffer = new byte[ReadOnlyRegisterMapping.OperationManagement.Length * 2];
            int index = 0;

            // Input registers: the operating counters as the device reports them.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.OperationManagement, ref buffer);

            // Each value is set through the concrete type's setter methods.
            IJPOperationManagement info = new IJPOperationManagement();
            // Fields follow register order; each ushort takes one register and each uint takes
            // two.
            info.SetInkOperatingTime(ReadStreamUshort(buffer, ref index));
            info.SetInkAlarmTime(ReadStreamUshort(buffer, ref index));
            // Two registers each for print count and cumulative operating time.
            info.SetPrintCount(ReadStreamUint(buffer, ref index));
            info.SetCumulativeOperatingTime(ReadStreamUint(buffer, ref index));
            info.SetInkMakeup(ReadStreamUshort(buffer, ref index));
            info.SetInkViscosity(ReadStreamUshort(buffer, ref index));

            ushort tmpV = ReadStreamUshort(buffer, ref index);
            // The device sends thousandths. For example, 1234 becomes 1.234.
            info.SetInkPressure((float)(tmpV / 1000.0));

            // Signed, so temperatures below zero come back negative; 0xFF 0xFB reads as -5.
            info.SetAmbientTemperature(ReadStreamShort(buffer, ref index));

            ushort defV = ReadStreamUshort(buffer, ref index);
            // The device sends tenths. For example, 2815 becomes 281.5.
            info.SetDeflectionVoltage((float)(defV / 10.0));

            // The reference voltage value is passed on unscaled.
            info.SetExcitationVref(ReadStreamUshort(buffer, ref index));

            ushort excitation = ReadStreamUshort(buffer, ref index);
            // Tenths again: 645 becomes 64.5.
            info.SetExcitationFrequency((float)(excitation / 10.0));

            // A new object on every call; nothing is cached.
            return info;
        }


        /// <summary>
        /// 印字カレンダー日時制御状態を取得する。
        /// </summary>
        public Boolean GetPrintingCalendarDateControl()
        {
            byte[] buffer;
            int index;
            // One register: the calendar time control flag.
            buffer = new byte[ReadWriteRegisterMapping.DateTimeSetupCalendarTimeControl.Length * 2];
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DateTimeSetupCalendarTimeControl, ref buffer);
            index = 0;
            // Any nonzero low byte means the control is on; SetPrintingCalendarDateControl writes
            // 0 or 1.
            return ReadStreamByteToBoolean(buffer, ref index);
        }

        /// <summary>
        /// IJプリンターの印字カレンダー日時を取得する。
        /// 印字カレンダー日時制御が有効の場合は、このメソッドが返す値を印字データ内のカレンダーデータのオフセットに利用する。
        /// </summary>
        /// <returns>印字カレンダー日時を含む、<see cref="System.DateTime">DateTime</see></returns>
        public DateTime GetPrintingCalendarDateTime()
        {
            // The calendar area holds six registers, separate from the clock area used by
            // GetCurrentDateTime.
            byte[] buffer = new byte[ReadWriteRegisterMapping.DateTimeSetupCalendar.Length * 2];
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DateTimeSetupCalendar, ref buffer);
            int index = 0;
            // Same layout as GetCurrentDateTime: year, month, day, hour, minute, second.
            short year = ReadStreamShort(buffer, ref index);
            int month = ReadStreamShort(buffer, ref index);
            int day = ReadStreamShort(buffer, ref index);
            int hour = ReadStreamShort(buffer, ref index);
            int minute = ReadStreamShort(buffer, ref index);
            int second = ReadStreamShort(buffer, ref index);
            // DateTime throws if the device holds an impossible date in this area.
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// 印字ジョブの機能を取得する。</summary>
        /// <returns></returns>
        public Boolean GetPrintingJobFunction()
        {
            // One register holding the job function flag.
            byte[] buffer = new byte[ReadWriteRegisterMapping.PrintingJobFunction.Length * 2];
            int index = 0;

            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintingJobFunction, ref buffer);

            // Nonzero low byte means the job function is enabled.
            return ReadStreamByteToBoolean(buffer, ref index);
        }

        /// <summary>
        /// Reads job progress from input registers: the job count as two registers, then the status
        /// as the low byte of the next register.
        /// </summary>
        public IIJPPrintingJobProgress GetPrintingJobProgress()
        {
            byte[] buffer = new byte[ReadOnlyRegisterMapping.PrintingJobManagement.Length * 2];
            int index = 0;

            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.PrintingJobManagement, ref buffer);

            // Count of jobs as a 32-bit value, high word first.
            uint count = ReadStreamUint(buffer, ref index);
            // The cast does not check that the status byte is a defined IJPPrintingJobStatus.
            IJPPrintingJobStatus status = (IJPPrintingJobStatus)ReadStreamByte(buffer, ref index);

            IJPPrintingJobProgress progress = new IJPPrintingJobProgress();
            progress.SetCount(count);
            progress.SetStatus(status);

            // A new object on every call.
            return progress;
        }

        /// <summary>
        /// Reads the same five registers that SetPrintingManagement writes, in the same order: four
        /// flags, then an error code.
        /// </summary>
        public IIJPPrintingManagement GetPrintingManagement()
        {
            byte[] buffer = new byte[ReadWriteRegisterMapping.IJPrinterPrintingManagement.Length * 2];
            int index = 0;

            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.IJPrinterPrintingManagement, ref buffer);
            // The initializer reads the fields in written order, so the assignment order must
            // match the register order.
            IJPPrintingManagement management = new IJPPrintingManagement
            {
                Enable = ReadStreamByteToBoolean(buffer, ref index),
                Message = ReadStreamByteToBoolean(buffer, ref index),
                DeviceMovement = ReadStreamByteToBoolean(buffer, ref index),
                AlarmType = ReadStreamByteToBoolean(buffer, ref index),
                Error = (IJPPrintingManagementError)ReadStreamByte(buffer, ref index)
            };
            return management;
        }

        /// <summary>
        /// サービス管理情報の取得
        /// サービス管理情報を取得する。
        /// </summary>
        public IIJPServiceManagement GetServiceManagement()
        {
            // One buffer for the whole service management area, decoded in sequence.
            byte[] buffer = new byte[ReadOnlyRegisterMapping.ServiceManagementAreaUnitInformation.Length * 2];
            int index = 0;
            // Scratch value for the one field that needs scaling.
            Double temp = 0.0;

            // Input register area.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.ServiceManagementAreaUnitInformation, ref buffer);

            IJPServiceManagement info = new IJPServiceManagement();

            // Fields are read in register order and passed to SetData01 through SetData23 by
            // position.
            info.SetData01((IJPLogType)ReadStreamByte(buffer, ref index));
            info.SetData02(ReadStreamByteToBoolean(buffer, ref index));
            info.SetData03(ReadStreamByte(buffer, ref index));
            info.SetData04(ReadStreamByteToBoolean(buffer, ref index));
            info.SetData05(ReadStreamByteToBoolean(buffer, ref index));
            info.SetData06((IJPCGType)ReadStreamByte(buffer, ref index));
            info.SetData07((IJPCGType)ReadStreamByte(buffer, ref index));
            info.SetData08(ReadStreamByteToBoolean(buffer, ref index));
            // Three 32-bit values follow, two registers each.
            info.SetData09(ReadStreamUint(buffer, ref index));
            info.SetData10(ReadStreamUint(buffer, ref index));
            info.SetData11(ReadStreamUint(buffer, ref index));
            // Two signed registers follow the 32-bit values.
            info.SetData12(ReadStreamShort(buffer, ref index));
            info.SetData13(ReadStreamShort(buffer, ref index));
            // A 64-byte string field, 32 codes, decoded up to the first zero code.
            info.SetData14(ReadStreamIJPCodeString(buffer, ref index, 64));
            info.SetData15(ReadStreamUshort(buffer, ref index));

            // Device code 1 maps to 4 and code 2 maps to 6. Any other code maps to 0.
            switch (ReadStreamByte(buffer, ref index))
            {
                case 1:
                    info.SetData16(4);
                    break;
                case 2:
                    info.SetData16(6);
                    break;
                default:
                    info.SetData16(0);
                    break;
            }

            // Only device code 2 is translated, to 65. Everything else becomes 0.
            switch (ReadStreamByte(buffer, ref index))
            {
                case 2:
                    info.SetData17(65);
                    break;
                default:
                    info.SetData17(0);
                    break;
            }

            // Any nonzero low byte reads as true.
            info.SetData18(ReadStreamByteToBoolean(buffer, ref index));

            temp = ReadStreamUshort(buffer, ref index);
            // Tenths: 253 becomes 25.3.
            info.SetData19(temp / 10.0);
            // Four byte values close the area, one register each.
            info.SetData20(ReadStreamByte(buffer, ref index));
            info.SetData21(ReadStreamByte(buffer, ref index));
            info.SetData22(ReadStreamByte(buffer, ref index));
            info.SetData23(ReadStreamByte(buffer, ref index));

            // A new object on every call.
            return info;
        }

        /// <summary>
        /// IJプリンターからソフトウェアのバージョン情報を取得する。
        /// </summary>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns><see cref="FENNERIX.IJP.RX.IJPSoftwareVersion">IJPSoftwareVersion</see> オブジェクト。</returns>
        public IIJPSoftwareVersion GetSoftwareVersion()
        {
            // Buffer sized from the SoftwareVersion item; the reads below consume 16 × 64 = 1024
            // bytes of it.
            byte[] buffer = new byte[ReadOnlyRegisterMapping.SoftwareVersion.Length * 2];
            int index = 0;
            // A long area, so ReadModbus fetches it in several blocks.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.SoftwareVersion, ref buffer);
            // Filled through the concrete type's setters.
            IJPSoftwareVersion version = new IJPSoftwareVersion();

            // Holds each option string before it is stored.
            String stringValue = string.Empty;
            // Each version string is a 64-byte field, 32 codes, decoded up to the first zero code.
            version.SetBasicSoftware(ReadStreamIJPCodeString(buffer, ref index, 64));
            version.SetControllerSoftware(ReadStreamIJPCodeString(buffer, ref index, 64));
            version.SetEngineSoftwareM(ReadStreamIJPCodeString(buffer, ref index, 64));
            version.SetEngineSoftwareS(ReadStreamIJPCodeString(buffer, ref index, 64));
            version.SetLanguage1(ReadStreamIJPCodeString(buffer, ref index, 64));
            version.SetLanguage2(ReadStreamIJPCodeString(buffer, ref index, 64));
            // Ten option strings follow the six fixed 64-byte fields.
            for (int i = 0; i < 10; i++)
            {
                stringValue = ReadStreamIJPCodeString(buffer, ref index, 64);
                // Option slot i gets the i-th option string, from 0 to 9.
                version.SetSoftwareOption(i, stringValue);
            }

            return version;
        }

        /// <summary>
        /// IJプリンターから現在の状態を取得する。
        /// </summary>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns>状態を含む、<see cref="FENNERIX.IJP.RX.IJPStatus">IJPStatus</see> オブジェクト。</returns>
        public IIJPStatus GetStatus()
        {
            // Checked here as well as in ReadModbus, so the caller gets an
            // InvalidOperationException before the 255-byte buffer is used.
            if (modbusLibrary == null)
            {
                // Thrown without a trace line, unlike the rule methods.
                throw new InvalidOperationException();
            }
            // Fixed 255-byte buffer. Each status value is the low byte of one register, taken from
            // odd offsets 1, 3, 5 … 15.
            byte[] buffer = new byte[255];
            // ReadModbus writes Status.Length × 2 bytes into the 255-byte buffer; the values used
            // all lie in its first 16 bytes.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.Status, ref buffer);
            // Each status byte is passed on raw; the setters receive the low byte of registers 0
            // to 7.
            IJPStatus status = new IJPStatus();
            status.SetCommunicationConnection(buffer[1]);
            status.SetReceiveEnableDisable(buffer[3]);
            status.SetOperation(buffer[5]);
            status.SetWarning(buffer[7]);
            status.SetAnalysisInformation1(buffer[9]);
            status.SetAnalysisInformation2(buffer[11]);
            status.SetAnalysisInformation3(buffer[13]);
            status.SetAnalysisInformation4(buffer[15]);

            return status;
        }

        /// <summary>
        /// IJプリンターから指定された番号の置換規則を取得する。
        /// </summary>
        /// <param name="ruleNumber">置換規則番号。(1～99)</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">指定した置換規則番号が1～99以外である。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns><see cref="FENNERIX.IJP.RX.IJPSubstitutionRule">IJPSubstitutionRule</see> のインスタンス。</returns>
        public IIJPSubstitutionRule GetSubstitutionRule(int ruleNumber)
        {
            #region ErrorCheck
            // Fixed 1..99 check first, before any device limit is known.
            if (1 > ruleNumber || 99 < ruleNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            // When unit information has been read, the device's own rule limit also applies.
            if (unitInformation != null && unitInformation.MaxRuleCount < ruleNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Checked here so that a disconnected call logs before it throws.
            if (modbusLibrary == null)
            {
                WriteLog("Throw an invalid operation exception.");
                throw new InvalidOperationException();
            }
            #endregion
            {
                byte[] buffer;
                int index;
                // One register: the rule number selector.
                buffer = new byte[ReadWriteRegisterMapping.RuleIndexNumber.Length * 2];
                index = 0;
                // Selecting the rule number makes the shared SubstitutionRule area show that rule.
                AddStream((byte)ruleNumber, buffer, ref index);
                // After this write the shared SubstitutionRule area holds the selected rule.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.RuleIndexNumber, buffer);
            }

            // Buffer sized for the whole rule area, read in one call.
            byte[] buf = new byte[ReadWriteRegisterMapping.SubstitutionRule.Length * 2];
            // A long area, so ReadModbus splits it into several blocks.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.SubstitutionRule, ref buf);
            IJPSubstitutionRule rule = new IJPSubstitutionRule();
            int index2 = 0;
            // Low byte of the first register is the rule number as stored by the device, which may
            // differ from the argument.
            rule.Number = ReadStreamByte(buf, ref index2);
            // The start year takes a full register.
            rule.StartYear = ReadStreamUshort(buf, ref index2);
            // Years 0..24 use 4-byte fields (2 codes). Months, days, week numbers and weekdays use
            // 6-byte fields. Hours and minutes use 4-byte fields. The order must match
            // SetSubstitutionRule.
            for (int i = 0; i <= 24; i++)
            {
                rule.SetYearSetup(i, ReadStreamIJPCodeString(buf, ref index2, 4));
            }
            for (int i = 1; i <= 12; i++)
            {
                rule.SetMonthSetup(i, ReadStreamIJPCodeString(buf, ref index2, 6));
            }
            for (int i = 1; i <= 31; i++)
            {
                rule.SetDaySetup(i, ReadStreamIJPCodeString(buf, ref index2, 6));
            }
            for (int i = 0; i <= 23; i++)
            {
                rule.SetHourSetup(i, ReadStreamIJPCodeString(buf, ref index2, 4));
            }
            for (int i = 0; i <= 59; i++)
            {
                rule.SetMinuteSetup(i, ReadStreamIJPCodeString(buf, ref index2, 4));
            }
            for (int i = 1; i <= 53; i++)
            {
                rule.SetWeekNumberSetup(i, ReadStreamIJPCodeString(buf, ref index2, 6));
            }
            for (int i = 0; i <= 6; i++)
            {
                // i runs 0..6, which DayOfWeek maps to Sunday through Saturday.
                rule.SetWeekSetup((DayOfWeek)i, ReadStreamIJPCodeString(buf, ref index2, 6));
            }
            // A second exchange: the name lives in a separate record area, read by
            // GetSubstitutionRuleName.
            rule.Name = GetSubstitutionRuleName(ruleNumber);
            return rule;
        }

        /// <summary>
        /// IJプリンターから指定された番号の置換規則名を取得する。
        /// </summary>
        /// <param name="ruleNumber">置換規則番号。(1～99)</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">指定した置換規則番号が1～99以外である。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns>置換規則名。</returns>
        public String GetSubstitutionRuleName(int ruleNumber)
        {
            #region ErrorCheck
            // Same checks as GetSubstitutionRule, repeated because this method is also public.
            if (1 > ruleNumber || 99 < ruleNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (unitInformation != null && unitInformation.MaxRuleCount < ruleNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (modbusLibrary == null)
            {
                throw new InvalidOperationException();
            }
            #endregion
            // Base address and length of the first rule's name record.
            ushort startAddress = ReadWriteRegisterMapping.EditSubstitution1.Address;
            ushort length = ReadWriteRegisterMapping.EditSubstitution1.Length;
            RegisterItem register = ReadWriteRegisterMapping.EditSubstitution1;
            // Each rule name record is Length + Reserved registers apart. Rule n starts at Address
            // + (Length + Reserved) * (n - 1).
            startAddress = (ushort)(startAddress + ((length + register.Reserved) * (ruleNumber - 1)));

            // One record's worth of bytes.
            byte[] buffer = new byte[ReadWriteRegisterMapping.EditSubstitution1.Length * 2];
            int index = 0;
            RegisterItem item = ReadWriteRegisterMapping.EditSubstitution1;
            // Reads one record at the computed address, not the whole name area.
            ReadModbus(IJPDataType.HoldingRegister, startAddress, item.Length, ref buffer);
            // Restarts at the beginning of the record.
            index = 0;
            // 規則番号
            ReadStreamByte(buffer, ref index);

            // Up to 12 name codes, 2 bytes each. The copy takes what follows the rule-number
            // register.
            byte[] nameBuf = new byte[MaxGroupNameLength * 2];
            // Copies the rest of the record, after the rule-number register, into the 24-byte name
            // buffer; any bytes past the copied part stay zero, which ends decoding.
            Array.Copy(buffer, index, nameBuf, 0, buffer.Length - index);

            // Decodes at most 12 codes from the 24 bytes.
            return EncodeByIJPCode(nameBuf, 12);
        }

        /// <summary>
        /// ユニットの情報を取得する。
        /// </summary>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns>ユニットの情報。</returns>
        public IIJPUnitInformation GetUnitInformation()
        {
            // Read from the device once and cached until Disconnect.
            if (unitInformation == null)
            {
                // Buffer for the whole unit information area, decoded in sequence.
                byte[] buffer = new byte[ReadOnlyRegisterMapping.UnitInformation.Length * 2];
                // Input registers: fixed facts about the connected unit.
                ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.UnitInformation, ref buffer);
                IJPUnitInformation info = new IJPUnitInformation();
                int index = 0;
                // The name field sizes are in characters, so the byte length is twice that.
                info.SetTypeName(ReadStreamIJPCodeString(buffer, ref index, IJPUnitInformation.MaxTypeNameLength * 2));
                // Serial number takes two registers, high word first.
                info.SetSerialNumber(ReadStreamUint(buffer, ref index));
                info.SetInkTypeName(ReadStreamIJPCodeString(buffer, ref index, IJPUnitInformation.MaxInkTypeNameLength * 2));
                info.SetInputMode((IJPInputMode)ReadStreamByte(buffer, ref index));
                info.SetMaxCharacterCount(ReadStreamUshort(buffer, ref index));
                info.SetMaxSaveMessageCount(ReadStreamUshort(buffer, ref index));
                info.SetUseOfTwoDimensinalBarCode(ReadStreamByteToBoolean(buffer, ref index));
                info.SetDotMatrixKind((IJPUnitInformation.IJPDotMatrixKind)ReadStreamByte(buffer, ref index));
                info.SetMaxBlockCount(ReadStreamByte(buffer, ref index));
                // MaxRuleCount is the limit that the substitution rule methods check once this
                // cache is filled.
                info.SetMaxRuleCount(ReadStreamByte(buffer, ref index));
                info.SetUseOfSpecialCalendar(ReadStreamByteToBoolean(buffer, ref index));
                info.SetUseOfSpecialPrint(ReadStreamByteToBoolean(buffer, ref index));
                // Signed register for the maximum column count.
                info.SetMaxColumn(ReadStreamShort(buffer, ref index));
                // Stored only after every field is read, so a failed read leaves the cache empty
                // and the next call reads again.
                unitInformation = info;
            }
            // The same object is returned on every call until Disconnect clears it.
            return unitInformation;
        }

        /// <summary>
        /// ユーザ環境設定情報を取得する。
        /// </summary>
        public IIJPUserEnvironmentSetup GetUserEnvironmentSetup()
        {
            // Buffer sized for the user environment area.
            byte[] buffer = new byte[ReadWriteRegisterMapping.UserEnvironmentSetup.Length * 2];
            int index = 0;
            // Holding registers shared with SetUserEnvironmentSetup.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.UserEnvironmentSetup, ref buffer);

            // Thirteen fields, one register each, read in initializer order; the last two are
            // unsigned message numbers.
            return new IJPUserEnvironmentSetup
            {
                RepeatPrintSensorMode = (IJPRepeatPrintSensorMode)ReadStreamByte(buffer, ref index),
                ChangeCharacterOrientation = (IJPChangeCharacterOrientation)ReadStreamByte(buffer, ref index),
                ChangeMode = (IJPChangeMode)ReadStreamByte(buffer, ref index),
                ReversePrint = (IJPReversePrint)ReadStreamByte(buffer, ref index),
                PrintSignalType = (IJPPrintSignalType)ReadStreamByte(buffer, ref index),
                PrintDataChangeover = ReadStreamByteToBoolean(buffer, ref index),
                CharSizeMenu1 = (IJPCharSizeMenu1)ReadStreamByte(buffer, ref index),
                CharSizeMenu2 = (IJPCharSizeMenu2)ReadStreamByte(buffer, ref index),
                ExcitationVrefWarnig = ReadStreamByteToBoolean(buffer, ref index),
                PrintCharactersOneByOne = ReadStreamByteToBoolean(buffer, ref index),
                ContinueMessagePrint = ReadStreamByteToBoolean(buffer, ref index),
                StartMessageNumber = ReadStreamUshort(buffer, ref index),
                EndMessageNumber = ReadStreamUshort(buffer, ref index)
            };
        }


        /// <summary>
        /// 指定した範囲でグループ情報一覧を取得する。
        /// </summary>
        /// <param name="startNumber">開始グループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <param name="endNumber">終了グループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">引数<paramref name="startNumber"/>または<paramref name="endNumber"/>がそれぞれの定数である<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>｢☆〜<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>の範囲外である。</exception>
        /// <exception cref="System.ArgumentException"><paramref name="startNumber"/>が<paramref name="endNumber"/>より大きい。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns>グループ一覧。</returns>
        /// <example>
        /// <code>
        /// using (IJP ijpPrinter = new IJP("192.168.0.1"))
        /// {
        ///     // 指定した範囲でグループ情報一覧を取得する。
        ///     ijpPrinter.ListGroup(1, 99);
        /// }
        /// </code>
        /// </example>
        public IIJPGroupInfo[] ListGroup(byte startNumber, byte endNumber)
        {
            // Both ends are checked against 1..99 before their order is compared.
            if (MinGroupNumber > startNumber || MaxGroupNumber < startNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (MinGroupNumber > endNumber || MaxGroupNumber < endNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            // An equal start and end is allowed and asks for a single group.
            if (startNumber > endNumber)
            {
                throw new ArgumentException();
            }
            // Collects only the groups that exist.
            List<IIJPGroupInfo> itemList = new List<IIJPGroupInfo>();
            {
                IIJPGroupInfo item = null;
                // endNumber is at most 99, so the byte loop variable never wraps.
                for (byte groupNumber = startNumber; groupNumber <= endNumber; groupNumber++)
                {
                    // Each call locks the group cache and, for a present group, makes a selector
                    // write and an area read, so each present group costs two device exchanges.
                    item = GetGroupInfo(groupNumber);
                    // Unregistered groups come back as null and are left out.
                    if (item != null)
                    {
                        itemList.Add(item);
                    }
                }
            }
            // Ordered by group number, as the loop visits them.
            return itemList.ToArray();
        }

        /// <summary>
        /// 指定した範囲でメッセージ情報一覧を取得する。
        /// その際に、範囲が広いと数秒～数分かかるので範囲はできるだけ狭くすることを推奨する。
        /// </summary>
        /// <param name="startNumber">開始メッセージ登録番号(1～2000)。</param>
        /// <param name="endNumber">終了メッセージ登録番号(1～2000)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">引数<paramref name="startNumber"/>または<paramref name="endNumber"/>が1～2000の範囲外である。</exception>
        /// <exception cref="System.ArgumentException"><paramref name="startNumber"/> が <paramref name="endNumber"/> より大きい。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns>メッセージ情報一覧。</returns>
        /// <example> 使用例:
        /// <code>
        /// using (IJP ijpPrinter = new IJP("192.168.0.1"))
        /// {
        ///     // 指定した範囲でメッセージ情報一覧を取得する。
        ///     IJPMessageList items = ijpPrinter.ListMessage(1, 99);
        /// }
        /// </code>
        /// </example>
        public IIJPMessageInfo[] ListMessage(int startNumber, int endNumber)
        {
            #region ErrorCheck
            // Both ends are checked against 1..2000 together.
            if (1 > startNumber || 2000 < startNumber
                || 1 > endNumber || 2000 < endNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Equal numbers ask for a single message.
            if (startNumber > endNumber)
            {
                throw new ArgumentException();
            }
            #endregion
            // Collects only the messages that exist.
            List<IIJPMessageInfo> itemList = new List<IIJPMessageInfo>();
            {
                IJPMessageInfo item = null;
                // One device round trip per registered number, which is why wide ranges are slow.
                for (int systemNumber = startNumber; systemNumber <= endNumber; systemNumber++)
                {
                    // Numbers not flagged in the cached bitmap return null with no device traffic;
                    // flagged ones cost a selector write and an info read.
                    item = GetMessageInfo(systemNumber);
                    if (item != null)
                    {
                        itemList.Add(item);
                    }
                }
            }
            // Ordered by message number.
            return itemList.ToArray();
        }

        /// <summary>
        /// 指定したグループの名称を変更する。
        /// </summary>
        /// <param name="groupNumber">変更するグループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <param name="newName">変更するグループ名(最大<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNameLength"/>文字)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentNullException"><paramref name="newName"/>がnullである。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">パラメータがそれぞれの定数である<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>｢☆〜<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>の範囲外である。</exception>
        /// <exception cref="System.ArgumentException"><paramref name="newName"/>がそれぞれの定数であり<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNameLength"/>より長い。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void RenameGroup(byte groupNumber, string newName)
        {
            #region エラー条件チェック
            // Same validation sequence as CreateGroup.
            if (IJP.MinGroupNumber > groupNumber || IJP.MaxGroupNumber < groupNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (newName == null)
            {
                throw new ArgumentNullException();
            }
            // An empty name is refused with ArgumentNullException, as in CreateGroup.
            if (string.IsNullOrEmpty(newName))
            {
                throw new ArgumentNullException();
            }
            // At most MaxGroupNameLength characters.
            if (IJP.MaxGroupNameLength < newName.Length)
            {
                throw new ArgumentException();
            }
            #endregion

            // Logged only after validation.
            WriteLog("Called IJP.RenameGroup");
            {
                byte[] buffer;
                int index;
                // Same layout as CreateGroup: the group-number register, then the encoded name,
                // zero-padded.
                buffer = new byte[ReadWriteRegisterMapping.GroupManageRenameGroup.Length * 2];
                index = 0;
                IJPEncoding encoding = new IJPEncoding();
                AddStream(groupNumber, buffer, ref index);
                byte[] stringBytes = encoding.GetBytes(newName);
                Array.Copy(stringBytes, 0, buffer, index, stringBytes.Length);
                index += stringBytes.Length;
                // Without a connection this throws before the cache is touched.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.GroupManageRenameGroup, buffer);
            }
            lock (localGroupArrayLock)
            {
                // グループ一覧がロードされているなら更新する。
                if (localGroupArray != null)
                {
                    // Sets the flag to true, so a rename also marks the group as present.
                    localGroupArray[(Int32)((groupNumber)-1)] = true;
                }
            }
            // Reached only when nothing above threw.
            WriteLog("Succeeded IJP.RenameGroup");
        }

        /// <summary>
        /// 指定したメッセージの名称を変更する。
        /// </summary>
        /// <param name="messageNo">メッセージ番号(1～2000)。</param>
        /// <param name="newName">変更するメッセージ名(最大12文字)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">引数<paramref name="messageNo"/>が1～2000の範囲外である。</exception>
        /// <exception cref="System.ArgumentException"><paramref name="newName"/>が12文字より長い。</exception>
        public void RenameMessage(ushort messageNo, string newName)
        {
            // Only the range is checked here; the name is checked next.
            if (1 > messageNo || 2000 < messageNo)
            {
                throw new ArgumentOutOfRangeException();
            }
            // A null name throws NullReferenceException here.
            if (newName.Length > 12)
            {
                // More than 12 characters is refused.
                throw new ArgumentException("newName is too long.");
            }

            // Zero-filled, so a short name is padded with zero codes.
            byte[] buffer = new byte[ReadWriteRegisterMapping.ManageMessageRenameNickname.Length * 2];
            int index = 0;
            // Layout: message number register, then up to 12 name codes.
            AddStream(messageNo, buffer, ref index);
            IJPEncoding encoding = new IJPEncoding();
            // Encoded name codes go right after the message number register.
            byte[] stringBytes = encoding.GetBytes(newName);
            Array.Copy(stringBytes, 0, buffer, index, stringBytes.Length);
            // The message list cache is not changed; renaming does not affect registration flags.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ManageMessageRenameNickname, buffer);
        }

        /// <summary>
        /// IJプリンターの指定したグループを移動させる。
        /// </summary>
        /// <param name="groupNumber">変更するグループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <param name="newNumber">新規グループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">パラメータがそれぞれの定数である<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>｢☆〜<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>の範囲外である。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void RenumberGroup(byte groupNumber, byte newNumber)
        {
            #region エラー条件チェック
            // Both numbers are checked against 1..99.
            if (IJP.MinGroupNumber > groupNumber || IJP.MaxGroupNumber < groupNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (IJP.MinGroupNumber > newNumber || IJP.MaxGroupNumber < newNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            #endregion

            // Logged after validation.
            WriteLog("Called IJP.RenumberGroup");
            {
                byte[] buffer;
                int index;
                // Two registers, old number then new number.
                buffer = new byte[ReadWriteRegisterMapping.GroupManageRenumberGroup.Length * 2];
                index = 0;
                AddStream(groupNumber, buffer, ref index);
                AddStream(newNumber, buffer, ref index);
                // Without a connection this throws before the cache is touched.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.GroupManageRenumberGroup, buffer);
            }
            lock (localGroupArrayLock)
            {
                // グループ一覧がロードされているなら更新する。
                if (localGroupArray != null)
                {
                    // Moves the present flag from the old number to the new one.
                    localGroupArray[(Int32)(groupNumber - 1)] = false;
                    // A move onto the same number clears and then sets the same entry, so the flag
                    // ends up true.
                    localGroupArray[(Int32)(newNumber - 1)] = true;
                }
            }
            WriteLog("Succeeded IJP.RenumberGroup");
        }

        /// <summary>
        /// 指定したメッセージ番号を移動させる。
        /// 新メッセージ番号にメッセージが保存されている場合は上書きされる。
        /// </summary>
        /// <param name="messageNumber">変更するメッセージ番号(1～2000)。</param>
        /// <param name="newNumber">新規メッセージ番号(1～2000)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">パラメータが1～2000の範囲外である。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <example> 使用例:
        /// <code>
        /// using (IJP ijpPrinter = new IJP("192.168.0.1"))
        /// {
        ///     // メッセージ情報1番をメッセージ情報2番に移動させる。
        ///     ijpPrinter.RenumberMessage(1, 2);
        /// }
        /// </code>
        /// </example>
        public void RenumberMessage(ushort messageNumber, ushort newNumber)
        {
            #region エラー条件チェック
            // Both numbers are checked against 1..2000.
            if (1 > messageNumber || 2000 < messageNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (1 > newNumber || 2000 < newNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Checked here as well, before any buffer is built.
            if (modbusLibrary == null)
            {
                throw new InvalidOperationException();
            }
            #endregion
            {
                byte[] buffer;
                int index;
                // Two registers: old number then new number.
                buffer = new byte[ReadWriteRegisterMapping.ManageMessageChangeMessageNumber.Length * 2];
                index = 0;
                AddStream(messageNumber, buffer, ref index);
                AddStream(newNumber, buffer, ref index);
                // Without a connection WriteModbus would also throw, but the explicit check above
                // comes first.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ManageMessageChangeMessageNumber, buffer);
            }
            lock (localMessageListLock)
            {
                // メッセージ一覧がロードされているなら更新する。
                if (localMessageList != null && !localMessageList[(newNumber - 1)])
                {
                    // The flags move only when the new number was not yet flagged; if it was, the
                    // cached flags are left unchanged.
                    localMessageList[(messageNumber - 1)] = false;
                    localMessageList[(newNumber - 1)] = true;
                }
            }
        }

        /// <summary>
        /// 循環制御動作時間をリセットする。
        /// </summary>
        /// <param name="operation"></param>
        public void ResetOperationTime(IJPOperationTime operation)
        {
            // All zeros; writing this zero-filled buffer is the reset.
            byte[] buffer = new byte[ReadWriteRegisterMapping.CirculrationControlOpratingTimeTop.Length * 2];

            // Base of the operating-time counters; each counter sits at an offset given by the
            // enum value.
            RegisterItem register = ReadWriteRegisterMapping.CirculrationControlOpratingTimeTop;
            // The counter to reset is addressed as top register + enum value. Writing zeros clears
            // it.
            RegisterItem register2 = new RegisterItem((ushort)(register.Address + (byte)operation), ReadWriteRegisterMapping.CirculrationControlOpratingTimeTop.Length);

            // Writes Length registers at the offset address.
            WriteModbus(IJPDataType.HoldingRegister, register2, buffer);
        }

        /// <summary>
        /// 循環制御動作時間を設定する。
        /// </summary>
        /// <param name="times">動作時間。</param>
        public void SetCirculationControlOperationTime(IIJPCirculationControlOperationTimes times)
        {
            // Sized to the whole area; registers after the four filter times are sent as zeros.
            byte[] buffer = new byte[ReadWriteRegisterMapping.CirculationControlOperatingTime.Length * 2];
            int index = 0;

            // Only the four filter times are written. The other operation times are read-only
            // here.
            AddStream(times.InkFilter, buffer, ref index);
            // Each filter time takes one register.
            AddStream(times.MakeupFilter, buffer, ref index);
            AddStream(times.RecoveryFilter, buffer, ref index);
            AddStream(times.IntakeFilter, buffer, ref index);

            // One write covers the four times and the zero remainder.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.CirculationControlOperatingTime, buffer);
        }

        /// <summary>
        /// IJプリンターをオン・オフ制御する状態を設定する。
        /// </summary>
        /// <param name="state">新しい状態を表す <see cref="FENNERIX.IJP.RX.IJPOnlineStatus">IJPOnlineStatus</see>。</param>
        /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="state"/> が無効。</exception>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void SetComPort(IJPOnlineStatus state)
        {
            // Accepts any value between the smallest and largest defined members, using their
            // numeric order.
            var values = (IJPOnlineStatus[])Enum.GetValues(typeof(IJPOnlineStatus));
            // Enum.GetValues returns the members sorted by unsigned value, so the first and last
            // elements are the extremes.
            var minValue = values[0];
            var maxValue = values[values.GetUpperBound(0)];
            // A value that lies between two defined members without being one itself still passes.
            if (minValue > state || maxValue < state)
            {
                throw new ArgumentOutOfRangeException();
            }
            {
                int index;
                byte[] buffer;
                index = 0;
                // One register holding the state code.
                buffer = new byte[ReadWriteRegisterMapping.ComPortOnOff.Length * 2];
                // State code in the low byte, high byte zero.
                AddStream((byte)state, buffer, ref index);
                // Holding register shared with GetComPort.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ComPortOnOff, buffer);
            }
        }

        /// <summary>
        /// IJプリンターの日時を設定する。
        /// </summary>
        /// <param name="dateTime"><see cref="System.DateTime">DateTime</see> オブジェクト。</param>
        /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="dateTime"/> が着信な値。</exception>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void SetCurrentDateTime(DateTime dateTime)
        {
            // Accepts dates from 2000-01-01 through 2099-12-31 23:59:59. Each field takes one
            // register.
            if (MaxDateTime < dateTime || MinDateTime > dateTime)
            {
                // Refused before any buffer is built.
                throw new ArgumentOutOfRangeException();
            }

            byte[] buffer;
            int index;
            // Six registers, in the same order GetCurrentDateTime reads them.
            buffer = new byte[ReadWriteRegisterMapping.DataTimeSetupCurrent.Length * 2];
            index = 0;
            // DateTime.Kind is ignored; the fields are sent as they stand, with no time zone
            // conversion.
            AddStream((short)(dateTime.Year), buffer, ref index);
            AddStream((short)(dateTime.Month), buffer, ref index);
            AddStream((short)(dateTime.Day), buffer, ref index);
            AddStream((short)(dateTime.Hour), buffer, ref index);
            AddStream((short)(dateTime.Minute), buffer, ref index);
            AddStream((short)(dateTime.Second), buffer, ref index);
            // One write for all six fields, so the device receives the date and time together.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DataTimeSetupCurrent, buffer);
        }

        /// <summary>
        /// 表示環境設定情報を設定する。
        /// </summary>
        public void SetDisplayEnvironmentSetup(IIJPDisplayEnvironmentSetup setup)
        {
            // Null is refused before any device traffic.
            if (setup == null)
            {
                throw new ArgumentNullException();
            }
            {
                byte[] buffer;
                int index;
                // Same area that GetDisplayEnvironmentSetup reads.
                buffer = new byte[ReadWriteRegisterMapping.TouchScreenSetup.Length * 2];
                index = 0;
                // Order mirrors GetDisplayEnvironmentSetup: display, keyboard, icon flag, clock
                // format, confirm window, Arabic input.
                AddStream((byte)(setup.Display), buffer, ref index);
                AddStream((byte)(setup.KeyboardLayout), buffer, ref index);
                AddStream(setup.IconDisplay, buffer, ref index);
                AddStream((byte)(setup.ClockDisplayFormat), buffer, ref index);
                // ConformWindow is written inverted.
                AddStream(!setup.ConformWindow, buffer, ref index);
                AddStream((byte)(setup.ArabicInputMethod), buffer, ref index);
                // One write for all six registers.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.TouchScreenSetup, buffer);
            }
        }

        /// <summary>
        /// 固定サイズ使用者文字パターンを設定する。
        /// </summary>
        /// <param name="userPattern">改定するパターン文字。</param>
        /// <exception cref="System.ArgumentNullException">文字マトリクスサイズが未定義。</exception>
        /// <exception cref="System.ArgumentException">指定した文字がIJPFixedUserPatternではない。 IJP.GetFixedUserPattern を利用して取得してください。</exception>
        public void SetFixedUserPattern(IIJPUserPattern userPattern)
        {
            // Null is refused first.
            if (userPattern == null)
            {
                throw new ArgumentNullException();
            }
            // Only the concrete fixed-pattern type carries the dot matrix and byte layout needed
            // here.
            if (!(userPattern is IJPFixedUserPattern))
            {
                throw new ArgumentException();
            }
            // Safe cast after the type test above.
            IJPFixedUserPattern userPat = (IJPFixedUserPattern)userPattern;
            // Reused later as a register address, not a buffer position.
            int index = 0;
            {
                byte[] buffer;
                int index2;
                // One register: the dot-matrix size selector.
                buffer = new byte[ReadWriteRegisterMapping.FixedUserPatternIndexSize.Length * 2];
                index2 = 0;
                AddStream((byte)userPat.DotMatrix, buffer, ref index2);
                // Selecting the size first makes the number bitmap and pattern area below refer to
                // this dot matrix, as in GetFixedUserPattern.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.FixedUserPatternIndexSize, buffer);
            }
            {
                // Pattern writes are framed by StartStopFlag: 1 before the edits and 2 after them.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 1 });
            }
            {
                // One bit per pattern, 16 per register, with pattern 1 in the most significant
                // bit. For example, pattern 17 gives register 1 and mask 0x8000, and pattern 16
                // gives register 0 and mask 0x0001.
                int groupNumber = userPat.Number / 16;
                // Bit position counted from the most significant bit, before the wrap fix below.
                int bitPosition = (userPat.Number % 16) - 1;
                // Multiples of 16 give remainder 0; those numbers belong to the previous
                // register's last bit.
                if (-1 == bitPosition)
                {
                    groupNumber--;
                    bitPosition = 15;
                }
                // Address of the register that holds this pattern's bit.
                index = ReadWriteRegisterMapping.CreateFixedSizeUserPatternNumber.Address + groupNumber;
                // On a little-endian host, BitConverter gives low byte first, and reversing makes
                // it big-endian for the register.
                byte[] buffer = BitConverter.GetBytes((ushort)(0x8000 >> (bitPosition & 0x1f)));
                Array.Reverse(buffer);
                // Writes one register containing only this pattern's bit.
                WriteModbus(IJPDataType.HoldingRegister, index, 1, buffer);
            }
            {
                // パターンデータの長さは、マトリクスサイズ x マトリクスサイズ / 8 を切り上げ、偶数バイトにしたものです。
                //　奇数バイトの場合は、プラス1バイト、偶数バイトの場合はプラス0バイトをした値(単位：バイト)となります。
                Size patternSize = IJPFixedUserPattern.DotMatrixToNumberOfBytesDictionary[userPat.DotMatrix];
                // Pattern size in bytes, before rounding to whole registers.
                int byteLength = patternSize.Width * patternSize.Height / 8;
                int arrayLength = byteLength / 2;
                if (arrayLength * 2 != byteLength)
                {
                    arrayLength += 1;
                    byteLength = arrayLength * 2;
                }
                // The pattern bytes are padded with zeros to a whole number of registers.
                byte[] buffer = new byte[byteLength]; // 文字パターンデータは、文字数：50文字、パターン長：パターンデータの長さ分 送信するので文字単位に調整する。
                // The bytes from GetBytes must fit in byteLength, because Array.Copy below copies
                // them all.
                byte[] userPatByte = userPat.GetBytes();

                // Zero padding stays after the pattern bytes.
                Array.Copy(userPatByte, buffer, userPatByte.Length);
                RegisterItem readItem = ReadWriteRegisterMapping.CreateFixedSizeUserPattern;
                // Same address formula as GetFixedUserPattern, so a pattern written here reads
                // back from the same registers.
                index = readItem.Address + (userPat.Number - IJPFixedUserPattern.MinPatternNumber) * arrayLength;

                // Writes exactly arrayLength registers for this pattern.
                WriteModbus(IJPDataType.HoldingRegister, index, buffer.Length / 2, buffer);
            }
            {
                // Closes the frame opened above, after the pattern data.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 2 });
            }
            // Cache update happens after the device writes.
            lock (localFixedUserPatternListLock)
            {
                // Marks the pattern as present in a loaded bitmap. When no bitmap is loaded for
                // that size yet, it is read from the device.
                if (localFixedUserPatternList.ContainsKey(userPat.DotMatrix))
                {
                    // List index is the pattern number minus MinPatternNumber, as in
                    // GetFixedUserPattern.
                    localFixedUserPatternList[userPat.DotMatrix][userPat.Number - IJPFixedUserPattern.MinPatternNumber] = true;
                }
                else
                {
                    // The refresh reads the bitmap after the write, so the new pattern's flag
                    // comes from the device.
                    RefreshLocalFixedUserPatternList(userPat.DotMatrix);
                }
            }
        }

        /// <summary>
        /// 自由サイズ使用者文字パターンを設定する。
        /// </summary>
        /// <param name="userPattern">改定するパターン文字。</param>
        /// <exception cref="System.ArgumentNullException">文字マトリクスサイズが未定義。</exception>
        /// <exception cref="System.ArgumentException">指定した文字がIJPFreeUserPatternではない。 IJP.GetFreeUserPattern を利用して取得してください。</exception>
        public void SetFreeUserPattern(IIJPUserPattern userPattern)
        {
            // Null is refused first.
            if (userPattern == null)
            {
                throw (new ArgumentNullException());
            }
            // Only the concrete free-pattern type supplies the byte layout written below.
            if (!(userPattern is IJPFreeUserPattern))
            {
                throw (new ArgumentException());
            }

            // Safe cast after the type test above.
            IJPFreeUserPattern userPat = (IJPFreeUserPattern)userPattern;
            int index = 0;
            // Opens the same StartStopFlag frame as the fixed-pattern path; free patterns have no
            // size selector.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 1 });

            // Same bit layout as fixed patterns: pattern n is bit (n - 1) % 16 counted from the
            // most significant bit of register (n - 1) / 16.
            int groupNumber = userPat.Number / (int)16;
            // The same wrap fix follows for multiples of 16.
            int bitPosition = (userPat.Number % (int)16) - 1;
            if (-1 == bitPosition)
            {
                groupNumber--;
                bitPosition = 15;
            }
            // Register in the free-pattern bitmap that holds this pattern's bit.
            index = ReadWriteRegisterMapping.CreateFreeSizeUserPatternNumber.Address + groupNumber;
            // One-bit mask, high byte first after the reverse on the next line.
            byte[] buffer = BitConverter.GetBytes((ushort)(0x8000 >> (bitPosition & 0x1f)));
            Array.Reverse(buffer);
            // Writes one register containing only this pattern's bit.
            WriteModbus(IJPDataType.HoldingRegister, index, 1, buffer);

            // keySize is the byte length of one slot, size header plus pattern data, as in
            // GetFreeUserPattern.
            int keySize = (ReadWriteRegisterMapping.CreateFreeSizeUserPatternSize.Length + ReadWriteRegisterMapping.CreateFreeSizeUserPattern.Length) * (int)2;
            // Slot n starts (n - 1) × keySize / 2 registers past the size register, so writes and
            // reads hit the same slot.
            index = ReadWriteRegisterMapping.CreateFreeSizeUserPatternSize.Address + ((userPat.Number - (int)1) * (keySize / (int)2));
            // The buffer is replaced with the pattern's own bytes.
            buffer = userPat.GetBytes();
            // GetBytes on the pattern must yield keySize bytes, because keySize / 2 registers are
            // written from it.
            WriteModbus(IJPDataType.HoldingRegister, index, (keySize / 2), buffer);

            // Closes the frame after the slot write.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 2 });
            lock (localFreeUserPatternListLock)
            {
                if (localFreeUserPatternList != null)
                {
                    // Index is the pattern number minus one, matching the 50-entry list.
                    localFreeUserPatternList[userPat.Number - (int)1] = true;
                }
                else
                {
                    // Reads the bitmap after the write, so the new flag comes from the device.
                    RefreshLocalFreeUserPatternList();
                }
            }
        }

        /// <summary>
        /// 1hモードが24hかどうかを設定する。
        /// </summary>
        /// <param name="hourMode24"></param>
        public void SetHourMode24(Boolean hourMode24)
        {
            byte[] buffer;
            int index;
            // One register holding the clock system value.
            buffer = new byte[ReadWriteRegisterMapping.DateTimeSetupClockSystem.Length * 2];
            index = 0;
            // Written inverted, matching GetHourMode24: false in the register means 24-hour mode.
            AddStream(!hourMode24, buffer, ref index);
            // Holding register shared with GetHourMode24.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DateTimeSetupClockSystem, buffer);
        }

        /// <summary>
        /// [IJ操用メニュー]->[運転管理]のインク保証時間と一致する。
        /// 2時間ごとの残り時間を設定し、0になると"2時間使用"アラームとなる。
        /// </summary>
        /// <param name="time"></param>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public void SetInkAlarmTime(UInt16 time)
        {
            // Logged before validation, so rejected values still appear in the trace.
            WriteLog($"IJP.SetInkAlarmTime time={time}");
            // time is unsigned, so only the 9999 upper limit can reject it.
            if (0 > time || 9999 < time)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Buffer sized from the ink alarm time item.
            byte[] buffer = new byte[ReadWriteRegisterMapping.OperationManagementInkAlarmTime.Length * 2];
            var index = 0;
            // One register, high byte first.
            AddStream(time, buffer, ref index);
            // Holding register write; nothing is cached.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.OperationManagementInkAlarmTime, buffer);
        }

        /// <summary>
        /// [IJ操用メニュー]->[運転管理]のインク稼働時間と一致する。
        /// 20時間ごとの残り時間を設定し、0になると"20時間使用"アラームとなる。
        /// </summary>
        /// <param name="time"></param>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public void SetInkOperatingTime(UInt16 time)
        {
            // Logged before validation, as in SetInkAlarmTime.
            WriteLog($"IJP.SetInkOperatingTime time={time}");
            // Upper limit 9999, as in SetInkAlarmTime.
            if (0 > time || 9999 < time)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Buffer sized from the ink operating time item.
            byte[] buffer = new byte[ReadWriteRegisterMapping.OperationManagementInkOperatingTime.Length * 2];
            var index = 0;
            AddStream(time, buffer, ref index);
            // One register write; nothing is cached.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.OperationManagementInkOperatingTime, buffer);
        }

        /// <summary>
        /// メッセージ構成を変更する。
        /// </summary>
        /// <param name="message"><see cref="FENNERIX.IJP.RX.IJPMessage">IJPMessage</see> オブジェクト。</param>
        /// <exception cref="System.ArgumentException">指定したメッセージが IJPMessage ではない。 IJP.GetMessage で取得したメッセージを利用してください。</exception>
        public void SetMessage(IIJPMessage message)
        {
            // Start of a long sequence of writes; the start and end log lines bracket it.
            WriteLog("Try SetMessage.");
            #region エラー条件チェック
            // Null is refused before any device traffic.
            if (message == null)
            {
                WriteLog("Throw an argument null exception.");
                throw new ArgumentNullException();
            }
            // Only the concrete IJPMessage is accepted, because SetPrintSpecification needs it.
            if (!(message is IJPMessage))
            {
                WriteLog("Throw an invalid argument type exception.");
                throw new ArgumentException();
            }
            // Checked before the format read below, which would also throw without a connection.
            if (modbusLibrary == null)
            {
                WriteLog("Throw an invalid operation exception.");
                throw new InvalidOperationException();
            }
            #endregion
            // The format is read before editing and written only when it differs.
            IJPFormatSetup preFormat = GetFormatSetup();
            {
                // All message writes are framed by StartStopFlag 1 and 2, so the device applies
                // them as one change.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 1 });
            }

            // Equal formats skip one device write.
            if (message.FormatSetup != preFormat)
            {
                // Written inside the frame, before the items.
                SetFormatSetup(message.FormatSetup);
            }
            // The format is written before the print data, so that item counts and positions are
            // already set when the text arrives.
            SetPrintFormat(message.Items);
            // Sends the per-item character counts, then the encoded text of all items as one
            // block.
            SetPrintData(message.Items);
            // Print specification block, in the order FillPrintSpec reads it.
            SetPrintSpecification((IJPMessage)message);
            // Count blocks are written from block 1 in collection order; blocks past the
            // collection's end are not touched.
            SetCountCondition(message.CountConditions);
            // Calendar blocks are written the same way as count blocks.
            SetCalendarCondition(message.CalendarConditions);
            // Skipped when the message has no time count, which is what GetMessage produces for a
            // block number of 0.
            if (message.TimeCount != null)
            {
                SetTimeCountCondition(message.TimeCount);
            }
            {

                // Copied into an array because SetShiftCode indexes forward and wraps around to
                // compute end times.
                IIJPShiftCode[] shifts = (new List<IIJPShiftCode>(message.ShiftCodes)).ToArray();
                SetShiftCode(shifts);
            }
            // Last section inside the frame.
            SetVariousPrintSetup(message.VariousPrintSetup);
            {
                // Closes the frame; when a step above throws, this write is not reached.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 2 });
            }
            {
                // Afterwards, a nonzero third analysis word is reported as an IJPException that
                // carries all four words.
                ushort[] analysisInfromation = GetAnalysisInformations();
                // Index 2 is the third word returned by GetAnalysisInformations.
                if (analysisInfromation[2] != 0)
                {
                    throw new IJPException(analysisInfromation);
                }
            }
            // Reached only when no analysis error was reported.
            WriteLog("Succeeded SetMessage.");
        }

        /// <summary>
        /// 印字リトライ回数を指定した値へ設定する。
        /// </summary>
        /// <param name="count">印字回数(0～999999999)。</param>
        public void SetPrintCount(uint count)
        {
            // Logged before validation.
            WriteLog($"IJP.SetPrintCount count={count}");
            // Range is 0..999999999. Written as a 32-bit big-endian value.
            if (0 > count || 999999999 < count)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Two registers for the 32-bit count.
            byte[] buffer = new byte[ReadWriteRegisterMapping.OperationManagementPrintCount.Length * 2];
            var index = 0;
            // High word first, through the uint form of AddStream.
            AddStream(count, buffer, ref index);
            // Holding register write; nothing is cached.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.OperationManagementPrintCount, buffer);
        }

        /// <summary>
        /// 印字カレンダー日時制御を有効または無効にします。
        /// </summary>
        public void SetPrintingCalendarDateControl(Boolean controls)
        {
            byte[] buffer;
            int index;
            // One register holding the control flag.
            buffer = new byte[ReadWriteRegisterMapping.DateTimeSetupCalendarTimeControl.Length * 2];

            index = 0;
            // true is sent as 0x00 0x01 and false as two zero bytes.
            AddStream(controls, buffer, ref index);
            // Holding register shared with GetPrintingCalendarDateControl.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DateTimeSetupCalendarTimeControl, buffer);
        }

        /// <summary>
        /// IJプリンターの印字カレンダー日時を設定する。
        /// 印字カレンダー日時制御が有効の場合は、ここで設定する値を印字データ内のカレンダーデータのオフセットに利用する。
        /// </summary>
        /// <param name="dateTime"><see cref="System.DateTime">DateTime</see> オブジェクト。</param>
        /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="dateTime"/> が着信な値。</exception>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void SetPrintingCalendarDateTime(DateTime dateTime)
        {
            // Same 2000..2099 window as SetCurrentDateTime.
            if (MaxDateTime < dateTime || MinDateTime > dateTime)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Six registers in the order GetPrintingCalendarDateTime reads them.
            byte[] buffer = new byte[ReadWriteRegisterMapping.DateTimeSetupCalendar.Length * 2];
            int index = 0;
            // Each field is cast to short and sent as one register.
            AddStream((short)dateTime.Year, buffer, ref index);
            AddStream((short)dateTime.Month, buffer, ref index);
            AddStream((short)dateTime.Day, buffer, ref index);
            AddStream((short)dateTime.Hour, buffer, ref index);
            AddStream((short)dateTime.Minute, buffer, ref index);
            AddStream((short)dateTime.Second, buffer, ref index);

            // Writes the calendar area, not the device clock.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.DateTimeSetupCalendar, buffer);
        }

        /// <summary>
        /// 印字ジョブの機能を設定する。</summary>
        /// <param name="enable"></param>
        public void SetPrintingJobFunction(Boolean enable)
        {
            // One register holding the job function flag.
            byte[] buffer = new byte[ReadWriteRegisterMapping.PrintingJobFunction.Length * 2];
            int index = 0;
            // 0x00 0x01 when enabled, two zero bytes when disabled.
            AddStream(enable, buffer, ref index);

            // Holding register shared with GetPrintingJobFunction.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintingJobFunction, buffer);
        }

        /// <summary>
        /// Writes the four flags and the error code in the order GetPrintingManagement reads them.
        /// </summary>
        public void SetPrintingManagement(IIJPPrintingManagement management)
        {
            // Null is refused before any buffer is built.
            if (management == null)
            {
                throw new ArgumentNullException();
            }

            // Five registers used; any remainder of the area is sent as zeros.
            byte[] buffer = new byte[ReadWriteRegisterMapping.IJPrinterPrintingManagement.Length * 2];
            int index = 0;

            // Each flag takes a full register.
            AddStream(management.Enable, buffer, ref index);
            AddStream(management.Message, buffer, ref index);
            AddStream(management.DeviceMovement, buffer, ref index);
            AddStream(management.AlarmType, buffer, ref index);
            // The error code goes in the low byte.
            AddStream((byte)(management.Error), buffer, ref index);

            // One write for the whole area.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.IJPrinterPrintingManagement, buffer);
        }

        /// <summary>
        /// リモートからIJPへの操作を実行する。
        /// </summary>
        /// <param name="operation">リモート操作。 <see cref="FENNERIX.IJP.RX.IJPRemoteOperation">IJPRemoteOperation</see>。</param>
        public void SetRemoteOperation(IJPRemoteOperation operation)
        {
            // Same bounds check as SetComPort: any value between the first and last sorted enum
            // members is accepted.
            var values = (IJPRemoteOperation[])Enum.GetValues(typeof(IJPRemoteOperation));
            var minValue = values[0];
            var maxValue = values[values.GetUpperBound(0)];
            if (minValue > operation || maxValue < operation)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Buffer for the one-register command.
            byte[] buffer;
            int index;
            buffer = new byte[ReadWriteRegisterMapping.RemoteOperation.Length * 2];
            index = 0;
            // Operation code in the low byte.
            AddStream((byte)operation, buffer, ref index);
            // Each call sends the command once; nothing is cached.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.RemoteOperation, buffer);
        }

        /// <summary>
        /// 置換規則を設定する。
        /// </summary>
        /// <param name="rule">置換規則。</param>
        /// <exception cref="System.ArgumentNullException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void SetSubstitutionRule(IIJPSubstitutionRule rule)
        {
            // Null is refused first.
            if (rule == null)
            {
                throw new ArgumentNullException();
            }
            // The rule number is checked against the unit limit only when unit information has
            // been read.
            if (unitInformation != null && unitInformation.MaxRuleCount < rule.Number)
            {
                throw new ArgumentOutOfRangeException();
            }
            // The connection is checked after the argument checks.
            if (modbusLibrary == null)
            {
                WriteLog("Throw an invalid operation exception.");
                throw new InvalidOperationException();
            }
            {
                // Frame opened before the rule body; the name write comes after the frame is
                // closed.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 1 });
            }
            {
                byte[] buffer;
                int index;
                IJPEncoding encoding;
                byte[] byteString;
                // Zero-filled, so codes shorter than a field leave zeros that the decoder in
                // GetSubstitutionRule stops at.
                buffer = new byte[ReadWriteRegisterMapping.SubstitutionRule.Length * 2];
                index = 0;
                // Rule number and start year take the first two registers, and the fields then
                // follow in GetSubstitutionRule's order.
                AddStream((byte)rule.Number, buffer, ref index);
                AddStream(rule.StartYear, buffer, ref index);
                // One encoder for all fields.
                encoding = new IJPEncoding();
                byteString = new byte[0];
                // Years 0..24: 25 fields of 4 bytes each, 100 bytes.
                for (int i = 0; i <= 24; i++)
                {
                    byteString = encoding.GetBytes(rule.GetYearSetup(i));
                    Array.Copy(byteString, 0, buffer, index, byteString.Length);
                    // The index moves by the fixed field width whatever the encoded length is, so
                    // each field starts at its own place.
                    index += 4;
                }
                // 12 month fields of 6 bytes.
                for (int i = 1; i <= 12; i++)
                {
                    byteString = encoding.GetBytes(rule.GetMonthSetup(i));
                    Array.Copy(byteString, 0, buffer, index, byteString.Length);
                    index += 6;
                }
                // 31 day fields of 6 bytes.
                for (int i = 1; i <= 31; i++)
                {
                    byteString = encoding.GetBytes(rule.GetDaySetup(i));
                    Array.Copy(byteString, 0, buffer, index, byteString.Length);
                    index += 6;
                }
                // 24 hour fields of 4 bytes.
                for (int i = 0; i <= 23; i++)
                {
                    byteString = encoding.GetBytes(rule.GetHourSetup(i));
                    Array.Copy(byteString, 0, buffer, index, byteString.Length);
                    index += 4;
                }
                // 60 minute fields of 4 bytes.
                for (int i = 0; i <= 59; i++)
                {
                    byteString = encoding.GetBytes(rule.GetMinuteSetup(i));
                    Array.Copy(byteString, 0, buffer, index, byteString.Length);
                    index += 4;
                }
                // 53 week-number fields of 6 bytes.
                for (int i = 1; i <= 53; i++)
                {
                    byteString = encoding.GetBytes(rule.GetWeekNumberSetup(i));
                    Array.Copy(byteString, 0, buffer, index, byteString.Length);
                    index += 6;
                }
                // 7 weekday fields; i = 0 is Sunday as DayOfWeek counts.
                for (int i = 0; i <= 6; i++)
                {
                    byteString = encoding.GetBytes(rule.GetWeekSetup((DayOfWeek)i));
                    Array.Copy(byteString, 0, buffer, index, byteString.Length);
                    index += 6;
                }
                // The fields use 4 + 25×4 + 12×6 + 31×6 + 24×4 + 60×4 + 53×6 + 7×6 = 1058 bytes
                // (529 registers) from the start of the buffer; WriteModbus sends the whole area
                // in 246-byte blocks.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.SubstitutionRule, buffer);
            }
            {
                // Closes the frame before the separate name write.
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.StartStopFlag, new byte[] { 0, 2 });
            }
            // The name is written separately, after the StartStopFlag 2 frame.
            SetSubstitutionRuleName(rule.Number, rule.Name);
        }

        /// <summary>
        /// 指定した置換規則名を設定する。
        /// </summary>
        /// <param name="ruleNumber">置換規則番号。(1～99)</param>
        /// <param name="ruleName">置換規則名。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">指定した置換規則番号が1～99以外。</exception>
        /// <exception cref="System.ArgumentNullException">指定した置換規則名がnull。</exception>
        /// <exception cref="System.ArgumentException">指定した置換規則名が12文字より長い。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void SetSubstitutionRuleName(int ruleNumber, String ruleName)
        {
            #region ErrorCheck
            // Same number checks as GetSubstitutionRuleName.
            if (1 > ruleNumber || 99 < ruleNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (unitInformation != null && unitInformation.MaxRuleCount < ruleNumber)
            {
                throw new ArgumentOutOfRangeException();
            }
            // null is refused; an empty string is accepted.
            if (ruleName == null)
            {
                throw new ArgumentNullException();
            }
            // At most 12 characters.
            if (12 < ruleName.Length)
            {
                throw new ArgumentException();
            }
            // Checked last, after all argument checks.
            if (modbusLibrary == null)
            {
                WriteLog("Throw an invalid operation exception.");
                throw new InvalidOperationException();
            }
            #endregion
            // One name record, zero-filled.
            byte[] buffer = new byte[ReadWriteRegisterMapping.EditSubstitution1.Length * 2];
            int index = 0;
            // Address of the record for this rule is computed from the first record below.
            ushort startAddress = ReadWriteRegisterMapping.EditSubstitution1.Address;
            ushort length = ReadWriteRegisterMapping.EditSubstitution1.Length;
            RegisterItem register = ReadWriteRegisterMapping.EditSubstitution1;
            // Same record spacing as GetSubstitutionRuleName. An empty name leaves the name area
            // zero-filled.
            startAddress = (ushort)(startAddress + ((length + register.Reserved) * (ruleNumber - 1)));
            // Rule number first, then the name codes, matching what GetSubstitutionRuleName skips
            // and decodes.
            AddStream((byte)ruleNumber, buffer, ref index);


            // An empty name skips encoding and reads back as an empty string.
            if (0 < ruleName.Length)
            {
                // Name codes follow the rule-number register.
                byte[] bufferTemp = new IJPEncoding().GetBytes(ruleName);
                Array.Copy(bufferTemp, 0, buffer, index, bufferTemp.Length);
            }
            // Writes one record at the computed address.
            WriteModbus(IJPDataType.HoldingRegister, startAddress, ReadWriteRegisterMapping.EditSubstitution1.Length, buffer);
        }

        /// <summary>
        /// ユーザ環境設定を変更する。
        /// </summary>
        /// <exception cref="System.ArgumentNullException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        public void SetUserEnvironmentSetup(IIJPUserEnvironmentSetup setup)
        {
            // Null is refused before any buffer is built.
            if (setup == null)
            {
                throw new ArgumentNullException();
            }
            // Buffer sized for the whole area.
            byte[] buffer = new byte[ReadWriteRegisterMapping.UserEnvironmentSetup.Length * 2];
            int index = 0;
            // Order matches GetUserEnvironmentSetup register for register.
            AddStream((byte)setup.RepeatPrintSensorMode, buffer, ref index);
            AddStream((byte)setup.ChangeCharacterOrientation, buffer, ref index);
            AddStream((byte)setup.ChangeMode, buffer, ref index);
            AddStream((byte)setup.ReversePrint, buffer, ref index);
            AddStream((byte)setup.PrintSignalType, buffer, ref index);
            AddStream(setup.PrintDataChangeover, buffer, ref index);
            AddStream((byte)setup.CharSizeMenu1, buffer, ref index);
            AddStream((byte)setup.CharSizeMenu2, buffer, ref index);
            AddStream(setup.ExcitationVrefWarnig, buffer, ref index);
            AddStream(setup.PrintCharactersOneByOne, buffer, ref index);
            AddStream(setup.ContinueMessagePrint, buffer, ref index);
            // The two message numbers go as unsigned registers.
            AddStream(setup.StartMessageNumber, buffer, ref index);
            AddStream(setup.EndMessageNumber, buffer, ref index);

            // One write for the whole area.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.UserEnvironmentSetup, buffer);
        }

        /// <summary>
        /// 印字ジョブを実行する。</summary>
        /// <param name="numberOfJob"></param>
        public void StartPrintingJob(uint numberOfJob)
        {
            // Range 1..99999.
            if (MinNumberOfPrintingJob > numberOfJob || MaxNumberOfPrintingJob < numberOfJob)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Flag register followed by the 32-bit job count.
            byte[] buffer = new byte[ReadWriteRegisterMapping.PrintingJobStartStopFlag.Length * 2];
            int index = 0;

            // The flag register goes first, then the job count as 32 bits. Valid counts are
            // 1..99999.
            AddStream(true, buffer, ref index);
            // Count as two registers, high word first.
            AddStream(numberOfJob, buffer, ref index);

            // One write starts the job.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintingJobStartStopFlag, buffer);
        }

        /// <summary>
        /// 印字ジョブを停止する。</summary>
        public void StopPrintingJob()
        {
            // Same area as StartPrintingJob.
            byte[] buffer = new byte[ReadWriteRegisterMapping.PrintingJobStartStopFlag.Length * 2];
            int index = 0;

            // Stop writes flag false and a zero count in place of the job number.
            AddStream(false, buffer, ref index);
            // Writes a zero register after the flag; the rest of the area stays zero from
            // allocation.
            AddStream((byte)0, buffer, ref index);

            // One write stops the job.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintingJobStartStopFlag, buffer);
        }

        #endregion
        /// <summary>
        /// Each register on the wire is 16 bits, high byte first. A bool always takes a whole
        /// register: 0x00 0x00 for false and 0x00 0x01 for true.
        /// </summary>
        private void AddStream(bool source, byte[] destinationArray, ref int destinationIndex)
        {
            // Both bytes start at zero, so false needs no further work.
            byte[] byteBool = new byte[(int)2];
            if (source)
            {
                byteBool[1] = (byte)0x01;
            }
            // Copies exactly two bytes; the destination must have room at destinationIndex.
            Array.Copy(byteBool, (int)0, destinationArray, (int)destinationIndex, (int)2);
            // Every overload moves the index by the bytes it wrote: 2 here.
            destinationIndex = (int)(destinationIndex + 2);
        }

        /// <summary>
        /// A byte value goes in the low half of its register and the high half is always 0. For
        /// example, 7 is sent as 0x00 0x07. ReadStreamByte reads it back from index + 1.
        /// </summary>
        private void AddStream(byte source, byte[] destinationArray, ref int destinationIndex)
        {
            // High byte 0, low byte the value.
            Array.Copy(new byte[] {
        (byte) 000,
        (byte) (source)}, 0, destinationArray, destinationIndex, 2);
            // Moves on by one register.
            destinationIndex = (int)(destinationIndex + 2);
        }

        /// <summary>
        /// Big-endian order, as Modbus registers expect: 0x1234 is sent as 0x12 0x34.
        /// </summary>
        private void AddStream(ushort source, byte[] destinationArray, ref int destinationIndex)
        {
            // The shift puts the high byte first, and the mask keeps only the low byte.
            Array.Copy(new byte[] {
        (byte) (source >> 8),
        (byte) (source & (int) 0x00FF)}, 0, destinationArray, destinationIndex, 2);
            // Moves on by one register.
            destinationIndex = (int)(destinationIndex + 2);
        }

        /// <summary>
        /// Negative values keep their two's-complement bits: -1 is sent as 0xFF 0xFF.
        /// </summary>
        private void AddStream(short source, byte[] destinationArray, ref int destinationIndex)
        {
            // Same as the ushort form; the shift is arithmetic, but the cast keeps only the low 8
            // bits.
            Array.Copy(new byte[] {
        (byte) (source >> 8),
        (byte) (source & (int) 0x00FF)}, 0, destinationArray, destinationIndex, 2);
            // Moves on by one register.
            destinationIndex = (int)(destinationIndex + 2);
        }

        /// <summary>
        /// A uint fills two registers, most significant byte first. For example, 0x12345678 is sent
        /// as 12 34 56 78. The array from BitConverter is only reused as a 4-byte buffer, and every
        /// byte is overwritten, so host byte order does not matter.
        /// </summary>
        private void AddStream(uint source, byte[] destinationArray, ref int destinationIndex)
        {
            // Only used to obtain a 4-byte array.
            byte[] backStream = BitConverter.GetBytes(source);
            backStream[0] = (byte)(source >> 24);
            backStream[1] = (byte)((source >> 16) & 0x00FF);
            backStream[2] = (byte)((source >> 8) & 0x00FF);
            backStream[3] = (byte)(source & 0x00FF);
            // Four bytes, two registers.
            Array.Copy(backStream, 0, destinationArray, destinationIndex, 4);
            // Moves on by two registers.
            destinationIndex += 4;
        }

        /// <summary>
        /// Loads a stored message into the device's current message, then returns a fresh read of
        /// it through GetMessage.
        /// </summary>
        public IIJPMessage CallMessage(ushort messageNumber)
        {
            // Same 1..2000 range as the other message-number methods.
            if (messageNumber < 1 || 2000 < messageNumber)
            {
                throw new ArgumentOutOfRangeException(nameof(messageNumber));
            }

            // One register holding the message number. The message is then read back as the
            // current message.
            byte[] buffer = new byte[2];
            // Index into the two-byte buffer.
            int index = 0;
            // Message number as a full register.
            AddStream(messageNumber, buffer, ref index);
            // The buffer holds two bytes and WriteModbus copies CallMessage.Length × 2 bytes, so
            // this depends on CallMessage being one register long.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.CallMessage, buffer);
            // Returns the full message structure read back as the current message.
            return GetMessage();
        }


        /// <summary>
        /// IJプリンターのメッセージを削除する。
        /// </summary>
        /// <param name="messageNumber">削除するメッセージ番号。</param>
        /// <exception cref="System.ArgumentOutOfRangeException">引用データが1未満。引用データが <see cref="FENNERIX.IJP.RX.IJPMessageItemCollection.MaxItemCount"></see> プロパティの値より大きい。</exception>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <example> 使用例:
        /// <code>
        /// using (IJP ijpPrinter = new IJP("192.168.0.1"))
        /// {
        ///     // IJプリンターの5番目のメッセージを削除する。
        ///     ijpPrinter.DeleteMessage(5);
        /// }
        /// </code>
        /// </example>
        public void DeleteMessage(ushort messageNumber)
        {
            // Range 1..2000.
            if (1 > messageNumber || 2000 < messageNumber)
            {
                throw new ArgumentOutOfRangeException("The assigned value is less than 1. -or- The assigned value is greater than the IJPMessageItemCollection.MaxItemCount field value.");
            }

            byte[] buffer;
            int index;
            // One register holding the message number; WriteModbus copies
            // ManageMessageDeleteMessage.Length × 2 bytes from it.
            buffer = new byte[2];
            index = 0;
            AddStream(messageNumber, buffer, ref index);
            // Without a connection this throws before the cache is touched.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ManageMessageDeleteMessage, buffer);
            // Cache update happens after the device write.
            lock (localMessageListLock)
            {
                // メッセージ一覧がロードされているなら更新する。
                if (localMessageList != null)
                {
                    // Keeps the cache in step, so ListMessage skips the deleted number.
                    localMessageList[messageNumber - 1] = false;
                }
            }
        }

        /// <summary>
        /// Decodes from startByteIndex to the end of sourceBytes. startByteIndex must not be past
        /// the end of the array.
        /// </summary>
        protected String EncodeByIJPCode(Byte[] sourceBytes, int startByteIndex, int textLength)
        {
            // Length of the tail from startByteIndex to the end.
            byte[] buffer = new byte[sourceBytes.Length - startByteIndex];
            Array.Copy(sourceBytes, startByteIndex, buffer, 0, buffer.Length);
            // The private overload stops at textLength codes or the first zero code, whichever
            // comes first.
            return EncodeByIJPCode(buffer, textLength);
        }

        /// <summary>
        /// Each code is two bytes in the IJP code set. The loop stops at the first 0x0000 or after
        /// textLength codes, so trailing zero padding never reaches the decoder.
        /// </summary>
        private String EncodeByIJPCode(byte[] sourceBytes, int textLength)
        {
            // Collects the raw bytes of each nonzero code.
            List<Byte> tmp = new List<byte>();
            ushort code = 0;
            int index = 0;

            // Reads at most textLength codes; the source must hold textLength × 2 bytes unless a
            // zero code ends the loop first.
            for (int i = 0; i < textLength; i++)
            {
                // Big-endian code: bytes 0x12 0x34 give 0x1234.
                code = ReadStreamUshort(sourceBytes, ref index);

                if (code == 0)
                {
                    break;
                }
                // Rebuilt in the same byte order, so the decoder receives exactly the bytes before
                // the terminator.
                tmp.Add((byte)(code >> 8));
                tmp.Add((byte)(code & 0x00ff));
            }

            // A fresh encoder per call; the characters become the returned string.
            return new String((new IJPEncoding()).GetChars(tmp.ToArray()));
        }

        #region メソッド_Private
        /// <summary>
        /// Fills the print-spec properties of an existing message from one block read.
        /// </summary>
        private void FillPrintSpec(ref IJPMessage message)
        {
            WriteLog("Call IJP.FillPrintSpec");
            byte[] buffer;
            int index;
            // Buffer sized for the whole print spec area.
            buffer = new byte[ReadWriteRegisterMapping.PrintSpecification.Length * 2];
            // Holding registers shared with SetPrintSpecification.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintSpecification, ref buffer);
            index = 0;
            // Field order must match SetPrintSpecification one for one. RepeatIntervals is the
            // only 32-bit field.
            message.CharacterHeight = ReadStreamByte(buffer, ref index);
            // Each byte field is the low byte of its own register.
            message.InkDropUse = ReadStreamByte(buffer, ref index);
            message.HiSpeedPrint = (IJPHiSpeedPrintType)ReadStreamByte(buffer, ref index);
            // Width is a full register, while the height above uses only its low byte.
            message.CharacterWidth = ReadStreamUshort(buffer, ref index);
            message.CharacterOrientation = (IJPCharacterOrientation)ReadStreamByte(buffer, ref index);
            message.PrintStartDelayForward = ReadStreamUshort(buffer, ref index);
            message.ReverseDirection = ReadStreamUshort(buffer, ref index);
            message.ProductSpeedMatching = (IJPProductSpeedMatching)ReadStreamByte(buffer, ref index);
            message.PulseRateDivisionFactor = (ushort)ReadStreamUshort(buffer, ref index);
            message.SpeedCompensation = (IJPSpeedCompensation)ReadStreamByte(buffer, ref index);
            message.LineSpeed = ReadStreamUshort(buffer, ref index);
            message.DistancePrintHeadAndWork = ReadStreamByte(buffer, ref index);
            message.PrintTargetWidth = (ushort)ReadStreamUshort(buffer, ref index);
            message.PrintWidth = (ushort)ReadStreamUshort(buffer, ref index);
            message.RepeatCount = ReadStreamUshort(buffer, ref index);
            // The repeat interval takes two registers, high word first.
            message.RepeatIntervals = ReadStreamUint(buffer, ref index);
            message.TargetSensorTimer = (ushort)ReadStreamUshort(buffer, ref index);
            message.TargetSensorFilter = (IJPSensorFilter)ReadStreamByte(buffer, ref index);
            message.TargetSensorFilterValue = (ushort)ReadStreamUshort(buffer, ref index);
            message.InkDropChargeRule = (IJPInkDropChargeRule)ReadStreamByte(buffer, ref index);
            // Signed, so negative compensation values round-trip with SetPrintSpecification.
            message.SpeedCompensationControl = ReadStreamShort(buffer, ref index);
            // Logged only when every read succeeded.
            WriteLog("End IJP.FillPrintSpec.");
        }

        /// <summary>
        /// 接続先エラー情報取得
        /// 接続先エラー情報を取得する。
        /// </summary>
        protected UInt16[] GetAnalysisInformations()
        {
            // Buffer sized for the analysis area.
            byte[] buffer = new byte[ReadOnlyRegisterMapping.AnalysisInfromation.Length * 2];
            int index = 0;
            // Input registers: the device's own error report.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.AnalysisInfromation, ref buffer);

            // Four analysis words. SetMessage checks index 2.
            UInt16[] result = new UInt16[4];
            // Exactly four words are read, whatever the area length.
            for (int i = 0; i < result.Length; i++)
            {
                // Each word is one big-endian register.
                result[i] = (UInt16)ReadStreamUshort(buffer, ref index);
            }
            // A new array on every call.
            return result;
        }


        /// <summary>
        /// カレンダー条件一覧を取得する。
        /// </summary>
        private List<IJPCalendarCondition> GetCalendarCondition()
        {
            // Logged on every call, before the count read.
            WriteLog("Called IJP.GetCalendarCondtion");

            {
                // Number of calendar blocks the current message uses.
                int count = 0;
                {
                    byte[] buffer;
                    int countIndex;
                    // One register holding the block count.
                    buffer = new byte[ReadOnlyRegisterMapping.CalendarBlockCount.Length * 2];
                    countIndex = 0;
                    // Input register, separate from the holding registers that hold the blocks.
                    ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.CalendarBlockCount, ref buffer);
                    // Low byte of the count register; 0 gives an empty list and no block reads.
                    count = (int)ReadStreamByte(buffer, ref countIndex);
                }
                // Filled in block order.
                List<IJPCalendarCondition> itemList = new List<IJPCalendarCondition>();
                // One block's worth of bytes, reused for each read.
                byte[] buf = new byte[ReadWriteRegisterMapping.CalendarCondition1.Length * 2];
                ushort tmpAddress = 0;
                int index = 0;

                // Only as many calendar blocks as the device reports are read. Blocks are Length +
                // Reserved registers apart.
                for (ushort i = 0; i < count; i++)
                {
                    // For block i = 2 and a stride of Length + Reserved = 40, the read starts 80
                    // registers after block 1.
                    tmpAddress = (ushort)(ReadWriteRegisterMapping.CalendarCondition1.Address + (i * (ReadWriteRegisterMapping.CalendarCondition1.Length + ReadWriteRegisterMapping.CalendarCondition1.Reserved)));
                    // Reads one block.
                    ReadModbus(IJPDataType.HoldingRegister, tmpAddress, ReadWriteRegisterMapping.CalendarCondition1.Length, ref buf);
                    // Restarts at the block's first byte.
                    index = 0;

                    // Layout mirrors SetCalendarCondition, one register per field; the day offset
                    // is read as unsigned and the hour and minute offsets as signed.
                    IJPCalendarCondition item = new IJPCalendarCondition
                    {
                        YearOffset = ReadStreamByte(buf, ref index),
                        MonthOffset = ReadStreamByte(buf, ref index),
                        DayOffset = ReadStreamUshort(buf, ref index),
                        HourOffset = ReadStreamShort(buf, ref index),
                        MinuteOffset = ReadStreamShort(buf, ref index),
                        YearZeroSuppression = (IJPCalendarConditionZeroSuppress)ReadStreamByte(buf, ref index),
                        MonthZeroSuppression = (IJPCalendarConditionZeroSuppress)ReadStreamByte(buf, ref index),
                        DayZeroSuppression = (IJPCalendarConditionZeroSuppress)ReadStreamByte(buf, ref index),
                        HourZeroSuppression = (IJPCalendarConditionZeroSuppress)ReadStreamByte(buf, ref index),
                        MinuteZeroSuppression = (IJPCalendarConditionZeroSuppress)ReadStreamByte(buf, ref index),
                        YearSubstitutionRule = ReadStreamByteToBoolean(buf, ref index),
                        MonthSubstitutionRule = ReadStreamByteToBoolean(buf, ref index),
                        DaySubstitutionRule = ReadStreamByteToBoolean(buf, ref index),
                        HourSubstitutionRule = ReadStreamByteToBoolean(buf, ref index),
                        MinuteSubstitutionRule = ReadStreamByteToBoolean(buf, ref index),
                        SubstitutionRuleNumber = ReadStreamByte(buf, ref index),
                        WeekNumberSubstitutionRule = ReadStreamByteToBoolean(buf, ref index),
                        WeekNumberZeroSuppression = (IJPCalendarConditionZeroSuppress)ReadStreamByte(buf, ref index),
                        WeekSubstitutionRule = ReadStreamByteToBoolean(buf, ref index),
                        WeekZeroSuppression = (IJPCalendarConditionZeroSuppress)ReadStreamByte(buf, ref index)
                    };
                    // Appended in block order, so list position equals block number minus one.
                    itemList.Add(item);
                }
                // Empty list when the count was 0.
                return itemList;
            }
        }

        /// <summary>
        /// カウント条件一覧を取得する。
        /// </summary>
        private List<IJPCountCondition> GetCountCondition()
        {
            // Logged on every call, before the count read.
            WriteLog("Called IJP.GetCountCondition");
            {
                // Number of count blocks the current message uses.
                int count = 0;
                {
                    byte[] buffer;
                    int countIndex;
                    // One register holding the block count.
                    buffer = new byte[ReadOnlyRegisterMapping.CountBlockCount.Length * 2];
                    countIndex = 0;
                    // Input register, separate from the holding registers that hold the blocks.
                    ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.CountBlockCount, ref buffer);
                    // Low byte of the count register; 0 gives an empty list.
                    count = (int)ReadStreamByte(buffer, ref countIndex);
                }
                List<IJPCountCondition> itemList = new List<IJPCountCondition>();
                // One block's worth of bytes, reused for each read.
                byte[] buf = new byte[ReadWriteRegisterMapping.CountCondition1.Length * 2];
                byte[] bufTemp = new byte[20]; // Multiplier用
                ushort tmpAddress = 0;
                int index = 0;
                string tmp = String.Empty;
                // One device read per block.
                for (ushort i = 0; i < count; i++)
                {
                    // Same stride rule as the calendar blocks.
                    tmpAddress = (ushort)(ReadWriteRegisterMapping.CountCondition1.Address + (i * (ReadWriteRegisterMapping.CountCondition1.Length + ReadWriteRegisterMapping.CountCondition1.Reserved)));
                    // Reads one block.
                    ReadModbus(IJPDataType.HoldingRegister, tmpAddress, ReadWriteRegisterMapping.CountCondition1.Length, ref buf);
                    // Restarts at the block's first byte.
                    index = 0;
                    // Each text field is 40 bytes, 20 codes, decoded up to the first zero code and
                    // then trimmed of padding spaces.
                    IJPCountCondition item = new IJPCountCondition
                    {
                        Value = ReadStreamIJPCodeString(buf, ref index, 40)
                    };
                    item.Value = item.Value.Trim();
                    item.LowerRange = ReadStreamIJPCodeString(buf, ref index, 40);
                    item.LowerRange = item.LowerRange.Trim();
                    item.UpperRange = ReadStreamIJPCodeString(buf, ref index, 40);
                    item.UpperRange = item.UpperRange.Trim();
                    // Two 32-bit values, two registers each.
                    item.UpdateInProgress = ReadStreamUint(buf, ref index);
                    item.UpdateUnit = ReadStreamUint(buf, ref index);
                    // Increment and direction are one register each.
                    item.Increment = ReadStreamByte(buf, ref index);
                    item.Direction = (IJPCountConditionDirection)ReadStreamByte(buf, ref index);
                    item.JumpFrom = ReadStreamIJPCodeString(buf, ref index, 40);
                    item.JumpFrom = item.JumpFrom.Trim();
                    item.JumpTo = ReadStreamIJPCodeString(buf, ref index, 40);
                    item.JumpTo = item.JumpTo.Trim();
                    item.Reset = ReadStreamIJPCodeString(buf, ref index, 40);
                    item.Reset = item.Reset.Trim();
                    // Reset signal, then two flags, one register each.
                    item.ResetSignal = (IJPCountConditionResetSignal)ReadStreamByte(buf, ref index);
                    item.UsesExternalSignalCount = ReadStreamByteToBoolean(buf, ref index);
                    item.SuppressesZero = ReadStreamByteToBoolean(buf, ref index);
                    // The multiplier is a 20-byte field of 10 codes. Ten spaces mean no
                    // multiplier.
                    Array.Copy(buf, index, bufTemp, 0, 20);
                    // Decodes up to 10 codes from the copied field.
                    tmp = EncodeByIJPCode(bufTemp, 10);
                    // Exactly ten spaces means no multiplier. An all-zero field decodes to an
                    // empty string instead, which is trimmed and kept as "".
                    if (!tmp.Equals("          "))
                    {
                        item.Multiplier = tmp.Trim();
                    }
                    else
                    {
                        item.Multiplier = null;
                    }
                    // The field is skipped by hand because it was decoded from a copy.
                    index += 20;
                    // Count skip is a 10-byte field, 5 codes.
                    item.CountSkip = ReadStreamIJPCodeString(buf, ref index, 10);
                    item.CountSkip = item.CountSkip.Trim();
                    // Appended in block order.
                    itemList.Add(item);
                }

                // Logs how many blocks were decoded.
                WriteLog(string.Format("End IJP.GetCountCondition (itemList.Count={0})", itemList.Count));

                return itemList;
            }
        }

        /// <summary>
        /// フォーマット（縦配置／横配置）を取得する。
        /// </summary>
        protected IJPFormatSetup GetFormatSetup()
        {
            // One register holding the format value.
            byte[] buffer = new byte[ReadWriteRegisterMapping.FormatSetup.Length * 2];
            // Holding register shared with SetFormatSetup.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.FormatSetup, ref buffer);
            int index = 0;
            // Low byte cast to the enum without a check.
            return (IJPFormatSetup)ReadStreamByte(buffer, ref index);
        }

        /// <summary>
        /// IJプリンターからグループ情報を取得する。
        /// </summary>
        /// <param name="groupNumber">グループ番号(<see cref="FENNERIX.IJP.RX.IJP.MinGroupNumber"/>～<see cref="FENNERIX.IJP.RX.IJP.MaxGroupNumber"/>)。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns><see cref="FENNERIX.IJP.RX.IJPGroupInfo">IJPGroupInfo</see> オブジェクト。</returns>
        protected IJPGroupInfo GetGroupInfo(byte groupNumber)
        {
            // Logged for every group number, present or not.
            WriteLog("Called IJP.GetGroupInfo");
            IJPGroupInfo result = null;
            // The cache check and the device exchange happen under one lock, so a parallel group
            // edit cannot change the flags between them.
            lock (localGroupArrayLock)
            {
                if (localGroupArray == null)
                {
                    // Called with the lock already held; the refresh re-enters the same lock.
                    RefreshLocalGroupFlagArray();
                }
                // Group numbers that are not registered return null without selecting the group on
                // the device.
                if (localGroupArray[groupNumber - (int)1])
                {
                    {
                        byte[] buffer;
                        int index;
                        // One register: the group number selector.
                        buffer = new byte[ReadWriteRegisterMapping.GroupIndexNumber.Length * 2];
                        index = 0;
                        // The group is selected first, so that the GroupManage area describes it.
                        AddStream(groupNumber, buffer, ref index);
                        // After this write the GroupManage area describes the selected group.
                        WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.GroupIndexNumber, buffer);
                    }
                    {
                        byte[] buffer;
                        int index;
                        // Buffer for the group record.
                        buffer = new byte[ReadOnlyRegisterMapping.GroupManage.Length * 2];
                        index = 0;
                        // Input registers reflecting the selection above.
                        ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.GroupManage, ref buffer);
                        // The number in the reply replaces the argument.
                        groupNumber = ReadStreamByte(buffer, ref index);
                        // The name field is 24 bytes, 12 codes.
                        string nickname = ReadStreamIJPCodeString(buffer, ref index, MaxGroupNameLength * 2);
                        // Filled through the concrete type's setters.
                        result = new IJPGroupInfo();
                        result.SetNumber(groupNumber);
                        result.SetName(nickname);
                    }
                }
            }
            // Logged whether or not a group was found.
            WriteLog("Succeeded IJP.GetGroupInfo");
            // null for a group not flagged in the cache.
            return result;
        }

        /// <summary>
        /// 文字の間のスペースを取得する。
        /// </summary>
        protected Byte[] GetInterCharacterSpaces(int numberOfChar)
        {
            // Zero or negative character counts are refused.
            if (0 >= numberOfChar)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Written straight to Trace, without the address prefix.
            Trace.WriteLine(string.Format("IJP.GetInterCharacterSpaces : numberOfChar = {0}", numberOfChar));
            ushort startAddress = ReadOnlyRegisterMapping.InterCharacterSpace1.Address;
            RegisterItem register1 = ReadOnlyRegisterMapping.InterCharacterSpace1;
            // One InterCharacterSpace1-sized slot per character; with one-register slots, 10
            // characters need 20 bytes.
            byte[] buffer = new byte[register1.Length * 2 * numberOfChar];
            register1 = ReadOnlyRegisterMapping.InterCharacterSpace1;
            // The spaces for consecutive characters are read as one run starting at the first
            // slot.
            ReadModbus(IJPDataType.InputRegister, startAddress, (register1.Length * numberOfChar), ref buffer);

            int index = 0;
            // One byte per character in the result.
            byte[] spaces = new byte[numberOfChar];
            for (int i = 0; i < spaces.Length; i++)
            {
                // Each value is the low byte of its register, which assumes one-register slots.
                spaces[i] = ReadStreamByte(buffer, ref index);
                Trace.WriteLine(string.Format("IJP.GetInterCharacterSpaces : space = {0}", spaces[i]));
            }
            // Values in character order across all items.
            return spaces;
        }

        /// <summary>
        /// 指定したメッセージ情報を取得する。
        /// </summary>
        /// <param name="messageNumber">メッセージ登録番号。</param>
        /// <exception cref="System.InvalidOperationException">コントローラーに接続されていない。 <see cref="FENNERIX.IJP.RX.IJP.Connect"/>メソッドを呼び出してコントローラーと接続してください。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">パラメータが1～2000の範囲外である。</exception>
        /// <exception cref="FENNERIX.IJP.RX.IJPException">IJプリンターの接続に失敗した。</exception>
        /// <returns><see cref="FENNERIX.IJP.RX.IJPMessageInfo">IJPMessageInfo</see> オブジェクト。</returns>
        protected IJPMessageInfo GetMessageInfo(int messageNumber)
        {
            // Stays null for an unregistered number.
            IJPMessageInfo result = null;
            // Cache check and device exchange happen under one lock.
            lock (localMessageListLock)
            {
                if (localMessageList == null)
                {
                    // Builds the 2000-entry list from the device bitmap on first use.
                    RefreshLocalMessageList();
                }
                // 0 bypasses the cache check, and other numbers must be flagged as present.
                // messageNumber must be 0..2000.
                if (0 == messageNumber || localMessageList[(messageNumber - 1)])
                {
                    int index = 0;
                    // One register: the message number selector.
                    byte[] buffer = new byte[ReadWriteRegisterMapping.MessageIndexNumber.Length * 2];
                    // The cast writes the number as a full register, 0 included.
                    AddStream((ushort)(messageNumber), buffer, ref index);
                    // After this write the registration information area describes the selected
                    // message.
                    WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.MessageIndexNumber, buffer);

                    // Buffer for the message information record.
                    buffer = new byte[ReadOnlyRegisterMapping.ManageMessageRegistrationMessageInformation.Length * 2];
                    // Input registers reflecting the selection above.
                    ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.ManageMessageRegistrationMessageInformation, ref buffer);
                    index = 0;
                    // The group number is a full register; the index that follows is the low byte
                    // of the next register.
                    ushort groupNumber = ReadStreamUshort(buffer, ref index);
                    byte charIndex = ReadStreamByte(buffer, ref index);

                    // Sized to the whole record, so the copy of the remainder always fits.
                    byte[] nickNameBuf = new byte[ReadOnlyRegisterMapping.ManageMessageRegistrationMessageInformation.Length * 2];
                    // The nickname follows one group register and one index register. Only the
                    // first 12 codes are used.
                    Array.Copy(buffer, index, nickNameBuf, 0, buffer.Length - index);
                    // Decodes at most 12 codes, up to the first zero code.
                    String nickname = EncodeByIJPCode(nickNameBuf, 12);
                    // The info object carries the group number, index and nickname.
                    result = new IJPMessageInfo(groupNumber, charIndex, nickname);
                }
            }
            return result;
        }

        /// <summary>
        /// 印字フォーマット、と印字データを取得する。
        /// </summary>
        private List<IIJPMessageItem> GetMessageItem()
        {
            // Logged before the layout read.
            WriteLog("Called IJP.GetMessageItem");
            // Item layouts come first; their Text is filled in below.
            List<IIJPMessageItem> printFormatItems = GetPrintFormat();
            {
                int index = 0;
                // Two bytes for the one-register data size.
                byte[] buffer1 = new byte[2];
                // Input register giving the size of the current message text in registers.
                ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.MessageDataSize, ref buffer1);
                // The size register counts registers, so it is doubled to get bytes.
                int messageLength = (int)ReadStreamUshort(buffer1, ref index);
                messageLength *= 2;

                // Item count from the holding register, read here independently of
                // GetPrintFormat's own read.
                ushort itemVount = GetMessageItemCount();
                // One character count per item.
                int[] itemCharCounts = new int[itemVount];
                // Buffer for the per-item character count table.
                buffer1 = new byte[ReadWriteRegisterMapping.ItemNumberCharacter.Length * 2];
                // Holding register table shared with SetPrintData.
                ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ItemNumberCharacter, ref buffer1);
                // Sum of all item character counts, used to size the spacing read.
                int totalCharCount = 0;
                for (int i = 0; i < itemVount; i++)
                {
                    // Per-item character counts are consecutive big-endian registers.
                    itemCharCounts[i] = buffer1[i * 2];
                    // For bytes 0x01 0x02 the count is 258.
                    itemCharCounts[i] = (itemCharCounts[i] << 8) + buffer1[(i * 2) + 1];
                    totalCharCount += itemCharCounts[i];
                }

                // Sized from the device-reported data size.
                byte[] messageItemBuffer = new byte[messageLength];
                RegisterItem readMessage = ReadWriteRegisterMapping.Message;
                // Reads the whole text area; ReadModbus splits it into 125-register blocks.
                ReadModbus(IJPDataType.HoldingRegister, readMessage.Address, messageLength / 2, ref messageItemBuffer);

                // index2 walks the text buffer in bytes; index3 walks the item list.
                int index2 = 0;
                int index3 = 0;
                char[] tmpStr = new char[0];
                // Decodes attribute-and-code pairs into characters.
                IJPAttributedEncoding encode = new IJPAttributedEncoding();
                foreach (int charCount in itemCharCounts)
                {
                    // Each character takes 4 bytes: a 2-byte attribute followed by a 2-byte code.
                    tmpStr = encode.GetChars(messageItemBuffer, index2, charCount * 4 /*each character is 2Byte attribute(2byte)+character code(2byte)*/);
                    // Items get their text in order.
                    printFormatItems[index3++].Text = new String(tmpStr);
                    // Moves past this item's 4 bytes per character.
                    index2 += charCount * 4;
                    // Stops once the message buffer is used up, even if items remain.
                    if (messageItemBuffer.Length <= index2)
                    {
                        // Items after this point are given no text here.
                        break;
                    }
                }
                // With no characters at all, the spacing read is skipped, because
                // GetInterCharacterSpaces refuses 0.
                if (0 < totalCharCount)
                {
                    // One inter-character space value per character across all items. Each item's
                    // slice is cut from this run in item order.
                    byte[] allItemInterCharAdjustments = GetInterCharacterSpaces(totalCharCount);
                    // Each item's slice of the spacing run.
                    byte[] tmp = null;
                    index3 = 0;
                    int itemInterCharAdjustmentLength = 0;
                    int index4 = 0;
                    foreach (IJPMessageItem printFormatItem in printFormatItems)
                    {
                        // The item's character count is also its number of spacing bytes.
                        itemInterCharAdjustmentLength = itemCharCounts[index3++];
                        tmp = new byte[itemInterCharAdjustmentLength];
                        // Cuts this item's slice from the shared run.
                        Array.Copy(allItemInterCharAdjustments, index4, tmp, 0, itemInterCharAdjustmentLength);
                        ((IJPMessageItem)printFormatItem).SetInterCharacterAdjustment(tmp);
                        // Moves past this item's slice.
                        index4 += itemInterCharAdjustmentLength;
                    }
                }
                // Logs the number of items returned.
                WriteLog(string.Format("End IJP.GetMessageItem (items.Count={0})", printFormatItems.Count));
                // Items carry layout, text and spacing.
                return printFormatItems;
            }
        }


        /// <summary>
        /// 印字フォーマットアイテムの数を取得する。
        /// </summary>
        private ushort GetMessageItemCount()
        {
            // One register holding the item count.
            byte[] buffer = new byte[2];
            // Holding register shared with SetMessageItemCount.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ItemNumber, ref buffer);
            int index = 0;
            // Read as a full register, although SetMessageItemCount writes only the low byte.
            return ReadStreamUshort(buffer, ref index);
        }


        /// <summary>
        /// 印字フォーマットを取得する。
        /// </summary>
        private List<IIJPMessageItem> GetPrintFormat()
        {
            // Logged before the count read.
            WriteLog("Called IJP.GetPrintFormat");

            // Filled in item order.
            List<IIJPMessageItem> itemList = new List<IIJPMessageItem>();

            {
                // One item block's worth of bytes, reused per item.
                byte[] buffer = new byte[ReadWriteRegisterMapping.PrintFormatItem1.Length * 2];
                ushort tmpAddress = 0;
                int index = 0;
                int errorCode = 0;
                // First item block; later blocks are found by stride.
                RegisterItem register1 = ReadWriteRegisterMapping.PrintFormatItem1;

                // One read of the item count register.
                ushort count = GetMessageItemCount();
                // One device read per item.
                for (ushort i = 0; i < count; i++)
                {
                    // Items are Length + Reserved registers apart.
                    tmpAddress = (ushort)(ReadWriteRegisterMapping.PrintFormatItem1.Address + (i * (ReadWriteRegisterMapping.PrintFormatItem1.Length + ReadWriteRegisterMapping.PrintFormatItem1.Reserved)));
                    // Reads one item block.
                    ReadModbus(IJPDataType.HoldingRegister, tmpAddress, register1.Length, ref buffer);
                    if (0 != errorCode)
                    {
                        WriteLog("Throw an IJP exception (Fail ReadModbus function).");
                        throw new IJPException(errorCode);
                    }
                    // Restarts at the block's first byte.
                    index = 0;
                    // Each item is a new concrete IJPMessageItem, which GetMessageItem later casts
                    // back to.
                    IJPMessageItem item = new IJPMessageItem();
                    // The print line is set through a method; the other fields have public
                    // setters.
                    item.SetPrintLine(ReadStreamByte(buffer, ref index));
                    item.LineSpacing = ReadStreamByte(buffer, ref index);
                    // Cast without a check; any byte becomes an IJPDotMatrix value.
                    item.DotMatrix = (IJPDotMatrix)ReadStreamByte(buffer, ref index);
                    item.InterCharacterSpace = ReadStreamByte(buffer, ref index);
                    item.Bold = ReadStreamByte(buffer, ref index);
                    item.Barcode = (IJPBarcode)ReadStreamByte(buffer, ref index);
                    item.ReadableCode = (IJPReadableCode)ReadStreamByte(buffer, ref index);
                    item.EANPrefix = ReadStreamByte(buffer, ref index);
                    // Block numbers and counts come back as stored; SetPrintFormat recomputes
                    // calendar block numbers as running totals when it writes.
                    item.CalendarBlockNumber = ReadStreamByte(buffer, ref index);
                    item.CalendarBlockCount = ReadStreamByte(buffer, ref index);
                    item.CountBlockNumber = ReadStreamByte(buffer, ref index);
                    item.CountBlockCount = ReadStreamByte(buffer, ref index);
                    // X and Y position, one register each.
                    ushort tmpX = ReadStreamUshort(buffer, ref index);
                    ushort tmpY = ReadStreamUshort(buffer, ref index);
                    // X and Y are unsigned registers.
                    item.Position = new Point(tmpX, tmpY);
                    // Appended in block order.
                    itemList.Add(item);
                }

            }

            // Logs the number of items read.
            WriteLog(string.Format("End IJP.GetPrintFormat (itemList.Count={0})", itemList.Count));
            return itemList;
        }


        /// <summary>
        /// シフトコード情報一覧を取得する。
        /// </summary>
        private IJPShiftCode[] GetShiftCode()
        {
            // Number of stored shift codes.
            int count = 0;
            {
                byte[] buffer;
                int index;
                // One register holding the count.
                buffer = new byte[ReadOnlyRegisterMapping.ShiftCodeConditionCount.Length * 2];
                // Input register.
                ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.ShiftCodeConditionCount, ref buffer);
                index = 0;
                // The count is a signed register. The array is sized from it.
                count = ReadStreamShort(buffer, ref index);
            }
            // Sized exactly to the count; 0 gives an empty array.
            IJPShiftCode[] itemList = new IJPShiftCode[count];
            // One shift block's worth of bytes, reused per read.
            byte[] buf = new byte[ReadWriteRegisterMapping.ShiftCode1.Length * 2];
            int index2 = 0;
            int tmpAddress = 0;
            // Scratch time used only to consume the stored end time.
            IJPShiftCodeTime tmpTime = new IJPShiftCodeTime();
            for (int i = 0; i < count; i++)
            {
                // For shift i = 1 with a stride of 15 registers, the read starts 15 registers
                // after ShiftCode1.
                tmpAddress = ReadWriteRegisterMapping.ShiftCode1.Address +
                             ((ReadWriteRegisterMapping.ShiftCode1.Length + ReadWriteRegisterMapping.ShiftCode1.Reserved) * i);
                // Reads one shift block.
                ReadModbus(IJPDataType.HoldingRegister, tmpAddress, ReadWriteRegisterMapping.ShiftCode1.Length, ref buf);
                // Restarts at the block's first byte.
                index2 = 0;
                // A new shift object per block.
                itemList[i] = new IJPShiftCode();
                // Start hour and minute, one register each.
                itemList[i].StartTime.Hour = ReadStreamByte(buf, ref index2);
                itemList[i].StartTime.Minute = ReadStreamByte(buf, ref index2);
                // The stored end time is read only to move the index. Shift end times are rebuilt
                // from the next shift on write.
                tmpTime.Hour = ReadStreamByte(buf, ref index2);
                tmpTime.Minute = ReadStreamByte(buf, ref index2);
                // The shift string is decoded from its byte offset, up to 10 codes.
                itemList[i].String = EncodeByIJPCode(buf, index2, 10);
            }
            // Shifts in block order; SetShiftCode relies on this order to compute end times.
            return itemList;
        }


        /// <summary>
        /// 時間カウントの情報を取得する。
        /// </summary>
        private IJPTimeCountCondition GetTimeCountCondition()
        {
            // Stays null when no time count is used.
            IJPTimeCountCondition data = null;
            {
                byte[] buffer;
                int index;
                // One register holding the time count block number.
                buffer = new byte[ReadOnlyRegisterMapping.TimeCountBlockNumber.Length * 2];
                // Input register.
                ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.TimeCountBlockNumber, ref buffer);
                index = 0;
                // A time count block number of 0 means no time count, and null is returned.
                bool checkUse = 0 < ReadStreamByte(buffer, ref index);
                if (checkUse)
                {
                    // Buffer for the time count settings.
                    byte[] buf = new byte[ReadWriteRegisterMapping.TimeCount.Length * 2];
                    // Holding registers shared with SetTimeCountCondition.
                    ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.TimeCount, ref buf);
                    int index2 = 0;
                    // Three 6-byte range fields of 3 codes each, then reset time and renewal
                    // period, matching SetTimeCountCondition.
                    data = new IJPTimeCountCondition
                    {
                        LowerRange = ReadStreamIJPCodeString(buf, ref index2, 6),
                        UpperRange = ReadStreamIJPCodeString(buf, ref index2, 6),
                        Reset = ReadStreamIJPCodeString(buf, ref index2, 6),
                        ResetTime = ReadStreamByte(buf, ref index2),
                        RenewalPeriod = (IJPTimeCountConditionRenewalPeriod)ReadStreamByte(buf, ref index2)
                    };
                }
                // Either a filled condition or null.
                return data;
            }
        }


        /// <summary>
        /// 各種印字設定を取得する。
        /// </summary>
        private IJPVariousPrintSetup GetVariousPrintSetup()
        {
            // Five settings, one register each.
            byte[] buffer;
            int index;
            buffer = new byte[ReadWriteRegisterMapping.VariousPrintSetup.Length * 2];
            // Holding registers shared with SetVariousPrintSetup.
            ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.VariousPrintSetup, ref buffer);
            index = 0;
            // Fields read in initializer order, matching SetVariousPrintSetup.
            return new IJPVariousPrintSetup
            {
                CalendarOffset = (IJPVariousPrintSetupCalendarOffset)ReadStreamByte(buffer, ref index),
                DINPrint = ReadStreamByteToBoolean(buffer, ref index),
                EANPrefix = (IJPVariousPrintSetupEANPrefixInput)ReadStreamByte(buffer, ref index),
                BarcodePrinting = (IJPVariousPrintSetupBarcodePrinting)ReadStreamByte(buffer, ref index),
                QRErrorCorrectionLevel = (IJPVariousPrintSetupQRErrorCorrectionLevel)ReadStreamByte(buffer, ref index)
            };
        }

        /// <summary>
        /// Reads the print line of one item from its print-line register; item 1 is the first slot
        /// and later items are Length + Reserved registers apart.
        /// </summary>
        private Byte ReadIJPPrintLine(Int32 itemNumber)
        {
            // Item numbers start at 1.
            if (1 > itemNumber)
            {
                throw new ArgumentException();
            }

            {
                // Zero-based slot index.
                int itemIndex = itemNumber - 1;
                int index = 0;
                byte[] buffer = new byte[2];
                RegisterItem register = ReadWriteRegisterMapping.PrintFormatPrintLine1;
                // For item 3 and a stride of 16 registers, the address is the base plus 32.
                int address = (
                    ReadWriteRegisterMapping.PrintFormatPrintLine1.Address +
                    itemIndex * (ReadWriteRegisterMapping.PrintFormatPrintLine1.Length + register.Reserved)
                );
                RegisterItem register2 = ReadWriteRegisterMapping.PrintFormatPrintLine1;
                // The buffer is two bytes, so this relies on PrintFormatPrintLine1 being one
                // register long.
                ReadModbus(IJPDataType.HoldingRegister, address, register2.Length, ref buffer);
                // Low byte of the register.
                return ReadStreamByte(buffer, ref index);
            }
        }

        /// <summary>
        /// Register length is in 16-bit words. Callers size their buffers as Length * 2 bytes.
        /// </summary>
        private void ReadModbus(IJPDataType dataType, RegisterItem register, ref byte[] buffer)
        {
            // Passes the item's address and length on unchanged.
            ReadModbus(dataType, register.Address, register.Length, ref buffer);
        }

        /// <summary>
        /// Reads are split into blocks of at most MaxModbusDataLength bytes (125 registers). For
        /// example, 300 registers are 600 bytes, read as 250 + 250 + 100 bytes at addresses A,
        /// A+125 and A+250. `buffer` must hold at least length * 2 bytes.
        /// </summary>
        private void ReadModbus(IJPDataType dataType, int address, int length, ref byte[] buffer)
        {
            // The connected check for every read.
            if (modbusLibrary == null)
            {
                throw new InvalidOperationException();
            }
            // Total bytes to read.
            int bufLength = length * 2;
            // Block size in bytes; only the last block may be shorter.
            int sendBufLen = MaxModbusDataLength;
            // Full-size block buffer, replaced by a shorter one for a short last block.
            byte[] sendBuf = new byte[MaxModbusDataLength];

            int loopCount = 0;
            // Whole blocks first.
            loopCount = bufLength / MaxModbusDataLength;
            // A partial block adds one more request.
            if (bufLength % MaxModbusDataLength > 0)
            {
                loopCount++;
            }

            // Truncated to 16 bits, as Modbus addresses are.
            ushort tmpAddress = (ushort)address;

            for (int i = 0; i < loopCount; i++)
            {
                // Only the last, shorter block gets a right-sized array, so each request asks for
                // exactly the remaining registers.
                sendBufLen = MaxModbusDataLength;
                // True only for a final block shorter than 250 bytes.
                if (bufLength - (i * MaxModbusDataLength) < MaxModbusDataLength)
                {
                    sendBufLen = bufLength - (i * MaxModbusDataLength);
                    // The smaller array matches the remaining length exactly.
                    sendBuf = new byte[sendBufLen];
                }

                // Unit id 1 is used for every request.
                if (modbusLibrary.MBTCPRead(1, (byte)dataType, tmpAddress, sendBufLen / 2, ref sendBuf) != 0)
                {
                    // The library's result code is not kept in the exception.
                    WriteLog("Throw an IJP exception (Fail ReadModbus function3).");
                    throw new IJPException();
                }
                // Block i lands at byte offset i × 250 in the caller's buffer.
                Array.Copy(sendBuf, 0, buffer, i * MaxModbusDataLength, sendBufLen);
                // Advances by registers, 125 after each full block.
                tmpAddress = (ushort)(tmpAddress + sendBufLen / 2);
            }
        }

        /// <summary>
        /// Reads the low byte of one register and moves the index past the whole register (2
        /// bytes).
        /// </summary>
        protected Byte ReadStreamByte(byte[] sourceStream, ref int index)
        {
            // Offset index + 1 is the low byte of the register at index.
            byte result = sourceStream[index + 1];
            // Always moves by a whole register.
            index += 2;
            return result;
        }

        /// <summary>
        /// Any nonzero low byte counts as true. The high byte is ignored.
        /// </summary>
        protected bool ReadStreamByteToBoolean(byte[] sourceStream, ref int index)
        {
            // Same low-byte position as ReadStreamByte.
            byte val = sourceStream[index + 1];
            // Moves by a whole register.
            index += 2;
            bool returnValue = false;
            if (0 != val)
            {
                returnValue = true;
            }
            return returnValue;
        }

        /// <summary>
        /// A string field of `length` bytes holds length / 2 register-sized codes. Decoding stops
        /// at the first zero code, and the index always moves by the full field length.
        /// </summary>
        protected String ReadStreamIJPCodeString(byte[] sourceStream, ref int index, int length)
        {
            // A copy of exactly one field.
            byte[] work = new byte[length];
            // The source must hold length bytes from index.
            Array.Copy(sourceStream, index, work, 0, length);
            // Moves past the full field, whatever its decoded length.
            index = index + length;
            // For a 40-byte field this decodes at most 20 codes.
            return EncodeByIJPCode(work, (length / 2));
        }

        /// <summary>
        /// Reads one register as a signed 16-bit value, high byte first.
        /// </summary>
        private short ReadStreamShort(byte[] sourceStream, ref int index)
        {
            // Big-endian signed read: 0xFF 0xFE gives -2.
            Int16 result = (Int16)((Int16)((Int16)sourceStream[index] << (int)8) + (Int16)sourceStream[index + 1]);
            // Moves by one register.
            index += 2;
            return result;
        }

        /// <summary>
        /// Reads two registers as one unsigned 32-bit value, high word first.
        /// </summary>
        protected UInt32 ReadStreamUint(byte[] sourceStream, ref int index)
        {
            // Big-endian 32-bit read across two registers. The shifts are done in Int32, and the
            // cast to UInt32 keeps the bit pattern, so 0xFFFFFFFF comes back as 4294967295.
            Int32 result = ((((((Int32)sourceStream[index] << 8) + (Int32)sourceStream[index + 1]) << 8) + (Int32)sourceStream[index + 2]) << 8) + (Int32)sourceStream[index + 3];
            // Moves by two registers.
            index += 4;
            // The cast keeps the bit pattern.
            return (UInt32)result;
        }

        /// <summary>
        /// Reads one register as an unsigned 16-bit value, high byte first.
        /// </summary>
        protected UInt16 ReadStreamUshort(byte[] sourceStream, ref int index)
        {
            // Example: 0x01 0x2C gives 300.
            UInt16 result = (UInt16)((UInt16)((UInt16)sourceStream[index] << (int)8) + (UInt16)sourceStream[index + 1]);
            // Moves by one register.
            index += 2;
            return result;
        }

        /// <summary>
        /// 印字可能なローカル固定文字パターン一覧を更新する。
        /// </summary>
        private void RefreshLocalFixedUserPatternList(IJPDotMatrix dotMatrix)
        {
            // Callers may already hold this lock; re-entry by the same thread is allowed.
            lock (localFixedUserPatternListLock)
            {
                byte[] buffer;
                // Buffer for the fixed-pattern number bitmap.
                buffer = new byte[ReadWriteRegisterMapping.CreateFixedSizeUserPatternNumber.Length * 2];
                // Reads the bitmap for whichever size was last selected through
                // FixedUserPatternIndexSize.
                ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.CreateFixedSizeUserPatternNumber, ref buffer);
                // A list sized MaxPatternNumber is created only for a new size. An existing list
                // is overwritten in place.
                if (!localFixedUserPatternList.ContainsKey(dotMatrix))
                {
                    // New entry for this size.
                    localFixedUserPatternList.Add(dotMatrix, new List<bool>());
                    // One false flag per pattern number.
                    localFixedUserPatternList[dotMatrix].AddRange(new bool[IJPFixedUserPattern.MaxPatternNumber]);
                }
                // When the bitmap has more bits than MaxPatternNumber, the list indexer throws
                // ArgumentOutOfRangeException once the list is full, and the catch ends the fill
                // with the earlier flags kept.
                try
                {
                    // Flag position across the whole bitmap.
                    int index = 0;
                    // The bitmap is read most significant bit first: pattern 1 is bit 0x80 of the
                    // first byte.
                    foreach (byte b in buffer)
                    {
                        // Byte 0 maps to patterns 1..8 and byte 1 to 9..16, so a register's two
                        // bytes cover 16 numbers, high byte first, matching the masks written by
                        // SetFixedUserPattern.
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x80) > 0);
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x40) > 0);
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x20) > 0);
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x10) > 0);
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x08) > 0);
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x04) > 0);
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x02) > 0);
                        localFixedUserPatternList[dotMatrix][index++] = ((b & 0x01) > 0);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // do nothing.
                    return;
                }
            }
        }

        /// <summary>
        /// 印字可能なローカル自由文字パターン一覧を更新する。
        /// </summary>
        private void RefreshLocalFreeUserPatternList()
        {
            // Callers may already hold this lock.
            lock (localFreeUserPatternListLock)
            {
                byte[] buffer;
                // Buffer for the free-pattern number bitmap.
                buffer = new byte[ReadWriteRegisterMapping.CreateFreeSizeUserPatternNumber.Length * 2];
                // Holding register bitmap, one bit per free pattern.
                ReadModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.CreateFreeSizeUserPatternNumber, ref buffer);
                // Created only on first load; an existing list is overwritten in place.
                if (localFreeUserPatternList == null)
                {
                    localFreeUserPatternList = new List<bool>();
                    // 50 entries, matching free pattern numbers 1..50.
                    localFreeUserPatternList.AddRange(new bool[50]);
                }
                // Bits past the 50th hit the end of the list, and the catch stops the fill there.
                try
                {
                    int index = 0;
                    foreach (byte b in buffer)
                    {
                        // Pattern 1 is bit 0x80 of the first byte.
                        localFreeUserPatternList[index++] = ((b & 0x80) > 0);
                        localFreeUserPatternList[index++] = ((b & 0x40) > 0);
                        localFreeUserPatternList[index++] = ((b & 0x20) > 0);
                        localFreeUserPatternList[index++] = ((b & 0x10) > 0);
                        localFreeUserPatternList[index++] = ((b & 0x08) > 0);
                        localFreeUserPatternList[index++] = ((b & 0x04) > 0);
                        localFreeUserPatternList[index++] = ((b & 0x02) > 0);
                        localFreeUserPatternList[index++] = ((b & 0x01) > 0);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // do nothing.
                    return;
                }
            }
        }


        /// <summary>
        /// IJプリンターのグループ一覧を更新する。
        /// </summary>
        private void RefreshLocalGroupFlagArray()
        {
            // Logged before the bitmap read.
            WriteLog("Called IJP.RefreshLocalGroupFlagArray");

            byte[] buffer;
            // The group registration bitmap.
            RegisterItem register = ReadOnlyRegisterMapping.RegisterGroupNumber;
            buffer = new byte[register.Length * 2];
            // Read before taking the lock; callers such as GetGroupInfo already hold it.
            ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.RegisterGroupNumber, ref buffer);
            // Re-entered when called from GetGroupInfo, which holds the same lock.
            lock (localGroupArrayLock)
            {
                {
                    // Created only on first load; an existing array is overwritten in place.
                    if (localGroupArray == null)
                    {
                        // 99 entries, one per group number.
                        localGroupArray = new Boolean[IJP.MaxGroupNumber];
                    }
                }
                // Flag position across the whole bitmap.
                int index = 0;
                // An array, unlike the lists elsewhere, throws IndexOutOfRangeException when the
                // bitmap has more than 99 bits, and that ends the fill.
                try
                {
                    foreach (byte b in buffer)
                    {
                        // Group 1 is bit 0x80 of the first byte.
                        localGroupArray[index++] = ((b & 0x80) > 0);
                        localGroupArray[index++] = ((b & 0x40) > 0);
                        localGroupArray[index++] = ((b & 0x20) > 0);
                        localGroupArray[index++] = ((b & 0x10) > 0);
                        localGroupArray[index++] = ((b & 0x08) > 0);
                        localGroupArray[index++] = ((b & 0x04) > 0);
                        localGroupArray[index++] = ((b & 0x02) > 0);
                        localGroupArray[index++] = ((b & 0x01) > 0);
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    // do nothing.
                }
            }
            // Logged after the fill, including when it stopped at the array end.
            WriteLog("Succeeded IJP.RefreshLocalGroupFlagArray");
        }

        /// <summary>
        /// IJプリンターのメッセージ一覧を更新する。
        /// </summary>
        private void RefreshLocalMessageList()
        {
            // Callers may already hold this lock.
            lock (localMessageListLock)
            {
                byte[] buffer;
                // Buffer for the message registration bitmap.
                buffer = new byte[ReadOnlyRegisterMapping.ManageMessageRegistrationMessageNumber.Length * 2];
                // Input register bitmap.
                ReadModbus(IJPDataType.InputRegister, ReadOnlyRegisterMapping.ManageMessageRegistrationMessageNumber, ref buffer);
                // Created only on first load.
                if (localMessageList == null)
                {
                    localMessageList = new List<bool>();
                    // 2000 entries, one per message number. Each bit read marks one number.
                    localMessageList.AddRange(new bool[2000]);
                }
                // Bits past the 2000th hit the end of the list, and the catch stops the fill
                // there.
                try
                {
                    int index = 0;
                    foreach (byte b in buffer)
                    {
                        // Message n is bit (n - 1) % 8 counted from the top of byte (n - 1) / 8;
                        // message 10 is bit 0x40 of byte 1.
                        localMessageList[index++] = ((b & 0x80) > 0);
                        localMessageList[index++] = ((b & 0x40) > 0);
                        localMessageList[index++] = ((b & 0x20) > 0);
                        localMessageList[index++] = ((b & 0x10) > 0);
                        localMessageList[index++] = ((b & 0x08) > 0);
                        localMessageList[index++] = ((b & 0x04) > 0);
                        localMessageList[index++] = ((b & 0x02) > 0);
                        localMessageList[index++] = ((b & 0x01) > 0);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // do nothing.
                    return;
                }
            }
        }


        /// <summary>
        /// Unpacks a message info into group, number and nickname and saves through the
        /// three-argument overload, which does the range checks.
        /// </summary>
        public void SaveMessage(IJPMessageInfo messageInfo)
        {
            // Null is refused before the info is unpacked.
            if (messageInfo == null)
            {
                throw new ArgumentNullException(nameof(messageInfo));
            }

            // The group number is narrowed by the overload's byte parameter type.
            SaveMessage(messageInfo.GroupNumber, messageInfo.RegistrationNumber, messageInfo.Nickname);
        }

        /// <summary>
        /// IJプリンターのメッセージを指定した番号に保存する。
        /// </summary>
        /// <param name="groupNo">保存するグループ。</param>
        /// <param name="messageNo">保存するメッセージ番号。</param>
        /// <param name="nickname">保存するメッセージニックネーム。</param>
        public void SaveMessage(byte groupNo, ushort messageNo, string nickname)
        {
            // groupNo is unsigned, so only the upper limit of 99 applies. Group 0 passes the
            // check.
            if (0 > groupNo || 99 < groupNo)
            {
                throw new ArgumentOutOfRangeException(nameof(groupNo));
            }
            // Range 1..2000.
            if (1 > messageNo || 2000 < messageNo)
            {
                throw new ArgumentOutOfRangeException(nameof(messageNo));
            }
            // An empty nickname is refused along with null.
            if (string.IsNullOrEmpty(nickname))
            {
                throw new ArgumentException("nickname is null or empty.");
            }
            // At most 12 characters.
            if (12 < nickname.Length)
            {
                throw new ArgumentException("nickname is too long.");
            }

            int index = 0;
            byte[] buffer;
            // Register item that triggers the save.
            RegisterItem register = ReadWriteRegisterMapping.SavedMessage;
            // Zero-filled, so a short nickname is padded with zero codes.
            buffer = new byte[register.Length * 2];
            // One encoder for the nickname.
            IJPEncoding encoding = new IJPEncoding();
            // Layout: group register, message number register, then up to 12 name codes.
            AddStream(groupNo, buffer, ref index);
            // Message number as a full register.
            AddStream(messageNo, buffer, ref index);
            byte[] stringBytes = encoding.GetBytes(nickname);
            // Name codes follow the two number registers.
            Array.Copy(stringBytes, 0, buffer, index, stringBytes.Length);
            // Without a connection this throws before the cache is touched.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.SavedMessage, buffer);
            // Cache update happens after the device write.
            lock (localMessageListLock)
            {
                if (localMessageList != null)
                {
                    // Marks the saved number as present, so ListMessage will read it.
                    localMessageList[((int)messageNo - 1)] = true;
                }
            }
        }


        /// <summary>
        /// カレンダー条件を設定する。
        /// </summary>
        private void SetCalendarCondition(IJPCalendarConditionCollection collection)
        {
            // Logged before the writes.
            WriteLog("Called IJP.SetCalendarCondition");


            ushort tmpAddress = 0;
            // Block position, starting at block 1.
            ushort index2 = 0;
            int index = 0;
            byte[] buf;
            RegisterItem register1 = ReadWriteRegisterMapping.CalendarCondition1;
            // Reused for every block; every field is overwritten on each pass, so no clear is
            // needed.
            buf = new byte[register1.Length * 2];

            // One write per condition.
            foreach (IJPCalendarCondition item in collection)
            {
                // Conditions are written to consecutive blocks from block 1, in collection order.
                tmpAddress = (ushort)(ReadWriteRegisterMapping.CalendarCondition1.Address + (index2 * (ReadWriteRegisterMapping.CalendarCondition1.Length + ReadWriteRegisterMapping.CalendarCondition1.Reserved)));
                index = 0;
                // Each field goes through the AddStream overload for its type, in the order
                // GetCalendarCondition reads them.
                AddStream(item.YearOffset, buf, ref index);
                AddStream(item.MonthOffset, buf, ref index);
                AddStream(item.DayOffset, buf, ref index);
                AddStream(item.HourOffset, buf, ref index);
                AddStream(item.MinuteOffset, buf, ref index);
                AddStream((byte)item.YearZeroSuppression, buf, ref index);
                AddStream((byte)item.MonthZeroSuppression, buf, ref index);
                AddStream((byte)item.DayZeroSuppression, buf, ref index);
                AddStream((byte)item.HourZeroSuppression, buf, ref index);
                AddStream((byte)item.MinuteZeroSuppression, buf, ref index);
                AddStream(item.YearSubstitutionRule, buf, ref index);
                AddStream(item.MonthSubstitutionRule, buf, ref index);
                AddStream(item.DaySubstitutionRule, buf, ref index);
                AddStream(item.HourSubstitutionRule, buf, ref index);
                AddStream(item.MinuteSubstitutionRule, buf, ref index);
                // Rule number as a byte register.
                AddStream(item.SubstitutionRuleNumber, buf, ref index);
                AddStream(item.WeekNumberSubstitutionRule, buf, ref index);
                AddStream((byte)item.WeekNumberZeroSuppression, buf, ref index);
                AddStream(item.WeekSubstitutionRule, buf, ref index);
                AddStream((byte)item.WeekZeroSuppression, buf, ref index);
                {
                    ushort address = tmpAddress;
                    RegisterItem register = ReadWriteRegisterMapping.CalendarCondition1;
                    // Writes one block at its computed address.
                    WriteModbus(IJPDataType.HoldingRegister, address, register.Length, buf);
                }
                // Next block.
                index2++;
            }
            WriteLog("End IJP.SetCountCondition.");
        }

        /// <summary>
        /// カウント条件一覧を設定する。
        /// </summary>
        /// <param name="conditionCollection">設定するカウント条件が含まれている <see cref="FENNERIX.IJP.RX.IJPCountConditionCollection"/> オブジェクト。</param>
        private void SetCountCondition(IJPCountConditionCollection conditionCollection)
        {
            // Logged before the writes.
            WriteLog("Called IJP.SetCountCondition");


            ushort tmpAddress = 0;
            ushort index2 = 0;
            int index = 0;
            byte[] buf;
            byte[] tmpByte;
            int tmpLen = 0;
            IJPEncoding encoding = null;
            RegisterItem register1 = ReadWriteRegisterMapping.CountCondition1;
            // One block's worth of bytes, reused per condition.
            buf = new byte[register1.Length * 2];
            tmpByte = new byte[0];
            tmpLen = 0;
            // One encoder for all text fields.
            encoding = new IJPEncoding();
            // One write per condition, in collection order.
            foreach (IIJPCountCondition item in conditionCollection)
            {
                // Cleared on every pass, so shorter strings leave zeros rather than the previous
                // item's bytes.
                Array.Clear(buf, 0, buf.Length);

                // Same stride rule as GetCountCondition.
                tmpAddress = (ushort)(ReadWriteRegisterMapping.CountCondition1.Address + (index2 * (ReadWriteRegisterMapping.CountCondition1.Length + ReadWriteRegisterMapping.CountCondition1.Reserved)));
                index = 0;
                // Value text is the block's first field.
                tmpByte = encoding.GetBytes(item.Value);
                // Each text field is cut to 40 bytes (20 codes) and always moves the index by 40.
                tmpLen = (tmpByte.Length < 40 ? tmpByte.Length : 40);
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                index += 40;
                tmpByte = encoding.GetBytes(item.LowerRange);
                tmpLen = (tmpByte.Length < 40 ? tmpByte.Length : 40);
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                index += 40;
                tmpByte = encoding.GetBytes(item.UpperRange);
                tmpLen = (tmpByte.Length < 40 ? tmpByte.Length : 40);
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                index += 40;
                // Two 32-bit values follow the three text fields, at byte offset 120.
                AddStream(item.UpdateInProgress, buf, ref index);
                AddStream(item.UpdateUnit, buf, ref index);
                // Increment and direction, one register each, at byte offsets 128 and 130.
                AddStream(item.Increment, buf, ref index);
                AddStream((byte)item.Direction, buf, ref index);
                // JumpFrom at byte 132, JumpTo at 172 and Reset at 212.
                tmpByte = encoding.GetBytes(item.JumpFrom);
                tmpLen = (tmpByte.Length < 40 ? tmpByte.Length : 40);
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                index += 40;
                tmpByte = encoding.GetBytes(item.JumpTo);
                tmpLen = (tmpByte.Length < 40 ? tmpByte.Length : 40);
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                index += 40;
                tmpByte = encoding.GetBytes(item.Reset);
                tmpLen = (tmpByte.Length < 40 ? tmpByte.Length : 40);
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                index += 40;
                // Reset signal, external-signal flag and zero-suppress flag at bytes 252, 254 and
                // 256.
                AddStream((byte)item.ResetSignal, buf, ref index);
                AddStream(item.UsesExternalSignalCount, buf, ref index);
                AddStream(item.SuppressesZero, buf, ref index);
                // The multiplier field starts at byte 258.
                if (item.Multiplier != null)
                {
                    // Padded to 10 characters. When there is no multiplier, 10 space codes are
                    // written, which the reader turns back into null.
                    tmpByte = encoding.GetBytes(item.Multiplier.PadRight(10, ' '));
                    // Cut to 20 bytes, ten codes; a longer multiplier loses its tail.
                    tmpLen = (tmpByte.Length < 20 ? tmpByte.Length : 20);
                }
                else
                {
                    tmpByte = new byte[] { 0x00, 0x20, 0x00, 0x20, 0x00, 0x20, 0x00, 0x20, 0x00, 0x20, 0x00, 0x20,

                          0x00, 0x20, 0x00, 0x20, 0x00, 0x20, 0x00, 0x20 };
                    tmpLen = 20;
                }
                // Copies either the multiplier or the space fill.
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                // The multiplier field is always 20 bytes.
                index += 20;
                // Count skip at byte 278, 10 bytes; the fields end at byte 288, 144 registers.
                tmpByte = encoding.GetBytes(item.CountSkip);
                tmpLen = (tmpByte.Length < 10 ? tmpByte.Length : 10);
                Array.Copy(tmpByte, 0, buf, index, tmpLen);
                index += 10;
                {
                    ushort address = tmpAddress;
                    RegisterItem register = ReadWriteRegisterMapping.CountCondition1;
                    // Writes one block at its computed address.
                    WriteModbus(IJPDataType.HoldingRegister, address, register.Length, buf);

                }
                // Next block.
                index2++;
            }

            // Logged after the last block.
            WriteLog("End IJP.SetCountCondition.");
        }


        /// <summary>
        /// Sends each spacing run to PrintFormatInterCharAdjustment as start, end and value
        /// registers, one write per run.
        /// </summary>
        private void SetdInterCharAdjustment(List<InterCharAdjustment> adjustmentList)
        {
            byte[] buffer;
            int index;
            // Buffer for one run.
            buffer = new byte[ReadWriteRegisterMapping.PrintFormatInterCharAdjustment.Length * 2];
            index = 0;
            foreach (InterCharAdjustment item in adjustmentList)
            {
                // One register each for start, end and value. Each range is written to the same
                // register block, one write per range.
                AddStream(item.Start, buffer, ref index);
                AddStream(item.End, buffer, ref index);
                AddStream(item.SetValue, buffer, ref index);
                WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintFormatInterCharAdjustment, buffer);
                // Reset so the next run overwrites the same three registers from the start.
                index = 0;
            }
        }


        /// <summary>
        /// フォーマット（縦配置／横配置）を設定する。
        /// </summary>
        protected void SetFormatSetup(IJPFormatSetup format)
        {
            // One register holding the format value.
            byte[] buffer;
            int index;
            buffer = new byte[ReadWriteRegisterMapping.FormatSetup.Length * 2];
            index = 0;
            // Format code in the low byte.
            AddStream((byte)format, buffer, ref index);
            // Holding register shared with GetFormatSetup.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.FormatSetup, buffer);
        }


        /// <summary>
        /// 印字フォーマットアイテムの数を設定する。
        /// </summary>
        private void SetMessageItemCount(byte itemCount)
        {
            // Index into the two-byte buffer.
            int index = 0;
            byte[] buffer = new byte[2];
            // The count goes in the low byte, so values above 255 cannot be sent.
            AddStream(itemCount, buffer, ref index);
            // Holding register shared with GetMessageItemCount.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ItemNumber, buffer);
        }

        /// <summary>
        /// 全体設定を行うが意味不明。
        /// </summary>
        public void SetOverallSetup()
        {
            // Writes the value 1 into the first register.
            byte[] buffer = new byte[ReadWriteRegisterMapping.PrintFormatOverallSetup.Length * 2];
            // The high byte is zero.
            buffer[0] = 0x00;
            buffer[1] = 0x01;
            // One write; nothing is read back.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintFormatOverallSetup, buffer);
        }


        /// <summary>
        /// 印字データを設定する。
        /// </summary>
        private void SetPrintData(IJPMessageItemCollection itemCollection)
        {
            // Logged before encoding.
            WriteLog("Called IJP.SetPrintData");
            // Encodes each character as 4 bytes, attribute then code, as GetMessageItem decodes.
            IJPAttributedEncoding encoding = new IJPAttributedEncoding();
            // All items' encoded text, joined in item order.
            List<byte> tmpByte = new List<byte>();
            // 200 bytes give room for 100 item character counts.
            byte[] itemChars = new byte[200];
            // Byte position in the count table.
            int tmpIndex = 0;
            byte[] tmp = null;
            int itemLength = 0;
            // One count entry and one text run per item.
            foreach (IJPMessageItem item in itemCollection)
            {
                // Each item's text is encoded separately.
                tmp = encoding.GetBytes(item.Text.ToCharArray());
                tmpByte.AddRange(tmp);
                // The encoder yields 4 bytes per character, so this is the character count.
                itemLength = tmp.Length / 4;
                // Big-endian, so 300 characters give 0x01 0x2C.
                itemChars[tmpIndex++] = (byte)(itemLength >> 8);
                itemChars[tmpIndex++] = (byte)(itemLength & 0x00FF);
            }
            // Writes ItemNumberCharacter.Length registers from the 200-byte table; unused item
            // slots go as zero.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.ItemNumberCharacter, itemChars);
            {
                RegisterItem register = ReadWriteRegisterMapping.Message;
                // Text of all items in one write; 3 items of 5 characters give 60 bytes, 30
                // registers.
                WriteModbus(IJPDataType.HoldingRegister, register.Address, tmpByte.Count / 2, tmpByte.ToArray());
            }
            // Logged after both writes.
            WriteLog("End IJP.SetPrintData.");
        }


        /// <summary>
        /// Writes each item's layout block, then the item count and, when spacing varies, the
        /// spacing runs.
        /// </summary>
        private void SetPrintFormat(IJPMessageItemCollection itemCollection)
        {
            // Logged before the spacing merge.
            WriteLog("Called IJP.SetPrintFormat");
            // Spacing bytes of all items joined in item order, one per character.
            List<byte> itemInterChars = new List<byte>();
            foreach (IJPMessageItem item in itemCollection)
            {
                itemInterChars.AddRange(item.GetInterCharacterAdjustment());
            }
            // The merged runs.
            List<InterCharAdjustment> interCharAdjustmentList = new List<InterCharAdjustment>();
            InterCharAdjustment tmpInterChar = null;
            InterCharAdjustment lastInterChar = null;
            // Consecutive characters with equal spacing are merged into ranges, numbered from 1.
            // For example, [0, 0, 2, 2, 2, 0] gives 1-2:0, 3-5:2 and 6-6:0.
            foreach (byte tmp in itemInterChars)
            {
                // The first character opens the first run.
                if (null == tmpInterChar)
                {
                    tmpInterChar = new InterCharAdjustment
                    {
                        Start = 1,
                        End = 1,
                        SetValue = tmp
                    };
                    interCharAdjustmentList.Add(tmpInterChar);
                }
                else if (tmpInterChar.SetValue != tmp)
                {
                    // A change of value closes the current run and opens a new one right after it.
                    lastInterChar = tmpInterChar;
                    tmpInterChar = new InterCharAdjustment
                    {
                        Start = (ushort)(lastInterChar.End + 1),
                        End = (ushort)(lastInterChar.End + 1),
                        SetValue = tmp
                    };
                    interCharAdjustmentList.Add(tmpInterChar);
                }
                else
                {
                    // Equal value extends the current run.
                    tmpInterChar.End++;
                }
            }
            // A single range with value 0 is dropped as no adjustment.
            if (1 == interCharAdjustmentList.Count && interCharAdjustmentList[0].SetValue == 0)
            {
                interCharAdjustmentList.RemoveAt(0);
            }
            ushort itemIndex = 0;
            int index = 0;
            // Running calendar block number, starting at block 1.
            byte calendarBlockNumber = 1;
            byte countBlockNumber = 1;
            int retryCount = 0;
            RegisterItem registerItem = ReadWriteRegisterMapping.PrintFormatItem1;
            // Reused per item; every field is rewritten on each pass.
            byte[] buffer = new byte[registerItem.Length * 2];
            {
                foreach (IJPMessageItem item in itemCollection)
                {
                    // Items with index 0..100 are written; at index 101 the loop stops, so at most
                    // 101 items are sent.
                    if (100 < itemIndex)
                    {
                        break;
                    }
                    registerItem = ReadWriteRegisterMapping.PrintFormatItem1;
                    // Same per-item stride as GetPrintFormat.
                    ushort address = (ushort)(ReadWriteRegisterMapping.PrintFormatItem1.Address + (itemIndex * (ReadWriteRegisterMapping.PrintFormatItem1.Length + registerItem.Reserved)));
                    index = 0;
                    // Print line, line spacing and dot matrix lead the block.
                    AddStream(item.PrintLine, buffer, ref index);
                    AddStream(item.LineSpacing, buffer, ref index);
                    AddStream((byte)item.DotMatrix, buffer, ref index);
                    // With exactly one range, its value replaces every item's InterCharacterSpace.
                    // Otherwise each item keeps its own value.
                    if (1 != interCharAdjustmentList.Count)
                    {
                        AddStream(item.InterCharacterSpace, buffer, ref index);
                    }
                    else
                    {
                        AddStream(interCharAdjustmentList[0].SetValue, buffer, ref index);
                    }
                    // Bold, barcode, readable code and EAN prefix follow the spacing.
                    AddStream(item.Bold, buffer, ref index);
                    AddStream((byte)item.Barcode, buffer, ref index);
                    AddStream((byte)item.ReadableCode, buffer, ref index);
                    AddStream(item.EANPrefix, buffer, ref index);
                    // Calendar block numbers are assigned here as running totals. For example,
                    // items with counts 2 and 1 get blocks 1 and 3.
                    AddStream(calendarBlockNumber, buffer, ref index);
                    calendarBlockNumber = (byte)(calendarBlockNumber + item.CalendarBlockCount);
                    AddStream(item.CalendarBlockCount, buffer, ref index);
                    // The count block number is written as the item holds it.
                    AddStream(item.CountBlockNumber, buffer, ref index);
                    countBlockNumber = (byte)(countBlockNumber + item.CountBlockNumber);
                    AddStream(item.CountBlockCount, buffer, ref index);
                    // Coordinates are cast to ushort; -1 is sent as 0xFFFF.
                    AddStream((ushort)item.Position.X, buffer, ref index);
                    AddStream((ushort)item.Position.Y, buffer, ref index);
                    {
                        ushort address2 = address;
                        RegisterItem register = ReadWriteRegisterMapping.PrintFormatItem1;
                        // Writes one item block.
                        WriteModbus(IJPDataType.HoldingRegister, address2, register.Length, buffer);
                    }
                    if (0 != retryCount)
                    {
                        throw new IJPException(retryCount);
                    }
                    // Next item slot.
                    itemIndex++;
                }
                // The item count is written after the items, so it covers exactly the items sent.
                SetMessageItemCount((byte)itemIndex);
                // Ranges are written only when there is more than one.
                if (1 < interCharAdjustmentList.Count)
                {
                    // Written after the item count.
                    SetdInterCharAdjustment(interCharAdjustmentList);
                }
                // Logged after all format writes.
                WriteLog("End IJP.SetPrintFormat.");
            }
        }


        /// <summary>
        /// Writes the print-spec properties as one block, in the order FillPrintSpec reads them.
        /// </summary>
        private void SetPrintSpecification(IJPMessage message)
        {
            WriteLog("Called IJP.SetPrintSpecification");
            byte[] buffer;
            int index;
            // Buffer sized for the whole print spec area.
            buffer = new byte[ReadWriteRegisterMapping.PrintSpecification.Length * 2];
            index = 0;
            // Field order must match FillPrintSpec.
            AddStream(message.CharacterHeight, buffer, ref index);
            // Byte fields take the low byte of their register.
            AddStream(message.InkDropUse, buffer, ref index);
            AddStream((byte)message.HiSpeedPrint, buffer, ref index);
            // Width as a full register.
            AddStream(message.CharacterWidth, buffer, ref index);
            AddStream((byte)message.CharacterOrientation, buffer, ref index);
            AddStream(message.PrintStartDelayForward, buffer, ref index);
            AddStream(message.ReverseDirection, buffer, ref index);
            AddStream((byte)message.ProductSpeedMatching, buffer, ref index);
            AddStream(message.PulseRateDivisionFactor, buffer, ref index);
            AddStream((byte)message.SpeedCompensation, buffer, ref index);
            AddStream(message.LineSpeed, buffer, ref index);
            AddStream(message.DistancePrintHeadAndWork, buffer, ref index);
            AddStream(message.PrintTargetWidth, buffer, ref index);
            AddStream(message.PrintWidth, buffer, ref index);
            AddStream(message.RepeatCount, buffer, ref index);
            AddStream(message.RepeatIntervals, buffer, ref index);
            AddStream(message.TargetSensorTimer, buffer, ref index);
            AddStream((byte)message.TargetSensorFilter, buffer, ref index);
            AddStream(message.TargetSensorFilterValue, buffer, ref index);
            AddStream((byte)message.InkDropChargeRule, buffer, ref index);
            // Signed, so negative values are sent in two's complement.
            AddStream(message.SpeedCompensationControl, buffer, ref index);
            {
                RegisterItem register = ReadWriteRegisterMapping.PrintSpecification;
                // One write for the whole area.
                WriteModbus(IJPDataType.HoldingRegister, register.Address, register.Length, buffer);
            }
            // Logged after the write.
            WriteLog("End IJP.SetPrintSpecification.");
        }

        /// <summary>
        /// シフトコード情報一覧を設定する。
        /// </summary>
        private void SetShiftCode(IIJPShiftCode[] shiftCodes)
        {
            // Null is refused; an empty array writes nothing.
            if (shiftCodes == null)
            {
                throw new ArgumentNullException();
            }
            ushort tmpAddress = 0;
            byte[] buf;
            int index = 0;
            int index2 = 0;
            byte[] bytes;
            // Scratch time reused to compute each shift's end.
            IJPShiftCodeTime tmpTime = new IJPShiftCodeTime();
            RegisterItem register1 = ReadWriteRegisterMapping.ShiftCode1;
            // One block's worth of bytes, reused per shift.
            buf = new byte[register1.Length * 2];
            bytes = new byte[20];
            // One encoder for all shift strings.
            IJPEncoding encoding = new IJPEncoding();
            // One write per shift, in array order.
            for (int shiftCodeIndex = 0; shiftCodeIndex < shiftCodes.Length; shiftCodeIndex++)
            {
                index = 0;
                // Same stride rule as GetShiftCode.
                tmpAddress = (ushort)(ReadWriteRegisterMapping.ShiftCode1.Address + ((ReadWriteRegisterMapping.ShiftCode1.Length + ReadWriteRegisterMapping.ShiftCode1.Reserved) * (ushort)shiftCodeIndex));
                // Start hour and minute, one register each.
                AddStream(shiftCodes[shiftCodeIndex].StartTime.Hour, buf, ref index);
                AddStream(shiftCodes[shiftCodeIndex].StartTime.Minute, buf, ref index);
                // Each shift ends one minute before the next shift starts, wrapping to the first
                // shift. For example, shifts at 08:00 and 16:00 end at 15:59 and 07:59.
                index2 = shiftCodeIndex + 1;
                // The last shift wraps to the first; with a single shift at 06:00 the next shift
                // is itself, so it ends at 05:59.
                if (shiftCodes.Length <= index2)
                {
                    index2 = 0;
                }
                tmpTime.Hour = shiftCodes[index2].StartTime.Hour;
                tmpTime.Minute = shiftCodes[index2].StartTime.Minute;
                tmpTime.AddMinutes(-1);
                AddStream(tmpTime.Hour, buf, ref index);
                AddStream(tmpTime.Minute, buf, ref index);
                // The shift string is encoded into code bytes.
                bytes = encoding.GetBytes(shiftCodes[shiftCodeIndex].String);
                Array.Copy(bytes, 0, buf, index, bytes.Length);
                // Moves past the encoded string.
                index += bytes.Length;
                // The string field is zero-filled up to 20 bytes.
                for (int i = 0; i < 20 - bytes.Length; i++)
                {
                    // Fills the rest of the 20-byte field with zeros, clearing bytes left from the
                    // previous shift.
                    buf[index++] = 0x00;
                }
                {
                    ushort address = tmpAddress;
                    RegisterItem register = ReadWriteRegisterMapping.ShiftCode1;
                    // Writes one block at its computed address.
                    WriteModbus(IJPDataType.HoldingRegister, address, register.Length, buf);
                }
            }
        }


        /// <summary>
        /// 時間カウントの設定を行う。
        /// </summary>
        private void SetTimeCountCondition(IJPTimeCountCondition condition)
        {
            // Null is refused before any buffer is built.
            if (condition == null)
            {
                throw new ArgumentNullException();
            }
            byte[] buffer;
            int index;
            IJPEncoding encoding;
            byte[] tmpByte;
            // Zero-filled, so short range strings leave zero codes.
            buffer = new byte[ReadWriteRegisterMapping.TimeCount.Length * 2];
            index = 0;
            // One encoder for the three text fields.
            encoding = new IJPEncoding();
            // Lower range at byte 0, upper range at byte 6, reset at byte 12.
            tmpByte = encoding.GetBytes(condition.LowerRange);
            Array.Copy(tmpByte, 0, buffer, index, tmpByte.Length);
            // Each range field is 6 bytes (3 codes), whatever the encoded length.
            index += 6;
            tmpByte = encoding.GetBytes(condition.UpperRange);
            Array.Copy(tmpByte, 0, buffer, index, tmpByte.Length);
            index += 6;
            tmpByte = encoding.GetBytes(condition.Reset);
            Array.Copy(tmpByte, 0, buffer, index, tmpByte.Length);
            index += 6;
            // Reset time and renewal period follow at bytes 18 and 20.
            AddStream(condition.ResetTime, buffer, ref index);
            AddStream((byte)condition.RenewalPeriod, buffer, ref index);
            // One write for the whole area.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.TimeCount, buffer);
        }


        /// <summary>
        /// 各種印字設定を設定する。
        /// </summary>
        private void SetVariousPrintSetup(IJPVariousPrintSetup setup)
        {
            // Five settings, one register each.
            byte[] buffer;
            int index;
            buffer = new byte[ReadWriteRegisterMapping.VariousPrintSetup.Length * 2];
            index = 0;
            // Order matches GetVariousPrintSetup.
            AddStream((byte)setup.CalendarOffset, buffer, ref index);
            AddStream(setup.DINPrint, buffer, ref index);
            AddStream((byte)setup.EANPrefix, buffer, ref index);
            AddStream((byte)setup.BarcodePrinting, buffer, ref index);
            AddStream((byte)setup.QRErrorCorrectionLevel, buffer, ref index);
            // One write for the whole area.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.VariousPrintSetup, buffer);
        }


        /// <summary>
        /// Moves one column to a new print line by writing the column number and print line to
        /// PrintFormatChangeColumn.
        /// </summary>
        private void WriteIJPPrintLine(Byte columnNumber, Byte printLine)
        {
            // Column numbers start at 1.
            if (1 > columnNumber)
            {
                throw new ArgumentException();
            }
            // Print lines start at 1.
            if (1 > printLine)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Byte index into the buffer.
            int index = 0;
            // This buffer has 4 bytes per register, twice what the write uses. Only the first
            // Length * 2 bytes, column then print line, are sent.
            byte[] buffer = new byte[ReadWriteRegisterMapping.PrintFormatChangeColumn.Length * 4];
            AddStream(columnNumber, buffer, ref index);
            AddStream(printLine, buffer, ref index);
            // Sends PrintFormatChangeColumn.Length registers, the first two of which are column
            // and print line.
            WriteModbus(IJPDataType.HoldingRegister, ReadWriteRegisterMapping.PrintFormatChangeColumn, buffer);
        }

        /// <summary>
        /// Every trace line is tagged with the target address, so logs from several printers can be
        /// told apart.
        /// </summary>
        protected internal void WriteLog(String message)
        {
            // With no address set, the log prefix is padded to the same width.
            if (string.IsNullOrEmpty(IPAddress))
            {
                // The blank field is 15 characters, the width of the longest dotted IPv4 address
                // such as 255.255.255.255.
                Trace.WriteLine(string.Format("IJP[               ]:{0}", message));
            }
            else
            {
                // Address as given to IPAddress.
                Trace.WriteLine(string.Format("IJP[{0}]:{1}", IPAddress, message));
            }
        }

        /// <summary>
        /// Sends the whole register item, Length registers, from the start of buffer.
        /// </summary>
        private void WriteModbus(IJPDataType dataType, RegisterItem register, byte[] buffer)
        {
            WriteModbus(dataType, register.Address, register.Length, buffer);
        }

        /// <summary>
        /// Writes are split into blocks of MaxSendBuffer bytes (123 registers). For example, 300
        /// registers are 600 bytes, written as 246 + 246 + 108 bytes. `buffer` must hold at least
        /// length * 2 bytes, because Array.Copy reads that far.
        /// </summary>
        private void WriteModbus(IJPDataType dataType, int address, int length, byte[] buffer)
        {
            // The connected check for every write.
            if (modbusLibrary == null)
            {
                throw new InvalidOperationException();
            }
            // Total bytes to send.
            int bufferLength = length * 2;
            // Block size in bytes; only the last block may be shorter.
            int sendBufferLength = MaxSendBuffer;
            // Full-size block buffer, replaced by a shorter one for a short last block.
            byte[] sendBuffer = new byte[MaxSendBuffer];
            int loopCount = 0;
            // Bytes left over after the whole blocks.
            int checkRemainder = bufferLength % MaxSendBuffer;
            // Whole blocks first.
            loopCount = bufferLength / MaxSendBuffer;
            if (0 < checkRemainder)
            {
                loopCount++;
            }
            // Truncated to 16 bits, as Modbus addresses are.
            ushort tmpAddress = (ushort)address;
            // Response buffer handed to the library by reference on each write.
            byte[] returnBuffer = new byte[0];
            // One library write per block.
            for (int i = 0; i < loopCount; i++)
            {
                sendBufferLength = MaxSendBuffer;
                // True only for a final block shorter than 246 bytes.
                if (MaxSendBuffer > bufferLength - (i * MaxSendBuffer))
                {
                    sendBufferLength = bufferLength - (i * MaxSendBuffer);
                    // The smaller array matches the remaining length exactly.
                    sendBuffer = new byte[sendBufferLength];
                }
                // Block i comes from byte offset i × 246 of the caller's buffer.
                Array.Copy(buffer, i * MaxSendBuffer, sendBuffer, 0, sendBufferLength);
                // Unit id 1, as in ReadModbus; the register count is half the block's byte length.
                modbusLibrary.MBTCPWrite(1, (byte)dataType, tmpAddress, sendBufferLength / 2, sendBuffer, ref returnBuffer);
                // The address moves on by registers, not bytes, so each block lands right after
                // the previous one.
                tmpAddress += (ushort)(sendBufferLength / 2);
            }
        }
        #endregion
    }
}
