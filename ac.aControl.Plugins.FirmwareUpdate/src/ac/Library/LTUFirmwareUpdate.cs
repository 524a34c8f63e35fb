// The XLU (53-series LTU) firmware transfer of the firmware plug-in: the firmware image goes as raw bytes over TCP
// to the printer's 53-series port, in blocks, with a progress event after each block.
using System;
using System.IO;
using System.Net.Sockets;
using ac.NGLibrary.NWModels;

namespace ac.Library
{
    public class LTUFirmwareUpdate
    {
        public delegate void delUpdate(object sender, string text, int totalLength, int currentLength);

        public event delUpdate OnUpdate;

        public int Port { get; set; } = Convert.ToInt32(new NwPrinterDriver().DefaultPort);

        public bool Update(string fileName, string printerAddress)
        {
            try
            {
                byte[] firmware = File.ReadAllBytes(fileName);
                using (var client = new TcpClient())
                {
                    client.Connect(printerAddress, Port);
                    NetworkStream stream = client.GetStream();
                    const int blockSize = 4096;
                    for (int sent = 0; sent < firmware.Length; sent += blockSize)
                    {
                        stream.Write(firmware, sent, Math.Min(blockSize, firmware.Length - sent));
                        OnUpdate?.Invoke(this, "sending...", firmware.Length, Math.Min(sent + blockSize, firmware.Length));
                    }
                    stream.Flush();
                }
                return true;
            }
            catch (Exception ex)
            {
                ac.aControl.Logger.Log(ex, fileName, this);
                return false;
            }
        }
    }
}
