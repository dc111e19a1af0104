// Stand-in for the Jet OLEDB provider's parameters (System.Data.OleDb.OleDbParameter,
// OleDbParameterCollection, OleDbType). Jet binds parameters by position: the n-th parameter
// fills the n-th ? of the command text, whatever its name.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// Eight members numbered from 0, unlike the provider's OleDbType, whose many members carry OLE
    /// DB type codes.
    /// </summary>
    public enum OleDbType { Integer, VarWChar, LongVarWChar, Date, Currency, Double, Boolean, LongVarBinary }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
            ParameterName = "";
            SourceColumn = "";
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
            DbType = DbType.Object;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this()
        {
            ParameterName = name ?? "";
            OleDbType = dataType;
            Size = size;
            SourceColumn = srcColumn ?? "";
        }

        /// <summary>
        /// OleDbType and DbType are stored apart and never inferred from Value, so OleDbType stays
        /// Integer unless set, whereas OleDbParameter links the two, infers them from Value and
        /// defaults to VarWChar.
        /// </summary>
        public OleDbType OleDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() => DbType = DbType.Object;
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public new OleDbParameter this[int index] { get => items[index]; set => items[index] = value; }
        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;

        public OleDbParameter Add(OleDbParameter value)
        {
            // A null is added as is; OleDbParameterCollection throws ArgumentNullException for it.
            items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter { ParameterName = parameterName ?? "", Value = value });
        }

        public override int Add(object value)
        {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values) Add(value);
        }

        public override void Clear() => items.Clear();
        public override bool Contains(object value) => IndexOf(value) >= 0;
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as OleDbParameter);
        public override int IndexOf(string parameterName) => items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => items.Insert(index, (OleDbParameter)value);
        public override void Remove(object value) => items.Remove((OleDbParameter)value);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (OleDbParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (OleDbParameter)value;
    }
}
