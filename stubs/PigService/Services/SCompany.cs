// Stand-in for the farm server's trading partner service (company master data, no farm):
// the picker's list searched by name, and add / change of a partner.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRCompany;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SCompany : ISCompany
    {
        public int GetPageCount(string CorpID, string WhereStr, int PageSize)
        {
            return Db.PageCount("Company", CorpID, null, WhereStr, PageSize);
        }

        /// <summary>ID, UserID, InsertTime, CorpID, CompanyName (column 4: the picker reads it by position), Address, Contactor, Tel, MobileTel.</summary>
        public DataSet getCompanyTable(string CorpID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("Company", CorpID, null, WhereStr, PageSize, PageNo);
        }

        /// <summary>1 when the company already has a partner of that name (nothing added), else 0.</summary>
        public int Insert(int UserID, string CorpID, string CompanyName, string Address, string Contactor, string Tel, string MobileTel)
        {
            if (Exists(CorpID, CompanyName, 0))
                return 1;
            Db.Insert("insert into Company (UserID, InsertTime, CorpID, CompanyName, Address, Contactor, Tel, MobileTel) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                UserID, DateTime.Now, CorpID, CompanyName, Address, Contactor, Tel, MobileTel);
            return 0;
        }

        /// <summary>1 when another partner has that name (nothing changed), else 0.</summary>
        public int Update(int UserID, int ID, string CorpID, string CompanyName, string Address, string Contactor, string Tel, string MobileTel)
        {
            if (Exists(CorpID, CompanyName, ID))
                return 1;
            Db.Exec("update Company set UserID = @p0, CompanyName = @p1, Address = @p2, Contactor = @p3, Tel = @p4, MobileTel = @p5 where CorpID = @p6 and ID = @p7",
                UserID, CompanyName, Address, Contactor, Tel, MobileTel, CorpID, ID);
            return 0;
        }

        public int GetRecordCount(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public Company GetCompany(string CorpID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }

        static bool Exists(string CorpID, string CompanyName, int exceptID)
        {
            return Db.Scalar("select ID from Company where CorpID = @p0 and CompanyName = @p1 and ID <> @p2", CorpID, CompanyName, exceptID) != null;
        }
    }
}
