using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PembayaranSekolah.Tests
{
    /// <summary>
    /// Runs the forms on one UI thread with a message loop and answers the dialogs they open
    /// (message boxes and the program's own modal forms) from a queue the test fills beforehand.
    /// </summary>
    public static class Ui
    {
        private static readonly Form host;
        private static bool selesai;
        private static readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();
        private static Exception dialogError;
        /// <summary>The text of every message box shown, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Dialogs that appeared with no handler queued (closed with Cancel).</summary>
        public static readonly List<string> Unexpected = new List<string>();

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Form created = null;
            var thread = new Thread(() =>
            {
                created = new Form { ShowInTaskbar = false };
                // MainForm ends the application when it closes; the loop goes on for the next tests.
                created.FormClosing += (s, e) => e.Cancel = e.CloseReason == CloseReason.ApplicationExitCall;
                var handle = created.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Check();
                timer.Start();
                ready.Set();
                while (!selesai) Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Fails instead of waiting for ever when the UI thread cannot start (no X display).
            if (!ready.WaitOne(TimeSpan.FromSeconds(60))) throw new InvalidOperationException("UI thread did not start");
            host = created;
            // The dialogs stay referenced in `seen` until here, so none is left to a finalizer.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => host.Invoke((MethodInvoker)(() =>
            {
                foreach (Form f in seen) f.Dispose();
                selesai = true;
                Application.ExitThread();
            }));
        }

        public static void Run(Action action)
        {
            Exception error = null;
            dialogError = null;
            host.Invoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            error = error ?? dialogError;
            if (error != null) throw new Exception("UI: " + error.Message, error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>
        /// Runs the handler of a ribbon button in a new main window, as a logged-in user clicks it,
        /// and returns the screen it opened as a tab. A dialog goes to the handlers queued with
        /// OnDialog, and the main window is closed after it (for a tab, by Tutup).
        /// </summary>
        public static Form Buka(string handler)
        {
            var main = new MainForm();
            main.Show();
            Call(main, handler, main, EventArgs.Empty);
            Form tab = main.MdiChildren.LastOrDefault();
            if (tab == null) main.Dispose();
            return tab;
        }

        /// <summary>Closes a tab opened by Buka with its main window.</summary>
        public static void Tutup(Form tab) => Run(() => tab.MdiParent.Dispose());

        /// <summary>Answers the next message box with the given button.</summary>
        public static void Answer(DialogResult result = DialogResult.OK)
        {
            lock (handlers) handlers.Enqueue(f => { f.DialogResult = result; });
        }

        /// <summary>Hands the next modal form, of type T, to the action.</summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            lock (handlers) handlers.Enqueue(f => action((T)f));
        }

        public static void Reset()
        {
            PembayaranSekolah.Class.VarGlobal.Constring = Db.Constring;
            lock (handlers) handlers.Clear();
            Messages.Clear();
            Unexpected.Clear();
        }

        public static int Pending
        {
            get { lock (handlers) return handlers.Count; }
        }

        private static void Check()
        {
            // The newest first: a dialog that a modal form shows while it loads is answered before it.
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
            if (dialog == null) return;
            seen.Add(dialog);
            string text = MessageText(dialog);
            if (text != null) Messages.Add(text);
            Action<Form> handler = null;
            lock (handlers) if (handlers.Count > 0) handler = handlers.Dequeue();
            host.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    if (handler != null) handler(dialog);
                    else
                    {
                        Unexpected.Add(dialog.GetType().Name + ": " + (text ?? dialog.Text));
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }
                catch (Exception ex)
                {
                    // A failed handler closes its dialog, so the test fails instead of waiting.
                    dialogError = dialogError ?? ex;
                    dialog.DialogResult = DialogResult.Cancel;
                }
            }));
        }

        /// <summary>The message of a message box, or null for any other form.</summary>
        private static string MessageText(Form form)
        {
            if (form.GetType().Name != "MessageBoxForm") return null;
            var field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field?.GetValue(form) as string ?? form.Text;
        }

        /// <summary>A control of the form by name, or a private field (components too).</summary>
        public static T Get<T>(object form, string name) where T : class
        {
            var field = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (field != null) return (T)field.GetValue(form);
            return (form as Control)?.Controls.Find(name, true).FirstOrDefault() as T;
        }

        /// <summary>Calls a private method of the form, such as an event handler.</summary>
        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Types a value into a grid cell as a user does: edit, text, end of the edit.</summary>
        public static void Ketik(DataGridView grid, int kolom, int baris, string teks)
        {
            grid.CurrentCell = grid[kolom, baris];
            grid.BeginEdit(true);
            grid.EditingControl.Text = teks;
            grid.EndEdit();
        }

        /// <summary>Sends a key to a control as if typed (raises its KeyDown).</summary>
        public static void Key(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }
    }
}
