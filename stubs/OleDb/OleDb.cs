// Stand-in for System.Data.OleDb with the Jet provider (Mono has no OLE DB): only the members the
// program calls, handing on to SQLite through Mono.Data.Sqlite. It opens the file named by
// "Data Source" (backslashes made slashes; the Jet password is ignored), turns Jet SQL into SQLite
// (select top N -> limit N, #yyyy-MM-dd# -> 'yyyy-MM-dd'), binds ? parameters by position and
// gives integer scalars as Int32, as Jet does. Jet stores a date written as text in the culture's
// format as a date: the text of a date that an INSERT or UPDATE writes is stored as
// 'yyyy-MM-dd HH:mm:ss'. Databases are kept in WAL mode, so that, as with Jet, a reader does not
// block a writer.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : InvalidOperationException
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            Sqlite = new SqliteConnection("Data Source=" + DataSource(connectionString) + ";Version=3;FailIfMissing=True;Journal Mode=Wal;");
        }

        /// <summary>The file named by "Data Source" of a Jet connection string.</summary>
        internal static string DataSource(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            throw new ArgumentException("Data Source missing", "connectionString");
        }

        public void Open()
        {
            if (Sqlite.State == ConnectionState.Open) return;
            try { Sqlite.Open(); }
            catch (Exception e) { throw new OleDbException(e.Message, e); }
        }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public sealed class OleDbParameter
    {
        public object Value;
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> List = new List<OleDbParameter>();

        /// <summary>Jet binds by position: the name is ignored.</summary>
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter { Value = value };
            List.Add(p);
            return p;
        }
    }

    public sealed class OleDbCommand
    {
        public string CommandText;
        public OleDbConnection Connection;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        static readonly Regex JetDate = new Regex(@"#(\d{4}-\d{1,2}-\d{1,2}(?: \d{1,2}:\d{2}(?::\d{2})?)?)#");

        static readonly Regex Literal = new Regex(@"'((?:[^']|'')*)'");
        static readonly Regex DateText = new Regex(@"^\d{1,4}[-/]\d{1,2}[-/]\d{1,4}( +\d{1,2}:\d{1,2}(:\d{1,2})?( ?[AaPp][Mm])?)?$");

        /// <summary>A date written as text in the culture's format, as Jet stores it: yyyy-MM-dd HH:mm:ss.</summary>
        internal static object JetDateText(object value)
        {
            string s = value as string;
            DateTime d;
            if (s == null || !DateText.IsMatch(s.Trim()) || !DateTime.TryParse(s.Trim(), out d))
                return value;
            return d.ToString(s.Contains(":") ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd");
        }

        /// <summary>Jet SQL in SQLite's dialect.</summary>
        internal static string Translate(string sql)
        {
            sql = JetDate.Replace(sql, "'$1'");
            string verb = sql.TrimStart().Split(' ')[0].ToLowerInvariant();
            if (verb == "insert" || verb == "update")
                sql = Literal.Replace(sql, lit => "'" + JetDateText(lit.Groups[1].Value) + "'");
            Match m = Top.Match(sql);
            if (m.Success)
                sql = m.Groups[1].Value + sql.Substring(m.Length).TrimEnd().TrimEnd(';') + " limit " + m.Groups[2].Value;
            return sql;
        }

        internal SqliteCommand Sqlite()
        {
            SqliteCommand c = new SqliteCommand(Translate(CommandText), Connection.Sqlite);
            foreach (OleDbParameter p in Parameters.List)
                c.Parameters.Add(new SqliteParameter { Value = JetDateText(p.Value) ?? DBNull.Value });
            return c;
        }

        T Run<T>(Func<SqliteCommand, T> run)
        {
            // Disposed here (a reader's command when the reader closes), so that no statement is left
            // to the finalizer thread, where SQLite's clean-up of a closed connection can crash Mono.
            try { using (SqliteCommand c = Sqlite()) return run(c); }
            catch (SqliteException e) { throw new OleDbException(e.Message + " [" + CommandText + "]", e); }
        }

        public int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Run(c => c.ExecuteReader())); }

        public object ExecuteScalar()
        {
            object o = Run(c => c.ExecuteScalar());
            return o is long ? (object)Convert.ToInt32(o) : o;
        }
    }

    public sealed class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        public object GetValue(int i) { return reader.GetValue(i); }

        object Value(int i)
        {
            object o = reader.GetValue(i);
            if (o == DBNull.Value) throw new InvalidCastException("column " + i + " is null");
            return o;
        }

        public string GetString(int i) { return Convert.ToString(Value(i)); }

        public double GetDouble(int i) { return Convert.ToDouble(Value(i)); }

        public int GetInt32(int i) { return Convert.ToInt32(Value(i)); }

        public DateTime GetDateTime(int i)
        {
            object o = Value(i);
            return o is DateTime ? (DateTime)o : DateTime.Parse(o.ToString());
        }

        public void Close() { reader.Close(); }

    }

    public sealed class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        /// <summary>Fills a table of the result, its columns typed from the declared column types.</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            OleDbConnection conn = SelectCommand.Connection;
            bool open = conn.Sqlite.State == ConnectionState.Open;
            conn.Open();
            try
            {
                DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
                int rows = 0;
                using (SqliteCommand c = SelectCommand.Sqlite())
                using (SqliteDataReader r = c.ExecuteReader())
                {
                    List<object[]> values = new List<object[]>();
                    while (r.Read())
                    {
                        object[] v = new object[r.FieldCount];
                        r.GetValues(v);
                        values.Add(v);
                    }
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        if (table.Columns.Contains(r.GetName(i))) continue;
                        string declared = (r.GetDataTypeName(i) ?? "").ToUpperInvariant();
                        object first = values.Find(v => v[i] != DBNull.Value)?[i];
                        Type type = declared.Contains("INT") || (declared == "" && first is long) ? typeof(int)
                            : (declared.Contains("REAL") || declared.Contains("DOUB")) || (declared == "" && first is double) ? typeof(double) : typeof(string);
                        table.Columns.Add(r.GetName(i), type);
                    }
                    foreach (object[] v in values)
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < v.Length; i++)
                        {
                            DataColumn col = table.Columns[r.GetName(i)];
                            try { row[col] = v[i] == DBNull.Value ? v[i] : Convert.ChangeType(v[i], col.DataType); }
                            catch (FormatException) { row[col] = DBNull.Value; }
                        }
                        table.Rows.Add(row);
                        rows++;
                    }
                }
                return rows;
            }
            catch (SqliteException e) { throw new OleDbException(e.Message + " [" + SelectCommand.CommandText + "]", e); }
            finally
            {
                if (!open) conn.Close();
            }
        }
    }
}
