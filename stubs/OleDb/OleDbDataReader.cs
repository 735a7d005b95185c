// Stand-in for System.Data.OleDb.OleDbDataReader, written for this project, over SQLite
// (Mono.Data.Sqlite). Only Close is offered.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private readonly SqliteDataReader FReader;
        private readonly SqliteCommand FCommand;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command)
        {
            FReader = reader;
            FCommand = command;
        }

        public void Close()
        {
            FReader.Close();
            FCommand.Dispose();
        }
    }
}
