namespace PigFarm2.SRReport {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SReportClient : System.ServiceModel.ClientBase<PigFarm2.SRReport.ISReport>, PigFarm2.SRReport.ISReport {
        
        public SReportClient() {
        }
        
        public SReportClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SReportClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SReportClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SReportClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet PigtypeBenefit(string CorpID, int DeptID, string YearMonth) {
            return base.Channel.PigtypeBenefit(CorpID, DeptID, YearMonth);
        }
        
        public System.Data.DataSet SowWorks(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.SowWorks(CorpID, DeptID, BeginTime, EndTime);
        }
        
        public System.Data.DataSet BoarWorks(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.BoarWorks(CorpID, DeptID, BeginTime, EndTime);
        }
        
        public System.Data.DataSet SowStyWorks(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.SowStyWorks(CorpID, DeptID, BeginTime, EndTime);
        }
        
        public System.Data.DataSet PayPlan(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.PayPlan(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet MatingReport(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts) {
            return base.Channel.MatingReport(CorpID, BeginTime, EndTime, Depts);
        }

        public System.Data.DataSet BirthReport(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts) {
            return base.Channel.BirthReport(CorpID, BeginTime, EndTime, Depts);
        }

        public System.Data.DataSet FarmsReport3(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts) {
            return base.Channel.FarmsReport3(CorpID, BeginTime, EndTime, Depts);
        }

        public System.Data.DataSet FarmsReport4(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, string Depts) {
            return base.Channel.FarmsReport4(CorpID, BeginTime, EndTime, Depts);
        }

        public System.Data.DataSet BeederReport(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.BeederReport(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet PigReport(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.PigReport(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet MatingBirthReport(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.MatingBirthReport(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet DeathRate(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.DeathRate(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet NotWorkDaysPercent(string CorpID, int DeptID) {
            return base.Channel.NotWorkDaysPercent(CorpID, DeptID);
        }

        public System.Data.DataSet DeptAmount(string CorpID, System.DateTime EndTime, int StaffID) {
            return base.Channel.DeptAmount(CorpID, EndTime, StaffID);
        }

        public System.Data.DataSet SowHistory(string CorpID, int DeptID, string EarNumber) {
            return base.Channel.SowHistory(CorpID, DeptID, EarNumber);
        }

        public System.Data.DataSet BirthAmount(string CorpID, System.DateTime BeginTime, System.DateTime EndTime, int StaffID) {
            return base.Channel.BirthAmount(CorpID, BeginTime, EndTime, StaffID);
        }

        public System.Data.DataSet EarNumberInPigSty(string CorpID, int DeptID, string EarNumber, string PigStyNumber, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.EarNumberInPigSty(CorpID, DeptID, EarNumber, PigStyNumber, BeginTime, EndTime);
        }

        public System.Data.DataSet FeedAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.FeedAmount(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet DrugAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.DrugAmount(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet VaccineAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.VaccineAmount(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet ConsumablesAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.ConsumablesAmount(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet StyAmount(string CorpID, int DeptID, System.DateTime EndTime) {
            return base.Channel.StyAmount(CorpID, DeptID, EndTime);
        }

        public System.Data.DataSet FeedConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.FeedConsume(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet DrugConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.DrugConsume(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet ConsumablesConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.ConsumablesConsume(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet VaccineConsume(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.VaccineConsume(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet CompanySales(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.CompanySales(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet PigTypeSales(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.PigTypeSales(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet BirthTimes(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.BirthTimes(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet MonthBirthPiggys(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.MonthBirthPiggys(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet MonthBirths(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.MonthBirths(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet MonthPregnants(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.MonthPregnants(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet StySickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, string SickName) {
            return base.Channel.StySickAmount(CorpID, DeptID, BeginTime, EndTime, SickName);
        }

        public System.Data.DataSet PigTypeSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, string SickName) {
            return base.Channel.PigTypeSickAmount(CorpID, DeptID, BeginTime, EndTime, SickName);
        }

        public System.Data.DataSet DaysSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, int PigStyID, string SickName) {
            return base.Channel.DaysSickAmount(CorpID, DeptID, BeginTime, EndTime, PigStyID, SickName);
        }

        public System.Data.DataSet MonthSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, int PigStyID, string SickName) {
            return base.Channel.MonthSickAmount(CorpID, DeptID, BeginTime, EndTime, PigStyID, SickName);
        }

        public System.Data.DataSet WeatherSickAmount(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime, int PigStyID, string SickName, string WeatherType) {
            return base.Channel.WeatherSickAmount(CorpID, DeptID, BeginTime, EndTime, PigStyID, SickName, WeatherType);
        }

        public System.Data.DataSet PigCost(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.PigCost(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet DeptBenefit(string CorpID, int DeptID, string YearMonth) {
            return base.Channel.DeptBenefit(CorpID, DeptID, YearMonth);
        }

        public System.Data.DataSet MatingSty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.MatingSty(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet Pigtype2Sty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.Pigtype2Sty(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet Pigtype3Sty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.Pigtype3Sty(CorpID, DeptID, BeginTime, EndTime);
        }

        public System.Data.DataSet Pigtype10Sty(string CorpID, int DeptID, System.DateTime BeginTime, System.DateTime EndTime) {
            return base.Channel.Pigtype10Sty(CorpID, DeptID, BeginTime, EndTime);
        }
    }
}
