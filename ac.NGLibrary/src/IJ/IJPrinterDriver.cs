using System;
using System.Collections.Generic;
using System.Linq;
using FENNERIX.IJP.RX;

namespace ac.NGLibrary.IJ
{
    /// <summary>
    /// Driver of the inkjet printers (Printer.TYPE_IJ_Series): the printer is reached over Modbus/TCP through
    /// FENNERIX.IJP.RX.IJP. Its saved messages are the formats, a slot is a message's place in Formats, and
    /// printing is started and stopped by remote operation.
    /// </summary>
    public class IJPrinterDriver : PrinterDriver
    {
        /// <summary>IJP with the information of the current message, which IJP keeps to itself.</summary>
        class Printer : IJP
        {
            public Printer(string ipAddress, int timeout, int retry) : base(ipAddress, timeout, retry)
            {
            }

            public IJPMessageInfo CurrentMessageInfo() => GetMessageInfo(0);
        }

        Printer ijp;
        IIJPMessageInfo[] messages = new IIJPMessageInfo[0];

        public IJPrinterDriver()
        {
            Series = PrinterSeries.IJ_Series;
            DefaultPort = "502";
        }

        /// <summary>Connects to "host:port" (the port defaults to 502); returns whether the printer answered.</summary>
        public override bool CreateConnection(string connectionType, string connectionString, bool silent = false)
        {
            DestroyConnection();
            ConnectionType = connectionType ?? "";
            ConnectionString = connectionString ?? "";
            ErrorMessage = "";
            try
            {
                string[] address = ConnectionString.Split(':');
                var printer = new Printer(address[0], TimeoutSec * 1000, MaxRetry)
                {
                    PortNumber = (ushort)Val(address.Length > 1 ? address[1] : DefaultPort)
                };
                printer.Connect();
                // The program takes a connect without a model for no printer answering.
                PrinterDescription = printer.GetUnitInformation().TypeName;
                // The link is IJP's; the screens take a driver without a Connection for not connected.
                Connection = new ConnectionManager();
                ijp = printer;
                IsConnected = true;
                PrintMode = IsPrintable() ? PrinterMode.Print : PrinterMode.Stop;
                return true;
            }
            catch (Exception ex)
            {
                Log(ex, "CreateConnection", this);
                if (!silent) ErrorMessage = ex.Message;
                ijp = null;
                IsConnected = false;
                return false;
            }
        }

        public override bool DestroyConnection()
        {
            var printer = ijp;
            ijp = null;
            base.DestroyConnection();
            if (printer != null)
            {
                try
                {
                    printer.Disconnect();
                }
                catch (Exception ex)
                {
                    Log(ex, "DestroyConnection", this);
                }
            }
            return true;
        }

        /// <summary>Whether the printer reports that it can print (operation status "printable").</summary>
        public override bool IsPrintable() => ijp != null && ijp.GetStatus().Operation == IJPRemoteOperationStatus.Printable;

        /// <summary>The operation status the printer reports, such as "Printable" or "Suspend".</summary>
        internal override string RequestPrintingStatus() => ijp == null ? "" : ijp.GetStatus().Operation.ToString();

        public override void StartPrintingJob()
        {
            ijp?.SetRemoteOperation(IJPRemoteOperation.Operate);
            PrintMode = PrinterMode.Print;
        }

        public override void StopPrintingJob()
        {
            SendStop();
            PrintMode = PrinterMode.Stop;
        }

        internal override void SendStop()
        {
            ijp?.SetRemoteOperation(IJPRemoteOperation.Suspend);
        }

        /// <summary>Nicknames of the saved messages, by message number.</summary>
        public override List<string> Formats
        {
            get
            {
                if (ijp == null) return new List<string>();
                // The printer's list may have changed since the last look.
                ijp.CleanCache();
                messages = ijp.ListMessage(1, 2000);
                return messages.Select(m => m.Nickname).ToList();
            }
        }

        internal override string RequestFormatName()
        {
            var info = ijp?.CurrentMessageInfo();
            return string.IsNullOrEmpty(info?.Nickname) ? NoFormat : info.Nickname;
        }

        /// <summary>Calls the message at that place of Formats.</summary>
        public override void SetSlot(string slot)
        {
            base.SetSlot(slot);
            int index = Val(slot);
            if (ijp == null || index < 0 || index >= Formats.Count) return;
            // Calling reads the whole message back: the program shows a wait message meanwhile.
            RaiseOnWait(this, messages[index].ToString());
            try
            {
                ijp.CallMessage(messages[index].RegistrationNumber);
            }
            finally
            {
                RaiseOnWait(this, "");
            }
        }

        public override void DeleteFormat(string formatName)
        {
            var formats = Formats;
            int index = formats.IndexOf(formatName);
            if (index >= 0) ijp.DeleteMessage(messages[index].RegistrationNumber);
        }
    }
}
