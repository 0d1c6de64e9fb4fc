// Stand-in for the farm server's consumables purchase service.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRConsumablesBuy;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SConsumablesBuy : ISConsumablesBuy
    {
        const string View = "v_ConsumablesBuy";

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr);
        }

        public DataSet getConsumablesBuyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("ConsumablesBuy", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark)
        {
            Db.Insert("insert into ConsumablesBuy (UserID, InsertTime, CorpID, DeptID, DraneraID_Consumables_ConsumablesName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                UserID, DateTime.Now, CorpID, DeptID, DraneraID_Consumables_ConsumablesName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, DateTime? BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark)
        {
            Db.Exec("update ConsumablesBuy set UserID = @p0, DraneraID_Consumables_ConsumablesName = @p4, BuyTime = @p5, Amount = @p6, Price = @p7, Money = @p8, DraneraID_Company_CompanyName = @p9, Remark = @p10"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, DraneraID_Consumables_ConsumablesName, BuyTime, Amount, Price, Money, DraneraID_Company_CompanyName, Remark);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigFarm2.SRConsumablesBuy.ConsumablesBuy GetConsumablesBuy(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> BuyTime, decimal Amount, decimal Price, decimal Money, int DraneraID_Company_CompanyName, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
