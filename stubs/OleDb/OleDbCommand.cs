// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not have: it hands
// on to SQLite via Mono.Data.Sqlite. The command runs the program's Jet SQL after JetSql has
// translated it; '?' placeholders take the parameters in the order they were added.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var objParametro = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(objParametro);
            return objParametro;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            return Run(false, out OleDbDataReader objLector);
        }

        // The whole result is read into memory here, so an open reader holds no SQLite lock.
        // DDL runs at once and gives an empty reader.
        public OleDbDataReader ExecuteReader()
        {
            Run(true, out OleDbDataReader objLector);
            return objLector;
        }

        private int Run(bool bolLector, out OleDbDataReader objLector)
        {
            objLector = new OleDbDataReader(null);
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command needs an open connection.");
            try
            {
                string strSQL = JetSql.Translate(CommandText, Connection.Sqlite);
                if (strSQL == null)
                    return 0;
                using (var cmd = new SqliteCommand(strSQL, Connection.Sqlite))
                {
                    for (int i = 0; i < Parameters.Count; i++)
                        cmd.Parameters.AddWithValue("@p" + i, JetSql.ParameterValue(Parameters[i].Value));
                    if (!bolLector)
                        return cmd.ExecuteNonQuery();
                    using (SqliteDataReader objDatos = cmd.ExecuteReader())
                        objLector = new OleDbDataReader(objDatos);
                    return -1;
                }
            }
            catch (OleDbException)
            {
                throw;
            }
            catch (Exception e)
            {
                // SQLite's message without its first line ("SQLite error", "Abort due to ...").
                throw new OleDbException(e.Message.Substring(e.Message.IndexOf('\n') + 1), e);
            }
        }

        public void Dispose() { }
    }
}
