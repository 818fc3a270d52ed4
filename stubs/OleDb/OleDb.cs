// Stand-in for System.Data.OleDb with the Microsoft Jet 4.0 provider (Mono's System.Data.OleDb is not
// implemented and there is no Jet here). It hands every call on to SQLite through Mono.Data.Sqlite: the
// connection string's Data Source is the SQLite file (backslashes are taken as '/'), and Provider, User ID,
// passwords and Jet OLEDB keys are ignored. The Jet SQL the code sends runs as written: positional ?
// parameters bound in order, TOP n run as LIMIT n, VAL() registered as a function; IIF, TRUE/FALSE, Null,
// [names] and unaliased derived tables are SQLite's own. A column name that appears twice in a result is
// read as ALIAS.COLUMN, as Jet names it. Readers hold their rows in memory. SQLite errors raise
// OleDbException.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private SqliteConnection m_conn;
        private string m_connStr = "";

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { m_connStr = connectionString; }

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetVal));
        }

        public override string ConnectionString
        {
            get { return m_connStr; }
            set
            {
                if (m_conn != null)
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                m_connStr = value ?? "";
            }
        }
        public override string Database { get { return ""; } }
        /// <summary>
        /// When the connection is closed this returns an empty string, whereas the library's
        /// OleDbConnection throws InvalidOperationException when ServerVersion is read on a closed
        /// connection.
        /// </summary>
        public override string ServerVersion { get { return m_conn == null ? "" : m_conn.ServerVersion; } }
        public override ConnectionState State { get { return m_conn == null ? ConnectionState.Closed : m_conn.State; } }
        internal SqliteConnection Sqlite { get { return m_conn; } }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = m_connStr;
                object v;
                return b.TryGetValue("Data Source", out v) ? v.ToString().Trim().Replace('\\', '/') : "";
            }
        }

        public override void Open()
        {
            if (m_conn != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string path = DataSource;
            // Jet fails on a missing file, where SQLite would create an empty one.
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + path + "'.", null);
            SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder();
            b.DataSource = path;
            b.FailIfMissing = true;
            SqliteConnection c = new SqliteConnection(b.ConnectionString);
            try
            {
                c.Open();
                using (SqliteCommand check = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master", c))
                    check.ExecuteScalar();
            }
            catch (SqliteException e)
            {
                c.Dispose();
                throw new OleDbException(e.Message, e);
            }
            m_conn = c;
        }

        public override void Close()
        {
            if (m_conn == null)
                return;
            m_conn.Dispose();
            m_conn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }
        /// <summary>
        /// Transactions are not offered: BeginTransaction throws NotSupportedException here,
        /// whereas the library's OleDbConnection starts one through the provider.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection m_params = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is stored but never applied. It starts at 0, whereas the library's
        /// OleDbCommand defaults to 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is never read, because Run always sends CommandText as SQL. StoredProcedure
        /// and TableDirect therefore behave as Text here, unlike in the library.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return m_params; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return m_params; } }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }
        public new OleDbDataReader ExecuteReader() { return Run(c => new OleDbDataReader(c.ExecuteReader(), CommandText)); }
        /// <summary>
        /// The behavior argument is ignored, so flags such as CloseConnection or SingleRow have no
        /// effect here, unlike in the library.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(); }
        public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.Read() ? r.GetValue(0) : null;
        }

        private T Run<T>(Func<SqliteCommand, T> f)
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
            using (SqliteCommand c = Connection.Sqlite.CreateCommand())
            {
                c.CommandText = Translate(CommandText ?? "");
                // OLE DB binds ? markers by position; the parameter names play no part.
                foreach (OleDbParameter p in m_params)
                    c.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
                try
                {
                    return f(c);
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }

        // Jet's SELECT [DISTINCT] TOP n ... becomes SQLite's SELECT [DISTINCT] ... LIMIT n.
        private static string Translate(string sql)
        {
            // Only a TOP that directly follows the first SELECT of the text is rewritten. A TOP
            // inside a subquery reaches SQLite unchanged and fails there, whereas Jet accepts it.
            Match m = Regex.Match(sql, @"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (!m.Success)
                return sql;
            return "SELECT " + m.Groups[1].Value + sql.Substring(m.Length).TrimEnd(' ', '\t', '\r', '\n', ';') + " LIMIT " + m.Groups[2].Value;
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly string[] m_names;
        private readonly Type[] m_types;
        private readonly List<object[]> m_rows = new List<object[]>();
        private readonly int m_affected;
        private int m_row = -1;
        private bool m_closed;

        internal OleDbDataReader(SqliteDataReader r, string sql)
        {
            using (r)
            {
                m_names = new string[r.FieldCount];
                m_types = new Type[r.FieldCount];
                for (int i = 0; i < m_names.Length; i++)
                {
                    m_names[i] = r.GetName(i);
                    m_types[i] = r.GetFieldType(i);
                }
                while (r.Read())
                {
                    object[] row = new object[m_names.Length];
                    r.GetValues(row);
                    m_rows.Add(row);
                }
                m_affected = r.RecordsAffected;
            }
            QualifyDuplicates(sql);
        }

        // Jet names a column whose name appears more than once in a result ALIAS.COLUMN, as the select
        // list writes it (e.g. CONFIG_1.PARAMVALUE); a column with a unique name keeps its plain name.
        private void QualifyDuplicates(string sql)
        {
            string[] names = (string[])m_names.Clone();
            if (Array.TrueForAll(names, n => Array.FindAll(names, o => string.Equals(o, n, StringComparison.OrdinalIgnoreCase)).Length == 1))
                return;
            Match m = Regex.Match(sql, @"^\s*SELECT\s+(?:DISTINCT\s+|TOP\s+\d+\s+)*(.*?)\sFROM\s", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            List<string> items = new List<string>();
            int depth = 0, start = 0;
            string list = m.Groups[1].Value;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '(') depth++;
                else if (list[i] == ')') depth--;
                else if (list[i] == ',' && depth == 0) { items.Add(list.Substring(start, i - start)); start = i + 1; }
            }
            items.Add(list.Substring(start));
            if (!m.Success || items.Count != names.Length)
                return;
            for (int i = 0; i < names.Length; i++)
            {
                string item = items[i].Replace("[", "").Replace("]", "").Trim();
                if (Array.FindAll(names, o => string.Equals(o, names[i], StringComparison.OrdinalIgnoreCase)).Length > 1 && Regex.IsMatch(item, @"^\w+\.\w+$"))
                    m_names[i] = item;
            }
        }

        private object[] Row
        {
            get
            {
                if (m_closed || m_row < 0 || m_row >= m_rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                return m_rows[m_row];
            }
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return m_names.Length; } }
        public override bool HasRows { get { return m_rows.Count > 0; } }
        public override bool IsClosed { get { return m_closed; } }
        public override int RecordsAffected { get { return m_affected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (m_closed || m_row >= m_rows.Count)
                return false;
            return ++m_row < m_rows.Count;
        }

        public override void Close() { m_closed = true; }
        public override bool NextResult() { return false; }
        public override string GetName(int ordinal) { return m_names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return m_types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return m_types[ordinal].Name; }
        public override object GetValue(int ordinal) { return Row[ordinal]; }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }

        // Jet looks a column up by name without regard to case.
        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(m_names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException(name);
            return i;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            Array.Copy(Row, values, n);
            return n;
        }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        /// <summary>
        /// Reading a value in chunks is not supported: GetBytes and GetChars throw
        /// NotSupportedException here, whereas the library's reader copies from the column.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        /// <summary>
        /// No schema table is built here, whereas the library's reader returns one that describes
        /// each column.
        /// </summary>
        public override DataTable GetSchemaTable() { throw new NotSupportedException(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> m_list = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter(parameterName, value);
            m_list.Add(p);
            return p;
        }

        public override int Count { get { return m_list.Count; } }
        public override object SyncRoot { get { return ((ICollection)m_list).SyncRoot; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override int Add(object value) { m_list.Add((OleDbParameter)value); return m_list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { m_list.Clear(); }
        public override bool Contains(object value) { return m_list.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)m_list).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
        public override int IndexOf(object value) { return m_list.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return m_list.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { m_list.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { m_list.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { m_list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { m_list.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return m_list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return m_list[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { m_list[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { m_list[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbException : DbException
    {
        // E_FAIL, the HRESULT Jet reports for its errors, is what ErrorCode returns.
        internal OleDbException(string message, Exception inner) : base(message, inner)
        {
            HResult = unchecked((int)0x80004005);
        }
    }

    // Jet's Val: the number at the start of a string (blanks ignored), 0 when there is none.
    [SqliteFunction(Name = "VAL", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetVal : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object v = args[0];
            if (v == null || v is DBNull)
                return DBNull.Value;
            if (!(v is string))
                return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            Match m = Regex.Match(Regex.Replace((string)v, @"[ \t\r\n]", ""), @"^[+-]?(\d+\.?\d*|\.\d+)([ED][+-]?\d+)?", RegexOptions.IgnoreCase);
            return m.Success ? double.Parse(Regex.Replace(m.Value, "[dD]", "E"), CultureInfo.InvariantCulture) : 0.0;
        }
    }
}
