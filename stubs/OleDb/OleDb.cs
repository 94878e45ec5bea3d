// Stand-in for the Jet OLE DB provider, which Mono does not have. It holds the System.Data.OleDb
// classes the program calls and hands the work to SQLite through Mono.Data.Sqlite, keeping the Jet
// behaviour the program relies on: `?` and `@name` markers bound by position, [bracketed] names,
// DataAdapter Fill and Update with a command builder, and Date/Time columns (declared DATETIME)
// that store any date the code binds in one sortable form and compare in date order.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        static readonly HashSet<string> Prepared = new HashSet<string>();
        SqliteConnection inner;
        string connectionString = "";

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetDateFunction));
            SqliteFunction.RegisterFunction(typeof(JetDateCollation));
        }

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { this.connectionString = connectionString; }

        internal SqliteConnection Inner { get { return inner; } }

        public override string ConnectionString { get { return connectionString; } set { connectionString = value; } }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return inner == null ? "" : inner.DataSource; } }
        /// <summary>
        /// A fixed text in this stub; the real OleDbConnection reports the provider's version.
        /// </summary>
        public override string ServerVersion { get { return "Jet"; } }
        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : inner.State; } }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            inner = new SqliteConnection(connectionString);
            inner.Open();
            lock (Prepared)
            {
                if (!Prepared.Contains(connectionString) && AddDateTriggers(inner)) Prepared.Add(connectionString);
            }
        }

        public override void Close()
        {
            if (inner != null) inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }

        // Once a file has its tables, each DATETIME column keeps its values in one sortable form, whatever text the code wrote.
        static bool AddDateTriggers(SqliteConnection con)
        {
            var tables = new List<string>();
            using (var cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%'", con))
            using (var rd = cmd.ExecuteReader())
                while (rd.Read()) tables.Add(rd.GetString(0));
            foreach (string t in tables)
            {
                var cols = new List<string>();
                using (var cmd = new SqliteCommand("PRAGMA table_info([" + t + "])", con))
                using (var rd = cmd.ExecuteReader())
                    while (rd.Read())
                        if (rd["type"].ToString().ToUpperInvariant().StartsWith("DATETIME")) cols.Add(rd["name"].ToString());
                foreach (string c in cols)
                    foreach (string ev in new[] { "INSERT", "UPDATE OF [" + c + "]" })
                    {
                        string sql = "CREATE TRIGGER IF NOT EXISTS [jd_" + t + "_" + c + "_" + ev.Substring(0, 3) + "] AFTER " + ev +
                            " ON [" + t + "] BEGIN UPDATE [" + t + "] SET [" + c + "]=JETDATE(NEW.[" + c + "]) WHERE rowid=NEW.rowid; END";
                        using (var cmd = new SqliteCommand(sql, con)) cmd.ExecuteNonQuery();
                    }
            }
            return tables.Count > 0;
        }
    }

    public sealed class OleDbCommand : DbCommand
    {
        OleDbConnection connection;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { CommandText = ""; }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; this.connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout starts at 0 and is never passed on to SQLite, and CommandType starts at
        /// 0, which is not a defined value. The real OleDbCommand starts at 30 seconds and
        /// CommandType.Text.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Cancel and Prepare do nothing in this stub, unlike the real class, which hands both to
        /// the provider.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        public override int ExecuteNonQuery() { using (var c = Translate()) return c.ExecuteNonQuery(); }
        public override object ExecuteScalar() { using (var c = Translate()) return c.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Translate().ExecuteReader(behavior); }

        // Jet binds `?` and `@name` markers by position and ignores the names.
        SqliteCommand Translate()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            var sql = new StringBuilder();
            var cmd = new SqliteCommand(connection.Inner);
            string text = CommandText;
            int n = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (ch == '\'' || ch == '[')
                {
                    int end = text.IndexOf(ch == '[' ? ']' : '\'', i + 1);
                    if (end < 0) end = text.Length - 1;
                    sql.Append(text, i, end - i + 1);
                    i = end;
                }
                else if (ch == '?' || (ch == '@' && i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_')))
                {
                    if (ch == '@')
                        while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_')) i++;
                    string name = "@p" + n;
                    // In this stub, a marker with no parameter behind it is bound as NULL, whereas
                    // the real provider fails the command for a missing value.
                    object value = n < parameters.Count ? parameters[n].Value : null;
                    cmd.Parameters.Add(new SqliteParameter(name, ToSqlite(value)));
                    sql.Append(name);
                    n++;
                }
                else sql.Append(ch);
            }
            cmd.CommandText = sql.ToString();
            return cmd;
        }

        static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime) return JetDateFunction.Format((DateTime)value);
            return value;
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { ParameterName = ""; SourceColumn = ""; }
        public OleDbParameter(string name, object value) : this() { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }

        public OleDbParameter Add(OleDbParameter value) { items.Add(value); return value; }
        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((OleDbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((Collections.ICollection)items).CopyTo(array, index); }
        public override Collections.IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((OleDbParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove((OleDbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }

        internal event Action<RowUpdatingEventArgs> Updating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (Updating != null) Updating(value);
            base.OnRowUpdating(value);
        }
    }

    public sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            // The real OleDbCommandBuilder starts with ConflictOption.CompareAllSearchableValues.
            QuotePrefix = "[";
            QuoteSuffix = "]";
            // A key-only WHERE, so rows read back in another form (dates) do not look changed by others.
            ConflictOption = ConflictOption.OverwriteChanges;
            DataAdapter = adapter;
        }

        /// <summary>
        /// Empty in this stub; the real builder sets each parameter's OleDbType, size, precision
        /// and scale from the schema row.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var a = (OleDbDataAdapter)adapter;
            if (a == DataAdapter) a.Updating -= RowUpdatingHandler;
            else a.Updating += RowUpdatingHandler;
        }
    }

    // JETDATE(x): the stored form of a Date/Time value, or NULL when x is no date.
    [SqliteFunction(Name = "JETDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class JetDateFunction : SqliteFunction
    {
        internal static string Format(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }

        internal static bool TryParse(string s, out DateTime d)
        {
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        public override object Invoke(object[] args)
        {
            DateTime d;
            if (args[0] == null || args[0] is DBNull || !TryParse(args[0].ToString(), out d)) return DBNull.Value;
            return Format(d);
        }
    }

    // Date/Time columns are declared COLLATE JETDATE, so they compare in date order with any date text.
    [SqliteFunction(Name = "JETDATE", FuncType = FunctionType.Collation)]
    sealed class JetDateCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            DateTime a, b;
            if (JetDateFunction.TryParse(param1, out a) && JetDateFunction.TryParse(param2, out b)) return a.CompareTo(b);
            return string.CompareOrdinal(param1, param2);
        }
    }
}
