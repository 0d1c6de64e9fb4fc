namespace PigFarm2.SRWeather {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SWeatherClient : System.ServiceModel.ClientBase<ISWeather>, ISWeather {
        
        public SWeatherClient() {
        }
        
        public SWeatherClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SWeatherClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SWeatherClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SWeatherClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Exist(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Exist(CorpID, DeptID, WhereStr);
        }
        
        public int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize) {
            return base.Channel.GetPageCount(CorpID, DeptID, WhereStr, PageSize);
        }
        
        public int GetRecordCount(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.GetRecordCount(CorpID, DeptID, WhereStr);
        }
        
        public System.Data.DataSet getWeatherTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo) {
            return base.Channel.getWeatherTable(CorpID, DeptID, WhereStr, PageSize, PageNo);
        }
        
        public PigFarm2.SRWeather.Weather GetWeather(string CorpID, int DeptID, int ID) {
            return base.Channel.GetWeather(CorpID, DeptID, ID);
        }
        
        public int Delete(string CorpID, int DeptID, string WhereStr) {
            return base.Channel.Delete(CorpID, DeptID, WhereStr);
        }
        
        public string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark) {
            return base.Channel.Updates(UserID, ID, CorpID, DeptID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark);
        }
        
        public int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark) {
            return base.Channel.Update(UserID, ID, CorpID, DeptID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark);
        }
        
        public string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark) {
            return base.Channel.Inserts(UserID, CorpID, DeptID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark);
        }
        
        public int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark) {
            return base.Channel.Insert(UserID, CorpID, DeptID, WeatherTime, Temperature, Humidity, WindForce, DraneraCodu_RainOrShine, Remark);
        }
        
        public int GetNewID(string CorpID) {
            return base.Channel.GetNewID(CorpID);
        }
    }
}
