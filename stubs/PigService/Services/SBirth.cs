// Stand-in for the farm server's farrowing service: a farrowing belongs to the sow's open mating
// (none: the sow's opening-balance litter, MatingID 0) and moves the sow on (parity, litters, status).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRBirth;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SBirth : ISBirth
    {
        const string View = "v_Birth";

        public DataSet getBirthTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>
        /// Adds a farrowing. The client sends PigStyID 0 and BirthTimes 1: the pen is the sow's, the litter
        /// closes the sow's latest mating before BirthTime that has no farrowing yet; without one it is the
        /// opening-balance litter of a newly entered sow (parity = the sow's BirthTimes, at least 1), else the
        /// parity is one more than the sow's. The sow is then nursing (SowStatus '2'), or open ('0') when weaned.
        /// </summary>
        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows, int MatingID, int IntervalDays)
        {
            DataTable sow = Db.Query("select ID, PigstyID, BirthTimes, LastBirthTime from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2",
                CorpID, DeptID, SowEarNumber).Tables[0];
            if (sow.Rows.Count == 0)
                return "母猪" + SowEarNumber + "不存在";
            DataRow s = sow.Rows[0];
            if (PigStyID == 0 && s["PigstyID"] != DBNull.Value)
                PigStyID = Convert.ToInt32(s["PigstyID"]);
            int parity = s["BirthTimes"] == DBNull.Value ? 0 : Convert.ToInt32(s["BirthTimes"]);
            object mating = Db.Scalar("select ID from Mating where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 and MatingTime <= @p3 and BirthTime is null"
                + " order by MatingTime desc limit 1", CorpID, DeptID, SowEarNumber, BirthTime);
            if (mating != null)
            {
                MatingID = Convert.ToInt32(mating);
                BirthTimes = parity + 1;
                Db.Exec("update Mating set BirthTime = @p1 where ID = @p0", MatingID, BirthTime);
            }
            else
            {
                MatingID = 0;
                BirthTimes = Math.Max(1, parity);
            }
            if (s["LastBirthTime"] != DBNull.Value && BirthTime.HasValue)
                IntervalDays = (BirthTime.Value.Date - Convert.ToDateTime(s["LastBirthTime"]).Date).Days;
            Db.Insert("insert into Birth (UserID, InsertTime, CorpID, DeptID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys,"
                + " LivePiggys, LivePiggysWeight, StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance,"
                + " MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows, MatingID, IntervalDays) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7,"
                + " @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28)",
                UserID, DateTime.Now, CorpID, DeptID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys,
                LivePiggys, LivePiggysWeight, StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance,
                MatingWeanDays, Fosters, Meats, Breeders, Boars, Sows, MatingID, IntervalDays);
            Db.Exec("update Breeder set BirthTimes = @p1, Piggys = ifnull(Piggys, 0) + @p2, LastBirthTime = @p3, BirthIntervalDays = @p4,"
                + " LastWeanTime = ifnull(@p5, LastWeanTime), DraneraCodd_SowStatus = @p6 where ID = @p0",
                Convert.ToInt32(s["ID"]), BirthTimes, Piggys, BirthTime, IntervalDays, WeanTime, WeanTime.HasValue ? "0" : "2");
            return "";
        }

        /// <summary>
        /// Changes farrowing ID as sent; a pen of 0 and IntervalDays 0 (what the edit forms send) keep the stored
        /// ones. The sow's litter count follows; a change of her latest event brings her status along.
        /// </summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows, int MatingID, int IntervalDays)
        {
            DataTable old = Db.Query("select Piggys from Birth where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0];
            if (old.Rows.Count == 0)
                return "该分娩记录不存在";
            int oldPiggys = old.Rows[0]["Piggys"] == DBNull.Value ? 0 : Convert.ToInt32(old.Rows[0]["Piggys"]);
            Db.Exec("update Birth set UserID = @p3, BirthTime = @p4, PigStyID = case when @p5 = 0 then PigStyID else @p5 end, SowEarNumber = @p6,"
                + " BoarEarNumber = @p7, BirthTimes = @p8, Piggys = @p9, LivePiggys = @p10, LivePiggysWeight = @p11, StillbornPiggys = @p12,"
                + " Mummys = @p13, Deformitys = @p14, Weaks = @p15, remark = @p16, WeanTime = @p17, Weans = @p18, WeanWeight = @p19,"
                + " MilkPerformance = @p20, MatingWeanDays = @p21, Fosters = @p22, Meats = @p23, Breeders = @p24, Boars = @p25, Sows = @p26,"
                + " MatingID = @p27, IntervalDays = case when @p28 = 0 then IntervalDays else @p28 end where ID = @p0 and CorpID = @p1 and DeptID = @p2",
                ID, CorpID, DeptID, UserID, BirthTime, PigStyID, SowEarNumber, BoarEarNumber, BirthTimes, Piggys, LivePiggys, LivePiggysWeight,
                StillbornPiggys, Mummys, Deformitys, Weaks, remark, WeanTime, Weans, WeanWeight, MilkPerformance, MatingWeanDays, Fosters, Meats,
                Breeders, Boars, Sows, MatingID, IntervalDays);
            Db.Exec("update Breeder set Piggys = ifnull(Piggys, 0) + @p3 - @p4 where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2",
                CorpID, DeptID, SowEarNumber, Piggys, oldPiggys);
            Db.Exec("update Breeder set LastBirthTime = @p3, LastWeanTime = ifnull(@p4, LastWeanTime), DraneraCodd_SowStatus = @p5"
                + " where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2"
                + " and not exists (select 1 from Birth b where b.CorpID = @p0 and b.DeptID = @p1 and b.SowEarNumber = @p2 and b.BirthTime > @p3)"
                + " and not exists (select 1 from Mating m where m.CorpID = @p0 and m.DeptID = @p1 and m.SowEarNumber = @p2 and m.MatingTime > @p3)",
                CorpID, DeptID, SowEarNumber, BirthTime, WeanTime, WeanTime.HasValue ? "0" : "2");
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public Birth GetBirth(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows, int MatingID, int IntervalDays) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? BirthTime, int PigStyID, string SowEarNumber, string BoarEarNumber, int BirthTimes, int Piggys, int LivePiggys, decimal LivePiggysWeight, int StillbornPiggys, int Mummys, int Deformitys, int Weaks, string remark, DateTime? WeanTime, int Weans, decimal WeanWeight, int MilkPerformance, int MatingWeanDays, int Fosters, int Meats, decimal Breeders, int Boars, int Sows, int MatingID, int IntervalDays) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) { throw new NotSupportedException(); }
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public string Deletes(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
    }
}
