// Stand-in for the farm server's suckling-piglet change service (sale, death, cull …): one row per
// change as the client sends it, the piglets' ear numbers as one comma-separated list.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPiggyChange;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPiggyChange : ISPiggyChange
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PiggyChange", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PiggyChange", CorpID, DeptID, WhereStr);
        }

        /// <summary>The changes with pen number, staff name, change type name, price type name, total price and company name.</summary>
        public DataSet getPiggyChangeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PiggyChange", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("PiggyChange", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, DateTime? ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            Db.Insert("insert into PiggyChange (UserID, InsertTime, CorpID, DeptID, PigStyID, ChangeTime, ChangeTypeID, ChangeReason, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
                UserID, DateTime.Now, CorpID, DeptID, PigStyID, ChangeTime, ChangeTypeID, ChangeReason, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, DateTime? ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            Db.Exec("update PiggyChange set UserID = @p3, PigStyID = @p4, ChangeTime = @p5, ChangeTypeID = @p6, ChangeReason = @p7, SowEarNumber = @p8, EarNumber = @p9,"
                + " Amount = @p10, Weight = @p11, Price = @p12, DraneraID_Company_CompanyName = @p13, DraneraCodd_PriceType = @p14, Remark = @p15"
                + " where ID = @p0 and CorpID = @p1 and DeptID = @p2",
                ID, CorpID, DeptID, UserID, PigStyID, ChangeTime, ChangeTypeID, ChangeReason, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PiggyChange GetPiggyChange(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, DateTime? ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, DateTime? ChangeTime, int ChangeTypeID, string ChangeReason, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
