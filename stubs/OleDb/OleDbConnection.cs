// Stand-in for System.Data.OleDb.OleDbConnection, written for this project, over SQLite
// (Mono.Data.Sqlite). It replaces the Jet 4.0 provider, which exists on Windows only, and
// Mono's System.Data.OleDb, which throws NotImplementedException.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly SqliteConnection FConnection;

        /// <summary>
        /// Takes a Jet connection string such as
        /// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\x\DB\BatteryDB.mdb". Only Data Source
        /// is used; it names the database file, which must already exist (an empty file is an
        /// empty database). Backslashes become '/' on a non-Windows system.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder parsed = new DbConnectionStringBuilder();
            parsed.ConnectionString = connectionString;
            object dataSource;
            if (!parsed.TryGetValue("Data Source", out dataSource) || string.IsNullOrEmpty(dataSource as string))
                throw new ArgumentException("The connection string has no Data Source.", "connectionString");
            string path = (string)dataSource;
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');

            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.Version = 3;
            builder.FailIfMissing = true;
            FConnection = new SqliteConnection(builder.ConnectionString);
        }

        public ConnectionState State
        {
            get { return FConnection.State; }
        }

        internal SqliteConnection Inner
        {
            get { return FConnection; }
        }

        public void Open()
        {
            FConnection.Open();
        }

        public void Close()
        {
            FConnection.Close();
        }

        /// <summary>
        /// Supports "Tables" only: one row per user table, in column TABLE_NAME. SQLite's own
        /// tables (sqlite_*) are left out. The connection must be open.
        /// </summary>
        public DataTable GetSchema(string collectionName)
        {
            if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("GetSchema supports only the Tables collection.");
            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_NAME", typeof(string));
            using (SqliteCommand cmd = new SqliteCommand(
                "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY name",
                FConnection))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                    table.Rows.Add(reader.GetString(0));
            }
            return table;
        }
    }
}
