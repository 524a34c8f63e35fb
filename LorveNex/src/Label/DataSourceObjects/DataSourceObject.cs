using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace LorveNex.Label.DataSourceObjects
{
    /// <summary>
    /// Base of the data sources of a converted format.
    /// </summary>
    public class DataSourceObject
    {
        public string Prompt { get; set; } = "";

        /// <summary>Binary-serializes a [Serializable] object into a base64 string.</summary>
        public static string SerializeToBase64String(object value)
        {
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, value);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
