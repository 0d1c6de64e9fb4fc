// Stand-in for the farm server's company code service: the company's code rows (CodeCode, CodeName) of a code type.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRCorpCode;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCorpCode : ISCorpCode
    {
        /// <summary>The company's codes that WhereStr picks (e.g. " and CodeTypeCode = 'DrugClass'").</summary>
        public DataSet getCorpCodeTable(string CorpID, string WhereStr)
        {
            return Db.Query("select a.* from CorpCode a where a.CorpID = @p0" + Db.Where(WhereStr) + " order by a.CodeTypeCode, a.CodeCode, a.ID", CorpID);
        }

        public CorpCode GetCorpCode(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
