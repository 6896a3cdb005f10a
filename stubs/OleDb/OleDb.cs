// Stand-in for the Jet OLE DB provider (Windows only; Mono's System.Data.OleDb needs libgda):
// only the members that BalanceDialog calls. The SQL is handed on to System.Data.SQLite,
// so an SQLite file stands in for the Access database named by "Data Source=".
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SQLiteConnection Connection = new SQLiteConnection();

        public string ConnectionString
        {
            get { return Connection.ConnectionString; }
            set
            {
                DbConnectionStringBuilder parts = new DbConnectionStringBuilder();
                parts.ConnectionString = value;
                Connection.ConnectionString = "Data Source=" + parts["Data Source"];
            }
        }

        public ConnectionState State
        {
            get { return Connection.State; }
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }
    }

    public class OleDbDataAdapter
    {
        private SQLiteDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SQLiteDataAdapter(selectCommandText, selectConnection.Connection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return adapter.Fill(dataSet, srcTable);
        }
    }
}
