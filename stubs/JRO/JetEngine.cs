// Stand-in for the JRO (Jet and Replication Objects) COM library, which Mono does not have.
// CompactDatabase writes a compacted copy of the database named by the source connection
// string's Data Source into the file named by the destination's, through SQLite's VACUUM INTO
// (the database is the SQLite file opened by the OleDb stand-in in stubs/OleDb).
using System;
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace JRO
{
    public class JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string strOrigen = OleDbConnection.DataSourceOf(SourceConnection);
            string strDestino = OleDbConnection.DataSourceOf(Destconnection);
            if (!System.IO.File.Exists(strOrigen))
                throw new OleDbException("Could not find file '" + strOrigen + "'.");
            if (System.IO.File.Exists(strDestino))
                throw new OleDbException("Database '" + strDestino + "' already exists.");
            using (var objConexion = new SqliteConnection("Data Source=" + strOrigen))
            {
                objConexion.Open();
                using (var cmd = objConexion.CreateCommand())
                {
                    cmd.CommandText = "VACUUM INTO @destino";
                    cmd.Parameters.AddWithValue("@destino", strDestino);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
