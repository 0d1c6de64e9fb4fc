// Stand-in for the farm server's data check service: stocks at a date and the checks for later records.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using PigFarm2.SRDataCheck;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SDataCheck : ISDataCheck
    {
        public bool Init(string CorpID, int DeptID, bool LeftBreeder, bool LeftPigSty)
        {
            return FarmData.Init(CorpID, DeptID, LeftBreeder, LeftPigSty);
        }

        public string InitData(string CorpID, int DeptID, int UserID, DateTime InitDate, DataSet ds)
        {
            return FarmData.InitData(CorpID, DeptID, UserID, InitDate, ds);
        }

        /// <summary>
        /// The pen the ear number (a breeder's, else a piglet's) was in at EndTime: the pen of its
        /// last transfer up to EndTime's day, else the pen its first later transfer took it from, else its
        /// registered pen; 0 when the farm does not know the ear number.
        /// </summary>
        public int EarNumberPigStyID(string CorpID, int DeptID, DateTime EndTime, string EarNumbers)
        {
            const string moves = " from MoveSty where CorpID = @p0 and DeptID = @p1 and (',' || replace(EarNumber, ' ', '') || ',') like '%,' || @p3 || ',%'";
            object pen = Db.Scalar("select IntoPigStyID" + moves + " and date(MoveTime) <= date(@p2) order by MoveTime desc, ID desc limit 1", CorpID, DeptID, EndTime, EarNumbers);
            if (pen == null)
                pen = Db.Scalar("select PigStyID" + moves + " and date(MoveTime) > date(@p2) order by MoveTime, ID limit 1", CorpID, DeptID, EndTime, EarNumbers);
            if (pen == null)
                pen = Db.Scalar("select PigstyID from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2 order by ID desc limit 1", CorpID, DeptID, EarNumbers);
            if (pen == null)
                pen = Db.Scalar("select PigStyID from PiggyBreeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2 order by ID desc limit 1", CorpID, DeptID, EarNumbers);
            return pen == null ? 0 : Convert.ToInt32(pen);
        }

        /// <summary>
        /// Stock of an item at the end of the day EndTime: the real amount of its last count on or
        /// before that day (none: 0), plus the purchases and less the consumption after that count
        /// up to the end of the day.
        /// </summary>
        static decimal Stock(string amountTable, string buyTable, string consumeTable, string itemColumn, string CorpID, int DeptID, DateTime EndTime, int itemID)
        {
            const string item = " where CorpID = @p0 and DeptID = @p1 and {0} = @p2";
            DataTable count = Db.Query("select InventoryDate, RealAmount from " + amountTable + string.Format(item, itemColumn)
                + " and date(InventoryDate) <= date(@p3) order by InventoryDate desc, ID desc limit 1", CorpID, DeptID, itemID, EndTime).Tables[0];
            decimal stock = 0;
            object since = null;
            if (count.Rows.Count > 0)
            {
                stock = count.Rows[0]["RealAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(count.Rows[0]["RealAmount"]);
                since = count.Rows[0]["InventoryDate"];
            }
            string after = " and (@p4 is null or {0} > @p4) and date({0}) <= date(@p3)";
            stock += Convert.ToDecimal(Db.Scalar("select ifnull(sum(Amount), 0) from " + buyTable + string.Format(item, itemColumn) + string.Format(after, "BuyTime"),
                CorpID, DeptID, itemID, EndTime, since));
            stock -= Convert.ToDecimal(Db.Scalar("select ifnull(sum(Amount), 0) from " + consumeTable + string.Format(item, itemColumn) + string.Format(after, "ConsumeTime"),
                CorpID, DeptID, itemID, EndTime, since));
            return stock;
        }

        /// <summary>True when the farm has a record of the item (its date in timeColumn) on a day after EndTime's day.</summary>
        static bool ExistAfter(string table, string timeColumn, string itemColumn, string CorpID, int DeptID, DateTime EndTime, int itemID)
        {
            return Db.Scalar("select ID from " + table + " where CorpID = @p0 and DeptID = @p1 and " + itemColumn + " = @p2 and date(" + timeColumn + ") > date(@p3) limit 1",
                CorpID, DeptID, itemID, EndTime) != null;
        }

        public decimal VaccineAmount(string CorpID, int DeptID, DateTime EndTime, int VaccineID)
        {
            return Stock("VaccineAmount", "VaccineBuy", "VaccineConsume", "DraneraID_Vaccine_VaccineName", CorpID, DeptID, EndTime, VaccineID);
        }

        public bool VaccineConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int VaccineID)
        {
            return ExistAfter("VaccineConsume", "ConsumeTime", "DraneraID_Vaccine_VaccineName", CorpID, DeptID, EndTime, VaccineID);
        }

        public bool VaccineAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int VaccineID)
        {
            return ExistAfter("VaccineAmount", "InventoryDate", "DraneraID_Vaccine_VaccineName", CorpID, DeptID, EndTime, VaccineID);
        }

        public decimal ConsumablesAmount(string CorpID, int DeptID, DateTime EndTime, int ConsumablesID)
        {
            return Stock("ConsumablesAmount", "ConsumablesBuy", "ConsumablesConsume", "DraneraID_Consumables_ConsumablesName", CorpID, DeptID, EndTime, ConsumablesID);
        }

        public bool ConsumablesConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int ConsumablesID)
        {
            return ExistAfter("ConsumablesConsume", "ConsumeTime", "DraneraID_Consumables_ConsumablesName", CorpID, DeptID, EndTime, ConsumablesID);
        }

        public bool ConsumablesAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int ConsumablesID)
        {
            return ExistAfter("ConsumablesAmount", "InventoryDate", "DraneraID_Consumables_ConsumablesName", CorpID, DeptID, EndTime, ConsumablesID);
        }

        public bool FeedConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int FeedID)
        {
            return ExistAfter("FeedConsume", "ConsumeTime", "DraneraID_Feed_FeedName", CorpID, DeptID, EndTime, FeedID);
        }

        public bool ExistMatingCheckAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistBirthAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistWeanAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistMoveStyAfter_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistChange_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistChangeReduce_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistChangeAdd_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistMatingsAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistMatingChecksAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistBirthsAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistWeansAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool IsOuts(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }

        /// <summary>The summed birth weight of the farm's piglets whose ear numbers the comma-separated list names.</summary>
        public decimal PiggyEarNumbersWeight(string CorpID, int DeptID, string EarNumbers)
        {
            List<string> ears = (EarNumbers ?? "").Split(',').Select(e => e.Trim()).Where(e => e != "").ToList();
            if (ears.Count == 0)
                return 0;
            var args = new List<object> { CorpID, DeptID };
            args.AddRange(ears);
            string list = string.Join(", ", ears.Select((e, i) => "@p" + (i + 2)));
            object sum = Db.Scalar("select sum(BirthWeight) from PiggyBreeder where CorpID = @p0 and DeptID = @p1 and EarNumber in (" + list + ")", args.ToArray());
            return sum == null ? 0 : Convert.ToDecimal(sum);
        }

        /// <summary>The animal's weight at EndTime: its last approved count up to then, else its breeder record's present weight, else 0.</summary>
        public decimal EarNumberWeight(string CorpID, int DeptID, DateTime EndTime, string EarNumber)
        {
            object w = Db.Scalar("select RealWeight from PigAmount where CorpID = @p0 and DeptID = @p1 and EarNumber = @p3 and State = 1 and InventoryDate <= @p2"
                + " order by InventoryDate desc, ID desc limit 1", CorpID, DeptID, EndTime, EarNumber)
                ?? Db.Scalar("select NowWeight from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2", CorpID, DeptID, EarNumber);
            return w == null ? 0 : Convert.ToDecimal(w);
        }

        public bool IsOut(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public int PigAmount(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public decimal PigWeight(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }

        public int PigAmountNoEarNumber(string CorpID, int DeptID, DateTime EndTime, int PigStyID)
        {
            return (int)PenStock(CorpID, DeptID, EndTime, PigStyID, "Amount");
        }

        public decimal PigWeightNoEarNumber(string CorpID, int DeptID, DateTime EndTime, int PigStyID)
        {
            return PenStock(CorpID, DeptID, EndTime, PigStyID, "Weight");
        }

        /// <summary>The ear numbers of the breeders in the farm that the pen holds, comma-separated.</summary>
        public string PigStyEarNumbers(string CorpID, int DeptID, DateTime EndTime, int PigStyID)
        {
            DataTable t = Db.Query("select EarNumber from Breeder where CorpID = @p0 and DeptID = @p1 and PigstyID = @p2 and ifnull(DraneraCodd_IsOut, '0') <> '1' order by EarNumber", CorpID, DeptID, PigStyID).Tables[0];
            return string.Join(",", t.Rows.Cast<DataRow>().Select(r => r["EarNumber"].ToString()));
        }

        public bool Recorded(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool RecordedEarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }

        public decimal FeedAmount(string CorpID, int DeptID, DateTime EndTime, int FeedID)
        {
            return Stock("FeedAmount", "FeedBuy", "FeedConsume", "DraneraID_Feed_FeedName", CorpID, DeptID, EndTime, FeedID);
        }

        public bool FeedAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int FeedID)
        {
            return ExistAfter("FeedAmount", "InventoryDate", "DraneraID_Feed_FeedName", CorpID, DeptID, EndTime, FeedID);
        }

        public decimal DrugAmount(string CorpID, int DeptID, DateTime EndTime, int DrugID)
        {
            return Stock("DrugAmount", "DrugBuy", "DrugConsume", "DraneraID_Drug_DrugName", CorpID, DeptID, EndTime, DrugID);
        }

        public bool DrugConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int DrugID)
        {
            return ExistAfter("DrugConsume", "ConsumeTime", "DraneraID_Drug_DrugName", CorpID, DeptID, EndTime, DrugID);
        }

        public bool DrugAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int DrugID)
        {
            return ExistAfter("DrugAmount", "InventoryDate", "DraneraID_Drug_DrugName", CorpID, DeptID, EndTime, DrugID);
        }

        public bool ExistPigAmountAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool ExistMoveOutAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistMoveInAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistMoveStyAfter_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeReduce(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistChange_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeReduce_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeAdd_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistMatingAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }

        /// <summary>
        /// The pigs without ear number in the pen at EndTime (col = Amount or Weight): the last approved
        /// count of the pen's untagged pigs up to EndTime, plus the pigs weaned or moved into the pen since,
        /// less those moved out, plus or minus the herd changes (by the change type's NumberAdd), less those sold.
        /// </summary>
        static decimal PenStock(string CorpID, int DeptID, DateTime EndTime, int PigStyID, string col)
        {
            const string untagged = " and ifnull(EarNumber, '') = ''";
            const string since = " > @p4 and {0} <= @p2";
            DataTable last = Db.Query("select InventoryDate, RealAmount, RealWeight from PigAmount where CorpID = @p0 and DeptID = @p1 and PigStyID = @p3" + untagged
                + " and State = 1 and InventoryDate <= @p2 order by InventoryDate desc, ID desc limit 1", CorpID, DeptID, EndTime, PigStyID).Tables[0];
            decimal stock = 0;
            DateTime from = DateTime.MinValue;
            if (last.Rows.Count > 0)
            {
                from = Convert.ToDateTime(last.Rows[0]["InventoryDate"]);
                stock = Convert.ToDecimal(last.Rows[0]["Real" + col] == DBNull.Value ? 0 : last.Rows[0]["Real" + col]);
            }
            string sql = "select"
                + " ifnull((select sum(" + col + ") from Wean where CorpID = @p0 and DeptID = @p1 and IntoPigStyID = @p3 and WeanTime" + string.Format(since, "WeanTime") + "), 0)"
                + " + ifnull((select sum(" + col + ") from MoveSty where CorpID = @p0 and DeptID = @p1 and IntoPigStyID = @p3" + untagged + " and MoveTime" + string.Format(since, "MoveTime") + "), 0)"
                + " - ifnull((select sum(" + col + ") from MoveSty where CorpID = @p0 and DeptID = @p1 and PigStyID = @p3" + untagged + " and MoveTime" + string.Format(since, "MoveTime") + "), 0)"
                + " + ifnull((select sum(case t.DraneraCodd_NumberAdd when '1' then c." + col + " else -c." + col + " end) from Change c join ChangeType t on t.ID = c.ChangeTypeID"
                + "   where c.CorpID = @p0 and c.DeptID = @p1 and c.PigStyID = @p3 and ifnull(c.EarNumber, '') = '' and c.ChangeTime" + string.Format(since, "c.ChangeTime") + "), 0)"
                + " - ifnull((select sum(d." + col + ") from PigSaleDetail d left join PigSale o on o.CorpID = d.CorpID and o.DeptID = d.DeptID and o.OrderNumber = d.OrderNumber"
                + "   where d.CorpID = @p0 and d.DeptID = @p1 and d.PigStyID = @p3 and ifnull(d.EarNumber, '') = '' and ifnull(o.SaleTime, d.InsertTime)" + string.Format(since, "ifnull(o.SaleTime, d.InsertTime)") + "), 0)";
            return stock + Convert.ToDecimal(Db.Scalar(sql, CorpID, DeptID, EndTime, PigStyID, from));
        }
    }
}
