/*
 * Checks data-layer rules of Data directly, each inside Ui.Run and without opening a form: exact
 * contact-name matching, reservation overlap in one room, and how new IDs come back after a save.
 * Rows are seeded with SQL through TestDatabase, and Data.GetAllData loads them into Data.DataSet
 * before the checks that read the data set.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace PetPlanner.Tests
{
    /// <summary>The rules of the data layer that the jobs rest on, run on the test database.</summary>
    public class DataRulesTests
    {
        [Fact]
        public void ContactExistenceMatchesTheExactFullName()
        {
            // The doubled apostrophe is SQL's escape, so the stored name is Rules O'Brien. A
            // shorter prefix or null must not match.
            TestDatabase.Execute("INSERT INTO Contacts (FullName) VALUES ('Rules O''Brien');");
            Ui.Run(() =>
            {
                Assert.True(Data.Contacts.CheckContactExistence("Rules O'Brien"));
                Assert.False(Data.Contacts.CheckContactExistence("Rules O'Brie"));
                Assert.False(Data.Contacts.CheckContactExistence(null));
            });
        }

        [Fact]
        public void ReservationOverlapIsRefusedAndTouchingBoundsCountAsOverlap()
        {
            DateTime day = new DateTime(2031, 3, 10);
            // The stored stay in room 801 runs from 10 March 00:00:00 to 12 March 23:59:59.
            TestDatabase.Execute("INSERT INTO Rooms (RoomNumber, RoomName) VALUES (801, 'Rules Room');" +
                "INSERT INTO Reservations (RoomID, StartDate, EndDate, Amount, Vat, TotalAmount, Payed) VALUES (last_insert_rowid(), '2031-03-10 00:00:00', '2031-03-12 23:59:59', 0, 0, 0, 0);");
            int roomID = Convert.ToInt32(TestDatabase.Scalar("SELECT RoomID FROM Rooms WHERE RoomNumber=801"));
            Ui.Run(() =>
            {
                Data.GetAllData();
                // Inside, enclosing the start, and the next whole days.
                Assert.False(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day.AddDays(1), day.AddDays(1).AddHours(23), roomID));
                Assert.False(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day.AddDays(-2), day.AddDays(1), roomID));
                // The 13th 00:00 to the 14th 23:59:59 starts after the stored end, so the room is
                // free.
                Assert.True(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day.AddDays(3), day.AddDays(5).AddSeconds(-1), roomID));
                // A stay starting the second the other one ends touches it.
                Assert.False(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day.AddDays(3).AddSeconds(-1), day.AddDays(5), roomID));
                // Another room, or the reservation itself, is no overlap.
                Assert.True(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day, day.AddDays(1), roomID + 1000));
                // Passing the stored reservation's own ID excludes it from the comparison.
                int ownID = Convert.ToInt32(TestDatabase.Scalar("SELECT ReservationID FROM Reservations WHERE RoomID=" + roomID));
                Assert.True(Data.Reservations.IsReservationUniqueOnTimeAndRoom(ownID, day, day.AddDays(1), roomID));
                // An unsaved stay overlaps on the same days, or from the same start to a later end.
                System.Data.DataRow unsaved = Data.DataSet.Reservations.NewRow();
                unsaved["RoomID"] = roomID; unsaved["StartDate"] = day.AddDays(20); unsaved["EndDate"] = day.AddDays(22);
                // The row is added to the data set but never saved, so this refusal shows the
                // check also looks at rows held in memory.
                Data.DataSet.Reservations.Rows.Add(unsaved);
                Assert.False(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day.AddDays(20), day.AddDays(22), roomID));
                Assert.False(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day.AddDays(20), day.AddDays(25), roomID));
                // A stored stay, checked where dates and times are written with dots.
                TestDatabase.Execute($"INSERT INTO Reservations (RoomID, StartDate, EndDate, Amount, Vat, TotalAmount, Payed) VALUES ({roomID}, '2031-05-01 00:00:00', '2031-05-10 23:59:59', 0, 0, 0, 0);");
                CultureInfo before = Data.DataSet.Locale;
                Thread.CurrentThread.CurrentCulture = Data.DataSet.Locale = new CultureInfo("fi-FI");
                try { Assert.False(Data.Reservations.IsReservationUniqueOnTimeAndRoom(0, day.AddDays(50), day.AddDays(53), roomID)); }
                finally { Thread.CurrentThread.CurrentCulture = Data.DataSet.Locale = before; }
            });
        }

        [Fact]
        public void SaveAllDataReadsNewIDsBackToParentAndChild()
        {
            Ui.Run(() =>
            {
                Data.GetAllData();
                PetPlannerDataSet.ContactsRow contact = Data.DataSet.Contacts.NewContactsRow();
                contact.FullName = "Rules Parent";
                Data.DataSet.Contacts.AddContactsRow(contact);
                PetPlannerDataSet.AnimalsRow animal = Data.DataSet.Animals.NewAnimalsRow();
                animal.ContactID = contact.ContactID;
                animal.AnimalName = "Rules Child";
                Data.DataSet.Animals.AddAnimalsRow(animal);
                // A new row gets a negative ContactID until it is saved, and the animal takes that
                // same temporary value.
                Assert.True(contact.ContactID < 0);

                Data.SaveAllData();

                Assert.True(contact.ContactID > 0);
                Assert.Equal(contact.ContactID, animal.ContactID);
                // Scalar returns a long, so the ID is cast to long for Assert.Equal to compare
                // equal boxed values. The next line shows that the parent's name reaches the child
                // through ContactFullName after the save.
                Assert.Equal((long)contact.ContactID, TestDatabase.Scalar("SELECT ContactID FROM Animals WHERE AnimalID=" + animal.AnimalID));
                Assert.Equal("Rules Parent", animal.ContactFullName);
            });
        }
    }
}
