// Stand-in for the Jet OLEDB provider's reader (System.Data.OleDb.OleDbDataReader): hands on to
// Mono.Data.Sqlite's reader and gives each column the .NET type Jet would, by its declared type:
// INTEGER -> Int32 (Jet has no 64-bit integer, so Count(*) and @@IDENTITY are Int32 too),
// DATETIME/DATE/TIME (stored as 'yyyy-MM-dd HH:mm:ss' text) -> DateTime, BOOLEAN -> Boolean,
// NUMERIC/DECIMAL/CURRENCY/MONEY -> Decimal, REAL/DOUBLE/FLOAT -> Double, TEXT/CHAR -> String,
// BLOB -> Byte[].
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private static readonly CultureInfo invariant = CultureInfo.InvariantCulture;
        private readonly SqliteCommand command;
        private readonly SqliteDataReader inner;
        private readonly OleDbConnection closeWithReader;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner, OleDbConnection closeWithReader)
        {
            this.command = command;
            this.inner = inner;
            this.closeWithReader = closeWithReader;
        }

        public override int Depth => 0;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool Read()
        {
            try
            {
                return inner.Read();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public override bool NextResult() => inner.NextResult();

        public override void Close()
        {
            if (!inner.IsClosed)
            {
                inner.Close();
                command.Dispose();
                closeWithReader?.Close();
            }
        }

        public override Type GetFieldType(int ordinal)
        {
            string declared = (inner.GetDataTypeName(ordinal) ?? "").ToUpperInvariant();
            if (declared.Contains("BOOL")) return typeof(bool);
            if (declared.Contains("DATE") || declared.Contains("TIME")) return typeof(DateTime);
            // Every declared type containing INT gives Int32, so SMALLINT and TINYINT columns,
            // which Jet reads as Int16 and Byte, come back as Int32 here.
            if (declared.Contains("INT")) return typeof(int);
            if (declared.Contains("CHAR") || declared.Contains("TEXT") || declared.Contains("CLOB")) return typeof(string);
            if (declared.Contains("BLOB")) return typeof(byte[]);
            // REAL gives Double here, while Jet takes REAL as a 4-byte Single and its reader
            // returns Single for it.
            if (declared.Contains("REAL") || declared.Contains("DOUB") || declared.Contains("FLOA")) return typeof(double);
            if (declared.Contains("NUM") || declared.Contains("DEC") || declared.Contains("CURRENCY") || declared.Contains("MONEY")) return typeof(decimal);
            // An expression (Count(*), last_insert_rowid(), ...): the type of its value.
            Type type = inner.GetFieldType(ordinal);
            return type == typeof(long) ? typeof(int) : type == typeof(float) ? typeof(double) : type;
        }

        public override object GetValue(int ordinal)
        {
            if (inner.IsDBNull(ordinal))
            {
                return DBNull.Value;
            }
            Type type = GetFieldType(ordinal);
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(inner.GetString(ordinal), invariant);
            }
            if (type == typeof(double))
            {
                return inner.GetDouble(ordinal); // Mono.Data.Sqlite's GetValue reads REAL as Single
            }
            object value = inner.GetValue(ordinal);
            return type == typeof(string) || type == typeof(byte[]) || value.GetType() == type ? value : Convert.ChangeType(value, type, invariant);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
            {
                values[i] = GetValue(i);
            }
            return count;
        }

        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal), invariant);
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal), invariant);
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal), invariant);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal), invariant);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal), invariant);
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal), invariant);
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal), invariant);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal), invariant);
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal), invariant);
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal), invariant);
        public override string GetString(int ordinal) => (string)GetValue(ordinal);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            if (schema != null && schema.Columns.Contains("DataType") && schema.Columns.Contains("ColumnOrdinal"))
            {
                schema.Columns["DataType"].ReadOnly = false;
                foreach (DataRow row in schema.Rows)
                {
                    row["DataType"] = GetFieldType(Convert.ToInt32(row["ColumnOrdinal"], invariant));
                }
            }
            return schema;
        }
    }
}
