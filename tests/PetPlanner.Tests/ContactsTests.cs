/*
 * Drives the contact and veterinarian screens of MainForm and their dialogs end to end, with xUnit
 * facts run through Ui.Run. Each fact seeds rows straight into the test database with SQL. Run
 * then resets Ui, opens a fresh MainForm, moves to a navigation section and runs the body.
 * Handlers for the dialogs a command will open are registered with Ui.AnswerLater, and message-box
 * answers with Ui.Answer, before the command that shows them, and Ui.Messages lists the messages
 * shown afterwards. Controls are reached by field name through FormParts, and results are checked
 * by counting database rows.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Xunit;
using R = PetPlanner.Properties.Resources;

namespace PetPlanner.Tests
{
    public class ContactsTests
    {
        /// <summary>
        /// Looks up a form's or control's member by its field name, so renaming a field in a form
        /// breaks the facts that name it here.
        /// </summary>
        static T Part<T>(object o, string field) { return FormParts.Get<T>(o, field); }
        static void Set(object f, string box, string text) { Part<TextBox>(f, box).Text = text; }
        static void Click(object f, string button) { Part<Button>(f, button).PerformClick(); }
        static object Db(string sql) { return TestDatabase.Scalar(sql); }
        /// <summary>
        /// The unboxing cast needs Scalar to return a boxed long, which is why the counts below are
        /// compared with 1L and 0L.
        /// </summary>
        static long Count(string from) { return (long)Db("SELECT COUNT(*) FROM " + from); }

        /// <summary>
        /// Seeds a contact and one animal, both given the same name and linked through
        /// last_insert_rowid(). It returns the highest AnimalID, which is the new animal as long as
        /// nothing else inserts in between. For example, Add("J9 Contact") gives the name that J9
        /// later counts in both tables.
        /// </summary>
        static int Add(string contact)
        {
            TestDatabase.Execute("INSERT INTO Contacts (FullName) VALUES ('" + contact + "'); INSERT INTO Animals (ContactID, AnimalName) VALUES (last_insert_rowid(), '" + contact + "');");
            return Convert.ToInt32(Db("SELECT MAX(AnimalID) FROM Animals"));
        }

        /// <summary>
        /// Filters the grid to the given text, then focuses the root grid, clears its current cell
        /// and calls MoveFirst, so the first matching row is current before a command acts on it.
        /// </summary>
        static GridEX Pick(object form, string field, string filter)
        {
            GridEX grid = Part<GridEX>(form, field);
            Set(grid, "filterBox", filter);
            DataGridView rows = Part<DataGridView>(grid, "rootGrid");
            rows.Focus(); rows.CurrentCell = null; grid.MoveFirst();
            return grid;
        }

        static void DoubleClick(GridEX grid)
        {
            // Calls the grid's non-public double-click handler with the root grid as sender and
            // cell (0, 0), as a double-click on the first row would. If the handler is renamed,
            // GetMethod returns null and Invoke throws.
            typeof(GridEX).GetMethod("Grid_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { Part<DataGridView>(grid, "rootGrid"), new DataGridViewCellEventArgs(0, 0) });
        }

        // A click on the first row under the grid's selected row, as the user selects it.
        static void ClickChild(GridEX grid)
        {
            DataGridView child = Part<DataGridView>(grid, "childGrid");
            // The current cell is set before the mouse handler runs, so the handler finds the
            // first child row selected.
            child.CurrentCell = child.Rows[0].Cells[0];
            typeof(GridEX).GetMethod("Grid_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { child, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        /// <summary>
        /// Reads AnimalName from the first child row's bound DataRowView; Add gives the animal its
        /// contact's name, so the two can be compared directly.
        /// </summary>
        static object Child(GridEX grid) { return ((DataRowView)Part<DataGridView>(grid, "childGrid").Rows[0].DataBoundItem)["AnimalName"]; }

        /// <summary>
        /// Clicks every item whose key matches, in every group of the named explorer bar; an
        /// unknown key clicks nothing and raises no error.
        /// </summary>
        static void Item(MainForm form, string key, string bar = "contactsExplorerBar")
        {
            foreach (ExplorerBarGroup g in Part<ExplorerBar>(form, bar).Groups)
                foreach (ExplorerBarItem i in g.Items) if (i.Key == key) i.PerformClick();
        }

        /// <summary>
        /// Clicks newRootButton for "rootGrid" and newChildButton for any other part, types the
        /// name into the new row's editor and ends the edit. It returns the inner grid so the
        /// caller can change that row's cell later. An empty name leaves an unnamed row, which OK
        /// must refuse.
        /// </summary>
        static DataGridView AddRow(Form f, string part, string name)
        {
            GridEX grid = Part<GridEX>(f, "animalTypesBreedsGrid");
            Part<Button>(grid, part == "rootGrid" ? "newRootButton" : "newChildButton").PerformClick();
            DataGridView rows = Part<DataGridView>(grid, part);
            rows.EditingControl.Text = name; rows.EndEdit();
            return rows;
        }

        /// <summary>
        /// Ui.Reset runs before the form opens, so messages and answers left by an earlier fact do
        /// not leak in.
        /// </summary>
        static void Run(Action<MainForm> body, string section = "contactsNavigationPanel")
        {
            Ui.Run(() => { Ui.Reset(); using (MainForm form = FormParts.ShowMainForm()) { FormParts.Navigate(form, section); body(form); form.Close(); } });
        }

        [Fact]
        public void J7NewContactWithAnAnimal()
        {
            // The type and the breed are both named J7, so the AnimalForm combo boxes can select
            // them by that text.
            TestDatabase.Execute("INSERT INTO AnimalTypes (TypeName) VALUES ('J7'); INSERT INTO Breeds (AnimalTypeID, BreedName) VALUES (last_insert_rowid(), 'J7');");
            Run(form =>
            {
                // newAnimalBtn opens AnimalForm while ContactForm is still open, so the AnimalForm
                // handler registered next answers it before ContactForm's okBtn saves. The Greek
                // names carry non-ASCII text through the form, the grid and the database.
                Ui.AnswerLater<ContactForm>(f => { Set(f, "fullNameTxtBox", "J7 Παπαδόπουλος"); Click(f, "newAnimalBtn"); Click(f, "okBtn"); });
                Ui.AnswerLater<AnimalForm>(f => { Set(f, "animalNameTxtBox", "J7 Ρεξ"); Part<ComboBox>(f, "animalTypeCmbBox").Text = "J7"; Part<ComboBox>(f, "breedCmbBox").Text = "J7"; Click(f, "okBtn"); });
                FormParts.Press(form, "newContactCommand");
                Assert.Contains("J7 Παπαδόπουλος", FormParts.Shown(form, "contactsGrid", "FullName"));
                // NATURAL JOIN matches every column name the two tables share. The animal must
                // belong to the newest contact, the one this dialog created.
                Assert.Equal(1L, Count("Animals NATURAL JOIN Breeds WHERE AnimalName='J7 Ρεξ' AND BreedName='J7' AND ContactID=(SELECT MAX(ContactID) FROM Contacts)"));
            });
        }

        [Fact]
        public void J8EditContactThreeWays()
        {
            Add("J8 Contact");
            Run(form =>
            {
                GridEX grid = Pick(form, "contactsGrid", "J8 Contact");
                // Each way writes its own name into Phone, so each assertion shows that this
                // particular way opened the dialog and saved.
                foreach (string way in new[] { "dbl", "editCommand", "editContactCommand" })
                {
                    Ui.AnswerLater<ContactForm>(f => { Set(f, "phoneTxtBox", way); Click(f, "okBtn"); });
                    if (way == "dbl") DoubleClick(grid); else FormParts.Press(form, way);
                    Assert.Equal(1L, Count("Contacts WHERE FullName='J8 Contact' AND Phone='" + way + "'"));
                }
            });
        }

        [Fact]
        public void J9DeleteContactAsksFirst()
        {
            Add("J9 Contact");
            Run(form =>
            {
                Pick(form, "contactsGrid", "J9 Contact");
                // The Yes answer confirms the deletion. The assertions require that the contact
                // and its animal are both gone, and that the confirmation was the only message
                // shown.
                Ui.Answer(DialogResult.Yes);
                FormParts.Press(form, "deleteCommand");
                Assert.Equal(0L, Count("Animals WHERE AnimalName='J9 Contact'") + Count("Contacts WHERE FullName='J9 Contact'"));
                Assert.Equal(new[] { R.DeleteContactConfirmationMessage }, Ui.Messages);
            });
        }

        [Fact]
        public void J10ContactsWithAnimalsView()
        {
            Add("J10 Contact");
            Run(form =>
            {
                // The child grid exists only in ContactsWithAnimalsView, so the view is chosen
                // before Pick.
                Item(form, "ContactsWithAnimalsView");
                GridEX grid = Pick(form, "contactsGrid", "J10 Contact");
                Assert.Equal("J10 Contact", Child(grid));
                FormParts.Press(form, "refreshDataCommand");
                Item(form, "SimpleContactsView");
                // After a refresh and a return to the simple view, the grid's layout key must be
                // "Simple" and no message may have appeared.
                Assert.Equal("Simple", grid.CurrentLayout.Key);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void J11DebtFilter()
        {
            // The payer has no charges. The debtor's animal has an unpaid reservation of 12.4, a
            // paid disposal of 62 and an unpaid task of 5, so its debt is 12.4 + 5 = 17.4 and the
            // paid 62 does not count. Room 611 exists only so the reservation has a room.
            TestDatabase.Execute("INSERT INTO Contacts (FullName) VALUES ('J11 Payer'); INSERT INTO Rooms (RoomNumber, RoomName) VALUES (611, '');");
            Add("J11 Debtor");
            TestDatabase.Execute("INSERT INTO Reservations (AnimalID, RoomID, StartDate, EndDate, TotalAmount, Payed) SELECT MAX(AnimalID), (SELECT MAX(RoomID) FROM Rooms), '2030-01-01', '2030-01-02', 12.4, 0 FROM Animals;" +
                "INSERT INTO Disposals (AnimalID, Date, DisposalType, TotalAmount, Payed) SELECT MAX(AnimalID), '2030-01-03', 'Burial', 62, 1 FROM Animals;" +
                "INSERT INTO Tasks (AnimalID, StartDate, EndDate, TaskType, TotalAmount, Payed) SELECT MAX(AnimalID), '2030-01-04 10:00:00', '2030-01-04 11:00:00', 'Other', 5, 0 FROM Animals;");
            Run(form =>
            {
                CheckBox debt = Part<CheckBox>(form, "showOnlyCustomersWithDebtChkBox");
                // Ticking the box hides contacts without debt, and unticking it brings the payer
                // back.
                debt.Checked = true;
                Assert.Contains(17.4m, FormParts.Shown(form, "contactsGrid", "Debt"));
                Assert.DoesNotContain("J11 Payer", FormParts.Shown(form, "contactsGrid", "FullName"));
                debt.Checked = false;
                Assert.Contains("J11 Payer", FormParts.Shown(form, "contactsGrid", "FullName"));
            });
        }

        [Fact]
        public void J12TypesAndBreedsAddDeleteEmptyNameCancel()
        {
            string saved = "Breeds NATURAL JOIN AnimalTypes WHERE TypeName='J12' AND BreedName='J12'";
            Run(form =>
            {
                // First dialog: OK with an empty type and breed is refused and the message is
                // answered with OK. Both names are then set to J12, and the second OK saves them.
                Ui.AnswerLater<AnimalTypesBreedsForm>(f =>
                {
                    DataGridView types = AddRow(f, "rootGrid", ""), breeds = AddRow(f, "childGrid", "");
                    Click(f, "okBtn");
                    types.CurrentCell.Value = breeds.CurrentCell.Value = "J12";
                    Click(f, "okBtn");
                });
                Ui.Answer(DialogResult.OK);
                Item(form, "EditAnimalTypesBreeds");
                // A name emptied in a row still in edit mode is refused too.
                Ui.AnswerLater<AnimalTypesBreedsForm>(f => { DataGridView types = Part<DataGridView>(Pick(f, "animalTypesBreedsGrid", "J12"), "rootGrid"); types.BeginEdit(true); types.EditingControl.Text = ""; types.EndEdit(); Click(f, "okBtn"); Click(f, "cancelBtn"); });
                Item(form, "EditAnimalTypesBreeds");
                // Each pass adds type K12 and deletes J12; Yes answers the delete confirmation.
                // Cancel must keep the database unchanged, so saved minus K12 stays 1 - 0 = 1 on
                // both passes. After OK the difference turns to 1 the other way, with K12 present
                // and J12 gone.
                foreach (string close in new[] { "cancelBtn", "okBtn" })
                {
                    Assert.Equal(1L, Count(saved) - Count("AnimalTypes WHERE TypeName='K12'"));
                    Ui.AnswerLater<AnimalTypesBreedsForm>(f => { AddRow(f, "rootGrid", "K12"); Pick(f, "animalTypesBreedsGrid", "J12"); Click(f, "deleteBtn"); Click(f, close); });
                    Ui.Answer(DialogResult.Yes);
                    Item(form, "EditAnimalTypesBreeds");
                }
                Assert.Equal(1L, Count("AnimalTypes WHERE TypeName='K12'") - Count(saved));
                Assert.Contains(R.EmptyAnimalTypesAndBreedNamesMessage, Ui.Messages);
            });
        }

        [Fact]
        public void J13AnimalEditAndReadOnlyFromATask()
        {
            // The returned ID selects this animal in the TaskForm combo box further down.
            int animal = Add("J13 Contact");
            Run(form =>
            {
                Pick(form, "contactsGrid", "J13 Contact");
                Ui.AnswerLater<ContactForm>(f => { Click(f, "editAnimalBtn"); Click(f, "okBtn"); });
                Ui.AnswerLater<AnimalForm>(f => { Set(f, "colorTxtBox", "J13"); Click(f, "okBtn"); });
                FormParts.Press(form, "editCommand");
                Assert.Equal(1L, Count("Animals WHERE Color='J13'"));
                // Each viewer dialog ANDs its check into this flag. Forms opened from a task must
                // show a read-only phone with OK hidden, and a read-only color with the breed box
                // disabled.
                bool readOnly = true;
                Ui.AnswerLater<TaskForm>(t =>
                {
                    Part<MultiColumnCombo>(t, "contactIDCmbBox").Value = Convert.ToInt32(Db("SELECT ContactID FROM Animals WHERE AnimalID=" + animal));
                    Part<MultiColumnCombo>(t, "animalIDCmbBox").Value = animal;
                    Click(t, "editContactBtn"); Click(t, "showAnimalBtn"); t.Close();
                });
                Ui.AnswerLater<ContactForm>(f => { readOnly &= Part<TextBox>(f, "phoneTxtBox").ReadOnly && !Part<Button>(f, "okBtn").Visible; f.Close(); });
                Ui.AnswerLater<AnimalForm>(f => { readOnly &= Part<TextBox>(f, "colorTxtBox").ReadOnly && !Part<ComboBox>(f, "breedCmbBox").Enabled; f.Close(); });
                FormParts.Press(form, "newTaskCommand");
                Assert.True(readOnly);
            });
        }

        [Fact]
        public void J14VeterinariansNewEditDeleteViews()
        {
            // The seeded vet has an animal named J14 with no contact; the new vet J14N is created,
            // edited and deleted through the dialogs.
            TestDatabase.Execute("INSERT INTO Veterinarians (FullName) VALUES ('J14 Vet'); INSERT INTO Animals (AnimalName, VeterinarianID) VALUES ('J14', last_insert_rowid());");
            Run(form =>
            {
                Ui.AnswerLater<VeterinarianForm>(f => { Set(f, "fullNameTxtBox", "J14N"); Click(f, "okBtn"); });
                FormParts.Press(form, "newVeterinarianCommand");
                GridEX grid = Pick(form, "veterinariansGrid", "J14N");
                Ui.AnswerLater<VeterinarianForm>(f => { Set(f, "phoneTxtBox", "J14"); Click(f, "okBtn"); });
                DoubleClick(grid);
                Assert.Equal(1L, Count("Veterinarians WHERE FullName='J14N' AND Phone='J14'"));
                Ui.Answer(DialogResult.Yes);
                FormParts.Press(form, "deleteVeterinarianCommand");
                Assert.Equal(0L, Count("Veterinarians WHERE FullName='J14N'"));
                Item(form, "VeterinariansWithAnimalsView", "veterinariansExplorerBar");
                Assert.Equal("J14", Child(Pick(form, "veterinariansGrid", "J14 Vet")));
            }, "veterinariansNavigationPanel");
        }

        [Fact]
        public void J13AnimalRowOfContactsWithAnimalsIsEdited()
        {
            Add("J13 Child");
            Run(form =>
            {
                Item(form, "ContactsWithAnimalsView");
                // With an animal row selected under the contact, editCommand opens AnimalForm
                // rather than ContactForm.
                ClickChild(Pick(form, "contactsGrid", "J13 Child"));
                Ui.AnswerLater<AnimalForm>(f => { Set(f, "colorTxtBox", "J13 Child"); Click(f, "okBtn"); });
                FormParts.Press(form, "editCommand");
                Item(form, "SimpleContactsView");
                Assert.Equal(1L, Count("Animals WHERE Color='J13 Child'"));
            });
        }

        [Fact]
        public void J14AnimalRowOfVeterinariansWithAnimalsIsEditedNotDeleted()
        {
            int animal = Add("J14 Child");
            TestDatabase.Execute("INSERT INTO Veterinarians (FullName) VALUES ('J14 Child Vet'); UPDATE Animals SET VeterinarianID=last_insert_rowid() WHERE AnimalID=" + animal);
            Run(form =>
            {
                Item(form, "VeterinariansWithAnimalsView", "veterinariansExplorerBar");
                ClickChild(Pick(form, "veterinariansGrid", "J14 Child Vet"));
                // While an animal row is selected, neither delete command may be enabled.
                Assert.False(Part<Janus.Windows.Ribbon.ButtonCommand>(form, "deleteCommand").Enabled || Part<Janus.Windows.Ribbon.ButtonCommand>(form, "deleteVeterinarianCommand").Enabled);
                Ui.AnswerLater<AnimalForm>(f => { Set(f, "colorTxtBox", "J14 Child"); Click(f, "okBtn"); });
                FormParts.Press(form, "editVeterinarianCommand");
                Assert.Equal(1L, Count("Animals WHERE Color='J14 Child'"));
            }, "veterinariansNavigationPanel");
        }

        [Fact]
        public void DuplicateContactNameIsWarned()
        {
            TestDatabase.Execute("INSERT INTO Contacts (FullName) VALUES ('Rule Twin');");
            Run(form =>
            {
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    // On No the form stays open, so the handler cancels it. On Yes the duplicate
                    // is saved, which gives the seed plus one row, 2 in all, and the warning
                    // appears once per attempt.
                    Ui.AnswerLater<ContactForm>(f => { Set(f, "fullNameTxtBox", "Rule Twin"); Click(f, "okBtn"); if (f.Visible) Click(f, "cancelBtn"); });
                    Ui.Answer(answer);
                    FormParts.Press(form, "newContactCommand");
                }
                Assert.Equal(2L, Count("Contacts WHERE FullName='Rule Twin'"));
                Assert.Equal(new[] { R.DuplicateContactMessage, R.DuplicateContactMessage }, Ui.Messages);
            });
        }

        [Fact]
        public void SaveModeShowsKeepsOrSavesAnAnimalEdit()
        {
            int animal = Add("Rule Mode");
            Ui.Run(() =>
            {
                // This fact opens no MainForm, so the data set is loaded here before AnimalForm
                // reads it.
                Data.GetAllData();
                for (SaveMode mode = SaveMode.ReadOnly; mode <= SaveMode.FullSave; mode++)
                {
                    // The handler runs during this iteration's ShowDialog, so the captured loop
                    // variable still holds the current mode, and its name is written as the color.
                    Ui.AnswerLater<AnimalForm>(f => { Set(f, "colorTxtBox", "" + mode); Click(f, "okBtn"); });
                    using (AnimalForm form = new AnimalForm(animal, null) { SaveMode = mode }) form.ShowDialog();
                    DataRow row = Data.DataSet.Animals.FindByAnimalID(animal);
                    // (int)mode indexes the expected strings, so ReadOnly, TemporarySave and
                    // FullSave must be 0, 1 and 2. ReadOnly leaves the color empty, TemporarySave
                    // leaves the row Modified, and FullSave stores it and leaves it Unchanged.
                    Assert.Equal(new[] { "Unchanged ", "Modified TemporarySave", "Unchanged FullSave" }[(int)mode], row.RowState + " " + row["Color"]);
                }
            });
        }
    }
}
