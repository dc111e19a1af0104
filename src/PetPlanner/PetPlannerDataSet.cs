// Typed DataSet of the PetPlanner database (tables, relations, computed columns, typed rows),
// written compactly in the style of the code that Visual Studio's DataSet designer generates
// (PetPlannerDataSet.Designer.cs). The table adapters are in PetPlannerDataSetTableAdapters.cs and
// the database schema in PetPlanner.sql.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace PetPlanner
{
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public partial class PetPlannerDataSet : DataSet
    {
        /// <summary>
        /// Backing field for the SchemaSerializationMode override below. It starts at
        /// IncludeSchema, so a new instance writes its schema along with its data unless a caller
        /// changes the mode.
        /// </summary>
        private SchemaSerializationMode schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// The whole schema is built at construction: eleven tables, ten relations and the computed
        /// columns. InitClass runs between BeginInit and EndInit, the DataSet's own initialization
        /// pair.
        /// </summary>
        public PetPlannerDataSet()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        /// <summary>
        /// Each table property looks its table up by name and casts it to the typed class.
        /// InitClass adds every table under the name used here, so on a constructed instance the
        /// lookup finds it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContactsDataTable Contacts { get { return (ContactsDataTable)Tables["Contacts"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AnimalsDataTable Animals { get { return (AnimalsDataTable)Tables["Animals"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AnimalTypesDataTable AnimalTypes { get { return (AnimalTypesDataTable)Tables["AnimalTypes"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BreedsDataTable Breeds { get { return (BreedsDataTable)Tables["Breeds"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VeterinariansDataTable Veterinarians { get { return (VeterinariansDataTable)Tables["Veterinarians"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ReservationsDataTable Reservations { get { return (ReservationsDataTable)Tables["Reservations"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SettingsDataTable Settings { get { return (SettingsDataTable)Tables["Settings"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DisposalsDataTable Disposals { get { return (DisposalsDataTable)Tables["Disposals"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TasksDataTable Tasks { get { return (TasksDataTable)Tables["Tasks"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DriversDataTable Drivers { get { return (DriversDataTable)Tables["Drivers"]; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RoomsDataTable Rooms { get { return (RoomsDataTable)Tables["Rooms"]; } }

        /// <summary>
        /// The override only stores and returns the field. DataSet serialization reads this
        /// property to decide whether the schema travels with the data.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return schemaSerializationMode; }
            set { schemaSerializationMode = value; }
        }

        /// <summary>
        /// The order of steps matters. Relations need the tables' key columns, so all tables are
        /// added first. The computed columns name relations in Parent(...) and Child(...), so
        /// InitExpressions runs last.
        /// </summary>
        private void InitClass()
        {
            DataSetName = "PetPlannerDataSet";
            // Namespace is the XML namespace used when the DataSet is written to or read from XML.
            Namespace = "http://tempuri.org/PetPlannerDataSet.xsd";
            // With EnforceConstraints on, the primary keys and every foreign key constraint from
            // AddRelation are checked as rows change, not only at a later point.
            EnforceConstraints = true;
            Tables.Add(new ContactsDataTable());
            Tables.Add(new AnimalsDataTable());
            Tables.Add(new AnimalTypesDataTable());
            Tables.Add(new BreedsDataTable());
            Tables.Add(new VeterinariansDataTable());
            Tables.Add(new ReservationsDataTable());
            Tables.Add(new SettingsDataTable());
            Tables.Add(new DisposalsDataTable());
            Tables.Add(new TasksDataTable());
            Tables.Add(new DriversDataTable());
            Tables.Add(new RoomsDataTable());

            // Every relation cascades key updates, so the ID that an insert reads back from the
            // database replaces the temporary negative ID in the new row's children too. Deleting
            // a customer or an animal deletes what belongs to it; deleting a kind, breed,
            // veterinarian or driver only clears the reference; a room that still has
            // reservations cannot be deleted (Rule.None makes the delete throw).
            AddRelation("ContactsAnimals", Contacts.ContactIDColumn, Animals.ContactIDColumn, Rule.Cascade);
            // Deleting an animal kind deletes its breeds through this relation. Animals of those
            // breeds then lose their BreedID through BreedsAnimals and their AnimalTypeID through
            // AnimalTypesAnimals, but the animals themselves stay.
            AddRelation("AnimalTypesBreeds", AnimalTypes.AnimalTypeIDColumn, Breeds.AnimalTypeIDColumn, Rule.Cascade);
            AddRelation("AnimalTypesAnimals", AnimalTypes.AnimalTypeIDColumn, Animals.AnimalTypeIDColumn, Rule.SetNull);
            AddRelation("BreedsAnimals", Breeds.BreedIDColumn, Animals.BreedIDColumn, Rule.SetNull);
            AddRelation("VeterinariansAnimals", Veterinarians.VeterinarianIDColumn, Animals.VeterinarianIDColumn, Rule.SetNull);
            // This relation and the next two are the second step of a customer delete. Removing a
            // contact removes that customer's animals, and each removed animal takes its
            // reservations, disposals and tasks with it.
            AddRelation("AnimalsReservations", Animals.AnimalIDColumn, Reservations.AnimalIDColumn, Rule.Cascade);
            AddRelation("AnimalsDisposals", Animals.AnimalIDColumn, Disposals.AnimalIDColumn, Rule.Cascade);
            AddRelation("AnimalsTasks", Animals.AnimalIDColumn, Tasks.AnimalIDColumn, Rule.Cascade);
            AddRelation("RoomsReservations", Rooms.RoomIDColumn, Reservations.RoomIDColumn, Rule.None);
            AddRelation("DriversTasks", Drivers.DriverIDColumn, Tasks.DriverIDColumn, Rule.SetNull);

            InitExpressions();
        }

        /// <summary>
        /// The constraint and the relation share one name, which the typed rows later pass to
        /// GetParentRow. The constraint is built by hand so its rules can be set. The relation is
        /// then added with createConstraints false so that it does not add a second constraint with
        /// default rules.
        /// </summary>
        private void AddRelation(string name, DataColumn parent, DataColumn child, Rule deleteRule)
        {
            ForeignKeyConstraint constraint = new ForeignKeyConstraint(name, parent, child);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on a parent row is not
            // carried over to its child rows.
            constraint.AcceptRejectRule = AcceptRejectRule.None;
            // UpdateRule is always Cascade, whatever delete rule is passed. A new parent ID is
            // written into the children's foreign key column, for example -3 becoming 57 in every
            // child row.
            constraint.UpdateRule = Rule.Cascade;
            constraint.DeleteRule = deleteRule;
            // The constraint belongs to the child table, because that table holds the foreign key
            // column it checks.
            child.Table.Constraints.Add(constraint);
            Relations.Add(new DataRelation(name, parent, child, false));
        }

        /// <summary>
        /// Computed columns. A row's Debt is its TotalAmount while it is unpaid; an animal's Debt
        /// sums its reservations, disposals and tasks, and a customer's Debt sums the animals'.
        /// Names of the customer two levels up go through the animal's own computed column.
        /// Columns that others depend on are set first.
        /// </summary>
        private void InitExpressions()
        {
            // In this expression, a null Payed counts as unpaid and a null TotalAmount counts as
            // zero. For example, Payed null with TotalAmount 50 gives 50. Payed true gives 0.
            // Payed false with TotalAmount null gives 0.
            const string debt = "IIF(IsNull(Payed, False), 0, IsNull(TotalAmount, 0))";
            // These copy a value from the parent row. An animal with no matching contact, kind,
            // breed or veterinarian gets DBNull, so the typed ContactFullName getter then throws
            // StrongTypingException.
            Animals.ContactFullNameColumn.Expression = "Parent(ContactsAnimals).FullName";
            Animals.TypeNameColumn.Expression = "Parent(AnimalTypesAnimals).TypeName";
            Animals.BreedNameColumn.Expression = "Parent(BreedsAnimals).BreedName";
            Animals.VeterinarianFullNameColumn.Expression = "Parent(VeterinariansAnimals).FullName";

            // A reservation's customer name is read two levels up. It goes to the Animals row's
            // computed ContactFullName, which reads Contacts.FullName, so a change to the
            // customer's FullName reaches the reservation through the animal.
            Reservations.ContactFullNameColumn.Expression = "Parent(AnimalsReservations).ContactFullName";
            Reservations.AnimalNameColumn.Expression = "Parent(AnimalsReservations).AnimalName";
            Reservations.RoomNameColumn.Expression = "Parent(RoomsReservations).RoomName";
            // All three billable tables share the same debt expression. Each row's Debt is
            // therefore computed only from its own Payed and TotalAmount columns.
            Reservations.DebtColumn.Expression = debt;

            // The stored codes Cremation, IndividualCremation and Burial are mapped to fixed Greek
            // display labels. Any other code passes through unchanged, and a null DisposalType
            // becomes an empty string.
            Disposals.DisposalTypeDescriptionColumn.Expression =
                "IIF(DisposalType = 'Cremation', 'Ομαδική αποτέφρωση', " +
                "IIF(DisposalType = 'IndividualCremation', 'Ατομική αποτέφρωση', " +
                "IIF(DisposalType = 'Burial', 'Ταφή', IsNull(DisposalType, ''))))";
            // Disposals take the customer and animal names from the animal's own computed and
            // stored columns, the same way Reservations does.
            Disposals.ContactFullNameColumn.Expression = "Parent(AnimalsDisposals).ContactFullName";
            Disposals.AnimalNameColumn.Expression = "Parent(AnimalsDisposals).AnimalName";
            Disposals.DebtColumn.Expression = debt;

            // Six stored task codes each map to a fixed Greek label. The last IsNull returns an
            // unknown code as it is and turns a null TaskType into an empty string, so the column
            // is never DBNull.
            Tasks.TaskTypeDescriptionColumn.Expression =
                "IIF(TaskType = 'TransferToCemetery', 'Δρομολόγιο - Μεταφορά προς κοιμητήριο', " +
                "IIF(TaskType = 'TransferForEuthanasia', 'Δρομολόγιο - Μεταφορά σε κτηνίατρο για ευθανασία', " +
                "IIF(TaskType = 'AshReturn', 'Δρομολόγιο - Επιστροφή τέφρας', " +
                "IIF(TaskType = 'TransferForHotel', 'Δρομολόγιο - Για ξενοδοχείο', " +
                "IIF(TaskType = 'Appointment', 'Ραντεβού', " +
                "IIF(TaskType = 'Other', 'Άλλο', IsNull(TaskType, '')))))))";
            Tasks.ContactFullNameColumn.Expression = "Parent(AnimalsTasks).ContactFullName";
            Tasks.AnimalNameColumn.Expression = "Parent(AnimalsTasks).AnimalName";
            // DriverFullName comes from the Drivers row linked by DriverID. After SetDriverIDNull
            // or a driver delete, which sets the ID to null, this column is DBNull.
            Tasks.DriverFullNameColumn.Expression = "Parent(DriversTasks).DriverFullName";
            Tasks.DebtColumn.Expression = debt;

            // Sum over an animal with no rows in a child table yields DBNull, and IsNull turns
            // that into 0 so one empty table does not null the total. For example, unpaid
            // reservations of 100 and 20, no disposals and one unpaid task of 30 give 150. This is
            // set after the child Debt columns it reads.
            Animals.DebtColumn.Expression = "IsNull(Sum(Child(AnimalsReservations).Debt), 0) + " +
                "IsNull(Sum(Child(AnimalsDisposals).Debt), 0) + IsNull(Sum(Child(AnimalsTasks).Debt), 0)";
            // A customer's Debt is the sum of their animals' Debt columns, for example 150 and 0
            // giving 150. A customer with no animals gets 0.
            Contacts.DebtColumn.Expression = "IsNull(Sum(Child(ContactsAnimals).Debt), 0)";
        }

        /// <summary>
        /// Base of the typed tables: row count, typed indexer and enumeration, the key column
        /// (auto-increment from -1 downwards, so new rows carry temporary negative IDs until the
        /// database gives them theirs) and Find by key.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// The name passed here is the name the DataSet's table properties and the relations
            /// look the table up by.
            /// </summary>
            protected TypedTable(string tableName) : base(tableName) { }

            [Browsable(false)]
            public int Count { get { return Rows.Count; } }
            /// <summary>
            /// The indexer casts the row at that position. An index outside 0 to Count-1 throws
            /// from the Rows collection.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }

            /// <summary>
            /// The enumeration walks Rows and casts each row. This works because NewRowFromBuilder
            /// in every derived table builds TRow instances.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                {
                    yield return (TRow)row;
                }
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// DataTable uses this row type when it creates arrays of its rows, so those arrays
            /// hold TRow.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }

            /// <summary>
            /// A table on its own cannot hold the computed columns that read related tables, so the
            /// copy that GetChanges and Copy start from is this table in a copy of the whole schema,
            /// without constraints (its rows need not have their parents with them).
            /// </summary>
            public override DataTable Clone()
            {
                // A table outside any DataSet has no relations to copy, so the plain DataTable
                // clone is used.
                if (DataSet == null)
                {
                    return base.Clone();
                }
                // Cloning the whole DataSet copies every table, relation and expression. The
                // computed columns in the copy can still resolve Parent(...) and Child(...). The
                // returned table stays inside that cloned DataSet.
                DataSet schema = DataSet.Clone();
                // Constraints are switched off in the copy. A subset of rows, such as only the
                // changed reservations, can then be loaded without their parent animals and rooms.
                schema.EnforceConstraints = false;
                return schema.Tables[TableName];
            }

            /// <summary>
            /// Rows.Find searches the primary key that AddKey set. It returns null when no row has
            /// that ID, and the cast passes the null through.
            /// </summary>
            protected TRow FindByKey(int id) { return (TRow)Rows.Find(id); }

            /// <summary>
            /// Every table constructor calls this first, so each table has a single int key column.
            /// For a table with no rows yet, new rows get the keys -1, -2, -3 in turn.
            /// </summary>
            protected void AddKey(string name)
            {
                DataColumn column = new DataColumn(name, typeof(int));
                column.AutoIncrement = true;
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
                // The key column can never be DBNull. Together with the PrimaryKey it must also be
                // unique, so two rows with the same ID throw.
                column.AllowDBNull = false;
                Columns.Add(column);
                PrimaryKey = new DataColumn[] { column };
            }

            /// <summary>
            /// Plain columns accept DBNull by default. The ones marked computed stay empty until
            /// InitExpressions gives them an Expression.
            /// </summary>
            protected void AddColumn(string name, Type type) { Columns.Add(name, type); }
        }

        /// <summary>Base of the typed rows: a typed read that throws on DBNull, as generated rows do.</summary>
        public abstract class TypedRow : DataRow
        {
            protected TypedRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Get reads the current version of the column. DBNull throws StrongTypingException
            /// naming the column and table. Otherwise the value is unboxed to T, so T must match
            /// the column's type exactly, for example int for an int column, or the cast throws.
            /// </summary>
            protected T Get<T>(string column)
            {
                object value = this[column];
                if (value == DBNull.Value)
                {
                    throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
                }
                return (T)value;
            }

            /// <summary>
            /// Children fetches child rows through the named relation and casts each one to T. A
            /// row with no children gives an empty array.
            /// </summary>
            protected T[] Children<T>(string relation) where T : DataRow
            {
                return Array.ConvertAll(GetChildRows(relation), row => (T)row);
            }
        }

        /// <summary>The Contacts table: customers.</summary>
        public partial class ContactsDataTable : TypedTable<ContactsRow>
        {
            /// <summary>
            /// Debt is created as an ordinary decimal column here. It becomes computed only when
            /// InitExpressions sets its Expression after the relations exist.
            /// </summary>
            public ContactsDataTable() : base("Contacts")
            {
                AddKey("ContactID");
                AddColumn("FullName", typeof(string));
                AddColumn("Address", typeof(string));
                AddColumn("City", typeof(string));
                AddColumn("Phone", typeof(string));
                AddColumn("Mobile", typeof(string));
                AddColumn("Email", typeof(string));
                AddColumn("Notes", typeof(string));
                AddColumn("Debt", typeof(decimal)); // computed
            }
            public DataColumn ContactIDColumn { get { return Columns["ContactID"]; } }
            public DataColumn NotesColumn { get { return Columns["Notes"]; } }
            public DataColumn DebtColumn { get { return Columns["Debt"]; } }
            /// <summary>
            /// NewContactsRow creates a detached row, built by NewRowFromBuilder as a ContactsRow.
            /// It does not belong to the table until AddContactsRow adds it, and only then do the
            /// constraints check it.
            /// </summary>
            public ContactsRow NewContactsRow() { return (ContactsRow)NewRow(); }
            public void AddContactsRow(ContactsRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no customer has that ID, including a negative ID that was replaced
            /// by the database's ID.
            /// </summary>
            public ContactsRow FindByContactID(int contactID) { return FindByKey(contactID); }
            /// <summary>
            /// DataTable calls CreateInstance when it copies itself, so a copy is again a
            /// ContactsDataTable and not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new ContactsDataTable(); }
            /// <summary>
            /// Every row this table creates is a ContactsRow, which is what makes the casts in the
            /// indexer and in NewContactsRow hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ContactsRow(builder); }
        }

        /// <summary>A row of the Contacts table.</summary>
        public partial class ContactsRow : TypedRow
        {
            internal ContactsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Setting ContactID changes the key. Because every relation cascades updates, the
            /// customer's animals get the new ContactID too.
            /// </summary>
            public int ContactID { get { return Get<int>("ContactID"); } set { this["ContactID"] = value; } }
            public string FullName { get { return Get<string>("FullName"); } set { this["FullName"] = value; } }
            public string Address { get { return Get<string>("Address"); } set { this["Address"] = value; } }
            public string City { get { return Get<string>("City"); } set { this["City"] = value; } }
            public string Phone { get { return Get<string>("Phone"); } set { this["Phone"] = value; } }
            public string Mobile { get { return Get<string>("Mobile"); } set { this["Mobile"] = value; } }
            public string Email { get { return Get<string>("Email"); } set { this["Email"] = value; } }
            public string Notes { get { return Get<string>("Notes"); } set { this["Notes"] = value; } }
            /// <summary>
            /// Notes can be null, and the Notes getter throws on DBNull. Callers check this first.
            /// </summary>
            public bool IsNotesNull() { return IsNull("Notes"); }
        }

        /// <summary>The Animals table: the customers' animals.</summary>
        public partial class AnimalsDataTable : TypedTable<AnimalsRow>
        {
            public AnimalsDataTable() : base("Animals")
            {
                AddKey("AnimalID");
                AddColumn("ContactID", typeof(int));
                AddColumn("AnimalName", typeof(string));
                AddColumn("AnimalTypeID", typeof(int));
                AddColumn("BreedID", typeof(int));
                AddColumn("VeterinarianID", typeof(int));
                AddColumn("Color", typeof(string));
                AddColumn("Notes", typeof(string));
                AddColumn("ContactFullName", typeof(string)); // computed
                AddColumn("TypeName", typeof(string)); // computed
                AddColumn("BreedName", typeof(string)); // computed
                AddColumn("VeterinarianFullName", typeof(string)); // computed
                AddColumn("Debt", typeof(decimal)); // computed
            }
            public DataColumn AnimalIDColumn { get { return Columns["AnimalID"]; } }
            public DataColumn ContactIDColumn { get { return Columns["ContactID"]; } }
            public DataColumn AnimalNameColumn { get { return Columns["AnimalName"]; } }
            public DataColumn AnimalTypeIDColumn { get { return Columns["AnimalTypeID"]; } }
            public DataColumn BreedIDColumn { get { return Columns["BreedID"]; } }
            public DataColumn VeterinarianIDColumn { get { return Columns["VeterinarianID"]; } }
            public DataColumn ColorColumn { get { return Columns["Color"]; } }
            public DataColumn NotesColumn { get { return Columns["Notes"]; } }
            public DataColumn ContactFullNameColumn { get { return Columns["ContactFullName"]; } }
            public DataColumn TypeNameColumn { get { return Columns["TypeName"]; } }
            public DataColumn BreedNameColumn { get { return Columns["BreedName"]; } }
            public DataColumn VeterinarianFullNameColumn { get { return Columns["VeterinarianFullName"]; } }
            public DataColumn DebtColumn { get { return Columns["Debt"]; } }
            public AnimalsRow NewAnimalsRow() { return (AnimalsRow)NewRow(); }
            public void AddAnimalsRow(AnimalsRow row) { Rows.Add(row); }
            public AnimalsRow FindByAnimalID(int animalID) { return FindByKey(animalID); }
            protected override DataTable CreateInstance() { return new AnimalsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AnimalsRow(builder); }
        }

        /// <summary>A row of the Animals table.</summary>
        public partial class AnimalsRow : TypedRow
        {
            internal AnimalsRow(DataRowBuilder builder) : base(builder) { }
            public int AnimalID { get { return Get<int>("AnimalID"); } set { this["AnimalID"] = value; } }
            public int ContactID { get { return Get<int>("ContactID"); } set { this["ContactID"] = value; } }
            public string AnimalName { get { return Get<string>("AnimalName"); } set { this["AnimalName"] = value; } }
            /// <summary>
            /// VeterinarianID has no null check here. A cleared veterinarian (SetNull on delete)
            /// makes this getter throw StrongTypingException.
            /// </summary>
            public int VeterinarianID { get { return Get<int>("VeterinarianID"); } set { this["VeterinarianID"] = value; } }
            public string Color { get { return Get<string>("Color"); } set { this["Color"] = value; } }
            public string Notes { get { return Get<string>("Notes"); } set { this["Notes"] = value; } }
            public bool IsNotesNull() { return IsNull("Notes"); }
            /// <summary>
            /// This is read-only because the column is computed from the parent contact. An animal
            /// without a customer makes it throw.
            /// </summary>
            public string ContactFullName { get { return Get<string>("ContactFullName"); } }
            /// <summary>
            /// The getter follows ContactsAnimals to the parent row and gives null when none
            /// matches. The setter links a customer by writing that customer's ContactID into this
            /// row.
            /// </summary>
            public ContactsRow ContactsRow { get { return (ContactsRow)GetParentRow("ContactsAnimals"); } set { SetParentRow(value, Table.ParentRelations["ContactsAnimals"]); } }
            /// <summary>
            /// This links the animal to a veterinarian through VeterinariansAnimals, the same way
            /// ContactsRow links the customer.
            /// </summary>
            public VeterinariansRow VeterinariansRow { get { return (VeterinariansRow)GetParentRow("VeterinariansAnimals"); } set { SetParentRow(value, Table.ParentRelations["VeterinariansAnimals"]); } }
        }

        /// <summary>The AnimalTypes table: kinds of animal.</summary>
        public partial class AnimalTypesDataTable : TypedTable<AnimalTypesRow>
        {
            /// <summary>
            /// This table has no typed New, Add or Find methods. Rows are made through the
            /// inherited NewRow and Rows.Add, and still come out as AnimalTypesRow.
            /// </summary>
            public AnimalTypesDataTable() : base("AnimalTypes")
            {
                AddKey("AnimalTypeID");
                AddColumn("TypeName", typeof(string));
            }
            public DataColumn AnimalTypeIDColumn { get { return Columns["AnimalTypeID"]; } }
            public DataColumn TypeNameColumn { get { return Columns["TypeName"]; } }
            protected override DataTable CreateInstance() { return new AnimalTypesDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AnimalTypesRow(builder); }
        }

        /// <summary>A row of the AnimalTypes table.</summary>
        public partial class AnimalTypesRow : TypedRow
        {
            internal AnimalTypesRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The Breeds table: breeds of each kind.</summary>
        public partial class BreedsDataTable : TypedTable<BreedsRow>
        {
            /// <summary>
            /// AnimalTypeID ties each breed to its kind. Deleting the kind removes the breed
            /// through the cascading AnimalTypesBreeds relation.
            /// </summary>
            public BreedsDataTable() : base("Breeds")
            {
                AddKey("BreedID");
                AddColumn("AnimalTypeID", typeof(int));
                AddColumn("BreedName", typeof(string));
            }
            public DataColumn BreedIDColumn { get { return Columns["BreedID"]; } }
            public DataColumn AnimalTypeIDColumn { get { return Columns["AnimalTypeID"]; } }
            public DataColumn BreedNameColumn { get { return Columns["BreedName"]; } }
            protected override DataTable CreateInstance() { return new BreedsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BreedsRow(builder); }
        }

        /// <summary>A row of the Breeds table.</summary>
        public partial class BreedsRow : TypedRow
        {
            internal BreedsRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The Veterinarians table: veterinarians.</summary>
        public partial class VeterinariansDataTable : TypedTable<VeterinariansRow>
        {
            /// <summary>
            /// FullName is what Animals.VeterinarianFullName reads through VeterinariansAnimals.
            /// </summary>
            public VeterinariansDataTable() : base("Veterinarians")
            {
                AddKey("VeterinarianID");
                AddColumn("FullName", typeof(string));
                AddColumn("Address", typeof(string));
                AddColumn("Phone", typeof(string));
                AddColumn("Mobile", typeof(string));
                AddColumn("Email", typeof(string));
                AddColumn("Notes", typeof(string));
            }
            public DataColumn VeterinarianIDColumn { get { return Columns["VeterinarianID"]; } }
            public DataColumn NotesColumn { get { return Columns["Notes"]; } }
            public VeterinariansRow NewVeterinariansRow() { return (VeterinariansRow)NewRow(); }
            public void AddVeterinariansRow(VeterinariansRow row) { Rows.Add(row); }
            public VeterinariansRow FindByVeterinarianID(int veterinarianID) { return FindByKey(veterinarianID); }
            protected override DataTable CreateInstance() { return new VeterinariansDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VeterinariansRow(builder); }
        }

        /// <summary>A row of the Veterinarians table.</summary>
        public partial class VeterinariansRow : TypedRow
        {
            internal VeterinariansRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Changing VeterinarianID cascades the new value into the VeterinarianID of every
            /// linked animal.
            /// </summary>
            public int VeterinarianID { get { return Get<int>("VeterinarianID"); } set { this["VeterinarianID"] = value; } }
            public string FullName { get { return Get<string>("FullName"); } set { this["FullName"] = value; } }
            public string Address { get { return Get<string>("Address"); } set { this["Address"] = value; } }
            public string Phone { get { return Get<string>("Phone"); } set { this["Phone"] = value; } }
            public string Mobile { get { return Get<string>("Mobile"); } set { this["Mobile"] = value; } }
            public string Email { get { return Get<string>("Email"); } set { this["Email"] = value; } }
            public string Notes { get { return Get<string>("Notes"); } set { this["Notes"] = value; } }
            /// <summary>
            /// Notes can be null, and the Notes getter throws on DBNull. Callers check this first.
            /// </summary>
            public bool IsNotesNull() { return IsNull("Notes"); }
        }

        /// <summary>The Reservations table: hotel room reservations.</summary>
        public partial class ReservationsDataTable : TypedTable<ReservationsRow>
        {
            /// <summary>
            /// Amounts are decimal but Vat is double. TotalAmount and Payed are the two columns the
            /// Debt expression reads.
            /// </summary>
            public ReservationsDataTable() : base("Reservations")
            {
                // ReservationID follows the same negative temporary ID scheme as every other table
                // key.
                AddKey("ReservationID");
                AddColumn("AnimalID", typeof(int));
                AddColumn("RoomID", typeof(int));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("EndDate", typeof(DateTime));
                AddColumn("Description", typeof(string));
                AddColumn("Amount", typeof(decimal));
                AddColumn("Vat", typeof(double));
                AddColumn("TotalAmount", typeof(decimal));
                AddColumn("Payed", typeof(bool));
                AddColumn("PaymentDate", typeof(DateTime));
                AddColumn("PaymentType", typeof(string));
                AddColumn("ContactFullName", typeof(string)); // computed
                AddColumn("AnimalName", typeof(string)); // computed
                AddColumn("RoomName", typeof(string)); // computed
                AddColumn("Debt", typeof(decimal)); // computed
            }
            public DataColumn ReservationIDColumn { get { return Columns["ReservationID"]; } }
            public DataColumn AnimalIDColumn { get { return Columns["AnimalID"]; } }
            public DataColumn RoomIDColumn { get { return Columns["RoomID"]; } }
            public DataColumn ContactFullNameColumn { get { return Columns["ContactFullName"]; } }
            public DataColumn AnimalNameColumn { get { return Columns["AnimalName"]; } }
            public DataColumn RoomNameColumn { get { return Columns["RoomName"]; } }
            public DataColumn DebtColumn { get { return Columns["Debt"]; } }
            public ReservationsRow NewReservationsRow() { return (ReservationsRow)NewRow(); }
            public void AddReservationsRow(ReservationsRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no reservation has that ID.
            /// </summary>
            public ReservationsRow FindByReservationID(int reservationID) { return FindByKey(reservationID); }
            protected override DataTable CreateInstance() { return new ReservationsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReservationsRow(builder); }
        }

        /// <summary>A row of the Reservations table.</summary>
        public partial class ReservationsRow : TypedRow
        {
            internal ReservationsRow(DataRowBuilder builder) : base(builder) { }
            public int ReservationID { get { return Get<int>("ReservationID"); } set { this["ReservationID"] = value; } }
            public int AnimalID { get { return Get<int>("AnimalID"); } set { this["AnimalID"] = value; } }
            /// <summary>
            /// Reservation fields can be null, so each typed getter here has an Is...Null check to
            /// call before reading. The getter throws on DBNull.
            /// </summary>
            public bool IsAnimalIDNull() { return IsNull("AnimalID"); }
            public int RoomID { get { return Get<int>("RoomID"); } set { this["RoomID"] = value; } }
            public bool IsRoomIDNull() { return IsNull("RoomID"); }
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { this["StartDate"] = value; } }
            public bool IsStartDateNull() { return IsNull("StartDate"); }
            public DateTime EndDate { get { return Get<DateTime>("EndDate"); } set { this["EndDate"] = value; } }
            public bool IsEndDateNull() { return IsNull("EndDate"); }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public bool IsDescriptionNull() { return IsNull("Description"); }
            public decimal Amount { get { return Get<decimal>("Amount"); } set { this["Amount"] = value; } }
            public bool IsAmountNull() { return IsNull("Amount"); }
            public double Vat { get { return Get<double>("Vat"); } set { this["Vat"] = value; } }
            public bool IsVatNull() { return IsNull("Vat"); }
            public decimal TotalAmount { get { return Get<decimal>("TotalAmount"); } set { this["TotalAmount"] = value; } }
            /// <summary>
            /// Payed can be null. The Debt expression treats a null Payed as unpaid, but this
            /// getter throws on it, so callers check IsPayedNull first.
            /// </summary>
            public bool Payed { get { return Get<bool>("Payed"); } set { this["Payed"] = value; } }
            public bool IsPayedNull() { return IsNull("Payed"); }
            public DateTime PaymentDate { get { return Get<DateTime>("PaymentDate"); } set { this["PaymentDate"] = value; } }
            public bool IsPaymentDateNull() { return IsNull("PaymentDate"); }
            /// <summary>
            /// SetPaymentDateNull clears the payment date by writing DBNull. It does not touch
            /// Payed, so Debt does not change.
            /// </summary>
            public void SetPaymentDateNull() { this["PaymentDate"] = DBNull.Value; }
            public string PaymentType { get { return Get<string>("PaymentType"); } set { this["PaymentType"] = value; } }
            public bool IsPaymentTypeNull() { return IsNull("PaymentType"); }
            /// <summary>
            /// The setter copies the chosen animal's AnimalID into this row. The relation then
            /// cascades deletes of that animal to this reservation.
            /// </summary>
            public AnimalsRow AnimalsRow { get { return (AnimalsRow)GetParentRow("AnimalsReservations"); } set { SetParentRow(value, Table.ParentRelations["AnimalsReservations"]); } }
            /// <summary>
            /// This links the reservation to a room. While such a link exists, deleting the room is
            /// refused by the RoomsReservations relation.
            /// </summary>
            public RoomsRow RoomsRow { get { return (RoomsRow)GetParentRow("RoomsReservations"); } set { SetParentRow(value, Table.ParentRelations["RoomsReservations"]); } }
        }

        /// <summary>The Settings table: program settings (one row).</summary>
        public partial class SettingsDataTable : TypedTable<SettingsRow>
        {
            /// <summary>
            /// Settings has a key like the other tables. Logo is stored as a byte array with no
            /// typed getter here, only the null check.
            /// </summary>
            public SettingsDataTable() : base("Settings")
            {
                AddKey("SettingID");
                AddColumn("Vat", typeof(double));
                AddColumn("CompanyData", typeof(string));
                AddColumn("Logo", typeof(byte[]));
            }
            protected override DataTable CreateInstance() { return new SettingsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SettingsRow(builder); }
        }

        /// <summary>A row of the Settings table.</summary>
        public partial class SettingsRow : TypedRow
        {
            internal SettingsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Vat can be null, and this getter throws on DBNull, so callers check IsVatNull first.
            /// </summary>
            public double Vat { get { return Get<double>("Vat"); } set { this["Vat"] = value; } }
            public bool IsVatNull() { return IsNull("Vat"); }
            /// <summary>
            /// The Logo column can be null. This is the only typed access to it.
            /// </summary>
            public bool IsLogoNull() { return IsNull("Logo"); }
        }

        /// <summary>The Disposals table: cremations and burials.</summary>
        public partial class DisposalsDataTable : TypedTable<DisposalsRow>
        {
            public DisposalsDataTable() : base("Disposals")
            {
                AddKey("DisposalID");
                AddColumn("AnimalID", typeof(int));
                AddColumn("Date", typeof(DateTime));
                // DisposalType holds the codes that the DisposalTypeDescription expression maps to
                // display labels.
                AddColumn("DisposalType", typeof(string));
                AddColumn("Description", typeof(string));
                AddColumn("Notes", typeof(string));
                AddColumn("Amount", typeof(decimal));
                AddColumn("Vat", typeof(double));
                AddColumn("TotalAmount", typeof(decimal));
                AddColumn("Payed", typeof(bool));
                AddColumn("PaymentDate", typeof(DateTime));
                AddColumn("PaymentType", typeof(string));
                AddColumn("DisposalTypeDescription", typeof(string)); // computed
                AddColumn("ContactFullName", typeof(string)); // computed
                AddColumn("AnimalName", typeof(string)); // computed
                AddColumn("Debt", typeof(decimal)); // computed
            }
            public DataColumn DisposalIDColumn { get { return Columns["DisposalID"]; } }
            public DataColumn AnimalIDColumn { get { return Columns["AnimalID"]; } }
            public DataColumn NotesColumn { get { return Columns["Notes"]; } }
            public DataColumn DisposalTypeDescriptionColumn { get { return Columns["DisposalTypeDescription"]; } }
            public DataColumn ContactFullNameColumn { get { return Columns["ContactFullName"]; } }
            public DataColumn AnimalNameColumn { get { return Columns["AnimalName"]; } }
            public DataColumn DebtColumn { get { return Columns["Debt"]; } }
            public DisposalsRow NewDisposalsRow() { return (DisposalsRow)NewRow(); }
            public void AddDisposalsRow(DisposalsRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no disposal has that ID.
            /// </summary>
            public DisposalsRow FindByDisposalID(int disposalID) { return FindByKey(disposalID); }
            protected override DataTable CreateInstance() { return new DisposalsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DisposalsRow(builder); }
        }

        /// <summary>A row of the Disposals table.</summary>
        public partial class DisposalsRow : TypedRow
        {
            internal DisposalsRow(DataRowBuilder builder) : base(builder) { }
            public int DisposalID { get { return Get<int>("DisposalID"); } set { this["DisposalID"] = value; } }
            public int AnimalID { get { return Get<int>("AnimalID"); } set { this["AnimalID"] = value; } }
            /// <summary>
            /// AnimalID can be null. The typed getter throws on DBNull, so callers check this
            /// first.
            /// </summary>
            public bool IsAnimalIDNull() { return IsNull("AnimalID"); }
            public DateTime Date { get { return Get<DateTime>("Date"); } set { this["Date"] = value; } }
            public bool IsDateNull() { return IsNull("Date"); }
            public string DisposalType { get { return Get<string>("DisposalType"); } set { this["DisposalType"] = value; } }
            public bool IsDisposalTypeNull() { return IsNull("DisposalType"); }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public bool IsDescriptionNull() { return IsNull("Description"); }
            public string Notes { get { return Get<string>("Notes"); } set { this["Notes"] = value; } }
            public bool IsNotesNull() { return IsNull("Notes"); }
            public decimal Amount { get { return Get<decimal>("Amount"); } set { this["Amount"] = value; } }
            public bool IsAmountNull() { return IsNull("Amount"); }
            public double Vat { get { return Get<double>("Vat"); } set { this["Vat"] = value; } }
            public bool IsVatNull() { return IsNull("Vat"); }
            public decimal TotalAmount { get { return Get<decimal>("TotalAmount"); } set { this["TotalAmount"] = value; } }
            public bool Payed { get { return Get<bool>("Payed"); } set { this["Payed"] = value; } }
            public bool IsPayedNull() { return IsNull("Payed"); }
            public DateTime PaymentDate { get { return Get<DateTime>("PaymentDate"); } set { this["PaymentDate"] = value; } }
            public bool IsPaymentDateNull() { return IsNull("PaymentDate"); }
            /// <summary>
            /// SetPaymentDateNull clears the payment date only. Payed, and so Debt, stay as they
            /// were.
            /// </summary>
            public void SetPaymentDateNull() { this["PaymentDate"] = DBNull.Value; }
            public string PaymentType { get { return Get<string>("PaymentType"); } set { this["PaymentType"] = value; } }
            public bool IsPaymentTypeNull() { return IsNull("PaymentType"); }
            /// <summary>
            /// The getter finds the animal this disposal belongs to. Deleting that animal deletes
            /// the disposal through the cascading AnimalsDisposals relation.
            /// </summary>
            public AnimalsRow AnimalsRow { get { return (AnimalsRow)GetParentRow("AnimalsDisposals"); } set { SetParentRow(value, Table.ParentRelations["AnimalsDisposals"]); } }
        }

        /// <summary>The Tasks table: drivers' tasks and appointments.</summary>
        public partial class TasksDataTable : TypedTable<TasksRow>
        {
            /// <summary>
            /// DriverID can be null, which is what the SetNull rule of DriversTasks writes when a
            /// driver is deleted. TaskType holds the codes that TaskTypeDescription maps to labels.
            /// </summary>
            public TasksDataTable() : base("Tasks")
            {
                AddKey("TaskID");
                AddColumn("AnimalID", typeof(int));
                AddColumn("DriverID", typeof(int));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("EndDate", typeof(DateTime));
                AddColumn("TaskType", typeof(string));
                AddColumn("Description", typeof(string));
                AddColumn("Notes", typeof(string));
                AddColumn("Amount", typeof(decimal));
                AddColumn("Vat", typeof(double));
                AddColumn("TotalAmount", typeof(decimal));
                AddColumn("Payed", typeof(bool));
                AddColumn("PaymentDate", typeof(DateTime));
                AddColumn("PaymentType", typeof(string));
                AddColumn("TaskTypeDescription", typeof(string)); // computed
                AddColumn("ContactFullName", typeof(string)); // computed
                AddColumn("AnimalName", typeof(string)); // computed
                AddColumn("DriverFullName", typeof(string)); // computed
                AddColumn("Debt", typeof(decimal)); // computed
            }
            public DataColumn TaskIDColumn { get { return Columns["TaskID"]; } }
            public DataColumn AnimalIDColumn { get { return Columns["AnimalID"]; } }
            public DataColumn DriverIDColumn { get { return Columns["DriverID"]; } }
            public DataColumn NotesColumn { get { return Columns["Notes"]; } }
            public DataColumn TaskTypeDescriptionColumn { get { return Columns["TaskTypeDescription"]; } }
            public DataColumn ContactFullNameColumn { get { return Columns["ContactFullName"]; } }
            public DataColumn AnimalNameColumn { get { return Columns["AnimalName"]; } }
            public DataColumn DriverFullNameColumn { get { return Columns["DriverFullName"]; } }
            public DataColumn DebtColumn { get { return Columns["Debt"]; } }
            /// <summary>
            /// Like AnimalTypes, this table has no typed New or Find methods. Rows come from the
            /// inherited NewRow as TasksRow.
            /// </summary>
            protected override DataTable CreateInstance() { return new TasksDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TasksRow(builder); }
        }

        /// <summary>A row of the Tasks table.</summary>
        public partial class TasksRow : TypedRow
        {
            internal TasksRow(DataRowBuilder builder) : base(builder) { }
            public int TaskID { get { return Get<int>("TaskID"); } set { this["TaskID"] = value; } }
            public int AnimalID { get { return Get<int>("AnimalID"); } set { this["AnimalID"] = value; } }
            public bool IsAnimalIDNull() { return IsNull("AnimalID"); }
            /// <summary>
            /// DriverID has no null check here. After SetDriverIDNull or a driver delete, reading
            /// it throws StrongTypingException.
            /// </summary>
            public int DriverID { get { return Get<int>("DriverID"); } set { this["DriverID"] = value; } }
            /// <summary>
            /// Clearing DriverID detaches the task from its driver, and the computed DriverFullName
            /// becomes DBNull.
            /// </summary>
            public void SetDriverIDNull() { this["DriverID"] = DBNull.Value; }
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { this["StartDate"] = value; } }
            public bool IsStartDateNull() { return IsNull("StartDate"); }
            public DateTime EndDate { get { return Get<DateTime>("EndDate"); } set { this["EndDate"] = value; } }
            public bool IsEndDateNull() { return IsNull("EndDate"); }
            public string Description { get { return Get<string>("Description"); } set { this["Description"] = value; } }
            public bool IsDescriptionNull() { return IsNull("Description"); }
            public string Notes { get { return Get<string>("Notes"); } set { this["Notes"] = value; } }
            public bool IsNotesNull() { return IsNull("Notes"); }
            public decimal Amount { get { return Get<decimal>("Amount"); } set { this["Amount"] = value; } }
            public bool IsAmountNull() { return IsNull("Amount"); }
            public double Vat { get { return Get<double>("Vat"); } set { this["Vat"] = value; } }
            public bool IsVatNull() { return IsNull("Vat"); }
            public decimal TotalAmount { get { return Get<decimal>("TotalAmount"); } set { this["TotalAmount"] = value; } }
            public bool Payed { get { return Get<bool>("Payed"); } set { this["Payed"] = value; } }
            public bool IsPayedNull() { return IsNull("Payed"); }
            public DateTime PaymentDate { get { return Get<DateTime>("PaymentDate"); } set { this["PaymentDate"] = value; } }
            public bool IsPaymentDateNull() { return IsNull("PaymentDate"); }
            /// <summary>
            /// SetPaymentDateNull clears the payment date only. Payed, and so Debt, stay as they
            /// were.
            /// </summary>
            public void SetPaymentDateNull() { this["PaymentDate"] = DBNull.Value; }
            public string PaymentType { get { return Get<string>("PaymentType"); } set { this["PaymentType"] = value; } }
            public bool IsPaymentTypeNull() { return IsNull("PaymentType"); }
            /// <summary>
            /// The getter finds the animal this task belongs to through AnimalsTasks, the relation
            /// whose cascade deletes the task with its animal.
            /// </summary>
            public AnimalsRow AnimalsRow { get { return (AnimalsRow)GetParentRow("AnimalsTasks"); } set { SetParentRow(value, Table.ParentRelations["AnimalsTasks"]); } }
            /// <summary>
            /// The getter gives null when the task has no driver. The setter writes the driver's
            /// DriverID into this task.
            /// </summary>
            public DriversRow DriversRow { get { return (DriversRow)GetParentRow("DriversTasks"); } set { SetParentRow(value, Table.ParentRelations["DriversTasks"]); } }
        }

        /// <summary>The Drivers table: drivers.</summary>
        public partial class DriversDataTable : TypedTable<DriversRow>
        {
            public DriversDataTable() : base("Drivers")
            {
                AddKey("DriverID");
                // The column is named DriverFullName rather than FullName, and
                // Tasks.DriverFullName reads it by that name through DriversTasks.
                AddColumn("DriverFullName", typeof(string));
            }
            public DataColumn DriverIDColumn { get { return Columns["DriverID"]; } }
            public DataColumn DriverFullNameColumn { get { return Columns["DriverFullName"]; } }
            public DriversRow NewDriversRow() { return (DriversRow)NewRow(); }
            public void AddDriversRow(DriversRow row) { Rows.Add(row); }
            protected override DataTable CreateInstance() { return new DriversDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DriversRow(builder); }
        }

        /// <summary>A row of the Drivers table.</summary>
        public partial class DriversRow : TypedRow
        {
            internal DriversRow(DataRowBuilder builder) : base(builder) { }
            public int DriverID { get { return Get<int>("DriverID"); } set { this["DriverID"] = value; } }
            public string DriverFullName { get { return Get<string>("DriverFullName"); } set { this["DriverFullName"] = value; } }
        }

        /// <summary>The Rooms table: hotel rooms.</summary>
        public partial class RoomsDataTable : TypedTable<RoomsRow>
        {
            public RoomsDataTable() : base("Rooms")
            {
                AddKey("RoomID");
                AddColumn("RoomNumber", typeof(int));
                // RoomName is what Reservations.RoomName reads through RoomsReservations.
                // RoomNumber is a separate value from the RoomID key.
                AddColumn("RoomName", typeof(string));
            }
            public DataColumn RoomIDColumn { get { return Columns["RoomID"]; } }
            public DataColumn RoomNameColumn { get { return Columns["RoomName"]; } }
            public RoomsRow NewRoomsRow() { return (RoomsRow)NewRow(); }
            public void AddRoomsRow(RoomsRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no room has that ID.
            /// </summary>
            public RoomsRow FindByRoomID(int roomID) { return FindByKey(roomID); }
            protected override DataTable CreateInstance() { return new RoomsDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RoomsRow(builder); }
        }

        /// <summary>A row of the Rooms table.</summary>
        public partial class RoomsRow : TypedRow
        {
            internal RoomsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Changing RoomID cascades the new value into the RoomID of every reservation for the
            /// room.
            /// </summary>
            public int RoomID { get { return Get<int>("RoomID"); } set { this["RoomID"] = value; } }
            public int RoomNumber { get { return Get<int>("RoomNumber"); } set { this["RoomNumber"] = value; } }
            /// <summary>
            /// RoomNumber and RoomName can both be null. Their getters throw on DBNull, so callers
            /// check these first.
            /// </summary>
            public bool IsRoomNumberNull() { return IsNull("RoomNumber"); }
            public string RoomName { get { return Get<string>("RoomName"); } set { this["RoomName"] = value; } }
            public bool IsRoomNameNull() { return IsNull("RoomName"); }
        }
    }
}
