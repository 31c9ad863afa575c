// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not have: it hands
// on to SQLite via Mono.Data.Sqlite. This file makes SQLite behave as Jet for the program's SQL:
// - Translate rewrites a statement: '?' -> @pN, SELECT TOP n -> LIMIT n, Format(..) compared
//   with a number compares as a number, INSERT/UPDATE values for date and Yes/No columns go
//   through JetDate/JetBool, and Jet DDL (Create Table, ADD/DROP CONSTRAINT, ADD/ALTER COLUMN)
//   is run here.
// - Column kinds come from the declared types (PRAGMA table_info): DATE/DATETIME are dates,
//   stored as sortable text 'yyyy-MM-dd HH:mm:ss'; YESNO/BIT hold -1/0; INTEGER/LONG/COUNTER
//   read back as Int32. Text columns are declared COLLATE NOCASE and date columns COLLATE RTRIM:
//   both names are taken over here, NOCASE to fold the case of every letter (Ñ/ñ too; same
//   order as SQLite's own on ASCII) and RTRIM to compare dates chronologically, also against a
//   dd/MM/yyyy text.
// - Format(x, pattern) and LIKE are Jet's (VBA patterns; % _ [..] wildcards, any case).
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        internal enum Kind { None, Text, Date, Bool, Int, Other }

        internal static void Register()
        {
            foreach (Type t in new[] { typeof(JetFormat), typeof(JetDateValue), typeof(JetBoolValue), typeof(JetLike), typeof(JetTextCollation), typeof(JetDateCollation) })
                SqliteFunction.RegisterFunction(t);
        }

        // ---- Types and values ----

        internal static Kind KindOf(string strTipo)
        {
            if (string.IsNullOrEmpty(strTipo))
                return Kind.None;
            string t = strTipo.ToUpperInvariant();
            if (t.IndexOf('(') >= 0)
                t = t.Substring(0, t.IndexOf('('));
            t = t.Trim();
            if (t.Contains("DATE") || t.Contains("TIME"))
                return Kind.Date;
            if (t == "YESNO" || t == "BIT" || t == "BOOLEAN" || t == "LOGICAL")
                return Kind.Bool;
            if (t.Contains("INT") || t == "LONG" || t == "SHORT" || t == "BYTE" || t == "COUNTER" || t == "AUTOINCREMENT")
                return Kind.Int;
            if (t.Contains("CHAR") || t.Contains("TEXT") || t == "MEMO" || t == "STRING")
                return Kind.Text;
            return Kind.Other;
        }

        // Column type of a result column; null (an expression) means: the type of its values.
        internal static Type TypeOf(Kind k, SqliteDataReader r, int i)
        {
            switch (k)
            {
                case Kind.Date: return typeof(DateTime);
                case Kind.Bool: return typeof(bool);
                case Kind.Int: return typeof(int);
                case Kind.Text: return typeof(string);
                case Kind.Other: return r.GetFieldType(i);
                default: return null;
            }
        }

        internal static object ReadValue(SqliteDataReader r, int i, Kind k)
        {
            if (r.IsDBNull(i))
                return DBNull.Value;
            if (k == Kind.Date)
            {
                string s;
                try { s = r.GetString(i); }
                catch (InvalidCastException) { return r.GetValue(i); }
                return ParseDate(s, out DateTime d) ? (object)d : s;
            }
            object v = r.GetValue(i);
            if (k == Kind.Bool)
                return v is bool ? v : (object)(Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0);
            if ((k == Kind.Int || k == Kind.None) && v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                return (int)(long)v;
            return v;
        }

        internal static object ParameterValue(object v)
        {
            if (v == null)
                return DBNull.Value;
            if (v is bool)
                return (bool)v ? -1L : 0L;
            if (v is DateTime)
                return Sortable((DateTime)v);
            if (v is decimal)
                return (double)(decimal)v;
            return v;
        }

        internal static string Sortable(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static readonly string[] _strFormatos = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "d/M/yyyy", "d/M/yyyy H:mm", "d/M/yyyy H:mm:ss" };
        private static readonly string[] _strHoras = { "H:mm", "H:mm:ss" };

        // A date as Jet reads text under Spanish settings: day first, any time kept; a time alone
        // falls on Jet's day zero, 30/12/1899. Also reads the sortable form it is stored in.
        internal static bool ParseDate(string s, out DateTime d)
        {
            s = (s ?? "").Trim();
            if (DateTime.TryParseExact(s, _strFormatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return true;
            if (!DateTime.TryParseExact(s, _strHoras, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            d = new DateTime(1899, 12, 30) + d.TimeOfDay;
            return true;
        }

        // A value as a date: text as above, a number as a Jet/OLE date serial.
        internal static bool ToDate(object v, out DateTime d)
        {
            d = DateTime.MinValue;
            if (v is string)
                return ParseDate((string)v, out d);
            if (!(v is long || v is double || v is int))
                return false;
            double x = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (x < -657434 || x > 2958465)
                return false;
            d = DateTime.FromOADate(x);
            return true;
        }

        // VBA's Format for date patterns: tokens ignore case; m/mm after h/hh is minutes, else
        // the month; hh is 00-23; n is minutes; other characters are copied.
        internal static string FormatDate(DateTime d, string strPatron)
        {
            var sb = new StringBuilder();
            bool bolTrasHora = false;
            for (int i = 0; i < strPatron.Length; )
            {
                char c = char.ToLowerInvariant(strPatron[i]);
                int n = 1;
                while (i + n < strPatron.Length && char.ToLowerInvariant(strPatron[i + n]) == c)
                    n++;
                string strDos = n > 1 ? "00" : "0";
                switch (c)
                {
                    case 'd': sb.Append(d.Day.ToString(strDos)); bolTrasHora = false; break;
                    case 'y': sb.Append(n > 2 ? d.Year.ToString("0000") : (d.Year % 100).ToString("00")); bolTrasHora = false; break;
                    case 'h': sb.Append(d.Hour.ToString(strDos)); bolTrasHora = true; break;
                    case 'n': sb.Append(d.Minute.ToString(strDos)); bolTrasHora = false; break;
                    case 's': sb.Append(d.Second.ToString(strDos)); break;
                    case 'm': sb.Append((bolTrasHora ? d.Minute : d.Month).ToString(strDos)); bolTrasHora = false; break;
                    default: sb.Append(strPatron, i, n); break;
                }
                i += n;
            }
            return sb.ToString();
        }

        // ---- SQL translation ----

        // The statement to run on SQLite, or null when it has been run here (DDL).
        internal static string Translate(string strSQL, SqliteConnection cn)
        {
            List<string> t = Tokens(strSQL);
            int p = 0;
            for (int i = 0; i < t.Count; i++)
                if (t[i] == "?")
                    t[i] = "@p" + p++;
            int k = Next(t, -1);
            string strVerbo = k < t.Count ? t[k].ToUpperInvariant() : "";
            if (strVerbo == "CREATE" || strVerbo == "ALTER")
                return Ddl(t, k, cn);
            // Format(...) = 2026: Jet turns the text into a number to compare it.
            for (int i = 0; i < t.Count; i++)
            {
                int a = Next(t, i);
                if (!Is(t[i], "Format") || a >= t.Count || t[a] != "(")
                    continue;
                int c = Close(t, a), o = Next(t, c), v = Next(t, o);
                if (o < t.Count && Regex.IsMatch(t[o], "^(=|<>|<|>|<=|>=)$") && v < t.Count && Regex.IsMatch(t[v], "^[0-9]+$"))
                {
                    t.Insert(c + 1, ")");
                    t.Insert(i, "(0+");
                    i = c + 2;
                }
            }
            if (strVerbo == "SELECT")
            {
                int a = Next(t, k);
                if (a < t.Count && Is(t[a], "TOP"))
                {
                    int n = Next(t, a);
                    string strN = t[n];
                    t.RemoveRange(a, n - a + 1);
                    t.Add(" LIMIT " + strN);
                }
            }
            else if (strVerbo == "INSERT" || strVerbo == "UPDATE")
                ConvertValues(t, k, strVerbo == "INSERT", cn);
            return string.Concat(t);
        }

        // Values written into date and Yes/No columns go through JetDate / JetBool.
        private static void ConvertValues(List<string> t, int k, bool bolInsert, SqliteConnection cn)
        {
            int n = Next(t, k);
            if (bolInsert)
                n = Next(t, n);
            if (n >= t.Count)
                return;
            Dictionary<string, Kind> objClases = Columns(cn, Unquote(t[n]));
            var objCambios = new List<int[]>();   // start, end, kind
            if (bolInsert)
            {
                int a = Next(t, n);
                if (a >= t.Count || t[a] != "(")
                    return;
                var strColumnas = new List<string>();
                foreach (int[] r in Items(t, a))
                    strColumnas.Add(Unquote(t[Next(t, r[0] - 1)]));
                int v = Next(t, Next(t, Close(t, a)));
                if (v >= t.Count || t[v] != "(")
                    return;
                int i = 0;
                foreach (int[] r in Items(t, v))
                    if (i < strColumnas.Count && objClases.TryGetValue(strColumnas[i++], out Kind c))
                        objCambios.Add(new[] { r[0], r[1], (int)c });
            }
            else
            {
                int s = Next(t, n);
                if (s >= t.Count || !Is(t[s], "SET"))
                    return;
                for (int i = Next(t, s); i < t.Count; )
                {
                    int e = Next(t, i);
                    if (e >= t.Count || t[e] != "=")
                        return;
                    int f = e + 1;
                    for (int d = 0; f < t.Count && !(d == 0 && (t[f] == "," || Is(t[f], "WHERE"))); f++)
                        d += t[f] == "(" ? 1 : t[f] == ")" ? -1 : 0;
                    if (objClases.TryGetValue(Unquote(t[i]), out Kind c))
                        objCambios.Add(new[] { e + 1, f, (int)c });
                    if (f >= t.Count || t[f] != ",")
                        break;
                    i = Next(t, f);
                }
            }
            for (int i = objCambios.Count - 1; i >= 0; i--)
            {
                int[] r = objCambios[i];
                if (r[2] != (int)Kind.Date && r[2] != (int)Kind.Bool)
                    continue;
                t.Insert(r[1], ")");
                t.Insert(r[0], r[2] == (int)Kind.Date ? "JetDate(" : "JetBool(");
            }
        }

        // Jet DDL, run here.
        private static string Ddl(List<string> t, int k, SqliteConnection cn)
        {
            int a = Next(t, k), n = Next(t, a);
            if (!Is(t[k], "ALTER") || n >= t.Count)
            {
                // Create Table: Jet column types become SQLite's (see ColumnDef).
                int p = Next(t, n);
                if (Is(t[a], "TABLE") && p < t.Count && t[p] == "(")
                {
                    List<int[]> objDefs = Items(t, p);
                    for (int i = objDefs.Count - 1; i >= 0; i--)
                        ColumnDef(t, objDefs[i][0], objDefs[i][1]);
                }
                Exec(cn, string.Concat(t));
                return null;
            }
            string strTabla = Unquote(t[n]);
            int o = Next(t, n), q = Next(t, o), r = Next(t, q);
            string strAccion = o < t.Count ? t[o].ToUpperInvariant() : "";
            if (strAccion == "ADD" && q < t.Count && Is(t[q], "CONSTRAINT"))
            {
                // ADD CONSTRAINT n PRIMARY KEY (..): a unique index named n.
                int pk = Next(t, r), c = Next(t, Next(t, pk));
                if (!Is(t[pk], "PRIMARY") || c >= t.Count || t[c] != "(")
                    throw new OleDbException("Syntax error in CONSTRAINT clause.");
                if (Columns(cn, strTabla).Count == 0)
                    throw new OleDbException("Table '" + strTabla + "' does not exist.");
                if (IndexName(cn, strTabla, Unquote(t[r])) != null)
                    throw new OleDbException("Index '" + Unquote(t[r]) + "' already exists.");
                if (HasPrimaryKey(cn, strTabla))
                    throw new OleDbException("Primary key already exists.");
                Exec(cn, "CREATE UNIQUE INDEX \"" + Unquote(t[r]) + "\" ON \"" + strTabla + "\" " + string.Concat(t.GetRange(c, Close(t, c) - c + 1)));
                return null;
            }
            if (strAccion == "DROP" && q < t.Count && Is(t[q], "CONSTRAINT"))
            {
                string strIndice = IndexName(cn, strTabla, Unquote(t[r]));
                if (strIndice == null)
                    throw new OleDbException("CHECK constraint '" + Unquote(t[r]) + "' does not exist.");
                Exec(cn, "DROP INDEX \"" + strIndice + "\"");
                return null;
            }
            if (strAccion == "ALTER")
            {
                // ALTER COLUMN c type: same kind (text to text) is nothing to do; otherwise the
                // declared type is changed in place and the stored values are converted.
                int c = Is(t[q], "COLUMN") ? r : q;
                string strColumna = Unquote(t[c]);
                string strTipo = string.Concat(t.GetRange(c + 1, t.Count - c - 1)).Trim();
                Dictionary<string, Kind> objClases = Columns(cn, strTabla);
                if (!objClases.TryGetValue(strColumna, out Kind kActual))
                    throw new OleDbException("Column '" + strColumna + "' does not exist in table '" + strTabla + "'.");
                Kind kNuevo = KindOf(strTipo);
                if (kNuevo == kActual)
                    return null;
                ColumnDef(t, c, t.Count);
                string strDef = string.Concat(t.GetRange(c, t.Count - c)).Trim();
                string strTablaSQL = (string)Scalar(cn, "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = '" + strTabla.Replace("'", "''") + "'");
                strTablaSQL = Regex.Replace(strTablaSQL, "([(,]\\s*)[\"\\[]?" + Regex.Escape(strColumna) + "[\"\\]]?\\s+\\w+(\\s*\\([^)]*\\))?(\\s+COLLATE\\s+\\w+)?", m => m.Groups[1].Value + strDef, RegexOptions.IgnoreCase);
                long lngVersion = (long)Scalar(cn, "PRAGMA schema_version");
                Exec(cn, "PRAGMA writable_schema = ON; UPDATE sqlite_master SET sql = '" + strTablaSQL.Replace("'", "''") + "' WHERE type = 'table' AND name = '" + strTabla.Replace("'", "''") + "'; PRAGMA schema_version = " + (lngVersion + 1) + "; PRAGMA writable_schema = OFF");
                string strValor = kNuevo == Kind.Text ? "CAST(\"{0}\" AS TEXT)" : kNuevo == Kind.Int ? "CAST(\"{0}\" AS INTEGER)" : kNuevo == Kind.Date ? "JetDate(\"{0}\")" : kNuevo == Kind.Bool ? "JetBool(\"{0}\")" : "\"{0}\"";
                Exec(cn, string.Format("UPDATE \"" + strTabla + "\" SET \"{0}\" = " + strValor, strColumna));
                return null;
            }
            // ADD [COLUMN] c type, DROP TABLE, DROP COLUMN: SQLite does them.
            if (strAccion == "ADD")
                ColumnDef(t, Is(t[q], "COLUMN") ? r : q, t.Count);
            Exec(cn, string.Concat(t));
            return null;
        }

        // A Jet column definition in SQLite: COUNTER/AUTOINCREMENT numbers the rows; text
        // columns compare as Jet text (NOCASE) and date columns as dates (RTRIM), see Register.
        private static void ColumnDef(List<string> t, int s, int e)
        {
            int n = Next(t, s - 1), y = Next(t, n);
            if (y >= e || Regex.IsMatch(t[n], "^(CONSTRAINT|PRIMARY|UNIQUE|FOREIGN|CHECK)$", RegexOptions.IgnoreCase))
                return;
            int z = Next(t, y);
            int f = z < e && t[z] == "(" ? Close(t, z) : y;
            if (Is(t[y], "COUNTER") || Is(t[y], "AUTOINCREMENT"))
            {
                t.RemoveRange(y, f - y + 1);
                t.Insert(y, "INTEGER PRIMARY KEY AUTOINCREMENT");
            }
            else if (!t.GetRange(s, e - s).Exists(x => Is(x, "COLLATE")))
            {
                Kind c = KindOf(t[y]);
                if (c == Kind.Text || c == Kind.Date)
                    t.Insert(f + 1, c == Kind.Text ? " COLLATE NOCASE" : " COLLATE RTRIM");
            }
        }

        // ---- Schema look-ups ----

        private static Dictionary<string, Kind> Columns(SqliteConnection cn, string strTabla)
        {
            var objClases = new Dictionary<string, Kind>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SqliteCommand("PRAGMA table_info(\"" + strTabla + "\")", cn))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                    objClases[Convert.ToString(r["name"])] = KindOf(Convert.ToString(r["type"]));
            return objClases;
        }

        private static string IndexName(SqliteConnection cn, string strTabla, string strNombre)
        {
            return (string)Scalar(cn, "SELECT name FROM sqlite_master WHERE type = 'index' AND tbl_name = '" + strTabla.Replace("'", "''") + "' COLLATE NOCASE AND name = '" + strNombre.Replace("'", "''") + "' COLLATE NOCASE");
        }

        // A primary key declared with the table, or one added by ADD CONSTRAINT (a unique index).
        private static bool HasPrimaryKey(SqliteConnection cn, string strTabla)
        {
            using (var cmd = new SqliteCommand("PRAGMA index_list(\"" + strTabla + "\")", cn))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                    if (Convert.ToString(r["origin"]) == "pk" || (Convert.ToString(r["origin"]) == "c" && Convert.ToInt64(r["unique"]) == 1))
                        return true;
            return false;
        }

        private static void Exec(SqliteConnection cn, string strSQL)
        {
            using (var cmd = new SqliteCommand(strSQL, cn))
                cmd.ExecuteNonQuery();
        }

        private static object Scalar(SqliteConnection cn, string strSQL)
        {
            using (var cmd = new SqliteCommand(strSQL, cn))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        // ---- Tokens: quoted texts and names, words, spaces, two-character operators, others ----

        private static List<string> Tokens(string s)
        {
            var t = new List<string>();
            for (int i = 0; i < s.Length; )
            {
                char c = s[i];
                int j = i + 1;
                if (c == '\'' || c == '"')
                {
                    while (j < s.Length)
                        if (s[j] != c)
                            j++;
                        else if (j + 1 < s.Length && s[j + 1] == c)
                            j += 2;
                        else
                        {
                            j++;
                            break;
                        }
                }
                else if (c == '[')
                    j = s.IndexOf(']', i) < 0 ? s.Length : s.IndexOf(']', i) + 1;
                else if (char.IsWhiteSpace(c))
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                else if (char.IsLetterOrDigit(c) || c == '_')
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                else if (j < s.Length && (c == '<' || c == '>' || c == '!') && (s[j] == '=' || (c == '<' && s[j] == '>')))
                    j++;
                t.Add(s.Substring(i, j - i));
                i = j;
            }
            return t;
        }

        private static bool Is(string strToken, string strPalabra)
        {
            return string.Equals(strToken, strPalabra, StringComparison.OrdinalIgnoreCase);
        }

        // The next token after i that is not a space (t.Count when there is none).
        private static int Next(List<string> t, int i)
        {
            for (i = Math.Max(i + 1, 0); i < t.Count && char.IsWhiteSpace(t[i][0]); i++) { }
            return Math.Min(i, t.Count);
        }

        // The ')' that closes the '(' at a.
        private static int Close(List<string> t, int a)
        {
            int d = 0;
            for (int i = a; i < t.Count; i++)
                if ((d += t[i] == "(" ? 1 : t[i] == ")" ? -1 : 0) == 0)
                    return i;
            return t.Count - 1;
        }

        // The comma-separated items inside the parentheses opened at a, as [start, end).
        private static List<int[]> Items(List<string> t, int a)
        {
            var r = new List<int[]>();
            int c = Close(t, a), s = a + 1, d = 0;
            for (int i = a + 1; i <= c; i++)
            {
                d += t[i] == "(" ? 1 : t[i] == ")" ? -1 : 0;
                if ((d == 0 && t[i] == ",") || i == c)
                {
                    r.Add(new[] { s, i });
                    s = i + 1;
                }
            }
            return r;
        }

        private static string Unquote(string s)
        {
            return s.Length > 1 && (s[0] == '"' || s[0] == '[') ? s.Substring(1, s.Length - 2) : s;
        }
    }

    // Format(x, pattern): x as a date (text read day first, or a date serial) written with a
    // VBA date pattern; Null gives Null and text that is no date comes back unchanged.
    [SqliteFunction(Name = "Format", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
                return null;
            if (!JetSql.ToDate(args[0], out DateTime d))
                return Convert.ToString(args[0], CultureInfo.InvariantCulture);
            return JetSql.FormatDate(d, Convert.ToString(args[1], CultureInfo.InvariantCulture));
        }
    }

    // The value stored in a date column: the sortable text of the date (text that is no date is
    // kept as it is: an exception must not cross SQLite).
    [SqliteFunction(Name = "JetDate", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetDateValue : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return JetSql.ToDate(args[0], out DateTime d) ? JetSql.Sortable(d) : args[0];
        }
    }

    // The value stored in a Yes/No column: -1 for any non-zero number or 'True', else 0.
    [SqliteFunction(Name = "JetBool", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetBoolValue : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object v = args[0];
            if (v == null || v is DBNull)
                return null;
            if (v is string)
            {
                if (bool.TryParse((string)v, out bool b))
                    return b ? -1L : 0L;
                if (!double.TryParse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture, out double x))
                    return v;
                v = x;
            }
            return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? -1L : 0L;
        }
    }

    // x LIKE pattern as OLE DB runs it (ANSI-92): % and _ wildcards, [..] / [!..] classes,
    // any case. SQLite calls like(pattern, x).
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLike : SqliteFunction
    {
        private static readonly Dictionary<string, Regex> _objPatrones = new Dictionary<string, Regex>();

        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull)
                return null;
            string p = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            if (!_objPatrones.TryGetValue(p, out Regex objRegex))
            {
                var sb = new StringBuilder("\\A");
                for (int i = 0; i < p.Length; i++)
                {
                    int c = p[i] == '[' ? p.IndexOf(']', i + 1) : -1;
                    if (p[i] == '%')
                        sb.Append(".*");
                    else if (p[i] == '_')
                        sb.Append('.');
                    else if (c > i + 1)
                    {
                        string strClase = p.Substring(i + 1, c - i - 1);
                        sb.Append(strClase[0] == '!' ? "[^" + strClase.Substring(1).Replace("\\", "\\\\").Replace("[", "\\[") + "]" : "[" + strClase.Replace("\\", "\\\\").Replace("[", "\\[").Replace("^", "\\^") + "]");
                        i = c;
                    }
                    else
                        sb.Append(Regex.Escape(p[i].ToString()));
                }
                objRegex = new Regex(sb.Append("\\z").ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
                _objPatrones[p] = objRegex;
            }
            return objRegex.IsMatch(Convert.ToString(args[1], CultureInfo.InvariantCulture)) ? 1L : 0L;
        }
    }

    // Jet text comparison: any letter's case is ignored. Takes over SQLite's NOCASE, with the
    // same order on ASCII text, so indexes the sqlite3 tool built stay valid.
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    internal class JetTextCollation : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            for (int i = 0; i < x.Length && i < y.Length; i++)
            {
                char a = char.ToLowerInvariant(x[i]), b = char.ToLowerInvariant(y[i]);
                if (a != b)
                    return a < b ? -1 : 1;
            }
            return x.Length.CompareTo(y.Length);
        }
    }

    // Jet date comparison for date columns (declared COLLATE RTRIM): two dates, stored sortable
    // or written dd/MM/yyyy [HH:mm[:ss]], compare chronologically; anything else as text.
    [SqliteFunction(Name = "RTRIM", FuncType = FunctionType.Collation)]
    internal class JetDateCollation : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            if (x.Length == 19 && y.Length == 19 && x[4] == '-' && y[4] == '-')
                return string.CompareOrdinal(x, y);
            if (JetSql.ParseDate(x, out DateTime a) && JetSql.ParseDate(y, out DateTime b))
                return a.CompareTo(b);
            return Math.Sign(string.CompareOrdinal(x, y));
        }
    }
}
