// Stand-in for the farm server's data check service: the figures the forms check an entry
// against (where an ear number is, stock and head counts at a date, records after a date).
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRDataCheck;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SDataCheck : ISDataCheck
    {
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
        public decimal FeedAmount(string CorpID, int DeptID, DateTime EndTime, int FeedID) { throw new NotSupportedException(); }
        public bool FeedConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int FeedID) { throw new NotSupportedException(); }
        public bool FeedAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int FeedID) { throw new NotSupportedException(); }
        public decimal DrugAmount(string CorpID, int DeptID, DateTime EndTime, int DrugID) { throw new NotSupportedException(); }
        public bool DrugConsumeExistAfter(string CorpID, int DeptID, DateTime EndTime, int DrugID) { throw new NotSupportedException(); }
        public bool DrugAmountExistAfter(string CorpID, int DeptID, DateTime EndTime, int DrugID) { throw new NotSupportedException(); }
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
