using System.IO;

namespace Quavedex.APCAPI.Connection
{
    /// <summary>
    /// A file as the printer: what is sent is appended to it (a recorded command set); nothing
    /// comes back.
    /// </summary>
    public class FileConnection : ConnectionBase
    {
        private string _path;

        public override bool IsConnected
        {
            get { return _path != null; }
        }

        public override bool Open(string connectionString)
        {
            if (!File.Exists(connectionString))
                return false;
            _path = connectionString;
            return true;
        }

        public override void Close()
        {
            _path = null;
        }

        public override void Send(byte[] data)
        {
            using (var stream = new FileStream(_path, FileMode.Append, FileAccess.Write))
                stream.Write(data, 0, data.Length);
        }
    }
}
