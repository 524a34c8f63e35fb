using System;

namespace ac.aControl.Connector
{
    /// <summary>
    /// One database connection entry, identified by Id and shown to users by Name.
    /// </summary>
    class ConfigDatabase
    {
        /// <summary>
        /// Datenbanktyp
        /// </summary>
        public enum DBType
        {
            /// <summary>
            /// Konfiguration f端r MS-SQL-Server
            /// </summary>
            SQLServer,
            /// <summary>
            /// Konfiguration f端r Tabellen-Verbindung
            /// </summary>
            OLEDB,
        }

        /// <summary>
        /// Neue DB-Konfiguro
        /// </summary>
        public ConfigDatabase()
        {
            // Strings start empty, not null, so callers can read them without a null check.
            ConnectionString = "";
            // An empty Guid marks an entry that has not yet been given an identity.
            Id = Guid.Empty;
            Name = "";
        }

        /// <summary>
        /// Datenbank-ID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Anzeigename
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Konfiguration als String
        /// </summary>
        /// <example>Server=127.0.0.1; Database=aControl2.0; Trusted_Connection=true; Connect Timeout=5;</example>
        public string ConnectionString { get; set; }
    }
}
