// Stand-in for System.Data.OleDb and the Access database engine, neither of which runs here.
// Only the members that the pages call. The work is done by SQLite through Mono.Data.Sqlite,
// on the file that "Data Source" names. Parameters bind by position, as in OLE DB.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string path;
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? "App_Data";
            path = ((string)builder["Data Source"]).Replace('\\', '/').Replace("|DataDirectory|", dataDirectory);
        }

        public void Open()
        {
            Sqlite = new SqliteConnection("Data Source=" + path);
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        private SqliteCommand Create()
        {
            // OLE DB binds by position whatever the names: make every marker a positional one.
            var command = new SqliteCommand(Regex.Replace(commandText, @"[@:$]\w+", "?"), connection.Sqlite);
            foreach (object value in Parameters.Values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (var command = Create())
                return command.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            using (var command = Create())
            using (var reader = command.ExecuteReader())
                return new OleDbDataReader(reader);
        }
    }

    // Holds the rows in memory, so that no reader keeps the database locked.
    public class OleDbDataReader
    {
        private readonly DataTable rows = new DataTable();
        private int current = -1;

        internal OleDbDataReader(IDataReader reader)
        {
            rows.Load(reader);
        }

        public bool Read()
        {
            return ++current < rows.Rows.Count;
        }

        public object this[string name]
        {
            get { return rows.Rows[current][name]; }
        }
    }

    public class OleDbDataAdapter
    {
    }
}
