// Stand-in for the farm server's code services: the global codes (Codd_) and the company's codes (Codu_).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRCode;
using PigFarm2.SRCorpCode;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCode : ISCode
    {
        /// <summary>The codes the client's condition (e.g. " codetypecode = 'Sex'", no leading "and") picks.</summary>
        public DataSet getCodeTable(string WhereStr)
        {
            string where = Db.Where(WhereStr);
            return Db.Query("select a.* from Code a" + (where == "" ? "" : " where" + where) + " order by a.CodeTypeCode, a.CodeCode");
        }

        public Code GetCode(string CodeTypeCode, string CodeCode) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCorpCode : ISCorpCode
    {
        /// <summary>The company's codes that the client's condition (" and codetypecode = 'DrugClass'") picks.</summary>
        public DataSet getCorpCodeTable(string CorpID, string WhereStr)
        {
            return Db.Query("select a.* from CorpCode a where a.CorpID = @p0" + Db.Where(WhereStr) + " order by a.CodeTypeCode, a.CodeCode", CorpID);
        }

        public CorpCode GetCorpCode(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int ID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CodeTypeCode, string CodeCode, string CodeName, string CorpID) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
