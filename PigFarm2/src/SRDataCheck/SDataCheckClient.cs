#pragma warning disable 1591

namespace PigFarm2.SRDataCheck {
    using System;
    using System.ServiceModel;
    using global::PigFarm2.SRDataCheck;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SDataCheckClient : System.ServiceModel.ClientBase<global::PigFarm2.SRDataCheck.ISDataCheck>, global::PigFarm2.SRDataCheck.ISDataCheck {
        
        /// <remarks/>
        public SDataCheckClient() {
        }
        
        /// <remarks/>
        public SDataCheckClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public SDataCheckClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public SDataCheckClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <remarks/>
        public SDataCheckClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
         
        /// <remarks/>
        public bool ExistMatingCheckAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistMatingCheckAfter(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool ExistBirthAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistBirthAfter(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool ExistWeanAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistWeanAfter(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool ExistMoveStyAfter_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistMoveStyAfter_EarNumbers(CorpID, DeptID, EndTime, EarNumbers);
        }

        /// <remarks/>
        public bool ExistChange_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistChange_EarNumbers(CorpID, DeptID, EndTime, EarNumbers);
        }
        
        /// <remarks/>
        public bool ExistChangeReduce_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistChangeReduce_EarNumbers(CorpID, DeptID, EndTime, EarNumbers);
        }
        
        /// <remarks/>
        public bool ExistChangeAdd_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistChangeAdd_EarNumbers(CorpID, DeptID, EndTime, EarNumbers);
        }

        /// <remarks/>
        public bool ExistMatingsAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistMatingsAfter(CorpID, DeptID, EndTime, EarNumbers);
        }
        
        /// <remarks/>
        public bool ExistMatingChecksAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistMatingChecksAfter(CorpID, DeptID, EndTime, EarNumbers);
        }
        
        /// <remarks/>
        public bool ExistBirthsAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistBirthsAfter(CorpID, DeptID, EndTime, EarNumbers);
        }

        /// <remarks/>
        public bool ExistWeansAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.ExistWeansAfter(CorpID, DeptID, EndTime, EarNumbers);
        }
        
        /// <remarks/>
        public bool IsOuts(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.IsOuts(CorpID, DeptID, EndTime, EarNumbers);
        }
        
        /// <remarks/>
        public bool Init(string CorpID, int DeptID, bool LeftBreeder, bool LeftPigSty) {
            return base.Channel.Init(CorpID, DeptID, LeftBreeder, LeftPigSty);
        }
        
        /// <remarks/>
        public string InitData(string CorpID, int DeptID, int UserID, System.DateTime InitDate, System.Data.DataSet ds) {
            return base.Channel.InitData(CorpID, DeptID, UserID, InitDate, ds);
        }
        
        /// <remarks/>
        public int EarNumberPigStyID(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers) {
            return base.Channel.EarNumberPigStyID(CorpID, DeptID, EndTime, EarNumbers);
        }
        
        /// <remarks/>
        public decimal PiggyEarNumbersWeight(string CorpID, int DeptID, string EarNumbers) {
            return base.Channel.PiggyEarNumbersWeight(CorpID, DeptID, EarNumbers);
        }
        
        /// <remarks/>
        public decimal EarNumberWeight(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.EarNumberWeight(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool IsOut(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber, string DraneraCodd_IsPiggy) {
            return base.Channel.IsOut(CorpID, DeptID, EndTime, EarNumber, DraneraCodd_IsPiggy);
        }
        
        /// <remarks/>
        public int PigAmount(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) {
            return base.Channel.PigAmount(CorpID, DeptID, EndTime, PigStyID);
        }
        
        /// <remarks/>
        public decimal PigWeight(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) {
            return base.Channel.PigWeight(CorpID, DeptID, EndTime, PigStyID);
        }
        
        /// <remarks/>
        public int PigAmountNoEarNumber(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) {
            return base.Channel.PigAmountNoEarNumber(CorpID, DeptID, EndTime, PigStyID);
        }
        
        /// <remarks/>
        public decimal PigWeightNoEarNumber(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) {
            return base.Channel.PigWeightNoEarNumber(CorpID, DeptID, EndTime, PigStyID);
        }
        
        /// <remarks/>
        public string PigStyEarNumbers(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) {
            return base.Channel.PigStyEarNumbers(CorpID, DeptID, EndTime, PigStyID);
        }
        
        /// <remarks/>
        public bool Recorded(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) {
            return base.Channel.Recorded(CorpID, DeptID, EndTime, PigStyID);
        }
        
        /// <remarks/>
        public bool RecordedEarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.RecordedEarNumber(CorpID, DeptID, EndTime, EarNumber);
        }

        /// <remarks/>
        public decimal FeedAmount(string CorpID, int DeptID, System.DateTime EndTime, int FeedID) {
            return base.Channel.FeedAmount(CorpID, DeptID, EndTime, FeedID);
        }

        /// <remarks/>
        public bool FeedConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int FeedID) {
            return base.Channel.FeedConsumeExistAfter(CorpID, DeptID, EndTime, FeedID);
        }
        
        /// <remarks/>
        public bool FeedAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int FeedID) {
            return base.Channel.FeedAmountExistAfter(CorpID, DeptID, EndTime, FeedID);
        }

        /// <remarks/>
        public decimal DrugAmount(string CorpID, int DeptID, System.DateTime EndTime, int DrugID) {
            return base.Channel.DrugAmount(CorpID, DeptID, EndTime, DrugID);
        }
        
        /// <remarks/>
        public bool DrugConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int DrugID) {
            return base.Channel.DrugConsumeExistAfter(CorpID, DeptID, EndTime, DrugID);
        }
        
        /// <remarks/>
        public bool DrugAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int DrugID) {
            return base.Channel.DrugAmountExistAfter(CorpID, DeptID, EndTime, DrugID);
        }

        /// <remarks/>
        public decimal VaccineAmount(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID) {
            return base.Channel.VaccineAmount(CorpID, DeptID, EndTime, VaccineID);
        }
        
        /// <remarks/>
        public bool VaccineConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID) {
            return base.Channel.VaccineConsumeExistAfter(CorpID, DeptID, EndTime, VaccineID);
        }
        
        /// <remarks/>
        public bool VaccineAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID) {
            return base.Channel.VaccineAmountExistAfter(CorpID, DeptID, EndTime, VaccineID);
        }
        
        /// <remarks/>
        public decimal ConsumablesAmount(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID) {
            return base.Channel.ConsumablesAmount(CorpID, DeptID, EndTime, ConsumablesID);
        }

        /// <remarks/>
        public bool ConsumablesConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID) {
            return base.Channel.ConsumablesConsumeExistAfter(CorpID, DeptID, EndTime, ConsumablesID);
        }
        
        /// <remarks/>
        public bool ConsumablesAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID) {
            return base.Channel.ConsumablesAmountExistAfter(CorpID, DeptID, EndTime, ConsumablesID);
        }

        /// <remarks/>
        public bool ExistPigAmountAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID) {
            return base.Channel.ExistPigAmountAfter(CorpID, DeptID, EndTime, PigStyID);
        }
        
        /// <remarks/>
        public bool ExistMoveOutAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) {
            return base.Channel.ExistMoveOutAfter(CorpID, DeptID, EndTime, PigStyID, DraneraCodd_IsPiggy);
        }
        
        /// <remarks/>
        public bool ExistMoveInAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) {
            return base.Channel.ExistMoveInAfter(CorpID, DeptID, EndTime, PigStyID, DraneraCodd_IsPiggy);
        }
        
        /// <remarks/>
        public bool ExistMoveStyAfter_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistMoveStyAfter_EarNumber(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool ExistChangeReduce(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy) {
            return base.Channel.ExistChangeReduce(CorpID, DeptID, EndTime, PigStyID, DraneraCodd_IsPiggy);
        }
        
        /// <remarks/>
        public bool ExistChange_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistChange_EarNumber(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool ExistChangeReduce_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistChangeReduce_EarNumber(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool ExistChangeAdd_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistChangeAdd_EarNumber(CorpID, DeptID, EndTime, EarNumber);
        }
        
        /// <remarks/>
        public bool ExistMatingAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber) {
            return base.Channel.ExistMatingAfter(CorpID, DeptID, EndTime, EarNumber);
        }
    }
}
#pragma warning restore 1591
