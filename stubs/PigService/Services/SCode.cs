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
        /// <summary>The codes the WhereStr picks (e.g. " codetypecode = 'PriceType'", no leading "and"), in code order.</summary>
        public DataSet getCodeTable(string WhereStr)
        {
            return Db.Query("select ID, CodeTypeCode, CodeCode, CodeName from Code where " + Db.Where(WhereStr) + " order by CodeCode");
        }

        public Code GetCode(string CodeTypeCode, string CodeCode) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
