// Stand-in for the Jet OLEDB provider's data adapter (System.Data.OleDb.OleDbDataAdapter and its
// RowUpdated event): Fill and Update are DbDataAdapter's own, run with the OleDb commands.
using System.Data.Common;

namespace System.Data.OleDb
{
    public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

    public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping)
        {
        }

        public new OleDbCommand Command => (OleDbCommand)base.Command;
    }

    /// <summary>
    /// Only RowUpdated and the parameterless constructor are offered; OleDbDataAdapter also raises
    /// RowUpdating before each row's command and has constructors taking a select command or text.
    /// </summary>
    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        /// <summary>Raised after each row's command has run during Update.</summary>
        public event OleDbRowUpdatedEventHandler RowUpdated;

        public new OleDbCommand SelectCommand { get; set; }
        public new OleDbCommand InsertCommand { get; set; }
        public new OleDbCommand UpdateCommand { get; set; }
        public new OleDbCommand DeleteCommand { get; set; }

        // DbDataAdapter reaches the commands through IDbDataAdapter.
        IDbCommand IDbDataAdapter.SelectCommand { get => SelectCommand; set => SelectCommand = (OleDbCommand)value; }
        IDbCommand IDbDataAdapter.InsertCommand { get => InsertCommand; set => InsertCommand = (OleDbCommand)value; }
        IDbCommand IDbDataAdapter.UpdateCommand { get => UpdateCommand; set => UpdateCommand = (OleDbCommand)value; }
        IDbCommand IDbDataAdapter.DeleteCommand { get => DeleteCommand; set => DeleteCommand = (OleDbCommand)value; }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            RowUpdated?.Invoke(this, (OleDbRowUpdatedEventArgs)value);
        }
    }
}
