using System;
using System.Windows.Forms;

namespace ac.aControl.Connector
{
    /// <summary>
    /// Holds a loaded aControl configuration and the error, if any, raised while loading it.
    /// </summary>
    class ConfigLoader
    {
        /// <summary>
        /// Neuer Loader mit Pfad
        /// </summary>
        public ConfigLoader(string path)
        {}

        /// <summary>
        /// Neuer Loader
        /// </summary>
        public ConfigLoader()
        {}
        /// <summary>
        /// aControl-Konfiguration
        /// </summary>
        public XML.Document Document { get; set; }
        /// <summary>
        /// Aufgetretener Fehler
        /// </summary>
        public Exception Error { get; set; }
    }
}
