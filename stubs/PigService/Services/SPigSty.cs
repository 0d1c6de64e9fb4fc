// Stand-in for the farm server's pen service, as far as the breeding forms need it (issue 7): the
// farm's pens for the pen autocomplete and one pen by ID. The pen list and its changes belong to the pens job.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigSty;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigSty : ISPigSty
    {
        public DataSet getPigStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("PigSty", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>The pen, or null when it is not one of the farm's.</summary>
        public PigSty GetPigSty(string CorpID, int DeptID, int ID)
        {
            DataTable t = Db.Query("select ID, PigstyNumber, PigTypeID, ParentID, CorpID, DeptID from PigSty where CorpID = @p0 and DeptID = @p1 and ID = @p2", CorpID, DeptID, ID).Tables[0];
            if (t.Rows.Count == 0)
                return null;
            DataRow r = t.Rows[0];
            return new PigSty
            {
                ID = Convert.ToInt32(r["ID"]),
                PigstyNumber = r["PigstyNumber"].ToString(),
                PigTypeID = r["PigTypeID"] == DBNull.Value ? 0 : Convert.ToInt32(r["PigTypeID"]),
                ParentID = r["ParentID"] == DBNull.Value ? 0 : Convert.ToInt32(r["ParentID"]),
                CorpID = r["CorpID"].ToString(),
                DeptID = Convert.ToInt32(r["DeptID"]),
            };
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) { throw new NotSupportedException(); }
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigFarm2.SRPigSty.PigSty GetPigStyByNumber(string CorpID, int DeptID, string PigStyNumber) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public string Inserts(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int Insert(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
