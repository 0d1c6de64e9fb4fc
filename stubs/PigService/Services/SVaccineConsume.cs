// Stand-in for the farm server's vaccination service: the vaccinations of a farm with pen and vaccine names.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRVaccineConsume;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SVaccineConsume : ISVaccineConsume
    {
        public DataSet getVaccineConsumeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_VaccineConsume", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) { throw new NotSupportedException(); }
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public VaccineConsume GetVaccineConsume(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int DraneraID_Vaccine_VaccineName, DateTime? ConsumeTime, string EarNumber, int PigAmount, decimal Amount, decimal Price, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
