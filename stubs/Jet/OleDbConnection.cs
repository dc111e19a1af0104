// Stand-in for the Jet OLEDB provider (System.Data.OleDb over an Access .mdb file): the connection
// opens the file named by the connection string's Data Source as an SQLite database through
// Mono.Data.Sqlite. Compiled into PetPlanner.exe, where it shadows Mono's unimplemented OleDb types.
using System.Data.Common;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        private SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString ?? "";
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (sqlite != null)
                {
                    throw new InvalidOperationException("The ConnectionString property cannot be changed while the connection is open.");
                }
                connectionString = value ?? "";
            }
        }

        /// <summary>The database file: the connection string's Data Source value (quoted or not).</summary>
        public override string DataSource
        {
            get
            {
                Match match = Regex.Match(connectionString, "(?:^|;)\\s*Data Source\\s*=\\s*(?:\"([^\"]*)\"|([^;]*))", RegexOptions.IgnoreCase);
                string path = match.Success ? (match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value.Trim()) : "";
                // The program joins paths with backslashes; SQLite opens the file by its native name.
                return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
            }
        }

        public override string Database => "";
        public override string ServerVersion => Live().ServerVersion;
        public override ConnectionState State => sqlite == null ? ConnectionState.Closed : ConnectionState.Open;

        public override void Open()
        {
            if (sqlite != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            string path = DataSource;
            if (!File.Exists(path))
            {
                throw new OleDbException("Could not find file '" + path + "'.", null);
            }
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            SqliteConnection opened = new SqliteConnection(builder.ToString());
            try
            {
                opened.Open();
                // SQLite reads the file lazily; reading the schema here makes a file that is not a
                // database fail on Open, as Jet does.
                using (SqliteCommand check = new SqliteCommand("SELECT count(*) FROM sqlite_master", opened))
                {
                    check.ExecuteScalar();
                }
            }
            catch (SqliteException e)
            {
                opened.Dispose();
                throw new OleDbException("Unrecognized database format '" + path + "'. (" + e.Message + ")", e);
            }
            sqlite = opened;
        }

        public override void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("A Jet connection has one database: its file.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // SQLite transactions cover the whole connection, so commands take part without binding.
            return Live().BeginTransaction();
        }

        protected override DbCommand CreateDbCommand() => new OleDbCommand("", this);

        internal SqliteConnection Live()
        {
            if (sqlite == null)
            {
                throw new InvalidOperationException("The connection is not open. The connection's current state is closed.");
            }
            return sqlite;
        }
    }

    /// <summary>Errors of the provider; ErrorCode is E_FAIL (-2147467259), the code Jet gives them.</summary>
    public sealed class OleDbException : ExternalException
    {
        internal OleDbException(string message, Exception innerException)
            : base(message, innerException)
        {
            HResult = -2147467259;
        }
    }
}
