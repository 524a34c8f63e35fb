/*
 * Runs a per-printer network relay: for each controller whose interface reads
 * "address:devicePort:listenPort", Start launches a UDP relay on devicePort and a TCP listener on
 * listenPort. Each accepted TCP client drops the printer's own driver connection, either at once
 * or after it ends depending on the priority setting. It then stops any earlier relay to the same
 * device and opens a fresh device connection. Two Client pump threads copy bytes in each
 * direction; they are registered in ProxyServer.ConnectionThreads and paired both ways in
 * TcpRedirect.Clients. Stop, IsRemoteConnected and Client.ShutDown all work from these two shared
 * tables under their locks, and Busy holds back new pumps while Stop runs.
 */
using ac.aControl.Classes.Config;
using ac.aControl.NGForms;
using ac.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ac.aControl.Classes.PrinterObject
{
    public class ProxyServer
    {
        /// <summary>
        /// TcpRedirect reads this when a client connects: aControl makes the new client wait until
        /// the printer's own driver connection ends, while External disconnects the driver at once.
        /// </summary>
        public enum ConnectionPriority
        {
            aControl,
            External
        }
        /// <summary>
        /// Maps every running pump thread to its TcpRedirect.Client. The Client constructor adds
        /// entries and Stop removes them, both under a lock on this dictionary. Pumps named
        /// "#address:port" carry data from the accepted external client.
        /// </summary>
        public static Dictionary<Thread, Object> ConnectionThreads = new Dictionary<Thread, Object>();
        /// <summary>
        /// Holds the TCP and UDP relay threads started by Start; entries are only appended.
        /// </summary>
        public static List<Thread> ProxyThreads = new List<Thread>();
        public static ConnectionPriority Priority = ConnectionPriority.aControl;
        private static Boolean _isStarted = false;
        /// <summary>
        /// True for the length of Stop; the Client constructor spins while it is set, so no pump
        /// registers mid-teardown.
        /// </summary>
        public static Boolean Busy = false;

        /// <summary>
        /// Builds "ip:port" so it matches the "#address:port" name given to the pump that reads
        /// from the external client.
        /// </summary>
        public static String IsRemoteConnected(String ip, Int32 port)
        {
            return IsRemoteConnected(ip + ":" + port);
        }

        public static String IsRemoteConnected(String threadName = "")
        {
            lock (ConnectionThreads)
            {
                foreach (var item in ConnectionThreads)
                {
                    if (item.Key.Name != null && !item.Key.Name.StartsWith("#", StringComparison.Ordinal) || threadName != "" && item.Key.Name != "#" + threadName)
                        continue;
                    // The Socket of a "#" pump is the accepted local socket, so its remote end is
                    // the external client.
                    var client = (TcpRedirect.Client)item.Value;

                    // Pairs already removed by ShutDown are skipped, so a finished session reports
                    // nothing.
                    if (client.Socket.Client != null && TcpRedirect.Clients.ContainsKey(client))
                        if (client.Socket != null)
                            if (client.Socket.Client.RemoteEndPoint != null)
                            {
                                var remote = client.Socket.Client.RemoteEndPoint.ToString();
                                return remote.Split(':')[0];
                            }
                }
            }
            return "";
        }


        public static void Stop(String ip, Int32 port)
        {
            Stop(ip + ":" + port);
        }
        /// <summary>
        /// With no name, every pump is shut down and aborted. With a name, only pumps whose
        /// socket's remote end equals it are affected; in TcpRedirect that is the device
        /// "address:port" when Address is an IP literal, so the device-side pumps. Client.ShutDown
        /// also shuts the partner's socket, so the other direction ends as well.
        /// </summary>
        public static void Stop(String threadName = "")
        {
            Busy = true;
            // Removal waits until after the loop because changing a Dictionary during its foreach
            // throws InvalidOperationException.
            List<Thread> removeThreads = new List<Thread>();
            lock (ConnectionThreads)
            {
                foreach (var item in ConnectionThreads)
                {
                    var client = (TcpRedirect.Client)item.Value;
                    if (threadName == "")
                    {
                        client.ShutDown();
                        item.Key.Abort();
                        removeThreads.Add(item.Key);
                    }
                    else
                    {
                        // A connection that ShutDown has ended (gone from Clients) has no remote end to read under Mono.
                        if (client.Socket.Client != null && TcpRedirect.Clients.ContainsKey(client))
                            if (client.Socket != null)
                                if (client.Socket.Client.RemoteEndPoint != null)
                                {
                                    var remote = client.Socket.Client.RemoteEndPoint.ToString();
                                    if (remote == threadName)
                                    {
                                        client.ShutDown();
                                        item.Key.Abort();
                                        removeThreads.Add(item.Key);
                                    }
                                }
                    }
                    // Pumps whose socket has dropped are also forgotten whatever name was asked
                    // for, so dead sessions do not stay in the table.
                    if (!client.Socket.Connected && !removeThreads.Contains(item.Key))
                        removeThreads.Add(item.Key);
                }
                foreach (Thread remov in removeThreads)
                    ConnectionThreads.Remove(remov);
            }
            Busy = false;
        }

        /// <summary>
        /// Both flags are static and shared. Every pump loop exits on its next poll, and each
        /// Redirect loop exits before its next accept, but a call already blocked in
        /// AcceptTcpClient keeps waiting.
        /// </summary>
        public static void Quit()
        {
            TcpRedirect.Client.Shutdown = true;
            TcpRedirect.Shutdown = true;
        }

        public static void Start()
        {
            // Existing sessions are always torn down, even when the relays already run. _isStarted
            // is private and never cleared, so later calls end after this teardown.
            Stop();
            if (_isStarted)
                return;
            _isStarted = true;
            foreach (FormController fmc in FormControllerManager.DefInstance.ControllerList)
            {

                var port = fmc.Printer.ProxyPort;
                // Only controllers with a non-empty proxy port take part. The port value itself is
                // not read further; the listening port comes from the interface string.
                if (port.Length <= 0)
                    continue;
                // Interfaces listing several entries separated by commas are skipped.
                if (!fmc.Printer.PInterface.Contains(","))
                {
                    var parts = fmc.Printer.PInterface.Split(":".ToCharArray());
                    try
                    {
                        if (parts.Length > 1)
                        {
                            var mapPort = Convert.ToInt32(parts[1]);
                            if (parts.Length > 2)
                            {
                                var Port = Convert.ToInt32(parts[2]);

                                var udpHandler = new UdpRedirect { Address = parts[0], Port = mapPort };
                                var udptherad = new Thread(udpHandler.Connect) { Name = "UDP " + mapPort };
                                udptherad.Start();

                                // MappingPort is the device's port; Port is the local listening
                                // port.
                                var tcpHandler = new TcpRedirect { Address = parts[0], Port = Port, MappingPort = mapPort };
                                var tcptherad = new Thread(tcpHandler.Redirect) { Name = "TCP " + Port};
                                ProxyThreads.Add(tcptherad);
                                ProxyThreads.Add(udptherad);
                                
                                tcptherad.Start();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, "", "ProxyServer");
                    }
                }
            }
        }
    }

    internal class UdpRedirect
    {
        public String Address;
        public Int32 Port;
        private UdpClient _udpClient;


        public void Connect()
        {
            try
            {
                // Binds local Port on all interfaces. If that fails the field stays null, the loop
                // below never runs and the thread ends.
                _udpClient = new UdpClient(Port);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
            int? clientPort = null;
            while (_udpClient != null)
            {
                try
                {
                    IPEndPoint remoteEndPoint = null;
                    var buf = _udpClient.Receive(ref remoteEndPoint);
                    if (!clientPort.HasValue)
                        clientPort = remoteEndPoint.Port;

                    var isLoopback = IPAddress.IsLoopback(remoteEndPoint.Address);
                    var address = isLoopback ? Address : "127.0.0.1";
                    var port = isLoopback ? Port : clientPort.Value;
                    _udpClient.Send(buf, buf.Length, address, port);
                }
                catch(Exception ex)
                {
                    // A failed receive or send is logged and the loop goes on; the loop has no
                    // exit of its own.
                    Logger.Log(ex, "", this);
                }
            }
        }
    }

    internal class TcpRedirect
    {
        /// <summary>
        /// Maps each pump to its partner in both directions (A to B and B to A), so either side can
        /// find the other; ShutDown removes both entries.
        /// </summary>
        public static Dictionary<Client, Client> Clients = new Dictionary<Client, Client>();
        public static volatile bool Shutdown = false;

        public String Address;
        public Int32 MappingPort;
        public Int32 Port;
        private TcpClient _localSocket;

        /// <summary>
        /// Outlives each loop pass: on the next accept its local endpoint is used for the host-name
        /// lookup before the field is replaced.
        /// </summary>
        private TcpClient _remoteSocket;

        private TcpListener _tcpListener;

        public void Redirect()
        {
            // Listens on all interfaces at Port. If Start fails, the port is shown in a warning,
            // the error is logged and the thread ends.
            _tcpListener = new TcpListener(IPAddress.Any, Port);
            
            try
            {
                _tcpListener.Start();
            }
            catch (Exception ex)
            {
                if (_tcpListener.LocalEndpoint != null)
                    MessageBoxes.WarningMessage.ShowMessage("Proxy Port: " + ((IPEndPoint) _tcpListener.LocalEndpoint).Port +
                                            Environment.NewLine + NGResources.NGResource.StrNichtVerbunden);
                Logger.Log(ex, "", this);
                return;
            }

            try
            {
                while (!Shutdown)
                {
                    var connectionShutdowned = false;
                    // Blocks until an external client connects, so the Shutdown flag is only seen
                    // between accepts.
                    _localSocket = _tcpListener.AcceptTcpClient();

                    var localStream = _localSocket.GetStream();
                    // Finds the controller driving this device by the "Address:MappingPort" prefix
                    // of its interface and takes it off the device. The first connected match ends
                    // the search through break.
                    foreach (var fmc in FormControllerManager.DefInstance.ControllerList)
                        if (fmc.Printer.PInterface.StartsWith(Address+":"+MappingPort,StringComparison.Ordinal))
                            if (fmc.Driver != null && fmc.Driver.IsConnected)
                            {
                                var printerHostname = "";
                                var printerHostName = "";
                                try
                                {
                                    // The host name comes from this machine's address toward the
                                    // device (the earlier device socket's local end), or else from
                                    // the address the client connected to. printerHostname only
                                    // marks that a name was found; printerHostName becomes the
                                    // status text.
                                    if (_remoteSocket != null)
                                    {
                                        var remoteEp =
                                            _remoteSocket.Client.LocalEndPoint as IPEndPoint;
                                        if (remoteEp != null)
                                        {
                                            try
                                            {
                                                IPHostEntry hostName = Dns.GetHostEntry(remoteEp.Address);
                                                if (hostName.HostName != "")
                                                {
                                                    printerHostname = Environment.NewLine + hostName.HostName + " " + NGResources.NGResource.MsgConnectingTo + " ";
                                                    printerHostName = hostName.HostName;
                                                }
                                            }
                                            catch (Exception) { }
                                        }
                                    }

                                    if (printerHostname == "")
                                    {
                                        var localep = _localSocket.Client.LocalEndPoint as IPEndPoint;

                                        try
                                        {
                                            IPHostEntry hostName = Dns.GetHostEntry(localep.Address);
                                            if (hostName.HostName != "")
                                            {
                                                printerHostName = hostName.HostName;
                                                printerHostname = Environment.NewLine + (hostName.HostName) + " " + NGResources.NGResource.MsgConnectingTo + " ";
                                            }
                                        }
                                        catch (Exception) { }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log(ex, "", this);
                                }
                                ProxyServer.Priority = AppConfig.GetInstance.ProxyPriority 
                                    ? ProxyServer.ConnectionPriority.External 
                                    : ProxyServer.ConnectionPriority.aControl;

                                // Under aControl priority this thread busy-waits in 1 ms steps
                                // until the driver disconnects by itself, and the new client waits
                                // unserved meanwhile.
                                if (ProxyServer.Priority == ProxyServer.ConnectionPriority.aControl)
                                {
                                    while (fmc != null && fmc.Driver != null && fmc.Driver.IsConnected)
                                        Thread.Sleep(1);
                                }

                                // Runs in both modes once any wait ends. The printer button then
                                // shows the host name or the not-connected text.
                                fmc.DisconnectDriver();
                                connectionShutdowned = true;
                                if (printerHostName.Length == 0)
                                    printerHostName = NGResources.NGResource.StrNichtVerbunden;
                                if (fmc.PrinterInfoButton != null)
                                    fmc.PrinterInfoButton.SetStatusText(printerHostName, false);

                                break;
                            }
                    // Ends any earlier relay to this device: the name matches pumps whose socket's
                    // remote end is Address:MappingPort, and their ShutDown also shuts the
                    // partner's client socket.
                    ProxyServer.Stop(Address, MappingPort);
                    ProxyServer.Stop(Address, MappingPort);
                    try
                    {
                        // Opens a new device connection for each client. Connect throws on
                        // failure, and the catch below then closes both sockets.
                        _remoteSocket = new TcpClient();
                        _remoteSocket.Connect(Address, MappingPort);   
                        if (_remoteSocket == null)
                            continue;
                        var remoteStream = _remoteSocket.GetStream();
                        var cts = Address + ":" + MappingPort.ToString();
                        // stcKlient copies device to client and watches the device socket.
                        // stcServer, named with "#", copies client to device and watches the
                        // client socket, which IsRemoteConnected reads. Each constructor starts
                        // its thread at once.
                        var stcKlient = new Client(cts)
                        {
                            SendingNetworkStream = localStream,
                            ListenNetworkStream = remoteStream,
                            Socket = _remoteSocket
                        };

                        var stcServer = new Client("#" + cts)
                        {
                            SendingNetworkStream = remoteStream,
                            ListenNetworkStream = localStream,
                            Socket = _localSocket
                        };

                        // connectionShutdowned is true only when a printer driver was disconnected
                        // for this client.
                        if (connectionShutdowned)
                            LogManager.GetInstance().AppendLogEntry("Connection disconnected by " + cts, "AppLog", "Program", true);
                        LogManager.GetInstance().AppendLogEntry(
                            "Proxy connection estabilished by IP: " + cts, "AppLog", "Program", true);

                        // Both directions are stored so ShutDown on either pump finds and removes
                        // the pair. Client does not override equality, so each new instance is a
                        // distinct key.
                        lock (Clients)
                        {
                            Clients.Add(stcKlient, stcServer);
                            Clients.Add(stcServer, stcKlient);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProxyServer.Stop(Address, MappingPort);
                        _localSocket.Close();
                        _remoteSocket?.Close();
                        Logger.Log(ex, "", this);
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

        private void StopThread()
        {
            Shutdown = true;
        }

        public class Client
        {
            private readonly Thread _thread;
            /// <summary>
            /// Static, so a single flag stops every pump.
            /// </summary>
            public static volatile bool Shutdown = false;

            /// <summary>
            /// Waits while ProxyServer.Stop runs, then registers and starts its thread. The thread
            /// starts before the object initializer assigns the streams and Socket, so
            /// ClientThread's first checks tolerate a null Socket: hasData is still false, and the
            /// inner loop tests Socket != null.
            /// </summary>
            public Client(String name)
            {
                while (ProxyServer.Busy)
                {
                }
                _thread = new Thread(ClientThread)
                {
                    Name = name
                };
                lock (ProxyServer.ConnectionThreads)
                {
                    ProxyServer.ConnectionThreads.Add(_thread, this);
                }
                _thread.Start();
            }

            public Stream ListenNetworkStream;
            public Stream SendingNetworkStream;
            public TcpClient Socket;

            private void StopThread()
            {
                Shutdown = true;
            }

            public void ClientThread()
            {
                // Keeps a socket that has not yet carried data from being treated as closed; once
                // data has flowed, Connected turning false ends the pump.
                var hasData = false;
                try
                {
                    while (!Shutdown)
                    {
                        try
                        {
                            if (hasData && !Socket.Connected)
                            {
                                ShutDown();
                                break;
                            }
                            while (Socket != null && Socket.Available > 0)
                            {
                                hasData = true;
                                // Sizes the buffer to what is already buffered, so Read returns
                                // without waiting. Only the count actually read is written, and
                                // Flush pushes each chunk on at once.
                                var buffer = new byte[Socket.Available];
                                var length = ListenNetworkStream.Read(buffer, 0, buffer.Length);
                                SendingNetworkStream.Write(buffer, 0, length);
                                SendingNetworkStream.Flush();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any read or write error ends this pump and, through ShutDown, its
                            // partner.
                            Logger.Log(ex, "", this);
                            ShutDown();
                            break;
                        }
                        Application.DoEvents();
                        // Polling every 100 ms bounds how quickly new data is forwarded.
                        Thread.Sleep(100);
                    }
                }
                catch (ThreadAbortException)
                {
                }
            }


            /// <summary>
            /// While still connected, sends a fixed command string to the peer and waits 100 ms.
            /// Then, under the Clients lock, it shuts the partner's socket, removes both entries of
            /// the pair and shuts this socket.
            /// </summary>
            public void ShutDown()
            {
                try
                {
                    if (SendingNetworkStream != null && Socket.Connected)
                    {
                        var kmd = Encoding.ASCII.GetBytes("~1000010" + Convert.ToChar((Int32)27).ToString() + "ZSHUTDOWN");
                        if (SendingNetworkStream.CanWrite)
                        {
                            try
                            {
                                SendingNetworkStream.Write(kmd, 0, kmd.Length);
                                SendingNetworkStream.Flush();
                                Thread.Sleep(100);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", this);
                            }
                        }
                    }

                    Client keyToRemove = null;
                    Client valueToRemove = null;
                    lock (TcpRedirect.Clients)
                    {
                        // Matches by socket identity, so the entry keyed by this pump is found,
                        // and its Value is the partner.
                        foreach (var clients in TcpRedirect.Clients.Where(clients => clients.Key.Socket == Socket))
                        {
                            keyToRemove = clients.Key;
                            valueToRemove = clients.Value;
                            try
                            {
                                if (clients.Value.Socket.Client != null)
                                    clients.Value.Socket.Client.Shutdown(SocketShutdown.Both);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(ex, "", this);
                            }
                        }
                        // Removing the key and its partner clears both directions of the pair, so
                        // IsRemoteConnected and the name match in Stop ignore it afterwards.
                        if (keyToRemove != null)
                            TcpRedirect.Clients.Remove(keyToRemove);
                        if (valueToRemove != null)
                            TcpRedirect.Clients.Remove(valueToRemove);
                        if (Socket != null && Socket.Client != null)
                            Socket.Client.Shutdown(SocketShutdown.Both);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, "", this);
                }
            }
        }
    }
}
