// Stand-in for the farm server (not the real server): hosts the client's own service
// contracts with Mono's ServiceHost on 127.0.0.1 and keeps its data in SQLite.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace PigService
{
    class Program
    {
        static void Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
            // the database file may be given as the first argument (the tests give each run its own)
            string db = args.Length > 0 ? args[0] : Path.Combine(dir, ConfigurationManager.AppSettings["Database"]);
            Host.Start(port, db, dir);
            Console.WriteLine("PigService stand-in listening on http://127.0.0.1:" + port + "/, database " + db);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
