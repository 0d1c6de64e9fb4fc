// Stand-in for the farm server's boar semen check service: the list of a farm's checks, and saving them.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRBoarCheck;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SBoarCheck : ISBoarCheck
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_BoarCheck", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_BoarCheck", CorpID, DeptID, WhereStr);
        }

        public DataSet getBoarCheckTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_BoarCheck", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("BoarCheck", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, decimal SemenPick, decimal SemenLooks, decimal SemenDensity, decimal SemenLive, decimal SemenDeformity)
        {
            Db.Insert("insert into BoarCheck (UserID, InsertTime, CorpID, DeptID, CheckTime, EarNumber, SemenPick, SemenLooks, SemenDensity, SemenLive, SemenDeformity)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                UserID, DateTime.Now, CorpID, DeptID, CheckTime, EarNumber, SemenPick, SemenLooks, SemenDensity, SemenLive, SemenDeformity);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, decimal SemenPick, decimal SemenLooks, decimal SemenDensity, decimal SemenLive, decimal SemenDeformity)
        {
            Db.Exec("update BoarCheck set UserID = @p0, CheckTime = @p1, EarNumber = @p2, SemenPick = @p3, SemenLooks = @p4, SemenDensity = @p5, SemenLive = @p6, SemenDeformity = @p7"
                + " where ID = @p8 and CorpID = @p9 and DeptID = @p10",
                UserID, CheckTime, EarNumber, SemenPick, SemenLooks, SemenDensity, SemenLive, SemenDeformity, ID, CorpID, DeptID);
            return "";
        }

        /// <summary>
        /// In this stub, Exist, GetBoarCheck, Update, Insert and GetNewID throw
        /// NotSupportedException for every call instead of answering. Only the list, Delete,
        /// Inserts and Updates above do any work here.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public BoarCheck GetBoarCheck(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, decimal SemenPick, decimal SemenLooks, decimal SemenDensity, decimal SemenLive, decimal SemenDeformity) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? CheckTime, string EarNumber, decimal SemenPick, decimal SemenLooks, decimal SemenDensity, decimal SemenLive, decimal SemenDeformity) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
