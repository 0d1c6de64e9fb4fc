using System;
using System.Collections.Generic;
using System.Data;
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
        /// <summary>Exceptions a form let through to the message loop (the program shows their message and goes on).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        /// <summary>How the next message boxes are answered (OK boxes are always closed with OK).</summary>
        public static DialogResult Answer = DialogResult.Yes;
        /// <summary>How long a message box stays open before it is answered (as a user reads it).</summary>
        public static TimeSpan Hold = TimeSpan.Zero;

        static readonly List<KeyValuePair<Type, Action<Form>>> scripts = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly FieldInfo msgboxText = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>A window of the UI thread that takes the tests' bodies into its message loop.</summary>
        static Control jobs;

        /// <summary>
        /// Runs body on the one UI thread of the tests (Mono's Windows Forms serves a single UI
        /// thread), inside its message loop as the program runs (Application.Run), whose timer serves
        /// message boxes and scripts.
        /// </summary>
        public static void Run(Action body)
        {
            if (jobs == null)
            {
                var ready = new ManualResetEvent(false);
                var uiThread = new Thread(() =>
                {
                    // the program's own set-up of its windows' thread (Program.Main runs it)
                    PigFarm2.Program.Prepare();
                    Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) => Serve();
                    timer.Start();
                    var window = new Control();
                    GC.KeepAlive(window.Handle);   // its window, for BeginInvoke
                    jobs = window;
                    ready.Set();
                    Application.Run();
                });
                uiThread.IsBackground = true;
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            var done = new ManualResetEvent(false);
            jobs.BeginInvoke(new Action(() =>
            {
                try
                {
                    Errors.Clear();
                    body();
                    if (Errors.Count > 0)
                        throw new Exception("a form failed: " + Errors[0], Errors[0]);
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
                    Hold = TimeSpan.Zero;
                    done.Set();
                }
            }));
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
                    f.Tag = f.Tag ?? DateTime.Now;
                    if (DateTime.Now - (DateTime)f.Tag < Hold)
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
                        Action run = () => f.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                script(f);
                            }
                            catch (Exception ex)
                            {
                                Errors.Add(ex);
                                f.Close();
                            }
                        }));
                        if (f.Modal)
                        {
                            // a user acts on a dialog once it waits for them: when its loop has gone idle
                            EventHandler idle = null;
                            idle = (s, e) =>
                            {
                                Application.Idle -= idle;
                                run();
                            };
                            Application.Idle += idle;
                        }
                        else
                            run();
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
                if (Errors.Count > 0)
                    throw new Exception("a form failed while waiting for " + what + ": " + Errors[0], Errors[0]);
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

        /// <summary>
        /// Clicks the control as the mouse does: its window gets the button's messages, so that an
        /// exception goes where the program's message loop sends it. Returns when the click's work is done
        /// (a dialog it opens is closed).
        /// </summary>
        public static void Press(Control root, string name)
        {
            Control c = Find<Control>(root, name);
            Assembly forms = typeof(Form).Assembly;
            Type msg = forms.GetType("System.Windows.Forms.Msg");
            MethodInfo wndProc = forms.GetType("System.Windows.Forms.NativeWindow").GetMethod("WndProc", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public,
                null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            IntPtr at = (IntPtr)(2 | (2 << 16));
            wndProc.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, at });   // WM_LBUTTONDOWN
            wndProc.Invoke(null, new object[] { c.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, at }); // WM_LBUTTONUP
        }

        /// <summary>The rows the form's grid shows.</summary>
        public static DataRow[] Rows(Control root, string grid = "dataGridView1")
        {
            return ((DataTable)Find<DataGridView>(root, grid).DataSource).Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Makes the grid row whose column holds value the current row (as a click on it does).</summary>
        public static DataGridViewRow Select(Control root, string column, string value)
        {
            var grid = Find<DataGridView>(root, "dataGridView1");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column]) == value);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return row;
        }

        /// <summary>Double-clicks the picker's row whose column holds value (the pickers hand it back so).</summary>
        public static void DoubleClick(Control root, string column, string value)
        {
            DataGridViewRow row = Select(root, column, value);
            var grid = Find<DataGridView>(root, "dataGridView1");
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index) });
        }

        /// <summary>The report a list printed (Report_Sample) has the rows and a column captioned caption.</summary>
        public static void Printed(int rows, string caption)
        {
            var grid = Find<DataGridView>(Application.OpenForms.OfType<PigFarm2.Report_Sample>().Single(), "dataGridView1");
            Xunit.Assert.Equal(rows, grid.Rows.Count);
            Xunit.Assert.Contains(grid.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == caption);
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
