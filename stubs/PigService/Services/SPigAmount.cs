// Stand-in for the farm server's counted line service (stock-taking): the lines with their pen's
// number and pig type's name; approving a line makes its count the book stock from its date on.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigAmount;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigAmount : ISPigAmount
    {
        public bool Exist(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("PigAmount", CorpID, DeptID, WhereStr) > 0;
        }

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PigAmount", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PigAmount", CorpID, DeptID, WhereStr);
        }

        public DataSet getPigAmountTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PigAmount", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public int GetNewID(string CorpID)
        {
            return Convert.ToInt32(Db.Scalar("select ifnull(max(ID), 0) from PigAmount where CorpID = @p0", CorpID));
        }

        /// <summary>Adds a counted line; returns its ID.</summary>
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, DateTime? InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State)
        {
            return Db.Insert("insert into PigAmount (UserID, InsertTime, CorpID, DeptID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State, StateName)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
                UserID, DateTime.Now, CorpID, DeptID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State, StateName(State));
        }

        /// <summary>Changes a counted line; returns the number of lines changed.</summary>
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, DateTime? InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State)
        {
            return Db.Exec("update PigAmount set UserID = @p3, PigStyID = @p4, PigInventoryID = @p5, InventoryDate = @p6, PigTypeID = @p7, MatherEarNumber = @p8, EarNumber = @p9,"
                + " Amount = @p10, Weight = @p11, RealAmount = @p12, RealWeight = @p13, State = @p14, StateName = @p15"
                + " where CorpID = @p0 and DeptID = @p1 and ID = @p2",
                CorpID, DeptID, ID, UserID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State, StateName(State));
        }

        /// <summary>Approves the lines the WhereStr picks ("and ID = n"); "" when done, else why not.</summary>
        public string Check(int UserID, string CorpID, int DeptID, string WhereStr)
        {
            DataTable t = Db.Query("select a.ID, ifnull(a.State, 0) as State from PigAmount a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr), CorpID, DeptID).Tables[0];
            if (t.Rows.Count == 0)
                return "盘点明细不存在";
            foreach (DataRow r in t.Rows)
                if (Convert.ToInt32(r["State"]) != 0)
                    return "该盘点明细已审核";
            Db.Exec("update PigAmount set State = 1, StateName = @p2 where ID in (select a.ID from PigAmount a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr) + ")",
                CorpID, DeptID, SPigInventory.Checked);
            return "";
        }

        static string StateName(int State)
        {
            return State == 0 ? SPigInventory.Unchecked : SPigInventory.Checked;
        }

        /// <summary>
        /// In this stub GetPigAmount, Delete, Updates and Inserts only throw NotSupportedException,
        /// which reaches the client as a fault with its detail. The farm server's service offers
        /// these ISPigAmount operations, so a client that saves through Updates or Inserts, or
        /// deletes lines, fails against this stub.
        /// </summary>
        public PigAmount GetPigAmount(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, DateTime? InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State) { throw new NotSupportedException(); }
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, int PigInventoryID, DateTime? InventoryDate, int PigTypeID, string MatherEarNumber, string EarNumber, int Amount, decimal Weight, int RealAmount, decimal RealWeight, int State) { throw new NotSupportedException(); }
    }
}
