using System;
using System.Data;
using System.Data.OleDb;

namespace ac.aControl.Classes.HelpWrappers
{
    /// <summary>
    /// The variable data source of the program settings (an OLE DB connection string, such as an
    /// Excel workbook through the ACE provider): checks the connection and runs queries on it.
    /// </summary>
    public class Database
    {
        private static string _connectionString = "";

        public Database(string connectionString)
        {
            _connectionString = connectionString ?? "";
        }

        /// <summary>The error of the last failed check or query.</summary>
        public Exception Error => _lastError ?? new Exception("");

        private static Exception _lastError;

        public static bool DoCheckConnection(string connectionString)
        {
            try
            {
                using (var connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    _lastError = null;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _lastError = ex;
                Logger.Log(ex, "DoCheckConnection", "Database");
                return false;
            }
        }

        /// <summary>Runs a query on the connection given last; an error gives an empty DataSet.</summary>
        public static DataSet GetSql(string sql)
        {
            var dataSet = new DataSet();
            try
            {
                using (var connection = new OleDbConnection(_connectionString))
                using (var adapter = new OleDbDataAdapter(sql, connection))
                    adapter.Fill(dataSet);
            }
            catch (Exception ex)
            {
                _lastError = ex;
                Logger.Log(ex, sql, "Database");
            }
            return dataSet;
        }
    }
}
