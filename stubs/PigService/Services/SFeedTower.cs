// Stand-in for the farm server's feed tower service: the farm's feed towers (listed from v_FeedTower,
// with the operator's name), the pen form's tower list, add, change and delete.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRFeedTower;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SFeedTower : ISFeedTower
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_FeedTower", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_FeedTower", CorpID, DeptID, WhereStr);
        }

        public DataSet getFeedTowerTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_FeedTower", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>The farm's towers (ID, FeedTowerNumber) in the order they were added.</summary>
        public DataSet GetFeedTowerList(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Query("select a.ID, a.FeedTowerNumber from FeedTower a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr) + " order by a.ID", CorpID, DeptID);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, string FeedTowerNumber, string Remark)
        {
            if (Exists(CorpID, DeptID, FeedTowerNumber, 0))
                return "塔号已存在";
            Db.Insert("insert into FeedTower (UserID, InsertTime, CorpID, DeptID, FeedTowerNumber, Remark) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                UserID, DateTime.Now, CorpID, DeptID, FeedTowerNumber, Remark);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, string FeedTowerNumber, string Remark)
        {
            if (Exists(CorpID, DeptID, FeedTowerNumber, ID))
                return "塔号已存在";
            Db.Exec("update FeedTower set UserID = @p0, FeedTowerNumber = @p1, Remark = @p2 where CorpID = @p3 and DeptID = @p4 and ID = @p5",
                UserID, FeedTowerNumber, Remark, CorpID, DeptID, ID);
            return "";
        }

        /// <summary>Deletes the towers the WhereStr picks; the pens they fed are left without a tower.</summary>
        public int Deletes(int UserID, string CorpID, int DeptID, string WhereStr)
        {
            Db.Exec("update PigSty set FeedTowerID = 0 where CorpID = @p0 and DeptID = @p1 and FeedTowerID in (select a.ID from FeedTower a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr) + ")", CorpID, DeptID);
            Db.Delete("FeedTower", CorpID, DeptID, WhereStr);
            return 0;
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }

        static bool Exists(string CorpID, int DeptID, string FeedTowerNumber, int exceptID)
        {
            return Db.Scalar("select ID from FeedTower where CorpID = @p0 and DeptID = @p1 and FeedTowerNumber = @p2 and ID <> @p3", CorpID, DeptID, FeedTowerNumber, exceptID) != null;
        }
    }
}
