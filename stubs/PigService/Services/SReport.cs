// Stand-in for the farm server's report service: the analyses the client opens, computed
// from the stored records (the result tables are typed, as the forms sum their columns).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRReport;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SReport : ISReport
    {
        static DataTable Table(params string[] columns)
        {
            var t = new DataTable("ds");
            foreach (string c in columns)
            {
                string[] nt = c.Split(':');
                t.Columns.Add(nt[0], nt.Length > 1 ? Type.GetType("System." + nt[1]) : typeof(string));
            }
            return t;
        }

        static DataSet Result(DataTable t)
        {
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        static int Int(object o)
        {
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        static decimal Dec(object o)
        {
            return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
        }

        static decimal Percent(int part, int whole)
        {
            return whole == 0 ? 0 : Math.Round((decimal)part / whole * 100, 2);
        }

        /// <summary>
        /// Per pen and its pig type: head counts at the start and end of the period (breeders in
        /// the pen, and the last stock-taking count), head-days, the weight gained between the
        /// two counts, and the feed, drug, vaccine and consumables costs booked on the pen.
        /// </summary>
        public DataSet PigCost(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime)
        {
            DateTime end = EndTime.Date.AddDays(1).AddSeconds(-1);
            int days = Math.Max(1, (EndTime.Date - BeginTime.Date).Days + 1);
            DataTable t = Table("PigStyNumber", "PigTypeName", "BeginAmount:Int32", "EndAmount:Int32", "AmountDays:Int32", "AVGAmount:Decimal", "WeightAdd:Decimal",
                "FeedCost:Decimal", "DrugCost:Decimal", "VaccineCost:Decimal", "ConsumablesCost:Decimal", "TotalCost:Decimal", "AmountDaysCost:Decimal", "WeightCost:Decimal");
            foreach (DataRow p in Db.Query("select p.ID, p.PigstyNumber, y.PigTypeName from PigSty p left join PigType y on y.ID = p.PigTypeID"
                + " where p.CorpID = @p0 and p.DeptID = @p1 order by p.PigstyNumber", CorpID, DeptID).Tables[0].Rows)
            {
                int pen = Int(p["ID"]);
                int b = Heads(CorpID, DeptID, pen, BeginTime.Date), e = Heads(CorpID, DeptID, pen, end);
                int amountDays = (b + e) * days / 2;
                decimal weightAdd = Counted(CorpID, DeptID, pen, end, "RealWeight") - Counted(CorpID, DeptID, pen, BeginTime.Date, "RealWeight");
                decimal feed = Cost("FeedConsume", CorpID, DeptID, pen, BeginTime.Date, end), drug = Cost("DrugConsume", CorpID, DeptID, pen, BeginTime.Date, end);
                decimal vaccine = Cost("VaccineConsume", CorpID, DeptID, pen, BeginTime.Date, end), consumables = Cost("ConsumablesConsume", CorpID, DeptID, pen, BeginTime.Date, end);
                decimal total = feed + drug + vaccine + consumables;
                t.Rows.Add(p["PigstyNumber"], p["PigTypeName"], b, e, amountDays, Math.Round((decimal)amountDays / days, 2), weightAdd,
                    feed, drug, vaccine, consumables, total,
                    amountDays == 0 ? 0 : Math.Round(total / amountDays, 2), weightAdd == 0 ? 0 : Math.Round(total / weightAdd, 2));
            }
            return Result(t);
        }

        /// <summary>The breeders in the pen at the time, and the untagged pigs of its last stock-taking count before then.</summary>
        static int Heads(string CorpID, int DeptID, int pen, DateTime at)
        {
            return Int(Db.Scalar("select count(*) from Breeder where CorpID = @p0 and DeptID = @p1 and PigstyID = @p2"
                + " and (IncomeDate is null or IncomeDate <= @p3) and (ifnull(DraneraCodd_IsOut, '0') <> '1' or OutDate > @p3)", CorpID, DeptID, pen, at))
                + (int)Counted(CorpID, DeptID, pen, at, "RealAmount");
        }

        /// <summary>A column's sum over the pen's last stock-taking count (untagged lines) at or before the time.</summary>
        static decimal Counted(string CorpID, int DeptID, int pen, DateTime at, string column)
        {
            object last = Db.Scalar("select max(InventoryDate) from PigAmount where CorpID = @p0 and DeptID = @p1 and PigStyID = @p2 and InventoryDate <= @p3", CorpID, DeptID, pen, at);
            if (last == null)
                return 0;
            return Dec(Db.Scalar("select sum(" + column + ") from PigAmount where CorpID = @p0 and DeptID = @p1 and PigStyID = @p2 and InventoryDate = @p3 and ifnull(EarNumber, '') = ''",
                CorpID, DeptID, pen, last));
        }

        /// <summary>What the pen consumed of a kind (feed, drug …) in the period: amount × price.</summary>
        static decimal Cost(string table, string CorpID, int DeptID, int pen, DateTime begin, DateTime end)
        {
            return Dec(Db.Scalar("select sum(Amount * Price) from " + table + " where CorpID = @p0 and DeptID = @p1 and PigStyID = @p2 and ConsumeTime >= @p3 and ConsumeTime <= @p4",
                CorpID, DeptID, pen, begin, end));
        }

        /// <summary>
        /// Per sow pen: the matings of the period, how many of them conceived (their own check found
        /// the sow pregnant, or the farrowing belongs to them) or came back in heat (a back-love time,
        /// or their own check's result 返情), and the farrowings and weanings of the period.
        /// </summary>
        public DataSet SowStyWorks(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime)
        {
            DateTime end = EndTime.Date.AddDays(1).AddSeconds(-1);
            DataTable t = Table("PigStyNumber", "matingcount:Int32", "Pregnants:Int32", "PregnantPercent:Decimal", "BackLoves:Int32", "BackLovePercent:Decimal", "Birthcount:Int32", "Weancount:Int32");
            const string matings = "from Mating m where m.CorpID = p.CorpID and m.DeptID = p.DeptID and m.PigStyID = p.ID and m.MatingTime >= @p2 and m.MatingTime <= @p3";
            string sql = "select p.PigstyNumber,"
                + " (select count(*) " + matings + ") as matingcount,"
                + " (select count(*) " + matings + " and (exists (select 1 from MatingCheck c where c.MatingID = m.ID and c.DraneraCodd_MatingCheckResult = '0')"
                + "   or exists (select 1 from Birth b where b.MatingID = m.ID))) as Pregnants,"
                + " (select count(*) " + matings + " and (m.BackloveTime is not null"
                + "   or exists (select 1 from MatingCheck c where c.MatingID = m.ID and c.DraneraCodd_MatingCheckResult = '1'))) as BackLoves,"
                + " (select count(*) from Birth b where b.CorpID = p.CorpID and b.DeptID = p.DeptID and b.PigStyID = p.ID and b.BirthTime >= @p2 and b.BirthTime <= @p3) as Birthcount,"
                + " (select count(*) from Wean w where w.CorpID = p.CorpID and w.DeptID = p.DeptID and w.PigStyID = p.ID and w.WeanTime >= @p2 and w.WeanTime <= @p3) as Weancount"
                + " from PigSty p where p.CorpID = @p0 and p.DeptID = @p1 and p.PigTypeID = 1 order by p.PigstyNumber";
            foreach (DataRow r in Db.Query(sql, CorpID, DeptID, BeginTime.Date, end).Tables[0].Rows)
            {
                int matingcount = Int(r["matingcount"]), pregnants = Int(r["Pregnants"]), backLoves = Int(r["BackLoves"]);
                t.Rows.Add(r["PigstyNumber"], matingcount, pregnants, Percent(pregnants, matingcount), backLoves, Percent(backLoves, matingcount), Int(r["Birthcount"]), Int(r["Weancount"]));
            }
            return Result(t);
        }

        /// <summary>
        /// The disease records of the period (of a pen and a disease when given), grouped by the
        /// weather logged on their day: its humidity (WeatherType "Humidity") or its rain-or-shine
        /// name; each group's share of all the sick pigs.
        /// </summary>
        public DataSet WeatherSickAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, int PigStyID, string SickName, string WeatherType)
        {
            DateTime end = EndTime.Date.AddDays(1).AddSeconds(-1);
            bool humidity = WeatherType == "Humidity";
            string key = humidity ? "w.Humidity" : "c.CodeName";
            string sql = "select " + key + " as WeatherKey, sum(s.Amount) as sickamount from Sick s"
                + " join Weather w on w.CorpID = s.CorpID and w.DeptID = s.DeptID and date(w.WeatherTime) = date(s.SickTime)"
                + " left join CorpCode c on c.CorpID = w.CorpID and c.CodeTypeCode = 'RainOrShine' and c.CodeCode = w.DraneraCodu_RainOrShine"
                + " where s.CorpID = @p0 and s.DeptID = @p1 and s.SickTime >= @p2 and s.SickTime <= @p3"
                + " and (@p4 = 0 or s.PigStyID = @p4) and (@p5 = '' or s.DraneraCodu_SickName = @p5)"
                + " group by " + key + " order by " + key;
            DataTable t = Table(humidity ? "Humidity:Int32" : "RainOrShine", "sickamount:Int32", "SickPercent:Decimal");
            DataTable rows = Db.Query(sql, CorpID, DeptID, BeginTime.Date, end, PigStyID, SickName ?? "").Tables[0];
            int all = 0;
            foreach (DataRow r in rows.Rows)
                all += Int(r["sickamount"]);
            foreach (DataRow r in rows.Rows)
                t.Rows.Add(humidity ? (object)Int(r["WeatherKey"]) : r["WeatherKey"], Int(r["sickamount"]), Percent(Int(r["sickamount"]), all));
            return Result(t);
        }

        public DataSet PigtypeBenefit(string CorpID, int DeptID, string YearMonth) { throw new NotSupportedException(); }
        public DataSet SowWorks(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet BoarWorks(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet PayPlan(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet MatingReport(string CorpID, DateTime BeginTime, DateTime EndTime, string Depts) { throw new NotSupportedException(); }
        public DataSet BirthReport(string CorpID, DateTime BeginTime, DateTime EndTime, string Depts) { throw new NotSupportedException(); }
        public DataSet FarmsReport3(string CorpID, DateTime BeginTime, DateTime EndTime, string Depts) { throw new NotSupportedException(); }
        public DataSet FarmsReport4(string CorpID, DateTime BeginTime, DateTime EndTime, string Depts) { throw new NotSupportedException(); }
        public DataSet BeederReport(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet PigReport(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet MatingBirthReport(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet DeathRate(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet NotWorkDaysPercent(string CorpID, int DeptID) { throw new NotSupportedException(); }
        public DataSet DeptAmount(string CorpID, DateTime EndTime, int StaffID) { throw new NotSupportedException(); }
        public DataSet SowHistory(string CorpID, int DeptID, string EarNumber) { throw new NotSupportedException(); }
        public DataSet BirthAmount(string CorpID, DateTime BeginTime, DateTime EndTime, int StaffID) { throw new NotSupportedException(); }
        public DataSet EarNumberInPigSty(string CorpID, int DeptID, string EarNumber, string PigStyNumber, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet FeedAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet DrugAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet VaccineAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet ConsumablesAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet StyAmount(string CorpID, int DeptID, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet FeedConsume(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet DrugConsume(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet ConsumablesConsume(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet VaccineConsume(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet CompanySales(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet PigTypeSales(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet BirthTimes(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet MonthBirthPiggys(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet MonthBirths(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet MonthPregnants(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet StySickAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, string SickName) { throw new NotSupportedException(); }
        public DataSet PigTypeSickAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, string SickName) { throw new NotSupportedException(); }
        public DataSet DaysSickAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, int PigStyID, string SickName) { throw new NotSupportedException(); }
        public DataSet MonthSickAmount(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime, int PigStyID, string SickName) { throw new NotSupportedException(); }
        public DataSet DeptBenefit(string CorpID, int DeptID, string YearMonth) { throw new NotSupportedException(); }
        public DataSet MatingSty(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet Pigtype2Sty(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet Pigtype3Sty(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
        public DataSet Pigtype10Sty(string CorpID, int DeptID, DateTime BeginTime, DateTime EndTime) { throw new NotSupportedException(); }
    }
}
