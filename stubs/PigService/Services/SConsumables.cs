// Stand-in for the farm server's consumables (易耗品) catalogue service: the company's items and the price of the latest purchase.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRConsumables;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SConsumables : ISConsumables
    {
        const string View = "v_Consumables";

        public int GetPageCount(string CorpID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, null, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, string WhereStr)
        {
            return Db.Count(View, CorpID, null, WhereStr);
        }

        public DataSet getConsumablesTable(string CorpID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, null, WhereStr, PageSize, PageNo);
        }

        /// <summary>1 when the company has an item of that name already (nothing added), else 0.</summary>
        public int Insert(int UserID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName)
        {
            if (Db.Scalar("select ID from Consumables where CorpID = @p0 and ConsumablesName = @p1", CorpID, ConsumablesName) != null)
                return 1;
            Db.Insert("insert into Consumables (UserID, InsertTime, CorpID, DraneraCodu_ConsumablesClass, ConsumablesName, UnitName) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                UserID, DateTime.Now, CorpID, DraneraCodu_ConsumablesClass, ConsumablesName, UnitName);
            return 0;
        }

        /// <summary>The price of the farm's latest purchase of the item, 0 when it was never bought.</summary>
        public decimal GetPrice(string CorpID, int DeptID, int ConsumablesID)
        {
            object o = Db.Scalar("select Price from ConsumablesBuy where CorpID = @p0 and DeptID = @p1 and DraneraID_Consumables_ConsumablesName = @p2 order by BuyTime desc, ID desc limit 1",
                CorpID, DeptID, ConsumablesID);
            return o == null ? 0m : Convert.ToDecimal(o);
        }

        public Consumables GetConsumables(string CorpID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_ConsumablesClass, string ConsumablesName, string UnitName) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
