// Stand-in for the farm server's herd change service (sales, deaths, culls, purchases):
// the list of a farm's changes, and saving them. A change whose type takes pigs away
// (ChangeType.DraneraCodd_NumberAdd '0') marks the breeders of its ear numbers as out of
// the farm from the change's time; changing or deleting the record undoes that first.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRChange;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SChange : ISChange
    {
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount("v_Change", CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count("v_Change", CorpID, DeptID, WhereStr);
        }

        public DataSet getChangeTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page("v_Change", CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>Deletes the changes the WhereStr picks ("and ID = n"); their breeders are in the farm again.</summary>
        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            foreach (DataRow r in Db.Page("Change", CorpID, DeptID, WhereStr, int.MaxValue, 1).Tables[0].Rows)
                Undo(r);
            return Db.Delete("Change", CorpID, DeptID, WhereStr);
        }

        public string Inserts(int UserID, string CorpID, int DeptID, DateTime? ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            Db.Insert("insert into Change (UserID, InsertTime, CorpID, DeptID, ChangeTime, PigStyID, ChangeTypeID, ChangeReason, EarNumber, Amount, PigDays, Defects, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark)"
                + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)",
                UserID, DateTime.Now, CorpID, DeptID, ChangeTime, PigStyID, ChangeTypeID, ChangeReason, EarNumber, Amount, PigDays, Defects, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark);
            Apply(CorpID, DeptID, ChangeTypeID, EarNumber, ChangeTime);
            return "";
        }

        public string Updates(int UserID, int ID, string CorpID, int DeptID, DateTime? ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark)
        {
            foreach (DataRow r in Db.Query("select * from Change where ID = @p0 and CorpID = @p1 and DeptID = @p2", ID, CorpID, DeptID).Tables[0].Rows)
                Undo(r);
            Db.Exec("update Change set UserID = @p0, ChangeTime = @p1, PigStyID = @p2, ChangeTypeID = @p3, ChangeReason = @p4, EarNumber = @p5, Amount = @p6, PigDays = @p7, Defects = @p8,"
                + " Weight = @p9, Price = @p10, DraneraID_Company_CompanyName = @p11, DraneraCodd_PriceType = @p12, Remark = @p13 where ID = @p14 and CorpID = @p15 and DeptID = @p16",
                UserID, ChangeTime, PigStyID, ChangeTypeID, ChangeReason, EarNumber, Amount, PigDays, Defects, Weight, Price, DraneraID_Company_CompanyName, DraneraCodd_PriceType, Remark, ID, CorpID, DeptID);
            Apply(CorpID, DeptID, ChangeTypeID, EarNumber, ChangeTime);
            return "";
        }

        /// <summary>The ear numbers of a record ("E1,E2"), trimmed, empty ones left out.</summary>
        internal static string[] Ears(string earNumber)
        {
            return (earNumber ?? "").Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static bool TakesAway(int changeTypeID)
        {
            return Convert.ToString(Db.Scalar("select DraneraCodd_NumberAdd from ChangeType where ID = @p0", changeTypeID)) == "0";
        }

        /// <summary>A change that takes pigs away marks its breeders out of the farm.</summary>
        static void Apply(string corpID, int deptID, int changeTypeID, string earNumber, DateTime? changeTime)
        {
            if (!TakesAway(changeTypeID))
                return;
            foreach (string ear in Ears(earNumber))
                Db.Exec("update Breeder set DraneraCodd_IsOut = '1', OutDate = @p3 where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2",
                    corpID, deptID, ear.Trim(), changeTime);
        }

        /// <summary>Undoes what the stored change r did: its breeders are in the farm again.</summary>
        static void Undo(DataRow r)
        {
            if (r["ChangeTypeID"] == DBNull.Value || !TakesAway(Convert.ToInt32(r["ChangeTypeID"])))
                return;
            foreach (string ear in Ears(r["EarNumber"].ToString()))
                Db.Exec("update Breeder set DraneraCodd_IsOut = '0', OutDate = null where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2",
                    r["CorpID"].ToString(), Convert.ToInt32(r["DeptID"]), ear.Trim());
        }

        /// <summary>
        /// In this stub, Exist, GetChange, Update, Insert and GetNewID throw NotSupportedException
        /// for every call instead of answering. Only the list, Delete, Inserts and Updates above do
        /// any work here.
        /// </summary>
        public bool Exist(string CorpID, int DeptID, string WhereStr) { throw new NotSupportedException(); }
        public PigFarm2.SRChange.Change GetChange(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, DateTime? ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, DateTime? ChangeTime, int PigStyID, int ChangeTypeID, string ChangeReason, string EarNumber, int Amount, int PigDays, int Defects, decimal Weight, decimal Price, int DraneraID_Company_CompanyName, string DraneraCodd_PriceType, string Remark) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
