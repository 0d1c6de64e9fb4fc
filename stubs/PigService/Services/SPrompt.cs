// Stand-in for the farm server's prompt service: the sows and pigs whose next event falls due
// in a period, worked out from the stored breeding records and the immunisation programmes.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRPrompt;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SPrompt : ISPrompt
    {
        // in-farm sows (a), with their pen number
        const string Sows = " from Breeder a left join PigSty p on p.ID = a.PigstyID"
            + " where a.CorpID = @p0 and a.DeptID = @p1 and a.DraneraCodd_Sex = '0' and ifnull(a.DraneraCodd_IsOut, '0') <> '1'";
        // the sow's last mating (m), last farrowing (b) and last weaning (w)
        const string LastMating = "(select max(MatingTime) from Mating where CorpID = a.CorpID and DeptID = a.DeptID and SowEarNumber = a.EarNumber)";
        const string LastBirth = "(select max(BirthTime) from Birth where CorpID = a.CorpID and DeptID = a.DeptID and SowEarNumber = a.EarNumber)";
        const string LastWean = "(select max(WeanTime) from Wean where CorpID = a.CorpID and DeptID = a.DeptID and SowEarNumber = a.EarNumber)";

        /// <summary>Sows whose event (the SQL of its time) lies from Min to Max days before a day of the period, and whose next event has not happened since.</summary>
        static DataSet Due(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal Min, decimal Max, string eventTime, string doneSince)
        {
            string sql = "select a.EarNumber as SowEarNumber, p.PigstyNumber as PigStyNumber, e.EventTime,"
                + " cast(julianday(date(@p3)) - julianday(date(e.EventTime)) as int) as Days"
                + " from (select a.ID, " + eventTime + " as EventTime" + Sows + ") e"
                + " join Breeder a on a.ID = e.ID left join PigSty p on p.ID = a.PigstyID"
                + " where e.EventTime is not null"
                + " and date(e.EventTime, '+' || @p4 || ' days') <= date(@p3)"
                + " and date(e.EventTime, '+' || @p5 || ' days') >= date(@p2)"
                + " and not exists (" + doneSince + ")"
                + " order by e.EventTime";
            return Db.Query(sql, CorpID, DeptID, BeginTime, EndTime, (int)Min, (int)Max);
        }

        public DataSet SowsToCheck(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal MatingToCheckDaysMin, decimal MatingToCheckDaysMax)
        {
            return Due(CorpID, DeptID, BeginTime, EndTime, MatingToCheckDaysMin, MatingToCheckDaysMax, LastMating,
                "select 1 from MatingCheck c where c.CorpID = a.CorpID and c.DeptID = a.DeptID and c.EarNumber = a.EarNumber and c.CheckTime >= e.EventTime");
        }

        public DataSet SowsToCheckToday(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal MatingToCheckDaysMin, decimal MatingToCheckDaysMax)
        {
            return SowsToCheck(CorpID, DeptID, BeginTime, EndTime, MatingToCheckDaysMin, MatingToCheckDaysMax);
        }

        public DataSet SowsToMating(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal WeanToMatingDaysMin, decimal WeanToMatingDaysMax)
        {
            return Due(CorpID, DeptID, BeginTime, EndTime, WeanToMatingDaysMin, WeanToMatingDaysMax, LastWean,
                "select 1 from Mating m where m.CorpID = a.CorpID and m.DeptID = a.DeptID and m.SowEarNumber = a.EarNumber and m.MatingTime >= e.EventTime");
        }

        public DataSet SowsToMatingToday(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal WeanToMatingDaysMin, decimal WeanToMatingDaysMax)
        {
            return SowsToMating(CorpID, DeptID, BeginTime, EndTime, WeanToMatingDaysMin, WeanToMatingDaysMax);
        }

        public DataSet SowsToWean(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal BirthToWeanDays)
        {
            return Due(CorpID, DeptID, BeginTime, EndTime, BirthToWeanDays, BirthToWeanDays, LastBirth,
                "select 1 from Wean w where w.CorpID = a.CorpID and w.DeptID = a.DeptID and w.SowEarNumber = a.EarNumber and w.WeanTime >= e.EventTime"
                + " union select 1 from Birth b where b.CorpID = a.CorpID and b.DeptID = a.DeptID and b.SowEarNumber = a.EarNumber and b.BirthTime = e.EventTime and b.WeanTime is not null");
        }

        public DataSet SowsToWeanToday(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal BirthToWeanDays)
        {
            return SowsToWean(CorpID, DeptID, BeginTime, EndTime, BirthToWeanDays);
        }

        public DataSet SowsToBirth(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal MatingToBirthDays)
        {
            return Due(CorpID, DeptID, BeginTime, EndTime, MatingToBirthDays, MatingToBirthDays, LastMating,
                "select 1 from Birth b where b.CorpID = a.CorpID and b.DeptID = a.DeptID and b.SowEarNumber = a.EarNumber and b.BirthTime >= e.EventTime"
                + " union select 1 from Mating m where m.CorpID = a.CorpID and m.DeptID = a.DeptID and m.SowEarNumber = a.EarNumber and m.MatingTime = e.EventTime"
                + " and (m.BackloveTime is not null or m.NonpregnantTime is not null or m.AbortionTime is not null)");
        }

        public DataSet SowsToBirthToday(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, decimal MatingToBirthDays)
        {
            return SowsToBirth(CorpID, DeptID, BeginTime, EndTime, MatingToBirthDays);
        }

        /// <summary>
        /// Pigs (in a pen of the programme's pig type, of that type's sex) due for a vaccination of a programme in the period: by day-age (PromptType '0',
        /// from Birthday), by days after mating ('1') or after farrowing ('2'), from VaccineBegin
        /// to VaccineEnd days; a vaccination of that vaccine since the start of the window ends it.
        /// </summary>
        public DataSet ToVaccine(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime)
        {
            string sql = "select t.PigTypeName as PigType, v.VaccineName, v.UnitName, p.PigstyNumber as PigStyNumber, a.EarNumber,"
                + " case when a.DraneraCodd_Sex = '0' then a.EarNumber else '' end as SowEarNumber, g.VaccineProgramName,"
                + " c.CodeName as PromptTypeName, g.VaccineBegin, g.VaccineEnd, g.Dose"
                + " from VaccineProgram g join Vaccine v on v.ID = g.DraneraID_Vaccine_VaccineName"
                + " join PigType t on t.ID = g.PigTypeID"
                + " left join Code c on c.CodeTypeCode = 'PromptType' and c.CodeCode = g.DraneraCodd_PromptType"
                + " join Breeder a on a.CorpID = g.CorpID and a.DeptID = g.DeptID and ifnull(a.DraneraCodd_IsOut, '0') <> '1'"
                + " join PigSty p on p.ID = a.PigstyID and p.PigTypeID = g.PigTypeID"
                + " and (ifnull(t.DraneraCodd_Sex, '') = '' or t.DraneraCodd_Sex = a.DraneraCodd_Sex)"
                + " join (select a2.ID, case g2.DraneraCodd_PromptType"
                + "     when '1' then (select max(MatingTime) from Mating where CorpID = a2.CorpID and DeptID = a2.DeptID and SowEarNumber = a2.EarNumber)"
                + "     when '2' then (select max(BirthTime) from Birth where CorpID = a2.CorpID and DeptID = a2.DeptID and SowEarNumber = a2.EarNumber)"
                + "     else a2.Birthday end as StartTime, g2.ID as ProgramID"
                + "   from Breeder a2, VaccineProgram g2) s on s.ID = a.ID and s.ProgramID = g.ID"
                + " where g.CorpID = @p0 and g.DeptID = @p1 and s.StartTime is not null"
                + " and date(s.StartTime, '+' || g.VaccineBegin || ' days') <= date(@p3)"
                + " and date(s.StartTime, '+' || g.VaccineEnd || ' days') >= date(@p2)"
                + " and not exists (select 1 from VaccineConsume k where k.CorpID = a.CorpID and k.DeptID = a.DeptID and k.EarNumber = a.EarNumber"
                + "   and k.DraneraID_Vaccine_VaccineName = g.DraneraID_Vaccine_VaccineName and k.ConsumeTime >= date(s.StartTime, '+' || g.VaccineBegin || ' days'))"
                + " order by p.PigstyNumber, a.EarNumber";
            return Db.Query(sql, CorpID, DeptID, BeginTime, EndTime);
        }

        public DataSet SowsToOut(string CorpID, int DeptID, decimal MaxBackLoves, string orand_MinPiggysPerBirth, decimal MinPiggysPerBirth, string orand_MinMilkPerformance, decimal MinMilkPerformance, string orand_MaxBirthTimes, decimal MaxBirthTimes) { throw new NotSupportedException(); }
        public DataSet BoarsToOut(string CorpID, int DeptID, decimal SemenPick, decimal SemenDensity, string orand_SemenDensity, decimal SemenLooks, string orand_SemenLooks, decimal SemenLive, string orand_SemenLive) { throw new NotSupportedException(); }
    }
}
