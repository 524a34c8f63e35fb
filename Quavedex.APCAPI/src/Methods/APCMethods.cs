using System;
using System.Linq;
using System.Text;
using Quavedex.APCAPI.Messages;

namespace Quavedex.APCAPI.Methods
{
    /// <summary>
    /// The typed side of the commands: each method sends through APCAPI.Commands and turns the
    /// response into the value its caller uses.
    /// </summary>
    public class APCMethods
    {
        private readonly APCAPI _api;

        public APCMethods(APCAPI api)
        {
            _api = api;
        }

        private Commands Commands
        {
            get { return _api.Commands; }
        }

        public byte[] ECHO(byte[] data)
        {
            return Commands.ECHO(data).GetData();
        }

        /// <summary>
        /// The answer holds NUL-separated fields, the package version first.
        /// </summary>
        public string GET_VERSION_INFORMATION(bool packageVersion = false)
        {
            string[] fields = Commands.GET_VERSION_INFORMATION().PlainText.Split('\0').Where(f => f != "").ToArray();
            if (fields.Length == 0)
                return "";
            return packageVersion ? fields[0] : string.Join(" ", fields);
        }

        public bool SET_VERSION_INFORMATION(string version)
        {
            return Succeeded(Commands.SET_VERSION_INFORMATION(version));
        }

        public bool SOFT_REBOOT()
        {
            Commands.SOFT_REBOOT();
            return true;
        }

        public bool FILE_STORAGE_FREE()
        {
            return Succeeded(Commands.FILE_STORAGE_FREE());
        }

        public byte[] CONFIG_GET(APCAPI.CONFIGKEY key)
        {
            return Commands.CONFIG_GET(key).GetData();
        }

        public string CONFIG_GET_STRING(APCAPI.CONFIGKEY key)
        {
            return Encoding.UTF8.GetString(CONFIG_GET(key)).TrimEnd('\0');
        }

        /// <summary>
        /// Returns the response data, which for CONFIG_SET is the two-byte result code.
        /// </summary>
        public byte[] CONFIG_SET(APCAPI.CONFIGKEY key, byte[] value)
        {
            return Commands.CONFIG_SET(key, value).GetData();
        }

        public APCAPI.CONFIG_TYPE CONFIG_VALUETYPE(APCAPI.CONFIGKEY key)
        {
            return ToConfigType(Commands.CONFIG_VALUETYPE(key).GetData());
        }

        /// <summary>
        /// Reads a value type answer: NUL-separated fields, the default value first, the unit and
        /// the type name last.
        /// </summary>
        public static APCAPI.CONFIG_TYPE ToConfigType(byte[] data)
        {
            string[] fields = Encoding.UTF8.GetString(data).Split('\0');
            int end = Array.IndexOf(data, (byte)0);
            var type = new APCAPI.CONFIG_TYPE { DEFAULT_VALUE = data.Take(end < 0 ? data.Length : end).ToArray(), UNIT = "", TYPE = "" };
            int last = Array.FindLastIndex(fields, f => f != "");
            if (last > 0)
            {
                type.TYPE = fields[last];
                if (last > 1)
                    type.UNIT = fields[last - 1];
            }
            return type;
        }

        /// <summary>
        /// A label's settings file exists when the CONFIG listing names it.
        /// </summary>
        public bool LABEL_CONFIG_EXISTS(string configFileName)
        {
            return Commands.LABEL_CONFIG_LIST("*", "CONFIG", "f").PlainText.Split(new[] { '\0', '\r', '\n', ',' })
                .Any(f => string.Equals(f.Trim(), configFileName, StringComparison.OrdinalIgnoreCase));
        }

        private static bool Succeeded(IMessage message)
        {
            return message is ResponseMessage && ((ResponseMessage)message).ErrorID == 0;
        }
    }
}
