// Stand-in for the farm server's staff service: login, the staff's farms and menu rows, password change.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SStaff;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SStaff : ISStaff
    {
        public bool CheckLogin(string CorpID, string LoginName, string Password)
        {
            return Db.Scalar("select ID from Staff where CorpID = @p0 and LoginName = @p1 and Password = @p2", CorpID, LoginName, Password) != null;
        }

        public Staff GetStaff(string CorpID, string LoginName, int FarmID)
        {
            DataTable t = Db.Query("select ID, LoginName, Password, RealName, MobileTel, Email, QQ, CorpID from Staff where CorpID = @p0 and LoginName = @p1", CorpID, LoginName).Tables[0];
            if (t.Rows.Count == 0)
                return null;
            DataRow r = t.Rows[0];
            var s = new Staff
            {
                ID = Convert.ToInt32(r["ID"]),
                LoginName = r["LoginName"].ToString(),
                Password = r["Password"].ToString(),
                RealName = r["RealName"].ToString(),
                MobileTel = r["MobileTel"].ToString(),
                Email = r["Email"].ToString(),
                QQ = r["QQ"].ToString(),
                CorpID = r["CorpID"].ToString(),
            };
            // the advertisement of the farm's agent
            DataTable ad = Db.Query("select a.ADPicUrl, a.AdUrl from AD a join Dept d on d.AgentID = a.AgentID where d.ID = @p0 and a.IsOnline = 1", FarmID).Tables[0];
            if (ad.Rows.Count > 0)
                s.AD = new AD { ADPicUrl = ad.Rows[0]["ADPicUrl"].ToString(), AdUrl = ad.Rows[0]["AdUrl"].ToString() };
            return s;
        }

        public bool ChangePassword(string CorpID, string LoginName, string NewPassword)
        {
            return Db.Exec("update Staff set Password = @p2 where CorpID = @p0 and LoginName = @p1", CorpID, LoginName, NewPassword) > 0;
        }

        /// <summary>The company's farms (ID, DeptName) with the company's name (CorpName).</summary>
        public DataSet getFarmTable(string CorpID)
        {
            return Db.Query("select a.ID, a.DeptName, c.DeptName as CorpName from Dept a join Dept c on c.ID = a.ParentID"
                + " where a.CorpID = @p0 and a.DraneraCodd_IsFarm = '1' order by a.Orders, a.ID", CorpID);
        }

        /// <summary>The staff's menu and permission rows, with the caption of each menu class, ordered by class.</summary>
        public DataSet getAuthorityTable(string CorpID, int StaffID)
        {
            return Db.Query("select a.DraneraCodd_MenuClass, a.DraneraCodd_IsMenu, c.CodeName, a.AuthorityName, a.Url as url from StaffAuthority a"
                + " join StaffRoleAuthority r on r.DraneraID_StaffAuthority_AuthorityName = a.ID"
                + " left join Code c on c.CodeTypeCode = 'MenuClass' and c.CodeCode = a.DraneraCodd_MenuClass"
                + " where r.UserID = @p0 order by a.DraneraCodd_MenuClass, a.Orders, a.ID", StaffID);
        }

        public int GetPageCount(string CorpID, string WhereStr, int PageSize)
        {
            return Db.PageCount("Staff", CorpID, null, WhereStr, PageSize);
        }

        /// <summary>The company's staff (the Staff columns; the picker reads ID and RealName).</summary>
        public DataSet getStaffTable(string CorpID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("Staff", CorpID, null, WhereStr, PageSize, PageNo);
        }

        public int GetRecordCount(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string LoginName, string Password, string RealName, string MobileTel, string Email, string QQ, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string LoginName, string Password, string RealName, string MobileTel, string Email, string QQ, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
        public string GetVersion() { throw new NotSupportedException(); }
        public string GetDownloadUrl() { throw new NotSupportedException(); }
        public string GetUpdateDescript(string OldV) { throw new NotSupportedException(); }
    }
}
