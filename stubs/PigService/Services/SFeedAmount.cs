// Stand-in for the farm server's feed stock count service: the farm's counts (system stock and real stock
// of a feed at a date) with the feed's name, the duplicate check, add, change and delete.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRFeedAmount;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SFeedAmount : ISFeedAmount
    {
        /// <summary>True when a count that WhereStr picks exists (e.g. the same feed at the same minute).</summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("FeedAmount", CorpID, DeptID, WhereStr) > 0;
        }

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_FeedAmount", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_FeedAmount", CorpID, DeptID, WhereStr);
        }

        /// <summary>The count columns with FeedName.</summary>
        public DataSet getFeedAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_FeedAmount", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("FeedAmount", CorpID, DeptID, WhereStr);
        }

        /// <summary>The new count's ID.</summary>
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount)
        {
            return Db.Insert("insert into FeedAmount (UserID, InsertTime, CorpID, DeptID, InventoryDate, DraneraID_Feed_FeedName, Amount, RealAmount)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                UserID, DateTime.Now, CorpID, DeptID, InventoryDate, DraneraID_Feed_FeedName, Amount, RealAmount);
        }

        /// <summary>The number of counts changed.</summary>
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount)
        {
            return Db.Exec("update FeedAmount set UserID = @p0, InventoryDate = @p4, DraneraID_Feed_FeedName = @p5, Amount = @p6, RealAmount = @p7"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Feed_FeedName, Amount, RealAmount);
        }

        /// <summary>The largest ID given so far.</summary>
        public int GetNewID(string CorpID)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(ID), 0) from FeedAmount"));
        }

        public FeedAmount GetFeedAmount(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount) { throw new NotSupportedException(); }
        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? InventoryDate, int DraneraID_Feed_FeedName, decimal Amount, decimal RealAmount) { throw new NotSupportedException(); }
    }
}
