using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PigFarm2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The stand-in farm server, started once in this process on a fresh database, and the seeded login.</summary>
    public static class Farm
    {
        static readonly object gate = new object();
        static bool started;

        public const string CorpID = "pig01";
        public const string LoginName = "admin";
        public const string Password = "123456";

        public static void Start()
        {
            lock (gate)
            {
                if (started)
                    return;
                System.Net.ServicePointManager.Expect100Continue = false;
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                string db = Path.Combine(Path.GetTempPath(), "pigfarm-test-" + Guid.NewGuid().ToString("N") + ".db");
                // the tests read and seed the same file; the stand-in runs in a process of its own, as
                // the README starts it (hosted in this process its calls now and then waited for the pool)
                PigService.Db.Open(db, dir);
                var server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "PigService.exe") + "\" \"" + db + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                });
                EventHandler stop = (s, e) => { try { server.Kill(); } catch (InvalidOperationException) { } };
                AppDomain.CurrentDomain.ProcessExit += stop;
                AppDomain.CurrentDomain.DomainUnload += stop;
                string line;
                while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
                {
                }
                if (line == null)
                    throw new Exception("the stand-in did not start");
                started = true;
            }
        }

        /// <summary>Logs in through the Login form; returns the main window it opens.</summary>
        public static frmMain LoginForm(string loginName = LoginName, string password = Password)
        {
            Start();
            var login = new Login();
            login.Show();
            UI.Set(login, "txtCorpID", CorpID);
            UI.Set(login, "txtLoginName", loginName);
            UI.Set(login, "txtPassword", password);
            UI.Click(login, "btnLogin");
            return UI.WaitForForm<frmMain>();
        }

        /// <summary>Opens the form of the menu row (its Url) as a user does: the menu class's button, then the row; returns the form frmMain hosts.</summary>
        public static Form FromMenu(frmMain main, string menuClass, string url)
        {
            UI.Pump(300);
            UI.Click(main, menuClass);
            UI.Pump(200);
            var menu = UI.Find<ListView>(main, "listView1");
            menu.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == url).Selected = true;
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { EventArgs.Empty });
            UI.Settle();
            return (Form)main.Controls.Find(url, true).Single();
        }

        /// <summary>The prefix with a random suffix, for a number no other test or seed row holds.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>A pen of the farm with the number and pig type; returns its ID.</summary>
        public static int Pen(string number, int pigTypeID)
        {
            return PigService.Db.Insert("insert into PigSty (PigstyNumber, PigTypeID, ParentID, CorpID, DeptID) values (@p0, @p1, 0, 'pig01', 2)", number, pigTypeID);
        }

        /// <summary>A breeder (sex '0' sow, '1' boar) in the pen; returns its ear number.</summary>
        public static string Breeder(string sex, int pen)
        {
            string ear = Unique(sex == "0" ? "S" : "B");
            PigService.Db.Insert("insert into Breeder (EarNumber, DraneraCodd_Sex, PigstyID, DraneraCodd_IsOut, DraneraCodd_OnlineStatus, CorpID, DeptID) values (@p0, @p1, @p2, '0', '1', 'pig01', 2)", ear, sex, pen);
            return ear;
        }

        /// <summary>The SystemPlus that a login with the seeded account fills (the main window is closed again).</summary>
        public static SystemPlus Plus()
        {
            frmMain main = LoginForm();
            var plus = UI.Field<SystemPlus>(main, "myPlus");
            main.Close();
            return plus;
        }
    }
}
