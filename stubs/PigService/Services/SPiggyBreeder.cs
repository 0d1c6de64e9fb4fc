// Stand-in for the farm server's suckling-piglet register service: one row per piglet, with its pen,
// its sow, its sex and variety codes and its foster sow; an ear number is used once in a farm.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPiggyBreeder;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPiggyBreeder : ISPiggyBreeder
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PiggyBreeder", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PiggyBreeder", CorpID, DeptID, WhereStr);
        }

        public DataSet getPiggyBreederTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PiggyBreeder", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Delete("PiggyBreeder", CorpID, DeptID, WhereStr);
        }

        /// <summary>"" when saved; a message when the farm already has a piglet with the ear number.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, DateTime? WeanTime, string Remark, int BirthID)
        {
            if (EarExists(CorpID, DeptID, EarNumber, 0))
                return "仔猪耳号" + EarNumber + "已存在！";
            Db.Insert("insert into PiggyBreeder (UserID, InsertTime, CorpID, DeptID, BreederTime, PigStyID, SowEarNumber, EarNumber, DraneraCodd_Sex, BirthWeight, DraneraCodu_Variety, FosterSowEarNumber, WeanTime, Remark, BirthID)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)",
                UserID, DateTime.Now, CorpID, DeptID, BreederTime, PigStyID, SowEarNumber, EarNumber, DraneraCodd_Sex, BirthWeight, DraneraCodu_Variety, FosterSowEarNumber, WeanTime, Remark, BirthID);
            return "";
        }

        /// <summary>"" when saved; a message when another piglet of the farm has the ear number.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, DateTime? WeanTime, string Remark, int BirthID)
        {
            if (EarExists(CorpID, DeptID, EarNumber, ID))
                return "仔猪耳号" + EarNumber + "已存在！";
            Db.Exec("update PiggyBreeder set UserID = @p3, BreederTime = @p4, PigStyID = @p5, SowEarNumber = @p6, EarNumber = @p7, DraneraCodd_Sex = @p8,"
                + " BirthWeight = @p9, DraneraCodu_Variety = @p10, FosterSowEarNumber = @p11, WeanTime = @p12, Remark = @p13, BirthID = @p14"
                + " where ID = @p0 and CorpID = @p1 and DeptID = @p2",
                ID, CorpID, DeptID, UserID, BreederTime, PigStyID, SowEarNumber, EarNumber, DraneraCodd_Sex, BirthWeight, DraneraCodu_Variety, FosterSowEarNumber, WeanTime, Remark, BirthID);
            return "";
        }

        static bool EarExists(string CorpID, int DeptID, string EarNumber, int ID)
        {
            if (string.IsNullOrEmpty(EarNumber))
                return false;
            return Db.Scalar("select ID from PiggyBreeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2 and ID <> @p3", CorpID, DeptID, EarNumber, ID) != null;
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PiggyBreeder GetPiggyBreeder(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, DateTime? WeanTime, string Remark, int BirthID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? BreederTime, int PigStyID, string SowEarNumber, string EarNumber, string DraneraCodd_Sex, decimal BirthWeight, string DraneraCodu_Variety, string FosterSowEarNumber, DateTime? WeanTime, string Remark, int BirthID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
