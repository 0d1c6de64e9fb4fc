// Stand-in for the farm server's vaccination service (vaccine consumption).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRVaccineConsume;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SVaccineConsume : ISVaccineConsume
    {
        const string View = "v_VaccineConsume";

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr);
        }

        public DataSet getVaccineConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("VaccineConsume", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark)
        {
            Db.Insert("insert into VaccineConsume (UserID, InsertTime, CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                UserID, DateTime.Now, CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark)
        {
            Db.Exec("update VaccineConsume set UserID = @p0, PigStyID = @p4, DraneraID_Vaccine_VaccineName = @p5, ConsumeTime = @p6, EarNumber = @p7, PigAmount = @p8, Amount = @p9, Price = @p10, Remark = @p11"
                + " where ID = @p1 and CorpID = @p2 and DeptID = @p3",
                UserID, ID, CorpID, DeptID, PigStyID, DraneraID_Vaccine_VaccineName, ConsumeTime, EarNumber, PigAmount, Amount, Price, Remark);
            return "";
        }

        /// <summary>
        /// Unlike the real server's service, which serves every operation of its contract, this
        /// stub throws NotSupportedException from these five; because
        /// IncludeExceptionDetailInFaults is set, WCF hands the client a fault that carries the
        /// exception's detail.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public VaccineConsume GetVaccineConsume(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, System.Nullable<System.DateTime> ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
