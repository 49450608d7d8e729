// Stand-in for System.Data.OleDb, which Mono leaves unimplemented ("OleDb is not implemented").
// It is compiled into the site's assembly, where it wins over the framework's types, and web.config
// registers OleDbFactory for asp:SqlDataSource as the provider ZiyaretciDefterim.OleDb. Only the members
// that the site calls are here; the real work goes to SQLite through Mono.Data.Sqlite. Parameters
// are bound by position, as OLE DB binds them: their names, in the SQL and in AddWithValue, are not
// matched.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbFactory : DbProviderFactory
    {
        public static readonly OleDbFactory Instance = new OleDbFactory();

        public override DbConnection CreateConnection() { return new OleDbConnection(); }
        public override DbCommand CreateCommand() { return new OleDbCommand(); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new OleDbDataAdapter(); }
    }

    public sealed class OleDbConnection : DbConnection
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection();

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get { return Sqlite.ConnectionString; } set { Sqlite.ConnectionString = value; } }
        public override string Database { get { return Sqlite.Database; } }
        public override string DataSource { get { return Sqlite.DataSource; } }
        public override string ServerVersion { get { return Sqlite.ServerVersion; } }
        public override ConnectionState State { get { return Sqlite.State; } }
        public override void Open() { Sqlite.Open(); }
        public override void Close() { Sqlite.Close(); }
        public override void ChangeDatabase(string databaseName) { Sqlite.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Sqlite.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Sqlite.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbCommand : DbCommand
    {
        // A named marker (@name) outside a quoted string; each one takes the next parameter, as "?" does.
        static readonly Regex Marker = new Regex(@"'(?:[^']|'')*'|@\w+");
        readonly SqliteCommand values = new SqliteCommand();
        OleDbConnection connection;

        public OleDbCommand() { }
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqliteParameterCollection Parameters { get { return values.Parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return values.Parameters; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }

        public new OleDbDataReader ExecuteReader() { return new OleDbDataReader(Positional().ExecuteReader()); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Positional().ExecuteReader(behavior); }
        public override int ExecuteNonQuery() { return Positional().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return Positional().ExecuteScalar(); }

        // The SQLite command to run: every marker becomes "?" and the parameters go in unnamed, in
        // the order they were added.
        SqliteCommand Positional()
        {
            string sql = Marker.Replace(CommandText, m => m.Value[0] == '\'' ? m.Value : "?");
            SqliteCommand command = new SqliteCommand(sql, connection.Sqlite);
            foreach (SqliteParameter parameter in values.Parameters)
                command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
            return command;
        }
    }

    public sealed class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool HasRows { get { return reader.HasRows; } }
        public bool Read() { return reader.Read(); }
        public object this[string name] { get { return reader[name]; } }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
