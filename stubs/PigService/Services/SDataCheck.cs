// Stand-in for the farm server's data checks, as far as the breeding forms need them (issue 7):
// the pen an animal is in.
using System;
using System.Data;
using System.ServiceModel;
using PigFarm2.SRDataCheck;

namespace PigService.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SDataCheck : ISDataCheck
    {
        /// <summary>The pen of the breeder (or else the piglet) with the ear number; 0 when unknown.</summary>
        public bool Init(string CorpID, int DeptID, bool LeftBreeder, bool LeftPigSty)
        {
            return FarmData.Init(CorpID, DeptID, LeftBreeder, LeftPigSty);
        }

        public string InitData(string CorpID, int DeptID, int UserID, DateTime InitDate, DataSet ds)
        {
            return FarmData.InitData(CorpID, DeptID, UserID, InitDate, ds);
        }

        public int EarNumberPigStyID(string CorpID, int DeptID, DateTime EndTime, string EarNumbers)
        {
            object id = Db.Scalar("select PigstyID from Breeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2"
                + " union all select PigStyID from PiggyBreeder where CorpID = @p0 and DeptID = @p1 and EarNumber = @p2 limit 1", CorpID, DeptID, EarNumbers);
            return id == null ? 0 : Convert.ToInt32(id);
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
        public decimal PiggyEarNumbersWeight(string CorpID, int DeptID, string EarNumbers) { throw new NotSupportedException(); }
        public decimal EarNumberWeight(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool IsOut(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public int PigAmount(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public decimal PigWeight(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public int PigAmountNoEarNumber(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public decimal PigWeightNoEarNumber(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public string PigStyEarNumbers(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool Recorded(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool RecordedEarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public decimal FeedAmount(string CorpID, int DeptID, System.DateTime EndTime, int FeedID) { throw new NotSupportedException(); }
        public bool FeedConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int FeedID) { throw new NotSupportedException(); }
        public bool FeedAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int FeedID) { throw new NotSupportedException(); }
        public decimal DrugAmount(string CorpID, int DeptID, System.DateTime EndTime, int DrugID) { throw new NotSupportedException(); }
        public bool DrugConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int DrugID) { throw new NotSupportedException(); }
        public bool DrugAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int DrugID) { throw new NotSupportedException(); }
        public decimal VaccineAmount(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID) { throw new NotSupportedException(); }
        public bool VaccineConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID) { throw new NotSupportedException(); }
        public bool VaccineAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID) { throw new NotSupportedException(); }
        public decimal ConsumablesAmount(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID) { throw new NotSupportedException(); }
        public bool ConsumablesConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID) { throw new NotSupportedException(); }
        public bool ConsumablesAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID) { throw new NotSupportedException(); }
        public bool ExistPigAmountAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) { throw new NotSupportedException(); }
        public bool ExistMoveOutAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistMoveInAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistMoveStyAfter_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeReduce(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) { throw new NotSupportedException(); }
        public bool ExistChange_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeReduce_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistChangeAdd_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
        public bool ExistMatingAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) { throw new NotSupportedException(); }
    }
}
