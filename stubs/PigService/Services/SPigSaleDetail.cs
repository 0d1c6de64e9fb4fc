// Stand-in for the farm server's sale line service: the lines with their order's sale time, pen number
// and price type name; lines entered on their own are kept under the order number sent.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigSaleDetail;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigSaleDetail : ISPigSaleDetail
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PigSaleDetail", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PigSaleDetail", CorpID, DeptID, WhereStr);
        }

        public DataSet getPigSaleDetailTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PigSaleDetail", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("PigSaleDetail", CorpID, DeptID, WhereStr);
        }

        /// <summary>The company's last line ID (EditPigSale numbers the lines it adds from here).</summary>
        public int GetNewID(string CorpID)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(ID), 0) from PigSaleDetail where CorpID = @p0", CorpID));
        }

        public string Inserts(int UserID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money)
        {
            Db.Insert("insert into PigSaleDetail (UserID, InsertTime, CorpID, DeptID, OrderNumber, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                UserID, DateTime.Now, CorpID, DeptID, OrderNumber, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money)
        {
            int n = Db.Exec("update PigSaleDetail set UserID = @p3, OrderNumber = @p4, PigStyID = @p5, SowEarNumber = @p6, EarNumber = @p7, Amount = @p8, Weight = @p9, Price = @p10, DraneraCodd_PriceType = @p11, Money = @p12"
                + " where CorpID = @p0 and DeptID = @p1 and ID = @p2",
                CorpID, DeptID, ID, UserID, OrderNumber, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money);
            return n > 0 ? "" : "销售明细不存在";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigSaleDetail GetPigSaleDetail(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int PigStyID, string SowEarNumber, string EarNumber, int Amount, decimal Weight, decimal Price, string DraneraCodd_PriceType, decimal Money) { throw new NotSupportedException(); }
    }
}
