// Stand-in for the farm server's piglet service, as far as the weaning form needs it (issue 7): the
// piglet rows its autocomplete reads. The piglet register belongs to the suckling-piglets job.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPiggyBreeder;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPiggyBreeder : ISPiggyBreeder
    {
        public DataSet getPiggyBreederTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("PiggyBreeder", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) { throw new NotSupportedException(); }
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PiggyBreeder GetPiggyBreeder(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) { throw new NotSupportedException(); }
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, System.Nullable<System.DateTime> WeanTime, string Remark, int BirthID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
