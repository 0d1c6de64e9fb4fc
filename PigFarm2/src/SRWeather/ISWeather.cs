namespace PigFarm2.SRWeather {
    using System.Data;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRWeather.ISWeather")]
    public interface ISWeather {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/Exist", ReplyAction="http://tempuri.org/ISWeather/ExistResponse")]
        bool Exist(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/GetPageCount", ReplyAction="http://tempuri.org/ISWeather/GetPageCountResponse")]
        int GetPageCount(string CorpID, int DeptID, string WhereStr, int PageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/GetRecordCount", ReplyAction="http://tempuri.org/ISWeather/GetRecordCountResponse")]
        int GetRecordCount(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/getWeatherTable", ReplyAction="http://tempuri.org/ISWeather/getWeatherTableResponse")]
        System.Data.DataSet getWeatherTable(string CorpID, int DeptID, string WhereStr, int PageSize, int PageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/GetWeather", ReplyAction="http://tempuri.org/ISWeather/GetWeatherResponse")]
        Weather GetWeather(string CorpID, int DeptID, int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/Delete", ReplyAction="http://tempuri.org/ISWeather/DeleteResponse")]
        int Delete(string CorpID, int DeptID, string WhereStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/Updates", ReplyAction="http://tempuri.org/ISWeather/UpdatesResponse")]
        string Updates(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/Update", ReplyAction="http://tempuri.org/ISWeather/UpdateResponse")]
        int Update(int UserID, int ID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/Inserts", ReplyAction="http://tempuri.org/ISWeather/InsertsResponse")]
        string Inserts(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/Insert", ReplyAction="http://tempuri.org/ISWeather/InsertResponse")]
        int Insert(int UserID, string CorpID, int DeptID, System.Nullable<System.DateTime> WeatherTime, int Temperature, int Humidity, int WindForce, string DraneraCodu_RainOrShine, string Remark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISWeather/GetNewID", ReplyAction="http://tempuri.org/ISWeather/GetNewIDResponse")]
        int GetNewID(string CorpID);
    }
}
