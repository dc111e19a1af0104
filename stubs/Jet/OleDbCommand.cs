// Stand-in for the Jet OLEDB provider's command (System.Data.OleDb.OleDbCommand): the Jet SQL the
// program gives is translated where Jet differs from SQLite, and run through Mono.Data.Sqlite on
// the connection's database.
using System.Data.Common;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandText = "";
            CommandType = CommandType.Text;
            CommandTimeout = 30;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
            : this()
        {
            CommandText = cmdText ?? "";
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is kept but never handed to SQLite, and a negative value is not rejected,
        /// unlike OleDbCommand, which throws ArgumentException for it.
        /// </summary>
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is never read, so every command runs as SQL text, whereas OleDbCommand runs
        /// StoredProcedure and TableDirect text as a procedure or table name.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        /// <summary>
        /// The transaction is kept but not checked: OleDbCommand throws InvalidOperationException
        /// when its connection has a pending transaction the command does not carry, while this
        /// stub runs inside whatever transaction the SQLite connection has.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (OleDbConnection)value; }
        public new OleDbParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing and checks nothing, while OleDbCommand.Prepare throws
        /// InvalidOperationException when the connection is missing or not open.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OleDbParameter();

        public new OleDbDataReader ExecuteReader() => (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand command = ToSqlite();
            try
            {
                // Only the CloseConnection flag is used; SchemaOnly, KeyInfo and the other
                // behavior flags, which OleDbCommand honors, are ignored and the whole query runs.
                return new OleDbDataReader(command, command.ExecuteReader(),
                    (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null);
            }
            catch (SqliteException e)
            {
                command.Dispose();
                throw new OleDbException(e.Message, e);
            }
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
            }
        }

        /// <summary>The translated command, its ? markers bound in order to @p1, @p2, ...</summary>
        private SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command needs an open and available Connection. The connection's current state is closed.");
            }
            int markers;
            string sql = JetSql.Translate(CommandText, out markers);
            if (markers > parameters.Count)
            {
                throw new OleDbException("No value given for one or more required parameters.", null);
            }
            SqliteCommand command = new SqliteCommand(sql, Connection.Live());
            for (int i = 0; i < markers; i++)
            {
                command.Parameters.Add(new SqliteParameter("@p" + (i + 1), JetSql.ToSqliteValue(parameters[i].Value)));
            }
            return command;
        }
    }

    /// <summary>Jet SQL to SQLite, only where the two differ, and values as they are stored.</summary>
    internal static class JetSql
    {
        /// <summary>Dates are stored as this text, so text comparisons order them correctly.</summary>
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly string[] jetDateFormats =
        {
            "M/d/yyyy H:m:s", "M/d/yyyy H:m", "M/d/yyyy", "M/d/yyyy h:m:s tt", "yyyy/M/d H:m:s", "yyyy/M/d"
        };

        /// <summary>
        /// Outside string literals: ? becomes @p1, @p2, ... (counted in markers); [Table.Column]
        /// becomes [Table].[Column]; #date# literals become 'yyyy-MM-dd HH:mm:ss'; @@IDENTITY
        /// becomes last_insert_rowid(); True and False become 1 and 0.
        /// </summary>
        internal static string Translate(string sql, out int markers)
        {
            StringBuilder result = new StringBuilder(sql.Length + 16);
            markers = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    // A doubled quote inside the literal stands for one quote.
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == c && (end + 1 == sql.Length || sql[end + 1] != c)))
                    {
                        end += sql[end] == c ? 2 : 1;
                    }
                    end = Math.Min(end + 1, sql.Length);
                    result.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    end = end < 0 ? sql.Length : end;
                    result.Append('[').Append(sql.Substring(i + 1, end - i - 1).Replace(".", "].[")).Append(']');
                    i = end + 1;
                }
                else if (c == '#' && sql.IndexOf('#', i + 1) > i)
                {
                    int end = sql.IndexOf('#', i + 1);
                    string text = sql.Substring(i + 1, end - i - 1).Trim().Replace('.', '/').Replace('-', '/');
                    DateTime date;
                    if (!DateTime.TryParseExact(text, jetDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                    {
                        throw new OleDbException("Syntax error in date in query expression '#" + sql.Substring(i + 1, end - i - 1) + "#'.", null);
                    }
                    result.Append('\'').Append(date.ToString(DateFormat, CultureInfo.InvariantCulture)).Append('\'');
                    i = end + 1;
                }
                else if (c == '?')
                {
                    markers++;
                    result.Append("@p").Append(markers);
                    i++;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@')
                {
                    int end = i;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_' || sql[end] == '@'))
                    {
                        end++;
                    }
                    string word = sql.Substring(i, end - i);
                    switch (word.ToUpperInvariant())
                    {
                        case "@@IDENTITY": result.Append("last_insert_rowid()"); break;
                        case "TRUE": result.Append('1'); break;
                        case "FALSE": result.Append('0'); break;
                        default: result.Append(word); break;
                    }
                    i = end;
                }
                else
                {
                    result.Append(c);
                    i++;
                }
            }
            return result.ToString();
        }

        /// <summary>DateTime as 'yyyy-MM-dd HH:mm:ss' text, bool as 1/0, decimal as a double, null as DBNull.</summary>
        internal static object ToSqliteValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? 1L : 0L;
            }
            if (value is decimal)
            {
                return (double)(decimal)value;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            return value;
        }
    }
}
