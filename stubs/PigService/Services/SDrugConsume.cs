// Stand-in for the farm server's drug consumption service: the farm's consumption records with the pen
// number and the drug's name, add, change and delete.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRDrugConsume;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SDrugConsume : ISDrugConsume
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_DrugConsume", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_DrugConsume", CorpID, DeptID, WhereStr);
        }

        /// <summary>The consumption columns with PigStyNumber and DrugName.</summary>
        public DataSet getDrugConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_DrugConsume", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("DrugConsume", CorpID, DeptID, WhereStr);
        }

        /// <summary>"" when added.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark)
        {
            Db.Insert("insert into DrugConsume (UserID, InsertTime, CorpID, DeptID, PigStyID, DraneraID_Drug_DrugName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                UserID, DateTime.Now, CorpID, DeptID, PigStyID, DraneraID_Drug_DrugName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
            return "";
        }

        /// <summary>"" when changed.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark)
        {
            Db.Exec("update DrugConsume set UserID = @p0, PigStyID = @p4, DraneraID_Drug_DrugName = @p5, ConsumeTime = @p6, EarNumber = @p7, PigAmount = @p8, Amount = @p9, Price = @p10, Remark = @p11"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Drug_DrugName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public DrugConsume GetDrugConsume(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Drug_DrugName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
