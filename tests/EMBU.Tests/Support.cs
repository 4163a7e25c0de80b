/*
 * Test support: one UI thread that every test runs its window work on, waits that keep the
 * message loop turning, a driver that answers the modal dialogs and message boxes the program
 * opens, reflection access to the forms' private members, and the HART device stand-in on a pty.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EMBU.Tests
{
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in queue.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs body on the UI thread and rethrows what it threw.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Turns the message loop until condition holds; false after the timeout.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > timeoutMs)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            WaitFor(() => false, ms);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static void Click(object owner, string name)
        {
            object item = Field<object>(owner, name);
            if (item is ToolStripItem tsi) tsi.PerformClick();
            else ((Button)item).PerformClick();
        }
    }

    /// <summary>
    /// While alive, answers every modal window the program opens: handler gets the form first
    /// (true when it dealt with it); a message box not handled is closed with answer, and its text
    /// is kept in Messages.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly Func<Form, bool> handler;
        private readonly DialogResult answer;
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public Dialogs(Func<Form, bool> handler = null, DialogResult answer = DialogResult.Yes)
        {
            this.handler = handler;
            this.answer = answer;
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>
        /// A handler that runs act on a dialog of type T once the message loop is free, so that
        /// the dialog's own message boxes can be answered meanwhile.
        /// </summary>
        public static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            return form =>
            {
                if (!(form is T dialog))
                    return false;
                form.BeginInvoke((Action)(() => act(dialog)));
                return true;
            };
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || form is MainForm || seen.Contains(form))
                    continue;
                if (handler != null && handler(form))
                {
                    seen.Add(form);
                    continue;
                }
                if (form.GetType().Name.Contains("MessageBox"))
                {
                    seen.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.DialogResult = answer;
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// The HART device stand-in (stubs/hart_device.py) joined by socat to a pty of its own.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private static int count;
        public readonly string Port;
        private readonly Process socat;

        public StandIn(string args = "--password 1234")
        {
            Port = "/tmp/ttyEMBU-test-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref count);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "hart_device.py")))
                root = Path.GetDirectoryName(root);
            string script = Path.Combine(root, "stubs", "hart_device.py");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,rawer,link=" + Port + " EXEC:\"python3 " + script + " " + args + "\"") { UseShellExecute = false });
            Stopwatch sw = Stopwatch.StartNew();
            while (!File.Exists(Port) && sw.ElapsedMilliseconds < 5000)
                Thread.Sleep(20);
        }

        public void Dispose()
        {
            try { socat.Kill(); socat.WaitForExit(2000); } catch { }
        }
    }

    /// <summary>
    /// A main window shown as Program shows it, pointed at a stand-in, with helpers to connect.
    /// </summary>
    public static class App
    {
        public static MainForm Open(string port = null, byte address = 0)
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            if (port != null)
            {
                form.Port = port;
                form.BaudRate = 1200;
                form.DeviceAdress = address;
            }
            return form;
        }

        public static MainForm Connected(StandIn device)
        {
            MainForm form = Open(device.Port);
            Ui.Click(form, "BtnPortConnect");
            if (!form.device.FlagConnect)
                throw new Exception("the stand-in did not answer");
            return form;
        }

        /// <summary>
        /// Clicks a device button and waits until its operation has reported back.
        /// </summary>
        public static void Operate(MainForm form, Action click)
        {
            click();
            if (!Ui.WaitFor(() => !form.isflagbackroung, 30000))
                throw new TimeoutException("the operation did not end");
            Application.DoEvents();
        }

        public static void Close(MainForm form)
        {
            if (form.device != null && form.device.connected)
                form.device.Disconnect();
            form.Close();
            form.Dispose();
        }
    }
}
