// Stand-in for the farm server's farrowing service: the list (also the sow cards' births), and the
// entry, change and removal of farrowings; a farrowing belongs to the sow's last mating before it
// (none for an opening-balance farrowing), takes her pen, parity and the days since her last
// farrowing, and keeps the mating's and the sow's dates and status (see Sows).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRBirth;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SBirth : ISBirth
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Birth", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_Birth", CorpID, DeptID, WhereStr);
        }

        public DataSet getBirthTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Birth", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>The client sends 0 for the pen, 1 for the parity and 0 for the counters: the pen, parity, mating and days are worked out here.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows_, int MatingID, int IntervalDays)
        {
            DataRow breeder = Sows.Breeder(CorpID, DeptID, SowEarNumber);
            if (breeder == null)
                return "母猪耳号[" + SowEarNumber + "]不存在";
            DateTime time = BirthTime ?? DateTime.Now;
            int mating = MatingID != 0 ? MatingID : FreeMating(CorpID, DeptID, SowEarNumber, time);
            // without a mating, the first litter of a newly entered sow is her opening balance: her entered parity
            if (mating == 0 && Db.Scalar("select ID from Birth where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 limit 1", CorpID, DeptID, SowEarNumber) == null)
                BirthTimes = Math.Max(1, Convert.ToInt32(Db.Scalar("select ifnull(BirthTimes, 0) from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2", CorpID, DeptID, SowEarNumber)));
            int id = Db.Insert("insert into Birth (UserID, InsertTime, CorpID, DeptID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys, LivePiggysWeight,"
                + " StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance, MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows, MatingID, IntervalDays)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28)",
                UserID, DateTime.Now, CorpID, DeptID, time, PigStyID != 0 ? PigStyID : Sows.Pen(breeder), SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys, LivePiggysWeight,
                StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance, MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows_, mating, IntervalDays);
            Derive(id, CorpID, DeptID, SowEarNumber, time, mating, BirthTimes);
            Sows.RefreshMating(mating);
            Sows.Refresh(CorpID, DeptID, SowEarNumber);
            return "";
        }

        /// <summary>The client sends the row's own pen, parity, mating and counters back (EditBirth0 sends pen 0).</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows_, int MatingID, int IntervalDays)
        {
            DataTable old = Db.Query("select SowEarNumber, MatingID from Birth where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0];
            if (old.Rows.Count == 0)
                return "分娩记录不存在";
            DataRow breeder = Sows.Breeder(CorpID, DeptID, SowEarNumber);
            if (breeder == null)
                return "母猪耳号[" + SowEarNumber + "]不存在";
            DateTime time = BirthTime ?? DateTime.Now;
            string oldSow = old.Rows[0]["SowEarNumber"].ToString();
            int oldMating = old.Rows[0]["MatingID"] == DBNull.Value ? 0 : Convert.ToInt32(old.Rows[0]["MatingID"]);
            int mating = oldSow == SowEarNumber && MatingID != 0 ? MatingID : FreeMating(CorpID, DeptID, SowEarNumber, time, ID);
            Db.Exec("update Birth set UserID = @p1, BirthTime = @p2, PigStyID = @p3, SowEarNumber = @p4, BoarEarNumber = @p5, BirthTimes = @p6, Piggys = @p7, LivePiggys = @p8,"
                + " LivePiggysWeight = @p9, StillbornPiggys = @p10, Mummys = @p11, Deformitys = @p12, Weaks = @p13, remark = @p14, WeanTime = @p15, Weans = @p16, WeanWeight = @p17,"
                + " MilkPerformance = @p18, MatingWeanDays = @p19, Fosters = @p20, Meats = @p21, Breeders = @p22, Boars = @p23, Sows = @p24, MatingID = @p25 where ID = @p0",
                ID, UserID, time, PigStyID != 0 && oldSow == SowEarNumber ? PigStyID : Sows.Pen(breeder), SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys,
                LivePiggysWeight, StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight,
                MilkPerformance, MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows_, mating);
            Derive(ID, CorpID, DeptID, SowEarNumber, time, mating, oldSow == SowEarNumber ? BirthTimes : 0);
            Sows.RefreshMating(oldMating);
            Sows.RefreshMating(mating);
            Sows.Refresh(CorpID, DeptID, oldSow);
            Sows.Refresh(CorpID, DeptID, SowEarNumber);
            return "";
        }

        /// <summary>Removes the picked farrowings, unless a weaning or a registered piglet belongs to one of them.</summary>
        public string Deletes(string CorpID, int DeptID, string WhereStr)
        {
            DataTable rows = Sows.Picked("Birth", CorpID, DeptID, WhereStr);
            foreach (DataRow r in rows.Rows)
            {
                if (Db.Scalar("select ID from Wean where BirthID = @p0 union select ID from PiggyBreeder where BirthID = @p0", r["ID"]) != null)
                    return "母猪[" + r["SowEarNumber"] + "]的这次分娩已有断奶或仔猪记录，不能删除";
            }
            Db.Delete("Birth", CorpID, DeptID, WhereStr);
            foreach (DataRow r in rows.Rows)
            {
                Sows.RefreshMating(r["MatingID"] == DBNull.Value ? 0 : Convert.ToInt32(r["MatingID"]));
                Sows.Refresh(CorpID, DeptID, r["SowEarNumber"].ToString());
            }
            return "";
        }

        /// <summary>The sow's last mating before the farrowing that no other farrowing has taken (0 when none).</summary>
        static int FreeMating(string CorpID, int DeptID, string sow, DateTime time, int exceptBirthID = 0)
        {
            object id = Db.Scalar("select ID from Mating m where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 and MatingTime <= @p3"
                + " and not exists (select 1 from Birth b where b.MatingID = m.ID and b.ID <> @p4) order by MatingTime desc, ID desc limit 1",
                CorpID, DeptID, sow, time, exceptBirthID);
            return id == null ? 0 : Convert.ToInt32(id);
        }

        /// <summary>
        /// Parity (one more than her previous farrowing's, unless a parity above 1 was entered, as
        /// for an opening balance), the days since her previous farrowing and the mating's days since weaning.
        /// </summary>
        static void Derive(int id, string CorpID, int DeptID, string sow, DateTime time, int mating, int entered)
        {
            int parity = Convert.ToInt32(Db.Scalar("select ifnull(max(BirthTimes), 0) + 1 from Birth where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 and (BirthTime < @p3 or (BirthTime = @p3 and ID < @p4))",
                CorpID, DeptID, sow, time, id));
            DateTime? previous = Sows.Date(Db.Scalar("select max(BirthTime) from Birth where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 and BirthTime < @p3 and ID <> @p4",
                CorpID, DeptID, sow, time, id));
            object weanDays = mating == 0 ? null : Db.Scalar("select WeanMatingDays from Mating where ID = @p0", mating);
            Db.Exec("update Birth set BirthTimes = @p1, IntervalDays = @p2, MatingWeanDays = @p3 where ID = @p0",
                id, entered > 1 ? entered : parity, previous == null ? 0 : (int)(time.Date - previous.Value.Date).TotalDays, weanDays == null ? 0 : Convert.ToInt32(weanDays));
        }

        /// <summary>
        /// In this stub, Exist, GetBirth, Delete, Update, Insert and GetNewID throw
        /// NotSupportedException for every call instead of answering. Only the list, Inserts,
        /// Updates and Deletes above do any work here.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public Birth GetBirth(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows, int MatingID, int IntervalDays) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows, int MatingID, int IntervalDays) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
