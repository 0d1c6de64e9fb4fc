// Stand-in for the farm server's vaccine catalogue service: the company's vaccines and the price of the latest purchase.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRVaccine;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SVaccine : ISVaccine
    {
        const string View = "v_Vaccine";

        public int GetPageCount(string CorpID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, null, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, string WhereStr)
        {
            return Db.Count(View, CorpID, null, WhereStr);
        }

        public DataSet getVaccineTable(string CorpID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, null, WhereStr, PageSize, PageNo);
        }

        /// <summary>1 when the company has a vaccine of that name already (nothing added), else 0.</summary>
        public int Insert(int UserID, string CorpID, string DraneraCodu_VaccineClass, string VaccineName, string UnitName)
        {
            if (Db.Scalar("select ID from Vaccine where CorpID = @p0 and VaccineName = @p1", CorpID, VaccineName) != null)
                return 1;
            Db.Insert("insert into Vaccine (UserID, InsertTime, CorpID, DraneraCodu_VaccineClass, VaccineName, UnitName) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                UserID, DateTime.Now, CorpID, DraneraCodu_VaccineClass, VaccineName, UnitName);
            return 0;
        }

        /// <summary>The price of the farm's latest purchase of the vaccine, 0 when it was never bought.</summary>
        public decimal GetPrice(string CorpID, int DeptID, int VaccineID)
        {
            object o = Db.Scalar("select Price from VaccineBuy where CorpID = @p0 and DeptID = @p1 and DraneraID_Vaccine_VaccineName = @p2 order by BuyTime desc, ID desc limit 1",
                CorpID, DeptID, VaccineID);
            return o == null ? 0m : Convert.ToDecimal(o);
        }

        public PigFarm2.SRVaccine.Vaccine GetVaccine(string CorpID, int ID) { throw new NotSupportedException(); }
        public int Delete(string CorpID, string WhereStr) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, string DraneraCodu_VaccineClass, string VaccineName, string UnitName) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
