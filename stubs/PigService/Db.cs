// Stand-in for the farm server's data layer: one SQLite file (Mono.Data.Sqlite).
// New SQL takes its values as parameters (@p0, @p1 ...); the client's WhereStr is
// appended as it is sent, after its quoted dates are turned into the stored ISO form.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace PigService
{
    public static class Db
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        static string connectionString;

        public static void Open(string file, string scriptDir)
        {
            bool create = !File.Exists(file);
            connectionString = "Data Source=" + file + ";Version=3;DateTimeFormat=ISO8601";
            if (create)
            {
                using (var c = Connect())
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(scriptDir, "schema.sql"))
                        + "\n" + File.ReadAllText(Path.Combine(scriptDir, "seed.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        static SqliteConnection Connect()
        {
            var c = new SqliteConnection(connectionString);
            c.Open();
            return c;
        }

        static SqliteCommand Command(SqliteConnection c, string sql, object[] args)
        {
            var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                object v = args[i];
                if (v is DateTime)
                    v = ((DateTime)v).ToString(DateFormat, CultureInfo.InvariantCulture);
                cmd.Parameters.AddWithValue("@p" + i, v ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>Runs a query; the result always holds Tables[0] with its columns, even when empty.</summary>
        public static DataSet Query(string sql, params object[] args)
        {
            var ds = new DataSet("NewDataSet");
            using (var c = Connect())
            using (var cmd = Command(c, sql, args))
            using (var da = new SqliteDataAdapter(cmd))
            {
                da.Fill(ds, "ds");
            }
            ds.AcceptChanges();
            return IntColumns(ds);
        }

        /// <summary>
        /// SQLite's INTEGER columns (IDs, counts) arrive as Int64; the farm server's are int, and the client
        /// compares them as int (ComboBox.SelectedValue = an int ID): the tables come back with Int32 there.
        /// </summary>
        static DataSet IntColumns(DataSet ds)
        {
            var result = new DataSet(ds.DataSetName);
            foreach (DataTable t in ds.Tables)
            {
                DataTable c = t.Clone();
                foreach (DataColumn col in c.Columns)
                    if (col.DataType == typeof(long))
                        col.DataType = typeof(int);
                foreach (DataRow r in t.Rows)
                    c.ImportRow(r);
                result.Tables.Add(c);
            }
            result.AcceptChanges();
            return result;
        }

        public static int Exec(string sql, params object[] args)
        {
            using (var c = Connect())
            using (var cmd = Command(c, sql, args))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Runs an insert and returns the new row's ID.</summary>
        public static int Insert(string sql, params object[] args)
        {
            using (var c = Connect())
            using (var cmd = Command(c, sql, args))
            {
                cmd.ExecuteNonQuery();
                cmd.CommandText = "select last_insert_rowid()";
                cmd.Parameters.Clear();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var c = Connect())
            using (var cmd = Command(c, sql, args))
            {
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        static readonly Regex quoted = new Regex(@"'([^']*)'");
        static readonly Regex dateLike = new Regex(@"^\s*(\d{4}[-/.]\d{1,2}[-/.]\d{1,2}|\d{1,2}[-/.]\d{1,2}[-/.]\d{4})([ T].*)?$");

        /// <summary>The client's WhereStr with quoted dates (written in the client's culture) as stored ISO text.</summary>
        public static string Where(string whereStr)
        {
            if (string.IsNullOrWhiteSpace(whereStr))
                return "";
            return " " + quoted.Replace(whereStr, m =>
            {
                DateTime d;
                if (dateLike.IsMatch(m.Groups[1].Value) && DateTime.TryParse(m.Groups[1].Value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                    return "'" + d.ToString(DateFormat, CultureInfo.InvariantCulture) + "'";
                return m.Value;
            });
        }

        /// <summary>The service's own filter on the table or view aliased a, then the client's WhereStr.</summary>
        static string Filter(string view, string corpID, int? deptID, string whereStr)
        {
            return " from " + view + " a where a.CorpID = @p0" + (deptID.HasValue ? " and a.DeptID = @p1" : "") + Where(whereStr);
        }

        static object[] Args(string corpID, int? deptID)
        {
            return deptID.HasValue ? new object[] { corpID, deptID.Value } : new object[] { corpID };
        }

        /// <summary>Page pageNo (from 1) of pageSize rows, newest first.</summary>
        public static DataSet Page(string view, string corpID, int? deptID, string whereStr, int pageSize, int pageNo)
        {
            int skip = Math.Max(0, pageNo - 1) * pageSize;
            return Query("select a.*" + Filter(view, corpID, deptID, whereStr) + " order by a.ID desc limit " + pageSize + " offset " + skip, Args(corpID, deptID));
        }

        public static int Count(string view, string corpID, int? deptID, string whereStr)
        {
            return Convert.ToInt32(Scalar("select count(*)" + Filter(view, corpID, deptID, whereStr), Args(corpID, deptID)));
        }

        /// <summary>Number of pages, at least 1.</summary>
        public static int PageCount(string view, string corpID, int? deptID, string whereStr, int pageSize)
        {
            int n = Count(view, corpID, deptID, whereStr);
            return Math.Max(1, (n + pageSize - 1) / Math.Max(1, pageSize));
        }

        /// <summary>Deletes the rows of the table that the client's WhereStr (e.g. "and ID = 3") picks.</summary>
        public static int Delete(string table, string corpID, int? deptID, string whereStr)
        {
            return Exec("delete from " + table + " where ID in (select a.ID" + Filter(table, corpID, deptID, whereStr) + ")", Args(corpID, deptID));
        }
    }
}
