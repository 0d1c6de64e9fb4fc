// Stand-in for the farm server's global code service: the code rows (CodeCode, CodeName) of a code type.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRCode;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCode : ISCode
    {
        /// <summary>The global codes that WhereStr picks (sent without a leading "and", e.g. " codetypecode = 'IsPiggy'").</summary>
        public DataSet getCodeTable(string WhereStr)
        {
            return Db.Query("select a.* from Code a where" + Db.Where(WhereStr) + " order by a.CodeTypeCode, a.CodeCode, a.ID");
        }

        public Code GetCode(string CodeTypeCode, string CodeCode) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
