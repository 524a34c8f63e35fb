// Stand-in for the parts of 32feet.NET (InTheHand.Net.Personal) that the program's Bluetooth link uses. This
// machine has no Bluetooth radio: discovery finds no device, a connection is never made, and a listener
// waits for a client until it is stopped.
using System;
using System.IO;
using System.Threading;

namespace InTheHand.Net
{
    /// <summary>A Bluetooth device address (six bytes).</summary>
    public class BluetoothAddress
    {
        public BluetoothAddress(long address)
        {
            Address = address;
        }

        public long Address { get; }

        public override string ToString() => Address.ToString("X12");
    }

    /// <summary>A device address and the service on it.</summary>
    public class BluetoothEndPoint
    {
        public BluetoothEndPoint(BluetoothAddress address, Guid service)
        {
            Address = address;
            Service = service;
        }

        public BluetoothAddress Address { get; }
        public Guid Service { get; }
    }
}

namespace InTheHand.Net.Sockets
{
    /// <summary>A device found by discovery.</summary>
    public class BluetoothDeviceInfo
    {
        public BluetoothDeviceInfo(BluetoothAddress address, string name)
        {
            DeviceAddress = address;
            DeviceName = name;
        }

        public BluetoothAddress DeviceAddress { get; }
        public string DeviceName { get; }
        public bool Connected { get; internal set; }
    }

    /// <summary>A Bluetooth connection; without a radio it finds no device and never connects.</summary>
    public class BluetoothClient : IDisposable
    {
        public bool Connected { get; private set; }
        public string RemoteMachineName { get; private set; } = "";

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            return new BluetoothDeviceInfo[0];
        }

        public void Connect(BluetoothEndPoint remoteEP)
        {
            Connected = false;
        }

        public Stream GetStream()
        {
            throw new InvalidOperationException("The Bluetooth client is not connected.");
        }

        public void Close()
        {
            Connected = false;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>Waits for a Bluetooth client of one service; without a radio none comes before Stop.</summary>
    public class BluetoothListener
    {
        private readonly ManualResetEvent _stopped = new ManualResetEvent(false);

        public BluetoothListener(Guid service)
        {
            Service = service;
        }

        public Guid Service { get; }

        public void Start()
        {
            _stopped.Reset();
        }

        public void Stop()
        {
            _stopped.Set();
        }

        /// <summary>Blocks until the listener is stopped, then fails as a stopped listener does.</summary>
        public BluetoothClient AcceptBluetoothClient()
        {
            _stopped.WaitOne();
            throw new InvalidOperationException("The Bluetooth listener was stopped.");
        }
    }
}
