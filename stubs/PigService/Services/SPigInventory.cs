// Stand-in for the farm server's stock-taking plan service: a new plan gets its counted lines
// (every breeder in the farm and every pen's untagged pigs, at the book stock of the plan's date);
// approving a plan approves its lines, and an approved plan no longer changes.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigInventory;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigInventory : ISPigInventory
    {
        public const string Unchecked = "未审核";
        public const string Checked = "已审核";

        public bool Exist(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("PigInventory", CorpID, DeptID, WhereStr) > 0;
        }

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_PigInventory", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_PigInventory", CorpID, DeptID, WhereStr);
        }

        public DataSet getPigInventoryTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_PigInventory", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, string PlanName, DateTime? InventoryDate, string Remark, int State)
        {
            int id = Db.Insert("insert into PigInventory (UserID, InsertTime, CorpID, DeptID, PlanName, InventoryDate, Remark, State, StateName) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 0, @p7)",
                UserID, DateTime.Now, CorpID, DeptID, PlanName, InventoryDate, Remark, Unchecked);
            GenarateInventoryDetails(CorpID, DeptID, UserID, id, InventoryDate ?? DateTime.Now);
            return "";
        }

        /// <summary>Changes an unapproved plan (its state stays); returns 1, or 0 when the plan is approved or missing.</summary>
        public int Update(int UserID, int ID, string CorpID, int DeptID, string PlanName, DateTime? InventoryDate, string Remark, int State)
        {
            return Db.Exec("update PigInventory set UserID = @p3, PlanName = @p4, InventoryDate = @p5, Remark = @p6"
                + " where CorpID = @p0 and DeptID = @p1 and ID = @p2 and ifnull(State, 0) = 0",
                CorpID, DeptID, ID, UserID, PlanName, InventoryDate, Remark);
        }

        /// <summary>The plan's counted lines: one per breeder in the farm, one per pen that holds untagged pigs, each counted as booked.</summary>
        public bool GenarateInventoryDetails(string CorpID, int DeptID, int UserID, int InventoryID, DateTime InventoryDate)
        {
            var check = new SDataCheck();
            const string insert = "insert into PigAmount (UserID, InsertTime, CorpID, DeptID, PigStyID, PigInventoryID, InventoryDate, PigTypeID, MatherEarNumber, EarNumber, Amount, Weight, RealAmount, RealWeight, State, StateName)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, '', @p8, @p9, @p10, @p9, @p10, 0, @p11)";
            DataTable breeders = Db.Query("select a.EarNumber, a.PigstyID, ifnull(p.PigTypeID, 0) as PigTypeID from Breeder a left join PigSty p on p.ID = a.PigstyID"
                + " where a.CorpID = @p0 and a.DeptID = @p1 and ifnull(a.DraneraCodd_IsOut, '0') <> '1' order by a.PigstyID, a.EarNumber", CorpID, DeptID).Tables[0];
            foreach (DataRow r in breeders.Rows)
            {
                string ear = r["EarNumber"].ToString();
                Db.Insert(insert, UserID, DateTime.Now, CorpID, DeptID, r["PigstyID"], InventoryID, InventoryDate, r["PigTypeID"], ear, 1,
                    check.EarNumberWeight(CorpID, DeptID, InventoryDate, ear), Unchecked);
            }
            DataTable pens = Db.Query("select ID, ifnull(PigTypeID, 0) as PigTypeID from PigSty where CorpID = @p0 and DeptID = @p1 order by ID", CorpID, DeptID).Tables[0];
            foreach (DataRow r in pens.Rows)
            {
                int pen = Convert.ToInt32(r["ID"]);
                int amount = check.PigAmountNoEarNumber(CorpID, DeptID, InventoryDate, pen);
                if (amount > 0)
                    Db.Insert(insert, UserID, DateTime.Now, CorpID, DeptID, pen, InventoryID, InventoryDate, r["PigTypeID"], "", amount,
                        check.PigWeightNoEarNumber(CorpID, DeptID, InventoryDate, pen), Unchecked);
            }
            return true;
        }

        /// <summary>Approves the plan and its counted lines; "" when done, else why not.</summary>
        public string Check(int UserID, string CorpID, int DeptID, int ID)
        {
            object state = Db.Scalar("select ifnull(State, 0) from PigInventory where CorpID = @p0 and DeptID = @p1 and ID = @p2", CorpID, DeptID, ID);
            if (state == null)
                return "盘点计划不存在";
            if (Convert.ToInt32(state) != 0)
                return "该盘点计划已审核";
            Db.Exec("update PigInventory set State = 1, StateName = @p3 where CorpID = @p0 and DeptID = @p1 and ID = @p2", CorpID, DeptID, ID, Checked);
            Db.Exec("update PigAmount set State = 1, StateName = @p3 where CorpID = @p0 and DeptID = @p1 and PigInventoryID = @p2", CorpID, DeptID, ID, Checked);
            return "";
        }

        /// <summary>
        /// In this stub GetPigInventory, Delete, Updates, Insert and GetNewID only throw
        /// NotSupportedException, which comes back to the client as a fault with its detail. The
        /// farm server's service offers these ISPigInventory operations, so a client that deletes a
        /// plan, saves it through Updates or Insert, or asks for a new ID fails against this stub.
        /// </summary>
        public PigInventory GetPigInventory(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public string Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, string CorpID, int DeptID, string PlanName, DateTime? InventoryDate, string Remark, int State) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, string PlanName, DateTime? InventoryDate, string Remark, int State) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
