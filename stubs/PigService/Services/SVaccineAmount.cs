// Stand-in for the farm server's vaccine stock count service.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRVaccineAmount;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SVaccineAmount : ISVaccineAmount
    {
        const string View = "v_VaccineAmount";

        /// <summary>True when the farm has a count that the client's WhereStr picks (same item at the same minute).</summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr) > 0;
        }

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr);
        }

        public DataSet getVaccineAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("VaccineAmount", CorpID, DeptID, WhereStr);
        }

        /// <summary>The company's largest count ID.</summary>
        public int GetNewID(string CorpID)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(ID), 0) from VaccineAmount where CorpID = @p0", CorpID));
        }

        public int Insert(int UserID, string CorpID, int DeptID, DateTime? InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount)
        {
            return Db.Insert("insert into VaccineAmount (UserID, InsertTime, CorpID, DeptID, InventoryDate, DraneraID_Vaccine_VaccineName, Amount, RealAmount)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                UserID, DateTime.Now, CorpID, DeptID, InventoryDate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
        }

        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount)
        {
            return Db.Exec("update VaccineAmount set UserID = @p0, InventoryDate = @p4, DraneraID_Vaccine_VaccineName = @p5, Amount = @p6, RealAmount = @p7"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, InventoryDate, DraneraID_Vaccine_VaccineName, Amount, RealAmount);
        }

        public PigFarm2.SRVaccineAmount.VaccineAmount GetVaccineAmount(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount) { throw new NotSupportedException(); }
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> InventoryDate, int DraneraID_Vaccine_VaccineName, decimal Amount, decimal RealAmount) { throw new NotSupportedException(); }
    }
}
