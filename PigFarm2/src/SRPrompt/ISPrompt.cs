namespace PigFarm2.SRPrompt {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRPrompt.ISPrompt")]
    public interface ISPrompt {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToCheck", ReplyAction="http://tempuri.org/ISPrompt/SowsToCheckResponse")]
        System.Data.DataSet SowsToCheck(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToCheckDaysMin, decimal MatingToCheckDaysMax);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToCheckToday", ReplyAction="http://tempuri.org/ISPrompt/SowsToCheckTodayResponse")]
        System.Data.DataSet SowsToCheckToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToCheckDaysMin, decimal MatingToCheckDaysMax);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToMating", ReplyAction="http://tempuri.org/ISPrompt/SowsToMatingResponse")]
        System.Data.DataSet SowsToMating(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal WeanToMatingDaysMin, decimal WeanToMatingDaysMax);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToMatingToday", ReplyAction="http://tempuri.org/ISPrompt/SowsToMatingTodayResponse")]
        System.Data.DataSet SowsToMatingToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal WeanToMatingDaysMin, decimal WeanToMatingDaysMax);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToWean", ReplyAction="http://tempuri.org/ISPrompt/SowsToWeanResponse")]
        System.Data.DataSet SowsToWean(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal BirthToWeanDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToWeanToday", ReplyAction="http://tempuri.org/ISPrompt/SowsToWeanTodayResponse")]
        System.Data.DataSet SowsToWeanToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal BirthToWeanDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToBirth", ReplyAction="http://tempuri.org/ISPrompt/SowsToBirthResponse")]
        System.Data.DataSet SowsToBirth(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToBirthDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToBirthToday", ReplyAction="http://tempuri.org/ISPrompt/SowsToBirthTodayResponse")]
        System.Data.DataSet SowsToBirthToday(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, decimal MatingToBirthDays);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/SowsToOut", ReplyAction="http://tempuri.org/ISPrompt/SowsToOutResponse")]
        System.Data.DataSet SowsToOut(string CorpID, int DeptID, decimal MaxBackLoves, string orand_MinPiggysPerBirth, decimal MinPiggysPerBirth, string orand_MinMilkPerformance, decimal MinMilkPerformance, string orand_MaxBirthTimes, decimal MaxBirthTimes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/BoarsToOut", ReplyAction="http://tempuri.org/ISPrompt/BoarsToOutResponse")]
        System.Data.DataSet BoarsToOut(string CorpID, int DeptID, decimal SemenPick, decimal SemenDensity, string orand_SemenDensity, decimal SemenLooks, string orand_SemenLooks, decimal SemenLive, string orand_SemenLive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPrompt/ToVaccine", ReplyAction="http://tempuri.org/ISPrompt/ToVaccineResponse")]
        System.Data.DataSet ToVaccine(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
    }
}
