// Stand-in for the farm server's feed consumption service: the farm's consumption records with the pen
// number, the feed's name and the IsPiggy caption, add, change and delete.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRFeedConsume;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SFeedConsume : ISFeedConsume
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_FeedConsume", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_FeedConsume", CorpID, DeptID, WhereStr);
        }

        /// <summary>The consumption columns with PigStyNumber, FeedName and IsPiggy.</summary>
        public DataSet getFeedConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_FeedConsume", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("FeedConsume", CorpID, DeptID, WhereStr);
        }

        /// <summary>"" when added.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, DateTime? ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy)
        {
            Db.Insert("insert into FeedConsume (UserID, InsertTime, CorpID, DeptID, PigStyID, DraneraID_Feed_FeedName, ConsumeTime, PigAmount, Amount, Price, Remark, DraneraCodd_IsPiggy)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                UserID, DateTime.Now, CorpID, DeptID, PigStyID, DraneraID_Feed_FeedName, ConsumeTime, PigAmount, Amount, Price, Remark, DraneraCodd_IsPiggy);
            return "";
        }

        /// <summary>"" when changed.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, DateTime? ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy)
        {
            Db.Exec("update FeedConsume set UserID = @p0, PigStyID = @p4, DraneraID_Feed_FeedName = @p5, ConsumeTime = @p6, PigAmount = @p7, Amount = @p8, Price = @p9, Remark = @p10, DraneraCodd_IsPiggy = @p11"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Feed_FeedName, ConsumeTime, PigAmount, Amount, Price, Remark, DraneraCodd_IsPiggy);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public FeedConsume GetFeedConsume(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, DateTime? ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Feed_FeedName, DateTime? ConsumeTime, int PigAmount, decimal Amount, decimal Price, string Remark, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
