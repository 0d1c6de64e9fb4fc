// Stand-in for the farm server's immunisation programme service.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRVaccineProgram;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SVaccineProgram : ISVaccineProgram
    {
        const string View = "v_VaccineProgram";

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr);
        }

        public DataSet getVaccineProgramTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("VaccineProgram", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark)
        {
            Db.Insert("insert into VaccineProgram (UserID, InsertTime, CorpID, DeptID, VaccineProgramName, DraneraID_Vaccine_VaccineName, PigTypeID, DraneraCodd_PromptType, VaccineBegin, VaccineEnd, Dose, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                UserID, DateTime.Now, CorpID, DeptID, VaccineProgramName, DraneraID_Vaccine_VaccineName, PigTypeID, DraneraCodd_PromptType, VaccineBegin, VaccineEnd, Dose, Remark);
            return "";
        }

        /// <summary>The client sends no UserID here: the operator of the insert stays.</summary>
        public string Updates(int ID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark)
        {
            Db.Exec("update VaccineProgram set VaccineProgramName = @p3, DraneraID_Vaccine_VaccineName = @p4, PigTypeID = @p5, DraneraCodd_PromptType = @p6, VaccineBegin = @p7, VaccineEnd = @p8, Dose = @p9, Remark = @p10"
                + " where ID = @p0 and CorpID = @p1 and DeptID = @p2",
                ID, CorpID, DeptID, VaccineProgramName, DraneraID_Vaccine_VaccineName, PigTypeID, DraneraCodd_PromptType, VaccineBegin, VaccineEnd, Dose, Remark);
            return "";
        }

        /// <summary>
        /// Unlike the real server's service, which serves every operation of its contract, this
        /// stub throws NotSupportedException from these five; because
        /// IncludeExceptionDetailInFaults is set, WCF hands the client a fault that carries the
        /// exception's detail.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public VaccineProgram GetVaccineProgram(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int ID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, string VaccineProgramName, int DraneraID_Vaccine_VaccineName, int PigTypeID, string DraneraCodd_PromptType, string VaccineBegin, string VaccineEnd, int Dose, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
