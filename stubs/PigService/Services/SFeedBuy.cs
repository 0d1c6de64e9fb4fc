// Stand-in for the farm server's feed purchase service: the farm's purchases with the feed's and the
// supplier's names, add, change and delete.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRFeedBuy;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SFeedBuy : ISFeedBuy
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_FeedBuy", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_FeedBuy", CorpID, DeptID, WhereStr);
        }

        /// <summary>The purchase columns with FeedName and CompanyName.</summary>
        public DataSet getFeedBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_FeedBuy", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("FeedBuy", CorpID, DeptID, WhereStr);
        }

        /// <summary>"" when added.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark)
        {
            Db.Insert("insert into FeedBuy (UserID, InsertTime, CorpID, DeptID, DraneraID_Feed_FeedName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                UserID, DateTime.Now, CorpID, DeptID, DraneraID_Feed_FeedName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
            return "";
        }

        /// <summary>"" when changed.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark)
        {
            Db.Exec("update FeedBuy set UserID = @p0, DraneraID_Feed_FeedName = @p4, BuyTime = @p5, Amount = @p6, Price = @p7, Money = @p8, DraneraID_Company_CompanyName = @p9, Remark = @p10"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, DraneraID_Feed_FeedName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public FeedBuy GetFeedBuy(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int DraneraID_Feed_FeedName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
