// Stand-in for the farm server's consumables consumption service.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRConsumablesConsume;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SConsumablesConsume : ISConsumablesConsume
    {
        const string View = "v_ConsumablesConsume";

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr);
        }

        public DataSet getConsumablesConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("ConsumablesConsume", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, DateTime? ConsumeTime, decimal Amount, decimal Price, string Remark)
        {
            Db.Insert("insert into ConsumablesConsume (UserID, InsertTime, CorpID, DeptID, PigStyID, PigAmount, DraneraID_Consumables_ConsumablesName, ConsumeTime, Amount, Price, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                UserID, DateTime.Now, CorpID, DeptID, PigStyID, PigAmount, DraneraID_Consumables_ConsumablesName, ConsumeTime, Amount, Price, Remark);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, DateTime? ConsumeTime, decimal Amount, decimal Price, string Remark)
        {
            Db.Exec("update ConsumablesConsume set UserID = @p0, PigStyID = @p4, PigAmount = @p5, DraneraID_Consumables_ConsumablesName = @p6, ConsumeTime = @p7, Amount = @p8, Price = @p9, Remark = @p10"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, PigStyID, PigAmount, DraneraID_Consumables_ConsumablesName, ConsumeTime, Amount, Price, Remark);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigFarm2.SRConsumablesConsume.ConsumablesConsume GetConsumablesConsume(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int PigAmount, int DraneraID_Consumables_ConsumablesName, System.Nullable<System.DateTime> ConsumeTime, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
