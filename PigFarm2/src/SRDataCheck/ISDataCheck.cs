namespace PigFarm2.SRDataCheck {
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRDataCheck.ISDataCheck")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ISDataCheck {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMatingCheckAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistMatingCheckAfterResponse")]
        bool ExistMatingCheckAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistBirthAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistBirthAfterResponse")]
        bool ExistBirthAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistWeanAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistWeanAfterResponse")]
        bool ExistWeanAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMoveStyAfter_EarNumbers", ReplyAction="http://tempuri.org/ISDataCheck/ExistMoveStyAfter_EarNumbersResponse")]
        bool ExistMoveStyAfter_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistChange_EarNumbers", ReplyAction="http://tempuri.org/ISDataCheck/ExistChange_EarNumbersResponse")]
        bool ExistChange_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistChangeReduce_EarNumbers", ReplyAction="http://tempuri.org/ISDataCheck/ExistChangeReduce_EarNumbersResponse")]
        bool ExistChangeReduce_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistChangeAdd_EarNumbers", ReplyAction="http://tempuri.org/ISDataCheck/ExistChangeAdd_EarNumbersResponse")]
        bool ExistChangeAdd_EarNumbers(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMatingsAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistMatingsAfterResponse")]
        bool ExistMatingsAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMatingChecksAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistMatingChecksAfterResponse")]
        bool ExistMatingChecksAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistBirthsAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistBirthsAfterResponse")]
        bool ExistBirthsAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistWeansAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistWeansAfterResponse")]
        bool ExistWeansAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/IsOuts", ReplyAction="http://tempuri.org/ISDataCheck/IsOutsResponse")]
        bool IsOuts(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/Init", ReplyAction="http://tempuri.org/ISDataCheck/InitResponse")]
        bool Init(string CorpID, int DeptID, bool LeftBreeder, bool LeftPigSty);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/InitData", ReplyAction="http://tempuri.org/ISDataCheck/InitDataResponse")]
        string InitData(string CorpID, int DeptID, int UserID, System.DateTime InitDate, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/EarNumberPigStyID", ReplyAction="http://tempuri.org/ISDataCheck/EarNumberPigStyIDResponse")]
        int EarNumberPigStyID(string CorpID, int DeptID, System.DateTime EndTime, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/PiggyEarNumbersWeight", ReplyAction="http://tempuri.org/ISDataCheck/PiggyEarNumbersWeightResponse")]
        decimal PiggyEarNumbersWeight(string CorpID, int DeptID, string EarNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/EarNumberWeight", ReplyAction="http://tempuri.org/ISDataCheck/EarNumberWeightResponse")]
        decimal EarNumberWeight(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/IsOut", ReplyAction="http://tempuri.org/ISDataCheck/IsOutResponse")]
        bool IsOut(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/PigAmount", ReplyAction="http://tempuri.org/ISDataCheck/PigAmountResponse")]
        int PigAmount(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/PigWeight", ReplyAction="http://tempuri.org/ISDataCheck/PigWeightResponse")]
        decimal PigWeight(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/PigAmountNoEarNumber", ReplyAction="http://tempuri.org/ISDataCheck/PigAmountNoEarNumberResponse")]
        int PigAmountNoEarNumber(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/PigWeightNoEarNumber", ReplyAction="http://tempuri.org/ISDataCheck/PigWeightNoEarNumberResponse")]
        decimal PigWeightNoEarNumber(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/PigStyEarNumbers", ReplyAction="http://tempuri.org/ISDataCheck/PigStyEarNumbersResponse")]
        string PigStyEarNumbers(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/Recorded", ReplyAction="http://tempuri.org/ISDataCheck/RecordedResponse")]
        bool Recorded(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/RecordedEarNumber", ReplyAction="http://tempuri.org/ISDataCheck/RecordedEarNumberResponse")]
        bool RecordedEarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/FeedAmount", ReplyAction="http://tempuri.org/ISDataCheck/FeedAmountResponse")]
        decimal FeedAmount(string CorpID, int DeptID, System.DateTime EndTime, int FeedID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/FeedConsumeExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/FeedConsumeExistAfterResponse")]
        bool FeedConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int FeedID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/FeedAmountExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/FeedAmountExistAfterResponse")]
        bool FeedAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int FeedID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/DrugAmount", ReplyAction="http://tempuri.org/ISDataCheck/DrugAmountResponse")]
        decimal DrugAmount(string CorpID, int DeptID, System.DateTime EndTime, int DrugID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/DrugConsumeExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/DrugConsumeExistAfterResponse")]
        bool DrugConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int DrugID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/DrugAmountExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/DrugAmountExistAfterResponse")]
        bool DrugAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int DrugID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/VaccineAmount", ReplyAction="http://tempuri.org/ISDataCheck/VaccineAmountResponse")]
        decimal VaccineAmount(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/VaccineConsumeExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/VaccineConsumeExistAfterResponse")]
        bool VaccineConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/VaccineAmountExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/VaccineAmountExistAfterResponse")]
        bool VaccineAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int VaccineID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ConsumablesAmount", ReplyAction="http://tempuri.org/ISDataCheck/ConsumablesAmountResponse")]
        decimal ConsumablesAmount(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ConsumablesConsumeExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/ConsumablesConsumeExistAfterResponse")]
        bool ConsumablesConsumeExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ConsumablesAmountExistAfter", ReplyAction="http://tempuri.org/ISDataCheck/ConsumablesAmountExistAfterResponse")]
        bool ConsumablesAmountExistAfter(string CorpID, int DeptID, System.DateTime EndTime, int ConsumablesID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistPigAmountAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistPigAmountAfterResponse")]
        bool ExistPigAmountAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMoveOutAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistMoveOutAfterResponse")]
        bool ExistMoveOutAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMoveInAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistMoveInAfterResponse")]
        bool ExistMoveInAfter(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMoveStyAfter_EarNumber", ReplyAction="http://tempuri.org/ISDataCheck/ExistMoveStyAfter_EarNumberResponse")]
        bool ExistMoveStyAfter_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistChangeReduce", ReplyAction="http://tempuri.org/ISDataCheck/ExistChangeReduceResponse")]
        bool ExistChangeReduce(string CorpID, int DeptID, System.DateTime EndTime, int PigStyID, string DraneraCodd_IsPiggy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistChange_EarNumber", ReplyAction="http://tempuri.org/ISDataCheck/ExistChange_EarNumberResponse")]
        bool ExistChange_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistChangeReduce_EarNumber", ReplyAction="http://tempuri.org/ISDataCheck/ExistChangeReduce_EarNumberResponse")]
        bool ExistChangeReduce_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistChangeAdd_EarNumber", ReplyAction="http://tempuri.org/ISDataCheck/ExistChangeAdd_EarNumberResponse")]
        bool ExistChangeAdd_EarNumber(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDataCheck/ExistMatingAfter", ReplyAction="http://tempuri.org/ISDataCheck/ExistMatingAfterResponse")]
        bool ExistMatingAfter(string CorpID, int DeptID, System.DateTime EndTime, string EarNumber);
    }
}
