namespace PigFarm2.SRReport {
    using System.Data;
    using System;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRReport.ISReport")]
    public interface ISReport {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/PigtypeBenefit", ReplyAction="http://tempuri.org/ISReport/PigtypeBenefitResponse")]
        System.Data.DataSet PigtypeBenefit(string CorpID, int DeptID, string YearMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/SowWorks", ReplyAction="http://tempuri.org/ISReport/SowWorksResponse")]
        System.Data.DataSet SowWorks(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/BoarWorks", ReplyAction="http://tempuri.org/ISReport/BoarWorksResponse")]
        System.Data.DataSet BoarWorks(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/SowStyWorks", ReplyAction="http://tempuri.org/ISReport/SowStyWorksResponse")]
        System.Data.DataSet SowStyWorks(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/PayPlan", ReplyAction="http://tempuri.org/ISReport/PayPlanResponse")]
        System.Data.DataSet PayPlan(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/MatingReport", ReplyAction="http://tempuri.org/ISReport/MatingReportResponse")]
        System.Data.DataSet MatingReport(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/BirthReport", ReplyAction="http://tempuri.org/ISReport/BirthReportResponse")]
        System.Data.DataSet BirthReport(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/FarmsReport3", ReplyAction="http://tempuri.org/ISReport/FarmsReport3Response")]
        System.Data.DataSet FarmsReport3(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/FarmsReport4", ReplyAction="http://tempuri.org/ISReport/FarmsReport4Response")]
        System.Data.DataSet FarmsReport4(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/BeederReport", ReplyAction="http://tempuri.org/ISReport/BeederReportResponse")]
        System.Data.DataSet BeederReport(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/PigReport", ReplyAction="http://tempuri.org/ISReport/PigReportResponse")]
        System.Data.DataSet PigReport(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/MatingBirthReport", ReplyAction="http://tempuri.org/ISReport/MatingBirthReportResponse")]
        System.Data.DataSet MatingBirthReport(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/DeathRate", ReplyAction="http://tempuri.org/ISReport/DeathRateResponse")]
        System.Data.DataSet DeathRate(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/NotWorkDaysPercent", ReplyAction="http://tempuri.org/ISReport/NotWorkDaysPercentResponse")]
        System.Data.DataSet NotWorkDaysPercent(string CorpID, int DeptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/DeptAmount", ReplyAction="http://tempuri.org/ISReport/DeptAmountResponse")]
        System.Data.DataSet DeptAmount(string CorpID, System.DateTime EndTime, int StaffID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/SowHistory", ReplyAction="http://tempuri.org/ISReport/SowHistoryResponse")]
        System.Data.DataSet SowHistory(string CorpID, int DeptID, string EarNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/BirthAmount", ReplyAction="http://tempuri.org/ISReport/BirthAmountResponse")]
        System.Data.DataSet BirthAmount(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, int StaffID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/EarNumberInPigSty", ReplyAction="http://tempuri.org/ISReport/EarNumberInPigStyResponse")]
        System.Data.DataSet EarNumberInPigSty(string CorpID, int DeptID, string EarNumber, string PigStyNumber, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/FeedAmount", ReplyAction="http://tempuri.org/ISReport/FeedAmountResponse")]
        System.Data.DataSet FeedAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/DrugAmount", ReplyAction="http://tempuri.org/ISReport/DrugAmountResponse")]
        System.Data.DataSet DrugAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/VaccineAmount", ReplyAction="http://tempuri.org/ISReport/VaccineAmountResponse")]
        System.Data.DataSet VaccineAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/ConsumablesAmount", ReplyAction="http://tempuri.org/ISReport/ConsumablesAmountResponse")]
        System.Data.DataSet ConsumablesAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/StyAmount", ReplyAction="http://tempuri.org/ISReport/StyAmountResponse")]
        System.Data.DataSet StyAmount(string CorpID, int DeptID, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/FeedConsume", ReplyAction="http://tempuri.org/ISReport/FeedConsumeResponse")]
        System.Data.DataSet FeedConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/DrugConsume", ReplyAction="http://tempuri.org/ISReport/DrugConsumeResponse")]
        System.Data.DataSet DrugConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/ConsumablesConsume", ReplyAction="http://tempuri.org/ISReport/ConsumablesConsumeResponse")]
        System.Data.DataSet ConsumablesConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/VaccineConsume", ReplyAction="http://tempuri.org/ISReport/VaccineConsumeResponse")]
        System.Data.DataSet VaccineConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/CompanySales", ReplyAction="http://tempuri.org/ISReport/CompanySalesResponse")]
        System.Data.DataSet CompanySales(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/PigTypeSales", ReplyAction="http://tempuri.org/ISReport/PigTypeSalesResponse")]
        System.Data.DataSet PigTypeSales(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/BirthTimes", ReplyAction="http://tempuri.org/ISReport/BirthTimesResponse")]
        System.Data.DataSet BirthTimes(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/MonthBirthPiggys", ReplyAction="http://tempuri.org/ISReport/MonthBirthPiggysResponse")]
        System.Data.DataSet MonthBirthPiggys(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/MonthBirths", ReplyAction="http://tempuri.org/ISReport/MonthBirthsResponse")]
        System.Data.DataSet MonthBirths(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/MonthPregnants", ReplyAction="http://tempuri.org/ISReport/MonthPregnantsResponse")]
        System.Data.DataSet MonthPregnants(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/StySickAmount", ReplyAction="http://tempuri.org/ISReport/StySickAmountResponse")]
        System.Data.DataSet StySickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, string SickName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/PigTypeSickAmount", ReplyAction="http://tempuri.org/ISReport/PigTypeSickAmountResponse")]
        System.Data.DataSet PigTypeSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, string SickName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/DaysSickAmount", ReplyAction="http://tempuri.org/ISReport/DaysSickAmountResponse")]
        System.Data.DataSet DaysSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, int PigStyID, string SickName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/MonthSickAmount", ReplyAction="http://tempuri.org/ISReport/MonthSickAmountResponse")]
        System.Data.DataSet MonthSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, int PigStyID, string SickName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/WeatherSickAmount", ReplyAction="http://tempuri.org/ISReport/WeatherSickAmountResponse")]
        System.Data.DataSet WeatherSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, int PigStyID, string SickName, string WeatherType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/PigCost", ReplyAction="http://tempuri.org/ISReport/PigCostResponse")]
        System.Data.DataSet PigCost(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/DeptBenefit", ReplyAction="http://tempuri.org/ISReport/DeptBenefitResponse")]
        System.Data.DataSet DeptBenefit(string CorpID, int DeptID, string YearMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/MatingSty", ReplyAction="http://tempuri.org/ISReport/MatingStyResponse")]
        System.Data.DataSet MatingSty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/Pigtype2Sty", ReplyAction="http://tempuri.org/ISReport/Pigtype2StyResponse")]
        System.Data.DataSet Pigtype2Sty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/Pigtype3Sty", ReplyAction="http://tempuri.org/ISReport/Pigtype3StyResponse")]
        System.Data.DataSet Pigtype3Sty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISReport/Pigtype10Sty", ReplyAction="http://tempuri.org/ISReport/Pigtype10StyResponse")]
        System.Data.DataSet Pigtype10Sty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime);
    }
}
