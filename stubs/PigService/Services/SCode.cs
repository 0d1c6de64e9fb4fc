// Stand-in for the farm server's global code service (the Codd_ codes: Sex, PriceType, IsPiggy …).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRCode;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCode : ISCode
    {
        /// <summary>The codes the WhereStr picks (" codetypecode = 'Sex'", with no leading "and").</summary>
        public DataSet getCodeTable(string WhereStr)
        {
            string where = Db.Where(WhereStr);
            return Db.Query("select ID, CodeTypeCode, CodeCode, CodeName from Code" + (where == "" ? "" : " where" + where) + " order by CodeTypeCode, CodeCode");
        }

        public PigFarm2.SRCode.Code GetCode(string CodeTypeCode, string CodeCode) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
