// Stand-in for the farm server's sale order service: the orders with their customer's and saler's
// names; a new order gets the farm's next order number and is saved with the detail lines sent with it.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigSale;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigSale : ISPigSale
    {
        static readonly object numbering = new object();

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PigSale", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PigSale", CorpID, DeptID, WhereStr);
        }

        public DataSet getPigSaleTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PigSale", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>The farm's last order number (0 when none).</summary>
        public int GetNewID(string CorpID, int DeptID)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(OrderNumber), 0) from PigSale where CorpID = @p0 and DeptID = @p1", CorpID, DeptID));
        }

        /// <summary>Deletes the orders the WhereStr picks with their detail lines; returns the number of orders deleted.</summary>
        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            DataTable t = Db.Query("select a.OrderNumber from PigSale a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr), CorpID, DeptID).Tables[0];
            foreach (DataRow r in t.Rows)
                Db.Exec("delete from PigSaleDetail where CorpID = @p0 and DeptID = @p1 and OrderNumber = @p2", CorpID, DeptID, r["OrderNumber"]);
            return Db.Delete("PigSale", CorpID, DeptID, WhereStr);
        }

        /// <summary>
        /// Saves a new order under the farm's next order number (the OrderNumber sent is not used) and
        /// the changes of its detail lines in PSDS: added lines are inserted under the order's number,
        /// changed lines updated, deleted lines deleted.
        /// </summary>
        public string Inserts(int UserID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark, DataSet PSDS)
        {
            int number;
            lock (numbering)
            {
                number = GetNewID(CorpID, DeptID) + 1;
                Db.Insert("insert into PigSale (UserID, InsertTime, CorpID, DeptID, OrderNumber, SaleTime, DraneraID_Company_CompanyName, Discount, SaleMoney, RealMoney, DraneraID_Staff_RealName, SalerPercent, Remark)"
                    + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                    UserID, DateTime.Now, CorpID, DeptID, number, SaleTime, DraneraID_Company_CompanyName, Discount, SaleMoney, RealMoney, DraneraID_Staff_RealName, SalerPercent, Remark);
            }
            if (PSDS == null || PSDS.Tables.Count == 0)
                return "";
            foreach (DataRow r in PSDS.Tables[0].Rows)
            {
                switch (r.RowState)
                {
                    case DataRowState.Added:
                        Db.Insert("insert into PigSaleDetail (UserID, InsertTime, CorpID, DeptID, OrderNumber, PigStyID, SowEarNumber, EarNumber, Amount, Weight, Price, DraneraCodd_PriceType, Money)"
                            + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                            UserID, DateTime.Now, CorpID, DeptID, number, r["PigStyID"], r["SowEarNumber"], r["EarNumber"], r["Amount"], r["Weight"], r["Price"], r["DraneraCodd_PriceType"], r["Money"]);
                        break;
                    case DataRowState.Modified:
                        Db.Exec("update PigSaleDetail set UserID = @p3, OrderNumber = @p4, PigStyID = @p5, SowEarNumber = @p6, EarNumber = @p7, Amount = @p8, Weight = @p9, Price = @p10, DraneraCodd_PriceType = @p11, Money = @p12"
                            + " where CorpID = @p0 and DeptID = @p1 and ID = @p2",
                            CorpID, DeptID, r["ID"], UserID, number, r["PigStyID"], r["SowEarNumber"], r["EarNumber"], r["Amount"], r["Weight"], r["Price"], r["DraneraCodd_PriceType"], r["Money"]);
                        break;
                    case DataRowState.Deleted:
                        Db.Exec("delete from PigSaleDetail where CorpID = @p0 and DeptID = @p1 and ID = @p2", CorpID, DeptID, r["ID", DataRowVersion.Original]);
                        break;
                }
            }
            return "";
        }

        /// <summary>Changes the order's header (its number stays); the client sends no detail lines here.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark)
        {
            int n = Db.Exec("update PigSale set UserID = @p3, SaleTime = @p4, DraneraID_Company_CompanyName = @p5, Discount = @p6, SaleMoney = @p7, RealMoney = @p8, DraneraID_Staff_RealName = @p9, SalerPercent = @p10, Remark = @p11"
                + " where CorpID = @p0 and DeptID = @p1 and ID = @p2",
                CorpID, DeptID, ID, UserID, SaleTime, DraneraID_Company_CompanyName, Discount, SaleMoney, RealMoney, DraneraID_Staff_RealName, SalerPercent, Remark);
            return n > 0 ? "" : "销售单不存在";
        }

        /// <summary>
        /// In this stub Exist, GetPigSale, Update and Insert only throw NotSupportedException,
        /// which reaches the client as a fault carrying the exception detail. The farm server's
        /// service offers these ISPigSale operations, so a client that checks for an order or saves
        /// one through Update or Insert, rather than Updates or Inserts, fails against this stub.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigSale GetPigSale(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int OrderNumber, DateTime? SaleTime, int DraneraID_Company_CompanyName, decimal Discount, decimal SaleMoney, decimal RealMoney, int DraneraID_Staff_RealName, decimal SalerPercent, string Remark) { throw new NotSupportedException(); }
    }
}
