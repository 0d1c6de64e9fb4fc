// Stand-in for the farm server's weaning service: the list, and the entry, change and removal of
// weanings; a weaning belongs to the sow's last farrowing before it (its weaning date, head and
// weight follow), moves the sow and the weaned piglets to the pens entered, and keeps the sow's
// status (see Sows).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRWean;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SWean : ISWean
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Wean", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_Wean", CorpID, DeptID, WhereStr);
        }

        public DataSet getWeanTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Wean", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>IntoPigStyID: the pen the sow moves to; IntoPigStyID1: the pen the piglets move to (0: they stay). The client sends BirthID 0.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, DateTime? WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID)
        {
            DateTime time = WeanTime ?? DateTime.Now;
            int birth = 0;
            if (!string.IsNullOrEmpty(SowEarNumber))
            {
                birth = Sows.BirthBefore(CorpID, DeptID, SowEarNumber, time);
                if (birth == 0)
                    return "母猪耳号[" + SowEarNumber + "]在断奶时间之前没有分娩记录";
            }
            Db.Insert("insert into Wean (UserID, InsertTime, CorpID, DeptID, PigStyID, WeanTime, SowEarNumber, EarNumber, Amount, Defects, Weight, IntoPigStyID, IntoPigStyID1, MilkPerformance, Remark, BirthID)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
                UserID, DateTime.Now, CorpID, DeptID, PigStyID, time, SowEarNumber, EarNumber, Amount, Defects, Weight, IntoPigStyID, IntoPigStyID1, MilkPerformance, Remark, birth);
            Move(CorpID, DeptID, time, SowEarNumber, EarNumber, IntoPigStyID, IntoPigStyID1);
            Sows.RefreshBirth(birth);
            Sows.Refresh(CorpID, DeptID, SowEarNumber);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, DateTime? WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID)
        {
            DataTable old = Db.Query("select SowEarNumber, BirthID from Wean where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0];
            if (old.Rows.Count == 0)
                return "断奶记录不存在";
            DateTime time = WeanTime ?? DateTime.Now;
            int birth = 0;
            if (!string.IsNullOrEmpty(SowEarNumber))
            {
                birth = Sows.BirthBefore(CorpID, DeptID, SowEarNumber, time);
                if (birth == 0)
                    return "母猪耳号[" + SowEarNumber + "]在断奶时间之前没有分娩记录";
            }
            Db.Exec("update Wean set UserID = @p1, PigStyID = @p2, WeanTime = @p3, SowEarNumber = @p4, EarNumber = @p5, Amount = @p6, Defects = @p7, Weight = @p8,"
                + " IntoPigStyID = @p9, IntoPigStyID1 = @p10, MilkPerformance = @p11, Remark = @p12, BirthID = @p13 where ID = @p0",
                ID, UserID, PigStyID, time, SowEarNumber, EarNumber, Amount, Defects, Weight, IntoPigStyID, IntoPigStyID1, MilkPerformance, Remark, birth);
            Move(CorpID, DeptID, time, SowEarNumber, EarNumber, IntoPigStyID, IntoPigStyID1);
            Sows.RefreshBirth(old.Rows[0]["BirthID"] == DBNull.Value ? 0 : Convert.ToInt32(old.Rows[0]["BirthID"]));
            Sows.RefreshBirth(birth);
            Sows.Refresh(CorpID, DeptID, old.Rows[0]["SowEarNumber"].ToString());
            Sows.Refresh(CorpID, DeptID, SowEarNumber);
            return "";
        }

        public string Deletes(string CorpID, int DeptID, string WhereStr)
        {
            DataTable rows = Sows.Picked("Wean", CorpID, DeptID, WhereStr);
            Db.Delete("Wean", CorpID, DeptID, WhereStr);
            foreach (DataRow r in rows.Rows)
            {
                Sows.RefreshBirth(r["BirthID"] == DBNull.Value ? 0 : Convert.ToInt32(r["BirthID"]));
                Sows.Refresh(CorpID, DeptID, r["SowEarNumber"].ToString());
            }
            return "";
        }

        /// <summary>The sow to IntoPigStyID, the weaned piglets (weaning date set) to IntoPigStyID1, where given.</summary>
        static void Move(string CorpID, int DeptID, DateTime time, string sow, string piglets, int IntoPigStyID, int IntoPigStyID1)
        {
            if (IntoPigStyID != 0 && !string.IsNullOrEmpty(sow))
                Db.Exec("update Breeder set PigstyID = @p3 where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2", CorpID, DeptID, sow, IntoPigStyID);
            foreach (string ear in Sows.Ears(piglets))
            {
                Db.Exec("update PiggyBreeder set WeanTime = @p3, PigStyID = case when @p4 <> 0 then @p4 else PigStyID end where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2",
                    CorpID, DeptID, ear, time, IntoPigStyID1);
            }
        }

        /// <summary>
        /// Unlike the real server's service, which serves every operation of its contract, this
        /// stub throws NotSupportedException from these six, Delete among them, so only Deletes
        /// removes weanings here; because IncludeExceptionDetailInFaults is set, WCF hands the
        /// client a fault that carries the exception's detail.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public Wean GetWean(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, DateTime? WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, DateTime? WeanTime, string SowEarNumber, string EarNumber, int Amount, int Defects, decimal Weight, int IntoPigStyID, int IntoPigStyID1, int MilkPerformance, string Remark, int BirthID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
