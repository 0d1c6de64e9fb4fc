// Stand-in for the farm server's pen service: only the pen list that the drug and feed consumption
// forms load for their pen-number completion (issue 4 does the pen forms and the other operations).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPigSty;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPigSty : ISPigSty
    {
        /// <summary>The farm's pens (the table's columns; WhereStr uses the alias a).</summary>
        public DataSet getPigStyTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("PigSty", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) { throw new NotSupportedException(); }
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigSty GetPigSty(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public PigSty GetPigStyByNumber(string CorpID, int DeptID, string PigStyNumber) { throw new NotSupportedException(); }
        public int Delete(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public string Updates(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public string Inserts(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int Insert(int UserID, int FeedTowerID, int ParentID, string ParentPath, string PigstyNumber, int PigTypeID, int DeptID, string CorpID, int Layer, int Orders, int childs) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
