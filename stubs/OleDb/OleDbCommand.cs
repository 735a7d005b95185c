// Stand-in for System.Data.OleDb.OleDbCommand, written for this project, over SQLite
// (Mono.Data.Sqlite). The Jet SQL text is rewritten by JetSql before it runs.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private readonly string FCommandText;
        private readonly OleDbConnection FConnection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            FCommandText = commandText;
            FConnection = connection;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = CreateSqliteCommand())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The statement is prepared here, so a missing table throws here. The caller closes the
        /// reader; closing it also frees the underlying command.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand cmd = CreateSqliteCommand();
            try
            {
                return new OleDbDataReader(cmd.ExecuteReader(), cmd);
            }
            catch
            {
                cmd.Dispose();
                throw;
            }
        }

        private SqliteCommand CreateSqliteCommand()
        {
            if (FConnection == null)
                throw new InvalidOperationException("The command has no connection.");
            return new SqliteCommand(JetSql.ToSqlite(FCommandText), FConnection.Inner);
        }
    }
}
