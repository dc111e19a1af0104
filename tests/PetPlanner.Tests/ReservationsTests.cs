/*
 * Drives the reservation, timeline, room and disposal screens through the main form and checks the
 * database rows they leave behind. Seed inserts a contact, an animal and two rooms numbered from a
 * distinct base per test, and optionally a stay, so tests do not collide. Run opens the main form
 * and can switch to a reservations view. It then clears the messages so that only the test body's
 * messages are checked. Dialog answers (Fill, Reserve, Room, Rooms, DialogResult values) are
 * queued before the command, grid double click or timeline drop that opens the dialog, and they
 * are taken in queue order. Results are read back with Stay and Q as concatenated text.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Janus.Windows.TimeLine;
using Xunit;
using PetPlanner;
using PetPlanner.Tests;
using R = PetPlanner.Properties.Resources;
using S = PetPlanner.Properties.Settings;

// Reservations, the timeline, rooms and disposals (J15 to J22, J28 edits).
public class ReservationsTests
{
    const string TL = "ReservationsTimelineView";
    /// <summary>
    /// Reflection flags for reaching protected or private instance members of the grid and timeline
    /// controls.
    /// </summary>
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Convert.ToString turns both null and DBNull into "". As a result, an aggregate over no rows
    /// reads as an empty string.
    /// </summary>
    static string Q(string sql) => Convert.ToString(TestDatabase.Scalar(sql));
    static int Id(string sql) => int.Parse(Q(sql));
    /// <summary>
    /// All reservation dates in these tests fall in 2032.
    /// </summary>
    static DateTime D(int month, int day) => new DateTime(2032, month, day);
    static T G<T>(object o, string f) => FormParts.Get<T>(o, f);

    static void P(MainForm m, string c, Action<Form> answer = null)
    {
        // The answer has to be queued before the press, because the command's dialog is modal.
        if (answer != null) Ui.Answer(answer);
        FormParts.Press(m, c + "Command");
    }

    /// <summary>
    /// Gives one "room start end total" group per reservation of the animal, or "" when it has
    /// none. An example is "7 2032-01-10 00:00:00 2032-01-12 23:59:59 124".
    /// </summary>
    static string Stay(int a) => Q($"SELECT group_concat(RoomID || ' ' || StartDate || ' ' || EndDate || ' ' || TotalAmount) FROM Reservations WHERE AnimalID={a}");
    // A customer's animal, rooms n and n+1, a stay in room n from day.
    static int[] Seed(int n, DateTime day = default(DateTime), int days = 1)
    {
        TestDatabase.Execute($"INSERT INTO Contacts (FullName) VALUES ('C{n}'); INSERT INTO Animals (ContactID) VALUES (last_insert_rowid()); INSERT INTO Rooms (RoomNumber, RoomName) VALUES ({n}, 'R{n}'), ({n + 1}, 'R{n + 1}')");
        // Both rooms come from one INSERT, so the ID of room n is taken as one less than the
        // newest room ID.
        int a = Id("SELECT max(AnimalID) FROM Animals"), r = Id("SELECT max(RoomID) - 1 FROM Rooms");
        // The default DateTime has year 1, which means that no stay is inserted.
        if (day.Year > 1) TestDatabase.Execute($"INSERT INTO Reservations (AnimalID, RoomID, StartDate, EndDate, TotalAmount) VALUES ({a}, {r}, '{day:yyyy-MM-dd} 00:00:00', '{day.AddDays(days - 1):yyyy-MM-dd} 23:59:59', 0)");
        return new[] { a, r, r + 1 };
    }

    static void Ok(Form f)
    {
        // Clicking OK can open a message box, so the click runs inside Ui.Nested.
        Ui.Nested(G<Button>(f, "okBtn").PerformClick);
        // If validation kept the dialog open, it is cancelled so that the test does not hang on a
        // modal form.
        if (f.Visible) f.DialogResult = DialogResult.Cancel;
    }

    static Action<Form> Fill(int a, decimal amount, Action<Form> more = null) => f =>
    {
        // An animal ID of 0 leaves the contact and animal of the row being edited as they are. The
        // contact is set before the animal.
        if (a > 0) G<ComboBox>(f, "contactIDCmbBox").SelectedValue = Data.DataSet.Animals.FindByAnimalID(a).ContactID;
        if (a > 0) G<ComboBox>(f, "animalIDCmbBox").SelectedValue = a;
        G<NumericUpDown>(f, "amountNumBox").Value = amount;
        // VAT is 24, so the saved total is amount × 1.24. For example, 100 gives 124 and 200 gives
        // 248.
        G<NumericUpDown>(f, "vatNumBox").Value = 24;
        more?.Invoke(f);
        // OK is pressed only if the extra step has not already closed the dialog.
        if (f.DialogResult == DialogResult.None) Ok(f);
    };

    static Action<Form> Reserve(int a, int r, DateTime day, int days) => Fill(a, 100, f =>
    {
        G<ComboBox>(f, "roomIDCmbBox").SelectedValue = r;
        G<DateTimePicker>(f, "startDateDtPick").Value = day;
        // The end date is the last day of the stay. Three days from the 10th end on the 12th.
        G<DateTimePicker>(f, "endDateDtPick").Value = day.AddDays(days - 1);
    });

    static Action<Form> Room(string number, string name) => f =>
    {
        G<TextBox>(f, "roomNumberTextBox").Text = number;
        G<TextBox>(f, "roomNameTextBox").Text = name;
        Ok(f);
    };

    // Two new rooms, then edit each room ID given (delete if negative).
    static Action<Form> Rooms(params int[] ids) => f => Ui.Nested(() =>
    {
        var list = G<BindingSource>(f, "roomsBindingSource");
        G<Button>(f, "newRoomBtn").PerformClick();
        G<Button>(f, "newRoomBtn").PerformClick();
        foreach (int id in ids)
        {
            // Moves the binding position to the room's row, so the edit or delete button acts on
            // that room.
            list.Position = list.Find("RoomID", Math.Abs(id));
            G<Button>(f, id > 0 ? "editRoomBtn" : "deleteRoomBtn").PerformClick();
        }
        f.DialogResult = DialogResult.Cancel;
    });

    static void Click(MainForm m, string grid, int a, Action<Form> edit = null)
    {
        var view = G<DataGridView>(G<GridEX>(m, grid), "rootGrid");
        // Equals compares the boxed database value with the int, which == on object would not do.
        var row = view.Rows.Cast<DataGridViewRow>().First(r => Equals(((DataRowView)r.DataBoundItem)["AnimalID"], a));
        // A grid's current cell cannot be a hidden one, so the first visible cell of the row is
        // chosen.
        view.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        if (edit != null) Ui.Answer(edit);
        // The protected OnCellDoubleClick is raised through reflection to open the row's edit
        // dialog, which takes the queued answer.
        if (edit != null) typeof(DataGridView).GetMethod("OnCellDoubleClick", Hidden).Invoke(view, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
        Ui.Pump();
    }

    static void Explore(MainForm m, string key)
    {
        foreach (ExplorerBarGroup g in G<ExplorerBar>(m, "reservationsExplorerBar").Groups)
            foreach (ExplorerBarItem i in g.Items) if (i.Key == key) i.PerformClick();
        Ui.Pump();
    }

    static void Run(int[] s, string view, Action<MainForm, int[]> body) => Ui.Run(() =>
    {
        using (MainForm m = FormParts.ShowMainForm())
        {
            if (view != null) { FormParts.Navigate(m, "reservationsNavigationPanel"); Explore(m, view); }
            // Messages raised while the form opens and navigates are cleared, so assertions see
            // only the body's messages.
            Ui.Reset();
            body(m, s);
        }
    });

    static void Drop(MainForm m, int a, DateTime start, int r)
    {
        var line = G<TimeLine>(m, "reservationsTimeLine");
        // Drops the animal's first reservation on the timeline at the given start, in room r.
        line.DropItem(line.GetItem(Data.DataSet.Reservations.First(x => Equals(x["AnimalID"], a))), start, r);
    }

    [Fact]
    public void NewReservationIsSaved() => Run(Seed(1501), null, (m, s) =>
    {
        P(m, "newReservation", Reserve(s[0], s[1], D(1, 10), 3));
        // 3 days from the 10th end on the 12th at 23:59:59, and the total is 100 × 1.24 = 124.
        Assert.Equal(s[1] + " 2032-01-10 00:00:00 2032-01-12 23:59:59 124", Stay(s[0]));
    });

    [Fact]
    public void ReservationIsEdited() => Run(Seed(1511, D(1, 20)), "ReservationsView", (m, s) =>
    {
        Click(m, "reservationsGrid", s[0], Fill(0, 200));
        // Fill(0, 200) keeps the animal and changes only the amount: 200 × 1.24 = 248.
        Assert.EndsWith(" 248", Stay(s[0]));
    });

    [Fact]
    public void ReservationIsDeleted() => Run(Seed(1521, D(1, 25)), "ReservationsView", (m, s) =>
    {
        Click(m, "reservationsGrid", s[0]);
        // Confirms the delete question that the command asks.
        Ui.Answer(DialogResult.Yes);
        P(m, "deleteReservation");
        Assert.Equal("", Stay(s[0]));
    });

    [Fact]
    public void ViewsAndTimelineDates() => Run(null, TL, (m, s) =>
    {
        Assert.False(G<Control>(m, "reservationsDataPanel").Visible);
        // FirstDay is not public, so it is read through reflection.
        Func<object> first = () => typeof(TimeLine).GetProperty("FirstDay", Hidden).GetValue(G<TimeLine>(m, "reservationsTimeLine"));
        P(m, "reservationsTLGoToMarch");
        Assert.Equal(new DateTime(DateTime.Today.Year, 3, 1), first());
        P(m, "reservationsTLGoToToday");
        // Go to today puts the first shown day three days before today.
        Assert.Equal(DateTime.Today.AddDays(-3), first());
    });

    [Fact]
    public void DragToAnotherRoomIsSaved() => Run(Seed(1531, D(2, 10), 3), TL, (m, s) =>
    {
        Drop(m, s[0], D(2, 12), s[2]);
        Assert.Empty(Ui.Messages);
        // The stay keeps its 3-day length when moved: from the 12th it ends on the 14th, in the
        // second room, and the total is unchanged.
        Assert.Equal(s[2] + " 2032-02-12 00:00:00 2032-02-14 23:59:59 0", Stay(s[0]));
    });

    [Fact]
    public void TimelineSelectionIsEditedAndDeleted()
    {
        // A second animal's stay shows that edit and delete act only on the selected timeline
        // item.
        int other = Seed(1611, D(6, 1))[0];
        Run(Seed(1613, D(6, 10)), TL, (m, s) =>
        {
            G<TimeLine>(m, "reservationsTimeLine").GetItem(Data.DataSet.Reservations.First(x => Equals(x["AnimalID"], s[0]))).Selected = true;
            P(m, "edit", Fill(0, 200));
            Assert.EndsWith(" 248", Stay(s[0]));
            Ui.Answer(DialogResult.Yes);
            P(m, "delete");
            Assert.Equal("", Stay(s[0]));
            Assert.NotEqual("", Stay(other));
        });
    }

    [Fact]
    public void DropRefusesOverlapInAnyRoomSnapsDays()
    {
        int[] busy = Seed(1543, D(3, 12)), stay = Seed(1541, D(3, 10), 3);
        // Adds a stay for the busy animal on the 25th and 26th in the room of the stay being
        // moved.
        TestDatabase.Execute($"INSERT INTO Reservations (AnimalID, RoomID, StartDate, EndDate, TotalAmount) VALUES ({busy[0]}, {stay[1]}, '2032-03-25 00:00:00', '2032-03-26 23:59:59', 0)");
        Run(stay, TL, (m, s) =>
        {
            // Moving the 10–12 stay to start on the 11th covers the 11th to the 13th. That clashes
            // with the busy room's stay on the 12th.
            Drop(m, s[0], D(3, 11), busy[1]);
            // Starting on the 24th covers the 24th to the 26th, which clashes with the stay added
            // on the 25th and 26th.
            Drop(m, s[0], D(3, 24), s[1]);
            Assert.Equal(new[] { R.ReservationOverlappingMessage, R.ReservationOverlappingMessage }, Ui.Messages);
            Assert.StartsWith(s[1] + " 2032-03-10 ", Stay(s[0]));
            // A drop at 14:00 snaps to whole days: the stay becomes the 20th at 00:00:00 to the
            // 22nd at 23:59:59.
            Drop(m, s[0], D(3, 20).AddHours(14), s[1]);
            Assert.Equal(s[1] + " 2032-03-20 00:00:00 2032-03-22 23:59:59 0", Stay(s[0]));
        });
    }

    [Fact]
    public void RoomsAreMadeEditedDeleted() => Run(Seed(1551), null, (m, s) =>
    {
        // The queued answers in order are: the rooms dialog, two new rooms (1553 and 1554), and
        // the edit of room 1551. Room 1552 is deleted and has no answer of its own.
        Ui.Answer(Rooms(s[1], -s[2]));
        Ui.Answer(Room("1553", "New"));
        Ui.Answer(Room("1554", "Newer"));
        Ui.Answer(Room("1551", "Edited"));
        Explore(m, "Rooms");
        Assert.Equal("1551Edited,1553New,1554Newer", Q("SELECT group_concat(RoomNumber || RoomName) FROM Rooms WHERE RoomNumber BETWEEN 1551 AND 1554"));
    });

    [Fact]
    public void RoomChecksRefuse() => Run(Seed(1561, D(4, 1)), null, (m, s) =>
    {
        // The new room with an existing number and the new room with an existing name (R1562) are
        // both refused. Deleting room 1561, which has a stay, is refused as well, which leaves 2
        // rooms in the range.
        Ui.Answer(Rooms(-s[1]));
        Ui.Answer(Room("1561", "Other"));
        // Answers, in its turn, the message box that follows the first refusal.
        Ui.Answer(DialogResult.OK);
        Ui.Answer(Room("1569", "R1562"));
        Explore(m, "Rooms");
        Assert.Equal(new[] { R.RoomExistsMessage, R.RoomExistsMessage, R.CannotDeleteRoomWithReservationsMessage }, Ui.Messages);
        Assert.Equal("2", Q("SELECT count(*) FROM Rooms WHERE RoomNumber BETWEEN 1561 AND 1569"));
    });

    [Fact]
    public void RoomNamesCaptionTimeline() => Run(Seed(1571, DateTime.Today), TL, (m, s) =>
    {
        var captions = new System.Collections.Generic.List<string>();
        G<TimeLine>(m, "reservationsTimeLine").FormattingGroupRow += (o, e) => captions.Add(e.GroupRow.GroupCaption);
        // The setting is shared, so it is put back right after the refresh that raises the caption
        // events.
        bool setting = S.Default.ShowRoomNameInReservationsPlan;
        S.Default.ShowRoomNameInReservationsPlan = true;
        G<TimeLine>(m, "reservationsTimeLine").Refresh();
        S.Default.ShowRoomNameInReservationsPlan = setting;
        Assert.Contains("R1571", captions);
    });

    [Fact]
    public void DisposalIsMadeEditedDeleted() => Run(Seed(1581), null, (m, s) =>
    {
        string sql = $"SELECT DisposalType || TotalAmount FROM Disposals WHERE AnimalID={s[0]}";
        FormParts.Navigate(m, "disposalsNavigationPanel");
        // Index 2 of the disposal types has to give Burial, as the next assertion checks. 50 ×
        // 1.24 = 62.
        P(m, "newDisposal", Fill(s[0], 50, f => G<ComboBox>(f, "disposalTypeCmbBox").SelectedIndex = 2));
        Assert.Equal("Burial62", Q(sql));
        Click(m, "disposalsGrid", s[0]);
        P(m, "editDisposal", Fill(0, 100));
        Assert.Equal("Burial124", Q(sql));
        Ui.Answer(DialogResult.Yes);
        P(m, "deleteDisposal");
        Assert.Equal(new[] { R.DeleteDataConfirmationMessage }, Ui.Messages);
        Assert.Equal("", Q(sql));
    });

    [Fact]
    public void TodayDoubleClickEdits()
    {
        int[] seed = Seed(1591, DateTime.Today);
        // A stay of one day today makes the animal appear both in arrivals and in departures. The
        // disposal adds it to today's disposals.
        TestDatabase.Execute($"INSERT INTO Disposals (AnimalID, Date, DisposalType) VALUES ({seed[0]}, '{DateTime.Today:yyyy-MM-dd} 09:00:00', 'Burial')");
        Run(seed, null, (m, s) =>
        {
            Click(m, "arrivalsGrid", s[0], Fill(0, 1));
            Click(m, "departuresGrid", s[0], Fill(0, 2));
            Click(m, "todayDisposalsGrid", s[0], Fill(0, 3));
            // Arrivals and departures edit the same stay, so the departures value 2 replaces 1,
            // and the disposal gets 3.
            Assert.Equal("2 3", Q($"SELECT Amount || ' ' || (SELECT Amount FROM Disposals WHERE AnimalID={s[0]}) FROM Reservations WHERE AnimalID={s[0]}"));
        });
    }

    [Fact]
    public void OverlapOrNoDisposalTypeRefused() => Run(Seed(1601, D(5, 10), 3), null, (m, s) =>
    {
        // The new stay on the 12th–13th clashes with the seeded 10th–12th stay in the same room.
        P(m, "newReservation", Reserve(s[0], s[1], D(5, 12), 2));
        // The disposal type is left empty, so validation refuses it.
        P(m, "newDisposal", Fill(s[0], 50));
        Assert.Equal(new[] { R.ReservationOverlappingMessage, R.InputDataValidationErrorMessage }, Ui.Messages);
        // Appending the Disposals query shows at the same time that the stay is unchanged and that
        // no disposal row exists.
        Assert.Equal(s[1] + " 2032-05-10 00:00:00 2032-05-12 23:59:59 0", Stay(s[0]) + Q($"SELECT 1 FROM Disposals WHERE AnimalID={s[0]}"));
        // Refused dialogs must leave no pending changes in the shared DataSet.
        Assert.Null(Data.DataSet.GetChanges());
    });
}
