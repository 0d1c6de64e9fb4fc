// Stand-in for the farm server's pregnancy-check service: the list, and the entry, change and removal
// of checks; each check belongs to the sow's last mating before it, whose failure dates (返情, 空怀,
// 流产) and the sow's status follow the results (see Sows).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRMatingCheck;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SMatingCheck : ISMatingCheck
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_MatingCheck", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_MatingCheck", CorpID, DeptID, WhereStr);
        }

        public DataSet getMatingCheckTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_MatingCheck", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>The client sends MatingID 0: the check belongs to the sow's last mating before it.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID)
        {
            DateTime time = CheckTime ?? DateTime.Now;
            int mating = Sows.MatingBefore(CorpID, DeptID, EarNumber, time);
            if (mating == 0)
                return "母猪耳号[" + EarNumber + "]在检查时间之前没有配种记录";
            Db.Insert("insert into MatingCheck (UserID, InsertTime, CorpID, DeptID, CheckTime, EarNumber, DraneraCodd_MatingCheckResult, Remark, MatingID)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                UserID, DateTime.Now, CorpID, DeptID, time, EarNumber, DraneraCodd_MatingCheckResult, Remark, mating);
            Sows.RefreshMating(mating);
            Sows.Refresh(CorpID, DeptID, EarNumber);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID)
        {
            DataTable old = Db.Query("select EarNumber, MatingID from MatingCheck where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0];
            if (old.Rows.Count == 0)
                return "妊娠检查记录不存在";
            DateTime time = CheckTime ?? DateTime.Now;
            int mating = Sows.MatingBefore(CorpID, DeptID, EarNumber, time);
            if (mating == 0)
                return "母猪耳号[" + EarNumber + "]在检查时间之前没有配种记录";
            Db.Exec("update MatingCheck set UserID = @p1, CheckTime = @p2, EarNumber = @p3, DraneraCodd_MatingCheckResult = @p4, Remark = @p5, MatingID = @p6 where ID = @p0",
                ID, UserID, time, EarNumber, DraneraCodd_MatingCheckResult, Remark, mating);
            Sows.RefreshMating(Convert.ToInt32(old.Rows[0]["MatingID"] == DBNull.Value ? 0 : old.Rows[0]["MatingID"]));
            Sows.RefreshMating(mating);
            Sows.Refresh(CorpID, DeptID, old.Rows[0]["EarNumber"].ToString());
            Sows.Refresh(CorpID, DeptID, EarNumber);
            return "";
        }

        public string Deletes(string CorpID, int DeptID, string WhereStr)
        {
            DataTable rows = Sows.Picked("MatingCheck", CorpID, DeptID, WhereStr);
            Db.Delete("MatingCheck", CorpID, DeptID, WhereStr);
            foreach (DataRow r in rows.Rows)
            {
                Sows.RefreshMating(r["MatingID"] == DBNull.Value ? 0 : Convert.ToInt32(r["MatingID"]));
                Sows.Refresh(CorpID, DeptID, r["EarNumber"].ToString());
            }
            return "";
        }

        /// <summary>
        /// In this stub Exist, GetMatingCheck, Delete, Update, Insert and GetNewID only throw
        /// NotSupportedException, which IncludeExceptionDetailInFaults returns to the client as a
        /// fault carrying the exception detail. The farm server's service offers these operations
        /// of the ISMatingCheck contract, so any client path that reaches them fails here.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public MatingCheck GetMatingCheck(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, string DraneraCodd_MatingCheckResult, string Remark, int MatingID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
