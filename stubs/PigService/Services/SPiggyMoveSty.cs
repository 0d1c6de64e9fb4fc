// Stand-in for the farm server's cross-fostering (拼窝) service: a record moves the piglets whose ear
// numbers it lists (comma-separated) from a pen and sow into another pen and sow; their register rows
// follow it (pen, foster sow), and go back to the record's from-pen and from-sow when it is deleted or changed.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using PigFarm2.SRPiggyMoveSty;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPiggyMoveSty : ISPiggyMoveSty
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PiggyMoveSty", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PiggyMoveSty", CorpID, DeptID, WhereStr);
        }

        /// <summary>The records with the staff name and both pen numbers.</summary>
        public DataSet getPiggyMoveStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PiggyMoveSty", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            foreach (DataRow r in Db.Query("select a.* from PiggyMoveSty a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr), CorpID, DeptID).Tables[0].Rows)
                MoveBack(CorpID, DeptID, r);
            return Db.Delete("PiggyMoveSty", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark)
        {
            Db.Insert("insert into PiggyMoveSty (UserID, InsertTime, CorpID, DeptID, MoveTime, PigStyID, SowEarNumber, EarNumber, IntoPigStyID, IntoSowEarNumber, Amount, Weight, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                UserID, DateTime.Now, CorpID, DeptID, MoveTime, PigStyID, SowEarNumber, EarNumber, IntoPigStyID, IntoSowEarNumber, Amount, Weight, Remark);
            Move(CorpID, DeptID, EarNumber, IntoPigStyID, IntoSowEarNumber);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark)
        {
            foreach (DataRow r in Db.Query("select * from PiggyMoveSty where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0].Rows)
                MoveBack(CorpID, DeptID, r);
            Db.Exec("update PiggyMoveSty set UserID = @p3, MoveTime = @p4, PigStyID = @p5, SowEarNumber = @p6, EarNumber = @p7, IntoPigStyID = @p8,"
                + " IntoSowEarNumber = @p9, Amount = @p10, Weight = @p11, Remark = @p12 where ID = @p0 and CorpID = @p1 and DeptID = @p2",
                ID, CorpID, DeptID, UserID, MoveTime, PigStyID, SowEarNumber, EarNumber, IntoPigStyID, IntoSowEarNumber, Amount, Weight, Remark);
            Move(CorpID, DeptID, EarNumber, IntoPigStyID, IntoSowEarNumber);
            return "";
        }

        /// <summary>The listed piglets go to the pen and are fostered by the sow (no foster sow when it is their own).</summary>
        static void Move(string CorpID, int DeptID, string EarNumbers, int PigStyID, string SowEarNumber)
        {
            List<string> ears = (EarNumbers ?? "").Split(',').Select(e => e.Trim()).Where(e => e != "").ToList();
            if (ears.Count == 0)
                return;
            var args = new List<object> { CorpID, DeptID, PigStyID, SowEarNumber ?? "" };
            args.AddRange(ears);
            string list = string.Join(", ", ears.Select((e, i) => "@p" + (i + 4)));
            Db.Exec("update PiggyBreeder set PigStyID = @p2, FosterSowEarNumber = case when SowEarNumber = @p3 then '' else @p3 end"
                + " where CorpID = @p0 and DeptID = @p1 and EarNumber in (" + list + ")", args.ToArray());
        }

        /// <summary>Undoes a record: its piglets go back to its from-pen and from-sow.</summary>
        static void MoveBack(string CorpID, int DeptID, DataRow r)
        {
            Move(CorpID, DeptID, r["EarNumber"].ToString(), Convert.ToInt32(r["PigStyID"]), r["SowEarNumber"].ToString());
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PiggyMoveSty GetPiggyMoveSty(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, string SowEarNumber, string EarNumber, int IntoPigStyID, string IntoSowEarNumber, int Amount, decimal Weight, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
