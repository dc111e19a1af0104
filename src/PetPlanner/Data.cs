/*
 * Keeps one in-memory typed dataset of the planner's tables and one shared Jet OLE DB connection,
 * and moves rows between them. The static constructor builds the dataset, sets column defaults,
 * and creates one table adapter per table plus a manager. Only then does it assign the connection,
 * whose setter hands it to each adapter. GetAllData clears the dataset and refills eleven tables,
 * and the Save methods write pending edits for all tables or for one table, rejecting them if the
 * write fails. The nested classes answer lookup questions, some from in-memory rows and some by
 * counting rows in the database over the same connection.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using PetPlanner.PetPlannerDataSetTableAdapters;
using System.ComponentModel;
using System.Timers;
using PetPlanner.Globals;
using PetPlanner.Properties;

namespace PetPlanner
{
    /// <summary>
    /// Every member is static, so all callers in the process share one dataset, one connection and
    /// one set of adapters.
    /// </summary>
    internal class Data
    {
        #region Fields

        /// <summary>
        /// The dataset that every Fill and Update here works on; the nested lookup classes read it
        /// through the DataSet property.
        /// </summary>
        private static PetPlannerDataSet ds;
        /// <summary>
        /// Shared by every adapter and by the count queries in the nested classes; those queries
        /// check its State and close it only if they opened it themselves.
        /// </summary>
        private static OleDbConnection connection;
        /// <summary>
        /// Holds all eleven adapters so that SaveAllData can write the whole dataset with a single
        /// UpdateAll call.
        /// </summary>
        private static TableAdapterManager taManager;
        private static ContactsTableAdapter contactsTA;
        private static AnimalsTableAdapter animalsTA;
        private static AnimalTypesTableAdapter animalTypesTA;
        private static BreedsTableAdapter breedsTA;
        private static VeterinariansTableAdapter veterinariansTA;
        private static ReservationsTableAdapter reservationsTA;
        private static SettingsTableAdapter settingsTA;
        private static DisposalsTableAdapter disposalsTA;
        private static TasksTableAdapter tasksTA;
        private static DriversTableAdapter driversTA;
        private static RoomsTableAdapter roomsTA;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The database folder is kept as plain text in DatabaseFilePath.txt under the data folder
        /// and is re-read on every get. It is joined directly to the database file name, so it must
        /// end with a directory separator for the resulting path to be valid.
        /// </summary>
        public static string DatabaseFilePath
        {
            get
            {
                string result = File.ReadAllText(Application.DataPath + @"DatabaseFilePath.txt");
                return result;
            }
            set
            {
                File.WriteAllText(Application.DataPath + @"DatabaseFilePath.txt", value);
                // The file is written before the connection string is built, because the string
                // reads DatabaseFilePath back from that file. The Connection setter then passes
                // the new connection to each adapter.
                Connection = new OleDbConnection("Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=DATABASE_PASSWORD;Data Source=\"" + DatabaseFilePath + Resources.DatabaseFileName +
                "\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Read|Write;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False");

            }
        }
        /// <summary>
        /// GetAllData and the Save methods use the field directly, so replacing the dataset changes
        /// what they fill and write. A replacement does not get the column defaults or the nullable
        /// ID columns that InitializeMembers sets on the dataset it builds.
        /// </summary>
        public static PetPlannerDataSet DataSet
        {
            get
            {
                return ds;
            }
            set
            {
                ds = value;
            }
        }

        public static OleDbConnection Connection
        {
            get
            {
                return connection;
            }

            // Assigns the connection to all eleven table adapters so that their Fill and Update
            // calls use it. The adapters must already exist, otherwise the first assignment below
            // fails on a null adapter.
            set
            {
                connection = value;

                contactsTA.Connection = connection;
                animalsTA.Connection = connection;
                animalTypesTA.Connection = connection;
                breedsTA.Connection = connection;
                veterinariansTA.Connection = connection;
                reservationsTA.Connection = connection;
                disposalsTA.Connection = connection;
                tasksTA.Connection = connection;
                driversTA.Connection = connection;
                settingsTA.Connection = connection;
                roomsTA.Connection = connection;
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Runs once before Data is first used, so the connection exists before any Fill or Save
        /// call.
        /// </summary>
        static Data()
        {
            ds = new PetPlannerDataSet();
            // Re-reads the application settings from storage, replacing any values held in memory.
            PetPlanner.Properties.Settings.Default.Reload();
            
            // Must come before the Connection assignment below, whose setter writes into the
            // adapters that InitializeMembers creates.
            InitializeMembers();
            //если файл БД перенесли, то обновляем имя
            Connection = new OleDbConnection("Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=DATABASE_PASSWORD;Data Source=\"" + DatabaseFilePath + Resources.DatabaseFileName +
                "\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Read|Write;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False");
        }

        #region InitializeMembers

        /// <summary>
        /// Builds a fresh dataset and gives its columns defaults, so that new rows start with empty
        /// strings, false and zeros rather than DBNull. It then creates the adapters and the
        /// manager. The static constructor calls it before any connection exists.
        /// </summary>
        private static void InitializeMembers()
        {
            ds = new PetPlannerDataSet();

            #region Contacts

            // Contacts gets defaults only for its text and boolean columns; its other columns keep
            // DBNull as the default.
            foreach (DataColumn column in ds.Contacts.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
            }

            #endregion Contacts

            #region Animals

            foreach (DataColumn column in ds.Animals.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if (column.DataType == typeof(int))
                {
                    // Integer columns that auto-increment, or whose name contains "ID"
                    // (case-sensitive), get no default, so keys and foreign keys stay DBNull
                    // instead of 0. For example, AnimalTypeID is skipped, while an integer column
                    // without "ID" in its name starts at 0.
                    if ((column.AutoIncrement == false) && (column.ColumnName.Contains("ID") == false))
                    {
                        column.DefaultValue = 0;
                    }
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
            }

            // Lets the key and lookup columns of Animals hold DBNull, so an animal row can be
            // built before its ID, type, breed and veterinarian are set.
            ds.Animals.AnimalIDColumn.AllowDBNull = true;
            ds.Animals.VeterinarianIDColumn.AllowDBNull = true;
            ds.Animals.BreedIDColumn.AllowDBNull = true;
            ds.Animals.AnimalTypeIDColumn.AllowDBNull = true;

            #endregion Animals

            #region AnimalTypes

            foreach (DataColumn column in ds.AnimalTypes.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
                else if (column.DataType == typeof(int))
                {
                    if ((column.AutoIncrement == false) && (column.ColumnName.Contains("ID") == false))
                    {
                        column.DefaultValue = 0;
                    }
                }
            }

            #endregion AnimalTypes

            #region Veterinarians

            foreach (DataColumn column in ds.Veterinarians.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if ((column.DataType == typeof(int)) && (column.ColumnName.Contains("ID") == false))
                {
                    if (!column.AutoIncrement)
                    {
                        column.DefaultValue = 0;
                    }
                }
            }
            // Here the "ID" test sits in the else-if condition itself, so an integer column named
            // with "ID" falls through every branch and gets no default, which has the same effect
            // as in the other tables.
            ds.Veterinarians.VeterinarianIDColumn.AllowDBNull = true;

            #endregion Veterinarians

            #region Reservations

            foreach (DataColumn column in ds.Reservations.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if (column.DataType == typeof(int))
                {
                    if ((column.AutoIncrement == false) && (column.ColumnName.Contains("ID") == false))
                    {
                        column.DefaultValue = 0;
                    }
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
                else if (column.DataType == typeof(double))
                {
                    column.DefaultValue = 0;
                }
            }
            // Reservation keys and their AnimalID may hold DBNull, so a reservation row can be
            // added before it is tied to an animal. Disposals and Tasks below do the same.
            ds.Reservations.ReservationIDColumn.AllowDBNull = true;
            ds.Reservations.AnimalIDColumn.AllowDBNull = true;

            #endregion Reservations

            #region Disposals

            foreach (DataColumn column in ds.Disposals.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(int))
                {
                    if ((column.AutoIncrement == false) && (column.ColumnName.Contains("ID") == false))
                    {
                        column.DefaultValue = 0;
                    }
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
            }
            ds.Disposals.DisposalIDColumn.AllowDBNull = true;
            ds.Disposals.AnimalIDColumn.AllowDBNull = true;
            
            #endregion Disposals

            #region Tasks

            foreach (DataColumn column in ds.Tasks.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if (column.DataType == typeof(int))
                {
                    if ((column.AutoIncrement == false) && (column.ColumnName.Contains("ID") == false))
                    {
                        column.DefaultValue = 0;
                    }
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
                else if (column.DataType == typeof(double))
                {
                    column.DefaultValue = 0;
                }
            }
            ds.Tasks.TaskIDColumn.AllowDBNull = true;
            ds.Tasks.AnimalIDColumn.AllowDBNull = true;

            #endregion Tasks

            #region Drivers

            foreach (DataColumn column in ds.Drivers.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
                else if (column.DataType == typeof(int))
                {
                    if ((column.AutoIncrement == false) && (column.ColumnName.Contains("ID") == false))
                    {
                        column.DefaultValue = 0;
                    }
                }
            }
            #endregion Drivers

            #region Rooms

            foreach (DataColumn column in ds.Rooms.Columns)
            {
                if (column.DataType == typeof(string))
                {
                    column.DefaultValue = "";
                }
                else if (column.DataType == typeof(bool))
                {
                    column.DefaultValue = false;
                }
                else if (column.DataType == typeof(int))
                {
                    if ((column.AutoIncrement == false) && (column.ColumnName.Contains("ID") == false))
                    {
                        column.DefaultValue = 0;
                    }
                }
                else if (column.DataType == typeof(decimal))
                {
                    column.DefaultValue = 0;
                }
            }

            #endregion Rooms

            #region Обязательно!

            // When called from the static constructor, connection is still null. An earlier
            // connection, if there is one, is closed and disposed before the adapters are rebuilt.
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
            taManager = new PetPlanner.PetPlannerDataSetTableAdapters.TableAdapterManager();

            //создаем экземпляры таблиц-адаптеров
            contactsTA = new ContactsTableAdapter();
            // Each adapter receives the connection field as it stands here, which is null after
            // the block above. The usable connection is assigned afterwards through the Connection
            // setter.
            contactsTA.InitTableAdapter(connection);
            contactsTA.Connection = connection;

            animalsTA = new AnimalsTableAdapter();
            animalsTA.InitTableAdapter(connection);
            animalsTA.Connection = connection;

            animalTypesTA = new AnimalTypesTableAdapter();
            animalTypesTA.InitTableAdapter(connection);
            animalTypesTA.Connection = connection;

            breedsTA = new BreedsTableAdapter();
            breedsTA.InitTableAdapter(connection);
            breedsTA.Connection = connection;

            veterinariansTA = new VeterinariansTableAdapter();
            veterinariansTA.InitTableAdapter(connection);
            veterinariansTA.Connection = connection;

            reservationsTA = new ReservationsTableAdapter();
            reservationsTA.InitTableAdapter(connection);
            reservationsTA.Connection = connection;

            settingsTA = new SettingsTableAdapter();
            settingsTA.InitTableAdapter(connection);
            settingsTA.Connection = connection;

            disposalsTA = new DisposalsTableAdapter();
            disposalsTA.InitTableAdapter(connection);
            disposalsTA.Connection = connection;

            tasksTA = new TasksTableAdapter();
            tasksTA.InitTableAdapter(connection);
            tasksTA.Connection = connection;

            driversTA = new DriversTableAdapter();
            driversTA.InitTableAdapter(connection);
            driversTA.Connection = connection;

            roomsTA = new RoomsTableAdapter();
            roomsTA.InitTableAdapter(connection);
            roomsTA.Connection = connection;

            //инициализация taManager
            taManager.Connection = connection;

            //заполняем его таблицами-адаптерами
            taManager.ContactsTableAdapter = contactsTA;
            // Every adapter is registered with the manager, so UpdateAll in SaveAllData can reach
            // each of these tables.
            taManager.AnimalsTableAdapter = animalsTA;
            taManager.AnimalTypesTableAdapter = animalTypesTA;
            taManager.BreedsTableAdapter = breedsTA;
            taManager.VeterinariansTableAdapter = veterinariansTA;
            taManager.ReservationsTableAdapter = reservationsTA;
            taManager.TasksTableAdapter = tasksTA;
            taManager.SettingsTableAdapter = settingsTA;
            taManager.DisposalsTableAdapter = disposalsTA;
            taManager.DriversTableAdapter = driversTA;
            taManager.RoomsTableAdapter = roomsTA;

            #endregion Обязательно!
        }
        #endregion InitializeMembers

        #endregion Constructor

        #region GetAllData

        /// <summary>
        /// Reloads the dataset from the database. Clear empties every table first, so any unsaved
        /// edits in the dataset are discarded.
        /// </summary>
        public static void GetAllData()
        {
            #region try..finally

            try
            {
                ds.Clear();
                // Opened once so that the eleven Fill calls share one open connection; a data
                // adapter leaves an already-open connection open. The finally block closes it even
                // when a Fill throws.
                connection.Open();
                // Referenced tables are filled first: AnimalTypes before Breeds, then Breeds and
                // Veterinarians before Animals, and Animals before Reservations, Tasks and
                // Disposals, which carry AnimalID.
                settingsTA.Fill(ds.Settings);
                driversTA.Fill(ds.Drivers);
                roomsTA.Fill(ds.Rooms);
                animalTypesTA.Fill(ds.AnimalTypes);
                breedsTA.Fill(ds.Breeds);
                veterinariansTA.Fill(ds.Veterinarians);
                contactsTA.Fill(ds.Contacts);
                animalsTA.Fill(ds.Animals);
                reservationsTA.Fill(ds.Reservations);
                tasksTA.Fill(ds.Tasks);
                disposalsTA.Fill(ds.Disposals);                
            }
            finally
            {
                connection.Close();
			}

			#endregion try..finally
		}
        #endregion GetAllData

        #region SaveAllData
        /// <summary>
        /// Writes every pending insert, update and delete in the dataset through the manager, under
        /// the same open-then-close pattern as GetAllData.
        /// </summary>
        public static void SaveAllData()
        {
            #region try..finally

            try
            {
                #region try..catch..throw
                try
                {
                    connection.Open();
                    // AcceptChanges then marks every row as unchanged, so the same edits are not
                    // sent again on the next save.
                    taManager.UpdateAll(ds);
                    ds.AcceptChanges();
                }
                catch (Exception exception)
                {
                    // On any failure, all pending edits across the dataset roll back to their last
                    // accepted values, so edits made since the last load or save are lost before
                    // the exception goes back to the caller.
                    ds.RejectChanges();
                    throw exception;
                }
                #endregion
            }
            finally
            {
                connection.Close();
            }

            #endregion
        }
        #endregion

        #region SaveContacts
        
        /// <summary>
        /// Follows the same open, update and accept pattern as SaveAllData, but only for Contacts.
        /// A failure rejects only the Contacts edits and leaves pending changes in other tables
        /// untouched.
        /// </summary>
        public static void SaveContacts()
        {
            #region try ..finally
            try
            {
                #region try..catch..throw
                try
                {
                    connection.Open();
                    contactsTA.Update(ds.Contacts);
                    ds.Contacts.AcceptChanges();
                }
                catch (Exception exception)
                {
                    ds.Contacts.RejectChanges();
                    throw exception;
                }
                #endregion
            }
            finally
            {
                connection.Close();
            }
            #endregion
        }

        #endregion

        #region SaveAnimals

        /// <summary>
        /// Animals-only save; a failure rolls back only the Animals edits.
        /// </summary>
        public static void SaveAnimals()
        {
            #region try ..finally

            try
            {
                #region try..catch..throw

                try
                {
                    connection.Open();
                    animalsTA.Update(ds.Animals);
                    ds.Animals.AcceptChanges();
                }
                catch (Exception exception)
                {
                    ds.Animals.RejectChanges();
                    throw exception;
                }

                #endregion
            }
            finally
            {
                connection.Close();
            }

            #endregion
        }

        #endregion SaveAnimals

        #region SaveVeterinarians
        
        /// <summary>
        /// Veterinarians-only save; a failure rolls back only the Veterinarians edits.
        /// </summary>
        public static void SaveVeterinarians()
        {
            #region try..finally

            try
            {
                #region try..catch..throw

                try
                {
                    connection.Open();
                    veterinariansTA.Update(ds.Veterinarians);
                    ds.Veterinarians.AcceptChanges();
                }
                catch (Exception exception)
                {
                    ds.Veterinarians.RejectChanges();
                    
                    throw exception;
                }

                #endregion
            }
            finally
            {
                connection.Close();
            }

            #endregion
        }
        
        #endregion SaveVeterinarians

        #region SaveRooms
        
        /// <summary>
        /// Rooms-only save; a failure rolls back only the Rooms edits.
        /// </summary>
        public static void SaveRooms()
        {
            #region try..finally

            try
            {
                #region try..catch..throw

                try
                {
                    connection.Open();
                    roomsTA.Update(ds.Rooms);
                    ds.Rooms.AcceptChanges();
                }
                catch (Exception exception)
                {
                    ds.Rooms.RejectChanges();

                    throw exception; 
                }
               
                #endregion
            }
            finally
            {
                connection.Close();
            }

            #endregion
        }

        #endregion

        #region Вложенные классы для таблиц

        #region 1. Contacts
        public class Contacts
        {
            #region CheckContactExistence
            /// <summary>
            /// Counts the saved Contacts rows whose FullName equals the given name and returns true
            /// at one or more. For example, two saved rows with that name give a count of 2 and
            /// true. Contacts added to the dataset but not yet saved are not counted.
            /// </summary>
            public static bool CheckContactExistence(string fullName)
            {
                #region переменные

                bool isNeedToCloseTheConnectionAfterMethodFinish = false;
                int contactsCount = 0;
                OleDbDataReader reader;
                OleDbCommand command;

                #endregion переменные

                #region try..finally
                try
                {
                    // Opens the shared connection only when it is closed and records that fact, so
                    // the finally block closes it only in that case. A caller that already holds
                    // the connection open keeps it open.
                    if (connection.State == ConnectionState.Closed)
                    {
                        connection.Open();
                        isNeedToCloseTheConnectionAfterMethodFinish = true;
                    }

                    command = new OleDbCommand();
                    command.CommandText = "SELECT Count(*) AS Result FROM Contacts WHERE [Contacts.FullName]=? ;";
                    // OLE DB binds "?" placeholders by position, so the parameter name plays no
                    // part in matching. A null name is sent as an empty string.
                    command.Parameters.AddWithValue("@FullName", fullName ?? "");
                    command.Connection = connection;
                    reader = command.ExecuteReader();
                    if (reader == null)
                    {
                        throw new Exception("variable reader=null");
                    }
                    // Count(*) always yields exactly one row, so this single Read positions the
                    // reader on it.
                    reader.Read();

                    contactsCount = reader.GetInt32(0);

                    reader.Close();
                }
                finally
                {
                    if (isNeedToCloseTheConnectionAfterMethodFinish == true)
                    {
                        connection.Close();
                    }

                }
                #endregion try..finally
                if (contactsCount >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            #endregion
        }

        #endregion 1. Contacts

        #region 2. Animal

        public class Animals
        {
            #region GetAnimalTypes

            /// <summary>
            /// Returns a one-column table of the distinct type names in the in-memory AnimalTypes
            /// table, in name order. For example, rows Dog, Cat, Dog give Cat, Dog.
            /// </summary>
            public static DataTable GetAnimalTypes()
            {
                DataView view = new DataView(Data.DataSet.AnimalTypes);
                view.Sort = "TypeName";
                DataTable table = view.ToTable("AnimalTypes", true, new string[] { "TypeName" });
                table.Columns[0].ColumnName = "TypeName";
                return table;
            }

            #endregion

            #region GetAnimalBreeds

            public static DataTable GetAnimalBreeds(int animalTypeID)
            {
                // Filters the in-memory Breeds by type ID and sorts them by BreedName. CurrentRows
                // includes unsaved additions and leaves out rows that are deleted but not yet
                // saved. The returned table is a copy, so edits to it do not reach the dataset.
                DataView view = new DataView(Data.DataSet.Breeds, "AnimalTypeID=" + animalTypeID.ToString(), "BreedName", DataViewRowState.CurrentRows);
                DataTable table = view.ToTable("Breeds");
                return table;
            }

            #endregion
        }
        #endregion
        #region 3. Reservations

        public class Reservations
        {
            #region IsReservationUniqueOnTimeAndRoom
            /// <summary>
            /// Returns false when another reservation for the same room overlaps the given span. It
            /// checks the in-memory table first and then the database, so both unsaved and saved
            /// bookings are caught. The reservation's own ID is excluded, so an edited reservation
            /// does not clash with itself.
            /// </summary>
            public static bool IsReservationUniqueOnTimeAndRoom(int reservationID, DateTime startDate, DateTime endDate, int roomID)
            {
                // Two spans overlap when the existing one starts before the new end and ends after
                // the new start. For example, an existing 10:00–12:00 and a new 11:00–13:00 clash,
                // because 10:00 < 13:00 and 12:00 > 11:00. An existing 12:00–14:00 does not clash
                // with a new 10:00–12:00, because its start is not before 12:00.
                string filter = "(StartDate<'" + endDate.ToShortDateString() + " " + endDate.ToString("HH:mm:ss") + "' AND EndDate>'" + startDate.ToShortDateString() + " " + startDate.ToString("HH:mm:ss") + "') AND RoomID=" + roomID.ToString() + " AND ReservationID<>" + reservationID.ToString();
                // Select returns current rows only, so a booking that is deleted but not yet saved
                // does not count. Any match ends the check with false and skips the database
                // query.
                int recordsCount = Data.DataSet.Reservations.Select(filter).Length;
                if (recordsCount > 0)
                {
                    return false;
                }


                bool isNeedToCloseTheConnectionAfterMethodFinish = false;
                int recCount = 0;
                OleDbDataReader reader;
                OleDbCommand command;

                #region try..finally
                try
                {
                    if (connection.State == ConnectionState.Closed)
                    {
                        connection.Open();
                        isNeedToCloseTheConnectionAfterMethodFinish = true;
                    }

                    command = new OleDbCommand();
                    // The database query uses inclusive bounds (<= and >=), so here a saved
                    // reservation that ends exactly when the new one starts does count as a clash.
                    // Jet date literals go between # signs in month/day/year form, written with
                    // the invariant culture so they do not depend on the user's locale.
                    command.CommandText = "SELECT Count(*) AS Result FROM Reservations WHERE [Reservations.RoomID]=" + roomID.ToString() + " AND ReservationID <> " + reservationID.ToString() + " AND StartDate<=#" + endDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "# AND EndDate>=#" + startDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                    command.Connection = connection;
                    reader = command.ExecuteReader();
                    if (reader == null)
                    {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();

                    recCount = reader.GetInt32(0);

                    reader.Close();
                }
                finally
                {
                    if (isNeedToCloseTheConnectionAfterMethodFinish == true)
                    {
                        connection.Close();
                    }

                }
                #endregion try..finally
                if (recCount >= 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Both checks count rows already saved in the database and ignore unsaved edits in the
        /// dataset.
        /// </summary>
        public class Rooms
        {
            /// <summary>
            /// Проверка существует ли комната с заданным номером или именем (не важно одновременно или нет)
            /// </summary>
            /// <param name="roomNumber"></param>
            /// <param name="roomName"></param>
            /// <returns></returns>
            public static bool CheckRoomExistence(int roomNumber, string roomName, int roomID)
            {
                #region переменные

                bool isNeedToCloseTheConnectionAfterMethodFinish = false;
                int roomsCount = 0;
                OleDbDataReader reader;
                OleDbCommand command;

                #endregion переменные

                #region try...finally

                try
                {
                    if (connection.State == ConnectionState.Closed)
                    {
                        connection.Open();
                        isNeedToCloseTheConnectionAfterMethodFinish = true;
                    }

                    command = new OleDbCommand();
                    command.CommandText = "SELECT Count(*) AS Result FROM Rooms WHERE (RoomNumber=" + roomNumber.ToString();
                    // An empty name adds no name test, so only the number is compared. A null name
                    // is not equal to "", so it still adds the test, bound as an empty string. For
                    // example, number 5, name Blue and ID 3 give "(RoomNumber=5 OR RoomName=?) AND
                    // RoomID<>3", with ? bound to Blue.
                    if (roomName != "")
                    {
                        command.CommandText += " OR RoomName=?";
                        command.Parameters.AddWithValue("@RoomName", roomName ?? "");
                    }
                    // Excluding roomID stops a room being edited from matching its own saved row.
                    command.CommandText += ") AND RoomID<>" + roomID.ToString();
                    command.Connection = connection;
                    reader = command.ExecuteReader();
                    if (reader == null)
                    {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();

                    roomsCount = reader.GetInt32(0);

                    reader.Close();


                }
                finally
                {
                    if (isNeedToCloseTheConnectionAfterMethodFinish == true)
                    {
                        connection.Close();
                    }
                }
                #endregion try...finally
                if (roomsCount >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            /// <summary>
            /// Проверка существуют ли резервирование на данной комнате
            /// </summary>
            /// <param name="roomID"></param>
            /// <returns></returns>
            public static bool HasRoomReservations(int roomID)
            {
                #region переменные

                bool isNeedToCloseTheConnectionAfterMethodFinish = false;
                int reservationsCount = 0;
                OleDbDataReader reader;
                OleDbCommand command;

                #endregion переменные


                #region try...finally

                try
                {
                    if (connection.State == ConnectionState.Closed)
                    {
                        connection.Open();
                        isNeedToCloseTheConnectionAfterMethodFinish = true;
                    }

                    command = new OleDbCommand();
                    // Counts saved reservations for the room and returns true at one or more;
                    // reservations added to the dataset but not yet saved are not counted.
                    command.CommandText = "SELECT Count(*) AS Result FROM Reservations WHERE RoomID=" + roomID.ToString();
                    command.Connection = connection;
                    reader = command.ExecuteReader();
                    if (reader == null)
                    {
                        throw new Exception("variable reader=null");
                    }
                    reader.Read();

                    reservationsCount = reader.GetInt32(0);

                    reader.Close();
                }
                finally
                {
                    if (isNeedToCloseTheConnectionAfterMethodFinish == true)
                    {
                        connection.Close();
                    }
                }
                #endregion try...finally
                if (reservationsCount >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }
        #endregion
    }
}
