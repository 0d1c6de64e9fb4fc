// Stand-in for the farm server's drug catalogue service: the company's drugs (no farm), the add with its
// duplicate-name check, and the price a consumption is charged at.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRDrug;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SDrug : ISDrug
    {
        public int GetPageCount(string CorpID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Drug", CorpID, null, WhereStr, PageSize);
        }

        /// <summary>ID, UserID, InsertTime, CorpID, DraneraCodu_DrugClass, DrugClass, DrugName, UnitName (DrugList reads DrugName as column 6).</summary>
        public DataSet getDrugTable(string CorpID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Drug", CorpID, null, WhereStr, PageSize, PageNo);
        }

        /// <summary>1 when the company already has a drug of that name (nothing added), else 0.</summary>
        public int Insert(int UserID, string CorpID, string DraneraCodu_DrugClass, string DrugName, string UnitName)
        {
            if (Db.Scalar("select ID from Drug where CorpID = @p0 and DrugName = @p1", CorpID, DrugName) != null)
                return 1;
            Db.Insert("insert into Drug (UserID, InsertTime, CorpID, DraneraCodu_DrugClass, DrugName, UnitName) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                UserID, DateTime.Now, CorpID, DraneraCodu_DrugClass, DrugName, UnitName);
            return 0;
        }

        /// <summary>The price of the farm's latest purchase of the drug (0 when it was never bought).</summary>
        public decimal GetPrice(string CorpID, int DeptID, int DrugID)
        {
            object p = Db.Scalar("select Price from DrugBuy where CorpID = @p0 and DeptID = @p1 and DraneraID_Drug_DrugName = @p2 order by BuyTime desc, ID desc limit 1",
                CorpID, DeptID, DrugID);
            return p == null ? 0 : Convert.ToDecimal(p);
        }

        public Drug GetDrug(string CorpID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_DrugClass, string DrugName, string UnitName) { throw new NotSupportedException(); }
        public int GetRecordCount(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
