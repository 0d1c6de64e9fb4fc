// Stand-in for the farm server's pen transfer service: the list of a farm's transfers, and
// saving them. A transfer moves the breeders of its ear numbers into the receiving pen;
// changing or deleting the record first moves them back into the pen they came from.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRMoveSty;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SMoveSty : ISMoveSty
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_MoveSty", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_MoveSty", CorpID, DeptID, WhereStr);
        }

        public DataSet getMoveStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_MoveSty", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>Deletes the transfers the WhereStr picks ("and ID = n"); their breeders go back to the pen they came from.</summary>
        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            foreach (DataRow r in Db.Page("MoveSty", CorpID, DeptID, WhereStr, int.MaxValue, 1).Tables[0].Rows)
                Undo(r);
            return Db.Delete("MoveSty", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy)
        {
            Db.Insert("insert into MoveSty (UserID, InsertTime, CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount, Weight, Remark, DraneraCodd_IsPiggy)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                UserID, DateTime.Now, CorpID, DeptID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount, Weight, Remark, DraneraCodd_IsPiggy);
            Move(CorpID, DeptID, EarNumber, IntoPigStyID);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy)
        {
            foreach (DataRow r in Db.Query("select * from MoveSty where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0].Rows)
                Undo(r);
            Db.Exec("update MoveSty set UserID = @p0, MoveTime = @p1, PigStyID = @p2, IntoPigStyID = @p3, EarNumber = @p4, Amount = @p5, Weight = @p6, Remark = @p7, DraneraCodd_IsPiggy = @p8"
                + " where ID = @p9 and CorpID = @p10 and DeptID = @p11",
                UserID, MoveTime, PigStyID, IntoPigStyID, EarNumber, Amount, Weight, Remark, DraneraCodd_IsPiggy, ID, CorpID, DeptID);
            Move(CorpID, DeptID, EarNumber, IntoPigStyID);
            return "";
        }

        /// <summary>Puts the breeders of the ear numbers into the pen.</summary>
        static void Move(string corpID, int deptID, string earNumber, int pigStyID)
        {
            foreach (string ear in SChange.Ears(earNumber))
                Db.Exec("update Breeder set PigstyID = @p3 where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2", corpID, deptID, ear.Trim(), pigStyID);
        }

        /// <summary>Undoes what the stored transfer r did: its breeders still in the receiving pen go back.</summary>
        static void Undo(DataRow r)
        {
            foreach (string ear in SChange.Ears(r["EarNumber"].ToString()))
                Db.Exec("update Breeder set PigstyID = @p3 where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2 and PigstyID = @p4",
                    r["CorpID"].ToString(), Convert.ToInt32(r["DeptID"]), ear.Trim(), r["PigStyID"], r["IntoPigStyID"]);
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigFarm2.SRMoveSty.MoveSty GetMoveSty(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? MoveTime, int PigStyID, int IntoPigStyID, string EarNumber, int Amount, decimal Weight, string Remark, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
