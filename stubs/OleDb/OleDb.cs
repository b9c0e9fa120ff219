/*
 * Stand-in for the Jet OLE DB provider, which exists on Windows only: the System.Data.OleDb
 * members that DataAccess calls, handing the work to Microsoft.Data.Sqlite, so the data source
 * file of the connection string is a SQLite database.
 */
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : SqliteConnection
    {
        // The Provider keyword is dropped; the rest (data source=QLSP.mdb) is used as it is.
        public OleDbConnection(string connectionString)
            : base(Regex.Replace(connectionString, @"provider=[^;]*;?", "", RegexOptions.IgnoreCase))
        {
        }
    }

    public class OleDbCommand : SqliteCommand
    {
        // Each ? becomes ?1, ?2, ... so that parameters bind by position, as in OleDb.
        public OleDbCommand(string cmdText, OleDbConnection connection)
            : base(NumberMarkers(cmdText), connection)
        {
        }

        private static string NumberMarkers(string cmdText)
        {
            int n = 0;
            return Regex.Replace(cmdText, @"\?", m => "?" + ++n);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // The names given to the parameters are unused: the order they were added counts.
            for (int i = 0; i < Parameters.Count; i++)
                Parameters[i].ParameterName = "?" + (i + 1);
            return base.ExecuteDbDataReader(behavior);
        }

        public new OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ExecuteDbDataReader(CommandBehavior.Default));
        }
    }

    public class OleDbDataReader
    {
        private readonly DbDataReader reader;

        internal OleDbDataReader(DbDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Dispose();
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }
    }

    // DbDataAdapter.Fill opens a closed connection and closes it again afterwards.
    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }
    }
}
