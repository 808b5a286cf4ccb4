using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebDataExtractor.Tests
{
    /// <summary>
    /// A main window running on a UI thread of its own, as Program runs it. A watcher answers the
    /// message boxes it shows (from Answers, else OK) and records their texts, accepts folder
    /// dialogs with Folder (cancels them when it is null), and hands any other dialog to OnDialog
    /// (closes it when that is null).
    /// </summary>
    sealed class RunningForm : IDisposable
    {
        public MainForm Form;
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public string Folder;
        public Action<Form> OnDialog;
        readonly List<string> messages = new List<string>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Thread ui;
        readonly Thread watcher;
        volatile bool running = true;

        public RunningForm()
        {
            var shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new MainForm();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(30000));
            watcher = new Thread(Watch) { IsBackground = true };
            watcher.Start();
        }

        public string[] Messages { get { lock (messages) return messages.ToArray(); } }

        public void On(Action action) { Form.Invoke(action); }

        public T On<T>(Func<T> func) { return (T)Form.Invoke(func); }

        public T Find<T>(string name) where T : Control
        {
            return On(() => (T)Form.Controls.Find(name, true).Single());
        }

        /// <summary>
        /// Clicks the tool bar button or menu item of that name on the UI thread; a modal dialog it
        /// opens is left to the watcher, so the click returns at once.
        /// </summary>
        public void Click(string name)
        {
            Form.BeginInvoke((Action)(() => Items(Form).Single(i => i.Name == name).PerformClick()));
        }

        /// <summary>
        /// Clicks as Click does, and returns when the click's handler has, its dialogs answered.
        /// </summary>
        public void ClickAndWait(string name)
        {
            On(() => Items(Form).Single(i => i.Name == name).PerformClick());
        }

        public static IEnumerable<ToolStripItem> Items(Control form)
        {
            var menus = Descendants(form).Select(c => c.ContextMenuStrip).Where(m => m != null).Distinct();
            foreach (ToolStrip strip in form.Controls.OfType<ToolStrip>().Concat(menus))
                foreach (ToolStripItem item in All(strip.Items))
                    yield return item;
        }

        static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem sub in All(((ToolStripDropDownItem)item).DropDownItems))
                        yield return sub;
            }
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60, Func<string> seen = null)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out" + (seen == null ? "" : ", having seen: " + seen()));
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for the message that ends a session, for the window to show Start again and for
        /// the session's thread to let go of the window, which it does last.
        /// </summary>
        public void WaitForSessionEnd()
        {
            WaitForMessage("finished the session");
            WaitFor(() => On(() => Items(Form).Single(i => i.Name == "tsStart").Enabled));
            WaitFor(() => On(() => new[] { "threadParse", "KeywordThread" }.All(name =>
                typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form) == null)));
        }

        public void WaitForMessage(string text, int seconds = 60)
        {
            WaitFor(() => Messages.Any(m => m.Contains(text)), seconds, () => string.Join(" | ", Messages));
        }

        void Watch()
        {
            while (running)
            {
                Thread.Sleep(50);
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (Form form in forms.Where(f => !(f is MainForm) && f.Visible && seen.Add(f)))
                {
                    try
                    {
                        Answer(form);
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }
            }
        }

        void Answer(Form form)
        {
            if (form.GetType().Name == "MessageBoxForm")
            {
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DialogResult answer;
                lock (messages)
                {
                    messages.Add(form.Text + ": " + text);
                    answer = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
                form.Invoke((Action)(() => form.DialogResult = answer));
            }
            else if (form.GetType().Name == "DialogForm")
            {
                var dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Invoke((Action)(() =>
                {
                    if (Folder != null)
                        ((FolderBrowserDialog)dialog).SelectedPath = Folder;
                    Descendants(form).OfType<Button>().First(b => b.Text == (Folder != null ? "OK" : "Cancel")).PerformClick();
                }));
            }
            else
                form.BeginInvoke((Action)(() => { if (OnDialog != null) OnDialog(form); else form.Close(); }));
        }

        public static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                    yield return grandchild;
            }
        }

        public bool Closed { get { return !ui.IsAlive; } }

        public void Dispose()
        {
            if (!Closed)
                Form.BeginInvoke((Action)(() => Form.Close()));
            bool closed = ui.Join(30000);
            running = false;
            watcher.Join();
            Assert.True(closed, "the window did not close");
        }
    }
}
