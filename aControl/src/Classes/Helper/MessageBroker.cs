using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ac.aControl.Helper
{
    /// <summary>The printer types that the message broker serves.</summary>
    public enum PrinterType { None = 0, NGT = 1, XL = 2, MLi = 3, XL7000 = 4 }

    /// <summary>The printer languages that the message broker translates (Native: the printer's own).</summary>
    public enum PrinterLanguage { Native = 0, NGT_TXT = 1, MLi_MLI = 2, XL_IMP = 3, XL7000_ACC = 4 }

    /// <summary>The TCP port under which the broker serves a printer type or language.</summary>
    public enum PrinterPort { None = 0, NGT = 4001, XL = 4002 }

    /// <summary>One entry of the message broker's printers.json.</summary>
    public class MessageBrokerPrinter
    {
        public string ComPort { get; set; } = "";
        public int PrinterType { get; set; }
        public int PrinterLanguage { get; set; }
    }

    /// <summary>A small HTTP server that answers every request with the page its callback builds.</summary>
    public class WebServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string> _responder;

        public WebServer(Func<HttpListenerRequest, string> responder, params string[] prefixes)
        {
            _responder = responder;
            foreach (var prefix in prefixes) _listener.Prefixes.Add(prefix);
        }

        public void Run()
        {
            _listener.Start();
            ThreadPool.QueueUserWorkItem(o =>
            {
                while (_listener.IsListening)
                {
                    try
                    {
                        var context = _listener.GetContext();
                        var buffer = Encoding.UTF8.GetBytes(_responder(context.Request));
                        context.Response.ContentType = "text/html; charset=utf-8";
                        context.Response.ContentLength64 = buffer.Length;
                        context.Response.OutputStream.Write(buffer, 0, buffer.Length);
                        context.Response.OutputStream.Close();
                    }
                    catch (Exception)
                    {
                        // listener stopped or client gone
                    }
                }
            });
        }

        public void Stop()
        {
            if (_listener.IsListening) _listener.Stop();
            _listener.Close();
        }
    }

    /// <summary>
    /// Lets clients find this station: a probe datagram "aControl?" on UDP port 3702 is answered,
    /// to its sender only, with the SOAP and REST service addresses.
    /// </summary>
    public static class Discovery
    {
        public const int Port = 3702;
        private static UdpClient _udp;

        public static void StartDiscovery()
        {
            if (_udp != null) return;
            try
            {
                _udp = new UdpClient(new IPEndPoint(IPAddress.Any, Port));
                while (_udp != null)
                {
                    var sender = new IPEndPoint(IPAddress.Any, 0);
                    var probe = Encoding.UTF8.GetString(_udp.Receive(ref sender));
                    if (probe.Trim() != "aControl?") continue;
                    var answer = Encoding.UTF8.GetBytes(ApplicationForm.WebServicePath + "\n" + ApplicationForm.RestServicePath);
                    _udp.Send(answer, answer.Length, sender);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "StartDiscovery", "Discovery");
                StopDiscovery();
            }
        }

        public static void StopDiscovery()
        {
            _udp?.Close();
            _udp = null;
        }
    }
}
