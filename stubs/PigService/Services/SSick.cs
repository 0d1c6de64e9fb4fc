// Stand-in for the farm server's disease record service: the list of a farm's disease records, and saving them.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRSick;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SSick : ISSick
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Sick", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_Sick", CorpID, DeptID, WhereStr);
        }

        public DataSet getSickTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Sick", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("Sick", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark)
        {
            Db.Insert("insert into Sick (UserID, InsertTime, CorpID, DeptID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                UserID, DateTime.Now, CorpID, DeptID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark)
        {
            Db.Exec("update Sick set UserID = @p0, SickTime = @p1, PigStyID = @p2, DraneraCodu_SickName = @p3, SowEarNumber = @p4, EarNumber = @p5, Amount = @p6, BirthDays = @p7, Remark = @p8"
                + " where ID = @p9 and CorpID = @p10 and DeptID = @p11",
                UserID, SickTime, PigStyID, DraneraCodu_SickName, SowEarNumber, EarNumber, Amount, BirthDays, Remark, ID, CorpID, DeptID);
            return "";
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public Sick GetSick(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? SickTime, int PigStyID, string DraneraCodu_SickName, string SowEarNumber, string EarNumber, int Amount, int BirthDays, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
