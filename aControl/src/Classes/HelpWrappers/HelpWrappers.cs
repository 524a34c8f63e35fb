/*
 * Turns command-line style tokens into a case-insensitive name/value lookup. It also wraps a
 * Bluetooth client that discovers devices, connects to chosen ones, sends bytes to them and takes
 * in incoming messages. Constructing an enabled Bluetooth instance starts one background task.
 * That task first runs the discovery loop until _active is cleared, or returns at once when
 * another loop already holds the static DiscoveringDevices flag, and only then waits for a single
 * incoming connection. Status changes go through the Error property, which raises OnBluetoothError
 * and uses "--" as the no-error text, and Update drives bluetoothctl through the shell on Linux.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using ac.aControl.Classes.Config;
using ac.NGLibrary;
using ac.NGLibrary.NGModels;
using InTheHand.Net.Sockets;

namespace ac.aControl.Classes.HelpWrappers
{
    public class Arguments
    {
        /// <summary>
        /// StringDictionary stores keys in lowercase, so indexer lookups ignore case. A parameter
        /// seen a second time keeps its first value, because every add is guarded by ContainsKey.
        /// </summary>
        readonly StringDictionary Parameters;

        public Arguments(IEnumerable<string> Args)
        {
            Parameters = new StringDictionary();
            // Split with a limit of 3 picks the case below. "--size=10" splits at the leading
            // dashes and the "=" into "", "size", "10" (3 parts), and "-v" gives "", "v" (2
            // parts). A bare "10" stays one part, while a bare value holding a colon, such as
            // C:\x, splits into "C" and "\x" and is read as a parameter.
            Regex Spliter = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Strips at most one optional quote at each end, so "'a b'" becomes a b while inner
            // quotes stay.
            Regex Remover = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Holds the name of a parameter that has been read but has no value yet. A following
            // bare token becomes its value, while a new parameter or the end of input gives it
            // "true".
            string Parameter = null;

            foreach (string Txt in Args)
            {
                // Look for new parameters (-,/ or --) and a
                // possible enclosed value (=,:)                    

                string[] Parts = Spliter.Split(Txt, 3);
                switch (Parts.Length)
                {
                    // Found a value (for the last parameter 
                    // found (space separator))

                    case 1:
                        // A bare token that arrives with no pending parameter is dropped.
                        if (Parameter != null)
                        {
                            if (!Parameters.ContainsKey(Parameter))
                            {
                                Parts[0] = Remover.Replace(Parts[0], "$1");
                                Parameters.Add(Parameter, Parts[0]);
                            }
                            Parameter = null;
                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;

                    // Found just a parameter
                    case 2:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            if (!Parameters.ContainsKey(Parameter)) 
                                Parameters.Add(Parameter, "true");
                        }
                        // Parts[0] is the empty text before the prefix, so the name is Parts[1],
                        // which now waits for the next token.
                        Parameter = Parts[1];
                        break;

                    // Parameter with enclosed value
                    case 3:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            if (!Parameters.ContainsKey(Parameter)) 
                                Parameters.Add(Parameter, "true");
                        }

                        Parameter = Parts[1];

                        // Remove possible enclosing characters (",')
                        if (!Parameters.ContainsKey(Parameter))
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            Parameters.Add(Parameter, Parts[2]);
                        }

                        // The value was inline, so nothing stays pending and a bare token right
                        // after it is dropped.
                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if (Parameter != null)
            {
                // A flag given as the last token, such as "-verbose", is stored as "true".
                if (!Parameters.ContainsKey(Parameter)) 
                    Parameters.Add(Parameter, "true");
            }
        }
                            
        /// <summary>
        /// Returns null for a name that was never given, since StringDictionary yields null for
        /// missing keys.
        /// </summary>
        public string this [string Param]
        {
            get
            {
                return (Parameters[Param]);
            }
        }
    }

    public class Bluetooth
    {
        /// <summary>
        /// MAX_MESSAGE_SIZE bounds the single read in ReceiveMessage, and MAX_TRIES serves only as
        /// the default for SendMessage's NumRetries.
        /// </summary>
        const int MAX_MESSAGE_SIZE = 128;
        const int INTERVAL = 300;
        const int MAX_TRIES = 3;
        public delegate void delBytes(string sender, byte[] bytes);
        public delegate void delBluetootError(object sender, string Error);
        public delegate void delBluetoothDeviceInfo(object sender, BluetoothDeviceInfo[] bluetoothDeviceInfo);
         
        private bool _active;
        /// <summary>
        /// One service id is used both for the local listener and for the endpoint that Connect
        /// dials on a remote device.
        /// </summary>
        readonly Guid ServiceName = new Guid("{C2070395-6438-489F-991E-0B4D4F56A725}");
        public bool EnableSearch { get; set; } = true;
        InTheHand.Net.Sockets.BluetoothClient btClient;
        InTheHand.Net.Sockets.BluetoothListener btListener;
        private BluetoothDeviceInfo[] BluetoothDeviceInfos { get; set; }
        private BluetoothDeviceInfo BluetoothDeviceInfo { get; set; }
        private static Bluetooth _bluetooth;
        private string error;
        /// <summary>
        /// Stop clears this before stopping the listener, so a failure in ReceiveMessage after Stop
        /// is not reported through Error.
        /// </summary>
        private bool listening = true;
        /// <summary>
        /// Static, so all instances share it: while one discovery loop runs, BwOnDoWork on any
        /// other instance returns at once.
        /// </summary>
        public static bool DiscoveringDevices;

        public static Bluetooth DefInstance
        {
            get
            {
                // A fresh instance is built when none exists, or when the current one has no
                // client and is inactive. That happens after construction with Bluetooth disabled,
                // or when the task failed before creating its client; an instance stopped after
                // its client was created is reused.
                if (_bluetooth == null || (_bluetooth!=null && _bluetooth.btClient==null && !_bluetooth._active)) _bluetooth = new Bluetooth();
                return _bluetooth;
            }
        }

        public Bluetooth()
        {
            // With Bluetooth disabled the instance stays inactive with a null client, which makes
            // DefInstance replace it on its next access.
            if (!Program.BlueToothEnabled) return;
            Error = "--";
            _active = true;
            // Discovery and listening run off the caller's thread. Any exception there, including
            // one from creating the client, marks the instance inactive and reports its message.
            var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    btClient = new InTheHand.Net.Sockets.BluetoothClient();
                    BwOnDoWork();
                    ReceiveMessage(MAX_MESSAGE_SIZE);
                }
                catch(Exception e)
                {
                    _active = false;
                    Error = e.Message;
                }
            });
        }

        /// <summary>
        /// Each assignment raises OnBluetoothError, including the "--" resets, so subscribers also
        /// see when an error clears.
        /// </summary>
        public string Error
        {
            get => error;
            set
            {
                error = value;
                RaiseBluetoothError(this, value);
            }
        }

        /// <summary>
        /// Connect adds one entry per connected device and Disconnect closes its client.
        /// RemoveNotConnectedClients drops entries whose device no longer reports Connected.
        /// </summary>
        public Dictionary<BluetoothDeviceInfo, InTheHand.Net.Sockets.BluetoothClient> ConnectedClients { get; set; } 

        private void BwOnDoWork()
        {
            // Returning here at once means this task goes straight on to ReceiveMessage.
            if (DiscoveringDevices) return;

            while (_active)
            {
                DiscoveringDevices = true;
                try
                {
                    if (EnableSearch)
                    {
                        // Each round replaces the whole array, so Connect only sees devices found
                        // in the latest round.
                        BluetoothDeviceInfos = btClient.DiscoverDevices();
                        RaiseOnBluetootDevice(this, BluetoothDeviceInfos);
                    }
                }
                catch (Exception exception)
                {
                    Error = "Error DiscoverDevices: "+ exception.Message;
                }
                // Waits INTERVAL (300 ms) between discovery rounds. The wait also runs when
                // EnableSearch is off or discovery fails, so the loop sleeps instead of spinning.
                System.Threading.Thread.Sleep(INTERVAL);
            }

            DiscoveringDevices = false;
        }

        #region error

        public event delBluetootError OnBluetoothError;

        /// <summary>
        /// Handler exceptions are swallowed here instead of being routed to Error, because the
        /// Error setter calls this method and would recurse.
        /// </summary>
        public void RaiseBluetoothError(object sender, string bluetootError)
        {
            try
            {
                if (OnBluetoothError != null) OnBluetoothError(sender, bluetootError);
            }
            catch(Exception){ }
        }

        #endregion

        #region BluetoothDeviceinfos

        public event delBluetoothDeviceInfo OnBluetoothDeviceInfo;

        public void RaiseOnBluetootDevice(object sender, BluetoothDeviceInfo[] bluetoothDeviceInfo)
        {
            try
            {
                if (OnBluetoothDeviceInfo != null)
                {
                    OnBluetoothDeviceInfo(sender, bluetoothDeviceInfo);
                    // Status text is set only when there are subscribers, after they have run: a
                    // resource text with ": 0" for an empty result, otherwise "--".
                    if (bluetoothDeviceInfo.Length == 0) Error = ac.aControl.NGResources.NGResource.StrDeviceInformation + ": 0";
                    else Error = "--";
                }
            }
            catch (Exception exception)
            {
                Error = "Error RaiseOnBluetoothDeviceInfo: " + exception.Message;
            }
        }

        #endregion
        public void Stop()
        {
            // listening is cleared before the listener stops, and _active last, so the discovery
            // loop ends after its current sleep.
            listening = false;
            if (btListener!=null) btListener.Stop();
            _active = false;
        }

        /// <summary>
        /// Keys are collected first and removed afterwards, because removing from a Dictionary
        /// while enumerating it throws. A key may be collected more than once; Remove just returns
        /// false for one already gone.
        /// </summary>
        public void RemoveNotConnectedClients()
        {
            var deleteKeys = new List<BluetoothDeviceInfo>();
            foreach (var c in ConnectedClients)
            {
                
                foreach (var k in ConnectedClients.Keys)
                    if (k.Connected == false) deleteKeys.Add(k); 
            }
            foreach (var k in deleteKeys) ConnectedClients.Remove(k);
            
        }

        public bool Connect(BluetoothDeviceInfo deviceInfo)
        {
            RemoveNotConnectedClients();
            // Takes the entry equal to deviceInfo that is not yet connected, dials ServiceName at
            // its address and records the client. An exception from client.Connect goes to the
            // caller, and false means nothing matched or the client did not report connected.
            foreach (var b in BluetoothDeviceInfos)
            {
                if (b != deviceInfo || b.Connected) continue;
                var client = new InTheHand.Net.Sockets.BluetoothClient();
                var ep = new InTheHand.Net.BluetoothEndPoint(b.DeviceAddress, ServiceName); 
                client.Connect(ep);
                if (client.Connected)
                {
                    ConnectedClients.Add(b, client);
                    return true;
                }
            }

            return false;
        }

        public bool Disconnect(BluetoothDeviceInfo deviceInfo)
        {
            var retVal = false;
            if (ConnectedClients.ContainsKey(deviceInfo))
            {
                ConnectedClients[deviceInfo].Close();
                retVal = true;
            }
            // After Close the entry is pruned if the device no longer reports Connected; the
            // result only tells whether the device had an entry.
            RemoveNotConnectedClients();
            return retVal;
        }

        /// <summary>
        /// Writes the first BufferLen bytes to the client's stream and closes the stream in
        /// finally. Failures show only in Error, since the method returns true on every path.
        /// </summary>
        public bool SendMessage(InTheHand.Net.Sockets.BluetoothClient client, byte[] Buffer, int BufferLen, int NumRetries = MAX_TRIES)
        {
            Error = "--";
            System.IO.Stream ns = null;

            try
            {
                ns = client.GetStream();
                ns.Write(Buffer, 0, BufferLen);
            }
            catch(Exception exception)
            {
                Error = "Error sending " + exception.Message;
            }
            finally
            {
                if(ns!=null) ns.Close();
            }
            return true;
        }
        #region incoming messages

        public event delBytes OnBluetoothIncoming;

        /// <summary>
        /// A handler exception is reported through Error rather than thrown back into the receive
        /// path.
        /// </summary>
        public void RaiseOnIncomingMessages(string sender, byte[] bytes)
        {
            try
            {
                if (OnBluetoothIncoming != null) OnBluetoothIncoming(sender, bytes);
            }
            catch (Exception exception)
            {
                Error = "Error RaiseOnIncoming message: " + exception.Message;
            }
        }
        /// <summary>
        /// Accepts one connection, does one Read of up to bufferLen bytes and raises the event with
        /// exactly the bytes read. With 128 and 20 bytes arriving, handlers get a 20-byte array,
        /// not the padded buffer.
        /// </summary>
        void ReceiveMessage(int bufferLen)
        {
            Error = "--";
            System.IO.Stream ns = null;
            byte[] Buffer = new byte[bufferLen];
            // Kept in the field so Stop can stop the same listener.
            if (btListener == null) btListener = new InTheHand.Net.Sockets.BluetoothListener(ServiceName);
            try
            {
                btListener.Start();
                var bl = btListener.AcceptBluetoothClient();

                ns = bl.GetStream();
                var bytesRead = ns.Read(Buffer, 0, bufferLen);
                byte[] a = new byte[bytesRead];
                System.Buffer.BlockCopy(Buffer, 0, a, 0, bytesRead);
                
                RaiseOnIncomingMessages(bl.RemoteMachineName, a);
            }
            catch (Exception)
            {
                // After Stop, listening is false and the exception is not reported.
                if(listening) Error = "Error listening to incoming message";
            }
            finally
            {
                ns?.Close();
            }
        }
        #endregion

        /// <summary>
        /// On Linux only. With Bluetooth enabled in config, a non-empty name is set as the system
        /// alias and the adapter is made discoverable; otherwise discoverability is switched off.
        /// Each command is echoed into bluetoothctl followed by quit so the tool exits.
        /// </summary>
        internal void Update(string bluetoothName)
        {
            if (Program.LinuxOS)
            {
                if (AppConfig.GetInstance.Bluetooth_Use)
                {
                    if (bluetoothName!="") ShellScripts.Execute(String.Format("echo 'system-alias {0}" + "\nquit" + "' | bluetoothctl", EscapeShellText(bluetoothName)), 0);
                    ShellScripts.Execute(String.Format("echo 'discoverable on" + "\nquit" + "' | bluetoothctl"), 0);
                }
                else
                {
                    ShellScripts.Execute(String.Format("echo 'discoverable off" + "\nquit" + "' | bluetoothctl"), 0);
                }
            }
        }

        static string EscapeShellText(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // The name is placed inside single quotes, so each quote becomes '\'' (close, escaped
            // quote, reopen): it's turns into it'\''s. CR and LF become spaces so the name cannot
            // add another bluetoothctl command line. Null or empty is returned unchanged.
            return value.Replace("'", "'\\''").Replace("\r", " ").Replace("\n", " ");
        }
    }
} 
