// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not have: it hands
// on to SQLite via Mono.Data.Sqlite. The connection opens the SQLite file named by the Jet
// connection string's Data Source; the Jet database password is ignored (SQLite has none).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        // The Jet functions and collations are registered once, before any SQLite connection
        // opens (the JRO stand-in reaches this through DataSourceOf).
        static OleDbConnection() { JetSql.Register(); }

        internal SqliteConnection Sqlite;

        public OleDbConnection() { }

        public string ConnectionString { get; set; } = "";

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        // The Data Source path of a Jet connection string, with backslashes turned to '/'.
        public static string DataSourceOf(string connectionString)
        {
            foreach (string strParte in (connectionString ?? "").Split(';'))
            {
                int intIgual = strParte.IndexOf('=');
                if (intIgual > 0 && strParte.Substring(0, intIgual).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return strParte.Substring(intIgual + 1).Trim().Replace('\\', '/');
            }
            return "";
        }

        public void Open()
        {
            if (Sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            string strRuta = DataSourceOf(ConnectionString);
            // Jet refuses a missing file; SQLite would create an empty one.
            if (!IO.File.Exists(strRuta))
                throw new OleDbException("Could not find file '" + strRuta + "'.");
            var objConexion = new SqliteConnection("Data Source=" + strRuta + ";FailIfMissing=True");
            try
            {
                objConexion.Open();
                // Wait for another connection's write instead of failing at once; keep the
                // database in one file (rollback journal, no WAL) so that copying it is a backup.
                using (var cmd = new SqliteCommand("PRAGMA busy_timeout = 10000; PRAGMA journal_mode = DELETE", objConexion))
                    cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                objConexion.Dispose();
                throw new OleDbException(e.Message, e);
            }
            Sqlite = objConexion;
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose() { Close(); }
    }
}
