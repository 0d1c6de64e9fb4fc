// Stand-in for the farm server's data check service: the stock of a drug or a feed at a date, and whether
// counts or consumption of it exist after a date (which the client takes as a refusal to count or delete).
// The other operations belong to other issues' forms.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRDataCheck;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SDataCheck : ISDataCheck
    {
        /// <summary>
        /// The farm's stock of an item at the end of EndTime's day: the real amount of the item's last count
        /// on or before that day (0 without one), plus the purchases, less the consumption, after that count.
        /// </summary>
        static decimal Stock(string amountTable, string buyTable, string consumeTable, string itemColumn, string CorpID, int DeptID, DateTime EndTime, int itemID)
        {
            DataTable last = Db.Query("select InventoryDate, RealAmount from " + amountTable
                + " where CorpID = @p0 and DeptID = @p1 and " + itemColumn + " = @p3 and date(InventoryDate) <= date(@p2)"
                + " order by InventoryDate desc, ID desc limit 1", CorpID, DeptID, EndTime, itemID).Tables[0];
            decimal stock = 0;
            object since = null;
            if (last.Rows.Count > 0)
            {
                stock = last.Rows[0]["RealAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(last.Rows[0]["RealAmount"]);
                since = last.Rows[0]["InventoryDate"];
            }
            return stock + Sum(buyTable, "BuyTime", itemColumn, CorpID, DeptID, EndTime, itemID, since)
                - Sum(consumeTable, "ConsumeTime", itemColumn, CorpID, DeptID, EndTime, itemID, since);
        }

        /// <summary>The Amount of the item's rows dated after since (when given) up to the end of EndTime's day.</summary>
        static decimal Sum(string table, string timeColumn, string itemColumn, string CorpID, int DeptID, DateTime EndTime, int itemID, object since)
        {
            object s = Db.Scalar("select sum(Amount) from " + table + " where CorpID = @p0 and DeptID = @p1 and " + itemColumn + " = @p3"
                + " and date(" + timeColumn + ") <= date(@p2) and (@p4 is null or " + timeColumn + " > @p4)", CorpID, DeptID, EndTime, itemID, since);
            return s == null ? 0 : Convert.ToDecimal(s);
        }

        /// <summary>True when the table has a row of the item dated on a day after EndTime's day.</summary>
        static bool ExistAfter(string table, string timeColumn, string itemColumn, string CorpID, int DeptID, DateTime EndTime, int itemID)
        {
            return Convert.ToInt32(Db.Scalar("select count(*) from " + table + " where CorpID = @p0 and DeptID = @p1 and " + itemColumn + " = @p3"
                + " and date(" + timeColumn + ") > date(@p2)", CorpID, DeptID, EndTime, itemID)) > 0;
        }

        public decimal DrugAmount(string CorpID, int DeptID, DateTime EndTime, int DrugID)
        {
            return Stock("DrugAmount", "DrugBuy", "DrugConsume", "DraneraID_Drug_DrugName", CorpID, DeptID, EndTime, DrugID);
        }

        public bool DrugAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int DrugID)
        {
            return ExistAfter("DrugAmount", "InventoryDate", "DraneraID_Drug_DrugName", CorpID, DeptID, EndTime, DrugID);
        }

        public bool DrugConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int DrugID)
        {
            return ExistAfter("DrugConsume", "ConsumeTime", "DraneraID_Drug_DrugName", CorpID, DeptID, EndTime, DrugID);
        }

        public decimal FeedAmount(string CorpID, int DeptID, DateTime EndTime, int FeedID)
        {
            return Stock("FeedAmount", "FeedBuy", "FeedConsume", "DraneraID_Feed_FeedName", CorpID, DeptID, EndTime, FeedID);
        }

        public bool FeedAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int FeedID)
        {
            return ExistAfter("FeedAmount", "InventoryDate", "DraneraID_Feed_FeedName", CorpID, DeptID, EndTime, FeedID);
        }

        public bool FeedConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int FeedID)
        {
            return ExistAfter("FeedConsume", "ConsumeTime", "DraneraID_Feed_FeedName", CorpID, DeptID, EndTime, FeedID);
        }

        public bool ExistMatingCheckAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistBirthAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistWeanAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistMoveStyAfter_EarNumbers(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistChange_EarNumbers(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistChangeReduce_EarNumbers(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistChangeAdd_EarNumbers(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistMatingsAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistMatingChecksAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistBirthsAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool ExistWeansAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool IsOuts(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public bool Init(string CorpID, int DeptID, bool LeftBreeder, bool LeftPigSty) { throw new NotSupportedException(); }
        public int EarNumberPigStyID(string CorpID, int DeptID, DateTime EndTime, string EarNumbers) { throw new NotSupportedException(); }
        public decimal PiggyEarNumbersWeight(string CorpID, int DeptID, string EarNumbers) { throw new NotSupportedException(); }
        public decimal EarNumberWeight(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool IsOut(string CorpID, int DeptID, DateTime EndTime, string EarNumber, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public int PigAmount(string CorpID, int DeptID, DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public decimal PigWeight(string CorpID, int DeptID, DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public int PigAmountNoEarNumber(string CorpID, int DeptID, DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public decimal PigWeightNoEarNumber(string CorpID, int DeptID, DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public string PigStyEarNumbers(string CorpID, int DeptID, DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool Recorded(string CorpID, int DeptID, DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool RecordedEarNumber(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public decimal VaccineAmount(string CorpID, int DeptID, DateTime EndTime, int VaccineID) { throw new NotSupportedException(); }
        public bool VaccineConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int VaccineID) { throw new NotSupportedException(); }
        public bool VaccineAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int VaccineID) { throw new NotSupportedException(); }
        public decimal ConsumablesAmount(string CorpID, int DeptID, DateTime EndTime, int ConsumablesID) { throw new NotSupportedException(); }
        public bool ConsumablesConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int ConsumablesID) { throw new NotSupportedException(); }
        public bool ConsumablesAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int ConsumablesID) { throw new NotSupportedException(); }
        public bool ExistPigAmountAfter(string CorpID, int DeptID, DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool ExistMoveOutAfter(string CorpID, int DeptID, DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistMoveInAfter(string CorpID, int DeptID, DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistMoveStyAfter_EarNumber(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeReduce(string CorpID, int DeptID, DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistChange_EarNumber(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeReduce_EarNumber(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeAdd_EarNumber(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistMatingAfter(string CorpID, int DeptID, DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
    }
}
