using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program's forms: runs a test on its own UI thread, pumps messages while a
    /// form's BackgroundWorker runs, answers the message boxes (their texts are kept in
    /// Messages) and runs a script on a modal form when it opens.
    /// </summary>
    public static class UI
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Exceptions a form let through to the message loop (Mono would end the program on them).</summary>
        static readonly List<Exception> errors = new List<Exception>();
        /// <summary>How the next message boxes are answered (OK boxes are always closed with OK).</summary>
        public static DialogResult Answer = DialogResult.Yes;

        static readonly List<KeyValuePair<Type, Action<Form>>> scripts = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly FieldInfo msgboxText = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        static readonly System.Collections.Concurrent.BlockingCollection<Action> jobs = new System.Collections.Concurrent.BlockingCollection<Action>();
        static Thread uiThread;

        /// <summary>
        /// Runs body on the one UI thread of the tests (Mono's Windows Forms serves a single UI
        /// thread), which pumps messages between tests and whose timer serves message boxes and scripts.
        /// </summary>
        public static void Run(Action body)
        {
            if (uiThread == null)
            {
                uiThread = new Thread(() =>
                {
                    // the program's own context for its windows (Program.Main installs it)
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new PigFarm2.UiContext(new WindowsFormsSynchronizationContext()));
                    Application.ThreadException += (s, e) => errors.Add(e.Exception);
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) => Serve();
                    timer.Start();
                    while (true)
                    {
                        Action job;
                        if (jobs.TryTake(out job, 20))
                            job();
                        else
                            Application.DoEvents();
                    }
                });
                uiThread.IsBackground = true;
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.Start();
            }
            Exception error = null;
            var done = new ManualResetEvent(false);
            jobs.Add(() =>
            {
                try
                {
                    errors.Clear();
                    body();
                    if (errors.Count > 0)
                        throw new Exception("a form failed: " + errors[0], errors[0]);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                    scripts.Clear();
                    Answer = DialogResult.Yes;
                    done.Set();
                }
            });
            done.WaitOne();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        static void Serve()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    if (!f.Visible)
                        continue;
                    Messages.Add((string)msgboxText.GetValue(f));
                    var buttons = f.Controls.OfType<Button>().ToList();
                    Button b = buttons.FirstOrDefault(x => x.DialogResult == Answer) ?? buttons.FirstOrDefault(x => x.DialogResult == DialogResult.OK) ?? buttons.First();
                    b.PerformClick();
                    continue;
                }
                for (int i = 0; i < scripts.Count; i++)
                {
                    if (scripts[i].Key.IsInstanceOfType(f) && f.Visible)
                    {
                        var script = scripts[i].Value;
                        scripts.RemoveAt(i);
                        // run outside the timer's tick, so that the timer goes on serving the message boxes the script raises
                        // a failing script closes its form, so that the test ends with the failure
                        f.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                script(f);
                            }
                            catch (Exception ex)
                            {
                                errors.Add(ex);
                                f.Close();
                            }
                        }));
                        break;
                    }
                }
            }
        }

        /// <summary>When a form of type T opens (a dialog, say), script runs on it inside its modal loop.</summary>
        public static void OnShown<T>(Action<T> script) where T : Form
        {
            scripts.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => script((T)f)));
        }

        /// <summary>Pumps messages until cond holds (fails after the timeout).</summary>
        public static void WaitFor(Func<bool> cond, string what = "condition", int timeoutMs = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!cond())
            {
                if (errors.Count > 0)
                    throw new Exception("a form failed while waiting for " + what + ": " + errors[0], errors[0]);
                if (DateTime.Now > end)
                    throw new TimeoutException("timed out waiting for " + what + "; messages: " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Pumps messages until no progress window is open (the form's BackgroundWorker is done).</summary>
        public static void Settle()
        {
            Pump(300);
            WaitFor(() => !Application.OpenForms.OfType<CommonClass.ProgressForm>().Any(), "the background work");
            Pump(200);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T WaitForForm<T>() where T : Form
        {
            T f = null;
            WaitFor(() => (f = Application.OpenForms.OfType<T>().FirstOrDefault()) != null, typeof(T).Name);
            return f;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            if (found.Length == 0)
                throw new ArgumentException(root.Name + " has no control " + name);
            return (T)found[0];
        }

        public static void Set(Control root, string name, string text)
        {
            Find<Control>(root, name).Text = text;
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>Clicks a tool strip button of a list form (new, edit, find, del, print).</summary>
        public static void Tool(Form form, string name)
        {
            foreach (ToolStrip strip in form.Controls.OfType<ToolStrip>())
                foreach (ToolStripItem item in strip.Items)
                    if (item.Name == name)
                    {
                        item.PerformClick();
                        return;
                    }
            throw new ArgumentException(form.Name + " has no tool button " + name);
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new ArgumentException(o.GetType().Name + " has no field " + name);
        }
    }
}
