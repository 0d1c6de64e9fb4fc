// Stand-in for the farm server's breeder service: sows, boars and young stock of a farm, with the
// code names and the pedigree (from the parents' own rows) in v_Breeder; one ear number per farm.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRBreeder;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SBreeder : ISBreeder
    {
        const string View = "v_Breeder";

        // the farm's records (x) that name the ear number of a breeder being deleted (b)
        static readonly string[,] Related =
        {
            { "Mating", "x.SowEarNumber = b.EarNumber or x.BoarEarNumber = b.EarNumber or x.BoarEarNumber1 = b.EarNumber" },
            { "MatingCheck", "x.EarNumber = b.EarNumber" },
            { "Birth", "x.SowEarNumber = b.EarNumber or x.BoarEarNumber = b.EarNumber" },
            { "Wean", "x.SowEarNumber = b.EarNumber" },
            { "BoarCheck", "x.EarNumber = b.EarNumber" },
            { "Change", "x.EarNumber = b.EarNumber" },
            { "MoveSty", "x.EarNumber = b.EarNumber" },
            { "Sick", "x.EarNumber = b.EarNumber or x.SowEarNumber = b.EarNumber" },
            { "DrugConsume", "x.EarNumber = b.EarNumber" },
            { "VaccineConsume", "x.EarNumber = b.EarNumber" },
            { "PiggyBreeder", "x.SowEarNumber = b.EarNumber or x.FosterSowEarNumber = b.EarNumber" },
            { "PiggyChange", "x.SowEarNumber = b.EarNumber" },
            { "PiggyMoveSty", "x.SowEarNumber = b.EarNumber or x.IntoSowEarNumber = b.EarNumber" },
            { "PigSaleDetail", "x.EarNumber = b.EarNumber or x.SowEarNumber = b.EarNumber" },
            { "PigAmount", "x.EarNumber = b.EarNumber or x.MatherEarNumber = b.EarNumber" },
        };

        public bool Exist(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr) > 0;
        }

        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize)
        {
            return Db.PageCount(View, CorpID, DeptID, WhereStr, PageSize);
        }

        public int GetRecordCount(string CorpID, int DeptID, string WhereStr)
        {
            return Db.Count(View, CorpID, DeptID, WhereStr);
        }

        public DataSet getBreederTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo)
        {
            return Db.Page(View, CorpID, DeptID, WhereStr, PageSize, PageNo);
        }

        /// <summary>
        /// Deletes the breeders WhereStr picks ("and ID in ( 1,2)") unless a record of the farm names one of
        /// their ear numbers: then nothing is deleted and the number of such records is returned (else 0).
        /// </summary>
        public int Delete(string CorpID, int DeptID, string WhereStr)
        {
            string picked = "select a.CorpID, a.DeptID, a.EarNumber from Breeder a where a.CorpID = @p0 and a.DeptID = @p1" + Db.Where(WhereStr);
            int related = 0;
            for (int i = 0; i < Related.GetLength(0); i++)
            {
                related += Convert.ToInt32(Db.Scalar("select count(*) from " + Related[i, 0] + " x join (" + picked + ") b"
                    + " on x.CorpID = b.CorpID and x.DeptID = b.DeptID where " + Related[i, 1], CorpID, DeptID));
            }
            if (related > 0)
                return related;
            Db.Delete("Breeder", CorpID, DeptID, WhereStr);
            return 0;
        }

        /// <summary>The farm's in-farm sows (ear number, ID) whose DraneraCodd_SowStatus is State.</summary>
        public DataSet GetBreederEarNumberTable(string CorpID, int DeptID, string State)
        {
            return Db.Query("select EarNumber, ID from Breeder where CorpID = @p0 and DeptID = @p1 and DraneraCodd_Sex = '0'"
                + " and ifnull(DraneraCodd_IsOut, '0') <> '1' and DraneraCodd_SowStatus = @p2 order by EarNumber", CorpID, DeptID, State);
        }

        const string Columns = "EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber, DraneraCodu_Variety, DraneraCodu_Source,"
            + " Birthday, BirthWeight, WeanWeight, IncomeDate, IncomeDays, DraneraCodu_InbreedDegree, DraneraCodu_Rating, DraneraCodd_IsOut,"
            + " OutDate, Remark, LeftTeatNumber, RightTeatNumber, MatingTimes, ConceptionTimes, BackloveTimes, NonpregnantTimes, AbortionTimes,"
            + " BirthTimes, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, MilkPerformance, Piggys, ff, fm, mf, mm, fff, ffm, fmf, fmm,"
            + " mff, mfm, mmf, mmm, parentpath, WorkDays, NotWorkDays, WeanTimes, BirthIntervalDays, LastMatingTime, LastMatingCheckTime,"
            + " LastBackloveTime, LastNonpregnantTime, LastAbortionTime, LastBirthTime, LastWeanTime";

        /// <summary>Adds a breeder; refused when the farm already has the ear number.</summary>
        public string Inserts(int UserID, string CorpID, int DeptID, string EarNumber, string DraneraCodd_Sex, int PigstyID, string FatherEarNumber, string MatherEarNumber, string DraneraCodu_Variety, string DraneraCodu_Source, DateTime? Birthday, decimal BirthWeight, decimal WeanWeight, DateTime? IncomeDate, int IncomeDays, string DraneraCodu_InbreedDegree, string DraneraCodu_Rating, string DraneraCodd_IsOut, DateTime? OutDate, string Remark, int LeftTeatNumber, int RightTeatNumber, int MatingTimes, int ConceptionTimes, int BackloveTimes, int NonpregnantTimes, int AbortionTimes, int BirthTimes, string DraneraCodd_OnlineStatus, string DraneraCodd_SowStatus, int MilkPerformance, int Piggys, string ff, string fm, string mf, string mm, string fff, string ffm, string fmf, string fmm, string mff, string mfm, string mmf, string mmm, string parentpath, int WorkDays, int NotWorkDays, int WeanTimes, int BirthIntervalDays, DateTime? LastMatingTime, DateTime? LastMatingCheckTime, DateTime? LastBackloveTime, DateTime? LastNonpregnantTime, DateTime? LastAbortionTime, DateTime? LastBirthTime, DateTime? LastWeanTime)
        {
            if (Taken(CorpID, DeptID, EarNumber, 0))
                return "耳号" + EarNumber + "已存在";
            Db.Insert("insert into Breeder (UserID, InsertTime, CorpID, DeptID, " + Columns + ") values (@p0, @p1, @p2, @p3,"
                + " @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25,"
                + " @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46,"
                + " @p47, @p48, @p49, @p50, @p51, @p52, @p53, @p54, @p55, @p56)",
                UserID, DateTime.Now, CorpID, DeptID, EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber, DraneraCodu_Variety, DraneraCodu_Source,
                Birthday, BirthWeight, WeanWeight, IncomeDate, IncomeDays, DraneraCodu_InbreedDegree, DraneraCodu_Rating, DraneraCodd_IsOut,
                OutDate, Remark, LeftTeatNumber, RightTeatNumber, MatingTimes, ConceptionTimes, BackloveTimes, NonpregnantTimes, AbortionTimes,
                BirthTimes, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, MilkPerformance, Piggys, ff, fm, mf, mm, fff, ffm, fmf, fmm,
                mff, mfm, mmf, mmm, parentpath, WorkDays, NotWorkDays, WeanTimes, BirthIntervalDays, LastMatingTime, LastMatingCheckTime,
                LastBackloveTime, LastNonpregnantTime, LastAbortionTime, LastBirthTime, LastWeanTime);
            return "";
        }

        /// <summary>Changes breeder ID; refused when another breeder of the farm has the ear number.</summary>
        public string Updates(int UserID, int ID, string CorpID, int DeptID, string EarNumber, string DraneraCodd_Sex, int PigstyID, string FatherEarNumber, string MatherEarNumber, string DraneraCodu_Variety, string DraneraCodu_Source, DateTime? Birthday, decimal BirthWeight, decimal WeanWeight, DateTime? IncomeDate, int IncomeDays, string DraneraCodu_InbreedDegree, string DraneraCodu_Rating, string DraneraCodd_IsOut, DateTime? OutDate, string Remark, int LeftTeatNumber, int RightTeatNumber, int MatingTimes, int ConceptionTimes, int BackloveTimes, int NonpregnantTimes, int AbortionTimes, int BirthTimes, string DraneraCodd_OnlineStatus, string DraneraCodd_SowStatus, int MilkPerformance, int Piggys, string ff, string fm, string mf, string mm, string fff, string ffm, string fmf, string fmm, string mff, string mfm, string mmf, string mmm, string parentpath, int WorkDays, int NotWorkDays, int WeanTimes, int BirthIntervalDays, DateTime? LastMatingTime, DateTime? LastMatingCheckTime, DateTime? LastBackloveTime, DateTime? LastNonpregnantTime, DateTime? LastAbortionTime, DateTime? LastBirthTime, DateTime? LastWeanTime)
        {
            if (Taken(CorpID, DeptID, EarNumber, ID))
                return "耳号" + EarNumber + "已存在";
            string[] cols = Columns.Split(',');
            string set = "";
            for (int i = 0; i < cols.Length; i++)
                set += (i == 0 ? "" : ", ") + cols[i].Trim() + " = @p" + (i + 4);
            int n = Db.Exec("update Breeder set UserID = @p3, " + set + " where ID = @p0 and CorpID = @p1 and DeptID = @p2",
                ID, CorpID, DeptID, UserID, EarNumber, DraneraCodd_Sex, PigstyID, FatherEarNumber, MatherEarNumber, DraneraCodu_Variety, DraneraCodu_Source,
                Birthday, BirthWeight, WeanWeight, IncomeDate, IncomeDays, DraneraCodu_InbreedDegree, DraneraCodu_Rating, DraneraCodd_IsOut,
                OutDate, Remark, LeftTeatNumber, RightTeatNumber, MatingTimes, ConceptionTimes, BackloveTimes, NonpregnantTimes, AbortionTimes,
                BirthTimes, DraneraCodd_OnlineStatus, DraneraCodd_SowStatus, MilkPerformance, Piggys, ff, fm, mf, mm, fff, ffm, fmf, fmm,
                mff, mfm, mmf, mmm, parentpath, WorkDays, NotWorkDays, WeanTimes, BirthIntervalDays, LastMatingTime, LastMatingCheckTime,
                LastBackloveTime, LastNonpregnantTime, LastAbortionTime, LastBirthTime, LastWeanTime);
            return n > 0 ? "" : "该种猪不存在";
        }

        static bool Taken(string CorpID, int DeptID, string EarNumber, int ID)
        {
            return Db.Scalar("select ID from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2 and ID <> @p3", CorpID, DeptID, EarNumber, ID) != null;
        }

        /// <summary>
        /// In this stub, GetBreeder, Update, Insert and GetNewID throw NotSupportedException for
        /// every call instead of returning a breeder, a count or an ID.
        /// </summary>
        public PigFarm2.SRBreeder.Breeder GetBreeder(string CorpID, int DeptID, int ID) { throw new NotSupportedException(); }
        public int Update(int UserID, int ID, string CorpID, int DeptID, string EarNumber, string DraneraCodd_Sex, int PigstyID, string FatherEarNumber, string MatherEarNumber, string DraneraCodu_Variety, string DraneraCodu_Source, DateTime? Birthday, decimal BirthWeight, decimal WeanWeight, DateTime? IncomeDate, int IncomeDays, string DraneraCodu_InbreedDegree, string DraneraCodu_Rating, string DraneraCodd_IsOut, DateTime? OutDate, string Remark, int LeftTeatNumber, int RightTeatNumber, int MatingTimes, int ConceptionTimes, int BackloveTimes, int NonpregnantTimes, int AbortionTimes, int BirthTimes, string DraneraCodd_OnlineStatus, string DraneraCodd_SowStatus, int MilkPerformance, int Piggys, string ff, string fm, string mf, string mm, string fff, string ffm, string fmf, string fmm, string mff, string mfm, string mmf, string mmm, string parentpath, int WorkDays, int NotWorkDays, int WeanTimes, int BirthIntervalDays, DateTime? LastMatingTime, DateTime? LastMatingCheckTime, DateTime? LastBackloveTime, DateTime? LastNonpregnantTime, DateTime? LastAbortionTime, DateTime? LastBirthTime, DateTime? LastWeanTime) { throw new NotSupportedException(); }
        public int Insert(int UserID, string CorpID, int DeptID, string EarNumber, string DraneraCodd_Sex, int PigstyID, string FatherEarNumber, string MatherEarNumber, string DraneraCodu_Variety, string DraneraCodu_Source, DateTime? Birthday, decimal BirthWeight, decimal WeanWeight, DateTime? IncomeDate, int IncomeDays, string DraneraCodu_InbreedDegree, string DraneraCodu_Rating, string DraneraCodd_IsOut, DateTime? OutDate, string Remark, int LeftTeatNumber, int RightTeatNumber, int MatingTimes, int ConceptionTimes, int BackloveTimes, int NonpregnantTimes, int AbortionTimes, int BirthTimes, string DraneraCodd_OnlineStatus, string DraneraCodd_SowStatus, int MilkPerformance, int Piggys, string ff, string fm, string mf, string mm, string fff, string ffm, string fmf, string fmm, string mff, string mfm, string mmf, string mmm, string parentpath, int WorkDays, int NotWorkDays, int WeanTimes, int BirthIntervalDays, DateTime? LastMatingTime, DateTime? LastMatingCheckTime, DateTime? LastBackloveTime, DateTime? LastNonpregnantTime, DateTime? LastAbortionTime, DateTime? LastBirthTime, DateTime? LastWeanTime) { throw new NotSupportedException(); }
        public int GetNewID(string CorpID) { throw new NotSupportedException(); }
    }
}
