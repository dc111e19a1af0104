// Table adapters of PetPlannerDataSet (one per table, and the TableAdapterManager that saves the
// whole dataset), written compactly in the style of the code that Visual Studio's DataSet designer
// generates. They speak Jet SQL through System.Data.OleDb: positional ? parameters and
// SELECT @@IDENTITY to read back the ID that an insert gave.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;

namespace PetPlanner.PetPlannerDataSetTableAdapters
{
    /// <summary>
    /// What every table adapter does: SELECT, INSERT, UPDATE and DELETE of the table's stored
    /// columns by its ID, and after each insert the new ID read back into the row (which cascades
    /// it to the row's children in the dataset).
    /// </summary>
    [DesignerCategory("code")]
    public abstract class PetPlannerTableAdapter : Component
    {
        /// <summary>
        /// Table name, pasted directly into every SQL text built by InitTableAdapter.
        /// </summary>
        private readonly string tableName;
        /// <summary>
        /// ID column: it comes first in the SELECT, it is the only column in the WHERE clauses, and
        /// it receives the ID read back after an insert.
        /// </summary>
        private readonly string keyColumn;
        /// <summary>
        /// Parameter templates whose order fixes both the column order in the SQL and the order of
        /// the positional ? values. They are never added to a command themselves; each command gets
        /// copies.
        /// </summary>
        private readonly OleDbParameter[] columns;
        /// <summary>
        /// Stays null until InitTableAdapter runs, so Fill, Update and the Connection setter only
        /// reach the commands after that call.
        /// </summary>
        private OleDbDataAdapter adapter;
        private OleDbConnection connection;

        /// <summary>
        /// Only stores the table shape; no SQL or commands exist until InitTableAdapter.
        /// </summary>
        protected PetPlannerTableAdapter(string tableName, string keyColumn, params OleDbParameter[] columns)
        {
            this.tableName = tableName;
            this.keyColumn = keyColumn;
            this.columns = columns;
        }

        /// <summary>Text column (up to 255 characters).</summary>
        protected static OleDbParameter Text(string name) { return new OleDbParameter(name, OleDbType.VarWChar, 255, name); }
        /// <summary>Long text column (memo).</summary>
        protected static OleDbParameter Memo(string name) { return new OleDbParameter(name, OleDbType.LongVarWChar, 0, name); }
        /// <summary>
        /// Typed column with size 0, for fixed-size types such as Integer, Date, Currency and
        /// Boolean, and for LongVarBinary.
        /// </summary>
        protected static OleDbParameter Column(string name, OleDbType type) { return new OleDbParameter(name, type, 0, name); }

        public OleDbConnection Connection
        {
            get { return connection; }
            // Before InitTableAdapter only the field changes, and InitTableAdapter then replaces
            // it with its own argument; after it, all four commands are moved to the new
            // connection.
            set
            {
                connection = value;
                if (adapter != null)
                {
                    adapter.SelectCommand.Connection = value;
                    adapter.InsertCommand.Connection = value;
                    adapter.UpdateCommand.Connection = value;
                    adapter.DeleteCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// Builds the four commands from the templates. For Rooms this gives SELECT RoomID,
        /// RoomNumber, RoomName FROM Rooms; INSERT INTO Rooms (RoomNumber, RoomName) VALUES (?, ?);
        /// UPDATE Rooms SET RoomNumber = ?, RoomName = ? WHERE RoomID = ?; and DELETE FROM Rooms
        /// WHERE RoomID = ?. A second call builds a fresh adapter with its own handler.
        /// </summary>
        public void InitTableAdapter(OleDbConnection connection)
        {
            string names = "", values = "", assignments = "";
            foreach (OleDbParameter column in columns)
            {
                // The first column gets no leading comma, and every later one gets ", " in all
                // three lists at once, so the lists stay aligned.
                string separator = names.Length == 0 ? "" : ", ";
                names += separator + column.SourceColumn;
                values += separator + "?";
                assignments += separator + column.SourceColumn + " = ?";
            }
            // Shared by UPDATE and DELETE; its ? is always the last positional value.
            string where = " WHERE " + keyColumn + " = ?";

            adapter = new OleDbDataAdapter();
            adapter.SelectCommand = new OleDbCommand("SELECT " + keyColumn + ", " + names + " FROM " + tableName, connection);
            // The ID is left out of the INSERT because the database assigns it; Adapter_RowUpdated
            // reads it back.
            adapter.InsertCommand = new OleDbCommand("INSERT INTO " + tableName + " (" + names + ") VALUES (" + values + ")", connection);
            AddColumnParameters(adapter.InsertCommand);
            adapter.UpdateCommand = new OleDbCommand("UPDATE " + tableName + " SET " + assignments + where, connection);
            // Jet binds ? by position, so the column copies must be added in the same order as the
            // SET list, with the key added after them.
            AddColumnParameters(adapter.UpdateCommand);
            adapter.UpdateCommand.Parameters.Add(KeyParameter());
            adapter.DeleteCommand = new OleDbCommand("DELETE FROM " + tableName + where, connection);
            adapter.DeleteCommand.Parameters.Add(KeyParameter());
            // Hooked once per adapter, so every inserted row, whichever Update overload saved it,
            // gets its database ID.
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(Adapter_RowUpdated);
            this.connection = connection;
        }

        /// <summary>
        /// Each OleDbParameter can belong to only one parameter collection, so INSERT and UPDATE
        /// each get their own copy of every template, keeping name, type, size and source column.
        /// </summary>
        private void AddColumnParameters(OleDbCommand command)
        {
            foreach (OleDbParameter column in columns)
            {
                command.Parameters.Add(new OleDbParameter(column.ParameterName, column.OleDbType, column.Size, column.SourceColumn));
            }
        }

        /// <summary>
        /// Made anew for each command for the same reason. Binding the row's Original version
        /// matters for deleted rows, which have no current values, and for a row whose ID was
        /// changed in memory.
        /// </summary>
        private OleDbParameter KeyParameter()
        {
            OleDbParameter key = new OleDbParameter("Original_" + keyColumn, OleDbType.Integer, 0, keyColumn);
            key.SourceVersion = DataRowVersion.Original;
            return key;
        }

        /// <summary>
        /// Runs after each row is saved. Only a successful insert triggers the read; rows with
        /// errors are left as they are.
        /// </summary>
        private void Adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert && e.Status == UpdateStatus.Continue)
            {
                // @@IDENTITY in Jet is per connection, so this must run on the connection the
                // INSERT used, while the adapter still holds it open.
                OleDbCommand identity = new OleDbCommand("SELECT @@IDENTITY", connection);
                // Writing the key changes the row's current value, which a cascading relation
                // passes on to child rows. The adapter then accepts the row, so later UPDATE and
                // DELETE statements bind this ID as the original.
                e.Row[keyColumn] = Convert.ToInt32(identity.ExecuteScalar());
            }
        }

        /// <summary>
        /// Returns the number of rows added to the table.
        /// </summary>
        protected int FillTable(DataTable table) { return adapter.Fill(table); }

        /// <summary>
        /// Saves every added, changed and deleted row of the table in the adapter's own row order,
        /// with no parent/child ordering; TableAdapterManager orders the saves across tables.
        /// </summary>
        protected int UpdateTable(DataTable table) { return adapter.Update(table); }

        /// <summary>
        /// Saves only the given rows; the manager uses it to save deletions and changes in separate
        /// passes.
        /// </summary>
        public int Update(DataRow[] rows) { return adapter.Update(rows); }
    }

    public partial class ContactsTableAdapter : PetPlannerTableAdapter
    {
        /// <summary>
        /// The template order here is the column order of both the INSERT and the SET list.
        /// </summary>
        public ContactsTableAdapter() : base("Contacts", "ContactID", Text("FullName"), Text("Address"), Text("City"),
            Text("Phone"), Text("Mobile"), Text("Email"), Memo("Notes")) { }
        public int Fill(PetPlannerDataSet.ContactsDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.ContactsDataTable table) { return UpdateTable(table); }
    }

    public partial class AnimalsTableAdapter : PetPlannerTableAdapter
    {
        /// <summary>
        /// ContactID, AnimalTypeID, BreedID and VeterinarianID are plain Integer columns. Their
        /// values come from parent rows, which the manager inserts first.
        /// </summary>
        public AnimalsTableAdapter() : base("Animals", "AnimalID", Column("ContactID", OleDbType.Integer), Text("AnimalName"),
            Column("AnimalTypeID", OleDbType.Integer), Column("BreedID", OleDbType.Integer),
            Column("VeterinarianID", OleDbType.Integer), Text("Color"), Memo("Notes")) { }
        public int Fill(PetPlannerDataSet.AnimalsDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.AnimalsDataTable table) { return UpdateTable(table); }
    }

    public partial class AnimalTypesTableAdapter : PetPlannerTableAdapter
    {
        public AnimalTypesTableAdapter() : base("AnimalTypes", "AnimalTypeID", Text("TypeName")) { }
        public int Fill(PetPlannerDataSet.AnimalTypesDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.AnimalTypesDataTable table) { return UpdateTable(table); }
    }

    public partial class BreedsTableAdapter : PetPlannerTableAdapter
    {
        public BreedsTableAdapter() : base("Breeds", "BreedID", Column("AnimalTypeID", OleDbType.Integer), Text("BreedName")) { }
        public int Fill(PetPlannerDataSet.BreedsDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.BreedsDataTable table) { return UpdateTable(table); }
    }

    public partial class VeterinariansTableAdapter : PetPlannerTableAdapter
    {
        public VeterinariansTableAdapter() : base("Veterinarians", "VeterinarianID", Text("FullName"), Text("Address"),
            Text("Phone"), Text("Mobile"), Text("Email"), Memo("Notes")) { }
        public int Fill(PetPlannerDataSet.VeterinariansDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.VeterinariansDataTable table) { return UpdateTable(table); }
    }

    public partial class ReservationsTableAdapter : PetPlannerTableAdapter
    {
        /// <summary>
        /// Amount and TotalAmount use Currency, Vat uses Double and Payed uses Boolean; each type
        /// must match the Jet column.
        /// </summary>
        public ReservationsTableAdapter() : base("Reservations", "ReservationID", Column("AnimalID", OleDbType.Integer),
            Column("RoomID", OleDbType.Integer), Column("StartDate", OleDbType.Date), Column("EndDate", OleDbType.Date),
            Memo("Description"), Column("Amount", OleDbType.Currency), Column("Vat", OleDbType.Double),
            Column("TotalAmount", OleDbType.Currency), Column("Payed", OleDbType.Boolean),
            Column("PaymentDate", OleDbType.Date), Text("PaymentType")) { }
        public int Fill(PetPlannerDataSet.ReservationsDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.ReservationsDataTable table) { return UpdateTable(table); }
    }

    public partial class SettingsTableAdapter : PetPlannerTableAdapter
    {
        /// <summary>
        /// Logo is stored as binary through LongVarBinary; CompanyData is a memo.
        /// </summary>
        public SettingsTableAdapter() : base("Settings", "SettingID", Column("Vat", OleDbType.Double), Memo("CompanyData"),
            Column("Logo", OleDbType.LongVarBinary)) { }
        public int Fill(PetPlannerDataSet.SettingsDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.SettingsDataTable table) { return UpdateTable(table); }
    }

    public partial class DisposalsTableAdapter : PetPlannerTableAdapter
    {
        public DisposalsTableAdapter() : base("Disposals", "DisposalID", Column("AnimalID", OleDbType.Integer),
            Column("Date", OleDbType.Date), Text("DisposalType"), Memo("Description"), Memo("Notes"),
            Column("Amount", OleDbType.Currency), Column("Vat", OleDbType.Double), Column("TotalAmount", OleDbType.Currency),
            Column("Payed", OleDbType.Boolean), Column("PaymentDate", OleDbType.Date), Text("PaymentType")) { }
        public int Fill(PetPlannerDataSet.DisposalsDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.DisposalsDataTable table) { return UpdateTable(table); }
    }

    public partial class TasksTableAdapter : PetPlannerTableAdapter
    {
        public TasksTableAdapter() : base("Tasks", "TaskID", Column("AnimalID", OleDbType.Integer),
            Column("DriverID", OleDbType.Integer), Column("StartDate", OleDbType.Date), Column("EndDate", OleDbType.Date),
            Text("TaskType"), Memo("Description"), Memo("Notes"), Column("Amount", OleDbType.Currency),
            Column("Vat", OleDbType.Double), Column("TotalAmount", OleDbType.Currency), Column("Payed", OleDbType.Boolean),
            Column("PaymentDate", OleDbType.Date), Text("PaymentType")) { }
        public int Fill(PetPlannerDataSet.TasksDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.TasksDataTable table) { return UpdateTable(table); }
    }

    public partial class DriversTableAdapter : PetPlannerTableAdapter
    {
        public DriversTableAdapter() : base("Drivers", "DriverID", Text("DriverFullName")) { }
        public int Fill(PetPlannerDataSet.DriversDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.DriversDataTable table) { return UpdateTable(table); }
    }

    public partial class RoomsTableAdapter : PetPlannerTableAdapter
    {
        public RoomsTableAdapter() : base("Rooms", "RoomID", Column("RoomNumber", OleDbType.Integer), Text("RoomName")) { }
        public int Fill(PetPlannerDataSet.RoomsDataTable table) { return FillTable(table); }
        public int Update(PetPlannerDataSet.RoomsDataTable table) { return UpdateTable(table); }
    }

    /// <summary>
    /// Saves every table of the dataset: first the deleted rows, children before parents, then the
    /// new and changed rows, parents before children (a new parent's ID, read back on insert,
    /// reaches its new children before they are inserted). A table without an adapter is skipped.
    /// </summary>
    [DesignerCategory("code")]
    public partial class TableAdapterManager : Component
    {
        /// <summary>
        /// When set, it takes precedence over every adapter's connection; otherwise the getter
        /// falls back to the adapters'.
        /// </summary>
        private OleDbConnection connection;

        /// <summary>
        /// Any adapter may stay null; UpdateRows then skips that table in both passes.
        /// </summary>
        public ContactsTableAdapter ContactsTableAdapter { get; set; }
        public AnimalsTableAdapter AnimalsTableAdapter { get; set; }
        public AnimalTypesTableAdapter AnimalTypesTableAdapter { get; set; }
        public BreedsTableAdapter BreedsTableAdapter { get; set; }
        public VeterinariansTableAdapter VeterinariansTableAdapter { get; set; }
        public ReservationsTableAdapter ReservationsTableAdapter { get; set; }
        public SettingsTableAdapter SettingsTableAdapter { get; set; }
        public DisposalsTableAdapter DisposalsTableAdapter { get; set; }
        public TasksTableAdapter TasksTableAdapter { get; set; }
        public DriversTableAdapter DriversTableAdapter { get; set; }
        public RoomsTableAdapter RoomsTableAdapter { get; set; }

        /// <summary>The connection set here, else the first adapter's.</summary>
        public OleDbConnection Connection
        {
            get
            {
                // Lookup order: the explicit connection first, then the first adapter in Adapters
                // order that has one, else null. With null, UpdateAll opens nothing, and each
                // adapter's Update opens its own connection as needed.
                if (connection != null)
                {
                    return connection;
                }
                foreach (PetPlannerTableAdapter adapter in Adapters())
                {
                    if (adapter != null && adapter.Connection != null)
                    {
                        return adapter.Connection;
                    }
                }
                return null;
            }
            set { connection = value; }
        }

        /// <summary>The tables with their adapters, parents before children.</summary>
        private PetPlannerTableAdapter[] Adapters()
        {
            // Index i here must match index i in Tables, because UpdateAll pairs them by position.
            // Parents come first, e.g. Contacts before Animals before Reservations.
            return new PetPlannerTableAdapter[] { SettingsTableAdapter, DriversTableAdapter, RoomsTableAdapter,
                AnimalTypesTableAdapter, VeterinariansTableAdapter, ContactsTableAdapter, BreedsTableAdapter,
                AnimalsTableAdapter, ReservationsTableAdapter, DisposalsTableAdapter, TasksTableAdapter };
        }

        private static DataTable[] Tables(PetPlannerDataSet dataSet)
        {
            // Same order as Adapters, table for table.
            return new DataTable[] { dataSet.Settings, dataSet.Drivers, dataSet.Rooms, dataSet.AnimalTypes,
                dataSet.Veterinarians, dataSet.Contacts, dataSet.Breeds, dataSet.Animals, dataSet.Reservations,
                dataSet.Disposals, dataSet.Tasks };
        }

        public int UpdateAll(PetPlannerDataSet dataSet)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }
            // With nothing to save, no connection is opened and 0 is returned.
            if (!dataSet.HasChanges())
            {
                return 0;
            }
            PetPlannerTableAdapter[] adapters = Adapters();
            DataTable[] tables = Tables(dataSet);
            OleDbConnection workConnection = Connection;
            // Only a connection found closed is opened here, and it is closed again in finally
            // even if a save throws. A connection that was already open stays open.
            bool close = workConnection != null && workConnection.State == ConnectionState.Closed;
            int result = 0;
            try
            {
                if (close)
                {
                    workConnection.Open();
                }
                // Deletions run in reverse order so that children go before parents, e.g. Tasks,
                // Disposals and Reservations before Animals, and Animals before Contacts.
                for (int i = tables.Length - 1; i >= 0; i--)
                {
                    result += UpdateRows(adapters[i], tables[i], DataViewRowState.Deleted);
                }
                // Inserts and changes run forward. A new Contact is inserted and gets its ID
                // before its new Animals, which by then carry that ID, are inserted.
                for (int i = 0; i < tables.Length; i++)
                {
                    result += UpdateRows(adapters[i], tables[i], DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
                }
            }
            finally
            {
                if (close)
                {
                    workConnection.Close();
                }
            }
            return result;
        }

        private static int UpdateRows(PetPlannerTableAdapter adapter, DataTable table, DataViewRowState state)
        {
            // With no filter or sort, Select returns the rows in the given states; deleted rows
            // show up only through the Deleted state.
            DataRow[] rows = table.Select(null, null, state);
            // Adds 0 when the table has no adapter or no rows in that state. Otherwise it adds the
            // adapter's affected-row count, which UpdateAll sums over both passes.
            return (adapter == null || rows.Length == 0) ? 0 : adapter.Update(rows);
        }
    }
}
