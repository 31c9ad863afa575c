// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not have: it hands
// on to SQLite via Mono.Data.Sqlite. Every error of the stand-in surfaces as this exception.
using System.Data.Common;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        public OleDbException(string message) : base(message) { }

        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }
}
