// Stand-in for System.Data.OracleClient: the types the project uses, handing every call on to MySqlConnector and a MariaDB server in Oracle mode.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using MySqlConnector;

namespace System.Data.OracleClient
{
    /// <summary>
    /// OracleType has only five members here, while the System.Data.OracleClient enum also has
    /// Char, Clob, Cursor, Int32, NVarChar, Timestamp and others. Code that names any of those
    /// members will not compile against this stub.
    /// </summary>
    public enum OracleType { Blob, DateTime, Number, Raw, VarChar }

    public sealed class OracleConnection : DbConnection
    {
        string cs = "";
        internal MySqlConnection Inner;

        public OracleConnection() { }
        public OracleConnection(string connectionString) { cs = connectionString; }

        public override string ConnectionString { get { return cs; } set { cs = value ?? ""; } }
        public override string Database { get { return Inner == null ? "" : Inner.Database; } }
        public override string DataSource { get { return Inner == null ? "" : Inner.DataSource; } }
        public override string ServerVersion { get { return Inner == null ? "" : Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            if (Inner != null) Inner.Dispose();
            Inner = new MySqlConnection(ToMySql(cs));
            // A failed logon or connect is rethrown as a plain Exception with an ORA-style
            // message, and other MySqlException errors pass through unchanged.
            // System.Data.OracleClient throws OracleException instead, so handlers that catch
            // OracleException never see these failures.
            try { Inner.Open(); }
            catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.AccessDenied) { throw new Exception("ORA-01017: invalid username/password; logon denied (" + e.Message + ")", e); }
            catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.UnableToConnectToHost) { throw new Exception("ORA-12154: could not connect (" + e.Message + ")", e); }
            using (var c = new MySqlCommand("SET SESSION sql_mode='ORACLE,EMPTY_STRING_IS_NULL'", Inner)) c.ExecuteNonQuery();
            if (!NoArgFunctions.ContainsKey(cs)) NoArgFunctions[cs] = ReadNoArgFunctions();
        }

        // Oracle calls a function without arguments with or without "()"; MariaDB needs them, so the
        // names of the schema's functions without parameters are kept per connection string.
        internal static readonly Dictionary<string, HashSet<string>> NoArgFunctions = new Dictionary<string, HashSet<string>>();
        internal HashSet<string> Functions { get { HashSet<string> f; return NoArgFunctions.TryGetValue(cs, out f) ? f : null; } }

        HashSet<string> ReadNoArgFunctions()
        {
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var c = new MySqlCommand("SELECT r.ROUTINE_NAME FROM information_schema.ROUTINES r WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_TYPE = 'FUNCTION'"
                + " AND NOT EXISTS (SELECT 1 FROM information_schema.PARAMETERS p WHERE p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME AND p.ORDINAL_POSITION > 0)", Inner))
            using (var r = c.ExecuteReader())
                while (r.Read()) names.Add(r.GetString(0));
            return names;
        }

        public override void Close() { if (Inner != null) Inner.Close(); }
        public new OracleTransaction BeginTransaction() { return (OracleTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel level)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            // Any isolation level is passed on to MySqlConnector, and Unspecified keeps the
            // server's own default. System.Data.OracleClient accepts only ReadCommitted and
            // Serializable, and uses ReadCommitted when no level is given.
            return new OracleTransaction(this, level == IsolationLevel.Unspecified ? Inner.BeginTransaction() : Inner.BeginTransaction(level));
        }

        protected override DbCommand CreateDbCommand() { return new OracleCommand(null, this); }
        protected override void Dispose(bool disposing) { if (disposing && Inner != null) Inner.Dispose(); base.Dispose(disposing); }

        // user id / password / data source=HOST[:PORT][/DATABASE] (+ pooling, connection lifetime); other Oracle keys are dropped.
        static string ToMySql(string oracle)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = oracle };
            var b = new MySqlConnectionStringBuilder { IgnoreCommandTransaction = true, TreatTinyAsBoolean = false, GuidFormat = MySqlGuidFormat.None };
            foreach (string key in src.Keys)
            {
                string v = Convert.ToString(src[key]);
                switch (key.ToLowerInvariant())
                {
                    case "user id": case "uid": b.UserID = v; break;
                    case "password": case "pwd": b.Password = v; break;
                    case "pooling": case "connection lifetime": b[key] = v; break;
                    case "data source": case "server":
                        v = v.Trim().TrimStart('/');
                        int i = v.IndexOf('/');
                        if (i >= 0) { b.Database = v.Substring(i + 1); v = v.Substring(0, i); }
                        i = v.LastIndexOf(':');
                        if (i >= 0) { b.Port = uint.Parse(v.Substring(i + 1)); v = v.Substring(0, i); }
                        b.Server = v;
                        break;
                }
            }
            return b.ConnectionString;
        }
    }

    public sealed class OracleTransaction : DbTransaction
    {
        readonly OracleConnection conn;
        readonly MySqlTransaction inner;
        internal OracleTransaction(OracleConnection connection, MySqlTransaction transaction) { conn = connection; inner = transaction; }
        public new OracleConnection Connection { get { return conn; } }
        protected override DbConnection DbConnection { get { return conn; } }
        public override IsolationLevel IsolationLevel { get { return inner.IsolationLevel; } }
        public override void Commit() { inner.Commit(); }
        public override void Rollback() { inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OracleParameter : DbParameter
    {
        OracleType oracleType = OracleType.VarChar;
        DbType dbType = DbType.String;
        internal bool Typed;

        public OracleParameter() { }
        public OracleParameter(string name, object value) { ParameterName = name; Value = value; }
        public OracleParameter(string name, OracleType oracleType) { ParameterName = name; OracleType = oracleType; }
        public OracleParameter(string name, OracleType oracleType, int size, string srcColumn) : this(name, oracleType) { Size = size; SourceColumn = srcColumn; }
        public OracleParameter(string name, OracleType oracleType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value) : this(name, oracleType, size, srcColumn)
        {
            Direction = direction; IsNullable = isNullable; Precision = precision; Scale = scale; SourceVersion = srcVersion; Value = value;
        }

        public OracleType OracleType
        {
            get { return oracleType; }
            set
            {
                oracleType = value; Typed = true;
                dbType = value == OracleType.Number ? DbType.Decimal : value == OracleType.DateTime ? DbType.DateTime
                    : value == OracleType.VarChar ? DbType.String : DbType.Binary;
            }
        }
        /// <summary>
        /// Setting DbType here leaves OracleType at its earlier value. In System.Data.OracleClient
        /// the two stay in step, because each setter also updates the other property.
        /// </summary>
        public override DbType DbType { get { return dbType; } set { dbType = value; Typed = true; } }
        public override void ResetDbType() { dbType = DbType.String; Typed = false; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        internal string BareName { get { return (ParameterName ?? "").TrimStart(':'); } }
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        readonly List<OracleParameter> list = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter value) { list.Add(value); return value; }
        public OracleParameter AddWithValue(string parameterName, object value) { return Add(new OracleParameter(parameterName, value)); }
        public new OracleParameter this[int index] { get { return list[index]; } set { list[index] = value; } }
        public new OracleParameter this[string name] { get { return (OracleParameter)GetParameter(name); } set { SetParameter(name, value); } }

        public override int Add(object value) { list.Add((OracleParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains((OracleParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override int Count { get { return list.Count; } }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        public override int IndexOf(object value) { return list.IndexOf((OracleParameter)value); }
        // By name, ignoring case and a leading ':' (":beginPaging" finds ":BeginPaging", "X" finds ":X").
        public override int IndexOf(string parameterName)
        {
            string bare = (parameterName ?? "").TrimStart(':');
            return list.FindIndex(p => string.Equals(p.BareName, bare, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { list.Insert(index, (OracleParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { list.Remove((OracleParameter)value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(Find(parameterName)); }
        public override object SyncRoot { get { return list; } }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[Find(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (OracleParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[Find(parameterName)] = (OracleParameter)value; }

        int Find(string name)
        {
            int i = IndexOf(name);
            if (i < 0) throw new IndexOutOfRangeException("Parameter '" + name + "' not found.");
            return i;
        }
    }

    public sealed class OracleCommand : DbCommand
    {
        readonly OracleParameterCollection parameters = new OracleParameterCollection();

        public OracleCommand() { }
        public OracleCommand(string commandText, OracleConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;
        public new OracleConnection Connection { get; set; }
        public new OracleTransaction Transaction { get; set; }
        public new OracleParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OracleConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OracleTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        /// <summary>
        /// Cancel has an empty body here, so a statement that is running cannot be stopped. The
        /// System.Data.OracleClient command attempts to cancel the statement running on its
        /// connection.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OracleParameter(); }
        public override int ExecuteNonQuery() { using (var c = ToMySql()) return c.ExecuteNonQuery(); }
        public override object ExecuteScalar() { using (var c = ToMySql()) return OracleDataReader.Num(c.ExecuteScalar()); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new OracleDataReader(ToMySql().ExecuteReader(behavior), CommandText); }

        // The connection's current transaction is used (IgnoreCommandTransaction), as the DAL enlists through .Transaction;
        // Oracle's (+) joins and CONNECT BY are rewritten first (OracleSyntax).
        MySqlCommand ToMySql()
        {
            if (Connection == null || Connection.State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            var c = new MySqlCommand(Binds(OracleSyntax.Rewrite(CommandText), Connection.Functions), Connection.Inner) { CommandTimeout = CommandTimeout };
            foreach (OracleParameter p in parameters)
            {
                string name = "@" + p.BareName;
                if (c.Parameters.Contains(name)) continue;
                var mp = new MySqlParameter(name, p.Value ?? DBNull.Value);
                if (p.Typed) mp.DbType = p.DbType;
                c.Parameters.Add(mp);
            }
            return c;
        }

        // :NAME bind variables become @NAME and calls of functions without arguments get their "()";
        // string literals, quoted names and comments are left alone, as is ':='.
        internal static string Binds(string sql, HashSet<string> noArgFunctions)
        {
            if (sql == null) return sql;
            var sb = new StringBuilder(sql.Length + 8);
            for (int i = 0; i < sql.Length; i++)
            {
                char ch = sql[i], next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                int end = -1;
                if (ch == '\'' || ch == '"') end = sql.IndexOf(ch, i + 1);
                else if (ch == '-' && next == '-') end = sql.IndexOf('\n', i);
                else if (ch == '/' && next == '*') { end = sql.IndexOf("*/", i + 2); if (end >= 0) end++; }
                else if (noArgFunctions != null && (char.IsLetter(ch) || ch == '_') && (i == 0 || !IsWordChar(sql[i - 1])))
                {
                    int j = i;
                    while (j < sql.Length && IsWordChar(sql[j])) j++;
                    string word = sql.Substring(i, j - i);
                    sb.Append(word);
                    int k = j;
                    while (k < sql.Length && char.IsWhiteSpace(sql[k])) k++;
                    if (noArgFunctions.Contains(word) && (k == sql.Length || sql[k] != '(') && (i == 0 || sql[i - 1] != '.')) sb.Append("()");
                    i = j - 1;
                    continue;
                }
                else { sb.Append(ch == ':' && (char.IsLetter(next) || next == '_') ? '@' : ch); continue; }
                if (end < 0) end = sql.Length - 1;
                sb.Append(sql, i, end - i + 1);
                i = end;
            }
            return sb.ToString();
        }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#'; }
    }

    // Makes MariaDB results look like Oracle's: unquoted column names in upper case, integers as decimal (NUMBER).
    sealed class OracleDataReader : DbDataReader
    {
        /// <summary>
        /// This reader is internal and reaches callers only as a DbDataReader. In
        /// System.Data.OracleClient, OracleDataReader is public, ExecuteReader returns it typed,
        /// and it offers Oracle-specific getters such as GetOracleNumber.
        /// </summary>
        readonly DbDataReader r;
        readonly string sql;
        internal OracleDataReader(DbDataReader reader, string commandText) { r = reader; sql = commandText ?? ""; }

        static bool IsInt(Type t) { var c = Type.GetTypeCode(t); return c >= TypeCode.SByte && c <= TypeCode.UInt64; }
        internal static object Num(object v) { return v != null && IsInt(v.GetType()) ? (object)Convert.ToDecimal(v) : v; }

        public override string GetName(int i) { string n = r.GetName(i); return sql.Contains("\"" + n + "\"") ? n : n.ToUpperInvariant(); }
        public override Type GetFieldType(int i) { Type t = r.GetFieldType(i); return IsInt(t) ? typeof(decimal) : t; }
        public override object GetValue(int i) { return Num(r.GetValue(i)); }
        public override int GetValues(object[] values)
        {
            int n = r.GetValues(values);
            for (int i = 0; i < n; i++) values[i] = Num(values[i]);
            return n;
        }
        public override DataTable GetSchemaTable()
        {
            DataTable t = r.GetSchemaTable();
            if (t == null) return null;
            t = t.Copy();
            foreach (DataRow row in t.Rows)
            {
                int i = Convert.ToInt32(row["ColumnOrdinal"]);
                row["ColumnName"] = GetName(i);
                row["DataType"] = GetFieldType(i);
            }
            return t;
        }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(r.GetValue(i)); }

        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override bool Read() { return r.Read(); }
        public override bool NextResult() { return r.NextResult(); }
        public override void Close() { r.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); base.Dispose(disposing); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override bool GetBoolean(int i) { return r.GetBoolean(i); }
        public override byte GetByte(int i) { return r.GetByte(i); }
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) { return r.GetBytes(i, o, b, bo, n); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long o, char[] b, int bo, int n) { return r.GetChars(i, o, b, bo, n); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override double GetDouble(int i) { return r.GetDouble(i); }
        public override float GetFloat(int i) { return r.GetFloat(i); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return r.GetInt16(i); }
        public override int GetInt32(int i) { return r.GetInt32(i); }
        public override long GetInt64(int i) { return r.GetInt64(i); }
        public override string GetString(int i) { return r.GetString(i); }
    }

    public delegate void OracleRowUpdatingEventHandler(object sender, OracleRowUpdatingEventArgs e);
    public delegate void OracleRowUpdatedEventHandler(object sender, OracleRowUpdatedEventArgs e);

    public sealed class OracleRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public OracleRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }
    }

    public sealed class OracleRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OracleRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter() { }
        public OracleDataAdapter(string selectCommandText, OracleConnection selectConnection) { SelectCommand = new OracleCommand(selectCommandText, selectConnection); }

        public new OracleCommand SelectCommand { get { return (OracleCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OracleCommand InsertCommand { get { return (OracleCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OracleCommand UpdateCommand { get { return (OracleCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OracleCommand DeleteCommand { get { return (OracleCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        public event OracleRowUpdatingEventHandler RowUpdating;
        public event OracleRowUpdatedEventHandler RowUpdated;

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        { return new OracleRowUpdatingEventArgs(dataRow, command, statementType, tableMapping); }
        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        { return new OracleRowUpdatedEventArgs(dataRow, command, statementType, tableMapping); }
        protected override void OnRowUpdating(RowUpdatingEventArgs value) { if (RowUpdating != null) RowUpdating(this, (OracleRowUpdatingEventArgs)value); }
        protected override void OnRowUpdated(RowUpdatedEventArgs value) { if (RowUpdated != null) RowUpdated(this, (OracleRowUpdatedEventArgs)value); }
    }
}
