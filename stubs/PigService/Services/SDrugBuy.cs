// Stand-in for the farm server's drug purchase service: the farm's purchases with the drug's and the
// supplier's names, add, change and delete.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRDrugBuy;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SDrugBuy : ISDrugBuy
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_DrugBuy", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_DrugBuy", CorpID, DeptID, WhereStr);
        }

        /// <summary>The purchase columns with DrugName and CompanyName.</summary>
        public DataSet getDrugBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_DrugBuy", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("DrugBuy", CorpID, DeptID, WhereStr);
        }

        /// <summary>"" when added.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark)
        {
            Db.Insert("insert into DrugBuy (UserID, InsertTime, CorpID, DeptID, DraneraID_Drug_DrugName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                UserID, DateTime.Now, CorpID, DeptID, DraneraID_Drug_DrugName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
            return "";
        }

        /// <summary>"" when changed.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark)
        {
            Db.Exec("update DrugBuy set UserID = @p0, DraneraID_Drug_DrugName = @p4, BuyTime = @p5, Amount = @p6, Price = @p7, Money = @p8, DraneraID_Company_CompanyName = @p9, Remark = @p10"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, DraneraID_Drug_DrugName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public DrugBuy GetDrugBuy(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int DraneraID_Drug_DrugName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
