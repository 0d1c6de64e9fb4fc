// Stand-in for the farm server's bookkeeping of the breeding records: links a pregnancy check, a
// farrowing and a weaning to the mating or farrowing they belong to, and keeps each sow's status,
// counters and last dates in Breeder as her records imply.
// Sow status codes (DraneraCodd_SowStatus), as the client's pickers read them:
//   '0' open, may be mated (EditMating: GetBreederEarNumberTable("0"), BreederList "SowStatus = '0'"; EditBreeder0 enters new sows so)
//   '1' mated and not known to have failed (awaiting the check or the farrowing)
//   '2' farrowed and not yet weaned, i.e. suckling (EditWean: GetBreederEarNumberTable("2"), BreederList "SowStatus = '2'")
// A check with result 返情/空怀/流产 ('1'/'2'/'3') and a weaning put her back to '0'.
using System;
using System.Data;
using System.Globalization;

namespace PigService.Services
{
    static class Sows
    {
        /// <summary>Days from mating to farrowing: the company parameter MatingToBirthDays (114 when missing).</summary>
        public static int MatingToBirthDays(string CorpID)
        {
            object v = Db.Scalar("select PValue from Parameters where CorpID = @p0 and PCode = 'MatingToBirthDays'", CorpID);
            return v == null ? 114 : Convert.ToInt32(v);
        }

        /// <summary>The in-farm breeder's ID and pen, or null.</summary>
        public static DataRow Breeder(string CorpID, int DeptID, string EarNumber)
        {
            DataTable t = Db.Query("select ID, PigstyID from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2 and ifnull(DraneraCodd_IsOut, '0') <> '1'",
                CorpID, DeptID, EarNumber).Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        public static int Pen(DataRow breeder)
        {
            return breeder == null || breeder["PigstyID"] == DBNull.Value ? 0 : Convert.ToInt32(breeder["PigstyID"]);
        }

        /// <summary>The sow's last mating at or before the time (0 when none).</summary>
        public static int MatingBefore(string CorpID, int DeptID, string SowEarNumber, DateTime? time)
        {
            object id = Db.Scalar("select ID from Mating where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 and MatingTime <= @p3 order by MatingTime desc, ID desc limit 1",
                CorpID, DeptID, SowEarNumber, time ?? DateTime.Now);
            return id == null ? 0 : Convert.ToInt32(id);
        }

        /// <summary>The sow's last farrowing at or before the time (0 when none).</summary>
        public static int BirthBefore(string CorpID, int DeptID, string SowEarNumber, DateTime? time)
        {
            object id = Db.Scalar("select ID from Birth where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 and BirthTime <= @p3 order by BirthTime desc, ID desc limit 1",
                CorpID, DeptID, SowEarNumber, time ?? DateTime.Now);
            return id == null ? 0 : Convert.ToInt32(id);
        }

        /// <summary>A mating's failure dates from its checks (返情 '1', 空怀 '2', 流产 '3') and its farrowing and weaning dates from its farrowing.</summary>
        public static void RefreshMating(int MatingID)
        {
            if (MatingID == 0)
                return;
            Db.Exec("update Mating set"
                + " BackloveTime = (select max(CheckTime) from MatingCheck c where c.MatingID = Mating.ID and c.DraneraCodd_MatingCheckResult = '1'),"
                + " NonpregnantTime = (select max(CheckTime) from MatingCheck c where c.MatingID = Mating.ID and c.DraneraCodd_MatingCheckResult = '2'),"
                + " AbortionTime = (select max(CheckTime) from MatingCheck c where c.MatingID = Mating.ID and c.DraneraCodd_MatingCheckResult = '3'),"
                + " BirthTime = (select max(BirthTime) from Birth b where b.MatingID = Mating.ID),"
                + " WeanTime = (select max(WeanTime) from Birth b where b.MatingID = Mating.ID)"
                + " where ID = @p0", MatingID);
        }

        /// <summary>A farrowing's weaning date, weaned head and weight from its weanings (cleared when none is left).</summary>
        public static void RefreshBirth(int BirthID)
        {
            if (BirthID == 0)
                return;
            Db.Exec("update Birth set"
                + " WeanTime = (select max(WeanTime) from Wean w where w.BirthID = Birth.ID),"
                + " Weans = (select ifnull(sum(Amount), 0) from Wean w where w.BirthID = Birth.ID),"
                + " WeanWeight = (select ifnull(sum(Weight), 0) from Wean w where w.BirthID = Birth.ID),"
                + " MilkPerformance = ifnull((select MilkPerformance from Wean w where w.BirthID = Birth.ID order by WeanTime desc, ID desc limit 1), MilkPerformance)"
                + " where ID = @p0", BirthID);
            object m = Db.Scalar("select MatingID from Birth where ID = @p0", BirthID);
            if (m != null)
                RefreshMating(Convert.ToInt32(m));
        }

        /// <summary>The sow's status, counters and last dates from her records.</summary>
        public static void Refresh(string CorpID, int DeptID, string SowEarNumber)
        {
            if (string.IsNullOrEmpty(SowEarNumber))
                return;
            DataTable m = Db.Query("select MatingTime, BackloveTime, NonpregnantTime, AbortionTime from Mating where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 order by MatingTime desc, ID desc limit 1",
                CorpID, DeptID, SowEarNumber).Tables[0];
            DataTable b = Db.Query("select BirthTime, WeanTime from Birth where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 order by BirthTime desc, ID desc limit 1",
                CorpID, DeptID, SowEarNumber).Tables[0];
            DateTime? lastMating = m.Rows.Count == 0 ? null : Date(m.Rows[0]["MatingTime"]);
            DateTime? lastBirth = b.Rows.Count == 0 ? null : Date(b.Rows[0]["BirthTime"]);
            string status = "0";
            if (lastMating != null && (lastBirth == null || lastMating > lastBirth))
            {
                DataRow r = m.Rows[0];
                bool failed = r["BackloveTime"] != DBNull.Value || r["NonpregnantTime"] != DBNull.Value || r["AbortionTime"] != DBNull.Value;
                status = failed ? "0" : "1";
            }
            else if (lastBirth != null)
            {
                status = b.Rows[0]["WeanTime"] == DBNull.Value ? "2" : "0";
            }
            const string mine = " where CorpID = Breeder.CorpID and DeptID = Breeder.DeptID and ";
            Db.Exec("update Breeder set DraneraCodd_SowStatus = @p3,"
                + " MatingTimes = (select count(*) from Mating" + mine + "SowEarNumber = Breeder.EarNumber),"
                + " LastMatingTime = (select max(MatingTime) from Mating" + mine + "SowEarNumber = Breeder.EarNumber),"
                + " LastMatingCheckTime = (select max(CheckTime) from MatingCheck" + mine + "EarNumber = Breeder.EarNumber),"
                + " BackloveTimes = (select count(*) from MatingCheck" + mine + "EarNumber = Breeder.EarNumber and DraneraCodd_MatingCheckResult = '1'),"
                + " LastBackloveTime = (select max(CheckTime) from MatingCheck" + mine + "EarNumber = Breeder.EarNumber and DraneraCodd_MatingCheckResult = '1'),"
                + " NonpregnantTimes = (select count(*) from MatingCheck" + mine + "EarNumber = Breeder.EarNumber and DraneraCodd_MatingCheckResult = '2'),"
                + " LastNonpregnantTime = (select max(CheckTime) from MatingCheck" + mine + "EarNumber = Breeder.EarNumber and DraneraCodd_MatingCheckResult = '2'),"
                + " AbortionTimes = (select count(*) from MatingCheck" + mine + "EarNumber = Breeder.EarNumber and DraneraCodd_MatingCheckResult = '3'),"
                + " LastAbortionTime = (select max(CheckTime) from MatingCheck" + mine + "EarNumber = Breeder.EarNumber and DraneraCodd_MatingCheckResult = '3'),"
                + " BirthTimes = ifnull((select max(BirthTimes) from Birth" + mine + "SowEarNumber = Breeder.EarNumber), BirthTimes),"
                + " Piggys = ifnull((select sum(Piggys) from Birth" + mine + "SowEarNumber = Breeder.EarNumber), Piggys),"
                + " LastBirthTime = (select max(BirthTime) from Birth" + mine + "SowEarNumber = Breeder.EarNumber),"
                + " WeanTimes = (select count(*) from Birth" + mine + "SowEarNumber = Breeder.EarNumber and WeanTime is not null),"
                + " LastWeanTime = (select max(WeanTime) from Birth" + mine + "SowEarNumber = Breeder.EarNumber)"
                + " where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2", CorpID, DeptID, SowEarNumber, status);
        }

        public static DateTime? Date(object o)
        {
            if (o == null || o == DBNull.Value)
                return null;
            if (o is DateTime)
                return (DateTime)o;
            return DateTime.Parse(o.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>The rows of the table that the client's WhereStr (e.g. "and ID = 3") picks.</summary>
        public static DataTable Picked(string table, string CorpID, int DeptID, string WhereStr)
        {
            return Db.Query("select a.* from " + table + " a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr), CorpID, DeptID).Tables[0];
        }

        /// <summary>The comma list split into trimmed, non-empty ear numbers.</summary>
        public static string[] Ears(string list)
        {
            return Array.FindAll(Array.ConvertAll((list ?? "").Split(','), s => s.Trim()), s => s != "");
        }
    }
}
