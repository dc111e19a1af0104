using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PetPlanner.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived UI thread, so the forms of all tests share one
    /// message queue, and answers the modal dialogs that the program's handlers open.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static readonly Thread thread;

        /// <summary>
        /// What the user does in the next modal dialogs, in order (fill fields, press a button, or
        /// give a message box its answer); a dialog with nothing left to do is cancelled.
        /// </summary>
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>Texts of the message boxes shown since the last Reset.</summary>
        public static readonly List<string> Messages = new List<string>();
        private static Exception answerFailure;

        static Ui()
        {
            TestDatabase.Folder.ToString();
            thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => AnswerModal();
                    timer.Start();
                    try { body(); }
                    catch (Exception ex) { failure = ex; }
                    finally { timer.Dispose(); answers.Clear(); done.Set(); }
                    failure = failure ?? answerFailure;
                    answerFailure = null;
                });
                done.Wait();
            }
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public static void Reset()
        {
            answers.Clear();
            Messages.Clear();
        }

        /// <summary>The next dialog is answered with this result (a message box's button).</summary>
        public static void Answer(DialogResult result)
        {
            answers.Enqueue(f => f.DialogResult = result);
        }

        /// <summary>The next dialog gets this done to it, as a user would (its own buttons close it).</summary>
        public static void Answer<T>(Action<T> action) where T : Form
        {
            answers.Enqueue(f => action((T)f));
        }

        /// <summary>As Answer, run after the answering tick, so the dialogs the action opens get answered too.</summary>
        public static void AnswerLater<T>(Action<T> action) where T : Form
        {
            Answer<T>(f => f.BeginInvoke(new Action(() => action(f))));
        }

        /// <summary>A click inside an answer: a timer of its own (Mono's is busy with this answer) answers the dialogs it opens.</summary>
        public static void Nested(Action click)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true })
            {
                timer.Tick += (s, e) => AnswerModal();
                click();
            }
        }

        /// <summary>Lets shown (modeless) forms process their pending messages, then go idle as a message loop does.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(10); }
            System.Windows.Forms.Application.RaiseIdle(EventArgs.Empty);
        }

        // Dialogs whose answer is running (it may open a nested dialog, answered by the next tick).
        private static readonly HashSet<Form> busy = new HashSet<Form>();

        private static void AnswerModal()
        {
            Form modal = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (modal == null || busy.Contains(modal)) return;
            if (modal.GetType().Name == "MessageBoxForm")
            {
                FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text == null ? modal.Text : (string)text.GetValue(modal));
            }
            if (answers.Count == 0) { modal.DialogResult = DialogResult.Cancel; return; }
            busy.Add(modal);
            try { answers.Dequeue()(modal); }
            catch (Exception ex) { answerFailure = answerFailure ?? ex; if (modal.Visible) modal.DialogResult = DialogResult.Cancel; }
            finally { busy.Remove(modal); }
        }
    }

    /// <summary>
    /// A fresh database made from the program's schema in a folder of its own, pointed at by the
    /// DatabaseFilePath.txt beside the program, as the build does for the program's folder.
    /// </summary>
    public static class TestDatabase
    {
        public static string Folder { get; private set; }

        static TestDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "PetPlannerTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Folder);
            Make(Folder);
            File.WriteAllText(PetPlanner.Globals.Application.DataPath + "DatabaseFilePath.txt", Folder);
        }

        public static void Make(string folder)
        {
            string schema = File.ReadAllText(PetPlanner.Globals.Application.DataPath + "PetPlanner.sql");
            using (var connection = new SqliteConnection("Data Source=" + folder + "PetPlanner.mdb"))
            {
                connection.Open();
                using (var command = new SqliteCommand(schema, connection)) command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, string folder = null)
        {
            using (var connection = new SqliteConnection("Data Source=" + (folder ?? Folder) + "PetPlanner.mdb"))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection)) return command.ExecuteScalar();
            }
        }

        public static void Execute(string sql, string folder = null)
        {
            Scalar(sql, folder);
        }
    }
}

namespace PetPlanner.Tests
{
    /// <summary>Reaches the main window's controls as the designer names them.</summary>
    public static class FormParts
    {
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The values of a column in the rows a grid of the main window shows.</summary>
        public static List<object> Shown(object form, string gridField, string column)
        {
            return Get<Janus.Windows.GridEX.GridEX>(form, gridField).GetDataRows().Select(r => ((System.Data.DataRowView)r.DataRow)[column]).ToList();
        }

        /// <summary>Presses a ribbon or context-menu command of the main window by its field name.</summary>
        public static void Press(MainForm form, string commandField)
        {
            Get<Janus.Windows.Ribbon.ButtonCommand>(form, commandField).PerformClick();
            Ui.Pump();
        }

        /// <summary>Opens a section of the navigation pane by its panel's field name.</summary>
        public static void Navigate(MainForm form, string navigationPanelField)
        {
            Get<Janus.Windows.UI.Dock.UIPanel>(form, navigationPanelField).Activate();
            Ui.Pump();
        }

        /// <summary>Starts the main window as Program does after the licence check, on the test database.</summary>
        public static MainForm ShowMainForm()
        {
            var form = new MainForm();
            form.Show();
            Ui.Pump();
            return form;
        }
    }
}
