// Stand-in for the farm server's code service: the global codes (Codd_) of a code type.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRCode;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCode : ISCode
    {
        /// <summary>WhereStr comes without a leading "and", e.g. " codetypecode = 'MatingCheckResult'".</summary>
        public DataSet getCodeTable(string WhereStr)
        {
            string where = Db.Where(WhereStr);
            return Db.Query("select a.ID, a.CodeTypeCode, a.CodeCode, a.CodeName from Code a" + (where == "" ? "" : " where" + where) + " order by a.CodeTypeCode, a.CodeCode");
        }

        public Code GetCode(string CodeTypeCode, string CodeCode) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
