using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelraTix.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: the test thread is the UI thread, and every
    /// dialog that opens (on it or on the polling thread) is read and answered by clicking a button.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "melratix-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>The texts of the dialogs seen, in order.</summary>
        public readonly List<string> Seen = new List<string>();

        /// <summary>Buttons to click in the next Yes/No dialogs; "No" when empty.</summary>
        public readonly Queue<string> Answers = new Queue<string>();

        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>The first error of an answer; its window is closed, so the test goes on.</summary>
        private Exception failure;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        static Ui()
        {
            // The data file and the settings go to a folder of the tests' own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
        }

        public Ui()
        {
            Properties.Settings.Default.INSTALLATION_DATE = DateTime.Now.Date.ToShortDateString();
            Properties.Settings.Default.POLL_TRIGGER = "false";
            DeviceConnector connector = DeviceConnector.Instance;
            connector.shouldReadData = connector.shouldDeleteData = connector.shouldWriteId = false;
            typeof(DeviceConnector).GetField("count", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(connector, 0);
            Directory.CreateDirectory(StartForm.UserDataFolder);
            File.Delete(StartForm.DataFile);
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        /// <summary>Handles the next window of type T with the given action (on its own thread).</summary>
        public void On<T>(Action<T> action) where T : Form
        {
            On(typeof(T), f => action((T)f));
        }

        public void On(Type form, Action<Form> action)
        {
            handlers[form] = action;
        }

        public StartForm Start(params string[] args)
        {
            StartForm start = new StartForm(args);
            start.Show();
            // The tests run each polling pass themselves.
            DeviceConnector.Instance.CheckConnectionTimer.Stop();
            Pump(200);
            return start;
        }

        /// <summary>One polling pass of DeviceConnector, on a thread of its own as a timer tick; with tick, through the timer's handler.</summary>
        public void Pass(bool tick = false)
        {
            MethodInfo pass = typeof(DeviceConnector).GetMethod(tick ? "CheckConnectionTimer_Elapsed" : "CommunicateWithDevice", BindingFlags.NonPublic | BindingFlags.Instance);
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { pass.Invoke(DeviceConnector.Instance, tick ? new object[2] : null); }
                catch (Exception ex) { error = ex; }
            });
            thread.Start();
            PumpUntil(() => !thread.IsAlive, 60000);
            Assert.Null(error);
        }

        public static void Click(Control owner, string buttonField)
        {
            ((Button)owner.GetType().GetField(buttonField, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner)).PerformClick();
        }

        /// <summary>Types the text into a grid's cell as a user does: the cell made current, edited, left.</summary>
        public static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Assert.True(grid.BeginEdit(false));
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Clicks the middle of a grid's cell; the grid's own mouse handling runs, as for a user's click.</summary>
        public static void ClickCell(DataGridView grid, int row, int column)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
        }

        public static T Field<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public void Pump(int milliseconds)
        {
            PumpUntil(() => false, milliseconds, false);
        }

        public void PumpUntil(Func<bool> done, int milliseconds = 15000, bool mustHappen = true)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    Assert.False(mustHappen, "timed out; dialogs seen: " + string.Join(" | ", Seen));
                    return;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void AnswerDialogs()
        {
            List<Form> forms;
            try { forms = Application.OpenForms.Cast<Form>().ToList(); }
            catch (InvalidOperationException) { return; }
            foreach (Form form in forms)
            {
                if (handled.Contains(form) || !form.Visible)
                    continue;
                Action<Form> answer = AnswerFor(form);
                if (answer == null)
                    continue;
                handled.Add(form);
                lock (Seen)
                    Seen.Add(TextOf(form));
                form.BeginInvoke((Action)(() =>
                {
                    try { answer(form); }
                    catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                }));
            }
        }

        private Action<Form> AnswerFor(Form form)
        {
            Action<Form> handler;
            if (handlers.TryGetValue(form.GetType(), out handler))
            {
                handlers.Remove(form.GetType());
                return handler;
            }
            if (form is Info)
                return f => ButtonsOf(f).Single().PerformClick();
            if (form is ExtendedMessageBox || form.GetType().Name == "MessageBoxForm")
            {
                string answer = Answers.Count > 0 ? Answers.Dequeue() : "No";
                string[] texts = answer == "Yes" ? new[] { "Yes", "&Yes", Properties.Resources.BUTTON_UMFRAGE_JA } : new[] { "No", "&No", Properties.Resources.BUTTON_UMFRAGE_NEIN };
                return f => ButtonsOf(f).First(b => texts.Contains(b.Text)).PerformClick();
            }
            return null;
        }

        public static IEnumerable<Button> ButtonsOf(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => (c is Button ? new[] { (Button)c } : Enumerable.Empty<Button>()).Concat(ButtonsOf(c)));
        }

        private static string TextOf(Control control)
        {
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (message != null)
                return (string)message.GetValue(control);
            return string.Join(" ", control.Controls.Cast<Control>().Where(c => !(c is Button))
                .Select(c => c.Controls.Count > 0 ? TextOf(c) : c.Text).Where(t => t.Length > 0));
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Pump(100);
            if (failure != null)
                throw failure;
        }
    }
}
