// Stand-in for the farm server's mating service: the mating list, the entry of matings (one per sow
// of a comma list; pen, expected farrowing date and days since weaning derived here), their change
// and removal; each keeps the sow's status (see Sows).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRMating;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SMating : ISMating
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Mating", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_Mating", CorpID, DeptID, WhereStr);
        }

        public DataSet getMatingTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Mating", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>One mating per sow of the comma list; the client sends 0 and nulls for the pen and the derived dates.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, int PigStyID, DateTime? MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, DateTime? ExpectedBirthDate, DateTime? BackloveTime, DateTime? NonpregnantTime, DateTime? AbortionTime, DateTime? BirthTime, DateTime? WeanTime, string remark, string BreedingStaff, int WeanMatingDays)
        {
            string[] sows = Sows.Ears(SowEarNumber);
            if (sows.Length == 0)
                return "请输入母猪耳号";
            foreach (string sow in sows)
                if (Sows.Breeder(CorpID, DeptID, sow) == null)
                    return "母猪耳号[" + sow + "]不存在";
            DateTime time = MatingTime ?? DateTime.Now;
            int days = Sows.MatingToBirthDays(CorpID);
            foreach (string sow in sows)
            {
                Db.Insert("insert into Mating (UserID, InsertTime, CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, BoarEarNumber1, ExpectedBirthDate, remark, BreedingStaff, WeanMatingDays)"
                    + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                    UserID, DateTime.Now, CorpID, DeptID, Sows.Pen(Sows.Breeder(CorpID, DeptID, sow)), time, sow, BoarEarNumber, BoarEarNumber1,
                    time.AddDays(days), remark, BreedingStaff, WeanDays(CorpID, DeptID, sow, time));
                Sows.Refresh(CorpID, DeptID, sow);
            }
            return "";
        }

        /// <summary>RenewMating's entry of one sow: 0 saved.</summary>
        public int Insert(int UserID, string CorpID, int DeptID, int PigStyID, DateTime? MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, DateTime? ExpectedBirthDate, DateTime? BackloveTime, DateTime? NonpregnantTime, DateTime? AbortionTime, DateTime? BirthTime, DateTime? WeanTime, string remark, string BreedingStaff, int WeanMatingDays)
        {
            return Inserts(UserID, CorpID, DeptID, PigStyID, MatingTime, SowEarNumber, BoarEarNumber, BoarEarNumber1, ExpectedBirthDate, BackloveTime, NonpregnantTime, AbortionTime, BirthTime, WeanTime, remark, BreedingStaff, WeanMatingDays) == "" ? 0 : 1;
        }

        /// <summary>Changes what the user enters; the client sends 0 and nulls for the derived fields, which are worked out again.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, int PigStyID, DateTime? MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, DateTime? ExpectedBirthDate, DateTime? BackloveTime, DateTime? NonpregnantTime, DateTime? AbortionTime, DateTime? BirthTime, DateTime? WeanTime, string remark, string BreedingStaff, int WeanMatingDays)
        {
            DataTable old = Db.Query("select SowEarNumber from Mating where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0];
            if (old.Rows.Count == 0)
                return "配种记录不存在";
            string sow = (SowEarNumber ?? "").Trim();
            DataRow breeder = Sows.Breeder(CorpID, DeptID, sow);
            if (breeder == null)
                return "母猪耳号[" + sow + "]不存在";
            DateTime time = MatingTime ?? DateTime.Now;
            Db.Exec("update Mating set UserID = @p1, PigStyID = @p2, MatingTime = @p3, SowEarNumber = @p4, BoarEarNumber = @p5, BoarEarNumber1 = @p6,"
                + " ExpectedBirthDate = @p7, remark = @p8, BreedingStaff = @p9, WeanMatingDays = @p10 where ID = @p0",
                ID, UserID, Sows.Pen(breeder), time, sow, BoarEarNumber, BoarEarNumber1, time.AddDays(Sows.MatingToBirthDays(CorpID)), remark, BreedingStaff, WeanDays(CorpID, DeptID, sow, time));
            Sows.Refresh(CorpID, DeptID, old.Rows[0]["SowEarNumber"].ToString());
            Sows.Refresh(CorpID, DeptID, sow);
            return "";
        }

        /// <summary>Removes the picked matings, unless a pregnancy check or a farrowing belongs to one of them.</summary>
        public string Deletes(string CorpID, int DeptID, string WhereStr)
        {
            DataTable rows = Sows.Picked("Mating", CorpID, DeptID, WhereStr);
            foreach (DataRow r in rows.Rows)
            {
                if (Db.Scalar("select ID from MatingCheck where MatingID = @p0 union select ID from Birth where MatingID = @p0", r["ID"]) != null)
                    return "母猪[" + r["SowEarNumber"] + "]的这次配种已有妊娠检查或分娩记录，不能删除";
            }
            Db.Delete("Mating", CorpID, DeptID, WhereStr);
            foreach (DataRow r in rows.Rows)
                Sows.Refresh(CorpID, DeptID, r["SowEarNumber"].ToString());
            return "";
        }

        /// <summary>Days from the sow's last weaning before the mating (0 when none).</summary>
        static int WeanDays(string CorpID, int DeptID, string sow, DateTime time)
        {
            DateTime? wean = Sows.Date(Db.Scalar("select max(WeanTime) from Birth where CorpID = @p0 and DeptID = @p1 and SowEarNumber = @p2 and WeanTime <= @p3", CorpID, DeptID, sow, time));
            return wean == null ? 0 : (int)(time.Date - wean.Value.Date).TotalDays;
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public Mating GetMating(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, int PigStyID, DateTime? MatingTime, string SowEarNumber, string BoarEarNumber, string BoarEarNumber1, DateTime? ExpectedBirthDate, DateTime? BackloveTime, DateTime? NonpregnantTime, DateTime? AbortionTime, DateTime? BirthTime, DateTime? WeanTime, string remark, string BreedingStaff, int WeanMatingDays) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
