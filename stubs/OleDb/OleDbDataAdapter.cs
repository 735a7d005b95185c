// Stand-in for System.Data.OleDb.OleDbDataAdapter, written for this project, over SQLite
// (Mono.Data.Sqlite). The Jet SQL text is rewritten by JetSql before it runs.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly string FSelectCommandText;
        private readonly OleDbConnection FConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            FSelectCommandText = selectCommandText;
            FConnection = connection;
        }

        /// <summary>
        /// Adds the rows of the query to the table and returns how many were added. A closed
        /// connection is opened for the call and closed again; an open one stays open.
        /// </summary>
        public int Fill(DataTable table)
        {
            if (FConnection == null)
                throw new InvalidOperationException("The adapter has no connection.");
            using (SqliteCommand cmd = new SqliteCommand(JetSql.ToSqlite(FSelectCommandText), FConnection.Inner))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                return adapter.Fill(table);
            }
        }
    }
}
