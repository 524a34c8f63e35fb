/*
 * Holds process-wide settings as mutable public static fields: platform, feature switches, ports,
 * delays and limits. It also converts configuration and device-info values between the text a GUI
 * shows and the byte layout that each entry's TypeRange string defines. GetColumnInfo parses an
 * entry's TypeRange and flags into a strucColumnInfo, which holds the base type, container kind,
 * range, list items and input mask. It then passes that struct through ConvertColumnInfo to
 * rescale units. GetBytesFromString and GetStringFromBytes take that struct and switch on its
 * lowercased Type to encode text into bytes and decode bytes back into text. The static fields are
 * shared by all callers, and this class does nothing to synchronise them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;


namespace LorveNex
{
    /// <summary>
    /// Every field, property and method of the class is static, so callers read and change the
    /// settings through the type name and never through an instance.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// True whenever the runtime's directory separator is '/'. That holds on Linux and also on
        /// other Unix-like systems, while Windows reports '\'.
        /// </summary>
        public static bool LinuxOS => Path.DirectorySeparatorChar == '/';
        /// <summary>
        /// An expression-bodied getter with no setter, so every read yields 2 and callers cannot
        /// change it at run time.
        /// </summary>
        public static float Quality => 2f;

        /// <summary>
        /// defines the current platform
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")] // PC is unique name
        public enum Platform
        {
            /// <summary>
            /// RaspberryPi is the value CurrentPlatform holds until some caller assigns another
            /// one.
            /// </summary>
            RaspberryPi,
            Beaglebone,
            PC
        }

        /// <summary>
        /// defines the current platform
        /// </summary>
        public static Platform CurrentPlatform { get; set; } = Platform.RaspberryPi;

        /// <summary>
        /// switch to en-/disable the security policy
        /// </summary>
        public static bool ENABLE_SECURITY = false;

        /// <summary>
        /// switch to en-/disable writing the last print as png to /var/printimage.png
        /// </summary>
        public static bool ENABLE_DEBUGIMAGE = true;

        /// <summary>
        /// switch to en-/disable logging
        /// </summary>
        public static bool ENABLE_LOGGING = true;

        /// <summary>
        /// switch to en-/disable message box on errors
        /// </summary>
        public static bool ENABLE_LOGGING_WINDOW = false;

        /// <summary>
        /// switch to en-/disable logging communication
        /// </summary>
        public static bool ENABLE_LOGGING_COMMUNICATION = true;

        /// <summary>
        /// switch to en-/disable logging render to file
        /// </summary>
        public static bool ENABLE_LOGGING_RENDER = true;

        /// <summary>
        /// switch to en-/disable garbage collection for each job. May help to clear images from memory, but decreases performance
        /// </summary>
        public static bool ENABLE_GARBAGECOLLECT = false;

        /// <summary>
        /// switch to en-/disable message command enternal()
        /// </summary>
        public static bool ENABLE_REBOOT = true;

        /// <summary>
        /// switch to en-/disable ethernet messages
        /// </summary>
        public static bool ENABLE_ETHERNET = true;

        /// <summary>
        /// switch to en-/disable discovery protocol
        /// </summary>        
        public static bool ENABLE_DISCOVERY = true;

        /// <summary>
        /// switch to en-/disable show the spi messages
        /// </summary>
        public static bool ENABLE_SPI = true;

        /// <summary>
        /// switch to en-/disable show the gpio messages
        /// </summary>
        public static bool ENABLE_GPIO = true;

        /// <summary>
        /// switch to en-/disable I2C BithRow-Display
        /// </summary>
        public static bool ENABLE_I2C = false;

        /// <summary>
        /// switch to en-/disable rendering without print command
        /// </summary>
        public static bool ENABLE_CONTINUOUS_RENDER = false;

        /// <summary>
        /// switch to en-/disable unique machine name
        /// </summary>
        public static bool ENABLE_UNIQUEMACHINENAME = false;

        /// <summary>
        /// switch to en-/disable webservice hosting
        /// </summary>
        public static bool ENABLE_WEBSERVICE = true;

        /// <summary>
        /// switch to en-/disable webservice restservice
        /// </summary>
        public static bool ENABLE_RESTSERVICE = true;

        /// <summary>
        /// switch to en-/disable com communication
        /// </summary>
        public static bool ENABLE_COM = false;

        /// <summary>
        /// switch to en-/disable MQTT Printspooler
        /// </summary>
        public static bool ENABLE_MQTT = false;

        /// <summary>
        /// switch to en-/disable OpcUA communication
        /// </summary>
        public static bool ENABLE_OPCUA = false;

        /// <summary>
        /// switch to en-/disable Pressure sensor providing
        /// </summary>       
        public static bool ENABLE_PRESSURESENSOR = false;

        /// <summary>
        /// switch to en-/disable Temperature sensor providing
        /// </summary>
        public static bool ENABLE_TEMPERATURESENSOR = false;

        /// <summary>
        /// switch to en-/disable using the common data path
        /// </summary>
        public static bool ENABLE_CONFIG_COMMONDATAPATH = true;

        /// <summary>
        /// Delay between initialisation and first print
        /// </summary>
        public static readonly int REBOOT_DELAY_MS = 2000;

        /// <summary>
        /// Maximum number of pending errors in message queues
        /// </summary>
        public static int MaxPendingErrors = 20;

        /// <summary>
        /// Serial port
        /// </summary>        
        public static string SerialPort = "/dev/ttyUSB0";

        /// <summary>
        /// Port for discovery
        /// </summary>
        public static int DiscoveryPort = 30721;

        /// <summary>
        /// Port for discovery answer
        /// </summary>        
        public static int DiscoveryAnswerPort = 28677;


        /// <summary>
        /// key list for configuration data
        /// </summary>       
#pragma warning disable S2344
        [Serializable]
        public enum ConfigurationKey
        {
            /// <summary>
            /// Member names are used directly: GetColumnInfo takes ToString() of the key as the
            /// column Name. No values are assigned explicitly, so each member's number follows its
            /// position, and inserting or reordering members shifts the numbers of every later
            /// member.
            /// </summary>
            AutoPrint,
            AutoPrintLength,
            AutoStart,
            AutoTrim,
            CommunicationProtocol,
            DelayMainloop,
            DelayAutoprint,
            DelayCarriageMove,
            DelayExternalPrintSignal,
            DelayRibbonSpool,
            Density,
            Encryption,
            FormatOrientation,
            FormatSpecificConfig,
            Locale,
            LogEnabled,
            LogFileMaxFiles,
            LogFileMaxFileSize,
            LogFileMaxMonths,
            LowBufferLimit,
            LowBufferWarning,
            NetworkDHCP,
            NetworkEnabled,
            NetworkGateway,
            NetworkIP,
            NetworkPorts,
            NetworkSubnetMask,
            OffsetX,
            OffsetY,
            PowerLevels,
            PressureMax,
            PressureMin,
            PrinterMode,
            PrinterLanguage,
            PrintLength,
            PrintSignal,
            RaiseDebug,
            RaiseErrors,
            RaiseInfos,
            RaisePrintCycle,
            RaiseUserMessages,
            RaiseWarnings,
            Resistance,
            ReversedRegion,
            RibbonAutoSpoolLength,
            RibbonEnabled,
            RibbonSpoolSpeed,
            RibbonWarning,
            RibbonWarningLength,
            RS232Baudrate,
            RS232Enabled,
            SpeedBackward,
            SpeedForward,
            TemperatureMax,
            TemperatureMin,
            TimeServer,
            UseTimeServer
        }
        [Serializable]
        public enum DeviceInfoGroup
        {
            Printarea
        }

        /// <summary>
        /// key list for device info
        /// </summary>       
        [Serializable]
        public enum DeviceInfoKey
        {
            /// <summary>
            /// As with ConfigurationKey, the member name becomes the Name of the column built by
            /// the DeviceInfoEntry overload of GetColumnInfo. Numeric values follow declaration
            /// order.
            /// </summary>
            AvailabeSerializationElements,
            Date,
            ID,
            LabelName,
            MACID,
            Name,
            Pressure,
            PrintAreaX,
            PrintAreaY,
            PrinterType,
            PrintheadType,
            PrintsPerformed,
            PrintsToPerform,
            PrintsTotal,
            RibbonUsed,
            Temperature,
            Version
        }
#pragma warning restore S2344

        /// <summary>
        /// configuration data
        /// </summary>        
        [Serializable]
        public struct ConfigurationEntry
        {
            /// <summary>
            /// GetColumnInfo copies only the name of this key (via ToString) into
            /// strucColumnInfo.Name.
            /// </summary>
            public ConfigurationKey ConfigurationKey;
            public string Unit;
            /// <summary>
            /// This is the string GetColumnInfo parses. It has an optional VECTOR&lt;, LIST&lt; or
            /// TUPLE&lt; prefix, then a base type name, then an optional bracket part. For non-list
            /// types the bracket holds max,min, for example "VECTOR&lt;uint16[1000,10]&gt;". For
            /// lists it holds the allowed items.
            /// </summary>
            public string TypeRange;
            public bool RestartRequired;
            public bool IdleOnly;
            public bool Debug;
            /// <summary>
            /// Copied into strucColumnInfo.Default. For the onoff type only its first character is
            /// consulted, to pick On or Off.
            /// </summary>
            public string DefaultValue;
        }

        /// <summary>
        /// device info data
        /// </summary>
        [Serializable]
        public struct DeviceInfoEntry
        {
            /// <summary>
            /// Same role as ConfigurationKey in ConfigurationEntry: its name becomes the column
            /// Name.
            /// </summary>
            public DeviceInfoKey DeviceInfoKey;
            public string Unit;
            /// <summary>
            /// Parsed by the same rules as ConfigurationEntry.TypeRange. This struct carries no
            /// default value, so the resulting column always gets an empty Default.
            /// </summary>
            public string TypeRange;
            public bool RestartRequired;
            public bool IdleOnly;
            public bool Debug;
        }

        /// <summary>
        /// column info converted for gui elements
        /// </summary>       
        [Serializable]
        public struct strucColumnInfo
        {
            /// <summary>
            /// Set only for the onoff type, to the two choices separated by '|'.
            /// </summary>
            public string ComboboxValues;
            public string Default;
            /// <summary>
            /// The base type name cut out of TypeRange, for example "uint16". The conversion
            /// methods compare it in lowercase, so its casing does not affect which branch runs.
            /// </summary>
            public string Type;
            /// <summary>
            /// Set for the ip, mac, ascii, list and utf8 types. For these the mask uses 'a'
            /// characters instead of '0'.
            /// </summary>
            public bool Alphanumeric;
            public bool IsTuple;
            public bool IsVector;
            public bool IsList;
            /// <summary>
            /// Filled only for LIST types with a bracket part whose Type contains "string". In that
            /// case it holds the raw bracket items in order.
            /// </summary>
            public List<string> Stringlist;
            /// <summary>
            /// Filled only for LIST types whose Type does not contain "string". Each bracket item
            /// is passed through Functions.Val.
            /// </summary>
            public List<int> Valuelist;
            public string Name;
            public string Description;
            /// <summary>
            /// Min is signed and Max unsigned. Max therefore cannot hold negative values, and a
            /// negative first bracket value makes uint.Parse throw.
            /// </summary>
            public int Min;
            public uint Max;
            public bool RestartRequired;
            public bool Debug;
            public bool NotImplemented;
            public bool IdleOnly;
            public bool Index;
            /// <summary>
            /// Holds one 'a' per digit of Max for alphanumeric types and one '0' per digit for
            /// numeric types. Signed types get a leading '#', and datetime gets a culture-derived
            /// digit pattern.
            /// </summary>
            public string Mask;
            public bool IsNumeric;
            public bool Changed;
            public string UnitName;
            /// <summary>
            /// Set by ConvertColumnInfo when the unit was "12/mm". Min and Max have then already
            /// been divided by 12.
            /// </summary>
            public bool Mm12ToMm;
            /// <summary>
            /// Set by ConvertColumnInfo when the unit was "0.1 bar". Min and Max are left unscaled
            /// in that case.
            /// </summary>
            public bool Bar10ToBar;
            /// <summary>
            /// The unit text before ConvertColumnInfo replaced it. It lets a caller tell "mm" that
            /// came from "12/mm" apart from a plain "mm".
            /// </summary>
            public string OriginalUnitName;
            /// <summary>
            /// Assigned only for the datetime type, where it is typeof(DateTime). All other types
            /// leave it null.
            /// </summary>
            public Type ValidatingType;
        }

        #region Functions

        /// <summary>
        /// Check whether a string represents a valid ip adress
        /// </summary>
        private static bool IsIP(string ip)
        {
            // Matches four dot-separated groups, each limited to 0..255 by the alternation.
            // GetBytesFromString also checks separately that splitting on '.' yields exactly four
            // parts.
            const string pattern = @"\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$\b";
            return System.Text.RegularExpressions.Regex.IsMatch(ip, pattern);
        }

        /// <summary>
        /// Check whether a string represents a valid mac address
        /// </summary>
        private static bool IsMAC(string mac)
        {
            // Expects six pairs of uppercase hex digits joined by ':' or '-'. No IgnoreCase option
            // is given, so lowercase hex digits do not match. Each separator is checked on its
            // own, so ':' and '-' may be mixed.
            const string pattern = @"^([0-9A-F]{2}[:-]){5}([0-9A-F]{2})$";
            return System.Text.RegularExpressions.Regex.IsMatch(mac, pattern);
        }

        /// <summary>
        /// Convert a hex string to binary
        /// </summary>
        private static byte[] HexStringToByteArray(string hex)
        {
            // Keeps only even start indices and parses each two-character slice as base 16, so
            // "1A2B" gives {0x1A, 0x2B}. With an odd length the last Substring(x, 2) runs past the
            // end and throws. The mac branch always passes 12 characters, giving 6 bytes.
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// Take parameters from configuration and collect all informations in a structure
        /// </summary>
        public static strucColumnInfo GetColumnInfo(ConfigurationEntry metadata)
        {
            // Builds the GUI description of one configuration entry. It detects the container
            // prefix, strips it, splits off the base type and bracket part, derives range or list
            // items, and picks a mask per type. It then runs ConvertColumnInfo last, so unit
            // scaling also applies to the type defaults filled in here.
            var typerange = metadata.TypeRange;


            // Ordinal and case-sensitive, so a prefix written as "vector<" is not recognised and
            // stays part of the type text.
            var col = new strucColumnInfo
            {
                IsVector = typerange.StartsWith("VECTOR<", StringComparison.Ordinal),
                IsList = typerange.StartsWith("LIST<", StringComparison.Ordinal),
                IsTuple = typerange.StartsWith("TUPLE<", StringComparison.Ordinal)
            };

            // Strips the container syntax in three steps. For "VECTOR<uint16[1000,10]>" the "]>"
            // becomes "]", giving "VECTOR<uint16[1000,10]", and the prefix removal then leaves
            // "uint16[1000,10]".
            if (col.IsTuple || col.IsVector || col.IsList)
            {
                // Regex.Escape makes ']' and '>' literal characters. The count argument of 1
                // limits each Replace to the first occurrence only.
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("]>"));
                typerange = rx.Replace(typerange, "]", 1); // remove ">"

                // All three prefix removals run, but since Replace is limited to one match and a
                // string starts with at most one of these prefixes, normally only the matching
                // prefix is removed.
                rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("VECTOR<"));
                typerange = rx.Replace(typerange, "", 1); // remove "VECTOR<"
                rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("TUPLE<"));
                typerange = rx.Replace(typerange, "", 1); // remove "TUPLE<"
                rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("LIST<"));
                typerange = rx.Replace(typerange, "", 1); // remove "LIST<"
            }


            // The flags and unit are copied before the switch below. This lets the onoff case
            // overwrite Default afterwards.
            col.RestartRequired = metadata.RestartRequired;
            col.Debug = metadata.Debug;
            col.IdleOnly = metadata.IdleOnly;
            col.UnitName = metadata.Unit;
            col.Default = metadata.DefaultValue;

            // Takes the text before the first '[' and drops any '>'. "uint16[1000,10]" gives
            // "uint16". "TUPLE<uint8>" has no "]>" to collapse, so the prefix removal leaves
            // "uint8>", and the Replace here turns it into "uint8".
            col.Type = typerange.Split("[".ToCharArray()[0])[0].Replace(">", "");
            // The enum member's name is the column Name, so renaming a ConfigurationKey member
            // changes what the GUI shows.
            col.Name = metadata.ConfigurationKey.ToString();


            // For non-list types the first bracket value is Max and the second is Min.
            // "uint16[1000,10]" gives Max 1000 and Min 10, while "[,5]" gives Max 0 and Min 5. A
            // first value that is not an unsigned number throws.
            if (!col.IsList && typerange.Contains("["))
            {
                var minMax = typerange.Split("[".ToCharArray()[0])[1].Split("]".ToCharArray()[0])[0];
                var minMaxParts = minMax.Split(",".ToCharArray()[0]);
                // Both bounds are reset so that a missing part reads as zero. That zero pair is
                // what lets the type cases below substitute their full-range defaults.
                col.Min = 0;
                col.Max = 0;
                if (minMaxParts[0].Length > 0)
                    col.Max = uint.Parse(minMaxParts[0]);

                if (minMaxParts.Length > 1)
                    if (minMaxParts[1].Length > 0)
                        col.Min = Convert.ToInt32(minMaxParts[1]);
            }
            else if (col.IsList && typerange.Contains("["))
            {
                // A list's bracket holds allowed items, not a range, so Max is fixed at 128 and
                // Min stays 0. "LIST<string[red,green]>" yields a Stringlist of red and green.
                col.Max = 128;

                var minMax = typerange.Split("[".ToCharArray()[0])[1].Split("]".ToCharArray()[0])[0];
                var minMaxParts = minMax.Split(',');

                // This is a case-sensitive substring test on Type, so any base type containing
                // "string" goes to the string list.
                if (col.Type.Contains("string"))
                {
                    col.Stringlist = new List<string>();
                    foreach (var itm in minMaxParts)
                        col.Stringlist.Add(itm);
                }
                else
                {
                    // Every item is converted with Functions.Val. The order of the items is kept.
                    col.Valuelist = new List<int>();
                    foreach (var itm in minMaxParts)
                        col.Valuelist.Add(Functions.Val(itm));

                }
            }

            // Starts from an empty mask so that the StartsWith checks in the signed cases always
            // see a non-null string. Types with no case here keep the empty mask, and their
            // IsNumeric and Alphanumeric stay false.
            col.Mask = "";
            // This switch has no float or double case, even though GetBytesFromString handles both
            // types. Columns of those types get no mask, no numeric flag and no default range
            // here.
            switch (col.Type.ToLower(System.Globalization.CultureInfo.InvariantCulture))
            {
                // Mask width is the digit count of Max. "ip[15]" gives Max 15 and mask "aa".
                // Without a bracket part Max is 0 and the mask stays empty.
                case "ip":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "mac":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "ascii":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                // This case matches only a base type literally named "list". A LIST< prefix is
                // stripped earlier and does not lead here.
                case "list":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "utf8":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                // The mask is computed from Max before the default range is filled in. A bare
                // "uint8" therefore gets Max 255 but keeps an empty mask, while "uint8[200]" gets
                // mask "000".
                case "uint8":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    // Defaults apply only when both bounds are zero: no bracket part, "[0,0]" or
                    // "[,]". "uint8[,5]" keeps Min 5 with Max 0.
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = 0;
                        col.Max = 255;
                    }
                    break;
                case "uint16":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = 0;
                        col.Max = 65535;
                    }
                    break;
                case "uint32":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = 0;
                        // uint.MaxValue is 4294967295. If a "12/mm" unit follows,
                        // ConvertColumnInfo later scales this value down.
                        col.Max = uint.MaxValue;
                    }
                    break;
                // The signed cases build the digit mask the same way and then prefix '#'.
                // "int8[100]" gives "#000", and a bare "int8" gives just "#". The default range
                // set here is Min -128 and Max 128.
                case "int8":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = -128;
                        col.Max = 128;
                    }
                    // The check avoids adding a second '#' in case the mask already starts with
                    // one.
                    if (!col.Mask.StartsWith("#", StringComparison.Ordinal))
                        col.Mask = "#" + col.Mask;
                    break;
                case "int16":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = -32768;
                        col.Max = 32767;
                    }
                    if (!col.Mask.StartsWith("#", StringComparison.Ordinal))
                        col.Mask = "#" + col.Mask;
                    break;
                case "int32":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        // Int32.MinValue is -2147483648. Max receives 2147483647, which fits in
                        // uint, so the full int range is offered when no bracket part is given.
                        col.Min = Int32.MinValue;
                        col.Max = 2147483647;
                    }
                    if (!col.Mask.StartsWith("#", StringComparison.Ordinal))
                        col.Mask = "#" + col.Mask;
                    break;
                // Timespan text gets no mask, and it is encoded later as raw ASCII.
                case "timespan":
                    col.Mask = "";
                    break;
                case "datetime":
                    // Builds a digit mask from the current culture's short date pattern. Replace
                    // is ordinal, so "mm" (minutes) and "MM" (month) are handled separately.
                    // "dd.MM.yyyy" becomes "00.00.0000 00:00:00". The en-US "M/d/yyyy" becomes
                    // "M/d/0000 00:00:00", because single-letter M and d are not replaced.
                    col.Mask = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                    col.Mask = col.Mask.Replace("HH", "00");
                    col.Mask = col.Mask.Replace("mm", "00");
                    col.Mask = col.Mask.Replace("ss", "00");
                    col.Mask = col.Mask.Replace("yyyy", "0000");
                    col.Mask = col.Mask.Replace("MM", "00");
                    col.Mask = col.Mask.Replace("dd", "00");
                    // Only datetime sets a validating type. GetBytesFromString parses the value
                    // with the same culture pattern that was used to build this mask.
                    col.ValidatingType = typeof(DateTime);
                    break;
                case "onoff":
                    // Default is first forced to On, overriding the copied metadata text. A
                    // metadata default such as "1" therefore yields On.
                    col.ComboboxValues = "On|Off";
                    col.Default = "On";
                    // This compares the first character with the character '0'. Off is chosen
                    // when the default text starts with '0'. An empty DefaultValue throws
                    // IndexOutOfRangeException.
                    if (metadata.DefaultValue[0] == '0')
                        col.Default = "Off";
                    break;
            }

            // ConvertColumnInfo returns a modified copy of the struct, so its result must be
            // assigned back. The defaults filled in above get scaled too: a bare "uint16" with
            // unit "12/mm" ends up with Max 5461.
            col = ConvertColumnInfo(col);

            return col;
        }

        /// <summary>
        /// Take parameters from device infos and collect all informations in a structure
        /// </summary>
        public static strucColumnInfo GetColumnInfo(DeviceInfoEntry metadata)
        {
            // Device-info counterpart of the configuration overload. It uses the same TypeRange
            // parsing and mask rules, but has no default value to copy and takes the Name from
            // DeviceInfoKey.
            var typerange = metadata.TypeRange;

            var col = new strucColumnInfo
            {
                IsVector = typerange.StartsWith("VECTOR<", StringComparison.Ordinal),
                IsList = typerange.StartsWith("LIST<", StringComparison.Ordinal),
                IsTuple = typerange.StartsWith("TUPLE<", StringComparison.Ordinal)
            };
            // Same container stripping as in the configuration overload: collapse "]>" to "]",
            // then remove the first VECTOR<, TUPLE< or LIST< prefix.
            if (col.IsTuple || col.IsVector || col.IsList)
            {
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("]>"));
                typerange = rx.Replace(typerange, "]", 1); // remove ">"

                rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("VECTOR<"));
                typerange = rx.Replace(typerange, "", 1); // remove "VECTOR<"
                rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("TUPLE<"));
                typerange = rx.Replace(typerange, "", 1); // remove "TUPLE<"
                rx = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape("LIST<"));
                typerange = rx.Replace(typerange, "", 1); // remove "LIST<"
            }

            col.RestartRequired = metadata.RestartRequired;
            col.Debug = metadata.Debug;
            col.IdleOnly = metadata.IdleOnly;
            col.UnitName = metadata.Unit;
            // DeviceInfoEntry has no DefaultValue field, so every device-info column starts with
            // an empty default.
            col.Default = "";

            // Same base-type extraction: the text before '[' with any '>' removed.
            col.Type = typerange.Split("[".ToCharArray()[0])[0].Replace(">", "");
            col.Name = metadata.DeviceInfoKey.ToString();


            // As in the configuration overload, the first bracket value becomes Max and the second
            // becomes Min.
            if (!col.IsList && typerange.Contains("["))
            {
                var minMax = typerange.Split("[".ToCharArray()[0])[1].Split("]".ToCharArray()[0])[0];
                var minMaxParts = minMax.Split(",".ToCharArray()[0]);
                col.Min = 0;
                col.Max = 0;
                if (minMaxParts[0].Length > 0)
                    col.Max = uint.Parse(minMaxParts[0]);

                if (minMaxParts.Length > 1)
                    if (minMaxParts[1].Length > 0)
                        col.Min = Convert.ToInt32(minMaxParts[1]);
            }
            else if (col.IsList && typerange.Contains("["))
            {
                // Lists again get a fixed Max of 128, and their bracket items become the allowed
                // values.
                col.Max = 128;

                var minMax = typerange.Split("[".ToCharArray()[0])[1].Split("]".ToCharArray()[0])[0];
                var minMaxParts = minMax.Split(',');
                if (col.Type.Contains("string"))
                {
                    col.Stringlist = new List<string>();
                    foreach (var itm in minMaxParts)
                        col.Stringlist.Add(itm);
                }
                else
                {
                    col.Valuelist = new List<int>();
                    foreach (var itm in minMaxParts)
                        col.Valuelist.Add(Functions.Val(itm));
                }
            }

            // The mask and range rules below mirror the configuration overload case for case,
            // except for onoff.
            col.Mask = "";
            switch (col.Type.ToLower(System.Globalization.CultureInfo.InvariantCulture))
            {
                case "ip":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "mac":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "ascii":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "list":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "utf8":
                    col.Alphanumeric = true;
                    if (col.Max != 0)
                        col.Mask = new string('a', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    break;
                case "uint8":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = 0;
                        col.Max = 255;
                    }
                    break;
                case "uint16":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = 0;
                        col.Max = 65535;
                    }
                    break;
                case "uint32":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = 0;
                        col.Max = uint.MaxValue;
                    }
                    break;
                case "int8":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = -128;
                        col.Max = 128;
                    }
                    if (!col.Mask.StartsWith("#", StringComparison.Ordinal))
                        col.Mask = "#" + col.Mask;
                    break;
                case "int16":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = -32768;
                        col.Max = 32767;
                    }
                    if (!col.Mask.StartsWith("#", StringComparison.Ordinal))
                        col.Mask = "#" + col.Mask;
                    break;
                case "int32":
                    if (col.Max != 0)
                        col.Mask = new string('0', Convert.ToInt32(col.Max.ToString().Length));        // for max 255 this is 3    
                    col.IsNumeric = true;
                    if (col.Min == 0 && col.Max == 0)
                    {
                        col.Min = Int32.MinValue;
                        col.Max = 2147483647;
                    }
                    if (!col.Mask.StartsWith("#", StringComparison.Ordinal))
                        col.Mask = "#" + col.Mask;
                    break;
                case "timespan":
                    col.Mask = "";
                    break;
                case "datetime":
                    col.Mask = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                    col.Mask = col.Mask.Replace("HH", "00");
                    col.Mask = col.Mask.Replace("mm", "00");
                    col.Mask = col.Mask.Replace("ss", "00");
                    col.Mask = col.Mask.Replace("yyyy", "0000");
                    col.Mask = col.Mask.Replace("MM", "00");
                    col.Mask = col.Mask.Replace("dd", "00");
                    col.ValidatingType = typeof(DateTime);
                    break;
                // Unlike the configuration overload, onoff here sets only the combobox choices and
                // leaves Default empty.
                case "onoff":
                    col.ComboboxValues = "On|Off";

                    break;
            }

            col = ConvertColumnInfo(col);

            return col;
        }

        /// <summary>
        /// Adjust column information
        /// </summary>
        private static strucColumnInfo ConvertColumnInfo(strucColumnInfo columnInfo)
        {
            // devide mm by 12
            columnInfo.OriginalUnitName = columnInfo.UnitName;
            // The unit must equal "12/mm" exactly, including case and spacing; any other text
            // passes through unchanged. OriginalUnitName is stored before this check, so it always
            // holds the unit as it was given.
            if (columnInfo.UnitName == "12/mm")
            {
                columnInfo.UnitName = "mm";
                columnInfo.Mm12ToMm = true;
                // 0.0833333333 is about 1/12, and the casts truncate toward zero. Max 1200 gives
                // 99.99999996, stored as 99. Min -25 gives -2.083, stored as -2.
                columnInfo.Min = (int)(columnInfo.Min * 0.0833333333);
                columnInfo.Max = (uint)(columnInfo.Max * 0.0833333333);
            }

            // devide bar by 10
            if (columnInfo.UnitName == "0.1 bar")
            {
                // The bar case renames the unit and sets the flag but leaves Min and Max unscaled.
                // Any division by 10 is left to whoever reads Bar10ToBar.
                columnInfo.UnitName = "bar";
                columnInfo.Bar10ToBar = true;
            }

            // strucColumnInfo is a struct, so the caller receives a changed copy and the original
            // argument is untouched.
            return columnInfo;
        }

        /// <summary>
        /// convert column info to bytes
        /// </summary>
        public static byte[] GetBytesFromString(strucColumnInfo colInfo, string valueString, ref bool invalidCast)
        {
            // Encodes GUI text into the byte layout for colInfo.Type. Only the ip and mac branches
            // report bad input, and they do it by setting invalidCast to true. They never set it
            // back to false, so callers must reset it before each call. The other numeric branches
            // let Convert exceptions escape.
            var type = colInfo.Type;

            var bytes = new List<byte>();

            // This split on ',' is repeated inside each vector branch, so this first result is not
            // what the branches use.
            var valueStrings = valueString.Split(",".ToCharArray()[0]);

            // An empty array is what comes back for a null Type, for types with no case here such
            // as "list" or "string", and for datetime when UnitName is null.
            var valueBytes = new byte[0];
            if (type != null)
                switch (type.ToLower(System.Globalization.CultureInfo.InvariantCulture))
                {
                    case "ip":
                        try
                        {
                            var parts = valueString.Split(".".ToCharArray()[0]);
                            if (IsIP(valueString) && parts.Length == 4)
                                valueBytes = new byte[] { Convert.ToByte(parts[3]), Convert.ToByte(parts[2]), Convert.ToByte(parts[1]), Convert.ToByte(parts[0]) };
                            else
                                invalidCast = true;
                        }
                        catch (System.Exception)
                        {
                            invalidCast = true;
                        }
                        break;
                    case "mac":
                        try
                        {
                            // A length of 17 means 6 hex pairs plus 5 separators. After both
                            // separator kinds are stripped, the 12 hex digits become 6 bytes, so
                            // "00:1A:2B:3C:4D:5E" gives {0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E}.
                            if (IsMAC(valueString) && valueString.Length == 17)
                            {
                                valueString = valueString.Replace("-", "").Replace(":", "");
                                valueBytes = HexStringToByteArray(valueString);

                            }
                            else
                            {
                                invalidCast = true;
                            }
                        }
                        catch (System.Exception)
                        {
                            invalidCast = true;
                        }
                        break;
                    case "ascii":
                        // ASCII text gets a terminating zero byte, so "AB" becomes {0x41, 0x42,
                        // 0x00}. Encoding.ASCII replaces characters outside ASCII with '?'.
                        bytes = new List<byte>();
                        bytes.AddRange(Encoding.ASCII.GetBytes(valueString));
                        bytes.Add(0x00);
                        valueBytes = bytes.ToArray();
                        break;
                    // Also zero-terminated. Multi-byte characters take several bytes each, so the
                    // array length can exceed the character count plus one.
                    case "utf8":
                        bytes = new List<byte>();
                        bytes.AddRange(Encoding.UTF8.GetBytes(valueString));
                        bytes.Add(0x00);
                        valueBytes = bytes.ToArray();
                        break;
                    case "uint8":
                        // Vectors are comma-separated, one byte per element: "1,2,3" gives {1, 2,
                        // 3}. An element above 255 throws OverflowException, and non-numeric text
                        // throws FormatException.
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                                bytes.Add(Convert.ToByte(val));

                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            valueBytes = new[] { Convert.ToByte(valueString) };
                        }
                        break;
                    case "uint16":
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                            {
                                // BitConverter writes in the machine's byte order, so on a
                                // little-endian host 1000 becomes {0xE8, 0x03}. Elements are
                                // simply concatenated, two bytes each.
                                var hexBytes = BitConverter.GetBytes(Convert.ToUInt16(val));
                                bytes.AddRange(hexBytes);
                            }
                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            // A single value is encoded the same way, giving two bytes.
                            valueBytes = BitConverter.GetBytes(Convert.ToUInt16(valueString)).ToArray();
                        }
                        break;
                    case "uint32":
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                            {
                                // Four bytes per element, in machine byte order. Elements are
                                // concatenated with no separator or count prefix.
                                var hexBytes = BitConverter.GetBytes(Convert.ToUInt32(val));
                                bytes.AddRange(hexBytes);
                            }
                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToUInt32(valueString)).ToArray();
                        }
                        break;
                    case "int8":
                        // int8 is sent as one byte, so -1 becomes FF. Values outside -128..127
                        // throw before the cast, and there is no vector branch.
                        valueBytes = new byte[] { (byte)Convert.ToSByte(valueString) };
                        break;
                    case "int16":
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                            {
                                // Signed values use two's complement, so -2 becomes {0xFE, 0xFF}
                                // on a little-endian host.
                                var hexBytes = BitConverter.GetBytes(Convert.ToInt16(val));
                                bytes.AddRange(hexBytes);
                            }
                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToInt16(valueString)).ToArray();
                        }
                        break;
                    case "int32":
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                            {
                                // Four bytes per element, in machine byte order. Values outside
                                // the int range throw OverflowException.
                                var hexBytes = BitConverter.GetBytes(Convert.ToInt32(val));
                                bytes.AddRange(hexBytes);
                            }
                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToInt32(valueString)).ToArray();
                        }
                        break;
                    // Vector elements are parsed with the invariant culture, so "1.5,2.25" splits
                    // on commas and reads dots as decimal points. The single-value branch below
                    // uses Convert.ToSingle without a culture and so follows the current thread
                    // culture.
                    case "float":
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                            {
                                // Each float takes 4 bytes. 1.5 is 0x3FC00000, stored as {0x00,
                                // 0x00, 0xC0, 0x3F} on a little-endian host.
                                var hexBytes = BitConverter.GetBytes(Convert.ToSingle(val, System.Globalization.CultureInfo.InvariantCulture));
                                bytes.AddRange(hexBytes);
                            }
                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToSingle(valueString)).ToArray();
                        }
                        break;
                    case "double":
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                            {
                                // Each double takes 8 bytes. As with float, vector elements use
                                // the invariant culture while a single value is parsed with the
                                // current culture.
                                var hexBytes = BitConverter.GetBytes(Convert.ToDouble(val, System.Globalization.CultureInfo.InvariantCulture));
                                bytes.AddRange(hexBytes);
                            }
                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            valueBytes = BitConverter.GetBytes(Convert.ToDouble(valueString)).ToArray();
                        }
                        break;
                    // Timespan text is sent as raw ASCII with no terminating zero, unlike the
                    // ascii and utf8 branches.
                    case "timespan":
                        valueBytes = Encoding.ASCII.GetBytes(valueString);
                        break;
                    case "datetime":
                        // The text must match the current culture's short date pattern plus "
                        // HH:mm:ss", the same pattern GetColumnInfo turned into the mask.
                        // Otherwise ParseExact throws FormatException. The parsed value is then
                        // rewritten using UnitName as a format string and sent as UTF-8 text.
                        if (colInfo.UnitName != null)
                        {
                            var format = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss";
                            var dateval = DateTime.ParseExact(valueString, format, System.Globalization.CultureInfo.InvariantCulture);
                            var formatted = dateval.ToString(colInfo.UnitName);
                            valueBytes = Encoding.UTF8.GetBytes(formatted);
                        }
                        break;
                    // The comparison is case-insensitive: "on" gives 1 and any other text gives 0.
                    // "On,off,ON" becomes {1, 0, 1}.
                    case "onoff":
                        if (colInfo.IsVector)
                        {
                            bytes = new List<byte>();

                            valueStrings = valueString.Split(",".ToCharArray()[0]);
                            foreach (var val in valueStrings)
                            {
                                // A fresh one-byte zero array is created per element, and "on"
                                // replaces it, so each element always adds exactly one byte.
                                valueBytes = new byte[1];
                                if (val.ToLower(System.Globalization.CultureInfo.InvariantCulture) == "on")
                                    valueBytes = new byte[] { 1 };
                                bytes.AddRange(valueBytes);
                            }
                            valueBytes = bytes.ToArray();
                        }
                        else
                        {
                            valueBytes = new byte[1];
                            if (valueString.ToLower(System.Globalization.CultureInfo.InvariantCulture) == "on")
                                valueBytes = new byte[] { 1 };
                        }
                        break;
                }

            // For the ip and mac branches, when invalidCast is set, the returned array is still
            // the initial empty one.
            return valueBytes;
        }



        /// <summary>
        /// Convert a byte array to a string value
        /// </summary>
        public static string GetStringFromBytes(strucColumnInfo colInfo, byte[] valueBytes)
        {
            // Empty input returns "" before the type is examined. This also guarantees that the
            // single-value branches below have at least one byte at index 0.
            if (valueBytes.Length == 0)
                return "";

            var type = colInfo.Type;
            string valueString = "";

            if (type != null)
                switch (type.ToLower(System.Globalization.CultureInfo.InvariantCulture))
                {
                    case "ip":
                        for (var i = 0; i < valueBytes.Length / 4; i++)
                        {
                            var one = valueBytes[i * 4];
                            var two = valueBytes[(i * 4) + 1];
                            var three = valueBytes[(i * 4) + 2];
                            var four = valueBytes[(i * 4) + 3];
                            valueString = four + "." + three + "." + two + "." + one;
                        }
                        break;
                    case "mac":
                        // Every byte becomes two hex digits with a leading ':', and the first ':'
                        // is then removed and the result uppercased. {0x00, 0x1A} builds ":00:1a"
                        // and returns "00:1A".
                        foreach (var val in valueBytes)
                            valueString = valueString + ":" + Convert.ToString(val, 16).PadLeft(2, "0".ToCharArray()[0]);

                        if (valueString.Length > 1)
                            valueString = valueString.Substring(1).ToUpper();
                        break;
                    // The "string" type is decoded as UTF-8 here. Every byte is decoded, including
                    // any trailing zero.
                    case "string":
                    case "utf8":
                        valueString = System.Text.Encoding.UTF8.GetString(valueBytes);
                        break;
                    // Encoding.ASCII turns bytes above 0x7F into '?' when decoding.
                    case "ascii":
                        valueString = System.Text.Encoding.ASCII.GetString(valueBytes);
                        break;
                    case "uint8":
                        // Bytes are joined with a leading comma, and Substring(1) removes it: {1,
                        // 2, 3} gives ",1,2,3" and returns "1,2,3".
                        if (colInfo.IsVector)
                        {
                            for (var i = 0; i < valueBytes.Length; i++)
                            {
                                var one = valueBytes[i];
                                valueString = valueString + "," + one;
                            }
                            valueString = valueString.Substring(1);
                        }
                        else
                        {
                            // Only the first byte is read; any further bytes are ignored.
                            valueString = valueBytes[0].ToString();
                        }

                        break;
                    case "uint16":
                        if (colInfo.IsVector)
                        {
                            // Integer division drops a trailing odd byte. {0xE8, 0x03} reads back
                            // as 1000 on a little-endian host, matching GetBytesFromString.
                            for (var i = 0; i < valueBytes.Length / 2; i++)
                            {
                                var one = valueBytes[i * 2];
                                var two = valueBytes[(i * 2) + 1];
                                var val = BitConverter.ToUInt16(new[] { one, two }, 0);
                                valueString = valueString + "," + val;
                            }
                            valueString = valueString.Substring(1);
                        }
                        else
                        {
                            // Reads the first two bytes. Bytes beyond those are ignored.
                            var val = BitConverter.ToUInt16(valueBytes.ToArray(), 0);
                            valueString = val.ToString();
                        }
                        break;
                    case "uint32":
                        if (colInfo.IsVector)
                        {
                            // Four bytes per element in machine byte order. Leftover bytes that do
                            // not fill a group are skipped.
                            for (var i = 0; i < valueBytes.Length / 4; i++)
                            {
                                var one = valueBytes[i * 4];
                                var two = valueBytes[(i * 4) + 1];
                                var three = valueBytes[(i * 4) + 2];
                                var four = valueBytes[(i * 4) + 3];
                                var val = BitConverter.ToUInt32(new[] { one, two, three, four }, 0);
                                valueString = valueString + "," + val;
                            }
                            valueString = valueString.Substring(1);
                        }
                        else
                        {
                            // Reads the first four bytes as one unsigned value.
                            var val = BitConverter.ToUInt32(valueBytes.ToArray(), 0);
                            valueString = val.ToString();
                        }
                        break;
                    case "int8":
                        // Only the first byte is read and reinterpreted as signed, so 0xFF reads
                        // as -1. GetBytesFromString writes int8 as that one byte.
                        valueString = ((sbyte)valueBytes[0]).ToString();
                        break;
                    case "int16":
                        if (colInfo.IsVector)
                        {
                            // Pairs are read as two's complement, so {0xFE, 0xFF} gives -2 on a
                            // little-endian host.
                            for (var i = 0; i < valueBytes.Length / 2; i++)
                            {
                                var one = valueBytes[i * 2];
                                var two = valueBytes[(i * 2) + 1];
                                var val = BitConverter.ToInt16(new[] { one, two }, 0);
                                valueString = valueString + "," + val;
                            }
                            valueString = valueString.Substring(1);
                        }
                        else
                        {
                            var val = BitConverter.ToInt16(valueBytes.ToArray(), 0);
                            valueString = val.ToString();
                        }
                        break;
                    case "int32":
                        if (colInfo.IsVector)
                        {
                            for (var i = 0; i < valueBytes.Length / 4; i++)
                                valueString = valueString + "," + BitConverter.ToInt32(valueBytes, i * 4);
                            valueString = valueString.Substring(1);
                        }
                        else
                            valueString = BitConverter.ToInt32(valueBytes.ToArray(), 0).ToString();
                        break;
                    case "float":
                        if (colInfo.IsVector)
                        {
                            // Values are formatted with the invariant culture, so the decimal
                            // separator is a dot and does not collide with the comma used to join
                            // elements.
                            for (var i = 0; i < valueBytes.Length / 4; i++)
                            {
                                var val = BitConverter.ToSingle(valueBytes, i * 4);
                                valueString = valueString + "," + val.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                            valueString = valueString.Substring(1);
                        }
                        else
                        {
                            // The single float is formatted with the current culture, so its
                            // decimal separator depends on the thread culture. Vector elements
                            // above use the invariant dot instead.
                            var val = BitConverter.ToSingle(valueBytes.ToArray(), 0);
                            valueString = val.ToString();
                        }
                        break;
                    case "double":
                        if (colInfo.IsVector)
                        {
                            // Eight bytes per double. Leftover bytes short of a full group are
                            // ignored.
                            for (var i = 0; i < valueBytes.Length / 8; i++)
                            {
                                var val = BitConverter.ToDouble(valueBytes, i * 8);
                                valueString = valueString + "," + val.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                            valueString = valueString.Substring(1);
                        }
                        else
                        {
                            // As with float, a single double is formatted with the current
                            // culture.
                            var val = BitConverter.ToDouble(valueBytes.ToArray(), 0);
                            valueString = val.ToString();
                        }
                        break;
                    case "timespan":
                        // This is the inverse of the timespan encoding: the raw ASCII text is
                        // returned unchanged.
                        valueString = Encoding.ASCII.GetString(valueBytes);
                        break;
                    // Reverses the datetime encoding. The bytes are read as ASCII text in the
                    // UnitName format, then reformatted with the current culture's short date plus
                    // " HH:mm:ss", which is the shape the GUI mask expects. A null UnitName
                    // returns "".
                    case "datetime":
                        valueString = "";
                        if (colInfo.UnitName != null)
                            valueString = DateTime.ParseExact(Encoding.ASCII.GetString(valueBytes), colInfo.UnitName, System.Globalization.CultureInfo.InvariantCulture).ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm:ss");
                        break;
                    case "onoff":
                        // Any nonzero byte counts as On, so {1, 0, 2} gives "On,Off,On".
                        if (colInfo.IsVector)
                        {
                            foreach (var val in valueBytes)
                            {
                                var str = "On";
                                if (val == 0)
                                    str = "Off";
                                valueString = valueString + "," + str;
                            }
                            if (valueString.Length > 1)
                                valueString = valueString.Substring(1);
                        }
                        else
                        {
                            // Only the first byte decides, and any nonzero value gives On.
                            valueString = "On";
                            if (valueBytes.Length == 0 || valueBytes[0] == 0x00)
                                valueString = "Off";
                        }
                        break;
                }

            // Types with no case here, such as "list", return the empty string set at the start.
            return valueString;
        }


        #endregion
    }
}
