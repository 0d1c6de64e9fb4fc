// Stand-in for the farm server's feed catalogue service: the company's feeds (no farm), the add with its
// duplicate-name check, and the price a consumption is charged at.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRFeed;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SFeed : ISFeed
    {
        public int GetPageCount(string CorpID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Feed", CorpID, null, WhereStr, PageSize);
        }

        /// <summary>ID, UserID, InsertTime, CorpID, DraneraCodu_FeedClass, FeedClass, FeedName, UnitName (FeedList reads FeedName as column 6).</summary>
        public DataSet getFeedTable(string CorpID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Feed", CorpID, null, WhereStr, PageSize, PageNo);
        }

        /// <summary>1 when the company already has a feed of that name (nothing added), else 0.</summary>
        public int Insert(int UserID, string CorpID, string DraneraCodu_FeedClass, string FeedName, string UnitName)
        {
            if (Db.Scalar("select ID from Feed where CorpID = @p0 and FeedName = @p1", CorpID, FeedName) != null)
                return 1;
            Db.Insert("insert into Feed (UserID, InsertTime, CorpID, DraneraCodu_FeedClass, FeedName, UnitName) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                UserID, DateTime.Now, CorpID, DraneraCodu_FeedClass, FeedName, UnitName);
            return 0;
        }

        /// <summary>The price of the farm's latest purchase of the feed (0 when it was never bought).</summary>
        public decimal GetPrice(string CorpID, int DeptID, int FeedID)
        {
            object p = Db.Scalar("select Price from FeedBuy where CorpID = @p0 and DeptID = @p1 and DraneraID_Feed_FeedName = @p2 order by BuyTime desc, ID desc limit 1",
                CorpID, DeptID, FeedID);
            return p == null ? 0 : Convert.ToDecimal(p);
        }

        public Feed GetFeed(string CorpID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_FeedClass, string FeedName, string UnitName) { throw new NotSupportedException(); }
        public int GetRecordCount(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
