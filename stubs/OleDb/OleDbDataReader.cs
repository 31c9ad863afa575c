// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not have: it hands
// on to SQLite via Mono.Data.Sqlite. The reader holds a whole result set in memory, with values
// typed as Jet gives them (DateTime, Boolean, Int32, String; NULL as DBNull.Value).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader : DbDataReader
    {
        private readonly string[] _strNombres = new string[0];
        private readonly Type[] _objTipos = new Type[0];
        private readonly List<object[]> _objFilas = new List<object[]>();
        private int _intFila = -1;
        private bool _bolCerrado;

        // Reads every row of objDatos (null gives the empty result of a DDL statement).
        internal OleDbDataReader(SqliteDataReader objDatos)
        {
            if (objDatos == null)
                return;
            int n = objDatos.FieldCount;
            _strNombres = new string[n];
            _objTipos = new Type[n];
            var objClases = new JetSql.Kind[n];
            for (int i = 0; i < n; i++)
            {
                _strNombres[i] = objDatos.GetName(i);
                objClases[i] = JetSql.KindOf(objDatos.GetDataTypeName(i));
                _objTipos[i] = JetSql.TypeOf(objClases[i], objDatos, i);
            }
            while (objDatos.Read())
            {
                var objFila = new object[n];
                for (int i = 0; i < n; i++)
                {
                    objFila[i] = JetSql.ReadValue(objDatos, i, objClases[i]);
                    if (_objTipos[i] == null && !(objFila[i] is DBNull))
                        _objTipos[i] = objFila[i].GetType();
                }
                _objFilas.Add(objFila);
            }
            for (int i = 0; i < n; i++)
                _objTipos[i] = _objTipos[i] ?? typeof(string);
        }

        public override bool Read()
        {
            // A closed reader gives false here, whereas OleDb's Read throws
            // InvalidOperationException.
            if (_bolCerrado || _intFila >= _objFilas.Count)
                return false;
            return ++_intFila < _objFilas.Count;
        }

        // True when the result has rows, before and after they are read.
        public override bool HasRows { get { return _objFilas.Count > 0; } }
        public override bool IsClosed { get { return _bolCerrado; } }
        public override void Close() { _bolCerrado = true; }
        public override bool NextResult() { return false; }
        public override int Depth { get { return 0; } }
        /// <summary>
        /// Always -1 in this stub, even for an INSERT, UPDATE or DELETE run through ExecuteReader;
        /// OleDb reports the rows changed.
        /// </summary>
        public override int RecordsAffected { get { return -1; } }
        public override int FieldCount { get { return _strNombres.Length; } }

        public override string GetName(int ordinal) { return _strNombres[ordinal]; }
        public override Type GetFieldType(int ordinal) { return _objTipos[ordinal]; }
        /// <summary>
        /// Gives the .NET type name (Int32, String), whereas OleDb gives the OLE DB type name, such
        /// as DBTYPE_I4.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return _objTipos[ordinal].Name; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < _strNombres.Length; i++)
                if (string.Equals(_strNombres[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int ordinal)
        {
            if (_bolCerrado || _intFila < 0 || _intFila >= _objFilas.Count)
                throw new InvalidOperationException("No data exists for the row/column.");
            return _objFilas[_intFila][ordinal];
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        /// <summary>
        /// These getters go through Convert, so GetInt32 on a text column holding "12" parses it,
        /// whereas OleDb throws InvalidCastException when the column's type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        /// <summary>
        /// Streaming bytes and chars is not supported here; OleDb copies them into the buffer.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        // Column descriptions for DataTable.Load: no keys, NOT NULL or length limits, so that rows
        // the program adds to a loaded table later are accepted.
        public override DataTable GetSchemaTable()
        {
            var dtbEsquema = new DataTable("SchemaTable");
            dtbEsquema.Columns.Add("ColumnName", typeof(string));
            dtbEsquema.Columns.Add("ColumnOrdinal", typeof(int));
            dtbEsquema.Columns.Add("ColumnSize", typeof(int));
            dtbEsquema.Columns.Add("NumericPrecision", typeof(short));
            dtbEsquema.Columns.Add("NumericScale", typeof(short));
            dtbEsquema.Columns.Add("DataType", typeof(Type));
            dtbEsquema.Columns.Add("ProviderType", typeof(int));
            dtbEsquema.Columns.Add("IsLong", typeof(bool));
            dtbEsquema.Columns.Add("AllowDBNull", typeof(bool));
            dtbEsquema.Columns.Add("IsReadOnly", typeof(bool));
            dtbEsquema.Columns.Add("IsRowVersion", typeof(bool));
            dtbEsquema.Columns.Add("IsUnique", typeof(bool));
            dtbEsquema.Columns.Add("IsKey", typeof(bool));
            dtbEsquema.Columns.Add("IsAutoIncrement", typeof(bool));
            dtbEsquema.Columns.Add("BaseColumnName", typeof(string));
            for (int i = 0; i < FieldCount; i++)
                dtbEsquema.Rows.Add(_strNombres[i], i, -1, (short)0, (short)0, _objTipos[i], 0, false, true, false, false, false, false, false, _strNombres[i]);
            return dtbEsquema;
        }
    }
}
